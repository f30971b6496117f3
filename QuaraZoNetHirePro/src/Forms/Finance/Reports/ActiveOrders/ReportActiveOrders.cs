/*
 * Prints a list of hire orders as a report: each row of a one-table data set holds one order, and
 * the detail section embeds a ReportSubOrder sub-report for it. The caller fills MyOrderList, the
 * flags, colours, page settings and header data before running. DataInitialize builds and fills
 * the table and sets the header and footer texts. FetchData stores each row's Id in
 * _currentOrderIdString, and DetailFormat uses that Id to find the matching Order and pass it to a
 * fresh sub-report. Every handler catches its own exceptions and shows them in a dialog with a
 * distinct code.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ActiveOrders
{
    public partial class ReportActiveOrders : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>
        /// Id of the row most recently fetched, as text; Report1FetchData writes it and
        /// DetailFormat reads it, which is how a data row is linked back to its Order object.
        /// </summary>
        private string _currentOrderIdString = "";
        private DataSet _dataSet1;
        /// <summary>
        /// The single table bound to the report; BuildDataSet must create it before FillDataSet
        /// adds rows to it.
        /// </summary>
        private DataTable _dataTableOrders;

        public ReportActiveOrders()
        {
            // These defaults are set before InitializeComponent. FooterTitle, MyPageSettings and
            // the three colours are not set here, so the caller has to supply them.
            ReportNumber = "";
            ReportTitle = "";
            OrderId = 0;
            CustomerId = 0;
            ShowItemPartsFlag = false;
            ShowPriceFlag = false;
            ShowNoteFlag = false;
            ShowRemarksFlag = false;
            ShowDeliveryAddressFlag = false;
            OrderByCustomerFlag = false;
            ShowHeaderFlag = false;
            ShowFooterFlag = false;
            InitializeComponent();
        }

        public string FooterTitle { get; set; }
        /// <summary>
        /// Each element is cast to Order when read, so an element of any other type throws inside
        /// the handler that reads it.
        /// </summary>
        public ArrayList MyOrderList = new ArrayList();
        public Renter MyRenter = new Renter();
        public Customer MyCustomer = new Customer();
        public string ReportNumber { get; set; }
        public string ReportTitle { get; set; }
        public long OrderId { get; set; }
        public long CustomerId { get; set; }
        public bool ShowItemPartsFlag { get; set; }
        public bool ShowPriceFlag { get; set; }
        public bool ShowNoteFlag { get; set; }
        public bool ShowRemarksFlag { get; set; }
        public bool ShowDeliveryAddressFlag { get; set; }
        public bool OrderByCustomerFlag { get; set; }
        public bool ShowHeaderFlag { get; set; }
        public bool ShowFooterFlag { get; set; }
        /// <summary>
        /// Printer page settings whose margins are in hundredths of an inch. If it is null,
        /// Report1ReportStart throws, shows its dialog and the designer's margins stay in place.
        /// </summary>
        public PageSettings MyPageSettings;
        public Color BoxColor { get; set; }
        public Color LineColor { get; set; }
        public Color FontColor { get; set; }

        private void Report1ReportStart(Object sender, EventArgs eArgs)
        {
            LabelFooter.Text = FooterTitle;
            try
            {
                // Dividing by 100 turns hundredths of an inch into inches, the unit of this
                // report's layout; a printer margin of 75 becomes 0.75.
                PageSettings.Margins.Left = MyPageSettings.Margins.Left/100f;
                PageSettings.Margins.Right = MyPageSettings.Margins.Right/100f;
                PageSettings.Margins.Top = MyPageSettings.Margins.Top/100f;
                PageSettings.Margins.Bottom = MyPageSettings.Margins.Bottom/100f;
                PageSettings.Orientation = (MyPageSettings.Landscape) ? DataDynamics.ActiveReports.Document.PageOrientation.Landscape : DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
            }
            catch (Exception exception)
            {
                // Each handler uses its own code, from 204001 to 204006, so the dialog shows which
                // step failed. The exception is swallowed, and the report carries on after the
                // dialog closes.
                MessageBox.Show(string.Format("{0}(204001): '{1}'", ExceptionTexts.ExceptionGenerelErrorMessage, exception.Message), ExceptionTexts.ExceptionGenerelErrorDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs before any row is fetched, so the table is bound by the time FetchData reads its
        /// fields.
        /// </summary>
        private void Report1DataInitialize(Object sender, EventArgs eArgs)
        {
            try
            {
                //ActiveReport Create and Fill DataSource
                BuildDataSet();
                FillDataSet();
                // The header and footer appear only when their flags are true; the constructor
                // sets both flags to false.
                if (ShowHeaderFlag)
                {
                    PageHeader.Visible = true;
                    LabelHeaderTitle.Text = MyRenter.Title;
                    LabelHeaderSubTitle.Text = string.Format("{0}, {1} {2}, Tlf. {3}, CVR-nr. {4}",
                        MyRenter.Address.Address1,
                        MyRenter.Address.ZipCode.ElementNumber,
                        MyRenter.Address.ZipCode.Title,
                        MyRenter.Address.Phone,
                        MyRenter.CVRNumber);
                }
                else
                {
                    PageHeader.Visible = false;
                }
                if (ShowFooterFlag)
                {
                    PageFooter.Visible = true;
                    LabelDate.Text = DateTime.Now.ToShortDateString();
                }
                else
                {
                    PageFooter.Visible = false;
                }
                // Example: ReportNumber "12" and ReportTitle "Aktive" give "Rapport nr. 12,
                // Aktive".
                LabelTitle.Text = string.Format("Rapport nr. {0}, {1}", ReportNumber, ReportTitle);
                // Note: we assume here that we can use only one order or kunde!
                if (OrderId > 0)
                {
                    // OrderId takes precedence over CustomerId. When it is set, the info line
                    // describes the first entry of MyOrderList, and an empty list throws into the
                    // catch below.
                    var elementOrder = (Order) MyOrderList[0];
                    LabelInfo.Text = string.Format("Lejeaftale: {0}, {1}", elementOrder.ElementNumber, elementOrder.Title);
                }
                else if (CustomerId > 0)
                {
                    // Reached only when OrderId is 0 or less; the customer text comes from
                    // MyCustomer, not from the orders in the list.
                    LabelInfo.Text = string.Format("For kunde: {0}, {1}", MyCustomer.ElementNumber, MyCustomer.Title);
                }
                else
                {
                    LabelInfo.Text = "Alle igangværende lejeaftaler";
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(string.Format("{0}(204002): '{1}'", ExceptionTexts.ExceptionGenerelErrorMessage, exception.Message), ExceptionTexts.ExceptionGenerelErrorDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs for each detail row after FetchData has set _currentOrderIdString, and attaches a
        /// new sub-report for that row's order.
        /// </summary>
        private void DetailFormat(Object sender, EventArgs eArgs)
        {
            try
            {
                var reportSubOrder = new ReportSubOrder();
                foreach (Order elementOrder in MyOrderList)
                {
                    // The comparison is done as text because the fetched Id is a string; an
                    // ElementId of 42 becomes "42". The scan stops at the first match. With no
                    // match, myOrder keeps the sub-report's own initial value.
                    if (elementOrder.ElementId.ToString(CultureInfo.InvariantCulture) == _currentOrderIdString)
                    {
                        reportSubOrder.myOrder = elementOrder;
                        break;
                    }
                }
                // Flags and colours are passed on unchanged, so the sub-report follows the same
                // display choices as this report.
                reportSubOrder.ShowRemarksFlag = ShowRemarksFlag;
                reportSubOrder.ShowNoteFlag = ShowNoteFlag;
                reportSubOrder.ShowDeliveryAddressFlag = ShowDeliveryAddressFlag;
                reportSubOrder.ShowItemPartsFlag = ShowItemPartsFlag;
                reportSubOrder.ShowPriceFlag = ShowPriceFlag;
                reportSubOrder.FontColor = FontColor;
                reportSubOrder.BoxColor = BoxColor;
                reportSubOrder.LineColor = LineColor;
                SubReportOrder.Report = reportSubOrder;
            }
            catch (Exception exception)
            {
                MessageBox.Show(string.Format("{0}(204003): '{1}'", ExceptionTexts.ExceptionGenerelErrorMessage, exception.Message), ExceptionTexts.ExceptionGenerelErrorDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Report1FetchData(Object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            try
            {
                // Reads the Id column that FillDataSet filled from ElementId; the text it yields
                // is what DetailFormat compares against.
                _currentOrderIdString = Fields["Id"].Value.ToString();
            }
            catch (Exception exception)
            {
                MessageBox.Show(string.Format("{0}(204004): '{1}'", ExceptionTexts.ExceptionGenerelErrorMessage, exception.Message), ExceptionTexts.ExceptionGenerelErrorDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Creates the data set with its eleven-column table, binds it as the data source, and
        /// applies the colour properties to the box and text controls.
        /// </summary>
        private void BuildDataSet()
        {
            try
            {
                // The da-DK locale is the culture the data set uses for string comparisons.
                _dataSet1 = new DataSet
                {
                    DataSetName = "NewDataSet",
                    Locale = new CultureInfo("da-DK")
                };
                _dataTableOrders = new DataTable
                {
                    TableName = "TableOrders"
                };
                // No DataType is given, so every column holds strings. FillDataSet writes the
                // columns by position, so their order here must match the indexes used there.
                _dataTableOrders.Columns.AddRange(new[]{
                    new DataColumn {
                        ColumnName = "Id"
                    },
                    new DataColumn {
                        ColumnName = "Number"
                    },
                    new DataColumn {
                        ColumnName = "Title"
                    },
                    new DataColumn {
                        ColumnName = "CustomerNumber"
                    },
                    new DataColumn {
                        ColumnName = "CustomerTitle"
                    },
                    new DataColumn {
                        ColumnName = "Note"
                    },
                    new DataColumn {
                        ColumnName = "Remarks"
                    },
                    new DataColumn {
                        ColumnName = "TransportDeliveryName"
                    },
                    new DataColumn {
                        ColumnName = "TransportAddress1"
                    },
                    new DataColumn {
                        ColumnName = "TransportAddress2"
                    },
                    new DataColumn {
                        ColumnName = "TransportAddressZipCode"
                    }
                });
                _dataSet1.Tables.Add(_dataTableOrders);
                // DataMember selects TableOrders, so each of its rows becomes one pass of the
                // detail section.
                DataSource = _dataSet1;
                DataMember = "TableOrders";
                // Colours are applied here, so BoxColor and FontColor must be set before the
                // report runs; otherwise the designer's grey box and the label colours are
                // replaced with the properties' default values.
                ShapeTitleBox.BackColor = BoxColor;
                LabelHeaderTitle.ForeColor = FontColor;
                LabelHeaderSubTitle.ForeColor = FontColor;
                LabelTitle.ForeColor = FontColor;
                LabelInfo.ForeColor = FontColor;
                LabelFooter.ForeColor = FontColor;
                LabelPageNumber.ForeColor = FontColor;
                LabelDate.ForeColor = FontColor;
                TextBoxPageCount.ForeColor = FontColor;
                TextBoxPageNumber.ForeColor = FontColor;
            }
            catch (Exception exception)
            {
                MessageBox.Show(string.Format("{0}(204005): '{1}'", ExceptionTexts.ExceptionGenerelErrorMessage, exception.Message), ExceptionTexts.ExceptionGenerelErrorDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds one row per entry of MyOrderList, in list order, so orders print in the order the
        /// caller supplied.
        /// </summary>
        private void FillDataSet()
        {
            try
            {
                foreach (Order elementOrder in MyOrderList)
                {
                    var dataRow = _dataTableOrders.NewRow();
                    // Indexes 0 to 10 follow the column order from BuildDataSet: Id, Number,
                    // Title, the two customer fields, Note, Remarks and the four transport fields.
                    dataRow[0] = elementOrder.ElementId;
                    // Number carries a label prefix, so an ElementNumber of 1001 is stored as
                    // "Lejeaftale nr.: 1001".
                    dataRow[1] = string.Format("Lejeaftale nr.: {0}", elementOrder.ElementNumber);
                    dataRow[2] = elementOrder.Title;
                    dataRow[3] = elementOrder.CustomerNumber;
                    dataRow[4] = elementOrder.CustomerTitle;
                    dataRow[5] = elementOrder.Note;
                    dataRow[6] = elementOrder.Remarks;
                    dataRow[7] = elementOrder.TransportDeliveryName;
                    dataRow[8] = elementOrder.TransportAddress.Address1;
                    dataRow[9] = elementOrder.TransportAddress.Address2;
                    // The zip code number and town name are joined with a space; 1000 and "Town"
                    // give "1000 Town".
                    dataRow[10] = string.Format("{0} {1}", elementOrder.TransportAddress.ZipCode.ElementNumber, elementOrder.TransportAddress.ZipCode.Title);
                    _dataTableOrders.Rows.Add(dataRow);
                }
                // If an order throws earlier, this call is skipped, but the rows added before that
                // order stay in the table and are the only ones printed.
                _dataTableOrders.AcceptChanges();
            }
            catch (Exception exception)
            {
                MessageBox.Show(string.Format("{0}(204006): '{1}'", ExceptionTexts.ExceptionGenerelErrorMessage, exception.Message), ExceptionTexts.ExceptionGenerelErrorDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
