using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NetHirePro.Tests.Session;

namespace NetHirePro.Tests.Items
{
    /// <summary>What a user does in the main window's Items pane: click a folder, read the list, close a dialog when it shows.</summary>
    internal static class ItemsPane
    {
        /// <summary>Clicks the Items folder with this tag (1 all, 6 deleted, 7 item masters, 8 item structure).</summary>
        public static void ClickFolder(ProgramSession session, int tag)
        {
            session.Main.Show();
            Application.DoEvents();
            var tree = (TreeView)session.Main.Controls.Find("treeViewItemsFolders", true).Single();
            var bounds = tree.Nodes.Cast<TreeNode>().Single(n => tag.Equals(n.Tag)).Bounds;
            session.Call("TreeViewItemsFoldersMouseUp", tree, new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 2, bounds.Y + bounds.Height / 2, 0));
        }

        /// <summary>The text of one column of every row of the main window's list.</summary>
        public static string[] Column(ProgramSession session, int column) =>
            session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).OrderBy(t => t).ToArray();

        /// <summary>Acts on the first window of type T that shows (a ShowDialog), then closes it; dispose it after the call that opens it.</summary>
        public static IDisposable OnDialog<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 200 };
            int ticks = 0;
            timer.Tick += (sender, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null && ++ticks < 50)
                    return;
                timer.Dispose();
                try
                {
                    if (form != null)
                        act(form);
                }
                finally
                {
                    form?.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Restores the listed row of that number by its row menu's Restore (the entry at that index, enabled on a deleted row only), answering Yes.</summary>
        public static void Restore(ProgramSession session, string menu, int entry, string number)
        {
            session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == number).Selected = true;
            var items = session.Get<ContextMenu>(menu);
            session.Call("ContextMenuPopup", items, EventArgs.Empty);
            Xunit.Assert.True(items.MenuItems[entry].Enabled, "Restore is offered on the deleted row");
            Finance.Printing.AnswerYes(session, () => items.MenuItems[entry].PerformClick());
        }

        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        public static void Invoke(object owner, string handler) =>
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, new object[] { null, EventArgs.Empty });
    }
}
