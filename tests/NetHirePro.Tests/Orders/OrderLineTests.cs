using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms;
using QuaraZo.NetHirePro.Forms.Orders.OrderDetail;
using QuaraZo.NetHirePro.Forms.Orders.OrderPrint;
using QuaraZo.NetHirePro.Forms.Orders.OrderTransportLine;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using Xunit;
using static NetHirePro.Tests.Orders.OrderJobTests;

namespace NetHirePro.Tests.Orders
{
    // Lines of a Renter's order (transport lines, order documents, credit), through FormOrderDetail as the program joins it.
    public class OrderLineTests
    {
        internal static ProgramSession LogOn() => ProgramSession.LogOnAndBuild("renter", licence =>
        {
            licence.UIModuleNetHireProFlag = true;
            licence.TransportFlag = true;
        });

        internal static object Call(object target, string method, params object[] args) => target.GetType().GetMethod(method, AnyMember).Invoke(target, args);

        /// <summary>Stores an order of the customer with one line of item object 20001 (transport code 1), which the test may change, and opens it.</summary>
        internal static FormOrderDetail OpenOrder(ProgramSession session, out long id, bool handedOut = false, bool invoiced = false, Action<OrderShort> change = null)
        {
            long yesterday = DateTime.Today.AddDays(-1).ToFileTime(), tomorrow = DateTime.Today.AddDays(1).ToFileTime();
            var line = new OrderLineShort { IOId = 3, IONo = "20001", Tit = "Plate compactor", Typ = 0, Qnt = 1, Prc = 40, PrcAc = 40, DQntT = 2, OLIndx = 1, Start = yesterday, End = tomorrow, ITCId = 1, bDis = handedOut, DisT = handedOut ? yesterday : 0, bInv = invoiced };
            var order = new OrderShort { CusId = 1, CusNo = "6001", CusTit = "Builder Brown", RenId = 1, Start = yesterday, End = tomorrow, ol = new[] { line } };
            change?.Invoke(order);
            long orderId = id = session.Logon.WsNh.UpdateOrderShort(order, false, true, session.Logon.UniqueHandle).OrderId;
            var form = session.Launch<FormOrderDetail>(p => { p.WindowType = EnumWindowTypes.OrderDetail; p.ElementId = orderId; });
            NoMessages(session);
            return form;
        }

        /// <summary>Saves and closes; saving an existing order asks whether to print it, and the session answers no (a line not handed out is warned of first).</summary>
        internal static void SaveAndClose(ProgramSession session, FormOrderDetail form)
        {
            using (WhenShown<FormOrderPrint>(dialog => Find<Button>(dialog, "buttonCancel").PerformClick()))
                Click(form, "tbSaveClose");
            Assert.Equal("Print existing order: Print existing order.", session.Messages.Last());
        }

        /// <summary>Clicks a cell (the title's by default) of the order's first line, as the user does before a line action; the pointer is put there too, where the grid's right-click handler reads it.</summary>
        internal static void ClickLine(FormOrderDetail form, int column = 3, MouseButtons button = MouseButtons.Left)
        {
            var grid = (Syncfusion.Windows.Forms.Grid.GridControl)typeof(FormOrderDetail).GetField("_gridControlOrderLines", AnyMember).GetValue(form);
            var cell = Enumerable.Range(0, grid.Width).SelectMany(x => Enumerable.Range(0, grid.Height).Select(y => new System.Drawing.Point(x, y))).First(pt => grid.PointToRowCol(pt, out int row, out int col) && row == 1 && col == column);
            Cursor.Position = grid.PointToScreen(cell);
            typeof(Control).GetMethod("OnMouseDown", AnyMember).Invoke(grid, new object[] { new MouseEventArgs(button, 1, cell.X, cell.Y, 0) });
        }

        /// <summary>Credits the period from today to tomorrow of the order's invoiced line, saves and closes, and reads the saved order.</summary>
        internal static OrderShort CreditTodayToTomorrow(ProgramSession session, FormOrderDetail form, long id)
        {
            // The user clicks the line's title cell, then Credit in the line's context menu.
            ClickLine(form);
            using (WhenShown<QuaraZo.NetHirePro.Forms.Orders.OrderCreditQuestion.FormOrderCreditQuestion>(question => Find<Button>(question, "buttonPeriod").PerformClick()))
            using (WhenShown<QuaraZo.NetHirePro.Forms.Orders.OrderCredit.FormOrderCredit>(dialog =>
            {
                Find<DateTimePicker>(dialog, "dateTimePickerStartDate").Value = DateTime.Today;
                Find<DateTimePicker>(dialog, "dateTimePickerEndDate").Value = DateTime.Today.AddDays(1);
                Find<Button>(dialog, "buttonOk").PerformClick();
            }))
                Call(form, "MnuOrderLineCredit", form, EventArgs.Empty);
            NoMessages(session);
            SaveAndClose(session, form);
            return session.Logon.WsNh.GetDialogOrderShort(id, 1, 0, false, 0, session.Logon.UniqueHandle).ord;
        }

