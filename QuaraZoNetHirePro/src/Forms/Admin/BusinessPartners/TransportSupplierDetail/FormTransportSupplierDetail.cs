/*
 * Loads one transport supplier record from the web service behind CurrentLogonInfo.WsNh, shows it
 * for editing in a four-tab dialog (general, finance, attachments, history) and saves it back. On
 * load the form checks the logon's business partner type and builds its controls in BuildForm. It
 * then fills the country and language lists, fetches the supplier into myTransportSupplier and
 * copies its fields into controls found by name on each tab page. That object is the shared state:
 * the responsible-recipients and currency dialogs edit it in place, and buttonOk_Click validates
 * the controls, copies them back into it, sends it through UpdateTransportSupplier and then saves
 * attachments. Change handlers raise ModifiedFlag only once LoadingFinished is set, and Cancel
 * uses that flag to offer save, discard or stay.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.TransportSupplierDetail
{
    /// <summary>
    /// Detail dialog for a single transport supplier. ElementId must be set before the form loads:
    /// the load handler and the save path treat a value above zero as an existing record and
    /// anything else as a new one.
    /// </summary>
    public class FormTransportSupplierDetail : FormBaseEx
    {
        #region Public Constructors
        /// <summary>
        /// Only wires the OK, Cancel, Help and Load handlers through InitializeComponent. All tab
        /// pages and input controls are created later by BuildForm, which runs from the Load
        /// handler, so no named control exists yet when the constructor returns.
        /// </summary>
        public FormTransportSupplierDetail()
        {
            InitializeComponent();
        }
        #endregion Public Constructors
        #region Private Methods
        /// <summary>
        /// The order of steps matters. BuildForm creates the controls. The country and language
        /// loaders fill lists inside them. The record is fetched and copied into them.
        /// LoadingFinished is set last, so none of the programmatic Text or SelectedIndex changes
        /// made here mark the form as modified.
        /// </summary>
        private void FormTransportSupplierDetail_Load(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.ComboBox ComboBoxComboTemp;
                SetResources();
                // Only System and Renter logons may use this dialog. Any other partner type gets
                // the permission message, and the form closes before anything is built or fetched.
                if (CurrentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.System &&
                    CurrentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                {
                    System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorPermission"));
                    Close();
                }
                else
                {
                    // PanelIndex is the index of the tab page whose Controls collection is scanned
                    // by name. Index 0 is General and 1 is Finance, in the order BuildForm adds
                    // the pages.
                    int PanelIndex = 0;
                    // Build Form
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // Layout is suspended and the form hidden while dozens of controls are added
                    // and filled. The success path and the SOAP error path below resume layout and
                    // show the form again.
                    this.SuspendLayout();
                    this.Visible = false;
                    // Must come before DataGetCountries and DataGetDefaultLanguages, because both
                    // of them, and the fill loops further down, look up controls that BuildForm
                    // creates on the tab pages.
                    BuildForm();
                    // Update Form
                    UpdateForm();
                    // Get countries
                    if (!DataGetCountries())
                    {
                        Close();
                    }
                    // Get default languages
                    if (!DataGetDefaultLanguages())
                    {
                        Close();
                    }
                    // Get data
                    try
                    {
                        // The same call is used for new records: when ElementId is not above zero,
                        // the returned object is the starting point that the code below fills in
                        // and buttonOk_Click later sends to UpdateTransportSupplier.
                        myTransportSupplier = CurrentLogonInfo.WsNh.GetTransportSupplier(ElementId, CurrentLogonInfo.UniqueHandle);
                        if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                        {
                            // Renter logons are limited to suppliers of their own organisation. An
                            // existing record must carry the logon's FatherBusinessPartnerId, and
                            // a new one is stamped with it.
                            if (ElementId > 0)
                            {
                                // For example, a renter logon whose FatherBusinessPartnerId is 12
                                // that opens a supplier with RenterOrganisationId 7 gets the
                                // second permission message. The form then closes before any field
                                // is filled, and the return skips the rest of loading.
                                if (myTransportSupplier.RenterOrganisationId != CurrentLogonInfo.FatherBusinessPartnerId)
                                {
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorPermission2"));
                                    Close();
                                    return;
                                }
                            }
                            else
                            {
                                // A new record without an owner is assigned to the renter's
                                // organisation, so the saved supplier belongs to the organisation
                                // that created it.
                                if (myTransportSupplier.RenterOrganisationId == 0)
                                {
                                    myTransportSupplier.RenterOrganisationId = CurrentLogonInfo.FatherBusinessPartnerId;
                                }
                            }
                        }
                        // ElementNumber and ElementTitle are only taken over for an existing
                        // record. For a new one they stay unset until a successful save assigns
                        // them in buttonOk_Click.
                        if (ElementId > 0)
                        {
                            ElementNumber = myTransportSupplier.ElementNumber;
                            ElementTitle = myTransportSupplier.Title;
                        }
                        // Replaces the plain title set in BuildForm with the resource title
                        // followed by the supplier's title. For a new record this is whatever
                        // title the service returned.
                        this.Text = LocalResourceManager.GetString("DialogTitle") + ": " + myTransportSupplier.Title;
                        PanelIndex = 0;
                        // Fields are matched by the control names given to AddControlToForm in
                        // BuildForm. A name changed in only one place leaves that field silently
                        // unfilled here and unsaved in buttonOk_Click, with no error.
                        foreach (System.Windows.Forms.Control tempControl in TabControlMain.TabPages[PanelIndex].Controls)
                        {
                            if (tempControl.Name == "textBoxNumber")
                            {
                                tempControl.Text = myTransportSupplier.ElementNumber;
                            }
                            else if (tempControl.Name == "textBoxTitle")
                            {
                                tempControl.Text = myTransportSupplier.Title;
                            }
                            else if (tempControl.Name == "textBoxCVR")
                            {
                                tempControl.Text = myTransportSupplier.CVRNumber;
                            }
                            else if (tempControl.Name == "textBoxEAN")
                            {
                                tempControl.Text = myTransportSupplier.EANNumber;
                            }
                            else if (tempControl.Name == "textBoxDescription")
                            {
                                // The stored text uses bare line feeds, which a Windows TextBox
                                // does not show as line breaks, so each is widened to a carriage
                                // return plus line feed for display.
                                tempControl.Text = myTransportSupplier.Description.Replace("\n", "\r\n");
                            }
                            else if (tempControl.Name == "textBoxExternalNumber")
                            {
                                tempControl.Text = myTransportSupplier.ExternalNumber;
                            }
                            else if (tempControl.Name == "comboBoxDefaultLanguage")
                            {
                                ComboBoxComboTemp = (System.Windows.Forms.ComboBox)tempControl;
                                // The combo index equals the position in Languages, because
                                // DataGetDefaultLanguages adds the items in array order. A
                                // supplier whose language id matches the third array element
                                // therefore selects index 2. If no element matches, the selection
                                // is left unchanged.
                                if (myTransportSupplier.Language.ElementId > 0)
                                {
                                    for (int iL = 0; iL < Languages.Length; iL++)
                                    {
                                        WebReferenceNetHire.LanguageElement languageElement; 
                                        languageElement = Languages[iL];
                                        if (languageElement.Id == myTransportSupplier.Language.ElementId)
                                        {
                                            ComboBoxComboTemp.SelectedIndex = iL;
                                        }
                                    }
                                }
                                else
                                {
                                    // A supplier without a language shows the first entry of
                                    // Languages. Saving without touching the combo then stores
                                    // that first language's id.
                                    ComboBoxComboTemp.SelectedIndex = 0;
                                }
                            }
                            else if (tempControl.Name == "comboBoxHidden")
                            {
                                ComboBoxComboTemp = (System.Windows.Forms.ComboBox)tempControl;
                                // Index 0 is the No item and 1 the Yes item, in the order
                                // BuildForm adds them. buttonOk_Click reads the flag back with the
                                // same mapping.
                                if (myTransportSupplier.HiddenFlag == true)
                                {
                                    ComboBoxComboTemp.SelectedIndex = 1;
                                }
                                else
                                {
                                    ComboBoxComboTemp.SelectedIndex = 0;
                                }
                            }
                        }
                        // UserControlAddress
                        userControlAddress1.Address1 = myTransportSupplier.Address.Address1;
                        userControlAddress1.Address2 = myTransportSupplier.Address.Address2;
                        // ZipcodeId, Zipcode and City all come from the ZipCode element: its id,
                        // its number and its title. The zip lookup in
                        // userControlAddress1_ButtonClicked later replaces the same three values.
                        userControlAddress1.ZipcodeId = myTransportSupplier.Address.ZipCode.ElementId;
                        userControlAddress1.Zipcode = myTransportSupplier.Address.ZipCode.ElementNumber;
                        userControlAddress1.City = myTransportSupplier.Address.ZipCode.Title;
                        userControlAddress1.CountryId = myTransportSupplier.Address.Country.ElementId;
                        userControlAddress1.Phone = myTransportSupplier.Address.Phone;
                        userControlAddress1.Fax = myTransportSupplier.Address.Fax;
                        userControlAddress1.Mobile = myTransportSupplier.Address.Mobile;
                        userControlAddress1.Email = myTransportSupplier.Address.Email;
                        userControlAddress1.Homepage = myTransportSupplier.Address.Homepage;
                        userControlAddress1.Contact = myTransportSupplier.Address.Contact;
                        // Update comboBox
                        userControlAddress1.UpdateComboBoxCountry();
                        // The Finance page holds only the currency label and button in its first
                        // column. The bank account control is set through its own properties
                        // below, not through this scan.
                        PanelIndex = 1;
                        // Currency
                        foreach (System.Windows.Forms.Control tempControl in TabControlMain.TabPages[PanelIndex].Controls)
                        {
                            // Only the currency title is shown. The currency id stays in
                            // myTransportSupplier.Currency, where the currency button changes it
                            // and buttonOk_Click checks that it is not zero.
                            if (tempControl.Name == "labelCurrency")
                            {
                                tempControl.Text = myTransportSupplier.Currency.Title;
                            }
                        }
                        // UserControlBankAccount
                        userControlBankAccount1.PrimaryRegNumber = myTransportSupplier.BankAccount.PrimaryBankRegistrationNumber;
                        userControlBankAccount1.PrimaryAccountNumber = myTransportSupplier.BankAccount.PrimaryBankAccountNumber;
                        userControlBankAccount1.PrimaryTitle = myTransportSupplier.BankAccount.PrimaryBankTitle;
                        userControlBankAccount1.SecondaryRegNumber = myTransportSupplier.BankAccount.SecondaryBankRegistrationNumber;
                        userControlBankAccount1.SecondaryAccountNumber = myTransportSupplier.BankAccount.SecondaryBankAccountNumber;
                        userControlBankAccount1.SecondaryTitle = myTransportSupplier.BankAccount.SecondaryBankTitle;
                        // Get attachments
                        if (!DataGetAttachments(WebReferenceNetHire.EnumObjectTypes.TransportSupplier, ElementId))
                        {
                            Close();
                        }
                        // UserControlHistory
                        HistoryControl.CreatedBy = myTransportSupplier.CreatedByString;
                        // The history values are copied in as strings from the record and are not
                        // read back when saving.
                        HistoryControl.CreatedTimeStamp = myTransportSupplier.CreatedString;
                        HistoryControl.LastModifiedBy = myTransportSupplier.LastModifiedByString;
                        HistoryControl.LastModifiedTimeStamp = myTransportSupplier.LastModifiedString;
                        // Finished loading
                        LoadingFinished = true;
                        // LoadingFinished was set just above, so from here on text, combo and
                        // check box changes raise ModifiedFlag.
                        this.ResumeLayout(false);
                        this.Visible = true;
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        // Puts the focus on the second control of the General page once the form
                        // is visible.
                        TabControlMain.TabPages[0].Controls[1].Focus();
                    }
                    catch (SoapException se)
                    {
                        // Layout, visibility and cursor are restored before any message box, so
                        // the message appears over a usable form. The form closes after every
                        // case.
                        this.ResumeLayout(false);
                        this.Visible = true;
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        // The service reports failures as a SOAP fault whose Detail carries a
                        // Message element. Its text selects the message shown, and any text not
                        // listed falls to the unknown-error message.
                        switch (se.Detail["Message"].InnerText)
                        {
                            case "SystemClosed":
                                System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "ObjectLocked":
                                // A locked record is reported with an information icon rather than
                                // an error icon, unlike the other cases.
                                System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "Error":
                                System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemHolderTitle + @" " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Covers any other failure during loading, including the permission and fill
                // steps. Each handler in this form passes its own code to ShowGeneralError, so the
                // code shown identifies the method that failed.
                this.ResumeLayout(false);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                ShowGeneralError(@"176001", ex);
                Close();
            }
        }
        /// <summary>
        /// Creates the four tab pages and every named control that the load, save and change
        /// handlers look up. Controls are placed in two columns per page, and curVerticalPos is
        /// reset to 0 before each column.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                this.ResizeForm(2, 472);
                this.Text = LocalResourceManager.GetString("DialogTitle");
                // Hooks the closing handler here rather than in InitializeComponent. BuildForm
                // runs once per load, so it is attached once.
                this.Closing += new System.ComponentModel.CancelEventHandler(this.Form_Closing);
                Int32 PanelIndex = 0;
                Int32 ColumnIndex = 0;
                // Build TabPage
                TabControlMain.TabPages.Clear();
                // The order of these Add calls fixes the page indexes used everywhere else: 0
                // General, 1 Finance, 2 Attachments, 3 History. Inserting a page would shift every
                // TabPages[n] lookup.
                TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
                TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageFinanceTitle")));
                TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageAttachmentTitle")));
                TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));
                // General
                PanelIndex = 0;
                ColumnIndex = 0;
                curVerticalPos = 0;
                // Controls appear in the order of these calls. The label and input names passed
                // here are the strings that the load loop and buttonOk_Click switch on, so they
                // must stay identical in all three places.
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, @"labelNumber", LocalResourceManager.GetString("LabelNumber"), @"textBoxNumber", @"", defaultInputWidth, 0, 50, false, true, PanelIndex, ColumnIndex, true);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, @"labelTitle", LocalResourceManager.GetString("LabelTitle"), @"textBoxTitle", @"", defaultInputWidth, 0, 50, false, true, PanelIndex, ColumnIndex, true);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, @"labelCVR", LocalResourceManager.GetString("LabelCVR"), @"textBoxCVR", @"", defaultInputWidth, 0, 50, false, true, PanelIndex, ColumnIndex, true);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, @"labelEANCaption", LocalResourceManager.GetString("LabelEAN"), @"textBoxEAN", @"", defaultInputWidth, 0, 50, false, true, PanelIndex, ColumnIndex, true);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, @"labelDescription", LocalResourceManager.GetString("LabelDescription"), @"textBoxDescription", @"", defaultInputWidth, 116, 0, true, true, PanelIndex, ColumnIndex, true);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, @"labelExternalNumber", LocalResourceManager.GetString("LabelExternalNumber"), @"textBoxExternalNumber", @"", defaultInputWidth, 0, 50, false, true, PanelIndex, ColumnIndex, true);
                // Blank separators surround the responsible-recipients button, giving it a gap
                // from the text boxes above and the combo boxes below.
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.SeparatorBlank, @"", @"", @"", @"", 0, 0, 0, false, true, PanelIndex, ColumnIndex, true);
                // The button carries no label of its own. Its click is dispatched by the name
                // buttonResponsibleRecipients in ButtonClick.
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.Button, @"", @"", @"buttonResponsibleRecipients", LocalResourceManager.GetString("LabelButtonResponsibleRecipients"), defaultInputWidth, 0, 0, false, true, PanelIndex, ColumnIndex, true);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.SeparatorBlank, @"", @"", @"", @"", 0, 0, 0, false, true, PanelIndex, ColumnIndex, true);
                // Both combo boxes are created empty. The language items come from
                // DataGetDefaultLanguages during load, and the hidden items are added at the end
                // of this method.
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ComboBox, @"labelDefaultLanguageCaption", LocalResourceManager.GetString("LabelDefaultLanguage"), @"comboBoxDefaultLanguage", @"", defaultInputWidth, 0, 0, false, true, PanelIndex, ColumnIndex, true);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ComboBox, @"labelHidden", LocalResourceManager.GetString("LabelHidden"), @"comboBoxHidden", @"", defaultInputWidth, 0, 0, false, true, PanelIndex, ColumnIndex, true);
                // The address control goes in the second column of the General page, so the
                // vertical position restarts at the top.
                ColumnIndex = 1;
                curVerticalPos = 0;
                // UserControlAddress
                AddAddressControl(userControlAddress1, @"userControlAddress1", ColumnIndex, 0, PanelIndex);
                this.curVerticalPos = this.curVerticalPos + 12;
                this.curVerticalPos = this.curVerticalPos + 8;
                // Button events from the address control go to userControlAddress1_ButtonClicked,
                // which performs the zip code lookup.
                this.userControlAddress1.ButtonClicked += new QuaraZo.NetHirePro.Helpers.ButtonClickedEventHandler(this.userControlAddress1_ButtonClicked);
                // Finance
                PanelIndex = 1;
                // Finance page: currency in the first column, bank account control in the second.
                ColumnIndex = 0;
                curVerticalPos = 0;
                // The label starts with a placeholder text that the load handler and the currency
                // button replace with the currency title.
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.Label, @"labelCurrencyCaption2", LocalResourceManager.GetString("LabelCurrency"), @"labelCurrency", @"(currency)", 0, 0, 0, false, true, PanelIndex, ColumnIndex, true);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.Button, @"", @"", @"buttonCurrency", LocalResourceManager.GetString("LabelButtonCurrency"), defaultInputWidth, 0, 0, false, true, PanelIndex, ColumnIndex, true);
                ColumnIndex = 1;
                curVerticalPos = 0;
                // UserControlBankAccount
                AddBankAccountControl(userControlBankAccount1, "userControlBankAccount1", ColumnIndex, 0, PanelIndex);
                // Attachments
                PanelIndex = 2;
                // The attachment control placed here is the AttachmentControl that
                // DataGetAttachments fills during load and DataSaveAttachments reads on save.
                ColumnIndex = 0;
                curVerticalPos = 0;
                // UserControlAttachments
                AddAttachmentsControl(@"userControlAttachment1", 1, 0, PanelIndex);
                // History
                PanelIndex = 3;
                // The history control placed here is the HistoryControl that receives the created
                // and modified strings during load.
                ColumnIndex = 0;
                curVerticalPos = 0;
                // UserControlHistory
                AddHistoryControl(@"", 1, 0, PanelIndex);
                // Hidden combo box
                System.Windows.Forms.ComboBox static_ComboBox1;
                // Fills the hidden combo with No at index 0 and Yes at index 1 and preselects No.
                // Both the load handler and buttonOk_Click rely on this index mapping.
                foreach (System.Windows.Forms.Control tempControl in TabControlMain.TabPages[0].Controls)
                {
                    if (tempControl.Name == "comboBoxHidden")
                    {
                        static_ComboBox1 = (System.Windows.Forms.ComboBox)tempControl;
                        static_ComboBox1.Items.Clear();
                        static_ComboBox1.Items.Add(LocalResourceManager.GetString("comboBoxHiddenNo"));
                        static_ComboBox1.Items.Add(LocalResourceManager.GetString("comboBoxHiddenYes"));
                        static_ComboBox1.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here is only reported and does not stop loading. Later lookups of
                // missing controls then simply find nothing.
                ShowGeneralError(@"176002", ex);
            }
        }
        /// <summary>
        /// Dispatches clicks by button name. ModifiedFlag is raised before the switch, so opening
        /// either dialog counts as a change even if it is closed without confirming.
        /// </summary>
        public override void ButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                ModifiedFlag = true;
                System.Windows.Forms.Button CurrentButton = sender as System.Windows.Forms.Button;
                switch (CurrentButton.Name)
                {
                    case @"buttonResponsibleRecipients":
                        // The list dialog is created per click and disposed by the using block
                        // once its result has been copied out.
                        using (QuaraZo.NetHirePro.Forms.Common.List.FormList FormListTemp = new QuaraZo.NetHirePro.Forms.Common.List.FormList())
                        {
                            FormListTemp.CurrentLogonInfo = CurrentLogonInfo;
                            FormListTemp.ListType = QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ResponsibleRecipients;
                            FormListTemp.CaptionText = LocalResourceManager.GetString("messageSelectResponsibleRecipients") + @" " + myTransportSupplier.Title;
                            FormListTemp.SelectOnlyFlag = false;
                            FormListTemp.ShowAddRemoveFlag = true;
                            FormListTemp.AllowNewFlag = true;
                            FormListTemp.AllowModifyFlag = false;
                            FormListTemp.AllowDeleteFlag = true;
                            // Identifies this supplier to the list dialog by partner type and id.
                            // For a new record the id is whatever the loaded object carries.
                            FormListTemp.OverriddenBusinessPartnerType = WebReferenceItem.EnumBusinessPartnerTypes.TransportSupplier;
                            FormListTemp.OverriddenBusinessPartnerId = myTransportSupplier.ElementId;
                            // Fill ArrayList
                            System.Collections.ArrayList tempArrayList = new ArrayList();
                            foreach (QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserElement ari in myTransportSupplier.ResponsibleRecipients)
                            {
                                tempArrayList.Add(ari);
                            }
                            FormListTemp.AdditionalData = tempArrayList;
                            // Show dialog:
                            FormListTemp.ShowDialog();
                            // Only a confirmed dialog replaces the recipients. The array is
                            // rebuilt at the list's final size, so three recipients with one
                            // removed become a new array of two. Closing the dialog otherwise
                            // leaves the original array untouched.
                            if (FormListTemp.SelectedOkFlag)
                            {
                                // Update data
                                myTransportSupplier.ResponsibleRecipients = new QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserElement[FormListTemp.AdditionalData.Count];
                                for (int i = 0; i < FormListTemp.AdditionalData.Count; i++)
                                {
                                    myTransportSupplier.ResponsibleRecipients[i] = (QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserElement)FormListTemp.AdditionalData[i];
                                }
                            }
                        }
                        break;
                    case @"buttonCurrency":
                        // Currency selection uses a select-only list with no add, modify or
                        // delete.
                        using (QuaraZo.NetHirePro.Forms.Common.List.FormList FormListTemp = new QuaraZo.NetHirePro.Forms.Common.List.FormList())
                        {
                            FormListTemp.CurrentLogonInfo = CurrentLogonInfo;
                            FormListTemp.ListType = QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.Currencies;
                            FormListTemp.SelectOnlyFlag = true;
                            FormListTemp.AllowNewFlag = false;
                            FormListTemp.AllowModifyFlag = false;
                            FormListTemp.AllowDeleteFlag = false;
                            // Show dialog:
                            FormListTemp.ShowDialog();
                            // On confirmation the id, title and short title are written into the
                            // record, and the Finance label is updated to match. The record is
                            // only sent to the service when OK is pressed.
                            if (FormListTemp.SelectedOkFlag)
                            {
                                // Update data:
                                myTransportSupplier.Currency.ElementId = FormListTemp.ElementId;
                                myTransportSupplier.Currency.Title = FormListTemp.ElementTitle;
                                myTransportSupplier.Currency.ShortTitle = FormListTemp.ElementSubTitle;
                                // Update GUI
                                foreach (System.Windows.Forms.Control tempControl in TabControlMain.TabPages[1].Controls)
                                {
                                    if (tempControl.Name == @"labelCurrency")
                                    {
                                        System.Windows.Forms.Label LabelTemp;
                                        LabelTemp = (System.Windows.Forms.Label)tempControl;
                                        LabelTemp.Text = myTransportSupplier.Currency.Title;
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError(@"176003", ex);
            }
        }
        /// <summary>
        /// Text changes count only after loading has finished. The switch has no cases, so every
        /// text box on the form raises ModifiedFlag the same way.
        /// </summary>
        public override void TextBoxTextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (LoadingFinished == true)
                {
                    System.Windows.Forms.TextBox TextBoxTemp;
                    TextBoxTemp = sender as System.Windows.Forms.TextBox;
                    switch (TextBoxTemp.Name)
                    {
                        default:
                            break;
                    }
                    ModifiedFlag = true;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError(@"176004", ex);
            }
        }
        /// <summary>
        /// The name switch has no cases. Any combo change after loading, including the language and
        /// hidden combos, raises ModifiedFlag.
        /// </summary>
        public override void ComboBoxSelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.ComboBox CurrentComboBox = sender as System.Windows.Forms.ComboBox;
                switch (CurrentComboBox.Name)
                {
                    default:
                        break;
                }
                if (this.LoadingFinished == true)
                {
                    ModifiedFlag = true;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError(@"176005", ex);
            }
        }
        /// <summary>
        /// Check box changes raise ModifiedFlag only after loading has finished.
        /// </summary>
        public override void CheckBoxCheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.LoadingFinished == true)
                {
                    ModifiedFlag = true;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError(@"176006", ex);
            }
        }
        /// <summary>
        /// Handles buttons inside the address control. Only id 2 does any work, a zip code lookup.
        /// Every other id just restores the cursor.
        /// </summary>
        private void userControlAddress1_ButtonClicked(object sender, QuaraZo.NetHirePro.Helpers.ButtonClickedEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                switch (e.ButtonClickedId)
                {
                    case 2:
                        try
                        {
                            // Looks up zip codes by the title and id the address control reports,
                            // then takes the first match. For example, three results fill number,
                            // city and id from the first one only.
                            QuaraZo.NetHirePro.WebReferenceNetHire.ZipCodeElement[] objectList = CurrentLogonInfo.WsNh.GetListOfZipCodes(e.SelectedItemTitle, @"", e.SelectedItemId, false, CurrentLogonInfo.UniqueHandle);
                            // With no match, the cursor is reset before the message because the
                            // return skips the reset further down. The address fields keep their
                            // previous values.
                            if (objectList.Length == 0)
                            {
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorZipCode"));
                                return;
                            }
                            // Update Zipcode Data
                            userControlAddress1.ZipcodeId = objectList[0].Id;
                            userControlAddress1.Zipcode = objectList[0].Number;
                            userControlAddress1.City = objectList[0].Title;
                        }
                        catch (SoapException se)
                        {
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            // Same fault-message mapping as during load, but there is no
                            // object-locked case here and the form stays open.
                            switch (se.Detail["Message"].InnerText)
                            {
                                case "SystemClosed":
                                    System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectZipCodeTitle + @" " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                default:
                                    System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                        // Reached after a successful lookup and after a handled fault, so the wait
                        // cursor never outlives the lookup.
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        break;
                    default:
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        break;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                ShowGeneralError(@"176007", ex);
            }
        }
        /// <summary>
        /// Opens help using HelpNamespace and HelpTopicTitle as the help file and topic.
        /// </summary>
        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            try
            {
                Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
            }
            catch (Exception ex)
            {
                ShowGeneralError(@"176008", ex);
            }
        }
        /// <summary>
        /// Validates, copies controls into myTransportSupplier, saves it through the service, then
        /// saves attachments and closes. Any validation or service error leaves the form open with
        /// the user's input intact.
        /// </summary>
        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.ComboBox ComboBoxTemp;
                // ErrorFlag gathers validation failures. Once it is true, nothing is sent to the
                // service.
                bool ErrorFlag = false;
                // Check currency
                if (myTransportSupplier.Currency.ElementId == 0)
                {
                    ErrorFlag = true;
                    System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The currency check runs first. With no currency chosen, the controls are not
                // even read and only the currency message appears.
                if (ErrorFlag == false)
                {
                    // Extract data from controls
                    // Tab General
                    foreach (System.Windows.Forms.Control tempControl in TabControlMain.TabPages[0].Controls)
                    {
                        switch (tempControl.Name)
                        {
                            // Number and title are required. Because the loop keeps going after a
                            // failure, a form with both empty shows two messages. Fields already
                            // read have been copied into myTransportSupplier, but the record is
                            // not sent.
                            case "textBoxNumber":
                                if (tempControl.Text.Trim().Length == 0)
                                {
                                    ErrorFlag = true;
                                    System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + @" " + LocalResourceManager.GetString("LabelNumber"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    myTransportSupplier.ElementNumber = tempControl.Text.Trim();
                                }
                                break;
                            case "textBoxTitle":
                                if (tempControl.Text.Trim().Length == 0)
                                {
                                    ErrorFlag = true;
                                    System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + @" " + LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    myTransportSupplier.Title = tempControl.Text.Trim();
                                }
                                break;
                            case "textBoxCVR":
                                // The optional fields are copied trimmed and may be empty strings.
                                myTransportSupplier.CVRNumber = tempControl.Text.Trim();
                                break;
                            case "textBoxEAN":
                                myTransportSupplier.EANNumber = tempControl.Text.Trim();
                                break;
                            case "textBoxDescription":
                                // Stored as the TextBox holds it, trimmed. Line breaks keep the
                                // carriage return plus line feed form that the load handler
                                // produced.
                                myTransportSupplier.Description = tempControl.Text.Trim();
                                break;
                            case "textBoxExternalNumber":
                                myTransportSupplier.ExternalNumber = tempControl.Text.Trim();
                                break;
                            case "comboBoxDefaultLanguage":
                                ComboBoxTemp = (System.Windows.Forms.ComboBox)tempControl;
                                // The combo index is mapped back through Languages, the inverse of
                                // the load mapping. With no selection (index -1), language id 0 is
                                // stored.
                                if (ComboBoxTemp.SelectedIndex > -1)
                                {
                                    QuaraZo.NetHirePro.WebReferenceNetHire.LanguageElement tempLanguageElement = Languages[ComboBoxTemp.SelectedIndex];
                                    myTransportSupplier.Language.ElementId = tempLanguageElement.Id;
                                }
                                else
                                {
                                    myTransportSupplier.Language.ElementId = 0;
                                }
                                break;
                            case "comboBoxHidden":
                                ComboBoxTemp = (System.Windows.Forms.ComboBox)tempControl;
                                // Index 1, the Yes item added in BuildForm, sets the flag.
                                // Anything else, including no selection, clears it.
                                if (ComboBoxTemp.SelectedIndex == 1)
                                {
                                    myTransportSupplier.HiddenFlag = true;
                                }
                                else
                                {
                                    myTransportSupplier.HiddenFlag = false;
                                }
                                break;
                        }
                    }
                }
                // Update data
                if (ErrorFlag == false)
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // Every save through this dialog clears the closed and blocked flags, whatever
                    // values the record was loaded with.
                    myTransportSupplier.ClosedFlag = false;
                    myTransportSupplier.BlockedFlag = false;
                    // UserControlAddress
                    myTransportSupplier.Address.Address1 = userControlAddress1.Address1;
                    myTransportSupplier.Address.Address2 = userControlAddress1.Address2;
                    myTransportSupplier.Address.ZipCode.ElementId = userControlAddress1.ZipcodeId;
                    myTransportSupplier.Address.ZipCode.Title = userControlAddress1.City;
                    myTransportSupplier.Address.Country.ElementId = userControlAddress1.CountryId;
                    myTransportSupplier.Address.Phone = userControlAddress1.Phone;
                    myTransportSupplier.Address.Fax = userControlAddress1.Fax;
                    myTransportSupplier.Address.Mobile = userControlAddress1.Mobile;
                    myTransportSupplier.Address.Email = userControlAddress1.Email;
                    myTransportSupplier.Address.Homepage = userControlAddress1.Homepage;
                    myTransportSupplier.Address.Contact = userControlAddress1.Contact;
                    // UserControlBankAccount
                    myTransportSupplier.BankAccount.PrimaryBankRegistrationNumber = userControlBankAccount1.PrimaryRegNumber;
                    myTransportSupplier.BankAccount.PrimaryBankAccountNumber = userControlBankAccount1.PrimaryAccountNumber;
                    myTransportSupplier.BankAccount.PrimaryBankTitle = userControlBankAccount1.PrimaryTitle;
                    myTransportSupplier.BankAccount.SecondaryBankRegistrationNumber = userControlBankAccount1.SecondaryRegNumber;
                    myTransportSupplier.BankAccount.SecondaryBankAccountNumber = userControlBankAccount1.SecondaryAccountNumber;
                    myTransportSupplier.BankAccount.SecondaryBankTitle = userControlBankAccount1.SecondaryTitle;
                    // ActiveAdmUserId
                    myTransportSupplier.ActiveAdmUserId = CurrentLogonInfo.LogonId;
                    // Call procedure
                    try
                    {
                        // Update data
                        ElementId = CurrentLogonInfo.WsNh.UpdateTransportSupplier(myTransportSupplier, CurrentLogonInfo.UniqueHandle);
                        // Save attachements data
                        if (ElementId != 0)
                        {
                            // Attachments are saved only once the service has returned a nonzero
                            // id, so a new supplier's attachments are tied to the id it has just
                            // received.
                            DataSaveAttachments(WebReferenceNetHire.EnumObjectTypes.TransportSupplier, ElementId);
                        }
                        // A positive id publishes the saved number and title through ElementNumber
                        // and ElementTitle.
                        if (ElementId > 0)
                        {
                            ElementNumber = myTransportSupplier.ElementNumber;
                            ElementTitle = myTransportSupplier.Title;
                        }
                    }
                    catch (SoapException se)
                    {
                        // Save faults map to specific messages, for example a duplicate number
                        // giving ElementNumberAllreadyExist. Validation-style faults use an
                        // information icon.
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        switch (se.Detail["Message"].InnerText)
                        {
                            case "SystemClosed":
                                System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "ObjectLocked":
                                System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "Error":
                            case "SavingToDatabaseException":
                                System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemHolderTitle + @" " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "InvalidAddressId":
                                System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidAddress"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidBankAccountId":
                                System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidBankAccount"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidCurrencyId":
                                System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidOpeningHoursStandardId":
                                System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidOpeningHoursStandard"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "ElementNumberAllreadyExist":
                                System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorElementNumberAllreadyExist"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            default:
                                System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                        // Returning without closing keeps the dialog open with everything the user
                        // typed, so the cause can be corrected and OK pressed again.
                        return;
                    }
                    // Close
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    // Closing happens only after a save that raised no SOAP fault.
                    Close();
                }
                // Reached when validation failed. The form stays open for correction.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                ShowGeneralError(@"176009", ex);
            }
        }
        /// <summary>
        /// Without changes the form just closes. With changes the user chooses: Yes saves, No
        /// discards and closes, Cancel keeps the form open.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ModifiedFlag == true)
                {
                    System.Windows.Forms.DialogResult Result = System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (Result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Reuses the OK handler, so the form closes only if validation and the
                        // save succeed. Otherwise it stays open with its messages shown.
                        buttonOk_Click(sender, e);
                    }
                    else if (Result == System.Windows.Forms.DialogResult.No)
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
                this.Cursor = System.Windows.Forms.Cursors.Default;
                ShowGeneralError(@"176010", ex);
            }
        }
        private void Form_Closing(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (myTransportSupplier != null)
                {
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError(@"176011", ex);
            }
        }
        #endregion Private Methods
        #region Private Functions
        /// <summary>
        /// Fills the default-language combo from Languages after DataGetLanguages succeeds. It
        /// returns false when DataGetLanguages returns false, without touching the combo, and the
        /// load handler then closes the form.
        /// </summary>
        private bool DataGetDefaultLanguages()
        {
            try
            {
                if (DataGetLanguages())
                {
                    foreach (System.Windows.Forms.Control tempControl in TabControlMain.TabPages[0].Controls)
                    {
                        if (tempControl.Name == "comboBoxDefaultLanguage")
                        {
                            System.Windows.Forms.ComboBox style_ComboBox_1;
                            style_ComboBox_1 = (System.Windows.Forms.ComboBox)tempControl;
                            style_ComboBox_1.Items.Clear();
                            foreach (QuaraZo.NetHirePro.WebReferenceNetHire.LanguageElement languageElement1 in Languages)
                            {
                                // Items are added in array order using each language's native
                                // title. That keeps combo index equal to array index, which the
                                // load and save mappings depend on.
                                style_ComboBox_1.Items.Add(languageElement1.TitleInNativeLanguage);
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
                this.Cursor = System.Windows.Forms.Cursors.Default;
                ShowGeneralError(@"176012", ex);
                return false;
            }
        }
        /// <summary>
        /// Fetches every country and hands them to the address control's country list. It returns
        /// false on an empty list or a service fault, and the load handler then closes the form.
        /// </summary>
        private bool DataGetCountries()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    QuaraZo.NetHirePro.WebReferenceNetHire.CountryElement[] objectList = CurrentLogonInfo.WsNh.GetListOfCountries(@"", false, CurrentLogonInfo.UniqueHandle);
                    // An empty country list counts as a failure. The message here is hard-coded
                    // text rather than a resource string.
                    if (objectList.Length == 0)
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        System.Windows.Forms.MessageBox.Show(@"Der blev ikke fundet nogle lande!", @"Der blev ikke fundet nogen svar!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    // List of countries count
                    userControlAddress1.InitializeCountryList(objectList.Length);
                    // InitializeCountryList is called with the result count first, so index i in
                    // CountryList exists for each fetched country. Only id and title are copied.
                    for (int i = 0; i <= objectList.Length - 1; i++)
                    {
                        userControlAddress1.CountryList[i].Id = objectList[i].Id;
                        userControlAddress1.CountryList[i].Title = objectList[i].Title;
                    }
                    // Update comboBox
                    userControlAddress1.UpdateComboBoxCountry();
                }
                catch (SoapException se)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    // Every fault case returns false after its message, so the caller treats any
                    // service fault as a failed load.
                    switch (se.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            System.Windows.Forms.MessageBox.Show(@"NetHire er lukket i øjeblikket. Prøv igen senere.", @"System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "NotLoggedOn":
                            System.Windows.Forms.MessageBox.Show(@"Du er ikke længere logget på! Afslut og log på igen.", @"Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "Error":
                            System.Windows.Forms.MessageBox.Show(@"NetHire Booking Server har returneret en fejl!", @"Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        default:
                            System.Windows.Forms.MessageBox.Show(@"Der opstod en ukendt fejl!", @"Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    return false;
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                ShowGeneralError(@"176013", ex);
                return false;
            }
        }
        /// <summary>
        /// Loads the attachment list of one object into the attachment control. It returns false
        /// only for the listed faults or an unexpected exception.
        /// </summary>
        private bool DataGetAttachments(QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes ObjectType, Int64 ObjectId)
        {
            try
            {
                // A new record (ObjectId 0 or below) has no attachments to fetch. The call is
                // skipped and true is returned, leaving the control with an empty list.
                if (ObjectType >= 0 & ObjectId > 0)
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    try
                    {
                        // Pass GeneralResources object to attachment user control
                        AttachmentControl.GeneralResources = CurrentLogonInfo.GeneralResources;
                        QuaraZo.NetHirePro.WebReferenceNetHire.AttachmentElement[] objectList = CurrentLogonInfo.WsNh.GetListOfAttachments(ObjectType, ObjectId, true, false, CurrentLogonInfo.UniqueHandle);
                        // The control's list is sized to the result count before the copy loop, so
                        // each index in the loop exists.
                        AttachmentControl.InitializeAttachmentList(objectList.Length);
                        for (int i = 0; i <= objectList.Length - 1; i++)
                        {
                            AttachmentControl.AttachmentList[i].Id = objectList[i].Id;
                            AttachmentControl.AttachmentList[i].Number = objectList[i].Number;
                            AttachmentControl.AttachmentList[i].Title = objectList[i].Title;
                            AttachmentControl.AttachmentList[i].Type = objectList[i].Type;
                            AttachmentControl.AttachmentList[i].Description = objectList[i].Description;
                            AttachmentControl.AttachmentList[i].FileName = objectList[i].FileName;
                            AttachmentControl.AttachmentList[i].FileType = objectList[i].FileType;
                            AttachmentControl.AttachmentList[i].FileLength = objectList[i].FileLength;
                        }
                        // Update dataset
                        AttachmentControl.UpdateDatasetAttachment();
                    }
                    catch (SoapException se)
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        switch (se.Detail["Message"].InnerText)
                        {
                            case "SystemClosed":
                                System.Windows.Forms.MessageBox.Show(@"NetHire er lukket i øjeblikket. Prøv igen senere.", @"System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            case "NotLoggedOn":
                                System.Windows.Forms.MessageBox.Show(@"Du er ikke længere logget på! Afslut og log på igen.", @"Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            case "Error":
                                System.Windows.Forms.MessageBox.Show(@"NetHire Booking Server har returneret en fejl!", @"Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            // NoResult means the object has no attachments. It is treated as
                            // success, without a message.
                            case "NoResult":
                                return true;
                            default:
                                System.Windows.Forms.MessageBox.Show(@"Der opstod en ukendt fejl!", @"Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
                // True for a loaded list, a skipped fetch and a handled fault that did not return
                // false.
                return true;
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                ShowGeneralError(@"176014", ex);
                return false;
            }
        }
        #endregion Private Functions
        #region Dispose
        /// <summary>
        /// Disposes the designer component container, when one exists, before the base form
        /// releases its own resources.
        /// </summary>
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
        #endregion Dispose
        #region Windows Form Designer generated code
        /// <summary>
        /// Connects the OK, Cancel and Help buttons and the Load event to this form's handlers. All
        /// other controls are built at run time by BuildForm.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = @"FormTransportSupplierDetail";
            this.Load += new System.EventHandler(this.FormTransportSupplierDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Windows Form Designer generated code
        #region Private Variables
        /// <summary>
        /// The supplier record being edited. It is fetched in the load handler, changed in place by
        /// the button dialogs and buttonOk_Click, and sent to UpdateTransportSupplier.
        /// </summary>
        private QuaraZo.NetHirePro.WebReferenceNetHire.TransportSupplier myTransportSupplier;
        /// <summary>
        /// Designer component container, disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        // UserControls
        private readonly QuaraZo.NetHirePro.UserControls.Address.UserControlAddress userControlAddress1 = new QuaraZo.NetHirePro.UserControls.Address.UserControlAddress();
        /// <summary>
        /// Created with the form and placed on the Finance page by BuildForm. Its six bank fields
        /// are copied in during load and back out on save.
        /// </summary>
        private readonly QuaraZo.NetHirePro.UserControls.BankAccount.UserControlBankAccount userControlBankAccount1 = new QuaraZo.NetHirePro.UserControls.BankAccount.UserControlBankAccount();
        #endregion Private Variables
    }
}
