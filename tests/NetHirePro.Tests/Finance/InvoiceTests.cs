/*
 * Tests of invoices reached through the finance folders and shortcuts: shortcut 1 prints all
 * unprinted invoices and shortcut 3 opens period invoicing, whose dialog is answered by clicking
 * Start. Orders come from helpers of the order tests or straight through the service, and the
 * results are read both from the folder list and from the service. Printing helpers open a folder,
 * count preview pages or return the printed text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Finance.PeriodInvoicingDetail;
using QuaraZo.NetHirePro.Forms.Orders.OrderDetail;
using Xunit;
using static NetHirePro.Tests.Orders.OrderJobTests;
using static NetHirePro.Tests.Orders.OrderLineTests;

namespace NetHirePro.Tests.Finance
{
    // Invoices (list, view, print all unprinted); print the current list.
    public class InvoiceTests
    {
        [Fact]
        public void TheInvoiceFolderListsTheInvoiceItOpensInAPreviewAndPrintAllMarksItPrinted()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.InvoiceFlag = true; }))
            {
                // Folder index 3 lists the invoices, here the single invoice 700001.
                Printing.ClickFolder(session, "treeViewFinanceFolders", "TreeViewFinanceFoldersMouseUp", 3);
                var list = session.Get<ListView>("_listViewContent");
                Assert.Equal("700001", list.Items.Cast<ListViewItem>().Single().SubItems[1].Text);
                // Search in invoice number (2) lists it.
                session.Get<ComboBox>("_comboBoxSearchIn").SelectedIndex = 2;
                session.Get<TextBox>("_textBoxSearch").Text = "700001";
                // The search is run on the list shown, and the same single row must come back.
                session.Call("ButtonSearchClick", null, EventArgs.Empty);
                Assert.Equal("700001", list.Items.Cast<ListViewItem>().Single().SubItems[1].Text);

                // PreviewPages returns the number of preview pages for the window the action
                // opens; invoice 1 fits on one page.
                int pages = Printing.PreviewPages(() => session.Launch<Form>(p => { p.WindowType = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.InvoiceDetail; p.ElementId = 1; }));
                Assert.True(pages == 1, pages + " " + string.Join("; ", session.Messages));
                // The preview alone leaves the invoice unprinted.
                Assert.False(session.Logon.WsNh.GetInvoice(1, session.Logon.UniqueHandle).PrintedFlag);

                // Printed to the default printer (CUPS' PDF printer), the invoice carries its number and its totals at the page's right, as the preview does.
                string printed = Printing.PrintedText(() => session.Call("LinkLabelFinanceShortCut1LinkClicked", null, null));
                Assert.Contains("700001", printed);
                Assert.Contains("kr. 500", printed);
                // Printing all unprinted invoices sets the flag.
                Assert.True(session.Logon.WsNh.GetInvoice(1, session.Logon.UniqueHandle).PrintedFlag, string.Join("; ", session.Messages));
            }
        }

        [Fact]
        public void PeriodInvoicingInvoicesTheLinesThatEndedWhichThisMonthsFolderListsWithoutJanuarysInvoice()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.InvoiceFlag = true; }))
            {
                // The line started three days ago and ended yesterday, so its period is over
                // before today.
                long started = DateTime.Today.AddDays(-3).ToFileTime(), ended = DateTime.Today.AddDays(-1).ToFileTime();
                // PrcTo 80 is twice Prc 40, with DQntT 2, the total the invoice must reach.
                var line = new QuaraZo.NetHirePro.WebReferenceNetHire.OrderLineShort { IOId = 3, IONo = "20001", Tit = "Plate compactor", Qnt = 1, Prc = 40, PrcAc = 40, PrcTo = 80, DQntT = 2, OLIndx = 1, Start = started, End = ended, bDis = true, DisT = started };
                // UpdateOrderShort stores the order with its one line and returns the new order's
                // id.
                long id = session.Logon.WsNh.UpdateOrderShort(new QuaraZo.NetHirePro.WebReferenceNetHire.OrderShort { CusId = 1, CusNo = "6001", CusTit = "Builder Brown", RenId = 1, ol = new[] { line } }, false, true, session.Logon.UniqueHandle).OrderId;
                // Finance shortcut 3: period invoicing up to today.
                using (WhenShown<QuaraZo.NetHirePro.Forms.Finance.PeriodInvoicingDetail.FormPeriodInvoicingDetail>(dialog =>
                    Find<Button>(dialog, "buttonStart").PerformClick()))
                    session.Call("LinkLabelFinanceShortCut3LinkClicked", null, null);
                // Folder index 2 lists one row, the new invoice, and not the existing 700001.
                Printing.ClickFolder(session, "treeViewFinanceFolders", "TreeViewFinanceFoldersMouseUp", 2);
                var row = session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Single();
                Assert.NotEqual("700001", row.SubItems[1].Text);
                // The invoice is found in the service's list by the number shown in the row.
                var invoice = session.Logon.WsNh.GetListOfInvoicesPredefined(1, 1, 1, 0, 0, true, 100, session.Logon.UniqueHandle).Single(i => i.Number == row.SubItems[1].Text);
                // Assert.Equal compares boxed values with Equals, so the total is written as the
                // decimal 80m to match the invoice's TotalAmount.
                Assert.Equal(new object[] { id, 80m }, new object[] { invoice.OriginalOrderId, invoice.TotalAmount });
                // The order's line is now marked as invoiced.
                Assert.True(session.Logon.WsNh.GetDialogOrderShort(id, 1, 0, false, 0, session.Logon.UniqueHandle).ord.ol.Single().bInv);
            }
        }

        [Fact]
        public void APeriodInvoiceOfAConcreteMixerOrderedInTheOrderWindowPrintsItsDaysItsTotalAndTheRentersCurrency()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.InvoiceFlag = true; }))
            {
                // A new order for customer 1 (MiscId1 with MiscType Customer) gets item 10001 and
                // is saved.
                AddItemAndSave(session, session.Launch<FormOrderDetail>(p => { p.WindowType = EnumWindowTypes.OrderDetail; p.ElementId = 0; p.MiscId1 = 1; p.MiscType = (int)QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes.Customer; }), "10001");
                using (WhenShown<FormPeriodInvoicingDetail>(dialog => Find<Button>(dialog, "buttonStart").PerformClick()))
                    session.Call("LinkLabelFinanceShortCut3LinkClicked", null, null);
                // Today's line: one day at 50, 62.5 with the tax, in the renter's kroner (the order has no currency).
                string printed = Printing.PrintedText(() => session.Call("LinkLabelFinanceShortCut1LinkClicked", null, null));
                // " +" allows any column padding and "\." a literal dot, so the line matches
                // however wide the columns print.
                Assert.Matches(@"10001 +Concrete mixer 120 l +1\.0 +1 +50 +50\.0", printed);
                // 50 with the tax is 62.5, that is 50 × 1.25.
                Assert.Contains("kr. 62.5", printed);
            }
        }

        [Fact]
        public void ACreditOfAnInvoicedLineIsOnTheOrdersNextPeriodInvoiceNegative()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.InvoiceFlag = true; }))
            {
                // Two days at 40 credited on the invoiced line, today to tomorrow: a period not ended today.
                CreditTodayToTomorrow(session, OpenOrder(session, out long id, handedOut: true, invoiced: true), id);
                // Period invoicing of the credited order runs up to today.
                using (WhenShown<FormPeriodInvoicingDetail>(dialog => Find<Button>(dialog, "buttonStart").PerformClick()))
                    session.Call("LinkLabelFinanceShortCut3LinkClicked", null, null);
                // The credit is two days at 40, so the order's invoice totals -80.
                Assert.Equal(-80m, session.Logon.WsNh.GetListOfInvoicesPredefined(1, 1, 1, 0, 0, true, 100, session.Logon.UniqueHandle).Single(i => i.OriginalOrderId == id).TotalAmount);
            }
        }

        [Fact]
        public void AnOrderWithACreditIsInvoicedAndClosedWhenItsItemIsReturned()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.InvoiceFlag = true; }))
            {
                // The credit line holds the item object too, and is never returned: the item line's return is the last one.
                var order = CreditTodayToTomorrow(session, OpenOrder(session, out long id, handedOut: true, invoiced: true), id);
                // Returning the item line now is the last return the order waits for.
                order.ol[0].bRet = true;
                order.ol[0].RetT = DateTime.Now.ToFileTime();
                // The update returns the id of the invoice it made, whose total is the -80 credit.
                Assert.Equal(-80m, session.Logon.WsNh.GetInvoice(session.Logon.WsNh.UpdateOrderShort(order, false, true, session.Logon.UniqueHandle).InvoiceId, session.Logon.UniqueHandle).TotalAmount);
                // After that return the order is closed.
                Assert.True(session.Logon.WsNh.GetOrder(id, false, session.Logon.UniqueHandle).ClosedFlag);
            }
        }

        [Fact]
        public void PrintListShowsTheCurrentListInAPreview()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.InvoiceFlag = true; }))
            {
                Printing.ClickFolder(session, "treeViewFinanceFolders", "TreeViewFinanceFoldersMouseUp", 3);
                // A new ButtonItem named mbPrintList is passed as the sender, as the menu item
                // would be.
                int pages = Printing.PreviewPages(() => session.Call("DotNetBarManager1ItemClick", new DevComponents.DotNetBar.ButtonItem("mbPrintList"), System.EventArgs.Empty));
                Assert.True(pages == 1, pages + " " + string.Join("; ", session.Messages));
            }
        }
    }
}
