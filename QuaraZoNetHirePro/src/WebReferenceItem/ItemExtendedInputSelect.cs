namespace QuaraZo.NetHirePro.WebReferenceItem {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class ItemExtendedInputSelect {
        
        private bool idField;
        
        private bool numberField;
        
        private bool titleField;
        
        private bool subTitleField;
        
        private bool descriptionField;
        
        private bool itemTypeField;
        
        private bool priceField;
        
        private bool priceNewField;
        
        private bool externalNumberField;
        
        private bool workingDaysFlagField;
        
        private bool isAvailableFlagField;
        
        private bool numberOfObjectsField;
        
        private bool transportCodeField;
        
        private bool itemGroupField;
        
        private ItemExtendedInputSelectCurrency currencyField;
        
        private bool specificationsField;
        
        private bool classificationsField;
        
        private ItemExtendedInputSelectAttachment attachmentField;
        
        private ItemExtendedInputSelectItemAccessory itemAccessoryField;
        
        private ItemExtendedInputSelectItemPart itemPartField;
        
        private bool visibleOnPortalFlagField;
        
        private bool localMaxPriceField;
        
        private bool localMinPriceField;
        
        private bool numberOfRecordsField;
        
        private bool itemObjectsField;
        
        /// <remarks/>
        public bool Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public bool Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        /// <remarks/>
        public bool Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public bool SubTitle {
            get {
                return this.subTitleField;
            }
            set {
                this.subTitleField = value;
            }
        }
        
        /// <remarks/>
        public bool Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public bool ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        public bool PriceNew {
            get {
                return this.priceNewField;
            }
            set {
                this.priceNewField = value;
            }
        }
        
        /// <remarks/>
        public bool ExternalNumber {
            get {
                return this.externalNumberField;
            }
            set {
                this.externalNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool WorkingDaysFlag {
            get {
                return this.workingDaysFlagField;
            }
            set {
                this.workingDaysFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool IsAvailableFlag {
            get {
                return this.isAvailableFlagField;
            }
            set {
                this.isAvailableFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool NumberOfObjects {
            get {
                return this.numberOfObjectsField;
            }
            set {
                this.numberOfObjectsField = value;
            }
        }
        
        /// <remarks/>
        public bool TransportCode {
            get {
                return this.transportCodeField;
            }
            set {
                this.transportCodeField = value;
            }
        }
        
        /// <remarks/>
        public bool ItemGroup {
            get {
                return this.itemGroupField;
            }
            set {
                this.itemGroupField = value;
            }
        }
        
        /// <remarks/>
        public ItemExtendedInputSelectCurrency Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        public bool Specifications {
            get {
                return this.specificationsField;
            }
            set {
                this.specificationsField = value;
            }
        }
        
        /// <remarks/>
        public bool Classifications {
            get {
                return this.classificationsField;
            }
            set {
                this.classificationsField = value;
            }
        }
        
        /// <remarks/>
        public ItemExtendedInputSelectAttachment Attachment {
            get {
                return this.attachmentField;
            }
            set {
                this.attachmentField = value;
            }
        }
        
        /// <remarks/>
        public ItemExtendedInputSelectItemAccessory ItemAccessory {
            get {
                return this.itemAccessoryField;
            }
            set {
                this.itemAccessoryField = value;
            }
        }
        
        /// <remarks/>
        public ItemExtendedInputSelectItemPart ItemPart {
            get {
                return this.itemPartField;
            }
            set {
                this.itemPartField = value;
            }
        }
        
        /// <remarks/>
        public bool VisibleOnPortalFlag {
            get {
                return this.visibleOnPortalFlagField;
            }
            set {
                this.visibleOnPortalFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool LocalMaxPrice {
            get {
                return this.localMaxPriceField;
            }
            set {
                this.localMaxPriceField = value;
            }
        }
        
        /// <remarks/>
        public bool LocalMinPrice {
            get {
                return this.localMinPriceField;
            }
            set {
                this.localMinPriceField = value;
            }
        }
        
        /// <remarks/>
        public bool NumberOfRecords {
            get {
                return this.numberOfRecordsField;
            }
            set {
                this.numberOfRecordsField = value;
            }
        }
        
        /// <remarks/>
        public bool ItemObjects {
            get {
                return this.itemObjectsField;
            }
            set {
                this.itemObjectsField = value;
            }
        }
    }
}
