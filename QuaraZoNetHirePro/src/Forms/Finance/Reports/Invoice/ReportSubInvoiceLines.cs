/*
 * An ActiveReports sub-report that turns the invoice line objects in myInvoiceLines into rows of a
 * DataTable it builds itself, and prints one detail row per row of that table. When data
 * initialization fires, BuildDataSet creates the table, binds the report and its text boxes to it
 * and applies FontColor. FillDataSet then shows or hides the reduction column, shifting the layout
 * to match, and converts each line into a row of strings. While printing, Detail_Format reads each
 * row's TitleOnly flag to pick the title font. Callers must fill myInvoiceLines and set FontColor
 * before the report runs, because both are read only during data initialization.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Globalization;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.Invoice
{
	public partial class ReportSubInvoiceLines : DataDynamics.ActiveReports.ActiveReport
	{
        /// <summary>
        /// Backing field for FontColor; it stays Color.Empty if the caller never sets it.
        /// </summary>
        private Color _FontColor;

        /// <summary>
        /// FillDataSet casts every element to InvoiceLine. Any other type throws there, and the
        /// error dialog then shows with only the rows added before it.
        /// </summary>
        public ArrayList myInvoiceLines = new ArrayList();

        public ReportSubInvoiceLines()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Only this handler is wired here; ReportStart and DataInitialize are wired at the end
			// of InitializeComponent.
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}

        private void ReportSubInvoiceLines_ReportStart(object sender, EventArgs eArgs)
        {
        }

        /// <summary>
        /// Runs once for each detail row before it renders. Title-only rows (types 15 and 23) get
        /// an 8pt Courier New title, and all other rows get 9pt Times New Roman, matching the
        /// designer style.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            if (Convert.ToBoolean(this.Fields["TitleOnly"].Value))
            {
                this.TextBoxTitle.Font = new Font("Courier New", 8, FontStyle.Regular);
            }
            else
            {
                this.TextBoxTitle.Font = new Font("Times New Roman", 9, FontStyle.Regular);
            }
        }

        /// <summary>
        /// BuildDataSet must run before FillDataSet, because FillDataSet writes into the table that
        /// BuildDataSet creates and binds.
        /// </summary>
        private void ReportSubInvoiceLines_DataInitialize(object sender, EventArgs eArgs)
        {

            try
            {
                BuildDataSet();
                FillDataSet();

            }
            catch (Exception err)
            {
                MessageBox.Show("Der opstod en fejl: (209002): '" + err.Message + "'", "Fejl!",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }


        }

        private void BuildDataSet()
        {
            try
            {
                // A new DataSet and table are made on each call, replacing any earlier ones, so
                // rows never carry over between runs.
                this.dataSet1 = new DataSet();
                this.dataSet1.DataSetName = "NewDataSet";
                dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
                this.dataTableInvoiceLines = new DataTable();
                this.dataColumn1 = new DataColumn();
                this.dataColumn2 = new DataColumn();
                this.dataColumn3 = new DataColumn();
                this.dataColumn4 = new DataColumn();
                this.dataColumn5 = new DataColumn();
                this.dataColumn6 = new DataColumn();
                this.dataColumn7 = new DataColumn();
                this.dataColumn8 = new DataColumn();
                this.dataSet1.Tables.Add(this.dataTableInvoiceLines);
                // The order of this array sets the column indexes 0 to 7 that FillDataSet writes
                // by position: Title, ItemObjectNumber, NumberOfItems, PeriodDays, PriceActual,
                // PriceTotal, Unit, PriceReduction.
                this.dataTableInvoiceLines.Columns.AddRange(new DataColumn[] {this.dataColumn1,
																			 this.dataColumn2,
																			 this.dataColumn3,
																			 this.dataColumn4,
																			 this.dataColumn5,
																			 this.dataColumn6,
																			 this.dataColumn7,
                                                                             this.dataColumn8});
                this.dataTableInvoiceLines.TableName = "TableInvoiceLines";
                // Added after the eight positional columns, so it sits at index 8 and is always
                // addressed by name.
                this.dataTableInvoiceLines.Columns.Add("TitleOnly", typeof(bool));
                this.dataColumn1.ColumnName = "Title";
                this.dataColumn2.ColumnName = "ItemObjectNumber";
                this.dataColumn3.ColumnName = "NumberOfItems";
                this.dataColumn4.ColumnName = "PeriodDays";
                this.dataColumn5.ColumnName = "PriceActual";
                this.dataColumn6.ColumnName = "PriceTotal";
                this.dataColumn7.ColumnName = "Unit";
                this.dataColumn8.ColumnName = "PriceReduction";

                // Binding the report to the table makes the report emit one detail section per
                // table row.
                this.DataSource = this.dataSet1;
                this.DataMember = "TableInvoiceLines";



                this.TextBoxItemNumber.DataField = "ItemObjectNumber";
                this.TextBoxTitle.DataField = "Title";
                this.TextBoxNumberOf.DataField = "NumberOfItems";
                this.TextBoxDays.DataField = "PeriodDays";
                this.TextBoxPriceActual.DataField = "PriceActual";
                this.TextBoxPriceTotal.DataField = "PriceTotal";
                this.TextBoxUnit.DataField = "Unit";
                this.TextBoxPriceReduction.DataField = "PriceReduction";

                // The color is applied once here, so changing FontColor after data initialization
                // does not recolor these boxes.
                this.TextBoxItemNumber.ForeColor = FontColor;
                this.TextBoxTitle.ForeColor = FontColor;
                this.TextBoxNumberOf.ForeColor = FontColor;
                this.TextBoxDays.ForeColor = FontColor;
                this.TextBoxPriceActual.ForeColor = FontColor;
                this.TextBoxPriceTotal.ForeColor = FontColor;
                this.TextBoxUnit.ForeColor = FontColor;
                

            }
            catch (Exception err)
            {
                MessageBox.Show("Der opstod en fejl: (205003): '" + err.Message + "'", "Fejl!",
                              MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }


        }

        private void FillDataSet()
        {
            try
            {

                // First pass: it only decides whether any line has a reduction above zero, so the
                // layout is fixed before any row is built.
                bool thereIsReduction = false;
                for (int ii = 0; ii < myInvoiceLines.Count; ii++)
                {
                    QuaraZo.NetHirePro.WebReferenceNetHire.InvoiceLine myInvoiceLine = (QuaraZo.NetHirePro.WebReferenceNetHire.InvoiceLine)myInvoiceLines[ii];
                    if (myInvoiceLine.PriceReductionCalculated > 0)
                    {
                        thereIsReduction = true;
                    }
                }

                if (thereIsReduction)
                {
                    this.TextBoxPriceReduction.Visible = true;
                    // The reduction box is slotted in by pulling the middle columns left by its
                    // width. With the designer sizes, the title shrinks from 2.625 to 1.875 and
                    // NumberOf moves from 3.5625 to 2.8125. Unit moves from 4.1875 to 3.4375, Days
                    // from 4.625 to 3.875, and PriceActual from 5.25 to 4.5. PriceActual then ends
                    // at 5.375, where the reduction box starts, and the reduction box ends at
                    // 6.125, where PriceTotal starts.
                    this.TextBoxTitle.Size = new SizeF(this.TextBoxTitle.Width - this.TextBoxPriceReduction.Width, this.TextBoxTitle.Height);
                    this.TextBoxNumberOf.Location = new PointF(this.TextBoxNumberOf.Left - this.TextBoxPriceReduction.Width, this.TextBoxNumberOf.Top);
                    this.TextBoxUnit.Location = new PointF(this.TextBoxUnit.Left - this.TextBoxPriceReduction.Width, this.TextBoxUnit.Top);
                    this.TextBoxDays.Location = new PointF(this.TextBoxDays.Left - this.TextBoxPriceReduction.Width, this.TextBoxDays.Top);
                    this.TextBoxPriceActual.Location = new PointF(this.TextBoxPriceActual.Left - this.TextBoxPriceReduction.Width, this.TextBoxPriceActual.Top);
                }
                else
                {
                    // With no reductions the box is hidden and the layout is left as designed.
                    this.TextBoxPriceReduction.Visible = false;
                }

                // Second pass: it builds one row per line, in list order.
                for (int ii = 0; ii < myInvoiceLines.Count; ii++)
                {
                    QuaraZo.NetHirePro.WebReferenceNetHire.InvoiceLine myInvoiceLine = (QuaraZo.NetHirePro.WebReferenceNetHire.InvoiceLine)myInvoiceLines[ii];
                    DataRow myDataRow = this.dataTableInvoiceLines.NewRow();

                    // Lines of type 11, 12 or 13 get no row at all; the unused NewRow result is
                    // simply dropped.
                    if (myInvoiceLine.InvoiceLineType != 11 &&
                        myInvoiceLine.InvoiceLineType != 13 && myInvoiceLine.InvoiceLineType != 12)
                    {
                        // Types 15 and 23 are title-only rows; every other type that reaches here
                        // becomes a full priced row.
                        if (myInvoiceLine.InvoiceLineType != 15 && myInvoiceLine.InvoiceLineType != 23)
                        {
                            // The row records whether it is title-only, and the title font is
                            // chosen per row when the detail section is formatted.
                            myDataRow["TitleOnly"] = false;
                            myDataRow[0] = myInvoiceLine.Title;
                            myDataRow[1] = myInvoiceLine.ItemObjectNumber;
                            // Decimal.Round uses banker's rounding by default, so 2.25 becomes 2.2
                            // and 2.35 becomes 2.4. ToString formats with the thread's current
                            // culture, not the DataSet's da-DK locale.
                            myDataRow[2] = Decimal.Round(myInvoiceLine.NumberOfItems, 1).ToString();
                            // Days are shown only for types 0, 2, 8, 10 and 16; every other type
                            // gets an empty cell.
                            if (myInvoiceLine.InvoiceLineType == 0 ||
                                myInvoiceLine.InvoiceLineType == 2 ||
                                myInvoiceLine.InvoiceLineType == 8 ||
                                myInvoiceLine.InvoiceLineType == 10 ||
                                myInvoiceLine.InvoiceLineType == 16)
                            {
                                myDataRow[3] = myInvoiceLine.PeriodDays.ToString();
                            }
                            else
                            {
                                myDataRow[3] = "";
                            }
                            // Types 6, 7, 20, 21 and 22 show no unit price. Types 20 to 22 also
                            // show no total, below.
                            if (myInvoiceLine.InvoiceLineType != 6 &&
                                myInvoiceLine.InvoiceLineType != 7 &&
                                myInvoiceLine.InvoiceLineType != 20 &&
                                myInvoiceLine.InvoiceLineType != 21 &&
                                myInvoiceLine.InvoiceLineType != 22)
                            {
                                myDataRow[4] = Decimal.Round(myInvoiceLine.PriceActual, 2).ToString();
                            }
                            else
                            {
                                myDataRow[4] = "";
                            }

                            if (myInvoiceLine.InvoiceLineType != 20 &&
                                myInvoiceLine.InvoiceLineType != 21 &&
                                myInvoiceLine.InvoiceLineType != 22)
                            {
                                myDataRow[5] = Decimal.Round(myInvoiceLine.PriceTotal, 2).ToString();
                            }
                            else
                            {
                                myDataRow[5] = "";
                            }
                            myDataRow[6] = myInvoiceLine.NumberOfItemsTypeString;
                            // A reduction is printed only when its calculated value is above zero.
                            // The flag then chooses between the percentage, suffixed with "%", and
                            // the fixed amount. For example, a percentage of 12.345 rounds to
                            // 12.34 and prints as "12.34%" under a culture that uses a point as
                            // the decimal separator.
                            if (myInvoiceLine.PriceReductionCalculated > 0)
                            {

                                if (myInvoiceLine.PriceReductionPercentageFlag)
                                {
                                    myDataRow[7] = Decimal.Round(myInvoiceLine.PriceReductionPercentage, 2).ToString() + "%";
                                }
                                else
                                {
                                    myDataRow[7] = Decimal.Round(myInvoiceLine.PriceReductionAmount, 2).ToString();
                                }
                            }
                            else
                            {
                                myDataRow[7] = "";
                            }

                        }
                        else
                        {
                            myDataRow["TitleOnly"] = true;
                            // Type 15 titles are indented four spaces; type 23 titles are printed
                            // flush left.
                            if (myInvoiceLine.InvoiceLineType == 15)
                            {
                                myDataRow[0] = "    " + myInvoiceLine.Title;
                            }
                            else
                            {
                                myDataRow[0] = myInvoiceLine.Title;
                            }
                            // All other cells are set to empty strings rather than left null, so
                            // the bound text boxes print nothing.
                            myDataRow[1] = "";
                            myDataRow[2] = "";
                            myDataRow[3] = "";
                            myDataRow[4] = "";
                            myDataRow[5] = "";
                            myDataRow[6] = "";
                            myDataRow[7] = "";
                        }
                        this.dataTableInvoiceLines.Rows.Add(myDataRow);
                    }

                }
                // Commits the added rows so they are all in the Unchanged state once the table is
                // complete.
                this.dataTableInvoiceLines.AcceptChanges();

            }
            catch (Exception err)
            {
                // If a line fails, the rows added before it stay in the table and the report still
                // prints them.
                MessageBox.Show("Der opstod en fejl: (205004): '" + err.Message + "'", "Fejl!",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Read only by BuildDataSet, so it must be set before the report starts its data
        /// initialization.
        /// </summary>
        public Color FontColor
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

        #region ActiveReports Designer generated code





        #region ActiveReports Designer generated fields
        /// <summary>
        /// These controls are created and positioned in InitializeComponent, and FillDataSet may
        /// later hide or move them.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.TextBox TextBoxItemNumber = null;
        private DataDynamics.ActiveReports.TextBox TextBoxTitle = null;
        private DataDynamics.ActiveReports.TextBox TextBoxNumberOf = null;
        private DataDynamics.ActiveReports.TextBox TextBoxUnit = null;
        private DataDynamics.ActiveReports.TextBox TextBoxDays = null;
        private DataDynamics.ActiveReports.TextBox TextBoxPriceActual = null;
        private DataDynamics.ActiveReports.TextBox TextBoxPriceTotal = null;
        private DataDynamics.ActiveReports.TextBox TextBoxPriceReduction = null;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;
        #endregion

        /// <summary>
        /// Measurements are in inches. As designed, the reduction box (5.375 to 6.125) overlaps
        /// PriceActual (5.25 to 6.125), and FillDataSet resolves that by hiding the box or shifting
        /// the columns left. The header and footer have zero height, so only detail rows take
        /// space.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSubInvoiceLines));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.TextBoxItemNumber = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxTitle = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxNumberOf = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxUnit = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxDays = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxPriceActual = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxPriceTotal = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxPriceReduction = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxItemNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumberOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPriceActual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPriceTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPriceReduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBoxItemNumber,
            this.TextBoxTitle,
            this.TextBoxNumberOf,
            this.TextBoxUnit,
            this.TextBoxDays,
            this.TextBoxPriceActual,
            this.TextBoxPriceTotal,
            this.TextBoxPriceReduction});
            this.Detail.Height = 0.2388889F;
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
            // TextBoxItemNumber
            // 
            this.TextBoxItemNumber.Height = 0.2F;
            this.TextBoxItemNumber.Left = 0.125F;
            this.TextBoxItemNumber.Name = "TextBoxItemNumber";
            this.TextBoxItemNumber.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxItemNumber.Text = "(varenr)";
            this.TextBoxItemNumber.Top = 0F;
            this.TextBoxItemNumber.Width = 0.75F;
            // 
            // TextBoxTitle
            // 
            this.TextBoxTitle.Height = 0.2F;
            this.TextBoxTitle.Left = 0.9375F;
            this.TextBoxTitle.Name = "TextBoxTitle";
            this.TextBoxTitle.Style = "font-family: Times New Roman; font-size: 9pt";
            this.TextBoxTitle.Text = "(titel)";
            this.TextBoxTitle.Top = 0F;
            this.TextBoxTitle.Width = 2.625F;
            // 
            // TextBoxNumberOf
            // 
            this.TextBoxNumberOf.Height = 0.2F;
            this.TextBoxNumberOf.Left = 3.5625F;
            this.TextBoxNumberOf.Name = "TextBoxNumberOf";
            this.TextBoxNumberOf.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxNumberOf.Text = "(antal)";
            this.TextBoxNumberOf.Top = 0F;
            this.TextBoxNumberOf.Width = 0.5625F;
            // 
            // TextBoxUnit
            // 
            this.TextBoxUnit.Height = 0.2F;
            this.TextBoxUnit.Left = 4.1875F;
            this.TextBoxUnit.Name = "TextBoxUnit";
            this.TextBoxUnit.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxUnit.Text = "stk.";
            this.TextBoxUnit.Top = 0F;
            this.TextBoxUnit.Width = 0.375F;
            // 
            // TextBoxDays
            // 
            this.TextBoxDays.Height = 0.2F;
            this.TextBoxDays.Left = 4.625F;
            this.TextBoxDays.Name = "TextBoxDays";
            this.TextBoxDays.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxDays.Text = "(dage)";
            this.TextBoxDays.Top = 0F;
            this.TextBoxDays.Width = 0.5F;
            // 
            // TextBoxPriceActual
            // 
            this.TextBoxPriceActual.Height = 0.2F;
            this.TextBoxPriceActual.Left = 5.25F;
            this.TextBoxPriceActual.Name = "TextBoxPriceActual";
            this.TextBoxPriceActual.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxPriceActual.Text = "(stk.pris)";
            this.TextBoxPriceActual.Top = 0F;
            this.TextBoxPriceActual.Width = 0.875F;
            // 
            // TextBoxPriceTotal
            // 
            this.TextBoxPriceTotal.Height = 0.2F;
            this.TextBoxPriceTotal.Left = 6.125F;
            this.TextBoxPriceTotal.Name = "TextBoxPriceTotal";
            this.TextBoxPriceTotal.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxPriceTotal.Text = "(pris)";
            this.TextBoxPriceTotal.Top = 0F;
            this.TextBoxPriceTotal.Width = 0.9375F;
            // 
            // TextBoxPriceReduction
            // 
            this.TextBoxPriceReduction.Height = 0.2F;
            this.TextBoxPriceReduction.Left = 5.375F;
            this.TextBoxPriceReduction.Name = "TextBoxPriceReduction";
            this.TextBoxPriceReduction.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxPriceReduction.Text = "(reduc)";
            this.TextBoxPriceReduction.Top = 0F;
            this.TextBoxPriceReduction.Width = 0.75F;
            // 
            // ReportSubInvoiceLines
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.26F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-w" +
                        "eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxItemNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumberOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPriceActual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPriceTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPriceReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.ReportSubInvoiceLines_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportSubInvoiceLines_DataInitialize);

        }

        #endregion

        /// <summary>
        /// Built in BuildDataSet rather than by the designer, and used as the report's DataSource.
        /// </summary>
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTableInvoiceLines;
        /// <summary>
        /// dataColumn1 to dataColumn8 are named in BuildDataSet as Title through PriceReduction, in
        /// index order.
        /// </summary>
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
    }
}
