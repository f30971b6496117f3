namespace QuaraZo.NetHirePro.WebReferenceNetHire
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class DataIntegrationElementElement
    {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private int businessPartnerTypeField;
        
        private long businessPartnerIdField;
        
        private int dataIntegrationElementTypeField;
        
        private string netHireURLField;
        
        private string netHireUserNameField;
        
        private string netHirePassWordField;
        
        private string externalURLField;
        
        private string externalUserNameField;
        
        private string externalPassWordField;
        
        private string configField;
        
        private string offsetField;
        
        private string intervalField;
        
        private long nextRunTimeStampField;
        
        private long dataIntegrationAdaptorIdField;
        
        private string dataIntegrationAdaptorNumberField;
        
        private string dataIntegrationAdaptorTitleField;
        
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
        public int DataIntegrationElementType {
            get {
                return this.dataIntegrationElementTypeField;
            }
            set {
                this.dataIntegrationElementTypeField = value;
            }
        }
        
        /// <remarks/>
        public string NetHireURL {
            get {
                return this.netHireURLField;
            }
            set {
                this.netHireURLField = value;
            }
        }
        
        /// <remarks/>
        public string NetHireUserName {
            get {
                return this.netHireUserNameField;
            }
            set {
                this.netHireUserNameField = value;
            }
        }
        
        /// <remarks/>
        public string NetHirePassWord {
            get {
                return this.netHirePassWordField;
            }
            set {
                this.netHirePassWordField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalURL {
            get {
                return this.externalURLField;
            }
            set {
                this.externalURLField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalUserName {
            get {
                return this.externalUserNameField;
            }
            set {
                this.externalUserNameField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalPassWord {
            get {
                return this.externalPassWordField;
            }
            set {
                this.externalPassWordField = value;
            }
        }
        
        /// <remarks/>
        public string Config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
        
        /// <remarks/>
        public string Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
        
        /// <remarks/>
        public string Interval {
            get {
                return this.intervalField;
            }
            set {
                this.intervalField = value;
            }
        }
        
        /// <remarks/>
        public long NextRunTimeStamp {
            get {
                return this.nextRunTimeStampField;
            }
            set {
                this.nextRunTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public long DataIntegrationAdaptorId {
            get {
                return this.dataIntegrationAdaptorIdField;
            }
            set {
                this.dataIntegrationAdaptorIdField = value;
            }
        }
        
        /// <remarks/>
        public string DataIntegrationAdaptorNumber {
            get {
                return this.dataIntegrationAdaptorNumberField;
            }
            set {
                this.dataIntegrationAdaptorNumberField = value;
            }
        }
        
        /// <remarks/>
        public string DataIntegrationAdaptorTitle {
            get {
                return this.dataIntegrationAdaptorTitleField;
            }
            set {
                this.dataIntegrationAdaptorTitleField = value;
            }
        }
    }
}
