/*
 * Builds data through the program's web services or windows, runs the reports that print it, and
 * checks the pages' text. Each test opens its own session with the licence flags it needs, stores
 * orders, item-holder contracts or a franchise statistic, then reads the report's pages. The text
 * must contain the stored values and lack those that should be left out. Every test also fails if
 * the session collected any message while the report ran.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Customers;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Forms.Admin.Contracts.ContractItemHolder;
using QuaraZo.NetHirePro.Forms.Finance.Reports.FranchiseStat;
using QuaraZo.NetHirePro.Forms.Finance.Reports.ReportViewer;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using Xunit;

namespace NetHirePro.Tests.Finance
{
    // Report 100 (the running orders), the item-holder contract print and the franchise statistics: what the reports print is what the store holds.
    public class ReportContentTests
    {
        [Fact]
        public void Report100ListsTheRunningOrdersWithTheirLinesAndNotAClosedOne()
        {
            // The licence callback sets the flags before the session is built, so the statistics
            // reports are available once it opens.
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.StatisticsFlag = true; }))
            {
                // Two orders running, at sites A and B, and one returned, invoiced and so closed, at site C.
                long now = DateTime.Now.ToFileTime();
                // Each site brings its own item object id and number; only Site C's line is later
                // marked returned.
                foreach (var site in new[] { new { Req = "Site A", Id = 3L, No = "20001" }, new { Req = "Site B", Id = 1L, No = "10001" }, new { Req = "Site C", Id = 2L, No = "10002" } })
                {
                    // Start, end, dispatch and return times are all the current moment in
                    // file-time form, with the line handed out.
                    var line = new OrderLineShort { IOId = site.Id, IONo = site.No, Qnt = 1, PrcTo = 40, OLIndx = 1, Start = now, End = now, bDis = true, DisT = now, RetT = now };
                    var order = new OrderShort { CusId = 1, CusNo = "6001", CusTit = "Builder Brown", RenId = 1, Req = site.Req, ol = new[] { line } };
                    // The first save stores the order; putting its id on the order lets the second
                    // save carry the same id.
                    order.Id = session.Logon.WsNh.UpdateOrderShort(order, false, true, session.Logon.UniqueHandle).OrderId;
                    // Only Site C's line becomes returned; Site A's and Site B's orders are saved
                    // a second time unchanged and stay running.
                    line.bRet = site.Req == "Site C";
                    session.Logon.WsNh.UpdateOrderShort(order, false, true, session.Logon.UniqueHandle);
                }
                // PageText joins the text of every item on every page with spaces, so each check
                // below searches the whole report at once.
                string text = Printing.PageText(Printing.RunCatalogueReport(session, "100"));
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                Assert.All(new[] { "Site A", "20001", "Site B", "10001" }, shown => Assert.Contains(shown, text));
                // The closed order must show neither its site nor its item number 10002.
                Assert.DoesNotContain("Site C", text);
                Assert.DoesNotContain("10002", text);
            }
        }

        [Fact]
        public void AnItemHolderContractMadeInTheContractWindowIsListedAndPrintsForItsItem()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                string handle = session.Logon.UniqueHandle;
                // Contracts of Machine Owners Ltd on 10002 (a share of 30 %) and 10001 (45 %), made in the contract window, saved with their item object.
                foreach (var made in new[] { new { Item = 2L, Share = "30" }, new { Item = 1L, Share = "45" } })
                {
                    var item = session.Logon.WsItem.GetItemObjectRent(made.Item, 0, 0, false, -1, handle);
                    // Both parties and their partner types are preset on the contract; the form
                    // only receives the prices and the share typed below.
                    var form = new FormContractItemHolderDetail { CurrentLogonInfo = session.Logon, ItemObjectTitle = item.Title, ReadOnly = false, myContractItemHolder = new QuaraZo.NetHirePro.WebReferenceItem.ContractItemHolder
                        { ItemObjectId = item.ElementId, Part1BusinessPartnerType = 2, Part1Id = 1, Part1Title = "Machine Owners Ltd", Part2BusinessPartnerType = 1, Part2Id = 1, Part2Title = "Tool Hire Leeds" } };
                    // Showing the form and pumping messages lets it load before its text boxes are
                    // filled.
                    form.Show();
                    Application.DoEvents();
                    foreach (var typed in new[] { new[] { "textBoxPurchasePrice", "1000" }, new[] { "textBoxMaxServicePrice", "200" }, new[] { "textBoxSharePart1Percent", made.Share } })
                        Modal.Find(form, typed[0]).Text = typed[1];
                    // SelectedOk is true only if the OK handler accepted what was typed; otherwise
                    // the session's messages explain why.
                    Modal.Handler(form, "buttonOk_Click");
                    Assert.True(form.SelectedOk, string.Join("; ", session.Messages));
                    // The form's contract becomes the item's only contract, and saving the item
                    // object stores it.
                    item.Contracts = new QuaraZo.NetHirePro.WebReferenceItem.Contract[] { form.myContractItemHolder };
                    session.Logon.WsItem.UpdateItemObjectRent(false, item, true, 0, handle);
                }
                // Administration, item-holder contracts: a double click on a row prints its item's contract.
                CustomerTests.SelectAdministration(session, "ContractItemHolders");
                var list = session.Get<ListView>("_listViewContent");
                Assert.Equal(3, list.Items.Count); // and the seed's contract on 90001
                // Each row must print its own item number and share, and never the other
                // contract's item.
                foreach (var printed in new[] { new { Id = 2L, No = "10002", Other = "10001", Share = "30 %" }, new { Id = 1L, No = "10001", Other = "10002", Share = "45 %" } })
                {
                    // Rows are tagged with the contract id; Single fails if no row or more than
                    // one row has it.
                    list.Items.Cast<ListViewItem>().Single(i => (long)i.Tag == printed.Id).Selected = true;
                    session.Call("ListViewContentDoubleClick", list, EventArgs.Empty);
                    // The double click opened a report viewer; the last one open is taken as that
                    // print.
                    var viewer = Application.OpenForms.OfType<FormReportViewer>().Last();
                    string text = Printing.PageText(viewer);
                    viewer.Close();
                    Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                    Assert.All(new[] { "Machine Owners Ltd", printed.No, printed.Share }, shown => Assert.Contains(shown, text));
                    Assert.DoesNotContain(printed.Other, text);
                    // Clearing the selection means the next row selected is the only one the
                    // double click acts on.
                    list.SelectedItems.Cast<ListViewItem>().ToList().ForEach(i => i.Selected = false);
                }
            }
        }

        [Fact]
        public void TheFranchiseStatisticsPrintTheRoyaltyOnRentFromOtherRenters()
        {
            using (var session = ProgramSession.LogOnAndBuild("franchise", licence => { licence.UIModuleNetHireProFlag = true; licence.StatisticsFlag = true; }))
            {
                // A renter's statistic with rent of commission goods from other renters, at a royalty of 7.5 %: 15.25 to the franchisor.
                var statistic = new QuaraZo.NetHirePro.WebReferenceStat.FranchiseGiverStatisticsStruct { RenterTitle = "Tool Hire Leeds", CurrencyShortTitle = "DKK",
                    CommissionAsRentFromOtherRentersAmount = 203.33m, RentFromOtherRentersRoyaltyTax = 7.5m, RentFromOtherRentersRoyaltyAmount = 15.25m };
                // The report is built directly rather than through the catalogue, with fresh page
                // settings and a single statistic row.
                var report = new ReportFranchiseStat { myPageSettings = new System.Drawing.Printing.PageSettings(), ReportNumber = "600", ReportTitle = "Franchise", myFranchiseGiverStatistics = new[] { statistic } };
                // Run lays out the pages, so Document has something to read only after it.
                report.Run();
                string text = string.Join(" ", report.Document.Pages.SelectMany(p => p.Items).Select(i => i.Text));
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                // Amounts are formatted with the current culture, as "N" plus " DKK", so the
                // expected strings follow whatever culture the test runs under.
                Assert.All(new[] { "Tool Hire Leeds", 203.33m.ToString("N") + " DKK", 7.5m.ToString(), 15.25m.ToString("N") + " DKK" }, shown => Assert.Contains(shown, text));
                // No field on the printed page may still read "(amount)".
                Assert.DoesNotContain("(amount)", text);
            }
        }
    }
}
