namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class TransportMatrix : BaseClass {
        
        private long renterIdField;
        
        private string renterNumberField;
        
        private string renterTitleField;
        
        private long transportSupplierIdField;
        
        private string transportSupplierNumberField;
        
        private string transportSupplierTitleField;
        
        private TransportMatrixElementStruct[] matrixElementStructsField;
        
        private long currencyIdField;
        
        private string currencyNumberField;
        
        private string currencyTitleField;
        
        private decimal calculatedEstimatedPriceField;
        
        private int calculatedEstimatedPeriodTypeField;
        
        private decimal calculatedEstimatedPeriodValueField;
        
        private bool calculatedNotSpecifiedFlagField;
        
        private long calculatedStartField;
        
        private long calculatedEndField;
        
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
        public string RenterNumber {
            get {
                return this.renterNumberField;
            }
            set {
                this.renterNumberField = value;
            }
        }
        
        /// <remarks/>
        public string RenterTitle {
            get {
                return this.renterTitleField;
            }
            set {
                this.renterTitleField = value;
            }
        }
        
        /// <remarks/>
        public long TransportSupplierId {
            get {
                return this.transportSupplierIdField;
            }
            set {
                this.transportSupplierIdField = value;
            }
        }
        
        /// <remarks/>
        public string TransportSupplierNumber {
            get {
                return this.transportSupplierNumberField;
            }
            set {
                this.transportSupplierNumberField = value;
            }
        }
        
        /// <remarks/>
        public string TransportSupplierTitle {
            get {
                return this.transportSupplierTitleField;
            }
            set {
                this.transportSupplierTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TransportMatrixElementStruct[] MatrixElementStructs {
            get {
                return this.matrixElementStructsField;
            }
            set {
                this.matrixElementStructsField = value;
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
        
        /// <remarks/>
        public string CurrencyNumber {
            get {
                return this.currencyNumberField;
            }
            set {
                this.currencyNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CurrencyTitle {
            get {
                return this.currencyTitleField;
            }
            set {
                this.currencyTitleField = value;
            }
        }
        
        /// <remarks/>
        public decimal CalculatedEstimatedPrice {
            get {
                return this.calculatedEstimatedPriceField;
            }
            set {
                this.calculatedEstimatedPriceField = value;
            }
        }
        
        /// <remarks/>
        public int CalculatedEstimatedPeriodType {
            get {
                return this.calculatedEstimatedPeriodTypeField;
            }
            set {
                this.calculatedEstimatedPeriodTypeField = value;
            }
        }
        
        /// <remarks/>
        public decimal CalculatedEstimatedPeriodValue {
            get {
                return this.calculatedEstimatedPeriodValueField;
            }
            set {
                this.calculatedEstimatedPeriodValueField = value;
            }
        }
        
        /// <remarks/>
        public bool CalculatedNotSpecifiedFlag {
            get {
                return this.calculatedNotSpecifiedFlagField;
            }
            set {
                this.calculatedNotSpecifiedFlagField = value;
            }
        }
        
        /// <remarks/>
        public long CalculatedStart {
            get {
                return this.calculatedStartField;
            }
            set {
                this.calculatedStartField = value;
            }
        }
        
        /// <remarks/>
        public long CalculatedEnd {
            get {
                return this.calculatedEndField;
            }
            set {
                this.calculatedEndField = value;
            }
        }
    }
}
