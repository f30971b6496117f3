namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class SecurityLevel : BaseClass {
        
        private bool minimumNumberOfCharactersInLogonFlagField;
        
        private int minimumNumberOfCharactersInLogonField;
        
        private bool minimumNumberOfCharactersInPasswordFlagField;
        
        private int minimumNumberOfCharactersInPasswordField;
        
        private bool allowEqualLogonPasswordFlagField;
        
        private bool blockLogonOnRetryFlagField;
        
        private int blockLogonOnRetryQuantityField;
        
        private bool requireUpperAndLowerCaseInLogonFlagField;
        
        private bool requireUpperAndLowerCaseInPasswordFlagField;
        
        private bool requireAlphaNummericInLogonFlagField;
        
        private bool requireAlphaNummericInPasswordFlagField;
        
        private bool passwordExpiresFlagField;
        
        private int passwordExpiresIntervalQuantityField;
        
        private EnumPeriodTypes passwordExpiresIntervalQuantityTypeField;
        
        /// <remarks/>
        public bool MinimumNumberOfCharactersInLogonFlag {
            get {
                return this.minimumNumberOfCharactersInLogonFlagField;
            }
            set {
                this.minimumNumberOfCharactersInLogonFlagField = value;
            }
        }
        
        /// <remarks/>
        public int MinimumNumberOfCharactersInLogon {
            get {
                return this.minimumNumberOfCharactersInLogonField;
            }
            set {
                this.minimumNumberOfCharactersInLogonField = value;
            }
        }
        
        /// <remarks/>
        public bool MinimumNumberOfCharactersInPasswordFlag {
            get {
                return this.minimumNumberOfCharactersInPasswordFlagField;
            }
            set {
                this.minimumNumberOfCharactersInPasswordFlagField = value;
            }
        }
        
        /// <remarks/>
        public int MinimumNumberOfCharactersInPassword {
            get {
                return this.minimumNumberOfCharactersInPasswordField;
            }
            set {
                this.minimumNumberOfCharactersInPasswordField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowEqualLogonPasswordFlag {
            get {
                return this.allowEqualLogonPasswordFlagField;
            }
            set {
                this.allowEqualLogonPasswordFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool BlockLogonOnRetryFlag {
            get {
                return this.blockLogonOnRetryFlagField;
            }
            set {
                this.blockLogonOnRetryFlagField = value;
            }
        }
        
        /// <remarks/>
        public int BlockLogonOnRetryQuantity {
            get {
                return this.blockLogonOnRetryQuantityField;
            }
            set {
                this.blockLogonOnRetryQuantityField = value;
            }
        }
        
        /// <remarks/>
        public bool RequireUpperAndLowerCaseInLogonFlag {
            get {
                return this.requireUpperAndLowerCaseInLogonFlagField;
            }
            set {
                this.requireUpperAndLowerCaseInLogonFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool RequireUpperAndLowerCaseInPasswordFlag {
            get {
                return this.requireUpperAndLowerCaseInPasswordFlagField;
            }
            set {
                this.requireUpperAndLowerCaseInPasswordFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool RequireAlphaNummericInLogonFlag {
            get {
                return this.requireAlphaNummericInLogonFlagField;
            }
            set {
                this.requireAlphaNummericInLogonFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool RequireAlphaNummericInPasswordFlag {
            get {
                return this.requireAlphaNummericInPasswordFlagField;
            }
            set {
                this.requireAlphaNummericInPasswordFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool PasswordExpiresFlag {
            get {
                return this.passwordExpiresFlagField;
            }
            set {
                this.passwordExpiresFlagField = value;
            }
        }
        
        /// <remarks/>
        public int PasswordExpiresIntervalQuantity {
            get {
                return this.passwordExpiresIntervalQuantityField;
            }
            set {
                this.passwordExpiresIntervalQuantityField = value;
            }
        }
        
        /// <remarks/>
        public EnumPeriodTypes PasswordExpiresIntervalQuantityType {
            get {
                return this.passwordExpiresIntervalQuantityTypeField;
            }
            set {
                this.passwordExpiresIntervalQuantityTypeField = value;
            }
        }
    }
}
