/*
 * Edits one customer type record held by a web service. On load it checks the logged-on partner
 * type and builds a two-page tab layout of labelled controls. It then fetches the payment method,
 * tax code and ensurance lists plus the record, and shows the record's fields in those controls.
 * The controls are found again by their Name strings, so BuildForm, LoadData and SaveData must
 * agree on every name, and each lookup combo's item index must line up with the position in its
 * cached array. SaveData copies the controls back into the same record object, validates it and
 * sends it with UpdateCustomerType. LoadingFinished, set at the end of LoadData, stops the text
 * and combo change handlers from raising ModifiedFlag while values are being filled in; changing
 * the language saves the record first and then reloads it for the new language.
 */
#region

using System;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;

#endregion

namespace QuaraZo.NetHirePro.Forms.Admin.Customers.CustomerTypeDetail
{
    /// <summary>
    /// Builds its layout at run time from inherited helpers and state, among them AddControlToForm,
    /// TabControlMain, CurrentLogonInfo, LocalResourceManager, ElementId, ModifiedFlag and
    /// LoadingFinished, none of which is declared in this class.
    /// </summary>
    public class FormCustomerTypeDetail : FormBase
    {
        /// <summary>
        /// The record shown and edited by the form. GetCustomerType replaces it on every LoadData
        /// call, SaveData overwrites its fields from the controls in place, and the same object is
        /// passed to UpdateCustomerType. SaveData depends on a prior successful LoadData; if the
        /// record is still null, a field write throws and the general handler reports code 113012.
        /// </summary>
        private WebReferenceNetHire.CustomerType myCustomerType;

        /// <summary>
        /// Ensurance choices from GetListOfCustomerEnsurances. LoadData adds their titles to
        /// comboBoxEnsurance in array order, so item i of the combo is element i here, and SaveData
        /// turns a SelectedIndex straight back into EnsuranceList[index].Id.
        /// </summary>
        private WebReferenceNetHire.CustomerEnsuranceElement[] EnsuranceList;

        /// <summary>
        /// Payment methods from GetListOfPaymentMethods, kept in the same order as the items of
        /// comboBoxPaymentMethod so that its SelectedIndex indexes this array directly.
        /// </summary>
        private WebReferenceNetHire.PaymentMethodElement[] PaymentMethodList;

        /// <summary>
        /// Tax codes from GetListOfTaxCodes, index-aligned with the comboBoxTaxCode items in the
        /// same way.
        /// </summary>
        private WebReferenceNetHire.TaxCodeElement[] TaxCodeList;

        /// <summary>
        /// Designer container, released in Dispose only when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Only designer wiring runs here: the three button click handlers and the Load handler.
        /// The data controls themselves are created later by BuildForm during Load.
        /// </summary>
        public FormCustomerTypeDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Startup order matters. BuildForm must create the tab pages and named controls before
        /// LoadData searches TabControlMain.TabPages[0] for them, and CurrentLanguageId must be set
        /// before LoadData because GetCustomerType reads it. Only FranchiseGiver partners get past
        /// the check. Every other type, including System, which the language handler would accept,
        /// sees the no-rights message and the form closes.
        /// </summary>
        private void FormCustomerTypeDetail_Load(object sender, EventArgs e)
        {
            try
            {
                SetResources();
                
                // Check Profile
                if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver)
                {
                    // The form is hidden, with layout suspended and a wait cursor, while its
                    // controls are added and filled. LoadData reverses all three on success and in
                    // both of its error paths, so it must keep doing that whenever it returns.
                    Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    SuspendLayout();
                    Visible = false;

                    BuildForm();

                    UpdateForm();

                    // Taken from the logon before the first load; after that only the language
                    // handler changes it.
                    CurrentLanguageId = CurrentLogonInfo.Language.ElementId;

                    // Load Data
                    if (LoadData() == false)
                    {
                        // LoadData has already shown its own error message and made the form
                        // visible again, so only the cursor is reset before the form closes.
                        Cursor = System.Windows.Forms.Cursors.Default;
                        Close();
                    }
                }
                else
                {
                    // Reached for every partner type other than FranchiseGiver; the form closes
                    // before any data is fetched.
                    Cursor = System.Windows.Forms.Cursors.Default;
                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Close();
                }
            }
            catch (Exception exc)
            {
                // Undoes the hidden, suspended state set above, so an exception from any of the
                // steps above does not leave an invisible form with a wait cursor. The form stays
                // open after the message.
                ResumeLayout(false);
                Visible = true;
                Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (113001): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Creates the General and History tab pages and fills them with labelled controls. The
        /// control names passed to AddControlToForm are the keys LoadData and SaveData match on, so
        /// a rename here must be repeated there. Fixed-choice combos get their items in this
        /// method, while the three lookup combos are filled in LoadData from web-service lists.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                // Replaces the 292 by 266 client size set in InitializeComponent with a fixed 520
                // by 600 outer size.
                Size = new System.Drawing.Size(520, 600);

                // Title
                Text = LocalResourceManager.GetString("DialogTitle");

                //TabPages
                int tcm = 0;
                // tcm is the tab page index passed to AddControlToForm and later used as
                // TabPages[tcm] for the history control; pos is passed as 0 in every call.
                int pos = 0;

                LabelHeader.Text = "";

                // HelpTopicTitle is reused by buttonHelp_Click together with HelpNamespace, and
                // the help provider is set to open the same topic when help is requested on the
                // form.
                ShowLanguagesFlag = true;
                ShowHelpButtonFlag = true;
                HelpTopicTitle = "maintenance-customertemplate.htm";
                HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);


