/*
 * Prints a rental order or quotation on paper with System.Drawing, as a PrintDocument whose page
 * handler lays out one page at a time. The constructor stores the order, customer, renter, copy
 * flag and logon info. Each OnPrintPage call draws the same header, address and reference boxes,
 * then as many order lines and summary rows as fit, starting where the previous page stopped, and
 * then the footer. _lastPrintedOrderLine and _pageNumber carry that progress between pages, and
 * OnEndPrint resets them so the same instance can be printed again. For cash payment methods,
 * shown prices have tax added by AutoTaxPrice. A logo for the header can be fetched through the
 * web service client held in CurrentLogonInfo.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Resources;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using EnumAttachmentTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumAttachmentTypes;
using EnumOrderTypes = QuaraZo.NetHirePro.Enums.Server.EnumOrderTypes;

namespace QuaraZo.NetHirePro.Print.Order
{
	/// <summary>
	/// Only _lastPrintedOrderLine and _pageNumber change while printing; the other fields are set
	/// once in the constructor. Drawing positions are offsets from ev.MarginBounds of each page.
	/// </summary>
	public class PrintOrder : PrintDocument
	{
		/// <summary>
		/// These empty instances are replaced by the constructor arguments. They remain only if the
		/// constructor's try block stops before those assignments.
		/// </summary>
		private readonly WebReferenceNetHire.Order _myOrder = new WebReferenceNetHire.Order();
		private readonly Customer _myCustomer = new Customer();
		private readonly Renter _myRenter = new Renter();
		private readonly bool _myPrintOrderCopy;
		/// <summary>
		/// Index of the first order line or summary row to draw on the next page. At a page break
		/// it becomes the index after the last row that fit, and OnEndPrint sets it back to 0.
		/// </summary>
		private int _lastPrintedOrderLine;
		/// <summary>
		/// Page number shown in the order box. It goes up by one at each page break and is reset to
		/// 1 in OnEndPrint.
		/// </summary>
		private int _pageNumber = 1;
		/// <summary>
		/// Source of every label, column heading and terms text on the page.
		/// </summary>
		private readonly ResourceManager _myResourceManager;

		/// <summary>
		/// Takes no copies and does no validation; the objects passed in are read again on every
		/// page.
		/// </summary>
		public PrintOrder(WebReferenceNetHire.Order order, Customer customer, Renter renter, bool printOrderCopy, LogonInfo currentLogonInfo)
		{
			// Assigned before the try so the property still holds an instance if anything inside
			// the block throws.
			CurrentLogonInfo = new LogonInfo();
		    try
		    {
				// The resource base name is this type's full name with "Strings" appended, looked
				// up in the assembly that holds this type.
				_myResourceManager = new ResourceManager(GetType().FullName + "Strings", GetType().Assembly);
			    _myOrder = order;
			    _myCustomer = customer;
			    _myRenter = renter;
			    _myPrintOrderCopy = printOrderCopy;
			    CurrentLogonInfo = currentLogonInfo;
				
		    }
		    catch
		    {
		    }
		}

		/// <summary>
		/// Gives PrintHeader the web service client and session handle it needs for images, and
		/// gives the line type column its GeneralResources.
		/// </summary>
		public LogonInfo CurrentLogonInfo { get; set; }

		/// <summary>
		/// Page progress is not reset here. This relies on OnEndPrint having reset it after the
		/// previous run.
		/// </summary>
		protected override void OnBeginPrint(PrintEventArgs ev)
		{
			try
			{
				base.OnBeginPrint(ev);
			}
			catch
			{
			}
		}

		/// <summary>
		/// How the order's PaymentMethodMethod number is read. Only CashAtRent and CashAtReturn
		/// count as cash, and that decides whether tax is added to shown prices.
		/// </summary>
		public enum EnumPaymentMethods
		{
			CashAtRent = 0,
			CashAtReturn = 1,
			TodayPlusDays = 2,
			RunningMonthPlusDays = 3
		}

		/// <summary>
		/// For the two cash methods, returns the price with the tax percentage added. Example: tax
		/// code value 25 and price 80 give multiplier 125/100 = 1.25, so 100. Any other method,
		/// including numbers outside the enum, returns the price unchanged.
		/// </summary>
		private static decimal AutoTaxPrice(EnumPaymentMethods paymentMethod, decimal taxCodeValue, decimal price)
		{
			switch (paymentMethod)
			{
				case EnumPaymentMethods.CashAtRent:
				case EnumPaymentMethods.CashAtReturn:
					var multiplier = (taxCodeValue + 100) / 100;
					var value = price * multiplier;

					return value;
			}

			return price;
		}

		/// <summary>
		/// True only for the two cash methods. OnPrintPage uses it to choose the tax row label and
		/// whether the total-with-tax row is printed for quotations.
		/// </summary>
		private static bool IsCashCustomer(EnumPaymentMethods paymentMethod)
		{
			switch (paymentMethod)
			{
				case EnumPaymentMethods.CashAtRent:
				case EnumPaymentMethods.CashAtReturn:
					return true;
			}

			return false;
		}

		/// <summary>
		/// Draws one page. The fixed blocks are redrawn on every page, and the line table continues
		/// from _lastPrintedOrderLine. ev.HasMorePages tells the print system whether to call
		/// again. Any exception ends drawing of the page with no report, and HasMorePages keeps the
		/// value it had at that moment.
		/// </summary>
		protected override void OnPrintPage(PrintPageEventArgs ev)
		{
			try
			{
				base.OnPrintPage(ev);
				PrintHelper.KeepDisplayUnits(this, ev);

				float leftMargin;
				float topMargin;
				float bottomMargin;
				float rightMargin;
				float width;
				Font myFont;
				float horizontalMiddle;
				float col1Width;
				float col2Width;
				float secondColumnHorizontalIndex;
				float col5HorizontalIndex;
				float col6HorizontalIndex;
				float col7HorizontalIndex;

				// Moves the quantity heading left of the column's start, so the heading sits over
				// the quantity values drawn at col2Width.
				var col5LeftOffsetForRightAlignedText = 24;

				// Shared by the price headings, the price cells and the summary amounts. It is
				// switched to right alignment only when prices are shown, and each of those uses
				// is reached only under that condition.
				var stringFormat = new StringFormat();

				leftMargin = ev.MarginBounds.Left;
				topMargin = ev.MarginBounds.Top;
				bottomMargin = ev.MarginBounds.Bottom;
				rightMargin = ev.MarginBounds.Right;
				width = ev.MarginBounds.Width;

				// Example with MarginBounds left 100 and width 650: horizontalMiddle 425,
				// col1Width 320, col2Width 299, secondColumnHorizontalIndex 369, col5 366, col6
				// 466, col7 542. The column values are added to leftMargin when drawing.
				horizontalMiddle = width / 2 + leftMargin;
				col1Width = (width / 2) - 5;
				col2Width = horizontalMiddle - leftMargin - 26;
				secondColumnHorizontalIndex = horizontalMiddle - leftMargin + 44;
				// The price, total and type columns are measured back from the right edge, so they
				// move with the paper width while the first columns stay fixed from the left.
				col5HorizontalIndex = width - 284;
				col6HorizontalIndex = width - 184;
				col7HorizontalIndex = width - 108;

				// Fill, text and line colours come from the renter's form settings as separate
				// red, green and blue values.
				var myBackgroundColor = Color.FromArgb(_myRenter.FormularSetting.PrintColorFillR, _myRenter.FormularSetting.PrintColorFillG, _myRenter.FormularSetting.PrintColorFillB);
				var myBackgroundBrush = new SolidBrush(myBackgroundColor);

				var myFontColor = Color.FromArgb(_myRenter.FormularSetting.PrintColorFontR, _myRenter.FormularSetting.PrintColorFontG, _myRenter.FormularSetting.PrintColorFontB);
				var myFontBrush = new SolidBrush(myFontColor);

				var myLineColor = Color.FromArgb(_myRenter.FormularSetting.PrintColorLineR, _myRenter.FormularSetting.PrintColorLineG, _myRenter.FormularSetting.PrintColorLineB);


				// Running top of the next block. Each block below adds its own height plus a gap
				// of 10, for example 126 + 10 = 136 for the address boxes.
				var vPosition = topMargin;

				var headerTitle = _myOrder.Renter.Title;
				var headerSubTitle = string.Format("{0}, {1} {2}, {3} {4}, {5} {6}", _myOrder.Renter.Address1, _myOrder.Renter.ZipCodeNumber, _myOrder.Renter.ZipCodeTitle, _myResourceManager.GetString("LabelHeaderPhone"), _myOrder.Renter.Phone, _myResourceManager.GetString("LabelHeaderCompanyNumber"), _myOrder.Renter.CVRNumber);
				// The header takes the top 100 units of every page, with text or an image
				// depending on the renter's automatic-header flag.
				PrintHeader(ev, vPosition, _myOrder.Renter.PrintHeaderAutomaticFlag, _myOrder.Renter.PrintHeaderHorizontalAlignment, headerTitle, headerSubTitle, myFontColor, 100f, EnumObjectTypes.Renter, _myOrder.Renter.Id);

				if (_myPrintOrderCopy)
				{
					myFont = new Font("Arial", 12, FontStyle.Regular);
					// Placed 30 units above the first box row, which starts at topMargin + 100.
					ev.Graphics.DrawString(_myResourceManager.GetString("LabelCopy"), myFont, myFontBrush, leftMargin, topMargin + 100 - 30);
				}

				vPosition = vPosition + 100;

				var myRectangle = new Pen(myLineColor, 1);
				// Each box is an outline, then a fill inset by one unit on every side so the fill
				// does not paint over the border.
				ev.Graphics.DrawRectangle(myRectangle, new Rectangle(Convert.ToInt32(leftMargin), Convert.ToInt32(vPosition), Convert.ToInt32(col1Width), 126));
				ev.Graphics.FillRectangle(myBackgroundBrush, new Rectangle(Convert.ToInt32(leftMargin) + 1, Convert.ToInt32(vPosition) + 1, Convert.ToInt32(col1Width) - 2, 126 - 2));

				myFont = new Font("Courier New", 11, FontStyle.Regular);
				// Customer number, name, two address lines and zip code, each 20 units apart
				// starting 15 below the box top.
				ev.Graphics.DrawString(_myCustomer.ElementNumber, myFont, myFontBrush, leftMargin + 16, vPosition + 15);
				ev.Graphics.DrawString(_myCustomer.Title, myFont, myFontBrush, leftMargin + 16, vPosition + 35);
				ev.Graphics.DrawString(_myCustomer.Address.Address1, myFont, myFontBrush, leftMargin + 16, vPosition + 55);
				ev.Graphics.DrawString(_myCustomer.Address.Address2, myFont, myFontBrush, leftMargin + 16, vPosition + 75);
				ev.Graphics.DrawString(string.Format("{0} {1}", _myCustomer.Address.ZipCode.ElementNumber, _myCustomer.Address.ZipCode.Title), myFont, myFontBrush, leftMargin + 16, vPosition + 95);

				// A deleted order gets a longer title with a deleted label in a 16-point font
				// instead of 20.
				if (_myOrder.DeletedFlag)
				{
					myFont = new Font("Times New Roman", 16, FontStyle.Regular);
					ev.Graphics.DrawString(string.Format("{0} {1} {2} {3}", _myResourceManager.GetString("LabelDeleted"), _myRenter.FormularSetting.OrderTitle, _myResourceManager.GetString("LabelNumber"), _myOrder.ElementNumber), myFont, myFontBrush, horizontalMiddle + 5 + 16, vPosition);
				}
				else
				{
					myFont = new Font("Times New Roman", 20, FontStyle.Regular);
					// Quotations use the quotation title from the form settings; every other order
					// type uses the ordinary order title.
					var orderType = (EnumOrderTypes)_myOrder.OrderType;
					if (orderType == EnumOrderTypes.Quotation)
					{
						ev.Graphics.DrawString(string.Format("{0} {1} {2}", _myRenter.FormularSetting.QuotationOrderTitle, _myResourceManager.GetString("LabelNumber"), _myOrder.ElementNumber), myFont, myFontBrush, horizontalMiddle + 5 + 16, vPosition);
					}
					else
					{
						ev.Graphics.DrawString(string.Format("{0} {1} {2}", _myRenter.FormularSetting.OrderTitle, _myResourceManager.GetString("LabelNumber"), _myOrder.ElementNumber), myFont, myFontBrush, horizontalMiddle + 5 + 16, vPosition);
					}
				}

				if (_myOrder.PaymentMethodDepositFlag)
				{
					myFont = new Font("Arial", 12, FontStyle.Bold);
					ev.Graphics.DrawString(_myResourceManager.GetString("LabelDeposit"), myFont, myFontBrush, horizontalMiddle + 5 + 16, vPosition + 30);
				}

				myFont = new Font("Courier New", 11, FontStyle.Regular);
				ev.Graphics.DrawString(_myOrder.PaymentMethodTitle, myFont, myFontBrush, horizontalMiddle + 5 + 16, vPosition + 50);

				// Converting to file time and back gives the current local time again, so this
				// shows when the page was printed, not when the order was created.
				ev.Graphics.DrawString(string.Format("{0} {1}, {2} {3}", _myResourceManager.GetString("LabelCreated"), DateTime.FromFileTime(DateTime.Now.ToFileTime()).ToShortDateString(), _myResourceManager.GetString("LabelCreatedTime"), DateTime.FromFileTime(DateTime.Now.ToFileTime()).ToShortTimeString()), myFont, myFontBrush, horizontalMiddle + 5 + 16, vPosition + 90);

				ev.Graphics.DrawString(string.Format("{0} {1}", _myResourceManager.GetString("LabelPage"), _pageNumber), myFont, myFontBrush, horizontalMiddle + 5 + 16, vPosition + 110);

				// Stays true unless some order line is a transport line with the delivery sub
				// type. Only then is the "from" address box left empty.
				var hasTransportOrderLines = true;
				// Moves below the 126-high customer box plus the 10-unit gap.
				vPosition = vPosition + 136;
				foreach (var orderLine in _myOrder.OrderLines)
				{
					if (orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.Transport) && orderLine.OrderLineTypeSub == Convert.ToByte(EnumOrderLineTypesTransportSub.Delivery))
					{
						hasTransportOrderLines = false;
						break;
					}
				}

				myRectangle = new Pen(myLineColor, 1);
				ev.Graphics.DrawRectangle(myRectangle, new Rectangle(Convert.ToInt32(leftMargin), Convert.ToInt32(vPosition), Convert.ToInt32(col1Width), 126));
				ev.Graphics.FillRectangle(myBackgroundBrush, new Rectangle(Convert.ToInt32(leftMargin) + 1, Convert.ToInt32(vPosition) + 1, Convert.ToInt32(col1Width) - 2, 126 - 2));

				if (hasTransportOrderLines)
				{
					myFont = new Font("Arial", 12, FontStyle.Bold);
					ev.Graphics.DrawString(_myResourceManager.GetString("LabelTransportFromTitle"), myFont, myFontBrush, leftMargin + 16, vPosition + 3);

					myFont = new Font("Courier New", 11, FontStyle.Regular);
					// A partner id above zero prints the partner's address as the origin;
					// otherwise the renter's own address is used.
					if (_myOrder.RenterPartnerId > 0)
					{
						ev.Graphics.DrawString(_myOrder.RenterPartner.Title, myFont, myFontBrush, leftMargin + 16, vPosition + 35);
						ev.Graphics.DrawString(_myOrder.RenterPartner.Address1, myFont, myFontBrush, leftMargin + 16, vPosition + 55);
						ev.Graphics.DrawString(_myOrder.RenterPartner.Address2, myFont, myFontBrush, leftMargin + 16, vPosition + 75);
						ev.Graphics.DrawString(_myOrder.RenterPartner.ZipCodeNumber + " " + _myOrder.RenterPartner.ZipCodeTitle, myFont, myFontBrush, leftMargin + 16, vPosition + 95);
					}
					else
					{
						ev.Graphics.DrawString(_myOrder.Renter.Title, myFont, myFontBrush, leftMargin + 16, vPosition + 35);
						ev.Graphics.DrawString(_myOrder.Renter.Address1, myFont, myFontBrush, leftMargin + 16, vPosition + 55);
						ev.Graphics.DrawString(_myOrder.Renter.Address2, myFont, myFontBrush, leftMargin + 16, vPosition + 75);
						ev.Graphics.DrawString(string.Format("{0} {1}", _myOrder.Renter.ZipCodeNumber, _myOrder.Renter.ZipCodeTitle), myFont, myFontBrush, leftMargin + 16, vPosition + 95);
					}
				}

				// The destination box is always drawn and filled from the order's transport name
				// and address.
				myRectangle = new Pen(myLineColor, 1);
				ev.Graphics.DrawRectangle(myRectangle, new Rectangle(Convert.ToInt32(horizontalMiddle + 5), Convert.ToInt32(vPosition), Convert.ToInt32(col1Width), 126));
				ev.Graphics.FillRectangle(myBackgroundBrush, new Rectangle(Convert.ToInt32(horizontalMiddle + 5) + 1, Convert.ToInt32(vPosition) + 1, Convert.ToInt32(col1Width) - 2, 126 - 2));

				myFont = new Font("Arial", 12, FontStyle.Bold);
				ev.Graphics.DrawString(_myResourceManager.GetString("LabelTransportToTitle"), myFont, myFontBrush, horizontalMiddle + 5 + 16, vPosition + 3);

				myFont = new Font("Courier New", 11, FontStyle.Regular);
				ev.Graphics.DrawString(_myOrder.TransportDeliveryName, myFont, myFontBrush, horizontalMiddle + 5 + 16, vPosition + 35);
				ev.Graphics.DrawString(_myOrder.TransportAddress.Address1, myFont, myFontBrush, horizontalMiddle + 5 + 16, vPosition + 55);
				ev.Graphics.DrawString(_myOrder.TransportAddress.Address2, myFont, myFontBrush, horizontalMiddle + 5 + 16, vPosition + 75);

				// The zip line is printed only when the name or one of the address lines has text,
				// so an empty destination does not show a lone zip code.
				if (_myOrder.TransportDeliveryName.Length > 0 || _myOrder.TransportAddress.Address1.Length > 0 || _myOrder.TransportAddress.Address2.Length > 0)
				{
					ev.Graphics.DrawString(string.Format("{0} {1}", _myOrder.TransportAddress.ZipCode.ElementNumber, _myOrder.TransportAddress.ZipCode.Title), myFont, myFontBrush, horizontalMiddle + 5 + 16, vPosition + 95);
				}

				vPosition = vPosition + 136;
				myRectangle = new Pen(myLineColor, 1);
				ev.Graphics.DrawRectangle(myRectangle, new Rectangle(Convert.ToInt32(leftMargin), Convert.ToInt32(vPosition), Convert.ToInt32(col1Width), 30));
				ev.Graphics.FillRectangle(myBackgroundBrush, new Rectangle(Convert.ToInt32(leftMargin) + 1, Convert.ToInt32(vPosition) + 1, Convert.ToInt32(col1Width) - 2, 30 - 2));
				myFont = new Font("Courier New", 11, FontStyle.Regular);
				// The customer contact line appears only when the order has a customer user id
				// above zero.
				if (_myOrder.CustomerAdmUserId > 0)
				{
					ev.Graphics.DrawString(string.Format("{0} {1}", _myResourceManager.GetString("LabelCustomerUser"), _myOrder.CustomerAdmUserTitle), myFont, myFontBrush, leftMargin + 16, vPosition + 6);
				}

				// Reuses the pen created for the left box.
				ev.Graphics.DrawRectangle(myRectangle, new Rectangle(Convert.ToInt32(horizontalMiddle + 5), Convert.ToInt32(vPosition), Convert.ToInt32(col1Width), 30));
				ev.Graphics.FillRectangle(myBackgroundBrush, new Rectangle(Convert.ToInt32(horizontalMiddle + 5) + 1, Convert.ToInt32(vPosition) + 1, Convert.ToInt32(col1Width) - 2, 30 - 2));
				myFont = new Font("Courier New", 11, FontStyle.Regular);
				ev.Graphics.DrawString(string.Format("{0} {1}", _myResourceManager.GetString("LabelRequisitionNumber"), _myOrder.RequisitionNumber), myFont, myFontBrush, horizontalMiddle + 5 + 16, vPosition + 6);

				vPosition = vPosition + 40;
				// The remarks box, 64 high and full width, is drawn only when there are remarks.
				// The text wraps inside a 52-high rectangle, and vPosition advances 74 (64 + 10).
				if (_myOrder.Remarks.Length > 0)
				{
					ev.Graphics.DrawRectangle(myRectangle, new Rectangle(Convert.ToInt32(leftMargin), Convert.ToInt32(vPosition), Convert.ToInt32(width), 64));
					ev.Graphics.FillRectangle(myBackgroundBrush, new Rectangle(Convert.ToInt32(leftMargin) + 1, Convert.ToInt32(vPosition) + 1, Convert.ToInt32(width) - 2, 64 - 2));

					myFont = new Font("Courier New", 11, FontStyle.Regular);
					ev.Graphics.DrawString(string.Format("{0} {1}", _myResourceManager.GetString("LabelRemarks"), _myOrder.Remarks), myFont, myFontBrush, new Rectangle(Convert.ToInt32(leftMargin + 16), Convert.ToInt32(vPosition + 6), Convert.ToInt32(width - 32), 52));
					vPosition += 74;
				}

				// Worked out once per page. They steer price columns, summary rows and the tax
				// labels.
				var isQuotation = _myOrder.OrderType == (int)EnumOrderTypes.Quotation;
				var isCashCustomer = IsCashCustomer((EnumPaymentMethods)_myOrder.PaymentMethodMethod);
				var showPriceOnOrder = _myRenter.ShowPriceOnOrderFlag;

				if (isQuotation)
				{
					// This changes a local copy, not the shared Renter object. Later prints that
					// use the same Renter instance keep its own price setting.
					showPriceOnOrder = true;
				}

				// Full-width column heading bar, 30 high.
				myRectangle = new Pen(myLineColor, 1);
				ev.Graphics.DrawRectangle(myRectangle, new Rectangle(Convert.ToInt32(leftMargin), Convert.ToInt32(vPosition), Convert.ToInt32(width), 30));
				ev.Graphics.FillRectangle(myBackgroundBrush, new Rectangle(Convert.ToInt32(leftMargin) + 1, Convert.ToInt32(vPosition) + 1, Convert.ToInt32(width) - 2, 30 - 2));

				myFont = new Font("Courier New", 9, FontStyle.Regular);
				ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColItemNumber"), myFont, myFontBrush, leftMargin + 16, vPosition + 7);
				ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColItemTitle"), myFont, myFontBrush, leftMargin + 105, vPosition + 7);
				ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColQuantity"), myFont, myFontBrush, leftMargin + col2Width - col5LeftOffsetForRightAlignedText, vPosition + 7);
				ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColUnit"), myFont, myFontBrush, leftMargin + secondColumnHorizontalIndex, vPosition + 7);



				// Price headings are right-aligned at col5 + 66 and col6 + 66, the same x values
				// the amounts use, so headings and figures share a right edge.
				if (showPriceOnOrder)
				{
					stringFormat.Alignment = StringAlignment.Far;
					ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColPriceUnit"), myFont, myFontBrush,
						leftMargin + col5HorizontalIndex + 66, vPosition + 7, stringFormat);
					ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColPriceTotal"), myFont, myFontBrush,
						leftMargin + col6HorizontalIndex + 66, vPosition + 7, stringFormat);
				}

				ev.Graphics.DrawString(_myResourceManager.GetString("OrderLineColItemType"), myFont, myFontBrush, leftMargin + col7HorizontalIndex, vPosition + 7);

				vPosition = vPosition + 30;
				myRectangle = new Pen(myLineColor, 1);
				// The table frame runs from below the heading bar down to 40 above the bottom
				// margin, where the footer starts.
				ev.Graphics.DrawRectangle(myRectangle, new Rectangle(Convert.ToInt32(leftMargin), Convert.ToInt32(vPosition), Convert.ToInt32(width), Convert.ToInt32(bottomMargin - vPosition - 40)));

				// The first row is drawn 17 below the top of the frame.
				vPosition = vPosition + 17;
				// Quotations get four extra loop steps after the real lines: a blank spacer,
				// total, tax and total with tax. Other order types get no summary rows.
				var totalOrderLines = 0;
				if (_myOrder.OrderType == (int)EnumOrderTypes.Quotation)
				{
					totalOrderLines = 4;
				}
				// Example: a quotation with 10 lines runs i from 0 to 13; 10 is the spacer, 11 the
				// total, 12 the tax and 13 the total with tax. A later page starts from the saved
				// index, so a page break can fall between summary rows.
				for (var i = _lastPrintedOrderLine; i < _myOrder.OrderLines.Length + totalOrderLines; i++)
				{
					if (i < _myOrder.OrderLines.Length)
					{
						var orderLine = _myOrder.OrderLines[i];
						// Lines of the three header types skip to the else branch, which prints
						// them indented in a smaller font without prices.
						if (orderLine.OrderLineType != Convert.ToByte(EnumOrderLineTypes.AccessoriesHeader
							) && orderLine.OrderLineType != Convert.ToByte(EnumOrderLineTypes.ItemsHeader
							) && orderLine.OrderLineType != Convert.ToByte(EnumOrderLineTypes.
							ServicesHeader))
						{
							// Item, accessory, bundle and their condition-added variants get a
							// bold reserved mark at the far left when they have not been
							// distributed.
							if (orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.Item) || orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.Accessory) || orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.ItemAddedByCondition) || orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.AccessoryAddedByCondition) || orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.Bundle))
							{
								if (!orderLine.DistributedFlag)
								{
									myFont = new Font("Arial", 9, FontStyle.Bold);
									ev.Graphics.DrawString(_myResourceManager.GetString("ReservedText"), myFont, myFontBrush, leftMargin + 2, vPosition);
								}
							}
							myFont = new Font("Courier New", 9, FontStyle.Regular);
							ev.Graphics.DrawString(orderLine.ItemObjectNumber, myFont, myFontBrush, leftMargin + 16, vPosition);
							myFont = new Font("Times New Roman", 9, FontStyle.Regular);
							ev.Graphics.DrawString(orderLine.Title, myFont, myFontBrush, leftMargin + 105, vPosition);
							myFont = new Font("Courier New", 9, FontStyle.Regular);
							// Fee lines show no quantity or unit. Other lines show them only when
							// the count is above zero.
							if (orderLine.OrderLineType != Convert.ToByte(EnumOrderLineTypes.Fee) && orderLine.OrderLineType != Convert.ToByte(EnumOrderLineTypes.FeeExternal))
							{
								if (orderLine.NumberOfItems > 0)
								{
									// Decimal.Round rounds midpoints to even, so 2.45 prints as
									// 2.4 and 2.55 as 2.6.
									ev.Graphics.DrawString(Decimal.Round(orderLine.NumberOfItems, 1).ToString
										(CultureInfo.CurrentCulture), myFont, myFontBrush, leftMargin + col2Width,
										vPosition);
								}
							}
							else
							{
								ev.Graphics.DrawString(string.Empty, myFont, myFontBrush, leftMargin + col2Width, vPosition);
							}
							myFont = new Font("Courier New", 9, FontStyle.Regular);
							if (orderLine.OrderLineType != Convert.ToByte(EnumOrderLineTypes.Fee) && orderLine.OrderLineType != Convert.ToByte(EnumOrderLineTypes.FeeExternal))
							{
								if (orderLine.NumberOfItems > 0)
								{
									ev.Graphics.DrawString(_myResourceManager.GetString("QuantityUnitText"), myFont, myFontBrush, leftMargin + secondColumnHorizontalIndex, vPosition);
								}
							}
							else
							{
								ev.Graphics.DrawString(string.Empty, myFont, myFontBrush, leftMargin + secondColumnHorizontalIndex, vPosition);
							}
							// Fee and period-type lines never show unit or total prices, even when
							// prices are on.
							if (showPriceOnOrder && orderLine.OrderLineType != Convert.ToByte(EnumOrderLineTypes.Fee) && orderLine.OrderLineType != Convert.ToByte(EnumOrderLineTypes.FeeExternal) && orderLine.OrderLineType != Convert.ToByte(EnumOrderLineTypes.Period) && orderLine.OrderLineType != Convert.ToByte(EnumOrderLineTypes.PeriodGrouping) && orderLine.OrderLineType != Convert.ToByte(EnumOrderLineTypes.PeriodPeriodGrouping))
							{
								// Unit and line total pass through AutoTaxPrice, so cash orders
								// show them with tax included, rounded to two decimals.
								var price =	AutoTaxPrice((EnumPaymentMethods)_myOrder.PaymentMethodMethod, _myOrder.TaxCodeValue, orderLine.PriceActual);
								ev.Graphics.DrawString(Decimal.Round(price, 2).ToString(CultureInfo.CurrentCulture), myFont, myFontBrush, leftMargin + col5HorizontalIndex + 66, vPosition, stringFormat);
								// The total price column is filled only when the line has a count
								// above zero.
								if (orderLine.NumberOfItems > 0)
								{
									var priceTotal = AutoTaxPrice((EnumPaymentMethods)_myOrder.PaymentMethodMethod, _myOrder.TaxCodeValue, orderLine.PriceTotal);

									ev.Graphics.DrawString(Decimal.Round(priceTotal, 2).ToString(CultureInfo.CurrentCulture), myFont, myFontBrush, leftMargin + col6HorizontalIndex + 66, vPosition, stringFormat);
								}
							}
							myFont = new Font("Courier New", 9, FontStyle.Regular);
							ev.Graphics.DrawString(ClientUtility.GetLineTypeString((EnumOrderLineTypes)orderLine.OrderLineType, CurrentLogonInfo.GeneralResources), myFont, myFontBrush, leftMargin + col7HorizontalIndex, vPosition);
							// Line through
							if (orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.Item) || orderLine.OrderLineType == 
								Convert.ToByte(EnumOrderLineTypes.Accessory) || orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.
								ItemAddedByCondition) || orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.
								AccessoryAddedByCondition) || orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.Bundle))
							{
								// A returned line is struck through 6.5 units below the row top,
								// across the full table width. It uses the row's vPosition before
								// any discount or period sub-line moves it down.
								if (orderLine.ReturnedFlag)
								{
									myRectangle = new Pen(myLineColor, 1);
									ev.Graphics.DrawLine(myRectangle, leftMargin + 16 + 4, vPosition + 4.5f + 2, leftMargin + width - 20, vPosition + 4.5f + 2);
								}
							}
							// Discount and period details each add a 20-unit sub-line under the
							// row, so one order line can take up to three rows of height.
							if (showPriceOnOrder)
							{
								// The percentage flag chooses between a percentage discount and a
								// fixed amount. A zero value prints nothing.
								if (orderLine.PriceReductionPercentageFlag)
								{
									if (orderLine.PriceReductionPercentage > 0)
									{
										vPosition = vPosition + 20;
										myFont = new Font("Courier New", 8, FontStyle.Regular);
										ev.Graphics.DrawString(string.Format("  {0} {1} %", _myResourceManager.GetString("DiscountText"), Decimal.Round(orderLine.PriceReductionPercentage, 2)), myFont, myFontBrush, leftMargin + 105, vPosition);
									}
								}
								else
								{
									if (orderLine.PriceReductionAmount > 0)
									{
										vPosition = vPosition + 20;
										myFont = new Font("Courier New", 8, FontStyle.Regular);
                                        // Fixed discount amounts get tax added in the same way as
                                        // prices, so they match the shown price for cash orders.
                                        var value = AutoTaxPrice((EnumPaymentMethods)_myOrder.PaymentMethodMethod, _myOrder.TaxCodeValue, 
											orderLine.PriceReductionAmount);

										ev.Graphics.DrawString(string.Format("  {0} {1} {2}", _myResourceManager.GetString("DiscountText"), Decimal.Round(value, 2), _myOrder.Currency.ShortTitle), myFont, myFontBrush, leftMargin + 105, vPosition);
									}
								}
							}
							// A period sub-line needs both start and end timestamps above zero.
							// The timestamps are Windows file times, read with
							// DateTime.FromFileTime.
							if ((orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.Item) || orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.Accessory) || orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.ItemAddedByCondition) || orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.AccessoryAddedByCondition) || orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.Bundle) || orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.BundleAddedByCondition) || orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.Period)) && (orderLine.PeriodStartTimeStamp > 0 && orderLine.PeriodEndTimeStamp > 0))
							{
								if (orderLine.OrderLineType == Convert.ToByte(EnumOrderLineTypes.Period))
								{
									// For Period lines the dates are shown only when the sub type
									// equals the Pickup value of the transport sub-type enum.
									// Item-like lines always show them.
									if (orderLine.OrderLineTypeSub == Convert.ToByte(EnumOrderLineTypesTransportSub.Pickup))
									{
										vPosition = vPosition + 20;
										myFont = new Font("Courier New", 8, FontStyle.Regular);
										ev.Graphics.DrawString(string.Format("  {0} {1} - {2}", _myResourceManager.GetString("PeriodText"), DateTime.FromFileTime(orderLine.PeriodStartTimeStamp).ToShortDateString(), DateTime.FromFileTime(orderLine.PeriodEndTimeStamp).ToShortDateString()), myFont, myFontBrush, leftMargin + 105, vPosition);
									}
								}
								else
								{
									vPosition = vPosition + 20;
									myFont = new Font("Courier New", 8, FontStyle.Regular);
									ev.Graphics.DrawString(string.Format("  {0} {1} - {2}", _myResourceManager.GetString("PeriodText"), DateTime.FromFileTime(orderLine.PeriodStartTimeStamp).ToShortDateString(), DateTime.FromFileTime(orderLine.PeriodEndTimeStamp).ToShortDateString()), myFont, myFontBrush, leftMargin + 105, vPosition);
								}
							}
						}
						else
						{
							// Indented sub-line in 8-point type with number, title, quantity, unit
							// and type, but no prices.
							myFont = new Font("Courier New", 8, FontStyle.Regular);
							ev.Graphics.DrawString("  " + orderLine.ItemObjectNumber, myFont, myFontBrush, leftMargin + 16, vPosition);
							myFont = new Font("Courier New", 8, FontStyle.Regular);
							ev.Graphics.DrawString("  " + orderLine.Title, myFont, myFontBrush, leftMargin + 105, vPosition);
							if (orderLine.NumberOfItems > 0)
							{
								myFont = new Font("Courier New", 8, FontStyle.Regular);
								ev.Graphics.DrawString(Decimal.Round(orderLine.NumberOfItems, 1).ToString(CultureInfo.CurrentCulture), myFont, myFontBrush, leftMargin + col2Width, vPosition);
							}
							if (orderLine.NumberOfItems > 0)
							{
								myFont = new Font("Courier New", 8, FontStyle.Regular);
								ev.Graphics.DrawString(_myResourceManager.GetString("QuantityUnitText"), myFont, myFontBrush, leftMargin + secondColumnHorizontalIndex, vPosition);
							}
							myFont = new Font("Courier New", 8, FontStyle.Regular);
							ev.Graphics.DrawString(ClientUtility.GetLineTypeString((
								EnumOrderLineTypes)orderLine.OrderLineType, CurrentLogonInfo.GeneralResources),
								myFont, myFontBrush, leftMargin + col7HorizontalIndex, vPosition);
							// Line through
							foreach (var line in _myOrder.OrderLines)
							{
								// Finds the line whose OrderLineIndex equals this line's
								// ParentOrderLineIndex by scanning all order lines. This line is
								// struck through when that parent has been returned.
								if (line.OrderLineIndex == orderLine.ParentOrderLineIndex)
								{
									if (line.ReturnedFlag)
									{
										myRectangle = new Pen(myLineColor, 1);
										ev.Graphics.DrawLine(myRectangle, leftMargin + 16 + 4, vPosition + 4.5f + 2, leftMargin + width - 20, vPosition + 4.5f + 2);
									}
								}
							}
						}
					}
					else
					{
						// Summary rows stop here when prices are hidden. No rows are drawn, and
						// HasMorePages is not set in this step.
						if (!showPriceOnOrder)
						{
							break;
						}

						// The step at index Length draws nothing and leaves a blank 20-unit gap
						// before the totals.
						if (i != _myOrder.OrderLines.Length)
						{
							if (i == (_myOrder.OrderLines.Length + 1))
							{
								myFont = new Font("Courier New", 9, FontStyle.Bold);
								ev.Graphics.DrawString(_myResourceManager.GetString("LabelTotal"), myFont, myFontBrush, leftMargin + 105, vPosition);

								// The total is the order total passed through AutoTaxPrice, so for
								// cash methods it already includes tax.
								var value = AutoTaxPrice((EnumPaymentMethods)_myOrder.PaymentMethodMethod, _myOrder.TaxCodeValue, _myOrder.TotalAmount);
								ev.Graphics.DrawString(string.Format("{0} {1}", _myOrder.Currency.ShortTitle, Decimal.Round(value, 2).ToString(CultureInfo.CurrentCulture)), myFont, myFontBrush, leftMargin + col6HorizontalIndex + 66, vPosition, stringFormat);
							}
							else
								if (i == (_myOrder.OrderLines.Length + 2))
								{
									myFont = new Font("Courier New", 9, FontStyle.Bold);
									// For cash quotations this row shows a fixed literal label
									// instead of the resource tax label.
									ev.Graphics.DrawString(isQuotation && isCashCustomer ? "Heraf moms" : _myResourceManager.GetString("LabelTax"), myFont, myFontBrush, leftMargin + 105, vPosition);

									// The tax amount is printed as stored, without AutoTaxPrice.
									ev.Graphics.DrawString(string.Format("{0} {1}", _myOrder.Currency.ShortTitle, Decimal.Round(_myOrder.TaxAmount, 2).ToString(CultureInfo.CurrentCulture)), myFont, myFontBrush, leftMargin + col6HorizontalIndex + 66, vPosition, stringFormat);
								}
								else
									if (i == (_myOrder.OrderLines.Length + 3))
									{
										// Skipped for cash quotations, whose total row already has
										// tax added by AutoTaxPrice.
										if (!isQuotation || !isCashCustomer)
										{
											myFont = new Font("Courier New", 9, FontStyle.Bold);
											ev.Graphics.DrawString(_myResourceManager.GetString("LabelTotalWithTax"), myFont, myFontBrush, leftMargin + 105, vPosition);
											ev.Graphics.DrawString(string.Format("{0} {1}", _myOrder.Currency.ShortTitle, Decimal.Round(_myOrder.TotalAmountTax, 2).ToString(CultureInfo.CurrentCulture)), myFont, myFontBrush, leftMargin + col6HorizontalIndex + 66, vPosition, stringFormat);
										}
									}
						}
					}
					// After each row, the page breaks once the next row's top would pass 230 above
					// the bottom margin. Example: with bottomMargin 1000 the limit is 770, so a
					// row that moves vPosition to 775 ends the page. The next page resumes at i +
					// 1.
					vPosition = vPosition + 20;
					if (vPosition > (bottomMargin - 40 - 190))
					{
						_lastPrintedOrderLine = i + 1;
						_pageNumber++;
						ev.HasMorePages = true;
						break;
					}
					// Each row that fits clears the flag, so it is false when the loop runs out
					// without a break.
					ev.HasMorePages = false;
				}
				// Terms and signatures are drawn only on the last page, in the space kept below
				// the row limit.
				if (!ev.HasMorePages)
				{
					if (_myOrder.OrderType == (int)EnumOrderTypes.Quotation)
					{
						// The quotation terms start 220 above the bottom margin and end with the
						// order's expiry date, read from a Windows file time.
						vPosition = bottomMargin - 40 - 180;
						myFont = new Font("Times New Roman", 9, FontStyle.Regular);
						ev.Graphics.DrawString(string.Format("{0}\n{1}\n{2} {3}", _myResourceManager.GetString("LabelQuotationTermsText1"), _myResourceManager.GetString("LabelQuotationTermsText2"), _myResourceManager.GetString("LabelQuotationTermsText3"), DateTime.FromFileTime(_myOrder.ExpiredTimeStamp).ToShortDateString()), myFont, myFontBrush, leftMargin + 16, vPosition);
					}
					else
					{
						// Non-quotation orders get terms and signature lines only when the renter
						// enables the signing section.
						if (_myOrder.Renter.PrintOrderShowSigningSectionFlag)
						{
							vPosition = bottomMargin - 40 - 180;
							myFont = new Font("Times New Roman", 9, FontStyle.Regular);
							ev.Graphics.DrawString(string.Format("{0}\n{1}\n{2}\n\n{3} {4}", _myResourceManager.GetString("LabelTermsText1"), _myResourceManager.GetString("LabelTermsText2"), _myResourceManager.GetString("LabelTermsText3"), _myResourceManager.GetString("LabelTermsText4"), DateTime.FromFileTime(DateTime.Now.ToFileTime()).ToShortDateString()), myFont, myFontBrush, leftMargin + 16, vPosition);

							// Both signature lines sit 76 above the bottom margin, one per half of
							// the page, with their captions 16 below.
							vPosition = bottomMargin - 40 - 36;
							myRectangle = new Pen(myLineColor, 1);
							ev.Graphics.DrawLine(myRectangle, leftMargin + 16, vPosition, horizontalMiddle - 40, vPosition);
							myFont = new Font("Times New Roman", 9, FontStyle.Regular);
							ev.Graphics.DrawString(_myResourceManager.GetString("LabelSigningCustomer"), myFont, myFontBrush, leftMargin + 16, vPosition + 16);

							myRectangle = new Pen(myLineColor, 1);
							ev.Graphics.DrawLine(myRectangle, horizontalMiddle + 16, vPosition, rightMargin - 40, vPosition);
							myFont = new Font("Times New Roman", 9, FontStyle.Regular);
							ev.Graphics.DrawString(_myResourceManager.GetString("LabelSigningStore"), myFont, myFontBrush, horizontalMiddle + 16, vPosition + 16);

							myFont = new Font("Times New Roman", 11, FontStyle.Regular);
							// The creator's name is printed just above the store signature line.
							ev.Graphics.DrawString(_myOrder.CreatedByString, myFont, myFontBrush, horizontalMiddle + 16, vPosition - 16);

						}
					}
				}
				// The footer text is drawn on every page 40 above the bottom margin, below the
				// table frame.
				vPosition = bottomMargin - 40;
				PrintFooter(ev, leftMargin, vPosition, _myOrder.Renter.ContractFranchiseFooterText, myFontColor);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Resets page progress so a later print or preview of the same instance starts again at
		/// the first line and page 1.
		/// </summary>
		protected override void OnEndPrint(PrintEventArgs e)
		{
			base.OnEndPrint(e);
			_lastPrintedOrderLine = 0;
			_pageNumber = 1;
		}

		/// <summary>
		/// With the automatic flag set, draws the title at 20 points and the subtitle 30 units
		/// below it, aligned as configured. Otherwise it asks the web service for the partner's
		/// attachments and draws each primary image at the header's top. An alignment value outside
		/// the three cases leaves x at 0. Any failure ends header drawing with no report, and
		/// images already drawn stay on the page.
		/// </summary>
		private void PrintHeader(PrintPageEventArgs ev, float yPos, bool printHeaderAutomaticFlag, int horizontalAlignment, string headerTitle, string headerSubTitle, Color fontColor, float headerHeight, EnumObjectTypes businessPartnerType, long businessPartnerId)
		{
			try
			{

				var xPos = 0f;
				if (printHeaderAutomaticFlag)
				{
					var stringFormat = new StringFormat();
					var myHorizontalAlignment = (EnumHorizontalAlignment) horizontalAlignment;
					switch (myHorizontalAlignment)
					{
						case EnumHorizontalAlignment.Left:
							stringFormat.Alignment = StringAlignment.Near;
							xPos = ev.MarginBounds.Left;
							break;
						case EnumHorizontalAlignment.Center:
							stringFormat.Alignment = StringAlignment.Center;
							xPos = ev.MarginBounds.Left + ev.MarginBounds.Width / 2;
							break;
						case EnumHorizontalAlignment.Right:
							stringFormat.Alignment = StringAlignment.Far;
							xPos = ev.MarginBounds.Right;
							break;
					}

					var mySolidBrush = new SolidBrush(fontColor);
					var myFont = new Font("Times New Roman", 20, FontStyle.Regular);

					ev.Graphics.DrawString(headerTitle, myFont, mySolidBrush, xPos, yPos, stringFormat);

					myFont = new Font("Times New Roman", 10, FontStyle.Regular);
					ev.Graphics.DrawString(headerSubTitle, myFont, mySolidBrush, xPos, yPos + 30, stringFormat);
				}
				else
				{
					var hasErrorFlag = false;
					try
					{
						// Fetched on every page, so a header image costs web service calls per
						// printed page.
						var attachmentsElements = CurrentLogonInfo.WsNh.GetListOfAttachments(businessPartnerType, businessPartnerId, true, false, CurrentLogonInfo.UniqueHandle);

						foreach (var attachmentElement in attachmentsElements)
						{
							// Each primary image is drawn at the same position, so a later one
							// paints over an earlier one.
							if (attachmentElement.Type == EnumAttachmentTypes.PrimaryImage)
							{
								var data = CurrentLogonInfo.WsNh.GetAttachmentFileData(attachmentElement.Id, CurrentLogonInfo.UniqueHandle);
								var stream = new System.IO.MemoryStream(data);
								var image = Image.FromStream(stream);
								float imageHeight = image.Height;
								float imageWidth = image.Width;
								// Images taller than the header height are drawn 50 high with the
								// width scaled by the same ratio. Example: 400 by 200 becomes 50 /
								// 200 × 400 = 100 wide. Smaller images keep their own size.
								if (image.Height > Convert.ToInt32(headerHeight))
								{
									imageHeight = 50;
									imageWidth = imageHeight / image.Height * image.Width;
								}
								switch ((EnumHorizontalAlignment)horizontalAlignment)
								{
									case EnumHorizontalAlignment.Left:
										xPos = ev.MarginBounds.Left;
										break;
									case EnumHorizontalAlignment.Center:
										xPos = ev.MarginBounds.Left + (ev.MarginBounds.Width / 2 - imageWidth / 2);
										break;
									case EnumHorizontalAlignment.Right:
										xPos = ev.MarginBounds.Right - imageWidth;
										break;
								}
								ev.Graphics.DrawImage(image, xPos, yPos, imageWidth, imageHeight);
							}
						}
					}
					catch
					{
						// The flag records a failed image fetch but changes nothing else; the
						// header stays empty or partly drawn.
						hasErrorFlag = true;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Draws the footer text as a single unwrapped string in 9-point Courier New. Any drawing
		/// error is swallowed.
		/// </summary>
		private void PrintFooter(PrintPageEventArgs ev, float xPos, float yPos, string footerTitle, Color fontColor)
		{
			try
			{
				var mySolidBrush = new SolidBrush(fontColor);
				var myFont = new Font("Courier New", 9, FontStyle.Regular);

				ev.Graphics.DrawString(footerTitle, myFont, mySolidBrush, xPos, yPos);
			}
			catch
			{
			}
		}
	}
}
