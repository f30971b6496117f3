// Stand-in for the DevComponents DotNetBar library, written from the program's calls:
// a panel painted from its Style (gradient background, single-line border, caption text),
// the style classes and a small fixed colour scheme for the named scheme parts.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            Style = new ItemStyle(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public ItemStyle Style { get; }

        [Browsable(true)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color c1 = Style.BackColor1.Value;
            Color c2 = Style.BackColor2.Value;
            Rectangle r = ClientRectangle;
            if (c1.IsEmpty || r.Width <= 0 || r.Height <= 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            using (Brush brush = c2.IsEmpty ? (Brush)new SolidBrush(c1) : new LinearGradientBrush(r, c1, c2, Style.GradientAngle))
                e.Graphics.FillRectangle(brush, r);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            // Only a single-line border is drawn; any other eBorderType leaves the panel unframed,
            // unlike DotNetBar, which draws its other border types too.
            if (Style.Border == eBorderType.SingleLine && r.Width > 0 && r.Height > 0)
            {
                Color border = Style.BorderColor.Value;
                using (var pen = new Pen(border.IsEmpty ? SystemColors.ControlDark : border) { DashStyle = Style.BorderDashStyle })
                    e.Graphics.DrawRectangle(pen, 0, 0, r.Width - 1, r.Height - 1);
            }
            if (!string.IsNullOrEmpty(Text))
            {
                Color fore = Style.ForeColor.Value;
                var bounds = new RectangleF(Style.MarginLeft + 2, 0, r.Width - Style.MarginLeft - 4, r.Height);
                using (var brush = new SolidBrush(fore.IsEmpty ? ForeColor : fore))
                using (var format = new StringFormat { Alignment = Style.Alignment, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
                    e.Graphics.DrawString(Text, Font, brush, bounds, format);
            }
        }
    }

    /// <summary>The look of a PanelEx.</summary>
    public class ItemStyle
    {
        private readonly Control _owner;
        private StringAlignment _alignment;
        private eBorderType _border;
        private int _gradientAngle;
        private DashStyle _borderDashStyle;
        private int _marginLeft;

        internal ItemStyle(Control owner)
        {
            _owner = owner;
            BackColor1 = new ItemStyleColor(owner);
            BackColor2 = new ItemStyleColor(owner);
            BorderColor = new ItemStyleColor(owner);
            ForeColor = new ItemStyleColor(owner);
        }

        public ItemStyleColor BackColor1 { get; }

        public ItemStyleColor BackColor2 { get; }

        public ItemStyleColor BorderColor { get; }

        public ItemStyleColor ForeColor { get; }

        public StringAlignment Alignment { get => _alignment; set { _alignment = value; _owner.Invalidate(); } }

        public eBorderType Border { get => _border; set { _border = value; _owner.Invalidate(); } }

        public int GradientAngle { get => _gradientAngle; set { _gradientAngle = value; _owner.Invalidate(); } }

        public DashStyle BorderDashStyle { get => _borderDashStyle; set { _borderDashStyle = value; _owner.Invalidate(); } }

        public int MarginLeft { get => _marginLeft; set { _marginLeft = value; _owner.Invalidate(); } }

        /// <summary>
        /// The position is stored, but painting never reads it, so no background image is placed
        /// here, unlike DotNetBar, which places the image by it.
        /// </summary>
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
    }

    /// <summary>A colour given either directly or as a part of the colour scheme.</summary>
    public class ItemStyleColor
    {
        private readonly Control _owner;
        private Color _color = Color.Empty;
        private eColorSchemePart _part;

        internal ItemStyleColor(Control owner)
        {
            _owner = owner;
        }

        public Color Color { get => _color; set { _color = value; _part = eColorSchemePart.None; _owner.Invalidate(); } }

        public eColorSchemePart ColorSchemePart { get => _part; set { _part = value; _owner.Invalidate(); } }

        /// <summary>The colour to paint with (Color.Empty when none is set).</summary>
        internal Color Value => _part == eColorSchemePart.None ? _color : Scheme(_part);

        /// <summary>
        /// Each scheme part gives one fixed colour here, and any other part the control-text
        /// colour, unlike DotNetBar, where these colours come from the panel's colour scheme and
        /// its style.
        /// </summary>
        internal static Color Scheme(eColorSchemePart part)
        {
            switch (part)
            {
                case eColorSchemePart.PanelBackground:
                case eColorSchemePart.IntegratedPanelBackground:
                case eColorSchemePart.LabelBackground:
                    return Color.FromArgb(227, 239, 255);
                case eColorSchemePart.PanelBackground2:
                case eColorSchemePart.IntegratedPanelBackground2:
                    return Color.FromArgb(175, 210, 255);
                case eColorSchemePart.BarBackground:
                    return Color.FromArgb(221, 236, 254);
                case eColorSchemePart.BarBackground2:
                    return Color.FromArgb(160, 195, 240);
                case eColorSchemePart.PanelBorder:
                    return Color.FromArgb(59, 97, 156);
                case eColorSchemePart.PanelText:
                case eColorSchemePart.NavigationPaneForeground:
                    return Color.FromArgb(21, 66, 139);
                default:
                    return SystemColors.ControlText;
            }
        }
    }
}
