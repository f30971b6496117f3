namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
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

        /// <remarks/>
        public bool PrintHeaderAutomaticFlag {
            get {
                return this.printHeaderAutomaticFlagField;
            }
            set {
                this.printHeaderAutomaticFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool PaymentCardOnInvoiceFlag {
            get {
                return this.paymentCardOnInvoiceFlagField;
            }
            set {
                this.paymentCardOnInvoiceFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool PaymentIdentificationOnInvoiceFlag {
            get {
                return this.paymentIdentificationOnInvoiceFlagField;
            }
            set {
                this.paymentIdentificationOnInvoiceFlagField = value;
            }
        }
        
        /// <remarks/>
        public string PaymentCardType {
            get {
                return this.paymentCardTypeField;
            }
            set {
                this.paymentCardTypeField = value;
            }
        }
        
        /// <remarks/>
        public string PaymentCreditorNumber {
            get {
                return this.paymentCreditorNumberField;
            }
            set {
                this.paymentCreditorNumberField = value;
            }
        }
        
        /// <remarks/>
        public string InvoiceTitle {
            get {
                return this.invoiceTitleField;
            }
            set {
                this.invoiceTitleField = value;
            }
        }
        
        /// <remarks/>
        public string InvoiceTitleCash {
            get {
                return this.invoiceTitleCashField;
            }
            set {
                this.invoiceTitleCashField = value;
            }
        }
        
        /// <remarks/>
        public string CreditNoteTitle {
            get {
                return this.creditNoteTitleField;
            }
            set {
                this.creditNoteTitleField = value;
            }
        }
        
        /// <remarks/>
        public string CreditNoteTitleCash {
            get {
                return this.creditNoteTitleCashField;
            }
            set {
                this.creditNoteTitleCashField = value;
            }
        }
        
        /// <remarks/>
        public string OrderTitle {
            get {
                return this.orderTitleField;
            }
            set {
                this.orderTitleField = value;
            }
        }
        
        /// <remarks/>
        public bool PrintLandscapeFlag {
            get {
                return this.printLandscapeFlagField;
            }
            set {
                this.printLandscapeFlagField = value;
            }
        }
        
        /// <remarks/>
        public int PrintMarginLeft {
            get {
                return this.printMarginLeftField;
            }
            set {
                this.printMarginLeftField = value;
            }
        }
        
        /// <remarks/>
        public int PrintMarginRight {
            get {
                return this.printMarginRightField;
            }
            set {
                this.printMarginRightField = value;
            }
        }
        
        /// <remarks/>
        public int PrintMarginTop {
            get {
                return this.printMarginTopField;
            }
            set {
                this.printMarginTopField = value;
            }
        }
        
        /// <remarks/>
        public int PrintMarginBottom {
            get {
                return this.printMarginBottomField;
            }
            set {
                this.printMarginBottomField = value;
            }
        }
        
        /// <remarks/>
        public byte PrintColorFontR {
            get {
                return this.printColorFontRField;
            }
            set {
                this.printColorFontRField = value;
            }
        }
        
        /// <remarks/>
        public byte PrintColorFontG {
            get {
                return this.printColorFontGField;
            }
            set {
                this.printColorFontGField = value;
            }
        }
        
        /// <remarks/>
        public byte PrintColorFontB {
            get {
                return this.printColorFontBField;
            }
            set {
                this.printColorFontBField = value;
            }
        }
        
        /// <remarks/>
        public byte PrintColorLineR {
            get {
                return this.printColorLineRField;
            }
            set {
                this.printColorLineRField = value;
            }
        }
        
        /// <remarks/>
        public byte PrintColorLineG {
            get {
                return this.printColorLineGField;
            }
            set {
                this.printColorLineGField = value;
            }
        }
        
        /// <remarks/>
        public byte PrintColorLineB {
            get {
                return this.printColorLineBField;
            }
            set {
                this.printColorLineBField = value;
            }
        }
        
        /// <remarks/>
        public byte PrintColorFillR {
            get {
                return this.printColorFillRField;
            }
            set {
                this.printColorFillRField = value;
            }
        }
        
        /// <remarks/>
        public byte PrintColorFillG {
            get {
                return this.printColorFillGField;
            }
            set {
                this.printColorFillGField = value;
            }
        }
        
        /// <remarks/>
        public byte PrintColorFillB {
            get {
                return this.printColorFillBField;
            }
            set {
                this.printColorFillBField = value;
            }
        }
        
        /// <remarks/>
        public string PrinterName {
            get {
                return this.printerNameField;
            }
            set {
                this.printerNameField = value;
            }
        }
        
        /// <remarks/>
        public string PrinterPaperSource1 {
            get {
                return this.printerPaperSource1Field;
            }
            set {
                this.printerPaperSource1Field = value;
            }
        }
        
        /// <remarks/>
        public string PrinterPaperSource2 {
            get {
                return this.printerPaperSource2Field;
            }
            set {
                this.printerPaperSource2Field = value;
            }
        }
        
        /// <remarks/>
        public bool PrintOrderAutomaticFlag {
            get {
                return this.printOrderAutomaticFlagField;
            }
            set {
                this.printOrderAutomaticFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool PrintExistingOrderAutomaticFlag {
            get {
                return this.printExistingOrderAutomaticFlagField;
            }
            set {
                this.printExistingOrderAutomaticFlagField = value;
            }
        }
        
        /// <remarks/>
        public string TransportOrderTitle {
            get {
                return this.transportOrderTitleField;
            }
            set {
                this.transportOrderTitleField = value;
            }
        }
        
        /// <remarks/>
        public string QuotationOrderTitle {
            get {
                return this.quotationOrderTitleField;
            }
            set {
                this.quotationOrderTitleField = value;
            }
        }
        
        /// <remarks/>
        public int PrintHeaderHorizontalAlignment {
            get {
                return this.printHeaderHorizontalAlignmentField;
            }
            set {
                this.printHeaderHorizontalAlignmentField = value;
            }
        }
        
        /// <remarks/>
        public bool PrintOrderShowSigningSectionFlag {
            get {
                return this.printOrderShowSigningSectionFlagField;
            }
            set {
                this.printOrderShowSigningSectionFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool PrintTransportFrontPageFlag {
            get {
                return this.printTransportFrontPageFlagField;
            }
            set {
                this.printTransportFrontPageFlagField = value;
            }
        }
        
        /// <remarks/>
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
}
