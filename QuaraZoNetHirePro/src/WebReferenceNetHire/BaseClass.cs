namespace QuaraZo.NetHirePro.WebReferenceNetHire
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataIntegrationAdaptor))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpeningHoursSpecial))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(History))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DialogFranchiseGiver))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnvironmentalTax))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataIntegrationElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DialogCustomer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DialogRenterOrganisation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DialogRenter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DialogOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Order))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Notification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageMail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageCaseDelegationRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageTask))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageCase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageAddress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemMasterPart))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemMaster))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceLine))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Invoice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportZone))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportMatrix))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportCode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerEnsurance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpecificationSet))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerDiscount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpecificationValueDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessPartner))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FranchiseGiver))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceSupplier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RenterOrganisation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Portal))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Customer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemSupplier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemProducer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemHolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportSupplier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeographicalArea))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpeningHoursStandard))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Relation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Currency))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Contract))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractPortal))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractPartner))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractItemHolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractFranchise))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Royalty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(License))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PeriodInvoiceHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemObjectFinanceAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxCode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerActivity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FranchiseGiverNonPaymentDay))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageFolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageFolderContent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Attachment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotificationMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotificationMessageMail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderLine))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FormularSetting))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdmUserRecentEntry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZipCode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Address))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdmUser))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageRecipient))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurityLevel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Country))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Language))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemInfo))]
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

}
