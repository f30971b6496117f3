/*
 * Sets up the order detail grid's context menu just before it opens, then passes the chosen menu
 * commands on to the form's order-line operations. ContextMenuPopup reads the row last
 * right-clicked in the grid, finds the matching entry in workOrderLines and sets each item's
 * Enabled state (and some captions) from the line's type and its closed, inserted, distributed,
 * returned and invoiced flags. Rules for the whole order are applied afterwards and can only
 * switch items off: a partner contract check for add and delete, and a HireProBI order-type check.
 * The Mnu handlers each wrap one call in a try/catch that reports failures through
 * ShowGeneralError with its own error code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail {
    public partial class FormOrderDetail : FormBase {

        #region ' Declarations '

        /// <summary>
        /// Order currently shown in the form; the popup reads its Order.RenterId, Order.OrderType
        /// and Customer.CustomerActivities to decide which menu items the right-clicked line may
        /// use.
        /// </summary>
        private QuaraZo.NetHirePro.WebReferenceNetHire.DialogOrder _myDialogOrder;
        //Grid 1
        private const int NumberOfGridColumns = 13;
        private const int NumberOfGridRows = 10;
        //Grid 2
        private const int NumberOfGridColumns2 = 11;

        /// <summary>
        /// Grid row of the most recent right-click, or -1 when the click was outside the grid. Grid
        /// row n matches workOrderLines[n - 1], so a value of 0 is treated as a row with no order
        /// line.
        /// </summary>
        private int _lastRightClickedRow = -1;

        /// <summary>
        /// Order lines in the order the grid shows them. The field is readonly, so the list object
        /// itself is never replaced, but its contents can change. ContextMenuPopup only reads it,
        /// by index, to find the line under the mouse.
        /// </summary>
        private readonly System.Collections.Generic.List<QuaraZo.NetHirePro.WebReferenceNetHire.OrderLine> workOrderLines = new System.Collections.Generic.List<QuaraZo.NetHirePro.WebReferenceNetHire.OrderLine>();


        #endregion

        #region ' Helper methods '

        /// <summary>
        /// The method is called just before the context menu is about to pop up.
        /// We will then disable or enable menu items depending on what type of
        /// order line is selected.
        /// </summary>
        private void ContextMenuPopup(Object sender, EventArgs e) {
            // Both captions are reset on every popup because later branches may change them; the
            // Transport case below swaps in the "open" caption. Without this reset that caption
            // would stay on the menu after a later right-click on another line type.
            _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Transport].Text =
                LocalResourceManager.GetString("contextMenuAddItemTransport");
            _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.CustomerActivity].Text =
                LocalResourceManager.GetString("contextMenuCustomerActivity");
            // Any exception raised while the states are being set is reported through
            // ShowGeneralError. Items set before the failure keep their new state and the rest
            // keep whatever the previous popup left.
            try {
                // Disable/Enable certain menu options depending on order line status.
                if (_lastRightClickedRow == -1) {
                    // User has right clicked aside from grid hence disable all.
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = false;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = false;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = false;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = false;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = false;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.NonPaymentPeriod].Enabled = false;
                    // Outside the grid only the actions that need no selected line remain: add a
                    // line, transport, search and other. Neither the partner check nor the
                    // HireProBI rule further down runs in this branch, so add stays enabled here
                    // whatever the contract says.
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineAdd].Enabled = true;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineDelete].Enabled = false;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = false;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Credit].Enabled = false;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = false;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled = false;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Split].Enabled = false;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Transport].Enabled = true;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Search].Enabled = true;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Other].Enabled = true;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.CustomerActivity].Enabled = false;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = false;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.UsageAdvanced].Enabled = false;
                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.PriceReductionInformation].Enabled = false;
                } else {
                    // User has right clicked on the grid.
                    var c = _lastRightClickedRow - 1;
                    // Turns the grid row into a list index. Example: with 5 lines, row 1 gives c =
                    // 0 (the first line) and row 5 gives c = 4. Row 0 gives c = -1 and row 6 gives
                    // c = 5, and both fail this check and fall through to the "not an order line"
                    // branch.
                    if ((c < workOrderLines.Count) && (c > -1)) {
                        // The caption is built from a resource string, a space, the activity
                        // number and a closing parenthesis; for activity number A12 it ends in "
                        // A12)". When the number is empty the caption is left as the previous
                        // popup set it.
                        if (workOrderLines[c].CustomerActivityNumber.Length > 0) {
                            _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.ShowCustomerActivity].Text =
                                LocalResourceManager.GetString("contextMenuCustomerActivityTitle") + " " +
                                 workOrderLines[c].CustomerActivityNumber + ")";
                        }

                        // OrderLineType is stored as an int and cast to the enum here. A type that
                        // matches none of the cases sets no Enabled state, so every item keeps the
                        // state left by the previous popup before the order-wide checks below run.
                        switch ((EnumOrderLineTypes) workOrderLines[c].OrderLineType) {
                            //**** Rent line ****
                            case EnumOrderLineTypes.Rent:
                            case EnumOrderLineTypes.Amount:
                            case EnumOrderLineTypes.AccessoryRent:
                            case EnumOrderLineTypes.AccessoryAmount:
                            case EnumOrderLineTypes.GeneralItemRent:
                                // A closed rent-style line can no longer be changed. Delete,
                                // return, usage, replace and non-payment period are switched off,
                                // while credit and split stay available.
                                if (workOrderLines[c].ClosedFlag) {
                                    // An Amount line has no physical item behind it, so every
                                    // item-level action (parts, accessory, details, item delete,
                                    // retained status report) is disabled. The other rent-style
                                    // types keep details, item delete and the status report.
                                    if (workOrderLines[c].OrderLineType != (int) EnumOrderLineTypes.Amount) {
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = true;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = true;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = true;
                                    } else {
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = false;
                                    }
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.NonPaymentPeriod].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineAdd].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineDelete].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = false;
                                    // Credit is enabled for every closed rent-style line, whatever
                                    // its invoiced flag, unlike the open-line branch below, where
                                    // credit follows InvoicedFlag.
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Credit].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Split].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Transport].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Search].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Other].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.CustomerActivity].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.UsageAdvanced].Enabled = false;
                                    // Price reduction information is only offered when the line
                                    // names a responsible renter, meaning
                                    // PriceReductionResponsibleRenterId is above 0; an id of 0 or
                                    // below disables it.
                                    if (workOrderLines[c].PriceReductionResponsibleRenterId > 0) {
                                        _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.PriceReductionInformation].Enabled =
                                            true;
                                    } else {
                                        _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.PriceReductionInformation].Enabled =
                                            false;
                                    }
                                    // Rent line has been inserted in this session.
                                } else if (workOrderLines[c].ModifiedType == (int) EnumOrderLineModifiedTypes.Insert) {
                                    // Reached for lines that are not closed and were inserted in
                                    // this session (ModifiedType is Insert). They have not been
                                    // distributed or invoiced, so they can be deleted, split and
                                    // given a non-payment period, but not returned or credited.
                                    if (workOrderLines[c].OrderLineType !=
                                        (int) EnumOrderLineTypes.Amount) {
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = true;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = true;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = true;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = true;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = true;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = true;
                                        // Only Rent and GeneralItemRent lines can be replaced. An
                                        // AccessoryRent or AccessoryAmount line inserted this
                                        // session still gets parts and details but has replace
                                        // turned off.
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled =
                                            (workOrderLines[c].OrderLineType ==
                                             (int) EnumOrderLineTypes.Rent) ||
                                            (workOrderLines[c].OrderLineType ==
                                             (int) EnumOrderLineTypes.GeneralItemRent);
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = false;
                                    } else {
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled = false;
                                        // For an Amount line, free text is the only line-specific
                                        // edit offered in place of the item actions.
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = true;
                                    }
                                    // These settings apply to every inserted rent-style line,
                                    // Amount lines included. Return and credit stay off because an
                                    // inserted line has not been distributed or invoiced.
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.NonPaymentPeriod].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineAdd].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineDelete].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Credit].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Split].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Transport].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Search].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Other].Enabled = true;
                                    // Assigning a customer activity needs at least one activity on
                                    // the order's customer. An empty CustomerActivities array
                                    // disables the item.
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.CustomerActivity].Enabled =
                                        (_myDialogOrder.Customer.CustomerActivities.Length > 0);
                                    _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.UsageAdvanced].Enabled = true;
                                    if (workOrderLines[c].PriceReductionResponsibleRenterId > 0) {
                                        _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.PriceReductionInformation].Enabled =
                                            true;
                                    } else {
                                        _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.PriceReductionInformation].Enabled =
                                            false;
                                    }
                                } else {
                                    // The three flags are copied once, and most of the following
                                    // decisions for this open, previously saved rent-style line
                                    // are made from them.
                                    var invoiceFlag = workOrderLines[c].InvoicedFlag;
                                    var returnedFlag = workOrderLines[c].ReturnedFlag;
                                    var distributedFlag = workOrderLines[c].DistributedFlag;
                                    if (workOrderLines[c].OrderLineType !=
                                        (int) EnumOrderLineTypes.Amount) {
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = true;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = true;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = true;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = true;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = true;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = true;
                                        // Only rent lines that are neither distributed nor invoiced can be replaced.
                                        if ((workOrderLines[c].OrderLineType ==
                                             (int) EnumOrderLineTypes.Rent) ||
                                            (workOrderLines[c].OrderLineType ==
                                             (int) EnumOrderLineTypes.GeneralItemRent)) {
                                            // Example: a Rent line that is distributed but not
                                            // invoiced gets replace disabled; one that is neither
                                            // distributed nor invoiced gets it enabled.
                                            // AccessoryRent and AccessoryAmount lines never get
                                            // replace in this branch.
                                            if (!workOrderLines[c].DistributedFlag && !workOrderLines[c].InvoicedFlag) {
                                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled = true;
                                            } else {
                                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled = false;
                                            }
                                        } else {
                                            _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled = false;
                                        }
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = false;
                                    } else {
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled = false;
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = true;
                                    }
                                    // Once a line is returned, no new non-payment period or
                                    // advanced usage can be started on it; a line not yet returned
                                    // gets both.
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.NonPaymentPeriod].Enabled = !returnedFlag;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.UsageAdvanced].Enabled = !returnedFlag;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineAdd].Enabled = true;
                                    // Delete and credit are opposites here: an invoiced line can
                                    // only be credited, and a line not yet invoiced can only be
                                    // deleted. Example: InvoicedFlag true gives delete off and
                                    // credit on (see the credit line below).
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineDelete].Enabled = !invoiceFlag;
                                    // Only a distributed rent line can be returned (or its return cancelled).
                                    // Not if the line is of type either "Insert" or "Transfered".
                                    if ((distributedFlag) &&
                                        (workOrderLines[c].ModifiedType != (int) EnumOrderLineModifiedTypes.Insert) &&
                                        (workOrderLines[c].ModifiedType != (int) EnumOrderLineModifiedTypes.Transfered) && !workOrderLines[c].IsDistributedInCurrentSession) {
                                        // Besides the existing rule, a line distributed during the
                                        // current session (IsDistributedInCurrentSession) is also
                                        // excluded. The caption follows ReturnedFlag: a returned
                                        // line shows the cancel-return text and an unreturned line
                                        // shows the return text, so the same menu item serves both
                                        // actions.
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Text =
                                            returnedFlag
                                                ? LocalResourceManager.GetString(
                                                    "contextMenuReturnOrderLineCancel")
                                                : LocalResourceManager.GetString(
                                                    "contextMenuReturnOrderLine");
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = true;
                                    } else {
                                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = false;
                                    }
                                    // Matches the invoiced state captured above, the reverse of
                                    // the delete setting.
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Credit].Enabled = invoiceFlag;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Split].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Transport].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Search].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Other].Enabled = true;
                                    var activityFlag = _myDialogOrder.Customer.CustomerActivities.Length > 0;
                                    // A customer activity can be set only while the customer has
                                    // activities and the line is not yet invoiced. Example: 3
                                    // activities and an invoiced line still disables the item.
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.CustomerActivity].Enabled = activityFlag && (!invoiceFlag);
                                    var priceReductionInformationFlag = workOrderLines[c].PriceReductionResponsibleRenterId > 0;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.PriceReductionInformation].Enabled =
                                        priceReductionInformationFlag;
                                }
                                break;
                                //**** Sale Line ****
                            case EnumOrderLineTypes.Sale:
                            case EnumOrderLineTypes.AccessorySale:
                            case EnumOrderLineTypes.GeneralItemSale:
                                // Sale lines have no parts or accessories. Non-payment period,
                                // replace and advanced usage do not apply, while add, split,
                                // transport, search and other stay available.
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = false;
                                // A GeneralItemSale line has no specific item, so details, item
                                // delete, the status report and usage are switched off and free
                                // text is switched on instead. The other sale types get the
                                // reverse.
                                if (workOrderLines[c].OrderLineType !=
                                    (int) EnumOrderLineTypes.GeneralItemSale) {
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = false;
                                } else {
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = true;
                                }
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.NonPaymentPeriod].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineAdd].Enabled = true;
                                // Invoicing overrides the settings just made: usage and free text
                                // are switched off even for a GeneralItemSale line, delete is
                                // blocked and credit becomes available. An uninvoiced sale line
                                // keeps usage or free text as set above and can be deleted.
                                if (workOrderLines[c].InvoicedFlag) {
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineDelete].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Credit].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = false;
                                } else {
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineDelete].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Credit].Enabled = false;
                                }
                                // Replace applies to rent lines only, so it is disabled for all
                                // sale lines.
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Split].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Transport].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Search].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Other].Enabled = true;
                                if ((_myDialogOrder.Customer.CustomerActivities.Length > 0) &&
                                    !(workOrderLines[c].InvoicedFlag)) {
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.CustomerActivity].Enabled = true;
                                } else {
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.CustomerActivity].Enabled = false;
                                }
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.UsageAdvanced].Enabled = false;
                                if (workOrderLines[c].PriceReductionResponsibleRenterId > 0) {
                                    _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.PriceReductionInformation].Enabled =
                                        true;
                                } else {
                                    _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.PriceReductionInformation].Enabled =
                                        false;
                                }
                                break;
                                //**** Security deposit line / Environmental tax  line ****
                            case EnumOrderLineTypes.Ensurance:
                            case EnumOrderLineTypes.EnvironmentalTax:
                                // Security deposit and environmental tax lines allow no edits of
                                // their own. Only credit, plus the general add, transport, search
                                // and other items, remain enabled.
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.NonPaymentPeriod].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineAdd].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineDelete].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Credit].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Split].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Transport].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Search].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Other].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.CustomerActivity].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.UsageAdvanced].Enabled = false;
                                _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.PriceReductionInformation].Enabled =
                                    false;
                                break;
                                //**** Deposit line ****
                            case EnumOrderLineTypes.Deposit:
                                // Matches the security deposit case except that credit is also
                                // disabled, leaving only the general actions.
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.NonPaymentPeriod].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineAdd].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineDelete].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Credit].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Split].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Transport].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Search].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Other].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.CustomerActivity].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.UsageAdvanced].Enabled = false;
                                _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.PriceReductionInformation].Enabled =
                                    false;
                                break;
                                //**** Item Part line (Rent, Sale, Amount) ****
                            case EnumOrderLineTypes.ItemPartRent:
                            case EnumOrderLineTypes.ItemPartSale:
                            case EnumOrderLineTypes.ItemPartAmount:
                                // Item part lines can only be deleted, apart from the general
                                // actions. Unlike the sale and transport cases, delete here does
                                // not depend on InvoicedFlag.
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.NonPaymentPeriod].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineAdd].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineDelete].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Credit].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Split].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Transport].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Search].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Other].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.CustomerActivity].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.UsageAdvanced].Enabled = false;
                                _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.PriceReductionInformation].Enabled =
                                    false;
                                break;
                                //**** Transport line (Open, NotUsed) ****
                            case EnumOrderLineTypes.Transport:
                            case EnumOrderLineTypes.TransportNotUsed:
                                // Transport lines follow the same invoice rule as sale lines:
                                // invoiced gives credit but no delete, and uninvoiced gives delete
                                // but no credit. Return is off in both cases.
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.NonPaymentPeriod].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineAdd].Enabled = true;
                                if (workOrderLines[c].InvoicedFlag) {
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineDelete].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Credit].Enabled = true;
                                } else {
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineDelete].Enabled = true;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = false;
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Credit].Enabled = false;
                                }
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Split].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Transport].Enabled = true;
                                // On a transport line the Transport item opens the existing
                                // transport, so its caption is replaced. The reset at the start of
                                // this method restores the add caption for the next popup.
                                _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.Transport].Text =
                                    LocalResourceManager.GetString("contextMenuItemTransportOpen");
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Search].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Other].Enabled = true;
                                if ((_myDialogOrder.Customer.CustomerActivities.Length > 0) &&
                                    !(workOrderLines[c].InvoicedFlag)) {
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.CustomerActivity].Enabled = true;
                                } else {
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.CustomerActivity].Enabled = false;
                                }
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.UsageAdvanced].Enabled = false;
                                _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.PriceReductionInformation].Enabled =
                                    false;
                                break;
                                //**** Credited line / NonPaymentPeriod line ****
                            case EnumOrderLineTypes.Credited:
                            case EnumOrderLineTypes.NonPaymentPeriod:
                                // Credited and non-payment period lines can be split or deleted,
                                // and deletion is blocked once the line is invoiced. Credit and
                                // return are off because such a line is itself a correction.
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.NonPaymentPeriod].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineAdd].Enabled = true;
                                if (workOrderLines[c].InvoicedFlag) {
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineDelete].Enabled = false;
                                } else {
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineDelete].Enabled = true;
                                }
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Credit].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Split].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Search].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Other].Enabled = true;
                                // Uses the same activity rule as the other cases: the customer
                                // must have activities and the line must not be invoiced.
                                if (((_myDialogOrder.Customer.CustomerActivities.Length > 0) && !(workOrderLines[c].InvoicedFlag))) {
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.CustomerActivity].Enabled = true;
                                } else {
                                    _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.CustomerActivity].Enabled = false;
                                }
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.UsageAdvanced].Enabled = false;
                                _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.PriceReductionInformation].Enabled =
                                    false;
                                break;
                                //**** Usage lines (Start, End, Included) ****
                            case EnumOrderLineTypes.UsageStart:
                            case EnumOrderLineTypes.UsageEnd:
                            case EnumOrderLineTypes.UsageIncluded:
                                // Usage start, end and included lines are read-only here. Only the
                                // general add, transport, search and other actions remain.
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.NonPaymentPeriod].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineAdd].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineDelete].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Credit].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Split].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Transport].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Search].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Other].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.CustomerActivity].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.UsageAdvanced].Enabled = false;
                                _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.PriceReductionInformation].Enabled =
                                    false;
                                break;
                                //**** Infoline ****
                            case (EnumOrderLineTypes.InfoLine):
                            case (EnumOrderLineTypes.InfoLineStatic):
                                // Information lines can be deleted and split but carry no item,
                                // invoice or usage actions.
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.NonPaymentPeriod].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineAdd].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineDelete].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Credit].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Split].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Transport].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Search].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Other].Enabled = true;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.CustomerActivity].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = false;
                                _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.UsageAdvanced].Enabled = false;
                                _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.PriceReductionInformation].Enabled =
                                    false;
                                break;
                        }

                        // Applies only when the logged-on partner is a renter looking at an order
                        // whose renter is someone else. The partner contract then decides whether
                        // lines may be added. This check can only disable the item and never
                        // re-enables it.
                        if ((_myDialogOrder.Order.RenterId != CurrentLogonInfo.BusinessPartnerId) &&
                            (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)) {

                            // Looks up the order's renter as a supplier partner of the logged-on
                            // user. A null result, meaning no such relation was found, is treated
                            // as no permission.
                            var oRet = GetPartnerStruct(_myDialogOrder.Order.RenterId,
                                (int) WebReferenceLogon.EnumBusinessPartnerTypes.Supplier);

                            // Both a missing partner record and a cleared
                            // ContractPartnerAllowPart2ToAddItemsFlag disable adding lines,
                            // overriding the true value every switch case gave it.
                            if (oRet == null) {
                                _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.OrderLineAdd].Enabled = false;
                            } else if (oRet.ContractPartnerAllowPart2ToAddItemsFlag == false) {
                                _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.OrderLineAdd].Enabled = false;
                            }
                        }

                        // Same condition and lookup as above, but this one controls deleting
                        // lines, and the permission comes from
                        // ContractPartnerAllowPart2ToReplaceItemsFlag instead of the add flag.
                        if ((_myDialogOrder.Order.RenterId != CurrentLogonInfo.BusinessPartnerId) &&
                            (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)) {

                            WebReferenceNetHire.PartnerStruct oRet = GetPartnerStruct(_myDialogOrder.Order.RenterId,
                                (int) WebReferenceLogon.EnumBusinessPartnerTypes.Supplier);

                            if (oRet == null) {
                                _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.OrderLineDelete].Enabled = false;

                            } else if (oRet.ContractPartnerAllowPart2ToReplaceItemsFlag == false) {
                                // A cleared replace-items flag disables deletion even for lines
                                // that the switch allowed to be deleted, such as an uninvoiced
                                // sale line.
                                _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.OrderLineDelete].Enabled = false;
                            }
                        }

                        // if HireProBI 
                        if (_myDialogOrder.Order.OrderType == (int)EnumOrderTypes.HireProBI) {
                            // HireProBI orders override the per-line result and never offer parts,
                            // accessory, item delete, status report, non-payment period, return or
                            // credit. Other items, such as details, add and split, keep the state
                            // the switch gave them.
                            _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = false;
                            _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = false;
                            _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = false;
                            _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = false;
                            _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.NonPaymentPeriod].Enabled = false;
                            _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = false;
                            _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Credit].Enabled = false;
                        }


                    } else {
                        //**** Not an order line on the order ****
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemParts].Enabled = false;
                        // Reached when the clicked row has no matching list entry (row 0, or a row
                        // past the last line). It gives the same menu as a click outside the grid.
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Accessory].Enabled = false;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDetails].Enabled = false;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemDelete].Enabled = false;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.RetainedItemStatusReport].Enabled = false;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.NonPaymentPeriod].Enabled = false;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineAdd].Enabled = true;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineDelete].Enabled = false;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.ItemReturn].Enabled = false;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Credit].Enabled = false;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Usage].Enabled = false;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.OrderLineReplace].Enabled = false;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Split].Enabled = false;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Transport].Enabled = true;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Search].Enabled = true;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.Other].Enabled = true;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.CustomerActivity].Enabled = false;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.FreeText].Enabled = false;
                        _mnuContextMenu.MenuItems[(int)OrderDetailMenuItem.UsageAdvanced].Enabled = false;
                        _mnuContextMenu.MenuItems[(int) OrderDetailMenuItem.PriceReductionInformation].Enabled = false;
                    }
                }

            } catch (Exception error) {
                // The fixed code identifies this failure point among the codes used in this file
                // (146011 to 146021).
                ShowGeneralError("146011", error);
            }
        }
        #endregion 

        #region ' Main menue event handaling '

        /// <summary>
        /// Every handler below passes the selected item on to one form method and catches any
        /// exception, so a failure is reported with its own error code and not raised out of the
        /// menu event.
        /// </summary>
        private void MnuShowItemParts(Object sender, System.EventArgs e) {
            try {
                ShowItemParts();
            } catch (Exception error) {
                ShowGeneralError("146012", error);
            }
        }

        /// <summary>
        /// Error code 146013 marks a failure while showing accessories.
        /// </summary>
        private void MnuShowAccessory(Object sender, System.EventArgs e) {
            try {
                ShowAccessory();
            } catch (Exception error) {
                ShowGeneralError("146013", error);
            }
        }

        /// <summary>
        /// Error code 146014 marks a failure while showing item details.
        /// </summary>
        private void MnuShowItemDetails(Object sender, System.EventArgs e) {
            try {
                ShowItemDetails();
            } catch (Exception error) {
                ShowGeneralError("146014", error);
            }
        }

        /// <summary>
        /// Error code 146015 marks a failure while showing hints.
        /// </summary>
        private void MnuShowHints(Object sender, System.EventArgs e) {
            try {
                ShowHints();
            } catch (Exception error) {
                ShowGeneralError("146015", error);
            }
        }

        /// <summary>
        /// Show user manual
        /// </summary>
        private void MnuShowUserManual(Object sender, EventArgs e) {
            // Error code 146016 marks a failure while opening the user manual.
            try {
                ShowUserManual();
            } catch (Exception error) {
                ShowGeneralError("146016", error);
            }
        }

        /// <summary>
        /// Reached only when the popup enabled NonPaymentPeriod; for an open rent line that means
        /// the line is not returned.
        /// </summary>
        private void MnuNonPaymentPeriod(Object sender, System.EventArgs e) {
            try {
                OrderLineNonPaymentPeriod();
            } catch (Exception error) {
                ShowGeneralError("146017", error);
            }
        }

        /// <summary>
        /// Starts adding a line. The popup may have disabled this for a renter without the contract
        /// permission to add items.
        /// </summary>
        private void MnuOrderLineAdd(Object sender, System.EventArgs e) {
            try {
                AddItemObject();
            } catch (Exception error) {
                ShowGeneralError("146018", error);
            }
        }

        /// <summary>
        /// Deletes the selected line. The popup normally allows this only for uninvoiced lines, and
        /// the partner check can disable it as well.
        /// </summary>
        private void MnuOrderLineDelete(Object sender, System.EventArgs e) {
            try {
                OrderLineDelete();
            } catch (Exception error) {
                ShowGeneralError("146019", error);
            }
        }

        /// <summary>
        /// The same item serves both return and cancel-return; the popup set its caption from the
        /// line's ReturnedFlag.
        /// </summary>
        private void MnuReturnItem(Object sender, System.EventArgs e) {
            try {
                OrderLineReturn();
            } catch (Exception error) {
                ShowGeneralError("146020", error);
            }
        }

        /// <summary>
        /// Credits the selected line. The popup enables this for invoiced lines, closed rent lines
        /// and security deposit or environmental tax lines.
        /// </summary>
        private void MnuOrderLineCredit(Object sender, System.EventArgs e) {
            try {
                OrderLineCredit();
            } catch (Exception error) {
                ShowGeneralError("146021", error);
            }
        }
        #endregion 
    }
}
