namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Portal))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RenterOrganisation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceSupplier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemSupplier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportSupplier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Customer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemProducer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemHolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FranchiseGiver))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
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
}
