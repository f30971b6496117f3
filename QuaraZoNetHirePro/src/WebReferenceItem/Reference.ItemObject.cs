namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemObjectSale))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemObjectRent))]
    public partial class ItemObject : BaseClass {
        
        private string subTitleField;
        
        private Renter renterField;
        
        private ItemSupplier itemSupplierField;
        
        private string serialNumberField;
        
        private string productionYearField;

        private string barCodeField;

        private long itemGroupIdField;

        private string itemGroupTitleField;

        private long franchiseGiverIdField;

        private string noteField;

        private ItemObjectFinanceAccount financeAccountField;

        private AttachmentElement[] attachmentsField;

        private long overrideLanguageIdField;

        private bool overwrittenFlagField;

        private string rFIDCodeField;

        private long deletedTimeStampField;

        private string locationField;

        private string itemDescriptionField;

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
        public Renter Renter {
            get {
                return this.renterField;
            }
            set {
                this.renterField = value;
            }
        }
        
        /// <remarks/>
        public ItemSupplier ItemSupplier {
            get {
                return this.itemSupplierField;
            }
            set {
                this.itemSupplierField = value;
            }
        }
        
        /// <remarks/>
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ProductionYear {
            get {
                return this.productionYearField;
            }
            set {
                this.productionYearField = value;
            }
        }

        /// <remarks/>
        public string BarCode {
            get {
                return this.barCodeField;
            }
            set {
                this.barCodeField = value;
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
        public string ItemGroupTitle {
            get {
                return this.itemGroupTitleField;
            }
            set {
                this.itemGroupTitleField = value;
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
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }

        /// <remarks/>
        public ItemObjectFinanceAccount FinanceAccount {
            get {
                return this.financeAccountField;
            }
            set {
                this.financeAccountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AttachmentElement[] Attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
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
        public bool OverwrittenFlag {
            get {
                return this.overwrittenFlagField;
            }
            set {
                this.overwrittenFlagField = value;
            }
        }

        /// <remarks/>
        public string RFIDCode {
            get {
                return this.rFIDCodeField;
            }
            set {
                this.rFIDCodeField = value;
            }
        }

        /// <remarks/>
        public long DeletedTimeStamp {
            get {
                return this.deletedTimeStampField;
            }
            set {
                this.deletedTimeStampField = value;
            }
        }

        /// <remarks/>
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }

        /// <remarks/>
        public string ItemDescription {
            get {
                return this.itemDescriptionField;
            }
            set {
                this.itemDescriptionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemSale))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemRent))]
    public partial class Item : BaseClass {
        
        private string subTitleField;
        
        private ItemGroup itemGroupField;
        
        private ItemProducer itemProducerField;
        
        private Currency currencyField;
        
        private EnvironmentalTax environmentalTaxField;
        
        private long renterIdField;
        
        private long franchiseGiverIdField;

        private decimal localDefaultPriceField;

        private bool visibleOnPortalFlagField;

        private SpecificationValueDefinition[] specificationValueDefinitionsField;

        private SpecificationSet[] classificationTypesField;

        private AttachmentElement[] attachmentsField;

        private long overrideLanguageIdField;

        private long transportCodeIdField;

        private string transportCodeNumberField;

        private bool generalMasterField;

        private bool getAttachmentIdField;

        private long attachmentIdField;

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
        public ItemGroup ItemGroup {
            get {
                return this.itemGroupField;
            }
            set {
                this.itemGroupField = value;
            }
        }
        
        /// <remarks/>
        public ItemProducer ItemProducer {
            get {
                return this.itemProducerField;
            }
            set {
                this.itemProducerField = value;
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
        public EnvironmentalTax EnvironmentalTax {
            get {
                return this.environmentalTaxField;
            }
            set {
                this.environmentalTaxField = value;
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
        public long FranchiseGiverId {
            get {
                return this.franchiseGiverIdField;
            }
            set {
                this.franchiseGiverIdField = value;
            }
        }
        
        /// <remarks/>
        public decimal LocalDefaultPrice {
            get {
                return this.localDefaultPriceField;
            }
            set {
                this.localDefaultPriceField = value;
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
        public SpecificationValueDefinition[] SpecificationValueDefinitions {
            get {
                return this.specificationValueDefinitionsField;
            }
            set {
                this.specificationValueDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        public SpecificationSet[] ClassificationTypes {
            get {
                return this.classificationTypesField;
            }
            set {
                this.classificationTypesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AttachmentElement[] Attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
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
        public long TransportCodeId {
            get {
                return this.transportCodeIdField;
            }
            set {
                this.transportCodeIdField = value;
            }
        }
        
        /// <remarks/>
        public string TransportCodeNumber {
            get {
                return this.transportCodeNumberField;
            }
            set {
                this.transportCodeNumberField = value;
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
        public bool GetAttachmentId {
            get {
                return this.getAttachmentIdField;
            }
            set {
                this.getAttachmentIdField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemObjectSale : ItemObject {
        
        private ItemSale itemSaleField;
        
        private decimal priceSaleField;
        
        private long purchaseDateField;
        
        private decimal pricePurchaseField;
        
        private bool visibleOnPortalFlagField;
        
        /// <remarks/>
        public ItemSale ItemSale {
            get {
                return this.itemSaleField;
            }
            set {
                this.itemSaleField = value;
            }
        }
        
        /// <remarks/>
        public decimal PriceSale {
            get {
                return this.priceSaleField;
            }
            set {
                this.priceSaleField = value;
            }
        }
        
        /// <remarks/>
        public long PurchaseDate {
            get {
                return this.purchaseDateField;
            }
            set {
                this.purchaseDateField = value;
            }
        }
        
        /// <remarks/>
        public decimal PricePurchase {
            get {
                return this.pricePurchaseField;
            }
            set {
                this.pricePurchaseField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemSale : Item {
        
        private decimal defaultPriceSaleField;
        
        private decimal defaultPriceNewField;

        private int numberOfObjectsField;

        /// <remarks/>
        public decimal DefaultPriceSale {
            get {
                return this.defaultPriceSaleField;
            }
            set {
                this.defaultPriceSaleField = value;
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
        public int NumberOfObjects {
            get {
                return this.numberOfObjectsField;
            }
            set {
                this.numberOfObjectsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemGroup : BaseClass {
        
        private long treeNodeIdField;
        
        private TreeNodeBasic[] treeNodeStructsField;
        
        private bool visibleOnPortalFlagField;
        
        private long renterIdField;
        
        private SpecificationSet[] specificationSetsField;
        
        private long parentTreeNodeIdField;
        
        private long overrideLanguageIdField;
        
        private PriceReductionPeriod[] priceReductionPeriodListField;
        
        private PathElement[][] structurePathsField;

        private int numberOfObjectsField;

        private EnumBusinessPartnerTypes businessPartnerTypeField;

        private long businessPartnerIdField;

        private SpecificationSet[] classificationSetsField;

        private AttachmentElement[] attachmentsField;

        private bool getAttachmentIdField;

        private long attachmentIdField;

        /// <remarks/>
        public long TreeNodeId {
            get {
                return this.treeNodeIdField;
            }
            set {
                this.treeNodeIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TreeNodeBasic[] TreeNodeStructs {
            get {
                return this.treeNodeStructsField;
            }
            set {
                this.treeNodeStructsField = value;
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
        public long RenterId {
            get {
                return this.renterIdField;
            }
            set {
                this.renterIdField = value;
            }
        }
        
        /// <remarks/>
        public SpecificationSet[] SpecificationSets {
            get {
                return this.specificationSetsField;
            }
            set {
                this.specificationSetsField = value;
            }
        }
        
        /// <remarks/>
        public long ParentTreeNodeId {
            get {
                return this.parentTreeNodeIdField;
            }
            set {
                this.parentTreeNodeIdField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PriceReductionPeriod[] PriceReductionPeriodList {
            get {
                return this.priceReductionPeriodListField;
            }
            set {
                this.priceReductionPeriodListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfPathElement")]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, NestingLevel=1)]
        public PathElement[][] StructurePaths {
            get {
                return this.structurePathsField;
            }
            set {
                this.structurePathsField = value;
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
        public SpecificationSet[] ClassificationSets {
            get {
                return this.classificationSetsField;
            }
            set {
                this.classificationSetsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AttachmentElement[] Attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
            }
        }

        /// <remarks/>
        public bool GetAttachmentId {
            get {
                return this.getAttachmentIdField;
            }
            set {
                this.getAttachmentIdField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class TreeNodeBasic {
        
        private long treeNodeIdField;
        
        private int sortOrderField;
        
        private string titleField;
        
        /// <remarks/>
        public long TreeNodeId {
            get {
                return this.treeNodeIdField;
            }
            set {
                this.treeNodeIdField = value;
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
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class PriceReductionPeriod {
        
        private int daysField;
        
        private decimal percentageField;
        
        private long itemGroupIdField;
        
        private long renterIdField;

        private int sortOrderField;

        /// <remarks/>
        public int Days {
            get {
                return this.daysField;
            }
            set {
                this.daysField = value;
            }
        }
        
        /// <remarks/>
        public decimal Percentage {
            get {
                return this.percentageField;
            }
            set {
                this.percentageField = value;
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
        public long RenterId {
            get {
                return this.renterIdField;
            }
            set {
                this.renterIdField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class PathElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private long fatherIdField;
        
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
        public long FatherId {
            get {
                return this.fatherIdField;
            }
            set {
                this.fatherIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemSupplier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemHolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemProducer))]
    public abstract partial class BusinessPartner : BaseClass {
        
        private NameStruct nameField;
        
        private string cVRNumberField;
        
        private BankAccount bankAccountField;
        
        private Currency currencyField;
        
        private bool internetFlagField;
        
        private Address addressField;
        
        private OpeningHoursStandard openingHoursStandardField;
        
        private OpeningHoursSpecial[] openingHoursSpecialsField;
        
        private FormularSetting formularSettingField;
        
        private Relation[] relationsField;
        
        private string invoiceElementNumberStartField;
        
        private string invoiceElementNumberEndField;
        
        private string nextAvailableInvoiceElementNumberField;
        
        private PartnerStruct[] partnerPart1ListField;
        
        private PartnerStruct[] partnerPart2ListField;
        
        private int businessPartnerTypeField;
        
        private Language languageField;
        
        private string eANNumberField;

        private AdmUserElement[] responsibleRecipientsField;

        private long primaryGeographicalAreaIdField;

        private string masterPasswordField;

        /// <remarks/>
        public NameStruct Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        public BankAccount BankAccount {
            get {
                return this.bankAccountField;
            }
            set {
                this.bankAccountField = value;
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
        public bool InternetFlag {
            get {
                return this.internetFlagField;
            }
            set {
                this.internetFlagField = value;
            }
        }
        
        /// <remarks/>
        public Address Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public OpeningHoursStandard OpeningHoursStandard {
            get {
                return this.openingHoursStandardField;
            }
            set {
                this.openingHoursStandardField = value;
            }
        }
        
        /// <remarks/>
        public OpeningHoursSpecial[] OpeningHoursSpecials {
            get {
                return this.openingHoursSpecialsField;
            }
            set {
                this.openingHoursSpecialsField = value;
            }
        }
        
        /// <remarks/>
        public FormularSetting FormularSetting {
            get {
                return this.formularSettingField;
            }
            set {
                this.formularSettingField = value;
            }
        }
        
        /// <remarks/>
        public Relation[] Relations {
            get {
                return this.relationsField;
            }
            set {
                this.relationsField = value;
            }
        }
        
        /// <remarks/>
        public string InvoiceElementNumberStart {
            get {
                return this.invoiceElementNumberStartField;
            }
            set {
                this.invoiceElementNumberStartField = value;
            }
        }
        
        /// <remarks/>
        public string InvoiceElementNumberEnd {
            get {
                return this.invoiceElementNumberEndField;
            }
            set {
                this.invoiceElementNumberEndField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableInvoiceElementNumber {
            get {
                return this.nextAvailableInvoiceElementNumberField;
            }
            set {
                this.nextAvailableInvoiceElementNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PartnerStruct[] PartnerPart1List {
            get {
                return this.partnerPart1ListField;
            }
            set {
                this.partnerPart1ListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PartnerStruct[] PartnerPart2List {
            get {
                return this.partnerPart2ListField;
            }
            set {
                this.partnerPart2ListField = value;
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
        public Language Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        /// <remarks/>
        public string EANNumber {
            get {
                return this.eANNumberField;
            }
            set {
                this.eANNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AdmUserElement[] ResponsibleRecipients {
            get {
                return this.responsibleRecipientsField;
            }
            set {
                this.responsibleRecipientsField = value;
            }
        }

        /// <remarks/>
        public long PrimaryGeographicalAreaId {
            get {
                return this.primaryGeographicalAreaIdField;
            }
            set {
                this.primaryGeographicalAreaIdField = value;
            }
        }

        /// <remarks/>
        public string MasterPassword {
            get {
                return this.masterPasswordField;
            }
            set {
                this.masterPasswordField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemProducer : BusinessPartner {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class NameStruct {
        
        private string firstNameField;
        
        private string middleNameField;
        
        private string lastNameField;
        
        private string companyNameField;
        
        /// <remarks/>
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string MiddleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
            }
        }
        
        /// <remarks/>
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class BankAccount : BaseClass {
        
        private string primaryBankTitleField;
        
        private string primaryBankRegistrationNumberField;
        
        private string primaryBankAccountNumberField;
        
        private string secondaryBankTitleField;
        
        private string secondaryBankRegistrationNumberField;
        
        private string secondaryBankAccountNumberField;
        
        /// <remarks/>
        public string PrimaryBankTitle {
            get {
                return this.primaryBankTitleField;
            }
            set {
                this.primaryBankTitleField = value;
            }
        }
        
        /// <remarks/>
        public string PrimaryBankRegistrationNumber {
            get {
                return this.primaryBankRegistrationNumberField;
            }
            set {
                this.primaryBankRegistrationNumberField = value;
            }
        }
        
        /// <remarks/>
        public string PrimaryBankAccountNumber {
            get {
                return this.primaryBankAccountNumberField;
            }
            set {
                this.primaryBankAccountNumberField = value;
            }
        }
        
        /// <remarks/>
        public string SecondaryBankTitle {
            get {
                return this.secondaryBankTitleField;
            }
            set {
                this.secondaryBankTitleField = value;
            }
        }
        
        /// <remarks/>
        public string SecondaryBankRegistrationNumber {
            get {
                return this.secondaryBankRegistrationNumberField;
            }
            set {
                this.secondaryBankRegistrationNumberField = value;
            }
        }
        
        /// <remarks/>
        public string SecondaryBankAccountNumber {
            get {
                return this.secondaryBankAccountNumberField;
            }
            set {
                this.secondaryBankAccountNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class Currency : BaseClass {
        
        private string shortTitleField;
        
        private decimal valueField;
        
        private string iSOAlphabeticField;
        
        private string iSONumericField;
        
        /// <remarks/>
        public string ShortTitle {
            get {
                return this.shortTitleField;
            }
            set {
                this.shortTitleField = value;
            }
        }
        
        /// <remarks/>
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public string ISOAlphabetic {
            get {
                return this.iSOAlphabeticField;
            }
            set {
                this.iSOAlphabeticField = value;
            }
        }
        
        /// <remarks/>
        public string ISONumeric {
            get {
                return this.iSONumericField;
            }
            set {
                this.iSONumericField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class Address : BaseClass {
        
        private string address1Field;
        
        private string address2Field;
        
        private string addressCityField;
        
        private ZipCode zipCodeField;
        
        private Country countryField;
        
        private string phoneField;
        
        private string faxField;
        
        private string mobileField;
        
        private string emailField;
        
        private string homepageField;
        
        private string contactField;
        
        private double latitudeField;
        
        private double longitudeField;
        
        private bool geocodingFailedFlagField;
        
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
        public string AddressCity {
            get {
                return this.addressCityField;
            }
            set {
                this.addressCityField = value;
            }
        }
        
        /// <remarks/>
        public ZipCode ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        /// <remarks/>
        public Country Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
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
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        public string Mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Homepage {
            get {
                return this.homepageField;
            }
            set {
                this.homepageField = value;
            }
        }
        
        /// <remarks/>
        public string Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        /// <remarks/>
        public double Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        /// <remarks/>
        public double Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        /// <remarks/>
        public bool GeocodingFailedFlag {
            get {
                return this.geocodingFailedFlagField;
            }
            set {
                this.geocodingFailedFlagField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ZipCode : BaseClass {
        
        private long countryIdField;
        
        private string countryTitleField;
        
        /// <remarks/>
        public long CountryId {
            get {
                return this.countryIdField;
            }
            set {
                this.countryIdField = value;
            }
        }
        
        /// <remarks/>
        public string CountryTitle {
            get {
                return this.countryTitleField;
            }
            set {
                this.countryTitleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class Country : BaseClass {
        
        private string shortTitleTwoLetterField;
        
        private string shortTitleThreeLetterField;
        
        private string areaCodeField;
        
        private long currencyIdField;
        
        /// <remarks/>
        public string ShortTitleTwoLetter {
            get {
                return this.shortTitleTwoLetterField;
            }
            set {
                this.shortTitleTwoLetterField = value;
            }
        }
        
        /// <remarks/>
        public string ShortTitleThreeLetter {
            get {
                return this.shortTitleThreeLetterField;
            }
            set {
                this.shortTitleThreeLetterField = value;
            }
        }
        
        /// <remarks/>
        public string AreaCode {
            get {
                return this.areaCodeField;
            }
            set {
                this.areaCodeField = value;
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
    }
}
