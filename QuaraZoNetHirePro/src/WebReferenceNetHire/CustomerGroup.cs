namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class CustomerGroup : BaseClass {
        
        private long renterOrganisationIdField;
        
        private long renterIdField;
        
        private int numberOfCustomersField;
        
        private SpecificationSet[] specificationSetsField;
        
        private long overrideLanguageIdField;
        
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
        public int NumberOfCustomers {
            get {
                return this.numberOfCustomersField;
            }
            set {
                this.numberOfCustomersField = value;
            }
        }
        
        /// <remarks/>
        public SpecificationSet[] SpecificationSets {
            get {
                return this.specificationSetsField;
            }
            set {
                this.specificationSetsField = value;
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
}
