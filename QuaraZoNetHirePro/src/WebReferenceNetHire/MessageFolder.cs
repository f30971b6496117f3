namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class MessageFolder : BaseClass {
        
        private long admUserIdField;
        
        private int typeField;
        
        private MessageFolderContent[] folderContentField;
        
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
        public int Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public MessageFolderContent[] FolderContent {
            get {
                return this.folderContentField;
            }
            set {
                this.folderContentField = value;
            }
        }
    }
}
