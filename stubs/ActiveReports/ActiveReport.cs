// Stand-in for ActiveReports (DataDynamics.ActiveReports.ActiveReport), written from the program's calls.
// Run raises the report's events over its data (ReportStart, DataInitialize, then FetchData and the
// sections' Format per record) and lays the sections out onto the Document's pages in inches.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Printing;

namespace DataDynamics.ActiveReports
{
    public class Field
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class FieldCollection : System.Collections.ObjectModel.KeyedCollection<string, Field>
    {
        public FieldCollection() : base(StringComparer.OrdinalIgnoreCase) { }

        /// <summary>The named field; an unknown name gives a new, empty field.</summary>
        public new Field this[string name]
        {
            get
            {
                if (!Contains(name)) Add(new Field { Name = name });
                return base[name];
            }
        }

        protected override string GetKeyForItem(Field item) { return item.Name; }
    }

    /// <summary>A piece of laid-out output: items in inches, x from the left margin, y from the band's top.</summary>
    internal class Band
    {
        public float Height;
        public List<PageItem> Items = new List<PageItem>();
        public bool NewPageBefore, NewPageAfter, PrintAtBottom;
    }

    public class ActiveReport : Component, ISupportInitialize
    {
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

        public class FetchEventArgs : EventArgs
        {
            /// <summary>Set true to end the records before this one is printed.</summary>
            public bool EOF { get; set; }
        }

        public PageSettings PageSettings { get; } = new PageSettings();
        public SectionCollection Sections { get; } = new SectionCollection();
        public StyleSheet StyleSheet { get; } = new StyleSheet();
        public DataDynamics.ActiveReports.Document.Document Document { get; } = new DataDynamics.ActiveReports.Document.Document();
        public FieldCollection Fields { get; } = new FieldCollection();
        /// <summary>A DataSet (with DataMember naming the table), a DataTable or a DataView.</summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        /// <summary>
        /// MasterReport and PrintWidth are only stored, because the layout in this stub never reads
        /// them; in ActiveReports, PrintWidth sets the width of the report's printable area.
        /// </summary>
        public bool MasterReport { get; set; }
        public float PrintWidth { get; set; }

        public event EventHandler ReportStart;
        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;

        public void BeginInit() { }
        public void EndInit() { }

        public void Run() { Run(false); }

        /// <summary>Runs the report and lays its pages into Document (always synchronously here).</summary>
        public void Run(bool syncDocument)
        {
            ReportStart?.Invoke(this, EventArgs.Empty);
            var bands = BuildBands();
            Paginate(bands);
            Document.OnPagesChanged();
        }

        DataTable ResolveTable()
        {
            var source = DataSource;
            if (source is DataSet set)
            {
                if (set.Tables.Count == 0) return null;
                return !string.IsNullOrEmpty(DataMember) && set.Tables.Contains(DataMember) ? set.Tables[DataMember] : set.Tables[0];
            }
            if (source is DataView view) return view.ToTable();
            return source as DataTable;
        }

        /// <summary>Raises DataInitialize, then goes through the records, and returns the printed sections (page header and footer aside).</summary>
        internal List<Band> BuildBands()
        {
            Fields.Clear();
            DataInitialize?.Invoke(this, EventArgs.Empty);
            var table = ResolveTable();
            var rows = table == null ? new List<DataRow>() : table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
            if (table != null)
                foreach (DataColumn column in table.Columns) { var f = Fields[column.ColumnName]; }

            var bands = new List<Band>();
            foreach (var section in Sections.OfType<ReportHeader>()) Emit(section, bands);
            // In this stub, each group header prints once before the first record and each group
            // footer once after the last. ActiveReports instead starts a new group, with its own
            // header and footer, each time the value of the group's data field changes.
            foreach (var section in Sections.OfType<GroupHeader>()) Emit(section, bands);
            for (int record = 0; ; record++)
            {
                var args = new FetchEventArgs();
                if (table != null)
                {
                    if (record >= rows.Count) break;
                    foreach (DataColumn column in table.Columns)
                        Fields[column.ColumnName].Value = rows[record][column];
                    FetchData?.Invoke(this, args);
                    if (args.EOF) break;
                }
                else if (FetchData != null)
                {
                    args.EOF = true;
                    FetchData(this, args);
                    if (args.EOF) break;
                }
                else if (record > 0) break;
                foreach (var section in Sections.OfType<Detail>()) Emit(section, bands);
            }
            foreach (var section in Sections.OfType<GroupFooter>()) Emit(section, bands);
            foreach (var section in Sections.OfType<ReportFooter>()) Emit(section, bands);
            return bands;
        }

