/*
 * Handles three actions on the order line under the grid's current cell: editing a rental or sale
 * line's accessories, opening a read-only view of the line's item, and showing the item's
 * hints-and-advice attachment as a document. Each method maps the grid row to an entry in
 * workOrderLines and fetches item data from the item web service, passing
 * CurrentLogonInfo.UniqueHandle. Each turns the Message code in a SoapException's detail into a
 * localized message box, and passes any other exception to ShowGeneralError with its own code.
 * Accessory editing rewrites the child lines linked to the parent through ParentOrderLineIndex,
 * then refreshes the grid and marks the form modified.
 */
#region using

using System;
using System.Windows.Forms;
using Syncfusion.Drawing;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Forms.Orders.OrderItemAccessories;
using QuaraZo.NetHirePro.Forms.Items.ItemMasterDetail;
using QuaraZo.NetHirePro.Forms.Items.ItemObjectDetail;
using QuaraZo.NetHirePro.Forms.Finance.Reports.ReportViewer;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Helpers;
using System.IO;
using System.Text;
using System.Web.Services.Protocols;
using System.Resources;
using System.Reflection;
using AttachmentElement = QuaraZo.NetHirePro.WebReferenceNetHire.AttachmentElement;
using EnumAttachmentTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumAttachmentTypes;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes;
using EnumItemTypes = QuaraZo.NetHirePro.Enums.Server.EnumItemTypes;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using EnumOrderLineTypes = QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes;
using EnumOrderTypes = QuaraZo.NetHirePro.Enums.Server.EnumOrderTypes;
#endregion
namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail : FormBase
    {
        /// <summary>
        /// Lets the user pick accessories for the selected Rent or Sale line and rebuilds that
        /// line's accessory child lines from the choice. It loads the item object's accessory list
        /// for the line's period, marks the entries that already have child lines, and shows
        /// FormOrderItemAccessories. On confirmation it removes and re-adds the child lines in
        /// workOrderLines. Nothing happens when the order is closed, the row is out of range, the
        /// line has no item object, or the line is neither Rent nor Sale.
        /// </summary>
        private void ShowAccessory()
        {
            try
            {
                // A closed order is never edited here; the whole method does nothing for it.
                if (!_myDialogOrder.Order.ClosedFlag)
                {
                    // Grid row 0 holds the column headers, so data rows start at 1. A current cell
                    // on grid row 3 maps to workOrderLines[2], and a header cell gives -1, which
                    // the next check rejects.
                    int rowIndex = (_gridControlOrderLines.CurrentCell.RowIndex - 1);
                    if ((rowIndex > -1) && (rowIndex < workOrderLines.Count))
                    {
                        // An ItemObjectId of 0 means the line has no item object, so there is
                        // nothing whose accessories could be listed.
                        if (workOrderLines[rowIndex].ItemObjectId != 0)
                        {
                            // Only main Rent and Sale lines own accessories; accessory lines
                            // themselves and other line types are skipped.
                            if ((workOrderLines[rowIndex].OrderLineType == (int)EnumOrderLineTypes.Rent) || (workOrderLines[rowIndex].OrderLineType == (int)EnumOrderLineTypes.Sale))
                            {
                                // The parent line's start and end timestamps are passed so that
                                // the service can judge accessory availability for that period.
                                // The result supplies both the accessory list and the title shown
                                // on the dialog.
                                ItemObjectRent myItemObjectRent = this.CurrentLogonInfo.WsItem.GetItemObjectRent(
                                    workOrderLines[rowIndex].ItemObjectId,
                                    workOrderLines[rowIndex].PeriodStartTimeStamp,
                                    workOrderLines[rowIndex].PeriodEndTimeStamp,
                                    false,
                                    -1,
                                    this.CurrentLogonInfo.UniqueHandle);

                                // GeneralResources is set in the initializer so the dialog has its
                                // localized texts before the accessory list is filled. The using
                                // block disposes the dialog after ShowDialog returns.
                                using (var myFormOrderItemAccessories = new FormOrderItemAccessories { GeneralResources = CurrentLogonInfo.GeneralResources })
                                {
                                    // The dialog's AccessoryList is sized to match
                                    // ItemAccessoryObjects, so index i refers to the same
                                    // accessory in both arrays. The confirmation pass later relies
                                    // on this to find the service object for a selected entry.
                                    myFormOrderItemAccessories.InitializeAccessoryList(myItemObjectRent.ItemAccessoryObjects.Length);

                                    for (int i = 0; i < myItemObjectRent.ItemAccessoryObjects.Length; i++)
                                    {
                                        var myItemAccessoryObject = myItemObjectRent.ItemAccessoryObjects[i];
                                        // Each entry starts from the service defaults: quantity
                                        // NumberOfItems and not selected. The scan below overrides
                                        // both when the order already holds a matching child line.
                                        myFormOrderItemAccessories.AccessoryList[i].Id = myItemAccessoryObject.ItemObjectRentOrSaleId;
                                        myFormOrderItemAccessories.AccessoryList[i].Number = myItemAccessoryObject.ItemObjectElementNumber;
                                        myFormOrderItemAccessories.AccessoryList[i].Title = myItemAccessoryObject.ItemObjectTitle;
                                        myFormOrderItemAccessories.AccessoryList[i].OptionalFlag = myItemAccessoryObject.OptionalFlag;
                                        myFormOrderItemAccessories.AccessoryList[i].IsAvailableFlag = myItemAccessoryObject.IsAvailableFlag;
                                        myFormOrderItemAccessories.AccessoryList[i].NumberOf = myItemAccessoryObject.NumberOfItems;
                                        myFormOrderItemAccessories.AccessoryList[i].Selected = false;
                                        myFormOrderItemAccessories.AccessoryList[i].Type = myItemAccessoryObject.ItemObjectRentOrSaleType;

                                        // Marks the accessory as selected when a child line of
                                        // this parent already refers to the same item object. A
                                        // matching child line with quantity 2 gives a pre-selected
                                        // entry showing 2, even if the service default is 1.
                                        for (int j = 0; j < workOrderLines.Count; j++)
                                        {
                                            // A child is matched by both its parent link
                                            // (ParentOrderLineIndex equals the parent's
                                            // OrderLineIndex) and the accessory's item object id.
                                            // Accessories under other main lines are never
                                            // counted.
                                            if (workOrderLines[j].ParentOrderLineIndex == workOrderLines[rowIndex].OrderLineIndex &&
                                                workOrderLines[j].ItemObjectId == myItemAccessoryObject.ItemObjectRentOrSaleId)
                                            {
                                                // Rent-type accessories match AccessoryRent or
                                                // AccessoryAmount lines and sale accessories match
                                                // only AccessorySale lines. An item object id shared
                                                // by a rent and a sale line is therefore kept apart.
                                                if (myItemAccessoryObject.ItemObjectRentOrSaleType != WebReferenceItem.EnumItemTypes.Sale)
                                                {
                                                    if (workOrderLines[j].OrderLineType == (int)EnumOrderLineTypes.AccessoryRent ||
                                                        workOrderLines[j].OrderLineType == (int)EnumOrderLineTypes.AccessoryAmount)
                                                    {
                                                        myFormOrderItemAccessories.AccessoryList[i].Selected = true;
                                                        myFormOrderItemAccessories.AccessoryList[i].NumberOf = System.Convert.ToInt32(workOrderLines[j].NumberOfItems);
                                                    }
                                                }
                                                else
                                                {
                                                    if (workOrderLines[j].OrderLineType == (int)EnumOrderLineTypes.AccessorySale)
                                                    {
                                                        myFormOrderItemAccessories.AccessoryList[i].Selected = true;
                                                        myFormOrderItemAccessories.AccessoryList[i].NumberOf = System.Convert.ToInt32(workOrderLines[j].NumberOfItems);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Called after every AccessoryList entry has been filled, so
                                    // the dialog's dataset is built from the final selections and
                                    // quantities.
                                    myFormOrderItemAccessories.UpdateDatasetAccessories();
                                    
                                    myFormOrderItemAccessories.Title = myItemObjectRent.ElementNumber + ", " + myItemObjectRent.Title;
                                    
                                    // Editing is allowed when the parent line is still open, or
                                    // when its ModifiedType is 1 even though it is closed.
                                    if ((workOrderLines[rowIndex].ClosedFlag == false) || (workOrderLines[rowIndex].ModifiedType == 1))
                                    {
                                        myFormOrderItemAccessories.ReadOnly = false;
                                    }
                                    else
                                    {
                                        myFormOrderItemAccessories.ReadOnly = true;
                                    }

                                    // A parent line that has been handed out is treated as
                                    // distributed unless its ModifiedType is 1. That same
                                    // condition decides below whether existing accessory lines may
                                    // be removed.
                                    if ((workOrderLines[rowIndex].DistributedFlag) && (workOrderLines[rowIndex].ModifiedType != 1))
                                        myFormOrderItemAccessories.DistributedFlag = true;
                                    else
                                        myFormOrderItemAccessories.DistributedFlag = false;

                                    // Modal: the code below runs only after the user closes the
                                    // dialog, and SelectedOk tells whether the choice was
                                    // confirmed.
                                    myFormOrderItemAccessories.ShowDialog();
                                    if (myFormOrderItemAccessories.SelectedOk)
                                    {
                                        // When the parent is not distributed, or its ModifiedType
                                        // is 1, every existing accessory child line is dropped and
                                        // rebuilt from the selection. For a distributed parent the
                                        // existing lines stay and only missing ones are added.
                                        if (!(workOrderLines[rowIndex].DistributedFlag) || (workOrderLines[rowIndex].ModifiedType == 1))
                                        {
                                            this.Cursor = Cursors.WaitCursor;
                                            // Removing entries in a forward loop needs the index
                                            // stepped back after each RemoveAt. Otherwise the
                                            // entry that shifts into slot i would be skipped.
                                            for (int i = 0; i < workOrderLines.Count; i++)
                                            {
                                                if (workOrderLines[i].ParentOrderLineIndex == workOrderLines[rowIndex].OrderLineIndex)
                                                {
                                                    // Only accessory line types are removed; other
                                                    // children linked to the same parent stay in the
                                                    // list.
                                                    if (workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.AccessoryRent ||
                                                        workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.AccessoryAmount ||
                                                        workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.AccessorySale)
                                                    {
                                                        this.workOrderLines.RemoveAt(i);
                                                        i--;
                                                    }
                                                }
                                            }
                                        }
                                        // Walks the dialog's entries in step with
                                        // ItemAccessoryObjects (same index i) and creates a line
                                        // for each selected accessory.
                                        for (int i = 0; i < myFormOrderItemAccessories.AccessoryList.Length; i++)
                                        {
                                            if (myFormOrderItemAccessories.AccessoryList[i].Selected)
                                            {
                                                var myItemAccessoryObject = myItemObjectRent.ItemAccessoryObjects[i];
                                                // Stays true unless a distributed parent already has
                                                // a line for this accessory. For example, a
                                                // handed-out parent that already holds an
                                                // AccessoryRent line for the accessory keeps that
                                                // line, and no duplicate is added.
                                                bool accessoryOkFlag = true;
                                                
                                                // Same distributed test as above. In this branch
                                                // nothing was removed, so existing child lines must
                                                // be checked to avoid adding the same accessory
                                                // twice.
                                                if ((workOrderLines[rowIndex].DistributedFlag) && (workOrderLines[rowIndex].ModifiedType != 1))
                                                {
                                                    for (int j = 0; j < workOrderLines.Count; j++)
                                                    {
                                                        if (workOrderLines[j].ParentOrderLineIndex == workOrderLines[rowIndex].OrderLineIndex &&
                                                            workOrderLines[j].ItemObjectId == myItemAccessoryObject.ItemObjectRentOrSaleId)
                                                        {
                                                            if (myItemAccessoryObject.ItemObjectRentOrSaleType != WebReferenceItem.EnumItemTypes.Sale)
                                                            {
                                                                if (workOrderLines[j].OrderLineType == (int)EnumOrderLineTypes.AccessoryRent
                                                                    || workOrderLines[j].OrderLineType == (int)EnumOrderLineTypes.AccessoryAmount)
                                                                    accessoryOkFlag = false;
                                                            }
                                                            else
                                                            {
                                                                if (workOrderLines[j].OrderLineType == (int)EnumOrderLineTypes.AccessorySale)
                                                                    accessoryOkFlag = false;
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    accessoryOkFlag = true;
                                                }

                                                // Accessories that reach this point become new child
                                                // lines. Rent-type ones read rental data and sale
                                                // ones read sale data, each through its own service
                                                // call.
                                                if (accessoryOkFlag)
                                                {
                                                    if (myItemAccessoryObject.ItemObjectRentOrSaleType != WebReferenceItem.EnumItemTypes.Sale)
                                                    {
                                                        try
                                                        {
                                                            this.Cursor = Cursors.WaitCursor;
                                                            // Fetches the accessory's own rental record with
                                                            // both timestamps 0. Price, amount flag, renter and
                                                            // rent period rules come from this record, not from
                                                            // the parent's.
                                                            ItemObjectRent myAccessory = this.CurrentLogonInfo.WsItem.GetItemObjectRent(
                                                                                myItemAccessoryObject.ItemObjectRentOrSaleId, 0, 0, false, -1,
                                                                                CurrentLogonInfo.UniqueHandle);

                                                            OrderLine myOrderLine = new OrderLine();
                                                            // SetNewOrderLineDefaults fills the shared defaults
                                                            // first; the fields set after it override those
                                                            // defaults for this accessory line.
                                                            myOrderLine = SetNewOrderLineDefaults(myOrderLine);
                                                            // An item rented by amount gives an AccessoryAmount
                                                            // line; any other rental item gives an AccessoryRent
                                                            // line.
                                                            if (myAccessory.ItemRent.AmountFlag)
                                                                myOrderLine.OrderLineType = (int)EnumOrderLineTypes.AccessoryAmount;
                                                            else
                                                                myOrderLine.OrderLineType = (int)EnumOrderLineTypes.AccessoryRent;
                                                            myOrderLine.ItemObjectId = myAccessory.ElementId;
                                                            myOrderLine.ItemObjectNumber = myAccessory.ElementNumber;
                                                            myOrderLine.Title = myAccessory.Title;
                                                            myOrderLine.NumberOfItems = myFormOrderItemAccessories.AccessoryList[i].NumberOf;
                                                            myOrderLine.Price = myAccessory.PriceRent;
                                                            myOrderLine.PriceActual = myOrderLine.Price;
                                                            // The total is the unit price times the chosen
                                                            // quantity: a PriceRent of 25 with 3 selected gives
                                                            // a PriceTotal of 75. PriceActual starts equal to
                                                            // Price.
                                                            myOrderLine.PriceTotal = myOrderLine.Price * myOrderLine.NumberOfItems;
                                                            myOrderLine.EnvironmentalTaxValue = myAccessory.ItemRent.EnvironmentalTax.Value;

                                                            // The accessory inherits the parent line's rental
                                                            // period, so both are charged and handed out over
                                                            // the same dates.
                                                            myOrderLine.PeriodStartTimeStamp = workOrderLines[rowIndex].PeriodStartTimeStamp;
                                                            myOrderLine.PeriodEndTimeStamp = workOrderLines[rowIndex].PeriodEndTimeStamp;

                                                            // Midnight at the start of today in local time,
                                                            // turned into a Windows file time to compare with
                                                            // the stored period start timestamp.
                                                            DateTime todayStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                                                            // A line whose period began on or before today's
                                                            // midnight may already count as handed out. A period
                                                            // starting tomorrow is never marked distributed
                                                            // here.
                                                            if (myOrderLine.PeriodStartTimeStamp <= todayStart.ToFileTime())
                                                            {
                                                                // The accessory counts as handed out at its period
                                                                // start only when its renter is the order's renter
                                                                // and the order is not a quotation. Otherwise the
                                                                // flag stays false with a timestamp of 0.
                                                                if (myAccessory.Renter.ElementId != _myDialogOrder.Renter.ElementId)
                                                                {
                                                                    myOrderLine.DistributedFlag = false;
                                                                    myOrderLine.DistributedTimeStamp = 0;
                                                                }
                                                                else
                                                                {
                                                                    if (_myDialogOrder.Order.OrderType != (int)EnumOrderTypes.Quotation)
                                                                    {
                                                                        myOrderLine.DistributedFlag = true;
                                                                        myOrderLine.DistributedTimeStamp = myOrderLine.PeriodStartTimeStamp;
                                                                    }
                                                                    else
                                                                    {
                                                                        myOrderLine.DistributedFlag = false;
                                                                        myOrderLine.DistributedTimeStamp = 0;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                myOrderLine.DistributedFlag = false;
                                                                myOrderLine.DistributedTimeStamp = 0;
                                                            }

                                                            // The parent item object id and ParentOrderLineIndex
                                                            // tie the new line to its main line. The
                                                            // pre-selection scan and the removal loop above find
                                                            // child lines through ParentOrderLineIndex.
                                                            myOrderLine.ParentItemObjectId = myItemObjectRent.ElementId;
                                                            myOrderLine.ItemId = myAccessory.ItemRent.ElementId;
                                                            myOrderLine.ItemWorkingDaysFlag = myAccessory.ItemRent.WorkingDaysFlag;
                                                            // The item object type is copied from the order line
                                                            // type chosen above, so it is AccessoryAmount or
                                                            // AccessoryRent.
                                                            myOrderLine.ItemObjectType = myOrderLine.OrderLineType;

                                                            myOrderLine.MinimumRentPeriodType = myAccessory.MinimumRentPeriodType;
                                                            myOrderLine.MinimumRentPeriodValue = myAccessory.MinimumRentPeriodValue;

                                                            // The working-days setting combines the customer's
                                                            // flag on the order with the accessory item's own
                                                            // flag through ClientUtility.
                                                            myOrderLine.WorkingDaysFlag = ClientUtility.CalculateWorkingDaysFlag(_myDialogOrder.Order.CustomerWorkingDaysFlag,
                                                                                                                                 myAccessory.ItemRent.WorkingDaysFlag);

                                                            myOrderLine.ParentOrderLineIndex = workOrderLines[rowIndex].OrderLineIndex;

                                                            // Appended at the end of workOrderLines; the grid
                                                            // shows it once UpdateGridControls runs after the
                                                            // loop.
                                                            workOrderLines.Add(myOrderLine);
                                                        }
                                                        catch (SoapException ex)
                                                        {
                                                            // The cursor is reset before any message box so the
                                                            // user does not see a wait cursor while reading the
                                                            // error.
                                                            this.Cursor = Cursors.Default;

                                                            // The service puts its error code in the Message
                                                            // child of the SOAP fault detail; each known code
                                                            // picks a localized text.
                                                            switch (ex.Detail["Message"].InnerText)
                                                            {
                                                                case "SystemClosed":
                                                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                                                        CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                    // A closed system or an expired logon ends the work
                                                                    // in this form, so the form is closed after the
                                                                    // message.
                                                                    Close();
                                                                    break;
                                                                case "NotLoggedOn":
                                                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                                                        CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                    Close();
                                                                    break;
                                                                // A general service error names the accessory object
                                                                // in its text; unknown codes fall through to the
                                                                // generic text below.
                                                                case "Error":
                                                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemAccessoryTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText,
                                                                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                    break;
                                                                default:
                                                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                                                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    else // Sale
                                                    {
                                                        try
                                                        {
                                                            this.Cursor = Cursors.WaitCursor;
                                                            // Sale accessories come from the sale record, so
                                                            // price and environmental tax use PriceSale and
                                                            // ItemSale instead of the rental fields.
                                                            ItemObjectSale myAccessory =
                                                                        this.CurrentLogonInfo.WsItem.GetItemObjectSale(
                                                                        myItemAccessoryObject.ItemObjectRentOrSaleId, false, -1, CurrentLogonInfo.UniqueHandle);

                                                            OrderLine myOrderLine = new OrderLine();
                                                            myOrderLine = SetNewOrderLineDefaults(myOrderLine);
                                                            // Sale lines get no period or hand-out state here,
                                                            // unlike rental accessory lines.
                                                            myOrderLine.OrderLineType = (int)EnumOrderLineTypes.AccessorySale;
                                                            myOrderLine.ItemObjectId = myAccessory.ElementId;
                                                            myOrderLine.ItemObjectNumber = myAccessory.ElementNumber;
                                                            myOrderLine.Title = myAccessory.Title;
                                                            myOrderLine.NumberOfItems = myFormOrderItemAccessories.AccessoryList[i].NumberOf;
                                                            myOrderLine.Price = myAccessory.PriceSale;
                                                            myOrderLine.PriceActual = myOrderLine.Price;
                                                            // Same total rule as rentals: 4 items at a PriceSale
                                                            // of 10 give a PriceTotal of 40.
                                                            myOrderLine.PriceTotal = myOrderLine.Price * myOrderLine.NumberOfItems;
                                                            myOrderLine.EnvironmentalTaxValue = myAccessory.ItemSale.EnvironmentalTax.Value;

                                                            myOrderLine.ParentItemObjectId = myItemObjectRent.ElementId;
                                                            myOrderLine.ItemId = myAccessory.ItemSale.ElementId;
                                                            // Links the sale line to its main line in the same
                                                            // way as rental accessory lines, so later edits find
                                                            // and replace it.
                                                            myOrderLine.ParentOrderLineIndex = workOrderLines[rowIndex].OrderLineIndex;

                                                            workOrderLines.Add(myOrderLine);
                                                        }
                                                        catch (SoapException ex)
                                                        {
                                                            this.Cursor = Cursors.Default;

                                                            // Same error-code mapping as the rental branch,
                                                            // including closing the form on SystemClosed and
                                                            // NotLoggedOn.
                                                            switch (ex.Detail["Message"].InnerText)
                                                            {
                                                                case "SystemClosed":
                                                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                                                        CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                    Close();
                                                                    break;
                                                                case "NotLoggedOn":
                                                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                                                        CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                    Close();
                                                                    break;
                                                                case "Error":
                                                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemAccessoryTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText,
                                                                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                    break;
                                                                default:
                                                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                                                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // Refreshes the grid from workOrderLines only after every
                                        // accessory has been processed, and only when the dialog
                                        // was confirmed.
                                        UpdateGridControls(true);
                                        // Flags the order as changed so the edits are treated as
                                        // unsaved.
                                        ModifiedFlag = true;
                                    }
                                    // Restores the normal cursor whether or not the dialog was
                                    // confirmed.
                                    this.Cursor = Cursors.Default;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception that is not handled by the SOAP catches ends up here, reported
                // with this method's error code.
                ShowGeneralError("146069", ex);
            }
        }
        /// <summary>
        /// Opens a read-only dialog for the item behind the selected order line. The dialog chosen
        /// depends on the order type: quotations show the item master with item-object prices, and
        /// the other handled types show the item object itself. Rows without an item object, or
        /// with unhandled order or line types, open nothing.
        /// </summary>
        private void ShowItemDetails()
        {
            try
            {
                // Header offset as in ShowAccessory: grid row n maps to workOrderLines[n - 1].
                int rowIndex = (_gridControlOrderLines.CurrentCell.RowIndex - 1);
                if ((rowIndex > -1) && (rowIndex < workOrderLines.Count))
                {
                    // Lines with no item object (id 0 or below) have no detail to show.
                    if (workOrderLines[rowIndex].ItemObjectId <= 0)
                        return;

                    // The stored order type decides which dialog opens. An order that has not been
                    // saved yet (ElementId 0) still has the Missing type, so the form's own
                    // OrderType is used for it.
                    EnumOrderTypes orderType = (EnumOrderTypes)_myDialogOrder.Order.OrderType;
                    if ((orderType == EnumOrderTypes.Missing) && (_myDialogOrder.Order.ElementId == 0))
                        orderType = OrderType; 

                    switch (orderType)
                    {
                        case EnumOrderTypes.Default:
                        case EnumOrderTypes.Service:
                        case EnumOrderTypes.Repair:
                        case EnumOrderTypes.Transport:
                            {
                                // In these order types the item object itself is shown, so its id
                                // is passed as ElementId and ItemId is left at 0.
                                long itemObjectId = workOrderLines[rowIndex].ItemObjectId;
                                // Stays null for line types other than rent, amount or sale, and
                                // those lines open no dialog.
                                EnumItemTypes? itemType = null;

                                // Rent, Amount and their accessory forms all map to the rental
                                // item type; Sale and AccessorySale map to the sale type.
                                switch ((EnumOrderLineTypes)(workOrderLines[rowIndex].OrderLineType))
                                {
                                    case EnumOrderLineTypes.Rent:
                                    case EnumOrderLineTypes.Amount:
                                    case EnumOrderLineTypes.AccessoryRent:
                                    case EnumOrderLineTypes.AccessoryAmount:
                                        itemType = EnumItemTypes.Rent;
                                        break;
                                    case EnumOrderLineTypes.Sale:
                                    case EnumOrderLineTypes.AccessorySale:
                                        itemType = EnumItemTypes.Sale;
                                        break;
                                }

                                if (itemType.HasValue)
                                {
                                    // Shown read-only and modally; the using block disposes the
                                    // dialog when it closes.
                                    using (var myFormItemObjectDetail = new FormItemObjectDetail
                                    {
                                        ElementId = itemObjectId,
                                        ItemId = 0,
                                        ItemType = itemType.Value,
                                        CurrentLogonInfo = CurrentLogonInfo,
                                        ReadOnly = true,
                                        FooterTitle = FooterTitle
                                    })
                                    {
                                        myFormItemObjectDetail.ShowDialog();
                                    }
                                }
                                break;
                            }
                        // Quotations refer to the item master rather than a specific object, so
                        // the master dialog opens with ItemId and the object id is passed only for
                        // its price.
                        case EnumOrderTypes.Quotation:
                            {
                                // Only Rent, Amount and Sale lines set these. Any other line type,
                                // accessory lines included, opens the master dialog with id 0 and
                                // item type NotSet.
                                long itemId = 0;
                                EnumItemTypes itemType = EnumItemTypes.NotSet;

                                switch ((EnumOrderLineTypes)(workOrderLines[rowIndex].OrderLineType))
                                {
                                    case EnumOrderLineTypes.Rent:
                                    case EnumOrderLineTypes.Amount:
                                        itemId = workOrderLines[rowIndex].ItemId;
                                        itemType = EnumItemTypes.Rent;
                                        break;
                                    case EnumOrderLineTypes.Sale:
                                        itemId = workOrderLines[rowIndex].ItemId;
                                        itemType = EnumItemTypes.Sale;
                                        break;
                                }
                                // Read-only master view with item-object prices turned on and the
                                // line's object id supplied for them.
                                using (var myFormItemMasterDetail = new FormItemMasterDetail
                                {
                                    ElementId = itemId,
                                    ItemType = itemType,
                                    AmountFlag = false,
                                    ItemGroupId = 0,
                                    ItemGroupTitle = "",
                                    ShowItemObjectPrice = true,
                                    ItemObjectId = workOrderLines[rowIndex].ItemObjectId,
                                    CurrentLogonInfo = CurrentLogonInfo,
                                    ReadOnly = true
                                })
                                {
                                    myFormItemMasterDetail.ShowDialog();
                                }
                                break;
                            }
                        // Order types not listed above open no dialog.
                        default:
                            break;

                    }
                }
            }
            catch (Exception ex)
            {
                // Reports any exception from this method under its own error code.
                ShowGeneralError("146070", ex);
            }
        }
        /// <summary>
        /// Shows the hints-and-advice attachment of the selected line's item in a report viewer. It
        /// first fetches the item object to find its rental item id, then lists that item's
        /// attachments and reads the first one of the HintsAndAdvices type. When no such attachment
        /// is found, the user gets a message naming the line instead.
        /// </summary>
        private void ShowHints()
        {
            // Starts as a reader over a zero-length stream so the variable always holds a reader,
            // even when no attachment is loaded. It is only read when hintsFoundFlag is true.
            StreamReader myReader = new StreamReader(new MemoryStream(0));
            try
            {
                // Same header offset: grid row n maps to workOrderLines[n - 1].
                int rowIndex = (_gridControlOrderLines.CurrentCell.RowIndex - 1);
                if ((rowIndex > -1) && (rowIndex < workOrderLines.Count))
                {
                    if (workOrderLines[rowIndex].ItemObjectId != 0)
                    {
                        // Every rental and sale line type, including the accessory forms, can have
                        // hints; other line types are ignored.
                        if (workOrderLines[rowIndex].OrderLineType == (int)EnumOrderLineTypes.Rent ||
                            workOrderLines[rowIndex].OrderLineType == (int)EnumOrderLineTypes.Sale ||
                            workOrderLines[rowIndex].OrderLineType == (int)EnumOrderLineTypes.AccessoryRent ||
                            workOrderLines[rowIndex].OrderLineType == (int)EnumOrderLineTypes.AccessorySale ||
                            workOrderLines[rowIndex].OrderLineType == (int)EnumOrderLineTypes.AccessoryAmount ||
                            workOrderLines[rowIndex].OrderLineType == (int)EnumOrderLineTypes.Amount)
                        {
                            // The wait cursor covers both service calls and is reset before any
                            // message or viewer appears.
                            this.Cursor = Cursors.WaitCursor;
                            ItemObjectRent myItemObject = new ItemObjectRent();
                            // Set only when a HintsAndAdvices attachment is actually read. It
                            // decides between opening the viewer and showing the no-hints message.
                            bool hintsFoundFlag = false;

                            try
                            {
                                // Both timestamps are 0, so the record is not tied to a period;
                                // only its ItemRent id is used below.
                                myItemObject = this.CurrentLogonInfo.WsItem.GetItemObjectRent(
                                    workOrderLines[rowIndex].ItemObjectId,
                                    0, 0, false, -1, CurrentLogonInfo.UniqueHandle);
                            }
                            catch (SoapException ex)
                            {
                                this.Cursor = Cursors.Default;

                                switch (ex.Detail["Message"].InnerText)
                                {
                                    case "SystemClosed":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                            CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                            CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    // In this method a locked object gives an information message
                                    // rather than an error.
                                    case "ObjectLocked":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
                                            CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        break;
                                    case "Error":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemObjectTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText,
                                            CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    default:
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                            CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                            }

                            try
                            {
                                // Attachments hang on the rental item, not on the item object, so
                                // the item id taken from ItemRent is the key for the list.
                                long itemId = myItemObject.ItemRent.ElementId;

                                AttachmentElement[] myAttachments = this.CurrentLogonInfo.WsNh.GetListOfAttachments(
                                    EnumObjectTypes.ItemRent, itemId, true, false, CurrentLogonInfo.UniqueHandle);

                                // Takes only the first attachment of the HintsAndAdvices type;
                                // others of that type are ignored.
                                for (int i = 0; i < myAttachments.Length; i++)
                                {
                                    if (myAttachments[i].Type == EnumAttachmentTypes.HintsAndAdvices)
                                    {
                                        // The file data comes back as a byte array from a second
                                        // service call and is read in memory.
                                        byte[] buffer = this.CurrentLogonInfo.WsNh.GetAttachmentFileData(myAttachments[i].Id, CurrentLogonInfo.UniqueHandle);
                                        MemoryStream myMemoryStream = new MemoryStream(buffer);
                                        // Reads the bytes with Encoding.GetEncoding(0), the code
                                        // page that .NET maps to the system default.
                                        myReader = new StreamReader(myMemoryStream, Encoding.GetEncoding(0));
                                        hintsFoundFlag = true;
                                        break;
                                    }
                                }
                            }
                            catch (SoapException ex)
                            {
                                this.Cursor = Cursors.Default;

                                switch (ex.Detail["Message"].InnerText)
                                {
                                    // NoResult means the item has no attachments. It is not
                                    // treated as an error: no message is shown here,
                                    // hintsFoundFlag stays false, and the user gets the no-hints
                                    // message below.
                                    case "NoResult":
                                        break;
                                    case "SystemClosed":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                            CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                            CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "Error":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemObjectTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText,
                                            CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    default:
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                            CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                            }

                            this.Cursor = Cursors.Default;

                            if (hintsFoundFlag)
                            {
                                string myLine = "", myText = "";
                                // Rebuilds the text line by line with Windows line endings. Two
                                // stored lines "a" and "b" give "a\r\nb\r\n", so every line, the
                                // last included, ends in CRLF.
                                while ((myLine = myReader.ReadLine()) != null)
                                {
                                    myText = myText + myLine + "\r\n";
                                }

                                // The hint text is shown as a document report headed by the item
                                // number and title, with the logged-on business partner as both
                                // renter and partner.
                                var myFormReportViewer = new FormReportViewer
                                                                 {
                                                                     ReportType = Enums.Client.EnumReportTypes.Document,
                                                                     RenterId = CurrentLogonInfo.BusinessPartnerId,
                                                                     BusinessPartnerType = EnumBusinessPartnerTypes.Renter,
                                                                     BusinessPartnerId = CurrentLogonInfo.BusinessPartnerId,
                                                                     ReportTitle = LocalResourceManager.GetString("HintsText"),
                                                                     Info1Caption = LocalResourceManager.GetString("OrderLineItemText"),
                                                                     Info1Text = workOrderLines[rowIndex].ItemObjectNumber + ", " + workOrderLines[rowIndex].Title,
                                                                     TextString = myText,
                                                                     DocumentTextFontName = "Arial",
                                                                     DocumentTextFontSize = 10,
                                                                     ToPrintFlag = false,
                                                                     ShowHeaderFlag = true,
                                                                     ShowFooterFlag = true,
                                                                     FooterTitle = FooterTitle,
                                                                     ShowGroupHeaderFlag = true,
                                                                     CurrentLogonInfo = CurrentLogonInfo
                                                                 };
                                // Show, not ShowDialog: the viewer opens modelessly and stays open
                                // while the user goes on working in the order form.
                                myFormReportViewer.Show();
                            }
                            else
                            {
                                // The message names the line as "number, title" so the user can
                                // tell which item has no hints.
                                MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorNoHintsText")
                                    + " '" + workOrderLines[rowIndex].ItemObjectNumber + ", " + workOrderLines[rowIndex].Title + "'", 
                                    LocalResourceManager.GetString("messageBoxErrorNoHintsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports any other exception from this method under its own error code.
                ShowGeneralError("146071", ex);
            }
        }
    }
}
