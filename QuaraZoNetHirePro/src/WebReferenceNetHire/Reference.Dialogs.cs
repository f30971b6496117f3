namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class CustomerType : BaseClass {
        
        private long renterOrganisationIdField;
        
        private PaymentMethod paymentMethodField;
        
        private long taxCodeIdField;
        
        private long customerEnsuranceIdField;
        
        private bool workingDaysFlagField;
        
        private bool periodInvoiceFlagField;
        
        private long overrideLanguageIdField;
        
        private long renterIdField;
        
        private bool requisitionNumberRequiredFlagField;
        
        private bool useDiscountCustomerFlagField;
        
        private bool useDiscountPeriodFlagField;
        
        private EnumCustomerDiscountRules customerDiscountRuleField;
        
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
        public PaymentMethod PaymentMethod {
            get {
                return this.paymentMethodField;
            }
            set {
                this.paymentMethodField = value;
            }
        }
        
        /// <remarks/>
        public long TaxCodeId {
            get {
                return this.taxCodeIdField;
            }
            set {
                this.taxCodeIdField = value;
            }
        }
        
        /// <remarks/>
        public long CustomerEnsuranceId {
            get {
                return this.customerEnsuranceIdField;
            }
            set {
                this.customerEnsuranceIdField = value;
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
        public long OverrideLanguageId {
            get {
                return this.overrideLanguageIdField;
            }
            set {
                this.overrideLanguageIdField = value;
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
        public bool RequisitionNumberRequiredFlag {
            get {
                return this.requisitionNumberRequiredFlagField;
            }
            set {
                this.requisitionNumberRequiredFlagField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class DialogCustomer : BaseClass {
        
        private Customer customerField;
        
        private CustomerEnsuranceElement[] ensurancesField;
        
        private PaymentMethod[] paymentMethodsField;
        
        private Country[] countriesField;
        
        private TaxCode[] taxCodesField;
        
        private CustomerGroupElement[] customerGroupsField;
        
        private AttachmentElement[] attachmentsField;
        
        private bool centralCustomerRegisterFlagField;
        
        private bool allowRenterToCreateCustomerFlagField;
        
        private bool allowRenterToModifyCustomerFlagField;
        
        private bool allowRenterToModifyCustomerNoteFlagField;
        
        /// <remarks/>
        public Customer Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CustomerEnsuranceElement[] Ensurances {
            get {
                return this.ensurancesField;
            }
            set {
                this.ensurancesField = value;
            }
        }
        
        /// <remarks/>
        public PaymentMethod[] PaymentMethods {
            get {
                return this.paymentMethodsField;
            }
            set {
                this.paymentMethodsField = value;
            }
        }
        
        /// <remarks/>
        public Country[] Countries {
            get {
                return this.countriesField;
            }
            set {
                this.countriesField = value;
            }
        }
        
        /// <remarks/>
        public TaxCode[] TaxCodes {
            get {
                return this.taxCodesField;
            }
            set {
                this.taxCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CustomerGroupElement[] CustomerGroups {
            get {
                return this.customerGroupsField;
            }
            set {
                this.customerGroupsField = value;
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
        public bool CentralCustomerRegisterFlag {
            get {
                return this.centralCustomerRegisterFlagField;
            }
            set {
                this.centralCustomerRegisterFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowRenterToCreateCustomerFlag {
            get {
                return this.allowRenterToCreateCustomerFlagField;
            }
            set {
                this.allowRenterToCreateCustomerFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowRenterToModifyCustomerFlag {
            get {
                return this.allowRenterToModifyCustomerFlagField;
            }
            set {
                this.allowRenterToModifyCustomerFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowRenterToModifyCustomerNoteFlag {
            get {
                return this.allowRenterToModifyCustomerNoteFlagField;
            }
            set {
                this.allowRenterToModifyCustomerNoteFlagField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class CustomerEnsuranceElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private decimal valueField;
        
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
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class CustomerGroupElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private int numberOfCustomersField;
        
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
        public int NumberOfCustomers {
            get {
                return this.numberOfCustomersField;
            }
            set {
                this.numberOfCustomersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class DialogRenterOrganisation : BaseClass {
        
        private RenterOrganisation renterOrganisationField;
        
        private Country[] countriesField;
        
        private Currency currencyField;
        
        private AttachmentElement[] attachmentsField;
        
        private RenterElement[] listOfRentersField;
        
        /// <remarks/>
        public RenterOrganisation RenterOrganisation {
            get {
                return this.renterOrganisationField;
            }
            set {
                this.renterOrganisationField = value;
            }
        }
        
        /// <remarks/>
        public Country[] Countries {
            get {
                return this.countriesField;
            }
            set {
                this.countriesField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RenterElement[] ListOfRenters {
            get {
                return this.listOfRentersField;
            }
            set {
                this.listOfRentersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class RenterElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private long renterOrganisationIdField;
        
        private bool periodInvoiceFlagField;
        
        private string address1Field;
        
        private string zipCodeNumberField;
        
        private string zipCodeTitleField;
        
        private string phoneField;
        
        private bool deletedFlagField;
        
        private bool hiddenFlagField;
        
        private bool invoiceFlagField;
        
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
        public long RenterOrganisationId {
            get {
                return this.renterOrganisationIdField;
            }
            set {
                this.renterOrganisationIdField = value;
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
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        /// <remarks/>
        public string ZipCodeNumber {
            get {
                return this.zipCodeNumberField;
            }
            set {
                this.zipCodeNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ZipCodeTitle {
            get {
                return this.zipCodeTitleField;
            }
            set {
                this.zipCodeTitleField = value;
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
        public bool DeletedFlag {
            get {
                return this.deletedFlagField;
            }
            set {
                this.deletedFlagField = value;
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
        public bool InvoiceFlag {
            get {
                return this.invoiceFlagField;
            }
            set {
                this.invoiceFlagField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class DialogRenter : BaseClass {
        
        private Renter renterField;
        
        private Country[] countriesField;
        
        private Currency currencyField;
        
        private AttachmentElement[] attachmentsField;
        
        private ItemHolderElement[] itemHoldersField;
        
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
        public Country[] Countries {
            get {
                return this.countriesField;
            }
            set {
                this.countriesField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ItemHolderElement[] ItemHolders {
            get {
                return this.itemHoldersField;
            }
            set {
                this.itemHoldersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemHolderElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class DialogOrder : BaseClass {
        
        private Order orderField;
        
        private Customer customerField;
        
        private Renter renterField;
        
        private long countryIdField;
        
        private string countryTitleField;
        
        private long zipCodeIdField;
        
        private string zipCodeNumberField;
        
        private string zipCodeTitleField;
        
        private long currencyIdField;
        
        private string currencyTitleField;
        
        private decimal transportAwayDefaultPriceField;
        
        private decimal transportHomeDefaultPriceField;
        
        private long franchiseGiverIdField;
        
        private string franchiseGiverTitleField;
        
        private decimal generalItemRentEnvironmentalTaxValueField;
        
        private decimal generalItemSaleEnvironmentalTaxValueField;
        
        private FranchiseGiverNonPaymentDay[] franchiseGiverNonPaymentDaysField;
        
        private bool franchiseGiverCalculateEnsuranceFromOrderLinePriceField;
        
        private bool franchiseGiverAllowSettingEnsuranceValueActualField;
        
        private TransportSupplierElement[] transportSuppliersField;
        
        private Country[] countriesField;
        
        private AttachmentElement[] attachmentsField;
        
        private bool serviceFlagField;
        
        /// <remarks/>
        public Order Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        /// <remarks/>
        public Customer Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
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
        
        /// <remarks/>
        public long ZipCodeId {
            get {
                return this.zipCodeIdField;
            }
            set {
                this.zipCodeIdField = value;
            }
        }
        
        /// <remarks/>
        public string ZipCodeNumber {
            get {
                return this.zipCodeNumberField;
            }
            set {
                this.zipCodeNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ZipCodeTitle {
            get {
                return this.zipCodeTitleField;
            }
            set {
                this.zipCodeTitleField = value;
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
        public decimal TransportAwayDefaultPrice {
            get {
                return this.transportAwayDefaultPriceField;
            }
            set {
                this.transportAwayDefaultPriceField = value;
            }
        }
        
        /// <remarks/>
        public decimal TransportHomeDefaultPrice {
            get {
                return this.transportHomeDefaultPriceField;
            }
            set {
                this.transportHomeDefaultPriceField = value;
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
        public string FranchiseGiverTitle {
            get {
                return this.franchiseGiverTitleField;
            }
            set {
                this.franchiseGiverTitleField = value;
            }
        }
        
        /// <remarks/>
        public decimal GeneralItemRentEnvironmentalTaxValue {
            get {
                return this.generalItemRentEnvironmentalTaxValueField;
            }
            set {
                this.generalItemRentEnvironmentalTaxValueField = value;
            }
        }
        
        /// <remarks/>
        public decimal GeneralItemSaleEnvironmentalTaxValue {
            get {
                return this.generalItemSaleEnvironmentalTaxValueField;
            }
            set {
                this.generalItemSaleEnvironmentalTaxValueField = value;
            }
        }
        
        /// <remarks/>
        public FranchiseGiverNonPaymentDay[] FranchiseGiverNonPaymentDays {
            get {
                return this.franchiseGiverNonPaymentDaysField;
            }
            set {
                this.franchiseGiverNonPaymentDaysField = value;
            }
        }
        
        /// <remarks/>
        public bool FranchiseGiverCalculateEnsuranceFromOrderLinePrice {
            get {
                return this.franchiseGiverCalculateEnsuranceFromOrderLinePriceField;
            }
            set {
                this.franchiseGiverCalculateEnsuranceFromOrderLinePriceField = value;
            }
        }
        
        /// <remarks/>
        public bool FranchiseGiverAllowSettingEnsuranceValueActual {
            get {
                return this.franchiseGiverAllowSettingEnsuranceValueActualField;
            }
            set {
                this.franchiseGiverAllowSettingEnsuranceValueActualField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TransportSupplierElement[] TransportSuppliers {
            get {
                return this.transportSuppliersField;
            }
            set {
                this.transportSuppliersField = value;
            }
        }
        
        /// <remarks/>
        public Country[] Countries {
            get {
                return this.countriesField;
            }
            set {
                this.countriesField = value;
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
        public bool ServiceFlag {
            get {
                return this.serviceFlagField;
            }
            set {
                this.serviceFlagField = value;
            }
        }
    }
}
