namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Web.Services.Protocols;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.SerializableAttribute()]
    public partial class Order : BaseClass {
        private bool skipUpdateField;

        private long renterIdField;

        private string renterTitleField;

        private long customerIdField;

        private string customerNumberField;

        private string customerTitleField;

        private bool customerEnsuranceFlagField;

        private long customerEnsuranceIdField;

        private string customerEnsuranceTitleField;

        private decimal customerEnsuranceValueField;

        private decimal customerEnsuranceValueActualField;

        private bool customerWorkingDaysFlagField;

        private long periodStartTimeStampField;

        private long periodEndTimeStampField;

        private bool periodDayFLagField;

        private string periodeStartTimeStampStringField;

        private string periodeEndTimeStampStringField;

        private string remarksField;

        private string requisitionNumberField;

        private string transportDeliveryNameField;

        private Address transportAddressField;

        private long paymentMethodIdField;

        private string paymentMethodTitleField;

        private int paymentMethodMethodField;

        private int paymentMethodDaysField;

        private bool paymentMethodDepositFlagField;

        private decimal totalAmountField;

        private long taxCodeIdField;

        private decimal taxCodeValueField;

        private decimal taxAmountField;

        private decimal totalAmountTaxField;

        private OrderLine[] orderLinesField;

        private Currency currencyField;

        private string noteField;

        private string itemObjectNumberField;

        private string itemObjectTitleField;

        private long itemObjectIdField;

        private int itemTypeField;

        private long overriddenInvoiceDateField;

        private bool cancelInvoiceFlagField;

        private bool searchClosedFlagField;

        private int predefinedSearchTypeField;

        private decimal prepaymentAmountField;

        private int prepaymentStatusField;

        private long portalIdField;

        private string portalTitleField;

        private long customerActivityIdField;

        private string customerActivityNumberField;

        private string customerActivityTitleField;

        private bool orderLineNotDistributedFlagField;

        private bool orderLineNotReturnedOnTimeFlagField;

        private int orderTypeField;

        private long messageCaseIdField;

        private long messageTaskIdField;

        private SpecificationValueDefinition[] specificationValueDefinitionsField;

        private long renterPartnerIdField;

        private string renterPartnerTitleField;

        private string renterPartnerRequisitionNumberField;

        private bool searchPartnersFlagField;

        private bool searchOnlyInPartnersFlagField;

        private int orderTypeSubField;

        private decimal transportColliAmountField;

        private RenterReduced renterField;

        private RenterReduced renterPartnerField;

        private int exportedCountField;

        private bool exportedFailedFlagField;

        private int statusTypeField;

        private long expiredTimeStampField;

        private long responsibleAdmUserIdField;

        private string responsibleAdmUserTitleField;

        private string transportSupplierTitleField;

        private long customerAdmUserIdField;

        private string customerAdmUserTitleField;

        private bool customerInvoiceInAdvanceFlagField;

        private decimal customerInvoiceInAdvancePeriodField;

        private int customerInvoiceInAdvancePeriodTypeField;

        private string orderLinePreviewField;

        private string preview1Field;

        private string preview2Field;

        private string preview3Field;

        private long relatingOrderIdField;

        private bool sendUserNotificationNotReturnedOnTimeFlagField;

        private int businessPartnerTypeField;

        private long businessPartnerIdField;

        private long rentalPeriodStartTimeStampField;

        private long rentalPeriodEndTimeStampField;

        private string rentalPeriodeStartTimeStampStringField;

        private string rentalPeriodeEndTimeStampStringField;

        private bool customerPrintInvoiceFlagField;

        private string portalNumberField;

        private bool getPrimaryImageThumbAttachmentIdField;

        private bool getPrimaryGuideAttachmentIdField;

        private bool searchServiceFlagField;

        private bool getServiceFlagField;

        /// <remarks/>
        public bool SkipUpdate {
            get {
                return this.skipUpdateField;
            }
            set {
                this.skipUpdateField = value;
            }
        }

        /// <remarks/>
        public long RenterId {
            get {
                return this.renterIdField;
            }
            set {
                this.renterIdField = value;
            }
        }

        /// <remarks/>
        public string RenterTitle {
            get {
                return this.renterTitleField;
            }
            set {
                this.renterTitleField = value;
            }
        }

        /// <remarks/>
        public long CustomerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }

        /// <remarks/>
        public string CustomerNumber {
            get {
                return this.customerNumberField;
            }
            set {
                this.customerNumberField = value;
            }
        }

        /// <remarks/>
        public string CustomerTitle {
            get {
                return this.customerTitleField;
            }
            set {
                this.customerTitleField = value;
            }
        }

        /// <remarks/>
        public bool CustomerEnsuranceFlag {
            get {
                return this.customerEnsuranceFlagField;
            }
            set {
                this.customerEnsuranceFlagField = value;
            }
        }

        /// <remarks/>
        public long CustomerEnsuranceId {
            get {
                return this.customerEnsuranceIdField;
            }
            set {
                this.customerEnsuranceIdField = value;
            }
        }

        /// <remarks/>
        public string CustomerEnsuranceTitle {
            get {
                return this.customerEnsuranceTitleField;
            }
            set {
                this.customerEnsuranceTitleField = value;
            }
        }

        /// <remarks/>
        public decimal CustomerEnsuranceValue {
            get {
                return this.customerEnsuranceValueField;
            }
            set {
                this.customerEnsuranceValueField = value;
            }
        }

        /// <remarks/>
        public decimal CustomerEnsuranceValueActual {
            get {
                return this.customerEnsuranceValueActualField;
            }
            set {
                this.customerEnsuranceValueActualField = value;
            }
        }

        /// <remarks/>
        public bool CustomerWorkingDaysFlag {
            get {
                return this.customerWorkingDaysFlagField;
            }
            set {
                this.customerWorkingDaysFlagField = value;
            }
        }

        /// <remarks/>
        public long PeriodStartTimeStamp {
            get {
                return this.periodStartTimeStampField;
            }
            set {
                this.periodStartTimeStampField = value;
            }
        }

        /// <remarks/>
        public long PeriodEndTimeStamp {
            get {
                return this.periodEndTimeStampField;
            }
            set {
                this.periodEndTimeStampField = value;
            }
        }

        /// <remarks/>
        public bool PeriodDayFLag {
            get {
                return this.periodDayFLagField;
            }
            set {
                this.periodDayFLagField = value;
            }
        }

        /// <remarks/>
        public string PeriodeStartTimeStampString {
            get {
                return this.periodeStartTimeStampStringField;
            }
            set {
                this.periodeStartTimeStampStringField = value;
            }
        }

        /// <remarks/>
        public string PeriodeEndTimeStampString {
            get {
                return this.periodeEndTimeStampStringField;
            }
            set {
                this.periodeEndTimeStampStringField = value;
            }
        }

        /// <remarks/>
        public string Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }

        /// <remarks/>
        public string RequisitionNumber {
            get {
                return this.requisitionNumberField;
            }
            set {
                this.requisitionNumberField = value;
            }
        }

        /// <remarks/>
        public string TransportDeliveryName {
            get {
                return this.transportDeliveryNameField;
            }
            set {
                this.transportDeliveryNameField = value;
            }
        }

        /// <remarks/>
        public Address TransportAddress {
            get {
                return this.transportAddressField;
            }
            set {
                this.transportAddressField = value;
            }
        }

        /// <remarks/>
        public long PaymentMethodId {
            get {
                return this.paymentMethodIdField;
            }
            set {
                this.paymentMethodIdField = value;
            }
        }

        /// <remarks/>
        public string PaymentMethodTitle {
            get {
                return this.paymentMethodTitleField;
            }
            set {
                this.paymentMethodTitleField = value;
            }
        }

        /// <remarks/>
        public int PaymentMethodMethod {
            get {
                return this.paymentMethodMethodField;
            }
            set {
                this.paymentMethodMethodField = value;
            }
        }

        /// <remarks/>
        public int PaymentMethodDays {
            get {
                return this.paymentMethodDaysField;
            }
            set {
                this.paymentMethodDaysField = value;
            }
        }

        /// <remarks/>
        public bool PaymentMethodDepositFlag {
            get {
                return this.paymentMethodDepositFlagField;
            }
            set {
                this.paymentMethodDepositFlagField = value;
            }
        }

        /// <remarks/>
        public decimal TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }

        /// <remarks/>
        public long TaxCodeId {
            get {
                return this.taxCodeIdField;
            }
            set {
                this.taxCodeIdField = value;
            }
        }

        /// <remarks/>
        public decimal TaxCodeValue {
            get {
                return this.taxCodeValueField;
            }
            set {
                this.taxCodeValueField = value;
            }
        }

        /// <remarks/>
        public decimal TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
            }
        }

        /// <remarks/>
        public decimal TotalAmountTax {
            get {
                return this.totalAmountTaxField;
            }
            set {
                this.totalAmountTaxField = value;
            }
        }

        /// <remarks/>
        public OrderLine[] OrderLines {
            get {
                return this.orderLinesField;
            }
            set {
                this.orderLinesField = value;
            }
        }

        /// <remarks/>
        public Currency Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }

        /// <remarks/>
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }

        /// <remarks/>
        public string ItemObjectNumber {
            get {
                return this.itemObjectNumberField;
            }
            set {
                this.itemObjectNumberField = value;
            }
        }

        /// <remarks/>
        public string ItemObjectTitle {
            get {
                return this.itemObjectTitleField;
            }
            set {
                this.itemObjectTitleField = value;
            }
        }

        /// <remarks/>
        public long ItemObjectId {
            get {
                return this.itemObjectIdField;
            }
            set {
                this.itemObjectIdField = value;
            }
        }

        /// <remarks/>
        public int ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }

        /// <remarks/>
        public long OverriddenInvoiceDate {
            get {
                return this.overriddenInvoiceDateField;
            }
            set {
                this.overriddenInvoiceDateField = value;
            }
        }

        /// <remarks/>
        public bool CancelInvoiceFlag {
            get {
                return this.cancelInvoiceFlagField;
            }
            set {
                this.cancelInvoiceFlagField = value;
            }
        }

        /// <remarks/>
        public bool SearchClosedFlag {
            get {
                return this.searchClosedFlagField;
            }
            set {
                this.searchClosedFlagField = value;
            }
        }

        /// <remarks/>
        public int PredefinedSearchType {
            get {
                return this.predefinedSearchTypeField;
            }
            set {
                this.predefinedSearchTypeField = value;
            }
        }

        /// <remarks/>
        public decimal PrepaymentAmount {
            get {
                return this.prepaymentAmountField;
            }
            set {
                this.prepaymentAmountField = value;
            }
        }

        /// <remarks/>
        public int PrepaymentStatus {
            get {
                return this.prepaymentStatusField;
            }
            set {
                this.prepaymentStatusField = value;
            }
        }

        /// <remarks/>
        public long PortalId {
            get {
                return this.portalIdField;
            }
            set {
                this.portalIdField = value;
            }
        }

        /// <remarks/>
        public string PortalTitle {
            get {
                return this.portalTitleField;
            }
            set {
                this.portalTitleField = value;
            }
        }

        /// <remarks/>
        public long CustomerActivityId {
            get {
                return this.customerActivityIdField;
            }
            set {
                this.customerActivityIdField = value;
            }
        }

        /// <remarks/>
        public string CustomerActivityNumber {
            get {
                return this.customerActivityNumberField;
            }
            set {
                this.customerActivityNumberField = value;
            }
        }

        /// <remarks/>
        public string CustomerActivityTitle {
            get {
                return this.customerActivityTitleField;
            }
            set {
                this.customerActivityTitleField = value;
            }
        }

        /// <remarks/>
        public bool OrderLineNotDistributedFlag {
            get {
                return this.orderLineNotDistributedFlagField;
            }
            set {
                this.orderLineNotDistributedFlagField = value;
            }
        }

        /// <remarks/>
        public bool OrderLineNotReturnedOnTimeFlag {
            get {
                return this.orderLineNotReturnedOnTimeFlagField;
            }
            set {
                this.orderLineNotReturnedOnTimeFlagField = value;
            }
        }

        /// <remarks/>
        public int OrderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }

        /// <remarks/>
        public long MessageCaseId {
            get {
                return this.messageCaseIdField;
            }
            set {
                this.messageCaseIdField = value;
            }
        }

        /// <remarks/>
        public long MessageTaskId {
            get {
                return this.messageTaskIdField;
            }
            set {
                this.messageTaskIdField = value;
            }
        }

        /// <remarks/>
        public SpecificationValueDefinition[] SpecificationValueDefinitions {
            get {
                return this.specificationValueDefinitionsField;
            }
            set {
                this.specificationValueDefinitionsField = value;
            }
        }

        /// <remarks/>
        public long RenterPartnerId {
            get {
                return this.renterPartnerIdField;
            }
            set {
                this.renterPartnerIdField = value;
            }
        }

        /// <remarks/>
        public string RenterPartnerTitle {
            get {
                return this.renterPartnerTitleField;
            }
            set {
                this.renterPartnerTitleField = value;
            }
        }

        /// <remarks/>
        public string RenterPartnerRequisitionNumber {
            get {
                return this.renterPartnerRequisitionNumberField;
            }
            set {
                this.renterPartnerRequisitionNumberField = value;
            }
        }

        /// <remarks/>
        public bool SearchPartnersFlag {
            get {
                return this.searchPartnersFlagField;
            }
            set {
                this.searchPartnersFlagField = value;
            }
        }

        /// <remarks/>
        public bool SearchOnlyInPartnersFlag {
            get {
                return this.searchOnlyInPartnersFlagField;
            }
            set {
                this.searchOnlyInPartnersFlagField = value;
            }
        }

        /// <remarks/>
        public int OrderTypeSub {
            get {
                return this.orderTypeSubField;
            }
            set {
                this.orderTypeSubField = value;
            }
        }

        /// <remarks/>
        public decimal TransportColliAmount {
            get {
                return this.transportColliAmountField;
            }
            set {
                this.transportColliAmountField = value;
            }
        }

        /// <remarks/>
        public RenterReduced Renter {
            get {
                return this.renterField;
            }
            set {
                this.renterField = value;
            }
        }

        /// <remarks/>
        public RenterReduced RenterPartner {
            get {
                return this.renterPartnerField;
            }
            set {
                this.renterPartnerField = value;
            }
        }

        /// <remarks/>
        public int ExportedCount {
            get {
                return this.exportedCountField;
            }
            set {
                this.exportedCountField = value;
            }
        }

        /// <remarks/>
        public bool ExportedFailedFlag {
            get {
                return this.exportedFailedFlagField;
            }
            set {
                this.exportedFailedFlagField = value;
            }
        }

        /// <remarks/>
        public int StatusType {
            get {
                return this.statusTypeField;
            }
            set {
                this.statusTypeField = value;
            }
        }

        /// <remarks/>
        public long ExpiredTimeStamp {
            get {
                return this.expiredTimeStampField;
            }
            set {
                this.expiredTimeStampField = value;
            }
        }

        /// <remarks/>
        public long ResponsibleAdmUserId {
            get {
                return this.responsibleAdmUserIdField;
            }
            set {
                this.responsibleAdmUserIdField = value;
            }
        }

        /// <remarks/>
        public string ResponsibleAdmUserTitle {
            get {
                return this.responsibleAdmUserTitleField;
            }
            set {
                this.responsibleAdmUserTitleField = value;
            }
        }

        /// <remarks/>
        public string TransportSupplierTitle {
            get {
                return this.transportSupplierTitleField;
            }
            set {
                this.transportSupplierTitleField = value;
            }
        }

        /// <remarks/>
        public long CustomerAdmUserId {
            get {
                return this.customerAdmUserIdField;
            }
            set {
                this.customerAdmUserIdField = value;
            }
        }

        /// <remarks/>
        public string CustomerAdmUserTitle {
            get {
                return this.customerAdmUserTitleField;
            }
            set {
                this.customerAdmUserTitleField = value;
            }
        }

        /// <remarks/>
        public bool CustomerInvoiceInAdvanceFlag {
            get {
                return this.customerInvoiceInAdvanceFlagField;
            }
            set {
                this.customerInvoiceInAdvanceFlagField = value;
            }
        }

        /// <remarks/>
        public decimal CustomerInvoiceInAdvancePeriod {
            get {
                return this.customerInvoiceInAdvancePeriodField;
            }
            set {
                this.customerInvoiceInAdvancePeriodField = value;
            }
        }

        /// <remarks/>
        public int CustomerInvoiceInAdvancePeriodType {
            get {
                return this.customerInvoiceInAdvancePeriodTypeField;
            }
            set {
                this.customerInvoiceInAdvancePeriodTypeField = value;
            }
        }

        /// <remarks/>
        public string OrderLinePreview {
            get {
                return this.orderLinePreviewField;
            }
            set {
                this.orderLinePreviewField = value;
            }
        }

        /// <remarks/>
        public string Preview1 {
            get {
                return this.preview1Field;
            }
            set {
                this.preview1Field = value;
            }
        }

        /// <remarks/>
        public string Preview2 {
            get {
                return this.preview2Field;
            }
            set {
                this.preview2Field = value;
            }
        }

        /// <remarks/>
        public string Preview3 {
            get {
                return this.preview3Field;
            }
            set {
                this.preview3Field = value;
            }
        }

        /// <remarks/>
        public long RelatingOrderId {
            get {
                return this.relatingOrderIdField;
            }
            set {
                this.relatingOrderIdField = value;
            }
        }

        /// <remarks/>
        public bool SendUserNotificationNotReturnedOnTimeFlag {
            get {
                return this.sendUserNotificationNotReturnedOnTimeFlagField;
            }
            set {
                this.sendUserNotificationNotReturnedOnTimeFlagField = value;
            }
        }

        /// <remarks/>
        public int BusinessPartnerType {
            get {
                return this.businessPartnerTypeField;
            }
            set {
                this.businessPartnerTypeField = value;
            }
        }

        /// <remarks/>
        public long BusinessPartnerId {
            get {
                return this.businessPartnerIdField;
            }
            set {
                this.businessPartnerIdField = value;
            }
        }

        /// <remarks/>
        public long RentalPeriodStartTimeStamp {
            get {
                return this.rentalPeriodStartTimeStampField;
            }
            set {
                this.rentalPeriodStartTimeStampField = value;
            }
        }

        /// <remarks/>
        public long RentalPeriodEndTimeStamp {
            get {
                return this.rentalPeriodEndTimeStampField;
            }
            set {
                this.rentalPeriodEndTimeStampField = value;
            }
        }

        /// <remarks/>
        public string RentalPeriodeStartTimeStampString {
            get {
                return this.rentalPeriodeStartTimeStampStringField;
            }
            set {
                this.rentalPeriodeStartTimeStampStringField = value;
            }
        }

        /// <remarks/>
        public string RentalPeriodeEndTimeStampString {
            get {
                return this.rentalPeriodeEndTimeStampStringField;
            }
            set {
                this.rentalPeriodeEndTimeStampStringField = value;
            }
        }

        /// <remarks/>
        public bool CustomerPrintInvoiceFlag {
            get {
                return this.customerPrintInvoiceFlagField;
            }
            set {
                this.customerPrintInvoiceFlagField = value;
            }
        }

        /// <remarks/>
        public string PortalNumber {
            get {
                return this.portalNumberField;
            }
            set {
                this.portalNumberField = value;
            }
        }

        /// <remarks/>
        public bool GetPrimaryImageThumbAttachmentId {
            get {
                return this.getPrimaryImageThumbAttachmentIdField;
            }
            set {
                this.getPrimaryImageThumbAttachmentIdField = value;
            }
        }

        /// <remarks/>
        public bool GetPrimaryGuideAttachmentId {
            get {
                return this.getPrimaryGuideAttachmentIdField;
            }
            set {
                this.getPrimaryGuideAttachmentIdField = value;
            }
        }

        /// <remarks/>
        public bool SearchServiceFlag {
            get {
                return this.searchServiceFlagField;
            }
            set {
                this.searchServiceFlagField = value;
            }
        }

        /// <remarks/>
        public bool GetServiceFlag {
            get {
                return this.getServiceFlagField;
            }
            set {
                this.getServiceFlagField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.QuaraZo.dk/webservices/")]
    [Serializable()]
    public partial class RenterReduced {
        private long idField;

        private string numberField;

        private string titleField;

        private string address1Field;

        private string address2Field;

        private string zipCodeNumberField;

        private string zipCodeTitleField;

        private string phoneField;

        private string cVRNumberField;

        private bool printHeaderAutomaticFlagField;

        private string contractFranchiseFooterTextField;

        private int printHeaderHorizontalAlignmentField;

        private bool printOrderShowSigningSectionFlagField;

        private bool printTransportFrontPageFlagField;

        private bool discountInfoFlagField;

        private PrintDocumentsSortOrderJoin[] printDocumentsSortOrderJoinField;

        private bool contractFranchiseServiceFlagField;

        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }

        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }

        /// <remarks/>
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }

        /// <remarks/>
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }

        /// <remarks/>
        public string ZipCodeNumber {
            get {
                return this.zipCodeNumberField;
            }
            set {
                this.zipCodeNumberField = value;
            }
        }

        /// <remarks/>
        public string ZipCodeTitle {
            get {
                return this.zipCodeTitleField;
            }
            set {
                this.zipCodeTitleField = value;
            }
        }

        /// <remarks/>
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }

        /// <remarks/>
        public string CVRNumber {
            get {
                return this.cVRNumberField;
            }
            set {
                this.cVRNumberField = value;
            }
        }

        /// <remarks/>
        public bool PrintHeaderAutomaticFlag {
            get {
                return this.printHeaderAutomaticFlagField;
            }
            set {
                this.printHeaderAutomaticFlagField = value;
            }
        }

        /// <remarks/>
        public string ContractFranchiseFooterText {
            get {
                return this.contractFranchiseFooterTextField;
            }
            set {
                this.contractFranchiseFooterTextField = value;
            }
        }

        /// <remarks/>
        public int PrintHeaderHorizontalAlignment {
            get {
                return this.printHeaderHorizontalAlignmentField;
            }
            set {
                this.printHeaderHorizontalAlignmentField = value;
            }
        }

        /// <remarks/>
        public bool PrintOrderShowSigningSectionFlag {
            get {
                return this.printOrderShowSigningSectionFlagField;
            }
            set {
                this.printOrderShowSigningSectionFlagField = value;
            }
        }

        /// <remarks/>
        public bool PrintTransportFrontPageFlag {
            get {
                return this.printTransportFrontPageFlagField;
            }
            set {
                this.printTransportFrontPageFlagField = value;
            }
        }

        /// <remarks/>
        public bool DiscountInfoFlag {
            get {
                return this.discountInfoFlagField;
            }
            set {
                this.discountInfoFlagField = value;
            }
        }

        /// <remarks/>
        [XmlArrayItemAttribute(IsNullable=false)]
        public PrintDocumentsSortOrderJoin[] PrintDocumentsSortOrderJoin {
            get {
                return this.printDocumentsSortOrderJoinField;
            }
            set {
                this.printDocumentsSortOrderJoinField = value;
            }
        }

        /// <remarks/>
        public bool ContractFranchiseServiceFlag {
            get {
                return this.contractFranchiseServiceFlagField;
            }
            set {
                this.contractFranchiseServiceFlagField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.QuaraZo.dk/webservices/")]
    [Serializable()]
    public partial class FranchiseGiverNonPaymentDay : BaseClass {
        private long nonPaymentDayField;

        private long franchiseGiverIdField;

        /// <remarks/>
        public long NonPaymentDay {
            get {
                return this.nonPaymentDayField;
            }
            set {
                this.nonPaymentDayField = value;
            }
        }

        /// <remarks/>
        public long FranchiseGiverId {
            get {
                return this.franchiseGiverIdField;
            }
            set {
                this.franchiseGiverIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.QuaraZo.dk/webservices/")]
    [Serializable()]
    public partial class TransportSupplierElement {
        private long idField;

        private string numberField;

        private string titleField;

        private bool gotMatrixFlagField;

        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }

        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }

        /// <remarks/>
        public bool GotMatrixFlag {
            get {
                return this.gotMatrixFlagField;
            }
            set {
                this.gotMatrixFlagField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.QuaraZo.dk/webservices/")]
    [Serializable()]
    public partial class Notification : BaseClass {
        private NotificationSenderReceiver[] toField;

        private NotificationSenderReceiver[] ccField;

        private NotificationSenderReceiver[] bccField;

        private NotificationSenderReceiver senderField;

        private NotificationMessage[] messagesField;

        /// <remarks/>
        public NotificationSenderReceiver[] To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }

        /// <remarks/>
        public NotificationSenderReceiver[] Cc {
            get {
                return this.ccField;
            }
            set {
                this.ccField = value;
            }
        }

        /// <remarks/>
        public NotificationSenderReceiver[] Bcc {
            get {
                return this.bccField;
            }
            set {
                this.bccField = value;
            }
        }

        /// <remarks/>
        public NotificationSenderReceiver Sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }

        /// <remarks/>
        public NotificationMessage[] Messages {
            get {
                return this.messagesField;
            }
            set {
                this.messagesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.QuaraZo.dk/webservices/")]
    [Serializable()]
    public partial class NotificationSenderReceiver {
        private long admUserIdField;

        private string admUserLogonField;

        private int businessPartnerTypeField;

        private long businessPartnerIdField;

        private string emailAddressField;

        private string emailDisplayNameField;

        /// <remarks/>
        public long AdmUserId {
            get {
                return this.admUserIdField;
            }
            set {
                this.admUserIdField = value;
            }
        }

        /// <remarks/>
        public string AdmUserLogon {
            get {
                return this.admUserLogonField;
            }
            set {
                this.admUserLogonField = value;
            }
        }

        /// <remarks/>
        public int BusinessPartnerType {
            get {
                return this.businessPartnerTypeField;
            }
            set {
                this.businessPartnerTypeField = value;
            }
        }

        /// <remarks/>
        public long BusinessPartnerId {
            get {
                return this.businessPartnerIdField;
            }
            set {
                this.businessPartnerIdField = value;
            }
        }

        /// <remarks/>
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }

        /// <remarks/>
        public string EmailDisplayName {
            get {
                return this.emailDisplayNameField;
            }
            set {
                this.emailDisplayNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [XmlInclude(typeof(NotificationMessageMail))]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.QuaraZo.dk/webservices/")]
    [Serializable()]
    public abstract partial class NotificationMessage : BaseClass {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.QuaraZo.dk/webservices/")]
    [Serializable()]
    public partial class NotificationMessageMail : NotificationMessage {
        private string subjectField;

        private string bodyField;

        private int priorityField;

        private string replyToEmailAddressField;

        private string replyToEmailDisplayNameField;

        private Attachment[] attachmentsField;

        /// <remarks/>
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }

        /// <remarks/>
        public string Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }

        /// <remarks/>
        public int Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }

        /// <remarks/>
        public string ReplyToEmailAddress {
            get {
                return this.replyToEmailAddressField;
            }
            set {
                this.replyToEmailAddressField = value;
            }
        }

        /// <remarks/>
        public string ReplyToEmailDisplayName {
            get {
                return this.replyToEmailDisplayNameField;
            }
            set {
                this.replyToEmailDisplayNameField = value;
            }
        }

        /// <remarks/>
        public Attachment[] Attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.QuaraZo.dk/webservices/")]
    [Serializable()]
    public partial class Attachment : BaseClass {
        private EnumAttachmentTypes typeField;

        private string fileNameField;

        private string fileTypeField;

        private long fileLengthField;

        private byte[] fileDataField;

        private EnumObjectTypes objectTypeField;

        private long objectIdField;

        /// <remarks/>
        public EnumAttachmentTypes Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <remarks/>
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }

        /// <remarks/>
        public string FileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }

        /// <remarks/>
        public long FileLength {
            get {
                return this.fileLengthField;
            }
            set {
                this.fileLengthField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType="base64Binary")]
        public byte[] FileData {
            get {
                return this.fileDataField;
            }
            set {
                this.fileDataField = value;
            }
        }

        /// <remarks/>
        public EnumObjectTypes ObjectType {
            get {
                return this.objectTypeField;
            }
            set {
                this.objectTypeField = value;
            }
        }

        /// <remarks/>
        public long ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.QuaraZo.dk/webservices/")]
    [Serializable()]
    public partial class MessageMail : BaseClass {
        private int statusField;

        private int priorityField;

        private long timeStampReadField;

        private long timeStampReplyField;

        private long timeStampForwardField;

        private MessageRecipient[] recipientsField;

        private MessageRecipient[] ccRecipientsField;

        /// <remarks/>
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        /// <remarks/>
        public int Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }

        /// <remarks/>
        public long TimeStampRead {
            get {
                return this.timeStampReadField;
            }
            set {
                this.timeStampReadField = value;
            }
        }

        /// <remarks/>
        public long TimeStampReply {
            get {
                return this.timeStampReplyField;
            }
            set {
                this.timeStampReplyField = value;
            }
        }

        /// <remarks/>
        public long TimeStampForward {
            get {
                return this.timeStampForwardField;
            }
            set {
                this.timeStampForwardField = value;
            }
        }

        /// <remarks/>
        public MessageRecipient[] Recipients {
            get {
                return this.recipientsField;
            }
            set {
                this.recipientsField = value;
            }
        }

        /// <remarks/>
        public MessageRecipient[] CcRecipients {
            get {
                return this.ccRecipientsField;
            }
            set {
                this.ccRecipientsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.QuaraZo.dk/webservices/")]
    [Serializable()]
    public partial class MessageRecipient : BaseClass {
        private int messageTypeField;

        private long messageIdField;

        private AdmUser recipientAdmUserField;

        private int typeField;

        /// <remarks/>
        public int MessageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
            }
        }

        /// <remarks/>
        public long MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }

        /// <remarks/>
        public AdmUser RecipientAdmUser {
            get {
                return this.recipientAdmUserField;
            }
            set {
                this.recipientAdmUserField = value;
            }
        }

        /// <remarks/>
        public int Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
