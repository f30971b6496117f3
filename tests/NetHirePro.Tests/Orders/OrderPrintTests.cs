using System;
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Finance;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using EnumOrderTypes = QuaraZo.NetHirePro.Enums.Server.EnumOrderTypes;
using EnumOrderLineTypes = QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes;
using QuaraZo.NetHirePro.Forms.Orders.OrderDetail;
using QuaraZo.NetHirePro.Forms.Orders.OrderPrint;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using Xunit;
using static NetHirePro.Tests.Orders.OrderJobTests;

namespace NetHirePro.Tests.Orders
{
    // The transport-order list, and an order and its transport order printed on save and close: a Renter's order documents, through FormMain and FormOrderDetail as the program joins them.
    public class OrderPrintTests
    {
        [Fact]
        public void TheTransportFolderListsTheTransportOrdersAndOpensOneAsItsPrintPreview()
        {
            using (var session = OrderLineTests.LogOn())
            {
                // The server makes a transport order (an order of its own) when an order with a transport line is saved:
                // the goods' end positions, the transport line of the supplier and the item carried. Here it is stored as one.
                var site = new Address { Address1 = "6 Church Street", ZipCode = new ZipCode { ElementNumber = "LS1", Title = "Leeds" } };
                var lines = new[]
                {
                    new OrderLine { OrderLineType = (int)EnumOrderLineTypes.GoodsEndPosition, TransportAddressCollection = site, TransportAddressDelivery = site },
                    new OrderLine { OrderLineType = (int)EnumOrderLineTypes.Transport, TransportSupplierId = 2, ItemObjectNumber = "20001", Title = "Plate compactor", NumberOfItems = 1, ItemTransportCodeId = 1 }
                };
                session.Logon.WsNh.UpdateOrder(new Order { OrderType = (int)EnumOrderTypes.Transport, ExternalNumber = "100001", CustomerId = 1, RenterId = 1, BusinessPartnerType = 1, BusinessPartnerId = 1, OrderLines = lines }, false, true, session.Logon.UniqueHandle);
                Printing.ClickFolder(session, "treeViewOrdersFolders", "TreeViewOrdersFoldersMouseUp", 4);
                // The folder shows the transport search; its first fast search lists the active ones.
                session.Call("ButtonFastSearchClick", null, EventArgs.Empty);
                NoMessages(session);
                var list = session.Get<ListView>("_listViewContent");
                var row = list.Items.Cast<ListViewItem>().Single();
                Assert.Equal("100001", row.SubItems[3].Text);
                row.Selected = true;
                int pages = Printing.PreviewPages(() => session.Call("ListViewContentDoubleClick", list, EventArgs.Empty));
                NoMessages(session);
                Assert.Equal(1, pages);
            }
        }

        [Fact]
        public void AnOrderWithANewTransportLineSavedAndClosedWithPrintingChosenPrintsItsOrderLetterAndItsNewTransportOrder()
        {
            using (var session = OrderLineTests.LogOn())
            {
                // The renter's documents (the seed's): the order letter, then the transport orders, once each.
                var form = OrderLineTests.OpenOrder(session, out long id, handedOut: true);
                OrderLineTests.AddTransportLine(session, form);
                // The window prints with the renter's print colours and currency, from its short record: the seed's grey fill.
                var renter = ((DialogOrder)typeof(FormOrderDetail).GetField("_myDialogOrder", AnyMember).GetValue(form)).Renter;
                var colours = renter.FormularSetting;
                Assert.Equal(new byte[] { 220, 220, 220 }, new[] { colours.PrintColorFillR, colours.PrintColorFillG, colours.PrintColorFillB });
                Assert.Equal("Danish krone", renter.Currency.Title);
                int before = Printing.PrintJobs().DefaultIfEmpty(0).Max();
                // Saving an existing order asks whether to print it: yes; the print dialog proposes the new transport order too: Print.
                Printing.AnswerYes(session, () =>
                {
                    using (WhenShown<FormOrderPrint>(dialog => Find<Button>(dialog, "buttonPrint").PerformClick()))
                        Click(form, "tbSaveClose");
                });
                NoMessages(session);
                // The save made the line's transport order, under the order's number: the Transport folder lists it.
                Printing.ClickFolder(session, "treeViewOrdersFolders", "TreeViewOrdersFoldersMouseUp", 4);
                session.Call("ButtonFastSearchClick", null, EventArgs.Empty);
                var row = session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Single();
                Assert.Equal(session.Logon.WsNh.GetOrder(id, false, session.Logon.UniqueHandle).ElementNumber, row.SubItems[3].Text);
                // numbered, collected at the renter's street, by the supplier chosen, and naming its order (the row menu's "Relating order").
                Assert.NotEmpty(row.SubItems[1].Text);
                Assert.StartsWith("3 Mill Lane", row.SubItems[4].Text);
                Assert.Equal(new[] { "Van Freight Ltd", id.ToString() }, new[] { row.SubItems[11].Text, row.SubItems[14].Text });
                // The order letter and the transport order go to the default printer.
                Assert.Equal(2, Printing.PrintJobs().Count(job => job > before));
            }
        }

        [Fact]
        public void ATransportLineKeepsItsPriceWhenTheOrderIsRecalculated()
        {
            using (var session = OrderLineTests.LogOn())
            {
                long today = DateTime.Today.ToFileTime(), tomorrow = DateTime.Today.AddDays(1).ToFileTime();
                var line = new OrderLineShort { Tit = "Van Freight Ltd", Typ = (int)EnumOrderLineTypes.Transport, Qnt = 1, Prc = 150, PrcAc = 150, PrcTo = 150, OLIndx = 1, TrnsId = 2, DQntT = (int)EnumPeriodQuantityTypes.PerLine, Start = today, End = today };
                long id = session.Logon.WsNh.UpdateOrderShort(new OrderShort { CusId = 1, CusNo = "6001", CusTit = "Builder Brown", RenId = 1, Start = today, End = tomorrow, ol = new[] { line } }, false, true, session.Logon.UniqueHandle).OrderId;
                var form = session.Launch<FormOrderDetail>(p => { p.WindowType = EnumWindowTypes.OrderDetail; p.ElementId = id; });
                NoMessages(session);
                // Opening the order recalculates its lines: the transport line is priced per line, at its price.
                var lines = (System.Collections.IList)typeof(FormOrderDetail).GetField("workOrderLines", AnyMember).GetValue(form);
                Assert.Equal(150m, ((OrderLine)lines[0]).PriceTotal);
            }
        }
    }
}
