namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.RenterDetail {
    /// <summary>
    ///   Strongly-typed and parameterized string resources.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FormRenterDetailStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FormRenterDetailStrings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.RenterDetail.FormRenterDetail" +
                            "Strings", typeof(FormRenterDetailStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxAllowOverwritingItemObjectsNo {
            get {
                return ResourceManager.GetString("comboBoxAllowOverwritingItemObjectsNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxAllowOverwritingItemObjectsYes {
            get {
                return ResourceManager.GetString("comboBoxAllowOverwritingItemObjectsYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxCalculateEnsuranceWorkingdaysNo {
            get {
                return ResourceManager.GetString("comboBoxCalculateEnsuranceWorkingdaysNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxCalculateEnsuranceWorkingdaysYes {
            get {
                return ResourceManager.GetString("comboBoxCalculateEnsuranceWorkingdaysYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxCreateTaskWhenUpdateOrderFromPortalNo {
            get {
                return ResourceManager.GetString("comboBoxCreateTaskWhenUpdateOrderFromPortalNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxCreateTaskWhenUpdateOrderFromPortalYes {
            get {
                return ResourceManager.GetString("comboBoxCreateTaskWhenUpdateOrderFromPortalYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxCreditMaxNo {
            get {
                return ResourceManager.GetString("comboBoxCreditMaxNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxCreditMaxYes {
            get {
                return ResourceManager.GetString("comboBoxCreditMaxYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxCustomerDiscountInfoNo {
            get {
                return ResourceManager.GetString("comboBoxCustomerDiscountInfoNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxCustomerDiscountInfoYes {
            get {
                return ResourceManager.GetString("comboBoxCustomerDiscountInfoYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxHiddenNo {
            get {
                return ResourceManager.GetString("comboBoxHiddenNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxHiddenYes {
            get {
                return ResourceManager.GetString("comboBoxHiddenYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxInternetNo {
            get {
                return ResourceManager.GetString("comboBoxInternetNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxInternetYes {
            get {
                return ResourceManager.GetString("comboBoxInternetYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxManualItemObjectNumberNo {
            get {
                return ResourceManager.GetString("comboBoxManualItemObjectNumberNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxManualItemObjectNumberYes {
            get {
                return ResourceManager.GetString("comboBoxManualItemObjectNumberYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxPaymentIdentificationOnInvoiceNo {
            get {
                return ResourceManager.GetString("comboBoxPaymentIdentificationOnInvoiceNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxPaymentIdentificationOnInvoiceYes {
            get {
                return ResourceManager.GetString("comboBoxPaymentIdentificationOnInvoiceYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days.
        /// </summary>
        internal static string comboBoxPeriodInvoiceTypeDays {
            get {
                return ResourceManager.GetString("comboBoxPeriodInvoiceTypeDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Months.
        /// </summary>
        internal static string comboBoxPeriodInvoiceTypeMonths {
            get {
                return ResourceManager.GetString("comboBoxPeriodInvoiceTypeMonths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weeks.
        /// </summary>
        internal static string comboBoxPeriodInvoiceTypeWeeks {
            get {
                return ResourceManager.GetString("comboBoxPeriodInvoiceTypeWeeks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Years.
        /// </summary>
        internal static string comboBoxPeriodInvoiceTypeYears {
            get {
                return ResourceManager.GetString("comboBoxPeriodInvoiceTypeYears", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxPeriodInvoicingNo {
            get {
                return ResourceManager.GetString("comboBoxPeriodInvoicingNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxPeriodInvoicingYes {
            get {
                return ResourceManager.GetString("comboBoxPeriodInvoicingYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxPrintExistingOrderAutomaticNo {
            get {
                return ResourceManager.GetString("comboBoxPrintExistingOrderAutomaticNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxPrintExistingOrderAutomaticYes {
            get {
                return ResourceManager.GetString("comboBoxPrintExistingOrderAutomaticYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Center.
        /// </summary>
        internal static string comboBoxPrintHeaderHorizontalAlignmentCenter {
            get {
                return ResourceManager.GetString("comboBoxPrintHeaderHorizontalAlignmentCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left.
        /// </summary>
        internal static string comboBoxPrintHeaderHorizontalAlignmentLeft {
            get {
                return ResourceManager.GetString("comboBoxPrintHeaderHorizontalAlignmentLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right.
        /// </summary>
        internal static string comboBoxPrintHeaderHorizontalAlignmentRight {
            get {
                return ResourceManager.GetString("comboBoxPrintHeaderHorizontalAlignmentRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxPrintHeaderNo {
            get {
                return ResourceManager.GetString("comboBoxPrintHeaderNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxPrintHeaderYes {
            get {
                return ResourceManager.GetString("comboBoxPrintHeaderYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxPrintOrderAutomaticNo {
            get {
                return ResourceManager.GetString("comboBoxPrintOrderAutomaticNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxPrintOrderAutomaticYes {
            get {
                return ResourceManager.GetString("comboBoxPrintOrderAutomaticYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxPrintOrderShowSigningSectionFlagNo {
            get {
                return ResourceManager.GetString("comboBoxPrintOrderShowSigningSectionFlagNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxPrintOrderShowSigningSectionFlagYes {
            get {
                return ResourceManager.GetString("comboBoxPrintOrderShowSigningSectionFlagYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxPrintTransportFrontPageFlagNo {
            get {
                return ResourceManager.GetString("comboBoxPrintTransportFrontPageFlagNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxPrintTransportFrontPageFlagYes {
            get {
                return ResourceManager.GetString("comboBoxPrintTransportFrontPageFlagYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxRecieveMailOnPartnerOrderNo {
            get {
                return ResourceManager.GetString("comboBoxRecieveMailOnPartnerOrderNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxRecieveMailOnPartnerOrderYes {
            get {
                return ResourceManager.GetString("comboBoxRecieveMailOnPartnerOrderYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxRemarksOnInvoiceNo {
            get {
                return ResourceManager.GetString("comboBoxRemarksOnInvoiceNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxRemarksOnInvoiceYes {
            get {
                return ResourceManager.GetString("comboBoxRemarksOnInvoiceYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxSearchElementAndExternalNumberNo {
            get {
                return ResourceManager.GetString("comboBoxSearchElementAndExternalNumberNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxSearchElementAndExternalNumberYes {
            get {
                return ResourceManager.GetString("comboBoxSearchElementAndExternalNumberYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxSendUserNotificationNotReturnedOnTimeFlagNo {
            get {
                return ResourceManager.GetString("comboBoxSendUserNotificationNotReturnedOnTimeFlagNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxSendUserNotificationNotReturnedOnTimeFlagYes {
            get {
                return ResourceManager.GetString("comboBoxSendUserNotificationNotReturnedOnTimeFlagYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxShowPriceOnOrderNo {
            get {
                return ResourceManager.GetString("comboBoxShowPriceOnOrderNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxShowPriceOnOrderYes {
            get {
                return ResourceManager.GetString("comboBoxShowPriceOnOrderYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxTaskNo {
            get {
                return ResourceManager.GetString("comboBoxTaskNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxTaskYes {
            get {
                return ResourceManager.GetString("comboBoxTaskYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxTransportSummarizePricesNo {
            get {
                return ResourceManager.GetString("comboBoxTransportSummarizePricesNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxTransportSummarizePricesYes {
            get {
                return ResourceManager.GetString("comboBoxTransportSummarizePricesYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxUseBookingForRentFlagNo {
            get {
                return ResourceManager.GetString("comboBoxUseBookingForRentFlagNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxUseBookingForRentFlagYes {
            get {
                return ResourceManager.GetString("comboBoxUseBookingForRentFlagYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string comboBoxUseResponsibleAdmUserOnOrderNo {
            get {
                return ResourceManager.GetString("comboBoxUseResponsibleAdmUserOnOrderNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string comboBoxUseResponsibleAdmUserOnOrderYes {
            get {
                return ResourceManager.GetString("comboBoxUseResponsibleAdmUserOnOrderYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client holder.
        /// </summary>
        internal static string DialogTitle {
            get {
                return ResourceManager.GetString("DialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow overwriting item .
        /// </summary>
        internal static string LabelAllowOverwritingItemObjects {
            get {
                return ResourceManager.GetString("LabelAllowOverwritingItemObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currencies.
        /// </summary>
        internal static string LabelButtonCurrency {
            get {
                return ResourceManager.GetString("LabelButtonCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Defaults.
        /// </summary>
        internal static string LabelButtonDefaultCustomerType {
            get {
                return ResourceManager.GetString("LabelButtonDefaultCustomerType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integration.
        /// </summary>
        internal static string LabelButtonIntegration {
            get {
                return ResourceManager.GetString("LabelButtonIntegration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organisation.
        /// </summary>
        internal static string LabelButtonOrganisation {
            get {
                return ResourceManager.GetString("LabelButtonOrganisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price regulation.
        /// </summary>
        internal static string LabelButtonPriceRegulation {
            get {
                return ResourceManager.GetString("LabelButtonPriceRegulation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill color.
        /// </summary>
        internal static string LabelButtonPrintColorFill {
            get {
                return ResourceManager.GetString("LabelButtonPrintColorFill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Font color.
        /// </summary>
        internal static string LabelButtonPrintColorFont {
            get {
                return ResourceManager.GetString("LabelButtonPrintColorFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line color.
        /// </summary>
        internal static string LabelButtonPrintColorLine {
            get {
                return ResourceManager.GetString("LabelButtonPrintColorLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print.
        /// </summary>
        internal static string LabelButtonPrintDocuments {
            get {
                return ResourceManager.GetString("LabelButtonPrintDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Responsible e-mail recipients.
        /// </summary>
        internal static string LabelButtonResponsibleRecipients {
            get {
                return ResourceManager.GetString("LabelButtonResponsibleRecipients", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zones.
        /// </summary>
        internal static string LabelButtonTransportZones {
            get {
                return ResourceManager.GetString("LabelButtonTransportZones", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zones.
        /// </summary>
        internal static string LabelButtonTransportZonesCaption {
            get {
                return ResourceManager.GetString("LabelButtonTransportZonesCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate ensurance workingdays.
        /// </summary>
        internal static string LabelCalculateEnsuranceWorkingdays {
            get {
                return ResourceManager.GetString("LabelCalculateEnsuranceWorkingdays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create task when updating order.
        /// </summary>
        internal static string LabelCreateTaskWhenUpdateOrderFromPortal {
            get {
                return ResourceManager.GetString("LabelCreateTaskWhenUpdateOrderFromPortal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit max.
        /// </summary>
        internal static string LabelCreditMax {
            get {
                return ResourceManager.GetString("LabelCreditMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cash creditnote title.
        /// </summary>
        internal static string LabelCreditnoteCashTitle {
            get {
                return ResourceManager.GetString("LabelCreditnoteCashTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creditnote.
        /// </summary>
        internal static string LabelCreditnoteTitle {
            get {
                return ResourceManager.GetString("LabelCreditnoteTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        internal static string LabelCurrency {
            get {
                return ResourceManager.GetString("LabelCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show customer discount info.
        /// </summary>
        internal static string LabelCustomerDiscountInfo {
            get {
                return ResourceManager.GetString("LabelCustomerDiscountInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer.
        /// </summary>
        internal static string LabelCustomerHeader {
            get {
                return ResourceManager.GetString("LabelCustomerHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CVR.
        /// </summary>
        internal static string LabelCVR {
            get {
                return ResourceManager.GetString("LabelCVR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default customer type .
        /// </summary>
        internal static string LabelDefaultCustomerType {
            get {
                return ResourceManager.GetString("LabelDefaultCustomerType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default language.
        /// </summary>
        internal static string LabelDefaultLanguage {
            get {
                return ResourceManager.GetString("LabelDefaultLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default transportsupplier.
        /// </summary>
        internal static string LabelDefaultTransportSupplier {
            get {
                return ResourceManager.GetString("LabelDefaultTransportSupplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        internal static string LabelDescription {
            get {
                return ResourceManager.GetString("LabelDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EAN.
        /// </summary>
        internal static string LabelEAN {
            get {
                return ResourceManager.GetString("LabelEAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External number.
        /// </summary>
        internal static string LabelExternalNumber {
            get {
                return ResourceManager.GetString("LabelExternalNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hidden.
        /// </summary>
        internal static string LabelHidden {
            get {
                return ResourceManager.GetString("LabelHidden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InfoLine static on order.
        /// </summary>
        internal static string LabelInfoLineStaticOnOrder {
            get {
                return ResourceManager.GetString("LabelInfoLineStaticOnOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InfoLine static.
        /// </summary>
        internal static string LabelInfoLineStaticOnOrderHeader {
            get {
                return ResourceManager.GetString("LabelInfoLineStaticOnOrderHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet.
        /// </summary>
        internal static string LabelInternet {
            get {
                return ResourceManager.GetString("LabelInternet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cash invoice title.
        /// </summary>
        internal static string LabelInvoiceCashTitle {
            get {
                return ResourceManager.GetString("LabelInvoiceCashTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice number.
        /// </summary>
        internal static string LabelInvoiceNumberHeader {
            get {
                return ResourceManager.GetString("LabelInvoiceNumberHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next invoice number.
        /// </summary>
        internal static string LabelInvoiceNumberNext {
            get {
                return ResourceManager.GetString("LabelInvoiceNumberNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice copies.
        /// </summary>
        internal static string LabelInvoiceNumberOfCopies {
            get {
                return ResourceManager.GetString("LabelInvoiceNumberOfCopies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First invoicenumber .
        /// </summary>
        internal static string LabelInvoiceNumberStart {
            get {
                return ResourceManager.GetString("LabelInvoiceNumberStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display name for invoice sender name.
        /// </summary>
        internal static string LabelInvoiceSenderDisplayNameValue {
            get {
                return ResourceManager.GetString("LabelInvoiceSenderDisplayNameValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Emailaddress for eInvoice sending sender.
        /// </summary>
        internal static string LabelInvoiceSenderEmailValue {
            get {
                return ResourceManager.GetString("LabelInvoiceSenderEmailValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender for eInvoices email.
        /// </summary>
        internal static string LabelInvoiceSenderHeader {
            get {
                return ResourceManager.GetString("LabelInvoiceSenderHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice title.
        /// </summary>
        internal static string LabelInvoiceTitle {
            get {
                return ResourceManager.GetString("LabelInvoiceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        internal static string LabelItemGeneralHeader {
            get {
                return ResourceManager.GetString("LabelItemGeneralHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rent number.
        /// </summary>
        internal static string LabelItemGeneralRentNumber {
            get {
                return ResourceManager.GetString("LabelItemGeneralRentNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rent title.
        /// </summary>
        internal static string LabelItemGeneralRentTitle {
            get {
                return ResourceManager.GetString("LabelItemGeneralRentTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sale number.
        /// </summary>
        internal static string LabelItemGeneralSaleNumber {
            get {
                return ResourceManager.GetString("LabelItemGeneralSaleNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sale title.
        /// </summary>
        internal static string LabelItemGeneralSaleTitle {
            get {
                return ResourceManager.GetString("LabelItemGeneralSaleTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relation item.
        /// </summary>
        internal static string LabelItemHolder {
            get {
                return ResourceManager.GetString("LabelItemHolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selecting holding item.
        /// </summary>
        internal static string LabelItemHolderSelect {
            get {
                return ResourceManager.GetString("LabelItemHolderSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual item object number.
        /// </summary>
        internal static string LabelManualItemObjectNumber {
            get {
                return ResourceManager.GetString("LabelManualItemObjectNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Masterpassword.
        /// </summary>
        internal static string LabelMasterPassword {
            get {
                return ResourceManager.GetString("LabelMasterPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Misc.
        /// </summary>
        internal static string LabelMisc {
            get {
                return ResourceManager.GetString("LabelMisc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number.
        /// </summary>
        internal static string LabelNumber {
            get {
                return ResourceManager.GetString("LabelNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order number.
        /// </summary>
        internal static string LabelOrderNumberHeader {
            get {
                return ResourceManager.GetString("LabelOrderNumberHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next order number.
        /// </summary>
        internal static string LabelOrderNumberNext {
            get {
                return ResourceManager.GetString("LabelOrderNumberNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order copies.
        /// </summary>
        internal static string LabelOrderNumberOfCopies {
            get {
                return ResourceManager.GetString("LabelOrderNumberOfCopies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First ordernumber.
        /// </summary>
        internal static string LabelOrderNumberStart {
            get {
                return ResourceManager.GetString("LabelOrderNumberStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order title.
        /// </summary>
        internal static string LabelOrderTitle {
            get {
                return ResourceManager.GetString("LabelOrderTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organisation.
        /// </summary>
        internal static string LabelOrganisation {
            get {
                return ResourceManager.GetString("LabelOrganisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paymentcard type.
        /// </summary>
        internal static string LabelPaymentCardType {
            get {
                return ResourceManager.GetString("LabelPaymentCardType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creditornumber.
        /// </summary>
        internal static string LabelPaymentCreditorNumber {
            get {
                return ResourceManager.GetString("LabelPaymentCreditorNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paymentidentification on invoice.
        /// </summary>
        internal static string LabelPaymentIdentificationOnInvoice {
            get {
                return ResourceManager.GetString("LabelPaymentIdentificationOnInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Periodinvoicing.
        /// </summary>
        internal static string LabelPeriodInvoice {
            get {
                return ResourceManager.GetString("LabelPeriodInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Periodinvoice.
        /// </summary>
        internal static string LabelPeriodInvoiceHeader {
            get {
                return ResourceManager.GetString("LabelPeriodInvoiceHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days.
        /// </summary>
        internal static string LabelPeriodInvoiceSuspendDays {
            get {
                return ResourceManager.GetString("LabelPeriodInvoiceSuspendDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suspend invoicing.
        /// </summary>
        internal static string LabelPeriodInvoiceSuspendHeader {
            get {
                return ResourceManager.GetString("LabelPeriodInvoiceSuspendHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days with no invoicing.
        /// </summary>
        internal static string LabelPeriodInvoiceSuspendHint {
            get {
                return ResourceManager.GetString("LabelPeriodInvoiceSuspendHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoicing.
        /// </summary>
        internal static string LabelPeriodInvoiceValue {
            get {
                return ResourceManager.GetString("LabelPeriodInvoiceValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text for affirmation.
        /// </summary>
        internal static string LabelPortalFrontpageText1 {
            get {
                return ResourceManager.GetString("LabelPortalFrontpageText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text 2 for on response.
        /// </summary>
        internal static string LabelPortalFrontpageText2 {
            get {
                return ResourceManager.GetString("LabelPortalFrontpageText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        internal static string LabelPortalFrontpageTitle {
            get {
                return ResourceManager.GetString("LabelPortalFrontpageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pricegroups.
        /// </summary>
        internal static string LabelPriceRegulation {
            get {
                return ResourceManager.GetString("LabelPriceRegulation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print.
        /// </summary>
        internal static string LabelPrint {
            get {
                return ResourceManager.GetString("LabelPrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print colors.
        /// </summary>
        internal static string LabelPrintColors {
            get {
                return ResourceManager.GetString("LabelPrintColors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show header.
        /// </summary>
        internal static string LabelPrintHeader {
            get {
                return ResourceManager.GetString("LabelPrintHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header alignment.
        /// </summary>
        internal static string LabelPrintHeaderHorizontalAlignment {
            get {
                return ResourceManager.GetString("LabelPrintHeaderHorizontalAlignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print automatic.
        /// </summary>
        internal static string LabelPrintOrderAutomatic {
            get {
                return ResourceManager.GetString("LabelPrintOrderAutomatic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show inscription line.
        /// </summary>
        internal static string LabelPrintOrderShowSigningSectionFlag {
            get {
                return ResourceManager.GetString("LabelPrintOrderShowSigningSectionFlag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print front page.
        /// </summary>
        internal static string LabelPrintTransportFrontPageFlag {
            get {
                return ResourceManager.GetString("LabelPrintTransportFrontPageFlag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expired day on quotations .
        /// </summary>
        internal static string LabelQuotationOrderExpiredDays {
            get {
                return ResourceManager.GetString("LabelQuotationOrderExpiredDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quotation number.
        /// </summary>
        internal static string LabelQuotationOrderNumberHeader {
            get {
                return ResourceManager.GetString("LabelQuotationOrderNumberHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next quotation number.
        /// </summary>
        internal static string LabelQuotationOrderNumberNext {
            get {
                return ResourceManager.GetString("LabelQuotationOrderNumberNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First quotation number.
        /// </summary>
        internal static string LabelQuotationOrderNumberStart {
            get {
                return ResourceManager.GetString("LabelQuotationOrderNumberStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quotation title.
        /// </summary>
        internal static string LabelQuotationOrderTitle {
            get {
                return ResourceManager.GetString("LabelQuotationOrderTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail on new order.
        /// </summary>
        internal static string LabelRecieveMailOnPartnerOrder {
            get {
                return ResourceManager.GetString("LabelRecieveMailOnPartnerOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remarksbox on invoice.
        /// </summary>
        internal static string LabelRemarksOnInvoice {
            get {
                return ResourceManager.GetString("LabelRemarksOnInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum returned orders overdue before sending notification email.
        /// </summary>
        internal static string LabelReturnedRequestSendNotificationLimitQuantity {
            get {
                return ResourceManager.GetString("LabelReturnedRequestSendNotificationLimitQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search in elementnumber and externalnumber.
        /// </summary>
        internal static string LabelSearchElementAndExternalNumberOnItems {
            get {
                return ResourceManager.GetString("LabelSearchElementAndExternalNumberOnItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification by email if an order is not returned.
        /// </summary>
        internal static string LabelSendUserNotificationNotReturnedOnTimeFlag {
            get {
                return ResourceManager.GetString("LabelSendUserNotificationNotReturnedOnTimeFlag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shop.
        /// </summary>
        internal static string LabelShop {
            get {
                return ResourceManager.GetString("LabelShop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shop URL.
        /// </summary>
        internal static string LabelShopURL {
            get {
                return ResourceManager.GetString("LabelShopURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show price on order.
        /// </summary>
        internal static string LabelShowPriceOnOrder {
            get {
                return ResourceManager.GetString("LabelShowPriceOnOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create task when updating external rent.
        /// </summary>
        internal static string LabelTask {
            get {
                return ResourceManager.GetString("LabelTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        internal static string LabelTitle {
            get {
                return ResourceManager.GetString("LabelTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        internal static string LabelTitles {
            get {
                return ResourceManager.GetString("LabelTitles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transport.
        /// </summary>
        internal static string LabelTransport {
            get {
                return ResourceManager.GetString("LabelTransport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order start deadline.
        /// </summary>
        internal static string LabelTransportDeadLine {
            get {
                return ResourceManager.GetString("LabelTransportDeadLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minutes.
        /// </summary>
        internal static string LabelTransportDeadLineHint {
            get {
                return ResourceManager.GetString("LabelTransportDeadLineHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delivery transport title.
        /// </summary>
        internal static string LabelTransportDeliveryTitle {
            get {
                return ResourceManager.GetString("LabelTransportDeliveryTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order number.
        /// </summary>
        internal static string LabelTransportOrderNumberHeader {
            get {
                return ResourceManager.GetString("LabelTransportOrderNumberHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next order number.
        /// </summary>
        internal static string LabelTransportOrderNumberNext {
            get {
                return ResourceManager.GetString("LabelTransportOrderNumberNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First ordernumber.
        /// </summary>
        internal static string LabelTransportOrderNumberStart {
            get {
                return ResourceManager.GetString("LabelTransportOrderNumberStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order title.
        /// </summary>
        internal static string LabelTransportOrderTitle {
            get {
                return ResourceManager.GetString("LabelTransportOrderTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average miles away.
        /// </summary>
        internal static string LabelTransportPricesAway {
            get {
                return ResourceManager.GetString("LabelTransportPricesAway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average miles at home.
        /// </summary>
        internal static string LabelTransportPricesHome {
            get {
                return ResourceManager.GetString("LabelTransportPricesHome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Return order deadline.
        /// </summary>
        internal static string LabelTransportReturningDeadLine {
            get {
                return ResourceManager.GetString("LabelTransportReturningDeadLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minutes.
        /// </summary>
        internal static string LabelTransportReturningDeadLineHint {
            get {
                return ResourceManager.GetString("LabelTransportReturningDeadLineHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Return transport title.
        /// </summary>
        internal static string LabelTransportReturningTitle {
            get {
                return ResourceManager.GetString("LabelTransportReturningTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summarize transport prices.
        /// </summary>
        internal static string LabelTransportSummarizePrices {
            get {
                return ResourceManager.GetString("LabelTransportSummarizePrices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Included in price.
        /// </summary>
        internal static string LabelUsageIncluced {
            get {
                return ResourceManager.GetString("LabelUsageIncluced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Included in price.
        /// </summary>
        internal static string LabelUsageIncludedHeader {
            get {
                return ResourceManager.GetString("LabelUsageIncludedHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use booking information for rent date.
        /// </summary>
        internal static string LabelUseBookingForRent {
            get {
                return ResourceManager.GetString("LabelUseBookingForRent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show responsible user.
        /// </summary>
        internal static string LabelUseResponsibleAdmUserOnOrder {
            get {
                return ResourceManager.GetString("LabelUseResponsibleAdmUserOnOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number is already used.
        /// </summary>
        internal static string messageErrorElementNumberAllreadyExist {
            get {
                return ResourceManager.GetString("messageErrorElementNumberAllreadyExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The given invoice address has an incorrect format.
        /// </summary>
        internal static string messageErrorInvalidAddress {
            get {
                return ResourceManager.GetString("messageErrorInvalidAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The given bank account has an incorrect format.
        /// </summary>
        internal static string messageErrorInvalidBankAccount {
            get {
                return ResourceManager.GetString("messageErrorInvalidBankAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The given currency has an incorrect value.
        /// </summary>
        internal static string messageErrorInvalidCurrency {
            get {
                return ResourceManager.GetString("messageErrorInvalidCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The numbering series for the invoice must be greater than 0 and not contain any letters.
        /// </summary>
        internal static string messageErrorInvalidInvoiceElementNumberStart {
            get {
                return ResourceManager.GetString("messageErrorInvalidInvoiceElementNumberStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid opening hours. Please correct it before saving.
        ///
        ///Correct input must be on the following form:
        ///
        ///Mon-Fri 09:00-17:00; Sat 09:00-12:00; Sun Closed.
        /// </summary>
        internal static string messageErrorInvalidOpeningHoursStandard {
            get {
                return ResourceManager.GetString("messageErrorInvalidOpeningHoursStandard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The numbering series for the order must be greater than 0 and not contain any letters.
        /// </summary>
        internal static string messageErrorInvalidOrderElementNumberStart {
            get {
                return ResourceManager.GetString("messageErrorInvalidOrderElementNumberStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The numbering series for the quotation order must be greater than 0 and not contain any letters.
        /// </summary>
        internal static string messageErrorInvalidQuotationOrderElementNumberStart {
            get {
                return ResourceManager.GetString("messageErrorInvalidQuotationOrderElementNumberStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Holding renter company cannot also be listed as item renter company.
        /// </summary>
        internal static string messageErrorInvalidRenterAsItemHolder {
            get {
                return ResourceManager.GetString("messageErrorInvalidRenterAsItemHolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid organization output setting.
        /// </summary>
        internal static string messageErrorInvalidRenterOrganisation {
            get {
                return ResourceManager.GetString("messageErrorInvalidRenterOrganisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The numbering series for transport must be greater than 0 and not contain any letters.
        /// </summary>
        internal static string messageErrorInvalidTransportOrderElementNumberStart {
            get {
                return ResourceManager.GetString("messageErrorInvalidTransportOrderElementNumberStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You need administrator right to change..
        /// </summary>
        internal static string messageErrorPermission {
            get {
                return ResourceManager.GetString("messageErrorPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following changes require you to have administrator rights:
        ///{0}.
        ///
        ///Do you want to save the company profile?.
        /// </summary>
        internal static string messageErrorPermissionOrganisation {
            get {
                return ResourceManager.GetString("messageErrorPermissionOrganisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This renter is allready listed as item owner, and thereby can&apos;t be another renters supplier.
        /// </summary>
        internal static string messageErrorRenterAsItemSupplier {
            get {
                return ResourceManager.GetString("messageErrorRenterAsItemSupplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid currency.
        /// </summary>
        internal static string messageErrorValidationCurrency {
            get {
                return ResourceManager.GetString("messageErrorValidationCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The numbering series for the invoice must be greater than 0 and not contain any letters.
        /// </summary>
        internal static string messageErrorValidationInvoiceElementNumberStart {
            get {
                return ResourceManager.GetString("messageErrorValidationInvoiceElementNumberStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The numbering series for the order must be greater than 0 and not contain any letters.
        /// </summary>
        internal static string messageErrorValidationOrderElementNumberStart {
            get {
                return ResourceManager.GetString("messageErrorValidationOrderElementNumberStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid organization data.
        /// </summary>
        internal static string messageErrorValidationOrganisation {
            get {
                return ResourceManager.GetString("messageErrorValidationOrganisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The numbering series for the quotation order must be greater than 0 and not contain any letters.
        /// </summary>
        internal static string messageErrorValidationQuotationOrderElementNumberStart {
            get {
                return ResourceManager.GetString("messageErrorValidationQuotationOrderElementNumberStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Displayname is missing.
        /// </summary>
        internal static string messageErrorValidationSenderInvoiceDisplayNameNotGiven {
            get {
                return ResourceManager.GetString("messageErrorValidationSenderInvoiceDisplayNameNotGiven", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The given email is not valid.
        /// </summary>
        internal static string messageErrorValidationSenderInvoiceEmail {
            get {
                return ResourceManager.GetString("messageErrorValidationSenderInvoiceEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From email to usage in eInvoicing is missing.
        /// </summary>
        internal static string messageErrorValidationSenderInvoiceEmailNotGiven {
            get {
                return ResourceManager.GetString("messageErrorValidationSenderInvoiceEmailNotGiven", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number series for transport must be greater than 0 and cannot contain letters.
        /// </summary>
        internal static string messageErrorValidationTransportOrderElementNumberStart {
            get {
                return ResourceManager.GetString("messageErrorValidationTransportOrderElementNumberStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Either the given zipcode is alreay used by another post destination, or is has an incorrect syntax.
        /// </summary>
        internal static string messageErrorZipCode {
            get {
                return ResourceManager.GetString("messageErrorZipCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select email addresses.
        /// </summary>
        internal static string messageSelectResponsibleRecipients {
            get {
                return ResourceManager.GetString("messageSelectResponsibleRecipients", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This will transfer all organization fields to the current document with default values.
        ///
        ///Confirm?.
        /// </summary>
        internal static string messageTransferFromOrganisationText {
            get {
                return ResourceManager.GetString("messageTransferFromOrganisationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm.
        /// </summary>
        internal static string messageTransferFromOrganisationTitle {
            get {
                return ResourceManager.GetString("messageTransferFromOrganisationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attachments.
        /// </summary>
        internal static string TabPageAttachmentTitle {
            get {
                return ResourceManager.GetString("TabPageAttachmentTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finance.
        /// </summary>
        internal static string TabPageFinanceTitle {
            get {
                return ResourceManager.GetString("TabPageFinanceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        internal static string TabPageGeneralTitle {
            get {
                return ResourceManager.GetString("TabPageGeneralTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to History.
        /// </summary>
        internal static string TabPageHistoryTitle {
            get {
                return ResourceManager.GetString("TabPageHistoryTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other.
        /// </summary>
        internal static string TabPageOtherTitle {
            get {
                return ResourceManager.GetString("TabPageOtherTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serialnumbers.
        /// </summary>
        internal static string TabPageSerialnumbersTitle {
            get {
                return ResourceManager.GetString("TabPageSerialnumbersTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transport.
        /// </summary>
        internal static string TabPageTransportTitle {
            get {
                return ResourceManager.GetString("TabPageTransportTitle", resourceCulture);
            }
        }
    }
}
