namespace QuaraZo.NetHirePro.WebReferenceItem {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemObjectExtendedInputSelect {
        
        private bool renterNumberField;
        
        private bool renterTitleField;
        
        private bool renterAddress1Field;
        
        private bool renterAddress2Field;
        
        private bool renterZipCodeNumberField;
        
        private bool renterCityField;
        
        private bool renterLatitudeField;
        
        private bool renterLongitudeField;
        
        private bool renterPhoneField;
        
        private bool renterEmailField;
        
        private bool geographicalAreaField;
        
        private bool numberOfRecordsField;
        
        private bool numberOfRentersField;
        
        private bool hasOverwrittenObjectsFlagField;
        
        private bool hasAvailableObjectsField;
        
        private bool idField;
        
        private bool numberField;
        
        private bool titleField;
        
        private bool subTitleField;
        
        private bool descriptionField;
        
        private bool itemTypeField;
        
        private bool priceField;
        
        private bool visibleOnPortalFlagField;
        
        private bool isAvailableFlagField;
        
        private bool bookingsField;
        
        private bool itemIdField;
        
        private bool itemNumberField;
        
        private bool overwrittenFlagField;
        
        private bool minimumRentPeriodTypeField;
        
        private bool minimumRentPeriodValueField;
        
        private ItemObjectExtendedInputSelectAttachment attachmentField;
        
        private ItemExtendedInputSelectAttachment itemAttachmentField;

        private bool noteField;

        private bool serviceField;

        public bool RenterNumber {
            get {
                return this.renterNumberField;
            }
            set {
                this.renterNumberField = value;
            }
        }
        
        public bool RenterTitle {
            get {
                return this.renterTitleField;
            }
            set {
                this.renterTitleField = value;
            }
        }
        
        public bool RenterAddress1 {
            get {
                return this.renterAddress1Field;
            }
            set {
                this.renterAddress1Field = value;
            }
        }
        
        public bool RenterAddress2 {
            get {
                return this.renterAddress2Field;
            }
            set {
                this.renterAddress2Field = value;
            }
        }
        
        public bool RenterZipCodeNumber {
            get {
                return this.renterZipCodeNumberField;
            }
            set {
                this.renterZipCodeNumberField = value;
            }
        }
        
        public bool RenterCity {
            get {
                return this.renterCityField;
            }
            set {
                this.renterCityField = value;
            }
        }
        
        public bool RenterLatitude {
            get {
                return this.renterLatitudeField;
            }
            set {
                this.renterLatitudeField = value;
            }
        }
        
        public bool RenterLongitude {
            get {
                return this.renterLongitudeField;
            }
            set {
                this.renterLongitudeField = value;
            }
        }
        
        public bool RenterPhone {
            get {
                return this.renterPhoneField;
            }
            set {
                this.renterPhoneField = value;
            }
        }
        
        public bool RenterEmail {
            get {
                return this.renterEmailField;
            }
            set {
                this.renterEmailField = value;
            }
        }
        
        public bool GeographicalArea {
            get {
                return this.geographicalAreaField;
            }
            set {
                this.geographicalAreaField = value;
            }
        }
        
        public bool NumberOfRecords {
            get {
                return this.numberOfRecordsField;
            }
            set {
                this.numberOfRecordsField = value;
            }
        }
        
        public bool NumberOfRenters {
            get {
                return this.numberOfRentersField;
            }
            set {
                this.numberOfRentersField = value;
            }
        }
        
        public bool HasOverwrittenObjectsFlag {
            get {
                return this.hasOverwrittenObjectsFlagField;
            }
            set {
                this.hasOverwrittenObjectsFlagField = value;
            }
        }
        
        public bool HasAvailableObjects {
            get {
                return this.hasAvailableObjectsField;
            }
            set {
                this.hasAvailableObjectsField = value;
            }
        }
        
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
        
        public bool SubTitle {
            get {
                return this.subTitleField;
            }
            set {
                this.subTitleField = value;
            }
        }
        
        public bool Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public bool ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
        
        public bool Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public bool VisibleOnPortalFlag {
            get {
                return this.visibleOnPortalFlagField;
            }
            set {
                this.visibleOnPortalFlagField = value;
            }
        }
        
        public bool IsAvailableFlag {
            get {
                return this.isAvailableFlagField;
            }
            set {
                this.isAvailableFlagField = value;
            }
        }
        
        public bool Bookings {
            get {
                return this.bookingsField;
            }
            set {
                this.bookingsField = value;
            }
        }
        
