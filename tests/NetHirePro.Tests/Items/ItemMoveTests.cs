/*
 * Tests moving and copying item objects from the Items list under renter, system and franchise
 * logons. Each test drives a handler that asks for a target in a list window, handled by an
 * OnDialog callback, and confirms with AnswerYes where a question is expected. It then reads the
 * object's master or renter back through the WsItem service with the logon's handle. ws and handle
 * are kept in locals because every read-back needs both.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Finance;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Forms.Items.ItemObjectDetail;
using QuaraZo.NetHirePro.WebReferenceItem;
using Xunit;

namespace NetHirePro.Tests.Items
{
    // A renter copies an item object from the list (the copy is saved as a new object) and moves it to another item master;
    // the System moves all objects of a master; a franchise giver moves an object to another shop.
    public class ItemMoveTests
    {
        [Fact]
        public void ARenterCopiesAnItemObjectAndMovesTheCopyToAnotherMaster()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                ServiceItem ws = session.Logon.WsItem;
                string handle = session.Logon.UniqueHandle;
                // Folder 1 lists item objects; column 1 is the object number.
                ItemsPane.ClickFolder(session, 1);
                session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "10002").Selected = true;
                session.Call("ContextMenuMakeCopyClick", null, EventArgs.Empty);
                Application.DoEvents();
                // The copy command opens a detail window for the copy. DoEvents lets it appear,
                // and OK saves it as a new object.
                var copy = Application.OpenForms.OfType<FormItemObjectDetail>().Single();
                ItemsPane.Invoke(copy, "ButtonOkClick");
                Assert.Empty(session.Messages);
                long copyId = copy.ElementId;
                // After the save, ElementId is the new object's id, which must differ from the
                // source object 2.
                Assert.NotEqual(2, copyId);
                Assert.Equal("Concrete mixer 120 l", ws.GetItemObjectRent(copyId, 0, 0, false, 0, handle).Title);

                // The master the copy is moved to; its id is compared after the move.
                long master = ws.UpdateItemRent(new ItemRent { Title = "Concrete mixer 180 l" }, true, 0, handle);
                using (ItemsPane.OnDialog<FormList>(list =>
                {
                    ItemsPane.Field<ListView>(list, "_listViewList").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "Concrete mixer 180 l").Selected = true;
                    ItemsPane.Invoke(list, "ButtonOkClick");
                }))
                    Printing.AnswerYes(session, () => session.Call("DataMoveItemObject", copyId, "Concrete mixer 120 l", QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Rent));
                Assert.Equal(master, ws.GetItemObjectRent(copyId, 0, 0, false, 0, handle).ItemRent.ElementId);
                // Only the copy moves: source object 2 stays under master 1.
                Assert.Equal(1, ws.GetItemObjectRent(2, 0, 0, false, 0, handle).ItemRent.ElementId);
                Assert.Empty(session.Messages);
            }
        }

        // The System moves every object of a master to another, and only after a Yes to the question (the watchdog answers No).
        [Fact]
        public void TheSystemMovesAllObjectsOfAMasterOnlyAfterAYes()
        {
            using (var session = ProgramSession.LogOnAndBuild("system", licence => licence.UIModuleNetHireProFlag = true))
            {
                ServiceItem ws = session.Logon.WsItem;
                string handle = session.Logon.UniqueHandle;
                long master = ws.UpdateItemRent(new ItemRent { Title = "Concrete mixer 180 l" }, true, 0, handle);
                // Moves every object of master 1 to the new master via the master list. Whether it
                // happens depends on the answer to the question that follows.
                Action move = () =>
                {
                    using (ItemsPane.OnDialog<FormList>(list =>
                    {
                        ItemsPane.Field<ListView>(list, "_listViewList").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "Concrete mixer 180 l").Selected = true;
                        ItemsPane.Invoke(list, "ButtonOkClick");
                    }))
                        session.Call("DataMoveItemObjects", 1L, "Concrete mixer 120 l", QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Rent);
                };
                // The masters of objects 1 and 2, in that order.
                Func<long[]> masters = () => new[] { 1L, 2L }.Select(id => ws.GetItemObjectRent(id, 0, 0, false, 0, handle).ItemRent.ElementId).ToArray();
                // Run without AnswerYes, the question is answered No. One message is recorded and
                // both objects stay under master 1.
                move();
                Assert.Equal(new[] { 1L, 1L }, masters());
                Assert.Single(session.Messages);
                // Run again with Yes, both objects end up under the new master.
                Printing.AnswerYes(session, move);
                Assert.Equal(new[] { master, master }, masters());
            }
        }

        [Fact]
        public void AFranchiseGiverMovesAnItemObjectToAnotherShop()
        {
            using (var session = ProgramSession.LogOnAndBuild("franchise", licence => licence.UIModuleNetHireProFlag = true))
            {
                // A second shop created through the service; its id is expected as object 2's
                // renter after the move.
                long york = session.Logon.WsNh.UpdateRenter(new QuaraZo.NetHirePro.WebReferenceNetHire.Renter { Title = "Tool Hire York" }, session.Logon.UniqueHandle);
                ItemsPane.ClickFolder(session, 1);
                session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "10002").Selected = true;
                using (ItemsPane.OnDialog<FormList>(list =>
                {
                    // The shop row is found by any column that holds its title, so the test does
                    // not depend on the column order.
                    ItemsPane.Field<ListView>(list, "_listViewList").Items.Cast<ListViewItem>().Single(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(t => t.Text == "Tool Hire York")).Selected = true;
                    ItemsPane.Invoke(list, "ButtonOkClick");
                }))
                    Printing.AnswerYes(session, () => session.Call("ContextMenuItemMoveToStoreClick", null, EventArgs.Empty));
                Assert.Equal(york, session.Logon.WsItem.GetItemObjectRent(2, 0, 0, false, 0, session.Logon.UniqueHandle).Renter.ElementId);
                Assert.Single(session.Messages); // the move's own report that it is done
            }
        }
    }
}
