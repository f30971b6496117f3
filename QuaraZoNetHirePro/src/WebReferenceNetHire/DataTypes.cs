// Data types of the NetHire web service that the generated proxy lacked, written from their
// callers in the shape of the proxy's other data classes.
#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceNetHire {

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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class NameStruct {
        
        private string firstNameField;
        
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
    public partial class SimulateTurnoverReturnStruct {
        
        private decimal totalAmountField;
        
        private decimal totalAmountInvoicesField;
        
        private decimal totalAmountActiveOrdersField;
        
        private SimulateTurnoverCustomerReturnStruct[] simulateTurnoverCustomersField;
        
        private SimulateTurnoverOrderReturnStruct[] simulateTurnoverOrdersField;
        
        /// <remarks/>
        public decimal TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalAmountInvoices {
            get {
                return this.totalAmountInvoicesField;
            }
            set {
                this.totalAmountInvoicesField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalAmountActiveOrders {
            get {
                return this.totalAmountActiveOrdersField;
            }
            set {
                this.totalAmountActiveOrdersField = value;
            }
        }
        
        /// <remarks/>
        public SimulateTurnoverCustomerReturnStruct[] SimulateTurnoverCustomers {
            get {
                return this.simulateTurnoverCustomersField;
            }
            set {
                this.simulateTurnoverCustomersField = value;
            }
        }
        
        /// <remarks/>
        public SimulateTurnoverOrderReturnStruct[] SimulateTurnoverOrders {
            get {
                return this.simulateTurnoverOrdersField;
            }
            set {
                this.simulateTurnoverOrdersField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class SimulateTurnoverCustomerReturnStruct {
        
        private long customerIdField;
        
        private string customerNumberField;
        
        private string customerTitleField;
        
        private decimal totalAmountField;
        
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
        public decimal TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
    }

}

#pragma warning restore 1591
