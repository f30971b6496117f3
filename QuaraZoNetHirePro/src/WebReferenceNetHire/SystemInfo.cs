namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class SystemInfo : BaseClass {
        
        private string nextAvailableItemElementNumberField;
        
        private string nextAvailableItemObjectElementNumberField;
        
        private string nextAvailableTreeNodeElementNumberField;
        
        private string nextAvailableItemGroupElementNumberField;
        
        private string nextAvailableContractItemHolderElementNumberField;
        
        private long treeNodeRootIdForItemsField;
        
        private string treeNodeRootIdForItemsTitleField;
        
        private string latestClientVersionField;
        
        private long currencyIdField;
        
        private string currencyTitleField;
        
        private bool systemClosedFlagField;
        
        private string systemClosedTextField;

        private long systemInitializedTimeStampField;

        private string systemInitializedTimeStampStringField;

        private Language languageField;

        private string sMTPDescriptionField;

        private string sMTPServerField;
        
        private int sMTPPortField;
        
        private string sMTPLogonField;
        
        private string sMTPPasswordField;
        
        private bool sMTPSSLField;
        
        private Language languageUsedInStatField;
        
        private string dBVersionField;
        
        private string notificationEmailAddressField;
        
        private string notificationEmailDisplayNameField;
        
        private string notificationSenderEmailAddressField;
        
        private string notificationSenderEmailDisplayNameField;
        
        private long temporaryBookingExpireField;
        
        private string geoCodingGoogleWebserviceURLField;
        
        private string geoCodingGoogleMapKeyField;
        
        private string nextAvailableRenterOrganisationElementNumberField;
        
        private string nextAvailableRenterElementNumberField;
        
        private string nextAvailableItemHolderElementNumberField;
        
        private string nextAvailableItemProducerElementNumberField;
        
        private string nextAvailableItemSupplierElementNumberField;
        
        private string nextAvailableServiceSupplierElementNumberField;
        
        private string nextAvailableTransportSupplierElementNumberField;
        
        private string nextAvailableFranchiseGiverElementNumberField;
        
        private string nextAvailablePortalElementNumberField;
        
        private string serverNameField;
        
        private long defaultFranchiseGiverIdField;
        
        private string nextAvailableIndustryElementNumberField;
        
        private string nextAvailableLicenseElementNumberField;
        
        private string nextAvailableSecurityLevelElementNumberField;
        
        private SecurityLevel securityLevelField;
        
        private string nextAvailableContractFranchiseElementNumberField;
        
        /// <remarks/>
        public string NextAvailableItemElementNumber {
            get {
                return this.nextAvailableItemElementNumberField;
            }
            set {
                this.nextAvailableItemElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableItemObjectElementNumber {
            get {
                return this.nextAvailableItemObjectElementNumberField;
            }
            set {
                this.nextAvailableItemObjectElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableTreeNodeElementNumber {
            get {
                return this.nextAvailableTreeNodeElementNumberField;
            }
            set {
                this.nextAvailableTreeNodeElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableItemGroupElementNumber {
            get {
                return this.nextAvailableItemGroupElementNumberField;
            }
            set {
                this.nextAvailableItemGroupElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableContractItemHolderElementNumber {
            get {
                return this.nextAvailableContractItemHolderElementNumberField;
            }
            set {
                this.nextAvailableContractItemHolderElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public long TreeNodeRootIdForItems {
            get {
                return this.treeNodeRootIdForItemsField;
            }
            set {
                this.treeNodeRootIdForItemsField = value;
            }
        }
        
        /// <remarks/>
        public string TreeNodeRootIdForItemsTitle {
            get {
                return this.treeNodeRootIdForItemsTitleField;
            }
            set {
                this.treeNodeRootIdForItemsTitleField = value;
            }
        }
        
        /// <remarks/>
        public string LatestClientVersion {
            get {
                return this.latestClientVersionField;
            }
            set {
                this.latestClientVersionField = value;
            }
        }
        
        /// <remarks/>
        public long CurrencyId {
            get {
                return this.currencyIdField;
            }
            set {
                this.currencyIdField = value;
            }
        }
        
        /// <remarks/>
        public string CurrencyTitle {
            get {
                return this.currencyTitleField;
            }
            set {
                this.currencyTitleField = value;
            }
        }
        
        /// <remarks/>
        public bool SystemClosedFlag {
            get {
                return this.systemClosedFlagField;
            }
            set {
                this.systemClosedFlagField = value;
            }
        }
        
        /// <remarks/>
        public string SystemClosedText {
            get {
                return this.systemClosedTextField;
            }
            set {
                this.systemClosedTextField = value;
            }
        }
        
        /// <remarks/>
        public long SystemInitializedTimeStamp {
            get {
                return this.systemInitializedTimeStampField;
            }
            set {
                this.systemInitializedTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public string SystemInitializedTimeStampString {
            get {
                return this.systemInitializedTimeStampStringField;
            }
            set {
                this.systemInitializedTimeStampStringField = value;
            }
        }
        
        /// <remarks/>
        public Language Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        /// <remarks/>
        public string SMTPDescription {
            get {
                return this.sMTPDescriptionField;
            }
            set {
                this.sMTPDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string SMTPServer {
            get {
                return this.sMTPServerField;
            }
            set {
                this.sMTPServerField = value;
            }
        }
        
        /// <remarks/>
        public int SMTPPort {
            get {
                return this.sMTPPortField;
            }
            set {
                this.sMTPPortField = value;
            }
        }
        
        /// <remarks/>
        public string SMTPLogon {
            get {
                return this.sMTPLogonField;
            }
            set {
                this.sMTPLogonField = value;
            }
        }
        
        /// <remarks/>
        public string SMTPPassword {
            get {
                return this.sMTPPasswordField;
            }
            set {
                this.sMTPPasswordField = value;
            }
        }
        
        /// <remarks/>
        public bool SMTPSSL {
            get {
                return this.sMTPSSLField;
            }
            set {
                this.sMTPSSLField = value;
            }
        }
        
        /// <remarks/>
        public Language LanguageUsedInStat {
            get {
                return this.languageUsedInStatField;
            }
            set {
                this.languageUsedInStatField = value;
            }
        }
        
        /// <remarks/>
        public string DBVersion {
            get {
                return this.dBVersionField;
            }
            set {
                this.dBVersionField = value;
            }
        }
        
        /// <remarks/>
        public string NotificationEmailAddress {
            get {
                return this.notificationEmailAddressField;
            }
            set {
                this.notificationEmailAddressField = value;
            }
        }
        
        /// <remarks/>
        public string NotificationEmailDisplayName {
            get {
                return this.notificationEmailDisplayNameField;
            }
            set {
                this.notificationEmailDisplayNameField = value;
            }
        }
        
        /// <remarks/>
        public string NotificationSenderEmailAddress {
            get {
                return this.notificationSenderEmailAddressField;
            }
            set {
                this.notificationSenderEmailAddressField = value;
            }
        }
        
        /// <remarks/>
        public string NotificationSenderEmailDisplayName {
            get {
                return this.notificationSenderEmailDisplayNameField;
            }
            set {
                this.notificationSenderEmailDisplayNameField = value;
            }
        }
        
        /// <remarks/>
        public long TemporaryBookingExpire {
            get {
                return this.temporaryBookingExpireField;
            }
            set {
                this.temporaryBookingExpireField = value;
            }
        }
        
        /// <remarks/>
        public string GeoCodingGoogleWebserviceURL {
            get {
                return this.geoCodingGoogleWebserviceURLField;
            }
            set {
                this.geoCodingGoogleWebserviceURLField = value;
            }
        }
        
        /// <remarks/>
        public string GeoCodingGoogleMapKey {
            get {
                return this.geoCodingGoogleMapKeyField;
            }
            set {
                this.geoCodingGoogleMapKeyField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableRenterOrganisationElementNumber {
            get {
                return this.nextAvailableRenterOrganisationElementNumberField;
            }
            set {
                this.nextAvailableRenterOrganisationElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableRenterElementNumber {
            get {
                return this.nextAvailableRenterElementNumberField;
            }
            set {
                this.nextAvailableRenterElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableItemHolderElementNumber {
            get {
                return this.nextAvailableItemHolderElementNumberField;
            }
            set {
                this.nextAvailableItemHolderElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableItemProducerElementNumber {
            get {
                return this.nextAvailableItemProducerElementNumberField;
            }
            set {
                this.nextAvailableItemProducerElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableItemSupplierElementNumber {
            get {
                return this.nextAvailableItemSupplierElementNumberField;
            }
            set {
                this.nextAvailableItemSupplierElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableServiceSupplierElementNumber {
            get {
                return this.nextAvailableServiceSupplierElementNumberField;
            }
            set {
                this.nextAvailableServiceSupplierElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableTransportSupplierElementNumber {
            get {
                return this.nextAvailableTransportSupplierElementNumberField;
            }
            set {
                this.nextAvailableTransportSupplierElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableFranchiseGiverElementNumber {
            get {
                return this.nextAvailableFranchiseGiverElementNumberField;
            }
            set {
                this.nextAvailableFranchiseGiverElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailablePortalElementNumber {
            get {
                return this.nextAvailablePortalElementNumberField;
            }
            set {
                this.nextAvailablePortalElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ServerName {
            get {
                return this.serverNameField;
            }
            set {
                this.serverNameField = value;
            }
        }
        
        /// <remarks/>
        public long DefaultFranchiseGiverId {
            get {
                return this.defaultFranchiseGiverIdField;
            }
            set {
                this.defaultFranchiseGiverIdField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableIndustryElementNumber {
            get {
                return this.nextAvailableIndustryElementNumberField;
            }
            set {
                this.nextAvailableIndustryElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableLicenseElementNumber {
            get {
                return this.nextAvailableLicenseElementNumberField;
            }
            set {
                this.nextAvailableLicenseElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableSecurityLevelElementNumber {
            get {
                return this.nextAvailableSecurityLevelElementNumberField;
            }
            set {
                this.nextAvailableSecurityLevelElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public SecurityLevel SecurityLevel {
            get {
                return this.securityLevelField;
            }
            set {
                this.securityLevelField = value;
            }
        }
        
        /// <remarks/>
        public string NextAvailableContractFranchiseElementNumber {
            get {
                return this.nextAvailableContractFranchiseElementNumberField;
            }
            set {
                this.nextAvailableContractFranchiseElementNumberField = value;
            }
        }
    }
}
