/*
 * Checks that a renter's documents are numbered from the series set in its renter window. The
 * session is built as the renter, with the module, quotation and transport licence flags set. One
 * order is saved and its number is read back from the server. The renter window's next-number
 * boxes are then compared, a new quotation start is saved, and the window is reopened to read it
 * back.
 */
using System.Linq;
using NetHirePro.Tests.Orders;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.RenterDetail;
using QuaraZo.NetHirePro.Forms.Orders.OrderDetail;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using Xunit;
using static NetHirePro.Tests.Admin.AdminJobTests;

namespace NetHirePro.Tests.Admin
{
    // A renter's orders, quotations, transport orders and invoices are numbered in its own series, from the start numbers of its window.
    public class RenterNumberSeriesTests
    {
        [Fact]
        public void ARentersNewOrdersAreNumberedFromItsStartNumbers()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.QuotationFlag = true; licence.TransportFlag = true; }))
            {
                // Element id 0 opens the order window as a new order for customer 1; the shared
                // order helper adds item 20001 and saves it.
                var order = session.Launch<FormOrderDetail>(p => { p.WindowType = EnumWindowTypes.OrderDetail; p.ElementId = 0; p.MiscId1 = 1; p.MiscType = (int)EnumObjectTypes.Customer; });
                OrderJobTests.AddItemAndSave(session, order, "20001");
                // The server returns exactly one order, and it carries 100001.
                Assert.Equal("100001", session.Logon.WsNh.GetListOfOrdersPredefined(1, 1, 0, 0, 0, 0, true, 100, session.Logon.UniqueHandle).Single().No);
                string[] boxes = { "textBoxOrderNextAvailableElementNumber", "textBoxQuotationOrderNextAvailableElementNumber", "textBoxInvoiceNextAvailableElementNumber", "textBoxTransportOrderNextAvailableElementNumber" };
                var renter = session.Launch<FormRenterDetail>(p => { p.WindowType = EnumWindowTypes.RenterDetail; p.ElementId = 1; });
                // The four next-number boxes are read in the order of boxes; with one order saved,
                // the order box already shows 100002.
                Assert.Equal(new[] { "100002", "400001", "700002", "600001" }, boxes.Select(b => Input(renter, b).Text));
                // Only the quotation start changes, from which the next quotation number should
                // become 500001.
                Input(renter, "textBoxQuotationOrderElementNumberStart").Text = "500000";
                Ok(renter);
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                // A fresh window is launched so the box shows what was stored on save, not the
                // edited text of the closed window.
                renter = session.Launch<FormRenterDetail>(p => { p.WindowType = EnumWindowTypes.RenterDetail; p.ElementId = 1; });
                Assert.Equal("500001", Input(renter, boxes[1]).Text);
            }
        }
    }
}