        /// <summary>Adds a transport line with the transport dialog: the second supplier carries the order's first line, priced from zip code LS1 at both addresses, then what more the test does in the dialog; answers the price the dialog showed.</summary>
        internal static string AddTransportLine(ProgramSession session, FormOrderDetail form, Action<FormOrderTransportLine> more = null)
        {
            string price = null;
            using (WhenShown<FormOrderTransportLine>(dialog =>
            {
                Find<ComboBox>(dialog, "comboBoxTransportSuppliers").SelectedIndex = 1;
                ((ListView)typeof(FormOrderTransportLine).GetField("checkedListViewOrderLines", AnyMember).GetValue(dialog)).Items[0].Checked = true;
                // The user picks the country and types the zip code of each address, and leaves the box: the lookup prices the transport.
                foreach (string address in new[] { "userControlAddress1", "userControlAddress2" })
                {
                    var control = (Control)typeof(FormOrderTransportLine).GetField(address, AnyMember).GetValue(dialog);
                    var country = Find<ComboBox>(control, "comboBoxCountry");
                    country.SelectedIndex = country.Items.Cast<object>().Select(c => c.ToString()).ToList().FindIndex(c => c.Contains("United Kingdom"));
                    Find<TextBox>(control, "textBoxZipcode").Text = "LS1";
                    Call(control, "textBoxZipcode_Leave", control, EventArgs.Empty);
                }
                price = Find<TextBox>(dialog, "textBoxPrice").Text;
                more?.Invoke(dialog);
                ((Button)typeof(FormBase).GetField("ButtonOk", AnyMember).GetValue(dialog)).PerformClick();
            }))
                Click(form, "tbAddItemTransport");
            NoMessages(session);
            return price;
        }

        [Fact]
        public void ATransportLinePricedFromTheZipCodesIsSavedOnTheOrder()
        {
            using (var session = LogOn())
            {
                var form = OpenOrder(session, out long id);
                Assert.StartsWith("150", AddTransportLine(session, form));
                SaveAndClose(session, form);
                var lines = session.Logon.WsNh.GetDialogOrderShort(id, 1, 0, false, 0, session.Logon.UniqueHandle).ord.ol;
                var transport = lines.Single(l => l.Typ == (int)QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Transport);
                Assert.Equal(150m, transport.Prc);
                Assert.Equal(2L, transport.TrnsId);
            }
        }

        [Fact]
        public void ATransportLineMarkedTemporaryIsSavedTemporary()
        {
            using (var session = LogOn())
            {
                var form = OpenOrder(session, out long id);
                string shown = null;
                // A new line is not temporary; the user picks Yes.
                AddTransportLine(session, form, dialog =>
                {
                    var temporary = Find<ComboBox>(dialog, "comboBoxTemporaryFlag");
                    shown = temporary.Text;
                    temporary.SelectedIndex = temporary.Items.IndexOf("Yes");
                });
                SaveAndClose(session, form);
                Assert.Equal("No", shown);
                var lines = session.Logon.WsNh.GetDialogOrderShort(id, 1, 0, false, 0, session.Logon.UniqueHandle).ord.ol;
                Assert.True(lines.Single(l => l.Typ == (int)QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Transport).TempFlag);
            }
        }

        [Fact]
        public void ThePrintPreviewOfAnOrderDrawsTheOrderLetterOnOnePage()
        {
            using (var session = LogOn())
            {
                var form = OpenOrder(session, out _);
                System.Drawing.Bitmap page = null;
                int pages = 0;
                // The preview lays out its pages after it shows: wait for them, then close it.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (sender, e) =>
                {
                    var preview = Application.OpenForms.OfType<PrintPreviewDialog>().FirstOrDefault();
                    var control = preview?.Controls.OfType<PrintPreviewControl>().First();
                    var infos = (System.Drawing.Printing.PreviewPageInfo[])control?.GetType().GetFields(AnyMember).First(f => f.FieldType == typeof(System.Drawing.Printing.PreviewPageInfo[])).GetValue(control);
                    if (infos == null) return;
                    timer.Stop();
                    pages = infos.Length;
                    page = new System.Drawing.Bitmap(infos[0].Image);
                    preview.Close();
                };
                timer.Start();
                using (timer)
                    Click(form, "mbPrintPreview");
                NoMessages(session);
                Assert.Equal(1, pages);
                // The letter is drawn: its header, the customer and the line leave ink on the page.
                int ink = 0;
                for (int x = 0; x < page.Width; x += 2)
                    for (int y = 0; y < page.Height; y += 2)
                        if (page.GetPixel(x, y).GetBrightness() < 0.5f) ink++;
                Assert.True(ink > 500, "ink " + ink);
            }
        }

        [Fact]
        public void AnInvoicedLineIsNotDeletedByTheToolbarsDelete()
        {
            using (var session = LogOn())
            {
                var form = OpenOrder(session, out _, handedOut: true, invoiced: true);
                ClickLine(form);
                Click(form, "tbDeleteOrderLine");
                NoMessages(session);
                Assert.Single((System.Collections.IList)typeof(FormOrderDetail).GetField("workOrderLines", AnyMember).GetValue(form));
            }
        }

        [Fact]
        public void AnInvoicedLineIsCreditedForPartOfItsPeriodAndTheCreditLineIsSaved()
        {
            using (var session = LogOn())
            {
                var order = CreditTodayToTomorrow(session, OpenOrder(session, out long id, handedOut: true, invoiced: true), id);
                // A credit line, as the order's totals and its grid know it, of the two days at 40, taken off the three days hired.
                var credit = order.ol.Single(l => l.Typ == (int)QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Credited);
                Assert.Equal(new[] { -80m, 40m }, new[] { credit.PrcTo, order.TotA });
            }
        }
    }
}
