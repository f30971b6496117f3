/*
 * Shows and edits one item producer record from the web service across four tab pages that are
 * built at runtime: general data with an address control, finance with currency and bank account,
 * attachments, and history. Load builds the pages, fills the country and language lists, fetches
 * the record by ElementId and copies its fields into controls it finds by name. LoadingFinished is
 * raised only after that, so the text, combo and check handlers do not mark the form modified
 * while it is being filled. OK validates the input, copies the controls back into the same
 * myItemProducer object, sends it to the service and then saves attachments under the returned id.
 * Cancel asks before discarding when the form is marked modified.
 */
#region using...
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.Forms.Main;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.UserControls.Address;
using QuaraZo.NetHirePro.UserControls.BankAccount;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Enums.Client;
#endregion
namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.ProducerDetail
{
	/// <summary>
	/// Edit form for a single producer. The record being edited lives in myItemProducer for the
	/// whole life of the form. The currency and recipient dialogs and OK change it in place, so
	/// nothing reaches the service until UpdateItemProducer is called.
	/// </summary>
	public class FormProducerDetail : FormBaseEx
	{
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The producer returned by GetItemProducer during Load, and null until then. Every later
        /// handler reads and writes this one instance, and OK sends it back whole.
        /// </summary>
        private ItemProducer myItemProducer = null;
        /// <summary>
        /// Address editor created with the form and placed on the first page by BuildForm. Load
        /// writes the producer's address into it, the zip-code lookup updates it, and OK reads the
        /// values back. DataGetCountries fills its country list before Load sets CountryId and
        /// calls UpdateComboBoxCountry.
        /// </summary>
        private readonly UserControlAddress userControlAddress1 = new UserControlAddress();
        /// <summary>
        /// Bank account editor for the second column of the finance page. It holds the primary and
        /// secondary registration number, account number and title, which are copied in on load and
        /// out on OK.
        /// </summary>
        private readonly UserControlBankAccount userControlBankAccount1 = new UserControlBankAccount();
        
		/// <summary>
		/// constructor
		/// </summary>
		public FormProducerDetail()
		{
			// Only wires the OK, Cancel and Help clicks and the Load event. All tab pages and
			// input controls are created later, in BuildForm, when the form loads.
			InitializeComponent();
		}

        #region CONTROL EVENTS
        /// <summary>
        /// Event fired when form is loaded
        /// </summary>
        /// <param name="sender">Contains a reference to the control/object that raised the event.</param>
        /// <param name="e">Contains the event data.</param>
        private void FormProducerDetail_Load(object sender, EventArgs e)
        {
            // Load runs in this order: permission check, build controls, fill lookup lists, fetch
            // the record, copy it into the controls, then raise LoadingFinished and show the form.
            // A non-SOAP exception at any step ends in the outer catch, which reports it and
            // closes the form.
            try
            {
                this.SetResources();

                // Kontrol rettighed
                if (this.ElementId == 0)
                {
                    // With ElementId 0 there is no existing record, and only a logon whose
                    // business partner type is System may continue. Opening a producer with an
                    // ElementId above 0 has no type check here.
                    if (this.CurrentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.System)
                    {
                        MessageBox.Show(this.LocalResourceManager.GetString("messageErrorPermission"));
                        this.Close();
                        // Returning here means nothing is built or fetched for a form that is
                        // already closing.
                        return;
                    }
                }

                // c holds the tab page index used when scanning controls below; it is set to 0 and
                // then to 1 before each page's loop.
                int c = 0;
                // The form is hidden, layout is suspended and the wait cursor is shown while the
                // controls are built and filled, so the pages are not seen being assembled piece
                // by piece. The success path and both catches restore layout and cursor.
                this.Cursor = Cursors.WaitCursor;
                this.SuspendLayout();
                this.Visible = false;

                // BuildForm must run first. The language and hidden combo boxes, the address
                // control and the attachment and history controls it creates are the targets of
                // every fill step below.
                this.BuildForm();
                this.UpdateForm();

                // Countries are loaded before the address is copied in, so the country list is in
                // place when CountryId is set and UpdateComboBoxCountry is called further down.
                if (!this.DataGetCountries())
                {
                    this.Close();
                }

                // Fills comboBoxDefaultLanguage in Languages order; the index lookup for the
                // producer's language below depends on that order.
                if (!this.DataGetDefaultLanguages())
                {
                    this.Close();
                }

                try
                {
                    // Item producer
                    this.myItemProducer = this.CurrentLogonInfo.WsNh.GetItemProducer(this.ElementId, this.CurrentLogonInfo.UniqueHandle);
                    // The service is called even when ElementId is 0, and Title is read from the
                    // result right after. This path therefore expects an object back in the create
                    // case too. Number and title are stored on the form only for an existing
                    // record.
                    if (this.ElementId > 0)
                    {
                        this.ElementNumber = this.myItemProducer.ElementNumber;
                        this.ElementTitle = this.myItemProducer.Title;
                    }
                    // The caption becomes the resource title plus the producer title, replacing
                    // the plain caption BuildForm set.
                    this.Text = this.LocalResourceManager.GetString("DialogTitle") + ": " + this.myItemProducer.Title;

                    // Data - tabpage 0
                    c = 0;
                    // Controls are matched by Name, so these strings must equal the names given to
                    // AddControlToForm in BuildForm. A control whose name does not match is
                    // skipped without error and keeps its empty text.
                    foreach (Control ctl0 in this.TabControlMain.TabPages[c].Controls)
                    {
                        // In the description, bare line feeds become CR LF pairs so the multiline
                        // TextBox shows the breaks; for example "a\nb" is shown on two lines.
                        if (ctl0.Name == "textBoxNumber") { ctl0.Text = this.myItemProducer.ElementNumber; }
                        else if (ctl0.Name == "textBoxTitle") { ctl0.Text = this.myItemProducer.Title; }
                        else if (ctl0.Name == "textBoxCVR") { ctl0.Text = this.myItemProducer.CVRNumber; }
                        else if (ctl0.Name == "textBoxEAN") { ctl0.Text = this.myItemProducer.EANNumber; }
                        else if (ctl0.Name == "textBoxDescription") { ctl0.Text = this.myItemProducer.Description.Replace("\n", "\r\n"); }
                        else if (ctl0.Name == "textBoxExternalNumber") { ctl0.Text = this.myItemProducer.ExternalNumber; }
                        else if (ctl0.Name == "comboBoxDefaultLanguage")
                        {
                            // Combo items were added in Languages order, so item i matches
                            // Languages[i]. Example: with Languages Ids 3, 7 and 9 and a producer
                            // language of 7, index 1 is selected. If no Id matches, the selection
                            // is left as it is; if several match, the last one wins.
                            ComboBox cmb = (ComboBox)ctl0;
                            if (this.myItemProducer.Language.ElementId > 0)
                            {
                                for (int i = 0; i < Languages.Length; i++)
                                {
                                    LanguageElement Language = Languages[i];
                                    if (Language.Id == this.myItemProducer.Language.ElementId)
                                    {
                                        cmb.SelectedIndex = i;
                                    }
                                }
                            }
                            else
                            {
                                // A language id of 0 or less selects the first item, so a new
                                // producer starts with a language chosen rather than an empty
                                // combo.
                                cmb.SelectedIndex = 0;
                            }
                        }
                        else if (ctl0.Name == "comboBoxHidden")
                        {
                            // Index 1 is the Yes item and index 0 the No item, in the order
                            // BuildForm adds them.
                            ComboBox cmb = (ComboBox)ctl0;
                            if (this.myItemProducer.HiddenFlag)
                            {
                                cmb.SelectedIndex = 1;
                            }
                            else
                            {
                                cmb.SelectedIndex = 0;
                            }
                        }
                    }
                    // The address control is filled field by field from the nested Address object;
                    // zip code id, number and city come from Address.ZipCode.
                    this.userControlAddress1.Address1 = this.myItemProducer.Address.Address1;
                    this.userControlAddress1.Address2 = this.myItemProducer.Address.Address2;
                    this.userControlAddress1.ZipcodeId = this.myItemProducer.Address.ZipCode.ElementId;
                    this.userControlAddress1.Zipcode = this.myItemProducer.Address.ZipCode.ElementNumber;
                    this.userControlAddress1.City = this.myItemProducer.Address.ZipCode.Title;
                    this.userControlAddress1.CountryId = this.myItemProducer.Address.Country.ElementId;
                    this.userControlAddress1.Phone = this.myItemProducer.Address.Phone;
                    this.userControlAddress1.Fax = this.myItemProducer.Address.Fax;
                    this.userControlAddress1.Mobile = this.myItemProducer.Address.Mobile;
                    this.userControlAddress1.Email = this.myItemProducer.Address.Email;
                    this.userControlAddress1.Homepage = this.myItemProducer.Address.Homepage;
                    this.userControlAddress1.Contact = this.myItemProducer.Address.Contact;
                    // Called after CountryId is assigned, so the combo is refreshed with the
                    // producer's country id in place.
                    this.userControlAddress1.UpdateComboBoxCountry();

                    // Data - tabpage 1
                    c = 1;
                    foreach (Control ctl1 in this.TabControlMain.TabPages[c].Controls)
                    {
                        // labelCurrency on the finance page shows the currency title; the currency
                        // dialog in ButtonClick updates the same label.
                        if (ctl1.Name == "labelCurrency") { ctl1.Text = this.myItemProducer.Currency.Title; }
                    }
                    // Bank account fields go straight into the bank account control and are read
                    // back in the same pairing on OK.
                    this.userControlBankAccount1.PrimaryRegNumber = this.myItemProducer.BankAccount.PrimaryBankRegistrationNumber;
                    this.userControlBankAccount1.PrimaryAccountNumber = this.myItemProducer.BankAccount.PrimaryBankAccountNumber;
                    this.userControlBankAccount1.PrimaryTitle = this.myItemProducer.BankAccount.PrimaryBankTitle;
                    this.userControlBankAccount1.SecondaryRegNumber = this.myItemProducer.BankAccount.SecondaryBankRegistrationNumber;
                    this.userControlBankAccount1.SecondaryAccountNumber = this.myItemProducer.BankAccount.SecondaryBankAccountNumber;
                    this.userControlBankAccount1.SecondaryTitle = this.myItemProducer.BankAccount.SecondaryBankTitle;

                    // Data - tabpage 2
                    if (!this.DataGetAttachments(EnumObjectTypes.ItemProducer, this.ElementId))
                    {
                        // Attachments are fetched only for an existing producer. With ElementId 0,
                        // DataGetAttachments returns true without calling the service, so a new
                        // producer loads without any attachments.
                        this.Close();
                    }

                    // Data - tabpage 3
                    this.HistoryControl.CreatedBy = this.myItemProducer.CreatedByString;
                    // The history fields take the record's preformatted strings as they are; no
                    // date formatting happens here.
                    this.HistoryControl.CreatedTimeStamp = this.myItemProducer.CreatedString;
                    this.HistoryControl.LastModifiedBy = this.myItemProducer.LastModifiedByString;
                    this.HistoryControl.LastModifiedTimeStamp = this.myItemProducer.LastModifiedString;

                    // From here on, the text, combo and check change handlers set ModifiedFlag.
                    // Every assignment above happened while this flag was false, so filling the
                    // form does not count as an edit.
                    this.LoadingFinished = true;

                    this.ResumeLayout(false);
                    this.Visible = true;
                    this.Cursor = Cursors.Default;
                    // Focus is chosen by position, the second control on the first page. Changing
                    // the order of the AddControlToForm calls in BuildForm therefore changes which
                    // control gets focus.
                    this.TabControlMain.TabPages[0].Controls[1].Focus();

                }
                catch (SoapException ex)
                {
                    // Layout, visibility and cursor are restored before any message box appears,
                    // so the message is not shown over a hidden form.
                    this.ResumeLayout(false);
                    this.Visible = true;
                    this.Cursor = Cursors.Default;

                    // The service reports its failure reason as text in the Message element of the
                    // SOAP detail. Each known reason maps to a localized message from
                    // GeneralResources and anything else to the unknown-error text; ObjectLocked
                    // alone uses the Asterisk icon. The form is closed afterwards in every case.
                    switch (ex.Detail["Message"].InnerText)
                    {
                        case ("SystemClosed"):
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        case ("NotLoggedOn"):
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        case ("ObjectLocked"):
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        case ("Error"):
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemHolderTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        default:
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                    }
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Reached for any non-SOAP exception during load, including those from the steps
                // before the inner try. It reports the error with this handler's own code and
                // closes the form.
                this.ResumeLayout(false);
                this.Cursor = Cursors.Default;
                ShowGeneralError("158001", ex);
                this.Close();
            }
        }
        #endregion

        #region BUILD FORM
        /// <summary>
        /// Creates the four tab pages in a fixed order and lays out their controls through base
        /// helpers. Load, OK and the currency dialog reach the pages by index (0 general, 1
        /// finance, 2 attachments, 3 history), so this order must be kept. Errors are reported but
        /// not rethrown, so Load continues with whatever was built.
        /// </summary>
        private void BuildForm()
		{
			try
			{
                this.ResizeForm(2, 472);
                this.Text = this.LocalResourceManager.GetString("DialogTitle");
                // The Closing handler is attached here rather than in InitializeComponent, once
                // for each run of BuildForm.
                this.Closing += Form_Closing;
                // i0 and i1 are passed as the last position arguments of every layout call. i0
                // takes 0 to 3 in the same order as the pages added below, and i1 switches between
                // 0 and 1 within a page.
                int i0 = 0;
                int i1 = 0;

                // Clearing first drops any pages already in TabControlMain, so only these four
                // remain, at indexes 0 to 3.
                this.TabControlMain.TabPages.Clear();
				this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageGeneralTitle")));
                this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageFinanceTitle")));
                this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageAttachmentTitle")));
                this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageHistoryTitle")));
				
                // Tabpage[0]
                i0 = 0; i1 = 0;
                // curVerticalPos is reset to 0 before the first layout call of each column below,
                // and again for each page.
                this.curVerticalPos = 0;
                // Column[0]
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelNumber", this.LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", "", defaultInputWidth, 0, 50, false, true, i0, i1, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitle", this.LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", defaultInputWidth, 0, 50, false, true, i0, i1, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelCVR", this.LocalResourceManager.GetString("LabelCVR"), "textBoxCVR", "", defaultInputWidth, 0, 50, false, true, i0, i1, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelEANCaption", this.LocalResourceManager.GetString("LabelEAN"), "textBoxEAN", "", defaultInputWidth, 0, 50, false, true, i0, i1, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelDescription", this.LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", defaultInputWidth, 116, 0, true, true, i0, i1, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelExternalNumber", this.LocalResourceManager.GetString("LabelExternalNumber"), "textBoxExternalNumber", "", defaultInputWidth, 0, 50, false, true, i0, i1, true);
                this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, i0, i1, true);
                // buttonResponsibleRecipients is handled by name in ButtonClick, which opens the
                // recipient list for this producer.
                this.AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonResponsibleRecipients", this.LocalResourceManager.GetString("LabelButtonResponsibleRecipients"), defaultInputWidth, 0, 0, false, true, i0, i1, true);
                this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, i0, i1, true);
                this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelDefaultLanguageCaption", this.LocalResourceManager.GetString("LabelDefaultLanguage"), "comboBoxDefaultLanguage", "", defaultInputWidth, 0, 0, false, true, i0, i1, true);
                this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", this.LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", defaultInputWidth, 0, 0, false, true, i0, i1, true);
                // Column[1]
                i1 = 1; this.curVerticalPos = 0;
                // The address control fills the second column of the first page, and its
                // ButtonClicked event is routed to the zip-code lookup handler.
                this.AddAddressControl(this.userControlAddress1, "userControlAddress1", i1, 0, i0);
                this.curVerticalPos = this.curVerticalPos + 12;
                this.curVerticalPos = this.curVerticalPos + 8;
                this.userControlAddress1.ButtonClicked += userControlAddress1_ButtonClicked;

                // Tabpage[1]
                i0 = 1; i1 = 0; this.curVerticalPos = 0;
                // Column[0]
                this.AddControlToForm(EnumFormControlTypes.Label, "labelCurrencyCaption2", this.LocalResourceManager.GetString("LabelCurrency"), "labelCurrency", "(currency)", 0, 0, 0, false, true, i0, i1, true);
                // labelCurrency, created just above with placeholder text, shows the currency
                // title once Load runs. buttonCurrency opens the currency picker handled in
                // ButtonClick.
                this.AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonCurrency", this.LocalResourceManager.GetString("LabelButtonCurrency"), defaultInputWidth, 0, 0, false, true, i0, i1, true);
                // Column[1]
                i1 = 1;
                this.curVerticalPos = 0;
                // The bank account control goes in the second column of the finance page, with
                // curVerticalPos reset so the column starts from 0.
                this.AddBankAccountControl(this.userControlBankAccount1, "userControlBankAccount1", i1, 0, i0);
                
                // Tabpage[2]
                i0 = 2; i1 = 0; this.curVerticalPos = 0;
                // The attachments and history pages each get one control from a base helper; Load
                // fills them through AttachmentControl and HistoryControl.
                this.AddAttachmentsControl("userControlAttachment1", 1, 0, i0);

                // Tabpage[3]
                i0 = 3; i1 = 0; this.curVerticalPos = 0;
                this.AddHistoryControl("userControlHistory1", 1, 0, i0);

                // Hidden
                foreach (Control ctl in this.TabControlMain.TabPages[0].Controls)
                {
                    // comboBoxHidden gets its two items here, No at index 0 and Yes at index 1.
                    // Load and OK translate HiddenFlag to and from these indexes, so the order
                    // must not change.
                    if (ctl.Name == "comboBoxHidden")
                    {
                        ComboBox cmb = (ComboBox)ctl;
                        cmb.Items.Clear();
                        cmb.Items.Add(this.LocalResourceManager.GetString("comboBoxHiddenNo"));
                        cmb.Items.Add(this.LocalResourceManager.GetString("comboBoxHiddenYes"));
                        cmb.SelectedIndex = 0;
                    }
                }

			}
			catch (Exception ex)
			{
                ShowGeneralError("158002", ex);
			}
		}
		#endregion

		#region BUTTON- CHECKBOX- COMBOBOX- TEXTBOX CHANGED EVENTS
        /// <summary>
        /// Override called for button clicks and dispatched by control name. ModifiedFlag is set
        /// first for every button, so opening either picker counts as an edit even when the picker
        /// is closed without a choice.
        /// </summary>
        public override void ButtonClick(object sender, EventArgs e)
		{
			try
			{
				this.ModifiedFlag = true;
				Button button = sender as Button;

                switch (button.Name)
				{
                    case "buttonResponsibleRecipients":
                        {
                            // The recipient list opens in edit mode, with add and delete allowed
                            // and modify not allowed. It is scoped to this producer through the
                            // overridden business partner type and id, and it receives the current
                            // recipients through AdditionalData.
                            FormList f = new FormList();
                            f.CurrentLogonInfo = this.CurrentLogonInfo;
                            f.ListType = EnumFormListTypes.ResponsibleRecipients;
                            f.CaptionText = string.Format("{0} {1}", this.LocalResourceManager.GetString("messageSelectResponsibleRecipients"), this.myItemProducer.Title);
                            f.SelectOnlyFlag = false;
                            f.ShowAddRemoveFlag = true;
                            f.AllowNewFlag = true;
                            f.AllowModifyFlag = false;
                            f.AllowDeleteFlag = true;
                            f.OverriddenBusinessPartnerType = WebReferenceItem.EnumBusinessPartnerTypes.ItemProducer;
                            f.OverriddenBusinessPartnerId = this.myItemProducer.ElementId;
                            try
                            {
                                // The current recipients array is copied into an ArrayList for the
                                // list form; the array itself is not handed over and is replaced
                                // only when SelectedOkFlag is set.
                                System.Collections.ArrayList AddressConnectonList = new System.Collections.ArrayList();
                                foreach (AdmUserElement oObject in this.myItemProducer.ResponsibleRecipients)
                                {
                                    AddressConnectonList.Add(oObject);
                                }
                                f.AdditionalData = AddressConnectonList;
                                f.ShowDialog();

                                if (f.SelectedOkFlag)
                                {
                                    // On OK the array is rebuilt from whatever the list form left
                                    // in AdditionalData, one element per entry. For example,
                                    // adding one recipient to two existing ones gives a new array
                                    // of length 3. The change stays in memory until OK saves the
                                    // producer.
                                    this.myItemProducer.ResponsibleRecipients = new AdmUserElement[f.AdditionalData.Count];
                                    for (int i = 0; i < f.AdditionalData.Count; i++)
                                    {
                                        this.myItemProducer.ResponsibleRecipients[i] = (AdmUserElement)f.AdditionalData[i];
                                    }
                                }
                            }
                            finally
                            {
                                // Disposing in finally releases the modal list form even if
                                // copying the results throws.
                                if (f != null)
                                    ((IDisposable)f).Dispose();
                            }
                            break;
                        }
                    case "buttonCurrency":
                        {
                            // A pick-only currency list; nothing can be created, modified or
                            // deleted from it.
                            FormList f = new FormList();
                            f.CurrentLogonInfo = this.CurrentLogonInfo;
                            f.ListType = EnumFormListTypes.Currencies;
                            f.SelectOnlyFlag = true;
                            f.AllowNewFlag = false;
                            f.AllowModifyFlag = false;
                            f.AllowDeleteFlag = false;
                            try
                            {
                                f.ShowDialog();

                                if (f.SelectedOkFlag)
                                {
                                    // The chosen currency's id, title and short title are written
                                    // onto the producer's existing Currency object, and the label
                                    // on the finance page is refreshed to match. OK refuses to
                                    // save while Currency.ElementId is 0, so this picker is how a
                                    // producer without a currency gets one.
                                    this.myItemProducer.Currency.ElementId = f.ElementId;
                                    this.myItemProducer.Currency.Title = f.ElementTitle;
                                    this.myItemProducer.Currency.ShortTitle = f.ElementSubTitle;
                                    foreach (Control ctl in this.TabControlMain.TabPages[1].Controls)
                                    {
                                        if (ctl.Name == "labelCurrency") { Label lbl = (Label)ctl; lbl.Text = this.myItemProducer.Currency.Title; }
                                    }
                                }
                            }
                            finally
                            {
                                if (f != null)
                                    ((IDisposable)f).Dispose();
                            }
                            break;
                        }
					default:
						break;
				}
			}
			catch (Exception ex)
			{
                ShowGeneralError("158003", ex);
			}
		}

        /// <summary>
        /// Marks the form modified for any text box change after loading. The switch has only a
        /// default branch, so every text box is treated the same way.
        /// </summary>
        public override void TextBoxTextChanged(object sender, EventArgs e)
		{
			try
			{
                if (this.LoadingFinished)
                {
                    TextBox textbox = sender as TextBox;
                    switch (textbox.Name)
                    {
                        default:
                            this.ModifiedFlag = true;
                            break;
                    }
                }
			}
			catch (Exception ex)
			{
                ShowGeneralError("158004", ex);
			}
		}

        /// <summary>
        /// The same rule applies to combo boxes: a selection change counts as an edit only once
        /// LoadingFinished is set. This keeps the index assignments made by Load and BuildForm from
        /// marking the form modified.
        /// </summary>
        public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				ComboBox combobox = sender as ComboBox;

				switch (combobox.Name)
				{
					default:
                        if (this.LoadingFinished)
                        {
                            this.ModifiedFlag = true;
                        }
						break;
				}
			}
			catch (Exception ex)
			{
                ShowGeneralError("158005", ex);
			}
		}

        /// <summary>
        /// Check box changes follow the same LoadingFinished rule; BuildForm creates no check boxes
        /// on this form.
        /// </summary>
        public override void CheckBoxCheckedChanged(object sender, EventArgs e)
		{
			try
			{
                if (this.LoadingFinished)
                {
                    this.ModifiedFlag = true;
                }
			}
			catch (Exception ex)
			{
                ShowGeneralError("158006", ex);
			}
		}

        /// <summary>
        /// Handles buttons inside the address control, identified by ButtonClickedId. Only id 2
        /// does any work: it looks up zip codes using the title and id carried in the event args
        /// and copies the first hit's id, number and city into the control. Other ids just restore
        /// the cursor.
        /// </summary>
        private void userControlAddress1_ButtonClicked(object sender, ButtonClickedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                switch (e.ButtonClickedId)
                {
                    case 2:
                        #region GET ZIPCODE - GIVEN ZIPCODE

                        try
                        {
                            ZipCodeElement[] oElements = this.CurrentLogonInfo.WsNh.GetListOfZipCodes(e.SelectedItemTitle, "", e.SelectedItemId, false, this.CurrentLogonInfo.UniqueHandle);
                            // When nothing matches, a message is shown and the handler returns
                            // early, and the control keeps its previous zip values. The cursor is
                            // reset first because the return skips the reset at the end of the
                            // case.
                            if (oElements.Length == 0) { this.Cursor = Cursors.Default; MessageBox.Show(this.LocalResourceManager.GetString("messageErrorZipCode")); return; }

                            // When the service returns several zip codes, only the first element
                            // is used.
                            userControlAddress1.ZipcodeId = oElements[0].Id;
                            userControlAddress1.Zipcode = oElements[0].Number;
                            userControlAddress1.City = oElements[0].Title;
                        }
                        catch (SoapException ex)
                        {
                            // On a service error the address fields are left as they were. The
                            // reason in the Message element selects the message, as in Load, but
                            // here the form stays open.
                            this.Cursor = Cursors.Default;

                            switch (ex.Detail["Message"].InnerText)
                            {
                                case ("SystemClosed"):
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    break;
                                case ("NotLoggedOn"):
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    break;
                                case ("Error"):
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectZipCodeTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorGetText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    break;
                                default:
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    break;
                            }
                        }
                        #endregion
                        this.Cursor = Cursors.Default;
                        break;
                    default:
                        this.Cursor = Cursors.Default;
                        break;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                ShowGeneralError("158007", ex);
            }
        }
		#endregion

		#region BUTTON CONTROL EVENTS
		/// <summary>
		/// Event fired when help button is clicked
		/// </summary>
		/// <param name="sender">Contains a reference to the control/object that raised the event.</param>
		/// <param name="e">Contains the event data.</param>
		private void buttonHelp_Click(object sender, EventArgs e)
		{
			try
			{
                // Opens help using the namespace and topic supplied by the base form; a failure is
                // reported rather than thrown.
                Help.ShowHelp(this, this.HelpNamespace, this.HelpTopicTitle);
			}
			catch (Exception ex)
			{
                ShowGeneralError("158008", ex);
			}
		}

		/// <summary>
		/// Event fired when Ok button is clicked
		/// </summary>
		/// <param name="sender">Contains a reference to the control/object that raised the event.</param>
		/// <param name="e">Contains the event data.</param>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			// Save runs in this order: check the currency, copy and validate the first page, copy
			// address and bank data, send the whole producer to the service, then save attachments
			// and close. Any failed check leaves the form open with the user's input intact.
			try
			{
                bool ok = true;

                #region Validation - Currency
                // The currency is checked first even though it is not on the first page. A
                // currency id of 0 blocks the save, and the first-page fields are then not read at
                // all, because that block also requires ok.
                if (this.myItemProducer.Currency.ElementId == 0) { ok = false; MessageBox.Show(this.LocalResourceManager.GetString("messageErrorValidationCurrency"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                #endregion

                #region Update item holder object - TABPAGE [0]
                if (ok)
                {
                    // Data - tabpage 0
                    foreach (Control ctl0 in this.TabControlMain.TabPages[0].Controls)
                    {
                        // Validation and copying happen in one pass. A failed check sets ok to
                        // false and leaves the switch, not the loop, so the remaining controls are
                        // still copied, and a blank number together with a blank title shows two
                        // message boxes. Values copied before a failure stay on myItemProducer;
                        // the next OK copies every field again.
                        switch (ctl0.Name)
                        {
                            case "textBoxNumber":
                                #region Validation - Number
                                if (ctl0.Text.Trim().Length == 0) { ok = false; MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + this.LocalResourceManager.GetString("LabelNumber"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand); break; }
                                #endregion
                                // Number and title are trimmed both for the empty check and for
                                // the stored value, so "  " counts as empty and " A1 " is stored
                                // as "A1".
                                this.myItemProducer.ElementNumber = ctl0.Text.Trim();
                                break;
                            case "textBoxTitle":
                                #region Validation - Title
                                if (ctl0.Text.Trim().Length == 0) { ok = false; MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + this.LocalResourceManager.GetString("LabelTitle"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand); break; }
                                #endregion
                                this.myItemProducer.Title = ctl0.Text.Trim();
                                break;
                            case "textBoxCVR":
                                this.myItemProducer.CVRNumber = ctl0.Text.Trim();
                                break;
                            case "textBoxEAN":
                                this.myItemProducer.EANNumber = ctl0.Text.Trim();
                                break;
                            case "textBoxDescription":
                                this.myItemProducer.Description = ctl0.Text.Trim();
                                break;
                            case "textBoxExternalNumber":
                                this.myItemProducer.ExternalNumber = ctl0.Text.Trim();
                                break;
                            case "comboBoxDefaultLanguage":
                                ComboBox cmbLanguage = (ComboBox)ctl0;
                                // No selection stores language id 0. Otherwise the selected index
                                // is mapped back through Languages, relying on the item order set
                                // in DataGetDefaultLanguages; for example, index 2 with Languages
                                // Ids 3, 7 and 9 stores 9.
                                if (cmbLanguage.SelectedIndex == -1)
                                {
                                    this.myItemProducer.Language.ElementId = 0;
                                }
                                else
                                {
                                    LanguageElement Language = Languages[cmbLanguage.SelectedIndex];
                                    this.myItemProducer.Language.ElementId = Language.Id;
                                }
                                break;
                            case "comboBoxHidden":
                                ComboBox cmbHidden = (ComboBox)ctl0;
                                // Any index other than 1, including -1, stores HiddenFlag as
                                // false.
                                if (cmbHidden.SelectedIndex == 1)
                                {
                                    this.myItemProducer.HiddenFlag = true;
                                }
                                else
                                {
                                    this.myItemProducer.HiddenFlag = false;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                #endregion

                #region Save
                if (ok)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Every save writes ClosedFlag and BlockedFlag as false, whatever they were on
                    // the loaded record.
                    this.myItemProducer.ClosedFlag = false;
                    this.myItemProducer.BlockedFlag = false;
                    // Address - tabpage 0
                    this.myItemProducer.Address.Address1 = this.userControlAddress1.Address1;
                    // Address values are read back from the address control into the nested
                    // Address object; zip code id and city are written to Address.ZipCode.
                    this.myItemProducer.Address.Address2 = this.userControlAddress1.Address2;
                    this.myItemProducer.Address.ZipCode.ElementId = this.userControlAddress1.ZipcodeId;
                    this.myItemProducer.Address.ZipCode.Title = this.userControlAddress1.City;
                    this.myItemProducer.Address.Country.ElementId = this.userControlAddress1.CountryId;
                    this.myItemProducer.Address.Phone = this.userControlAddress1.Phone;
                    this.myItemProducer.Address.Fax = this.userControlAddress1.Fax;
                    this.myItemProducer.Address.Mobile = this.userControlAddress1.Mobile;
                    this.myItemProducer.Address.Email = this.userControlAddress1.Email;
                    this.myItemProducer.Address.Homepage = this.userControlAddress1.Homepage;
                    this.myItemProducer.Address.Contact = this.userControlAddress1.Contact;
                    // Data - tabpage 1
                    this.myItemProducer.BankAccount.PrimaryBankRegistrationNumber = this.userControlBankAccount1.PrimaryRegNumber;
                    // Bank data comes back from the control into BankAccount, each field paired
                    // with the one it was loaded from.
                    this.myItemProducer.BankAccount.PrimaryBankAccountNumber = this.userControlBankAccount1.PrimaryAccountNumber;
                    this.myItemProducer.BankAccount.PrimaryBankTitle = this.userControlBankAccount1.PrimaryTitle;
                    this.myItemProducer.BankAccount.SecondaryBankRegistrationNumber = this.userControlBankAccount1.SecondaryRegNumber;
                    this.myItemProducer.BankAccount.SecondaryBankAccountNumber = this.userControlBankAccount1.SecondaryAccountNumber;
                    this.myItemProducer.BankAccount.SecondaryBankTitle = this.userControlBankAccount1.SecondaryTitle;
                    // Changed by
                    this.myItemProducer.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;

                    // The producer carries the current logon id as ActiveAdmUserId when sent.
                    // UpdateItemProducer returns the id that ElementId then holds, which for a new
                    // producer is the first id the form has. That is why attachments are saved
                    // only after this call, and only when the id is not 0.
                    try
                    {
                        this.ElementId = this.CurrentLogonInfo.WsNh.UpdateItemProducer(this.myItemProducer, this.CurrentLogonInfo.UniqueHandle);
                        if (this.ElementId != 0)
                        {
                            this.DataSaveAttachments(EnumObjectTypes.ItemProducer, this.ElementId);
                        }
                    }
                    catch (SoapException ex)
                    {
                        // Service errors keep the form open: after the message the method returns
                        // without closing, so the input can be corrected and OK pressed again.
                        // Error and SavingToDatabaseException share one message. The Invalid
                        // reasons and ElementNumberAllreadyExist use this form's own resource
                        // texts with the Asterisk icon.
                        this.Cursor = Cursors.Default;
                        switch (ex.Detail["Message"].InnerText)
                        {
                            case ("SystemClosed"):
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            case ("NotLoggedOn"):
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            case ("ObjectLocked"):
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            case ("Error"):
                            case ("SavingToDatabaseException"):
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectItemHolderTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            case ("InvalidAddressId"):
                                MessageBox.Show(this.LocalResourceManager.GetString("messageErrorInvalidAddress"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            case ("InvalidBankAccountId"):
                                MessageBox.Show(this.LocalResourceManager.GetString("messageErrorInvalidBankAccount"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            case ("InvalidCurrencyId"):
                                MessageBox.Show(this.LocalResourceManager.GetString("messageErrorInvalidCurrency"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            case ("InvalidOpeningHoursStandardId"):
                                MessageBox.Show(this.LocalResourceManager.GetString("messageErrorInvalidOpeningHoursStandard"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            case ("ElementNumberAllreadyExist"):
                                MessageBox.Show(this.LocalResourceManager.GetString("messageErrorElementNumberAllreadyExist"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            default:
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                        }
                        return;
                    }
                    // The form closes only after a successful save; a failed validation falls
                    // through to the cursor reset below and leaves the form open.
                    this.Cursor = Cursors.Default;
                    this.Close();
                }
                #endregion

                this.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
                this.Cursor = Cursors.Default;
                ShowGeneralError("158009", ex);
			}
		}

		/// <summary>
		/// Event fired when Cancel button is clicked
		/// </summary>
		/// <param name="sender">Contains a reference to the control/object that raised the event.</param>
		/// <param name="e">Contains the event data.</param>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			try
			{
                // With unsaved edits the user chooses Yes to save through the OK handler, No to
                // close without saving, or Cancel to stay. Yes closes the form only if that save
                // succeeds, because buttonOk_Click leaves the form open on failure.
                if (this.ModifiedFlag)
                {
                    DialogResult result = MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageBoxCancelText, this.CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        this.buttonOk_Click(sender, e);
                    }
                    else if (result == DialogResult.No)
                    {
                        this.Close();
                    }
                    else
                    {
                        // Do not cancel
                    }
                }
                else
                {
                    // Nothing is marked modified, so the form closes straight away without asking.
                    this.Close();
                }
			}
			catch (Exception ex)
			{
                this.Cursor = Cursors.Default;
                ShowGeneralError("158010", ex);
			}
		}
		#endregion

		#region FORM CONTROL EVENTS
		/// <summary>
		/// Event fired when form is closing
		/// </summary>
		/// <param name="sender">Contains a reference to the control/object that raised the event.</param>
		/// <param name="e">Contains the event data.</param>
		private void Form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// This handler never sets e.Cancel, so it does not stop the form from closing.
			try
			{
                if (this.myItemProducer != null)
                {
                    if (this.myItemProducer.ElementId > 0)
                    {
                    }
                }
			}
			catch (Exception ex)
			{
                ShowGeneralError("158011", ex);
			}
		}
		#endregion

        #region DATA METHODS
        /// <summary>
        /// Loads the languages through DataGetLanguages and, on success, refills
        /// comboBoxDefaultLanguage with each language's native title in Languages order. Load and
        /// OK rely on that order to turn combo indexes into language ids. Returns false when the
        /// load fails or throws.
        /// </summary>
        private bool DataGetDefaultLanguages()
        {
            try
            {
                if (this.DataGetLanguages())
                {
                    foreach (Control ctl in this.TabControlMain.TabPages[0].Controls)
                    {
                        if (ctl.Name == "comboBoxDefaultLanguage")
                        {
                            ComboBox combobox = (ComboBox)ctl;
                            // Clearing first means a repeated call does not append a second copy
                            // of the list.
                            combobox.Items.Clear();
                            foreach (LanguageElement oLanguage in Languages)
                            {
                                combobox.Items.Add(oLanguage.TitleInNativeLanguage);
                            }
                        }
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                ShowGeneralError("158012", ex);
                return false;
            }
        }

        /// <summary>
        /// Fetches every country with an empty filter, copies each id and title into the address
        /// control's country list, and then refreshes its combo. When the list is empty or the
        /// service reports an error, it shows a message and returns false, and Load then closes the
        /// form. The messages on these paths are fixed texts in the code, not resource strings.
        /// </summary>
        private bool DataGetCountries()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    CountryElement[] oElements = this.CurrentLogonInfo.WsNh.GetListOfCountries("", false, this.CurrentLogonInfo.UniqueHandle);
                    if (oElements.Length == 0)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Der blev ikke fundet nogle lande!", "Der blev ikke fundet nogen svar!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    // The list is sized to the result count before the loop, so CountryList
                    // indexes 0 to n-1 exist for the copy; for example, 3 countries give slots 0,
                    // 1 and 2.
                    userControlAddress1.InitializeCountryList(oElements.Length);
                    for (int i = 0; i < oElements.Length; i++)
                    {
                        userControlAddress1.CountryList[i].Id = oElements[i].Id;
                        userControlAddress1.CountryList[i].Title = oElements[i].Title;
                    }
                    userControlAddress1.UpdateComboBoxCountry();
                }
                catch (SoapException ex)
                {
                    // Every service error returns false here, with a message chosen by the Message
                    // text in the detail.
                    this.Cursor = Cursors.Default;

                    switch (ex.Detail["Message"].InnerText)
                    {
                        case ("SystemClosed"):
                            MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        case ("NotLoggedOn"):
                            MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        case ("Error"):
                            MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        default:
                            MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                    }
                    return false;
                }
                this.Cursor = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                this.ShowGeneralError("158013", ex);
                return false;
            }
        }

        /// <summary>
        /// Loads the attachment list for one object into AttachmentControl. The service is called
        /// only for a non-negative object type and an id above 0, so a new producer with id 0
        /// returns true with nothing loaded. NoResult counts as success with no attachments;
        /// SystemClosed, NotLoggedOn and Error return false; any other reason shows a message and
        /// still returns true.
        /// </summary>
        private bool DataGetAttachments(EnumObjectTypes ObjectType, long ObjectId)
        {
            try
            {
                if ((int)ObjectType > -1 && ObjectId > 0)
                {
                    // Info
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        AttachmentControl.GeneralResources = this.CurrentLogonInfo.GeneralResources;
                        AttachmentElement[] oElements = this.CurrentLogonInfo.WsNh.GetListOfAttachments(ObjectType, ObjectId, true, false, this.CurrentLogonInfo.UniqueHandle);
                        // The list is sized from the result count before the copy loop, as with
                        // the country list. Eight fields are copied for each element, and the
                        // control's dataset is refreshed once at the end.
                        AttachmentControl.InitializeAttachmentList(oElements.Length);
                        for (int i = 0; i < oElements.Length; i++)
                        {
                            AttachmentControl.AttachmentList[i].Id = oElements[i].Id;
                            AttachmentControl.AttachmentList[i].Number = oElements[i].Number;
                            AttachmentControl.AttachmentList[i].Title = oElements[i].Title;
                            AttachmentControl.AttachmentList[i].Type = oElements[i].Type;
                            AttachmentControl.AttachmentList[i].Description = oElements[i].Description;
                            AttachmentControl.AttachmentList[i].FileName = oElements[i].FileName;
                            AttachmentControl.AttachmentList[i].FileType = oElements[i].FileType;
                            AttachmentControl.AttachmentList[i].FileLength = oElements[i].FileLength;
                        }
                        AttachmentControl.UpdateDatasetAttachment();
                    }
                    catch (SoapException ex)
                    {
                        this.Cursor = Cursors.Default;

                        switch (ex.Detail["Message"].InnerText)
                        {
                            case ("SystemClosed"):
                                MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return false;
                            case ("NotLoggedOn"):
                                MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return false;
                            case ("Error"):
                                MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return false;
                            case ("NoResult"):
                                return true;
                            default:
                                MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;

                        }
                    }
                    this.Cursor = Cursors.Default;
                }
                return true;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                this.ShowGeneralError("158014", ex);
                return false;
            }
        }
        #endregion

		#region CLEANING UP
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose (disposing true); the
			// base class gets the call in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region WINDOWS FORM DESIGNER
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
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
            // FormProducerDetail
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormProducerDetail";
            this.Load += new System.EventHandler(this.FormProducerDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
