/*
 * Builds and fills a printable service note with ActiveReports. It has a page header with the
 * supplier's name and address, a group header with the title, info line and column headings, a
 * detail band holding a sub-report of message cases, and a page footer with page numbering and the
 * date. The caller sets the public fields, flags and FooterTitle before the report runs.
 * ReportStart then applies page and printer settings, DataInitialize fills texts and toggles
 * header and footer, and Detail.Format attaches the sub-report. Each handler catches its own
 * exceptions and shows them in a message box, so rendering continues.
 */
namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ServiceNote
{
	/// <summary>
	/// ReportServiceNote.
	/// </summary>
	public class ReportServiceNote : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Builds the layout and hooks up the event handlers, so any field set after construction
		/// but before the run is seen by those handlers.
		/// </summary>
		public ReportServiceNote()
		{
			//
			// Required for Win Form Designer support
			//
			InitializeComponent();
		}

		#region ActiveReports Designer generated code

		#region Fields
		/// <summary>
		/// Both flags default to false, so header and footer stay hidden unless the caller turns
		/// them on.
		/// </summary>
		private bool _ShowHeaderFlag;
		private bool _ShowFooterFlag;
		#endregion


		#region Properties
		public string FooterTitle { get; set; }
		#endregion


		#region Custom
		private string _ReportNumber = "";
		public string ReportNumber
		{
			get { return _ReportNumber; }
			set { _ReportNumber = value; }
		}

		private string _ReportTitle = "";
		public string ReportTitle
		{
			get { return _ReportTitle; }
			set { _ReportTitle = value; }
		}

		/// <summary>
		/// Must be set before the run; if null, ReportStart's try block throws and the designer
		/// margins and orientation stay in place.
		/// </summary>
		public System.Drawing.Printing.PageSettings myPageSettings;

		/// <summary>
		/// Created up front so DataInitialize does not fail on a null object, though nested members
		/// such as Address may still be null.
		/// </summary>
		public QuaraZo.NetHirePro.WebReferenceNetHire.ServiceSupplier myServiceSupplier = new QuaraZo.NetHirePro.WebReferenceNetHire.ServiceSupplier();
		public QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolder myItemHolder = new QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolder();

		/// <summary>
		/// Passed by reference to each sub-report without a null check here.
		/// </summary>
		public QuaraZo.NetHirePro.WebReferenceNetHire.MessageCaseElement[] myMessageCaseArray;

		public bool ShowHeaderFlag
		{
			get { return _ShowHeaderFlag; }
			set { _ShowHeaderFlag = value; }
		}

		public bool ShowFooterFlag
		{
			get { return _ShowFooterFlag; }
			set { _ShowFooterFlag = value; }
		}
		#endregion

		/// <summary>
		/// Page numbering uses two PageCount summaries: the running one gives the current page and
		/// the other gives the total. GroupFooter1 has zero height and takes up no space.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportServiceNote));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.LabelHeaderTitle = new DataDynamics.ActiveReports.Label();
			this.LabelHeaderSubTitle = new DataDynamics.ActiveReports.Label();
			this.ShapeTitleBox = new DataDynamics.ActiveReports.Shape();
			this.LabelInfo = new DataDynamics.ActiveReports.Label();
			this.LabelTitle = new DataDynamics.ActiveReports.Label();
			this.ShapeInvoiceLineHeaderBox = new DataDynamics.ActiveReports.Shape();
			this.LabelInvoiceLineHeader1 = new DataDynamics.ActiveReports.Label();
			this.LabelInvoiceLineHeader2 = new DataDynamics.ActiveReports.Label();
			this.LabelInvoiceLineHeader7 = new DataDynamics.ActiveReports.Label();
			this.LabelInvoiceLineHeader8 = new DataDynamics.ActiveReports.Label();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.SubReportServiceNote = new DataDynamics.ActiveReports.SubReport();
			this.LabelFooter = new DataDynamics.ActiveReports.Label();
			this.TextBoxPageNumber = new DataDynamics.ActiveReports.TextBox();
			this.LabelPageNumber = new DataDynamics.ActiveReports.Label();
			this.TextBoxPageCount = new DataDynamics.ActiveReports.TextBox();
			this.LabelDate = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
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
            this.SubReportServiceNote});
			this.Detail.Height = 0.3020833F;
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
			this.PageFooter.Height = 0.4048611F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.ShapeTitleBox,
            this.LabelInfo,
            this.LabelTitle,
            this.ShapeInvoiceLineHeaderBox,
            this.LabelInvoiceLineHeader1,
            this.LabelInvoiceLineHeader2,
            this.LabelInvoiceLineHeader7,
            this.LabelInvoiceLineHeader8,
            this.Label5});
			this.GroupHeader1.Height = 1.5F;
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
			this.LabelHeaderTitle.Text = "Eksempel Maskiner A/S";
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
			// LabelInvoiceLineHeader1
			// 
			this.LabelInvoiceLineHeader1.Height = 0.2F;
			this.LabelInvoiceLineHeader1.HyperLink = null;
			this.LabelInvoiceLineHeader1.Left = 0.25F;
			this.LabelInvoiceLineHeader1.Name = "LabelInvoiceLineHeader1";
			this.LabelInvoiceLineHeader1.Style = "font-family: Courier New; font-size: 9pt";
			this.LabelInvoiceLineHeader1.Text = "Dato";
			this.LabelInvoiceLineHeader1.Top = 1.0625F;
			this.LabelInvoiceLineHeader1.Width = 0.875F;
			// 
			// LabelInvoiceLineHeader2
			// 
			this.LabelInvoiceLineHeader2.Height = 0.2F;
			this.LabelInvoiceLineHeader2.HyperLink = null;
			this.LabelInvoiceLineHeader2.Left = 1.1875F;
			this.LabelInvoiceLineHeader2.Name = "LabelInvoiceLineHeader2";
			this.LabelInvoiceLineHeader2.Style = "font-family: Courier New; font-size: 9pt";
			this.LabelInvoiceLineHeader2.Text = "Servicesag";
			this.LabelInvoiceLineHeader2.Top = 1.0625F;
			this.LabelInvoiceLineHeader2.Width = 1.875F;
			// 
			// LabelInvoiceLineHeader7
			// 
			this.LabelInvoiceLineHeader7.Height = 0.2F;
			this.LabelInvoiceLineHeader7.HyperLink = null;
			this.LabelInvoiceLineHeader7.Left = 6F;
			this.LabelInvoiceLineHeader7.Name = "LabelInvoiceLineHeader7";
			this.LabelInvoiceLineHeader7.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
			this.LabelInvoiceLineHeader7.Text = "Tilhørssted";
			this.LabelInvoiceLineHeader7.Top = 1.0625F;
			this.LabelInvoiceLineHeader7.Width = 1.1875F;
			// 
			// LabelInvoiceLineHeader8
			// 
			this.LabelInvoiceLineHeader8.Height = 0.2F;
			this.LabelInvoiceLineHeader8.HyperLink = null;
			this.LabelInvoiceLineHeader8.Left = 4.3125F;
			this.LabelInvoiceLineHeader8.Name = "LabelInvoiceLineHeader8";
			this.LabelInvoiceLineHeader8.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
			this.LabelInvoiceLineHeader8.Text = "Vareobjekt";
			this.LabelInvoiceLineHeader8.Top = 1.0625F;
			this.LabelInvoiceLineHeader8.Width = 1.625F;
			// 
			// Label5
			// 
			this.Label5.Height = 0.2F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 3.125F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "font-family: Courier New; font-size: 9pt";
			this.Label5.Text = "Servicetype";
			this.Label5.Top = 1.0625F;
			this.Label5.Width = 1.125F;
			// 
			// SubReportServiceNote
			// 
			this.SubReportServiceNote.CloseBorder = false;
			this.SubReportServiceNote.Height = 0.24F;
			this.SubReportServiceNote.Left = 0.125F;
			this.SubReportServiceNote.Name = "SubReportServiceNote";
			this.SubReportServiceNote.Report = null;
			this.SubReportServiceNote.Top = 0F;
			this.SubReportServiceNote.Width = 7.125F;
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
			// ReportServiceNote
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
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.ReportServiceNote_ReportStart);
			this.DataInitialize += new System.EventHandler(this.ReportServiceNote_DataInitialize);
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}
		#endregion

		#region ActiveReports Event Code

		/// <summary>
		/// LabelFooter is set outside the try, so a null FooterTitle still runs before the page
		/// settings are applied.
		/// </summary>
		private void ReportServiceNote_ReportStart(object sender, System.EventArgs eArgs)
		{
			LabelFooter.Text = FooterTitle;

			try
			{
				// Set document page settings.
				this.PageSettings.Margins.Left = (float)(myPageSettings.Margins.Left/100f);
				// System.Drawing margins are in hundredths of an inch and ActiveReports uses
				// inches, so 100 becomes 1.0.
				this.PageSettings.Margins.Right = (float)(myPageSettings.Margins.Right/100f);
				this.PageSettings.Margins.Top = (float)(myPageSettings.Margins.Top/100f);
				this.PageSettings.Margins.Bottom = (float)(myPageSettings.Margins.Bottom/100f);

				if (myPageSettings.Landscape)
				{
					this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
				}
				else
				{
					this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
				}

				// Set document printer name.
				if (myPageSettings.PrinterSettings.PrinterName.Length > 0)
					this.Document.Printer.PrinterName = myPageSettings.PrinterSettings.PrinterName;
			}
			catch (System.Exception exception)
			{
				// An exception part way through leaves earlier margins applied and later ones at
				// their defaults.
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (238001): '" + exception.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		private void ReportServiceNote_DataInitialize(object sender, System.EventArgs eArgs)
		{
			try
			{
				// Header.
				if (ShowHeaderFlag)
				{
					this.PageHeader.Visible = true;

					LabelHeaderTitle.Text = myServiceSupplier.Title;
					// A null Address or ZipCode throws here, which skips the title and info lines
					// below and leaves their placeholder texts.
					LabelHeaderSubTitle.Text = myServiceSupplier.Address.Address1 + ", " + myServiceSupplier.Address.ZipCode.ElementNumber + " " + myServiceSupplier.Address.ZipCode.Title + ", Tlf. " + myServiceSupplier.Address.Phone + ", CVR-nr. " + myServiceSupplier.CVRNumber;
				}
				else
					this.PageHeader.Visible = false;

				// Footer.
				if (ShowFooterFlag)
				{
					this.PageFooter.Visible = true;

					// Uses the current culture's short date format at the time the data is
					// initialised.
					LabelDate.Text = System.DateTime.Now.ToShortDateString();
				}
				else
					this.PageFooter.Visible = false;


				// Build.
				LabelTitle.Text = "Serviceseddel fra serviceleverandør: " + myServiceSupplier.Title;

				// Title and info are set whatever the flag values are.
				LabelInfo.Text = "Udført service for vareejer: " + this.myItemHolder.Title;
			}
			catch (System.Exception exception)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (238002): '" + exception.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Builds a new sub-report each time the detail band formats, and all of them share the
		/// same message case array.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			try
			{
				ReportSubServiceNote subReport = new ReportSubServiceNote();
				subReport.myMessageCaseArray = myMessageCaseArray;

				SubReportServiceNote.Report = subReport;
			}
			catch (System.Exception exception)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (238003): '" + exception.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		#endregion


		#region Controls
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Label LabelHeaderTitle = null;
		private DataDynamics.ActiveReports.Label LabelHeaderSubTitle = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
		private DataDynamics.ActiveReports.Shape ShapeTitleBox = null;
		private DataDynamics.ActiveReports.Label LabelInfo = null;
		private DataDynamics.ActiveReports.Label LabelTitle = null;
		private DataDynamics.ActiveReports.Shape ShapeInvoiceLineHeaderBox = null;
		private DataDynamics.ActiveReports.Label LabelInvoiceLineHeader1 = null;
		private DataDynamics.ActiveReports.Label LabelInvoiceLineHeader2 = null;
		private DataDynamics.ActiveReports.Label LabelInvoiceLineHeader7 = null;
		private DataDynamics.ActiveReports.Label LabelInvoiceLineHeader8 = null;
		private DataDynamics.ActiveReports.Label Label5 = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.SubReport SubReportServiceNote = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		private DataDynamics.ActiveReports.Label LabelFooter = null;
		private DataDynamics.ActiveReports.TextBox TextBoxPageNumber = null;
		private DataDynamics.ActiveReports.Label LabelPageNumber = null;
		private DataDynamics.ActiveReports.TextBox TextBoxPageCount = null;
		private DataDynamics.ActiveReports.Label LabelDate = null;
		#endregion
	}
}
