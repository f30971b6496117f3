namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System.Diagnostics;
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class SpecificationStruct {
        
        private long elementIdField;
        
        private string elementTitleField;
        
        private string dataTitleField;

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
        public string ElementTitle {
            get {
                return this.elementTitleField;
            }
            set {
                this.elementTitleField = value;
            }
        }

        /// <remarks/>
        public string DataTitle {
            get {
                return this.dataTitleField;
            }
            set {
                this.dataTitleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemStruct {
        
        private long itemIdField;
        
        private long itemObjectIdField;
        
        private string titleField;
        
        private int typeField;
        
        private decimal priceField;
        
        private bool visibleOnPortalFlagField;
        
        private long renterIdField;
        
        private bool isAvailableField;
        
        private long transportCodeIdField;
        
        private string transportCodeNumberField;
        
        private SpecificationStruct[] specificationsField;
        
        private int numberOfObjectsField;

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
        public long ItemObjectId {
            get {
                return this.itemObjectIdField;
            }
            set {
                this.itemObjectIdField = value;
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
        public int Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        public bool IsAvailable {
            get {
                return this.isAvailableField;
            }
            set {
                this.isAvailableField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SpecificationStruct[] Specifications {
            get {
                return this.specificationsField;
            }
            set {
                this.specificationsField = value;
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
    public class ItemGroupElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private string externalNumberField;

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
        public string ExternalNumber {
            get {
                return this.externalNumberField;
            }
            set {
                this.externalNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ReturnTreeNodeStruct {
        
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
    public class ItemGroupReturnStruct {
        
        private int returnCodeField;
        
        private long elementIdField;
        
        private string elementNumberField;
        
        private string titleField;
        
        private string descriptionField;
        
        private string externalNumberField;
        
        private bool closedFlagField;
        
        private bool blockedFlagField;
        
        private bool hiddenFlagField;
        
        private long createdField;
        
        private string createdStringField;
        
        private long createdByField;
        
        private string createdByStringField;
        
        private long lastModifiedField;
        
        private string lastModifiedStringField;
        
        private long lastModifiedByField;
        
        private string lastModifiedByStringField;
        
        private long activeAdmUserIdField;
        
        private ReturnTreeNodeStruct[] treeNodeStructsField;
        
        private bool visibleOnPortalFlagField;
        
        private long renterIdField;
        
        private SpecificationSet[] specificationTypesField;
        
        private SpecificationSet[] classificationTypesField;
        
        private PriceReductionPeriod[] priceReductionPeriodListField;
        
        private PathElement[][] structurePathsField;
        
        private AttachmentElement[] attachmentsField;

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
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        public bool ClosedFlag {
            get {
                return this.closedFlagField;
            }
            set {
                this.closedFlagField = value;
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
        public bool HiddenFlag {
            get {
                return this.hiddenFlagField;
            }
            set {
                this.hiddenFlagField = value;
            }
        }
        
        /// <remarks/>
        public long Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        /// <remarks/>
        public string CreatedString {
            get {
                return this.createdStringField;
            }
            set {
                this.createdStringField = value;
            }
        }
        
        /// <remarks/>
        public long CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        /// <remarks/>
        public string CreatedByString {
            get {
                return this.createdByStringField;
            }
            set {
                this.createdByStringField = value;
            }
        }
        
        /// <remarks/>
        public long LastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public string LastModifiedString {
            get {
                return this.lastModifiedStringField;
            }
            set {
                this.lastModifiedStringField = value;
            }
        }
        
        /// <remarks/>
        public long LastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
            }
        }
        
        /// <remarks/>
        public string LastModifiedByString {
            get {
                return this.lastModifiedByStringField;
            }
            set {
                this.lastModifiedByStringField = value;
            }
        }
        
        /// <remarks/>
        public long ActiveAdmUserId {
            get {
                return this.activeAdmUserIdField;
            }
            set {
                this.activeAdmUserIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ReturnTreeNodeStruct[] TreeNodeStructs {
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
        public SpecificationSet[] SpecificationTypes {
            get {
                return this.specificationTypesField;
            }
            set {
                this.specificationTypesField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemSupplier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TreeNode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DialogItemObjectSale))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DialogItemObjectRent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemObjectSale))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemObjectRent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DialogItemSale))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DialogItemRent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PeriodInvoiceHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Contract))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractItemHolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Attachment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceControlPeriodStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceControlUseStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportCode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceControlPeriod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceInstruction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceControlUse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReturnControl))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemAccessory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemPart))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnvironmentalTax))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemHolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemProducer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpecificationValueDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpecificationSet))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Item))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemSale))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemRent))]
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
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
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
        public bool ClosedFlag {
            get {
                return this.closedFlagField;
            }
            set {
                this.closedFlagField = value;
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
        public bool HiddenFlag {
            get {
                return this.hiddenFlagField;
            }
            set {
                this.hiddenFlagField = value;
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
        public bool SearchHiddenFlag {
            get {
                return this.searchHiddenFlagField;
            }
            set {
                this.searchHiddenFlagField = value;
            }
        }
        
        /// <remarks/>
        public long Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        /// <remarks/>
        public string CreatedString {
            get {
                return this.createdStringField;
            }
            set {
                this.createdStringField = value;
            }
        }
        
        /// <remarks/>
        public long CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        /// <remarks/>
        public string CreatedByString {
            get {
                return this.createdByStringField;
            }
            set {
                this.createdByStringField = value;
            }
        }
        
        /// <remarks/>
        public long LastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public string LastModifiedString {
            get {
                return this.lastModifiedStringField;
            }
            set {
                this.lastModifiedStringField = value;
            }
        }
        
        /// <remarks/>
        public long LastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
            }
        }
        
        /// <remarks/>
        public string LastModifiedByString {
            get {
                return this.lastModifiedByStringField;
            }
            set {
                this.lastModifiedByStringField = value;
            }
        }
        
        /// <remarks/>
        public long ActiveAdmUserId {
            get {
                return this.activeAdmUserIdField;
            }
            set {
                this.activeAdmUserIdField = value;
            }
        }
        
        /// <remarks/>
        public long ActiveAdmUserLanguageId {
            get {
                return this.activeAdmUserLanguageIdField;
            }
            set {
                this.activeAdmUserLanguageIdField = value;
            }
        }
        
        /// <remarks/>
        public string ActiveAdmUserTitle {
            get {
                return this.activeAdmUserTitleField;
            }
            set {
                this.activeAdmUserTitleField = value;
            }
        }
        
        /// <remarks/>
        public int GetListOrderByType {
            get {
                return this.getListOrderByTypeField;
            }
            set {
                this.getListOrderByTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool GetListOrderByDescending {
            get {
                return this.getListOrderByDescendingField;
            }
            set {
                this.getListOrderByDescendingField = value;
            }
        }
        
        /// <remarks/>
        public string DeletedStatus {
            get {
                return this.deletedStatusField;
            }
            set {
                this.deletedStatusField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public bool ExportedFlag {
            get {
                return this.exportedFlagField;
            }
            set {
                this.exportedFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool SearchExportedFlag {
            get {
                return this.searchExportedFlagField;
            }
            set {
                this.searchExportedFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool UpdateExportedFlag {
            get {
                return this.updateExportedFlagField;
            }
            set {
                this.updateExportedFlagField = value;
            }
        }
        
        /// <remarks/>
        public string UniqueHandle2 {
            get {
                return this.uniqueHandle2Field;
            }
            set {
                this.uniqueHandle2Field = value;
            }
        }
        
        /// <remarks/>
        public bool CheckUniqueHandleFlag {
            get {
                return this.checkUniqueHandleFlagField;
            }
            set {
                this.checkUniqueHandleFlagField = value;
            }
        }
        
        /// <remarks/>
        public DataLayerSource DlSource {
            get {
                return this.dlSourceField;
            }
            set {
                this.dlSourceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class SpecificationSet : BaseClass {
        
        private SpecificationValueDefinition[] valueDefinitionsField;
        
        private System.Nullable<EnumSpecificationObjectTypes> specificationObjectTypeField;
        
        private long overrideLanguageIdField;
        
        private System.Nullable<EnumSpecificationTypes> typeField;

        /// <remarks/>
        public SpecificationValueDefinition[] ValueDefinitions {
            get {
                return this.valueDefinitionsField;
            }
            set {
                this.valueDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<EnumSpecificationObjectTypes> SpecificationObjectType {
            get {
                return this.specificationObjectTypeField;
            }
            set {
                this.specificationObjectTypeField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<EnumSpecificationTypes> Type {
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
    public class SpecificationValueDefinition : BaseClass {
        
        private long specificationSetIdField;
        
        private System.Nullable<EnumSpecificationDataTypes> dataTypeField;
        
        private int maxLengthField;
        
        private string maxValueField;
        
        private int minLengthField;
        
        private string minValueField;
        
        private bool mandatoryFlagField;
        
        private int sortOrderField;
        
        private string valueField;
        
        private System.Nullable<EnumObjectTypes> objectTypeField;
        
        private long objectIdField;
        
        private long overrideLanguageIdField;

        /// <remarks/>
        public long SpecificationSetId {
            get {
                return this.specificationSetIdField;
            }
            set {
                this.specificationSetIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<EnumSpecificationDataTypes> DataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        /// <remarks/>
        public int MaxLength {
            get {
                return this.maxLengthField;
            }
            set {
                this.maxLengthField = value;
            }
        }
        
        /// <remarks/>
        public string MaxValue {
            get {
                return this.maxValueField;
            }
            set {
                this.maxValueField = value;
            }
        }
        
        /// <remarks/>
        public int MinLength {
            get {
                return this.minLengthField;
            }
            set {
                this.minLengthField = value;
            }
        }
        
        /// <remarks/>
        public string MinValue {
            get {
                return this.minValueField;
            }
            set {
                this.minValueField = value;
            }
        }
        
        /// <remarks/>
        public bool MandatoryFlag {
            get {
                return this.mandatoryFlagField;
            }
            set {
                this.mandatoryFlagField = value;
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
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<EnumObjectTypes> ObjectType {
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
    public class DataLayerSource {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ServiceType : BaseClass {
        
        private long franchiseGiverIdField;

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
    public class TreeNode : BaseClass {
        
        private long parentNodeIdField;
        
        private string parentNodeTitleField;
        
        private int levelField;
        
        private int sortOrderField;
        
        private TreeNode[] childNodesField;
        
        private bool visibleOnPortalFlagField;
        
        private long renterIdField;
        
        private SpecificationSet[] specificationSetsField;
        
        private long overrideLanguageIdField;
        
        private int numberOfObjectsField;
        
        private EnumBusinessPartnerTypes businessPartnerTypeField;
        
        private long businessPartnerIdField;
        
        private AttachmentElement[] attachmentsField;

        /// <remarks/>
        public long ParentNodeId {
            get {
                return this.parentNodeIdField;
            }
            set {
                this.parentNodeIdField = value;
            }
        }
        
        /// <remarks/>
        public string ParentNodeTitle {
            get {
                return this.parentNodeTitleField;
            }
            set {
                this.parentNodeTitleField = value;
            }
        }
        
        /// <remarks/>
        public int Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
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
        public TreeNode[] ChildNodes {
            get {
                return this.childNodesField;
            }
            set {
                this.childNodesField = value;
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
        public long OverrideLanguageId {
            get {
                return this.overrideLanguageIdField;
            }
            set {
                this.overrideLanguageIdField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class AttachmentElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private EnumAttachmentTypes typeField;
        
        private string descriptionField;
        
        private string fileNameField;
        
        private string fileTypeField;
        
        private long fileLengthField;
        
        private bool deletedField;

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
        public EnumAttachmentTypes Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        public bool Deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class DialogItemObjectSale : BaseClass {
        
        private ItemObjectSale itemObjectSaleField;
        
        private Currency currencyField;
        
        private bool manualItemObjectNumberFlagField;

        /// <remarks/>
        public ItemObjectSale ItemObjectSale {
            get {
                return this.itemObjectSaleField;
            }
            set {
                this.itemObjectSaleField = value;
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
        public bool ManualItemObjectNumberFlag {
            get {
                return this.manualItemObjectNumberFlagField;
            }
            set {
                this.manualItemObjectNumberFlagField = value;
            }
        }
    }
}
