/*
 * Prints a transport order with System.Drawing printing: optional front pages come first, then one
 * or more order pages that list the order lines with their transport codes. The constructor stores
 * the order, customer, renter, supplier and transport codes. The print system then calls
 * OnBeginPrint, calls OnPrintPage once per page for as long as HasMorePages is left true, and
 * finally calls OnEndPrint. OnPrintPage keeps its progress between calls in instance fields: the
 * front page counter and the next order line. OnEndPrint resets those fields. PrintHeader and
 * PrintFooter draw the top and bottom of each page; the header is either text or an image fetched
 * from the web service.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Globalization;
using System.IO;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using EnumAttachmentTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumAttachmentTypes;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Enums.Server;

namespace QuaraZo.NetHirePro.Print.TransportOrder
{
    /// <summary>
    /// A PrintDocument whose page content is drawn entirely in the OnPrintPage override, with
    /// page-to-page progress carried in the fields below.
    /// </summary>
    public class PrintTransportOrder : System.Drawing.Printing.PrintDocument
    {
        #region Variables

        private bool _myPrintOrderCopy;
        /// <summary>
        /// Index of the first order line to draw on the next order page; set to j + 1 when a page
        /// fills up and reset to 0 in OnEndPrint.
        /// </summary>
        private int _lastPrintedOrderLine;
        /// <summary>
        /// Becomes true once the last front page has been drawn, which switches OnPrintPage to the
        /// order page branch for the rest of the job.
        /// </summary>
        private bool _hasPrintedFrontPage;
        /// <summary>
        /// Number of front pages drawn so far in the current job, compared against
        /// _numberOfFrontPagesToPrint.
        /// </summary>
        private int _frontPagesCounter;

        /// <summary>
        /// These three start as empty objects, but the constructor replaces them with its
        /// arguments; the initialisers only remain if the constructor's try block throws before
        /// those assignments.
        /// </summary>
        private readonly WebReferenceNetHire.Order _myOrder = new WebReferenceNetHire.Order();
        private readonly Customer _myCustomer = new Customer();
        private readonly Renter _myRenter = new Renter();

        private readonly TransportSupplier _myTransportSupplier = new TransportSupplier();
        /// <summary>
        /// Lookup table searched by Id for each order line's ItemTransportCodeId; an empty array
        /// leaves every transport code column blank.
        /// </summary>
        private readonly TransportCodeElement[] _myTransportCodes = new TransportCodeElement[0];

        private int _pageNumber = 1;

        /// <summary>
        /// Front pages per job, fixed at construction and read only by the front page branch of
        /// OnPrintPage.
        /// </summary>
        private readonly int _numberOfFrontPagesToPrint;
        /// <summary>
        /// Supplies every label text; its base name is the runtime type's full name plus "Strings",
        /// looked up in the same assembly.
        /// </summary>
        private readonly ResourceManager _myResourceManager;

        #endregion




        #region Event & Constructor

        /// <summary>
        /// Stores the data to print and derives the front page count; nothing is drawn until the
        /// print system starts calling the overrides.
        /// </summary>
        public PrintTransportOrder(
                    WebReferenceNetHire.Order order
                    , Customer customer
                    , Renter renter
                    , TransportSupplier transportSupplier
                    , TransportCodeElement[] transportCodes
                    , bool printOrderCopy
                    , LogonInfo currentLogonInfo
                )
        {
            // Assigned before the try block so CurrentLogonInfo holds an object even if the try
            // block throws before the argument is copied in; PrintHeader uses it for its web
            // service calls.
            CurrentLogonInfo = new LogonInfo();

            bool thisIsError = false;

            try
            {
                _myResourceManager = new ResourceManager(this.GetType().FullName + "Strings", this.GetType().Assembly);

                _myOrder = order;
                _myCustomer = customer;
                _myRenter = renter;

                _myTransportSupplier = transportSupplier;
                _myTransportCodes = transportCodes;

                _myPrintOrderCopy = printOrderCopy;
                CurrentLogonInfo = currentLogonInfo;

                // The int cast truncates the decimal colli amount, so 2.7 colli gives 2 front
                // pages and 0.4 gives 0, which the next line raises to 1.
                _numberOfFrontPagesToPrint = (int)_myOrder.TransportColliAmount;
                if (_numberOfFrontPagesToPrint == 0) _numberOfFrontPagesToPrint = 1;

                _frontPagesCounter = 0;
            }
            catch
            {
                thisIsError = true;
            }
        } //PrintTransportOrder

        /// <summary>
        /// Only forwards to the base, which raises the BeginPrint event; page state is reset in
        /// OnEndPrint instead.
        /// </summary>
        protected override void OnBeginPrint(PrintEventArgs ev)
        {
            bool thisIsError = false;

            try
            {
                base.OnBeginPrint(ev);
            }
            catch
            {
                thisIsError = true;
            }
        } //OnBeginPrint

        /// <summary>
        /// Draws one page per call. The shared header takes the top 100 units. While front pages
        /// remain, it draws a front page and requests another page. Otherwise it draws the order
        /// page boxes and as many order lines as fit, starting at _lastPrintedOrderLine, and
        /// requests another page if lines remain. It then adds the signing section on the last page
        /// and the footer.
        /// </summary>
        protected override void OnPrintPage(PrintPageEventArgs ev)
        {
            bool thisIsError = false;

            try
            {
                // Raises the PrintPage event for any external handlers before this class draws its
                // own content.
                base.OnPrintPage(ev);
                PrintHelper.KeepDisplayUnits(this, ev);

                Font _myFont;
                // All positions below are offsets from the margin bounds; the worked numbers in
                // later comments assume MarginBounds Left 100, Top 100, Width 650, Bottom 1050.
                float marginX = ev.MarginBounds.Left;
                float marginY = ev.MarginBounds.Top;
                float pageBottom = ev.MarginBounds.Bottom;
                float pageRight = ev.MarginBounds.Right;
                float pageWidth = ev.MarginBounds.Width;

                //Det omkringliggende felts bredde divideret med 2 + markerings x position
                float borderXpos = pageWidth / 2 + marginX;

                //Det omkringliggende felts bredde divideret med 2
                float fieldWidth = pageWidth / 2 - 5;
                // With Width 650 and Left 100, borderXpos is 425 and fieldWidth is 320. A left box
                // spans 100 to 420, and a right box starting at borderXpos + 5 spans 430 to 750,
                // exactly to the right margin. columnWidthA is 299 and columnWidthB is 369, which
                // puts the quantity and unit columns at x 399 and 469.
                float columnWidthA = borderXpos - marginX - 26;
                float columnWidthB = borderXpos - marginX + 44;

                // With Width 650 the transport code column starts 430 units from the left margin,
                // at x 530.
                float widthCol1 = pageWidth - 220; //190 +  30 = 220

                // Fill, font and line colours come from the renter's form settings as separate R,
                // G and B components.
                Color fillColor = Color.FromArgb(_myRenter.FormularSetting.PrintColorFillR, _myRenter.FormularSetting.PrintColorFillG, _myRenter.FormularSetting.PrintColorFillB);
                SolidBrush fillBrush = new SolidBrush(fillColor);

                Color fontPrintColor = Color.FromArgb(_myRenter.FormularSetting.PrintColorFontR, _myRenter.FormularSetting.PrintColorFontG, _myRenter.FormularSetting.PrintColorFontB);
                SolidBrush _myFontBrush = new SolidBrush(fontPrintColor);

                Color lineColor = Color.FromArgb(_myRenter.FormularSetting.PrintColorLineR, _myRenter.FormularSetting.PrintColorLineG, _myRenter.FormularSetting.PrintColorLineB);

                // Both start as newly constructed Address objects and are replaced by the
                // collection and delivery addresses of the first GoodsEndPosition order line.
                Address sw = new Address();
                Address tz = new Address();

                foreach (OrderLine ol in _myOrder.OrderLines)
                {
                    if (ol.OrderLineType == (int)EnumOrderLineTypes.GoodsEndPosition)
                    {
                        sw = ol.TransportAddressCollection;
                        tz = ol.TransportAddressDelivery;
                        break;
                    }
                }

                // Taken, trimmed, from the same first GoodsEndPosition line; when it is empty,
                // both the front page and the customer box show the customer's ElementNumber
                // instead.
                string customerAccountNumber = "";

                foreach (OrderLine ol in _myOrder.OrderLines)
                {
                    if (ol.OrderLineType == (int)EnumOrderLineTypes.GoodsEndPosition)
                    {
                        customerAccountNumber = ol.UserDefinedAccountNumber.Trim();
                        break;
                    }
                }

                float yPos = marginY;
                string headerTitle = _myOrder.Renter.Title;
                // The subtitle is one line: address, zip code number and title, then phone and
                // company number, each preceded by its resource label.
                string headerSubTitle = string.Format("{0}, {1} {2}, {3} {4}, {5} {6}"
                        , _myOrder.Renter.Address1
                        , _myOrder.Renter.ZipCodeNumber, _myOrder.Renter.ZipCodeTitle
                        , _myResourceManager.GetString("LabelHeaderPhone"), _myOrder.Renter.Phone
                        , _myResourceManager.GetString("LabelHeaderCompanyNumber"), _myOrder.Renter.CVRNumber
                        );

                // The header is drawn on every page, front pages included, and always reserves a
                // fixed 100 units whether it is text or an image.
                this.PrintHeader(ev, yPos, _myOrder.Renter.PrintHeaderAutomaticFlag, _myOrder.Renter.PrintHeaderHorizontalAlignment, headerTitle, headerSubTitle
                        , fontPrintColor, 100f, EnumObjectTypes.Renter, _myOrder.Renter.Id);
                yPos += 100f;

                //----------------------------------- Transport Order First Page ------------------------------------
                if (_myOrder.Renter.PrintTransportFrontPageFlag && !_hasPrintedFrontPage)
                {
                    // _numberOfFrontPagesToPrint is at least 1, so this is true on the first call
                    // with the flag set; the counter is reset in OnEndPrint, together with
                    // _hasPrintedFrontPage.
                    if (_frontPagesCounter < _numberOfFrontPagesToPrint)
                    {
                        // Front page layout: title, order external number and remarks on the left;
                        // customer number and name in larger type on the right half, starting at
                        // borderXpos + 21.
                        _myFont = new Font("Arial", 18, FontStyle.Bold);
                        ev.Graphics.DrawString(_myRenter.FormularSetting.TransportOrderTitle, _myFont, _myFontBrush, marginX + 16, yPos + 3);

                        _myFont = new Font("Arial", 10);
                        ev.Graphics.DrawString(string.Format("{0} {1}", _myResourceManager.GetString("LabelOrder"), _myOrder.ExternalNumber), _myFont, _myFontBrush, marginX + 16, yPos + 50);

                        _myFont = new Font("Arial", 16);
                        // Literal backslash-n sequences in the remarks become real line breaks
                        // here only; the order page draws the remarks unchanged.
                        ev.Graphics.DrawString(_myOrder.Remarks.Replace("\\n","\n"), _myFont, _myFontBrush, marginX + 16, yPos + 80);

                        _myFont = new Font("Arial", 16, FontStyle.Bold);
                        ev.Graphics.DrawString(_myResourceManager.GetString("LabelCustomerHeader"), _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 10);

                        _myFont = new Font("Arial", 14);
                        ev.Graphics.DrawString(customerAccountNumber.Length > 0 ? customerAccountNumber : _myCustomer.ElementNumber, _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 50);
                        ev.Graphics.DrawString(_myCustomer.Title, _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 80);

                        // Always requests another page, because the order page still follows the
                        // last front page; the counter and flag decide which branch the next call
                        // takes.
                        ev.HasMorePages = true;

                        _frontPagesCounter += 1;

                        if (_frontPagesCounter == _numberOfFrontPagesToPrint)
                        {
                            // Example with 2 front pages: calls 1 and 2 draw front pages, call 2
                            // sets this flag, and call 3 draws the first order page.
                            _hasPrintedFrontPage = true;
                        }
                    }
                }
                //------------------------------------- Transport Order Page ----------------------------------------
                else
                {
                    #region Transport Order Numbers

                    // A deleted order gets a smaller 14 point title prefixed with the deleted
                    // label; otherwise the title is 18 point.
                    if (_myOrder.DeletedFlag)
                    {
                        _myFont = new Font("Arial", 14, FontStyle.Bold);
                        ev.Graphics.DrawString(string.Format("{0} {1} {2} {3}",
                                _myResourceManager.GetString("LabelDeleted"),
                                _myRenter.FormularSetting.TransportOrderTitle,
                                _myResourceManager.GetString("LabelNumber"),
                                _myOrder.ElementNumber
                            ),
                            _myFont, _myFontBrush, marginX + 16, yPos + 3);
                    }
                    else
                    {
                        _myFont = new Font("Arial", 18, FontStyle.Bold);
                        ev.Graphics.DrawString(string.Format("{0} {1} {2}",
                                _myRenter.FormularSetting.TransportOrderTitle,
                                _myResourceManager.GetString("LabelNumber"),
                                _myOrder.ElementNumber
                            ),
                            _myFont, _myFontBrush, marginX + 16, yPos + 3);
                    }

                    // The return number line is drawn only when RequisitionNumber is non-empty,
                    // between the title and the order number line.
                    if (_myOrder.RequisitionNumber.Length > 0)
                    {
                        _myFont = new Font("Arial", 10);
                        ev.Graphics.DrawString(string.Format("{0} {1}",
                                _myResourceManager.GetString("LabelReturnNumber"),
                                _myOrder.RequisitionNumber
                            ),
                            _myFont, _myFontBrush, marginX + 16, yPos + 35);
                    }

                    _myFont = new Font("Arial", 10);
                    ev.Graphics.DrawString(string.Format("{0} {1}",
                            _myResourceManager.GetString("LabelOrder"),
                            _myOrder.ExternalNumber
                        ),
                        _myFont, _myFontBrush, marginX + 16, yPos + 50);
                    #endregion

                    #region Header Customer and Supplier Info
                    // Customer box on the right half, 72 units high and level with the title; the
                    // fill is inset by one unit on each side so the border just drawn stays
                    // visible.
                    Pen _myPen = new Pen(lineColor, 1);
                    ev.Graphics.DrawRectangle(_myPen, new Rectangle(Convert.ToInt32(borderXpos + 5), Convert.ToInt32(yPos), Convert.ToInt32(fieldWidth), Convert.ToInt32(72f)));
                    ev.Graphics.FillRectangle(fillBrush, new Rectangle(Convert.ToInt32(borderXpos + 5) + 1, Convert.ToInt32(yPos) + 1, Convert.ToInt32(fieldWidth) - 2, Convert.ToInt32(72f) - 2));
                    _myFont = new Font("Arial", 12, FontStyle.Bold);
                    ev.Graphics.DrawString(_myResourceManager.GetString("LabelCustomerHeader"), _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 3);

                    _myFont = new Font("Arial", 10);
                    ev.Graphics.DrawString(customerAccountNumber.Length > 0 ? customerAccountNumber : _myCustomer.ElementNumber, _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 30);
                    ev.Graphics.DrawString(_myCustomer.Title, _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 50);
                    #endregion

                    // Each row of boxes is 72 high plus a 10-unit gap; with Top 100 the rows start
                    // at y 200, 282 and 364.
                    yPos += 82;
                    #region Header Customer and Supplier Info

                    _myPen = new Pen(lineColor, 1);
                    ev.Graphics.DrawRectangle(_myPen, new Rectangle(Convert.ToInt32(marginX), Convert.ToInt32(yPos), Convert.ToInt32(fieldWidth), Convert.ToInt32(72f)));
                    ev.Graphics.FillRectangle(fillBrush, new Rectangle(Convert.ToInt32(marginX) + 1, Convert.ToInt32(yPos) + 1, Convert.ToInt32(fieldWidth) - 2, Convert.ToInt32(72f) - 2));

                    _myFont = new Font("Arial", 12, FontStyle.Bold);
                    ev.Graphics.DrawString(_myResourceManager.GetString("LabelTransportSupplier"), _myFont, _myFontBrush, marginX + 16, yPos + 3);

                    _myFont = new Font("Arial", 10);
                    ev.Graphics.DrawString(_myTransportSupplier.Title, _myFont, _myFontBrush, marginX + 16, yPos + 26);

                    // The supplier's address line appears only when Address1 is non-empty.
                    if (_myTransportSupplier.Address.Address1.Length > 0)
                    {
                        ev.Graphics.DrawString(string.Format("{0}, {1} {2}",
                                _myTransportSupplier.Address.Address1,
                                _myTransportSupplier.Address.ZipCode.ElementNumber, _myTransportSupplier.Address.ZipCode.Title
                            ),
                            _myFont, _myFontBrush, marginX + 16, yPos + 46);
                    }

                    #endregion

                    #region Header Customer and Supplier Info

                    _myPen = new Pen(lineColor, 1);
                    ev.Graphics.DrawRectangle(_myPen, new Rectangle(Convert.ToInt32(borderXpos + 5), Convert.ToInt32(yPos), Convert.ToInt32(fieldWidth), Convert.ToInt32(72f)));
                    ev.Graphics.FillRectangle(fillBrush, new Rectangle(Convert.ToInt32(borderXpos + 5) + 1, Convert.ToInt32(yPos) + 1, Convert.ToInt32(fieldWidth) - 2, Convert.ToInt32(72f) - 2));

                    _myFont = new Font("Arial", 12, FontStyle.Bold);
                    ev.Graphics.DrawString(_myResourceManager.GetString("LabelTransportDates"), _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 3);

                    _myFont = new Font("Arial", 10);
                    // Start and end come from the order's period timestamps, which FromFileTime
                    // reads as Windows file time and converts to local time; both use the current
                    // culture's short date and time patterns.
                    ev.Graphics.DrawString(string.Format("{0} {1}, {2} {3}",
                            _myResourceManager.GetString("LabelTransportDateStart"),
                            DateTime.FromFileTime(_myOrder.PeriodStartTimeStamp).ToShortDateString(),
                            _myResourceManager.GetString("LabelCreatedTime"),
                            DateTime.FromFileTime(_myOrder.PeriodStartTimeStamp).ToShortTimeString()
                        ),
                        _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 26);

                    ev.Graphics.DrawString(string.Format("{0} {1}, {2} {3}",
                            _myResourceManager.GetString("LabelTransportDateEnd"),
                            DateTime.FromFileTime(_myOrder.PeriodEndTimeStamp).ToShortDateString(),
                            _myResourceManager.GetString("LabelCreatedTime"),
                            DateTime.FromFileTime(_myOrder.PeriodEndTimeStamp).ToShortTimeString()
                        ),
                        _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 46);

                    #endregion

                    yPos += 82;
                    #region Header Customer and Supplier Info

                    _myPen = new Pen(lineColor, 1);
                    // The From and To boxes are 172 high to hold seven text rows spaced 20 units
                    // apart, starting 26 units below the box top.
                    ev.Graphics.DrawRectangle(_myPen, new Rectangle(Convert.ToInt32(marginX), Convert.ToInt32(yPos), Convert.ToInt32(fieldWidth), Convert.ToInt32(172f)));
                    ev.Graphics.FillRectangle(fillBrush, new Rectangle(Convert.ToInt32(marginX) + 1, Convert.ToInt32(yPos) + 1, Convert.ToInt32(fieldWidth) - 2, Convert.ToInt32(172f) - 2));

                    _myFont = new Font("Arial", 12, FontStyle.Bold);
                    ev.Graphics.DrawString(_myResourceManager.GetString("LabelTransportFromTitle"), _myFont, _myFontBrush, marginX + 16, yPos + 3);

                    _myFont = new Font("Arial", 10);
                    ev.Graphics.DrawString(sw.Title, _myFont, _myFontBrush, marginX + 16, yPos + 26);
                    ev.Graphics.DrawString(sw.Address1, _myFont, _myFontBrush, marginX + 16, yPos + 46);
                    ev.Graphics.DrawString(sw.Address2, _myFont, _myFontBrush, marginX + 16, yPos + 66);
                    ev.Graphics.DrawString(string.Format("{0} {1}", sw.ZipCode.ElementNumber, sw.ZipCode.Title), _myFont, _myFontBrush, marginX + 16, yPos + 86);
                    ev.Graphics.DrawString(string.Format("{0} {1}", _myResourceManager.GetString("LabelPhone"), sw.Phone), _myFont, _myFontBrush, marginX + 16, yPos + 106);
                    ev.Graphics.DrawString(string.Format("{0} {1}", _myResourceManager.GetString("LabelMobile"), sw.Mobile), _myFont, _myFontBrush, marginX + 16, yPos + 126);
                    ev.Graphics.DrawString(string.Format("{0} {1}", _myResourceManager.GetString("LabelContact"), sw.Contact), _myFont, _myFontBrush, marginX + 16, yPos + 146);

                    #endregion

                    #region Header Customer and Supplier Info

                    _myPen = new Pen(lineColor, 1);
                    ev.Graphics.DrawRectangle(_myPen, new Rectangle(Convert.ToInt32(borderXpos + 5), Convert.ToInt32(yPos), Convert.ToInt32(fieldWidth), Convert.ToInt32(172f)));
                    ev.Graphics.FillRectangle(fillBrush, new Rectangle(Convert.ToInt32(borderXpos + 5) + 1, Convert.ToInt32(yPos) + 1, Convert.ToInt32(fieldWidth) - 2, Convert.ToInt32(172f) - 2));

                    _myFont = new Font("Arial", 12, FontStyle.Bold);
                    ev.Graphics.DrawString(_myResourceManager.GetString("LabelTransportToTitle"), _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 3);

                    _myFont = new Font("Arial", 10);
                    ev.Graphics.DrawString(tz.Title, _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 26);
                    ev.Graphics.DrawString(tz.Address1, _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 46);
                    ev.Graphics.DrawString(tz.Address2, _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 66);
                    ev.Graphics.DrawString(string.Format("{0} {1}", tz.ZipCode.ElementNumber, tz.ZipCode.Title), _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 86);
                    ev.Graphics.DrawString(string.Format("{0} {1}", _myResourceManager.GetString("LabelPhone"), tz.Phone), _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 106);
                    ev.Graphics.DrawString(string.Format("{0} {1}", _myResourceManager.GetString("LabelMobile"), tz.Mobile), _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 126);
                    ev.Graphics.DrawString(string.Format("{0} {1}", _myResourceManager.GetString("LabelContact"), tz.Contact), _myFont, _myFontBrush, borderXpos + 5 + 16, yPos + 146);

                    #endregion

                    // Continues 10 units below the 172-high boxes; with Top 100 that is y 546.
                    yPos += 182;
                    #region Remarks

                    // The remarks box is drawn only when there are remarks and then takes 74
                    // units; it reuses the pen from the To box.
                    if (_myOrder.Remarks.Length > 0)
                    {
                        ev.Graphics.DrawRectangle(_myPen, new Rectangle(Convert.ToInt32(marginX), Convert.ToInt32(yPos), Convert.ToInt32(pageWidth), Convert.ToInt32(64f)));
                        ev.Graphics.FillRectangle(fillBrush, new Rectangle(
                            Convert.ToInt32(marginX) + 1, Convert.ToInt32(yPos) + 1
                            , Convert.ToInt32(pageWidth) - 2, Convert.ToInt32(64f) - 2));

                        _myFont = new Font("Arial", 10);
                        // Drawing into a rectangle wraps the text within pageWidth - 32 and clips
                        // anything taller than 52 units.
                        ev.Graphics.DrawString(string.Format("{0} {1}", _myResourceManager.GetString("LabelRemarks"), _myOrder.Remarks)
                            , _myFont, _myFontBrush
                            , new Rectangle(
                                Convert.ToInt32(marginX + 16), Convert.ToInt32(yPos + 6), Convert.ToInt32(pageWidth - 32), Convert.ToInt32(52f)));
                        yPos += 74;
                    }

                    #endregion

                    #region Number of Colli Amount

                    _myPen = new Pen(lineColor, 1);
                    ev.Graphics.DrawRectangle(_myPen, new Rectangle(
                            Convert.ToInt32(marginX), Convert.ToInt32(yPos)
                            , Convert.ToInt32(pageWidth), Convert.ToInt32(30f)));

                    ev.Graphics.FillRectangle(fillBrush, new Rectangle(
                        Convert.ToInt32(marginX) + 1, Convert.ToInt32(yPos) + 1
                        , Convert.ToInt32(pageWidth) - 2, Convert.ToInt32(30f) - 2));

                    _myFont = new Font("Arial", 10);
                    // decimal.Round with one digit uses banker's rounding by default, so 2.25
                    // colli prints as 2.2 and 2.35 as 2.4, formatted for the current culture.
                    ev.Graphics.DrawString(string.Format("{0} {1}", _myResourceManager.GetString("LabelColli"), decimal.Round(_myOrder.TransportColliAmount, 1).ToString(CultureInfo.CurrentCulture))
                        , _myFont, _myFontBrush, marginX + 16, yPos + 7);

                    #endregion

                    yPos += 40;
                    #region Order Line Header

                    _myPen = new Pen(lineColor, 1);
                    ev.Graphics.DrawRectangle(_myPen, new Rectangle(Convert.ToInt32(marginX), Convert.ToInt32(yPos), Convert.ToInt32(pageWidth), Convert.ToInt32(30f)));
                    ev.Graphics.FillRectangle(fillBrush, new Rectangle(Convert.ToInt32(marginX) + 1, Convert.ToInt32(yPos) + 1, Convert.ToInt32(pageWidth) - 2, Convert.ToInt32(30f) - 2));

                    // Column headings use the same x positions as the line columns, except
                    // quantity, which sits 12 units further left than its values.
                    _myFont = new Font("Courier New", 9, FontStyle.Regular);
                    ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColItemNumber")
                        , _myFont, _myFontBrush, marginX + 16, yPos + 7);

                    ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColItemTitle")
                        , _myFont, _myFontBrush, marginX + 105, yPos + 7);

                    ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColQuantity")
                        , _myFont, _myFontBrush, marginX + columnWidthA - 12, yPos + 7);

                    ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColUnit")
                        , _myFont, _myFontBrush, marginX + columnWidthB, yPos + 7);

                    ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColTransportCode")
                        , _myFont, _myFontBrush, marginX + widthCol1, yPos + 7);

                    #endregion

                    yPos += 30;
                    #region Rectangle Start

                    _myPen = new Pen(lineColor, 1);
                    // The frame for the line list runs from here to 40 units above the bottom
                    // margin, where the footer is written.
                    ev.Graphics.DrawRectangle(_myPen, new Rectangle(Convert.ToInt32(marginX), Convert.ToInt32(yPos), Convert.ToInt32(pageWidth), Convert.ToInt32(pageBottom - yPos - 40)));

                    yPos += 17;

                    #endregion

                    #region Repeat for Every Orderline

                    // Starts at the first line not yet printed, so a continuation page picks up
                    // where the previous page stopped.
                    for (int j = _lastPrintedOrderLine; j < _myOrder.OrderLines.Length; j++)
                    {
                        if (j >= _myOrder.OrderLines.Length) break;

                        OrderLine _myOrderLine = _myOrder.OrderLines[j];

                        string transportCode = "";

                        // Searches all transport codes; if several share the Id the last one wins,
                        // and no match leaves the column empty.
                        foreach (TransportCodeElement te in _myTransportCodes)
                        {
                            if (te.Id == _myOrderLine.ItemTransportCodeId)
                            {
                                transportCode = te.Title;
                            }
                        }

                        // GoodsEndPosition lines supply the addresses and account number used
                        // above and are not drawn as rows, but they still advance yPos by 20.
                        if (_myOrderLine.OrderLineType != (int)EnumOrderLineTypes.GoodsEndPosition)
                        {
                            _myFont = new Font("Courier New", 9, FontStyle.Regular);
                            ev.Graphics.DrawString(_myOrderLine.ItemObjectNumber, _myFont, _myFontBrush, marginX + 16, yPos);

                            _myFont = new Font("Times New Roman", 9, FontStyle.Regular);
                            ev.Graphics.DrawString(_myOrderLine.Title, _myFont, _myFontBrush, marginX + 105, yPos);

                            _myFont = new Font("Courier New", 9, FontStyle.Regular);
                            ev.Graphics.DrawString(decimal.Round(_myOrderLine.NumberOfItems, 1).ToString(CultureInfo.CurrentCulture), _myFont, _myFontBrush, marginX + columnWidthA, yPos);

                            _myFont = new Font("Courier New", 9, FontStyle.Regular);
                            // The unit column shows the same resource text on every line.
                            ev.Graphics.DrawString(_myResourceManager.GetString("QuantityUnitText")
                                , _myFont, _myFontBrush, marginX + columnWidthB, yPos);

                            _myFont = new Font("Courier New", 9, FontStyle.Regular);
                            ev.Graphics.DrawString(transportCode, _myFont, _myFontBrush, marginX + widthCol1, yPos);
                        }

                        yPos += 20;

                        // The page is full once yPos passes 230 units above the bottom margin,
                        // which keeps room for the signing section and footer. With Bottom 1050
                        // the limit is 820. Without remarks the first row is at 633, so the tenth
                        // row moves yPos to 833 and ends the page after ten rows.
                        if (yPos > pageBottom - 40 - 190)
                        {
                            // The next page resumes after the row just drawn.
                            _lastPrintedOrderLine = j + 1;
                            _pageNumber++;
                            ev.HasMorePages = true;
                            break;
                        }

                        // Cleared after each row that fits, so after the final row HasMorePages is
                        // false unless the page broke; with no rows to draw it keeps the value it
                        // had on entry.
                        ev.HasMorePages = false;
                    }//Repeat for Every Orderline

                    #endregion

                    #region Print Signing Text

                    // The signing section appears only on the last order page.
                    if (ev.HasMorePages != true)
                    {
                        if (_myOrder.Renter.PrintOrderShowSigningSectionFlag)
                        {
                            // The signature line sits 36 units above the footer position and runs
                            // from just right of the page centre to 40 units short of the right
                            // margin; the creator text goes 16 units above it.
                            yPos = pageBottom - 40 - 36;

                            _myPen = new Pen(lineColor, 1);

                            ev.Graphics.DrawLine(_myPen, borderXpos + 16, yPos, pageRight - 40, yPos);

                            _myFont = new Font("Times New Roman", 11, FontStyle.Regular);
                            ev.Graphics.DrawString(_myOrder.CreatedByString, _myFont, _myFontBrush, borderXpos + 16, yPos - 16);
                        }
                    }

                    #endregion

                    // The footer is written at the same y as the bottom edge of the line list
                    // frame.
                    yPos = pageBottom - 40;
                    PrintFooter(ev, marginX, yPos, _myOrder.Renter.ContractFranchiseFooterText, fontPrintColor);
                } //Transport Order Page

            }
            catch
            {
                thisIsError = true;
            }
        } //OnPrintPage

        /// <summary>
        /// Resets page progress after a job, so printing or previewing the same instance again
        /// starts with the front pages and the first order line.
        /// </summary>
        protected override void OnEndPrint(PrintEventArgs e)
        {
            base.OnEndPrint(e);
            _lastPrintedOrderLine = 0;
            _pageNumber = 1;
            _hasPrintedFrontPage = false;
            _frontPagesCounter = 0;
        }

        #endregion




        /// <summary>
        /// Draws the page header at yPos. With printHeaderAutomaticFlag set, it draws two text
        /// lines aligned by horizontalAlignment. Otherwise it draws the business partner's primary
        /// image attachments, loaded from the web service on every call.
        /// </summary>
        private void PrintHeader(PrintPageEventArgs ev, float yPos, bool printHeaderAutomaticFlag, int horizontalAlignment,
                string headerTitle, string headerSubTitle, Color fontColor, float headerHeight, EnumObjectTypes businessPartnerType, Int64 businessPartnerId)
        {
            bool thisIsError = false;

            try
            {
                float xPos = 0;

                //AUTO GENERATED HEADER
                if (printHeaderAutomaticFlag)
                {
                    StringFormat format = new StringFormat();

                    // With a StringFormat alignment, xPos is the anchor: the left edge for Near,
                    // the centre for Center, the right edge for Far. Any other alignment value
                    // leaves xPos at 0 with the default Near alignment.
                    switch ((EnumHorizontalAlignment)horizontalAlignment)
                    {
                        case EnumHorizontalAlignment.Left:
                            format.Alignment = StringAlignment.Near;
                            xPos = ev.MarginBounds.Left;
                            break;

                        case EnumHorizontalAlignment.Center:
                            format.Alignment = StringAlignment.Center;
                            xPos = ev.MarginBounds.Left + ev.MarginBounds.Width / 2;
                            break;

                        case EnumHorizontalAlignment.Right:
                            format.Alignment = StringAlignment.Far;
                            xPos = ev.MarginBounds.Right;
                            break;
                    }

                    SolidBrush myBrush = new SolidBrush(fontColor);
                    Font myFont = new Font("Times New Roman", 20, FontStyle.Regular);
                    ev.Graphics.DrawString(headerTitle, myFont, myBrush, xPos, yPos, format);
                    myFont = new Font("Times New Roman", 10, FontStyle.Regular);
                    // The subtitle goes 30 units below the 20 point title.
                    ev.Graphics.DrawString(headerSubTitle, myFont, myBrush, xPos, yPos + 30, format);
                }
                //LOADED HEADER FROM FILE
                else
                {
                    bool attachmentsError = false;
                    try
                    {
                        // Fetches the attachment list for the partner type and id through the
                        // logged-on web service handle. An exception from these calls or from
                        // decoding an image is caught below and stops header drawing at that
                        // point.
                        AttachmentElement[] _myAttachments = CurrentLogonInfo.WsNh.GetListOfAttachments(
                            businessPartnerType, businessPartnerId, true, false, CurrentLogonInfo.UniqueHandle);

                        foreach (AttachmentElement _myA in _myAttachments)
                        {
                            // Every PrimaryImage attachment is drawn at the same position, so with
                            // several of them the later image is painted over the earlier one.
                            if (_myA.Type == EnumAttachmentTypes.PrimaryImage)
                            {
                                byte[] attachmentBytes = CurrentLogonInfo.WsNh.GetAttachmentFileData(_myA.Id, CurrentLogonInfo.UniqueHandle);

                                MemoryStream ms = new MemoryStream(attachmentBytes);
                                Image primaryImage = Image.FromStream(ms);

                                float scaled_height = primaryImage.Height;
                                float scaled_width = primaryImage.Width;

                                // Images taller than headerHeight are scaled to 50 units high with
                                // the width kept in proportion. For example, 400 wide by 200 high
                                // becomes 100 by 50, while an image 80 high keeps its own size.
                                if (primaryImage.Height > Convert.ToInt32(headerHeight))
                                {
                                    scaled_height = 50;
                                    scaled_width = (scaled_height / primaryImage.Height) * primaryImage.Width;
                                }

                                switch ((EnumHorizontalAlignment)horizontalAlignment)
                                {
                                    case EnumHorizontalAlignment.Left:
                                        xPos = ev.MarginBounds.Left;
                                        break;

                                    case EnumHorizontalAlignment.Center:
                                        // Images are placed by their scaled width: centred within
                                        // the margin bounds, or ending at the right margin.
                                        xPos = ev.MarginBounds.Left + ((ev.MarginBounds.Width / 2) - (scaled_width / 2));
                                        break;

                                    case EnumHorizontalAlignment.Right:
                                        xPos = ev.MarginBounds.Right - scaled_width;
                                        break;
                                }

                                ev.Graphics.DrawImage(primaryImage, xPos, yPos, scaled_width, scaled_height);
                            }
                        }
                    }
                    catch
                    {
                        attachmentsError = true;
                    }
                }
            }
            catch
            {
                thisIsError = true;
            }
        } //PrintHeader

        /// <summary>
        /// Draws footerTitle as one unwrapped line in 9 point Courier New, starting at the given
        /// position.
        /// </summary>
        private void PrintFooter(PrintPageEventArgs ev, float xPos, float yPos, string footerTitle, Color fontColor)
        {
            bool thisIsError = false;

            try
            {
                SolidBrush myBrush = new SolidBrush(fontColor);

                Font myFont = new Font("Courier New", 9, FontStyle.Regular);
                ev.Graphics.DrawString(footerTitle, myFont, myBrush, xPos, yPos);

            }
            catch
            {
                thisIsError = true;
            }
        } //PrintFooter




        #region Public Properties

        /// <summary> Gets the @CurrentLogonInfo </summary>
        public LogonInfo CurrentLogonInfo { get; set; }

        #endregion


    } //PrintTransportOrder
}
