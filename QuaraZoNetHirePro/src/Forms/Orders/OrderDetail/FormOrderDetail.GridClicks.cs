/*
 * Handles clicks and current-cell changes on the order-lines grid, where grid row N always stands
 * for workOrderLines[N - 1]. A click in column 1 flips ExportedFlag for Rent, Amount and Transport
 * lines. Every click then sets which entries of two DotNetBarManager1 menus are enabled, based on
 * the selected line's type and its closed, modified, invoiced, distributed and returned state.
 * Moving the current cell into column 12 or 13 writes the cell text back to DistributedFlag or
 * WorkingDaysFlag, can move a future period start to today after a Yes/No prompt, and marks
 * non-New lines as changed in this session, which the click handler reads. Both handlers refresh
 * through UpdateGridControls and pass exceptions to ShowGeneralError.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.Enums.Server;
using EnumModifiedTypes = QuaraZo.NetHirePro.Enums.Client.EnumClientDataRowModifiedTypes;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail : FormBase
    {
        /// <summary>
        /// On click of <see cref="_gridControlOrderLines"/>.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void GridControlOrderLinesClick(object sender, EventArgs e)
        {
            // Every step runs inside one try, so an exception from a grid lookup, list index or
            // menu index goes to ShowGeneralError instead of escaping the event, and menu changes
            // made before the throw stay as they are.
            try
            {
                // The export toggle needs two things: the current cell must be in column 1, and
                // the mouse must also be over column 1. A click elsewhere while column 1 holds the
                // current cell leaves the flag alone.
                if (_gridControlOrderLines.CurrentCell.ColIndex == 1)
                {
                    // Control.MousePosition is in screen coordinates and PointToClient converts it
                    // to the grid's own coordinates, which PointToRowCol expects, so screenPoint
                    // actually holds a client point.
                    var screenPoint = _gridControlOrderLines.PointToClient(Control.MousePosition);
                    int row;
                    int col;
                    // PointToRowCol fills row and col with the cell under the pointer; only col is
                    // checked, and the row used below comes from CurrentCell instead.
                    _gridControlOrderLines.PointToRowCol(screenPoint, out row, out col);
                    // Grid rows are one-based against the list, so the upper bound allows RowIndex
                    // equal to Count; with 5 lines, grid row 5 reads workOrderLines[4].
                    if (col == 1 && _gridControlOrderLines.CurrentCell.RowIndex <= workOrderLines.Count)
                    {
                        // The enum cast lets the switch match named line types; any type not
                        // listed leaves ExportedFlag unchanged and skips the refresh.
                        switch ((EnumOrderLineTypes)workOrderLines[_gridControlOrderLines.CurrentCell.RowIndex - 1].OrderLineType)
                        {
                            case EnumOrderLineTypes.Rent:
                            case EnumOrderLineTypes.Amount:
                                {
                                    // Each qualifying click inverts ExportedFlag, so two clicks
                                    // restore the original value; the grid is then refreshed with
                                    // UpdateGridControls(false).
                                    workOrderLines[_gridControlOrderLines.CurrentCell.RowIndex - 1].ExportedFlag = !workOrderLines[_gridControlOrderLines.CurrentCell.RowIndex - 1].ExportedFlag;
                                    UpdateGridControls(false);
                                    break;
                                }
                            case EnumOrderLineTypes.Transport:
                                {
                                    // Transport lines get the same flip and refresh as Rent and
                                    // Amount lines, in their own case block.
                                    workOrderLines[_gridControlOrderLines.CurrentCell.RowIndex - 1].ExportedFlag = !workOrderLines[_gridControlOrderLines.CurrentCell.RowIndex - 1].ExportedFlag;
                                    UpdateGridControls(false);
                                    break;
                                }
                        }
                    }
                }

                // After the optional toggle, the click always goes on to set menu state for the
                // current row, whichever column was clicked.
                var rowIndex = _gridControlOrderLines.CurrentCell.RowIndex - 1;
                // Returns for grid row 0, which has no list entry, and for rows past the end of
                // the list, leaving the menus as they were. For example, RowIndex 0 gives -1, and
                // with 3 lines RowIndex 4 gives 3; both return.
                if (rowIndex <= -1 || rowIndex >= workOrderLines.Count)
                    return;

                // Each case sets Enabled on SubItems[0] to [6] of Bars[1].Items[3] and on
                // Items[5], its SubItems[0] to [4], Items[6] and Items[7] of Bars[0]. In every
                // branch the two bars agree: SubItems[0] to [4] match Items[5].SubItems[0] to [4],
                // SubItems[5] matches Items[6], and SubItems[6] matches Items[7]. Line types with
                // no case change nothing, so the menus keep the state from the previous selection.
                switch (workOrderLines[rowIndex].OrderLineType)
                {
                    // Rent-style lines, their corrections and period changes share one block. Its
                    // result depends first on ClosedFlag, then on ModifiedType, InvoicedFlag,
                    // DistributedFlag and ReturnedFlag.
                    case (int)EnumOrderLineTypes.Rent:
                    case (int)EnumOrderLineTypes.OldCorrectionRent:
                    case (int)EnumOrderLineTypes.PeriodeChange:
                    case (int)EnumOrderLineTypes.OldCorrectionSale:
                    case (int)EnumOrderLineTypes.CorrectionRent:
                        {
                            // A closed line keeps items 0 to 4 enabled but disables the
                            // SubItems[5]/Items[6] pair and the SubItems[6]/Items[7] pair,
                            // whatever its other flags say.
                            if (workOrderLines[rowIndex].ClosedFlag)
                            {
                                DotNetBarManager1.Bars[1].Items[3].SubItems[0].Enabled = true;
                                DotNetBarManager1.Bars[1].Items[3].SubItems[1].Enabled = true;
                                DotNetBarManager1.Bars[1].Items[3].SubItems[2].Enabled = true;
                                DotNetBarManager1.Bars[1].Items[3].SubItems[3].Enabled = true;
                                DotNetBarManager1.Bars[1].Items[3].SubItems[4].Enabled = true;
                                DotNetBarManager1.Bars[1].Items[3].SubItems[5].Enabled = false;
                                DotNetBarManager1.Bars[1].Items[3].SubItems[6].Enabled = false;

                                // Bars[0].Items[5] is enabled in every case of this switch, along
                                // with at least its first four sub-items.
                                DotNetBarManager1.Bars[0].Items[5].Enabled = true;
                                DotNetBarManager1.Bars[0].Items[5].SubItems[0].Enabled = true;
                                DotNetBarManager1.Bars[0].Items[5].SubItems[1].Enabled = true;
                                DotNetBarManager1.Bars[0].Items[5].SubItems[2].Enabled = true;
                                DotNetBarManager1.Bars[0].Items[5].SubItems[3].Enabled = true;
                                DotNetBarManager1.Bars[0].Items[5].SubItems[4].Enabled = true;

                                DotNetBarManager1.Bars[0].Items[6].Enabled = false;
                                DotNetBarManager1.Bars[0].Items[7].Enabled = false;
                            }
                            else
                            {
                                // A line that is still New enables SubItems[5] and Items[6]
                                // without checking InvoicedFlag. It keeps SubItems[6] and Items[7]
                                // disabled, which matches the return condition further down, since
                                // that condition also excludes New.
                                if (workOrderLines[rowIndex].ModifiedType == (int)EnumModifiedTypes.New)
                                {
                                    DotNetBarManager1.Bars[1].Items[3].SubItems[0].Enabled = true;
                                    DotNetBarManager1.Bars[1].Items[3].SubItems[1].Enabled = true;
                                    DotNetBarManager1.Bars[1].Items[3].SubItems[2].Enabled = true;
                                    DotNetBarManager1.Bars[1].Items[3].SubItems[3].Enabled = true;
                                    DotNetBarManager1.Bars[1].Items[3].SubItems[4].Enabled = true;
                                    DotNetBarManager1.Bars[1].Items[3].SubItems[5].Enabled = true;
                                    DotNetBarManager1.Bars[1].Items[3].SubItems[6].Enabled = false;

                                    DotNetBarManager1.Bars[0].Items[5].Enabled = true;
                                    DotNetBarManager1.Bars[0].Items[5].SubItems[0].Enabled = true;
                                    DotNetBarManager1.Bars[0].Items[5].SubItems[1].Enabled = true;
                                    DotNetBarManager1.Bars[0].Items[5].SubItems[2].Enabled = true;
                                    DotNetBarManager1.Bars[0].Items[5].SubItems[3].Enabled = true;
                                    DotNetBarManager1.Bars[0].Items[5].SubItems[4].Enabled = true;

                                    DotNetBarManager1.Bars[0].Items[6].Enabled = true;
                                    DotNetBarManager1.Bars[0].Items[7].Enabled = false;
                                }
                                else
                                {
                                    // A saved line that is not closed gets items 0 to 4 enabled
                                    // here; the two later pairs are decided by the flags that
                                    // follow.
                                    DotNetBarManager1.Bars[1].Items[3].SubItems[0].Enabled = true;
                                    DotNetBarManager1.Bars[1].Items[3].SubItems[1].Enabled = true;
                                    DotNetBarManager1.Bars[1].Items[3].SubItems[2].Enabled = true;
                                    DotNetBarManager1.Bars[1].Items[3].SubItems[3].Enabled = true;
                                    DotNetBarManager1.Bars[1].Items[3].SubItems[4].Enabled = true;

                                    DotNetBarManager1.Bars[0].Items[5].Enabled = true;
                                    DotNetBarManager1.Bars[0].Items[5].SubItems[0].Enabled = true;
                                    DotNetBarManager1.Bars[0].Items[5].SubItems[1].Enabled = true;
                                    DotNetBarManager1.Bars[0].Items[5].SubItems[2].Enabled = true;
                                    DotNetBarManager1.Bars[0].Items[5].SubItems[3].Enabled = true;
                                    DotNetBarManager1.Bars[0].Items[5].SubItems[4].Enabled = true;

                                    // Invoiced lines lose SubItems[5] and Items[6] and uninvoiced
                                    // lines get them back. Both values must be set because the
                                    // menus carry over from the previous selection.
                                    if (workOrderLines[rowIndex].InvoicedFlag)
                                    {
                                        DotNetBarManager1.Bars[1].Items[3].SubItems[5].Enabled = false;
                                        DotNetBarManager1.Bars[0].Items[6].Enabled = false;
                                    }
                                    else
                                    {
                                        DotNetBarManager1.Bars[1].Items[3].SubItems[5].Enabled = true;
                                        DotNetBarManager1.Bars[0].Items[6].Enabled = true;
                                    }

                                    // The return entries open only for a line distributed before
                                    // this session: DistributedFlag set, ModifiedType neither New
                                    // nor Distributed, and IsDistributedInCurrentSession false. A
                                    // non-New line whose column 12 or 13 was changed in this
                                    // session gets ModifiedType Distributed in
                                    // GridControlOrderLinesCurrentCellChanged, so it is excluded
                                    // here.
                                    if (workOrderLines[rowIndex].DistributedFlag
                                        && workOrderLines[rowIndex].ModifiedType != (int)EnumModifiedTypes.New
                                        && workOrderLines[rowIndex].ModifiedType != (int)EnumModifiedTypes.Distributed
                                        && !workOrderLines[rowIndex].IsDistributedInCurrentSession)
                                    {
                                        // ReturnedFlag chooses the caption: a returned line offers
                                        // the cancel text, any other line offers the return text,
                                        // and both menus receive the same localized string.
                                        if (workOrderLines[rowIndex].ReturnedFlag)
                                        {
                                            DotNetBarManager1.Bars[1].Items[3].SubItems[6].Text =
                                                LocalResourceManager.GetString("contextMenuReturnOrderLineCancel");
                                            DotNetBarManager1.Bars[0].Items[7].Text =
                                                LocalResourceManager.GetString("contextMenuReturnOrderLineCancel");
                                        }
                                        else
                                        {
                                            DotNetBarManager1.Bars[1].Items[3].SubItems[6].Text =
                                                LocalResourceManager.GetString("contextMenuReturnOrderLine");
                                            DotNetBarManager1.Bars[0].Items[7].Text =
                                                LocalResourceManager.GetString("contextMenuReturnOrderLine");
                                        }

                                        // Captions are written only on this path, so while the
                                        // entries are disabled they keep whatever text was set
                                        // last.
                                        DotNetBarManager1.Bars[1].Items[3].SubItems[6].Enabled = true;
                                        DotNetBarManager1.Bars[0].Items[7].Enabled = true;
                                    }
                                    else
                                    {
                                        DotNetBarManager1.Bars[1].Items[3].SubItems[6].Enabled = false;
                                        DotNetBarManager1.Bars[0].Items[7].Enabled = false;
                                    }
                                }
                            }
                            break;
                        }
                    // Sale lines and their corrections always enable items 0 to 4. The
                    // SubItems[5]/Items[6] pair depends only on InvoicedFlag, and the return pair
                    // is always disabled.
                    case (int)EnumOrderLineTypes.Sale:
                    case (int)EnumOrderLineTypes.CorrectionSale:
                    case (int)EnumOrderLineTypes.CorrectionSaleIncoming:
                        {
                            DotNetBarManager1.Bars[1].Items[3].SubItems[0].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[1].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[2].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[3].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[4].Enabled = true;

                            DotNetBarManager1.Bars[0].Items[5].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[0].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[1].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[2].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[3].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[4].Enabled = true;

                            if (workOrderLines[rowIndex].InvoicedFlag)
                            {
                                DotNetBarManager1.Bars[1].Items[3].SubItems[5].Enabled = false;
                                DotNetBarManager1.Bars[0].Items[6].Enabled = false;
                            }
                            else
                            {
                                DotNetBarManager1.Bars[1].Items[3].SubItems[5].Enabled = true;
                                DotNetBarManager1.Bars[0].Items[6].Enabled = true;
                            }

                            DotNetBarManager1.Bars[1].Items[3].SubItems[6].Enabled = false;
                            DotNetBarManager1.Bars[0].Items[7].Enabled = false;
                            break;
                        }
                    // Text, Document and PriceComment lines enable only items 0 to 3 on both bars.
                    // Item 4, the SubItems[5]/Items[6] pair and the return pair are all disabled,
                    // with no flag checked.
                    case (int)EnumOrderLineTypes.Text:
                    case (int)EnumOrderLineTypes.Document:
                    case (int)EnumOrderLineTypes.PriceComment:
                        {
                            DotNetBarManager1.Bars[1].Items[3].SubItems[0].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[1].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[2].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[3].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[4].Enabled = false;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[5].Enabled = false;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[6].Enabled = false;

                            DotNetBarManager1.Bars[0].Items[5].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[0].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[1].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[2].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[3].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[4].Enabled = false;

                            DotNetBarManager1.Bars[0].Items[6].Enabled = false;
                            DotNetBarManager1.Bars[0].Items[7].Enabled = false;
                            break;
                        }
                    // Repair lines enable items 0 to 3 and the SubItems[5]/Items[6] pair without
                    // looking at InvoicedFlag; item 4 and the return pair stay disabled.
                    case (int)EnumOrderLineTypes.RepairRegistration:
                    case (int)EnumOrderLineTypes.RepairEstimation:
                    case (int)EnumOrderLineTypes.RepairCompletion:
                        {
                            DotNetBarManager1.Bars[1].Items[3].SubItems[0].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[1].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[2].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[3].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[4].Enabled = false;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[5].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[6].Enabled = false;

                            DotNetBarManager1.Bars[0].Items[5].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[0].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[1].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[2].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[3].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[4].Enabled = false;

                            DotNetBarManager1.Bars[0].Items[6].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[7].Enabled = false;
                            break;
                        }
                    // Transport lines are handled like Sale lines, except that item 4 is disabled
                    // on both bars.
                    case (int)EnumOrderLineTypes.Transport:
                    case (int)EnumOrderLineTypes.CorrectionTransport:
                        {
                            DotNetBarManager1.Bars[1].Items[3].SubItems[0].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[1].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[2].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[3].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[4].Enabled = false;

                            DotNetBarManager1.Bars[0].Items[5].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[0].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[1].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[2].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[3].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[4].Enabled = false;

                            if (workOrderLines[rowIndex].InvoicedFlag)
                            {
                                DotNetBarManager1.Bars[1].Items[3].SubItems[5].Enabled = false;
                                DotNetBarManager1.Bars[0].Items[6].Enabled = false;
                            }
                            else
                            {
                                DotNetBarManager1.Bars[1].Items[3].SubItems[5].Enabled = true;
                                DotNetBarManager1.Bars[0].Items[6].Enabled = true;
                            }

                            DotNetBarManager1.Bars[1].Items[3].SubItems[6].Enabled = false;
                            DotNetBarManager1.Bars[0].Items[7].Enabled = false;
                            break;
                        }
                    // Amount lines get exactly the Sale state: items 0 to 4 enabled, the
                    // SubItems[5]/Items[6] pair following InvoicedFlag, and the return pair
                    // disabled.
                    case (int)EnumOrderLineTypes.Amount:
                    case (int)EnumOrderLineTypes.CorrectionAmount:
                        {
                            DotNetBarManager1.Bars[1].Items[3].SubItems[0].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[1].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[2].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[3].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[4].Enabled = true;

                            DotNetBarManager1.Bars[0].Items[5].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[0].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[1].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[2].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[3].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[4].Enabled = true;

                            if (workOrderLines[rowIndex].InvoicedFlag)
                            {
                                DotNetBarManager1.Bars[1].Items[3].SubItems[5].Enabled = false;
                                DotNetBarManager1.Bars[0].Items[6].Enabled = false;
                            }
                            else
                            {
                                DotNetBarManager1.Bars[1].Items[3].SubItems[5].Enabled = true;
                                DotNetBarManager1.Bars[0].Items[6].Enabled = true;
                            }

                            DotNetBarManager1.Bars[1].Items[3].SubItems[6].Enabled = false;
                            DotNetBarManager1.Bars[0].Items[7].Enabled = false;
                            break;
                        }
                    // Service lines get a fixed state with no flag checks, in which every entry
                    // except the return pair is enabled.
                    case (int)EnumOrderLineTypes.Service:
                        {
                            DotNetBarManager1.Bars[1].Items[3].SubItems[0].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[1].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[2].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[3].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[4].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[5].Enabled = true;
                            DotNetBarManager1.Bars[1].Items[3].SubItems[6].Enabled = false;

                            DotNetBarManager1.Bars[0].Items[5].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[0].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[1].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[2].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[3].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[5].SubItems[4].Enabled = true;

                            DotNetBarManager1.Bars[0].Items[6].Enabled = true;
                            DotNetBarManager1.Bars[0].Items[7].Enabled = false;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown above ends the handler here and is shown through
                // ShowGeneralError. Nothing is rolled back, so an ExportedFlag already flipped
                // stays flipped.
                ShowGeneralError("146045", ex);
            }
        }

        /// <summary>
        /// On current cell changed of <see cref="_gridControlOrderLines"/>.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void GridControlOrderLinesCurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // This uses the same one-based mapping as the click handler: grid row N edits
                // workOrderLines[N - 1], and row 0 or a row past the list returns without changes.
                var rowIndex = _gridControlOrderLines.CurrentCell.RowIndex - 1;
                if (rowIndex <= -1 || rowIndex >= workOrderLines.Count)
                    return;

                // Only columns 12 and 13 write back to the line; a current cell in any other
                // column leaves the line untouched.
                switch (_gridControlOrderLines.CurrentCell.ColIndex)
                {
                    case 12:
                        {
                            // The cell value is cast to string and compared with the exact text
                            // "True". Any other text, or null, takes the unticked branch below.
                            var value = (string)_gridControlOrderLines[_gridControlOrderLines.CurrentCell.RowIndex, 12].CellValue;
                            if (value == "True")
                            {
                                // DateTime.FromFileTime turns the stored file time into local
                                // time. Only when that start is still ahead of now, and the line
                                // is neither CorrectionRent nor Transport, can the start be moved.
                                // For example, a start tomorrow at 08:00 checked today at 14:00
                                // enters this branch, while a start earlier today goes straight to
                                // the plain marking below.
                                if (DateTime.Now < DateTime.FromFileTime(workOrderLines[rowIndex].PeriodStartTimeStamp) && workOrderLines[rowIndex].OrderLineType != (int)EnumOrderLineTypes.CorrectionRent && workOrderLines[rowIndex].OrderLineType != (int)EnumOrderLineTypes.Transport)
                                {
                                    // Scans all lines for a Transport line of sub-type Delivery
                                    // whose OrderLineIndexesForTransport contains this line's
                                    // OrderLineIndex. If one is found, the start date is left as
                                    // it is and no question is asked.
                                    var partOfTransportPeriod = false;
                                    for (var i = 0; i < workOrderLines.Count; i++)
                                    {
                                        // Transport lines of other sub-types, and those with a
                                        // null or empty index array, are skipped; this check also
                                        // keeps the inner loop from reading a null array.
                                        if (workOrderLines[i].OrderLineType != (int)EnumOrderLineTypes.Transport || workOrderLines[i].OrderLineTypeSub != (int)EnumOrderLineSubTypes.Delivery || workOrderLines[i].OrderLineIndexesForTransport == null || workOrderLines[i].OrderLineIndexesForTransport.Length <= 0)
                                            continue;
                                        for (var j = 0; j < workOrderLines[i].OrderLineIndexesForTransport.Length; j++)
                                        {
                                            if (workOrderLines[i].OrderLineIndexesForTransport[j] != workOrderLines[rowIndex].OrderLineIndex)
                                                continue;
                                            partOfTransportPeriod = true;
                                            // The break leaves only the inner loop. The outer loop
                                            // keeps scanning, but once the flag is true nothing
                                            // sets it back.
                                            break;
                                        }
                                    }

                                    if (!partOfTransportPeriod)
                                    {
                                        // When no matching delivery exists, the user is asked
                                        // whether to continue. Yes moves the start to today and
                                        // marks the line distributed; No leaves the line unchanged
                                        // and skips the refresh.
                                        if (MessageBox.Show(LocalResourceManager.GetString("messageBoxDistributedText3") + Environment.NewLine + LocalResourceManager.GetString("messageBoxDistributedText4"), LocalResourceManager.GetString("messageBoxDistributedTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            var nowStart = DateTime.Now;
                                            // Truncates now to midnight, so 14:37 becomes 00:00 of
                                            // the same day, and the new start is the beginning of
                                            // today rather than the moment of the answer.
                                            var nowStarttOfDay = new DateTime(nowStart.Year, nowStart.Month, nowStart.Day, 0, 0, 0);
                                            // ToFileTime converts this local time back to the
                                            // file-time form in which PeriodStartTimeStamp is
                                            // stored, matching the FromFileTime read above.
                                            workOrderLines[rowIndex].PeriodStartTimeStamp = nowStarttOfDay.ToFileTime();
                                            // DistributedFlag plus a fresh DistributedTimeStamp is
                                            // the same marking used on the other two ticked paths.
                                            workOrderLines[rowIndex].DistributedFlag = true;
                                            workOrderLines[rowIndex].DistributedTimeStamp = DateTime.Now.ToFileTime();
                                            // New lines keep ModifiedType New. Any other line is
                                            // set to Distributed and flagged as changed in this
                                            // session, which the click handler checks before
                                            // enabling the return entries.
                                            if (workOrderLines[rowIndex].ModifiedType != (int)EnumModifiedTypes.New)
                                            {
                                                workOrderLines[rowIndex].ModifiedType = (int)EnumModifiedTypes.Distributed;
                                                workOrderLines[rowIndex].IsDistributedInCurrentSession = true;
                                            }
                                            // Refreshes after the flags change; this handler
                                            // always passes true, while the click handler's export
                                            // toggle passes false.
                                            UpdateGridControls(true);
                                        }
                                    }
                                    else
                                    {
                                        // A line listed by a delivery keeps its planned start and
                                        // is marked distributed at once, without a prompt.
                                        workOrderLines[rowIndex].DistributedFlag = true;
                                        workOrderLines[rowIndex].DistributedTimeStamp = DateTime.Now.ToFileTime();
                                        if (workOrderLines[rowIndex].ModifiedType != (int)EnumModifiedTypes.New)
                                        {
                                            workOrderLines[rowIndex].ModifiedType = (int)EnumModifiedTypes.Distributed;
                                            workOrderLines[rowIndex].IsDistributedInCurrentSession = true;
                                        }
                                        UpdateGridControls(true);
                                    }
                                }
                                else
                                {
                                    // Lines whose start has already passed, and all CorrectionRent
                                    // or Transport lines, are marked distributed with no prompt
                                    // and no date change.
                                    workOrderLines[rowIndex].DistributedFlag = true;
                                    workOrderLines[rowIndex].DistributedTimeStamp = DateTime.Now.ToFileTime();
                                    if (workOrderLines[rowIndex].ModifiedType != (int)EnumModifiedTypes.New)
                                    {
                                        workOrderLines[rowIndex].ModifiedType = (int)EnumModifiedTypes.Distributed;
                                        workOrderLines[rowIndex].IsDistributedInCurrentSession = true;
                                    }
                                    UpdateGridControls(true);
                                }
                            }
                            else
                            {
                                // Unticking clears DistributedFlag and sets DistributedTimeStamp
                                // to 0. The period start is not restored, even if it was moved to
                                // today earlier.
                                workOrderLines[rowIndex].DistributedFlag = false;
                                workOrderLines[rowIndex].DistributedTimeStamp = 0;
                                // Unticking also gives a non-New line ModifiedType Distributed and
                                // IsDistributedInCurrentSession, so the click handler keeps the
                                // return entries disabled for that line too.
                                if (workOrderLines[rowIndex].ModifiedType != (int)EnumModifiedTypes.New)
                                {
                                    workOrderLines[rowIndex].ModifiedType = (int)EnumModifiedTypes.Distributed;
                                    workOrderLines[rowIndex].IsDistributedInCurrentSession = true;
                                }
                                UpdateGridControls(true);
                            }

                            break;
                        }
                    case 13:
                        {
                            var value = (string)_gridControlOrderLines[_gridControlOrderLines.CurrentCell.RowIndex, 13].CellValue;
                            if (value == "True")
                            {
                                // Column 13 sets WorkingDaysFlag from the same exact "True" text
                                // check and records the change with the same ModifiedType
                                // Distributed marking used for column 12.
                                workOrderLines[rowIndex].WorkingDaysFlag = true;
                                if (workOrderLines[rowIndex].ModifiedType != (int)EnumModifiedTypes.New)
                                {
                                    workOrderLines[rowIndex].ModifiedType = (int)EnumModifiedTypes.Distributed;
                                    workOrderLines[rowIndex].IsDistributedInCurrentSession = true;
                                }
                                UpdateGridControls(true);
                            }
                            else
                            {
                                // Any value other than "True" clears WorkingDaysFlag, and both
                                // branches refresh the grid with true.
                                workOrderLines[rowIndex].WorkingDaysFlag = false;
                                if (workOrderLines[rowIndex].ModifiedType != (int)EnumModifiedTypes.New)
                                {
                                    workOrderLines[rowIndex].ModifiedType = (int)EnumModifiedTypes.Distributed;
                                    workOrderLines[rowIndex].IsDistributedInCurrentSession = true;
                                }
                                UpdateGridControls(true);
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Exceptions go to ShowGeneralError with this handler's own code, and any changes
                // already written to the line are kept.
                ShowGeneralError("146046", ex);
            }
        }
    }
}
