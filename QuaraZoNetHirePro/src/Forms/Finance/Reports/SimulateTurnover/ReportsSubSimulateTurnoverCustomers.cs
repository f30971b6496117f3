/*
 * Turns the mySimulateTurnoverCustomers array into a one-table DataSet and binds the report to it,
 * one detail row per customer. All the work happens in the DataInitialize handler, which is hooked
 * at the end of InitializeComponent. The handler builds the table, binds the three text boxes to
 * its columns by name, colours them with FontColor and adds the rows. The caller therefore sets
 * the array and FontColor before the report runs. The page header and footer have zero height, so
 * only detail rows print.
 */
namespace QuaraZo.NetHirePro.Forms.Finance.Reports.SimulateTurnover
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DataDynamics.ActiveReports;

    /// <summary>
    /// Sub-report of ReportSimulateTurnover: one row per customer with customer number, name and
    /// simulated turnover. Its columns line up under the parent's customer captions.
    /// </summary>
    public class ReportsSubSimulateTurnoverCustomers : DataDynamics.ActiveReports.ActiveReport
    {
        #region variables
        /// <summary>
        /// Backing field of FontColor; if it is never set it stays default(Color), which is
        /// Color.Empty.
        /// </summary>
        private Color _FontColor;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTableCustomers;

        /// <summary>
        /// Read only when the report runs; null leaves the table bound but empty rather than
        /// failing.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceNetHire.SimulateTurnoverCustomerReturnStruct[] mySimulateTurnoverCustomers;
        #endregion
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox TextBoxCustomerNumber;
        private DataDynamics.ActiveReports.TextBox TextBoxCustomerTitle;
        private DataDynamics.ActiveReports.TextBox TextBoxTotalAmount;
        private DataDynamics.ActiveReports.PageFooter PageFooter;

        public ReportsSubSimulateTurnoverCustomers()
        {
            InitializeComponent();
        }

        #region Event Handlers
        /// <summary>
        /// mySimulateTurnoverCustomers and FontColor must be set before the report runs.
        /// </summary>
        private void ReportsSubSimulateTurnoverCustomers_DataInitialize(object sender, System.EventArgs eArgs)
        {
            try
            {
                // A fresh DataSet on each run, so running the report again rebuilds the rows
                // instead of appending to an earlier table.
                dataSet1 = new System.Data.DataSet();
                dataSet1.DataSetName = "NewDataSet";
                dataTableCustomers = new System.Data.DataTable("TableCustomers");
                // Columns added by name alone are string columns, so every value, the amount
                // included, is stored as text.
                dataTableCustomers.Columns.Add("CustomerNumber");
                dataTableCustomers.Columns.Add("CustomerTitle");
                dataTableCustomers.Columns.Add("TotalAmount");
                dataSet1.Tables.Add(dataTableCustomers);

                this.DataSource = dataSet1;
                this.DataMember = "TableCustomers";

                this.TextBoxCustomerNumber.DataField = "CustomerNumber";
                this.TextBoxCustomerTitle.DataField = "CustomerTitle";
                this.TextBoxTotalAmount.DataField = "TotalAmount";
                this.TextBoxCustomerNumber.ForeColor = this.FontColor;
                this.TextBoxCustomerTitle.ForeColor = this.FontColor;
                this.TextBoxTotalAmount.ForeColor = this.FontColor;

                if (mySimulateTurnoverCustomers != null)
                {
                    foreach (var customer in mySimulateTurnoverCustomers)
                    {
                        // decimal.Round uses round-half-to-even, and "N" formats with the current
                        // culture's separators: 1234.565 becomes 1234.56 and prints as "1,234.56"
                        // under en-US.
                        dataTableCustomers.Rows.Add(customer.CustomerNumber, customer.CustomerTitle, decimal.Round(customer.TotalAmount, 2).ToString("N"));
                    }
                }
                dataTableCustomers.AcceptChanges();
            }
            catch (System.Exception exc)
            {
                // Any failure is shown with code 273001 and then swallowed, so the report still
                // runs on the table as far as it was filled.
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (273001): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region properties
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
        public void InitializeComponent()
        {
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.TextBoxCustomerNumber = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxCustomerTitle = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxTotalAmount = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCustomerNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCustomerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBoxCustomerNumber,
            this.TextBoxCustomerTitle,
            this.TextBoxTotalAmount});
            this.Detail.Height = 0.2F;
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
            // TextBoxCustomerNumber
            // 
            this.TextBoxCustomerNumber.Height = 0.2F;
            this.TextBoxCustomerNumber.Left = 0F;
            this.TextBoxCustomerNumber.Name = "TextBoxCustomerNumber";
            this.TextBoxCustomerNumber.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.TextBoxCustomerNumber.Text = "(kundenr)";
            this.TextBoxCustomerNumber.Top = 0F;
            this.TextBoxCustomerNumber.Width = 1.125F;
            // 
            // TextBoxCustomerTitle
            // 
            this.TextBoxCustomerTitle.Height = 0.2F;
            this.TextBoxCustomerTitle.Left = 1.1875F;
            this.TextBoxCustomerTitle.Name = "TextBoxCustomerTitle";
            this.TextBoxCustomerTitle.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.TextBoxCustomerTitle.Text = "(kundenavn)";
            this.TextBoxCustomerTitle.Top = 0F;
            this.TextBoxCustomerTitle.Width = 2.75F;
            // 
            // TextBoxTotalAmount
            // 
            this.TextBoxTotalAmount.Height = 0.2F;
            this.TextBoxTotalAmount.Left = 4F;
            this.TextBoxTotalAmount.Name = "TextBoxTotalAmount";
            this.TextBoxTotalAmount.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxTotalAmount.Text = "(beløb)";
            this.TextBoxTotalAmount.Top = 0F;
            this.TextBoxTotalAmount.Width = 1.5625F;
            // 
            // ReportsSubSimulateTurnoverCustomers
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.125F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCustomerNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCustomerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.DataInitialize += new System.EventHandler(this.ReportsSubSimulateTurnoverCustomers_DataInitialize);
        }
        #endregion
    }
}
