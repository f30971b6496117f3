namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class AdmUserRecentEntry : BaseClass {
        
        private long admUserIdField;
        
        private int windowTypeField;
        
        private long objectIdField;
        
        private bool readOnlyField;
        
        /// <remarks/>
        public long AdmUserId {
            get {
                return this.admUserIdField;
            }
            set {
                this.admUserIdField = value;
            }
        }
        
        /// <remarks/>
        public int WindowType {
            get {
                return this.windowTypeField;
            }
            set {
                this.windowTypeField = value;
            }
        }
        
        /// <remarks/>
        public long ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
        
        /// <remarks/>
        public bool ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
            }
        }
    }
}
