/*
 * Builds a multi-page ActiveReports document with one statistics block per entry of
 * myFranchiseGiverStatistics, each drawn by a ReportSubFranchiseStat subreport. ReportStart copies
 * margins, orientation and printer from myPageSettings. DataInitialize then builds a one-column
 * index table, fills it with one row per array entry and sets up the header and footer. For each
 * row, FetchData stores the row's Id in CurrentIndexString, and Detail_Format uses it to pick the
 * array element and hand it, with the period and title values, to a fresh subreport. The caller
 * must set myPageSettings, myFranchiseGiver and myFranchiseGiverStatistics before the report runs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Windows.Forms;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.FranchiseStat
{
    /// <summary>
    /// Summary description for ReportFranchiseStat.
    /// </summary>
    public class ReportFranchiseStat : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>
        /// Both flags default to false, so the header and footer stay hidden unless the caller
        /// turns them on before DataInitialize runs.
        /// </summary>
        private bool _ShowHeaderFlag = false;
        private bool _ShowFooterFlag = false;
        /// <summary>
        /// Margins here are in hundredths of an inch, the System.Drawing.Printing unit, and
        /// ReportStart divides them by 100 to get inches.
        /// </summary>
        public System.Drawing.Printing.PageSettings myPageSettings;
        private long _PeriodStart;
        private long _PeriodEnd;
        private System.Drawing.Color _BoxColor;
        private System.Drawing.Color _LineColor;
        private System.Drawing.Color _FontColor;

        private string _ReportNumber = "";
        private string _ReportTitle = "";
        private QuaraZo.NetHirePro.Helpers.LogonInfo _currentLogonInfo = new QuaraZo.NetHirePro.Helpers.LogonInfo();
        /// <summary>
        /// Holds -1 until assigned and is passed unchanged to each subreport.
        /// </summary>
        private Int32 _PeriodType = -1;
        /// <summary>
        /// Supplies the header title and address line, and the title given to every subreport. Its
        /// FormularSetting, Address and ZipCode must be non-null when the header is shown.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceNetHire.FranchiseGiver myFranchiseGiver = new QuaraZo.NetHirePro.WebReferenceNetHire.FranchiseGiver();
        /// <summary>
        /// Holds the Id of the row fetched most recently, as text. It is empty until the first
        /// FetchData, and then Detail_Format leaves the subreport without a statistic.
        /// </summary>
        private string CurrentIndexString = "";

        public string FooterTitle { get; set; }

        public ReportFranchiseStat()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void ReportFranchiseStat_ReportStart(object sender, EventArgs eArgs)
        {
            // Set outside the try block, so a failure in the page setup below does not stop the
            // footer text from being set.
            LabelFooter.Text = FooterTitle;
            try
            {
                // Example: a left margin of 79 hundredths of an inch becomes 0.79 inch for the
                // report. A null myPageSettings throws here and goes to the catch, so the
                // designer's page defaults stay in place.
                this.PageSettings.Margins.Left = myPageSettings.Margins.Left / 100F;
                this.PageSettings.Margins.Right = myPageSettings.Margins.Right / 100F;
                this.PageSettings.Margins.Top = myPageSettings.Margins.Top / 100F;
                this.PageSettings.Margins.Bottom = myPageSettings.Margins.Bottom / 100F;
                if (myPageSettings.Landscape == true)
                {
                    this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
                }
                else
                {
                    this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
                };
                // Printer name
                if (myPageSettings.PrinterSettings.PrinterName.Length > 0)
                {
                    // An empty printer name leaves the report's own printer setting unchanged.
                    Document.Printer.PrinterName = myPageSettings.PrinterSettings.PrinterName;
                };
            }
            catch (Exception exc)
            {
                // Errors are only shown, and the report run goes on with whatever settings were
                // applied before the failure. Each handler in this class shows its own code, from
                // 247001 to 247006.
                MessageBox.Show("Der opstod en fejl: (247001): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
        }

        private void ReportFranchiseStat_DataInitialize(object sender, EventArgs eArgs)
        {
            // BuildDataSet must run before FillDataSet, because it creates the dataTableIndex that
            // FillDataSet adds rows to and binds the report to it.
            try
            {
                /* Opbygning af datastrukturen for denne rapport */
                BuildDataSet();
                /* Udfyldning af datastrukturen for denne rapport */
                FillDataSet();
                if (ShowHeaderFlag == true)
                {
                    PageHeader.Visible = true;
                    // When automatic headers are off, the section stays visible with blank labels,
                    // so its height is still reserved on every page.
                    if (myFranchiseGiver.FormularSetting.PrintHeaderAutomaticFlag == true)
                    {
                        LabelHeaderTitle.Text = myFranchiseGiver.Title;
                        LabelHeaderSubTitle.Text = myFranchiseGiver.Address.Address1 + ", " +
                                                   myFranchiseGiver.Address.ZipCode.ElementNumber + " " + myFranchiseGiver.Address.ZipCode.Title + ", " +
                                                   "Tlf. " + myFranchiseGiver.Address.Phone + ", " +
                                                   "CVR-nr. " + myFranchiseGiver.CVRNumber;
                    }
                    else
                    {
                        LabelHeaderTitle.Text = "";
                        LabelHeaderSubTitle.Text = "";
                    };
                }
                else
                {
                    PageHeader.Visible = false;
                };
                if (ShowFooterFlag == true)
                {
                    PageFooter.Visible = true;
                    // The date is taken when the report is rendered and uses the current culture's
                    // short date pattern.
                    LabelDate.Text = System.DateTime.Now.ToShortDateString();
                }
                else
                {
                    PageFooter.Visible = false;
                };
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (247002): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            try
            {
                // A new subreport is built for every detail row, so no statistic or setting
                // carries over from the previous row.
                ReportSubFranchiseStat reportSubFranchiseStat = new ReportSubFranchiseStat();
                reportSubFranchiseStat.ReportNumber = this.ReportNumber;
                reportSubFranchiseStat.ReportTitle = this.ReportTitle;
                reportSubFranchiseStat.PeriodStart = this.PeriodStart;
                reportSubFranchiseStat.PeriodEnd = this.PeriodEnd;
                reportSubFranchiseStat.PeriodType = this.PeriodType;
                reportSubFranchiseStat.FranchiseGiverTitle = myFranchiseGiver.Title;
                if (CurrentIndexString != "")
                {
                    // The Id text was stored from the integer index, so "3" parses back to 3 and
                    // selects myFranchiseGiverStatistics[3].
                    Int32 indexValue = System.Convert.ToInt32(CurrentIndexString);
                    reportSubFranchiseStat.myFranchiseGiverStatistic = myFranchiseGiverStatistics[indexValue];
                }
                reportSubFranchiseStat.FontColor = this.FontColor;
                SubReportFranchiseStat.Report = reportSubFranchiseStat;
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (247003): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
        }

        private void ReportFranchiseStat_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            try
            {
                // The Id column has no declared type and so holds strings. ToString gives the
                // row's index text, which Detail_Format converts back to a number.
                CurrentIndexString = (this.Fields["Id"].Value).ToString();
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (247004): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
        }

