namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class FranchiseGiver : BusinessPartner {
        
        private int numberOfFranchiseTakersField;
        
        private Royalty royaltyField;
        
        private long generalItemRentEnvironmentalTaxIdField;
        
        private long generalItemSaleEnvironmentalTaxIdField;
        
        private bool calculateEnsuranceFromOrderLinePriceField;
        
        private bool allowSettingEnsuranceValueActualField;
        
        private string textForItemHolderContractField;
        
        private string brandingTitleField;
        
        private string brandingURLField;
        
        private string brandingURLTitleField;

        /// <remarks/>
        public int NumberOfFranchiseTakers {
            get {
                return this.numberOfFranchiseTakersField;
            }
            set {
                this.numberOfFranchiseTakersField = value;
            }
        }
        
        /// <remarks/>
        public Royalty Royalty {
            get {
                return this.royaltyField;
            }
            set {
                this.royaltyField = value;
            }
        }
        
        /// <remarks/>
        public long GeneralItemRentEnvironmentalTaxId {
            get {
                return this.generalItemRentEnvironmentalTaxIdField;
            }
            set {
                this.generalItemRentEnvironmentalTaxIdField = value;
            }
        }
        
        /// <remarks/>
        public long GeneralItemSaleEnvironmentalTaxId {
            get {
                return this.generalItemSaleEnvironmentalTaxIdField;
            }
            set {
                this.generalItemSaleEnvironmentalTaxIdField = value;
            }
        }
        
        /// <remarks/>
        public bool CalculateEnsuranceFromOrderLinePrice {
            get {
                return this.calculateEnsuranceFromOrderLinePriceField;
            }
            set {
                this.calculateEnsuranceFromOrderLinePriceField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowSettingEnsuranceValueActual {
            get {
                return this.allowSettingEnsuranceValueActualField;
            }
            set {
                this.allowSettingEnsuranceValueActualField = value;
            }
        }
        
        /// <remarks/>
        public string TextForItemHolderContract {
            get {
                return this.textForItemHolderContractField;
            }
            set {
                this.textForItemHolderContractField = value;
            }
        }
        
        /// <remarks/>
        public string BrandingTitle {
            get {
                return this.brandingTitleField;
            }
            set {
                this.brandingTitleField = value;
            }
        }
        
        /// <remarks/>
        public string BrandingURL {
            get {
                return this.brandingURLField;
            }
            set {
                this.brandingURLField = value;
            }
        }
        
        /// <remarks/>
        public string BrandingURLTitle {
            get {
                return this.brandingURLTitleField;
            }
            set {
                this.brandingURLTitleField = value;
            }
        }
    }
}
