/*
 * Prints the rows of a ListView as a paginated document in which each page carries a renter header
 * (text or logo), a title, a shaded band of column headers, as many item rows as fit, and a footer
 * with franchise text and a page number. OnPrintPage keeps _lastPrintedLine and _pageNumber
 * between calls, so each page resumes at the first item the previous page did not print.
 * OnEndPrint resets both so the same instance can print again. Colours come from the renter's form
 * settings, or black on white when no renter is given. Most drawing code sits inside catch blocks
 * that swallow exceptions, so an error silently ends the current step or page.
 */
using System;
using System.Resources;
using System.Reflection;

namespace QuaraZo.NetHirePro.Print.List
{
    internal class PrintList : System.Drawing.Printing.PrintDocument
    {
        /// <summary>
        /// Held by reference, not copied. Each header's Width sets the x offset of its column, for
        /// both the header text and the matching sub-items.
        /// </summary>
        private readonly System.Windows.Forms.ListView.ColumnHeaderCollection _myHeaderList;
        private readonly System.Windows.Forms.ListView.ListViewItemCollection _myItemList;
        /// <summary>
        /// Index of the first item still to print. It is set when a page fills up and cleared in
        /// OnEndPrint.
        /// </summary>
        private int _lastPrintedLine;
        /// <summary>
        /// Starts at 1 and is raised at the start of every page, so the footer shows _pageNumber -
        /// 1. On the first page it is raised to 2 and the footer prints 1.
        /// </summary>
        private int _pageNumber = 1;
        private readonly ResourceManager _myResourceManager;
        private readonly string _myTitle = "";
        private readonly QuaraZo.NetHirePro.WebReferenceNetHire.Renter _myRenter = new QuaraZo.NetHirePro.WebReferenceNetHire.Renter();

        private QuaraZo.NetHirePro.Helpers.LogonInfo _currentLogonInfo = new QuaraZo.NetHirePro.Helpers.LogonInfo();

        public PrintList(string title, System.Windows.Forms.ListView.ColumnHeaderCollection headerList, System.Windows.Forms.ListView.ListViewItemCollection itemList, QuaraZo.NetHirePro.WebReferenceNetHire.Renter renter, QuaraZo.NetHirePro.Helpers.LogonInfo currentLogonInfo)
        {
            try
            {
                // The resource base name is the class's full name with "Strings" appended. It
                // supplies the phone, company-number and page-number labels. An exception anywhere
                // in this block is swallowed, so the fields after the failing line keep their
                // defaults.
                _myResourceManager = new ResourceManager(GetType().FullName + "Strings", GetType().Assembly);
                _myTitle = title;
                _myHeaderList = headerList;
                _myItemList = itemList;
                _myRenter = renter;
                CurrentLogonInfo = currentLogonInfo;
            }
            catch
            {
            }
        }

        protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs ev)
        {
            try
            {
                base.OnBeginPrint(ev);
            }
            catch
            {
            }
        }

