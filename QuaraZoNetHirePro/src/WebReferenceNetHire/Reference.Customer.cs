namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class Customer : BusinessPartner {
        
        private decimal creditMaxField;
        
        private long customerGroupIdField;
        
        private PaymentMethod paymentMethodField;
        
        private TaxCode taxCodeField;
        
        private bool ensuranceFlagField;
        
        private long ensuranceIdField;
        
        private decimal ensuranceValueField;
        
        private string ensuranceTitleField;
        
        private bool workingDaysFlagField;
        
        private bool periodInvoiceFlagField;
        
        private decimal depositValueField;
        
        private decimal depositPercentField;
        
        private decimal depositMinimumValueField;
        
        private decimal depositMaximumValueField;
        
        private bool depositValueFlagField;
        
        private string portalLogonField;
        
        private string portalPasswordField;
        
        private bool subscriptionFlagField;
        
        private string noteField;
        
        private long portalIdField;
        
        private decimal balanceField;
        
        private bool searchBlockedFlagField;
        
        private CustomerActivity[] customerActivitiesField;
        
        private bool creditMaxFlagField;
        
        private bool searchCreditMaxFlagField;
        
        private int associatedBusinessPartnerTypeField;
        
        private long associatedBusinessPartnerIdField;
        
        private string associatedBusinessPartnerTitleField;
        
        private AdmUser[] admUsersField;
        
        private SpecificationValueDefinition[] specificationValueDefinitionsField;
        
        private long overrideLanguageIdField;

        private bool invoiceInAdvanceFlagField;

        private decimal invoiceInAdvancePeriodField;

        private int invoiceInAdvancePeriodTypeField;

        private bool sendUserNotificationNotReturnedOnTimeFlagField;

        private CustomerDiscount customerDiscountField;

        private bool useDiscountCustomerFlagField;

        private bool useDiscountPeriodFlagField;

        private EnumCustomerDiscountRules customerDiscountRuleField;

        private bool requisitionNumberRequiredFlagField;

        private bool printInvoiceFlagField;

        private bool useEmailInvoiceField;

        private string emailInvoiceToField;

        /// <remarks/>
        public decimal CreditMax {
            get {
                return this.creditMaxField;
            }
            set {
                this.creditMaxField = value;
            }
        }
        
        /// <remarks/>
        public long CustomerGroupId {
            get {
                return this.customerGroupIdField;
            }
            set {
                this.customerGroupIdField = value;
            }
        }
        
        /// <remarks/>
        public PaymentMethod PaymentMethod {
            get {
                return this.paymentMethodField;
            }
            set {
                this.paymentMethodField = value;
            }
        }
        
        /// <remarks/>
        public TaxCode TaxCode {
            get {
                return this.taxCodeField;
            }
            set {
                this.taxCodeField = value;
            }
        }
        
        /// <remarks/>
        public bool EnsuranceFlag {
            get {
                return this.ensuranceFlagField;
            }
            set {
                this.ensuranceFlagField = value;
            }
        }
        
        /// <remarks/>
        public long EnsuranceId {
            get {
                return this.ensuranceIdField;
            }
            set {
                this.ensuranceIdField = value;
            }
        }
        
        /// <remarks/>
        public decimal EnsuranceValue {
            get {
                return this.ensuranceValueField;
            }
            set {
                this.ensuranceValueField = value;
            }
        }
        
        /// <remarks/>
        public string EnsuranceTitle {
            get {
                return this.ensuranceTitleField;
            }
            set {
                this.ensuranceTitleField = value;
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
        public bool PeriodInvoiceFlag {
            get {
                return this.periodInvoiceFlagField;
            }
            set {
                this.periodInvoiceFlagField = value;
            }
        }
        
        /// <remarks/>
        public decimal DepositValue {
            get {
                return this.depositValueField;
            }
            set {
                this.depositValueField = value;
            }
        }

        /// <remarks/>
        public decimal DepositPercent {
            get {
                return this.depositPercentField;
            }
            set {
                this.depositPercentField = value;
            }
        }
        
        /// <remarks/>
        public decimal DepositMinimumValue {
            get {
                return this.depositMinimumValueField;
            }
            set {
                this.depositMinimumValueField = value;
            }
        }
        
        /// <remarks/>
        public decimal DepositMaximumValue {
            get {
                return this.depositMaximumValueField;
            }
            set {
                this.depositMaximumValueField = value;
            }
        }
        
        /// <remarks/>
        public bool DepositValueFlag {
            get {
                return this.depositValueFlagField;
            }
            set {
                this.depositValueFlagField = value;
            }
        }
        
        /// <remarks/>
        public string PortalLogon {
            get {
                return this.portalLogonField;
            }
            set {
                this.portalLogonField = value;
            }
        }
        
        /// <remarks/>
        public string PortalPassword {
            get {
                return this.portalPasswordField;
            }
            set {
                this.portalPasswordField = value;
            }
        }
        
        /// <remarks/>
        public bool SubscriptionFlag {
            get {
                return this.subscriptionFlagField;
            }
            set {
                this.subscriptionFlagField = value;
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
        public long PortalId {
            get {
                return this.portalIdField;
            }
            set {
                this.portalIdField = value;
            }
        }
        
        /// <remarks/>
        public decimal Balance {
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
            }
        }
        
        /// <remarks/>
        public bool SearchBlockedFlag {
            get {
                return this.searchBlockedFlagField;
            }
            set {
                this.searchBlockedFlagField = value;
            }
        }
        
        /// <remarks/>
        public CustomerActivity[] CustomerActivities {
            get {
                return this.customerActivitiesField;
            }
            set {
                this.customerActivitiesField = value;
            }
        }
        
        /// <remarks/>
        public bool CreditMaxFlag {
            get {
                return this.creditMaxFlagField;
            }
            set {
                this.creditMaxFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool SearchCreditMaxFlag {
            get {
                return this.searchCreditMaxFlagField;
            }
            set {
                this.searchCreditMaxFlagField = value;
            }
        }

        /// <remarks/>
        public int AssociatedBusinessPartnerType {
            get {
                return this.associatedBusinessPartnerTypeField;
            }
            set {
                this.associatedBusinessPartnerTypeField = value;
            }
        }

        /// <remarks/>
        public long AssociatedBusinessPartnerId {
            get {
                return this.associatedBusinessPartnerIdField;
            }
            set {
                this.associatedBusinessPartnerIdField = value;
            }
        }

        /// <remarks/>
        public string AssociatedBusinessPartnerTitle {
            get {
                return this.associatedBusinessPartnerTitleField;
            }
            set {
                this.associatedBusinessPartnerTitleField = value;
            }
        }
        
        /// <remarks/>
        public AdmUser[] AdmUsers {
            get {
                return this.admUsersField;
            }
            set {
                this.admUsersField = value;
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
        public long OverrideLanguageId {
            get {
                return this.overrideLanguageIdField;
            }
            set {
                this.overrideLanguageIdField = value;
            }
        }
        
        /// <remarks/>
        public bool InvoiceInAdvanceFlag {
            get {
                return this.invoiceInAdvanceFlagField;
            }
            set {
                this.invoiceInAdvanceFlagField = value;
            }
        }
        
        /// <remarks/>
        public decimal InvoiceInAdvancePeriod {
            get {
                return this.invoiceInAdvancePeriodField;
            }
            set {
                this.invoiceInAdvancePeriodField = value;
            }
        }
        
        /// <remarks/>
        public int InvoiceInAdvancePeriodType {
            get {
                return this.invoiceInAdvancePeriodTypeField;
            }
            set {
                this.invoiceInAdvancePeriodTypeField = value;
            }
        }

        /// <remarks/>
        public bool SendUserNotificationNotReturnedOnTimeFlag {
            get {
                return this.sendUserNotificationNotReturnedOnTimeFlagField;
            }
            set {
                this.sendUserNotificationNotReturnedOnTimeFlagField = value;
            }
        }
        
        /// <remarks/>
        public CustomerDiscount CustomerDiscount {
            get {
                return this.customerDiscountField;
            }
            set {
                this.customerDiscountField = value;
            }
        }
        
        /// <remarks/>
        public bool UseDiscountCustomerFlag {
            get {
                return this.useDiscountCustomerFlagField;
            }
            set {
                this.useDiscountCustomerFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool UseDiscountPeriodFlag {
            get {
                return this.useDiscountPeriodFlagField;
            }
            set {
                this.useDiscountPeriodFlagField = value;
            }
        }
        
        /// <remarks/>
        public EnumCustomerDiscountRules CustomerDiscountRule {
            get {
                return this.customerDiscountRuleField;
            }
            set {
                this.customerDiscountRuleField = value;
            }
        }

        /// <remarks/>
        public bool RequisitionNumberRequiredFlag {
            get {
                return this.requisitionNumberRequiredFlagField;
            }
            set {
                this.requisitionNumberRequiredFlagField = value;
            }
        }

        /// <remarks/>
        public bool PrintInvoiceFlag {
            get {
                return this.printInvoiceFlagField;
            }
            set {
                this.printInvoiceFlagField = value;
            }
        }

        /// <remarks/>
        public bool UseEmailInvoice {
            get {
                return this.useEmailInvoiceField;
            }
            set {
                this.useEmailInvoiceField = value;
            }
        }

        /// <remarks/>
        public string EmailInvoiceTo {
            get {
                return this.emailInvoiceToField;
            }
            set {
                this.emailInvoiceToField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class PaymentMethod : BaseClass {
        
        private int methodField;
        
        private int daysField;
        
        private bool depositFlagField;
        
        private long overrideLanguageIdField;
        
        /// <remarks/>
        public int Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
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
        public bool DepositFlag {
            get {
                return this.depositFlagField;
            }
            set {
                this.depositFlagField = value;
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
    public class TaxCode : BaseClass {
        
        private decimal valueField;
        
        private long overrideLanguageIdField;
        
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
    public class CustomerActivity : BaseClass {
        
        private long customerIdField;
        
        private long periodStartTimeStampField;
        
        private long periodEndTimeStampField;
        
        private Address addressField;
        
        /// <remarks/>
        public long CustomerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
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
        public Address Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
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
    public class CustomerDiscount : BaseClass {
        
        private long customerIdField;
        
        private string customerNumberField;
        
        private string customerTitleField;
        
        private CustomerDiscountElementStruct[] customerDiscountElementsField;
        
        private int businessPartnerTypeField;
        
        private long businessPartnerIdField;
        
        private string currencyTitleField;
        
        private string currencyShortTitleField;
        
        /// <remarks/>
        public long CustomerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerNumber {
            get {
                return this.customerNumberField;
            }
            set {
                this.customerNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerTitle {
            get {
                return this.customerTitleField;
            }
            set {
                this.customerTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CustomerDiscountElementStruct[] CustomerDiscountElements {
            get {
                return this.customerDiscountElementsField;
            }
            set {
                this.customerDiscountElementsField = value;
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
        public long BusinessPartnerId {
            get {
                return this.businessPartnerIdField;
            }
            set {
                this.businessPartnerIdField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class CustomerDiscountElementStruct {
        
        private long idField;
        
        private long itemGroupIdField;
        
        private decimal discountPercentageField;
        
        private decimal discountAmountField;
        
        private decimal discountFixedAmountField;
        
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
        public long ItemGroupId {
            get {
                return this.itemGroupIdField;
            }
            set {
                this.itemGroupIdField = value;
            }
        }
        
        /// <remarks/>
        public decimal DiscountPercentage {
            get {
                return this.discountPercentageField;
            }
            set {
                this.discountPercentageField = value;
            }
        }
        
        /// <remarks/>
        public decimal DiscountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.discountAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal DiscountFixedAmount {
            get {
                return this.discountFixedAmountField;
            }
            set {
                this.discountFixedAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemSupplier : BusinessPartner {
        
        private long renterOrganisationIdField;
        
        private long renterIdField;
        
        /// <remarks/>
        public long RenterOrganisationId {
            get {
                return this.renterOrganisationIdField;
            }
            set {
                this.renterOrganisationIdField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemProducer : BusinessPartner {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemHolder : BusinessPartner {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class TransportSupplier : BusinessPartner {
        
        private long renterOrganisationIdField;

        private long renterIdField;

        private bool gotMatrixFlagField;

        private long transportMatrixRenterIdField;
        
        /// <remarks/>
        public long RenterOrganisationId {
            get {
                return this.renterOrganisationIdField;
            }
            set {
                this.renterOrganisationIdField = value;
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
        public bool GotMatrixFlag {
            get {
                return this.gotMatrixFlagField;
            }
            set {
                this.gotMatrixFlagField = value;
            }
        }
        
        /// <remarks/>
        public long TransportMatrixRenterId {
            get {
                return this.transportMatrixRenterIdField;
            }
            set {
                this.transportMatrixRenterIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractPortal))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractPartner))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractItemHolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractFranchise))]
    public abstract class Contract : BaseClass {
        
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
        
        /// <remarks/>
        public int Part1BusinessPartnerType {
            get {
                return this.part1BusinessPartnerTypeField;
            }
            set {
                this.part1BusinessPartnerTypeField = value;
            }
        }
        
        /// <remarks/>
        public long Part1Id {
            get {
                return this.part1IdField;
            }
            set {
                this.part1IdField = value;
            }
        }
        
        /// <remarks/>
        public string Part1Number {
            get {
                return this.part1NumberField;
            }
            set {
                this.part1NumberField = value;
            }
        }
        
        /// <remarks/>
        public string Part1Title {
            get {
                return this.part1TitleField;
            }
            set {
                this.part1TitleField = value;
            }
        }
        
        /// <remarks/>
        public int Part2BusinessPartnerType {
            get {
                return this.part2BusinessPartnerTypeField;
            }
            set {
                this.part2BusinessPartnerTypeField = value;
            }
        }
        
        /// <remarks/>
        public long Part2Id {
            get {
                return this.part2IdField;
            }
            set {
                this.part2IdField = value;
            }
        }
        
        /// <remarks/>
        public string Part2Number {
            get {
                return this.part2NumberField;
            }
            set {
                this.part2NumberField = value;
            }
        }
        
        /// <remarks/>
        public string Part2Title {
            get {
                return this.part2TitleField;
            }
            set {
                this.part2TitleField = value;
            }
        }
        
        /// <remarks/>
        public long StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        public long EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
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
    public class ContractPortal : Contract {
        
        private Royalty royaltyField;
        
        /// <remarks/>
        public Royalty Royalty {
            get {
                return this.royaltyField;
            }
            set {
                this.royaltyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ContractPartner : Contract {
        
        private bool allowPart2ViewItemsFlagField;
        
        private bool allowPart2MessagesField;
        
        private Royalty royaltyField;
        
        private bool allowPart2RentToCashCustomersFlagField;

        private bool allowPart2RentToAccountCustomersFlagField;

        private bool allowPart2ToAlterWorkingDaysFlagField;

        private bool allowPart2ToReplaceItemsFlagField;

        private bool allowPart2ToAddItemsFlagField;

        private bool allowPart2ToViewPriceFlagField;

        private bool allowPart2ToOverWritePriceFlagField;

        private string part2RequisitionNumberField;

        private bool partnerInvoiceEnsuranceFlagField;
        
        private long partnerInvoiceEnsuranceIdField;
        
        /// <remarks/>
        public bool AllowPart2ViewItemsFlag {
            get {
                return this.allowPart2ViewItemsFlagField;
            }
            set {
                this.allowPart2ViewItemsFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowPart2Messages {
            get {
                return this.allowPart2MessagesField;
            }
            set {
                this.allowPart2MessagesField = value;
            }
        }
        
        /// <remarks/>
        public Royalty Royalty {
            get {
                return this.royaltyField;
            }
            set {
                this.royaltyField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowPart2RentToCashCustomersFlag {
            get {
                return this.allowPart2RentToCashCustomersFlagField;
            }
            set {
                this.allowPart2RentToCashCustomersFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowPart2RentToAccountCustomersFlag {
            get {
                return this.allowPart2RentToAccountCustomersFlagField;
            }
            set {
                this.allowPart2RentToAccountCustomersFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowPart2ToAlterWorkingDaysFlag {
            get {
                return this.allowPart2ToAlterWorkingDaysFlagField;
            }
            set {
                this.allowPart2ToAlterWorkingDaysFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowPart2ToReplaceItemsFlag {
            get {
                return this.allowPart2ToReplaceItemsFlagField;
            }
            set {
                this.allowPart2ToReplaceItemsFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowPart2ToAddItemsFlag {
            get {
                return this.allowPart2ToAddItemsFlagField;
            }
            set {
                this.allowPart2ToAddItemsFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowPart2ToViewPriceFlag {
            get {
                return this.allowPart2ToViewPriceFlagField;
            }
            set {
                this.allowPart2ToViewPriceFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowPart2ToOverWritePriceFlag {
            get {
                return this.allowPart2ToOverWritePriceFlagField;
            }
            set {
                this.allowPart2ToOverWritePriceFlagField = value;
            }
        }
        
        /// <remarks/>
        public string Part2RequisitionNumber {
            get {
                return this.part2RequisitionNumberField;
            }
            set {
                this.part2RequisitionNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool PartnerInvoiceEnsuranceFlag {
            get {
                return this.partnerInvoiceEnsuranceFlagField;
            }
            set {
                this.partnerInvoiceEnsuranceFlagField = value;
            }
        }
        
        /// <remarks/>
        public long PartnerInvoiceEnsuranceId {
            get {
                return this.partnerInvoiceEnsuranceIdField;
            }
            set {
                this.partnerInvoiceEnsuranceIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ContractItemHolder : Contract {
        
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
        public long ItemId {
            get {
                return this.itemIdField;
            }
            set {
                this.itemIdField = value;
            }
        }
        
        /// <remarks/>
        public decimal ShareForPart1Percent {
            get {
                return this.shareForPart1PercentField;
            }
            set {
                this.shareForPart1PercentField = value;
            }
        }
        
        /// <remarks/>
        public decimal ShareForPart1Value {
            get {
                return this.shareForPart1ValueField;
            }
            set {
                this.shareForPart1ValueField = value;
            }
        }
        
        /// <remarks/>
        public bool ShareForPart1ValueFlag {
            get {
                return this.shareForPart1ValueFlagField;
            }
            set {
                this.shareForPart1ValueFlagField = value;
            }
        }
        
        /// <remarks/>
        public decimal ShareForService {
            get {
                return this.shareForServiceField;
            }
            set {
                this.shareForServiceField = value;
            }
        }
        
        /// <remarks/>
        public decimal MaxServiceAmount {
            get {
                return this.maxServiceAmountField;
            }
            set {
                this.maxServiceAmountField = value;
            }
        }
        
        /// <remarks/>
        public long ServicePaymentMethodId {
            get {
                return this.servicePaymentMethodIdField;
            }
            set {
                this.servicePaymentMethodIdField = value;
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
        public decimal PurchasePrice {
            get {
                return this.purchasePriceField;
            }
            set {
                this.purchasePriceField = value;
            }
        }
        
        /// <remarks/>
        public long SoldDate {
            get {
                return this.soldDateField;
            }
            set {
                this.soldDateField = value;
            }
        }
        
        /// <remarks/>
        public decimal SoldPrice {
            get {
                return this.soldPriceField;
            }
            set {
                this.soldPriceField = value;
            }
        }
        
        /// <remarks/>
        public decimal PriceNew {
            get {
                return this.priceNewField;
            }
            set {
                this.priceNewField = value;
            }
        }
        
        /// <remarks/>
        public int DepreciationMonths {
            get {
                return this.depreciationMonthsField;
            }
            set {
                this.depreciationMonthsField = value;
            }
        }
        
        /// <remarks/>
        public bool GenerateContractItemHolderElementNumber {
            get {
                return this.generateContractItemHolderElementNumberField;
            }
            set {
                this.generateContractItemHolderElementNumberField = value;
            }
        }
    }
}
