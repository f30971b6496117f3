/*
 * Builds an invoice-list report with ActiveReports. The page header shows the renter's name and
 * address, and the group header shows the title, renter, period and customer-type texts. The
 * detail section holds a sub-report that lists the invoices, and the group footer shows their
 * summed totals. Before the report runs, the caller assigns myPageSettings, myInvoiceList,
 * myRenter and the properties. The engine then raises ReportStart (margins, orientation, printer),
 * DataInitialize (texts and totals) and Detail.Format (the sub-report). Each handler catches any
 * exception and shows a message box with its own error code, so the report still renders, though
 * later steps in that handler are skipped.
 */
using System;
using DataDynamics.ActiveReports;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.InvoiceList
{
    /// <summary>
    /// A single report object holds both the layout built in InitializeComponent and the event
    /// handlers that fill it from the public fields and properties.
    /// </summary>
    public class ReportInvoiceList : DataDynamics.ActiveReports.ActiveReport
    {
        #region Page Settings

        //Feltet indeholdende indstillingen af værdierne i Page Setup
        public System.Drawing.Printing.PageSettings myPageSettings;

        #endregion

        #region Controls

        /// <summary>
        /// The sections and controls get their size, position and style in InitializeComponent, and
        /// the handlers below set the text of only some of them.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label LabelHeaderTitle;
        private DataDynamics.ActiveReports.Label LabelHeaderSubTitle;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Shape ShapeTitleBox;
        private DataDynamics.ActiveReports.Label LabelTitle;
        private DataDynamics.ActiveReports.Label LabelInfo1Caption;
        private DataDynamics.ActiveReports.Label LabelInfo2Caption;
        private DataDynamics.ActiveReports.Label LabelInfo1;
        private DataDynamics.ActiveReports.Label LabelInfo2;
        private DataDynamics.ActiveReports.Shape ShapeInvoiceLineHeaderBox;
        private DataDynamics.ActiveReports.Label LabelInvoiceHeader1;
        private DataDynamics.ActiveReports.Label LabelInvoiceHeader2;
        private DataDynamics.ActiveReports.Label LabelInvoiceHeader3;
        private DataDynamics.ActiveReports.Label LabelInvoiceHeader4;
        private DataDynamics.ActiveReports.Label LabelInvoiceHeader5;
        private DataDynamics.ActiveReports.Label LabelInvoiceHeader6;
        private DataDynamics.ActiveReports.Label LabelInvoiceHeader7;
        private DataDynamics.ActiveReports.Label Label35;
        private DataDynamics.ActiveReports.Label Label36;
        private DataDynamics.ActiveReports.Label Label39;
        private DataDynamics.ActiveReports.Label LabelCustomerType;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.SubReport SubReportInvoice;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.Shape Shape1;
        private DataDynamics.ActiveReports.Label Label37;
        private DataDynamics.ActiveReports.Label LabelTotalAmount;
        private DataDynamics.ActiveReports.Label LabelTotalAmountTax;
        private DataDynamics.ActiveReports.Label Label38;
        private DataDynamics.ActiveReports.Label LabelCurrency;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.Label LabelFooter;
        private DataDynamics.ActiveReports.Label LabelDate;
        private DataDynamics.ActiveReports.TextBox TextBoxPageNumber;
        private DataDynamics.ActiveReports.Label LabelPageNumber;
        private DataDynamics.ActiveReports.TextBox TextBoxPageCount;
        private DataDynamics.ActiveReports.Label Label34;

        #endregion

        #region Attributes

        /// <summary>
        /// Every element must be an InvoiceElement, because DataInitialize casts each one while
        /// summing. The same list reference is handed to the sub-report, which lists the invoices.
        /// </summary>
        public System.Collections.ArrayList myInvoiceList = new System.Collections.ArrayList(); //Indeholder en liste over de fundne fakturaer
        /// <summary>
        /// This default instance may lack the nested objects that DataInitialize and Detail_Format
        /// read (FormularSetting, Address, Currency). Any such missing object ends the handler in
        /// its error message box.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceNetHire.Renter myRenter = new QuaraZo.NetHirePro.WebReferenceNetHire.Renter();

        #endregion

        #region Properties

        /// <summary>
        /// Titlen på rapporten i footeren
        /// </summary>
        public string FooterTitle { get; set; }

        /// <summary>
        /// Nummeret på rapporten i headeren
        /// </summary>
        public string ReportNumber { get; set; }

        /// <summary>
        /// Titlen på rapporten i headeren
        /// </summary>
        public string ReportTitle { get; set; }

        /// <summary>
        /// True = der skal printes header
        /// </summary>
        public bool ShowHeaderFlag { get; set; }

        /// <summary>
        /// True = der skal printes footer
        /// </summary>
        public bool ShowFooterFlag { get; set; }

        /// <summary>
        /// Typen af kunder rapporten skal produceres for
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes BusinessPartnerType { get; set; }
        
        /// <summary>
        /// Id'et for kunden rapporten skal produceres for
        /// </summary>
        public long BusinessPartnerId { get; set; }

        /// <summary>
        /// Periodetypen for rapporten
        /// </summary>
        public QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes PeriodType { get; set; }

        /// <summary>
        /// Startdatoen for rapporten - som filtid
        /// </summary>
        public long PeriodStart { get; set; }

        /// <summary>
        /// Slutdatoen for rapporten - som filtid
        /// </summary>
        public long PeriodEnd { get; set; }

        /// <summary>
        /// When true, selects the account-customer wording in LabelCustomerType. Combined with
        /// Filter2Flag it selects the all-types wording.
        /// </summary>
        public bool Filter1Flag { get; set; }

        /// <summary>
        /// When true, selects the cash-customer wording in LabelCustomerType.
        /// </summary>
        public bool Filter2Flag { get; set; }

        public System.Drawing.Color BoxColor { get; set; }

        public System.Drawing.Color LineColor { get; set; }

        /// <summary>
        /// Passed on to the sub-report in Detail_Format.
        /// </summary>
        public System.Drawing.Color FontColor { get; set; }

        #endregion

        #region Constructor

        public ReportInvoiceList()
        {
            // These defaults apply until the caller sets the properties. With PeriodStart and
            // PeriodEnd left at 0, the period line shows the file-time epoch rather than an empty
            // text.
            this.ReportNumber = "";
            this.ReportTitle = "";
            this.ShowHeaderFlag = false;
            this.ShowFooterFlag = false;
            this.BusinessPartnerType = (QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes)(-1);
            this.BusinessPartnerId = 0;
            this.PeriodType = (QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes)(-1);
            this.PeriodStart = 0;
            this.PeriodEnd = 0;
            this.Filter1Flag = false;
            this.Filter2Flag = false;

            // All handlers reference controls and events that exist only after this call.
            InitializeComponent();
        }

        #endregion

        private void ReportInvoiceList_ReportStart(object sender, System.EventArgs eArgs)
        {
            //Fodteksten overføres til den statiske tekstboks
            this.LabelFooter.Text = this.FooterTitle;

            //Der omregnes fra 1/100 inches til inches
            try
            {
                // Page Setup margins are in hundredths of an inch, while the report uses inches.
                // For example, a margin of 75 becomes 0.75.
                this.PageSettings.Margins.Left = Convert.ToSingle(this.myPageSettings.Margins.Left / 100f);
                this.PageSettings.Margins.Right = Convert.ToSingle(this.myPageSettings.Margins.Right / 100f);
                this.PageSettings.Margins.Top = Convert.ToSingle(this.myPageSettings.Margins.Top / 100f);
                this.PageSettings.Margins.Bottom = Convert.ToSingle(this.myPageSettings.Margins.Bottom / 100f);

                //Sideretningen sættes
                if (myPageSettings.Landscape == true)
                {
                    PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
                }
                else
                {
                    PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
                }

                //Printeren overføres, hvis den er angivet
                if (myPageSettings.PrinterSettings.PrinterName.Length > 0)
                {
                    // An empty printer name leaves the document printer unchanged.
                    this.Document.Printer.PrinterName = this.myPageSettings.PrinterSettings.PrinterName;
                }
            }
            catch (System.Exception e)
            {
                // The code 220001 marks a failure in ReportStart. Steps after the failing line,
                // such as orientation or printer, are not applied.
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (220001): '" + e.Message + "'", "Fejl!",
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void ReportInvoiceList_DataInitialize(object sender, System.EventArgs eArgs)
        {
            try
            {
                //Laver Headeren synligt eller usynligt
                if (this.ShowHeaderFlag == true)
                {
                    // A visible header keeps its height even when both its texts are blanked
                    // below.
                    PageHeader.Visible = true;
                    //Sender eventuelle header fra renter, hvis Autogenereret økonomisk dokument-header er slået til
                    if (this.myRenter.FormularSetting.PrintHeaderAutomaticFlag == true)
                    {
                        LabelHeaderTitle.Text = this.myRenter.Title;
                        // Needs Address and Address.ZipCode to be present on the renter. A missing
                        // one throws and skips the rest of DataInitialize, including the totals.
                        LabelHeaderSubTitle.Text = this.myRenter.Address.Address1 + ", " + this.myRenter.Address.ZipCode.ElementNumber +
                                                   " " + this.myRenter.Address.ZipCode.Title + ", Tlf. " + this.myRenter.Address.Phone + ", CVR-nr. " + this.myRenter.CVRNumber;
                    }
                    else
                    {
                        LabelHeaderTitle.Text = "";
                        LabelHeaderSubTitle.Text = "";
                    }
                }
                else
                {
                    PageHeader.Visible = false;
                }

                //Laver Footeren sunsynligt eller usynligt
                if (ShowFooterFlag == true)
                {
                    PageFooter.Visible = true;
                    LabelDate.Text = System.DateTime.Now.ToShortDateString();
                    // This overwrites the FooterTitle text that ReportStart put in LabelFooter, so
                    // FooterTitle shows only while the footer is hidden.
                    LabelFooter.Text = myRenter.ContractFranchiseFooterText;
                }
                else
                {
                    PageFooter.Visible = false;
                }

                //Teksterne i headeren sættes på plads
                LabelTitle.Text = "Rapport nr. " + ReportNumber + ", " + ReportTitle;
                LabelInfo1.Text = myRenter.Title;
                // Both bounds are converted from Windows file time to local time and printed as
                // short dates, joined by a spaced dash.
                LabelInfo2.Text = System.DateTime.FromFileTime(PeriodStart).ToShortDateString() + "   -   " + System.DateTime.FromFileTime(PeriodEnd).ToShortDateString();

                // Both flags give the all-types text, one flag gives its own type, and neither
                // flag gives the text saying no type was chosen.
                if ((Filter1Flag == true) &&
                    (Filter2Flag == true))
                {
                    LabelCustomerType.Text = "Fakturaliste for alle kundetyper";
                }
                else if (Filter1Flag == true)
                {
                    LabelCustomerType.Text = "Fakturaliste for kontokunder";
                }
                else if (Filter2Flag == true)
                {
                    LabelCustomerType.Text = "Fakturaliste for kontantkunder";
                }
                else
                {
                    LabelCustomerType.Text = "Ingen kundetype valgt";
                }

                //Her tælles det samlede beløb for listen

                decimal tempTotalAmount = 0.0m;
                // The sums start at zero, so an empty invoice list prints 0.00 in both total
                // columns.
                decimal tempTotalAmountTax = 0.0m;

                // The columns are summed separately: TotalAmount fills the amount-without-VAT
                // column and TotalAmountTax fills the amount-with-VAT column. An element of
                // another type throws InvalidCastException, and the totals and currency keep their
                // design texts.
                foreach (QuaraZo.NetHirePro.WebReferenceNetHire.InvoiceElement myInvoice in myInvoiceList)
                {
                    tempTotalAmount = tempTotalAmount + myInvoice.TotalAmount;
                    tempTotalAmountTax = tempTotalAmountTax + myInvoice.TotalAmountTax;
                }

                // Math.Round on a decimal rounds halves to even, then "N" adds group separators
                // for the current culture. For example, 150.105 becomes 150.10, and 1234.5 prints
                // as 1,234.50 under en-US.
                LabelTotalAmount.Text = Math.Round(tempTotalAmount, 2).ToString("N");
                LabelTotalAmountTax.Text = Math.Round(tempTotalAmountTax, 2).ToString("N");

                //Valutaen sættes til renterens valuta
                LabelCurrency.Text = this.myRenter.Currency.ShortTitle;
            }
            catch (System.Exception e)
            {
                // The code 220002 marks a failure in DataInitialize.
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (220002): '" + e.Message + "'", "Fejl!",
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            try
            {
                // A new sub-report instance is built each time the detail section formats, and it
                // receives the whole invoice list, the renter's currency short title and
                // FontColor.
                ReportSubInvoice temp =  new ReportSubInvoice();
                temp.myInvoiceList = this.myInvoiceList;
                temp.CurrencyShortTitle = this.myRenter.Currency.ShortTitle;
                temp.FontColor = this.FontColor;
                this.SubReportInvoice.Report = temp;
            }
            catch (System.Exception e)
            {
                // The code 220003 marks a failure in Detail_Format. The sub-report control then
                // keeps whatever Report it last had, which is null at first.
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (220003): '" + e.Message + "'", "Fejl!",
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Creates the five sections and adds them in print order: page header, group header,
        /// detail, group footer, page footer. It sizes the sections and positions their controls in
        /// inches on letter paper with a printable width of 7.26. TextBoxPageNumber uses a running
        /// page count, which gives the current page number, while TextBoxPageCount gives the total
        /// number of pages. It ends by subscribing ReportStart, DataInitialize and Detail.Format.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportInvoiceList));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.LabelHeaderTitle = new DataDynamics.ActiveReports.Label();
            this.LabelHeaderSubTitle = new DataDynamics.ActiveReports.Label();
            this.ShapeTitleBox = new DataDynamics.ActiveReports.Shape();
            this.LabelTitle = new DataDynamics.ActiveReports.Label();
            this.LabelInfo1Caption = new DataDynamics.ActiveReports.Label();
            this.LabelInfo2Caption = new DataDynamics.ActiveReports.Label();
            this.LabelInfo1 = new DataDynamics.ActiveReports.Label();
            this.LabelInfo2 = new DataDynamics.ActiveReports.Label();
            this.ShapeInvoiceLineHeaderBox = new DataDynamics.ActiveReports.Shape();
            this.LabelInvoiceHeader1 = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceHeader2 = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceHeader3 = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceHeader4 = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceHeader5 = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceHeader6 = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceHeader7 = new DataDynamics.ActiveReports.Label();
            this.Label35 = new DataDynamics.ActiveReports.Label();
            this.Label36 = new DataDynamics.ActiveReports.Label();
            this.Label39 = new DataDynamics.ActiveReports.Label();
            this.LabelCustomerType = new DataDynamics.ActiveReports.Label();
            this.SubReportInvoice = new DataDynamics.ActiveReports.SubReport();
            this.Shape1 = new DataDynamics.ActiveReports.Shape();
            this.Label37 = new DataDynamics.ActiveReports.Label();
            this.LabelTotalAmount = new DataDynamics.ActiveReports.Label();
            this.LabelTotalAmountTax = new DataDynamics.ActiveReports.Label();
            this.Label38 = new DataDynamics.ActiveReports.Label();
            this.LabelCurrency = new DataDynamics.ActiveReports.Label();
            this.LabelFooter = new DataDynamics.ActiveReports.Label();
            this.LabelDate = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageNumber = new DataDynamics.ActiveReports.TextBox();
            this.LabelPageNumber = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageCount = new DataDynamics.ActiveReports.TextBox();
            this.Label34 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1Caption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2Caption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceHeader1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceHeader2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceHeader3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceHeader4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceHeader5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceHeader6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceHeader7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmountTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.SubReportInvoice});
            this.Detail.Height = 0.3645833F;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.LabelHeaderTitle,
                this.LabelHeaderSubTitle});
            this.PageHeader.Height = 0.9166667F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.LabelFooter,
                this.LabelDate,
                this.TextBoxPageNumber,
                this.LabelPageNumber,
                this.TextBoxPageCount,
                this.Label34});
            this.PageFooter.Height = 0.4048611F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.ShapeTitleBox,
                this.LabelTitle,
                this.LabelInfo1Caption,
                this.LabelInfo2Caption,
                this.LabelInfo1,
                this.LabelInfo2,
                this.ShapeInvoiceLineHeaderBox,
                this.LabelInvoiceHeader1,
                this.LabelInvoiceHeader2,
                this.LabelInvoiceHeader3,
                this.LabelInvoiceHeader4,
                this.LabelInvoiceHeader5,
                this.LabelInvoiceHeader6,
                this.LabelInvoiceHeader7,
                this.Label35,
                this.Label36,
                this.Label39,
                this.LabelCustomerType});
            this.GroupHeader1.Height = 1.75F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Shape1,
                this.Label37,
                this.LabelTotalAmount,
                this.LabelTotalAmountTax,
                this.Label38,
                this.LabelCurrency});
            this.GroupFooter1.Height = 0.78125F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // LabelHeaderTitle
            // 
            this.LabelHeaderTitle.Height = 0.3125F;
            this.LabelHeaderTitle.HyperLink = null;
            this.LabelHeaderTitle.Left = 0.125F;
            this.LabelHeaderTitle.Name = "LabelHeaderTitle";
            this.LabelHeaderTitle.Style = "font-family: Times New Roman; font-size: 20.25pt; text-align: center";
            this.LabelHeaderTitle.Text = "Eksempel Firma ApS";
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
            this.LabelHeaderSubTitle.Text = "Eksempelvej 1, 1234 Eksempelby, Tlf. 00000000, CVR-nr. 00000000";
            this.LabelHeaderSubTitle.Top = 0.3125F;
            this.LabelHeaderSubTitle.Width = 7.125F;
            // 
            // ShapeTitleBox
            // 
            this.ShapeTitleBox.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.ShapeTitleBox.Height = 1.0625F;
            this.ShapeTitleBox.Left = 0.125F;
            this.ShapeTitleBox.Name = "ShapeTitleBox";
            this.ShapeTitleBox.RoundingRadius = 9.999999F;
            this.ShapeTitleBox.Top = 0F;
            this.ShapeTitleBox.Width = 7.125F;
            // 
            // LabelTitle
            // 
            this.LabelTitle.Height = 0.3125F;
            this.LabelTitle.HyperLink = null;
            this.LabelTitle.Left = 0.1875F;
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Style = "font-family: Times New Roman; font-size: 18pt";
            this.LabelTitle.Text = "(title)";
            this.LabelTitle.Top = 0.0625F;
            this.LabelTitle.Width = 7F;
            // 
            // LabelInfo1Caption
            // 
            this.LabelInfo1Caption.Height = 0.2F;
            this.LabelInfo1Caption.HyperLink = null;
            this.LabelInfo1Caption.Left = 0.1875F;
            this.LabelInfo1Caption.Name = "LabelInfo1Caption";
            this.LabelInfo1Caption.Style = "font-size: 9pt";
            this.LabelInfo1Caption.Text = "Udlejningsbutik:";
            this.LabelInfo1Caption.Top = 0.4375F;
            this.LabelInfo1Caption.Width = 1.125F;
            // 
            // LabelInfo2Caption
            // 
            this.LabelInfo2Caption.Height = 0.2F;
            this.LabelInfo2Caption.HyperLink = null;
            this.LabelInfo2Caption.Left = 0.1875F;
            this.LabelInfo2Caption.Name = "LabelInfo2Caption";
            this.LabelInfo2Caption.Style = "font-size: 9pt";
            this.LabelInfo2Caption.Text = "Periode:";
            this.LabelInfo2Caption.Top = 0.8125F;
            this.LabelInfo2Caption.Width = 1.125F;
            // 
            // LabelInfo1
            // 
            this.LabelInfo1.Height = 0.2F;
            this.LabelInfo1.HyperLink = null;
            this.LabelInfo1.Left = 1.375F;
            this.LabelInfo1.Name = "LabelInfo1";
            this.LabelInfo1.Style = "font-size: 9pt";
            this.LabelInfo1.Text = "(renter)";
            this.LabelInfo1.Top = 0.4375F;
            this.LabelInfo1.Width = 5.8125F;
            // 
            // LabelInfo2
            // 
            this.LabelInfo2.Height = 0.2F;
            this.LabelInfo2.HyperLink = null;
            this.LabelInfo2.Left = 1.375F;
            this.LabelInfo2.Name = "LabelInfo2";
            this.LabelInfo2.Style = "font-size: 9pt";
            this.LabelInfo2.Text = "(period)";
            this.LabelInfo2.Top = 0.8125F;
            this.LabelInfo2.Width = 5.8125F;
            // 
            // ShapeInvoiceLineHeaderBox
            // 
            this.ShapeInvoiceLineHeaderBox.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.ShapeInvoiceLineHeaderBox.Height = 0.5F;
            this.ShapeInvoiceLineHeaderBox.Left = 0.125F;
            this.ShapeInvoiceLineHeaderBox.Name = "ShapeInvoiceLineHeaderBox";
            this.ShapeInvoiceLineHeaderBox.RoundingRadius = 9.999999F;
            this.ShapeInvoiceLineHeaderBox.Top = 1.125F;
            this.ShapeInvoiceLineHeaderBox.Width = 7.125F;
            // 
            // LabelInvoiceHeader1
            // 
            this.LabelInvoiceHeader1.Height = 0.2F;
            this.LabelInvoiceHeader1.HyperLink = null;
            this.LabelInvoiceHeader1.Left = 0.1875F;
            this.LabelInvoiceHeader1.Name = "LabelInvoiceHeader1";
            this.LabelInvoiceHeader1.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelInvoiceHeader1.Text = "Dato";
            this.LabelInvoiceHeader1.Top = 1.1875F;
            this.LabelInvoiceHeader1.Width = 0.5625F;
            // 
            // LabelInvoiceHeader2
            // 
            this.LabelInvoiceHeader2.Height = 0.2F;
            this.LabelInvoiceHeader2.HyperLink = null;
            this.LabelInvoiceHeader2.Left = 1.0625F;
            this.LabelInvoiceHeader2.Name = "LabelInvoiceHeader2";
            this.LabelInvoiceHeader2.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelInvoiceHeader2.Text = "Fakturanr.";
            this.LabelInvoiceHeader2.Top = 1.1875F;
            this.LabelInvoiceHeader2.Width = 0.875F;
            // 
            // LabelInvoiceHeader3
            // 
            this.LabelInvoiceHeader3.Height = 0.2F;
            this.LabelInvoiceHeader3.HyperLink = null;
            this.LabelInvoiceHeader3.Left = 1.9375F;
            this.LabelInvoiceHeader3.Name = "LabelInvoiceHeader3";
            this.LabelInvoiceHeader3.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.LabelInvoiceHeader3.Text = "Lejeaftalenr.";
            this.LabelInvoiceHeader3.Top = 1.1875F;
            this.LabelInvoiceHeader3.Width = 1.0625F;
            // 
            // LabelInvoiceHeader4
            // 
            this.LabelInvoiceHeader4.Height = 0.2F;
            this.LabelInvoiceHeader4.HyperLink = null;
            this.LabelInvoiceHeader4.Left = 2.9375F;
            this.LabelInvoiceHeader4.Name = "LabelInvoiceHeader4";
            this.LabelInvoiceHeader4.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelInvoiceHeader4.Text = "Kundenr.";
            this.LabelInvoiceHeader4.Top = 1.1875F;
            this.LabelInvoiceHeader4.Width = 0.8125F;
            // 
            // LabelInvoiceHeader5
            // 
            this.LabelInvoiceHeader5.Height = 0.2F;
            this.LabelInvoiceHeader5.HyperLink = null;
            this.LabelInvoiceHeader5.Left = 3.75F;
            this.LabelInvoiceHeader5.Name = "LabelInvoiceHeader5";
            this.LabelInvoiceHeader5.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.LabelInvoiceHeader5.Text = "Kundenavn";
            this.LabelInvoiceHeader5.Top = 1.1875F;
            this.LabelInvoiceHeader5.Width = 1.3125F;
            // 
            // LabelInvoiceHeader6
            // 
            this.LabelInvoiceHeader6.Height = 0.1875F;
            this.LabelInvoiceHeader6.HyperLink = null;
            this.LabelInvoiceHeader6.Left = 5.1875F;
            this.LabelInvoiceHeader6.Name = "LabelInvoiceHeader6";
            this.LabelInvoiceHeader6.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelInvoiceHeader6.Text = "Beløb";
            this.LabelInvoiceHeader6.Top = 1.1875F;
            this.LabelInvoiceHeader6.Width = 1F;
            // 
            // LabelInvoiceHeader7
            // 
            this.LabelInvoiceHeader7.Height = 0.2F;
            this.LabelInvoiceHeader7.HyperLink = null;
            this.LabelInvoiceHeader7.Left = 6.25F;
            this.LabelInvoiceHeader7.Name = "LabelInvoiceHeader7";
            this.LabelInvoiceHeader7.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelInvoiceHeader7.Text = "Beløb";
            this.LabelInvoiceHeader7.Top = 1.1875F;
            this.LabelInvoiceHeader7.Width = 0.9375F;
            // 
            // Label35
            // 
            this.Label35.Height = 0.1875F;
            this.Label35.HyperLink = null;
            this.Label35.Left = 5.1875F;
            this.Label35.Name = "Label35";
            this.Label35.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.Label35.Text = "ekskl. moms";
            this.Label35.Top = 1.375F;
            this.Label35.Width = 1F;
            // 
            // Label36
            // 
            this.Label36.Height = 0.1875F;
            this.Label36.HyperLink = null;
            this.Label36.Left = 6.25F;
            this.Label36.Name = "Label36";
            this.Label36.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.Label36.Text = "inkl. moms";
            this.Label36.Top = 1.375F;
            this.Label36.Width = 0.9375F;
            // 
            // Label39
            // 
            this.Label39.Height = 0.2F;
            this.Label39.HyperLink = null;
            this.Label39.Left = 0.1875F;
            this.Label39.Name = "Label39";
            this.Label39.Style = "font-size: 9pt";
            this.Label39.Text = "Kundetype:";
            this.Label39.Top = 0.625F;
            this.Label39.Width = 1.125F;
            // 
            // LabelCustomerType
            // 
            this.LabelCustomerType.Height = 0.2F;
            this.LabelCustomerType.HyperLink = null;
            this.LabelCustomerType.Left = 1.375F;
            this.LabelCustomerType.Name = "LabelCustomerType";
            this.LabelCustomerType.Style = "font-size: 9pt";
            this.LabelCustomerType.Text = "(customertype)";
            this.LabelCustomerType.Top = 0.625F;
            this.LabelCustomerType.Width = 5.8125F;
            // 
            // SubReportInvoice
            // 
            this.SubReportInvoice.CloseBorder = false;
            this.SubReportInvoice.Height = 0.25F;
            this.SubReportInvoice.Left = 0.125F;
            this.SubReportInvoice.Name = "SubReportInvoice";
            this.SubReportInvoice.Report = null;
            this.SubReportInvoice.Top = 0F;
            this.SubReportInvoice.Width = 7.125F;
            // 
            // Shape1
            // 
            this.Shape1.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.Shape1.Height = 0.3125F;
            this.Shape1.Left = 0.125F;
            this.Shape1.Name = "Shape1";
            this.Shape1.RoundingRadius = 9.999999F;
            this.Shape1.Top = 0.0625F;
            this.Shape1.Width = 7.125F;
            // 
            // Label37
            // 
            this.Label37.Height = 0.2F;
            this.Label37.HyperLink = null;
            this.Label37.Left = 0.1875F;
            this.Label37.Name = "Label37";
            this.Label37.Style = "font-size: 9pt";
            this.Label37.Text = "Total for perioden:";
            this.Label37.Top = 0.125F;
            this.Label37.Width = 1.125F;
            // 
            // LabelTotalAmount
            // 
            this.LabelTotalAmount.Height = 0.2F;
            this.LabelTotalAmount.HyperLink = null;
            this.LabelTotalAmount.Left = 5.125F;
            this.LabelTotalAmount.Name = "LabelTotalAmount";
            this.LabelTotalAmount.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelTotalAmount.Text = "(total)";
            this.LabelTotalAmount.Top = 0.125F;
            this.LabelTotalAmount.Width = 1.125F;
            // 
            // LabelTotalAmountTax
            // 
            this.LabelTotalAmountTax.Height = 0.2F;
            this.LabelTotalAmountTax.HyperLink = null;
            this.LabelTotalAmountTax.Left = 6.125F;
            this.LabelTotalAmountTax.Name = "LabelTotalAmountTax";
            this.LabelTotalAmountTax.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelTotalAmountTax.Text = "(total)";
            this.LabelTotalAmountTax.Top = 0.125F;
            this.LabelTotalAmountTax.Width = 1.0625F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.2F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 5.5F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.Label38.Text = "Alle beløb er i: ";
            this.Label38.Top = 0.4375F;
            this.Label38.Width = 1.25F;
            // 
            // LabelCurrency
            // 
            this.LabelCurrency.Height = 0.2F;
            this.LabelCurrency.HyperLink = null;
            this.LabelCurrency.Left = 6.75F;
            this.LabelCurrency.Name = "LabelCurrency";
            this.LabelCurrency.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.LabelCurrency.Text = "(kr)";
            this.LabelCurrency.Top = 0.4375F;
            this.LabelCurrency.Width = 0.5F;
            // 
            // LabelFooter
            // 
            this.LabelFooter.Height = 0.2F;
            this.LabelFooter.HyperLink = null;
            this.LabelFooter.Left = 0.125F;
            this.LabelFooter.Name = "LabelFooter";
            this.LabelFooter.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelFooter.Text = "";
            this.LabelFooter.Top = 0.125F;
            this.LabelFooter.Width = 1.9375F;
            // 
            // LabelDate
            // 
            this.LabelDate.Height = 0.2F;
            this.LabelDate.HyperLink = null;
            this.LabelDate.Left = 6.125F;
            this.LabelDate.Name = "LabelDate";
            this.LabelDate.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelDate.Text = "(date)";
            this.LabelDate.Top = 0.125F;
            this.LabelDate.Width = 1.145833F;
            // 
            // TextBoxPageNumber
            // 
            this.TextBoxPageNumber.Height = 0.2F;
            this.TextBoxPageNumber.Left = 3.3125F;
            this.TextBoxPageNumber.Name = "TextBoxPageNumber";
            this.TextBoxPageNumber.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxPageNumber.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.TextBoxPageNumber.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.TextBoxPageNumber.Text = "#";
            this.TextBoxPageNumber.Top = 0.125F;
            this.TextBoxPageNumber.Width = 0.3125F;
            // 
            // LabelPageNumber
            // 
            this.LabelPageNumber.Height = 0.2F;
            this.LabelPageNumber.HyperLink = null;
            this.LabelPageNumber.Left = 3.6875F;
            this.LabelPageNumber.Name = "LabelPageNumber";
            this.LabelPageNumber.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelPageNumber.Text = "af";
            this.LabelPageNumber.Top = 0.125F;
            this.LabelPageNumber.Width = 0.1875F;
            // 
            // TextBoxPageCount
            // 
            this.TextBoxPageCount.Height = 0.2F;
            this.TextBoxPageCount.Left = 3.9375F;
            this.TextBoxPageCount.Name = "TextBoxPageCount";
            this.TextBoxPageCount.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxPageCount.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.TextBoxPageCount.Text = "##";
            this.TextBoxPageCount.Top = 0.125F;
            this.TextBoxPageCount.Width = 0.5625F;
            // 
            // Label34
            // 
            this.Label34.Height = 0.2F;
            this.Label34.HyperLink = null;
            this.Label34.Left = 5.3125F;
            this.Label34.Name = "Label34";
            this.Label34.Style = "font-family: Courier New; font-size: 9pt";
            this.Label34.Text = "Udskrevet d.";
            this.Label34.Top = 0.125F;
            this.Label34.Width = 1F;
            // 
            // ReportInvoiceList
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.26F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1Caption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2Caption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceHeader1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceHeader2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceHeader3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceHeader4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceHeader5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceHeader6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceHeader7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmountTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.ReportInvoiceList_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportInvoiceList_DataInitialize);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
        }

        #endregion
	}
}
