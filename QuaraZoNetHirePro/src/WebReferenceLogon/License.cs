namespace QuaraZo.NetHirePro.WebReferenceLogon {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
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
        public string BusinessPartnerNumber {
            get {
                return this.businessPartnerNumberField;
            }
            set {
                this.businessPartnerNumberField = value;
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
        public bool ServiceFlag {
            get {
                return this.serviceFlagField;
            }
            set {
                this.serviceFlagField = value;
            }
        }
        
        /// <remarks/>
        public long ServiceCreated {
            get {
                return this.serviceCreatedField;
            }
            set {
                this.serviceCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long ServiceLastModified {
            get {
                return this.serviceLastModifiedField;
            }
            set {
                this.serviceLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool TransportFlag {
            get {
                return this.transportFlagField;
            }
            set {
                this.transportFlagField = value;
            }
        }
        
        /// <remarks/>
        public long TransportCreated {
            get {
                return this.transportCreatedField;
            }
            set {
                this.transportCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long TransportLastModified {
            get {
                return this.transportLastModifiedField;
            }
            set {
                this.transportLastModifiedField = value;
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
        
        /// <remarks/>
        public long InvoiceCreated {
            get {
                return this.invoiceCreatedField;
            }
            set {
                this.invoiceCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long InvoiceLastModified {
            get {
                return this.invoiceLastModifiedField;
            }
            set {
                this.invoiceLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool BookingFlag {
            get {
                return this.bookingFlagField;
            }
            set {
                this.bookingFlagField = value;
            }
        }
        
        /// <remarks/>
        public long BookingCreated {
            get {
                return this.bookingCreatedField;
            }
            set {
                this.bookingCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long BookingLastModified {
            get {
                return this.bookingLastModifiedField;
            }
            set {
                this.bookingLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool FullBookingFlag {
            get {
                return this.fullBookingFlagField;
            }
            set {
                this.fullBookingFlagField = value;
            }
        }
        
        /// <remarks/>
        public long FullBookingCreated {
            get {
                return this.fullBookingCreatedField;
            }
            set {
                this.fullBookingCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long FullBookingLastModified {
            get {
                return this.fullBookingLastModifiedField;
            }
            set {
                this.fullBookingLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool QuotationFlag {
            get {
                return this.quotationFlagField;
            }
            set {
                this.quotationFlagField = value;
            }
        }
        
        /// <remarks/>
        public long QuotationCreated {
            get {
                return this.quotationCreatedField;
            }
            set {
                this.quotationCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long QuotationLastModified {
            get {
                return this.quotationLastModifiedField;
            }
            set {
                this.quotationLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool PriceReductionFlag {
            get {
                return this.priceReductionFlagField;
            }
            set {
                this.priceReductionFlagField = value;
            }
        }
        
        /// <remarks/>
        public long PriceReductionCreated {
            get {
                return this.priceReductionCreatedField;
            }
            set {
                this.priceReductionCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long PriceReductionLastModified {
            get {
                return this.priceReductionLastModifiedField;
            }
            set {
                this.priceReductionLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool StatisticsFlag {
            get {
                return this.statisticsFlagField;
            }
            set {
                this.statisticsFlagField = value;
            }
        }
        
        /// <remarks/>
        public long StatisticsCreated {
            get {
                return this.statisticsCreatedField;
            }
            set {
                this.statisticsCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long StatisticsLastModified {
            get {
                return this.statisticsLastModifiedField;
            }
            set {
                this.statisticsLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool RFIDFlag {
            get {
                return this.rFIDFlagField;
            }
            set {
                this.rFIDFlagField = value;
            }
        }
        
        /// <remarks/>
        public long RFIDCreated {
            get {
                return this.rFIDCreatedField;
            }
            set {
                this.rFIDCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long RFIDLastModified {
            get {
                return this.rFIDLastModifiedField;
            }
            set {
                this.rFIDLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool MessageFlag {
            get {
                return this.messageFlagField;
            }
            set {
                this.messageFlagField = value;
            }
        }
        
        /// <remarks/>
        public long MessageCreated {
            get {
                return this.messageCreatedField;
            }
            set {
                this.messageCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long MessageLastModified {
            get {
                return this.messageLastModifiedField;
            }
            set {
                this.messageLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool MessageMailFlag {
            get {
                return this.messageMailFlagField;
            }
            set {
                this.messageMailFlagField = value;
            }
        }
        
        /// <remarks/>
        public long MessageMailCreated {
            get {
                return this.messageMailCreatedField;
            }
            set {
                this.messageMailCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long MessageMailLastModified {
            get {
                return this.messageMailLastModifiedField;
            }
            set {
                this.messageMailLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool MessageSMSFlag {
            get {
                return this.messageSMSFlagField;
            }
            set {
                this.messageSMSFlagField = value;
            }
        }
        
        /// <remarks/>
        public long MessageSMSCreated {
            get {
                return this.messageSMSCreatedField;
            }
            set {
                this.messageSMSCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long MessageSMSLastModified {
            get {
                return this.messageSMSLastModifiedField;
            }
            set {
                this.messageSMSLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool ItemMasterFlag {
            get {
                return this.itemMasterFlagField;
            }
            set {
                this.itemMasterFlagField = value;
            }
        }
        
        /// <remarks/>
        public long ItemMasterCreated {
            get {
                return this.itemMasterCreatedField;
            }
            set {
                this.itemMasterCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long ItemMasterLastModified {
            get {
                return this.itemMasterLastModifiedField;
            }
            set {
                this.itemMasterLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool ContractPartnerFlag {
            get {
                return this.contractPartnerFlagField;
            }
            set {
                this.contractPartnerFlagField = value;
            }
        }
        
        /// <remarks/>
        public long ContractPartnerCreated {
            get {
                return this.contractPartnerCreatedField;
            }
            set {
                this.contractPartnerCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long ContractPartnerLastModified {
            get {
                return this.contractPartnerLastModifiedField;
            }
            set {
                this.contractPartnerLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool IntegrationFlag {
            get {
                return this.integrationFlagField;
            }
            set {
                this.integrationFlagField = value;
            }
        }
        
        /// <remarks/>
        public long IntegrationCreated {
            get {
                return this.integrationCreatedField;
            }
            set {
                this.integrationCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long IntegrationLastModified {
            get {
                return this.integrationLastModifiedField;
            }
            set {
                this.integrationLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool IntegrationCustomerFlag {
            get {
                return this.integrationCustomerFlagField;
            }
            set {
                this.integrationCustomerFlagField = value;
            }
        }
        
        /// <remarks/>
        public long IntegrationCustomerCreated {
            get {
                return this.integrationCustomerCreatedField;
            }
            set {
                this.integrationCustomerCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long IntegrationCustomerLastModified {
            get {
                return this.integrationCustomerLastModifiedField;
            }
            set {
                this.integrationCustomerLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool IntegrationInvoiceFlag {
            get {
                return this.integrationInvoiceFlagField;
            }
            set {
                this.integrationInvoiceFlagField = value;
            }
        }
        
        /// <remarks/>
        public long IntegrationInvoiceCreated {
            get {
                return this.integrationInvoiceCreatedField;
            }
            set {
                this.integrationInvoiceCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long IntegrationInvoiceLastModified {
            get {
                return this.integrationInvoiceLastModifiedField;
            }
            set {
                this.integrationInvoiceLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool IntegrationTransportOrderFlag {
            get {
                return this.integrationTransportOrderFlagField;
            }
            set {
                this.integrationTransportOrderFlagField = value;
            }
        }
        
        /// <remarks/>
        public long IntegrationTransportOrderCreated {
            get {
                return this.integrationTransportOrderCreatedField;
            }
            set {
                this.integrationTransportOrderCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long IntegrationTransportOrderLastModified {
            get {
                return this.integrationTransportOrderLastModifiedField;
            }
            set {
                this.integrationTransportOrderLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool IntegrationOrderFlag {
            get {
                return this.integrationOrderFlagField;
            }
            set {
                this.integrationOrderFlagField = value;
            }
        }
        
        /// <remarks/>
        public long IntegrationOrderCreated {
            get {
                return this.integrationOrderCreatedField;
            }
            set {
                this.integrationOrderCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long IntegrationOrderLastModified {
            get {
                return this.integrationOrderLastModifiedField;
            }
            set {
                this.integrationOrderLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool IntegrationCustomerActivitiesFlag {
            get {
                return this.integrationCustomerActivitiesFlagField;
            }
            set {
                this.integrationCustomerActivitiesFlagField = value;
            }
        }
        
        /// <remarks/>
        public long IntegrationCustomerActivitiesCreated {
            get {
                return this.integrationCustomerActivitiesCreatedField;
            }
            set {
                this.integrationCustomerActivitiesCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long IntegrationCustomerActivitiesLastModified {
            get {
                return this.integrationCustomerActivitiesLastModifiedField;
            }
            set {
                this.integrationCustomerActivitiesLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool IntegrationItemObjectFlag {
            get {
                return this.integrationItemObjectFlagField;
            }
            set {
                this.integrationItemObjectFlagField = value;
            }
        }
        
        /// <remarks/>
        public long IntegrationItemObjectCreated {
            get {
                return this.integrationItemObjectCreatedField;
            }
            set {
                this.integrationItemObjectCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long IntegrationItemObjectLastModified {
            get {
                return this.integrationItemObjectLastModifiedField;
            }
            set {
                this.integrationItemObjectLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool IntegrationFinanceAccountFlag {
            get {
                return this.integrationFinanceAccountFlagField;
            }
            set {
                this.integrationFinanceAccountFlagField = value;
            }
        }
        
        /// <remarks/>
        public long IntegrationFinanceAccountCreated {
            get {
                return this.integrationFinanceAccountCreatedField;
            }
            set {
                this.integrationFinanceAccountCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long IntegrationFinanceAccountLastModified {
            get {
                return this.integrationFinanceAccountLastModifiedField;
            }
            set {
                this.integrationFinanceAccountLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool UIModuleFlag {
            get {
                return this.uIModuleFlagField;
            }
            set {
                this.uIModuleFlagField = value;
            }
        }
        
        /// <remarks/>
        public long UIModuleCreated {
            get {
                return this.uIModuleCreatedField;
            }
            set {
                this.uIModuleCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long UIModuleLastModified {
            get {
                return this.uIModuleLastModifiedField;
            }
            set {
                this.uIModuleLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool UIModuleNetHireProFlag {
            get {
                return this.uIModuleNetHireProFlagField;
            }
            set {
                this.uIModuleNetHireProFlagField = value;
            }
        }
        
        /// <remarks/>
        public long UIModuleNetHireProCreated {
            get {
                return this.uIModuleNetHireProCreatedField;
            }
            set {
                this.uIModuleNetHireProCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long UIModuleNetHireProLastModified {
            get {
                return this.uIModuleNetHireProLastModifiedField;
            }
            set {
                this.uIModuleNetHireProLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool UIModuleNetHireShopFlag {
            get {
                return this.uIModuleNetHireShopFlagField;
            }
            set {
                this.uIModuleNetHireShopFlagField = value;
            }
        }
        
        /// <remarks/>
        public long UIModuleNetHireShopCreated {
            get {
                return this.uIModuleNetHireShopCreatedField;
            }
            set {
                this.uIModuleNetHireShopCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long UIModuleNetHireShopLastModified {
            get {
                return this.uIModuleNetHireShopLastModifiedField;
            }
            set {
                this.uIModuleNetHireShopLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool UIModulePDAFlag {
            get {
                return this.uIModulePDAFlagField;
            }
            set {
                this.uIModulePDAFlagField = value;
            }
        }
        
        /// <remarks/>
        public long UIModulePDACreated {
            get {
                return this.uIModulePDACreatedField;
            }
            set {
                this.uIModulePDACreatedField = value;
            }
        }
        
        /// <remarks/>
        public long UIModulePDALastModified {
            get {
                return this.uIModulePDALastModifiedField;
            }
            set {
                this.uIModulePDALastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool MaxNumberFlag {
            get {
                return this.maxNumberFlagField;
            }
            set {
                this.maxNumberFlagField = value;
            }
        }
        
        /// <remarks/>
        public long MaxNumberCreated {
            get {
                return this.maxNumberCreatedField;
            }
            set {
                this.maxNumberCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long MaxNumberLastModified {
            get {
                return this.maxNumberLastModifiedField;
            }
            set {
                this.maxNumberLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool MaxNumberOfAdmUsersAllowedFlag {
            get {
                return this.maxNumberOfAdmUsersAllowedFlagField;
            }
            set {
                this.maxNumberOfAdmUsersAllowedFlagField = value;
            }
        }
        
        /// <remarks/>
        public int MaxNumberOfAdmUsersAllowed {
            get {
                return this.maxNumberOfAdmUsersAllowedField;
            }
            set {
                this.maxNumberOfAdmUsersAllowedField = value;
            }
        }
        
        /// <remarks/>
        public long MaxNumberOfAdmUsersAllowedCreated {
            get {
                return this.maxNumberOfAdmUsersAllowedCreatedField;
            }
            set {
                this.maxNumberOfAdmUsersAllowedCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long MaxNumberOfAdmUsersAllowedLastModified {
            get {
                return this.maxNumberOfAdmUsersAllowedLastModifiedField;
            }
            set {
                this.maxNumberOfAdmUsersAllowedLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool MaxNumberOfItemObjectsRentAllowedFlag {
            get {
                return this.maxNumberOfItemObjectsRentAllowedFlagField;
            }
            set {
                this.maxNumberOfItemObjectsRentAllowedFlagField = value;
            }
        }
        
        /// <remarks/>
        public int MaxNumberOfItemObjectsRentAllowed {
            get {
                return this.maxNumberOfItemObjectsRentAllowedField;
            }
            set {
                this.maxNumberOfItemObjectsRentAllowedField = value;
            }
        }
        
        /// <remarks/>
        public long MaxNumberOfItemObjectsRentAllowedCreated {
            get {
                return this.maxNumberOfItemObjectsRentAllowedCreatedField;
            }
            set {
                this.maxNumberOfItemObjectsRentAllowedCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long MaxNumberOfItemObjectsRentAllowedLastModified {
            get {
                return this.maxNumberOfItemObjectsRentAllowedLastModifiedField;
            }
            set {
                this.maxNumberOfItemObjectsRentAllowedLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool MaxNumberOfItemObjectsSaleAllowedFlag {
            get {
                return this.maxNumberOfItemObjectsSaleAllowedFlagField;
            }
            set {
                this.maxNumberOfItemObjectsSaleAllowedFlagField = value;
            }
        }
        
        /// <remarks/>
        public int MaxNumberOfItemObjectsSaleAllowed {
            get {
                return this.maxNumberOfItemObjectsSaleAllowedField;
            }
            set {
                this.maxNumberOfItemObjectsSaleAllowedField = value;
            }
        }
        
        /// <remarks/>
        public long MaxNumberOfItemObjectsSaleAllowedCreated {
            get {
                return this.maxNumberOfItemObjectsSaleAllowedCreatedField;
            }
            set {
                this.maxNumberOfItemObjectsSaleAllowedCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long MaxNumberOfItemObjectsSaleAllowedLastModified {
            get {
                return this.maxNumberOfItemObjectsSaleAllowedLastModifiedField;
            }
            set {
                this.maxNumberOfItemObjectsSaleAllowedLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool MaxNumberOfCustomersAllowedFlag {
            get {
                return this.maxNumberOfCustomersAllowedFlagField;
            }
            set {
                this.maxNumberOfCustomersAllowedFlagField = value;
            }
        }
        
        /// <remarks/>
        public int MaxNumberOfCustomersAllowed {
            get {
                return this.maxNumberOfCustomersAllowedField;
            }
            set {
                this.maxNumberOfCustomersAllowedField = value;
            }
        }
        
        /// <remarks/>
        public long MaxNumberOfCustomersAllowedCreated {
            get {
                return this.maxNumberOfCustomersAllowedCreatedField;
            }
            set {
                this.maxNumberOfCustomersAllowedCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long MaxNumberOfCustomersAllowedLastModified {
            get {
                return this.maxNumberOfCustomersAllowedLastModifiedField;
            }
            set {
                this.maxNumberOfCustomersAllowedLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool MaxNumberOfActiveOrdersAllowedFlag {
            get {
                return this.maxNumberOfActiveOrdersAllowedFlagField;
            }
            set {
                this.maxNumberOfActiveOrdersAllowedFlagField = value;
            }
        }
        
        /// <remarks/>
        public int MaxNumberOfActiveOrdersAllowed {
            get {
                return this.maxNumberOfActiveOrdersAllowedField;
            }
            set {
                this.maxNumberOfActiveOrdersAllowedField = value;
            }
        }
        
        /// <remarks/>
        public long MaxNumberOfActiveOrdersAllowedCreated {
            get {
                return this.maxNumberOfActiveOrdersAllowedCreatedField;
            }
            set {
                this.maxNumberOfActiveOrdersAllowedCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long MaxNumberOfActiveOrdersAllowedLastModified {
            get {
                return this.maxNumberOfActiveOrdersAllowedLastModifiedField;
            }
            set {
                this.maxNumberOfActiveOrdersAllowedLastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public EnumBasicSystemTypes BasicSystemType {
            get {
                return this.basicSystemTypeField;
            }
            set {
                this.basicSystemTypeField = value;
            }
        }
        
        /// <remarks/>
        public long BasicSystemTypeCreated {
            get {
                return this.basicSystemTypeCreatedField;
            }
            set {
                this.basicSystemTypeCreatedField = value;
            }
        }
        
        /// <remarks/>
        public long BasicSystemTypeLastModified {
            get {
                return this.basicSystemTypeLastModifiedField;
            }
            set {
                this.basicSystemTypeLastModifiedField = value;
            }
        }
    }
}
