/*
 * Fills a fixed ActiveReports layout with one renter's revenue figures for a chosen period. The
 * caller sets the public fields and properties before the report runs: page settings, the renter,
 * its statistics, the header and footer flags, the period and the colours. The constructor sets
 * defaults and calls InitializeComponent, which builds the sections and wires two events.
 * ReportStart copies margins and orientation from myPageSettings. DataInitialize fills the header,
 * footer, title, period caption, ten amount labels and a computed total, then applies the colours.
 * Each handler catches its own exceptions and shows a message box with its own code instead of
 * letting them propagate.
 */
#region Using directives

using System;
using DataDynamics.ActiveReports;

#endregion

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.RenterStatistics
{
	/// <summary>
	/// Revenue statistics report for a renter.
	/// </summary>
	public class ReportRenterStatistics : ActiveReport
	{
		// Declaration of global variables
        public System.Drawing.Printing.PageSettings myPageSettings;

		/// <summary>
		/// Supplies the page-header title, the address line, the CVR number, the renter name in
		/// LabelInfo1 and the currency suffix on every amount, so it must be filled before
		/// DataInitialize fires.
		/// </summary>
		public QuaraZo.NetHirePro.WebReferenceNetHire.Renter myRenter = new QuaraZo.NetHirePro.WebReferenceNetHire.Renter();
		/// <summary>
		/// Holds the decimal amounts that DataInitialize rounds, prints and sums.
		/// </summary>
		public QuaraZo.NetHirePro.WebReferenceStat.Renter myStatisticsRenter = new QuaraZo.NetHirePro.WebReferenceStat.Renter();
		
		/// <summary>
		/// Constructor with initializers
		/// </summary>
		public ReportRenterStatistics()
		{
            // With these defaults the header and footer are hidden, and the title reads "Rapport
            // nr. , ". PeriodType NotSet matches no case in DataInitialize, so the period caption
            // stays empty.
            this.ReportNumber = "";
            this.ReportTitle = "";
            this.ShowHeaderFlag = false;
            this.ShowFooterFlag = false;
            this.BusinessPartnerType = (QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes)(-1);
			this.BusinessPartnerId = 0;
            this.PeriodType = QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes.NotSet;
			this.PeriodStart = 0;
			this.PeriodEnd = 0;
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Runs before DataInitialize. myPageSettings must be assigned first; if it is null, the
		/// NullReferenceException is caught below. LabelFooter is set outside the try, so a null
		/// FooterTitle does not reach the message box.
		/// </summary>
		private void ReportRenterStatistics_ReportStart(object sender, System.EventArgs eArgs)
		{
			// Update pageSettings
			this.LabelFooter.Text = this.FooterTitle;

			// Custum start update
			try
			{
				// Update margins
				this.PageSettings.Margins.Left = (float)((myPageSettings.Margins.Left)/ 100f);
				// System.Drawing margins are in hundredths of an inch and ActiveReports margins
				// are in inches, so the division converts them: 100 becomes 1.0.
				this.PageSettings.Margins.Right = (float)((myPageSettings.Margins.Right)/ 100f);
				this.PageSettings.Margins.Top = (float)((myPageSettings.Margins.Top)/ 100f);
				this.PageSettings.Margins.Bottom = (float)((myPageSettings.Margins.Bottom)/ 100f);
			
				// Update paper orientation
				if(myPageSettings.Landscape == true)
				{
					// Only the Landscape flag is copied; paper size stays at the 8.5 x 11 inch set
					// in InitializeComponent.
					this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
				}
				else
				{
					this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
				}
			}
			catch(Exception exceptionObject)
			{
				// The handler then returns normally, so the report keeps any margins already
				// assigned before the failure.
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (208001): '" + exceptionObject.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Both myRenter and myStatisticsRenter are read here, so both must be filled before the
		/// report runs.
		/// </summary>
		private void ReportRenterStatistics_DataInitialize(object sender, System.EventArgs eArgs)
		{
			try
			{
                #region PageHeader

				// The renter's address and CVR fields are only read when the header is shown.
				if (this.ShowHeaderFlag == true)
				{
					this.PageHeader.Visible = true;
					this.LabelHeaderTitle.Text = this.myRenter.Title;
					// Builds one line in the form "Address1, ZipCode.ElementNumber ZipCode.Title,
					// Tlf. Phone, CVR-nr. CVRNumber".
					this.LabelHeaderSubTitle.Text = this.myRenter.Address.Address1 + ", " + this.myRenter.Address.ZipCode.ElementNumber + " " + this.myRenter.Address.ZipCode.Title + ", Tlf. " + this.myRenter.Address.Phone + ", CVR-nr. " + this.myRenter.CVRNumber;
                }
				else
				{
					this.PageHeader.Visible = false;
				}
				#endregion

                #region PageFooter
				
				if (this.ShowFooterFlag == true)
				{
					this.PageFooter.Visible = true;
					// Prints the date the report is generated, in the current culture's short
					// format, not a date from the period.
					this.LabelDate.Text = DateTime.Now.ToShortDateString();
				}
				else
				{
					this.PageFooter.Visible = false;
				}
				#endregion
				
                #region GroupHeader

				this.LabelTitle.Text = string.Format("Rapport nr. {0}, {1}", this.ReportNumber, this.ReportTitle);
				this.LabelInfo1.Text = this.myRenter.Title;
				string strLabelInfo2 = "";
				// Chooses the period caption. Day prints today's date and ignores PeriodStart and
				// PeriodEnd. Year prints the current year and then the stored range. Any value
				// without a case, including NotSet, leaves the caption empty.
				switch (this.PeriodType)
				{
                    case QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes.Day:
						strLabelInfo2 = string.Format("Dags-statistik, {0}", DateTime.Now.ToShortDateString());
						break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes.Week:
						// PeriodStart and PeriodEnd are read as Windows file times, in
						// 100-nanosecond ticks since 1601 UTC, and are shown as local short dates.
						strLabelInfo2 = string.Format("Uge-statistik, {0} - {1}", DateTime.FromFileTime(this.PeriodStart).ToShortDateString(), DateTime.FromFileTime(this.PeriodEnd).ToShortDateString());
						break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes.Month:
						strLabelInfo2 = string.Format("Månedsstatistik, {0} - {1}", DateTime.FromFileTime(this.PeriodStart).ToShortDateString(), DateTime.FromFileTime(this.PeriodEnd).ToShortDateString());
						break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes.Year:
						strLabelInfo2 = string.Format("Års-statistik, {0}, {1} - {2}", DateTime.Now.Year.ToString(), DateTime.FromFileTime(this.PeriodStart).ToShortDateString(), DateTime.FromFileTime(this.PeriodEnd).ToShortDateString());
						break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes.UserPeriod:
						strLabelInfo2 = string.Format("Statistik for perioden, {0} - {1}", DateTime.FromFileTime(this.PeriodStart).ToShortDateString(), DateTime.FromFileTime(this.PeriodEnd).ToShortDateString());
						break;
				}
				this.LabelInfo2.Text = strLabelInfo2;
				// Math.Round on a decimal rounds half to even by default, so 12.345 prints as
				// 12.34 and 12.355 as 12.36. ToString follows the current culture's decimal
				// separator.
				this.LabelRentAmount.Text = string.Format("{0} {1}", System.Math.Round(this.myStatisticsRenter.StatisticsRentAmount, 2).ToString(), this.myRenter.Currency.ShortTitle);
				this.LabelGeneralRentAmount.Text = string.Format("{0} {1}", System.Math.Round(this.myStatisticsRenter.StatisticsGeneralRentAmount, 2).ToString(), this.myRenter.Currency.ShortTitle);
				this.LabelCommissionRentAmount.Text = string.Format("{0} {1}", System.Math.Round(this.myStatisticsRenter.StatisticsCommissionRentAmount, 2).ToString(), this.myRenter.Currency.ShortTitle);
				this.LabelRentAsRentFromOtherRentersAmount.Text = string.Format("{0} {1}", System.Math.Round(this.myStatisticsRenter.StatisticsRentAsRentFromOtherRentersAmount, 2).ToString(), this.myRenter.Currency.ShortTitle);
				this.LabelGenerelRentAsRentFromOtherRentersAmount.Text = string.Format("{0} {1}", System.Math.Round(this.myStatisticsRenter.StatisticsGenerelRentAsRentFromOtherRentersAmount, 2).ToString(), this.myRenter.Currency.ShortTitle);
				this.LabelCommissionAsRentFromOtherRentersAmount.Text = string.Format("{0} {1}", System.Math.Round(this.myStatisticsRenter.StatisticsCommissionAsRentFromOtherRentersAmount, 2).ToString(), this.myRenter.Currency.ShortTitle);
				this.LabelSaleAmount.Text = string.Format("{0} {1}", System.Math.Round(this.myStatisticsRenter.StatisticsSaleAmount, 2).ToString(), this.myRenter.Currency.ShortTitle);
				this.LabelTransportAmount.Text = string.Format("{0} {1}", System.Math.Round(this.myStatisticsRenter.StatisticsTransportAmount, 2).ToString(), this.myRenter.Currency.ShortTitle);
				this.LabelEnsuranceAmount.Text = string.Format("{0} {1}", System.Math.Round(this.myStatisticsRenter.StatisticsEnsuranceAmount, 2).ToString(), this.myRenter.Currency.ShortTitle);
				this.LabelEnvironmentalTaxAmount.Text = string.Format("{0} {1}", System.Math.Round(this.myStatisticsRenter.StatisticsEnvironmentalTaxAmount, 2).ToString(), this.myRenter.Currency.ShortTitle);
				// Sums seven of the ten amounts. The three "from other renters" figures are
				// printed as smaller sub-lines under the rent rows and are not added again. The
				// total is rounded once from the unrounded sum. For example, two amounts of 0.005
				// each print as 0.00, but their total prints as 0.01.
				decimal totalAmount = new decimal(0);
				totalAmount = totalAmount + this.myStatisticsRenter.StatisticsRentAmount;
				totalAmount = totalAmount + this.myStatisticsRenter.StatisticsGeneralRentAmount;
				totalAmount = totalAmount + this.myStatisticsRenter.StatisticsCommissionRentAmount;
				totalAmount = totalAmount + this.myStatisticsRenter.StatisticsSaleAmount;
				totalAmount = totalAmount + this.myStatisticsRenter.StatisticsTransportAmount;
				totalAmount = totalAmount + this.myStatisticsRenter.StatisticsEnsuranceAmount;
				totalAmount = totalAmount + this.myStatisticsRenter.StatisticsEnvironmentalTaxAmount;
				this.LabelTotalAmount.Text = string.Format("{0} {1}", System.Math.Round(totalAmount, 2).ToString(), this.myRenter.Currency.ShortTitle);
				
				#endregion

				#region Update design related items
				
                #region Update GroupHeader

				// Colours are applied on every DataInitialize. Until the caller sets BoxColor and
				// FontColor, they hold the default Color value.
				this.ShapeTitleBox.BackColor = this.BoxColor;
				this.LabelHeaderTitle.ForeColor = this.FontColor;
				this.LabelHeaderSubTitle.ForeColor = this.FontColor;
				this.LabelTitle.ForeColor = this.FontColor;
				this.LabelInfo1Caption.ForeColor = this.FontColor;
				this.LabelInfo1.ForeColor = this.FontColor;
				this.LabelInfo2Caption.ForeColor = this.FontColor;
				this.LabelInfo2.ForeColor = this.FontColor;
				
				#endregion
				
                #region Update PageFooter font age

				// Footer labels are recoloured even when the footer is hidden.
				this.LabelFooter.ForeColor = this.FontColor;
				this.LabelPageNumber.ForeColor = this.FontColor;
				this.LabelDate.ForeColor = this.FontColor;
				this.TextBoxPageCount.ForeColor = this.FontColor;
				this.TextBoxPageNumber.ForeColor = this.FontColor;
				#endregion
				
				#endregion
			}
			catch(Exception exceptionObject)
			{
                // Labels after the failing step keep their designer placeholders, such as
                // "(amount)" or "(period)".
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (208002): '" + exceptionObject.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
        /// A property containing the footer title
		/// </summary>
		public string FooterTitle
		{
			// Copied into LabelFooter during ReportStart, so it must be set before the report
			// runs.
			set;
			get;
		}

		/// <summary>
        /// A property containing the report number
		/// </summary>
		public string ReportNumber
		{
			set;
			get;
		}
		
		/// <summary>
        /// A property containing the report title
		/// </summary>
		public string ReportTitle
		{
			set;
			get;
		}
		
		/// <summary>
        /// A property containing the show header flag
		/// </summary>
		public bool ShowHeaderFlag
		{
			set;
			get;
		}
		
		/// <summary>
        /// A property containing the show footer flag
		/// </summary>
		public bool ShowFooterFlag
		{
			set;
			get;
		}
		
		/// <summary>
		/// A property containing the business partner type
		/// </summary>
        public QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes BusinessPartnerType
		{
			set;
			get;
		}
		
		/// <summary>
        /// A property containing the business partner id
		/// </summary>
		public long BusinessPartnerId
		{
			set;
			get;
		}
		
		/// <summary>
		/// A property containing the period type
		/// </summary>
        public QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes PeriodType
		{
			// Selects one of the captions in the DataInitialize switch.
			set;
			get;
		}
		
		/// <summary>
		/// A property containing the period start
		/// </summary>
		public long PeriodStart
		{
			// A Windows file time, passed to DateTime.FromFileTime when the caption for Week,
			// Month, Year or UserPeriod is built.
			set;
			get;
		}
		
		/// <summary>
		/// A property containing the period end
		/// </summary>
		public long PeriodEnd
		{
			set;
			get;
		}
		
		/// <summary>
		/// A property containing the box background color
		/// </summary>
		public System.Drawing.Color BoxColor
		{
			// Fills the rounded ShapeTitleBox behind the group-header title and info lines.
			set;
			get;
		}
		
		/// <summary>
		/// A property containing the line color
		/// </summary>
		public System.Drawing.Color LineColor
		{
			set;
			get;
		}
		
		/// <summary>
		/// A property containing the font color
		/// </summary>
		public System.Drawing.Color FontColor
		{
			// Applied to the header, title, info and footer labels, but not to the amount rows in
			// Detail.
			set;
			get;
		}
		
		#region ActiveReports Designer generated code

        /// <summary>
        /// The controls are created and laid out in InitializeComponent. DataInitialize overwrites
        /// the placeholder texts of the named Label... fields, while the numbered Label fields keep
        /// the fixed captions from the designer.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.Label LabelHeaderTitle = null;
        private DataDynamics.ActiveReports.Label LabelHeaderSubTitle = null;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
        private DataDynamics.ActiveReports.Shape ShapeTitleBox = null;
        private DataDynamics.ActiveReports.Label LabelTitle = null;
        private DataDynamics.ActiveReports.Label LabelInfo1Caption = null;
        private DataDynamics.ActiveReports.Label LabelInfo2Caption = null;
        private DataDynamics.ActiveReports.Label LabelInfo1 = null;
        private DataDynamics.ActiveReports.Label LabelInfo2 = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.Label Label1 = null;
        private DataDynamics.ActiveReports.Label Label2 = null;
        private DataDynamics.ActiveReports.Label Label3 = null;
        private DataDynamics.ActiveReports.Label Label4 = null;
        private DataDynamics.ActiveReports.Label Label5 = null;
        private DataDynamics.ActiveReports.Label Label6 = null;
        private DataDynamics.ActiveReports.Label Label7 = null;
        private DataDynamics.ActiveReports.Label Label8 = null;
        private DataDynamics.ActiveReports.Label Label9 = null;
        private DataDynamics.ActiveReports.Label LabelRentAmount = null;
        private DataDynamics.ActiveReports.Label LabelGeneralRentAmount = null;
        private DataDynamics.ActiveReports.Label LabelCommissionRentAmount = null;
        private DataDynamics.ActiveReports.Label LabelSaleAmount = null;
        private DataDynamics.ActiveReports.Label LabelEnsuranceAmount = null;
        private DataDynamics.ActiveReports.Label LabelCommissionAsRentFromOtherRentersAmount = null;
        private DataDynamics.ActiveReports.Label LabelTransportAmount = null;
        private DataDynamics.ActiveReports.Label LabelEnvironmentalTaxAmount = null;
        private DataDynamics.ActiveReports.Label Label18 = null;
        private DataDynamics.ActiveReports.Label LabelTotalAmount = null;
        private DataDynamics.ActiveReports.Label Label = null;
        private DataDynamics.ActiveReports.Label LabelRentAsRentFromOtherRentersAmount = null;
        private DataDynamics.ActiveReports.Label Label10 = null;
        private DataDynamics.ActiveReports.Label LabelGenerelRentAsRentFromOtherRentersAmount = null;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;
        private DataDynamics.ActiveReports.Label LabelFooter = null;
        private DataDynamics.ActiveReports.Label LabelDate = null;
        private DataDynamics.ActiveReports.TextBox TextBoxPageNumber = null;
        private DataDynamics.ActiveReports.Label LabelPageNumber = null;
        private DataDynamics.ActiveReports.TextBox TextBoxPageCount = null;
		/// <summary>
		/// Sections are added in print order: page header, group header, detail, an empty group
		/// footer of height 0, then page footer. All positions are in inches within a 7.28125 inch
		/// print width. TextBoxPageNumber counts pages with a running summary to show the current
		/// page, and TextBoxPageCount shows the total. The two event handlers are wired last, so
		/// they only fire on an instance built through this method, as the constructor does.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportRenterStatistics));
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
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.Label8 = new DataDynamics.ActiveReports.Label();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.LabelRentAmount = new DataDynamics.ActiveReports.Label();
			this.LabelGeneralRentAmount = new DataDynamics.ActiveReports.Label();
			this.LabelCommissionRentAmount = new DataDynamics.ActiveReports.Label();
			this.LabelSaleAmount = new DataDynamics.ActiveReports.Label();
			this.LabelEnsuranceAmount = new DataDynamics.ActiveReports.Label();
			this.LabelCommissionAsRentFromOtherRentersAmount = new DataDynamics.ActiveReports.Label();
			this.LabelTransportAmount = new DataDynamics.ActiveReports.Label();
			this.LabelEnvironmentalTaxAmount = new DataDynamics.ActiveReports.Label();
			this.Label18 = new DataDynamics.ActiveReports.Label();
			this.LabelTotalAmount = new DataDynamics.ActiveReports.Label();
			this.Label = new DataDynamics.ActiveReports.Label();
			this.LabelRentAsRentFromOtherRentersAmount = new DataDynamics.ActiveReports.Label();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.LabelGenerelRentAsRentFromOtherRentersAmount = new DataDynamics.ActiveReports.Label();
			this.LabelFooter = new DataDynamics.ActiveReports.Label();
			this.LabelDate = new DataDynamics.ActiveReports.Label();
			this.TextBoxPageNumber = new DataDynamics.ActiveReports.TextBox();
			this.LabelPageNumber = new DataDynamics.ActiveReports.Label();
			this.TextBoxPageCount = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo1Caption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo2Caption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelRentAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelGeneralRentAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelCommissionRentAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelSaleAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelEnsuranceAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelCommissionAsRentFromOtherRentersAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTransportAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelEnvironmentalTaxAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelRentAsRentFromOtherRentersAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelGenerelRentAsRentFromOtherRentersAmount)).BeginInit();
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
            this.Label1,
            this.Label2,
            this.Label3,
            this.Label4,
            this.Label5,
            this.Label6,
            this.Label7,
            this.Label8,
            this.Label9,
            this.LabelRentAmount,
            this.LabelGeneralRentAmount,
            this.LabelCommissionRentAmount,
            this.LabelSaleAmount,
            this.LabelEnsuranceAmount,
            this.LabelCommissionAsRentFromOtherRentersAmount,
            this.LabelTransportAmount,
            this.LabelEnvironmentalTaxAmount,
            this.Label18,
            this.LabelTotalAmount,
            this.Label,
            this.LabelRentAsRentFromOtherRentersAmount,
            this.Label10,
            this.LabelGenerelRentAsRentFromOtherRentersAmount});
			this.Detail.Height = 3.863889F;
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
            this.LabelInfo2Caption,
            this.LabelInfo1,
            this.LabelInfo2});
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
			this.LabelHeaderTitle.Text = "Eksempel Maskinleje ApS";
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
			this.LabelInfo2Caption.Top = 0.625F;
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
			this.LabelInfo2.Top = 0.625F;
			this.LabelInfo2.Width = 5.8125F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.3125F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 1.5625F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; vertical-alig" +
				"n: middle";
			this.Label1.Text = "Omsætningstal fordelt på nedenstående";
			this.Label1.Top = 0.3125F;
			this.Label1.Width = 3.9375F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.25F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 1.5625F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "vertical-align: middle";
			this.Label2.Text = "Udlejning, egne varer";
			this.Label2.Top = 0.75F;
			this.Label2.Width = 2.4375F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.25F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 1.5625F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "background-color: WhiteSmoke; vertical-align: middle";
			this.Label3.Text = "Udlejning, indlejede varer";
			this.Label3.Top = 1.25F;
			this.Label3.Width = 2.4375F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.1875F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 1.5625F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-size: 8.25pt; vertical-align: middle";
			this.Label4.Text = "- heraf udlejning fra andre butikker";
			this.Label4.Top = 2F;
			this.Label4.Width = 1.8125F;
			// 
			// Label5
			// 
			this.Label5.Height = 0.25F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 1.5625F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "vertical-align: middle";
			this.Label5.Text = "Transport";
			this.Label5.Top = 2.5F;
			this.Label5.Width = 2.4375F;
			// 
			// Label6
			// 
			this.Label6.Height = 0.25F;
			this.Label6.HyperLink = null;
			this.Label6.Left = 1.5625F;
			this.Label6.Name = "Label6";
			this.Label6.Style = "vertical-align: middle";
			this.Label6.Text = "Udlejning, kommissionsvarer";
			this.Label6.Top = 1.75F;
			this.Label6.Width = 2.4375F;
			// 
			// Label7
			// 
			this.Label7.Height = 0.25F;
			this.Label7.HyperLink = null;
			this.Label7.Left = 1.5625F;
			this.Label7.Name = "Label7";
			this.Label7.Style = "background-color: WhiteSmoke; vertical-align: middle";
			this.Label7.Text = "Salg";
			this.Label7.Top = 2.25F;
			this.Label7.Width = 2.4375F;
			// 
			// Label8
			// 
			this.Label8.Height = 0.25F;
			this.Label8.HyperLink = null;
			this.Label8.Left = 1.5625F;
			this.Label8.Name = "Label8";
			this.Label8.Style = "vertical-align: middle";
			this.Label8.Text = "Miljøafgift";
			this.Label8.Top = 3F;
			this.Label8.Width = 2.4375F;
			// 
			// Label9
			// 
			this.Label9.Height = 0.25F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 1.5625F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "background-color: WhiteSmoke; vertical-align: middle";
			this.Label9.Text = "Forsikring";
			this.Label9.Top = 2.75F;
			this.Label9.Width = 2.4375F;
			// 
			// LabelRentAmount
			// 
			this.LabelRentAmount.Height = 0.25F;
			this.LabelRentAmount.HyperLink = null;
			this.LabelRentAmount.Left = 4.0625F;
			this.LabelRentAmount.Name = "LabelRentAmount";
			this.LabelRentAmount.Style = "text-align: right; vertical-align: middle";
			this.LabelRentAmount.Text = "(amount)";
			this.LabelRentAmount.Top = 0.75F;
			this.LabelRentAmount.Width = 1.4375F;
			// 
			// LabelGeneralRentAmount
			// 
			this.LabelGeneralRentAmount.Height = 0.25F;
			this.LabelGeneralRentAmount.HyperLink = null;
			this.LabelGeneralRentAmount.Left = 4.0625F;
			this.LabelGeneralRentAmount.Name = "LabelGeneralRentAmount";
			this.LabelGeneralRentAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
			this.LabelGeneralRentAmount.Text = "(amount)";
			this.LabelGeneralRentAmount.Top = 1.25F;
			this.LabelGeneralRentAmount.Width = 1.4375F;
			// 
			// LabelCommissionRentAmount
			// 
			this.LabelCommissionRentAmount.Height = 0.25F;
			this.LabelCommissionRentAmount.HyperLink = null;
			this.LabelCommissionRentAmount.Left = 4.0625F;
			this.LabelCommissionRentAmount.Name = "LabelCommissionRentAmount";
			this.LabelCommissionRentAmount.Style = "text-align: right; vertical-align: middle";
			this.LabelCommissionRentAmount.Text = "(amount)";
			this.LabelCommissionRentAmount.Top = 1.75F;
			this.LabelCommissionRentAmount.Width = 1.4375F;
			// 
			// LabelSaleAmount
			// 
			this.LabelSaleAmount.Height = 0.25F;
			this.LabelSaleAmount.HyperLink = null;
			this.LabelSaleAmount.Left = 4.0625F;
			this.LabelSaleAmount.Name = "LabelSaleAmount";
			this.LabelSaleAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
			this.LabelSaleAmount.Text = "(amount)";
			this.LabelSaleAmount.Top = 2.25F;
			this.LabelSaleAmount.Width = 1.4375F;
			// 
			// LabelEnsuranceAmount
			// 
			this.LabelEnsuranceAmount.Height = 0.25F;
			this.LabelEnsuranceAmount.HyperLink = null;
			this.LabelEnsuranceAmount.Left = 4.0625F;
			this.LabelEnsuranceAmount.Name = "LabelEnsuranceAmount";
			this.LabelEnsuranceAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
			this.LabelEnsuranceAmount.Text = "(amount)";
			this.LabelEnsuranceAmount.Top = 2.75F;
			this.LabelEnsuranceAmount.Width = 1.4375F;
			// 
			// LabelCommissionAsRentFromOtherRentersAmount
			// 
			this.LabelCommissionAsRentFromOtherRentersAmount.Height = 0.1875F;
			this.LabelCommissionAsRentFromOtherRentersAmount.HyperLink = null;
			this.LabelCommissionAsRentFromOtherRentersAmount.Left = 3.375F;
			this.LabelCommissionAsRentFromOtherRentersAmount.Name = "LabelCommissionAsRentFromOtherRentersAmount";
			this.LabelCommissionAsRentFromOtherRentersAmount.Style = "font-size: 8.25pt; text-align: right; vertical-align: middle";
			this.LabelCommissionAsRentFromOtherRentersAmount.Text = "(amount)";
			this.LabelCommissionAsRentFromOtherRentersAmount.Top = 2F;
			this.LabelCommissionAsRentFromOtherRentersAmount.Width = 1.375F;
			// 
			// LabelTransportAmount
			// 
			this.LabelTransportAmount.Height = 0.25F;
			this.LabelTransportAmount.HyperLink = null;
			this.LabelTransportAmount.Left = 4.0625F;
			this.LabelTransportAmount.Name = "LabelTransportAmount";
			this.LabelTransportAmount.Style = "text-align: right; vertical-align: middle";
			this.LabelTransportAmount.Text = "(amount)";
			this.LabelTransportAmount.Top = 2.5F;
			this.LabelTransportAmount.Width = 1.4375F;
			// 
			// LabelEnvironmentalTaxAmount
			// 
			this.LabelEnvironmentalTaxAmount.Height = 0.25F;
			this.LabelEnvironmentalTaxAmount.HyperLink = null;
			this.LabelEnvironmentalTaxAmount.Left = 4.0625F;
			this.LabelEnvironmentalTaxAmount.Name = "LabelEnvironmentalTaxAmount";
			this.LabelEnvironmentalTaxAmount.Style = "text-align: right; vertical-align: middle";
			this.LabelEnvironmentalTaxAmount.Text = "(amount)";
			this.LabelEnvironmentalTaxAmount.Top = 3F;
			this.LabelEnvironmentalTaxAmount.Width = 1.4375F;
			// 
			// Label18
			// 
			this.Label18.Height = 0.25F;
			this.Label18.HyperLink = null;
			this.Label18.Left = 1.5625F;
			this.Label18.Name = "Label18";
			this.Label18.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; vertical-alig" +
				"n: middle";
			this.Label18.Text = "I alt (ekskl. moms)";
			this.Label18.Top = 3.4375F;
			this.Label18.Width = 2.4375F;
			// 
			// LabelTotalAmount
			// 
			this.LabelTotalAmount.Height = 0.25F;
			this.LabelTotalAmount.HyperLink = null;
			this.LabelTotalAmount.Left = 4.0625F;
			this.LabelTotalAmount.Name = "LabelTotalAmount";
			this.LabelTotalAmount.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; text-align: r" +
				"ight; vertical-align: middle";
			this.LabelTotalAmount.Text = "(amount)";
			this.LabelTotalAmount.Top = 3.4375F;
			this.LabelTotalAmount.Width = 1.4375F;
			// 
			// Label
			// 
			this.Label.Height = 0.1875F;
			this.Label.HyperLink = null;
			this.Label.Left = 1.5625F;
			this.Label.Name = "Label";
			this.Label.Style = "font-size: 8.25pt; vertical-align: middle";
			this.Label.Text = "- heraf udlejning fra andre butikker";
			this.Label.Top = 1F;
			this.Label.Width = 1.8125F;
			// 
			// LabelRentAsRentFromOtherRentersAmount
			// 
			this.LabelRentAsRentFromOtherRentersAmount.Height = 0.1875F;
			this.LabelRentAsRentFromOtherRentersAmount.HyperLink = null;
			this.LabelRentAsRentFromOtherRentersAmount.Left = 3.375F;
			this.LabelRentAsRentFromOtherRentersAmount.Name = "LabelRentAsRentFromOtherRentersAmount";
			this.LabelRentAsRentFromOtherRentersAmount.Style = "font-size: 8.25pt; text-align: right; vertical-align: middle";
			this.LabelRentAsRentFromOtherRentersAmount.Text = "(amount)";
			this.LabelRentAsRentFromOtherRentersAmount.Top = 1F;
			this.LabelRentAsRentFromOtherRentersAmount.Width = 1.375F;
			// 
			// Label10
			// 
			this.Label10.Height = 0.1875F;
			this.Label10.HyperLink = null;
			this.Label10.Left = 1.5625F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "font-size: 8.25pt; vertical-align: middle";
			this.Label10.Text = "- heraf udlejning fra andre butikker";
			this.Label10.Top = 1.5F;
			this.Label10.Width = 1.8125F;
			// 
			// LabelGenerelRentAsRentFromOtherRentersAmount
			// 
			this.LabelGenerelRentAsRentFromOtherRentersAmount.Height = 0.1875F;
			this.LabelGenerelRentAsRentFromOtherRentersAmount.HyperLink = null;
			this.LabelGenerelRentAsRentFromOtherRentersAmount.Left = 3.375F;
			this.LabelGenerelRentAsRentFromOtherRentersAmount.Name = "LabelGenerelRentAsRentFromOtherRentersAmount";
			this.LabelGenerelRentAsRentFromOtherRentersAmount.Style = "font-size: 8.25pt; text-align: right; vertical-align: middle";
			this.LabelGenerelRentAsRentFromOtherRentersAmount.Text = "(amount)";
			this.LabelGenerelRentAsRentFromOtherRentersAmount.Top = 1.5F;
			this.LabelGenerelRentAsRentFromOtherRentersAmount.Width = 1.375F;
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
			// ReportRenterStatistics
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.28125F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
                        ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo1Caption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo2Caption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelRentAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelGeneralRentAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelCommissionRentAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelSaleAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelEnsuranceAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelCommissionAsRentFromOtherRentersAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTransportAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelEnvironmentalTaxAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelRentAsRentFromOtherRentersAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelGenerelRentAsRentFromOtherRentersAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.ReportRenterStatistics_ReportStart);
			this.DataInitialize += new System.EventHandler(this.ReportRenterStatistics_DataInitialize);

		}
		#endregion
	}
}
