namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class OpeningHoursSpecial : BaseClass {
        
        private long specialDateField;
        
        private long specialDateStartField;
        
        private long specialDateEndField;
        
        private bool specialDateClosedFlagField;
        
        private long businessPartnerIdField;
        
        private int businessPartnerTypeField;

        /// <remarks/>
        public long SpecialDate {
            get {
                return this.specialDateField;
            }
            set {
                this.specialDateField = value;
            }
        }
        
        /// <remarks/>
        public long SpecialDateStart {
            get {
                return this.specialDateStartField;
            }
            set {
                this.specialDateStartField = value;
            }
        }
        
        /// <remarks/>
        public long SpecialDateEnd {
            get {
                return this.specialDateEndField;
            }
            set {
                this.specialDateEndField = value;
            }
        }
        
        /// <remarks/>
        public bool SpecialDateClosedFlag {
            get {
                return this.specialDateClosedFlagField;
            }
            set {
                this.specialDateClosedFlagField = value;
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
        public int BusinessPartnerType {
            get {
                return this.businessPartnerTypeField;
            }
            set {
                this.businessPartnerTypeField = value;
            }
        }
    }
}
