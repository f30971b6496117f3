/*
 * Registers, or undoes, the return of the order line selected in the order-line grid, working on
 * the form's shared workOrderLines list and _myDialogOrder. OrderLineReturn checks that the order
 * and the line allow a return, then opens FormOrderReturn, filled with the line's data, its child
 * part lines, the return-control objects and any usage-counter reading fetched through
 * CurrentLogonInfo.WsItem. When the dialog is confirmed, the line (or a split-off copy of it) is
 * marked returned. Parts short on return and selected return controls become new sale lines, and a
 * usage charge may be inserted. Totals and price reductions are then recalculated, the grid is
 * refreshed and ModifiedFlag is set, so saving is left to the rest of the form.
 */
using System;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Forms.Orders.OrderReturn;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumOrderLineTypes = QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes;
using EnumOrderTypes = QuaraZo.NetHirePro.Enums.Server.EnumOrderTypes;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail : FormBase
	{
        #region " Event Methods "

        /// <summary>
        /// Runs the return action for the current grid row. A line already marked returned is reset
        /// to not returned. Otherwise the return dialog runs and, if confirmed, the order lines are
        /// changed as described below. SOAP faults from the item service are shown as messages near
        /// each call. Any other exception ends up in the outer catch.
        /// </summary>
        private void OrderLineReturn()
        {
            // One try spans the whole action, so an unexpected exception anywhere, including
            // inside the nested loops, is reported through ShowGeneralError instead of escaping
            // the event handler.
            try
            {
                // Closed orders accept no return changes at all, so the action does nothing and
                // shows nothing.
                if (_myDialogOrder.Order.ClosedFlag)
                    return;
                // Orders of type AmountInvoice carry no returnable lines, so these are skipped
                // silently as well.
                if (_myDialogOrder.Order.OrderType == (int)EnumOrderTypes.AmountInvoice)
                    return;

                // Grid rows sit one position below their list index, so RowIndex 3 maps to
                // workOrderLines[2]. RowIndex 0 gives -1 and is rejected by the bounds check, as
                // is any row past the end of the list.
                int currentRow = _gridControlOrderLines.CurrentCell.RowIndex - 1;
                if (currentRow <= -1 || currentRow >= workOrderLines.Count)
                {
                    // An out-of-range row is ignored quietly instead of being reported.
                    return;
                }

                // Created up front so the variable is never null. For PartSaleService lines the
                // server lookup below is skipped, and this empty object is what the usage-counter
                // code would see.
                ItemObjectRentReduced myItemObjectTypeReduced = new ItemObjectRentReduced();
                // A line is returnable only if it is a Rent, StockItemSale, Service, PartSale or
                // PartSaleService line and DistributedFlag is set. Its ModifiedType must be
                // neither AddAdvanced nor ConvertedToIncomingInvoice. A DistributedItem line is
                // refused only when it was also distributed in the current session. Lines left
                // behind by a partial sale return are set to ConvertedToIncomingInvoice further
                // down, so they fail this test afterwards.
                if (
                    (workOrderLines[currentRow].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.Rent ||
                     workOrderLines[currentRow].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.StockItemSale ||
                     workOrderLines[currentRow].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.Service ||
                     workOrderLines[currentRow].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.PartSale ||
                     workOrderLines[currentRow].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.PartSaleService)
                    && workOrderLines[currentRow].DistributedFlag
                    && workOrderLines[currentRow].ModifiedType != (int)Enums.Server.EnumOrderLineModifiedTypes.AddAdvanced
                    && workOrderLines[currentRow].ModifiedType != (int)Enums.Server.EnumOrderLineModifiedTypes.ConvertedToIncomingInvoice
                    && (workOrderLines[currentRow].ModifiedType != (int)Enums.Server.EnumOrderLineModifiedTypes.DistributedItem
                        || !workOrderLines[currentRow].IsDistributedInCurrentSession))
                {
                    // The wait cursor stays up through the server calls. Each early exit inside
                    // this block sets it back to Default first, except where the outer catch takes
                    // over.
                    Cursor = Cursors.WaitCursor;

                    //Terug actie terugdraaien
                    if (workOrderLines[currentRow].ReturnedFlag)
                    {
                        // Undoing a return clears the flag and zeroes ReturnedTimeStamp, so a 0
                        // timestamp stands for "not returned". PeriodEndTimeStamp, which a return
                        // overwrites, is left untouched here.
                        workOrderLines[currentRow].ReturnedFlag = false;
                        workOrderLines[currentRow].ReturnedTimeStamp = 0L;

                        // Marking the line with the Return modified type records it as changed so
                        // the undo is kept; the AddAdvanced guard matches the one used when a
                        // return is registered.
                        if (workOrderLines[currentRow].ModifiedType != (int)Enums.Server.EnumOrderLineModifiedTypes.AddAdvanced)
                            workOrderLines[currentRow].ModifiedType = (int)Enums.Server.EnumOrderLineModifiedTypes.Return;

                        // Refreshes the grid and flags the form as modified; totals are not
                        // recalculated on this undo path.
                        UpdateGridControls(false);
                        ModifiedFlag = true;

                        // The cursor is restored before returning because this exit skips the
                        // reset at the end of the method.
                        Cursor = Cursors.Default;
                        return;
                    }

                    // PeriodStartTimeStamp holds a Windows file time, which DateTime.FromFileTime
                    // turns into local time. A line whose rental period starts after the current
                    // moment cannot be returned yet.
                    if (DateTime.Now <
                        DateTime.FromFileTime(workOrderLines[currentRow].PeriodStartTimeStamp))
                    {
                        // The warning text and title come from the form's LocalResourceManager.
                        // The dialog is not opened.
                        MessageBox.Show(
                            LocalResourceManager.GetString(
                                "messageBoxErrorReturnText"),
                            LocalResourceManager.GetString(
                                "messageBoxErrorReturnTitle"),
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The cursor is restored here too, since this return also bypasses the
                        // cursor reset at the end of the method.
                        Cursor = Cursors.Default;
                        return;
                    }

                    // The dialog gets the selected line's item data, start date, return-request
                    // state, minimum rent period and working-days setting, plus the order's
                    // non-payment days and the renter's opening hours. The using block disposes
                    // the dialog on every exit, including the early returns inside it.
                    using (
                        var myFormOrderReturn = new FormOrderReturn
                        {
                            GeneralResources = CurrentLogonInfo.GeneralResources,
                            CurrentLogonInfo = CurrentLogonInfo,
                            ServiceFlag = _myDialogOrder.Renter.ContractFranchiseServiceFlag,
                            ItemObjectType = workOrderLines[currentRow].OrderLineType,
                            ItemObjectId = workOrderLines[currentRow].ItemObjectId,
                            ItemObjectNumber = workOrderLines[currentRow].ItemObjectNumber,
                            ItemObjectTitle =
                                workOrderLines[currentRow].Title,
                            NumberOfItems = workOrderLines[currentRow].NumberOfItems,
                            StartDate =
                                workOrderLines[currentRow].
                                PeriodStartTimeStamp,
                            ReturnedRequestFlag =
                                workOrderLines[currentRow].
                                ReturnedRequestFlag,
                            ReturnedRequestTimeStamp =
                                workOrderLines[currentRow].
                                ReturnedRequestTimeStamp,
                            MinimumRentPeriodType =
                                workOrderLines[currentRow].MinimumRentPeriodType,
                            MinimumRentPeriodValue =
                                workOrderLines[currentRow
                                    ].
                                    MinimumRentPeriodValue,
                            WorkingDaysFlag =
                                workOrderLines[currentRow].
                                WorkingDaysFlag,
                            FranchiseGiverNonPaymentDays =
                                _myDialogOrder.
                                FranchiseGiverNonPaymentDays,
                            RenterOpeningHoursStandard =
                                _myDialogOrder.Renter.OpeningHoursStandard,
                            RenterOpeningHoursSpecial =
                                _myDialogOrder.Renter.OpeningHoursSpecials,
                            FooterTitle = FooterTitle
                        })
                    {
                        // _lastUsedReturnDate carries the date confirmed in the previous return on
                        // this form, so several lines can be returned in a row with the same date.
                        // A value of 0 means none has been confirmed yet, and the dialog keeps its
                        // own default.
                        if (_lastUsedReturnDate > 0)
                        {
                            myFormOrderReturn.ReturnDate = _lastUsedReturnDate;
                        }

                        // First pass: count the child lines of the selected line, found through
                        // ParentOrderLineIndex equal to its OrderLineIndex, whose type is
                        // NumberOfGridColumns2, NumberOfGridColumns or PartService.
                        // InitializePartsList needs this size before any entry can be filled.
                        var counter = 0;
                        for (var i = 0; i < workOrderLines.Count; i++)
                        {
                            if (workOrderLines[i].ParentOrderLineIndex == workOrderLines[currentRow].OrderLineIndex)
                            {
                                if (workOrderLines[i].OrderLineType == NumberOfGridColumns2
                                    || workOrderLines[i].OrderLineType == NumberOfGridColumns
                                    || workOrderLines[i].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.PartService)
                                {
                                    counter++;
                                }
                            }
                        }
                        // Sizes the dialog's PartList to exactly the counted children, which makes
                        // the fill pass below stay within bounds.
                        myFormOrderReturn.InitializePartsList(counter);

                        // Second pass with the same filter and in the same order, so entry n of
                        // PartList belongs to the n-th matching child. Both loops must keep the
                        // same conditions or the indexes drift apart.
                        counter = 0;
                        for (var i = 0; i < workOrderLines.Count; i++)
                        {
                            if (workOrderLines[i].ParentOrderLineIndex == workOrderLines[currentRow].OrderLineIndex)
                            {
                                if (workOrderLines[i].OrderLineType == NumberOfGridColumns2
                                    || workOrderLines[i].OrderLineType == NumberOfGridColumns
                                    || workOrderLines[i].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.PartService)
                                {
                                    myFormOrderReturn.PartList[counter].Id = workOrderLines[i].ItemObjectId;
                                    myFormOrderReturn.PartList[counter].Number = workOrderLines[i].ItemObjectNumber;
                                    myFormOrderReturn.PartList[counter].Title = workOrderLines[i].Title;
                                    myFormOrderReturn.PartList[counter].NumberOfItems = workOrderLines[i].NumberOfItems;
                                    // Each part starts as fully returned and selected; the user
                                    // lowers NumberOfItemsReturned or clears Selected for parts
                                    // that did not come back.
                                    myFormOrderReturn.PartList[counter].NumberOfItemsReturned = workOrderLines[i].NumberOfItems;
                                    myFormOrderReturn.PartList[counter].Selected = true;

                                    counter++;
                                }
                            }
                        }

                        // Pushes the filled PartList into the dialog's dataset so the grid in the
                        // dialog shows it.
                        myFormOrderReturn.UpdateDatasetParts();

                        // Only lines other than PartSaleService fetch the rented item from the
                        // server for return controls and the usage counter. For PartSaleService
                        // these stay at the dialog's own defaults.
                        if (workOrderLines[currentRow].OrderLineType != (int)Enums.Server.EnumOrderLineTypes.PartSaleService)
                        {
                            try
                            {
                                Cursor = Cursors.WaitCursor;
                                // Loads the reduced rent item for the line's ItemObjectId. Its
                                // ReturnControlObjects supply the optional return controls, and
                                // its counter flag and unit drive the usage-counter section.
                                myItemObjectTypeReduced =
                                    CurrentLogonInfo.WsItem.GetItemObjectRentReduced(workOrderLines[currentRow].ItemObjectId, 0, 0, -1, CurrentLogonInfo.UniqueHandle);

                                // The list is sized from the server array and filled in the same
                                // order. No control starts selected, so none is charged unless the
                                // user picks it.
                                myFormOrderReturn.InitializeReturnControlList(myItemObjectTypeReduced.ReturnControlObjects.Length);
                                var myNewCounter = 0;
                                foreach (var myReturnControlObject in myItemObjectTypeReduced.ReturnControlObjects)
                                {
                                    myFormOrderReturn.ReturnControlList[myNewCounter].Id = myReturnControlObject.ItemObjectSaleId;
                                    myFormOrderReturn.ReturnControlList[myNewCounter].Number = myReturnControlObject.ItemObjectSaleElementNumber;
                                    myFormOrderReturn.ReturnControlList[myNewCounter].Title = myReturnControlObject.ItemObjectSaleTitle;
                                    myFormOrderReturn.ReturnControlList[myNewCounter].Selected = false;

                                    myNewCounter++;
                                }

                                // Pushes the return-control list into the dialog's dataset, as
                                // UpdateDatasetParts does for the parts.
                                myFormOrderReturn.UpdateDatasetReturnControls();

                                // Items that track usage need the counter line, a
                                // ServiceControlUse child of the selected line, to supply the
                                // starting reading.
                                if (myItemObjectTypeReduced.ItemRentUsageCounterFlag)
                                {
                                    var foundCounterFlag = false;
                                    var foundCounterOrderLine = new decimal(0);
                                    var foundCounterOrderLineIndex = 0;
                                    // If several ServiceControlUse children exist, the loop keeps
                                    // overwriting, so the last one in list order supplies the
                                    // reading and its list index.
                                    for (var i = 0; i < workOrderLines.Count; i++)
                                    {
                                        if (workOrderLines[i].ParentOrderLineIndex == workOrderLines[currentRow].OrderLineIndex)
                                        {
                                            if (workOrderLines[i].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.ServiceControlUse)
                                            {
                                                foundCounterFlag = true;
                                                foundCounterOrderLineIndex = i;
                                                foundCounterOrderLine = workOrderLines[i].NumberOfItems;
                                            }
                                        }
                                    }

                                    // The dialog gets the reading twice: UsageCounter is edited by
                                    // the user, while UsageCounterOriginal keeps the start value
                                    // so the used amount can be worked out after the dialog
                                    // closes. UsageStartOrderLineCounter is a list index, used
                                    // later as the insert position.
                                    if (foundCounterFlag)
                                    {
                                        myFormOrderReturn.UsageCounterFlag = true;
                                        myFormOrderReturn.UsageStartOrderLineCounter = foundCounterOrderLineIndex;
                                        myFormOrderReturn.UsageCounter = foundCounterOrderLine;
                                        myFormOrderReturn.UsageCounterOriginal = foundCounterOrderLine;
                                        myFormOrderReturn.UsageCounterUnit = ClientUtility.GetUnitTypeName(
                                            myItemObjectTypeReduced.ItemRentUsageCounterUnitType, true, false,
                                            CurrentLogonInfo.GeneralResources);
                                    }
                                    else
                                    {
                                        // Without a counter line the dialog asks for no reading,
                                        // and no usage lines are added after confirmation.
                                        myFormOrderReturn.UsageCounterFlag = false;
                                    }
                                }

                                // Restores the cursor before the dialog is shown.
                                Cursor = Cursors.Default;
                            }
                            catch (SoapException exc)
                            {
                                // Server faults carry a code in the Detail element "Message"; each
                                // known code gets its own resource text, and unknown codes get the
                                // generic message.
                                Cursor = Cursors.Default;
                                // If Detail has no "Message" child, no message is shown, but the
                                // return below still abandons the action.
                                var detail = exc.Detail["Message"];
                                if (detail != null)
                                {
                                    switch (detail.InnerText)
                                    {
                                        case "SystemClosed":
                                            MessageBox.Show(
                                                CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                                CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        case "NotLoggedOn":
                                            MessageBox.Show(CurrentLogonInfo.GeneralResources.
                                                    MessageErrorNotLoggedOnText,
                                                CurrentLogonInfo.GeneralResources.
                                                    MessageErrorNotLoggedOnTitle,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                                            break;
                                        case "ObjectLocked":
                                            MessageBox.Show(
                                                CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
                                                CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Asterisk);
                                            break;
                                        case "Error":
                                            MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemObjectTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText,
                                                CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                                            break;
                                        default:
                                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                                CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                    }
                                }
                                // Any fault while loading the item ends the action before the
                                // dialog opens; no order line has been changed at this point.
                                return;
                            }
                        }

                        // Resets the cursor here as well, because the PartSaleService path skips
                        // the server block and its own reset.
                        Cursor = Cursors.Default;
                        // Modal call: the code below runs only after the user closes the dialog,
                        // and only SelectedOk decides whether anything is written back.
                        myFormOrderReturn.ShowDialog();
                        if (myFormOrderReturn.SelectedOk)
                        {
                            #region " Return Logic "

                            // Everything in this region changes workOrderLines in memory only;
                            // saving happens elsewhere once ModifiedFlag is set.
                            Cursor = Cursors.WaitCursor;

                            // currentRow2 is the row that receives the return. It starts as the
                            // selected row and moves to a copy when a sale line is returned only
                            // in part. The element id and OrderLineIndex are taken before any
                            // split, and the usage lines use them as their parent.
                            var currentRow2 = currentRow;
                            var mainElementId = workOrderLines[currentRow2].ElementId;
                            var mainOrderLineIndex = workOrderLines[currentRow2].OrderLineIndex;
                            var itemObjectId = workOrderLines[currentRow].ItemObjectId;

                            // Only sale-type lines (StockItemSale, PartSale, PartSaleService) can
                            // be returned in part; rent and service lines are always returned
                            // whole.
                            if (
                                (workOrderLines[currentRow].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.StockItemSale
                                 || workOrderLines[currentRow].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.PartSale
                                 || workOrderLines[currentRow].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.PartSaleService)
                                )
                            {
                                var retourNumberOfItems = myFormOrderReturn.NumberOfItems;

                                // Example: a line with 5 items and 2 returned. OrderLineCopyAll
                                // creates a copy whose index becomes currentRow2 and which holds
                                // the 2 returned items, linked back through OriginalOrderLineId.
                                // The original keeps 3 and is set to ConvertedToIncomingInvoice,
                                // which keeps it out of later return actions.
                                if (retourNumberOfItems < workOrderLines[currentRow].NumberOfItems)
                                {
                                    currentRow2 = OrderLineCopyAll(currentRow, itemObjectId);
                                    workOrderLines[currentRow2].NumberOfItems = retourNumberOfItems;
                                    workOrderLines[currentRow2].OriginalOrderLineId = workOrderLines[currentRow].ElementId;

                                    // The returned quantity is taken off the original only after
                                    // the copy exists, so the copy is made from the full,
                                    // unchanged line.
                                    var newNumberOfItems = workOrderLines[currentRow].NumberOfItems - retourNumberOfItems;
                                    workOrderLines[currentRow].NumberOfItems = newNumberOfItems;
                                    workOrderLines[currentRow].ModifiedType = (int)Enums.Server.EnumOrderLineModifiedTypes.ConvertedToIncomingInvoice;
                                }
                            }

                            // ReturnedTimeStamp records when the return was entered, as a file
                            // time. PeriodEndTimeStamp takes the return date chosen in the dialog,
                            // so the rental period ends on that date and not on the entry moment.
                            workOrderLines[currentRow2].ReturnedTimeStamp = DateTime.Now.ToFileTime();
                            workOrderLines[currentRow2].PeriodEndTimeStamp = myFormOrderReturn.ReturnDate;
                            workOrderLines[currentRow2].ReturnedFlag = true;

                            // AddAdvanced keeps its modified type; any other line is marked Return
                            // so the change is picked up as a return.
                            if (workOrderLines[currentRow2].ModifiedType != (int)Enums.Server.EnumOrderLineModifiedTypes.AddAdvanced)
                                workOrderLines[currentRow2].ModifiedType = (int)Enums.Server.EnumOrderLineModifiedTypes.Return;

                            // Each dialog part is matched back to the child lines of the returned
                            // row by ItemObjectId. Parts sharing an ItemObjectId all match the
                            // same child lines.
                            if (myFormOrderReturn.PartList != null)
                            {
                                // OVERAL WORD ER VANUIT GEGAAN DAT HET JUISTE UIT EN INLEVEREN SAMEN VOORKOMEN!
                                for (var renterPropertyPartsIndex = 0; renterPropertyPartsIndex < myFormOrderReturn.PartList.Length; renterPropertyPartsIndex++)
                                {
                                    // A selected part counts as fully handed back: each matching
                                    // child line is marked returned with the current time.
                                    if (myFormOrderReturn.PartList[renterPropertyPartsIndex].Selected)
                                    {
                                        var selectedItemObjectId = myFormOrderReturn.PartList[renterPropertyPartsIndex].Id;
                                        for (var orderLineIndex = 0; orderLineIndex < workOrderLines.Count; orderLineIndex++)
                                        {
                                            if (workOrderLines[orderLineIndex].ParentOrderLineIndex == workOrderLines[currentRow2].OrderLineIndex)
                                            {
                                                if (workOrderLines[orderLineIndex].OrderLineType == NumberOfGridColumns2
                                                    || workOrderLines[orderLineIndex].OrderLineType == NumberOfGridColumns
                                                    || workOrderLines[orderLineIndex].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.PartService)
                                                {
                                                    if (workOrderLines[orderLineIndex].ItemObjectId == selectedItemObjectId) //juiste uitgeleverd object
                                                    {
                                                        workOrderLines[orderLineIndex].ReturnedFlag = true;
                                                        workOrderLines[orderLineIndex].ReturnedTimeStamp = DateTime.Now.ToFileTime();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // An unselected part is still closed off below, but any
                                        // shortfall between issued and returned quantity is
                                        // charged as a sale first.
                                        var uneturnedItemObjectId = myFormOrderReturn.PartList[renterPropertyPartsIndex].Id;
                                        for (var orderLineIndex = 0; orderLineIndex < workOrderLines.Count; orderLineIndex++)
                                        {
                                            if (workOrderLines[orderLineIndex].ParentOrderLineIndex == workOrderLines[currentRow2].OrderLineIndex)
                                            {
                                                if (workOrderLines[orderLineIndex].OrderLineType == NumberOfGridColumns2
                                                    || workOrderLines[orderLineIndex].OrderLineType == NumberOfGridColumns
                                                    || workOrderLines[orderLineIndex].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.PartService)
                                                {
                                                    if (workOrderLines[orderLineIndex].ItemObjectId == uneturnedItemObjectId) //onderdeel niet als ingeleverd aangemerkt
                                                    {
                                                        // Example: 4 issued and 3 returned gives 1 missing,
                                                        // and a sale line for 1 item is added. With 4 of 4
                                                        // returned the result is 0 and no line is added.
                                                        var newNumberOfItems =
                                                            myFormOrderReturn.PartList[renterPropertyPartsIndex]
                                                                .NumberOfItems -
                                                            myFormOrderReturn.PartList[renterPropertyPartsIndex]
                                                                .NumberOfItemsReturned;
                                                        if (newNumberOfItems > 0)
                                                        {
                                                            //originele uitgeleverde object moet gesplitst
                                                            var itemObjectId2 = workOrderLines[orderLineIndex].ItemObjectId;
                                                            var title2 = workOrderLines[orderLineIndex].Title;
                                                            // Only PartService children are charged. Children of
                                                            // type NumberOfGridColumns2 or NumberOfGridColumns
                                                            // skip the lookup and are simply marked returned
                                                            // below.
                                                            if (
                                                                (workOrderLines[orderLineIndex].OrderLineType != NumberOfGridColumns2
                                                                    && workOrderLines[orderLineIndex].OrderLineType != NumberOfGridColumns))
                                                            {
                                                                try
                                                                {
                                                                    Cursor = Cursors.WaitCursor;

                                                                    // Searches sale items by the part's ItemObjectId,
                                                                    // filtered by the logged-on business partner, and
                                                                    // takes the first hit. A search that finds nothing
                                                                    // comes back as a "NoResult" fault, which is handled
                                                                    // in the catch.
                                                                    var itemObjectSaleList =
                                                                        CurrentLogonInfo.WsItem.
                                                                            GetListOfItemObjectSales("",
                                                                                "",
                                                                                "", "",
                                                                                "", "",
                                                                                itemObjectId2, "", 0,
                                                                                CurrentLogonInfo
                                                                                    .BusinessPartnerId, 0, "",
                                                                                0, null,
                                                                                "", false, -1,
                                                                                CurrentLogonInfo
                                                                                    .UniqueHandle);
                                                                    // The full sale object supplies price, environmental
                                                                    // tax, finance account and transport code for the
                                                                    // new line.
                                                                    var itemObjectSale =
                                                                        CurrentLogonInfo.WsItem.GetItemObjectSale(
                                                                            itemObjectSaleList[0].
                                                                                Id, false, -1,
                                                                            CurrentLogonInfo
                                                                                .UniqueHandle);

                                                                    Cursor = Cursors.Default;

                                                                    // The new sale line goes through
                                                                    // SetNewOrderLineDefaults first, then gets the
                                                                    // missing quantity and the item's sale price. It is
                                                                    // appended at the end of the list, so the child
                                                                    // indexes already visited by this loop do not shift.
                                                                    var myNewOrderLine = new OrderLine();
                                                                    myNewOrderLine = SetNewOrderLineDefaults(myNewOrderLine);
                                                                    myNewOrderLine.OrderLineType = (int)EnumOrderLineTypes.ItemObjectSale;
                                                                    myNewOrderLine.ItemObjectId = itemObjectSale.ElementId;
                                                                    myNewOrderLine.ItemObjectNumber = itemObjectSale.ElementNumber;
                                                                    myNewOrderLine.Title = itemObjectSale.Title;
                                                                    myNewOrderLine.NumberOfItems = newNumberOfItems;
                                                                    myNewOrderLine.Price = itemObjectSale.PriceSale;
                                                                    myNewOrderLine.PriceActual = myNewOrderLine.Price;
                                                                    myNewOrderLine.PriceTotal = myNewOrderLine.Price;

                                                                    myNewOrderLine.EnvironmentalTaxValue = itemObjectSale.ItemSale.EnvironmentalTax.Value;
                                                                    myNewOrderLine.ItemId = itemObjectSale.ItemSale.ElementId;
                                                                    myNewOrderLine.ItemObjectType = myNewOrderLine.OrderLineType;
                                                                    myNewOrderLine.ItemObjectFinanceAccountId = itemObjectSale.FinanceAccount.ElementId;
                                                                    myNewOrderLine.ItemObjectFinanceAccountNumber = itemObjectSale.FinanceAccount.ElementNumber;
                                                                    myNewOrderLine.ItemObjectFinanceAccountTitle = itemObjectSale.FinanceAccount.Title;
                                                                    myNewOrderLine.ItemTransportCodeId = itemObjectSale.ItemSale.TransportCodeId;

                                                                    workOrderLines.Add(myNewOrderLine);
                                                                }
                                                                catch (SoapException exc)
                                                                {
                                                                    Cursor = Cursors.Default;
                                                                    // Same fault-code handling as before, but
                                                                    // SystemClosed and NotLoggedOn now leave the whole
                                                                    // method at once. Lines already changed above stay
                                                                    // changed, and the totals, price reductions and grid
                                                                    // refresh at the end do not run.
                                                                    var detail = exc.Detail["Message"];
                                                                    if (detail != null)
                                                                    {
                                                                        switch (detail.InnerText)
                                                                        {
                                                                            case "SystemClosed":
                                                                                MessageBox.Show(
                                                                                    CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                                                                    CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                                return;
                                                                            case "NotLoggedOn":
                                                                                MessageBox.Show(CurrentLogonInfo.GeneralResources.
                                                                                        MessageErrorNotLoggedOnText,
                                                                                    CurrentLogonInfo.GeneralResources.
                                                                                        MessageErrorNotLoggedOnTitle,
                                                                                    MessageBoxButtons.OK,
                                                                                    MessageBoxIcon.Error);
                                                                                return;
                                                                            case "Error":
                                                                                // A general error only shows a message; the loop
                                                                                // goes on and the part is still marked returned
                                                                                // below, with no sale line added for it.
                                                                                MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemObjectSaleTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText,
                                                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                                                    MessageBoxButtons.OK,
                                                                                    MessageBoxIcon.Error);
                                                                                break;
                                                                            // When no sale item exists for the part, the
                                                                            // shortfall is charged as a general-item sale
                                                                            // instead. It uses the renter's default general item
                                                                            // number, the part's own title and a price of 0, so
                                                                            // the price has to be entered by hand.
                                                                            case "NoResult":

                                                                                var myOrderLine = new OrderLine();
                                                                                myOrderLine = SetNewOrderLineDefaults(myOrderLine);
                                                                                myOrderLine.OrderLineType = (int)EnumOrderLineTypes.GeneralItemSale;
                                                                                myOrderLine.ItemObjectId = 0;
                                                                                myOrderLine.ItemObjectNumber = _myDialogOrder.Renter.DefaultGeneralItemSaleNumber;
                                                                                myOrderLine.Title = title2;
                                                                                myOrderLine.NumberOfItems = newNumberOfItems;
                                                                                myOrderLine.Price = 0;
                                                                                myOrderLine.PriceActual = 0;
                                                                                myOrderLine.PriceTotal = 0;

                                                                                myOrderLine.EnvironmentalTaxValue = _myDialogOrder.GeneralItemSaleEnvironmentalTaxValue;

                                                                                workOrderLines.Add(myOrderLine);

                                                                                break;
                                                                            default:
                                                                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }

                                                        // Reached for every matching child of an unselected
                                                        // part whenever the method has not returned: with or
                                                        // without a shortfall, after a sale line was added,
                                                        // or after a fault that only showed a message. The
                                                        // part line is closed as returned in all these
                                                        // cases.
                                                        workOrderLines[orderLineIndex].ReturnedFlag = true;
                                                        workOrderLines[orderLineIndex].ReturnedTimeStamp = DateTime.Now.ToFileTime();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Each selected return control becomes its own sale line. Unselected
                            // controls add nothing.
                            if (myFormOrderReturn.ReturnControlList != null)
                            {
                                for (var renterPropertyReturnControlsIndex = 0; renterPropertyReturnControlsIndex < myFormOrderReturn.ReturnControlList.Length; renterPropertyReturnControlsIndex++)
                                {
                                    if (myFormOrderReturn.ReturnControlList[renterPropertyReturnControlsIndex].Selected)
                                    {
                                        try
                                        {
                                            Cursor = Cursors.WaitCursor;

                                            // Loads the sale object by the Id stored from
                                            // ReturnControlObjects, giving price, tax, finance
                                            // account and transport code.
                                            var myItemObject =
                                                CurrentLogonInfo.WsItem.GetItemObjectSale(
                                                    myFormOrderReturn.ReturnControlList[
                                                        renterPropertyReturnControlsIndex].Id, false, -1,
                                                    CurrentLogonInfo.UniqueHandle);

                                            var myNewOrderLine = new OrderLine();
                                            myNewOrderLine = SetNewOrderLineDefaults(myNewOrderLine);
                                            myNewOrderLine.OrderLineType = (int)EnumOrderLineTypes.ItemObjectSale;
                                            myNewOrderLine.ItemObjectId = myItemObject.ElementId;
                                            myNewOrderLine.ItemObjectNumber = myItemObject.ElementNumber;
                                            myNewOrderLine.Title = myItemObject.Title;
                                            // The decimal constructor with value 10 and scale 1
                                            // gives 1.0, so each control is charged once.
                                            myNewOrderLine.NumberOfItems = new decimal(10, 0, 0, false, 1);
                                            myNewOrderLine.Price = myItemObject.PriceSale;
                                            myNewOrderLine.PriceActual = myNewOrderLine.Price;
                                            myNewOrderLine.PriceTotal = myNewOrderLine.Price;

                                            myNewOrderLine.EnvironmentalTaxValue = myItemObject.ItemSale.EnvironmentalTax.Value;
                                            myNewOrderLine.ItemId = myItemObject.ItemSale.ElementId;
                                            myNewOrderLine.ItemObjectType = myNewOrderLine.OrderLineType;
                                            myNewOrderLine.ItemObjectFinanceAccountId = myItemObject.FinanceAccount.ElementId;
                                            myNewOrderLine.ItemObjectFinanceAccountNumber = myItemObject.FinanceAccount.ElementNumber;
                                            myNewOrderLine.ItemObjectFinanceAccountTitle = myItemObject.FinanceAccount.Title;
                                            myNewOrderLine.ItemTransportCodeId = myItemObject.ItemSale.TransportCodeId;

                                            // Appended at the end of the list, like the part
                                            // shortfall lines.
                                            workOrderLines.Add(myNewOrderLine);
                                        }
                                        catch (SoapException exc)
                                        {
                                            Cursor = Cursors.Default;
                                            // SystemClosed and NotLoggedOn end the whole method,
                                            // skipping recalculation and refresh. Other codes show
                                            // a message and the loop moves on to the next control
                                            // without a line for this one.
                                            var detail = exc.Detail["Message"];
                                            if (detail != null)
                                            {
                                                switch (detail.InnerText)
                                                {
                                                    case "SystemClosed":
                                                        MessageBox.Show(
                                                            CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                                            CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        return;
                                                    case "NotLoggedOn":
                                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.
                                                                MessageErrorNotLoggedOnText,
                                                            CurrentLogonInfo.GeneralResources.
                                                                MessageErrorNotLoggedOnTitle,
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error);
                                                        return;
                                                    case "Error":
                                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemObjectSaleTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText,
                                                            CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error);
                                                        break;
                                                    default:
                                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                                            CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // service regels controle verbruik
                            if (myFormOrderReturn.UsageCounterFlag)
                            {
                                // The end reading is stored as a ServiceControlUseTotal line under
                                // the main line, using the index and element id taken before any
                                // split.
                                var myOrderLineUsageTotal = new OrderLine();
                                myOrderLineUsageTotal = SetNewOrderLineDefaults(myOrderLineUsageTotal);
                                myOrderLineUsageTotal.OrderLineType = (int)EnumOrderLineTypes.ServiceControlUseTotal;
                                myOrderLineUsageTotal.Title = LocalResourceManager.GetString("OrderLineItemText")
                                    + " " + myItemObjectTypeReduced.ElementNumber
                                    + ", " + LocalResourceManager.GetString("OrderLineUsageEndText")
                                    + " (" + ClientUtility.GetUnitTypeName(
                                        myItemObjectTypeReduced.ItemRentUsageCounterUnitType, true, false,
                                        CurrentLogonInfo.GeneralResources) + ")";
                                myOrderLineUsageTotal.NumberOfItems = myFormOrderReturn.UsageCounter;
                                myOrderLineUsageTotal.ParentItemObjectId = myItemObjectTypeReduced.ElementId;
                                myOrderLineUsageTotal.ParentOrderLineIndex = mainOrderLineIndex;
                                myOrderLineUsageTotal.OriginalOrderLineId = mainElementId;

                                // Inserted straight after the ServiceControlUse line found before
                                // the dialog, so the start and end readings sit next to each
                                // other. Rows after that position move down by one.
                                workOrderLines.Insert(myFormOrderReturn.UsageStartOrderLineCounter + 1, myOrderLineUsageTotal);

                                // Looks for an earlier total under the returned row, of type
                                // ServiceControlUseTotalPrevious; the first match wins, and
                                // without one the previous amount stays 0.
                                var foundCounterUsedPrevious = new decimal(0);
                                for (var orderLineIndex = 0; orderLineIndex < workOrderLines.Count; orderLineIndex++)
                                {
                                    if (workOrderLines[orderLineIndex].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.ServiceControlUseTotalPrevious)
                                    {
                                        if (workOrderLines[orderLineIndex].ParentOrderLineIndex == workOrderLines[currentRow2].OrderLineIndex)
                                        {
                                            foundCounterUsedPrevious = workOrderLines[orderLineIndex].NumberOfItems;
                                            break;
                                        }
                                    }
                                }

                                // Example: start reading 100 and end reading 130 give 30 used this
                                // session. With a previous total of 10, 20 is charged; with a
                                // previous total of 40 or more, nothing is charged. A reading
                                // entered below the start gives a negative session value, which
                                // also ends at 0.
                                var counterUsedThisSession = myFormOrderReturn.UsageCounter - myFormOrderReturn.UsageCounterOriginal;
                                var counterUsed = new decimal(0, 0, 0, false, 1);
                                if (counterUsedThisSession <= foundCounterUsedPrevious)
                                {
                                    counterUsed = new decimal(0, 0, 0, false, 1);
                                }
                                else
                                {
                                    counterUsed = counterUsedThisSession - foundCounterUsedPrevious;
                                }

                                // The end reading is stored on the returned row even when nothing
                                // is charged.
                                workOrderLines[currentRow2].ServiceControlUseStatusValue = myFormOrderReturn.UsageCounter;
                                // The charge is a general-item sale of counterUsed units at the
                                // item's UsageUnitPrice. It is inserted at
                                // UsageStartOrderLineCounter + 2, directly below the total line
                                // just inserted.
                                if (counterUsed > 0)
                                {
                                    var myNewOrderLine = new OrderLine();
                                    myNewOrderLine = SetNewOrderLineDefaults(myNewOrderLine);
                                    myNewOrderLine.OrderLineType = (int)EnumOrderLineTypes.GeneralItemSale;
                                    myNewOrderLine.ItemObjectId = 0;
                                    myNewOrderLine.ItemObjectNumber = _myDialogOrder.Renter.DefaultGeneralItemSaleNumber;
                                    myNewOrderLine.Title = LocalResourceManager.GetString("OrderLineItemText")
                                        + " " + myItemObjectTypeReduced.ElementNumber
                                        + ", " + LocalResourceManager.GetString("OrderLineUsageTotalText");
                                    myNewOrderLine.NumberOfItems = counterUsed;
                                    myNewOrderLine.Price = myItemObjectTypeReduced.UsageUnitPrice;
                                    myNewOrderLine.PriceActual = myNewOrderLine.Price;
                                    myNewOrderLine.PriceTotal = myNewOrderLine.Price;
                                    myNewOrderLine.ParentOrderLineIndex = mainOrderLineIndex;
                                    myNewOrderLine.OriginalOrderLineId = mainElementId;

                                    workOrderLines.Insert(myFormOrderReturn.UsageStartOrderLineCounter + 2, myNewOrderLine);
                                }
                            }

                            // Remembered for the next return opened on this form; see where the
                            // dialog gets ReturnDate.
                            _lastUsedReturnDate = myFormOrderReturn.ReturnDate;

                            Cursor = Cursors.Default;

                            // Totals are recalculated only after every new sale, part and usage
                            // line has been added, so they include all of them.
                            CalculateOrderTotals();

                            // prijskortingen herberekenen
                            CalculatePriceReduction(workOrderLines[currentRow]);

                            // Price reductions are recalculated for currentRow, the row selected
                            // at the start. After a partial sale return this is the remaining
                            // original line, not the returned copy.
                            UpdateGridControls(true);
                            ModifiedFlag = true;

                            #endregion
                        }
                    }
                }
                // Reached when the line was not eligible or the dialog was cancelled, and after a
                // confirmed return, so the wait cursor set above is cleared.
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any other exception is passed with its code to the form's general error display,
                // and the method ends without further changes.
                ShowGeneralError("146066", ex);
            }
        }

        #endregion
    }
}
