namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class Relation : BaseClass {
        private int relationTypeField;

        private int primaryObjectTypeField;

        private long primaryObjectIdField;

        private string primaryObjectNumberField;

        private string primaryObjectTitleField;

        private int primaryFatherObjectTypeField;

        private long primaryFatherObjectIdField;

        private int secondaryObjectTypeField;

        private long secondaryObjectIdField;

        private string secondaryObjectNumberField;

        private string secondaryObjectTitleField;

        private int secondaryFatherObjectTypeField;

        private long secondaryFatherObjectIdField;

        /// <remarks/>
        public int RelationType {
            get {
                return this.relationTypeField;
            }
            set {
                this.relationTypeField = value;
            }
        }
        
        /// <remarks/>
        public int PrimaryObjectType {
            get {
                return this.primaryObjectTypeField;
            }
            set {
                this.primaryObjectTypeField = value;
            }
        }
        
        /// <remarks/>
        public long PrimaryObjectId {
            get {
                return this.primaryObjectIdField;
            }
            set {
                this.primaryObjectIdField = value;
            }
        }
        
        /// <remarks/>
        public string PrimaryObjectNumber {
            get {
                return this.primaryObjectNumberField;
            }
            set {
                this.primaryObjectNumberField = value;
            }
        }
        
        /// <remarks/>
        public string PrimaryObjectTitle {
            get {
                return this.primaryObjectTitleField;
            }
            set {
                this.primaryObjectTitleField = value;
            }
        }
        
        /// <remarks/>
        public int PrimaryFatherObjectType {
            get {
                return this.primaryFatherObjectTypeField;
            }
            set {
                this.primaryFatherObjectTypeField = value;
            }
        }
        
        /// <remarks/>
        public long PrimaryFatherObjectId {
            get {
                return this.primaryFatherObjectIdField;
            }
            set {
                this.primaryFatherObjectIdField = value;
            }
        }
        
        /// <remarks/>
        public int SecondaryObjectType {
            get {
                return this.secondaryObjectTypeField;
            }
            set {
                this.secondaryObjectTypeField = value;
            }
        }
        
        /// <remarks/>
        public long SecondaryObjectId {
            get {
                return this.secondaryObjectIdField;
            }
            set {
                this.secondaryObjectIdField = value;
            }
        }
        
        /// <remarks/>
        public string SecondaryObjectNumber {
            get {
                return this.secondaryObjectNumberField;
            }
            set {
                this.secondaryObjectNumberField = value;
            }
        }
        
        /// <remarks/>
        public string SecondaryObjectTitle {
            get {
                return this.secondaryObjectTitleField;
            }
            set {
                this.secondaryObjectTitleField = value;
            }
        }
        
        /// <remarks/>
        public int SecondaryFatherObjectType {
            get {
                return this.secondaryFatherObjectTypeField;
            }
            set {
                this.secondaryFatherObjectTypeField = value;
            }
        }
        
        /// <remarks/>
        public long SecondaryFatherObjectId {
            get {
                return this.secondaryFatherObjectIdField;
            }
            set {
                this.secondaryFatherObjectIdField = value;
            }
        }
    }
}
