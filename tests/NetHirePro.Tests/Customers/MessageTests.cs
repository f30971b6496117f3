/*
 * Tests that drive the program's message windows through a logged-on ProgramSession, with each
 * test building a session with the licence flags it needs. A test launches a detail window by
 * window type and element id, fills its controls and calls its private handlers by name through
 * Modal. It then checks the result twice: on screen, in the list views and the status bar, and
 * straight through the web service held by session.Logon. A Modal queued before a handler call
 * answers the modal windows that call opens, in the order they appear. session.Messages gathers
 * the messages the program shows, so an empty list means a save went through without a prompt. A
 * second PerformLogon switches the same session to another user, so the recipient's side can be
 * checked without building a new program.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Forms.Common.MessageAddressSelect;
using QuaraZo.NetHirePro.Forms.Common.MessageCaseDetail;
using QuaraZo.NetHirePro.Forms.Common.MessageTaskDetail;
using QuaraZo.NetHirePro.Forms.Customers.CustomerDetail;
using QuaraZo.NetHirePro.Forms.Messages.MessageMailDetail;
using QuaraZo.NetHirePro.UserControls.Attachment;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumAttachmentTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumAttachmentTypes;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using Xunit;

namespace NetHirePro.Tests.Customers
{
    // Internal mail (compose, pick the recipient in the address book, send, listed in the folders, read and answered);
    // tasks (made on a case, counted in the Tasks folder until finished, then in Finished tasks);
    // attachments (a file attached on a detail window is saved with its data and listed when the window opens again).
    public class MessageTests
    {
        [Fact]
        public void AMailToAPartnerAddressIsSentListedInTheFoldersAndAnswered()
        {
            // The session logs on as the renter with the licence flags set in the callback, and is
            // disposed at the end of the using block.
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.MessageFlag = true; }))
            {
                // ElementId 0 opens a new, empty mail; the launch further down passes a stored
                // message id instead and opens that mail.
                var form = session.Launch<FormMessageMailDetail>(p => { p.WindowType = EnumWindowTypes.MessageMail; p.ElementId = 0; });
                // The Modal is created before buttonAddress_Click runs, so its timer is already
                // ticking when the address window opens modally; the handler call returns only
                // after that window closes.
                using (new Modal().Then<FormMessageAddressSelect>(select =>
                {
                    Modal.Field<ComboBox>(select, "comboBoxSearchType").SelectedIndex = 1; // the partners' addresses
                    Modal.Handler(select, "buttonSearch_Click");
                    var addresses = Modal.Field<ListBox>(select, "listBoxAddresses");
                    // FindIndex gives -1 when no address starts with the name, which leaves
                    // nothing selected; the Sent row check would then fail rather than this line.
                    addresses.SelectedIndex = addresses.Items.Cast<string>().ToList().FindIndex(a => a.StartsWith("Sam Service"));
                    // The copy must come before OK, because OK closes the address window and hands
                    // the recipients chosen so far to the mail.
                    Modal.Handler(select, "buttonCopyToRecipients_Click");
                    Modal.Handler(select, "buttonOk_Click");
                }))
                    Modal.Handler(form, "buttonAddress_Click");
                Modal.Find(form, "textBoxTitle").Text = "Drum worn";
                Modal.Find(form, "richTextBoxDescription").Text = "Please check it.";
                // SaveAndClose sends the mail; any refusal or question would land in
                // session.Messages, which the assertion then prints.
                Modal.Handler(form, "SaveAndClose");
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));

                // Folder index 4 is Sent; Single throws unless exactly one row is listed, the mail
                // just sent.
                CustomerTests.ClickFolder(session, "treeViewMessagesFolders", 4); // Sent
                var row = session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Single();
                // Sub-item 1 holds the other party (the recipient here, the sender in the Inbox
                // below) and sub-item 2 the title.
                Assert.Equal(new[] { "Sam Service", "Drum worn" }, new[] { row.SubItems[1].Text, row.SubItems[2].Text });
                // The folder is read straight from the service, so the id in the row's Tag can be
                // matched against stored data rather than against the screen.
                var inbox = session.Logon.WsNh.GetMessageFolder(0, (int)EnumMessageFolderTypes.MessageFolder, 6, 0, session.Logon.UniqueHandle);
                Assert.Equal((long)row.Tag, inbox.FolderContent.Single().MessageId);
                // The row's Tag is the message id, which fetches the stored body.
                Assert.Equal("Please check it.", session.Logon.WsNh.GetMessageMail((long)row.Tag, session.Logon.UniqueHandle).Description);

                // The recipient logs on, opens the mail from the inbox and answers it.
                Assert.True((bool)session.Call("PerformLogon", "service", "service", ""));
                // After the new logon the same folder tree now shows the service user's folders,
                // so the Inbox holds the renter's mail.
                CustomerTests.ClickFolder(session, "treeViewMessagesFolders", 1); // Inbox
                row = session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Single();
                Assert.Equal("Rita Renter", row.SubItems[1].Text);
                // Opening the mail by the id in the row's Tag shows it as the recipient sees it.
                form = session.Launch<FormMessageMailDetail>(p => { p.WindowType = EnumWindowTypes.MessageMail; p.ElementId = (long)row.Tag; });
                // ReplyMail is private and takes one bool; false here answers the sender only, and
                // the next test passes true for reply all.
                form.GetType().GetMethod("ReplyMail", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { false });
                Modal.Handler(form, "SaveAndClose");
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                // The answer's title carries the "SV: " prefix before the original title, and its
                // sender is the user logged on now.
                var answer = session.Logon.WsNh.GetMessageFolder(0, (int)EnumMessageFolderTypes.MessageFolder, 2, 0, session.Logon.UniqueHandle).FolderContent.Single();
                Assert.Equal(new[] { "SV: Drum worn", "Sam Service" }, new[] { answer.Title, answer.Sender.Title });
            }
        }

        // Reply all answers the sender and the mail's recipients and copies its cc; a forward starts with no recipient
        // and is not sent without one.
        [Fact]
        public void ReplyAllKeepsTheRecipientsAndTheCcAndAForwardNeedsARecipient()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.MessageFlag = true; }))
            {
                // Builds a one-entry recipient array from the service's user record for the given
                // user id.
                Func<long, MessageRecipient[]> to = user => new[] { new MessageRecipient { RecipientAdmUser = session.Logon.WsNh.GetAdmUser(user, -1, 0, session.Logon.UniqueHandle) } };
                // Id 0 returns a new mail record; UpdateMessageMail stores it as the renter and
                // returns its id, so no window is needed for the original.
                var mail = session.Logon.WsNh.GetMessageMail(0, session.Logon.UniqueHandle);
                mail.Title = "Drum worn";
                mail.Recipients = to(6); // Sam Service
                mail.CcRecipients = to(3); // Olga Organisation
                long id = session.Logon.WsNh.UpdateMessageMail(mail, session.Logon.UniqueHandle);

                Assert.True((bool)session.Call("PerformLogon", "service", "service", ""));
                var form = session.Launch<FormMessageMailDetail>(p => { p.WindowType = EnumWindowTypes.MessageMail; p.ElementId = id; });
                // True asks for reply all.
                form.GetType().GetMethod("ReplyMail", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { true });
                Modal.Handler(form, "SaveAndClose");
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                // Single checks that the folder holds exactly one message, the reply.
                long replyId = session.Logon.WsNh.GetMessageFolder(0, (int)EnumMessageFolderTypes.MessageFolder, 2, 0, session.Logon.UniqueHandle).FolderContent.Single().MessageId;
                var reply = session.Logon.WsNh.GetMessageMail(replyId, session.Logon.UniqueHandle);
                // Assert.Equal compares the sequences element by element, so the reply must list
                // user 2 and then user 6 in that order.
                Assert.Equal(new long[] { 2, 6 }, reply.Recipients.Select(r => r.RecipientAdmUser.ElementId));
                // The cc of the original, user 3, is carried over unchanged.
                Assert.Equal(new long[] { 3 }, reply.CcRecipients.Select(r => r.RecipientAdmUser.ElementId));

                form = session.Launch<FormMessageMailDetail>(p => { p.WindowType = EnumWindowTypes.MessageMail; p.ElementId = id; });
                // ForwardMail is called like any handler; it starts a forward with no recipient.
                Modal.Handler(form, "ForwardMail");
                Modal.Handler(form, "SaveAndClose");
                // Exactly one message is expected, the refusal, and the next line checks that the
                // forward was not stored.
                Assert.True(session.Messages.Count == 1, string.Join("; ", session.Messages)); // "no recipient chosen"
                // Assert.Single shows the folder still holds only the reply.
                Assert.Single(session.Logon.WsNh.GetMessageFolder(0, (int)EnumMessageFolderTypes.MessageFolder, 2, 0, session.Logon.UniqueHandle).FolderContent);
            }
        }

        [Fact]
        public void ATaskMadeOnACaseIsInTheTasksFolderUntilItIsFinished()
        {
            // ServiceFlag is set as well for the case and task windows.
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.MessageFlag = true; licence.ServiceFlag = true; }))
            {
                // Id 0 gives a new case record; it is stored through the service so that the
                // window opens an existing case.
                var general = session.Logon.WsNh.GetMessageCase(0, session.Logon.UniqueHandle);
                general.Title = "Shop heating";
                general.Type = (int)EnumMessageCaseTypes.General;
                long caseId = session.Logon.WsNh.UpdateMessageCase(general, session.Logon.UniqueHandle);
                var form = session.Launch<FormMessageCaseDetail>(p => { p.WindowType = EnumWindowTypes.MessageCase; p.ElementId = caseId; });
                // The task window opened by buttonNewTask_Click is given a title and confirmed.
                using (new Modal().Then<FormMessageTaskDetail>(task =>
                {
                    Modal.Find(task, "textBoxTitle").Text = "Call the plumber";
                    Modal.Handler(task, "buttonOk_Click");
                }))
                    Modal.Handler(form, "buttonNewTask_Click");
                // FolderCount returns the status bar text; the spaces around the digit keep a
                // count such as 11 or 21 from matching.
                Assert.Contains(" 1 ", FolderCount(session, 2)); // Tasks
                Modal.Handler(form, "SaveAndClose");

                // Reopening the case shows that the task was stored with it.
                form = session.Launch<FormMessageCaseDetail>(p => { p.WindowType = EnumWindowTypes.MessageCase; p.ElementId = caseId; });
                // buttonModifyTask_Click acts on the selected row, so the task is selected first.
                Modal.Field<ListView>(form, "listViewTasks").Items[0].Selected = true;
                using (new Modal().Then<FormMessageTaskDetail>(task =>
                {
                    ((ComboBox)Modal.Find(task, "comboBoxStatus")).SelectedIndex = (int)EnumMessageTaskStatus.Finished;
                    // Confirming the finished status closes the task window and returns control to
                    // buttonModifyTask_Click.
                    Modal.Handler(task, "buttonOk_Click");
                }))
                    Modal.Handler(form, "buttonModifyTask_Click");
                Assert.True(session.Messages.Count == 1, string.Join("; ", session.Messages)); // "print the case?"
                // The finished task has left the Tasks count (0) and is counted in Finished tasks
                // (1).
                Assert.Contains(" 0 ", FolderCount(session, 2));
                Assert.Contains(" 1 ", FolderCount(session, 3)); // Finished tasks
            }
        }

        // Closed after its title was cleared, the case is to be saved (Yes): the save refuses it, so the window stays open with the edit.
        [Fact]
        public void ACaseWhoseSaveIsRefusedOnClosingStaysOpen()
        {
            // Same setup as the previous test: a stored general case opened in its window.
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.MessageFlag = true; licence.ServiceFlag = true; }))
            {
                var general = session.Logon.WsNh.GetMessageCase(0, session.Logon.UniqueHandle);
                general.Title = "Shop heating";
                general.Type = (int)EnumMessageCaseTypes.General;
                long caseId = session.Logon.WsNh.UpdateMessageCase(general, session.Logon.UniqueHandle);
                var form = session.Launch<FormMessageCaseDetail>(p => { p.WindowType = EnumWindowTypes.MessageCase; p.ElementId = caseId; });
                // An empty title is what makes the save refuse the case.
                Modal.Field<TextBox>(form, "textBoxTitle").Text = "";
                // The window is closed while the save question it asks is answered Yes.
                Finance.Printing.AnswerYes(session, () => form.Close());
                // DoEvents runs the pending close and its messages before the window is checked.
                Application.DoEvents();
                // The window must neither be disposed nor hidden; on failure the shown messages
                // tell why.
                Assert.True(!form.IsDisposed && form.Visible, string.Join("; ", session.Messages));
                // The cleared title is still there, so the edit was not lost.
                Assert.Equal("", Modal.Field<TextBox>(form, "textBoxTitle").Text);
            }
        }

        [Fact]
        public void AFileAttachedToACustomerIsSavedAndListedWhenTheCustomerIsOpenedAgain()
        {
            // A random name in the temp folder keeps runs apart; the content written next is what
            // the service must return.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            File.WriteAllText(file, "Lease terms");
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                var form = session.Launch<FormCustomerDetail>(p => { p.WindowType = EnumWindowTypes.CustomerDetail; p.ElementId = 1; });
                // Attach picks the file through the file dialog and gives it the title in the
                // attachment window.
                Modal.Attach(form, file, "Lease");
                // OK saves the customer together with the new attachment.
                Modal.Handler(form, "buttonOk_Click");
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));

                form = session.Launch<FormCustomerDetail>(p => { p.WindowType = EnumWindowTypes.CustomerDetail; p.ElementId = 1; });
                // Single requires exactly one listed attachment after reopening.
                var saved = Modal.Field<UserControlAttachment>(form, "AttachmentControl").AttachmentList.Single();
                Assert.Equal("Lease", saved.Title);
                Assert.EndsWith(Path.GetFileName(file), saved.FileName); // the program keeps the text after the last "\\"
                // File.WriteAllText wrote the text as UTF-8 without a byte-order mark, so decoding
                // the stored bytes as UTF-8 gives back the exact text.
                Assert.Equal("Lease terms", System.Text.Encoding.UTF8.GetString(session.Logon.WsNh.GetAttachmentFileData(saved.Id, session.Logon.UniqueHandle)));
            }
            File.Delete(file);
        }

        [Fact]
        public void DeletingTheListedAttachmentOfACustomerDeletesThatOneAndKeepsItsHiddenThumbnail()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                // A customer's image thumbnail is stored but not listed; the lease after it is.
                foreach (var (title, type) in new[] { ("Photo", EnumAttachmentTypes.ImageThumb), ("Lease", EnumAttachmentTypes.Document) })
                    session.Logon.WsNh.UpdateAttachment(new Attachment { Title = title, Type = type, FileName = title + ".txt", FileType = "txt", ObjectType = EnumObjectTypes.Customer, ObjectId = 1 }, session.Logon.UniqueHandle);
                // Both attachments are stored through the service before the window opens, so it
                // loads them both.
                var form = session.Launch<FormCustomerDetail>(p => { p.WindowType = EnumWindowTypes.CustomerDetail; p.ElementId = 1; });
                var control = Modal.Field<UserControlAttachment>(form, "AttachmentControl");
                // The user opens the attachments' tab, selects the lease and deletes it.
                var page = (TabPage)control.Parent;
                ((TabControl)page.Parent).SelectedTab = page;
                // DoEvents lets the tab switch take effect and show the list before it is read.
                Application.DoEvents();
                var list = Modal.Field<ListView>(control, "listViewAttachments");
                // Only the lease is listed, so exactly one row has the text "Lease".
                list.Items.Cast<ListViewItem>().Single(i => i.Text == "Lease").Selected = true;
                // The delete asks for confirmation, which is answered Yes.
                Finance.Printing.AnswerYes(session, () => Modal.Handler(control, "buttonDelete_Click"));
                // OK saves the customer, and with it the deletion.
                Modal.Handler(form, "buttonOk_Click");
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                // The service's list for customer 1 then holds only the thumbnail.
                Assert.Equal(new[] { "Photo" }, session.Logon.WsNh.GetListOfAttachments(EnumObjectTypes.Customer, 1, false, false, session.Logon.UniqueHandle).Select(a => a.Title));
            }
        }

        /// <summary>Opens a folder of the Messages pane; the status bar tells how many it holds.</summary>
        private static string FolderCount(ProgramSession session, int folder)
        {
            // The folder is opened first, so the status bar shows that folder's count.
            CustomerTests.ClickFolder(session, "treeViewMessagesFolders", folder);
            // Reads the text of the first status bar item named sbResult, which reports how many
            // rows the opened folder lists.
            return ((DevComponents.DotNetBar.BaseItem)session.Get<DevComponents.DotNetBar.DotNetBarManager>("_dotNetBarManager1").GetItems("sbResult")[0]).Text;
        }
    }
}
