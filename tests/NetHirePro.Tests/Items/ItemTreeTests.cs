/*
 * Saves a new item group through the group dialog's OK handler, then opens the item structure
 * folder and checks the main window's tree one level at a time. Each node is expanded and the
 * message loop is pumped before its children are read. The test ends by requiring that the session
 * recorded no messages.
 */
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Items.ItemGroupDetail;
using Xunit;

namespace NetHirePro.Tests.Items
{
    // The item structure folder shows the tree: a tree node under the root node, the item groups under it (one made
    // there in the program too), the item master under the group.
    public class ItemTreeTests
    {
        [Fact]
        public void TheStructureFolderShowsTheTree()
        {
            using (var session = ProgramSession.LogOnAndBuild("system", licence => licence.UIModuleNetHireProFlag = true))
            {
                // ElementId 0 opens the dialog for a new group, and FatherId with FatherTitle put
                // it under Building machines, which is why Compactors is expected next to Mixers.
                var form = session.Launch<FormItemGroupDetail>(p => { p.WindowType = EnumWindowTypes.ItemGroupDetail; p.ElementId = 0; p.FatherId = 2; p.FatherTitle = "Building machines"; });
                form.Controls.Find("textBoxTitle", true).Single().Text = "Compactors";
                // Invoke calls the handler by reflection with a null sender and EventArgs.Empty,
                // so the save runs without a button click.
                ItemsPane.Invoke(form, "ButtonOkClick");
                ItemsPane.ClickFolder(session, 8);
                var tree = session.Get<TreeView>("_treeviewItems");
                Assert.Equal(new[] { "Building machines" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                tree.Nodes[0].Expand();
                // DoEvents processes pending window messages after the expand, before the child
                // nodes are read.
                Application.DoEvents();
                // The child titles are sorted before comparing, so the order the tree lists them
                // in does not matter.
                Assert.Equal(new[] { "Compactors", "Mixers" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
                TreeNode mixers = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Mixers");
                mixers.Expand();
                Application.DoEvents();
                // StartsWith allows the node text to carry more after the item master's title.
                Assert.StartsWith("Concrete mixer 120 l", mixers.Nodes.Cast<TreeNode>().Single().Text);
                Assert.Empty(session.Messages);
            }
        }
    }
}
