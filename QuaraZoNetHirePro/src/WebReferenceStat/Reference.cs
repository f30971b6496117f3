namespace QuaraZo.NetHirePro.WebReferenceStat {
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.QuaraZo.dk/webservices/")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public PrintDocumentsSortOrderJoin[] PrintDocumentsSortOrder {
            get {
                return this.printDocumentsSortOrderField;
            }
            set {
                this.printDocumentsSortOrderField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.QuaraZo.dk/webservices/")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.QuaraZo.dk/webservices/")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.QuaraZo.dk/webservices/")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ZipCode : BaseClass {
        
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

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Address : BaseClass {
        
        private string address1Field;
        
        private string address2Field;
        
        private string addressCityField;
        
        private ZipCode zipCodeField;

        private Country countryField;
        
        private string phoneField;
        
        private string faxField;
        
        private string mobileField;
        
        private string emailField;
        
        private string homepageField;
        
        private string contactField;
        
        private double latitudeField;

        private double longitudeField;

        private bool geocodingFailedFlagField;


        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        public string AddressCity {
            get {
                return this.addressCityField;
            }
            set {
                this.addressCityField = value;
            }
        }
        
        public ZipCode ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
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
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }

        public string Mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Homepage {
            get {
                return this.homepageField;
            }
            set {
                this.homepageField = value;
            }
        }
        
        public string Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        public double Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        public double Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }

        public bool GeocodingFailedFlag {
            get {
                return this.geocodingFailedFlagField;
            }
            set {
                this.geocodingFailedFlagField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class BankAccount : BaseClass {
        
        private string primaryBankTitleField;
        
        private string primaryBankRegistrationNumberField;
        
        private string primaryBankAccountNumberField;
        
        private string secondaryBankTitleField;
        
        private string secondaryBankRegistrationNumberField;
        
        private string secondaryBankAccountNumberField;

        public string PrimaryBankTitle {
            get {
                return this.primaryBankTitleField;
            }
            set {
                this.primaryBankTitleField = value;
            }
        }
        
        public string PrimaryBankRegistrationNumber {
            get {
                return this.primaryBankRegistrationNumberField;
            }
            set {
                this.primaryBankRegistrationNumberField = value;
            }
        }
        
        public string PrimaryBankAccountNumber {
            get {
                return this.primaryBankAccountNumberField;
            }
            set {
                this.primaryBankAccountNumberField = value;
            }
        }
        
        public string SecondaryBankTitle {
            get {
                return this.secondaryBankTitleField;
            }
            set {
                this.secondaryBankTitleField = value;
            }
        }
        
        public string SecondaryBankRegistrationNumber {
            get {
                return this.secondaryBankRegistrationNumberField;
            }
            set {
                this.secondaryBankRegistrationNumberField = value;
            }
        }
        
        public string SecondaryBankAccountNumber {
            get {
                return this.secondaryBankAccountNumberField;
            }
            set {
                this.secondaryBankAccountNumberField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renter))]
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class BusinessPartner : BaseClass {
        
        private NameStruct nameField;
        
        private string cVRNumberField;
        
        private BankAccount bankAccountField;
        
        private Currency currencyField;
        
        private bool internetFlagField;
        
        private Address addressField;
        
        private OpeningHoursStandard openingHoursStandardField;
        
        private OpeningHoursSpecial[] openingHoursSpecialsField;
        
        private FormularSetting formularSettingField;
        
        private Relation[] relationsField;
        
        private string invoiceElementNumberStartField;
        
        private string invoiceElementNumberEndField;
        
        private string nextAvailableInvoiceElementNumberField;
        
        private PartnerStruct[] partnerPart1ListField;
        
        private PartnerStruct[] partnerPart2ListField;
        
        private int businessPartnerTypeField;
        
        private Language languageField;

        private string eANNumberField;

        private AdmUserElement[] responsibleRecipientsField;

        private long primaryGeographicalAreaIdField;
        
        private string masterPasswordField;


        public NameStruct Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string CVRNumber {
            get {
                return this.cVRNumberField;
            }
            set {
                this.cVRNumberField = value;
            }
        }
        
        public BankAccount BankAccount {
            get {
                return this.bankAccountField;
            }
            set {
                this.bankAccountField = value;
            }
        }
        
        public Currency Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public bool InternetFlag {
            get {
                return this.internetFlagField;
            }
            set {
                this.internetFlagField = value;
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
        
        public OpeningHoursStandard OpeningHoursStandard {
            get {
                return this.openingHoursStandardField;
            }
            set {
                this.openingHoursStandardField = value;
            }
        }
        
        public OpeningHoursSpecial[] OpeningHoursSpecials {
            get {
                return this.openingHoursSpecialsField;
            }
            set {
                this.openingHoursSpecialsField = value;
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
        
        public Relation[] Relations {
            get {
                return this.relationsField;
            }
            set {
                this.relationsField = value;
            }
        }
        
        public string InvoiceElementNumberStart {
            get {
                return this.invoiceElementNumberStartField;
            }
            set {
                this.invoiceElementNumberStartField = value;
            }
        }
        
        public string InvoiceElementNumberEnd {
            get {
                return this.invoiceElementNumberEndField;
            }
            set {
                this.invoiceElementNumberEndField = value;
            }
        }
        
        public string NextAvailableInvoiceElementNumber {
            get {
                return this.nextAvailableInvoiceElementNumberField;
            }
            set {
                this.nextAvailableInvoiceElementNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PartnerStruct[] PartnerPart1List {
            get {
                return this.partnerPart1ListField;
            }
            set {
                this.partnerPart1ListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PartnerStruct[] PartnerPart2List {
            get {
                return this.partnerPart2ListField;
            }
            set {
                this.partnerPart2ListField = value;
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
        
        public Language Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }

        public string EANNumber {
            get {
                return this.eANNumberField;
            }
            set {
                this.eANNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AdmUserElement[] ResponsibleRecipients {
            get {
                return this.responsibleRecipientsField;
            }
            set {
                this.responsibleRecipientsField = value;
            }
        }
        
        public long PrimaryGeographicalAreaId {
            get {
                return this.primaryGeographicalAreaIdField;
            }
            set {
                this.primaryGeographicalAreaIdField = value;
            }
        }
        
        public string MasterPassword {
            get {
                return this.masterPasswordField;
            }
            set {
                this.masterPasswordField = value;
            }
        }
    }
}
