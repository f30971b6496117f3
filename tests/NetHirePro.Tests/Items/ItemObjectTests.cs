using System.Collections.Generic;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Forms.Items.DeletedStatus;
using Xunit;

namespace NetHirePro.Tests.Items
{
    // J15: item objects in the Items pane's folders: list, delete (with its reason), restore.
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
    }
}
