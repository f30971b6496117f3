/*
 * Builds a printed service-cost report for one rental item. Before running it, the caller fills
 * myPageSettings, myRenter and myServiceStat, plus FooterTitle, ReportNumber, ReportTitle and the
 * two show flags. ReportStart copies the margins, orientation and printer into the report.
 * DataInitialize fills the header, title, info and total labels. Detail_Format hands the posting
 * array to a subreport that lists the lines. Each handler catches its own exceptions and shows
 * them with a distinct error code, so rendering continues with whatever was set before the
 * failure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
namespace   QuaraZo.NetHirePro.Forms.Finance.Reports.ServiceCosts
{
	public class ReportServiceCosts : ActiveReport
	{
		#region Variables
		
		/// <summary>
		/// Report properties
		/// </summary>
		private bool             _ShowHeaderFlag         = false;
		private bool             _ShowFooterFlag         = false;
		/// <summary>
		/// Must be assigned before the report runs; if it is null, ReportStart throws, shows error
		/// 242001 and the designer defaults stay in force (8.5 by 11 paper).
		/// </summary>
		public System.Drawing.Printing.PageSettings      myPageSettings;

		private string					_ReportNumber						= "";
		private string					_ReportTitle						= "";
		
		/// <summary>
		/// Structs
		/// </summary>
		public QuaraZo.NetHirePro.WebReferenceNetHire.Renter				myRenter					= new QuaraZo.NetHirePro.WebReferenceNetHire.Renter();
		/// <summary>
		/// Supplies every value shown in the title box and the totals, and its
		/// ServiceStatPostingStructs array is shared with the subreport.
		/// </summary>
		public QuaraZo.NetHirePro.WebReferenceItem.ServiceStatStruct	myServiceStat				= new QuaraZo.NetHirePro.WebReferenceItem.ServiceStatStruct();

		#endregion
		
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public ReportServiceCosts()
		{
			this.InitializeComponent();
		}
		#endregion

		#region Events

		/// <summary>
		/// Copies page layout only; all data labels are filled later, in DataInitialize.
		/// </summary>
		private void ReportServiceCosts_ReportStart(object sender, EventArgs eArgs)
		{
			LabelFooter.Text								= FooterTitle;
			
			/// Setting page/paper size
			try
			{
				// System.Drawing.Printing margins are in hundredths of an inch, while this
				// report's sizes are in inches. A margin of 100 becomes 1.0, and 75 becomes 0.75.
				this.PageSettings.Margins.Left		= (System.Single) (myPageSettings.Margins.Left   / 100f);
				this.PageSettings.Margins.Right		= (System.Single) (myPageSettings.Margins.Right  / 100f);
				this.PageSettings.Margins.Top		= (System.Single) (myPageSettings.Margins.Top    / 100f);
				this.PageSettings.Margins.Bottom	= (System.Single) (myPageSettings.Margins.Bottom / 100f);

				if (myPageSettings.Landscape) 
				{
					this.PageSettings.Orientation						= PageOrientation.Landscape;
				} 
				else 
				{
					this.PageSettings.Orientation						= PageOrientation.Portrait;
				}
			
				// An empty printer name keeps the report's default printer; a null name throws and
				// is reported as 242001.
				if (myPageSettings.PrinterSettings.PrinterName.Length > 0)
					Document.Printer.PrinterName						= myPageSettings.PrinterSettings.PrinterName;
			} 
			catch (Exception e)
			{
				// Any setting after the failing line is skipped, but the settings already copied
				// remain.
				MessageBox.Show("Der opstod en fejl: (242001): '" + e.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ReportServiceCosts_DataInitialize(object sender, EventArgs eArgs)
		{
			try 
			{
				/// Initializing header and footer areas
				PageHeader.Visible												= ShowHeaderFlag;
				LabelHeaderTitle.Text											= myRenter.Title;
				// For example, Address1 "Vej 2", zip element number 1000, title "By", phone
				// 12345678 and CVR 87654321 give "Vej 2, 1000 By, Tlf. 12345678, CVR-nr.
				// 87654321". A null Address or ZipCode throws and leaves the labels below unset.
				LabelHeaderSubTitle.Text										= string.Format("{0}, {1} {2}, Tlf. {3}, CVR-nr. {4}", 
																				myRenter.Address.Address1, 
																				myRenter.Address.ZipCode.ElementNumber,
																				myRenter.Address.ZipCode.Title,
																				myRenter.Address.Phone,
																				myRenter.CVRNumber
																				);

				PageFooter.Visible												= ShowFooterFlag;
				LabelDate.Text													= System.DateTime.Now.ToShortDateString();

				/// Report info
				LabelTitle.Text													= string.Format("Rapport nr. {0}, {1}", ReportNumber, ReportTitle);
				LabelInfo.Text													= string.Format("Lejevare: {0}, {1}", myServiceStat.ItemObjectRentNumber, myServiceStat.ItemRentTitle);
				// FromFileTime reads the value as a Windows file time, counted in 100-nanosecond
				// ticks from 1601 UTC, and converts it to local time.
				LabelInfo2.Text													= string.Format("Oprettelsesdato: {0}", System.DateTime.FromFileTime(myServiceStat.ItemObjectRentCreated).ToShortDateString());

				/// Total
				decimal myAmount												= 0.0M;
				// The service-cost total is summed here from the posting lines, while the turnover
				// and service amounts come precomputed in myServiceStat. A null array throws here,
				// so none of the total labels get filled.
				for (int i=0; i<myServiceStat.ServiceStatPostingStructs.Length; i++)
				{
					QuaraZo.NetHirePro.WebReferenceItem.ServiceStatPostingStruct	myServiceStatPostingStruct	= myServiceStat.ServiceStatPostingStructs[i];
					myAmount													+= myServiceStatPostingStruct.Amount;
				}
				// Decimal.Round with two digits uses banker's rounding, so 0.125 prints as 0.12
				// and 0.135 as 0.14.
				LabelServiceCostTotal.Text										= string.Format("{0}", Decimal.Round(myAmount,2).ToString());
				LabelTurnOverTotal.Text											= string.Format("{0}", Decimal.Round(myServiceStat.TurnoverTotalAmount,2).ToString());
				LabelServiceAmountTotal.Text									= string.Format("{0}", Decimal.Round(myServiceStat.ServiceAmount,2).ToString());
				LabelCurrency.Text												= myServiceStat.CurrencyTitle;


			} 
			catch (Exception e)
			{
				MessageBox.Show("Der opstod en fejl: (242002): '" + e.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		

		/// <summary>
		/// Format end of detail part
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			try
			{
				// A fresh subreport instance is created on every Detail format pass. It receives
				// the same posting array, so the lines it lists match the total summed in
				// DataInitialize.
				ReportSubServiceCosts		myReportSubServiceCosts			= new ReportSubServiceCosts();
				myReportSubServiceCosts.myServiceStatPostingStructs			= myServiceStat.ServiceStatPostingStructs;
				SubReportServiceStat.Report									= myReportSubServiceCosts;
			} 
			catch (Exception e)
			{
				MessageBox.Show("Der opstod en fejl: (242003): '" + e.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
			
		#endregion

		#region Properties
		/// <summary>
		/// FooterTitle property
		/// </summary>
		public string FooterTitle
		{
			// Has no default, so unless the caller sets it, LabelFooter receives null in
			// ReportStart.
			get;
			set;
		}

		/// <summary>
		/// ReportNumber property
		/// </summary>
		public string ReportNumber
		{
			set { this._ReportNumber = value;   }
			get { return this._ReportNumber; }
		}
		
		/// <summary>
		/// ReportTitle property
		/// </summary>
		public string ReportTitle
		{
			set { this._ReportTitle = value;   }
			get { return this._ReportTitle; }
		}

		/// <summary>
		/// ShowHeaderFlag property
		/// </summary>
		public bool ShowHeaderFlag
		{
			set { this._ShowHeaderFlag = value;   }
			get { return this._ShowHeaderFlag; }
		}

		/// <summary>
		/// ShowFooterFlag property
		/// </summary>
		public bool ShowFooterFlag
		{
			set { this._ShowFooterFlag = value;   }
			get { return this._ShowFooterFlag; }
		}

		#endregion
        #region ActiveReports Designer generated code
        private PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.Label LabelHeaderTitle = null;
        private DataDynamics.ActiveReports.Label LabelHeaderSubTitle = null;
        private GroupHeader GroupHeader1 = null;
        private DataDynamics.ActiveReports.Shape ShapeTitleBox = null;
        private DataDynamics.ActiveReports.Label LabelInfo = null;
        private DataDynamics.ActiveReports.Label LabelTitle = null;
        private DataDynamics.ActiveReports.Label LabelInfo2 = null;
        private DataDynamics.ActiveReports.Shape ShapeInvoiceLineHeaderBox = null;
        private DataDynamics.ActiveReports.Label LabelInvoiceLineHeader1 = null;
        private DataDynamics.ActiveReports.Label LabelInvoiceLineHeader2 = null;
        private DataDynamics.ActiveReports.Label LabelInvoiceLineHeader7 = null;
        private DataDynamics.ActiveReports.Label LabelInvoiceLineHeader8 = null;
        private DataDynamics.ActiveReports.Label Label5 = null;
        private Detail Detail = null;
        private DataDynamics.ActiveReports.SubReport SubReportServiceStat = null;
        private GroupFooter GroupFooter1 = null;
        private DataDynamics.ActiveReports.Label Label6 = null;
        private DataDynamics.ActiveReports.Label LabelServiceCostTotal = null;
        private DataDynamics.ActiveReports.Label Label7 = null;
        private DataDynamics.ActiveReports.Label Label8 = null;
        private DataDynamics.ActiveReports.Label LabelTurnOverTotal = null;
        private DataDynamics.ActiveReports.Label LabelServiceAmountTotal = null;
        private DataDynamics.ActiveReports.Label Label9 = null;
        private DataDynamics.ActiveReports.Label LabelCurrency = null;
        private DataDynamics.ActiveReports.Line Line1 = null;
        private PageFooter PageFooter = null;
        private DataDynamics.ActiveReports.Label LabelFooter = null;
        /// <summary>
        /// Counts pages with a running summary, so it shows the current page number.
        /// TextBoxPageCount has no running setting and shows the total page count.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox TextBoxPageNumber = null;
        private DataDynamics.ActiveReports.Label LabelPageNumber = null;
        private DataDynamics.ActiveReports.TextBox TextBoxPageCount = null;
        private DataDynamics.ActiveReports.Label LabelDate = null;
        /// <summary>
        /// Creates the controls, adds them to their sections and adds the sections in print order:
        /// page header, group header, detail, group footer, page footer. It then wires the three
        /// event handlers, so the constructor must call it before the report runs.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportServiceCosts));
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
            this.LabelInfo2 = new DataDynamics.ActiveReports.Label();
            this.ShapeInvoiceLineHeaderBox = new DataDynamics.ActiveReports.Shape();
            this.LabelInvoiceLineHeader1 = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceLineHeader2 = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceLineHeader7 = new DataDynamics.ActiveReports.Label();
            this.LabelInvoiceLineHeader8 = new DataDynamics.ActiveReports.Label();
            this.Label5 = new DataDynamics.ActiveReports.Label();
            this.SubReportServiceStat = new DataDynamics.ActiveReports.SubReport();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.LabelServiceCostTotal = new DataDynamics.ActiveReports.Label();
            this.Label7 = new DataDynamics.ActiveReports.Label();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.LabelTurnOverTotal = new DataDynamics.ActiveReports.Label();
            this.LabelServiceAmountTotal = new DataDynamics.ActiveReports.Label();
            this.Label9 = new DataDynamics.ActiveReports.Label();
            this.LabelCurrency = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.LabelFooter = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageNumber = new DataDynamics.ActiveReports.TextBox();
            this.LabelPageNumber = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageCount = new DataDynamics.ActiveReports.TextBox();
            this.LabelDate = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelServiceCostTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTurnOverTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelServiceAmountTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCurrency)).BeginInit();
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
            this.SubReportServiceStat});
            this.Detail.Height = 0.2909722F;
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
            this.LabelInfo2,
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
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label6,
            this.LabelServiceCostTotal,
            this.Label7,
            this.Label8,
            this.LabelTurnOverTotal,
            this.LabelServiceAmountTotal,
            this.Label9,
            this.LabelCurrency,
            this.Line1});
            this.GroupFooter1.Height = 1.259722F;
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
            this.LabelInfo.Width = 4.6875F;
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
            // LabelInfo2
            // 
            this.LabelInfo2.Height = 0.25F;
            this.LabelInfo2.HyperLink = null;
            this.LabelInfo2.Left = 4.9375F;
            this.LabelInfo2.Name = "LabelInfo2";
            this.LabelInfo2.Style = "font-family: Courier New; font-size: 9.75pt";
            this.LabelInfo2.Text = "Oprettelsesdato:";
            this.LabelInfo2.Top = 0.4375F;
            this.LabelInfo2.Width = 2.25F;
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
            this.LabelInvoiceLineHeader2.Width = 2.25F;
            // 
            // LabelInvoiceLineHeader7
            // 
            this.LabelInvoiceLineHeader7.Height = 0.2F;
            this.LabelInvoiceLineHeader7.HyperLink = null;
            this.LabelInvoiceLineHeader7.Left = 6.25F;
            this.LabelInvoiceLineHeader7.Name = "LabelInvoiceLineHeader7";
            this.LabelInvoiceLineHeader7.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelInvoiceLineHeader7.Text = "Beløb";
            this.LabelInvoiceLineHeader7.Top = 1.0625F;
            this.LabelInvoiceLineHeader7.Width = 0.9375F;
            // 
            // LabelInvoiceLineHeader8
            // 
            this.LabelInvoiceLineHeader8.Height = 0.2F;
            this.LabelInvoiceLineHeader8.HyperLink = null;
            this.LabelInvoiceLineHeader8.Left = 4.6875F;
            this.LabelInvoiceLineHeader8.Name = "LabelInvoiceLineHeader8";
            this.LabelInvoiceLineHeader8.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.LabelInvoiceLineHeader8.Text = "Serviceleverandør";
            this.LabelInvoiceLineHeader8.Top = 1.0625F;
            this.LabelInvoiceLineHeader8.Width = 1.5F;
            // 
            // Label5
            // 
            this.Label5.Height = 0.2F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 3.5F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "font-family: Courier New; font-size: 9pt";
            this.Label5.Text = "Servicetype";
            this.Label5.Top = 1.0625F;
            this.Label5.Width = 1.125F;
            // 
            // SubReportServiceStat
            // 
            this.SubReportServiceStat.CloseBorder = false;
            this.SubReportServiceStat.Height = 0.24F;
            this.SubReportServiceStat.Left = 0.125F;
            this.SubReportServiceStat.Name = "SubReportServiceStat";
            this.SubReportServiceStat.Report = null;
            this.SubReportServiceStat.Top = 0F;
            this.SubReportServiceStat.Width = 7.125F;
            // 
            // Label6
            // 
            this.Label6.Height = 0.2F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 3.5F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "font-family: Courier New; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
            this.Label6.Text = "Serviceomkostninger i alt:";
            this.Label6.Top = 0.125F;
            this.Label6.Width = 2.1875F;
            // 
            // LabelServiceCostTotal
            // 
            this.LabelServiceCostTotal.Height = 0.2F;
            this.LabelServiceCostTotal.HyperLink = null;
            this.LabelServiceCostTotal.Left = 6.0625F;
            this.LabelServiceCostTotal.Name = "LabelServiceCostTotal";
            this.LabelServiceCostTotal.Style = "font-family: Courier New; font-size: 9pt; font-weight: bold; text-align: right; d" +
                "do-char-set: 1";
            this.LabelServiceCostTotal.Text = "(total)";
            this.LabelServiceCostTotal.Top = 0.125F;
            this.LabelServiceCostTotal.Width = 1.1875F;
            // 
            // Label7
            // 
            this.Label7.Height = 0.2F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 3.5F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "font-family: Courier New; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
            this.Label7.Text = "Omsætning total:";
            this.Label7.Top = 0.6875F;
            this.Label7.Width = 2.1875F;
            // 
            // Label8
            // 
            this.Label8.Height = 0.2F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 3.5F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-family: Courier New; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
            this.Label8.Text = "Hensættelse total:";
            this.Label8.Top = 0.9375F;
            this.Label8.Width = 2.1875F;
            // 
            // LabelTurnOverTotal
            // 
            this.LabelTurnOverTotal.Height = 0.2F;
            this.LabelTurnOverTotal.HyperLink = null;
            this.LabelTurnOverTotal.Left = 6.0625F;
            this.LabelTurnOverTotal.Name = "LabelTurnOverTotal";
            this.LabelTurnOverTotal.Style = "font-family: Courier New; font-size: 9pt; font-weight: bold; text-align: right; d" +
                "do-char-set: 1";
            this.LabelTurnOverTotal.Text = "(total)";
            this.LabelTurnOverTotal.Top = 0.6875F;
            this.LabelTurnOverTotal.Width = 1.1875F;
            // 
            // LabelServiceAmountTotal
            // 
            this.LabelServiceAmountTotal.Height = 0.2F;
            this.LabelServiceAmountTotal.HyperLink = null;
            this.LabelServiceAmountTotal.Left = 6.0625F;
            this.LabelServiceAmountTotal.Name = "LabelServiceAmountTotal";
            this.LabelServiceAmountTotal.Style = "font-family: Courier New; font-size: 9pt; font-weight: bold; text-align: right; d" +
                "do-char-set: 1";
            this.LabelServiceAmountTotal.Text = "(total)";
            this.LabelServiceAmountTotal.Top = 0.9375F;
            this.LabelServiceAmountTotal.Width = 1.1875F;
            // 
            // Label9
            // 
            this.Label9.Height = 0.2F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 0.375F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "font-size: 8.25pt";
            this.Label9.Text = "Alle beløb er angivet i";
            this.Label9.Top = 0.9375F;
            this.Label9.Width = 1.1875F;
            // 
            // LabelCurrency
            // 
            this.LabelCurrency.Height = 0.2F;
            this.LabelCurrency.HyperLink = null;
            this.LabelCurrency.Left = 1.5625F;
            this.LabelCurrency.Name = "LabelCurrency";
            this.LabelCurrency.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelCurrency.Text = "(currency)";
            this.LabelCurrency.Top = 0.9375F;
            this.LabelCurrency.Width = 0.9375F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0.125F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.0625F;
            this.Line1.Width = 7.125F;
            this.Line1.X1 = 0.125F;
            this.Line1.X2 = 7.25F;
            this.Line1.Y1 = 0.0625F;
            this.Line1.Y2 = 0.0625F;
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
            // ReportServiceCosts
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
                        ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.ReportServiceCosts_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportServiceCosts_DataInitialize);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInvoiceLineHeader8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelServiceCostTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTurnOverTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelServiceAmountTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
	}
}
