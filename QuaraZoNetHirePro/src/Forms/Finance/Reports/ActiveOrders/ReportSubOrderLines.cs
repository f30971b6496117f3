/*
 * Loads a list of order lines into an in-memory table when the report starts reading data, and
 * prints one detail row per table row. On DataInitialize, BuildDataSet creates a table whose
 * columns are all strings and binds the text boxes to them. FillDataSet then filters and formats
 * each line by its type and flags. Both methods share dataTableOrderLines, and both read the
 * public flags at that moment. Errors in each step are shown in a Danish message box with a
 * numeric code and are not rethrown, so the report still runs with whatever rows were added.
 */
namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ActiveOrders
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;
    using QuaraZo.NetHirePro.Enums.Server;
    using QuaraZo.NetHirePro.Helpers;

    /// <summary>
    /// Sub-report that prints one row per open order line from myOrderLines. Set FontColor,
    /// ShowPriceFlag and ShowItemPartsFlag before the report runs, because they are only read when
    /// data is initialised.
    /// </summary>
    public class ReportSubOrderLines : ActiveReport
    {
        /// <summary>
        /// Each element must be a WebReferenceNetHire.OrderLine. Any other element makes the cast
        /// in FillDataSet throw, and lines after it are not printed.
        /// </summary>
        public ArrayList myOrderLines = new ArrayList();
        /// <summary>
        /// Replaced on each data initialisation. The report's DataSource points at the newest
        /// instance.
        /// </summary>
        private DataSet dataSet1;
        /// <summary>
        /// A fresh table is created on each run rather than cleared, so rows from an earlier run
        /// never carry over.
        /// </summary>
        private DataTable dataTableOrderLines;
        /// <summary>
        /// The header and footer both have height 0, so only the Detail section takes up space.
        /// </summary>
        private PageHeader PageHeader;
        private Detail Detail;
        private PageFooter PageFooter;
        /// <summary>
        /// Copied to the ten data-bound text boxes. TextBoxUnit is not recoloured and keeps its
        /// default colour.
        /// </summary>
        public Color FontColor { get; set; }
        /// <summary>
        /// Affects only the three ItemPart types. When false, those lines get no row at all.
        /// </summary>
        public bool ShowItemPartsFlag { get; set; }
        /// <summary>
        /// Blanks columns 3 and 4 for rent-type and sale-type lines. Part lines never show prices
        /// regardless.
        /// </summary>
        public bool ShowPriceFlag { get; set; }
        private DataDynamics.ActiveReports.TextBox TextBoxDistributedFlag;
        private DataDynamics.ActiveReports.TextBox TextBoxItemNumber;
        private DataDynamics.ActiveReports.TextBox TextBoxNumberOf;
        private DataDynamics.ActiveReports.TextBox TextBoxPeriodEnd;
        private DataDynamics.ActiveReports.TextBox TextBoxPeriodStart;
        private DataDynamics.ActiveReports.TextBox TextBoxPriceActual;
        private DataDynamics.ActiveReports.TextBox TextBoxPriceTotal;
        private DataDynamics.ActiveReports.TextBox TextBoxTitle;
        private DataDynamics.ActiveReports.TextBox TextBoxType;
        /// <summary>
        /// Has no DataField, so every printed row shows the same fixed unit text next to the
        /// quantity.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox TextBoxUnit;
        private DataDynamics.ActiveReports.TextBox TextBoxWorkingDaysFlag;

        /// <summary>
        /// Builds only the layout. No data is loaded until the DataInitialize event fires.
        /// </summary>
        public ReportSubOrderLines()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Creates the table, binds it as the report's data source and wires each text box to a
        /// column. It must run before FillDataSet, which writes into the table created here.
        /// </summary>
        private void BuildDataSet()
        {
            try
            {
                // The TableName must equal the DataMember set below, or the report binds to no
                // table.
                this.dataTableOrderLines = new DataTable {
                    TableName = "TableOrderLines"
                };
                // Columns are added by name only, so each column's value type is string.
                // FillDataSet writes rows by position, so column order here must match its indexes
                // 0 to 9.
                this.dataTableOrderLines.Columns.AddRange(new DataColumn[] { new DataColumn { ColumnName = "Number" }, new DataColumn { ColumnName = "Title" }, new DataColumn { ColumnName = "NumberOfItems" }, new DataColumn { ColumnName = "PriceActual" }, new DataColumn { ColumnName = "PriceTotal" }, new DataColumn { ColumnName = "PeriodStart" }, new DataColumn { ColumnName = "PeriodEnd" }, new DataColumn { ColumnName = "Type" }, new DataColumn { ColumnName = "DistributedFlag" }, new DataColumn { ColumnName = "WorkingDaysFlag" } });
                // The DataSet's Locale does not affect the "N" and ToShortDateString formatting in
                // FillDataSet, which use the current thread culture.
                this.dataSet1 = new DataSet {
                    DataSetName = "NewDataSet",
                    Locale = new System.Globalization.CultureInfo("da-DK")
                };
                this.dataSet1.Tables.Add(this.dataTableOrderLines);
                // DataSource and DataMember together pick the table by name for the Detail section
                // to iterate.
                this.DataSource = this.dataSet1;
                this.DataMember = "TableOrderLines";
                // Each DataField string must match a column name added above exactly.
                this.TextBoxItemNumber.DataField = "Number";
                this.TextBoxTitle.DataField = "Title";
                this.TextBoxNumberOf.DataField = "NumberOfItems";
                this.TextBoxPriceActual.DataField = "PriceActual";
                this.TextBoxPriceTotal.DataField = "PriceTotal";
                this.TextBoxPeriodStart.DataField = "PeriodStart";
                this.TextBoxPeriodEnd.DataField = "PeriodEnd";
                this.TextBoxType.DataField = "Type";
                this.TextBoxDistributedFlag.DataField = "DistributedFlag";
                this.TextBoxWorkingDaysFlag.DataField = "WorkingDaysFlag";
                // The colour is copied once, at data initialisation, so changing FontColor later
                // has no effect on this run.
                this.TextBoxItemNumber.ForeColor = this.FontColor;
                this.TextBoxTitle.ForeColor = this.FontColor;
                this.TextBoxNumberOf.ForeColor = this.FontColor;
                this.TextBoxPriceActual.ForeColor = this.FontColor;
                this.TextBoxPriceTotal.ForeColor = this.FontColor;
                this.TextBoxPeriodStart.ForeColor = this.FontColor;
                this.TextBoxPeriodEnd.ForeColor = this.FontColor;
                this.TextBoxType.ForeColor = this.FontColor;
                this.TextBoxDistributedFlag.ForeColor = this.FontColor;
                this.TextBoxWorkingDaysFlag.ForeColor = this.FontColor;
            }
            catch (Exception exception)
            {
                // Code 205003 marks a failure while building. Execution continues, and FillDataSet
                // still runs afterwards.
                MessageBox.Show("Der opstod en fejl: (205003): '" + exception.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Turns order lines into table rows. Lines of an unlisted type, returned rent lines,
        /// invoiced sale lines and item parts when parts are hidden get no row.
        /// </summary>
        private void FillDataSet()
        {
            try
            {
                // Lines are read in list order, so rows print in the order they appear in
                // myOrderLines.
                for (int i = 0; i < this.myOrderLines.Count; i++)
                {
                    // A bad cast or a failure while filling jumps to the catch. Rows added before
                    // the failure stay in the table.
                    var line = (WebReferenceNetHire.OrderLine) this.myOrderLines[i];
                    // The new row is detached until Rows.Add. Every continue in the switch drops
                    // it, so skipped lines leave no trace.
                    DataRow row = this.dataTableOrderLines.NewRow();
                    // The raw number is cast to the enum. A value with no matching case falls to
                    // default and is skipped.
                    switch ((EnumOrderLineTypes) line.OrderLineType)
                    {
                        case EnumOrderLineTypes.Rent:
                        case EnumOrderLineTypes.Amount:
                        case EnumOrderLineTypes.AccessoryRent:
                        case EnumOrderLineTypes.AccessoryAmount:
                        case EnumOrderLineTypes.GeneralItemRent:
                        {
                            // Returned lines are no longer open. This continue skips to the next
                            // loop item, not just out of the switch.
                            if (line.ReturnedFlag)
                            {
                                continue;
                            }
                            // Period dates are printed only when the raw type value is one of
                            // these listed numbers. For any other type, columns 5 and 6 stay
                            // blank.
                            bool flag = ((line.OrderLineType == 0) || (line.OrderLineType == 2)) || ((line.OrderLineType == 8) || (line.OrderLineType == 10)) || (line.OrderLineType == 0x10);
                            // For example, a rent-type line with raw type 2 gets both period
                            // dates, while one with any unlisted raw value gets blanks in columns
                            // 5 and 6.
                            row[0] = line.ItemObjectNumber.ToString();
                            row[1] = line.Title.ToString();
                            // decimal.Round uses banker's rounding, so 2.25 becomes 2.2 and 2.35
                            // becomes 2.4. "N" then pads to the current culture's decimal digits,
                            // giving for example "2.20" in a two-digit culture.
                            row[2] = decimal.Round(line.NumberOfItems, 1).ToString("N");
                            // With prices hidden the cell is blank rather than zero, so no amount
                            // appears at all.
                            row[3] = this.ShowPriceFlag ? decimal.Round(line.PriceActual, 2).ToString("N") : "";
                            row[4] = this.ShowPriceFlag ? decimal.Round(line.PriceTotal, 2).ToString("N") : "";
                            // FromFileTime reads the stamp as a Windows file time and returns
                            // local time. Only the short date is kept.
                            row[5] = flag ? DateTime.FromFileTime(line.PeriodStartTimeStamp).ToShortDateString() : "";
                            row[6] = flag ? DateTime.FromFileTime(line.PeriodEndTimeStamp).ToShortDateString() : "";
                            // Column 7 holds the text that ClientUtility returns for the line's
                            // type.
                            row[7] = ClientUtility.GetLineShortTypeString((EnumOrderLineTypes) line.OrderLineType);
                            // Bold "R" marks a line that is not distributed. Distributed lines
                            // show nothing.
                            row[8] = line.DistributedFlag ? "" : "R";
                            // "A" is printed when WorkingDaysFlag is set, otherwise "K".
                            row[9] = line.WorkingDaysFlag ? "A" : "K";
                            // Leaves the switch only, so execution reaches Rows.Add below.
                            break;
                        }
                        case EnumOrderLineTypes.Sale:
                        case EnumOrderLineTypes.Transport:
                        case EnumOrderLineTypes.TransportNotUsed:
                        case EnumOrderLineTypes.Deposit:
                        case EnumOrderLineTypes.AccessorySale:
                        case EnumOrderLineTypes.Credited:
                        case EnumOrderLineTypes.GeneralItemSale:
                        {
                            // Invoiced sale-type lines are left out as already settled.
                            if (line.InvoicedFlag)
                            {
                                continue;
                            }
                            // This is the same raw-value test as for rent-type lines, so dates
                            // appear only for the listed numbers.
                            bool flag2 = ((line.OrderLineType == 0) || (line.OrderLineType == 2)) || ((line.OrderLineType == 8) || (line.OrderLineType == 10)) || (line.OrderLineType == 0x10);
                            // The raw values go in here. The string-typed column converts them
                            // when stored.
                            row[0] = line.ItemObjectNumber;
                            row[1] = line.Title;
                            row[2] = decimal.Round(line.NumberOfItems, 1).ToString("N");
                            row[3] = this.ShowPriceFlag ? decimal.Round(line.PriceActual, 2).ToString("N") : "";
                            row[4] = this.ShowPriceFlag ? decimal.Round(line.PriceTotal, 2).ToString("N") : "";
                            row[5] = flag2 ? DateTime.FromFileTime(line.PeriodStartTimeStamp).ToShortDateString() : "";
                            row[6] = flag2 ? DateTime.FromFileTime(line.PeriodEndTimeStamp).ToShortDateString() : "";
                            row[7] = ClientUtility.GetLineShortTypeString((EnumOrderLineTypes) line.OrderLineType);
                            // Sale-type lines never show the distributed or working-day markers.
                            row[8] = "";
                            row[9] = "";
                            break;
                        }
                        case EnumOrderLineTypes.ItemPartRent:
                        case EnumOrderLineTypes.ItemPartSale:
                        case EnumOrderLineTypes.ItemPartAmount:
                        {
                            // Part lines are not checked for ReturnedFlag or InvoicedFlag, so a
                            // returned or invoiced part still prints when parts are shown.
                            if (this.ShowItemPartsFlag)
                            {
                                // As in the sale branch, the raw number is stored and converted to
                                // string by the column.
                                row[0] = line.ItemObjectNumber;
                                // Three leading spaces indent the part's title under its parent
                                // line.
                                row[1] = string.Format("   {0}", line.Title);
                                row[2] = decimal.Round(line.NumberOfItems, 1).ToString("N");
                                // Parts never show prices or periods, even when ShowPriceFlag is
                                // set.
                                row[3] = "";
                                row[4] = "";
                                row[5] = ""; 
                                row[6] = "";
                                row[7] = ClientUtility.GetLineShortTypeString((EnumOrderLineTypes) line.OrderLineType);
                                row[8] = "";
                                row[9] = "";
                            }
                            else
                            {
                                continue;
                            }
                            break;
                        }
                        // Any type not listed above is never printed.
                        default:
                        {
                            continue;
                        }
                    }
                    // Reached only through a break, so each added row corresponds to exactly one
                    // kept line.
                    this.dataTableOrderLines.Rows.Add(row);
                }
                // Marks the added rows as unchanged, so the table holds no pending changes when
                // the report reads it.
                this.dataTableOrderLines.AcceptChanges();
            }
            catch (Exception exception)
            {
                // Code 205004 marks a failure while filling. AcceptChanges is skipped, and rows
                // added so far stay in the table for printing.
                MessageBox.Show(string.Format("{0}(205004): '{1}'", "Der opstod en fejl: ", exception.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Lays out eleven text boxes side by side at the top of one Detail row and wires the
        /// DataInitialize handler last. Positions and widths are in inches across a PrintWidth of
        /// 7.26 on 8.5 by 11 paper. The Text values set here are placeholders: for the ten bound
        /// boxes, the bound column value replaces them when printing, while TextBoxUnit keeps its
        /// fixed text. Styles fix the fonts at 9pt Courier New, except the title, which uses Times
        /// New Roman. The distributed marker is bold and sits left of the item number.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSubOrderLines));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.TextBoxItemNumber = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxTitle = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxNumberOf = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxUnit = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxType = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxPriceActual = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxPriceTotal = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxPeriodStart = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxPeriodEnd = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxDistributedFlag = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxWorkingDaysFlag = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxItemNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumberOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPriceActual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPriceTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPeriodStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPeriodEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDistributedFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxWorkingDaysFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBoxItemNumber,
            this.TextBoxTitle,
            this.TextBoxNumberOf,
            this.TextBoxUnit,
            this.TextBoxType,
            this.TextBoxPriceActual,
            this.TextBoxPriceTotal,
            this.TextBoxPeriodStart,
            this.TextBoxPeriodEnd,
            this.TextBoxDistributedFlag,
            this.TextBoxWorkingDaysFlag});
            this.Detail.Height = 0.2618056F;
            this.Detail.Name = "Detail";
            this.PageHeader.Height = 0F;
            this.PageHeader.Name = "PageHeader";
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            this.TextBoxItemNumber.Height = 0.2F;
            this.TextBoxItemNumber.Left = 0.1875F;
            this.TextBoxItemNumber.Name = "TextBoxItemNumber";
            this.TextBoxItemNumber.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxItemNumber.Text = "(varenr)";
            this.TextBoxItemNumber.Top = 0F;
            this.TextBoxItemNumber.Width = 0.75F;
            this.TextBoxTitle.Height = 0.2F;
            this.TextBoxTitle.Left = 1F;
            this.TextBoxTitle.Name = "TextBoxTitle";
            this.TextBoxTitle.Style = "font-family: Times New Roman; font-size: 9pt";
            this.TextBoxTitle.Text = "(titel)";
            this.TextBoxTitle.Top = 0F;
            this.TextBoxTitle.Width = 1.5625F;
            this.TextBoxNumberOf.Height = 0.2F;
            this.TextBoxNumberOf.Left = 2.5625F;
            this.TextBoxNumberOf.Name = "TextBoxNumberOf";
            this.TextBoxNumberOf.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxNumberOf.Text = "(antal)";
            this.TextBoxNumberOf.Top = 0F;
            this.TextBoxNumberOf.Width = 0.375F;
            this.TextBoxUnit.Height = 0.2F;
            this.TextBoxUnit.Left = 3F;
            this.TextBoxUnit.Name = "TextBoxUnit";
            this.TextBoxUnit.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxUnit.Text = "stk.";
            this.TextBoxUnit.Top = 0F;
            this.TextBoxUnit.Width = 0.375F;
            this.TextBoxType.Height = 0.2F;
            this.TextBoxType.Left = 6.5F;
            this.TextBoxType.Name = "TextBoxType";
            this.TextBoxType.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxType.Text = "(type)";
            this.TextBoxType.Top = 0F;
            this.TextBoxType.Width = 0.5F;
            this.TextBoxPriceActual.Height = 0.2F;
            this.TextBoxPriceActual.Left = 3.3125F;
            this.TextBoxPriceActual.Name = "TextBoxPriceActual";
            this.TextBoxPriceActual.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxPriceActual.Text = "(stk.pris)";
            this.TextBoxPriceActual.Top = 0F;
            this.TextBoxPriceActual.Width = 0.6875F;
            this.TextBoxPriceTotal.Height = 0.2F;
            this.TextBoxPriceTotal.Left = 5.75F;
            this.TextBoxPriceTotal.Name = "TextBoxPriceTotal";
            this.TextBoxPriceTotal.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxPriceTotal.Text = "(pris)";
            this.TextBoxPriceTotal.Top = 0F;
            this.TextBoxPriceTotal.Width = 0.8125F;
            this.TextBoxPeriodStart.Height = 0.2F;
            this.TextBoxPeriodStart.Left = 4.125F;
            this.TextBoxPeriodStart.Name = "TextBoxPeriodStart";
            this.TextBoxPeriodStart.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxPeriodStart.Text = "(start)";
            this.TextBoxPeriodStart.Top = 0F;
            this.TextBoxPeriodStart.Width = 0.8125F;
            this.TextBoxPeriodEnd.Height = 0.2F;
            this.TextBoxPeriodEnd.Left = 5F;
            this.TextBoxPeriodEnd.Name = "TextBoxPeriodEnd";
            this.TextBoxPeriodEnd.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxPeriodEnd.Text = "(end)";
            this.TextBoxPeriodEnd.Top = 0F;
            this.TextBoxPeriodEnd.Width = 0.8125F;
            this.TextBoxDistributedFlag.Height = 0.2F;
            this.TextBoxDistributedFlag.Left = 0.0625F;
            this.TextBoxDistributedFlag.Name = "TextBoxDistributedFlag";
            this.TextBoxDistributedFlag.Style = "font-family: Courier New; font-size: 9pt; font-weight: bold";
            this.TextBoxDistributedFlag.Text = "R";
            this.TextBoxDistributedFlag.Top = 0F;
            this.TextBoxDistributedFlag.Width = 0.125F;
            this.TextBoxWorkingDaysFlag.Height = 0.2F;
            this.TextBoxWorkingDaysFlag.Left = 7.0625F;
            this.TextBoxWorkingDaysFlag.Name = "TextBoxWorkingDaysFlag";
            this.TextBoxWorkingDaysFlag.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxWorkingDaysFlag.Text = "A";
            this.TextBoxWorkingDaysFlag.Top = 0F;
            this.TextBoxWorkingDaysFlag.Width = 0.125F;
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.26F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: b" +
                        "old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxItemNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumberOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPriceActual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPriceTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPeriodStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPeriodEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDistributedFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxWorkingDaysFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.ReportSubOrderLines_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportSubOrderLines_DataInitialize);

        }

        /// <summary>
        /// Runs once when the report starts reading data. The table is rebuilt and refilled from
        /// myOrderLines on each run.
        /// </summary>
        private void ReportSubOrderLines_DataInitialize(object sender, EventArgs eArgs)
        {
            try
            {
                // The order matters: FillDataSet writes into the table and text-box bindings that
                // BuildDataSet just created. If BuildDataSet fails part way, its own catch shows
                // the message and FillDataSet still runs.
                this.BuildDataSet();
                this.FillDataSet();
            }
            catch (Exception exception)
            {
                // Code 205002 marks a failure around either call. Each called method already
                // catches its own exceptions, so this is the outermost catch of the data-loading
                // step.
                MessageBox.Show("Der opstod en fejl: (205002): '" + exception.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ReportSubOrderLines_ReportStart(object sender, EventArgs eArgs)
        {
        }
    }
}
