/*
 * An ActiveReports subreport that prints a header box with a caption, number and title, a detail
 * band of column headings above a nested ReportSubIORStatLines report, and a footer with three
 * summed amount totals. Callers set ShowType, Number, Title, the three colours and
 * myItemObjectRentLines before the report runs. DataInitialize copies these values into the labels
 * and computes the totals, and Detail_Format passes a copy of the list and the font colour to a
 * new nested report. Both handlers report errors in a message box and do not rethrow them.
 */
using System;
using QuaraZo.NetHirePro.WebReferenceItem;
using System.Windows.Forms;
using System.Collections;
using Syncfusion.Windows.Forms.Grid;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ItemObjectStatistics
{
	/// <summary>
	/// Summary description for ReportSubIORStatHeader.
	/// </summary>
	public class ReportSubIORStatHeader : DataDynamics.ActiveReports.ActiveReport
	{
		private int _ShowType = 0;
		private string _Number = "";
		private string _Title = "";
		/// <summary>
		/// Both handlers read this list, so it has to be filled before the report runs and should
		/// hold only ItemObjectRentElement objects.
		/// </summary>
		public ArrayList myItemObjectRentLines = new ArrayList();
		private System.Drawing.Color _BoxColor;
		private System.Drawing.Color _LineColor;
		private System.Drawing.Color _FontColor;

		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Shape ShapeHeaderBox;
		private DataDynamics.ActiveReports.Label LabelCaption;
		private DataDynamics.ActiveReports.Label LabelNumber;
		private DataDynamics.ActiveReports.Label LabelTitle;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label LabelItemNumber;
		private DataDynamics.ActiveReports.Label LabelItemTitle;
		private DataDynamics.ActiveReports.Label LabelItemPriceRent;
		private DataDynamics.ActiveReports.Label LabelItemDaysPeriod;
		private DataDynamics.ActiveReports.Label LabelItemAmountPeriod;
		private DataDynamics.ActiveReports.Label LabelItemDays12Month;
		private DataDynamics.ActiveReports.Label LabelItemAmount12Month;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.SubReport SubReportItemObjectRentLines;
		private DataDynamics.ActiveReports.Label LabelItemAmountAllTime;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label LabelTotalAmountPeriod;
		private DataDynamics.ActiveReports.Label LabelTotalAmount12Month;
		private DataDynamics.ActiveReports.Label LabelTotalAmountAllTime;
		private DataDynamics.ActiveReports.Label LabelTotalTitle;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		public ReportSubIORStatHeader()
		{
			//
			// Required for Win32 Designer support
			//
			InitializeComponent();
		}

		private void ReportSubIORStatHeader_ReportStart(object sender, System.EventArgs eArgs)
		{

		}

		/// <summary>
		/// Fires once before any records are processed, so the footer totals reflect the list as it
		/// was at that moment.
		/// </summary>
		private void ReportSubIORStatHeader_DataInitialize(object sender, System.EventArgs eArgs)
		{
			try
			{
				// BoxColor, LineColor and FontColor default to Color.Empty, so they must be set
				// before the report runs.
				ShapeHeaderBox.BackColor = BoxColor;
				ShapeHeaderBox.LineColor = LineColor;

				LabelCaption.ForeColor = FontColor;
				LabelNumber.ForeColor = FontColor;
				LabelTitle.ForeColor = FontColor;

				// Any ShowType other than 0 labels the header as a rental shop, not only 1.
				if (ShowType == 0)
					LabelCaption.Text = "Vareejer:";
				else
					LabelCaption.Text = "Udlejningsbutik:";

				LabelNumber.Text = Number;
				LabelTitle.Text = Title;

				// The footer repeats the header title so the totals row names its owner or shop.
				LabelTotalTitle.Text = Title;

				// Decimal keeps the summed amounts exact, so the only rounding is the single
				// Math.Round applied per total below.
				decimal amountPeriod = 0;
				decimal amount12Month = 0;
				decimal amountAllTime = 0;
				// Every element must be an ItemObjectRentElement, or the foreach cast throws and
				// the catch below reports error 214002; an empty list leaves all three totals at
				// 0.
				foreach (ItemObjectRentElement itemObjectRent in myItemObjectRentLines)
				{
					// StatAP, StatA12M and StatAAT feed the period, 12-month and all-time totals,
					// in the same left-to-right order as the footer labels.
					amountPeriod += itemObjectRent.StatAP;
					amount12Month += itemObjectRent.StatA12M;
					amountAllTime += itemObjectRent.StatAAT;
				}

				// Totals are summed unrounded and rounded once here, so 1.004 + 1.004 shows 2.01
				// rather than 2.00; "N" adds group separators in the current culture.
				LabelTotalAmountPeriod.Text = Math.Round(amountPeriod,2).ToString("N");
				LabelTotalAmount12Month.Text = Math.Round(amount12Month,2).ToString("N");
				LabelTotalAmountAllTime.Text = Math.Round(amountAllTime,2).ToString("N");
			}
			catch(System.Exception excep)
			{
				// Errors are shown to the user and swallowed, so the report still renders with
				// whatever labels were already set.
				MessageBox.Show("Der opstod en fejl: (214002): '" + excep.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

		}

		/// <summary>
		/// Fires for each detail band before it is laid out, and sets the SubReport control's
		/// Report, which InitializeComponent leaves null.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			try
			{
				ReportSubIORStatLines myReport = new ReportSubIORStatLines();

				// The nested report gets its own list, so it never shares this ArrayList instance;
				// the elements themselves are the same objects.
				ArrayList itemObjectRentLines = new ArrayList();
				// Uses the same cast as the totals loop, so an element of another type fails here
				// too and is reported as error 214003.
				foreach (ItemObjectRentElement itemObjectRentLine in myItemObjectRentLines)
					itemObjectRentLines.Add(itemObjectRentLine);

				myReport.myItemObjectRentLines = itemObjectRentLines;
				// Only FontColor is passed on; the box and line colours apply to this header
				// alone.
				myReport.FontColor = FontColor;

				// Detail_Format runs for each detail record, building a new nested report each
				// time, and each one holds every line.
				SubReportItemObjectRentLines.Report = myReport;
			}
			catch(System.Exception excep)
			{
				// If the exception is thrown before the assignment, SubReportItemObjectRentLines
				// keeps whatever Report it already had, which is null on the first detail.
				MessageBox.Show("Der opstod en fejl: (214003): '" + excep.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// None of these setters validate; Number and Title are shown as given, and an unset value
		/// prints as an empty string.
		/// </summary>
		public int ShowType
		{
			set{ _ShowType = value; }
			get{ return _ShowType; }
		}
		public string Number
		{
			set{ _Number = value; }
			get{ return _Number; }
		}
		public string Title
		{
			set{ _Title = value; }
			get{ return _Title; }
		}
		public System.Drawing.Color BoxColor
		{
			set{ _BoxColor = value; }
			get{ return _BoxColor; }
		}
		public System.Drawing.Color LineColor
		{
			set{ _LineColor = value; }
			get{ return _LineColor; }
		}

		public System.Drawing.Color FontColor
		{
			set{ _FontColor = value; }
			get{ return _FontColor; }
		}

		/// <summary>
		/// Builds the five sections in print order: page header, group header, detail, group footer
		/// and page footer. Both page sections have zero height, so they print nothing. Sizes and
		/// positions are in inches; the 7.26-inch print width holds the 7.1875-inch subreport and
		/// lines. This method also wires ReportStart, DataInitialize and Detail.Format, so the
		/// handlers above run only after it has been called, which the constructor does.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSubIORStatHeader));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.ShapeHeaderBox = new DataDynamics.ActiveReports.Shape();
			this.LabelCaption = new DataDynamics.ActiveReports.Label();
			this.LabelNumber = new DataDynamics.ActiveReports.Label();
			this.LabelTitle = new DataDynamics.ActiveReports.Label();
			this.LabelItemNumber = new DataDynamics.ActiveReports.Label();
			this.LabelItemTitle = new DataDynamics.ActiveReports.Label();
			this.LabelItemPriceRent = new DataDynamics.ActiveReports.Label();
			this.LabelItemDaysPeriod = new DataDynamics.ActiveReports.Label();
			this.LabelItemAmountPeriod = new DataDynamics.ActiveReports.Label();
			this.LabelItemDays12Month = new DataDynamics.ActiveReports.Label();
			this.LabelItemAmount12Month = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.SubReportItemObjectRentLines = new DataDynamics.ActiveReports.SubReport();
			this.LabelItemAmountAllTime = new DataDynamics.ActiveReports.Label();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.LabelTotalAmountPeriod = new DataDynamics.ActiveReports.Label();
			this.LabelTotalAmount12Month = new DataDynamics.ActiveReports.Label();
			this.LabelTotalAmountAllTime = new DataDynamics.ActiveReports.Label();
			this.LabelTotalTitle = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.LabelCaption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemPriceRent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemDaysPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemAmountPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemDays12Month)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemAmount12Month)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemAmountAllTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmountPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmount12Month)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmountAllTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTotalTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.LabelItemNumber,
																						 this.LabelItemTitle,
																						 this.LabelItemPriceRent,
																						 this.LabelItemDaysPeriod,
																						 this.LabelItemAmountPeriod,
																						 this.LabelItemDays12Month,
																						 this.LabelItemAmount12Month,
																						 this.Line1,
																						 this.SubReportItemObjectRentLines,
																						 this.LabelItemAmountAllTime});
			this.Detail.Height = 0.8125F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.ShapeHeaderBox,
																							   this.LabelCaption,
																							   this.LabelNumber,
																							   this.LabelTitle});
			this.GroupHeader1.Height = 0.4375F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.Line2,
																								this.Label1,
																								this.LabelTotalAmountPeriod,
																								this.LabelTotalAmount12Month,
																								this.LabelTotalAmountAllTime,
																								this.LabelTotalTitle});
			this.GroupFooter1.Height = 0.4472222F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// ShapeHeaderBox
			// 
			this.ShapeHeaderBox.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.ShapeHeaderBox.Height = 0.3125F;
			this.ShapeHeaderBox.Left = 0.0625F;
			this.ShapeHeaderBox.Name = "ShapeHeaderBox";
			this.ShapeHeaderBox.RoundingRadius = 9.999999F;
			this.ShapeHeaderBox.Top = 0.0625F;
			this.ShapeHeaderBox.Width = 7.125F;
			// 
			// LabelCaption
			// 
			this.LabelCaption.Height = 0.2F;
			this.LabelCaption.HyperLink = null;
			this.LabelCaption.Left = 0.125F;
			this.LabelCaption.Name = "LabelCaption";
			this.LabelCaption.Style = "font-size: 9.75pt; font-weight: bold";
			this.LabelCaption.Text = "Udlejningsbutik:";
			this.LabelCaption.Top = 0.125F;
			this.LabelCaption.Width = 1.125F;
			// 
			// LabelNumber
			// 
			this.LabelNumber.Height = 0.2F;
			this.LabelNumber.HyperLink = null;
			this.LabelNumber.Left = 1.25F;
			this.LabelNumber.Name = "LabelNumber";
			this.LabelNumber.Style = "";
			this.LabelNumber.Text = "(number)";
			this.LabelNumber.Top = 0.125F;
			this.LabelNumber.Width = 1.0625F;
			// 
			// LabelTitle
			// 
			this.LabelTitle.Height = 0.2F;
			this.LabelTitle.HyperLink = null;
			this.LabelTitle.Left = 2.3125F;
			this.LabelTitle.Name = "LabelTitle";
			this.LabelTitle.Style = "";
			this.LabelTitle.Text = "(title)";
			this.LabelTitle.Top = 0.125F;
			this.LabelTitle.Width = 4.8125F;
			// 
			// LabelItemNumber
			// 
			this.LabelItemNumber.Height = 0.2F;
			this.LabelItemNumber.HyperLink = null;
			this.LabelItemNumber.Left = 0.0625F;
			this.LabelItemNumber.Name = "LabelItemNumber";
			this.LabelItemNumber.Style = "font-size: 8.25pt; font-weight: bold";
			this.LabelItemNumber.Text = "Varenr.";
			this.LabelItemNumber.Top = 0.0625F;
			this.LabelItemNumber.Width = 0.75F;
			// 
			// LabelItemTitle
			// 
			this.LabelItemTitle.Height = 0.2F;
			this.LabelItemTitle.HyperLink = null;
			this.LabelItemTitle.Left = 0.875F;
			this.LabelItemTitle.Name = "LabelItemTitle";
			this.LabelItemTitle.Style = "font-size: 8.25pt; font-weight: bold";
			this.LabelItemTitle.Text = "Varenavn";
			this.LabelItemTitle.Top = 0.0625F;
			this.LabelItemTitle.Width = 1.625F;
			// 
			// LabelItemPriceRent
			// 
			this.LabelItemPriceRent.Height = 0.2F;
			this.LabelItemPriceRent.HyperLink = null;
			this.LabelItemPriceRent.Left = 2.5625F;
			this.LabelItemPriceRent.Name = "LabelItemPriceRent";
			this.LabelItemPriceRent.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.LabelItemPriceRent.Text = "Lejepris";
			this.LabelItemPriceRent.Top = 0.0625F;
			this.LabelItemPriceRent.Width = 0.75F;
			// 
			// LabelItemDaysPeriod
			// 
			this.LabelItemDaysPeriod.Height = 0.2F;
			this.LabelItemDaysPeriod.HyperLink = null;
			this.LabelItemDaysPeriod.Left = 3.375F;
			this.LabelItemDaysPeriod.Name = "LabelItemDaysPeriod";
			this.LabelItemDaysPeriod.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.LabelItemDaysPeriod.Text = "Dage";
			this.LabelItemDaysPeriod.Top = 0.0625F;
			this.LabelItemDaysPeriod.Width = 0.4375F;
			// 
			// LabelItemAmountPeriod
			// 
			this.LabelItemAmountPeriod.Height = 0.2F;
			this.LabelItemAmountPeriod.HyperLink = null;
			this.LabelItemAmountPeriod.Left = 4F;
			this.LabelItemAmountPeriod.Name = "LabelItemAmountPeriod";
			this.LabelItemAmountPeriod.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.LabelItemAmountPeriod.Text = "Omsætning";
			this.LabelItemAmountPeriod.Top = 0.0625F;
			this.LabelItemAmountPeriod.Width = 0.75F;
			// 
			// LabelItemDays12Month
			// 
			this.LabelItemDays12Month.Height = 0.3125F;
			this.LabelItemDays12Month.HyperLink = null;
			this.LabelItemDays12Month.Left = 4.875F;
			this.LabelItemDays12Month.Name = "LabelItemDays12Month";
			this.LabelItemDays12Month.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.LabelItemDays12Month.Text = "Dage 12 mdr.";
			this.LabelItemDays12Month.Top = 0.0625F;
			this.LabelItemDays12Month.Width = 0.5F;
			// 
			// LabelItemAmount12Month
			// 
			this.LabelItemAmount12Month.Height = 0.3125F;
			this.LabelItemAmount12Month.HyperLink = null;
			this.LabelItemAmount12Month.Left = 5.5F;
			this.LabelItemAmount12Month.Name = "LabelItemAmount12Month";
			this.LabelItemAmount12Month.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.LabelItemAmount12Month.Text = "Omsætning 12 mdr.";
			this.LabelItemAmount12Month.Top = 0.0625F;
			this.LabelItemAmount12Month.Width = 0.75F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0.0625F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.375F;
			this.Line1.Width = 7.125F;
			this.Line1.X1 = 0.0625F;
			this.Line1.X2 = 7.1875F;
			this.Line1.Y1 = 0.375F;
			this.Line1.Y2 = 0.375F;
			// 
			// SubReportItemObjectRentLines
			// 
			this.SubReportItemObjectRentLines.CloseBorder = false;
			this.SubReportItemObjectRentLines.Height = 0.25F;
			this.SubReportItemObjectRentLines.Left = 0F;
			this.SubReportItemObjectRentLines.Name = "SubReportItemObjectRentLines";
			this.SubReportItemObjectRentLines.Report = null;
			this.SubReportItemObjectRentLines.Top = 0.4375F;
			this.SubReportItemObjectRentLines.Width = 7.1875F;
			// 
			// LabelItemAmountAllTime
			// 
			this.LabelItemAmountAllTime.Height = 0.3125F;
			this.LabelItemAmountAllTime.HyperLink = null;
			this.LabelItemAmountAllTime.Left = 6.4375F;
			this.LabelItemAmountAllTime.Name = "LabelItemAmountAllTime";
			this.LabelItemAmountAllTime.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.LabelItemAmountAllTime.Text = "Omsætning All-Time";
			this.LabelItemAmountAllTime.Top = 0.0625F;
			this.LabelItemAmountAllTime.Width = 0.75F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.0625F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.0625F;
			this.Line2.Width = 7.125F;
			this.Line2.X1 = 0.0625F;
			this.Line2.X2 = 7.1875F;
			this.Line2.Y1 = 0.0625F;
			this.Line2.Y2 = 0.0625F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.2F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 0.0625F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label1.Text = "Total for";
			this.Label1.Top = 0.125F;
			this.Label1.Width = 0.5F;
			// 
			// LabelTotalAmountPeriod
			// 
			this.LabelTotalAmountPeriod.Height = 0.2F;
			this.LabelTotalAmountPeriod.HyperLink = null;
			this.LabelTotalAmountPeriod.Left = 3.6875F;
			this.LabelTotalAmountPeriod.Name = "LabelTotalAmountPeriod";
			this.LabelTotalAmountPeriod.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
			this.LabelTotalAmountPeriod.Text = "(omsætning)";
			this.LabelTotalAmountPeriod.Top = 0.125F;
			this.LabelTotalAmountPeriod.Width = 1.0625F;
			// 
			// LabelTotalAmount12Month
			// 
			this.LabelTotalAmount12Month.Height = 0.2F;
			this.LabelTotalAmount12Month.HyperLink = null;
			this.LabelTotalAmount12Month.Left = 5.25F;
			this.LabelTotalAmount12Month.Name = "LabelTotalAmount12Month";
			this.LabelTotalAmount12Month.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
			this.LabelTotalAmount12Month.Text = "(omsætning)";
			this.LabelTotalAmount12Month.Top = 0.125F;
			this.LabelTotalAmount12Month.Width = 1F;
			// 
			// LabelTotalAmountAllTime
			// 
			this.LabelTotalAmountAllTime.Height = 0.2F;
			this.LabelTotalAmountAllTime.HyperLink = null;
			this.LabelTotalAmountAllTime.Left = 6.25F;
			this.LabelTotalAmountAllTime.Name = "LabelTotalAmountAllTime";
			this.LabelTotalAmountAllTime.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
			this.LabelTotalAmountAllTime.Text = "(omsætning)";
			this.LabelTotalAmountAllTime.Top = 0.125F;
			this.LabelTotalAmountAllTime.Width = 0.9375F;
			// 
			// LabelTotalTitle
			// 
			this.LabelTotalTitle.Height = 0.2F;
			this.LabelTotalTitle.HyperLink = null;
			this.LabelTotalTitle.Left = 0.875F;
			this.LabelTotalTitle.Name = "LabelTotalTitle";
			this.LabelTotalTitle.Style = "font-size: 8.25pt; font-weight: bold";
			this.LabelTotalTitle.Text = "(title)";
			this.LabelTotalTitle.Top = 0.125F;
			this.LabelTotalTitle.Width = 1.875F;
			// 
			// ReportSubIORStatHeader
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.26F;
			this.ReportStart += new System.EventHandler(this.ReportSubIORStatHeader_ReportStart);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.DataInitialize += new System.EventHandler(this.ReportSubIORStatHeader_DataInitialize);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weigh" +
																"t: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Hea" +
																"ding1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weig" +
																"ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "H" +
																"eading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weig" +
																"ht: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "H" +
																"eading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.LabelCaption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemPriceRent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemDaysPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemAmountPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemDays12Month)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemAmount12Month)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemAmountAllTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmountPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmount12Month)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmountAllTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTotalTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
