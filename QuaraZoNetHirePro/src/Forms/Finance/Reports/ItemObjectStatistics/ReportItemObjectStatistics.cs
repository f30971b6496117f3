/*
 * Builds a printable statistics report of rented item objects, with one section per business
 * partner on the other side of the rental. The caller fills myItemObjectRentList, myRenter,
 * myItemHolder, BusinessPartnerType, the period fields, flags, colours and myPageSettings before
 * the report runs. ReportStart copies margins and orientation. DataInitialize builds and fills a
 * three-column section table and sets the header, footer, title and info labels. For each section
 * row, FetchData caches its Id and Title, and Detail_Format passes the elements with that Id to a
 * new ReportSubIORStatHeader sub-report. Errors are shown in numbered message boxes instead of
 * being thrown.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using System.Windows;
namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ItemObjectStatistics {
	public class ReportItemObjectStatistics : DataDynamics.ActiveReports.ActiveReport {
		/// <summary>
		/// Replaced by BuildDataSet on every DataInitialize, together with the table and the three
		/// columns below, which become Id, Number and Title in that position order.
		/// </summary>
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable dataTableHeaderSections;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;

		/// <summary>
		/// Its margins are in hundredths of an inch. It must be set before the report runs, or the
		/// first margin line in ReportStart throws, the 207001 message appears and the designer's
		/// page settings remain.
		/// </summary>
		public System.Drawing.Printing.PageSettings myPageSettings;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Label LabelHeaderTitle;
		private DataDynamics.ActiveReports.Label LabelHeaderSubTitle;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Shape ShapeTitleBox;
		private DataDynamics.ActiveReports.Label LabelTitle;
		private DataDynamics.ActiveReports.Label LabelInfo1Caption;
		private DataDynamics.ActiveReports.Label LabelInfo1;
		private DataDynamics.ActiveReports.Label LabelInfo2;
		private DataDynamics.ActiveReports.Label LabelInfo2Caption;
		private DataDynamics.ActiveReports.Detail Detail;
		/// <summary>
		/// Null in the designer; Detail_Format gives it a new sub-report for each section row.
		/// </summary>
		private DataDynamics.ActiveReports.SubReport SubReportItemObjectRent;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.Label LabelFooter;
		private DataDynamics.ActiveReports.Label LabelDate;
		private DataDynamics.ActiveReports.TextBox TextBoxPageNumber;
		private DataDynamics.ActiveReports.Label LabelPageNumber;
		private DataDynamics.ActiveReports.TextBox TextBoxPageCount;
		/// <summary>
		/// Id text of the section row now being formatted. FetchData writes it and Detail_Format
		/// reads it. A numeric Id never converts to an empty string, so no element matches before
		/// the first fetch.
		/// </summary>
		private string _currentHeaderIdString = "";
		/// <summary>
		/// Title text of the same row, handed on as the sub-report's Title.
		/// </summary>
		private string _currentHeaderTitle = "";

		public string FooterTitle {
			get;
			set;
		}
		public string ReportNumber {
			get;
			set;
		}
		public string ReportTitle {
			get;
			set;
		}
		public bool ShowHeaderFlag {
			get;
			set;
		}
		public bool ShowFooterFlag {
			get;
			set;
		}
		/// <summary>
		/// Selects the grouping. Renter groups elements by item holder (IHId, IHTit), and
		/// ItemHolder groups them by renter (RenId, RenTit).
		/// </summary>
		public QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes BusinessPartnerType {
			get;
			set;
		}
		public long BusinessPartnerId {
			get;
			set;
		}
		/// <summary>
		/// Only tested for &gt; 0 in DataInitialize, and only when BusinessPartnerType is Renter;
		/// RenterId plays the same part for ItemHolder.
		/// </summary>
		public long ItemHolderId {
			get;
			set;
		}
		public long RenterId {
			get;
			set;
		}
		public QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes PeriodType {
			get;
			set;
		}
		/// <summary>
		/// Passed to DateTime.FromFileTime, so 0 is not an empty value but the file-time epoch in
		/// 1601.
		/// </summary>
		public long PeriodStart {
			get;
			set;
		}
		public long PeriodEnd {
			get;
			set;
		}
		/// <summary>
		/// Holds ItemObjectRentElement instances. It must be filled before the report runs, because
		/// DataInitialize reads it to build the sections.
		/// </summary>
		public System.Collections.ArrayList myItemObjectRentList = new System.Collections.ArrayList();
		/// <summary>
		/// Gives the header and info texts in renter mode. The info line also reads myItemHolder's
		/// Title when ItemHolderId is set.
		/// </summary>
		public QuaraZo.NetHirePro.WebReferenceNetHire.Renter myRenter = new QuaraZo.NetHirePro.WebReferenceNetHire.Renter();
		/// <summary>
		/// When the header is shown in item-holder mode, its Address and Address.ZipCode must be
		/// non-null, or the 207002 message appears.
		/// </summary>
		public QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolder myItemHolder = new QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolder();
		public System.Drawing.Color BoxColor {
			get;
			set;
		}
		/// <summary>
		/// Only passed on to the sub-report; no control in this report uses it.
		/// </summary>
		public System.Drawing.Color LineColor {
			get;
			set;
		}
		public System.Drawing.Color FontColor {
			get;
			set;
		}

		/// <summary>
		/// -1 and None mark "not assigned"; with them no header text, info line or sections are
		/// produced.
		/// </summary>
		public ReportItemObjectStatistics() {
			ReportNumber = "";
			ReportTitle = "";
			ShowHeaderFlag = false;
			ShowFooterFlag = false;
			BusinessPartnerType = (QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes)(-1); // none assigned
			BusinessPartnerId = 0;
			ItemHolderId = 0;
			RenterId = 0;
			PeriodType = QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes.None; // none assigned
			PeriodStart = 0;
			PeriodEnd = 0;
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Runs before data is initialised. FooterTitle may be null; the label then has no text.
		/// </summary>
		private void ReportItemObjectStatistics_ReportStart(object sender, EventArgs eArgs) {
			// Set before the try block, so the footer text stays even when the margin copy below
			// fails.
			LabelFooter.Text = FooterTitle;
			// setup report-printing
			try {
				// margins
				PageSettings.Margins.Left = (float)myPageSettings.Margins.Left / 100.0f;
				PageSettings.Margins.Right = (float)myPageSettings.Margins.Right / 100.0f;
				PageSettings.Margins.Top = (float)myPageSettings.Margins.Top / 100.0f;
				PageSettings.Margins.Bottom = (float)myPageSettings.Margins.Bottom / 100.0f;
				// orientation for landscape
				if (myPageSettings.Landscape) {
					PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
				}
				else {
					PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
				}
			}
			catch (Exception eExcep) {
				// Each handler shows its own error code (207001 to 207006) and then continues, so
				// a failed step leaves the report running with partial content instead of stopping
				// it.
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (207001): '" + eExcep.Message + "'",
													 "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// BuildDataSet must run before FillDataSet, because FillDataSet writes into the table that
		/// BuildDataSet creates and binds as the report's data source. Header and footer visibility
		/// is decided here, once for the whole run.
		/// </summary>
		private void ReportItemObjectStatistics_DataInitialize(object sender, EventArgs eArgs) {
			try {
				BuildDataSet();
				FillDataSet();
				// header
				if (ShowHeaderFlag) {
					PageHeader.Visible = true;
					// depends on report type (renter or itemholder)
					if (BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.Renter) {
						LabelHeaderTitle.Text = myRenter.Title;
						// Any of Address or ZipCode being null throws here. The catch below then
						// skips the remaining labels and the period text.
						LabelHeaderSubTitle.Text = myRenter.Address.Address1 + ", " + myRenter.Address.ZipCode.ElementNumber + " "
							                       + myRenter.Address.ZipCode.Title + ", Tlf. " + myRenter.Address.Phone + ", CVR-nr. "
												   + myRenter.CVRNumber;
					}
					else if (BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.ItemHolder) {
						LabelHeaderTitle.Text = myItemHolder.Title;
						// Same layout as the renter branch, built from the item holder's own
						// address and CVR number.
						LabelHeaderSubTitle.Text = myItemHolder.Address.Address1 + ", " + myItemHolder.Address.ZipCode.ElementNumber + " "
							                       + myItemHolder.Address.ZipCode.Title + ", Tlf. " + myItemHolder.Address.Phone + ", CVR-nr. "
												   + myItemHolder.CVRNumber;
					}
				}
				else {
					PageHeader.Visible = false;
				}
				// footer
				if (ShowFooterFlag) {
					PageFooter.Visible = true;
					// The date of printing in the current culture's short format, unrelated to the
					// reported period.
					LabelDate.Text = System.DateTime.Now.ToShortDateString();
				}
				else {
					PageFooter.Visible = false;
				}
				// document
				LabelTitle.Text = "Rapport nr. " + ReportNumber + ", " + ReportTitle;

				// With neither type, LabelInfo1Caption and LabelInfo1 keep the designer's
				// placeholder texts.
				if (BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.Renter) {
					// ItemHolderId and RenterId only choose the label wording here; filtering the
					// elements is left to whoever fills myItemObjectRentList.
					if (ItemHolderId > 0) {
						LabelInfo1Caption.Text = "Udlejningsbutik";
						LabelInfo1.Text = myRenter.Title + ", for vareejeren: " + myItemHolder.Title;
					}
					else {
						LabelInfo1Caption.Text = "Udlejningsbutik";
						LabelInfo1.Text = myRenter.Title;
					}
				}
				else if (BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.ItemHolder) {
					if (RenterId > 0) {
						LabelInfo1Caption.Text = "Vareejer";
						LabelInfo1.Text = myItemHolder.Title + ", for udlejningsbutikken: " + myRenter.Title;
					}
					else {
						LabelInfo1Caption.Text = "Vareejer";
						LabelInfo1.Text = myItemHolder.Title;
					}
				}
				// Starts empty, so any period type without a case below also overwrites the
				// designer placeholder with an empty text.
				string strPeriodText = "";
				// PeriodStart and PeriodEnd are Windows file times in 100-nanosecond ticks since
				// 1601 UTC, shown as local dates. Day and Year use the current clock for their
				// leading text, not PeriodStart. With PeriodType None the period label is left
				// empty.
				switch (PeriodType) {
					case QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes.Day: {
							strPeriodText = "Dags-statistik, " + System.DateTime.Now.ToShortDateString();
							break;
						}
					case QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes.Week: {
							// FromFileTime converts from UTC to local time before the short date
							// is taken, so a boundary near UTC midnight can show as the
							// neighbouring day.
							strPeriodText = "Uge-statistik, " + System.DateTime.FromFileTime(PeriodStart).ToShortDateString() + " - "
								            + System.DateTime.FromFileTime(PeriodEnd).ToShortDateString();
							break;
						}
					case QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes.Month: {
							strPeriodText = "Månedsstatistik, " + System.DateTime.FromFileTime(PeriodStart).ToShortDateString() + " - "
								            + System.DateTime.FromFileTime(PeriodEnd).ToShortDateString();
							break;
						}
					case QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes.Year: {
							// The year shown is the current year, independent of PeriodStart and
							// PeriodEnd.
							strPeriodText = "Års-statistik, " + System.DateTime.Now.Year.ToString() + ", " + System.DateTime.FromFileTime(PeriodStart).ToShortDateString() + " - "
								            + System.DateTime.FromFileTime(PeriodEnd).ToShortDateString();
							break;
						}
					case QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes.UserPeriod: {
							strPeriodText = "Statistik for perioden, " + System.DateTime.FromFileTime(PeriodStart).ToShortDateString() + " - "
								            + System.DateTime.FromFileTime(PeriodEnd).ToShortDateString();
							break;
						}
					default: {
							break;
						}
				}
				// Set even when empty, and only reached if every step above succeeded.
				LabelInfo2.Text = strPeriodText;
			}
			catch (Exception eExcep) {
				System.Windows.Forms.MessageBox.Show(String.Format("{0}(207002): '{1}'", "Der opstod en fejl: ", eExcep.Message), "Fejl!",
													 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Creates a new sub-report for every section, so no line list or settings carry over from
		/// the previous section. Elements are matched by comparing text, the same form FetchData
		/// reads from the Id column.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs) {
			try {
				// pass data to sub-report
				ReportSubIORStatHeader myReport = new ReportSubIORStatHeader();
				ArrayList myCurrentList = new ArrayList();
				if (BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.Renter) {
					myReport.ShowType = 0; // show group-header by item-holder
					foreach (QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRentElement myObjElement in myItemObjectRentList) {
						// Compared as text, the same way FetchData reads the Id column, e.g. IHId
						// 42 matches the cached "42".
						if (myObjElement.IHId.ToString() == _currentHeaderIdString) {
							myCurrentList.Add(myObjElement);
							// When several elements match, the sub-report keeps the IHNo of the
							// last one. Item-holder mode never sets Number.
							myReport.Number = myObjElement.IHNo;
						}
					}
				}
				else if (BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.ItemHolder) {
					myReport.ShowType = 1; // show group-header by renter
					foreach (QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRentElement myObjElement in myItemObjectRentList) {
						if (myObjElement.RenId.ToString() == _currentHeaderIdString) {
							myCurrentList.Add(myObjElement);
						}
					}
				}

				// The list can be empty when no element has the section's Id; the sub-report then
				// receives no lines.
				myReport.myItemObjectRentLines = myCurrentList;
				myReport.Title = _currentHeaderTitle;
				myReport.FontColor = this.FontColor;
				myReport.BoxColor = this.BoxColor;
				myReport.LineColor = this.LineColor;
				// Assigned last, so the sub-report receives a complete list, title and colours
				// before it is rendered.
				SubReportItemObjectRent.Report = myReport;
			}
			catch (Exception eExcep) {
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (207003): '" + eExcep.Message + "'",
													 "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Runs once per section row before that row's Detail is formatted. It caches the row's Id
		/// and Title so Detail_Format can filter the element list for the same section.
		/// </summary>
		private void ReportItemObjectStatistics_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs) {
			try {
				// If reading Id throws, neither cache changes, so Detail_Format reuses the
				// previous row's Id and Title for this row.
				_currentHeaderIdString = Fields["Id"].Value.ToString();
				_currentHeaderTitle = Fields["Title"].Value.ToString();
			}
			catch (Exception eExcep) {
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (207004): '" + eExcep.Message + "'",
													 "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Recreates the DataSet on every run, so rows from an earlier run are not reused. The
		/// colours are applied here because they are only known after construction, and they
		/// overwrite the designer defaults even when left as empty colours.
		/// </summary>
		private void BuildDataSet() {
			try {
				dataSet1 = new System.Data.DataSet();
				dataSet1.DataSetName = "NewDataSet";
				// The fixed Danish culture governs how the DataSet formats and compares values,
				// regardless of the machine's settings.
				dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
				dataTableHeaderSections = new System.Data.DataTable();
				dataColumn1 = new System.Data.DataColumn();
				dataColumn2 = new System.Data.DataColumn();
				dataColumn3 = new System.Data.DataColumn();
				// The table is added before its columns and name are set. DataMember below selects
				// it by name, so the two strings must stay equal.
				dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																	  this.dataTableHeaderSections
																	 });
				this.dataTableHeaderSections.Columns.AddRange(new System.Data.DataColumn[] {
																							this.dataColumn1,
																							this.dataColumn2,
																							this.dataColumn3});
				this.dataTableHeaderSections.TableName = "TableHeaderSections";
				this.dataColumn1.ColumnName = "Id";
				this.dataColumn2.ColumnName = "Number";
				this.dataColumn3.ColumnName = "Title";
				// Binding during DataInitialize makes the report read the freshly built table
				// instead of any earlier one.
				base.DataSource = this.dataSet1;
				base.DataMember = "TableHeaderSections";
				// enhance design
				this.ShapeTitleBox.BackColor = this.BoxColor;
				this.LabelHeaderTitle.ForeColor = this.FontColor;
				this.LabelHeaderSubTitle.ForeColor = this.FontColor;
				this.LabelTitle.ForeColor = this.FontColor;
				this.LabelInfo1Caption.ForeColor = this.FontColor;
				this.LabelInfo1.ForeColor = this.FontColor;
				this.LabelInfo2Caption.ForeColor = this.FontColor;
				this.LabelInfo2.ForeColor = this.FontColor;
				this.LabelFooter.ForeColor = this.FontColor;
				this.LabelPageNumber.ForeColor = this.FontColor;
				this.LabelDate.ForeColor = this.FontColor;
				this.TextBoxPageCount.ForeColor = this.FontColor;
				this.TextBoxPageNumber.ForeColor = this.FontColor;
			}
			catch (Exception eExcep) {
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (207005): '" + eExcep.Message + "'",
													 "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Builds one section row per distinct item holder (renter mode) or renter (item-holder
		/// mode), in first-seen order of myItemObjectRentList. Duplicates are skipped by a linear
		/// scan, so the cost grows with sections times elements. If BusinessPartnerType is neither
		/// value, the table stays empty and the report has no sections.
		/// </summary>
		private void FillDataSet() {
			try {
				// Renter mode: one section per distinct IHId. Example: elements with IHId 5, 9, 5
				// give two rows, 5 and then 9.
				if (BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.Renter) {
					foreach (QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRentElement myObjElement in myItemObjectRentList) {
						// The inner loop does not stop at a match; only whether any row matched is
						// used.
						bool _found = false;
						foreach (System.Data.DataRow r in dataTableHeaderSections.Rows) {
							// The Id column has no DataType set, so it defaults to string and the
							// long IHId stored in it comes back as text; that is why the cast to
							// string and the ToString comparison match. Changing the column type
							// would make this cast throw.
							if ((string)r[0] == myObjElement.IHId.ToString()) {
								_found = true;
							}
						}
						if (!_found) {
							System.Data.DataRow dr = dataTableHeaderSections.NewRow();
							dr[0] = myObjElement.IHId;
							// The Number column is always filled with an empty string here.
							dr[1] = "";
							// Becomes the section's Title, which FetchData caches and
							// Detail_Format passes to the sub-report.
							dr[2] = myObjElement.IHTit;
							dataTableHeaderSections.Rows.Add(dr);
						}
					}
					// Rows are committed so the report reads them as unchanged data.
					dataTableHeaderSections.AcceptChanges();
				}
				else if (BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.ItemHolder) {
					// Item-holder mode: the same distinct-row scan, keyed on RenId and titled with
					// RenTit.
					foreach (QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRentElement myObjElement in myItemObjectRentList) {
						bool _found = false;
						foreach (System.Data.DataRow r in dataTableHeaderSections.Rows) {
							// The same text comparison as in renter mode, e.g. RenId 12 matches a
							// stored "12".
							if ((string)r[0] == myObjElement.RenId.ToString()) {
								_found = true;
							}
						}
						if (!_found) {
							System.Data.DataRow dr = dataTableHeaderSections.NewRow();
							dr[0] = myObjElement.RenId;
							dr[1] = "";
							dr[2] = myObjElement.RenTit;
							dataTableHeaderSections.Rows.Add(dr);
						}
					}
					dataTableHeaderSections.AcceptChanges();
				}
			}
			catch (Exception eExcep) {
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (207006): '" + eExcep.Message + "'",
													 "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Lays out a page header with the two title labels, a group header with the title box and
		/// info labels, a detail section holding only the sub-report, an empty group footer, and a
		/// page footer with the date and the running page number and page count. At its end it
		/// wires ReportStart, DataInitialize, Detail.Format and FetchData to the handlers above.
		/// </summary>
		public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportItemObjectStatistics));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.LabelHeaderTitle = new DataDynamics.ActiveReports.Label();
			this.LabelHeaderSubTitle = new DataDynamics.ActiveReports.Label();
			this.ShapeTitleBox = new DataDynamics.ActiveReports.Shape();
			this.LabelTitle = new DataDynamics.ActiveReports.Label();
			this.LabelInfo1Caption = new DataDynamics.ActiveReports.Label();
			this.LabelInfo1 = new DataDynamics.ActiveReports.Label();
			this.LabelInfo2 = new DataDynamics.ActiveReports.Label();
			this.LabelInfo2Caption = new DataDynamics.ActiveReports.Label();
			this.SubReportItemObjectRent = new DataDynamics.ActiveReports.SubReport();
			this.LabelFooter = new DataDynamics.ActiveReports.Label();
			this.LabelDate = new DataDynamics.ActiveReports.Label();
			this.TextBoxPageNumber = new DataDynamics.ActiveReports.TextBox();
			this.LabelPageNumber = new DataDynamics.ActiveReports.Label();
			this.TextBoxPageCount = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo1Caption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo2Caption)).BeginInit();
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
						this.LabelTitle,
						this.LabelInfo1Caption,
						this.LabelInfo1,
						this.LabelInfo2,
						this.LabelInfo2Caption});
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
			this.LabelHeaderSubTitle.Text = "Eksempelvej 1, 1000 Eksempelby, Tlf. 00000000, CVR-nr. 00000000";
			this.LabelHeaderSubTitle.Top = 0.3125F;
			this.LabelHeaderSubTitle.Width = 7.125F;
			// 
			// ShapeTitleBox
			// 
			this.ShapeTitleBox.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.ShapeTitleBox.Height = 0.8125F;
			this.ShapeTitleBox.Left = 0.125F;
			this.ShapeTitleBox.Name = "ShapeTitleBox";
			this.ShapeTitleBox.RoundingRadius = 9.999999F;
			this.ShapeTitleBox.Top = 0F;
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
			this.LabelTitle.Top = 0.0625F;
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
			this.LabelInfo1Caption.Top = 0.4375F;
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
			this.LabelInfo1.Top = 0.4375F;
			this.LabelInfo1.Width = 5.8125F;
			// 
			// LabelInfo2
			// 
			this.LabelInfo2.Height = 0.2F;
			this.LabelInfo2.HyperLink = null;
			this.LabelInfo2.Left = 1.375F;
			this.LabelInfo2.Name = "LabelInfo2";
			this.LabelInfo2.Style = "font-size: 9pt";
			this.LabelInfo2.Text = "(period)";
			this.LabelInfo2.Top = 0.625F;
			this.LabelInfo2.Width = 5.8125F;
			// 
			// LabelInfo2Caption
			// 
			this.LabelInfo2Caption.Height = 0.2F;
			this.LabelInfo2Caption.HyperLink = null;
			this.LabelInfo2Caption.Left = 0.1875F;
			this.LabelInfo2Caption.Name = "LabelInfo2Caption";
			this.LabelInfo2Caption.Style = "font-size: 9pt";
			this.LabelInfo2Caption.Text = "Periode:";
			this.LabelInfo2Caption.Top = 0.625F;
			this.LabelInfo2Caption.Width = 1.125F;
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
			// ReportItemObjectStatistics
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-we" +
					"ight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; f" +
					"ont-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inh" +
					"erit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-we" +
					"ight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo1Caption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelInfo2Caption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			// assign handlers
			this.ReportStart += new System.EventHandler(this.ReportItemObjectStatistics_ReportStart);
			this.DataInitialize += new System.EventHandler(this.ReportItemObjectStatistics_DataInitialize);
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.ReportItemObjectStatistics_FetchData);
		}
		#endregion
	}
}
