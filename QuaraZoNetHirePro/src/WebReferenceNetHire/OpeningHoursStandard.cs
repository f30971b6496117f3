namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class OpeningHoursStandard : BaseClass {
        private long mondayStartField;

        private long mondayEndField;

        private bool mondayClosedFlagField;

        private long tuesdayStartField;

        private long tuesdayEndField;

        private bool tuesdayClosedFlagField;

        private long wednesdayStartField;

        private long wednesdayEndField;

        private bool wednesdayClosedFlagField;

        private long thursdayStartField;

        private long thursdayEndField;

        private bool thursdayClosedFlagField;

        private long fridayStartField;

        private long fridayEndField;

        private bool fridayClosedFlagField;

        private long saturdayStartField;

        private long saturdayEndField;

        private bool saturdayClosedFlagField;

        private long sundayStartField;

        private long sundayEndField;

        private bool sundayClosedFlagField;

        /// <remarks/>
        public long MondayStart {
            get {
                return this.mondayStartField;
            }
            set {
                this.mondayStartField = value;
            }
        }
        
        /// <remarks/>
        public long MondayEnd {
            get {
                return this.mondayEndField;
            }
            set {
                this.mondayEndField = value;
            }
        }
        
        /// <remarks/>
        public bool MondayClosedFlag {
            get {
                return this.mondayClosedFlagField;
            }
            set {
                this.mondayClosedFlagField = value;
            }
        }
        
        /// <remarks/>
        public long TuesdayStart {
            get {
                return this.tuesdayStartField;
            }
            set {
                this.tuesdayStartField = value;
            }
        }
        
        /// <remarks/>
        public long TuesdayEnd {
            get {
                return this.tuesdayEndField;
            }
            set {
                this.tuesdayEndField = value;
            }
        }
        
        /// <remarks/>
        public bool TuesdayClosedFlag {
            get {
                return this.tuesdayClosedFlagField;
            }
            set {
                this.tuesdayClosedFlagField = value;
            }
        }
        
        /// <remarks/>
        public long WednesdayStart {
            get {
                return this.wednesdayStartField;
            }
            set {
                this.wednesdayStartField = value;
            }
        }
        
        /// <remarks/>
        public long WednesdayEnd {
            get {
                return this.wednesdayEndField;
            }
            set {
                this.wednesdayEndField = value;
            }
        }
        
        /// <remarks/>
        public bool WednesdayClosedFlag {
            get {
                return this.wednesdayClosedFlagField;
            }
            set {
                this.wednesdayClosedFlagField = value;
            }
        }
        
        /// <remarks/>
        public long ThursdayStart {
            get {
                return this.thursdayStartField;
            }
            set {
                this.thursdayStartField = value;
            }
        }
        
        /// <remarks/>
        public long ThursdayEnd {
            get {
                return this.thursdayEndField;
            }
            set {
                this.thursdayEndField = value;
            }
        }
        
        /// <remarks/>
        public bool ThursdayClosedFlag {
            get {
                return this.thursdayClosedFlagField;
            }
            set {
                this.thursdayClosedFlagField = value;
            }
        }
        
        /// <remarks/>
        public long FridayStart {
            get {
                return this.fridayStartField;
            }
            set {
                this.fridayStartField = value;
            }
        }
        
        /// <remarks/>
        public long FridayEnd {
            get {
                return this.fridayEndField;
            }
            set {
                this.fridayEndField = value;
            }
        }
        
        /// <remarks/>
        public bool FridayClosedFlag {
            get {
                return this.fridayClosedFlagField;
            }
            set {
                this.fridayClosedFlagField = value;
            }
        }
        
        /// <remarks/>
        public long SaturdayStart {
            get {
                return this.saturdayStartField;
            }
            set {
                this.saturdayStartField = value;
            }
        }
        
        /// <remarks/>
        public long SaturdayEnd {
            get {
                return this.saturdayEndField;
            }
            set {
                this.saturdayEndField = value;
            }
        }
        
        /// <remarks/>
        public bool SaturdayClosedFlag {
            get {
                return this.saturdayClosedFlagField;
            }
            set {
                this.saturdayClosedFlagField = value;
            }
        }
        
        /// <remarks/>
        public long SundayStart {
            get {
                return this.sundayStartField;
            }
            set {
                this.sundayStartField = value;
            }
        }
        
        /// <remarks/>
        public long SundayEnd {
            get {
                return this.sundayEndField;
            }
            set {
                this.sundayEndField = value;
            }
        }
        
        /// <remarks/>
        public bool SundayClosedFlag {
            get {
                return this.sundayClosedFlagField;
            }
            set {
                this.sundayClosedFlagField = value;
            }
        }
    }
}
