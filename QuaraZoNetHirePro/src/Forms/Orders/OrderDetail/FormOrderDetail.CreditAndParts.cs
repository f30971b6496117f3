/*
 * Handles crediting and item-part editing for the order line under the order-lines grid's current
 * cell, working on the in-memory workOrderLines list rather than saving to the server. Crediting
 * runs two dialogs in a row: one to pick the credit type, then a credit dialog prefilled from the
 * selected invoiced line. It then appends a Credited line built from what the user entered. The
 * item-part methods fetch the line's item from the item web service and add part lines already in
 * the list that the server object lacks. They let the user pick parts in a dialog, then replace
 * the line's part lines with the selection directly beneath it. Each successful edit ends with
 * UpdateGridControls(true) and ModifiedFlag set, and closed or inventory orders are left
 * untouched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Forms.Orders.OrderCredit;
using QuaraZo.NetHirePro.Forms.Orders.OrderCreditQuestion;
using QuaraZo.NetHirePro.Forms.Orders.OrderItemParts;
using EnumItemTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumItemTypes;
using EnumOrderLineTypes = QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes;
using EnumOrderTypes = QuaraZo.NetHirePro.Enums.Server.EnumOrderTypes;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail : FormBase
    {
        #region Methods to handle order operations...
        /// <summary>
        /// Builds a credit line for the current grid line when that line has been invoiced. Nothing
        /// happens if either dialog is cancelled. Any exception, including one from the dialogs, is
        /// reported through ShowGeneralError instead of escaping to the caller.
        /// </summary>
        private void OrderLineCredit()
        {
            try
            {
                // Closed orders and inventory orders cannot be credited, so the method returns
                // before touching the grid.
                if (_myDialogOrder.Order.ClosedFlag || _myDialogOrder.Order.OrderType == (Int32)EnumOrderTypes.Inventory) return;
                // Grid row indexes are one higher than workOrderLines indexes, so row 1 in the
                // grid maps to list entry 0.
                Int32 row = _gridControlOrderLines.CurrentCell.RowIndex - 1;
                // Guards against the cursor sitting on the header row or past the last line, for
                // example after lines were removed.
                if (row < 0 || row >= this.workOrderLines.Count) return;

                // Stays false for any line type outside the two groups below, so such lines can
                // never be credited.
                bool cancreditflag = false;
                // Item lines (rent, sale, accessory, set, extra) qualify only once they are
                // invoiced.
                if (workOrderLines[row].OrderLineType == (int)EnumOrderLineTypes.Rent || workOrderLines[row].OrderLineType == (int)EnumOrderLineTypes.Sale ||
                    workOrderLines[row].OrderLineType == (int)EnumOrderLineTypes.Accessory || workOrderLines[row].OrderLineType == (int)EnumOrderLineTypes.Set ||
                    workOrderLines[row].OrderLineType == (int)EnumOrderLineTypes.Extra)
                {
                    if (workOrderLines[row].InvoicedFlag)
                        cancreditflag = true;
                    else
                        cancreditflag = false;
                }
                else if (workOrderLines[row].OrderLineType == (int)EnumOrderLineTypes.RentAccount || workOrderLines[row].OrderLineType == (int)EnumOrderLineTypes.ExtraAccount ||
                    workOrderLines[row].OrderLineType == (int)EnumOrderLineTypes.SetAccount || workOrderLines[row].OrderLineType == (int)EnumOrderLineTypes.ExtraTotalAccount ||
                    workOrderLines[row].OrderLineType == (int)EnumOrderLineTypes.SetTotalAccount || workOrderLines[row].OrderLineType == (int)EnumOrderLineTypes.DealAccount ||
                    workOrderLines[row].OrderLineType == (int)EnumOrderLineTypes.TransportationAccount)
                {
                    if (workOrderLines[row].InvoicedFlag)
                        cancreditflag = true;
                    else
                        cancreditflag = false;
                }

                // Uninvoiced or non-creditable lines end here silently, with no message to the
                // user.
                if (cancreditflag)
                {
                    //Ask about credit type...
                    using (FormOrderCreditQuestion formOrderCreditQuestion = new FormOrderCreditQuestion())
                    {
                        // The question dialog gets the line type so it can offer the credit types
                        // that fit that kind of line.
                        formOrderCreditQuestion.GeneralResources = this.CurrentLogonInfo.GeneralResources;
                        formOrderCreditQuestion.ItemObjectType = workOrderLines[row].OrderLineType;
                        // Sets the normal cursor before the modal dialog opens, so the user does
                        // not see a busy cursor while choosing.
                        this.Cursor = Cursors.Default;
                        formOrderCreditQuestion.ShowDialog();

                        // The question dialog reports its outcome through SelectedOk; its
                        // DialogResult is not used.
                        if (formOrderCreditQuestion.SelectedOk)
                        {
                            using (FormOrderCredit formOrderFindCreditItem = new FormOrderCredit())
                            {
                                // Prefills the credit dialog with the original line's item,
                                // quantity, period and currency so the user only adjusts what is
                                // credited.
                                formOrderFindCreditItem.CurrentLogonInfo = this.CurrentLogonInfo;
                                // The credit type chosen in the first dialog is passed on, and the
                                // credit dialog may hand a different value back through
                                // CreditType.
                                formOrderFindCreditItem.CreditType = formOrderCreditQuestion.SelectedCreditType;
                                formOrderFindCreditItem.RenterId = CurrentLogonInfo.BusinessPartnerId;
                                formOrderFindCreditItem.ItemObjectId = workOrderLines[row].ItemObjectId;
                                formOrderFindCreditItem.ItemObjectType = workOrderLines[row].OrderLineType;
                                formOrderFindCreditItem.ItemObjectNumber = workOrderLines[row].ItemObjectNumber;
                                formOrderFindCreditItem.ItemObjectTitle = workOrderLines[row].Title;
                                formOrderFindCreditItem.NumberOf = workOrderLines[row].NumberOfItems;
                                // Works out the unit price after the line's reduction. With a
                                // percentage of 10 and PriceActual 200, the price is 200 - 20 =
                                // 180. With an amount of 30 over 3 items and PriceActual 200, the
                                // price is 200 - 10 = 190. A zero or negative reduction leaves
                                // PriceActual as it is.
                                decimal price = 0;
                                if (workOrderLines[row].PriceReductionPercentageFlag)
                                {
                                    if (workOrderLines[row].PriceReductionPercentage > 0)
                                        price = workOrderLines[row].PriceActual - ((workOrderLines[row].PriceActual * workOrderLines[row].PriceReductionPercentage) / 100);
                                    else
                                        price = workOrderLines[row].PriceActual;
                                }
                                else
                                {
                                    // The reduction amount covers the whole line, so it is split
                                    // across NumberOfItems to get a per-unit figure. A zero item
                                    // count with a positive amount throws a divide-by-zero error,
                                    // which ends in the catch block.
                                    if(workOrderLines[row].PriceReductionAmount > 0)
                                        price = workOrderLines[row].PriceActual - (workOrderLines[row].PriceReductionAmount/ workOrderLines[row].NumberOfItems);
                                    else  
                                        price = workOrderLines[row].PriceActual;
                                }
                                //Price minus price reduction amount
                                formOrderFindCreditItem.Price = price;
                                formOrderFindCreditItem.StartDate = workOrderLines[row].PeriodStartTimeStamp;
                                formOrderFindCreditItem.EndDate = workOrderLines[row].PeriodEndTimeStamp;
                                formOrderFindCreditItem.PeriodQuantityType = workOrderLines[row].PeriodQuantityType;
                                formOrderFindCreditItem.OrderLineWorkingDaysFlag = workOrderLines[row].WorkingDaysFlag;
                                // Taken from the order's currency, not the line's, so the dialog
                                // shows the order's short currency title.
                                formOrderFindCreditItem.CurrencyString = this._myDialogOrder.Order.Currency.ShortTitle;
                                this.Cursor = Cursors.Default;
                                formOrderFindCreditItem.ShowDialog();

                                // The credit line is only created when the user confirms the
                                // credit dialog; cancelling leaves workOrderLines unchanged.
                                if (formOrderFindCreditItem.SelectedOk)
                                {
                                    // These stay 0 if the returned credit type matches none of the
                                    // cases below, so the new line is then added with zero prices.
                                    decimal orderLinepriceActual = 0;
                                    decimal orderLinepriceTotal = 0;
                                    decimal orderLinepriceReductionCalcualted = 0;
                                    // Reads the credit type back from the credit dialog, so a
                                    // change made there decides which case runs.
                                    switch ((EnumCreditedTypes)formOrderFindCreditItem.CreditType)
                                    {
                                        // Crediting a number of items keeps the original unit
                                        // price and makes the total negative. For a dialog
                                        // TotalPrice of 150 the total becomes -150, and the
                                        // calculated reduction -150 + 150 = 0.
                                        case EnumCreditedTypes.NumberOf:
                                            orderLinepriceActual = workOrderLines[row].PriceActual;
                                            if (workOrderLines[row].PriceReductionPercentageFlag)
                                            {
                                                orderLinepriceTotal = -formOrderFindCreditItem.TotalPrice;
                                            }
                                            else
                                            {
                                                orderLinepriceTotal = -formOrderFindCreditItem.TotalPrice;
                                            }
                                            // Adds the negated total back to TotalPrice, which
                                            // gives 0 for any TotalPrice.
                                            orderLinepriceReductionCalcualted = orderLinepriceTotal + formOrderFindCreditItem.TotalPrice;
                                            break;
                                        // Crediting a period is computed the same way as crediting
                                        // a number of items: original unit price, negative total,
                                        // calculated reduction of 0.
                                        case EnumCreditedTypes.Period:
                                            orderLinepriceActual = workOrderLines[row].PriceActual;
                                            if (workOrderLines[row].PriceReductionPercentageFlag)
                                            {
                                                orderLinepriceTotal = - formOrderFindCreditItem.TotalPrice;
                                            }
                                            else
                                            {
                                                orderLinepriceTotal = -formOrderFindCreditItem.TotalPrice;
                                            }
                                            orderLinepriceReductionCalcualted = orderLinepriceTotal + formOrderFindCreditItem.TotalPrice;
                                            break;
                                        // Crediting a price negates both the unit price and the
                                        // total entered in the dialog. For a price of 20 and a
                                        // total of 60, PriceActual becomes -20 and PriceTotal -60,
                                        // with no reduction.
                                        case EnumCreditedTypes.Price:
                                            orderLinepriceActual = -formOrderFindCreditItem.Price;
                                            orderLinepriceReductionCalcualted = 0;
                                            orderLinepriceTotal = -formOrderFindCreditItem.TotalPrice;
                                            break;
                                    }
                                    OrderLine newOrderLine = new OrderLine();
                                    // Starts from the form's default order-line values before the
                                    // credit-specific fields overwrite them.
                                    newOrderLine = SetNewOrderLineDefaults(newOrderLine);
                                    newOrderLine.OrderLineType = (int)EnumOrderLineTypes.Credited;
                                    newOrderLine.ItemObjectId = workOrderLines[row].ItemObjectId;
                                    newOrderLine.ItemObjectNumber = workOrderLines[row].ItemObjectNumber;
                                    // The title is the localized credit prefix, a space, then the
                                    // original line's title.
                                    newOrderLine.Title = LocalResourceManager.GetString("OrderLineCreditText") + " " + workOrderLines[row].Title;
                                    newOrderLine.NumberOfItems = formOrderFindCreditItem.NumberOf;
                                    // Price keeps the original list price, while PriceActual and
                                    // PriceTotal carry the negative credit values from the switch.
                                    newOrderLine.Price = workOrderLines[row].Price;
                                    newOrderLine.PriceActual = orderLinepriceActual;
                                    newOrderLine.PriceTotal = orderLinepriceTotal;
                                    newOrderLine.EnvironmentalTaxValue = workOrderLines[row].EnvironmentalTaxValue;
                                    newOrderLine.PeriodStartTimeStamp = formOrderFindCreditItem.StartDate;
                                    newOrderLine.PeriodEndTimeStamp = formOrderFindCreditItem.EndDate;
                                    // The period length is set to 0 rather than computed from the
                                    // start and end dates, and PeriodQuantity copies that 0.
                                    newOrderLine.PeriodDays = 0;
                                    newOrderLine.PeriodQuantity = newOrderLine.PeriodDays;
                                    newOrderLine.PeriodQuantityType = workOrderLines[row].PeriodQuantityType;
                                    // ItemObjectType, and CreditedOrderLineType below, both record
                                    // the credited line's type. OrderLineTypeSub records the
                                    // credit type.
                                    newOrderLine.ItemObjectType = workOrderLines[row].OrderLineType;
                                    newOrderLine.EnsuranceFlag = formOrderFindCreditItem.EnsuranceFlag;
                                    newOrderLine.CreditedOrderLineType = workOrderLines[row].OrderLineType;
                                    newOrderLine.OrderLineTypeSub = formOrderFindCreditItem.CreditType;
                                    // For every credit type except Period, the credit line keeps
                                    // the original line's kind of reduction. A period credit
                                    // carries no reduction at all.
                                    if (formOrderFindCreditItem.CreditType != (Int32)EnumCreditedTypes.Period)
                                    {
                                        // A percentage reduction is copied as the same percentage,
                                        // and the amount field is zeroed so only one form of
                                        // reduction is set.
                                        if (workOrderLines[row].PriceReductionPercentageFlag)
                                        {
                                            newOrderLine.PriceReductionPercentageFlag = true;
                                            newOrderLine.PriceReductionPercentage = workOrderLines[row].PriceReductionPercentage;
                                            newOrderLine.PriceReductionAmount = 0;
                                        }
                                        else
                                        {
                                            // An amount-based reduction becomes the calculated
                                            // reduction from the switch, which is 0 for
                                            // number-of-items credits.
                                            newOrderLine.PriceReductionPercentageFlag = false;
                                            newOrderLine.PriceReductionPercentage = 0;
                                            newOrderLine.PriceReductionAmount = orderLinepriceReductionCalcualted;
                                        }
                                    }
                                    else
                                    {
                                        newOrderLine.PriceReductionPercentageFlag = false;
                                        newOrderLine.PriceReductionPercentage = 0;
                                        newOrderLine.PriceReductionAmount = 0;
                                    }
                                    // Set for every credit type, including Period, even though the
                                    // Period branch above clears the other reduction fields.
                                    newOrderLine.PriceReductionCalculated = orderLinepriceReductionCalcualted;
                                    newOrderLine.WorkingDaysFlag = workOrderLines[row].WorkingDaysFlag;
                                    // Links the credit to the credited line through its
                                    // OrderLineIndex, not through its position in the list.
                                    newOrderLine.ParentOrderLineIndex = workOrderLines[row].OrderLineIndex;
                                    newOrderLine.ResponsibleRenterId = workOrderLines[row].ResponsibleRenterId;
                                    
                                    // The credit line is appended at the end of the list, not
                                    // inserted next to the line it credits.
                                    workOrderLines.Add(newOrderLine);

                                    // Refreshes the grid from workOrderLines and marks the form as
                                    // changed so the new line is saved with the order.
                                    UpdateGridControls(true );
                                    ModifiedFlag = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                // All failures in crediting are reported under this one error code.
                ShowGeneralError("146067", exc);
            }
        }

        //Old version, loops through all order lines...using list instead
        private void ShowItemPartsORIGINAL()
        {
            // Lets the user choose which parts of a rent or sale line's item go on the order, then
            // rebuilds that line's part lines from the choice. It uses ArrayList and a second
            // index n to place extra parts after the server's parts.
            int c;
            int index;

            ItemPart itemPart;
            ItemPart dummyItemPart;

            ItemObjectRent itemObjectRent;

            OrderLine line;

            try
            {
                // Closed and inventory orders cannot have their parts edited, so nothing is
                // fetched or shown.
                if (this._myDialogOrder.Order.ClosedFlag) return;
                if (this._myDialogOrder.Order.OrderType == (Int32)EnumOrderTypes.Inventory) return;
                // Same one-row offset between grid rows and list entries as in crediting.
                Int32 row = _gridControlOrderLines.CurrentCell.RowIndex - 1;

                //Check that there is any item and that it's actually an item.
                if (row < 0 || row >= this.workOrderLines.Count || this.workOrderLines[row].ItemObjectId == 0) return;
                
                //Check that can show parts.
                if (!(this.workOrderLines[row].OrderLineType == (int)EnumOrderLineTypes.Rent ||
                        this.workOrderLines[row].OrderLineType == (int)EnumOrderLineTypes.Sale)) return;

                //The itemobject exists in the order so get all rented item with its item parts
                itemObjectRent = CurrentLogonInfo.WsItem.GetItemObjectRent(this.workOrderLines[row].ItemObjectId, 
                    0, 0, false, -1L, CurrentLogonInfo.UniqueHandle);

                //Add order line item parts that have been added so they can be shown (they have not yet been saved with the order,
                //so they are not part of the itemObjectRent returned from the server.
                ArrayList arrayListExtraItemParts = new ArrayList();
                // Scans every order line for part lines that belong to the selected line, matched
                // on ParentOrderLineIndex.
                for (c = 0; c < this.workOrderLines.Count; c++)
                {
                    if ((workOrderLines[c].OrderLineType == (int)EnumOrderLineTypes.ItemPartRent || workOrderLines[c].OrderLineType == (int)EnumOrderLineTypes.ItemPartSale
                        || workOrderLines[c].OrderLineType == (int)EnumOrderLineTypes.ItemPartAmount))
                    {
                        if (this.workOrderLines[c].ParentOrderLineIndex == this.workOrderLines[row].OrderLineIndex)
                        {
                            // Compares part lines with the server's parts on ItemRentOrSaleId. The
                            // scan carries on after a match, but the result is the same: found
                            // only says whether a match exists.
                            bool found = false;
                            //Check if the item with id exists in itemObjectBase.
                            for (index = 0; index < itemObjectRent.ItemRent.ItemParts.Length; index++)
                            {
                                itemPart = itemObjectRent.ItemRent.ItemParts[index];
                                if (itemPart.ItemRentOrSaleId == this.workOrderLines[c].ItemObjectId)
                                {
                                    found = true;
                                }
                            }
                            if (!found)
                            {
                                //Parts which should not be in returned object, add these to list later again.
                                dummyItemPart = new ItemPart();
                                dummyItemPart.ElementId = this.workOrderLines[c].ItemObjectId;
                                dummyItemPart.ItemRentOrSaleId = this.workOrderLines[c].ItemObjectId;
                                dummyItemPart.ElementNumber = this.workOrderLines[c].ItemObjectNumber;
                                dummyItemPart.Title = this.workOrderLines[c].Title;
                                arrayListExtraItemParts.Add(dummyItemPart);
                            }
                        }
                    }
                }
                
                // The parts dialog is disposed by the using block once its results have been read.
                using (FormOrderItemParts formOrderItemParts = new FormOrderItemParts())
                {
                    formOrderItemParts.GeneralResources = this.CurrentLogonInfo.GeneralResources;
                    formOrderItemParts.FooterTitle = FooterTitle;

                    //Initialize item parts list with lenght of sublist + possibly added items.
                    formOrderItemParts.InitializePartsList(itemObjectRent.ItemRent.ItemParts.Length + arrayListExtraItemParts.Count);

                    // Counts the server parts written so far; after the loop it equals the server
                    // part count and serves as the offset where the extra parts start.
                    Int32 n = 0;

                    //Add item parts to list.
                    for (index = 0; index < itemObjectRent.ItemRent.ItemParts.Length; index++)
                    {
                        itemPart = itemObjectRent.ItemRent.ItemParts[index];
                        formOrderItemParts.PartList[index].Id = itemPart.ElementId;
                        formOrderItemParts.PartList[index].Number = itemPart.ElementNumber;
                        formOrderItemParts.PartList[index].Title = itemPart.Title;
                        formOrderItemParts.PartList[index].NumberOf = itemPart.NumberOfItemParts;
                        // Each server part starts unselected with the server's count. It is
                        // switched on, with the order's count, only when a part line under this
                        // parent refers to the same item.
                        formOrderItemParts.PartList[index].Selected = false;

                        for (c = 0; c < this.workOrderLines.Count; c++)
                        {
                            if (workOrderLines[c].ParentOrderLineIndex == workOrderLines[row].OrderLineIndex && workOrderLines[c].ItemObjectId == itemPart.ItemRentOrSaleId)
                            {
                                if (workOrderLines[c].OrderLineType == (System.Int32)EnumOrderLineTypes.ItemPartRent || workOrderLines[c].OrderLineType == (System.Int32)EnumOrderLineTypes.ItemPartAmount || workOrderLines[c].OrderLineType == (System.Int32)EnumOrderLineTypes.ItemPartSale) //4.5.0
                                {
                                    formOrderItemParts.PartList[index].Selected = true;
                                    // Uses the quantity already on the order line instead of the
                                    // server's default. Convert.ToInt32 rounds away any fraction.
                                    formOrderItemParts.PartList[index].NumberOf = Convert.ToInt32(workOrderLines[c].NumberOfItems);
                                }
                            }
                        }

                        n++;
                    }
                    //Add extra item parts to list.
                    for (index = 0; index < arrayListExtraItemParts.Count; index++)
                    {
                        // Extra parts fill the slots after the server parts and always start
                        // selected, since they are already on the order.
                        dummyItemPart = (ItemPart)arrayListExtraItemParts[index];
                        formOrderItemParts.PartList[index + n].Id = dummyItemPart.ElementId;
                        formOrderItemParts.PartList[index + n].Number = dummyItemPart.ElementNumber;
                        formOrderItemParts.PartList[index + n].Title = dummyItemPart.Title;
                        formOrderItemParts.PartList[index + n].Selected = true;
                    }
                    
                    // Pushes the filled PartList into the dialog's data set; this has to come
                    // after every PartList entry is set and before the dialog is shown.
                    formOrderItemParts.UpdateDatasetParts();
                    formOrderItemParts.Title = itemObjectRent.ElementNumber + ", " + itemObjectRent.Title;

                    // Editing is allowed for a line that is not closed, or for one whose
                    // ModifiedType is 1; otherwise the dialog opens read-only.
                    if (this.workOrderLines[row].ClosedFlag == false || this.workOrderLines[row].ModifiedType == 1)
                        formOrderItemParts.ReadOnly = false;
                    else
                        formOrderItemParts.ReadOnly = true;

                    formOrderItemParts.CurrentLogonInfo = CurrentLogonInfo;

                    //Show form and get item parts.
                    formOrderItemParts.ShowDialog();

                    // On confirmation all of this line's part lines are replaced, so unselected
                    // parts drop out and selected ones are rebuilt from the dialog.
                    if (formOrderItemParts.SelectedOk == true)
                    {
                        //Remove old element parts from this element.
                        for (index = 0; index < this.workOrderLines.Count; index++)
                        {
                            // Removes every part line whose parent is this line, including
                            // ItemPartAmount lines, which are rebuilt as rent or sale part lines
                            // below.
                            if (workOrderLines[index].ParentOrderLineIndex == this.workOrderLines[row].OrderLineIndex)
                            {
                                if (workOrderLines[index].OrderLineType == (System.Int32)EnumOrderLineTypes.ItemPartRent || workOrderLines[index].OrderLineType == (System.Int32)EnumOrderLineTypes.ItemPartAmount || workOrderLines[index].OrderLineType == (System.Int32)EnumOrderLineTypes.ItemPartSale) //4.5.0
                                {
                                    workOrderLines.RemoveAt(index);
                                    // Steps back after RemoveAt so the element that moved into
                                    // this slot is checked too. Without this, two adjacent part
                                    // lines would leave the second one in place.
                                    index--;
                                }
                            }
                        }

                        //Add the updated item parts again.
                        //Using outher index because the parts have to be added to the sublist.
                        index = row + 1;
                        // Walks the dialog list in order. The first entries match the server parts
                        // by position, and any beyond that are the extra parts.
                        for (int myIndex = 0; myIndex < formOrderItemParts.PartList.Length; myIndex++)
                        {
                            if (formOrderItemParts.PartList[myIndex].Selected == true)
                            {
                                // Positions inside the server part range reuse the fetched
                                // ItemPart and only take the count chosen in the dialog.
                                if (myIndex < itemObjectRent.ItemRent.ItemParts.Length)
                                {
                                    //Update existing part.
                                    itemPart = itemObjectRent.ItemRent.ItemParts[myIndex];
                                    itemPart.NumberOfItemParts = formOrderItemParts.PartList[myIndex].NumberOf;
                                }
                                else
                                {
                                    //Add extra parts.
                                    itemPart = new ItemPart();

                                    itemPart.ItemRentOrSaleId = formOrderItemParts.PartList[myIndex].Id;
                                    itemPart.ElementNumber = formOrderItemParts.PartList[myIndex].Number;
                                    itemPart.Title = formOrderItemParts.PartList[myIndex].Title;
                                    itemPart.NumberOfItemParts = formOrderItemParts.PartList[myIndex].NumberOf;
                                    itemPart.ItemRentOrSaleType = EnumItemTypes.Sale;
                                }

                                //Add new parts.
                                line = new OrderLine();
                                // Starts from the form's default order-line values before the part
                                // fields are filled in.
                                line = SetNewOrderLineDefaults(line);

                                // Any part type other than Sale becomes an ItemPartRent line.
                                if (itemPart.ItemRentOrSaleType != EnumItemTypes.Sale)
                                    line.OrderLineType = (int)EnumOrderLineTypes.ItemPartRent;
                                else
                                    line.OrderLineType = (int)EnumOrderLineTypes.ItemPartSale;
                                line.ItemObjectId = itemPart.ItemRentOrSaleId;
                                line.ItemObjectNumber = itemPart.ElementNumber;
                                line.Title = itemPart.Title;
                                line.NumberOfItems = itemPart.NumberOfItemParts;
                                // Each part line points to its parent both through the item's
                                // ElementId and through the parent line's OrderLineIndex; the
                                // removal step above relies on the index.
                                line.ParentItemObjectId = itemObjectRent.ElementId;
                                line.ParentOrderLineIndex = workOrderLines[row].OrderLineIndex;
                                // The post-increment inserts the selected parts one after another
                                // directly below the parent line at row, in dialog order.
                                workOrderLines.Insert(index++, line);
                            }
                        }
                        UpdateGridControls(true );
                        ModifiedFlag = true;
                        // Also sets the parts-specific flag along with the general ModifiedFlag,
                        // so the form can tell part changes apart from other edits.
                        this._itemPartsModifiedFlag = true;
                    }
                }
            }
            catch (Exception exc)
            {   
                // Reported under the same error code as ShowItemParts.
                ShowGeneralError("146068", exc);
            }
        }


        //Only loops trough workOrderLines list
        private void ShowItemParts()
        {
            // Performs the same part selection as ShowItemPartsORIGINAL with a typed list. It also
            // carries each extra part's quantity into the dialog and builds new lines with the
            // OrderLine constructor that takes the order and the line list.
            int index;

            ItemPart itemPart;
            ItemPart dummyItemPart;
            // Holds part lines already on the order that the server's item does not list, so the
            // dialog can still show them.
            List<ItemPart> extraParts = new List<ItemPart>();

            ItemObjectRent itemObject;

            OrderLine line;

            try
            {
                if (_myDialogOrder.Order.ClosedFlag) return;
                if (_myDialogOrder.Order.OrderType == (Int32)EnumOrderTypes.Inventory  ) return;
                
                Int32 row = _gridControlOrderLines.CurrentCell.RowIndex - 1;

                //Check that there is an item and that it's actually an item...
                if (row < 0 || row >= workOrderLines.Count) return;
                // Keeps a reference to the selected line; later steps read its OrderLineIndex even
                // after lines around it have been removed.
                OrderLine orderLine = this.workOrderLines[row];

                // Only rent and sale lines tied to a real item, meaning a nonzero ItemObjectId,
                // have parts to show.
                if (orderLine.ItemObjectId == 0 || (orderLine.OrderLineType != (int)EnumOrderLineTypes.Rent && orderLine.OrderLineType != (int)EnumOrderLineTypes.Sale)) return;

                //The itemobject exists in the order so get all rented item with its item parts
                itemObject = CurrentLogonInfo.WsItem.GetItemObjectRent(orderLine.ItemObjectId,
                    0, 0, false, -1L, CurrentLogonInfo.UniqueHandle);

                //Add order line item parts that have been added so they can be shown (they have not yet been saved with the order)
                //they are not part of the itemObjectRent returned from the server...
                for (index = 0; index < workOrderLines.Count; index++)
                {
                    OrderLine line1 = workOrderLines[index];
                    if ((line1.OrderLineType == (int)EnumOrderLineTypes.ItemPartRent || line1.OrderLineType == (int)EnumOrderLineTypes.ItemPartSale || line1.OrderLineType == (Int32)EnumOrderLineTypes.ItemPartAmount)) 
                    {
                        // Only part lines whose parent is the selected line are checked against
                        // the server's list.
                        if (line1.ParentOrderLineIndex == orderLine.OrderLineIndex)
                        {
                            bool foundFlag = false;
                            //Check if the item with id exists in itemObjectBase;

                            for (Int32 index2 = 0; index2 < itemObject.ItemRent.ItemParts.Length; index2++)
                            {
                                ItemPart itemPart1 = itemObject.ItemRent.ItemParts[index2];
                                if (itemPart1.ItemRentOrSaleId == line1.ItemObjectId)
                                {
                                    foundFlag = true;
                                    // Stops at the first match, since one is enough to know the
                                    // part is already in the server's list.
                                    break;
                                }
                            }
                            if (!foundFlag)
                            {
                                //Parts which should not be in returned object, add these to list later again.
                                ItemPart dummyItemPart1 = new ItemPart()
                                {
                                    ElementId = line1.ItemObjectId,
                                    ItemRentOrSaleId = line1.ItemObjectId,
                                    ElementNumber = line1.ItemObjectNumber,
                                    Title = line1.Title,
                                    NumberOfItemParts = Convert.ToInt32(line1.NumberOfItems)
                                };

                                extraParts.Add(dummyItemPart1);
                            }
                        }
                    }
                }

                using (FormOrderItemParts formOrderItemParts = new FormOrderItemParts())
                {
                    formOrderItemParts.GeneralResources = CurrentLogonInfo.GeneralResources;
                    formOrderItemParts.FooterTitle = FooterTitle;

                    //Initialize item parts list with lenght of sublist + possibly added items.
                    formOrderItemParts.InitializePartsList(itemObject.ItemRent.ItemParts.Length + extraParts.Count);

                    //Add item parts to list.
                    for (index = 0; index < itemObject.ItemRent.ItemParts.Length; index++)
                    {
                        ItemPart itemPart1 = itemObject.ItemRent.ItemParts[index];
                        formOrderItemParts.PartList[index].Id = itemPart1.ElementId;
                        formOrderItemParts.PartList[index].Number = itemPart1.ElementNumber;
                        formOrderItemParts.PartList[index].Title = itemPart1.Title;
                        formOrderItemParts.PartList[index].NumberOf = itemPart1.NumberOfItemParts;
                        // Each server part starts unselected with the server's count and is
                        // preselected with the order's count when a part line for it exists under
                        // this parent.
                        formOrderItemParts.PartList[index].Selected = false;

                        for (Int32 index2 = 0; index2 < this.workOrderLines.Count; index2++)
                        {
                            if (workOrderLines[index2].ParentOrderLineIndex == orderLine.OrderLineIndex && workOrderLines[index2].ItemObjectId == itemPart1.ItemRentOrSaleId)
                            {
                                if (workOrderLines[index2].OrderLineType == (System.Int32)EnumOrderLineTypes.ItemPartRent || workOrderLines[index2].OrderLineType == (System.Int32)EnumOrderLineTypes.ItemPartAmount || workOrderLines[index2].OrderLineType == (System.Int32)EnumOrderLineTypes.ItemPartSale) //4.5.0
                                {
                                    formOrderItemParts.PartList[index].Selected = true;
                                    formOrderItemParts.PartList[index].NumberOf = Convert.ToInt32(workOrderLines[index2].NumberOfItems);
                                }
                            }
                        }
                    }

                    //Add extra item parts to list.
                    for (Int32 index2 = 0; index2 < extraParts.Count; index2++)
                    {
                        dummyItemPart = extraParts[index2];
                        // After the loop above, index equals the server part count, so index2 +
                        // index places the extra parts right after the server parts.
                        formOrderItemParts.PartList[index2 + index].Id = dummyItemPart.ElementId;
                        formOrderItemParts.PartList[index2 + index].Number = dummyItemPart.ElementNumber;
                        formOrderItemParts.PartList[index2 + index].Title = dummyItemPart.Title;
                        formOrderItemParts.PartList[index2 + index].NumberOf = dummyItemPart.NumberOfItemParts;
                        // Extra parts are already on the order, so they start selected with their
                        // order quantity.
                        formOrderItemParts.PartList[index2 + index].Selected = true;
                    }

                    // Loads PartList into the dialog's data set; every entry must be filled in
                    // before this call.
                    formOrderItemParts.UpdateDatasetParts();
                    formOrderItemParts.Title = itemObject.ElementNumber + ", " + itemObject.Title;

                    // A closed line can still be edited when it was created as new from an
                    // exchange; otherwise the dialog opens read-only.
                    if (workOrderLines[row].ClosedFlag == false || orderLine.ModifiedType == (Int32)EnumModifiedTypes.NewFromExchange)
                        formOrderItemParts.ReadOnly = false;
                    else
                        formOrderItemParts.ReadOnly = true;

                    formOrderItemParts.CurrentLogonInfo = CurrentLogonInfo;

                    //Show form and get item parts.
                    formOrderItemParts.ShowDialog();

                    // On confirmation the line's part lines are removed and rebuilt from the
                    // selection; on cancel the list is left as it was.
                    if (formOrderItemParts.SelectedOk)
                    {
                        //Remove old element parts from this element.
                        for (index = 0; index < workOrderLines.Count; index++)
                        {
                            OrderLine line3 = workOrderLines[index];
                            // addingFlag marks lines belonging to the selected line, and
                            // secondAddingFlag marks part-line types. A line is removed only when
                            // both are true.
                            bool addingFlag = line3.ParentOrderLineIndex == orderLine.OrderLineIndex;
                            bool secondAddingFlag = line3.OrderLineType == (Int32)EnumOrderLineTypes.ItemPartRent || line3.OrderLineType == (Int32)EnumOrderLineTypes.ItemPartAmount || line3.OrderLineType == (Int32)EnumOrderLineTypes.ItemPartSale;
                            if (addingFlag)
                            {
                                if ( secondAddingFlag )
                                {
                                    workOrderLines.RemoveAt(index);
                                    // Steps back after each removal so the line that shifted into
                                    // this slot is not skipped.
                                    index--;
                                }
                            }
                        }

                        //Add the updated item parts again.
                        //Using outher index because the parts have to be added to the sublist.
                        index = row + 1;
                        // Dialog entries below the server part count line up with the server's
                        // parts, and later entries are the extra parts.
                        for (Int32 myIndex = 0; myIndex < formOrderItemParts.PartList.Length; myIndex++)
                        {
                            if (formOrderItemParts.PartList[myIndex].Selected)
                            {
                                // Server parts reuse the fetched ItemPart with the count from the
                                // dialog, keeping its rent or sale type.
                                if (myIndex < itemObject.ItemRent.ItemParts.Length)
                                {
                                    //Update existing part.
                                    itemPart = itemObject.ItemRent.ItemParts[myIndex];
                                    itemPart.NumberOfItemParts = formOrderItemParts.PartList[myIndex].NumberOf;
                                }
                                else
                                {
                                    //Add extra parts.
                                    itemPart = new ItemPart()
                                    {
                                        ItemRentOrSaleId = formOrderItemParts.PartList[myIndex].Id,
                                        ElementNumber = formOrderItemParts.PartList[myIndex].Number,
                                        Title = formOrderItemParts.PartList[myIndex].Title,
                                        NumberOfItemParts = formOrderItemParts.PartList[myIndex].NumberOf,
                                        ItemRentOrSaleType = EnumItemTypes.Sale
                                    };
                                }
                                {
                                    //Add new parts.
                                    line = new OrderLine(this._myDialogOrder.Order, this.workOrderLines)
                                    {
                                        OrderLineType = itemPart.ItemRentOrSaleType != EnumItemTypes.Sale ? (int)EnumOrderLineTypes.ItemPartRent : (int)EnumOrderLineTypes.ItemPartSale,
                                        ItemObjectId = itemPart.ItemRentOrSaleId,
                                        ItemObjectNumber = itemPart.ElementNumber,
                                        Title = itemPart.Title,
                                        NumberOfItems = itemPart.NumberOfItemParts,
                                        ParentItemObjectId = itemObject.ElementId,
                                        ParentOrderLineIndex = orderLine.OrderLineIndex
                                    };
                                    // Inserts the part lines one after another directly below the
                                    // parent line, in the order they appear in the dialog.
                                    workOrderLines.Insert(index++, line);
                                }
                            }
                        }
                        UpdateGridControls(true );
                        ModifiedFlag = true;
                        // Marks the order, and its parts separately, as modified after the grid is
                        // rebuilt from the updated list.
                        this._itemPartsModifiedFlag = true;
                    }
                }

            }
            catch (Exception exc)
            {
                // Any failure while fetching, showing or rebuilding parts is reported here, and
                // the list keeps whatever changes were made before the error.
                ShowGeneralError("146068", exc);
            }
        }
        #endregion
    }
}
