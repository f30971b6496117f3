/*
 * Builds a printable status report that groups a flat list of rent elements into one section per
 * business partner and embeds a sub-report with that partner's lines in each section. The caller
 * fills the public properties, myPageSettings, myItemObjectRentList and the renter or item holder
 * objects before running it. ActiveReports then raises ReportStart for margins, DataInitialize to
 * build and fill the section table and header texts, and, for each table row, FetchData and then
 * Detail_Format. FetchData stores the row's Id and Title in two private fields, and Detail_Format
 * filters the list by that Id. Each handler catches its own exceptions and shows a message box
 * with a numeric code instead of rethrowing.
 */
namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ItemObjectStatus {
    public class ReportItemObjectStatus : DataDynamics.ActiveReports.ActiveReport {
        public string FooterTitle { get; set; }
        public string ReportNumber { get; set; }
        public string ReportTitle { get; set; }
        public bool ShowHeaderFlag { get; set; }
        public bool ShowFooterFlag { get; set; }

        public QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes BusinessPartnerType { get; set; }
        public long BusinessPartnerId { get; set; }
        public long ItemHolderId { get; set; }
        public System.Drawing.Color BoxColor { get; set; }
        public System.Drawing.Color LineColor { get; set; }
        public System.Drawing.Color FontColor { get; set; }

        /// <summary>
        /// Read only in ReportStart; if it is left null, the first margin line throws, the error
        /// box is shown and the designer margins stay in effect.
        /// </summary>
        public System.Drawing.Printing.PageSettings myPageSettings;
        /// <summary>
        /// Every element is cast to ItemObjectRentElement by the foreach loops, so an element of
        /// another type throws InvalidCastException inside whichever handler is iterating.
        /// </summary>
        public System.Collections.ArrayList myItemObjectRentList = new System.Collections.ArrayList();
        /// <summary>
        /// Used for header and info text only when BusinessPartnerType is Renter; its Address and
        /// ZipCode must be non-null if the page header is shown.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceNetHire.Renter myRenter = new QuaraZo.NetHirePro.WebReferenceNetHire.Renter();
        public QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolder myItemHolder = new QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolder();
        /// <summary>
        /// Written by FetchData for the current row and read by Detail_Format; holds the Id as
        /// text, so matching against element ids is a string comparison.
        /// </summary>
        private string _currentHeaderIdString = "";
        private string _currentHeaderTitle = "";

        /// <summary>
        /// With these defaults the partner type is Undefined, so FillDataSet adds no rows and
        /// LabelInfo keeps its designer text.
        /// </summary>
        public ReportItemObjectStatus() {
            // init
            ReportNumber = "";
            ReportTitle = "";
            ShowHeaderFlag = false;
            ShowFooterFlag = false;
            BusinessPartnerType = WebReferenceItem.EnumBusinessPartnerTypes.Undefined;
            BusinessPartnerId = 0;
            ItemHolderId = 0;
            //
            InitializeComponent();
        }
        /// <summary>
        /// Runs before DataInitialize, so page margins and orientation are fixed before any data is
        /// bound.
        /// </summary>
        private void ReportItemObjectStatus_ReportStart(object sender, System.EventArgs eArgs) {
            this.LabelFooter.Text = FooterTitle;
            //
            // Margins in web print report are in 1/100 of an inch
            try {
                // Example: a source left margin of 75 becomes 0.75, because ActiveReports expects
                // inches.
                this.PageSettings.Margins.Left = myPageSettings.Margins.Left / (float)100;
                this.PageSettings.Margins.Right = myPageSettings.Margins.Right / (float)100;
                this.PageSettings.Margins.Top = myPageSettings.Margins.Top / (float)100;
                this.PageSettings.Margins.Bottom = myPageSettings.Margins.Bottom / (float)100;
                if (myPageSettings.Landscape) {
                    this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
                } else {
                    this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
                }
            } catch(System.Exception exc) {
                // A failure part-way leaves the margins set so far and the rest unchanged; the
                // report still runs.
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (206001): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        private void ReportItemObjectStatus_DataInitialize(object sender, System.EventArgs eArgs) {
            try {
                // BuildDataSet must come first, because it creates dataTableHeaderSections, which
                // FillDataSet writes to. It also applies BoxColor and FontColor, so those must be
                // set before the report runs.
                BuildDataSet();
                FillDataSet();

                if (ShowHeaderFlag) {
                    this.PageHeader.Visible = true;
                    if (BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.Renter) {
                        this.LabelHeaderTitle.Text = myRenter.Title;
                        // A null Address or ZipCode throws here, and the catch skips all later
                        // steps in this handler, including footer visibility, LabelTitle and
                        // LabelInfo.
                        this.LabelHeaderSubTitle.Text = myRenter.Address.Address1 + ", " + myRenter.Address.ZipCode.ElementNumber + " " + myRenter.Address.ZipCode.Title + ", Tlf. " + myRenter.Address.Phone + ", CVR-nr. " + myRenter.CVRNumber;
                    } else if (BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.ItemHolder) {
                        this.LabelHeaderTitle.Text = myItemHolder.Title;
                        this.LabelHeaderSubTitle.Text = myItemHolder.Address.Address1 + ", " + myItemHolder.Address.ZipCode.ElementNumber + " " + myItemHolder.Address.ZipCode.Title + ", Tlf. " + myItemHolder.Address.Phone + ", CVR-nr. " + myItemHolder.CVRNumber;
                    }
                } else {
                    this.PageHeader.Visible = false;
                }
                if (ShowFooterFlag) {
                    this.PageFooter.Visible = true;
                    // Taken when data is initialised and formatted with the current culture's
                    // short date pattern.
                    this.LabelDate.Text = System.DateTime.Now.ToShortDateString();
                } else {
                    this.PageFooter.Visible = false;
                }
                this.LabelTitle.Text = "Rapport nr. " + ReportNumber + ", " + ReportTitle;
                if (BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.Renter) {
                    // ItemHolderId only decides whether the item holder's title is appended; the
                    // caller must also fill myItemHolder, or its Title will be whatever the new
                    // object holds.
                    if (ItemHolderId > 0) {
                        this.LabelInfo.Text = "For udlejningsbutikken: " + myRenter.Title + ", for vareejeren: " + myItemHolder.Title;
                    } else {
                        this.LabelInfo.Text = "For udlejningsbutikken: " + myRenter.Title;
                    }
                } else if (BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.ItemHolder) {
                    // For any other partner type, LabelInfo keeps its designer placeholder.
                    this.LabelInfo.Text = "For varejeren: " + myItemHolder.Title;
                }
            } catch(System.Exception exc) {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (206002): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        private void Detail_Format(object sender, System.EventArgs eArgs) {
            try {
                // A new sub-report is created for every detail row, so each section shows only the
                // lines collected for it below.
                ReportSubItemObjectRentHeader myReportSubItemObjectRent = new ReportSubItemObjectRentHeader();
                System.Collections.ArrayList myItemObjectRentListPerHeader = new System.Collections.ArrayList();
                // In Renter mode sections are keyed by IHId and in ItemHolder mode by RenId,
                // matching the keys FillDataSet used to create the rows. For other types the list
                // stays empty and ShowType is not set.
                if (BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.Renter) {
                    myReportSubItemObjectRent.ShowType = 0;
                    // Scans the whole list once per section, so the cost is sections times
                    // elements.
                    foreach (QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRentElement myItemObjectRent in myItemObjectRentList) {
                        if (myItemObjectRent.IHId.ToString() == _currentHeaderIdString) {
                            myItemObjectRentListPerHeader.Add(myItemObjectRent);
                        }
                    }
                } else if (BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.ItemHolder) {
                    myReportSubItemObjectRent.ShowType = 1;
                    foreach (QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRentElement myItemObjectRent in myItemObjectRentList) {
                        if (myItemObjectRent.RenId.ToString() == _currentHeaderIdString) {
                            myItemObjectRentListPerHeader.Add(myItemObjectRent);
                        }
                    }
                }
                // The sub-report receives this filtered list rather than myItemObjectRentList.
                myReportSubItemObjectRent.myItemObjectRentLines = myItemObjectRentListPerHeader;
                myReportSubItemObjectRent.Number = "";
                myReportSubItemObjectRent.Title = _currentHeaderTitle;
                myReportSubItemObjectRent.FontColor = this.FontColor;
                myReportSubItemObjectRent.BoxColor = this.BoxColor;
                myReportSubItemObjectRent.LineColor = this.LineColor;
                //
                this.SubReportItemObjectRent.Report = myReportSubItemObjectRent;
            } catch(System.Exception exc) {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (206003): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        private void ReportItemObjectStatus_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs) {
            try {
                // The Id column holds strings, so Value.ToString() reproduces the text FillDataSet
                // stored. Detail_Format reads both fields when this record's detail is formatted.
                _currentHeaderIdString = this.Fields["Id"].Value.ToString();
                _currentHeaderTitle = this.Fields["Title"].Value.ToString();
            } catch(System.Exception exc) {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (206004): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Recreates the dataset on each call and binds it as the data source. The three columns
        /// have no DataType set, so they default to string. The rest of the method applies
        /// FontColor and BoxColor to the designer controls.
        /// </summary>
        private void BuildDataSet() {
            try {
                dataSet1 = new System.Data.DataSet();
                dataSet1.DataSetName = "NewDataSet";
                // A fixed Danish culture is used for the dataset regardless of the machine's
                // settings.
                dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
                dataTableHeaderSections = new System.Data.DataTable();
                dataColumn1 = new System.Data.DataColumn();
                dataColumn2 = new System.Data.DataColumn();
                dataColumn3 = new System.Data.DataColumn();
                dataSet1.Tables.AddRange(new System.Data.DataTable[] { dataTableHeaderSections });
                dataTableHeaderSections.Columns.AddRange(new System.Data.DataColumn[] { dataColumn1, dataColumn2, dataColumn3 });
                dataTableHeaderSections.TableName = "TableHeaderSections";
                dataColumn1.ColumnName = "Id";
                dataColumn2.ColumnName = "Number";
                dataColumn3.ColumnName = "Title";
                this.DataSource = dataSet1;
                // DataMember selects the table, so the report produces one Detail pass per section
                // row.
                this.DataMember = dataTableHeaderSections.TableName;

                this.ShapeTitleBox.BackColor = this.BoxColor;
                this.LabelHeaderTitle.ForeColor = this.FontColor;
                this.LabelHeaderSubTitle.ForeColor = this.FontColor;
                this.LabelTitle.ForeColor = this.FontColor;
                this.LabelInfo.ForeColor = this.FontColor;
                this.LabelFooter.ForeColor = this.FontColor;
                this.LabelPageNumber.ForeColor = this.FontColor;
                this.LabelDate.ForeColor = this.FontColor;
                TextBoxPageCount.ForeColor = this.FontColor;
                TextBoxPageNumber.ForeColor = this.FontColor;
            } catch(System.Exception exc) {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (206005): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Adds one row per distinct partner id, in order of first appearance, and takes the title
        /// from the first element carrying that id. Example in Renter mode: elements with IHId 5,
        /// 7, 5 give rows "5" and "7". For any other partner type, no rows are added.
        /// </summary>
        private void FillDataSet() {
            try {
                if (BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.Renter) {
                    foreach (QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRentElement myItemObjectRent in myItemObjectRentList) {
                        bool headerIdFound = false;
                        foreach (System.Data.DataRow myDataRow in dataTableHeaderSections.Rows) {
                            // The cast to string is valid because the column is untyped and every
                            // row gets an Id. The inner loop does not stop at a match, so each
                            // element scans all existing rows.
                            if ((string)myDataRow[0] == myItemObjectRent.IHId.ToString()) {
                                headerIdFound = true;
                            }
                        }

                        if (!headerIdFound) {
                            System.Data.DataRow myDataRow = dataTableHeaderSections.NewRow();
                            // Assigning the numeric id to the string column stores its text form,
                            // which later ToString comparisons match.
                            myDataRow[0] = myItemObjectRent.IHId;
                            // Number is left empty here, and Detail_Format also passes an empty
                            // Number to the sub-report.
                            myDataRow[1] = "";
                            myDataRow[2] = myItemObjectRent.IHTit;
                            dataTableHeaderSections.Rows.Add(myDataRow);
                        }
                    }
                    // Commits the added rows so the table reports no pending changes before the
                    // report reads it.
                    dataTableHeaderSections.AcceptChanges();
                } else if (BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.ItemHolder) {
                    foreach (QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRentElement myItemObjectRent in myItemObjectRentList) {
                        bool headerIdFound = false;
                        foreach (System.Data.DataRow myDataRow in dataTableHeaderSections.Rows) {
                            if ((string)myDataRow[0] == myItemObjectRent.RenId.ToString()) {
                                headerIdFound = true;
                            }
                        }

                        if (!headerIdFound) {
                            System.Data.DataRow myDataRow = dataTableHeaderSections.NewRow();
                            myDataRow[0] = myItemObjectRent.RenId;
                            myDataRow[1] = "";
                            myDataRow[2] = myItemObjectRent.RenTit;
                            dataTableHeaderSections.Rows.Add(myDataRow);
                        }
                    }

                    dataTableHeaderSections.AcceptChanges();
                }
            } catch(System.Exception exc) {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (206006): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

        /// <summary>
        /// InitializeComponent does not create these; BuildDataSet does, on each DataInitialize.
        /// </summary>
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTableHeaderSections;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private DataDynamics.ActiveReports.Label LabelHeaderTitle;
        private DataDynamics.ActiveReports.Label LabelHeaderSubTitle;
        private DataDynamics.ActiveReports.Shape ShapeTitleBox;
        private DataDynamics.ActiveReports.Label LabelTitle;
        private DataDynamics.ActiveReports.Label LabelInfo;
        private DataDynamics.ActiveReports.Label LabelFooter;
        private DataDynamics.ActiveReports.SubReport SubReportItemObjectRent;
        private DataDynamics.ActiveReports.Label LabelDate;
        private DataDynamics.ActiveReports.TextBox TextBoxPageNumber;
        private DataDynamics.ActiveReports.Label LabelPageNumber;
        private DataDynamics.ActiveReports.TextBox TextBoxPageCount;

        /// <summary>
        /// Called last by the constructor. It lays out the sections in the order page header, group
        /// header, detail, group footer and page footer, and puts the sub-report alone in Detail.
        /// It then subscribes the four handlers that drive the report. TextBoxPageNumber uses a
        /// running page count, which shows the current page, while TextBoxPageCount shows the
        /// total.
        /// </summary>
        public void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportItemObjectStatus));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.LabelHeaderTitle = new DataDynamics.ActiveReports.Label();
            this.LabelHeaderSubTitle = new DataDynamics.ActiveReports.Label();
            this.ShapeTitleBox = new DataDynamics.ActiveReports.Shape();
            this.LabelInfo = new DataDynamics.ActiveReports.Label();
            this.LabelTitle = new DataDynamics.ActiveReports.Label();
            this.SubReportItemObjectRent = new DataDynamics.ActiveReports.SubReport();
            this.LabelFooter = new DataDynamics.ActiveReports.Label();
            this.LabelDate = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageNumber = new DataDynamics.ActiveReports.TextBox();
            this.LabelPageNumber = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageCount = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReportItemObjectRent});
            this.Detail.Height = 0.5F;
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
            this.LabelDate,
            this.TextBoxPageNumber,
            this.LabelPageNumber,
            this.TextBoxPageCount});
            this.PageFooter.Height = 0.4048611F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.ShapeTitleBox,
            this.LabelInfo,
            this.LabelTitle});
            this.GroupHeader1.Height = 0.9875F;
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
            this.LabelHeaderTitle.Text = "Sample Hire ApS";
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
            this.LabelHeaderSubTitle.Text = "Testvej 1, 1234 Byen, Tlf. 12345678, CVR-nr. 00000000";
            this.LabelHeaderSubTitle.Top = 0.3125F;
            this.LabelHeaderSubTitle.Width = 7.125F;
            // 
            // ShapeTitleBox
            // 
            this.ShapeTitleBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeTitleBox.Height = 0.75F;
            this.ShapeTitleBox.Left = 0.125F;
            this.ShapeTitleBox.Name = "ShapeTitleBox";
            this.ShapeTitleBox.RoundingRadius = 9.999999F;
            this.ShapeTitleBox.Top = 0F;
            this.ShapeTitleBox.Width = 7.125F;
            // 
            // LabelInfo
            // 
            this.LabelInfo.Height = 0.3125F;
            this.LabelInfo.HyperLink = null;
            this.LabelInfo.Left = 0.1875F;
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Style = "font-family: Courier New; font-size: 9.75pt; ddo-char-set: 0";
            this.LabelInfo.Text = "(info)";
            this.LabelInfo.Top = 0.4375F;
            this.LabelInfo.Width = 7F;
            // 
            // LabelTitle
            // 
            this.LabelTitle.Height = 0.3125F;
            this.LabelTitle.HyperLink = null;
            this.LabelTitle.Left = 0.1875F;
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Style = "font-family: Times New Roman; font-size: 18pt";
            this.LabelTitle.Text = "(title)";
            this.LabelTitle.Top = 0.0625F;
            this.LabelTitle.Width = 7F;
            // 
            // SubReportItemObjectRent
            // 
            this.SubReportItemObjectRent.CloseBorder = false;
            this.SubReportItemObjectRent.Height = 0.25F;
            this.SubReportItemObjectRent.Left = 0.0625F;
            this.SubReportItemObjectRent.Name = "SubReportItemObjectRent";
            this.SubReportItemObjectRent.Report = null;
            this.SubReportItemObjectRent.Top = 0.0625F;
            this.SubReportItemObjectRent.Width = 7.1875F;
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
            // ReportItemObjectStatus
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.26F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.ReportItemObjectStatus_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportItemObjectStatus_DataInitialize);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.ReportItemObjectStatus_FetchData);
        }
        #endregion
    }
}
