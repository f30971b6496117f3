#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemExtendedInputParameters {
        
        private string numberField;
        
        private string titleField;
        
        private string subTitleField;
        
        private long itemGroupIdField;
        
        private string itemGroupNumberField;
        
        private string itemGroupTitleField;
        
        private EnumBusinessPartnerTypes businessPartnerTypeField;
        
        private long businessPartnerIdField;
        
        private long[] businessPartnersField;
        
        private long periodStartField;
        
        private long periodEndField;
        
        private bool searchIsAvailableFlagField;
        
        private bool isAvailableFlagField;
        
        private bool searchVisibleOnPortalFlagField;
        
        private bool visibleOnPortalFlagField;
        
        private int maxElementsField;
        
        private int maxElementsOffsetField;
        
        private int[] itemTypeField;
        
        private long overrideLanguageIdField;
        
        private int orderByTypeField;
        
        private bool orderByDescendingFlagField;
        
        private bool orderByItemTypesMixedFlagField;
        
        private ItemExtendedInputParameterRangeElement[] rangeElementsField;
        
        private string[] geographicalAreasField;
        
        private bool searchDeletedFlagField;
        
        private bool deletedFlagField;
        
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
        public string SubTitle {
            get {
                return this.subTitleField;
            }
            set {
                this.subTitleField = value;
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
        public long[] BusinessPartners {
            get {
                return this.businessPartnersField;
            }
            set {
                this.businessPartnersField = value;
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
        public bool SearchIsAvailableFlag {
            get {
                return this.searchIsAvailableFlagField;
            }
            set {
                this.searchIsAvailableFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool IsAvailableFlag {
            get {
                return this.isAvailableFlagField;
            }
            set {
                this.isAvailableFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool SearchVisibleOnPortalFlag {
            get {
                return this.searchVisibleOnPortalFlagField;
            }
            set {
                this.searchVisibleOnPortalFlagField = value;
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
        public int MaxElements {
            get {
                return this.maxElementsField;
            }
            set {
                this.maxElementsField = value;
            }
        }
        
        /// <remarks/>
        public int MaxElementsOffset {
            get {
                return this.maxElementsOffsetField;
            }
            set {
                this.maxElementsOffsetField = value;
            }
        }
        
        /// <remarks/>
        public int[] ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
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
        public int OrderByType {
            get {
                return this.orderByTypeField;
            }
            set {
                this.orderByTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool OrderByDescendingFlag {
            get {
                return this.orderByDescendingFlagField;
            }
            set {
                this.orderByDescendingFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool OrderByItemTypesMixedFlag {
            get {
                return this.orderByItemTypesMixedFlagField;
            }
            set {
                this.orderByItemTypesMixedFlagField = value;
            }
        }
        
        /// <remarks/>
        public ItemExtendedInputParameterRangeElement[] RangeElements {
            get {
                return this.rangeElementsField;
            }
            set {
                this.rangeElementsField = value;
            }
        }
        
        /// <remarks/>
        public string[] GeographicalAreas {
            get {
                return this.geographicalAreasField;
            }
            set {
                this.geographicalAreasField = value;
            }
        }
        
        /// <remarks/>
        public bool SearchDeletedFlag {
            get {
                return this.searchDeletedFlagField;
            }
            set {
                this.searchDeletedFlagField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemExtendedInputParameterRangeElement {
        
        private long idField;
        
        private string numberField;
        
        private int itemTypeField;
        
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
        public int ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class NullTest {
        
        private System.Nullable<bool> bValueField;
        
        private System.Nullable<EnumTestValues> eValueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> bValue {
            get {
                return this.bValueField;
            }
            set {
                this.bValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<EnumTestValues> eValue {
            get {
                return this.eValueField;
            }
            set {
                this.eValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class UpForServiceStruct {
        
        private long statusIdField;
        
        private string statusNumberField;
        
        private string statusTitleField;
        
        private long serviceControlIdField;
        
        private string serviceControlNumberField;
        
        private string serviceControlTitleField;
        
        private long itemObjectRentIdField;
        
        private long nextDateField;
        
        private long lastRunTimeStampField;
        
        private bool internalFlagField;
        
        private long serviceSupplierIdField;
        
        private string serviceSupplierNumberField;
        
        private string serviceSupplierTitleField;
        
        private long renterIdField;
        
        private string renterNumberField;
        
        private string renterTitleField;
        
        private long itemHolderIdField;
        
        private string itemHolderNumberField;
        
        private string itemHolderTitleField;
        
        private long itemRentIdField;
        
        private string itemRentNumberField;
        
        private string itemRentTitleField;
        
        private string itemObjectRentNumberField;
        
        private long serviceGroupIdField;
        
        private string serviceGroupNumberField;
        
        private string serviceGroupTitleField;
        
        private long serviceTypeIdField;
        
        private string serviceTypeNumberField;
        
        private string serviceTypeTitleField;
        
        /// <remarks/>
        public long StatusId {
            get {
                return this.statusIdField;
            }
            set {
                this.statusIdField = value;
            }
        }
        
        /// <remarks/>
        public string StatusNumber {
            get {
                return this.statusNumberField;
            }
            set {
                this.statusNumberField = value;
            }
        }
        
        /// <remarks/>
        public string StatusTitle {
            get {
                return this.statusTitleField;
            }
            set {
                this.statusTitleField = value;
            }
        }
        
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
        public string ServiceControlNumber {
            get {
                return this.serviceControlNumberField;
            }
            set {
                this.serviceControlNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceControlTitle {
            get {
                return this.serviceControlTitleField;
            }
            set {
                this.serviceControlTitleField = value;
            }
        }
        
        /// <remarks/>
        public long ItemObjectRentId {
            get {
                return this.itemObjectRentIdField;
            }
            set {
                this.itemObjectRentIdField = value;
            }
        }
        
        /// <remarks/>
        public long NextDate {
            get {
                return this.nextDateField;
            }
            set {
                this.nextDateField = value;
            }
        }
        
        /// <remarks/>
        public long LastRunTimeStamp {
            get {
                return this.lastRunTimeStampField;
            }
            set {
                this.lastRunTimeStampField = value;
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
        public long ItemRentId {
            get {
                return this.itemRentIdField;
            }
            set {
                this.itemRentIdField = value;
            }
        }
        
        /// <remarks/>
        public string ItemRentNumber {
            get {
                return this.itemRentNumberField;
            }
            set {
                this.itemRentNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ItemRentTitle {
            get {
                return this.itemRentTitleField;
            }
            set {
                this.itemRentTitleField = value;
            }
        }
        
        /// <remarks/>
        public string ItemObjectRentNumber {
            get {
                return this.itemObjectRentNumberField;
            }
            set {
                this.itemObjectRentNumberField = value;
            }
        }
        
        /// <remarks/>
        public long ServiceGroupId {
            get {
                return this.serviceGroupIdField;
            }
            set {
                this.serviceGroupIdField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceGroupNumber {
            get {
                return this.serviceGroupNumberField;
            }
            set {
                this.serviceGroupNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceGroupTitle {
            get {
                return this.serviceGroupTitleField;
            }
            set {
                this.serviceGroupTitleField = value;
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
        public string ServiceTypeNumber {
            get {
                return this.serviceTypeNumberField;
            }
            set {
                this.serviceTypeNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceTypeTitle {
            get {
                return this.serviceTypeTitleField;
            }
            set {
                this.serviceTypeTitleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ServiceControlPeriodElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private long franchiseGiverIdField;
        
        private long serviceTypeIdField;
        
        private long serviceSupplierIdField;
        
        private decimal estimatedPeriodForServiceValueField;
        
        private int estimatedPeriodForServiceValueTimeTypeField;
        
        private decimal estimatedPriceField;
        
        private long currencyIdField;
        
        private string currencyTitleField;
        
        private string currencyShortTitleField;
        
        private bool internalFlagField;
        
        private decimal periodBetweenServicesValueField;
        
        private int periodBetweenServicesValueTimeTypeField;
        
        private long dateField;
        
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
        public bool InternalFlag {
            get {
                return this.internalFlagField;
            }
            set {
                this.internalFlagField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ServiceControlUseElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private long franchiseGiverIdField;
        
        private long serviceTypeIdField;
        
        private long serviceSupplierIdField;
        
        private decimal estimatedPeriodForServiceValueField;
        
        private int estimatedPeriodForServiceValueTimeTypeField;
        
        private decimal estimatedPriceField;
        
        private long currencyIdField;
        
        private string currencyTitleField;
        
        private string currencyShortTitleField;
        
        private bool internalFlagField;
        
        private decimal limitValueField;
        
        private EnumServiceControlUseTypes limitValueTypeField;
        
        private int limitValueTimeTypeField;
        
        private int limitValueUserdefinedTypeField;
        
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
        public bool InternalFlag {
            get {
                return this.internalFlagField;
            }
            set {
                this.internalFlagField = value;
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
        public EnumServiceControlUseTypes LimitValueType {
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
    public partial class ServiceTypeElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private long franchiseGiverIdField;
        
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class UpForServiceStruct2 {
        
        private long serviceControlStatusIdField;
        
        private string serviceControlStatusNumberField;
        
        private string serviceControlStatusTitleField;
        
        private long serviceControlIdField;
        
        private string serviceControlNumberField;
        
        private string serviceControlTitleField;
        
        private EnumServiceControlTypes serviceControlTypeField;
        
        private long itemRentIdField;
        
        private string itemRentNumberField;
        
        private string itemRentTitleField;
        
        private long itemObjectRentIdField;
        
        private string itemObjectRentNumberField;
        
        private long serviceGroupIdField;
        
        private string serviceGroupNumberField;
        
        private string serviceGroupTitleField;
        
        private long serviceTypeIdField;
        
        private string serviceTypeNumberField;
        
        private string serviceTypeTitleField;
        
        private long lastRunTimeStampField;
        
        private bool internalFlagField;
        
        private decimal serviceControlUseNextValueField;
        
        private decimal serviceControlUseLimitValueField;
        
        private decimal serviceControlUsePercentageCalculatedField;
        
        private long serviceControlPeriodNextDateField;
        
        private long serviceControlPeriodEstimatedNextDateField;
        
        /// <remarks/>
        public long ServiceControlStatusId {
            get {
                return this.serviceControlStatusIdField;
            }
            set {
                this.serviceControlStatusIdField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceControlStatusNumber {
            get {
                return this.serviceControlStatusNumberField;
            }
            set {
                this.serviceControlStatusNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceControlStatusTitle {
            get {
                return this.serviceControlStatusTitleField;
            }
            set {
                this.serviceControlStatusTitleField = value;
            }
        }
        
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
        public string ServiceControlNumber {
            get {
                return this.serviceControlNumberField;
            }
            set {
                this.serviceControlNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceControlTitle {
            get {
                return this.serviceControlTitleField;
            }
            set {
                this.serviceControlTitleField = value;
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
        public long ItemRentId {
            get {
                return this.itemRentIdField;
            }
            set {
                this.itemRentIdField = value;
            }
        }
        
        /// <remarks/>
        public string ItemRentNumber {
            get {
                return this.itemRentNumberField;
            }
            set {
                this.itemRentNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ItemRentTitle {
            get {
                return this.itemRentTitleField;
            }
            set {
                this.itemRentTitleField = value;
            }
        }
        
        /// <remarks/>
        public long ItemObjectRentId {
            get {
                return this.itemObjectRentIdField;
            }
            set {
                this.itemObjectRentIdField = value;
            }
        }
        
        /// <remarks/>
        public string ItemObjectRentNumber {
            get {
                return this.itemObjectRentNumberField;
            }
            set {
                this.itemObjectRentNumberField = value;
            }
        }
        
        /// <remarks/>
        public long ServiceGroupId {
            get {
                return this.serviceGroupIdField;
            }
            set {
                this.serviceGroupIdField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceGroupNumber {
            get {
                return this.serviceGroupNumberField;
            }
            set {
                this.serviceGroupNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceGroupTitle {
            get {
                return this.serviceGroupTitleField;
            }
            set {
                this.serviceGroupTitleField = value;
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
        public string ServiceTypeNumber {
            get {
                return this.serviceTypeNumberField;
            }
            set {
                this.serviceTypeNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceTypeTitle {
            get {
                return this.serviceTypeTitleField;
            }
            set {
                this.serviceTypeTitleField = value;
            }
        }
        
        /// <remarks/>
        public long LastRunTimeStamp {
            get {
                return this.lastRunTimeStampField;
            }
            set {
                this.lastRunTimeStampField = value;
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
        public decimal ServiceControlUseNextValue {
            get {
                return this.serviceControlUseNextValueField;
            }
            set {
                this.serviceControlUseNextValueField = value;
            }
        }
        
        /// <remarks/>
        public decimal ServiceControlUseLimitValue {
            get {
                return this.serviceControlUseLimitValueField;
            }
            set {
                this.serviceControlUseLimitValueField = value;
            }
        }
        
        /// <remarks/>
        public decimal ServiceControlUsePercentageCalculated {
            get {
                return this.serviceControlUsePercentageCalculatedField;
            }
            set {
                this.serviceControlUsePercentageCalculatedField = value;
            }
        }
        
        /// <remarks/>
        public long ServiceControlPeriodNextDate {
            get {
                return this.serviceControlPeriodNextDateField;
            }
            set {
                this.serviceControlPeriodNextDateField = value;
            }
        }
        
        /// <remarks/>
        public long ServiceControlPeriodEstimatedNextDate {
            get {
                return this.serviceControlPeriodEstimatedNextDateField;
            }
            set {
                this.serviceControlPeriodEstimatedNextDateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ServiceGroupElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private long franchiseGiverIdField;
        
        private long serviceSupplierIdField;
        
        private bool internalFlagField;
        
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
        public bool InternalFlag {
            get {
                return this.internalFlagField;
            }
            set {
                this.internalFlagField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemObjectFinanceAccountElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private long renterIdField;
        
        private long periodStartField;
        
        private long periodEndField;
        
        private bool closedFlagField;
        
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
        public bool ClosedFlag {
            get {
                return this.closedFlagField;
            }
            set {
                this.closedFlagField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class SpecificationSetStruct {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private EnumSpecificationObjectTypes specificationObjectTypeField;
        
        private EnumSpecificationTypes typeField;
        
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
        public EnumSpecificationObjectTypes SpecificationObjectType {
            get {
                return this.specificationObjectTypeField;
            }
            set {
                this.specificationObjectTypeField = value;
            }
        }
        
        /// <remarks/>
        public EnumSpecificationTypes Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class TreeNodeStruct {
        
        private long elementIdField;
        
        private string elementNumberField;
        
        private string externalNumberField;
        
        private string titleField;
        
        private int treeNodeTypeField;
        
        private int numberOfChildrenField;
        
        private int numberOfObjectsField;
        
        private bool generalMasterField;
        
        private long attachmentIdField;
        
        /// <remarks/>
        public long ElementId {
            get {
                return this.elementIdField;
            }
            set {
                this.elementIdField = value;
            }
        }
        
        /// <remarks/>
        public string ElementNumber {
            get {
                return this.elementNumberField;
            }
            set {
                this.elementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalNumber {
            get {
                return this.externalNumberField;
            }
            set {
                this.externalNumberField = value;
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
        public int TreeNodeType {
            get {
                return this.treeNodeTypeField;
            }
            set {
                this.treeNodeTypeField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfChildren {
            get {
                return this.numberOfChildrenField;
            }
            set {
                this.numberOfChildrenField = value;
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
        public bool GeneralMaster {
            get {
                return this.generalMasterField;
            }
            set {
                this.generalMasterField = value;
            }
        }
        
        /// <remarks/>
        public long AttachmentId {
            get {
                return this.attachmentIdField;
            }
            set {
                this.attachmentIdField = value;
            }
        }
    }
}

#pragma warning restore 1591
