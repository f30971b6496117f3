/*
 * Lays out the up-for-service report as page header, a title box group header, a detail section
 * holding one subreport, and a page footer with page counter and date. InitializeComponent builds
 * the controls, adds the sections in print order and wires the ReportStart, DataInitialize and
 * Detail Format handlers that fill the labels and attach the subreport.
 */
namespace QuaraZo.NetHirePro.Forms.Finance.Reports.UpForService {
	
	public partial class ReportUpForService : DataDynamics.ActiveReports.ActiveReport {
		public ReportUpForService() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Label LabelHeaderTitle = null;
		private DataDynamics.ActiveReports.Label LabelHeaderSubTitle = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
		private DataDynamics.ActiveReports.Shape ShapeTitleBox = null;
		private DataDynamics.ActiveReports.Label LabelInfo = null;
		private DataDynamics.ActiveReports.Label LabelTitle = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		/// <summary>
		/// Starts with no report; the Detail Format handler assigns a freshly built sub-report each
		/// time the detail section formats.
		/// </summary>
		private DataDynamics.ActiveReports.SubReport SubReportUpForService = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		private DataDynamics.ActiveReports.Label LabelFooter = null;
		private DataDynamics.ActiveReports.TextBox TextBoxPageNumber = null;
		private DataDynamics.ActiveReports.Label LabelPageNumber = null;
		private DataDynamics.ActiveReports.TextBox TextBoxPageCount = null;
		private DataDynamics.ActiveReports.Label LabelDate = null;
		/// <summary>
		/// Positions and sizes are in inches, so the 7.26 print width sits inside the 8.5-inch
		/// paper width.
		/// </summary>
		public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportUpForService));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.SubReportUpForService = new DataDynamics.ActiveReports.SubReport();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.LabelHeaderTitle = new DataDynamics.ActiveReports.Label();
			this.LabelHeaderSubTitle = new DataDynamics.ActiveReports.Label();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.LabelFooter = new DataDynamics.ActiveReports.Label();
			this.TextBoxPageNumber = new DataDynamics.ActiveReports.TextBox();
			this.LabelPageNumber = new DataDynamics.ActiveReports.Label();
			this.TextBoxPageCount = new DataDynamics.ActiveReports.TextBox();
			this.LabelDate = new DataDynamics.ActiveReports.Label();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.ShapeTitleBox = new DataDynamics.ActiveReports.Shape();
			this.LabelInfo = new DataDynamics.ActiveReports.Label();
			this.LabelTitle = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.SubReportUpForService});
			this.Detail.Height = 0.5F;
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
						this.TextBoxPageNumber,
						this.LabelPageNumber,
						this.TextBoxPageCount,
						this.LabelDate});
			this.PageFooter.Height = 0.4055555F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.ShapeTitleBox,
						this.LabelInfo,
						this.LabelTitle});
			this.GroupHeader1.Height = 0.9875F;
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
			this.LabelHeaderTitle.Text = "Eksempel Biludlejning ApS";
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
			this.ShapeTitleBox.Height = 0.75F;
			this.ShapeTitleBox.Left = 0.125F;
			this.ShapeTitleBox.Name = "ShapeTitleBox";
			this.ShapeTitleBox.RoundingRadius = 9.999999F;
			this.ShapeTitleBox.Top = 0F;
			this.ShapeTitleBox.Width = 7.125F;
			// 
			// LabelInfo
			// 
			this.LabelInfo.Height = 0.25F;
			this.LabelInfo.HyperLink = null;
			this.LabelInfo.Left = 0.1875F;
			this.LabelInfo.Name = "LabelInfo";
			this.LabelInfo.Style = "font-family: Courier New; font-size: 9.75pt; ddo-char-set: 0";
			this.LabelInfo.Text = "(info)";
			this.LabelInfo.Top = 0.4375F;
			this.LabelInfo.Width = 7F;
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
			// SubReportUpForService
			// 
			this.SubReportUpForService.CloseBorder = false;
			this.SubReportUpForService.Height = 0.25F;
			this.SubReportUpForService.Left = 0.0625F;
			this.SubReportUpForService.Name = "SubReportUpForService";
			this.SubReportUpForService.Report = null;
			this.SubReportUpForService.Top = 0.0625F;
			this.SubReportUpForService.Width = 7.1875F;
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
			// ReportUpForService
			// 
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
						"font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bol" +
						"d; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
						"font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.ReportUpForService_ReportStart);
			this.DataInitialize += new System.EventHandler(this.ReportUpForService_DataInitialize);
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}
		#endregion
	}
}
