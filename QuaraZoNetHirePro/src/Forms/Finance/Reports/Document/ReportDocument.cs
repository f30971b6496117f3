/*
 * Lays out and fills a one-column printed document with ActiveReports. It has an optional page
 * header with the renter's name and address line, an optional shaded title box with two caption
 * and value lines, a detail text block, and an optional footer with page numbers and the print
 * date. The caller constructs it, sets the public fields and properties including myPageSettings,
 * and then runs it. ReportStart copies the margins and orientation, and DataInitialize applies
 * visibility, texts, colours and font. Each handler catches its own errors and shows an error box
 * with its own code, 224001 or 224002, instead of letting the exception out.
 */
#define TRACE
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using DataDynamics.ActiveReports;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.Document
{
	/// <summary>
	/// Everything printed comes from state set before the run; the detail section holds only
	/// TextBoxText, so TextString is its only body content.
	/// </summary>
	public class ReportDocument : DataDynamics.ActiveReports.ActiveReport
	{
        /// <summary>
        /// Assign this before the report runs. ReportStart reads its margins and Landscape flag.
        /// </summary>
        public System.Drawing.Printing.PageSettings myPageSettings;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label LabelHeaderTitle;
        private DataDynamics.ActiveReports.Label LabelHeaderSubTitle;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        /// <summary>
        /// Rounded rectangle drawn behind LabelTitle and both info lines; its fill comes from
        /// BoxColor when the data is initialised.
        /// </summary>
        private DataDynamics.ActiveReports.Shape ShapeTitleBox;
        private DataDynamics.ActiveReports.Label LabelTitle;
        private DataDynamics.ActiveReports.Label LabelInfo2Caption;
        private DataDynamics.ActiveReports.Label LabelInfo2;
        private DataDynamics.ActiveReports.Label LabelInfo1Caption;
        private DataDynamics.ActiveReports.Label LabelInfo1;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox TextBoxText;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.Label LabelFooter;
        private DataDynamics.ActiveReports.Label LabelDate;
        /// <summary>
        /// Filled by the engine rather than by code; InitializeComponent configures it as a running
        /// page count.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox TextBoxPageNumber;
        private DataDynamics.ActiveReports.Label LabelPageNumber;
        private DataDynamics.ActiveReports.TextBox TextBoxPageCount;
        /// <summary>
        /// Fixed caption printed just left of LabelDate; its text is set only in
        /// InitializeComponent.
        /// </summary>
        private DataDynamics.ActiveReports.Label Label34;
        /// <summary>
        /// Read only when ShowHeaderFlag is true: its Title heads each page, and its address, phone
        /// and CVR number form the line below.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceNetHire.Renter myRenter = new QuaraZo.NetHirePro.WebReferenceNetHire.Renter();
        public QuaraZo.NetHirePro.Helpers.OrderSimulateCalculationStruct myOrderSimulateCalculationStruct = new OrderSimulateCalculationStruct();

        /// <summary>
        /// Header, footer and group header are all hidden unless the caller sets their flags.
        /// TextString and FooterTitle start as null.
        /// </summary>
        public ReportDocument()
		{
			// Empty strings replace the designer placeholders such as "(title)" once
			// DataInitialize copies them to the labels, so texts the caller never sets print
			// blank.
			ReportNumber = "";
            ReportTitle = "";
            ShowHeaderFlag = false;
            ShowFooterFlag = false;
            ShowGroupHeaderFlag = false;
            Title = "";
            Info1Text = "";
            Info1Caption = "";
            Info2Text = "";
            Info2Caption = "";
            // Used only for the detail text box font, which DataInitialize builds from this name
            // and DocumentTextFontSize.
            DocumentTextFontName = "Arial";
            DocumentTextFontSize = 10;
            BusinessPartnerType = -1;
            BusinessPartnerId = 0;
            //
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Copies the caller's printer page settings onto the report before any layout happens.
        /// </summary>
        private void ReportDocument_ReportStart(object sender, EventArgs eArgs)
        {
            // This runs outside the try block, so a null FooterTitle just leaves the label empty
            // and shows no error.
            LabelFooter.Text = FooterTitle;

            try
            {
                // Printing Margins are in hundredths of an inch and the report uses inches, so 100
                // becomes 1.0. If myPageSettings was never assigned, this throws, the error box is
                // shown, and the designer margins and orientation stay.
                this.PageSettings.Margins.Left = myPageSettings.Margins.Left/100f;
                PageSettings.Margins.Right = myPageSettings.Margins.Right/100f;
                this.PageSettings.Margins.Top = myPageSettings.Margins.Top/100f;
                PageSettings.Margins.Bottom = myPageSettings.Margins.Bottom/100f;
                // Only orientation follows the printer setting; PrintWidth stays at 7.26 inches,
                // so a landscape page keeps the portrait layout width.
                if (myPageSettings.Landscape)
                {
                    PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
                }
                else
                {
                    PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
                }
            }
            catch (Exception ex)
            {
                // The numeric code identifies the page-settings step, distinct from 224002 in
                // DataInitialize.
                MessageBox.Show("Der opstod en fejl: (224001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// All section visibility and text is applied here from the public properties, so they must
        /// be set before the report runs.
        /// </summary>
        private void ReportDocument_DataInitialize(System.Object sender, System.EventArgs eArgs)
        {
            try
            {
                // When the flag is false, myRenter is never read, so it needs no values.
                if (ShowHeaderFlag == true)
                {
                    PageHeader.Visible = true;
                    // A null myRenter throws here and lands in the same catch. With address A, zip
                    // element Z, zip title T, phone P and CVR number C, the next line reads "A, Z
                    // T, Tlf. P, CVR-nr. C".
                    LabelHeaderTitle.Text = myRenter.Title;
                    // Any null part of the renter's address throws here. Every assignment after
                    // this point is then skipped too, so the title box, text and font keep their
                    // designer placeholders.
                    LabelHeaderSubTitle.Text = myRenter.Address.Address1 + ", " 
                        + myRenter.Address.ZipCode.ElementNumber 
                        + " " + myRenter.Address.ZipCode.Title + ", Tlf. " 
                        + myRenter.Address.Phone 
                        + ", CVR-nr. " 
                        + myRenter.CVRNumber;
                }
                else
                {
                    PageHeader.Visible = false;
                }

                if (ShowFooterFlag == true)
                {
                    PageFooter.Visible = true;
                    // The print date comes from the local clock and culture when the data is
                    // initialised, not when a page is printed.
                    LabelDate.Text = DateTime.Now.ToShortDateString();
                }
                else
                {
                    PageFooter.Visible = false;
                }

                // GroupHeader1 holds the shaded title box and both info lines. Hiding it hides all
                // of them together.
                if (ShowGroupHeaderFlag == true)
                {
                    GroupHeader1.Visible = true;
                }
                else
                {
                    GroupHeader1.Visible = false;
                }

                // These run whatever ShowGroupHeaderFlag is, so hidden labels still receive their
                // values.
                LabelTitle.Text = Title;
                LabelInfo1Caption.Text = Info1Caption;
                LabelInfo1.Text = Info1Text;
                LabelInfo2Caption.Text = Info2Caption;
                LabelInfo2.Text = Info2Text;
                TextBoxText.Text = TextString;
                // If BoxColor was never set, it is Color.Empty, and that replaces the designer's
                // light grey fill.
                ShapeTitleBox.BackColor = BoxColor;
                // FontColor reaches the title, both info pairs and the detail text, but not the
                // page header or footer labels.
                LabelTitle.ForeColor = FontColor;
                LabelInfo1Caption.ForeColor = FontColor;
                LabelInfo1.ForeColor = FontColor;
                LabelInfo2Caption.ForeColor = FontColor;
                LabelInfo2.ForeColor = FontColor;
                TextBoxText.ForeColor = FontColor;
                // The Int32 size becomes a float em-size. A size of zero or less makes the Font
                // constructor throw. That is caught, and since this is the last step, the earlier
                // texts and colours are already applied.
                TextBoxText.Font = new System.Drawing.Font(DocumentTextFontName, DocumentTextFontSize, System.Drawing.FontStyle.Regular);
            }
            catch (Exception ex)
            {
                // The handler then returns normally, keeping whatever was applied before the
                // throw.
                MessageBox.Show("Der opstod en fejl: (224002): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Properties
        public String FooterTitle { get; set; }
        public String ReportNumber { get; set; }
        public String ReportTitle { get; set; }
        public Boolean ShowHeaderFlag { get; set; }
        public Boolean ShowFooterFlag { get; set; }
        public Boolean ShowGroupHeaderFlag { get; set; }
        public String TextString { get; set; }
        public String Title { get; set; }
        public String Info1Text { get; set; }
        public String Info1Caption { get; set; }
        public String Info2Text { get; set; }
        public String Info2Caption { get; set; }
        public String DocumentTextFontName { get; set; }
        public Int32 DocumentTextFontSize { get; set; }
        public Int32 BusinessPartnerType { get; set; }
        public Int64 BusinessPartnerId { get; set; }
        #region Colors
        /// <summary>
        /// Fill for ShapeTitleBox only.
        /// </summary>
        public Color BoxColor { get; set; }
        public Color LineColor { get; set; }
        public Color FontColor { get; set; }
        #endregion
        #endregion

        /// <summary>
        /// Builds the sections in inches on an 8.5 by 11 page and adds them in print order: page
        /// header, group header, detail, an empty zero-height group footer, and page footer. Both
        /// footer page boxes use the PageCount summary. The one with SummaryRunning.All counts up
        /// to the current page, and the other shows the total, giving for example "3 af 5". The two
        /// event handlers are hooked at the end, after all controls exist.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDocument));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.LabelHeaderTitle = new DataDynamics.ActiveReports.Label();
            this.LabelHeaderSubTitle = new DataDynamics.ActiveReports.Label();
            this.ShapeTitleBox = new DataDynamics.ActiveReports.Shape();
            this.LabelTitle = new DataDynamics.ActiveReports.Label();
            this.LabelInfo2Caption = new DataDynamics.ActiveReports.Label();
            this.LabelInfo2 = new DataDynamics.ActiveReports.Label();
            this.LabelInfo1Caption = new DataDynamics.ActiveReports.Label();
            this.LabelInfo1 = new DataDynamics.ActiveReports.Label();
            this.TextBoxText = new DataDynamics.ActiveReports.TextBox();
            this.LabelFooter = new DataDynamics.ActiveReports.Label();
            this.LabelDate = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageNumber = new DataDynamics.ActiveReports.TextBox();
            this.LabelPageNumber = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageCount = new DataDynamics.ActiveReports.TextBox();
            this.Label34 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2Caption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1Caption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxText)).BeginInit();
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
            this.TextBoxText});
            this.Detail.Height = 1.009722F;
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
            this.LabelInfo2Caption,
            this.LabelInfo2,
            this.LabelInfo1Caption,
            this.LabelInfo1});
            this.GroupHeader1.Height = 0.9569445F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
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
            // LabelInfo2Caption
            // 
            this.LabelInfo2Caption.Height = 0.2F;
            this.LabelInfo2Caption.HyperLink = null;
            this.LabelInfo2Caption.Left = 0.1875F;
            this.LabelInfo2Caption.Name = "LabelInfo2Caption";
            this.LabelInfo2Caption.Style = "font-size: 9pt";
            this.LabelInfo2Caption.Text = "(info2caption)";
            this.LabelInfo2Caption.Top = 0.625F;
            this.LabelInfo2Caption.Width = 1.125F;
            // 
            // LabelInfo2
            // 
            this.LabelInfo2.Height = 0.2F;
            this.LabelInfo2.HyperLink = null;
            this.LabelInfo2.Left = 1.375F;
            this.LabelInfo2.Name = "LabelInfo2";
            this.LabelInfo2.Style = "font-size: 9pt";
            this.LabelInfo2.Text = "(info2)";
            this.LabelInfo2.Top = 0.625F;
            this.LabelInfo2.Width = 5.8125F;
            // 
            // LabelInfo1Caption
            // 
            this.LabelInfo1Caption.Height = 0.2F;
            this.LabelInfo1Caption.HyperLink = null;
            this.LabelInfo1Caption.Left = 0.1875F;
            this.LabelInfo1Caption.Name = "LabelInfo1Caption";
            this.LabelInfo1Caption.Style = "font-size: 9pt";
            this.LabelInfo1Caption.Text = "(info1caption)";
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
            this.LabelInfo1.Text = "(info1)";
            this.LabelInfo1.Top = 0.4375F;
            this.LabelInfo1.Width = 5.8125F;
            // 
            // TextBoxText
            // 
            this.TextBoxText.Height = 0.25F;
            this.TextBoxText.Left = 0.125F;
            this.TextBoxText.Name = "TextBoxText";
            this.TextBoxText.Text = "(Text)";
            this.TextBoxText.Top = 0.0625F;
            this.TextBoxText.Width = 7.0625F;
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
            // ReportDocument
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
                        "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2Caption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1Caption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.ReportDocument_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportDocument_DataInitialize);
        }
	}
}
