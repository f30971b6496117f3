/*
 * Builds a one-page ActiveReports layout of simulated turnover for a single renter over a period,
 * with optional breakdowns by customer and by rental order. The caller fills the public
 * properties, assigns myPageSettings, myRenter and mySimulateTurnoverReturnStruct, and only then
 * runs the report. The engine then raises three handlers wired in InitializeComponent. ReportStart
 * applies margins, orientation and printer; DataInitialize fills the header, footer, title, period
 * and totals; Detail.Format attaches the two sub-reports or hides their blocks. Each handler
 * catches its own exceptions and shows a message box with a distinct code, so a failure leaves the
 * report partly filled instead of stopping it.
 */
namespace QuaraZo.NetHirePro.Forms.Finance.Reports.SimulateTurnover {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;
    
    /// <summary>
    /// Oversigt over simuleret omsætning pr. kunde og aftale
    /// </summary>
    public class ReportSimulateTurnover : DataDynamics.ActiveReports.ActiveReport {
        
        /// <summary>
        /// Copies the caller's print setup onto the report. myPageSettings must be assigned
        /// beforehand; if it is null, the first access throws, the catch shows error 272001, and
        /// none of the page settings below are applied.
        /// </summary>
        private void ReportSimulateTurnover_ReportStart(object sender, System.EventArgs eArgs) {
            // Reportens footertekst
            LabelFooter.Text = FooterTitle;
            
            // Opsætning af printerindstillinger som sat i frontend
            try {
                // System.Drawing.Printing margins are in hundredths of an inch and the report's
                // margins are in inches, so a frontend margin of 100 becomes 1.0 and 75 becomes
                // 0.75.
                base.PageSettings.Margins.Left = (float)(myPageSettings.Margins.Left / 100F);
                base.PageSettings.Margins.Right = (float)(myPageSettings.Margins.Right / 100F);
                base.PageSettings.Margins.Top = (float)(myPageSettings.Margins.Top / 100F);
                base.PageSettings.Margins.Bottom = (float)(myPageSettings.Margins.Bottom / 100F);
            
                // Orientation is always set explicitly from the frontend value, so the designer's
                // portrait default only survives if an exception occurs before this point.
                if (myPageSettings.Landscape == true) {
                    base.PageSettings.Orientation = PageOrientation.Landscape;
                } else {
                    base.PageSettings.Orientation = PageOrientation.Portrait;
                }
            
                // An empty printer name leaves the report's current printer untouched; only a
                // non-empty name replaces it.
                if (myPageSettings.PrinterSettings.PrinterName.Length > 0) {
                    base.Document.Printer.PrinterName = myPageSettings.PrinterSettings.PrinterName;
                }
            } catch (Exception ex) {
                // The exception is reported and swallowed, so the report still renders with
                // whatever settings were applied before the failing line.
                MessageBox.Show("Der opstod en fejl: (272001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        
        
        // Variabel deklarationer til rapport parametre
        private string _ReportNumber = "";
        private string _ReportTitle = "";
        private bool _ShowHeaderFlag;
        private bool _ShowFooterFlag;
        /// <summary>
        /// Starts at -1 cast to the enum rather than at the enum's default of zero.
        /// </summary>
        private QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes _BusinessPartnerType = (QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes) (-1);
        private long _BusinessPartnerId;
        /// <summary>
        /// Starts at -1 cast to the enum rather than at the enum's default of zero.
        /// </summary>
        private QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes _PeriodType = (QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes) (-1);
        /// <summary>
        /// Holds a Windows file time, because DataInitialize converts it with
        /// DateTime.FromFileTime.
        /// </summary>
        private long _PeriodStart;
        private long _PeriodEnd;
        private bool _Filter1Flag;
        private bool _Filter2Flag;
        private System.Drawing.Color _BoxColor;
        private System.Drawing.Color _LineColor;
        private System.Drawing.Color _FontColor;
        private bool _CustomerListFlag;
        private bool _OrderListFlag;
        /// <summary>
        /// Public and never created here; ReportStart reads margins, orientation and printer name
        /// from it, so it must be set before the report runs.
        /// </summary>
        public System.Drawing.Printing.PageSettings myPageSettings;
        
        // Instantiér datakilder
        public QuaraZo.NetHirePro.WebReferenceNetHire.Renter myRenter = new QuaraZo.NetHirePro.WebReferenceNetHire.Renter();
        /// <summary>
        /// Starts empty; the caller is expected to replace it with the returned totals and lists,
        /// which DataInitialize and Detail_Format read.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceNetHire.SimulateTurnoverReturnStruct mySimulateTurnoverReturnStruct = new QuaraZo.NetHirePro.WebReferenceNetHire.SimulateTurnoverReturnStruct();
        
        /// <summary>
        /// Fills every static text on the report from the properties, myRenter and the return
        /// struct. Any null along the way, such as a missing renter address or currency, throws and
        /// is reported as 272002; labels not yet written keep their designer placeholder text.
        /// </summary>
        private void ReportSimulateTurnover_DataInitialize(object sender, System.EventArgs eArgs) {
            try {
                // Hvis headeren skal vises, skal den sorteres
                if (ShowHeaderFlag == true) {
                    this.PageHeader.Visible = true;
                    
                    // Kun hvis automatisk formular header skal vises forbindes til rentereObjektet
                    if (myRenter.FormularSetting.PrintHeaderAutomaticFlag == true) {
                        // The automatic header builds its subtitle by joining address line, zip
                        // number and town, phone and CVR number with fixed separators.
                        LabelHeaderTitle.Text = myRenter.Title;
                        LabelHeaderSubTitle.Text = myRenter.Address.Address1 + ", " + myRenter.Address.ZipCode.ElementNumber + " " + myRenter.Address.ZipCode.Title + ", Tlf. " + myRenter.Address.Phone + ", CVR-nr. " + myRenter.CVRNumber;
                    } else {
                        // Clearing both labels hides the designer sample company text while the
                        // header section itself stays visible.
                        LabelHeaderTitle.Text = "";
                        LabelHeaderSubTitle.Text = "";
                    }
                } else {
                    this.PageHeader.Visible = false;
                }
                
                // Hvis footeren skal vises, skal den sorteres
                if (ShowFooterFlag == true) {
                    PageFooter.Visible = true;
                    
                    // Skriv aktuel dato ind på footer
                    LabelDate.Text = System.DateTime.Now.ToShortDateString();
          
                    // DataInitialize also writes LabelFooter, which ReportStart set to
                    // FooterTitle. When ShowFooterFlag is true, whichever of the two handlers runs
                    // later decides the printed text.
                    LabelFooter.Text = myRenter.ContractFranchiseFooterText;
                } else {
                    PageFooter.Visible = false;
                }
                
                // Sæt parametrene ind på rapporten
                LabelTitle.Text = "Rapport nr. " + ReportNumber + ", " + ReportTitle;
                LabelInfo1.Text = myRenter.Title;
                // DateTime.FromFileTime converts each value to local time and throws
                // ArgumentOutOfRangeException for a negative value. That exception lands in the
                // catch below and leaves the totals unset.
                LabelInfo2.Text = System.DateTime.FromFileTime(PeriodStart).ToShortDateString() + "   -   " + System.DateTime.FromFileTime(PeriodEnd).ToShortDateString();
                
                // decimal.Round with two places uses banker's rounding, so 2.345 becomes 2.34 and
                // 2.355 becomes 2.36. The "N" format then adds culture-specific group separators;
                // 1234.5 prints as "1,234.50" under en-US and "1.234,50" under da-DK.
                LabelTotalAmount.Text = decimal.Round(mySimulateTurnoverReturnStruct.TotalAmount, 2).ToString("N");
                LabelTotalAmountInvoices.Text = decimal.Round(mySimulateTurnoverReturnStruct.TotalAmountInvoices, 2).ToString("N");
                LabelTotalAmountActiveOrders.Text = decimal.Round(mySimulateTurnoverReturnStruct.TotalAmountActiveOrders, 2).ToString("N");
                LabelCurrency.Text = myRenter.Currency.ShortTitle;
            } catch (Exception ex) {
                MessageBox.Show("Der opstod en fejl: (272002): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        
        /// <summary>
        /// Read only in ReportStart, where it becomes the initial footer label text.
        /// </summary>
        public string FooterTitle {
            get;
            set;
        }
        
        public string ReportNumber {
            get {
                return _ReportNumber;
            }
            set {
                _ReportNumber = value;
            }
        }
        
        public string ReportTitle {
            get {
                return _ReportTitle;
            }
            set {
                _ReportTitle = value;
            }
        }
        
        public bool ShowHeaderFlag {
            get {
                return _ShowHeaderFlag;
            }
            set {
                _ShowHeaderFlag = value;
            }
        }
        
        public bool ShowFooterFlag {
            get {
                return _ShowFooterFlag;
            }
            set {
                _ShowFooterFlag = value;
            }
        }
        
        public QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes BusinessPartnerType {
            get {
                return _BusinessPartnerType;
            }
            set {
                _BusinessPartnerType = value;
            }
        }
        
        public long BusinessPartnerId {
            get {
                return _BusinessPartnerId;
            }
            set {
                _BusinessPartnerId = value;
            }
        }
        
        public QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes PeriodType {
            get {
                return _PeriodType;
            }
            set {
                _PeriodType = value;
            }
        }
        
        /// <summary>
        /// Windows file time for the period's first day, shown through DateTime.FromFileTime;
        /// PeriodEnd uses the same encoding.
        /// </summary>
        public long PeriodStart {
            get {
                return _PeriodStart;
            }
            set {
                _PeriodStart = value;
            }
        }
        
        public long PeriodEnd {
            get {
                return _PeriodEnd;
            }
            set {
                _PeriodEnd = value;
            }
        }
        
        public bool Filter1Flag {
            get {
                return _Filter1Flag;
            }
            set {
                _Filter1Flag = value;
            }
        }
        
        public bool Filter2Flag {
            get {
                return _Filter2Flag;
            }
            set {
                _Filter2Flag = value;
            }
        }
        
        public System.Drawing.Color BoxColor {
            get {
                return _BoxColor;
            }
            set {
                _BoxColor = value;
            }
        }
        
        public System.Drawing.Color LineColor {
            get {
                return _LineColor;
            }
            set {
                _LineColor = value;
            }
        }
        
        /// <summary>
        /// The only colour property passed on; Detail_Format hands it to both sub-reports.
        /// </summary>
        public System.Drawing.Color FontColor {
            get {
                return _FontColor;
            }
            set {
                _FontColor = value;
            }
        }
        
        /// <summary>
        /// When false, Detail_Format hides the whole customer block: its box, title, three column
        /// headings, rule and sub-report.
        /// </summary>
        public bool CustomerListFlag {
            get {
                return _CustomerListFlag;
            }
            set {
                _CustomerListFlag = value;
            }
        }
        
        public bool OrderListFlag {
            get {
                return _OrderListFlag;
            }
            set {
                _OrderListFlag = value;
            }
        }
        
        /// <summary>
        /// Attaches a fresh sub-report for each enabled list, passing it the matching list from the
        /// return struct and the font colour. For each disabled list, every control of that block
        /// is hidden instead. A failure is reported as 272003.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs) {
            try {
                //*********************** Hent oversigt over simuleret omsætning
                if (CustomerListFlag == true) {
                    ReportsSubSimulateTurnoverCustomers myReportsSubSimulateTurnoverCustomers = new ReportsSubSimulateTurnoverCustomers();
                    myReportsSubSimulateTurnoverCustomers.mySimulateTurnoverCustomers = mySimulateTurnoverReturnStruct.SimulateTurnoverCustomers;
                    myReportsSubSimulateTurnoverCustomers.FontColor = FontColor;
                    // The SubReport control's Report is null from the designer until this
                    // assignment, so an enabled list has no content without it.
                    SubReportSimulateTurnoverCustomers.Report = myReportsSubSimulateTurnoverCustomers;
                } else {
                    this.ShapeCustomers.Visible = false;
                    this.LabelTitleCustomers.Visible = false;
                    this.LabelCustomersCol1.Visible = false;
                    this.LabelCustomersCol2.Visible = false;
                    this.LabelCustomersCol3.Visible = false;
                    this.LineCustomers.Visible = false;
                    this.SubReportSimulateTurnoverCustomers.Visible = false;
                }
                
                if (OrderListFlag == true) {
                    ReportsSubSimulateTurnoverOrders myReportsSubSimulateTurnoverOrders = new ReportsSubSimulateTurnoverOrders();
                    myReportsSubSimulateTurnoverOrders.mySimulateTurnoverOrders = mySimulateTurnoverReturnStruct.SimulateTurnoverOrders;
                    myReportsSubSimulateTurnoverOrders.FontColor = FontColor;
                    SubReportSimulateTurnoverOrders.Report = myReportsSubSimulateTurnoverOrders;
                } else {
                    this.ShapeOrders.Visible = false;
                    this.LabelTitleOrders.Visible = false;
                    this.LabelOrdersCol1.Visible = false;
                    this.LabelOrdersCol2.Visible = false;
                    this.LabelOrdersCol3.Visible = false;
                    this.LabelOrdersCol4.Visible = false;
                    this.LineOrders.Visible = false;
                    this.SubReportSimulateTurnoverOrders.Visible = false;
                }
                
                // The closing rule is hidden only when both lists are off; with either list on it
                // stays visible.
                if (CustomerListFlag != true && OrderListFlag != true) {
                    this.LineEnd.Visible = false;
                }
            } catch (Exception ex) {
                MessageBox.Show("Der opstod en fejl: (272003): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        
        /// <summary>
        /// InitializeComponent both builds the layout and attaches the three event handlers, so
        /// skipping it would leave a report whose texts are never filled.
        /// </summary>
        public ReportSimulateTurnover() {
            InitializeComponent();
        }
        
        /// <summary>
        /// Designer layout on 8.5 by 11 paper, with positions and sizes in inches. It creates each
        /// control, places it in the header, detail or footer section, and adds the style sheet. At
        /// the end it attaches DataInitialize, ReportStart and Detail.Format; those handlers then
        /// rely on every field below being non-null.
        /// </summary>
        public void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSimulateTurnover));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.LabelHeaderTitle = new DataDynamics.ActiveReports.Label();
            this.LabelHeaderSubTitle = new DataDynamics.ActiveReports.Label();
            this.ShapeOrders = new DataDynamics.ActiveReports.Shape();
            this.ShapeCustomers = new DataDynamics.ActiveReports.Shape();
            this.ShapeTitleBox = new DataDynamics.ActiveReports.Shape();
            this.LabelTitle = new DataDynamics.ActiveReports.Label();
            this.LabelInfo1Caption = new DataDynamics.ActiveReports.Label();
            this.LabelInfo1 = new DataDynamics.ActiveReports.Label();
            this.LabelInfo2Caption = new DataDynamics.ActiveReports.Label();
            this.LabelInfo2 = new DataDynamics.ActiveReports.Label();
            this.Shape1 = new DataDynamics.ActiveReports.Shape();
            this.Label37 = new DataDynamics.ActiveReports.Label();
            this.LabelTotalAmount = new DataDynamics.ActiveReports.Label();
            this.Label38 = new DataDynamics.ActiveReports.Label();
            this.LabelCurrency = new DataDynamics.ActiveReports.Label();
            this.SubReportSimulateTurnoverCustomers = new DataDynamics.ActiveReports.SubReport();
            this.SubReportSimulateTurnoverOrders = new DataDynamics.ActiveReports.SubReport();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.LabelTotalAmountInvoices = new DataDynamics.ActiveReports.Label();
            this.LabelTotalAmountActiveOrders = new DataDynamics.ActiveReports.Label();
            this.LabelTitleCustomers = new DataDynamics.ActiveReports.Label();
            this.LabelTitleOrders = new DataDynamics.ActiveReports.Label();
            this.LabelCustomersCol1 = new DataDynamics.ActiveReports.Label();
            this.LabelCustomersCol3 = new DataDynamics.ActiveReports.Label();
            this.LabelCustomersCol2 = new DataDynamics.ActiveReports.Label();
            this.LabelOrdersCol1 = new DataDynamics.ActiveReports.Label();
            this.LabelOrdersCol4 = new DataDynamics.ActiveReports.Label();
            this.LabelOrdersCol2 = new DataDynamics.ActiveReports.Label();
            this.LabelOrdersCol3 = new DataDynamics.ActiveReports.Label();
            this.LineOrders = new DataDynamics.ActiveReports.Line();
            this.LineEnd = new DataDynamics.ActiveReports.Line();
            this.LineCustomers = new DataDynamics.ActiveReports.Line();
            this.LabelFooter = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageNumber = new DataDynamics.ActiveReports.TextBox();
            this.LabelPageNumber = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageCount = new DataDynamics.ActiveReports.TextBox();
            this.Label34 = new DataDynamics.ActiveReports.Label();
            this.LabelDate = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1Caption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2Caption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmountInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmountActiveOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitleCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitleOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomersCol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomersCol3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomersCol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOrdersCol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOrdersCol4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOrdersCol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOrdersCol3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.ShapeOrders,
                        this.ShapeCustomers,
                        this.ShapeTitleBox,
                        this.LabelTitle,
                        this.LabelInfo1Caption,
                        this.LabelInfo1,
                        this.LabelInfo2Caption,
                        this.LabelInfo2,
                        this.Shape1,
                        this.Label37,
                        this.LabelTotalAmount,
                        this.Label38,
                        this.LabelCurrency,
                        this.SubReportSimulateTurnoverCustomers,
                        this.SubReportSimulateTurnoverOrders,
                        this.Label,
                        this.Label1,
                        this.LabelTotalAmountInvoices,
                        this.LabelTotalAmountActiveOrders,
                        this.LabelTitleCustomers,
                        this.LabelTitleOrders,
                        this.LabelCustomersCol1,
                        this.LabelCustomersCol3,
                        this.LabelCustomersCol2,
                        this.LabelOrdersCol1,
                        this.LabelOrdersCol4,
                        this.LabelOrdersCol2,
                        this.LabelOrdersCol3,
                        this.LineOrders,
                        this.LineEnd,
                        this.LineCustomers});
            this.Detail.Height = 5.228472F;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.LabelHeaderTitle,
                        this.LabelHeaderSubTitle});
            this.PageHeader.Height = 0.9166667F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.LabelFooter,
                        this.TextBoxPageNumber,
                        this.LabelPageNumber,
                        this.TextBoxPageCount,
                        this.Label34,
                        this.LabelDate});
            this.PageFooter.Height = 0.4048611F;
            this.PageFooter.Name = "PageFooter";
            // 
            // LabelHeaderTitle
            // 
            this.LabelHeaderTitle.Height = 0.3125F;
            this.LabelHeaderTitle.HyperLink = null;
            this.LabelHeaderTitle.Left = 0.125F;
            this.LabelHeaderTitle.Name = "LabelHeaderTitle";
            this.LabelHeaderTitle.Style = "font-family: Times New Roman; font-size: 20.25pt; text-align: center";
            this.LabelHeaderTitle.Text = "Eksempelfirma ApS";
            this.LabelHeaderTitle.Top = 0F;
            this.LabelHeaderTitle.Width = 7.125F;
            // 
            // LabelHeaderSubTitle
            // 
            this.LabelHeaderSubTitle.Height = 0.2F;
            this.LabelHeaderSubTitle.HyperLink = null;
            this.LabelHeaderSubTitle.Left = 0.125F;
            this.LabelHeaderSubTitle.Name = "LabelHeaderSubTitle";
            this.LabelHeaderSubTitle.Style = "font-family: Times New Roman; font-size: 9.75pt; text-align: center";
            this.LabelHeaderSubTitle.Text = "Eksempelvej 1, 1234 Eksempelby, Tlf. 00000000, CVR-nr. 00000000";
            this.LabelHeaderSubTitle.Top = 0.3125F;
            this.LabelHeaderSubTitle.Width = 7.125F;
            // 
            // ShapeOrders
            // 
            this.ShapeOrders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeOrders.Height = 0.3125F;
            this.ShapeOrders.Left = 0.125F;
            this.ShapeOrders.Name = "ShapeOrders";
            this.ShapeOrders.RoundingRadius = 9.999999F;
            this.ShapeOrders.Top = 3.9375F;
            this.ShapeOrders.Width = 7.125F;
            // 
            // ShapeCustomers
            // 
            this.ShapeCustomers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeCustomers.Height = 0.3125F;
            this.ShapeCustomers.Left = 0.125F;
            this.ShapeCustomers.Name = "ShapeCustomers";
            this.ShapeCustomers.RoundingRadius = 9.999999F;
            this.ShapeCustomers.Top = 2.6875F;
            this.ShapeCustomers.Width = 7.125F;
            // 
            // ShapeTitleBox
            // 
            this.ShapeTitleBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeTitleBox.Height = 1.0625F;
            this.ShapeTitleBox.Left = 0.125F;
            this.ShapeTitleBox.Name = "ShapeTitleBox";
            this.ShapeTitleBox.RoundingRadius = 9.999999F;
            this.ShapeTitleBox.Top = 0.0625F;
            this.ShapeTitleBox.Width = 7.125F;
            // 
            // LabelTitle
            // 
            this.LabelTitle.Height = 0.3125F;
            this.LabelTitle.HyperLink = null;
            this.LabelTitle.Left = 0.1875F;
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Style = "font-family: Times New Roman; font-size: 18pt";
            this.LabelTitle.Text = "(title)";
            this.LabelTitle.Top = 0.125F;
            this.LabelTitle.Width = 7F;
            // 
            // LabelInfo1Caption
            // 
            this.LabelInfo1Caption.Height = 0.2F;
            this.LabelInfo1Caption.HyperLink = null;
            this.LabelInfo1Caption.Left = 0.1875F;
            this.LabelInfo1Caption.Name = "LabelInfo1Caption";
            this.LabelInfo1Caption.Style = "font-size: 9pt";
            this.LabelInfo1Caption.Text = "Udlejningsbutik:";
            this.LabelInfo1Caption.Top = 0.5F;
            this.LabelInfo1Caption.Width = 1.125F;
            // 
            // LabelInfo1
            // 
            this.LabelInfo1.Height = 0.2F;
            this.LabelInfo1.HyperLink = null;
            this.LabelInfo1.Left = 1.375F;
            this.LabelInfo1.Name = "LabelInfo1";
            this.LabelInfo1.Style = "font-size: 9pt";
            this.LabelInfo1.Text = "(renter)";
            this.LabelInfo1.Top = 0.5F;
            this.LabelInfo1.Width = 5.8125F;
            // 
            // LabelInfo2Caption
            // 
            this.LabelInfo2Caption.Height = 0.2F;
            this.LabelInfo2Caption.HyperLink = null;
            this.LabelInfo2Caption.Left = 0.1875F;
            this.LabelInfo2Caption.Name = "LabelInfo2Caption";
            this.LabelInfo2Caption.Style = "font-size: 9pt";
            this.LabelInfo2Caption.Text = "Periode:";
            this.LabelInfo2Caption.Top = 0.875F;
            this.LabelInfo2Caption.Width = 1.125F;
            // 
            // LabelInfo2
            // 
            this.LabelInfo2.Height = 0.2F;
            this.LabelInfo2.HyperLink = null;
            this.LabelInfo2.Left = 1.375F;
            this.LabelInfo2.Name = "LabelInfo2";
            this.LabelInfo2.Style = "font-size: 9pt";
            this.LabelInfo2.Text = "(period)";
            this.LabelInfo2.Top = 0.875F;
            this.LabelInfo2.Width = 5.8125F;
            // 
            // Shape1
            // 
            this.Shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.Shape1.Height = 0.875F;
            this.Shape1.Left = 0.125F;
            this.Shape1.Name = "Shape1";
            this.Shape1.RoundingRadius = 9.999999F;
            this.Shape1.Top = 1.25F;
            this.Shape1.Width = 7.125F;
            // 
            // Label37
            // 
            this.Label37.Height = 0.2F;
            this.Label37.HyperLink = null;
            this.Label37.Left = 0.1875F;
            this.Label37.Name = "Label37";
            this.Label37.Style = "font-size: 9pt; font-weight: bold";
            this.Label37.Text = "Total estimeret omsætning i perioden:";
            this.Label37.Top = 1.3125F;
            this.Label37.Width = 2.8125F;
            // 
            // LabelTotalAmount
            // 
            this.LabelTotalAmount.Height = 0.2F;
            this.LabelTotalAmount.HyperLink = null;
            this.LabelTotalAmount.Left = 4.125F;
            this.LabelTotalAmount.Name = "LabelTotalAmount";
            this.LabelTotalAmount.Style = "font-family: Courier New; font-size: 9pt; font-weight: bold; text-align: right";
            this.LabelTotalAmount.Text = "(total)";
            this.LabelTotalAmount.Top = 1.3125F;
            this.LabelTotalAmount.Width = 1.5F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.2F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 5.625F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.Label38.Text = "Alle beløb er i: ";
            this.Label38.Top = 2.1875F;
            this.Label38.Width = 1.25F;
            // 
            // LabelCurrency
            // 
            this.LabelCurrency.Height = 0.2F;
            this.LabelCurrency.HyperLink = null;
            this.LabelCurrency.Left = 6.9375F;
            this.LabelCurrency.Name = "LabelCurrency";
            this.LabelCurrency.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.LabelCurrency.Text = "(kr)";
            this.LabelCurrency.Top = 2.1875F;
            this.LabelCurrency.Width = 0.3125F;
            // 
            // SubReportSimulateTurnoverCustomers
            // 
            this.SubReportSimulateTurnoverCustomers.CloseBorder = false;
            this.SubReportSimulateTurnoverCustomers.Height = 0.25F;
            this.SubReportSimulateTurnoverCustomers.Left = 0.125F;
            this.SubReportSimulateTurnoverCustomers.Name = "SubReportSimulateTurnoverCustomers";
            this.SubReportSimulateTurnoverCustomers.Report = null;
            this.SubReportSimulateTurnoverCustomers.Top = 3.3125F;
            this.SubReportSimulateTurnoverCustomers.Width = 7.125F;
            // 
            // SubReportSimulateTurnoverOrders
            // 
            this.SubReportSimulateTurnoverOrders.CloseBorder = false;
            this.SubReportSimulateTurnoverOrders.Height = 0.25F;
            this.SubReportSimulateTurnoverOrders.Left = 0.125F;
            this.SubReportSimulateTurnoverOrders.Name = "SubReportSimulateTurnoverOrders";
            this.SubReportSimulateTurnoverOrders.Report = null;
            this.SubReportSimulateTurnoverOrders.Top = 4.5625F;
            this.SubReportSimulateTurnoverOrders.Width = 7.125F;
            // 
            // Label
            // 
            this.Label.Height = 0.2F;
            this.Label.HyperLink = null;
            this.Label.Left = 0.1875F;
            this.Label.Name = "Label";
            this.Label.Style = "font-size: 9pt";
            this.Label.Text = "- heraf på reele fakturaer:";
            this.Label.Top = 1.5625F;
            this.Label.Width = 2.8125F;
            // 
            // Label1
            // 
            this.Label1.Height = 0.2F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 0.1875F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-size: 9pt";
            this.Label1.Text = "- heraf på estimeret på igangværende lejeaftaler:";
            this.Label1.Top = 1.825F;
            this.Label1.Width = 2.8125F;
            // 
            // LabelTotalAmountInvoices
            // 
            this.LabelTotalAmountInvoices.Height = 0.2F;
            this.LabelTotalAmountInvoices.HyperLink = null;
            this.LabelTotalAmountInvoices.Left = 4.125F;
            this.LabelTotalAmountInvoices.Name = "LabelTotalAmountInvoices";
            this.LabelTotalAmountInvoices.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelTotalAmountInvoices.Text = "(total)";
            this.LabelTotalAmountInvoices.Top = 1.575F;
            this.LabelTotalAmountInvoices.Width = 1.5F;
            // 
            // LabelTotalAmountActiveOrders
            // 
            this.LabelTotalAmountActiveOrders.Height = 0.2F;
            this.LabelTotalAmountActiveOrders.HyperLink = null;
            this.LabelTotalAmountActiveOrders.Left = 4.125F;
            this.LabelTotalAmountActiveOrders.Name = "LabelTotalAmountActiveOrders";
            this.LabelTotalAmountActiveOrders.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelTotalAmountActiveOrders.Text = "(total)";
            this.LabelTotalAmountActiveOrders.Top = 1.8375F;
            this.LabelTotalAmountActiveOrders.Width = 1.5F;
            // 
            // LabelTitleCustomers
            // 
            this.LabelTitleCustomers.Height = 0.2F;
            this.LabelTitleCustomers.HyperLink = null;
            this.LabelTitleCustomers.Left = 0.1875F;
            this.LabelTitleCustomers.Name = "LabelTitleCustomers";
            this.LabelTitleCustomers.Style = "font-size: 9pt; font-weight: bold";
            this.LabelTitleCustomers.Text = "Fordeling på kunder";
            this.LabelTitleCustomers.Top = 2.75F;
            this.LabelTitleCustomers.Width = 2.8125F;
            // 
            // LabelTitleOrders
            // 
            this.LabelTitleOrders.Height = 0.2F;
            this.LabelTitleOrders.HyperLink = null;
            this.LabelTitleOrders.Left = 0.1875F;
            this.LabelTitleOrders.Name = "LabelTitleOrders";
            this.LabelTitleOrders.Style = "font-size: 9pt; font-weight: bold";
            this.LabelTitleOrders.Text = "Fordeling på lejeaftaler";
            this.LabelTitleOrders.Top = 4F;
            this.LabelTitleOrders.Width = 2.8125F;
            // 
            // LabelCustomersCol1
            // 
            this.LabelCustomersCol1.Height = 0.2F;
            this.LabelCustomersCol1.HyperLink = null;
            this.LabelCustomersCol1.Left = 0.125F;
            this.LabelCustomersCol1.Name = "LabelCustomersCol1";
            this.LabelCustomersCol1.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.LabelCustomersCol1.Text = "Kundenummer";
            this.LabelCustomersCol1.Top = 3.0625F;
            this.LabelCustomersCol1.Width = 1.125F;
            // 
            // LabelCustomersCol3
            // 
            this.LabelCustomersCol3.Height = 0.2F;
            this.LabelCustomersCol3.HyperLink = null;
            this.LabelCustomersCol3.Left = 4.125F;
            this.LabelCustomersCol3.Name = "LabelCustomersCol3";
            this.LabelCustomersCol3.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelCustomersCol3.Text = "Simuleret omsætning";
            this.LabelCustomersCol3.Top = 3.0625F;
            this.LabelCustomersCol3.Width = 1.5625F;
            // 
            // LabelCustomersCol2
            // 
            this.LabelCustomersCol2.Height = 0.2F;
            this.LabelCustomersCol2.HyperLink = null;
            this.LabelCustomersCol2.Left = 1.3125F;
            this.LabelCustomersCol2.Name = "LabelCustomersCol2";
            this.LabelCustomersCol2.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.LabelCustomersCol2.Text = "Kundenavn";
            this.LabelCustomersCol2.Top = 3.0625F;
            this.LabelCustomersCol2.Width = 2.75F;
            // 
            // LabelOrdersCol1
            // 
            this.LabelOrdersCol1.Height = 0.2F;
            this.LabelOrdersCol1.HyperLink = null;
            this.LabelOrdersCol1.Left = 0.125F;
            this.LabelOrdersCol1.Name = "LabelOrdersCol1";
            this.LabelOrdersCol1.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.LabelOrdersCol1.Text = "Lejeaftalenr";
            this.LabelOrdersCol1.Top = 4.3125F;
            this.LabelOrdersCol1.Width = 1.0625F;
            // 
            // LabelOrdersCol4
            // 
            this.LabelOrdersCol4.Height = 0.2F;
            this.LabelOrdersCol4.HyperLink = null;
            this.LabelOrdersCol4.Left = 4.1875F;
            this.LabelOrdersCol4.Name = "LabelOrdersCol4";
            this.LabelOrdersCol4.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelOrdersCol4.Text = "Simuleret omsætning";
            this.LabelOrdersCol4.Top = 4.3125F;
            this.LabelOrdersCol4.Width = 1.5625F;
            // 
            // LabelOrdersCol2
            // 
            this.LabelOrdersCol2.Height = 0.2F;
            this.LabelOrdersCol2.HyperLink = null;
            this.LabelOrdersCol2.Left = 1.25F;
            this.LabelOrdersCol2.Name = "LabelOrdersCol2";
            this.LabelOrdersCol2.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.LabelOrdersCol2.Text = "Kundenummer";
            this.LabelOrdersCol2.Top = 4.3125F;
            this.LabelOrdersCol2.Width = 1F;
            // 
            // LabelOrdersCol3
            // 
            this.LabelOrdersCol3.Height = 0.2F;
            this.LabelOrdersCol3.HyperLink = null;
            this.LabelOrdersCol3.Left = 2.3125F;
            this.LabelOrdersCol3.Name = "LabelOrdersCol3";
            this.LabelOrdersCol3.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.LabelOrdersCol3.Text = "Kundenavn";
            this.LabelOrdersCol3.Top = 4.3125F;
            this.LabelOrdersCol3.Width = 1.4375F;
            // 
            // LineOrders
            // 
            this.LineOrders.Height = 0F;
            this.LineOrders.Left = 0.125F;
            this.LineOrders.LineWeight = 1F;
            this.LineOrders.Name = "LineOrders";
            this.LineOrders.Top = 4.53F;
            this.LineOrders.Width = 7.125F;
            this.LineOrders.X1 = 0.125F;
            this.LineOrders.X2 = 7.25F;
            this.LineOrders.Y1 = 4.53F;
            this.LineOrders.Y2 = 4.53F;
            // 
            // LineEnd
            // 
            this.LineEnd.Height = 0F;
            this.LineEnd.Left = 0.125F;
            this.LineEnd.LineWeight = 1F;
            this.LineEnd.Name = "LineEnd";
            this.LineEnd.Top = 5.0625F;
            this.LineEnd.Width = 7.125F;
            this.LineEnd.X1 = 0.125F;
            this.LineEnd.X2 = 7.25F;
            this.LineEnd.Y1 = 5.0625F;
            this.LineEnd.Y2 = 5.0625F;
            // 
            // LineCustomers
            // 
            this.LineCustomers.Height = 0F;
            this.LineCustomers.Left = 0.125F;
            this.LineCustomers.LineWeight = 1F;
            this.LineCustomers.Name = "LineCustomers";
            this.LineCustomers.Top = 3.28F;
            this.LineCustomers.Width = 7.125F;
            this.LineCustomers.X1 = 0.125F;
            this.LineCustomers.X2 = 7.25F;
            this.LineCustomers.Y1 = 3.28F;
            this.LineCustomers.Y2 = 3.28F;
            // 
            // LabelFooter
            // 
            this.LabelFooter.Height = 0.2F;
            this.LabelFooter.HyperLink = null;
            this.LabelFooter.Left = 0.125F;
            this.LabelFooter.Name = "LabelFooter";
            this.LabelFooter.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelFooter.Text = "";
            this.LabelFooter.Top = 0.125F;
            this.LabelFooter.Width = 1.9375F;
            // 
            // TextBoxPageNumber
            // 
            this.TextBoxPageNumber.Height = 0.2F;
            this.TextBoxPageNumber.Left = 3.3125F;
            this.TextBoxPageNumber.Name = "TextBoxPageNumber";
            this.TextBoxPageNumber.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxPageNumber.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.TextBoxPageNumber.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.TextBoxPageNumber.Text = "#";
            this.TextBoxPageNumber.Top = 0.125F;
            this.TextBoxPageNumber.Width = 0.3125F;
            // 
            // LabelPageNumber
            // 
            this.LabelPageNumber.Height = 0.2F;
            this.LabelPageNumber.HyperLink = null;
            this.LabelPageNumber.Left = 3.6875F;
            this.LabelPageNumber.Name = "LabelPageNumber";
            this.LabelPageNumber.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelPageNumber.Text = "af";
            this.LabelPageNumber.Top = 0.125F;
            this.LabelPageNumber.Width = 0.1875F;
            // 
            // TextBoxPageCount
            // 
            this.TextBoxPageCount.Height = 0.2F;
            this.TextBoxPageCount.Left = 3.9375F;
            this.TextBoxPageCount.Name = "TextBoxPageCount";
            this.TextBoxPageCount.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxPageCount.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.TextBoxPageCount.Text = "##";
            this.TextBoxPageCount.Top = 0.125F;
            this.TextBoxPageCount.Width = 0.5625F;
            // 
            // Label34
            // 
            this.Label34.Height = 0.2F;
            this.Label34.HyperLink = null;
            this.Label34.Left = 5.3125F;
            this.Label34.Name = "Label34";
            this.Label34.Style = "font-family: Courier New; font-size: 9pt";
            this.Label34.Text = "Udskrevet d.";
            this.Label34.Top = 0.125F;
            this.Label34.Width = 1F;
            // 
            // LabelDate
            // 
            this.LabelDate.Height = 0.2F;
            this.LabelDate.HyperLink = null;
            this.LabelDate.Left = 6.125F;
            this.LabelDate.Name = "LabelDate";
            this.LabelDate.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelDate.Text = "(date)";
            this.LabelDate.Top = 0.125F;
            this.LabelDate.Width = 1.145833F;
            // 
            // ReportSimulateTurnover
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.26F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
                        "-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: b" +
                        "old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
                        "-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1Caption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2Caption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmountInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmountActiveOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitleCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitleOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomersCol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomersCol3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomersCol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOrdersCol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOrdersCol4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOrdersCol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOrdersCol3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.DataInitialize += new System.EventHandler(this.ReportSimulateTurnover_DataInitialize);
            this.ReportStart += new System.EventHandler(this.ReportSimulateTurnover_ReportStart);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
        }
        
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.Label LabelHeaderTitle;
        private DataDynamics.ActiveReports.Label LabelHeaderSubTitle;
        private DataDynamics.ActiveReports.Shape ShapeOrders;
        private DataDynamics.ActiveReports.Shape ShapeCustomers;
        private DataDynamics.ActiveReports.Shape ShapeTitleBox;
        private DataDynamics.ActiveReports.Label LabelTitle;
        private DataDynamics.ActiveReports.Label LabelInfo1Caption;
        private DataDynamics.ActiveReports.Label LabelInfo1;
        private DataDynamics.ActiveReports.Label LabelInfo2Caption;
        private DataDynamics.ActiveReports.Label LabelInfo2;
        private DataDynamics.ActiveReports.Shape Shape1;
        private DataDynamics.ActiveReports.Label Label37;
        private DataDynamics.ActiveReports.Label LabelTotalAmount;
        private DataDynamics.ActiveReports.Label Label38;
        private DataDynamics.ActiveReports.Label LabelCurrency;
        /// <summary>
        /// The customer and order sub-report containers; their Report is assigned at format time in
        /// Detail_Format.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport SubReportSimulateTurnoverCustomers;
        private DataDynamics.ActiveReports.SubReport SubReportSimulateTurnoverOrders;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.Label LabelTotalAmountInvoices;
        private DataDynamics.ActiveReports.Label LabelTotalAmountActiveOrders;
        private DataDynamics.ActiveReports.Label LabelTitleCustomers;
        private DataDynamics.ActiveReports.Label LabelTitleOrders;
        private DataDynamics.ActiveReports.Label LabelCustomersCol1;
        private DataDynamics.ActiveReports.Label LabelCustomersCol3;
        private DataDynamics.ActiveReports.Label LabelCustomersCol2;
        private DataDynamics.ActiveReports.Label LabelOrdersCol1;
        private DataDynamics.ActiveReports.Label LabelOrdersCol4;
        private DataDynamics.ActiveReports.Label LabelOrdersCol2;
        private DataDynamics.ActiveReports.Label LabelOrdersCol3;
        private DataDynamics.ActiveReports.Line LineOrders;
        private DataDynamics.ActiveReports.Line LineEnd;
        private DataDynamics.ActiveReports.Line LineCustomers;
        private DataDynamics.ActiveReports.Label LabelFooter;
        /// <summary>
        /// Set to PageCount summary with running All, so it prints the current page number.
        /// TextBoxPageCount uses PageCount without running and prints the total number of pages.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox TextBoxPageNumber;
        private DataDynamics.ActiveReports.Label LabelPageNumber;
        private DataDynamics.ActiveReports.TextBox TextBoxPageCount;
        private DataDynamics.ActiveReports.Label Label34;
        /// <summary>
        /// Receives the print date from DataInitialize, in the current culture's short date format,
        /// only when the footer is shown.
        /// </summary>
        private DataDynamics.ActiveReports.Label LabelDate;
    }
}
