/*
 * Provides an admin dialog for creating or editing one specification set: its title, number,
 * object type and an ordered list of value definitions. On load the form checks that the user is a
 * System business partner, builds its controls in code, then fetches the set from the item web
 * service and copies it into those controls. Edits to value definitions change the in-memory set's
 * array at once, while title, number and object type are copied back only in SaveData, which
 * validates and sends the whole set to the service. Changing the language saves, then reloads the
 * set in the new language.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

using System.Drawing;
using System.Text;
using System.Data;
using System.Windows.Forms;

using QuaraZo.NetHirePro.Forms.Admin.Items.SpecificationValueDefinitionDetail;
using QuaraZo.NetHirePro.WebReferenceItem;

namespace QuaraZo.NetHirePro.Forms.Admin.Items.SpecificationSetDetail
{
	/// <summary>
	/// Form SpecificationTypeDetail
	/// </summary>
	public class FormSpecificationSetDetail : FormBase
	{
		/// <summary>
		/// The set being edited. LoadData fills it from the service, the list buttons rewrite its
		/// ValueDefinitions array in place, and SaveData sends it back.
		/// </summary>
		private SpecificationSet mySpecificationSet;

		/// <summary>
		/// Set by the caller before the form loads; chooses between the two dialog and tab titles
		/// and becomes the Type of a new set when ElementId is 0.
		/// </summary>
		public EnumSpecificationTypes SpecificationType;

		/// <summary>
		/// Created here, not by AddControlToForm, and placed by hand next to the list box in
		/// BuildForm.
		/// </summary>
		private readonly Button buttonMoveUp = new Button();
		private readonly Button buttonMoveDown = new Button();

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;

		public FormSpecificationSetDetail()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The form is hidden and its layout suspended while it is built and filled; LoadData
		/// resumes layout and shows it again, and the catch blocks below do the same so an error
		/// never leaves the form invisible.
		/// </summary>
		private void FormSpecificationTypeDetail_Load(object sender, System.EventArgs e)
		{
			try
			{
				SetResources();

				// Only System business partners may edit specification sets; any other user sees a
				// no-rights message and the form closes before anything is built or loaded.
				if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System)
				{
					Cursor = Cursors.WaitCursor;
					SuspendLayout();
					Visible = false;

					BuildForm();
					UpdateForm();

					// Must be set before LoadData, which requests the set in this language.
					CurrentLanguageId = CurrentLogonInfo.Language.ElementId;

					// LoadData has already shown the error message when it returns false, so the
					// form simply closes.
					if (!LoadData())
					{
						Cursor = Cursors.Default;
						Close();
					}
				}
				else
				{
					Cursor = Cursors.Default;
					MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
					Close();
				}
			}
			catch (Exception ex)
			{
				ResumeLayout(false);
				Visible = true;
				ShowGeneralError("135001", ex);
			}
		}

		/// <summary>
		/// Lays out two tab pages, a general page holding title, number, object type, the value
		/// definition list with its new/modify/delete buttons and the move buttons, and a history
		/// page. Controls are later found by the names given here, so renaming one breaks LoadData,
		/// SaveData and the event handlers.
		/// </summary>
		private void BuildForm()
		{
			try
			{
				// The size is set first because the move buttons are placed relative to Width:
				// with a width of 520 they sit at x = 400.
				Size = new Size(520, 500);

				if (SpecificationType == EnumSpecificationTypes.None)
				{
					Text = LocalResourceManager.GetString("DialogTitle");
				}
				else
				{
					Text = LocalResourceManager.GetString("DialogTitle2");
				}

				int tabPage = 0;
				int column = 0;

				// The header label is cleared here.
				LabelHeader.Text = "";

				ShowLanguagesFlag = true;
				ShowHelpButtonFlag = true;
				HelpTopicTitle = "nohelp.html";
				// Help is wired to the placeholder topic held in HelpTopicTitle.
				HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);

				//
				// Add tab pages
				//
				TabControlMain.TabPages.Clear();
				if (SpecificationType == EnumSpecificationTypes.None)
				{
					TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
				}
				else
				{
					TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle2")));
				}
				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

				//
				// General
				//
				tabPage = 0;
				column = 0;
				// Reset before each page so AddControlToForm starts stacking controls from the top
				// of that page.
				curVerticalPos = 0;

				AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelTitleCaption", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, tabPage, column, true);
				AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelNumberCaption", LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", "", 256, 0, 50, false, true, tabPage, column, true);
				AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ComboBox, "labelObjectType", LocalResourceManager.GetString("LabelObjectType"), "comboBoxObjectType", "", 256, 0, 0, false, true, tabPage, column, true);
				AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ListBox, "labelSpecificationTypeElementsCaption", LocalResourceManager.GetString("LabelElements"), "listBoxSpecificationTypeElements", "", 256, 256, 0, false, true, tabPage, column, true);
				AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ButtonsNewModifyDelete, "", "", "buttonSpecificationTypeElements", "", 64, 0, 0, false, true, tabPage, column, true);

				//
				// Move up button
				//
				buttonMoveUp.Name = "buttonMoveUp";
				buttonMoveUp.Location = new Point(this.Width - 120, 87);
				buttonMoveUp.Size = new Size(24, 23);
				// TabIndexCounter continues the tab order after the controls AddControlToForm has
				// added.
				buttonMoveUp.TabIndex = TabIndexCounter++;
				buttonMoveUp.ImageList = imageList1;
				// Image 0 of imageList1 is keyed as the up arrow and image 1 as the down arrow in
				// InitializeComponent.
				buttonMoveUp.ImageIndex = 0;
				buttonMoveUp.UseVisualStyleBackColor = true;
				buttonMoveUp.Click += new EventHandler(buttonMoveUp_Click);
				TabControlMain.TabPages[tabPage].Controls.Add(buttonMoveUp);

				//
				// Move down button
				//
				buttonMoveDown.Name = "buttonMoveDown";
				buttonMoveDown.Location = new Point(this.Width - 120, 113);
				buttonMoveDown.Size = new Size(24, 23);
				buttonMoveDown.TabIndex = TabIndexCounter++;
				buttonMoveDown.ImageList = imageList1;
				buttonMoveDown.ImageIndex = 1;
				buttonMoveDown.UseVisualStyleBackColor = true;
				buttonMoveDown.Click += new EventHandler(buttonMoveDown_Click);
				TabControlMain.TabPages[tabPage].Controls.Add(buttonMoveDown);

				//
				// History
				//
				tabPage = 1;
				column = 0;
				curVerticalPos = 0;

				HistoryControl.Name = "userControlHistory1";
				HistoryControl.Location = new Point(6, 16);
				HistoryControl.Size = new Size(384, 232);
				HistoryControl.TabIndex = TabIndexCounter++;
				HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
				TabControlMain.TabPages[tabPage].Controls.Add(HistoryControl);

				//
				// Init combobox
				//
				foreach (Control control in TabControlMain.TabPages[0].Controls)
				{
					if (control.Name == "comboBoxObjectType")
					{
						ComboBox comboBoxLocal = (ComboBox)control;
						comboBoxLocal.Items.Clear();
						comboBoxLocal.Items.Add(LocalResourceManager.GetString("comboBoxObjectTypeItems"));
						comboBoxLocal.Items.Add(LocalResourceManager.GetString("comboBoxObjectTypeCustomers"));
						comboBoxLocal.Items.Add(LocalResourceManager.GetString("comboBoxObjectTypeOrders"));
						comboBoxLocal.SelectedIndex = 0;
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("135002", ex);
			}
		}

		/// <summary>
		/// Fetches the set for ElementId in CurrentLanguageId and fills every control from it.
		/// Returns true once the form is shown; on a SOAP fault it shows the message chosen by the
		/// fault's Message detail and returns false, and the caller then closes the form.
		/// </summary>
		private bool LoadData()
		{
			try
			{
				int i = 0;

				try
				{
					// ElementId 0 asks the service for a new, empty set.
					mySpecificationSet = CurrentLogonInfo.WsItem.GetSpecificationSet(ElementId, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);

					if (ElementId == 0)
					{
						// A new set gets the type the caller chose; an existing set keeps the type
						// stored with it.
						mySpecificationSet.Type = this.SpecificationType;
					}

					if (ElementId > 0)
					{
						// Copies number and title into the base form for an existing set.
						ElementNumber = mySpecificationSet.ElementNumber;
						ElementTitle = mySpecificationSet.Title;
					}

					i = 0;
					foreach (Control control in TabControlMain.TabPages[i].Controls)
					{
						if (control.Name == "textBoxTitle")
						{
							control.Text = mySpecificationSet.Title;
						}
						else if (control.Name == "textBoxNumber")
						{
							control.Text = mySpecificationSet.ElementNumber;
						}
						else if (control.Name == "comboBoxObjectType")
						{
							ComboBox comboBoxLocal = (ComboBox)control;
							// The enum value is used directly as the combo index, so value 2
							// selects the third item; 0 or a negative value selects the first
							// item.
							if (mySpecificationSet.SpecificationObjectType > 0)
							{
								comboBoxLocal.SelectedIndex = (int)(mySpecificationSet.SpecificationObjectType);
							}
							else
							{
								comboBoxLocal.SelectedIndex = 0;
							}
						}
					}

					// Fills the list box from the set's ValueDefinitions, whose order is the order
					// the list shows.
					UpdateListBoxSpecificationValueDefinitions();

					HistoryControl.CreatedBy = mySpecificationSet.CreatedByString;
					HistoryControl.CreatedTimeStamp = mySpecificationSet.CreatedString;
					HistoryControl.LastModifiedBy = mySpecificationSet.LastModifiedByString;
					HistoryControl.LastModifiedTimeStamp = mySpecificationSet.LastModifiedString;

					if (CurrentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.System)
					{
						ComboBoxLanguages.Enabled = false;
					}

					//
					// Language
					//
					if (Languages != null)
					{
						for (int j = 0; j < Languages.Length; j++)
						{
							WebReferenceNetHire.LanguageElement LanguageElementLocal = Languages[j];
							if (LanguageElementLocal.Id == CurrentLanguageId)
							{
								ComboBoxLanguages.SelectedIndex = j;
							}
						}
					}

					// From here on, control change events mark the form as modified; setting the
					// controls above must not do so.
					LoadingFinished = true;

					ResumeLayout(false);
					Visible = true;

					Cursor = Cursors.Default;

					TabControlMain.TabPages[0].Controls[1].Focus();

					return true;
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					ResumeLayout(false);
					Visible = true;

					Cursor = Cursors.Default;
					// The service reports its error kind as text in the fault's Message detail;
					// each known kind maps to its own message, anything else to the unknown-error
					// text.
					switch (ex.Detail["Message"].InnerText)
					{
						case "SystemClosed": MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop); break;
						case "NotLoggedOn": MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop); break;
						case "ObjectLocked": MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information); break;
						case "Error": MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectSpecificationTypeTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop); break;
						default: MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop); break;
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				ResumeLayout(false);
				Visible = true;
				ShowGeneralError("135003", ex);
				return false;
			}
		}

		#region Events

		/// <summary>
		/// Handles the generated new, modify and delete buttons of the value definition list.
		/// ModifiedFlag is set before the button is identified, so even a cancelled dialog counts
		/// as a change. The list box shows ValueDefinitions in array order, so its SelectedIndex is
		/// used directly as the array index.
		/// </summary>
		public override void ButtonClick(object sender, EventArgs e)
		{
			try
			{
				ModifiedFlag = true;

				int selectedElement = -1;

				Button button = sender as Button;
				switch (button.Name)
				{
					case "buttonSpecificationTypeElementsNew":
						SpecificationValueDefinition specificationValueDefinitionNew = new SpecificationValueDefinition();
						// ElementId 0 marks the definition as new; it is only added to the set if
						// the dialog closes with OK.
						specificationValueDefinitionNew.ElementId = 0;
						using (FormSpecificationValueDefinitionDetail dialog = new FormSpecificationValueDefinitionDetail()
						{
							mySpecificationValueDefinition = specificationValueDefinitionNew,
							SpecificationType = (EnumSpecificationTypes)mySpecificationSet.Type,
							CurrentLogonInfo = CurrentLogonInfo
						})
						{
							dialog.ShowDialog();
							if (dialog.SelectedOkFlag)
							{
								// Grows the array by one and appends: with 3 definitions a new
								// array of 4 is made, the old 3 are copied to positions 0 to 2 and
								// the new one goes to position 3.
								int newIndex = mySpecificationSet.ValueDefinitions.Length + 1;

								var oldArray = mySpecificationSet.ValueDefinitions;
								mySpecificationSet.ValueDefinitions = new SpecificationValueDefinition[newIndex];
								oldArray.CopyTo(mySpecificationSet.ValueDefinitions, 0);

								mySpecificationSet.ValueDefinitions[newIndex - 1] = dialog.mySpecificationValueDefinition;
							}
						}
						UpdateListBoxSpecificationValueDefinitions();
						break;

					case "buttonSpecificationTypeElementsModify":
						foreach (Control control in TabControlMain.TabPages[0].Controls)
						{
							if (control.Name == "listBoxSpecificationTypeElements")
							{
								ListBox listBoxLocal = (ListBox)control;
								selectedElement = listBoxLocal.SelectedIndex;
							}
						}
						// SelectedIndex is -1 when nothing is selected, in which case the button
						// does nothing.
						if (selectedElement >= 0)
						{
							SpecificationValueDefinition specificationValueDefinitionLocal = mySpecificationSet.ValueDefinitions[selectedElement];

							FormSpecificationValueDefinitionDetail dialog = new FormSpecificationValueDefinitionDetail();
							dialog.mySpecificationValueDefinition = specificationValueDefinitionLocal;
							dialog.SpecificationType = (EnumSpecificationTypes)mySpecificationSet.Type;
							dialog.CurrentLogonInfo = CurrentLogonInfo;
							try
							{
								dialog.ShowDialog();
								if (dialog.SelectedOkFlag)
								{
									// The dialog's definition replaces the entry at the same
									// position, so the order is kept.
									mySpecificationSet.ValueDefinitions[selectedElement] = dialog.mySpecificationValueDefinition;
								}
							}
							finally
							{
								dialog.Dispose();
							}
							UpdateListBoxSpecificationValueDefinitions();
						}
						break;

					case "buttonSpecificationTypeElementsDelete":
						foreach (Control control in TabControlMain.TabPages[0].Controls)
						{
							if (control.Name == "listBoxSpecificationTypeElements")
							{
								ListBox listBoxLocal = (ListBox)control;
								selectedElement = listBoxLocal.SelectedIndex;
							}
						}
						if (selectedElement >= 0)
						{
							SpecificationValueDefinition specificationValueDefinitionLocal = mySpecificationSet.ValueDefinitions[selectedElement];

							if (MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteElementText1") + " '" + specificationValueDefinitionLocal.Title + "' " + LocalResourceManager.GetString("messageBoxDeleteElementText2"), LocalResourceManager.GetString("messageBoxDeleteElementTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								// Rebuilds the array one shorter, skipping the deleted entry: with
								// 4 definitions and index 1 selected, the loop runs i = 0 to 3 and
								// copies entries 0, 2 and 3 into positions 0 to 2.
								int newIndex = mySpecificationSet.ValueDefinitions.Length - 1;
								SpecificationValueDefinition[] oldArray = mySpecificationSet.ValueDefinitions;
								mySpecificationSet.ValueDefinitions = new SpecificationValueDefinition[newIndex];
								int counter = 0;
								for (int i = 0; i < newIndex + 1; i++)
								{
									if (i != selectedElement)
									{
										mySpecificationSet.ValueDefinitions[counter] = oldArray[i];
										counter++;
									}
								}
								UpdateListBoxSpecificationValueDefinitions();
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("135004", ex);
			}
		}

		/// <summary>
		/// Any text box change counts as a modification once loading has finished; the switch has
		/// only a default case.
		/// </summary>
		public override void TextBoxTextChanged(object sender, EventArgs e)
		{
			try
			{
				if (LoadingFinished)
				{
					TextBox textBoxLocal = sender as TextBox;
					switch (textBoxLocal.Name)
					{
						default:
							ModifiedFlag = true;
							break;
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("135005", ex);
			}
		}

		/// <summary>
		/// Same rule as for text boxes: after loading, any combo box change marks the form as
		/// modified.
		/// </summary>
		public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (LoadingFinished)
				{
					ComboBox comboBoxLocal = sender as ComboBox;
					switch (comboBoxLocal.Name)
					{
						default:
							ModifiedFlag = true;
							break;
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("135006", ex);
			}
		}

		public override void CheckBoxCheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (LoadingFinished)
				{
					ModifiedFlag = true;
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("135007", ex);
			}
		}

		/// <summary>
		/// A double-click on the value definition list triggers the modify button's click, so it
		/// behaves the same as pressing Modify with the current selection.
		/// </summary>
		public override void ListBoxDoubleClick(object sender, EventArgs e)
		{
			try
			{
				ListBox listBoxLocal = sender as ListBox;
				switch (listBoxLocal.Name)
				{
					case "listBoxSpecificationTypeElements":
						foreach (Control control in TabControlMain.TabPages[0].Controls)
						{
							if (control.Name == "buttonSpecificationTypeElementsModify")
							{
								Button buttonLocal = (Button)control;
								buttonLocal.PerformClick();
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("135008", ex);
			}
		}

		/// <summary>
		/// Swaps the selected definition with the one above it and keeps it selected. Index 0 or no
		/// selection does nothing.
		/// </summary>
		private void buttonMoveUp_Click(object sender, EventArgs e)
		{
			try
			{
				ModifiedFlag = true;

				int selectedElement = -1;
				foreach (Control control in TabControlMain.TabPages[0].Controls)
				{
					if (control.Name == "listBoxSpecificationTypeElements")
					{
						ListBox listBoxLocal = (ListBox)control;
						selectedElement = listBoxLocal.SelectedIndex;
					}
				}

				if (selectedElement >= 1)
				{
					ArrayList arrayListLocal = new ArrayList();

					foreach (SpecificationValueDefinition specificationValueDefinitionLocal in mySpecificationSet.ValueDefinitions)
					{
						arrayListLocal.Add(specificationValueDefinitionLocal);
					}

					SpecificationValueDefinition specificationValueDefinitionUp = mySpecificationSet.ValueDefinitions[selectedElement];

					// Inserting before removing shifts the original up by one: for [A, B, C] with
					// index 1 selected, inserting B at 0 gives [B, A, B, C], and removing index 2
					// gives [B, A, C].
					arrayListLocal.Insert(selectedElement - 1, specificationValueDefinitionUp);
					arrayListLocal.RemoveAt(selectedElement + 1);

					int counter = 0;
					// The reordered list is copied back into a new array of the same length.
					mySpecificationSet.ValueDefinitions = new SpecificationValueDefinition[arrayListLocal.Count];
					foreach (SpecificationValueDefinition specificationValueDefinitionLocal in arrayListLocal)
					{
						mySpecificationSet.ValueDefinitions[counter++] = specificationValueDefinitionLocal;
					}

					UpdateListBoxSpecificationValueDefinitions();

					foreach (Control control in TabControlMain.TabPages[0].Controls)
					{
						if (control.Name == "listBoxSpecificationTypeElements")
						{
							ListBox listBoxLocal = (ListBox)control;
							// The list was refilled, so the moved entry is selected again at its
							// new position.
							listBoxLocal.SetSelected(selectedElement - 1, true);
							listBoxLocal.Focus();
						}
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("135009", ex);
			}
		}

		/// <summary>
		/// Swaps the selected definition with the one below it. The guard leaves out no selection
		/// and the last entry, which cannot move further down.
		/// </summary>
		private void buttonMoveDown_Click(object sender, EventArgs e)
		{
			try
			{
				ModifiedFlag = true;

				int selectedElement = -1;
				foreach (Control control in TabControlMain.TabPages[0].Controls)
				{
					if (control.Name == "listBoxSpecificationTypeElements")
					{
						ListBox listBoxLocal = (ListBox)control;
						selectedElement = listBoxLocal.SelectedIndex;
					}
				}

				if (selectedElement >= 0 && selectedElement < mySpecificationSet.ValueDefinitions.Length - 1)
				{
					ArrayList arrayListLocal = new ArrayList();

					foreach (SpecificationValueDefinition specificationValueDefinitionLocal in mySpecificationSet.ValueDefinitions)
					{
						arrayListLocal.Add(specificationValueDefinitionLocal);
					}

					SpecificationValueDefinition specificationValueDefinitionDown = mySpecificationSet.ValueDefinitions[selectedElement];

					// Here the order is remove, then insert: for [A, B, C] with index 0 selected,
					// removing gives [B, C] and inserting A at 1 gives [B, A, C].
					arrayListLocal.RemoveAt(selectedElement);
					arrayListLocal.Insert(selectedElement + 1, specificationValueDefinitionDown);

					int counter = 0;
					mySpecificationSet.ValueDefinitions = new SpecificationValueDefinition[arrayListLocal.Count];
					foreach (SpecificationValueDefinition specificationValueDefinitionLocal in arrayListLocal)
					{
						mySpecificationSet.ValueDefinitions[counter++] = specificationValueDefinitionLocal;
					}

					UpdateListBoxSpecificationValueDefinitions();

					foreach (Control control in TabControlMain.TabPages[0].Controls)
					{
						if (control.Name == "listBoxSpecificationTypeElements")
						{
							ListBox listBoxLocal = (ListBox)control;
							listBoxLocal.Focus();
							listBoxLocal.SetSelected(selectedElement + 1, true);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("135010", ex);
			}
		}

		/// <summary>
		/// Switching the edited language requires saving first. On Yes the set is saved and
		/// reloaded in the new language; the form closes if either step fails. On No the combo goes
		/// back to the current language, and the event this raises does nothing because the Ids
		/// then match.
		/// </summary>
		public override void ComboBoxLanguagesSelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System && LoadingFinished)
				{
					if (ComboBoxLanguages.SelectedIndex >= 0)
					{
						WebReferenceNetHire.LanguageElement LanguageElementLocal = Languages[ComboBoxLanguages.SelectedIndex];
						if (LanguageElementLocal.Id != CurrentLanguageId)
						{
							if (MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageChangeLanguageText, CurrentLogonInfo.GeneralResources.MessageChangeLanguageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								// SaveData may have changed ElementId to the Id the service
								// returned, so the reload below fetches the saved set, including a
								// set that was new.
								if (!SaveData())
								{
									Close();
									return;
								}

								CurrentLanguageId = LanguageElementLocal.Id;
								if (!LoadData())
								{
									Close();
								}
							}
							else
							{
								for (int i = 0; i < Languages.Length; i++)
								{
									WebReferenceNetHire.LanguageElement LanguageElementLocal2 = Languages[i];
									if (LanguageElementLocal2.Id == CurrentLanguageId)
									{
										ComboBoxLanguages.SelectedIndex = i;
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("135011", ex);
			}
		}

		/// <summary>
		/// The form closes only when saving succeeds; otherwise it stays open with the values
		/// entered.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (SaveData())
				{
					Close();
				}
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				ShowGeneralError("135012", ex);
			}
		}

		/// <summary>
		/// With unsaved changes: Yes saves through the OK path, No closes without saving, and
		/// Cancel keeps the form open. Without changes the form closes straight away.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (ModifiedFlag)
				{
					DialogResult dialogResult = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (dialogResult == DialogResult.Yes)
					{
						buttonOk_Click(sender, e);
					}
					else if (dialogResult == DialogResult.No)
					{
						Close();
					}
				}
				else
				{
					Close();
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("135013", ex);
			}
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			try
			{
				Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
			}
			catch (Exception ex)
			{
				ShowGeneralError("135014", ex);
			}
		}

		#endregion

		#region Additional fuctions

		/// <summary>
		/// Copies title, number and object type from the controls into the set, checks that the
		/// title is not empty and that there is at least one value definition, and sends the set to
		/// the service only if both checks pass. Each failed check shows its own message, so both
		/// may appear. Returns true only after the service call succeeds.
		/// </summary>
		private bool SaveData()
		{
			try
			{
				bool check = true;

				foreach (Control control in TabControlMain.TabPages[0].Controls)
				{
					switch (control.Name)
					{
						case "textBoxTitle":
							if (control.Text.Trim().Length == 0)
							{
								check = false;
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
							}
							else
							{
								// The trimmed text is stored; a title of only spaces fails the
								// check above.
								mySpecificationSet.Title = control.Text.Trim();
							}
							break;

						case "textBoxNumber":
							mySpecificationSet.ElementNumber = control.Text.Trim();
							break;

						case "comboBoxObjectType":
							ComboBox comboBoxLocal = (ComboBox)control;
							// Reverses LoadData: the combo index is stored as the object type
							// value.
							mySpecificationSet.SpecificationObjectType = (EnumSpecificationObjectTypes)(comboBoxLocal.SelectedIndex);
							break;
					}
				}

				if (mySpecificationSet.ValueDefinitions.Length == 0)
				{
					check = false;
					MessageBox.Show(LocalResourceManager.GetString("messageErrorValidateElements"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}

				// Every save clears the closed and blocked flags and records the logged-on user as
				// the active admin user.
				mySpecificationSet.ClosedFlag = false;
				mySpecificationSet.BlockedFlag = false;
				mySpecificationSet.ActiveAdmUserId = CurrentLogonInfo.LogonId;

				if (check)
				{
					try
					{
						// The service returns the set's Id, which becomes ElementId so later saves
						// and reloads use the stored set.
						ElementId = CurrentLogonInfo.WsItem.UpdateSpecificationSet(mySpecificationSet, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);

						return true;
					}
					catch (System.Web.Services.Protocols.SoapException ex)
					{
						Cursor = Cursors.Default;
						// Same mapping of fault text to message as in LoadData, with extra cases
						// for database and data type errors.
						switch (ex.Detail["Message"].InnerText)
						{
							case "SystemClosed": MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop); break;
							case "NotLoggedOn": MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop); break;
							case "Error":
							case "SavingToDatabaseException": MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectSpecificationTypeTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop); break;
							case "InvalidDataType": MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidDataType"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information); break;
							default: MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop); break;
						}
						return false;
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				ShowGeneralError("135015", ex);
				return false;
			}
		}

		/// <summary>
		/// Clears and refills the list box with the definition titles in array order, keeping list
		/// position equal to array index for the handlers above.
		/// </summary>
		public void UpdateListBoxSpecificationValueDefinitions()
		{
			try
			{
				foreach (Control control in TabControlMain.TabPages[0].Controls)
				{
					if (control.Name == "listBoxSpecificationTypeElements")
					{
						ListBox listBoxLocal = (ListBox)control;
						listBoxLocal.Items.Clear();
						for (int i = 0; i < mySpecificationSet.ValueDefinitions.Length; i++)
						{
							SpecificationValueDefinition specificationValueDefinitionLocal = mySpecificationSet.ValueDefinitions[i];
							listBoxLocal.Items.Add(specificationValueDefinitionLocal.Title);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("135016", ex);
			}
		}

		#endregion

		#region Windows generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the container and the image list holding the up and down arrow images, and hooks
		/// the OK, Cancel and Help buttons and the Load event to the handlers of this form.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSpecificationSetDetail));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);

			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();

			// 
			// ButtonOk
			// 
			this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);

			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);

			// 
			// ButtonHelp 
			// 
			this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);

			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "icon-arrowup.png");
			this.imageList1.Images.SetKeyName(1, "icon-arrowdown.png");

			// 
			// FormSpecificationTypeDetail
			// 
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormSpecificationTypeDetail";
			this.Load += new System.EventHandler(this.FormSpecificationTypeDetail_Load);

			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
