/*
 * Shows a customer record in a tabbed dialog where the user can create or edit it and then save it
 * through the NetHire web service. The Load handler first calls BuildForm to create five tab pages
 * of named controls. It then fetches one bundle from GetDialogCustomer, holding the customer and
 * its lookup lists, and copies each value into the control that has the matching name. The
 * overridden control-event hooks mark the record as modified and run quick input checks, but only
 * after Load sets LoadingFinished. On OK, buttonOk_Click reads every control back into the same
 * customer object, validates it, sends it with UpdateCustomer and closes the form, and the Closing
 * handler unlocks an existing record. Combo box indexes are tied to the order of the lookup arrays
 * and to the fixed item order set in BuildForm, so those three places must change together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Common.BulkData;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.UserControls.Address;
using QuaraZo.NetHirePro.UserControls.BankAccount;
using QuaraZo.NetHirePro.UserControls.Relation;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;
using Relation = QuaraZo.NetHirePro.WebReferenceNetHire.Relation;

namespace QuaraZo.NetHirePro.Forms.Customers.CustomerDetail {
    /// <summary>
    /// Detail dialog for one customer, built on FormBaseEx. The caller sets ElementId and
    /// CurrentLogonInfo before showing it: ElementId 0 opens a new customer and a positive value
    /// loads an existing one. After the dialog closes, the caller reads SelectedOkFlag and the
    /// ElementId, ElementNumber and ElementTitle properties to learn what was saved.
    /// </summary>
    public class FormCustomerDetail : FormBaseEx {
        #region Fields

        /// <summary>
        /// Container for the designer-created components, here the header image list. Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Header icons loaded from the form's resources. Index 0 is the dialog's header picture
        /// set in BuildForm, and indexes 1 to 4 are the info-bar icons for the deleted, blocked,
        /// hidden and credit-max states chosen in the Load handler.
        /// </summary>
        private System.Windows.Forms.ImageList imageListIconsHeader;
        /// <summary>
        /// The whole dialog model returned by GetDialogCustomer: the Customer being edited plus the
        /// PaymentMethods, TaxCodes, Ensurances, CustomerGroups and Countries lists. It stays null
        /// until Load fetches it, which is why Form_Closing checks for null. Combo boxes are filled
        /// from its arrays in array order, so a combo index doubles as an array index when saving.
        /// </summary>
        private DialogCustomer myDialogCustomer;
        /// <summary>
        /// Address editor placed on the general tab by BuildForm. Load fills it from
        /// Customer.Address and OK copies its values back.
        /// </summary>
        private readonly UserControlAddress userControlAddress1 = new UserControlAddress();
        /// <summary>
        /// Bank account editor placed on the finance tab. Its six primary and secondary values
        /// round-trip through Customer.BankAccount.
        /// </summary>
        private readonly UserControlBankAccount userControlBankAccount1 = new UserControlBankAccount();
        /// <summary>
        /// Relation list editor on the relation tab. It holds its own copies of the customer's
        /// relations, and OK copies them back.
        /// </summary>
        private readonly UserControlRelation userControlRelation1 = new UserControlRelation();
        /// <summary>
        /// Becomes true the first time the user types in textBoxNumber after loading. It gates the
        /// duplicate-number search run on Enter and on Leave, so merely passing focus through an
        /// untouched number box does not call the server.
        /// </summary>
        private bool CustomerNumberChanged;
        /// <summary>
        /// Last text seen in each text box, keyed by control Name. It is updated on every
        /// TextChanged, including those raised during loading, and is what the numeric checks
        /// restore when a typed value does not parse.
        /// </summary>
        private readonly Dictionary<string, string> lastValidTexts = new Dictionary<string, string>();

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Only the designer part runs here. Tabs, controls and data are all created later in the
        /// Load handler, because they depend on ElementId and CurrentLogonInfo, which the caller
        /// sets after construction.
        /// </summary>
        public FormCustomerDetail() {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        // Protected Methods

        protected override void Dispose(bool disposing) {
            // Only the designer container is released here. The user controls held in readonly
            // fields are not disposed by this method.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base class disposes its own controls after this class has released its
            // container.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCustomerDetail));
            this.imageListIconsHeader = new System.Windows.Forms.ImageList(this.components);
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
            // imageListIconsHeader
            // 
            this.imageListIconsHeader.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIconsHeader.ImageStream")));
            this.imageListIconsHeader.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIconsHeader.Images.SetKeyName(0, "");
            this.imageListIconsHeader.Images.SetKeyName(1, "");
            this.imageListIconsHeader.Images.SetKeyName(2, "");
            this.imageListIconsHeader.Images.SetKeyName(3, "");
            this.imageListIconsHeader.Images.SetKeyName(4, "");
            // 
            // FormCustomerDetail
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormCustomerDetail";
            this.Load += new System.EventHandler(this.FormCustomerDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Common click handler for the buttons that BuildForm creates by name. Each case opens a
        /// modal list or bulk form and writes the result back into myDialogCustomer.Customer, so
        /// changes stay on the client until OK saves them. Any exception, including a SOAP fault
        /// from the customer-type lookup, ends in the outer catch and is reported with code 105003.
        /// </summary>
        public override void ButtonClick(object sender, EventArgs e) {
            try {
                ModifiedFlag = true;
                // Senders that are not buttons, and buttons whose name matches no case, do nothing
                // beyond raising ModifiedFlag.
                var thisButton = sender as Button;
                if (thisButton != null) {
                    switch (thisButton.Name) {
                        // Opens the admin users of this customer in an editable list, so users can
                        // be added, modified and deleted there.
                        case "buttonAdmUsers":
                            // Admin users and customer type may be edited by Renter and System
                            // logons only. The Load handler disables these buttons for other types
                            // as well.
                            if (CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Renter && CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.System) {
                                // This return leaves the method before any dialog opens. The
                                // modified flag set above stays raised.
                                return;
                            }
                            // ModifiedFlag is set above before any permission check. Pressing a
                            // button the logon may not use still marks the record as changed.
                            using (var myForm = new FormList { CurrentLogonInfo = CurrentLogonInfo, ListType = EnumFormListTypes.CustomerAdmUsers, CaptionText = string.Format("{0} {1}", LocalResourceManager.GetString("messageSelectAdmUsers"), myDialogCustomer.Customer.Title), SelectOnlyFlag = false, AllowNewFlag = true, AllowModifyFlag = true, AllowDeleteFlag = true }) {
                                // Only non-deleted admin users are handed to the list form for
                                // editing.
                                myForm.AdditionalData = new ArrayList(myDialogCustomer.Customer.AdmUsers.Where(x=>x.DeletedFlag==false ).ToList());
                                // ShowDialog blocks until the list form closes. The using block
                                // disposes the form afterwards, and AdditionalData is read before
                                // that happens.
                                myForm.ShowDialog();
                                // If the user cancels, the customer's AdmUsers array is left
                                // exactly as it was, deleted entries included.
                                if (myForm.SelectedOkFlag) {
                                    var myAdmUserList = new List<AdmUser>();
                                    // The edited list replaces the visible users. The users
                                    // already flagged deleted are appended again so they are still
                                    // sent to the server on save. Without this step they would
                                    // drop out of the array entirely.
                                    myAdmUserList.AddRange(myForm.AdditionalData.OfType<AdmUser>());
                                    myAdmUserList.AddRange(myDialogCustomer.Customer.AdmUsers.Where(x => x.DeletedFlag == true));
                                    // Worked example: with three users of which one is flagged
                                    // deleted, the list form gets two entries. If the user adds
                                    // one, it returns three, and the stored array becomes those
                                    // three followed by the one deleted user, four in total.
                                    myDialogCustomer.Customer.AdmUsers = myAdmUserList.ToArray();
                                }
                            }
                            break;
                        case "buttonCurrency":
                            // Select-only list: the user picks exactly one currency, and creating,
                            // modifying and deleting currencies are all switched off.
                            using (var myForm = new FormList { CurrentLogonInfo = CurrentLogonInfo, ListType = EnumFormListTypes.Currencies, SelectOnlyFlag = true, AllowNewFlag = false, AllowModifyFlag = false, AllowDeleteFlag = false }) {
                                myForm.ShowDialog();
                                if (myForm.SelectedOkFlag) {
                                    // Only the currency id and titles are replaced, in place on
                                    // the existing Currency object. The label on the finance tab
                                    // is refreshed so the user sees the new title before saving.
                                    myDialogCustomer.Customer.Currency.ElementId = myForm.ElementId;
                                    myDialogCustomer.Customer.Currency.Title = myForm.ElementTitle;
                                    myDialogCustomer.Customer.Currency.ShortTitle = myForm.ElementSubTitle;
                                    // The finance tab is searched by control name because
                                    // BuildForm creates the controls at run time and keeps no
                                    // field for them.
                                    foreach (Control control in TabControlMain.TabPages[1].Controls) {
                                        if (control.Name == "labelCurrency") {
                                            // labelCurrency is created by BuildForm as a Label
                                            // control, so this cast matches what AddControlToForm
                                            // was asked to build.
                                            var thisControl = (Label)control;
                                            thisControl.Text = myDialogCustomer.Customer.Currency.Title;
                                        }
                                    }
                                }
                            }
                            break;
                        case "buttonCustomerActivities":
                            // Customer activities are limited to Renter logons; System is not
                            // included, unlike the admin-user and customer-type buttons.
                            if (CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Renter) {
                                return;
                            }
                            // Activities can be added, changed and deleted in the list form. The
                            // result is written back only if the user confirms with OK.
                            using (var myForm = new FormList { CurrentLogonInfo = CurrentLogonInfo, ListType = EnumFormListTypes.CustomerActivities, SelectOnlyFlag = false, AllowNewFlag = true, AllowModifyFlag = true, AllowDeleteFlag = true }) {
                                // The current activities are copied into an ArrayList because
                                // FormList takes its editable data as an ArrayList in
                                // AdditionalData.
                                var myArrayList = new ArrayList();
                                for (var i = 0; i < myDialogCustomer.Customer.CustomerActivities.Length; i++) {
                                    myArrayList.Add(myDialogCustomer.Customer.CustomerActivities[i]);
                                }
                                myForm.AdditionalData = myArrayList;
                                myForm.ShowDialog();
                                if (myForm.SelectedOkFlag) {
                                    // The activity array is rebuilt from the list form's
                                    // AdditionalData in order. Every entry must be a
                                    // CustomerActivity or the cast throws, and the outer catch
                                    // then reports 105003.
                                    myDialogCustomer.Customer.CustomerActivities =
                                        new CustomerActivity[myForm.AdditionalData.Count];
                                    // The new array has exactly as many slots as the list form
                                    // returned, so removed activities disappear from the customer
                                    // here.
                                    for (var i = 0; i < myForm.AdditionalData.Count; i++) {
                                        myDialogCustomer.Customer.CustomerActivities[i] =
                                            (CustomerActivity)myForm.AdditionalData[i];
                                    }
                                }
                            }
                            break;
                        case "buttonCustomerType":
                            // Same gate as the admin-user button: only Renter and System logons
                            // may apply a customer type.
                            if (CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Renter && CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.System) {
                                return;
                            }
                            // Zero means nothing was chosen. The customer type is fetched from the
                            // server only for a positive id.
                            long thisCustomerTypeId = 0;
                            // Customer types are only picked here, not edited. The chosen type
                            // supplies default values for the customer.
                            using (var myForm = new FormList { CurrentLogonInfo = CurrentLogonInfo, ListType = EnumFormListTypes.CustomerTypes, SelectOnlyFlag = true, AllowNewFlag = false, AllowModifyFlag = false, AllowDeleteFlag = false }) {
                                myForm.ShowDialog();
                                if (myForm.SelectedOkFlag) {
                                    // The picked id is kept outside the using block so the server
                                    // call below runs after the list form has been disposed.
                                    thisCustomerTypeId = myForm.ElementId;
                                    foreach (Control control in TabControlMain.TabPages[1].Controls) {
                                        if (control.Name == "labelCurrency") {
                                            var thisControl = (Label)control;
                                            thisControl.Text = myDialogCustomer.Customer.Currency.Title;
                                        }
                                    }
                                }
                            }
                            if (thisCustomerTypeId > 0) {
                                // Choosing a customer type copies its defaults into the customer
                                // and moves each matching combo box: payment method, tax code,
                                // ensurance, working days, period invoicing, requisition number,
                                // and both discount flags plus the rule.
                                var thisCustomerType = CurrentLogonInfo.WsNh.GetCustomerType(thisCustomerTypeId, 0,CurrentLogonInfo.UniqueHandle);
                                // Only the id is changed, on the existing PaymentMethod object.
                                // Titles are not updated, because the combo box shows the title
                                // from its own item list.
                                myDialogCustomer.Customer.PaymentMethod.ElementId = thisCustomerType.PaymentMethod.ElementId;
                                foreach (Control control in TabControlMain.TabPages[1].Controls) {
                                    if (control.Name == "comboBoxPaymentMethod") {
                                        var thisControl = (ComboBox)control;
                                        // The combo items were filled in the same order as
                                        // PaymentMethods, so an array index is also the combo
                                        // index. The loop keeps the last match; with no match the
                                        // selection is left unchanged.
                                        for (var i = 0; i < myDialogCustomer.PaymentMethods.Length; i++) {
                                            var thisPaymentMethodElement = myDialogCustomer.PaymentMethods[i];
                                            if (thisPaymentMethodElement.ElementId == myDialogCustomer.Customer.PaymentMethod.ElementId) {
                                                thisControl.SelectedIndex = i;
                                            }
                                        }
                                    }
                                }
                                // The customer type carries the tax code as a plain id. It is
                                // written into TaxCode.ElementId and then mirrored into the combo
                                // in the same way as the payment method.
                                myDialogCustomer.Customer.TaxCode.ElementId = thisCustomerType.TaxCodeId;
                                foreach (Control control in TabControlMain.TabPages[1].Controls) {
                                    if (control.Name == "comboBoxTaxCode") {
                                        var thisControl = (ComboBox)control;
                                        for (var i = 0; i < myDialogCustomer.TaxCodes.Length; i++) {
                                            var thisTaxCodeElement = myDialogCustomer.TaxCodes[i];
                                            if (thisTaxCodeElement.ElementId == myDialogCustomer.Customer.TaxCode.ElementId) {
                                                thisControl.SelectedIndex = i;
                                            }
                                        }
                                    }
                                }
                                // The ensurance id is copied even when no matching entry exists in
                                // Ensurances. In that case the combo keeps its previous selection,
                                // while the customer object holds the new id until OK reads the
                                // combo again.
                                myDialogCustomer.Customer.EnsuranceId = thisCustomerType.CustomerEnsuranceId;
                                foreach (Control control in TabControlMain.TabPages[1].Controls) {
                                    if (control.Name == "comboBoxEnsurance") {
                                        var thisControl = (ComboBox)control;
                                        for (var i = 0; i < myDialogCustomer.Ensurances.Length; i++) {
                                            if (myDialogCustomer.Ensurances[i].Id == myDialogCustomer.Customer.EnsuranceId) {
                                                thisControl.SelectedIndex = i;
                                            }
                                        }
                                    }
                                }
                                // Each flag is written to the customer first and then shown in its
                                // combo. Setting SelectedIndex raises
                                // ComboBoxSelectedIndexChanged, which marks the record as modified
                                // again because loading has finished.
                                myDialogCustomer.Customer.WorkingDaysFlag = thisCustomerType.WorkingDaysFlag;

                                foreach (Control control in TabControlMain.TabPages[1].Controls) {
                                    if (control.Name == "comboBoxWorkingsDaysFlag") {
                                        var thisControl = (ComboBox)control;
                                        // Yes/No combo boxes on this form always hold Yes at index
                                        // 0 and No at index 1, as filled in BuildForm.
                                        if (myDialogCustomer.Customer.WorkingDaysFlag) {
                                            thisControl.SelectedIndex = 0;
                                        }
                                        else {
                                            thisControl.SelectedIndex = 1;
                                        }
                                    }
                                }
                                // Period invoicing follows the same Yes-first index rule as
                                // working days.
                                myDialogCustomer.Customer.PeriodInvoiceFlag = thisCustomerType.PeriodInvoiceFlag;

                                foreach (Control control in TabControlMain.TabPages[1].Controls) {
                                    if (control.Name == "comboBoxPeriodInvoicing") {
                                        var thisControl = (ComboBox)control;
                                        if (myDialogCustomer.Customer.PeriodInvoiceFlag) {
                                            thisControl.SelectedIndex = 0;
                                        }
                                        else {
                                            thisControl.SelectedIndex = 1;
                                        }
                                    }
                                }
                                // The requisition-number flag follows the same Yes-first pattern.
                                myDialogCustomer.Customer.RequisitionNumberRequiredFlag = thisCustomerType.RequisitionNumberRequiredFlag;

                                foreach (Control control in TabControlMain.TabPages[1].Controls) {
                                    if (control.Name == "comboBoxRequisitionNumberRequiredFlag") {
                                        var thisControl = (ComboBox)control;
                                        if (myDialogCustomer.Customer.RequisitionNumberRequiredFlag) {
                                            thisControl.SelectedIndex = 0;
                                        }
                                        else {
                                            thisControl.SelectedIndex = 1;
                                        }
                                    }
                                }
                                // Setting the two discount flag combos below also triggers the
                                // handler that enables or disables the discount-rule combo. The
                                // rule's enabled state therefore follows the new customer type
                                // without any extra code here.
                                myDialogCustomer.Customer.UseDiscountCustomerFlag = thisCustomerType.UseDiscountCustomerFlag;

                                foreach (Control control in TabControlMain.TabPages[1].Controls) {
                                    if (control.Name == "comboBoxUseDiscountCustomerFlag") {
                                        var thisControl = (ComboBox)control;
                                        if (myDialogCustomer.Customer.UseDiscountCustomerFlag) {
                                            thisControl.SelectedIndex = 0;
                                        }
                                        else {
                                            thisControl.SelectedIndex = 1;
                                        }
                                    }
                                }

                                // When the customer type sets both discount flags to Yes, the rule
                                // combo becomes enabled once this second combo has been set.
                                myDialogCustomer.Customer.UseDiscountPeriodFlag = thisCustomerType.UseDiscountPeriodFlag;

                                foreach (Control control in TabControlMain.TabPages[1].Controls) {
                                    if (control.Name == "comboBoxUseDiscountPeriodFlag") {
                                        var thisControl = (ComboBox)control;
                                        if (myDialogCustomer.Customer.UseDiscountPeriodFlag) {
                                            thisControl.SelectedIndex = 0;
                                        }
                                        else {
                                            thisControl.SelectedIndex = 1;
                                        }
                                    }
                                }

                                // A rule outside the four handled values, such as NotDefined,
                                // leaves the rule combo's current selection unchanged.
                                myDialogCustomer.Customer.CustomerDiscountRule = thisCustomerType.CustomerDiscountRule;

                                foreach (Control control in TabControlMain.TabPages[1].Controls) {
                                    if (control.Name == "comboBoxCustomerDiscountRule") {
                                        var thisControl = (ComboBox)control;
                                        // The discount-rule combo order is Highest = 0, Lowest =
                                        // 1, CustomerDiscountFirst = 2, SummarizeAll = 3. It must
                                        // match both the items added in BuildForm and the mapping
                                        // in buttonOk_Click.
                                        if (myDialogCustomer.Customer.CustomerDiscountRule == EnumCustomerDiscountRules.Highest) {
                                            thisControl.SelectedIndex = 0;
                                        }
                                        else if (myDialogCustomer.Customer.CustomerDiscountRule == EnumCustomerDiscountRules.Lowest) {
                                            thisControl.SelectedIndex = 1;
                                        }
                                        else if (myDialogCustomer.Customer.CustomerDiscountRule ==EnumCustomerDiscountRules.CustomerDiscountFirst ) {
                                            thisControl.SelectedIndex = 2;
                                        }
                                        else if (myDialogCustomer.Customer.CustomerDiscountRule == EnumCustomerDiscountRules.SummarizeAll) {
                                            thisControl.SelectedIndex = 3;
                                        }
                                    }
                                }
                            }
                            break;
                        // Opens the discount editor for the pair formed by the logged-on renter
                        // and this customer.
                        case "buttonCustomerDiscounts":
                            // Discounts are stored against the customer's id, so they can only be
                            // edited once the customer has been saved and has a non-zero
                            // ElementId.
                            if (ElementId == 0) {
                                // This message box is shown without a caption or icon, unlike the
                                // validation messages in buttonOk_Click.
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorCustomerDiscount"));
                            }
                            else {
                                // Partner 1 is the logged-on renter and partner 2 is this
                                // customer. The bulk form saves on its own; nothing is copied back
                                // into myDialogCustomer.
                                using (var myForm = new FormBulkData { BulkDataType = EnumBulkDataTypes.CustomerDiscounts, 
                                    BusinessPartner1Type = WebReferenceItem.EnumBusinessPartnerTypes.Renter, 
                                    BusinessPartner1Id = CurrentLogonInfo.BusinessPartnerId, 
                                    BusinessPartner2Type = WebReferenceItem.EnumBusinessPartnerTypes.Customer, 
                                    BusinessPartner2Id = ElementId, 
                                    ElementNumber = myDialogCustomer.Customer.ElementNumber, 
                                    ElementTitle = myDialogCustomer.Customer.Title,
                                    CurrentLogonInfo = CurrentLogonInfo, 
                                    ReadOnly = false }) {
                                    myForm.ShowDialog();
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex) {
                // The error code identifies this handler in ShowGeneralError's report. Each
                // handler in this form uses its own 1050xx code.
                ShowGeneralError("105003", ex);
            }
        }

        /// <summary>
        /// Check boxes only mark the record as modified. No check box on this form needs its own
        /// logic.
        /// </summary>
        public override void CheckBoxCheckedChanged(object sender, EventArgs e) {
            try {
                // LoadingFinished stays false while the Load handler fills the controls, so
                // programmatic changes during setup do not mark the record as modified.
                if (LoadingFinished) {
                    ModifiedFlag = true;
                }
            }
            catch (Exception ex) {
                ShowGeneralError("105008", ex);
            }
        }

        /// <summary>
        /// The modified flag is raised only after loading. The enable logic below runs on every
        /// change, including those made during load.
        /// </summary>
        public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e) {
            // The switch below reacts only to the two discount flag combos. Any other combo just
            // marks the record as modified.
            try {
                if (LoadingFinished) {
                    ModifiedFlag = true;
                }

                // Senders that are not combo boxes skip the enable logic entirely.
                var thisControl = sender as ComboBox;
                if (thisControl != null) {
                    switch (thisControl.Name) {
                        // Both discount flag combos share one case, so a change to either
                        // re-evaluates the rule combo from the current state of both.
                        case "comboBoxUseDiscountCustomerFlag":
                        case "comboBoxUseDiscountPeriodFlag":
                            var thisUseDiscountCustomer = false;
                            var thisUseDiscountPeriod = false;
                            // This placeholder keeps the code from a null reference if no
                            // comboBoxCustomerDiscountRule exists on the finance tab. Enabling it
                            // then has no visible effect.
                            var thisCustomerDiscountRule=new ComboBox();

                            // Both flags are read again from the finance tab instead of from
                            // sender, because the rule depends on the pair.
                            foreach (Control control in TabControlMain.TabPages[1].Controls) {
                                switch (control.Name) {
                                    case "comboBoxUseDiscountCustomerFlag":
                                        var thisControlUseDiscountCustomerFlag =(ComboBox) control;
                                        // Index 0 is Yes for both flag combos, as filled in
                                        // BuildForm. Any other index, including -1 for no
                                        // selection, counts as No.
                                        if (thisControlUseDiscountCustomerFlag.SelectedIndex == 0 ) {
                                            thisUseDiscountCustomer = true;
                                        }
                                        else {
                                            thisUseDiscountCustomer = false;
                                        } 
                                        break;
                                    case  "comboBoxUseDiscountPeriodFlag":
                                        var thisControlUseDiscountPeriodFlag = (ComboBox)control;
                                        if (thisControlUseDiscountPeriodFlag.SelectedIndex == 0)
                                        {
                                            thisUseDiscountPeriod = true;
                                        }
                                        else
                                        {
                                            thisUseDiscountPeriod = false;
                                        }
                                        break;
                                    case "comboBoxCustomerDiscountRule":
                                        thisCustomerDiscountRule = (ComboBox)control;
                                        break;
                                }
                            }
                            // The discount rule can only be chosen when both customer and period
                            // discounts are Yes, since a rule is needed only when two discount
                            // sources can compete.
                            if (thisUseDiscountCustomer && thisUseDiscountPeriod != false) {
                                thisCustomerDiscountRule.Enabled = true;
                            } else {
                                thisCustomerDiscountRule.Enabled = false;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("105007", ex);
            }
        }

        /// <summary>
        /// Key presses are ignored until loading has finished. Only Enter in the number box has any
        /// effect here.
        /// </summary>
        public override void TextBoxKeyPress(object sender, KeyPressEventArgs e) {
            try {
                if (LoadingFinished) {
                    var thisControl = sender as TextBox;
                    if (thisControl != null) {
                        switch (thisControl.Name) {
                            case "textBoxNumber":
                                // Enter in the number box runs the duplicate check instead of
                                // being passed on. Handled stops the key from reaching the form.
                                if (e.KeyChar == '\r') {
                                    e.Handled = true;
                                    var searchString = thisControl.Text.Trim();
                                    // The search runs only after the user has typed in the number
                                    // box. CustomerNumberChanged is set in TextBoxTextChanged and
                                    // is never reset here, so later Enter or Leave events search
                                    // again.
                                    if (searchString.Length > 0 && CustomerNumberChanged) {
                                        SearchForCustomer(searchString);
                                    }
                                }
                                break;
                        }
                    }
                }
            } catch (Exception ex) {
                ShowGeneralError("105005", ex);
            }
        }

        /// <summary>
        /// The Leave check lets a new number be verified even when the user tabs or clicks away
        /// instead of pressing Enter.
        /// </summary>
        public override void TextBoxLeave(object sender, EventArgs e) {
            try {
                if (LoadingFinished) {
                    var thisControl = sender as TextBox;
                    if (thisControl != null) {
                        switch (thisControl.Name) {
                            case "textBoxNumber":
                                // Leaving the number box runs the same duplicate check as Enter.
                                // With both in place the check can run twice for one edit.
                                var searchString = thisControl.Text.Trim();
                                if (searchString.Length > 0 && CustomerNumberChanged) {
                                    SearchForCustomer(searchString);
                                }
                                break;
                        }
                    }
                }
            } catch (Exception ex) {
                ShowGeneralError("105006", ex);
            }
        }

        /// <summary>
        /// Every text change after loading marks the record as modified. The credit-max and
        /// advance-period boxes are also checked as they are typed. Any exception, including a
        /// sender that is not a TextBox reaching the final cast, is reported with code 105004.
        /// </summary>
        public override void TextBoxTextChanged(object sender, EventArgs e) {
            try {
                if (LoadingFinished) {
                    var thisControl = sender as TextBox;
                    if (thisControl != null) {
                        switch (thisControl.Name) {
                            // Typing in the number box also arms the duplicate search done on
                            // Enter and on Leave.
                            case "textBoxNumber":
                                ModifiedFlag = true;
                                CustomerNumberChanged = true;
                                break;
                            case "textBoxCreditMax":
                                ModifiedFlag = true;
                                // An empty box is accepted without a parse. It is later saved as 0
                                // in buttonOk_Click.
                                if (thisControl.Text.Length > 0) {
                                    try {
                                        // The value is parsed only to test it; the result is
                                        // discarded. Convert.ToDecimal uses the current culture,
                                        // so the decimal separator follows the user's regional
                                        // settings.
                                        Convert.ToDecimal(thisControl.Text);
                                    }
                                    catch (Exception ) {
                                        // On a parse failure the box's last text that parsed is
                                        // restored. For example "1a2" becomes "12". Setting Text
                                        // raises TextChanged again, and the restored text is
                                        // checked once more.
                                        thisControl.Text = lastValidTexts.ContainsKey(thisControl.Name) ? lastValidTexts[thisControl.Name] : "";
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                        thisControl.Focus();
                                    }
                                }
                                break;
                            // The advance-period box accepts only whole numbers while the user
                            // types, so "12" passes and "1.5" is rolled back with the integer
                            // message.
                            case "textBoxInvoiceInAdvancePeriod":
                                ModifiedFlag = true;
                                if (thisControl.Text.Length > 0) {
                                    try {
                                        // The advance period is checked as a whole number while
                                        // typing, but it is stored with Convert.ToDecimal on save.
                                        Convert.ToInt32(thisControl.Text);
                                    }
                                    catch (Exception) {
                                        // The same rollback as for credit max, but here the box is
                                        // tested with Convert.ToInt32.
                                        thisControl.Text = lastValidTexts.ContainsKey(thisControl.Name) ? lastValidTexts[thisControl.Name] : "";
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationIntegerText);
                                        thisControl.Focus();
                                    }
                                }
                                break;
                            // All other text boxes accept any text. They are only trimmed when OK
                            // reads them.
                            default:
                                ModifiedFlag = true;
                                break;
                        }
                    }
                }
                // Kept for every box, also while loading, as the text to restore above.
                lastValidTexts[((TextBox)sender).Name] = ((TextBox)sender).Text;
            }
            catch (Exception ex) {
                ShowGeneralError("105004", ex);
            }
        }

// Private Methods

        private void buttonHelp_Click(object sender, EventArgs e) {
            // HelpNamespace comes from the base class. HelpTopicTitle was chosen in BuildForm from
            // whether ElementId was 0.
            try {
                Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
            } catch (Exception ex) {
                ShowGeneralError("105010", ex);
            }
        }

        /// <summary>
        /// Runs the whole save: validate, copy the controls into myDialogCustomer.Customer, send it
        /// with UpdateCustomer, save attachments, then close. On a failed check or a server fault
        /// the dialog stays open with the entered data. buttonCancel_Click also calls this method
        /// when the user chooses to save on cancel.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e) {
            try {
                // Cleared by any failed check. It decides whether anything is sent to the server.
                var validationOk = true;

                // Every check below runs even after one fails, so the user can get several error
                // boxes in a row before anything is saved.
                if (myDialogCustomer.Customer.AssociatedBusinessPartnerId == 0) {
                    // The Load handler sets this id from the logon's BusinessPartnerId, so it is 0
                    // here only when the logon itself carries id 0.
                    validationOk = false;
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationBusinessPartner"),
                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }

                // A currency with id 0 means none was chosen, for example on a new customer before
                // buttonCurrency has been used.
                if (myDialogCustomer.Customer.Currency.ElementId == 0) {
                    validationOk = false;
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationCurrency"),
                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }

                // Tab 0 is the general tab and tab 1 the finance tab, in the order BuildForm adds
                // them. Moving a control to another tab breaks its lookup by name here and in the
                // Load handler.
                foreach (Control control in TabControlMain.TabPages[0].Controls) {
                    // Only controls whose names are listed here are read. Labels, separators and
                    // buttons on the general tab fall through the switch.
                    switch (control.Name) {
                        case "textBoxNumber":
                            // Whitespace-only input counts as empty, because the text is trimmed
                            // before its length is tested.
                            if (control.Text.Trim().Length == 0) {
                                validationOk = false;
                                MessageBox.Show(
                                    CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " +
                                    LocalResourceManager.GetString("LabelNumber"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                            else {
                                // Number and title are copied into the customer only when
                                // non-empty, so a failed field keeps its previous value on the
                                // object.
                                myDialogCustomer.Customer.ElementNumber = control.Text.Trim();
                            }
                            break;
                        case "textBoxTitle":
                            if (control.Text.Trim().Length == 0) {
                                validationOk = false;
                                MessageBox.Show(
                                    CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " +
                                    LocalResourceManager.GetString("LabelTitle"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                            else {
                                // The title is saved trimmed, so "  Store " is stored as "Store".
                                myDialogCustomer.Customer.Title = control.Text.Trim();
                            }
                            break;
                        case "textBoxFirstName":
                            // The name, CVR, EAN, description, external number and note fields
                            // have no required check. Empty text is stored as an empty string.
                            myDialogCustomer.Customer.Name.FirstName = control.Text.Trim();
                            break;
                        case "textBoxLastName":
                            myDialogCustomer.Customer.Name.LastName = control.Text.Trim();
                            break;
                        case "textBoxCVR":
                            myDialogCustomer.Customer.CVRNumber = control.Text.Trim();
                            break;
                        case "textBoxEAN":
                            myDialogCustomer.Customer.EANNumber = control.Text.Trim();
                            break;
                        case "textBoxDescription":
                            myDialogCustomer.Customer.Description = control.Text.Trim();
                            break;
                        case "textBoxExternalNumber":
                            myDialogCustomer.Customer.ExternalNumber = control.Text.Trim();
                            break;
                        case "textBoxNote":
                            myDialogCustomer.Customer.Note = control.Text.Trim();
                            break;
                        case "comboBoxStatus":
                            // The status combo holds Normal at index 0 and Blocked at index 1, as
                            // filled in BuildForm.
                            var thisStatus = (ComboBox)control;
                            // Status and hidden combos use index 1 for the set state (Blocked,
                            // Yes) and index 0 for normal. This is the reverse of the Yes-first
                            // flag combos on the finance tab.
                            if (thisStatus.SelectedIndex == 1) {
                                myDialogCustomer.Customer.BlockedFlag = true;
                            }
                            else {
                                myDialogCustomer.Customer.BlockedFlag = false;
                            }
                            break;
                        case "comboBoxHidden":
                            var thisHidden = (ComboBox)control;
                            if (thisHidden.SelectedIndex == 1) {
                                myDialogCustomer.Customer.HiddenFlag = true;
                            }
                            else {
                                myDialogCustomer.Customer.HiddenFlag = false;
                            }
                            break;
                    }
                }

                // The finance tab fields are copied in the order the controls were added. The
                // e-mail pair therefore has to be checked again after this loop.
                foreach (Control control in TabControlMain.TabPages[1].Controls) {
                    switch (control.Name) {
                        // A parse failure here does not clear validationOk, so the save goes ahead
                        // with 0.
                        case "textBoxCreditMax":
                                // An unparsable or empty credit limit is saved as 0 without a
                                // message. Typing is already filtered in TextBoxTextChanged.
                                try {
                                    if (control.Text.Trim().Length > 0) {
                                        myDialogCustomer.Customer.CreditMax = Convert.ToDecimal(control.Text);
                                    }
                                    else {
                                        myDialogCustomer.Customer.CreditMax = 0;
                                    }
                                }
                                catch {
                                    myDialogCustomer.Customer.CreditMax = 0;
                                }
                            break;
                        // The result is forced to false again after the loop whenever EnsuranceId
                        // is 0.
                        case "comboBoxEnsuranceFlag":
                            // Only Renter and System logons can set the ensurance flag. For anyone
                            // else it is always saved as false, whatever the combo shows.
                            if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter || CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System) {
                                var thisControl = (ComboBox)control;
                                if (thisControl.SelectedIndex == 0) {
                                    myDialogCustomer.Customer.EnsuranceFlag = true;
                                }
                                else {
                                    myDialogCustomer.Customer.EnsuranceFlag = false;
                                }
                            }
                            else {
                                myDialogCustomer.Customer.EnsuranceFlag = false;
                            }
                            break;
                        // Working days, period invoicing, invoice in advance, notification,
                        // requisition, print and both discount combos all map index 0 to true and
                        // every other index, including -1, to false.
                        case "comboBoxWorkingsDaysFlag":
                            var thisControlWorkingDays = (ComboBox)control;
                            if (thisControlWorkingDays.SelectedIndex == 0) {
                                myDialogCustomer.Customer.WorkingDaysFlag = true;
                            }
                            else {
                                myDialogCustomer.Customer.WorkingDaysFlag = false;
                            }
                            break;
                        case "comboBoxPeriodInvoicing":
                            var thisControlPeriodInvoiceFlag = (ComboBox)control;
                            if (thisControlPeriodInvoiceFlag.SelectedIndex == 0)
                            {
                                myDialogCustomer.Customer.PeriodInvoiceFlag = true;
                            }
                            else
                            {
                                myDialogCustomer.Customer.PeriodInvoiceFlag = false;
                            }
                            break;
                        // Only Renter and System logons write the group back from the combo.
                        case "comboBoxCustomerGroup":
                            // For other logon types the group id is left as loaded from the
                            // server.
                            if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter|| CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System) {
                                var thisControlCustomerGroup = (ComboBox)control;
                                // SelectedIndex is -1 when the combo has no items, for example
                                // when Load found an empty group list and cleared and disabled the
                                // combo. The group id is then saved as 0.
                                if (thisControlCustomerGroup.SelectedIndex > -1) {
                                    // The index maps directly into CustomerGroups because the
                                    // combo was filled from that array in the same order.
                                    myDialogCustomer.Customer.CustomerGroupId = myDialogCustomer.CustomerGroups[thisControlCustomerGroup.SelectedIndex].Id;
                                }
                                else {
                                    myDialogCustomer.Customer.CustomerGroupId = 0;
                                }
                            }
                            break;
                        // The payment method id is taken from the array entry at the combo's
                        // index, which lines up because Load filled the combo from PaymentMethods
                        // in the same order.
                        case "comboBoxPaymentMethod":
                            var thisControlPaymentMethod = (ComboBox)control;
                            if (thisControlPaymentMethod.SelectedIndex > -1) {
                                // Worked example: PaymentMethods with ids 4, 9 and 12 and the
                                // combo at index 1 stores 9.
                                var thisPaymentMethodElement = myDialogCustomer.PaymentMethods[thisControlPaymentMethod.SelectedIndex];
                                myDialogCustomer.Customer.PaymentMethod.ElementId = thisPaymentMethodElement.ElementId;
                            }
                            else {
                                myDialogCustomer.Customer.PaymentMethod.ElementId = 0;
                            }
                            // A payment method is required. An empty selection becomes id 0 and
                            // fails validation.
                            if (myDialogCustomer.Customer.PaymentMethod.ElementId == 0) {
                                validationOk = false;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationPaymentMethod"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                            break;
                        // Tax codes are mapped from the combo index into TaxCodes, exactly as
                        // payment methods are.
                        case "comboBoxTaxCode":
                            var thisControlTaxCode = (ComboBox)control;
                            if (thisControlTaxCode.SelectedIndex > -1) {
                                var thisTaxCodeElement = myDialogCustomer.TaxCodes[thisControlTaxCode.SelectedIndex];
                                myDialogCustomer.Customer.TaxCode.ElementId = thisTaxCodeElement.ElementId;
                            }
                            else {
                                myDialogCustomer.Customer.TaxCode.ElementId = 0;
                            }
                            // A tax code is required, in the same way as the payment method.
                            if (myDialogCustomer.Customer.TaxCode.ElementId == 0) {
                                validationOk = false;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationTaxCode"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                            break;
                        // Other logons keep the EnsuranceId that was loaded. Their ensurance flag
                        // was already forced to false above.
                        case "comboBoxEnsurance":
                            if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter|| CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System) {
                                var thisControlEnsurance = (ComboBox)control;
                                // An empty Ensurances list leaves the combo with no items at index
                                // -1, so id 0 is stored.
                                if (thisControlEnsurance.SelectedIndex > -1) {
                                    var thisEnsuranceElement = myDialogCustomer.Ensurances[thisControlEnsurance.SelectedIndex];
                                    myDialogCustomer.Customer.EnsuranceId = thisEnsuranceElement.Id;
                                }
                                else {
                                    myDialogCustomer.Customer.EnsuranceId = 0;
                                }
                            }
                            break;
                        // The invoice-in-advance flag is read with the same Yes-at-index-0 rule as
                        // the other flag combos.
                        case "comboBoxInvoiceInAdvanceFlag":
                            var thisControlInvoiceInAdvanceFlag = (ComboBox)control;
                            if (thisControlInvoiceInAdvanceFlag.SelectedIndex == 0)
                            {
                                myDialogCustomer.Customer.InvoiceInAdvanceFlag = true;
                            }
                            else
                            {
                                myDialogCustomer.Customer.InvoiceInAdvanceFlag = false;
                            }
                            break;
                        case "textBoxInvoiceInAdvancePeriod":
                            // The period was filtered to whole numbers while typing, but an
                            // unparsable value here throws into the outer catch, reported as
                            // 105011, and nothing is sent.
                            if (control.Text.Trim().Length > 0)
                            {
                                // An empty period is saved as 0, and the period type is always set
                                // to Customer.
                                myDialogCustomer.Customer.InvoiceInAdvancePeriod = Convert.ToDecimal(control.Text.Trim());
                            }
                            else
                            {
                                myDialogCustomer.Customer.InvoiceInAdvancePeriod = 0;
                            }
                            myDialogCustomer.Customer.InvoiceInAdvancePeriodType = EnumInvoiceInAdvancePeriodTypes.Customer;
                            break;
                        // The not-returned-on-time notification flag follows the Yes-first index
                        // rule.
                        case "comboBoxSendUserNotificationNotReturnedOnTimeFlag":
                            var thisControlSendUserNotificationNotReturnedOnTimeFlag = (ComboBox)control;
                            if (thisControlSendUserNotificationNotReturnedOnTimeFlag.SelectedIndex == 0)
                            {
                                myDialogCustomer.Customer.SendUserNotificationNotReturnedOnTimeFlag = true;
                            }
                            else
                            {
                                myDialogCustomer.Customer.SendUserNotificationNotReturnedOnTimeFlag = false;
                            }
                            break;
                        case "comboBoxRequisitionNumberRequiredFlag":
                            var thisControlRequisitionNumberRequiredFlag = (ComboBox)control;
                            if (thisControlRequisitionNumberRequiredFlag.SelectedIndex == 0)
                            {
                                myDialogCustomer.Customer.RequisitionNumberRequiredFlag = true;
                            }
                            else
                            {
                                myDialogCustomer.Customer.RequisitionNumberRequiredFlag = false;
                            }
                            break;
                        case "comboBoxPrintInvoiceFlag":
                            var thisControlPrintInvoiceFlag = (ComboBox)control;
                            if (thisControlPrintInvoiceFlag.SelectedIndex == 0)
                            {
                                myDialogCustomer.Customer.PrintInvoiceFlag = true;
                            }
                            else
                            {
                                myDialogCustomer.Customer.PrintInvoiceFlag = false;
                            }
                            break;
                        case "comboBoxUseDiscountCustomerFlag":
                            var thisUseDiscountCustomerFlag = (ComboBox)control;
                            if (thisUseDiscountCustomerFlag.SelectedIndex == 0) {
                                myDialogCustomer.Customer.UseDiscountCustomerFlag = true;
                            }
                            else {
                                myDialogCustomer.Customer.UseDiscountCustomerFlag = false;
                            }
                            break;
                        case "comboBoxUseDiscountPeriodFlag":
                            var thisUseDiscountPeriodFlag = (ComboBox)control;
                            if (thisUseDiscountPeriodFlag.SelectedIndex == 0) {
                                myDialogCustomer.Customer.UseDiscountPeriodFlag = true;
                            }
                            else {
                                myDialogCustomer.Customer.UseDiscountPeriodFlag = false;
                            }
                            break;
                        // The rule is read even while the combo is disabled, so the stored rule
                        // keeps whatever the combo shows.
                        case "comboBoxCustomerDiscountRule":
                            var thisCustomerDiscountRule = (ComboBox)control;
                            if (thisCustomerDiscountRule.SelectedIndex == 0)
                            {
                                // Index 0 maps to Highest, matching the first item added in
                                // BuildForm and the index Load and the customer-type button set
                                // for Highest.
                                myDialogCustomer.Customer.CustomerDiscountRule = EnumCustomerDiscountRules.Highest;
                            }
                            else if (thisCustomerDiscountRule.SelectedIndex == 1)
                            {
                                myDialogCustomer.Customer.CustomerDiscountRule = EnumCustomerDiscountRules.Lowest;
                            }
                            else if (thisCustomerDiscountRule.SelectedIndex == 2)
                            {
                                myDialogCustomer.Customer.CustomerDiscountRule = EnumCustomerDiscountRules.CustomerDiscountFirst;
                            }
                            else if (thisCustomerDiscountRule.SelectedIndex == 3)
                            {
                                myDialogCustomer.Customer.CustomerDiscountRule = EnumCustomerDiscountRules.SummarizeAll;
                            }
                            else
                            {
                                // Any index outside 0..3, including -1 for no selection, is stored
                                // as NotDefined.
                                myDialogCustomer.Customer.CustomerDiscountRule = EnumCustomerDiscountRules.NotDefined;
                            }
                            break;
                        // The e-mail target is trimmed before it is tested and stored.
                        case "textBoxEmailInvoiceTo":
                            if (control.Text.Trim().Length>0)
                            {
                                // A non-empty address must pass ClientUtility.ValidateEmail. An
                                // invalid address is not copied, so the customer keeps its
                                // previous EmailInvoiceTo.
                                if (ClientUtility.ValidateEmail(control.Text.Trim())) {
                                    myDialogCustomer.Customer.EmailInvoiceTo = control.Text.Trim();
                                } else {
                                    validationOk = false;
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationEmailInvoiceTo"), 
                                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                // Clearing the box clears the address on the customer, which the
                                // check after this loop then rejects if e-mail invoicing is on.
                                myDialogCustomer.Customer.EmailInvoiceTo = string.Empty;
                            }
                            break;
                        // The e-mail invoice flag is Yes at index 0. BuildForm preselects No at
                        // index 1 for it.
                        case "comboBoxUseEmailInvoiceFlag":
                            var thisControlUseEmailInvoice = (ComboBox)control;
                            if (thisControlUseEmailInvoice.SelectedIndex == 0)
                            {
                                myDialogCustomer.Customer.UseEmailInvoice = true;
                            }
                            else
                            {
                                myDialogCustomer.Customer.UseEmailInvoice = false;
                            }
                            break;
                    }
                }
                // E-mail invoicing needs a target address. The check runs after the loop because
                // the flag and the address are read from separate controls in unknown order.
                if (validationOk  && myDialogCustomer.Customer.UseEmailInvoice  && string.IsNullOrEmpty(myDialogCustomer.Customer.EmailInvoiceTo)) {
                    // This check runs only when every earlier check passed, so its message appears
                    // on its own once the other errors have been fixed.
                    validationOk = false;
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationEmailInvoiceToNotGiven"),
                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Hvis der ikke er valgt nogle ansvarsforhold skal der sættes nogle defeaults
                if (myDialogCustomer.Customer.EnsuranceId == 0) {  myDialogCustomer.Customer.EnsuranceFlag=false;  }

                // Nothing below runs unless every check passed. The relation, address and bank
                // values are copied only on this path.
                if (validationOk) {
                    // A wait cursor is shown during the server call. Every exit below resets it to
                    // the default.
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    // Updatere relationer
                    if (userControlRelation1.Relations != null) {
                        // Relations are copied field by field into new Relation objects, not
                        // shared with the user control, so later edits in the control do not
                        // change the array being sent.
                        myDialogCustomer.Customer.Relations = new Relation[userControlRelation1.Relations.Length];
                        // A null Relations array in the user control leaves the customer's
                        // relations as they were loaded.
                        for (var i = 0; i < userControlRelation1.Relations.Length; i++) {
                            var thisRelation = userControlRelation1.Relations[i];
                            var thisCustomerRelation = new Relation();
                            thisCustomerRelation.ElementId = thisRelation.ElementId;
                            thisCustomerRelation.ElementNumber = thisRelation.ElementNumber;
                            thisCustomerRelation.Title = thisRelation.Title;
                            thisCustomerRelation.PrimaryObjectId = thisRelation.PrimaryObjectId;
                            thisCustomerRelation.PrimaryObjectNumber = thisRelation.PrimaryObjectNumber;
                            thisCustomerRelation.PrimaryObjectTitle = thisRelation.PrimaryObjectTitle;
                            thisCustomerRelation.PrimaryObjectType = thisRelation.PrimaryObjectType;
                            thisCustomerRelation.PrimaryFatherObjectId = thisRelation.PrimaryFatherObjectId;
                            thisCustomerRelation.PrimaryFatherObjectType = thisRelation.PrimaryFatherObjectType;
                            thisCustomerRelation.SecondaryObjectId = thisRelation.SecondaryObjectId;
                            thisCustomerRelation.SecondaryObjectNumber = thisRelation.SecondaryObjectNumber;
                            thisCustomerRelation.SecondaryObjectTitle = thisRelation.SecondaryObjectTitle;
                            thisCustomerRelation.SecondaryObjectType = thisRelation.SecondaryObjectType;
                            thisCustomerRelation.SecondaryFatherObjectId = thisRelation.SecondaryFatherObjectId;
                            thisCustomerRelation.SecondaryFatherObjectType = thisRelation.SecondaryFatherObjectType;
                            thisCustomerRelation.RelationType = thisRelation.RelationType;
                            thisCustomerRelation.BlockedFlag = thisRelation.BlockedFlag;
                            thisCustomerRelation.ClosedFlag = thisRelation.ClosedFlag;
                            thisCustomerRelation.DeletedFlag = thisRelation.DeletedFlag;
                            thisCustomerRelation.HiddenFlag = thisRelation.HiddenFlag;
                            thisCustomerRelation.Created = thisRelation.Created;
                            thisCustomerRelation.CreatedBy = thisRelation.CreatedBy;
                            thisCustomerRelation.CreatedString = thisRelation.CreatedString;
                            thisCustomerRelation.CreatedByString = thisRelation.CreatedByString;
                            thisCustomerRelation.LastModified = thisRelation.LastModified;
                            thisCustomerRelation.LastModifiedBy = thisRelation.LastModifiedBy;
                            thisCustomerRelation.LastModifiedString = thisRelation.LastModifiedString;
                            thisCustomerRelation.LastModifiedByString = thisRelation.LastModifiedByString;
                            thisCustomerRelation.ExternalNumber = thisRelation.ExternalNumber;
                            thisCustomerRelation.ActiveAdmUserId = thisRelation.ActiveAdmUserId;
                            // Each copy is placed at the same index, so the order of the relations
                            // is kept.
                            myDialogCustomer.Customer.Relations[i] = thisCustomerRelation;
                        }
                    }

                    // A saved customer is always sent as not closed.
                    myDialogCustomer.Customer.ClosedFlag = false;
                    // The address fields are written into the Address object already on the
                    // customer, replacing the values that were loaded from the server.
                    myDialogCustomer.Customer.Address.Address1 = userControlAddress1.Address1;
                    myDialogCustomer.Customer.Address.Address2 = userControlAddress1.Address2;
                    myDialogCustomer.Customer.Address.ZipCode.ElementId = userControlAddress1.ZipcodeId;
                    myDialogCustomer.Customer.Address.ZipCode.Title = userControlAddress1.City;
                    myDialogCustomer.Customer.Address.Country.ElementId = userControlAddress1.CountryId;
                    myDialogCustomer.Customer.Address.Phone = userControlAddress1.Phone;
                    myDialogCustomer.Customer.Address.Fax = userControlAddress1.Fax;
                    myDialogCustomer.Customer.Address.Mobile = userControlAddress1.Mobile;
                    myDialogCustomer.Customer.Address.Email = userControlAddress1.Email;
                    myDialogCustomer.Customer.Address.Homepage = userControlAddress1.Homepage;
                    myDialogCustomer.Customer.Address.Contact = userControlAddress1.Contact;
                    // The bank fields are written into the existing BankAccount object from the
                    // six values of the bank user control.
                    myDialogCustomer.Customer.BankAccount.PrimaryBankRegistrationNumber = userControlBankAccount1.PrimaryRegNumber;
                    myDialogCustomer.Customer.BankAccount.PrimaryBankAccountNumber = userControlBankAccount1.PrimaryAccountNumber;
                    myDialogCustomer.Customer.BankAccount.PrimaryBankTitle = userControlBankAccount1.PrimaryTitle;
                    myDialogCustomer.Customer.BankAccount.SecondaryBankRegistrationNumber = userControlBankAccount1.SecondaryRegNumber;
                    myDialogCustomer.Customer.BankAccount.SecondaryBankAccountNumber = userControlBankAccount1.SecondaryAccountNumber;
                    myDialogCustomer.Customer.BankAccount.SecondaryBankTitle = userControlBankAccount1.SecondaryTitle;
                    // The logged-on user's id is sent as the active admin user with the update.
                    myDialogCustomer.Customer.ActiveAdmUserId = CurrentLogonInfo.LogonId;
                    // This inner try catches only SOAP faults from the update. Any other exception
                    // reaches the outer catch and is reported as 105011.
                    try {
                        // A positive return value is the stored id; for a new customer this is its
                        // new id. Attachments are saved only after the customer exists, because
                        // they are filed under that id.
                        ElementId=CurrentLogonInfo.WsNh.UpdateCustomer(myDialogCustomer.Customer, true, CurrentLogonInfo.UniqueHandle );
                        // A return of 0 or less skips the attachment save, but the dialog still
                        // continues below to set SelectedOkFlag and close.
                        if (ElementId > 0) {
                            // The number and title are published on the form's properties so the
                            // caller can refresh its list after the dialog closes.
                            ElementNumber = myDialogCustomer.Customer.ElementNumber;
                            ElementTitle = myDialogCustomer.Customer.Title;

                            // Attachments are saved with the id just returned, so a new customer's
                            // attachments are filed under the new id.
                            DataSaveAttachments(EnumObjectTypes.Customer, ElementId);
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException ex) {
                        // The server puts a status code in the detail Message, optionally followed
                        // by ';' and extra data. Only InvalidLogon reads the second part,
                        // statusCode[1], as the name to show. The Load and search handlers compare
                        // the whole text instead.
                        var statusCode = ex.Detail["Message"].InnerText.Split(';');
                        // The cursor is reset before any message is shown, so the message box does
                        // not appear under a wait cursor.
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        // Worked example: a Message of "InvalidLogon;name" splits into
                        // "InvalidLogon" and "name". A Message without ';' gives a single element,
                        // which is enough for every case except InvalidLogon.
                        switch (statusCode[0]) {
                            case "SystemClosed":
                                MessageBox.Show(
                                    CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                    CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(
                                    CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                    CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                break;
                            case "ObjectLocked":
                                MessageBox.Show(
                                    CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
                                    CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            // "Error" and "SavingToDatabaseException" share one generic message:
                            // the customer object title followed by the update-failed text.
                            case "Error":
                            case "SavingToDatabaseException":
                                MessageBox.Show(
                                    CurrentLogonInfo.GeneralResources.ObjectCustomerTitle + " " +
                                    CurrentLogonInfo.GeneralResources.MessageErrorUpdateText,
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "UpdateNotAllowedException":
                                MessageBox.Show(
                                    LocalResourceManager.GetString("messageErrorUpdateNotAllowed"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidAddressId":
                                MessageBox.Show(
                                    LocalResourceManager.GetString("messageErrorInvalidAddress"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                break;
                            case "InvalidBankAccountId":
                                MessageBox.Show(
                                    LocalResourceManager.GetString("messageErrorInvalidBankAccount"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                break;
                            case "InvalidCurrencyId":
                                MessageBox.Show(
                                    LocalResourceManager.GetString("messageErrorInvalidCurrency"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                break;
                            case "InvalidOpeningHoursStandardId":
                                MessageBox.Show(
                                    LocalResourceManager.GetString("messageErrorInvalidOpeningHoursStandard"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                break;
                            case "InvalidPaymentMethodId":
                                MessageBox.Show(
                                    LocalResourceManager.GetString("messageErrorInvalidPaymentMethod"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                break;
                            case "InvalidTaxCodeId":
                                MessageBox.Show(
                                    LocalResourceManager.GetString("messageErrorInvalidTaxCode"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                break;
                            case "InvalidEnsuranceId":
                                MessageBox.Show(
                                    LocalResourceManager.GetString("messageErrorInvalidEnsurance"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                break;
                            case "ElementNumberAllreadyExist":
                                MessageBox.Show(
                                    LocalResourceManager.GetString("messageErrorElementNumberAllreadyExist"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidPassword":
                                MessageBox.Show(
                                    LocalResourceManager.GetString("messageErrorInvalidPassword"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidLogon":
                                MessageBox.Show(
                                    LocalResourceManager.GetString("messageErrorInvalidLogon") + " '" + statusCode[1] + "' " +
                                    LocalResourceManager.GetString("messageErrorInvalidLogon2"),
                                    "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "NoCustomerProfile":
                                MessageBox.Show(
                                    LocalResourceManager.GetString("messageErrorNoCustomerProfile"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            // Any status code not listed above, including an empty Message, shows
                            // the generic unknown-error message.
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                break;
                        }
                        // After a server error the dialog stays open with the entered data, so the
                        // user can correct it and press OK again.
                        return;
                    }

                    // SelectedOkFlag is set before Close so the caller can read it once the dialog
                    // has closed.
                    SelectedOkFlag = true;
                    // The cursor is reset before Close. Close raises Closing, which unlocks an
                    // existing record on the server.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    Close();
                }
                // On failed validation nothing is sent. Only the cursor is reset and the dialog
                // stays open.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex) {
                // Unexpected errors also leave the dialog open. Only the cursor is reset before
                // the error is shown.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                ShowGeneralError("105011", ex);
            }
        }

        /// <summary>
        /// Cancel asks to save only when ModifiedFlag is set. An untouched dialog closes at once.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e) {
            try {
                // The flag is cleared first, so any close that does not go through a successful OK
                // reports "not saved" to the caller.
                SelectedOkFlag = false;
                if (ModifiedFlag) {
                    // Yes saves, No discards and closes, and Cancel in the prompt keeps editing.
                    var dialogResult = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes) {
                        // Yes saves through the OK path. If validation or the save fails the
                        // dialog stays open; Cancel in the prompt also leaves it open.
                        buttonOk_Click(sender, e);
                    }
                    else if (dialogResult == DialogResult.No) {
                        // The unsaved changes are discarded. They lived only in myDialogCustomer
                        // and the controls.
                        Close();
                    }
                }
                else {
                    Close();
                }
            }
            catch (Exception ex) {
                ShowGeneralError("105012", ex);
            }
        }

        /// <summary>
        /// Runs on every close, whether from OK, Cancel, the window's close box or Close inside the
        /// Load handler.
        /// </summary>
        private void Form_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Only an existing record is unlocked. A new customer, with ElementId 0, was never
                // locked. The server call runs on every close, including cancel.
                if (myDialogCustomer != null && myDialogCustomer.Customer.ElementId > 0) {
                    // The id is read from the loaded customer object, not from the form's
                    // ElementId property that buttonOk_Click updates.
                    CurrentLogonInfo.WsNh.UnLockCustomer( myDialogCustomer.Customer.ElementId, CurrentLogonInfo.UniqueHandle);
                }
            }
            catch (Exception ex) {
                // An unlock error is reported, but e.Cancel is never set, so the dialog still
                // closes.
                ShowGeneralError("105013", ex);
            }
        }

        /// <summary>
        /// Builds the form, loads the customer from the server and fills every control. It then
        /// applies the central-register rights and the logon-type restrictions, and only at the end
        /// sets LoadingFinished and shows the form. An early Close here still raises Closing, which
        /// is why Form_Closing checks myDialogCustomer for null.
        /// </summary>
        private void FormCustomerDetail_Load(object sender, EventArgs e) {
            try {
                SetResources();

                // A System partner may only open an existing customer. With ElementId 0 the form
                // closes before anything is built or fetched.
                if (ElementId == 0 && CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System) {
                    // The form closes before BuildForm runs, so no controls or tabs exist and
                    // myDialogCustomer stays null.
                    Close();
                    return;
                }

                // j holds the tab index used by the fill loops below: 0 for the general tab, then
                // 1 for the finance tab from the payment methods on.
                int j = 0;
                // Cleared when a required lookup list (countries, payment methods or tax codes) is
                // empty. The later fill blocks test it and are skipped.
                bool initOk = true;
                this.Cursor = Cursors.WaitCursor;
                // The form is hidden and layout suspended while it is built and filled. Every
                // early exit below must resume layout and show the form again before showing a
                // message.
                this.SuspendLayout();
                this.Visible = false;

                // BuildForm must run before any data is filled in, because the filling code finds
                // controls by name on tab pages that BuildForm creates.
                BuildForm();
                UpdateForm();

                // This inner try handles SOAP faults from GetDialogCustomer. Other exceptions go
                // to the outer catch, reported as 105001.
                try {
                    // The dialog data bundles the customer with all lookup lists. A SOAP fault
                    // here closes the form without showing it.
                    myDialogCustomer = CurrentLogonInfo.WsNh.GetDialogCustomer(ElementId, (int)CurrentLogonInfo.BusinessPartnerType, CurrentLogonInfo.BusinessPartnerId,true , 0, CurrentLogonInfo.UniqueHandle);
                    // Kunde skal starte med at have kunden selv som associeret adminbusiness partner
                    myDialogCustomer.Customer.AssociatedBusinessPartnerId = CurrentLogonInfo.BusinessPartnerId;
                    // Both values are overwritten on every load, for existing customers too, so OK
                    // always sends the current logon as the associated partner.
                    myDialogCustomer.Customer.AssociatedBusinessPartnerType = (int)CurrentLogonInfo.BusinessPartnerType;

                    #region CentralCustomerRegister

                    // The central-register rules apply only to Renter logons. Other partner types
                    // skip this block and keep full edit rights here.
                    if (myDialogCustomer.CentralCustomerRegisterFlag && (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)) {
                        // For a Renter logon on a central-register system, creating and modifying
                        // are separate rights. The create check applies to a new customer with
                        // ElementId 0.
                        if (ElementId == 0) {
                            // A renter with no create right gets a message and the dialog closes.
                            // Layout, visibility and cursor are restored first because the load
                            // began with SuspendLayout, Visible = false and a wait cursor.
                            if (!myDialogCustomer.AllowRenterToCreateCustomerFlag) {
                                this.ResumeLayout(false);
                                this.Visible = true;
                                this.Cursor = Cursors.Default;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorCentralCustomerCreatePermission"));
                                Close();
                                return;
                            }
                        }
                        else {
                            // Modify rights are checked only for an existing customer. The
                            // controls were already created by BuildForm, so they can be disabled
                            // here.
                            if (!myDialogCustomer.AllowRenterToModifyCustomerFlag) {
                                // Without the modify right, every control on every tab is
                                // disabled, and so is OK.
                                foreach (TabPage tabPage in TabControlMain.TabPages) {
                                    foreach (Control control in tabPage.Controls) {
                                        control.Enabled = false;
                                    }
                                }
                                // OK is disabled together with the controls, so a read-only
                                // customer can only be cancelled.
                                ButtonOk.Enabled = false; 
                                // The note-only right re-enables just textBoxNote and OK. Saving
                                // still goes through the full buttonOk_Click path, so the other
                                // fields are sent back with the values loaded into them.
                                if (myDialogCustomer.AllowRenterToModifyCustomerNoteFlag) {
                                    // Kan redigere "Note" feltet
                                    foreach (Control control in TabControlMain.TabPages[0].Controls) {
                                        if (control.Name == "textBoxNote") {
                                            control.Enabled = true;
                                        }
                                    }
                                    ButtonOk.Enabled = true; 
                                }
                            }
                        }
                    }

                    #endregion CentralCustomerRegister

                    // Worked example: ElementNumber "1001" and title "Main Street" give a caption
                    // of the DialogTitle text followed by ": 1001, Main Street".
                    if (ElementId > 0) {
                        ElementNumber = myDialogCustomer.Customer.ElementNumber;
                        ElementTitle = myDialogCustomer.Customer.Title;
                        this.Text = LocalResourceManager.GetString("DialogTitle") + ": " + ElementNumber + ", " + ElementTitle;
                    }
                    else {
                        this.Text = LocalResourceManager.GetString("DialogTitleNew");
                    }

                    // Show an info bar if the customer is deleted, blocked, hidden or credit max exceeded
                    if (myDialogCustomer.Customer.DeletedFlag) {
                        // Only one info bar is shown, in priority order: deleted, then blocked,
                        // then hidden, then credit max. The third argument picks the icon index in
                        // imageListIconsHeader.
                        ShowInfoBar(LocalResourceManager.GetString("messageCustomerDeleted"), imageListIconsHeader, 1);
                    }
                    else if (myDialogCustomer.Customer.BlockedFlag) {
                        ShowInfoBar(LocalResourceManager.GetString("messageCustomerBlocked"), imageListIconsHeader, 2);
                    }
                    else if (myDialogCustomer.Customer.HiddenFlag) {
                        ShowInfoBar(LocalResourceManager.GetString("messageCustomerHidden"), imageListIconsHeader, 3);
                    }
                    else if (myDialogCustomer.Customer.CreditMax > 0 && myDialogCustomer.Customer.Balance < -myDialogCustomer.Customer.CreditMax) {
                        // Worked example: a CreditMax of 5000 and a Balance of -6000 show the bar,
                        // because -6000 < -5000, while -4000 does not. A CreditMax of 0 never
                        // shows it.
                        ShowInfoBar(LocalResourceManager.GetString("messageCustomerCreditMax"), imageListIconsHeader, 4);
                    }

                    j = 0;
                    // Filling by name means every switch case needs a control created by BuildForm
                    // with exactly that name. A misspelled name is silently skipped.
                    foreach (Control control in TabControlMain.TabPages[j].Controls) {
                        switch (control.Name) {
                            case "textBoxNumber":
                                control.Text = myDialogCustomer.Customer.ElementNumber;
                                break;
                            case "textBoxTitle":
                                control.Text = myDialogCustomer.Customer.Title;
                                break;
                            case "textBoxFirstName":
                                control.Text = myDialogCustomer.Customer.Name.FirstName;
                                break;
                            case "textBoxLastName":
                                control.Text = myDialogCustomer.Customer.Name.LastName;
                                break;
                            case "textBoxCVR":
                                control.Text = myDialogCustomer.Customer.CVRNumber;
                                break;
                            case "textBoxEAN":
                                control.Text = myDialogCustomer.Customer.EANNumber;
                                break;
                            case "textBoxDescription":
                                // The server text uses bare '\n'. A multiline TextBox needs "\r\n"
                                // to show line breaks.
                                control.Text = myDialogCustomer.Customer.Description.Replace("\n", "\r\n");
                                break;
                            case "textBoxExternalNumber":
                                control.Text = myDialogCustomer.Customer.ExternalNumber;
                                break;
                            case "labelAssociatedBusinessPartner":
                                control.Text = myDialogCustomer.Customer.AssociatedBusinessPartnerTitle;
                                break;
                            // Blocked is shown at index 1, using the Normal-first order that
                            // buttonOk_Click reads back.
                            case "comboBoxStatus":
                                var thisStatus = (ComboBox)control;
                                if (myDialogCustomer.Customer.BlockedFlag) {
                                    thisStatus.SelectedIndex = 1;
                                }
                                else {
                                    thisStatus.SelectedIndex = 0;
                                }
                                break;
                            // Hidden uses the same No-first order as the status combo.
                            case "comboBoxHidden":
                                var thisHidden = (ComboBox)control;
                                if (myDialogCustomer.Customer.HiddenFlag) {
                                    thisHidden.SelectedIndex = 1;
                                }
                                else {
                                    thisHidden.SelectedIndex = 0;
                                }
                                break;
                            case "textBoxNote":
                                control.Text = myDialogCustomer.Customer.Note.Replace("\n", "\r\n");
                                break;
                        }
                    }

                    // Without any countries the address control cannot work, so an empty list
                    // stops the load and closes the dialog.
                    if (myDialogCustomer.Countries.Length > 0) {
                        // The country list is sized first, and each slot is then filled by index
                        // with the id and title from Countries.
                        userControlAddress1.InitializeCountryList(myDialogCustomer.Countries.Length);
                        for (var y = 0; y < myDialogCustomer.Countries.Length; y++) {
                            var thisCountry = myDialogCustomer.Countries[y];
                            userControlAddress1.CountryList[y].Id = thisCountry.ElementId;
                            userControlAddress1.CountryList[y].Title = thisCountry.Title;
                        }
                        // The country combo is filled before CountryId is set so the selection can
                        // be found, then refreshed again after the address values are in place.
                        userControlAddress1.UpdateComboBoxCountry();

                        // These address values are written after the first UpdateComboBoxCountry,
                        // so CountryId can be matched against the filled combo.
                        userControlAddress1.Address1 = myDialogCustomer.Customer.Address.Address1;
                        userControlAddress1.Address2 = myDialogCustomer.Customer.Address.Address2;
                        userControlAddress1.ZipcodeId = myDialogCustomer.Customer.Address.ZipCode.ElementId;
                        userControlAddress1.Zipcode = myDialogCustomer.Customer.Address.ZipCode.ElementNumber;
                        userControlAddress1.City = myDialogCustomer.Customer.Address.ZipCode.Title;
                        userControlAddress1.CountryId = myDialogCustomer.Customer.Address.Country.ElementId;
                        userControlAddress1.Phone = myDialogCustomer.Customer.Address.Phone;
                        userControlAddress1.Fax = myDialogCustomer.Customer.Address.Fax;
                        userControlAddress1.Mobile = myDialogCustomer.Customer.Address.Mobile;
                        userControlAddress1.Email = myDialogCustomer.Customer.Address.Email;
                        userControlAddress1.Homepage = myDialogCustomer.Customer.Address.Homepage;
                        userControlAddress1.Contact = myDialogCustomer.Customer.Address.Contact;
                        // The second refresh shows the country that belongs to the CountryId just
                        // set.
                        userControlAddress1.UpdateComboBoxCountry();
                    }
                    else {
                        // After this Close, initOk only guards the blocks that test it. The
                        // relation, attachment, history and access-control code below still runs,
                        // and LoadingFinished is still set.
                        this.ResumeLayout(false);
                        this.Visible = true;
                        MessageBox.Show(LocalResourceManager.GetString("messageErrorCountries"));
                        initOk = false;
                        Close();
                    }

                    // From here on the fill loops work on the finance tab, index 1.
                    j = 1;
                    if (initOk) {
                        #region PaymentMethod

                        // An empty payment-method list ends the load, because saving requires a
                        // payment method.
                        if (myDialogCustomer.PaymentMethods.Length > 0) {
                            foreach (Control control in TabControlMain.TabPages[j].Controls) {
                                switch (control.Name) {
                                    case "comboBoxPaymentMethod":
                                        var thisControlPaymentMethod = (ComboBox)control;
                                        // The items are cleared before filling, so combo index i
                                        // always means PaymentMethods[i], the mapping
                                        // buttonOk_Click relies on.
                                        thisControlPaymentMethod.Items.Clear();

                                        foreach (var myPaymentMethodElement in myDialogCustomer.PaymentMethods) {
                                            var thisPaymentMethod = myPaymentMethodElement;
                                            thisControlPaymentMethod.Items.Add(thisPaymentMethod.Title);
                                        }

                                        // For a new customer, or one without a method, the first
                                        // entry is preselected. If the stored id is not in the
                                        // list, the combo keeps the index it had before.
                                        if (myDialogCustomer.Customer.PaymentMethod.ElementId > 0) {
                                            for (var i = 0; i < myDialogCustomer.PaymentMethods.Length; i++) {
                                                var thisPaymentMethod = myDialogCustomer.PaymentMethods[i];
                                                // The loop does not stop at the first match. If ids
                                                // repeat, the last matching index is selected.
                                                if (thisPaymentMethod.ElementId == myDialogCustomer.Customer.PaymentMethod.ElementId) {
                                                    thisControlPaymentMethod.SelectedIndex = i;
                                                }
                                            }
                                        }
                                        else {
                                            thisControlPaymentMethod.SelectedIndex = 0;
                                        }
                                        break;
                                }
                            }
                        }
                        else {
                            this.ResumeLayout(false);
                            this.Visible = true;
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorPaymentMethods"));
                            initOk = false;
                            Close();
                        }

                        #endregion PaymentMethod
                    }

                    #region TaxCode

                    // Skipped when the country or payment-method checks already failed and closed
                    // the form.
                    if (initOk) {
                        if (myDialogCustomer.TaxCodes.Length > 0) {
                            foreach (Control control in TabControlMain.TabPages[j].Controls) {
                                if (control.Name == "comboBoxTaxCode") {
                                    var thisControlTaxCode = (ComboBox)control;
                                    thisControlTaxCode.Items.Clear();
                                    foreach (var myTaxCodeElement in myDialogCustomer.TaxCodes) {
                                        var thisTaxCode = myTaxCodeElement;
                                        thisControlTaxCode.Items.Add(thisTaxCode.Title);
                                    }

                                    // The same rules apply to tax codes: the list must be
                                    // non-empty, and the first entry is used when no code is
                                    // stored.
                                    if (myDialogCustomer.Customer.TaxCode.ElementId != 0) {
                                        // Worked example: TaxCodes with ids 2 and 5 and a stored
                                        // id of 5 select index 1. A stored id of 7 leaves the
                                        // default selection from BuildForm.
                                        for (var i = 0; i < myDialogCustomer.TaxCodes.Length; i++) {
                                            var thisTaxCode = myDialogCustomer.TaxCodes[i];
                                            if (thisTaxCode.ElementId == myDialogCustomer.Customer.TaxCode.ElementId) {
                                                thisControlTaxCode.SelectedIndex = i;
                                            }
                                        }
                                    }
                                    else {
                                        thisControlTaxCode.SelectedIndex = 0;
                                    }
                                }
                            }
                        }
                        else {
                            this.ResumeLayout(false);
                            this.Visible = true;
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorTaxCodes"));
                            initOk = false;
                            Close();
                        }
                    }

                    #endregion TaxCode

                    #region InvoiceInAdvanceFlag

                    // The invoice-in-advance combo and the period box are filled in one pass over
                    // the finance tab.
                    if (initOk) {
                        foreach (Control control in TabControlMain.TabPages[j].Controls) {
                            if (control.Name == "comboBoxInvoiceInAdvanceFlag") {
                                var thisControlInvoiceInAdvanceFlag = (ComboBox)control;
                                if (myDialogCustomer.Customer.InvoiceInAdvanceFlag) {
                                    thisControlInvoiceInAdvanceFlag.SelectedIndex = 0;
                                }
                                else {
                                    thisControlInvoiceInAdvanceFlag.SelectedIndex = 1;
                                }
                            }
                            else if (control.Name=="textBoxInvoiceInAdvancePeriod"){
                                // The period is shown rounded to whole units. For example 2.6
                                // shows as 3, and the rounded value is what gets saved back.
                                control.Text = decimal.Round(myDialogCustomer.Customer.InvoiceInAdvancePeriod, 0).ToString();
                                // The period type is also set when saving, so it is Customer both
                                // in the loaded object and in what is sent.
                                myDialogCustomer.Customer.InvoiceInAdvancePeriodType = EnumInvoiceInAdvancePeriodTypes.Customer;
                            }
                        }
                    }

                    #endregion InvoiceInAdvanceFlag

                    #region EnsuranceFlag

                    // Only Renter and System logons see the stored ensurance flag. For others the
                    // combo keeps BuildForm's default of Yes but is disabled.
                    if (initOk) {
                        foreach (Control control in TabControlMain.TabPages[j].Controls) {
                            if (control.Name == "comboBoxEnsuranceFlag") {
                                if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter || CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System) {
                                    var thisControlEnsuranceFlag = (ComboBox)control;
                                    if (myDialogCustomer.Customer.EnsuranceFlag) {
                                        thisControlEnsuranceFlag.SelectedIndex = 0;
                                    }
                                    else {
                                        thisControlEnsuranceFlag.SelectedIndex = 1;
                                    }
                                }
                                else {
                                    // Other logon types see the ensurance flag combo disabled.
                                    // buttonOk_Click saves false for them anyway.
                                    control.Enabled = false;
                                }
                            }
                        }
                    }

                    #endregion EnsuranceFlag

                    #region Ensurances

                    // The ensurance combo is filled from Ensurances in array order, which
                    // buttonOk_Click uses to map the index back to an id.
                    if (initOk) {
                        // Unlike payment methods, an empty ensurance list does not stop the load.
                        // The combo is just cleared and disabled, and saving then stores
                        // EnsuranceId 0.
                        if (myDialogCustomer.Ensurances.Length > 0) {
                            foreach (Control control in TabControlMain.TabPages[j].Controls) {
                                if (control.Name == "comboBoxEnsurance") {
                                    var thisControlEnsurance = (ComboBox)control;
                                    thisControlEnsurance.Items.Clear();
                                    for (var i = 0; i < myDialogCustomer.Ensurances.Length; i++) {
                                        thisControlEnsurance.Items.Add(myDialogCustomer.Ensurances[i].Title);
                                    }

                                    if (myDialogCustomer.Customer.EnsuranceId != 0) {
                                        for (var i = 0; i < myDialogCustomer.Ensurances.Length; i++) {
                                            if (myDialogCustomer.Ensurances[i].Id == myDialogCustomer.Customer.EnsuranceId) {
                                                thisControlEnsurance.SelectedIndex = i;
                                            }
                                        }
                                    }
                                    else {
                                        // For a customer without an ensurance the first entry is
                                        // preselected, so a Renter or System logon that saves
                                        // stores Ensurances[0].Id.
                                        thisControlEnsurance.SelectedIndex = 0;
                                    }
                                }
                            }
                        }
                        else {
                            foreach (Control control in TabControlMain.TabPages[j].Controls) {
                                if (control.Name == "comboBoxEnsurance") {
                                    var thisControlEnsurance = (ComboBox)control;
                                    thisControlEnsurance.Items.Clear();
                                    // An empty list leaves no items, so SelectedIndex is -1 and
                                    // buttonOk_Click stores EnsuranceId 0.
                                    thisControlEnsurance.Enabled = false;
                                }
                            }
                        }
                    }
                    #endregion Ensurances

                    #region WorkingDays

                    // Working days are shown with Yes at index 0, the order fixed in BuildForm.
                    if (initOk) {
                        foreach (Control control in TabControlMain.TabPages[j].Controls) {
                            if (control.Name == "comboBoxWorkingsDaysFlag") {
                                var thisControlWorkingDaysFlag = (ComboBox)control;
                                if (myDialogCustomer.Customer.WorkingDaysFlag) {
                                    thisControlWorkingDaysFlag.SelectedIndex = 0;
                                }
                                else {
                                    thisControlWorkingDaysFlag.SelectedIndex = 1;
                                }
                            }
                        }
                    }

                    #endregion WorkingDays

                    #region PeriodInvoicing

                    // Period invoicing is shown with the same Yes-first order.
                    if (initOk) {
                        foreach (Control control in TabControlMain.TabPages[j].Controls) {
                            if (control.Name == "comboBoxPeriodInvoicing")
                            {
                                var thisControlPeriodInvoicing = (ComboBox)control;
                                if (myDialogCustomer.Customer.PeriodInvoiceFlag)
                                {
                                    thisControlPeriodInvoicing.SelectedIndex = 0;
                                }
                                else
                                {
                                    thisControlPeriodInvoicing.SelectedIndex = 1;
                                }
                            }
                        }
                    }

                    #endregion PeriodInvoicing

                    #region CustomerGroups

                    // Groups are filled in CustomerGroups order. Saving maps the index back only
                    // for Renter and System logons.
                    if (initOk) {
                        // An empty group list likewise only disables the combo.
                        if (myDialogCustomer.CustomerGroups.Length > 0) {
                            foreach (Control control in TabControlMain.TabPages[j].Controls)
                            {
                                if (control.Name == "comboBoxCustomerGroup") {
                                    var thisControlCustomerGroup = (ComboBox)control;
                                    thisControlCustomerGroup.Items.Clear();
                                    for (var i = 0; i < myDialogCustomer.CustomerGroups.Length; i++) {
                                        thisControlCustomerGroup.Items.Add(myDialogCustomer.CustomerGroups[i].Title);
                                    }

                                    if (myDialogCustomer.Customer.CustomerGroupId != 0) {
                                        for (var i = 0; i < myDialogCustomer.CustomerGroups.Length; i++) {
                                            if (myDialogCustomer.CustomerGroups[i].Id == myDialogCustomer.Customer.CustomerGroupId) {
                                                thisControlCustomerGroup.SelectedIndex = i;
                                            }
                                        }
                                    }
                                    else {
                                        // A customer without a group gets the first group
                                        // preselected. For Renter and System logons that group is
                                        // then saved.
                                        thisControlCustomerGroup.SelectedIndex = 0;
                                    }
                                }
                            }
                        }
                        else {
                            foreach (Control control in TabControlMain.TabPages[j].Controls) {
                                if (control.Name == "comboBoxCustomerGroup") {
                                    var thisControlCustomerGroup = (ComboBox)control;
                                    thisControlCustomerGroup.Items.Clear();
                                    thisControlCustomerGroup.Enabled = false;
                                }
                            }
                        }
                    }

                    #endregion CustomerGroups

                    #region CreditMax and Currency and Balance

                    // The remaining finance-tab values are filled in one pass, and the bank
                    // account control is filled after it.
                    if (initOk) {
                        foreach (Control control in TabControlMain.TabPages[j].Controls) {
                            switch (control.Name) {
                                case "textBoxCreditMax":
                                    // Credit max and balance are shown rounded to two decimals, in
                                    // the current culture's number format.
                                    control.Text = decimal.Round(myDialogCustomer.Customer.CreditMax, 2).ToString();
                                    break;
                                case "labelBalance":
                                    // The balance is shown in a label and never read back. Only
                                    // CreditMax is saved.
                                    control.Text = decimal.Round(myDialogCustomer.Customer.Balance, 2).ToString();
                                    break;
                                case "labelCurrency":
                                    control.Text = myDialogCustomer.Customer.Currency.Title;
                                    break;
                                case "comboBoxSendUserNotificationNotReturnedOnTimeFlag":
                                    var thisControlSendUserNotificationNotReturnedOnTimeFlag = (ComboBox)control;
                                    if (myDialogCustomer.Customer.SendUserNotificationNotReturnedOnTimeFlag) {
                                        thisControlSendUserNotificationNotReturnedOnTimeFlag.SelectedIndex = 0;
                                    }
                                    else {
                                        thisControlSendUserNotificationNotReturnedOnTimeFlag.SelectedIndex = 1;
                                    }
                                    break;
                                case "comboBoxRequisitionNumberRequiredFlag":
                                    var thisControlRequisitionNumberRequiredFlag = (ComboBox)control;
                                    if (myDialogCustomer.Customer.RequisitionNumberRequiredFlag) {
                                        thisControlRequisitionNumberRequiredFlag.SelectedIndex = 0;
                                    }
                                    else {
                                        thisControlRequisitionNumberRequiredFlag.SelectedIndex = 1;
                                    }
                                    break;
                                case "comboBoxPrintInvoiceFlag":
                                    var thisControlPrintInvoiceFlag = (ComboBox)control;
                                    if (myDialogCustomer.Customer.PrintInvoiceFlag) {
                                        thisControlPrintInvoiceFlag.SelectedIndex = 0;
                                    }
                                    else {
                                        thisControlPrintInvoiceFlag.SelectedIndex = 1;
                                    }
                                    break;
                                case "comboBoxUseDiscountCustomerFlag":
                                    var thisControlUseDiscountCustomerFlag = (ComboBox) control;
                                    if (myDialogCustomer.Customer.UseDiscountCustomerFlag)
                                    {
                                        thisControlUseDiscountCustomerFlag.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        thisControlUseDiscountCustomerFlag.SelectedIndex = 1;
                                    }
                                    break;
                                case "comboBoxUseDiscountPeriodFlag":
                                    var thisControlUseDiscountPeriodFlag = (ComboBox) control;
                                    if (myDialogCustomer.Customer.UseDiscountPeriodFlag)
                                    {
                                        thisControlUseDiscountPeriodFlag.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        thisControlUseDiscountPeriodFlag.SelectedIndex = 1;
                                    }
                                    break;
                                case "comboBoxCustomerDiscountRule":
                                    // A rule outside these four, such as NotDefined, keeps
                                    // BuildForm's default index 0, so saving without a change
                                    // stores Highest.
                                    var thisControlCustomerDiscountRuleType = (ComboBox)control;
                                    if (myDialogCustomer.Customer.CustomerDiscountRule == EnumCustomerDiscountRules.Highest)
                                    {
                                        thisControlCustomerDiscountRuleType.SelectedIndex = 0;
                                    }
                                    else if (myDialogCustomer.Customer.CustomerDiscountRule == EnumCustomerDiscountRules.Lowest)
                                    {
                                        thisControlCustomerDiscountRuleType.SelectedIndex = 1;
                                    }
                                    else if (myDialogCustomer.Customer.CustomerDiscountRule == EnumCustomerDiscountRules.CustomerDiscountFirst)
                                    {
                                        thisControlCustomerDiscountRuleType.SelectedIndex = 2;
                                    }
                                    else if (myDialogCustomer.Customer.CustomerDiscountRule == EnumCustomerDiscountRules.SummarizeAll)
                                    {
                                        thisControlCustomerDiscountRuleType.SelectedIndex = 3;
                                    }
                                    break;
                                case "comboBoxUseEmailInvoiceFlag":
                                    var thisControlUseEmailInvoiceType = (ComboBox)control;
                                    if (myDialogCustomer.Customer.UseEmailInvoice)
                                    {
                                        thisControlUseEmailInvoiceType.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        thisControlUseEmailInvoiceType.SelectedIndex = 1;
                                    }
                                    break;
                                case "textBoxEmailInvoiceTo":
                                    // The address is shown as loaded. It is checked with
                                    // ClientUtility.ValidateEmail only when OK is pressed.
                                    control.Text = myDialogCustomer.Customer.EmailInvoiceTo ;
                                    break;
                            }
                        }

                        // The bank values are set only when initOk is still true, since this sits
                        // inside the same guarded block.
                        userControlBankAccount1.PrimaryRegNumber = myDialogCustomer.Customer.BankAccount.PrimaryBankRegistrationNumber;
                        userControlBankAccount1.PrimaryAccountNumber = myDialogCustomer.Customer.BankAccount.PrimaryBankAccountNumber;
                        userControlBankAccount1.PrimaryTitle = myDialogCustomer.Customer.BankAccount.PrimaryBankTitle;
                        userControlBankAccount1.SecondaryRegNumber = myDialogCustomer.Customer.BankAccount.SecondaryBankRegistrationNumber;
                        userControlBankAccount1.SecondaryAccountNumber = myDialogCustomer.Customer.BankAccount.SecondaryBankAccountNumber;
                        userControlBankAccount1.SecondaryTitle = myDialogCustomer.Customer.BankAccount.SecondaryBankTitle;
                    }

                    #endregion CreditMax and Currency and Balance

                    #region UserControlRelation

                    // Relations are copied into new objects for the control, so edits there do not
                    // touch the loaded customer until OK copies them back.
                    if (myDialogCustomer.Customer.Relations !=null ) {
                        // The control gets a new array of the same length, so its indexes line up
                        // with the customer's relations.
                        userControlRelation1.Relations = new Relation[myDialogCustomer.Customer.Relations.Length];
                        for (int i = 0; i < myDialogCustomer.Customer.Relations.Length; i++) {
                            var thisRelation = myDialogCustomer.Customer.Relations[i];
                            var thisCustomerRelation = new Relation();
                            thisCustomerRelation.ElementId = thisRelation.ElementId;
                            thisCustomerRelation.ElementNumber = thisRelation.ElementNumber;
                            thisCustomerRelation.Title = thisRelation.Title;
                            thisCustomerRelation.PrimaryObjectId = thisRelation.PrimaryObjectId;
                            thisCustomerRelation.PrimaryObjectNumber = thisRelation.PrimaryObjectNumber;
                            thisCustomerRelation.PrimaryObjectTitle = thisRelation.PrimaryObjectTitle;
                            thisCustomerRelation.PrimaryObjectType = thisRelation.PrimaryObjectType;
                            thisCustomerRelation.PrimaryFatherObjectId = thisRelation.PrimaryFatherObjectId;
                            thisCustomerRelation.PrimaryFatherObjectType = thisRelation.PrimaryFatherObjectType;
                            thisCustomerRelation.SecondaryObjectId = thisRelation.SecondaryObjectId;
                            thisCustomerRelation.SecondaryObjectNumber = thisRelation.SecondaryObjectNumber;
                            thisCustomerRelation.SecondaryObjectTitle = thisRelation.SecondaryObjectTitle;
                            thisCustomerRelation.SecondaryObjectType = thisRelation.SecondaryObjectType;
                            thisCustomerRelation.SecondaryFatherObjectId = thisRelation.SecondaryFatherObjectId;
                            thisCustomerRelation.SecondaryFatherObjectType = thisRelation.SecondaryFatherObjectType;
                            thisCustomerRelation.RelationType = thisRelation.RelationType;
                            thisCustomerRelation.BlockedFlag = thisRelation.BlockedFlag;
                            thisCustomerRelation.ClosedFlag = thisRelation.ClosedFlag;
                            thisCustomerRelation.DeletedFlag = thisRelation.DeletedFlag;
                            thisCustomerRelation.HiddenFlag = thisRelation.HiddenFlag;
                            thisCustomerRelation.Created = thisRelation.Created;
                            thisCustomerRelation.CreatedBy = thisRelation.CreatedBy;
                            thisCustomerRelation.CreatedString = thisRelation.CreatedString;
                            thisCustomerRelation.CreatedByString = thisRelation.CreatedByString;
                            thisCustomerRelation.LastModified = thisRelation.LastModified;
                            thisCustomerRelation.LastModifiedBy = thisRelation.LastModifiedBy;
                            thisCustomerRelation.LastModifiedString = thisRelation.LastModifiedString;
                            thisCustomerRelation.LastModifiedByString = thisRelation.LastModifiedByString;
                            thisCustomerRelation.ExternalNumber = thisRelation.ExternalNumber;
                            thisCustomerRelation.ActiveAdmUserId = thisRelation.ActiveAdmUserId;
                            userControlRelation1.Relations[i] = thisCustomerRelation;
                        }
                    }
                    // The list view is refreshed even when the customer has no relations, so the
                    // control shows an empty list instead of stale rows.
                    userControlRelation1.UpdateListViewRelations();

                    #endregion UserControlRelation

                    #region UserControlAttachments

                    // The attachment list is sized first, then each slot is filled by index.
                    // InitializeAttachmentList must run before AttachmentList is used.
                    if (myDialogCustomer.Attachments != null) {
                        // Attachments are read from the dialog model, not from the customer
                        // object, and saved later by DataSaveAttachments.
                        AttachmentControl.InitializeAttachmentList(myDialogCustomer.Attachments.Length);
                        for (var i = 0; i < myDialogCustomer.Attachments.Length; i++) {
                            var thisAttachment = myDialogCustomer.Attachments[i];
                            AttachmentControl.AttachmentList[i].Id = thisAttachment.Id;
                            AttachmentControl.AttachmentList[i].Number = thisAttachment.Number;
                            AttachmentControl.AttachmentList[i].Title = thisAttachment.Title;
                            AttachmentControl.AttachmentList[i].Type = thisAttachment.Type;
                            AttachmentControl.AttachmentList[i].Description = thisAttachment.Description;
                            AttachmentControl.AttachmentList[i].FileName = thisAttachment.FileName;
                            AttachmentControl.AttachmentList[i].FileType = thisAttachment.FileType;
                            AttachmentControl.AttachmentList[i].FileLength = thisAttachment.FileLength;
                        }
                        // The attachment view is rebuilt from AttachmentList only after every slot
                        // has been filled.
                        AttachmentControl.UpdateDatasetAttachment();
                    }

                    #endregion UserControlAttachments

                    // The history tab shows the server's formatted created and last-modified
                    // strings as they are.
                    HistoryControl.CreatedBy = myDialogCustomer.Customer.CreatedByString;
                    HistoryControl.CreatedTimeStamp = myDialogCustomer.Customer.CreatedString;
                    HistoryControl.LastModifiedBy = myDialogCustomer.Customer.LastModifiedByString;
                    HistoryControl.LastModifiedTimeStamp = myDialogCustomer.Customer.LastModifiedString;

                    #region Access Control
                    // For logons other than Renter and System, the admin-user, customer-type and
                    // activity buttons are disabled. ButtonClick checks the type again before
                    // acting.
                    if (CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Renter && CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.System) {
                        // The admin-user button sits on the general tab and is looked up there by
                        // name.
                        foreach (Control ctl in TabControlMain.TabPages[0].Controls) {
                            switch (ctl.Name) {
                                case "buttonAdmUsers":
                                    ctl.Enabled = false;
                                    break;
                            }
                        }
                        foreach (Control control in TabControlMain.TabPages[1].Controls) {
                            if (control.Name == "buttonCustomerType") {
                                control.Enabled = false;
                            }
                            else if (control.Name == "buttonCustomerActivities") {
                                control.Enabled = false;
                            }
                        }
                    }
                    #endregion Access Control

                    // Only from here on do control events mark the record as modified.
                    LoadingFinished = true;
                    // Layout is resumed and the form made visible only on this success path. The
                    // catch blocks below resume layout themselves.
                    this.ResumeLayout(false);
                    this.Visible = true;
                    this.Cursor = Cursors.Default;
                    // Focus goes to the second control on the general tab, counting by the order
                    // BuildForm adds controls.
                    TabControlMain.TabPages[0].Controls[1].Focus();
                }
                catch (System.Web.Services.Protocols.SoapException ex) {
                    // The form is not made visible here before the message, and Close follows the
                    // message.
                    this.ResumeLayout(false);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    // Load faults are compared on the whole Message text, with no ';' split as in
                    // buttonOk_Click.
                    switch (ex.Detail["Message"].InnerText) {
                        // Faults from loading get their own messages. Only "Error" differs from
                        // the save path, using the get-failed text instead of the update-failed
                        // text.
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
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectCustomerTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        default:
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    // The dialog never opens for editing after a load fault, so SelectedOkFlag
                    // stays at its default.
                    Close();
                }
            } catch (Exception ex) {
                // Layout, visibility and cursor are restored before the error box, because the
                // failure may have come after SuspendLayout and Visible = false.
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                ShowGeneralError("105001", ex);
                Close();
            }
        }

        /// <summary>
        /// Creates the five tab pages and every named control the other methods look up, and fills
        /// the fixed-text combos. It is called from the Load handler before any data arrives.
        /// Errors are reported as 105002 and not rethrown, so Load continues even if building fails
        /// partway.
        /// </summary>
        private void BuildForm() {
            try {
                // The tab pages are recreated on each call, and all control lookups by tab index
                // depend on the order they are added here: general, finance, relation, attachment,
                // history.
                ResizeForm(EnumFormTypes.Details, 1);

                // This caption is replaced in Load once the customer is known, with the number and
                // title or with the new-customer text.
                this.Text = LocalResourceManager.GetString("DialogTitle");
                // The Closing handler is attached here, not in the designer. It unlocks the record
                // when the dialog closes.
                this.Closing += new System.ComponentModel.CancelEventHandler(this.Form_Closing);

                // i is the tab index and j the column, passed to every AddControlToForm call.
                int i = 0;
                int j = 0;

                LabelHeader.Text = CurrentLogonInfo.GeneralResources.ObjectCustomerTitle;
	            // Image 0 of the header image list is the dialog's header icon. Images 1 to 4 are
	            // kept for the info bar.
	            PictureBoxIcon.Image= imageListIconsHeader.Images[0];
                ShowHelpButtonFlag = true;

                // The help topic depends on whether a new or an existing customer is opened, so
                // ElementId must be set before the form loads.
                if (ElementId == 0) {
                    HelpTopicTitle = "Customer-new.htm";
                } else {
                    HelpTopicTitle = "customers-customer-detail.htm";
                }
                // The help provider is pointed at the same topic used by buttonHelp_Click, so F1
                // and the help button open the same page.
                HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);

                // Any existing pages are removed first, so the tabs end up at the fixed indexes 0
                // to 4.
                TabControlMain.TabPages.Clear();
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")) { AutoScroll = true });
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageFinanceTitle")) { AutoScroll = true });
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageRelationTitle")) { AutoScroll = true });
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageAttachmentTitle")) { AutoScroll = true });
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")) { AutoScroll = true });

                #region GeneralTab

                // General tab, left column. curVerticalPos is a base-class field that is reset
                // before each column.
                i = 0;
                j = 0;
                curVerticalPos = 0;
                // The control name given here, such as textBoxNumber, is the key that Load,
                // buttonOk_Click and the event hooks switch on.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelNumber", LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", "", defaultInputWidth, 0, 50, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTitle", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", defaultInputWidth, 0, 50, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelFirstName", LocalResourceManager.GetString("LabelFirstName"), "textBoxFirstName", "", defaultInputWidth, 0, 50, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelLastName", LocalResourceManager.GetString("LabelLastName"), "textBoxLastName", "", defaultInputWidth, 0, 50, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelCVR", LocalResourceManager.GetString("LabelCVR"), "textBoxCVR", "", defaultInputWidth, 0, 50, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelEANCaption", LocalResourceManager.GetString("LabelEAN"), "textBoxEAN", "", defaultInputWidth, 0, 50, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelDescription", LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", defaultInputWidth, 116, 0, true, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelExternalNumber", LocalResourceManager.GetString("LabelExternalNumber"), "textBoxExternalNumber", "", defaultInputWidth, 0, 50, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.Label, "labelAssociatedBusinessPartnerCaption", LocalResourceManager.GetString("LabelAssociatedBusinessPartner"), "labelAssociatedBusinessPartner", "", 0, 0, 0, false, true, i, j, true);
                
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, i, j, true);
                // The admin-user button is created enabled. Load disables it afterwards for logons
                // other than Renter and System.
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonAdmUsers", LocalResourceManager.GetString("LabelButtonAdmUsers"), defaultInputWidth, 0, 0, false, true, i, j, true);
                
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, i, j, true);
                // The status and hidden combos get their fixed items at the end of this method.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelStatus", LocalResourceManager.GetString("LabelStatus"), "comboBoxStatus", "", defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", defaultInputWidth, 0, 0, false, true, i, j, true);

                // j selects the column within a tab: 0 is the left column, 1 the right.
                // curVerticalPos is reset so each column starts at the top.
                j = 1;
                curVerticalPos = 0;
                // The address control fills the top of the right column. The 12 added afterwards
                // leaves a gap before the note box.
                AddAddressControl(userControlAddress1, "userControlAddress1", 1, 240, i);
                curVerticalPos += 12;
                // The address control's button events go to userControlAddress1_ButtonClicked,
                // which handles the zip code search.
                userControlAddress1.ButtonClicked += new ButtonClickedEventHandler(userControlAddress1_ButtonClicked);
                
                AddControlToForm(EnumFormControlTypes.TextBox, "labelNote", LocalResourceManager.GetString("LabelNote"), "textBoxNote", "", defaultInputWidth, 192, 0, true, true, i, j, true);

                #endregion GeneralTab

                #region FinanceTab

                // Finance tab, left column. Its control names are the ones looked up in
                // TabPages[1] by the rest of the form.
                i = 1;
                j = 0;
                curVerticalPos = 0;
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelPaymentMethod", LocalResourceManager.GetString("LabelPaymentMethod"), "comboBoxPaymentMethod", "", defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelTaxCode", LocalResourceManager.GetString("LabelTaxCode"), "comboBoxTaxCode", "", defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelInvoiceInAdvanceFlag", LocalResourceManager.GetString("LabelInvoiceInAdvanceFlag"), "comboBoxInvoiceInAdvanceFlag", "", defaultInputWidth, 0, 0, false, true, i, j, true);
                // The advance-period box is added with a width of 64 instead of defaultInputWidth.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelInvoiceInAdvancePeriodHeader", LocalResourceManager.GetString("LabelInvoiceInAdvancePeriod"), "textBoxInvoiceInAdvancePeriod", "", 64, 0, 50, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelEnsuranceFlag", LocalResourceManager.GetString("LabelEnsuranceFlag"), "comboBoxEnsuranceFlag", "", defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelEnsurance", LocalResourceManager.GetString("LabelEnsurance"), "comboBoxEnsurance", "", defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelWorkingDaysFlag", LocalResourceManager.GetString("LabelWorkingDays"), "comboBoxWorkingsDaysFlag", "", defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelPeriodInvoicing", LocalResourceManager.GetString("LabelPeriodInvoicing"), "comboBoxPeriodInvoicing", "", defaultInputWidth, 0, 0, false, true, i, j, true);
                // The customer-type button sits below the working-days and period-invoicing
                // combos, two of the values it overwrites.
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonCustomerType", LocalResourceManager.GetString("LabelButtonCustomerType"), defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelCustomerType", LocalResourceManager.GetString("LabelCustomerGroup"), "comboBoxCustomerGroup", "", defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelCreditMax", LocalResourceManager.GetString("LabelCreditMax"), "textBoxCreditMax", "", defaultInputWidth, 0, 50, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.Label, "labelBalanceCaption", LocalResourceManager.GetString("LabelBalance"), "labelBalance", "", 0, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, i, j, true);
                // "(currency)" is only the initial text. Load replaces it with the customer's
                // currency title, and buttonCurrency updates it again.
                AddControlToForm(EnumFormControlTypes.Label, "labelCurrencyCaption", LocalResourceManager.GetString("LabelCurrency"), "labelCurrency", "(currency)", 0, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonCurrency", LocalResourceManager.GetString("LabelButtonCurrency"), defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", defaultInputWidth, 0, 0, false, true, i, j, true);

                j = 1;
                curVerticalPos = 0;
                // The bank control starts the right column of the finance tab, and 32 is then
                // added to curVerticalPos before the next control.
                AddBankAccountControl(userControlBankAccount1, "userControlBankAccount1", 1, 200, i);
                curVerticalPos += 32;

                TabControlMain.TabPages[1].Visible = false;

                AddControlToForm(EnumFormControlTypes.ComboBox, "labelSendUserNotificationNotReturnedOnTimeFlag", LocalResourceManager.GetString("LabelSendUserNotificationNotReturnedOnTimeFlag"), "comboBoxSendUserNotificationNotReturnedOnTimeFlag", "", defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelRequisitionNumberRequiredFlagCaption", LocalResourceManager.GetString("LabelRequisitionNumberRequiredFlag"), "comboBoxRequisitionNumberRequiredFlag", "", defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelPrintInvoiceFlagCaption", LocalResourceManager.GetString("LabelPrintInvoiceFlag"), "comboBoxPrintInvoiceFlag", "", defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelDiscountHeaderCaption", LocalResourceManager.GetString("LabelDiscountHeader"), "", "", 0, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelUseDiscountCustomerFlagCaption", LocalResourceManager.GetString("LabelUseDiscountCustomerFlag"), "comboBoxUseDiscountCustomerFlag", "", defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelUseDiscountPeriodFlagCaption", LocalResourceManager.GetString("LabelUseDiscountPeriodFlag"), "comboBoxUseDiscountPeriodFlag", "", defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelCustomerDiscountRuleCaption", LocalResourceManager.GetString("LabelCustomerDiscountRuleFlag"), "comboBoxCustomerDiscountRule", "", defaultInputWidth, 0, 0, false, true, i, j, true);
                // The discount button works only for a saved customer. ButtonClick checks
                // ElementId before opening the bulk form.
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonCustomerDiscounts", LocalResourceManager.GetString("LabelButtonCustomerDiscounts"), defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, i, j, true);
                // The activities button is disabled in Load for logons other than Renter and
                // System.
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonCustomerActivities", LocalResourceManager.GetString("LabelButtonCustomerActivities"), defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelEMailInvoiceCaption", LocalResourceManager.GetString("LabelEMailInvoiceCaption"), "", "", 0, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelUseEMailInvoiceFlagCaption", LocalResourceManager.GetString("LabelUseEMailInvoiceFlagCaption"), "comboBoxUseEmailInvoiceFlag", "", defaultInputWidth, 0, 0, false, true, i, j, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelEmailInvoiceTo", LocalResourceManager.GetString("LabelEmailInvoiceTo"), "textBoxEmailInvoiceTo", "", defaultInputWidth, 0, 50, false, true, i, j, true);

                #endregion FinanceTab

                #region RelationTab

                // Relation tab, index 2. It holds only the relation user control.
                i = 2;
                j = 0;
                curVerticalPos = 0;
                // The relation control receives the customer id. For a new customer this is 0.
                AddRelationsControl(userControlRelation1, "userControlRelation1", 1, 240, i, WebReferenceNetHire.EnumBusinessPartnerTypes.ServiceSupplier, ElementId);

                #endregion RelationTab

                #region AttachmentsTab

                // Attachment tab, index 3. AttachmentControl is filled later in Load.
                i = 3;
                j = 0;
                curVerticalPos = 0;
                AddAttachmentsControl("userControlAttachment1", 1, 240, i);

                #endregion AttachmentsTab

                #region HistoryTab

                i = 4;
                j = 0;
                curVerticalPos = 0;
                // History tab, index 4. HistoryControl receives the created and modified strings
                // at the end of Load.
                AddHistoryControl("userControlHistory1", 1, 224, i);

                #endregion HistoryTab

                #region Static (predefined) resource texts

                // Fixed-text combos are filled here, with a default selection. The Load handler
                // then overwrites the selection with stored values; the fixed item order defines
                // the index mapping used on save.
                foreach (Control control in TabControlMain.TabPages[0].Controls) {
                    // Status and hidden are filled with the normal state first, so index 0 means
                    // not blocked and not hidden.
                    switch (control.Name) {
                        case "comboBoxStatus":
                            var thisControlStatus = (ComboBox)control;
                            thisControlStatus.Items.Clear();
                            thisControlStatus.Items.Add(LocalResourceManager.GetString("comboBoxStatusNormal"));
                            thisControlStatus.Items.Add(LocalResourceManager.GetString("comboBoxStatusBlocked"));
                            thisControlStatus.SelectedIndex = 0;
                            break;
                        case "comboBoxHidden":
                            var thisControlHidden = (ComboBox)control;
                            thisControlHidden.Items.Clear();
                            thisControlHidden.Items.Add(LocalResourceManager.GetString("comboBoxHiddenNo"));
                            thisControlHidden.Items.Add(LocalResourceManager.GetString("comboBoxHiddenYes"));
                            thisControlHidden.SelectedIndex = 0;
                            break;
                    }
                }
                foreach (Control control in TabControlMain.TabPages[1].Controls) {
                    switch (control.Name) {
                        case "comboBoxInvoiceInAdvanceFlag":
                            var thisControlInvoiceInAdvanceFlag = (ComboBox)control;
                            thisControlInvoiceInAdvanceFlag.Items.Clear();
                            thisControlInvoiceInAdvanceFlag.Items.Add(LocalResourceManager.GetString("comboBoxInvoiceInAdvanceYes"));
                            thisControlInvoiceInAdvanceFlag.Items.Add(LocalResourceManager.GetString("comboBoxInvoiceInAdvanceNo"));
                            // Yes comes first in every flag combo on the finance tab and is
                            // preselected. buttonOk_Click and Load rely on this order.
                            thisControlInvoiceInAdvanceFlag.SelectedIndex = 0;
                            break;
                        case "comboBoxEnsuranceFlag":
                            var thisControlEnsuranceFlag = (ComboBox)control;
                            thisControlEnsuranceFlag.Items.Clear();
                            thisControlEnsuranceFlag.Items.Add(LocalResourceManager.GetString("comboBoxEnsuranceYes"));
                            thisControlEnsuranceFlag.Items.Add(LocalResourceManager.GetString("comboBoxEnsuranceNo"));
                            thisControlEnsuranceFlag.SelectedIndex = 0;
                            break;
                        case "comboBoxWorkingsDaysFlag":
                            var thisControlWorkingDaysFlag = (ComboBox)control;
                            thisControlWorkingDaysFlag.Items.Clear();
                            thisControlWorkingDaysFlag.Items.Add(LocalResourceManager.GetString("comboBoxWorkingsDaysYes"));
                            thisControlWorkingDaysFlag.Items.Add(LocalResourceManager.GetString("comboBoxWorkingsDaysNo"));
                            thisControlWorkingDaysFlag.SelectedIndex = 0;
                            break;
                        case "comboBoxPeriodInvoicing":
                            var thisControlPeriodInvoicingFlag = (ComboBox)control;
                            thisControlPeriodInvoicingFlag.Items.Clear();
                            thisControlPeriodInvoicingFlag.Items.Add(LocalResourceManager.GetString("comboBoxPeriodInvoicingYes"));
                            thisControlPeriodInvoicingFlag.Items.Add(LocalResourceManager.GetString("comboBoxPeriodInvoicingNo"));
                            thisControlPeriodInvoicingFlag.SelectedIndex = 0;
                            break;
                        case "comboBoxSendUserNotificationNotReturnedOnTimeFlag":
                            var thisControlSendUserNotificationNotReturnedOnTimeFlag = (ComboBox)control;
                            thisControlSendUserNotificationNotReturnedOnTimeFlag.Items.Clear();
                            thisControlSendUserNotificationNotReturnedOnTimeFlag.Items.Add(LocalResourceManager.GetString("comboBoxSendUserNotificationNotReturnedOnTimeFlagYes"));
                            thisControlSendUserNotificationNotReturnedOnTimeFlag.Items.Add(LocalResourceManager.GetString("comboBoxSendUserNotificationNotReturnedOnTimeFlagNo"));
                            thisControlSendUserNotificationNotReturnedOnTimeFlag.SelectedIndex = 0;
                            break;
                        case "comboBoxRequisitionNumberRequiredFlag":
                            var thisControlRequisitionNumberRequiredFlag = (ComboBox)control;
                            thisControlRequisitionNumberRequiredFlag.Items.Clear();
                            thisControlRequisitionNumberRequiredFlag.Items.Add(LocalResourceManager.GetString("comboBoxRequisitionNumberRequiredFlagYes"));
                            thisControlRequisitionNumberRequiredFlag.Items.Add(LocalResourceManager.GetString("comboBoxRequisitionNumberRequiredFlagNo"));
                            thisControlRequisitionNumberRequiredFlag.SelectedIndex = 0;
                            break;
                        case "comboBoxPrintInvoiceFlag":
                            var thisControlPrintInvoiceFlag = (ComboBox)control;
                            thisControlPrintInvoiceFlag.Items.Clear();
                            thisControlPrintInvoiceFlag.Items.Add(LocalResourceManager.GetString("comboBoxPrintInvoiceFlagYes"));
                            thisControlPrintInvoiceFlag.Items.Add(LocalResourceManager.GetString("comboBoxPrintInvoiceFlagNo"));
                            thisControlPrintInvoiceFlag.SelectedIndex = 0;
                            break;
                        case "comboBoxUseDiscountCustomerFlag":
                            var thisControlUseDiscountCustomerFlag = (ComboBox) control;
                            thisControlUseDiscountCustomerFlag.Items.Clear();
                            thisControlUseDiscountCustomerFlag.Items.Add(LocalResourceManager.GetString("comboBoxUseDiscountCustomerFlagYes"));
                            thisControlUseDiscountCustomerFlag.Items.Add(LocalResourceManager.GetString("comboBoxUseDiscountCustomerFlagNo"));
                            thisControlUseDiscountCustomerFlag.SelectedIndex = 0;
                            break;
                        case "comboBoxUseDiscountPeriodFlag":
                            var thisControlUseDiscountPeriodFlag = (ComboBox) control;
                            thisControlUseDiscountPeriodFlag.Items.Clear();
                            thisControlUseDiscountPeriodFlag.Items.Add(LocalResourceManager.GetString("comboBoxUseDiscountPeriodFlagYes"));
                            thisControlUseDiscountPeriodFlag.Items.Add(LocalResourceManager.GetString("comboBoxUseDiscountPeriodFlagNo"));
                            thisControlUseDiscountPeriodFlag.SelectedIndex = 0;
                            break;
                        case "comboBoxCustomerDiscountRule":
                            var thisControlCustomerDiscountRuleType = (ComboBox)control;
                            thisControlCustomerDiscountRuleType.Items.Clear();
                            thisControlCustomerDiscountRuleType.Items.Add(LocalResourceManager.GetString("comboBoxCustomerDiscountRule1"));
                            thisControlCustomerDiscountRuleType.Items.Add(LocalResourceManager.GetString("comboBoxCustomerDiscountRule2"));
                            thisControlCustomerDiscountRuleType.Items.Add(LocalResourceManager.GetString("comboBoxCustomerDiscountRule3"));
                            thisControlCustomerDiscountRuleType.Items.Add(LocalResourceManager.GetString("comboBoxCustomerDiscountRule4"));
                            // The four rule items must keep this order: Highest, Lowest,
                            // CustomerDiscountFirst, SummarizeAll.
                            thisControlCustomerDiscountRuleType.SelectedIndex = 0;
                            break;
                        case "comboBoxUseEmailInvoiceFlag":
                            var thisControlUseEmailInvoiceFlag = (ComboBox)control;
                            thisControlUseEmailInvoiceFlag.Items.Clear();
                            thisControlUseEmailInvoiceFlag.Items.Add(LocalResourceManager.GetString("comboBoxUseEMailInvoiceFlagYes"));
                            thisControlUseEmailInvoiceFlag.Items.Add(LocalResourceManager.GetString("comboBoxUseEMailInvoiceFlagNo"));
                            // E-mail invoicing defaults to No (index 1), unlike the other flags,
                            // which default to Yes. This avoids requiring an invoice address for
                            // new customers.
                            thisControlUseEmailInvoiceFlag.SelectedIndex = 1;
                            break;
                    }
                }

                #endregion Static (predefined) resource texts
            } catch (Exception ex) {
                // A failure here leaves later controls missing. The name lookups in Load then find
                // nothing and skip those fields.
                ShowGeneralError("105002", ex);
            }
        }

		/// <summary>
		/// Handles button clicks raised by the address control. Only the Search button id is acted
		/// on, and other ids just toggle the cursor.
		/// </summary>
		private void userControlAddress1_ButtonClicked(object sender, QuaraZo.NetHirePro.Helpers.ButtonClickedEventArgs e) {
			try {
				this.Cursor = Cursors.WaitCursor;
				switch (e.ButtonClickedId) {
					case (int)EnumButtonClickedIds.Search:
						try {
							// Only the first matching zip code is used. An empty result leaves the
							// address unchanged and shows a message.
							var myZipCodeElements = CurrentLogonInfo.WsNh.GetListOfZipCodes(e.SelectedItemTitle, "", e.SelectedItemId, false, CurrentLogonInfo.UniqueHandle );
							// The search uses the title and id passed in the event arguments.
							// Worked example: a result of two zip codes fills the control from the
							// first one only.
							if (myZipCodeElements.Length == 0) {
								this.Cursor = Cursors.Default;
								MessageBox.Show(LocalResourceManager.GetString("messageErrorZipCode"));
								// The return skips the cursor reset at the end of the method, so
								// the cursor is reset just above.
								return;
							}
							else {
								// Id, number and city are all taken from the same result entry.
								userControlAddress1.ZipcodeId = myZipCodeElements[0].Id;
								userControlAddress1.Zipcode = myZipCodeElements[0].Number;
								userControlAddress1.City = myZipCodeElements[0].Title;
							}
						} catch (System.Web.Services.Protocols.SoapException ex) {
							this.Cursor = Cursors.Default;
							// Zip code faults are compared on the whole Message text, as in the
							// Load handler.
							string statusCode = ex.Detail["Message"].InnerText;
							switch (statusCode) {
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
				// Reached after a successful search and after a handled SOAP fault, and resets the
				// wait cursor set at the start.
				this.Cursor = Cursors.Default;
			}
			catch (Exception ex) {
				this.Cursor = Cursors.Default;
				ShowGeneralError("105009", ex);
			}
		}

        /// <summary>
        /// Søg efter kunde med det angivne kundenummer
        /// </summary>
        private void SearchForCustomer(string SearchString) {
            // Checks whether another customer already uses the given number and, if so, clears the
            // number box. It is called from TextBoxKeyPress on Enter and from TextBoxLeave, both
            // only after loading. Errors other than SOAP faults are reported as 105014.
            try {
                // Both callers already test for a non-empty string, so this check only guards
                // other callers.
                if (SearchString.Length > 0) {
                    this.Cursor = Cursors.WaitCursor;
                    try {
                        // This is a server search on the number. An exact match on No is checked
                        // below, because the search can return near matches.
                        var myCustomerSearchElements = CurrentLogonInfo.WsNh.GetListOfCustomers((int)CurrentLogonInfo.BusinessPartnerType, CurrentLogonInfo.BusinessPartnerId, SearchString, "", "", "", "", "", "", 0, false, false , false,false,1, false,800, CurrentLogonInfo.UniqueHandle );
                        // The cursor is reset right after the server call, before any message can
                        // appear.
                        this.Cursor = Cursors.Default;
                        // Customer number exists?
                        bool customerNumberExists = false;
                        for (int i = 0; i < myCustomerSearchElements.Length; i++) {
                            // Worked example: searching "100" returns number 100 with id 7 and
                            // number 1000 with id 9. Editing customer 7 finds no conflict, while a
                            // new customer (ElementId 0) does, from the exact match on 100.
                            if (SearchString == myCustomerSearchElements[i].No && ElementId != myCustomerSearchElements[i].Id)
                                customerNumberExists = true;
                        }
                        // A match is a conflict only when it is not this customer. The id compared
                        // is that of the result whose number matched.
                        if (customerNumberExists) {
                            // The caption reuses the resource string named for the
                            // no-customers-found search message.
                            MessageBox.Show(LocalResourceManager.GetString("messageBoxCustomerNumberExists"), LocalResourceManager.GetString("messageBoxSearchNoCustomersFoundTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            foreach (Control control in TabControlMain.TabPages[0].Controls) {
                                if (control.Name == "textBoxNumber") {
                                    // On a conflict the number is cleared and focused so the user
                                    // enters another one.
                                    control.Text = "";
                                    // Clearing the text leaves the box empty, and the Enter and
                                    // Leave handlers skip the search for empty text until a new
                                    // number is typed.
                                    control.Select();
                                }
                            }
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException ex) {
                        // Search faults are compared on the whole Message text, without the ';'
                        // split used when saving.
                        this.Cursor = Cursors.Default;
                        switch (ex.Detail["Message"].InnerText) {
                            // NoResult means no customer has the number, so there is nothing to
                            // report.
                            case "NoResult":
                                // NoResult is the normal outcome for a free number, so it is
                                // ignored silently.
                                break;
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectCustomerTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }
            } catch (Exception ex) {
                // The error code 105014 identifies this search in ShowGeneralError's report.
                ShowGeneralError("105014", ex);
            }
        }
	    #endregion Methods
    }
}
