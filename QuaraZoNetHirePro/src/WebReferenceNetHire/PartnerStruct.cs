namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class PartnerStruct {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private string address1Field;
        
        private string zipcodeField;
        
        private string cityField;
        
        private string phoneField;
        
        private int businessPartnerTypeField;
        
        private long contractPartnerStartDateField;
        
        private long contractPartnerEndDateField;
        
        private bool contractPartnerAllowPart2ViewItemsFlagField;
        
        private bool contractPartnerAllowPart2MessagesField;
        
        private long contractPartnerCurrencyIdField;
        
        private long contractPartnerRoyaltyIdField;
        
        private bool contractPartnerAllowPart2RentToCashCustomersFlagField;
        
        private bool contractPartnerAllowPart2RentToAccountCustomersFlagField;
        
        private bool contractPartnerAllowPart2ToAlterWorkingDaysFlagField;
        
        private bool contractPartnerAllowPart2ToReplaceItemsFlagField;
        
        private bool contractPartnerAllowPart2ToAddItemsFlagField;
        
        private bool contractPartnerAllowPart2ToViewPriceFlagField;
        
        private bool contractPartnerAllowPart2ToOverWritePriceFlagField;
        
        private string contractPartnerPart2RequisitionNumberField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        public string Zipcode {
            get {
                return this.zipcodeField;
            }
            set {
                this.zipcodeField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public int BusinessPartnerType {
            get {
                return this.businessPartnerTypeField;
            }
            set {
                this.businessPartnerTypeField = value;
            }
        }
        
        public long ContractPartnerStartDate {
            get {
                return this.contractPartnerStartDateField;
            }
            set {
                this.contractPartnerStartDateField = value;
            }
        }
        
        public long ContractPartnerEndDate {
            get {
                return this.contractPartnerEndDateField;
            }
            set {
                this.contractPartnerEndDateField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ViewItemsFlag {
            get {
                return this.contractPartnerAllowPart2ViewItemsFlagField;
            }
            set {
                this.contractPartnerAllowPart2ViewItemsFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2Messages {
            get {
                return this.contractPartnerAllowPart2MessagesField;
            }
            set {
                this.contractPartnerAllowPart2MessagesField = value;
            }
        }
        
        public long ContractPartnerCurrencyId {
            get {
                return this.contractPartnerCurrencyIdField;
            }
            set {
                this.contractPartnerCurrencyIdField = value;
            }
        }
        
        public long ContractPartnerRoyaltyId {
            get {
                return this.contractPartnerRoyaltyIdField;
            }
            set {
                this.contractPartnerRoyaltyIdField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2RentToCashCustomersFlag {
            get {
                return this.contractPartnerAllowPart2RentToCashCustomersFlagField;
            }
            set {
                this.contractPartnerAllowPart2RentToCashCustomersFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2RentToAccountCustomersFlag {
            get {
                return this.contractPartnerAllowPart2RentToAccountCustomersFlagField;
            }
            set {
                this.contractPartnerAllowPart2RentToAccountCustomersFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ToAlterWorkingDaysFlag {
            get {
                return this.contractPartnerAllowPart2ToAlterWorkingDaysFlagField;
            }
            set {
                this.contractPartnerAllowPart2ToAlterWorkingDaysFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ToReplaceItemsFlag {
            get {
                return this.contractPartnerAllowPart2ToReplaceItemsFlagField;
            }
            set {
                this.contractPartnerAllowPart2ToReplaceItemsFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ToAddItemsFlag {
            get {
                return this.contractPartnerAllowPart2ToAddItemsFlagField;
            }
            set {
                this.contractPartnerAllowPart2ToAddItemsFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ToViewPriceFlag {
            get {
                return this.contractPartnerAllowPart2ToViewPriceFlagField;
            }
            set {
                this.contractPartnerAllowPart2ToViewPriceFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ToOverWritePriceFlag {
            get {
                return this.contractPartnerAllowPart2ToOverWritePriceFlagField;
            }
            set {
                this.contractPartnerAllowPart2ToOverWritePriceFlagField = value;
            }
        }
        
        public string ContractPartnerPart2RequisitionNumber {
            get {
                return this.contractPartnerPart2RequisitionNumberField;
            }
            set {
                this.contractPartnerPart2RequisitionNumberField = value;
            }
        }
    }
}
