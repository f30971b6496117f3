namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class AdmUserProfileReturnStruct {
        
        private int returnCodeField;
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private string descriptionField;
        
        private System.Nullable<EnumBusinessPartnerTypes> businessPartnerTypeField;
        
        private bool closedFlagField;
        
        private bool blockedFlagField;
        
        private bool hiddenFlagField;
        
        private long createdField;
        
        private string createdStringField;
        
        private long createdByField;
        
        private string createdByStringField;
        
        private long lastModifiedField;
        
        private string lastModifiedStringField;
        
        private long lastModifiedByField;
        
        private string lastModifiedByStringField;
        
        private long activeAdmUserIdField;
        
        private PermissionInfo[] permissionsField;
        
        private Frontpage[] frontpageElementsField;
        
        public int ReturnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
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
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ServiceSupplierElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class SecurityLevelOutput {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class SecurityLevelInputSelect {
        
        private bool idField;
        
        private bool numberField;
        
        private bool titleField;
        
        public bool Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public bool Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public bool Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class SecurityLevelInput {
        
        private int maxElementsField;
        
        private string numberField;
        
        private string titleField;
        
        public int MaxElements {
            get {
                return this.maxElementsField;
            }
            set {
                this.maxElementsField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class RenterStatisticsGeneralRentStruct {
        
        private string itemObjectNumberField;
        
        private string titleField;
        
        private decimal numberOfItemsField;
        
        private decimal priceActualField;
        
        private decimal priceTotalField;
        
        private decimal taxCodeValueField;
        
        private decimal periodQuantityField;
        
        private int periodQuantityTypeField;
        
        private long periodStartTimeStampField;
        
        private long periodEndTimeStampField;
        
        private string originalOrderNumberField;
        
        public string ItemObjectNumber {
            get {
                return this.itemObjectNumberField;
            }
            set {
                this.itemObjectNumberField = value;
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
        
        public decimal NumberOfItems {
            get {
                return this.numberOfItemsField;
            }
            set {
                this.numberOfItemsField = value;
            }
        }
        
        public decimal PriceActual {
            get {
                return this.priceActualField;
            }
            set {
                this.priceActualField = value;
            }
        }
        
        public decimal PriceTotal {
            get {
                return this.priceTotalField;
            }
            set {
                this.priceTotalField = value;
            }
        }
        
        public decimal TaxCodeValue {
            get {
                return this.taxCodeValueField;
            }
            set {
                this.taxCodeValueField = value;
            }
        }
        
        public decimal PeriodQuantity {
            get {
                return this.periodQuantityField;
            }
            set {
                this.periodQuantityField = value;
            }
        }
        
        public int PeriodQuantityType {
            get {
                return this.periodQuantityTypeField;
            }
            set {
                this.periodQuantityTypeField = value;
            }
        }
        
        public long PeriodStartTimeStamp {
            get {
                return this.periodStartTimeStampField;
            }
            set {
                this.periodStartTimeStampField = value;
            }
        }
        
        public long PeriodEndTimeStamp {
            get {
                return this.periodEndTimeStampField;
            }
            set {
                this.periodEndTimeStampField = value;
            }
        }
        
        public string OriginalOrderNumber {
            get {
                return this.originalOrderNumberField;
            }
            set {
                this.originalOrderNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class RenterOrganisationElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private int numberOfRentersField;
        
        private bool deletedFlagField;
        
        private bool hiddenFlagField;
        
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
        
        public int NumberOfRenters {
            get {
                return this.numberOfRentersField;
            }
            set {
                this.numberOfRentersField = value;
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
        
        public bool HiddenFlag {
            get {
                return this.hiddenFlagField;
            }
            set {
                this.hiddenFlagField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class QueueMoveItemObjectToOrderRequest {
        
        private long queueIdField;
        
        private long itemObjectIdField;
        
        private string itemObjectNumberField;
        
        private string itemObjectTitleField;
        
        private long originCustomerIdField;
        
        private string originCustomerNumberField;
        
        private string originCustomerTitleField;
        
        private long originOrderIdField;
        
        private long originOrderLineIdField;
        
        private long targetOrderIdField;
        
        private long targetCustomerIdField;
        
        private string targetCustomerNumberField;
        
        private string targetCustomerTitleField;
        
        private long targetRenterIdField;
        
        private string targetRequisitionNumberField;
        
        private bool targetRenterUseMoveItemObjectToOrderQueueFlagField;
        
        private bool targetRenterUseMoveItemObjectToOrderSendMailFlagField;
        
        private bool targetRenterUseMoveItemObjectToOrderSetDistributedFlagWhenAvailableFlagField;
        
        private int targetRenterUseMoveItemObjectToOrderDurationPeriodValueField;
        
        private EnumPeriodTypes targetRenterUseMoveItemObjectToOrderDurationPeriodTypeField;
        
        public long QueueId {
            get {
                return this.queueIdField;
            }
            set {
                this.queueIdField = value;
            }
        }
        
        public long ItemObjectId {
            get {
                return this.itemObjectIdField;
            }
            set {
                this.itemObjectIdField = value;
            }
        }
        
        public string ItemObjectNumber {
            get {
                return this.itemObjectNumberField;
            }
            set {
                this.itemObjectNumberField = value;
            }
        }
        
        public string ItemObjectTitle {
            get {
                return this.itemObjectTitleField;
            }
            set {
                this.itemObjectTitleField = value;
            }
        }
        
        public long OriginCustomerId {
            get {
                return this.originCustomerIdField;
            }
            set {
                this.originCustomerIdField = value;
            }
        }
        
        public string OriginCustomerNumber {
            get {
                return this.originCustomerNumberField;
            }
            set {
                this.originCustomerNumberField = value;
            }
        }
        
        public string OriginCustomerTitle {
            get {
                return this.originCustomerTitleField;
            }
            set {
                this.originCustomerTitleField = value;
            }
        }
        
        public long OriginOrderId {
            get {
                return this.originOrderIdField;
            }
            set {
                this.originOrderIdField = value;
            }
        }
        
        public long OriginOrderLineId {
            get {
                return this.originOrderLineIdField;
            }
            set {
                this.originOrderLineIdField = value;
            }
        }
        
        public long TargetOrderId {
            get {
                return this.targetOrderIdField;
            }
            set {
                this.targetOrderIdField = value;
            }
        }
        
        public long TargetCustomerId {
            get {
                return this.targetCustomerIdField;
            }
            set {
                this.targetCustomerIdField = value;
            }
        }
        
        public string TargetCustomerNumber {
            get {
                return this.targetCustomerNumberField;
            }
            set {
                this.targetCustomerNumberField = value;
            }
        }
        
        public string TargetCustomerTitle {
            get {
                return this.targetCustomerTitleField;
            }
            set {
                this.targetCustomerTitleField = value;
            }
        }
        
        public long TargetRenterId {
            get {
                return this.targetRenterIdField;
            }
            set {
                this.targetRenterIdField = value;
            }
        }
        
        public string TargetRequisitionNumber {
            get {
                return this.targetRequisitionNumberField;
            }
            set {
                this.targetRequisitionNumberField = value;
            }
        }
        
        public bool TargetRenterUseMoveItemObjectToOrderQueueFlag {
            get {
                return this.targetRenterUseMoveItemObjectToOrderQueueFlagField;
            }
            set {
                this.targetRenterUseMoveItemObjectToOrderQueueFlagField = value;
            }
        }
        
        public bool TargetRenterUseMoveItemObjectToOrderSendMailFlag {
            get {
                return this.targetRenterUseMoveItemObjectToOrderSendMailFlagField;
            }
            set {
                this.targetRenterUseMoveItemObjectToOrderSendMailFlagField = value;
            }
        }
        
        public bool TargetRenterUseMoveItemObjectToOrderSetDistributedFlagWhenAvailableFlag {
            get {
                return this.targetRenterUseMoveItemObjectToOrderSetDistributedFlagWhenAvailableFlagField;
            }
            set {
                this.targetRenterUseMoveItemObjectToOrderSetDistributedFlagWhenAvailableFlagField = value;
            }
        }
        
        public int TargetRenterUseMoveItemObjectToOrderDurationPeriodValue {
            get {
                return this.targetRenterUseMoveItemObjectToOrderDurationPeriodValueField;
            }
            set {
                this.targetRenterUseMoveItemObjectToOrderDurationPeriodValueField = value;
            }
        }
        
        public EnumPeriodTypes TargetRenterUseMoveItemObjectToOrderDurationPeriodType {
            get {
                return this.targetRenterUseMoveItemObjectToOrderDurationPeriodTypeField;
            }
            set {
                this.targetRenterUseMoveItemObjectToOrderDurationPeriodTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class PortalElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private string customerPrefixField;
        
        private string address1Field;
        
        private string zipcodeField;
        
        private string cityField;
        
        private string phoneField;
        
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
        
        public string CustomerPrefix {
            get {
                return this.customerPrefixField;
            }
            set {
                this.customerPrefixField = value;
            }
        }
        
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        public string Zipcode {
            get {
                return this.zipcodeField;
            }
            set {
                this.zipcodeField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class PaymentMethodElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private int methodField;
        
        private int daysField;
        
        private string externalNumberField;
        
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
        
        public int Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        public int Days {
            get {
                return this.daysField;
            }
            set {
                this.daysField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class OnlineAdmUserElement {
        
        private long admUserIdField;
        
        private string logonField;
        
        private string titleField;
        
        private long profileIdField;
        
        private string profileTitleField;
        
        private string companyNameField;
        
        private long logonTimeStampField;
        
        private string logonTimeStampStringField;
        
        private long lastUsedTimeStampField;
        
        private string lastUsedTimeStampStringField;
        
        private string businessPartnerTitleField;
        
        private string clientIpField;
        
        private EnumModuleTypes moduleTypeField;
        
        public long AdmUserId {
            get {
                return this.admUserIdField;
            }
            set {
                this.admUserIdField = value;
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
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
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
        
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        public long LogonTimeStamp {
            get {
                return this.logonTimeStampField;
            }
            set {
                this.logonTimeStampField = value;
            }
        }
        
        public string LogonTimeStampString {
            get {
                return this.logonTimeStampStringField;
            }
            set {
                this.logonTimeStampStringField = value;
            }
        }
        
        public long LastUsedTimeStamp {
            get {
                return this.lastUsedTimeStampField;
            }
            set {
                this.lastUsedTimeStampField = value;
            }
        }
        
        public string LastUsedTimeStampString {
            get {
                return this.lastUsedTimeStampStringField;
            }
            set {
                this.lastUsedTimeStampStringField = value;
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
        
        public string ClientIp {
            get {
                return this.clientIpField;
            }
            set {
                this.clientIpField = value;
            }
        }
        
        public EnumModuleTypes ModuleType {
            get {
                return this.moduleTypeField;
            }
            set {
                this.moduleTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemHolderStatisticsStruct {
        
        private long itemHolderIdField;
        
        private string itemHolderNumberField;
        
        private string itemHolderTitleField;
        
        private decimal totalAmountField;
        
        private decimal shareForItemHolderField;
        
        public long ItemHolderId {
            get {
                return this.itemHolderIdField;
            }
            set {
                this.itemHolderIdField = value;
            }
        }
        
        public string ItemHolderNumber {
            get {
                return this.itemHolderNumberField;
            }
            set {
                this.itemHolderNumberField = value;
            }
        }
        
        public string ItemHolderTitle {
            get {
                return this.itemHolderTitleField;
            }
            set {
                this.itemHolderTitleField = value;
            }
        }
        
        public decimal TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        public decimal ShareForItemHolder {
            get {
                return this.shareForItemHolderField;
            }
            set {
                this.shareForItemHolderField = value;
            }
        }
    }
}
