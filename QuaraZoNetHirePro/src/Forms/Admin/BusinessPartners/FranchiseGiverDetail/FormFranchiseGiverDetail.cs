/*
 * Shows one franchise giver record in a four-tab dialog, lets the user edit it, and sends it back
 * through the web service in CurrentLogonInfo.WsNh. Load checks the logon's partner type, calls
 * BuildForm to create named controls, fills lookup data (languages, environmental taxes,
 * countries), fetches the record by ElementId into _franchiseGiver, and copies its fields into
 * controls found by their Name. The change handlers set ModifiedFlag only once LoadingFinished is
 * true, and ButtonCancelClick uses that flag to decide whether to ask before closing. ButtonClick
 * edits recipients and currency directly on _franchiseGiver. ButtonOkClick validates, copies
 * control values back into that same object, sends the whole object with UpdateFranchiseGiver, and
 * then saves attachments.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Xml;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.UserControls.Address;
using QuaraZo.NetHirePro.UserControls.Attachment;
using QuaraZo.NetHirePro.UserControls.BankAccount;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using ComboBox=System.Windows.Forms.ComboBox;
using EnumBusinessPartnerTypes=QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;
using QuaraZo.NetHirePro.UserControls.History;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using AdmUserElement = QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserElement;
using AttachmentElement = QuaraZo.NetHirePro.WebReferenceNetHire.AttachmentElement;

namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.FranchiseGiverDetail
{
    public partial class FormFranchiseGiverDetail : FormBaseEx
    {
        /// <summary>
        /// Holds the address fields and the country list. Load and ButtonOkClick reach it through
        /// this field rather than by searching the tab controls by name, and DataGetCountries fills
        /// its country list before any address values are set.
        /// </summary>
        private readonly UserControlAddress _userControlAddress1;
        /// <summary>
        /// Holds the primary and secondary bank account values. Load copies six values from
        /// _franchiseGiver.BankAccount into it, and ButtonOkClick copies the same six values back
        /// before sending.
        /// </summary>
        private readonly UserControlBankAccount _userControlBankAccount1;
        /// <summary>
        /// The record returned by GetFranchiseGiver during Load. ButtonClick (recipients, currency)
        /// and ButtonOkClick write straight into this object, and the whole object is what
        /// UpdateFranchiseGiver receives. It is still null if Load stops before the fetch.
        /// </summary>
        private FranchiseGiver _franchiseGiver;
        /// <summary>
        /// Maps a text box Name to the last text that passed the numeric check in
        /// TextBoxTextChanged, which restores that text after invalid input. Load seeds the invoice
        /// start entry, so the first bad keystroke goes back to the loaded number rather than to an
        /// empty string.
        /// </summary>
        private readonly Hashtable _lastNumberTexts = new Hashtable();

        #region Constructor and Destructor

        public FormFranchiseGiverDetail()
        {
            // Both controls are readonly fields, so they can only be assigned here or in a field
            // initializer. BuildForm later adds these exact instances to the tabs.
            _userControlBankAccount1 = new UserControlBankAccount();
            _userControlAddress1 = new UserControlAddress();

            // The address and bank account user controls are created before InitializeComponent,
            // but they are only placed on the form by BuildForm during Load. Their data setters
            // are used after that.
            InitializeComponent();
        }

        #endregion

        #region Initialize Form

        /// <summary>
        /// The steps run in a fixed order that the later ones depend on. BuildForm creates the
        /// named controls before anything looks them up. DataGetDefaultLanguages fills the language
        /// combo before the record's language is selected. DataGetEnvironmentalTaxes binds the tax
        /// combos before their selection is set. DataGetCountries builds the country list before
        /// the address values and the second UpdateComboBoxCountry call.
        /// </summary>
        private void FormFranchiseGiverDetailLoad(object sender, EventArgs e)
        {
            try
            {
                SetResources();

                // Only FranchiseGiver and System logons may open this dialog. For every other
                // partner type, a message is shown and the form closes before any tab is built or
                // any service call is made.
                if (CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.FranchiseGiver && CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.System)
                {
                    // The default cursor is set before the message box, so the pointer shows no
                    // wait state while the user reads the permission message.
                    Cursor = Cursors.Default;
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorPermission"));

                    // Returning here means BuildForm never runs, Form_Closing is never subscribed,
                    // and _franchiseGiver stays null.
                    Close();
                    return;
                }

                // The form is hidden, and layout suspended, while the tabs are built and filled,
                // so the user never sees the controls being created one by one.
                Cursor = Cursors.WaitCursor;
                SuspendLayout();
                Visible = false;

                // Build Form
                BuildForm();

                // Update Form
                UpdateForm();


                // Get languages
                if (!DataGetDefaultLanguages())
                {
                    // Close does not return from this method, so the steps below still run during
                    // this call.
                    Close();
                }

                // This inner block handles errors reported by the web service. Any other exception
                // falls to the outer catch, which restores layout and cursor and shows error
                // 122001.
                try
                {
                    // Get Environmental Taxes
                    if (ElementId > 0 &&
                        CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver)
                    {
                        // The record's ElementId is passed as the argument to the environmental
                        // tax list call. On success, both tax combos on the Finance tab are bound
                        // to the same table before the record's tax ids are matched against it.
                        if (!DataGetEnvironmentalTaxes(ElementId))
                        {
                            Close();
                        }
                    }

                    // Get the Countries
                    if (!DataGetCountries())
                    {
                        // The country list must exist before the address values are set below.
                        // Otherwise the later UpdateComboBoxCountry call has no entries to select
                        // the record's country from.
                        Close();
                    }

                    // Get the Item
                    _franchiseGiver = CurrentLogonInfo.WsNh.GetFranchiseGiver(ElementId, CurrentLogonInfo.UniqueHandle);
                   

                    // Only an existing record has a number and title to show. For a new record,
                    // ElementId is 0 and these properties keep their defaults.
                    if (ElementId > 0)
                    {
                        ElementNumber = _franchiseGiver.ElementNumber;
                        ElementTitle = _franchiseGiver.Title;
                    }
                    // BuildForm set the caption to the "DialogTitle" resource alone. Here it is
                    // rebuilt with the record title appended, for example "DialogTitle text:
                    // Title". For a new record, the title part is whatever the fetch for id 0
                    // returned in Title.
                    Text = String.Format("{0}: {1}", LocalResourceManager.GetString("DialogTitle"),
                                         _franchiseGiver.Title);

                    // Initialize data in form
                    // Fill data into fields and comboboxes
                    int tabPageNumber = 0;

                    #region GENERAL
                    // Controls are found by Name because AddControlToForm creates them at run time
                    // and no field refers to them. A case label that matches no control name never
                    // runs, so a control renamed in BuildForm but not here would simply stay
                    // empty.
                    foreach (Control control in TabControlMain.TabPages[tabPageNumber].Controls)
                    {
                        switch (control.Name)
                        {
                            case "textBoxNumber":
                                control.Text = _franchiseGiver.ElementNumber;
                                break;

                            case "textBoxTitle":
                                control.Text = _franchiseGiver.Title;
                                break;

                            // CVR, EAN, external number and the branding texts are copied
                            // unchanged. On save they are only trimmed, so leading or trailing
                            // spaces typed by the user are removed.
                            case "textBoxCVR":
                                control.Text = _franchiseGiver.CVRNumber;
                                break;

                            case "textBoxEAN":
                                control.Text = _franchiseGiver.EANNumber;
                                break;

                            case "textBoxDescription":
                                // The server text uses bare "\n". A multiline TextBox needs "\r\n"
                                // to show line breaks. On save the text is only trimmed, so it is
                                // sent back with "\r\n".
                                control.Text = _franchiseGiver.Description.Replace("\n", "\r\n");
                                break;

                            case "textBoxExternalNumber":
                                control.Text = _franchiseGiver.ExternalNumber;
                                break;

                            case "textBoxBrandingTitle":
                                control.Text = _franchiseGiver.BrandingTitle;
                                break;

                            case "textBoxBrandingURL":
                                control.Text = _franchiseGiver.BrandingURL;
                                break;

                            case "textBoxBrandingURLTitle":
                                control.Text = _franchiseGiver.BrandingURLTitle;
                                break;

                            case "comboBoxDefaultLanguage":
                                // The cast holds because this case only runs for the control that
                                // BuildForm creates as a ComboBox under this name.
                                var comboBoxDefaultLanguage = (ComboBox) control;
                                // A language id of 0 selects the first entry. If the id is not
                                // found in Languages, the selection is left unchanged. The combo
                                // items come from Languages in the same order, so a combo index is
                                // also an array index.
                                if (_franchiseGiver.Language.ElementId > 0)
                                {
                                    // The loop does not stop at the first match, so if Languages
                                    // held the same id twice, the later index would be selected.
                                    for (int i = 0; i < Languages.Length; i++)
                                    {
                                        LanguageElement le = Languages[i];
                                        if (le.Id == _franchiseGiver.Language.ElementId)
                                        {
                                            // Any selection-change handler raised by this
                                            // assignment does nothing, because LoadingFinished is
                                            // still false at this point.
                                            comboBoxDefaultLanguage.SelectedIndex = i;
                                        }
                                    }
                                }
                                else
                                {
                                    // This needs at least one item in the combo. With an empty
                                    // Languages array, setting index 0 throws
                                    // ArgumentOutOfRangeException, and the outer catch reports it
                                    // as 122001.
                                    comboBoxDefaultLanguage.SelectedIndex = 0;
                                }
                                break;

                            case "comboBoxHidden":
                                var comboBoxHidden = (ComboBox) control;

                                // comboBoxHidden is filled with "No" at index 0 and "Yes" at index
                                // 1 in BuildForm. Changing that item order would invert this flag
                                // on both load and save.
                                comboBoxHidden.SelectedIndex = _franchiseGiver.HiddenFlag ? 1 : 0;
                                break;

                        }
                    }
                    // The address values come from the nested Address element. The zip code id,
                    // number and city all come from its ZipCode element, with the number taken
                    // from ElementNumber and the city from Title.
                    _userControlAddress1.Address1 = _franchiseGiver.Address.Address1;
                    _userControlAddress1.Address2 = _franchiseGiver.Address.Address2;
                    // ZipcodeId is the value that ButtonOkClick writes back. The Zipcode number
                    // set on the next line is for display only.
                    _userControlAddress1.ZipcodeId = _franchiseGiver.Address.ZipCode.ElementId;
                    _userControlAddress1.Zipcode = _franchiseGiver.Address.ZipCode.ElementNumber;
                    _userControlAddress1.City = _franchiseGiver.Address.ZipCode.Title;
                    // CountryId is set here, before UpdateComboBoxCountry below, so that the
                    // refresh can find and select this id in the list built by DataGetCountries.
                    _userControlAddress1.CountryId = _franchiseGiver.Address.Country.ElementId;
                    _userControlAddress1.Phone = _franchiseGiver.Address.Phone;
                    _userControlAddress1.Fax = _franchiseGiver.Address.Fax;
                    _userControlAddress1.Mobile = _franchiseGiver.Address.Mobile;
                    _userControlAddress1.Email = _franchiseGiver.Address.Email;
                    _userControlAddress1.Homepage = _franchiseGiver.Address.Homepage;
                    _userControlAddress1.Contact = _franchiseGiver.Address.Contact;

                    // This runs again now that CountryId is set, so the combo shows the record's
                    // country.
                    _userControlAddress1.UpdateComboBoxCountry();

                    #endregion

                    #region FINANCE
                    // Index 1 is the Finance tab, which follows the order of the TabPages.Add
                    // calls in BuildForm.
                    tabPageNumber = 1;
                    foreach (Control control in TabControlMain.TabPages[tabPageNumber].Controls)
                    {
                        switch (control.Name)
                        {
                            case "labelCurrency":
                                // The label shows the currency title only. buttonCurrency replaces
                                // this text when the user picks another currency.
                                control.Text = _franchiseGiver.Currency.Title;
                                break;

                            case "textBoxRoyalty1":
                                // The value is rounded to two decimals with banker's rounding and
                                // shown in the current culture. For example, 12.345 becomes
                                // "12.34" and 12.355 becomes "12.36". ButtonOkClick parses the
                                // text back with Convert.ToDecimal in the same culture, so the
                                // round trip keeps the culture's decimal separator.
                                control.Text = Decimal.Round(_franchiseGiver.Royalty.RoyaltyValueObjectRentForRenter, 2).ToString(CultureInfo.CurrentCulture);
                                break;
                            case "textBoxRoyalty2":
                                // All eight royalty fields use the same rounding and culture. A
                                // server value with more than two decimals is therefore saved back
                                // rounded whenever OK is pressed, because ButtonOkClick parses the
                                // displayed text and not the original value.
                                control.Text = Decimal.Round(_franchiseGiver.Royalty.RoyaltyValueObjectRentInCommission, 2).ToString(CultureInfo.CurrentCulture);
                                break;
                            case "textBoxRoyalty3":
                                control.Text = Decimal.Round(_franchiseGiver.Royalty.RoyaltyValueObjectRentWithoutItemHolder, 2).ToString(CultureInfo.CurrentCulture);
                                break;
                            case "textBoxRoyalty4":
                                control.Text = Decimal.Round(_franchiseGiver.Royalty.RoyaltyValueObjectSale, 2).ToString(CultureInfo.CurrentCulture);
                                break;
                            case "textBoxRoyalty5":
                                control.Text = Decimal.Round(_franchiseGiver.Royalty.RoyaltyValueTransport, 2).ToString(CultureInfo.CurrentCulture);
                                break;
                            case "textBoxRoyalty6":
                                control.Text = Decimal.Round(_franchiseGiver.Royalty.RoyaltyValueEnsurance, 2).ToString(CultureInfo.CurrentCulture);
                                break;
                            case "textBoxRoyalty7":
                                control.Text = Decimal.Round(_franchiseGiver.Royalty.RoyaltyValueService, 2).ToString(CultureInfo.CurrentCulture);
                                break;
                            case "textBoxRoyalty8":
                                control.Text = Decimal.Round(_franchiseGiver.Royalty.RoyaltyValueEnvironmentalTax, 2).ToString(CultureInfo.CurrentCulture);
                                break;
                            case "textBoxTextForItemHolderContract":
                                // This uses the same "\n" to "\r\n" widening as the description
                                // field. On save the text is only trimmed, so it returns to the
                                // server with "\r\n".
                                control.Text = _franchiseGiver.TextForItemHolderContract.Replace("\n", "\r\n");
                                break;

                            case "comboBoxGenerelItemRentEnvironmentalTaxes":
                                var comboBoxGenerelItemRentEnvironmentalTaxes = (ComboBox)control;

                                for (int i = 0; i < dataTableEnvironmentalTaxes.Rows.Count; i++)
                                {
                                    // Column 0 is the long "Id" column. Because both combo boxes
                                    // are bound to this table, row i is also combo item i. If no
                                    // row matches, the selection stays as binding left it. If Ids
                                    // repeat, the last match wins.
                                    if ((long)dataTableEnvironmentalTaxes.Rows[i][0] == _franchiseGiver.GeneralItemRentEnvironmentalTaxId)
                                    {
                                        comboBoxGenerelItemRentEnvironmentalTaxes.SelectedIndex = i;
                                    }
                                }
                                break;
                            case "comboBoxGenerelItemSaleEnvironmentalTaxes":
                                // The sale tax combo uses the same table and matching rule as the
                                // rent combo above, compared against
                                // GeneralItemSaleEnvironmentalTaxId.
                                var comboBoxGenerelItemSaleEnvironmentalTaxes = (ComboBox)control;

                                for (int i = 0; i < dataTableEnvironmentalTaxes.Rows.Count; i++)
                                {
                                    if ((long)dataTableEnvironmentalTaxes.Rows[i][0] == _franchiseGiver.GeneralItemSaleEnvironmentalTaxId)
                                    {
                                        comboBoxGenerelItemSaleEnvironmentalTaxes.SelectedIndex = i;
                                    }
                                }
                                break;

                            case "comboBoxAllowSettingEnsuranceValueActual":
                                var comboBoxAllowSettingEnsuranceValueActual = (ComboBox)control;

                                // This combo lists "Yes" at index 0 and "No" at index 1, the
                                // opposite of comboBoxHidden. So true maps to 0 here, and
                                // ButtonOkClick reads index 0 back as true.
                                comboBoxAllowSettingEnsuranceValueActual.SelectedIndex = _franchiseGiver.AllowSettingEnsuranceValueActual ? 0 : 1;
                                break;

                            case "comboBoxCalculateEnsuranceFromOrderLinePrice":
                                var comboBoxCalculateEnsuranceFromOrderLinePrice = (ComboBox)control;

                                // This uses the same Yes-first item order as the combo above, so
                                // true selects index 0 and false selects index 1.
                                comboBoxCalculateEnsuranceFromOrderLinePrice.SelectedIndex = _franchiseGiver.CalculateEnsuranceFromOrderLinePrice ? 0 : 1;
                                break;

                            case "textBoxInvoiceElementNumberStart":
                                // The next line seeds _lastNumberTexts with the loaded text.
                                // TextBoxTextChanged ignores events while LoadingFinished is
                                // false, so it does not record this fill itself.
                                control.Text = _franchiseGiver.InvoiceElementNumberStart;
                                _lastNumberTexts[control.Name] = control.Text;
                                break;

                            case "textBoxInvoiceNextAvailableElementNumber":
                                // ButtonOkClick has no case for this box, so any text in it is
                                // never written back to _franchiseGiver.
                                control.Text = _franchiseGiver.NextAvailableInvoiceElementNumber;
                                break;

                        }
                    }
                    // The six bank account values are set through the user control's properties.
                    // ButtonOkClick reads the same six properties back into
                    // _franchiseGiver.BankAccount.
                    _userControlBankAccount1.PrimaryRegNumber = _franchiseGiver.BankAccount.PrimaryBankRegistrationNumber;
                    _userControlBankAccount1.PrimaryAccountNumber = _franchiseGiver.BankAccount.PrimaryBankAccountNumber;
                    _userControlBankAccount1.PrimaryTitle = _franchiseGiver.BankAccount.PrimaryBankTitle;
                    _userControlBankAccount1.SecondaryRegNumber = _franchiseGiver.BankAccount.SecondaryBankRegistrationNumber;
                    _userControlBankAccount1.SecondaryAccountNumber = _franchiseGiver.BankAccount.SecondaryBankAccountNumber;
                    _userControlBankAccount1.SecondaryTitle = _franchiseGiver.BankAccount.SecondaryBankTitle;
                    #endregion

                    #region ATTACHMENT
                    // Attachment
                    if (!DataGetAttachments(EnumObjectTypes.FranchiseGiver, ElementId))
                    {
                        // For a new record (ElementId 0), DataGetAttachments returns true without
                        // calling the service, so this branch does not run.
                        Close();
                    }
                    #endregion

                    #region HISTORY
                    // History
                    HistoryControl.CreatedBy = _franchiseGiver.CreatedByString;
                    // The four history values are shown as the strings the record carries. No date
                    // parsing or formatting happens on this side.
                    HistoryControl.CreatedTimeStamp = _franchiseGiver.CreatedString;
                    HistoryControl.LastModifiedBy = _franchiseGiver.LastModifiedByString;
                    HistoryControl.LastModifiedTimeStamp = _franchiseGiver.LastModifiedString;
                    #endregion

                    // Set only after every field is filled. The change handlers check this flag,
                    // so the programmatic fills above do not mark the form as modified.
                    LoadingFinished = true;

                    // Passing false resumes layout logic without forcing an immediate layout pass.
                    // The form is made visible on the next line, which lays it out.
                    ResumeLayout(false);
                    Visible = true;
                    Cursor = Cursors.Default;

                    // Focus goes to the control at index 1 on the General tab.
                    TabControlMain.TabPages[0].Controls[1].Focus();
                }
                catch (SoapException ex)
                {
                    // Layout and visibility are restored before the message box is shown, so the
                    // message does not appear over a hidden form.
                    ResumeLayout(false);
                    Visible = true;
                    Cursor = Cursors.Default;

                    // The SOAP detail's Message element names the server error. Each known name
                    // gets its own message box, and the dialog is closed after any of them.
                    switch (ex.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                            CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            break;

                        case "NotLoggedOn":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                            CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            break;

                        // ObjectLocked is the only load error shown with an Information icon
                        // instead of an Error icon.
                        case "ObjectLocked":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
                                            CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                            break;

                        // The message joins the franchise giver object title and the general "get"
                        // error text with a space.
                        case "Error":
                            MessageBox.Show(
                                String.Format("{0} {1}", CurrentLogonInfo.GeneralResources.ObjectFranchiseGiverTitle,
                                              CurrentLogonInfo.GeneralResources.MessageErrorGetText),
                                CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            break;

                        default:
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                            CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            break;
                    }
                    // After any SOAP error during this inner block, whichever message was shown,
                    // the dialog closes.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // These three lines match the SOAP branch, so a form hidden at the start of
                // loading becomes visible again after any other failure. This branch does not
                // close the form.
                ResumeLayout(false);
                Visible = true;
                Cursor = Cursors.Default;

                // Each method reports through ShowGeneralError with its own code from the 1220xx
                // range, so an error can be traced to its source method.
                ShowGeneralError("122001", ex);
            }

        }

        #endregion

        #region Build and Update Form

        /// <summary>
        /// Builds the four tab pages and every named control, then fills the fixed Yes/No combo
        /// items. It runs once from Load, before any data is fetched. Load, ButtonOkClick and the
        /// data methods all find controls by the names given here, so a name changed here must be
        /// changed in all of them.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                ResizeForm(2, 0);
                Text = LocalResourceManager.GetString("DialogTitle");
                // Form_Closing is subscribed here rather than in the constructor, so it is
                // attached only when Load has passed the permission check.
                Closing += Form_Closing;

                // HelpTopicTitle, chosen on the next line, is also what ButtonHelpClick opens.
                ShowHelpButtonFlag = true;
                // New records (ElementId 0) and existing records open different help topics.
                HelpTopicTitle = ElementId == 0 ? "franchisegivers-franchisegiver-new.htm" : "franchisegivers-franchisegiver-detail.htm";
                // Registering the same topic with HelpProvider1 makes F1 open the same page as the
                // help button.
                HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);


                // The tab indices 0 = General, 1 = Finance, 2 = Attachment and 3 = History are
                // hard-coded in every control lookup in this class. Reordering these Add calls
                // would break all of those lookups.
                TabControlMain.TabPages.Clear();
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageFinanceTitle")));
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageAttachmentTitle")));
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

                // tabPageNumber and columnPosition are passed to every AddControlToForm call below
                // to choose the tab and the column the control goes into.
                int tabPageNumber = 0, columnPosition = 0;
                // curVerticalPos is the running layout position used by AddControlToForm. It is
                // reset to 0 at the start of every tab and column so each column starts at the
                // top.
                curVerticalPos = 0;

                #region General Tab Page
                // Every text box on this tab uses defaultInputWidth. The description box differs
                // from the others in the three arguments after the width, passing 116, 0, true
                // where the others pass 0, 50, false.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelNumber", LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", "", defaultInputWidth, 0, 50, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTitle", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", defaultInputWidth, 0, 50, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelCVR", LocalResourceManager.GetString("LabelCVR"), "textBoxCVR", "", defaultInputWidth, 0, 50, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelEANCaption", LocalResourceManager.GetString("LabelEAN"), "textBoxEAN", "", defaultInputWidth, 0, 50, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelDescription", LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", defaultInputWidth, 116, 0, true, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelExternalNumber", LocalResourceManager.GetString("LabelExternalNumber"), "textBoxExternalNumber", "", defaultInputWidth, 0, 50, false, true, tabPageNumber, columnPosition, true);
                // Separator entries have no name, so none of the name-based switches elsewhere in
                // this class ever match them.
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelBrandingTitleCaption", LocalResourceManager.GetString("LabelBrandingTitle"), "textBoxBrandingTitle", "", defaultInputWidth, 0, 50, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelBrandingURLCaption", LocalResourceManager.GetString("LabelBrandingURL"), "textBoxBrandingURL", "", defaultInputWidth, 0, 250, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelBrandingURLTitleCaption", LocalResourceManager.GetString("LabelBrandingURLTitle"), "textBoxBrandingURLTitle", "", defaultInputWidth, 0, 50, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabPageNumber, columnPosition, true);
                // The button has no label. ButtonClick dispatches on the name
                // "buttonResponsibleRecipients" given here.
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonResponsibleRecipients", LocalResourceManager.GetString("LabelButtonResponsibleRecipients"), defaultInputWidth, 0, 0, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabPageNumber, columnPosition, true);
                // The combo is created empty. DataGetDefaultLanguages fills it from Languages
                // after BuildForm returns.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelDefaultLanguageCaption", LocalResourceManager.GetString("LabelDefaultLanguage"), "comboBoxDefaultLanguage", "", defaultInputWidth, 0, 0, false, true, tabPageNumber, columnPosition, true);
                // Its items are added further down in this method, after all tabs exist.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", defaultInputWidth, 0, 0, false, true, tabPageNumber, columnPosition, true);


                // The second column of the General tab holds only the address control. Its height
                // plus spacing is added so anything placed after it goes below.
                columnPosition = 1;
                curVerticalPos = 0;

                // The field instance is passed in, so load and save reach the address control
                // directly instead of searching the tab controls by name.
                AddAddressControl(_userControlAddress1, "userControlAddress1", columnPosition, 0, tabPageNumber);
                // Subscribed once per build. UserControlAddress1ButtonClicked acts only on button
                // id 2, the zip code lookup.
                _userControlAddress1.ButtonClicked += UserControlAddress1ButtonClicked;
                curVerticalPos += _userControlAddress1.Height + 16;

                curVerticalPos += 8;
                #endregion

                #region Finance Tab Page
                tabPageNumber = 1;
                columnPosition = 0;
                curVerticalPos = 0;

                // "(currency)" is placeholder text. Load replaces it with the record's currency
                // title.
                AddControlToForm(EnumFormControlTypes.Label, "labelCurrencyCaption2", LocalResourceManager.GetString("LabelCurrency"), "labelCurrency", "(currency)", 0, 0, 0, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonCurrency", LocalResourceManager.GetString("LabelButtonCurrency"), defaultInputWidth, 0, 0, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", defaultInputWidth, 0, 0, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelRoyaltyCaption", LocalResourceManager.GetString("LabelRoyaltyHeader"), "", "", 0, 0, 0, false, true, tabPageNumber, columnPosition, true);
                // The royalty boxes are 64 wide, narrower than defaultInputWidth. The same 64 is
                // used for all eight.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty1Caption", LocalResourceManager.GetString("LabelRoyalty1"), "textBoxRoyalty1", "", 64, 0, 50, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty2Caption", LocalResourceManager.GetString("LabelRoyalty2"), "textBoxRoyalty2", "", 64, 0, 50, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty3Caption", LocalResourceManager.GetString("LabelRoyalty3"), "textBoxRoyalty3", "", 64, 0, 50, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty4Caption", LocalResourceManager.GetString("LabelRoyalty4"), "textBoxRoyalty4", "", 64, 0, 50, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty5Caption", LocalResourceManager.GetString("LabelRoyalty5"), "textBoxRoyalty5", "", 64, 0, 50, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty6Caption", LocalResourceManager.GetString("LabelRoyalty6"), "textBoxRoyalty6", "", 64, 0, 50, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty7Caption", LocalResourceManager.GetString("LabelRoyalty7"), "textBoxRoyalty7", "", 64, 0, 50, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty8Caption", LocalResourceManager.GetString("LabelRoyalty8"), "textBoxRoyalty8", "", 64, 0, 50, false, true, tabPageNumber, columnPosition, true);


                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelContractItemHoldersCaption", LocalResourceManager.GetString("LabelContractItemHoldersHeader"), "", "", 0, 0, 0, false, true, tabPageNumber, columnPosition, true);
                // Like the description box, this one passes a height value and true after the
                // width (96, 0, true), while single-line boxes pass 0, 50, false.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTextForItemHolderContract", LocalResourceManager.GetString("LabelContractItemHoldersText"), "textBoxTextForItemHolderContract", "", defaultInputWidth, 96, 0, true, true, tabPageNumber, columnPosition, true);

                columnPosition = 1;
                curVerticalPos = 0;

                // The bank account control is the first item in column 1 of the Finance tab.
                AddBankAccountControl(_userControlBankAccount1, "userControlBankAccount1", columnPosition, 0, tabPageNumber);

                curVerticalPos += 12;

                curVerticalPos += 8;
                
                // This condition must match the one in FormFranchiseGiverDetailLoad that loads the
                // environmental taxes. For a new record, or a System logon, neither the combos nor
                // their data exist. ButtonOkClick then leaves both tax ids untouched.
                if (ElementId > 0 && CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver)
                {
                    AddControlToForm(EnumFormControlTypes.LabelHeader, "labelGenerelItemEnvironmentalTaxesCaption", LocalResourceManager.GetString("LabelGenerelItemEnvironmentalTaxesHeader"), "", "", 0, 0, 0, false, true, tabPageNumber, columnPosition, true);
                    AddControlToForm(EnumFormControlTypes.ComboBox, "labelGenerelItemEnvironmentalTaxesCaption2", LocalResourceManager.GetString("LabelGenerelItemRentEnvironmentalTaxes"), "comboBoxGenerelItemRentEnvironmentalTaxes", "", defaultInputWidth, 0, 0, false, true, tabPageNumber, columnPosition, true);
                    AddControlToForm(EnumFormControlTypes.ComboBox, "labelGenerelItemEnvironmentalTaxesCaption3", LocalResourceManager.GetString("LabelGenerelItemSaleEnvironmentalTaxes"), "comboBoxGenerelItemSaleEnvironmentalTaxes", "", defaultInputWidth, 0, 0, false, true, tabPageNumber, columnPosition, true);
                }

                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelMisc", LocalResourceManager.GetString("LabelMiscHeader"), "", "", 0, 0, 0, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelAllowSettingEnsuranceValueActual", LocalResourceManager.GetString("LabelAllowSettingEnsuranceValueActual"), "comboBoxAllowSettingEnsuranceValueActual", "", defaultInputWidth, 0, 0, false, true, tabPageNumber, columnPosition, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelCalculateEnsuranceFromOrderLinePrice", LocalResourceManager.GetString("LabelCalculateEnsuranceFromOrderLinePrice"), "comboBoxCalculateEnsuranceFromOrderLinePrice", "", defaultInputWidth, 0, 0, false, true, tabPageNumber, columnPosition, true);

                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelInvoiceElementNumberCaption", LocalResourceManager.GetString("LabelInvoiceElementNumberHeader"), "", "", 0, 0, 0, false, true, tabPageNumber, columnPosition, true);
                // This name is one of the names TextBoxTextChanged checks for whole-number input.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelInvoiceElementNumberCaption2", LocalResourceManager.GetString("LabelInvoiceElementNumberStart"), "textBoxInvoiceElementNumberStart", "", defaultInputWidth, 0, 50, false, true, tabPageNumber, columnPosition, true);
                // This is the only control in this method built with false in the argument just
                // before tabPageNumber.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelInvoiceElementNumberCaption3", LocalResourceManager.GetString("LabelInvoiceNextAvailableElementNumber"), "textBoxInvoiceNextAvailableElementNumber", "", defaultInputWidth, 0, 50, false, false, tabPageNumber, columnPosition, true);
                #endregion

                #region Attachment Tab Page
                tabPageNumber = 2;
                columnPosition = 0;
                curVerticalPos = 0;

                // The attachment tab holds a single control named userControlAttachment1.
                AddAttachmentsControl("userControlAttachment1", 1, 0, tabPageNumber);
                #endregion

                #region History Tab Page
                tabPageNumber = 3;
                columnPosition = 0;
                curVerticalPos = 0;

                // The history tab holds a single control named userControlHistory1.
                AddHistoryControl("userControlHistory1", 1, 0, tabPageNumber);
                #endregion

                // Initialize ComboBox with values
                #region General
                foreach (Control control in TabControlMain.TabPages[0].Controls)
                {
                    switch (control.Name)
                    {
                        case "comboBoxHidden":
                            var comboBoxHidden = (ComboBox)control;

                            // The order of these items defines the index mapping used in load and
                            // save: 0 = No, 1 = Yes.
                            comboBoxHidden.Items.Clear();
                            comboBoxHidden.Items.Add(GetLocalResourceString("comboBoxHiddenNo", ""));
                            comboBoxHidden.Items.Add(GetLocalResourceString("comboBoxHiddenYes", ""));
                            // No is the default until Load sets the index from the record's
                            // HiddenFlag.
                            comboBoxHidden.SelectedIndex = 0;
                            break;

                    }
                }
                #endregion

                #region Finance Tab Page
                // This loop and the next one each handle one Finance combo. Together they have the
                // same effect as a single loop with two cases.
                foreach (Control control in TabControlMain.TabPages[1].Controls)
                {
                    switch (control.Name)
                    {
                        case "comboBoxAllowSettingEnsuranceValueActual":
                            var comboBoxAllowSettingEnsuranceValueActual = (ComboBox)control;

                            comboBoxAllowSettingEnsuranceValueActual.Items.Clear();
                            // Here the order is Yes then No, which is the reverse of
                            // comboBoxHidden. Load and save both rely on index 0 meaning true.
                            comboBoxAllowSettingEnsuranceValueActual.Items.Add(GetLocalResourceString("comboBoxAllowSettingEnsuranceValueActualYes", ""));
                            comboBoxAllowSettingEnsuranceValueActual.Items.Add(GetLocalResourceString("comboBoxAllowSettingEnsuranceValueActualNo", ""));
                            // Yes is the default until Load sets the index from the record.
                            comboBoxAllowSettingEnsuranceValueActual.SelectedIndex = 0;
                            break;
                    }
                }

                foreach (Control control in TabControlMain.TabPages[1].Controls)
                {
                    switch (control.Name)
                    {
                        case "comboBoxCalculateEnsuranceFromOrderLinePrice":
                            var comboBoxCalculateEnsuranceFromOrderLinePrice = (ComboBox)control;

                            comboBoxCalculateEnsuranceFromOrderLinePrice.Items.Clear();
                            comboBoxCalculateEnsuranceFromOrderLinePrice.Items.Add(GetLocalResourceString("comboBoxCalculateEnsuranceFromOrderLinePriceYes", ""));
                            comboBoxCalculateEnsuranceFromOrderLinePrice.Items.Add(GetLocalResourceString("comboBoxCalculateEnsuranceFromOrderLinePriceNo", ""));
                            // Yes is the default until Load sets the index from the record.
                            comboBoxCalculateEnsuranceFromOrderLinePrice.SelectedIndex = 0;
                            break;
                    }
                }
                #endregion



            }
            catch (Exception ex)
            {
                // BuildForm handles its own exceptions, so after this report Load continues with
                // UpdateForm and the data calls on a form that may be only partly built.
                ShowGeneralError("122002", ex);
            }
        }

        #endregion

        #region Overriden Events
        /// <summary>
        /// Handles clicks on buttons created by BuildForm and dispatches on the button Name. Only
        /// the responsible recipients and currency buttons have actions. Any other name falls
        /// through with no action, but ModifiedFlag has already been set.
        /// </summary>
        public override void ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The form is marked as modified on any button click, even if the list dialog that
                // opens is then cancelled.
                ModifiedFlag = true;


                // If sender is not a Button, the method returns here with ModifiedFlag already
                // set.
                var button = sender as Button;

                if (button == null)
                {
                    return;
                }

                switch (button.Name)
                {
                    #region General
                    case "buttonResponsibleRecipients":
                        // The FormList is disposed when the using block ends. It opens as an
                        // editable, multi-row list of responsible recipients tied to this
                        // franchise giver through the overridden partner type and the record's
                        // ElementId.
                        using (var formList = new FormList
                            {
                                CurrentLogonInfo = CurrentLogonInfo,
                                ListType = EnumFormListTypes.ResponsibleRecipients,
                                CaptionText = String.Format("{0} {1}", LocalResourceManager.GetString("messageSelectResponsibleRecipients"), _franchiseGiver.Title),
                                SelectOnlyFlag = false,
                                ShowAddRemoveFlag = true,
                                AllowNewFlag = true,
                                AllowModifyFlag = false,
                                AllowDeleteFlag = true,
                                OverriddenBusinessPartnerType = WebReferenceItem.EnumBusinessPartnerTypes.FranchiseGiver,
                                OverriddenBusinessPartnerId = _franchiseGiver.ElementId
                            })
                        {
                            // FormList receives the recipients through its AdditionalData
                            // property, which is filled with this ArrayList.
                            var tempAdditionalData = new ArrayList();

                            // The recipients are copied into an ArrayList for FormList to edit.
                            // _franchiseGiver is replaced with the edited list only when the user
                            // confirms with OK.
                            foreach (AdmUserElement ue in _franchiseGiver.ResponsibleRecipients)
                            {
                                tempAdditionalData.Add(ue);
                            }

                            formList.AdditionalData = tempAdditionalData;
                            formList.ShowDialog();

                            if (formList.SelectedOkFlag)
                            {
                                // The array is rebuilt to the new count, so removals made in the
                                // list dialog are kept too.
                                _franchiseGiver.ResponsibleRecipients = new AdmUserElement[formList.AdditionalData.Count];
                                // Each entry is cast back to AdmUserElement. An entry of any other
                                // type would throw InvalidCastException, which the catch reports
                                // as 122003.
                                for (int i = 0; i < formList.AdditionalData.Count; i++)
                                {
                                    _franchiseGiver.ResponsibleRecipients[i] = (AdmUserElement)formList.AdditionalData[i];
                                }
                            }
                        }
                    
                        break;
                    #endregion

                    #region Finance
                    case "buttonCurrency":
                        // The currency list opens for selecting one row only, with new, modify and
                        // delete all turned off.
                        using (var formList = new FormList
                           {
                               CurrentLogonInfo = CurrentLogonInfo,
                               ListType = EnumFormListTypes.Currencies,
                               SelectOnlyFlag = true,
                               AllowNewFlag = false,
                               AllowModifyFlag = false,
                               AllowDeleteFlag = false
                           })
                        {
                            formList.ShowDialog();

                            if (formList.SelectedOkFlag)
                            {
                                // The chosen currency is written to the object at once, but it
                                // reaches the server only when OK is pressed.
                                _franchiseGiver.Currency.ElementId = formList.ElementId;
                                _franchiseGiver.Currency.Title = formList.ElementTitle;
                                _franchiseGiver.Currency.ShortTitle = formList.ElementSubTitle;

                                // The label is found by its name, because controls built by
                                // AddControlToForm are not held in fields.
                                foreach (Control control in TabControlMain.TabPages[1].Controls)
                                {
                                    switch (control.Name)
                                    {
                                        case "labelCurrency":
                                            // The cast holds because BuildForm creates
                                            // labelCurrency with EnumFormControlTypes.Label.
                                            var labelCurrency = (Label)control;

                                            labelCurrency.Text = _franchiseGiver.Currency.Title;
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                        #endregion
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("122003", ex);
            }
        }


        /// <summary>
        /// Marks the form as modified for any text change after loading. Boxes whose Name appears
        /// in the cases below are also checked as numbers, and their text is reverted to the last
        /// accepted value on invalid input.
        /// </summary>
        public override void TextBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                // Events fired while the form is being filled are ignored. Without this check,
                // simply opening the dialog would set ModifiedFlag and trigger the cancel prompt.
                if (LoadingFinished)
                {
                    // If sender is not a TextBox, the method returns without setting ModifiedFlag.
                    var textBox = sender as TextBox;

                    if (textBox == null)
                    {
                        return;
                    }

                    switch (textBox.Name)
                    {
                        case "textBoxTransportPricesAway":
                        case "textBoxTransportPricesHome":
                            ModifiedFlag = true;
                            // Decimal.TryParse without a culture argument uses the current
                            // culture. So "1,5" is accepted where the comma is the decimal
                            // separator and rejected where it is not.
                            decimal decimalValue;
                            // Invalid input is handled by restoring the last text that parsed,
                            // wherever the bad character was typed. For example, "1a2" becomes "12".
                            // Empty text is allowed, so the field can be cleared.
                            if (textBox.Text.Length > 0 && !Decimal.TryParse(textBox.Text, out decimalValue))
                            {
                                // Assigning Text raises TextChanged again. The restored text
                                // parses, so the nested call only records it. Then the line after
                                // the if records the same text again. For example, if the last
                                // good text was "12" and the user types "12a", both calls store
                                // "12".
                                textBox.Text = (string)_lastNumberTexts[textBox.Name] ?? "";
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                textBox.Focus();
                            }
                            // This is stored after the check, so it holds either the newly
                            // accepted text or the text just restored.
                            _lastNumberTexts[textBox.Name] = textBox.Text;
                            break;

                        case "textBoxPeriodInvoiceValue":
                        case "textBoxOrderElementNumberStart":
                        case "textBoxInvoiceElementNumberStart":
                            ModifiedFlag = true;
                            // Int32.TryParse with its default style also accepts a leading sign
                            // and surrounding spaces, so "-5" or " 7 " pass this check. Letters,
                            // decimal points and values out of range are rejected.
                            int intValue;
                            // Int32.TryParse also rejects values above 2147483647. So typing one
                            // digit too many past that limit restores the last text that parsed.
                            if (textBox.Text.Length > 0 && !Int32.TryParse(textBox.Text, out intValue))
                            {
                                // Same revert as the decimal case. If the box had no recorded text
                                // yet, it is cleared.
                                textBox.Text = (string)_lastNumberTexts[textBox.Name] ?? "";
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationIntegerText);
                                textBox.Focus();
                            }
                            _lastNumberTexts[textBox.Name] = textBox.Text;
                            break;
                        default :
                            // Every other text box only marks the form modified. Its text is not
                            // parsed until ButtonOkClick reads it.
                            ModifiedFlag = true;
                            break;
                    }


                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("122004", ex);
            }
        }

        /// <summary>
        /// Any selection change after loading marks the form modified, whichever combo raised it.
        /// </summary>
        public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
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
                ShowGeneralError("122005", ex);
            }
        }

        /// <summary>
        /// Same rule as the combo handler: changes count as modifications only after
        /// LoadingFinished is set.
        /// </summary>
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
                ShowGeneralError("122006", ex);
            }
        }

        /// <summary>
        /// Handles the buttons inside the address control. Only id 2 does any work, and every other
        /// id just resets the cursor. The wait cursor is set first, so each path below ends by
        /// resetting it.
        /// </summary>
        private void UserControlAddress1ButtonClicked(object sender, ButtonClickedEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                switch (e.ButtonClickedId)
                {
                    // Button id 2 triggers the zip code lookup. When several zip codes match, the
                    // first one is used.
                    case 2:

                        try // Get info from selected Zipcode
                        {
                            // The zip code title and id come from the event arguments. The other
                            // two arguments are fixed as "" and false.
                            ZipCodeElement[] tempZipCode = CurrentLogonInfo.WsNh.GetListOfZipCodes(e.SelectedItemTitle,
                                                                                                 "", e.SelectedItemId, false,
                                                                                                 CurrentLogonInfo.UniqueHandle);


                            // When no zip code matches, the address control keeps its previous zip
                            // code and city.
                            if (tempZipCode.Length == 0)
                            {
                                Cursor = Cursors.Default;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorZipCode"));
                                return;
                            }
                            // Only the first result is used. Its id, number and title become the
                            // control's zip code id, zip code and city.
                            _userControlAddress1.ZipcodeId = tempZipCode[0].Id;
                            _userControlAddress1.Zipcode = tempZipCode[0].Number;
                            _userControlAddress1.City = tempZipCode[0].Title;
                        }
                        catch (SoapException ex)
                        {
                            // On a SOAP error the address keeps its previous zip code and city. If
                            // the detail has no Message element, no message box is shown at all.
                            Cursor = Cursors.Default;

                            XmlElement messageElement = ex.Detail["Message"];

                            if (messageElement != null)
                            {
                                switch (messageElement.InnerText)
                                {
                                    case "SystemClosed":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                                        CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error);
                                        break;

                                    case "NotLoggedOn":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                                        CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error);
                                        break;

                                    case "Error":
                                        MessageBox.Show(
                                            String.Format("{0} {1}",
                                                          CurrentLogonInfo.GeneralResources.ObjectZipCodeTitle,
                                                          CurrentLogonInfo.GeneralResources.MessageErrorGetText),
                                            CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                                        break;

                                    default:
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error);
                                        break;
                                }
                            }
                        }
                        // Reached after a successful lookup or a handled SOAP error. The
                        // empty-result path returns early and resets the cursor itself.
                        Cursor = Cursors.Default;
                        break;

                    default:
                        Cursor = Cursors.Default;
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("122007", ex);
            }
        }


        /// <summary>
        /// Opens HelpTopicTitle, chosen in BuildForm from ElementId, inside the help file named by
        /// HelpNamespace.
        /// </summary>
        private void ButtonHelpClick(object sender, EventArgs e)
        {
            try
            {
                Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
            }
            catch (Exception ex)
            {
                ShowGeneralError("122008", ex);
            }
        }

        /// <summary>
        /// Reads the controls by Name, writes their values into _franchiseGiver, and sends the
        /// whole object only if every check passed. ButtonCancelClick also calls this method when
        /// the user answers Yes to saving.
        /// </summary>
        private void ButtonOkClick(object sender, EventArgs e)
        {
            try
            {
                // The checks run in this order: currency, then the General tab, then the Finance
                // tab, which runs only if General passed. The first tab with an error stops the
                // later steps, so at most one group of messages is shown per click.
                bool readyToSend = true;

                // Validate mandatory fields
                #region Validate mandatory fields

                if (_franchiseGiver.Currency.ElementId == 0)
                {
                    // A missing currency stops both tabs from being read. Nothing else is
                    // validated on this click.
                    readyToSend = false;
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationCurrency"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
                #endregion



                // Now send it 
                if (readyToSend)
                {
                    #region General Tab Page
                    // Values are copied as the loop meets each control, in the order BuildForm
                    // added them. If the title is blank, the number read just before it is already
                    // on _franchiseGiver, even though nothing is sent.
                    foreach (Control control in TabControlMain.TabPages[0].Controls)
                    {
                        switch (control.Name)
                        {
                            case "textBoxNumber":
                                // The number and title are mandatory. A blank entry leaves the
                                // previous value on the object and blocks the save.
                                if (control.Text.Trim().Length == 0)
                                {
                                    readyToSend = false;
                                    MessageBox.Show(String.Format("{0} {1}", CurrentLogonInfo.GeneralResources.MessageErrorValidationText, LocalResourceManager.GetString("LabelNumber")), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    // The trimmed text is stored. For example, " A12 " is saved as
                                    // "A12".
                                    _franchiseGiver.ElementNumber = control.Text.Trim();
                                }
                                break;

                            case "textBoxTitle":
                                if (control.Text.Trim().Length == 0)
                                {
                                    readyToSend = false;
                                    MessageBox.Show(String.Format("{0} {1}", CurrentLogonInfo.GeneralResources.MessageErrorValidationText, LocalResourceManager.GetString("LabelTitle")), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    _franchiseGiver.Title = control.Text.Trim();
                                }
                                break;

                            case "textBoxCVR":
                                _franchiseGiver.CVRNumber = control.Text.Trim();
                                break;

                            case "textBoxEAN":
                                _franchiseGiver.EANNumber = control.Text.Trim();
                                break;

                            case "textBoxDescription":
                                // Only trimmed. The "\r\n" added on load is not converted back to
                                // "\n".
                                _franchiseGiver.Description = control.Text.Trim();
                                break;

                            case "textBoxExternalNumber":
                                _franchiseGiver.ExternalNumber = control.Text.Trim();
                                break;

                            case "textBoxBrandingTitle":
                                _franchiseGiver.BrandingTitle = control.Text.Trim();
                                break;

                            case "textBoxBrandingURL":
                                _franchiseGiver.BrandingURL = control.Text.Trim();
                                break;

                            case "textBoxBrandingURLTitle":
                                _franchiseGiver.BrandingURLTitle = control.Text.Trim();
                                break;

                            case "comboBoxDefaultLanguage":
                                var comboBoxDefaultLanguage = (ComboBox) control;
                                // With no selection, the language id is saved as 0. Any other
                                // index maps directly into Languages, which is the same array the
                                // combo was filled from.
                                if (comboBoxDefaultLanguage.SelectedIndex > -1)
                                {
                                    // This index is valid in Languages only because
                                    // DataGetDefaultLanguages added one combo item per language,
                                    // in array order.
                                    LanguageElement le = Languages[comboBoxDefaultLanguage.SelectedIndex];
                                    _franchiseGiver.Language.ElementId = le.Id;
                                }
                                else
                                {
                                    _franchiseGiver.Language.ElementId = 0;
                                }
                                break;

                            case "comboBoxHidden":
                                var comboBoxHidden = (ComboBox)control;

                                // Only index 1 ("Yes") hides the record. Index 0 and no selection
                                // both save false.
                                _franchiseGiver.HiddenFlag = comboBoxHidden.SelectedIndex == 1;
                                break;

                        }
                    }

                    #endregion

                    // The Finance tab is read only when the currency and General checks passed, so
                    // its error messages never appear together with General ones.
                    if (readyToSend)
                    {
                        #region Finance Tab Page
                        foreach (Control control in TabControlMain.TabPages[1].Controls)
                        {
                            switch (control.Name)
                            {
                                case "textBoxRoyalty1":
                                    // Convert.ToDecimal uses the current culture. Empty or
                                    // non-numeric text throws, and the outer catch reports it as
                                    // error 122009 without saving. Fields that were already copied
                                    // into _franchiseGiver stay changed.
                                    _franchiseGiver.Royalty.RoyaltyValueObjectRentForRenter =
                                        Convert.ToDecimal(control.Text.Trim());
                                    break;
                                case "textBoxRoyalty2":
                                    _franchiseGiver.Royalty.RoyaltyValueObjectRentInCommission =
                                        Convert.ToDecimal(control.Text.Trim());
                                    break;
                                case "textBoxRoyalty3":
                                    _franchiseGiver.Royalty.RoyaltyValueObjectRentWithoutItemHolder =
                                        Convert.ToDecimal(control.Text.Trim());
                                    break;
                                case "textBoxRoyalty4":
                                    _franchiseGiver.Royalty.RoyaltyValueObjectSale =
                                        Convert.ToDecimal(control.Text.Trim());
                                    break;
                                case "textBoxRoyalty5":
                                    _franchiseGiver.Royalty.RoyaltyValueTransport =
                                        Convert.ToDecimal(control.Text.Trim());
                                    break;
                                case "textBoxRoyalty6":
                                    _franchiseGiver.Royalty.RoyaltyValueEnsurance =
                                        Convert.ToDecimal(control.Text.Trim());
                                    break;
                                case "textBoxRoyalty7":
                                    _franchiseGiver.Royalty.RoyaltyValueService =
                                        Convert.ToDecimal(control.Text.Trim());
                                    break;
                                case "textBoxRoyalty8":
                                    _franchiseGiver.Royalty.RoyaltyValueEnvironmentalTax =
                                        Convert.ToDecimal(control.Text.Trim());
                                    break;
                                case "textBoxTextForItemHolderContract":
                                    _franchiseGiver.TextForItemHolderContract = control.Text.Trim();
                                    break;

                                case "comboBoxGenerelItemRentEnvironmentalTaxes":
                                    var comboBoxGenerelItemRentEnvironmentalTaxes = (ComboBox)control;

                                    if (comboBoxGenerelItemRentEnvironmentalTaxes.Items.Count > 0)
                                    {
                                        if (comboBoxGenerelItemRentEnvironmentalTaxes.SelectedIndex > -1)
                                        {
                                            // The tax combo boxes are bound to
                                            // dataTableEnvironmentalTaxes, so a combo index is
                                            // also a row index. Column 0 of that row is the long
                                            // Id. With no selection, the first row's Id is saved.
                                            // With an empty list, 0 is saved.
                                            _franchiseGiver.GeneralItemRentEnvironmentalTaxId = (long)dataTableEnvironmentalTaxes.Rows[comboBoxGenerelItemRentEnvironmentalTaxes.SelectedIndex][0];
                                        }
                                        else
                                        {
                                            _franchiseGiver.GeneralItemRentEnvironmentalTaxId = (long)dataTableEnvironmentalTaxes.Rows[0][0];
                                        }
                                    }
                                    else
                                    {
                                        _franchiseGiver.GeneralItemRentEnvironmentalTaxId = 0;
                                    }
                                    break;

                                case "comboBoxGenerelItemSaleEnvironmentalTaxes":
                                    var comboBoxGenerelItemSaleEnvironmentalTaxes = (ComboBox)control;

                                    if (comboBoxGenerelItemSaleEnvironmentalTaxes.Items.Count > 0)
                                    {
                                        if (comboBoxGenerelItemSaleEnvironmentalTaxes.SelectedIndex > -1)
                                        {
                                            _franchiseGiver.GeneralItemSaleEnvironmentalTaxId = (long)dataTableEnvironmentalTaxes.Rows[comboBoxGenerelItemSaleEnvironmentalTaxes.SelectedIndex][0];
                                        }
                                        else
                                        {
                                            _franchiseGiver.GeneralItemSaleEnvironmentalTaxId = (long)dataTableEnvironmentalTaxes.Rows[0][0];
                                        }
                                    }
                                    else
                                    {
                                        _franchiseGiver.GeneralItemSaleEnvironmentalTaxId = 0;
                                    }
                                    break;

                                case "comboBoxAllowSettingEnsuranceValueActual":
                                    var comboBoxAllowSettingEnsuranceValueActual = (ComboBox)control;

                                    // Index 0 is "Yes" in this combo, so index 0 means true. With
                                    // no selection (-1) the flag is saved as false.
                                    _franchiseGiver.AllowSettingEnsuranceValueActual = comboBoxAllowSettingEnsuranceValueActual.SelectedIndex == 0;
                                    break;

                                case "comboBoxCalculateEnsuranceFromOrderLinePrice":
                                    var comboBoxCalculateEnsuranceFromOrderLinePrice = (ComboBox)control;

                                    // Same Yes-first mapping as the combo above: index 0 saves
                                    // true, and index 1 or no selection saves false.
                                    _franchiseGiver.CalculateEnsuranceFromOrderLinePrice = comboBoxCalculateEnsuranceFromOrderLinePrice.SelectedIndex == 0;
                                    break;

                                case "textBoxInvoiceElementNumberStart":
                                    // The invoice number start is mandatory and kept as text. Its
                                    // digits-only rule is enforced only while typing, in
                                    // TextBoxTextChanged.
                                    if (control.Text.Trim().Length == 0)
                                    {
                                        // The loop still finishes, so the other Finance fields are
                                        // copied into _franchiseGiver even though the send below
                                        // is skipped.
                                        readyToSend = false;
                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationInvoiceElementNumberStart"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        _franchiseGiver.InvoiceElementNumberStart = control.Text.Trim();
                                    }
                                    break;

                            }
                        }
                        #endregion
                    }


                    if (readyToSend)
                    {
                        // Everything from here down to the service call runs only when all checks
                        // passed.
                        Cursor = Cursors.WaitCursor;

                        // A save from this dialog always clears the closed and blocked flags,
                        // whatever they were when the record was loaded.
                        _franchiseGiver.ClosedFlag = false;
                        _franchiseGiver.BlockedFlag = false;
                        // The address and bank values are copied only here, after validation, so a
                        // failed check leaves the object's address and bank data as they were
                        // loaded.
                        _franchiseGiver.Address.Address1 = _userControlAddress1.Address1;
                        _franchiseGiver.Address.Address2 = _userControlAddress1.Address2;
                        // Only the zip code id and city title are copied back. The zip code number
                        // shown in the address control is not written into the object.
                        _franchiseGiver.Address.ZipCode.ElementId = _userControlAddress1.ZipcodeId;
                        _franchiseGiver.Address.ZipCode.Title = _userControlAddress1.City;
                        // CountryId is whatever the address control reports for its country combo
                        // at the moment OK is pressed.
                        _franchiseGiver.Address.Country.ElementId = _userControlAddress1.CountryId;
                        _franchiseGiver.Address.Phone = _userControlAddress1.Phone;
                        _franchiseGiver.Address.Fax = _userControlAddress1.Fax;
                        _franchiseGiver.Address.Mobile = _userControlAddress1.Mobile;
                        _franchiseGiver.Address.Email = _userControlAddress1.Email;
                        _franchiseGiver.Address.Homepage = _userControlAddress1.Homepage;
                        _franchiseGiver.Address.Contact = _userControlAddress1.Contact;
                        // These are the same six bank properties that Load set on the control,
                        // copied back in the same order.
                        _franchiseGiver.BankAccount.PrimaryBankRegistrationNumber = _userControlBankAccount1.PrimaryRegNumber;
                        _franchiseGiver.BankAccount.PrimaryBankAccountNumber = _userControlBankAccount1.PrimaryAccountNumber;
                        _franchiseGiver.BankAccount.PrimaryBankTitle = _userControlBankAccount1.PrimaryTitle;
                        _franchiseGiver.BankAccount.SecondaryBankRegistrationNumber = _userControlBankAccount1.SecondaryRegNumber;
                        _franchiseGiver.BankAccount.SecondaryBankAccountNumber = _userControlBankAccount1.SecondaryAccountNumber;
                        _franchiseGiver.BankAccount.SecondaryBankTitle = _userControlBankAccount1.SecondaryTitle;

                        // The logged-on user's id is sent along with the update.
                        _franchiseGiver.ActiveAdmUserId = CurrentLogonInfo.LogonId;

                        try // Update Item
                        {
                            // The whole object is sent, including the recipients and currency
                            // already changed by ButtonClick. The returned id is stored in
                            // ElementId.
                            ElementId = CurrentLogonInfo.WsNh.UpdateFranchiseGiver(_franchiseGiver,
                                                                            CurrentLogonInfo.UniqueHandle);

                            // The id returned by the service replaces ElementId, so a new record
                            // gets its id here. Attachments are saved only after the record exists
                            // on the server with a positive id.
                            if (ElementId > 0)
                            {
                                // Update Attachments
                                DataSaveAttachments(EnumObjectTypes.FranchiseGiver, ElementId);

                            }
                        }

                        catch (SoapException ex)
                        {
                            // The wait cursor is reset before any message. If the detail has no
                            // Message element, no box is shown, and the method still returns with
                            // the dialog open.
                            Cursor = Cursors.Default;

                            XmlElement messageElement = ex.Detail["Message"];

                            if (messageElement != null)
                            {
                                switch (messageElement.InnerText)
                                {
                                    case "SystemClosed":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                                        CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error);
                                        break;

                                    case "NotLoggedOn":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                                        CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error);
                                        break;

                                    case "ObjectLocked":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
                                                        CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Information);
                                        break;

                                    case "Error":
                                    // Both server texts produce the same "update failed" message,
                                    // built from the object title and the update error text.
                                    case "SavingToDatabaseException":
                                        MessageBox.Show(
                                            String.Format("{0} {1}",
                                                          CurrentLogonInfo.GeneralResources.ObjectFranchiseGiverTitle,
                                                          CurrentLogonInfo.GeneralResources.MessageErrorUpdateText),
                                            CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                                        break;

                                    // The four cases from here to ElementNumberAllreadyExist map
                                    // server validation results to local resource messages with an
                                    // Information icon.
                                    case "InvalidAddressId":
                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidAddress"),
                                                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Information);
                                        break;

                                    case "InvalidBankAccountId":
                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidBankAccount"),
                                                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Information);
                                        break;

                                    case "InvalidCurrencyId":
                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"),
                                                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Information);
                                        break;

                                    // The case string must match the server's Message text
                                    // exactly, character for character, or the default
                                    // unknown-error message is shown instead.
                                    case "ElementNumberAllreadyExist":
                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorElementNumberAllreadyExist"),
                                                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Information);
                                        break;

                                    default:
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error);
                                        break;
                                }
                            }
                            // On a service error the dialog stays open with the entered values
                            // intact, so the user can correct them and press OK again.
                            return;
                        }
                        // This is the only path that closes the dialog after a send: the update
                        // succeeded, and any attachment save has already run.
                        Cursor = Cursors.Default;

                        Close();
                    }
                    // Reached after Close on success, and also when a check set readyToSend to
                    // false, where it resets the cursor if the wait cursor was never set.
                    Cursor = Cursors.Default;
                }

            }
            catch (Exception ex)
            {
                ShowGeneralError("122009", ex);
            }

        }

        private void ButtonCancelClick(object sender, EventArgs e)
        {
            try
            {
                // Yes saves through the OK path, and that path closes the dialog only if the save
                // succeeds. No discards the changes. Cancel, or closing the message box, keeps the
                // dialog open.
                if (ModifiedFlag)
                {
                    DialogResult dlgResult = MessageBox.Show(
                        CurrentLogonInfo.GeneralResources.MessageBoxCancelText,
                        CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle,
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question);
                    switch (dlgResult)
                    {
                        case DialogResult.Yes:
                            // ButtonOkClick does not use its sender or e arguments, so passing the
                            // Cancel button's arguments has no effect on the save.
                            ButtonOkClick(sender, e);
                            break;

                        case DialogResult.No:
                            // Closing without saving also discards the currency and recipient
                            // changes already written to _franchiseGiver, since that object is
                            // only sent by ButtonOkClick.
                            Close();
                            break;
                    }
                }
                else
                {
                    // When nothing was marked as modified, the dialog closes with no prompt.
                    Close();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("122010", ex);
            }
        }

        private void Form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // _franchiseGiver is null when Load returned or failed before the record was
                // fetched.
                if (_franchiseGiver != null)
                {
                    long referenceId = _franchiseGiver.ElementId;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("122011", ex);
            }
        }

        #endregion

        #region Data from Web Service Server
        /// <summary>
        /// Fetches every country (empty filter, false flag) and loads them into the address
        /// control's country list, then fills its combo. Returns false on an empty result or any
        /// SOAP error, and true otherwise. The wait cursor is reset on every return path.
        /// </summary>
        private bool DataGetCountries()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                try // Get the Countries
                {
                    CountryElement[] tempCountry = CurrentLogonInfo.WsNh.GetListOfCountries("", false, CurrentLogonInfo.UniqueHandle);


                    // An empty country list aborts loading, since the address control needs at
                    // least one country.
                    if (tempCountry.Length == 0)
                    {
                        Cursor = Cursors.Default;
                        // These Danish texts are hard-coded, unlike the resource-based messages
                        // used elsewhere in this form.
                        MessageBox.Show(String.Format("{0}lande!", "Der blev ikke fundet nogle "), "Der blev ikke fundet nogen svar!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    // The country list is sized first, then filled slot by slot. Its order follows
                    // the service result.
                    _userControlAddress1.InitializeCountryList(tempCountry.Length);

                    for (int i = 0; i < tempCountry.Length; i++)
                    {
                        _userControlAddress1.CountryList[i].Id = tempCountry[i].Id;
                        _userControlAddress1.CountryList[i].Title = tempCountry[i].Title;
                    }

                    // This fills the country combo. It is called again after the stored address is
                    // loaded so the saved country gets selected.
                    _userControlAddress1.UpdateComboBoxCountry();

                }
                catch (SoapException ex)
                {
                    Cursor = Cursors.Default;

                    // If the detail has no Message element, or the text is not one of the three
                    // cases, no box is shown. The method still returns false.
                    XmlElement messageElement = ex.Detail["Message"];

                    if (messageElement != null)
                    {
                        switch (messageElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "NotLoggedOn":
                                MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "Error":
                                MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    // Every SOAP error ends with false, which makes Load call Close.
                    return false;
                }
                Cursor = Cursors.Default;

                return true;
            }
            catch (Exception ex)
            {
                ShowGeneralError("122012", ex);
                return false;
            }
        }

        /// <summary>
        /// Fetches the environmental taxes for the given id, loads them into
        /// dataTableEnvironmentalTaxes (column 0 Id, 1 Title, 2 Value), and binds both tax combos
        /// on the Finance tab to that table. Returns true on success or on "NoResult", and false on
        /// other SOAP errors or exceptions.
        /// </summary>
        public bool DataGetEnvironmentalTaxes(long franchiseGiverId)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                try // Get the Environmental Taxes
                {
                    // The other arguments are fixed as "", false and 0. Only the id varies between
                    // calls.
                    EnvironmentalTaxElement[] tempEnvironmentalTax = CurrentLogonInfo.WsNh.GetListOfEnvironmentalTaxs("", franchiseGiverId, false, 0,
                                                                                 CurrentLogonInfo.UniqueHandle);

                    // Rows are cleared and refilled on each call. AcceptChanges marks the new rows
                    // as unchanged, so the DataSet holds no pending edits.
                    dataTableEnvironmentalTaxes.Clear();

                    foreach (EnvironmentalTaxElement e in tempEnvironmentalTax)
                    {
                        DataRow row = dataTableEnvironmentalTaxes.NewRow();

                        // Columns are set by position. Load and ButtonOkClick read column 0 back
                        // with a (long) cast, so column 0 must keep holding the Id for those casts
                        // to succeed.
                        row[0] = e.Id;
                        row[1] = e.Title;
                        row[2] = e.Value;

                        dataTableEnvironmentalTaxes.Rows.Add(row);
                    }
                    dataTableEnvironmentalTaxes.AcceptChanges();

                    // Binding happens here rather than in BuildForm because the table has no rows
                    // until this call. When the tax combos were not built, neither case matches
                    // and only the table is filled.
                    foreach (Control control in TabControlMain.TabPages[1].Controls)
                    {
                        switch (control.Name)
                        {
                            case "comboBoxGenerelItemRentEnvironmentalTaxes":
                                var comboBoxGenerelItemRentEnvironmentalTaxes = (ComboBox) control;

                                comboBoxGenerelItemRentEnvironmentalTaxes.Items.Clear();
                                // Items are cleared before binding because a ComboBox with a
                                // DataSource set does not allow direct changes to its Items. After
                                // this, the combo indices follow the table rows.
                                comboBoxGenerelItemRentEnvironmentalTaxes.DataSource = dataTableEnvironmentalTaxes;
                                comboBoxGenerelItemRentEnvironmentalTaxes.DisplayMember = "Title";
                                comboBoxGenerelItemRentEnvironmentalTaxes.ValueMember = "Id";
                                break;
                            case "comboBoxGenerelItemSaleEnvironmentalTaxes":
                                var comboBoxGenerelItemSaleEnvironmentalTaxes = (ComboBox)control;

                                comboBoxGenerelItemSaleEnvironmentalTaxes.Items.Clear();
                                comboBoxGenerelItemSaleEnvironmentalTaxes.DataSource = dataTableEnvironmentalTaxes;
                                comboBoxGenerelItemSaleEnvironmentalTaxes.DisplayMember = "Title";
                                comboBoxGenerelItemSaleEnvironmentalTaxes.ValueMember = "Id";
                                break;
                        }
                    }

                }
                catch (SoapException ex)
                {
                    Cursor = Cursors.Default;

                    XmlElement messageElement = ex.Detail["Message"];
                    if (messageElement != null)
                    {
                        switch (messageElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "NotLoggedOn":
                                MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "Error":
                                MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            // "NoResult" counts as success with an empty list. The combos then
                            // have no items, and 0 is saved for both tax ids.
                            case "NoResult":
                                // The method returns before the Cursor line at the end, but the
                                // cursor was already reset at the top of this catch.
                                return true;
                        }
                    }
                    return false;
                }
                Cursor = Cursors.Default;

                return true;
            }
            catch (Exception ex)
            {
                ShowGeneralError("122013", ex);
                return false;
            }
        }

        /// <summary>
        /// Calls DataGetLanguages to load Languages, then puts each language's native title into
        /// the default-language combo, in array order. Returns false when the languages could not
        /// be loaded, which makes Load call Close.
        /// </summary>
        private bool DataGetDefaultLanguages()
        {
            try
            {
                if (DataGetLanguages())
                {
                    foreach (Control control in TabControlMain.TabPages[0].Controls)
                    {
                        switch (control.Name)
                        {
                            case "comboBoxDefaultLanguage":
                                var comboBoxDefaultLanguage = (ComboBox) control;

                                comboBoxDefaultLanguage.Items.Clear();
                                foreach (LanguageElement le in Languages)
                                {
                                    // Item i is always Languages[i]. Load's selection loop and
                                    // ButtonOkClick's lookup both depend on this one-to-one order.
                                    comboBoxDefaultLanguage.Items.Add(le.TitleInNativeLanguage);
                                }

                                break;

                        }
                    }


                    return true;
                }
                return false;


            }
            catch (Exception ex)
            {
                ShowGeneralError("122014", ex);
                return false;
            }
        }

        /// <summary>
        /// Loads the attachments of one object into AttachmentControl and refreshes its data.
        /// Returns true for a new record (id 0), for a successful fetch, and for "NoResult".
        /// Returns false for other SOAP errors and for exceptions.
        /// </summary>
        private bool DataGetAttachments(EnumObjectTypes objectType, long objectId)
        {
            try
            {
                // A new record (id 0) has no attachments to fetch. The method returns true without
                // calling the service.
                if ((int)objectType > -1 && objectId > 0)
                {
                    Cursor = Cursors.WaitCursor;

                    try // Get all attachments
                    {
                        // GeneralResources is handed to the attachment control before the fetch,
                        // so it is set even if the call below throws.
                        AttachmentControl.GeneralResources = CurrentLogonInfo.GeneralResources;

                        AttachmentElement[] tempAttachment = CurrentLogonInfo.WsNh.GetListOfAttachments((EnumObjectTypes)objectType,
                                                                                                        objectId, true, false,
                                                                                                        CurrentLogonInfo.UniqueHandle);

                        // Same pattern as the country list: size the list, fill it by index, then
                        // refresh the bound data.
                        AttachmentControl.InitializeAttachmentList(tempAttachment.Length);

                        for (int i = 0; i < tempAttachment.Length; i++)
                        {
                            AttachmentControl.AttachmentList[i].Id = tempAttachment[i].Id;
                            AttachmentControl.AttachmentList[i].Number = tempAttachment[i].Number;
                            AttachmentControl.AttachmentList[i].Title = tempAttachment[i].Title;
                            AttachmentControl.AttachmentList[i].Type = tempAttachment[i].Type;
                            AttachmentControl.AttachmentList[i].Description = tempAttachment[i].Description;
                            AttachmentControl.AttachmentList[i].FileName = tempAttachment[i].FileName;
                            AttachmentControl.AttachmentList[i].FileType = tempAttachment[i].FileType;
                            AttachmentControl.AttachmentList[i].FileLength = tempAttachment[i].FileLength;
                        }

                        // The refresh runs only after every list slot has been filled, so the
                        // control shows the complete list in one update.
                        AttachmentControl.UpdateDatasetAttachment();
                    }
                    catch (SoapException ex)
                    {
                        Cursor = Cursors.Default;

                        XmlElement messageElement = ex.Detail["Message"];

                        if (messageElement != null)
                        {
                            switch (messageElement.InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // Unlike DataGetCountries, each SOAP case here returns
                                    // directly. A known error and an unknown one both give false
                                    // after their message.
                                    return false;

                                case "NotLoggedOn":
                                    MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.",
                                                    "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return false;

                                case "Error":
                                    MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return false;

                                case "NoResult":
                                    // "NoResult" means the record has no attachments. It is
                                    // treated as a successful load.
                                    return true;

                                default:
                                    MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error);
                                    return false;
                            }
                        }
                    }
                    // Reached after a successful fetch, or after a SOAP error whose detail had no
                    // Message element, which then also returns true.
                    Cursor = Cursors.Default;
                }


                return true;
            }
            catch (Exception ex)
            {
                // The cursor is reset here because an exception inside the inner try can leave the
                // wait cursor set.
                Cursor = Cursors.Default;
                ShowGeneralError("122015", ex);

                return false;
            }
        }
        #endregion 

        #region Helpers
        /// <summary>
        /// This falls back to defaultValue when the resource is missing or empty. Callers here pass
        /// "", so a missing resource adds a blank item while keeping the item index mapping intact.
        /// </summary>
        protected string GetLocalResourceString(string name, string defaultValue)
        {
            // ResourceManager.GetString returns null for a missing name, and String.IsNullOrEmpty
            // treats that the same as an empty resource.
            string value = LocalResourceManager.GetString(name);

            if (!String.IsNullOrEmpty(value))
            {
                return value;
            }
            return defaultValue;
        }
        #endregion
    }
}
