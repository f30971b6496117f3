// Stand-in for the DevComponents DotNetBar library, written from the program's calls:
// the component that holds a form's bars, places them in the form's dock sites, raises
// ItemClick for every item click and runs the items' keyboard shortcuts.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class DotNetBarManager : Component
    {
        private ImageList _images;
        private Form _parentForm;
        private DockSite _top, _bottom, _left, _right;

        public DotNetBarManager()
        {
            Bars = new BarsCollection(this);
            AutoDispatchShortcuts = new ShortcutsCollection(null);
        }

        public DotNetBarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>Raised with the clicked item as sender.</summary>
        public event EventHandler ItemClick;

        public BarsCollection Bars { get; }

        /// <summary>Shortcuts that go on to a focused text control instead of to the bar items.</summary>
        public ShortcutsCollection AutoDispatchShortcuts { get; }

        /// <summary>
        /// Only stored here: the bars keep the plain Windows Forms ToolStrip look whatever style is
        /// set, unlike DotNetBar, which draws its bars in the chosen style.
        /// </summary>
        public eDotNetBarStyle Style { get; set; }

        /// <summary>Name of a saved bar layout; the bars here are built in code.</summary>
        public string DefinitionName { get; set; }

        public bool ThemeAware { get; set; }

        /// <summary>
        /// Only stored here: this stub offers no customize dialog and no customize context menu,
        /// unlike DotNetBar, where these switches let the user rearrange the bars.
        /// </summary>
        public bool AllowUserBarCustomize { get; set; }

        public bool ShowCustomizeContextMenu { get; set; }

        /// <summary>The images the items' ImageIndex refers to.</summary>
        public ImageList Images
        {
            get => _images;
            set
            {
                _images = value;
                foreach (Bar bar in Bars)
                    bar.RecalcLayout();
            }
        }

        public Form ParentForm
        {
            get => _parentForm;
            set
            {
                if (_parentForm != null)
                    _parentForm.KeyDown -= FormKeyDown;
                _parentForm = value;
                if (_parentForm != null)
                {
                    _parentForm.KeyPreview = true;
                    _parentForm.KeyDown += FormKeyDown;
                }
            }
        }

        public DockSite TopDockSite { get => _top; set => _top = Dock(value, DockStyle.Top); }

        public DockSite BottomDockSite { get => _bottom; set => _bottom = Dock(value, DockStyle.Bottom); }

        public DockSite LeftDockSite { get => _left; set => _left = Dock(value, DockStyle.Left); }

        public DockSite RightDockSite { get => _right; set => _right = Dock(value, DockStyle.Right); }

        /// <summary>The first item of that name on any bar, or null.</summary>
        public BaseItem GetItem(string name)
        {
            ArrayList items = GetItems(name);
            return items.Count > 0 ? (BaseItem)items[0] : null;
        }

        /// <summary>All items of that name on the bars.</summary>
        public ArrayList GetItems(string name)
        {
            var found = new ArrayList();
            foreach (Bar bar in Bars)
                Collect(bar.Items, name, found);
            return found;
        }

        internal void OnItemClick(BaseItem item)
        {
            ItemClick?.Invoke(item, EventArgs.Empty);
        }

        /// <summary>Puts the bar into the dock site of its side.</summary>
        internal void Place(Bar bar)
        {
            DockSite site = bar.DockSide == eDockSide.Top ? _top
                : bar.DockSide == eDockSide.Bottom ? _bottom
                : bar.DockSide == eDockSide.Left ? _left
                : bar.DockSide == eDockSide.Right ? _right : null;
            if (bar.Parent != site)
                bar.Parent?.Controls.Remove(bar);
            if (site == null)
                return;
            bar.Orient(site.Dock == DockStyle.None ? DockStyle.Top : site.Dock == DockStyle.Bottom ? DockStyle.Top : site.Dock);
            if (bar.Parent != site)
                site.Controls.Add(bar);
            site.Fit();
        }

        private static DockSite Dock(DockSite site, DockStyle dock)
        {
            if (site != null)
                site.Dock = dock;
            return site;
        }

        private static void Collect(SubItemsCollection items, string name, ArrayList found)
        {
            foreach (BaseItem item in items)
            {
                if (item.Name == name)
                    found.Add(item);
                Collect(item.SubItems, name, found);
            }
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            var shortcut = (eShortcut)e.KeyData;
            if (AutoDispatchShortcuts.Contains(shortcut) && FocusedControl() is Control c
                && (c is TextBoxBase || c is ComboBox || c is UpDownBase))
                return;
            foreach (Bar bar in Bars)
            {
                ButtonItem item = Find(bar.Items, shortcut);
                if (item != null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    item.RaiseClick();
                    return;
                }
            }
        }

        private Control FocusedControl()
        {
            Control c = _parentForm.ActiveControl;
            while (c is ContainerControl container && container.ActiveControl != null)
                c = container.ActiveControl;
            return c;
        }

        private static ButtonItem Find(SubItemsCollection items, eShortcut shortcut)
        {
            foreach (BaseItem item in items)
            {
                if (!item.Visible || !item.Enabled)
                    continue;
                if (item is ButtonItem button && button.Shortcuts.Contains(shortcut))
                    return button;
                ButtonItem sub = Find(item.SubItems, shortcut);
                if (sub != null)
                    return sub;
            }
            return null;
        }
    }

    /// <summary>The bars of a manager, in insertion order.</summary>
    public class BarsCollection : Collection<Bar>
    {
        private readonly DotNetBarManager _manager;

        internal BarsCollection(DotNetBarManager manager)
        {
            _manager = manager;
        }

        public Bar this[string name]
        {
            get
            {
                foreach (Bar bar in this)
                    if (bar.Name == name)
                        return bar;
                return null;
            }
        }

        protected override void InsertItem(int index, Bar bar)
        {
            base.InsertItem(index, bar);
            bar.Manager = _manager;
            _manager.Place(bar);
            bar.RecalcLayout();
        }

        protected override void RemoveItem(int index)
        {
            Drop(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (Bar bar in this)
                Drop(bar);
            base.ClearItems();
        }

        private static void Drop(Bar bar)
        {
            bar.Parent?.Controls.Remove(bar);
            bar.Manager = null;
        }
    }
}
