using System.Windows.Forms;
using NetHirePro.Tests.Session;
using Xunit;

namespace NetHirePro.Tests.Finance
{
    // J30: the service reports.
    public class ServiceReportTests
    {
        [Theory]
        [InlineData("220", "220")]
        [InlineData("230", "230")]
        [InlineData("240", "240")]
        public void AServiceReportOfTheCatalogueShowsItsPages(string number, string shown)
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.StatisticsFlag = true; }))
            {
                Printing.ClickFolder(session, "treeViewFinanceFolders", "TreeViewFinanceFoldersMouseUp", 10);
                var entry = System.Linq.Enumerable.Single(System.Linq.Enumerable.Cast<ListViewItem>(session.Get<ListView>("_listViewContent").Items), i => i.SubItems[1].Text == number);
                var viewer = Printing.RunReport(session, System.Convert.ToInt64(entry.Tag), false, 1);
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                Assert.Contains(shown, Printing.PageText(viewer));
            }
        }
    }
}
