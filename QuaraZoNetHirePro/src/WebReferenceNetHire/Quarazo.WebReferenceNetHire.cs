namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class MessageCaseElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private int statusField;
        
        private int typeField;
        
        private long responsibleIdField;
        
        private string responsibleTitleField;
        
        private int responsibleBusinessPartnerTypeField;
        
        private long responsibleBusinessPartnerIdField;
        
        private string responsibleBusinessPartnerNumberField;
        
        private string responsibleBusinessPartnerTitleField;
        
        private int ownerBusinessPartnerTypeField;
        
        private long ownerBusinessPartnerIdField;
        
        private string ownerBusinessPartnerNumberField;
        
        private string ownerBusinessPartnerTitleField;
        
        private long createdField;
        
        private long timeStampStartedField;
        
        private long timeStampExpiresField;
        
        private int objectTypeField;
        
        private long objectIdField;
        
        private string objectNumberField;
        
        private string objectTitleField;
        
        private bool invoicedFlagField;
        
        private bool internalFlagField;
        
        private string serviceTypeTitleField;
        
        private string serviceGroupTitleField;
        
        private int serviceControlTypeField;
        
        private long serviceControlIdField;
        
        private string serviceControlTitleField;
        
        private decimal usedAmountField;
        
        private decimal usedTimeField;
        
        private string performedByField;
        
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
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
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
        
        public long ResponsibleId {
            get {
                return this.responsibleIdField;
            }
            set {
                this.responsibleIdField = value;
            }
        }
        
        public string ResponsibleTitle {
            get {
                return this.responsibleTitleField;
            }
            set {
                this.responsibleTitleField = value;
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
        
        public long Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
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
        
        public bool InvoicedFlag {
            get {
                return this.invoicedFlagField;
            }
            set {
                this.invoicedFlagField = value;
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
        
        public string ServiceControlTitle {
            get {
                return this.serviceControlTitleField;
            }
            set {
                this.serviceControlTitleField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class MessageAddressElement {
        
        private long idField;
        
        private AdmUser contactAdmUserField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class LanguageElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private long countryIdField;
        
        private string countryTitleField;
        
        private string titleInNativeLanguageField;
        
        private string cultureNameField;
        
        private int cultureIdentifierField;
        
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
        
        public long CountryId {
            get {
                return this.countryIdField;
            }
            set {
                this.countryIdField = value;
            }
        }
        
        public string CountryTitle {
            get {
                return this.countryTitleField;
            }
            set {
                this.countryTitleField = value;
            }
        }
        
        public string TitleInNativeLanguage {
            get {
                return this.titleInNativeLanguageField;
            }
            set {
                this.titleInNativeLanguageField = value;
            }
        }
        
        public string CultureName {
            get {
                return this.cultureNameField;
            }
            set {
                this.cultureNameField = value;
            }
        }
        
        public int CultureIdentifier {
            get {
                return this.cultureIdentifierField;
            }
            set {
                this.cultureIdentifierField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class ItemSupplierElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class ItemProducerElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class ItemMasterOutput {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class ItemMasterInputSelect {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class ItemMasterInput {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class TransportZoneElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private long renterIdField;
        
        private string renterNumberField;
        
        private string renterTitleField;
        
        private int sortOrderField;
        
        private bool isDefaultField;
        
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
        
        public long RenterId {
            get {
                return this.renterIdField;
            }
            set {
                this.renterIdField = value;
            }
        }
        
        public string RenterNumber {
            get {
                return this.renterNumberField;
            }
            set {
                this.renterNumberField = value;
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
        
        public int SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        public bool IsDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class ZipCodeElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private long countryIdField;
        
        private string countryTitleField;
        
        private string countryShortTitleTwoLetterField;
        
        private string countryShortTitleThreeLetterField;
        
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
        
        public long CountryId {
            get {
                return this.countryIdField;
            }
            set {
                this.countryIdField = value;
            }
        }
        
        public string CountryTitle {
            get {
                return this.countryTitleField;
            }
            set {
                this.countryTitleField = value;
            }
        }
        
        public string CountryShortTitleTwoLetter {
            get {
                return this.countryShortTitleTwoLetterField;
            }
            set {
                this.countryShortTitleTwoLetterField = value;
            }
        }
        
        public string CountryShortTitleThreeLetter {
            get {
                return this.countryShortTitleThreeLetterField;
            }
            set {
                this.countryShortTitleThreeLetterField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class TransportMatrixElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private long renterIdField;
        
        private string renterNumberField;
        
        private string renterTitleField;
        
        private long transportSupplierIdField;
        
        private string transportSupplierNumberField;
        
        private string transportSupplierTitleField;
        
        private long currencyIdField;
        
        private string currencyNumberField;
        
        private string currencyTitleField;
        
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
        
        public long RenterId {
            get {
                return this.renterIdField;
            }
            set {
                this.renterIdField = value;
            }
        }
        
        public string RenterNumber {
            get {
                return this.renterNumberField;
            }
            set {
                this.renterNumberField = value;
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
        
        public long TransportSupplierId {
            get {
                return this.transportSupplierIdField;
            }
            set {
                this.transportSupplierIdField = value;
            }
        }
        
        public string TransportSupplierNumber {
            get {
                return this.transportSupplierNumberField;
            }
            set {
                this.transportSupplierNumberField = value;
            }
        }
        
        public string TransportSupplierTitle {
            get {
                return this.transportSupplierTitleField;
            }
            set {
                this.transportSupplierTitleField = value;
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
        
        public string CurrencyNumber {
            get {
                return this.currencyNumberField;
            }
            set {
                this.currencyNumberField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class TransportCodeElement {
        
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
    public class CustomerElement {
        
        private long idField;
        
        private string noField;
        
        private string titField;
        
        private string phoField;
        
        private string contField;
        
        private string adr1Field;
        
        private bool bCreField;
        
        private bool bClField;
        
        private bool bBlField;
        
        private bool bHdField;
        
        private bool bDlField;
        
        private string exNoField;
        
        private bool bExpField;
        
        private decimal creField;
        
        private decimal balField;
        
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
        
        public string Pho {
            get {
                return this.phoField;
            }
            set {
                this.phoField = value;
            }
        }
        
        public string Cont {
            get {
                return this.contField;
            }
            set {
                this.contField = value;
            }
        }
        
        public string Adr1 {
            get {
                return this.adr1Field;
            }
            set {
                this.adr1Field = value;
            }
        }
        
        public bool bCre {
            get {
                return this.bCreField;
            }
            set {
                this.bCreField = value;
            }
        }
        
        public bool bCl {
            get {
                return this.bClField;
            }
            set {
                this.bClField = value;
            }
        }
        
        public bool bBl {
            get {
                return this.bBlField;
            }
            set {
                this.bBlField = value;
            }
        }
        
        public bool bHd {
            get {
                return this.bHdField;
            }
            set {
                this.bHdField = value;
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
        
        public string ExNo {
            get {
                return this.exNoField;
            }
            set {
                this.exNoField = value;
            }
        }
        
        public bool bExp {
            get {
                return this.bExpField;
            }
            set {
                this.bExpField = value;
            }
        }
        
        public decimal Cre {
            get {
                return this.creField;
            }
            set {
                this.creField = value;
            }
        }
        
        public decimal Bal {
            get {
                return this.balField;
            }
            set {
                this.balField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class TestResponse {
        
        private CustomerElement[] customerListField;
        
        private long timeSpanTicksField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CustomerElement[] CustomerList {
            get {
                return this.customerListField;
            }
            set {
                this.customerListField = value;
            }
        }
        
        public long TimeSpanTicks {
            get {
                return this.timeSpanTicksField;
            }
            set {
                this.timeSpanTicksField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class TaxCodeElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private decimal valueField;
        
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
        
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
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
    public class ConsistencyResultStruct {
        
        private string titleField;
        
        private string descriptionField;
        
        private EnumConsistencyErrorTypes typeField;
        
        private string typeStringField;
        
        private long timeStampField;
        
        private string timeStampStringField;
        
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
        
        public EnumConsistencyErrorTypes Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string TypeString {
            get {
                return this.typeStringField;
            }
            set {
                this.typeStringField = value;
            }
        }
        
        public long TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        
        public string TimeStampString {
            get {
                return this.timeStampStringField;
            }
            set {
                this.timeStampStringField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class ObjectCountStruct {
        
        private int rentersField;
        
        private int renterOrganisationsField;
        
        private int franchiseGiversField;
        
        private int itemHoldersField;
        
        private int itemSuppliersField;
        
        private int itemProducersField;
        
        private int serviceSuppliersField;
        
        private int transportSuppliersField;
        
        private int portalsField;
        
        private int contractFranchisesField;
        
        private int contractItemHoldersField;
        
        private int contractPartnersField;
        
        private int contractPortalsField;
        
        private int customersField;
        
        private int customerTypesField;
        
        private int customerGroupsField;
        
        private int customerEnsurancesField;
        
        private int customerActivitiesField;
        
        private int admUsersField;
        
        private int admUserProfilesField;
        
        private int addressesField;
        
        private int taxCodesField;
        
        private int paymentMethodsField;
        
        private int currenciesField;
        
        private int countriesField;
        
        private int languagesField;
        
        private int zipCodesField;
        
        private int franchiseGiverNonPaymentDaysField;
        
        private int ordersField;
        
        private int orderLinesField;
        
        private int invoicesField;
        
        private int invoiceLinesField;
        
        private int accountsField;
        
        private int accountElementsField;
        
        private int treeNodesField;
        
        private int itemGroupsField;
        
        private int itemRentsField;
        
        private int itemSalesField;
        
        private int itemObjectRentsField;
        
        private int itemObjectSalesField;
        
        private int itemAccessoriesField;
        
        private int itemPartsField;
        
        private int returnControlsField;
        
        private int itemClassificationsField;
        
        private int environmentalTaxesField;
        
        private int specificationSetsField;
        
        private int itemObjectFinanceAccountsField;
        
        private int serviceTypesField;
        
        private int serviceControlsField;
        
        private int serviceInstructionsField;
        
        private int serviceGroupsField;
        
        private int messageCasesField;
        
        private int messageTasksField;
        
        private int messageMailsField;
        
        private int dataIntegrationElementsField;
        
        private int logsField;
        
        public int Renters {
            get {
                return this.rentersField;
            }
            set {
                this.rentersField = value;
            }
        }
        
        public int RenterOrganisations {
            get {
                return this.renterOrganisationsField;
            }
            set {
                this.renterOrganisationsField = value;
            }
        }
        
        public int FranchiseGivers {
            get {
                return this.franchiseGiversField;
            }
            set {
                this.franchiseGiversField = value;
            }
        }
        
        public int ItemHolders {
            get {
                return this.itemHoldersField;
            }
            set {
                this.itemHoldersField = value;
            }
        }
        
        public int ItemSuppliers {
            get {
                return this.itemSuppliersField;
            }
            set {
                this.itemSuppliersField = value;
            }
        }
        
        public int ItemProducers {
            get {
                return this.itemProducersField;
            }
            set {
                this.itemProducersField = value;
            }
        }
        
        public int ServiceSuppliers {
            get {
                return this.serviceSuppliersField;
            }
            set {
                this.serviceSuppliersField = value;
            }
        }
        
        public int TransportSuppliers {
            get {
                return this.transportSuppliersField;
            }
            set {
                this.transportSuppliersField = value;
            }
        }
        
        public int Portals {
            get {
                return this.portalsField;
            }
            set {
                this.portalsField = value;
            }
        }
        
        public int ContractFranchises {
            get {
                return this.contractFranchisesField;
            }
            set {
                this.contractFranchisesField = value;
            }
        }
        
        public int ContractItemHolders {
            get {
                return this.contractItemHoldersField;
            }
            set {
                this.contractItemHoldersField = value;
            }
        }
        
        public int ContractPartners {
            get {
                return this.contractPartnersField;
            }
            set {
                this.contractPartnersField = value;
            }
        }
        
        public int ContractPortals {
            get {
                return this.contractPortalsField;
            }
            set {
                this.contractPortalsField = value;
            }
        }
        
        public int Customers {
            get {
                return this.customersField;
            }
            set {
                this.customersField = value;
            }
        }
        
        public int CustomerTypes {
            get {
                return this.customerTypesField;
            }
            set {
                this.customerTypesField = value;
            }
        }
        
        public int CustomerGroups {
            get {
                return this.customerGroupsField;
            }
            set {
                this.customerGroupsField = value;
            }
        }
        
        public int CustomerEnsurances {
            get {
                return this.customerEnsurancesField;
            }
            set {
                this.customerEnsurancesField = value;
            }
        }
        
        public int CustomerActivities {
            get {
                return this.customerActivitiesField;
            }
            set {
                this.customerActivitiesField = value;
            }
        }
        
        public int AdmUsers {
            get {
                return this.admUsersField;
            }
            set {
                this.admUsersField = value;
            }
        }
        
        public int AdmUserProfiles {
            get {
                return this.admUserProfilesField;
            }
            set {
                this.admUserProfilesField = value;
            }
        }
        
        public int Addresses {
            get {
                return this.addressesField;
            }
            set {
                this.addressesField = value;
            }
        }
        
        public int TaxCodes {
            get {
                return this.taxCodesField;
            }
            set {
                this.taxCodesField = value;
            }
        }
        
        public int PaymentMethods {
            get {
                return this.paymentMethodsField;
            }
            set {
                this.paymentMethodsField = value;
            }
        }
        
        public int Currencies {
            get {
                return this.currenciesField;
            }
            set {
                this.currenciesField = value;
            }
        }
        
        public int Countries {
            get {
                return this.countriesField;
            }
            set {
                this.countriesField = value;
            }
        }
        
        public int Languages {
            get {
                return this.languagesField;
            }
            set {
                this.languagesField = value;
            }
        }
        
        public int ZipCodes {
            get {
                return this.zipCodesField;
            }
            set {
                this.zipCodesField = value;
            }
        }
        
        public int FranchiseGiverNonPaymentDays {
            get {
                return this.franchiseGiverNonPaymentDaysField;
            }
            set {
                this.franchiseGiverNonPaymentDaysField = value;
            }
        }
        
        public int Orders {
            get {
                return this.ordersField;
            }
            set {
                this.ordersField = value;
            }
        }
        
        public int OrderLines {
            get {
                return this.orderLinesField;
            }
            set {
                this.orderLinesField = value;
            }
        }
        
        public int Invoices {
            get {
                return this.invoicesField;
            }
            set {
                this.invoicesField = value;
            }
        }
        
        public int InvoiceLines {
            get {
                return this.invoiceLinesField;
            }
            set {
                this.invoiceLinesField = value;
            }
        }
        
        public int Accounts {
            get {
                return this.accountsField;
            }
            set {
                this.accountsField = value;
            }
        }
        
        public int AccountElements {
            get {
                return this.accountElementsField;
            }
            set {
                this.accountElementsField = value;
            }
        }
        
        public int TreeNodes {
            get {
                return this.treeNodesField;
            }
            set {
                this.treeNodesField = value;
            }
        }
        
        public int ItemGroups {
            get {
                return this.itemGroupsField;
            }
            set {
                this.itemGroupsField = value;
            }
        }
        
        public int ItemRents {
            get {
                return this.itemRentsField;
            }
            set {
                this.itemRentsField = value;
            }
        }
        
        public int ItemSales {
            get {
                return this.itemSalesField;
            }
            set {
                this.itemSalesField = value;
            }
        }
        
        public int ItemObjectRents {
            get {
                return this.itemObjectRentsField;
            }
            set {
                this.itemObjectRentsField = value;
            }
        }
        
        public int ItemObjectSales {
            get {
                return this.itemObjectSalesField;
            }
            set {
                this.itemObjectSalesField = value;
            }
        }
        
        public int ItemAccessories {
            get {
                return this.itemAccessoriesField;
            }
            set {
                this.itemAccessoriesField = value;
            }
        }
        
        public int ItemParts {
            get {
                return this.itemPartsField;
            }
            set {
                this.itemPartsField = value;
            }
        }
        
        public int ReturnControls {
            get {
                return this.returnControlsField;
            }
            set {
                this.returnControlsField = value;
            }
        }
        
        public int ItemClassifications {
            get {
                return this.itemClassificationsField;
            }
            set {
                this.itemClassificationsField = value;
            }
        }
        
        public int EnvironmentalTaxes {
            get {
                return this.environmentalTaxesField;
            }
            set {
                this.environmentalTaxesField = value;
            }
        }
        
        public int SpecificationSets {
            get {
                return this.specificationSetsField;
            }
            set {
                this.specificationSetsField = value;
            }
        }
        
        public int ItemObjectFinanceAccounts {
            get {
                return this.itemObjectFinanceAccountsField;
            }
            set {
                this.itemObjectFinanceAccountsField = value;
            }
        }
        
        public int ServiceTypes {
            get {
                return this.serviceTypesField;
            }
            set {
                this.serviceTypesField = value;
            }
        }
        
        public int ServiceControls {
            get {
                return this.serviceControlsField;
            }
            set {
                this.serviceControlsField = value;
            }
        }
        
        public int ServiceInstructions {
            get {
                return this.serviceInstructionsField;
            }
            set {
                this.serviceInstructionsField = value;
            }
        }
        
        public int ServiceGroups {
            get {
                return this.serviceGroupsField;
            }
            set {
                this.serviceGroupsField = value;
            }
        }
        
        public int MessageCases {
            get {
                return this.messageCasesField;
            }
            set {
                this.messageCasesField = value;
            }
        }
        
        public int MessageTasks {
            get {
                return this.messageTasksField;
            }
            set {
                this.messageTasksField = value;
            }
        }
        
        public int MessageMails {
            get {
                return this.messageMailsField;
            }
            set {
                this.messageMailsField = value;
            }
        }
        
        public int DataIntegrationElements {
            get {
                return this.dataIntegrationElementsField;
            }
            set {
                this.dataIntegrationElementsField = value;
            }
        }
        
        public int Logs {
            get {
                return this.logsField;
            }
            set {
                this.logsField = value;
            }
        }
    }
}
