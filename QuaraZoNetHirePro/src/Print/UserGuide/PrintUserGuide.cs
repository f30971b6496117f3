/*
 * Prints a plain-text user guide for one item as a paged System.Drawing print job. Each page gets
 * a renter header, a title block, the item number and title, the date and page number, a frame and
 * a footer. The constructors store the reader, item data, renters and logon info. The printing
 * framework then calls OnPrintPage once per page, and each call reads as many lines as fit from
 * the shared StreamReader and sets HasMorePages while lines remain. Colours come from _myRenter's
 * form settings and header and footer data from _myRenterOwner, while CurrentLogonInfo serves the
 * web service calls that fetch a header image.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Text;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using EnumAttachmentTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumAttachmentTypes;

namespace QuaraZo.NetHirePro.Print.UserGuide
{
    #region Public Classes (1)

    /// <summary>
    /// Summary description for PrintUserGuide.
    /// </summary>
    public class PrintUserGuide : PrintDocument
    {
        #region Fields (9)

        /// <summary>
        /// Read across several OnPrintPage calls; the reader's position carries over, so each page
        /// continues at the first line the previous page did not print.
        /// </summary>
        private readonly StreamReader _streamToPrint;
        /// <summary>
        /// When false, OnPrintPage never touches the stream and prints a notice instead, leaving
        /// HasMorePages at its default false, so the job is one page.
        /// </summary>
        private readonly bool _foundGuide;
        /// <summary>
        /// Supplies every printed label; GetString returns null for a missing key, which string
        /// concatenation turns into empty text.
        /// </summary>
        private readonly ResourceManager _myResourceManager;
        private readonly string _itemNumber = "";
        private readonly string _itemTitle = "";
        /// <summary>
        /// Source of the fill, font and line colours in OnPrintPage.
        /// </summary>
        private readonly Renter _myRenter = new Renter();
        private Renter _myRenterAdm = new Renter();
        /// <summary>
        /// Source of the header title, address line, alignment, logo owner id and footer text.
        /// </summary>
        private readonly RenterReduced _myRenterOwner = new RenterReduced();
        private string _myCurrentUserName = "";
        /// <summary>
        /// One-based page number shown on each page; it only advances in the branch that prints
        /// guide text.
        /// </summary>
        private int _currentPage = 1;

        #endregion Fields

        #region Constructors (3)

        /// <summary>
        /// Keeps separate renters for colours and for header data, so the colours of one renter can
        /// be combined with the letterhead of another.
        /// </summary>
        public PrintUserGuide(StreamReader streamToPrint, bool foundGuide, string itemNumber, string itemTitle,
            Renter renter, RenterReduced renterOwner, string currentUserName, LogonInfo currentLogonInfo)
        {
            CurrentLogonInfo = new LogonInfo();
            var hasErrors = false;

            try
            {
                // The base name uses GetType(), the runtime type, so a derived class would look up
                // resources under its own name.
                _myResourceManager = new ResourceManager(GetType().FullName + "Strings", GetType().Assembly);
                _streamToPrint = streamToPrint;
                _foundGuide = foundGuide;
                _itemNumber = itemNumber;
                _itemTitle = itemTitle;
                _myRenter = renter;
                _myRenterOwner = renterOwner;
                _myCurrentUserName = currentUserName;
                CurrentLogonInfo = currentLogonInfo;

            }

            catch
            {

                // Error handling
                hasErrors = true;
            }
        }


        public PrintUserGuide(StreamReader streamToPrint, bool foundGuide, string itemNumber, string itemTitle,
            Renter renter, string currentUserName, LogonInfo currentLogonInfo)
        {
            CurrentLogonInfo = new LogonInfo();
            var hasErrors = false;

            try
            {
                _myResourceManager = new ResourceManager(GetType().FullName + "Strings", GetType().Assembly);
                _streamToPrint = streamToPrint;
                _foundGuide = foundGuide;
                _itemNumber = itemNumber;
                _itemTitle = itemTitle;
                // The renter is set as admin renter and as _myRenter, which supplies the colours.
                // _myRenterOwner keeps its field-initialized instance, and OnPrintPage reads
                // header data from it.
                _myRenterAdm = renter;
                _myRenter = renter;
                _myCurrentUserName = currentUserName;
                CurrentLogonInfo = currentLogonInfo;

            }

            catch
            {

                // Error handling
                hasErrors = true;
            }
        }


        /// <summary>
        /// Leaves the reader, item fields and resource manager unset, so callers need one of the
        /// other constructors before printing.
        /// </summary>
        public PrintUserGuide()
        {
            CurrentLogonInfo = new LogonInfo();
        }

        #endregion Constructors

        #region Public Properties (1)

        /// <summary>
        /// Its WsNh service and UniqueHandle are used by PrintHeader to fetch the header logo when
        /// the automatic text header is off.
        /// </summary>
        public LogonInfo CurrentLogonInfo { get; set; }

        #endregion Public Properties

        #region Protected Methods (2)

        /// <summary>
        /// Only delegates to the base class; the page counter and reader position are not reset
        /// here.
        /// </summary>
        protected override void OnBeginPrint(PrintEventArgs ev)
        {
            var hasErrors = false;

            try
            {
                base.OnBeginPrint(ev);
            }

            catch
            {

                // Error handling
                hasErrors = true;
            }
        }


        /// <summary>
        /// Lays out one page top to bottom with a running yPos. With top 100, the header takes 100
        /// to 200, the title box 200 to 280, the item box 290 to 320, the date line sits at 348,
        /// the frame starts at 364 and guide text starts below 384.
        /// </summary>
        protected override void OnPrintPage(PrintPageEventArgs ev)
        {
            var hasErrors = false;

            try
            {
                base.OnPrintPage(ev);
                // Runs before any measuring or drawing, so its unit handling applies to every
                // coordinate computed below.
                PrintHelper.KeepDisplayUnits(this, ev);

                // Get Area
                var left = (float)ev.MarginBounds.Left;
                var top = (float)ev.MarginBounds.Top;
                var bottom = (float)ev.MarginBounds.Bottom;
                var right = (float)ev.MarginBounds.Right;
                var width = (float)ev.MarginBounds.Width;
                // Horizontal centre of the printable area, used with centred alignment for the
                // page title; left 100 and width 650 give 425.
                var marginBoundCenter = (width / 2) + left;

                var format = new StringFormat();

                var linesPrinted = 0;
                string lineRead = null;

                // Color.FromArgb with three components throws ArgumentException for any value
                // outside 0 to 255.
                var myColorFill = Color.FromArgb(_myRenter.FormularSetting.PrintColorFillR,
                    _myRenter.FormularSetting.PrintColorFillG, _myRenter.FormularSetting.PrintColorFillB);
                var myBrushFill = new SolidBrush(myColorFill);
                var myColorFont = Color.FromArgb(_myRenter.FormularSetting.PrintColorFontR,
                    _myRenter.FormularSetting.PrintColorFontG, _myRenter.FormularSetting.PrintColorFontB);
                var myBrushFont = new SolidBrush(myColorFont);
                var myColorLine = Color.FromArgb(_myRenter.FormularSetting.PrintColorLineR,
                    _myRenter.FormularSetting.PrintColorLineG, _myRenter.FormularSetting.PrintColorLineB);

                var yPos = top;

                // Print header
                var printHeaderTitle = _myRenterOwner.Title;
                // Address, zip code, labelled phone and labelled company number joined into a
                // single comma-separated line under the header title.
                var printHeaderSubTitle = _myRenterOwner.Address1 + ", " + _myRenterOwner.ZipCodeNumber + " " +
                                          _myRenterOwner.ZipCodeTitle + ", " + _myResourceManager.GetString("LabelHeaderPhone") + " " +
                                          _myRenterOwner.Phone + ", " + _myResourceManager.GetString("LabelHeaderCompanyNumber") + " " +
                                          _myRenterOwner.CVRNumber;
                // The value 100 is the header band height; PrintHeader uses it as the limit above
                // which a logo is scaled down.
                PrintHeader(ev, yPos, _myRenterOwner.PrintHeaderAutomaticFlag,
                    _myRenterOwner.PrintHeaderHorizontalAlignment, printHeaderTitle, printHeaderSubTitle, myColorFont,
                    100, EnumObjectTypes.Renter, _myRenterOwner.Id);

                // Print page title
                yPos += 100;
                // The fill is inset by one unit on every side, so it does not paint over the
                // one-unit border drawn first.
                var myPen = new Pen(myColorLine, 1);
                ev.Graphics.DrawRectangle(myPen,
                    new Rectangle(Convert.ToInt32(left), Convert.ToInt32(yPos), Convert.ToInt32(width), Convert.ToInt32(80)));
                ev.Graphics.FillRectangle(myBrushFill,
                    new Rectangle(Convert.ToInt32(left) + 1, Convert.ToInt32(yPos) + 1, Convert.ToInt32(width) - 2, Convert.ToInt32(80) - 2));
                format.Alignment = StringAlignment.Center;
                var printFont = new Font("Times New Roman", 24, FontStyle.Regular);
                ev.Graphics.DrawString(_myResourceManager.GetString("LabelTitle"), printFont, myBrushFont, marginBoundCenter, yPos + 20, format);

                // Moves past the 80-high title box plus a 10-unit gap.
                yPos = yPos + 90;
                myPen = new Pen(myColorLine, 1);
                ev.Graphics.DrawRectangle(myPen,
                     new Rectangle(Convert.ToInt32(left), Convert.ToInt32(yPos), Convert.ToInt32(width), Convert.ToInt32(30)));
                ev.Graphics.FillRectangle(myBrushFill,
                    new Rectangle(Convert.ToInt32(left) + 1, Convert.ToInt32(yPos) + 1, Convert.ToInt32(width) - 2, Convert.ToInt32(30) - 2));
                printFont = new Font("Courier New", 9, FontStyle.Regular);
                ev.Graphics.DrawString(_myResourceManager.GetString("LabelItemNumber") + " " + _itemNumber + "     " + _myResourceManager.GetString("LabelItemTitle") + " " + _itemTitle, printFont, myBrushFont, Convert.ToSingle(left + 16), Convert.ToSingle(yPos + 10));

                // Print date and page number
                yPos = yPos + 58;
                printFont = new Font("Courier New", 11, FontStyle.Regular);
                ev.Graphics.DrawString(_myResourceManager.GetString("LabelDate") + " " + DateTime.FromFileTime(DateTime.Now.ToFileTime()).ToShortDateString(), printFont, myBrushFont, Convert.ToSingle(left), yPos);
                // Placed 64 units left of the right margin; the invariant culture keeps digit
                // formatting independent of the machine settings.
                ev.Graphics.DrawString(_myResourceManager.GetString("LabelPage") + " " + _currentPage.ToString(CultureInfo.InvariantCulture), printFont, myBrushFont, Convert.ToSingle(right - 64), yPos);

                // Print rectangle
                yPos = yPos + 16;
                myPen = new Pen(myColorLine, 1);
                // The frame runs from here to 40 units above the bottom margin, leaving that band
                // for the footer.
                ev.Graphics.DrawRectangle(myPen,
                    new Rectangle(Convert.ToInt32(left), Convert.ToInt32(yPos), Convert.ToInt32(width), Convert.ToInt32(bottom - yPos - 40)));
                yPos += 20;

                // Print actual guide
                if (_foundGuide)
                {
                    // Lines per page is a float: bottom 1000, yPos 384 and line height 14 give
                    // (1000 - 60 - 384) / 14 = 39.7, and the loop runs while 0..39 are below it,
                    // so 40 lines print.
                    printFont = new Font("Courier New", 9, FontStyle.Regular);

                    // Calculate the number of lines per page.
                    var linesPerPage =
                        (bottom - 40 - 20 - //bottom (minus total footer height) - marginSpace - 
                        yPos) / // current position 
                        PrintHelper.GetHeight(printFont, ev.Graphics);

                    // The count is tested before ReadLine, so on a full page no extra line is read
                    // from the stream and then dropped.
                    while (linesPrinted < linesPerPage &&
                            ((lineRead = _streamToPrint.ReadLine()) != null))
                    {
                        // yPos moves down before each DrawString, so the first line is drawn one
                        // line height below the start position.
                        yPos += PrintHelper.GetHeight(printFont, ev.Graphics);
                        // Guide text is always black, unlike the labels, which use the renter's
                        // font colour.
                        ev.Graphics.DrawString(lineRead, printFont, Brushes.Black, Convert.ToSingle(left + 16), Convert.ToSingle(yPos), new StringFormat());
                        linesPrinted++;
                    }

                    // If more lines exist, print another page. 
                    ev.HasMorePages = lineRead != null;
                    _currentPage++;
                }

                else
                {
                    printFont = new Font("Courier New", 9, FontStyle.Regular);
                    // The notice wraps the item number and title in quotes between two resource
                    // labels.
                    ev.Graphics.DrawString(_myResourceManager.GetString("LabelNoUserGuide1") + " '" + _itemNumber + ", " + _itemTitle + "' " + _myResourceManager.GetString("LabelNoUserGuide2"), printFont, myBrushFont, Convert.ToSingle(left + 16), Convert.ToSingle(yPos));
                }

                // Print footer
                yPos = bottom - 40;
                // The footer shares the 40-unit band below the frame.
                PrintFooter(ev, left, yPos, _myRenterOwner.ContractFranchiseFooterText, myColorFont);

            }

            catch
            {

                // Error handling
                hasErrors = true;
            }
        }


        #endregion Protected Methods

        #region Private Methods (2)

        /// <summary>
        /// Draws either a text header or the business partner's primary image, aligned by
        /// horizontalAlignment, which is cast to EnumHorizontalAlignment.
        /// </summary>
        private void PrintHeader(PrintPageEventArgs ev, float yPos, bool printHeaderAutomaticFlag,
            int horizontalAlignment, string headerTitle, string headerSubTitle, Color fontColor, float headerHeight,
            EnumObjectTypes businessPartnerType, long businessPartnerId)
        {
            var hasErrors = false;

            try
            {
                // Stays 0 when horizontalAlignment matches none of the three cases, placing the
                // header at the page's left edge.
                float xPos = 0;

                if (printHeaderAutomaticFlag)
                {
                    var format = new StringFormat();

                    // Get Area
                    switch ((EnumHorizontalAlignment) horizontalAlignment)
                    {
                        case EnumHorizontalAlignment.Left:
                            format.Alignment = StringAlignment.Near;
                            xPos = ev.MarginBounds.Left;
                            break;
                        case EnumHorizontalAlignment.Center:
                            format.Alignment = StringAlignment.Center;
                            // The centre alignment relies on StringAlignment.Center, so xPos is
                            // the midpoint rather than the text's left edge.
                            xPos = ev.MarginBounds.Left + (ev.MarginBounds.Width/2);
                            break;
                        case EnumHorizontalAlignment.Right:
                        {
                            format.Alignment = StringAlignment.Far;
                            xPos = ev.MarginBounds.Right;
                            break;
                        }
                    }

                    // Title
                    Brush fontBrush = new SolidBrush(fontColor);
                    var printFont = new Font("Times New Roman", 20, FontStyle.Regular);
                    ev.Graphics.DrawString(headerTitle, printFont, fontBrush, xPos, yPos, format);

                    // Sub Title
                    printFont = new Font("Times New Roman", 10, FontStyle.Regular);
                    // The subtitle is drawn 30 units below the title.
                    ev.Graphics.DrawString(headerSubTitle, printFont, fontBrush, xPos, yPos + 30, format);
                }

                else
                {
                    try
                    {
                        // Called on every page, so each page repeats the service calls and the
                        // image download.
                        var attachments = CurrentLogonInfo.WsNh.GetListOfAttachments(businessPartnerType, businessPartnerId, true, false, CurrentLogonInfo.UniqueHandle);
                        foreach (var attachment in attachments)
                        {
                            // Every primary image is drawn at the same spot, so with several the
                            // last one drawn ends up on top.
                            if (attachment.Type == EnumAttachmentTypes.PrimaryImage)
                            {
                                var imagePreview = CurrentLogonInfo.WsNh.GetAttachmentFileData(attachment.Id, CurrentLogonInfo.UniqueHandle);
                                var stream = new MemoryStream(imagePreview);
                                var img = Image.FromStream(stream);

                                float imgHeight = img.Height;
                                float imgWidth = img.Width;

                                // Only images taller than headerHeight are scaled, and then to 50
                                // units high with width kept in proportion: 200 high by 400 wide
                                // becomes 50 by 100. Smaller images use their pixel size as the
                                // drawing size.
                                if (img.Height > Convert.ToInt32(headerHeight))
                                {
                                    imgHeight = 50;
                                    imgWidth = (imgHeight / img.Height) * img.Width;
                                }
                                switch ((EnumHorizontalAlignment)horizontalAlignment)
                                {
                                    case EnumHorizontalAlignment.Left:
                                        xPos = ev.MarginBounds.Left;
                                        break;
                                    case EnumHorizontalAlignment.Center:
                                        // Subtracts half the image width so the image, not its
                                        // left edge, sits on the centre line.
                                        xPos = ev.MarginBounds.Left + ((ev.MarginBounds.Width / 2) - (imgWidth / 2));
                                        break;
                                    case EnumHorizontalAlignment.Right:
                                        xPos = ev.MarginBounds.Right - imgWidth;
                                        break;
                                }
                                // Drawn from the header's top position using the possibly scaled
                                // size.
                                ev.Graphics.DrawImage(img, xPos, yPos, imgWidth, imgHeight);
                            }
                        }
                    }

                    catch
                    {
                        // An exception from the service calls or from image decoding stops the
                        // loop, so later attachments are not drawn.
                        hasErrors = true;
                    }
                }
            }

            catch
            {

                // Error handling
                hasErrors = true;
            }
        }


        /// <summary>
        /// Draws the footer text and, 250 units to its right on the same line, the print date and
        /// time.
        /// </summary>
        private void PrintFooter(PrintPageEventArgs ev, float xPos, float yPos, string footerTitle, Color fontColor)
        {
            var hasErrors = false;

            try
            {
                // Title
                Brush fontBrush = new SolidBrush(fontColor);
                var printFont = new Font("Courier New", 9, FontStyle.Regular);
                ev.Graphics.DrawString(footerTitle, printFont, fontBrush, xPos, yPos);

                // Print date and time
                ev.Graphics.DrawString(_myResourceManager.GetString("LabelPrintDate") + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToShortTimeString(), printFont, fontBrush, xPos + 250, yPos);
            }

            catch
            {

                // Error handling
                hasErrors = true;
            }
        }

        #endregion Private Methods
    }

    #endregion Public Classes
}
