namespace QuaraZo.NetHirePro.WebReferenceItem
{
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemRent : Item {
        
        private bool amountFlagField;
        
        private bool amountFlagSearchFlagField;
        
        private int itemClassificationLevelField;
        
        private ItemPart[] itemPartsField;
        
        private string itemNumberSystemNumberField;
        
        private ItemAccessory[] itemAccessoriesField;
        
        private ReturnControl[] returnControlsField;
        
        private decimal defaultPriceRentField;
        
        private decimal defaultPriceNewField;
        
        private bool workingDaysFlagField;
        
        private int numberOfObjectsField;
        
        private ServiceGroup[] serviceGroupsField;
        
        private ServiceInstruction[] serviceInstructionsField;
        
        private bool usageCounterFlagField;
        
        private int usageCounterUnitTypeField;
        
        private string itemPartTitleField;
        
        private string itemAccessoryTitleField;
        
        /// <remarks/>
        public bool AmountFlag {
            get {
                return this.amountFlagField;
            }
            set {
                this.amountFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool AmountFlagSearchFlag {
            get {
                return this.amountFlagSearchFlagField;
            }
            set {
                this.amountFlagSearchFlagField = value;
            }
        }
        
        /// <remarks/>
        public int ItemClassificationLevel {
            get {
                return this.itemClassificationLevelField;
            }
            set {
                this.itemClassificationLevelField = value;
            }
        }
        
        /// <remarks/>
        public ItemPart[] ItemParts {
            get {
                return this.itemPartsField;
            }
            set {
                this.itemPartsField = value;
            }
        }
        
        /// <remarks/>
        public string ItemNumberSystemNumber {
            get {
                return this.itemNumberSystemNumberField;
            }
            set {
                this.itemNumberSystemNumberField = value;
            }
        }
        
        /// <remarks/>
        public ItemAccessory[] ItemAccessories {
            get {
                return this.itemAccessoriesField;
            }
            set {
                this.itemAccessoriesField = value;
            }
        }
        
        /// <remarks/>
        public ReturnControl[] ReturnControls {
            get {
                return this.returnControlsField;
            }
            set {
                this.returnControlsField = value;
            }
        }
        
        /// <remarks/>
        public decimal DefaultPriceRent {
            get {
                return this.defaultPriceRentField;
            }
            set {
                this.defaultPriceRentField = value;
            }
        }
        
        /// <remarks/>
        public decimal DefaultPriceNew {
            get {
                return this.defaultPriceNewField;
            }
            set {
                this.defaultPriceNewField = value;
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
        public int NumberOfObjects {
            get {
                return this.numberOfObjectsField;
            }
            set {
                this.numberOfObjectsField = value;
            }
        }
        
        /// <remarks/>
        public ServiceGroup[] ServiceGroups {
            get {
                return this.serviceGroupsField;
            }
            set {
                this.serviceGroupsField = value;
            }
        }
        
        /// <remarks/>
        public ServiceInstruction[] ServiceInstructions {
            get {
                return this.serviceInstructionsField;
            }
            set {
                this.serviceInstructionsField = value;
            }
        }
        
        /// <remarks/>
        public bool UsageCounterFlag {
            get {
                return this.usageCounterFlagField;
            }
            set {
                this.usageCounterFlagField = value;
            }
        }
        
        /// <remarks/>
        public int UsageCounterUnitType {
            get {
                return this.usageCounterUnitTypeField;
            }
            set {
                this.usageCounterUnitTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ItemPartTitle {
            get {
                return this.itemPartTitleField;
            }
            set {
                this.itemPartTitleField = value;
            }
        }
        
        /// <remarks/>
        public string ItemAccessoryTitle {
            get {
                return this.itemAccessoryTitleField;
            }
            set {
                this.itemAccessoryTitleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemPart : BaseClass {
        
        private decimal priceField;
        
        private int numberOfItemPartsField;
        
        private long itemRentIdField;
        
        private long itemRentOrSaleIdField;
        
        private EnumItemTypes itemRentOrSaleTypeField;
        
        private long overrideLanguageIdField;
        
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
        public int NumberOfItemParts {
            get {
                return this.numberOfItemPartsField;
            }
            set {
                this.numberOfItemPartsField = value;
            }
        }
        
        /// <remarks/>
        public long ItemRentId {
            get {
                return this.itemRentIdField;
            }
            set {
                this.itemRentIdField = value;
            }
        }
        
        /// <remarks/>
        public long ItemRentOrSaleId {
            get {
                return this.itemRentOrSaleIdField;
            }
            set {
                this.itemRentOrSaleIdField = value;
            }
        }
        
        /// <remarks/>
        public EnumItemTypes ItemRentOrSaleType {
            get {
                return this.itemRentOrSaleTypeField;
            }
            set {
                this.itemRentOrSaleTypeField = value;
            }
        }
        
        /// <remarks/>
        public long OverrideLanguageId {
            get {
                return this.overrideLanguageIdField;
            }
            set {
                this.overrideLanguageIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemAccessory : BaseClass {
        
        private long itemRentIdField;
        
        private long renterIdField;
        
        private long itemRentOrSaleIdField;
        
        private EnumItemTypes itemRentOrSaleTypeField;
        
        private bool optionalFlagField;
        
        private long overrideLanguageIdField;
        
        private int numberOfItemsField;
        
        /// <remarks/>
        public long ItemRentId {
            get {
                return this.itemRentIdField;
            }
            set {
                this.itemRentIdField = value;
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
        public long ItemRentOrSaleId {
            get {
                return this.itemRentOrSaleIdField;
            }
            set {
                this.itemRentOrSaleIdField = value;
            }
        }
        
        /// <remarks/>
        public EnumItemTypes ItemRentOrSaleType {
            get {
                return this.itemRentOrSaleTypeField;
            }
            set {
                this.itemRentOrSaleTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool OptionalFlag {
            get {
                return this.optionalFlagField;
            }
            set {
                this.optionalFlagField = value;
            }
        }
        
        /// <remarks/>
        public long OverrideLanguageId {
            get {
                return this.overrideLanguageIdField;
            }
            set {
                this.overrideLanguageIdField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfItems {
            get {
                return this.numberOfItemsField;
            }
            set {
                this.numberOfItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ReturnControl : BaseClass {
        
        private long itemRentIdField;
        
        private long itemSaleIdField;
        
        private EnumReturnControlTypes typeField;
        
        private long franchiseGiverIdField;
        
        private long overrideLanguageIdField;
        
        /// <remarks/>
        public long ItemRentId {
            get {
                return this.itemRentIdField;
            }
            set {
                this.itemRentIdField = value;
            }
        }
        
        /// <remarks/>
        public long ItemSaleId {
            get {
                return this.itemSaleIdField;
            }
            set {
                this.itemSaleIdField = value;
            }
        }
        
        /// <remarks/>
        public EnumReturnControlTypes Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        
        /// <remarks/>
        public long OverrideLanguageId {
            get {
                return this.overrideLanguageIdField;
            }
            set {
                this.overrideLanguageIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ServiceGroup : BaseClass {
        
        private long franchiseGiverIdField;
        
        private long serviceSupplierIdField;
        
        private string serviceSupplierNumberField;
        
        private string serviceSupplierTitleField;
        
        private bool internalFlagField;
        
        private ServiceControlUse[] serviceControlUsesField;
        
        private ServiceControlPeriod[] serviceControlPeriodsField;
        
        /// <remarks/>
        public long FranchiseGiverId {
            get {
                return this.franchiseGiverIdField;
            }
            set {
                this.franchiseGiverIdField = value;
            }
        }
        
        /// <remarks/>
        public long ServiceSupplierId {
            get {
                return this.serviceSupplierIdField;
            }
            set {
                this.serviceSupplierIdField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceSupplierNumber {
            get {
                return this.serviceSupplierNumberField;
            }
            set {
                this.serviceSupplierNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceSupplierTitle {
            get {
                return this.serviceSupplierTitleField;
            }
            set {
                this.serviceSupplierTitleField = value;
            }
        }
        
        /// <remarks/>
        public bool InternalFlag {
            get {
                return this.internalFlagField;
            }
            set {
                this.internalFlagField = value;
            }
        }
        
        /// <remarks/>
        public ServiceControlUse[] ServiceControlUses {
            get {
                return this.serviceControlUsesField;
            }
            set {
                this.serviceControlUsesField = value;
            }
        }
        
        /// <remarks/>
        public ServiceControlPeriod[] ServiceControlPeriods {
            get {
                return this.serviceControlPeriodsField;
            }
            set {
                this.serviceControlPeriodsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ServiceControlUse : BaseClass {
        
        private long franchiseGiverIdField;
        
        private long serviceTypeIdField;
        
        private long serviceSupplierIdField;
        
        private string serviceSupplierNumberField;
        
        private string serviceSupplierTitleField;
        
        private decimal estimatedPeriodForServiceValueField;
        
        private int estimatedPeriodForServiceValueTimeTypeField;
        
        private decimal estimatedPriceField;
        
        private Currency currencyField;
        
        private bool internalFlagField;
        
        private ServiceInstruction[] serviceInstructionsField;
        
        private decimal limitValueField;
        
        private int limitValueTypeField;
        
        private int limitValueTimeTypeField;
        
        private int limitValueUserdefinedTypeField;
        
        /// <remarks/>
        public long FranchiseGiverId {
            get {
                return this.franchiseGiverIdField;
            }
            set {
                this.franchiseGiverIdField = value;
            }
        }
        
        /// <remarks/>
        public long ServiceTypeId {
            get {
                return this.serviceTypeIdField;
            }
            set {
                this.serviceTypeIdField = value;
            }
        }
        
        /// <remarks/>
        public long ServiceSupplierId {
            get {
                return this.serviceSupplierIdField;
            }
            set {
                this.serviceSupplierIdField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceSupplierNumber {
            get {
                return this.serviceSupplierNumberField;
            }
            set {
                this.serviceSupplierNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceSupplierTitle {
            get {
                return this.serviceSupplierTitleField;
            }
            set {
                this.serviceSupplierTitleField = value;
            }
        }
        
        /// <remarks/>
        public decimal EstimatedPeriodForServiceValue {
            get {
                return this.estimatedPeriodForServiceValueField;
            }
            set {
                this.estimatedPeriodForServiceValueField = value;
            }
        }
        
        /// <remarks/>
        public int EstimatedPeriodForServiceValueTimeType {
            get {
                return this.estimatedPeriodForServiceValueTimeTypeField;
            }
            set {
                this.estimatedPeriodForServiceValueTimeTypeField = value;
            }
        }
        
        /// <remarks/>
        public decimal EstimatedPrice {
            get {
                return this.estimatedPriceField;
            }
            set {
                this.estimatedPriceField = value;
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
        public bool InternalFlag {
            get {
                return this.internalFlagField;
            }
            set {
                this.internalFlagField = value;
            }
        }
        
        /// <remarks/>
        public ServiceInstruction[] ServiceInstructions {
            get {
                return this.serviceInstructionsField;
            }
            set {
                this.serviceInstructionsField = value;
            }
        }
        
        /// <remarks/>
        public decimal LimitValue {
            get {
                return this.limitValueField;
            }
            set {
                this.limitValueField = value;
            }
        }
        
        /// <remarks/>
        public int LimitValueType {
            get {
                return this.limitValueTypeField;
            }
            set {
                this.limitValueTypeField = value;
            }
        }
        
        /// <remarks/>
        public int LimitValueTimeType {
            get {
                return this.limitValueTimeTypeField;
            }
            set {
                this.limitValueTimeTypeField = value;
            }
        }
        
        /// <remarks/>
        public int LimitValueUserdefinedType {
            get {
                return this.limitValueUserdefinedTypeField;
            }
            set {
                this.limitValueUserdefinedTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ServiceInstruction : BaseClass {
        
        private long serviceControlIdField;
        
        private EnumServiceControlTypes serviceControlTypeField;
        
        private decimal estimatedPriceField;
        
        private Currency currencyField;
        
        private long itemRentIdField;
        
        /// <remarks/>
        public long ServiceControlId {
            get {
                return this.serviceControlIdField;
            }
            set {
                this.serviceControlIdField = value;
            }
        }
        
        /// <remarks/>
        public EnumServiceControlTypes ServiceControlType {
            get {
                return this.serviceControlTypeField;
            }
            set {
                this.serviceControlTypeField = value;
            }
        }
        
        /// <remarks/>
        public decimal EstimatedPrice {
            get {
                return this.estimatedPriceField;
            }
            set {
                this.estimatedPriceField = value;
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
        public long ItemRentId {
            get {
                return this.itemRentIdField;
            }
            set {
                this.itemRentIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ServiceControlPeriod : BaseClass {
        
        private long franchiseGiverIdField;
        
        private long serviceTypeIdField;
        
        private long serviceSupplierIdField;
        
        private string serviceSupplierNumberField;
        
        private string serviceSupplierTitleField;
        
        private decimal estimatedPeriodForServiceValueField;
        
        private int estimatedPeriodForServiceValueTimeTypeField;
        
        private decimal estimatedPriceField;
        
        private Currency currencyField;
        
        private bool internalFlagField;
        
        private ServiceInstruction[] serviceInstructionsField;
        
        private decimal periodBetweenServicesValueField;
        
        private int periodBetweenServicesValueTimeTypeField;
        
        private long dateField;
        
        private bool updateServiceControlStatusFlagField;
        
        /// <remarks/>
        public long FranchiseGiverId {
            get {
                return this.franchiseGiverIdField;
            }
            set {
                this.franchiseGiverIdField = value;
            }
        }
        
        /// <remarks/>
        public long ServiceTypeId {
            get {
                return this.serviceTypeIdField;
            }
            set {
                this.serviceTypeIdField = value;
            }
        }
        
        /// <remarks/>
        public long ServiceSupplierId {
            get {
                return this.serviceSupplierIdField;
            }
            set {
                this.serviceSupplierIdField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceSupplierNumber {
            get {
                return this.serviceSupplierNumberField;
            }
            set {
                this.serviceSupplierNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceSupplierTitle {
            get {
                return this.serviceSupplierTitleField;
            }
            set {
                this.serviceSupplierTitleField = value;
            }
        }
        
        /// <remarks/>
        public decimal EstimatedPeriodForServiceValue {
            get {
                return this.estimatedPeriodForServiceValueField;
            }
            set {
                this.estimatedPeriodForServiceValueField = value;
            }
        }
        
        /// <remarks/>
        public int EstimatedPeriodForServiceValueTimeType {
            get {
                return this.estimatedPeriodForServiceValueTimeTypeField;
            }
            set {
                this.estimatedPeriodForServiceValueTimeTypeField = value;
            }
        }
        
        /// <remarks/>
        public decimal EstimatedPrice {
            get {
                return this.estimatedPriceField;
            }
            set {
                this.estimatedPriceField = value;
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
        public bool InternalFlag {
            get {
                return this.internalFlagField;
            }
            set {
                this.internalFlagField = value;
            }
        }
        
        /// <remarks/>
        public ServiceInstruction[] ServiceInstructions {
            get {
                return this.serviceInstructionsField;
            }
            set {
                this.serviceInstructionsField = value;
            }
        }
        
        /// <remarks/>
        public decimal PeriodBetweenServicesValue {
            get {
                return this.periodBetweenServicesValueField;
            }
            set {
                this.periodBetweenServicesValueField = value;
            }
        }
        
        /// <remarks/>
        public int PeriodBetweenServicesValueTimeType {
            get {
                return this.periodBetweenServicesValueTimeTypeField;
            }
            set {
                this.periodBetweenServicesValueTimeTypeField = value;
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
        public bool UpdateServiceControlStatusFlag {
            get {
                return this.updateServiceControlStatusFlagField;
            }
            set {
                this.updateServiceControlStatusFlagField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemObjectRent : ItemObject {
        
        private ItemRent itemRentField;
        
        private decimal priceRentField;
        
        private int periodTypeField;
        
        private int periodValueField;
        
        private long currentItemHolderContractIdField;
        
        private int minimumRentPeriodTypeField;
        
        private int minimumRentPeriodValueField;
        
        private OrderBookingStruct[] bookingStructsField;
        
        private long periodStartTimeStampField;
        
        private long periodEndTimeStampField;
        
        private Contract[] contractsField;
        
        private string itemNumberSystemNumberField;
        
        private ItemHolder itemHolderField;
        
        private ItemAccessoryObject[] itemAccessoryObjectsField;
        
        private ReturnControlObject[] returnControlObjectsField;
        
        private decimal priceNewFromContractItemHolderField;
        
        private bool getStatisticsFlagField;
        
        private long statisticsPeriodStartTimeStampField;
        
        private long statisticsPeriodEndTimeStampField;
        
        private int statisticsDaysPeriodField;
        
        private decimal statisticsAmountPeriodField;
        
        private int statisticsDaysLast12MonthsField;
        
        private decimal statisticsAmountLast12MonthsField;
        
        private int statisticsDaysAllTimeField;
        
        private decimal statisticsAmountAllTimeField;
        
        private bool visibleOnPortalFlagField;
        
        private int searchItemObjectTypeField;
        
        private bool bookedFlagField;
        
        private bool serviceFlagField;
        
        private bool repairFlagField;
        
        private ServiceControlUseStatus[] serviceControlUseStatusesField;
        
        private ServiceControlPeriodStatus[] serviceControlPeriodStatusesField;
        
        private ServiceControlUse[] localServiceControlUsesField;
        
        private ServiceControlPeriod[] localServiceControlPeriodsField;
        
        private decimal usageCounterField;
        
        private decimal usageUnitPriceField;
        
        private long latestMovedFromRenterTimeStampField;
        
        private bool searchLatestMovedFromRenterTimeStampField;
        
        /// <remarks/>
        public ItemRent ItemRent {
            get {
                return this.itemRentField;
            }
            set {
                this.itemRentField = value;
            }
        }
        
        /// <remarks/>
        public decimal PriceRent {
            get {
                return this.priceRentField;
            }
            set {
                this.priceRentField = value;
            }
        }
        
        /// <remarks/>
        public int PeriodType {
            get {
                return this.periodTypeField;
            }
            set {
                this.periodTypeField = value;
            }
        }
        
        /// <remarks/>
        public int PeriodValue {
            get {
                return this.periodValueField;
            }
            set {
                this.periodValueField = value;
            }
        }
        
        /// <remarks/>
        public long CurrentItemHolderContractId {
            get {
                return this.currentItemHolderContractIdField;
            }
            set {
                this.currentItemHolderContractIdField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public OrderBookingStruct[] BookingStructs {
            get {
                return this.bookingStructsField;
            }
            set {
                this.bookingStructsField = value;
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
        public Contract[] Contracts {
            get {
                return this.contractsField;
            }
            set {
                this.contractsField = value;
            }
        }
        
        /// <remarks/>
        public string ItemNumberSystemNumber {
            get {
                return this.itemNumberSystemNumberField;
            }
            set {
                this.itemNumberSystemNumberField = value;
            }
        }
        
        /// <remarks/>
        public ItemHolder ItemHolder {
            get {
                return this.itemHolderField;
            }
            set {
                this.itemHolderField = value;
            }
        }
        
        /// <remarks/>
        public ItemAccessoryObject[] ItemAccessoryObjects {
            get {
                return this.itemAccessoryObjectsField;
            }
            set {
                this.itemAccessoryObjectsField = value;
            }
        }
        
        /// <remarks/>
        public ReturnControlObject[] ReturnControlObjects {
            get {
                return this.returnControlObjectsField;
            }
            set {
                this.returnControlObjectsField = value;
            }
        }
        
        /// <remarks/>
        public decimal PriceNewFromContractItemHolder {
            get {
                return this.priceNewFromContractItemHolderField;
            }
            set {
                this.priceNewFromContractItemHolderField = value;
            }
        }
        
        /// <remarks/>
        public bool GetStatisticsFlag {
            get {
                return this.getStatisticsFlagField;
            }
            set {
                this.getStatisticsFlagField = value;
            }
        }
        
        /// <remarks/>
        public long StatisticsPeriodStartTimeStamp {
            get {
                return this.statisticsPeriodStartTimeStampField;
            }
            set {
                this.statisticsPeriodStartTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public long StatisticsPeriodEndTimeStamp {
            get {
                return this.statisticsPeriodEndTimeStampField;
            }
            set {
                this.statisticsPeriodEndTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public int StatisticsDaysPeriod {
            get {
                return this.statisticsDaysPeriodField;
            }
            set {
                this.statisticsDaysPeriodField = value;
            }
        }
        
        /// <remarks/>
        public decimal StatisticsAmountPeriod {
            get {
                return this.statisticsAmountPeriodField;
            }
            set {
                this.statisticsAmountPeriodField = value;
            }
        }
        
        /// <remarks/>
        public int StatisticsDaysLast12Months {
            get {
                return this.statisticsDaysLast12MonthsField;
            }
            set {
                this.statisticsDaysLast12MonthsField = value;
            }
        }
        
        /// <remarks/>
        public decimal StatisticsAmountLast12Months {
            get {
                return this.statisticsAmountLast12MonthsField;
            }
            set {
                this.statisticsAmountLast12MonthsField = value;
            }
        }
        
        /// <remarks/>
        public int StatisticsDaysAllTime {
            get {
                return this.statisticsDaysAllTimeField;
            }
            set {
                this.statisticsDaysAllTimeField = value;
            }
        }
        
        /// <remarks/>
        public decimal StatisticsAmountAllTime {
            get {
                return this.statisticsAmountAllTimeField;
            }
            set {
                this.statisticsAmountAllTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool VisibleOnPortalFlag {
            get {
                return this.visibleOnPortalFlagField;
            }
            set {
                this.visibleOnPortalFlagField = value;
            }
        }
        
        /// <remarks/>
        public int SearchItemObjectType {
            get {
                return this.searchItemObjectTypeField;
            }
            set {
                this.searchItemObjectTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool BookedFlag {
            get {
                return this.bookedFlagField;
            }
            set {
                this.bookedFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool ServiceFlag {
            get {
                return this.serviceFlagField;
            }
            set {
                this.serviceFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool RepairFlag {
            get {
                return this.repairFlagField;
            }
            set {
                this.repairFlagField = value;
            }
        }
        
        /// <remarks/>
        public ServiceControlUseStatus[] ServiceControlUseStatuses {
            get {
                return this.serviceControlUseStatusesField;
            }
            set {
                this.serviceControlUseStatusesField = value;
            }
        }
        
        /// <remarks/>
        public ServiceControlPeriodStatus[] ServiceControlPeriodStatuses {
            get {
                return this.serviceControlPeriodStatusesField;
            }
            set {
                this.serviceControlPeriodStatusesField = value;
            }
        }
        
        /// <remarks/>
        public ServiceControlUse[] LocalServiceControlUses {
            get {
                return this.localServiceControlUsesField;
            }
            set {
                this.localServiceControlUsesField = value;
            }
        }
        
        /// <remarks/>
        public ServiceControlPeriod[] LocalServiceControlPeriods {
            get {
                return this.localServiceControlPeriodsField;
            }
            set {
                this.localServiceControlPeriodsField = value;
            }
        }
        
        /// <remarks/>
        public decimal UsageCounter {
            get {
                return this.usageCounterField;
            }
            set {
                this.usageCounterField = value;
            }
        }
        
        /// <remarks/>
        public decimal UsageUnitPrice {
            get {
                return this.usageUnitPriceField;
            }
            set {
                this.usageUnitPriceField = value;
            }
        }
        
        /// <remarks/>
        public long LatestMovedFromRenterTimeStamp {
            get {
                return this.latestMovedFromRenterTimeStampField;
            }
            set {
                this.latestMovedFromRenterTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public bool SearchLatestMovedFromRenterTimeStamp {
            get {
                return this.searchLatestMovedFromRenterTimeStampField;
            }
            set {
                this.searchLatestMovedFromRenterTimeStampField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class OrderBookingStruct {
        
        private long idField;
        
        private string noField;
        
        private string titField;
        
        private long iORIdField;
        
        private long iIdField;
        
        private long iGIdField;
        
        private long renIdField;
        
        private long oIdField;
        
        private string oNoField;
        
        private long oLIdField;

        private long mCIdField;

        private string mCNoField;

        private long startField;
        
        private long endField;
        
        private bool pDFlagField;
        
        private int sTypeField;
        
        private bool cFlagField;
        
        private bool bFlagField;
        
        private bool hFlagField;
        
        private long crField;
        
        private string crStrField;
        
        private long crByField;
        
        private string crByStrField;
        
        private long lModField;
        
        private string lModStrField;
        
        private long lModByField;
        
        private string lModByStrField;
        
        private bool dFlagField;
        
        private bool rRFlagField;
        
        private int sTypeSubField;
        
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
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        /// <remarks/>
        public string Tit {
            get {
                return this.titField;
            }
            set {
                this.titField = value;
            }
        }
        
        /// <remarks/>
        public long IORId {
            get {
                return this.iORIdField;
            }
            set {
                this.iORIdField = value;
            }
        }
        
        /// <remarks/>
        public long IId {
            get {
                return this.iIdField;
            }
            set {
                this.iIdField = value;
            }
        }
        
        /// <remarks/>
        public long IGId {
            get {
                return this.iGIdField;
            }
            set {
                this.iGIdField = value;
            }
        }
        
        /// <remarks/>
        public long RenId {
            get {
                return this.renIdField;
            }
            set {
                this.renIdField = value;
            }
        }
        
        /// <remarks/>
        public long OId {
            get {
                return this.oIdField;
            }
            set {
                this.oIdField = value;
            }
        }
        
        /// <remarks/>
        public string ONo {
            get {
                return this.oNoField;
            }
            set {
                this.oNoField = value;
            }
        }
        
        /// <remarks/>
        public long OLId {
            get {
                return this.oLIdField;
            }
            set {
                this.oLIdField = value;
            }
        }
        
        /// <remarks/>
        public long MCId {
            get {
                return this.mCIdField;
            }
            set {
                this.mCIdField = value;
            }
        }
        
        /// <remarks/>
        public string MCNo {
            get {
                return this.mCNoField;
            }
            set {
                this.mCNoField = value;
            }
        }
        
        /// <remarks/>
        public long Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        /// <remarks/>
        public long End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
        
        /// <remarks/>
        public bool PDFlag {
            get {
                return this.pDFlagField;
            }
            set {
                this.pDFlagField = value;
            }
        }
        
        /// <remarks/>
        public int SType {
            get {
                return this.sTypeField;
            }
            set {
                this.sTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool CFlag {
            get {
                return this.cFlagField;
            }
            set {
                this.cFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool BFlag {
            get {
                return this.bFlagField;
            }
            set {
                this.bFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool HFlag {
            get {
                return this.hFlagField;
            }
            set {
                this.hFlagField = value;
            }
        }
        
        /// <remarks/>
        public long Cr {
            get {
                return this.crField;
            }
            set {
                this.crField = value;
            }
        }
        
        /// <remarks/>
        public string CrStr {
            get {
                return this.crStrField;
            }
            set {
                this.crStrField = value;
            }
        }
        
        /// <remarks/>
        public long CrBy {
            get {
                return this.crByField;
            }
            set {
                this.crByField = value;
            }
        }
        
        /// <remarks/>
        public string CrByStr {
            get {
                return this.crByStrField;
            }
            set {
                this.crByStrField = value;
            }
        }
        
        /// <remarks/>
        public long LMod {
            get {
                return this.lModField;
            }
            set {
                this.lModField = value;
            }
        }
        
        /// <remarks/>
        public string LModStr {
            get {
                return this.lModStrField;
            }
            set {
                this.lModStrField = value;
            }
        }
        
        /// <remarks/>
        public long LModBy {
            get {
                return this.lModByField;
            }
            set {
                this.lModByField = value;
            }
        }
        
        /// <remarks/>
        public string LModByStr {
            get {
                return this.lModByStrField;
            }
            set {
                this.lModByStrField = value;
            }
        }
        
        /// <remarks/>
        public bool DFlag {
            get {
                return this.dFlagField;
            }
            set {
                this.dFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool RRFlag {
            get {
                return this.rRFlagField;
            }
            set {
                this.rRFlagField = value;
            }
        }
        
        /// <remarks/>
        public int STypeSub {
            get {
                return this.sTypeSubField;
            }
            set {
                this.sTypeSubField = value;
            }
        }
    }
}
