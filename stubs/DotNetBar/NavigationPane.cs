// Stand-in for the DevComponents DotNetBar library, written from the program's calls:
// an Outlook-style navigation pane. A title panel on top, the panel of the selected button
// in the middle and a button for each item at the bottom; a click on a button shows its
// panel and raises ItemClick with the item as sender.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class NavigationPane : Control
    {
        private readonly Panel _buttons = new Panel { Dock = DockStyle.Bottom, Height = 0 };
        private readonly ToolTip _toolTip = new ToolTip();
        private BaseItem _chosen;
        private int _largeButtons;

        public NavigationPane()
        {
            Items = new SubItemsCollection(this);
            TitlePanel = new PanelEx { Dock = DockStyle.Top, Height = 24 };
            Controls.Add(_buttons);
            Controls.Add(TitlePanel);
        }

        /// <summary>Raised with the clicked button's item as sender.</summary>
        public event EventHandler ItemClick;

        public PanelEx TitlePanel { get; }

        /// <summary>The buttons of the pane, top first; each shows the NavigationPanePanel whose ParentItem it is.</summary>
        public SubItemsCollection Items { get; }

        public bool ConfigureAddRemoveVisible { get; set; }

        public int ItemPaddingTop { get; set; }

        public int ItemPaddingBottom { get; set; }

        public int NavigationBarHeight { get; set; }

        /// <summary>Shows one more item as a large button; the others stay small icons in the bottom row.</summary>
        public void ShowMoreButtons()
        {
            if (_largeButtons < Items.Count)
                _largeButtons++;
            ItemsChanged();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavigationPanePanel)
            {
                // Docked last, so that it fills the room between the title and the buttons.
                e.Control.BringToFront();
                ItemsChanged();
            }
        }

        /// <summary>Shows the item's panel; a click also raises ItemClick.</summary>
        internal void Select(BaseItem item, bool click)
        {
            _chosen = item;
            ItemsChanged();
            if (click)
                ItemClick?.Invoke(item, EventArgs.Empty);
        }

        /// <summary>Rebuilds the buttons and shows the selected item's panel.</summary>
        internal void ItemsChanged()
        {
            BaseItem selected = _chosen != null && Items.Contains(_chosen) && _chosen.Visible ? _chosen : null;
            foreach (BaseItem item in Items)
                if (selected == null && item.Visible)
                    selected = item;

            foreach (Control control in Controls)
                if (control is NavigationPanePanel panel)
                    panel.Visible = panel.ParentItem != null && panel.ParentItem == selected;
            if (selected != null)
                TitlePanel.Text = selected.Text;

            _buttons.SuspendLayout();
            var old = new Control[_buttons.Controls.Count];
            _buttons.Controls.CopyTo(old, 0);
            _buttons.Controls.Clear();
            foreach (Control button in old)
                button.Dispose();
            int height = Math.Max(Font.Height, 16) + ItemPaddingTop + ItemPaddingBottom + 10;
            int large = 0;
            int small = 0;
            foreach (BaseItem item in Items)
            {
                if (!item.Visible)
                    continue;
                (item as ButtonItem)?.SetChecked(item == selected);
                Image image = (item as ButtonItem)?.Image;
                var button = new Button
                {
                    FlatStyle = FlatStyle.Flat,
                    Enabled = item.Enabled,
                    BackColor = item == selected ? Color.FromArgb(255, 213, 140) : ItemStyleColor.Scheme(eColorSchemePart.PanelBackground2),
                    Image = image,
                    Tag = item
                };
                button.FlatAppearance.BorderColor = ItemStyleColor.Scheme(eColorSchemePart.PanelBorder);
                if (large < _largeButtons)
                {
                    button.Text = item.Text;
                    button.TextAlign = ContentAlignment.MiddleLeft;
                    button.ImageAlign = ContentAlignment.MiddleLeft;
                    button.TextImageRelation = TextImageRelation.ImageBeforeText;
                    button.Font = new Font(Font, FontStyle.Bold);
                    button.Bounds = new Rectangle(0, large * height, _buttons.Width, height);
                    button.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
                    large++;
                }
                else
                {
                    button.Text = image == null && item.Text.Length > 0 ? item.Text.Substring(0, 1) : "";
                    button.Bounds = new Rectangle(small * height, _largeButtons > 0 ? _largeButtons * height : 0, height, height);
                    _toolTip.SetToolTip(button, item.Text);
                    small++;
                }
                button.Click += (s, e) => Select((BaseItem)((Control)s).Tag, true);
                _buttons.Controls.Add(button);
            }
            _buttons.Height = large * height + (small > 0 ? height : 0);
            _buttons.ResumeLayout(true);
        }
    }

    /// <summary>The panel a navigation pane shows while its ParentItem is selected.</summary>
    public class NavigationPanePanel : PanelEx
    {
        private BaseItem _parentItem;

        public BaseItem ParentItem
        {
            get => _parentItem;
            set
            {
                _parentItem = value;
                (Parent as NavigationPane)?.ItemsChanged();
            }
        }
    }
}
