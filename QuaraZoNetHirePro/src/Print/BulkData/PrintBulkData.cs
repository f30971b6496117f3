/*
 * Prints the contents of a Syncfusion GridControl as a paginated table, using the standard
 * printing events of a PrintDocument. Each OnPrintPage call draws the renter header (either text
 * or a logo downloaded from the web service), the title and a shaded column-header band. It then
 * draws data rows, starting at the row saved from the previous page, until the page fills. Two
 * fields carry state across pages: the next row to print and the page counter. OnEndPrint resets
 * both, so the same document can be printed again. Colours come from the renter's print settings,
 * with black on white when there is no renter.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro.Print.BulkData
{
    class PrintBulkData : PrintDocument
    {
        /// <summary>
        /// Source of the localized header and footer labels read in PrintHeader and PrintFooter.
        /// </summary>
        readonly ResourceManager _myResourceManager;
        readonly string _myTitle = "";
        readonly GridControl _gridControlData = new GridControl();
        readonly Renter _myRenter = new Renter();
        /// <summary>
        /// Incremented at the start of every page before anything is drawn, so it runs one ahead of
        /// the page being printed, and PrintFooter subtracts one. It starts at 1 and OnEndPrint
        /// resets it to 1.
        /// </summary>
        int _pageNumber = 1;
        /// <summary>
        /// One-based index of the first grid data row still to print, since grid row 0 holds the
        /// column headers. It is advanced at each page break and reset to 1 by OnEndPrint.
        /// </summary>
        int _lastPrintedLine = 1;
        private LogonInfo _currentLogonInfo = new LogonInfo();

        public PrintBulkData(string title, GridControl gridControlData, Renter renter, LogonInfo currentLogonInfo)
        {
            // Any exception here is swallowed, so fields not yet assigned keep their initial
            // values: an empty title and a new, empty grid and renter.
            try
            {
                // create the resource manager (get the names from the .resx file)
                var curType = typeof(List.PrintList);
                // The resource base name is the PrintList type's full name with "Strings"
                // appended, looked up in that type's assembly.
                _myResourceManager = new ResourceManager(curType.FullName + "Strings", curType.Assembly);

                _myTitle = title;
                _gridControlData = gridControlData;
                _myRenter = renter;
                CurrentLogonInfo = currentLogonInfo;
            }
            catch
            {
                //ignore
            }
        }
        protected override void OnBeginPrint(PrintEventArgs ev)
        {
            try
            {
                base.OnBeginPrint(ev);
            }
            catch
            {
                //ignore
            }
        }
        protected override void OnPrintPage(PrintPageEventArgs ev)
        {
            try
            {
                base.OnPrintPage(ev);
                PrintHelper.KeepDisplayUnits(this, ev);

                // get rectangle-angles
                float marginLeft = ev.MarginBounds.Left;
                float marginTop = ev.MarginBounds.Top;
                float marginBottom = ev.MarginBounds.Bottom;
                float marginRight = ev.MarginBounds.Right;

                // calculate width of the margin-window
                float marginWidth = ev.MarginBounds.Width;

                // calculate xPos-Value
                float xPos = (marginWidth / 2) + marginLeft;              // centered

                // increment pagenumber
                _pageNumber++;


                Color printColorFill;
                SolidBrush printFillColor;
                Color printColorFont;
                SolidBrush printFontColor;
                Color printColorLine;

                // check if renter has print-settings
                if (_myRenter != null)
                {
                    // Each fill, font and line colour is built from the renter's stored red, green
                    // and blue components.
                    printColorFill = Color.FromArgb((int)_myRenter.FormularSetting.PrintColorFillR, (int)_myRenter.FormularSetting.PrintColorFillG, (int)_myRenter.FormularSetting.PrintColorFillB);
                    printFillColor = new SolidBrush(printColorFill);

                    printColorFont = Color.FromArgb((int)_myRenter.FormularSetting.PrintColorFontR, (int)_myRenter.FormularSetting.PrintColorFontG, (int)_myRenter.FormularSetting.PrintColorFontB);
                    printFontColor = new SolidBrush(printColorFont);

                    printColorLine = Color.FromArgb((int)_myRenter.FormularSetting.PrintColorLineR, (int)_myRenter.FormularSetting.PrintColorLineG, (int)_myRenter.FormularSetting.PrintColorLineB);
                }
                else
                {
                    // Without a renter, the header band is white with black text and a black
                    // border.
                    printColorFill = Color.White;
                    printFillColor = new SolidBrush(printColorFill);
                    printColorFont = Color.Black;
                    printFontColor = new SolidBrush(printColorFont);
                    printColorLine = Color.Black;
                }

                // Vertical layout from the top margin: 80 units are reserved for the renter
                // header, the title is drawn 15 below that, and the column band starts 50 further
                // down.
                float yPos = marginTop;
                PrintHeader(ev, xPos, yPos, printColorFont, 100);
                yPos = yPos + 80;

                // print title
                var myFont = new Font("Times New Roman", 16);
                ev.Graphics.DrawString(_myTitle, myFont, printFontColor, marginLeft + 16, yPos+15);
                yPos = yPos + 50;

                // print header
                if (_gridControlData.Cols != null && _gridControlData.ColCount > 0)
                {
                    // The band is 30 units high. The outline is drawn first, then the fill inset
                    // by one unit so the border stays visible.
                    Pen p1 = new Pen(printColorLine, 1);
                    ev.Graphics.DrawRectangle(p1, new Rectangle(Convert.ToInt32(marginLeft), Convert.ToInt32(yPos),
                        Convert.ToInt32(marginWidth), 30));

                    // fill rectangle
                    ev.Graphics.FillRectangle(printFillColor, new Rectangle(Convert.ToInt32(marginLeft) + 1, Convert.ToInt32(yPos) + 1,
                        Convert.ToInt32(marginWidth) - 2, 30 - 2));

                    // draw text
                    myFont = new Font("Arial", 8);
                    float tmpWidth = 0;
                    // Columns are 1-based. Text is drawn only while a column's left edge lies left
                    // of the right margin, so columns starting past the page are dropped rather
                    // than wrapped. Zero-width columns print nothing.
                    for (int i = 1; i <= _gridControlData.ColCount; i++)
                    {
                        if ((marginLeft + tmpWidth) < marginRight)
                        {
                            if (_gridControlData.ColWidths[i] > 0)
                            {
                                ev.Graphics.DrawString(_gridControlData[0, i].CellValue.ToString(), myFont,
                                    printFontColor,
                                    marginLeft + tmpWidth, yPos + 7);
                            }
                            tmpWidth += _gridControlData.ColWidths[i];
                        }
                    }
                    yPos = yPos + 30;
                }
                // This 6-unit gap is added whether or not a header band was drawn.
                yPos = yPos + 6;

                // print table
                if (_gridControlData.Rows != null && _gridControlData.RowCount > 0)
                {
                    // set my font for table rows
                    myFont = new Font("Arial", 8);
                    
                    // print data-rows
                    for (int i = _lastPrintedLine; i <= _gridControlData.RowCount; i++)
                    {
                        // start at left border of rectangle
                        float tmpWidth = 0;

                        // print each row
                        for (int j = 1; j <= _gridControlData.ColCount; j++)
                        {
                            // Uses the same left-edge test and width accumulation as the header
                            // loop, so data cells line up under their headers.
                            if (marginLeft + tmpWidth < marginRight)
                            {
                                if (_gridControlData.ColWidths[j] > 0)
                                {
                                    // Convert.ToString turns a null cell value into an empty
                                    // string.
                                    ev.Graphics.DrawString(Convert.ToString(_gridControlData[i, j].CellValue),
                                            myFont, 
                                            printFontColor,
                                            marginLeft + tmpWidth, yPos);
                                }

                                // add the next column-width (start to write right of last width)
                                tmpWidth += _gridControlData.ColWidths[j];
                            }
                        }

                        // add the next row-height (start writing under the last height)
                        yPos = yPos + 20;


                        // check if end is reached (to do page-break)
                        if (yPos > (marginBottom - 40 - 30))
                        {
                            // set last written line
                            _lastPrintedLine = i + 1;
                            
                            // set more pages to true
                            ev.HasMorePages = true;
                            // Rows stop once yPos passes 70 units above the bottom margin, which
                            // leaves room for the footer. Example with marginTop 100 and
                            // marginBottom 1000: rows start at yPos 266 and the limit is 930.
                            // After 33 rows yPos is 926, after 34 it is 946, so the break fires
                            // and the next page resumes at row 35.
                            break;
                        }
                        
                        // This is set after every row that fits. If the rows run out without a
                        // break, the document ends; a break leaves HasMorePages true.
                        ev.HasMorePages = false;
                    }
                }
                // The footer is always placed 40 units above the bottom margin, regardless of
                // where the table ended.
                yPos = (marginBottom - 40);
                PrintFooter(ev, marginLeft, yPos, printColorFont);
            }
            catch
            {
                //ignore
            }
        }
        protected override void OnEndPrint(PrintEventArgs e)
        {
            // Resetting here lets a second print or preview of the same document start again at
            // row 1 with page number 1.
            base.OnEndPrint(e);

            // reset print-values
            _lastPrintedLine = 1;
            _pageNumber = 1;
        }
        private void PrintHeader(PrintPageEventArgs ev, float xPos, float yPos, Color fontColor, float headerHeight)
        {
            try
            {
                // With no renter, nothing is drawn, but OnPrintPage still reserves the header
                // space.
                if (_myRenter == null) return;
                if (_myRenter.FormularSetting.PrintHeaderAutomaticFlag)
                {
                    // Text is centred on xPos, the middle of the margin area. The 20-point renter
                    // title is followed 30 units lower by the address, phone and company-number
                    // line.
                    var format = new StringFormat { Alignment = StringAlignment.Center };
                    var myBrush = new SolidBrush(fontColor);
                    var myFont = new Font("Times New Roman", 20);
                    ev.Graphics.DrawString(_myRenter.Title, myFont, myBrush, xPos, yPos, format);
                    myFont = new Font("Times New Roman", 10);
                    ev.Graphics.DrawString(string.Format("{0}, {1} {2}, {3} {4}, {5} {6}",
                        _myRenter.Address.Address1, 
                        _myRenter.Address.ZipCode.ElementNumber, 
                        _myRenter.Address.ZipCode.Title,
                        _myResourceManager.GetString("LabelHeaderPhone"),
                        _myRenter.Address.Phone,
                        _myResourceManager.GetString("LabelHeaderCompanyNumber"), 
                        _myRenter.CVRNumber), myFont, myBrush, xPos, yPos + 30, format);
                }
                else
                {
                    try
                    {
                        // Attachments are fetched from the web service using the logon handle, and
                        // each PrimaryImage attachment is drawn at the left margin. Any download
                        // or decode failure is swallowed, so the page continues without a logo.
                        foreach (var attachment in CurrentLogonInfo.WsNh.GetListOfAttachments(EnumObjectTypes.Renter, _myRenter.ElementId, true, false, CurrentLogonInfo.UniqueHandle))
                        {
                            if (attachment.Type == EnumAttachmentTypes.PrimaryImage)
                            {
                                var image = CurrentLogonInfo.WsNh.GetAttachmentFileData(attachment.Id, CurrentLogonInfo.UniqueHandle);
                                var stream = new MemoryStream(image);
                                var img = Image.FromStream(stream);

                                // resize the image if it's greater than wished
                                if(img.Height > Convert.ToInt32(headerHeight))
                                {
                                    // Images taller than headerHeight are scaled to 50 units high,
                                    // keeping their aspect ratio. For example, a 400×200 image
                                    // gives fact 0.25 and is drawn 100 wide by 50 high. Images at
                                    // or below headerHeight are drawn at native size.
                                    var fact = 50f / img.Height;
                                    var newWidth = fact * img.Width;
                                    xPos = ev.MarginBounds.Left;
                                    ev.Graphics.DrawImage(img, xPos, yPos, newWidth, 50f);
                                }
                                else
                                {
                                    xPos = ev.MarginBounds.Left;
                                    ev.Graphics.DrawImage(img, xPos, yPos);
                                }
                            }
                        }
                    }
                    catch
                    {
                        //ignore
                    }
                }
            }
            catch
            {
                //ignore
            }
        }
        private void PrintFooter(PrintPageEventArgs ev, float xPos, float yPos, Color fontColor)
        {
            try
            {
                var myBrush = new SolidBrush(fontColor);
                var myFont = new Font("Courier New", 9);
                
                // print info about franchisee
                if(_myRenter != null)
                {
                    ev.Graphics.DrawString(_myRenter.ContractFranchiseFooterText, myFont, myBrush, xPos, yPos);
                }
                
                // print page number
                ev.Graphics.DrawString(string.Format("{0} {1}",  _myResourceManager.GetString("LabelPageNumber"), _pageNumber - 1), myFont, myBrush, ev.MarginBounds.Right - 100, yPos);
            }
            catch
            {
                //ignore
            }
        }
        /// <summary>
        /// Supplies the web-service client and session handle used by PrintHeader for the logo
        /// lookup. It can be replaced after construction.
        /// </summary>
        public LogonInfo CurrentLogonInfo { get { return _currentLogonInfo; } set { _currentLogonInfo = value; } }
    }
}
