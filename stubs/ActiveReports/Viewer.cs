// Stand-in for ActiveReports (DataDynamics.ActiveReports.Viewer), written from the program's calls:
// a control that shows the pages of the Document it is given, one under the other, scrolling.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Viewer
{
    public class Viewer : UserControl
    {
        /// <summary>
        /// Pages are always drawn at a fixed 96 pixels per inch, so this stub shows every page at
        /// one scale, unlike the ActiveReports viewer, which lets the user zoom.
        /// </summary>
        const float PixelsPerInch = 96f;
        const int Gap = 12;
        DataDynamics.ActiveReports.Document.Document _document;

        public Viewer()
        {
            AutoScroll = true;
            BackColor = SystemColors.AppWorkspace;
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>The document shown; set before or after the report runs, the viewer follows its pages.</summary>
        public DataDynamics.ActiveReports.Document.Document Document
        {
            get { return _document; }
            set
            {
                if (_document != null) _document.PagesChanged -= DocumentPagesChanged;
                _document = value;
                if (_document != null) _document.PagesChanged += DocumentPagesChanged;
                DocumentPagesChanged(this, EventArgs.Empty);
            }
        }

        void DocumentPagesChanged(object sender, EventArgs e)
        {
            int width = 0, height = Gap;
            if (_document != null)
                foreach (var page in _document.Pages)
                {
                    width = Math.Max(width, (int)(page.Width * PixelsPerInch) + 2 * Gap);
                    height += (int)(page.Height * PixelsPerInch) + Gap;
                }
            AutoScrollMinSize = new Size(width, height);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_document == null) return;
            float y = Gap + AutoScrollPosition.Y;
            foreach (var page in _document.Pages)
            {
                var w = page.Width * PixelsPerInch;
                var h = page.Height * PixelsPerInch;
                var x = Math.Max(Gap, (ClientSize.Width - w) / 2) + AutoScrollPosition.X;
                if (y + h >= 0 && y <= ClientSize.Height)
                {
                    e.Graphics.FillRectangle(Brushes.White, x, y, w, h);
                    e.Graphics.DrawRectangle(Pens.Black, x, y, w, h);
                    page.Draw(e.Graphics, PixelsPerInch, x, y);
                }
                y += h + Gap;
            }
        }
    }
}
