// Stand-in for ActiveReports (DataDynamics.ActiveReports.Document), written from the program's calls:
// the laid-out pages of a run report, which the viewer shows, Print prints and the exporters write.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Document
{
    public enum PageOrientation { Default, Portrait, Landscape }

    public enum PageItemKind { Text, Box, Line }

    /// <summary>What a text item shows in place of its text once the pages are known.</summary>
    public enum PageField { None, PageNumber, PageCount }

    /// <summary>One thing drawn on a page; coordinates and sizes in inches from the paper's top left.</summary>
    public class PageItem
    {
        public PageItemKind Kind;
        public RectangleF Bounds;
        public string Text = "";
        public PageField Field;
        public string FontFamily = "Arial";
        public float FontSize = 10f;
        public FontStyle FontStyle;
        public StringAlignment Alignment = StringAlignment.Near;
        public bool Wrap = true;
        public Color ForeColor = Color.Black;
        public Color BackColor = Color.Empty;
        public Color LineColor = Color.Empty;
        public float LineWeight = 1f;
        public PointF P1, P2;

        public PageItem Offset(float dx, float dy)
        {
            var item = (PageItem)MemberwiseClone();
            item.Bounds.Offset(dx, dy);
            item.P1 = new PointF(P1.X + dx, P1.Y + dy);
            item.P2 = new PointF(P2.X + dx, P2.Y + dy);
            return item;
        }

        /// <summary>A font sized for drawing at the given pixels per inch.</summary>
        public Font CreateFont(float pixelsPerInch)
        {
            try { return new Font(FontFamily, FontSize * pixelsPerInch / 72f, FontStyle, GraphicsUnit.Pixel); }
            catch (ArgumentException) { return new Font(System.Drawing.FontFamily.GenericSansSerif, FontSize * pixelsPerInch / 72f, FontStyle, GraphicsUnit.Pixel); }
        }
    }

    public class Page
    {
        public Page(float width, float height) { Width = width; Height = height; }

        public float Width { get; }
        public float Height { get; }
        public List<PageItem> Items { get; } = new List<PageItem>();

        /// <summary>Draws the page onto g (in its page unit) at the given units per inch, its top left at (x, y).</summary>
        public void Draw(Graphics g, float ppi, float x, float y)
        {
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            foreach (var item in Items)
            {
                var r = new RectangleF(x + item.Bounds.X * ppi, y + item.Bounds.Y * ppi, item.Bounds.Width * ppi, item.Bounds.Height * ppi);
                switch (item.Kind)
                {
                    case PageItemKind.Box:
                        if (!item.BackColor.IsEmpty && item.BackColor.A > 0)
                            using (var b = new SolidBrush(item.BackColor)) g.FillRectangle(b, r);
                        if (!item.LineColor.IsEmpty)
                            using (var p = new Pen(item.LineColor, Math.Max(1f, item.LineWeight * ppi / 96f))) g.DrawRectangle(p, r.X, r.Y, r.Width, r.Height);
                        break;
                    case PageItemKind.Line:
                        using (var p = new Pen(item.LineColor.IsEmpty ? Color.Black : item.LineColor, Math.Max(1f, item.LineWeight * ppi / 96f)))
                            g.DrawLine(p, x + item.P1.X * ppi, y + item.P1.Y * ppi, x + item.P2.X * ppi, y + item.P2.Y * ppi);
                        break;
                    default:
                        if (!item.BackColor.IsEmpty && item.BackColor.A > 0)
                            using (var b = new SolidBrush(item.BackColor)) g.FillRectangle(b, r);
                        if (string.IsNullOrEmpty(item.Text)) break;
                        using (var font = item.CreateFont(ppi))
                        using (var brush = new SolidBrush(item.ForeColor.IsEmpty ? Color.Black : item.ForeColor))
                        using (var format = new StringFormat { Alignment = item.Alignment, Trimming = StringTrimming.None })
                        {
                            if (!item.Wrap) format.FormatFlags |= StringFormatFlags.NoWrap;
                            // a line of text is never cut off at the foot by rounding: allow a little slack
                            g.DrawString(item.Text, font, brush, new RectangleF(r.X, r.Y, r.Width, Math.Max(r.Height, font.GetHeight(g) * 1.05f)), format);
                        }
                        break;
                }
            }
        }
    }

    public class Pages : List<Page> { }

    public class Printer
    {
        /// <summary>Empty: the default printer.</summary>
        public string PrinterName { get; set; } = "";
    }

    public class Document
    {
        public Pages Pages { get; } = new Pages();
        public Printer Printer { get; } = new Printer();

        /// <summary>Raised when a run has laid out new pages (the viewer redraws).</summary>
        public event EventHandler PagesChanged;

        internal void OnPagesChanged() { PagesChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Prints the pages through System.Drawing.Printing, to Printer.PrinterName (or the default printer).</summary>
        public void Print(bool showPrintDialog, bool showPrintProgressDialog, bool usePrintingThread)
        {
            if (Pages.Count == 0) return;
            using (var printDocument = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(Printer.PrinterName)) printDocument.PrinterSettings.PrinterName = Printer.PrinterName;
                printDocument.PrinterSettings.MinimumPage = 1;
                printDocument.PrinterSettings.MaximumPage = Pages.Count;
                printDocument.PrinterSettings.FromPage = 1;
                printDocument.PrinterSettings.ToPage = Pages.Count;
                printDocument.DefaultPageSettings.Landscape = Pages[0].Width > Pages[0].Height;
                if (showPrintDialog)
                    using (var dialog = new PrintDialog { Document = printDocument, AllowSomePages = true, UseEXDialog = true })
                        if (dialog.ShowDialog() != DialogResult.OK) return;
                if (!showPrintProgressDialog) printDocument.PrintController = new StandardPrintController();
                int from = 1, to = Pages.Count;
                if (printDocument.PrinterSettings.PrintRange == PrintRange.SomePages)
                {
                    from = Math.Max(1, printDocument.PrinterSettings.FromPage);
                    to = Math.Min(Pages.Count, printDocument.PrinterSettings.ToPage);
                }
                int index = from - 1;
                printDocument.PrintPage += (s, e) =>
                {
                    var hard = e.PageSettings;
                    // in points: Mono's printer graphics draws text in points whatever the page unit, lines and clips in the page unit
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    Pages[index].Draw(e.Graphics, 72f, -hard.HardMarginX * 0.72f, -hard.HardMarginY * 0.72f);
                    index++;
                    e.HasMorePages = index < to;
                };
                printDocument.Print();
            }
        }
    }
}