                // TabControlMain
                TabControlMain.TabPages.Clear();
                //TabPages
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
                // The order of these two Add calls fixes the page indices. General becomes 0,
                // which LoadData, SaveData and the combo-filling loops below address, and History
                // becomes 1.
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

                //General
                tcm = 0;
                pos = 0;
                // curVerticalPos is reset before each tab page's controls are added.
                curVerticalPos = 0;

                // The General page controls, in display order. Each name given here, such as
                // "textBoxTitle" or "comboBoxHidden", is matched literally in LoadData and
                // SaveData.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, tcm, pos, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelDescription", LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", 256, 96, 0, true, true, tcm, pos, true);
                // These three combos are left empty here; LoadData fills them from
                // PaymentMethodList, TaxCodeList and EnsuranceList after the web-service calls.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelPaymentMethodCaption", LocalResourceManager.GetString("LabelPaymentMethod"), "comboBoxPaymentMethod", "", 256, 0, 0, false, true, tcm, pos, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelTaxCodeCaption", LocalResourceManager.GetString("LabelTaxCode"), "comboBoxTaxCode", "", 256, 0, 0, false, true, tcm, pos, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelEnsuranceCaption", LocalResourceManager.GetString("LabelEnsurance"), "comboBoxEnsurance", "", 256, 0, 0, false, true, tcm, pos, true);
                // Yes/No combos. The loop below gives each one a Yes item at index 0 and a No item
                // at index 1, which LoadData and SaveData read as true and false.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelWorkingDaysFlagCaption", LocalResourceManager.GetString("LabelWorkingDays"), "comboBoxWorkingsDaysFlag", "", 256, 0, 0, false, true, tcm, pos, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelPeriodInvoicing", LocalResourceManager.GetString("LabelPeriodInvoicing"), "comboBoxPeriodInvoicing", "", 256, 0, 0, false, true, tcm, pos, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelRequisitionNumberRequiredFlagFlagCaption", LocalResourceManager.GetString("LabelRequisitionNumberRequiredFlag"), "comboBoxRequisitionNumberRequiredFlag", "", 256, 0, 0, false, true, tcm, pos, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tcm, pos, true);
                // Starts the discount group, framed by blank separators before the header and
                // after the three discount combos.
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelDiscountHeaderCaption", LocalResourceManager.GetString("LabelDiscountHeader"), "", "", 0, 0, 0, false, true, tcm, pos, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelUseDiscountCustomerFlagCaption", LocalResourceManager.GetString("LabelUseDiscountCustomerFlag"), "comboBoxUseDiscountCustomerFlag", "", 256, 0, 0, false, true, tcm, pos, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelUseDiscountPeriodFlagCaption", LocalResourceManager.GetString("LabelUseDiscountPeriodFlag"), "comboBoxUseDiscountPeriodFlag", "", 256, 0, 0, false, true, tcm, pos, true);
                // Gets four rule items below, and their order is the mapping to
                // EnumCustomerDiscountRules used by LoadData and SaveData.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelCustomerDiscountRuleCaption", LocalResourceManager.GetString("LabelCustomerDiscountRuleFlag"), "comboBoxCustomerDiscountRule", "", 256, 0, 0, false, true, tcm, pos, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tcm, pos, true);

                AddControlToForm(EnumFormControlTypes.TextBox, "labelExternalNumber", LocalResourceManager.GetString("LabelExternalNumber"), "textBoxExternalNumber", "", 256, 0, 50, false, true, tcm, pos, true);
                // Unlike the other Yes/No combos, this one lists No before Yes.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", 256, 0, 0, false, true, tcm, pos, true);

                //History
                tcm = 1;
                pos = 0;
                curVerticalPos = 0;

                // The history control is placed by hand on tab page 1 instead of through
                // AddControlToForm. It takes the next tab order from TabIndexCounter, and its
                // creator and modification fields are set at the end of LoadData.
                HistoryControl.Name = "userControlHistory1";
                HistoryControl.Location = new System.Drawing.Point(6, 16);
                HistoryControl.Size = new System.Drawing.Size(384, 232);
                HistoryControl.TabIndex = TabIndexCounter++;
                HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
                TabControlMain.TabPages[tcm].Controls.Add(HistoryControl);

