using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Cases.DialogMessageCase;
using QuaraZo.NetHirePro.Forms.Common.MessageCaseDetail;
using QuaraZo.NetHirePro.Forms.Common.MessageTaskDetail;
using QuaraZo.NetHirePro.Forms.Items.ItemObjectServiceSupplier;
using QuaraZo.NetHirePro.Forms.Items.SelectServiceControl;
using Xunit;

namespace NetHirePro.Tests.Customers
{
    // J20: service cases (new through the type dialog, task, invoice, save, listed in the Cases pane).
    public class CaseTests
    {
        [Fact]
        public void AServiceCaseWithATaskIsSavedListedAndInvoiced()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.ServiceFlag = true; }))
            {
                FormMessageCaseDetail form;
                using (new Modal()
                    .Then<FormDialogMessageCase>(dialog =>
                    {
                        Modal.Field<TextBox>(dialog, "textBoxItemObjectNumberServiceCase").Text = "90001";
                        Modal.Handler(dialog, "buttonNewServiceCase_Click");
                    })
                    .Then<FormSelectServiceControl>(select =>
                    {
                        Modal.Field<ListView>(select, "_listViewList").Items.Cast<ListViewItem>().Single(i => i.Text == "Yearly inspection").Selected = true;
                        Modal.Handler(select, "ListViewListDoubleClick");
                    })
                    .Then<FormItemObjectServiceSupplier>(supplier => Modal.Handler(supplier, "ButtonOkClick")))
                    form = session.Launch<FormMessageCaseDetail>(p => { p.WindowType = EnumWindowTypes.MessageCase; p.ElementId = 0; p.MiscType = -1; });
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                Modal.Field<TextBox>(form, "textBoxTitle").Text = "Yearly inspection of 90001";
                using (new Modal().Then<FormMessageTaskDetail>(task =>
                {
                    Modal.Find(task, "textBoxTitle").Text = "Check the drum";
                    Modal.Handler(task, "buttonOk_Click");
                }))
                    Modal.Handler(form, "buttonNewTask_Click");
                Modal.Handler(form, "InvoiceCase");
                Modal.Handler(form, "SaveAndClose");
                Assert.True(session.Messages.Count == 2, string.Join("; ", session.Messages)); // "invoice made", "print the case?"

                CustomerTests.ClickFolder(session, "treeViewCasesFolders", 1);
                var row = session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Single();
                Assert.Contains(row.SubItems.Cast<ListViewItem.ListViewSubItem>(), s => s.Text == "Yearly inspection of 90001");
                var saved = session.Logon.WsNh.GetMessageCase((long)row.Tag, session.Logon.UniqueHandle);
                Assert.Equal(91, saved.ObjectId);
                Assert.Equal("Check the drum", saved.MessageTasks.Single().Title);
            }
        }
    }
}
