#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceStat {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Account))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemObjectFinanceAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Language))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Relation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FormularSetting))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpeningHoursSpecial))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpeningHoursStandard))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Country))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZipCode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Address))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Currency))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessPartner))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renter))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public abstract class BaseClass {
        
        private long elementIdField;
        
        private string elementNumberField;
        
        private string titleField;
        
        private string externalNumberField;
        
        private bool closedFlagField;
        
        private bool blockedFlagField;
        
        private bool hiddenFlagField;
        
        private bool deletedFlagField;
        
        private bool searchDeletedFlagField;
        
        private bool searchHiddenFlagField;
        
        private long createdField;
        
        private string createdStringField;
        
        private long createdByField;
        
        private string createdByStringField;
        
        private long lastModifiedField;
        
        private string lastModifiedStringField;
        
        private long lastModifiedByField;
        
        private string lastModifiedByStringField;
        
        private long activeAdmUserIdField;
        
        private long activeAdmUserLanguageIdField;
        
        private string activeAdmUserTitleField;
        
        private int getListOrderByTypeField;
        
        private bool getListOrderByDescendingField;
        
        private string deletedStatusField;
        
        private string descriptionField;
        
        private bool exportedFlagField;
        
        private bool searchExportedFlagField;
        
        private bool updateExportedFlagField;
        
        private string uniqueHandle2Field;
        
        private bool checkUniqueHandleFlagField;
        
        private DataLayerSource dlSourceField;
        
        public long ElementId {
            get {
                return this.elementIdField;
            }
            set {
                this.elementIdField = value;
            }
        }
        
        public string ElementNumber {
            get {
                return this.elementNumberField;
            }
            set {
                this.elementNumberField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string ExternalNumber {
            get {
                return this.externalNumberField;
            }
            set {
                this.externalNumberField = value;
            }
        }
        
        public bool ClosedFlag {
            get {
                return this.closedFlagField;
            }
            set {
                this.closedFlagField = value;
            }
        }
        
        public bool BlockedFlag {
            get {
                return this.blockedFlagField;
            }
            set {
                this.blockedFlagField = value;
            }
        }
        
        public bool HiddenFlag {
            get {
                return this.hiddenFlagField;
            }
            set {
                this.hiddenFlagField = value;
            }
        }
        
        public bool DeletedFlag {
            get {
                return this.deletedFlagField;
            }
            set {
                this.deletedFlagField = value;
            }
        }
        
        public bool SearchDeletedFlag {
            get {
                return this.searchDeletedFlagField;
            }
            set {
                this.searchDeletedFlagField = value;
            }
        }
        
        public bool SearchHiddenFlag {
            get {
                return this.searchHiddenFlagField;
            }
            set {
                this.searchHiddenFlagField = value;
            }
        }
        
        public long Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        public string CreatedString {
            get {
                return this.createdStringField;
            }
            set {
                this.createdStringField = value;
            }
        }
        
        public long CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        public string CreatedByString {
            get {
                return this.createdByStringField;
            }
            set {
                this.createdByStringField = value;
            }
        }
        
        public long LastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }
        
        public string LastModifiedString {
            get {
                return this.lastModifiedStringField;
            }
            set {
                this.lastModifiedStringField = value;
            }
        }
        
        public long LastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
            }
        }
        
        public string LastModifiedByString {
            get {
                return this.lastModifiedByStringField;
            }
            set {
                this.lastModifiedByStringField = value;
            }
        }
        
        public long ActiveAdmUserId {
            get {
                return this.activeAdmUserIdField;
            }
            set {
                this.activeAdmUserIdField = value;
            }
        }
        
        public long ActiveAdmUserLanguageId {
            get {
                return this.activeAdmUserLanguageIdField;
            }
            set {
                this.activeAdmUserLanguageIdField = value;
            }
        }
        
        public string ActiveAdmUserTitle {
            get {
                return this.activeAdmUserTitleField;
            }
            set {
                this.activeAdmUserTitleField = value;
            }
        }
        
        public int GetListOrderByType {
            get {
                return this.getListOrderByTypeField;
            }
            set {
                this.getListOrderByTypeField = value;
            }
        }
        
        public bool GetListOrderByDescending {
            get {
                return this.getListOrderByDescendingField;
            }
            set {
                this.getListOrderByDescendingField = value;
            }
        }
        
        public string DeletedStatus {
            get {
                return this.deletedStatusField;
            }
            set {
                this.deletedStatusField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public bool ExportedFlag {
            get {
                return this.exportedFlagField;
            }
            set {
                this.exportedFlagField = value;
            }
        }
        
        public bool SearchExportedFlag {
            get {
                return this.searchExportedFlagField;
            }
            set {
                this.searchExportedFlagField = value;
            }
        }
        
        public bool UpdateExportedFlag {
            get {
                return this.updateExportedFlagField;
            }
            set {
                this.updateExportedFlagField = value;
            }
        }
        
        public string UniqueHandle2 {
            get {
                return this.uniqueHandle2Field;
            }
            set {
                this.uniqueHandle2Field = value;
            }
        }
        
        public bool CheckUniqueHandleFlag {
            get {
                return this.checkUniqueHandleFlagField;
            }
            set {
                this.checkUniqueHandleFlagField = value;
            }
        }
        
        public DataLayerSource DlSource {
            get {
                return this.dlSourceField;
            }
            set {
                this.dlSourceField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class AccountElement : BaseClass {
        
        private int accountElementTypeField;
        
        private long accountIdField;
        
        private long objectIdField;
        
        private int objectTypeField;
        
        private int accountTypeField;
        
        private decimal amountField;
        
        private Currency currencyField;
        
        private decimal amountInAccountCurrencyField;
        
        private decimal taxCodeValueField;
        
        private long originalOrderIdField;
        
        private string originalOrderNumberField;
        
        private long originalOrderLineIdField;
        
        private int originalOrderLineTypeField;
        
        private long originalOrderLineObjectIdField;
        
        private string originalOrderLineObjectNumberField;
        
        private string originalOrderLineObjectTitleField;
        
        private bool itemObjectRentCommissionField;
        
        private long originalInvoiceIdField;
        
        private string originalInvoiceNumberField;

        private long originalInvoiceLineIdField;
        
        private long renterIdField;
        
        private string renterNumberField;

        private string renterTitleField;
        
        private long itemHolderIdField;
        
        private long portalIdField;
        
        private long franchiseGiverIdField;
        
        private long serviceSupplierIdField;
        
        private int originalCreditedOrderLineTypeField;
        
        private long renterAsItemHolderIdField;
        
        private long startTimeStampField;
        
        private long endTimeStampField;
        
        private long renterPartnerIdField;
        
        private long customerPartnerRenterIdField;
        
        private long customerIdField;
        
        private long customerAdmUserIdField;
        
        private long customerGroupIdField;
        
        private long itemGroupIdField;
        
        private long itemIdField;
        
        private decimal periodQuantityField;
        
        private int periodQuantityTypeField;
        
        public int AccountElementType {
            get {
                return this.accountElementTypeField;
            }
            set {
                this.accountElementTypeField = value;
            }
        }
        
        public long AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        public long ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
        
        public int ObjectType {
            get {
                return this.objectTypeField;
            }
            set {
                this.objectTypeField = value;
            }
        }
        
        public int AccountType {
            get {
                return this.accountTypeField;
            }
            set {
                this.accountTypeField = value;
            }
        }
        
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public Currency Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public decimal AmountInAccountCurrency {
            get {
                return this.amountInAccountCurrencyField;
            }
            set {
                this.amountInAccountCurrencyField = value;
            }
        }
        
        public decimal TaxCodeValue {
            get {
                return this.taxCodeValueField;
            }
            set {
                this.taxCodeValueField = value;
            }
        }
        
        public long OriginalOrderId {
            get {
                return this.originalOrderIdField;
            }
            set {
                this.originalOrderIdField = value;
            }
        }
        
        public string OriginalOrderNumber {
            get {
                return this.originalOrderNumberField;
            }
            set {
                this.originalOrderNumberField = value;
            }
        }
        
        public long OriginalOrderLineId {
            get {
                return this.originalOrderLineIdField;
            }
            set {
                this.originalOrderLineIdField = value;
            }
        }
        
        public int OriginalOrderLineType {
            get {
                return this.originalOrderLineTypeField;
            }
            set {
                this.originalOrderLineTypeField = value;
            }
        }
        
        public long OriginalOrderLineObjectId {
            get {
                return this.originalOrderLineObjectIdField;
            }
            set {
                this.originalOrderLineObjectIdField = value;
            }
        }
        
        public string OriginalOrderLineObjectNumber {
            get {
                return this.originalOrderLineObjectNumberField;
            }
            set {
                this.originalOrderLineObjectNumberField = value;
            }
        }
        
        public string OriginalOrderLineObjectTitle {
            get {
                return this.originalOrderLineObjectTitleField;
            }
            set {
                this.originalOrderLineObjectTitleField = value;
            }
        }
        
        public bool ItemObjectRentCommission {
            get {
                return this.itemObjectRentCommissionField;
            }
            set {
                this.itemObjectRentCommissionField = value;
            }
        }
        
        public long OriginalInvoiceId {
            get {
                return this.originalInvoiceIdField;
            }
            set {
                this.originalInvoiceIdField = value;
            }
        }
        
        public string OriginalInvoiceNumber {
            get {
                return this.originalInvoiceNumberField;
            }
            set {
                this.originalInvoiceNumberField = value;
            }
        }
        
        public long OriginalInvoiceLineId {
            get {
                return this.originalInvoiceLineIdField;
            }
            set {
                this.originalInvoiceLineIdField = value;
            }
        }
        
        public long RenterId {
            get {
                return this.renterIdField;
            }
            set {
                this.renterIdField = value;
            }
        }
        
        public string RenterNumber {
            get {
                return this.renterNumberField;
            }
            set {
                this.renterNumberField = value;
            }
        }
        
        public string RenterTitle {
            get {
                return this.renterTitleField;
            }
            set {
                this.renterTitleField = value;
            }
        }
        
        public long ItemHolderId {
            get {
                return this.itemHolderIdField;
            }
            set {
                this.itemHolderIdField = value;
            }
        }
        
        public long PortalId {
            get {
                return this.portalIdField;
            }
            set {
                this.portalIdField = value;
            }
        }
        
        public long FranchiseGiverId {
            get {
                return this.franchiseGiverIdField;
            }
            set {
                this.franchiseGiverIdField = value;
            }
        }
        
        public long ServiceSupplierId {
            get {
                return this.serviceSupplierIdField;
            }
            set {
                this.serviceSupplierIdField = value;
            }
        }
        
        public int OriginalCreditedOrderLineType {
            get {
                return this.originalCreditedOrderLineTypeField;
            }
            set {
                this.originalCreditedOrderLineTypeField = value;
            }
        }
        
        public long RenterAsItemHolderId {
            get {
                return this.renterAsItemHolderIdField;
            }
            set {
                this.renterAsItemHolderIdField = value;
            }
        }
        
        public long StartTimeStamp {
            get {
                return this.startTimeStampField;
            }
            set {
                this.startTimeStampField = value;
            }
        }
        
        public long EndTimeStamp {
            get {
                return this.endTimeStampField;
            }
            set {
                this.endTimeStampField = value;
            }
        }
        
        public long RenterPartnerId {
            get {
                return this.renterPartnerIdField;
            }
            set {
                this.renterPartnerIdField = value;
            }
        }
        
        public long CustomerPartnerRenterId {
            get {
                return this.customerPartnerRenterIdField;
            }
            set {
                this.customerPartnerRenterIdField = value;
            }
        }
        
        public long CustomerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }
        
        public long CustomerAdmUserId {
            get {
                return this.customerAdmUserIdField;
            }
            set {
                this.customerAdmUserIdField = value;
            }
        }
        
        public long CustomerGroupId {
            get {
                return this.customerGroupIdField;
            }
            set {
                this.customerGroupIdField = value;
            }
        }
        
        public long ItemGroupId {
            get {
                return this.itemGroupIdField;
            }
            set {
                this.itemGroupIdField = value;
            }
        }
        
        public long ItemId {
            get {
                return this.itemIdField;
            }
            set {
                this.itemIdField = value;
            }
        }
        
        public decimal PeriodQuantity {
            get {
                return this.periodQuantityField;
            }
            set {
                this.periodQuantityField = value;
            }
        }
        
        public int PeriodQuantityType {
            get {
                return this.periodQuantityTypeField;
            }
            set {
                this.periodQuantityTypeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class Currency : BaseClass {
        
        private string shortTitleField;
        
        private decimal valueField;
        
        private string iSOAlphabeticField;
        
        private string iSONumericField;
        
        public string ShortTitle {
            get {
                return this.shortTitleField;
            }
            set {
                this.shortTitleField = value;
            }
        }
        
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public string ISOAlphabetic {
            get {
                return this.iSOAlphabeticField;
            }
            set {
                this.iSOAlphabeticField = value;
            }
        }
        
        public string ISONumeric {
            get {
                return this.iSONumericField;
            }
            set {
                this.iSONumericField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class Account : BaseClass {
        
        private long objectIdField;
        
        private int objectTypeField;
        
        private decimal balanceField;
        
        private decimal balanceIncludingTaxField;
        
        private Currency currencyField;
        
        private int accountTypeField;
        
        private AccountElement[] accountElementsField;
        
        private decimal balanceActualField;
        
        public long ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
        
        public int ObjectType {
            get {
                return this.objectTypeField;
            }
            set {
                this.objectTypeField = value;
            }
        }
        
        public decimal Balance {
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
            }
        }
        
        public decimal BalanceIncludingTax {
            get {
                return this.balanceIncludingTaxField;
            }
            set {
                this.balanceIncludingTaxField = value;
            }
        }
        
        public Currency Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public int AccountType {
            get {
                return this.accountTypeField;
            }
            set {
                this.accountTypeField = value;
            }
        }
        
        public AccountElement[] AccountElements {
            get {
                return this.accountElementsField;
            }
            set {
                this.accountElementsField = value;
            }
        }
        
        public decimal BalanceActual {
            get {
                return this.balanceActualField;
            }
            set {
                this.balanceActualField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemObjectFinanceAccount : BaseClass {
        
        private long periodStartTimeStampField;
        
        private long periodEndTimeStampField;
        
        private long renterIdField;
        
        public long PeriodStartTimeStamp {
            get {
                return this.periodStartTimeStampField;
            }
            set {
                this.periodStartTimeStampField = value;
            }
        }
        
        public long PeriodEndTimeStamp {
            get {
                return this.periodEndTimeStampField;
            }
            set {
                this.periodEndTimeStampField = value;
            }
        }
        
        public long RenterId {
            get {
                return this.renterIdField;
            }
            set {
                this.renterIdField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class PartnerStruct {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private string address1Field;
        
        private string zipcodeField;
        
        private string cityField;
        
        private string phoneField;
        
        private int businessPartnerTypeField;
        
        private long contractPartnerStartDateField;
        
        private long contractPartnerEndDateField;
        
        private bool contractPartnerAllowPart2ViewItemsFlagField;
        
        private bool contractPartnerAllowPart2MessagesField;
        
        private long contractPartnerCurrencyIdField;
        
        private long contractPartnerRoyaltyIdField;
        
        private bool contractPartnerAllowPart2RentToCashCustomersFlagField;
        
        private bool contractPartnerAllowPart2RentToAccountCustomersFlagField;
        
        private bool contractPartnerAllowPart2ToAlterWorkingDaysFlagField;
        
        private bool contractPartnerAllowPart2ToReplaceItemsFlagField;
        
        private bool contractPartnerAllowPart2ToAddItemsFlagField;
        
        private bool contractPartnerAllowPart2ToViewPriceFlagField;
        
        private bool contractPartnerAllowPart2ToOverWritePriceFlagField;
        
        private string contractPartnerPart2RequisitionNumberField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        public string Zipcode {
            get {
                return this.zipcodeField;
            }
            set {
                this.zipcodeField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public int BusinessPartnerType {
            get {
                return this.businessPartnerTypeField;
            }
            set {
                this.businessPartnerTypeField = value;
            }
        }
        
        public long ContractPartnerStartDate {
            get {
                return this.contractPartnerStartDateField;
            }
            set {
                this.contractPartnerStartDateField = value;
            }
        }
        
        public long ContractPartnerEndDate {
            get {
                return this.contractPartnerEndDateField;
            }
            set {
                this.contractPartnerEndDateField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ViewItemsFlag {
            get {
                return this.contractPartnerAllowPart2ViewItemsFlagField;
            }
            set {
                this.contractPartnerAllowPart2ViewItemsFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2Messages {
            get {
                return this.contractPartnerAllowPart2MessagesField;
            }
            set {
                this.contractPartnerAllowPart2MessagesField = value;
            }
        }
        
        public long ContractPartnerCurrencyId {
            get {
                return this.contractPartnerCurrencyIdField;
            }
            set {
                this.contractPartnerCurrencyIdField = value;
            }
        }
        
        public long ContractPartnerRoyaltyId {
            get {
                return this.contractPartnerRoyaltyIdField;
            }
            set {
                this.contractPartnerRoyaltyIdField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2RentToCashCustomersFlag {
            get {
                return this.contractPartnerAllowPart2RentToCashCustomersFlagField;
            }
            set {
                this.contractPartnerAllowPart2RentToCashCustomersFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2RentToAccountCustomersFlag {
            get {
                return this.contractPartnerAllowPart2RentToAccountCustomersFlagField;
            }
            set {
                this.contractPartnerAllowPart2RentToAccountCustomersFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ToAlterWorkingDaysFlag {
            get {
                return this.contractPartnerAllowPart2ToAlterWorkingDaysFlagField;
            }
            set {
                this.contractPartnerAllowPart2ToAlterWorkingDaysFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ToReplaceItemsFlag {
            get {
                return this.contractPartnerAllowPart2ToReplaceItemsFlagField;
            }
            set {
                this.contractPartnerAllowPart2ToReplaceItemsFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ToAddItemsFlag {
            get {
                return this.contractPartnerAllowPart2ToAddItemsFlagField;
            }
            set {
                this.contractPartnerAllowPart2ToAddItemsFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ToViewPriceFlag {
            get {
                return this.contractPartnerAllowPart2ToViewPriceFlagField;
            }
            set {
                this.contractPartnerAllowPart2ToViewPriceFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ToOverWritePriceFlag {
            get {
                return this.contractPartnerAllowPart2ToOverWritePriceFlagField;
            }
            set {
                this.contractPartnerAllowPart2ToOverWritePriceFlagField = value;
            }
        }
        
        public string ContractPartnerPart2RequisitionNumber {
            get {
                return this.contractPartnerPart2RequisitionNumberField;
            }
            set {
                this.contractPartnerPart2RequisitionNumberField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class Language : BaseClass {
        
        private string titleInNativeLanguageField;
        
        private string cultureNameField;
        
        private int cultureIdentifierField;
        
        private Country countryField;
        
        public string TitleInNativeLanguage {
            get {
                return this.titleInNativeLanguageField;
            }
            set {
                this.titleInNativeLanguageField = value;
            }
        }
        
        public string CultureName {
            get {
                return this.cultureNameField;
            }
            set {
                this.cultureNameField = value;
            }
        }
        
        public int CultureIdentifier {
            get {
                return this.cultureIdentifierField;
            }
            set {
                this.cultureIdentifierField = value;
            }
        }
        
        public Country Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class Country : BaseClass {
        
        private string shortTitleTwoLetterField;
        
        private string shortTitleThreeLetterField;
        
        private string areaCodeField;
        
        private long currencyIdField;
        
        public string ShortTitleTwoLetter {
            get {
                return this.shortTitleTwoLetterField;
            }
            set {
                this.shortTitleTwoLetterField = value;
            }
        }
        
        public string ShortTitleThreeLetter {
            get {
                return this.shortTitleThreeLetterField;
            }
            set {
                this.shortTitleThreeLetterField = value;
            }
        }
        
        public string AreaCode {
            get {
                return this.areaCodeField;
            }
            set {
                this.areaCodeField = value;
            }
        }
        
        public long CurrencyId {
            get {
                return this.currencyIdField;
            }
            set {
                this.currencyIdField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class DataLayerSource {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class NameStruct {
        
        private string firstNameField;
        
        private string middleNameField;
        
        private string lastNameField;
        
        private string companyNameField;
        
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string MiddleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
            }
        }
        
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class PrintDocumentsSortOrderJoin {
        
        private long formularSettingIdField;
        
        private int documentTypeField;
        
        private int sortOrderField;
        
        private int quantityField;
        
        public long FormularSettingId {
            get {
                return this.formularSettingIdField;
            }
            set {
                this.formularSettingIdField = value;
            }
        }
        
        public int DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
            }
        }
        
        public int SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class Relation : BaseClass {
        
        private int relationTypeField;
        
        private int primaryObjectTypeField;
        
        private long primaryObjectIdField;
        
        private string primaryObjectNumberField;
        
        private string primaryObjectTitleField;
        
        private int primaryFatherObjectTypeField;
        
        private long primaryFatherObjectIdField;
        
        private int secondaryObjectTypeField;
        
        private long secondaryObjectIdField;
        
        private string secondaryObjectNumberField;
        
        private string secondaryObjectTitleField;
        
        private int secondaryFatherObjectTypeField;
        
        private long secondaryFatherObjectIdField;
        
        public int RelationType {
            get {
                return this.relationTypeField;
            }
            set {
                this.relationTypeField = value;
            }
        }
        
        public int PrimaryObjectType {
            get {
                return this.primaryObjectTypeField;
            }
            set {
                this.primaryObjectTypeField = value;
            }
        }
        
        public long PrimaryObjectId {
            get {
                return this.primaryObjectIdField;
            }
            set {
                this.primaryObjectIdField = value;
            }
        }
        
        public string PrimaryObjectNumber {
            get {
                return this.primaryObjectNumberField;
            }
            set {
                this.primaryObjectNumberField = value;
            }
        }
        
        public string PrimaryObjectTitle {
            get {
                return this.primaryObjectTitleField;
            }
            set {
                this.primaryObjectTitleField = value;
            }
        }
        
        public int PrimaryFatherObjectType {
            get {
                return this.primaryFatherObjectTypeField;
            }
            set {
                this.primaryFatherObjectTypeField = value;
            }
        }
        
        public long PrimaryFatherObjectId {
            get {
                return this.primaryFatherObjectIdField;
            }
            set {
                this.primaryFatherObjectIdField = value;
            }
        }
        
        public int SecondaryObjectType {
            get {
                return this.secondaryObjectTypeField;
            }
            set {
                this.secondaryObjectTypeField = value;
            }
        }
        
        public long SecondaryObjectId {
            get {
                return this.secondaryObjectIdField;
            }
            set {
                this.secondaryObjectIdField = value;
            }
        }
        
        public string SecondaryObjectNumber {
            get {
                return this.secondaryObjectNumberField;
            }
            set {
                this.secondaryObjectNumberField = value;
            }
        }
        
        public string SecondaryObjectTitle {
            get {
                return this.secondaryObjectTitleField;
            }
            set {
                this.secondaryObjectTitleField = value;
            }
        }
        
        public int SecondaryFatherObjectType {
            get {
                return this.secondaryFatherObjectTypeField;
            }
            set {
                this.secondaryFatherObjectTypeField = value;
            }
        }
        
        public long SecondaryFatherObjectId {
            get {
                return this.secondaryFatherObjectIdField;
            }
            set {
                this.secondaryFatherObjectIdField = value;
            }
        }
    }
}

#pragma warning restore 1591
