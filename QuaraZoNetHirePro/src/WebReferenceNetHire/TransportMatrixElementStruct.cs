namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class TransportMatrixElementStruct {
        
        private string titleField;
        
        private long transportMatrixIdField;
        
        private long transportCodeIdField;
        
        private long transportZoneIdField;
        
        private decimal estimatedPriceField;
        
        private int estimatedPeriodTypeField;
        
        private decimal estimatedPeriodValueField;
        
        private bool notSpecifiedFlagField;
        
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
        public long TransportMatrixId {
            get {
                return this.transportMatrixIdField;
            }
            set {
                this.transportMatrixIdField = value;
            }
        }
        
        /// <remarks/>
        public long TransportCodeId {
            get {
                return this.transportCodeIdField;
            }
            set {
                this.transportCodeIdField = value;
            }
        }
        
        /// <remarks/>
        public long TransportZoneId {
            get {
                return this.transportZoneIdField;
            }
            set {
                this.transportZoneIdField = value;
            }
        }
        
        /// <remarks/>
        public decimal EstimatedPrice {
            get {
                return this.estimatedPriceField;
            }
            set {
                this.estimatedPriceField = value;
            }
        }
        
        /// <remarks/>
        public int EstimatedPeriodType {
            get {
                return this.estimatedPeriodTypeField;
            }
            set {
                this.estimatedPeriodTypeField = value;
            }
        }
        
        /// <remarks/>
        public decimal EstimatedPeriodValue {
            get {
                return this.estimatedPeriodValueField;
            }
            set {
                this.estimatedPeriodValueField = value;
            }
        }
        
        /// <remarks/>
        public bool NotSpecifiedFlag {
            get {
                return this.notSpecifiedFlagField;
            }
            set {
                this.notSpecifiedFlagField = value;
            }
        }
    }
}
