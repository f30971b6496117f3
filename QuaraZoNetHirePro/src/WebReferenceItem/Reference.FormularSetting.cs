namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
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
        
        public long MondayStart {
            get {
                return this.mondayStartField;
            }
            set {
                this.mondayStartField = value;
            }
        }
        
        public long MondayEnd {
            get {
                return this.mondayEndField;
            }
            set {
                this.mondayEndField = value;
            }
        }
        
        public bool MondayClosedFlag {
            get {
                return this.mondayClosedFlagField;
            }
            set {
                this.mondayClosedFlagField = value;
            }
        }
        
        public long TuesdayStart {
            get {
                return this.tuesdayStartField;
            }
            set {
                this.tuesdayStartField = value;
            }
        }
        
        public long TuesdayEnd {
            get {
                return this.tuesdayEndField;
            }
            set {
                this.tuesdayEndField = value;
            }
        }
        
        public bool TuesdayClosedFlag {
            get {
                return this.tuesdayClosedFlagField;
            }
            set {
                this.tuesdayClosedFlagField = value;
            }
        }
        
        public long WednesdayStart {
            get {
                return this.wednesdayStartField;
            }
            set {
                this.wednesdayStartField = value;
            }
        }
        
        public long WednesdayEnd {
            get {
                return this.wednesdayEndField;
            }
            set {
                this.wednesdayEndField = value;
            }
        }
        
        public bool WednesdayClosedFlag {
            get {
                return this.wednesdayClosedFlagField;
            }
            set {
                this.wednesdayClosedFlagField = value;
            }
        }
        
        public long ThursdayStart {
            get {
                return this.thursdayStartField;
            }
            set {
                this.thursdayStartField = value;
            }
        }
        
        public long ThursdayEnd {
            get {
                return this.thursdayEndField;
            }
            set {
                this.thursdayEndField = value;
            }
        }
        
        public bool ThursdayClosedFlag {
            get {
                return this.thursdayClosedFlagField;
            }
            set {
                this.thursdayClosedFlagField = value;
            }
        }
        
        public long FridayStart {
            get {
                return this.fridayStartField;
            }
            set {
                this.fridayStartField = value;
            }
        }
        
        public long FridayEnd {
            get {
                return this.fridayEndField;
            }
            set {
                this.fridayEndField = value;
            }
        }
        
        public bool FridayClosedFlag {
            get {
                return this.fridayClosedFlagField;
            }
            set {
                this.fridayClosedFlagField = value;
            }
        }
        
        public long SaturdayStart {
            get {
                return this.saturdayStartField;
            }
            set {
                this.saturdayStartField = value;
            }
        }
        
        public long SaturdayEnd {
            get {
                return this.saturdayEndField;
            }
            set {
                this.saturdayEndField = value;
            }
        }
        
        public bool SaturdayClosedFlag {
            get {
                return this.saturdayClosedFlagField;
            }
            set {
                this.saturdayClosedFlagField = value;
            }
        }
        
        public long SundayStart {
            get {
                return this.sundayStartField;
            }
            set {
                this.sundayStartField = value;
            }
        }
        
        public long SundayEnd {
            get {
                return this.sundayEndField;
            }
            set {
                this.sundayEndField = value;
            }
        }
        
        public bool SundayClosedFlag {
            get {
                return this.sundayClosedFlagField;
            }
            set {
                this.sundayClosedFlagField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class OpeningHoursSpecial : BaseClass {
        
        private long specialDateField;
        
        private long specialDateStartField;
        
        private long specialDateEndField;
        
        private bool specialDateClosedFlagField;
        
        private long businessPartnerIdField;
        
        private int businessPartnerTypeField;
        
        public long SpecialDate {
            get {
                return this.specialDateField;
            }
            set {
                this.specialDateField = value;
            }
        }
        
        public long SpecialDateStart {
            get {
                return this.specialDateStartField;
            }
            set {
                this.specialDateStartField = value;
            }
        }
        
        public long SpecialDateEnd {
            get {
                return this.specialDateEndField;
            }
            set {
                this.specialDateEndField = value;
            }
        }
        
        public bool SpecialDateClosedFlag {
            get {
                return this.specialDateClosedFlagField;
            }
            set {
                this.specialDateClosedFlagField = value;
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
        
        public int BusinessPartnerType {
            get {
                return this.businessPartnerTypeField;
            }
            set {
                this.businessPartnerTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class FormularSetting : BaseClass {
        
        private bool printHeaderAutomaticFlagField;
        
        private bool paymentCardOnInvoiceFlagField;
        
        private bool paymentIdentificationOnInvoiceFlagField;
        
        private string paymentCardTypeField;
        
        private string paymentCreditorNumberField;
        
        private string invoiceTitleField;
        
        private string invoiceTitleCashField;
        
        private string creditNoteTitleField;
        
        private string creditNoteTitleCashField;
        
        private string orderTitleField;
        
        private bool printLandscapeFlagField;
        
        private int printMarginLeftField;
        
        private int printMarginRightField;
        
        private int printMarginTopField;
        
        private int printMarginBottomField;
        
        private byte printColorFontRField;
        
        private byte printColorFontGField;
        
        private byte printColorFontBField;
        
        private byte printColorLineRField;
        
        private byte printColorLineGField;
        
        private byte printColorLineBField;
        
        private byte printColorFillRField;
        
        private byte printColorFillGField;
        
        private byte printColorFillBField;
        
        private string printerNameField;
        
        private string printerPaperSource1Field;
        
        private string printerPaperSource2Field;
        
        private bool printOrderAutomaticFlagField;
        
        private bool printExistingOrderAutomaticFlagField;
        
        private string transportOrderTitleField;
        
        private string quotationOrderTitleField;
        
        private int printHeaderHorizontalAlignmentField;
        
        private bool printOrderShowSigningSectionFlagField;
        
        private bool printTransportFrontPageFlagField;
        
        private PrintDocumentsSortOrderJoin[] printDocumentsSortOrderField;
        
        public bool PrintHeaderAutomaticFlag {
            get {
                return this.printHeaderAutomaticFlagField;
            }
            set {
                this.printHeaderAutomaticFlagField = value;
            }
        }
        
        public bool PaymentCardOnInvoiceFlag {
            get {
                return this.paymentCardOnInvoiceFlagField;
            }
            set {
                this.paymentCardOnInvoiceFlagField = value;
            }
        }
        
        public bool PaymentIdentificationOnInvoiceFlag {
            get {
                return this.paymentIdentificationOnInvoiceFlagField;
            }
            set {
                this.paymentIdentificationOnInvoiceFlagField = value;
            }
        }
        
        public string PaymentCardType {
            get {
                return this.paymentCardTypeField;
            }
            set {
                this.paymentCardTypeField = value;
            }
        }
        
        public string PaymentCreditorNumber {
            get {
                return this.paymentCreditorNumberField;
            }
            set {
                this.paymentCreditorNumberField = value;
            }
        }
        
        public string InvoiceTitle {
            get {
                return this.invoiceTitleField;
            }
            set {
                this.invoiceTitleField = value;
            }
        }
        
        public string InvoiceTitleCash {
            get {
                return this.invoiceTitleCashField;
            }
            set {
                this.invoiceTitleCashField = value;
            }
        }
        
        public string CreditNoteTitle {
            get {
                return this.creditNoteTitleField;
            }
            set {
                this.creditNoteTitleField = value;
            }
        }
        
        public string CreditNoteTitleCash {
            get {
                return this.creditNoteTitleCashField;
            }
            set {
                this.creditNoteTitleCashField = value;
            }
        }
        
        public string OrderTitle {
            get {
                return this.orderTitleField;
            }
            set {
                this.orderTitleField = value;
            }
        }
        
        public bool PrintLandscapeFlag {
            get {
                return this.printLandscapeFlagField;
            }
            set {
                this.printLandscapeFlagField = value;
            }
        }
        
        public int PrintMarginLeft {
            get {
                return this.printMarginLeftField;
            }
            set {
                this.printMarginLeftField = value;
            }
        }
        
        public int PrintMarginRight {
            get {
                return this.printMarginRightField;
            }
            set {
                this.printMarginRightField = value;
            }
        }
        
        public int PrintMarginTop {
            get {
                return this.printMarginTopField;
            }
            set {
                this.printMarginTopField = value;
            }
        }
        
        public int PrintMarginBottom {
            get {
                return this.printMarginBottomField;
            }
            set {
                this.printMarginBottomField = value;
            }
        }
        
        public byte PrintColorFontR {
            get {
                return this.printColorFontRField;
            }
            set {
                this.printColorFontRField = value;
            }
        }
        
        public byte PrintColorFontG {
            get {
                return this.printColorFontGField;
            }
            set {
                this.printColorFontGField = value;
            }
        }
        
        public byte PrintColorFontB {
            get {
                return this.printColorFontBField;
            }
            set {
                this.printColorFontBField = value;
            }
        }
        
        public byte PrintColorLineR {
            get {
                return this.printColorLineRField;
            }
            set {
                this.printColorLineRField = value;
            }
        }
        
        public byte PrintColorLineG {
            get {
                return this.printColorLineGField;
            }
            set {
                this.printColorLineGField = value;
            }
        }
        
        public byte PrintColorLineB {
            get {
                return this.printColorLineBField;
            }
            set {
                this.printColorLineBField = value;
            }
        }
        
        public byte PrintColorFillR {
            get {
                return this.printColorFillRField;
            }
            set {
                this.printColorFillRField = value;
            }
        }
        
        public byte PrintColorFillG {
            get {
                return this.printColorFillGField;
            }
            set {
                this.printColorFillGField = value;
            }
        }
        
        public byte PrintColorFillB {
            get {
                return this.printColorFillBField;
            }
            set {
                this.printColorFillBField = value;
            }
        }
        
        public string PrinterName {
            get {
                return this.printerNameField;
            }
            set {
                this.printerNameField = value;
            }
        }
        
        public string PrinterPaperSource1 {
            get {
                return this.printerPaperSource1Field;
            }
            set {
                this.printerPaperSource1Field = value;
            }
        }
        
        public string PrinterPaperSource2 {
            get {
                return this.printerPaperSource2Field;
            }
            set {
                this.printerPaperSource2Field = value;
            }
        }
        
        public bool PrintOrderAutomaticFlag {
            get {
                return this.printOrderAutomaticFlagField;
            }
            set {
                this.printOrderAutomaticFlagField = value;
            }
        }
        
        public bool PrintExistingOrderAutomaticFlag {
            get {
                return this.printExistingOrderAutomaticFlagField;
            }
            set {
                this.printExistingOrderAutomaticFlagField = value;
            }
        }
        
        public string TransportOrderTitle {
            get {
                return this.transportOrderTitleField;
            }
            set {
                this.transportOrderTitleField = value;
            }
        }
        
        public string QuotationOrderTitle {
            get {
                return this.quotationOrderTitleField;
            }
            set {
                this.quotationOrderTitleField = value;
            }
        }
        
        public int PrintHeaderHorizontalAlignment {
            get {
                return this.printHeaderHorizontalAlignmentField;
            }
            set {
                this.printHeaderHorizontalAlignmentField = value;
            }
        }
        
        public bool PrintOrderShowSigningSectionFlag {
            get {
                return this.printOrderShowSigningSectionFlagField;
            }
            set {
                this.printOrderShowSigningSectionFlagField = value;
            }
        }
        
        public bool PrintTransportFrontPageFlag {
            get {
                return this.printTransportFrontPageFlagField;
            }
            set {
                this.printTransportFrontPageFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PrintDocumentsSortOrderJoin[] PrintDocumentsSortOrder {
            get {
                return this.printDocumentsSortOrderField;
            }
            set {
                this.printDocumentsSortOrderField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class PrintDocumentsSortOrderJoin {
        
        private long formularSettingIdField;
        
        private int documentTypeField;
        
        private int sortOrderField;
        
        private int quantityField;
        
        public long FormularSettingId {
            get {
                return this.formularSettingIdField;
            }
            set {
                this.formularSettingIdField = value;
            }
        }
        
        public int DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
            }
        }
        
        public int SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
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
        
        public int RelationType {
            get {
                return this.relationTypeField;
            }
            set {
                this.relationTypeField = value;
            }
        }
        
        public int PrimaryObjectType {
            get {
                return this.primaryObjectTypeField;
            }
            set {
                this.primaryObjectTypeField = value;
            }
        }
        
        public long PrimaryObjectId {
            get {
                return this.primaryObjectIdField;
            }
            set {
                this.primaryObjectIdField = value;
            }
        }
        
        public string PrimaryObjectNumber {
            get {
                return this.primaryObjectNumberField;
            }
            set {
                this.primaryObjectNumberField = value;
            }
        }
        
        public string PrimaryObjectTitle {
            get {
                return this.primaryObjectTitleField;
            }
            set {
                this.primaryObjectTitleField = value;
            }
        }
        
        public int PrimaryFatherObjectType {
            get {
                return this.primaryFatherObjectTypeField;
            }
            set {
                this.primaryFatherObjectTypeField = value;
            }
        }
        
        public long PrimaryFatherObjectId {
            get {
                return this.primaryFatherObjectIdField;
            }
            set {
                this.primaryFatherObjectIdField = value;
            }
        }
        
        public int SecondaryObjectType {
            get {
                return this.secondaryObjectTypeField;
            }
            set {
                this.secondaryObjectTypeField = value;
            }
        }
        
        public long SecondaryObjectId {
            get {
                return this.secondaryObjectIdField;
            }
            set {
                this.secondaryObjectIdField = value;
            }
        }
        
        public string SecondaryObjectNumber {
            get {
                return this.secondaryObjectNumberField;
            }
            set {
                this.secondaryObjectNumberField = value;
            }
        }
        
        public string SecondaryObjectTitle {
            get {
                return this.secondaryObjectTitleField;
            }
            set {
                this.secondaryObjectTitleField = value;
            }
        }
        
        public int SecondaryFatherObjectType {
            get {
                return this.secondaryFatherObjectTypeField;
            }
            set {
                this.secondaryFatherObjectTypeField = value;
            }
        }
        
        public long SecondaryFatherObjectId {
            get {
                return this.secondaryFatherObjectIdField;
            }
            set {
                this.secondaryFatherObjectIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class PartnerStruct {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private string address1Field;
        
        private string zipcodeField;
        
        private string cityField;
        
        private string phoneField;
        
        private int businessPartnerTypeField;
        
        private long contractPartnerStartDateField;
        
        private long contractPartnerEndDateField;
        
        private bool contractPartnerAllowPart2ViewItemsFlagField;
        
        private bool contractPartnerAllowPart2MessagesField;
        
        private long contractPartnerCurrencyIdField;
        
        private long contractPartnerRoyaltyIdField;
        
        private bool contractPartnerAllowPart2RentToCashCustomersFlagField;
        
        private bool contractPartnerAllowPart2RentToAccountCustomersFlagField;
        
        private bool contractPartnerAllowPart2ToAlterWorkingDaysFlagField;
        
        private bool contractPartnerAllowPart2ToReplaceItemsFlagField;
        
        private bool contractPartnerAllowPart2ToAddItemsFlagField;
        
        private bool contractPartnerAllowPart2ToViewPriceFlagField;
        
        private bool contractPartnerAllowPart2ToOverWritePriceFlagField;
        
        private string contractPartnerPart2RequisitionNumberField;
        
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
        
        public int BusinessPartnerType {
            get {
                return this.businessPartnerTypeField;
            }
            set {
                this.businessPartnerTypeField = value;
            }
        }
        
        public long ContractPartnerStartDate {
            get {
                return this.contractPartnerStartDateField;
            }
            set {
                this.contractPartnerStartDateField = value;
            }
        }
        
        public long ContractPartnerEndDate {
            get {
                return this.contractPartnerEndDateField;
            }
            set {
                this.contractPartnerEndDateField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ViewItemsFlag {
            get {
                return this.contractPartnerAllowPart2ViewItemsFlagField;
            }
            set {
                this.contractPartnerAllowPart2ViewItemsFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2Messages {
            get {
                return this.contractPartnerAllowPart2MessagesField;
            }
            set {
                this.contractPartnerAllowPart2MessagesField = value;
            }
        }
        
        public long ContractPartnerCurrencyId {
            get {
                return this.contractPartnerCurrencyIdField;
            }
            set {
                this.contractPartnerCurrencyIdField = value;
            }
        }
        
        public long ContractPartnerRoyaltyId {
            get {
                return this.contractPartnerRoyaltyIdField;
            }
            set {
                this.contractPartnerRoyaltyIdField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2RentToCashCustomersFlag {
            get {
                return this.contractPartnerAllowPart2RentToCashCustomersFlagField;
            }
            set {
                this.contractPartnerAllowPart2RentToCashCustomersFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2RentToAccountCustomersFlag {
            get {
                return this.contractPartnerAllowPart2RentToAccountCustomersFlagField;
            }
            set {
                this.contractPartnerAllowPart2RentToAccountCustomersFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ToAlterWorkingDaysFlag {
            get {
                return this.contractPartnerAllowPart2ToAlterWorkingDaysFlagField;
            }
            set {
                this.contractPartnerAllowPart2ToAlterWorkingDaysFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ToReplaceItemsFlag {
            get {
                return this.contractPartnerAllowPart2ToReplaceItemsFlagField;
            }
            set {
                this.contractPartnerAllowPart2ToReplaceItemsFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ToAddItemsFlag {
            get {
                return this.contractPartnerAllowPart2ToAddItemsFlagField;
            }
            set {
                this.contractPartnerAllowPart2ToAddItemsFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ToViewPriceFlag {
            get {
                return this.contractPartnerAllowPart2ToViewPriceFlagField;
            }
            set {
                this.contractPartnerAllowPart2ToViewPriceFlagField = value;
            }
        }
        
        public bool ContractPartnerAllowPart2ToOverWritePriceFlag {
            get {
                return this.contractPartnerAllowPart2ToOverWritePriceFlagField;
            }
            set {
                this.contractPartnerAllowPart2ToOverWritePriceFlagField = value;
            }
        }
        
        public string ContractPartnerPart2RequisitionNumber {
            get {
                return this.contractPartnerPart2RequisitionNumberField;
            }
            set {
                this.contractPartnerPart2RequisitionNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class Language : BaseClass {
        
        private string titleInNativeLanguageField;
        
        private string cultureNameField;
        
        private int cultureIdentifierField;
        
        private Country countryField;
        
        public string TitleInNativeLanguage {
            get {
                return this.titleInNativeLanguageField;
            }
            set {
                this.titleInNativeLanguageField = value;
            }
        }
        
        public string CultureName {
            get {
                return this.cultureNameField;
            }
            set {
                this.cultureNameField = value;
            }
        }
        
        public int CultureIdentifier {
            get {
                return this.cultureIdentifierField;
            }
            set {
                this.cultureIdentifierField = value;
            }
        }
        
        public Country Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class AdmUserElement {
        
        private long idField;
        
        private string numberField;
        
        private string titleField;
        
        private string logonField;
        
        private bool blockedFlagField;
        
        private long profileIdField;
        
        private string profileTitleField;
        
        private EnumBusinessPartnerTypes businessPartnerTypeField;
        
        private long businessPartnerIdField;
        
        private string businessPartnerTitleField;
        
        private bool deletedFlagField;
        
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
        
        public bool BlockedFlag {
            get {
                return this.blockedFlagField;
            }
            set {
                this.blockedFlagField = value;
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
        
        public string BusinessPartnerTitle {
            get {
                return this.businessPartnerTitleField;
            }
            set {
                this.businessPartnerTitleField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class ItemHolder : BusinessPartner {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.example/webservices/")]
    public partial class ItemSupplier : BusinessPartner {
        
        private long renterOrganisationIdField;
        
        private long renterIdField;
        
        public long RenterOrganisationId {
            get {
                return this.renterOrganisationIdField;
            }
            set {
                this.renterOrganisationIdField = value;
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
    }
}
