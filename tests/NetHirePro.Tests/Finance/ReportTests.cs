using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using Xunit;

namespace NetHirePro.Tests.Finance
{
    // The reports catalogue and the report viewer.
    public class ReportTests
    {
        /// <summary>Stores an order of the customer hiring item object 20001 today, handed out, at that price, and saves it again returned where asked.</summary>
        internal static void HireAndReturn(ProgramSession session, decimal price, bool returned)
        {
            long now = DateTime.Now.ToFileTime();
            var line = new QuaraZo.NetHirePro.WebReferenceNetHire.OrderLineShort { IOId = 3, IONo = "20001", Tit = "Plate compactor", Qnt = 1, PrcTo = price, OLIndx = 1, Start = now, End = now, bDis = true, DisT = now };
            var order = new QuaraZo.NetHirePro.WebReferenceNetHire.OrderShort { CusId = 1, CusNo = "6001", CusTit = "Builder Brown", RenId = 1, ol = new[] { line } };
            order.Id = session.Logon.WsNh.UpdateOrderShort(order, false, true, session.Logon.UniqueHandle).OrderId;
            line.bRet = returned;
            line.RetT = now;
            if (returned)
                session.Logon.WsNh.UpdateOrderShort(order, false, true, session.Logon.UniqueHandle);
        }

        [Fact]
        public void TheCatalogueOpensTheInvoiceListWhichShowsThePeriodsInvoicesAndExportsThemToPdf()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.StatisticsFlag = true; }))
            {
                Printing.ClickFolder(session, "treeViewFinanceFolders", "TreeViewFinanceFoldersMouseUp", 10);
                var entry = session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "520");

                var viewer = Printing.RunReport(session, Convert.ToInt64(entry.Tag), false);
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                Assert.Contains("700001", Printing.PageText(viewer));
                // Printed (the print dialog's Print: the default printer, CUPS' PDF printer), the pages carry the preview's texts.
                string printed = Printing.PrintedText(() => Printing.RunReport(session, Convert.ToInt64(entry.Tag), false, print: true));
                Assert.Contains("700001", printed);
                Assert.Contains("500.00", printed);

                var renter = session.Logon.WsNh.GetRenter(1, session.Logon.UniqueHandle);
                renter.ExportFilePath = session.Folder;
                session.Logon.WsNh.UpdateRenter(renter, session.Logon.UniqueHandle);
                // An English user's short date (13/12/2026) can't stand in a file name: the export still writes its file.
                var culture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
                try
                {
                    Printing.RunReport(session, Convert.ToInt64(entry.Tag), true);
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }
                var pdf = Directory.GetFiles(session.Folder, "Rapport520Export*.pdf").Single();
                Assert.StartsWith("%PDF", File.ReadAllText(pdf).Substring(0, 4));
            }
        }

        [Fact]
        public void TheSimulatedTurnoverOfThisMonthIsAskedForTheWholeMonth()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.StatisticsFlag = true; }))
            {
                // This month: a hire returned today (invoiced, 40) and one running (50, not invoiced yet).
                HireAndReturn(session, 40, true);
                HireAndReturn(session, 50, false);
                // The viewer sends this report's period as the selection gives it.
                var viewer = Printing.RunCatalogueReport(session, "550", 0, EnumReportPeriodTypes.Month);
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                var first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                Assert.Equal(first, DateTime.FromFileTime(viewer.PeriodStart));
                Assert.Equal(first.AddMonths(1), DateTime.FromFileTime(viewer.PeriodEnd).AddSeconds(1).Date);
                string text = Printing.PageText(viewer);
                Assert.All(new[] { 40m, 50m, 90m }, amount => Assert.Contains(amount.ToString("N"), text));
            }
        }
    }
}
