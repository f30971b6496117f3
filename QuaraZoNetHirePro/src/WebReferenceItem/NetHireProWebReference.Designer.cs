namespace QuaraZo.NetHirePro.WebReferenceItem {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractItemHolder))]
    public abstract partial class Contract : BaseClass {
        
        private int part1BusinessPartnerTypeField;
        
        private long part1IdField;
        
        private string part1NumberField;
        
        private string part1TitleField;
        
        private int part2BusinessPartnerTypeField;
        
        private long part2IdField;
        
        private string part2NumberField;
        
        private string part2TitleField;
        
        private long startDateField;
        
        private long endDateField;
        
        private Currency currencyField;
        
        private AttachmentElement[] attachmentsField;
        
        public int Part1BusinessPartnerType {
            get {
                return this.part1BusinessPartnerTypeField;
            }
            set {
                this.part1BusinessPartnerTypeField = value;
            }
        }
        
        public long Part1Id {
            get {
                return this.part1IdField;
            }
            set {
                this.part1IdField = value;
            }
        }
        
        public string Part1Number {
            get {
                return this.part1NumberField;
            }
            set {
                this.part1NumberField = value;
            }
        }
        
        public string Part1Title {
            get {
                return this.part1TitleField;
            }
            set {
                this.part1TitleField = value;
            }
        }
        
        public int Part2BusinessPartnerType {
            get {
                return this.part2BusinessPartnerTypeField;
            }
            set {
                this.part2BusinessPartnerTypeField = value;
            }
        }
        
        public long Part2Id {
            get {
                return this.part2IdField;
            }
            set {
                this.part2IdField = value;
            }
        }
        
        public string Part2Number {
            get {
                return this.part2NumberField;
            }
            set {
                this.part2NumberField = value;
            }
        }
        
        public string Part2Title {
            get {
                return this.part2TitleField;
            }
            set {
                this.part2TitleField = value;
            }
        }
        
        public long StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        public long EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AttachmentElement[] Attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class ContractItemHolder : Contract {
        
        private long itemObjectIdField;
        
        private long itemIdField;
        
        private decimal shareForPart1PercentField;
        
        private decimal shareForPart1ValueField;
        
        private bool shareForPart1ValueFlagField;
        
        private decimal shareForServiceField;
        
        private decimal maxServiceAmountField;
        
        private long servicePaymentMethodIdField;
        
        private long purchaseDateField;
        
        private decimal purchasePriceField;
        
        private long soldDateField;
        
        private decimal soldPriceField;
        
        private decimal priceNewField;
        
        private int depreciationMonthsField;
        
        private bool generateContractItemHolderElementNumberField;
        
        public long ItemObjectId {
            get {
                return this.itemObjectIdField;
            }
            set {
                this.itemObjectIdField = value;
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
        
        public decimal ShareForPart1Percent {
            get {
                return this.shareForPart1PercentField;
            }
            set {
                this.shareForPart1PercentField = value;
            }
        }
        
        public decimal ShareForPart1Value {
            get {
                return this.shareForPart1ValueField;
            }
            set {
                this.shareForPart1ValueField = value;
            }
        }
        
        public bool ShareForPart1ValueFlag {
            get {
                return this.shareForPart1ValueFlagField;
            }
            set {
                this.shareForPart1ValueFlagField = value;
            }
        }
        
        public decimal ShareForService {
            get {
                return this.shareForServiceField;
            }
            set {
                this.shareForServiceField = value;
            }
        }
        
        public decimal MaxServiceAmount {
            get {
                return this.maxServiceAmountField;
            }
            set {
                this.maxServiceAmountField = value;
            }
        }
        
        public long ServicePaymentMethodId {
            get {
                return this.servicePaymentMethodIdField;
            }
            set {
                this.servicePaymentMethodIdField = value;
            }
        }
        
        public long PurchaseDate {
            get {
                return this.purchaseDateField;
            }
            set {
                this.purchaseDateField = value;
            }
        }
        
        public decimal PurchasePrice {
            get {
                return this.purchasePriceField;
            }
            set {
                this.purchasePriceField = value;
            }
        }
        
        public long SoldDate {
            get {
                return this.soldDateField;
            }
            set {
                this.soldDateField = value;
            }
        }
        
        public decimal SoldPrice {
            get {
                return this.soldPriceField;
            }
            set {
                this.soldPriceField = value;
            }
        }
        
        public decimal PriceNew {
            get {
                return this.priceNewField;
            }
            set {
                this.priceNewField = value;
            }
        }
        
        public int DepreciationMonths {
            get {
                return this.depreciationMonthsField;
            }
            set {
                this.depreciationMonthsField = value;
            }
        }
        
        public bool GenerateContractItemHolderElementNumber {
            get {
                return this.generateContractItemHolderElementNumberField;
            }
            set {
                this.generateContractItemHolderElementNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class ItemAccessoryObject {
        
        private long itemRentIdField;
        
        private long renterIdField;
        
        private long itemObjectRentOrSaleIdField;
        
        private EnumItemTypes itemObjectRentOrSaleTypeField;
        
        private string itemObjectElementNumberField;
        
        private string itemObjectTitleField;
        
        private bool optionalFlagField;
        
        private bool isAvailableFlagField;
        
        private decimal localDefaultPriceField;
        
        private long currencyIdField;
        
        private decimal environmentalTaxValueField;
        
        private int minimumRentPeriodTypeField;
        
        private int minimumRentPeriodValueField;
        
        private long itemRentOrSaleIdField;
        
        private bool workingDaysFlagField;
        
        private long financeAccountIdField;
        
        private string financeAccountNumberField;
        
        private string financeAccountTitleField;
        
        private long itemTransportCodeIdField;
        
        private string itemTransportCodeNumberField;
        
        private string itemRentOrSaleNumberField;
        
        private long itemGroupIdField;
        
        private int numberOfItemsField;
        
        public long ItemRentId {
            get {
                return this.itemRentIdField;
            }
            set {
                this.itemRentIdField = value;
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
        
        public long ItemObjectRentOrSaleId {
            get {
                return this.itemObjectRentOrSaleIdField;
            }
            set {
                this.itemObjectRentOrSaleIdField = value;
            }
        }
        
        public EnumItemTypes ItemObjectRentOrSaleType {
            get {
                return this.itemObjectRentOrSaleTypeField;
            }
            set {
                this.itemObjectRentOrSaleTypeField = value;
            }
        }
        
        public string ItemObjectElementNumber {
            get {
                return this.itemObjectElementNumberField;
            }
            set {
                this.itemObjectElementNumberField = value;
            }
        }
        
        public string ItemObjectTitle {
            get {
                return this.itemObjectTitleField;
            }
            set {
                this.itemObjectTitleField = value;
            }
        }
        
        public bool OptionalFlag {
            get {
                return this.optionalFlagField;
            }
            set {
                this.optionalFlagField = value;
            }
        }
        
        public bool IsAvailableFlag {
            get {
                return this.isAvailableFlagField;
            }
            set {
                this.isAvailableFlagField = value;
            }
        }
        
        public decimal LocalDefaultPrice {
            get {
                return this.localDefaultPriceField;
            }
            set {
                this.localDefaultPriceField = value;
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
        
        public decimal EnvironmentalTaxValue {
            get {
                return this.environmentalTaxValueField;
            }
            set {
                this.environmentalTaxValueField = value;
            }
        }
        
        public int MinimumRentPeriodType {
            get {
                return this.minimumRentPeriodTypeField;
            }
            set {
                this.minimumRentPeriodTypeField = value;
            }
        }
        
        public int MinimumRentPeriodValue {
            get {
                return this.minimumRentPeriodValueField;
            }
            set {
                this.minimumRentPeriodValueField = value;
            }
        }
        
        public long ItemRentOrSaleId {
            get {
                return this.itemRentOrSaleIdField;
            }
            set {
                this.itemRentOrSaleIdField = value;
            }
        }
        
        public bool WorkingDaysFlag {
            get {
                return this.workingDaysFlagField;
            }
            set {
                this.workingDaysFlagField = value;
            }
        }
        
        public long FinanceAccountId {
            get {
                return this.financeAccountIdField;
            }
            set {
                this.financeAccountIdField = value;
            }
        }
        
        public string FinanceAccountNumber {
            get {
                return this.financeAccountNumberField;
            }
            set {
                this.financeAccountNumberField = value;
            }
        }
        
        public string FinanceAccountTitle {
            get {
                return this.financeAccountTitleField;
            }
            set {
                this.financeAccountTitleField = value;
            }
        }
        
        public long ItemTransportCodeId {
            get {
                return this.itemTransportCodeIdField;
            }
            set {
                this.itemTransportCodeIdField = value;
            }
        }
        
        public string ItemTransportCodeNumber {
            get {
                return this.itemTransportCodeNumberField;
            }
            set {
                this.itemTransportCodeNumberField = value;
            }
        }
        
        public string ItemRentOrSaleNumber {
            get {
                return this.itemRentOrSaleNumberField;
            }
            set {
                this.itemRentOrSaleNumberField = value;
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
        
        public int NumberOfItems {
            get {
                return this.numberOfItemsField;
            }
            set {
                this.numberOfItemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class ReturnControlObject {
        
        private long itemRentIdField;
        
        private long renterIdField;
        
        private long itemObjectSaleIdField;
        
        private string itemObjectSaleElementNumberField;
        
        private string itemObjectSaleTitleField;
        
        private EnumReturnControlTypes typeField;
        
        public long ItemRentId {
            get {
                return this.itemRentIdField;
            }
            set {
                this.itemRentIdField = value;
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
        
        public long ItemObjectSaleId {
            get {
                return this.itemObjectSaleIdField;
            }
            set {
                this.itemObjectSaleIdField = value;
            }
        }
        
        public string ItemObjectSaleElementNumber {
            get {
                return this.itemObjectSaleElementNumberField;
            }
            set {
                this.itemObjectSaleElementNumberField = value;
            }
        }
        
        public string ItemObjectSaleTitle {
            get {
                return this.itemObjectSaleTitleField;
            }
            set {
                this.itemObjectSaleTitleField = value;
            }
        }
        
        public EnumReturnControlTypes Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class ServiceControlUseStatus : BaseClass {
        
        private long serviceControlIdField;

        private long itemObjectRentIdField;

        private decimal nextValueField;

        private EnumServiceControlUseTypes nextValueTypeField;
        
        private int nextValueUserdefinedTypeField;
        
        private long lastRunTimeStampField;
        
        private long serviceSupplierIdField;
        
        private string serviceSupplierNumberField;
        
        private string serviceSupplierTitleField;
        
        private bool internalFlagField;
        
        private bool updateLastRunTimeStampField;

        private long serviceGroupIdField;
        
        public long ServiceControlId {
            get {
                return this.serviceControlIdField;
            }
            set {
                this.serviceControlIdField = value;
            }
        }
        
        public long ItemObjectRentId {
            get {
                return this.itemObjectRentIdField;
            }
            set {
                this.itemObjectRentIdField = value;
            }
        }
        
        public decimal NextValue {
            get {
                return this.nextValueField;
            }
            set {
                this.nextValueField = value;
            }
        }
        
        public EnumServiceControlUseTypes NextValueType {
            get {
                return this.nextValueTypeField;
            }
            set {
                this.nextValueTypeField = value;
            }
        }
        
        public int NextValueUserdefinedType {
            get {
                return this.nextValueUserdefinedTypeField;
            }
            set {
                this.nextValueUserdefinedTypeField = value;
            }
        }
        
        public long LastRunTimeStamp {
            get {
                return this.lastRunTimeStampField;
            }
            set {
                this.lastRunTimeStampField = value;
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
        
        public string ServiceSupplierNumber {
            get {
                return this.serviceSupplierNumberField;
            }
            set {
                this.serviceSupplierNumberField = value;
            }
        }
        
        public string ServiceSupplierTitle {
            get {
                return this.serviceSupplierTitleField;
            }
            set {
                this.serviceSupplierTitleField = value;
            }
        }
        
        public bool InternalFlag {
            get {
                return this.internalFlagField;
            }
            set {
                this.internalFlagField = value;
            }
        }
        
        public bool UpdateLastRunTimeStamp {
            get {
                return this.updateLastRunTimeStampField;
            }
            set {
                this.updateLastRunTimeStampField = value;
            }
        }

        public long ServiceGroupId {
            get {
                return this.serviceGroupIdField;
            }
            set {
                this.serviceGroupIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class ServiceControlPeriodStatus : BaseClass {
        
        private long serviceControlIdField;
        
        private long itemObjectRentIdField;
        
        private long nextDateField;
        
        private long lastRunTimeStampField;
        
        private bool reCalculatingNextDateField;
        
        private long serviceSupplierIdField;
        
        private string serviceSupplierNumberField;
        
        private string serviceSupplierTitleField;
        
        private bool internalFlagField;
        
        private bool updateLastRunTimeStampField;
        
        private long renterIdField;
        
        private long itemHolderIdField;
        
        private long periodStartTimeStampField;
        
        private long periodEndTimeStampField;

        private long serviceGroupIdField;
        
        public long ServiceControlId {
            get {
                return this.serviceControlIdField;
            }
            set {
                this.serviceControlIdField = value;
            }
        }
        
        public long ItemObjectRentId {
            get {
                return this.itemObjectRentIdField;
            }
            set {
                this.itemObjectRentIdField = value;
            }
        }
        
        public long NextDate {
            get {
                return this.nextDateField;
            }
            set {
                this.nextDateField = value;
            }
        }
        
        public long LastRunTimeStamp {
            get {
                return this.lastRunTimeStampField;
            }
            set {
                this.lastRunTimeStampField = value;
            }
        }
        
        public bool ReCalculatingNextDate {
            get {
                return this.reCalculatingNextDateField;
            }
            set {
                this.reCalculatingNextDateField = value;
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
        
        public string ServiceSupplierNumber {
            get {
                return this.serviceSupplierNumberField;
            }
            set {
                this.serviceSupplierNumberField = value;
            }
        }
        
        public string ServiceSupplierTitle {
            get {
                return this.serviceSupplierTitleField;
            }
            set {
                this.serviceSupplierTitleField = value;
            }
        }
        
        public bool InternalFlag {
            get {
                return this.internalFlagField;
            }
            set {
                this.internalFlagField = value;
            }
        }
        
        public bool UpdateLastRunTimeStamp {
            get {
                return this.updateLastRunTimeStampField;
            }
            set {
                this.updateLastRunTimeStampField = value;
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
        
        public long ItemHolderId {
            get {
                return this.itemHolderIdField;
            }
            set {
                this.itemHolderIdField = value;
            }
        }
        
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

        public long ServiceGroupId {
            get {
                return this.serviceGroupIdField;
            }
            set {
                this.serviceGroupIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class DialogItemObjectRent : BaseClass {
        
        private ItemObjectRent itemObjectRentField;
        
        private Currency currencyField;
        
        private bool manualItemObjectNumberFlagField;
        
        public ItemObjectRent ItemObjectRent {
            get {
                return this.itemObjectRentField;
            }
            set {
                this.itemObjectRentField = value;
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
        
        public bool ManualItemObjectNumberFlag {
            get {
                return this.manualItemObjectNumberFlagField;
            }
            set {
                this.manualItemObjectNumberFlagField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class DialogItemSale : BaseClass {
        
        private ItemSale itemSaleField;
        
        private EnvironmentalTax[] environmentalTaxesField;
        
        private TransportCodeElement[] transportCodesField;
        
        public ItemSale ItemSale {
            get {
                return this.itemSaleField;
            }
            set {
                this.itemSaleField = value;
            }
        }
        
        public EnvironmentalTax[] EnvironmentalTaxes {
            get {
                return this.environmentalTaxesField;
            }
            set {
                this.environmentalTaxesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TransportCodeElement[] TransportCodes {
            get {
                return this.transportCodesField;
            }
            set {
                this.transportCodesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class TransportCodeElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private string descriptionField;
        
        private bool countAsColliFlagField;
        
        private string externalNumberField;
        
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
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public bool CountAsColliFlag {
            get {
                return this.countAsColliFlagField;
            }
            set {
                this.countAsColliFlagField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class DialogItemRent : BaseClass {
        
        private ItemRent itemRentField;
        
        private EnvironmentalTax[] environmentalTaxesField;
        
        private Currency currencyField;
        
        private TransportCodeElement[] transportCodesField;
        
        public ItemRent ItemRent {
            get {
                return this.itemRentField;
            }
            set {
                this.itemRentField = value;
            }
        }
        
        public EnvironmentalTax[] EnvironmentalTaxes {
            get {
                return this.environmentalTaxesField;
            }
            set {
                this.environmentalTaxesField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TransportCodeElement[] TransportCodes {
            get {
                return this.transportCodesField;
            }
            set {
                this.transportCodesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class PeriodInvoiceHistory : BaseClass {
        
        private long renterIdField;
        
        private long startTimeStampField;
        
        private long endTimeStampField;
        
        private long[] invoiceIdsField;
        
        public long RenterId {
            get {
                return this.renterIdField;
            }
            set {
                this.renterIdField = value;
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
        
        public long[] InvoiceIds {
            get {
                return this.invoiceIdsField;
            }
            set {
                this.invoiceIdsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class Attachment : BaseClass {
        
        private EnumAttachmentTypes typeField;
        
        private string fileNameField;
        
        private string fileTypeField;
        
        private long fileLengthField;
        
        private byte[] fileDataField;
        
        private EnumObjectTypes objectTypeField;
        
        private long objectIdField;
        
        public EnumAttachmentTypes Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public string FileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
        
        public long FileLength {
            get {
                return this.fileLengthField;
            }
            set {
                this.fileLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] FileData {
            get {
                return this.fileDataField;
            }
            set {
                this.fileDataField = value;
            }
        }
        
        public EnumObjectTypes ObjectType {
            get {
                return this.objectTypeField;
            }
            set {
                this.objectTypeField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class TransportCode : BaseClass {
        
        private bool countAsColliFlagField;
        
        private long overrideLanguageIdField;
        
        public bool CountAsColliFlag {
            get {
                return this.countAsColliFlagField;
            }
            set {
                this.countAsColliFlagField = value;
            }
        }
        
        public long OverrideLanguageId {
            get {
                return this.overrideLanguageIdField;
            }
            set {
                this.overrideLanguageIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class ItemObjectSaleElement {
        
        private long idField;
        
        private string noField;
        
        private string titField;
        
        private string sTitField;
        
        private decimal prcField;
        
        private long renIdField;
        
        private string renTitField;
        
        private long iSIdField;
        
        private bool vOPFlagField;
        
        private bool bDlField;
        
        private string locField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        public string Tit {
            get {
                return this.titField;
            }
            set {
                this.titField = value;
            }
        }
        
        public string STit {
            get {
                return this.sTitField;
            }
            set {
                this.sTitField = value;
            }
        }
        
        public decimal Prc {
            get {
                return this.prcField;
            }
            set {
                this.prcField = value;
            }
        }
        
        public long RenId {
            get {
                return this.renIdField;
            }
            set {
                this.renIdField = value;
            }
        }
        
        public string RenTit {
            get {
                return this.renTitField;
            }
            set {
                this.renTitField = value;
            }
        }
        
        public long ISId {
            get {
                return this.iSIdField;
            }
            set {
                this.iSIdField = value;
            }
        }
        
        public bool VOPFlag {
            get {
                return this.vOPFlagField;
            }
            set {
                this.vOPFlagField = value;
            }
        }
        
        public bool bDl {
            get {
                return this.bDlField;
            }
            set {
                this.bDlField = value;
            }
        }
        
        public string Loc {
            get {
                return this.locField;
            }
            set {
                this.locField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class ItemObjectSaleReduced {
        
        private long elementIdField;
        
        private string elementNumberField;
        
        private string titleField;
        
        private decimal priceSaleField;
        
        private bool deletedFlagField;
        
        private string locationField;
        
        private string noteField;
        
        private long renterIdField;
        
        private string renterTitleField;
        
        private long financeAccountIdField;
        
        private string financeAccountElementNumberField;
        
        private string financeAccountTitleField;
        
        private long itemSaleElementIdField;
        
        private string itemSaleElementNumberField;
        
        private long itemSaleTransportCodeIdField;
        
        private decimal itemSaleEnvironmentalTaxValueField;
        
        private long itemSaleItemGroupIdField;
        
        private string itemSaleTransportCodeNumberField;
        
        private long itemSaleCurrencyIdField;
        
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
        
        public decimal PriceSale {
            get {
                return this.priceSaleField;
            }
            set {
                this.priceSaleField = value;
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
        
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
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
        
        public string RenterTitle {
            get {
                return this.renterTitleField;
            }
            set {
                this.renterTitleField = value;
            }
        }
        
        public long FinanceAccountId {
            get {
                return this.financeAccountIdField;
            }
            set {
                this.financeAccountIdField = value;
            }
        }
        
        public string FinanceAccountElementNumber {
            get {
                return this.financeAccountElementNumberField;
            }
            set {
                this.financeAccountElementNumberField = value;
            }
        }
        
        public string FinanceAccountTitle {
            get {
                return this.financeAccountTitleField;
            }
            set {
                this.financeAccountTitleField = value;
            }
        }
        
        public long ItemSaleElementId {
            get {
                return this.itemSaleElementIdField;
            }
            set {
                this.itemSaleElementIdField = value;
            }
        }
        
        public string ItemSaleElementNumber {
            get {
                return this.itemSaleElementNumberField;
            }
            set {
                this.itemSaleElementNumberField = value;
            }
        }
        
        public long ItemSaleTransportCodeId {
            get {
                return this.itemSaleTransportCodeIdField;
            }
            set {
                this.itemSaleTransportCodeIdField = value;
            }
        }
        
        public decimal ItemSaleEnvironmentalTaxValue {
            get {
                return this.itemSaleEnvironmentalTaxValueField;
            }
            set {
                this.itemSaleEnvironmentalTaxValueField = value;
            }
        }
        
        public long ItemSaleItemGroupId {
            get {
                return this.itemSaleItemGroupIdField;
            }
            set {
                this.itemSaleItemGroupIdField = value;
            }
        }
        
        public string ItemSaleTransportCodeNumber {
            get {
                return this.itemSaleTransportCodeNumberField;
            }
            set {
                this.itemSaleTransportCodeNumberField = value;
            }
        }
        
        public long ItemSaleCurrencyId {
            get {
                return this.itemSaleCurrencyIdField;
            }
            set {
                this.itemSaleCurrencyIdField = value;
            }
        }
    }
}