                // ComboBox
                foreach (Control control in TabControlMain.TabPages[0].Controls)
                {
                    // Index 0 is the Yes item, matching WorkingDaysFlag true in LoadData and
                    // SaveData. PeriodInvoicing, RequisitionNumberRequired and both UseDiscount
                    // combos follow the same rule.
                    if (control.Name == "comboBoxWorkingsDaysFlag")
                    {
                        ComboBox controlComboBox = (ComboBox)control;
                        controlComboBox.Items.Clear();
                        controlComboBox.Items.Add(LocalResourceManager.GetString("comboBoxWorkingsDaysYes"));
                        controlComboBox.Items.Add(LocalResourceManager.GetString("comboBoxWorkingsDaysNo"));
                        controlComboBox.SelectedIndex = 0;
                    }
                    else if (control.Name == "comboBoxPeriodInvoicing")
                    {
                        ComboBox controlComboBox = (ComboBox)control;
                        controlComboBox.Items.Clear();
                        controlComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPeriodInvoicingYes"));
                        controlComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPeriodInvoicingNo"));
                        controlComboBox.SelectedIndex = 0;
                    }
                    else if (control.Name == "comboBoxRequisitionNumberRequiredFlag")
                    {
                        ComboBox controlComboBox = (ComboBox)control;
                        controlComboBox.Items.Clear();
                        controlComboBox.Items.Add(LocalResourceManager.GetString("comboBoxRequisitionNumberRequiredFlagYes"));
                        controlComboBox.Items.Add(LocalResourceManager.GetString("comboBoxRequisitionNumberRequiredFlagNo"));
                        controlComboBox.SelectedIndex = 0;
                    }
                    else if (control.Name == "comboBoxUseDiscountCustomerFlag")
                    {
                        ComboBox controlComboBox = (ComboBox)control;
                        controlComboBox.Items.Clear();
                        controlComboBox.Items.Add(LocalResourceManager.GetString("comboBoxUseDiscountCustomerFlagYes"));
                        controlComboBox.Items.Add(LocalResourceManager.GetString("comboBoxUseDiscountCustomerFlagNo"));
                        controlComboBox.SelectedIndex = 0;
                    }
                    else if (control.Name == "comboBoxUseDiscountPeriodFlag")
                    {
                        ComboBox controlComboBox = (ComboBox)control;
                        controlComboBox.Items.Clear();
                        controlComboBox.Items.Add(LocalResourceManager.GetString("comboBoxUseDiscountPeriodFlagYes"));
                        controlComboBox.Items.Add(LocalResourceManager.GetString("comboBoxUseDiscountPeriodFlagNo"));
                        controlComboBox.SelectedIndex = 0;
                    }
                    else if (control.Name == "comboBoxCustomerDiscountRule")
                    {
                        // Item order defines the rule mapping: 0 Highest, 1 Lowest, 2
                        // CustomerDiscountFirst, 3 SummarizeAll. Adding or reordering items here
                        // must be matched in both LoadData and SaveData.
                        ComboBox controlComboBox = (ComboBox)control;
                        controlComboBox.Items.Clear();
                        controlComboBox.Items.Add(LocalResourceManager.GetString("comboBoxCustomerDiscountRule1"));
                        controlComboBox.Items.Add(LocalResourceManager.GetString("comboBoxCustomerDiscountRule2"));
                        controlComboBox.Items.Add(LocalResourceManager.GetString("comboBoxCustomerDiscountRule3"));
                        controlComboBox.Items.Add(LocalResourceManager.GetString("comboBoxCustomerDiscountRule4"));

                        controlComboBox.SelectedIndex = 0;
                    }
                }

