namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class PeriodInvoiceHistory : BaseClass {
        
        private long renterIdField;
        
        private long startTimeStampField;
        
        private long endTimeStampField;
        
        private long[] invoiceIdsField;
        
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
        public long StartTimeStamp {
            get {
                return this.startTimeStampField;
            }
            set {
                this.startTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public long EndTimeStamp {
            get {
                return this.endTimeStampField;
            }
            set {
                this.endTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public long[] InvoiceIds {
            get {
                return this.invoiceIdsField;
            }
            set {
                this.invoiceIdsField = value;
            }
        }
    }
}
