namespace QuaraZo.NetHirePro.Forms.Finance.Reports.FranchiseStat
{
    public partial class ReportSubItemHolderStat
    {
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTableItemHolderStat;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox TextBoxTotalAmount;
        private DataDynamics.ActiveReports.TextBox TextBoxItemHolder;
        private DataDynamics.ActiveReports.TextBox TextBoxShareForItemHolder;
        private DataDynamics.ActiveReports.PageFooter PageFooter;

        #region ActiveReport Designer generated code

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSubItemHolderStat));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.TextBoxTotalAmount = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxItemHolder = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxShareForItemHolder = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxItemHolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxShareForItemHolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.TextBoxTotalAmount,
                this.TextBoxItemHolder,
                this.TextBoxShareForItemHolder});
            this.Detail.Height = 0.28125F;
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
            // TextBoxTotalAmount
            //
            this.TextBoxTotalAmount.Height = 0.2F;
            this.TextBoxTotalAmount.Left = 3.875F;
            this.TextBoxTotalAmount.Name = "TextBoxTotalAmount";
            this.TextBoxTotalAmount.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.TextBoxTotalAmount.Text = "(amount)";
            this.TextBoxTotalAmount.Top = 0.0625F;
            this.TextBoxTotalAmount.Width = 1.1875F;
            //
            // TextBoxItemHolder
            //
            this.TextBoxItemHolder.Height = 0.2F;
            this.TextBoxItemHolder.Left = 0.125F;
            this.TextBoxItemHolder.Name = "TextBoxItemHolder";
            this.TextBoxItemHolder.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.TextBoxItemHolder.Text = "(itemholder)";
            this.TextBoxItemHolder.Top = 0.0625F;
            this.TextBoxItemHolder.Width = 3.6875F;
            //
            // TextBoxShareForItemHolder
            //
            this.TextBoxShareForItemHolder.Height = 0.2F;
            this.TextBoxShareForItemHolder.Left = 5.0625F;
            this.TextBoxShareForItemHolder.Name = "TextBoxShareForItemHolder";
            this.TextBoxShareForItemHolder.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.TextBoxShareForItemHolder.Text = "(shareamount)";
            this.TextBoxShareForItemHolder.Top = 0.0625F;
            this.TextBoxShareForItemHolder.Width = 1.0625F;
            //
            // ReportSubItemHolderStat
            //
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.26F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxItemHolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxShareForItemHolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.ReportSubItemHolderStat_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportSubItemHolderStat_DataInitialize);
        }

        #endregion
    }
}
