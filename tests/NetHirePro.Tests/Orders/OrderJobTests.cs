/*
 * Exercises the renter's orders and quotations through the main window's order folders, searches
 * and list actions, and through the order detail window. Each outcome is checked by reading
 * orders, lines and invoices back from the web service. Toolbar items are clicked through the
 * DotNetBar manager, and private fields and handlers are reached by reflection with AnyMember.
 * Modal dialogs are answered by WhenShown handlers armed before the click that opens them. Orders
 * are either made in the window or stored directly with UpdateOrderShort for customer 1 and renter
 * 1, dated from today so their periods hold on any run.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms;
using QuaraZo.NetHirePro.Forms.Common.CustomerAdvancedSearch;
using QuaraZo.NetHirePro.Forms.Orders.OrderAddItem;
using QuaraZo.NetHirePro.Forms.Orders.OrderDetail;
using QuaraZo.NetHirePro.Forms.Orders.OrderPrint;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using Xunit;

namespace NetHirePro.Tests.Orders
{
    // The Renter's orders (with a return) and quotations, through FormMain and FormOrderDetail as the program joins them.
    public class OrderJobTests
    {
        /// <summary>
        /// Static sits beside the instance flags, so one set of flags serves fields, methods and
        /// protected members alike.
        /// </summary>
        internal const BindingFlags AnyMember = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// The quotation and transport flags are set beside the module flag, for the quotation and
        /// delivery cases below.
        /// </summary>
        private static ProgramSession LogOn() => ProgramSession.LogOnAndBuild("renter", licence =>
        {
            licence.UIModuleNetHireProFlag = true;
            licence.QuotationFlag = true;
            licence.TransportFlag = true;
        });

        /// <summary>Clicks a toolbar or menu item of a window the way DotNetBar does: through its manager's ItemClick.</summary>
        internal static void Click(Form form, string itemName)
        {
            // The manager sits in a field of the window's base class, so the field is looked up on
            // FormBase and not on the window's own type.
            var manager = (DotNetBarManager)typeof(FormBase).GetField("DotNetBarManager1", AnyMember).GetValue(form);
            // RaiseClick is not public, so it is invoked by reflection on the item the manager
            // finds by that name, the way a real click fires it.
            typeof(BaseItem).GetMethod("RaiseClick", AnyMember).Invoke(manager.GetItem(itemName), null);
            // DoEvents runs what the click posted before the caller checks its results.
            Application.DoEvents();
        }

        /// <summary>Acts on a modal dialog of type T as soon as it shows.</summary>
        internal static Timer WhenShown<T>(Action<T> action) where T : Form
        {
            // Unlike ItemsPane.OnDialog, this timer never gives up and never closes the dialog.
            // The action must end the dialog itself, and the caller disposes the timer after the
            // opening call.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // Stopping before the action keeps a later tick from acting again while the action
                // runs its own modal steps.
                timer.Stop();
                action(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// First throws if no control of that name is found anywhere below parent.
        /// </summary>
        internal static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).First();

        /// <summary>
        /// The messages are joined into the failure text, so a failed check shows what came up.
        /// </summary>
        internal static void NoMessages(ProgramSession session) => Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));

        /// <summary>Adds the item object of that number with the add-item dialog, then saves and closes without printing (answering no where the save asks).</summary>
        internal static void AddItemAndSave(ProgramSession session, FormOrderDetail form, string itemNumber, params string[] asked)
        {
            // Searches for the number, picks the first row found, and presses the dialog's OK
            // through FormBase's private ButtonOk field.
            using (WhenShown<FormOrderAddItem>(dialog =>
            {
                Find<TextBox>(dialog, "textBoxNumber").Text = itemNumber;
                Find<Button>(dialog, "buttonSearch").PerformClick();
                Find<ListView>(dialog, "listViewItems").Items[0].Selected = true;
                ((Button)typeof(FormBase).GetField("ButtonOk", AnyMember).GetValue(dialog)).PerformClick();
            }))
                Click(form, "tbAddItemObject");
            // Adding must raise no message before the save.
            NoMessages(session);
            // The print dialog that the save opens is cancelled, so nothing prints.
            using (WhenShown<FormOrderPrint>(dialog => Find<Button>(dialog, "buttonCancel").PerformClick()))
                Click(form, "tbSaveClose");
            // asked lists, in order, the questions the save must raise. With none given, the save
            // must raise none.
            Assert.Equal(asked, session.Messages);
            // Cleared so the caller's later NoMessages sees only its own messages.
            session.Messages.Clear();
        }

        [Fact]
        public void TheRunningOrdersFolderListsTheRentersOrders()
        {
            using (var session = LogOn())
            {
                // The order is stored with number 100001 and requisition REQ-7.
                session.Logon.WsNh.UpdateOrderShort(new OrderShort { No = "100001", CusId = 1, CusNo = "6001", CusTit = "Builder Brown", RenId = 1, Req = "REQ-7" }, false, true, session.Logon.UniqueHandle);
                var folders = (TreeView)session.Main.Controls.Find("treeViewOrdersFolders", true).Single();
                // Tag 1 is the running orders folder.
                var running = folders.Nodes.Cast<TreeNode>().First(n => (int)n.Tag == 1);
                // The mouse-up is sent at a point just inside the node's bounds.
                session.Call("TreeViewOrdersFoldersMouseUp", folders, new MouseEventArgs(MouseButtons.Left, 1, running.Bounds.X + 2, running.Bounds.Y + 2, 0));
                NoMessages(session);
                var row = session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Single();
                // Skip(2).Take(4) reads columns 2 to 5: number, requisition, customer number and
                // customer title.
                Assert.Equal(new[] { "100001", "REQ-7", "6001", "Builder Brown" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(2).Take(4).Select(s => s.Text));
            }
        }

        [Fact]
        public void ASecondRentersUserListsOnlyItsOwnOrdersInTheFolderAndTheTextSearch()
        {
            using (var session = LogOn())
            {
                // The system user makes a second renter and its user with the renter and user windows.
                Assert.True((bool)session.Call("PerformLogon", "system", "system", ""));
                using (new Admin.Dialogs())
                {
                    // ElementId 0 opens an empty renter window.
                    var renter = session.Launch<QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.RenterDetail.FormRenterDetail>(p => { p.WindowType = EnumWindowTypes.RenterDetail; p.ElementId = 0; });
                    Admin.AdminJobTests.Fill(renter, "Tool Hire York");
                    Admin.AdminJobTests.Ok(renter);
                }
                // pick makes a handler that selects the list row with that title and presses OK.
                Func<string, Action<Form>> pick = title => list =>
                {
                    Finance.Printing.Field<ListView>(list, "_listViewList").Items.Cast<ListViewItem>().First(i => i.Text == title).Selected = true;
                    Admin.AdminJobTests.Ok(list);
                };
                // The dialogs come in this order: a list picking the partner type Renter, a list
                // picking the new renter, then the user window, which gets a title, logon and
                // password.
                using (var dialogs = new Admin.Dialogs().Then("FormList", pick("Renter")).Then("FormList", pick("Tool Hire York")).Then("FormAdmUserDetail", user =>
                {
                    Admin.AdminJobTests.Input(user, "textBoxTitle").Text = "Yves York";
                    Admin.AdminJobTests.Input(user, "textBoxLogon").Text = "york";
                    Admin.AdminJobTests.Input(user, "textBoxPassword").Text = "york";
                    Admin.AdminJobTests.Ok(user);
                }))
                {
                    // The main window's launcher parameters are set for a new user window, and
                    // LaunchWindow opens it as the main window would.
                    var launcher = session.Get<QuaraZo.NetHirePro.Helpers.LaunchWindowParameters>("_formLauncher");
                    launcher.WindowType = EnumWindowTypes.AdmUserDetail;
                    launcher.ElementId = 0;
                    session.Call("LaunchWindow");
                    // Unexpected holds any window that no handler took, and it must be empty.
                    Assert.True(dialogs.Unexpected.Count == 0, string.Join("; ", dialogs.Unexpected));
                }
                session.Messages.Clear(); // the renter window asks to take the organisation's settings
                var list = session.Get<ListView>("_listViewContent");
                // The Order 1 folder, then the search for "First" in the requisition numbers.
                Func<string[]> rows = () =>
                {
                    Finance.Printing.ClickFolder(session, "treeViewOrdersFolders", "TreeViewOrdersFoldersMouseUp", 1);
                    // The folder's numbers are copied here because the search below refills the
                    // same list view.
                    var folder = list.Items.Cast<ListViewItem>().Select(r => r.SubItems[2].Text).ToList();
                    session.Get<ComboBox>("_comboBoxSearchIn").SelectedIndex = 4;
                    session.Get<ComboBox>("_comboBoxSearchAmong").SelectedIndex = 0;
                    session.Get<TextBox>("_textBoxSearch").Text = "First";
                    session.Call("ButtonSearchClick", null, EventArgs.Empty);
                    NoMessages(session);
                    // Folder numbers come first and search numbers after, so an order found by
                    // both shows up twice.
                    return folder.Concat(list.Items.Cast<ListViewItem>().Select(r => r.SubItems[2].Text)).ToArray();
                };
                // Back as the renter, an order with requisition First is stored and its number is
                // read.
                Assert.True((bool)session.Call("PerformLogon", "renter", "renter", ""));
                long id = session.Logon.WsNh.UpdateOrderShort(new OrderShort { CusId = 1, CusNo = "6001", CusTit = "Builder Brown", RenId = 1, Req = "First" }, false, true, session.Logon.UniqueHandle).OrderId;
                string number = session.Logon.WsNh.GetOrder(id, false, session.Logon.UniqueHandle).ElementNumber;
                // Expected twice: once from the folder and once from the search.
                Assert.Equal(new[] { number, number }, rows());
                // The second renter's user sees the order in neither the folder nor the search.
                Assert.True((bool)session.Call("PerformLogon", "york", "york", ""));
                Assert.Empty(rows());
            }
        }

        [Fact]
        public void ANewOrderForACustomerWithAnItemIsSavedWithItsTotalsAndReopensWithItsLine()
        {
            using (var session = LogOn())
            {
                // A new order window for customer 1.
                var form = session.Launch<FormOrderDetail>(p => { p.WindowType = EnumWindowTypes.OrderDetail; p.ElementId = 0; p.MiscId1 = 1; p.MiscType = (int)EnumObjectTypes.Customer; });
                NoMessages(session);
                // 20001 is added and saved with no question expected.
                AddItemAndSave(session, form, "20001");
                // Single requires the list to hold exactly the one order saved.
                var saved = session.Logon.WsNh.GetListOfOrdersPredefined(1, 1, 0, 0, 0, 0, true, 100, session.Logon.UniqueHandle).Single();
                var order = session.Logon.WsNh.GetDialogOrderShort(saved.Id, 1, 0, false, 0, session.Logon.UniqueHandle).ord;
                Assert.Equal("Builder Brown", order.CusTit);
                var line = order.ol.Single();
                // Object id 3 is the one numbered 20001. The totals are 40 without tax and 40 ×
                // 1.25 = 50 with it, for the line and the order alike.
                Assert.Equal(3, line.IOId);
                // One day at 40, and the customer's 25 % tax.
                Assert.Equal(new[] { 40m, 50m, 40m, 50m }, new[] { line.PrcTo, line.TotAT, order.TotA, order.TotAT });

                // Reopened by its id, the window loads the saved line.
                var reopened = session.Launch<FormOrderDetail>(p => { p.WindowType = EnumWindowTypes.OrderDetail; p.ElementId = saved.Id; });
                NoMessages(session);
                Assert.Single((System.Collections.IList)typeof(FormOrderDetail).GetField("workOrderLines", AnyMember).GetValue(reopened));
            }
        }

        [Fact]
        public void ANewOrderThatCannotBeSavedWhenClosedStaysOpenWithItsChanges()
        {
            using (var session = LogOn())
            {
                var form = session.Launch<FormOrderDetail>(p => { p.WindowType = EnumWindowTypes.OrderDetail; p.ElementId = 0; p.MiscId1 = 1; p.MiscType = (int)EnumObjectTypes.Customer; });
                NoMessages(session);
                // The remark gives the window an unsaved change.
                Find<TextBox>(form, "textBoxRemarks").Text = "Deliver before noon";
                // Closing asks to save the changes: yes; an order with no line is not saved, and the window stays open.
                Finance.Printing.AnswerYes(session, form.Close);
                // The one message is the failed save, and the window is not disposed.
                Assert.Single(session.Messages);
                Assert.False(form.IsDisposed);
                // The changes are still unsaved: closing again asks again (the session leaves it unanswered).
                session.Messages.Clear();
                // The second close raises the question again, which is left unanswered, so the
                // window stays open.
                form.Close();
                // DoEvents lets the close's message come up before the count.
                Application.DoEvents();
                Assert.Single(session.Messages);
                Assert.False(form.IsDisposed);
                // The remark typed before both closes is still there.
                Assert.Equal("Deliver before noon", Find<TextBox>(form, "textBoxRemarks").Text);
            }
        }

        [Fact]
        public void AHandedOutLineIsReturnedThroughTheReturnDialogAndSaved()
        {
            using (var session = LogOn())
            {
                // File times of local midnight yesterday and tomorrow.
                long yesterday = DateTime.Today.AddDays(-1).ToFileTime(), tomorrow = DateTime.Today.AddDays(1).ToFileTime();
                // bDis true with DisT yesterday stores the line as handed out since yesterday.
                var line = new OrderLineShort { IOId = 3, IONo = "20001", Tit = "Plate compactor", Typ = 0, Qnt = 1, Prc = 40, PrcAc = 40, DQntT = 2, OLIndx = 1, Start = yesterday, End = tomorrow, bDis = true, DisT = yesterday };
                long id = session.Logon.WsNh.UpdateOrderShort(new OrderShort { CusId = 1, CusNo = "6001", CusTit = "Builder Brown", RenId = 1, Start = yesterday, End = tomorrow, ol = new[] { line } }, false, true, session.Logon.UniqueHandle).OrderId;
                var form = session.Launch<FormOrderDetail>(p => { p.WindowType = EnumWindowTypes.OrderDetail; p.ElementId = id; });
                NoMessages(session);
                // The grid is a private field of the order window.
                var grid = (Syncfusion.Windows.Forms.Grid.GridControl)typeof(FormOrderDetail).GetField("_gridControlOrderLines", AnyMember).GetValue(form);
                // The user clicks the line's title cell.
                var cell = Enumerable.Range(0, grid.Height).Select(y => new System.Drawing.Point(150, y)).First(pt => grid.PointToRowCol(pt, out int row, out int col) && row == 1);
                // OnMouseDown is protected on Control, so it is invoked by reflection to select
                // the line.
                typeof(Control).GetMethod("OnMouseDown", AnyMember).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X, cell.Y, 0) });
                // The return dialog is stepped through with Next.
                using (WhenShown<QuaraZo.NetHirePro.Forms.Orders.OrderReturn.FormOrderReturn>(dialog => Find<Button>(dialog, "buttonNext").PerformClick()))
                    Click(form, "tbReturnOrderLine");
                NoMessages(session);
                using (WhenShown<FormOrderPrint>(dialog => Find<Button>(dialog, "buttonCancel").PerformClick()))
                    Click(form, "tbSaveClose");
                // Saving an existing order asks whether to print it; the session answers no.
                Assert.Equal(new[] { "Print existing order: Print existing order." }, session.Messages);
                // Read back, the order's one line is marked returned and has a return time.
                var returned = session.Logon.WsNh.GetDialogOrderShort(id, 1, 0, false, 0, session.Logon.UniqueHandle).ord.ol.Single();
                Assert.True(returned.bRet);
                Assert.NotEqual(0, returned.RetT);
                // Saved returned, the line is invoiced (so it can be credited), on an invoice of the order.
                Assert.True(returned.bInv);
                // Apart from invoice 700001, exactly one invoice is listed, and it points back to
                // this order.
                Assert.Equal(id, session.Logon.WsNh.GetListOfInvoicesPredefined(1, 1, 1, 0, 0, true, 100, session.Logon.UniqueHandle).Single(i => i.Number != "700001").OriginalOrderId);
            }
        }

        [Fact]
        public void ADeliveryIsNotMarkedHandedOutOnSavingWhileOneOfItsLinesIsNot()
        {
            using (var session = LogOn())
            {
                long yesterday = DateTime.Today.AddDays(-1).ToFileTime(), tomorrow = DateTime.Today.AddDays(1).ToFileTime();
                // rent builds a rent line for an object. handedOut sets bDis and dates it
                // yesterday; otherwise DisT stays 0.
                Func<long, string, int, bool, OrderLineShort> rent = (item, number, index, handedOut) => new OrderLineShort { IOId = item, IONo = number, Tit = "Hired", Typ = 0, Qnt = 1, Prc = 40, PrcAc = 40, DQntT = 2, OLIndx = index, Start = yesterday, End = tomorrow, bDis = handedOut, DisT = handedOut ? yesterday : 0 };
                // The delivery line is a transport line whose OLIFT lists 1 and 2, the OLIndx
                // values of the two rent lines.
                var delivery = new OrderLineShort { Typ = (int)QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Transport, OLTS = (int)QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypesTransportSub.Delivery, Tit = "Delivery", Qnt = 1, OLIndx = 3, OLIFT = new[] { 1, 2 }, Start = yesterday, End = tomorrow };
                long id = session.Logon.WsNh.UpdateOrderShort(new OrderShort { CusId = 1, CusNo = "6001", CusTit = "Builder Brown", RenId = 1, Start = yesterday, End = tomorrow, ol = new[] { rent(3, "20001", 1, true), rent(1, "10001", 2, false), delivery } }, false, true, session.Logon.UniqueHandle).OrderId;
                var form = session.Launch<FormOrderDetail>(p => { p.WindowType = EnumWindowTypes.OrderDetail; p.ElementId = id; });
                NoMessages(session);
                // Saving asks whether to save with a line not handed out: yes.
                using (WhenShown<FormOrderPrint>(dialog => Find<Button>(dialog, "buttonCancel").PerformClick()))
                    Finance.Printing.AnswerYes(session, () => Click(form, "tbSaveClose"));
                // Only the print question is left among the messages.
                Assert.Equal(new[] { "Print existing order: Print existing order." }, session.Messages);
                var saved = session.Logon.WsNh.GetDialogOrderShort(id, 1, 0, false, 0, session.Logon.UniqueHandle).ord.ol;
                // Sorted by OLIndx: 20001 stays handed out, while 10001 and the delivery are not.
                Assert.Equal(new[] { true, false, false }, saved.OrderBy(l => l.OLIndx).Select(l => l.bDis));
            }
        }

        [Fact]
        public void ANewQuotationForACustomerFoundBySearchIsSavedAsAQuotationAndReopensAsOne()
        {
            using (var session = LogOn())
            {
                // QuotationOrderDetail with ElementId 0 opens a new quotation with no customer
                // yet.
                var form = session.Launch<FormOrderDetail>(p => { p.WindowType = EnumWindowTypes.QuotationOrderDetail; p.ElementId = 0; });
                NoMessages(session);
                // The customer is found with the order window's customer search.
                using (WhenShown<FormCustomerAdvancedSearch>(search =>
                {
                    // Customers are searched by title. The first row is taken through the list's
                    // double-click handler, which is invoked by reflection.
                    Find<TextBox>(search, "textBoxCustomerTitle").Text = "Builder";
                    Find<Button>(search, "buttonSearch").PerformClick();
                    Find<ListView>(search, "listView1").Items[0].Selected = true;
                    typeof(FormCustomerAdvancedSearch).GetMethod("listView1_DoubleClick", AnyMember).Invoke(search, new object[] { null, EventArgs.Empty });
                }))
                    Click(form, "tbSearchCustomer");
                NoMessages(session);
                // The renter's documents list the quotation: saving asks whether to print it.
                AddItemAndSave(session, form, "20001", "Print quotation order: Print quotation order.");
                // The same list call as for orders, with 2 as its fifth argument, returns the one
                // quotation.
                var saved = session.Logon.WsNh.GetListOfOrdersPredefined(1, 1, 0, 0, 2, 0, true, 100, session.Logon.UniqueHandle).Single();
                var order = session.Logon.WsNh.GetDialogOrderShort(saved.Id, 1, 0, false, 0, session.Logon.UniqueHandle).ord;
                // It is stored as a quotation, with quotation status and a nonzero expiry time.
                Assert.Equal((int)QuaraZo.NetHirePro.Enums.Server.EnumOrderTypes.Quotation, order.Type);
                Assert.Equal("Builder Brown", order.CusTit);
                Assert.Equal((int)QuaraZo.NetHirePro.Enums.Server.EnumQuotationOrderStatusTypes.Quotation, order.ST);
                Assert.NotEqual(0, order.ExpTS);
                // Printed from the quotation list, its terms end with the expiry date the window saved.
                Finance.Printing.ClickFolder(session, "treeViewOrdersFolders", "TreeViewOrdersFoldersMouseUp", 5);
                // Tag 5's fast search fills the list; its single row is then selected and printed.
                session.Call("ButtonFastSearchClick", null, EventArgs.Empty);
                session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Single().Selected = true;
                // The printed text, with trailing spaces trimmed, ends with the expiry date in
                // short form.
                Assert.EndsWith(" " + DateTime.FromFileTime(order.ExpTS).ToShortDateString(), Finance.Printing.PrintedText(() => session.Call("PrintObjectFromListView")).TrimEnd());

                var reopened = session.Launch<FormOrderDetail>(p => { p.WindowType = EnumWindowTypes.QuotationOrderDetail; p.ElementId = saved.Id; });
                NoMessages(session);
                // The number must not be empty, so the title check means the window title starts
                // with the real number and a space.
                Assert.NotEmpty(saved.No);
                Assert.StartsWith(saved.No + " ", reopened.Text);

                // Accepting it makes an order of its lines, whose number the message tells.
                reopened.GetType().GetMethod("ButtonAcceptClick", AnyMember).Invoke(reopened, new object[] { null, EventArgs.Empty });
                // The order list now holds exactly one order, the one made from the quotation.
                var made = session.Logon.WsNh.GetListOfOrdersPredefined(1, 1, 0, 0, 0, 0, true, 100, session.Logon.UniqueHandle).Single();
                // The last message holds "Quotation accepted 2 " followed by the new order's
                // number.
                Assert.Contains("Quotation accepted 2 " + made.No, session.Messages.Last());
                // Its one line holds object 3, the 20001 from the quotation.
                Assert.Equal(3, session.Logon.WsNh.GetDialogOrderShort(made.Id, 1, 0, false, 0, session.Logon.UniqueHandle).ord.ol.Single().IOId);
            }
        }

        [Fact]
        public void TheFoldersFastSearchesAndItemSearchListTheirOrdersWithTheirLinesPeriodAndADeletedOrderIsInTheDeletedFolder()
        {
            using (var session = LogOn())
            {
                DateTime today = DateTime.Today;
                // order stores an order with one rent line and one text line; handedOut marks the
                // rent line as handed out now.
                Func<long, string, DateTime, DateTime, bool, long> order = (item, number, start, end, handedOut) => session.Logon.WsNh.UpdateOrderShort(new OrderShort { CusId = 1, CusNo = "6001", CusTit = "Builder Brown", RenId = 1,
                    ol = new[] { new OrderLineShort { IOId = item, IONo = number, Tit = "Hired", Qnt = 1, Prc = 40, PrcAc = 40, DQntT = 2, OLIndx = 1, Start = start.ToFileTime(), End = end.ToFileTime(), bDis = handedOut, DisT = handedOut ? DateTime.Now.ToFileTime() : 0 },
                        new OrderLineShort { Typ = (int)QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.InfoLine, Tit = "A text line", Qnt = 1, OLIndx = 2 } } },
                    false, true, session.Logon.UniqueHandle).OrderId;
                // handed runs from yesterday to today and is out. waiting runs from tomorrow to in
                // three days and is not.
                long handed = order(3, "20001", today.AddDays(-1), today, true), waiting = order(1, "10001", today.AddDays(1), today.AddDays(3), false);
                var folders = (TreeView)session.Main.Controls.Find("treeViewOrdersFolders", true).Single();
                var list = session.Get<ListView>("_listViewContent");
                // rows reads column 2, the order numbers, sorted.
                Func<string[]> rows = () => list.Items.Cast<ListViewItem>().Select(r => r.SubItems[2].Text).OrderBy(n => n).ToArray();
                string handedNo = session.Logon.WsNh.GetOrder(handed, false, session.Logon.UniqueHandle).ElementNumber, waitingNo = session.Logon.WsNh.GetOrder(waiting, false, session.Logon.UniqueHandle).ElementNumber;
                Finance.Printing.ClickFolder(session, "treeViewOrdersFolders", "TreeViewOrdersFoldersMouseUp", 1);
                // Folder 1 lists both orders.
                Assert.Equal(new[] { handedNo, waitingNo }, rows());
                // The list shows an order's period as its lines' with one (the earliest start, the latest end; not the text line's 0).
                var row = list.Items.Cast<ListViewItem>().Single(r => r.SubItems[2].Text == handedNo);
                // Columns 7 and 8 hold the start and end as short dates: yesterday and today for
                // the handed order.
                Assert.Equal(new[] { today.AddDays(-1).ToShortDateString(), today.ToShortDateString() }, new[] { row.SubItems[7].Text, row.SubItems[8].Text });
                // Fast searches: handed out today (5), not handed out (7); the closed orders (9): none.
                var fast = session.Get<ComboBox>("_comboBoxFastSearch");
                foreach (var search in new[] { new { Index = 5, Orders = new[] { handedNo } }, new { Index = 7, Orders = new[] { waitingNo } }, new { Index = 9, Orders = new string[0] } })
                {
                    // Each fast search index is set and run, and the sorted numbers must match.
                    fast.SelectedIndex = search.Index;
                    session.Call("ButtonFastSearchClick", null, EventArgs.Empty);
                    Assert.Equal(search.Orders, rows());
                }
                // The search by item number finds the order that hires it.
                session.Get<ComboBox>("_comboBoxSearchIn").SelectedIndex = 3;
                session.Get<ComboBox>("_comboBoxSearchAmong").SelectedIndex = 0;
                session.Get<TextBox>("_textBoxSearch").Text = "20001";
                session.Call("ButtonSearchClick", null, EventArgs.Empty);
                // Only the handed order hires 20001.
                Assert.Equal(new[] { handedNo }, rows());
                // The order deleted from the list (which prints it once more) is in the Deleted folder.
                Finance.Printing.ClickFolder(session, "treeViewOrdersFolders", "TreeViewOrdersFoldersMouseUp", 1);
                list.Items.Cast<ListViewItem>().Single(r => r.SubItems[2].Text == waitingNo).Selected = true;
                // The delete is confirmed with Yes.
                Finance.Printing.AnswerYes(session, () => session.Call("DeleteObjectFromListView"));
                NoMessages(session);
                // The running list no longer holds the deleted order.
                Assert.Equal(new[] { handedNo }, rows());
                // Fast search 10 lists the deleted orders, which here is only the waiting one.
                fast.SelectedIndex = 10;
                session.Call("ButtonFastSearchClick", null, EventArgs.Empty);
                Assert.Equal(new[] { waitingNo }, rows());
                // Return overdue (3) lists an order handed out from the day after its end: not the one ending today.
                string lateNo = session.Logon.WsNh.GetOrder(order(2, "10002", today.AddDays(-3), today.AddDays(-1), true), false, session.Logon.UniqueHandle).ElementNumber;
                fast.SelectedIndex = 3;
                session.Call("ButtonFastSearchClick", null, EventArgs.Empty);
                Assert.Equal(new[] { lateNo }, rows());
            }
        }
    }
}
