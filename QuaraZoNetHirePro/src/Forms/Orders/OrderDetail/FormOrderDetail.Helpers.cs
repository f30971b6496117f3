/*
 * Keeps the form's working list of order lines, workOrderLines, consistent and runs the small
 * dialogs used while editing an order. Most helpers change workOrderLines in place. Deposit
 * handling adds, reprices or removes one uninvoiced Deposit line based on customer settings,
 * copying appends a line plus its accessory children, and the transport check sets DistributedFlag
 * on transport lines whose linked lines are finished. Lines point to each other by OrderLineIndex
 * rather than by list position, so every appended line takes a fresh index from
 * GetNextAvailableOrderLineIndex. The other helpers show modal dialogs, write the result into
 * _myDialogOrder.Order and refresh controls, and most report failures through ShowGeneralError
 * with a per-method code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail : FormBase
    {
        #region Private functions

        /// <summary>
        /// Creates/updates/removes deposit line depending on order and customer parameters
        /// </summary>
        private void HandleDeposit()
        {
            // Starts as true and is cleared only once a positive deposit has been written to a
            // line, so every other path (deposit flag off, no enabling lines, zero deposit) ends
            // by removing the uninvoiced deposit line.
            var removeDepositLine = true;
            if (_myDialogOrder.Order.PaymentMethodDepositFlag)
            {
                var depositValue = 0.0m;
                // Only these line types make a deposit due, and only their prices feed the
                // percentage calculation below; sales, transport and text lines are ignored.
                var depositEnablingLineTypes = new[] { Enums.Server.EnumOrderLineTypes.Rent, Enums.Server.EnumOrderLineTypes.Amount, Enums.Server.EnumOrderLineTypes.AccessoryRent, Enums.Server.EnumOrderLineTypes.AccessoryAmount, Enums.Server.EnumOrderLineTypes.GeneralItemRent };

                // Invoiced lines are excluded, so an order whose rent lines are all invoiced gets
                // no new deposit and loses any uninvoiced deposit line.
                var enablingOrderLines = workOrderLines.Where(ol => depositEnablingLineTypes.Contains((Enums.Server.EnumOrderLineTypes)ol.OrderLineType) && ol.InvoicedFlag == false).ToList();
                if (enablingOrderLines.Count > 0)
                {
                    // A customer with a fixed deposit value gets that amount whatever the order
                    // total is, and the minimum and maximum limits are not applied to it.
                    if (_myDialogOrder.Customer.DepositValueFlag)
                    {
                        depositValue = _myDialogOrder.Customer.DepositValue;
                    }
                    else
                    {
                        // Percentage of the summed PriceActual. For example, uninvoiced lines of
                        // 1000 and 500 with DepositPercent 10 give 150.
                        depositValue = enablingOrderLines.Where(ol => ol.InvoicedFlag == false).Sum(ol => ol.PriceActual) * (_myDialogOrder.Customer.DepositPercent / 100);
                        // The minimum is applied before the maximum, so if a customer's minimum is
                        // above their maximum the maximum wins. With the example above, a minimum
                        // of 200 raises 150 to 200 and a maximum of 100 then lowers it to 100.
                        if (depositValue < _myDialogOrder.Customer.DepositMinimumValue)
                        {
                            depositValue = _myDialogOrder.Customer.DepositMinimumValue;
                        }

                        if (depositValue > _myDialogOrder.Customer.DepositMaximumValue)
                        {
                            depositValue = _myDialogOrder.Customer.DepositMaximumValue;
                        }
                    }

                    // A zero or negative result, for example from a zero percent with no minimum,
                    // leaves removeDepositLine true, so the uninvoiced deposit line is removed
                    // instead of showing a zero amount.
                    if (depositValue > 0)
                    {
                        // Only an uninvoiced deposit line may be repriced. If the only deposit
                        // line is invoiced, a new uninvoiced one is appended next to it.
                        var existingDepositLine = workOrderLines.FirstOrDefault(ol => ol.OrderLineType == (int)Enums.Server.EnumOrderLineTypes.Deposit && ol.InvoicedFlag == false);
                        if (existingDepositLine != null)
                        {
                            existingDepositLine.Price = depositValue;
                            existingDepositLine.PriceTotal = depositValue;
                            existingDepositLine.PriceActual = depositValue;
                            // A line that has not been saved yet must keep its New state so it is
                            // still inserted on save. Only a line that already exists is marked
                            // Modified.
                            if (existingDepositLine.ModifiedType != (int)Enums.Client.EnumClientDataRowModifiedTypes.New)
                            {
                                existingDepositLine.ModifiedType = (int)Enums.Client.EnumClientDataRowModifiedTypes.Modified;
                            }
                        }
                        else
                        {
                            var orderLine = new WebReferenceNetHire.OrderLine();
                            // SetNewOrderLineDefaults fills in the common fields; the
                            // deposit-specific values set afterwards override anything it set for
                            // them.
                            orderLine = SetNewOrderLineDefaults(orderLine);
                            orderLine.OrderLineType = (int)Enums.Server.EnumOrderLineTypes.Deposit;
                            orderLine.Title = Helpers.ClientUtility.GetLineTypeString(Enums.Server.EnumOrderLineTypes.Deposit, CurrentLogonInfo.GeneralResources);
                            // One item for one period, so Price, PriceActual and PriceTotal can
                            // all equal the deposit amount.
                            orderLine.NumberOfItems = 1.0m;
                            orderLine.PeriodQuantity = 1.0m;
                            orderLine.Price = depositValue;
                            orderLine.PriceActual = orderLine.Price;
                            orderLine.PriceTotal = orderLine.Price;
                            workOrderLines.Add(orderLine);
                        }

                        removeDepositLine = false;
                    }
                }
            }

            if (removeDepositLine)
            {
                // Removes only the first uninvoiced deposit line found. The break also stops the
                // loop right after RemoveAt, which shifts later items down one index.
                for (var i = 0; i < workOrderLines.Count; i++)
                {
                    if (workOrderLines[i].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.Deposit && workOrderLines[i].InvoicedFlag == false)
                    {
                        workOrderLines.RemoveAt(i);
                        break;
                    }                
                }
            }
        }

        /// <summary>
        /// Creates/updates/removes deposit line depending on order and customer parameters
        /// </summary>
        private void HandleDeposit_ORIGINAL()
        {
            // Deposit logic that is not called from this file. It tests the line types without
            // looking at InvoicedFlag and handles each removal case in its own branch.
            if (_myDialogOrder.Order.PaymentMethodDepositFlag)
            {
                var depositValue = 0.0m;
                var depositLineTypeFound = false;
                // Looks only at whether any enabling line type is present, invoiced or not.
                for (var i = 0; i < workOrderLines.Count; i++)
                {
                    if (workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.Rent ||
                        workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.Amount ||
                        workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.AccessoryRent ||
                        workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.AccessoryAmount ||
                        workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.GeneralItemRent)
                    {
                        depositLineTypeFound = true;
                        break;
                    }
                }

                if (depositLineTypeFound)
                {
                    if (_myDialogOrder.Customer.DepositValueFlag)
                    {
                        depositValue = _myDialogOrder.Customer.DepositValue;
                    }
                    else
                    {
                        // Adds the percentage line by line rather than applying it to a total, and
                        // includes invoiced lines in the sum.
                        for (var i = 0; i < workOrderLines.Count; i++)
                        {
                            if (workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.Rent ||
                                workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.Amount ||
                                workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.AccessoryRent ||
                                workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.AccessoryAmount ||
                                workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.GeneralItemRent)
                            {
                                depositValue += workOrderLines[i].PriceActual *(_myDialogOrder.Customer.DepositPercent/100);
                            }
                        }

                        // Same limits and order as in HandleDeposit: the minimum first, then the
                        // maximum.
                        if (depositValue < _myDialogOrder.Customer.DepositMinimumValue)
                        {
                            depositValue = _myDialogOrder.Customer.DepositMinimumValue;
                        }

                        if (depositValue > _myDialogOrder.Customer.DepositMaximumValue)
                        {
                            depositValue = _myDialogOrder.Customer.DepositMaximumValue;
                        }
                    }

                    if (depositValue > 0)
                    {
                        var depositOrderLineIndex = -1;
                        // No break here, so if several deposit lines exist the last one in the
                        // list is the one updated, whether it is invoiced or not.
                        for (var i = 0; i < workOrderLines.Count; i++)
                        {
                            if (workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.Deposit)
                            {
                                depositOrderLineIndex = i;
                            }
                        }

                        if (depositOrderLineIndex > -1)
                        {
                            workOrderLines[depositOrderLineIndex].Price = depositValue;
                            workOrderLines[depositOrderLineIndex].PriceTotal = workOrderLines[depositOrderLineIndex].Price;
                            workOrderLines[depositOrderLineIndex].PriceActual = workOrderLines[depositOrderLineIndex].Price;
                            if (workOrderLines[depositOrderLineIndex].ModifiedType != (int) Enums.Client.EnumClientDataRowModifiedTypes.New)
                            {
                                workOrderLines[depositOrderLineIndex].ModifiedType = (int) Enums.Client.EnumClientDataRowModifiedTypes.Modified;
                            }
                        }
                        else
                        {
                            var orderLine = new WebReferenceNetHire.OrderLine();
                            orderLine = SetNewOrderLineDefaults(orderLine);
                            orderLine.OrderLineType = (int) Enums.Server.EnumOrderLineTypes.Deposit;
                            orderLine.Title = Helpers.ClientUtility.GetLineTypeString(Enums.Server.EnumOrderLineTypes.Deposit, CurrentLogonInfo.GeneralResources);
                            orderLine.NumberOfItems = 1.0m;
                            orderLine.PeriodQuantity = 1.0m;
                            orderLine.Price = depositValue;
                            orderLine.PriceActual = orderLine.Price;
                            orderLine.PriceTotal = orderLine.Price;
                            workOrderLines.Add(orderLine);
                        }
                    }
                    else
                    {
                        // Stops at the first deposit line in any case, and removes it only if it
                        // is not invoiced. An invoiced first deposit line means nothing is
                        // removed.
                        for (var i = 0; i < workOrderLines.Count; i++)
                        {
                            if (workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.Deposit)
                            {
                                if (workOrderLines[i].InvoicedFlag == false)
                                {
                                    workOrderLines.RemoveAt(i);    
                                }
                                break;
                            }
                        }
                    }
                }
                else
                {
                    for (var i = 0; i < workOrderLines.Count; i++)
                    {
                        if (workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.Deposit)
                        {
                            if (workOrderLines[i].InvoicedFlag == false)
                            {
                                workOrderLines.RemoveAt(i);    
                            }
                            break;
                        }
                    }
                }
            }
            else
            {
                for (var i = 0; i < workOrderLines.Count; i++)
                {
                    if (workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.Deposit)
                    {
                        if (workOrderLines[i].InvoicedFlag == false)
                        {
                            workOrderLines.RemoveAt(i);    
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Check if an orderline has overlapping periods with any other orderline for the same item/object
        /// </summary>
        /// <param name="CurrentOrderLineRow"></param>
        private void CheckForOverlappingPeriodsForItemObjectRent(int CurrentOrderLineRow)
        {
            try
            {
                // Reads the current row's type, item object and period once. A CurrentOrderLineRow
                // outside the list throws here, and the catch below swallows that.
                var orderLineType = workOrderLines[CurrentOrderLineRow].OrderLineType;
                var itemObjectId = workOrderLines[CurrentOrderLineRow].ItemObjectId;
                var orderLinePeriodStartTimeStamp = workOrderLines[CurrentOrderLineRow].PeriodStartTimeStamp;
                var orderLinePeriodEndTimeStamp = workOrderLines[CurrentOrderLineRow].PeriodEndTimeStamp;
                // Only item rent and item-part rent lines hold an item object for a period, so
                // other types are never checked.
                if (orderLineType == (int)Enums.Server.EnumOrderLineTypes.Rent || orderLineType == (int)Enums.Server.EnumOrderLineTypes.ItemPartRent)
                {
                    var foundDublet = false;
                    for (var i = 0; i < workOrderLines.Count; i++)
                    {
                        if (workOrderLines[i].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.Rent || workOrderLines[i].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.ItemPartRent)
                        {
                            // Compares only with other lines that are still open and use the same
                            // item object. Closed lines and the current row itself are skipped.
                            if (workOrderLines[i].ItemObjectId == itemObjectId && workOrderLines[i].ClosedFlag == false && i != CurrentOrderLineRow)
                            {
                                // Three tests together cover every overlap: the other line starts
                                // inside this period, ends inside it, or starts before and ends
                                // after it. For example, a current period of 10 to 20 overlaps 5
                                // to 12 (end inside), 15 to 30 (start inside) and 5 to 30
                                // (encloses). Bounds are inclusive, so a period ending exactly at
                                // 10 counts too.
                                if (workOrderLines[i].PeriodStartTimeStamp >= orderLinePeriodStartTimeStamp && workOrderLines[i].PeriodStartTimeStamp <= orderLinePeriodEndTimeStamp)
                                {
                                    // Period start time is start time for this order line
                                    foundDublet = true;
                                }
                                else
                                {
                                    if (workOrderLines[i].PeriodEndTimeStamp >= orderLinePeriodStartTimeStamp && workOrderLines[i].PeriodEndTimeStamp <= orderLinePeriodEndTimeStamp)
                                    {
                                        // Period end time is end time for this order line
                                        foundDublet = true;
                                    }
                                    else
                                    {
                                        if (workOrderLines[i].PeriodStartTimeStamp < orderLinePeriodStartTimeStamp && workOrderLines[i].PeriodEndTimeStamp > orderLinePeriodEndTimeStamp)
                                        {
                                            // Period encloses start- and end time for this order line
                                            foundDublet = true;
                                        }
                                    }
                                }
                            }  
                        }
                    }

                    // At most one message is shown, however many lines overlap, and the edit is
                    // not blocked.
                    if (foundDublet)
                    {
                        MessageBox.Show(LocalResourceManager.GetString("messageBoxDubletOverlappingPeriods"));
                    }
                }
            }
            catch 
            {
                // Do nothing, because this is not important
            }
        }

        /// <summary>
        /// Reopen order and update the form accordingly
        /// </summary>
        private void OrderReopen()
        {
            try
            {
                // Reopens only in memory on the order object; nothing is saved to the server here.
                _myDialogOrder.Order.ClosedFlag = false;

                // Enable all tabs again
                foreach (TabPage tp in TabControlMain.TabPages)
                {
                    // Tabs are enabled again because a closed order shows them disabled.
                    tp.Enabled = true;
                }

                // Update menu and toolbar
                DotNetBarManager1.Bars[1].Items[4].SubItems[0].Enabled = false; 

                // Order lines
                DotNetBarManager1.GetItem("mbAddOrderLine").Enabled = true;
                // Each action is enabled both on its menu item (mb prefix) and on its toolbar
                // button (tb prefix) so the two stay the same.
                DotNetBarManager1.GetItem("tbAddAddOrderLine").Enabled = true;
                DotNetBarManager1.GetItem("tbDeleteOrderLine").Enabled = true;
                DotNetBarManager1.GetItem("tbReturnOrderLine").Enabled = true;

                // General
                DotNetBarManager1.GetItem("mbSaveClose").Enabled = true;
                DotNetBarManager1.GetItem("tbSaveClose").Enabled = true;
                DotNetBarManager1.GetItem("mbCancel").Enabled = true;
                DotNetBarManager1.GetItem("tbCancel").Enabled = true;  
            }
            catch (Exception ex)
            {
                ShowGeneralError("146085", ex);
            }
        }

        /// <summary>
        /// Set invoice date override
        /// </summary>
        private void SetInvoiceDate()
        {
            try
            {
                // The using block disposes the modal dialog once its values have been read.
                using (var formOrderInvoiceDate = new Forms.Orders.OrderInvoiceDate.FormOrderInvoiceDate())
                {
                    formOrderInvoiceDate.ShowDialog();
                    // The override is written only when the user confirms and the date is
                    // positive. Cancel or a zero date leaves any earlier override as it was.
                    if (formOrderInvoiceDate.SelectedOk && formOrderInvoiceDate.InvoiceDate > 0)
                    {
                        _myDialogOrder.Order.OverriddenInvoiceDate = formOrderInvoiceDate.InvoiceDate;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("146086", ex);
            }
        }

        /// <summary>
        /// Set customer ensurance
        /// </summary>
        private void SetCustomerEnsurance()
        {
            try
            {
                // The value can only be edited when _myDialogOrder allows it; otherwise the method
                // does nothing and nothing is refreshed.
                if (_myDialogOrder.FranchiseGiverAllowSettingEnsuranceValueActual)
                {
                    // The dialog starts with the current actual value, so confirming without
                    // changes writes back the same amount.
                    var formOrderSetEnsurance = new Forms.Orders.OrderSetEnsurance.FormOrderSetEnsurance
                                                    {
                                                        GeneralResources = CurrentLogonInfo.GeneralResources,
                                                        CustomerEnsuranceValue = _myDialogOrder.Order.CustomerEnsuranceValueActual
                                                    };
                    try
                    {
                        formOrderSetEnsurance.ShowDialog();
                        if (formOrderSetEnsurance.SelectedOk)
                        {
                            _myDialogOrder.Order.CustomerEnsuranceValueActual = formOrderSetEnsurance.CustomerEnsuranceValue;
                        }
                    }
                    finally
                    {
                        // Explicit dispose in finally, so the dialog is released even if
                        // ShowDialog or the assignment throws.
                        if (formOrderSetEnsurance != null) ((IDisposable)formOrderSetEnsurance).Dispose();
                    }
                    // Runs after the dialog whether it was confirmed or cancelled, so the grids
                    // always show the current insurance value.
                    UpdateGridControls(true);
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("146087", ex);
            }
        }

        /// <summary>
        /// Set responsible person for order
        /// </summary>
        private void SetResponsible()
        {
            try
            {
                // A responsible user is picked here only for quotations that are not confirmed
                // yet; a confirmed quotation falls through to the else branch and nothing happens.
                if (_myDialogOrder.Order.OrderType == (int) Enums.Server.EnumOrderTypes.Quotation && _myDialogOrder.Order.StatusType == (int) Enums.Server.EnumOrderStatusTypesQuotationFlow.NotConfirmed)
                {
                    // A select-only user list: creating, changing and deleting users are turned
                    // off, so the dialog can only return an existing user.
                    var formList = new Forms.Common.List.FormList
                                       {
                                           CurrentLogonInfo = CurrentLogonInfo,
                                           ListType =
                                               Enums.Client.EnumFormListTypes.
                                               Users,
                                           CaptionText = LocalResourceManager.GetString("LabelSelectResponsibleTitleQuotation"),
                                           SelectOnlyFlag = true,
                                           AllowNewFlag = false,
                                           AllowModifyFlag = false,
                                           AllowDeleteFlag = false
                                       };
                    try
                    {
                        formList.ShowDialog();
                        if (formList.SelectedOkFlag)
                        {
                            // Id and title are stored together so the order keeps both the key and
                            // the display name.
                            _myDialogOrder.Order.ResponsibleAdmUserId = formList.ElementId;
                            _myDialogOrder.Order.ResponsibleAdmUserTitle = formList.ElementTitle;
                            // For quotations the window title shows the responsible user instead
                            // of a text box.
                            Text =  String.Format("{0} ({1} {2})",
                                                       LocalResourceManager.GetString("DialogTitleQuotation"),
                                                       LocalResourceManager.GetString("DialogTitleResponsible"),
                                                       _myDialogOrder.Order.ResponsibleAdmUserTitle);
                        }
                        else
                        {
                            // Returning inside try still runs the finally block, so the list is
                            // disposed on cancel too.
                            return;
                        }
                    }
                    finally
                    {
                        if (formList != null) ((IDisposable) formList).Dispose();
                    }
                }
                else
                {
                    // Orders and cash orders ask for a responsible user only when the logon
                    // settings turn this on; other order types are left as they are.
                    if (_myDialogOrder.Order.OrderType == (int) Enums.Server.EnumOrderTypes.Order || _myDialogOrder.Order.OrderType == (int) Enums.Server.EnumOrderTypes.CashOrder)
                    {
                        if (CurrentLogonInfo.UseResponsibleAdmUserOnOrder)
                        {
                            var formList = new Forms.Common.List.FormList
                                               {
                                                   CurrentLogonInfo =
                                                       CurrentLogonInfo,
                                                   ListType =
                                                       Enums.Client.
                                                       EnumFormListTypes.
                                                       Users,
                                                   CaptionText =
                                                       LocalResourceManager.
                                                           GetString(
                                                               "LabelSelectResponsibleTitle"),
                                                   SelectOnlyFlag = true,
                                                   AllowNewFlag = false,
                                                   AllowModifyFlag = false,
                                                   AllowDeleteFlag = false
                                               };
                            try
                            {
                                formList.ShowDialog();
                                if (formList.SelectedOkFlag)
                                {
                                    _myDialogOrder.Order.ResponsibleAdmUserId =
                                        formList.ElementId;
                                    _myDialogOrder.Order.ResponsibleAdmUserTitle =
                                        formList.ElementTitle;
                                    // Finds the text box by name among the direct child controls
                                    // of the first tab page. A control nested inside a container
                                    // on that page would not be found.
                                    foreach (Control t in TabControlMain.TabPages[0].Controls)
                                    {
                                        if (t.Name == "textBoxResponsible")
                                        {
                                            t.Text = _myDialogOrder.Order.ResponsibleAdmUserTitle;
                                        }
                                    }
                                    // The responsible button is enabled once a user has been
                                    // chosen.
                                    _buttonResponsible.Enabled = true;
                                }
                                else
                                {
                                    return;
                                }
                            }
                            finally
                            {
                                if (formList != null) ((IDisposable) formList).Dispose();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("146088", ex);
            }
        }

        /// <summary>
        /// UnLock the Order
        /// </summary>
        private void UnlockObject()
        {
            try
            {
                // An order that was never saved (ElementId 0) has no server lock, so no service
                // call is made. The null check has to come first because the second condition
                // dereferences _myDialogOrder.
                if (_myDialogOrder != null && _myDialogOrder.Order.ElementId > 0)
                {
                    // The lock is released for this session's UniqueHandle on the web service.
                    CurrentLogonInfo.WsNh.UnLockOrder(_myDialogOrder.Order.ElementId, CurrentLogonInfo.UniqueHandle);
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("146089", ex);
            }
        }


        /// <summary>
        /// Make a copy of an order line
        /// </summary>
        /// <param name="fromIndex"></param>
        /// <param name="objectId"></param>
        /// <returns></returns>
        private int OrderLineCopyAll(int fromIndex, long objectId)
        {
            // Returns the list position of the copied line, or -1 on failure; callers should check
            // for -1 before indexing.
            try
            {
                var outputValue = -1;

                // Copy the order line
                var orderLineCopy = OrderLineClone(workOrderLines[fromIndex]);
                // A positive objectId moves the copy to another item object; zero or less keeps
                // the source line's object.
                if (objectId > 0)
                {
                    orderLineCopy.ItemObjectId = objectId;
                }
                // ElementId 0 together with ModifiedType New makes the copy count as a line that
                // has not been saved yet and that gets its own id.
                orderLineCopy.ElementId = 0;
                // The copy needs its own OrderLineIndex because child lines and transport lines
                // refer to a parent by this index.
                orderLineCopy.OrderLineIndex = GetNextAvailableOrderLineIndex();
                orderLineCopy.ModifiedType = (int)Enums.Client.EnumClientDataRowModifiedTypes.New;
                workOrderLines.Add(orderLineCopy);
                outputValue = workOrderLines.Count - 1;
                // Look for other rows that are children of the component row currently being duplicated
                for (var i = 0; i < (outputValue + 1); i++)
                {
                    if (workOrderLines[i].ParentOrderLineIndex == workOrderLines[fromIndex].OrderLineIndex)
                    {
                        // Only accessory rent, amount and text lines follow their parent into the
                        // copy; other children stay with the source line only.
                        if (workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.AccessoryRent || workOrderLines[i].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.AccessoryAmount || workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.AccessoryText)
                        {
                            var orderLineChildCopy = OrderLineClone(workOrderLines[i]);
                            // The child copy is moved under the new parent, both to its item
                            // object and to its new OrderLineIndex.
                            orderLineChildCopy.ParentItemObjectId = workOrderLines[outputValue].ItemObjectId;
                            orderLineChildCopy.ElementId = 0;
                            // Called per child after the previous line was added, so each child
                            // gets a different index.
                            orderLineChildCopy.OrderLineIndex = GetNextAvailableOrderLineIndex();
                            orderLineChildCopy.ParentOrderLineIndex = workOrderLines[outputValue].OrderLineIndex;
                            orderLineChildCopy.ModifiedType = (int)Enums.Client.EnumClientDataRowModifiedTypes.New;
                            workOrderLines.Add(orderLineChildCopy);
                        }
                    }
                }
                return outputValue;
            }
            catch (Exception ex)
            {
                // The cursor is reset here because a caller may have set a wait cursor before the
                // copy.
                Cursor = Cursors.Default;
                ShowGeneralError("146090", ex);
                return -1;
            }

        }

        /// <summary>
        /// Find out which OrderLineIndex is available for the next OrderLine
        /// </summary>
        /// <returns></returns>
        private int GetNextAvailableOrderLineIndex()
        {
            try
            {
                // Scans up from 0 and returns the smallest non-negative index not yet used by any
                // line. For example, indexes {0, 1, 3} give 2 and an empty list gives 0, so freed
                // indexes are used again.
                var nextAvailableOrderLineIndex = 0;
                var foundIndex = false;
                while (foundIndex == false)
                {
                    var alreadyUsed = false;
                    // The whole list is scanned for each candidate, so the cost grows with the
                    // square of the number of lines.
                    foreach (var o in workOrderLines)
                    {
                        if (nextAvailableOrderLineIndex == o.OrderLineIndex)
                        {
                            alreadyUsed = true;
                        }
                    }

                    if (alreadyUsed)
                    {
                        nextAvailableOrderLineIndex++;
                    }
                    else
                    {
                        foundIndex = true;
                    }
                }

                return nextAvailableOrderLineIndex;
            }
            catch (Exception ex1)
            {
                ShowGeneralError("146093", ex1);
                return 0;
            }

        }

        /// <summary>
        /// Get the PartnerStruct for the selected partnerId
        /// </summary>
        /// <param name="partnerId"></param>
        /// <param name="part1Or2"></param>
        /// <returns></returns>
        private WebReferenceNetHire.PartnerStruct GetPartnerStruct(long partnerId, int part1Or2)
        {
            try
            {
                WebReferenceNetHire.PartnerStruct pst = null;
                // A part1Or2 of 1 or less, including 0 or negative values, searches the part-1
                // partner list; any higher value searches the part-2 list.
                if (part1Or2 <= 1)
                {
                    // A null list is treated as having no partners and leads to the
                    // missing-partner message below.
                    if (_myDialogOrder.Renter.PartnerPart1List != null)
                    {
                        for (var i = 0; i < _myDialogOrder.Renter.PartnerPart1List.Length; i++)
                        {
                            var pStruct = _myDialogOrder.Renter.PartnerPart1List[i];
                            if (pStruct.Id == partnerId)
                            {
                                pst = pStruct;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    if (_myDialogOrder.Renter.PartnerPart2List != null)
                    {
                        for (var i = 0; i < _myDialogOrder.Renter.PartnerPart2List.Length; i++)
                        {
                            var p2Struct = _myDialogOrder.Renter.PartnerPart2List[i];
                            if (p2Struct.Id == partnerId)
                            {
                                pst = p2Struct;
                                break;
                            }
                        }
                    }
                }

                // If no partner matches, the user is told and null is returned, so callers must
                // handle a null result.
                if (pst == null)
                {
                    // The cursor is reset before the message box so it does not show a wait cursor
                    // over the message.
                    Cursor = Cursors.Default;
                    MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorContractPartnerMissing"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                return pst;
            }
            catch (Exception e)
            {
                ShowGeneralError("146094", e);
                return null;
            }
        }

        /// <summary>
        /// Toggle a transport line to distributed status if the condition is fulfilled
        /// </summary>
        private void CheckTransportLinesForDistributed()
        {
            try
            {
                // First pass: a delivery or delivery-pickup transport line becomes distributed
                // once every line it transports is distributed.
                for (var i = 0; i < workOrderLines.Count; i++)
                {
                    // DISTRIBUTED
                    if (workOrderLines[i].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.Transport)
                    {
                        if (workOrderLines[i].OrderLineTypeSub == (int)Enums.Server.EnumOrderLineTypesTransportSub.Delivery || workOrderLines[i].OrderLineTypeSub == (int)Enums.Server.EnumOrderLineTypesTransportSub.DeliveryPickup)
                        {
                            // Lines that are already distributed are skipped, so the flag is only
                            // ever set here and never cleared.
                            if (workOrderLines[i].DistributedFlag == false)
                            {
                                var allPartsDistributed = true;
                                if (workOrderLines[i].OrderLineIndexesForTransport != null && workOrderLines[i].OrderLineIndexesForTransport.Length > 0)
                                {
                                    // Linked lines are found by OrderLineIndex. An index with no
                                    // matching line does not block the flag.
                                    foreach (var relatedOrderLineIndex in workOrderLines[i].OrderLineIndexesForTransport)
                                    {
                                        for (var j = 0; j < workOrderLines.Count; j++)
                                        {
                                            if (workOrderLines[j].OrderLineIndex == relatedOrderLineIndex)
                                            {
                                                if (!workOrderLines[j].DistributedFlag)
                                                {
                                                    allPartsDistributed = false;
                                                    // This break only leaves the inner search. The flag
                                                    // is already false and stays false whatever the
                                                    // other linked lines hold.
                                                    break;
                                                }
                                            }
                                        }    
                                    }
                                }
                                else
                                {
                                    // No connected order lines, so set distributed flag
                                    allPartsDistributed = true;
                                }

                                if (allPartsDistributed)
                                {
                                    workOrderLines[i].DistributedFlag = true;
                                    // A line that has not been saved keeps its New state so it is
                                    // still inserted; only a line that already exists is marked
                                    // Distributed and flagged as changed in this session.
                                    if (workOrderLines[i].ModifiedType != (int)Enums.Client.EnumClientDataRowModifiedTypes.New)
                                    {
                                        workOrderLines[i].ModifiedType = (int)Enums.Client.EnumClientDataRowModifiedTypes.Distributed;
                                        workOrderLines[i].IsDistributedInCurrentSession = true;
                                    }    
                                }
                            }
                        }
                    }
                }

                // Second pass: a pickup line becomes distributed once every line it transports has
                // ReturnedFlag set.
                for (var i = 0; i < workOrderLines.Count; i++)
                {
                    if (workOrderLines[i].OrderLineType == (int)Enums.Server.EnumOrderLineTypes.Transport)
                    {
                        if (workOrderLines[i].OrderLineTypeSub == (int)Enums.Server.EnumOrderLineTypesTransportSub.Pickup)
                        {
                            if (workOrderLines[i].DistributedFlag == false)
                            {
                                var allReturnedPartsDistributed = true;
                                if (workOrderLines[i].OrderLineIndexesForTransport != null && workOrderLines[i].OrderLineIndexesForTransport.Length > 0)
                                {
                                    foreach (var relatedOrderLineIndex in workOrderLines[i].OrderLineIndexesForTransport)
                                    {
                                        for (var j = 0; j < workOrderLines.Count; j++)
                                        {
                                            if (workOrderLines[j].OrderLineIndex == relatedOrderLineIndex)
                                            {
                                                // Pickups depend on returns, while deliveries depend
                                                // on the DistributedFlag of the linked lines.
                                                if (!workOrderLines[j].ReturnedFlag)
                                                {
                                                    allReturnedPartsDistributed = false;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // No connected order lines, so set distributed flag
                                    allReturnedPartsDistributed = true;
                                }

                                if (allReturnedPartsDistributed)
                                {
                                    workOrderLines[i].DistributedFlag = true;
                                    // Same rule as for deliveries: a line in the New state keeps
                                    // it, and only lines that already exist are marked
                                    // Distributed.
                                    if (workOrderLines[i].ModifiedType != (int)Enums.Client.EnumClientDataRowModifiedTypes.New)
                                    {
                                        workOrderLines[i].ModifiedType = (int)Enums.Client.EnumClientDataRowModifiedTypes.Distributed;
                                        workOrderLines[i].IsDistributedInCurrentSession = true;
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex1)
            {
                ShowGeneralError("146095", ex1);
            }
        }

        /// <summary>
        /// Check whether there are any items ent/sold on order
        /// </summary>
        /// <returns></returns>
        private bool CheckForItemsOnOrder()
        {
            try
            {
                // True if any line has one of the listed types. Text lines, deposit lines and
                // types not listed do not count. An empty list gives false.
                var foundItemsOnOrder = false;
                for (var i = 0; i < workOrderLines.Count; i++)
                {
                    // No case exits the loop early, so the whole list is scanned even after a
                    // match; the result is the same.
                    switch ((Enums.Server.EnumOrderLineTypes)workOrderLines[i].OrderLineType)
                    {
                        case Enums.Server.EnumOrderLineTypes.Rent:
                            foundItemsOnOrder = true;
                            break;
                        case Enums.Server.EnumOrderLineTypes.Sale:
                            foundItemsOnOrder = true;
                            break;
                        case Enums.Server.EnumOrderLineTypes.Amount:
                            foundItemsOnOrder = true;
                            break;
                        case Enums.Server.EnumOrderLineTypes.Transport:
                            foundItemsOnOrder = true;
                            break;
                        case Enums.Server.EnumOrderLineTypes.TransportNotUsed:
                            foundItemsOnOrder = true;
                            break;
                        case Enums.Server.EnumOrderLineTypes.AccessoryRent:
                            foundItemsOnOrder = true;
                            break;
                        case Enums.Server.EnumOrderLineTypes.AccessorySale:
                            foundItemsOnOrder = true;
                            break;
                        case Enums.Server.EnumOrderLineTypes.AccessoryAmount:
                            foundItemsOnOrder = true;
                            break;
                            case Enums.Server.EnumOrderLineTypes.ItemPartRent:
                                foundItemsOnOrder = true;
                                break;
                        case Enums.Server.EnumOrderLineTypes.ItemPartSale:
                            foundItemsOnOrder = true;
                            break;
                        case Enums.Server.EnumOrderLineTypes.ItemPartAmount:
                            foundItemsOnOrder = true;
                            break;
                        case Enums.Server.EnumOrderLineTypes.Credited:
                            foundItemsOnOrder = true;
                            break;
                        case Enums.Server.EnumOrderLineTypes.GeneralItemRent:
                            foundItemsOnOrder = true;
                            break;
                        case Enums.Server.EnumOrderLineTypes.GeneralItemSale:
                            foundItemsOnOrder = true;
                            break;
                        case Enums.Server.EnumOrderLineTypes.NonPaymentPeriod:
                            foundItemsOnOrder = true;
                            break;
                    }
                }
                return foundItemsOnOrder;
            }
            catch (Exception ex1)
            {
                // Any error is reported and counts as no items on the order.
                ShowGeneralError("146095", ex1);
                return false;
            }

        }


        #endregion // Private functions
    }
}
