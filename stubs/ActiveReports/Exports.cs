// Stand-in for ActiveReports (DataDynamics.ActiveReports.Export.*), written from the program's calls:
// each exporter writes the pages of a run report's Document to a file in its format. PDF goes through
// the PDFsharp package; the others are plain renditions (HTML markup of the page items, RTF and text
// as lines, TIFF pictures of the pages through System.Drawing, XLS as SpreadsheetML rows).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using DataDynamics.ActiveReports.Document;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Fonts;

namespace DataDynamics.ActiveReports.Export
{
    /// <summary>The text items of a page gathered into lines from the top, each line's items from the left.</summary>
    internal static class PageLines
    {
        public static List<List<PageItem>> Of(Page page)
        {
            var lines = new List<List<PageItem>>();
            foreach (var item in page.Items.Where(i => i.Kind == PageItemKind.Text && !string.IsNullOrEmpty(i.Text)).OrderBy(i => i.Bounds.Top).ThenBy(i => i.Bounds.Left))
            {
                var line = lines.LastOrDefault();
                if (line != null && Math.Abs(line[0].Bounds.Top - item.Bounds.Top) < 0.06f) line.Add(item);
                else lines.Add(new List<PageItem> { item });
            }
            foreach (var line in lines) line.Sort((a, b) => a.Bounds.Left.CompareTo(b.Bounds.Left));
            return lines;
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Pdf
{
    public class PdfExport
    {
        public void Export(DataDynamics.ActiveReports.Document.Document document, string filePath)
        {
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new SystemFontResolver();
            using (var pdf = new PdfSharp.Pdf.PdfDocument())
            {
                foreach (var page in document.Pages)
                {
                    var pdfPage = pdf.AddPage();
                    pdfPage.Width = XUnit.FromInch(page.Width);
                    pdfPage.Height = XUnit.FromInch(page.Height);
                    using (var g = XGraphics.FromPdfPage(pdfPage))
                        foreach (var item in page.Items) Draw(g, item);
                }
                pdf.Save(filePath);
            }
        }

        static XColor ToX(Color color) { return XColor.FromArgb(color.A, color.R, color.G, color.B); }

        static void Draw(XGraphics g, PageItem item)
        {
            var r = new XRect(item.Bounds.X * 72, item.Bounds.Y * 72, item.Bounds.Width * 72, item.Bounds.Height * 72);
            var hasBack = !item.BackColor.IsEmpty && item.BackColor.A > 0;
            switch (item.Kind)
            {
                case PageItemKind.Box:
                    if (hasBack) g.DrawRectangle(new XSolidBrush(ToX(item.BackColor)), r);
                    if (!item.LineColor.IsEmpty) g.DrawRectangle(new XPen(ToX(item.LineColor), item.LineWeight * 0.75), r);
                    break;
                case PageItemKind.Line:
                    g.DrawLine(new XPen(ToX(item.LineColor.IsEmpty ? Color.Black : item.LineColor), item.LineWeight * 0.75),
                        item.P1.X * 72, item.P1.Y * 72, item.P2.X * 72, item.P2.Y * 72);
                    break;
                default:
                    if (hasBack) g.DrawRectangle(new XSolidBrush(ToX(item.BackColor)), r);
                    if (string.IsNullOrEmpty(item.Text)) break;
                    var style = ((item.FontStyle & FontStyle.Bold) != 0 ? XFontStyleEx.Bold : XFontStyleEx.Regular)
                                | ((item.FontStyle & FontStyle.Italic) != 0 ? XFontStyleEx.Italic : XFontStyleEx.Regular);
                    var font = new XFont(item.FontFamily, item.FontSize, style);
                    var brush = new XSolidBrush(ToX(item.ForeColor.IsEmpty ? Color.Black : item.ForeColor));
                    var formatter = new XTextFormatter(g)
                    {
                        Alignment = item.Alignment == StringAlignment.Far ? XParagraphAlignment.Right
                            : item.Alignment == StringAlignment.Center ? XParagraphAlignment.Center : XParagraphAlignment.Left
                    };
                    var box = new XRect(r.X, r.Y, item.Wrap ? r.Width : Math.Max(r.Width, g.MeasureString(item.Text, font).Width), Math.Max(r.Height, font.GetHeight() * 1.05));
                    formatter.DrawString(item.Text, font, brush, box, XStringFormats.TopLeft);
                    break;
            }
        }

        /// <summary>Finds the machine's TrueType file for a family through fontconfig (fc-match), else DejaVu Sans.</summary>
        class SystemFontResolver : IFontResolver
        {
            readonly Dictionary<string, string> _files = new Dictionary<string, string>();

            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                var pattern = familyName + (bold ? ":bold" : "") + (italic ? ":italic" : "") + ":fontformat=TrueType";
                if (!_files.ContainsKey(pattern)) _files[pattern] = FindFile(pattern);
                return new FontResolverInfo(pattern);
            }

            public byte[] GetFont(string faceName)
            {
                string file;
                if (!_files.TryGetValue(faceName, out file)) file = FindFile(faceName);
                return File.ReadAllBytes(file);
            }

            static string FindFile(string pattern)
            {
                try
                {
                    var info = new ProcessStartInfo("fc-match", "-f %{file} \"" + pattern.Replace("\"", "") + "\"") { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true };
                    using (var process = Process.Start(info))
                    {
                        var file = process.StandardOutput.ReadToEnd().Trim();
                        process.WaitForExit();
                        if (File.Exists(file) && file.EndsWith(".ttf", StringComparison.OrdinalIgnoreCase)) return file;
                    }
                }
                catch (Exception) { }
                var fonts = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
                foreach (var dir in new[] { "/usr/share/fonts", fonts })
                    if (!string.IsNullOrEmpty(dir) && Directory.Exists(dir))
                    {
                        var found = Directory.GetFiles(dir, "*.ttf", SearchOption.AllDirectories).OrderBy(f => Path.GetFileName(f) == "DejaVuSans.ttf" || Path.GetFileName(f) == "arial.ttf" ? 0 : 1).FirstOrDefault();
                        if (found != null) return found;
                    }
                throw new FileNotFoundException("No TrueType font found for " + pattern);
            }
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Html
{
    public class HtmlExport
    {
        public void Export(DataDynamics.ActiveReports.Document.Document document, string filePath)
        {
            var html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title></title></head><body style=\"background:#ccc\">\n");
            foreach (var page in document.Pages)
            {
                html.AppendFormat("<div style=\"position:relative;background:#fff;margin:12px auto;width:{0}in;height:{1}in\">\n", In(page.Width), In(page.Height));
                foreach (var item in page.Items)
                {
                    var box = string.Format("position:absolute;left:{0}in;top:{1}in;width:{2}in;height:{3}in;", In(item.Bounds.X), In(item.Bounds.Y), In(item.Bounds.Width), In(item.Bounds.Height));
                    switch (item.Kind)
                    {
                        case PageItemKind.Box:
                            html.AppendFormat("<div style=\"{0}{1}{2}\"></div>\n", box, Back(item.BackColor), item.LineColor.IsEmpty ? "" : "border:1px solid " + ColorTranslator.ToHtml(item.LineColor) + ";");
                            break;
                        case PageItemKind.Line:
                            html.AppendFormat("<svg style=\"position:absolute;left:0;top:0;overflow:visible\" width=\"1\" height=\"1\"><line x1=\"{0}in\" y1=\"{1}in\" x2=\"{2}in\" y2=\"{3}in\" stroke=\"{4}\"/></svg>\n",
                                In(item.P1.X), In(item.P1.Y), In(item.P2.X), In(item.P2.Y), ColorTranslator.ToHtml(item.LineColor.IsEmpty ? Color.Black : item.LineColor));
                            break;
                        default:
                            html.AppendFormat("<div style=\"{0}{1}font-family:'{2}';font-size:{3}pt;{4}{5}color:{6};text-align:{7};overflow:hidden;{8}\">{9}</div>\n",
                                box, Back(item.BackColor), item.FontFamily, In(item.FontSize), (item.FontStyle & FontStyle.Bold) != 0 ? "font-weight:bold;" : "",
                                (item.FontStyle & FontStyle.Italic) != 0 ? "font-style:italic;" : "", ColorTranslator.ToHtml(item.ForeColor.IsEmpty ? Color.Black : item.ForeColor),
                                item.Alignment == StringAlignment.Far ? "right" : item.Alignment == StringAlignment.Center ? "center" : "left",
                                item.Wrap ? "" : "white-space:nowrap;", System.Net.WebUtility.HtmlEncode(item.Text).Replace("\n", "<br>"));
                            break;
                    }
                }
                html.Append("</div>\n");
            }
            html.Append("</body></html>\n");
            File.WriteAllText(filePath, html.ToString(), Encoding.UTF8);
        }

        static string In(float value) { return value.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture); }

        static string Back(Color color) { return color.IsEmpty || color.A == 0 ? "" : "background:" + ColorTranslator.ToHtml(color) + ";"; }
    }
}

namespace DataDynamics.ActiveReports.Export.Text
{
    /// <summary>Each page as lines of text, the items of a line in their order from the left, pages parted by a form feed.</summary>
    public class TextExport
    {
        public void Export(DataDynamics.ActiveReports.Document.Document document, string filePath)
        {
            var text = new StringBuilder();
            for (int p = 0; p < document.Pages.Count; p++)
            {
                if (p > 0) text.Append('\f');
                foreach (var line in PageLines.Of(document.Pages[p]))
                {
                    var row = new StringBuilder();
                    foreach (var item in line)
                    {
                        // about ten characters to the inch
                        var column = (int)Math.Round(item.Bounds.Left * 10);
                        if (row.Length < column) row.Append(' ', column - row.Length);
                        else if (row.Length > 0) row.Append(' ');
                        row.Append(item.Text.Replace("\r", "").Replace("\n", " "));
                    }
                    text.AppendLine(row.ToString().TrimEnd());
                }
            }
            File.WriteAllText(filePath, text.ToString(), Encoding.UTF8);
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Rtf
{
    /// <summary>Plain RTF: each page's lines of text, the items of a line parted by tabs, a page break between pages.</summary>
    public class RtfExport
    {
        public void Export(DataDynamics.ActiveReports.Document.Document document, string filePath)
        {
            var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs20" + "\n");
            for (int p = 0; p < document.Pages.Count; p++)
            {
                if (p > 0) rtf.Append(@"\page" + "\n");
                foreach (var line in PageLines.Of(document.Pages[p]))
                    rtf.Append(string.Join(@"\tab ", line.Select(i => Escape(i.Text)))).Append(@"\par" + "\n");
            }
            rtf.Append("}\n");
            File.WriteAllText(filePath, rtf.ToString(), Encoding.ASCII);
        }

        static string Escape(string text)
        {
            var result = new StringBuilder();
            foreach (var c in text)
            {
                if (c == '\\' || c == '{' || c == '}') result.Append('\\').Append(c);
                else if (c == '\n') result.Append(@"\line ");
                else if (c == '\r') continue;
                else if (c > 127) result.Append(@"\u").Append((int)(short)c).Append('?');
                else result.Append(c);
            }
            return result.ToString();
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Tiff
{
    /// <summary>A multi-page TIFF of the pages drawn through System.Drawing (one tall picture where the GDI+ in use can't add frames).</summary>
    public class TiffExport
    {
        const float Dpi = 100f;

        public void Export(DataDynamics.ActiveReports.Document.Document document, string filePath)
        {
            if (document.Pages.Count == 0) return;
            var codec = ImageCodecInfo.GetImageEncoders().First(c => c.MimeType == "image/tiff");
            var bitmaps = document.Pages.Select(p => Draw(new[] { p })).ToList();
            try
            {
                using (var parameters = new EncoderParameters(2))
                {
                    parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.SaveFlag, (long)EncoderValue.MultiFrame);
                    parameters.Param[1] = new EncoderParameter(System.Drawing.Imaging.Encoder.Compression, (long)EncoderValue.CompressionLZW);
                    bitmaps[0].Save(filePath, codec, parameters);
                    if (bitmaps.Count == 1) return;
                    try
                    {
                        for (int i = 1; i < bitmaps.Count; i++)
                        {
                            parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.SaveFlag, (long)EncoderValue.FrameDimensionPage);
                            bitmaps[0].SaveAdd(bitmaps[i], parameters);
                        }
                        parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.SaveFlag, (long)EncoderValue.Flush);
                        bitmaps[0].SaveAdd(parameters);
                    }
                    catch (NotImplementedException)
                    {
                        using (var all = Draw(document.Pages))
                        using (var single = new EncoderParameters(1))
                        {
                            single.Param[0] = parameters.Param[1];
                            all.Save(filePath, codec, single);
                        }
                    }
                }
            }
            finally
            {
                bitmaps.ForEach(b => b.Dispose());
            }
        }

        /// <summary>The pages one under the other on a white picture.</summary>
        static Bitmap Draw(IList<Page> pages)
        {
            var bitmap = new Bitmap((int)(pages.Max(p => p.Width) * Dpi), (int)(pages.Sum(p => p.Height) * Dpi), PixelFormat.Format24bppRgb);
            bitmap.SetResolution(Dpi, Dpi);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                float y = 0;
                foreach (var page in pages)
                {
                    page.Draw(g, Dpi, 0, y);
                    y += page.Height * Dpi;
                }
            }
            return bitmap;
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Xls
{
    /// <summary>A SpreadsheetML workbook (which spreadsheet programs open as .xls): one row per line of text, one cell per item.</summary>
    public class XlsExport
    {
        /// <summary>Leaves out the empty rows between lines.</summary>
        public bool RemoveVerticalSpace { get; set; }
        /// <summary>Lets an item's cell span the columns up to the next item on its line.</summary>
        public bool UseCellMerging { get; set; }

        /// <summary>
        /// This writes SpreadsheetML XML text into the file, unlike ActiveReports, whose XlsExport
        /// writes a binary Excel workbook.
        /// </summary>
        public void Export(DataDynamics.ActiveReports.Document.Document document, string filePath)
        {
            var lines = document.Pages.SelectMany(PageLines.Of).ToList();
            // the columns are the distinct left edges of the items, rounded to a tenth of an inch
            var columns = lines.SelectMany(l => l).Select(i => (float)Math.Round(i.Bounds.Left, 1)).Distinct().OrderBy(x => x).ToList();
            var xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n");
            xml.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n<Worksheet ss:Name=\"Sheet1\"><Table>\n");
            float lastBottom = 0;
            foreach (var line in lines)
            {
                if (!RemoveVerticalSpace && lastBottom > 0 && line[0].Bounds.Top - lastBottom > 0.2f) xml.Append("<Row/>\n");
                lastBottom = line.Max(i => i.Bounds.Bottom);
                xml.Append("<Row>");
                int next = 0;
                for (int k = 0; k < line.Count; k++)
                {
                    var column = columns.IndexOf((float)Math.Round(line[k].Bounds.Left, 1));
                    if (column < next) column = next;
                    var span = 0;
                    if (UseCellMerging && k + 1 < line.Count)
                        span = Math.Max(0, columns.IndexOf((float)Math.Round(line[k + 1].Bounds.Left, 1)) - column - 1);
                    decimal number;
                    var isNumber = decimal.TryParse(line[k].Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number);
                    xml.AppendFormat("<Cell ss:Index=\"{0}\"{1}><Data ss:Type=\"{2}\">{3}</Data></Cell>", column + 1, span > 0 ? " ss:MergeAcross=\"" + span + "\"" : "",
                        isNumber ? "Number" : "String", isNumber ? number.ToString(System.Globalization.CultureInfo.InvariantCulture) : System.Security.SecurityElement.Escape(line[k].Text));
                    next = column + span + 1;
                }
                xml.Append("</Row>\n");
            }
            xml.Append("</Table></Worksheet>\n</Workbook>\n");
            File.WriteAllText(filePath, xml.ToString(), Encoding.UTF8);
        }
    }
}