        void Emit(Section section, List<Band> bands)
        {
            section.OnFormat(this);
            if (!section.Visible) return;
            var added = RenderSection(section);
            if (added.Count == 0) return;
            added[0].NewPageBefore = section.NewPage == NewPage.Before || section.NewPage == NewPage.BeforeAfter;
            added[added.Count - 1].NewPageAfter = section.NewPage == NewPage.After || section.NewPage == NewPage.BeforeAfter;
            if (section is ReportFooter footer && footer.PrintAtBottom) added.ForEach(b => b.PrintAtBottom = true);
            bands.AddRange(added);
        }

        /// <summary>The section's controls as they stand now; each sub-report runs and its output flows in its place.</summary>
        List<Band> RenderSection(Section section)
        {
            var result = new List<Band>();
            var subReports = section.Controls.OfType<SubReport>().Where(s => s.Visible && s.Report != null).OrderBy(s => s.Top).ToList();
            var left = section.Controls.Where(c => c.Visible && !(c is SubReport)).ToList();
            float start = 0;
            foreach (var subReport in subReports)
            {
                var end = subReport.Top + subReport.Height;
                var part = left.Where(c => c.Top < end).ToList();
                left = left.Except(part).ToList();
                result.Add(RenderControls(part, start, Math.Max(0, subReport.Top - start), section.CanGrow));
                foreach (var band in subReport.Report.BuildBands())
                {
                    band.Items = band.Items.Select(i => i.Offset(subReport.Left, 0)).ToList();
                    band.NewPageBefore = band.NewPageAfter = band.PrintAtBottom = false;
                    result.Add(band);
                }
                start = end;
            }
            result.Add(RenderControls(left, start, Math.Max(0, section.Height - start), section.CanGrow));
            return result;
        }

