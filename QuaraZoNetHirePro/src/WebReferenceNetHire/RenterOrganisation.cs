namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class RenterOrganisation : BusinessPartner {

        private int numberOfRentersField;
        
        private bool centralCustomerRegisterFlagField;
        
        private bool allowRenterToCreateCustomerFlagField;
        
        private bool allowRenterToModifyCustomerFlagField;
        
        private bool allowRenterToModifyCustomerNoteFlagField;
        
        private bool creditMaxFlagField;
        
        private bool calculateEnsuranceWorkingdaysFlagField;
        
        private long defaultCustomerTypeIdField;
        
        private string defaultCustomerTypeTitleField;
        
        public int NumberOfRenters {
            get {
                return this.numberOfRentersField;
            }
            set {
                this.numberOfRentersField = value;
            }
        }
        
        public bool CentralCustomerRegisterFlag {
            get {
                return this.centralCustomerRegisterFlagField;
            }
            set {
                this.centralCustomerRegisterFlagField = value;
            }
        }
        
        public bool AllowRenterToCreateCustomerFlag {
            get {
                return this.allowRenterToCreateCustomerFlagField;
            }
            set {
                this.allowRenterToCreateCustomerFlagField = value;
            }
        }
        
        public bool AllowRenterToModifyCustomerFlag {
            get {
                return this.allowRenterToModifyCustomerFlagField;
            }
            set {
                this.allowRenterToModifyCustomerFlagField = value;
            }
        }
        
        public bool AllowRenterToModifyCustomerNoteFlag {
            get {
                return this.allowRenterToModifyCustomerNoteFlagField;
            }
            set {
                this.allowRenterToModifyCustomerNoteFlagField = value;
            }
        }
        
        public bool CreditMaxFlag {
            get {
                return this.creditMaxFlagField;
            }
            set {
                this.creditMaxFlagField = value;
            }
        }

        public bool CalculateEnsuranceWorkingdaysFlag {
            get {
                return this.calculateEnsuranceWorkingdaysFlagField;
            }
            set {
                this.calculateEnsuranceWorkingdaysFlagField = value;
            }
        }
        
        public long DefaultCustomerTypeId {
            get {
                return this.defaultCustomerTypeIdField;
            }
            set {
                this.defaultCustomerTypeIdField = value;
            }
        }
        
        public string DefaultCustomerTypeTitle {
            get {
                return this.defaultCustomerTypeTitleField;
            }
            set {
                this.defaultCustomerTypeTitleField = value;
            }
        }
    }
}
