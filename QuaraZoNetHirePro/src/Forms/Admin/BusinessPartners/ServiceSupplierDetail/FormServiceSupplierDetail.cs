/*
 * Shows one service supplier record for viewing, creating or editing, after checking that the
 * logged-on business partner type may open it. The Load handler checks permission, fills the
 * country list, builds the tab pages and their controls at run time, fetches the record from the
 * web service and copies its fields into those controls, which it finds by name. Edits set
 * ModifiedFlag only after LoadingFinished is set, so filling the controls does not count as a
 * change. The OK handler validates the general tab, copies control values back into the same
 * record object, sends it to UpdateServiceSupplier and then saves attachments under the returned
 * id. The record field, the three user controls and ElementId are shared by all handlers, so every
 * handler after Load relies on Load having fetched the record.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.ServiceSupplierDetail
{
    /// <summary>
    /// Detail dialog derived from FormBaseEx. Members such as ElementId, CurrentLogonInfo,
    /// TabControlMain, LocalResourceManager, AddControlToForm, ModifiedFlag and LoadingFinished are
    /// not declared in this class and are inherited from that base.
    /// </summary>
    public class FormServiceSupplierDetail : FormBaseEx
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Record being edited. It stays null until Load fetches it, and ButtonClick and
        /// buttonOk_Click dereference it without a check, so they depend on a successful Load.
        /// </summary>
        private QuaraZo.NetHirePro.WebReferenceNetHire.ServiceSupplier myServiceSupplier = null;
        /// <summary>
        /// Created when the field is initialised, so it already exists when DataGetCountries fills
        /// its country list, which happens before BuildForm places it on the general tab.
        /// </summary>
        private QuaraZo.NetHirePro.UserControls.Address.UserControlAddress userControlAddress1 = new QuaraZo.NetHirePro.UserControls.Address.UserControlAddress();
        /// <summary>
        /// Created with the form so that BuildForm can place it on the finance tab and Load can
        /// fill it. buttonOk_Click reads the six bank fields back from it.
        /// </summary>
        private QuaraZo.NetHirePro.UserControls.BankAccount.UserControlBankAccount userControlBankAccount1 = new QuaraZo.NetHirePro.UserControls.BankAccount.UserControlBankAccount();
        /// <summary>
        /// Relations editor for the relations tab. Load passes it the record's relations, and
        /// buttonOk_Click takes them back from it on save.
        /// </summary>
        private QuaraZo.NetHirePro.UserControls.Relation.UserControlRelation userControlRelation1 = new QuaraZo.NetHirePro.UserControls.Relation.UserControlRelation();

        /// <summary>
        /// Only the designer wiring runs here. Fetching data and building the controls wait for the
        /// Load event, when ElementId and CurrentLogonInfo have been set on the form.
        /// </summary>
        public FormServiceSupplierDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so the null check keeps the Dispose call
            // from failing. base.Dispose always runs, whichever branch is taken.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Only connects the inherited OK, Cancel and Help buttons and the Load event to this
        /// class's handlers. All visible input controls are created later by BuildForm, not here.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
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
            // FormServiceSupplierDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormServiceSupplierDetail";
            this.Load += new System.EventHandler(this.FormServiceSupplierDetail_Load);
            ((ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Order matters here. Permission check, then countries, then BuildForm creates the tabs,
        /// then the record is fetched and copied into the controls by name, and only then is
        /// LoadingFinished set. Any failure closes the form.
        /// </summary>
        private void FormServiceSupplierDetail_Load(object sender, System.EventArgs e)
        {
            try
            {
                SetResources();
                
                // System users always pass. A service supplier user passes only for an existing
                // record (ElementId above 0), so it cannot create a new one. A renter passes here,
                // and ownership is checked after the fetch. Every other partner type is refused.
                if (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System
                    || (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.ServiceSupplier
                    && ElementId > 0)
                    || (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter))
                {
                    // Correct
                }
                else
                {
                    // The cursor is reset before the message box, and the return keeps the rest of
                    // Load from running on a form that is closing.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorPermission"));
                    this.Close();
                    return;
                }
                
                // Countries must be in the address control before the record's CountryId is
                // applied and UpdateComboBoxCountry is called further down.
                if (!DataGetCountries())
                {
                    this.Close();
                }

                // Tab page index, reused below to address the general tab (0) and the finance tab
                // (1).
                int i = 0;

                // The form stays hidden and its layout suspended while controls are generated and
                // filled. The success path shows it again, and so does each catch block, before
                // any message is displayed.
                this.Cursor = Cursors.WaitCursor;
                this.SuspendLayout();
                this.Visible = false;

                // Title, icon etc.
                BuildForm();
                UpdateForm();

                // Get business partner
                try
                {
                    // Called for new records too (ElementId 0). The object it returns is then used
                    // as the template for the new supplier, and its zero RenterOrganisationId is
                    // filled in below.
                    myServiceSupplier = CurrentLogonInfo.WsNh.GetServiceSupplier(ElementId, CurrentLogonInfo.UniqueHandle);

                    // Renter rule. An existing record must belong to the renter's father business
                    // partner. For example, FatherBusinessPartnerId 7 against a record with
                    // RenterOrganisationId 9 is refused, and a new record with owner 0 is given 7.
                    if (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                    {
                        if (ElementId > 0)
                        {
                            if (myServiceSupplier.RenterOrganisationId != CurrentLogonInfo.FatherBusinessPartnerId)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorPermission2"));
                                this.Close();
                                return;
                            }
                        }
                        else
                        {
                            if (myServiceSupplier.RenterOrganisationId == 0)
                            {
                                myServiceSupplier.RenterOrganisationId = CurrentLogonInfo.FatherBusinessPartnerId;
                            }
                        }
                    }
                    
                    // Number and title in the base form are only set for saved records. A new
                    // record gets them in buttonOk_Click after the first successful save.
                    if (ElementId > 0)
                    {
                        this.ElementNumber = myServiceSupplier.ElementNumber;
                        this.ElementTitle = myServiceSupplier.Title;
                    }
                    
                    
                    // Replaces the plain dialog title that BuildForm set, appending the record's
                    // title after a colon.
                    this.Text = LocalResourceManager.GetString("DialogTitle") + ": " + myServiceSupplier.Title;

                    // Fallback owner for any record still without one: the form's FatherElementId.
                    // A renter's new record has normally been filled in just above, so this mostly
                    // applies to system and service supplier users.
                    if (myServiceSupplier.RenterOrganisationId == 0)
                    {
                        myServiceSupplier.RenterOrganisationId = this.FatherElementId;
                    }

                    // General
                    i = 0;
                    // Controls are matched by their Name string, so these case labels must stay
                    // identical to the input names passed to AddControlToForm in BuildForm.
                    // Labels, separators and the button fall through without a match.
                    foreach (Control control in this.TabControlMain.TabPages[i].Controls)
                    {
                        switch (control.Name)
                        {
                            case "textBoxNumber":
                                control.Text = myServiceSupplier.ElementNumber;
                                break;
                            case "textBoxTitle":
                                control.Text = myServiceSupplier.Title;
                                break;
                            case "textBoxCVR":
                                control.Text = myServiceSupplier.CVRNumber;
                                break;
                            case "textBoxEAN":
                                control.Text = myServiceSupplier.EANNumber;
                                break;
                            case "textBoxDescription":
                                // A Windows TextBox breaks lines only at "\r\n", so a stored
                                // "a\nb" is shown as "a\r\nb" on two lines.
                                control.Text = myServiceSupplier.Description.Replace("\n", "\r\n");
                                break;
                            case "textBoxExternalNumber":
                                control.Text = myServiceSupplier.ExternalNumber;
                                break;
                            case "comboBoxHidden":
                                ComboBox comboBoxHidden = (ComboBox)control;
                                // Index 1 means hidden and index 0 means visible, which matches
                                // the No/Yes order in which BuildForm adds the items.
                                if (myServiceSupplier.HiddenFlag)
                                {
                                    comboBoxHidden.SelectedIndex = 1;
                                }
                                else
                                {
                                    comboBoxHidden.SelectedIndex = 0;
                                }
                                break;
                        }
                    }
                    // The address, zip code and country objects are read without null checks. A
                    // missing nested object raises an exception that is not a SoapException, so it
                    // reaches the outer catch, which reports 171001 and closes.
                    this.userControlAddress1.Address1 = myServiceSupplier.Address.Address1;
                    this.userControlAddress1.Address2 = myServiceSupplier.Address.Address2;
                    this.userControlAddress1.ZipcodeId = myServiceSupplier.Address.ZipCode.ElementId;
                    this.userControlAddress1.Zipcode = myServiceSupplier.Address.ZipCode.ElementNumber;
                    this.userControlAddress1.City = myServiceSupplier.Address.ZipCode.Title;
                    this.userControlAddress1.CountryId = myServiceSupplier.Address.Country.ElementId;
                    this.userControlAddress1.Phone = myServiceSupplier.Address.Phone;
                    this.userControlAddress1.Fax = myServiceSupplier.Address.Fax;
                    this.userControlAddress1.Mobile = myServiceSupplier.Address.Mobile;
                    this.userControlAddress1.Email = myServiceSupplier.Address.Email;
                    this.userControlAddress1.Homepage = myServiceSupplier.Address.Homepage;
                    this.userControlAddress1.Contact = myServiceSupplier.Address.Contact;
                    // Refreshes the combo so the country set through CountryId above is shown as
                    // selected.
                    this.userControlAddress1.UpdateComboBoxCountry();

                    // Currency
                    i = 1;
                    foreach (Control control in this.TabControlMain.TabPages[i].Controls)
                    {
                        switch (control.Name)
                        {
                            case "labelCurrency":
                                // Replaces the "(currency)" placeholder text that BuildForm gave
                                // this label. ButtonClick updates the same label when a currency
                                // is picked.
                                control.Text = myServiceSupplier.Currency.Title;
                                break;
                        }
                    }

                    // Bank account
                    this.userControlBankAccount1.PrimaryRegNumber = myServiceSupplier.BankAccount.PrimaryBankRegistrationNumber;
                    // The bank control receives primary and secondary registration number, account
                    // number and title. buttonOk_Click copies all six back.
                    this.userControlBankAccount1.PrimaryAccountNumber = myServiceSupplier.BankAccount.PrimaryBankAccountNumber;
                    this.userControlBankAccount1.PrimaryTitle = myServiceSupplier.BankAccount.PrimaryBankTitle;
                    this.userControlBankAccount1.SecondaryRegNumber = myServiceSupplier.BankAccount.SecondaryBankRegistrationNumber;
                    this.userControlBankAccount1.SecondaryAccountNumber = myServiceSupplier.BankAccount.SecondaryBankAccountNumber;
                    this.userControlBankAccount1.SecondaryTitle = myServiceSupplier.BankAccount.SecondaryBankTitle;

                    // Relations
                    this.userControlRelation1.Relations = myServiceSupplier.Relations;
                    // The list view is redrawn only by this call, so it has to follow the
                    // assignment of Relations.
                    this.userControlRelation1.UpdateListViewRelations();

                    // Attachments
                    if (!DataGetAttachments(QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes.ServiceSupplier, ElementId))
                    {
                        // For a new record ElementId is 0, so DataGetAttachments skips the service
                        // call and returns true, and the form stays open.
                        this.Close();
                    }

                    // History
                    this.HistoryControl.CreatedBy = myServiceSupplier.CreatedByString;
                    // History values are passed through as the server sent them, with no
                    // formatting done here.
                    this.HistoryControl.CreatedTimeStamp = myServiceSupplier.CreatedString;
                    this.HistoryControl.LastModifiedBy = myServiceSupplier.LastModifiedByString;
                    this.HistoryControl.LastModifiedTimeStamp = myServiceSupplier.LastModifiedString;

                    // Window is loaded
                    this.LoadingFinished = true;

                    // LoadingFinished was set just before this, so from now on text and selection
                    // changes set ModifiedFlag. Every control assignment above ran while it was
                    // still false.
                    this.ResumeLayout(false);
                    this.Visible = true;
                    this.Cursor = Cursors.Default;

                    // Focus goes by position, to the second control on the general tab, so
                    // reordering the first AddControlToForm calls changes which control gets
                    // focus.
                    this.TabControlMain.TabPages[0].Controls[1].Focus();
                }
                catch (SoapException exception)
                {
                    // Restores the visible form and the normal cursor before any message box,
                    // because Load hid the form and showed the wait cursor earlier.
                    this.ResumeLayout(false);
                    this.Visible = true;
                    this.Cursor = Cursors.Default;

                    // The server's error key is read from the "Message" element of the SOAP fault
                    // detail. Keys that are not listed fall to the unknown-error text.
                    switch (exception.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                        case "NotLoggedOn":
                            MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                        case "ObjectLocked":
                            MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        case "Error":
                            MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectServiceSupplierTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorGetText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                        default:
                            MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                    }

                    // Every fetch fault closes the dialog, including an object lock, which is
                    // shown only with an information icon.
                    this.Close();
                }
            }
            catch (Exception exception)
            {
                // Catches anything the SOAP catch does not handle, including null references while
                // copying fields. Layout, visibility and cursor are restored the same way before
                // the error is reported.
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;

                // Each handler in this class passes its own code string to ShowGeneralError,
                // 171001 through 171011, so a reported code points to the handler that failed.
                ShowGeneralError("171001", exception);
                this.Close();
            }
        }

        /// <summary>
        /// Generates the five tab pages and their input controls at run time, registers the address
        /// button handler and fills the hidden-flag combo. Load calls it before copying record
        /// values into these controls.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                // Called first, before any tab or control is created here. Its arguments are
                // passed unchanged to the base form.
                ResizeForm(2, 472);

                this.Text = LocalResourceManager.GetString("DialogTitle");

                int curTab = 0;
                int curCol = 0;

                ShowHelpButtonFlag = true;
                // ElementId 0 means a new record, so help opens the page for creating one instead
                // of the detail page.
                if (ElementId == 0)
                {
                    HelpTopicTitle = "service-supplier-new.htm";
                }
                else
                {
                    HelpTopicTitle = "service-supplier-detail.htm";
                }
                // Lets help open from the form itself through the inherited HelpProvider1, using
                // the same topic that buttonHelp_Click passes to Help.ShowHelp.
                HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);

                // Initialize TabPages
                this.TabControlMain.TabPages.Clear();
                // The pages are cleared first, so indexes 0 to 4 are exactly General, Finance,
                // Relations, Attachments and History. Load, ButtonClick and buttonOk_Click address
                // pages 0 and 1 by these indexes.
                this.TabControlMain.TabPages.Add((new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle"))));
                this.TabControlMain.TabPages.Add((new TabPage(LocalResourceManager.GetString("TabPageFinanceTitle"))));
                this.TabControlMain.TabPages.Add((new TabPage(LocalResourceManager.GetString("TabPageRelationTitle"))));
                this.TabControlMain.TabPages.Add((new TabPage(LocalResourceManager.GetString("TabPageAttachmentTitle"))));
                this.TabControlMain.TabPages.Add((new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle"))));

                #region Tab 0
                curTab = 0;
                curCol = 0;

                // curVerticalPos is a base-form field and is set to 0 at the start of every column
                // and every tab in this method.
                curVerticalPos = 0;
                // The input names given here ("textBoxNumber", "textBoxTitle" and so on) are the
                // keys that Load and buttonOk_Click switch on when they read or write the fields.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelNumber", LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", "", defaultInputWidth, 0, 50, false, true, curTab, curCol, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTitle", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", defaultInputWidth, 0, 50, false, true, curTab, curCol, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelCVR", LocalResourceManager.GetString("LabelCVR"), "textBoxCVR", "", defaultInputWidth, 0, 50, false, true, curTab, curCol, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelEANCaption", LocalResourceManager.GetString("LabelEAN"), "textBoxEAN", "", defaultInputWidth, 0, 50, false, true, curTab, curCol, true);
                // The description box is the only general-tab text box with its multiline argument
                // set to true. It also passes 116 in the argument where the others pass 0, and 0
                // in the argument where they pass 50.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelDescription", LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", defaultInputWidth, 116, 0, true, true, curTab, curCol, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelExternalNumber", LocalResourceManager.GetString("LabelExternalNumber"), "textBoxExternalNumber", "", defaultInputWidth, 0, 50, false, true, curTab, curCol, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, curTab, curCol, true);
                // Generated with the name "buttonResponsibleRecipients", which is the name
                // ButtonClick switches on to open the recipients list.
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonResponsibleRecipients", LocalResourceManager.GetString("LabelButtonResponsibleRecipients"), defaultInputWidth, 0, 0, false, true, curTab, curCol, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, curTab, curCol, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", defaultInputWidth, 0, 0, false, true, curTab, curCol, true);

                curCol = 1;
                curVerticalPos = 0;
                // The address control goes in column 1 of the general tab, beside the column 0
                // fields, and its vertical position is reset for that column.
                AddAddressControl(this.userControlAddress1, "userControlAddress1", curCol, 0, curTab);
                curVerticalPos += 12;
                curVerticalPos += 8;
                // Subscribed here, after the control has been added, so zip code lookups from the
                // address control reach userControlAddress1_ButtonClicked.
                this.userControlAddress1.ButtonClicked += new QuaraZo.NetHirePro.Helpers.ButtonClickedEventHandler(userControlAddress1_ButtonClicked);

                #endregion

                #region Tab 1
                curTab = 1;
                curCol = 0;

                curVerticalPos = 0;
                // "labelCurrency" is the value label that Load and ButtonClick rewrite.
                // "labelCurrencyCaption2" is its caption.
                AddControlToForm(EnumFormControlTypes.Label, "labelCurrencyCaption2", LocalResourceManager.GetString("LabelCurrency"), "labelCurrency", "(currency)", 0, 0, 0, false, true, curTab, curCol, true);
                // "buttonCurrency" opens the select-only currency list in ButtonClick.
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonCurrency", LocalResourceManager.GetString("LabelButtonCurrency"), defaultInputWidth, 0, 0, false, true, curTab, curCol, true);

                curCol = 1;
                curVerticalPos = 0;
                // The bank account control goes in column 1 of the finance tab, beside the
                // currency label and button.
                AddBankAccountControl(this.userControlBankAccount1, "userControlBankAccount1", curCol, 0, curTab);
                #endregion

                #region Tab 2
                curTab = 2;
                curCol = 0;

                curVerticalPos = 0;
                // Receives the current ElementId and the service supplier partner type. For a new
                // record the id is 0 when the tab is built.
                AddRelationsControl(this.userControlRelation1, "userControlRelation1", 1, 0, curTab, QuaraZo.NetHirePro.WebReferenceNetHire.EnumBusinessPartnerTypes.ServiceSupplier, ElementId);

                #endregion

                #region Tab 3
                curTab = 3;
                curCol = 0;

                curVerticalPos = 0;
                // Creates the inherited AttachmentControl that DataGetAttachments fills and that
                // DataSaveAttachments later reads.
                AddAttachmentsControl("userControlAttachment1", 1, 0, curTab);

                #endregion

                #region Tab 4
                curTab = 4;
                curCol = 0;

                curVerticalPos = 0;
                // Creates the inherited HistoryControl whose four fields Load fills from the
                // record.
                AddHistoryControl("userControlHistory1", 1, 0, curTab);

                #endregion

                // Combobox "Hidden"
                foreach (Control control in this.TabControlMain.TabPages[0].Controls)
                {
                    // Item 0 is No and item 1 is Yes. Load and buttonOk_Click both rely on this
                    // order to map HiddenFlag to SelectedIndex.
                    switch (control.Name)
                    {
                        case "comboBoxHidden":
                            ComboBox comboBoxHidden = (ComboBox)control;
                            comboBoxHidden.Items.Clear();
                            comboBoxHidden.Items.Add(LocalResourceManager.GetString("comboBoxHiddenNo"));
                            comboBoxHidden.Items.Add(LocalResourceManager.GetString("comboBoxHiddenYes"));
                            comboBoxHidden.SelectedIndex = 0;
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                // The error is shown but not rethrown, so Load goes on to fetch and fill whatever
                // controls were created.
                ShowGeneralError("171002", exception);
            }
        }

        /// <summary>
        /// Handles lookup requests from the address control. Only ButtonClickedId 2 (zip code) is
        /// acted on, and any other id only sets and then resets the wait cursor.
        /// </summary>
        private void userControlAddress1_ButtonClicked(object sender, QuaraZo.NetHirePro.Helpers.ButtonClickedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                switch (e.ButtonClickedId)
                {
                    // ZipCode
                    case 2:
                        try
                        {
                            // Zipcode
                            QuaraZo.NetHirePro.WebReferenceNetHire.ZipCodeElement[] myZipCodes = CurrentLogonInfo.WsNh.GetListOfZipCodes(e.SelectedItemTitle, "", e.SelectedItemId, false, CurrentLogonInfo.UniqueHandle);

                            // No match shows a message and leaves the address fields as they were.
                            // The cursor is reset first because the return skips the reset at the
                            // end.
                            if (myZipCodes.Length == 0)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorZipCode"));
                                return;
                            }
                            // Only the first match is used. If the search returns three zip codes,
                            // the id, number and city come from the first of them.
                            this.userControlAddress1.ZipcodeId = myZipCodes[0].Id;
                            this.userControlAddress1.Zipcode = myZipCodes[0].Number;
                            this.userControlAddress1.City = myZipCodes[0].Title;
                        }
                        catch (SoapException exception)
                        {
                            // The fault is reported but the form stays open, and the address
                            // fields are not changed.
                            this.Cursor = Cursors.Default;

                            switch (exception.Detail["Message"].InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    break;
                                case "Error":
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectZipCodeTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorGetText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    break;
                                default:
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    break;
                            }
                        }
                        break;
                }

                // Reached after a successful lookup, a SOAP fault or an unhandled button id.
                this.Cursor = Cursors.Default;
            }
            catch (Exception exception)
            {
                ShowGeneralError("171003", exception);
            }
        }

        /// <summary>
        /// Shared handler for buttons the base form generates, dispatched by button name.
        /// ModifiedFlag is set before any dialog opens, so a click marks the form changed even if
        /// that dialog is then cancelled.
        /// </summary>
        public override void ButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.ModifiedFlag = true;
                // A sender that is not a Button gives null here, and the later Name access throws
                // into the catch that reports 171004.
                Button button = sender as Button;

                Label label;

                switch (button.Name)
                {
                    case "buttonResponsibleRecipients":
                        // Editable list of responsible recipients for this supplier. The list
                        // dialog works on the ArrayList passed through AdditionalData, and the
                        // result comes back through the same property.
                        FormList formResponsibleRecipients = new FormList();
                        formResponsibleRecipients.CurrentLogonInfo = this.CurrentLogonInfo;
                        formResponsibleRecipients.ListType = EnumFormListTypes.ResponsibleRecipients;
                        formResponsibleRecipients.CaptionText = this.LocalResourceManager.GetString("messageSelectResponsibleRecipients") + " " + myServiceSupplier.Title;
                        formResponsibleRecipients.SelectOnlyFlag = false;
                        formResponsibleRecipients.ShowAddRemoveFlag = true;
                        formResponsibleRecipients.AllowNewFlag = true;
                        formResponsibleRecipients.AllowModifyFlag = false;
                        formResponsibleRecipients.AllowDeleteFlag = true;
                        formResponsibleRecipients.OverriddenBusinessPartnerType = QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.ServiceSupplier;
                        formResponsibleRecipients.OverriddenBusinessPartnerId = myServiceSupplier.ElementId;
                        try
                        {
                            // The record's recipient array is copied into an ArrayList so the list
                            // dialog can add and remove entries without touching the record until
                            // OK is chosen.
                            ArrayList alReponsibleRecipintVehicles = new ArrayList();
                            foreach (QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserElement vehicle in myServiceSupplier.ResponsibleRecipients)
                            {
                                alReponsibleRecipintVehicles.Add(vehicle);
                            }
                            formResponsibleRecipients.AdditionalData = alReponsibleRecipintVehicles;

                            formResponsibleRecipients.ShowDialog();
                            if (formResponsibleRecipients.SelectedOkFlag)
                            {
                                // On OK the array is rebuilt with the dialog's final count. Three
                                // entries left in the list give an array of length 3, filled in
                                // list order.
                                myServiceSupplier.ResponsibleRecipients = new QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserElement[formResponsibleRecipients.AdditionalData.Count];
                                for (int i = 0; i < formResponsibleRecipients.AdditionalData.Count; i++)
                                {
                                    myServiceSupplier.ResponsibleRecipients[i] = (QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserElement)formResponsibleRecipients.AdditionalData[i];
                                }
                            }
                        }
                        finally
                        {
                            ((IDisposable)formResponsibleRecipients).Dispose();
                        }
                        break;
                    case "buttonCurrency":
                        // Select-only currency picker. New, modify and delete are all switched
                        // off, so the only outcome is choosing a currency or cancelling.
                        FormList formCurrency = new FormList();
                        formCurrency.CurrentLogonInfo = this.CurrentLogonInfo;
                        formCurrency.ListType = EnumFormListTypes.Currencies;
                        formCurrency.SelectOnlyFlag = true;
                        formCurrency.AllowNewFlag = false;
                        formCurrency.AllowModifyFlag = false;
                        formCurrency.AllowDeleteFlag = false;
                        try
                        {
                            formCurrency.ShowDialog();
                            if (formCurrency.SelectedOkFlag)
                            {
                                // Id, title and short title are copied into the record's existing
                                // Currency object. A non-zero id then passes the currency check in
                                // buttonOk_Click.
                                myServiceSupplier.Currency.ElementId = formCurrency.ElementId;
                                myServiceSupplier.Currency.Title = formCurrency.ElementTitle;
                                myServiceSupplier.Currency.ShortTitle = formCurrency.ElementSubTitle;

                                // The finance tab's label is updated directly because Load fills
                                // it only once.
                                foreach (Control control in this.TabControlMain.TabPages[1].Controls)
                                {
                                    if (control.Name == "labelCurrency")
                                    {
                                        label = (Label)control;
                                        label.Text = myServiceSupplier.Currency.Title;
                                    }
                                }
                            }
                        }
                        finally
                        {
                            ((IDisposable)formCurrency).Dispose();
                        }
                        break;
                }
            }
            catch (Exception exception)
            {
                ShowGeneralError("171004", exception);
            }
        }

        /// <summary>
        /// Marks the form modified for any generated text box, but only after LoadingFinished, so
        /// the values set during Load do not trigger the unsaved-changes prompt.
        /// </summary>
        public override void TextBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.LoadingFinished)
                {
                    TextBox textBox = sender as TextBox;
                    string textBoxName = textBox.Name;

                    this.ModifiedFlag = true;
                }
            }
            catch (Exception exception)
            {
                ShowGeneralError("171005", exception);
            }
        }
        
        /// <summary>
        /// Same rule for combo boxes. Setting SelectedIndex in BuildForm and Load happens before
        /// LoadingFinished and does not count as an edit.
        /// </summary>
        public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.LoadingFinished)
                {
                    this.ModifiedFlag = true;
                }
            }
            catch (Exception exception)
            {
                ShowGeneralError("171006", exception);
            }
        }
        
        /// <summary>
        /// Validates, writes the controls back into myServiceSupplier and saves. The form closes
        /// only when validation passes and the web service call raises no SOAP fault. Otherwise it
        /// stays open so the user can correct the data.
        /// </summary>
        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                bool check = true;

                // A currency id of 0 means no currency has been chosen. When it is 0, the
                // general-tab checks are skipped and nothing is saved.
                if (myServiceSupplier.Currency.ElementId == 0)
                {
                    check = false;
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationCurrency"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                }
                if (check)
                {
                    // Check tabpage 0
                    foreach (Control control in this.TabControlMain.TabPages[0].Controls)
                    {
                        switch (control.Name)
                        {
                            case "textBoxNumber":
                                // Trimming makes a value of only spaces count as empty. If both
                                // number and title are empty, two separate messages are shown, one
                                // for each field.
                                if (control.Text.Trim().Length == 0)
                                {
                                    check = false;
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelNumber"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                }
                                else
                                {
                                    // Fields are written into the record as they pass, so a valid
                                    // number is already stored even if the title then fails.
                                    myServiceSupplier.ElementNumber = control.Text.Trim();
                                }
                                break;
                            case "textBoxTitle":
                                if (control.Text.Trim().Length == 0)
                                {
                                    check = false;
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelTitle"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                }
                                else
                                {
                                    myServiceSupplier.Title = control.Text.Trim();
                                }
                                break;
                            case "textBoxCVR":
                                myServiceSupplier.CVRNumber = control.Text.Trim();
                                break;
                            case "textBoxEAN":
                                myServiceSupplier.EANNumber = control.Text.Trim();
                                break;
                            case "textBoxDescription":
                                myServiceSupplier.Description = control.Text.Trim();
                                break;
                            case "textBoxExternalNumber":
                                myServiceSupplier.ExternalNumber = control.Text.Trim();
                                break;
                            case "comboBoxHidden":
                                ComboBox comboBoxHidden = (ComboBox)control;
                                if (comboBoxHidden.SelectedIndex == 1)
                                {
                                    myServiceSupplier.HiddenFlag = true;
                                }
                                else
                                {
                                    myServiceSupplier.HiddenFlag = false;
                                }
                                break;
                        }
                    }
                }

                #region Check

                // From here the address, bank and relations values are copied from the user
                // controls, and ClosedFlag and BlockedFlag are cleared on every save.
                if (check)
                {
                    this.Cursor = Cursors.WaitCursor;

                    myServiceSupplier.Relations = this.userControlRelation1.Relations;
                    myServiceSupplier.ClosedFlag = false;
                    myServiceSupplier.BlockedFlag = false;
                    myServiceSupplier.Address.Address1 = this.userControlAddress1.Address1;
                    myServiceSupplier.Address.Address2 = this.userControlAddress1.Address2;
                    myServiceSupplier.Address.ZipCode.ElementId = this.userControlAddress1.ZipcodeId;
                    myServiceSupplier.Address.ZipCode.Title = this.userControlAddress1.City;
                    myServiceSupplier.Address.Country.ElementId = this.userControlAddress1.CountryId;
                    myServiceSupplier.Address.Phone = this.userControlAddress1.Phone;
                    myServiceSupplier.Address.Fax = this.userControlAddress1.Fax;
                    myServiceSupplier.Address.Mobile = this.userControlAddress1.Mobile;
                    myServiceSupplier.Address.Email = this.userControlAddress1.Email;
                    myServiceSupplier.Address.Homepage = this.userControlAddress1.Homepage;
                    myServiceSupplier.Address.Contact = this.userControlAddress1.Contact;
                    myServiceSupplier.BankAccount.PrimaryBankRegistrationNumber = this.userControlBankAccount1.PrimaryRegNumber;
                    myServiceSupplier.BankAccount.PrimaryBankAccountNumber = this.userControlBankAccount1.PrimaryAccountNumber;
                    myServiceSupplier.BankAccount.PrimaryBankTitle = this.userControlBankAccount1.PrimaryTitle;
                    myServiceSupplier.BankAccount.SecondaryBankRegistrationNumber = this.userControlBankAccount1.SecondaryRegNumber;
                    myServiceSupplier.BankAccount.SecondaryBankAccountNumber = this.userControlBankAccount1.SecondaryAccountNumber;
                    myServiceSupplier.BankAccount.SecondaryBankTitle = this.userControlBankAccount1.SecondaryTitle;
                    // Records the logged-on user's id on the record before it is sent.
                    myServiceSupplier.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;

                    try
                    {
                        // The service returns the record's id. For a new record this is the newly
                        // assigned id, and the attachments are saved under it.
                        ElementId = CurrentLogonInfo.WsNh.UpdateServiceSupplier(myServiceSupplier, CurrentLogonInfo.UniqueHandle);
                        if (ElementId > 0)
                        {
                            // Attachments
                            DataSaveAttachments(QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes.ServiceSupplier, ElementId);
                        }
                        if (ElementId > 0)
                        {
                            // Makes the saved number and title available through the base form's
                            // ElementNumber and ElementTitle properties.
                            this.ElementNumber = myServiceSupplier.ElementNumber;
                            this.ElementTitle = myServiceSupplier.Title;
                        }
                    }
                    catch (SoapException exception)
                    {
                        // The return below skips the Close call, so after any save fault the
                        // dialog stays open with the user's input still in place.
                        this.Cursor = Cursors.Default;

                        switch (exception.Detail["Message"].InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "ObjectLocked":
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "Error":
                            // A general error and a database save error show the same
                            // update-failure message.
                            case "SavingToDatabaseException":
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectServiceSupplierTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            // Invalid address, bank account and currency ids, and a duplicate
                            // element number, are shown with their own localized texts and an
                            // information icon.
                            case "InvalidAddressId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidAddress"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidBankAccountId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidBankAccount"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidCurrencyId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "ElementNumberAllreadyExist":
                                MessageBox.Show(this.LocalResourceManager.GetString("messageErrorElementNumberAllreadyExist"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            default:
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }

                        return;
                    }

                    this.Cursor = Cursors.Default;
                    // Reached only after a save with no SOAP fault.
                    this.Close();
                }
                #endregion

                // Reached when validation failed. The cursor was never changed on that path, and
                // the form stays open.
                this.Cursor = Cursors.Default;
            }
            catch (Exception exception)
            {
                ShowGeneralError("171007", exception);
            }
        }

        /// <summary>
        /// Cancel asks about unsaved changes only when something was edited and the form is not
        /// read-only. Yes saves through the OK handler, No closes without saving, and closing the
        /// question box keeps the form open.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.ModifiedFlag && !this.ReadOnly)
                {
                    DialogResult myResult = MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageBoxCancelText, this.CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (myResult == DialogResult.Yes)
                    {
                        // Saving goes through the full OK path, so a failed validation or save
                        // leaves the form open even though Cancel was pressed.
                        this.buttonOk_Click(sender, e);
                    }
                    else if (myResult == DialogResult.No)
                    {
                        this.Close();
                    }
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception exception)
            {
                ShowGeneralError("171008", exception);
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the topic chosen in BuildForm, either the new-supplier page or the detail
                // page.
                Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
            }
            catch (Exception exception)
            {
                ShowGeneralError("171009", exception);
            }
        }

        #region Data

        /// <summary>
        /// Loads every country into the address control. It returns false when the list is empty,
        /// on a SOAP fault or on any other exception, and Load then closes the form.
        /// </summary>
        private bool DataGetCountries()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Get countries
                // -----------------------------------------------------------
                try
                {
                    // The empty filter and false flag are passed unchanged to the service.
                    QuaraZo.NetHirePro.WebReferenceNetHire.CountryElement[] myCountries = this.CurrentLogonInfo.WsNh.GetListOfCountries("", false, this.CurrentLogonInfo.UniqueHandle);

                    if (myCountries.Length == 0)
                    {
                        this.Cursor = Cursors.Default;
                        // This method uses fixed Danish texts instead of the resource strings the
                        // rest of the form uses.
                        MessageBox.Show("Der blev ikke fundet nogle lande!", "Der blev ikke fundet nogen svar!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    // The control's list is sized first, and then each slot's Id and Title is
                    // copied from the service result in the same order.
                    userControlAddress1.InitializeCountryList(myCountries.Length);
                    for (int i = 0; i < myCountries.Length; i++)
                    {
                        userControlAddress1.CountryList[i].Id = myCountries[i].Id;
                        userControlAddress1.CountryList[i].Title = myCountries[i].Title;
                    }
                    // The country combo is refreshed once, after all entries are copied.
                    userControlAddress1.UpdateComboBoxCountry();
                }
                catch (SoapException exception)
                {
                    this.Cursor = Cursors.Default;

                    // Each recognised fault key shows its own fixed text, and every fault case
                    // returns false.
                    switch (exception.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                        case "NotLoggedOn":
                            MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                        case "Error":
                            MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                        default:
                            MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                    }
                    return false;
                }

                // Reached only after the list was filled.
                this.Cursor = Cursors.Default;
                return true;
            }
            catch (Exception exception)
            {
                ShowGeneralError("171010", exception);
                return false;
            }
        }

        /// <summary>
        /// Loads the attachment list for one object into the inherited AttachmentControl. An id of
        /// 0 (a new record) skips the service call and returns true.
        /// </summary>
        private bool DataGetAttachments(QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes ObjectType, long ObjectId)
        {
            try
            {
                if (ObjectType >= 0 && ObjectId > 0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Get attachments
                    // -----------------------------------------------------------
                    try
                    {
                        // The attachment control receives the general resources before the list is
                        // built.
                        this.AttachmentControl.GeneralResources = this.CurrentLogonInfo.GeneralResources;
                        QuaraZo.NetHirePro.WebReferenceNetHire.AttachmentElement[] myListOfAttachments = CurrentLogonInfo.WsNh.GetListOfAttachments(ObjectType, ObjectId, true, false, CurrentLogonInfo.UniqueHandle);

                        // The list is sized to the result count, then each entry's eight fields
                        // are copied in order, and the control's data set is refreshed once all
                        // are copied.
                        AttachmentControl.InitializeAttachmentList(myListOfAttachments.Length);
                        for (int i = 0; i < myListOfAttachments.Length; i++)
                        {
                            AttachmentControl.AttachmentList[i].Id = myListOfAttachments[i].Id;
                            AttachmentControl.AttachmentList[i].Number = myListOfAttachments[i].Number;
                            AttachmentControl.AttachmentList[i].Title = myListOfAttachments[i].Title;
                            AttachmentControl.AttachmentList[i].Type = myListOfAttachments[i].Type;
                            AttachmentControl.AttachmentList[i].Description = myListOfAttachments[i].Description;
                            AttachmentControl.AttachmentList[i].FileName = myListOfAttachments[i].FileName;
                            AttachmentControl.AttachmentList[i].FileType = myListOfAttachments[i].FileType;
                            AttachmentControl.AttachmentList[i].FileLength = myListOfAttachments[i].FileLength;
                        }
                        AttachmentControl.UpdateDatasetAttachment();
                    }
                    catch (SoapException exception)
                    {
                        this.Cursor = Cursors.Default;

                        switch (exception.Detail["Message"].InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return false;
                            case "NotLoggedOn":
                                MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return false;
                            case "Error":
                                MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return false;
                            // A "NoResult" fault means the object has no attachments and counts as
                            // success.
                            case "NoResult":
                                return true;
                            default:
                                // An unknown fault key shows a message, then breaks out of the
                                // switch, so the method resets the cursor and returns true.
                                MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }
                    }

                    this.Cursor = Cursors.Default;
                }
                return true;
            }
            catch (Exception exception)
            {
                // Unexpected exceptions reset the cursor, report 171011 and return false, so Load
                // closes the form.
                this.Cursor = Cursors.Default;
                ShowGeneralError("171011", exception);
                return false;
            }
        }
        #endregion
    }
}
