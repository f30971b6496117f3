namespace QuaraZo.NetHirePro.WebReferenceNetHire
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class CountryElement
    {
        
        private long idField;
        
        private string titleField;
        
        private string shortTitleTwoLetterField;
        
        private string shortTitleThreeLetterField;
        
        private string areaCodeField;
        
        private long currencyIdField;
        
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
        public string ShortTitleTwoLetter {
            get {
                return this.shortTitleTwoLetterField;
            }
            set {
                this.shortTitleTwoLetterField = value;
            }
        }
        
        /// <remarks/>
        public string ShortTitleThreeLetter {
            get {
                return this.shortTitleThreeLetterField;
            }
            set {
                this.shortTitleThreeLetterField = value;
            }
        }
        
        /// <remarks/>
        public string AreaCode {
            get {
                return this.areaCodeField;
            }
            set {
                this.areaCodeField = value;
            }
        }
        
        /// <remarks/>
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
