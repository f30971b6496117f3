/*
 * A Windows Forms dialog that shows, edits and saves one item supplier record held by a web
 * service. On load it builds four tab pages of controls through base-class helpers, fills the
 * country and language lists, fetches the supplier by ElementId, then copies its fields into
 * controls found by name on each tab page. The responsible recipients and currency buttons open
 * list dialogs that change the held supplier object directly, and the change events raise
 * ModifiedFlag once LoadingFinished is true. OK validates the form, copies the control values back
 * into that same object, sends it to the service and saves attachments under the returned id,
 * while Cancel asks about unsaved changes before closing. Every handler that reads myItemSupplier
 * relies on Load having set it first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using QuaraZo.NetHirePro.UserControls.Address;
using QuaraZo.NetHirePro.UserControls.BankAccount;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Common.List;

namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.ItemSupplierDetail
{
	/// <summary>
	/// Form for viewing / updating / inserting new supplier items
	/// </summary>
	public class FormItemSupplierDetail : FormBaseEx
	{
		// --------------------------------------------------------------------------------------
		// Form elements
		// --------------------------------------------------------------------------------------
		private readonly UserControlAddress userControlAddress1 = new UserControlAddress();
		/// <summary>
		/// Address and bank account user controls are created with the form, placed on the General
		/// and Finance tabs by BuildForm, filled in Load and read back in buttonOk_Click.
		/// </summary>
		private readonly UserControlBankAccount userControlBankAccount1 = new UserControlBankAccount();
		// --------------------------------------------------------------------------------------
		// Property and component variables and instances
		// --------------------------------------------------------------------------------------
		private ItemSupplier myItemSupplier;
		// --------------------------------------------------------------------------------------
		// Global objects and variables
		// --------------------------------------------------------------------------------------
		private System.ComponentModel.IContainer components;

		/// <summary>Constructor FormItemSupplierDetail</summary>
		public FormItemSupplierDetail()
		{
			// ------------------------------------------------
			// Initialize form components
			// ------------------------------------------------
			this.InitializeComponent();
		}

		/// <summary>Executes the start up procedure on form load</summary>
		private void FormItemSupplierDetail_Load(object sender, EventArgs e)
		{
			// The outer try handles any exception that is not a SOAP fault caught below: it
			// restores layout and cursor, reports code 138001 and closes the form.
			try
			{
				// --------------------------------------------------------------------------------------
				// Set resources on from controls
				// --------------------------------------------------------------------------------------
				this.SetResources();
				// --------------------------------------------------------------------------------------
				// If we want to create a new element we deiced what rights to check
				// --------------------------------------------------------------------------------------
				if (ElementId == 0 && CurrentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.System)
				{
					// --------------------------------------------------------------------------------------
					// Display message
					// --------------------------------------------------------------------------------------
					MessageBox.Show(LocalResourceManager.GetString("messageErrorPermission"));
					// --------------------------------------------------------------------------------------
					// Close the form
					// --------------------------------------------------------------------------------------
					this.Close();
				}
				else
				{
					// --------------------------------------------------------------------------------------
					// Define local variables
					// --------------------------------------------------------------------------------------
					int TabPageIndex = 0;

					// --------------------------------------------------------------------------------------
					// Set cursor status
					// --------------------------------------------------------------------------------------
					this.Cursor = Cursors.WaitCursor;

					// Layout is suspended and the form hidden while controls are built and filled,
					// so the user does not see partial content; both are undone on the success
					// path and again in the SOAP catch below.
					this.SuspendLayout();
					this.Visible = false;

					// --------------------------------------------------------------------------------------
					// Build and update the form
					// --------------------------------------------------------------------------------------
					this.BuildForm();
					// BuildForm above must run before this and every data step below, because the
					// language combo, the field loops and the attachment control are all looked up
					// on the tab pages it creates.
					this.UpdateForm();

					// --------------------------------------------------------------------------------------
					// Get countries
					// --------------------------------------------------------------------------------------
					if (this.DataGetCountries() == false)
					{
						// A false return means the country list came back empty, a SOAP fault
						// occurred or an exception was reported; the helper has already shown its
						// message, so only the close is left to do here.
						this.Close();
					}

					// ---------------------------------------------------------------------------------------------
					// Get default language list
					// ---------------------------------------------------------------------------------------------
					if (this.DataGetDefaultLanguages() == false)
					{
						// DataGetDefaultLanguages returns false when the base DataGetLanguages
						// call fails or when an exception is reported as 138012.
						this.Close();
					}

					// --------------------------------------------------------------------------------------
					// Get supplier item from Webservice server
					// --------------------------------------------------------------------------------------
					try
					{
						// --------------------------------------------------------------------------------------
						// Get supplier item from Webservice server
						// --------------------------------------------------------------------------------------
						myItemSupplier = CurrentLogonInfo.WsNh.GetItemSupplier(ElementId,CurrentLogonInfo.UniqueHandle);

						// ElementId 0 means a new supplier, which the check above only allows for
						// a System business partner; the object returned for id 0 is still used as
						// the starting record, but only an existing supplier sets the base
						// ElementNumber and ElementTitle.
						if (ElementId > 0)
						{
							ElementNumber = myItemSupplier.ElementNumber;
							ElementTitle = myItemSupplier.Title;
						}
						// The caption becomes the resource title plus the supplier title,
						// replacing the plain caption that BuildForm set; for a new supplier the
						// title part is whatever the service returned for id 0.
						this.Text = LocalResourceManager.GetString("DialogTitle") + ": " + myItemSupplier.Title;

						// --------------------------------------------------------------------------------------
						// Get controls data
						//
						// Tabpage 1 - General
						// --------------------------------------------------------------------------------------
						TabPageIndex = 0;
						// Controls are matched by the input names passed to AddControlToForm in
						// BuildForm; a control renamed there simply stops being filled, because
						// names that match no case fall through the switch.
						foreach (Control ElementControl in TabControlMain.TabPages[TabPageIndex].Controls)
						{
							switch (ElementControl.Name)
							{
								case "textBoxNumber": ElementControl.Text = myItemSupplier.ElementNumber; break;
								case "textBoxTitle": ElementControl.Text = myItemSupplier.Title; break;
								case "textBoxCVR": ElementControl.Text = myItemSupplier.CVRNumber; break;
								case "textBoxEAN": ElementControl.Text = myItemSupplier.EANNumber; break;
								// Line breaks in the stored description are converted from "\n" to
								// "\r\n" so that the multiline TextBox shows them as separate
								// lines; on save only Trim is applied, so the text goes back with
								// "\r\n".
								case "textBoxDescription": ElementControl.Text = myItemSupplier.Description.Replace("\n","\r\n"); break;
								case "textBoxExternalNumber": ElementControl.Text = myItemSupplier.ExternalNumber; break;
								case "comboBoxDefaultLanguage":
								{
									ComboBox tmpComboBox = (ComboBox)ElementControl;

									// Combo items were added by DataGetDefaultLanguages in the
									// same order as Languages, so an index in Languages is also
									// the combo index. Example: if Languages[2].Id equals the
									// supplier's language id, SelectedIndex becomes 2. If no entry
									// matches, the selection stays unchanged.
									if (myItemSupplier.Language.ElementId > 0)
									{
										for (int x = 0; x < Languages.Length; x++)
										{
											if (Languages[x].Id == myItemSupplier.Language.ElementId)
											{
												tmpComboBox.SelectedIndex = x;
											}
										}
									}
									else
									{
										// A language id of 0 or less selects the first entry; on
										// an empty language list this assignment throws, and the
										// exception is reported by the outer catch as 138001.
										tmpComboBox.SelectedIndex = 0;
									}
									break;
								}
								case "comboBoxHidden":
								{
									ComboBox tmpComboBox = (ComboBox)ElementControl;

									// comboBoxHidden gets exactly two items in BuildForm, the "no"
									// text at index 0 and the "yes" text at index 1, so HiddenFlag
									// true maps to index 1; buttonOk_Click applies the reverse
									// mapping.
									if (myItemSupplier.HiddenFlag == true)
									{
										tmpComboBox.SelectedIndex = 1;
									}
									else
									{
										tmpComboBox.SelectedIndex = 0;
									}
									break;
								}								
							}
						}
						// --------------------------------------------------------------------------------------
						// Tabpage 1 - General (address)
						// --------------------------------------------------------------------------------------
						userControlAddress1.Address1 = myItemSupplier.Address.Address1;
						userControlAddress1.Address2 = myItemSupplier.Address.Address2;
						// ZipcodeId carries the zip code element id, while Zipcode and City only
						// display its number and title.
						userControlAddress1.ZipcodeId = myItemSupplier.Address.ZipCode.ElementId;
						userControlAddress1.Zipcode = myItemSupplier.Address.ZipCode.ElementNumber;
						userControlAddress1.City = myItemSupplier.Address.ZipCode.Title;
						userControlAddress1.CountryId = myItemSupplier.Address.Country.ElementId;
						userControlAddress1.Phone = myItemSupplier.Address.Phone;
						userControlAddress1.Fax = myItemSupplier.Address.Fax;
						userControlAddress1.Mobile = myItemSupplier.Address.Mobile;
						userControlAddress1.Email = myItemSupplier.Address.Email;
						userControlAddress1.Homepage = myItemSupplier.Address.Homepage;
						userControlAddress1.Contact = myItemSupplier.Address.Contact;
						// Called once CountryId is assigned; DataGetCountries already filled
						// CountryList and called it, so the combo is refreshed here with both the
						// list and the supplier's country id in place.
						userControlAddress1.UpdateComboBoxCountry();


						// --------------------------------------------------------------------------------------
						// Tabpage 2 - Finance
						// --------------------------------------------------------------------------------------
						TabPageIndex = 1;
						// The Finance tab shows the currency only as a label; its id lives in
						// myItemSupplier.Currency and changes only through the buttonCurrency
						// dialog in ButtonClick.
						foreach (Control ElementControl in TabControlMain.TabPages[TabPageIndex].Controls)
						{
							switch (ElementControl.Name)
							{
								case "labelCurrency": ElementControl.Text = myItemSupplier.Currency.Title; break;
							}
						}

						// --------------------------------------------------------------------------------------
						// Tabpage 2 - Finance (bank account)
						// --------------------------------------------------------------------------------------
						userControlBankAccount1.PrimaryRegNumber = myItemSupplier.BankAccount.PrimaryBankRegistrationNumber;
						// The six bank account values map one to one onto the control;
						// buttonOk_Click copies the same six properties back in the same pairing.
						userControlBankAccount1.PrimaryAccountNumber = myItemSupplier.BankAccount.PrimaryBankAccountNumber;
						userControlBankAccount1.PrimaryTitle = myItemSupplier.BankAccount.PrimaryBankTitle;
						userControlBankAccount1.SecondaryRegNumber = myItemSupplier.BankAccount.SecondaryBankRegistrationNumber;
						userControlBankAccount1.SecondaryAccountNumber = myItemSupplier.BankAccount.SecondaryBankAccountNumber;
						userControlBankAccount1.SecondaryTitle = myItemSupplier.BankAccount.SecondaryBankTitle;

						// ---------------------------------------------------------------------------------------------
						// Get and update attachments control
						// ---------------------------------------------------------------------------------------------
						if (this.DataGetAttachments(EnumObjectTypes.ItemSupplier,ElementId) == false)
						{
							// For a new supplier DataGetAttachments skips the service and returns
							// true, so this close only follows a reported SystemClosed,
							// NotLoggedOn or Error fault, or an exception, for an existing
							// supplier.
							this.Close();
						}

						// ---------------------------------------------------------------------------------------------
						// History tabpage
						// ---------------------------------------------------------------------------------------------
						this.HistoryControl.CreatedBy = myItemSupplier.CreatedByString;
						this.HistoryControl.CreatedTimeStamp = myItemSupplier.CreatedString;
						this.HistoryControl.LastModifiedBy = myItemSupplier.LastModifiedByString;
						this.HistoryControl.LastModifiedTimeStamp = myItemSupplier.LastModifiedString;

						// --------------------------------------------------------------------------------------
						// Set form status as finished loading
						// --------------------------------------------------------------------------------------
						LoadingFinished = true;

						// --------------------------------------------------------------------------------------
						// Set cursor status, resume layout and make form visible
						// --------------------------------------------------------------------------------------
						this.ResumeLayout(false);
						// LoadingFinished was set just above, after every control was filled, so
						// the TextChanged and SelectedIndexChanged events raised while filling did
						// not mark the form as modified.
						this.Visible = true;
						this.Cursor = Cursors.Default;

						// --------------------------------------------------------------------------------------
						// Focus first control (The textbox with number)
						// --------------------------------------------------------------------------------------
						TabControlMain.TabPages[0].Controls[1].Focus();
					}
					catch (SoapException WebServiceException)
					{
						// SOAP faults from GetItemSupplier land here, and the form is made visible
						// again so that the message box has a visible owner state before closing.
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;

						// The text of the fault's Detail child element "Message" selects the
						// message; if that child is missing, InnerText is read on null and the
						// outer catch reports 138001 instead.
						switch (WebServiceException.Detail["Message"].InnerText)
						{
							case "SystemClosed":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "ObjectLocked":
								// A locked object is shown with an information icon rather than an
								// error icon, unlike the other cases.
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
								break;
							case "Error":
								// The "Error" case joins ObjectItemHolderTitle and the general
								// get-error text into one message.
								MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemHolderTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							default:
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
						// Reached for every fault code, including unrecognised ones, so a failed
						// fetch never leaves the form open.
						this.Close();
					}
				}
			}
			catch (Exception ex)
			{
				// Visibility is left as it was because the form closes right after the error is
				// shown.
				this.ResumeLayout(false);
				this.Cursor = Cursors.Default;
				this.ShowGeneralError("138001",ex);
				this.Close();
			}
		}

		/// <summary>Build the form layout</summary>
		private void BuildForm()
		{
			// Exceptions here are reported as 138002 but not rethrown, so Load continues with
			// whatever controls were added before the failure.
			try
			{
				// --------------------------------------------------------------------------------------
				// Set initial form size
				// --------------------------------------------------------------------------------------
				this.ResizeForm(2,472);

				// --------------------------------------------------------------------------------------
				// Set Caption
				// --------------------------------------------------------------------------------------
				this.Text = LocalResourceManager.GetString("DialogTitle");
				// Form_Closing is attached here rather than in InitializeComponent; BuildForm runs
				// once per Load, so exactly one handler is attached.
				this.Closing += new CancelEventHandler(this.Form_Closing);

				// --------------------------------------------------------------------------------------
				// Add tabs
				// --------------------------------------------------------------------------------------
				int TabPageIndex = 0;
				int ControlPanelIndex = 0;
				// Tab pages are cleared and rebuilt in a fixed order; the trailing numbers 0 to 3
				// are the TabPageIndex values used below, and Load, ButtonClick and
				// DataGetDefaultLanguages address pages 0 and 1 by these same indexes.
				this.TabControlMain.TabPages.Clear();
				this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle"))); // 0
				this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageFinanceTitle"))); // 1
				this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageAttachmentTitle"))); // 2
				this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle"))); // 3

				// --------------------------------------------------------------------------------------
				// Initiate variables
				// --------------------------------------------------------------------------------------
				TabPageIndex = 0;
				ControlPanelIndex = 0;
				// curVerticalPos is the running vertical position used by the Add helpers; it is
				// reset to 0 at the start of every tab page and panel so that each one stacks its
				// controls from the top.
				this.curVerticalPos = 0;

				// --------------------------------------------------------------------------------------
				// General
				// --------------------------------------------------------------------------------------
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelNumber", LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", "", defaultInputWidth, 0, 50, false, true, TabPageIndex, ControlPanelIndex, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitle", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", defaultInputWidth, 0, 50, false, true, TabPageIndex, ControlPanelIndex, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelCVR", LocalResourceManager.GetString("LabelCVR"), "textBoxCVR", "", defaultInputWidth, 0, 50, false, true, TabPageIndex, ControlPanelIndex, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelEANCaption", LocalResourceManager.GetString("LabelEAN"), "textBoxEAN", "", defaultInputWidth, 0, 50, false, true, TabPageIndex, ControlPanelIndex, true);
				// Description is the only text box passed 116, 0 and true in place of 0, 50 and
				// false, so it is laid out differently from the single-line fields around it.
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelDescription", LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", defaultInputWidth, 116, 0, true, true, TabPageIndex, ControlPanelIndex, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelExternalNumber", LocalResourceManager.GetString("LabelExternalNumber"), "textBoxExternalNumber", "", defaultInputWidth, 0, 50, false, true, TabPageIndex, ControlPanelIndex, true);
				this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabPageIndex, ControlPanelIndex, true);
				// buttonResponsibleRecipients is handled by the ButtonClick override, which
				// dispatches on this name; the blank separators on either side only add vertical
				// space.
				this.AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonResponsibleRecipients", LocalResourceManager.GetString("LabelButtonResponsibleRecipients"), defaultInputWidth, 0, 0, false, true, TabPageIndex, ControlPanelIndex, true);
				this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabPageIndex, ControlPanelIndex, true);
				// comboBoxDefaultLanguage starts with no items; DataGetDefaultLanguages fills it
				// after BuildForm, and Load then selects the supplier's language.
				this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelDefaultLanguageCaption", LocalResourceManager.GetString("LabelDefaultLanguage"), "comboBoxDefaultLanguage", "", defaultInputWidth, 0, 0, false, true, TabPageIndex, ControlPanelIndex, true);
				// comboBoxHidden gets its two fixed items at the end of this method.
				this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", defaultInputWidth, 0, 0, false, true, TabPageIndex, ControlPanelIndex, true);

				// --------------------------------------------------------------------------------------
				// Address
				// --------------------------------------------------------------------------------------
				ControlPanelIndex = 1;
				// The address control goes into panel 1 of the General tab, so its vertical
				// position starts again from 0 independently of panel 0.
				this.curVerticalPos = 0;
				this.AddAddressControl(this.userControlAddress1,"userControlAddress1",ControlPanelIndex, 0, TabPageIndex);
				this.curVerticalPos = this.curVerticalPos + 12;
				this.curVerticalPos = this.curVerticalPos + 8;
				// Only ButtonClickedId 2 (zip code lookup) does work in this handler; every other
				// id merely resets the cursor.
				this.userControlAddress1.ButtonClicked += new ButtonClickedEventHandler(this.userControlAddress1_ButtonClicked);

				// --------------------------------------------------------------------------------------
				// Finance
				// --------------------------------------------------------------------------------------
				TabPageIndex = 1;
				ControlPanelIndex = 0;
				this.curVerticalPos = 0;
				// labelCurrency starts with the placeholder text "(currency)", which Load replaces
				// with the supplier's currency title and ButtonClick replaces after a new
				// selection.
				this.AddControlToForm(EnumFormControlTypes.Label, "labelCurrencyCaption2", LocalResourceManager.GetString("LabelCurrency"), "labelCurrency", "(currency)", 0, 0, 0, false, true, TabPageIndex, ControlPanelIndex, true);
				// buttonCurrency opens the currency selection handled in ButtonClick; until a
				// currency with a non-zero id is set, buttonOk_Click refuses to save.
				this.AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonCurrency", LocalResourceManager.GetString("LabelButtonCurrency"), defaultInputWidth, 0, 0, false, true, TabPageIndex, ControlPanelIndex, true);
				// --------------------------------------------------------------------------------------
				// Bank account
				// --------------------------------------------------------------------------------------
				ControlPanelIndex = 1;
				this.curVerticalPos = 0;
				// The bank account control sits in panel 1 of the Finance tab, beside the currency
				// controls in panel 0.
				this.AddBankAccountControl(this.userControlBankAccount1,"userControlBankAccount1",ControlPanelIndex, 0, TabPageIndex);

				// --------------------------------------------------------------------------------------
				// Attachments
				// --------------------------------------------------------------------------------------
				TabPageIndex = 2;
				ControlPanelIndex = 0;
				this.curVerticalPos = 0;
				// The attachments control on tab 2 is filled later by DataGetAttachments through
				// AttachmentControl and saved by DataSaveAttachments in buttonOk_Click.
				this.AddAttachmentsControl("userControlAttachment1", 1, 0, TabPageIndex);

				// --------------------------------------------------------------------------------------
				// History
				// --------------------------------------------------------------------------------------
				TabPageIndex = 3;
				ControlPanelIndex = 0;
				this.curVerticalPos = 0;
				// The history control on tab 3 receives the created and modified texts in Load
				// through HistoryControl.
				this.AddHistoryControl("userControlHistory1", 1, 0, TabPageIndex);

				// ---------------------------------------------------------------------------------------------
				// Set combobox strings initially
				// ---------------------------------------------------------------------------------------------
				foreach (Control ControlElement in TabControlMain.TabPages[0].Controls)
				{
					// Only comboBoxHidden gets fixed items here; the language combo has to wait
					// for the service data.
					switch (ControlElement.Name)
					{
						case "comboBoxHidden":
						{
							ComboBox Combobox = (ComboBox)ControlElement;

							// Clearing first keeps exactly two items, which the index mapping 0
							// for no and 1 for yes in Load and buttonOk_Click depends on.
							Combobox.Items.Clear();
							Combobox.Items.Add(LocalResourceManager.GetString("comboBoxHiddenNo"));
							Combobox.Items.Add(LocalResourceManager.GetString("comboBoxHiddenYes"));

							// Index 0, not hidden, is the default; this form has not yet set
							// LoadingFinished, so the resulting SelectedIndexChanged does not mark
							// the form modified.
							Combobox.SelectedIndex = 0;
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// The error is reported without closing, leaving the decision to continue with
				// Load.
				ShowGeneralError("138002",ex);
			}
		}

		#region Events

		/// <summary>
		/// Overrides the base handler for buttons added through AddControlToForm and dispatches on
		/// the button name. ModifiedFlag is set for every click, even when the dialog that follows
		/// is cancelled.
		/// </summary>
		public override void ButtonClick(object sender, EventArgs e)
		{
			try
			{
				// --------------------------------------------------------------------------------------
				// Set modified flag
				// --------------------------------------------------------------------------------------
				ModifiedFlag = true;

				// --------------------------------------------------------------------------------------
				// Get values depending on control
				// --------------------------------------------------------------------------------------
				Button ElementControl = sender as Button;

				// sender as Button yields null for a non-Button sender, so reading Name would
				// throw and the catch would report 138003.
				switch (ElementControl.Name)
				{
					case "buttonResponsibleRecipients":
					{
						// ---------------------------------------------------------------------------------------------
						// Select responsible recipients
						// ---------------------------------------------------------------------------------------------
						FormList frmList = new FormList();

						// The using block disposes the list dialog once ShowDialog returns and its
						// results have been read.
						using (frmList)
						{
							frmList.CurrentLogonInfo = CurrentLogonInfo;
							frmList.ListType = EnumFormListTypes.ResponsibleRecipients;
							frmList.CaptionText = string.Format("{0} {1}",LocalResourceManager.GetString("messageSelectResponsibleRecipients"),this.myItemSupplier.Title);
							frmList.SelectOnlyFlag = false;
							frmList.ShowAddRemoveFlag = true;
							frmList.AllowNewFlag = true;
							frmList.AllowModifyFlag = false;
							frmList.AllowDeleteFlag = true;
							// The list is scoped to this supplier by business partner type and id;
							// for a new supplier that id is whatever the service returned for id
							// 0.
							frmList.OverriddenBusinessPartnerType = WebReferenceItem.EnumBusinessPartnerTypes.ItemSupplier;
							frmList.OverriddenBusinessPartnerId = this.myItemSupplier.ElementId;

							// ---------------------------------------------------------------------------------------------
							// Fill list with assigned objects
							// ---------------------------------------------------------------------------------------------
							ArrayList tmpList = new ArrayList();
							
							// The current recipients are copied into an ArrayList handed over as
							// AdditionalData, which the dialog edits through its add and remove
							// functions.
							foreach (AdmUserElement responsibleRecipient in this.myItemSupplier.ResponsibleRecipients)
							{
								tmpList.Add(responsibleRecipient);
							}

							frmList.AdditionalData = tmpList;

							// ---------------------------------------------------------------------------------------------
							// Show form
							// ---------------------------------------------------------------------------------------------
							frmList.ShowDialog();
							// Only on OK is the recipient array replaced wholesale by the list
							// contents, in the same order; for example three entries give a new
							// array of length 3. Cancel leaves the array untouched. The change is
							// only sent to the service when OK is pressed on this form.
							if (frmList.SelectedOkFlag == true)
							{
								this.myItemSupplier.ResponsibleRecipients = new AdmUserElement[frmList.AdditionalData.Count];
								for (int i = 0; i < frmList.AdditionalData.Count; i++)
								{
									// Each entry is cast back to AdmUserElement; an entry of any
									// other type throws InvalidCastException, reported as 138003.
									this.myItemSupplier.ResponsibleRecipients[i] = (AdmUserElement)frmList.AdditionalData[i];
								}
							}
						}
						break;
					}
					case "buttonCurrency":
					{
						// ---------------------------------------------------------------------------------------------
						// Currency
						// ---------------------------------------------------------------------------------------------
						FormList frmList = new FormList();

						// The currency list is select-only with new, modify and delete all
						// switched off, so the user can only choose an existing currency.
						using (frmList)
						{
							// ---------------------------------------------------------------------------------------------
							// Initialize variables
							// ---------------------------------------------------------------------------------------------
							frmList.CurrentLogonInfo = CurrentLogonInfo;
							frmList.ListType = EnumFormListTypes.Currencies;
							frmList.SelectOnlyFlag = true;
							frmList.AllowNewFlag = false;
							frmList.AllowModifyFlag = false;
							frmList.AllowDeleteFlag = false;

							// ---------------------------------------------------------------------------------------------
							// Show form
							// ---------------------------------------------------------------------------------------------
							frmList.ShowDialog();
							if (frmList.SelectedOkFlag == true)
							{
								// Id, title and short title are written into the existing Currency
								// object in place; buttonOk_Click later checks that this id is not
								// 0.
								this.myItemSupplier.Currency.ElementId = frmList.ElementId;
								this.myItemSupplier.Currency.Title = frmList.ElementTitle;
								this.myItemSupplier.Currency.ShortTitle = frmList.ElementSubTitle;

								// ---------------------------------------------------------------------------------------------
								// Update the label text of the chosen currency
								// ---------------------------------------------------------------------------------------------
								foreach (Control ControlElement in TabControlMain.TabPages[1].Controls)
								{
									// The label is found by name on tab page 1, where BuildForm
									// placed it.
									if (ControlElement.Name == "labelCurrency")
									{
										Label currency = (Label)ControlElement;
										currency.Text = this.myItemSupplier.Currency.Title;
									}
								}
							}
						}
						// Button names that match no case only set ModifiedFlag.
						break;
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("138003",ex);
			}
		}

		/// <summary>
		/// Every text box change marks the form modified once loading has finished; the switch has
		/// only a default branch, so all names are treated alike.
		/// </summary>
		public override void TextBoxTextChanged(object sender, EventArgs e)
		{
			try
			{
				if (LoadingFinished == true)
				{
					// --------------------------------------------------------------------------------------
					// Get values depending on control
					// --------------------------------------------------------------------------------------
					TextBox ElementControl = sender as TextBox;

					switch (ElementControl.Name)
					{
						default:
						{
							ModifiedFlag = true;
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("138004",ex);
			}
		}

		/// <summary>
		/// Works like TextBoxTextChanged for combo boxes, including the selections made by Load and
		/// BuildForm before LoadingFinished is set, which are ignored.
		/// </summary>
		public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// --------------------------------------------------------------------------------------
				// Get values depending on control
				// --------------------------------------------------------------------------------------
				ComboBox ElementControl = sender as ComboBox;

				switch (ElementControl.Name)
				{
					default:
					{
						if (LoadingFinished == true)
						{
							ModifiedFlag = true;
						}
						break;
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("138005",ex);
			}
		}

		/// <summary>
		/// Marks the form modified for any check box change after loading; changes raised before
		/// LoadingFinished is set are ignored.
		/// </summary>
		public override void CheckBoxCheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (LoadingFinished == true)
				{
					ModifiedFlag = true;
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("138006",ex);
			}
		}

		/// <summary>
		/// Handles buttons inside the address control; e.SelectedItemTitle and e.SelectedItemId are
		/// passed to the zip code lookup.
		/// </summary>
		private void userControlAddress1_ButtonClicked(object sender, ButtonClickedEventArgs e)
		{
			try
			{
				// --------------------------------------------------------------------------------------
				// Set cursor status
				// --------------------------------------------------------------------------------------
				this.Cursor = Cursors.WaitCursor;

				switch (e.ButtonClickedId)
				{
					// Id 2 is the zip code lookup, as its own comment states; this is the only id
					// acted upon.
					case 2: // Find Zipcode
					{
						try
						{
							// ---------------------------------------------------------------------------------------------
							// Get list of zipcodes with webservice server
							// ---------------------------------------------------------------------------------------------
							ZipCodeElement[] tmpElements = CurrentLogonInfo.WsNh.GetListOfZipCodes(e.SelectedItemTitle,"",e.SelectedItemId,false,CurrentLogonInfo.UniqueHandle);

							// An empty result shows a message and returns early, so the cursor is
							// reset first because the reset further down would be skipped.
							if (tmpElements.Length == 0)
							{
								this.Cursor = Cursors.Default;
								MessageBox.Show(LocalResourceManager.GetString("messageErrorZipCode"));
								return;
							}
							else
							{
								// The first match is taken even when the service returns several
								// zip codes.
								this.userControlAddress1.ZipcodeId = tmpElements[0].Id;
								this.userControlAddress1.Zipcode = tmpElements[0].Number;
								this.userControlAddress1.City = tmpElements[0].Title;
							}
						}
						catch (SoapException WebServiceException)
						{
							this.Cursor = Cursors.Default;

							// Same fault mapping as in Load but without an ObjectLocked case, so a
							// lock fault shows the unknown-error message.
							switch (WebServiceException.Detail["Message"].InnerText)
							{
								case "SystemClosed":
									MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "NotLoggedOn":
									MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "Error":
									MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectZipCodeTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								default:
									MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
							}
						}
						// Reached after a successful lookup or a handled SOAP fault.
						this.Cursor = Cursors.Default;
						break;
					}
					default:
					{
						this.Cursor = Cursors.Default;
						break;
					}					
				}
			}
			catch (Exception ex)
			{
				// Any other exception is reported as 138007 after the cursor is restored.
				this.Cursor = Cursors.Default;
				this.ShowGeneralError("138007",ex);
			}
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens help using the form's HelpNamespace and HelpTopicTitle.
				Help.ShowHelp(this,this.HelpNamespace,HelpTopicTitle);
			}
			catch (Exception ex)
			{
				ShowGeneralError("138008",ex);
			}
		}

		/// <summary>
		/// Validates the form, writes control values into myItemSupplier, sends it to the service
		/// and closes only on success; any failure leaves the form open for correction.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			try
			{
				// --------------------------------------------------------------------------------------
				// Check form validation
				// --------------------------------------------------------------------------------------
				bool ValidationFlag = true;

				// A currency id of 0 means none has been chosen; the control values are then not
				// read at all. Example: a new supplier whose template has currency id 0 cannot be
				// saved until buttonCurrency is used.
				if (this.myItemSupplier.Currency.ElementId == 0)
				{
					ValidationFlag = false;
					MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationCurrency"),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
				}

				// --------------------------------------------------------------------------------------
				// Get controls data
				//
				// Tabpage 1 - General
				// --------------------------------------------------------------------------------------
				if (ValidationFlag == true)
				{
					// The loop keeps going after a failed field, so both the number and title
					// messages can appear, and the valid fields are still written into
					// myItemSupplier even though nothing is sent.
					foreach (Control ControlElement in TabControlMain.TabPages[0].Controls)
					{
						switch (ControlElement.Name)
						{
							case "textBoxNumber":
							{
								// Trim makes a whitespace-only value count as empty, and the
								// trimmed value is what gets stored.
								if (ControlElement.Text.Trim().Length == 0)
								{
									ValidationFlag = false;
									MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelNumber"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
								else this.myItemSupplier.ElementNumber = ControlElement.Text.Trim();
								break;
							}
							case "textBoxTitle":
							{
								if (ControlElement.Text.Trim().Length == 0)
								{
									ValidationFlag = false;
									MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
								else this.myItemSupplier.Title = ControlElement.Text.Trim();
								break;
							}
							case "textBoxCVR": this.myItemSupplier.CVRNumber = ControlElement.Text.Trim(); break;
							case "textBoxEAN": this.myItemSupplier.EANNumber = ControlElement.Text.Trim(); break;
							case "textBoxDescription": this.myItemSupplier.Description = ControlElement.Text.Trim(); break;
							case "textBoxExternalNumber": this.myItemSupplier.ExternalNumber = ControlElement.Text.Trim(); break;
							case "comboBoxDefaultLanguage":
							{
								ComboBox tmpComboBox = (ComboBox)ControlElement;
								// SelectedIndex -1, for example when Load found no matching
								// language, stores language id 0.
								if (tmpComboBox.SelectedIndex > -1)
								{
									// This relies on the combo items being in the same order as
									// Languages, as DataGetDefaultLanguages adds them.
									LanguageElement tmpLanguageElement = (LanguageElement)Languages[tmpComboBox.SelectedIndex];
									this.myItemSupplier.Language.ElementId = tmpLanguageElement.Id;
								}
								else this.myItemSupplier.Language.ElementId = 0;
								break;
							}
							case "comboBoxHidden":
							{
								ComboBox comboBoxHidden = (ComboBox)ControlElement;
								// Index 1 is the "yes" item added in BuildForm; any other index,
								// including -1, stores false.
								if (comboBoxHidden.SelectedIndex == 1)
								{
									this.myItemSupplier.HiddenFlag = true;
								}
								else
								{
									this.myItemSupplier.HiddenFlag = false;
								}
								break;
							}
						}
					}
				}

				// --------------------------------------------------------------------------------------
				// Update element...
				// --------------------------------------------------------------------------------------
				if (ValidationFlag == true)
				{
					// --------------------------------------------------------------------------------------
					// Set cursor status
					// --------------------------------------------------------------------------------------
					this.Cursor = Cursors.WaitCursor;

					// --------------------------------------------------------------------------------------
					// Address
					// --------------------------------------------------------------------------------------
					myItemSupplier.ClosedFlag = false;
					// Both flags are set to false on every save from this form, whatever their
					// values were when the supplier was fetched.
					myItemSupplier.BlockedFlag = false;
					myItemSupplier.Address.Address1 = userControlAddress1.Address1;
					myItemSupplier.Address.Address2 = userControlAddress1.Address2;
					// The zip code is identified by ZipcodeId; City is also copied into
					// ZipCode.Title.
					myItemSupplier.Address.ZipCode.ElementId = userControlAddress1.ZipcodeId;
					myItemSupplier.Address.ZipCode.Title = userControlAddress1.City;
					myItemSupplier.Address.Country.ElementId = userControlAddress1.CountryId;
					myItemSupplier.Address.Phone = userControlAddress1.Phone;
					myItemSupplier.Address.Fax = userControlAddress1.Fax;
					myItemSupplier.Address.Mobile = userControlAddress1.Mobile;
					myItemSupplier.Address.Email = userControlAddress1.Email;
					myItemSupplier.Address.Homepage = userControlAddress1.Homepage;
					myItemSupplier.Address.Contact = userControlAddress1.Contact;

					// --------------------------------------------------------------------------------------
					// Bank account
					// --------------------------------------------------------------------------------------
					myItemSupplier.BankAccount.PrimaryBankRegistrationNumber = userControlBankAccount1.PrimaryRegNumber;
					myItemSupplier.BankAccount.PrimaryBankAccountNumber = userControlBankAccount1.PrimaryAccountNumber;
					myItemSupplier.BankAccount.PrimaryBankTitle = userControlBankAccount1.PrimaryTitle;
					myItemSupplier.BankAccount.SecondaryBankRegistrationNumber = userControlBankAccount1.SecondaryRegNumber;
					myItemSupplier.BankAccount.SecondaryBankAccountNumber = userControlBankAccount1.SecondaryAccountNumber;
					myItemSupplier.BankAccount.SecondaryBankTitle = userControlBankAccount1.SecondaryTitle;

					// --------------------------------------------------------------------------------------
					// Update item supplier
					// --------------------------------------------------------------------------------------
					this.myItemSupplier.ActiveAdmUserId = CurrentLogonInfo.LogonId;

					// UpdateItemSupplier returns the supplier's id; it is stored in ElementId, so
					// a new supplier gets its new id here before its attachments are saved.
					try
					{
						// ---------------------------------------------------------------------------------------------
						// Update item supplier on webservice
						// ---------------------------------------------------------------------------------------------
						ElementId = CurrentLogonInfo.WsNh.UpdateItemSupplier(myItemSupplier,CurrentLogonInfo.UniqueHandle);

						// ---------------------------------------------------------------------------------------------
						// Save attachments on webservice
						// ---------------------------------------------------------------------------------------------
						if (ElementId != 0)
						{
							// Attachments are saved only when the returned id is non-zero, and
							// under that id, so they attach to the record just created or updated.
							this.DataSaveAttachments(EnumObjectTypes.ItemSupplier,ElementId);
						}
					}
					catch (SoapException WebServiceException)
					{
						// The cursor is reset before any message box so that it is not left
						// waiting while the user reads the message.
						this.Cursor = Cursors.Default;

						switch (WebServiceException.Detail["Message"].InnerText)
						{
							case "SystemClosed":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "ObjectLocked":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
								break;
							case "Error":
							// Both codes show the same update-error message.
							case "SavingToDatabaseException":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemHolderTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							// Invalid address, bank account, currency, opening hours and duplicate
							// number faults each use a form-specific resource text and the
							// information icon.
							case "InvalidAddressId":
								MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidAddress"),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Information);
								break;
							case "InvalidBankAccountId":
								MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidBankAccount"),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Information);
								break;
							case "InvalidCurrencyId":
								MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Information);
								break;
							case "InvalidOpeningHoursStandardId":
								MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidOpeningHoursStandard"),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Information);
								break;
							case "ElementNumberAllreadyExist":
								MessageBox.Show(LocalResourceManager.GetString("messageErrorElementNumberAllreadyExist"),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Information);
								break;
							default:
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
						// Returning here skips the close, so the user can correct the data and
						// press OK again.
						return;
					}

					// --------------------------------------------------------------------------------------
					// Set cursor back to normal and close the form
					// --------------------------------------------------------------------------------------
					this.Cursor = Cursors.Default;
					// Closes only after a successful update; the cursor reset below only runs when
					// validation failed.
					this.Close();
				}

				// --------------------------------------------------------------------------------------
				// Set cursor back to normal
				// --------------------------------------------------------------------------------------
				this.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				ShowGeneralError("138009",ex);
			}
		}

		/// <summary>
		/// Asks about saving only when ModifiedFlag is set. Yes runs the OK path, which closes only
		/// on success; No closes without saving; the Cancel choice leaves the form open.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			try
			{
				// --------------------------------------------------------------------------------------
				// Ask whether to save changes
				// --------------------------------------------------------------------------------------
				if (this.ModifiedFlag == true)
				{
					DialogResult result = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText,CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					// Yes reuses buttonOk_Click with the same sender and event arguments, so
					// validation messages can appear and stop the close.
					if (result == System.Windows.Forms.DialogResult.Yes)
					{
						// --------------------------------------------------------------------------------------
						// Save data
						// --------------------------------------------------------------------------------------
						this.buttonOk_Click(sender,e);
					}
					else if (result == System.Windows.Forms.DialogResult.No)
					{
						this.Close();
					}
				}
				else
				{
					this.Close();
				}
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				ShowGeneralError("138010",ex);
			}
		}

		#endregion
		
		private void Form_Closing(object sender, CancelEventArgs e)
		{
			try
			{
				// ---------------------------------------------------------------------------------------------
				// On Form Closing
				// ---------------------------------------------------------------------------------------------
				if (this.myItemSupplier != null)
				{
					long tmpHolderId = this.myItemSupplier.ElementId;
				}
			}
			catch (Exception ex)
			{
				// Any exception here is reported as 138011 and does not cancel the close.
				ShowGeneralError("138011",ex);
			}
		}

		// --------------------------------------------------------------------------------------
		// WEB SERVICE
		// --------------------------------------------------------------------------------------

		/// <summary>Get list of languages from Webservice server for ComboBoxDefaultLanguage</summary>
		private bool DataGetDefaultLanguages()
		{
			// Builds the language combo from the Languages list that DataGetLanguages fills;
			// returns false if that call fails.
			try
			{
				// --------------------------------------------------------------------------------------
				// Get list of languages from Webservice server
				// --------------------------------------------------------------------------------------
				if (this.DataGetLanguages() == true)
				{
					// --------------------------------------------------------------------------------------
					// Add to Combobox
					// --------------------------------------------------------------------------------------
					foreach (Control ElementControl in TabControlMain.TabPages[0].Controls)
					{
						// Items are added in Languages order, which the index mapping in Load and
						// buttonOk_Click relies on.
						if (ElementControl.Name == "comboBoxDefaultLanguage")
						{
							ComboBox comboDefaultLanguage = (System.Windows.Forms.ComboBox)ElementControl;
							comboDefaultLanguage.Items.Clear();

							foreach (LanguageElement tmpLanguage in this.Languages)
							{
								// The combo shows each language's TitleInNativeLanguage, so two
								// languages with the same native title would appear as two
								// identical items.
								comboDefaultLanguage.Items.Add(tmpLanguage.TitleInNativeLanguage);
							}
						}
					}
					// Returns true even when the combo is not found, once the languages themselves
					// were loaded.
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				ShowGeneralError("138012",ex);
				return false;
			}
		}

		/// <summary>Get list of countries data from webservice</summary>
		private bool DataGetCountries()
		{
			try
			{
				// --------------------------------------------------------------------------------------
				// Set cursor status
				// --------------------------------------------------------------------------------------
				this.Cursor = Cursors.WaitCursor;

				try
				{
					// --------------------------------------------------------------------------------------
					// Get list of countries from webservice
					// --------------------------------------------------------------------------------------
					CountryElement[] tmpElements = CurrentLogonInfo.WsNh.GetListOfCountries("",false, CurrentLogonInfo.UniqueHandle);

					// An empty country list shows a fixed message and returns false, which makes
					// Load close the form.
					if (tmpElements.Length == 0)
					{
						this.Cursor = Cursors.Default;
						MessageBox.Show("Der blev ikke fundet nogle lande!", "Der blev ikke fundet nogen svar!", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return false;
					}
					else
					{
						// The country list is sized to the result count first, then each entry is
						// filled by index.
						this.userControlAddress1.InitializeCountryList(tmpElements.Length);
						for (int i = 0; i < tmpElements.Length; i++)
						{
							this.userControlAddress1.CountryList[i].Id = tmpElements[i].Id;
							this.userControlAddress1.CountryList[i].Title = tmpElements[i].Title;
						}
						// Refreshes the country combo once the full list is in place.
						this.userControlAddress1.UpdateComboBoxCountry();
					}
				}
				catch (SoapException WebServiceException)
				{
					this.Cursor = Cursors.Default;

					// This mapping uses fixed message texts instead of GeneralResources, and has
					// no ObjectLocked case.
					switch (WebServiceException.Detail["Message"].InnerText)
					{
						case "SystemClosed":
							MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						case "NotLoggedOn":
							MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						case "Error":
							MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						default:
							MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
					}
					// Any SOAP fault returns false, whichever message was shown.
					return false;
				}

				// --------------------------------------------------------------------------------------
				// Set cursor back to normal
				// --------------------------------------------------------------------------------------
				this.Cursor = Cursors.Default;

				// Reached only after the country list was filled.
				return true;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				ShowGeneralError("138013",ex);
				return false;
			}
		}

		/// <summary>Get list of attachments data from Webservice server</summary>
		private bool DataGetAttachments(EnumObjectTypes ObjectType, long ObjectId)
		{
			// Only a non-negative object type together with a positive id fetches anything;
			// ObjectId 0 for a new supplier returns true without touching the attachment control.
			try
			{
				// --------------------------------------------------------------------------------------
				// Check parameters validation
				// --------------------------------------------------------------------------------------
				if ((((int)ObjectType) > -1) && (ObjectId > 0))
				{
					// --------------------------------------------------------------------------------------
					// Set cursor status
					// --------------------------------------------------------------------------------------
					this.Cursor = Cursors.WaitCursor;

					try
					{
						// --------------------------------------------------------------------------------------
						// Update attachment control with general resources
						// --------------------------------------------------------------------------------------
						this.AttachmentControl.GeneralResources = CurrentLogonInfo.GeneralResources;

						// --------------------------------------------------------------------------------------
						// Get list of attachments from webservice
						// --------------------------------------------------------------------------------------
						AttachmentElement[] tmpElements = CurrentLogonInfo.WsNh.GetListOfAttachments(ObjectType,ObjectId,true,false, CurrentLogonInfo.UniqueHandle);

						// The list is sized to the result count first, then each of the eight
						// properties is copied by index.
						this.AttachmentControl.InitializeAttachmentList(tmpElements.Length);
						for (int i = 0; i < tmpElements.Length; i++)
						{
							this.AttachmentControl.AttachmentList[i].Id = tmpElements[i].Id;
							this.AttachmentControl.AttachmentList[i].Number = tmpElements[i].Number;
							this.AttachmentControl.AttachmentList[i].Title = tmpElements[i].Title;
							this.AttachmentControl.AttachmentList[i].Type = tmpElements[i].Type;
							this.AttachmentControl.AttachmentList[i].Description = tmpElements[i].Description;
							this.AttachmentControl.AttachmentList[i].FileName = tmpElements[i].FileName;
							this.AttachmentControl.AttachmentList[i].FileType = tmpElements[i].FileType;
							this.AttachmentControl.AttachmentList[i].FileLength = tmpElements[i].FileLength;
						}

						// --------------------------------------------------------------------------------------
						// Update attachments
						// --------------------------------------------------------------------------------------
						this.AttachmentControl.UpdateDatasetAttachment();
					}
					catch (SoapException WebServiceException)
					{
						this.Cursor = Cursors.Default;

						// Fixed message texts are used here as in DataGetCountries; "NoResult"
						// returns true with no attachments loaded and skips the cursor reset
						// below, which was already done above.
						switch (WebServiceException.Detail["Message"].InnerText)
						{
							case "SystemClosed":
								MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return false;
							case "NotLoggedOn":
								MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return false;
							case "Error":
								MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return false;
							case "NoResult":
								return true;
							default:
								MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
					}
					// --------------------------------------------------------------------------------------
					// Set cursor back to normal
					// --------------------------------------------------------------------------------------
					this.Cursor = Cursors.Default;
				}

				// --------------------------------------------------------------------------------------
				// Function succeeded
				// --------------------------------------------------------------------------------------
				return true;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				ShowGeneralError("138014",ex);
				return false;
			}
		}		
		// ---------------------------------------------------------------------------------------------
		// Form controls
		// ---------------------------------------------------------------------------------------------

		/// <summary>Release the resources used by the form</summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes designer components only when called from Dispose rather than from a
			// finaliser, then lets the base class release its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>Required method for Designer support -
		/// do not modify the contents 
		/// of this method with the code editor</summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonHelp
			// 
			this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// FormItemSupplierDetail
			// 
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormItemSupplierDetail";
			this.Load += new System.EventHandler(this.FormItemSupplierDetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
