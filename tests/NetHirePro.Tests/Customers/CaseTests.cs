/*
 * Drives the program's service-case windows through a logged-on session and checks the results
 * both on screen and through the web services. Each test builds a session with the service licence
 * flags set. Where a window opens dialogs, the test first sets up a Modal chain whose Then steps
 * name the dialog types expected next and what to type or click in each, and then triggers the
 * window. Afterwards it checks session.Messages and reads the saved data back. The
 * upcoming-service tests share helpers: Due seeds item 90001's schedule and opens folder 10,
 * FastSearch reads its rows, and NextDate reads back the moved due date.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Forms.Cases.DialogMessageCase;
using QuaraZo.NetHirePro.Forms.Cases.DialogMessageCaseUpcommingCosts;
using QuaraZo.NetHirePro.Forms.Cases.DialogMessageCaseUpcommingPostpone;
using QuaraZo.NetHirePro.Forms.Common.MessageCaseDetail;
using QuaraZo.NetHirePro.Forms.Common.MessageTaskDetail;
using QuaraZo.NetHirePro.Forms.Items.ItemObjectServiceSupplier;
using QuaraZo.NetHirePro.Forms.Items.SelectServiceControl;
using QuaraZo.NetHirePro.WebReferenceItem;
using Xunit;

namespace NetHirePro.Tests.Customers
{
    // Service cases (new through the type dialog, task, invoice, save, listed in the Cases pane);
    // upcoming service (Cases folder 10: listed by the fast searches; a case made, made and closed, or the service postponed).
    public class CaseTests
    {
        [Fact]
        public void AServiceCaseWithATaskIsSavedListedAndInvoiced()
        {
            // Both licence flags are switched on before the build, so the service parts of the
            // Cases pane are present.
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.ServiceFlag = true; }))
            {
                // Declared outside the using block so the case window found while the dialogs run
                // can still be used after the Modal is disposed.
                FormMessageCaseDetail form;
                // The three steps run in order: the type dialog with item 90001, the service
                // control picker, then the supplier dialog.
                using (new Modal()
                    .Then<FormDialogMessageCase>(dialog =>
                    {
                        Modal.Field<TextBox>(dialog, "textBoxItemObjectNumberServiceCase").Text = "90001";
                        Modal.Handler(dialog, "buttonNewServiceCase_Click");
                    })
                    .Then<FormSelectServiceControl>(select =>
                    {
                        // Single throws unless the picker lists exactly one "Yearly inspection"
                        // row, so a duplicate or missing control fails the test here.
                        Modal.Field<ListView>(select, "_listViewList").Items.Cast<ListViewItem>().Single(i => i.Text == "Yearly inspection").Selected = true;
                        Modal.Handler(select, "ListViewListDoubleClick");
                    })
                    .Then<FormItemObjectServiceSupplier>(supplier => Modal.Handler(supplier, "ButtonOkClick")))
                {
                    // New > message case on the toolbar asks for the case type first.
                    Admin.AdminJobTests.Menu(session, "tbNewMessageCase");
                    // The toolbar click leaves the new case window open, and exactly one may
                    // exist.
                    form = Application.OpenForms.OfType<FormMessageCaseDetail>().Single();
                }
                // The message texts are joined into the failure text, so an unexpected prompt
                // shows up in the test output.
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                Modal.Field<TextBox>(form, "textBoxTitle").Text = "Yearly inspection of 90001";
                using (new Modal().Then<FormMessageTaskDetail>(task =>
                {
                    Modal.Find(task, "textBoxTitle").Text = "Check the drum";
                    Modal.Handler(task, "buttonOk_Click");
                }))
                    Modal.Handler(form, "buttonNewTask_Click");
                // The invoice is made before SaveAndClose; its message and the print question are
                // the two counted below.
                Modal.Handler(form, "InvoiceCase");
                Modal.Handler(form, "SaveAndClose");
                Assert.True(session.Messages.Count == 2, string.Join("; ", session.Messages)); // "invoice made", "print the case?"

                // Folder 1 must then hold exactly one row, the case just saved.
                CustomerTests.ClickFolder(session, "treeViewCasesFolders", 1);
                var row = session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Single();
                Assert.Contains(row.SubItems.Cast<ListViewItem.ListViewSubItem>(), s => s.Text == "Yearly inspection of 90001");
                // The row's Tag holds the case id and is unboxed as a long, so the saved case can
                // be fetched directly from the web service.
                var saved = session.Logon.WsNh.GetMessageCase((long)row.Tag, session.Logon.UniqueHandle);
                // 91 is the id that item number 90001 has in the seed, so the case is tied to the
                // item typed in the dialog.
                Assert.Equal(91, saved.ObjectId);
                Assert.Equal("Check the drum", saved.MessageTasks.Single().Title);
            }
        }

        // A new service case for an item number that matches nothing (NoResult) says so and opens no case.
        [Fact]
        public void ANewServiceCaseForAnUnknownItemNumberSaysSo()
        {
            // Same session as above, but the item number typed, 99999, is one the seed does not
            // hold.
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.ServiceFlag = true; }))
            {
                using (new Modal().Then<FormDialogMessageCase>(dialog =>
                {
                    Modal.Field<TextBox>(dialog, "textBoxItemObjectNumberServiceCase").Text = "99999";
                    Modal.Handler(dialog, "buttonNewServiceCase_Click");
                }))
                    Admin.AdminJobTests.Menu(session, "tbNewMessageCase");
                // Lets queued window messages run before the message list and the open forms are
                // checked.
                Application.DoEvents();
                // Exactly one message is expected: the item search's no-result text, word for
                // word.
                Assert.Equal(new[] { "Ingen varer fundet: Der blev ikke fundet varer med dette varenummer!" }, session.Messages);
                // A case window may still exist without being shown, so only visible ones count as
                // opened.
                Assert.DoesNotContain(Application.OpenForms.OfType<FormMessageCaseDetail>(), f => f.Visible);
            }
        }

        // The closed folders list the cases closed as the program closes them (CloseMessageCase, or saved finished), the open folders the others.
        [Fact]
        public void TheClosedFoldersListTheClosedCasesOnly()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.ServiceFlag = true; }))
            {
                // The three cases are saved straight through the web service. Only "Finished saw"
                // is saved with status Finished; the other two are Started, and the ids come back
                // in title order.
                long[] ids = new[] { "Open drill", "Closed drill", "Finished saw" }.Select(title => session.Logon.WsNh.UpdateMessageCase(new QuaraZo.NetHirePro.WebReferenceNetHire.MessageCase
                    { Title = title, Type = (int)EnumMessageCaseTypes.Repair, Status = (int)(title == "Finished saw" ? EnumMessageCaseStatus.Finished : EnumMessageCaseStatus.Started) }, session.Logon.UniqueHandle)).ToArray();
                // Only the second case, "Closed drill", is closed through CloseMessageCase.
                session.Logon.WsNh.CloseMessageCase(ids[1], 1, 50, "Fixed", session.Logon.UniqueHandle);
                Func<int, string[]> folder = tag =>
                {
                    CustomerTests.ClickFolder(session, "treeViewCasesFolders", tag);
                    // Every column of every row is flattened, then narrowed to texts containing
                    // "drill" or "saw", so seeded cases and other columns drop out. Sorting makes
                    // the comparison independent of row order.
                    return session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>()).Select(c => c.Text).Where(t => t.Contains("drill") || t.Contains("saw")).OrderBy(t => t).ToArray();
                };
                // Folder 6 shows both ways of closing: the case closed by CloseMessageCase and the
                // one saved as Finished.
                Assert.Equal(new[] { "Closed drill", "Finished saw" }, folder(6));
                Assert.Equal(new[] { "Open drill" }, folder(2));
                // Folders 5 and 1 list none of the three cases.
                Assert.Empty(folder(5));
                Assert.Empty(folder(1));
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
            }
        }

        // A case's booking choice sets its status, but a finished case stays finished.
        [Fact]
        public void NoBookingPutsACaseInProgressButLeavesAFinishedOneFinished()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.ServiceFlag = true; }))
            {
                // Select is lazy, so ToArray runs the lambda once per old status, Started first,
                // and the statuses read back keep that order.
                var status = new[] { EnumMessageCaseStatus.Started, EnumMessageCaseStatus.Finished }.Select(old =>
                {
                    // Asked for id 0, the service hands back a case object that UpdateMessageCase
                    // then saves as a new case and returns its id.
                    var made = session.Logon.WsNh.GetMessageCase(0, session.Logon.UniqueHandle);
                    made.Title = "Shop heating";
                    made.Type = (int)EnumMessageCaseTypes.General;
                    made.Status = (int)old;
                    long id = session.Logon.WsNh.UpdateMessageCase(made, session.Logon.UniqueHandle);
                    // Each case gets one task before its window is opened.
                    session.Logon.WsNh.UpdateMessageTask(new QuaraZo.NetHirePro.WebReferenceNetHire.MessageTask { CaseId = id, Title = "Call the plumber" }, session.Logon.UniqueHandle);
                    var form = session.Launch<FormMessageCaseDetail>(p => { p.WindowType = EnumWindowTypes.MessageCase; p.ElementId = id; });
                    Modal.Field<ComboBox>(form, "comboBoxInProgress").SelectedIndex = 1; // do not allow booking
                    Modal.Handler(form, "SaveAndClose");
                    // The status is read back from the service, so what is checked is what
                    // SaveAndClose stored, not what the window shows.
                    return (EnumMessageCaseStatus)session.Logon.WsNh.GetMessageCase(id, session.Logon.UniqueHandle).Status;
                }).ToArray();
                // Started becomes InProgress, while Finished is left as it was.
                Assert.Equal(new[] { EnumMessageCaseStatus.InProgress, EnumMessageCaseStatus.Finished }, status);
                // One print question per save, and the lambda saves twice.
                Assert.True(session.Messages.Count == 2, string.Join("; ", session.Messages)); // "print the case?"
            }
        }

        /// <summary>
        /// Logs on as the renter and makes item object 90001's yearly inspection (every year, or every so many months) due on the date given,
        /// and, with a usage given, its oil change (every 100 hours) due at 100 hours of use, with that many used.
        /// </summary>
        private static ProgramSession Due(DateTime date, decimal usage = 0, int months = 0)
        {
            // Each call builds its own session, and the caller disposes it through its using
            // block.
            var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.ServiceFlag = true; });
            string handle = session.Logon.UniqueHandle;
            // The period is set before the item's status is written; with months 0 it becomes one
            // year.
            Every(session, months);
            // The oil change control is created with a limit of 100, and its returned id links the
            // usage status below to it.
            long oilChange = session.Logon.WsItem.UpdateServiceControlUse(new ServiceControlUse { Title = "Oil change", LimitValue = 100 }, handle);
            ItemObjectRent item = session.Logon.WsItem.GetItemObjectRent(91, 0, 0, false, 0, handle);
            // Replaces the item's period statuses with a single one for control 91 due on the
            // given date, stored as a file time; NextDate converts it back with FromFileTime.
            item.ServiceControlPeriodStatuses = new[] { new ServiceControlPeriodStatus { ElementId = 1, ServiceControlId = 91, ServiceGroupId = 91, NextDate = date.ToFileTime() } };
            if (usage > 0)
                item.ServiceControlUseStatuses = new[] { new ServiceControlUseStatus { ElementId = 1, ServiceControlId = oilChange, ServiceGroupId = 91, NextValue = 100 } };
            item.UsageCounter = usage;
            session.Logon.WsItem.UpdateItemObjectRent(false, item, false, 0, handle);
            // Leaves the session on the upcoming-service folder, which FastSearch relies on.
            CustomerTests.ClickFolder(session, "treeViewCasesFolders", 10);
            return session;
        }

        /// <summary>Runs a fast search of the upcoming services' folder; answers the texts of the rows listed.</summary>
        private static string[] FastSearch(ProgramSession session, int choice)
        {
            // The choice is a combo box index. In these tests 0 lists a service due in 10 days but
            // not one due in two months, 1 lists the latter, and 6 lists the period services.
            session.Get<ComboBox>("_comboBoxFastSearch").SelectedIndex = choice;
            session.Call("ButtonFastSearchClick", null, EventArgs.Empty);
            // Each row becomes its column texts joined by "|". An empty first column makes rows
            // start with "|".
            return session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))).ToArray();
        }

        /// <summary>Sets the yearly inspection's period: every so many months, or none: every year.</summary>
        private static void Every(ProgramSession session, int months)
        {
            ServiceControlPeriod yearly = session.Logon.WsItem.GetServiceControlPeriod(91, session.Logon.UniqueHandle);
            // For months 3 this gives value 3 with type 4; for months 0 it gives value 1 with type
            // 5.
            yearly.PeriodBetweenServicesValue = months > 0 ? months : 1;
            yearly.PeriodBetweenServicesValueTimeType = months > 0 ? 4 : 5; // months, years
            session.Logon.WsItem.UpdateServiceControlPeriod(yearly, session.Logon.UniqueHandle);
        }

        /// <summary>
        /// Lists the message cases of the logged-on business partner. The upcoming-service tests
        /// call Single on the result, so they expect exactly one case.
        /// </summary>
        private static QuaraZo.NetHirePro.WebReferenceNetHire.MessageCaseElement[] Cases(ProgramSession session) =>
            session.Logon.WsNh.GetListOfMessageCases(session.Logon.BusinessPartnerId, "", "", "", "", -1, false, false, false, 0, 0, false, false, null, session.Logon.UniqueHandle);

        /// <summary>
        /// Single throws unless item 91 has exactly one period status.
        /// </summary>
        private static DateTime NextDate(ProgramSession session) =>
            DateTime.FromFileTime(session.Logon.WsItem.GetItemObjectRent(91, 0, 0, false, 0, session.Logon.UniqueHandle).ServiceControlPeriodStatuses.Single().NextDate);

        [Fact]
        public void AServiceDueNextMonthIsListedAndACaseMadeForItMovesItAYearOn()
        {
            // Ten days ahead, which is inside the reach of fast search 0.
            DateTime due = DateTime.Today.AddDays(10);
            using (var session = Due(due))
            {
                // The row must start with an empty first column, then item, group and control
                // columns, then the due date in the local short date format.
                Assert.StartsWith("|90001|Site mixer 300 l|Safety inspection|Mixer service|Yearly inspection|" + due.ToShortDateString() + "|", FastSearch(session, 0).Single());
                session.Get<ListView>("_listViewContent").Items[0].Selected = true;
                // Creating the case opens only the supplier dialog; Finished confirms that it was
                // reached and handled.
                using (var modal = new Modal().Then<FormItemObjectServiceSupplier>(supplier => Modal.Handler(supplier, "ButtonOkClick")))
                {
                    Finance.Printing.AnswerYes(session, () => session.Call("ContextMenuCaseUpcommingCreateClick", null, EventArgs.Empty));
                    Assert.True(modal.Finished);
                }
                Assert.True(session.Messages.Count == 1, string.Join("; ", session.Messages)); // "open the case?"
                var saved = session.Logon.WsNh.GetMessageCase(Cases(session).Single().Id, session.Logon.UniqueHandle);
                // Compared as boxed objects, so ObjectId and ServiceControlId must be longs (91L)
                // and Status an int; a boxed int 91 would not equal a boxed long 91.
                Assert.Equal(new object[] { 91L, 91L, (int)EnumMessageCaseStatus.Started }, new object[] { saved.ObjectId, saved.ServiceControlId, saved.Status });
                // The next date moves one year from the due date, not from today.
                Assert.Equal(due.AddYears(1), NextDate(session));
            }
        }

        // Done at once, a service every 3 months due 1 June 2027 is next due on 1 September (not 30 August); made yearly, it then
        // moves to 1 September 2028 (not 31 August, across 29 February): months and years go by the calendar.
        [Fact]
        public void AServiceDoneAtOnceIsAFinishedCaseWithItsTimeAndCostAndMovesOnByTheCalendar()
        {
            // The fixed date in 2027 makes the month and leap-year arithmetic of the comment above
            // deterministic.
            using (var session = Due(new DateTime(2027, 6, 1), months: 3))
            {
                DoneAtOnce(session);
                Assert.True(session.Messages.Count == 1, string.Join("; ", session.Messages)); // "made and closed"
                var saved = Cases(session).Single();
                var task = session.Logon.WsNh.GetMessageCase(saved.Id, session.Logon.UniqueHandle).MessageTasks.Single();
                // The decimal literals 2m and 150m are needed, because a boxed int would not equal
                // the boxed decimal values.
                Assert.Equal(new object[] { (int)EnumMessageCaseStatus.Finished, 2m, 150m, "Inspection fee" }, new object[] { saved.Status, task.UsedTime, task.UsedAmount, task.Title });
                Assert.Equal(new DateTime(2027, 9, 1), NextDate(session));
                // Switching to yearly before the second run means the second move is one year from
                // 1 September 2027.
                Every(session, 0);
                DoneAtOnce(session);
                Assert.Equal(new DateTime(2028, 9, 1), NextDate(session));
            }
        }

        /// <summary>Lists all period services and makes and closes a case for the first, its time 2, cost 150, "Inspection fee".</summary>
        private static void DoneAtOnce(ProgramSession session)
        {
            // The returned rows are not used; the search only fills the list so that its first row
            // can be selected.
            FastSearch(session, 6);
            session.Get<ListView>("_listViewContent").Items[0].Selected = true;
            // Making and closing asks for the costs first, then the supplier; the typed values
            // become the case's task time, amount and title.
            using (var modal = new Modal()
                .Then<FormDialogMessageCaseUpcommingCosts>(costs =>
                {
                    Modal.Find(costs, "textBoxUsedTime").Text = "2";
                    Modal.Find(costs, "textBoxPriceCost").Text = "150";
                    Modal.Find(costs, "textBoxPriceCostText").Text = "Inspection fee";
                    Modal.Handler(costs, "buttonOk_Click");
                })
                .Then<FormItemObjectServiceSupplier>(supplier => Modal.Handler(supplier, "ButtonOkClick")))
            {
                // Finished confirms that both dialogs were reached.
                session.Call("ContextMenuCaseUpcommingCreateCloseClick", null, EventArgs.Empty);
                Assert.True(modal.Finished);
            }
        }

        [Fact]
        public void APostponedServiceGetsTheDateChosen()
        {
            // Forty days later than today, against a due date ten days away.
            DateTime later = DateTime.Today.AddDays(40);
            using (var session = Due(DateTime.Today.AddDays(10)))
            {
                // Fills the list with the service due in 10 days, which becomes row 0.
                FastSearch(session, 0);
                session.Get<ListView>("_listViewContent").Items[0].Selected = true;
                using (var modal = new Modal().Then<FormDialogMessageCaseUpcommingPostpone>(postpone =>
                {
                    ((DateTimePicker)Modal.Find(postpone, "dateTimePickerDate")).Value = later;
                    Modal.Handler(postpone, "buttonOk_Click");
                }))
                {
                    session.Call("ContextMenuCaseUpcommingPostponeClick", null, EventArgs.Empty);
                    Assert.True(modal.Finished);
                }
                Assert.True(session.Messages.Count == 1, string.Join("; ", session.Messages)); // "postponed"
                // The next date is exactly the one picked, with no period added.
                Assert.Equal(later, NextDate(session));
                // Forty days ahead is outside fast search 0, so the postponed service no longer
                // appears there.
                Assert.Empty(FastSearch(session, 0));
            }
        }

        // The fast searches' periods and usage shares: a service due in two months is in the next three months, not
        // the next month; one 80 % of the way to its limit is at 75 %, not at 90 %.
        [Fact]
        public void TheFastSearchesTakeTheirPeriodAndUsageShare()
        {
            // The date two months ahead and the usage of 80 against the limit of 100 give the
            // worked cases of the comment above.
            using (var session = Due(DateTime.Today.AddMonths(2), usage: 80))
            {
                Assert.Empty(FastSearch(session, 0));
                Assert.Contains("|Yearly inspection|", FastSearch(session, 1).Single());
                Assert.Empty(FastSearch(session, 3));
                // The usage row has an empty date column and shows the limit 100, the next value
                // 100 and the usage 80.
                Assert.Contains("|Oil change||100|100|80|", FastSearch(session, 4).Single());
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
            }
        }
    }
}
