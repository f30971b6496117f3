/*
 * Drives the main window of a logged-on session through reflection. It clicks navigation panes and
 * folders by calling their mouse handlers with a point inside the node, then reads the filled
 * lists and controls. It also calls private methods for settings, logon, logoff and the recent
 * list. A modal window is handled by a timer that polls Application.OpenForms while the opening
 * call blocks. Each test owns its session in a using block, and most end by checking that the
 * session recorded no messages.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Main.About;
using Xunit;

namespace NetHirePro.Tests.Main
{
    // Navigation, About; then the server list and the recent list they rest on.
    public class MainWindowTests
    {
        [Fact]
        public void TheCustomersPaneAndItsAllFolderFillTheListFromTheServer()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                var pane = session.Get<NavigationPane>("_navigationPaneMain");
                // The pane's buttons sit one level below its controls, and the customers button is
                // found by the Name of the BaseItem in its Tag, not by its text.
                var customers = pane.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().First(b => ((BaseItem)b.Tag).Name == "buttonItemCustomers");
                customers.PerformClick();
                Application.DoEvents();
                // After the click, the visible panel is searched for its tree both as a direct
                // child and one level deeper.
                var tree = pane.Controls.OfType<NavigationPanePanel>().Single(p => p.Visible).Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<TreeView>().First();
                // Roots and their direct children are searched for the node tagged 1, the All
                // folder.
                var all = tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => 1.Equals(n.Tag));
                // The handler works from the mouse point, so the point is put two pixels inside
                // the node's bounds.
                session.Call("TreeViewCustomersFoldersMouseUp", tree, new MouseEventArgs(MouseButtons.Left, 1, all.Bounds.X + 2, all.Bounds.Y + 2, 0));
                var list = session.Get<ListView>("_listViewContent");
                // Any column may hold the customer name, so every subitem of every row is checked.
                Assert.Contains(list.Items.Cast<ListViewItem>(), i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == "Builder Brown"));
                Assert.Empty(session.Messages);
            }
        }

        // The users advanced search lists the customers when Customer is the chosen partner type.
        [Fact]
        public void TheUsersAdvancedSearchListsTheCustomersForTheCustomerType()
        {
            // Logs on and opens the Users folder with the admin test helpers.
            using (var session = NetHirePro.Tests.Admin.AdminJobTests.LogOn("system"))
            {
                NetHirePro.Tests.Admin.AdminJobTests.OpenFolder(session, "AdministrationUsers");
                session.Call("RadioButtonAdvancedSearchClick", null, EventArgs.Empty);
                var panel = session.Get<Panel>("_panelAdvancedSearchUsers");
                var type = panel.Controls.OfType<ComboBox>().Single(c => c.Name == "comboBoxUserBPType");
                // The type is picked by its shown text from the logon's resources, so the test
                // does not depend on the item order. If no item matches, FindIndex gives -1, which
                // clears the selection.
                type.SelectedIndex = type.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == session.Logon.GeneralResources.ObjectCustomerTitle);
                var partners = panel.Controls.OfType<ComboBox>().Single(c => c.Name == "comboBoxUserBP");
                // The partner combo is read straight after the type is set, without pumping
                // messages, so the change of type must fill it at once.
                Assert.Contains(partners.Items.Cast<object>(), i => i.ToString().Contains("Builder Brown"));
                Assert.Empty(session.Messages);
            }
        }

        [Fact]
        public void AboutShowsTheClientAndServerVersions()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                // About opens modally, so the menu call blocks. The timer ticks inside that
                // dialog's message loop, copies the label texts and closes the form, which lets
                // the call return.
                string[] shown = null;
                var timer = new Timer { Interval = 200 };
                timer.Tick += (sender, e) =>
                {
                    var about = Application.OpenForms.OfType<FormAbout>().FirstOrDefault();
                    if (about == null) return;
                    // The timer is stopped first so that a later tick cannot read or close the
                    // form again.
                    timer.Stop();
                    shown = about.Controls.OfType<Label>().Select(l => l.Text).ToArray();
                    about.Close();
                };
                timer.Start();
                session.Call("DotNetBarManager1ItemClick", session.Get<DotNetBarManager>("_dotNetBarManager1").GetItem("mbHelpAbout"), EventArgs.Empty);
                // If About never opened, shown stays null and the asserts below fail.
                timer.Dispose();
                Assert.Contains(QuaraZo.NetHirePro.FormMain.ProgramVersion, shown);
                Assert.Contains(session.Logon.SelectedServer.Name, shown);
                // Also requires the server to report the same version number as the client.
                Assert.Equal(QuaraZo.NetHirePro.FormMain.ProgramVersion, session.Logon.SelectedServer.VersionNumber);
            }
        }

        [Fact]
        public void TheServerListKeepsCompleteServersAndTheLogonTakesTheNamedOne()
        {
            bool logonOk;
            using (var session = ProgramSession.Start("renter", "renter", out logonOk))
            {
                string url = session.Logon.SelectedServer.Url, file = Path.Combine(session.Folder, "app.xml");
                // Replacing the opening server tag inserts a comment, a server with an unreachable
                // URL, a server without a URL, an unknown element, and a server whose name and URL
                // carry spaces. The trailing server tag reopens the existing entry.
                File.WriteAllText(file, File.ReadAllText(file).Replace("<server>", "<!-- test --><server><name>Elsewhere</name><url>http://127.0.0.1:1/</url></server>"
                    + "<server><name>No url</name></server><note/><server><name> Here </name><url> " + url + " </url><urlupdate>" + url + "update</urlupdate></server><server>"));
                session.Call("LoadApplicationSettings");
                // Elsewhere is kept and Here is trimmed, while the entry without a URL is dropped,
                // so a server needs both a name and a URL to be listed.
                Assert.Equal(new[] { "Elsewhere", "Here", "NetHire (this machine)" }, session.Get<System.Collections.ArrayList>("_serverList").Cast<QuaraZo.NetHirePro.Helpers.ServerStruct>().Select(s => s.Name));
                // Logs on by the server name Here, and the update URL then shows that the padded
                // entry was the one taken.
                Assert.True((bool)session.Call("PerformLogon", "renter", "renter", "Here"));
                Assert.Equal(url + "update", session.Logon.SelectedServer.UrlUpdate);
            }
        }

        [Fact]
        public void TheRecentListIsKeptForTheNextLogon()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                session.Call("AddToRecentList", "Builder Brown", EnumWindowTypes.CustomerDetail, 1L, false);
                session.Call("AddToRecentList", "Order 7", EnumWindowTypes.OrderDetail, 7L, false);
                // The third call repeats the first entry, yet the menu still holds two entries,
                // one each, numbered with access keys.
                session.Call("AddToRecentList", "Builder Brown", EnumWindowTypes.CustomerDetail, 1L, false);
                var menu = (ButtonItem)session.Get<DotNetBarManager>("_dotNetBarManager1").GetItem("mbRecent");
                Assert.Equal(new[] { "&1 Order 7", "&2 Builder Brown" }, menu.SubItems.Cast<BaseItem>().Select(i => i.Text));
                session.Call("PerformLogoff");
                // Logoff and a new logon with an empty server name reload the list from the
                // server. Slots with WindowType -1 are unfilled and are filtered out.
                Assert.True((bool)session.Call("PerformLogon", "renter", "renter", ""));
                var recent = session.Get<QuaraZo.NetHirePro.WebReferenceLogon.AdmUserRecentElement[]>("_myRecentList");
                Assert.Equal(new[] { "Order 7", "Builder Brown" }, recent.Where(r => r.WindowType != -1).Select(r => r.Title));
                Assert.Empty(session.Messages);
            }
        }

        [Fact]
        public void TheRecentListIsKeptWhenAnEmptySlotComesBeforeAnEntry()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                // A stored item window is not taken into the list, so its slot 0 stays empty before the order.
                var user = session.Logon.WsNh.GetAdmUser(session.Logon.LogonId, -1, 0L, session.Logon.UniqueHandle);
                user.RecentList = new[]
                {
                    new QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserRecentEntry { WindowType = (int)EnumWindowTypes.ItemObjectDetail, ObjectId = 3, Title = "Plate compactor" },
                    new QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserRecentEntry { WindowType = (int)EnumWindowTypes.OrderDetail, ObjectId = 7, Title = "Order 7" }
                };
                session.Logon.WsNh.UpdateAdmUser(user, session.Logon.UniqueHandle);
                Assert.True((bool)session.Call("PerformLogon", "renter", "renter", ""));
                // The entry added after logon is stored again at logoff.
                session.Call("AddToRecentList", "Builder Brown", EnumWindowTypes.CustomerDetail, 1L, false);
                session.Call("PerformLogoff");
                Assert.True((bool)session.Call("PerformLogon", "renter", "renter", ""));
                var recent = session.Get<QuaraZo.NetHirePro.WebReferenceLogon.AdmUserRecentElement[]>("_myRecentList");
                // Builder Brown comes first and Order 7 is still kept, so the empty slot before
                // Order 7 did not drop it from the list.
                Assert.Equal(new[] { "Builder Brown", "Order 7" }, recent.Where(r => r.WindowType != -1).Select(r => r.Title));
                Assert.Empty(session.Messages);
            }
        }
    }
}
