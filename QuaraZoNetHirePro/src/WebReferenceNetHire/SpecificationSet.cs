namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class SpecificationSet : BaseClass {
        
        private SpecificationValueDefinition[] valueDefinitionsField;
        
        private EnumSpecificationObjectTypes? specificationObjectTypeField;
        
        private long overrideLanguageIdField;
        
        private EnumSpecificationTypes? typeField;
        
        /// <remarks/>
        public SpecificationValueDefinition[] ValueDefinitions {
            get {
                return this.valueDefinitionsField;
            }
            set {
                this.valueDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EnumSpecificationObjectTypes? SpecificationObjectType {
            get {
                return this.specificationObjectTypeField;
            }
            set {
                this.specificationObjectTypeField = value;
            }
        }
        
        /// <remarks/>
        public long OverrideLanguageId {
            get {
                return this.overrideLanguageIdField;
            }
            set {
                this.overrideLanguageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EnumSpecificationTypes? Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
