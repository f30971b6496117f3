namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class BankAccount : BaseClass {
        private string primaryBankTitleField;

        private string primaryBankRegistrationNumberField;

        private string primaryBankAccountNumberField;

        private string secondaryBankTitleField;

        private string secondaryBankRegistrationNumberField;

        private string secondaryBankAccountNumberField;

        /// <remarks/>
        public string PrimaryBankTitle {
            get {
                return this.primaryBankTitleField;
            }
            set {
                this.primaryBankTitleField = value;
            }
        }
        
        /// <remarks/>
        public string PrimaryBankRegistrationNumber {
            get {
                return this.primaryBankRegistrationNumberField;
            }
            set {
                this.primaryBankRegistrationNumberField = value;
            }
        }
        
        /// <remarks/>
        public string PrimaryBankAccountNumber {
            get {
                return this.primaryBankAccountNumberField;
            }
            set {
                this.primaryBankAccountNumberField = value;
            }
        }
        
        /// <remarks/>
        public string SecondaryBankTitle {
            get {
                return this.secondaryBankTitleField;
            }
            set {
                this.secondaryBankTitleField = value;
            }
        }
        
        /// <remarks/>
        public string SecondaryBankRegistrationNumber {
            get {
                return this.secondaryBankRegistrationNumberField;
            }
            set {
                this.secondaryBankRegistrationNumberField = value;
            }
        }
        
        /// <remarks/>
        public string SecondaryBankAccountNumber {
            get {
                return this.secondaryBankAccountNumberField;
            }
            set {
                this.secondaryBankAccountNumberField = value;
            }
        }
    }
}
