// Stand-in for the DevComponents DotNetBar library, written from the program's calls:
// the base of the bar items and the ordered item collection. Each item is backed by a
// Windows Forms ToolStripItem that shows it on its bar or in its parent's drop-down.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BaseItem : Component
    {
        private string _text = "";
        private string _tooltip = "";
        private bool _enabled = true;
        private bool _visible = true;
        private bool _beginGroup;
        private eItemAlignment _itemAlignment;

        protected BaseItem(string name, string text, ToolStripItem strip)
        {
            Name = name ?? "";
            _text = text ?? "";
            Strip = strip;
            SubItems = new SubItemsCollection(this);
        }

        /// <summary>The name the item is looked up and switched on by.</summary>
        public string Name { get; set; }

        public virtual string Text { get => _text; set { _text = value ?? ""; Changed(); } }

        public bool Enabled { get => _enabled; set { _enabled = value; Changed(); } }

        public bool Visible { get => _visible; set { _visible = value; Changed(); } }

        /// <summary>Puts a separator before the item.</summary>
        public bool BeginGroup { get => _beginGroup; set { _beginGroup = value; (Parent as BaseItem)?.ItemsChanged(); (Parent as Bar)?.ItemsChanged(); } }

        public string Category { get; set; }

        public string Tooltip { get => _tooltip; set { _tooltip = value ?? ""; Changed(); } }

        public eItemAlignment ItemAlignment { get => _itemAlignment; set { _itemAlignment = value; Changed(); } }

        public eDotNetBarStyle Style { get; set; }

        public SubItemsCollection SubItems { get; }

        /// <summary>The bar, item or navigation pane whose collection holds this item.</summary>
        internal object Parent { get; set; }

        internal ToolStripItem Strip { get; }

        /// <summary>The manager of the bar this item is on, or null.</summary>
        internal DotNetBarManager Manager
        {
            get
            {
                object p = Parent;
                while (p is BaseItem item)
                    p = item.Parent;
                return (p as Bar)?.Manager;
            }
        }

        /// <summary>Raises ItemClick on the manager (or navigation pane) that holds the item.</summary>
        internal void RaiseClick()
        {
            if (!_enabled)
                return;
            object p = Parent;
            while (p is BaseItem item)
                p = item.Parent;
            if (p is Bar bar)
                bar.Manager?.OnItemClick(this);
            else if (p is NavigationPane pane)
                pane.Select(this, true);
        }

        protected void Changed()
        {
            Apply();
            (Parent as NavigationPane)?.ItemsChanged();
        }

        /// <summary>Copies the item's state to its ToolStripItem.</summary>
        internal virtual void Apply()
        {
            Strip.Text = _text;
            Strip.Enabled = _enabled;
            Strip.Available = _visible;
            Strip.ToolTipText = _tooltip;
            Strip.Alignment = _itemAlignment == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }

        /// <summary>Applies this item and its sub-items again (after the image list or the bar changed).</summary>
        internal void ApplyTree()
        {
            Apply();
            foreach (BaseItem sub in SubItems)
                sub.ApplyTree();
        }

        internal virtual void ItemsChanged()
        {
        }

        /// <summary>Fills a ToolStrip item list from items, a separator before each group.</summary>
        internal static void Fill(ToolStripItemCollection target, SubItemsCollection items)
        {
            var near = new List<ToolStripItem>();
            var far = new List<ToolStripItem>();
            foreach (BaseItem item in items)
            {
                item.ApplyTree();
                List<ToolStripItem> line = item.ItemAlignment == eItemAlignment.Far ? far : near;
                if (item.BeginGroup && line.Count > 0)
                    line.Add(new ToolStripSeparator { Alignment = item.Strip.Alignment });
                line.Add(item.Strip);
            }
            // The strip lays right-aligned items out from the right edge, so they go in last first.
            far.Reverse();
            target.Clear();
            target.AddRange(near.ToArray());
            target.AddRange(far.ToArray());
        }
    }

    /// <summary>The items of a bar, an item or a navigation pane, in insertion order.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly object _owner;

        internal SubItemsCollection(object owner)
        {
            _owner = owner;
        }

        public BaseItem this[string name]
        {
            get
            {
                foreach (BaseItem item in this)
                    if (item.Name == name)
                        return item;
                return null;
            }
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
                Items.Add(Own(item));
            Notify();
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, Own(item));
            Notify();
        }

        protected override void SetItem(int index, BaseItem item)
        {
            this[index].Parent = null;
            base.SetItem(index, Own(item));
            Notify();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            Notify();
        }

        protected override void ClearItems()
        {
            foreach (BaseItem item in this)
                item.Parent = null;
            base.ClearItems();
            Notify();
        }

        private BaseItem Own(BaseItem item)
        {
            item.Parent = _owner;
            return item;
        }

        private void Notify()
        {
            switch (_owner)
            {
                case BaseItem item: item.ItemsChanged(); break;
                case Bar bar: bar.ItemsChanged(); break;
                case NavigationPane pane: pane.ItemsChanged(); break;
            }
        }
    }

    /// <summary>A list of keyboard shortcuts.</summary>
    public class ShortcutsCollection : Collection<eShortcut>
    {
        private readonly System.Action _changed;

        internal ShortcutsCollection(System.Action changed)
        {
            _changed = changed;
        }

        public void AddRange(eShortcut[] shortcuts)
        {
            foreach (eShortcut shortcut in shortcuts)
                Add(shortcut);
        }

        protected override void InsertItem(int index, eShortcut item)
        {
            base.InsertItem(index, item);
            _changed?.Invoke();
        }
    }
}