        protected override void OnPrintPage(System.Drawing.Printing.PrintPageEventArgs ev)
        {
            try
            {
                base.OnPrintPage(ev);
                PrintHelper.KeepDisplayUnits(this, ev);

                float xPos = ev.MarginBounds.Left;
                float yPos = ev.MarginBounds.Top;
                float bottomOfPage = ev.MarginBounds.Bottom;
                float xMax = ev.MarginBounds.Right;
                float fullWidth = ev.MarginBounds.Width;
                // This is the absolute horizontal centre of the printable area, not a width.
                // PrintHeader uses it as the anchor for centred text. For example, a left margin
                // of 100 and a width of 650 give 425.
                float halfPageWidth = fullWidth/2 + xPos;

                _pageNumber++;

                System.Drawing.Color colorPageFill;
                System.Drawing.SolidBrush brushPageFill;
                System.Drawing.Color colorPageFont;
                System.Drawing.SolidBrush brushPageFont;
                System.Drawing.Color colorPageLine;

                // The renter's colour components must fit Color.FromArgb's 0–255 range. Otherwise
                // it throws, and the catch skips the whole page.
                if (_myRenter != null)
                {
                    colorPageFill = System.Drawing.Color.FromArgb(_myRenter.FormularSetting.PrintColorFillR, _myRenter.FormularSetting.PrintColorFillG, _myRenter.FormularSetting.PrintColorFillB);
                    brushPageFill = new System.Drawing.SolidBrush(colorPageFill);

                    colorPageFont = System.Drawing.Color.FromArgb(_myRenter.FormularSetting.PrintColorFontR, _myRenter.FormularSetting.PrintColorFontG, _myRenter.FormularSetting.PrintColorFontB);
                    brushPageFont = new System.Drawing.SolidBrush(colorPageFont);

                    colorPageLine = System.Drawing.Color.FromArgb(_myRenter.FormularSetting.PrintColorLineR, _myRenter.FormularSetting.PrintColorLineG, _myRenter.FormularSetting.PrintColorLineB);
                }
                else
                {
                    colorPageFill = System.Drawing.Color.White;
                    brushPageFill = new System.Drawing.SolidBrush(colorPageFill);

                    colorPageFont = System.Drawing.Color.Black;
                    brushPageFont = new System.Drawing.SolidBrush(colorPageFont);

                    colorPageLine = System.Drawing.Color.Black;
                }

                /* ---------------------------
				 * 1. Print header
				 * ---------------------------
				 */
                PrintHeader(ev, halfPageWidth, yPos, colorPageFont, 100);
                // The header always gets a fixed 80 units of vertical space, whether it drew text,
                // a logo or nothing.
                yPos += 80.0f;

                /* ---------------------------
				 * 2. Print title
				 * ---------------------------
				 */
                var fontTitle = new System.Drawing.Font("Times New Roman", 16, System.Drawing.FontStyle.Regular);
                ev.Graphics.DrawString(_myTitle, fontTitle, brushPageFont, xPos + 16, yPos + 15);
                yPos += 50;

                /* ---------------------------
				 * 3. Print column headers
				 * ---------------------------
				 */
                if (_myHeaderList != null)
                {
                    if (_myHeaderList.Count > 0)
                    {
                        var penColumns = new System.Drawing.Pen(colorPageLine, 1);
                        // The 30-unit band is outlined first, then filled 1 unit inside the
                        // outline so the border line stays visible.
                        ev.Graphics.DrawRectangle(penColumns, new System.Drawing.Rectangle(Convert.ToInt32(xPos), Convert.ToInt32(yPos), Convert.ToInt32(fullWidth), Convert.ToInt32(30f)));
                        ev.Graphics.FillRectangle(brushPageFill, new System.Drawing.Rectangle(Convert.ToInt32(xPos) + 1, Convert.ToInt32(yPos) + 1, Convert.ToInt32(fullWidth) - 2, Convert.ToInt32(30f) - 2));

                        var fontHeaders = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                        float currentWidth = 0;

                        for (int i = 0; i < _myHeaderList.Count; i++)
                        {
                            // A column is skipped once its left edge reaches the right margin. A
                            // column that starts inside the margin can still run past it.
                            if (xPos + currentWidth < xMax)
                            {
                                // Zero-width (hidden) columns draw no text and add nothing to the
                                // offset.
                                if (_myHeaderList[i].Width > 0)
                                {
                                    ev.Graphics.DrawString(_myHeaderList[i].Text, fontHeaders, brushPageFont, xPos + currentWidth, yPos + 7);
                                }

                                currentWidth += _myHeaderList[i].Width;
                            }
                        }

                        yPos += 30.0f;
                    }
                }

                // Adds a 6-unit gap between the header band and the first data row. The gap is
                // applied even when there are no headers.
                yPos += 6;

                /* ---------------------------
				 * 4. Print data
				 * ---------------------------
				 */

                if (_myItemList != null)
                {
                    if (_myItemList.Count > 0)
                    {
                        var fontItems = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);

                        // Resumes from the first item not printed on an earlier page.
                        for (int i = _lastPrintedLine; i < _myItemList.Count; i++)
                        {
                            float currentWidth = 0;
                            // Sub-item j is placed using the width of header j, so the item and
                            // header collections must line up column by column. Sub-items beyond
                            // the last header are not drawn.
                            for (int j = 0; j < _myItemList[i].SubItems.Count; j++)
                            {
                                if (xPos + currentWidth < xMax)
                                {
                                    if (_myHeaderList != null && j < _myHeaderList.Count)
                                    {
                                        if (_myHeaderList[j].Width > 0)
                                        {
                                            ev.Graphics.DrawString(_myItemList[i].SubItems[j].Text, fontItems, brushPageFont, xPos + currentWidth, yPos);
                                        }

                                        currentWidth += _myHeaderList[j].Width;
                                    }
                                }
                            }

                            yPos += 20;

                            // Leaves 40 units for the footer plus a 30-unit gap. The current row
                            // has already been drawn, so the next page starts at i + 1. For
                            // example, with a bottom margin at 1069, the page breaks after the row
                            // that pushes yPos past 999.
                            if (yPos > bottomOfPage - 40 - 30)
                            {
                                _lastPrintedLine = i + 1;
                                ev.HasMorePages = true;
                                break;
                            }

                            // Cleared after every row that fits, so the flag ends false unless the
                            // loop stopped on the break above.
                            ev.HasMorePages = false;
                        }
                    }
                }

                /* ---------------------------
				 * 5. Print footer
				 * ---------------------------
				 */
                yPos = bottomOfPage - 40;
                // The footer sits at a fixed 40 units above the bottom margin, however many rows
                // were printed.
                PrintFooter(ev, xPos, yPos, colorPageFont);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resetting both counters lets a later Print call start again at the first item and page
        /// 1. This override has no try/catch, unlike the others.
        /// </summary>
        protected override void OnEndPrint(System.Drawing.Printing.PrintEventArgs e)
        {
            base.OnEndPrint(e);
            _lastPrintedLine = 0;
            _pageNumber = 1;
        }

        /// <summary>
        /// xPos is used as the centre for the text header. The logo branch replaces it with the
        /// left margin.
        /// </summary>
        private void PrintHeader(System.Drawing.Printing.PrintPageEventArgs ev, float xPos, float yPos, System.Drawing.Color fontColor, float headerHeight)
        {
            try
            {
                if (_myRenter == null) return;

                if (_myRenter.FormularSetting.PrintHeaderAutomaticFlag)
                {
                    var alignmentCenter = new System.Drawing.StringFormat();
                    alignmentCenter.Alignment = System.Drawing.StringAlignment.Center;

                    var headerBrush = new System.Drawing.SolidBrush(fontColor);
                    var headerFont = new System.Drawing.Font("Times New Roman", 20, System.Drawing.FontStyle.Regular);

                    ev.Graphics.DrawString(_myRenter.Title, headerFont, headerBrush, xPos, yPos, alignmentCenter);

                    headerFont = new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular);
                    // The line is built as: address, zip number and zip title, phone label and
                    // number, then company-number label and the CVR value. Labels are read from
                    // the resource manager.
                    ev.Graphics.DrawString(string.Format("{0}, {1} {2}, {3} {4}, {5} {6}",
                        _myRenter.Address.Address1, _myRenter.Address.ZipCode.ElementNumber, _myRenter.Address.ZipCode.Title,
                         _myResourceManager.GetString("LabelHeaderPhone"), _myRenter.Address.Phone,
                         _myResourceManager.GetString("LabelHeaderCompanyNumber"), _myRenter.CVRNumber), headerFont, headerBrush, xPos, yPos + 30, alignmentCenter);
                }
                else
                {
                    try
                    {
                        // Without automatic mode, the renter's attachments are fetched through the
                        // logged-on web service. Every PrimaryImage found is drawn at the same
                        // spot, so with several, the later ones paint over the earlier ones. Any
                        // service or image error is swallowed and leaves the header empty.
                        var attachment = CurrentLogonInfo.WsNh.GetListOfAttachments(QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes.Renter,
                            _myRenter.ElementId, true, false, CurrentLogonInfo.UniqueHandle);
                        foreach (var item in attachment)
                        {
                            if (item.Type == QuaraZo.NetHirePro.WebReferenceNetHire.EnumAttachmentTypes.PrimaryImage)
                            {
                                var binaryLogo = CurrentLogonInfo.WsNh.GetAttachmentFileData(item.Id, CurrentLogonInfo.UniqueHandle);
                                var streamLogo = new System.IO.MemoryStream(binaryLogo);
                                var imageLogo = System.Drawing.Image.FromStream(streamLogo);

                                // An image taller than headerHeight is drawn 50 units high with
                                // its width scaled by integer arithmetic to keep the aspect ratio.
                                // A 400×200 image becomes 100×50. A shorter image, for example 80
                                // high, is drawn at its natural size.
                                if (imageLogo.Height > Convert.ToInt32(headerHeight))
                                {
                                    int width = 50 * imageLogo.Width / imageLogo.Height;

                                    xPos = ev.MarginBounds.Left;
                                    ev.Graphics.DrawImage(imageLogo, xPos, yPos, width, 50);
                                }
                                else
                                {
                                    xPos = ev.MarginBounds.Left;
                                    ev.Graphics.DrawImage(imageLogo, xPos, yPos);
                                }
                            }
                        }
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws the renter's franchise footer text at xPos and the page label 100 units left of
        /// the right margin, both on the same line.
        /// </summary>
        private void PrintFooter(System.Drawing.Printing.PrintPageEventArgs ev, float xPos, float yPos, System.Drawing.Color fontColor)
        {
            try
            {
                var footerBrush = new System.Drawing.SolidBrush(fontColor);
                var footerFont = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular);

                if (_myRenter != null)
                {
                    ev.Graphics.DrawString(_myRenter.ContractFranchiseFooterText, footerFont, footerBrush, xPos, yPos);
                }

                // _pageNumber was already raised for this page, so subtracting 1 gives the number
                // of the page being printed.
                ev.Graphics.DrawString(string.Format("{0} {1}", _myResourceManager.GetString("LabelPageNumber"), _pageNumber - 1), footerFont, footerBrush, ev.MarginBounds.Right - 100, yPos);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Supplies the web-service client (WsNh) and the session handle that PrimaryImage lookups
        /// in PrintHeader use.
        /// </summary>
        public QuaraZo.NetHirePro.Helpers.LogonInfo CurrentLogonInfo
        {
            get { return _currentLogonInfo; }
            set { _currentLogonInfo = value; }
        }
    }
}
