namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class Language : BaseClass {
        
        private string titleInNativeLanguageField;
        
        private string cultureNameField;
        
        private int cultureIdentifierField;
        
        private Country countryField;
        
        public string TitleInNativeLanguage {
            get {
                return this.titleInNativeLanguageField;
            }
            set {
                this.titleInNativeLanguageField = value;
            }
        }
        
        public string CultureName {
            get {
                return this.cultureNameField;
            }
            set {
                this.cultureNameField = value;
            }
        }
        
        public int CultureIdentifier {
            get {
                return this.cultureIdentifierField;
            }
            set {
                this.cultureIdentifierField = value;
            }
        }
        
        public Country Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
    }
}
