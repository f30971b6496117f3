/*
 * Prints a general rent statistics report for one rental shop as an ActiveReports report, with a
 * header, a period summary, a subreport of lines and a grand total. The caller fills the public
 * fields (myPageSettings, myRenter, myStatisticsGeneralRent) and properties before running it.
 * ReportStart copies the margins, orientation and printer from a System.Drawing page setup.
 * DataInitialize fills the header, title, period and total. Detail_Format hands the same
 * statistics array to a ReportSubGeneralIORStat placed in the Detail section. Each handler catches
 * its own exceptions and shows them in a message box with its own error code.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;

using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Enums.Client;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

#endregion Using Directives

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.GeneralItemObjectRentStat
{
    #region Class Definitions

	/// <summary>
	/// Sections print in the order PageHeader, GroupHeader1, Detail, GroupFooter1, PageFooter, as
	/// added in InitializeComponent.
	/// </summary>
	public class ReportGeneralIORStat : DataDynamics.ActiveReports.ActiveReport
	{
        #region Variable Declarations

        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label LabelHeaderTitle;
        private DataDynamics.ActiveReports.Label LabelHeaderSubTitle;
        private DataDynamics.ActiveReports.Label LabelDate;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Shape ShapeTitleBox;
        private DataDynamics.ActiveReports.Label LabelTitle;
        private DataDynamics.ActiveReports.Label LabelInfo1Caption;
        private DataDynamics.ActiveReports.Label LabelInfo1;
        private DataDynamics.ActiveReports.Label LabelInfo2;
        private DataDynamics.ActiveReports.Label LabelInfo2Caption;
        private DataDynamics.ActiveReports.Shape ShapeInvoiceLineHeaderBox;
        private DataDynamics.ActiveReports.Label LabelHeaderItemObjectNumber;
        private DataDynamics.ActiveReports.Label LabelHeaderItemObjectTitle;
        private DataDynamics.ActiveReports.Label LabelHeaderPrice;
        private DataDynamics.ActiveReports.Label LabelHeaderDays;
        private DataDynamics.ActiveReports.Label LabelHeaderTotal;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.Label Label18;
        private DataDynamics.ActiveReports.Label LabelTotalAmount;
        private DataDynamics.ActiveReports.Label LabelHeaderOrderNumber;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.Label LabelFooter;
        /// <summary>
        /// The only control in Detail; its Report stays null until Detail_Format assigns a
        /// subreport.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport SubReportGeneralIORStat;
        private DataDynamics.ActiveReports.Label Label19;
        private DataDynamics.ActiveReports.TextBox TextBoxPageNumber;
        private DataDynamics.ActiveReports.Label LabelPageNumber;
        private DataDynamics.ActiveReports.TextBox TextBoxPageCount;

        /// <summary>
        /// Must be set before the report runs, because ReportStart reads it without a null check; a
        /// null here ends in error 250001 with the default page settings left in place.
        /// </summary>
        public System.Drawing.Printing.PageSettings myPageSettings;
        /// <summary>
        /// DataInitialize reads Title, Address, CVRNumber, Currency, FormularSetting and
        /// ContractFranchiseFooterText from this object, so a bare default Renter must hold those
        /// parts for the header and total to fill.
        /// </summary>
        public Renter myRenter = new Renter();
        /// <summary>
        /// Must be non-null before the report runs: DataInitialize sums PriceTotal over it and
        /// Detail_Format passes the same array to the subreport.
        /// </summary>
        public RenterStatisticsGeneralRentStruct[] myStatisticsGeneralRent;

        #endregion Variable Declarations

        #region Constructors and Destructors

        /// <summary>
        /// Defaults are set before InitializeComponent; with PeriodType left at InvaildPeriod no
        /// switch case in DataInitialize matches, so the period label is set to an empty string.
        /// </summary>
        public ReportGeneralIORStat()
		{
            this.ReportNumber = "";
            this.ReportTitle = "";
            this.ShowHeaderFlag = false;
            this.ShowFooterFlag = false;
            this.CurrentLogonInfo = new LogonInfo();
            this.PeriodType = EnumReportPeriodTypes.InvaildPeriod;
            this.PeriodStart = 0;
            this.PeriodEnd = 0;

            InitializeComponent();
		}

        #endregion Constructors and Destructors

        #region Helpers

        #region Event Handling

        private void ReportGeneralIORStat_ReportStart(object sender, EventArgs eArgs)
        {
            // Set here first; DataInitialize may overwrite it with the renter's franchise footer
            // text.
            this.LabelFooter.Text = this.FooterTitle;

            try
            {
                // System.Drawing margins are in hundredths of an inch, while these report margins
                // are set in inches, so a margin of 100 becomes 1.0.
                this.PageSettings.Margins.Left = (float)(this.myPageSettings.Margins.Left / 100f);
                this.PageSettings.Margins.Right = (float)(this.myPageSettings.Margins.Right / 100f);
                this.PageSettings.Margins.Top = (float)(this.myPageSettings.Margins.Top / 100f);
                this.PageSettings.Margins.Bottom = (float)(this.myPageSettings.Margins.Bottom / 100f);
                if (this.myPageSettings.Landscape)
                {
                    this.PageSettings.Orientation = PageOrientation.Landscape;
                }
                else
                {
                    this.PageSettings.Orientation = PageOrientation.Portrait;
                }
                // The document printer is changed only when a printer name is given; an empty name
                // keeps the default.
                if (this.myPageSettings.PrinterSettings.PrinterName.Length > 0)
                {
                    this.Document.Printer.PrinterName = this.myPageSettings.PrinterSettings.PrinterName;
                }
            }
            catch (Exception ex)
            {
                // Settings assigned before the failing line stay applied, and the report still
                // runs.
                MessageBox.Show("Der opstod en fejl: (250001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ReportGeneralIORStat_DataInitialize(object sender, EventArgs eArgs)
        {
            try
            {
                if (this.ShowHeaderFlag)
                {
                    this.PageHeader.Visible = true;
                    // Header text is filled only when the logged-on partner is a renter; otherwise
                    // the labels keep their designer text.
                    if (this.CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                    {
                        if (myRenter.FormularSetting.PrintHeaderAutomaticFlag)
                        {
                            this.LabelHeaderTitle.Text = myRenter.Title;
                            // Builds one line from street, zip number and town, phone and CVR
                            // number, joined with commas.
                            this.LabelHeaderSubTitle.Text = myRenter.Address.Address1 + ", "
                                + myRenter.Address.ZipCode.ElementNumber + " " + myRenter.Address.ZipCode.Title + ", "
                                + "Tlf. " + myRenter.Address.Phone + ", "
                                + "CVR-nr. " + myRenter.CVRNumber;
                        }
                        else
                        {
                            this.LabelHeaderTitle.Text = "";
                            this.LabelHeaderSubTitle.Text = "";
                        }
                        // This replaces FooterTitle, but only on the renter branch with the header
                        // shown.
                        LabelFooter.Text = myRenter.ContractFranchiseFooterText;
                    }
                }
                else
                {
                    this.PageHeader.Visible = false;
                }
                if (this.ShowFooterFlag)
                {
                    this.PageFooter.Visible = true;
                    // LabelDate lives in PageFooter, so the print date is filled only when the
                    // footer is shown.
                    this.LabelDate.Text = DateTime.Now.ToShortDateString();
                }
                else
                {
                    this.PageFooter.Visible = false;
                }

                this.LabelTitle.Text = "Rapport nr. " + this.ReportNumber + ", " + this.ReportTitle;

                this.LabelInfo1Caption.Text = "Udlejningsbutik";
                this.LabelInfo1.Text = this.myRenter.Title;
                String tmpStr = "";
                // PeriodStart and PeriodEnd are read as Windows file times, converted to local
                // time. Day shows today's date rather than PeriodStart. Year shows the current
                // year followed by the stored range.
                switch (this.PeriodType)
                {
                    case EnumReportPeriodTypes.Day:
                        tmpStr = "Dags-statistik, " + DateTime.Now.ToShortDateString();
                        break;
                    case EnumReportPeriodTypes.Week:
                        tmpStr = "Uge-statistik, " + DateTime.FromFileTime(this.PeriodStart).ToShortDateString() + " - " + DateTime.FromFileTime(this.PeriodEnd).ToShortDateString();
                        break;
                    case EnumReportPeriodTypes.Month:
                        tmpStr = "Månedsstatistik, " + DateTime.FromFileTime(this.PeriodStart).ToShortDateString() + " - " + DateTime.FromFileTime(this.PeriodEnd).ToShortDateString();
                        break;
                    case EnumReportPeriodTypes.Year:
                        tmpStr = "Års-statistik, " + DateTime.Now.Year.ToString() + ", " + DateTime.FromFileTime(this.PeriodStart).ToShortDateString() + " - " + DateTime.FromFileTime(this.PeriodEnd).ToShortDateString();
                        break;
                    case EnumReportPeriodTypes.UserPeriod:
                        tmpStr = "Statistik for perioden, " + DateTime.FromFileTime(this.PeriodStart).ToShortDateString() + " - " + DateTime.FromFileTime(this.PeriodEnd).ToShortDateString();
                        break;
                }
                this.LabelInfo2.Text = tmpStr;

                // For example PriceTotal values 1000.005 and 234.56 sum to 1234.565. Decimal.Round
                // then gives 1234.56, because it rounds half to even. Format "N" adds group
                // separators in the current culture, and the currency short title follows. An
                // empty array yields 0.00.
                Decimal TotalAmount = 0m;
                for (int i = 0; i < this.myStatisticsGeneralRent.Length; i++)
                {
                    TotalAmount = TotalAmount + this.myStatisticsGeneralRent[i].PriceTotal;
                }
                this.LabelTotalAmount.Text = Decimal.Round(TotalAmount, 2).ToString("N") + " " + this.myRenter.Currency.ShortTitle;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (250002): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            try
            {
                // A fresh subreport instance is built each time the Detail section formats,
                // getting the same array reference and the font color.
                ReportSubGeneralIORStat tmpRSIOR = new ReportSubGeneralIORStat();
                tmpRSIOR.myStatisticsGeneralRent = this.myStatisticsGeneralRent;
                tmpRSIOR.FontColor = this.FontColor;

                this.SubReportGeneralIORStat.Report = tmpRSIOR;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (250003): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #endregion Event Handling

        #region ReportRenterInfo Members

        public string FooterTitle { get; set; }
        public string ReportNumber { get; set; }
        public string ReportTitle { get; set; }
        public bool ShowHeaderFlag { get; set; }
        public bool ShowFooterFlag { get; set; }
        public LogonInfo CurrentLogonInfo { get; set; }
        public EnumReportPeriodTypes PeriodType { get; set; }
        /// <summary>
        /// Both are passed to DateTime.FromFileTime, so they must hold file-time ticks, not
        /// DateTime ticks.
        /// </summary>
        public long PeriodStart { get; set; }
        public long PeriodEnd { get; set; }
        /// <summary>
        /// BoxColor and LineColor are settable here but no shown code reads them.
        /// </summary>
        public System.Drawing.Color BoxColor { get; set; }
        public System.Drawing.Color LineColor { get; set; }
        public System.Drawing.Color FontColor { get; set; }

        #endregion ReportRenterInfo Members

        #region Active Reports Designer generated code

        /// <summary>
        /// Builds every control with positions in inches on an 8.5 by 11 page with a 7.26 inch
        /// print width. It then adds the sections and wires the three event handlers at the end. In
        /// the footer, TextBoxPageNumber uses a PageCount summary running over all pages, so it
        /// shows the current page number. TextBoxPageCount uses the same summary without running,
        /// so it shows the total page count, giving "X af Y".
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportGeneralIORStat));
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
            this.LabelInfo1 = new DataDynamics.ActiveReports.Label();
            this.LabelInfo2 = new DataDynamics.ActiveReports.Label();
            this.LabelInfo2Caption = new DataDynamics.ActiveReports.Label();
            this.ShapeInvoiceLineHeaderBox = new DataDynamics.ActiveReports.Shape();
            this.LabelHeaderItemObjectNumber = new DataDynamics.ActiveReports.Label();
            this.LabelHeaderItemObjectTitle = new DataDynamics.ActiveReports.Label();
            this.LabelHeaderPrice = new DataDynamics.ActiveReports.Label();
            this.LabelHeaderDays = new DataDynamics.ActiveReports.Label();
            this.LabelHeaderTotal = new DataDynamics.ActiveReports.Label();
            this.LabelHeaderOrderNumber = new DataDynamics.ActiveReports.Label();
            this.Label19 = new DataDynamics.ActiveReports.Label();
            this.SubReportGeneralIORStat = new DataDynamics.ActiveReports.SubReport();
            this.Label18 = new DataDynamics.ActiveReports.Label();
            this.LabelTotalAmount = new DataDynamics.ActiveReports.Label();
            this.LabelFooter = new DataDynamics.ActiveReports.Label();
            this.LabelDate = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageNumber = new DataDynamics.ActiveReports.TextBox();
            this.LabelPageNumber = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageCount = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1Caption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2Caption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderItemObjectNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderItemObjectTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderOrderNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReportGeneralIORStat});
            this.Detail.Height = 0.4270833F;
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
            this.TextBoxPageCount});
            this.PageFooter.Height = 0.4048611F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.ShapeTitleBox,
            this.LabelTitle,
            this.LabelInfo1Caption,
            this.LabelInfo1,
            this.LabelInfo2,
            this.LabelInfo2Caption,
            this.ShapeInvoiceLineHeaderBox,
            this.LabelHeaderItemObjectNumber,
            this.LabelHeaderItemObjectTitle,
            this.LabelHeaderPrice,
            this.LabelHeaderDays,
            this.LabelHeaderTotal,
            this.LabelHeaderOrderNumber,
            this.Label19});
            this.GroupHeader1.Height = 1.415972F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label18,
            this.LabelTotalAmount});
            this.GroupFooter1.Height = 0.5506945F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // LabelHeaderTitle
            // 
            this.LabelHeaderTitle.Height = 0.3125F;
            this.LabelHeaderTitle.HyperLink = null;
            this.LabelHeaderTitle.Left = 0.125F;
            this.LabelHeaderTitle.Name = "LabelHeaderTitle";
            this.LabelHeaderTitle.Style = "font-family: Times New Roman; font-size: 20.25pt; text-align: center";
            this.LabelHeaderTitle.Text = "Eksempel Udlejning A/S";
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
            this.LabelHeaderSubTitle.Text = "Eksempelvej 1, 1000 Eksempelby, Tlf. 00000000, CVR-nr. 00000000";
            this.LabelHeaderSubTitle.Top = 0.3125F;
            this.LabelHeaderSubTitle.Width = 7.125F;
            // 
            // ShapeTitleBox
            // 
            this.ShapeTitleBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeTitleBox.Height = 0.8125F;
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
            this.LabelInfo1Caption.Text = "Udlejningsbutik :";
            this.LabelInfo1Caption.Top = 0.4375F;
            this.LabelInfo1Caption.Width = 1.125F;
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
            this.LabelInfo2.Top = 0.625F;
            this.LabelInfo2.Width = 5.8125F;
            // 
            // LabelInfo2Caption
            // 
            this.LabelInfo2Caption.Height = 0.2F;
            this.LabelInfo2Caption.HyperLink = null;
            this.LabelInfo2Caption.Left = 0.1875F;
            this.LabelInfo2Caption.Name = "LabelInfo2Caption";
            this.LabelInfo2Caption.Style = "font-size: 9pt";
            this.LabelInfo2Caption.Text = "Periode:";
            this.LabelInfo2Caption.Top = 0.625F;
            this.LabelInfo2Caption.Width = 1.125F;
            // 
            // ShapeInvoiceLineHeaderBox
            // 
            this.ShapeInvoiceLineHeaderBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeInvoiceLineHeaderBox.Height = 0.3125F;
            this.ShapeInvoiceLineHeaderBox.Left = 0.125F;
            this.ShapeInvoiceLineHeaderBox.Name = "ShapeInvoiceLineHeaderBox";
            this.ShapeInvoiceLineHeaderBox.RoundingRadius = 9.999999F;
            this.ShapeInvoiceLineHeaderBox.Top = 1F;
            this.ShapeInvoiceLineHeaderBox.Width = 7.125F;
            // 
            // LabelHeaderItemObjectNumber
            // 
            this.LabelHeaderItemObjectNumber.Height = 0.2F;
            this.LabelHeaderItemObjectNumber.HyperLink = null;
            this.LabelHeaderItemObjectNumber.Left = 0.25F;
            this.LabelHeaderItemObjectNumber.Name = "LabelHeaderItemObjectNumber";
            this.LabelHeaderItemObjectNumber.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelHeaderItemObjectNumber.Text = "Varenr.";
            this.LabelHeaderItemObjectNumber.Top = 1.0625F;
            this.LabelHeaderItemObjectNumber.Width = 0.75F;
            // 
            // LabelHeaderItemObjectTitle
            // 
            this.LabelHeaderItemObjectTitle.Height = 0.2F;
            this.LabelHeaderItemObjectTitle.HyperLink = null;
            this.LabelHeaderItemObjectTitle.Left = 1.0625F;
            this.LabelHeaderItemObjectTitle.Name = "LabelHeaderItemObjectTitle";
            this.LabelHeaderItemObjectTitle.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelHeaderItemObjectTitle.Text = "Varenavn";
            this.LabelHeaderItemObjectTitle.Top = 1.0625F;
            this.LabelHeaderItemObjectTitle.Width = 1.8125F;
            // 
            // LabelHeaderPrice
            // 
            this.LabelHeaderPrice.Height = 0.2F;
            this.LabelHeaderPrice.HyperLink = null;
            this.LabelHeaderPrice.Left = 4.6875F;
            this.LabelHeaderPrice.Name = "LabelHeaderPrice";
            this.LabelHeaderPrice.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelHeaderPrice.Text = "Lejepris";
            this.LabelHeaderPrice.Top = 1.0625F;
            this.LabelHeaderPrice.Width = 0.8125F;
            // 
            // LabelHeaderDays
            // 
            this.LabelHeaderDays.Height = 0.2F;
            this.LabelHeaderDays.HyperLink = null;
            this.LabelHeaderDays.Left = 5.5625F;
            this.LabelHeaderDays.Name = "LabelHeaderDays";
            this.LabelHeaderDays.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelHeaderDays.Text = "Dage";
            this.LabelHeaderDays.Top = 1.0625F;
            this.LabelHeaderDays.Width = 0.5625F;
            // 
            // LabelHeaderTotal
            // 
            this.LabelHeaderTotal.Height = 0.2F;
            this.LabelHeaderTotal.HyperLink = null;
            this.LabelHeaderTotal.Left = 6.125F;
            this.LabelHeaderTotal.Name = "LabelHeaderTotal";
            this.LabelHeaderTotal.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelHeaderTotal.Text = "Omsætning";
            this.LabelHeaderTotal.Top = 1.0625F;
            this.LabelHeaderTotal.Width = 1.0625F;
            // 
            // LabelHeaderOrderNumber
            // 
            this.LabelHeaderOrderNumber.Height = 0.2F;
            this.LabelHeaderOrderNumber.HyperLink = null;
            this.LabelHeaderOrderNumber.Left = 2.9375F;
            this.LabelHeaderOrderNumber.Name = "LabelHeaderOrderNumber";
            this.LabelHeaderOrderNumber.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.LabelHeaderOrderNumber.Text = "Lejeaftalenr.";
            this.LabelHeaderOrderNumber.Top = 1.0625F;
            this.LabelHeaderOrderNumber.Width = 1.0625F;
            // 
            // Label19
            // 
            this.Label19.Height = 0.2F;
            this.Label19.HyperLink = null;
            this.Label19.Left = 4.0625F;
            this.Label19.Name = "Label19";
            this.Label19.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.Label19.Text = "Antal";
            this.Label19.Top = 1.0625F;
            this.Label19.Width = 0.5F;
            // 
            // SubReportGeneralIORStat
            // 
            this.SubReportGeneralIORStat.CloseBorder = false;
            this.SubReportGeneralIORStat.Height = 0.25F;
            this.SubReportGeneralIORStat.Left = 0.0625F;
            this.SubReportGeneralIORStat.Name = "SubReportGeneralIORStat";
            this.SubReportGeneralIORStat.Report = null;
            this.SubReportGeneralIORStat.Top = 0.0625F;
            this.SubReportGeneralIORStat.Width = 7.1875F;
            // 
            // Label18
            // 
            this.Label18.Height = 0.25F;
            this.Label18.HyperLink = null;
            this.Label18.Left = 4.4375F;
            this.Label18.Name = "Label18";
            this.Label18.Style = "font-size: 9.75pt; font-weight: bold; vertical-align: middle";
            this.Label18.Text = "I alt (ekskl. moms):";
            this.Label18.Top = 0.125F;
            this.Label18.Width = 1.5F;
            // 
            // LabelTotalAmount
            // 
            this.LabelTotalAmount.Height = 0.25F;
            this.LabelTotalAmount.HyperLink = null;
            this.LabelTotalAmount.Left = 6F;
            this.LabelTotalAmount.Name = "LabelTotalAmount";
            this.LabelTotalAmount.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelTotalAmount.Text = "(amount)";
            this.LabelTotalAmount.Top = 0.125F;
            this.LabelTotalAmount.Width = 1.25F;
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
            // ReportGeneralIORStat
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: b" +
                        "old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1Caption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2Caption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderItemObjectNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderItemObjectTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderOrderNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(ReportGeneralIORStat_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportGeneralIORStat_DataInitialize);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
        }

        #endregion Active Reports Designer generated code

        #endregion Helpers
    }

    #endregion Class Definitions
}
