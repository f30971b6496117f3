/*
 * Checks the printouts and the print paths started from the program's shortcuts by logging on with
 * the invoice licence, storing data through the server and printing to previews instead of a
 * printer. Where a shortcut opens a dialog, a timer started before the shortcut call polls the
 * open forms, then answers the dialog by clicking or invoking its handlers through reflection.
 * Where a print class is built directly, Preview prints it and returns page images, and Ink
 * measures how much of a band of a page is dark. The assertions check page counts and that pages
 * are drawn through to their ends.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Forms.Finance.PeriodInvoicingDetail;
using QuaraZo.NetHirePro.Print.MessageCase;
using QuaraZo.NetHirePro.Print.MessageMail;
using QuaraZo.NetHirePro.Print.MessageTask;
using QuaraZo.NetHirePro.Print.ReturnNotice;
using QuaraZo.NetHirePro.Print.Terms;
using QuaraZo.NetHirePro.Print.TransportOrder;
using QuaraZo.NetHirePro.Print.UserGuide;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using Xunit;

namespace NetHirePro.Tests.Finance
{
    // Period invoicing, the order and contract prints and the cases' print classes, each printed to a preview.
    public class PrintClassTests
    {
        /// <summary>
        /// Every test logs on through this, as the renter or the franchise user, with the
        /// NetHirePro module and invoicing switched on in the licence.
        /// </summary>
        private static ProgramSession LogOn(string user) => ProgramSession.LogOnAndBuild(user, licence => { licence.UIModuleNetHireProFlag = true; licence.InvoiceFlag = true; });

        [Fact]
        public void PeriodInvoicingStartsOnTheServerForTheRenter()
        {
            using (var session = LogOn("renter"))
            {
                // Polls every 100 ms, because the dialog only exists once the shortcut call below
                // has opened it.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    // Only a visible detail window counts; the tick returns and waits for the next
                    // one until it appears.
                    var dialog = Application.OpenForms.OfType<FormPeriodInvoicingDetail>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) return;
                    // Stopped before the click so that a later tick can't press the start button a
                    // second time.
                    timer.Stop();
                    // Passing false searches only the dialog's direct children, so the button must
                    // sit directly on the form, and Single throws if it isn't found exactly once.
                    dialog.Controls.Find("buttonStart", false).Cast<Button>().Single().PerformClick();
                    // A failed start leaves the dialog open; close it so the test can't hang.
                    if (!dialog.IsDisposed) dialog.Close();
                };
                using (timer)
                {
                    timer.Start();
                    // The timer has to be running before this call, since the dialog it opens is
                    // answered from the ticks; the timer is disposed once the call returns.
                    session.Call("LinkLabelFinanceShortCut3LinkClicked", null, null);
                }
                // The check passes only if the session recorded the server's confirmation text for
                // the started invoicing.
                Assert.Contains(session.Messages, m => m.Contains("Periodefaktureringen er startet."));
            }
        }

        [Fact]
        public void TheFranchiseContractShowsOnOnePageOfItsPreview()
        {
            using (var session = LogOn("franchise"))
            {
                // The contract is stored through the server first, and the id the server returns
                // is what the print call loads.
                long id = session.Logon.WsNh.UpdateContractFranchise(new ContractFranchise { Title = "Leeds franchise", Part1Title = "Tool Hire Group", Part2Title = "Tool Hire Leeds" }, session.Logon.UniqueHandle);
                int pages = Printing.PreviewPages(() => session.Call("PrintContractFranchise", id, false, true));
                // The failure message carries the page count and any session messages, so a wrong
                // count shows what the program reported.
                Assert.True(pages == 1, pages + " " + string.Join("; ", session.Messages));
            }
        }

        [Fact]
        public void TheCasesBulkDataPrintsItsGridInAPreview()
        {
            using (var session = LogOn("renter"))
            {
                // A case is stored first so that the active-case search has at least one row to
                // print.
                session.Logon.WsNh.UpdateMessageCase(new MessageCase { Title = "Broken drill" }, session.Logon.UniqueHandle);
                // Starts at -1 so that, if the dialog never appears, the assertion fails with -1
                // instead of a count from an earlier run.
                int pages = -1;
                var timer = new Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.OfType<QuaraZo.NetHirePro.Forms.Common.BulkData.FormBulkData>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) return;
                    timer.Stop();
                    // The dialog opens empty: a user runs the fast search for the active cases, then prints to a preview.
                    Printing.Field<ComboBox>(dialog, "_comboBoxFastSearch").SelectedIndex = 0;
                    // The private click handler is called as the button would call it, with a null
                    // sender; only non-public instance methods are searched.
                    dialog.GetType().GetMethod("ButtonFastSearchClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
                    pages = Printing.PreviewPages(() => dialog.GetType().GetMethod("PrintList", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dialog, new object[] { false }));
                    // Closing the dialog lets the shortcut call below return, so the using block
                    // and the assertion can go on.
                    dialog.Close();
                };
                using (timer)
                {
                    timer.Start();
                    session.Call("LinkLabelCasesShortCut3LinkClicked", null, null);
                }
                Assert.True(pages == 1, pages + " " + string.Join("; ", session.Messages));
            }
        }

        /// <summary>Prints the document to a preview and returns its pages' images.</summary>
        private static Image[] Preview(PrintDocument document)
        {
            // The preview controller keeps each printed page as an image, so nothing goes to a
            // printer; every call prints the document again from its start.
            var controller = new PreviewPrintController();
            document.PrintController = controller;
            document.Print();
            // One image for each page the document printed, in order.
            return controller.GetPreviewPageInfo().Select(p => p.Image).ToArray();
        }

        /// <summary>The share of the sampled pixels between the two heights (parts of the page's height) that are not white.</summary>
        private static double Ink(Image page, double from, double to)
        {
            // Draws the page into a bitmap so its pixels can be read with GetPixel; the bitmap is
            // disposed afterwards.
            using (var bitmap = new Bitmap(page))
            {
                int dark = 0, all = 0;
                // Samples every third column and every row of the band: from 0.8 to 1 on a page
                // 1100 pixels high covers rows 880 to 1099, and a pixel darker than half
                // brightness counts as ink.
                for (int x = 0; x < bitmap.Width; x += 3)
                    for (int y = (int)(from * bitmap.Height); y < to * bitmap.Height; y++, all++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f) dark++;
                // With an empty band, all stays zero and the double division gives NaN, which
                // makes every greater-than comparison in the tests false.
                return (double)dark / all;
            }
        }

        private static StreamReader Lines(int count) => new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(string.Join("\n", Enumerable.Range(1, count).Select(i => "Line " + i + " of the rental terms")))));

        /// <summary>
        /// Each row names a printout, the page count it must print and whether its pages end with a
        /// footer; the terms have none, so only their overall ink is checked.
        /// </summary>
        [Theory]
        [InlineData("MessageCase", 1, true)]
        [InlineData("MessageMail", 1, true)]
        [InlineData("MessageTask", 1, true)]
        [InlineData("Terms", 3, false)]
        [InlineData("UserGuide", 5, true)]
        [InlineData("ReturnNotice", 1, true)]
        [InlineData("TransportOrder", 1, true)]
        public void ThePrintoutDrawsEachOfItsPagesToTheEnd(string printout, int expectedPages, bool footer)
        {
            using (var session = LogOn("renter"))
            {
                var logon = session.Logon;
                var ws = logon.WsNh;
                Renter renter = ws.GetRenter(logon.BusinessPartnerId, logon.UniqueHandle);
                // The stored order is read back as a dialog order, which supplies the order,
                // customer and renter the print classes take.
                long orderId = ws.UpdateOrderShort(new OrderShort { No = "100001", CusId = 1, CusNo = "6001", CusTit = "Builder Brown", RenId = 1, Req = "REQ-7" }, false, true, logon.UniqueHandle).OrderId;
                DialogOrder order = ws.GetDialogOrder(orderId, 1, 1, false, 0, logon.UniqueHandle);
                PrintDocument document;
                switch (printout)
                {
                    case "MessageCase":
                        // The case is stored and then loaded again by the returned id, so the
                        // print gets the server's copy of it.
                        document = new PrintMessageCase(ws.GetMessageCase(ws.UpdateMessageCase(new MessageCase { Title = "Broken drill", Description = "It stopped" }, logon.UniqueHandle), logon.UniqueHandle), renter, logon.UserName, logon);
                        break;
                    case "MessageMail":
                        document = new PrintMessageMail(ws.GetMessageMail(ws.UpdateMessageMail(new MessageMail { Title = "Drill", Description = "Please return the drill" }, logon.UniqueHandle), logon.UniqueHandle), renter, logon.UserName, logon);
                        break;
                    case "MessageTask":
                        document = new PrintMessageTask(ws.GetMessageTask(ws.UpdateMessageTask(new MessageTask { Title = "Call the customer" }, logon.UniqueHandle), logon.UniqueHandle), renter, logon.UserName, logon);
                        break;
                    case "Terms":
                        document = new PrintTerms(Lines(200), true, order.Renter, logon.Logon, logon);
                        break;
                    case "UserGuide":
                        document = new PrintUserGuide(Lines(200), true, "5001", "Drill", order.Renter, order.Order.Renter, logon.Logon, logon);
                        break;
                    case "ReturnNotice":
                        // The return notice prints the loaded order with no lines added.
                        document = new PrintReturnNotice(order.Order, order.Customer, order.Renter, logon);
                        break;
                    default:
                        // A transport order carries its addresses on its goods end line; its signing section ends the page.
                        order.Order.Renter.PrintOrderShowSigningSectionFlag = true;
                        // One address serves as both the collection and the delivery address.
                        var address = new Address { Address1 = "8 Canal Street", ZipCode = new ZipCode { ElementNumber = "LS1", Title = "Leeds" } };
                        order.Order.OrderLines = new[] { new OrderLine { OrderLineType = (int)EnumOrderLineTypes.GoodsEndPosition, TransportAddressCollection = address, TransportAddressDelivery = address, UserDefinedAccountNumber = "" } };
                        // The transport order also needs transport supplier 1 and the server's
                        // list of transport codes.
                        document = new PrintTransportOrder(order.Order, order.Customer, order.Renter, ws.GetTransportSupplier(1, logon.UniqueHandle), ws.GetListOfTransportCodes(0, false, 0, logon.UniqueHandle), false, logon);
                        break;
                }
                using (document)
                {
                    Image[] pages = Preview(document);
                    // A printout that stopped early or ran on prints a different number of pages
                    // than its row expects.
                    Assert.Equal(expectedPages, pages.Length);
                    // Every page has ink, and where a footer ends the page, its last fifth has ink too: a page that failed half-way has none.
                    Assert.True(pages.All(p => Ink(p, 0, 1) > 0.002 && (!footer || Ink(p, 0.8, 1) > 0.0005)), string.Join(" ", pages.Select(p => Ink(p, 0.8, 1))));
                }
            }
        }

        [Fact]
        public void ATransportOrderWithAFrontPagePrintedAgainAfterItsPreviewHasItsOrderPageAgain()
        {
            using (var session = LogOn("renter"))
            {
                var logon = session.Logon;
                var ws = logon.WsNh;
                long orderId = ws.UpdateOrderShort(new OrderShort { No = "100001", CusId = 1, CusNo = "6001", CusTit = "Builder Brown", RenId = 1 }, false, true, logon.UniqueHandle).OrderId;
                DialogOrder order = ws.GetDialogOrder(orderId, 1, 1, false, 0, logon.UniqueHandle);
                // Turning on the front page on the order's renter adds a page before the order
                // page, so two are expected.
                order.Order.Renter.PrintTransportFrontPageFlag = true;
                var address = new Address { Address1 = "8 Canal Street", ZipCode = new ZipCode { ElementNumber = "LS1", Title = "Leeds" } };
                order.Order.OrderLines = new[] { new OrderLine { OrderLineType = (int)EnumOrderLineTypes.GoodsEndPosition, TransportAddressCollection = address, TransportAddressDelivery = address, UserDefinedAccountNumber = "" } };
                using (var document = new PrintTransportOrder(order.Order, order.Customer, order.Renter, ws.GetTransportSupplier(1, logon.UniqueHandle), ws.GetListOfTransportCodes(0, false, 0, logon.UniqueHandle), false, logon))
                {
                    // The preview, then the print from it: the front page and the order page each time.
                    Assert.Equal(2, Preview(document).Length);
                    // The same document instance printed again; its second page, the order page,
                    // must still carry as much ink as the other tests require of a full page.
                    Image[] pages = Preview(document);
                    Assert.Equal(2, pages.Length);
                    Assert.True(Ink(pages[1], 0, 1) > 0.002);
                }
            }
        }

        [Theory]
        [InlineData("MessageCase")]
        [InlineData("MessageMail")]
        [InlineData("MessageTask")]
        public void AMessagePrintedAgainAfterItsPreviewHasItsDescriptionAgain(string printout)
        {
            using (var session = LogOn("renter"))
            {
                var logon = session.Logon;
                var ws = logon.WsNh;
                Renter renter = ws.GetRenter(logon.BusinessPartnerId, logon.UniqueHandle);
                // Three lines joined by newlines, so a description printed only in part gives a
                // different amount of ink.
                const string description = "It stopped\nThe chuck is loose\nIt smells of smoke";
                PrintDocument document = printout == "MessageCase" ? new PrintMessageCase(ws.GetMessageCase(ws.UpdateMessageCase(new MessageCase { Title = "Broken drill", Description = description }, logon.UniqueHandle), logon.UniqueHandle), renter, logon.UserName, logon)
                    : printout == "MessageMail" ? new PrintMessageMail(ws.GetMessageMail(ws.UpdateMessageMail(new MessageMail { Title = "Drill", Description = description }, logon.UniqueHandle), logon.UniqueHandle), renter, logon.UserName, logon)
                    : (PrintDocument)new PrintMessageTask(ws.GetMessageTask(ws.UpdateMessageTask(new MessageTask { Title = "Call the customer", Description = description }, logon.UniqueHandle), logon.UniqueHandle), renter, logon.UserName, logon);
                using (document)
                {
                    // The preview, then the print from it: the same page above the footer (its print time) each time, description and all.
                    Image first = Preview(document).Single(), again = Preview(document).Single();
                    // The ink shares are compared exactly, so even one missing line of the
                    // description makes the two prints differ.
                    Assert.Equal(Ink(first, 0, 0.8), Ink(again, 0, 0.8));
                }
            }
        }

        [Fact]
        public void AMessageCaseWithMoreTasksThanItsListHoldsPrintsTheRestOnTheNextPage()
        {
            using (var session = LogOn("renter"))
            {
                var logon = session.Logon;
                var ws = logon.WsNh;
                // 25 tasks, more than fit the case's task list on one page.
                var tasks = Enumerable.Range(1, 25).Select(i => new MessageTask { Title = "Task " + i }).ToArray();
                var messageCase = ws.GetMessageCase(ws.UpdateMessageCase(new MessageCase { Title = "Broken drill", Description = "It stopped", MessageTasks = tasks }, logon.UniqueHandle), logon.UniqueHandle);
                // Confirms that the server stored every task before printing, so a wrong page
                // count comes from the print and not from lost tasks.
                Assert.Equal(25, messageCase.MessageTasks.Length);
                using (var document = new PrintMessageCase(messageCase, ws.GetRenter(logon.BusinessPartnerId, logon.UniqueHandle), logon.UserName, logon))
                {
                    // The task list holds about 15 rows: the other tasks go on a second page, each page ending with its footer.
                    Image[] pages = Preview(document);
                    Assert.Equal(2, pages.Length);
                    // Both pages must have ink in their bottom fifth, where the footer is drawn.
                    Assert.True(pages.All(p => Ink(p, 0.8, 1) > 0.0005), string.Join(" ", pages.Select(p => Ink(p, 0.8, 1))));
                }
            }
        }
    }
}
