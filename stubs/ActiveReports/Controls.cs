// Stand-in for ActiveReports (DataDynamics.ActiveReports report controls), written from the program's calls.
// Sizes and positions are in inches; Style is the CSS-like text the designer code writes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
    public enum SummaryType { None, GrandTotal, SubTotal, PageTotal, PageCount }

    public enum SummaryRunning { None, Group, All }

    /// <summary>Base of the controls a section holds.</summary>
    public abstract class ARControl : Component, ISupportInitialize
    {
        public string Name { get; set; } = "";
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;

        public PointF Location
        {
            get { return new PointF(Left, Top); }
            set { Left = value.X; Top = value.Y; }
        }

        public SizeF Size
        {
            get { return new SizeF(Width, Height); }
            set { Width = value.Width; Height = value.Height; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text control: Label and TextBox.</summary>
    public abstract class TextControl : ARControl
    {
        public string Text { get; set; } = "";
        public string Style { get; set; } = "";
        public Color ForeColor { get; set; } = Color.Empty;
        public bool MultiLine { get; set; } = true;
        /// <summary>Set in code: takes the place of the style's font.</summary>
        public Font Font { get; set; }

        /// <summary>The page item for this control's current text and look, in the section's coordinates.</summary>
        internal PageItem ToItem(string text, StyleSheet sheet)
        {
            var item = new PageItem { Kind = PageItemKind.Text, Bounds = new RectangleF(Left, Top, Width, Height), Text = text ?? "" };
            sheet?.ApplyTo(item, "Normal");
            ApplyStyle(item, Style);
            if (Font != null)
            {
                item.FontFamily = Font.Name;
                item.FontSize = Font.SizeInPoints;
                item.FontStyle = Font.Style;
            }
            if (!ForeColor.IsEmpty) item.ForeColor = ForeColor;
            return item;
        }

        /// <summary>Applies the CSS-like declarations the designer writes ("font-family: X; font-size: 9pt; ...").</summary>
        internal static void ApplyStyle(PageItem item, string style)
        {
            if (string.IsNullOrEmpty(style)) return;
            foreach (var declaration in style.Split(';'))
            {
                var colon = declaration.IndexOf(':');
                if (colon < 0) continue;
                var name = declaration.Substring(0, colon).Trim().ToLowerInvariant();
                var value = declaration.Substring(colon + 1).Trim();
                if (value.Length == 0 || value == "inherit") continue;
                switch (name)
                {
                    case "font-family":
                        item.FontFamily = value.Trim('\'', '"');
                        break;
                    case "font-size":
                        float size;
                        if (float.TryParse(value.Replace("pt", "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out size)) item.FontSize = size;
                        break;
                    case "font-weight":
                        item.FontStyle = value == "bold" || value == "bolder" || value.StartsWith("7") || value.StartsWith("8") || value.StartsWith("9")
                            ? item.FontStyle | FontStyle.Bold : item.FontStyle & ~FontStyle.Bold;
                        break;
                    case "font-style":
                        item.FontStyle = value == "italic" ? item.FontStyle | FontStyle.Italic : item.FontStyle & ~FontStyle.Italic;
                        break;
                    case "text-decoration":
                        if (value.Contains("underline")) item.FontStyle |= FontStyle.Underline;
                        break;
                    case "text-align":
                        item.Alignment = value == "right" ? StringAlignment.Far : value == "center" ? StringAlignment.Center : StringAlignment.Near;
                        break;
                    case "color":
                        item.ForeColor = ParseColor(value, item.ForeColor);
                        break;
                    case "background-color":
                        item.BackColor = ParseColor(value, item.BackColor);
                        break;
                }
            }
        }

        static Color ParseColor(string value, Color fallback)
        {
            try { return ColorTranslator.FromHtml(value); }
            catch (Exception) { return fallback; }
        }
    }

    public class Label : TextControl
    {
        public string HyperLink { get; set; }
    }

    public class TextBox : TextControl
    {
        /// <summary>Column of the report's data whose value the box shows for each record.</summary>
        public string DataField { get; set; } = "";
        public SummaryType SummaryType { get; set; }
        public SummaryRunning SummaryRunning { get; set; }
        public bool CanGrow { get; set; } = true;
        /// <summary>
        /// CanShrink is never read by the layout in this stub, so a box with short or empty text
        /// keeps its full height; ActiveReports lets such a box shrink to fit its text.
        /// </summary>
        public bool CanShrink { get; set; }
    }

    public class Shape : ARControl
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color LineColor { get; set; } = Color.Black;
        public float LineWeight { get; set; } = 1f;
        /// <summary>
        /// The layout passes only the bounds, colours and line weight of a shape to its page item,
        /// so RoundingRadius has no effect in this stub, unlike ActiveReports, which rounds the
        /// corners.
        /// </summary>
        public float RoundingRadius { get; set; }
    }

    public class Line : ARControl
    {
        public float X1 { get; set; }
        public float Y1 { get; set; }
        public float X2 { get; set; }
        public float Y2 { get; set; }
        public float LineWeight { get; set; } = 1f;
        public Color LineColor { get; set; } = Color.Black;
    }

    /// <summary>Holds a report that is run each time the section holding it is printed, its output flowing in its place.</summary>
    public class SubReport : ARControl
    {
        public ActiveReport Report { get; set; }
        /// <summary>
        /// CloseBorder is only stored in this stub. ActiveReports uses it to close the sub-report's
        /// border where the sub-report is split across pages.
        /// </summary>
        public bool CloseBorder { get; set; }
    }
}