#region "Datastruktur"

        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTableIndex;
        private System.Data.DataColumn dataColumn1;

        /// <summary>
        /// Must be set before the report runs. Its length sets the number of detail rows and, since
        /// the detail section breaks the page after each row, the number of page breaks.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceStat.FranchiseGiverStatisticsStruct[] myFranchiseGiverStatistics;

        /// <summary>
        /// Creates a data set with one table of one column and makes it the report's data source,
        /// so each row drives one detail pass.
        /// </summary>
        private void BuildDataSet()
        {
            try
            {
            dataSet1 = new System.Data.DataSet();
            dataSet1.DataSetName = "NewDataSet";
            dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
            dataTableIndex = new System.Data.DataTable();
            // Created without a data type, so the column stores strings.
            dataColumn1 = new System.Data.DataColumn();
            dataSet1.Tables.AddRange(new System.Data.DataTable[] { dataTableIndex });
            dataTableIndex.Columns.AddRange(new System.Data.DataColumn[] { dataColumn1 });
            dataTableIndex.TableName = "TableIndex";
            dataColumn1.ColumnName = "Id";
            // Binding here, during DataInitialize, sets the records that FetchData then walks
            // through.
            this.DataSource = dataSet1;
            this.DataMember = "TableIndex";
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (247005): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
        }

        /// <summary>
        /// Adds rows with Id 0 to Length-1, one per statistic; three statistics give rows 0, 1 and
        /// 2. An empty array gives no rows and so no detail sections, and a null array throws and
        /// is shown with code 247006.
        /// </summary>
        private void FillDataSet()
        {
            try
            {
                System.Data.DataRow dataRowLoop;
                Int32 i;
                for (i = 0; i < myFranchiseGiverStatistics.Length; i++)
                {
                    dataRowLoop = dataTableIndex.NewRow();
                    dataRowLoop[0] = i;
                    dataTableIndex.Rows.Add(dataRowLoop);
                }
                // Commits the added rows so their state becomes Unchanged.
                dataTableIndex.AcceptChanges();
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (247006): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
        }

#endregion

#region Properties

        public bool ShowHeaderFlag
        {
            get
            {
                return _ShowHeaderFlag;
            }
            set
            {
                _ShowHeaderFlag = value;
            }
        }

        public bool ShowFooterFlag
        {
            get
            {
                return _ShowFooterFlag;
            }
            set
            {
                _ShowFooterFlag = value;
            }
        }

        public string ReportNumber
        {
            get
            {
                return _ReportNumber;
            }
            set
            {
                _ReportNumber = value;
            }
        }

        public string ReportTitle
        {
            get
            {
                return _ReportTitle;
            }
            set
            {
                _ReportTitle = value;
            }
        }

        public QuaraZo.NetHirePro.Helpers.LogonInfo CurrentLogonInfo
        {
            get
            {
                return _currentLogonInfo;
            }
            set
            {
                _currentLogonInfo = value;
            }
        }

    public Int32 PeriodType
    {
        get
        {
            return _PeriodType;
        }
        set
        {
            _PeriodType = value;
        }
    }

        /// <summary>
        /// PeriodStart and PeriodEnd are passed unchanged to each subreport in Detail_Format.
        /// </summary>
        public long PeriodStart
        {
            get
            {
                return _PeriodStart;
            }
            set
            {
                _PeriodStart = value;
            }
        }

        public long PeriodEnd
        {
            get
            {
                return _PeriodEnd;
            }
            set
            {
                _PeriodEnd = value;
            }
        }

        public System.Drawing.Color BoxColor
        {
            get
            {
                return _BoxColor;
            }
            set
            {
                _BoxColor = value;
            }
        }

        public System.Drawing.Color LineColor
        {
            get
            {
                return _LineColor;
            }
            set
            {
                _LineColor = value;
            }
        }

        /// <summary>
        /// Forwarded to every subreport in Detail_Format.
        /// </summary>
        public System.Drawing.Color FontColor
        {
            get
            {
                return _FontColor;
            }
            set
            {
                _FontColor = value;
            }
        }

#endregion

#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.Label LabelHeaderTitle = null;
        private DataDynamics.ActiveReports.Label LabelHeaderSubTitle = null;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        /// <summary>
        /// Its Report stays null from the designer until Detail_Format assigns a new subreport for
        /// each row.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport SubReportFranchiseStat;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;
        private DataDynamics.ActiveReports.Label LabelFooter = null;
        private DataDynamics.ActiveReports.Label LabelDate = null;

        /// <summary>
        /// Builds the section layout on an 8.5 by 11 inch page with a 7.281 inch print width. The
        /// order is page header, zero-height group header, detail (with a page break after each
        /// row), zero-height group footer and page footer. It also wires ReportStart,
        /// DataInitialize, Detail.Format and FetchData to the handlers above, and the constructor
        /// calls it once.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFranchiseStat));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.LabelHeaderTitle = new DataDynamics.ActiveReports.Label();
            this.LabelHeaderSubTitle = new DataDynamics.ActiveReports.Label();
            this.SubReportFranchiseStat = new DataDynamics.ActiveReports.SubReport();
            this.LabelFooter = new DataDynamics.ActiveReports.Label();
            this.LabelDate = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReportFranchiseStat});
            this.Detail.Height = 0.4895833F;
            this.Detail.Name = "Detail";
            this.Detail.NewPage = DataDynamics.ActiveReports.NewPage.After;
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
            this.LabelDate});
            this.PageFooter.Height = 0.4048611F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Height = 0F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // LabelHeaderTitle
            // 
            this.LabelHeaderTitle.Height = 0.3125F;
            this.LabelHeaderTitle.HyperLink = null;
            this.LabelHeaderTitle.Left = 0.125F;
            this.LabelHeaderTitle.Name = "LabelHeaderTitle";
            this.LabelHeaderTitle.Style = "font-family: Times New Roman; font-size: 20.25pt; text-align: center";
            this.LabelHeaderTitle.Text = "Eksempel Udlejning A/S";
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
            // SubReportFranchiseStat
            // 
            this.SubReportFranchiseStat.CloseBorder = false;
            this.SubReportFranchiseStat.Height = 0.25F;
            this.SubReportFranchiseStat.Left = 0.0625F;
            this.SubReportFranchiseStat.Name = "SubReportFranchiseStat";
            this.SubReportFranchiseStat.Report = null;
            this.SubReportFranchiseStat.Top = 0.125F;
            this.SubReportFranchiseStat.Width = 7.1875F;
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
            // ReportFranchiseStat
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.281F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
                        "-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold" +
                        "; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
                        "-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.ReportFranchiseStat_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportFranchiseStat_DataInitialize);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.ReportFranchiseStat_FetchData);
        }

        #endregion
    }
}
