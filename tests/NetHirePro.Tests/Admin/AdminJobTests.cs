/*
 * Drives the program's Administration windows through their own event handlers and private fields,
 * then checks what a save leaves on the server. Dialogs polls on the UI thread for the topmost
 * modal window and answers it, either from a queue of named steps or with built-in answers for two
 * chooser windows. A test creates Dialogs before the action that opens those windows, and its
 * Unexpected list is added to the assertion messages. The static helpers find controls by name in
 * a depth-first walk, open a folder or menu command by calling the main window's handlers
 * directly, and return the newest open form for the next step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro;
using Xunit;

namespace NetHirePro.Tests.Admin
{
    /// <summary>Answers the modal dialogs a job opens, in order; a chooser (FormList, FormDialogServiceControl) gets its first choice; any other is closed and recorded.</summary>
    internal sealed class Dialogs : IDisposable
    {
        /// <summary>
        /// Timer here is the Windows Forms timer, so Tick runs on the UI thread and still fires
        /// while a modal window's own message loop is running.
        /// </summary>
        private readonly Timer _timer = new Timer { Interval = 300 };
        /// <summary>
        /// Steps keyed by form type name. Only the head of the queue is ever matched, so the steps
        /// must be given in the order their windows open.
        /// </summary>
        private readonly Queue<KeyValuePair<string, Action<Form>>> _steps = new Queue<KeyValuePair<string, Action<Form>>>();
        /// <summary>
        /// Names that some step expects. A window with such a name that is not at the head of the
        /// queue is left open and tried again on a later tick, not treated as unexpected.
        /// </summary>
        private readonly HashSet<string> _known = new HashSet<string>();
        /// <summary>
        /// Forms whose step is still running. A step that pumps messages (Ok, Press, Click all call
        /// DoEvents) lets further ticks fire, and this set keeps them from answering the same form
        /// again.
        /// </summary>
        private readonly HashSet<Form> _busy = new HashSet<Form>();
        public readonly List<string> Unexpected = new List<string>();

        /// <summary>
        /// Fixed when the object is built. After 30 seconds, any modal window found is recorded as
        /// "still open" and closed instead of answered.
        /// </summary>
        private readonly DateTime _deadline = DateTime.Now.AddSeconds(30);

        public Dialogs()
        {
            _timer.Tick += (sender, e) => Tick();
            _timer.Start();
        }

        /// <summary>
        /// Returns this, so calls chain in the order the windows are expected to open.
        /// </summary>
        public Dialogs Then(string form, Action<Form> step)
        {
            _steps.Enqueue(new KeyValuePair<string, Action<Form>>(form, step));
            _known.Add(form);
            return this;
        }

        private void Tick()
        {
            // LastOrDefault takes the most recently opened modal form, so a dialog opened from
            // another dialog is handled before its owner.
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.GetType().Name != "MessageBoxForm");
            if (top == null || _busy.Contains(top))
                return;
            if (DateTime.Now > _deadline)
            {
                Unexpected.Add("still open: " + top.GetType().Name);
                top.Close();
                return;
            }
            string name = top.GetType().Name;
            // Marked before the step runs and unmarked afterwards. A step that throws leaves the
            // form marked, and later ticks skip it.
            _busy.Add(top);
            if (_steps.Count > 0 && _steps.Peek().Key == name)
                _steps.Dequeue().Value(top);
            else if (name == "FormList")
            {
                // Prefers the list named _listViewList and falls back to the first ListView
                // anywhere on the form. With no items, OK is pressed with nothing selected.
                var list = (ListView)AdminJobTests.Input(top, "_listViewList") ?? AdminJobTests.All(top).OfType<ListView>().First();
                if (list.Items.Count > 0)
                    list.Items[0].Selected = true;
                AdminJobTests.Ok(top);
                // If OK left the chooser open, for example because it refused the empty choice, it
                // is closed so the calling code can continue.
                if (!top.IsDisposed && top.Visible)
                    top.Close();
            }
            else if (name == "FormDialogServiceControl")
                ((Button)top.GetType().GetField("buttonServiceControlPeriod", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(top)).PerformClick();
            else if (!_known.Contains(name))
            {
                Unexpected.Add(name);
                top.Close();
            }
            _busy.Remove(top);
        }

        public void Dispose() => _timer.Dispose();
    }

    // The Administration tree's lists, their detail windows and what a save leaves on the server.
    public class AdminJobTests
    {
        /// <summary>
        /// Pre-order flattening: each node comes before its descendants, and the whole tree is
        /// visited, not just the top level.
        /// </summary>
        internal static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));

        /// <summary>
        /// Same depth-first walk over child controls, so controls on every tab page and panel are
        /// included.
        /// </summary>
        internal static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>
        /// Returns null when no control has that name. Callers that cast or dereference the result
        /// then fail at that point.
        /// </summary>
        internal static Control Input(Form form, string name) => All(form).FirstOrDefault(c => c.Name == name);

        internal static ProgramSession LogOn(string user) => ProgramSession.LogOnAndBuild(user, licence =>
        {
            licence.UIModuleNetHireProFlag = true;
            licence.IntegrationFlag = true;
            licence.ContractPartnerFlag = true;
        });

        /// <summary>Selects the Administration tree's folder as a user does; the program's own handler fills the list.</summary>
        internal static ListView OpenFolder(ProgramSession session, string folder)
        {
            var tree = (TreeView)All(session.Main).First(c => c.Name == "treeViewAdministrationFolders");
            // The folder string must name a member of the main window's private nested enum, or
            // Enum.Parse throws. Tree node tags hold that member's int value.
            int tag = (int)Enum.Parse(typeof(FormMain).GetNestedType("EnumTreeViewFoldersAdministration", BindingFlags.NonPublic), folder);
            // tag.Equals compares a boxed int, so a node whose Tag is another numeric type never
            // matches.
            TreeNode node = Nodes(tree.Nodes).FirstOrDefault(n => tag.Equals(n.Tag));
            Assert.True(node != null, folder + " is not in the tree of " + session.Logon.BusinessPartnerType);
            tree.SelectedNode = node;
            // The handler is called directly with the node, so the list is filled whether or not
            // setting SelectedNode raised the event.
            session.Call("TreeViewAdministrationFoldersAfterSelect", tree, new TreeViewEventArgs(node));
            Application.DoEvents();
            return session.Get<ListView>("_listViewContent");
        }

        internal static Form Menu(ProgramSession session, string item)
        {
            // The bar item itself is passed as the sender, which is how the handler tells the
            // commands apart.
            session.Call("DotNetBarManager1ItemClick", session.Get<DevComponents.DotNetBar.DotNetBarManager>("_dotNetBarManager1").GetItem(item), EventArgs.Empty);
            Application.DoEvents();
            // Can be null when the command opened no modeless window, for example when it was
            // refused with a message.
            return Top();
        }

        internal static Form Top() => Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is FormMain) && f.GetType().Name != "MessageBoxForm" && !f.IsDisposed);

        internal static Form OpenRow(ProgramSession session, ListView list, long id)
        {
            // Clearing first leaves the target as the only selected row when the double-click
            // handler reads the selection.
            list.SelectedItems.Clear();
            // Row tags are compared as a boxed long, so First throws if no row carries exactly
            // this id.
            list.Items.Cast<ListViewItem>().First(i => id.Equals(i.Tag)).Selected = true;
            session.Call("ListViewContentDoubleClick", list, EventArgs.Empty);
            Application.DoEvents();
            return Top();
        }

        /// <summary>Fills what a user must: the title, and every other empty text and choice on the first page.</summary>
        internal static void Fill(Form form, string title)
        {
            // Only controls inside the first TabControl found are filled, which is the first page
            // set in walk order. Text boxes that already hold text, are disabled or are read-only
            // are left as they are.
            foreach (Control c in All((TabControl)All(form).First(c => c is TabControl)))
            {
                if (c.Name == "textBoxTitle")
                    c.Text = title;
                else if (c is TextBox box && box.Enabled && !box.ReadOnly && box.Text.Length == 0)
                    box.Text = c.Name.Contains("Email") ? "office@example.com" : "1";
                else if (c is ComboBox cb && cb.SelectedIndex < 0 && cb.Items.Count > 0)
                    cb.SelectedIndex = 0;
            }
            // The required choices made with a picker (the first one offered is taken).
            foreach (Button picker in All(form).OfType<Button>().Where(b => b.Name == "buttonCurrency" || b.Name == "buttonOrganisation").ToList())
            {
                // The list is copied before any press, since a picker's dialog and its result may
                // change the form's controls while they are being enumerated.
                Press(form, picker);
            }
        }

        /// <summary>A button the form added itself, pressed as its ButtonClick handler takes it (on any tab page).</summary>
        internal static void Press(Form form, Button button)
        {
            // GetMethod returns null when the form has no public ButtonClick(object, EventArgs),
            // and Invoke then throws.
            form.GetType().GetMethod("ButtonClick", new[] { typeof(object), typeof(EventArgs) }).Invoke(form, new object[] { button, EventArgs.Empty });
            Application.DoEvents();
        }

        internal static void Click(Form form, string field)
        {
            // Walks up the base types because DeclaredOnly with NonPublic only sees private fields
            // declared on that exact type.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
                if (t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) is FieldInfo f)
                {
                    ((Button)f.GetValue(form)).PerformClick();
                    Application.DoEvents();
                    return;
                }
            throw new MissingFieldException(form.GetType().Name, field);
        }

        /// <summary>
        /// The field name is matched case-sensitively, so a form whose field is buttonOk needs
        /// Click with that name.
        /// </summary>
        internal static void Ok(Form form) => Click(form, "ButtonOk");

        /// <summary>
        /// Message texts and unexpected dialog names, joined for assertion output.
        /// </summary>
        private static string Shown(ProgramSession session, Dialogs dialogs) => string.Join("; ", session.Messages.Concat(dialogs.Unexpected));

        // One row a list job: the folder fills the list, New opens the detail (choosers answered), OK saves it
        // through the server, the list is filled again and opening the new row shows what was saved.
        [Theory]
        [InlineData("system", "AdministrationUserProfiles")]
        [InlineData("system", "MiscellaneousSecurityLevels")]
        [InlineData("organisation", "CustomerGroups")]
        [InlineData("system", "CustomerEnsurances")]
        [InlineData("system", "TransportationCodes")]
        [InlineData("renter", "TransportationMatrices")]
        [InlineData("system", "PartnerRenters")]
        [InlineData("system", "PartnerRenterOrganisations")]
        [InlineData("system", "PartnerFranchiseGivers")]
        [InlineData("franchise", "MiscellaneousNonPaymentDays")]
        [InlineData("system", "PartnerItemHolders")]
        [InlineData("system", "PartnerItemSuppliers")]
        [InlineData("system", "PartnerItemProducers")]
        [InlineData("system", "PartnerServiceSuppliers")]
        [InlineData("system", "PartnerTransportSuppliers")]
        [InlineData("system", "PartnerPortals")]
        [InlineData("system", "MiscellaneousCurrencies")]
        [InlineData("system", "MiscellaneousLanguages")]
        [InlineData("system", "MiscellaneousCountries")]
        [InlineData("system", "MiscellaneousPaymentMethods")]
        [InlineData("system", "MiscellaneousTaxCodes")]
        [InlineData("system", "MiscellaneousDataIntegrationAdapters")]
        [InlineData("franchise", "ItemsEnvironmentalTaxes")]
        [InlineData("renter", "ItemFinanceAccounts")]
        [InlineData("franchise", "ServicesGroups")]
        [InlineData("franchise", "ServicesTypes")]
        public void ANewElementIsSavedListedAndShownAgain(string user, string folder)
        {
            using (var session = LogOn(user))
            using (var dialogs = new Dialogs())
            {
                ListView list = OpenFolder(session, folder);
                Assert.True(session.Messages.Count == 0, "list: " + Shown(session, dialogs));
                // The row tags before the save. The new row is found afterwards as the one tag not
                // in this list.
                var before = list.Items.Cast<ListViewItem>().Select(i => i.Tag).ToList();
                Form form = Menu(session, "tbNew");
                // Read before Fill, so a detail window without a title box skips the title check
                // after reopening.
                var titleBox = Input(form, "textBoxTitle");
                Assert.True(session.Messages.Count == 0 && dialogs.Unexpected.Count == 0, "open: " + Shown(session, dialogs));
                Assert.NotNull(form);
                string title = "New " + folder;
                Fill(form, title);
                session.Messages.Clear(); // a picker may ask (the renter: take the organisation's settings?)
                Ok(form);
                Assert.True(session.Messages.Count == 0 && dialogs.Unexpected.Count == 0, "save: " + Shown(session, dialogs));
                Assert.True(form.IsDisposed || !form.Visible, "the window stays open");
                // Except compares tags by value, so exactly one new id must appear. An existing
                // row that gets a new tag would also count.
                var added = list.Items.Cast<ListViewItem>().Select(i => i.Tag).Except(before).ToList();
                Assert.True(added.Count == 1, "the list has no new row");
                // The tag must be a boxed long for this cast to succeed.
                Form again = OpenRow(session, list, (long)added[0]);
                Assert.NotSame(form, again);
                if (titleBox != null)
                    Assert.Equal(title, Input(again, "textBoxTitle").Text);
                Assert.True(session.Messages.Count == 0, "reopen: " + Shown(session, dialogs));
            }
        }
    
        // OK with the title left empty says so and keeps the window open with what was typed; the
        // corrected entry is then saved.
        [Fact]
        public void AnEmptyTitleKeepsTheWindowOpenWithItsEntries()
        {
            using (var session = LogOn("organisation"))
            using (var dialogs = new Dialogs())
            {
                ListView list = OpenFolder(session, "CustomerGroups");
                int before = list.Items.Count;
                Form form = Menu(session, "tbNew");
                // An empty title is written as is, while every other empty box still gets "1", so
                // only the title is missing.
                Fill(form, "");
                Input(form, "textBoxDescription").Text = "Builders";
                Ok(form);
                // Exactly one message and a window still showing mean the OK was refused, not that
                // the window closed and failed silently.
                Assert.True(session.Messages.Count == 1 && !form.IsDisposed && form.Visible, "empty title: " + Shown(session, dialogs));
                Assert.Equal("Builders", Input(form, "textBoxDescription").Text);
                session.Messages.Clear();
                Input(form, "textBoxTitle").Text = "Trade";
                Ok(form);
                Assert.True(session.Messages.Count == 0 && dialogs.Unexpected.Count == 0, "save: " + Shown(session, dialogs));
                Assert.Equal(before + 1, list.Items.Count);
            }
        }

        // Personal settings open the own user (modal); the password dialog refuses two different
        // entries and takes two equal ones; OK saves name and password on the server.
        [Fact]
        public void PersonalSettingsSaveTheOwnTitleAndANewPassword()
        {
            string profile = null;
            using (var session = LogOn("renter"))
            using (var dialogs = new Dialogs()
                .Then("FormAdmUserDetail", user =>
                {
                    // The profile label is read before anything is changed, so the check below
                    // sees what the window showed for the logged-on user.
                    profile = Input(user, "labelProfile").Text;
                    Input(user, "textBoxTitle").Text = "Rita Renter-Smith";
                    // After this step, so that the password dialog is answered from the window's own loop.
                    user.BeginInvoke((Action)(() =>
                    {
                        Press(user, (Button)Input(user, "buttonPassword"));
                        Ok(user);
                    }));
                })
                .Then("FormPassword", password =>
                {
                    Input(password, "textBoxPassword").Text = "Hire2024";
                    Input(password, "textBoxPassword2").Text = "Hire2025";
                    Ok(password);
                    // The dialog must still be visible with one message, so a refused entry can be
                    // corrected in the same window.
                    Assert.True(password.Visible && session.Messages.Count == 1, "two different entries are taken");
                    session.Messages.Clear();
                    Input(password, "textBoxPassword2").Text = "Hire2024";
                    Ok(password);
                }))
            {
                Menu(session, "mbPersonalSettings");
                Assert.True(session.Messages.Count == 0 && dialogs.Unexpected.Count == 0, Shown(session, dialogs));
                // Reads the logged-on user back from the server, so the checks see what was saved
                // and not what the window shows.
                var stored = session.Logon.WsNh.GetAdmUser(session.Logon.LogonId, 1, 1, session.Logon.UniqueHandle);
                Assert.Equal("Rita Renter-Smith", stored.Title);
                Assert.Equal("Hire2024", stored.Password);
                Assert.Equal("Administrators", profile);
            }
        }
    }
}
