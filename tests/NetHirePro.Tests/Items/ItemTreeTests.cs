using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using Xunit;

namespace NetHirePro.Tests.Items
{
    // J17: the item structure folder shows the tree: the item group under the root node, the item master under the group.
    public class ItemTreeTests
    {
        [Fact]
        public void TheStructureFolderShowsTheTree()
        {
            using (var session = ProgramSession.LogOnAndBuild("system", licence => licence.UIModuleNetHireProFlag = true))
            {
                ItemsPane.ClickFolder(session, 8);
                var tree = session.Get<TreeView>("_treeviewItems");
                // Under the root node (1) stands the item group; expanding it loads its item master.
                Assert.Equal(new[] { "Mixers" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                tree.Nodes[0].Expand();
                Application.DoEvents();
                Assert.StartsWith("Concrete mixer 120 l", tree.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);
                Assert.Empty(session.Messages);
            }
        }
    }
}
