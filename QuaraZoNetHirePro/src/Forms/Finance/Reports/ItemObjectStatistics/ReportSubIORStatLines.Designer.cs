namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ItemObjectStatistics
{
    public partial class ReportSubIORStatLines
    {
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTableItemObjectRent;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox TextBoxNumber;
        private DataDynamics.ActiveReports.TextBox TextBoxTitle;
        private DataDynamics.ActiveReports.TextBox TextBoxPriceRent;
        private DataDynamics.ActiveReports.TextBox TextBoxDaysPeriod;
        private DataDynamics.ActiveReports.TextBox TextBoxAmountPeriod;
        private DataDynamics.ActiveReports.TextBox TextBoxAmount12Month;
        private DataDynamics.ActiveReports.TextBox TextBoxDays12Month;
        private DataDynamics.ActiveReports.TextBox TextBoxAmountAllTime;
        private DataDynamics.ActiveReports.PageFooter PageFooter;

        #region ActiveReport Designer generated code

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSubIORStatLines));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.TextBoxNumber = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxTitle = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxPriceRent = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxDaysPeriod = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxAmountPeriod = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxAmount12Month = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxDays12Month = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxAmountAllTime = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPriceRent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDaysPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAmountPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAmount12Month)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDays12Month)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAmountAllTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.TextBoxNumber,
                this.TextBoxTitle,
                this.TextBoxPriceRent,
                this.TextBoxDaysPeriod,
                this.TextBoxAmountPeriod,
                this.TextBoxAmount12Month,
                this.TextBoxDays12Month,
                this.TextBoxAmountAllTime});
            this.Detail.Height = 0.2597222F;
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
            this.TextBoxNumber.Left = 0.0625F;
            this.TextBoxNumber.Name = "TextBoxNumber";
            this.TextBoxNumber.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxNumber.Text = "(number)";
            this.TextBoxNumber.Top = 0F;
            this.TextBoxNumber.Width = 0.75F;
            //
            // TextBoxTitle
            //
            this.TextBoxTitle.Height = 0.2F;
            this.TextBoxTitle.Left = 0.875F;
            this.TextBoxTitle.Name = "TextBoxTitle";
            this.TextBoxTitle.Style = "font-family: Times New Roman; font-size: 9.75pt";
            this.TextBoxTitle.Text = "(title)";
            this.TextBoxTitle.Top = 0F;
            this.TextBoxTitle.Width = 1.625F;
            //
            // TextBoxPriceRent
            //
            this.TextBoxPriceRent.Height = 0.2F;
            this.TextBoxPriceRent.Left = 2.5F;
            this.TextBoxPriceRent.Name = "TextBoxPriceRent";
            this.TextBoxPriceRent.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxPriceRent.Text = "(pricerent)";
            this.TextBoxPriceRent.Top = 0F;
            this.TextBoxPriceRent.Width = 0.8125F;
            //
            // TextBoxDaysPeriod
            //
            this.TextBoxDaysPeriod.Height = 0.2F;
            this.TextBoxDaysPeriod.Left = 3.375F;
            this.TextBoxDaysPeriod.Name = "TextBoxDaysPeriod";
            this.TextBoxDaysPeriod.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxDaysPeriod.Text = "(daysperiod)";
            this.TextBoxDaysPeriod.Top = 0F;
            this.TextBoxDaysPeriod.Width = 0.4375F;
            //
            // TextBoxAmountPeriod
            //
            this.TextBoxAmountPeriod.Height = 0.2F;
            this.TextBoxAmountPeriod.Left = 3.875F;
            this.TextBoxAmountPeriod.Name = "TextBoxAmountPeriod";
            this.TextBoxAmountPeriod.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxAmountPeriod.Text = "(amountperiod)";
            this.TextBoxAmountPeriod.Top = 0F;
            this.TextBoxAmountPeriod.Width = 0.8854167F;
            //
            // TextBoxAmount12Month
            //
            this.TextBoxAmount12Month.Height = 0.2F;
            this.TextBoxAmount12Month.Left = 5.375F;
            this.TextBoxAmount12Month.Name = "TextBoxAmount12Month";
            this.TextBoxAmount12Month.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxAmount12Month.Text = "(amount12month)";
            this.TextBoxAmount12Month.Top = 0F;
            this.TextBoxAmount12Month.Width = 0.875F;
            //
            // TextBoxDays12Month
            //
            this.TextBoxDays12Month.Height = 0.2F;
            this.TextBoxDays12Month.Left = 4.875F;
            this.TextBoxDays12Month.Name = "TextBoxDays12Month";
            this.TextBoxDays12Month.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxDays12Month.Text = "(days12month)";
            this.TextBoxDays12Month.Top = 0F;
            this.TextBoxDays12Month.Width = 0.5F;
            //
            // TextBoxAmountAllTime
            //
            this.TextBoxAmountAllTime.Height = 0.2F;
            this.TextBoxAmountAllTime.Left = 6.25F;
            this.TextBoxAmountAllTime.Name = "TextBoxAmountAllTime";
            this.TextBoxAmountAllTime.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxAmountAllTime.Text = "(amountalltime)";
            this.TextBoxAmountAllTime.Top = 0F;
            this.TextBoxAmountAllTime.Width = 0.9375F;
            //
            // ReportSubIORStatLines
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
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPriceRent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDaysPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAmountPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAmount12Month)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDays12Month)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAmountAllTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.ReportSubIORStatLines_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportSubIORStatLines_DataInitialize);
        }

        #endregion
    }
}
