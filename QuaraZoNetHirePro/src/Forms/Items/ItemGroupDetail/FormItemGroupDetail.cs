/*
 * Shows a tabbed detail dialog for one item group. It fetches the group from the item web service
 * and spreads it over General, Specifications, Price reduction period, Attachment and History
 * tabs. The user edits it in memory and it is sent back on OK. The load handler builds the
 * controls with BuildForm, then LoadData fills them from the shared _myItemGroup field; the
 * button, list and move handlers change that same field and redraw the lists, and SaveData copies
 * the edited controls back before calling the service. What can be edited depends on the logged-on
 * business partner type. Controls are found again by walking a tab page's Controls and matching
 * their names, so tab order and control names are a contract between BuildForm and every handler.
 */
#nullable disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Admin.Items.SpecificationSetDetail;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Forms.Items.PriceReductionPeriodDetail;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceItem;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;
using EnumAttachmentTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumAttachmentTypes;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using SpecificationSet = QuaraZo.NetHirePro.WebReferenceItem.SpecificationSet;

namespace QuaraZo.NetHirePro.Forms.Items.ItemGroupDetail
{
	/// <summary>
	/// Allows entering item group information.
	/// </summary>
	public class FormItemGroupDetail : FormBaseEx
	{
		/// <summary>
		/// Working copy of the item group as returned by GetItemGroup. Every handler edits this
		/// object in place and SaveData sends it back with the values it copies from the controls.
		/// Its SpecificationTypes, ClassificationTypes and PriceReductionPeriodList arrays are
		/// replaced by new arrays on each add, delete or move, never resized.
		/// </summary>
		private ItemGroupReturnStruct _myItemGroup;
		/// <summary>
		/// Holds the arrow images: index 0 is the up arrow and index 1 the down arrow. This matches
		/// the key names set in InitializeComponent and the ImageIndex values given to the move
		/// buttons in BuildForm.
		/// </summary>
		private ImageList imageList1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The move buttons are created together with the form, but the specification and
		/// classification ones are only placed, sized and hooked up inside BuildForm, next to their
		/// list boxes on the Specifications tab.
		/// </summary>
		private readonly Button _buttonMoveUpSpecificationTypes = new Button();
		private readonly Button _buttonMoveDownSpecificationTypes = new Button();
		private readonly Button _buttonMoveUpClassifications = new Button();
		private readonly Button _buttonMoveDownClassifications = new Button();
		private readonly Button _buttonMoveUpPriceReductionPeriod = new Button();
		private readonly Button _buttonMoveDownPriceReductionPeriod = new Button();

		public FormItemGroupDetail()
		{
			// Sets up the designer container, the image list and the OK, Cancel, Help and Load
			// event wiring; every other control is built at load time by BuildForm.
			InitializeComponent();
		}

		/// <summary>
		/// On load the list will be filled.
		/// </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event parameters</param>
		// ReSharper disable once InconsistentNaming
		private void FormItemGroupDetailLoad(object sender, EventArgs e)
		{
			try
			{
				SetResources();

				// Only RenterOrganisation, Renter and System partners may open the dialog. Any
				// other type gets the no-rights message and the form closes before anything is
				// built.
				switch (CurrentLogonInfo.BusinessPartnerType)
				{
					case EnumBusinessPartnerTypes.RenterOrganisation:
					case EnumBusinessPartnerTypes.Renter:
					case EnumBusinessPartnerTypes.System:
						// The form is hidden and its layout suspended while controls are built and
						// filled. LoadData resumes the layout and makes the form visible once it
						// has filled everything, and its SOAP error branch does the same before
						// reporting.
						Cursor = Cursors.WaitCursor;
						SuspendLayout();
						Visible = false;

						BuildForm();

						UpdateForm();

						// The language must be set before LoadData, because GetItemGroup is called
						// with CurrentLanguageId and the language combo box is later synchronised
						// to it.
						CurrentLanguageId = CurrentLogonInfo.Language.ElementId;
						// A false result means the group could not be fetched or the user may not
						// create a new one. The message has already been shown, so the dialog
						// simply closes.
						if (!LoadData())
						{
							Cursor = Cursors.Default;
							Close();
						}

						break;

					default:
						Cursor = Cursors.Default;
						MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						Close();
						break;
				}
			}
			catch (Exception ex)
			{
				// Undoes the hidden, suspended state set above so that the error is reported over
				// a visible, laid-out form.
				ResumeLayout(false);
				Visible = true;
				Cursor = Cursors.Default;
				ShowGeneralError("128001", ex);
			}
		}

		/// <summary>
		/// Builds the form, bases on settings in the settings file.
		/// </summary>
		private void BuildForm()
		{
			try
			{
				// The move buttons below are positioned from Width, so this size must be set
				// before they are placed; with this width they sit 100 pixels from the right edge
				// of the form.
				Size = new Size(480, 480);

				// Set teh window title
				Text = LocalResourceManager.GetString("DialogTitle");
				LabelHeader.Text = "";

				ShowLanguagesFlag = true;
				ShowHelpButtonFlag = true;

				// No specific help topic exists for this dialog; the same name is given to the
				// help provider here and passed to Help.ShowHelp in ButtonHelpClick.
				HelpTopicTitle = "nohelp.html";
				HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);

				// Tabs are rebuilt in a fixed order, and all later code addresses them by index: 0
				// General, 1 Specifications, 2 Price reduction periods, 3 Attachments, 4 History.
				// Inserting or reordering a tab means updating every TabPages[n] lookup in this
				// class.
				TabControlMain.TabPages.Clear();

				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageSpecificationsTitle")));
				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPagePriceReductionPeriodTitle")));
				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageAttachmentTitle")));
				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

				int tabPageIndex = 0;
				int columnIndex = 0;
				// The vertical position is reset for each tab page so that its controls are laid
				// out from the top of that page rather than below the previous page's controls.
				curVerticalPos = 0;

				AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", defaultInputWidth, 0, 50, false, true, tabPageIndex, columnIndex, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelNumber", LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", "", defaultInputWidth, 0, 50, false, false, tabPageIndex, columnIndex, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelDescription", LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", defaultInputWidth, 116, 0, true, true, tabPageIndex, columnIndex, true);
				AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabPageIndex, columnIndex, true);
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelVisibleOnPortal", LocalResourceManager.GetString("LabelVisibleOnPortal"), "comboBoxVisibleOnPortal", "", defaultInputWidth, 0, 0, false, true, tabPageIndex, columnIndex, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelExternalNumber", LocalResourceManager.GetString("LabelExternalNumber"), "textBoxExternalNumber", "", defaultInputWidth, 0, 50, false, true, tabPageIndex, columnIndex, true);
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", defaultInputWidth, 0, 0, false, true, tabPageIndex, columnIndex, true);

				tabPageIndex = 1;
				columnIndex = 0;
				curVerticalPos = 0;

				AddControlToForm(EnumFormControlTypes.ListBox, "labelClassificationsCaption", LocalResourceManager.GetString("LabelClassifications"), "listBoxClassifications", "", defaultInputWidth, 128, 0, false, true, tabPageIndex, columnIndex, true);
				// The handlers look for buttonClassificationsNew, buttonClassificationsModify and
				// buttonClassificationsDelete, so the name given here is the prefix for those
				// three buttons and must stay in step with those case labels.
				AddControlToForm(EnumFormControlTypes.ButtonsNewModifyDelete, "", "", "buttonClassifications", "", 64, 0, 0, false, true, tabPageIndex, columnIndex, true);

				// Up and down buttons for the classifications list are added straight to the
				// Specifications tab at fixed offsets beside the list. Each takes the next
				// TabIndexCounter value, so tab order follows creation order.
				_buttonMoveUpClassifications.Name = "buttonMoveUpClassifications";
				_buttonMoveUpClassifications.Location = new Point(Width - 100, 16);
				_buttonMoveUpClassifications.Size = new Size(24, 23);
				_buttonMoveUpClassifications.TabIndex = TabIndexCounter++;
				_buttonMoveUpClassifications.ImageList = imageList1;
				_buttonMoveUpClassifications.ImageIndex = 0;
				_buttonMoveUpClassifications.UseVisualStyleBackColor = true;
				_buttonMoveUpClassifications.Click += ButtonMoveUpClassificationsClick;
				TabControlMain.TabPages[tabPageIndex].Controls.Add(_buttonMoveUpClassifications);