        Band RenderControls(List<ARControl> controls, float top, float height, bool canGrow)
        {
            var band = new Band { Height = height };
            // text boxes whose text needs more room grow, one item per line, and push what lies below them down
            var grown = new List<KeyValuePair<float, float>>();
            var items = new List<KeyValuePair<ARControl, List<PageItem>>>();
            foreach (var control in controls)
            {
                var list = new List<PageItem>();
                items.Add(new KeyValuePair<ARControl, List<PageItem>>(control, list));
                switch (control)
                {
                    case Shape shape:
                        list.Add(new PageItem { Kind = PageItemKind.Box, Bounds = new RectangleF(shape.Left, shape.Top, shape.Width, shape.Height), BackColor = shape.BackColor, LineColor = shape.LineColor, LineWeight = shape.LineWeight });
                        break;
                    case Line line:
                        list.Add(new PageItem
                        {
                            Kind = PageItemKind.Line, LineColor = line.LineColor, LineWeight = line.LineWeight,
                            P1 = new PointF(line.X1, line.Y1), P2 = new PointF(line.X2, line.Y2),
                            Bounds = RectangleF.FromLTRB(Math.Min(line.X1, line.X2), Math.Min(line.Y1, line.Y2), Math.Max(line.X1, line.X2), Math.Max(line.Y1, line.Y2)),
                        });
                        break;
                    case TextControl text:
                        var value = text.Text;
                        var box = text as TextBox;
                        if (box != null && !string.IsNullOrEmpty(box.DataField) && Fields.Contains(box.DataField))
                            value = Convert.ToString(Fields[box.DataField].Value is DBNull ? "" : Fields[box.DataField].Value);
                        var item = text.ToItem(value, StyleSheet);
                        // Only PageCount summaries are handled in this stub, and
                        // SummaryRunning.Group gives the total page count. A box with GrandTotal,
                        // SubTotal or PageTotal shows the current record's field value here, while
                        // ActiveReports shows the summary of that field, a sum by default, over
                        // the report, group or page.
                        if (box != null && box.SummaryType == SummaryType.PageCount)
                            item.Field = box.SummaryRunning == SummaryRunning.All ? PageField.PageNumber : PageField.PageCount;
                        if (box != null && box.CanGrow && item.Field == PageField.None)
                        {
                            var lines = TextLayout.Wrap(item, item.Text, item.Bounds.Width);
                            var lineHeight = TextLayout.LineHeight(item);
                            var extra = lines.Count * lineHeight - item.Bounds.Height;
                            if (extra > 0.01f && lines.Count > 1)
                            {
                                for (int i = 0; i < lines.Count; i++)
                                {
                                    var lineItem = item.Offset(0, i * lineHeight);
                                    lineItem.Text = lines[i];
                                    lineItem.Wrap = false;
                                    lineItem.Bounds.Height = lineHeight;
                                    list.Add(lineItem);
                                }
                                grown.Add(new KeyValuePair<float, float>(item.Bounds.Bottom, extra));
                                break;
                            }
                        }
                        list.Add(item);
                        break;
                }
            }
            foreach (var pair in items)
            {
                var controlTop = pair.Key is Line l ? Math.Min(l.Y1, l.Y2) : pair.Key.Top;
                var shift = grown.Where(g => controlTop >= g.Key - 0.001f).Select(g => g.Value).DefaultIfEmpty(0).Max();
                band.Items.AddRange(pair.Value.Select(i => i.Offset(0, shift - top)));
            }
            if (canGrow && grown.Count > 0)
                band.Height = Math.Max(band.Height + grown.Max(g => g.Value), grown.Max(g => g.Key + g.Value) - top);
            return band;
        }

