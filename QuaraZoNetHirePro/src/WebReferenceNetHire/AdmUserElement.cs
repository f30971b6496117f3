namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class AdmUserElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private string logonField;
        
        private bool blockedFlagField;
        
        private long profileIdField;
        
        private string profileTitleField;
        
        private EnumBusinessPartnerTypes businessPartnerTypeField;
        
        private long businessPartnerIdField;
        
        private string businessPartnerTitleField;
        
        private bool deletedFlagField;
        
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
        
        public string Logon {
            get {
                return this.logonField;
            }
            set {
                this.logonField = value;
            }
        }
        
        public bool BlockedFlag {
            get {
                return this.blockedFlagField;
            }
            set {
                this.blockedFlagField = value;
            }
        }
        
        public long ProfileId {
            get {
                return this.profileIdField;
            }
            set {
                this.profileIdField = value;
            }
        }
        
        public string ProfileTitle {
            get {
                return this.profileTitleField;
            }
            set {
                this.profileTitleField = value;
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
        
        public long BusinessPartnerId {
            get {
                return this.businessPartnerIdField;
            }
            set {
                this.businessPartnerIdField = value;
            }
        }
        
        public string BusinessPartnerTitle {
            get {
                return this.businessPartnerTitleField;
            }
            set {
                this.businessPartnerTitleField = value;
            }
        }
        
        public bool DeletedFlag {
            get {
                return this.deletedFlagField;
            }
            set {
                this.deletedFlagField = value;
            }
        }
    }
}
