namespace QuaraZo.NetHirePro.WebReferenceNetHire
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ContractPartnerElement
    {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private int part1BusinessPartnerTypeField;
        
        private long part1IdField;
        
        private string part1NumberField;
        
        private string part1TitleField;
        
        private int part2BusinessPartnerTypeField;
        
        private long part2IdField;
        
        private string part2NumberField;
        
        private string part2TitleField;
        
        private long startDateField;
        
        private long endDateField;
        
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
        public int Part1BusinessPartnerType {
            get {
                return this.part1BusinessPartnerTypeField;
            }
            set {
                this.part1BusinessPartnerTypeField = value;
            }
        }
        
        /// <remarks/>
        public long Part1Id {
            get {
                return this.part1IdField;
            }
            set {
                this.part1IdField = value;
            }
        }
        
        /// <remarks/>
        public string Part1Number {
            get {
                return this.part1NumberField;
            }
            set {
                this.part1NumberField = value;
            }
        }
        
        /// <remarks/>
        public string Part1Title {
            get {
                return this.part1TitleField;
            }
            set {
                this.part1TitleField = value;
            }
        }
        
        /// <remarks/>
        public int Part2BusinessPartnerType {
            get {
                return this.part2BusinessPartnerTypeField;
            }
            set {
                this.part2BusinessPartnerTypeField = value;
            }
        }
        
        /// <remarks/>
        public long Part2Id {
            get {
                return this.part2IdField;
            }
            set {
                this.part2IdField = value;
            }
        }
        
        /// <remarks/>
        public string Part2Number {
            get {
                return this.part2NumberField;
            }
            set {
                this.part2NumberField = value;
            }
        }
        
        /// <remarks/>
        public string Part2Title {
            get {
                return this.part2TitleField;
            }
            set {
                this.part2TitleField = value;
            }
        }
        
        /// <remarks/>
        public long StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        public long EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
    }
}
