namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ServiceStatPostingStruct {
        
        private long dateField;
        
        private string messageCaseNumberField;
        
        private string messageCaseTitleField;
        
        private string serviceTypeTitleField;
        
        private long serviceSupplierIdField;
        
        private string serviceSupplierNumberField;
        
        private string serviceSupplierTitleField;
        
        private bool internalFlagField;
        
        private decimal amountField;
        
        private decimal taxCodeValueField;
        
        public long Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        public string MessageCaseNumber {
            get {
                return this.messageCaseNumberField;
            }
            set {
                this.messageCaseNumberField = value;
            }
        }
        
        public string MessageCaseTitle {
            get {
                return this.messageCaseTitleField;
            }
            set {
                this.messageCaseTitleField = value;
            }
        }
        
        public string ServiceTypeTitle {
            get {
                return this.serviceTypeTitleField;
            }
            set {
                this.serviceTypeTitleField = value;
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
        
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ServiceStatStruct {
        
        private long itemObjectRentIdField;
        
        private string itemObjectRentNumberField;
        
        private long itemObjectRentCreatedField;
        
        private string itemObjectRentCreatedStringField;
        
        private long itemRentIdField;
        
        private string itemRentNumberField;
        
        private string itemRentTitleField;
        
        private decimal turnoverTotalAmountField;
        
        private decimal serviceAmountField;
        
        private long currencyIdField;
        
        private string currencyTitleField;
        
        private string currencyShortTitleField;
        
        private string currencyISOAlphabeticField;
        
        private string currencyISONumericField;
        
        private decimal currencyValueField;
        
        private ServiceStatPostingStruct[] serviceStatPostingStructsField;
        
        public long ItemObjectRentId {
            get {
                return this.itemObjectRentIdField;
            }
            set {
                this.itemObjectRentIdField = value;
            }
        }
        
        public string ItemObjectRentNumber {
            get {
                return this.itemObjectRentNumberField;
            }
            set {
                this.itemObjectRentNumberField = value;
            }
        }
        
        public long ItemObjectRentCreated {
            get {
                return this.itemObjectRentCreatedField;
            }
            set {
                this.itemObjectRentCreatedField = value;
            }
        }
        
        public string ItemObjectRentCreatedString {
            get {
                return this.itemObjectRentCreatedStringField;
            }
            set {
                this.itemObjectRentCreatedStringField = value;
            }
        }
        
        public long ItemRentId {
            get {
                return this.itemRentIdField;
            }
            set {
                this.itemRentIdField = value;
            }
        }
        
        public string ItemRentNumber {
            get {
                return this.itemRentNumberField;
            }
            set {
                this.itemRentNumberField = value;
            }
        }
        
        public string ItemRentTitle {
            get {
                return this.itemRentTitleField;
            }
            set {
                this.itemRentTitleField = value;
            }
        }
        
        public decimal TurnoverTotalAmount {
            get {
                return this.turnoverTotalAmountField;
            }
            set {
                this.turnoverTotalAmountField = value;
            }
        }
        
        public decimal ServiceAmount {
            get {
                return this.serviceAmountField;
            }
            set {
                this.serviceAmountField = value;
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
        
        public string CurrencyTitle {
            get {
                return this.currencyTitleField;
            }
            set {
                this.currencyTitleField = value;
            }
        }
        
        public string CurrencyShortTitle {
            get {
                return this.currencyShortTitleField;
            }
            set {
                this.currencyShortTitleField = value;
            }
        }
        
        public string CurrencyISOAlphabetic {
            get {
                return this.currencyISOAlphabeticField;
            }
            set {
                this.currencyISOAlphabeticField = value;
            }
        }
        
        public string CurrencyISONumeric {
            get {
                return this.currencyISONumericField;
            }
            set {
                this.currencyISONumericField = value;
            }
        }
        
        public decimal CurrencyValue {
            get {
                return this.currencyValueField;
            }
            set {
                this.currencyValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ServiceStatPostingStruct[] ServiceStatPostingStructs {
            get {
                return this.serviceStatPostingStructsField;
            }
            set {
                this.serviceStatPostingStructsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class TemporaryBookingExtendedResultElements {
        
        private bool isRequestedOkField;
        
        private EnumTemporayBookingExtendedResultTypes typeField;
        
        private long itemIdField;
        
        private EnumItemTypes itemTypeField;
        
        private long itemObjectIdField;
        
        private string itemObjectNumberField;
        
        private long periodStartTimeStampField;
        
        private long periodEndTimeStampField;
        
        private long renterIdField;
        
        public bool IsRequestedOk {
            get {
                return this.isRequestedOkField;
            }
            set {
                this.isRequestedOkField = value;
            }
        }
        
        public EnumTemporayBookingExtendedResultTypes Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        
        public EnumItemTypes ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
        
        public long ItemObjectId {
            get {
                return this.itemObjectIdField;
            }
            set {
                this.itemObjectIdField = value;
            }
        }
        
        public string ItemObjectNumber {
            get {
                return this.itemObjectNumberField;
            }
            set {
                this.itemObjectNumberField = value;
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
        
        public long RenterId {
            get {
                return this.renterIdField;
            }
            set {
                this.renterIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class TemporaryBookingExtended {
        
        private bool isRequestedBookingOkField;
        
        private long itemObjectIdField;
        
        private string itemObjectNumberField;
        
        private EnumItemTypes itemObjectTypeField;
        
        private long temporaryBookingIdField;
        
        private long renterIdField;
        
        private TemporaryBookingExtendedResultElements[] temporaryBookingExtendedResultElementsField;
        
        public bool IsRequestedBookingOk {
            get {
                return this.isRequestedBookingOkField;
            }
            set {
                this.isRequestedBookingOkField = value;
            }
        }
        
        public long ItemObjectId {
            get {
                return this.itemObjectIdField;
            }
            set {
                this.itemObjectIdField = value;
            }
        }
        
        public string ItemObjectNumber {
            get {
                return this.itemObjectNumberField;
            }
            set {
                this.itemObjectNumberField = value;
            }
        }
        
        public EnumItemTypes ItemObjectType {
            get {
                return this.itemObjectTypeField;
            }
            set {
                this.itemObjectTypeField = value;
            }
        }
        
        public long TemporaryBookingId {
            get {
                return this.temporaryBookingIdField;
            }
            set {
                this.temporaryBookingIdField = value;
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
        
        public TemporaryBookingExtendedResultElements[] TemporaryBookingExtendedResultElements {
            get {
                return this.temporaryBookingExtendedResultElementsField;
            }
            set {
                this.temporaryBookingExtendedResultElementsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemObjectRentElement {
        
        private long idField;
        
        private string noField;
        
        private string titField;
        
        private string sTitField;
        
        private decimal prcField;
        
        private int pTypField;
        
        private int pValField;
        
        private OrderBookingStruct[] bStrField;
        
        private Contract[] cntrField;
        
        private long renIdField;
        
        private string renTitField;
        
        private string sNoField;
        
        private decimal prcNField;
        
        private long iHIdField;
        
        private string iHNoField;
        
        private string iHTitField;
        
        private int statDPField;
        
        private decimal statAPField;
        
        private int statD12MField;
        
        private decimal statA12MField;
        
        private int statDATField;
        
        private decimal statAATField;
        
        private long iRIdField;
        
        private bool iRAFlagField;
        
        private bool vOPFlagField;
        
        private decimal prcNFCIHField;
        
        private bool bDlField;
        
        private long lMFromRTSField;
        
        private string locField;
        
        private bool gmField;
        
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
        
        public int PTyp {
            get {
                return this.pTypField;
            }
            set {
                this.pTypField = value;
            }
        }
        
        public int PVal {
            get {
                return this.pValField;
            }
            set {
                this.pValField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public OrderBookingStruct[] BStr {
            get {
                return this.bStrField;
            }
            set {
                this.bStrField = value;
            }
        }
        
        public Contract[] Cntr {
            get {
                return this.cntrField;
            }
            set {
                this.cntrField = value;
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
        
        public string SNo {
            get {
                return this.sNoField;
            }
            set {
                this.sNoField = value;
            }
        }
        
        public decimal PrcN {
            get {
                return this.prcNField;
            }
            set {
                this.prcNField = value;
            }
        }
        
        public long IHId {
            get {
                return this.iHIdField;
            }
            set {
                this.iHIdField = value;
            }
        }
        
        public string IHNo {
            get {
                return this.iHNoField;
            }
            set {
                this.iHNoField = value;
            }
        }
        
        public string IHTit {
            get {
                return this.iHTitField;
            }
            set {
                this.iHTitField = value;
            }
        }
        
        public int StatDP {
            get {
                return this.statDPField;
            }
            set {
                this.statDPField = value;
            }
        }
        
        public decimal StatAP {
            get {
                return this.statAPField;
            }
            set {
                this.statAPField = value;
            }
        }
        
        public int StatD12M {
            get {
                return this.statD12MField;
            }
            set {
                this.statD12MField = value;
            }
        }
        
        public decimal StatA12M {
            get {
                return this.statA12MField;
            }
            set {
                this.statA12MField = value;
            }
        }
        
        public int StatDAT {
            get {
                return this.statDATField;
            }
            set {
                this.statDATField = value;
            }
        }
        
        public decimal StatAAT {
            get {
                return this.statAATField;
            }
            set {
                this.statAATField = value;
            }
        }
        
        public long IRId {
            get {
                return this.iRIdField;
            }
            set {
                this.iRIdField = value;
            }
        }
        
        public bool IRAFlag {
            get {
                return this.iRAFlagField;
            }
            set {
                this.iRAFlagField = value;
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
        
        public decimal PrcNFCIH {
            get {
                return this.prcNFCIHField;
            }
            set {
                this.prcNFCIHField = value;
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
        
        public long LMFromRTS {
            get {
                return this.lMFromRTSField;
            }
            set {
                this.lMFromRTSField = value;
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
        
        public bool GM {
            get {
                return this.gmField;
            }
            set {
                this.gmField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ReturnControlObjectReduced {
        
        private long itemObjectSaleIdField;
        
        private string itemObjectSaleElementNumberField;
        
        private string itemObjectSaleTitleField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemAccessoryObjectReduced {
        
        private long itemObjectRentOrSaleIdField;
        
        private string itemObjectElementNumberField;
        
        private string itemObjectTitleField;
        
        private bool optionalFlagField;
        
        private bool isAvailableFlagField;
        
        private EnumItemTypes itemObjectRentOrSaleTypeField;
        
        private long itemRentOrSaleIdField;
        
        private string itemRentOrSaleNumberField;
        
        private long itemTransportCodeIdField;
        
        private decimal localDefaultPriceField;
        
        private decimal environmentalTaxValueField;
        
        private int minimumRentPeriodTypeField;
        
        private int minimumRentPeriodValueField;
        
        private bool workingDaysFlagField;
        
        private long financeAccountIdField;
        
        private string financeAccountElementNumberField;
        
        private string financeAccountTitleField;
        
        private string itemTransportCodeNumberField;
        
        private long itemGroupIdField;
        
        private long itemCurrencyIdField;
        
        private int numberOfItemsField;
        
        private int periodTypeField;
        
        public long ItemObjectRentOrSaleId {
            get {
                return this.itemObjectRentOrSaleIdField;
            }
            set {
                this.itemObjectRentOrSaleIdField = value;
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
        
        public EnumItemTypes ItemObjectRentOrSaleType {
            get {
                return this.itemObjectRentOrSaleTypeField;
            }
            set {
                this.itemObjectRentOrSaleTypeField = value;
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
        
        public string ItemRentOrSaleNumber {
            get {
                return this.itemRentOrSaleNumberField;
            }
            set {
                this.itemRentOrSaleNumberField = value;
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
        
        public decimal LocalDefaultPrice {
            get {
                return this.localDefaultPriceField;
            }
            set {
                this.localDefaultPriceField = value;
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
        
        public string ItemTransportCodeNumber {
            get {
                return this.itemTransportCodeNumberField;
            }
            set {
                this.itemTransportCodeNumberField = value;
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
        
        public long ItemCurrencyId {
            get {
                return this.itemCurrencyIdField;
            }
            set {
                this.itemCurrencyIdField = value;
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
        
        public int PeriodType {
            get {
                return this.periodTypeField;
            }
            set {
                this.periodTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class OrderBookingStructReduced {
        
        private long periodStartTimeStampField;
        
        private long periodEndTimeStampField;
        
        private int statusTypeField;
        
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
        
        public int StatusType {
            get {
                return this.statusTypeField;
            }
            set {
                this.statusTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemPartReduced {
        
        private long elementIdField;
        
        private string elementNumberField;
        
        private string titleField;
        
        private EnumItemTypes itemRentOrSaleTypeField;
        
        private long itemRentOrSaleIdField;
        
        private int numberOfItemPartsField;
        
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
        
        public EnumItemTypes ItemRentOrSaleType {
            get {
                return this.itemRentOrSaleTypeField;
            }
            set {
                this.itemRentOrSaleTypeField = value;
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
        
        public int NumberOfItemParts {
            get {
                return this.numberOfItemPartsField;
            }
            set {
                this.numberOfItemPartsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemObjectRentReduced {
        
        private long elementIdField;
        
        private string elementNumberField;
        
        private string titleField;
        
        private decimal priceRentField;
        
        private EnumPeriodTypes periodTypeField;
        
        private int minimumRentPeriodTypeField;
        
        private int minimumRentPeriodValueField;
        
        private decimal usageCounterField;
        
        private decimal usageUnitPriceField;
        
        private bool deletedFlagField;
        
        private string noteField;
        
        private string locationField;
        
        private long renterIdField;
        
        private string renterTitleField;
        
        private long financeAccountIdField;
        
        private string financeAccountElementNumberField;
        
        private string financeAccountTitleField;
        
        private bool financeAccountClosedFlagField;
        
        private long financeAccountPeriodStartTimeStampField;
        
        private long financeAccountPeriodEndTimeStampField;
        
        private long itemRentElementIdField;
        
        private string itemRentElementNumberField;
        
        private bool itemRentWorkingDaysFlagField;
        
        private bool itemRentAmountFlagField;
        
        private long itemRentTransportCodeIdField;
        
        private bool itemRentUsageCounterFlagField;
        
        private int itemRentUsageCounterUnitTypeField;
        
        private decimal itemRentEnvironmentalTaxValueField;
        
        private long itemRentItemGroupIdField;
        
        private string itemRentTransportCodeNumberField;
        
        private long itemRentCurrencyIdField;
        
        private bool overwrittenFlagField;
        
        private ItemPartReduced[] itemRentItemPartsField;
        
        private OrderBookingStructReduced[] bookingStructsField;
        
        private ItemAccessoryObjectReduced[] itemAccessoryObjectsField;
        
        private ReturnControlObjectReduced[] returnControlObjectsField;
        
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
        
        public decimal PriceRent {
            get {
                return this.priceRentField;
            }
            set {
                this.priceRentField = value;
            }
        }
        
        public EnumPeriodTypes PeriodType {
            get {
                return this.periodTypeField;
            }
            set {
                this.periodTypeField = value;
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
        
        public decimal UsageCounter {
            get {
                return this.usageCounterField;
            }
            set {
                this.usageCounterField = value;
            }
        }
        
        public decimal UsageUnitPrice {
            get {
                return this.usageUnitPriceField;
            }
            set {
                this.usageUnitPriceField = value;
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
        
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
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
        
        public bool FinanceAccountClosedFlag {
            get {
                return this.financeAccountClosedFlagField;
            }
            set {
                this.financeAccountClosedFlagField = value;
            }
        }
        
        public long FinanceAccountPeriodStartTimeStamp {
            get {
                return this.financeAccountPeriodStartTimeStampField;
            }
            set {
                this.financeAccountPeriodStartTimeStampField = value;
            }
        }
        
        public long FinanceAccountPeriodEndTimeStamp {
            get {
                return this.financeAccountPeriodEndTimeStampField;
            }
            set {
                this.financeAccountPeriodEndTimeStampField = value;
            }
        }
        
        public long ItemRentElementId {
            get {
                return this.itemRentElementIdField;
            }
            set {
                this.itemRentElementIdField = value;
            }
        }
        
        public string ItemRentElementNumber {
            get {
                return this.itemRentElementNumberField;
            }
            set {
                this.itemRentElementNumberField = value;
            }
        }
        
        public bool ItemRentWorkingDaysFlag {
            get {
                return this.itemRentWorkingDaysFlagField;
            }
            set {
                this.itemRentWorkingDaysFlagField = value;
            }
        }
        
        public bool ItemRentAmountFlag {
            get {
                return this.itemRentAmountFlagField;
            }
            set {
                this.itemRentAmountFlagField = value;
            }
        }
        
        public long ItemRentTransportCodeId {
            get {
                return this.itemRentTransportCodeIdField;
            }
            set {
                this.itemRentTransportCodeIdField = value;
            }
        }
        
        public bool ItemRentUsageCounterFlag {
            get {
                return this.itemRentUsageCounterFlagField;
            }
            set {
                this.itemRentUsageCounterFlagField = value;
            }
        }
        
        public int ItemRentUsageCounterUnitType {
            get {
                return this.itemRentUsageCounterUnitTypeField;
            }
            set {
                this.itemRentUsageCounterUnitTypeField = value;
            }
        }
        
        public decimal ItemRentEnvironmentalTaxValue {
            get {
                return this.itemRentEnvironmentalTaxValueField;
            }
            set {
                this.itemRentEnvironmentalTaxValueField = value;
            }
        }
        
        public long ItemRentItemGroupId {
            get {
                return this.itemRentItemGroupIdField;
            }
            set {
                this.itemRentItemGroupIdField = value;
            }
        }
        
        public string ItemRentTransportCodeNumber {
            get {
                return this.itemRentTransportCodeNumberField;
            }
            set {
                this.itemRentTransportCodeNumberField = value;
            }
        }
        
        public long ItemRentCurrencyId {
            get {
                return this.itemRentCurrencyIdField;
            }
            set {
                this.itemRentCurrencyIdField = value;
            }
        }
        
        public bool OverwrittenFlag {
            get {
                return this.overwrittenFlagField;
            }
            set {
                this.overwrittenFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ItemPartReduced[] ItemRentItemParts {
            get {
                return this.itemRentItemPartsField;
            }
            set {
                this.itemRentItemPartsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public OrderBookingStructReduced[] BookingStructs {
            get {
                return this.bookingStructsField;
            }
            set {
                this.bookingStructsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ItemAccessoryObjectReduced[] ItemAccessoryObjects {
            get {
                return this.itemAccessoryObjectsField;
            }
            set {
                this.itemAccessoryObjectsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ReturnControlObjectReduced[] ReturnControlObjects {
            get {
                return this.returnControlObjectsField;
            }
            set {
                this.returnControlObjectsField = value;
            }
        }
    }
}
