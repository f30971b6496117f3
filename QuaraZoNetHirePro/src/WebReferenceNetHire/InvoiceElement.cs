namespace QuaraZo.NetHirePro.WebReferenceNetHire
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class InvoiceElement
    {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private long dateField;
        
        private int businessPartnerTypeField;
        
        private long businessPartnerIdField;
        
        private long customerIdField;
        
        private string customerNumberField;
        
        private string customerTitleField;
        
        private string requisitionNumberField;
        
        private string transportAddressField;
        
        private string originalOrderNumberField;
        
        private decimal totalAmountField;
        
        private decimal totalAmountTaxField;
        
        private int paymentMethodMethodField;
        
        private bool printedFlagField;
        
        private string externalNumberField;
        
        private bool accountedFlagField;
        
        private bool closedFlagField;
        
        private bool blockedFlagField;
        
        private bool hiddenFlagField;
        
        private bool deletedFlagField;
        
        private long renterPartnerIdField;
        
        private string renterPartnerTitleField;
        
        private string renterPartnerRequisitionNumberField;
        
        private bool exportedFlagField;
        
        private long customerAdmUserIdField;
        
        private string customerAdmUserTitleField;
        
        private string businessPartnerTitleField;
        
        private long originalOrderIdField;
        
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
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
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
        public long Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        public int BusinessPartnerType {
            get {
                return this.businessPartnerTypeField;
            }
            set {
                this.businessPartnerTypeField = value;
            }
        }
        
        /// <remarks/>
        public long BusinessPartnerId {
            get {
                return this.businessPartnerIdField;
            }
            set {
                this.businessPartnerIdField = value;
            }
        }
        
        /// <remarks/>
        public long CustomerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerNumber {
            get {
                return this.customerNumberField;
            }
            set {
                this.customerNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerTitle {
            get {
                return this.customerTitleField;
            }
            set {
                this.customerTitleField = value;
            }
        }
        
        /// <remarks/>
        public string RequisitionNumber {
            get {
                return this.requisitionNumberField;
            }
            set {
                this.requisitionNumberField = value;
            }
        }
        
        /// <remarks/>
        public string TransportAddress {
            get {
                return this.transportAddressField;
            }
            set {
                this.transportAddressField = value;
            }
        }
        
        /// <remarks/>
        public string OriginalOrderNumber {
            get {
                return this.originalOrderNumberField;
            }
            set {
                this.originalOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalAmountTax {
            get {
                return this.totalAmountTaxField;
            }
            set {
                this.totalAmountTaxField = value;
            }
        }
        
        /// <remarks/>
        public int PaymentMethodMethod {
            get {
                return this.paymentMethodMethodField;
            }
            set {
                this.paymentMethodMethodField = value;
            }
        }
        
        /// <remarks/>
        public bool PrintedFlag {
            get {
                return this.printedFlagField;
            }
            set {
                this.printedFlagField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalNumber {
            get {
                return this.externalNumberField;
            }
            set {
                this.externalNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool AccountedFlag {
            get {
                return this.accountedFlagField;
            }
            set {
                this.accountedFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool ClosedFlag {
            get {
                return this.closedFlagField;
            }
            set {
                this.closedFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool BlockedFlag {
            get {
                return this.blockedFlagField;
            }
            set {
                this.blockedFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool HiddenFlag {
            get {
                return this.hiddenFlagField;
            }
            set {
                this.hiddenFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool DeletedFlag {
            get {
                return this.deletedFlagField;
            }
            set {
                this.deletedFlagField = value;
            }
        }
        
        /// <remarks/>
        public long RenterPartnerId {
            get {
                return this.renterPartnerIdField;
            }
            set {
                this.renterPartnerIdField = value;
            }
        }
        
        /// <remarks/>
        public string RenterPartnerTitle {
            get {
                return this.renterPartnerTitleField;
            }
            set {
                this.renterPartnerTitleField = value;
            }
        }
        
        /// <remarks/>
        public string RenterPartnerRequisitionNumber {
            get {
                return this.renterPartnerRequisitionNumberField;
            }
            set {
                this.renterPartnerRequisitionNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool ExportedFlag {
            get {
                return this.exportedFlagField;
            }
            set {
                this.exportedFlagField = value;
            }
        }
        
        /// <remarks/>
        public long CustomerAdmUserId {
            get {
                return this.customerAdmUserIdField;
            }
            set {
                this.customerAdmUserIdField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerAdmUserTitle {
            get {
                return this.customerAdmUserTitleField;
            }
            set {
                this.customerAdmUserTitleField = value;
            }
        }
        
        /// <remarks/>
        public string BusinessPartnerTitle {
            get {
                return this.businessPartnerTitleField;
            }
            set {
                this.businessPartnerTitleField = value;
            }
        }
        
        /// <remarks/>
        public long OriginalOrderId {
            get {
                return this.originalOrderIdField;
            }
            set {
                this.originalOrderIdField = value;
            }
        }
    }
}
