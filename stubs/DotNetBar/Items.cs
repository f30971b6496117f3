// Stand-in for the DevComponents DotNetBar library, written from the program's calls:
// the button, label and combo box items of the bars.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A menu or toolbar button; its SubItems open as a drop-down.</summary>
    public class ButtonItem : BaseItem
    {
        private eButtonStyle _buttonStyle;
        private Image _image;
        private int _imageIndex = -1;
        private bool _checked;
        private bool _fontBold;

        public ButtonItem() : this("", "")
        {
        }

        public ButtonItem(string name) : this(name, "")
        {
        }

        public ButtonItem(string name, string text) : base(name, text, new ToolStripMenuItem())
        {
            Shortcuts = new ShortcutsCollection(Apply);
            Strip.Click += (s, e) => RaiseClick();
            Apply();
        }

        public eButtonStyle ButtonStyle { get => _buttonStyle; set { _buttonStyle = value; Changed(); } }

        public Image Image { get => _image; set { _image = value; Changed(); } }

        /// <summary>Index into the manager's Images.</summary>
        public int ImageIndex { get => _imageIndex; set { _imageIndex = value; Changed(); } }

        public bool Checked { get => _checked; set { _checked = value; Changed(); } }

        public bool FontBold { get => _fontBold; set { _fontBold = value; Changed(); } }

        /// <summary>
        /// Only stored here: checking one button leaves the other buttons of the same group as they
        /// are, unlike DotNetBar, where only one button of an option group can be checked at a
        /// time.
        /// </summary>
        public string OptionGroup { get; set; }

        public ShortcutsCollection Shortcuts { get; }

        /// <summary>Sets the check mark without telling the holder (used by the navigation pane).</summary>
        internal void SetChecked(bool value)
        {
            _checked = value;
            Apply();
        }

        /// <summary>The explicit image, else the manager's image at ImageIndex.</summary>
        internal Image ShownImage
        {
            get
            {
                if (_image != null)
                    return _image;
                ImageList images = Manager?.Images;
                return images != null && _imageIndex >= 0 && _imageIndex < images.Images.Count ? images.Images[_imageIndex] : null;
            }
        }

        internal override void Apply()
        {
            base.Apply();
            var mi = (ToolStripMenuItem)Strip;
            Image image = ShownImage;
            bool onToolbar = Parent is Bar bar && !bar.MenuBar;
            mi.Image = image;
            mi.Checked = _checked;
            mi.DisplayStyle = _buttonStyle == eButtonStyle.TextOnlyAlways ? ToolStripItemDisplayStyle.Text
                : _buttonStyle == eButtonStyle.Default && onToolbar && image != null ? ToolStripItemDisplayStyle.Image
                : ToolStripItemDisplayStyle.ImageAndText;
            if (_fontBold != mi.Font.Bold)
                mi.Font = new Font(mi.Font, _fontBold ? FontStyle.Bold : FontStyle.Regular);
            mi.ShortcutKeyDisplayString = Shortcuts == null || Shortcuts.Count == 0 ? null
                : TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)Shortcuts[0]);
        }

        internal override void ItemsChanged()
        {
            Fill(((ToolStripMenuItem)Strip).DropDownItems, SubItems);
        }
    }

    /// <summary>A text label on a bar.</summary>
    public class LabelItem : BaseItem
    {
        private int _width;
        private eBorderType _borderType;
        private Color _singleLineColor = SystemColors.ControlDark;
        private StringAlignment _textAlignment;
        private StringAlignment _textLineAlignment = StringAlignment.Center;

        public LabelItem(string name) : this(name, "")
        {
        }

        public LabelItem(string name, string text) : base(name, text, new ToolStripLabel())
        {
            Strip.Paint += PaintBorder;
            Strip.Click += (s, e) => RaiseClick();
            Apply();
        }

        public int Width { get => _width; set { _width = value; Changed(); } }

        public eBorderType BorderType { get => _borderType; set { _borderType = value; Changed(); } }

        public Color SingleLineColor { get => _singleLineColor; set { _singleLineColor = value; Changed(); } }

        public int PaddingTop { get => Strip.Padding.Top; set => Strip.Padding = new Padding(Strip.Padding.Left, value, Strip.Padding.Right, Strip.Padding.Bottom); }

        public int PaddingLeft { get => Strip.Padding.Left; set => Strip.Padding = new Padding(value, Strip.Padding.Top, Strip.Padding.Right, Strip.Padding.Bottom); }

        public int PaddingRight { get => Strip.Padding.Right; set => Strip.Padding = new Padding(Strip.Padding.Left, Strip.Padding.Top, value, Strip.Padding.Bottom); }

        public int PaddingBottom { get => Strip.Padding.Bottom; set => Strip.Padding = new Padding(Strip.Padding.Left, Strip.Padding.Top, Strip.Padding.Right, value); }

        public StringAlignment TextAlignment { get => _textAlignment; set { _textAlignment = value; Changed(); } }

        public StringAlignment TextLineAlignment { get => _textLineAlignment; set { _textLineAlignment = value; Changed(); } }

        public bool DividerStyle { get; set; }

        internal override void Apply()
        {
            base.Apply();
            Strip.AutoSize = _width <= 0;
            if (_width > 0)
                Strip.Width = _width;
            int column = (int)_textAlignment;
            int row = (int)_textLineAlignment;
            // ContentAlignment: one bit per cell, rows of four bits (top, middle, bottom).
            Strip.TextAlign = (ContentAlignment)(1 << (column + 4 * row));
        }

        private void PaintBorder(object sender, PaintEventArgs e)
        {
            if (_borderType != eBorderType.SingleLine)
                return;
            using (var pen = new Pen(_singleLineColor))
                e.Graphics.DrawRectangle(pen, 0, 0, Strip.Width - 1, Strip.Height - 1);
        }
    }

    /// <summary>A drop-down list on a bar; choosing an entry raises the manager's ItemClick.</summary>
    public class ComboBoxItem : BaseItem
    {
        private readonly ToolStripComboBox _combo;

        public ComboBoxItem(string name) : this(name, "")
        {
        }

        public ComboBoxItem(string name, string text) : base(name, text, new ToolStripComboBox())
        {
            _combo = (ToolStripComboBox)Strip;
            _combo.DropDownStyle = ComboBoxStyle.DropDownList;
            _combo.ComboBox.SelectionChangeCommitted += (s, e) => RaiseClick();
            Apply();
        }

        public ComboBox.ObjectCollection Items => _combo.Items;

        public int SelectedIndex { get => _combo.SelectedIndex; set => _combo.SelectedIndex = value; }

        public int ComboWidth { get => _combo.Width; set => _combo.Size = new Size(value, _combo.Height); }

        /// <summary>The item's caption; the list shows the chosen entry, not this text.</summary>
        internal override void Apply()
        {
            Strip.Enabled = Enabled;
            Strip.Available = Visible;
            Strip.ToolTipText = Tooltip;
            Strip.Alignment = ItemAlignment == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }
    }
}
