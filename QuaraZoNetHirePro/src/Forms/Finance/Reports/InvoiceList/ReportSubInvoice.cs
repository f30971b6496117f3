/*
 * Builds an ActiveReports subreport that prints one detail line per invoice held in myInvoiceList.
 * When the report engine raises DataInitialize, BuildDataSet creates a seven-column table inside a
 * DataSet, binds it as the data source and ties each text box to a column by name. FillDataSet
 * then turns every list element into a row of display strings. Callers must fill myInvoiceList and
 * set FontColor before the report runs, because both are read only at that point.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Collections;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.InvoiceList {

	public class ReportSubInvoice : DataDynamics.ActiveReports.ActiveReport {

		#region Public vars...
		// ---------------------------------------
		// Property vars...
		// ---------------------------------------
		public ArrayList myInvoiceList = new ArrayList();
		#endregion Public vars...
		
		#region Private vars...
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable dataTableInvoices;
		private PageHeader PageHeader;
		private Detail Detail;
		private DataDynamics.ActiveReports.TextBox TextBoxDate;
		private DataDynamics.ActiveReports.TextBox TextBoxInvoiceNumber;
		private DataDynamics.ActiveReports.TextBox TextBoxOrderNumber;
		private DataDynamics.ActiveReports.TextBox TextBoxCustomerNumber;
		private DataDynamics.ActiveReports.TextBox TextBoxCustomerTitle;
		private DataDynamics.ActiveReports.TextBox TextBoxAmount;
		private DataDynamics.ActiveReports.TextBox TextBoxAmountWithTax;
		private PageFooter PageFooter;
		#endregion Private vars...
		#region Properties...
		public string CurrencyShortTitle { get; set; }

        /// <summary>
        /// BuildDataSet copies this to the seven bound text boxes. Changing it after DataInitialize
        /// does not recolour them for that run.
        /// </summary>
        public Color FontColor { get; set; }
		#endregion Properties...
		#region Constructors...

		public ReportSubInvoice() {
			InitializeComponent();
		}
		#endregion Constructors...


		private void ReportSubInvoice_ReportStart(object sender, EventArgs eArgs) {

		}
		/// <summary>
		/// BuildDataSet must run first, because FillDataSet writes into the table it creates. Each
		/// method catches its own errors, so a failure in the first is shown and the second still
		/// runs.
		/// </summary>
		private void ReportSubInvoice_DataInitialize(object sender, EventArgs eArgs) {

			try {
				BuildDataSet();
				FillDataSet();
			}
			catch (Exception exc) {
				MessageBox.Show("Der opstod en fejl: (221001): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		private void BuildDataSet() {

			try {
				this.dataTableInvoices = new System.Data.DataTable() {TableName = "TableInvoices"};

				// These columns have no DataType, so they hold strings. This order fixes the
				// indexes 0 to 6 used by FillDataSet.
				this.dataTableInvoices.Columns.AddRange(new System.Data.DataColumn[] {
                                                                                      new System.Data.DataColumn() {ColumnName = "Date"}, 
                                                                                      new System.Data.DataColumn() {ColumnName = "InvoiceNumber"}, 
                                                                                      new System.Data.DataColumn() {ColumnName = "OrderNumber"},
																					  new System.Data.DataColumn() {ColumnName = "CustomerNumber"},
																					  new System.Data.DataColumn() {ColumnName = "CustomerTitle"},
																					  new System.Data.DataColumn() {ColumnName = "Amount"},
                                                                                      new System.Data.DataColumn() {ColumnName = "AmountWithTax"}
                                                                                     });

                // The table is created first and added here. DataMember below must match its
                // TableName.
                this.dataSet1 = new System.Data.DataSet() {DataSetName = "NewDataSet", Locale = new System.Globalization.CultureInfo("da-DK")}; 
                this.dataSet1.Tables.Add(this.dataTableInvoices);


				this.DataSource = this.dataSet1;
				this.DataMember = "TableInvoices";

				this.TextBoxDate.DataField = "Date";
				this.TextBoxInvoiceNumber.DataField = "InvoiceNumber";
				this.TextBoxOrderNumber.DataField = "OrderNumber";
				this.TextBoxCustomerNumber.DataField = "CustomerNumber";
				this.TextBoxCustomerTitle.DataField = "CustomerTitle";
				this.TextBoxAmount.DataField = "Amount";
				this.TextBoxAmountWithTax.DataField = "AmountWithTax";

				// Set style attributes of the fields included in report...
				this.TextBoxDate.ForeColor = this.FontColor;
				this.TextBoxInvoiceNumber.ForeColor = this.FontColor;
				this.TextBoxOrderNumber.ForeColor = this.FontColor;
				this.TextBoxCustomerNumber.ForeColor = this.FontColor;
				this.TextBoxCustomerTitle.ForeColor = this.FontColor;
				this.TextBoxAmount.ForeColor = this.FontColor;
				this.TextBoxAmountWithTax.ForeColor = this.FontColor;
			}
			catch (Exception exc) {
				MessageBox.Show("Der opstod en fejl: (221003): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		private void FillDataSet() {

			try {
				// ---------------------------------------
				// Build array...
				// ---------------------------------------
				for (int myCounter = 0; myCounter < this.myInvoiceList.Count; myCounter++) {
					// Each list item must be a WebReferenceNetHire.InvoiceElement. Any other type
					// makes this cast throw: the catch then shows one error box, and rows already
					// added stay in the table.
					WebReferenceNetHire.InvoiceElement myInvoice = (WebReferenceNetHire.InvoiceElement)this.myInvoiceList[myCounter];

					DataRow dataRow = this.dataTableInvoices.NewRow();
					// Date is read as a Windows file time and converted to local time. Only the
					// date part is shown, in the current culture's short format.
					dataRow[0] = System.DateTime.FromFileTime(myInvoice.Date).ToShortDateString();
					dataRow[1] = myInvoice.Number;
					dataRow[2] = myInvoice.OriginalOrderNumber;
					dataRow[3] = myInvoice.CustomerNumber;
					dataRow[4] = myInvoice.CustomerTitle;
					// This uses banker's rounding to two places; "N" then adds group separators
					// for the current culture, not the DataSet's da-DK locale. For example,
					// 1234.565 becomes 1234.56 and prints as 1,234.56 under en-US.
					dataRow[5] = Decimal.Round(myInvoice.TotalAmount, 2).ToString("N");
					dataRow[6] = Decimal.Round(myInvoice.TotalAmountTax, 2).ToString("N");

					this.dataTableInvoices.Rows.Add(dataRow);
				}

				// Marks every added row Unchanged. This is reached only if no element failed in
				// the loop.
				this.dataTableInvoices.AcceptChanges();
			}
			catch (Exception exc) {
				MessageBox.Show("Der opstod en fejl: (221004): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		




		#region ActiveReport Designer generated code






		/// <summary>
		/// The constructor runs this once. It sets positions in inches and gives the header and
		/// footer zero height, so only detail lines print. The event handlers are attached last.
		/// </summary>
		public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSubInvoice));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.TextBoxDate = new DataDynamics.ActiveReports.TextBox();
			this.TextBoxInvoiceNumber = new DataDynamics.ActiveReports.TextBox();
			this.TextBoxOrderNumber = new DataDynamics.ActiveReports.TextBox();
			this.TextBoxCustomerNumber = new DataDynamics.ActiveReports.TextBox();
			this.TextBoxCustomerTitle = new DataDynamics.ActiveReports.TextBox();
			this.TextBoxAmount = new DataDynamics.ActiveReports.TextBox();
			this.TextBoxAmountWithTax = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxInvoiceNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxOrderNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxCustomerNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxCustomerTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxAmountWithTax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.TextBoxDate,
																						  this.TextBoxInvoiceNumber,
																						  this.TextBoxOrderNumber,
																						  this.TextBoxCustomerNumber,
																						  this.TextBoxCustomerTitle,
																						  this.TextBoxAmount,
																						  this.TextBoxAmountWithTax});
			this.Detail.Height = 0.3020833F;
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
			// TextBoxDate
			// 
			this.TextBoxDate.Height = 0.2F;
			this.TextBoxDate.Left = 0.0625F;
			this.TextBoxDate.Name = "TextBoxDate";
			this.TextBoxDate.Style = "font-family: Courier New; font-size: 9pt";
			this.TextBoxDate.Text = "(date)";
			this.TextBoxDate.Top = 0F;
			this.TextBoxDate.Width = 0.8125F;
			// 
			// TextBoxInvoiceNumber
			// 
			this.TextBoxInvoiceNumber.Height = 0.2F;
			this.TextBoxInvoiceNumber.Left = 0.9375F;
			this.TextBoxInvoiceNumber.Name = "TextBoxInvoiceNumber";
			this.TextBoxInvoiceNumber.Style = "font-family: Courier New; font-size: 9pt";
			this.TextBoxInvoiceNumber.Text = "(invoicenumber)";
			this.TextBoxInvoiceNumber.Top = 0F;
			this.TextBoxInvoiceNumber.Width = 0.875F;
			// 
			// TextBoxOrderNumber
			// 
			this.TextBoxOrderNumber.Height = 0.2F;
			this.TextBoxOrderNumber.Left = 1.8125F;
			this.TextBoxOrderNumber.Name = "TextBoxOrderNumber";
			this.TextBoxOrderNumber.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
			this.TextBoxOrderNumber.Text = "(ordernumber)";
			this.TextBoxOrderNumber.Top = 0F;
			this.TextBoxOrderNumber.Width = 0.8125F;
			// 
			// TextBoxCustomerNumber
			// 
			this.TextBoxCustomerNumber.Height = 0.2F;
			this.TextBoxCustomerNumber.Left = 2.8125F;
			this.TextBoxCustomerNumber.Name = "TextBoxCustomerNumber";
			this.TextBoxCustomerNumber.Style = "font-family: Times New Roman; font-size: 9pt";
			this.TextBoxCustomerNumber.Text = "(customernumber)";
			this.TextBoxCustomerNumber.Top = 0F;
			this.TextBoxCustomerNumber.Width = 0.8125F;
			// 
			// TextBoxCustomerTitle
			// 
			this.TextBoxCustomerTitle.Height = 0.2F;
			this.TextBoxCustomerTitle.Left = 3.625F;
			this.TextBoxCustomerTitle.Name = "TextBoxCustomerTitle";
			this.TextBoxCustomerTitle.Style = "font-family: Times New Roman; font-size: 9pt; text-align: left";
			this.TextBoxCustomerTitle.Text = "(customertitle)";
			this.TextBoxCustomerTitle.Top = 0F;
			this.TextBoxCustomerTitle.Width = 1.625F;
			// 
			// TextBoxAmount
			// 
			this.TextBoxAmount.Height = 0.2F;
			this.TextBoxAmount.Left = 5.1875F;
			this.TextBoxAmount.Name = "TextBoxAmount";
			this.TextBoxAmount.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
			this.TextBoxAmount.Text = "(amount)";
			this.TextBoxAmount.Top = 0F;
			this.TextBoxAmount.Width = 0.9375F;
			// 
			// TextBoxAmountWithTax
			// 
			this.TextBoxAmountWithTax.Height = 0.2F;
			this.TextBoxAmountWithTax.Left = 6.125F;
			this.TextBoxAmountWithTax.Name = "TextBoxAmountWithTax";
			this.TextBoxAmountWithTax.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
			this.TextBoxAmountWithTax.Text = "(AmountWithTax)";
			this.TextBoxAmountWithTax.Top = 0F;
			this.TextBoxAmountWithTax.Width = 0.9375F;
			// 
			// ReportSubInvoice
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
			((System.ComponentModel.ISupportInitialize)(this.TextBoxDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxInvoiceNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxOrderNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxCustomerNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxCustomerTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxAmountWithTax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

			this.ReportStart += new System.EventHandler(this.ReportSubInvoice_ReportStart);
			this.DataInitialize += new System.EventHandler(this.ReportSubInvoice_DataInitialize);

		}
		#endregion ActiveReport Designer generated code
	}
}
