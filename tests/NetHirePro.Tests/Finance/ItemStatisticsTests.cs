using System;
using System.Linq;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using Xunit;

namespace NetHirePro.Tests.Finance
{
    // The item statistics reports (400: the renter's item objects, 410: its general items).
    public class ItemStatisticsTests
    {
        /// <summary>Stores order 100001 of the customer hiring the item objects (id, number, title, days, price) today, and saves it again returned: invoiced today.</summary>
        private static void Invoiced(ProgramSession session, params (long Id, string Number, string Title, int Days, decimal Price)[] items)
        {
            long now = DateTime.Now.ToFileTime();
            var lines = items.Select((item, i) => new OrderLineShort { IOId = item.Id, IONo = item.Number, Tit = item.Title, Qnt = 1, Days = item.Days, DQnt = item.Days, PrcAc = item.Price / item.Days, PrcTo = item.Price,
                OLIndx = i + 1, Start = now, End = now, bDis = true, DisT = now }).ToArray();
            var order = new OrderShort { No = "100001", CusId = 1, CusNo = "6001", CusTit = "Builder Brown", RenId = 1, ol = lines };
            order.Id = session.Logon.WsNh.UpdateOrderShort(order, false, true, session.Logon.UniqueHandle).OrderId;
            foreach (var line in lines)
            {
                line.bRet = true;
                line.RetT = now;
            }
            session.Logon.WsNh.UpdateOrderShort(order, false, true, session.Logon.UniqueHandle);
        }

        private static string Report(ProgramSession session, string number, EnumReportPeriodTypes period)
        {
            var viewer = Printing.RunCatalogueReport(session, number, 0, period);
            Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
            return Printing.PageText(viewer);
        }

        [Fact]
        public void TheItemStatisticsShowTheDaysAndAmountsInvoicedForEachObjectInThePeriodAndAllTime()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.StatisticsFlag = true; }))
            {
                Invoiced(session, (3, "20001", "Plate compactor", 3, 120), (1, "10001", "Concrete mixer 120 l", 2, 100));
                // A row: number, title, price, then days and amount in the period, amount and days in the 12 months up to its end, amount all time.
                string month = Report(session, "400", EnumReportPeriodTypes.Month);
                Assert.Matches(@"20001 Plate compactor [\d.]+ 3 120\.00 120\.00 3 120\.00 ", month);
                Assert.Matches(@"10001 Concrete mixer 120 l [\d.]+ 2 100\.00 100\.00 2 100\.00 ", month);
                Assert.Matches(@"10002 Concrete mixer 120 l [\d.]+ 0 0\.00 0\.00 0 0\.00 ", month);
                // January 2026: nothing invoiced in it or the 12 months up to its end; all time still counts.
                Assert.Matches(@"20001 Plate compactor [\d.]+ 0 0\.00 0\.00 0 120\.00 ", Report(session, "400", EnumReportPeriodTypes.UserPeriod));
            }
        }

        [Fact]
        public void TheGeneralItemStatisticsListTheGeneralItemsInvoicedInThePeriod()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.StatisticsFlag = true; }))
            {
                // 30001 is an object of the general master M200; 20001 is not.
                Invoiced(session, (4, "30001", "Cement mixer, unsorted", 2, 90), (3, "20001", "Plate compactor", 3, 120));
                string year = Report(session, "410", EnumReportPeriodTypes.Year);
                Assert.Contains("30001 Cement mixer, unsorted 45.00 2 90.00 100001 1.00 stk. I alt (ekskl. moms): 90.00 kr.", year);
                Assert.DoesNotContain("20001", year);
                Assert.Contains("I alt (ekskl. moms): 0.00 kr.", Report(session, "410", EnumReportPeriodTypes.UserPeriod));
            }
        }
    }
}
