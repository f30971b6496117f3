using System;
using System.Windows.Forms;
using NetHirePro.Tests.Customers;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Forms.Finance.Reports.ReportViewer;
using QuaraZo.NetHirePro.WebReferenceItem;
using Xunit;
using MessageCase = QuaraZo.NetHirePro.WebReferenceNetHire.MessageCase;

namespace NetHirePro.Tests.Finance
{
    // The service reports of an item holder and of a service supplier (222, 231/232, the service note): a case's item
    // holder is the holder of its item, its supplier the service supplier responsible.
    public class ServicePartnerReportTests
    {
        private static ProgramSession LogOn(string user) => ProgramSession.LogOnAndBuild(user, licence => { licence.UIModuleNetHireProFlag = true; licence.StatisticsFlag = true; licence.ServiceFlag = true; });

        /// <summary>Site mixer 90001 held by Machine Owners Ltd, and a case on an item object: external (Repair Service Ltd responsible) or the renter's own.</summary>
        private static long Case(ProgramSession session, string title, long item, bool external)
        {
            string handle = session.Logon.UniqueHandle;
            var mixer = session.Logon.WsItem.GetItemObjectRent(91, 0, 0, false, 0, handle);
            mixer.ItemHolder = new ItemHolder { ElementId = 1 };
            session.Logon.WsItem.UpdateItemObjectRent(false, mixer, false, 0, handle);
            return session.Logon.WsNh.UpdateMessageCase(new MessageCase { Title = title, ObjectId = item, ServiceControlId = 91, OwnerBusinessPartnerType = 1, OwnerBusinessPartnerId = 1,
                InternalFlag = !external, ResponsibleBusinessPartnerType = external ? 5 : 1, ResponsibleBusinessPartnerId = 1 }, handle);
        }

        private static string Report(ProgramSession session, string number)
        {
            var viewer = Printing.RunCatalogueReport(session, number);
            string text = Printing.PageText(viewer);
            viewer.Close();
            Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
            return text;
        }

        [Fact]
        public void AnItemHoldersOpenCasesAreThoseOfItsItems()
        {
            using (var session = LogOn("itemholder"))
            {
                Case(session, "Drum bearing", 91, false);
                Case(session, "Belt change", 1, false);
                string text = Report(session, "231");
                Assert.Contains("Drum bearing", text);
                Assert.DoesNotContain("Belt change", text);
            }
        }

        // 232 lists the supplier's open cases, not the renter's own on the same item; the service note his finished ones of the holder's items.
        [Fact]
        public void AServiceSuppliersCasesAreThoseHeIsResponsibleFor()
        {
            using (var session = LogOn("service"))
            {
                long external = Case(session, "Drum bearing", 91, true);
                Case(session, "Belt change", 91, false);
                string open = Report(session, "232");
                Assert.Contains("Drum bearing", open);
                Assert.DoesNotContain("Belt change", open);
                session.Logon.WsNh.CloseMessageCase(external, 1, 30, "Test run", session.Logon.UniqueHandle);
                string note = null;
                using (var modal = new Modal().Then<FormList>(list => Modal.Pick(list, "Machine Owners Ltd")).Then<FormReportViewer>(viewer => { note = Printing.PageText(viewer); viewer.Close(); }))
                {
                    session.Call("LinkLabelCasesShortCut2LinkClicked", null, null);
                    for (int i = 0; i < 50 && !modal.Finished; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                }
                Assert.Contains("Drum bearing", note);
                Assert.DoesNotContain("Belt change", note);
            }
        }

        // 221: the items due for service of the holder: 90001, held under the seed's contract, due a year after it was made, with its shop and holder.
        [Fact]
        public void AnItemHoldersDueItemsAreThoseHeHoldsUnderAContract()
        {
            using (var session = LogOn("itemholder"))
            {
                string text = Report(session, "221");
                Assert.Contains("90001", text);
                Assert.Contains(new DateTime(2026, 12, 1).ToShortDateString(), text);
                Assert.Contains("Tool Hire Leeds Machine Owners Ltd", text); // its row's shop and item holder
            }
        }

        // 222: the items due for service whose open external case is the supplier's.
        [Fact]
        public void AServiceSuppliersDueItemsAreThoseOfHisCases()
        {
            using (var session = LogOn("service"))
            {
                string handle = session.Logon.UniqueHandle;
                foreach (long id in new[] { 91L, 1L })
                {
                    var item = session.Logon.WsItem.GetItemObjectRent(id, 0, 0, false, 0, handle);
                    item.ServiceControlPeriodStatuses = new[] { new ServiceControlPeriodStatus { ElementId = id, ServiceControlId = 91, ServiceGroupId = 91, NextDate = new DateTime(2026, 1, 20).ToFileTime() } };
                    session.Logon.WsItem.UpdateItemObjectRent(false, item, false, 0, handle);
                }
                Case(session, "Drum bearing", 91, true);
                string text = Report(session, "222");
                Assert.Contains("90001", text);
                Assert.Contains("Repair Service Ltd", text);
                Assert.DoesNotContain("10001", text);
            }
        }
    }
}
