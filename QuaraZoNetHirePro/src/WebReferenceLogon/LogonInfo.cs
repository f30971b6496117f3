namespace QuaraZo.NetHirePro.WebReferenceLogon {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class LogonInfo {
        
        private EnumLogonReturnCodes returnCodeField;
        
        private string uniqueHandleField;
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private string logonField;
        
        private string passwordField;
        
        private System.Nullable<EnumBusinessPartnerTypes> businessPartnerTypeField;
        
        private long businessPartnerIdField;
        
        private string businessPartnerTitleField;
        
        private long profileIdField;
        
        private string profileTitleField;
        
        private int profileLevelField;
        
        private long skinIdField;
        
        private int windowStateField;
        
        private int windowPositionXField;
        
        private int windowPositionYField;
        
        private int windowSizeXField;
        
        private int windowSizeYField;
        
        private FormularSetting userFormularSettingField;
        
        private PermissionInfo[] permissionsField;
        
        private Frontpage[] frontpageElementsField;
        
        private AdmUserRecentElement[] recentListField;
        
        private System.Nullable<EnumBusinessPartnerTypes> fatherBusinessPartnerTypeField;
        
        private long fatherBusinessPartnerIdField;
        
        private string fatherBusinessPartnerTitleField;
        
        private long franchiseGiverIdField;
        
        private string franchiseGiverTitleField;
        
        private Language languageField;
        
        private string serverVersionField;
        
        private string serverDateField;
        
        private string brandingTitleField;
        
        private string brandingURLField;
        
        private string brandingURLTitleField;
        
        private bool allowOverWritingPricesFlagField;
        
        private bool masterPasswordUsedFlagField;
        
        private License licenseField;
        
        private bool passwordExpiredFlagField;
        
        private bool useResponsibleAdmUserOnOrderField;
        
        public EnumLogonReturnCodes ReturnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        public string UniqueHandle {
            get {
                return this.uniqueHandleField;
            }
            set {
                this.uniqueHandleField = value;
            }
        }
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string Logon {
            get {
                return this.logonField;
            }
            set {
                this.logonField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<EnumBusinessPartnerTypes> BusinessPartnerType {
            get {
                return this.businessPartnerTypeField;
            }
            set {
                this.businessPartnerTypeField = value;
            }
        }
        
        public long BusinessPartnerId {
            get {
                return this.businessPartnerIdField;
            }
            set {
                this.businessPartnerIdField = value;
            }
        }
        
        public string BusinessPartnerTitle {
            get {
                return this.businessPartnerTitleField;
            }
            set {
                this.businessPartnerTitleField = value;
            }
        }
        
        public long ProfileId {
            get {
                return this.profileIdField;
            }
            set {
                this.profileIdField = value;
            }
        }
        
        public string ProfileTitle {
            get {
                return this.profileTitleField;
            }
            set {
                this.profileTitleField = value;
            }
        }
        
        public int ProfileLevel {
            get {
                return this.profileLevelField;
            }
            set {
                this.profileLevelField = value;
            }
        }
        
        public long SkinId {
            get {
                return this.skinIdField;
            }
            set {
                this.skinIdField = value;
            }
        }
        
        public int WindowState {
            get {
                return this.windowStateField;
            }
            set {
                this.windowStateField = value;
            }
        }
        
        public int WindowPositionX {
            get {
                return this.windowPositionXField;
            }
            set {
                this.windowPositionXField = value;
            }
        }
        
        public int WindowPositionY {
            get {
                return this.windowPositionYField;
            }
            set {
                this.windowPositionYField = value;
            }
        }
        
        public int WindowSizeX {
            get {
                return this.windowSizeXField;
            }
            set {
                this.windowSizeXField = value;
            }
        }
        
        public int WindowSizeY {
            get {
                return this.windowSizeYField;
            }
            set {
                this.windowSizeYField = value;
            }
        }
        
        public FormularSetting UserFormularSetting {
            get {
                return this.userFormularSettingField;
            }
            set {
                this.userFormularSettingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PermissionInfo[] Permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Frontpage[] FrontpageElements {
            get {
                return this.frontpageElementsField;
            }
            set {
                this.frontpageElementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AdmUserRecentElement[] RecentList {
            get {
                return this.recentListField;
            }
            set {
                this.recentListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<EnumBusinessPartnerTypes> FatherBusinessPartnerType {
            get {
                return this.fatherBusinessPartnerTypeField;
            }
            set {
                this.fatherBusinessPartnerTypeField = value;
            }
        }
        
        public long FatherBusinessPartnerId {
            get {
                return this.fatherBusinessPartnerIdField;
            }
            set {
                this.fatherBusinessPartnerIdField = value;
            }
        }
        
        public string FatherBusinessPartnerTitle {
            get {
                return this.fatherBusinessPartnerTitleField;
            }
            set {
                this.fatherBusinessPartnerTitleField = value;
            }
        }
        
        public long FranchiseGiverId {
            get {
                return this.franchiseGiverIdField;
            }
            set {
                this.franchiseGiverIdField = value;
            }
        }
        
        public string FranchiseGiverTitle {
            get {
                return this.franchiseGiverTitleField;
            }
            set {
                this.franchiseGiverTitleField = value;
            }
        }
        
        public Language Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        public string ServerVersion {
            get {
                return this.serverVersionField;
            }
            set {
                this.serverVersionField = value;
            }
        }
        
        public string ServerDate {
            get {
                return this.serverDateField;
            }
            set {
                this.serverDateField = value;
            }
        }
        
        public string BrandingTitle {
            get {
                return this.brandingTitleField;
            }
            set {
                this.brandingTitleField = value;
            }
        }
        
        public string BrandingURL {
            get {
                return this.brandingURLField;
            }
            set {
                this.brandingURLField = value;
            }
        }
        
        public string BrandingURLTitle {
            get {
                return this.brandingURLTitleField;
            }
            set {
                this.brandingURLTitleField = value;
            }
        }
        
        public bool AllowOverWritingPricesFlag {
            get {
                return this.allowOverWritingPricesFlagField;
            }
            set {
                this.allowOverWritingPricesFlagField = value;
            }
        }
        
        public bool MasterPasswordUsedFlag {
            get {
                return this.masterPasswordUsedFlagField;
            }
            set {
                this.masterPasswordUsedFlagField = value;
            }
        }
        
        public License License {
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
            }
        }
        
        public bool PasswordExpiredFlag {
            get {
                return this.passwordExpiredFlagField;
            }
            set {
                this.passwordExpiredFlagField = value;
            }
        }
        
        public bool UseResponsibleAdmUserOnOrder {
            get {
                return this.useResponsibleAdmUserOnOrderField;
            }
            set {
                this.useResponsibleAdmUserOnOrderField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FormularSetting))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(License))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Country))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Relation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Language))]
    public abstract class BaseClass {
        
        private long elementIdField;
        
        private string elementNumberField;
        
        private string titleField;
        
        private string externalNumberField;
        
        private bool closedFlagField;
        
        private bool blockedFlagField;
        
        private bool hiddenFlagField;
        
        private bool deletedFlagField;
        
        private bool searchDeletedFlagField;
        
        private bool searchHiddenFlagField;
        
        private long createdField;
        
        private string createdStringField;
        
        private long createdByField;
        
        private string createdByStringField;
        
        private long lastModifiedField;
        
        private string lastModifiedStringField;
        
        private long lastModifiedByField;
        
        private string lastModifiedByStringField;
        
        private long activeAdmUserIdField;
        
        private long activeAdmUserLanguageIdField;
        
        private string activeAdmUserTitleField;
        
        private int getListOrderByTypeField;
        
        private bool getListOrderByDescendingField;
        
        private string deletedStatusField;
        
        private string descriptionField;
        
        private bool exportedFlagField;
        
        private bool searchExportedFlagField;
        
        private bool updateExportedFlagField;
        
        private string uniqueHandle2Field;
        
        private bool checkUniqueHandleFlagField;
        
        private DataLayerSource dlSourceField;
        
        public long ElementId {
            get {
                return this.elementIdField;
            }
            set {
                this.elementIdField = value;
            }
        }
        
        public string ElementNumber {
            get {
                return this.elementNumberField;
            }
            set {
                this.elementNumberField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string ExternalNumber {
            get {
                return this.externalNumberField;
            }
            set {
                this.externalNumberField = value;
            }
        }
        
        public bool ClosedFlag {
            get {
                return this.closedFlagField;
            }
            set {
                this.closedFlagField = value;
            }
        }
        
        public bool BlockedFlag {
            get {
                return this.blockedFlagField;
            }
            set {
                this.blockedFlagField = value;
            }
        }
        
        public bool HiddenFlag {
            get {
                return this.hiddenFlagField;
            }
            set {
                this.hiddenFlagField = value;
            }
        }
        
        public bool DeletedFlag {
            get {
                return this.deletedFlagField;
            }
            set {
                this.deletedFlagField = value;
            }
        }
        
        public bool SearchDeletedFlag {
            get {
                return this.searchDeletedFlagField;
            }
            set {
                this.searchDeletedFlagField = value;
            }
        }
        
        public bool SearchHiddenFlag {
            get {
                return this.searchHiddenFlagField;
            }
            set {
                this.searchHiddenFlagField = value;
            }
        }
        
        public long Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        public string CreatedString {
            get {
                return this.createdStringField;
            }
            set {
                this.createdStringField = value;
            }
        }
        
        public long CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        public string CreatedByString {
            get {
                return this.createdByStringField;
            }
            set {
                this.createdByStringField = value;
            }
        }
        
        public long LastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }
        
        public string LastModifiedString {
            get {
                return this.lastModifiedStringField;
            }
            set {
                this.lastModifiedStringField = value;
            }
        }
        
        public long LastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
            }
        }
        
        public string LastModifiedByString {
            get {
                return this.lastModifiedByStringField;
            }
            set {
                this.lastModifiedByStringField = value;
            }
        }
        
        public long ActiveAdmUserId {
            get {
                return this.activeAdmUserIdField;
            }
            set {
                this.activeAdmUserIdField = value;
            }
        }
        
        public long ActiveAdmUserLanguageId {
            get {
                return this.activeAdmUserLanguageIdField;
            }
            set {
                this.activeAdmUserLanguageIdField = value;
            }
        }
        
        public string ActiveAdmUserTitle {
            get {
                return this.activeAdmUserTitleField;
            }
            set {
                this.activeAdmUserTitleField = value;
            }
        }
        
        public int GetListOrderByType {
            get {
                return this.getListOrderByTypeField;
            }
            set {
                this.getListOrderByTypeField = value;
            }
        }
        
        public bool GetListOrderByDescending {
            get {
                return this.getListOrderByDescendingField;
            }
            set {
                this.getListOrderByDescendingField = value;
            }
        }
        
        public string DeletedStatus {
            get {
                return this.deletedStatusField;
            }
            set {
                this.deletedStatusField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public bool ExportedFlag {
            get {
                return this.exportedFlagField;
            }
            set {
                this.exportedFlagField = value;
            }
        }
        
        public bool SearchExportedFlag {
            get {
                return this.searchExportedFlagField;
            }
            set {
                this.searchExportedFlagField = value;
            }
        }
        
        public bool UpdateExportedFlag {
            get {
                return this.updateExportedFlagField;
            }
            set {
                this.updateExportedFlagField = value;
            }
        }
        
        public string UniqueHandle2 {
            get {
                return this.uniqueHandle2Field;
            }
            set {
                this.uniqueHandle2Field = value;
            }
        }
        
        public bool CheckUniqueHandleFlag {
            get {
                return this.checkUniqueHandleFlagField;
            }
            set {
                this.checkUniqueHandleFlagField = value;
            }
        }
        
        public DataLayerSource DlSource {
            get {
                return this.dlSourceField;
            }
            set {
                this.dlSourceField = value;
            }
        }
    }
}
