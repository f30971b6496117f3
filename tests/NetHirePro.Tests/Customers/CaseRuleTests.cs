/*
 * Drives case windows through the main window's Cases shortcut links and checks the server
 * afterwards. Each link call may open modal windows, so the handlers queued on a Modal object with
 * Then answer them in order. Finished reports whether all of the handlers ran. Data the windows
 * need is seeded straight through the web service first. Each test asserts the session's message
 * count, which is zero except after a bulk update, where it is one.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Forms.Cases.MessageCaseDelegationRules;
using QuaraZo.NetHirePro.Forms.Common.BulkData;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Forms.Finance.Reports.ReportViewer;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using Xunit;

namespace NetHirePro.Tests.Customers
{
    // Case delegation rules (Cases shortcut 2 as a renter); bulk update of cases (Cases shortcut 3);
    // the service note of an item holder (Cases shortcut 2 as a service supplier).
    public class CaseRuleTests
    {
        [Fact]
        public void ARuleForAUserIsSavedAndListedForItsCaseType()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.ServiceFlag = true; }))
            {
                session.Call("LinkLabelCasesShortCut2LinkClicked", null, null);
                Application.DoEvents();
                var form = Application.OpenForms.OfType<FormMessageCaseDelegationRules>().Single();
                // The second case type is chosen; the rule should be stored under type 1 and under
                // no other.
                Modal.Field<ComboBox>(form, "comboBoxCaseType").SelectedIndex = 1;
                using (var modal = new Modal().Then<FormList>(list => Modal.Pick(list, "Rita Renter")))
                {
                    // The new button opens a list window, where the queued handler picks the user
                    // the rule is for.
                    Modal.Handler(form, "buttonNew_Click");
                    Assert.True(modal.Finished);
                }
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                // Column 3 of the rule table shows the picked user's name.
                Assert.Equal("Rita Renter", Modal.Field<DataTable>(form, "dataTableDelegationRules").Rows.Cast<DataRow>().Single()[3]);
                var saved = session.Logon.WsNh.GetListOfMessageCaseDelegationRules(session.Logon.BusinessPartnerId, 1, false, session.Logon.UniqueHandle).Single();
                // The picked user is stored as user element id 2.
                Assert.Equal(2, saved.AdmUser.ElementId);
                Assert.Empty(session.Logon.WsNh.GetListOfMessageCaseDelegationRules(session.Logon.BusinessPartnerId, 2, false, session.Logon.UniqueHandle));
                // Type 0 is queried as well, so a rule saved under the wrong type would show up
                // here.
                Assert.Empty(session.Logon.WsNh.GetListOfMessageCaseDelegationRules(session.Logon.BusinessPartnerId, 0, false, session.Logon.UniqueHandle)); // Service, a type too
            }
        }
    
        [Fact]
        public void TheBulkUpdateWritesTheEnteredTimeAmountAndNoteToTheCasesTask()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.ServiceFlag = true; }))
            {
                // A case with one task is created so that the fast search has a row to update.
                long caseId = session.Logon.WsNh.UpdateMessageCase(new MessageCase { Title = "Broken drill" }, session.Logon.UniqueHandle);
                session.Logon.WsNh.UpdateMessageTask(new MessageTask { CaseId = caseId, Title = "Look at it" }, session.Logon.UniqueHandle);
                // The confirmation box is modal and blocks the OK handler, so a timer, ticking
                // every 50 ms inside that box's message loop, sets Yes on any open message box.
                var yes = new Timer { Interval = 50 };
                // The save asks whether to update the marked rows: the user answers Yes.
                yes.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.DialogResult = DialogResult.Yes);
                using (yes)
                using (var modal = new Modal().Then<FormBulkData>(bulk =>
                {
                    // Fast search with the first option loads the cases into the grid.
                    Modal.Field<ComboBox>(bulk, "_comboBoxFastSearch").SelectedIndex = 0;
                    Modal.Handler(bulk, "ButtonFastSearchClick");
                    var grid = Modal.Field<Syncfusion.Windows.Forms.Grid.GridControl>(bulk, "_gridControlData");
                    // The grid is laid out as the window opens: the user reaches the first row's cells.
                    Assert.Contains(Enumerable.Range(0, grid.Height), y => grid.PointToRowCol(new System.Drawing.Point(50, y), out int row, out int col) && row == 1);
                    // Columns 7, 8 and 9 of row 1 take the time, the amount and the note; they are
                    // checked as UsedTime 2.5, UsedAmount 40 and Title.
                    Grid.Type(grid, 1, 7, "2.5");
                    Grid.Type(grid, 1, 8, "40");
                    Grid.Type(grid, 1, 9, "New brushes");
                    // The timer starts only now, so it answers only the box raised by OK.
                    yes.Start();
                    Modal.Handler(bulk, "ButtonOkClick");
                }))
                {
                    // The link opens the bulk window modally, and the queued handler does all the
                    // work inside it.
                    session.Call("LinkLabelCasesShortCut3LinkClicked", null, null);
                    Assert.True(modal.Finished);
                }
                Assert.True(session.Messages.Count == 1, string.Join("; ", session.Messages)); // "updated"
                MessageTask task = session.Logon.WsNh.GetMessageCase(caseId, session.Logon.UniqueHandle).MessageTasks.Single();
                Assert.Equal(2.5M, task.UsedTime);
                Assert.Equal(40M, task.UsedAmount);
                Assert.Equal("New brushes", task.Title);
            }
        }
    
        [Fact]
        public void TheServiceNoteOfAnItemHolderShowsTheHolder()
        {
            using (var session = ProgramSession.LogOnAndBuild("service", licence => { licence.UIModuleNetHireProFlag = true; licence.ServiceFlag = true; }))
            {
                // A finished case is tied to item holder 1 so that the service note has content.
                session.Logon.WsNh.UpdateMessageCase(new MessageCase { Title = "Gearbox repaired", ItemHolderId = 1, Status = (int)QuaraZo.NetHirePro.Enums.Server.EnumMessageCaseStatus.Finished }, session.Logon.UniqueHandle);
                string text = null;
                // The handlers run in order: the holder is picked in the list, then the report
                // viewer's page text is kept and the viewer is closed.
                using (var modal = new Modal().Then<FormList>(list => Modal.Pick(list, "Machine Owners Ltd"))
                    .Then<FormReportViewer>(viewer => { text = Finance.Printing.PageText(viewer); viewer.Close(); }))
                {
                    session.Call("LinkLabelCasesShortCut2LinkClicked", null, null);
                    // The loop pumps Windows messages up to 50 times with a 100 ms sleep each,
                    // which is about five seconds, until both handlers have run.
                    for (int i = 0; i < 50 && !modal.Finished; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                    Assert.True(modal.Finished);
                }
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                // The page must name the holder, the other partner and the case title.
                Assert.Contains("Machine Owners Ltd", text);
                Assert.Contains("Repair Service Ltd", text);
                Assert.Contains("Gearbox repaired", text);
            }
        }
    }
}
