namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class MessageCaseDelegationRule : BaseClass {
        
        private long renterIdField;
        
        private int caseTypeField;

        private AdmUser admUserField;

        private int priorityField;

        public long RenterId {
            get {
                return this.renterIdField;
            }
            set {
                this.renterIdField = value;
            }
        }

        public int CaseType {
            get {
                return this.caseTypeField;
            }
            set {
                this.caseTypeField = value;
            }
        }

        public AdmUser AdmUser {
            get {
                return this.admUserField;
            }
            set {
                this.admUserField = value;
            }
        }

        public int Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class MessageTask : BaseClass {
        
        private int typeField;

        private int statusField;
        
        private int priorityField;
        
        private long caseIdField;
        
        private string caseNumberField;
        
        private string caseTitleField;
        
        private long timeStampStartedField;
        
        private long timeStampExpiresField;
        
        private long timeStampReadField;
        
        private long timeStampAcceptedField;
        
        private long timeStampRejectedField;
        
        private long timeStampCompletedField;
        
        private decimal usedAmountField;
        
        private decimal usedTimeField;
        
        private decimal usedUnitValueField;
        
        private int usedUnitTypeField;
        
        private MessageRecipient[] recipientsField;
        
        private bool internalFlagField;
        
        private int responsibleBusinessPartnerTypeField;
        
        private long responsibleBusinessPartnerIdField;
        
        private Currency currencyField;
        
        private long relatingOrderIdField;
        
        public int Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        public int Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        public long CaseId {
            get {
                return this.caseIdField;
            }
            set {
                this.caseIdField = value;
            }
        }

        public string CaseNumber {
            get {
                return this.caseNumberField;
            }
            set {
                this.caseNumberField = value;
            }
        }
        
        public string CaseTitle {
            get {
                return this.caseTitleField;
            }
            set {
                this.caseTitleField = value;
            }
        }
        
        public long TimeStampStarted {
            get {
                return this.timeStampStartedField;
            }
            set {
                this.timeStampStartedField = value;
            }
        }
        
        public long TimeStampExpires {
            get {
                return this.timeStampExpiresField;
            }
            set {
                this.timeStampExpiresField = value;
            }
        }
        
        public long TimeStampRead {
            get {
                return this.timeStampReadField;
            }
            set {
                this.timeStampReadField = value;
            }
        }
        
        public long TimeStampAccepted {
            get {
                return this.timeStampAcceptedField;
            }
            set {
                this.timeStampAcceptedField = value;
            }
        }
        
        public long TimeStampRejected {
            get {
                return this.timeStampRejectedField;
            }
            set {
                this.timeStampRejectedField = value;
            }
        }
        
        public long TimeStampCompleted {
            get {
                return this.timeStampCompletedField;
            }
            set {
                this.timeStampCompletedField = value;
            }
        }
        
        public decimal UsedAmount {
            get {
                return this.usedAmountField;
            }
            set {
                this.usedAmountField = value;
            }
        }
        
        public decimal UsedTime {
            get {
                return this.usedTimeField;
            }
            set {
                this.usedTimeField = value;
            }
        }
        
        public decimal UsedUnitValue {
            get {
                return this.usedUnitValueField;
            }
            set {
                this.usedUnitValueField = value;
            }
        }
        
        public int UsedUnitType {
            get {
                return this.usedUnitTypeField;
            }
            set {
                this.usedUnitTypeField = value;
            }
        }
        
        public MessageRecipient[] Recipients {
            get {
                return this.recipientsField;
            }
            set {
                this.recipientsField = value;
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

        public int ResponsibleBusinessPartnerType {
            get {
                return this.responsibleBusinessPartnerTypeField;
            }
            set {
                this.responsibleBusinessPartnerTypeField = value;
            }
        }
        
        public long ResponsibleBusinessPartnerId {
            get {
                return this.responsibleBusinessPartnerIdField;
            }
            set {
                this.responsibleBusinessPartnerIdField = value;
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
        
        public long RelatingOrderId {
            get {
                return this.relatingOrderIdField;
            }
            set {
                this.relatingOrderIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class MessageCase : BaseClass {
        
        private int statusField;
        
        private int priorityField;
        
        private int typeField;
        
        private int objectTypeField;
        
        private long objectIdField;
        
        private string objectNumberField;
        
        private string objectTitleField;
        
        private int serviceControlTypeField;
        
        private long serviceControlIdField;
        
        private AdmUser responsibleField;
        
        private int responsibleBusinessPartnerTypeField;
        
        private long responsibleBusinessPartnerIdField;
        
        private string responsibleBusinessPartnerNumberField;
        
        private string responsibleBusinessPartnerTitleField;
        
        private long timeStampStartedField;
        
        private long timeStampExpiresField;
        
        private decimal usedAmountField;
        
        private decimal usedTimeField;
        
        private decimal usedUnitValueField;
        
        private int usedUnitTypeField;
        
        private int ownerBusinessPartnerTypeField;
        
        private long ownerBusinessPartnerIdField;
        
        private string ownerBusinessPartnerNumberField;
        
        private string ownerBusinessPartnerTitleField;
        
        private MessageTask[] messageTasksField;
        
        private bool internalFlagField;
        
        private bool printedFlagField;
        
        private Currency currencyField;
        
        private OrderLine[] orderLinesField;
        
        private long renterIdField;
        
        private bool searchActiveFlagField;
        
        private bool searchClosedFlagField;
        
        private string searchItemObjectNumberField;
        
        private string searchItemObjectTitleField;
        
        private long itemHolderIdField;
        
        private long serviceSupplierIdField;
        
        private bool searchPrintedFlagField;
        
        private bool invoicedFlagField;
        
        private string serviceTypeTitleField;
        
        private string serviceGroupTitleField;
        
        private string serviceControlTitleField;
        
        private long[] serviceGroupIdsField;
        
        private string performedByField;
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public int Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        public int Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        
        public long ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
        
        public string ObjectNumber {
            get {
                return this.objectNumberField;
            }
            set {
                this.objectNumberField = value;
            }
        }
        
        public string ObjectTitle {
            get {
                return this.objectTitleField;
            }
            set {
                this.objectTitleField = value;
            }
        }
        
        public int ServiceControlType {
            get {
                return this.serviceControlTypeField;
            }
            set {
                this.serviceControlTypeField = value;
            }
        }
        
        public long ServiceControlId {
            get {
                return this.serviceControlIdField;
            }
            set {
                this.serviceControlIdField = value;
            }
        }
        
        public AdmUser Responsible {
            get {
                return this.responsibleField;
            }
            set {
                this.responsibleField = value;
            }
        }
        
        public int ResponsibleBusinessPartnerType {
            get {
                return this.responsibleBusinessPartnerTypeField;
            }
            set {
                this.responsibleBusinessPartnerTypeField = value;
            }
        }
        
        public long ResponsibleBusinessPartnerId {
            get {
                return this.responsibleBusinessPartnerIdField;
            }
            set {
                this.responsibleBusinessPartnerIdField = value;
            }
        }
        
        public string ResponsibleBusinessPartnerNumber {
            get {
                return this.responsibleBusinessPartnerNumberField;
            }
            set {
                this.responsibleBusinessPartnerNumberField = value;
            }
        }
        
        public string ResponsibleBusinessPartnerTitle {
            get {
                return this.responsibleBusinessPartnerTitleField;
            }
            set {
                this.responsibleBusinessPartnerTitleField = value;
            }
        }
        
        public long TimeStampStarted {
            get {
                return this.timeStampStartedField;
            }
            set {
                this.timeStampStartedField = value;
            }
        }
        
        public long TimeStampExpires {
            get {
                return this.timeStampExpiresField;
            }
            set {
                this.timeStampExpiresField = value;
            }
        }
        
        public decimal UsedAmount {
            get {
                return this.usedAmountField;
            }
            set {
                this.usedAmountField = value;
            }
        }
        
        public decimal UsedTime {
            get {
                return this.usedTimeField;
            }
            set {
                this.usedTimeField = value;
            }
        }
        
        public decimal UsedUnitValue {
            get {
                return this.usedUnitValueField;
            }
            set {
                this.usedUnitValueField = value;
            }
        }
        
        public int UsedUnitType {
            get {
                return this.usedUnitTypeField;
            }
            set {
                this.usedUnitTypeField = value;
            }
        }
        
        public int OwnerBusinessPartnerType {
            get {
                return this.ownerBusinessPartnerTypeField;
            }
            set {
                this.ownerBusinessPartnerTypeField = value;
            }
        }
        
        public long OwnerBusinessPartnerId {
            get {
                return this.ownerBusinessPartnerIdField;
            }
            set {
                this.ownerBusinessPartnerIdField = value;
            }
        }
        
        public string OwnerBusinessPartnerNumber {
            get {
                return this.ownerBusinessPartnerNumberField;
            }
            set {
                this.ownerBusinessPartnerNumberField = value;
            }
        }
        
        public string OwnerBusinessPartnerTitle {
            get {
                return this.ownerBusinessPartnerTitleField;
            }
            set {
                this.ownerBusinessPartnerTitleField = value;
            }
        }
        
        public MessageTask[] MessageTasks {
            get {
                return this.messageTasksField;
            }
            set {
                this.messageTasksField = value;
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
        
        public bool PrintedFlag {
            get {
                return this.printedFlagField;
            }
            set {
                this.printedFlagField = value;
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
        
        public OrderLine[] OrderLines {
            get {
                return this.orderLinesField;
            }
            set {
                this.orderLinesField = value;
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
        
        public bool SearchActiveFlag {
            get {
                return this.searchActiveFlagField;
            }
            set {
                this.searchActiveFlagField = value;
            }
        }
        
        public bool SearchClosedFlag {
            get {
                return this.searchClosedFlagField;
            }
            set {
                this.searchClosedFlagField = value;
            }
        }
        
        public string SearchItemObjectNumber {
            get {
                return this.searchItemObjectNumberField;
            }
            set {
                this.searchItemObjectNumberField = value;
            }
        }
        
        public string SearchItemObjectTitle {
            get {
                return this.searchItemObjectTitleField;
            }
            set {
                this.searchItemObjectTitleField = value;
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
        
        public long ServiceSupplierId {
            get {
                return this.serviceSupplierIdField;
            }
            set {
                this.serviceSupplierIdField = value;
            }
        }
        
        public bool SearchPrintedFlag {
            get {
                return this.searchPrintedFlagField;
            }
            set {
                this.searchPrintedFlagField = value;
            }
        }
        
        public bool InvoicedFlag {
            get {
                return this.invoicedFlagField;
            }
            set {
                this.invoicedFlagField = value;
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
        
        public string ServiceGroupTitle {
            get {
                return this.serviceGroupTitleField;
            }
            set {
                this.serviceGroupTitleField = value;
            }
        }
        
        public string ServiceControlTitle {
            get {
                return this.serviceControlTitleField;
            }
            set {
                this.serviceControlTitleField = value;
            }
        }
        
        public long[] ServiceGroupIds {
            get {
                return this.serviceGroupIdsField;
            }
            set {
                this.serviceGroupIdsField = value;
            }
        }
        
        public string PerformedBy {
            get {
                return this.performedByField;
            }
            set {
                this.performedByField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class MessageAddress : BaseClass {
        
        private long admUserIdField;
        
        private AdmUser contactAdmUserField;
        
        private int searchTypeField;
        
        private string searchStringField;
        
        public long AdmUserId {
            get {
                return this.admUserIdField;
            }
            set {
                this.admUserIdField = value;
            }
        }
        
        public AdmUser ContactAdmUser {
            get {
                return this.contactAdmUserField;
            }
            set {
                this.contactAdmUserField = value;
            }
        }
        
        public int SearchType {
            get {
                return this.searchTypeField;
            }
            set {
                this.searchTypeField = value;
            }
        }
        
        public string SearchString {
            get {
                return this.searchStringField;
            }
            set {
                this.searchStringField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemMasterPart : BaseClass {
        
        private long fatherItemMasterIdField;
        
        private long childItemMasterIdField;
        
        private int numberOfItemsField;
        
        private decimal priceField;

        private int languageIdField;

        private int overrideLanguageIdField;

        public long FatherItemMasterId {
            get {
                return this.fatherItemMasterIdField;
            }
            set {
                this.fatherItemMasterIdField = value;
            }
        }
        
        public long ChildItemMasterId {
            get {
                return this.childItemMasterIdField;
            }
            set {
                this.childItemMasterIdField = value;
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
        
        public decimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public int LanguageId {
            get {
                return this.languageIdField;
            }
            set {
                this.languageIdField = value;
            }
        }
        
        public int OverrideLanguageId {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemMaster : BaseClass {
        
        private long overrideLanguageIdField;
        
        private ItemMasterPart[] itemMasterPartsField;
        
        private long industryIdField;
        
        public long OverrideLanguageId {
            get {
                return this.overrideLanguageIdField;
            }
            set {
                this.overrideLanguageIdField = value;
            }
        }
        
        public ItemMasterPart[] ItemMasterParts {
            get {
                return this.itemMasterPartsField;
            }
            set {
                this.itemMasterPartsField = value;
            }
        }
        
        public long IndustryId {
            get {
                return this.industryIdField;
            }
            set {
                this.industryIdField = value;
            }
        }
    }
}
