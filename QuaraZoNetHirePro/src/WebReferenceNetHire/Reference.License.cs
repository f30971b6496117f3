namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ContractFranchise : Contract {
        private decimal customerDepositValueField;
        private decimal customerDepositPercentField;
        private decimal customerDepositMiminumValueField;
        private decimal customerDepositMaximumValueField;
        private bool customerDepositValueFlagField;
        private Royalty royaltyField;
        private string footerTextField;
        private long serviceSupplierIdField;
        private string serviceSupplierNumberField;
        private string serviceSupplierTitleField;
        private bool serviceInternalFlagField;
        private License licenseField;
        private bool generateContractFranchiseElementNumberField;
        public decimal CustomerDepositValue {
            get {
                return this.customerDepositValueField;
            }
            set {
                this.customerDepositValueField = value;
            }
        }
        public decimal CustomerDepositPercent {
            get {
                return this.customerDepositPercentField;
            }
            set {
                this.customerDepositPercentField = value;
            }
        }
        public decimal CustomerDepositMiminumValue {
            get {
                return this.customerDepositMiminumValueField;
            }
            set {
                this.customerDepositMiminumValueField = value;
            }
        }
        public decimal CustomerDepositMaximumValue {
            get {
                return this.customerDepositMaximumValueField;
            }
            set {
                this.customerDepositMaximumValueField = value;
            }
        }
        public bool CustomerDepositValueFlag {
            get {
                return this.customerDepositValueFlagField;
            }
            set {
                this.customerDepositValueFlagField = value;
            }
        }
        public Royalty Royalty {
            get {
                return this.royaltyField;
            }
            set {
                this.royaltyField = value;
            }
        }
        public string FooterText {
            get {
                return this.footerTextField;
            }
            set {
                this.footerTextField = value;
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
        public bool ServiceInternalFlag {
            get {
                return this.serviceInternalFlagField;
            }
            set {
                this.serviceInternalFlagField = value;
            }
        }
        public License License {
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
            }
        }
        public bool GenerateContractFranchiseElementNumber {
            get {
                return this.generateContractFranchiseElementNumberField;
            }
            set {
                this.generateContractFranchiseElementNumberField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class License : BaseClass {
        private long businessPartnerIdField;
        private string businessPartnerNumberField;
        private EnumBusinessPartnerTypes businessPartnerTypeField;
        private bool serviceFlagField;
        private long serviceCreatedField;
        private long serviceLastModifiedField;
        private bool transportFlagField;
        private long transportCreatedField;
        private long transportLastModifiedField;
        private bool invoiceFlagField;
        private long invoiceCreatedField;
        private long invoiceLastModifiedField;
        private bool bookingFlagField;
        private long bookingCreatedField;
        private long bookingLastModifiedField;
        private bool fullBookingFlagField;
        private long fullBookingCreatedField;
        private long fullBookingLastModifiedField;
        private bool quotationFlagField;
        private long quotationCreatedField;
        private long quotationLastModifiedField;
        private bool priceReductionFlagField;
        private long priceReductionCreatedField;
        private long priceReductionLastModifiedField;
        private bool statisticsFlagField;
        private long statisticsCreatedField;
        private long statisticsLastModifiedField;
        private bool rFIDFlagField;
        private long rFIDCreatedField;
        private long rFIDLastModifiedField;
        private bool messageFlagField;
        private long messageCreatedField;
        private long messageLastModifiedField;
        private bool messageMailFlagField;
        private long messageMailCreatedField;
        private long messageMailLastModifiedField;
        private bool messageSMSFlagField;
        private long messageSMSCreatedField;
        private long messageSMSLastModifiedField;
        private bool itemMasterFlagField;
        private long itemMasterCreatedField;
        private long itemMasterLastModifiedField;
        private bool contractPartnerFlagField;
        private long contractPartnerCreatedField;
        private long contractPartnerLastModifiedField;
        private bool integrationFlagField;
        private long integrationCreatedField;
        private long integrationLastModifiedField;
        private bool integrationCustomerFlagField;
        private long integrationCustomerCreatedField;
        private long integrationCustomerLastModifiedField;
        private bool integrationInvoiceFlagField;
        private long integrationInvoiceCreatedField;
        private long integrationInvoiceLastModifiedField;
        private bool integrationTransportOrderFlagField;
        private long integrationTransportOrderCreatedField;
        private long integrationTransportOrderLastModifiedField;
        private bool integrationOrderFlagField;
        private long integrationOrderCreatedField;
        private long integrationOrderLastModifiedField;
        private bool integrationCustomerActivitiesFlagField;
        private long integrationCustomerActivitiesCreatedField;
        private long integrationCustomerActivitiesLastModifiedField;
        private bool integrationItemObjectFlagField;
        private long integrationItemObjectCreatedField;
        private long integrationItemObjectLastModifiedField;
        private bool integrationFinanceAccountFlagField;
        private long integrationFinanceAccountCreatedField;
        private long integrationFinanceAccountLastModifiedField;
        private bool uIModuleFlagField;
        private long uIModuleCreatedField;
        private long uIModuleLastModifiedField;
        private bool uIModuleNetHireProFlagField;
        private long uIModuleNetHireProCreatedField;
        private long uIModuleNetHireProLastModifiedField;
        private bool uIModuleNetHireShopFlagField;
        private long uIModuleNetHireShopCreatedField;
        private long uIModuleNetHireShopLastModifiedField;
        private bool uIModulePDAFlagField;
        private long uIModulePDACreatedField;
        private long uIModulePDALastModifiedField;
        private bool maxNumberFlagField;
        private long maxNumberCreatedField;
        private long maxNumberLastModifiedField;
        private bool maxNumberOfAdmUsersAllowedFlagField;
        private int maxNumberOfAdmUsersAllowedField;
        private long maxNumberOfAdmUsersAllowedCreatedField;
        private long maxNumberOfAdmUsersAllowedLastModifiedField;
        private bool maxNumberOfItemObjectsRentAllowedFlagField;
        private int maxNumberOfItemObjectsRentAllowedField;
        private long maxNumberOfItemObjectsRentAllowedCreatedField;
        private long maxNumberOfItemObjectsRentAllowedLastModifiedField;
        private bool maxNumberOfItemObjectsSaleAllowedFlagField;
        private int maxNumberOfItemObjectsSaleAllowedField;
        private long maxNumberOfItemObjectsSaleAllowedCreatedField;
        private long maxNumberOfItemObjectsSaleAllowedLastModifiedField;
        private bool maxNumberOfCustomersAllowedFlagField;
        private int maxNumberOfCustomersAllowedField;
        private long maxNumberOfCustomersAllowedCreatedField;
        private long maxNumberOfCustomersAllowedLastModifiedField;
        private bool maxNumberOfActiveOrdersAllowedFlagField;
        private int maxNumberOfActiveOrdersAllowedField;
        private long maxNumberOfActiveOrdersAllowedCreatedField;
        private long maxNumberOfActiveOrdersAllowedLastModifiedField;
        private EnumBasicSystemTypes basicSystemTypeField;
        private long basicSystemTypeCreatedField;
        private long basicSystemTypeLastModifiedField;
        public long BusinessPartnerId {
            get {
                return this.businessPartnerIdField;
            }
            set {
                this.businessPartnerIdField = value;
            }
        }
        public string BusinessPartnerNumber {
            get {
                return this.businessPartnerNumberField;
            }
            set {
                this.businessPartnerNumberField = value;
            }
        }
        public EnumBusinessPartnerTypes BusinessPartnerType {
            get {
                return this.businessPartnerTypeField;
            }
            set {
                this.businessPartnerTypeField = value;
            }
        }
        public bool ServiceFlag {
            get {
                return this.serviceFlagField;
            }
            set {
                this.serviceFlagField = value;
            }
        }
        public long ServiceCreated {
            get {
                return this.serviceCreatedField;
            }
            set {
                this.serviceCreatedField = value;
            }
        }
        public long ServiceLastModified {
            get {
                return this.serviceLastModifiedField;
            }
            set {
                this.serviceLastModifiedField = value;
            }
        }
        public bool TransportFlag {
            get {
                return this.transportFlagField;
            }
            set {
                this.transportFlagField = value;
            }
        }
        public long TransportCreated {
            get {
                return this.transportCreatedField;
            }
            set {
                this.transportCreatedField = value;
            }
        }
        public long TransportLastModified {
            get {
                return this.transportLastModifiedField;
            }
            set {
                this.transportLastModifiedField = value;
            }
        }
        public bool InvoiceFlag {
            get {
                return this.invoiceFlagField;
            }
            set {
                this.invoiceFlagField = value;
            }
        }
        public long InvoiceCreated {
            get {
                return this.invoiceCreatedField;
            }
            set {
                this.invoiceCreatedField = value;
            }
        }
        public long InvoiceLastModified {
            get {
                return this.invoiceLastModifiedField;
            }
            set {
                this.invoiceLastModifiedField = value;
            }
        }
        public bool BookingFlag {
            get {
                return this.bookingFlagField;
            }
            set {
                this.bookingFlagField = value;
            }
        }
        public long BookingCreated {
            get {
                return this.bookingCreatedField;
            }
            set {
                this.bookingCreatedField = value;
            }
        }
        public long BookingLastModified {
            get {
                return this.bookingLastModifiedField;
            }
            set {
                this.bookingLastModifiedField = value;
            }
        }
        public bool FullBookingFlag {
            get {
                return this.fullBookingFlagField;
            }
            set {
                this.fullBookingFlagField = value;
            }
        }
        public long FullBookingCreated {
            get {
                return this.fullBookingCreatedField;
            }
            set {
                this.fullBookingCreatedField = value;
            }
        }
        public long FullBookingLastModified {
            get {
                return this.fullBookingLastModifiedField;
            }
            set {
                this.fullBookingLastModifiedField = value;
            }
        }
        public bool QuotationFlag {
            get {
                return this.quotationFlagField;
            }
            set {
                this.quotationFlagField = value;
            }
        }
        public long QuotationCreated {
            get {
                return this.quotationCreatedField;
            }
            set {
                this.quotationCreatedField = value;
            }
        }
        public long QuotationLastModified {
            get {
                return this.quotationLastModifiedField;
            }
            set {
                this.quotationLastModifiedField = value;
            }
        }
        public bool PriceReductionFlag {
            get {
                return this.priceReductionFlagField;
            }
            set {
                this.priceReductionFlagField = value;
            }
        }
        public long PriceReductionCreated {
            get {
                return this.priceReductionCreatedField;
            }
            set {
                this.priceReductionCreatedField = value;
            }
        }
        public long PriceReductionLastModified {
            get {
                return this.priceReductionLastModifiedField;
            }
            set {
                this.priceReductionLastModifiedField = value;
            }
        }
        public bool StatisticsFlag {
            get {
                return this.statisticsFlagField;
            }
            set {
                this.statisticsFlagField = value;
            }
        }
        public long StatisticsCreated {
            get {
                return this.statisticsCreatedField;
            }
            set {
                this.statisticsCreatedField = value;
            }
        }
        public long StatisticsLastModified {
            get {
                return this.statisticsLastModifiedField;
            }
            set {
                this.statisticsLastModifiedField = value;
            }
        }
        public bool RFIDFlag {
            get {
                return this.rFIDFlagField;
            }
            set {
                this.rFIDFlagField = value;
            }
        }
        public long RFIDCreated {
            get {
                return this.rFIDCreatedField;
            }
            set {
                this.rFIDCreatedField = value;
            }
        }
        public long RFIDLastModified {
            get {
                return this.rFIDLastModifiedField;
            }
            set {
                this.rFIDLastModifiedField = value;
            }
        }
        public bool MessageFlag {
            get {
                return this.messageFlagField;
            }
            set {
                this.messageFlagField = value;
            }
        }
        public long MessageCreated {
            get {
                return this.messageCreatedField;
            }
            set {
                this.messageCreatedField = value;
            }
        }
        public long MessageLastModified {
            get {
                return this.messageLastModifiedField;
            }
            set {
                this.messageLastModifiedField = value;
            }
        }
        public bool MessageMailFlag {
            get {
                return this.messageMailFlagField;
            }
            set {
                this.messageMailFlagField = value;
            }
        }
        public long MessageMailCreated {
            get {
                return this.messageMailCreatedField;
            }
            set {
                this.messageMailCreatedField = value;
            }
        }
        public long MessageMailLastModified {
            get {
                return this.messageMailLastModifiedField;
            }
            set {
                this.messageMailLastModifiedField = value;
            }
        }
        public bool MessageSMSFlag {
            get {
                return this.messageSMSFlagField;
            }
            set {
                this.messageSMSFlagField = value;
            }
        }
        public long MessageSMSCreated {
            get {
                return this.messageSMSCreatedField;
            }
            set {
                this.messageSMSCreatedField = value;
            }
        }
        public long MessageSMSLastModified {
            get {
                return this.messageSMSLastModifiedField;
            }
            set {
                this.messageSMSLastModifiedField = value;
            }
        }
        public bool ItemMasterFlag {
            get {
                return this.itemMasterFlagField;
            }
            set {
                this.itemMasterFlagField = value;
            }
        }
        public long ItemMasterCreated {
            get {
                return this.itemMasterCreatedField;
            }
            set {
                this.itemMasterCreatedField = value;
            }
        }
        public long ItemMasterLastModified {
            get {
                return this.itemMasterLastModifiedField;
            }
            set {
                this.itemMasterLastModifiedField = value;
            }
        }
        public bool ContractPartnerFlag {
            get {
                return this.contractPartnerFlagField;
            }
            set {
                this.contractPartnerFlagField = value;
            }
        }
        public long ContractPartnerCreated {
            get {
                return this.contractPartnerCreatedField;
            }
            set {
                this.contractPartnerCreatedField = value;
            }
        }
        public long ContractPartnerLastModified {
            get {
                return this.contractPartnerLastModifiedField;
            }
            set {
                this.contractPartnerLastModifiedField = value;
            }
        }
        public bool IntegrationFlag {
            get {
                return this.integrationFlagField;
            }
            set {
                this.integrationFlagField = value;
            }
        }
        public long IntegrationCreated {
            get {
                return this.integrationCreatedField;
            }
            set {
                this.integrationCreatedField = value;
            }
        }
        public long IntegrationLastModified {
            get {
                return this.integrationLastModifiedField;
            }
            set {
                this.integrationLastModifiedField = value;
            }
        }
        public bool IntegrationCustomerFlag {
            get {
                return this.integrationCustomerFlagField;
            }
            set {
                this.integrationCustomerFlagField = value;
            }
        }
        public long IntegrationCustomerCreated {
            get {
                return this.integrationCustomerCreatedField;
            }
            set {
                this.integrationCustomerCreatedField = value;
            }
        }
        public long IntegrationCustomerLastModified {
            get {
                return this.integrationCustomerLastModifiedField;
            }
            set {
                this.integrationCustomerLastModifiedField = value;
            }
        }
        public bool IntegrationInvoiceFlag {
            get {
                return this.integrationInvoiceFlagField;
            }
            set {
                this.integrationInvoiceFlagField = value;
            }
        }
        public long IntegrationInvoiceCreated {
            get {
                return this.integrationInvoiceCreatedField;
            }
            set {
                this.integrationInvoiceCreatedField = value;
            }
        }
        public long IntegrationInvoiceLastModified {
            get {
                return this.integrationInvoiceLastModifiedField;
            }
            set {
                this.integrationInvoiceLastModifiedField = value;
            }
        }
        public bool IntegrationTransportOrderFlag {
            get {
                return this.integrationTransportOrderFlagField;
            }
            set {
                this.integrationTransportOrderFlagField = value;
            }
        }
        public long IntegrationTransportOrderCreated {
            get {
                return this.integrationTransportOrderCreatedField;
            }
            set {
                this.integrationTransportOrderCreatedField = value;
            }
        }
        public long IntegrationTransportOrderLastModified {
            get {
                return this.integrationTransportOrderLastModifiedField;
            }
            set {
                this.integrationTransportOrderLastModifiedField = value;
            }
        }
        public bool IntegrationOrderFlag {
            get {
                return this.integrationOrderFlagField;
            }
            set {
                this.integrationOrderFlagField = value;
            }
        }
        public long IntegrationOrderCreated {
            get {
                return this.integrationOrderCreatedField;
            }
            set {
                this.integrationOrderCreatedField = value;
            }
        }
        public long IntegrationOrderLastModified {
            get {
                return this.integrationOrderLastModifiedField;
            }
            set {
                this.integrationOrderLastModifiedField = value;
            }
        }
        public bool IntegrationCustomerActivitiesFlag {
            get {
                return this.integrationCustomerActivitiesFlagField;
            }
            set {
                this.integrationCustomerActivitiesFlagField = value;
            }
        }
        public long IntegrationCustomerActivitiesCreated {
            get {
                return this.integrationCustomerActivitiesCreatedField;
            }
            set {
                this.integrationCustomerActivitiesCreatedField = value;
            }
        }
        public long IntegrationCustomerActivitiesLastModified {
            get {
                return this.integrationCustomerActivitiesLastModifiedField;
            }
            set {
                this.integrationCustomerActivitiesLastModifiedField = value;
            }
        }
        public bool IntegrationItemObjectFlag {
            get {
                return this.integrationItemObjectFlagField;
            }
            set {
                this.integrationItemObjectFlagField = value;
            }
        }
        public long IntegrationItemObjectCreated {
            get {
                return this.integrationItemObjectCreatedField;
            }
            set {
                this.integrationItemObjectCreatedField = value;
            }
        }
        public long IntegrationItemObjectLastModified {
            get {
                return this.integrationItemObjectLastModifiedField;
            }
            set {
                this.integrationItemObjectLastModifiedField = value;
            }
        }
        public bool IntegrationFinanceAccountFlag {
            get {
                return this.integrationFinanceAccountFlagField;
            }
            set {
                this.integrationFinanceAccountFlagField = value;
            }
        }
        public long IntegrationFinanceAccountCreated {
            get {
                return this.integrationFinanceAccountCreatedField;
            }
            set {
                this.integrationFinanceAccountCreatedField = value;
            }
        }
        public long IntegrationFinanceAccountLastModified {
            get {
                return this.integrationFinanceAccountLastModifiedField;
            }
            set {
                this.integrationFinanceAccountLastModifiedField = value;
            }
        }
        public bool UIModuleFlag {
            get {
                return this.uIModuleFlagField;
            }
            set {
                this.uIModuleFlagField = value;
            }
        }
        public long UIModuleCreated {
            get {
                return this.uIModuleCreatedField;
            }
            set {
                this.uIModuleCreatedField = value;
            }
        }
        public long UIModuleLastModified {
            get {
                return this.uIModuleLastModifiedField;
            }
            set {
                this.uIModuleLastModifiedField = value;
            }
        }
        public bool UIModuleNetHireProFlag {
            get {
                return this.uIModuleNetHireProFlagField;
            }
            set {
                this.uIModuleNetHireProFlagField = value;
            }
        }
        public long UIModuleNetHireProCreated {
            get {
                return this.uIModuleNetHireProCreatedField;
            }
            set {
                this.uIModuleNetHireProCreatedField = value;
            }
        }
        public long UIModuleNetHireProLastModified {
            get {
                return this.uIModuleNetHireProLastModifiedField;
            }
            set {
                this.uIModuleNetHireProLastModifiedField = value;
            }
        }
        public bool UIModuleNetHireShopFlag {
            get {
                return this.uIModuleNetHireShopFlagField;
            }
            set {
                this.uIModuleNetHireShopFlagField = value;
            }
        }
        public long UIModuleNetHireShopCreated {
            get {
                return this.uIModuleNetHireShopCreatedField;
            }
            set {
                this.uIModuleNetHireShopCreatedField = value;
            }
        }
        public long UIModuleNetHireShopLastModified {
            get {
                return this.uIModuleNetHireShopLastModifiedField;
            }
            set {
                this.uIModuleNetHireShopLastModifiedField = value;
            }
        }
        public bool UIModulePDAFlag {
            get {
                return this.uIModulePDAFlagField;
            }
            set {
                this.uIModulePDAFlagField = value;
            }
        }
        public long UIModulePDACreated {
            get {
                return this.uIModulePDACreatedField;
            }
            set {
                this.uIModulePDACreatedField = value;
            }
        }
        public long UIModulePDALastModified {
            get {
                return this.uIModulePDALastModifiedField;
            }
            set {
                this.uIModulePDALastModifiedField = value;
            }
        }
        public bool MaxNumberFlag {
            get {
                return this.maxNumberFlagField;
            }
            set {
                this.maxNumberFlagField = value;
            }
        }
        public long MaxNumberCreated {
            get {
                return this.maxNumberCreatedField;
            }
            set {
                this.maxNumberCreatedField = value;
            }
        }
        public long MaxNumberLastModified {
            get {
                return this.maxNumberLastModifiedField;
            }
            set {
                this.maxNumberLastModifiedField = value;
            }
        }
        public bool MaxNumberOfAdmUsersAllowedFlag {
            get {
                return this.maxNumberOfAdmUsersAllowedFlagField;
            }
            set {
                this.maxNumberOfAdmUsersAllowedFlagField = value;
            }
        }
        public int MaxNumberOfAdmUsersAllowed {
            get {
                return this.maxNumberOfAdmUsersAllowedField;
            }
            set {
                this.maxNumberOfAdmUsersAllowedField = value;
            }
        }
        public long MaxNumberOfAdmUsersAllowedCreated {
            get {
                return this.maxNumberOfAdmUsersAllowedCreatedField;
            }
            set {
                this.maxNumberOfAdmUsersAllowedCreatedField = value;
            }
        }
        public long MaxNumberOfAdmUsersAllowedLastModified {
            get {
                return this.maxNumberOfAdmUsersAllowedLastModifiedField;
            }
            set {
                this.maxNumberOfAdmUsersAllowedLastModifiedField = value;
            }
        }
        public bool MaxNumberOfItemObjectsRentAllowedFlag {
            get {
                return this.maxNumberOfItemObjectsRentAllowedFlagField;
            }
            set {
                this.maxNumberOfItemObjectsRentAllowedFlagField = value;
            }
        }
        public int MaxNumberOfItemObjectsRentAllowed {
            get {
                return this.maxNumberOfItemObjectsRentAllowedField;
            }
            set {
                this.maxNumberOfItemObjectsRentAllowedField = value;
            }
        }
        public long MaxNumberOfItemObjectsRentAllowedCreated {
            get {
                return this.maxNumberOfItemObjectsRentAllowedCreatedField;
            }
            set {
                this.maxNumberOfItemObjectsRentAllowedCreatedField = value;
            }
        }
        public long MaxNumberOfItemObjectsRentAllowedLastModified {
            get {
                return this.maxNumberOfItemObjectsRentAllowedLastModifiedField;
            }
            set {
                this.maxNumberOfItemObjectsRentAllowedLastModifiedField = value;
            }
        }
        public bool MaxNumberOfItemObjectsSaleAllowedFlag {
            get {
                return this.maxNumberOfItemObjectsSaleAllowedFlagField;
            }
            set {
                this.maxNumberOfItemObjectsSaleAllowedFlagField = value;
            }
        }
        public int MaxNumberOfItemObjectsSaleAllowed {
            get {
                return this.maxNumberOfItemObjectsSaleAllowedField;
            }
            set {
                this.maxNumberOfItemObjectsSaleAllowedField = value;
            }
        }
        public long MaxNumberOfItemObjectsSaleAllowedCreated {
            get {
                return this.maxNumberOfItemObjectsSaleAllowedCreatedField;
            }
            set {
                this.maxNumberOfItemObjectsSaleAllowedCreatedField = value;
            }
        }
        public long MaxNumberOfItemObjectsSaleAllowedLastModified {
            get {
                return this.maxNumberOfItemObjectsSaleAllowedLastModifiedField;
            }
            set {
                this.maxNumberOfItemObjectsSaleAllowedLastModifiedField = value;
            }
        }
        public bool MaxNumberOfCustomersAllowedFlag {
            get {
                return this.maxNumberOfCustomersAllowedFlagField;
            }
            set {
                this.maxNumberOfCustomersAllowedFlagField = value;
            }
        }
        public int MaxNumberOfCustomersAllowed {
            get {
                return this.maxNumberOfCustomersAllowedField;
            }
            set {
                this.maxNumberOfCustomersAllowedField = value;
            }
        }
        public long MaxNumberOfCustomersAllowedCreated {
            get {
                return this.maxNumberOfCustomersAllowedCreatedField;
            }
            set {
                this.maxNumberOfCustomersAllowedCreatedField = value;
            }
        }
        public long MaxNumberOfCustomersAllowedLastModified {
            get {
                return this.maxNumberOfCustomersAllowedLastModifiedField;
            }
            set {
                this.maxNumberOfCustomersAllowedLastModifiedField = value;
            }
        }
        public bool MaxNumberOfActiveOrdersAllowedFlag {
            get {
                return this.maxNumberOfActiveOrdersAllowedFlagField;
            }
            set {
                this.maxNumberOfActiveOrdersAllowedFlagField = value;
            }
        }
        public int MaxNumberOfActiveOrdersAllowed {
            get {
                return this.maxNumberOfActiveOrdersAllowedField;
            }
            set {
                this.maxNumberOfActiveOrdersAllowedField = value;
            }
        }
        public long MaxNumberOfActiveOrdersAllowedCreated {
            get {
                return this.maxNumberOfActiveOrdersAllowedCreatedField;
            }
            set {
                this.maxNumberOfActiveOrdersAllowedCreatedField = value;
            }
        }
        public long MaxNumberOfActiveOrdersAllowedLastModified {
            get {
                return this.maxNumberOfActiveOrdersAllowedLastModifiedField;
            }
            set {
                this.maxNumberOfActiveOrdersAllowedLastModifiedField = value;
            }
        }
        public EnumBasicSystemTypes BasicSystemType {
            get {
                return this.basicSystemTypeField;
            }
            set {
                this.basicSystemTypeField = value;
            }
        }
        public long BasicSystemTypeCreated {
            get {
                return this.basicSystemTypeCreatedField;
            }
            set {
                this.basicSystemTypeCreatedField = value;
            }
        }
        public long BasicSystemTypeLastModified {
            get {
                return this.basicSystemTypeLastModifiedField;
            }
            set {
                this.basicSystemTypeLastModifiedField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class EnvironmentalTax : BaseClass {
        private decimal valueField;
        private long franchiseGiverIdField;
        private long overrideLanguageIdField;
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        public long FranchiseGiverId {
            get {
                return this.franchiseGiverIdField;
            }
            set {
                this.franchiseGiverIdField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class DataIntegrationElement : BaseClass {
        private int businessPartnerTypeField;
        private long businessPartnerIdField;
        private int dataIntegrationElementTypeField;
        private string netHireURLField;
        private string netHireUserNameField;
        private string netHirePassWordField;
        private string externalURLField;
        private string externalUserNameField;
        private string externalPassWordField;
        private string configField;
        private string offsetField;
        private string intervalField;
        private long nextRunTimeStampField;
        private long dataIntegrationAdaptorIdField;
        private string dataIntegrationAdaptorNumberField;
        private string dataIntegrationAdaptorTitleField;
        public int BusinessPartnerType {
            get {
                return this.businessPartnerTypeField;
            }
            set {
                this.businessPartnerTypeField = value;
            }
        }
        public long BusinessPartnerId {
            get {
                return this.businessPartnerIdField;
            }
            set {
                this.businessPartnerIdField = value;
            }
        }
        public int DataIntegrationElementType {
            get {
                return this.dataIntegrationElementTypeField;
            }
            set {
                this.dataIntegrationElementTypeField = value;
            }
        }
        public string NetHireURL {
            get {
                return this.netHireURLField;
            }
            set {
                this.netHireURLField = value;
            }
        }
        public string NetHireUserName {
            get {
                return this.netHireUserNameField;
            }
            set {
                this.netHireUserNameField = value;
            }
        }
        public string NetHirePassWord {
            get {
                return this.netHirePassWordField;
            }
            set {
                this.netHirePassWordField = value;
            }
        }
        public string ExternalURL {
            get {
                return this.externalURLField;
            }
            set {
                this.externalURLField = value;
            }
        }
        public string ExternalUserName {
            get {
                return this.externalUserNameField;
            }
            set {
                this.externalUserNameField = value;
            }
        }
        public string ExternalPassWord {
            get {
                return this.externalPassWordField;
            }
            set {
                this.externalPassWordField = value;
            }
        }
        public string Config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
        public string Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
        public string Interval {
            get {
                return this.intervalField;
            }
            set {
                this.intervalField = value;
            }
        }
        public long NextRunTimeStamp {
            get {
                return this.nextRunTimeStampField;
            }
            set {
                this.nextRunTimeStampField = value;
            }
        }
        public long DataIntegrationAdaptorId {
            get {
                return this.dataIntegrationAdaptorIdField;
            }
            set {
                this.dataIntegrationAdaptorIdField = value;
            }
        }
        public string DataIntegrationAdaptorNumber {
            get {
                return this.dataIntegrationAdaptorNumberField;
            }
            set {
                this.dataIntegrationAdaptorNumberField = value;
            }
        }
        public string DataIntegrationAdaptorTitle {
            get {
                return this.dataIntegrationAdaptorTitleField;
            }
            set {
                this.dataIntegrationAdaptorTitleField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class DataIntegrationAdaptor : BaseClass {
        private string fileNameField;
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
    }
}
