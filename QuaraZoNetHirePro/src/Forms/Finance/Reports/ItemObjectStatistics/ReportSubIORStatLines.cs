/*
 * Copies a list of rent statistics elements into an eight-column DataSet table, and this
 * subreport's detail text boxes are bound to that table. A caller fills myItemObjectRentLines and
 * sets FontColor. When the report raises DataInitialize, BuildDataSet creates the table, binds
 * every text box by column name and applies the colour, and then FillDataSet adds one row per list
 * entry, in list order. Amounts are rounded and stored as formatted text, while day counts are
 * stored as received.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ItemObjectStatistics
{
	/// <summary>
    /// Summary description for ReportSubIORStatLines.
	/// </summary>
    public partial class ReportSubIORStatLines : DataDynamics.ActiveReports.ActiveReport
	{
        /// <summary>
        /// The list starts empty rather than null, so an unfilled list gives a report without rows.
        /// Every entry must be an ItemObjectRentElement, because FillDataSet casts each one.
        /// </summary>
        public System.Collections.ArrayList myItemObjectRentLines = new ArrayList();
        private Color _FontColor;

		public ReportSubIORStatLines()
        {
			InitializeComponent();
		}

        #region ActiveReport events

        private void ReportSubIORStatLines_ReportStart(object sender, System.EventArgs eArgs)
        {
        }

        /// <summary>
        /// BuildDataSet and FillDataSet each catch and report their own errors, so a failed build
        /// is shown and the fill is still attempted.
        /// </summary>
        private void ReportSubIORStatLines_DataInitialize(object sender, EventArgs eArgs)
        {
            try
            {
                BuildDataSet();
                FillDataSet();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Der opstod en fejl: (213002): '" + exc.Message + "'", "Fejl!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        #endregion ActiveReport events

        #region Methods

        /// <summary>
        /// A new DataSet is built on every call, which discards earlier rows. The columns get no
        /// DataType and so hold strings.
        /// </summary>
        private void BuildDataSet()
        {
            try
            {
                this.dataSet1 = new DataSet();
                this.dataSet1.DataSetName = "NewDataSet";
                this.dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
                //
                // dataTableItemObjectRent
                //
                this.dataTableItemObjectRent = new DataTable();
                this.dataColumn1 = new DataColumn();
                this.dataColumn2 = new DataColumn();
                this.dataColumn3 = new DataColumn();
                this.dataColumn4 = new DataColumn();
                this.dataColumn5 = new DataColumn();
                this.dataColumn6 = new DataColumn();
                this.dataColumn7 = new DataColumn();
                this.dataColumn8 = new DataColumn();
                this.dataSet1.Tables.Add(this.dataTableItemObjectRent);
                // This order is the index order that FillDataSet writes to, from 0 Number through
                // 7 AmountAllTime, with Days12Month at 5 before Amount12Month at 6.
                this.dataTableItemObjectRent.Columns.AddRange(new System.Data.DataColumn[]
                    {
                        this.dataColumn1,
                        this.dataColumn2,
                        this.dataColumn3,
                        this.dataColumn4,
                        this.dataColumn5,
                        this.dataColumn6,
                        this.dataColumn7,
                        this.dataColumn8});
                this.dataTableItemObjectRent.TableName = "TableItemObjectRent";
                //
                // dataColumn1
                //
                this.dataColumn1.ColumnName = "Number";
                //
                // dataColumn2
                //
                this.dataColumn2.ColumnName = "Title";
                //
                // dataColumn3
                //
                this.dataColumn3.ColumnName = "PriceRent";
                //
                // dataColumn4
                //
                this.dataColumn4.ColumnName = "DaysPeriod";
                //
                // dataColumn5
                //
                this.dataColumn5.ColumnName = "AmountPeriod";
                //
                // dataColumn6
                //
                this.dataColumn6.ColumnName = "Days12Month";
                //
                // dataColumn7
                //
                this.dataColumn7.ColumnName = "Amount12Month";
                //
                // dataColumn8
                //
                this.dataColumn8.ColumnName = "AmountAllTime";
                //
                // ReportSubIORStatLines
                //
                this.DataSource = this.dataSet1;
                // This must equal the TableName, and each DataField below must equal a ColumnName,
                // for the bindings to meet.
                this.DataMember = "TableItemObjectRent";
                this.TextBoxNumber.DataField = "Number";
                this.TextBoxTitle.DataField = "Title";
                this.TextBoxPriceRent.DataField = "PriceRent";
                this.TextBoxDaysPeriod.DataField = "DaysPeriod";
                this.TextBoxAmountPeriod.DataField = "AmountPeriod";
                this.TextBoxDays12Month.DataField = "Days12Month";
                this.TextBoxAmount12Month.DataField = "Amount12Month";
                this.TextBoxAmountAllTime.DataField = "AmountAllTime";
                //
                // End
                //
                this.TextBoxNumber.ForeColor = this.FontColor;
                // FontColor is copied into all eight boxes only at this point, so later changes do
                // not reach them.
                this.TextBoxTitle.ForeColor = this.FontColor;
                this.TextBoxPriceRent.ForeColor = this.FontColor;
                this.TextBoxDaysPeriod.ForeColor = this.FontColor;
                this.TextBoxAmountPeriod.ForeColor = this.FontColor;
                this.TextBoxDays12Month.ForeColor = this.FontColor;
                this.TextBoxAmount12Month.ForeColor = this.FontColor;
                this.TextBoxAmountAllTime.ForeColor = this.FontColor;
            }
            catch (Exception exc)
            {
                MessageBox.Show("Der opstod en fejl: (213003): '" + exc.Message + "'", "Fejl!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void FillDataSet()
        {
            try
            {
                // A Count of zero adds no rows but still runs AcceptChanges on the empty table.
                for (int i = 0; i < myItemObjectRentLines.Count; i++)
                {
                    // An entry of another type throws InvalidCastException here. The catch below
                    // then reports it, keeping the rows already added and skipping AcceptChanges.
                    QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRentElement myObjectRent = (QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRentElement)myItemObjectRentLines[i];

                    System.Data.DataRow myDataRow = dataTableItemObjectRent.NewRow();
                    myDataRow[0] = myObjectRent.No;
                    myDataRow[1] = myObjectRent.Tit;
                    // The value is rounded to two places with banker's rounding and then formatted
                    // with the current culture's "N" pattern. For example, a Prc of 99.995 rounds
                    // to 100.00 and shows as "100,00" under da-DK, with no currency suffix.
                    myDataRow[2] = Decimal.Round(myObjectRent.Prc, 2).ToString("N");
                    // Day counts are stored as given, without rounding or formatting.
                    myDataRow[3] = myObjectRent.StatDP;
                    myDataRow[4] = Decimal.Round(myObjectRent.StatAP, 2).ToString("N");
                    myDataRow[5] = myObjectRent.StatD12M;
                    myDataRow[6] = Decimal.Round(myObjectRent.StatA12M, 2).ToString("N");
                    myDataRow[7] = Decimal.Round(myObjectRent.StatAAT, 2).ToString("N");
                    dataTableItemObjectRent.Rows.Add(myDataRow);
                }
                //
                // End
                dataTableItemObjectRent.AcceptChanges();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Der opstod en fejl: (213004): '" + exc.Message + "'", "Fejl!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// BuildDataSet reads this during DataInitialize, so it has to be set before the report
        /// runs.
        /// </summary>
        public Color FontColor
        {
            get { return this._FontColor; }
            set { this._FontColor = value; }
        }

        #endregion Methods
    }
}
