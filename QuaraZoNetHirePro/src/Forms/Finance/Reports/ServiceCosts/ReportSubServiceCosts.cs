/*
 * Builds a subreport that lists service cost postings, with one detail row per posting showing its
 * date, case, service type, supplier and amount. When the report raises DataInitialize,
 * BuildDataSet creates a one-table DataSet, binds it as the report's data source and maps each
 * text box to a column. FillDataSet then turns every element of myServiceStatPostingStructs into a
 * row of display strings. Callers must set myServiceStatPostingStructs and FontColor before the
 * report runs, because both are read only inside that handler. Errors are shown in a message box
 * and not rethrown, so a failed step leaves the report with fewer rows or none.
 */
namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ServiceCosts
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;

    public class ReportSubServiceCosts : DataDynamics.ActiveReports.ActiveReport
    {

        #region variables
        private Color _FontColor;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTableServiceStat;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;

        /// <summary>
        /// Input for FillDataSet. Each element must be a ServiceStatPostingStruct, or the cast
        /// throws and the fill stops at that element. A null array makes FillDataSet fail before it
        /// adds any row.
        /// </summary>
        public object[] myServiceStatPostingStructs;
        #endregion
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox TextBoxDate;
        private DataDynamics.ActiveReports.TextBox TextBoxServiceType;
        private DataDynamics.ActiveReports.TextBox TextBoxServiceSupplier;
        private DataDynamics.ActiveReports.TextBox TextBoxMessageCase;
        private DataDynamics.ActiveReports.TextBox TextBoxAmount;
        private DataDynamics.ActiveReports.PageFooter PageFooter;

        public ReportSubServiceCosts()
        {
            InitializeComponent();
        }

        #region Event Handlers
                
		private void ReportSubServiceCosts_ReportStart(object sender, System.EventArgs eArgs)
		{
            
		}

        /// <summary>
        /// BuildDataSet must run first, because FillDataSet writes into the table it creates. Both
        /// methods catch their own exceptions, so this outer catch sees only errors that escape
        /// them, and FillDataSet still runs after BuildDataSet has failed.
        /// </summary>
        private void ReportSubServiceCosts_DataInitialize(object sender, System.EventArgs eArgs)
        {
            try
            {
                BuildDataSet();
                FillDataSet();
            }
            catch (System.Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (243002): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        #endregion


        #region functions
        private void BuildDataSet()
        {
            try
            {
                dataSet1 = new System.Data.DataSet();
                dataSet1.DataSetName = "NewDataSet";
                dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
                dataTableServiceStat = new System.Data.DataTable();
                dataColumn1 = new System.Data.DataColumn();
                dataColumn2 = new System.Data.DataColumn();
                dataColumn3 = new System.Data.DataColumn();
                dataColumn4 = new System.Data.DataColumn();
                dataColumn5 = new System.Data.DataColumn();

                dataSet1.Tables.Add(this.dataTableServiceStat);
                // This array order sets the column indexes that FillDataSet writes to by number: 0
                // date, 1 case, 2 type, 3 supplier, 4 cost. Reordering it without changing
                // FillDataSet puts values into the wrong fields.
                this.dataTableServiceStat.Columns.AddRange(new System.Data.DataColumn[] {
																							this.dataColumn1,
																							this.dataColumn2,
																							this.dataColumn3,
																							this.dataColumn4,
																							this.dataColumn5});

                dataTableServiceStat.TableName = "TableServiceStat";

                dataColumn1.ColumnName = "ServiceDate";
                dataColumn2.ColumnName = "ServiceCase";
                dataColumn3.ColumnName = "ServiceType";
                dataColumn4.ColumnName = "ServiceSupplier";
                dataColumn5.ColumnName = "ServiceCost";


                // A DataSource must contain all the field names, as defined in 
                // the design pane, for the report to display.
                this.DataSource = dataSet1;
                // DataMember must equal the TableName set above, and each DataField below must
                // equal a column name, or that text box gets no value.
                this.DataMember = "TableServiceStat";

                this.TextBoxDate.DataField = "ServiceDate";
                this.TextBoxMessageCase.DataField = "ServiceCase";
                this.TextBoxServiceType.DataField = "ServiceType";
                this.TextBoxServiceSupplier.DataField = "ServiceSupplier";
                this.TextBoxAmount.DataField = "ServiceCost";

                // FontColor is read only here, so setting it after DataInitialize does not change
                // these text boxes.
                this.TextBoxDate.ForeColor = this.FontColor;
                this.TextBoxMessageCase.ForeColor = this.FontColor;
                this.TextBoxServiceType.ForeColor = this.FontColor;
                this.TextBoxServiceSupplier.ForeColor = this.FontColor;
                this.TextBoxAmount.ForeColor = this.FontColor;

            }
            catch (System.Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (243003): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }

        }

        private void FillDataSet()
        {
            try
            {
                for (int i = 0; i < myServiceStatPostingStructs.Length; i++)
                {
                    System.Data.DataRow dataRow = dataTableServiceStat.NewRow();

					QuaraZo.NetHirePro.WebReferenceItem.ServiceStatPostingStruct serviceStatPostingStruct = (QuaraZo.NetHirePro.WebReferenceItem.ServiceStatPostingStruct) myServiceStatPostingStructs[i];
                    // FromFileTime converts a Windows file time (100-nanosecond ticks since 1601
                    // UTC) to local time. ToShortDateString then formats it with the current
                    // thread culture, not with the DataSet locale.
                    dataRow[0] = System.DateTime.FromFileTime(serviceStatPostingStruct.Date).ToShortDateString();
                    // Joins number and title, so number 17 and title "Pump" give "17, Pump".
                    dataRow[1] = serviceStatPostingStruct.MessageCaseNumber + ", " + serviceStatPostingStruct.MessageCaseTitle;
                    dataRow[2] = serviceStatPostingStruct.ServiceTypeTitle;
					
					// Internal postings show the fixed text "Intern" in the supplier column
					// instead of a supplier title.
					if (serviceStatPostingStruct.InternalFlag)
					{
						dataRow[3] = "Intern";
					}
					else
					{
						dataRow[3] = serviceStatPostingStruct.ServiceSupplierTitle;
					}
					// decimal.Round uses banker's rounding by default, so 12.345 becomes 12.34 and
					// 12.355 becomes 12.36. ToString then formats the result with the current
					// culture.
					dataRow[4] = decimal.Round(serviceStatPostingStruct.Amount,2).ToString();

                    dataTableServiceStat.Rows.Add(dataRow);
                }
                // Marks the added rows as unchanged. If an element throws, this call is skipped,
                // but the rows added before the error stay in the table and are printed.
                dataTableServiceStat.AcceptChanges();
            }
            catch (System.Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (243004): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region properties
        /// <summary>
        /// Text colour copied onto every detail text box in BuildDataSet.
        /// </summary>
        public System.Drawing.Color FontColor
        {
            get
            {
                return this._FontColor;
            }
            set
            {
                this._FontColor = value;
            }
        }
        #endregion

        #region ActiveReport Designer generated code
        /// <summary>
        /// Lays out a zero-height page header and footer around one detail band of five text boxes
        /// placed in inches; their placeholder text is replaced by the bound values. It ends by
        /// wiring ReportStart and DataInitialize, and that wiring is what makes the data build run.
        /// </summary>
        public void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSubServiceCosts));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.TextBoxDate = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxServiceType = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxServiceSupplier = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxMessageCase = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxAmount = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxServiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxServiceSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxMessageCase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBoxDate,
            this.TextBoxServiceType,
            this.TextBoxServiceSupplier,
            this.TextBoxMessageCase,
            this.TextBoxAmount});
            this.Detail.Height = 0.3125F;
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
            this.TextBoxDate.Left = 0.125F;
            this.TextBoxDate.Name = "TextBoxDate";
            this.TextBoxDate.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxDate.Text = "(dato)";
            this.TextBoxDate.Top = 0.0625F;
            this.TextBoxDate.Width = 0.9375F;
            // 
            // TextBoxServiceType
            // 
            this.TextBoxServiceType.Height = 0.2F;
            this.TextBoxServiceType.Left = 3.0625F;
            this.TextBoxServiceType.Name = "TextBoxServiceType";
            this.TextBoxServiceType.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.TextBoxServiceType.Text = "(servicetype)";
            this.TextBoxServiceType.Top = 0.0625F;
            this.TextBoxServiceType.Width = 1.4375F;
            // 
            // TextBoxServiceSupplier
            // 
            this.TextBoxServiceSupplier.Height = 0.2F;
            this.TextBoxServiceSupplier.Left = 4.5625F;
            this.TextBoxServiceSupplier.Name = "TextBoxServiceSupplier";
            this.TextBoxServiceSupplier.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.TextBoxServiceSupplier.Text = "(serviceleverandør)";
            this.TextBoxServiceSupplier.Top = 0.0625F;
            this.TextBoxServiceSupplier.Width = 1.5F;
            // 
            // TextBoxMessageCase
            // 
            this.TextBoxMessageCase.Height = 0.2F;
            this.TextBoxMessageCase.Left = 1.125F;
            this.TextBoxMessageCase.Name = "TextBoxMessageCase";
            this.TextBoxMessageCase.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.TextBoxMessageCase.Text = "(servicesag)";
            this.TextBoxMessageCase.Top = 0.0625F;
            this.TextBoxMessageCase.Width = 1.875F;
            // 
            // TextBoxAmount
            // 
            this.TextBoxAmount.Height = 0.2F;
            this.TextBoxAmount.Left = 6.125F;
            this.TextBoxAmount.Name = "TextBoxAmount";
            this.TextBoxAmount.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxAmount.Text = "(beløb)";
            this.TextBoxAmount.Top = 0.0625F;
            this.TextBoxAmount.Width = 1F;
            // 
            // ReportSubServiceCosts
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-wei" +
                        "ght: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxServiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxServiceSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxMessageCase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.ReportSubServiceCosts_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportSubServiceCosts_DataInitialize);
        }
        #endregion

    }

}
