/*
 * Checks item object bookings against the order window's add-item and replace dialogs and against
 * the item status report, in a session with the module and statistics flags set. Book10001 stores
 * a booking directly through the web service. A new or existing order window is then driven
 * through modal dialogs, whose handlers WhenShown arms before the toolbar or menu click. The lines
 * a window holds are read from its private workOrderLines list by reflection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms;
using QuaraZo.NetHirePro.Forms.Orders.OrderAddItem;
using QuaraZo.NetHirePro.Forms.Orders.OrderDetail;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using Xunit;
using static NetHirePro.Tests.Orders.OrderJobTests;

namespace NetHirePro.Tests.Orders
{
    // An item object's bookings (the order lines that hold it) in the order window and the item status report; the add-item list's prices.
    public class ItemBookingTests
    {
        /// <summary>
        /// Besides the module flag, this session also sets the statistics flag.
        /// </summary>
        private static ProgramSession LogOn() => ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.StatisticsFlag = true; });

        /// <summary>Stores an order of the customer holding item object 10001 from tomorrow to in three days.</summary>
        private static void Book10001(ProgramSession session)
        {
            // Start and end are local midnight tomorrow and in three days, as file times. Object
            // id 1 carries the number 10001 at price 50.
            var line = new OrderLineShort { IOId = 1, IONo = "10001", Tit = "Concrete mixer 120 l", Qnt = 1, Prc = 50, PrcAc = 50, DQntT = 2, OLIndx = 1, Start = DateTime.Today.AddDays(1).ToFileTime(), End = DateTime.Today.AddDays(3).ToFileTime() };
            // The order is for customer 1 and renter 1, and it is stored straight through the web
            // service, not through a window.
            session.Logon.WsNh.UpdateOrderShort(new OrderShort { CusId = 1, CusNo = "6001", CusTit = "Builder Brown", RenId = 1, ol = new[] { line } }, false, true, session.Logon.UniqueHandle);
        }

        /// <summary>
        /// ElementId 0 opens a new order, and MiscId1 with MiscType Customer gives it customer 1.
        /// </summary>
        internal static FormOrderDetail NewOrder(ProgramSession session) =>
            session.Launch<FormOrderDetail>(p => { p.WindowType = EnumWindowTypes.OrderDetail; p.ElementId = 0; p.MiscId1 = 1; p.MiscType = (int)EnumObjectTypes.Customer; });

        /// <summary>In the add-item dialog: the period from and to those days from today, Search for the number; picks the first row where asked (else cancels) and answers the rows (number and price).</summary>
        internal static string[] AddItem(FormOrderDetail form, string number, int fromDay, int toDay, bool pick = true)
        {
            string[] rows = null;
            // The handler runs inside the add-item dialog's modal loop. The click below opens the
            // dialog, and the using disposes the timer afterwards.
            using (WhenShown<FormOrderAddItem>(dialog =>
            {
                // Days count from today, so fromDay 2 and toDay 4 give a period from the day after
                // tomorrow to four days ahead.
                Find<DateTimePicker>(dialog, "dateTimePickerPeriodEnd").Value = DateTime.Today.AddDays(toDay);
                Find<DateTimePicker>(dialog, "dateTimePickerPeriodStart").Value = DateTime.Today.AddDays(fromDay);
                Find<TextBox>(dialog, "textBoxNumber").Text = number;
                Find<Button>(dialog, "buttonSearch").PerformClick();
                var list = Find<ListView>(dialog, "listViewItems");
                // Each row is read as its first column and its price column (3), joined by a
                // space, for example "10001 50".
                rows = list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[3].Text).ToArray();
                // Items[0] needs at least one row. With pick false the row is left unselected and
                // the dialog closes without adding anything.
                list.Items[0].Selected = pick;
                if (pick)
                    ((Button)typeof(FormBase).GetField("ButtonOk", AnyMember).GetValue(dialog)).PerformClick();
                else
                    dialog.Close();
            }))
                Click(form, "tbAddItemObject");
            // rows stays null if the dialog never showed.
            return rows;
        }

        [Fact]
        public void AnItemObjectBookedOnAnotherOrderIsRefusedForAnOverlappingPeriodAndTakenOutsideIt()
        {
            using (var session = LogOn())
            {
                // 10001 is now booked from tomorrow to in three days on another order.
                Book10001(session);
                var form = NewOrder(session);
                NoMessages(session);
                // Days 2 to 4 overlap that booking, so the add is refused with the booked message.
                AddItem(form, "10001", 2, 4);
                Assert.Equal(new[] { "Item booked: Item booked." }, session.Messages);
                // Clearing here leaves only the messages of the following adds for NoMessages.
                session.Messages.Clear();
                // Days 4 to 5 start after the booking ends on day 3, so 10001 is taken. 10002 has
                // no booking and is taken for days 2 to 4.
                AddItem(form, "10001", 4, 5);
                AddItem(form, "10002", 2, 4);
                NoMessages(session);
                var lines = (System.Collections.Generic.List<OrderLine>)typeof(FormOrderDetail).GetField("workOrderLines", AnyMember).GetValue(form);
                // The window ends with the two added lines: 10001 for the later period, and 10002.
                Assert.Equal(new[] { "10001", "10002" }, lines.Select(l => l.ItemObjectNumber));
            }
        }

        [Fact]
        public void AnOrdersItemIsNotReplacedByAnObjectBookedOnAnotherOrderInItsPeriod()
        {
            using (var session = OrderLineTests.LogOn())
            {
                // Booking 10001 from tomorrow to in three days overlaps the order's line, which
                // runs to tomorrow.
                Book10001(session);
                // The order's line holds 20001 from yesterday to tomorrow; the user replaces it with 10001 (the grid's context menu).
                var form = OrderLineTests.OpenOrder(session, out _);
                OrderLineTests.ClickLine(form);
                // A left click selects the line, and a right click follows, as a user opens the
                // grid's menu.
                OrderLineTests.ClickLine(form, button: MouseButtons.Right);
                var menu = (ContextMenu)typeof(FormOrderDetail).GetField("_mnuContextMenu", AnyMember).GetValue(form);
                // OnPopup is protected, so it is called by reflection to raise the menu's popup
                // before an entry is clicked.
                OrderLineTests.Call(menu, "OnPopup", EventArgs.Empty);
                using (WhenShown<QuaraZo.NetHirePro.Forms.Orders.DialogOrderReplaceItem.FormDialogOrderReplaceItem>(dialog =>
                {
                    // Inside its modal loop, the replace dialog is given 10001 and its number
                    // button is pressed.
                    Find<TextBox>(dialog, "textBoxNumber").Text = "10001";
                    Find<Button>(dialog, "buttonNumber").PerformClick();
                }))
                    menu.MenuItems.Cast<MenuItem>().Single(i => i.Text == "Replace with other item").PerformClick();
                Assert.Equal(new[] { "Item booked: Item booked." }, session.Messages);
                var lines = (System.Collections.Generic.List<OrderLine>)typeof(FormOrderDetail).GetField("workOrderLines", AnyMember).GetValue(form);
                // The line with an item object still holds 20001. Lines with no object (id 0) are
                // left out.
                Assert.Equal("20001", lines.Single(l => l.ItemObjectId > 0).ItemObjectNumber);
            }
        }

        [Fact]
        public void TheAddItemListShowsEachObjectAtItsOwnRentPrice()
        {
            using (var session = LogOn())
            {
                // An empty number searches all objects from today to tomorrow, and the dialog is
                // cancelled so nothing is added.
                var rows = AddItem(NewOrder(session), "", 0, 1, false);
                // Only rows whose number starts with 1 or 2 are compared: 10001 and 10002 at 50,
                // and 20001 at 40.
                Assert.Equal(new[] { "10001 50", "10002 50", "20001 40" }, rows.Where(r => r.StartsWith("1") || r.StartsWith("2")).OrderBy(r => r));
            }
        }

        [Fact]
        public void TheItemStatusReportShowsAnObjectOutAsHiredAndTheOthersAsHome()
        {
            using (var session = LogOn())
            {
                // 20001 is out on a running order; 10001 is only booked ahead.
                Finance.ReportTests.HireAndReturn(session, 40, false);
                // 10001 is booked only from tomorrow onward.
                Book10001(session);
                // Runs catalogue report "200" and reads the text of its page.
                var viewer = Finance.Printing.RunCatalogueReport(session, "200");
                NoMessages(session);
                string text = Finance.Printing.PageText(viewer);
                // \s+ lets any spacing stand between the title and the status word.
                Assert.Matches(@"20001 Plate compactor\s+Udlejet", text);
                Assert.Matches(@"10001 Concrete mixer 120 l\s+Hjemme", text);
            }
        }
    }
}
