using System.ComponentModel;
using System.Drawing;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ActiveOrders
{
    public partial class ReportActiveOrders
    {
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label LabelHeaderTitle;
        private DataDynamics.ActiveReports.Label LabelHeaderSubTitle;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.Label LabelFooter;
        private DataDynamics.ActiveReports.Label LabelDate;
        private DataDynamics.ActiveReports.TextBox TextBoxPageNumber;
        private DataDynamics.ActiveReports.Label LabelPageNumber;
        private DataDynamics.ActiveReports.TextBox TextBoxPageCount;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Shape ShapeTitleBox;
        private DataDynamics.ActiveReports.Label LabelInfo;
        private DataDynamics.ActiveReports.Label LabelTitle;
        private DataDynamics.ActiveReports.SubReport SubReportOrder;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

        #region ActiveReport Designer generated code

        public void InitializeComponent()
        {
            var serializationInfo = new ComponentResourceManager(typeof(ReportActiveOrders));
            Detail = new DataDynamics.ActiveReports.Detail();
            PageHeader = new DataDynamics.ActiveReports.PageHeader();
            LabelHeaderTitle = new DataDynamics.ActiveReports.Label();
            LabelHeaderSubTitle = new DataDynamics.ActiveReports.Label();
            PageFooter = new DataDynamics.ActiveReports.PageFooter();
            LabelFooter = new DataDynamics.ActiveReports.Label();
            LabelDate = new DataDynamics.ActiveReports.Label();
            TextBoxPageNumber = new DataDynamics.ActiveReports.TextBox();
            LabelPageNumber = new DataDynamics.ActiveReports.Label();
            TextBoxPageCount = new DataDynamics.ActiveReports.TextBox();

            GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            ShapeTitleBox = new DataDynamics.ActiveReports.Shape();
            LabelInfo = new DataDynamics.ActiveReports.Label();
            LabelTitle = new DataDynamics.ActiveReports.Label();
            SubReportOrder = new DataDynamics.ActiveReports.SubReport();
            GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((ISupportInitialize)(LabelHeaderTitle)).BeginInit();
            ((ISupportInitialize)(LabelHeaderSubTitle)).BeginInit();
            ((ISupportInitialize)(LabelFooter)).BeginInit();
            ((ISupportInitialize)(LabelDate)).BeginInit();
            ((ISupportInitialize)(TextBoxPageNumber)).BeginInit();
            ((ISupportInitialize)(LabelPageNumber)).BeginInit();
            ((ISupportInitialize)(TextBoxPageCount)).BeginInit();
            ((ISupportInitialize)(LabelInfo)).BeginInit();
            ((ISupportInitialize)(LabelTitle)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            // 
            Detail.ColumnSpacing = 0F;
            Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                            this.SubReportOrder});
            Detail.Height = 0.5F;
            Detail.Name = "Detail";
            Detail.Format += DetailFormat;
            //
            // SubReportOrder
            // 
            SubReportOrder.CloseBorder = false;
            SubReportOrder.Height = 0.25F;
            SubReportOrder.Left = 0.0625F;
            SubReportOrder.Name = "SubReportOrder";
            SubReportOrder.Report = null;
            SubReportOrder.Top = 0.0625F;
            SubReportOrder.Width = 7.1875F;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.LabelHeaderTitle,
                        this.LabelHeaderSubTitle});
            PageHeader.Height = 0.9166667F;
            PageHeader.Name = "PageHeader";
            // 
            // LabelHeaderTitle
            // 
            LabelHeaderTitle.Height = 0.3125F;
            LabelHeaderTitle.HyperLink = null;
            LabelHeaderTitle.Left = 0.125F;
            LabelHeaderTitle.Name = "LabelHeaderTitle";
            LabelHeaderTitle.Style = "font-family: Times New Roman; font-size: 20.25pt; text-align: center";
            LabelHeaderTitle.Text = "Example Rentals Ltd";
            LabelHeaderTitle.Top = 0F;
            LabelHeaderTitle.Width = 7.125F;
            // 
            // LabelHeaderSubTitle
            // 
            LabelHeaderSubTitle.Height = 0.2F;
            LabelHeaderSubTitle.HyperLink = null;
            LabelHeaderSubTitle.Left = 0.125F;
            LabelHeaderSubTitle.Name = "LabelHeaderSubTitle";
            LabelHeaderSubTitle.Style = "font-family: Times New Roman; font-size: 9.75pt; text-align: center";
            LabelHeaderSubTitle.Text = "Examplevej 1, 1000 Exampleby, Tlf. 00000000, CVR-nr. 00000000";
            LabelHeaderSubTitle.Top = 0.3125F;
            LabelHeaderSubTitle.Width = 7.125F;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.LabelFooter, this.LabelDate,
                        this.TextBoxPageNumber, this.LabelPageNumber,
                        this.TextBoxPageCount});
            PageFooter.Height = 0.40625F;
            PageFooter.Name = "PageFooter";
            // 
            // LabelFooter
            // 
            LabelFooter.Height = 0.2F;
            LabelFooter.HyperLink = null;
            LabelFooter.Left = 0.125F;
            LabelFooter.Name = "LabelFooter";
            LabelFooter.Style = "font-family: Courier New; font-size: 9pt";
            LabelFooter.Text = "";
            LabelFooter.Top = 0.125F;
            LabelFooter.Width = 1.9375F;
            // 
            // LabelDate
            // 
            LabelDate.Height = 0.2F;
            LabelDate.HyperLink = null;
            LabelDate.Left = 6.125F;
            LabelDate.Name = "LabelDate";
            LabelDate.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            LabelDate.Text = "(date)";
            LabelDate.Top = 0.125F;
            LabelDate.Width = 1.145833F;
            // 
            // TextBoxPageNumber
            // 
            TextBoxPageNumber.Height = 0.2F;
            TextBoxPageNumber.Left = 3.3125F;
            TextBoxPageNumber.Name = "TextBoxPageNumber";
            TextBoxPageNumber.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            TextBoxPageNumber.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            TextBoxPageNumber.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            TextBoxPageNumber.Text = "#";
            TextBoxPageNumber.Top = 0.125F;
            TextBoxPageNumber.Width = 0.3125F;
            // 
            // LabelPageNumber
            // 
            LabelPageNumber.Height = 0.2F;
            LabelPageNumber.HyperLink = null;
            LabelPageNumber.Left = 3.6875F;
            LabelPageNumber.Name = "LabelPageNumber";
            LabelPageNumber.Style = "font-family: Courier New; font-size: 9pt";
            LabelPageNumber.Text = "af";
            LabelPageNumber.Top = 0.125F;
            LabelPageNumber.Width = 0.1875F;
            // 
            // TextBoxPageCount
            // 
            TextBoxPageCount.Height = 0.2F;
            TextBoxPageCount.Left = 3.9375F;
            TextBoxPageCount.Name = "TextBoxPageCount";
            TextBoxPageCount.Style = "font-family: Courier New; font-size: 9pt";
            TextBoxPageCount.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            TextBoxPageCount.Text = "##";
            TextBoxPageCount.Top = 0.125F;
            TextBoxPageCount.Width = 0.5625F;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.ShapeTitleBox,
                        this.LabelInfo, this.LabelTitle});
            GroupHeader1.Height = 0.9881945F;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // ShapeTitleBox
            // 
            ShapeTitleBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            ShapeTitleBox.Height = 0.75F;
            ShapeTitleBox.Left = 0.125F;
            ShapeTitleBox.Name = "ShapeTitleBox";
            ShapeTitleBox.RoundingRadius = 9.999999F;
            ShapeTitleBox.Top = 0F;
            ShapeTitleBox.Width = 7.125F;
            // 
            // LabelInfo
            // 
            LabelInfo.Height = 0.25F;
            LabelInfo.HyperLink = null;
            LabelInfo.Left = 0.1875F;
            LabelInfo.Name = "LabelInfo";
            LabelInfo.Style = "font-family: Courier New; font-size: 9.75pt; ddo-char-set: 0";
            LabelInfo.Text = "(info)";
            LabelInfo.Top = 0.4375F;
            LabelInfo.Width = 7F;
            // 
            // LabelTitle
            // 
            LabelTitle.Height = 0.3125F;
            LabelTitle.HyperLink = null;
            LabelTitle.Left = 0.1875F;
            LabelTitle.Name = "LabelTitle";
            LabelTitle.Style = "font-family: Times New Roman; font-size: 18pt";
            LabelTitle.Text = "(title)";
            LabelTitle.Top = 0.0625F;
            LabelTitle.Width = 7F;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Height = 0F;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // Report
            // 
            MasterReport = false;
            PageSettings.PaperHeight = 11F;
            PageSettings.PaperWidth = 8.5F;
            PrintWidth = 7.26F;
            Sections.Add(PageHeader);
            Sections.Add(GroupHeader1);
            Sections.Add(Detail);
            Sections.Add(GroupFooter1);
            Sections.Add(PageFooter);
            StyleSheet.Add(new DDCssLib.StyleSheetRule(serializationInfo.GetString("$this.StyleSheet"), "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule(
                            "font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit",
                            "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule(
                            "font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit",
                            "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule(
                            "font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit",
                            "Heading3", "Normal"));
            FetchData += Report1FetchData;
            ReportStart += Report1ReportStart;
            DataInitialize += Report1DataInitialize;
            ((ISupportInitialize)(LabelHeaderTitle)).EndInit();
            ((ISupportInitialize)(LabelHeaderSubTitle)).EndInit();
            ((ISupportInitialize)(LabelFooter)).EndInit();
            ((ISupportInitialize)(LabelDate)).EndInit();
            ((ISupportInitialize)(TextBoxPageNumber)).EndInit();
            ((ISupportInitialize)(LabelPageNumber)).EndInit();
            ((ISupportInitialize)(TextBoxPageCount)).EndInit();
            ((ISupportInitialize)(LabelInfo)).EndInit();
            ((ISupportInitialize)(LabelTitle)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
