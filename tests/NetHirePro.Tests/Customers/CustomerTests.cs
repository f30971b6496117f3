/*
 * Tests the customer windows, the customer folders and customer discounts on a logged-on session,
 * and holds two helpers the other test classes call. ClickFolder raises a tree's MouseUp handler
 * at a node's position, and SelectAdministration selects an Administration leaf found by a private
 * enum of the main form. The tests change data through the windows or through the web service,
 * then read it back from the web service or from _listViewContent, and check session.Messages for
 * unexpected prompts.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Admin.Users.AdmUserDetail;
using QuaraZo.NetHirePro.Forms.Common.BulkData;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Forms.Customers.CustomerActivityDetail;
using QuaraZo.NetHirePro.Forms.Customers.CustomerDetail;
using Syncfusion.Windows.Forms.Grid;
using Xunit;

namespace NetHirePro.Tests.Customers
{
    // Customers, customer activities, customer discounts.
    public class CustomerTests
    {
        /// <summary>Clicks a folder of a navigation pane's tree (its MouseUp handler), as the user does.</summary>
        internal static void ClickFolder(ProgramSession session, string tree, int tag)
        {
            // The tree is searched among all nested controls of the main form and must occur
            // exactly once.
            var view = session.Main.Controls.Find(tree, true).OfType<TreeView>().Single();
            // Creating the control first gives the nodes their bounds, which the click point below
            // is taken from.
            view.CreateControl();
            // Every node's Tag is unboxed as an int, so a root node with a Tag of another type
            // would make the cast throw.
            TreeNode node = view.Nodes.Cast<TreeNode>().Single(n => (int)n.Tag == tag);
            // The handler name is the tree name with its first letter upper-cased plus "MouseUp":
            // "treeViewCasesFolders" gives "TreeViewCasesFoldersMouseUp". The click falls 2 pixels
            // inside the node's top-left corner.
            session.Call(tree.Substring(0, 1).ToUpper() + tree.Substring(1) + "MouseUp", view, new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
        }

        /// <summary>Selects a leaf of the Administration pane's tree, as the user does.</summary>
        internal static void SelectAdministration(ProgramSession session, string leaf)
        {
            // The leaf name is parsed against FormMain's private nested enum and boxed as an int,
            // so it only matches node tags that are boxed ints of the same value.
            object tag = (int)Enum.Parse(typeof(FormMain).GetNestedType("EnumTreeViewFoldersAdministration", BindingFlags.NonPublic), leaf);
            var tree = session.Main.Controls.Find("treeViewAdministrationFolders", true).OfType<TreeView>().Single();
            tree.CreateControl();
            Func<TreeNodeCollection, TreeNode> find = null;
            // A depth-first search in which each node is tested before its children; find refers
            // to itself, so it has to be declared as null before it is assigned.
            find = nodes => nodes.Cast<TreeNode>().Select(n => tag.Equals(n.Tag) ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
            // If no node matches, find returns null and no node is selected.
            tree.SelectedNode = find(tree.Nodes);
            // Lets the selection's events run before the caller reads the list.
            Application.DoEvents();
        }

        [Fact]
        public void CustomersAreListedCreatedDeletedAndRestored()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                ClickFolder(session, "treeViewCustomersFolders", 1);
                var list = session.Get<ListView>("_listViewContent");
                // Column 1 holds the customer number; 6001 is the seeded customer.
                Assert.Contains(list.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "6001");

                // ElementId 0 opens the window for a new customer.
                var form = session.Launch<FormCustomerDetail>(p => { p.WindowType = EnumWindowTypes.CustomerDetail; p.ElementId = 0; });
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                Modal.Find(form, "textBoxNumber").Text = "6002";
                Modal.Find(form, "textBoxTitle").Text = "Carpenter Clark";
                object address = Modal.Field<object>(form, "userControlAddress1");
                foreach (var typed in new object[][] { new object[] { "ZipcodeId", 1L }, new object[] { "Zipcode", "LS1" }, new object[] { "City", "Leeds" }, new object[] { "Phone", "0113 496 0002" } })
                    address.GetType().GetProperty((string)typed[0]).SetValue(address, typed[1]);
                using (new Modal().Then<FormList>(list => Modal.Pick(list, "Euro")))
                    form.ButtonClick(Modal.Find(form, "buttonCurrency"), System.EventArgs.Empty);
                Modal.Handler(form, "buttonOk_Click");
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                // The list call filters on number "6002" and must return exactly one customer.
                var saved = session.Logon.WsNh.GetListOfCustomers(1, 1, "6002", "", "", "", "", "", "", 0, false, false, false, false, 1, false, 800, session.Logon.UniqueHandle).Single();
                Assert.Equal("Carpenter Clark", session.Logon.WsNh.GetCustomer(saved.Id, false, session.Logon.UniqueHandle).Title);
                // The seeded customer with id 1 is checked too, so saving the new one cannot have
                // overwritten it.
                Assert.Equal("Builder Brown", session.Logon.WsNh.GetCustomer(1, false, session.Logon.UniqueHandle).Title);

                // Searched in phone, found by the phone its address holds.
                session.Get<ComboBox>("_comboBoxSearchIn").SelectedIndex = 3;
                // Only part of the phone number is typed, and the search still finds customer
                // 6002.
                session.Get<TextBox>("_textBoxSearch").Text = "496 0002";
                session.Call("ButtonSearchClick", null, EventArgs.Empty);
                Assert.Equal(new[] { "6002" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

                // Deleting goes through the main window's own handler for the saved id.
                session.Call("DataDeleteCustomer", saved.Id);
                Assert.DoesNotContain(session.Logon.WsNh.GetListOfCustomers(1, 1, "6002", "", "", "", "", "", "", 0, false, false, false, false, 1, false, 800, session.Logon.UniqueHandle), c => c.Id == saved.Id);
                // Folder 4 is where the deleted customer is restored from, using item 9 of the
                // customers' context menu.
                ClickFolder(session, "treeViewCustomersFolders", 4);
                Items.ItemsPane.Restore(session, "_mnuContextMenuCustomers", 9, "6002");
                ClickFolder(session, "treeViewCustomersFolders", 1);
                Assert.Contains(list.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "6002");
                // Reopened, the window shows the zip code of the zip it was saved with.
                address = Modal.Field<object>(session.Launch<FormCustomerDetail>(p => { p.WindowType = EnumWindowTypes.CustomerDetail; p.ElementId = saved.Id; }), "userControlAddress1");
                Assert.Equal("LS1", address.GetType().GetProperty("Zipcode").GetValue(address));
                Assert.Empty(session.Messages);
            }
        }
    
        // The Blocked and Hidden folders list only the customers so flagged; the list shows the phone, the window the city.
        [Fact]
        public void TheBlockedAndHiddenFoldersListOnlyTheirCustomers()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                // One customer is blocked and not hidden, the other hidden and not blocked, so
                // each flag is checked in its own folder.
                foreach (bool blocked in new[] { true, false })
                    session.Logon.WsNh.UpdateCustomer(new QuaraZo.NetHirePro.WebReferenceNetHire.Customer { Title = blocked ? "Mason Moore" : "Plumber Page", BlockedFlag = blocked, HiddenFlag = !blocked,
                        AssociatedBusinessPartnerType = 1, AssociatedBusinessPartnerId = 1 }, false, session.Logon.UniqueHandle);
                // Column 3 holds the title.
                Func<int, string[]> folder = tag => { ClickFolder(session, "treeViewCustomersFolders", tag); return session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).ToArray(); };
                Assert.Equal(new[] { "Mason Moore" }, folder(2));
                Assert.Equal(new[] { "Plumber Page" }, folder(3));
                // folder(1) runs last, so the list read on the next line is that of folder 1.
                Assert.Equal(3, folder(1).Length);
                // Column 2 of the list shows the phone from the customer's address.
                Assert.Equal("0113 496 0001", session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "6001").SubItems[2].Text);
                var form = session.Launch<FormCustomerDetail>(p => { p.WindowType = EnumWindowTypes.CustomerDetail; p.ElementId = 1; });
                object address = Modal.Field<object>(form, "userControlAddress1");
                Assert.Equal("Leeds", address.GetType().GetProperty("City").GetValue(address));
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
            }
        }

        // The number check of an existing customer finds 6001 first for 600; its own number is no duplicate.
        [Fact]
        public void ACustomerKeepsItsOwnNumberWhenAnotherCustomerIsFoundFirst()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                // The customer is saved with number "600", which is a prefix of the seeded 6001.
                long id = session.Logon.WsNh.UpdateCustomer(new QuaraZo.NetHirePro.WebReferenceNetHire.Customer { ElementNumber = "600", Title = "Roofer Reed",
                    AssociatedBusinessPartnerType = 1, AssociatedBusinessPartnerId = 1 }, false, session.Logon.UniqueHandle);
                var form = session.Launch<FormCustomerDetail>(p => { p.WindowType = EnumWindowTypes.CustomerDetail; p.ElementId = id; });
                var number = Modal.Find(form, "textBoxNumber");
                // The text is set in two steps, as if typed, before leaving the box starts the
                // number check.
                number.Text = "60";
                number.Text = "600";
                form.TextBoxLeave(number, EventArgs.Empty);
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                // Leaving the box must neither raise a message nor replace the customer's own
                // number with 6001.
                Assert.Equal("600", number.Text);
            }
        }

        [Fact]
        public void AnActivityAddedToACustomerIsSavedWithIt()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                var form = session.Launch<FormCustomerDetail>(p => { p.WindowType = EnumWindowTypes.CustomerDetail; p.ElementId = 1; });
                // The activities list opens, its New opens the activity window, and after that
                // window's OK the list is closed with OK.
                using (var modal = new Modal()
                    .Then<FormList>(list => Modal.Handler(list, "ButtonNewClick"))
                    .Then<FormCustomerActivityDetail>(detail =>
                    {
                        Modal.Find(detail, "textBoxNumber").Text = "A1";
                        Modal.Find(detail, "textBoxTitle").Text = "Bridge site";
                        Modal.Handler(detail, "buttonOk_Click");
                    })
                    .Then<FormList>(list => Modal.Handler(list, "ButtonOkClick")))
                {
                    form.ButtonClick(Modal.Find(form, "buttonCustomerActivities"), System.EventArgs.Empty);
                    Assert.True(modal.Finished);
                }
                // The activity is only stored when the customer window itself is saved.
                Modal.Handler(form, "buttonOk_Click");
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                // Single requires that exactly one activity was saved.
                var activity = session.Logon.WsNh.GetCustomer(1, false, session.Logon.UniqueHandle).CustomerActivities.Single();
                Assert.Equal("Bridge site", activity.Title);
            }
        }
    
        [Fact]
        public void AWebLogonAddedToACustomerIsSavedWithIt()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                var form = session.Launch<FormCustomerDetail>(p => { p.WindowType = EnumWindowTypes.CustomerDetail; p.ElementId = 1; });
                // The same list, detail and list sequence, with the user window for the web logon.
                using (var modal = new Modal()
                    .Then<FormList>(list => Modal.Handler(list, "ButtonNewClick"))
                    .Then<FormAdmUserDetail>(detail =>
                    {
                        Modal.Find(detail, "textBoxTitle").Text = "Bob Brown";
                        Modal.Find(detail, "textBoxLogon").Text = "bobweb";
                        Modal.Find(detail, "textBoxPassword").Text = "Web2024";
                        Modal.Handler(detail, "ButtonOkClick");
                    })
                    .Then<FormList>(list => Modal.Handler(list, "ButtonOkClick")))
                {
                    form.ButtonClick(Modal.Find(form, "buttonAdmUsers"), System.EventArgs.Empty);
                    Assert.True(modal.Finished);
                }
                Modal.Handler(form, "buttonOk_Click");
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                var logon = session.Logon.WsNh.GetCustomer(1, false, session.Logon.UniqueHandle).AdmUsers.Single();
                // The password is read back as it was typed.
                Assert.Equal(new object[] { "Bob Brown", "bobweb", "Web2024" }, new object[] { logon.Title, logon.Logon, logon.Password });
            }
        }

        [Fact]
        public void ADiscountTypedIntoTheItemGroupGridIsSavedForTheCustomer()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                // Opens the CustomerDiscounts leaf, which fills _listViewContent with customers.
                SelectAdministration(session, "CustomerDiscounts");
                var list = session.Get<ListView>("_listViewContent");
                list.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "6001").Selected = true;
                session.Call("ListViewContentDoubleClick", list, System.EventArgs.Empty);
                var form = Application.OpenForms.OfType<FormBulkData>().Single();
                var grid = Modal.Field<GridControl>(form, "_gridControlData");
                // Row 1 of the grid is the item group Mixers; column 2 holds the name and column 3
                // the percentage.
                Assert.Equal("Mixers", grid[1, 2].CellValue);
                Grid.Type(grid, 1, 3, "10");
                Modal.Handler(form, "ButtonOkClick");
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                // The saved discount has a single element, for item group 1 with 10 %.
                var discount = session.Logon.WsNh.GetCustomerDiscount(0, 1, session.Logon.UniqueHandle).CustomerDiscountElements.Single();
                Assert.Equal(1, discount.ItemGroupId);
                Assert.Equal(10m, discount.DiscountPercentage);
            }
        }

        // The discount kinds of an item group exclude one another, and a percentage above 100 is taken as 100.
        [Fact]
        public void ADiscountTakesOneKindAndAPercentageOfAtMostAHundred()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                // Opens the discount window of customer 1 directly, without going through the
                // list.
                var form = session.Launch<FormBulkData>(p => { p.WindowType = EnumWindowTypes.CustomerDiscountDetail; p.ElementId = 1; });
                var grid = Modal.Field<GridControl>(form, "_gridControlData");
                // 25 in column 4 is then cleared by typing 120 into column 3, which is cut to 100.
                Grid.Type(grid, 1, 4, "25");
                Grid.Type(grid, 1, 3, "120");
                // The percentage 120 was cut to 100, and the 25 in column 4 was cleared to 0.
                Assert.Equal(new object[] { 100m, 0m }, new[] { grid[1, 3].CellValue, grid[1, 4].CellValue });
                // Typing 7 into column 5 clears the other two kinds again, so after the save only
                // the fixed amount is 7.
                Grid.Type(grid, 1, 5, "7");
                Modal.Handler(form, "ButtonOkClick");
                Assert.True(session.Messages.Count == 1, string.Join("; ", session.Messages)); // "a percentage is 0 to 100"
                var discount = session.Logon.WsNh.GetCustomerDiscount(0, 1, session.Logon.UniqueHandle).CustomerDiscountElements.Single();
                // Columns 3, 4 and 5 map to the percentage, the amount and the fixed amount.
                Assert.Equal(new[] { 0m, 0m, 7m }, new[] { discount.DiscountPercentage, discount.DiscountAmount, discount.DiscountFixedAmount });
            }
        }
    }
}
