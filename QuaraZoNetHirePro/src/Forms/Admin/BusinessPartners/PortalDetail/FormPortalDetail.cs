/*
 * Shows one portal business partner in a six-tab dialog, lets the user edit it, and writes it back
 * through the web service held in CurrentLogonInfo.WsNh. The Load handler builds the tabs and
 * named controls with BuildForm, loads the country and language lists, fetches the Portal object
 * with GetPortal, copies its fields into controls it finds by name on each tab page, and then sets
 * LoadingFinished. From then on the change handlers set ModifiedFlag, royalty boxes are checked on
 * each keystroke against the texts kept in lastValidTexts, and the recipient and currency buttons
 * write their choices straight into myPortal. Contracts are edited in a separate dialog that saves
 * on its own, and the contract list is reloaded afterwards. OK copies the controls back into
 * myPortal, sends it with UpdatePortal and saves attachments under the returned id.
 */
#region Using Directives

using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.UserControls.Address;
using QuaraZo.NetHirePro.UserControls.BankAccount;
using QuaraZo.NetHirePro.UserControls.Attachment;
using QuaraZo.NetHirePro.UserControls.History;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Forms.Admin.Contracts.ContractPortalDetail;

#endregion

namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.PortalDetail
{
    /// <summary>
    /// FormPortalDetail.
    /// </summary>
    public class FormPortalDetail : QuaraZo.NetHirePro.Forms.FormBaseEx
    {
        /// <summary>
        /// Container for designer-created components. Dispose releases it only when it is not null,
        /// and InitializeComponent in this class does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created together with the form and placed in the second column of the general tab by
        /// BuildForm. The Load handler fills it from myPortal.Address, and buttonOk_Click reads it
        /// back field by field.
        /// </summary>
        private readonly UserControlAddress userControlAddress1 = new UserControlAddress();
        /// <summary>
        /// Placed in the second column of the finance tab by BuildForm. Its six primary and
        /// secondary fields are copied from and back to myPortal.BankAccount.
        /// </summary>
        private readonly UserControlBankAccount userControlBankAccount1 = new UserControlBankAccount();
            
        /// <summary>
        /// The portal being edited. The Load handler sets it from GetPortal, every edit in this
        /// dialog is written into it, and buttonOk_Click sends it to the service. The button
        /// handlers read myPortal.Title and myPortal.ElementId, so they depend on Load having
        /// assigned it first.
        /// </summary>
        private QuaraZo.NetHirePro.WebReferenceNetHire.Portal myPortal;
        /// <summary>
        /// Maps a control name to the text last accepted for that control. The Load handler seeds
        /// it for every control on the royalty tab. TextBoxTextChanged updates it after each
        /// keystroke and puts the stored text back when new input is rejected.
        /// </summary>
        private readonly Hashtable lastValidTexts = new Hashtable();

        /// <summary>
        /// Constructor.
        /// </summary>
        public FormPortalDetail()
        {
            // Required for Windows Form Designer support.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form opens. It checks permission, builds the form, loads the lookup
        /// lists and the portal, fills every tab in order, and only then shows the form. ElementId
        /// is set on the form before it is shown: 0 means a new portal, and a positive value means
        /// an existing one.
        /// </summary>
        private void FormPortalDetail_Load(object sender, System.EventArgs e)
        {
            try
            {
                SetResources();

                // check permission!
                if (ElementId == 0 && CurrentLogonInfo.BusinessPartnerType != QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
                {
                    // ElementId 0 means creating a new portal, which is allowed only when the
                    // logon's business partner type is System. Any logon passes this check for an
                    // existing portal. The form is closed here before anything is built.
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorPermission"));
                    Close();
                }
                else
                {
                    // Index of the tab page being filled. It follows the order in which BuildForm
                    // adds the pages: 0 general, 1 finance, 2 royalty, 3 contract, 4 attachment, 5
                    // history.
                    int tabPageId = 0;

                    // The wait cursor stays until one of the three exits below resets it: success,
                    // a service error, or any other exception.
                    this.Cursor = Cursors.WaitCursor;
                    // Layout is suspended and the form hidden while it is built and filled, so the
                    // user never sees it half-populated. Every exit path below must resume layout
                    // and restore the cursor.
                    this.SuspendLayout();
                    this.Visible = false;

                    // build the form
                    BuildForm();
                    // BuildForm has already created the six tab pages and their named controls.
                    // Every later step, including the fill loops below and the lookup-list
                    // loaders, finds its controls by name on those pages, so BuildForm has to stay
                    // first.
                    UpdateForm();
            
                    // Countries must be loaded before the address panel is filled, because
                    // UpdateComboBoxCountry further down selects the entry matching CountryId from
                    // this list.
                    if (!DataGetCountries())
                    {
                        // A false result means the country list could not be loaded.
                        // DataGetCountries has already shown its own message and reset the cursor
                        // before returning.
                        Close();
                    }

                    // Languages must be loaded before the first tab is filled. The language
                    // combo's item order is then taken to match the Languages array, index for
                    // index.
                    if (!DataGetDefaultLanguages())
                    {
                        // DataGetDefaultLanguages returns false when the base form's
                        // DataGetLanguages fails, or when filling the combo throws, in which case
                        // the error is shown with code 225016.
                        Close();
                    }

                    // get the data to show
                    try
                    {
                        // This is called even when ElementId is 0, so the returned object is the
                        // starting point for a new portal as well as an existing one.
                        myPortal = CurrentLogonInfo.WsNh.GetPortal(ElementId, CurrentLogonInfo.UniqueHandle);

                        // Number and title are only recorded on the base form for an existing
                        // portal.
                        if (ElementId > 0)
                        {
                            // These base-form properties receive the number and title as the
                            // service returned them. A new portal leaves them at their defaults.
                            ElementNumber = myPortal.ElementNumber;
                            ElementTitle = myPortal.Title;
                        }
                        // The caption combines the localized dialog title with the portal title.
                        // For a new portal it uses whatever title GetPortal returned for id 0.
                        // BuildForm sets the caption to the dialog title alone first, and this
                        // replaces it.
                        this.Text = String.Format("{0}: {1}",
                            LocalResourceManager.GetString("DialogTitle"),
                            myPortal.Title);

                        // ************ TABPAGE 1 ************
                        tabPageId = 0;
                        // Controls are matched by the Name given in BuildForm. Labels, separators
                        // and the recipients button match no case and are skipped. Renaming a
                        // control in BuildForm means renaming the same case here and in
                        // buttonOk_Click.
                        foreach (Control c in this.TabControlMain.TabPages[tabPageId].Controls)
                        {
                            switch (c.Name)
                            {
                                case "textBoxNumber":
                                    // The number is shown as returned by the service.
                                    // buttonOk_Click requires it to be non-empty after trimming.
                                    c.Text = myPortal.ElementNumber;
                                    break;

                                case "textBoxTitle":
                                    c.Text = myPortal.Title;
                                    break;

                                case "textBoxCVR":
                                    // CVR and EAN numbers are shown and saved as plain text. This
                                    // dialog does not check their format.
                                    c.Text = myPortal.CVRNumber;
                                    break;

                                case "textBoxEAN":
                                    c.Text = myPortal.EANNumber;
                                    break;

                                case "textBoxDescription":
                                    // Multiline Windows Forms text boxes need "\r\n" line breaks.
                                    // The service text uses bare "\n", so it is converted here or
                                    // it would show on a single line.
                                    c.Text = myPortal.Description.Replace("\n", "\r\n");
                                    break;

                                case "textBoxExternalNumber":
                                    c.Text = myPortal.ExternalNumber;
                                    break;

                                case "textBoxCustomerPrefix":
                                    c.Text = myPortal.CustomerPrefix;
                                    break;

                                case "comboBoxDefaultLanguage":

                                    // The cast is safe only because BuildForm creates this name as
                                    // a ComboBox control type. Changing its type there would make
                                    // this cast throw, which the outer catch reports as 225001.
                                    ComboBox comboBoxDefaultLanguage = (ComboBox)c;

                                    // A language id of 0 or less means no language is set, and the
                                    // first entry is selected. If no entry in Languages matches
                                    // the id, the selection is left unchanged.
                                    if (myPortal.Language.ElementId > 0)
                                    {
                                        // The loop runs over the whole array without stopping at
                                        // the first match, so if two entries had the same id the
                                        // later index would be selected. For example, with
                                        // language ids 1, 3 and 7 and a portal language id of 3,
                                        // index 1 is selected.
                                        for (int i = 0; i < Languages.Length; i++)
                                        {
                                            LanguageElement le = Languages[i];
                                            if (le.Id == myPortal.Language.ElementId)
                                            {
                                                comboBoxDefaultLanguage.SelectedIndex = i;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Selecting index 0 needs at least one language in the
                                        // combo. With an empty Languages array this would throw,
                                        // and the outer catch would report 225001 and close the
                                        // form.
                                        comboBoxDefaultLanguage.SelectedIndex = 0;
                                    }

                                    break;

                                case "comboBoxHidden":

                                    ComboBox comboBoxHidden = (ComboBox)c;

                                    // Item 0 means "No" and item 1 means "Yes", in the order
                                    // BuildForm adds them. The same indexes are read back in
                                    // buttonOk_Click.
                                    if (myPortal.HiddenFlag)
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

                        // panel: address
                        this.userControlAddress1.Address1 = myPortal.Address.Address1;
                        // The address fields are read from nested objects, so the portal returned
                        // by the service must carry non-null Address, ZipCode and Country objects,
                        // even for a new portal.
                        this.userControlAddress1.Address2 = myPortal.Address.Address2;
                        // The zipcode is held as an id plus its number and city text. All three
                        // come from the same ZipCode element so the panel shows a consistent
                        // entry.
                        this.userControlAddress1.ZipcodeId = myPortal.Address.ZipCode.ElementId;
                        this.userControlAddress1.Zipcode = myPortal.Address.ZipCode.ElementNumber;
                        this.userControlAddress1.City = myPortal.Address.ZipCode.Title;
                        // The id is matched against the CountryList that DataGetCountries already
                        // placed in the control.
                        this.userControlAddress1.CountryId = myPortal.Address.Country.ElementId;
                        this.userControlAddress1.Phone = myPortal.Address.Phone;
                        this.userControlAddress1.Fax = myPortal.Address.Fax;
                        this.userControlAddress1.Mobile = myPortal.Address.Mobile;
                        this.userControlAddress1.Email = myPortal.Address.Email;
                        this.userControlAddress1.Homepage = myPortal.Address.Homepage;
                        this.userControlAddress1.Contact = myPortal.Address.Contact;
                        // The combo is refreshed after CountryId is set so that it shows the
                        // portal's country.
                        this.userControlAddress1.UpdateComboBoxCountry();

                        // ************ TABPAGE 2 ************
                        tabPageId = 1;
                        // The finance tab holds only two controls of its own: the currency caption
                        // and value labels, plus the currency button. Only the value label,
                        // labelCurrency, receives data.
                        foreach (Control c in this.TabControlMain.TabPages[tabPageId].Controls)
                        {
                            switch (c.Name)
                            {
                                case "labelCurrency":
                                    // Shows the title of the portal's currency. After this,
                                    // buttonCurrency is the only thing that changes the label,
                                    // together with myPortal.Currency.
                                    c.Text = myPortal.Currency.Title;
                                    break;
                            }
                        }

                        // panel: bankaccount
                        this.userControlBankAccount1.PrimaryRegNumber = myPortal.BankAccount.PrimaryBankRegistrationNumber;
                        this.userControlBankAccount1.PrimaryAccountNumber = myPortal.BankAccount.PrimaryBankAccountNumber;
                        this.userControlBankAccount1.PrimaryTitle = myPortal.BankAccount.PrimaryBankTitle;
                        this.userControlBankAccount1.SecondaryRegNumber = myPortal.BankAccount.SecondaryBankRegistrationNumber;
                        this.userControlBankAccount1.SecondaryAccountNumber = myPortal.BankAccount.SecondaryBankAccountNumber;
                        this.userControlBankAccount1.SecondaryTitle = myPortal.BankAccount.SecondaryBankTitle;

                        // ************ TABPAGE 3 ************
                        tabPageId = 2;
                        // The eight royalty boxes are filled from the eight RoyaltyValue
                        // properties. The box numbers and properties are kept in the same order in
                        // buttonOk_Click.
                        foreach (Control c in this.TabControlMain.TabPages[tabPageId].Controls)
                        {
                            switch (c.Name)
                            {
                                case "textBoxRoyalty1":
                                    // Values are shown rounded to two decimals. Decimal.Round
                                    // rounds halves to even, so 12.345 shows as 12.34 and 12.355
                                    // as 12.36. ToString uses the current culture's decimal
                                    // separator, which is the same one the parsing in
                                    // TextBoxTextChanged and buttonOk_Click expects.
                                    c.Text = Decimal.Round(myPortal.Royalty.RoyaltyValueObjectRentForRenter, 2).ToString();
                                    break;
                                case "textBoxRoyalty2":
                                    c.Text = Decimal.Round(myPortal.Royalty.RoyaltyValueObjectRentInCommission, 2).ToString();
                                    break;
                                case "textBoxRoyalty3":
                                    c.Text = Decimal.Round(myPortal.Royalty.RoyaltyValueObjectRentWithoutItemHolder, 2).ToString();
                                    break;
                                case "textBoxRoyalty4":
                                    c.Text = Decimal.Round(myPortal.Royalty.RoyaltyValueObjectSale, 2).ToString();
                                    break;
                                case "textBoxRoyalty5":
                                    c.Text = Decimal.Round(myPortal.Royalty.RoyaltyValueTransport, 2).ToString();
                                    break;
                                case "textBoxRoyalty6":
                                    c.Text = Decimal.Round(myPortal.Royalty.RoyaltyValueEnsurance, 2).ToString();
                                    break;
                                case "textBoxRoyalty7":
                                    c.Text = Decimal.Round(myPortal.Royalty.RoyaltyValueService, 2).ToString();
                                    break;
                                case "textBoxRoyalty8":
                                    c.Text = Decimal.Round(myPortal.Royalty.RoyaltyValueEnvironmentalTax, 2).ToString();
                                    break;
                            }
                            // This runs after the switch for every control on the royalty tab,
                            // including the header label, so it records the text just assigned.
                            // That text becomes the fallback TextBoxTextChanged restores if the
                            // first edit of a box is rejected.
                            lastValidTexts[c.Name] = c.Text;
                        }

                        // ************ TABPAGE 4 ************
                        if (!DataGetContractPortals())
                        {
                            // An empty contract list is not a failure. DataGetContractPortals
                            // returns true for the "NoResult" fault.
                            Close();
                        }

                        // ************ TABPAGE 5 ************
                        // get listview with attachments
                        if (!DataGetAttachments(EnumObjectTypes.Portal, this.ElementId))
                        {
                            // The attachment tab is filled only for an existing portal. For a new
                            // one DataGetAttachments returns true without calling the service.
                            Close();
                        }

                        // ************ TABPAGE 6 ************
                        // history
                        HistoryControl.CreatedBy = myPortal.CreatedByString;
                        // The history values arrive as ready-made strings from the service and are
                        // shown unchanged.
                        HistoryControl.CreatedTimeStamp = myPortal.CreatedString;
                        HistoryControl.LastModifiedBy = myPortal.LastModifiedByString;
                        HistoryControl.LastModifiedTimeStamp = myPortal.LastModifiedString;

                        // This is set only after every control is filled. Until then the change
                        // handlers ignore the TextChanged and SelectedIndexChanged events caused
                        // by loading, so ModifiedFlag stays false.
                        LoadingFinished = true;

                        // The false argument resumes layout without forcing an immediate layout
                        // pass. The form becomes visible right after.
                        this.ResumeLayout(false);
                        this.Visible = true;
                        // The first focused control is picked by position: index 1 among the
                        // general tab's controls. Adding controls ahead of it in BuildForm changes
                        // which control gets focus.
                        this.Cursor = Cursors.Default;

                        // first control to get focus
                        this.TabControlMain.TabPages[0].Controls[1].Focus();
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        // Layout, visibility and cursor are restored before any message box
                        // appears, so the dialog is not left hidden or busy while the user reads
                        // the error.
                        this.ResumeLayout(false);
                        this.Visible = true;
                        this.Cursor = Cursors.Default;

                        // The service puts its error code in the Message element of the SOAP fault
                        // detail. The code picks the text shown to the user.
                        switch (ex.Detail["Message"].InnerText)
                        {
                            // Only the fault codes listed here get their own text. Any other code,
                            // including those handled by the save path, falls to the default
                            // message.
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            // A locked portal is shown with an information icon rather than an
                            // error icon, unlike the other fault codes here.
                            case "ObjectLocked":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                    
                            // The generic "Error" code builds its text from an object title and
                            // the shared get-failure text.
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemHolderTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                        // Any service error while loading closes the dialog, since there is no
                        // portal to edit.
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                this.ResumeLayout(false);
                this.Cursor = Cursors.Default;

                // Any other exception also closes the dialog. The form is not made visible again
                // on this path.
                ShowGeneralError("225001", ex);
                // This path also handles exceptions thrown by BuildForm's callers, by the lookup
                // loaders or while filling controls. In each case the error is reported with code
                // 225001 before the form closes.
                Close();
            }
        }

        /// <summary>
        /// Creates the six tab pages and places every control with the base form's helpers. Each
        /// helper positions controls by curVerticalPos, column index and tab index. Errors are
        /// reported with code 225002 and not rethrown, so the Load handler carries on with whatever
        /// was built.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                ResizeForm(2, 482);
                this.Text = LocalResourceManager.GetString("DialogTitle");

                // The Closing handler is attached here. BuildForm runs once per Load, so there is
                // one subscription, and Form_Closing itself does nothing.
                this.Closing += new CancelEventHandler(Form_Closing);

                // =============
                // TabPage: general
                // =============
                int tabPageId = 0;
                int collId = 0;

                // create tabpages
                this.TabControlMain.TabPages.Clear();
                // The order of these Add calls fixes the tab indexes 0 to 5 that the rest of the
                // class uses as literals, such as TabPages[1], [2] and [3]. Inserting or
                // reordering a page means updating all of them.
                this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
                this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageFinanceTitle")));
                this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageRoyaltyTitle")));
                this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageContractTitle")));
                this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageAttachmentTitle")));
                this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

                // general - column 1
                tabPageId = 0;
                collId = 0;
                // The vertical position is reset to 0 at the start of each column and each tab, so
                // every column starts at the top of its page.
                this.curVerticalPos = 0;
                // Each one-line box on this tab passes the same width, a height of 0 and the value
                // 50 in the argument after the height. The description box below differs by a
                // height of 116, a 0 in place of 50, and true in the first flag.
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelNumber", LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", "", defaultInputWidth, 0, 50, false, true, tabPageId, collId, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitle", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", defaultInputWidth, 0, 50, false, true, tabPageId, collId, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelCVR", LocalResourceManager.GetString("LabelCVR"), "textBoxCVR", "", defaultInputWidth, 0, 50, false, true, tabPageId, collId, true);
                // The label name differs in style from the others, but only the control names (the
                // fourth argument) are matched anywhere in this class.
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelEANCaption", LocalResourceManager.GetString("LabelEAN"), "textBoxEAN", "", defaultInputWidth, 0, 50, false, true, tabPageId, collId, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelDescription", LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", defaultInputWidth, 116, 0, true, true, tabPageId, collId, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelExternalNumber", LocalResourceManager.GetString("LabelExternalNumber"), "textBoxExternalNumber", "", defaultInputWidth, 0, 50, false, true, tabPageId, collId, true);
                this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelCustomerPrefixCaption", this.LocalResourceManager.GetString("LabelCustomerPrefix"), "textBoxCustomerPrefix", "", defaultInputWidth, 0, 50, false, true, tabPageId, collId, true);
                // The blank separators have no names and only add vertical space above and below
                // the recipients button.
                this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabPageId, collId, true);
                // ButtonClick handles this button by its name, buttonResponsibleRecipients.
                this.AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonResponsibleRecipients", LocalResourceManager.GetString("LabelButtonResponsibleRecipients"), defaultInputWidth, 0, 0, false, true, tabPageId, collId, true);
                this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabPageId, collId, true);
                // The combo is created empty here. DataGetDefaultLanguages adds its items later in
                // the Load handler, in the order of the Languages array.
                this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelDefaultLanguageCaption", LocalResourceManager.GetString("LabelDefaultLanguage"), "comboBoxDefaultLanguage", "", defaultInputWidth, 0, 0, false, true, tabPageId, collId, true);
                // The items of this combo are added at the end of BuildForm, after all tabs exist.
                this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", defaultInputWidth, 0, 0, false, true, tabPageId, collId, true);

                // general - column 2
                collId = 1;
                this.curVerticalPos = 0;
                // The address control goes into column 1 of the general tab, starting from a
                // vertical position reset to 0.
                this.AddAddressControl(userControlAddress1, "userControlAddress1", collId, 0, tabPageId);
                this.curVerticalPos += 12;
                this.curVerticalPos += 8;
                // Only button id 2 of the address control (zipcode lookup) is handled in
                // userControlAddress1_ButtonClicked.
                userControlAddress1.ButtonClicked += new QuaraZo.NetHirePro.Helpers.ButtonClickedEventHandler(userControlAddress1_ButtonClicked);

                // =============
                // TabPage: Finance
                // =============
                tabPageId = 1;

                // finance - column 1
                collId = 0;
                this.curVerticalPos = 0;
                // Creates a caption label and a value label named labelCurrency. The value label
                // starts with a placeholder text that Load and buttonCurrency replace with the
                // currency title.
                this.AddControlToForm(EnumFormControlTypes.Label, "labelCurrencyCaption2", LocalResourceManager.GetString("LabelCurrency"), "labelCurrency", "(currency)", 0, 0, 0, false, true, tabPageId, collId, true);
                // ButtonClick handles buttonCurrency by opening a select-only currency list.
                this.AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonCurrency", LocalResourceManager.GetString("LabelButtonCurrency"), defaultInputWidth, 0, 0, false, true, tabPageId, collId, true);

                // finance - column 2
                collId = 1;
                this.curVerticalPos = 0;
                // The bank account control fills column 1 of the finance tab, beside the currency
                // controls.
                this.AddBankAccountControl(userControlBankAccount1, "userControlBankAccount1", collId, 0, tabPageId);

                // =============
                // TabPage: Royalty
                // =============
                tabPageId = 2;

                // royalty - column 1
                collId = 0;
                this.curVerticalPos = 0;
                // A header label only. It has no control name, so no fill or save loop touches it.
                this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelRoyaltyHeader", LocalResourceManager.GetString("LabelRoyaltyHeader"), "", "", 0, 0, 0, false, true, tabPageId, collId, true);
                // The boxes textBoxRoyalty1 to textBoxRoyalty8 map one-to-one and in order to the
                // eight Royalty properties used in Load and buttonOk_Click. Each is checked in
                // TextBoxTextChanged against the 0 to 100 range.
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty1", LocalResourceManager.GetString("LabelRoyalty1"), "textBoxRoyalty1", "", defaultInputWidth, 0, 50, false, true, tabPageId, collId, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty2", LocalResourceManager.GetString("LabelRoyalty2"), "textBoxRoyalty2", "", defaultInputWidth, 0, 50, false, true, tabPageId, collId, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty3", LocalResourceManager.GetString("LabelRoyalty3"), "textBoxRoyalty3", "", defaultInputWidth, 0, 50, false, true, tabPageId, collId, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty4", LocalResourceManager.GetString("LabelRoyalty4"), "textBoxRoyalty4", "", defaultInputWidth, 0, 50, false, true, tabPageId, collId, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty5", LocalResourceManager.GetString("LabelRoyalty5"), "textBoxRoyalty5", "", defaultInputWidth, 0, 50, false, true, tabPageId, collId, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty6", LocalResourceManager.GetString("LabelRoyalty6"), "textBoxRoyalty6", "", defaultInputWidth, 0, 50, false, true, tabPageId, collId, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty7", LocalResourceManager.GetString("LabelRoyalty7"), "textBoxRoyalty7", "", defaultInputWidth, 0, 50, false, true, tabPageId, collId, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty8", LocalResourceManager.GetString("LabelRoyalty8"), "textBoxRoyalty8", "", defaultInputWidth, 0, 50, false, true, tabPageId, collId, true);

                // =============
                // TabPage: Contract
                // =============
                tabPageId = 3;

                // contract - column 1
                collId = 0;
                this.curVerticalPos = 0;
                // A header label above the contract list, with no control name.
                this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelContractHeader", LocalResourceManager.GetString("LabelContractHeader"), "", "", 0, 0, 0, false, true, tabPageId, collId, true);
                // The list view is 360 wide, and its single column is set to 350 further down so
                // that no horizontal scrollbar appears.
                this.AddControlToForm(EnumFormControlTypes.ListView, "", "", "listViewContracts", "", 360, 288, 0, false, true, tabPageId, collId, true);
                // The name passed is a prefix. ButtonClick matches buttonContractsNew,
                // buttonContractsModify and buttonContractsDelete, and ListViewDoubleClick looks
                // up buttonContractsModify, so these names are expected to come from this prefix.
                this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ButtonsNewModifyDelete, "", "", "buttonContracts", "", 64, 0, 0, false, true, tabPageId, collId, true);

                // =============
                // TabPage: Attachment
                // =============
                tabPageId = 4;

                // attachment - column 1
                collId = 0;
                this.curVerticalPos = 0;
                // The attachment control is later reached through the base form's
                // AttachmentControl property, both in DataGetAttachments and when
                // DataSaveAttachments runs after a save.
                this.AddAttachmentsControl("userControlAttachment1", 1, 0, tabPageId);

                // =============
                // TabPage: History
                // =============
                tabPageId = 5;

                // history - column 1
                collId = 0;
                this.curVerticalPos = 0;
                // The history control is later reached through the base form's HistoryControl
                // property, which the Load handler fills.
                this.AddHistoryControl("userControlHistory1", collId, 0, tabPageId);



                // update tabpage general
                foreach (Control c in this.TabControlMain.TabPages[0].Controls)
                {
                    switch (c.Name)
                    {
                        case "comboBoxHidden":
                            ComboBox comboBoxHidden = (ComboBox)c;
                            // Items are cleared before adding, so the combo holds exactly two
                            // entries at indexes 0 and 1, which the Load handler and
                            // buttonOk_Click rely on.
                            comboBoxHidden.Items.Clear();
                            comboBoxHidden.Items.Add(LocalResourceManager.GetString("comboBoxHiddenNo"));
                            comboBoxHidden.Items.Add(LocalResourceManager.GetString("comboBoxHiddenYes"));
                            // "No" is the default until the portal data sets it in the Load
                            // handler.
                            comboBoxHidden.SelectedIndex = 0;
                            break;
                    }
                }

                // update tabpage contracts
                foreach (Control c in this.TabControlMain.TabPages[3].Controls)
                {
                    switch (c.Name)
                    {
                        case "listViewContracts":
                            ListView listViewContracts = (ListView)c;
                            // Columns and items are cleared first so the list has exactly one
                            // column before DataGetContractPortals adds rows with one text each.
                            listViewContracts.Columns.Clear();
                            listViewContracts.Items.Clear();
                            ColumnHeader chTransactionDetails = new ColumnHeader();
                            chTransactionDetails.Text = LocalResourceManager.GetString("ListContractsCol1");
                            chTransactionDetails.Width = 350;
                            listViewContracts.Columns.Add(chTransactionDetails);

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("225002", ex);
            }
        }
        
        /// <summary>
        /// Override of the base form's button handler, dispatching by button name. The sender is
        /// cast with as, so a sender that is not a Button gives null; the resulting exception is
        /// caught and reported as 225003.
        /// </summary>
        public override void ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Any button click marks the form as modified, including the contract buttons,
                // whose changes are saved straight away by their own dialogs.
                ModifiedFlag = true;
                Button myButton = sender as Button;

                switch (myButton.Name)
                {
                    case "buttonResponsibleRecipients":

                        // FormList is disposed by the using block once its result has been read,
                        // so AdditionalData must be read inside the block.
                        using (FormList selectResponsibleRecipients = new FormList())
                        {
                            selectResponsibleRecipients.CurrentLogonInfo = CurrentLogonInfo;
                            selectResponsibleRecipients.ListType = EnumFormListTypes.ResponsibleRecipients;
                            selectResponsibleRecipients.CaptionText = String.Format("{0} {1}", LocalResourceManager.GetString("messageSelectResponsibleRecipients"), myPortal.Title);
                            // The list works as a multi-select editor with add and remove buttons.
                            // New and delete are allowed, but modify is not.
                            selectResponsibleRecipients.SelectOnlyFlag = false;
                            selectResponsibleRecipients.ShowAddRemoveFlag = true;
                            selectResponsibleRecipients.AllowNewFlag = true;
                            selectResponsibleRecipients.AllowModifyFlag = false;
                            selectResponsibleRecipients.AllowDeleteFlag = true;
                            selectResponsibleRecipients.OverriddenBusinessPartnerType = QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.Portal;
                            // The list is scoped to this portal by partner type and id. For a new
                            // portal the id is whatever GetPortal returned for ElementId 0.
                            selectResponsibleRecipients.OverriddenBusinessPartnerId = myPortal.ElementId;
                            ArrayList alResponsibleRecipients = new ArrayList();
                            // The recipients are copied into an ArrayList because FormList works
                            // on AdditionalData. The portal's array is replaced only when the user
                            // confirms with OK; otherwise the existing recipients remain.
                            foreach (AdmUserElement admUserElement in myPortal.ResponsibleRecipients)
                            {
                                alResponsibleRecipients.Add(admUserElement);
                            }
                            selectResponsibleRecipients.AdditionalData = alResponsibleRecipients;
                            // ShowDialog is modal, so SelectedOkFlag and AdditionalData are read
                            // only after the user closes the list.
                            selectResponsibleRecipients.ShowDialog();
                            if (selectResponsibleRecipients.SelectedOkFlag)
                            {
                                // The new array is sized to the returned list, so recipients
                                // removed in the list are dropped from the portal. They reach the
                                // service only when OK saves the portal.
                                myPortal.ResponsibleRecipients = new AdmUserElement[selectResponsibleRecipients.AdditionalData.Count];
                                for (int i = 0; i < selectResponsibleRecipients.AdditionalData.Count; i++)
                                {
                                    myPortal.ResponsibleRecipients[i] = (AdmUserElement) selectResponsibleRecipients.AdditionalData[i];
                                }
                            }
                        }

                        break;

                    case "buttonCurrency":

                        // A select-only list of currencies with new, modify and delete all
                        // disabled. Only its SelectedOkFlag and chosen element are used.
                        using (FormList select = new FormList())
                        {
                            select.CurrentLogonInfo = CurrentLogonInfo;
                            select.ListType = EnumFormListTypes.Currencies;
                            select.SelectOnlyFlag = true;
                            select.AllowNewFlag = false;
                            select.AllowModifyFlag = false;
                            select.AllowDeleteFlag = false;
                            select.ShowDialog();
                            if (select.SelectedOkFlag)
                            {
                                // The chosen currency is written to the portal object at once, but
                                // it is only sent to the service when OK saves the portal.
                                myPortal.Currency.ElementId = select.ElementId;
                                myPortal.Currency.Title = select.ElementTitle;
                                // The short title is stored as well, but only the full title is
                                // shown in labelCurrency.
                                myPortal.Currency.ShortTitle = select.ElementSubTitle;

                                // update labelCurrency
                                foreach (Control c in this.TabControlMain.TabPages[1].Controls)
                                {
                                    switch (c.Name)
                                    {
                                        case "labelCurrency":
                                            Label labelCurrency = (Label)c;
                                            labelCurrency.Text = myPortal.Currency.Title;
                                            break;
                                    }
                                }
                            }
                        }

                        break;

                    // ################
                    // Contracts
                    // ################
                    case "buttonContractsNew":
                        // The three contract cases hand off to methods that each reload the
                        // contract list when their dialog or delete finishes.
                        ContractNew();
                        break;

                    case "buttonContractsModify":
                        ContractModify();
                        break;

                    case "buttonContractsDelete":
                        ContractDelete();
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("225003", ex);
            }
        }

        /// <summary>
        /// Override of the base form's text-change handler. Before LoadingFinished it does nothing,
        /// so the text set while loading neither marks the form modified nor triggers royalty
        /// validation.
        /// </summary>
        public override void TextBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                if (LoadingFinished)
                {
                    TextBox textBox = sender as TextBox;
                    switch (textBox.Name)
                    {
                        case "textBoxRoyalty1":
                        case "textBoxRoyalty2":
                        case "textBoxRoyalty3":
                        case "textBoxRoyalty4":
                        case "textBoxRoyalty5":
                        case "textBoxRoyalty6":
                        case "textBoxRoyalty7":
                        case "textBoxRoyalty8":

                            ModifiedFlag = true;
                            // Input is validated on every keystroke. An empty box is allowed and
                            // is saved as 0. A value outside 0 to 100, or text that does not parse
                            // as a decimal in the current culture, is replaced by the last text that
                            // passed. For example, typing "5" anywhere in "100" reverts to "100".
                            // Restoring the text raises TextChanged again, which checks it once
                            // more.
                            if (textBox.Text.Length > 0)
                            {
                                try
                                {
                                    // Decimal.Parse uses the current culture with its default
                                    // number style, which allows a sign, thousands separators and
                                    // a decimal point but no exponent. For example, "50" passes,
                                    // "-1" parses but fails the range check, and "1e2" or "abc"
                                    // throws and takes the catch branch.
                                    decimal dRoyaltyValue = Decimal.Parse(textBox.Text);
                                    if (dRoyaltyValue > 100 || dRoyaltyValue < 0)
                                    {
                                        // The ?? "" covers a box with no recorded text, which
                                        // leaves it empty instead of null.
                                        textBox.Text = (string)lastValidTexts[textBox.Name] ?? "";
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationPercentageText);
                                        // Focus returns to the rejected box after the message box
                                        // closes, so the user can correct it straight away.
                                        textBox.Focus();
                                    }
                                }
                                catch (Exception)
                                {
                                    textBox.Text = (string)lastValidTexts[textBox.Name] ?? "";
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                    textBox.Focus();
                                }
                            }
                            // This runs on every pass, so it stores either the accepted input or
                            // the restored text. An empty box is also recorded and later saved as
                            // 0.
                            lastValidTexts[textBox.Name] = textBox.Text;

                            break;

                        default:
                            // Any other text box change counts as a modification once loading is
                            // done.
                            ModifiedFlag = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("225004", ex);
            }
        }
        
        /// <summary>
        /// Every combo box goes through the default case. The selections set while loading, such as
        /// the hidden and language combos, are ignored by the LoadingFinished check.
        /// </summary>
        public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox comboBox = sender as ComboBox;

                switch (comboBox.Name)
                {
                    default:
                        // Selection changes made while loading are not counted as user changes.
                        if (LoadingFinished)
                        {
                            ModifiedFlag = true;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("225005", ex);
            }
        }

        /// <summary>
        /// Any check box change after loading marks the form modified. BuildForm adds no check
        /// boxes of its own.
        /// </summary>
        public override void CheckBoxCheckedChanged(object sender, System.EventArgs e)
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
                ShowGeneralError("225006", ex);
            }
        }

        /// <summary>
        /// Only the contract list reacts to a double-click. Other list views match no case and are
        /// ignored.
        /// </summary>
        public override void ListViewDoubleClick(object sender, EventArgs e)
        {
            try
            {
                ListView listView = sender as ListView;
                string lvName = listView.Name;

                switch (lvName)
                {
                    // ################
                    // Contracts
                    // ################
                    case "listViewContracts":
                        // update tabpage contracts
                        foreach (Control c in this.TabControlMain.TabPages[3].Controls)
                        {
                            switch (c.Name)
                            {
                                case "buttonContractsModify":
                                    Button myButton = (Button)c;
                                    // A double-click reuses the modify button, so both paths run
                                    // the same ContractModify logic.
                                    myButton.PerformClick();
                                    break;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("225007", ex);
            }
        }

        /// <summary>
        /// Handles clicks inside the address control. Only id 2, the zipcode lookup, has a case;
        /// other ids just reset the cursor.
        /// </summary>
        private void userControlAddress1_ButtonClicked(object sender, QuaraZo.NetHirePro.Helpers.ButtonClickedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                switch (e.ButtonClickedId)
                {
                    case 2:
                        // zipcodes
                        try
                        {
                            bool selectZipCode = true;
                            // The lookup is driven by the title and id carried in the event
                            // arguments, with the second argument empty and the flag false in
                            // every call.
                            ZipCodeElement[] zipCodes = CurrentLogonInfo.WsNh.GetListOfZipCodes(e.SelectedItemTitle, "", e.SelectedItemId, false, CurrentLogonInfo.UniqueHandle);
                            // If no zipcode matches, the user is told and the address is left
                            // unchanged. When several match, the first one is used just like a
                            // single match.
                            if (zipCodes.Length == 0)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorZipCode"));
                                selectZipCode = false;
                            }
                            else if (zipCodes.Length == 1)
                            {
                                selectZipCode = true;
                            }

                            if (selectZipCode)
                            {
                                // Id, number and city are set together so that the address panel
                                // stays consistent with the chosen zipcode.
                                userControlAddress1.ZipcodeId = zipCodes[0].Id;
                                userControlAddress1.Zipcode = zipCodes[0].Number;
                                userControlAddress1.City = zipCodes[0].Title;
                            }
                        }
                        catch (System.Web.Services.Protocols.SoapException ex)
                        {
                            this.Cursor = Cursors.Default;

                            // The same fault codes as loading are handled except "ObjectLocked".
                            // The "Error" text names the zipcode object.
                            switch (ex.Detail["Message"].InnerText)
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

                        break;
                }
                // The cursor is restored on every path, including after a service error.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                ShowGeneralError("225008", ex);
            }
        }

        // =========================
        // Contracts
        // =========================
        private void ContractNew()
        {
            try
            {
                // The contract dialog shares this form's CurrentLogonInfo and opens editable.
                // Because it saves on its own, the portal does not need to be saved first.
                using (FormContractPortalDetail myFormContractPortalDetail = new FormContractPortalDetail())
                {
                    // Id 0 opens the contract dialog for a new contract.
                    myFormContractPortalDetail.ElementId = 0;
                    myFormContractPortalDetail.CurrentLogonInfo = this.CurrentLogonInfo;
                    myFormContractPortalDetail.ReadOnly = false;
                    myFormContractPortalDetail.ShowDialog();
                }
                // The list is reloaded after the dialog closes whatever the user did there, since
                // that dialog saves on its own.
                this.DataGetContractPortals();
            }
            catch (Exception ex)
            {
                // The cursor is reset here because an exception may leave the wait cursor set by
                // DataGetContractPortals.
                this.Cursor = Cursors.Default;
                ShowGeneralError("225009", ex);
            }
        }

        /// <summary>
        /// Finds the contract list on tab 3 by name and opens the contract dialog for the first
        /// selected row. It reloads the list afterwards.
        /// </summary>
        private void ContractModify()
        {
            try
            {
                int nListItem = -1;
                foreach (Control c in this.TabControlMain.TabPages[3].Controls)
                {
                    switch (c.Name)
                    {
                        case "listViewContracts":
                            ListView listView = (ListView)c;
                            // Only the first selected item is used. With nothing selected, the
                            // method does nothing.
                            if (listView.SelectedIndices.Count > 0)
                            {
                                nListItem = listView.SelectedIndices[0];
                                if (nListItem >= 0)
                                {
                                    // Tag holds the contract portal id stored by
                                    // DataGetContractPortals.
                                    Int64 nContractPortalId = Convert.ToInt64(listView.Items[nListItem].Tag);
                                    // Convert.ToInt64 turns a null Tag into 0, so a row without a
                                    // stored id fails this check and nothing opens.
                                    if (nContractPortalId > 0)
                                    {
                                        using (FormContractPortalDetail myFormContractPortalDetail = new FormContractPortalDetail())
                                        {
                                            myFormContractPortalDetail.ElementId = nContractPortalId;
                                            myFormContractPortalDetail.CurrentLogonInfo = this.CurrentLogonInfo;
                                            myFormContractPortalDetail.ReadOnly = false;
                                            myFormContractPortalDetail.ShowDialog();
                                        }
                                        this.DataGetContractPortals();
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                ShowGeneralError("225010", ex);
            }

        }

        /// <summary>
        /// Asks for confirmation and deletes the first selected contract through the service. The
        /// dialog is not involved in the delete.
        /// </summary>
        private void ContractDelete()
        {
            try
            {
                int nListItem = -1;
                foreach (Control c in this.TabControlMain.TabPages[3].Controls)
                {
                    switch (c.Name)
                    {
                        case "listViewContracts":
                            ListView listView = (ListView)c;
                            if (listView.SelectedIndices != null && listView.SelectedIndices.Count > 0)
                            {
                                nListItem = listView.SelectedIndices[0];
                                if (nListItem >= 0)
                                {
                                    Int64 nContractPortalId = Convert.ToInt64(listView.Items[nListItem].Tag);
                                    // The row text is the contract's Part2Title as added by
                                    // DataGetContractPortals. It is inserted into the confirmation
                                    // message.
                                    string sContractPortalTitle = listView.Items[nListItem].Text;

                                    if (nContractPortalId > 0)
                                    {
                                        // The title of the selected contract is inserted between
                                        // the two resource texts of the confirmation message.
                                        DialogResult result = MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteContractText1") + sContractPortalTitle + LocalResourceManager.GetString("messageBoxDeleteContractText2"), LocalResourceManager.GetString("messageBoxDeleteContractTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                        // Any answer other than Yes leaves the contract and the
                                        // list untouched.
                                        if (result == DialogResult.Yes)
                                        {
                                            // The list is reloaded after the delete attempt even
                                            // if the service refused it. In that case the item
                                            // simply reappears.
                                            DataDeleteContractPortal(nContractPortalId);
                                            DataGetContractPortals();
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                ShowGeneralError("225011", ex);
            }

        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // HelpNamespace and HelpTopicTitle come from the base form. This form only passes
                // them on.
                Help.ShowHelp(this, this.HelpNamespace, this.HelpTopicTitle);
            }
            catch (Exception ex)
            {
                ShowGeneralError("225012", ex);
            }
        }

        /// <summary>
        /// Validates the input, copies all tabs back into myPortal and saves it through the
        /// service. It is also called from buttonCancel_Click when the user chooses to save.
        /// </summary>
        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                // okFlag starts true and only ever turns false, and each later block runs only
                // while it is still true. The general tab loop does not stop at the first failure,
                // so an empty number and an empty title give two messages in turn.
                bool okFlag = true;

                // =============
                // validations
                // =============
                // Currency
                if (myPortal.Currency.ElementId == 0)
                {
                    // A currency id of 0 means none is set. The message is shown and none of the
                    // later blocks run, so no control is read and no request is sent.
                    okFlag = false;
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                
                // =============
                // QueryStrings
                // =============
                if (okFlag)
                {
                    // tabPage general
                    foreach (Control c in this.TabControlMain.TabPages[0].Controls)
                    {
                        switch (c.Name)
                        {
                            case "textBoxNumber":
                                // Number and title are required. An empty value shows a message
                                // and blocks saving, but the other fields are still read into the
                                // portal object.
                                if (c.Text.Trim().Length == 0)
                                {
                                    okFlag = false;
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelNumber"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    // Only trimmed text is stored. For example, "  P-01 " is saved
                                    // as "P-01".
                                    myPortal.ElementNumber = c.Text.Trim();
                                }
                                break;

                            case "textBoxTitle":
                                if (c.Text.Trim().Length == 0)
                                {
                                    okFlag = false;
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    myPortal.Title = c.Text.Trim();
                                }
                                break;

                            case "textBoxCVR":
                                // Trimmed and stored even when empty. No format check is applied.
                                myPortal.CVRNumber = c.Text.Trim();
                                break;

                            case "textBoxEAN":
                                myPortal.EANNumber = c.Text.Trim();
                                break;

                            case "textBoxDescription":
                                // The description is trimmed and stored with the line breaks the
                                // text box holds. The "\n" to "\r\n" conversion from loading is
                                // not undone here.
                                myPortal.Description = c.Text.Trim();
                                break;

                            case "textBoxExternalNumber":
                                myPortal.ExternalNumber = c.Text.Trim();
                                break;

                            case "textBoxCustomerPrefix":
                                myPortal.CustomerPrefix = c.Text.Trim();
                                break;

                            case "comboBoxDefaultLanguage":

                                ComboBox comboBoxDefaultLanguage = (ComboBox) c;

                                // SelectedIndex maps to the Languages array in the order
                                // DataGetDefaultLanguages filled the combo. An index of -1 stores
                                // language id 0.
                                if (comboBoxDefaultLanguage.SelectedIndex > -1)
                                {
                                    // The selected index is used directly as an index into
                                    // Languages, which holds only because DataGetDefaultLanguages
                                    // added the items in array order.
                                    LanguageElement le = Languages[comboBoxDefaultLanguage.SelectedIndex];
                                    myPortal.Language.ElementId = le.Id;
                                }
                                else
                                {
                                    myPortal.Language.ElementId = 0;
                                }

                                break;

                            case "comboBoxHidden":

                                ComboBox comboBoxHidden = (ComboBox) c;

                                // Index 1 stores true. Index 0, or -1 when nothing is selected,
                                // stores false.
                                if (comboBoxHidden.SelectedIndex == 1)
                                {
                                    myPortal.HiddenFlag = true;
                                }
                                else
                                {
                                    myPortal.HiddenFlag = false;
                                }

                                break;
                        }
                    }
                }

                if (okFlag)
                {
                    // tabPage royalty
                    foreach (Control c in this.TabControlMain.TabPages[2].Controls)
                    {
                        // The royalty tab is read only after the general tab has passed. Each box
                        // maps to the same Royalty property it was filled from.
                        switch (c.Name)
                        {
                            case "textBoxRoyalty1":
                                if (c.Text.Trim().Length > 0)
                                {
                                    // These values already passed the 0 to 100 check while typing,
                                    // so conversion uses the same current-culture format. An empty
                                    // box is stored as 0.
                                    myPortal.Royalty.RoyaltyValueObjectRentForRenter = System.Convert.ToDecimal(c.Text.Trim());
                                }
                                else
                                {
                                    myPortal.Royalty.RoyaltyValueObjectRentForRenter = 0;
                                }
                                break;
                            case "textBoxRoyalty2":
                                if (c.Text.Trim().Length > 0)
                                {
                                    myPortal.Royalty.RoyaltyValueObjectRentInCommission = System.Convert.ToDecimal(c.Text.Trim());
                                }
                                else
                                {
                                    myPortal.Royalty.RoyaltyValueObjectRentInCommission = 0;
                                }
                                break;
                            case "textBoxRoyalty3":
                                if (c.Text.Trim().Length > 0)
                                {
                                    myPortal.Royalty.RoyaltyValueObjectRentWithoutItemHolder = System.Convert.ToDecimal(c.Text.Trim());
                                }
                                else
                                {
                                    myPortal.Royalty.RoyaltyValueObjectRentWithoutItemHolder = 0;
                                }
                                break;
                            case "textBoxRoyalty4":
                                if (c.Text.Trim().Length > 0)
                                {
                                    myPortal.Royalty.RoyaltyValueObjectSale = System.Convert.ToDecimal(c.Text.Trim());
                                }
                                else
                                {
                                    myPortal.Royalty.RoyaltyValueObjectSale = 0;
                                }
                                break;
                            case "textBoxRoyalty5":
                                if (c.Text.Trim().Length > 0)
                                {
                                    myPortal.Royalty.RoyaltyValueTransport = System.Convert.ToDecimal(c.Text.Trim());
                                }
                                else
                                {
                                    myPortal.Royalty.RoyaltyValueTransport = 0;
                                }
                                break;
                            case "textBoxRoyalty6":
                                if (c.Text.Trim().Length > 0)
                                {
                                    myPortal.Royalty.RoyaltyValueEnsurance = System.Convert.ToDecimal(c.Text.Trim());
                                }
                                else
                                {
                                    myPortal.Royalty.RoyaltyValueEnsurance = 0;
                                }
                                break;
                            case "textBoxRoyalty7":
                                if (c.Text.Trim().Length > 0)
                                {
                                    myPortal.Royalty.RoyaltyValueService = System.Convert.ToDecimal(c.Text.Trim());
                                }
                                else
                                {
                                    myPortal.Royalty.RoyaltyValueService = 0;
                                }
                                break;
                            case "textBoxRoyalty8":
                                if (c.Text.Trim().Length > 0)
                                {
                                    myPortal.Royalty.RoyaltyValueEnvironmentalTax = System.Convert.ToDecimal(c.Text.Trim());
                                }
                                else
                                {
                                    myPortal.Royalty.RoyaltyValueEnvironmentalTax = 0;
                                }
                                break;
                        }
                    }
                }

                // =============
                // update portal
                // =============
                if (okFlag)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // general
                    myPortal.ClosedFlag = false;
                    
                    // ClosedFlag and BlockedFlag are set to false on every save, replacing
                    // whatever values GetPortal returned.
                    myPortal.BlockedFlag = false;

                    // address
                    myPortal.Address.Address1 = userControlAddress1.Address1;
                    myPortal.Address.Address2 = userControlAddress1.Address2;
                    // The zipcode is sent by its id together with the city text from the address
                    // panel.
                    myPortal.Address.ZipCode.ElementId = userControlAddress1.ZipcodeId;
                    myPortal.Address.ZipCode.Title = userControlAddress1.City;
                    myPortal.Address.Country.ElementId = userControlAddress1.CountryId;
                    myPortal.Address.Phone = userControlAddress1.Phone;
                    myPortal.Address.Fax = userControlAddress1.Fax;
                    myPortal.Address.Mobile = userControlAddress1.Mobile;
                    myPortal.Address.Email = userControlAddress1.Email;
                    myPortal.Address.Homepage = userControlAddress1.Homepage;
                    myPortal.Address.Contact = userControlAddress1.Contact;
                    
                    // bankaccont
                    myPortal.BankAccount.PrimaryBankRegistrationNumber = userControlBankAccount1.PrimaryRegNumber;
                    // All six bank account values are copied as the control holds them, without
                    // checks in this form.
                    myPortal.BankAccount.PrimaryBankAccountNumber = userControlBankAccount1.PrimaryAccountNumber;
                    myPortal.BankAccount.PrimaryBankTitle = userControlBankAccount1.PrimaryTitle;
                    myPortal.BankAccount.SecondaryBankRegistrationNumber = userControlBankAccount1.SecondaryRegNumber;
                    myPortal.BankAccount.SecondaryBankAccountNumber = userControlBankAccount1.SecondaryAccountNumber;
                    myPortal.BankAccount.SecondaryBankTitle = userControlBankAccount1.SecondaryTitle;

                    // The service is told which user made the change.
                    myPortal.ActiveAdmUserId = CurrentLogonInfo.LogonId;

                    try
                    {
                        // The service returns the id of the saved portal. For a new portal this is
                        // the newly assigned id, so attachments can only be saved after this call.
                        this.ElementId = CurrentLogonInfo.WsNh.UpdatePortal(myPortal, CurrentLogonInfo.UniqueHandle);
               
                        // A returned id of 0 skips saving attachments, but the dialog still closes
                        // below.
                        if (this.ElementId != 0)
                        {
                            //save attachments
                            DataSaveAttachments(EnumObjectTypes.Portal, this.ElementId);
                        }

                        this.Cursor = Cursors.Default;
                        // The dialog closes only after a successful save. On a service error it
                        // stays open so the user can correct the input and try again.
                        Close();
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        this.Cursor = Cursors.Default;

                        // Unlike the load path, the save path also maps the service's validation
                        // codes to local resource texts. Those validation codes are shown with an
                        // information icon.
                        switch (ex.Detail["Message"].InnerText)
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
                            // A failed database save and the generic error share one message,
                            // built from an object title and the shared update-failure text.
                            case "SavingToDatabaseException":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemHolderTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "InvalidAddressId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidAddress"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;

                            case "InvalidBankAccountId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidBankAccount"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;

                            case "InvalidCurrencyId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;

                            case "InvalidOpeningHoursStandardId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidOpeningHoursStandard"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;

                            // The portal number must be unique. The service reports a duplicate
                            // with this code, and the dialog stays open so the number can be
                            // changed.
                            case "ElementNumberAllreadyExist":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorElementNumberAllreadyExist"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;

                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }
                // The cursor is reset on every path, including when validation stops the save.
                this.Cursor = Cursors.Default;
            }
            catch (System.Exception ex)
            {
                this.Cursor = Cursors.Default;
                ShowGeneralError("225013", ex);
            }
        }

        /// <summary>
        /// Asks before closing only when ModifiedFlag is set. Any change to a text box, combo box,
        /// check box or button after loading sets it.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Without changes the dialog closes at once. Otherwise Yes saves (which closes
                // only if the save succeeds), No discards the changes, and Cancel keeps the dialog
                // open.
                if (ModifiedFlag)
                {
                    DialogResult result = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        // sender and e are passed through unchanged, and buttonOk_Click does not
                        // read them.
                        buttonOk_Click(sender, e);
                    }
                    else if (result == DialogResult.No)
                    {
                        // Discarding drops only the edits held in myPortal and in the controls.
                        // Contract changes were already saved by their own dialog and remain.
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
                this.Cursor = Cursors.Default;
                ShowGeneralError("225014", ex);
            }
        }

        /// <summary>
        /// Attached in BuildForm. It does nothing, so closing is never cancelled here.
        /// </summary>
        private void Form_Closing(object Sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Fills the default-language combo from the base form's Languages array after
        /// DataGetLanguages has loaded it. It returns false if that load fails or if filling
        /// throws.
        /// </summary>
        private bool DataGetDefaultLanguages()
        {
            try
            {
                // DataGetLanguages fills Languages, and the combo items are added in the same
                // order. That order is what lets a combo index serve as an index into Languages
                // elsewhere.
                if (this.DataGetLanguages())
                {
                    // tabpage general
                    foreach (Control c in this.TabControlMain.TabPages[0].Controls)
                    {
                        switch (c.Name)
                        {
                            case "comboBoxDefaultLanguage":
                                ComboBox comboBoxDefaultLanguage = (ComboBox)c;
                                comboBoxDefaultLanguage.Items.Clear();
                
                                foreach (LanguageElement le in Languages)
                                {
                                    // Each item shows the language's own native title. The combo
                                    // holds no ids; ids are looked up by index in Languages.
                                    comboBoxDefaultLanguage.Items.Add(le.TitleInNativeLanguage);
                                }
                                break;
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
                this.Cursor = Cursors.Default;
                ShowGeneralError("225016", ex);
                return false;
            }
        }

        /// <summary>
        /// Loads every country from the service into the address control's country list and
        /// refreshes its combo. It returns false when the list is empty or the service reports a
        /// fault.
        /// </summary>
        private bool DataGetCountries()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    // get data
                    CountryElement[] allCountries = CurrentLogonInfo.WsNh.GetListOfCountries("", false, CurrentLogonInfo.UniqueHandle);
                    // An empty country list is treated as a failure, and the caller then closes
                    // the dialog.
                    if (allCountries.Length == 0)
                    {
                        this.Cursor = Cursors.Default;
                        // This method and the other Data methods below use fixed message texts
                        // written in the code, not LocalResourceManager or GeneralResources.
                        MessageBox.Show("Der blev ikke fundet nogle lande!", "Der blev ikke fundet nogen svar!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    else
                    {
                        // save in arraylist
                        userControlAddress1.InitializeCountryList(allCountries.Length);

                        // The slots are allocated by InitializeCountryList with exactly this
                        // length, so each index here already exists and only Id and Title are
                        // copied.
                        for (int i = 0; i < allCountries.Length; i++)
                        {
                            userControlAddress1.CountryList[i].Id = allCountries[i].Id;
                            userControlAddress1.CountryList[i].Title = allCountries[i].Title;
                        }
                        // CountryId is not set yet at this point. The Load handler calls
                        // UpdateComboBoxCountry again after assigning the portal's country.
                        userControlAddress1.UpdateComboBoxCountry();
                    }
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    this.Cursor = Cursors.Default;

                    switch (ex.Detail["Message"].InnerText)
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
                    // Every fault code, including an unknown one, makes the load fail, and the
                    // Load handler then closes the form.
                    return false;
                }
                // Reached only when the list was non-empty and copied without a fault.
                this.Cursor = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                ShowGeneralError("225017", ex);
                return false;
            }
        }

        /// <summary>
        /// Fills the attachment control with the attachments of one object. It is called with the
        /// portal type and this form's ElementId.
        /// </summary>
        private bool DataGetAttachments(EnumObjectTypes ObjectType, Int64 ObjectId)
        {
            try
            {
                // A new portal (id 0) has no attachments yet. Loading is skipped, the method
                // reports success, and the form keeps opening.
                if ((int)ObjectType > -1 && ObjectId > 0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    try
                    {
                        // get data
                        this.AttachmentControl.GeneralResources = CurrentLogonInfo.GeneralResources;
                        // The attachment list is requested for the given object type and id, with
                        // the two flags fixed at true and false.
                        AttachmentElement[] allAttachments = CurrentLogonInfo.WsNh.GetListOfAttachments(ObjectType, ObjectId, true, false, CurrentLogonInfo.UniqueHandle);

                        // save in arraylist
                        AttachmentControl.InitializeAttachmentList(allAttachments.Length);

                        // Eight fields are copied into each slot allocated by
                        // InitializeAttachmentList, and UpdateDatasetAttachment then refreshes the
                        // control's display from that list.
                        for (int i = 0; i < allAttachments.Length; i++)
                        {
                            AttachmentControl.AttachmentList[i].Id = allAttachments[i].Id;
                            AttachmentControl.AttachmentList[i].Number = allAttachments[i].Number;
                            AttachmentControl.AttachmentList[i].Title = allAttachments[i].Title;
                            AttachmentControl.AttachmentList[i].Type = allAttachments[i].Type;
                            AttachmentControl.AttachmentList[i].Description = allAttachments[i].Description;
                            AttachmentControl.AttachmentList[i].FileName = allAttachments[i].FileName;
                            AttachmentControl.AttachmentList[i].FileType = allAttachments[i].FileType;
                            AttachmentControl.AttachmentList[i].FileLength = allAttachments[i].FileLength;
                        }
                        AttachmentControl.UpdateDatasetAttachment();

                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        this.Cursor = Cursors.Default;

                        switch (ex.Detail["Message"].InnerText)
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

                            // The service reports "no attachments" as a fault, which here counts
                            // as success.
                            case "NoResult":
                                // no attachments
                                return true;

                            // An unknown error code shows a message but still returns true, so the
                            // form keeps loading.
                            default:
                                // After this message the code falls through to reset the cursor
                                // and return true, as the existing comment above notes.
                                MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                ShowGeneralError("225018", ex);
                return false;
            }
        }

        /// <summary>
        /// Reloads the contract list on tab 3. It is called while loading and again after every
        /// contract dialog or delete.
        /// </summary>
        private bool DataGetContractPortals()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    // update tabpage contracts
                    foreach (Control c in this.TabControlMain.TabPages[3].Controls)
                    {
                        switch (c.Name)
                        {
                            case "listViewContracts":
                                ListView listViewContracts = (ListView)c;
                                // The list is cleared before the request, so after any failure it
                                // is left empty rather than showing stale rows.
                                listViewContracts.Items.Clear();

                                // Only contracts of this portal (ElementId) are requested. Each
                                // item stores the contract id in its Tag for modify and delete.
                                ContractPortalElement[] allContractPortals = CurrentLogonInfo.WsNh.GetListOfContractPortals("", ElementId, 0, false, CurrentLogonInfo.UniqueHandle);
                                for (int i = 0; i < allContractPortals.Length; i++)
                                {
                                    // Each row has one text, the contract's Part2Title, and image
                                    // index -1, which means no image.
                                    ListViewItem listViewItem = new ListViewItem(new string[] { allContractPortals[i].Part2Title }, -1);
                                    // The id is kept in Tag and read back with Convert.ToInt64 in
                                    // ContractModify and ContractDelete.
                                    listViewItem.Tag = allContractPortals[i].Id;
                                    listViewContracts.Items.Add(listViewItem);
                                }

                                break;
                        }
                    }
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    this.Cursor = Cursors.Default;

                    switch (ex.Detail["Message"].InnerText)
                    {
                        // "NoResult" means the portal has no contracts. The list stays empty and
                        // the method returns true.
                        case "NoResult":
                            // Breaks out of the switch to the cursor reset and the return true
                            // below, leaving the already-cleared list empty.
                            break;

                        case "SystemClosed":
                            MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;

                        case "NotLoggedOn":
                            MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;

                        case "Error":
                            MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                
                        default:
                            MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                    }
                }
                this.Cursor = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                ShowGeneralError("225019", ex);
                return false;
            }
        }

        /// <summary>
        /// Sends one delete request for the given contract id. It reports faults itself and returns
        /// nothing, so the caller cannot tell whether the delete succeeded.
        /// </summary>
        private void DataDeleteContractPortal(Int64 ContractPortalId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // Failures are reported to the user here and are not passed back. The callers
                    // always reload the list afterwards.
                    CurrentLogonInfo.WsNh.DeleteContractPortal(ContractPortalId, CurrentLogonInfo.UniqueHandle);
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    this.Cursor = Cursors.Default;

                    switch (ex.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "NotLoggedOn":
                            MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "Error":
                            MessageBox.Show("Der opstod en fejl, så der blev ikke slettet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "DeleteNotAllowed":
                            // "DeleteNotAllowed" means the service refused the delete. It is shown
                            // with an information icon, not as an error.
                            MessageBox.Show("Du kan ikke slette ", "Kan ikke slettes!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;

                        default:
                            MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                ShowGeneralError("225020", ex);
            }
        }

        /// <summary>
        /// Standard dispose pattern: the components container is released only when disposing is
        /// true, and base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            // FormPortalDetail
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormPortalDetail";
            this.Load += new System.EventHandler(this.FormPortalDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