				_buttonMoveDownClassifications.Name = "buttonMoveDownClassifications";
				_buttonMoveDownClassifications.Location = new Point(Width - 100, 42);
				_buttonMoveDownClassifications.Size = new Size(24, 23);
				_buttonMoveDownClassifications.TabIndex = TabIndexCounter++;
				_buttonMoveDownClassifications.ImageList = imageList1;
				_buttonMoveDownClassifications.ImageIndex = 1;
				_buttonMoveDownClassifications.UseVisualStyleBackColor = true;
				_buttonMoveDownClassifications.Click += ButtonMoveDownClassificationsClick;
				TabControlMain.TabPages[tabPageIndex].Controls.Add(_buttonMoveDownClassifications);

				AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabPageIndex, columnIndex, true);
				// The specification types list comes after the classifications list on the same
				// tab; its move buttons at y 194 and 220 are placed to line up with this second
				// list, so changing list heights above means moving them too.
				AddControlToForm(EnumFormControlTypes.ListBox, "labelSpecificationTypesCaption", LocalResourceManager.GetString("LabelSpecificationTypes"), "listBoxSpecificationTypes", "", defaultInputWidth, 128, 0, false, true, tabPageIndex, columnIndex, true);
				AddControlToForm(EnumFormControlTypes.ButtonsNewModifyDelete, "", "", "buttonSpecificationTypes", "", 64, 0, 0, false, true, tabPageIndex, columnIndex, true);

				_buttonMoveUpSpecificationTypes.Name = "buttonMoveUpSpecificationTypes";
				_buttonMoveUpSpecificationTypes.Location = new Point(Width - 100, 194);
				_buttonMoveUpSpecificationTypes.Size = new Size(24, 23);
				_buttonMoveUpSpecificationTypes.TabIndex = TabIndexCounter++;
				_buttonMoveUpSpecificationTypes.ImageList = imageList1;
				_buttonMoveUpSpecificationTypes.ImageIndex = 0;
				_buttonMoveUpSpecificationTypes.UseVisualStyleBackColor = true;
				_buttonMoveUpSpecificationTypes.Click += ButtonMoveUpSpecificationTypesClick;
				TabControlMain.TabPages[tabPageIndex].Controls.Add(_buttonMoveUpSpecificationTypes);

				_buttonMoveDownSpecificationTypes.Name = "buttonMoveDownSpecificationTypes";
				_buttonMoveDownSpecificationTypes.Location = new Point(Width - 100, 220);
				_buttonMoveDownSpecificationTypes.Size = new Size(24, 23);
				_buttonMoveDownSpecificationTypes.TabIndex = TabIndexCounter++;
				_buttonMoveDownSpecificationTypes.ImageList = imageList1;
				_buttonMoveDownSpecificationTypes.ImageIndex = 1;
				_buttonMoveDownSpecificationTypes.UseVisualStyleBackColor = true;
				_buttonMoveDownSpecificationTypes.Click += ButtonMoveDownSpecificationTypesClick;
				TabControlMain.TabPages[tabPageIndex].Controls.Add(_buttonMoveDownSpecificationTypes);

				tabPageIndex = 2;
				columnIndex = 0;
				curVerticalPos = 0;

				// The price reduction list view has no caption label; its columns are defined
				// further down, once every tab has its controls.
				AddControlToForm(EnumFormControlTypes.ListView, "", "", "listViewPriceReductionPeriod", "", 360, 200, 0, false, true, tabPageIndex, columnIndex, true);
				AddControlToForm(EnumFormControlTypes.ButtonsNewModifyDelete, "", "", "buttonPriceReductionPeriod", "", 64, 0, 0, false, true, tabPageIndex, columnIndex, true);
				// Hint text shown under the price reduction buttons, read from the local
				// resources.
				AddControlToForm(EnumFormControlTypes.Label, "labelPriceReductionPeriodHintCaption", "", "labelPriceReductionPeriodHint", LocalResourceManager.GetString("LabelPriceReductionPeriodHint"), 0, 40, 0, false, true, tabPageIndex, columnIndex, true);

				tabPageIndex = 3;
				curVerticalPos = 0;

				// The attachment control gets the shared general resources. It is filled by
				// LoadData and its content is written back through DataSaveAttachments in
				// SaveData.
				AttachmentControl.Name = "userControlAttachment1";
				AttachmentControl.Location = new Point(HorizontalOrigin, VerticalOrigin);
				AttachmentControl.Size = new Size(416, 240);
				AttachmentControl.TabIndex = TabIndexCounter++;
				AttachmentControl.GeneralResources = CurrentLogonInfo.GeneralResources;
				AttachmentControl.ButtonClicked += AttachmentControlButtonClicked;
				TabControlMain.TabPages[tabPageIndex].Controls.Add(AttachmentControl);

				tabPageIndex = 4;
				curVerticalPos = 0;

				// The history control only displays creator and modification data that LoadData
				// copies from the item group; no event is hooked on it.
				HistoryControl.Name = "userControlHistory1";
				HistoryControl.Location = new Point(HorizontalOrigin, VerticalOrigin);
				HistoryControl.Size = new Size(384, 232);
				HistoryControl.TabIndex = TabIndexCounter++;
				HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
				TabControlMain.TabPages[tabPageIndex].Controls.Add(HistoryControl);

				// Fill the comboboxes
				foreach (Control control in TabControlMain.TabPages[0].Controls)
				{
					// Combo items are added in a fixed order that LoadData and SaveData rely on.
					// For portal visibility index 0 means visible, and for hidden index 0 means
					// not hidden. Index 0 is selected so both combos have a value before data is
					// loaded.
					switch (control.Name)
					{
						case "comboBoxVisibleOnPortal":
							var comboBox = (ComboBox)control;
							comboBox.Items.Clear();
							comboBox.Items.Add(GetResourceString("comboBoxVisibleOnPortalYes", ""));
							comboBox.Items.Add(GetResourceString("comboBoxVisibleOnPortalNo", ""));
							comboBox.SelectedIndex = 0;
							break;

						case "comboBoxHidden":
							var comboBoxHidden = (ComboBox)control;
							comboBoxHidden.Items.Clear();
							comboBoxHidden.Items.Add(GetResourceString("comboBoxHiddenNo", ""));
							comboBoxHidden.Items.Add(GetResourceString("comboBoxHiddenYes", ""));
							comboBoxHidden.SelectedIndex = 0;
							break;

						default:
							break;
					}
				}

				// Three columns are created in the same order as the sub-items built in
				// UpdateListViewPriceReductionPeriod: days, the rounded percentage and the
				// generated cumulative title.
				foreach (Control control in TabControlMain.TabPages[2].Controls)
				{
					if (control.Name == "listViewPriceReductionPeriod")
					{
						// Listview laden
						var listView = (ListView)control;
						listView.Columns.Clear();
						listView.Items.Clear();

						// Kolommen toevoegen en titels opbouwen
						var columnHeader1 = new ColumnHeader();
						var columnHeader2 = new ColumnHeader();
						var columnHeader3 = new ColumnHeader();
						columnHeader1.Text = LocalResourceManager.GetString("ListPriceReductionPeriodCol1");
						columnHeader1.Width = 60;
						columnHeader1.TextAlign = HorizontalAlignment.Right;
						listView.Columns.Add(columnHeader1);

						columnHeader2.Text = LocalResourceManager.GetString("ListPriceReductionPeriodCol2");
						columnHeader2.Width = 60;
						columnHeader2.TextAlign = HorizontalAlignment.Right;
						listView.Columns.Add(columnHeader2);

						columnHeader3.Text = LocalResourceManager.GetString("ListPriceReductionPeriodCol3");
						columnHeader3.Width = 230;
						columnHeader3.TextAlign = HorizontalAlignment.Right;
						listView.Columns.Add(columnHeader3);
					}
				}

				// Show and hide controls based upon logged on rights
				if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.RenterOrganisation)
				{
					// RenterOrganisation users get a fully read-only view: every control on the
					// first four tabs is disabled and OK cannot be pressed, while the History tab
					// is left as built.
					foreach (Control control in TabControlMain.TabPages[0].Controls)
					{
						control.Enabled = false;
					}

					foreach (Control control in TabControlMain.TabPages[1].Controls)
					{
						control.Enabled = false;
					}

					foreach (Control control in TabControlMain.TabPages[2].Controls)
					{
						control.Enabled = false;
					}

					foreach (Control control in TabControlMain.TabPages[3].Controls)
					{
						control.Enabled = false;
					}

					ButtonOk.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				// Errors while building are reported but not rethrown, so the load handler still
				// goes on to UpdateForm and LoadData.
				ShowGeneralError("128002", ex);
			}
		}

		/// <summary>
		/// Retrieves the data of the object from the database
		/// </summary>
		/// <returns>Returns whether it was successful</returns>
		private bool LoadData()
		{
			try
			{
				// Get the specific data
				if (ElementId > 0) // Existing item group
				{
					// For an existing group a Renter fetches it with its own business partner id,
					// while every other allowed type passes 0.
					switch (CurrentLogonInfo.BusinessPartnerType)
					{
						// (Re)get administrative information from the database
						case EnumBusinessPartnerTypes.Renter:
							_myItemGroup =
								CurrentLogonInfo.WsItem.GetItemGroup (ElementId, CurrentLogonInfo.BusinessPartnerId, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);

							break;

						// (Re)get system information from the database
						default:
							_myItemGroup =
								CurrentLogonInfo.WsItem.GetItemGroup(ElementId, 0, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);

							break;
					}
				}
				else // New item group
				{
					// Only System users may create a group. Other types get the no-rights message,
					// and false makes the load handler close the dialog.
					switch (CurrentLogonInfo.BusinessPartnerType)
					{
						case EnumBusinessPartnerTypes.System:
							try
							{
								// Always use the parameters to get a new one.
								_myItemGroup = CurrentLogonInfo.WsItem.GetItemGroup(0, 0, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);

								// The service is called with id 0 to obtain a template, which is
								// then turned into a new group. The changes are: id 0, visible on
								// the portal, and one tree node placing it under FatherElementId
								// with sort order 0.
								_myItemGroup.ElementId = 0;
								_myItemGroup.VisibleOnPortalFlag = true;
								_myItemGroup.TreeNodeStructs = new ReturnTreeNodeStruct[1];
								var returnTreeNodeStruct = new ReturnTreeNodeStruct
								{
									TreeNodeId = FatherElementId,
									SortOrder = 0
								};
								_myItemGroup.TreeNodeStructs[0] = returnTreeNodeStruct;
							}
							catch (System.Web.Services.Protocols.SoapException se)
							{
								// A SOAP fault carries its error kind in the Message element of
								// its detail. Each known kind gets its own localised message,
								// anything else gets the unknown-error message, and false is
								// returned so the dialog closes.
								Cursor = Cursors.Default;
								var systemExceptionSoap = se.Detail["Message"];
								var typeOfError = systemExceptionSoap?.InnerText;
								if (systemExceptionSoap != null) switch (typeOfError)
								{
									case "SystemClosed":
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
										break;

									case "NotLoggedOn":
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
										break;

									case "ObjectLocked":
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										break;

									case "Error":
										MessageBox.Show($"{CurrentLogonInfo.GeneralResources.ObjectItemGroupTitle} {CurrentLogonInfo.GeneralResources.MessageErrorGetText}", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
										break;

									default:
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
										break;
								}

								return false;
							}

							break;

						default:
							Cursor = Cursors.Default;
							MessageBox.Show(LocalResourceManager.GetString("messageErrorNoRightsNewText"));
							return false;
					}
				}

				// Number and title are published to the base form only for existing groups; a new
				// group has neither yet.
				if (ElementId > 0)
				{
					ElementNumber = _myItemGroup.ElementNumber;
					ElementTitle = _myItemGroup.Title;
				}

				// The window caption combines the dialog title with the group title, for example
				// the localised dialog title, a comma and the group's own title.
				Text = $"{LocalResourceManager.GetString("DialogTitle")}, {_myItemGroup.Title}";

				int tabPageIndex = 0;

				foreach (Control control in TabControlMain.TabPages[tabPageIndex].Controls)
				{
					// The General tab is filled from the item group. Renter users see title,
					// description, external number and the hidden flag but cannot change them.
					switch (control.Name)
					{
						case "textBoxTitle":
							control.Text = _myItemGroup.Title;
							if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
							{
								control.Enabled = false;
							}

							break;

						case "textBoxNumber":
							control.Text = _myItemGroup.ElementNumber;
							break;

						case "textBoxDescription":
							// Line feeds are turned into carriage return plus line feed, which a
							// multi-line text box needs to show line breaks.
							control.Text = _myItemGroup.Description.Replace("\n", "\r\n");
							if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
							{
								control.Enabled = false;
							}

							break;

						case "comboBoxVisibleOnPortal":
							var comboBox = (ComboBox)control;
							// Only Renter users can see and change the portal flag, with index 0
							// standing for visible as in BuildForm. For every other type the combo
							// is disabled and keeps the index 0 chosen there.
							if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
							{
								comboBox.SelectedIndex = _myItemGroup.VisibleOnPortalFlag ? 0 : 1;
							}
							else
							{
								comboBox.Enabled = false;
							}

							break;

						case "textBoxExternalNumber":
							control.Text = _myItemGroup.ExternalNumber;
							if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
							{
								control.Enabled = false;
							}

							break;

						case "comboBoxHidden":
							var comboBoxHidden = (ComboBox)control;
							// Index 1 is the Yes entry, so a hidden group selects 1 and a visible
							// one 0, the same mapping SaveData reads back.
							comboBoxHidden.SelectedIndex = _myItemGroup.HiddenFlag ? 1 : 0;
							if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
							{
								comboBoxHidden.Enabled = false;
							}

							break;

						default:
							break;
					}
				}

				tabPageIndex = 1;

				// Specifications and classifications are read-only for Renter users; for System
				// users these controls keep the enabled state they had after BuildForm.
				foreach (Control control in TabControlMain.TabPages[tabPageIndex].Controls)
				{
					switch (control.Name)
					{
						case "listBoxSpecificationTypes":
							if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
							{
								control.Enabled = false;
							}

							break;

						case "buttonSpecificationTypesNew":
							if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
							{
								control.Enabled = false;
							}

							break;

						case "buttonSpecificationTypesModify":
							if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
							{
								control.Enabled = false;
							}

							break;

						case "buttonSpecificationTypesDelete":
							if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
							{
								control.Enabled = false;
							}

							break;

						case "listBoxClassifications":
							if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
							{
								control.Enabled = false;
							}

							break;

						case "buttonClassificationsNew":
							if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
							{
								control.Enabled = false;
							}

							break;

						case "buttonClassificationsModify":
							if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
							{
								control.Enabled = false;
							}

							break;

						case "buttonClassificationsDelete":
							if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
							{
								control.Enabled = false;
							}

							break;

						default:
							break;
					}
				}

				tabPageIndex = 2;

				// Price reduction periods follow the opposite rule: only Renter users can use the
				// list and its buttons, and every other type gets them disabled.
				foreach (Control control in TabControlMain.TabPages[tabPageIndex].Controls)
				{
					switch (control.Name)
					{
						case "listViewPriceReductionPeriod":
							control.Enabled = CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter;
							break;

						case "buttonPriceReductionPeriodNew":
							control.Enabled = CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter;
							break;

						case "buttonPriceReductionPeriodModify":
							control.Enabled = CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter;
							break;

						case "buttonPriceReductionPeriodDelete":
							control.Enabled = CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter;
							break;

						default:
							break;
					}
				}

				// Move buttons
				if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
				{
					// Renter users may not reorder specification types or classifications, so the
					// matching move buttons are disabled too.
					_buttonMoveUpSpecificationTypes.Enabled = false;
					_buttonMoveDownSpecificationTypes.Enabled = false;
					_buttonMoveUpClassifications.Enabled = false;
					_buttonMoveDownClassifications.Enabled = false;
				}

				if (CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Renter)
				{
					_buttonMoveUpPriceReductionPeriod.Enabled = false;
					_buttonMoveDownPriceReductionPeriod.Enabled = false;
				}

				// Both lists are filled only after enabling is settled; the update methods rebuild
				// each control from the arrays held in _myItemGroup.
				UpdateListBoxSpecificationAndClassificationTypes();

				UpdateListViewPriceReductionPeriod();

				// Initialise attachments
				if (_myItemGroup.Attachments != null)
				{
					// The attachment list is sized to the group's attachments and each entry is
					// copied field by field. When the group has no attachments array, the control
					// is left as it is.
					AttachmentControl.InitializeAttachmentList(_myItemGroup.Attachments.Length);
					for (int i = 0; i < _myItemGroup.Attachments.Length; i++)
					{
						byte[] fileData = null;

						// When copying a group as a System user, each attachment's file bytes are
						// downloaded and its id reset to 0. That happens before the copy into the
						// control, so the control holds the file contents with an id of 0 instead
						// of a reference to the source attachment.
						if ((CopyFlag) && (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System))
						{
							// Retrieve attachment
							fileData = CurrentLogonInfo.WsNh.GetAttachmentFileData(_myItemGroup.Attachments[i].Id, CurrentLogonInfo.UniqueHandle);
							_myItemGroup.Attachments[i].Id = 0;
						}

						var attachment = _myItemGroup.Attachments[i];
						AttachmentControl.AttachmentList[i].Id = attachment.Id;
						AttachmentControl.AttachmentList[i].Number = attachment.Number;
						AttachmentControl.AttachmentList[i].Title = attachment.Title;
						AttachmentControl.AttachmentList[i].Type = (EnumAttachmentTypes)attachment.Type;
						AttachmentControl.AttachmentList[i].Description = attachment.Description;
						AttachmentControl.AttachmentList[i].FileName = attachment.FileName;
						AttachmentControl.AttachmentList[i].FileType = attachment.FileType;
						AttachmentControl.AttachmentList[i].FileLength = attachment.FileLength;
						if (fileData != null)
						{
							AttachmentControl.AttachmentList[i].FileData = fileData;
						}
					}
					AttachmentControl.UpdateDatasetAttachment();
				}

				// Initialise history

				HistoryControl.CreatedBy = _myItemGroup.CreatedByString;
				HistoryControl.CreatedTimeStamp = _myItemGroup.CreatedString;
				HistoryControl.LastModifiedBy = _myItemGroup.LastModifiedByString;
				HistoryControl.LastModifiedTimeStamp = _myItemGroup.LastModifiedString;

				// Language entry only possible with edit rights of a system user
				if (CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.System)
				{
					ComboBoxLanguages.Enabled = false;
				}

				// Selects the combo entry whose id equals CurrentLanguageId. Languages and the
				// combo box are expected to share index order, which
				// ComboBoxLanguagesSelectedIndexChanged also relies on.
				if (Languages != null)
				{
					for (int i = 0; i < Languages.Length; i++)
					{
						LanguageElement language = Languages[i];
						if (language.Id == CurrentLanguageId)
						{
							ComboBoxLanguages.SelectedIndex = i;
						}
					}
				}

				// From here on the change handlers set ModifiedFlag. The values placed into the
				// controls above were set before this flag, so they do not count as edits.
				LoadingFinished = true;

				ResumeLayout(false);
				Visible = true;
				Cursor = Cursors.Default;
				// Focus goes to the control at index 1 of the General tab, the second control
				// added there in BuildForm.
				TabControlMain.TabPages[0].Controls[1].Focus();
				return true;
			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				// Undoes the hidden, suspended state first so the message box appears over a
				// visible form, then maps the fault's Message detail to a localised text.
				ResumeLayout(false);
				Visible = true;
				Cursor = Cursors.Default;
				string typeOfError = se.Detail["Message"].InnerText;
				switch (typeOfError)
				{
					case "SystemClosed":
						MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						break;

					case "NotLoggedOn":
						MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						break;

					case "ObjectLocked":
						MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						break;

					case "Error":
						MessageBox.Show($"{CurrentLogonInfo.GeneralResources.ObjectItemGroupTitle} {CurrentLogonInfo.GeneralResources.MessageErrorGetText}", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						break;

					default:
						MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						break;
				}

				return false;
			}
			catch (Exception ex)
			{
				// Any other failure is reported with its own code, and false lets the load or
				// language handler close the dialog.
				ShowGeneralError("128003", ex);
				return false;
			}
		}

		/// <summary>
		/// When a button is clicked, this event will be called
		/// </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event parameters</param>
		public override void ButtonClick(object sender, EventArgs e)
		{
			try
			{
				// Every click routed here marks the form modified, before it is known which button
				// it was or whether the user confirms anything.
				ModifiedFlag = true;
				int selectionIndex = -1;
				// From which button is this event called?
				var button = sender as Button;
				if (button == null) return;
				// The button is identified by the name it got in BuildForm. New, Modify and Delete
				// share code for both lists and branch on the name again inside.
				switch (button.Name)
				{
					case "buttonSpecificationTypesNew":
					case "buttonClassificationsNew":
						// FormList opens in select-only mode without new, modify or delete. Its
						// chosen id and title become a new SpecificationSet entry, also for
						// classifications, since both arrays hold that type.
						using (var formList = new FormList {CurrentLogonInfo = CurrentLogonInfo})
						{
							if (button.Name == "buttonSpecificationTypesNew")
							{
								formList.ListType = EnumFormListTypes.SpecificationSets;
								formList.CaptionText = LocalResourceManager.GetString("messageSelectSpecificationType");
							}
							else
							{
								formList.ListType = EnumFormListTypes.Classifications;
								formList.CaptionText = LocalResourceManager.GetString("messageSelectClassification");
							}

							formList.ElementType = 0;
							formList.SelectOnlyFlag = true;
							formList.AllowNewFlag = false;
							formList.AllowModifyFlag = false;
							formList.AllowDeleteFlag = false;
							formList.ShowDialog();
							if (formList.SelectedOkFlag)
							{
								var specificationSet = new SpecificationSet
								{
									ElementId = formList.ElementId,
									Title = formList.ElementTitle
								};
								// An id of 0 or less means nothing usable was picked, so nothing
								// is added.
								if (specificationSet.ElementId > 0)
								{
									if (button.Name == "buttonSpecificationTypesNew")
									{
										// Check if Element already exists
										var existFlag = false;
										// Duplicates are detected by ElementId; a set already in
										// the list is refused with a message instead of being
										// added a second time.
										foreach (var specificationType in _myItemGroup.SpecificationTypes)
										{
											if (specificationType.ElementId == specificationSet.ElementId)
											{
												existFlag = true;
											}
										}

										if (existFlag)
										{
											MessageBox.Show(LocalResourceManager.GetString("messageBoxNoSelect"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										}
										else
										{
											// The array grows by one: old entries are copied to
											// the start and the new set goes last. For example, 3
											// entries become 4 with the new one at index 3, and
											// the list box is rebuilt to match.
											int numberOfSpecificationTypes = _myItemGroup.SpecificationTypes.Length + 1;
											var oldSpecificationTypes = _myItemGroup.SpecificationTypes;
											_myItemGroup.SpecificationTypes = new SpecificationSet[numberOfSpecificationTypes];
											oldSpecificationTypes.CopyTo(_myItemGroup.SpecificationTypes, 0);
											_myItemGroup.SpecificationTypes[numberOfSpecificationTypes - 1] = specificationSet;

											UpdateListBoxSpecificationAndClassificationTypes();
										}
									}
									else
									{
										// Check if Element already exists
										var existFlag = false;
										foreach (var classificationType in _myItemGroup.ClassificationTypes)
										{
											if (classificationType.ElementId == specificationSet.ElementId)
											{
												existFlag = true;
											}
										}

										if (existFlag)
										{
											MessageBox.Show(LocalResourceManager.GetString("messageBoxNoSelectClassification"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										}
										else
										{
											int numberOfClassifications = _myItemGroup.ClassificationTypes.Length + 1;
											var oldClassificationTypes = _myItemGroup.ClassificationTypes;
											_myItemGroup.ClassificationTypes = new SpecificationSet[numberOfClassifications];
											oldClassificationTypes.CopyTo(_myItemGroup.ClassificationTypes, 0);
											_myItemGroup.ClassificationTypes[numberOfClassifications - 1] = specificationSet;

											UpdateListBoxSpecificationAndClassificationTypes();
										}
									}
								}
							}
						}

						break;

					case "buttonSpecificationTypesModify":
					case "buttonClassificationsModify":
						// Modify only opens the chosen specification set read-only; nothing in
						// _myItemGroup changes. The list box index is used directly as an array
						// index, which works because the list boxes are filled in array order.
						if (button.Name == "buttonSpecificationTypesModify")
						{
							// Determine wich element has been selected
							foreach (Control control in TabControlMain.TabPages[1].Controls)
							{
								if (control.Name == "listBoxSpecificationTypes")
								{
									var listBox = (ListBox)control;
									selectionIndex = listBox.SelectedIndex;
								}
							}

							if (selectionIndex >= 0)
							{
								var specificationSet = _myItemGroup.SpecificationTypes[selectionIndex];

								// Open the selected element
								using (var formSpecificationSetDetail =  new FormSpecificationSetDetail {ElementId = specificationSet.ElementId, ReadOnly = true, CurrentLogonInfo = CurrentLogonInfo})
								{
									formSpecificationSetDetail.ShowDialog();
								}
							}
						}
						else
						{
							// Determine wich element has been selected
							foreach (Control control in TabControlMain.TabPages[1].Controls)
							{
								if (control.Name == "listBoxClassifications")
								{
									var listBox = (ListBox)control;
									selectionIndex = listBox.SelectedIndex;
								}
							}

							if (selectionIndex >= 0)
							{
								// Classifications are opened with the same read-only specification
								// set dialog, looked up by the selected list index.
								var classification = _myItemGroup.ClassificationTypes[selectionIndex];

								// Open the selected element
								using (var formClassificationDetail = new FormSpecificationSetDetail{ElementId = classification.ElementId, ReadOnly = true, CurrentLogonInfo = CurrentLogonInfo})
								{
									formClassificationDetail.ShowDialog();
								}
							}
						}

						break;

					case "buttonSpecificationTypesDelete":
					case "buttonClassificationsDelete":
						if (button.Name == "buttonSpecificationTypesDelete")
						{
							// Determine wich element has been selected
							foreach (Control control in TabControlMain.TabPages[1].Controls)
							{
								if (control.Name == "listBoxSpecificationTypes")
								{
									var listBox = (ListBox)control;
									selectionIndex = listBox.SelectedIndex;
								}
							}

							// After confirmation the selected entry is dropped by copying all the
							// others, in order, into an array one shorter. With 3 entries and
							// index 1 selected, the loop runs i from 0 to 2 and the new array
							// holds old[0] and old[2].
							if (selectionIndex >= 0)
							{
								var specificationType = _myItemGroup.SpecificationTypes[selectionIndex];

								if (MessageBox.Show(string.Format("{0} '{1}' {2}", LocalResourceManager.GetString("messageBoxDeleteSpecificationTypeText1"), specificationType.Title, LocalResourceManager.GetString("messageBoxDeleteSpecificationTypeText2")), LocalResourceManager.GetString("messageBoxDeleteSpecificationTypeTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									int numberOfSpecificationTypes = _myItemGroup.SpecificationTypes.Length - 1;
									var oldSpecificationTypes = _myItemGroup.SpecificationTypes;
									_myItemGroup.SpecificationTypes = new SpecificationSet[numberOfSpecificationTypes];
									int i2 = 0;
									for (int i = 0; i < numberOfSpecificationTypes + 1; i++)
									{
										if (i != selectionIndex)
										{
											_myItemGroup.SpecificationTypes[i2] = oldSpecificationTypes[i];
											i2++;
										}
									}

									UpdateListBoxSpecificationAndClassificationTypes();
								}
							}
						}
						else
						{
							// Determine wich element has been selected
							foreach (Control control in TabControlMain.TabPages[1].Controls)
							{
								if (control.Name == "listBoxClassifications")
								{
									var listBox = (ListBox)control;
									selectionIndex = listBox.SelectedIndex;
								}
							}

							if (selectionIndex >= 0)
							{
								var classification = _myItemGroup.ClassificationTypes[selectionIndex];

								if (MessageBox.Show(string.Format("{0} '{1}' {2}", LocalResourceManager.GetString("messageBoxDeleteClassificationText1"), classification.Title, LocalResourceManager.GetString("messageBoxDeleteClassificationText2")), LocalResourceManager.GetString("messageBoxDeleteClassificationTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									// Same removal as for specification types: the array shrinks
									// by one and every entry except the selected index keeps its
									// relative order.
									int numberOfClassifications = _myItemGroup.ClassificationTypes.Length - 1;
									var oldClassifications = _myItemGroup.ClassificationTypes;
									_myItemGroup.ClassificationTypes = new SpecificationSet[numberOfClassifications];
									int i2 = 0;
									for (int i = 0; i < numberOfClassifications + 1; i++)
									{
										if (i != selectionIndex)
										{
											_myItemGroup.ClassificationTypes[i2] = oldClassifications[i];
											i2++;
										}
									}

									UpdateListBoxSpecificationAndClassificationTypes();
								}
							}
						}

						break;

					case "buttonPriceReductionPeriodNew":
						// The new period belongs to the logged-on renter and this group. Its
						// SortOrder is the current count, so it goes after the existing ones; that
						// count is 0 when the list is null.
						var priceReductionPeriod = new PriceReductionPeriod
						{
							RenterId = CurrentLogonInfo.BusinessPartnerId,
							ItemGroupId = ElementId,
							SortOrder = (_myItemGroup.PriceReductionPeriodList != null ? _myItemGroup.PriceReductionPeriodList.Length : 0)
						};

						// The instance passed to the dialog is appended only after OK, so values
						// entered in the dialog are carried with it; a null list is treated as
						// empty before appending.
						using (var formPriceReductionPeriodDetail = new FormPriceReductionPeriodDetail {MyPriceReductionPeriod = priceReductionPeriod, CurrentLogonInfo = CurrentLogonInfo})
						{
							formPriceReductionPeriodDetail.ShowDialog();
							if (formPriceReductionPeriodDetail.SelectedOkFlag)
							{
								var priceReductionPeriodNew = new List<PriceReductionPeriod>(_myItemGroup.PriceReductionPeriodList ?? new PriceReductionPeriod[0]);
								priceReductionPeriodNew?.Add(priceReductionPeriod);
								_myItemGroup.PriceReductionPeriodList = priceReductionPeriodNew?.ToArray();

								UpdateListViewPriceReductionPeriod();
							}
						}

						break;

					// The selected period is passed to the detail dialog and, on OK, stored back
					// at the same index before the list view is redrawn. Only the first selected
					// index is used.
					case "buttonPriceReductionPeriodModify":
						// Determine which element has been selected
						foreach (Control control in TabControlMain.TabPages[2].Controls)
						{
							switch (control.Name)
							{
								case "listViewPriceReductionPeriod":
									var listView = (ListView)control;
									if (listView.SelectedIndices.Count > 0)
									{
										selectionIndex = listView.SelectedIndices[0];
										if (selectionIndex >= 0)
										{
											var newPriceReductionPeriod = _myItemGroup.PriceReductionPeriodList[selectionIndex];

											// Open selected element
											using (var formPriceReductionPeriodDetail = new FormPriceReductionPeriodDetail {MyPriceReductionPeriod = newPriceReductionPeriod, CurrentLogonInfo = CurrentLogonInfo})
											{
												formPriceReductionPeriodDetail.ShowDialog();
												if (formPriceReductionPeriodDetail.SelectedOkFlag)
												{
													_myItemGroup.PriceReductionPeriodList[selectionIndex] = newPriceReductionPeriod;

													UpdateListViewPriceReductionPeriod();
												}
											}
										}
									}

									break;
							}
						}

						break;

					case "buttonPriceReductionPeriodDelete":
						// Determine which element has been selected
						foreach (Control control in TabControlMain.TabPages[2].Controls)
						{
							if (control.Name == "listViewPriceReductionPeriod")
							{
								var listView = (ListView)control;
								if (listView.SelectedIndices.Count > 0)
								{
									selectionIndex = listView.SelectedIndices[0];
									if (selectionIndex >= 0)
									{
										// The confirmation shows the period's days and its
										// percentage rounded to two decimals, while the list view
										// shows one decimal.
										if (MessageBox.Show($"{LocalResourceManager.GetString("messageBoxDeletePriceReductionPeriodText1")} '{_myItemGroup.PriceReductionPeriodList[selectionIndex].Days.ToString(CultureInfo.CurrentCulture)}, {decimal.Round(_myItemGroup.PriceReductionPeriodList[selectionIndex].Percentage, 2).ToString(CultureInfo.CurrentCulture)} %' {LocalResourceManager.GetString("messageBoxDeletePriceReductionPeriodText2")}", LocalResourceManager.GetString("messageBoxDeletePriceReductionPeriodTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
										{
											// The period is removed the same way as list entries:
											// with 4 periods and index 2 selected, the new array
											// of 3 holds old[0], old[1] and old[3].
											int numberOfPriceReductionPeriod = _myItemGroup.PriceReductionPeriodList.Length - 1;
											var oldPriceReductionPeriod = _myItemGroup.PriceReductionPeriodList;
											_myItemGroup.PriceReductionPeriodList = new PriceReductionPeriod[numberOfPriceReductionPeriod];
											int i2 = 0;
											for (int i = 0; i < numberOfPriceReductionPeriod + 1; i++)
											{
												if (i != selectionIndex)
												{
													_myItemGroup.PriceReductionPeriodList[i2] = oldPriceReductionPeriod[i];
													i2++;
												}
											}

											UpdateListViewPriceReductionPeriod();
										}
									}
								}
							}
						}

						break;
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("128004", ex);
			}
		}

		/// <summary>
		/// When a TextBox (or DateTimePicker) changes, this event will be called.
		/// </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event parameters</param>
		public override void TextBoxTextChanged(object sender, EventArgs e)
		{
			try
			{
				// Change events raised while LoadData fills the controls come before
				// LoadingFinished and must not mark the form modified. After that, every text box
				// counts, since the switch has only a default branch.
				if (LoadingFinished)
				{
					var textBox = sender as TextBox;
					if (textBox != null)
					{
						switch (textBox.Name)
						{
							default:
								ModifiedFlag = true;
								break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("128005", ex);
			}
		}

		/// <summary>
		/// When a ComboBox changes, this event will be called.
		/// </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event parameters</param>
		public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Same LoadingFinished guard as the text handler, so the selections made by
				// BuildForm and LoadData are not treated as edits.
				if (LoadingFinished)
				{
					ModifiedFlag = true;
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("128006", ex);
			}
		}

		/// <summary>
		/// When a CheckBox changes, this event will be called.
		/// </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event parameters</param>
		public override void CheckBoxCheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// Same guard as the other change handlers; after loading, any check box change
				// marks the form modified.
				if (LoadingFinished)
				{
					ModifiedFlag = true;
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("128007", ex);
			}
		}

		/// <summary>
		/// When double clicked on a ListBox
		/// </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event parameters</param>
		public override void ListBoxDoubleClick(object sender, EventArgs e)
		{
			try
			{
				var listBox = sender as ListBox;
				if (listBox != null)
				{
					// Only the specification types list reacts, by clicking its Modify button; a
					// double click on the classifications list falls to the default case and does
					// nothing.
					switch (listBox.Name)
					{
						case "listBoxSpecificationTypes":
							foreach (Control control in TabControlMain.TabPages[1].Controls)
							{
								if (control.Name == "buttonSpecificationTypesModify")
								{
									var button = (Button)control;
									button.PerformClick();
								}
							}

							break;

						default:
							break;
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("128008", ex);
			}
		}

		/// <summary>
		/// When double clicked on a ListView.
		/// </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event parameters</param>
		public override void ListViewDoubleClick(object sender, EventArgs e)
		{
			try
			{
				var listView = sender as ListView;
				if (listView != null)
				{
					switch (listView.Name)
					{
						case "listViewPriceReductionPeriod":
							foreach (Control control in TabControlMain.TabPages[2].Controls)
							{
								if (control.Name == "buttonPriceReductionPeriodModify")
								{
									var button = (Button)control;
									// PerformClick raises Click only when the button can be
									// selected. For partner types whose Modify button was disabled
									// in LoadData, the double click therefore does nothing.
									button.PerformClick();
								}
							}

							break;

						default:
							break;
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("128009", ex);
			}
		}

		/// <summary>
		/// Move the (specification) type up.
		/// </summary>
		/// <param name="sender">The sender of the call</param>
		/// <param name="e">The event parameters</param>
		private void ButtonMoveUpSpecificationTypesClick(object sender, EventArgs e)
		{
			try
			{
				// The form is marked modified as soon as the button is pressed, before the
				// selection is checked.
				ModifiedFlag = true;
				int selectionIndex = -1;
				foreach (Control control in TabControlMain.TabPages[1].Controls)
				{
					if (control.Name == "listBoxSpecificationTypes")
					{
						var listBox = (ListBox)control;
						selectionIndex = listBox.SelectedIndex;
					}
				}

				// With no selection (-1) or the first entry (index 0) selected, there is nothing
				// above to swap with, so nothing moves.
				if (selectionIndex >= 1)
				{
					var specificationTypes = new ArrayList();
					foreach (var type in _myItemGroup.SpecificationTypes)
					{
						specificationTypes.Add(type);
					}

					var specificationType = _myItemGroup.SpecificationTypes[selectionIndex];
					// Inserting a copy one place up and then removing the old position moves the
					// entry. For [A,B,C] with index 2 selected, the insert gives [A,C,B,C] and
					// removing index 3 leaves [A,C,B].
					specificationTypes.Insert(selectionIndex - 1, specificationType);
					specificationTypes.RemoveAt(selectionIndex + 1);
					int i = 0;
					// The reordered list is written into a fresh array of the same length,
					// replacing the one the list box was built from.
					_myItemGroup.SpecificationTypes = new SpecificationSet[specificationTypes.Count];
					foreach (SpecificationSet specificationSet in specificationTypes)
					{
						_myItemGroup.SpecificationTypes[i++] = specificationSet;
					}
					UpdateListBoxSpecificationAndClassificationTypes();

					foreach (Control control in TabControlMain.TabPages[1].Controls)
					{
						if (control.Name == "listBoxSpecificationTypes")
						{
							var listBox = (ListBox)control;
							// Rebuilding the list box clears its selection, so the moved entry is
							// selected again at its new index and the list gets focus for repeated
							// moves.
							listBox.SetSelected(selectionIndex - 1, true);
							listBox.Focus();
						}
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("128010", ex);
			}
		}

		/// <summary>
		/// Move the (specification) type down.
		/// </summary>
		/// <param name="sender">The sender of the call</param>
		/// <param name="e">The event parameters</param>
		private void ButtonMoveDownSpecificationTypesClick(object sender, EventArgs e)
		{
			try
			{
				ModifiedFlag = true;
				int selectionIndex = -1;
				foreach (Control control in TabControlMain.TabPages[1].Controls)
				{
					if (control.Name == "listBoxSpecificationTypes")
					{
						var listBox = (ListBox)control;
						selectionIndex = listBox.SelectedIndex;
					}
				}

				// Moving down needs a selection that is not the last entry; with 3 entries only
				// indices 0 and 1 qualify.
				if ((selectionIndex >= 0) && (selectionIndex < _myItemGroup.SpecificationTypes.Length - 1))
				{
					var specificationTypes = new ArrayList();
					foreach (var type in _myItemGroup.SpecificationTypes)
					{
						specificationTypes.Add(type);
					}

					var specificationType = _myItemGroup.SpecificationTypes[selectionIndex];
					// Removing first and inserting one place later moves the entry down. For
					// [A,B,C] with index 0, the removal gives [B,C] and the insert at 1 gives
					// [B,A,C].
					specificationTypes.RemoveAt(selectionIndex);
					specificationTypes.Insert(selectionIndex + 1, specificationType);
					int i = 0;
					_myItemGroup.SpecificationTypes = new SpecificationSet[specificationTypes.Count];
					foreach (SpecificationSet specificationSet in specificationTypes)
					{
						_myItemGroup.SpecificationTypes[i++] = specificationSet;
					}
					UpdateListBoxSpecificationAndClassificationTypes();

					foreach (Control control in TabControlMain.TabPages[1].Controls)
					{
						if (control.Name == "listBoxSpecificationTypes")
						{
							var listBox = (ListBox)control;
							listBox.Focus();
							// The moved entry is selected again at its new index after the rebuild
							// cleared the selection.
							listBox.SetSelected(selectionIndex + 1, true);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("128011", ex);
			}
		}

		/// <summary>
		/// Move the classification up.
		/// </summary>
		/// <param name="sender">The sender of the call</param>
		/// <param name="e">The event parameters</param>
		private void ButtonMoveUpClassificationsClick(object sender, EventArgs e)
		{
			try
			{
				ModifiedFlag = true;
				int selectionIndex = -1;
				foreach (Control control in TabControlMain.TabPages[1].Controls)
				{
					if (control.Name == "listBoxClassifications")
					{
						var listBox = (ListBox)control;
						selectionIndex = listBox.SelectedIndex;
					}
				}

				// Only an entry below the first can move up; index 0 or no selection leaves the
				// classifications as they are.
				if (selectionIndex >= 1)
				{
					var classifications = new ArrayList();
					foreach (var classification in _myItemGroup.ClassificationTypes)
					{
						classifications.Add(classification);
					}

					var specificationType = _myItemGroup.ClassificationTypes[selectionIndex];
					// Same insert-then-remove step as for specification types. For [A,B,C] with
					// index 1, the result is [B,A,C].
					classifications.Insert(selectionIndex - 1, specificationType);
					classifications.RemoveAt(selectionIndex + 1);
					int i = 0;
					_myItemGroup.ClassificationTypes = new SpecificationSet[classifications.Count];
					foreach (SpecificationSet specificationSet in classifications)
					{
						_myItemGroup.ClassificationTypes[i++] = specificationSet;
					}
					UpdateListBoxSpecificationAndClassificationTypes();

					foreach (Control control in TabControlMain.TabPages[1].Controls)
					{
						if (control.Name == "listBoxClassifications")
						{
							var listBox = (ListBox)control;
							listBox.SetSelected(selectionIndex - 1, true);
							listBox.Focus();
						}
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("128012", ex);
			}
		}

		/// <summary>
		/// Move the classification down.
		/// </summary>
		/// <param name="sender">The sender of the call</param>
		/// <param name="e">The event parameters</param>
		private void ButtonMoveDownClassificationsClick(object sender, EventArgs e)
		{
			try
			{
				ModifiedFlag = true;
				int selectionIndex = -1;
				foreach (Control control in TabControlMain.TabPages[1].Controls)
				{
					if (control.Name == "listBoxClassifications")
					{
						var listBox = (ListBox)control;
						selectionIndex = listBox.SelectedIndex;
					}
				}

				// Moving down requires a selected classification that is not the last one in the
				// array.
				if ((selectionIndex >= 0) && (selectionIndex < _myItemGroup.ClassificationTypes.Length - 1))
				{
					var classifications = new ArrayList();
					foreach (var classification in _myItemGroup.ClassificationTypes)
					{
						classifications.Add(classification);
					}

					var specificationType = _myItemGroup.ClassificationTypes[selectionIndex];
					// Same remove-then-insert step as for specification types, moving the entry
					// one place towards the end.
					classifications.RemoveAt(selectionIndex);
					classifications.Insert(selectionIndex + 1, specificationType);
					int i = 0;
					_myItemGroup.ClassificationTypes = new SpecificationSet[classifications.Count];
					foreach (SpecificationSet specificationSet in classifications)
					{
						_myItemGroup.ClassificationTypes[i++] = specificationSet;
					}
					UpdateListBoxSpecificationAndClassificationTypes();

					foreach (Control control in TabControlMain.TabPages[1].Controls)
					{
						if (control.Name == "listBoxClassifications")
						{
							var listBox = (ListBox)control;
							listBox.Focus();
							listBox.SetSelected(selectionIndex + 1, true);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("128013", ex);
			}
		}

		/// <summary>
		/// When the language is changed, this event will be called
		/// </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event parameters</param>
		public override void ComboBoxLanguagesSelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Only System users switch the content language, and only once loading has
				// finished and a language entry is selected.
				if ((CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System) && LoadingFinished && (ComboBoxLanguages.SelectedIndex >= 0))
				{
					var language = Languages[ComboBoxLanguages.SelectedIndex];
					// Reverting the selection in the else branch re-enters this handler, but then
					// the ids match and nothing happens, so there is no loop.
					if (language.Id != CurrentLanguageId)
					{
						// Once the user agrees, the texts are first saved in the old language; if
						// saving fails the dialog closes. Otherwise CurrentLanguageId is switched
						// and the group is loaded again, so the controls show the texts of the new
						// language.
						if (MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageChangeLanguageText, CurrentLogonInfo.GeneralResources.MessageChangeLanguageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							// Save the current items
							if (!SaveData())
							{
								Close();
								return;
							}

							// Display the new ones
							CurrentLanguageId = language.Id;
							if (!LoadData())
							{
								Close();
							}
						}
						else
						{
							// The user declined, so the combo goes back to the entry of the
							// language still in use.
							for (int i = 0; i < Languages.Length; i++)
							{
								LanguageElement language2 = Languages[i];
								if (language2.Id == CurrentLanguageId)
								{
									ComboBoxLanguages.SelectedIndex = i;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("128016", ex);
			}
		}

		/// <summary>
		/// Handles the actions of the Ok button
		/// </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event parameters</param>
		private void ButtonOkClick(object sender, EventArgs e)
		{
			try
			{
				// The dialog closes only when SaveData succeeds; otherwise it stays open so the
				// input can be corrected, and the cursor is reset either way.
				if (SaveData())
				{
					Close();
				}

				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				ShowGeneralError("128017", ex);
			}
		}

		/// <summary>
		/// Closes this modal window
		/// </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event parameters</param>
		private void ButtonCancelClick(object sender, EventArgs e)
		{
			try
			{
				// With unsaved changes, Yes saves through the OK path, which closes only on
				// success. No discards and closes, and Cancel or closing the box keeps the dialog
				// open.
				if (ModifiedFlag)
				{
					var result = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					switch (result)
					{
						case DialogResult.Yes:
							ButtonOkClick(sender, e);
							break;

						case DialogResult.No:
							Close();
							break;

						default:
							break;
					}
				}
				else
				{
					Close();
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				ShowGeneralError("128018", ex);
			}
		}

		/// <summary>
		/// When the help button is clicked, the help window will be opened
		/// </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event parameters</param>
		private void ButtonHelpClick(object sender, EventArgs e)
		{
			try
			{
				// Opens the help file named by HelpNamespace at the topic set in BuildForm.
				Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
			}
			catch (Exception ex)
			{
				ShowGeneralError("128019", ex);
			}
		}

		/// <summary>
		/// Saves the entered data
		/// </summary>
		/// <returns>Returns wether it was successful</returns>
		private bool SaveData()
		{
			bool inputValid;
			try
			{
				inputValid = true;

				// What is saved depends on the partner type. Renter users save the portal flag and
				// send the whole _myItemGroup, including edited price reduction periods, to
				// UpdateItemGroupLocalRenter. System users save the general fields, send the group
				// to UpdateItemGroup and then save its attachments. Every other type saves nothing
				// and gets true.
				switch (CurrentLogonInfo.BusinessPartnerType)
				{
					// Update data for renter entity
					case EnumBusinessPartnerTypes.Renter:
						foreach (Control control in TabControlMain.TabPages[0].Controls)
						{
							switch (control.Name)
							{
								case "comboBoxVisibleOnPortal":
									var comboBox = (ComboBox)control;
									// Index 0 is the Yes entry added first in BuildForm, so the
									// flag is true only for that entry.
									_myItemGroup.VisibleOnPortalFlag = comboBox.SelectedIndex == 0;
									break;
							}
						}

						_myItemGroup.ActiveAdmUserId = CurrentLogonInfo.LogonId;
						try
						{
							CurrentLogonInfo.WsItem.UpdateItemGroupLocalRenter(_myItemGroup, CurrentLogonInfo.BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
						}
						catch (System.Web.Services.Protocols.SoapException se)
						{
							Cursor = Cursors.Default;
							// Beyond the usual kinds, renter saves can fail with InvalidDays or
							// InvalidPercentage, which point at the price reduction periods. Any
							// fault returns false so the dialog stays open.
							var typeOfError = se.Detail["Message"];
							if (typeOfError != null) switch (typeOfError.InnerText)
							{
								case "SystemClosed":
									MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
									break;

								case "NotLoggedOn":
									MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
									break;

								case "Error":
								case "SavingToDatabaseException":
									MessageBox.Show($"{CurrentLogonInfo.GeneralResources.ObjectItemGroupTitle} {CurrentLogonInfo.GeneralResources.MessageErrorUpdateText}", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
									break;

								case "InvalidDays":
									MessageBox.Show(LocalResourceManager.GetString("messageErrorPriceReductionDays"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									break;

								case "InvalidPercentage":
									MessageBox.Show(LocalResourceManager.GetString("messageErrorPriceReductionPercentage"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									break;

								default:
									MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
									break;
							}

							return false;
						}

						break;

					// Update data for system entity
					case EnumBusinessPartnerTypes.System:
						foreach (Control control in TabControlMain.TabPages[0].Controls)
						{
							switch (control.Name)
							{
								case "textBoxTitle":
									// A title that is empty after trimming fails validation with a
									// message naming the field; the other fields are stored
									// trimmed without checks.
									if (control.Text.Trim() == string.Empty)
									{
										inputValid = false;
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
									}
									else
									{
										_myItemGroup.Title = control.Text.Trim();
									}
									break;

								case "textBoxDescription":
									_myItemGroup.Description = control.Text.Trim();
									break;

								case "textBoxExternalNumber":
									_myItemGroup.ExternalNumber = control.Text.Trim();
									break;

								case "comboBoxHidden":
									var comboBox = (ComboBox)control;
									// Index 1 is the Yes entry, matching the mapping used in
									// LoadData.
									_myItemGroup.HiddenFlag = (comboBox.SelectedIndex == 1);
									break;
							}
						}

						// Closed and blocked flags are always cleared, and the logged-on user is
						// recorded as the active administrative user before sending.
						_myItemGroup.ClosedFlag = false;
						_myItemGroup.BlockedFlag = false;
						_myItemGroup.ActiveAdmUserId = CurrentLogonInfo.LogonId;
						// A failed title check leaves inputValid false. The service is then not
						// called, and the return false after this block is reached.
						if (inputValid)
						{
							try
							{
								// The service returns the id of the saved group, which replaces
								// ElementId, so a newly created group gets its real id here;
								// attachments are saved only against a positive id.
								ElementId = CurrentLogonInfo.WsItem.UpdateItemGroup(_myItemGroup, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);
								if (ElementId > 0)
								{
									DataSaveAttachments(EnumObjectTypes.ItemGroup, ElementId);
								}
							}
							catch (System.Web.Services.Protocols.SoapException se)
							{
								Cursor = Cursors.Default;
								var typeOfError = se.Detail["Message"];
								if (typeOfError != null) switch (typeOfError.InnerText)
								{
									case "SystemClosed":
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
										break;

									case "NotLoggedOn":
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
										break;

									case "Error":
									case "SavingToDatabaseException":
										MessageBox.Show($"{CurrentLogonInfo.GeneralResources.ObjectItemGroupTitle} {CurrentLogonInfo.GeneralResources.MessageErrorUpdateText}", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
										break;

									default:
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
										break;
								}

								return false;
							}

							break;
						}

						return false;

					default:
						break;
				}

				// Reached after a successful renter update, after a successful system update, and
				// for partner types with nothing to save.
				return true;
			}
			catch (Exception ex)
			{
				ShowGeneralError("128020", ex);
				return false;
			}
		}

		/// <summary>
		/// Update the specification and classification list with the current values
		/// </summary>
		public void UpdateListBoxSpecificationAndClassificationTypes()
		{
			try
			{
				// Both list boxes are cleared and refilled with titles in array order, so list
				// index and array index stay equal for modify, delete and move. Both arrays must
				// be non-null: a null array throws and is reported through ShowGeneralError.
				foreach (Control control in TabControlMain.TabPages[1].Controls)
				{
					switch (control.Name)
					{
						case "listBoxSpecificationTypes":
							var listBox = (ListBox)control;
							listBox.Items.Clear();
							foreach (var specificationType in _myItemGroup.SpecificationTypes)
							{
								listBox.Items.Add(specificationType.Title);
							}

							break;

						case "listBoxClassifications":
							var listBox2 = (ListBox)control;
							listBox2.Items.Clear();
							foreach (var classification in _myItemGroup.ClassificationTypes)
							{
								listBox2.Items.Add(classification.Title);
							}

							break;
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("128021", ex);
			}
		}

		/// <summary>
		/// Update the price reduction period list with the current values
		/// </summary>
		public void UpdateListViewPriceReductionPeriod()
		{
			try
			{
				foreach (Control control in TabControlMain.TabPages[2].Controls)
				{
					switch (control.Name)
					{
						case "listViewPriceReductionPeriod":
							// Listview laden
							var listView = (ListView)control;
							listView.Items.Clear();
							// A null price reduction list just leaves the view empty. Each row
							// shows the period's days, its percentage rounded to one decimal and
							// the cumulative title for that position.
							if (_myItemGroup.PriceReductionPeriodList != null)
							{
								for (int i = 0; i < _myItemGroup.PriceReductionPeriodList.Length; i++)
								{
									// Eigenschappen toevoegen
									var listViewItem = new ListViewItem(new string[]
									{
										_myItemGroup.PriceReductionPeriodList[i].Days.ToString(CultureInfo.CurrentCulture),
										decimal.Round(_myItemGroup.PriceReductionPeriodList[i].Percentage, 1).ToString(CultureInfo.CurrentCulture),
										GeneratePriceReductionPeriodTitle(i)
									}, -1);
									listView.Items.Add(listViewItem);
								}
							}

							break;
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("128022", ex);
			}
		}

		/// <summary>
		/// Create a title for the specific index within the price reduction periods rules
		/// </summary>
		/// <param name="index">Index of price reduction periods</param>
		private string GeneratePriceReductionPeriodTitle (int index)
		{
			try
			{
				string title = "";
				int days = 0;
				decimal percentage = 0;

				if (_myItemGroup.PriceReductionPeriodList != null)
				{
					// Days and percentages of every period up to and including index are summed,
					// so each title describes the running totals rather than the single period.
					for (int i = 0; i < _myItemGroup.PriceReductionPeriodList.Length; i++)
					{
						if (i <= index)
						{
							days = days + _myItemGroup.PriceReductionPeriodList[i].Days;
							percentage = percentage + _myItemGroup.PriceReductionPeriodList[i].Percentage;
						}
					}

					// The last period gets an open-ended title starting at its cumulative days,
					// the others a range from day 1. With periods of 7 days at 10 and 14 days at
					// 5, row 0 reads 1-7 DaysText: 10 % and row 1, the last, reads 21 - DaysText:
					// 15 %.
					if (index == _myItemGroup.PriceReductionPeriodList.Length - 1)
					{
						title = $"{days} - {LocalResourceManager.GetString("DaysText")}: {decimal.Round(percentage, 1)} %";
					}
					else
					{
						title = $"1-{days} {LocalResourceManager.GetString("DaysText")}: {decimal.Round(percentage, 1)} %";
					}
				}

				// Returns an empty string when there is no price reduction list.
				return title;
			}
			catch (Exception ex)
			{
				ShowGeneralError("128023", ex);
				return "";
			}
		}

		/// <summary>
		/// Disposes the designer container, which owns imageList1, before the base form's own
		/// disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires OK, Cancel, Help and Load to this class's handlers and loads the arrow images from
		/// the form's resources; the key names fix index 0 as the up arrow and 1 as the down arrow.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormItemGroupDetail));
			imageList1 = new System.Windows.Forms.ImageList(components);
			((System.ComponentModel.ISupportInitialize)PictureBoxIcon).BeginInit();
			SuspendLayout();
			// 
			// ButtonOk
			// 
			ButtonOk.Click += ButtonOkClick;
			// 
			// ButtonCancel
			// 
			ButtonCancel.Click += ButtonCancelClick;
			// 
			// ButtonHelp
			// 
			ButtonHelp.Click += ButtonHelpClick;
			// 
			// imageList1
			// 
			imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			imageList1.TransparentColor = System.Drawing.Color.Transparent;
			imageList1.Images.SetKeyName(0, "icon-arrowup.png");
			imageList1.Images.SetKeyName(1, "icon-arrowdown.png");
			// 
			// FormItemGroupDetail
			// 
			ClientSize = new System.Drawing.Size(292, 266);
			Name = "FormItemGroupDetail";
			Load += FormItemGroupDetailLoad;
			((System.ComponentModel.ISupportInitialize)PictureBoxIcon).EndInit();
			ResumeLayout(false);
		}
	}
}
