#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceStat {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class LogonInfo {
        
        private int returnCodeField;
        
        private string uniqueHandleField;
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private string logonField;
        
        private string passwordField;
        
        private int businessPartnerTypeField;
        
        private long businessPartnerIdField;
        
        private string businessPartnerTitleField;
        
        /// <remarks/>
        public int ReturnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        /// <remarks/>
        public string UniqueHandle {
            get {
                return this.uniqueHandleField;
            }
            set {
                this.uniqueHandleField = value;
            }
        }
        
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
        public string Logon {
            get {
                return this.logonField;
            }
            set {
                this.logonField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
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
        public string BusinessPartnerTitle {
            get {
                return this.businessPartnerTitleField;
            }
            set {
                this.businessPartnerTitleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class UserLoggingRecord {
        
        private EnumModuleTypes moduleTypeField;
        
        private string logTypeField;
        
        private long admUserIdField;
        
        private string admUserTitleField;
        
        private long businessPartnerIdField;
        
        private string businessPartnerNumberField;
        
        private string businessPartnerTitleField;
        
        private EnumBusinessPartnerTypes businessPartnerTypeField;
        
        private long customerIdField;
        
        private string customerNumberField;
        
        private string customerTitleField;
        
        private long itemGroupIdField;
        
        private string itemGroupNumberField;
        
        private string itemGroupTitleField;
        
        private long itemIdField;
        
        private EnumItemTypes itemTypeField;
        
        private string itemNumberField;
        
        private string itemTitleField;
        
        private long itemObjectIdField;
        
        private string itemObjectNumberField;
        
        private string itemObjectTitleField;
        
        private long periodStartField;
        
        private long periodEndField;
        
        private long firstAvailablePeriodStartField;
        
        private long firstAvailablePeriodEndField;
        
        /// <remarks/>
        public EnumModuleTypes ModuleType {
            get {
                return this.moduleTypeField;
            }
            set {
                this.moduleTypeField = value;
            }
        }
        
        /// <remarks/>
        public string LogType {
            get {
                return this.logTypeField;
            }
            set {
                this.logTypeField = value;
            }
        }
        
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
        public string AdmUserTitle {
            get {
                return this.admUserTitleField;
            }
            set {
                this.admUserTitleField = value;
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
        public EnumBusinessPartnerTypes BusinessPartnerType {
            get {
                return this.businessPartnerTypeField;
            }
            set {
                this.businessPartnerTypeField = value;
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
        public long ItemGroupId {
            get {
                return this.itemGroupIdField;
            }
            set {
                this.itemGroupIdField = value;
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
        public string ItemGroupTitle {
            get {
                return this.itemGroupTitleField;
            }
            set {
                this.itemGroupTitleField = value;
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
        public EnumItemTypes ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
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
        public string ItemTitle {
            get {
                return this.itemTitleField;
            }
            set {
                this.itemTitleField = value;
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
        public long PeriodStart {
            get {
                return this.periodStartField;
            }
            set {
                this.periodStartField = value;
            }
        }
        
        /// <remarks/>
        public long PeriodEnd {
            get {
                return this.periodEndField;
            }
            set {
                this.periodEndField = value;
            }
        }
        
        /// <remarks/>
        public long FirstAvailablePeriodStart {
            get {
                return this.firstAvailablePeriodStartField;
            }
            set {
                this.firstAvailablePeriodStartField = value;
            }
        }
        
        /// <remarks/>
        public long FirstAvailablePeriodEnd {
            get {
                return this.firstAvailablePeriodEndField;
            }
            set {
                this.firstAvailablePeriodEndField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class PeriodInvoiceHistoryElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private long renterIdField;
        
        private long startTimeStampField;
        
        private long endTimeStampField;
        
        private long[] invoiceIdsField;
        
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
        public long RenterId {
            get {
                return this.renterIdField;
            }
            set {
                this.renterIdField = value;
            }
        }
        
        /// <remarks/>
        public long StartTimeStamp {
            get {
                return this.startTimeStampField;
            }
            set {
                this.startTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public long EndTimeStamp {
            get {
                return this.endTimeStampField;
            }
            set {
                this.endTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public long[] InvoiceIds {
            get {
                return this.invoiceIdsField;
            }
            set {
                this.invoiceIdsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class AccountElementStruct {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private long objectIdField;
        
        private long objectTypeField;
        
        private decimal balanceField;
        
        private decimal balanceIncludingTaxField;
        
        private long currencyIdField;
        
        private string currencyTitleField;
        
        private string currencyShortTitleField;
        
        private int accountTypeField;
        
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
        public long ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
        
        /// <remarks/>
        public long ObjectType {
            get {
                return this.objectTypeField;
            }
            set {
                this.objectTypeField = value;
            }
        }
        
        /// <remarks/>
        public decimal Balance {
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
            }
        }
        
        /// <remarks/>
        public decimal BalanceIncludingTax {
            get {
                return this.balanceIncludingTaxField;
            }
            set {
                this.balanceIncludingTaxField = value;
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
        public int AccountType {
            get {
                return this.accountTypeField;
            }
            set {
                this.accountTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemHolderStatisticsStruct {
        
        private long itemHolderIdField;
        
        private string itemHolderNumberField;
        
        private string itemHolderTitleField;
        
        private decimal totalAmountField;
        
        private decimal shareForItemHolderField;
        
        /// <remarks/>
        public long ItemHolderId {
            get {
                return this.itemHolderIdField;
            }
            set {
                this.itemHolderIdField = value;
            }
        }
        
        /// <remarks/>
        public string ItemHolderNumber {
            get {
                return this.itemHolderNumberField;
            }
            set {
                this.itemHolderNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ItemHolderTitle {
            get {
                return this.itemHolderTitleField;
            }
            set {
                this.itemHolderTitleField = value;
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
        public decimal ShareForItemHolder {
            get {
                return this.shareForItemHolderField;
            }
            set {
                this.shareForItemHolderField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class FranchiseGiverStatisticsStruct {
        
        private long renterIdField;
        
        private string renterNumberField;
        
        private string renterTitleField;
        
        private decimal rentAmountField;
        
        private decimal rentAsRentFromOtherRentersAmountField;
        
        private decimal generalRentAmountField;
        
        private decimal rentAsGeneralRentFromOtherRentersAmountField;
        
        private decimal commissionRentAmountField;
        
        private decimal commissionAsRentFromOtherRentersAmountField;
        
        private decimal saleAmountField;
        
        private decimal transportAmountField;
        
        private decimal ensuranceAmountField;
        
        private decimal environmentalTaxAmountField;
        
        private decimal totalAmountField;
        
        private decimal rentRoyaltyTaxField;
        
        private decimal generalRentRoyaltyTaxField;
        
        private decimal commissionRentRoyaltyTaxField;
        
        private decimal rentFromOtherRentersRoyaltyTaxField;
        
        private decimal saleRoyaltyTaxField;
        
        private decimal transportRoyaltyTaxField;
        
        private decimal ensuranceRoyaltyTaxField;
        
        private decimal environmentalTaxRoyaltyTaxField;
        
        private decimal rentRoyaltyAmountField;
        
        private decimal generalRentRoyaltyAmountField;
        
        private decimal commissionRentRoyaltyAmountField;
        
        private decimal rentFromOtherRentersRoyaltyAmountField;
        
        private decimal saleRoyaltyAmountField;
        
        private decimal transportRoyaltyAmountField;
        
        private decimal ensuranceRoyaltyAmountField;
        
        private decimal environmentalTaxRoyaltyAmountField;
        
        private decimal totalRoyaltyAmountField;
        
        private ItemHolderStatisticsStruct[] itemHolderStatisticsField;
        
        private decimal portalRentAmountField;
        
        private decimal portalGeneralRentAmountField;
        
        private decimal portalCommissionRentAmountField;
        
        private decimal portalRentFromOtherRentersAmountField;
        
        private decimal portalSaleAmountField;
        
        private decimal portalTransportAmountField;
        
        private decimal portalEnsuranceAmountField;
        
        private decimal portalEnvironmentalTaxAmountField;
        
        private decimal portalTotalAmountField;
        
        private decimal portalRentRoyaltyTaxField;
        
        private decimal portalGeneralRentRoyaltyTaxField;
        
        private decimal portalCommissionRentRoyaltyTaxField;
        
        private decimal portalRentFromOtherRentersRoyaltyTaxField;
        
        private decimal portalSaleRoyaltyTaxField;
        
        private decimal portalTransportRoyaltyTaxField;
        
        private decimal portalEnsuranceRoyaltyTaxField;
        
        private decimal portalEnvironmentalTaxRoyaltyTaxField;
        
        private decimal portalRentRoyaltyAmountField;
        
        private decimal portalGeneralRentRoyaltyAmountField;
        
        private decimal portalCommissionRentRoyaltyAmountField;
        
        private decimal portalRentFromOtherRentersRoyaltyAmountField;
        
        private decimal portalSaleRoyaltyAmountField;
        
        private decimal portalTransportRoyaltyAmountField;
        
        private decimal portalEnsuranceRoyaltyAmountField;
        
        private decimal portalEnvironmentalTaxRoyaltyAmountField;
        
        private decimal portalTotalRoyaltyAmountField;
        
        private decimal serviceAmountField;
        
        private long currencyIdField;
        
        private string currencyTitleField;
        
        private string currencyShortTitleField;
        
        private string currencyISOAlphabeticField;
        
        private string currencyISONumericField;
        
        private decimal currencyValueField;
        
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
        public decimal RentAmount {
            get {
                return this.rentAmountField;
            }
            set {
                this.rentAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal RentAsRentFromOtherRentersAmount {
            get {
                return this.rentAsRentFromOtherRentersAmountField;
            }
            set {
                this.rentAsRentFromOtherRentersAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal GeneralRentAmount {
            get {
                return this.generalRentAmountField;
            }
            set {
                this.generalRentAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal RentAsGeneralRentFromOtherRentersAmount {
            get {
                return this.rentAsGeneralRentFromOtherRentersAmountField;
            }
            set {
                this.rentAsGeneralRentFromOtherRentersAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal CommissionRentAmount {
            get {
                return this.commissionRentAmountField;
            }
            set {
                this.commissionRentAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal CommissionAsRentFromOtherRentersAmount {
            get {
                return this.commissionAsRentFromOtherRentersAmountField;
            }
            set {
                this.commissionAsRentFromOtherRentersAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal SaleAmount {
            get {
                return this.saleAmountField;
            }
            set {
                this.saleAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal TransportAmount {
            get {
                return this.transportAmountField;
            }
            set {
                this.transportAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal EnsuranceAmount {
            get {
                return this.ensuranceAmountField;
            }
            set {
                this.ensuranceAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal EnvironmentalTaxAmount {
            get {
                return this.environmentalTaxAmountField;
            }
            set {
                this.environmentalTaxAmountField = value;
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
        public decimal RentRoyaltyTax {
            get {
                return this.rentRoyaltyTaxField;
            }
            set {
                this.rentRoyaltyTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal GeneralRentRoyaltyTax {
            get {
                return this.generalRentRoyaltyTaxField;
            }
            set {
                this.generalRentRoyaltyTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal CommissionRentRoyaltyTax {
            get {
                return this.commissionRentRoyaltyTaxField;
            }
            set {
                this.commissionRentRoyaltyTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal RentFromOtherRentersRoyaltyTax {
            get {
                return this.rentFromOtherRentersRoyaltyTaxField;
            }
            set {
                this.rentFromOtherRentersRoyaltyTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal SaleRoyaltyTax {
            get {
                return this.saleRoyaltyTaxField;
            }
            set {
                this.saleRoyaltyTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal TransportRoyaltyTax {
            get {
                return this.transportRoyaltyTaxField;
            }
            set {
                this.transportRoyaltyTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal EnsuranceRoyaltyTax {
            get {
                return this.ensuranceRoyaltyTaxField;
            }
            set {
                this.ensuranceRoyaltyTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal EnvironmentalTaxRoyaltyTax {
            get {
                return this.environmentalTaxRoyaltyTaxField;
            }
            set {
                this.environmentalTaxRoyaltyTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal RentRoyaltyAmount {
            get {
                return this.rentRoyaltyAmountField;
            }
            set {
                this.rentRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal GeneralRentRoyaltyAmount {
            get {
                return this.generalRentRoyaltyAmountField;
            }
            set {
                this.generalRentRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal CommissionRentRoyaltyAmount {
            get {
                return this.commissionRentRoyaltyAmountField;
            }
            set {
                this.commissionRentRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal RentFromOtherRentersRoyaltyAmount {
            get {
                return this.rentFromOtherRentersRoyaltyAmountField;
            }
            set {
                this.rentFromOtherRentersRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal SaleRoyaltyAmount {
            get {
                return this.saleRoyaltyAmountField;
            }
            set {
                this.saleRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal TransportRoyaltyAmount {
            get {
                return this.transportRoyaltyAmountField;
            }
            set {
                this.transportRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal EnsuranceRoyaltyAmount {
            get {
                return this.ensuranceRoyaltyAmountField;
            }
            set {
                this.ensuranceRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal EnvironmentalTaxRoyaltyAmount {
            get {
                return this.environmentalTaxRoyaltyAmountField;
            }
            set {
                this.environmentalTaxRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalRoyaltyAmount {
            get {
                return this.totalRoyaltyAmountField;
            }
            set {
                this.totalRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ItemHolderStatisticsStruct[] ItemHolderStatistics {
            get {
                return this.itemHolderStatisticsField;
            }
            set {
                this.itemHolderStatisticsField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalRentAmount {
            get {
                return this.portalRentAmountField;
            }
            set {
                this.portalRentAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalGeneralRentAmount {
            get {
                return this.portalGeneralRentAmountField;
            }
            set {
                this.portalGeneralRentAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalCommissionRentAmount {
            get {
                return this.portalCommissionRentAmountField;
            }
            set {
                this.portalCommissionRentAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalRentFromOtherRentersAmount {
            get {
                return this.portalRentFromOtherRentersAmountField;
            }
            set {
                this.portalRentFromOtherRentersAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalSaleAmount {
            get {
                return this.portalSaleAmountField;
            }
            set {
                this.portalSaleAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalTransportAmount {
            get {
                return this.portalTransportAmountField;
            }
            set {
                this.portalTransportAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalEnsuranceAmount {
            get {
                return this.portalEnsuranceAmountField;
            }
            set {
                this.portalEnsuranceAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalEnvironmentalTaxAmount {
            get {
                return this.portalEnvironmentalTaxAmountField;
            }
            set {
                this.portalEnvironmentalTaxAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalTotalAmount {
            get {
                return this.portalTotalAmountField;
            }
            set {
                this.portalTotalAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalRentRoyaltyTax {
            get {
                return this.portalRentRoyaltyTaxField;
            }
            set {
                this.portalRentRoyaltyTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalGeneralRentRoyaltyTax {
            get {
                return this.portalGeneralRentRoyaltyTaxField;
            }
            set {
                this.portalGeneralRentRoyaltyTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalCommissionRentRoyaltyTax {
            get {
                return this.portalCommissionRentRoyaltyTaxField;
            }
            set {
                this.portalCommissionRentRoyaltyTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalRentFromOtherRentersRoyaltyTax {
            get {
                return this.portalRentFromOtherRentersRoyaltyTaxField;
            }
            set {
                this.portalRentFromOtherRentersRoyaltyTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalSaleRoyaltyTax {
            get {
                return this.portalSaleRoyaltyTaxField;
            }
            set {
                this.portalSaleRoyaltyTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalTransportRoyaltyTax {
            get {
                return this.portalTransportRoyaltyTaxField;
            }
            set {
                this.portalTransportRoyaltyTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalEnsuranceRoyaltyTax {
            get {
                return this.portalEnsuranceRoyaltyTaxField;
            }
            set {
                this.portalEnsuranceRoyaltyTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalEnvironmentalTaxRoyaltyTax {
            get {
                return this.portalEnvironmentalTaxRoyaltyTaxField;
            }
            set {
                this.portalEnvironmentalTaxRoyaltyTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalRentRoyaltyAmount {
            get {
                return this.portalRentRoyaltyAmountField;
            }
            set {
                this.portalRentRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalGeneralRentRoyaltyAmount {
            get {
                return this.portalGeneralRentRoyaltyAmountField;
            }
            set {
                this.portalGeneralRentRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalCommissionRentRoyaltyAmount {
            get {
                return this.portalCommissionRentRoyaltyAmountField;
            }
            set {
                this.portalCommissionRentRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalRentFromOtherRentersRoyaltyAmount {
            get {
                return this.portalRentFromOtherRentersRoyaltyAmountField;
            }
            set {
                this.portalRentFromOtherRentersRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalSaleRoyaltyAmount {
            get {
                return this.portalSaleRoyaltyAmountField;
            }
            set {
                this.portalSaleRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalTransportRoyaltyAmount {
            get {
                return this.portalTransportRoyaltyAmountField;
            }
            set {
                this.portalTransportRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalEnsuranceRoyaltyAmount {
            get {
                return this.portalEnsuranceRoyaltyAmountField;
            }
            set {
                this.portalEnsuranceRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalEnvironmentalTaxRoyaltyAmount {
            get {
                return this.portalEnvironmentalTaxRoyaltyAmountField;
            }
            set {
                this.portalEnvironmentalTaxRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PortalTotalRoyaltyAmount {
            get {
                return this.portalTotalRoyaltyAmountField;
            }
            set {
                this.portalTotalRoyaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal ServiceAmount {
            get {
                return this.serviceAmountField;
            }
            set {
                this.serviceAmountField = value;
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
        public decimal CurrencyValue {
            get {
                return this.currencyValueField;
            }
            set {
                this.currencyValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class AdmUserElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private string logonField;
        
        private bool blockedFlagField;
        
        private long profileIdField;
        
        private string profileTitleField;
        
        private EnumBusinessPartnerTypes businessPartnerTypeField;
        
        private long businessPartnerIdField;
        
        private string businessPartnerTitleField;
        
        private bool deletedFlagField;
        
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
        public string Logon {
            get {
                return this.logonField;
            }
            set {
                this.logonField = value;
            }
        }
        
        /// <remarks/>
        public bool BlockedFlag {
            get {
                return this.blockedFlagField;
            }
            set {
                this.blockedFlagField = value;
            }
        }
        
        /// <remarks/>
        public long ProfileId {
            get {
                return this.profileIdField;
            }
            set {
                this.profileIdField = value;
            }
        }
        
        /// <remarks/>
        public string ProfileTitle {
            get {
                return this.profileTitleField;
            }
            set {
                this.profileTitleField = value;
            }
        }
        
        /// <remarks/>
        public EnumBusinessPartnerTypes BusinessPartnerType {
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
        public string BusinessPartnerTitle {
            get {
                return this.businessPartnerTitleField;
            }
            set {
                this.businessPartnerTitleField = value;
            }
        }
        
        /// <remarks/>
        public bool DeletedFlag {
            get {
                return this.deletedFlagField;
            }
            set {
                this.deletedFlagField = value;
            }
        }
    }
}

#pragma warning restore 1591
