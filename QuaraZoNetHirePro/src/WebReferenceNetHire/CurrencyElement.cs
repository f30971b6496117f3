namespace QuaraZo.NetHirePro.WebReferenceNetHire
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class CurrencyElement
    {
        
        private long idField;
        
        private string titleField;
        
        private string shortTitleField;
        
        private decimal valueField;
        
        private string iSOAlphabeticField;
        
        private string iSONumericField;
        
        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string ShortTitle {
            get {
                return this.shortTitleField;
            }
            set {
                this.shortTitleField = value;
            }
        }
        
        /// <remarks/>
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public string ISOAlphabetic {
            get {
                return this.iSOAlphabeticField;
            }
            set {
                this.iSOAlphabeticField = value;
            }
        }
        
        /// <remarks/>
        public string ISONumeric {
            get {
                return this.iSONumericField;
            }
            set {
                this.iSONumericField = value;
            }
        }
    }
}
