/*
 * Renders a one-page return notice for a hire order through System.Drawing printing. The
 * constructor stores the order, customer, renter and logon info. OnPrintPage then draws everything
 * from those objects top to bottom: a renter header through PrintHeader, customer and document
 * details, transport-from and transport-to boxes, the returned item lines with their usage
 * figures, an optional list of unchanged sale lines, a signing line and a footer through
 * PrintFooter. One running vertical offset is advanced by fixed amounts between sections, and
 * labels come from a resource set named after the class. Each method wraps its work in a
 * catch-all, so an exception quietly stops the rest of that method's work without ending the print
 * job.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using EnumAttachmentTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumAttachmentTypes;

namespace QuaraZo.NetHirePro.Print.ReturnNotice
{
    /// <summary>
    /// Derives from PrintDocument so the standard print pipeline calls OnBeginPrint and then
    /// OnPrintPage. The page handler ends by setting HasMorePages to false, so the job yields a
    /// single page however many order lines exist.
    /// </summary>
    public class PrintReturnNotice : PrintDocument
    {
        #region Variable declarations

        /// <summary>
        /// The base name is the runtime type's full name plus "Strings", looked up in the same
        /// assembly. Because GetType() is used, a subclass would look for a resource set under its
        /// own name.
        /// </summary>
        private readonly System.Resources.ResourceManager _myResourceManager;

        /// <summary>
        /// These initializers supply empty objects that the constructor replaces. They remain only
        /// if the constructor's try block fails before the assignments are reached.
        /// </summary>
        private readonly WebReferenceNetHire.Order _myOrder = new WebReferenceNetHire.Order();
        private readonly Customer _myCustomer = new Customer();
        private readonly Renter _myRenter = new Renter();

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for PrintReturnNotice.
        /// </summary>
        /// <param name="order"></param>
        /// <param name="customer"></param>
        /// <param name="renter"></param>
        /// <param name="currentLogonInfo"></param>
        public PrintReturnNotice(WebReferenceNetHire.Order order, Customer customer, Renter renter, LogonInfo currentLogonInfo)
        {
            // Set to a fresh instance before the try block, so the property is not left null if
            // the later assignment is never reached.
            CurrentLogonInfo = new LogonInfo();

            bool error = false;
            try
            {
                // Init
                _myResourceManager = new System.Resources.ResourceManager(GetType().FullName + "Strings", GetType().Assembly);

                // If any of these arguments is null, OnPrintPage throws at the first access of
                // that object. The catch there then leaves the page drawn only up to that point.
                _myOrder = order;
                _myCustomer = customer;
                _myRenter = renter;

                CurrentLogonInfo = currentLogonInfo;
            }
            catch { error = true; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method called when the printer starts printing.
        /// </summary>
        /// <param name="ev"></param>
        protected override void OnBeginPrint(PrintEventArgs ev)
        {
            bool error = false;
            try
            {
                // Only forwards to the base handler. Any exception it raises is swallowed so
                // printing continues to the page handler.
                base.OnBeginPrint(ev);
            }
            catch { error = true; }
        }

        /// <summary>
        /// Method called when the display for a page has to be generated beforing printing.
        /// </summary>
        /// <param name="ev"></param>
        protected override void OnPrintPage(PrintPageEventArgs ev)
        {
            bool error = false;
            try
            {
                // The base call raises the PrintPage event for any attached handlers before this
                // class draws its own content on the same Graphics.
                base.OnPrintPage(ev);
                PrintHelper.KeepDisplayUnits(this, ev);

                // Init vars
                var mLeftMargin = ev.MarginBounds.Left;
                var mTopMargin = ev.MarginBounds.Top;
                var mBottomMargin = ev.MarginBounds.Bottom;
                var mRightMargin = ev.MarginBounds.Right;
                var mPageWidth = ev.MarginBounds.Width;
                // Worked example with MarginBounds Left 100 and Width 650: the middle is 650 / 2 +
                // 100 = 425. Each half-width box is 325 - 5 = 320 wide. The quantity column starts
                // at 100 + 295 = 395 and the unit column at 100 + 365 = 465.
                var mPageMiddle = ((mPageWidth / 2f) + mLeftMargin);
                var mHorizontalLineWidth = (mPageWidth / 2f) - 5f;
                var mHeadingWidth = mPageMiddle - mLeftMargin - 30f;
                var mContentWidth = mPageMiddle - mLeftMargin + 40f;

                // Init page positions
                var mPositionXMiddleColumn = mPageMiddle;
                var mPositionY = mTopMargin;

                // These column offsets are measured from the left margin but derived from the page
                // width. With a width of 650, the rent/sale column starts 546 units and the period
                // column 358 units right of the left margin. The period column also holds the
                // price note in the sales list.
                var tColRentSalePos = mPageWidth - 104;
                var tColPeriodPos = mPageWidth - 292;

                // Init colors
                var tPrintColorFill = Color.FromArgb((int)_myRenter.FormularSetting.PrintColorFillR, (int)_myRenter.FormularSetting.PrintColorFillG, (int)_myRenter.FormularSetting.PrintColorFillB);
                // The fill brush paints box interiors. Each colour component comes from the
                // renter's form settings cast to int, and a value outside 0 to 255 makes
                // Color.FromArgb throw, which stops the page in the catch below.
                var tPrintColorFillBrush = new SolidBrush(tPrintColorFill);

                var tPrintColorFont = Color.FromArgb((int)_myRenter.FormularSetting.PrintColorFontR, (int)_myRenter.FormularSetting.PrintColorFontG, (int)_myRenter.FormularSetting.PrintColorFontB);
                var tPrintColorFontBrush = new SolidBrush(tPrintColorFont);

                var tPrintColorLine = Color.FromArgb((int)_myRenter.FormularSetting.PrintColorLineR, (int)_myRenter.FormularSetting.PrintColorLineG, (int)_myRenter.FormularSetting.PrintColorLineB);

                // Header
                var posX = mPositionY;
                // The header identity comes from the renter attached to the order, while the
                // transport-from box below uses the separately passed renter. The subtitle joins
                // address, zip code, phone and company number with localized labels.
                string tPrintHeaderTitle = _myOrder.Renter.Title;
                string tPrintHeaderSubTitle = _myOrder.Renter.Address1 + ", " + _myOrder.Renter.ZipCodeNumber + " " + _myOrder.Renter.ZipCodeTitle + ", " + _myResourceManager.GetString("LabelHeaderPhone") + " " + _myOrder.Renter.Phone + ", " + _myResourceManager.GetString("LabelHeaderCompanyNumber") + " " + _myOrder.Renter.CVRNumber;
                // Reserves 100 units at the top margin for the header. PrintHeader uses the same
                // number as the height above which a logo is scaled down.
                PrintHeader(ev, posX, _myOrder.Renter.PrintHeaderAutomaticFlag, _myOrder.Renter.PrintHeaderHorizontalAlignment, tPrintHeaderTitle, tPrintHeaderSubTitle, tPrintColorFont, 100, EnumObjectTypes.Renter, _myOrder.Renter.Id);

                // posX carries the vertical position from here on. Each 126-unit box row advances
                // it by 136, which leaves a 10-unit gap.
                posX = posX + 100;
                var penHor2 = new Pen(tPrintColorLine, 1);
                // The outline is drawn first and then filled 1 unit inside on every side, so the
                // fill leaves the border visible. Every box below is drawn with the same pairing.
                ev.Graphics.DrawRectangle(penHor2, new Rectangle(Convert.ToInt32(mLeftMargin), Convert.ToInt32(posX), Convert.ToInt32(mHorizontalLineWidth), Convert.ToInt32(126)));
                ev.Graphics.FillRectangle(tPrintColorFillBrush, new Rectangle(Convert.ToInt32(mLeftMargin) + 1, Convert.ToInt32(posX) + 1, Convert.ToInt32(mHorizontalLineWidth) - 2, Convert.ToInt32(126) - 2));
                var drawFont = new Font("Courier New", 11, FontStyle.Regular);
                // Customer lines start 15 units below the box top at 20-unit steps. The text is
                // inset 16 units from the left edge.
                ev.Graphics.DrawString(_myCustomer.ElementNumber, drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX + 15);
                ev.Graphics.DrawString(_myCustomer.Title, drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX + 35);
                ev.Graphics.DrawString(_myCustomer.Address.Address1, drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX + 55);
                ev.Graphics.DrawString(_myCustomer.Address.Address2, drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX + 75);
                ev.Graphics.DrawString(_myCustomer.Address.ZipCode.ElementNumber + " " + _myCustomer.Address.ZipCode.Title, drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX + 95);

                drawFont = new Font("Times New Roman", 20, FontStyle.Regular);
                // The notice title goes in the right half, 21 units past the page middle and level
                // with the top of the customer box.
                ev.Graphics.DrawString(_myResourceManager.GetString("LabelTitle"), drawFont, tPrintColorFontBrush, mPositionXMiddleColumn + 5 + 16, posX);

                drawFont = new Font("Courier New", 11, FontStyle.Regular);
                ev.Graphics.DrawString(_myOrder.PaymentMethodTitle, drawFont, tPrintColorFontBrush, mPositionXMiddleColumn + 5 + 16, posX + 50);
                ev.Graphics.DrawString(_myResourceManager.GetString("LabelRelatedOrder") + " " + _myOrder.ElementNumber, drawFont, tPrintColorFontBrush, mPositionXMiddleColumn + 5 + 16, posX + 70);
                // Converting the current time to a file time and back yields the current local
                // time. It prints as a short date and a short time with the literal "kl." between
                // them.
                ev.Graphics.DrawString(_myResourceManager.GetString("LabelDate") + " " + DateTime.FromFileTime(DateTime.Now.ToFileTime()).ToShortDateString() + ", kl. " + DateTime.FromFileTime(DateTime.Now.ToFileTime()).ToShortTimeString(), drawFont, tPrintColorFontBrush, mPositionXMiddleColumn + 5 + 16, posX + 90);
                // The page number is fixed at 1 because this document never sets HasMorePages to
                // true.
                ev.Graphics.DrawString(_myResourceManager.GetString("LabelPage") + " 1", drawFont, tPrintColorFontBrush, mPositionXMiddleColumn + 5 + 16, posX + 110);

                // Addresses
                posX = posX + 136;
                // Second row holds two 126-unit boxes side by side. The left box shows the passed
                // renter's address under the transport-from label. The right box starts 5 units
                // past the page middle and shows the order's transport address.
                var penHor = new Pen(tPrintColorLine, 1);
                ev.Graphics.DrawRectangle(penHor, new Rectangle(Convert.ToInt32(mLeftMargin), Convert.ToInt32(posX), Convert.ToInt32(mHorizontalLineWidth), Convert.ToInt32(126)));
                ev.Graphics.FillRectangle(tPrintColorFillBrush, new Rectangle(Convert.ToInt32(mLeftMargin) + 1, Convert.ToInt32(posX) + 1, Convert.ToInt32(mHorizontalLineWidth) - 2, Convert.ToInt32(126) - 2));
                drawFont = new Font("Arial", 12, FontStyle.Bold);
                ev.Graphics.DrawString(_myResourceManager.GetString("LabelTransportFromTitle"), drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX + 3);

                drawFont = new Font("Courier New", 11, FontStyle.Regular);
                ev.Graphics.DrawString(_myRenter.Title, drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX + 35);
                ev.Graphics.DrawString(_myRenter.Address.Address1, drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX + 55);
                ev.Graphics.DrawString(_myRenter.Address.Address2, drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX + 75);
                ev.Graphics.DrawString(_myRenter.Address.ZipCode.ElementNumber + " " + _myRenter.Address.ZipCode.Title, drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX + 95);

                penHor = new Pen(tPrintColorLine, 1);
                ev.Graphics.DrawRectangle(penHor, new Rectangle(Convert.ToInt32(mPositionXMiddleColumn + 5), Convert.ToInt32(posX), Convert.ToInt32(mHorizontalLineWidth), Convert.ToInt32(126)));
                ev.Graphics.FillRectangle(tPrintColorFillBrush, new Rectangle(Convert.ToInt32(mPositionXMiddleColumn + 5) + 1, Convert.ToInt32(posX) + 1, Convert.ToInt32(mHorizontalLineWidth) - 2, Convert.ToInt32(126) - 2));
                drawFont = new Font("Arial", 12, FontStyle.Bold);
                ev.Graphics.DrawString(_myResourceManager.GetString("LabelTransportToTitle"), drawFont, tPrintColorFontBrush, mPositionXMiddleColumn + 5 + 16, posX + 3);

                drawFont = new Font("Courier New", 11, FontStyle.Regular);
                ev.Graphics.DrawString(_myOrder.TransportDeliveryName, drawFont, tPrintColorFontBrush, mPositionXMiddleColumn + 5 + 16, posX + 35);
                ev.Graphics.DrawString(_myOrder.TransportAddress.Address1, drawFont, tPrintColorFontBrush, mPositionXMiddleColumn + 5 + 16, posX + 55);
                ev.Graphics.DrawString(_myOrder.TransportAddress.Address2, drawFont, tPrintColorFontBrush, mPositionXMiddleColumn + 5 + 16, posX + 75);
                ev.Graphics.DrawString(_myOrder.TransportAddress.ZipCode.ElementNumber + " " + _myOrder.TransportAddress.ZipCode.Title, drawFont, tPrintColorFontBrush, mPositionXMiddleColumn + 5 + 16, posX + 95);


                // Transport 
                posX = posX + 136;
                // Third row, 30 units high: the left box states whether transport applies, and the
                // right box shows the requisition number.
                penHor = new Pen(tPrintColorLine, 1);
                ev.Graphics.DrawRectangle(penHor, new Rectangle(Convert.ToInt32(mLeftMargin), Convert.ToInt32(posX), Convert.ToInt32(mHorizontalLineWidth), Convert.ToInt32(30)));
                ev.Graphics.FillRectangle(tPrintColorFillBrush, new Rectangle(Convert.ToInt32(mLeftMargin) + 1, Convert.ToInt32(posX) + 1, Convert.ToInt32(mHorizontalLineWidth) - 2, Convert.ToInt32(30) - 2));
                drawFont = new Font("Courier New", 11, FontStyle.Regular);

                // Transport reads as yes when any order line has the TransportHistory type,
                // whatever its modified type or returned flag. An empty line list gives no.
                var transportHistoryLine = _myOrder.OrderLines.Any(myOrderLine => myOrderLine.OrderLineType == (int)EnumOrderLineTypes.TransportHistory);

                if (transportHistoryLine)
                    ev.Graphics.DrawString(_myResourceManager.GetString("LabelTransportYes"), drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX + 6);
                else
                    ev.Graphics.DrawString(_myResourceManager.GetString("LabelTransportNo"), drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX + 6);

                ev.Graphics.DrawRectangle(penHor, new Rectangle(Convert.ToInt32(mPositionXMiddleColumn + 5), Convert.ToInt32(posX), Convert.ToInt32(mHorizontalLineWidth), Convert.ToInt32(30)));
                ev.Graphics.FillRectangle(tPrintColorFillBrush, new Rectangle(Convert.ToInt32(mPositionXMiddleColumn + 5) + 1, Convert.ToInt32(posX) + 1, Convert.ToInt32(mHorizontalLineWidth) - 2, Convert.ToInt32(30) - 2));
                drawFont = new Font("Courier New", 11, FontStyle.Regular);
                ev.Graphics.DrawString(_myResourceManager.GetString("LabelRequisitionNumber") + " " + _myOrder.RequisitionNumber, drawFont, tPrintColorFontBrush, mPositionXMiddleColumn + 5 + 16, posX + 6);


                // A) Sales and rental items
                posX = posX + 66;
                // Full-width heading row of the item table. Its headings use the same x offsets as
                // the item and sales rows below.
                penHor = new Pen(tPrintColorLine, 1);
                ev.Graphics.DrawRectangle(penHor, new Rectangle(Convert.ToInt32(mLeftMargin), Convert.ToInt32(posX), Convert.ToInt32(mPageWidth), Convert.ToInt32(30)));
                ev.Graphics.FillRectangle(tPrintColorFillBrush, new Rectangle(Convert.ToInt32(mLeftMargin) + 1, Convert.ToInt32(posX) + 1, Convert.ToInt32(mPageWidth) - 2, Convert.ToInt32(30) - 2));
                drawFont = new Font("Courier New", 9, FontStyle.Regular);
                ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColItemNumber"), drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX + 7);
                ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColItemTitle"), drawFont, tPrintColorFontBrush, mLeftMargin + 105, posX + 7);
                ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColQuantity"), drawFont, tPrintColorFontBrush, mLeftMargin + mHeadingWidth, posX + 7);
                ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColUnit"), drawFont, tPrintColorFontBrush, mLeftMargin + mContentWidth, posX + 7);
                ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColPeriod"), drawFont, tPrintColorFontBrush, mLeftMargin + tColPeriodPos, posX + 7);
                ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColRentSale"), drawFont, tPrintColorFontBrush, mLeftMargin + tColRentSalePos, posX + 7);

                // Sales and rental items body
                posX = posX + 30;
                penHor = new Pen(tPrintColorLine, 1);
                // The table frame runs from here down to 40 units above the bottom margin, the
                // height at which the footer is drawn. Its size depends only on the margins, not
                // on how many rows follow.
                ev.Graphics.DrawRectangle(penHor, new Rectangle(Convert.ToInt32(mLeftMargin), Convert.ToInt32(posX), Convert.ToInt32(mPageWidth), Convert.ToInt32(mBottomMargin - posX - 40)));

                // The first row starts 17 units below the frame top, and each row then advances by
                // 20.
                posX = posX + 17;

                // Find order lines in order
                foreach (var myOrderLine in _myOrder.OrderLines)
                {
                    // Only returned or unchanged lines
                    if (myOrderLine.ModifiedType == (int)EnumModifiedTypes.Returned || myOrderLine.ModifiedType == (int)EnumModifiedTypes.NoChange)
                    {
                        // If order for return fill only returned items
                        if (myOrderLine.ReturnedFlag)
                        {
                            // Reached only for lines whose modified type is Returned or NoChange
                            // and whose ReturnedFlag is set. Every other line is left out of this
                            // list.
                            drawFont = new Font("Courier New", 9, FontStyle.Regular);
                            ev.Graphics.DrawString(myOrderLine.ItemObjectNumber, drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX);
                            drawFont = new Font("Times New Roman", 9, FontStyle.Regular);
                            ev.Graphics.DrawString(myOrderLine.Title, drawFont, tPrintColorFontBrush, mLeftMargin + 105, posX);
                            drawFont = new Font("Courier New", 9, FontStyle.Regular);
                            // Quantity is rounded to one decimal with Decimal.Round's default
                            // banker's rounding, so 2.25 prints as 2.2 and 2.35 as 2.4. The result
                            // is formatted in the current culture.
                            ev.Graphics.DrawString(Decimal.Round(myOrderLine.NumberOfItems, 1).ToString(System.Globalization.CultureInfo.CurrentCulture), drawFont, tPrintColorFontBrush, mLeftMargin + mHeadingWidth, posX);
                            drawFont = new Font("Courier New", 9, FontStyle.Regular);
                            // The unit column shows the same resource text on every row, not a
                            // unit taken from the line.
                            ev.Graphics.DrawString(_myResourceManager.GetString("QuantityUnitText"), drawFont, tPrintColorFontBrush, mLeftMargin + mContentWidth, posX);

                            // Both period stamps are read as Windows file times and shown as local
                            // short dates. The period is printed only when both stamps are
                            // positive, so a zero in either one leaves the column blank.
                            if (myOrderLine.PeriodStartTimeStamp > 0 && myOrderLine.PeriodEndTimeStamp > 0)
                            {
                                drawFont = new Font("Courier New", 9, FontStyle.Regular);
                                ev.Graphics.DrawString(DateTime.FromFileTime(myOrderLine.PeriodStartTimeStamp).ToShortDateString() + " - " + DateTime.FromFileTime(myOrderLine.PeriodEndTimeStamp).ToShortDateString(), drawFont, tPrintColorFontBrush, mLeftMargin + tColPeriodPos, posX);
                            }
                            drawFont = new Font("Courier New", 9, FontStyle.Regular);
                            // The rent/sale text comes from ClientUtility for the line's type,
                            // using the general resources of CurrentLogonInfo. It therefore
                            // depends on that property holding a populated logon.
                            ev.Graphics.DrawString(ClientUtility.GetLineTypeString((EnumOrderLineTypes)myOrderLine.OrderLineType, CurrentLogonInfo.GeneralResources), drawFont, tPrintColorFontBrush, mLeftMargin + tColRentSalePos, posX);

                            // Each printed line moves posX down by 20.
                            posX = posX + 20;

                            // Searching for trailing ItemHistory (Usage)
                            var mFoundUsageOrderLine = false;
                            // These four locals collect the usage figures for the current line
                            // only. They are reset for each line that passes the filters.
                            var mFoundUsageOrderLineTotal = 0.0m;
                            var mFoundUsageOrderLineReturned = false;
                            var mFoundUsageOrderLineReturnedTotal = 0.0m;

                            // Find order lines in order
                            foreach (var myOrderLineUsage in _myOrder.OrderLines)
                            {
                                // Takes the quantity of the first ItemHistoryTotal line whose
                                // ParentOrderLineIndex equals this line's OrderLineIndex, then
                                // stops scanning. Any later match is ignored, and each search
                                // covers the whole line list.
                                if (myOrderLineUsage.OrderLineType == (int)EnumOrderLineTypes.ItemHistoryTotal && myOrderLineUsage.ParentOrderLineIndex == myOrderLine.OrderLineIndex)
                                {
                                    mFoundUsageOrderLine = true;
                                    mFoundUsageOrderLineTotal = myOrderLineUsage.NumberOfItems;
                                    break;
                                }
                            }

                            if (mFoundUsageOrderLine)
                            {
                                // The returned-usage search runs only when a total was found, so a
                                // returned child without a total child prints no usage row.
                                foreach (var myOrderLineUsage in _myOrder.OrderLines)
                                {
                                    if (myOrderLineUsage.OrderLineType == (int)EnumOrderLineTypes.ItemHistoryParentReturned && myOrderLineUsage.ParentOrderLineIndex == myOrderLine.OrderLineIndex)
                                    {
                                        mFoundUsageOrderLineReturned = true;
                                        mFoundUsageOrderLineReturnedTotal = myOrderLineUsage.NumberOfItems;
                                        break;
                                    }
                                }
                            }

                            if (mFoundUsageOrderLine)
                            {
                                if (mFoundUsageOrderLineReturned)
                                {
                                    drawFont = new Font("Courier New", 9, FontStyle.Regular);
                                    // Worked example: a total of 120.5 and a returned quantity of
                                    // 135.25 print the usage text with (135.25 - 120.5) in the
                                    // title column. The quantity column then shows 14.75. The
                                    // difference is returned minus total, so 100 against 120.5
                                    // would show -20.5.
                                    ev.Graphics.DrawString("   " + _myResourceManager.GetString("UsageText") + " (" + Decimal.Round(mFoundUsageOrderLineReturnedTotal, 2) + " - " + Decimal.Round(mFoundUsageOrderLineTotal, 2) + ")", drawFont, tPrintColorFontBrush, mLeftMargin + 105, posX);
                                    drawFont = new Font("Courier New", 9, FontStyle.Regular);
                                    ev.Graphics.DrawString(Decimal.Round(mFoundUsageOrderLineReturnedTotal - mFoundUsageOrderLineTotal, 2).ToString(System.Globalization.CultureInfo.CurrentCulture), drawFont, tPrintColorFontBrush, mLeftMargin + mHeadingWidth, posX);
                                    // The extra usage row adds another 20 units, so a returned
                                    // line with usage takes 40 in all.
                                    posX = posX + 20;
                                }
                            }
                        }
                    }
                }

                // B) Sales items 
                var tFoundSaleAtUpdate = false;
                // This first pass only decides whether the sales heading is needed. It stops at
                // the first OpportunityLine or OrderLine whose modified type is NoChange.
                for (var i = 0; i < _myOrder.OrderLines.Length; i++)
                {
                    if (_myOrder.OrderLines[i].OrderLineType == (int)EnumOrderLineTypes.OpportunityLine || _myOrder.OrderLines[i].OrderLineType == (int)EnumOrderLineTypes.OrderLine)
                    {
                        // Only SaleSingle at update
                        if (_myOrder.OrderLines[i].ModifiedType == (int)EnumModifiedTypes.NoChange)
                        {
                            tFoundSaleAtUpdate = true;
                            break;
                        }
                    }
                }

                if (tFoundSaleAtUpdate)
                {
                    // The sales block begins 40 units below the last item row. Another 40 units
                    // separate its heading from its first row.
                    posX = posX + 40;
                    drawFont = new Font("Courier New", 11, FontStyle.Regular);
                    ev.Graphics.DrawString(_myResourceManager.GetString("LabelSalesItems"), drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX);

                    posX = posX + 40;

                    // Find order lines in order
                    foreach (var myOrderLine in _myOrder.OrderLines)
                    {
                        // Only SaleSingle/Update and only Purchases
                        if (myOrderLine.OrderLineType == (int)EnumOrderLineTypes.OpportunityLine || myOrderLine.OrderLineType == (int)EnumOrderLineTypes.OrderLine)
                        {
                            // Only SaleSingle at update
                            if (myOrderLine.ModifiedType == (int)EnumModifiedTypes.NoChange)
                            {
                                // Uses the same filter as the first pass, so every row here is one
                                // that could make the heading appear. ReturnedFlag is not checked
                                // here, so a NoChange OrderLine or OpportunityLine that is flagged
                                // returned appears both in this list and in the returned list
                                // above.
                                drawFont = new Font("Courier New", 9, FontStyle.Regular);
                                ev.Graphics.DrawString(myOrderLine.ItemObjectNumber, drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX);
                                drawFont = new Font("Times New Roman", 9, FontStyle.Regular);
                                ev.Graphics.DrawString(myOrderLine.Title, drawFont, tPrintColorFontBrush, mLeftMargin + 105, posX);
                                drawFont = new Font("Courier New", 9, FontStyle.Regular);
                                ev.Graphics.DrawString(Decimal.Round(myOrderLine.NumberOfItems, 1).ToString(System.Globalization.CultureInfo.CurrentCulture), drawFont, tPrintColorFontBrush, mLeftMargin + mHeadingWidth, posX);
                                drawFont = new Font("Courier New", 9, FontStyle.Regular);
                                ev.Graphics.DrawString(_myResourceManager.GetString("QuantityUnitText"), drawFont, tPrintColorFontBrush, mLeftMargin + mContentWidth, posX);
                                drawFont = new Font("Courier New", 9, FontStyle.Regular);
                                // The price note goes in the period column: currency short title,
                                // price and the price unit text, all in parentheses. The price is
                                // rounded to two decimals with banker's rounding, so 12.345 prints
                                // as 12.34.
                                ev.Graphics.DrawString("(" + _myOrder.Currency.ShortTitle + " " + Decimal.Round(myOrderLine.PriceActual, 2).ToString(System.Globalization.CultureInfo.CurrentCulture) + " " + _myResourceManager.GetString("PriceUnitText") + ")", drawFont, tPrintColorFontBrush, mLeftMargin + tColPeriodPos, posX);

                                posX = posX + 20;
                            }
                        }
                    }
                }


                // Last lines
                posX = mBottomMargin - 40 - 36;
                // The signing block is placed from the bottom margin, not from the last item row.
                // It sits 76 units above the bottom margin, which is 36 units above the footer.
                var penHor3 = new Pen(tPrintColorLine, 1);


                drawFont = new Font("Times New Roman", 9, FontStyle.Regular);
                // The signing date is the current local date, taken through the same file-time
                // round trip as the document date above.
                ev.Graphics.DrawString(_myResourceManager.GetString("LabelSigningDate") + " " + DateTime.FromFileTime(DateTime.Now.ToFileTime()).ToShortDateString(), drawFont, tPrintColorFontBrush, mLeftMargin + 16, posX);
                ev.Graphics.DrawString(_myResourceManager.GetString("LabelSigningUser"), drawFont, tPrintColorFontBrush, mLeftMargin + 250, posX);
                // The signature line runs from 392 units inside the left margin to 40 units before
                // the right margin. It lies 8 units below the top of the text row.
                ev.Graphics.DrawLine(penHor3, mLeftMargin + 392, posX + 8, mRightMargin - 40, posX + 8);

                drawFont = new Font("Times New Roman", 11, FontStyle.Regular);
                // The creator name is drawn 8 units above the row in a larger font, starting at
                // the same x as the signature line, so it sits above that line.
                ev.Graphics.DrawString(_myOrder.CreatedByString, drawFont, tPrintColorFontBrush, mLeftMargin + 392, posX - 8);

                // Last line, footer
                posX = mBottomMargin - 40;
                // The footer text is the contract franchise footer of the order's renter. It is
                // drawn at the height where the item table frame ends.
                PrintFooter(ev, mLeftMargin, posX, _myOrder.Renter.ContractFranchiseFooterText, tPrintColorFont);

                // No more pages to print
                ev.HasMorePages = false;
            }
            catch { error = true; }
        }

        /// <summary>
        /// Draws the header at yPos, either as text or as a logo depending on
        /// printHeaderAutomaticFlag. The alignment value picks the anchor x, and headerHeight
        /// serves only as the height above which a logo is shrunk.
        /// </summary>
        private void PrintHeader(PrintPageEventArgs ev, float yPos, bool printHeaderAutomaticFlag, int horizontalAlignment, string headerTitle, string headerSubTitle, Color fontColor, float headerHeight, EnumObjectTypes businessPartnerType, long businessPartnerId)
        {
            bool error = false;
            try
            {
                // Stays 0 if the alignment value matches none of the three cases, so the header is
                // then drawn from x 0 instead of from a margin.
                float xPos = 0;

                // If automatic header is active
                if (printHeaderAutomaticFlag)
                {
                    var tPrintHeaderStringFormat = new StringFormat();
                    switch ((EnumHorizontalAlignment)horizontalAlignment)
                    {
                        case EnumHorizontalAlignment.Left:
                            tPrintHeaderStringFormat.Alignment = StringAlignment.Near;
                            xPos = ev.MarginBounds.Left;
                            break;
                        case EnumHorizontalAlignment.Center:
                            tPrintHeaderStringFormat.Alignment = StringAlignment.Center;
                            // In the text branch, x is the point the StringFormat aligns around:
                            // the left margin, the centre or the right margin. With Left 100 and
                            // Width 651, integer division gives a centre of 100 + 325 = 425.
                            xPos = ev.MarginBounds.Left + (ev.MarginBounds.Width / 2);
                            break;
                        case EnumHorizontalAlignment.Right:
                            tPrintHeaderStringFormat.Alignment = StringAlignment.Far;
                            xPos = ev.MarginBounds.Right;
                            break;
                    }

                    var tPrintHeaderSolidBrush = new SolidBrush(fontColor);

                    // Draw title
                    var tPrintHeaderFont = new Font("Times New Roman", 20, FontStyle.Regular);
                    ev.Graphics.DrawString(headerTitle, tPrintHeaderFont, tPrintHeaderSolidBrush,
                                                             xPos, yPos, tPrintHeaderStringFormat);

                    // Draw subtext
                    tPrintHeaderFont = new Font("Times New Roman", 10, FontStyle.Regular);
                    // The subtitle sits 30 units under the title and keeps the same alignment and
                    // brush.
                    ev.Graphics.DrawString(headerSubTitle, tPrintHeaderFont, tPrintHeaderSolidBrush,
                                                             xPos, yPos + 30, tPrintHeaderStringFormat);
                }
                else
                {
                    // Any failure while fetching or decoding the logo is caught here. The header
                    // area is then left empty while the rest of the page still prints.
                    var printLogoError = false;
                    try
                    {
                        // The logo branch does not use the title and subtitle. It fetches the
                        // business partner's attachment list through the web service with the
                        // current session handle.
                        var tAttachmentElement = CurrentLogonInfo.WsNh.GetListOfAttachments(businessPartnerType, businessPartnerId, true, false, CurrentLogonInfo.UniqueHandle);

                        foreach (var myAttachmentElement in tAttachmentElement)
                        {
                            // Every PrimaryImage attachment is fetched and drawn at the same
                            // position, so with several images the last one drawn ends up on top.
                            if (myAttachmentElement.Type == EnumAttachmentTypes.PrimaryImage)
                            {
                                var tAttachmentFileData = CurrentLogonInfo.WsNh.GetAttachmentFileData(myAttachmentElement.Id, CurrentLogonInfo.UniqueHandle);

                                var tMemoryStream = new System.IO.MemoryStream(tAttachmentFileData);
                                var tImage = Image.FromStream(tMemoryStream);

                                float tPrintHeaderHeight = tImage.Height;
                                float tPrintHeaderWidth = tImage.Width;

                                // An image taller than headerHeight is scaled to a fixed height of
                                // 50 with its width kept in proportion, so 400 wide by 200 high
                                // becomes 100 by 50. Smaller images use their pixel dimensions
                                // directly as drawing units.
                                if (tImage.Height > Convert.ToInt32(headerHeight))
                                {
                                    tPrintHeaderHeight = 50f;
                                    tPrintHeaderWidth = (tPrintHeaderHeight / tImage.Height) * tImage.Width;
                                }

                                // Logo positions subtract the scaled width so that centre and
                                // right alignment place the image edge correctly. With Left 100,
                                // Width 650 and a logo width of 100, the centre case gives 100 +
                                // 325 - 50 = 375.
                                switch ((EnumHorizontalAlignment)horizontalAlignment)
                                {
                                    case EnumHorizontalAlignment.Left:
                                        xPos = ev.MarginBounds.Left;
                                        break;
                                    case EnumHorizontalAlignment.Center:
                                        xPos = ev.MarginBounds.Left + ((ev.MarginBounds.Width / 2) - (tPrintHeaderWidth / 2));
                                        break;
                                    case EnumHorizontalAlignment.Right:
                                        xPos = ev.MarginBounds.Right - tPrintHeaderWidth;
                                        break;
                                }

                                ev.Graphics.DrawImage(tImage, xPos, yPos, tPrintHeaderWidth, tPrintHeaderHeight);
                            }
                        }
                    }
                    catch { printLogoError = true; }
                }
            }
            catch { error = true; }
        }

        /// <summary>
        /// Draws the footer as one Courier string at the point and in the colour given. The
        /// position comes entirely from the caller.
        /// </summary>
        private void PrintFooter(PrintPageEventArgs ev, float xPos, float yPos, string footerTitle, Color fontColor)
        {
            bool error = false;
            try
            {
                var tPrintFooterSolidBrush = new SolidBrush(fontColor);

                // Draw title
                var tPrintFooterFont = new Font("Courier New", 9, FontStyle.Regular);
                ev.Graphics.DrawString(footerTitle, tPrintFooterFont, tPrintFooterSolidBrush, xPos, yPos);
            }
            catch { error = true; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property CurrentLogonInfo.
        /// </summary>
        public LogonInfo CurrentLogonInfo { get; set; }

        #endregion
    }
}
