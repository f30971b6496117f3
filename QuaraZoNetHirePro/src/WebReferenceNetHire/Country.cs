namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class Country : BaseClass {
        
        private string shortTitleTwoLetterField;
        
        private string shortTitleThreeLetterField;
        
        private string areaCodeField;
        
        private long currencyIdField;
        
        public string ShortTitleTwoLetter {
            get {
                return this.shortTitleTwoLetterField;
            }
            set {
                this.shortTitleTwoLetterField = value;
            }
        }
        
        public string ShortTitleThreeLetter {
            get {
                return this.shortTitleThreeLetterField;
            }
            set {
                this.shortTitleThreeLetterField = value;
            }
        }
        
        public string AreaCode {
            get {
                return this.areaCodeField;
            }
            set {
                this.areaCodeField = value;
            }
        }
        
        public long CurrencyId {
            get {
                return this.currencyIdField;
            }
            set {
                this.currencyIdField = value;
            }
        }
    }
}
