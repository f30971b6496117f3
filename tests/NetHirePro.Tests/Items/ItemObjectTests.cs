/*
 * Drives the program's Items pane and item object windows in a session logged on as the renter
 * with the module flag set. Each outcome is checked both in the main list and by reading it back
 * through the web service. Folders are picked by their tag, and list columns are read sorted
 * through ItemsPane. A modal window that a call opens is answered by a handler set up before that
 * call; its timer acts once the window shows, and the using block disposes it after the call
 * returns. Each test builds and disposes its own session, so none relies on another's changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Forms.Items.DeletedStatus;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Forms.Items.ItemObjectDetail;
using QuaraZo.NetHirePro.Forms.Orders.OrderDetail;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using Xunit;

namespace NetHirePro.Tests.Items
{
    // Item objects in the Items pane's folders: list, delete (with its reason), restore; a new one made under a master.
    public class ItemObjectTests
    {
        /// <summary>
        /// Object 2 (number 10002) leaves the all folder (tag 1) for the deleted folder (tag 6)
        /// once it is deleted with a reason, and it comes back after Restore.
        /// </summary>
        [Fact]
        public void TheFoldersListAnItemObjectThatIsDeletedAndRestored()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                ItemsPane.ClickFolder(session, 1);
                // Superset only asks that both numbers appear, so the folder may list more objects
                // without failing.
                Assert.Superset(new HashSet<string> { "10001", "10002" }, new HashSet<string>(ItemsPane.Column(session, 1)));
                // The handler types the reason and presses OK inside the delete call's modal
                // window. DataDeleteItemObjectRent gets the object's id 2 as a long.
                using (ItemsPane.OnDialog<FormDeletedStatus>(form =>
                {
                    form.DeletedStatusString = "Broken drum";
                    ItemsPane.Invoke(form, "ButtonOkClick");
                }))
                    session.Call("DataDeleteItemObjectRent", 2L);
                // Clicking the folder again reloads the list, so the deleted row is gone from it.
                ItemsPane.ClickFolder(session, 1);
                Assert.Contains("10001", ItemsPane.Column(session, 1));
                Assert.DoesNotContain("10002", ItemsPane.Column(session, 1));
                ItemsPane.ClickFolder(session, 6);
                // Equal on the sorted column means the deleted folder holds this one object and
                // nothing else.
                Assert.Equal(new[] { "10002" }, ItemsPane.Column(session, 1));
                // Entry 15 of the item objects' row menu is Restore. The helper checks that the
                // entry is enabled for this row and confirms with Yes.
                ItemsPane.Restore(session, "_mnuContextMenuItemObjects", 15, "10002");
                ItemsPane.ClickFolder(session, 1);
                Assert.Contains("10002", ItemsPane.Column(session, 1));
                // No message of any kind came up during the whole delete and restore.
                Assert.Empty(session.Messages);
            }
        }

        // Cancel in the delete reason's window deletes nothing.
        [Fact]
        public void CancellingTheDeleteReasonKeepsTheItemObject()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                // The handler presses Cancel, so the delete call returns with the object still
                // listed.
                using (ItemsPane.OnDialog<FormDeletedStatus>(form => ItemsPane.Invoke(form, "ButtonCancelClick")))
                    session.Call("DataDeleteItemObjectRent", 2L);
                ItemsPane.ClickFolder(session, 1);
                Assert.Contains("10002", ItemsPane.Column(session, 1));
                Assert.Empty(session.Messages);
            }
        }

        // The Sale folder lists no rent object, the Service folder those with an open service case; a row shows its renter,
        // and whether its master is the renter's general master (only such an object can be moved to a master).
        [Fact]
        public void TheSaleAndServiceFoldersListTheirObjectsWithRenterAndGeneralMaster()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                // Object 1 gets a finished case and object 2 a started one. Only object 2 then has
                // an open case, so the Service folder (tag 4) lists 10002 alone.
                foreach (long item in new[] { 1L, 2L })
                    session.Logon.WsNh.UpdateMessageCase(new QuaraZo.NetHirePro.WebReferenceNetHire.MessageCase { Title = "Drum check", ObjectId = item, Status = (int)(item == 1 ? EnumMessageCaseStatus.Finished : EnumMessageCaseStatus.Started) }, session.Logon.UniqueHandle);
                ItemsPane.ClickFolder(session, 3);
                // Tag 3 is the Sale folder, and it lists none of these rent objects.
                Assert.Empty(ItemsPane.Column(session, 1));
                ItemsPane.ClickFolder(session, 4);
                Assert.Equal(new[] { "10002" }, ItemsPane.Column(session, 1));
                ItemsPane.ClickFolder(session, 1);
                // Distinct over the renter column (5) leaves a single title, so every row has the
                // same renter.
                Assert.Equal(new[] { "Tool Hire Leeds" }, ItemsPane.Column(session, 5).Distinct());
                var rows = session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>();
                // Column 6 reads "True" on exactly one row, the object numbered 30001.
                Assert.Equal(new[] { "30001" }, rows.Where(i => i.SubItems[6].Text == "True").Select(i => i.SubItems[1].Text));
                // Selecting the row lets the context menu's copy act on it.
                rows.Single(i => i.SubItems[1].Text == "30001").Selected = true;
                // The list window's handler picks the master by its title and presses OK. The
                // copy's confirmation is answered Yes.
                using (ItemsPane.OnDialog<FormList>(list =>
                {
                    ItemsPane.Field<ListView>(list, "_listViewList").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "Concrete mixer 120 l").Selected = true;
                    ItemsPane.Invoke(list, "ButtonOkClick");
                }))
                    Finance.Printing.AnswerYes(session, () => session.Call("ContextMenuCopyGeneralItemObjectToMasterItemClick", null, EventArgs.Empty));
                // Read back, the object with id 4 now sits under item master 1.
                Assert.Equal(1, session.Logon.WsItem.GetItemObjectRent(4, 0, 0, false, 0, session.Logon.UniqueHandle).ItemRent.ElementId);
                Assert.Empty(session.Messages);
            }
        }

        /// <summary>
        /// A new object made from a selected master's context menu keeps that master and gets the
        /// logged-on renter.
        /// </summary>
        [Fact]
        public void ARenterCreatesAnItemObjectUnderAMaster()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                ItemMasterTests.ListAndSelect(session, "Concrete mixer 120 l");
                session.Call("ContextMenuNewItemObjectClick", null, EventArgs.Empty);
                // DoEvents lets the window opened by the click show, so Single finds exactly one
                // open detail window.
                Application.DoEvents();
                var form = Application.OpenForms.OfType<FormItemObjectDetail>().Single();
                // Find also searches nested controls. Setting the title is all the window needs
                // here before OK.
                form.Controls.Find("textBoxTitle", true).Single().Text = "Concrete mixer 120 l, new";
                ItemsPane.Invoke(form, "ButtonOkClick");
                Assert.Empty(session.Messages);
                // After OK, the window's ElementId holds the id of the stored object, which is
                // read back here.
                var made = session.Logon.WsItem.GetItemObjectRent(form.ElementId, 0, 0, false, 0, session.Logon.UniqueHandle);
                Assert.Equal(new[] { 1L, session.Logon.BusinessPartnerId }, new[] { made.ItemRent.ElementId, made.Renter.ElementId });
                ItemsPane.ClickFolder(session, 1);
                // The number the server gave the object appears in the all folder.
                Assert.Contains(made.ElementNumber, ItemsPane.Column(session, 1));
                // It hires out at its master's price by the day: a line of it for three days totals 150.
                var order = Orders.ItemBookingTests.NewOrder(session);
                Orders.ItemBookingTests.AddItem(order, made.ElementNumber, 1, 3);
                // workOrderLines is private, so it is read by reflection. Single also checks that
                // exactly one line was added.
                Assert.Equal(150m, ((List<OrderLine>)typeof(FormOrderDetail).GetField("workOrderLines", Orders.OrderJobTests.AnyMember).GetValue(order)).Single().PriceTotal);
            }
        }
    }
}
