/*
 * Builds an ActiveReports subreport with no header or footer that prints one detail line per
 * element of myStatisticsGeneralRent: number, title, order number, quantity, price, period and
 * total. When the report engine raises DataInitialize, BuildDataSet creates a one-table DataSet,
 * binds it as the report's data source and ties each text box to a column by name. FillDataSet
 * then turns every array element into a row of preformatted strings. The caller must assign
 * myStatisticsGeneralRent and FontColor before the report runs, because both are read only during
 * DataInitialize.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Globalization;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.GeneralItemObjectRentStat {
	public class ReportSubGeneralIORStat : DataDynamics.ActiveReports.ActiveReport {
	
		#region Private vars...
		#region GUI-component vars...
		private Color _FontColor;
		#endregion GUI-component vars...	
		#region Property vars...
		/// <summary>
		/// Input rows, printed in array order. If this is null when DataInitialize fires, reading
		/// Length in FillDataSet throws, and its catch shows an error box instead of rows.
		/// </summary>
		public QuaraZo.NetHirePro.WebReferenceNetHire.RenterStatisticsGeneralRentStruct[] myStatisticsGeneralRent;
		#endregion Property vars...
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable dataTableStatisticsGeneralRent;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private PageHeader PageHeader;
		private Detail Detail;
		private DataDynamics.ActiveReports.TextBox TextBoxNumber;
		private DataDynamics.ActiveReports.TextBox TextBoxTitle;
		private DataDynamics.ActiveReports.TextBox TextBoxPriceRent;
		private DataDynamics.ActiveReports.TextBox TextBoxDays;
		private DataDynamics.ActiveReports.TextBox TextBoxAmount;
		private DataDynamics.ActiveReports.TextBox TextBoxOrderNumber;
		private DataDynamics.ActiveReports.TextBox TextBoxNumberOf;
		/// <summary>
		/// This box is not bound to a column: it prints its fixed designer text on every detail
		/// line and is not recoloured from FontColor.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox TextBoxUnit;
		private PageFooter PageFooter;


		#endregion Private vars...
		#region Constructors...

		public ReportSubGeneralIORStat() {
			InitializeComponent();
		}
		#endregion Constructors...


		private void ReportSubGeneralIORStat_ReportStart(object sender, EventArgs eArgs) {

		}
		/// <summary>
		/// The order matters: the table and its columns must exist before FillDataSet writes to
		/// them by index. Each method catches its own errors, so a failure in BuildDataSet is shown
		/// and FillDataSet still runs.
		/// </summary>
		private void ReportSubGeneralIORStat_DataInitialize(object sender, EventArgs eArgs) {

			try {
				BuildDataSet();
				FillDataSet();
			}
			catch (Exception exc) {
				MessageBox.Show("Der opstod en fejl: (251002): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		private void BuildDataSet() {

			try {
				this.dataSet1 = new System.Data.DataSet();
				this.dataSet1.DataSetName = "NewDataSet";
				this.dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
				this.dataTableStatisticsGeneralRent = new System.Data.DataTable();
				this.dataColumn1 = new System.Data.DataColumn();
				this.dataColumn2 = new System.Data.DataColumn();
				this.dataColumn3 = new System.Data.DataColumn();
				this.dataColumn4 = new System.Data.DataColumn();
				this.dataColumn5 = new System.Data.DataColumn();
				this.dataColumn6 = new System.Data.DataColumn();
				this.dataColumn7 = new System.Data.DataColumn();
				this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																			  this.dataTableStatisticsGeneralRent});
				// These columns get no DataType, so they hold strings. Their order here fixes the
				// indexes 0 to 6 that FillDataSet writes to.
				this.dataTableStatisticsGeneralRent.Columns.AddRange(new System.Data.DataColumn[] {
																									   this.dataColumn1,
																									   this.dataColumn2,
																									   this.dataColumn3,
																									   this.dataColumn4,
																									   this.dataColumn5,
																									   this.dataColumn6,
																									   this.dataColumn7});
				this.dataTableStatisticsGeneralRent.TableName = "TableStatisticsGeneralRent";
				this.dataColumn1.ColumnName = "Number";
				this.dataColumn2.ColumnName = "Title";
				this.dataColumn3.ColumnName = "OrderNumber";
				this.dataColumn4.ColumnName = "NumberOf";
				this.dataColumn5.ColumnName = "PriceRent";
				this.dataColumn6.ColumnName = "Days";
				this.dataColumn7.ColumnName = "Amount";

				// DataMember must equal the TableName set above, and each DataField below must
				// equal a ColumnName, or the binding finds no data.
				this.DataSource = this.dataSet1;
				this.DataMember = "TableStatisticsGeneralRent";

				this.TextBoxNumber.DataField = "Number";
				this.TextBoxTitle.DataField = "Title";
				this.TextBoxOrderNumber.DataField = "OrderNumber";
				this.TextBoxNumberOf.DataField = "NumberOf";
				this.TextBoxPriceRent.DataField = "PriceRent";
				this.TextBoxDays.DataField = "Days";
				this.TextBoxAmount.DataField = "Amount";

				// Set style attributes of the fields included in report...
				this.TextBoxNumber.ForeColor = this.FontColor;
				this.TextBoxTitle.ForeColor = this.FontColor;
				this.TextBoxOrderNumber.ForeColor = this.FontColor;
				this.TextBoxNumberOf.ForeColor = this.FontColor;
				this.TextBoxPriceRent.ForeColor = this.FontColor;
				this.TextBoxDays.ForeColor = this.FontColor;
				this.TextBoxAmount.ForeColor = this.FontColor;
			}
			catch (Exception exc) {
				MessageBox.Show("Der opstod en fejl: (213003): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		private void FillDataSet() {

			try {
				// ---------------------------------------
				// Build array...
				// ---------------------------------------
				for (int myCounter = 0; myCounter < this.myStatisticsGeneralRent.Length; myCounter++) {

					WebReferenceNetHire.RenterStatisticsGeneralRentStruct myStat = (WebReferenceNetHire.RenterStatisticsGeneralRentStruct)this.myStatisticsGeneralRent[myCounter];

					DataRow dataRow = this.dataTableStatisticsGeneralRent.NewRow();
					dataRow[0] = myStat.ItemObjectNumber;
					dataRow[1] = myStat.Title;
					dataRow[2] = myStat.OriginalOrderNumber;
					// Decimal.Round uses banker's rounding. "N" then adds group separators and the
					// current culture's default number of decimals, not the da-DK locale of the
					// DataSet. For example, 3.25 rounds to 3.2 and prints as 3.20 in a culture
					// with two decimals.
					dataRow[3] = Decimal.Round(myStat.NumberOfItems, 1).ToString("N");
					dataRow[4] = Decimal.Round(myStat.PriceActual, 2).ToString("N");
					// Days uses plain ToString, so unlike the other numeric columns it gets no
					// thousands separator.
					dataRow[5] = Decimal.Round(myStat.PeriodQuantity, 1).ToString();
					dataRow[6] = Decimal.Round(myStat.PriceTotal, 2).ToString("N");

					this.dataTableStatisticsGeneralRent.Rows.Add(dataRow);
				}

				this.dataTableStatisticsGeneralRent.AcceptChanges();
			}
			catch (Exception exc) {
				MessageBox.Show("Der opstod en fejl: (213004): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}


		#region Property Metods...
		public Color FontColor {
			get {return this._FontColor;}
			set {this._FontColor = value;}
		}
		#endregion Property Metods...


		#region ActiveReport Designer generated code






		/// <summary>
		/// The constructor runs this once. It sets sizes in inches and gives the page header and
		/// footer zero height, so only detail lines print. The ReportStart and DataInitialize
		/// handlers are attached last.
		/// </summary>
		public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSubGeneralIORStat));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.TextBoxNumber = new DataDynamics.ActiveReports.TextBox();
			this.TextBoxTitle = new DataDynamics.ActiveReports.TextBox();
			this.TextBoxPriceRent = new DataDynamics.ActiveReports.TextBox();
			this.TextBoxDays = new DataDynamics.ActiveReports.TextBox();
			this.TextBoxAmount = new DataDynamics.ActiveReports.TextBox();
			this.TextBoxOrderNumber = new DataDynamics.ActiveReports.TextBox();
			this.TextBoxNumberOf = new DataDynamics.ActiveReports.TextBox();
			this.TextBoxUnit = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxPriceRent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxOrderNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxNumberOf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.TextBoxNumber,
																						  this.TextBoxTitle,
																						  this.TextBoxPriceRent,
																						  this.TextBoxDays,
																						  this.TextBoxAmount,
																						  this.TextBoxOrderNumber,
																						  this.TextBoxNumberOf,
																						  this.TextBoxUnit});
			this.Detail.Height = 0.2909722F;
			this.Detail.Name = "Detail";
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
			// TextBoxNumber
			// 
			this.TextBoxNumber.Height = 0.2F;
			this.TextBoxNumber.Left = 0.125F;
			this.TextBoxNumber.Name = "TextBoxNumber";
			this.TextBoxNumber.Style = "font-family: Courier New; font-size: 9pt";
			this.TextBoxNumber.Text = "(number)";
			this.TextBoxNumber.Top = 0F;
			this.TextBoxNumber.Width = 0.8125F;
			// 
			// TextBoxTitle
			// 
			this.TextBoxTitle.Height = 0.2F;
			this.TextBoxTitle.Left = 1F;
			this.TextBoxTitle.Name = "TextBoxTitle";
			this.TextBoxTitle.Style = "font-family: Times New Roman; font-size: 9.75pt";
			this.TextBoxTitle.Text = "(title)";
			this.TextBoxTitle.Top = 0F;
			this.TextBoxTitle.Width = 1.8125F;
			// 
			// TextBoxPriceRent
			// 
			this.TextBoxPriceRent.Height = 0.2F;
			this.TextBoxPriceRent.Left = 4.5625F;
			this.TextBoxPriceRent.Name = "TextBoxPriceRent";
			this.TextBoxPriceRent.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
			this.TextBoxPriceRent.Text = "(pricerent)";
			this.TextBoxPriceRent.Top = 0F;
			this.TextBoxPriceRent.Width = 0.875F;
			// 
			// TextBoxDays
			// 
			this.TextBoxDays.Height = 0.2F;
			this.TextBoxDays.Left = 5.4375F;
			this.TextBoxDays.Name = "TextBoxDays";
			this.TextBoxDays.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
			this.TextBoxDays.Text = "(days)";
			this.TextBoxDays.Top = 0F;
			this.TextBoxDays.Width = 0.614583F;
			// 
			// TextBoxAmount
			// 
			this.TextBoxAmount.Height = 0.2F;
			this.TextBoxAmount.Left = 6F;
			this.TextBoxAmount.Name = "TextBoxAmount";
			this.TextBoxAmount.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
			this.TextBoxAmount.Text = "(totalamount)";
			this.TextBoxAmount.Top = 0F;
			this.TextBoxAmount.Width = 1.177083F;
			// 
			// TextBoxOrderNumber
			// 
			this.TextBoxOrderNumber.Height = 0.2F;
			this.TextBoxOrderNumber.Left = 2.875F;
			this.TextBoxOrderNumber.Name = "TextBoxOrderNumber";
			this.TextBoxOrderNumber.Style = "font-family: Times New Roman; font-size: 9.75pt";
			this.TextBoxOrderNumber.Text = "(orderno)";
			this.TextBoxOrderNumber.Top = 0F;
			this.TextBoxOrderNumber.Width = 0.9375F;
			// 
			// TextBoxNumberOf
			// 
			this.TextBoxNumberOf.Height = 0.2F;
			this.TextBoxNumberOf.Left = 3.75F;
			this.TextBoxNumberOf.Name = "TextBoxNumberOf";
			this.TextBoxNumberOf.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
			this.TextBoxNumberOf.Text = "(antal)";
			this.TextBoxNumberOf.Top = 0F;
			this.TextBoxNumberOf.Width = 0.5F;
			// 
			// TextBoxUnit
			// 
			this.TextBoxUnit.Height = 0.2F;
			this.TextBoxUnit.Left = 4.3125F;
			this.TextBoxUnit.Name = "TextBoxUnit";
			this.TextBoxUnit.Style = "font-family: Courier New; font-size: 9pt";
			this.TextBoxUnit.Text = "stk.";
			this.TextBoxUnit.Top = 0F;
			this.TextBoxUnit.Width = 0.375F;
			// 
			// ReportSubGeneralIORStat
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.26F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
				"; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weig" +
				"ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
				"; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.TextBoxNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxPriceRent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxOrderNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxNumberOf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

			this.ReportStart += new System.EventHandler(this.ReportSubGeneralIORStat_ReportStart);
			this.DataInitialize += new System.EventHandler(this.ReportSubGeneralIORStat_DataInitialize);

		}
		#endregion ActiveReport Designer generated code
	}
}