                // A separate pass for comboBoxHidden, whose items are No then Yes. Index 1
                // therefore means HiddenFlag true, and the preselected index 0 means not hidden.
                foreach (Control control in TabControlMain.TabPages[0].Controls)
                {
                    if (control.Name == "comboBoxHidden")
                    {
                        ComboBox controlComboBox = (ComboBox)control;
                        controlComboBox.Items.Clear();
                        controlComboBox.Items.Add(LocalResourceManager.GetString("comboBoxHiddenNo"));
                        controlComboBox.Items.Add(LocalResourceManager.GetString("comboBoxHiddenYes"));
                        controlComboBox.SelectedIndex = 0;
                    }
                }
            }
            catch(System.Exception exc)
            {
                // The error is only shown. BuildForm returns normally, so the Load handler
                // continues into UpdateForm and LoadData with whichever controls were created
                // before the exception.
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (113002): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fetches the lookup lists and the record, then writes each field into the General page
        /// controls and the history control. It returns true once the form is shown and focused. It
        /// returns false after showing a message when the service reports a SOAP fault or any other
        /// exception occurs. It is called from the Load handler and again after a language switch,
        /// so it must also work on controls that already hold values.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                // Index of the tab page being filled. It stays 0 and is also used at the end to
                // focus a control on that page.
                int pos = 0;
                try
                {
                    // Get Data from Web-Service
                    if (DataGetPaymentMethods() == false)
                    {
                        Close();
                    }
                    if (DataGetTaxCodes() == false)
                    {
                        Close();
                    }
                    if (DataGetEnsurances(CurrentLogonInfo.BusinessPartnerId) == false)
                    {
                        Close();
                    }

                    // ElementId and CurrentLanguageId choose which record, in which language, the
                    // service returns. After a SaveData, ElementId holds whatever
                    // UpdateCustomerType returned.
                    myCustomerType = CurrentLogonInfo.WsNh.GetCustomerType(ElementId, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);

                    // Only a positive ElementId copies the record's number and title into the
                    // inherited ElementNumber and ElementTitle; for 0 or below they are left
                    // unchanged.
                    if(ElementId > 0)
                    {
                        ElementNumber = myCustomerType.ElementNumber;
                        ElementTitle = myCustomerType.Title;
                    }

                    // A record without a renter organisation gets the logged-on partner's id.
                    // Because SaveData sends this same object, that id is what UpdateCustomerType
                    // receives.
                    if(myCustomerType.RenterOrganisationId == 0)
                    {
                        myCustomerType.RenterOrganisationId = CurrentLogonInfo.BusinessPartnerId;
                    }

                    // Update Screen

                    //General
                    pos = 0;
                    // Each branch matches a control name created in BuildForm; controls whose
                    // names match no branch are passed over.
                    foreach (Control control in TabControlMain.TabPages[pos].Controls)
                    {
                        if (control.Name == "textBoxTitle")
                        {
                            control.Text = myCustomerType.Title;
                        }
                        else if (control.Name == "textBoxDescription")
                        {
                            // Converts bare \n line breaks to the \r\n pair that Windows text
                            // boxes need to show a break, e.g. "a\nb" is shown as "a\r\nb".
                            // SaveData sends the text back with the \r\n pair.
                            control.Text = myCustomerType.Description.Replace("\n", "\r\n");
                        }
                        else if (control.Name == "comboBoxPaymentMethod")
                        {
                            // Items.Clear also resets SelectedIndex to -1. With a stored payment
                            // method id, the loop selects the item with that Id, or the last one
                            // if ids repeat. If no item matches, the selection stays -1, which
                            // SaveData turns into id 0 and rejects. With id 0 the first item is
                            // preselected; on an empty list that throws and is reported as 113003.
                            ComboBox controlComboBox = (ComboBox)control;
                            controlComboBox.Items.Clear();
                            for (int i = 0; i < PaymentMethodList.Length; i++)
                            {
                                controlComboBox.Items.Add(PaymentMethodList[i].Title);
                            }
                            if (myCustomerType.PaymentMethod.ElementId > 0)
                            {
                                for (int i = 0; i < PaymentMethodList.Length; i++)
                                {
                                    if (PaymentMethodList[i].Id == myCustomerType.PaymentMethod.ElementId)
                                    {
                                        controlComboBox.SelectedIndex = i;
                                    }
                                }
                            }
                            else
                            {
                                controlComboBox.SelectedIndex = 0;
                            }
                        }
                        else if (control.Name == "comboBoxTaxCode")
                        {
                            // Same matching as the payment method combo, against TaxCodeList and
                            // TaxCodeId.
                            ComboBox controlComboBox = (ComboBox)control;
                            controlComboBox.Items.Clear();
                            for (int i = 0; i < TaxCodeList.Length; i++)
                            {
                                controlComboBox.Items.Add(TaxCodeList[i].Title);
                            }
                            if (myCustomerType.TaxCodeId > 0)
                            {
                                for (int i = 0; i < TaxCodeList.Length; i++)
                                {
                                    if (TaxCodeList[i].Id == myCustomerType.TaxCodeId)
                                    {
                                        controlComboBox.SelectedIndex = i;
                                    }
                                }
                            }
                            else
                            {
                                controlComboBox.SelectedIndex = 0;
                            }
                        }
                        else if (control.Name == "comboBoxEnsurance")
                        {
                            // Same matching against EnsuranceList and CustomerEnsuranceId.
                            ComboBox controlComboBox = (ComboBox)control;
                            controlComboBox.Items.Clear();
                            for (int i = 0; i < EnsuranceList.Length; i++)
                            {
                                controlComboBox.Items.Add(EnsuranceList[i].Title);
                            }
                            if (myCustomerType.CustomerEnsuranceId > 0)
                            {
                                for (int i = 0; i < EnsuranceList.Length; i++)
                                {
                                    if (EnsuranceList[i].Id == myCustomerType.CustomerEnsuranceId)
                                    {
                                        controlComboBox.SelectedIndex = i;
                                    }
                                }
                            }
                            else
                            {
                                controlComboBox.SelectedIndex = 0;
                            }
                        }
                        else if (control.Name == "comboBoxWorkingsDaysFlag")
                        {
                            // true selects index 0 (Yes) and false selects index 1 (No), matching
                            // what SaveData reads back. The next four combos use the same mapping.
                            ComboBox controlComboBox = (ComboBox)control;
                            if (myCustomerType.WorkingDaysFlag == true)
                            {
                                controlComboBox.SelectedIndex = 0;
                            }
                            else
                            {
                                controlComboBox.SelectedIndex = 1;
                            }
                        }
                        else if (control.Name == "comboBoxPeriodInvoicing")
                        {
                            ComboBox controlComboBox = (ComboBox)control;
                            if (myCustomerType.PeriodInvoiceFlag == true)
                            {
                                controlComboBox.SelectedIndex = 0;
                            }
                            else
                            {
                                controlComboBox.SelectedIndex = 1;
                            }
                        }
                        else if (control.Name == "comboBoxRequisitionNumberRequiredFlag")
                        {
                            ComboBox controlComboBox = (ComboBox)control;
                            if (myCustomerType.RequisitionNumberRequiredFlag == true)
                            {
                                controlComboBox.SelectedIndex = 0;
                            }
                            else
                            {
                                controlComboBox.SelectedIndex = 1;
                            }
                        }
                        else if (control.Name == "comboBoxUseDiscountCustomerFlag")
                        {
                            ComboBox controlComboBox = (ComboBox)control;
                            if (myCustomerType.UseDiscountCustomerFlag == true)
                            {
                                controlComboBox.SelectedIndex = 0;
                            }
                            else
                            {
                                controlComboBox.SelectedIndex = 1;
                            }
                        }
                        else if (control.Name == "comboBoxUseDiscountPeriodFlag")
                        {
                            ComboBox controlComboBox = (ComboBox)control;
                            if (myCustomerType.UseDiscountPeriodFlag == true)
                            {
                                controlComboBox.SelectedIndex = 0;
                            }
                            else
                            {
                                controlComboBox.SelectedIndex = 1;
                            }
                        }
                        else if (control.Name == "comboBoxCustomerDiscountRule")
                        {
                            // Maps the enum to the item order set in BuildForm. Any other value,
                            // such as NotDefined, leaves the current selection in place. On a
                            // first load that is index 0, so saving without touching the combo
                            // stores Highest.
                            ComboBox controlComboBox = (ComboBox)control;

                            if (myCustomerType.CustomerDiscountRule == WebReferenceNetHire.EnumCustomerDiscountRules.Highest)
                            {
                                controlComboBox.SelectedIndex = 0;
                            }
                            else if (myCustomerType.CustomerDiscountRule == WebReferenceNetHire.EnumCustomerDiscountRules.Lowest)
                            {
                                controlComboBox.SelectedIndex = 1;
                            }
                            else if (myCustomerType.CustomerDiscountRule == WebReferenceNetHire.EnumCustomerDiscountRules.CustomerDiscountFirst)
                            {
                                controlComboBox.SelectedIndex = 2;
                            }
                            else if (myCustomerType.CustomerDiscountRule == WebReferenceNetHire.EnumCustomerDiscountRules.SummarizeAll)
                            {
                                controlComboBox.SelectedIndex = 3;
                            }
                        }
                        else if (control.Name == "textBoxExternalNumber")
                        {
                            control.Text = myCustomerType.ExternalNumber;
                        }
                        else if (control.Name == "comboBoxHidden")
                        {
                            // HiddenFlag true selects index 1 because this combo lists No first.
                            ComboBox controlComboBox = (ComboBox)control;

                            if (myCustomerType.HiddenFlag)
                            {
                                controlComboBox.SelectedIndex = 1;
                            }
                            else
                            {
                                controlComboBox.SelectedIndex = 0;
                            }
                        }
                    }

                    // The history page shows the creator and modification texts exactly as the
                    // service supplies them.
                    HistoryControl.CreatedBy = myCustomerType.CreatedByString;
                    HistoryControl.CreatedTimeStamp = myCustomerType.CreatedString;
                    HistoryControl.LastModifiedBy = myCustomerType.LastModifiedByString;
                    HistoryControl.LastModifiedTimeStamp = myCustomerType.LastModifiedString;

                    // Language
                    if (CurrentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.System && CurrentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver)
                    {
                        ComboBoxLanguages.Enabled = false;
                    }

                    // Selects the language item for CurrentLanguageId, which relies on
                    // ComboBoxLanguages listing its items in the order of the Languages array. The
                    // selection change this raises finds the chosen Id equal to CurrentLanguageId,
                    // so the language handler does nothing, even on a reload.
                    if(Languages != null)
                    {
                        for(int i = 0; i < Languages.Length; i++)
                        {
                           WebReferenceNetHire.LanguageElement le = Languages[i];
                            if (le.Id == CurrentLanguageId)
                            {
                                ComboBoxLanguages.SelectedIndex = i;
                            }
                        }
                    }


                    // From here on, the text and combo change handlers mark the form as modified.
                    // It must be set after all programmatic filling and before control returns to
                    // the user.
                    LoadingFinished = true;
                    ResumeLayout(false);
                    Visible = true;
                    Cursor = System.Windows.Forms.Cursors.Default;
                    // Focuses the second control on the General page, which assumes that page
                    // holds at least two controls.
                    TabControlMain.TabPages[pos].Controls[1].Focus();
                    return (true);
                }
                catch (SoapException exc)
                {
                    ResumeLayout(false);
                    Visible = true;
                    Cursor = System.Windows.Forms.Cursors.Default;
                    switch (exc.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "NotLoggedOn":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        // Only the load path gives a locked record its own message; SaveData has
                        // no such case and shows the unknown-error text for it.
                        case "ObjectLocked":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        case "Error":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectCustomerTypeTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        default:
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    // Both callers close the form when this returns false.
                    return (false);
                }
            }
            catch(System.Exception exc)
            {
                // Catches failures outside the SOAP calls, such as a null list or record. It
                // restores the form's visible state before reporting code 113003.
                ResumeLayout(false);
                Visible = true;
                Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (113003): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return(false);
            }
        }

