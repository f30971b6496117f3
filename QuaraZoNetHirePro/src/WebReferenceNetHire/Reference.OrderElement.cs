#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class OrderReturnStruct {
        
        private long orderIdField;
        
        private long invoiceIdField;
        
        private long[] updatedTransportOrderIdsField;
        
        private long generatedOrderIdField;
        
        private string generatedOrderNumberField;
        
        private bool generatedOrderItemReplacedFlagField;
        
        public long OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
        
        public long InvoiceId {
            get {
                return this.invoiceIdField;
            }
            set {
                this.invoiceIdField = value;
            }
        }
        
        public long[] UpdatedTransportOrderIds {
            get {
                return this.updatedTransportOrderIdsField;
            }
            set {
                this.updatedTransportOrderIdsField = value;
            }
        }
        
        public long GeneratedOrderId {
            get {
                return this.generatedOrderIdField;
            }
            set {
                this.generatedOrderIdField = value;
            }
        }
        
        public string GeneratedOrderNumber {
            get {
                return this.generatedOrderNumberField;
            }
            set {
                this.generatedOrderNumberField = value;
            }
        }
        
        public bool GeneratedOrderItemReplacedFlag {
            get {
                return this.generatedOrderItemReplacedFlagField;
            }
            set {
                this.generatedOrderItemReplacedFlagField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class OrderElement {
        
        private long idField;
        
        private string noField;
        
        private string titField;
        
        private long cusIdField;
        
        private string cusNoField;
        
        private string cusTitField;
        
        private string reqField;
        
        private string trnsDAdField;
        
        private long startField;
        
        private long endField;
        
        private bool bDaysField;
        
        private string startStrField;
        
        private string endStrField;
        
        private bool bNDisField;
        
        private bool bNRetField;
        
        private bool bClField;
        
        private bool bBlField;
        
        private bool bHdField;
        
        private bool bDlField;
        
        private long renPartIdField;
        
        private string renPartTitField;
        
        private string renPartReqField;
        
        private long renIdField;
        
        private string renTitField;
        
        private string trnsCAdField;
        
        private string trnsSupField;
        
        private bool bExpField;
        
        private int typeSubField;
        
        private string exNoField;
        
        private int expCountField;
        
        private bool bExpFField;
        
        private int stField;
        
        private long expTSField;
        
        private int typeField;
        
        private string resAUTitField;
        
        private long resAUIdField;
        
        private long oOIdField;
        
        private long cusAUIdField;
        
        private string cusAUTitField;
        
        private string oLPField;
        
        private string pre1Field;
        
        private string pre2Field;
        
        private string pre3Field;

        private long rStartField;

        private long rEndField;

        private string rStartStrField;

        private string rEndStrField;

        private string porNoField;

        private string porTitField;

        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        public string Tit {
            get {
                return this.titField;
            }
            set {
                this.titField = value;
            }
        }
        
        public long CusId {
            get {
                return this.cusIdField;
            }
            set {
                this.cusIdField = value;
            }
        }
        
        public string CusNo {
            get {
                return this.cusNoField;
            }
            set {
                this.cusNoField = value;
            }
        }
        
        public string CusTit {
            get {
                return this.cusTitField;
            }
            set {
                this.cusTitField = value;
            }
        }
        
        public string Req {
            get {
                return this.reqField;
            }
            set {
                this.reqField = value;
            }
        }

        public string TrnsDAd {
            get {
                return this.trnsDAdField;
            }
            set {
                this.trnsDAdField = value;
            }
        }
        
        public long Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        public long End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
        
        public bool bDays {
            get {
                return this.bDaysField;
            }
            set {
                this.bDaysField = value;
            }
        }
        
        public string StartStr {
            get {
                return this.startStrField;
            }
            set {
                this.startStrField = value;
            }
        }
        
        public string EndStr {
            get {
                return this.endStrField;
            }
            set {
                this.endStrField = value;
            }
        }
        
        public bool bNDis {
            get {
                return this.bNDisField;
            }
            set {
                this.bNDisField = value;
            }
        }
        
        public bool bNRet {
            get {
                return this.bNRetField;
            }
            set {
                this.bNRetField = value;
            }
        }
        
        public bool bCl {
            get {
                return this.bClField;
            }
            set {
                this.bClField = value;
            }
        }
        
        public bool bBl {
            get {
                return this.bBlField;
            }
            set {
                this.bBlField = value;
            }
        }
        
        public bool bHd {
            get {
                return this.bHdField;
            }
            set {
                this.bHdField = value;
            }
        }
        
        public bool bDl {
            get {
                return this.bDlField;
            }
            set {
                this.bDlField = value;
            }
        }
        
        public long RenPartId {
            get {
                return this.renPartIdField;
            }
            set {
                this.renPartIdField = value;
            }
        }
        
        public string RenPartTit {
            get {
                return this.renPartTitField;
            }
            set {
                this.renPartTitField = value;
            }
        }
        
        public string RenPartReq {
            get {
                return this.renPartReqField;
            }
            set {
                this.renPartReqField = value;
            }
        }
        
        public long RenId {
            get {
                return this.renIdField;
            }
            set {
                this.renIdField = value;
            }
        }
        
        public string RenTit {
            get {
                return this.renTitField;
            }
            set {
                this.renTitField = value;
            }
        }
        
        public string TrnsCAd {
            get {
                return this.trnsCAdField;
            }
            set {
                this.trnsCAdField = value;
            }
        }
        
        public string TrnsSup {
            get {
                return this.trnsSupField;
            }
            set {
                this.trnsSupField = value;
            }
        }
        
        public bool bExp {
            get {
                return this.bExpField;
            }
            set {
                this.bExpField = value;
            }
        }
        
        public int TypeSub {
            get {
                return this.typeSubField;
            }
            set {
                this.typeSubField = value;
            }
        }
        
        public string ExNo {
            get {
                return this.exNoField;
            }
            set {
                this.exNoField = value;
            }
        }
        
        public int ExpCount {
            get {
                return this.expCountField;
            }
            set {
                this.expCountField = value;
            }
        }
        
        public bool bExpF {
            get {
                return this.bExpFField;
            }
            set {
                this.bExpFField = value;
            }
        }
        
        public int ST {
            get {
                return this.stField;
            }
            set {
                this.stField = value;
            }
        }
        
        public long ExpTS {
            get {
                return this.expTSField;
            }
            set {
                this.expTSField = value;
            }
        }
        
        public int Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string ResAUTit {
            get {
                return this.resAUTitField;
            }
            set {
                this.resAUTitField = value;
            }
        }
        
        public long ResAUId {
            get {
                return this.resAUIdField;
            }
            set {
                this.resAUIdField = value;
            }
        }
        
        public long OOId {
            get {
                return this.oOIdField;
            }
            set {
                this.oOIdField = value;
            }
        }
        
        public long CusAUId {
            get {
                return this.cusAUIdField;
            }
            set {
                this.cusAUIdField = value;
            }
        }
        
        public string CusAUTit {
            get {
                return this.cusAUTitField;
            }
            set {
                this.cusAUTitField = value;
            }
        }
        
        public string OLP {
            get {
                return this.oLPField;
            }
            set {
                this.oLPField = value;
            }
        }
        
        public string Pre1 {
            get {
                return this.pre1Field;
            }
            set {
                this.pre1Field = value;
            }
        }
        
        public string Pre2 {
            get {
                return this.pre2Field;
            }
            set {
                this.pre2Field = value;
            }
        }
        
        public string Pre3 {
            get {
                return this.pre3Field;
            }
            set {
                this.pre3Field = value;
            }
        }
        
        public long RStart {
            get {
                return this.rStartField;
            }
            set {
                this.rStartField = value;
            }
        }
        
        public long REnd {
            get {
                return this.rEndField;
            }
            set {
                this.rEndField = value;
            }
        }
        
        public string RStartStr {
            get {
                return this.rStartStrField;
            }
            set {
                this.rStartStrField = value;
            }
        }
        
        public string REndStr {
            get {
                return this.rEndStrField;
            }
            set {
                this.rEndStrField = value;
            }
        }
        
        public string PorNo {
            get {
                return this.porNoField;
            }
            set {
                this.porNoField = value;
            }
        }
        
        public string PorTit {
            get {
                return this.porTitField;
            }
            set {
                this.porTitField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class ExceptionWrapper {
        
        private string stackTraceField;
        
        private string sourceField;
        
        private string messageField;
        
        private string helpLinkField;
        
        private string typeField;
        
        public string StackTrace {
            get {
                return this.stackTraceField;
            }
            set {
                this.stackTraceField = value;
            }
        }
        
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public string HelpLink {
            get {
                return this.helpLinkField;
            }
            set {
                this.helpLinkField = value;
            }
        }
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class MessageFolderElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private int typeField;
        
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
        
        public int Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class MessageCaseDelegationRuleElement {
        
        private long idField;
        
        private long renterIdField;
        
        private int caseTypeField;
        
        private AdmUser admUserField;
        
        private int priorityField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public long RenterId {
            get {
                return this.renterIdField;
            }
            set {
                this.renterIdField = value;
            }
        }
        
        public int CaseType {
            get {
                return this.caseTypeField;
            }
            set {
                this.caseTypeField = value;
            }
        }
        
        public AdmUser AdmUser {
            get {
                return this.admUserField;
            }
            set {
                this.admUserField = value;
            }
        }
        
        public int Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class AdmUser : BaseClass {
        
        private NameStruct nameField;
        
        private string logonField;
        
        private string passwordField;
        
        private Address addressField;
        
        private System.Nullable<EnumBusinessPartnerTypes> businessPartnerTypeField;
        
        private long businessPartnerIdField;
        
        private string businessPartnerTitleField;
        
        private long profileIdField;
        
        private string profileTitleField;
        
        private long skinIdField;
        
        private int windowStateField;
        
        private int windowPositionXField;
        
        private int windowPositionYField;
        
        private int windowSizeXField;
        
        private int windowSizeYField;
        
        private string uniqueHandleField;
        
        private AdmUserRecentEntry[] recentListField;
        
        private FormularSetting formularSettingField;
        
        private long fatherBusinessPartnerIdField;
        
        private System.Nullable<EnumBusinessPartnerTypes> fatherBusinessPartnerTypeField;

        private string fatherBusinessPartnerTitleField;

        private long franchiseGiverIdField;

        private string franchiseGiverTitleField;

        private Language languageField;

        private string clientIPField;

        private System.Nullable<EnumModuleTypes> moduleTypeField;

        private string userDefined1Field;

        private string userDefined2Field;

        private string userDefined3Field;

        private string franchiseGiverBrandingTitleField;

        private string franchiseGiverBrandingURLField;

        private string franchiseGiverBrandingURLTitleField;

        private bool allowOverWritingPricesFlagField;

        private bool masterPasswordUsedFlagField;

        private int logonRetryQuantityField;

        private long passwordExpiresTimeStampField;

        private bool passwordExpiredFlagField;

        private bool useResponsibleAdmUserOnOrderField;

        private bool searchBlockedFlagField;

        public NameStruct Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        
        public Address Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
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
        
        public string UniqueHandle {
            get {
                return this.uniqueHandleField;
            }
            set {
                this.uniqueHandleField = value;
            }
        }
        
        public AdmUserRecentEntry[] RecentList {
            get {
                return this.recentListField;
            }
            set {
                this.recentListField = value;
            }
        }
        
        public FormularSetting FormularSetting {
            get {
                return this.formularSettingField;
            }
            set {
                this.formularSettingField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<EnumBusinessPartnerTypes> FatherBusinessPartnerType {
            get {
                return this.fatherBusinessPartnerTypeField;
            }
            set {
                this.fatherBusinessPartnerTypeField = value;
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
        
        public string ClientIP {
            get {
                return this.clientIPField;
            }
            set {
                this.clientIPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<EnumModuleTypes> ModuleType {
            get {
                return this.moduleTypeField;
            }
            set {
                this.moduleTypeField = value;
            }
        }
        
        public string UserDefined1 {
            get {
                return this.userDefined1Field;
            }
            set {
                this.userDefined1Field = value;
            }
        }
        
        public string UserDefined2 {
            get {
                return this.userDefined2Field;
            }
            set {
                this.userDefined2Field = value;
            }
        }
        
        public string UserDefined3 {
            get {
                return this.userDefined3Field;
            }
            set {
                this.userDefined3Field = value;
            }
        }
        
        public string FranchiseGiverBrandingTitle {
            get {
                return this.franchiseGiverBrandingTitleField;
            }
            set {
                this.franchiseGiverBrandingTitleField = value;
            }
        }
        
        public string FranchiseGiverBrandingURL {
            get {
                return this.franchiseGiverBrandingURLField;
            }
            set {
                this.franchiseGiverBrandingURLField = value;
            }
        }
        
        public string FranchiseGiverBrandingURLTitle {
            get {
                return this.franchiseGiverBrandingURLTitleField;
            }
            set {
                this.franchiseGiverBrandingURLTitleField = value;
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
        
        public int LogonRetryQuantity {
            get {
                return this.logonRetryQuantityField;
            }
            set {
                this.logonRetryQuantityField = value;
            }
        }
        
        public long PasswordExpiresTimeStamp {
            get {
                return this.passwordExpiresTimeStampField;
            }
            set {
                this.passwordExpiresTimeStampField = value;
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
        
        public bool SearchBlockedFlag {
            get {
                return this.searchBlockedFlagField;
            }
            set {
                this.searchBlockedFlagField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class ZipCode : BaseClass {
        
        private long countryIdField;
        
        private string countryTitleField;
        
        public long CountryId {
            get {
                return this.countryIdField;
            }
            set {
                this.countryIdField = value;
            }
        }
        
        public string CountryTitle {
            get {
                return this.countryTitleField;
            }
            set {
                this.countryTitleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class DataLayerSource {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class History : BaseClass {
        
        private EnumHistoryTypes typeField;
        
        private long objectIdField;
        
        private EnumObjectTypes objectTypeField;
        
        private string objectNumberField;
        
        private string objectTitleField;
        
        private long objectBusinessPartnerIdField;
        
        private EnumBusinessPartnerTypes objectBusinessPartnerTypeField;
        
        private long startCreatedField;
        
        private long endCreatedField;

        private System.Nullable<System.DateTime> nowField;
        
        public EnumHistoryTypes Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public long ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
        
        public EnumObjectTypes ObjectType {
            get {
                return this.objectTypeField;
            }
            set {
                this.objectTypeField = value;
            }
        }
        
        public string ObjectNumber {
            get {
                return this.objectNumberField;
            }
            set {
                this.objectNumberField = value;
            }
        }
        
        public string ObjectTitle {
            get {
                return this.objectTitleField;
            }
            set {
                this.objectTitleField = value;
            }
        }
        
        public long ObjectBusinessPartnerId {
            get {
                return this.objectBusinessPartnerIdField;
            }
            set {
                this.objectBusinessPartnerIdField = value;
            }
        }
        
        public EnumBusinessPartnerTypes ObjectBusinessPartnerType {
            get {
                return this.objectBusinessPartnerTypeField;
            }
            set {
                this.objectBusinessPartnerTypeField = value;
            }
        }
        
        public long StartCreated {
            get {
                return this.startCreatedField;
            }
            set {
                this.startCreatedField = value;
            }
        }
        
        public long EndCreated {
            get {
                return this.endCreatedField;
            }
            set {
                this.endCreatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Now {
            get {
                return this.nowField;
            }
            set {
                this.nowField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class GeographicalArea : BaseClass {
        
        private GeographicalAreaZipCodeElement[] zipCodeElementsField;
        
        private bool primaryAreaField;
        
        public GeographicalAreaZipCodeElement[] ZipCodeElements {
            get {
                return this.zipCodeElementsField;
            }
            set {
                this.zipCodeElementsField = value;
            }
        }
        
        public bool PrimaryArea {
            get {
                return this.primaryAreaField;
            }
            set {
                this.primaryAreaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class GeographicalAreaZipCodeElement {
        
        private long geographicalAreaIdField;
        
        private long zipCodeIdField;
        
        private string zipCodeNumberField;
        
        private string zipCodeTitleField;
        
        private long countryIdField;
        
        private string countryCodeField;
        
        public long GeographicalAreaId {
            get {
                return this.geographicalAreaIdField;
            }
            set {
                this.geographicalAreaIdField = value;
            }
        }
        
        public long ZipCodeId {
            get {
                return this.zipCodeIdField;
            }
            set {
                this.zipCodeIdField = value;
            }
        }
        
        public string ZipCodeNumber {
            get {
                return this.zipCodeNumberField;
            }
            set {
                this.zipCodeNumberField = value;
            }
        }
        
        public string ZipCodeTitle {
            get {
                return this.zipCodeTitleField;
            }
            set {
                this.zipCodeTitleField = value;
            }
        }
        
        public long CountryId {
            get {
                return this.countryIdField;
            }
            set {
                this.countryIdField = value;
            }
        }
        
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public class DialogFranchiseGiver : BaseClass {
        
        private FranchiseGiver franchiseGiverField;
        
        private Country[] countriesField;
        
        private Contract[] contractFranchisesField;
        
        private AttachmentElement[] attachmentsField;
        
        public FranchiseGiver FranchiseGiver {
            get {
                return this.franchiseGiverField;
            }
            set {
                this.franchiseGiverField = value;
            }
        }
        
        public Country[] Countries {
            get {
                return this.countriesField;
            }
            set {
                this.countriesField = value;
            }
        }
        
        public Contract[] ContractFranchises {
            get {
                return this.contractFranchisesField;
            }
            set {
                this.contractFranchisesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AttachmentElement[] Attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
            }
        }
    }
}

#pragma warning restore 1591
