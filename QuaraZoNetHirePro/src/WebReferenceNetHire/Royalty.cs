namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class Royalty : BaseClass {
        private decimal royaltyValueObjectRentForRenterField;

        private decimal royaltyValueObjectRentInCommissionField;

        private decimal royaltyValueObjectRentWithoutItemHolderField;

        private decimal royaltyValueObjectSaleField;

        private decimal royaltyValueTransportField;

        private decimal royaltyValueEnsuranceField;

        private decimal royaltyValueServiceField;

        private decimal royaltyValueEnvironmentalTaxField;

        private string royaltyNumberObjectRentForRenterField;

        private string royaltyNumberObjectRentInCommissionField;

        private string royaltyNumberObjectRentWithoutItemHolderField;

        private string royaltyNumberObjectSaleField;

        private string royaltyNumberTransportField;

        private string royaltyNumberEnsuranceField;

        private string royaltyNumberServiceField;

        private string royaltyNumberEnvironmentalTaxField;

        private string royaltyNumberDepositField;

        /// <remarks/>
        public decimal RoyaltyValueObjectRentForRenter {
            get {
                return this.royaltyValueObjectRentForRenterField;
            }
            set {
                this.royaltyValueObjectRentForRenterField = value;
            }
        }
        
        /// <remarks/>
        public decimal RoyaltyValueObjectRentInCommission {
            get {
                return this.royaltyValueObjectRentInCommissionField;
            }
            set {
                this.royaltyValueObjectRentInCommissionField = value;
            }
        }
        
        /// <remarks/>
        public decimal RoyaltyValueObjectRentWithoutItemHolder {
            get {
                return this.royaltyValueObjectRentWithoutItemHolderField;
            }
            set {
                this.royaltyValueObjectRentWithoutItemHolderField = value;
            }
        }
        
        /// <remarks/>
        public decimal RoyaltyValueObjectSale {
            get {
                return this.royaltyValueObjectSaleField;
            }
            set {
                this.royaltyValueObjectSaleField = value;
            }
        }
        
        /// <remarks/>
        public decimal RoyaltyValueTransport {
            get {
                return this.royaltyValueTransportField;
            }
            set {
                this.royaltyValueTransportField = value;
            }
        }
        
        /// <remarks/>
        public decimal RoyaltyValueEnsurance {
            get {
                return this.royaltyValueEnsuranceField;
            }
            set {
                this.royaltyValueEnsuranceField = value;
            }
        }
        
        /// <remarks/>
        public decimal RoyaltyValueService {
            get {
                return this.royaltyValueServiceField;
            }
            set {
                this.royaltyValueServiceField = value;
            }
        }
        
        /// <remarks/>
        public decimal RoyaltyValueEnvironmentalTax {
            get {
                return this.royaltyValueEnvironmentalTaxField;
            }
            set {
                this.royaltyValueEnvironmentalTaxField = value;
            }
        }
        
        /// <remarks/>
        public string RoyaltyNumberObjectRentForRenter {
            get {
                return this.royaltyNumberObjectRentForRenterField;
            }
            set {
                this.royaltyNumberObjectRentForRenterField = value;
            }
        }
        
        /// <remarks/>
        public string RoyaltyNumberObjectRentInCommission {
            get {
                return this.royaltyNumberObjectRentInCommissionField;
            }
            set {
                this.royaltyNumberObjectRentInCommissionField = value;
            }
        }
        
        /// <remarks/>
        public string RoyaltyNumberObjectRentWithoutItemHolder {
            get {
                return this.royaltyNumberObjectRentWithoutItemHolderField;
            }
            set {
                this.royaltyNumberObjectRentWithoutItemHolderField = value;
            }
        }
        
        /// <remarks/>
        public string RoyaltyNumberObjectSale {
            get {
                return this.royaltyNumberObjectSaleField;
            }
            set {
                this.royaltyNumberObjectSaleField = value;
            }
        }
        
        /// <remarks/>
        public string RoyaltyNumberTransport {
            get {
                return this.royaltyNumberTransportField;
            }
            set {
                this.royaltyNumberTransportField = value;
            }
        }
        
        /// <remarks/>
        public string RoyaltyNumberEnsurance {
            get {
                return this.royaltyNumberEnsuranceField;
            }
            set {
                this.royaltyNumberEnsuranceField = value;
            }
        }
        
        /// <remarks/>
        public string RoyaltyNumberService {
            get {
                return this.royaltyNumberServiceField;
            }
            set {
                this.royaltyNumberServiceField = value;
            }
        }
        
        /// <remarks/>
        public string RoyaltyNumberEnvironmentalTax {
            get {
                return this.royaltyNumberEnvironmentalTaxField;
            }
            set {
                this.royaltyNumberEnvironmentalTaxField = value;
            }
        }
        
        /// <remarks/>
        public string RoyaltyNumberDeposit {
            get {
                return this.royaltyNumberDepositField;
            }
            set {
                this.royaltyNumberDepositField = value;
            }
        }
    }
}
