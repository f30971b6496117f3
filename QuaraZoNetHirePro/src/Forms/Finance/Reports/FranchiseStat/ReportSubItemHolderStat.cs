/*
 * Turns an array of item holder statistics into rows of a one-table DataSet, and this subreport's
 * three detail text boxes are bound to that table. A caller sets myItemHolderStatistics,
 * myCurrencyShortTitle and FontColor. When the report raises DataInitialize, BuildDataSet creates
 * the table, binds it and applies the colour, and then FillDataSet adds one formatted row per
 * array element. All three inputs are read only during that event.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using QuaraZo.NetHirePro.WebReferenceStat;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.FranchiseStat
{
	/// <summary>
    /// Summary description for ReportSubItemHolderStat.
	/// </summary>
    public partial class ReportSubItemHolderStat : DataDynamics.ActiveReports.ActiveReport
	{
        /// <summary>
        /// Null or empty leaves the table without rows; otherwise each element becomes one row, in
        /// array order.
        /// </summary>
        public ItemHolderStatisticsStruct[] myItemHolderStatistics = null;
        private String _myCurrencyShortTitle;
        private Color _FontColor;

		public ReportSubItemHolderStat()
        {
			InitializeComponent();
		}

        #region ActiveReport events

        private void ReportSubItemHolderStat_ReportStart(object sender, System.EventArgs eArgs)
        {
        }

        /// <summary>
        /// Both called methods catch and report their own exceptions, so a failed BuildDataSet
        /// shows its message and FillDataSet is still attempted afterwards.
        /// </summary>
        private void ReportSubItemHolderStat_DataInitialize(object sender, EventArgs eArgs)
        {
            try
            {
                BuildDataSet();
                FillDataSet();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Der opstod en fejl: (249002): '" + exc.Message + "'", "Fejl!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        #endregion ActiveReport events

        #region Methods

        /// <summary>
        /// A new DataSet is created on every call, so rows from an earlier run are discarded. The
        /// columns get no DataType and therefore hold strings, which is why FillDataSet stores
        /// preformatted text.
        /// </summary>
        private void BuildDataSet()
        {
            try
            {
                this.dataSet1 = new DataSet();
                this.dataSet1.DataSetName = "NewDataSet";
                this.dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
                //
                // dataTableItemHolderStat
                //
                this.dataTableItemHolderStat = new DataTable();
                this.dataColumn1 = new DataColumn();
                this.dataColumn2 = new DataColumn();
                this.dataColumn3 = new DataColumn();
                this.dataSet1.Tables.Add(this.dataTableItemHolderStat);
                // FillDataSet writes by index, so this order fixes the mapping: 0 title, 1 total
                // amount, 2 share.
                this.dataTableItemHolderStat.Columns.AddRange(new System.Data.DataColumn[]
                    {
                        this.dataColumn1,
                        this.dataColumn2,
                        this.dataColumn3});
                this.dataTableItemHolderStat.TableName = "TableItemHolderStat";
                //
                // dataColumn1
                //
                this.dataColumn1.ColumnName = "ItemHolderTitle";
                //
                // dataColumn2
                //
                this.dataColumn2.ColumnName = "TotalAmount";
                //
                // dataColumn3
                //
                this.dataColumn3.ColumnName = "ShareForItemHolder";
                //
                // ReportSubItemHolderStat
                //
                this.DataSource = this.dataSet1;
                // This must equal the TableName set above, and each DataField below must equal a
                // ColumnName, for the bindings to meet.
                this.DataMember = "TableItemHolderStat";
                this.TextBoxItemHolder.DataField = "ItemHolderTitle";
                this.TextBoxTotalAmount.DataField = "TotalAmount";
                this.TextBoxShareForItemHolder.DataField = "ShareForItemHolder";
                //
                // End
                //
                this.TextBoxItemHolder.ForeColor = this.FontColor;
                // FontColor is copied into the boxes only at this point, so setting it after
                // DataInitialize does not recolour them.
                this.TextBoxTotalAmount.ForeColor = this.FontColor;
                this.TextBoxShareForItemHolder.ForeColor = this.FontColor;
            }
            catch (Exception exc)
            {
                MessageBox.Show("Der opstod en fejl: (249003): '" + exc.Message + "'", "Fejl!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void FillDataSet()
        {
            try
            {
                // With no array, the table stays empty and AcceptChanges is skipped.
                if (myItemHolderStatistics != null)
                {
                    for (int i = 0; i < myItemHolderStatistics.Length; i++)
                    {
                        System.Data.DataRow myDataRow = dataTableItemHolderStat.NewRow();
                        ItemHolderStatisticsStruct myItemHolderStat = myItemHolderStatistics[i];
                        myDataRow[0] = myItemHolderStat.ItemHolderTitle;
                        // Decimal.Round uses banker's rounding, and "N" then formats with the
                        // current culture rather than the DataSet's da-DK locale. For example,
                        // 1234.565 becomes 1234.56 and shows as "1.234,56" under da-DK, followed
                        // by a space and the currency title. A null title leaves only the trailing
                        // space.
                        myDataRow[1] = Decimal.Round(myItemHolderStat.TotalAmount, 2).ToString("N") + " " + this.myCurrencyShortTitle;
                        myDataRow[2] = Decimal.Round(myItemHolderStat.ShareForItemHolder, 2).ToString("N") + " " + this.myCurrencyShortTitle;
                        dataTableItemHolderStat.Rows.Add(myDataRow);
                    }
                    //
                    // End
                    dataTableItemHolderStat.AcceptChanges();
                }
            }
            catch (Exception exc)
            {
                // An exception partway through keeps the rows already added but skips
                // AcceptChanges.
                MessageBox.Show("Der opstod en fejl: (249004): '" + exc.Message + "'", "Fejl!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        #endregion Methods

        #region Properties

        public Color FontColor
        {
            get { return this._FontColor; }
            set { this._FontColor = value; }
        }

        public string myCurrencyShortTitle
        {
            get { return this._myCurrencyShortTitle; }
            set { this._myCurrencyShortTitle = value; }
        }

        #endregion Properties
    }
}
