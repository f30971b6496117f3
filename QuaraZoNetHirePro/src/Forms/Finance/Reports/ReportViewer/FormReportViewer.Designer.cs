using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ReportViewer
{
    public partial class FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        private DataDynamics.ActiveReports.Viewer.Viewer viewer1;
        private DataDynamics.ActiveReports.Export.Html.HtmlExport htmlExport1;
        private DataDynamics.ActiveReports.Export.Pdf.PdfExport pdfExport1;
        private DataDynamics.ActiveReports.Export.Rtf.RtfExport rtfExport1;
        private DataDynamics.ActiveReports.Export.Text.TextExport textExport1;
        private DataDynamics.ActiveReports.Export.Tiff.TiffExport tiffExport1;
        private DataDynamics.ActiveReports.Export.Xls.XlsExport xlsExport1;

        // Built by SetupPrinterSettings and handed to every report.
        private PageSettings _myPageSettings;
        // Rows collected for the order and invoice list reports.
        private readonly ArrayList _myOrderList = new ArrayList();
        private readonly ArrayList _myInvoiceList = new ArrayList();

        /// <summary>Set by the caller for the OrderSimulateCalculation report.</summary>
        public OrderSimulateCalculationStruct OrderSimulateCalculationStruct { get; set; }

        public FormReportViewer()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            viewer1 = new DataDynamics.ActiveReports.Viewer.Viewer();
            htmlExport1 = new DataDynamics.ActiveReports.Export.Html.HtmlExport();
            pdfExport1 = new DataDynamics.ActiveReports.Export.Pdf.PdfExport();
            rtfExport1 = new DataDynamics.ActiveReports.Export.Rtf.RtfExport();
            textExport1 = new DataDynamics.ActiveReports.Export.Text.TextExport();
            tiffExport1 = new DataDynamics.ActiveReports.Export.Tiff.TiffExport();
            xlsExport1 = new DataDynamics.ActiveReports.Export.Xls.XlsExport();
            SuspendLayout();
            // 
            // viewer1
            // 
            viewer1.Dock = DockStyle.Fill;
            viewer1.Location = new System.Drawing.Point(0, 0);
            viewer1.Name = "viewer1";
            viewer1.Size = new System.Drawing.Size(792, 566);
            viewer1.TabIndex = 0;
            // 
            // FormReportViewer
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(792, 566);
            Controls.Add(viewer1);
            Name = "FormReportViewer";
            Text = "NetHire";
            Load += FormReportViewerLoad;
            ResumeLayout(false);
        }

        #endregion
    }
}
