using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Forms.Items.DeletedStatus;
using QuaraZo.NetHirePro.Forms.Items.ItemObjectDetail;
using Xunit;

namespace NetHirePro.Tests.Items
{
    // J15: item objects in the Items pane's folders: list, delete (with its reason), restore; a new one made under a master.
    public class ItemObjectTests
    {
        [Fact]
        public void TheFoldersListAnItemObjectThatIsDeletedAndRestored()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                ItemsPane.ClickFolder(session, 1);
                Assert.Superset(new HashSet<string> { "10001", "10002" }, new HashSet<string>(ItemsPane.Column(session, 1)));
                using (ItemsPane.OnDialog<FormDeletedStatus>(form =>
                {
                    form.DeletedStatusString = "Broken drum";
                    ItemsPane.Invoke(form, "ButtonOkClick");
                }))
                    session.Call("DataDeleteItemObjectRent", 2L);
                ItemsPane.ClickFolder(session, 1);
                Assert.Contains("10001", ItemsPane.Column(session, 1));
                Assert.DoesNotContain("10002", ItemsPane.Column(session, 1));
                ItemsPane.ClickFolder(session, 6);
                Assert.Equal(new[] { "10002" }, ItemsPane.Column(session, 1));
                session.Call("DataRestoreItemObjectRent", 2L);
                ItemsPane.ClickFolder(session, 1);
                Assert.Contains("10002", ItemsPane.Column(session, 1));
                Assert.Empty(session.Messages);
            }
        }

        [Fact]
        public void ARenterCreatesAnItemObjectUnderAMaster()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                ItemMasterTests.ListAndSelect(session, "Concrete mixer 120 l");
                session.Call("ContextMenuNewItemObjectClick", null, EventArgs.Empty);
                Application.DoEvents();
                var form = Application.OpenForms.OfType<FormItemObjectDetail>().Single();
                form.Controls.Find("textBoxTitle", true).Single().Text = "Concrete mixer 120 l, new";
                ItemsPane.Invoke(form, "ButtonOkClick");
                Assert.Empty(session.Messages);
                var made = session.Logon.WsItem.GetItemObjectRent(form.ElementId, 0, 0, false, 0, session.Logon.UniqueHandle);
                Assert.Equal(new[] { 1L, session.Logon.BusinessPartnerId }, new[] { made.ItemRent.ElementId, made.Renter.ElementId });
                ItemsPane.ClickFolder(session, 1);
                Assert.Contains(made.ElementNumber, ItemsPane.Column(session, 1));
            }
        }
    }
}
