/*
 * Checks that the weekly turnover menu opens one report viewer whose period runs from this week's
 * Monday to the end of Sunday. It also checks that a 40 kr. hire returned today appears on the
 * report's page, and that no message was raised.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Forms.Finance.Reports.ReportViewer;
using Xunit;

namespace NetHirePro.Tests.Finance
{
    // Renter turnover statistics, and the week the report covers.
    public class StatisticsTests
    {
        [Fact]
        public void TheWeeklyTurnoverMenuShowsTheReportForMondayToSundayOfThisWeek()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                // A hire returned today, and so invoiced today, of 40 kr.: this week's rent.
                ReportTests.HireAndReturn(session, 40, true);
                session.Call("DotNetBarManager1ItemClick", new DevComponents.DotNetBar.ButtonItem("mbReportRenterStatistics2"), EventArgs.Empty);
                Application.DoEvents();
                var viewer = Application.OpenForms.OfType<FormReportViewer>().Single();
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));

                // Days back to Monday are (DayOfWeek + 6) % 7, since Sunday is 0. Wednesday (3)
                // gives 9 % 7 = 2 days back; Sunday (0) gives 6 days back, so a Sunday counts as
                // the last day of the week.
                DateTime monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
                Assert.Equal(monday, DateTime.FromFileTime(viewer.PeriodStart));
                // The end is a file time in Sunday's last second. One second later it falls on the
                // next Monday, and its date is then Monday plus seven days.
                Assert.Equal(monday.AddDays(7), DateTime.FromFileTime(viewer.PeriodEnd).AddSeconds(1).Date);
                Assert.Contains("Uge-statistik", Printing.PageText(viewer));
                Assert.Contains("40 kr.", Printing.PageText(viewer));
            }
        }
    }
}
