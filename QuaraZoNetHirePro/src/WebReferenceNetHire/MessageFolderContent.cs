namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class MessageFolderContent : BaseClass {
        
        private long folderIdField;
        
        private int messageTypeField;
        
        private long messageIdField;
        
        private string messageNumberField;
        
        private int statusField;
        
        private int priorityField;
        
        private AdmUser senderField;
        
        private AdmUser responsibleField;
        
        private long sendReceivedDateField;
        
        private long timeStampExpiresField;
        
        private int typeDetailedField;
        
        private decimal usedAmountField;
        
        private decimal usedTimeField;
        
        /// <remarks/>
        public long FolderId {
            get {
                return this.folderIdField;
            }
            set {
                this.folderIdField = value;
            }
        }
        
        /// <remarks/>
        public int MessageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
            }
        }
        
        /// <remarks/>
        public long MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
        
        /// <remarks/>
        public string MessageNumber {
            get {
                return this.messageNumberField;
            }
            set {
                this.messageNumberField = value;
            }
        }
        
        /// <remarks/>
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public int Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        /// <remarks/>
        public AdmUser Sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }
        
        /// <remarks/>
        public AdmUser Responsible {
            get {
                return this.responsibleField;
            }
            set {
                this.responsibleField = value;
            }
        }
        
        /// <remarks/>
        public long SendReceivedDate {
            get {
                return this.sendReceivedDateField;
            }
            set {
                this.sendReceivedDateField = value;
            }
        }
        
        /// <remarks/>
        public long TimeStampExpires {
            get {
                return this.timeStampExpiresField;
            }
            set {
                this.timeStampExpiresField = value;
            }
        }
        
        /// <remarks/>
        public int TypeDetailed {
            get {
                return this.typeDetailedField;
            }
            set {
                this.typeDetailedField = value;
            }
        }
        
        /// <remarks/>
        public decimal UsedAmount {
            get {
                return this.usedAmountField;
            }
            set {
                this.usedAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal UsedTime {
            get {
                return this.usedTimeField;
            }
            set {
                this.usedTimeField = value;
            }
        }
    }
}
