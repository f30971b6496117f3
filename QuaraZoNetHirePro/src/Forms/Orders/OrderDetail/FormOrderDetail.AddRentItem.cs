/*
 * Adds one rentable item object to the order open in the order detail form, turning it into a main
 * order line plus any part, usage-counter and accessory lines. AddItemObjectRentToOrder first
 * checks partner rights and that the order is open. It then fetches a reduced item record for the
 * requested period from the item web service and checks the item's owner against the order's
 * renter partner, existing bookings and the item's finance account period. When every check passes
 * it builds lines with the form's default and calculation helpers, appends them to workOrderLines,
 * recalculates totals and price reductions, shows the item note and refreshes the grid. Child
 * lines point to the main line through ParentOrderLineIndex, so the main line's index is taken
 * before any child is built. A refusal shows a message box and returns -1; a successful add
 * returns the main line's index.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Web.Services.Protocols;

using DevComponents.DotNetBar;

using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail : FormBase
    {
        #region Private functions

        /// <summary>
        /// Returns the OrderLineIndex given to the new main line. It returns -1 when the item is
        /// refused, the order is closed, a service call fails or any exception is raised.
        /// periodStart and periodEnd are Windows file-time values, and 0 in either means "use the
        /// form's default for that bound". When the item is booked, the user may pick a replacement
        /// in the add-item dialog, and the method then calls itself once more or calls
        /// AddItemObjectSaleToOrder from inside that branch.
        /// </summary>
        private int AddItemObjectRentToOrder(long itemObjectRentId, long periodStart, long periodEnd)
        {
            // The outer try catches any exception that escapes the inner SOAP handler. It restores
            // the default cursor, shows a general error dialog with a fixed code and returns -1.
            try
            {
                // Stays -1 until the main line is given an index, so a closed order falls through
                // to the final return with -1 and no message.
                int itemOrderLineIndex = -1;

                // A hire customer can only add himself as customer on the order
                // The check is therefore made on the rental partner on the order
                if (_myDialogOrder.Order.RenterId != CurrentLogonInfo.BusinessPartnerId && CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter )
                {
                    // Reads the order renter's partner record. A null result ends the call here
                    // with -1, before anything on the order is touched and without a message box
                    // from this method.
                    WebReferenceNetHire.PartnerStruct partnerStruct = GetPartnerStruct(_myDialogOrder.Order.RenterId, 2);
                    if (partnerStruct == null)
                    {
                        return -1;
                    }

                    // A renter-type logon working on another renter's order may add items only
                    // when that renter's contract flag lets its second party add items. Otherwise
                    // the call ends with -1 and no change.
                    if (!partnerStruct.ContractPartnerAllowPart2ToAddItemsFlag)
                    {
                        System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorPartnerAddNotAllowed"),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return -1;
                    }
                }
             
                // All fetching and adding happens only for an open order. For a closed order the
                // method skips straight to the final return, which yields -1.
                if (_myDialogOrder.Order.ClosedFlag == false)
                {
                    // Find out the default start and endtimestamp
                    WebReferenceNetHire.OrderLine tmpOrderLinePeriod = new QuaraZo.NetHirePro.WebReferenceNetHire.OrderLine();
                    // A throwaway line with index -1 is used only to ask SetOrderLineDefaultPeriod
                    // for the default period; it is never added to the order.
                    tmpOrderLinePeriod.OrderLineIndex = -1;
                    SetOrderLineDefaultPeriod(tmpOrderLinePeriod);
                    // Each bound is replaced on its own, so a caller can fix the start and take
                    // the default end, or the reverse. Example: a call with (file time for 5 May,
                    // 0) keeps 5 May as the start and takes the default end.
                    if (periodStart == 0)
                    {
                        periodStart = tmpOrderLinePeriod.PeriodStartTimeStamp;
                    }
                    if (periodEnd == 0)
                    {
                        periodEnd = tmpOrderLinePeriod.PeriodEndTimeStamp;
                    }

                    // Hent vareobjekt
                    try
                    {
                        // The wait cursor stays on through the checks below. Each refusal branch
                        // sets it back to Default before its message box, so the user does not see
                        // a busy cursor over the dialog.
                        Cursor = Cursors.WaitCursor;
                        // Fetches the item object for the requested period, including its
                        // bookings, parts, accessories, finance account, usage counter and note.
                        // The logon's UniqueHandle is passed to the service. A SoapException
                        // raised here is handled by the catch further down.
                        WebReferenceItem.ItemObjectRentReduced itemObjectRentReduced = CurrentLogonInfo.WsItem.GetItemObjectRentReduced(itemObjectRentId, periodStart, periodEnd, -1, CurrentLogonInfo.UniqueHandle);

                        // A deleted item object is refused before any owner, booking or finance
                        // check runs.
                        if (itemObjectRentReduced.DeletedFlag == true)
                        {
                            Cursor = Cursors.Default;
                            System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorItemDeleted"),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return -1;
                        }

                        // Owner rule: an order may mix items of its own renter with items of at
                        // most one other owner, recorded in RenterPartnerId. Example with renter
                        // 10 and an item owned by 20: RenterPartnerId 20 lets the item pass;
                        // RenterPartnerId 30 refuses it; RenterPartnerId 0 with no items on the
                        // order adopts 20; RenterPartnerId 0 with items already present refuses
                        // it.
                        if (itemObjectRentReduced.RenterId != _myDialogOrder.Renter.ElementId)
                        {
                            if (_myDialogOrder.Order.RenterPartnerId > 0)
                            {
                                if (_myDialogOrder.Order.RenterPartnerId != itemObjectRentReduced.RenterId)
                                {
                                    // An item from a third owner is refused when the order is
                                    // already tied to a different partner; the order's partner
                                    // fields are left unchanged.
                                    Cursor = Cursors.Default;
                                    System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorPartnerAlreadySet"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return -1;
                                }
                            }
                            else if (!CheckForItemsOnOrder())
                            {
                                // The later partner checks reset RenterPartnerId to 0 and its
                                // title to empty when they refuse the item.
                                _myDialogOrder.Order.RenterPartnerId = itemObjectRentReduced.RenterId;
                                _myDialogOrder.Order.RenterPartnerTitle = itemObjectRentReduced.RenterTitle;
                            }
                            else
                            {
                                // Items already on the order fix the renter side, so a
                                // partner-owned item cannot be mixed in once lines exist.
                                Cursor = Cursors.Default;
                                System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorPartnerAlreadySet"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return -1;
                            }
                        }
                        else
                        {
                            // The item belongs to the order's renter. It is still refused when the
                            // order already has a renter partner that differs from the logged-on
                            // business partner.
                            if (_myDialogOrder.Order.RenterPartnerId > 0 && _myDialogOrder.Order.RenterPartnerId != CurrentLogonInfo.BusinessPartnerId)
                            {
                                Cursor = Cursors.Default;
                                System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorPartnerAlreadySet"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return -1;
                            }
                        }

                        // Only for an item from another owner, that owner's contract flags decide
                        // whether it may rent to the order's customer, judged by the customer's
                        // payment method.
                        if (itemObjectRentReduced.RenterId != _myDialogOrder.Renter.ElementId)
                        {
                            // Null means the owner's partner record could not be read. The partner
                            // possibly adopted above is cleared and the item is refused.
                            WebReferenceNetHire.PartnerStruct partnerStruct = GetPartnerStruct(itemObjectRentReduced.RenterId, 2);
                            if (partnerStruct == null)
                            {
                                _myDialogOrder.Order.RenterPartnerId = 0;
                                _myDialogOrder.Order.RenterPartnerTitle = "";
                                return -1;
                            }

                            // The payment-method checks are skipped when no customer is set yet,
                            // that is when Customer is null or its ElementId is 0 or less.
                            if (_myDialogOrder.Customer != null && _myDialogOrder.Customer.ElementId > 0)
                            {
                                // The renter is either a sub-partner or the current logon customer
                                // - depending upon who added the item
                                // If the customer is a cash or an account customer it is checked
                                // whether the renter (sub-partner or not) is allowed to rent
                                // to cash or account customers
                                if (_myDialogOrder.Customer.PaymentMethod.Method == EnumOrderPaymentMethod.Account || _myDialogOrder.Customer.PaymentMethod.Method == EnumOrderPaymentMethod.AccountImport)
                                {
                                    if (!partnerStruct.ContractPartnerAllowPart2RentToAccountCustomersFlag)
                                    {
                                        Cursor = Cursors.Default;
                                        System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorPartnerCustomerAccount"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        // Clears the renter partner so an owner adopted at the
                                        // owner check is not left recorded on the order after this
                                        // refusal.
                                        _myDialogOrder.Order.RenterPartnerId = 0;
                                        _myDialogOrder.Order.RenterPartnerTitle = "";
                                        return -1;
                                    }
                                }
                                else if (_myDialogOrder.Customer.PaymentMethod.Method == EnumOrderPaymentMethod.Cash || _myDialogOrder.Customer.PaymentMethod.Method == EnumOrderPaymentMethod.CashCreditCard)
                                {
                                    if (!partnerStruct.ContractPartnerAllowPart2RentToCashCustomersFlag)
                                    {
                                        Cursor = Cursors.Default;
                                        System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorPartnerCustomerCash"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        _myDialogOrder.Order.RenterPartnerId = 0;
                                        _myDialogOrder.Order.RenterPartnerTitle = "";
                                        return -1;
                                    }
                                }
                            }
                        }

                        // Only Months changes periodEnd; Days and any other period type keep the
                        // end chosen above.
                        if (itemObjectRentReduced.PeriodType == WebReferenceItem.EnumPeriodTypes.Days)
                        {
                            // Do nothing
                        }
                        else if (itemObjectRentReduced.PeriodType == WebReferenceItem.EnumPeriodTypes.Months)
                        {
                            // A monthly item runs one calendar month less a day from its start,
                            // replacing the requested end and keeping the start's time of day.
                            // Example: a start of 2 January gives 2 February, less one day, so 1
                            // February. A start of 31 January gives 28 February in a non-leap
                            // year, because AddMonths clamps to the month's last day, less one
                            // day, so 27 February.
                            periodEnd = DateTime.FromFileTime(periodStart).AddMonths(1).AddDays(-1).ToFileTime();
                        }

                        // The item counts as free unless some booking that is not Closed overlaps
                        // the period. Shooting orders skip the check and always count as free.
                        bool freeFlag = true;
                            if (_myDialogOrder.Order.OrderType != EnumOrdersOrderType.ShootingOrder)
                            {
                                for (int i = 0; i < itemObjectRentReduced.BookingStructs.Length; i++)
                                {
                                    WebReferenceItem.OrderBookingStructReduced bookingStructReduced = new QuaraZo.NetHirePro.WebReferenceItem.OrderBookingStructReduced();
                                    bookingStructReduced = itemObjectRentReduced.BookingStructs[i];
                                    // The three tests together catch every overlap, with inclusive
                                    // bounds: the booking starts inside the period, ends inside
                                    // it, or spans it on both sides. Example with period 10–20: a
                                    // booking 5–12 is caught by its end, 15–25 by its start and
                                    // 1–30 by the spanning test. Bookings 1–9 and 21–30 leave the
                                    // item free.
                                    if (bookingStructReduced.PeriodStartTimeStamp >= periodStart && bookingStructReduced.PeriodStartTimeStamp <= periodEnd)
                                    {
                                        // Only the status decides once a booking overlaps. Closed
                                        // bookings never block, any other status does, and one
                                        // blocking booking is enough.
                                        if (bookingStructReduced.StatusType != (int)WebReferenceNetHire.EnumOrderStatusType.Closed)
                                        {
                                            freeFlag = false;
                                        }
                                    }
                                    else if (bookingStructReduced.PeriodEndTimeStamp >= periodStart && bookingStructReduced.PeriodEndTimeStamp <= periodEnd)
                                    {
                                        if (bookingStructReduced.StatusType != (int)WebReferenceNetHire.EnumOrderStatusType.Closed)
                                        {
                                            freeFlag = false;
                                        }
                                    }
                                    else if (bookingStructReduced.PeriodStartTimeStamp < periodStart && bookingStructReduced.PeriodEndTimeStamp > periodEnd)
                                    {
                                        if (bookingStructReduced.StatusType != (int)WebReferenceNetHire.EnumOrderStatusType.Closed)
                                        {
                                            freeFlag = false;
                                        }
                                    }
                                }  
                            }

                        // A booked item is never added. With a default start object set and no
                        // lines on the order yet, the user is offered the add-item dialog to
                        // choose another item of the same master number; in every other case only
                        // the booked message is shown. In all cases this call returns -1, even
                        // when the nested call adds a replacement.
                        if (freeFlag == false)
                        {
                            if (DefaultStartObjectType > EnumBuildOrderDefaultStartObjectType.None && DefaultStartObjectId > 0)
                            {
                                if (workOrderLines == null || workOrderLines.Count == 0)
                                {
                                    Cursor = Cursors.Default;
                                    System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageBoxItemBookedDefaultStartObjectText"), LocalResourceManager.GetString("messageBoxItemBookedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                    // The renter-partner permission check from the start of the
                                    // method runs again before the dialog opens, and ends the call
                                    // with -1 when it fails.
                                    if (_myDialogOrder.Order.RenterId != CurrentLogonInfo.BusinessPartnerId && CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                                    {
                                        WebReferenceNetHire.PartnerStruct partnerStruct = GetPartnerStruct(_myDialogOrder.Order.RenterId, 2);
                                        if (partnerStruct == null)
                                        {
                                            return -1;
                                        }

                                        if (partnerStruct.ContractPartnerAllowPart2ToAddItemsFlag == false)
                                        {
                                            System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorPartnerAddNotAllowed"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return -1;
                                        }
                                    }

                                    // The dialog is limited to rent items and pre-searched on the
                                    // booked item's master number, so the user is shown
                                    // alternatives of the same item. It does not create a new
                                    // order.
                                    Orders.OrderAddItem.FormOrderAddItem formOrderAddItem = new Orders.OrderAddItem.FormOrderAddItem() { CurrentLogonInfo = CurrentLogonInfo, SelectItemRentFlag = true, SelectItemSaleFlag = false, PredefinedSearchItemMasterNumber = itemObjectRentReduced.ItemRentElementNumber, FooterTitle = FooterTitle };
                                    try
                                    {
                                        // Add partners
                                        if (_myDialogOrder.Renter.PartnerPart2List != null && _myDialogOrder.Renter.PartnerPart2List.Length > 0)
                                        {
                                            formOrderAddItem.PartnerList = new NetHirePro.WebReferenceNetHire.PartnerStruct[_myDialogOrder.Renter.PartnerPart2List.Length];
                                            for (int i = 0; i < _myDialogOrder.Renter.PartnerPart2List.Length; i++)
                                            {
                                                WebReferenceNetHire.PartnerStruct p = _myDialogOrder.Renter.PartnerPart2List[i];
                                                WebReferenceNetHire.PartnerStruct p2 = new WebReferenceNetHire.PartnerStruct();
                                                p2.Id = p.Id;
                                                p2.Number = p.Number;
                                                p2.Title = p.Title;
                                                p2.BusinessPartnerType = p.BusinessPartnerType;
                                                p2.ContractPartnerAllowPart2ViewItemsFlag = p.ContractPartnerAllowPart2ViewItemsFlag;
                                                p2.ContractPartnerAllowPart2RentToAccountCustomersFlag = p.ContractPartnerAllowPart2RentToAccountCustomersFlag;
                                                p2.ContractPartnerAllowPart2RentToCashCustomersFlag = p.ContractPartnerAllowPart2RentToCashCustomersFlag;

                                                formOrderAddItem.PartnerList[i] = p2;
                                            }
                                        }
                                        // The dialog's PeriodStart is the start of today. Its
                                        // start and end timestamps come from the form's default
                                        // period through a throwaway line with index -1, in the
                                        // same way as at the top of this method.
                                        formOrderAddItem.PeriodStart = ClientUtility.TimeStampStripToDayStart(DateTime.Now.ToFileTime());
                                        WebReferenceNetHire.OrderLine tmpOrderLine = new QuaraZo.NetHirePro.WebReferenceNetHire.OrderLine();
                                        tmpOrderLine.OrderLineIndex = -1;
                                        SetOrderLineDefaultPeriod(tmpOrderLine);
                                        formOrderAddItem.PeriodStartTimeStamp = tmpOrderLine.PeriodStartTimeStamp;
                                        formOrderAddItem.PeriodEndTimeStamp = tmpOrderLine.PeriodEndTimeStamp;
                                        formOrderAddItem.CreateNewOrder = false;

                                        formOrderAddItem.OrderType = _myDialogOrder.Order.OrderType;

                                        // ShowDialog blocks until the user closes the dialog. The
                                        // selected item, its type and the period, which the user
                                        // may have changed, are read back afterwards.
                                        formOrderAddItem.ShowDialog();
                                        long selectedItemId = formOrderAddItem.SelectedItemId;
                                        int selectedItemType = formOrderAddItem.SelectedItemType;
                                        long periodStartTimeStamp = formOrderAddItem.PeriodStartTimeStamp;
                                        long periodEndTimeStamp = formOrderAddItem.PeriodEndTimeStamp;

                                        // A selected id of 0 or less means nothing was chosen. Any
                                        // type other than 1 re-enters this method with the
                                        // dialog's period, so the replacement goes through every
                                        // check again. Type 1 goes to AddItemObjectSaleToOrder.
                                        // The results of both calls are not used here.
                                        if (selectedItemId > 0)
                                        {
                                            if (selectedItemType != 1) // Renting
                                            {
                                                AddItemObjectRentToOrder(selectedItemId, periodStartTimeStamp, periodEndTimeStamp);
                                            }
                                            else    // Sale
                                            {
                                                AddItemObjectSaleToOrder(selectedItemId);
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        // Disposed in finally so the dialog is released even when
                                        // the nested add throws.
                                        formOrderAddItem.Dispose();
                                        formOrderAddItem = null;
                                    }
                                }
                                else
                                {
                                    Cursor = Cursors.Default;
                                    System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageBoxItemBookedText"), LocalResourceManager.GetString("messageBoxItemBookedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                Cursor = Cursors.Default;
                                System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageBoxItemBookedText"), LocalResourceManager.GetString("messageBoxItemBookedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            return -1;
                        }
                        // An item tied to a finance account is refused when the account is closed.
                        // It is also refused when periodStart, stripped to day start and day end
                        // through ClientUtility, falls before the account's start day or after its
                        // end day.
                        if (itemObjectRentReduced.FinanceAccountId > 0)
                        {
                            if(itemObjectRentReduced.FinanceAccountClosedFlag)
                            {
                                Cursor = Cursors.Default;
                                System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageBoxItemFinanceAccountClosedText"), LocalResourceManager.GetString("messageBoxItemFinanceAccountClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return -1;
                            }
                            if(ClientUtility.TimeStampStripToDayStart(periodStart) < ClientUtility.TimeStampStripToDayStart(itemObjectRentReduced.FinanceAccountPeriodStartTimeStamp) || ClientUtility.TimeStampStripToDayEnd(periodStart) > ClientUtility.TimeStampStripToDayEnd(itemObjectRentReduced.FinanceAccountPeriodEndTimeStamp))                                
                            {
                                Cursor = Cursors.Default;
                                System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageBoxItemFinanceAccountPeriodText"), LocalResourceManager.GetString("messageBoxItemFinanceAccountPeriodTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return -1;                                
                            }                        
                        }

                        // Hent enhedens standard linietype og pris
                        WebReferenceNetHire.OrderLine tmpOrderLineObj = new QuaraZo.NetHirePro.WebReferenceNetHire.OrderLine();
                        // SetNewOrderLineDefaults returns the line to use, so its result replaces
                        // the new instance. Every field set below overrides those defaults.
                        tmpOrderLineObj = SetNewOrderLineDefaults(tmpOrderLineObj);
                        // ItemRentAmountFlag makes the main line a ValueItemObject line; otherwise
                        // it is a plain ItemObject line. ItemObjectType later copies whichever
                        // type was chosen.
                        if (itemObjectRentReduced.ItemRentAmountFlag)
                        {
                            tmpOrderLineObj.OrderLineType = (int)EnumOrdersOrderLineType.ValueItemObject;
                        }
                        else
                        {
                            tmpOrderLineObj.OrderLineType = (int)EnumOrdersOrderLineType.ItemObject;
                        }

                        // On a shooting order the line holds no specific item object, so its id is
                        // 0 and it carries the master item number. Other orders hold the object's
                        // own id and number.
                        if (_myDialogOrder.Order.OrderType == EnumOrdersOrderType.ShootingOrder)
                        {
                            tmpOrderLineObj.ItemObjectId = 0;
                            tmpOrderLineObj.ItemObjectNumber = itemObjectRentReduced.ItemRentElementNumber;
                        }
                        else
                        {
                            tmpOrderLineObj.ItemObjectId = itemObjectRentReduced.ElementId;
                            tmpOrderLineObj.ItemObjectNumber = itemObjectRentReduced.ElementNumber;
                        }

                        tmpOrderLineObj.Title = itemObjectRentReduced.Title;
                        // The main line starts as one unit priced at the item's rent price, with
                        // actual and total price equal to it, until CalculateOrderTotals and
                        // CalculatePriceReduction run further down.
                        tmpOrderLineObj.NumberOfItems = 1.0m;
                        tmpOrderLineObj.Price = itemObjectRentReduced.PriceRent;
                        tmpOrderLineObj.PriceActual = itemObjectRentReduced.PriceRent;
                        tmpOrderLineObj.PriceTotal = itemObjectRentReduced.PriceRent;
                        tmpOrderLineObj.EnvironmentalTaxValue = itemObjectRentReduced.ItemRentEnvironmentalTaxValue;

                        // Fra Start-dato
                        tmpOrderLineObj.PeriodStartTimeStamp = (new DateTime(DateTime.FromFileTime(periodStart).Year, DateTime.FromFileTime(periodStart).Month, DateTime.FromFileTime(periodStart).Day, 0, 0, 0)).ToFileTime();

                        // Antal dage
                        int minimumPeriodDays = ServerUtility.ConvertPeriodToDays(itemObjectRentReduced.MinimumRentPeriodType, itemObjectRentReduced.MinimumRentPeriodValue);
                        // A minimum rent period longer than one day fixes the end to start plus
                        // that many days less one, whatever end was requested. A minimum of one
                        // day or less uses periodEnd. Example: a 3-day minimum from 10 March ends
                        // on 12 March even if 20 March was requested.
                        DateTime calcEndDate;
                        if (minimumPeriodDays > 1)
                        {
                            // Start: 2. januar 2004 Antal dage: 5 dage Til-dato: 6. januar 2004
                            calcEndDate = DateTime.FromFileTime(periodStart).AddDays(minimumPeriodDays - 1);
                        }
                        else
                        {
                            calcEndDate = DateTime.FromFileTime(periodEnd);
                        }

                        // Til-dato
                        tmpOrderLineObj.PeriodQuantityType = (int)itemObjectRentReduced.PeriodType;
                        // Monthly lines end at the end of the day of periodEnd, as set for months
                        // above, so the minimum-period date is not used for them. Other lines end
                        // at midnight of calcEndDate, which makes both start and end midnight
                        // values. Example: a daily item from 10 March with a 1-day minimum and
                        // periodEnd 14 March 18:00 ends on 14 March 00:00.
                        if (itemObjectRentReduced.PeriodType == WebReferenceItem.EnumPeriodTypes.Months)
                        {
                            tmpOrderLineObj.PeriodEndTimeStamp = ClientUtility.TimeStampStripToDayEnd(periodEnd);
                        }
                        else
                        {
                            tmpOrderLineObj.PeriodEndTimeStamp = (new DateTime(calcEndDate.Year, calcEndDate.Month, calcEndDate.Day, 0, 0, 0)).ToFileTime();
                        }

                        // Period days and quantity are both left at 0 here; this method works out
                        // no day count for the line.
                        tmpOrderLineObj.PeriodDays = 0;
                        tmpOrderLineObj.PeriodQuantity = tmpOrderLineObj.PeriodDays;

                        // Is the item out for usage, then it will be distributed when confirmed
                        if (tmpOrderLineObj.PeriodStartTimeStamp <= (new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0)).ToFileTime())
                        {
                            if (itemObjectRentReduced.RenterId != _myDialogOrder.Renter.ElementId)
                            {
                                tmpOrderLineObj.DistributedFlag = false;
                                tmpOrderLineObj.DistributedTimeStamp = 0;
                            }
                            else if(_myDialogOrder.Order.OrderType != EnumOrdersOrderType.ShootingOrder)
                            {
                                tmpOrderLineObj.DistributedFlag = true;
                                tmpOrderLineObj.DistributedTimeStamp = tmpOrderLineObj.PeriodStartTimeStamp; 
                            }
                            else
                            {
                                tmpOrderLineObj.DistributedFlag = false;
                                tmpOrderLineObj.DistributedTimeStamp = 0;
                            }
                        }
                        else
                        {
                            tmpOrderLineObj.DistributedFlag = false;
                            tmpOrderLineObj.DistributedTimeStamp = 0;  
                        }

                        // Hidden information for individual calculations - applied to main item rent and items
                        tmpOrderLineObj.ItemId = itemObjectRentReduced.ItemRentElementId;
                        tmpOrderLineObj.ItemWorkingDaysFlag = itemObjectRentReduced.ItemRentWorkingDaysFlag;
                        // ItemObjectType mirrors the line type chosen above, ValueItemObject or
                        // ItemObject.
                        tmpOrderLineObj.ItemObjectType = tmpOrderLineObj.OrderLineType;

                        // Hidden information for calculatin rent - applied to main item rent only
                        tmpOrderLineObj.ItemGroupId = itemObjectRentReduced.ItemRentItemGroupId;
                        tmpOrderLineObj.MinimumRentPeriodType = itemObjectRentReduced.MinimumRentPeriodType;
                        tmpOrderLineObj.MinimumRentPeriodValue = itemObjectRentReduced.MinimumRentPeriodValue;
                        // Monthly items never use working days. Other items combine the order's
                        // customer flag with the item's flag through
                        // ClientUtility.CalculateWorkingDaysFlag.
                        if (itemObjectRentReduced.PeriodType == WebReferenceItem.EnumPeriodTypes.Months)
                        {
                            tmpOrderLineObj.WorkingDaysFlag = false;
                        }
                        else
                        {
                            tmpOrderLineObj.WorkingDaysFlag = ClientUtility.CalculateWorkingDaysFlag(_myDialogOrder.Order.CustomerWorkingDaysFlag, itemObjectRentReduced.ItemRentWorkingDaysFlag);
                        }

                        // The index is taken before any child line is built. Parts, usage lines
                        // and accessories all store it as ParentOrderLineIndex, and it is also the
                        // method's result.
                        itemOrderLineIndex = GetNextAvailableOrderLineIndex();
                        tmpOrderLineObj.OrderLineIndex = itemOrderLineIndex;

                        // The main line's finance account fields and transport code come from the
                        // item object. They are set before the line is appended and checked for
                        // overlaps.
                        tmpOrderLineObj.ItemObjectFinanceAccountId = itemObjectRentReduced.FinanceAccountId;
                        tmpOrderLineObj.ItemObjectFinanceAccountNumber = itemObjectRentReduced.FinanceAccountElementNumber;
                        tmpOrderLineObj.ItemObjectFinanceAccountTitle = itemObjectRentReduced.FinanceAccountTitle;
                        tmpOrderLineObj.ItemTransportCodeId = itemObjectRentReduced.ItemRentTransportCodeId;
                        // The main line is appended first, and its overlap check runs on its own
                        // position, Count - 1, before any child line is appended after it.
                        workOrderLines.Add(tmpOrderLineObj);
                        CheckForOverlappingPeriodsForItemObjectRent(workOrderLines.Count - 1);

                        if (_myDialogOrder.Order.OrderType != EnumOrdersOrderType.ShootingOrder)
                        {
                            // Hent enheds items og tilføj til ordren
                            for (int i = 0; i < itemObjectRentReduced.ItemRentItemParts.Length; i++)
                            {
                                WebReferenceItem.ItemPartReduced itemPartReduced = itemObjectRentReduced.ItemRentItemParts[i];

                                QuaraZo.NetHirePro.WebReferenceNetHire.OrderLine tmpOrderLine = new QuaraZo.NetHirePro.WebReferenceNetHire.OrderLine();
                                tmpOrderLine = SetNewOrderLineDefaults(tmpOrderLine);
                                if (itemPartReduced.ItemRentOrSaleType != WebReferenceItem.EnumItemTypes.Sale)
                                {
                                    tmpOrderLine.OrderLineType = (int)EnumOrdersOrderLineType.ItemPart;
                                }
                                else
                                {
                                    tmpOrderLine.OrderLineType = (int)EnumOrdersOrderLineType.ItemPartSalesItem;
                                }

                                tmpOrderLine.ItemObjectId = itemPartReduced.ItemRentOrSaleId;
                                tmpOrderLine.ItemObjectNumber = itemPartReduced.ElementNumber;
                                tmpOrderLine.Title = itemPartReduced.Title;

                                // The part count is rounded to one decimal with decimal.Round's
                                // default banker's rounding. Example: 2.25 becomes 2.2 and 2.35
                                // becomes 2.4.
                                decimal partItemsUnRounded = Convert.ToDecimal(itemPartReduced.NumberOfItemParts) * 1.0m;
                                tmpOrderLine.NumberOfItems = decimal.Round(partItemsUnRounded, 1);
                                tmpOrderLine.Price = 0;
                                tmpOrderLine.PriceActual = 0;
                                tmpOrderLine.PriceTotal = 0;

                                // Main item
                                tmpOrderLine.ParentItemObjectId = itemObjectRentReduced.ElementId;
                                // Hidden information for individual calculation - use from item rent main item
                                tmpOrderLine.ItemWorkingDaysFlag = itemObjectRentReduced.ItemRentWorkingDaysFlag;
                                tmpOrderLine.ItemObjectType = tmpOrderLine.OrderLineType;

                                // Persist the main order line
                                tmpOrderLine.ParentOrderLineIndex = itemOrderLineIndex; // Main item

                                // No period, finance account or distributed fields are set for
                                // part lines here. Beyond the defaults, they are tied to the main
                                // line only by ParentItemObjectId and ParentOrderLineIndex.
                                workOrderLines.Add(tmpOrderLine);
                            }
                        }

                        // If the itemobject has a usagecounter then add a usage counter orderline
                        if (_myDialogOrder.Order.OrderType != EnumOrdersOrderType.ShootingOrder && itemObjectRentReduced.ItemRentUsageCounterFlag)
                        {
                            // A usage-start line records the item's current UsageCounter as its
                            // quantity and is zero-priced. Its title is built from resource texts,
                            // the item number and the counter's unit name. Shooting orders and
                            // items without a usage counter get no such line.
                            WebReferenceNetHire.OrderLine tmpOrderLineUsage = new QuaraZo.NetHirePro.WebReferenceNetHire.OrderLine();
                            tmpOrderLineUsage = SetNewOrderLineDefaults(tmpOrderLineUsage);
                            tmpOrderLineUsage.OrderLineType = (int)EnumOrdersOrderLineType.ItemUsageStart;
                            tmpOrderLineUsage.Title = LocalResourceManager.GetString("OrderLineItemText") + " " + itemObjectRentReduced.ElementNumber + ", " + LocalResourceManager.GetString("OrderLineUsageStartText") + " (" + ClientUtility.GetUnitTypeName(itemObjectRentReduced.ItemRentUsageCounterUnitType, true, false, CurrentLogonInfo.GeneralResources) + ")";
                            tmpOrderLineUsage.NumberOfItems = itemObjectRentReduced.UsageCounter;
                            tmpOrderLineUsage.Price = 0;
                            tmpOrderLineUsage.PriceActual = 0;
                            tmpOrderLineUsage.PriceTotal = 0;
                            tmpOrderLineUsage.ParentItemObjectId = itemObjectRentReduced.ElementId;
                            tmpOrderLineUsage.ItemObjectType = tmpOrderLineUsage.OrderLineType;

                            // Persist usage order line
                            tmpOrderLineUsage.ParentOrderLineIndex = itemOrderLineIndex; // Main item
                            workOrderLines.Add(tmpOrderLineUsage);
                            
                            // If the rentalpartners have an included usage, a usage included order line will also be inserted
                            if (_myDialogOrder.Renter.UsageIncludedOnOrderAmount > 0)
                            {
                                // A second zero-priced usage line, holding the renter's included
                                // amount, is added only when that amount is above 0. Example: with
                                // UsageIncludedOnOrderAmount 50, an ItemUsageIncluded line of 50
                                // follows the usage-start line.
                                WebReferenceNetHire.OrderLine tmpOrderLineUsageInclusive = new QuaraZo.NetHirePro.WebReferenceNetHire.OrderLine();
                                tmpOrderLineUsageInclusive = SetNewOrderLineDefaults(tmpOrderLineUsageInclusive);
                                tmpOrderLineUsageInclusive.OrderLineType = (int)EnumOrdersOrderLineType.ItemUsageIncluded;
                                tmpOrderLineUsageInclusive.Title = LocalResourceManager.GetString("OrderLineItemText") + " " + itemObjectRentReduced.ElementNumber + ", " + LocalResourceManager.GetString("OrderLineUsageIncludedText");
                                tmpOrderLineUsageInclusive.NumberOfItems = _myDialogOrder.Renter.UsageIncludedOnOrderAmount;
                                tmpOrderLineUsageInclusive.Price = 0;
                                tmpOrderLineUsageInclusive.PriceActual = 0;
                                tmpOrderLineUsageInclusive.PriceTotal = 0;
                                tmpOrderLineUsageInclusive.ParentItemObjectId = itemObjectRentReduced.ElementId;
                                tmpOrderLineUsageInclusive.ItemObjectType = tmpOrderLineUsageInclusive.OrderLineType;

                                // Persist usage order line
                                tmpOrderLineUsageInclusive.ParentOrderLineIndex = itemOrderLineIndex; // Main item
                                workOrderLines.Add(tmpOrderLineUsageInclusive);
                            }
                        }

                        // Indsæt tilbehørsvarer
                        if (itemObjectRentReduced.ItemAccessoryObjects.Length > 0)
                        {
                            // Accessories are offered through a modal dialog only when the item
                            // has at least one. No row is selected in advance, and each row
                            // carries the accessory's availability and optional flags, quantity
                            // and rent-or-sale type.
                            Orders.OrderItemAccessories.FormOrderItemAccessories frmOrderItemAccessories = new Orders.OrderItemAccessories.FormOrderItemAccessories() { GeneralResources = CurrentLogonInfo.GeneralResources };
                            try
                            {
                                // InitializeAccessoryList must run with the accessory count before
                                // the loop, because the loop writes into AccessoryList by
                                // position. UpdateDatasetAccessories runs after the filling so the
                                // dialog shows the filled rows.
                                frmOrderItemAccessories.InitializeAccessoryList(itemObjectRentReduced.ItemAccessoryObjects.Length);
                                for (int i = 0; i < itemObjectRentReduced.ItemAccessoryObjects.Length; i++)
                                {
                                    WebReferenceItem.ItemAccessoryObjectReduced tmpItemAccessoryObjectReduced = itemObjectRentReduced.ItemAccessoryObjects[i];
                                    frmOrderItemAccessories.AccessoryList[i].Id = tmpItemAccessoryObjectReduced.ItemObjectRentOrSaleId;
                                    frmOrderItemAccessories.AccessoryList[i].Number = tmpItemAccessoryObjectReduced.ItemObjectElementNumber;
                                    frmOrderItemAccessories.AccessoryList[i].Title = tmpItemAccessoryObjectReduced.ItemObjectTitle;
                                    frmOrderItemAccessories.AccessoryList[i].OptionalFlag = tmpItemAccessoryObjectReduced.OptionalFlag;
                                    frmOrderItemAccessories.AccessoryList[i].IsAvailableFlag = tmpItemAccessoryObjectReduced.IsAvailableFlag;
                                    frmOrderItemAccessories.AccessoryList[i].Selected = false;
                                    frmOrderItemAccessories.AccessoryList[i].NumberOf = tmpItemAccessoryObjectReduced.NumberOfItems;
                                    frmOrderItemAccessories.AccessoryList[i].Type = tmpItemAccessoryObjectReduced.ItemObjectRentOrSaleType;
                                }
                                frmOrderItemAccessories.UpdateDatasetAccessories();

                                frmOrderItemAccessories.Title = itemObjectRentReduced.ElementNumber + ", " + itemObjectRentReduced.Title;
                                frmOrderItemAccessories.ShowDialog();
                                // Nothing is added when the dialog is closed without SelectedOk.
                                if (frmOrderItemAccessories.SelectedOk)
                                {
                                    // The selection flags are copied out first. The next loop
                                    // pairs flag i with ItemAccessoryObjects[i], so it relies on
                                    // the dialog list keeping the same order and length as the
                                    // item's accessories.
                                    ArrayList arrayListSelectedAccessory = new ArrayList();
                                    int count = frmOrderItemAccessories.AccessoryList.Length;
                                    for (int i = 0; i < count; i++)
                                    {
                                        arrayListSelectedAccessory.Add(frmOrderItemAccessories.AccessoryList[i].Selected);
                                    }

                                    Cursor = Cursors.WaitCursor;

                                    for (int i = 0; i < count; i++)
                                    {
                                        if (((bool)arrayListSelectedAccessory[i]))
                                        {
                                            WebReferenceItem.ItemAccessoryObjectReduced tmpItemAccessoryObjectReduced = itemObjectRentReduced.ItemAccessoryObjects[i];

                                            bool exitFlag = false;
                                            WebReferenceNetHire.OrderLine tmpOrderLine = new QuaraZo.NetHirePro.WebReferenceNetHire.OrderLine();
                                            // Rent and amount accessories get a full rent line
                                            // with their own price, period and distribution
                                            // values. Amount accessories become ValueItemObject
                                            // lines and the others ItemRent lines. Sale
                                            // accessories take the branch below.
                                            if (tmpItemAccessoryObjectReduced.ItemObjectRentOrSaleType != WebReferenceItem.EnumItemTypes.Sale)
                                            {
                                                tmpOrderLine = SetNewOrderLineDefaults(tmpOrderLine);
                                                if (tmpItemAccessoryObjectReduced.ItemObjectRentOrSaleType == WebReferenceItem.EnumItemTypes.Amount)
                                                {
                                                    tmpOrderLine.OrderLineType = (int)EnumOrdersOrderLineType.ValueItemObject;
                                                }
                                                else
                                                {
                                                    tmpOrderLine.OrderLineType = (int)EnumOrdersOrderLineType.ItemRent;
                                                }

                                                // As for the main line, a shooting order stores no
                                                // object id and uses the accessory's rent-or-sale
                                                // number.
                                                if (_myDialogOrder.Order.OrderType == EnumOrdersOrderType.ShootingOrder)
                                                {
                                                    tmpOrderLine.ItemObjectId = 0;
                                                    tmpOrderLine.ItemObjectNumber = tmpItemAccessoryObjectReduced.ItemRentOrSaleNumber;
                                                }
                                                else
                                                {
                                                    tmpOrderLine.ItemObjectId = tmpItemAccessoryObjectReduced.ItemObjectRentOrSaleId;
                                                    tmpOrderLine.ItemObjectNumber = tmpItemAccessoryObjectReduced.ItemObjectElementNumber;
                                                }

                                                tmpOrderLine.Title = tmpItemAccessoryObjectReduced.ItemObjectTitle;
                                                // Uses the same one-decimal banker's rounding as the
                                                // part lines.
                                                decimal itemsUnRounded = Convert.ToDecimal(tmpItemAccessoryObjectReduced.NumberOfItems) * 1.0m;
                                                tmpOrderLine.NumberOfItems = decimal.Round(itemsUnRounded, 1);
                                                // The accessory is priced at its LocalDefaultPrice,
                                                // unlike part lines, which are zero-priced.
                                                tmpOrderLine.Price = tmpItemAccessoryObjectReduced.LocalDefaultPrice;
                                                tmpOrderLine.PriceActual = tmpItemAccessoryObjectReduced.LocalDefaultPrice;
                                                tmpOrderLine.PriceTotal = tmpItemAccessoryObjectReduced.LocalDefaultPrice;
                                                tmpOrderLine.EnvironmentalTaxValue = tmpItemAccessoryObjectReduced.EnvironmentalTaxValue;
                                                
                                                // Fra Start-dato
                                                tmpOrderLine.PeriodStartTimeStamp = (new DateTime(DateTime.FromFileTime(periodStart).Year, DateTime.FromFileTime(periodStart).Month, DateTime.FromFileTime(periodStart).Day, 0, 0, 0)).ToFileTime();

                                                // Antal dage
                                                minimumPeriodDays = ServerUtility.ConvertPeriodToDays(tmpItemAccessoryObjectReduced.MinimumRentPeriodType, tmpItemAccessoryObjectReduced.MinimumRentPeriodValue);
                                                // minimumPeriodDays and calcEndDate are reused from
                                                // the main line and overwritten for each accessory.
                                                // The end comes from the accessory's own minimum
                                                // rent period or from periodEnd. Unlike the main
                                                // line, a monthly period does not switch to an
                                                // end-of-day end here.
                                                if (minimumPeriodDays > 1)
                                                {
                                                    // Start: 2. januar 2004 Antal dage: 5 dage Til-dato: 6. januar 2004                           
                                                    calcEndDate = DateTime.FromFileTime(periodStart).AddDays(minimumPeriodDays - 1);
                                                }
                                                else
                                                {
                                                    calcEndDate = DateTime.FromFileTime(periodEnd);
                                                }

                                                // Til-dato
                                                tmpOrderLine.PeriodEndTimeStamp = (new DateTime(calcEndDate.Year, calcEndDate.Month, calcEndDate.Day, 0, 0, 0)).ToFileTime();
                                                
                                                tmpOrderLine.PeriodDays = 0;
                                                tmpOrderLine.PeriodQuantity = tmpOrderLine.PeriodDays;
                                                // PeriodQuantityType comes from the accessory's own
                                                // period type. The working-days choice further down
                                                // follows the main item's period type instead.
                                                tmpOrderLine.PeriodQuantityType = tmpItemAccessoryObjectReduced.PeriodType;
                                                
                                                // Is the item out for usage, then it will be distributed when confirmed
                                                if (tmpOrderLine.PeriodStartTimeStamp <= (new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0)).ToFileTime())
                                                {
                                                    if (itemObjectRentReduced.RenterId != _myDialogOrder.Renter.ElementId)
                                                    {
                                                        tmpOrderLine.DistributedFlag = false;
                                                        tmpOrderLine.DistributedTimeStamp = 0;
                                                    }
                                                    else if (_myDialogOrder.Order.OrderType != EnumOrdersOrderType.ShootingOrder)
                                                    {
                                                        tmpOrderLine.DistributedFlag = true;
                                                        tmpOrderLine.DistributedTimeStamp = tmpOrderLine.PeriodStartTimeStamp;
                                                    }
                                                    else
                                                    {
                                                        tmpOrderLine.DistributedFlag = false;
                                                        tmpOrderLine.DistributedTimeStamp = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    tmpOrderLine.DistributedFlag = false;
                                                    tmpOrderLine.DistributedTimeStamp = 0;
                                                }

                                                // Main item relation
                                                tmpOrderLine.ParentItemObjectId = itemObjectRentReduced.ElementId;

                                                // Hidden information for individual calculations - applied to only to this accessory line
                                                tmpOrderLine.ItemId = tmpItemAccessoryObjectReduced.ItemRentOrSaleId;
                                                tmpOrderLine.ItemWorkingDaysFlag = tmpItemAccessoryObjectReduced.WorkingDaysFlag;
                                                tmpOrderLine.ItemObjectType = tmpOrderLine.OrderLineType;

                                                // Hidden information for calculating rent - applied to only to this accessory line
                                                tmpOrderLine.ItemGroupId = tmpItemAccessoryObjectReduced.ItemGroupId;
                                                tmpOrderLine.MinimumRentPeriodType = tmpItemAccessoryObjectReduced.MinimumRentPeriodType;
                                                tmpOrderLine.MinimumRentPeriodValue = tmpItemAccessoryObjectReduced.MinimumRentPeriodValue;
                                                // A monthly main item turns working days off for
                                                // every rent accessory line as well.
                                                if (itemObjectRentReduced.PeriodType == WebReferenceItem.EnumPeriodTypes.Months)
                                                {
                                                    tmpOrderLine.WorkingDaysFlag = false;
                                                }
                                                else
                                                {
                                                    tmpOrderLine.WorkingDaysFlag = ClientUtility.CalculateWorkingDaysFlag(_myDialogOrder.Order.CustomerWorkingDaysFlag, tmpItemAccessoryObjectReduced.WorkingDaysFlag);
                                                }

                                                // Persist the order line
                                                tmpOrderLine.ParentOrderLineIndex = itemOrderLineIndex;

                                                // Each rent accessory line keeps its own finance
                                                // account and transport code, taken from the
                                                // accessory rather than from the main item.
                                                tmpOrderLine.ItemObjectFinanceAccountId = tmpItemAccessoryObjectReduced.FinanceAccountId;
                                                tmpOrderLine.ItemObjectFinanceAccountNumber = tmpItemAccessoryObjectReduced.FinanceAccountElementNumber;
                                                tmpOrderLine.ItemObjectFinanceAccountTitle = tmpItemAccessoryObjectReduced.FinanceAccountTitle;
                                                tmpOrderLine.ItemTransportCodeId = tmpItemAccessoryObjectReduced.ItemTransportCodeId;
                                            }    
                                            else
                                            {
                                                // Sale accessories become ItemSale lines priced at
                                                // LocalDefaultPrice. No period, distribution,
                                                // working-days or minimum-period fields are set for
                                                // them here.
                                                tmpOrderLine = SetNewOrderLineDefaults(tmpOrderLine);
                                                tmpOrderLine.OrderLineType = (int)EnumOrdersOrderLineType.ItemSale;

                                                if (_myDialogOrder.Order.OrderType == EnumOrdersOrderType.ShootingOrder)
                                                {
                                                    tmpOrderLine.ItemObjectId = 0;
                                                    tmpOrderLine.ItemObjectNumber = tmpItemAccessoryObjectReduced.ItemRentOrSaleNumber;
                                                }
                                                else
                                                {
                                                    tmpOrderLine.ItemObjectId = tmpItemAccessoryObjectReduced.ItemObjectRentOrSaleId;
                                                    tmpOrderLine.ItemObjectNumber = tmpItemAccessoryObjectReduced.ItemObjectElementNumber;
                                                }

                                                tmpOrderLine.Title = tmpItemAccessoryObjectReduced.ItemObjectTitle;
                                                decimal itemsUnRounded = Convert.ToDecimal(tmpItemAccessoryObjectReduced.NumberOfItems) * 1.0m;
                                                tmpOrderLine.NumberOfItems = decimal.Round(itemsUnRounded, 1);
                                                tmpOrderLine.Price = tmpItemAccessoryObjectReduced.LocalDefaultPrice;
                                                tmpOrderLine.PriceActual = tmpItemAccessoryObjectReduced.LocalDefaultPrice;
                                                tmpOrderLine.PriceTotal = tmpItemAccessoryObjectReduced.LocalDefaultPrice;
                                                tmpOrderLine.EnvironmentalTaxValue = tmpItemAccessoryObjectReduced.EnvironmentalTaxValue;

                                                // Main item relation
                                                tmpOrderLine.ParentItemObjectId = itemObjectRentReduced.ElementId;

                                                // Hidden information for individual calculation - applied to only to this sales item part line
                                                tmpOrderLine.ItemId = tmpItemAccessoryObjectReduced.ItemRentOrSaleId;
                                                tmpOrderLine.ItemObjectType = tmpOrderLine.OrderLineType;
                                                                                                
                                                // Hidden information - applied to only to this accessory line
                                                tmpOrderLine.ItemGroupId = tmpItemAccessoryObjectReduced.ItemGroupId;                                               

                                                // Persist the order line
                                                tmpOrderLine.ParentOrderLineIndex = itemOrderLineIndex;

                                                tmpOrderLine.ItemObjectFinanceAccountId = tmpItemAccessoryObjectReduced.FinanceAccountId;
                                                tmpOrderLine.ItemObjectFinanceAccountNumber = tmpItemAccessoryObjectReduced.FinanceAccountElementNumber;
                                                tmpOrderLine.ItemObjectFinanceAccountTitle = tmpItemAccessoryObjectReduced.FinanceAccountTitle;
                                                tmpOrderLine.ItemTransportCodeId = tmpItemAccessoryObjectReduced.ItemTransportCodeId;
                                            }
                                            if (exitFlag == false)
                                            {
                                                // Each chosen accessory is appended, and then the
                                                // order totals and the main line's automatic price
                                                // reduction are recalculated at once, so this
                                                // happens once per accessory.
                                                workOrderLines.Add(tmpOrderLine);
                                                CalculateOrderTotals();
                                                CalculatePriceReduction(tmpOrderLineObj);
                                            }
                                        }
                                    }
                                    Cursor = Cursors.Default;
                                }
                            }
                            finally
                            {
                                // Disposed in finally so the dialog is released even if building a
                                // line throws.
                                frmOrderItemAccessories.Dispose();
                                frmOrderItemAccessories = null;
                            }
                        }

                        // Totals and the main line's price reduction are recalculated once more
                        // after all lines are added. This also covers items with no accessories
                        // and an accessory dialog closed without confirming.
                        Cursor = Cursors.Default;
                        CalculateOrderTotals();

                        // Calculate automatic price reduction
                        CalculatePriceReduction(tmpOrderLineObj);

                        // Note
                        if (itemObjectRentReduced.Note.Length > 0)
                        {
                            // A non-empty note is shown in the item-note panel under a header made
                            // of a resource text, the item number and the title.
                            // _showItemObjectNote records whether the note is showing.
                            _noteItemObject.Text = " " + LocalResourceManager.GetString("NoteItemObjectTitle") + " " + itemObjectRentReduced.ElementNumber + ", " + itemObjectRentReduced.Title;
                            // Line feeds become CR LF so the note's line breaks show in Windows
                            // controls. The change is made on the fetched record itself.
                            itemObjectRentReduced.Note = itemObjectRentReduced.Note.Replace("\n", "\r\n");
                            _noteItemObject.NoteText = itemObjectRentReduced.Note;
                            _noteItemObject.Show();
                            _showItemObjectNote = true;
                        }
                        else
                        {
                            _showItemObjectNote = false;
                            // An item without a note hides any note still showing from an earlier
                            // item.
                            _noteItemObject.Hide();
                        }
                    }   
                    catch (SoapException exception)
                    {
                        Cursor = Cursors.Default;
                        if (exception.Detail["Message"].InnerText == "SystemClosed")
                        {
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else if (exception.Detail["Message"].InnerText == "NotLoggedOn")
                        {
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else if (exception.Detail["Message"].InnerText == "Error")
                        {
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemObjectTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        return -1;
                    }

                    // After a successful add the grid is rebuilt and the form is marked as
                    // modified.
                    Cursor = Cursors.Default;
                    UpdateGridControls(true);
                    ModifiedFlag = true;
                }

                // Reached either for an open order after a successful add, returning the main
                // line's index, or for a closed order, returning -1.
                return itemOrderLineIndex;
            }
            catch (Exception e)
            {
                Cursor = Cursors.Default;
                ShowGeneralError("146061", e);
                return -1;
            }
        }
        #endregion
    }
}