        /// <summary>Flows the bands onto pages: page header at the top and page footer at the foot of each page, a band that no longer fits starting a new page.</summary>
        void Paginate(List<Band> bands)
        {
            const float eps = 0.001f;
            var pages = Document.Pages;
            pages.Clear();
            var width = PageSettings.PaperWidth;
            var height = PageSettings.PaperHeight;
            if (PageSettings.Orientation == PageOrientation.Landscape && width < height || PageSettings.Orientation == PageOrientation.Portrait && width > height)
            {
                var swap = width; width = height; height = swap;
            }
            var margins = PageSettings.Margins;
            var pageHeader = Sections.OfType<PageHeader>().FirstOrDefault();
            var pageFooter = Sections.OfType<PageFooter>().FirstOrDefault();
            Page page = null;
            float y = 0, contentTop = 0, footerTop = 0;

            void Place(Band band, float at)
            {
                foreach (var item in band.Items)
                {
                    var placed = item.Offset(margins.Left, at);
                    if (placed.Field == PageField.PageNumber) placed.Text = pages.Count.ToString();
                    page.Items.Add(placed);
                }
            }
            void StartPage()
            {
                page = new Page(width, height);
                pages.Add(page);
                y = margins.Top;
                if (pageHeader != null)
                {
                    pageHeader.OnFormat(this);
                    if (pageHeader.Visible)
                        foreach (var band in RenderSection(pageHeader)) { Place(band, y); y += band.Height; }
                }
                contentTop = y;
                footerTop = height - margins.Bottom - (pageFooter != null && pageFooter.Visible ? pageFooter.Height : 0);
            }
            void EndPage()
            {
                if (pageFooter == null) return;
                pageFooter.OnFormat(this);
                if (!pageFooter.Visible) return;
                var at = footerTop;
                foreach (var band in RenderSection(pageFooter)) { Place(band, at); at += band.Height; }
            }

            StartPage();
            for (int b = 0; b < bands.Count; b++)
            {
                var band = bands[b];
                if (band.NewPageBefore && y > contentTop + eps) { EndPage(); StartPage(); }
                if (band.PrintAtBottom && y + band.Height <= footerTop + eps) y = footerTop - band.Height;
                if (y + band.Height > footerTop + eps && y > contentTop + eps) { EndPage(); StartPage(); }
                // a band taller than the room left is cut between its items
                while (y + band.Height > footerTop + eps)
                {
                    var cut = footerTop - y;
                    foreach (var item in band.Items)
                        if (item.Kind == PageItemKind.Text && item.Bounds.Top < cut - eps && item.Bounds.Bottom > cut + eps && item.Bounds.Top > eps)
                            cut = Math.Min(cut, item.Bounds.Top);
                    if (cut <= eps) break;
                    var here = new Band { Height = cut };
                    var rest = new Band { Height = band.Height - cut, NewPageAfter = band.NewPageAfter };
                    foreach (var item in band.Items)
                    {
                        if (item.Bounds.Top >= cut - eps) { rest.Items.Add(item.Offset(0, -cut)); continue; }
                        if (item.Kind == PageItemKind.Box && item.Bounds.Bottom > cut + eps)
                        {
                            var top = item.Offset(0, 0);
                            top.Bounds.Height = cut - item.Bounds.Top;
                            here.Items.Add(top);
                            var bottom = item.Offset(0, -cut);
                            bottom.Bounds = RectangleF.FromLTRB(item.Bounds.Left, 0, item.Bounds.Right, item.Bounds.Bottom - cut);
                            rest.Items.Add(bottom);
                            continue;
                        }
                        here.Items.Add(item);
                    }
                    Place(here, y);
                    EndPage();
                    StartPage();
                    band = rest;
                }
                Place(band, y);
                y += band.Height;
                if (band.NewPageAfter && b < bands.Count - 1) { EndPage(); StartPage(); }
            }
            EndPage();
            foreach (var p in pages)
                foreach (var item in p.Items)
                    if (item.Field == PageField.PageCount) item.Text = pages.Count.ToString();
        }
    }

    /// <summary>Measures and wraps text in points (a 72-pixels-per-inch font), giving inches.</summary>
    internal static class TextLayout
    {
        static readonly Graphics Measure = Graphics.FromImage(new Bitmap(1, 1));

        public static float LineHeight(PageItem item)
        {
            using (var font = item.CreateFont(72f)) return font.GetHeight() / 72f;
        }

        public static List<string> Wrap(PageItem item, string text, float width)
        {
            var lines = new List<string>();
            using (var font = item.CreateFont(72f))
            {
                var room = width * 72f;
                foreach (var paragraph in (text ?? "").Replace("\r\n", "\n").Split('\n'))
                {
                    var line = "";
                    foreach (var word in paragraph.Split(' '))
                    {
                        var candidate = line.Length == 0 ? word : line + " " + word;
                        if (line.Length > 0 && Measure.MeasureString(candidate, font).Width > room)
                        {
                            lines.Add(line);
                            line = word;
                        }
                        else line = candidate;
                    }
                    lines.Add(line);
                }
            }
            return lines;
        }
    }
}

namespace DataDynamics.ActiveReports.Printing
{
    // kept out of DataDynamics.ActiveReports and .Document: the reports import those beside System.Drawing.Printing
    /// <summary>Paper size and margins in inches.</summary>
    public class Margins
    {
        public float Left { get; set; } = 1f;
        public float Right { get; set; } = 1f;
        public float Top { get; set; } = 1f;
        public float Bottom { get; set; } = 1f;
    }

    public class PageSettings
    {
        public Margins Margins { get; } = new Margins();
        public PageOrientation Orientation { get; set; }
        public float PaperWidth { get; set; } = 8.5f;
        public float PaperHeight { get; set; } = 11f;
    }
}