        /// <summary>
        /// Marks the form modified for any button routed here, without the LoadingFinished check
        /// the other handlers use. If sender is not a Button, the cast yields null and reading Name
        /// throws, but ModifiedFlag has already been set before the 113004 message appears.
        /// </summary>
        public override void ButtonClick(Object sender, EventArgs e)
        {
            try
            {
                ModifiedFlag = true;

                Button control = sender as Button;
                string name = control.Name;
            }
            catch(System.Exception exc)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (113004): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ignores text changes made while the first LoadData is still filling the controls; after
        /// that, any change to a text box sets ModifiedFlag. A sender that is not a TextBox throws
        /// at control.Name before the flag is set and is reported as 113005.
        /// </summary>
        public override void TextBoxTextChanged(Object sender, EventArgs e)
        {
            try
            {
                if (LoadingFinished == true)
                {
                    TextBox control = sender as TextBox;
                    string name = control.Name;
                    ModifiedFlag = true;
                }
            }
            catch(System.Exception exc)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (113005): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same gate for combo boxes, so the preselection in BuildForm and the values set by the
        /// first LoadData do not count as edits. Failures report 113006.
        /// </summary>
        public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (LoadingFinished == true)
                {
                    ComboBox control = sender as ComboBox;
                    string name = control.Name;
                    ModifiedFlag = true;
                }
            }
            catch(System.Exception exc)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (113006): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// BuildForm adds no check boxes; this handler follows the same LoadingFinished gate as the
        /// others.
        /// </summary>
        public override void CheckBoxCheckedChanged(Object sender, EventArgs e)
        {
            try
            {
                if (LoadingFinished == true)
                {
                    ModifiedFlag = true;
                }
            }
            catch(System.Exception exc)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (113007): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Switching language means saving the record in the current language and reloading it in
        /// the new one. The user is asked first. Yes runs SaveData, and any false result, including
        /// a validation failure, closes the form; otherwise CurrentLanguageId changes and LoadData
        /// fetches the record again. No puts the combo back on the current language.
        /// </summary>
        public override void ComboBoxLanguagesSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Check Profile
                if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System || CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver)
                {
                    if(LoadingFinished == true && ComboBoxLanguages.SelectedIndex >= 0)
                    {
                        // The index into Languages is the combo's SelectedIndex, so both must list
                        // languages in the same order. A negative index is excluded by the check
                        // above.
                        WebReferenceNetHire.LanguageElement ge = Languages[ComboBoxLanguages.SelectedIndex];
                        if(ge.Id != CurrentLanguageId)
                        {
                            if(MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageChangeLanguageText, CurrentLogonInfo.GeneralResources.MessageChangeLanguageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                if(SaveData() == false)
                                {
                                    Close();
                                    return;
                                }

                                // Changed only after a successful save, because SaveData passes
                                // the old CurrentLanguageId to UpdateCustomerType and LoadData
                                // then passes the new one to GetCustomerType.
                                CurrentLanguageId = ge.Id;

                                if(LoadData() == false)
                                {
                                    Close();
                                }
                            }
                            else
                            {
                                // Restoring the old selection raises this handler again, but the
                                // selected Id then equals CurrentLanguageId, so the prompt is not
                                // shown a second time.
                                for(int i = 0; i < Languages.Length; i++)
                                {
                                   WebReferenceNetHire.LanguageElement le = (WebReferenceNetHire.LanguageElement)Languages[i];
                                    if(le.Id == CurrentLanguageId)
                                    {
                                        ComboBoxLanguages.SelectedIndex = i;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch(System.Exception exc)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (113008): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A successful save closes the form. After a failed save, whose reason SaveData has
        /// already shown, the form stays open with the normal cursor so the user can correct the
        /// entries or cancel.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Save Data
                if (SaveData() == true)
                {
                    Close();
                }
                else
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }

                Cursor = System.Windows.Forms.Cursors.Default;
                Close();
            }
            catch(System.Exception exc)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (113009): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// With unsaved changes the user chooses. Yes saves through the OK path, and the form stays
        /// open if saving fails. No closes without saving. Cancel leaves the form open. Without
        /// changes the form closes at once.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (ModifiedFlag == true)
                {
                    DialogResult newDialogResult = new DialogResult();
                    newDialogResult = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (newDialogResult == DialogResult.Yes)
                    {
                        buttonOk_Click(sender, e);
                    }
                    else if (newDialogResult == DialogResult.No)
                    {
                        Close();
                    }
                }
                else
                {
                    Close();
                }
            }
            catch(System.Exception exc)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (113010): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens HelpTopicTitle, set in BuildForm, from the inherited HelpNamespace. Errors use the
        /// Hand icon and code 113011.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
            }
            catch(System.Exception exc)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (113011): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Copies every General page control into myCustomerType, validates as it goes, and sends
        /// the record only if every check passed. Each failed check shows its own message and the
        /// loop continues. An empty title together with no tax code therefore gives two messages
        /// and a false result without any web-service call. Returns true only after
        /// UpdateCustomerType succeeds.
        /// </summary>
        private bool SaveData()
        {
            try
            {
                // Get Data from Screen
                bool dataIsOk = true;
                foreach(Control control in TabControlMain.TabPages[0].Controls)
                {
                    switch (control.Name)
                    {
                        case "textBoxTitle":
                            // Whitespace-only titles are rejected: "   " trims to length 0. A
                            // rejected title leaves the previous Title in the record.
                            if (control.Text.Trim().Length == 0)
                            {
                                dataIsOk = false;
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                myCustomerType.Title = control.Text.Trim();
                            }
                            break;
                        case "textBoxDescription":
                            myCustomerType.Description = control.Text.Trim();
                            break;
                        case "comboBoxPaymentMethod":
                            ComboBox comboBoxPaymentMethod = (ComboBox)control;
                            // No selection (-1) becomes id 0, and an id of 0 from either path
                            // fails validation. So does a list entry whose own Id is 0.
                            if (comboBoxPaymentMethod.SelectedIndex > -1)
                            {
                                myCustomerType.PaymentMethod.ElementId = PaymentMethodList[comboBoxPaymentMethod.SelectedIndex].Id;
                            }
                            else
                            {
                                myCustomerType.PaymentMethod.ElementId = 0;
                            }
                            if (myCustomerType.PaymentMethod.ElementId == 0)
                            {
                                dataIsOk = false;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationPaymentMethod"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            break;
                        case "comboBoxTaxCode":
                            ComboBox comboBoxTaxCode = (ComboBox)control;
                            // Same rule for the tax code: no selection or an Id of 0 blocks the
                            // save.
                            if (comboBoxTaxCode.SelectedIndex > -1)
                            {
                                myCustomerType.TaxCodeId = TaxCodeList[comboBoxTaxCode.SelectedIndex].Id;
                            }
                            else
                            {
                                myCustomerType.TaxCodeId = 0;
                            }
                            if (myCustomerType.TaxCodeId == 0)
                            {
                                dataIsOk = false;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationTaxCode"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            break;
                        case "comboBoxEnsurance":
                            ComboBox comboBoxEnsurance = (ComboBox)control;
                            // Same rule for the ensurance: no selection or an Id of 0 blocks the
                            // save.
                            if (comboBoxEnsurance.SelectedIndex > -1)
                            {
                                myCustomerType.CustomerEnsuranceId = EnsuranceList[comboBoxEnsurance.SelectedIndex].Id;
                            }
                            else
                            {
                                myCustomerType.CustomerEnsuranceId = 0;
                            }
                            if (myCustomerType.CustomerEnsuranceId == 0)
                            {
                                dataIsOk = false;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationEnsurance"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            break;
                        case "comboBoxWorkingsDaysFlag":
                            ComboBox comboBoxWorkingsDaysFlag = (ComboBox)control;
                            // Only index 0 (Yes) gives true; No and no selection (-1) both give
                            // false. The next four Yes/No combos use the same rule.
                            if (comboBoxWorkingsDaysFlag.SelectedIndex == 0)
                            {
                                myCustomerType.WorkingDaysFlag = true;
                            }
                            else
                            {
                                myCustomerType.WorkingDaysFlag = false;
                            }
                            break;
                        case "comboBoxPeriodInvoicing":
                            ComboBox comboBoxPeriodInvoicing = (ComboBox)control;
                            if (comboBoxPeriodInvoicing.SelectedIndex == 0)
                            {
                                myCustomerType.PeriodInvoiceFlag = true;
                            }
                            else
                            {
                                myCustomerType.PeriodInvoiceFlag = false;
                            }
                            break;
                        case "comboBoxRequisitionNumberRequiredFlag":
                            ComboBox comboBoxRequisitionNumberRequiredFlag = (ComboBox)control;
                            if (comboBoxRequisitionNumberRequiredFlag.SelectedIndex == 0)
                            {
                                myCustomerType.RequisitionNumberRequiredFlag = true;
                            }
                            else
                            {
                                myCustomerType.RequisitionNumberRequiredFlag = false;
                            }
                            break;
                        case "comboBoxUseDiscountCustomerFlag":
                            ComboBox comboBoxUseDiscountCustomerFlag = (ComboBox)control;
                            if (comboBoxUseDiscountCustomerFlag.SelectedIndex == 0)
                            {
                                myCustomerType.UseDiscountCustomerFlag = true;
                            }
                            else
                            {
                                myCustomerType.UseDiscountCustomerFlag = false;
                            }
                            break;
                        case "comboBoxUseDiscountPeriodFlag":
                            ComboBox comboBoxUseDiscountPeriodFlag = (ComboBox)control;
                            if (comboBoxUseDiscountPeriodFlag.SelectedIndex == 0)
                            {
                                myCustomerType.UseDiscountPeriodFlag = true;
                            }
                            else
                            {
                                myCustomerType.UseDiscountPeriodFlag = false;
                            }
                            break;
                        case "comboBoxCustomerDiscountRule":
                            ComboBox comboBoxCustomerDiscountRule = (ComboBox)control;
                            // Indexes 0 to 3 map back to the four rules in the item order from
                            // BuildForm; -1 or any higher index stores NotDefined.
                            if (comboBoxCustomerDiscountRule.SelectedIndex == 0)
                            {
                                myCustomerType.CustomerDiscountRule = WebReferenceNetHire.EnumCustomerDiscountRules.Highest;
                            }
                            else if (comboBoxCustomerDiscountRule.SelectedIndex == 1)
                            {
                                myCustomerType.CustomerDiscountRule = WebReferenceNetHire.EnumCustomerDiscountRules.Lowest;
                            }
                            else if (comboBoxCustomerDiscountRule.SelectedIndex == 2)
                            {
                                myCustomerType.CustomerDiscountRule = WebReferenceNetHire.EnumCustomerDiscountRules.CustomerDiscountFirst;
                            }
                            else if (comboBoxCustomerDiscountRule.SelectedIndex == 3)
                            {
                                myCustomerType.CustomerDiscountRule = WebReferenceNetHire.EnumCustomerDiscountRules.SummarizeAll;
                            }
                            else
                            {
                                myCustomerType.CustomerDiscountRule = WebReferenceNetHire.EnumCustomerDiscountRules.NotDefined;
                            }
                            break;
                        case "textBoxExternalNumber":
                            myCustomerType.ExternalNumber = control.Text.Trim();
                            break;
                        case "comboBoxHidden":
                            ComboBox comboBoxHidden = (ComboBox)control;
                            // Only index 1, the Yes item, sets HiddenFlag; No and no selection
                            // both leave it false.
                            if (comboBoxHidden.SelectedIndex == 1)
                            {
                                myCustomerType.HiddenFlag = true;
                            }
                            else
                            {
                                myCustomerType.HiddenFlag = false;
                            }
                            break;
                    }
                }

                // These three fields are set on every save, whatever the controls hold. ClosedFlag
                // and BlockedFlag are forced false, and ActiveAdmUserId gets the logon id. They
                // are written even when validation failed, but the record is not sent in that
                // case.
                myCustomerType.ClosedFlag = false;
                myCustomerType.BlockedFlag = false;
                myCustomerType.ActiveAdmUserId = CurrentLogonInfo.LogonId;

                if (dataIsOk == true)
                {
                    try
                    {
                        // The returned value replaces ElementId, so a reload after a language
                        // switch asks GetCustomerType for that value. If it is positive, LoadData
                        // then also copies the record's number and title.
                        ElementId = CurrentLogonInfo.WsNh.UpdateCustomerType(myCustomerType, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);
                        return (true);
                    }
                    catch (SoapException exc)
                    {
                        // Maps the service fault to a message, as LoadData does. "Error" and
                        // "SavingToDatabaseException" share the update-failed text, and any other
                        // code shows the unknown-error text. A fault without a "Message" element
                        // throws here and ends in the 113012 handler.
                        Cursor = System.Windows.Forms.Cursors.Default;
                        switch (exc.Detail["Message"].InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                            case "SavingToDatabaseException":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectCustomerTypeTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                        return (false);
                    }
                }
                else
                {
                    // The validation messages have already been shown, so nothing more is
                    // reported.
                    return (false);
                }
            }
            catch(System.Exception exc)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (113012): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
        }

        /// <summary>
        /// Loads the payment method list into PaymentMethodList, with a wait cursor around the
        /// call. On a SOAP fault it shows a message for the four known codes, including "NoResult",
        /// and returns false. Any other fault code returns false with no message. Other exceptions
        /// show code 113013.
        /// </summary>
        private bool DataGetPaymentMethods()
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    PaymentMethodList = CurrentLogonInfo.WsNh.GetListOfPaymentMethods("", false, 0, CurrentLogonInfo.UniqueHandle);
                    Cursor = System.Windows.Forms.Cursors.Default;
                    return (true);
                }
                catch (SoapException exc)
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                    switch (exc.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "NotLoggedOn":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "Error":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "NoResult":
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorNoPaymentMethods"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    return (false);
                }
            }
            catch(System.Exception exc)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (113013): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
        }

        /// <summary>
        /// Same pattern for TaxCodeList, with its own NoResult text and code 113014.
        /// </summary>
        private bool DataGetTaxCodes()
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    TaxCodeList = CurrentLogonInfo.WsNh.GetListOfTaxCodes("", false, 0, CurrentLogonInfo.UniqueHandle);
                    Cursor = System.Windows.Forms.Cursors.Default;
                    return (true);
                }
                catch (SoapException exc)
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                    switch (exc.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "NotLoggedOn":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "Error":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "NoResult":
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorNoTaxCodes"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    return (false);
                }
            }
            catch(System.Exception exc)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (113014): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
        }

        /// <summary>
        /// Same pattern for EnsuranceList, with its own NoResult text and code 113015.
        /// </summary>
        private bool DataGetEnsurances(long FranchiseGiverId)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    EnsuranceList = CurrentLogonInfo.WsNh.GetListOfCustomerEnsurances(false, 0, CurrentLogonInfo.UniqueHandle);
                    Cursor = System.Windows.Forms.Cursors.Default;
                    return (true);
                }
                catch (SoapException exc)
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                    switch (exc.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "NotLoggedOn":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "Error":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "NoResult":
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorNoEnsurances"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    return (false);
                }
            }
            catch(System.Exception exc)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (113015): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form release its own
        /// resources.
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
        /// Designer wiring. It brackets the inherited icon picture box in BeginInit and EndInit,
        /// and hooks the OK, Cancel and Help buttons to this class's handlers and the Load event to
        /// FormCustomerTypeDetail_Load. The client size set here is replaced by BuildForm.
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
            // FormCustomerTypeDetail
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormCustomerTypeDetail";
            this.Load += new System.EventHandler(this.FormCustomerTypeDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
