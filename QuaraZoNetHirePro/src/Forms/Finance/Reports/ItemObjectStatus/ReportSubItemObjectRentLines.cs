/*
 * Turns a caller-filled list of rent elements into an in-memory table and binds it to a sub-report
 * that prints one detail row per element. The constructor lays out seven text boxes and hooks the
 * ReportStart and DataInitialize events. When the engine raises DataInitialize, BuildDataSet
 * creates the dataset, table and columns, binds the report and text boxes to them, and copies
 * FontColor. FillDataSet then adds one row per element, rounding the price and turning the first
 * status that is not keAfmeldt into a Danish label. Callers must set myItemObjectRentLines and
 * FontColor before the report runs, and failures appear as message boxes instead of exceptions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml.Schema;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ItemObjectStatus
{
	/// <summary>
	/// Sub-report that lists rented items, one detail row per entry in myItemObjectRentLines.
	/// </summary>
	public class ReportSubItemObjectRentLines : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Holds the colour that BuildDataSet copies onto all seven text boxes; it keeps its
		/// default value if FontColor is never set.
		/// </summary>
		private System.Drawing.Color _FontColor;//arv fra rapport

		/// <summary>
		/// Callers fill this list before the report runs; it is read once, in DataInitialize.
		/// </summary>
		public System.Collections.ArrayList myItemObjectRentLines = new System.Collections.ArrayList();

        //Designer
        private DataSet dataSet1;
        /// <summary>
        /// Not built by InitializeComponent; BuildDataSet creates it, and FillDataSet adds rows to
        /// it.
        /// </summary>
        private DataTable dataTableItemObjectRent;
        /// <summary>
        /// The order of these columns in AddRange fixes the indexes FillDataSet writes to: row[5]
        /// is PriceNew (dataColumn6) and row[6] is Status (dataColumn7).
        /// </summary>
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private PageHeader PageHeader;
        private Detail Detail;
        private DataDynamics.ActiveReports.TextBox TextBoxNumber;
        private DataDynamics.ActiveReports.TextBox TextBoxTitle;
        private DataDynamics.ActiveReports.TextBox TextBoxSubTitle;
        private DataDynamics.ActiveReports.TextBox TextBoxSerialNumber;
        private DataDynamics.ActiveReports.TextBox TextBoxItemHolder;
        /// <summary>
        /// On the page the price box sits left of the status box (left 5.4375 against 6.375),
        /// although it is declared after it.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox TextBoxStatus;
        private DataDynamics.ActiveReports.TextBox TextBoxPriceNew;
        private PageFooter PageFooter;


        public ReportSubItemObjectRentLines()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Hooked up in InitializeComponent but empty; all data setup happens in DataInitialize.
		/// </summary>
		private void ReportSubItemObjectRentLines_ReportStart(object sender, EventArgs eArgs)
		{

		}

		/// <summary>
		/// Only the bodies of BuildDataSet and FillDataSet sit inside their own try blocks, so this
		/// box with code 211002 shows only for an exception that escapes those blocks.
		/// </summary>
		private void ReportSubItemObjectRentLines_DataInitialize(object sender, EventArgs eArgs)
		{
			try
			{
				// The table must exist before it is filled; if BuildDataSet fails it shows its own
				// message and FillDataSet then fails on the missing table, giving a second
				// message.
				BuildDataSet();
				FillDataSet();
			}
			catch(Exception exp)
			{
				// Each method reports with its own code (211002, 211003, 211004), so the number in
				// the box shows where the failure happened.
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (211002): '" + exp.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Each call replaces dataSet1 and the table with new, empty ones, so rows from an earlier
		/// run are not carried over.
		/// </summary>
		private void BuildDataSet()
		{
			try
			{
				//Datasets
				dataSet1 = new DataSet();
				dataSet1.DataSetName = "NewDataSet";
				// The Danish locale governs sorting and comparison inside the dataset.
				dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");

				//
				//TableItemObjectRent
				// 
				this.dataTableItemObjectRent = new DataTable();
				this.dataColumn1 = new DataColumn();
				this.dataColumn2 = new DataColumn();
				this.dataColumn3 = new DataColumn();
				this.dataColumn4 = new DataColumn();
				this.dataColumn5 = new DataColumn();
				this.dataColumn6 = new DataColumn();
				this.dataColumn7 = new DataColumn();

				// The table is named after it is added; the collection accepts the later TableName
				// change.
				this.dataSet1.Tables.Add(this.dataTableItemObjectRent);
				this.dataTableItemObjectRent.Columns.AddRange(new DataColumn[] {
																this.dataColumn1,
																this.dataColumn2,
																this.dataColumn3,
																this.dataColumn4,
																this.dataColumn5,
																this.dataColumn6, 
																this.dataColumn7});
			
				// DataMember below must match this name exactly, or the report finds no table to
				// read.
				this.dataTableItemObjectRent.TableName = "TableItemObjectRent";
				// Column names must match the DataField values set below, or the text boxes stay
				// empty.
				this.dataColumn1.ColumnName = "Number";
				this.dataColumn2.ColumnName = "Title";
				this.dataColumn3.ColumnName = "SubTitle";
				this.dataColumn4.ColumnName = "SerialNumber";
				this.dataColumn5.ColumnName = "ItemHolder";
				this.dataColumn6.ColumnName = "PriceNew";
				this.dataColumn7.ColumnName = "Status";

				// DataSource and DataMember are assigned inside DataInitialize, the point at which
				// the report engine still accepts a data source.
				DataSource = dataSet1;
				DataMember = "TableItemObjectRent";

				// Each DataField must match a ColumnName above, case included, for the box to show
				// its column.
				this.TextBoxNumber.DataField = "Number";
				this.TextBoxTitle.DataField = "Title";
				this.TextBoxSubTitle.DataField = "SubTitle";
				this.TextBoxSerialNumber.DataField = "SerialNumber";
				this.TextBoxItemHolder.DataField = "ItemHolder";
				this.TextBoxPriceNew.DataField = "PriceNew";
				this.TextBoxStatus.DataField = "Status";

				// FontColor must be set before the report starts, because the colour is copied
				// onto each text box here and later changes are not applied.
				TextBoxNumber.ForeColor = FontColor;
				TextBoxTitle.ForeColor = FontColor;
				TextBoxSubTitle.ForeColor = FontColor;
				TextBoxSerialNumber.ForeColor = FontColor;
				TextBoxItemHolder.ForeColor = FontColor;
				TextBoxPriceNew.ForeColor = FontColor;
				TextBoxStatus.ForeColor = FontColor;
			}
			catch(Exception exp)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (211003): '" + exp.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Rows are added in list order, so the report prints the elements in the order the caller
		/// put them in the list.
		/// </summary>
		private void FillDataSet()
		{
			try
			{
                // An empty list yields a report with no detail rows.
                for (int i = 0; i < myItemObjectRentLines.Count; i++)
                {
                    // Every entry must be an ItemObjectRentElement; any other type throws here and
                    // the catch below stops filling at that point, leaving the rows already added.
                    QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRentElement iOR = (QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRentElement)myItemObjectRentLines[i];

                    // NewRow gives a detached row with the table's seven columns; it joins the
                    // table only at Rows.Add below.
                    DataRow row = dataTableItemObjectRent.NewRow();
                    row[0] = iOR.No;
                    row[1] = iOR.Tit;
                    row[2] = iOR.STit;
                    row[3] = iOR.SNo;
                    row[4] = iOR.IHTit;
                    // Rounding to two places happens before ToString, so 12.345 becomes "12.34"
                    // under banker's rounding (to even) and 12.355 becomes "12.36"; the string
                    // uses the current thread culture, not the dataset's da-DK locale.
                    row[5] = Decimal.Round(iOR.PrcN, 2).ToString();
                    // An empty status list, or one holding only keAfmeldt entries, shows "Hjemme";
                    // otherwise the first entry that is not keAfmeldt decides the label, so list
                    // order matters.
                    if (iOR.BStr.Length > 0)
                    {
                        // -1 marks that no entry other than keAfmeldt was found. Example: SType
                        // values [keAfmeldt, keService, keUdlejet] stop the loop at k = 1, so the
                        // label is "Service".
                        int actualBuusinessStatusIndex = -1;
                        for (int k = 0; k < iOR.BStr.Length; k++)
                        {
                            if (iOR.BStr[k].SType != (int)QuaraZo.NetHirePro.WebReferenceItem.LegalStatusEnum.keAfmeldt)
                            {
                                actualBuusinessStatusIndex = k;
                                break;
                            }
                        }

                        // The index is -1 only when every entry is keAfmeldt, for example
                        // [keAfmeldt, keAfmeldt], which leads to "Hjemme".
                        if (actualBuusinessStatusIndex > -1)
                        {
                            // Status values outside the listed cases, including any later enum
                            // member, fall through to "Ukendt" rather than failing.
                            switch ((QuaraZo.NetHirePro.WebReferenceItem.LegalStatusEnum)iOR.BStr[actualBuusinessStatusIndex].SType)
                            {
                                // keAfmeldt needs no case: the chosen entry is never keAfmeldt,
                                // because the loop above skipped those.
                                case QuaraZo.NetHirePro.WebReferenceItem.LegalStatusEnum.keUdlejet:                     { row[6] = "Udlejet";      break; } 
                                case QuaraZo.NetHirePro.WebReferenceItem.LegalStatusEnum.keService:                     { row[6] = "Service";      break; } 
                                case QuaraZo.NetHirePro.WebReferenceItem.LegalStatusEnum.keReparation:                  { row[6] = "Reparation";   break; } 
                                case QuaraZo.NetHirePro.WebReferenceItem.LegalStatusEnum.keIkkeIRetur:                  { row[6] = "Ikke retur";   break; } 
                                case QuaraZo.NetHirePro.WebReferenceItem.LegalStatusEnum.keForsendelse:                 { row[6] = "Transport";    break; } 
                                case QuaraZo.NetHirePro.WebReferenceItem.LegalStatusEnum.keMidlertidig:                 { row[6] = "Midlertidig";  break; } 
                                case QuaraZo.NetHirePro.WebReferenceItem.LegalStatusEnum.keAndet:                       { row[6] = "Andet";        break; } 
                                default:                                                                                 { row[6] = "Ukendt";       break; } 
                            }
                        }
                        else
                        {
                            row[6] = "Hjemme";
                        }
                    }
                    else
                    {
                        row[6] = "Hjemme";
                    }
                    // Each row enters the table only once all seven values are set, so a failure
                    // partway through an element leaves that element out.
                    dataTableItemObjectRent.Rows.Add(row);
                }

				// Marks all added rows as unchanged; the report only reads them.
				dataTableItemObjectRent.AcceptChanges();
			}
			catch(Exception exp)
			{
				// When this box shows, the rows added before the failure stay in the table, but
				// AcceptChanges does not run for them.
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (211004): '" + exp.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		#region Active Reports Designer generated code
		/// <summary>
		/// It is read only in BuildDataSet, so setting it after DataInitialize has run does not
		/// recolour the boxes.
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
        #region ActiveReport Designer generated code

        /// <summary>
        /// It hooks the two events first and then builds the controls between BeginInit and EndInit
        /// calls. The sections are added in order: header, detail, footer. Header and footer have
        /// height 0, so only the detail rows take up space. MasterReport set to false marks the
        /// report as a sub-report. The first style rule is read from the class's resources, and the
        /// three heading rules are based on it.
        /// </summary>
        public void InitializeComponent()
        {
            this.ReportStart += new System.EventHandler(this.ReportSubItemObjectRentLines_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportSubItemObjectRentLines_DataInitialize);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuaraZo.NetHirePro.Forms.Finance.Reports.ItemObjectStatus.ReportSubItemObjectRentLines));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.TextBoxNumber = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxTitle = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxSubTitle = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxSerialNumber = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxItemHolder = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxStatus = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxPriceNew = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxItemHolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPriceNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBoxNumber,
            this.TextBoxTitle,
            this.TextBoxSubTitle,
            this.TextBoxSerialNumber,
            this.TextBoxItemHolder,
            this.TextBoxStatus,
            this.TextBoxPriceNew});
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
            // TextBoxSubTitle
            // 
            this.TextBoxSubTitle.Height = 0.2F;
            this.TextBoxSubTitle.Left = 2.5625F;
            this.TextBoxSubTitle.Name = "TextBoxSubTitle";
            this.TextBoxSubTitle.Style = "font-family: Times New Roman; font-size: 9.75pt; text-align: left";
            this.TextBoxSubTitle.Text = "(subtitle)";
            this.TextBoxSubTitle.Top = 0F;
            this.TextBoxSubTitle.Width = 1F;
            // 
            // TextBoxSerialNumber
            // 
            this.TextBoxSerialNumber.Height = 0.2F;
            this.TextBoxSerialNumber.Left = 3.625F;
            this.TextBoxSerialNumber.Name = "TextBoxSerialNumber";
            this.TextBoxSerialNumber.Style = "font-family: Times New Roman; font-size: 9.75pt";
            this.TextBoxSerialNumber.Text = "(serialno)";
            this.TextBoxSerialNumber.Top = 0F;
            this.TextBoxSerialNumber.Width = 0.75F;
            // 
            // TextBoxItemHolder
            // 
            this.TextBoxItemHolder.Height = 0.2F;
            this.TextBoxItemHolder.Left = 4.4375F;
            this.TextBoxItemHolder.Name = "TextBoxItemHolder";
            this.TextBoxItemHolder.Style = "font-family: Times New Roman; font-size: 9.75pt; text-align: left";
            this.TextBoxItemHolder.Text = "(itemholder)";
            this.TextBoxItemHolder.Top = 0F;
            this.TextBoxItemHolder.Width = 1F;
            // 
            // TextBoxStatus
            // 
            this.TextBoxStatus.Height = 0.2F;
            this.TextBoxStatus.Left = 6.375F;
            this.TextBoxStatus.Name = "TextBoxStatus";
            this.TextBoxStatus.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxStatus.Text = "(status)";
            this.TextBoxStatus.Top = 0F;
            this.TextBoxStatus.Width = 0.8125F;
            // 
            // TextBoxPriceNew
            // 
            this.TextBoxPriceNew.Height = 0.2F;
            this.TextBoxPriceNew.Left = 5.4375F;
            this.TextBoxPriceNew.Name = "TextBoxPriceNew";
            this.TextBoxPriceNew.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxPriceNew.Text = "(pricenew)";
            this.TextBoxPriceNew.Top = 0F;
            this.TextBoxPriceNew.Width = 0.875F;
            // 
            // ReportSubItemObjectRentLines
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.26F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
                        "ont-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
                        "ont-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxItemHolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPriceNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
		#endregion
	}
}
