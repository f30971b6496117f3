/*
 * Runs the service reports 220, 230 and 240 from the Finance pane's catalogue and checks their
 * page text. The theory opens each report with id 1 and only expects its number to appear. The
 * fact first stores service data through the web services: a due date on item object 91, two cases
 * on that item, a task on the first case, and then the close of that case. Only after that does it
 * click the catalogue, so the reports read what was stored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using Xunit;

namespace NetHirePro.Tests.Finance
{
    // The service reports.
    public class ServiceReportTests
    {
        /// <summary>
        /// Each row's shown text is the report's own number, so this only proves that the report
        /// ran into a preview.
        /// </summary>
        [Theory]
        [InlineData("220", "220")]
        [InlineData("230", "230")]
        [InlineData("240", "240")]
        public void AServiceReportOfTheCatalogueShowsItsPages(string number, string shown)
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.StatisticsFlag = true; }))
            {
                // The id goes into the selection's id box, and the period stays RunReport's
                // default user period, January 2026.
                var viewer = Printing.RunCatalogueReport(session, number, 1);
                // Checked before reading the pages, so an error message from the run fails the
                // test with its own text.
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                Assert.Contains(shown, Printing.PageText(viewer));
            }
        }

        // 220 prints an item's service due date; 230 the open service cases with their item and owner; 240 the item's closed cases
        // and their amounts. A task's time and cost are its case's.
        [Fact]
        public void TheServiceReportsShowWhatTheCasesHold()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.StatisticsFlag = true; licence.ServiceFlag = true; }))
            {
                string handle = session.Logon.UniqueHandle;
                DateTime due = new DateTime(2026, 1, 20);
                var item = session.Logon.WsItem.GetItemObjectRent(91, 0, 0, false, 0, handle);
                // NextDate is a Windows file time; report 220 is later searched for this date in
                // the current culture's short form.
                item.ServiceControlPeriodStatuses = new[] { new ServiceControlPeriodStatus { ElementId = 1, ServiceControlId = 91, ServiceGroupId = 91, NextDate = due.ToFileTime() } };
                session.Logon.WsItem.UpdateItemObjectRent(false, item, false, 0, handle);
                long[] cases = new[] { "Drum bearing", "Belt change" }.Select(title => session.Logon.WsNh.UpdateMessageCase(new MessageCase
                    { Title = title, ObjectId = 91, ServiceControlId = 91, OwnerBusinessPartnerType = 1, OwnerBusinessPartnerId = 1 }, handle)).ToArray();
                // The task's time and amount must show on its case's list row, checked before the
                // case is closed.
                session.Logon.WsNh.UpdateMessageTask(new MessageTask { CaseId = cases[0], Title = "New bearing", UsedTime = 2, UsedAmount = 120 }, handle);
                var listed = session.Logon.WsNh.GetListOfMessageCases(1, "", "", "", "", -1, false, false, false, 0, 0, false, false, null, handle).Single(c => c.Id == cases[0]);
                Assert.Equal(new[] { 2m, 120m }, new[] { listed.UsedTime, listed.UsedAmount });
                session.Logon.WsNh.CloseMessageCase(cases[0], 1, 30, "Test run", handle);
                // The catalogue entries are read once here and reused by each report run below.
                Printing.ClickFolder(session, "treeViewFinanceFolders", "TreeViewFinanceFoldersMouseUp", 10);
                var entries = session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().ToList();
                Func<string, long, string> report = (number, id) =>
                {
                    var viewer = Printing.RunReport(session, Convert.ToInt64(entries.Single(i => i.SubItems[1].Text == number).Tag), false, id);
                    string text = Printing.PageText(viewer);
                    // Closed so that the next run, whose RunReport returns the last open viewer,
                    // gets its own viewer.
                    viewer.Close();
                    return text;
                };
                Assert.Contains(due.ToShortDateString(), report("220", 0));
                string open = report("230", 0);
                Assert.Contains("Belt change", open);
                Assert.DoesNotContain("Drum bearing", open);
                Assert.Contains("90001", open);
                Assert.Contains("Site mixer 300 l", open);
                Assert.Contains("Tool Hire Leeds", open);
                // Report 240 is asked for item object 91, the item both cases were made on.
                string costs = report("240", 91);
                Assert.Contains("Drum bearing", costs);
                Assert.Contains("150", costs);
                Assert.Contains("Oprettelsesdato: " + new DateTime(2025, 12, 1).ToShortDateString(), costs);
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
            }
        }
    }
}
