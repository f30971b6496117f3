/*
 * Loads one item holder from the web service behind CurrentLogonInfo.WsNh, shows it in a four-page
 * tabbed dialog, and writes the edited values back when the user presses OK. Load first builds the
 * pages and controls through BuildForm and fills the country and language lookups. It then fetches
 * the record into myItemHolder and copies its fields into controls found by name, the address and
 * bank-account user controls, the attachment control and the history control. myItemHolder is the
 * shared state: the currency and responsible-recipient dialogs change it in place, and
 * buttonOk_Click copies the controls back into it before calling UpdateItemHolder and saving
 * attachments under the returned id. Change events only mark the form modified after
 * LoadingFinished is set at the end of Load, and Cancel uses that flag to decide whether to offer
 * saving.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.UserControls.Address;
using QuaraZo.NetHirePro.UserControls.BankAccount;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using ItemHolder = QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolder;
using LanguageElement = QuaraZo.NetHirePro.WebReferenceNetHire.LanguageElement;

namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.ItemHolderDetail
{
    /// <summary>
    /// A Windows Form to manipulate Items Holders
    /// </summary>
    public class FormItemHolderDetail : FormBaseEx
    {
        // See base class for the rest of the attributes

        #region Auto Generated

        private IContainer components;

        #endregion // Auto Generated

        // Generel variable defintions for all tabpages
        // ********************************************
        //
        private readonly UserControlAddress userControlAddress1 = new UserControlAddress();
        /// <summary>
        /// Bank account editor placed on the Finance page by BuildForm; Load copies the holder's
        /// primary and secondary bank fields into it, and buttonOk_Click copies the same six
        /// properties back.
        /// </summary>
        private readonly UserControlBankAccount userControlBankAccount1 = new UserControlBankAccount();
        /// <summary>
        /// The record being edited, set in Load from GetItemHolder. The currency and
        /// responsible-recipient dialogs change it in place, and buttonOk_Click fills it from the
        /// controls and sends the whole object to UpdateItemHolder. It stays null if Load never
        /// reaches the fetch, which is why Form_Closing checks it before use.
        /// </summary>
        private ItemHolder myItemHolder;

        /// <summary>
        /// Constuctor
        /// </summary>
        public FormItemHolderDetail()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        /// <summary>
        /// The form is loading
        /// </summary>
        /// <param name="sender">standard .NET</param>
        /// <param name="e">standard .NET</param>
        private void FormItemHolderDetail_Load(object sender, EventArgs e)
        {
            // Exceptions not handled further in land in the outer catch at the end of this method,
            // which resumes layout, resets the cursor, reports code 130001 through
            // ShowGeneralError and closes the form.
            try
            {
                // Load correct resx file
                SetResources();

                // A zero ElementId means a new holder is being created. Only a logon whose
                // business partner type is System may do that; every other type gets the
                // permission message, and the form closes before anything is built or fetched.
                if (ElementId == 0 && (CurrentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.System))
                {
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorPermission"));
                    Close();
                }
                else
                {
                    // General for all dialogs
                    // ***********************
                    int pageIndex = 0;

                    // Hourglass
                    Cursor = Cursors.WaitCursor;

                    // no redraw of the form
                    SuspendLayout();
                    // Layout is suspended and the form hidden while tabs and controls are added
                    // and filled, so the half-built dialog is never drawn; the success path and
                    // the SOAP catch both undo these two steps.
                    Visible = false;

                    // Set up the form
                    BuildForm();

                    // Update user authorizations "toolbar" etc.
                    UpdateForm();


                    // Get countries for UserControlAddress
                    // ************************************
                    if (!DataGetCountries())
                    {
                        // DataGetCountries has already shown its own message for a failed or empty
                        // country list, so only a close is requested here.
                        Close();
                    }
                    // Languages are loaded after BuildForm because DataGetDefaultLanguages fills
                    // comboBoxDefaultLanguage on page 0, and before the record is shown because
                    // the language selection below indexes into the same Languages array.
                    if (!DataGetDefaultLanguages())
                    {
                        Close();
                    }

                    // SOAP faults from GetItemHolder are turned into user messages by the catch
                    // below; any other exception goes to the outer catch.
                    try
                    {
                        // Get object information
                        myItemHolder = CurrentLogonInfo.WsNh.GetItemHolder(ElementId, CurrentLogonInfo.UniqueHandle);

                        // Update Form: Number, Title and Caption
                        if (ElementId > 0)
                        {
                            // For an existing holder the base form's number and title are taken
                            // from the record; for a new holder (ElementId 0) they keep their
                            // current values.
                            ElementNumber = myItemHolder.ElementNumber;
                            ElementTitle = myItemHolder.Title;
                        }
                        // The caption is built from the fetched Title for both new and existing
                        // holders.
                        Text = LocalResourceManager.GetString("DialogTitle") + ": " + myItemHolder.Title;

                        // Update TAB 1: General
                        // *********************
                        pageIndex = 0;
                        // Controls on each page are found by the Name given to them in BuildForm.
                        // A control renamed there must also be renamed here and in buttonOk_Click,
                        // or its value is skipped in both directions.
                        foreach (Control subcontrol in TabControlMain.TabPages[pageIndex].Controls)
                        {
                            if (subcontrol.Name == "textBoxNumber")
                            {
                                subcontrol.Text = myItemHolder.ElementNumber;
                            }

                            else if (subcontrol.Name == "textBoxTitle")
                            {
                                subcontrol.Text = myItemHolder.Title;
                            }

                            else if (subcontrol.Name == "textBoxCVR")
                            {
                                subcontrol.Text = myItemHolder.CVRNumber;
                            }

                            else if (subcontrol.Name == "textBoxEAN")
                            {
                                subcontrol.Text = myItemHolder.EANNumber;
                            }

                            else if (subcontrol.Name == "textBoxDescription")
                            {
                                // Bare line feeds in the stored description are widened to
                                // carriage return plus line feed, because a WinForms multiline
                                // TextBox only breaks lines on that pair.
                                subcontrol.Text = myItemHolder.Description.Replace("\n", "\r\n");
                            }

                            else if (subcontrol.Name == "textBoxExternalNumber")
                            {
                                subcontrol.Text = myItemHolder.ExternalNumber;
                            }

                            else if (subcontrol.Name == "comboBoxDefaultLanguage")
                            {
                                var cb = (ComboBox) subcontrol;

                                // The combo items were added by DataGetDefaultLanguages in the
                                // order of the Languages array, so position k in the array is
                                // position k in the combo. Example: Languages holds ids 3 and 7
                                // and the holder's language id is 7, so SelectedIndex becomes 1.
                                // With a language id of 0 or less, the first entry is selected; an
                                // id not found in Languages leaves the selection unchanged.
                                if (myItemHolder.Language.ElementId > 0)
                                    for (int k = 0; k < Languages.Length; k++)
                                    {
                                        LanguageElement myLanguage = Languages[k];

                                        if (myLanguage.Id == myItemHolder.Language.ElementId)
                                        {
                                            cb.SelectedIndex = k;
                                        }
                                    }
                                else
                                    cb.SelectedIndex = 0;
                            }

                            else if (subcontrol.Name == "comboBoxHidden")
                            {
                                var cb = (ComboBox) subcontrol;

                                // BuildForm added No at index 0 and Yes at index 1, so a hidden
                                // holder selects 1 and a visible one selects 0.
                                cb.SelectedIndex = myItemHolder.HiddenFlag ? 1 : 0;
                            }
                        }
                        //
                        // Address UserControl
                        userControlAddress1.Address1 = myItemHolder.Address.Address1;
                        userControlAddress1.Address2 = myItemHolder.Address.Address2;
                        // Zip code id, number and city all come from the nested ZipCode element;
                        // the city shown is that element's Title.
                        userControlAddress1.ZipcodeId = myItemHolder.Address.ZipCode.ElementId;
                        userControlAddress1.Zipcode = myItemHolder.Address.ZipCode.ElementNumber;
                        userControlAddress1.City = myItemHolder.Address.ZipCode.Title;
                        userControlAddress1.CountryId = myItemHolder.Address.Country.ElementId;
                        userControlAddress1.Phone = myItemHolder.Address.Phone;
                        userControlAddress1.Fax = myItemHolder.Address.Fax;
                        userControlAddress1.Mobile = myItemHolder.Address.Mobile;
                        userControlAddress1.Email = myItemHolder.Address.Email;
                        userControlAddress1.Homepage = myItemHolder.Address.Homepage;
                        userControlAddress1.Contact = myItemHolder.Address.Contact;
                        // UpdateComboBoxCountry is called again here because CountryId has only
                        // now been set; DataGetCountries called it once when the list was filled,
                        // before any country id was known.
                        userControlAddress1.UpdateComboBoxCountry();


                        // Update TAB 2: Commercials
                        // *************************
                        pageIndex = 1;
                        // Page 1's left column only holds the currency caption, the currency label
                        // and its button; the label's placeholder text from BuildForm is replaced
                        // by the currency title.
                        foreach (Control subcontrol in TabControlMain.TabPages[pageIndex].Controls)
                        {
                            if (subcontrol.Name == "labelCurrency")
                            {
                                subcontrol.Text = myItemHolder.Currency.Title;
                            }
                        }
                        //
                        // Bankaccount UserControl
                        userControlBankAccount1.PrimaryRegNumber = myItemHolder.BankAccount.PrimaryBankRegistrationNumber;
                        // Primary and secondary accounts are copied one to one into the bank
                        // account control.
                        userControlBankAccount1.PrimaryAccountNumber = myItemHolder.BankAccount.PrimaryBankAccountNumber;
                        userControlBankAccount1.PrimaryTitle = myItemHolder.BankAccount.PrimaryBankTitle;
                        userControlBankAccount1.SecondaryRegNumber = myItemHolder.BankAccount.SecondaryBankRegistrationNumber;
                        userControlBankAccount1.SecondaryAccountNumber = myItemHolder.BankAccount.SecondaryBankAccountNumber;
                        userControlBankAccount1.SecondaryTitle = myItemHolder.BankAccount.SecondaryBankTitle;


                        // Update TAB 3: Attachments
                        // *************************
                        if (!DataGetAttachments(EnumObjectTypes.ItemHolder, ElementId))
                        {
                            // For a new holder DataGetAttachments does nothing and returns true,
                            // so only a failed attachment load for an existing holder closes the
                            // form here.
                            Close();
                        }

                        // Update TAB 4: History
                        // *********************
                        HistoryControl.CreatedBy = myItemHolder.CreatedByString;
                        // The history page only displays the created and last-modified strings as
                        // the service formatted them; none of them is written back on save.
                        HistoryControl.CreatedTimeStamp = myItemHolder.CreatedString;
                        HistoryControl.LastModifiedBy = myItemHolder.LastModifiedByString;
                        HistoryControl.LastModifiedTimeStamp = myItemHolder.LastModifiedString;


                        // Events are first handled after Load event is completed
                        LoadingFinished = true;

                        // Redraw the form
                        ResumeLayout(false);
                        // LoadingFinished was set before the form is shown, so every programmatic
                        // Text and SelectedIndex change made above ran while it was still false
                        // and did not mark the form modified.
                        Visible = true;

                        // Hourglass back to normal
                        Cursor = Cursors.Default;

                        // Focus field
                        TabControlMain.TabPages[0].Controls[1].Focus();
                    }

                    catch (System.Web.Services.Protocols.SoapException v)
                    {
                        // Redraw the form
                        ResumeLayout(false);
                        // The form is redrawn and the cursor restored before any message box, so
                        // the message does not appear over a hidden, suspended form.
                        Visible = true;

                        // Hourglass back to normal
                        Cursor = Cursors.Default;

                        // The fault detail carries a Message element whose text selects the user
                        // message. The texts come from the logon's GeneralResources, and an
                        // unrecognised text falls through to the unknown-error message.
                        switch (v.Detail["Message"].InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                break;
                            case "ObjectLocked":
                                // A locked object is shown with an information icon, unlike the
                                // other faults, which use an error icon.
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                break;
                            case "Error":
                                // The generic error combines the item-holder object title with the
                                // general get-error text.
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemHolderTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                break;
                        }
                        // Whatever the fault, the dialog is closed rather than left open with a
                        // partly filled record.
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch resumes layout and resets the cursor but does not make the form
                // visible before reporting and closing.
                ResumeLayout(false);
                Cursor = Cursors.Default;
                // Each handler in this form passes its own numeric code to ShowGeneralError, so a
                // reported code tells which method failed.
                ShowGeneralError("130001", ex);
                Close();
            }
        }


        /// <summary>
        /// Build up the form
        /// </summary>
        private void BuildForm()
        {
            // Every failure inside BuildForm is caught here and reported with code 130002 without
            // being rethrown, so Load carries on with whatever pages and controls were created.
            try
            {
                ResizeForm(2, 472);

                Text = LocalResourceManager.GetString("DialogTitle");

                // Form_Closing is attached here, not in InitializeComponent, so it is only hooked
                // once BuildForm has run from Load.
                Closing += Form_Closing;

                // General for all dialogs
                // ***********************
                int pageIndex = 0;
                int colIndex = 0;

                // Pages are cleared and re-added in a fixed order, and every other method
                // addresses them by position: 0 General, 1 Finance, 2 Attachments, 3 History.
                // These four Add calls must keep that order.
                TabControlMain.TabPages.Clear();
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageFinanceTitle")));
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageAttachmentTitle")));
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

                // ---------------- TAB PAGE PREPARATION, 1: General ----------------
                // ------------------------------------------------------------------
                //
                // The TAB page: Info
                // ********
                pageIndex = 0;
                // The base class lays controls out from curVerticalPos, so it is reset to 0 at the
                // start of each column and page to begin that column at the top.
                colIndex = 0;

                //
                // The text in the left column and (auto) adjust
                curVerticalPos = 0;
                // The control names given here, such as textBoxNumber and textBoxTitle, are the
                // keys that Load and buttonOk_Click search for by name.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelNumber", LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", "", defaultInputWidth, 0, 50, false, true, pageIndex, colIndex, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTitle", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", defaultInputWidth, 0, 50, false, true, pageIndex, colIndex, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelCVR", LocalResourceManager.GetString("LabelCVR"), "textBoxCVR", "", defaultInputWidth, 0, 50, false, true, pageIndex, colIndex, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelEANCaption", LocalResourceManager.GetString("LabelEAN"), "textBoxEAN", "", defaultInputWidth, 0, 50, false, true, pageIndex, colIndex, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelDescription", LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", defaultInputWidth, 116, 0, true, true, pageIndex, colIndex, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelExternalNumber", LocalResourceManager.GetString("LabelExternalNumber"), "textBoxExternalNumber", "", defaultInputWidth, 0, 50, false, true, pageIndex, colIndex, true);


                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, pageIndex, colIndex, true);
                // This button is handled in ButtonClick, where its name
                // buttonResponsibleRecipients is the switch key.
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonResponsibleRecipients", LocalResourceManager.GetString("LabelButtonResponsibleRecipients"), defaultInputWidth, 0, 0, false, true, pageIndex, colIndex, true);

                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, pageIndex, colIndex, true);
                // The language combo is created empty here; DataGetDefaultLanguages fills it after
                // BuildForm returns.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelDefaultLanguageCaption", LocalResourceManager.GetString("LabelDefaultLanguage"), "comboBoxDefaultLanguage", "", defaultInputWidth, 0, 0, false, true, pageIndex, colIndex, true);

                AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", defaultInputWidth, 0, 0, false, true, pageIndex, colIndex, true);



                // ------------- TAB PAGE PREPARATION, 1: Address -------------
                // ------------------------------------------------------------
                //
                // The Tab Page: Address
                // *****************
                pageIndex = 0;
                colIndex = 1;

                //
                // Add UserControlAddress form: ****************************
                curVerticalPos = 0;
                // The address control goes into the second column of the General page, beside the
                // field column; its ButtonClicked event is wired below so that a zip-code search
                // can fill in the city.
                AddAddressControl(userControlAddress1, "userControlAddress1", colIndex, 0, pageIndex);

                //
                // Save for below
                curVerticalPos += 12;

                //
                // Add inital space
                curVerticalPos += 8;

                //
                // Track clicks in the address control
                userControlAddress1.ButtonClicked += userControlAddress1_ButtonClicked;

                // ---------------- TAB PAGE PREPARATION, 2: Financial ----------------
                // --------------------------------------------------------------------
                //
                // The TAB page: Financial
                // ***********
                pageIndex = 1;
                colIndex = 0;

                //
                // The text in the left column and (auto) adjust
                curVerticalPos = 0;
                // The currency label starts with placeholder text, which Load and the currency
                // button replace with the currency title.
                AddControlToForm(EnumFormControlTypes.Label, "labelCurrencyCaption2", LocalResourceManager.GetString("LabelCurrency"), "labelCurrency", "(currency)", 0, 0, 0, false, true, pageIndex, colIndex, true);
                // buttonCurrency is the only way to change the currency in this form, and OK
                // refuses to save while the currency id is 0.
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonCurrency", LocalResourceManager.GetString("LabelButtonCurrency"), defaultInputWidth, 0, 0, false, true, pageIndex, colIndex, true);



                // ------------- TAB PAGE PREPARATION, 2: Bank -------------
                // ---------------------------------------------------------
                //
                // The Tab Page: Bank account
                // *****************
                pageIndex = 1;
                colIndex = 1;

                //
                // Add UserControlBankAccount form: ****************************
                curVerticalPos = 0;
                // The bank account control fills the second column of the Finance page.
                AddBankAccountControl(userControlBankAccount1, "userControlBankAccount1", colIndex, 0, pageIndex);



                // ----------------- TAB PAGE PREPARATION, 3: Attachments ----------------
                // -----------------------------------------------------------------------
                pageIndex = 2;
                colIndex = 0;
                
                curVerticalPos = 0;
                // The attachment control that DataGetAttachments fills is created here on page 2,
                // which is why that load runs later in Load, after BuildForm.
                AddAttachmentsControl("userControlAttachment1", 1, 0, pageIndex);


                
                // ----------------------- TAB PAGE PREPARATION, 4: History ----------------------
                // -------------------------------------------------------------------------------
                pageIndex = 3;
                colIndex = 0;

                curVerticalPos = 0;
                // HistoryControl, filled at the end of Load, is created here on page 3.
                AddHistoryControl("userControlHistory1", 1, 0, pageIndex);



                // ***************** Add ComboBox Items *****************
                foreach (Control subcontrol in TabControlMain.TabPages[0].Controls)
                {
                    // The hidden combo gets its two items here, No first and Yes second; Load and
                    // buttonOk_Click rely on index 0 meaning not hidden and index 1 meaning
                    // hidden.
                    if (subcontrol.Name == "comboBoxHidden")
                    {
                        var cb = (ComboBox) subcontrol;

                        cb.Items.Clear();
                        cb.Items.Add(LocalResourceManager.GetString("comboBoxHiddenNo"));
                        cb.Items.Add(LocalResourceManager.GetString("comboBoxHiddenYes"));
                        // The default selection is No, which a new holder keeps unless the loaded
                        // record says otherwise.
                        cb.SelectedIndex = 0;
                    }
                }
            }

            catch (Exception ex)
            {
                ShowGeneralError("130002", ex);
            }
        }

        #region

        //
        // BUTTON AND TEXTBOX EVENT HANDLING
        // *********************************
        //
        /// <summary>
        /// Button was clicked by the user
        /// </summary>
        /// <param name="sender">standard .NET</param>
        /// <param name="e">standard .NET</param>
        public override void ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Any button routed here marks the form modified before its dialog opens, even if
                // the user then cancels that dialog, so Cancel will ask about saving afterwards.
                ModifiedFlag = true;

                // Only Button senders are handled, and the switch selects on the Name given in
                // BuildForm.
                var myButton = sender as Button;
                if (myButton != null)
                    switch (myButton.Name)
                    {
                            // TabPage: General
                            // ***************
                        case "buttonResponsibleRecipients":
                        {
                                // The list dialog edits the recipients of this holder: adding,
                                // removing and deleting are allowed but not modifying, and the
                                // overridden partner type and id tie the list to this item holder.
                                using (var myFormList = new FormList
                                {
                                    CurrentLogonInfo = CurrentLogonInfo,
                                    ListType = EnumFormListTypes.ResponsibleRecipients,
                                    CaptionText = string.Format("{0} {1}", LocalResourceManager.GetString("messageSelectResponsibleRecipients"), myItemHolder.Title),
                                    SelectOnlyFlag = false,
                                    ShowAddRemoveFlag = true,
                                    AllowNewFlag = true,
                                    AllowModifyFlag = false,
                                    AllowDeleteFlag = true,
                                    OverriddenBusinessPartnerType = WebReferenceItem.EnumBusinessPartnerTypes.ItemHolder,
                                    OverriddenBusinessPartnerId = myItemHolder.ElementId
                                })
                                {
                                    // get a list of ADM users, for responsible recipients
                                    var myAdmUserList = new ArrayList();
                                    // The recipients are passed to the dialog as a separate
                                    // ArrayList in AdditionalData, so the holder's own array is
                                    // not touched until the user confirms.
                                    foreach (AdmUserElement myUser in myItemHolder.ResponsibleRecipients)
                                    {
                                        myAdmUserList.Add(myUser);
                                    }
                                    myFormList.AdditionalData = myAdmUserList;

                                    // Call Edit List Form
                                    myFormList.ShowDialog();
                                    // On OK the holder's array is rebuilt from whatever
                                    // AdditionalData now holds. Example: three recipients go in,
                                    // the user removes one and confirms, and ResponsibleRecipients
                                    // becomes a new two-element array; on Cancel the original
                                    // array stays. The change only reaches the server when the
                                    // form's OK saves the holder.
                                    if (myFormList.SelectedOkFlag)
                                    {
                                        myItemHolder.ResponsibleRecipients = new AdmUserElement[myFormList.AdditionalData.Count];
                                        for (int k = 0; k < myFormList.AdditionalData.Count; k++)
                                            myItemHolder.ResponsibleRecipients[k] = (AdmUserElement)myFormList.AdditionalData[k];
                                    }

                                    myFormList.Dispose();
                                }
                                break;
                            }

                            // TabPage: Finance
                            // ****************
                        case "buttonCurrency":
                        {
                            // The currency list is opened select-only, with creating, editing and
                            // deleting all turned off.
                            var myFormList = new FormList();
                            myFormList.CurrentLogonInfo = CurrentLogonInfo;
                            myFormList.ListType = EnumFormListTypes.Currencies;
                            myFormList.SelectOnlyFlag = true;
                            myFormList.AllowNewFlag = false;
                            myFormList.AllowModifyFlag = false;
                            myFormList.AllowDeleteFlag = false;
                            myFormList.ShowDialog();
                            if (myFormList.SelectedOkFlag)
                            {
                                // Id, title and short title of the chosen currency are copied into
                                // the holder's currency; only the title is shown, in labelCurrency
                                // on page 1. A non-zero id here is what lets buttonOk_Click pass
                                // its currency check.
                                myItemHolder.Currency.ElementId = myFormList.ElementId;
                                myItemHolder.Currency.Title = myFormList.ElementTitle;
                                myItemHolder.Currency.ShortTitle = myFormList.ElementSubTitle;
                                foreach (Control subcontrol in TabControlMain.TabPages[1].Controls)
                                {
                                    if (subcontrol.Name == "labelCurrency")
                                    {
                                        var label = (Label) subcontrol;
                                        label.Text = myItemHolder.Currency.Title;
                                    }
                                }
                            }
                            myFormList.Dispose();
                            break;
                        }
                    }
            }

            catch (Exception ex)
            {
                ShowGeneralError("130003", ex);
            }
        }


        /// <summary>
        /// A TextBox text was changed
        /// </summary>
        /// <param name="sender">standard .NET</param>
        /// <param name="e">standard .NET</param>
        public override void TextBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                // Load's own assignments to the text boxes raise this event before LoadingFinished
                // is set; the check keeps them from marking the form modified.
                if (LoadingFinished)
                {
                    // Only TextBox senders count as a change.
                    var myTextBox = sender as TextBox;
                    if (myTextBox != null)
                    {
                        ModifiedFlag = true;
                    }
                }
            }

            catch (Exception ex)
            {
                ShowGeneralError("130004", ex);
            }
        }


        /// <summary>
        /// A ComboBox item was selected
        /// </summary>
        /// <param name="sender">the ComboBox box</param>
        /// <param name="e">standard .NET</param>
        public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var myComboBox = sender as ComboBox;
                if (myComboBox != null)
                {
                    // Both BuildForm's default selection and Load's selections raise this event;
                    // only changes made after loading mark the form modified.
                    if (LoadingFinished)
                    {
                        ModifiedFlag = true;
                    }
                }
            }

            catch (Exception ex)
            {
                ShowGeneralError("130005", ex);
            }
        }


        /// <summary>
        /// A CheckBox was selected
        /// </summary>
        /// <param name="sender">standard .NET</param>
        /// <param name="e">standard .NET</param>
        public override void CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unlike the text and combo handlers, any sender counts here, with no type check.
                if (LoadingFinished)
                {
                    ModifiedFlag = true;
                }
            }

            catch (Exception ex)
            {
                ShowGeneralError("130006", ex);
            }
        }
        #endregion



        // USER DEFINED EVENTS AND HANDLERS
        // ********************************
        //
        // The Address UserControl is clicked
        private void userControlAddress1_ButtonClicked(object sender, ButtonClickedEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Only ButtonClickedId 2, the zip-code search, is acted on; any other id just
                // resets the cursor below.
                switch (e.ButtonClickedId)
                {
                        // Zipcode search clicked
                    case 2:
                    {
                        try
                        {
                            // The search passes the text and id from the control's event arguments
                            // to GetListOfZipCodes together with the logon handle.
                            ZipCodeElement[] myZipList = CurrentLogonInfo.WsNh.GetListOfZipCodes(e.SelectedItemTitle, "", e.SelectedItemId, false, CurrentLogonInfo.UniqueHandle);

                            // With no match the cursor is reset before the message, and the
                            // handler returns, leaving the address fields as they were.
                            if (myZipList.Length == 0)
                            {
                                Cursor = Cursors.Default;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorZipCode"));
                                return;
                            }

                            // Only the first match is used: if the service returns several zip
                            // codes, element 0 alone fills ZipcodeId, Zipcode and City.
                            userControlAddress1.ZipcodeId = myZipList[0].Id;
                            userControlAddress1.Zipcode = myZipList[0].Number;
                            userControlAddress1.City = myZipList[0].Title;
                        }

                        catch (System.Web.Services.Protocols.SoapException v)
                        {
                            Cursor = Cursors.Default;
                            // This switch has no ObjectLocked case, unlike Load and OK, so a
                            // locked fault shows the unknown-error message here.
                            switch (v.Detail["Message"].InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectZipCodeTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                    break;
                                default:
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                    break;
                            }
                        }
                        break;
                    }
                }

                // Reached after a match, after a handled SOAP fault, and for any button id that is
                // not handled.
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                ShowGeneralError("130008", ex);
            }
        }


        // Function and buttons events
        // ***************************
        
        
        /// <summary>
        /// Button help pressed. Calls the help file and displays the correct topic
        /// </summary>
        /// <param name="sender">standard .NET</param>
        /// <param name="e">standard .NET</param>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the help file named by HelpNamespace at the keyword HelpTopicTitle, both
                // values taken from the base form.
                Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
            }
            catch (Exception ex)
            {
                ShowGeneralError("130009", ex);
            }
        }
        
        
        /// <summary>
        /// Button ok pressed. Update to database
        /// </summary>
        /// <param name="sender">standard .NET</param>
        /// <param name="e">standard .NET</param>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation runs in two stages, the currency check first and then the General
                // page fields; each failure shows its own message, and nothing is sent to the
                // service unless both stages pass.
                bool allValuesAreOk = true;

                // predefined objects as TAB pages
                // not all controls in a page will be checked for value
                // but all pages
                //						
                // 1: General functions
                // ********************
                //
                if (myItemHolder.Currency.ElementId == 0)
                {
                    // A holder without a currency is rejected before any field is read.
                    allValuesAreOk = false;
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }

                //
                // Reading the data and check for correct values
                // *********************************************
                // TabPage: General
                // ****************
                if (allValuesAreOk)
                {
                    // Fields are copied into myItemHolder as they are checked, so with an empty
                    // number or title the other fields are still written into the object, though
                    // it is not sent; a later OK reads every field again. Fields on the other
                    // pages and inside the user controls are not validated here.
                    foreach (Control subcontrol in TabControlMain.TabPages[0].Controls)
                    {
                        switch (subcontrol.Name)
                        {
                                // TabPage: General
                                //
                            case "textBoxNumber":
                            {
                                // Number and title are required. The text is trimmed before the
                                // length check, so a value of only spaces counts as empty, and a
                                // value with spaces around it is stored without them.
                                if (subcontrol.Text.Trim().Length == 0)
                                {
                                    allValuesAreOk = false;
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelNumber"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                }
                                else
                                    myItemHolder.ElementNumber = subcontrol.Text.Trim();
                                break;
                            }
                            case "textBoxTitle":
                            {
                                if (subcontrol.Text.Trim().Length == 0)
                                {
                                    allValuesAreOk = false;
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                }

                                else
                                    myItemHolder.Title = subcontrol.Text.Trim();
                                break;
                            }
                            case "textBoxCVR":
                                {
                                    myItemHolder.CVRNumber = subcontrol.Text.Trim();
                                    break;
                                }
                            case "textBoxEAN":
                                {
                                    myItemHolder.EANNumber = subcontrol.Text.Trim();
                                    break;
                                }
                            case "textBoxDescription":
                                {
                                    // The description is stored trimmed, with its line breaks as
                                    // the text box holds them.
                                    myItemHolder.Description = subcontrol.Text.Trim();
                                    break;
                                }
                            case "textBoxExternalNumber":
                            {
                                myItemHolder.ExternalNumber = subcontrol.Text.Trim();
                                break;
                            }
                            case "comboBoxDefaultLanguage":
                            {
                                var cb = (ComboBox) subcontrol;
                                // The selected position maps back to Languages by index, the
                                // reverse of Load. Example: with Languages ids 3 and 7 and index 1
                                // selected, 7 is stored; no selection (-1) stores 0.
                                if (cb.SelectedIndex > -1)
                                {
                                    LanguageElement thisLanguage = Languages[cb.SelectedIndex];
                                    myItemHolder.Language.ElementId = thisLanguage.Id;
                                }
                                else
                                    myItemHolder.Language.ElementId = 0;
                                break;
                            }
                            case "comboBoxHidden":
                            {
                                var cb = (ComboBox) subcontrol;
                                // Index 1, the Yes entry, sets HiddenFlag; index 0 or no selection
                                // clears it.
                                myItemHolder.HiddenFlag = cb.SelectedIndex == 1;
                                break;
                            }
                        }
                    }
                }

                if (allValuesAreOk)
                {
                    // Hourglass on
                    Cursor = Cursors.WaitCursor;

                    //
                    // Update general controls
                    //
                    myItemHolder.ClosedFlag = false;
                    // Every save clears both ClosedFlag and BlockedFlag, whatever the loaded
                    // record held.
                    myItemHolder.BlockedFlag = false;

                    //
                    // Update from: TAB Address
                    // ***********************
                    // Address UserControl
                    myItemHolder.Address.Address1 = userControlAddress1.Address1;
                    // The address control's values overwrite the holder's address fields; the zip
                    // code's id and city are taken from ZipcodeId and City.
                    myItemHolder.Address.Address2 = userControlAddress1.Address2;
                    myItemHolder.Address.ZipCode.ElementId = userControlAddress1.ZipcodeId;
                    myItemHolder.Address.ZipCode.Title = userControlAddress1.City;
                    myItemHolder.Address.Country.ElementId = userControlAddress1.CountryId;
                    myItemHolder.Address.Phone = userControlAddress1.Phone;
                    myItemHolder.Address.Fax = userControlAddress1.Fax;
                    myItemHolder.Address.Mobile = userControlAddress1.Mobile;
                    myItemHolder.Address.Email = userControlAddress1.Email;
                    myItemHolder.Address.Homepage = userControlAddress1.Homepage;
                    myItemHolder.Address.Contact = userControlAddress1.Contact;

                    //
                    // Update from: TAB Finance
                    // ************************
                    //
                    // Bankaccount UserControl
                    myItemHolder.BankAccount.PrimaryBankRegistrationNumber = userControlBankAccount1.PrimaryRegNumber;
                    // The six bank account values are copied back from the control, the reverse of
                    // Load.
                    myItemHolder.BankAccount.PrimaryBankAccountNumber = userControlBankAccount1.PrimaryAccountNumber;
                    myItemHolder.BankAccount.PrimaryBankTitle = userControlBankAccount1.PrimaryTitle;
                    myItemHolder.BankAccount.SecondaryBankRegistrationNumber = userControlBankAccount1.SecondaryRegNumber;
                    myItemHolder.BankAccount.SecondaryBankAccountNumber = userControlBankAccount1.SecondaryAccountNumber;
                    myItemHolder.BankAccount.SecondaryBankTitle = userControlBankAccount1.SecondaryTitle;

                    //
                    // Update from: the current logon
                    // ************************
                    //
                    myItemHolder.ActiveAdmUserId = CurrentLogonInfo.LogonId;

                    //
                    // Save: Update object and attachments
                    // ***********************************
                    try
                    {
                        // Update object information
                        ElementId = CurrentLogonInfo.WsNh.UpdateItemHolder(myItemHolder, CurrentLogonInfo.UniqueHandle);

                        // UpdateItemHolder returns the holder's id, which for a new holder
                        // (ElementId 0) is the id just assigned; it replaces ElementId so that
                        // attachments are saved under it. A zero result skips saving attachments.
                        if (ElementId != 0)
                        {
                            // Update attachments
                            DataSaveAttachments(EnumObjectTypes.ItemHolder, ElementId);
                        }
                    }

                    //
                    // Catch Errors from data handling 
                    // ********************************
                    catch (System.Web.Services.Protocols.SoapException v)
                    {
                        Cursor = Cursors.Default;
                        // Save faults have more cases than Load: server-side faults for the
                        // address, bank account, currency and opening hours, and for a duplicate
                        // element number, each get their own local message with an information
                        // icon.
                        switch (v.Detail["Message"].InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                break;
                            case "ObjectLocked":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                break;
                            case "Error":
                            // Error and SavingToDatabaseException share the update-error message.
                            case "SavingToDatabaseException":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemHolderTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                break;
                            case "InvalidAddressId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidAddress"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                break;
                            case "InvalidBankAccountId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidBankAccount"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                break;
                            case "InvalidCurrencyId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                break;
                            case "InvalidOpeningHoursStandardId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidOpeningHoursStandard"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                break;
                            case "ElementNumberAllreadyExist":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorElementNumberAllreadyExist"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                break;
                        }
                        // After any save fault the form stays open with the user's edits in place,
                        // so they can be corrected and OK pressed again.
                        return;
                    }

                    //
                    // Redraw and close form
                    //
                    Cursor = Cursors.Default;
                    // The form only closes after a save that raised no SOAP fault.
                    Close();
                }
                // Also reached when validation failed, which leaves the form open.
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                ShowGeneralError("130010", ex);
            }
        }
        
        
        /// <summary>
        /// Button cancel pressed. Close the form
        /// </summary>
        /// <param name="sender">standard .NET</param>
        /// <param name="e">standard .NET</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Without changes the form just closes. With changes a Yes/No/Cancel question
                // decides: Yes runs the same save as OK, which closes only when the save succeeds;
                // No closes and drops the edits; Cancel leaves the form open.
                if (ModifiedFlag)
                {
                    DialogResult dlgres = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
                    if (dlgres == DialogResult.Yes)
                    {
                        // The same sender and arguments are passed on; buttonOk_Click does not
                        // read them.
                        buttonOk_Click(sender, e);
                    }
                    else if (dlgres == DialogResult.No)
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
                Cursor = Cursors.Default;
                ShowGeneralError("130011", ex);
            }
        }


        /// <summary>
        /// The form is being closed
        /// </summary>
        /// <param name="sender">standard .NET</param>
        /// <param name="e">standard .NET</param>
        private void Form_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                if (myItemHolder != null)
                {
                    long elementId = myItemHolder.ElementId;
                }
            }

            catch (Exception ex)
            {
                ShowGeneralError("130012", ex);
            }
        }

        #region Data access

        //
        // DATA ROUTINES 
        // *************
        // Attribute in base class: A combobox with languages in native language
        //

        //
        // Get combobox with languages in native language
        // 
        // The Languages in native language for the combobox
        private bool DataGetDefaultLanguages()
        {
            try
            {
                // DataGetLanguages in the base class fills Languages; a false result is passed on
                // so that Load closes the form.
                if (DataGetLanguages())
                {
                    // Update combobox with native languages titles
                    foreach (Control subcontrol in TabControlMain.TabPages[0].Controls)
                    {
                        if (subcontrol.Name == "comboBoxDefaultLanguage")
                        {
                            var cb = (ComboBox) subcontrol;
                            // Clearing first keeps the item count equal to Languages.Length if
                            // this runs more than once.
                            cb.Items.Clear();

                            // Items are added in the order of Languages, so a combo index is also
                            // an index into Languages, which Load and buttonOk_Click both rely on;
                            // the text shown is each language's title in that language.
                            foreach (LanguageElement myLanguage in Languages)
                            {
                                cb.Items.Add(myLanguage.TitleInNativeLanguage);
                            }
                        }
                    }
                    return true;
                }
                return false;
            }

            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                ShowGeneralError("130013", ex);
                return false;
            }
        }
        

        // Countries for combo box
        // -----------------------
        private bool DataGetCountries()
        {
            try
            {
                // Hourglass on
                Cursor = Cursors.WaitCursor;

                // Get response
                try
                {
                    // Now use standard WS
                    CountryElement[] myCountryList = CurrentLogonInfo.WsNh.GetListOfCountries("", false, CurrentLogonInfo.UniqueHandle);

                    // An empty country list counts as failure, so Load closes the form. The
                    // messages in this method are literal text, not resource strings.
                    if (myCountryList.Length == 0)
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show("Der blev ikke fundet nogle lande!", "Der blev ikke fundet nogen svar!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return false;
                    }

                    // update my country table
                    //
                    userControlAddress1.InitializeCountryList(myCountryList.Length);
                    // InitializeCountryList sizes the control's list to the returned count; each
                    // slot's Id and Title are then copied across in the same order before the
                    // country combo is rebuilt.
                    for (int k = 0; k < myCountryList.Length; k++)
                    {
                        userControlAddress1.CountryList[k].Id = myCountryList[k].Id;
                        userControlAddress1.CountryList[k].Title = myCountryList[k].Title;
                    }
                    userControlAddress1.UpdateComboBoxCountry();
                }

                catch (System.Web.Services.Protocols.SoapException v)
                {
                    Cursor = Cursors.Default;
                    switch (v.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            break;
                        case "NotLoggedOn":
                            MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            break;
                        case "Error":
                            MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            break;
                        default:
                            MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            break;
                    }
                    // Every SOAP fault returns false after its message, which makes Load close the
                    // form.
                    return false;
                }

                // Only reached after the list was copied, so true means the country combo has been
                // filled.
                Cursor = Cursors.Default;
                return true;
            }
            
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                ShowGeneralError("130014", ex);
                return false;
            }
        }

        // Attachment
        // **********
        private bool DataGetAttachments(EnumObjectTypes ObjectType, long ObjectId)
        {
            try
            {
                // Unknown object types and ids of 0 or less skip the load and return true, so a
                // new holder starts with an empty attachment page without calling the service.
                if (ObjectType > EnumObjectTypes.Unknown && ObjectId > 0)
                {
                    // Hourglass on
                    Cursor = Cursors.WaitCursor;

                    // Get response
                    try
                    {
                        // The attachment control gets the general resources before its list is
                        // filled.
                        AttachmentControl.GeneralResources = CurrentLogonInfo.GeneralResources;

                        // Local Webservice
                        AttachmentElement[] myAttachmentList = CurrentLogonInfo.WsNh.GetListOfAttachments(ObjectType, ObjectId, true, false, CurrentLogonInfo.UniqueHandle);

                        // The control's attachment list is sized to the returned count and each
                        // slot copied field by field; UpdateDatasetAttachment then refreshes the
                        // control from that list.
                        AttachmentControl.InitializeAttachmentList(myAttachmentList.Length);
                        for (int k = 0; k < myAttachmentList.Length; k++)
                        {
                            AttachmentControl.AttachmentList[k].Id = myAttachmentList[k].Id;
                            AttachmentControl.AttachmentList[k].Number = myAttachmentList[k].Number;
                            AttachmentControl.AttachmentList[k].Title = myAttachmentList[k].Title;
                            AttachmentControl.AttachmentList[k].Type = myAttachmentList[k].Type;
                            AttachmentControl.AttachmentList[k].Description = myAttachmentList[k].Description;
                            AttachmentControl.AttachmentList[k].FileName = myAttachmentList[k].FileName;
                            AttachmentControl.AttachmentList[k].FileType = myAttachmentList[k].FileType;
                            AttachmentControl.AttachmentList[k].FileLength = myAttachmentList[k].FileLength;
                        }
                        AttachmentControl.UpdateDatasetAttachment();
                    }

                    catch (System.Web.Services.Protocols.SoapException v)
                    {
                        Cursor = Cursors.Default;
                        switch (v.Detail["Message"].InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                // SystemClosed, NotLoggedOn and Error each return false, which
                                // makes Load close the form.
                                return false;
                            case "NotLoggedOn":
                                MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                return false;
                            case "Error":
                                MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                return false;
                            case "NoResult":
                                // NoResult counts as success: there are no attachments to show,
                                // and no message appears.
                                return true;
                            default:
                                MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                break;
                        }
                    }

                    // Hourglass off
                    Cursor = Cursors.Default;
                }
                // Reached for skipped loads and after the attachments were copied into the
                // control.
                return true;
            }

            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                ShowGeneralError("130015", ex);
                return false;
            }
        }

        #endregion        

        #region Windows Form Designer generated code
        // Windows Form Designer generated code
        // ************************************
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are only released on explicit disposal; base.Dispose runs in
            // both cases.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize) (PictureBoxIcon)).BeginInit();
            SuspendLayout();
            // 
            // buttonOk
            // 
            ButtonOk.Click += buttonOk_Click;
            // 
            // buttonCancel
            // 
            ButtonCancel.Click += buttonCancel_Click;
            // 
            // buttonHelp
            // 
            ButtonHelp.Click += buttonHelp_Click;
            // 
            // FormItemHolderDetail
            // 
            ClientSize = new System.Drawing.Size(292, 266);
            Name = "FormItemHolderDetail";
            Load +=  FormItemHolderDetail_Load;
            ((System.ComponentModel.ISupportInitialize) (PictureBoxIcon)).EndInit();
            ResumeLayout(false);

        }
        #endregion // Windows Form Designer generated code
    }
}
