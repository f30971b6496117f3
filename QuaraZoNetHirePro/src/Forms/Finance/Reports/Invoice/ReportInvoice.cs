/*
 * Fills and lays out an ActiveReports invoice or credit-note form from web-service objects
 * (invoice, customer, renter, renter partner, franchise giver) that the caller assigns to the
 * public fields before running the report. Report events drive the work. ReportStart copies
 * margins, orientation and printer from a System.Drawing PageSettings and creates the resource
 * manager for localized captions. DataInitialize chooses colours, header, title, addresses,
 * payment block, remarks and totals, branching mainly on the invoice's BusinessPartnerType (1 or
 * 8) and its payment method, and Detail_Format hands the invoice lines and the chosen FontColor to
 * a ReportSubInvoiceLines sub-report. Each handler catches its own exceptions and shows a message
 * box with its own error code rather than stopping the report.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


namespace QuaraZo.NetHirePro.Forms.Finance.Reports.Invoice
{
    /// <summary>
    /// Summary description for ReportInvoice.
    /// </summary>
    public class ReportInvoice : DataDynamics.ActiveReports.ActiveReport
    {
        //Properties
        public WebReferenceNetHire.Invoice myInvoice = new QuaraZo.NetHirePro.WebReferenceNetHire.Invoice();
        /// <summary>
        /// Read in GenerationPaymentIdentificationCode only, where ExternalNumber supplies the
        /// first eight digits of the payment code; a null ExternalNumber fails on its Length and
        /// ends in the outer catch with error 203004.
        /// </summary>
        public WebReferenceNetHire.Customer myCustomer = new QuaraZo.NetHirePro.WebReferenceNetHire.Customer();
        /// <summary>
        /// Used when BusinessPartnerType is 1: its FormularSetting supplies colours, titles and
        /// payment-code settings, and its Title, Address, BankAccount and CVRNumber feed the
        /// header, the from box and the payment block, so those nested objects must be filled for
        /// such invoices.
        /// </summary>
        public WebReferenceNetHire.Renter myRenter = new QuaraZo.NetHirePro.WebReferenceNetHire.Renter();
        /// <summary>
        /// Replaces myRenter in the from box only, and only when the invoice's RenterPartnerId is
        /// greater than zero; header, colours and titles still come from myRenter.
        /// </summary>
        public WebReferenceNetHire.Renter myRenterPartner = new QuaraZo.NetHirePro.WebReferenceNetHire.Renter();
        /// <summary>
        /// Used only when BusinessPartnerType is 8, for the header lines and the from box; for that
        /// type the footer text is cleared.
        /// </summary>
        public WebReferenceNetHire.FranchiseGiver myFranchiseGiver = new QuaraZo.NetHirePro.WebReferenceNetHire.FranchiseGiver();
        /// <summary>
        /// Copied into LabelFooter at ReportStart, but DataInitialize overwrites the footer for
        /// partner types 1 and 8, so this text only survives for other types.
        /// </summary>
        public string FooterTitle { get; set; }
        private bool _CopyFlag;
        /// <summary>
        /// When true, DataInitialize makes the localized copy marker in the page header visible;
        /// when false it is hidden.
        /// </summary>
        public bool CopyFlag
        {
            get { return _CopyFlag; }
            set { _CopyFlag = value; }
        }
        private Color _BoxColor;
        /// <summary>
        /// DataInitialize assigns BoxColor, LineColor and FontColor on every successful run before
        /// applying them, so values set from outside are replaced by the renter's print colours
        /// (type 1) or by WhiteSmoke, Black and Black for any other type.
        /// </summary>
        public Color BoxColor
        {
            get { return _BoxColor; }
            set { _BoxColor = value; }
        }
        private Color _LineColor;
        public Color LineColor
        {
            get { return _LineColor; }
            set { _LineColor = value; }
        }
        private Color _FontColor;
        /// <summary>
        /// Also handed to the invoice-line sub-report in Detail_Format, so both the main form and
        /// the lines share one text colour.
        /// </summary>
        public Color FontColor
        {
            get { return _FontColor; }
            set { _FontColor = value; }
        }
        /// <summary>
        /// Source of margins, orientation and printer name in ReportStart; it must be assigned
        /// before the report runs, otherwise the first margin read throws and ReportStart reports
        /// error 203001 and skips the remaining page setup.
        /// </summary>
        public PageSettings myPageSettings;
        /// <summary>
        /// Created in ReportStart and used by DataInitialize and
        /// GenerationPaymentIdentificationCode for every localized caption, so both rely on
        /// ReportStart having run without failing first.
        /// </summary>
        private ResourceManager myResourceManager;

        /// <summary>
        /// Only builds the designer layout; data fields are assigned afterwards and read when the
        /// report events fire.
        /// </summary>
        public ReportInvoice()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Applies printing setup before any data is laid out. The footer text is set outside the
        /// try so it is applied even if the rest fails.
        /// </summary>
        private void ReportInvoice_ReportStart(object sender, System.EventArgs eArgs)
        {
            this.LabelFooter.Text = this.FooterTitle;
            try
            {
                // The base name is the report's full type name with "Strings" appended, looked up
                // in this assembly; a missing resource surfaces only on the first GetString call,
                // inside DataInitialize.
                myResourceManager = new ResourceManager(this.GetType().FullName + "Strings", typeof(ReportInvoice).Assembly);
                // System.Drawing margins are in hundredths of an inch while this report's page
                // settings are in inches (the designer uses 8.5 by 11), so a margin of 100 becomes
                // 1.0 inch.
                this.PageSettings.Margins.Left = (float)(myPageSettings.Margins.Left / 100f);
                this.PageSettings.Margins.Right = (float)(myPageSettings.Margins.Right / 100f);
                this.PageSettings.Margins.Top = (float)(myPageSettings.Margins.Top / 100f);
                this.PageSettings.Margins.Bottom = (float)(myPageSettings.Margins.Bottom / 100f);
                if (myPageSettings.Landscape)
                {
                    this.PageSettings.Orientation = PageOrientation.Landscape;
                }
                else
                {
                    this.PageSettings.Orientation = PageOrientation.Portrait;
                }
                // An empty printer name keeps the report document's current printer rather than
                // assigning a blank name.
                if (myPageSettings.PrinterSettings.PrinterName.Length > 0)
                {
                    this.Document.Printer.PrinterName = myPageSettings.PrinterSettings.PrinterName;
                }
            }
            catch (Exception ex)
            {
                // The code 203001 marks this handler; DataInitialize, Detail_Format and the
                // payment-code generator use 203002, 203003 and 203004.
                MessageBox.Show("Der opstod en fejl: (203001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sets every caption, colour and visibility from the data objects. The steps run in one
        /// try block, so an exception at any point (for example a colour component outside 0–255,
        /// or a missing nested object) shows error 203002 and leaves every later label with its
        /// designer text.
        /// </summary>
        private void ReportInvoice_DataInitialize(object sender, System.EventArgs eArgs)
        {
            try
            {
                // Partner type 1 takes its fill, line and font colours from the renter's form
                // settings, each as three RGB components cast to int; Color.FromArgb throws if any
                // is outside 0–255.
                if (myInvoice.BusinessPartnerType == 1)
                {
                    BoxColor = Color.FromArgb((int)myRenter.FormularSetting.PrintColorFillR, (int)myRenter.FormularSetting.PrintColorFillG, (int)myRenter.FormularSetting.PrintColorFillB);
                    LineColor = Color.FromArgb((int)myRenter.FormularSetting.PrintColorLineR, (int)myRenter.FormularSetting.PrintColorLineG, (int)myRenter.FormularSetting.PrintColorLineB);
                    FontColor = Color.FromArgb((int)myRenter.FormularSetting.PrintColorFontR, (int)myRenter.FormularSetting.PrintColorFontG, (int)myRenter.FormularSetting.PrintColorFontB);
                }
                else
                {
                    LineColor = Color.Black;
                    FontColor = Color.Black;
                    BoxColor = Color.WhiteSmoke;
                }

                // The same three colours are applied uniformly to every box outline and fill and
                // to every data label in header and footer, so a new label needs to be added here
                // to follow the renter's colours.
                this.ShapeCustomerBox.BackColor = BoxColor;
                this.ShapeRenterBox.BackColor = BoxColor;
                this.ShapeDeliveryBox.BackColor = BoxColor;
                this.ShapeTransportFormBox.BackColor = BoxColor;
                this.ShapeRequisitionBox.BackColor = BoxColor;
                this.ShapeInvoiceLineHeaderBox.BackColor = BoxColor;
                this.ShapeTotalBox1.BackColor = BoxColor;
                this.ShapeTotalBox2.BackColor = BoxColor;
                this.ShapeTotalBox3.BackColor = BoxColor;
                this.ShapeTotalBox4.BackColor = BoxColor;
                this.ShapeTotalBox5.BackColor = BoxColor;

                this.ShapeCustomerBox.LineColor = LineColor;
                this.ShapeRenterBox.LineColor = LineColor;
                this.ShapeDeliveryBox.LineColor = LineColor;
                this.ShapeTransportFormBox.LineColor = LineColor;
                this.ShapeRequisitionBox.LineColor = LineColor;
                this.ShapeInvoiceLineHeaderBox.LineColor = LineColor;
                this.ShapeTotalBox1.LineColor = LineColor;
                this.ShapeTotalBox2.LineColor = LineColor;
                this.ShapeTotalBox3.LineColor = LineColor;
                this.ShapeTotalBox4.LineColor = LineColor;
                this.ShapeTotalBox5.LineColor = LineColor;

                this.LabelHeaderTitle.ForeColor = FontColor;
                this.LabelHeaderSubTitle.ForeColor = FontColor;
                this.LabelCustomerNumber.ForeColor = FontColor;
                this.LabelCustomerTitle.ForeColor = FontColor;
                this.LabelCustomerAddress.ForeColor = FontColor;
                this.LabelCustomerAddress2.ForeColor = FontColor;
                this.LabelCustomerZipCity.ForeColor = FontColor;
                this.LabelTitle.ForeColor = FontColor;
                this.LabelPaymentType.ForeColor = FontColor;
                this.LabelPaymentType2.ForeColor = FontColor;
                this.LabelOriginalOrder.ForeColor = FontColor;
                this.LabelInvoiceDate.ForeColor = FontColor;
                this.LabelCreatedBy.ForeColor = FontColor;
                this.LabelPageNumber.ForeColor = FontColor;
                this.LabelRenterBold.ForeColor = FontColor;
                this.LabelRenterTitle.ForeColor = FontColor;
                this.LabelRenterAddress1.ForeColor = FontColor;
                this.LabelRenterAddress2.ForeColor = FontColor;
                this.LabelRenterZipCity.ForeColor = FontColor;
                this.LabelDeliveryBold.ForeColor = FontColor;
                this.LabelDeliveryTitle.ForeColor = FontColor;
                this.LabelDeliveryAddress1.ForeColor = FontColor;
                this.LabelDeliveryAddress2.ForeColor = FontColor;
                this.LabelDeliveryZipCity.ForeColor = FontColor;
                this.LabelTransportForm.ForeColor = FontColor;
                this.LabelRequisitionNumber.ForeColor = FontColor;
                this.LabelInvoiceLineHeader1.ForeColor = FontColor;
                this.LabelInvoiceLineHeader2.ForeColor = FontColor;
                this.LabelInvoiceLineHeader3.ForeColor = FontColor;
                this.LabelInvoiceLineHeader4.ForeColor = FontColor;
                this.LabelInvoiceLineHeader5.ForeColor = FontColor;
                this.LabelInvoiceLineHeader6.ForeColor = FontColor;
                this.LabelInvoiceLineHeader7.ForeColor = FontColor;
                this.LabelTotal1.ForeColor = FontColor;
                this.LabelTotal2.ForeColor = FontColor;
                this.LabelTotal3.ForeColor = FontColor;
                this.LabelTotal4.ForeColor = FontColor;
                this.LabelTotal5.ForeColor = FontColor;
                this.LabelTotalAmount.ForeColor = FontColor;
                this.LabelTaxAmount.ForeColor = FontColor;
                this.LabelTotalAmountTax.ForeColor = FontColor;
                this.LabelPayedAdvance.ForeColor = FontColor;
                this.LabelTotalAmountTax2.ForeColor = FontColor;
                this.LabelFooter.ForeColor = FontColor;
                this.LabelOrderClosedFlag.ForeColor = FontColor;

                // Scans every line without stopping early; one line with a positive calculated
                // price reduction is enough to show the discount column.
                bool discountFlag = false;
                foreach (WebReferenceNetHire.InvoiceLine invoiceLine in myInvoice.InvoiceLines)
                {
                    if (invoiceLine.PriceReductionCalculated > 0m)
                    {
                        discountFlag = true;
                    }
                }
                // Making room for the discount column: the description header shrinks by the
                // discount header's width and the quantity, unit, days and unit-price headers move
                // left by the same width. With designer values that width is 0.75, so the
                // description goes from 2.625 to 1.875 wide and unit price moves from 5.375 to
                // 4.625, ending at 5.5 where the discount header starts; the amount header is not
                // moved.
                if (discountFlag)
                {
                    this.LabelInvoiceLineHeader8.Visible = true;
                    this.LabelInvoiceLineHeader2.Size = new SizeF(this.LabelInvoiceLineHeader2.Width - this.LabelInvoiceLineHeader8.Width, this.LabelInvoiceLineHeader2.Height);
                    this.LabelInvoiceLineHeader3.Location = new PointF(this.LabelInvoiceLineHeader3.Left - this.LabelInvoiceLineHeader8.Width, this.LabelInvoiceLineHeader3.Top);
                    this.LabelInvoiceLineHeader4.Location = new PointF(this.LabelInvoiceLineHeader4.Left - this.LabelInvoiceLineHeader8.Width, this.LabelInvoiceLineHeader4.Top);
                    this.LabelInvoiceLineHeader5.Location = new PointF(this.LabelInvoiceLineHeader5.Left - this.LabelInvoiceLineHeader8.Width, this.LabelInvoiceLineHeader5.Top);
                    this.LabelInvoiceLineHeader6.Location = new PointF(this.LabelInvoiceLineHeader6.Left - this.LabelInvoiceLineHeader8.Width, this.LabelInvoiceLineHeader6.Top);
                }
                else
                {
                    this.LabelInvoiceLineHeader8.Visible = false;
                }

                // Type 1 prints the renter's name and a one-line address, phone and company-number
                // subtitle only when its form setting asks for an automatic header, otherwise both
                // lines are blank; type 8 always prints the franchise giver's; any other type
                // keeps the designer text.
                if (myInvoice.BusinessPartnerType == 1)
                {
                    if (myRenter.FormularSetting.PrintHeaderAutomaticFlag)
                    {
                        this.LabelHeaderTitle.Text = myRenter.Title;
                        // Built as address, zip code and city, then the localized phone caption
                        // and number, then the localized company-number caption and the CVR
                        // number, each part separated by ", ".
                        this.LabelHeaderSubTitle.Text = myRenter.Address.Address1 + ", " + myRenter.Address.ZipCode.ElementNumber + " " + myRenter.Address.ZipCode.Title + ", " + myResourceManager.GetString("LabelHeaderPhone") + " " + myRenter.Address.Phone + ", " + myResourceManager.GetString("LabelHeaderCompanyNumber") + " " + myRenter.CVRNumber;
                    }
                    else
                    {
                        this.LabelHeaderTitle.Text = "";
                        this.LabelHeaderSubTitle.Text = "";
                    }
                    // Overrides the FooterTitle text applied in ReportStart with the renter's own
                    // footer text.
                    this.LabelFooter.Text = myRenter.ContractFranchiseFooterText;
                }
                else if (myInvoice.BusinessPartnerType == 8)
                {
                    this.LabelHeaderTitle.Text = myFranchiseGiver.Title;
                    this.LabelHeaderSubTitle.Text = myFranchiseGiver.Address.Address1 + ", " + myFranchiseGiver.Address.ZipCode.ElementNumber + " " + myFranchiseGiver.Address.ZipCode.Title + ", " + myResourceManager.GetString("LabelHeaderPhone") + " " + myFranchiseGiver.Address.Phone + ", " + myResourceManager.GetString("LabelHeaderCompanyNumber") + " " + myFranchiseGiver.CVRNumber;
                    this.LabelFooter.Text = "";
                }

                // The copy caption is always loaded so the label has the localized text whenever
                // CopyFlag shows it.
                this.LabelCopy.Text = myResourceManager.GetString("LabelCopy");
                if (CopyFlag)
                {
                    this.LabelCopy.Visible = true;
                }
                else
                {
                    this.LabelCopy.Visible = false;
                }

                // One line carrying both the customer number and the customer's company number,
                // separated by three spaces.
                this.LabelCustomerNumber.Text = myResourceManager.GetString("LabelCustomerNumber") + " " + myInvoice.CustomerNumber + "   " + myResourceManager.GetString("LabelCustomerCompanyNumber") + " " + myInvoice.CustomerCVRNumber;
                this.LabelCustomerTitle.Text = myInvoice.CustomerTitle;
                this.LabelCustomerAddress.Text = myInvoice.CustomerAddress.Address1;
                this.LabelCustomerAddress2.Text = myInvoice.CustomerAddress.Address2;
                this.LabelCustomerZipCity.Text = myInvoice.CustomerAddress.ZipCode.ElementNumber + " " + myInvoice.CustomerAddress.ZipCode.Title;

                // For type 1 the form title depends on sign and payment method: a negative total
                // selects a credit-note title, methods 2 and 3 select the plain title and any
                // other method the cash variant, each followed by the localized number caption and
                // the invoice's element number. Type 8 uses a fixed localized title.
                if (myInvoice.BusinessPartnerType == 1)
                {
                    if (myInvoice.TotalAmount < 0m)
                    {
                        if (myInvoice.PaymentMethodMethod == 2 || myInvoice.PaymentMethodMethod == 3)
                        {
                            this.LabelTitle.Text = myRenter.FormularSetting.CreditNoteTitle + " " + myResourceManager.GetString("LabelNumber") + " " + myInvoice.ElementNumber;
                        }
                        else
                        {
                            this.LabelTitle.Text = myRenter.FormularSetting.CreditNoteTitleCash + " " + myResourceManager.GetString("LabelNumber") + " " + myInvoice.ElementNumber;
                        }
                    }
                    else if (myInvoice.PaymentMethodMethod == 2 || myInvoice.PaymentMethodMethod == 3)
                    {
                        this.LabelTitle.Text = myRenter.FormularSetting.InvoiceTitle + " " + myResourceManager.GetString("LabelNumber") + " " + myInvoice.ElementNumber;
                    }
                    else
                    {
                        this.LabelTitle.Text = myRenter.FormularSetting.InvoiceTitleCash + " " + myResourceManager.GetString("LabelNumber") + " " + myInvoice.ElementNumber;
                    }
                }
                else if (myInvoice.BusinessPartnerType == 8)
                {
                    this.LabelTitle.Text = myResourceManager.GetString("LabelTitle");
                }

                // The "further invoice" notice in the report footer is shown while the original
                // order is not closed.
                if (!myInvoice.OriginalOrderClosedFlag)
                {
                    this.LabelOrderClosedFlag.Visible = true;
                }
                else
                {
                    this.LabelOrderClosedFlag.Visible = false;
                }

                // Payment block: a negative total (credit note) prints no payment terms at all;
                // methods 0 and 1 print the cash caption and method title; every other method gets
                // a due date and either payment identification lines or a method-and-date pair.
                if (myInvoice.TotalAmount < 0m)
                {
                    this.LabelPaymentType.Text = "";
                    this.LabelPaymentType2.Text = "";
                    this.LabelPaymentIdentificationDate.Text = "";
                    this.LabelPaymentIdentificationBank.Text = "";
                    this.LabelPaymentIdentificationLabel.Text = "";
                    this.LabelPaymentIdentificationCode.Text = "";
                }
                else if (myInvoice.PaymentMethodMethod == 0 || myInvoice.PaymentMethodMethod == 1)
                {
                    this.LabelPaymentType.Text = myResourceManager.GetString("LabelPaymentCash");
                    this.LabelPaymentType2.Text = myInvoice.PaymentMethodTitle;
                    this.LabelPaymentIdentificationDate.Text = "";
                    this.LabelPaymentIdentificationBank.Text = "";
                    this.LabelPaymentIdentificationLabel.Text = "";
                    this.LabelPaymentIdentificationCode.Text = "";
                }
                else
                {
                    DateTime paymentDate;
                    if (myInvoice.PaymentMethodMethod == 2)
                    {
                        // The invoice date is stored as a Windows file time and converted to local
                        // time; method 2 adds PaymentMethodDays to it, so an invoice on 15 March
                        // with 30 days is due 14 April.
                        DateTime invoiceDate = DateTime.FromFileTime(myInvoice.Date);
                        paymentDate = invoiceDate.AddDays((double)myInvoice.PaymentMethodDays);
                    }
                    else
                    {
                        // Any other method counts from the first day of the next month at
                        // midnight, adding PaymentMethodDays minus one: an invoice on 15 March
                        // with 8 days is due 8 April, and 0 days gives the last day of March.
                        DateTime nextMonth = DateTime.FromFileTime(myInvoice.Date).AddMonths(1);
                        DateTime firstInNextMonth = new DateTime(nextMonth.Year, nextMonth.Month, 1, 0, 0, 0);
                        paymentDate = firstInNextMonth.AddDays((double)(myInvoice.PaymentMethodDays - 1));
                    }

                    // Only type 1 renters with payment identification enabled get the bank line
                    // and code line; the payment-type labels are cleared so the two blocks never
                    // print together.
                    if (myInvoice.BusinessPartnerType == 1 && myRenter.FormularSetting.PaymentIdentificationOnInvoiceFlag)
                    {
                        this.LabelPaymentType.Text = "";
                        this.LabelPaymentType2.Text = "";
                        this.LabelPaymentIdentificationDate.Text = myResourceManager.GetString("LabelPaymentIdentificationDate") + " " + paymentDate.ToShortDateString();
                        this.LabelPaymentIdentificationBank.Text = myResourceManager.GetString("LabelPaymentIdentificationBank") + " " + myRenter.BankAccount.PrimaryBankTitle + ", " + myResourceManager.GetString("LabelPaymentIdentificationBankReg") + " " + myRenter.BankAccount.PrimaryBankRegistrationNumber + ", " + myResourceManager.GetString("LabelPaymentIdentificationBankAccount") + " " + myRenter.BankAccount.PrimaryBankAccountNumber;
                        this.LabelPaymentIdentificationLabel.Text = myResourceManager.GetString("LabelPaymentIdentificationLabel");
                        // The code line is "+", card type, " <", the generated code, " +",
                        // creditor number and "<"; when the generator fails, its localized error
                        // message is printed in place of the code digits.
                        this.LabelPaymentIdentificationCode.Text = "+" + myRenter.FormularSetting.PaymentCardType + " <" + GenerationPaymentIdentificationCode() + " +" + myRenter.FormularSetting.PaymentCreditorNumber + "<";
                    }
                    else
                    {
                        this.LabelPaymentType.Text = myInvoice.PaymentMethodTitle;
                        this.LabelPaymentType2.Text = myResourceManager.GetString("LabelPaymentDate") + " " + paymentDate.ToShortDateString();
                        this.LabelPaymentIdentificationDate.Text = "";
                        this.LabelPaymentIdentificationBank.Text = "";
                        this.LabelPaymentIdentificationLabel.Text = "";
                        this.LabelPaymentIdentificationCode.Text = "";
                    }
                }

                // Order number, invoice date and time (both from the same file-time value),
                // creating user and page caption fill the right-hand header column; the page
                // number and count come from the designer's summary text boxes.
                this.LabelOriginalOrder.Text = myResourceManager.GetString("LabelOrder") + " " + myInvoice.OriginalOrderNumber;
                this.LabelInvoiceDate.Text = myResourceManager.GetString("LabelInvoiceDate") + " " + DateTime.FromFileTime(myInvoice.Date).ToShortDateString() + ", " + myResourceManager.GetString("LabelInvoiceTime") + " " + DateTime.FromFileTime(myInvoice.Date).ToShortTimeString();
                this.LabelCreatedBy.Text = myResourceManager.GetString("LabelUser") + " " + myInvoice.CreatedByString;
                this.LabelPageNumber.Text = myResourceManager.GetString("LabelPage");

                this.LabelRenterBold.Text = myResourceManager.GetString("LabelTransportFromTitle");
                // The from box shows the renter partner when RenterPartnerId is above zero, else
                // the renter for type 1, and the franchise giver for type 8; other types keep
                // designer text.
                if (myInvoice.BusinessPartnerType == 1)
                {
                    if (myInvoice.RenterPartnerId > 0)
                    {
                        this.LabelRenterTitle.Text = myRenterPartner.Title;
                        this.LabelRenterAddress1.Text = myRenterPartner.Address.Address1;
                        this.LabelRenterAddress2.Text = myRenterPartner.Address.Address2;
                        this.LabelRenterZipCity.Text = myRenterPartner.Address.ZipCode.ElementNumber + " " + myRenterPartner.Address.ZipCode.Title;
                    }
                    else
                    {
                        this.LabelRenterTitle.Text = myRenter.Title;
                        this.LabelRenterAddress1.Text = myRenter.Address.Address1;
                        this.LabelRenterAddress2.Text = myRenter.Address.Address2;
                        this.LabelRenterZipCity.Text = myRenter.Address.ZipCode.ElementNumber + " " + myRenter.Address.ZipCode.Title;
                    }
                }
                else if (myInvoice.BusinessPartnerType == 8)
                {
                    this.LabelRenterTitle.Text = myFranchiseGiver.Title;
                    this.LabelRenterAddress1.Text = myFranchiseGiver.Address.Address1;
                    this.LabelRenterAddress2.Text = myFranchiseGiver.Address.Address2;
                    this.LabelRenterZipCity.Text = myFranchiseGiver.Address.ZipCode.ElementNumber + " " + myFranchiseGiver.Address.ZipCode.Title;
                }

                // Stops at the first line of type 3; only the presence of such a line decides
                // between the localized transport yes and no texts.
                bool transportFlag = false;
                foreach (WebReferenceNetHire.InvoiceLine invoiceLine in myInvoice.InvoiceLines)
                {
                    if (invoiceLine.InvoiceLineType == 3)
                    {
                        transportFlag = true;
                        break;
                    }
                }

                this.LabelDeliveryBold.Text = myResourceManager.GetString("LabelTransportToTitle");
                this.LabelDeliveryTitle.Text = myInvoice.TransportDeliveryName;
                this.LabelDeliveryAddress1.Text = myInvoice.TransportAddress.Address1;
                this.LabelDeliveryAddress2.Text = myInvoice.TransportAddress.Address2;
                // The zip and city line is printed only when the delivery name or one of the
                // address lines has text, so an empty delivery address leaves the whole box blank.
                if (myInvoice.TransportDeliveryName.Length > 0 || myInvoice.TransportAddress.Address1.Length > 0 || myInvoice.TransportAddress.Address2.Length > 0)
                {
                    this.LabelDeliveryZipCity.Text = myInvoice.TransportAddress.ZipCode.ElementNumber + " " + myInvoice.TransportAddress.ZipCode.Title;
                }
                else
                {
                    this.LabelDeliveryZipCity.Text = "";
                }

                if (transportFlag)
                {
                    this.LabelTransportForm.Text = myResourceManager.GetString("LabelTransportYes");
                }
                else
                {
                    this.LabelTransportForm.Text = myResourceManager.GetString("LabelTransportNo");
                }
                this.LabelRequisitionNumber.Text = myResourceManager.GetString("LabelRequisitionNumber") + " " + myInvoice.RequisitionNumber;

                // Remarks appear for type 1 only when the renter allows remarks on invoices, and
                // for every other type always, but in both cases only when the remark text is
                // non-empty; hiding GroupHeader1 removes the whole remarks box.
                if ((myInvoice.BusinessPartnerType == 1 && myRenter.RemarksOnInvoiceFlag) || myInvoice.BusinessPartnerType != 1)
                {
                    if (myInvoice.Remarks.Length > 0)
                    {
                        this.GroupHeader1.Visible = true;
                        this.TextBoxRemarks.Text = myResourceManager.GetString("LabelRemarks") + " " + myInvoice.Remarks;
                    }
                    else
                    {
                        this.GroupHeader1.Visible = false;
                    }
                }
                else
                {
                    this.GroupHeader1.Visible = false;
                }

                // Column and total captions are all localized here, overwriting the designer
                // texts, including the discount caption whether or not that column is visible.
                this.LabelInvoiceLineHeader1.Text = myResourceManager.GetString("InvoiceLineColItemNumber");
                this.LabelInvoiceLineHeader2.Text = myResourceManager.GetString("InvoiceLineColItemTitle");
                this.LabelInvoiceLineHeader3.Text = myResourceManager.GetString("InvoiceLineColQuantity");
                this.LabelInvoiceLineHeader4.Text = myResourceManager.GetString("InvoiceLineColUnit");
                this.LabelInvoiceLineHeader5.Text = myResourceManager.GetString("InvoiceLineColDays");
                this.LabelInvoiceLineHeader6.Text = myResourceManager.GetString("InvoiceLineColPriceUnit");
                this.LabelInvoiceLineHeader7.Text = myResourceManager.GetString("InvoiceLineColPriceTotal");
                this.LabelInvoiceLineHeader8.Text = myResourceManager.GetString("InvoiceLineColDiscount");
                this.LabelOrderClosedFlag.Text = myResourceManager.GetString("LabelFurtherInvoice");

                this.LabelTotal1.Text = myResourceManager.GetString("LabelTotal");
                this.LabelTotal2.Text = myResourceManager.GetString("LabelTotalTax");
                this.LabelTotal3.Text = myResourceManager.GetString("LabelTotalInvoice");
                this.LabelTotal4.Text = myResourceManager.GetString("LabelTotalPrePayed");
                this.LabelTotal5.Text = myResourceManager.GetString("LabelTotalInclucingTax");

                // Each amount is prefixed with the currency's short title and rounded to at most
                // two decimals using decimal.Round's default banker's rounding, so 10.125 prints
                // as 10.12.
                this.LabelTotalAmount.Text = myInvoice.Currency.ShortTitle + " " + decimal.Round(myInvoice.TotalAmount, 2);
                this.LabelTaxAmount.Text = myInvoice.Currency.ShortTitle + " " + decimal.Round(myInvoice.TaxAmount, 2);
                this.LabelTotalAmountTax.Text = myInvoice.Currency.ShortTitle + " " + decimal.Round(myInvoice.TotalAmountTax, 2);
                this.LabelPayedAdvance.Text = myInvoice.Currency.ShortTitle + " " + decimal.Round(myInvoice.PrepaymentAmount, 2);
                // Amount still due is the total with tax minus the prepayment, for example 1250.00
                // minus 250.00 gives 1000.00; a prepayment larger than the total prints a negative
                // amount.
                this.LabelTotalAmountTax2.Text = myInvoice.Currency.ShortTitle + " " + decimal.Round(myInvoice.TotalAmountTax - myInvoice.PrepaymentAmount, 2);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (203002): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Each time the Detail section is formatted, a new sub-report instance is created and
        /// given a fresh ArrayList copy of the invoice lines, so the sub-report never holds the
        /// web-service array itself. It also takes FontColor, which is only meaningful after
        /// DataInitialize has set it.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            try
            {
                ReportSubInvoiceLines subReport = new ReportSubInvoiceLines();
                ArrayList invoiceLines = new ArrayList();
                foreach (WebReferenceNetHire.InvoiceLine invoiceLine in myInvoice.InvoiceLines)
                {
                    invoiceLines.Add(invoiceLine);
                }
                subReport.myInvoiceLines = invoiceLines;
                subReport.FontColor = FontColor;
                this.SubReportInvoiceLines.Report = subReport;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (203003): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds a 15-digit payment identification code: eight digits from the customer's external
        /// number, six from the invoice number, and one check digit. Each validation failure
        /// returns a distinct localized message instead of a code, and the caller prints whatever
        /// is returned.
        /// </summary>
        private string GenerationPaymentIdentificationCode()
        {
            try
            {
                string code = "";
                string customerNumber = myCustomer.ExternalNumber;
                string invoiceNumber = myInvoice.ElementNumber;
                int customerNumberLength = 8;
                int invoiceNumberLength = 6;

                // Checked before parsing so an empty number yields its own message rather than the
                // parse-failure message.
                if (customerNumber.Length == 0)
                {
                    return myResourceManager.GetString("messageErrorPaymentIdentification1");
                }
                try
                {
                    // The parse result is discarded; it only proves the text is an integer.
                    // Numbers beyond int range, such as eleven digits, throw and also return the
                    // second message.
                    int.Parse(customerNumber);
                    if (customerNumber.Length < customerNumberLength)
                    {
                        // Short numbers are left-padded with zeros, "1234" becoming "00001234";
                        // longer ones keep their first eight characters, so "123456789" becomes
                        // "12345678".
                        customerNumber = customerNumber.PadLeft(customerNumberLength, '0');
                    }
                    else
                    {
                        customerNumber = customerNumber.Substring(0, customerNumberLength);
                    }
                }
                catch
                {
                    return myResourceManager.GetString("messageErrorPaymentIdentification2");
                }

                if (invoiceNumber.Length == 0)
                {
                    return myResourceManager.GetString("messageErrorPaymentIdentification3");
                }
                try
                {
                    // Same validation as the customer number, giving six characters: "56" becomes
                    // "000056" and "12345678" becomes "123456".
                    int.Parse(invoiceNumber);
                    if (invoiceNumber.Length < invoiceNumberLength)
                    {
                        invoiceNumber = invoiceNumber.PadLeft(invoiceNumberLength, '0');
                    }
                    else
                    {
                        invoiceNumber = invoiceNumber.Substring(0, invoiceNumberLength);
                    }
                }
                catch
                {
                    return myResourceManager.GetString("messageErrorPaymentIdentification4");
                }

                code = customerNumber + invoiceNumber;

                try
                {
                    int sum = 0;
                    // Weights alternate from the left, 1 at even positions and 2 at odd ones; a
                    // product of 10 or more (at most 18) is replaced by the sum of its two digits.
                    // For "00001234000056" the weighted values are 1, 4, 3, 8, 5 and 3 (from 6
                    // times 2 = 12), summing to 24.
                    for (int index = 0; index < code.Length; index++)
                    {
                        // Fails on any non-digit character, such as a sign or whitespace that
                        // int.Parse accepted earlier, which is why this loop has its own catch and
                        // message.
                        int digit = int.Parse(code[index].ToString());
                        int value = 0;
                        if (index % 2 == 0)
                        {
                            value += digit;
                        }
                        else
                        {
                            value += digit * 2;
                        }
                        if (value >= 10)
                        {
                            string valueString = value.ToString();
                            value = Convert.ToInt32(valueString.Substring(0, 1)) + Convert.ToInt32(valueString.Substring(1, 1));
                        }
                        sum += value;
                    }
                    // The check digit brings the sum up to the next multiple of ten, with 10
                    // folded to 0: a sum of 24 gives 6, so the example code becomes
                    // "000012340000566", and a sum of 30 gives 0.
                    int checkDigit = 10 - sum % 10;
                    if (checkDigit == 10)
                    {
                        checkDigit = 0;
                    }
                    code += checkDigit.ToString();
                }
                catch
                {
                    return myResourceManager.GetString("messageErrorPaymentIdentification5");
                }

                return code;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a null external or invoice number, both shows error
                // 203004 and returns a final localized message so the code line still prints
                // something.
                MessageBox.Show("Der opstod en fejl: (203004): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return myResourceManager.GetString("messageErrorPaymentIdentification6");
            }
        }

        #region ActiveReport Designer generated code

        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label LabelHeaderTitle;
        private DataDynamics.ActiveReports.Label LabelHeaderSubTitle;
        private DataDynamics.ActiveReports.Shape ShapeCustomerBox;
        private DataDynamics.ActiveReports.Label LabelCustomerNumber;
        private DataDynamics.ActiveReports.Shape ShapeRenterBox;
        private DataDynamics.ActiveReports.Shape ShapeDeliveryBox;
        private DataDynamics.ActiveReports.Label LabelCustomerTitle;
        private DataDynamics.ActiveReports.Label LabelCustomerAddress;
        private DataDynamics.ActiveReports.Label LabelCustomerAddress2;
        private DataDynamics.ActiveReports.Label LabelCustomerZipCity;
        private DataDynamics.ActiveReports.Label LabelTitle;
        private DataDynamics.ActiveReports.Shape ShapeTransportFormBox;
        private DataDynamics.ActiveReports.Shape ShapeRequisitionBox;
        private DataDynamics.ActiveReports.Label LabelRenterBold;
        private DataDynamics.ActiveReports.Label LabelDeliveryBold;
        private DataDynamics.ActiveReports.Label LabelRenterTitle;
        private DataDynamics.ActiveReports.Label LabelRenterAddress1;
        private DataDynamics.ActiveReports.Label LabelRenterAddress2;
        private DataDynamics.ActiveReports.Label LabelRenterZipCity;
        private DataDynamics.ActiveReports.Label LabelTransportForm;
        private DataDynamics.ActiveReports.Label LabelRequisitionNumber;
        private DataDynamics.ActiveReports.Label LabelPaymentType;
        private DataDynamics.ActiveReports.Label LabelPaymentType2;
        private DataDynamics.ActiveReports.Label LabelOriginalOrder;
        private DataDynamics.ActiveReports.Label LabelInvoiceDate;
        private DataDynamics.ActiveReports.Label LabelPageNumber;
        private DataDynamics.ActiveReports.Label LabelCreatedBy;
        private DataDynamics.ActiveReports.Label LabelDeliveryTitle;
        private DataDynamics.ActiveReports.Label LabelDeliveryAddress1;
        private DataDynamics.ActiveReports.Label LabelDeliveryAddress2;
        private DataDynamics.ActiveReports.Label LabelDeliveryZipCity;
        private DataDynamics.ActiveReports.Label LabelCopy;
        /// <summary>
        /// Together with the "/" label and TextBoxPageCount this prints the page position next to
        /// the localized page caption in the page header.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox TextBoxPageNumber;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.TextBox TextBoxPageCount;
        /// <summary>
        /// Holds the remarks box and text; DataInitialize hides the whole section when no remark
        /// should print.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Shape ShapeRemarks;
        private DataDynamics.ActiveReports.TextBox TextBoxRemarks;
        /// <summary>
        /// Holds the invoice-line column headers whose widths and positions DataInitialize shifts
        /// when the discount column is shown.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
        private DataDynamics.ActiveReports.Shape ShapeInvoiceLineHeaderBox;
        private DataDynamics.ActiveReports.Label LabelInvoiceLineHeader1;
        private DataDynamics.ActiveReports.Label LabelInvoiceLineHeader2;
        private DataDynamics.ActiveReports.Label LabelInvoiceLineHeader3;
        private DataDynamics.ActiveReports.Label LabelInvoiceLineHeader4;
        private DataDynamics.ActiveReports.Label LabelInvoiceLineHeader5;
        private DataDynamics.ActiveReports.Label LabelInvoiceLineHeader6;
        private DataDynamics.ActiveReports.Label LabelInvoiceLineHeader7;
        private DataDynamics.ActiveReports.Label LabelInvoiceLineHeader8;
        private DataDynamics.ActiveReports.Detail Detail;
        /// <summary>
        /// Filled in Detail_Format with a new ReportSubInvoiceLines instance; the designer leaves
        /// its Report empty.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport SubReportInvoiceLines;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        /// <summary>
        /// Holds the totals boxes, the payment block and the footer text; the designer keeps it
        /// together and prints it at the bottom of the last page.
        /// </summary>
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
        private DataDynamics.ActiveReports.Label LabelFooter;
        private DataDynamics.ActiveReports.Shape ShapeTotalBox1;
        private DataDynamics.ActiveReports.Shape ShapeTotalBox2;
        private DataDynamics.ActiveReports.Shape ShapeTotalBox3;
        private DataDynamics.ActiveReports.Shape ShapeTotalBox4;
        private DataDynamics.ActiveReports.Shape ShapeTotalBox5;
        private DataDynamics.ActiveReports.Label LabelTotal1;
        private DataDynamics.ActiveReports.Label LabelTotal2;
        private DataDynamics.ActiveReports.Label LabelTotal3;
        private DataDynamics.ActiveReports.Label LabelTotal4;
        private DataDynamics.ActiveReports.Label LabelTotal5;
        private DataDynamics.ActiveReports.Label LabelTotalAmount;
        private DataDynamics.ActiveReports.Label LabelTaxAmount;
        private DataDynamics.ActiveReports.Label LabelTotalAmountTax;
        private DataDynamics.ActiveReports.Label LabelPayedAdvance;
        private DataDynamics.ActiveReports.Label LabelTotalAmountTax2;
        private DataDynamics.ActiveReports.Label LabelPaymentIdentificationDate;
        private DataDynamics.ActiveReports.Label LabelPaymentIdentificationBank;
        private DataDynamics.ActiveReports.Label LabelPaymentIdentificationLabel;
        private DataDynamics.ActiveReports.Label LabelPaymentIdentificationCode;
        private DataDynamics.ActiveReports.Label LabelOrderClosedFlag;

        /// <summary>
        /// Creates all sections and controls with their designer positions and texts, adds sections
        /// in print order (report header, page header, remarks group, column-header group, detail,
        /// group footers, page and report footers) and hooks up the three event handlers as its
        /// last step, so no handler can fire on a half-built layout.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (ReportInvoice));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.LabelHeaderTitle = new DataDynamics.ActiveReports.Label();
            this.LabelHeaderSubTitle = new DataDynamics.ActiveReports.Label();
            this.ShapeCustomerBox = new DataDynamics.ActiveReports.Shape();
            this.LabelCustomerNumber = new DataDynamics.ActiveReports.Label();
            this.ShapeRenterBox = new DataDynamics.ActiveReports.Shape();
            this.ShapeDeliveryBox = new DataDynamics.ActiveReports.Shape();
            this.LabelCustomerTitle = new DataDynamics.ActiveReports.Label();
            this.LabelCustomerAddress = new DataDynamics.ActiveReports.Label();
            this.LabelCustomerAddress2 = new DataDynamics.ActiveReports.Label();
            this.LabelCustomerZipCity = new DataDynamics.ActiveReports.Label();
            this.LabelTitle = new DataDynamics.ActiveReports.Label();
            this.ShapeTransportFormBox = new DataDynamics.ActiveReports.Shape();
            this.ShapeRequisitionBox = new DataDynamics.ActiveReports.Shape();
            this.LabelRenterBold = new DataDynamics.ActiveReports.Label();
            this.LabelDeliveryBold = new DataDynamics.ActiveReports.Label();
            this.LabelRenterTitle = new DataDynamics.ActiveReports.Label();
            this.LabelRenterAddress1 = new DataDynamics.ActiveReports.Label();
            this.LabelRenterAddress2 = new DataDynamics.ActiveReports.Label();
            this.LabelRenterZipCity = new DataDynamics.ActiveReports.Label();
            this.LabelTransportForm = new DataDynamics.ActiveReports.Label();
            this.LabelRequisitionNumber = new DataDynamics.ActiveReports.Label();
            this.LabelPaymentType = new DataDynamics.ActiveReports.Label();
            this.LabelPaymentType2 = new DataDynamics.ActiveReports.Label();
            this.LabelOriginalOrder = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceDate = new DataDynamics.ActiveReports.Label();
            this.LabelPageNumber = new DataDynamics.ActiveReports.Label();
            this.LabelCreatedBy = new DataDynamics.ActiveReports.Label();
            this.LabelDeliveryTitle = new DataDynamics.ActiveReports.Label();
            this.LabelDeliveryAddress1 = new DataDynamics.ActiveReports.Label();
            this.LabelDeliveryAddress2 = new DataDynamics.ActiveReports.Label();
            this.LabelDeliveryZipCity = new DataDynamics.ActiveReports.Label();
            this.LabelCopy = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageNumber = new DataDynamics.ActiveReports.TextBox();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageCount = new DataDynamics.ActiveReports.TextBox();
            this.ShapeRemarks = new DataDynamics.ActiveReports.Shape();
            this.TextBoxRemarks = new DataDynamics.ActiveReports.TextBox();
            this.ShapeInvoiceLineHeaderBox = new DataDynamics.ActiveReports.Shape();
            this.LabelInvoiceLineHeader1 = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceLineHeader2 = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceLineHeader3 = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceLineHeader4 = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceLineHeader5 = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceLineHeader6 = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceLineHeader7 = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceLineHeader8 = new DataDynamics.ActiveReports.Label();
            this.SubReportInvoiceLines = new DataDynamics.ActiveReports.SubReport();
            this.LabelFooter = new DataDynamics.ActiveReports.Label();
            this.ShapeTotalBox1 = new DataDynamics.ActiveReports.Shape();
            this.ShapeTotalBox2 = new DataDynamics.ActiveReports.Shape();
            this.ShapeTotalBox3 = new DataDynamics.ActiveReports.Shape();
            this.ShapeTotalBox4 = new DataDynamics.ActiveReports.Shape();
            this.ShapeTotalBox5 = new DataDynamics.ActiveReports.Shape();
            this.LabelTotal1 = new DataDynamics.ActiveReports.Label();
            this.LabelTotal2 = new DataDynamics.ActiveReports.Label();
            this.LabelTotal3 = new DataDynamics.ActiveReports.Label();
            this.LabelTotal4 = new DataDynamics.ActiveReports.Label();
            this.LabelTotal5 = new DataDynamics.ActiveReports.Label();
            this.LabelTotalAmount = new DataDynamics.ActiveReports.Label();
            this.LabelTaxAmount = new DataDynamics.ActiveReports.Label();
            this.LabelTotalAmountTax = new DataDynamics.ActiveReports.Label();
            this.LabelPayedAdvance = new DataDynamics.ActiveReports.Label();
            this.LabelTotalAmountTax2 = new DataDynamics.ActiveReports.Label();
            this.LabelPaymentIdentificationDate = new DataDynamics.ActiveReports.Label();
            this.LabelPaymentIdentificationBank = new DataDynamics.ActiveReports.Label();
            this.LabelPaymentIdentificationLabel = new DataDynamics.ActiveReports.Label();
            this.LabelPaymentIdentificationCode = new DataDynamics.ActiveReports.Label();
            this.LabelOrderClosedFlag = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerZipCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRenterBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRenterTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRenterAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRenterAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRenterZipCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTransportForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRequisitionNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPaymentType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOriginalOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCreatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryZipCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotal2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotal3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotal4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotal5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTaxAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmountTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPayedAdvance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmountTax2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPaymentIdentificationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPaymentIdentificationBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPaymentIdentificationLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPaymentIdentificationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOrderClosedFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReportInvoiceLines});
            this.Detail.Height = 0.25F;
            this.Detail.Name = "Detail";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.LabelFooter,
            this.ShapeTotalBox1,
            this.ShapeTotalBox2,
            this.ShapeTotalBox3,
            this.ShapeTotalBox4,
            this.ShapeTotalBox5,
            this.LabelTotal1,
            this.LabelTotal2,
            this.LabelTotal3,
            this.LabelTotal4,
            this.LabelTotal5,
            this.LabelTotalAmount,
            this.LabelTaxAmount,
            this.LabelTotalAmountTax,
            this.LabelPayedAdvance,
            this.LabelTotalAmountTax2,
            this.LabelPaymentIdentificationDate,
            this.LabelPaymentIdentificationBank,
            this.LabelPaymentIdentificationLabel,
            this.LabelPaymentIdentificationCode,
            this.LabelOrderClosedFlag});
            this.ReportFooter.Height = 1.665972F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;
            // 
            // PageHeader
            // 
            this.PageHeader.CanGrow = false;
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.LabelHeaderTitle,
            this.LabelHeaderSubTitle,
            this.ShapeCustomerBox,
            this.LabelCustomerNumber,
            this.ShapeRenterBox,
            this.ShapeDeliveryBox,
            this.LabelCustomerTitle,
            this.LabelCustomerAddress,
            this.LabelCustomerAddress2,
            this.LabelCustomerZipCity,
            this.LabelTitle,
            this.ShapeTransportFormBox,
            this.ShapeRequisitionBox,
            this.LabelRenterBold,
            this.LabelDeliveryBold,
            this.LabelRenterTitle,
            this.LabelRenterAddress1,
            this.LabelRenterAddress2,
            this.LabelRenterZipCity,
            this.LabelTransportForm,
            this.LabelRequisitionNumber,
            this.LabelPaymentType,
            this.LabelPaymentType2,
            this.LabelOriginalOrder,
            this.LabelInvoiceDate,
            this.LabelPageNumber,
            this.LabelCreatedBy,
            this.LabelDeliveryTitle,
            this.LabelDeliveryAddress1,
            this.LabelDeliveryAddress2,
            this.LabelDeliveryZipCity,
            this.LabelCopy,
            this.TextBoxPageNumber,
            this.Label1,
            this.TextBoxPageCount});
            this.PageHeader.Height = 4.1875F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.CanGrow = false;
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.ShapeRemarks,
            this.TextBoxRemarks});
            this.GroupHeader1.Height = 0.75F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.ShapeInvoiceLineHeaderBox,
            this.LabelInvoiceLineHeader1,
            this.LabelInvoiceLineHeader2,
            this.LabelInvoiceLineHeader3,
            this.LabelInvoiceLineHeader4,
            this.LabelInvoiceLineHeader5,
            this.LabelInvoiceLineHeader6,
            this.LabelInvoiceLineHeader7,
            this.LabelInvoiceLineHeader8});
            this.GroupHeader2.Height = 0.4777778F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // LabelHeaderTitle
            // 
            this.LabelHeaderTitle.Height = 0.3125F;
            this.LabelHeaderTitle.HyperLink = null;
            this.LabelHeaderTitle.Left = 0.125F;
            this.LabelHeaderTitle.Name = "LabelHeaderTitle";
            this.LabelHeaderTitle.Style = "font-family: Times New Roman; font-size: 20.25pt; text-align: center";
            this.LabelHeaderTitle.Text = "Nordvik Maskinleje ApS";
            this.LabelHeaderTitle.Top = 0F;
            this.LabelHeaderTitle.Width = 7.125F;
            // 
            // LabelHeaderSubTitle
            // 
            this.LabelHeaderSubTitle.Height = 0.2F;
            this.LabelHeaderSubTitle.HyperLink = null;
            this.LabelHeaderSubTitle.Left = 0.125F;
            this.LabelHeaderSubTitle.Name = "LabelHeaderSubTitle";
            this.LabelHeaderSubTitle.Style = "font-family: Times New Roman; font-size: 9.75pt; text-align: center";
            this.LabelHeaderSubTitle.Text = "Eksempelvej 1, 9999 Eksempelby, Tlf. 00000000, CVR-nr. 00000000";
            this.LabelHeaderSubTitle.Top = 0.3125F;
            this.LabelHeaderSubTitle.Width = 7.125F;
            // 
            // ShapeCustomerBox
            // 
            this.ShapeCustomerBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeCustomerBox.Height = 1.3125F;
            this.ShapeCustomerBox.Left = 0.125F;
            this.ShapeCustomerBox.Name = "ShapeCustomerBox";
            this.ShapeCustomerBox.RoundingRadius = 9.999999F;
            this.ShapeCustomerBox.Top = 0.9375F;
            this.ShapeCustomerBox.Width = 3.5625F;
            // 
            // LabelCustomerNumber
            // 
            this.LabelCustomerNumber.Height = 0.2F;
            this.LabelCustomerNumber.HyperLink = null;
            this.LabelCustomerNumber.Left = 0.25F;
            this.LabelCustomerNumber.Name = "LabelCustomerNumber";
            this.LabelCustomerNumber.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelCustomerNumber.Text = "Kundenr.: (kundenr)";
            this.LabelCustomerNumber.Top = 1.0625F;
            this.LabelCustomerNumber.Width = 3.375F;
            // 
            // ShapeRenterBox
            // 
            this.ShapeRenterBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeRenterBox.Height = 1.25F;
            this.ShapeRenterBox.Left = 0.125F;
            this.ShapeRenterBox.Name = "ShapeRenterBox";
            this.ShapeRenterBox.RoundingRadius = 9.999999F;
            this.ShapeRenterBox.Top = 2.3125F;
            this.ShapeRenterBox.Width = 3.5625F;
            // 
            // ShapeDeliveryBox
            // 
            this.ShapeDeliveryBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeDeliveryBox.Height = 1.25F;
            this.ShapeDeliveryBox.Left = 3.75F;
            this.ShapeDeliveryBox.Name = "ShapeDeliveryBox";
            this.ShapeDeliveryBox.RoundingRadius = 9.999999F;
            this.ShapeDeliveryBox.Top = 2.3125F;
            this.ShapeDeliveryBox.Width = 3.5F;
            // 
            // LabelCustomerTitle
            // 
            this.LabelCustomerTitle.Height = 0.2F;
            this.LabelCustomerTitle.HyperLink = null;
            this.LabelCustomerTitle.Left = 0.25F;
            this.LabelCustomerTitle.Name = "LabelCustomerTitle";
            this.LabelCustomerTitle.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelCustomerTitle.Text = "(kundenavn)";
            this.LabelCustomerTitle.Top = 1.2825F;
            this.LabelCustomerTitle.Width = 3.375F;
            // 
            // LabelCustomerAddress
            // 
            this.LabelCustomerAddress.Height = 0.2F;
            this.LabelCustomerAddress.HyperLink = null;
            this.LabelCustomerAddress.Left = 0.25F;
            this.LabelCustomerAddress.Name = "LabelCustomerAddress";
            this.LabelCustomerAddress.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelCustomerAddress.Text = "(adresse1)";
            this.LabelCustomerAddress.Top = 1.5025F;
            this.LabelCustomerAddress.Width = 3.375F;
            // 
            // LabelCustomerAddress2
            // 
            this.LabelCustomerAddress2.Height = 0.2F;
            this.LabelCustomerAddress2.HyperLink = null;
            this.LabelCustomerAddress2.Left = 0.25F;
            this.LabelCustomerAddress2.Name = "LabelCustomerAddress2";
            this.LabelCustomerAddress2.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelCustomerAddress2.Text = "(adresse2)";
            this.LabelCustomerAddress2.Top = 1.7225F;
            this.LabelCustomerAddress2.Width = 3.375F;
            // 
            // LabelCustomerZipCity
            // 
            this.LabelCustomerZipCity.Height = 0.2F;
            this.LabelCustomerZipCity.HyperLink = null;
            this.LabelCustomerZipCity.Left = 0.25F;
            this.LabelCustomerZipCity.Name = "LabelCustomerZipCity";
            this.LabelCustomerZipCity.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelCustomerZipCity.Text = "(postnr + by)";
            this.LabelCustomerZipCity.Top = 1.9425F;
            this.LabelCustomerZipCity.Width = 3.375F;
            // 
            // LabelTitle
            // 
            this.LabelTitle.Height = 0.3125F;
            this.LabelTitle.HyperLink = null;
            this.LabelTitle.Left = 3.75F;
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Style = "font-family: Times New Roman; font-size: 20.25pt";
            this.LabelTitle.Text = "Faktura nr.:";
            this.LabelTitle.Top = 0.9375F;
            this.LabelTitle.Width = 3.4375F;
            // 
            // ShapeTransportFormBox
            // 
            this.ShapeTransportFormBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeTransportFormBox.Height = 0.3125F;
            this.ShapeTransportFormBox.Left = 0.125F;
            this.ShapeTransportFormBox.Name = "ShapeTransportFormBox";
            this.ShapeTransportFormBox.RoundingRadius = 9.999999F;
            this.ShapeTransportFormBox.Top = 3.625F;
            this.ShapeTransportFormBox.Width = 3.5625F;
            // 
            // ShapeRequisitionBox
            // 
            this.ShapeRequisitionBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeRequisitionBox.Height = 0.3125F;
            this.ShapeRequisitionBox.Left = 3.75F;
            this.ShapeRequisitionBox.Name = "ShapeRequisitionBox";
            this.ShapeRequisitionBox.RoundingRadius = 9.999999F;
            this.ShapeRequisitionBox.Top = 3.625F;
            this.ShapeRequisitionBox.Width = 3.5F;
            // 
            // LabelRenterBold
            // 
            this.LabelRenterBold.Height = 0.2F;
            this.LabelRenterBold.HyperLink = null;
            this.LabelRenterBold.Left = 0.25F;
            this.LabelRenterBold.Name = "LabelRenterBold";
            this.LabelRenterBold.Style = "font-size: 12pt; font-weight: bold";
            this.LabelRenterBold.Text = "Afhentningssted";
            this.LabelRenterBold.Top = 2.375F;
            this.LabelRenterBold.Width = 3.375F;
            // 
            // LabelDeliveryBold
            // 
            this.LabelDeliveryBold.Height = 0.2F;
            this.LabelDeliveryBold.HyperLink = null;
            this.LabelDeliveryBold.Left = 3.875F;
            this.LabelDeliveryBold.Name = "LabelDeliveryBold";
            this.LabelDeliveryBold.Style = "font-size: 12pt; font-weight: bold";
            this.LabelDeliveryBold.Text = "Leveringssted";
            this.LabelDeliveryBold.Top = 2.375F;
            this.LabelDeliveryBold.Width = 3.3125F;
            // 
            // LabelRenterTitle
            // 
            this.LabelRenterTitle.Height = 0.2F;
            this.LabelRenterTitle.HyperLink = null;
            this.LabelRenterTitle.Left = 0.25F;
            this.LabelRenterTitle.Name = "LabelRenterTitle";
            this.LabelRenterTitle.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelRenterTitle.Text = "Nordvik Maskinleje ApS";
            this.LabelRenterTitle.Top = 2.625F;
            this.LabelRenterTitle.Width = 3.375F;
            // 
            // LabelRenterAddress1
            // 
            this.LabelRenterAddress1.Height = 0.2F;
            this.LabelRenterAddress1.HyperLink = null;
            this.LabelRenterAddress1.Left = 0.25F;
            this.LabelRenterAddress1.Name = "LabelRenterAddress1";
            this.LabelRenterAddress1.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelRenterAddress1.Text = "Eksempelvej 1";
            this.LabelRenterAddress1.Top = 2.8455F;
            this.LabelRenterAddress1.Width = 3.375F;
            // 
            // LabelRenterAddress2
            // 
            this.LabelRenterAddress2.Height = 0.2F;
            this.LabelRenterAddress2.HyperLink = null;
            this.LabelRenterAddress2.Left = 0.25F;
            this.LabelRenterAddress2.Name = "LabelRenterAddress2";
            this.LabelRenterAddress2.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelRenterAddress2.Text = "Postboks 0000";
            this.LabelRenterAddress2.Top = 3.0625F;
            this.LabelRenterAddress2.Width = 3.375F;
            // 
            // LabelRenterZipCity
            // 
            this.LabelRenterZipCity.Height = 0.2F;
            this.LabelRenterZipCity.HyperLink = null;
            this.LabelRenterZipCity.Left = 0.25F;
            this.LabelRenterZipCity.Name = "LabelRenterZipCity";
            this.LabelRenterZipCity.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelRenterZipCity.Text = "9999 Eksempelby";
            this.LabelRenterZipCity.Top = 3.2825F;
            this.LabelRenterZipCity.Width = 3.375F;
            // 
            // LabelTransportForm
            // 
            this.LabelTransportForm.Height = 0.2F;
            this.LabelTransportForm.HyperLink = null;
            this.LabelTransportForm.Left = 0.25F;
            this.LabelTransportForm.Name = "LabelTransportForm";
            this.LabelTransportForm.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelTransportForm.Text = "Transportmåde: Afhentes af kunden";
            this.LabelTransportForm.Top = 3.6875F;
            this.LabelTransportForm.Width = 3.4375F;
            // 
            // LabelRequisitionNumber
            // 
            this.LabelRequisitionNumber.Height = 0.2F;
            this.LabelRequisitionNumber.HyperLink = null;
            this.LabelRequisitionNumber.Left = 3.875F;
            this.LabelRequisitionNumber.Name = "LabelRequisitionNumber";
            this.LabelRequisitionNumber.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelRequisitionNumber.Text = "Rekv.nr.: Ny aftale";
            this.LabelRequisitionNumber.Top = 3.6875F;
            this.LabelRequisitionNumber.Width = 3.3125F;
            // 
            // LabelPaymentType
            // 
            this.LabelPaymentType.Height = 0.2F;
            this.LabelPaymentType.HyperLink = null;
            this.LabelPaymentType.Left = 3.75F;
            this.LabelPaymentType.Name = "LabelPaymentType";
            this.LabelPaymentType.Style = "font-size: 12pt; font-weight: bold";
            this.LabelPaymentType.Text = "Kontant";
            this.LabelPaymentType.Top = 1.25F;
            this.LabelPaymentType.Width = 3.5F;
            // 
            // LabelPaymentType2
            // 
            this.LabelPaymentType2.Height = 0.2F;
            this.LabelPaymentType2.HyperLink = null;
            this.LabelPaymentType2.Left = 3.75F;
            this.LabelPaymentType2.Name = "LabelPaymentType2";
            this.LabelPaymentType2.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelPaymentType2.Text = "Kontant ved udlevering";
            this.LabelPaymentType2.Top = 1.5F;
            this.LabelPaymentType2.Width = 3.5F;
            // 
            // LabelOriginalOrder
            // 
            this.LabelOriginalOrder.Height = 0.2F;
            this.LabelOriginalOrder.HyperLink = null;
            this.LabelOriginalOrder.Left = 3.75F;
            this.LabelOriginalOrder.Name = "LabelOriginalOrder";
            this.LabelOriginalOrder.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelOriginalOrder.Text = "Vedr. aftalenr.: 100000";
            this.LabelOriginalOrder.Top = 1.6875F;
            this.LabelOriginalOrder.Width = 3.5F;
            // 
            // LabelInvoiceDate
            // 
            this.LabelInvoiceDate.Height = 0.2F;
            this.LabelInvoiceDate.HyperLink = null;
            this.LabelInvoiceDate.Left = 3.75F;
            this.LabelInvoiceDate.Name = "LabelInvoiceDate";
            this.LabelInvoiceDate.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelInvoiceDate.Text = "Fakturadato: 22-09-2004, kl. 18:31";
            this.LabelInvoiceDate.Top = 1.875F;
            this.LabelInvoiceDate.Width = 3.5F;
            // 
            // LabelPageNumber
            // 
            this.LabelPageNumber.Height = 0.2F;
            this.LabelPageNumber.HyperLink = null;
            this.LabelPageNumber.Left = 3.75F;
            this.LabelPageNumber.Name = "LabelPageNumber";
            this.LabelPageNumber.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelPageNumber.Text = "Side";
            this.LabelPageNumber.Top = 2.0625F;
            this.LabelPageNumber.Width = 0.4375F;
            // 
            // LabelCreatedBy
            // 
            this.LabelCreatedBy.Height = 0.2F;
            this.LabelCreatedBy.HyperLink = null;
            this.LabelCreatedBy.Left = 4.875F;
            this.LabelCreatedBy.Name = "LabelCreatedBy";
            this.LabelCreatedBy.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelCreatedBy.Text = "Ref: Test";
            this.LabelCreatedBy.Top = 2.0625F;
            this.LabelCreatedBy.Width = 2.375F;
            // 
            // LabelDeliveryTitle
            // 
            this.LabelDeliveryTitle.Height = 0.2F;
            this.LabelDeliveryTitle.HyperLink = null;
            this.LabelDeliveryTitle.Left = 3.875F;
            this.LabelDeliveryTitle.Name = "LabelDeliveryTitle";
            this.LabelDeliveryTitle.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelDeliveryTitle.Text = "(sted)";
            this.LabelDeliveryTitle.Top = 2.625F;
            this.LabelDeliveryTitle.Width = 3.3125F;
            // 
            // LabelDeliveryAddress1
            // 
            this.LabelDeliveryAddress1.Height = 0.2F;
            this.LabelDeliveryAddress1.HyperLink = null;
            this.LabelDeliveryAddress1.Left = 3.875F;
            this.LabelDeliveryAddress1.Name = "LabelDeliveryAddress1";
            this.LabelDeliveryAddress1.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelDeliveryAddress1.Text = "(adresse)";
            this.LabelDeliveryAddress1.Top = 2.8455F;
            this.LabelDeliveryAddress1.Width = 3.3125F;
            // 
            // LabelDeliveryAddress2
            // 
            this.LabelDeliveryAddress2.Height = 0.2F;
            this.LabelDeliveryAddress2.HyperLink = null;
            this.LabelDeliveryAddress2.Left = 3.875F;
            this.LabelDeliveryAddress2.Name = "LabelDeliveryAddress2";
            this.LabelDeliveryAddress2.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelDeliveryAddress2.Text = "(adresse2)";
            this.LabelDeliveryAddress2.Top = 3.0625F;
            this.LabelDeliveryAddress2.Width = 3.3125F;
            // 
            // LabelDeliveryZipCity
            // 
            this.LabelDeliveryZipCity.Height = 0.2F;
            this.LabelDeliveryZipCity.HyperLink = null;
            this.LabelDeliveryZipCity.Left = 3.875F;
            this.LabelDeliveryZipCity.Name = "LabelDeliveryZipCity";
            this.LabelDeliveryZipCity.Style = "font-family: Courier New; font-size: 11.25pt";
            this.LabelDeliveryZipCity.Text = "(postnr + by)";
            this.LabelDeliveryZipCity.Top = 3.2825F;
            this.LabelDeliveryZipCity.Width = 3.3125F;
            // 
            // LabelCopy
            // 
            this.LabelCopy.Height = 0.2F;
            this.LabelCopy.HyperLink = null;
            this.LabelCopy.Left = 0.125F;
            this.LabelCopy.Name = "LabelCopy";
            this.LabelCopy.Style = "";
            this.LabelCopy.Text = "Kopi";
            this.LabelCopy.Top = 0.75F;
            this.LabelCopy.Width = 0.875F;
            // 
            // TextBoxPageNumber
            // 
            this.TextBoxPageNumber.Height = 0.2F;
            this.TextBoxPageNumber.Left = 4.125F;
            this.TextBoxPageNumber.Name = "TextBoxPageNumber";
            this.TextBoxPageNumber.Style = "font-family: Courier New; font-size: 11.25pt; text-align: right";
            this.TextBoxPageNumber.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.TextBoxPageNumber.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.TextBoxPageNumber.Text = "#";
            this.TextBoxPageNumber.Top = 2.0625F;
            this.TextBoxPageNumber.Width = 0.3125F;
            // 
            // Label1
            // 
            this.Label1.Height = 0.2F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 4.4375F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-family: Courier New; font-size: 11.25pt";
            this.Label1.Text = "/";
            this.Label1.Top = 2.0625F;
            this.Label1.Width = 0.1875F;
            // 
            // TextBoxPageCount
            // 
            this.TextBoxPageCount.Height = 0.2F;
            this.TextBoxPageCount.Left = 4.5625F;
            this.TextBoxPageCount.Name = "TextBoxPageCount";
            this.TextBoxPageCount.Style = "font-family: Courier New; font-size: 11.25pt";
            this.TextBoxPageCount.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.TextBoxPageCount.Text = "##";
            this.TextBoxPageCount.Top = 2.0625F;
            this.TextBoxPageCount.Width = 0.3125F;
            // 
            // ShapeRemarks
            // 
            this.ShapeRemarks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeRemarks.Height = 0.6875F;
            this.ShapeRemarks.Left = 0.125F;
            this.ShapeRemarks.Name = "ShapeRemarks";
            this.ShapeRemarks.RoundingRadius = 9.999999F;
            this.ShapeRemarks.Top = 0F;
            this.ShapeRemarks.Width = 7.125F;
            // 
            // TextBoxRemarks
            // 
            this.TextBoxRemarks.Height = 0.5625F;
            this.TextBoxRemarks.Left = 0.1875F;
            this.TextBoxRemarks.Name = "TextBoxRemarks";
            this.TextBoxRemarks.Style = "font-family: Courier New; font-size: 11.25pt";
            this.TextBoxRemarks.Text = "Bemærkninger:";
            this.TextBoxRemarks.Top = 0.0625F;
            this.TextBoxRemarks.Width = 7F;
            // 
            // ShapeInvoiceLineHeaderBox
            // 
            this.ShapeInvoiceLineHeaderBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeInvoiceLineHeaderBox.Height = 0.3125F;
            this.ShapeInvoiceLineHeaderBox.Left = 0.125F;
            this.ShapeInvoiceLineHeaderBox.Name = "ShapeInvoiceLineHeaderBox";
            this.ShapeInvoiceLineHeaderBox.RoundingRadius = 9.999999F;
            this.ShapeInvoiceLineHeaderBox.Top = 0F;
            this.ShapeInvoiceLineHeaderBox.Width = 7.125F;
            // 
            // LabelInvoiceLineHeader1
            // 
            this.LabelInvoiceLineHeader1.Height = 0.2F;
            this.LabelInvoiceLineHeader1.HyperLink = null;
            this.LabelInvoiceLineHeader1.Left = 0.25F;
            this.LabelInvoiceLineHeader1.Name = "LabelInvoiceLineHeader1";
            this.LabelInvoiceLineHeader1.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelInvoiceLineHeader1.Text = "Varenr.";
            this.LabelInvoiceLineHeader1.Top = 0.0625F;
            this.LabelInvoiceLineHeader1.Width = 0.75F;
            // 
            // LabelInvoiceLineHeader2
            // 
            this.LabelInvoiceLineHeader2.Height = 0.2F;
            this.LabelInvoiceLineHeader2.HyperLink = null;
            this.LabelInvoiceLineHeader2.Left = 1.0625F;
            this.LabelInvoiceLineHeader2.Name = "LabelInvoiceLineHeader2";
            this.LabelInvoiceLineHeader2.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelInvoiceLineHeader2.Text = "Betegnelse";
            this.LabelInvoiceLineHeader2.Top = 0.0625F;
            this.LabelInvoiceLineHeader2.Width = 2.625F;
            // 
            // LabelInvoiceLineHeader3
            // 
            this.LabelInvoiceLineHeader3.Height = 0.2F;
            this.LabelInvoiceLineHeader3.HyperLink = null;
            this.LabelInvoiceLineHeader3.Left = 3.6875F;
            this.LabelInvoiceLineHeader3.Name = "LabelInvoiceLineHeader3";
            this.LabelInvoiceLineHeader3.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelInvoiceLineHeader3.Text = "Antal";
            this.LabelInvoiceLineHeader3.Top = 0.0625F;
            this.LabelInvoiceLineHeader3.Width = 0.5625F;
            // 
            // LabelInvoiceLineHeader4
            // 
            this.LabelInvoiceLineHeader4.Height = 0.2F;
            this.LabelInvoiceLineHeader4.HyperLink = null;
            this.LabelInvoiceLineHeader4.Left = 4.3125F;
            this.LabelInvoiceLineHeader4.Name = "LabelInvoiceLineHeader4";
            this.LabelInvoiceLineHeader4.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelInvoiceLineHeader4.Text = "Enh.";
            this.LabelInvoiceLineHeader4.Top = 0.0625F;
            this.LabelInvoiceLineHeader4.Width = 0.375F;
            // 
            // LabelInvoiceLineHeader5
            // 
            this.LabelInvoiceLineHeader5.Height = 0.2F;
            this.LabelInvoiceLineHeader5.HyperLink = null;
            this.LabelInvoiceLineHeader5.Left = 4.75F;
            this.LabelInvoiceLineHeader5.Name = "LabelInvoiceLineHeader5";
            this.LabelInvoiceLineHeader5.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelInvoiceLineHeader5.Text = "Dage";
            this.LabelInvoiceLineHeader5.Top = 0.0625F;
            this.LabelInvoiceLineHeader5.Width = 0.5F;
            // 
            // LabelInvoiceLineHeader6
            // 
            this.LabelInvoiceLineHeader6.Height = 0.2F;
            this.LabelInvoiceLineHeader6.HyperLink = null;
            this.LabelInvoiceLineHeader6.Left = 5.375F;
            this.LabelInvoiceLineHeader6.Name = "LabelInvoiceLineHeader6";
            this.LabelInvoiceLineHeader6.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelInvoiceLineHeader6.Text = "Stk.pris";
            this.LabelInvoiceLineHeader6.Top = 0.0625F;
            this.LabelInvoiceLineHeader6.Width = 0.875F;
            // 
            // LabelInvoiceLineHeader7
            // 
            this.LabelInvoiceLineHeader7.Height = 0.2F;
            this.LabelInvoiceLineHeader7.HyperLink = null;
            this.LabelInvoiceLineHeader7.Left = 6.25F;
            this.LabelInvoiceLineHeader7.Name = "LabelInvoiceLineHeader7";
            this.LabelInvoiceLineHeader7.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelInvoiceLineHeader7.Text = "Beløb";
            this.LabelInvoiceLineHeader7.Top = 0.0625F;
            this.LabelInvoiceLineHeader7.Width = 0.9375F;
            // 
            // LabelInvoiceLineHeader8
            // 
            this.LabelInvoiceLineHeader8.Height = 0.2F;
            this.LabelInvoiceLineHeader8.HyperLink = null;
            this.LabelInvoiceLineHeader8.Left = 5.5F;
            this.LabelInvoiceLineHeader8.Name = "LabelInvoiceLineHeader8";
            this.LabelInvoiceLineHeader8.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelInvoiceLineHeader8.Text = "Rabat";
            this.LabelInvoiceLineHeader8.Top = 0.0625F;
            this.LabelInvoiceLineHeader8.Width = 0.75F;
            // 
            // SubReportInvoiceLines
            // 
            this.SubReportInvoiceLines.CloseBorder = false;
            this.SubReportInvoiceLines.Height = 0.24F;
            this.SubReportInvoiceLines.Left = 0.125F;
            this.SubReportInvoiceLines.Name = "SubReportInvoiceLines";
            this.SubReportInvoiceLines.Report = null;
            this.SubReportInvoiceLines.Top = 0F;
            this.SubReportInvoiceLines.Width = 7.125F;
            // 
            // LabelFooter
            // 
            this.LabelFooter.Height = 0.2F;
            this.LabelFooter.HyperLink = null;
            this.LabelFooter.Left = 0.125F;
            this.LabelFooter.Name = "LabelFooter";
            this.LabelFooter.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelFooter.Text = "";
            this.LabelFooter.Top = 1.4375F;
            this.LabelFooter.Width = 2.25F;
            // 
            // ShapeTotalBox1
            // 
            this.ShapeTotalBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeTotalBox1.Height = 0.4375F;
            this.ShapeTotalBox1.Left = 0.125F;
            this.ShapeTotalBox1.Name = "ShapeTotalBox1";
            this.ShapeTotalBox1.RoundingRadius = 9.999999F;
            this.ShapeTotalBox1.Top = 1F;
            this.ShapeTotalBox1.Width = 1.3125F;
            // 
            // ShapeTotalBox2
            // 
            this.ShapeTotalBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeTotalBox2.Height = 0.4375F;
            this.ShapeTotalBox2.Left = 1.4375F;
            this.ShapeTotalBox2.Name = "ShapeTotalBox2";
            this.ShapeTotalBox2.RoundingRadius = 9.999999F;
            this.ShapeTotalBox2.Top = 1F;
            this.ShapeTotalBox2.Width = 1.3125F;
            // 
            // ShapeTotalBox3
            // 
            this.ShapeTotalBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeTotalBox3.Height = 0.4375F;
            this.ShapeTotalBox3.Left = 2.75F;
            this.ShapeTotalBox3.Name = "ShapeTotalBox3";
            this.ShapeTotalBox3.RoundingRadius = 9.999999F;
            this.ShapeTotalBox3.Top = 1F;
            this.ShapeTotalBox3.Width = 1.3125F;
            // 
            // ShapeTotalBox4
            // 
            this.ShapeTotalBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeTotalBox4.Height = 0.4375F;
            this.ShapeTotalBox4.Left = 4.0625F;
            this.ShapeTotalBox4.Name = "ShapeTotalBox4";
            this.ShapeTotalBox4.RoundingRadius = 9.999999F;
            this.ShapeTotalBox4.Top = 1F;
            this.ShapeTotalBox4.Width = 1.5625F;
            // 
            // ShapeTotalBox5
            // 
            this.ShapeTotalBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeTotalBox5.Height = 0.4375F;
            this.ShapeTotalBox5.Left = 5.625F;
            this.ShapeTotalBox5.Name = "ShapeTotalBox5";
            this.ShapeTotalBox5.RoundingRadius = 9.999999F;
            this.ShapeTotalBox5.Top = 1F;
            this.ShapeTotalBox5.Width = 1.625F;
            // 
            // LabelTotal1
            // 
            this.LabelTotal1.Height = 0.1875F;
            this.LabelTotal1.HyperLink = null;
            this.LabelTotal1.Left = 0.25F;
            this.LabelTotal1.Name = "LabelTotal1";
            this.LabelTotal1.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold";
            this.LabelTotal1.Text = "Netto i alt";
            this.LabelTotal1.Top = 1.0625F;
            this.LabelTotal1.Width = 0.6875F;
            // 
            // LabelTotal2
            // 
            this.LabelTotal2.Height = 0.1875F;
            this.LabelTotal2.HyperLink = null;
            this.LabelTotal2.Left = 1.5625F;
            this.LabelTotal2.Name = "LabelTotal2";
            this.LabelTotal2.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold";
            this.LabelTotal2.Text = "Moms";
            this.LabelTotal2.Top = 1.0625F;
            this.LabelTotal2.Width = 0.6875F;
            // 
            // LabelTotal3
            // 
            this.LabelTotal3.Height = 0.1875F;
            this.LabelTotal3.HyperLink = null;
            this.LabelTotal3.Left = 2.875F;
            this.LabelTotal3.Name = "LabelTotal3";
            this.LabelTotal3.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold";
            this.LabelTotal3.Text = "Faktura total";
            this.LabelTotal3.Top = 1.0625F;
            this.LabelTotal3.Width = 0.9375F;
            // 
            // LabelTotal4
            // 
            this.LabelTotal4.Height = 0.1875F;
            this.LabelTotal4.HyperLink = null;
            this.LabelTotal4.Left = 4.1875F;
            this.LabelTotal4.Name = "LabelTotal4";
            this.LabelTotal4.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold";
            this.LabelTotal4.Text = "Forudbetalt";
            this.LabelTotal4.Top = 1.0625F;
            this.LabelTotal4.Width = 0.8125F;
            // 
            // LabelTotal5
            // 
            this.LabelTotal5.Height = 0.1875F;
            this.LabelTotal5.HyperLink = null;
            this.LabelTotal5.Left = 5.75F;
            this.LabelTotal5.Name = "LabelTotal5";
            this.LabelTotal5.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold";
            this.LabelTotal5.Text = "At betale i alt";
            this.LabelTotal5.Top = 1.0625F;
            this.LabelTotal5.Width = 1.0625F;
            // 
            // LabelTotalAmount
            // 
            this.LabelTotalAmount.Height = 0.1875F;
            this.LabelTotalAmount.HyperLink = null;
            this.LabelTotalAmount.Left = 0.25F;
            this.LabelTotalAmount.Name = "LabelTotalAmount";
            this.LabelTotalAmount.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold";
            this.LabelTotalAmount.Text = "(netto)";
            this.LabelTotalAmount.Top = 1.25F;
            this.LabelTotalAmount.Width = 0.8125F;
            // 
            // LabelTaxAmount
            // 
            this.LabelTaxAmount.Height = 0.1875F;
            this.LabelTaxAmount.HyperLink = null;
            this.LabelTaxAmount.Left = 1.5625F;
            this.LabelTaxAmount.Name = "LabelTaxAmount";
            this.LabelTaxAmount.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold";
            this.LabelTaxAmount.Text = "(moms)";
            this.LabelTaxAmount.Top = 1.25F;
            this.LabelTaxAmount.Width = 0.9375F;
            // 
            // LabelTotalAmountTax
            // 
            this.LabelTotalAmountTax.Height = 0.1875F;
            this.LabelTotalAmountTax.HyperLink = null;
            this.LabelTotalAmountTax.Left = 2.875F;
            this.LabelTotalAmountTax.Name = "LabelTotalAmountTax";
            this.LabelTotalAmountTax.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold";
            this.LabelTotalAmountTax.Text = "(total)";
            this.LabelTotalAmountTax.Top = 1.25F;
            this.LabelTotalAmountTax.Width = 0.9375F;
            // 
            // LabelPayedAdvance
            // 
            this.LabelPayedAdvance.Height = 0.1875F;
            this.LabelPayedAdvance.HyperLink = null;
            this.LabelPayedAdvance.Left = 4.1875F;
            this.LabelPayedAdvance.Name = "LabelPayedAdvance";
            this.LabelPayedAdvance.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold";
            this.LabelPayedAdvance.Text = "0,00";
            this.LabelPayedAdvance.Top = 1.25F;
            this.LabelPayedAdvance.Width = 1F;
            // 
            // LabelTotalAmountTax2
            // 
            this.LabelTotalAmountTax2.Height = 0.1875F;
            this.LabelTotalAmountTax2.HyperLink = null;
            this.LabelTotalAmountTax2.Left = 5.75F;
            this.LabelTotalAmountTax2.Name = "LabelTotalAmountTax2";
            this.LabelTotalAmountTax2.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold";
            this.LabelTotalAmountTax2.Text = "(i alt)";
            this.LabelTotalAmountTax2.Top = 1.25F;
            this.LabelTotalAmountTax2.Width = 1.0625F;
            // 
            // LabelPaymentIdentificationDate
            // 
            this.LabelPaymentIdentificationDate.Height = 0.2F;
            this.LabelPaymentIdentificationDate.HyperLink = null;
            this.LabelPaymentIdentificationDate.Left = 0.25F;
            this.LabelPaymentIdentificationDate.Name = "LabelPaymentIdentificationDate";
            this.LabelPaymentIdentificationDate.Style = "font-family: Arial; font-size: 9.75pt; font-weight: normal";
            this.LabelPaymentIdentificationDate.Text = "Betaling senest:";
            this.LabelPaymentIdentificationDate.Top = 0.3125F;
            this.LabelPaymentIdentificationDate.Width = 2.375F;
            // 
            // LabelPaymentIdentificationBank
            // 
            this.LabelPaymentIdentificationBank.Height = 0.2F;
            this.LabelPaymentIdentificationBank.HyperLink = null;
            this.LabelPaymentIdentificationBank.Left = 2.6875F;
            this.LabelPaymentIdentificationBank.Name = "LabelPaymentIdentificationBank";
            this.LabelPaymentIdentificationBank.Style = "font-family: Arial; font-size: 9.75pt";
            this.LabelPaymentIdentificationBank.Text = "Til: (banknavn) Reg (regnr) Konto (kontonummer)";
            this.LabelPaymentIdentificationBank.Top = 0.3125F;
            this.LabelPaymentIdentificationBank.Width = 4.5F;
            // 
            // LabelPaymentIdentificationLabel
            // 
            this.LabelPaymentIdentificationLabel.Height = 0.2F;
            this.LabelPaymentIdentificationLabel.HyperLink = null;
            this.LabelPaymentIdentificationLabel.Left = 0.25F;
            this.LabelPaymentIdentificationLabel.Name = "LabelPaymentIdentificationLabel";
            this.LabelPaymentIdentificationLabel.Style = "font-family: Arial; font-size: 9.75pt; font-weight: normal";
            this.LabelPaymentIdentificationLabel.Text = "Benyt venligst følgende kodelinie til elektronisk indbetaling:";
            this.LabelPaymentIdentificationLabel.Top = 0.625F;
            this.LabelPaymentIdentificationLabel.Width = 3.5625F;
            // 
            // LabelPaymentIdentificationCode
            // 
            this.LabelPaymentIdentificationCode.Height = 0.2F;
            this.LabelPaymentIdentificationCode.HyperLink = null;
            this.LabelPaymentIdentificationCode.Left = 3.9375F;
            this.LabelPaymentIdentificationCode.Name = "LabelPaymentIdentificationCode";
            this.LabelPaymentIdentificationCode.Style = "font-family: Arial; font-size: 9.75pt; font-weight: normal";
            this.LabelPaymentIdentificationCode.Text = "+71 <000000000000000 +00000000>";
            this.LabelPaymentIdentificationCode.Top = 0.625F;
            this.LabelPaymentIdentificationCode.Width = 3.25F;
            // 
            // LabelOrderClosedFlag
            // 
            this.LabelOrderClosedFlag.Height = 0.2F;
            this.LabelOrderClosedFlag.HyperLink = null;
            this.LabelOrderClosedFlag.Left = 0.25F;
            this.LabelOrderClosedFlag.Name = "LabelOrderClosedFlag";
            this.LabelOrderClosedFlag.Style = "font-family: Arial; font-size: 11.25pt; font-weight: bold";
            this.LabelOrderClosedFlag.Text = "Yderligere faktura fremkommer.";
            this.LabelOrderClosedFlag.Top = 0.0625F;
            this.LabelOrderClosedFlag.Width = 6.9375F;
            // 
            // ReportInvoice
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.260417F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-w" +
                        "eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerZipCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRenterBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRenterTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRenterAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRenterAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRenterZipCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTransportForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRequisitionNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPaymentType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOriginalOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCreatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryZipCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotal2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotal3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotal4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotal5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTaxAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmountTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPayedAdvance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmountTax2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPaymentIdentificationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPaymentIdentificationBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPaymentIdentificationLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPaymentIdentificationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOrderClosedFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.DataInitialize += new System.EventHandler(this.ReportInvoice_DataInitialize);
            this.ReportStart += new System.EventHandler(this.ReportInvoice_ReportStart);

        }

        #endregion
    }
}
