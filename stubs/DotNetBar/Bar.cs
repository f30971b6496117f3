// Stand-in for the DevComponents DotNetBar library, written from the program's calls:
// a bar (menu bar, toolbar or status bar), shown by a ToolStrip (a MenuStrip for the menu bar)
// inside the dock site of its side, and the dock site control itself.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Bar : Control
    {
        private ToolStrip _strip;
        private eDockSide _dockSide = eDockSide.None;
        private eGrabHandleStyle _grabHandleStyle;

        public Bar(string text)
        {
            Text = text;
            Items = new SubItemsCollection(this);
            SetStrip(new ToolStrip());
        }

        public SubItemsCollection Items { get; }

        /// <summary>Shows the bar as the form's menu strip instead of a toolbar.</summary>
        public bool MenuBar
        {
            get => _strip is MenuStrip;
            set
            {
                if (value != MenuBar)
                    SetStrip(value ? new MenuStrip() : new ToolStrip());
            }
        }

        public eDockSide DockSide
        {
            get => _dockSide;
            set
            {
                _dockSide = value;
                Manager?.Place(this);
            }
        }

        public eGrabHandleStyle GrabHandleStyle
        {
            get => _grabHandleStyle;
            set
            {
                _grabHandleStyle = value;
                _strip.GripStyle = value == eGrabHandleStyle.None ? ToolStripGripStyle.Hidden : ToolStripGripStyle.Visible;
            }
        }

        public bool Stretch { get; set; }

        public bool CanHide { get; set; }

        public bool WrapItemsDock { get; set; }

        public bool WrapItemsFloat { get; set; }

        public int ItemSpacing { get; set; }

        internal DotNetBarManager Manager { get; set; }

        /// <summary>Lays the items out again.</summary>
        public void RecalcLayout()
        {
            ItemsChanged();
        }

        internal void ItemsChanged()
        {
            _strip.SuspendLayout();
            BaseItem.Fill(_strip.Items, Items);
            _strip.ResumeLayout(true);
            FitStrip();
        }

        /// <summary>Turns the strip to run along the side the bar is docked on.</summary>
        internal void Orient(DockStyle dock)
        {
            Dock = dock;
            bool vertical = dock == DockStyle.Left || dock == DockStyle.Right;
            _strip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
            _strip.LayoutStyle = vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            FitStrip();
        }

        private void SetStrip(ToolStrip strip)
        {
            if (_strip != null)
            {
                _strip.Items.Clear();
                Controls.Remove(_strip);
                _strip.Dispose();
            }
            _strip = strip;
            _strip.Dock = Dock == DockStyle.Left || Dock == DockStyle.Right ? DockStyle.Left : DockStyle.Top;
            _strip.GripStyle = _grabHandleStyle == eGrabHandleStyle.None ? ToolStripGripStyle.Hidden : ToolStripGripStyle.Visible;
            _strip.SizeChanged += (s, e) => FitStrip();
            Controls.Add(_strip);
            ItemsChanged();
        }

        private void FitStrip()
        {
            if (_strip.Dock == DockStyle.Left)
                Width = _strip.Width;
            else
                Height = _strip.Height;
            (Parent as DockSite)?.Fit();
        }
    }

    /// <summary>The strip along one side of a form that holds the bars docked there.</summary>
    public class DockSite : Control
    {
        public DockSite()
        {
            SetStyle(ControlStyles.Selectable, false);
        }

        public byte BackgroundImageAlpha { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            Fit();
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            Fit();
        }

        /// <summary>Sizes the site to the bars it holds.</summary>
        internal void Fit()
        {
            int size = 0;
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            foreach (Control bar in Controls)
                size += vertical ? bar.Width : bar.Height;
            if (vertical)
                Width = size;
            else
                Height = size;
        }
    }
}