        public bool ItemId {
            get {
                return this.itemIdField;
            }
            set {
                this.itemIdField = value;
            }
        }
        
        public bool ItemNumber {
            get {
                return this.itemNumberField;
            }
            set {
                this.itemNumberField = value;
            }
        }
        
        public bool OverwrittenFlag {
            get {
                return this.overwrittenFlagField;
            }
            set {
                this.overwrittenFlagField = value;
            }
        }
        
        public bool MinimumRentPeriodType {
            get {
                return this.minimumRentPeriodTypeField;
            }
            set {
                this.minimumRentPeriodTypeField = value;
            }
        }
        
        public bool MinimumRentPeriodValue {
            get {
                return this.minimumRentPeriodValueField;
            }
            set {
                this.minimumRentPeriodValueField = value;
            }
        }
        
        public ItemObjectExtendedInputSelectAttachment Attachment {
            get {
                return this.attachmentField;
            }
            set {
                this.attachmentField = value;
            }
        }
        
        public ItemExtendedInputSelectAttachment ItemAttachment {
            get {
                return this.itemAttachmentField;
            }
            set {
                this.itemAttachmentField = value;
            }
        }
        
        public bool Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }

        public bool Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemExtendedInputSelectAttachment {
        
        private bool idField;
        
        private bool numberField;
        
        private bool titleField;
        
        private bool descriptionField;
        
        private bool typeField;
        
        private int[] subSelectTypesField;
        
        private bool fileTypeField;
        
        private bool fileNameField;
        
        private bool fileLengthField;
        
        private bool fileDataField;
        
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
        
        public bool Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public bool Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public int[] SubSelectTypes {
            get {
                return this.subSelectTypesField;
            }
            set {
                this.subSelectTypesField = value;
            }
        }
        
        public bool FileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
        
        public bool FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public bool FileLength {
            get {
                return this.fileLengthField;
            }
            set {
                this.fileLengthField = value;
            }
        }
        
        public bool FileData {
            get {
                return this.fileDataField;
            }
            set {
                this.fileDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemObjectExtendedInputParameters {
        
        private string numberField;
        
        private string titleField;
        
        private string subTitleField;
        
        private long itemIdField;
        
        private string itemNumberField;
        
        private EnumBusinessPartnerTypes businessPartnerTypeField;
        
        private long businessPartnerIdField;
        
        private string portalNumberField;
        
        private long[] businessPartnersField;
        
        private long periodStartField;
        
        private long periodEndField;
        
        private bool searchIsAvailableFlagField;
        
        private bool isAvailableFlagField;
        
        private bool searchVisibleOnPortalFlagField;
        
        private bool visibleOnPortalFlagField;
        
        private int maxElementsField;
        
        private int maxElementsOffsetField;
        
        private int[] itemTypeField;
        
        private long overrideLanguageIdField;
        
        private int orderByTypeField;
        
        private bool orderByDescendingFlagField;
        
        private bool orderByItemTypesMixedFlagField;
        
        private string[] geographicalAreasField;
        
        private bool searchDeletedFlagField;
        
        private bool deletedFlagField;
        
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
        
        public string SubTitle {
            get {
                return this.subTitleField;
            }
            set {
                this.subTitleField = value;
            }
        }
        
        public long ItemId {
            get {
                return this.itemIdField;
            }
            set {
                this.itemIdField = value;
            }
        }
        
        public string ItemNumber {
            get {
                return this.itemNumberField;
            }
            set {
                this.itemNumberField = value;
            }
        }
        
        public EnumBusinessPartnerTypes BusinessPartnerType {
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
        
        public string PortalNumber {
            get {
                return this.portalNumberField;
            }
            set {
                this.portalNumberField = value;
            }
        }
        
        public long[] BusinessPartners {
            get {
                return this.businessPartnersField;
            }
            set {
                this.businessPartnersField = value;
            }
        }
        
        public long PeriodStart {
            get {
                return this.periodStartField;
            }
            set {
                this.periodStartField = value;
            }
        }
        
        public long PeriodEnd {
            get {
                return this.periodEndField;
            }
            set {
                this.periodEndField = value;
            }
        }
        
        public bool SearchIsAvailableFlag {
            get {
                return this.searchIsAvailableFlagField;
            }
            set {
                this.searchIsAvailableFlagField = value;
            }
        }
        
        public bool IsAvailableFlag {
            get {
                return this.isAvailableFlagField;
            }
            set {
                this.isAvailableFlagField = value;
            }
        }
        
        public bool SearchVisibleOnPortalFlag {
            get {
                return this.searchVisibleOnPortalFlagField;
            }
            set {
                this.searchVisibleOnPortalFlagField = value;
            }
        }
        
        public bool VisibleOnPortalFlag {
            get {
                return this.visibleOnPortalFlagField;
            }
            set {
                this.visibleOnPortalFlagField = value;
            }
        }
        
        public int MaxElements {
            get {
                return this.maxElementsField;
            }
            set {
                this.maxElementsField = value;
            }
        }
        
        public int MaxElementsOffset {
            get {
                return this.maxElementsOffsetField;
            }
            set {
                this.maxElementsOffsetField = value;
            }
        }
        
        public int[] ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
        
        public long OverrideLanguageId {
            get {
                return this.overrideLanguageIdField;
            }
            set {
                this.overrideLanguageIdField = value;
            }
        }
        
        public int OrderByType {
            get {
                return this.orderByTypeField;
            }
            set {
                this.orderByTypeField = value;
            }
        }
        
        public bool OrderByDescendingFlag {
            get {
                return this.orderByDescendingFlagField;
            }
            set {
                this.orderByDescendingFlagField = value;
            }
        }
        
        public bool OrderByItemTypesMixedFlag {
            get {
                return this.orderByItemTypesMixedFlagField;
            }
            set {
                this.orderByItemTypesMixedFlagField = value;
            }
        }
        
        public string[] GeographicalAreas {
            get {
                return this.geographicalAreasField;
            }
            set {
                this.geographicalAreasField = value;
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
        
        public bool DeletedFlag {
            get {
                return this.deletedFlagField;
            }
            set {
                this.deletedFlagField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemExtendedOutputItemObject {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private ExtendedOutputBooking[] bookingsField;

        private string noteField;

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
        
        public ExtendedOutputBooking[] Bookings {
            get {
                return this.bookingsField;
            }
            set {
                this.bookingsField = value;
            }
        }
        
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemExtendedOutputItemPart {
        
        private long itemRentOrSaleIdField;
        
        private int itemRentOrSaleTypeField;
        
        private string itemRentOrSaleNumberField;
        
        private string itemRentOrSaleTitleField;
        
        private int numberOfItemPartsField;
        
        private decimal priceField;
        
        public long ItemRentOrSaleId {
            get {
                return this.itemRentOrSaleIdField;
            }
            set {
                this.itemRentOrSaleIdField = value;
            }
        }
        
        public int ItemRentOrSaleType {
            get {
                return this.itemRentOrSaleTypeField;
            }
            set {
                this.itemRentOrSaleTypeField = value;
            }
        }
        
        public string ItemRentOrSaleNumber {
            get {
                return this.itemRentOrSaleNumberField;
            }
            set {
                this.itemRentOrSaleNumberField = value;
            }
        }
        
        public string ItemRentOrSaleTitle {
            get {
                return this.itemRentOrSaleTitleField;
            }
            set {
                this.itemRentOrSaleTitleField = value;
            }
        }
        
        public int NumberOfItemParts {
            get {
                return this.numberOfItemPartsField;
            }
            set {
                this.numberOfItemPartsField = value;
            }
        }
        
        public decimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemExtendedOutputItemAccessory {
        
        private long itemRentOrSaleIdField;
        
        private int itemRentOrSaleTypeField;
        
        private string itemRentOrSaleNumberField;
        
        private string itemRentOrSaleTitleField;
        
        private bool optionalFlagField;
        
        private int numberOfItemsField;
        
        private bool hiddenFlagField;
        
        private ItemExtendedOutputAttachment[] attachmentsField;
        
        public long ItemRentOrSaleId {
            get {
                return this.itemRentOrSaleIdField;
            }
            set {
                this.itemRentOrSaleIdField = value;
            }
        }
        
        public int ItemRentOrSaleType {
            get {
                return this.itemRentOrSaleTypeField;
            }
            set {
                this.itemRentOrSaleTypeField = value;
            }
        }
        
        public string ItemRentOrSaleNumber {
            get {
                return this.itemRentOrSaleNumberField;
            }
            set {
                this.itemRentOrSaleNumberField = value;
            }
        }
        
        public string ItemRentOrSaleTitle {
            get {
                return this.itemRentOrSaleTitleField;
            }
            set {
                this.itemRentOrSaleTitleField = value;
            }
        }
        
        public bool OptionalFlag {
            get {
                return this.optionalFlagField;
            }
            set {
                this.optionalFlagField = value;
            }
        }
        
        public int NumberOfItems {
            get {
                return this.numberOfItemsField;
            }
            set {
                this.numberOfItemsField = value;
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
        
        public ItemExtendedOutputAttachment[] Attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemExtendedOutputSpecClasElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private EnumSpecificationDataTypes dataTypeField;
        
        private string dataValueField;
        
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
        
        public EnumSpecificationDataTypes DataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        public string DataValue {
            get {
                return this.dataValueField;
            }
            set {
                this.dataValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemExtendedOutputSpecClasType {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private ItemExtendedOutputSpecClasElement[] elementsField;
        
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
        
        public ItemExtendedOutputSpecClasElement[] Elements {
            get {
                return this.elementsField;
            }
            set {
                this.elementsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemExtendedOutputTransportCode {
        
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
    public class ItemExtendedOutputCurrency {

        private long idField;

        private string numberField;

        private string titleField;

        private string shortTitleField;

        private string iSOAlphabeticField;

        private string iSONumericField;

        private decimal valueField;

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
        
        public string ShortTitle {
            get {
                return this.shortTitleField;
            }
            set {
                this.shortTitleField = value;
            }
        }
        
        public string ISOAlphabetic {
            get {
                return this.iSOAlphabeticField;
            }
            set {
                this.iSOAlphabeticField = value;
            }
        }
        
        public string ISONumeric {
            get {
                return this.iSONumericField;
            }
            set {
                this.iSONumericField = value;
            }
        }
        
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemExtendedOutputItemGroup {
        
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
    public class ItemExtendedOutput {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private string subTitleField;
        
        private string descriptionField;
        
        private int itemTypeField;
        
        private decimal priceField;

        private decimal priceNewField;

        private string externalNumberField;
        
        private bool workingDaysFlagField;
        
        private int numberOfObjectsField;
        
        private bool isAvailableFlagField;
        
        private bool visibleOnPortalFlagField;
        
        private decimal localMaxPriceField;
        
        private decimal localMinPriceField;
        
        private int numberOfRecordsField;
        
        private ItemExtendedOutputItemGroup itemGroupField;

        private ItemExtendedOutputCurrency currencyField;

        private ItemExtendedOutputTransportCode transportCodeField;

        private ItemExtendedOutputSpecClasType[] specificationsField;

        private ItemExtendedOutputSpecClasType[] classificationsField;

        private ItemExtendedOutputAttachment[] attachmentsField;

        private ItemExtendedOutputItemAccessory[] itemAccessoriesField;

        private ItemExtendedOutputItemPart[] itemPartsField;

        private ItemExtendedOutputItemObject[] itemObjectsField;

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
        
        public string SubTitle {
            get {
                return this.subTitleField;
            }
            set {
                this.subTitleField = value;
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
        
        public int ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
        
        public decimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public decimal PriceNew {
            get {
                return this.priceNewField;
            }
            set {
                this.priceNewField = value;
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
        
        public bool WorkingDaysFlag {
            get {
                return this.workingDaysFlagField;
            }
            set {
                this.workingDaysFlagField = value;
            }
        }
        
        public int NumberOfObjects {
            get {
                return this.numberOfObjectsField;
            }
            set {
                this.numberOfObjectsField = value;
            }
        }
        
        public bool IsAvailableFlag {
            get {
                return this.isAvailableFlagField;
            }
            set {
                this.isAvailableFlagField = value;
            }
        }
        
        public bool VisibleOnPortalFlag {
            get {
                return this.visibleOnPortalFlagField;
            }
            set {
                this.visibleOnPortalFlagField = value;
            }
        }
        
        public decimal LocalMaxPrice {
            get {
                return this.localMaxPriceField;
            }
            set {
                this.localMaxPriceField = value;
            }
        }
        
        public decimal LocalMinPrice {
            get {
                return this.localMinPriceField;
            }
            set {
                this.localMinPriceField = value;
            }
        }
        
        public int NumberOfRecords {
            get {
                return this.numberOfRecordsField;
            }
            set {
                this.numberOfRecordsField = value;
            }
        }

        public ItemExtendedOutputItemGroup ItemGroup {
            get {
                return this.itemGroupField;
            }
            set {
                this.itemGroupField = value;
            }
        }

        public ItemExtendedOutputCurrency Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }

        public ItemExtendedOutputTransportCode TransportCode {
            get {
                return this.transportCodeField;
            }
            set {
                this.transportCodeField = value;
            }
        }
        
        public ItemExtendedOutputSpecClasType[] Specifications {
            get {
                return this.specificationsField;
            }
            set {
                this.specificationsField = value;
            }
        }
        
        public ItemExtendedOutputSpecClasType[] Classifications {
            get {
                return this.classificationsField;
            }
            set {
                this.classificationsField = value;
            }
        }
        
        public ItemExtendedOutputAttachment[] Attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
            }
        }
        
        public ItemExtendedOutputItemAccessory[] ItemAccessories {
            get {
                return this.itemAccessoriesField;
            }
            set {
                this.itemAccessoriesField = value;
            }
        }
        
        public ItemExtendedOutputItemPart[] ItemParts {
            get {
                return this.itemPartsField;
            }
            set {
                this.itemPartsField = value;
            }
        }
        
        public ItemExtendedOutputItemObject[] ItemObjects {
            get {
                return this.itemObjectsField;
            }
            set {
                this.itemObjectsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemExtendedInputSelectItemPart {
        
        private bool itemRentOrSaleIdField;
        
        private bool itemRentOrSaleTypeField;
        
        private bool itemRentOrSaleNumberField;
        
        private bool itemRentOrSaleTitleField;
        
        private bool numberOfItemPartsField;
        
        private bool priceField;
        
        public bool ItemRentOrSaleId {
            get {
                return this.itemRentOrSaleIdField;
            }
            set {
                this.itemRentOrSaleIdField = value;
            }
        }
        
        public bool ItemRentOrSaleType {
            get {
                return this.itemRentOrSaleTypeField;
            }
            set {
                this.itemRentOrSaleTypeField = value;
            }
        }
        
        public bool ItemRentOrSaleNumber {
            get {
                return this.itemRentOrSaleNumberField;
            }
            set {
                this.itemRentOrSaleNumberField = value;
            }
        }
        
        public bool ItemRentOrSaleTitle {
            get {
                return this.itemRentOrSaleTitleField;
            }
            set {
                this.itemRentOrSaleTitleField = value;
            }
        }
        
        public bool NumberOfItemParts {
            get {
                return this.numberOfItemPartsField;
            }
            set {
                this.numberOfItemPartsField = value;
            }
        }
        
        public bool Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemExtendedInputSelectItemAccessory {
        
        private bool itemRentOrSaleIdField;
        
        private bool itemRentOrSaleTypeField;
        
        private bool itemRentOrSaleNumberField;
        
        private bool itemRentOrSaleTitleField;
        
        private bool optionalFlagField;
        
        private bool numberOfItemsField;
        
        private bool hiddenFlagField;
        
        private ItemExtendedInputSelectAttachment attachmentField;
        
        public bool ItemRentOrSaleId {
            get {
                return this.itemRentOrSaleIdField;
            }
            set {
                this.itemRentOrSaleIdField = value;
            }
        }
        
        public bool ItemRentOrSaleType {
            get {
                return this.itemRentOrSaleTypeField;
            }
            set {
                this.itemRentOrSaleTypeField = value;
            }
        }
        
        public bool ItemRentOrSaleNumber {
            get {
                return this.itemRentOrSaleNumberField;
            }
            set {
                this.itemRentOrSaleNumberField = value;
            }
        }
        
        public bool ItemRentOrSaleTitle {
            get {
                return this.itemRentOrSaleTitleField;
            }
            set {
                this.itemRentOrSaleTitleField = value;
            }
        }
        
        public bool OptionalFlag {
            get {
                return this.optionalFlagField;
            }
            set {
                this.optionalFlagField = value;
            }
        }
        
        public bool NumberOfItems {
            get {
                return this.numberOfItemsField;
            }
            set {
                this.numberOfItemsField = value;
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
        
        public ItemExtendedInputSelectAttachment Attachment {
            get {
                return this.attachmentField;
            }
            set {
                this.attachmentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class ItemExtendedInputSelectCurrency {
        
        private bool idField;
        
        private bool numberField;
        
        private bool titleField;
        
        private bool shortTitleField;
        
        private bool iSOAlphabeticField;
        
        private bool iSONumericField;
        
        private bool valueField;
        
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
        
        public bool ShortTitle {
            get {
                return this.shortTitleField;
            }
            set {
                this.shortTitleField = value;
            }
        }
        
        public bool ISOAlphabetic {
            get {
                return this.iSOAlphabeticField;
            }
            set {
                this.iSOAlphabeticField = value;
            }
        }
        
        public bool ISONumeric {
            get {
                return this.iSONumericField;
            }
            set {
                this.iSONumericField = value;
            }
        }
        
        public bool Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
