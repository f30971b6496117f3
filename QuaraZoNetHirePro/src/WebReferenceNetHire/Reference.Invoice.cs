namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.SerializableAttribute()]
    public class InvoiceLine : BaseClass {
        
        private long invoiceIdField;
        
        private long dateField;
        
        private long itemObjectIdField;
        
        private string itemObjectNumberField;
        
        private string itemObjectTitleField;
        
        private int itemObjectTypeField;
        
        private string itemObjectExternalNumberField;
        
        private long itemIdField;
        
        private string itemTitleField;
        
        private string itemExternalNumberField;
        
        private int invoiceLineTypeField;
        
        private long periodStartTimeStampField;
        
        private string periodStartTimeStampStringField;
        
        private long periodEndTimeStampField;
        
        private string periodEndTimeStampStringField;
        
        private bool periodDayFlagField;
        
        private int periodDaysField;
        
        private decimal periodQuantityField;
        
        private int periodQuantityTypeField;
        
        private bool itemWorkingDaysFlagField;
        
        private bool workingDaysFlagField;
        
        private decimal numberOfItemsField;
        
        private string numberOfItemsTypeStringField;
        
        private decimal priceField;
        
        private decimal priceActualField;
        
        private decimal priceTotalField;
        
        private long taxCodeIdField;
        
        private decimal taxCodeValueField;
        
        private decimal taxAmountField;
        
        private decimal totalAmountTaxField;
        
        private bool priceReductionPercentageFlagField;
        
        private decimal priceReductionPercentageField;
        
        private decimal priceReductionAmountField;
        
        private decimal priceReductionCalculatedField;
        
        private long originalOrderLineIdField;
        
        private int businessPartnerTypeField;
        
        private long businessPartnerIdField;
        
        private long customerIdField;
        
        private long currencyIdField;
        
        private long originalOrderIdField;
        
        private string originalOrderNumberField;
        
        private string invoiceNumberField;
        
        private int invoicePaymentMethodMethodField;
        
        private decimal invoiceTaxCodeValueField;
        
        private decimal invoicePrepaymentAmountField;
        
        private long invoicePortalIdField;
        
        private string renterNumberField;
        
        private string renterTitleField;
        
        private long renterAsItemHolderIdField;
        
        private string currencyNumberField;
        
        private string currencyTitleField;
        
        private string currencyShortTitleField;
        
        private decimal currencyValueField;
        
        private string currencyISOAlphabeticField;
        
        private string currencyISONumericField;
        
        private long renterPartnerIdField;
        
        private int customerRelationTypeField;
        
        private int minimumRentPeriodTypeField;
        
        private int minimumRentPeriodValueField;
        
        private int creditedInvoiceLineTypeField;
        
        private bool accountedFlagField;
        
        private long transportSupplierIdField;
        
        private string transportSupplierNumberField;
        
        private string transportSupplierTitleField;
        
        private long itemObjectFinanceAccountIdField;
        
        private string itemObjectFinanceAccountNumberField;
        
        private string itemObjectFinanceAccountTitleField;
        
        private long customerActivityIdField;
        
        private string customerActivityNumberField;
        
        private string customerActivityTitleField;
        
        private decimal calculatedEnsuranceField;
        
        private decimal calculatedEnvironmentalTaxField;
        
        private int timeTypeField;
        
        private long messageCaseIdField;
        
        private long messageTaskIdField;
        
        private long languageIdField;
        
        private decimal partnerRoyaltyValueField;
        
        private decimal partnerRoyaltyAmountField;
        
        private long itemTransportCodeIdField;
        
        private Address transportAddressCollectionField;
        
        private Address transportAddressDeliveryField;
        
        private int invoiceLineTypeSubField;
        
        private long responsibleRenterIdField;
        
        private decimal priceCostField;
        
        private long customerAdmUserIdField;
        
        private long customerGroupIdField;
        
        private long itemGroupIdField;
        
        private long orderCreatedByField;
        
        private long invoiceCreatedByField;
        
        private string itemGroupNumberField;
        
        private string itemNumberField;
        
        private decimal priceRoyaltiesField;
        
        private EnumPriceReductionType priceReductionTypeField;
        
        private EnumPriceReductionValueType priceReductionValueTypeField;
        
        private long priceReductionResponsibleRenterIdField;
        
        private string userDefinedAccountNumberField;
        
        /// <remarks/>
        public long InvoiceId {
            get {
                return this.invoiceIdField;
            }
            set {
                this.invoiceIdField = value;
            }
        }
        
        /// <remarks/>
        public long Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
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
        public int ItemObjectType {
            get {
                return this.itemObjectTypeField;
            }
            set {
                this.itemObjectTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ItemObjectExternalNumber {
            get {
                return this.itemObjectExternalNumberField;
            }
            set {
                this.itemObjectExternalNumberField = value;
            }
        }
        
        /// <remarks/>
        public long ItemId {
            get {
                return this.itemIdField;
            }
            set {
                this.itemIdField = value;
            }
        }
        
        /// <remarks/>
        public string ItemTitle {
            get {
                return this.itemTitleField;
            }
            set {
                this.itemTitleField = value;
            }
        }
        
        /// <remarks/>
        public string ItemExternalNumber {
            get {
                return this.itemExternalNumberField;
            }
            set {
                this.itemExternalNumberField = value;
            }
        }
        
        /// <remarks/>
        public int InvoiceLineType {
            get {
                return this.invoiceLineTypeField;
            }
            set {
                this.invoiceLineTypeField = value;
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
        public string PeriodStartTimeStampString {
            get {
                return this.periodStartTimeStampStringField;
            }
            set {
                this.periodStartTimeStampStringField = value;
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
        public string PeriodEndTimeStampString {
            get {
                return this.periodEndTimeStampStringField;
            }
            set {
                this.periodEndTimeStampStringField = value;
            }
        }
        
        /// <remarks/>
        public bool PeriodDayFlag {
            get {
                return this.periodDayFlagField;
            }
            set {
                this.periodDayFlagField = value;
            }
        }
        
        /// <remarks/>
        public int PeriodDays {
            get {
                return this.periodDaysField;
            }
            set {
                this.periodDaysField = value;
            }
        }
        
        /// <remarks/>
        public decimal PeriodQuantity {
            get {
                return this.periodQuantityField;
            }
            set {
                this.periodQuantityField = value;
            }
        }
        
        /// <remarks/>
        public int PeriodQuantityType {
            get {
                return this.periodQuantityTypeField;
            }
            set {
                this.periodQuantityTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool ItemWorkingDaysFlag {
            get {
                return this.itemWorkingDaysFlagField;
            }
            set {
                this.itemWorkingDaysFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool WorkingDaysFlag {
            get {
                return this.workingDaysFlagField;
            }
            set {
                this.workingDaysFlagField = value;
            }
        }
        
        /// <remarks/>
        public decimal NumberOfItems {
            get {
                return this.numberOfItemsField;
            }
            set {
                this.numberOfItemsField = value;
            }
        }
        
        /// <remarks/>
        public string NumberOfItemsTypeString {
            get {
                return this.numberOfItemsTypeStringField;
            }
            set {
                this.numberOfItemsTypeStringField = value;
            }
        }
        
        /// <remarks/>
        public decimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        public decimal PriceActual {
            get {
                return this.priceActualField;
            }
            set {
                this.priceActualField = value;
            }
        }
        
        /// <remarks/>
        public decimal PriceTotal {
            get {
                return this.priceTotalField;
            }
            set {
                this.priceTotalField = value;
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
        public bool PriceReductionPercentageFlag {
            get {
                return this.priceReductionPercentageFlagField;
            }
            set {
                this.priceReductionPercentageFlagField = value;
            }
        }
        
        /// <remarks/>
        public decimal PriceReductionPercentage {
            get {
                return this.priceReductionPercentageField;
            }
            set {
                this.priceReductionPercentageField = value;
            }
        }
        
        /// <remarks/>
        public decimal PriceReductionAmount {
            get {
                return this.priceReductionAmountField;
            }
            set {
                this.priceReductionAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PriceReductionCalculated {
            get {
                return this.priceReductionCalculatedField;
            }
            set {
                this.priceReductionCalculatedField = value;
            }
        }
        
        /// <remarks/>
        public long OriginalOrderLineId {
            get {
                return this.originalOrderLineIdField;
            }
            set {
                this.originalOrderLineIdField = value;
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
        public long CustomerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }
        
        /// <remarks/>
        public long CurrencyId {
            get {
                return this.currencyIdField;
            }
            set {
                this.currencyIdField = value;
            }
        }
        
        /// <remarks/>
        public long OriginalOrderId {
            get {
                return this.originalOrderIdField;
            }
            set {
                this.originalOrderIdField = value;
            }
        }
        
        /// <remarks/>
        public string OriginalOrderNumber {
            get {
                return this.originalOrderNumberField;
            }
            set {
                this.originalOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        /// <remarks/>
        public int InvoicePaymentMethodMethod {
            get {
                return this.invoicePaymentMethodMethodField;
            }
            set {
                this.invoicePaymentMethodMethodField = value;
            }
        }
        
        /// <remarks/>
        public decimal InvoiceTaxCodeValue {
            get {
                return this.invoiceTaxCodeValueField;
            }
            set {
                this.invoiceTaxCodeValueField = value;
            }
        }
        
        /// <remarks/>
        public decimal InvoicePrepaymentAmount {
            get {
                return this.invoicePrepaymentAmountField;
            }
            set {
                this.invoicePrepaymentAmountField = value;
            }
        }
        
        /// <remarks/>
        public long InvoicePortalId {
            get {
                return this.invoicePortalIdField;
            }
            set {
                this.invoicePortalIdField = value;
            }
        }
        
        /// <remarks/>
        public string RenterNumber {
            get {
                return this.renterNumberField;
            }
            set {
                this.renterNumberField = value;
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
        public long RenterAsItemHolderId {
            get {
                return this.renterAsItemHolderIdField;
            }
            set {
                this.renterAsItemHolderIdField = value;
            }
        }
        
        /// <remarks/>
        public string CurrencyNumber {
            get {
                return this.currencyNumberField;
            }
            set {
                this.currencyNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CurrencyTitle {
            get {
                return this.currencyTitleField;
            }
            set {
                this.currencyTitleField = value;
            }
        }
        
        /// <remarks/>
        public string CurrencyShortTitle {
            get {
                return this.currencyShortTitleField;
            }
            set {
                this.currencyShortTitleField = value;
            }
        }
        
        /// <remarks/>
        public decimal CurrencyValue {
            get {
                return this.currencyValueField;
            }
            set {
                this.currencyValueField = value;
            }
        }
        
        /// <remarks/>
        public string CurrencyISOAlphabetic {
            get {
                return this.currencyISOAlphabeticField;
            }
            set {
                this.currencyISOAlphabeticField = value;
            }
        }
        
        /// <remarks/>
        public string CurrencyISONumeric {
            get {
                return this.currencyISONumericField;
            }
            set {
                this.currencyISONumericField = value;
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
        public int CustomerRelationType {
            get {
                return this.customerRelationTypeField;
            }
            set {
                this.customerRelationTypeField = value;
            }
        }
        
        /// <remarks/>
        public int MinimumRentPeriodType {
            get {
                return this.minimumRentPeriodTypeField;
            }
            set {
                this.minimumRentPeriodTypeField = value;
            }
        }
        
        /// <remarks/>
        public int MinimumRentPeriodValue {
            get {
                return this.minimumRentPeriodValueField;
            }
            set {
                this.minimumRentPeriodValueField = value;
            }
        }
        
        /// <remarks/>
        public int CreditedInvoiceLineType {
            get {
                return this.creditedInvoiceLineTypeField;
            }
            set {
                this.creditedInvoiceLineTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool AccountedFlag {
            get {
                return this.accountedFlagField;
            }
            set {
                this.accountedFlagField = value;
            }
        }
        
        /// <remarks/>
        public long TransportSupplierId {
            get {
                return this.transportSupplierIdField;
            }
            set {
                this.transportSupplierIdField = value;
            }
        }
        
        /// <remarks/>
        public string TransportSupplierNumber {
            get {
                return this.transportSupplierNumberField;
            }
            set {
                this.transportSupplierNumberField = value;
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
        public long ItemObjectFinanceAccountId {
            get {
                return this.itemObjectFinanceAccountIdField;
            }
            set {
                this.itemObjectFinanceAccountIdField = value;
            }
        }
        
        /// <remarks/>
        public string ItemObjectFinanceAccountNumber {
            get {
                return this.itemObjectFinanceAccountNumberField;
            }
            set {
                this.itemObjectFinanceAccountNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ItemObjectFinanceAccountTitle {
            get {
                return this.itemObjectFinanceAccountTitleField;
            }
            set {
                this.itemObjectFinanceAccountTitleField = value;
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
        public decimal CalculatedEnsurance {
            get {
                return this.calculatedEnsuranceField;
            }
            set {
                this.calculatedEnsuranceField = value;
            }
        }
        
        /// <remarks/>
        public decimal CalculatedEnvironmentalTax {
            get {
                return this.calculatedEnvironmentalTaxField;
            }
            set {
                this.calculatedEnvironmentalTaxField = value;
            }
        }
        
        /// <remarks/>
        public int TimeType {
            get {
                return this.timeTypeField;
            }
            set {
                this.timeTypeField = value;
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
        public long LanguageId {
            get {
                return this.languageIdField;
            }
            set {
                this.languageIdField = value;
            }
        }
        
        /// <remarks/>
        public decimal PartnerRoyaltyValue {
            get {
                return this.partnerRoyaltyValueField;
            }
            set {
                this.partnerRoyaltyValueField = value;
            }
        }
        
        /// <remarks/>
        public decimal PartnerRoyaltyAmount {
            get {
                return this.partnerRoyaltyAmountField;
            }
            set {
                this.partnerRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public long ItemTransportCodeId {
            get {
                return this.itemTransportCodeIdField;
            }
            set {
                this.itemTransportCodeIdField = value;
            }
        }
        
        /// <remarks/>
        public Address TransportAddressCollection {
            get {
                return this.transportAddressCollectionField;
            }
            set {
                this.transportAddressCollectionField = value;
            }
        }
        
        /// <remarks/>
        public Address TransportAddressDelivery {
            get {
                return this.transportAddressDeliveryField;
            }
            set {
                this.transportAddressDeliveryField = value;
            }
        }
        
        /// <remarks/>
        public int InvoiceLineTypeSub {
            get {
                return this.invoiceLineTypeSubField;
            }
            set {
                this.invoiceLineTypeSubField = value;
            }
        }
        
        /// <remarks/>
        public long ResponsibleRenterId {
            get {
                return this.responsibleRenterIdField;
            }
            set {
                this.responsibleRenterIdField = value;
            }
        }
        
        /// <remarks/>
        public decimal PriceCost {
            get {
                return this.priceCostField;
            }
            set {
                this.priceCostField = value;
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
        public long CustomerGroupId {
            get {
                return this.customerGroupIdField;
            }
            set {
                this.customerGroupIdField = value;
            }
        }
        
        /// <remarks/>
        public long ItemGroupId {
            get {
                return this.itemGroupIdField;
            }
            set {
                this.itemGroupIdField = value;
            }
        }
        
        /// <remarks/>
        public long OrderCreatedBy {
            get {
                return this.orderCreatedByField;
            }
            set {
                this.orderCreatedByField = value;
            }
        }
        
        /// <remarks/>
        public long InvoiceCreatedBy {
            get {
                return this.invoiceCreatedByField;
            }
            set {
                this.invoiceCreatedByField = value;
            }
        }
        
        /// <remarks/>
        public string ItemGroupNumber {
            get {
                return this.itemGroupNumberField;
            }
            set {
                this.itemGroupNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ItemNumber {
            get {
                return this.itemNumberField;
            }
            set {
                this.itemNumberField = value;
            }
        }
        
        /// <remarks/>
        public decimal PriceRoyalties {
            get {
                return this.priceRoyaltiesField;
            }
            set {
                this.priceRoyaltiesField = value;
            }
        }
        
        /// <remarks/>
        public EnumPriceReductionType PriceReductionType {
            get {
                return this.priceReductionTypeField;
            }
            set {
                this.priceReductionTypeField = value;
            }
        }
        
        /// <remarks/>
        public EnumPriceReductionValueType PriceReductionValueType {
            get {
                return this.priceReductionValueTypeField;
            }
            set {
                this.priceReductionValueTypeField = value;
            }
        }
        
        /// <remarks/>
        public long PriceReductionResponsibleRenterId {
            get {
                return this.priceReductionResponsibleRenterIdField;
            }
            set {
                this.priceReductionResponsibleRenterIdField = value;
            }
        }
        
        /// <remarks/>
        public string UserDefinedAccountNumber {
            get {
                return this.userDefinedAccountNumberField;
            }
            set {
                this.userDefinedAccountNumberField = value;
            }
        }

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.SerializableAttribute()]
    public class Invoice : BaseClass {
        
        private long dateField;
        
        private string dateStringField;
        
        private long startDateField;
        
        private long endDateField;
        
        private int businessPartnerTypeField;
        
        private long businessPartnerIdField;
        
        private string businessPartnerNumberField;
        
        private string businessPartnerTitleField;
        
        private long businessPartnerLanguageIdField;
        
        private long customerIdField;
        
        private string customerNumberField;
        
        private string customerTitleField;
        
        private string customerCVRNumberField;
        
        private string customerExternalNumberField;
        
        private Address customerAddressField;
        
        private bool customerEnsuranceFlagField;
        
        private long customerEnsuranceIdField;
        
        private string customerEnsuranceTitleField;
        
        private decimal customerEnsuranceValueField;
        
        private decimal customerEnsuranceValueActualField;
        
        private bool customerWorkingDaysFlagField;
        
        private long customerPaymentDueDateField;
        
        private long originalOrderIdField;
        
        private string originalOrderNumberField;
        
        private bool originalOrderClosedFlagField;
        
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
        
        private decimal totalAmountToPayField;
        
        private InvoiceLine[] invoiceLinesField;
        
        private string itemObjectNumberField;
        
        private string itemObjectTitleField;
        
        private long itemObjectIdField;
        
        private int itemTypeField;
        
        private Currency currencyField;
        
        private bool printedFlagField;
        
        private bool searchPrintedFlagField;
        
        private string elementNumberStartField;
        
        private string elementNumberEndField;
        
        private decimal prepaymentAmountField;
        
        private long portalIdField;
        
        private string portalNumberField;
        
        private string portalTitleField;
        
        private int predefinedSearchTypeField;
        
        private long customerActivityIdField;
        
        private string customerActivityNumberField;
        
        private string customerActivityTitleField;
        
        private bool accountedFlagField;
        
        private int invoiceTypeField;
        
        private long messageCaseIdField;
        
        private long messageTaskIdField;
        
        private SpecificationValueDefinition[] specificationValueDefinitionsField;
        
        private long renterPartnerIdField;
        
        private string renterPartnerTitleField;
        
        private string renterPartnerRequisitionNumberField;
        
        private int customerRelationTypeField;
        
        private long customerAdmUserIdField;
        
        private string customerAdmUserTitleField;
        
        private int searchBusinessPartnerTypeField;
        
        /// <remarks/>
        public long Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        public string DateString {
            get {
                return this.dateStringField;
            }
            set {
                this.dateStringField = value;
            }
        }
        
        /// <remarks/>
        public long StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        public long EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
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
        public string BusinessPartnerNumber {
            get {
                return this.businessPartnerNumberField;
            }
            set {
                this.businessPartnerNumberField = value;
            }
        }
        
        /// <remarks/>
        public string BusinessPartnerTitle {
            get {
                return this.businessPartnerTitleField;
            }
            set {
                this.businessPartnerTitleField = value;
            }
        }
        
        /// <remarks/>
        public long BusinessPartnerLanguageId {
            get {
                return this.businessPartnerLanguageIdField;
            }
            set {
                this.businessPartnerLanguageIdField = value;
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
        public string CustomerCVRNumber {
            get {
                return this.customerCVRNumberField;
            }
            set {
                this.customerCVRNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerExternalNumber {
            get {
                return this.customerExternalNumberField;
            }
            set {
                this.customerExternalNumberField = value;
            }
        }
        
        /// <remarks/>
        public Address CustomerAddress {
            get {
                return this.customerAddressField;
            }
            set {
                this.customerAddressField = value;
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
        public long CustomerPaymentDueDate {
            get {
                return this.customerPaymentDueDateField;
            }
            set {
                this.customerPaymentDueDateField = value;
            }
        }
        
        /// <remarks/>
        public long OriginalOrderId {
            get {
                return this.originalOrderIdField;
            }
            set {
                this.originalOrderIdField = value;
            }
        }
        
        /// <remarks/>
        public string OriginalOrderNumber {
            get {
                return this.originalOrderNumberField;
            }
            set {
                this.originalOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool OriginalOrderClosedFlag {
            get {
                return this.originalOrderClosedFlagField;
            }
            set {
                this.originalOrderClosedFlagField = value;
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
        public decimal TotalAmountToPay {
            get {
                return this.totalAmountToPayField;
            }
            set {
                this.totalAmountToPayField = value;
            }
        }
        
        /// <remarks/>
        public InvoiceLine[] InvoiceLines {
            get {
                return this.invoiceLinesField;
            }
            set {
                this.invoiceLinesField = value;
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
        public Currency Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        public bool PrintedFlag {
            get {
                return this.printedFlagField;
            }
            set {
                this.printedFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool SearchPrintedFlag {
            get {
                return this.searchPrintedFlagField;
            }
            set {
                this.searchPrintedFlagField = value;
            }
        }
        
        /// <remarks/>
        public string ElementNumberStart {
            get {
                return this.elementNumberStartField;
            }
            set {
                this.elementNumberStartField = value;
            }
        }
        
        /// <remarks/>
        public string ElementNumberEnd {
            get {
                return this.elementNumberEndField;
            }
            set {
                this.elementNumberEndField = value;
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
        public long PortalId {
            get {
                return this.portalIdField;
            }
            set {
                this.portalIdField = value;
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
        public string PortalTitle {
            get {
                return this.portalTitleField;
            }
            set {
                this.portalTitleField = value;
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
        public bool AccountedFlag {
            get {
                return this.accountedFlagField;
            }
            set {
                this.accountedFlagField = value;
            }
        }
        
        /// <remarks/>
        public int InvoiceType {
            get {
                return this.invoiceTypeField;
            }
            set {
                this.invoiceTypeField = value;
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
        public int CustomerRelationType {
            get {
                return this.customerRelationTypeField;
            }
            set {
                this.customerRelationTypeField = value;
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
        public int SearchBusinessPartnerType {
            get {
                return this.searchBusinessPartnerTypeField;
            }
            set {
                this.searchBusinessPartnerTypeField = value;
            }
        }

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.SerializableAttribute()]
    public class TransportZone : BaseClass {
        
        private long renterIdField;
        
        private string renterNumberField;
        
        private string renterTitleField;
        
        private int sortOrderField;
        
        private bool isDefaultField;
        
        private ZipCode[] zipCodesField;
        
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
        public string RenterNumber {
            get {
                return this.renterNumberField;
            }
            set {
                this.renterNumberField = value;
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
        public int SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        /// <remarks/>
        public bool IsDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
            }
        }

        public ZipCode[] ZipCodes {
            get {
                return this.zipCodesField;
            }
            set {
                this.zipCodesField = value;
            }
        }

    }
}
