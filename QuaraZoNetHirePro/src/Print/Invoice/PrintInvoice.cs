/*
 * Prints one invoice or credit note through the System.Drawing printing pipeline. The constructor
 * copies branding, colours, titles, address, bank and payment-card settings from the renter or
 * franchise giver into fields, so the page code only reads them. OnPrintPage draws the full header
 * block on every page and then continues the invoice line table from where the previous page
 * stopped. It sets HasMorePages when the rows reach a band reserved above the bottom margin, and
 * draws totals, payment identification and footer text only on the final page. OnEndPrint resets
 * the paging state. Helpers draw the logo or text header, pick the period column heading and build
 * a mod-10 payment identification code.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using EnumAttachmentTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumAttachmentTypes;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Enums.Server;
using Font = System.Drawing.Font;

namespace QuaraZo.NetHirePro.Print.Invoice
{
    /// <summary>
    /// Derives from PrintDocument, so a caller hands an instance to a print or preview dialog and
    /// calls Print. The framework then raises OnBeginPrint, then OnPrintPage once per page, then
    /// OnEndPrint. The per-run paging state (_lastPrintedInvoiceLine, _pageNumber) lives in
    /// instance fields, so one instance serves one run at a time.
    /// </summary>
    class PrintInvoice : PrintDocument
    {
        /// <summary>
        /// Built once when the class is first used and shared by every instance. CurrencyToString
        /// formats with it, while the amounts drawn in OnPrintPage use CultureInfo.CurrentCulture
        /// instead.
        /// </summary>
        private static readonly CultureInfo _CultureInfoForAccounting = GetCultureInfoForAccounting();
        public static CultureInfo CultureInfoForAccounting { get { return _CultureInfoForAccounting; } }

        #region class data
        /// <summary>
        /// Last printed invoice line
        /// </summary>
        private int _lastPrintedInvoiceLine;
        /// <summary>
        /// Number of pages that are printed
        /// </summary>
        private int _pageNumber = 1;
        /// <summary>
        /// Flag the indicates that this invoice is marked as copy - 2015-10-22 formular setting renter
        /// </summary>
        private readonly bool _printInvoiceCopy;
        /// <summary>
        /// Flag that tells if the invoice header has been printed, that should only happen once per invoice
        /// </summary>
        private bool _invoiceHeaderIsPrinted;
        /// <summary>
        /// Invoice
        /// </summary>
        private readonly WebReferenceNetHire.Invoice _myInvoice = new WebReferenceNetHire.Invoice();
        /// <summary>
        /// Customer
        /// </summary>
        private readonly Customer _myCustomer = new Customer();
        /// <summary>
        /// Renter
        /// </summary>
        private readonly Renter _myRenter = new Renter();
        /// <summary>
        /// Customer
        /// </summary>
        private readonly Customer _myCustomer2 = new Customer();
        /// <summary>
        /// Renter
        /// </summary>
        private readonly Renter _myRenter2 = new Renter();
        /// <summary>
        /// Franchise giver
        /// </summary>
        private readonly FranchiseGiver _myFranchiseGiver = new FranchiseGiver();
        /// <summary>
        /// Current logon info NetHire and Rental system
        /// </summary>
        private LogonInfo _currentLogonInfo = new LogonInfo();
        /// <summary>
        /// The title of the invoice for the form
        /// </summary>
        private readonly string _invoiceTitle = "";
        /// <summary>
        /// The title of the invoice cash for the form
        /// </summary>
        private readonly string _invoiceTitleCash = "";
        /// <summary>
        /// The title of the credit note for the form
        /// </summary>
        private readonly string _creditNoteTitle = "";
        /// <summary>
        /// The title of the credit note cash for the form
        /// </summary>
        private readonly string _creditNoteTitleCash = "";
        /// <summary>
        /// Object type
        /// </summary>
        private readonly EnumObjectTypes _bpObjectType = (EnumObjectTypes)(-1);
        /// <summary>
        /// id for the renter or franchise giver
        /// </summary>
        private readonly long _bpId;
        /// <summary>
        /// Company title for the form
        /// </summary>
        private readonly string _bpTitle = "";
        /// <summary>
        /// Company address 1 for the form
        /// </summary>
        private readonly string _bpAddress1 = "";
        /// <summary>
        /// Company address 2 for the form
        /// </summary>
        private readonly string _bpAddress2 = "";
        /// <summary>
        /// Zip code number for the form
        /// </summary>
        private readonly string _bpZipCodeNumber = "";
        /// <summary>
        /// Zip code title for the form
        /// </summary>
        private readonly string _bpZipCodeTitle = "";
        /// <summary>
        /// Company phone for the form
        /// </summary>
        private readonly string _bpPhone = "";
        /// <summary>
        /// Company company number for the form
        /// </summary>
        private readonly string _bpcvrNumber = "";
        /// <summary>
        /// Print header automatic flag
        /// </summary>
        private readonly bool _bpPrintHeaderAutomaticFlag;
        /// <summary>
        /// Print header horizontal alignment in the invoice
        /// </summary>
        private readonly int _bpPrintHeaderHorizontalAlignment = 1;
        /// <summary>
        /// Print color fill red
        /// </summary>
        private readonly byte _printColorFillR;
        /// <summary>
        /// Print color fill green
        /// </summary>
        private readonly byte _printColorFillG;
        /// <summary>
        /// Print color fill blue
        /// </summary>
        private readonly byte _printColorFillB;
        /// <summary>
        /// Print color font red
        /// </summary>
        private readonly byte _printColorFontR;
        /// <summary>
        /// Print color font green
        /// </summary>
        private readonly byte _printColorFontG;
        /// <summary>
        /// Print color font blue
        /// </summary>
        private readonly byte _printColorFontB;
        /// <summary>
        /// Print color line red
        /// </summary>
        private readonly byte _printColorLineR;
        /// <summary>
        /// Print color line green
        /// </summary>
        private readonly byte _printColorLineG;
        /// <summary>
        /// Print color line blue
        /// </summary>
        private readonly byte _printColorLineB;
        /// <summary>
        /// Remarks on invoice flag
        /// </summary>
        private readonly bool _remarksOnInvoiceFlag;
        /// <summary>
        /// Renter - Payment card on invoice flag
        /// </summary>
        private bool _renterPaymentCardOnInvoiceFlag;
        /// <summary>
        /// Renter - Payment identification on invoice flag
        /// </summary>
        private readonly bool _renterPaymentIdentificationOnInvoiceFlag;
        /// <summary>
        /// Renter - Contract franchise footer text
        /// </summary>
        private readonly string _renterContractFranchiseFooterText = "";
        /// <summary>
        /// Customer - Id. no.
        /// </summary>
        private long _customerId;
        /// <summary>
        /// Bank account primary bank title
        /// </summary>
        private readonly string _bpBankAccountPrimaryBankTitle = "";
        /// <summary>
        /// Bank account primary bank registration number
        /// </summary>
        private readonly string _bpBankAccountPrimaryBankRegistrationNumber = "";
        /// <summary>
        /// Bank account primary bank account number
        /// </summary>
        private readonly string _bpBankAccountPrimaryBankAccountNumber = "";
        /// <summary>
        /// Payment card type
        /// </summary>
        private readonly string _bpPaymentCardType = "";
        /// <summary>
        /// Payment creditor number no.
        /// </summary>
        private readonly string _bpPaymentCreditorNumber = "";
        /// <summary>
        /// Customer - Id. no.
        /// </summary>
        private readonly string _customerExternalNumber = "";
        /// <summary>
        /// Resource manager, to access the internationalization tags in resource files
        /// </summary>
        private readonly ResourceManager _myResourceManager;
        #endregion

        #region constructors
        /// <summary>
        /// default constructor
        /// </summary>
        public PrintInvoice(WebReferenceNetHire.Invoice invoice, Customer customer, Renter renter, FranchiseGiver franchiseGiver, bool printInvoiceCopy, LogonInfo currentLogonInfo)
        {
            // flag that indicate if an exception is thrown
            bool exceptionIsThrown = false;
            // Any exception while reading the partner objects is caught and dropped. Fields that
            // were not assigned by then keep their initialisers: empty strings, zero colour bytes
            // and the -1 object type.
            try
            {
                // get the resource base for this form
                Type formType = typeof(QuaraZo.NetHirePro.Forms.Finance.Reports.Invoice.ReportInvoice);
                // Labels are looked up in the resource set named after the ReportInvoice form type
                // plus the suffix Strings, inside that form's assembly. Every GetString key in
                // this class must exist there; a missing key returns null, which the string
                // concatenations below treat as empty text.
                _myResourceManager = new ResourceManager(formType.FullName + "Strings", formType.Assembly);
                // set private member elements
                _myInvoice = invoice;
                // The caller's customer and renter are stored in the second pair of fields. The
                // selection blocks below read from this pair whenever the first pair has no
                // ElementId above zero.
                _myCustomer2 = customer;
                _myRenter2 = renter;
                _myFranchiseGiver = franchiseGiver;
                _myCustomer.ElementId = 0;
                _myRenter.ElementId = 0;
                _printInvoiceCopy = printInvoiceCopy;
                // Goes through the property rather than the field. PrintHeader later uses this
                // logon's web service and unique handle to download the logo attachment.
                CurrentLogonInfo = currentLogonInfo;

                // The invoice's BusinessPartnerType decides whose branding the whole print uses.
                // Renter invoices copy the renter's form settings. Franchise-giver invoices get
                // fixed defaults. Any other value leaves every bp field at its initialiser,
                // including object type -1.
                if (this._myInvoice.BusinessPartnerType == (Int32)EnumBusinessPartnerTypes.Renter)
                {
                    if (this._myRenter.ElementId > 0)
                    {
                        this._bpObjectType = EnumObjectTypes.Renter;
                        this._bpId = this._myRenter.ElementId;
                        this._bpPrintHeaderAutomaticFlag = this._myRenter.FormularSetting.PrintHeaderAutomaticFlag;
                        this._bpPrintHeaderHorizontalAlignment = this._myRenter.FormularSetting.PrintHeaderHorizontalAlignment;
                        this._printColorFillR = this._myRenter.FormularSetting.PrintColorFillR;
                        this._printColorFillG = this._myRenter.FormularSetting.PrintColorFillG;
                        this._printColorFillB = this._myRenter.FormularSetting.PrintColorFillB;
                        this._printColorFontR = this._myRenter.FormularSetting.PrintColorFontR;
                        this._printColorFontG = this._myRenter.FormularSetting.PrintColorFontG;
                        this._printColorFontB = this._myRenter.FormularSetting.PrintColorFontB;
                        this._printColorLineR = this._myRenter.FormularSetting.PrintColorLineR;
                        this._printColorLineG = this._myRenter.FormularSetting.PrintColorLineG;
                        this._printColorLineB = this._myRenter.FormularSetting.PrintColorLineB;
                        this._invoiceTitle = this._myRenter.FormularSetting.InvoiceTitle;
                        this._invoiceTitleCash = this._myRenter.FormularSetting.InvoiceTitleCash;
                        this._creditNoteTitle = this._myRenter.FormularSetting.CreditNoteTitle;
                        this._creditNoteTitleCash = this._myRenter.FormularSetting.CreditNoteTitleCash;
                        this._bpTitle = this._myRenter.Title;
                        this._bpAddress1 = this._myRenter.Address.Address1;
                        this._bpAddress2 = this._myRenter.Address.Address2;
                        this._bpZipCodeNumber = this._myRenter.Address.ZipCode.ElementNumber;
                        this._bpZipCodeTitle = this._myRenter.Address.ZipCode.Title;
                        this._bpPhone = this._myRenter.Address.Phone;
                        this._bpcvrNumber = this._myRenter.CVRNumber;
                        this._remarksOnInvoiceFlag = this._myRenter.RemarksOnInvoiceFlag;
                        this._renterPaymentCardOnInvoiceFlag = this._myRenter.FormularSetting.PaymentCardOnInvoiceFlag;
                        this._renterPaymentIdentificationOnInvoiceFlag = this._myRenter.FormularSetting.PaymentIdentificationOnInvoiceFlag;
                        this._renterContractFranchiseFooterText = this._myRenter.ContractFranchiseFooterText;
                        this._bpBankAccountPrimaryBankTitle = this._myRenter.BankAccount.PrimaryBankTitle;
                        this._bpBankAccountPrimaryBankRegistrationNumber = this._myRenter.BankAccount.PrimaryBankRegistrationNumber;
                        this._bpBankAccountPrimaryBankAccountNumber = this._myRenter.BankAccount.PrimaryBankAccountNumber;
                        this._bpPaymentCardType = this._myRenter.FormularSetting.PaymentCardType;
                        this._bpPaymentCreditorNumber = this._myRenter.FormularSetting.PaymentCreditorNumber;
                    }
                    else
                    {
                        this._bpObjectType = EnumObjectTypes.Renter;
                        // For renter invoices every value drawn later comes from this block:
                        // header mode and alignment, the RGB triples for fill, text and lines, the
                        // four document titles, address, phone and CVR number, the remarks and
                        // payment flags, the footer text, and the bank and card data used by the
                        // payment identification lines.
                        this._bpId = this._myRenter2.ElementId;
                        this._bpPrintHeaderAutomaticFlag = this._myRenter2.FormularSetting.PrintHeaderAutomaticFlag;
                        this._bpPrintHeaderHorizontalAlignment = this._myRenter2.FormularSetting.PrintHeaderHorizontalAlignment;
                        this._printColorFillR = this._myRenter2.FormularSetting.PrintColorFillR;
                        this._printColorFillG = this._myRenter2.FormularSetting.PrintColorFillG;
                        this._printColorFillB = this._myRenter2.FormularSetting.PrintColorFillB;
                        this._printColorFontR = this._myRenter2.FormularSetting.PrintColorFontR;
                        this._printColorFontG = this._myRenter2.FormularSetting.PrintColorFontG;
                        this._printColorFontB = this._myRenter2.FormularSetting.PrintColorFontB;
                        this._printColorLineR = this._myRenter2.FormularSetting.PrintColorLineR;
                        this._printColorLineG = this._myRenter2.FormularSetting.PrintColorLineG;
                        this._printColorLineB = this._myRenter2.FormularSetting.PrintColorLineB;
                        this._invoiceTitle = this._myRenter2.FormularSetting.InvoiceTitle;
                        this._invoiceTitleCash = this._myRenter2.FormularSetting.InvoiceTitleCash;
                        this._creditNoteTitle = this._myRenter2.FormularSetting.CreditNoteTitle;
                        this._creditNoteTitleCash = this._myRenter2.FormularSetting.CreditNoteTitleCash;
                        this._bpTitle = this._myRenter2.Title;
                        this._bpAddress1 = this._myRenter2.Address.Address1;
                        this._bpAddress2 = this._myRenter2.Address.Address2;
                        this._bpZipCodeNumber = this._myRenter2.Address.ZipCode.ElementNumber;
                        this._bpZipCodeTitle = this._myRenter2.Address.ZipCode.Title;
                        this._bpPhone = this._myRenter2.Address.Phone;
                        this._bpcvrNumber = this._myRenter2.CVRNumber;
                        this._remarksOnInvoiceFlag = this._myRenter2.RemarksOnInvoiceFlag;
                        this._renterPaymentCardOnInvoiceFlag = this._myRenter2.FormularSetting.PaymentCardOnInvoiceFlag;
                        this._renterPaymentIdentificationOnInvoiceFlag = this._myRenter2.FormularSetting.PaymentIdentificationOnInvoiceFlag;
                        this._renterContractFranchiseFooterText = this._myRenter2.ContractFranchiseFooterText;
                        this._bpBankAccountPrimaryBankTitle = this._myRenter2.BankAccount.PrimaryBankTitle;
                        this._bpBankAccountPrimaryBankRegistrationNumber = this._myRenter2.BankAccount.PrimaryBankRegistrationNumber;
                        this._bpBankAccountPrimaryBankAccountNumber = this._myRenter2.BankAccount.PrimaryBankAccountNumber;
                        this._bpPaymentCardType = this._myRenter2.FormularSetting.PaymentCardType;
                        this._bpPaymentCreditorNumber = this._myRenter2.FormularSetting.PaymentCreditorNumber;
                    }
                }
                else if (invoice.BusinessPartnerType == (long)EnumBusinessPartnerTypes.FranchiseGiver)
                {
                    // Franchise-giver invoices always get a left-aligned text header, a WhiteSmoke
                    // fill with black text and lines, and the LabelTitle resource for all four
                    // titles. Remarks are always shown. Bank and card data are empty and the
                    // identification flag is false, so the payment identification lines never
                    // print for them.
                    this._bpObjectType = EnumObjectTypes.FranchiseGiver;
                    this._bpId = this._myFranchiseGiver.ElementId;
                    this._bpPrintHeaderAutomaticFlag = true;
                    this._bpPrintHeaderHorizontalAlignment = (int)EnumHorizontalAlignment.Left;
                    this._printColorFillR = Color.WhiteSmoke.R;
                    this._printColorFillG = Color.WhiteSmoke.G;
                    this._printColorFillB = Color.WhiteSmoke.B;
                    this._printColorFontR = Color.Black.R;
                    this._printColorFontG = Color.Black.G;
                    this._printColorFontB = Color.Black.B;
                    this._printColorLineR = Color.Black.R;
                    this._printColorLineG = Color.Black.G;
                    this._printColorLineB = Color.Black.B;
                    this._invoiceTitle = this._myResourceManager.GetString("LabelTitle");
                    this._invoiceTitleCash = this._myResourceManager.GetString("LabelTitle");
                    this._creditNoteTitle = this._myResourceManager.GetString("LabelTitle");
                    this._creditNoteTitleCash = this._myResourceManager.GetString("LabelTitle");
                    this._bpTitle = this._myFranchiseGiver.Title;
                    this._bpAddress1 = this._myFranchiseGiver.Address.Address1;
                    this._bpAddress2 = this._myFranchiseGiver.Address.Address2;
                    this._bpZipCodeNumber = this._myFranchiseGiver.Address.ZipCode.ElementNumber;
                    this._bpZipCodeTitle = this._myFranchiseGiver.Address.ZipCode.Title;
                    this._bpPhone = this._myFranchiseGiver.Address.Phone;
                    this._bpcvrNumber = this._myFranchiseGiver.CVRNumber;
                    this._remarksOnInvoiceFlag = true;
                    this._renterPaymentCardOnInvoiceFlag = false;
                    this._renterPaymentIdentificationOnInvoiceFlag = false;
                    this._renterContractFranchiseFooterText = "";
                    this._bpBankAccountPrimaryBankTitle = "";
                    this._bpBankAccountPrimaryBankRegistrationNumber = "";
                    this._bpBankAccountPrimaryBankAccountNumber = "";
                    this._bpPaymentCardType = "";
                    this._bpPaymentCreditorNumber = "";
                }
                // The customer id and external number come from whichever customer object has a
                // positive ElementId. The external number feeds
                // GenerationPaymentIdentificationCode, which returns an error message instead of a
                // code when the number is empty.
                if (this._myCustomer.ElementId > 0)
                {
                    this._customerId = this._myCustomer.ElementId;
                    this._customerExternalNumber = this._myCustomer.ExternalNumber;
                }
                else
                {
                    this._customerId = this._myCustomer2.ElementId;
                    this._customerExternalNumber = this._myCustomer2.ExternalNumber;
                }
                this._invoiceHeaderIsPrinted = false;
            }

            catch
            {
                exceptionIsThrown = true;
            }
        }
        #endregion
        #region system overrides
        /// <summary>
        /// Only forwards to the base class, so the BeginPrint event still fires. Paging state needs
        /// no set-up here because it starts at its initial values and OnEndPrint puts it back there
        /// after each run.
        /// </summary>
        protected override void OnBeginPrint(PrintEventArgs ev)
        {
            bool exceptionIsThrown = false;
            try
            {
                base.OnBeginPrint(ev);
            }
            catch
            {
                exceptionIsThrown = true;
            }
        }

        /// <summary>
        /// Called once per page. Each page repeats the supplier header, customer box, invoice title
        /// block, transport boxes, remarks and line table heading at fixed offsets from
        /// MarginBounds.Top, then prints invoice lines from _lastPrintedInvoiceLine onward. Any
        /// exception ends drawing for that page, and HasMorePages keeps whatever value it had
        /// reached.
        /// </summary>
        protected override void OnPrintPage(PrintPageEventArgs ev)
        {
            bool exceptionIsThrown = false;
            try
            {
                base.OnPrintPage(ev);
                // Runs before any MarginBounds value is read, so the layout below is computed from
                // the bounds as they stand after that call.
                PrintHelper.KeepDisplayUnits(this, ev);
                float _margLeft = ev.MarginBounds.Left;
                float _margTop = ev.MarginBounds.Top;
                float _margBot = ev.MarginBounds.Bottom;
                float _width = ev.MarginBounds.Width;
                // _widthCenter is the absolute X of the middle of the margin area.
                // _widthCenterMinLeft is the width of each half-page box: left boxes start at
                // _margLeft and right boxes at _widthCenter + 5, leaving a 10-unit gap. With left
                // 50 and width 650, the middle is 375 and each box is 320 wide. The left box ends
                // at 370 and the right box runs from 380 to 700, the right margin.
                float _widthCenter = _width / 2 + _margLeft;
                float _widthCenterMinLeft = _width / 2 - 5;

                // Columns 1 to 6 are offsets from _margLeft for the line table. Columns 1, 3, 4, 5
                // and 6 act as right edges because their values are drawn with
                // StringAlignment.Far. Column 2 is a left edge for the unit text. For a width of
                // 650, columns 1 to 5 are 363, 365, 461, 506 and 610.
                float _column1 = (_widthCenter - _margLeft) + 38;
                float _column2 = (_widthCenter - _margLeft) + 40;
                float _column3 = (_widthCenter - _margLeft) + 136;
                float _column4 = _width - 144;
                float _column5 = _width - 40;
                // Copied before the discount shift below. The discount column therefore keeps the
                // original unit-price position (506 for width 650), while the unit price itself
                // moves 72 to the left (434).
                float _column6 = _column4;
                // Columns 7 to 10 divide the totals box. Columns 7 and 8 cut the left half into
                // thirds, and columns 9 and 10 cut the right half, starting 20 past the middle,
                // into two. For width 650 the dividers fall at 108.3, 216.7, 345 and 507.5 from
                // the left margin, giving five cells.
                float _column7 = (_widthCenter - _margLeft) / 3;
                float _column8 = _column7 + (_widthCenter - _margLeft) / 3;
                float _column9 = (_widthCenter - _margLeft) + 20;
                float _column10 = _column9 + (_widthCenter - _margLeft) / 2;

                // Stays at the moment of printing unless the payment block below computes a due
                // date. For cash methods and credit notes the payment identification line
                // therefore shows the print date.
                DateTime _paymentDate = DateTime.Now;

                Font _printFont;
                System.Drawing.StringFormat _stringFormat = new System.Drawing.StringFormat();
                // Colours are rebuilt from the stored bytes on every page. Color.FromArgb with
                // three components gives fully opaque colours.
                var _printColorFill = Color.FromArgb(_printColorFillR, _printColorFillG, _printColorFillB);
                SolidBrush _colorFillBrush = new SolidBrush(_printColorFill);
                var _printColorFont = Color.FromArgb(_printColorFontR, _printColorFontG, _printColorFontB);
                SolidBrush _colorFontBrush = new SolidBrush(_printColorFont);
                var _printColorLine = Color.FromArgb(_printColorLineR, _printColorLineG, _printColorLineB);

                #region adjust the print if there is any discount or sale line
                bool _discountInInvoice = false;
                // A single line anywhere on the invoice with PriceReductionCalculated above zero
                // switches every page to the discount layout. The scan covers all lines, not just
                // those of the current page, so all pages share the same columns.
                foreach (InvoiceLine _invLine in _myInvoice.InvoiceLines)
                {
                    if (_invLine.PriceReductionCalculated > 0)
                    {
                        _discountInInvoice = true;
                    }
                }
                if (_discountInInvoice)
                {
                    // Moves quantity, unit, period and unit price 72 to the left. This frees room
                    // for the discount column between the unit price and the total, which stays at
                    // column 5.
                    _column1 = _column1 - 72;
                    _column2 = _column2 - 72;
                    _column3 = _column3 - 72;
                    _column4 = _column4 - 72;
                }
                #endregion
                //
                #region print the supplier header
                float _headerPosY = _margTop;
                // print the header - supplier elements
                PrintHeader(ev, _headerPosY, _bpPrintHeaderAutomaticFlag, _bpPrintHeaderHorizontalAlignment, _bpTitle, _bpAddress1 + ", " + _bpZipCodeNumber + " " + _bpZipCodeTitle + ", " + this._myResourceManager.GetString("LabelHeaderPhone") + " " + _bpPhone + ", " + this._myResourceManager.GetString("LabelHeaderCompanyNumber") + " " + this._bpcvrNumber, _printColorFont, 100, _bpObjectType, _bpId);
                // print the hader - copy marking
                if (this._printInvoiceCopy)
                {
                    _printFont = new Font("Arial", 12, System.Drawing.FontStyle.Regular);
                    // The copy mark sits 30 above the bottom of the 100-high supplier header band,
                    // at the left margin, whatever alignment the header uses.
                    ev.Graphics.DrawString(this._myResourceManager.GetString("LabelCopy"), _printFont, _colorFontBrush, _margLeft, _margTop + 100 - 30);
                }
                // The supplier band always takes 100, whatever PrintHeader actually drew, so a
                // logo scaled to 50 high still leaves the same gap.
                _headerPosY = _headerPosY + 100;
                #endregion
                //
                #region print the customer information
                Pen greyPen = new Pen(_printColorLine, 1);
                // Boxes are drawn as an outline in the line colour and then filled one unit inside
                // each edge, so the border stays visible around the fill. This 126-high box holds
                // customer and CVR numbers, name, two address lines and ZIP/city.
                ev.Graphics.DrawRectangle(greyPen, new Rectangle(Convert.ToInt32(_margLeft), Convert.ToInt32(_headerPosY), Convert.ToInt32(_widthCenterMinLeft), Convert.ToInt32(126)));
                ev.Graphics.FillRectangle(_colorFillBrush, new Rectangle(Convert.ToInt32(_margLeft) + 1, Convert.ToInt32(_headerPosY) + 1, Convert.ToInt32(_widthCenterMinLeft) - 2, Convert.ToInt32(126) - 2));
                _printFont = new Font("Courier New", 11, System.Drawing.FontStyle.Regular);
                var priceNumberInternalString = this._myResourceManager.GetString("LabelCustomerNumber") + " " + _myInvoice.CustomerNumber + "   " + this._myResourceManager.GetString("LabelCustomerCompanyNumber") + " " + _myInvoice.CustomerCVRNumber;
                // Text rows step 20 down, from 15 to 95 inside the box, all in 11 pt Courier New
                // and indented 8 from the box edge.
                ev.Graphics.DrawString(priceNumberInternalString, _printFont, _colorFontBrush, _margLeft + 8, _headerPosY + 15);
                ev.Graphics.DrawString(_myInvoice.CustomerTitle, _printFont, _colorFontBrush, _margLeft + 8, _headerPosY + 35);
                ev.Graphics.DrawString(_myInvoice.CustomerAddress.Address1, _printFont, _colorFontBrush, _margLeft + 8, _headerPosY + 55);
                ev.Graphics.DrawString(_myInvoice.CustomerAddress.Address2, _printFont, _colorFontBrush, _margLeft + 8, _headerPosY + 75);
                ev.Graphics.DrawString(_myInvoice.CustomerAddress.ZipCode.ElementNumber + " " + _myInvoice.CustomerAddress.ZipCode.Title, _printFont, _colorFontBrush, _margLeft + 8, _headerPosY + 95);
                #endregion
                //
                #region print the invoice header information - number, title, date, page number and order number
                _printFont = new Font("Times New Roman", 20, System.Drawing.FontStyle.Regular);
                // The large title beside the customer box depends on partner type. Renters get one
                // of their four configured titles, followed by LabelNumber and the invoice number.
                // Franchise givers always get the LabelTitle resource. Any other partner type
                // prints no title.
                switch ((EnumBusinessPartnerTypes)this._myInvoice.BusinessPartnerType)
                {
                    case EnumBusinessPartnerTypes.Renter:
                        // A negative total marks a credit note. Only the two credit-term methods
                        // (today plus days, running month plus days) use the plain title. Every
                        // other payment method, cash ones included, uses the cash variant of the
                        // title.
                        if (this._myInvoice.TotalAmount < 0)
                        {
                            // this invoice is a credit note
                            switch ((EnumPaymentMethods)this._myInvoice.PaymentMethodMethod)
                            {
                                case EnumPaymentMethods.TodayPlusDays:
                                case EnumPaymentMethods.RunningMonthPlusDays:
                                    ev.Graphics.DrawString(this._creditNoteTitle + " " + this._myResourceManager.GetString("LabelNumber") + " " + this._myInvoice.ElementNumber, _printFont, _colorFontBrush, _widthCenter + 5, _headerPosY);
                                    break;
                                default:
                                    ev.Graphics.DrawString(this._creditNoteTitleCash + " " + this._myResourceManager.GetString("LabelNumber") + " " + this._myInvoice.ElementNumber, _printFont, _colorFontBrush, _widthCenter + 5, _headerPosY);
                                    break;
                            }
                        }
                        else
                        {
                            // this invoice is a regular invoice
                            switch ((EnumPaymentMethods)this._myInvoice.PaymentMethodMethod)
                            {
                                case EnumPaymentMethods.TodayPlusDays:
                                case EnumPaymentMethods.RunningMonthPlusDays:
                                    ev.Graphics.DrawString(this._invoiceTitle + " " + this._myResourceManager.GetString("LabelNumber") + " " + this._myInvoice.ElementNumber, _printFont, _colorFontBrush, _widthCenter + 5, _headerPosY);
                                    break;
                                default:
                                    ev.Graphics.DrawString(this._invoiceTitleCash + " " + this._myResourceManager.GetString("LabelNumber") + " " + this._myInvoice.ElementNumber, _printFont, _colorFontBrush, _widthCenter + 5, _headerPosY);
                                    break;
                            }
                        }
                        break;
                    case EnumBusinessPartnerTypes.FranchiseGiver:
                        ev.Graphics.DrawString(this._myResourceManager.GetString("LabelTitle"), _printFont, _colorFontBrush, _widthCenter + 5, _headerPosY);
                        break;
                }
                // print payment type
                if (this._myInvoice.TotalAmount >= 0)
                {
                    // only for the normal/regluar invoices - 2015-10-17
                    switch ((EnumPaymentMethods)this._myInvoice.PaymentMethodMethod)
                    {
                        // Cash payments show a bold cash label with the method title beneath it,
                        // and no due date.
                        case EnumPaymentMethods.CashAtRent:
                        case EnumPaymentMethods.CashAtReturn:
                            _printFont = new Font("Arial", 12, System.Drawing.FontStyle.Bold);
                            ev.Graphics.DrawString(this._myResourceManager.GetString("LabelPaymentCash"), _printFont, _colorFontBrush, _widthCenter + 5, _headerPosY + 30);
                            _printFont = new Font("Courier New", 11, System.Drawing.FontStyle.Regular);
                            ev.Graphics.DrawString(this._myInvoice.PaymentMethodTitle, _printFont, _colorFontBrush, _widthCenter + 5, _headerPosY + 50);
                            break;
                        default:
                            switch ((EnumPaymentMethods)this._myInvoice.PaymentMethodMethod)
                            {
                                case EnumPaymentMethods.TodayPlusDays:
                                    // Invoice.Date is a Windows file time, converted here to local
                                    // time. The due date is that moment plus PaymentMethodDays,
                                    // keeping the time of day, so 14 days after an invoice issued
                                    // at noon falls at noon two weeks later.
                                    _paymentDate = DateTime.FromFileTime(this._myInvoice.Date).AddDays(this._myInvoice.PaymentMethodDays);
                                    break;
                                default:
                                    // running month plus number of days
                                    // 2013-01-28 -> compute end of running month - start by adding 1 month to the invoice date and then find the first day of that month
                                    // 2013-01-28 -> add number of days to end of running month
                                    DateTime _tempDate = DateTime.FromFileTime(this._myInvoice.Date).AddMonths(1);
                                    // For running month terms, adding one month and keeping only
                                    // year and month gives the first day of the following month.
                                    // PaymentMethodDays - 1 days are then added. An invoice from
                                    // any day of month M with 10 days falls due on the 10th of
                                    // month M+1; with 0 days it falls due on the last day of month
                                    // M.
                                    DateTime _tempDate2 = new DateTime(_tempDate.Year, _tempDate.Month, 1, 0, 0, 0);
                                    _paymentDate = _tempDate2.AddDays(this._myInvoice.PaymentMethodDays - 1);
                                    break;
                            }
                            switch ((EnumBusinessPartnerTypes)this._myInvoice.BusinessPartnerType)
                            {
                                case EnumBusinessPartnerTypes.Renter:
                                    // Renters that print payment identification lines skip the
                                    // method title and due date here, because the identification
                                    // line at the bottom already shows the date.
                                    if (!this._renterPaymentIdentificationOnInvoiceFlag)
                                    {
                                        _printFont = new Font("Courier New", 11, System.Drawing.FontStyle.Regular);
                                        ev.Graphics.DrawString(this._myInvoice.PaymentMethodTitle, _printFont, _colorFontBrush, _widthCenter + 5, _headerPosY + 30);
                                        ev.Graphics.DrawString(this._myResourceManager.GetString("LabelPaymentDate") + " " + _paymentDate.ToShortDateString(), _printFont, _colorFontBrush, _widthCenter + 5, _headerPosY + 50);
                                    }
                                    break;
                                default:
                                    _printFont = new Font("Courier New", 11, System.Drawing.FontStyle.Regular);
                                    // Non-renter partners always show the method title and due
                                    // date, with the title indented 8 further than the date line.
                                    ev.Graphics.DrawString(this._myInvoice.PaymentMethodTitle, _printFont, _colorFontBrush, _widthCenter + 5 + 8, _headerPosY + 30);
                                    ev.Graphics.DrawString(this._myResourceManager.GetString("LabelPaymentDate") + " " + _paymentDate.ToShortDateString(), _printFont, _colorFontBrush, _widthCenter + 5, _headerPosY + 50);
                                    break;
                            }
                            break;
                    }
                }
                _printFont = new Font("Courier New", 11, System.Drawing.FontStyle.Regular);
                // Order number, invoice date and time, page and user print for every invoice type,
                // at offsets 70 to 110 below the title on the right half. Page and user share the
                // last row, with the user 100 to the right.
                ev.Graphics.DrawString(this._myResourceManager.GetString("LabelOrder") + " " + _myInvoice.OriginalOrderNumber, _printFont, _colorFontBrush, _widthCenter + 5, _headerPosY + 70);
                // Date and time both come from the same file-time value and use the current
                // culture's short date and short time patterns.
                ev.Graphics.DrawString(this._myResourceManager.GetString("LabelInvoiceDate") + " " + DateTime.FromFileTime(this._myInvoice.Date).ToShortDateString() + ", " + this._myResourceManager.GetString("LabelInvoiceTime") + " " + DateTime.FromFileTime(this._myInvoice.Date).ToShortTimeString(), _printFont, _colorFontBrush, _widthCenter + 5, _headerPosY + 90);
                // _pageNumber starts at 1 and only rises when the line loop below breaks for a new
                // page, so it matches the page being drawn.
                ev.Graphics.DrawString(this._myResourceManager.GetString("LabelPage") + " " + _pageNumber, _printFont, _colorFontBrush, _widthCenter + 5, _headerPosY + 110);
                ev.Graphics.DrawString(this._myResourceManager.GetString("LabelUser") + " " + _myInvoice.CreatedByString, _printFont, _colorFontBrush, (_widthCenter + 5) + 100, _headerPosY + 110);
                #endregion
                //
                #region print transport boxes
                _headerPosY = _headerPosY + 136;
                // see if there is any basic invoice lines at all - only lines of this type is sent - 2014-06-10
                bool _invoiceNoLines = true;
                // Looks for a journal line of sub-type AccountingNoVat. When none exists, the
                // transport 'from' box gets the supplier's own name and address. When one is
                // found, the box is drawn empty, without even its heading.
                for (int _lineNumber = 0; _lineNumber < this._myInvoice.InvoiceLines.Length; _lineNumber++)
                {
                    InvoiceLine _invLine = (InvoiceLine)this._myInvoice.InvoiceLines[_lineNumber];
                    if (_invLine.InvoiceLineType == (int)EnumInvoiceLineTypes.Journal && _invLine.InvoiceLineTypeSub == (int)EnumInvoiceLineTypeSubs.AccountingNoVat)
                    {
                        _invoiceNoLines = false;
                        break;
                    }
                }
                Pen transportBoxPen = new Pen(_printColorLine, 1);
                // print the transport box from
                ev.Graphics.DrawRectangle(transportBoxPen, new Rectangle(Convert.ToInt32(_margLeft), Convert.ToInt32(_headerPosY), Convert.ToInt32(_widthCenterMinLeft), Convert.ToInt32(126)));
                ev.Graphics.FillRectangle(_colorFillBrush, new Rectangle(Convert.ToInt32(_margLeft) + 1, Convert.ToInt32(_headerPosY) + 1, Convert.ToInt32(_widthCenterMinLeft) - 2, Convert.ToInt32(126) - 2));
                if (_invoiceNoLines)
                {
                    _printFont = new Font("Arial", 12, System.Drawing.FontStyle.Bold);
                    ev.Graphics.DrawString(this._myResourceManager.GetString("LabelTransportFromTitle"), _printFont, _colorFontBrush, _margLeft + 8, _headerPosY + 3);
                    _printFont = new Font("Courier New", 11, System.Drawing.FontStyle.Regular);
                    ev.Graphics.DrawString(this._bpTitle, _printFont, _colorFontBrush, _margLeft + 8, _headerPosY + 35);
                    ev.Graphics.DrawString(this._bpAddress1, _printFont, _colorFontBrush, _margLeft + 8, _headerPosY + 55);
                    ev.Graphics.DrawString(this._bpAddress2, _printFont, _colorFontBrush, _margLeft + 8, _headerPosY + 75);
                    ev.Graphics.DrawString(this._bpZipCodeNumber + " " + this._bpZipCodeTitle, _printFont, _colorFontBrush, _margLeft + 8, _headerPosY + 95);
                }
                // print the transport box to
                ev.Graphics.DrawRectangle(transportBoxPen, new Rectangle(Convert.ToInt32(_widthCenter + 5), Convert.ToInt32(_headerPosY), Convert.ToInt32(_widthCenterMinLeft), Convert.ToInt32(126)));
                ev.Graphics.FillRectangle(_colorFillBrush, new Rectangle(Convert.ToInt32(_widthCenter + 5) + 1, Convert.ToInt32(_headerPosY) + 1, Convert.ToInt32(_widthCenterMinLeft) - 2, Convert.ToInt32(126) - 2));
                _printFont = new Font("Arial", 12, System.Drawing.FontStyle.Bold);
                ev.Graphics.DrawString(this._myResourceManager.GetString("LabelTransportToTitle"), _printFont, _colorFontBrush, _widthCenter + 5 + 8, _headerPosY + 3);
                _printFont = new Font("Courier New", 11, System.Drawing.FontStyle.Regular);
                ev.Graphics.DrawString(this._myInvoice.TransportDeliveryName, _printFont, _colorFontBrush, _widthCenter + 5 + 8, _headerPosY + 35);
                ev.Graphics.DrawString(this._myInvoice.TransportAddress.Address1, _printFont, _colorFontBrush, _widthCenter + 5 + 8, _headerPosY + 55);
                ev.Graphics.DrawString(this._myInvoice.TransportAddress.Address2, _printFont, _colorFontBrush, _widthCenter + 5 + 8, _headerPosY + 75);
                // The ZIP/city line prints only when the delivery name or either address line has
                // text. An invoice without a delivery address therefore shows only the box
                // heading.
                if (this._myInvoice.TransportDeliveryName.Length > 0 || this._myInvoice.TransportAddress.Address1.Length > 0 || this._myInvoice.TransportAddress.Address2.Length > 0)
                {
                    ev.Graphics.DrawString(this._myInvoice.TransportAddress.ZipCode.ElementNumber + " " + this._myInvoice.TransportAddress.ZipCode.Title, _printFont, _colorFontBrush, _widthCenter + 5 + 8, _headerPosY + 95);
                }
                #endregion
                //
                #region print the invoice optional information - payment info, comment and land registration number
                _headerPosY = _headerPosY + 136;
                // print remarks
                greyPen = new Pen(_printColorLine, 1);
                // A 30-high row of two half-width boxes, with the text 6 below the box top. The
                // left box shows the customer admin user only when its id is above zero. The right
                // box always shows the requisition label, even when the number is empty.
                ev.Graphics.DrawRectangle(greyPen, new Rectangle(Convert.ToInt32(_margLeft), Convert.ToInt32(_headerPosY), Convert.ToInt32(_widthCenterMinLeft), Convert.ToInt32(30)));
                ev.Graphics.FillRectangle(_colorFillBrush, new Rectangle(Convert.ToInt32(_margLeft) + 1, Convert.ToInt32(_headerPosY) + 1, Convert.ToInt32(_widthCenterMinLeft) - 2, Convert.ToInt32(30) - 2));
                _printFont = new Font("Courier New", 11, System.Drawing.FontStyle.Regular);
                if (_myInvoice.CustomerAdmUserId>0) {
                    ev.Graphics.DrawString(this._myResourceManager.GetString("LabelCustomerUser") + " " + _myInvoice.CustomerAdmUserTitle, _printFont, _colorFontBrush, _margLeft + 8, _headerPosY + 6);
                }
                //
                greyPen = new Pen(_printColorLine, 1);
                ev.Graphics.DrawRectangle(greyPen, new Rectangle(Convert.ToInt32(_widthCenter + 5), Convert.ToInt32(_headerPosY), Convert.ToInt32(_widthCenterMinLeft), Convert.ToInt32(30)));
                ev.Graphics.FillRectangle(_colorFillBrush, new Rectangle(Convert.ToInt32(_widthCenter + 5) + 1, Convert.ToInt32(_headerPosY) + 1, Convert.ToInt32(_widthCenterMinLeft) - 2, Convert.ToInt32(30) - 2));
                _printFont = new Font("Courier New", 11, System.Drawing.FontStyle.Regular);
                ev.Graphics.DrawString(this._myResourceManager.GetString("LabelRequisitionNumber") + " " + _myInvoice.RequisitionNumber, _printFont, _colorFontBrush, _widthCenter + 5 + 8, _headerPosY + 6);
                //
                _headerPosY = _headerPosY + 40;
                // Renter invoices show remarks only when the renter enabled RemarksOnInvoiceFlag;
                // every other partner type shows them. The 64-high box appears only for non-empty
                // remarks. Text wraps inside a rectangle 16 narrower than the page and 52 high, so
                // longer text is clipped. The cursor moves down 74 only when the box was drawn.
                if ((_myInvoice.BusinessPartnerType == (Int32)EnumBusinessPartnerTypes.Renter && _remarksOnInvoiceFlag) || (_myInvoice.BusinessPartnerType != (Int32)EnumBusinessPartnerTypes.Renter))
                {
                    if (_myInvoice.Remarks.Length > 0)
                    {
                        greyPen = new Pen(_printColorLine, 1);
                        ev.Graphics.DrawRectangle(greyPen, new Rectangle(Convert.ToInt32(_margLeft), Convert.ToInt32(_headerPosY), Convert.ToInt32(_width), Convert.ToInt32(64)));
                        ev.Graphics.FillRectangle(_colorFillBrush, new Rectangle(Convert.ToInt32(_margLeft) + 1, Convert.ToInt32(_headerPosY) + 1, Convert.ToInt32(_width) - 2, Convert.ToInt32(64) - 2));
                        _printFont = new Font("Courier New", 11, System.Drawing.FontStyle.Regular);
                        ev.Graphics.DrawString(this._myResourceManager.GetString("LabelRemarks") + " " + _myInvoice.Remarks, _printFont, _colorFontBrush, new System.Drawing.Rectangle(Convert.ToInt32(_margLeft + 8), Convert.ToInt32(_headerPosY + 6), Convert.ToInt32(_width - 16), Convert.ToInt32(52)));
                        _headerPosY = _headerPosY + 74;
                    }
                }
                #endregion
                //
                #region print the invoice line header
                _invoiceHeaderIsPrinted = true;
                //
                greyPen = new Pen(_printColorLine, 1);
                // This one StringFormat is shared by every right-aligned call and stays Far
                // through the line rows. Only the DrawString calls that pass it align their text's
                // right edge on the column X; calls without it draw left-aligned from their X.
                _stringFormat.Alignment = StringAlignment.Far;
                ev.Graphics.DrawRectangle(greyPen, new Rectangle(Convert.ToInt32(_margLeft), Convert.ToInt32(_headerPosY), Convert.ToInt32(_width), Convert.ToInt32(30)));
                ev.Graphics.FillRectangle(_colorFillBrush, new Rectangle(Convert.ToInt32(_margLeft) + 1, Convert.ToInt32(_headerPosY) + 1, Convert.ToInt32(_width) - 2, Convert.ToInt32(30) - 2));
                _printFont = new Font("Courier New", 9, System.Drawing.FontStyle.Regular);
                // Heading labels use 9 pt Courier New at the same X as the row values below, so
                // each right-aligned heading lines up with the numbers it heads.
                ev.Graphics.DrawString(this._myResourceManager.GetString("InvoiceLineColItemNumber"), _printFont, _colorFontBrush, _margLeft + 8, _headerPosY + 7);
                ev.Graphics.DrawString(this._myResourceManager.GetString("InvoiceLineColItemTitle"), _printFont, _colorFontBrush, _margLeft + 93, _headerPosY + 7);
                ev.Graphics.DrawString(this._myResourceManager.GetString("InvoiceLineColQuantity"), _printFont, _colorFontBrush, _margLeft + _column1, _headerPosY + 7, _stringFormat);
                ev.Graphics.DrawString(this._myResourceManager.GetString("InvoiceLineColUnit"), _printFont, _colorFontBrush, _margLeft + _column2, _headerPosY + 7);
                // The period heading reads days, months or both, depending on which helper returns
                // true. Days is tested first, so an invoice with no rental or amount lines at all
                // is labelled with days.
                if (CheckForOnlyDays(this._myInvoice.InvoiceLines))
                {
                    ev.Graphics.DrawString(this._myResourceManager.GetString("InvoiceLineColDays"), _printFont, _colorFontBrush, _margLeft + _column3, _headerPosY + 7, _stringFormat);
                }
                else if (CheckForOnlyMonths(this._myInvoice.InvoiceLines))
                {
                    ev.Graphics.DrawString(this._myResourceManager.GetString("InvoiceLineColMonths"), _printFont, _colorFontBrush, _margLeft + _column3, _headerPosY + 7, _stringFormat);
                }
                else
                {
                    ev.Graphics.DrawString(this._myResourceManager.GetString("InvoiceLineColDaysMonths"), _printFont, _colorFontBrush, _margLeft + _column3, _headerPosY + 7, _stringFormat);
                }
                ev.Graphics.DrawString(this._myResourceManager.GetString("InvoiceLineColPriceUnit"), _printFont, _colorFontBrush, _margLeft + _column4, _headerPosY + 7, _stringFormat);
                if (_discountInInvoice)
                {
                    // The discount heading appears only in the discount layout, at column 6, the
                    // slot the unit price had before the shift.
                    ev.Graphics.DrawString(this._myResourceManager.GetString("InvoiceLineColDiscount"), _printFont, _colorFontBrush, _margLeft + _column6, _headerPosY + 7, _stringFormat);
                }
                ev.Graphics.DrawString(this._myResourceManager.GetString("InvoiceLineColPriceTotal"), _printFont, _colorFontBrush, _margLeft + _column5, _headerPosY + 7, _stringFormat);
                _headerPosY = _headerPosY + 30;
                #endregion
                //
                #region print the invoice lines
                greyPen = new Pen(_printColorLine, 1);
                // The line table frame runs from just below the heading to 40 above the bottom
                // margin. Its height is recomputed on every page from the current cursor, so pages
                // with a remarks box get a shorter frame.
                ev.Graphics.DrawRectangle(greyPen, new Rectangle(Convert.ToInt32(_margLeft), Convert.ToInt32(_headerPosY), Convert.ToInt32(_width), Convert.ToInt32(_margBot - _headerPosY - 40)));
                _headerPosY = _headerPosY + 17;
                //
                for (int i = this._lastPrintedInvoiceLine; i < this._myInvoice.InvoiceLines.Length; i++)
                {
                    // Lines come from an object array, are cast to InvoiceLine, and are read from
                    // where the previous page stopped, so each line is visited once per run.
                    // Clean, return and contract lines are not drawn. The 20-unit row advance
                    // after the if still applies to them, so each leaves a blank row.
                    InvoiceLine _invLine = (InvoiceLine)this._myInvoice.InvoiceLines[i];
                    //
                    if (_invLine.InvoiceLineType != (int)EnumInvoiceLineTypes.ComaClean &&
                        _invLine.InvoiceLineType != (int)EnumInvoiceLineTypes.ComaReturn &&
                        _invLine.InvoiceLineType != (int)EnumInvoiceLineTypes.ComaContract)
                    {
                        // Order and group title rows show only their title in the description
                        // column. All other drawn types get the full row of number, title,
                        // quantity, unit, period, unit price, discount and total.
                        if (_invLine.InvoiceLineType != (int)EnumInvoiceLineTypes.ComaTitle && _invLine.InvoiceLineType != (int)EnumInvoiceLineTypes.OrderTitle)
                        {
                            _printFont = new Font("Courier New", 9, System.Drawing.FontStyle.Regular);
                            ev.Graphics.DrawString(_invLine.ItemObjectNumber, _printFont, _colorFontBrush, _margLeft + 8, _headerPosY);
                            _printFont = new Font("Times New Roman", 9, System.Drawing.FontStyle.Regular);
                            ev.Graphics.DrawString(_invLine.Title, _printFont, _colorFontBrush, _margLeft + 93, _headerPosY);
                            _stringFormat.Alignment = StringAlignment.Far;
                            _printFont = new Font("Courier New", 9, System.Drawing.FontStyle.Regular);
                            // Quantity is rounded to one decimal with decimal.Round's default
                            // banker's rounding, so 2.25 shows as 2.2 and 2.35 as 2.4, using the
                            // current culture's decimal separator.
                            ev.Graphics.DrawString(decimal.Round(_invLine.NumberOfItems, 1).ToString(CultureInfo.CurrentCulture), _printFont, _colorFontBrush, _margLeft + _column1, _headerPosY, _stringFormat);
                            _printFont = new Font("Courier New", 9, System.Drawing.FontStyle.Regular);
                            ev.Graphics.DrawString(_invLine.NumberOfItemsTypeString, _printFont, _colorFontBrush, _margLeft + _column2, _headerPosY);
                            // Only rental, amount, accessory and general item rent lines show a
                            // period quantity, rounded to three decimals. The same five types are
                            // the only ones CheckForOnlyDays and CheckForOnlyMonths inspect for
                            // the heading.
                            switch ((EnumInvoiceLineTypes)_invLine.InvoiceLineType)
                            {
                                case EnumInvoiceLineTypes.Rent:
                                case EnumInvoiceLineTypes.Amount:
                                case EnumInvoiceLineTypes.AccessoryRent:
                                case EnumInvoiceLineTypes.AccessoryAmount:
                                case EnumInvoiceLineTypes.GeneralItemRent:
                                    _stringFormat.Alignment = StringAlignment.Far;
                                    _printFont = new Font("Courier New", 9, System.Drawing.FontStyle.Regular);
                                    ev.Graphics.DrawString(decimal.Round(_invLine.PeriodQuantity, 3).ToString(CultureInfo.CurrentCulture), _printFont, _colorFontBrush, _margLeft + _column3, _headerPosY, _stringFormat);
                                    break;
                                default:
                                    // nothing special required to be printed
                                    break;
                            }
                            // Deposit, prepayment, not-returned and lost lines leave the unit
                            // price column empty.
                            if (_invLine.InvoiceLineType != (int)EnumInvoiceLineTypes.Deposit &&
                                _invLine.InvoiceLineType != (int)EnumInvoiceLineTypes.Prepayment &&
                                _invLine.InvoiceLineType != (int)EnumInvoiceLineTypes.ObjectsNotReturned &&
                                _invLine.InvoiceLineType != (int)EnumInvoiceLineTypes.ObjectsNotReturnedAlt &&
                                _invLine.InvoiceLineType != (int)EnumInvoiceLineTypes.ObjectsLost)
                            {
                                _stringFormat.Alignment = StringAlignment.Far;
                                _printFont = new Font("Courier New", 9, System.Drawing.FontStyle.Regular);
                                ev.Graphics.DrawString(decimal.Round(_invLine.PriceActual, 2).ToString(CultureInfo.CurrentCulture), _printFont, _colorFontBrush, _margLeft + _column4, _headerPosY, _stringFormat);
                            }
                            if (_invLine.PriceReductionCalculated > 0)
                            {
                                _stringFormat.Alignment = StringAlignment.Far;
                                _printFont = new Font("Courier New", 9, System.Drawing.FontStyle.Regular);
                                // A percentage discount shows its rounded percentage with a %
                                // sign; otherwise the fixed reduction amount is shown. Either way
                                // it lands in column 6. Any line reaching this branch has already
                                // switched the whole invoice to the discount layout.
                                if (_invLine.PriceReductionPercentageFlag)
                                {
                                    ev.Graphics.DrawString(decimal.Round(_invLine.PriceReductionPercentage, 2).ToString(CultureInfo.CurrentCulture) + "%", _printFont, _colorFontBrush, _margLeft + _column6, _headerPosY, _stringFormat);
                                }
                                else
                                {
                                    ev.Graphics.DrawString(decimal.Round(_invLine.PriceReductionAmount, 2).ToString(CultureInfo.CurrentCulture), _printFont, _colorFontBrush, _margLeft + _column6, _headerPosY, _stringFormat);
                                }
                            }
                            // The total is left out for not-returned and lost lines, and for any
                            // line whose NumberOfItems is zero or negative.
                            if (_invLine.InvoiceLineType != (int)EnumInvoiceLineTypes.ObjectsNotReturned &&
                                _invLine.InvoiceLineType != (int)EnumInvoiceLineTypes.ObjectsNotReturnedAlt &&
                                _invLine.InvoiceLineType != (int)EnumInvoiceLineTypes.ObjectsLost &&
                                _invLine.NumberOfItems > 0)
                            {
                                _stringFormat.Alignment = StringAlignment.Far;
                                _printFont = new Font("Courier New", 9, System.Drawing.FontStyle.Regular);
                                ev.Graphics.DrawString(decimal.Round(_invLine.PriceTotal, 2).ToString(CultureInfo.CurrentCulture), _printFont, _colorFontBrush, _margLeft + _column5, _headerPosY, _stringFormat);
                            }
                        }
                        else
                        {
                            switch ((EnumInvoiceLineTypes)_invLine.InvoiceLineType)
                            {
                                case EnumInvoiceLineTypes.ComaTitle:
                                    _printFont = new Font("Times New Roman", 9, System.Drawing.FontStyle.Regular);
                                    // Group titles are indented by four spaces. Order titles print
                                    // flush in the description column.
                                    ev.Graphics.DrawString("    " + _invLine.Title, _printFont, _colorFontBrush, _margLeft + 93, _headerPosY);
                                    break;
                                default:
                                    _printFont = new Font("Times New Roman", 9, System.Drawing.FontStyle.Regular);
                                    ev.Graphics.DrawString(_invLine.Title, _printFont, _colorFontBrush, _margLeft + 93, _headerPosY);
                                    break;
                            }
                        }
                    }
                    //
                    _headerPosY = _headerPosY + 20;
                    // After every row the cursor moves 20, and once it passes 190 above the bottom
                    // margin the page ends. The index of the next line is saved so the following
                    // OnPrintPage call resumes there, and HasMorePages asks the framework for
                    // another page. If this happens right after the last line, the extra page
                    // repeats the header, prints no rows and then shows the totals.
                    if (_headerPosY > (_margBot - 40) - 150)
                    {
                        _lastPrintedInvoiceLine = i + 1;
                        _pageNumber = _pageNumber + 1;
                        ev.HasMorePages = true;
                        break;
                    }
                    // Reset after every row that fits, so the flag ends false when the loop runs
                    // out of lines. If no lines remain, the loop body never runs and the flag
                    // keeps the value the framework supplied for the new page.
                    ev.HasMorePages = false;
                }
                #endregion
                //
                #region print the invoice footer information
                if (!ev.HasMorePages)
                {
                    // print further invoice notice if the original order is not closed
                    if (!this._myInvoice.OriginalOrderClosedFlag)
                    {
                        // Totals and everything after them are anchored to the bottom margin
                        // rather than to the line cursor. They appear only on the page that
                        // requests no further page. The further-invoice notice, for an order not
                        // yet closed, goes 180 above the bottom margin.
                        _headerPosY = _margBot - 40 - 140;
                        _printFont = new Font("Arial", 11, System.Drawing.FontStyle.Bold);
                        ev.Graphics.DrawString(this._myResourceManager.GetString("LabelFurtherInvoice"), _printFont, _colorFontBrush, _margLeft + 8, _headerPosY);
                    }
                    // print payment identification if the renter has set it
                    if (this._renterPaymentIdentificationOnInvoiceFlag)
                    {
                        // Two lines, at 150 and 120 above the bottom margin. The first carries the
                        // due date and the renter's bank title, registration number and account
                        // number. The second is the payment line built from card type, generated
                        // identification code and creditor number, in the form +type <code
                        // +creditor<.
                        _headerPosY = _margBot - 40 - 110;
                        _printFont = new Font("Arial", 10, System.Drawing.FontStyle.Regular);
                        ev.Graphics.DrawString(_myResourceManager.GetString("LabelPaymentIdentificationDate") + " " + _paymentDate.ToShortDateString() + "    " + this._myResourceManager.GetString("LabelPaymentIdentificationBank")
                                             + " " + _bpBankAccountPrimaryBankTitle + ", " + this._myResourceManager.GetString("LabelPaymentIdentificationBankReg")
                                             + " " + _bpBankAccountPrimaryBankRegistrationNumber + ", " + _myResourceManager.GetString("LabelPaymentIdentificationBankAccount")
                                             + " " + _bpBankAccountPrimaryBankAccountNumber, _printFont, _colorFontBrush, _margLeft + 8, _headerPosY);
                        _headerPosY = _margBot - 40 - 80;
                        ev.Graphics.DrawString(this._myResourceManager.GetString("LabelPaymentIdentificationLabel")
                                             + "    +" + _bpPaymentCardType + " <" + GenerationPaymentIdentificationCode() + " +" + this._bpPaymentCreditorNumber + "<", _printFont, _colorFontBrush, _margLeft + 8, _headerPosY);
                    }
                    //
                    _headerPosY = _margBot - 40 - 48;
                    // The 48-high totals box ends 40 above the bottom margin, directly over the
                    // footer strip. Four vertical dividers at columns 7 to 10 split it into five
                    // cells, each with a label row at +8 and an amount row at +28.
                    greyPen = new Pen(_printColorLine, 1);
                    ev.Graphics.DrawRectangle(greyPen, new Rectangle(Convert.ToInt32(_margLeft), Convert.ToInt32(_headerPosY), Convert.ToInt32(_width), 48));
                    ev.Graphics.FillRectangle(_colorFillBrush, new Rectangle(Convert.ToInt32(_margLeft) + 1, Convert.ToInt32(_headerPosY) + 1, Convert.ToInt32(_width) - 2, 46));
                    ev.Graphics.DrawLine(greyPen, _margLeft + _column7, _headerPosY, _margLeft + _column7, _headerPosY + 48);
                    ev.Graphics.DrawLine(greyPen, _margLeft + _column8, _headerPosY, _margLeft + _column8, _headerPosY + 48);
                    ev.Graphics.DrawLine(greyPen, _margLeft + _column9, _headerPosY, _margLeft + _column9, _headerPosY + 48);
                    ev.Graphics.DrawLine(greyPen, _margLeft + _column10, _headerPosY, _margLeft + _column10, _headerPosY + 48);
                    // Set back to Near so the amount rows start at the same X as their labels
                    // rather than ending there.
                    _stringFormat.Alignment = StringAlignment.Near;
                    _printFont = new Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
                    ev.Graphics.DrawString(this._myResourceManager.GetString("LabelTotal"), _printFont, _colorFontBrush, _margLeft + 0 + 14, _headerPosY + 8);
                    // Amounts print as the currency short title followed by the value rounded to
                    // two places in the current culture. Trailing zeros follow the scale of the
                    // value received, so 100.50 stays 100.50 but 100.5 prints as 100.5.
                    ev.Graphics.DrawString(this._myInvoice.Currency.ShortTitle + " " + decimal.Round(this._myInvoice.TotalAmount, 2), _printFont, _colorFontBrush, _margLeft + 0 + 14, _headerPosY + 28, _stringFormat);
                    ev.Graphics.DrawString(this._myResourceManager.GetString("LabelTotalTax"), _printFont, _colorFontBrush, _margLeft + _column7 + 14, _headerPosY + 8);
                    ev.Graphics.DrawString(this._myInvoice.Currency.ShortTitle + " " + decimal.Round(this._myInvoice.TaxAmount, 2), _printFont, _colorFontBrush, _margLeft + _column7 + 14, _headerPosY + 28, _stringFormat);
                    ev.Graphics.DrawString(this._myResourceManager.GetString("LabelTotalInvoice"), _printFont, _colorFontBrush, _margLeft + _column8 + 14, _headerPosY + 8);
                    ev.Graphics.DrawString(this._myInvoice.Currency.ShortTitle + " " + decimal.Round(this._myInvoice.TotalAmountTax, 2), _printFont, _colorFontBrush, _margLeft + _column8 + 14, _headerPosY + 28, _stringFormat);
                    ev.Graphics.DrawString(this._myResourceManager.GetString("LabelTotalPrePayed"), _printFont, _colorFontBrush, _margLeft + _column9 + 14, _headerPosY + 8);
                    ev.Graphics.DrawString(this._myInvoice.Currency.ShortTitle + " " + decimal.Round(this._myInvoice.PrepaymentAmount, 2), _printFont, _colorFontBrush, _margLeft + _column9 + 14, _headerPosY + 28, _stringFormat);
                    ev.Graphics.DrawString(this._myResourceManager.GetString("LabelTotalInclucingTax"), _printFont, _colorFontBrush, _margLeft + _column10 + 14, _headerPosY + 8);
                    // The last cell is the amount still due: total including tax minus prepayment.
                    // For example, 1250 - 250 gives 1000, and a prepayment larger than the total
                    // gives a negative figure.
                    ev.Graphics.DrawString(this._myInvoice.Currency.ShortTitle + " " + decimal.Round(this._myInvoice.TotalAmountTax - this._myInvoice.PrepaymentAmount, 2), _printFont, _colorFontBrush, _margLeft + _column10 + 14, _headerPosY + 28, _stringFormat);
                    // print renter contract franchise footer
                    _headerPosY = _margBot - 40;
                    // The franchise footer text goes 40 above the bottom margin, in the strip
                    // below the line frame. Franchise-giver invoices pass an empty string, so
                    // nothing visible is drawn.
                    this.PrintFooter(ev, _margLeft, _headerPosY, this._renterContractFranchiseFooterText, _printColorFont);
                }
                #endregion
                //
            }
            catch
            {
                exceptionIsThrown = true;
            }
        }

        /// <summary>
        /// Runs after the last page of each print or preview run. Without this reset, a second run
        /// on the same instance would start at the old line index and page number, and the line
        /// loop would have no rows left to print.
        /// </summary>
        protected override void OnEndPrint(PrintEventArgs e)
        {
            base.OnEndPrint(e);
            // reset variables
            this._lastPrintedInvoiceLine = 0;
            this._pageNumber = 1;
            this._invoiceHeaderIsPrinted = false;
        }
        #endregion
        #region custom methods - printing
        /// <summary>
        /// Print header
        /// </summary>
        /// <param name="ev">Print event argument</param>
        /// <param name="yPos">Starting Y-position</param>
        /// <param name="headerTitle">Header title</param>
        /// <param name="headerSubTitle">Header sub-title</param>
        /// <param name="fontColor">Font color</param>
        /// <param name="headerHeight">Header height</param>
        /// <param name="businessPartnerType">Business partner object number</param>
        /// <param name="businessPartnerId">Business partner id</param>
        void PrintHeader(PrintPageEventArgs ev, float yPos, bool printHeaderAutomaticFlag, int horizontalAlignment, string headerTitle, string headerSubTitle, System.Drawing.Color fontColor, float headerHeight, EnumObjectTypes businessPartnerType, long businessPartnerId)
        {
            // Draws the supplier band starting at yPos. With the automatic flag it writes the
            // title in 20 pt and the subtitle 30 lower in 10 pt, aligned left, centred or right.
            // Otherwise it draws the partner's primary image attachments in the same alignment. An
            // alignment outside the three cases leaves X at 0 with default alignment. Any failure
            // is dropped, so the page continues without a header.
            bool exceptionIsThrown = false;
            try
            {
                float _xPos = 0;

                if (printHeaderAutomaticFlag)
                {
                    // Print using system fonts - non customized
                    System.Drawing.StringFormat _stringFormat = new System.Drawing.StringFormat();
                    switch ((EnumHorizontalAlignment)horizontalAlignment)
                    {
                        case EnumHorizontalAlignment.Left:
                            _stringFormat.Alignment = System.Drawing.StringAlignment.Near;
                            _xPos = ev.MarginBounds.Left;
                            break;
                        case EnumHorizontalAlignment.Center:
                            _stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                            // For centred text, X is the middle of the margin area and
                            // StringAlignment.Center centres each string on that point. For right
                            // alignment, Far puts each string's right edge on the right margin.
                            _xPos = ev.MarginBounds.Left + (ev.MarginBounds.Width / 2);
                            break;
                        case EnumHorizontalAlignment.Right:
                            _stringFormat.Alignment = System.Drawing.StringAlignment.Far;
                            _xPos = ev.MarginBounds.Right;
                            break;
                    }
                    SolidBrush _colorBrush = new SolidBrush(fontColor);
                    Font _printFont = new Font("Times New Roman", 20, System.Drawing.FontStyle.Regular);
                    ev.Graphics.DrawString(headerTitle, _printFont, _colorBrush, _xPos, yPos, _stringFormat);
                    _printFont = new Font("Times New Roman", 10, System.Drawing.FontStyle.Regular);
                    ev.Graphics.DrawString(headerSubTitle, _printFont, _colorBrush, _xPos, yPos + 30, _stringFormat);
                }
                else
                {
                    // Print using the uploaded header image
                    bool attachmentExceptionIsThrown = false;
                    try
                    {
                        // Fetches the partner's attachment list through the logon's web service
                        // and unique handle. File data is downloaded only for attachments of type
                        // PrimaryImage. If there are several, each is drawn at the same spot, and
                        // the later ones cover the earlier ones.
                        AttachmentElement[] _allAttachments = this._currentLogonInfo.WsNh.GetListOfAttachments(businessPartnerType, businessPartnerId, true, false, this._currentLogonInfo.UniqueHandle);
                        foreach (AttachmentElement _attachment in _allAttachments)
                        {
                            // loop through all attachments for the business partner
                            if (_attachment.Type == EnumAttachmentTypes.PrimaryImage)
                            {
                                // this image is the company logo - primary image
                                byte[] _imageData = this._currentLogonInfo.WsNh.GetAttachmentFileData(_attachment.Id, this._currentLogonInfo.UniqueHandle);
                                // GDI+ needs the stream behind Image.FromStream to stay open while
                                // the image is in use, so the stream must not be closed before
                                // DrawImage below.
                                MemoryStream _ms = new MemoryStream(_imageData);
                                Image _attachmentImage = Image.FromStream(_ms);
                                float _currentImageHeight;
                                float _currentImageWidth;
                                _currentImageHeight = _attachmentImage.Height;
                                _currentImageWidth = _attachmentImage.Width;
                                // Images no taller than headerHeight are drawn at their pixel
                                // width and height, taken as page units. Taller ones are scaled to
                                // 50 high, keeping the aspect ratio through float division. A logo
                                // 400 wide and 200 high with headerHeight 100 is drawn 100 by 50.
                                if (_attachmentImage.Height > Convert.ToInt32(headerHeight))
                                {
                                    // resize the attachment image
                                    _currentImageHeight = 50;
                                    _currentImageWidth = (_currentImageHeight / _attachmentImage.Height) * _attachmentImage.Width;
                                }
                                switch ((EnumHorizontalAlignment)horizontalAlignment)
                                {
                                    case EnumHorizontalAlignment.Left:
                                        _xPos = ev.MarginBounds.Left;
                                        break;
                                    case EnumHorizontalAlignment.Center:
                                        // Centring subtracts half the drawn width from the middle
                                        // of the margin area. Right alignment puts the image's
                                        // right edge on the right margin.
                                        _xPos = ev.MarginBounds.Left + (ev.MarginBounds.Width / 2 - _currentImageWidth / 2);
                                        break;
                                    case EnumHorizontalAlignment.Right:
                                        _xPos = ev.MarginBounds.Right - _currentImageWidth;
                                        break;
                                }
                                ev.Graphics.DrawImage(_attachmentImage, _xPos, yPos, _currentImageWidth, _currentImageHeight);
                            }
                        }
                    }
                    catch
                    {
                        attachmentExceptionIsThrown = true;
                    }
                }
            }
            catch
            {
                exceptionIsThrown = true;
            }
        }
        /// <summary>
        /// Print footer in accounting mode
        /// </summary>
        /// <param name="ev">Print document ev arguments</param>
        /// <param name="xPos">x position on page</param>
        /// <param name="yPos">y position on page</param>
        /// <param name="footerTitle">Footer title</param>
        void PrintFooter(PrintPageEventArgs ev, float xPos, float yPos, string footerTitle, System.Drawing.Color fontColor)
        {
            // Writes the footer text in 9 pt Courier New at the given point. Drawing at a point
            // does not wrap, so only line breaks inside the text start new lines.
            bool exceptionIsThrown = false;
            try
            {
                // Print using custom footer type
                var _colorBrush = new SolidBrush(fontColor);
                var _printFont = new Font("Courier New", 9, System.Drawing.FontStyle.Regular);
                ev.Graphics.DrawString(footerTitle, _printFont, _colorBrush, xPos, yPos);
            }
            catch
            {
                exceptionIsThrown = true;
            }
        }
        #endregion
        #region invoice class overrides used by internal elements identification

        /// <summary>
        /// Make computation of the payment identification code
        /// </summary>
        /// <returns>Payment identification code as a string</returns>
        string GenerationPaymentIdentificationCode()
        {
            // Builds the payment identification code from the customer's external number and the
            // invoice number, followed by a check digit. Each failure returns a localised error
            // message instead of a code. OnPrintPage prints whatever comes back, so that message
            // appears in the payment line in place of the digits.
            try
            {
                string _extNumber = this._customerExternalNumber;
                string _invNumber = this._myInvoice.ElementNumber;
                if (_extNumber.Length == 0)
                {
                    return this._myResourceManager.GetString("messageErrorPaymentIdentification1");
                }
                try
                {
                    // The external number is left-padded with zeros or cut to its first 8
                    // characters: 123 becomes 00000123, and 1234567890 becomes 12345678.
                    _extNumber = _extNumber.Length < 8 ? _extNumber.PadLeft(8, '0') : _extNumber.Substring(0, 8);
                }
                catch
                {
                    return this._myResourceManager.GetString("messageErrorPaymentIdentification2");
                }

                if (_invNumber.Length == 0)
                {
                    return this._myResourceManager.GetString("messageErrorPaymentIdentification3");
                }
                try
                {
                    // The invoice number gets the same treatment at 6 characters: 45 becomes
                    // 000045, and 1234567 becomes 123456.
                    _invNumber = _invNumber.Length < 6 ? _invNumber.PadLeft(6, '0') : _invNumber.Substring(0, 6);
                }
                catch
                {
                    return this._myResourceManager.GetString("messageErrorPaymentIdentification4");
                }

                // Fourteen characters, customer part first; the check digit below makes fifteen.
                string _result = _extNumber + _invNumber;

                try
                {
                    int _sum = 0;
                    // A Luhn-style sum read from the left. Digits at even positions count once and
                    // digits at odd positions count twice, and any doubled value of 10 or more is
                    // replaced by its digit sum (14 becomes 5). For 00000123000045 the non-zero
                    // contributions are 2, 2, 6, 4 and 1, summing to 15. The check digit is 10 - 5
                    // = 5, giving 000001230000455.
                    for (int p = 0; p < _result.Length; p++)
                    {
                        // A character that is not a digit makes int.Parse throw, which returns the
                        // fifth error message instead of a code.
                        int _even = int.Parse(_result[p].ToString(CultureInfo.CurrentCulture));
                        int _uneven = 0;
                        if (p % 2 == 0)
                        {
                            _uneven += _even;
                        }
                        else
                        {
                            _uneven += _even * 2;
                        }
                        if (_uneven >= 10)
                        {
                            string _tempString = _uneven.ToString(CultureInfo.CurrentCulture);
                            _uneven = Convert.ToInt32(_tempString.Substring(0, 1)) + Convert.ToInt32(_tempString.Substring(1, 1));
                        }
                        _sum += _uneven;
                    }
                    // A sum already divisible by 10 would give 10. That case is mapped to 0, so
                    // the check digit is always a single digit.
                    int _checkNumber = 10 - (_sum % 10);
                    if (_checkNumber == 10)
                    {
                        _checkNumber = 0;
                    }
                    _result = _result + _checkNumber.ToString(CultureInfo.CurrentCulture);
                }
                catch
                {
                    return this._myResourceManager.GetString("messageErrorPaymentIdentification5");
                }
                return _result;
            }
            catch
            {
                // Catches failures outside the inner blocks, for example when the external or
                // invoice number is null and reading its Length throws.
                return this._myResourceManager.GetString("messageErrorPaymentIdentification6");
            }

        }
        #endregion
        #region custom methods - invoice
        /// <summary>
        /// Check if all invoice lines has days only
        /// </summary>
        /// <param name="invoiceLines">Array of invoice lines</param>
        /// <returns>True: only days, false: months or combo of month and days</returns>
        static bool CheckForOnlyDays(object[] invoiceLines)
        {
            // Returns true when every rental, amount, accessory or general item rent line has a
            // Day period quantity type. Other line types are ignored, so an invoice without such
            // lines also returns true. Cast<InvoiceLine> converts element by element inside the
            // loop, so an element of another type throws there and the result becomes false.
            bool onlyDays;

            try
            {
                onlyDays = true;
                foreach (InvoiceLine currentLine in invoiceLines.Cast<InvoiceLine>())
                {
                    switch ((EnumInvoiceLineTypes)currentLine.InvoiceLineType)
                    {
                        case EnumInvoiceLineTypes.Rent:
                        case EnumInvoiceLineTypes.Amount:
                        case EnumInvoiceLineTypes.AccessoryRent:
                        case EnumInvoiceLineTypes.AccessoryAmount:
                        case EnumInvoiceLineTypes.GeneralItemRent:
                            if (currentLine.PeriodQuantityType != (long)EnumPeriodQuantityTypes.Day)
                            {
                                onlyDays = false;
                            }
                            break;
                        default:
                            // invoice lines types irrelevant
                            break;
                    }
                }
            }
            catch
            {
                onlyDays = false;
            }

            return onlyDays;
        }
        /// <summary>
        /// Check if all invoice lines has months only
        /// </summary>
        /// <param name="invoiceLines">Array of invoice lines</param>
        /// <returns>True: only months, false: months or combo of month and days</returns>
        static bool CheckForOnlyMonths(object[] invoiceLines)
        {
            // Same scan as CheckForOnlyDays, but every inspected line must use Month. An invoice
            // that mixes days and months fails both checks and gets the combined days/months
            // heading.
            bool onlyDays;

            try
            {
                onlyDays = true;
                foreach (InvoiceLine currentLine in invoiceLines.Cast<InvoiceLine>())
                {
                    switch ((EnumInvoiceLineTypes)currentLine.InvoiceLineType)
                    {
                        case EnumInvoiceLineTypes.Rent:
                        case EnumInvoiceLineTypes.Amount:
                        case EnumInvoiceLineTypes.AccessoryRent:
                        case EnumInvoiceLineTypes.AccessoryAmount:
                        case EnumInvoiceLineTypes.GeneralItemRent:
                            if (currentLine.PeriodQuantityType != (long)EnumPeriodQuantityTypes.Month)
                            {
                                onlyDays = false;
                            }
                            break;
                        default:
                            // invoice lines types irrelevant
                            break;
                    }
                }
            }
            catch
            {
                onlyDays = false;
            }

            return onlyDays;
        }
        #endregion

        #region custom overrides - accounting info
        /// <summary>
        /// Danish culture with the currency symbol blanked. C2 formatting then gives Danish digit
        /// grouping and a decimal comma without any symbol: 1234.5 becomes 1.234,50, with whatever
        /// spacing the currency pattern puts around the empty symbol.
        /// </summary>
        private static CultureInfo GetCultureInfoForAccounting()
        {
            CultureInfo _theCulture = new CultureInfo("da-DK");
            _theCulture.NumberFormat.CurrencySymbol = "";
            return _theCulture;
        }
        /// <summary>
        /// Formats an amount to two decimals with the shared accounting culture, so the result does
        /// not depend on the user's locale. Negative values follow that culture's negative currency
        /// pattern.
        /// </summary>
        public static string CurrencyToString(decimal value)
        {
            return value.ToString("C2", CultureInfoForAccounting);
        }
        #endregion

        #region accessor methods
        #region Meny - Session Variables to / from NetHire & Rental

        /// <summary>
        /// Holds the logon whose web service and unique handle PrintHeader uses to download the
        /// logo. The constructor sets it, and it can be replaced before printing starts.
        /// </summary>
        public LogonInfo CurrentLogonInfo
        {
            get
            {
                return _currentLogonInfo;
            }
            set
            {
                this._currentLogonInfo = value;
            }
        }
        #endregion
        #endregion
    }
}
