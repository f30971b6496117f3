/*
 * Builds a subreport that lists message cases, with one detail row per case showing its start
 * date, case, service type, item object and owner. When DataInitialize fires, BuildDataSet creates
 * a one-table DataSet, binds it to the report and maps each text box to a column by name.
 * FillDataSet then copies every element of myMessageCaseArray into that table as display strings.
 * myMessageCaseArray and FontColor must be set before the report runs, since they are read only in
 * that handler. Errors are shown in message boxes and not rethrown, so a failure leaves the report
 * partly filled or empty.
 */
namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ServiceNote
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;

    public class ReportSubServiceNote : DataDynamics.ActiveReports.ActiveReport
    {

        #region variables
        private Color _FontColor;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTableMessageCases;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;

        /// <summary>
        /// Source rows for FillDataSet, in print order. A null array makes FillDataSet fail before
        /// it adds any row, and the report prints no detail rows.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceNetHire.MessageCaseElement[] myMessageCaseArray;
        #endregion
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox TextBoxDate;
        private DataDynamics.ActiveReports.TextBox TextBoxServiceType;
        private DataDynamics.ActiveReports.TextBox TextBoxItemObject;
        private DataDynamics.ActiveReports.TextBox TextBoxMessageCase;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.TextBox TextBoxOwner;

        public ReportSubServiceNote()
        {
            InitializeComponent();
        }

        #region Event Handlers
                
		private void ReportSubServiceNote_ReportStart(object sender, System.EventArgs eArgs)
		{
            
		}


        /// <summary>
        /// The order matters: FillDataSet writes into the table that BuildDataSet creates. Each of
        /// the two has its own try/catch, so a BuildDataSet failure shows its message and
        /// FillDataSet still runs.
        /// </summary>
        private void ReportSubServiceNote_DataInitialize(object sender, System.EventArgs eArgs)
        {
            try
            {
                BuildDataSet();
                FillDataSet();
            }
            catch (System.Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (246002): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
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
                dataTableMessageCases = new System.Data.DataTable();
                dataColumn1 = new System.Data.DataColumn();
                dataColumn2 = new System.Data.DataColumn();
                dataColumn3 = new System.Data.DataColumn();
                dataColumn4 = new System.Data.DataColumn();
                dataColumn5 = new System.Data.DataColumn();

                dataSet1.Tables.Add(this.dataTableMessageCases);
                // The column positions set here are the indexes FillDataSet uses: 0 date, 1 case,
                // 2 service type, 3 item object, 4 owner. Changing this order means changing those
                // indexes too.
                this.dataTableMessageCases.Columns.AddRange(new System.Data.DataColumn[] {
																							this.dataColumn1,
																							this.dataColumn2,
																							this.dataColumn3,
																							this.dataColumn4,
																							this.dataColumn5});

                dataTableMessageCases.TableName = "TableMessageCases";

                dataColumn1.ColumnName = "ServiceDate";
                dataColumn2.ColumnName = "ServiceCase";
                dataColumn3.ColumnName = "ServiceType";
                dataColumn4.ColumnName = "ItemObject";
                dataColumn5.ColumnName = "Owner";


                // A DataSource must contain all the field names, as defined in 
                // the design pane, for the report to display.
                this.DataSource = dataSet1;
                // Must match TableName above. Each DataField below must match a column name
                // exactly, or that text box stays empty.
                this.DataMember = "TableMessageCases";

                this.TextBoxDate.DataField = "ServiceDate";
                this.TextBoxMessageCase.DataField = "ServiceCase";
                this.TextBoxServiceType.DataField = "ServiceType";
                this.TextBoxItemObject.DataField = "ItemObject";
                this.TextBoxOwner.DataField = "Owner";

                // Colours are copied from FontColor once, during DataInitialize. A later change to
                // FontColor is not applied.
                this.TextBoxDate.ForeColor = this.FontColor;
                this.TextBoxMessageCase.ForeColor = this.FontColor;
                this.TextBoxServiceType.ForeColor = this.FontColor;
                this.TextBoxItemObject.ForeColor = this.FontColor;
                this.TextBoxOwner.ForeColor = this.FontColor;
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
                for (int i = 0; i < myMessageCaseArray.Length; i++)
                {
                    System.Data.DataRow dataRow = dataTableMessageCases.NewRow();

                    QuaraZo.NetHirePro.WebReferenceNetHire.MessageCaseElement messageCaseElement = (QuaraZo.NetHirePro.WebReferenceNetHire.MessageCaseElement)myMessageCaseArray[i];
                    // TimeStampStarted is a Windows file time. FromFileTime gives local time, and
                    // ToShortDateString formats only the date part using the current thread
                    // culture.
                    dataRow[0] = System.DateTime.FromFileTime(messageCaseElement.TimeStampStarted).ToShortDateString();
                    // Joins number and title, so number 17 and title "Pump" give "17, Pump". A
                    // null title still gives "17, " because string concatenation treats null as
                    // empty.
                    dataRow[1] = messageCaseElement.Number + ", " + messageCaseElement.Title;
                    dataRow[2] = messageCaseElement.ServiceTypeTitle;
                    // Object number and title are joined the same way as the case.
                    dataRow[3] = messageCaseElement.ObjectNumber + ", " + messageCaseElement.ObjectTitle;
                    dataRow[4] = messageCaseElement.OwnerBusinessPartnerTitle;

                    dataTableMessageCases.Rows.Add(dataRow);
                }
                // Commits the added rows. If an element throws, this is skipped, but the rows
                // already added remain and are printed.
                dataTableMessageCases.AcceptChanges();
            }
            catch (System.Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (243004): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region properties
        /// <summary>
        /// Text colour used by BuildDataSet for all five detail text boxes.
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
        /// Lays out a detail band of five fixed-position text boxes (in inches) between a
        /// zero-height header and footer; the placeholder text is replaced by bound data. It
        /// finally attaches the ReportStart and DataInitialize handlers, and DataInitialize is what
        /// builds and fills the data.
        /// </summary>
        public void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSubServiceNote));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.TextBoxDate = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxServiceType = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxItemObject = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxMessageCase = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxOwner = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxServiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxItemObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxMessageCase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBoxDate,
            this.TextBoxServiceType,
            this.TextBoxItemObject,
            this.TextBoxMessageCase,
            this.TextBoxOwner});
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
            this.TextBoxDate.Width = 0.875F;
            // 
            // TextBoxServiceType
            // 
            this.TextBoxServiceType.Height = 0.2F;
            this.TextBoxServiceType.Left = 3F;
            this.TextBoxServiceType.Name = "TextBoxServiceType";
            this.TextBoxServiceType.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.TextBoxServiceType.Text = "(servicetype)";
            this.TextBoxServiceType.Top = 0.0625F;
            this.TextBoxServiceType.Width = 1.125F;
            // 
            // TextBoxItemObject
            // 
            this.TextBoxItemObject.Height = 0.2F;
            this.TextBoxItemObject.Left = 4.1875F;
            this.TextBoxItemObject.Name = "TextBoxItemObject";
            this.TextBoxItemObject.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.TextBoxItemObject.Text = "(vareobjekt)";
            this.TextBoxItemObject.Top = 0.0625F;
            this.TextBoxItemObject.Width = 1.625F;
            // 
            // TextBoxMessageCase
            // 
            this.TextBoxMessageCase.Height = 0.2F;
            this.TextBoxMessageCase.Left = 1.0625F;
            this.TextBoxMessageCase.Name = "TextBoxMessageCase";
            this.TextBoxMessageCase.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.TextBoxMessageCase.Text = "(servicesag)";
            this.TextBoxMessageCase.Top = 0.0625F;
            this.TextBoxMessageCase.Width = 1.875F;
            // 
            // TextBoxOwner
            // 
            this.TextBoxOwner.Height = 0.2F;
            this.TextBoxOwner.Left = 5.875F;
            this.TextBoxOwner.Name = "TextBoxOwner";
            this.TextBoxOwner.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.TextBoxOwner.Text = "(tilhørssted)";
            this.TextBoxOwner.Top = 0.0625F;
            this.TextBoxOwner.Width = 1.25F;
            // 
            // ReportSubServiceNote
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
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxItemObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxMessageCase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.ReportSubServiceNote_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportSubServiceNote_DataInitialize);
        }
        #endregion

    }
}
