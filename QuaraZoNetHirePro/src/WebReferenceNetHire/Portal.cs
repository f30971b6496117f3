namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class Portal : BusinessPartner {
        
        private string customerPrefixField;
        
        private Royalty royaltyField;
        
        public string CustomerPrefix {
            get {
                return this.customerPrefixField;
            }
            set {
                this.customerPrefixField = value;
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
    }
}
