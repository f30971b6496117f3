/*
 * Commits edits made in the order-lines grid of the order detail form, searches for items from the
 * grid's empty entry row, and keeps grid layout and right-click state up to date. When an edit
 * lands on a row that has a line, the new value goes into the entry at that row minus one in
 * workOrderLines, is marked in ModifiedType, and is followed by UpdateGridControls(true) and
 * ModifiedFlag. When the row has no line and the number or title column is edited, the typed text
 * drives a web-service search: rent items are looked up first, and sale items only after the rent
 * lookup raises a SOAP fault. One match is added to the order directly; any other result opens
 * FormOrderAddItem so the user can pick an item. The mouse and resize handlers record the
 * right-clicked row and widen column 3 of both grids to use the space beyond a fixed base width.
 */
using System;
using System.Drawing;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using QuaraZo.NetHirePro.Forms.Orders.OrderAddItem;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using PartnerStruct = QuaraZo.NetHirePro.WebReferenceNetHire.PartnerStruct;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail : FormBase
    {
        //==========================================================================
        // ORDERLINE
        //==========================================================================

        private void GridControlOrderLinesCurrentCellEditingComplete(object sender, EventArgs e)
        {
            // Any exception that the inner handlers do not catch ends up in ShowGeneralError with
            // code 146047, so a failed edit never escapes the grid event.
            try
            {
                // Set only by column 2 or 3 on a row with no order line and at least three typed
                // characters; it decides whether the search block after the switch runs.
                bool searchFlag = false;
                // 1 means search by item number and 2 by title; the search block treats any value
                // other than 1 as a title search.
                int searchProperty = 0;
                string searchStringNumber = "";
                string searchStringTitle = "";
                // Both timestamps hold Windows file time values from DateTime.ToFileTime, that is
                // 100-nanosecond intervals since 1601 UTC, the same unit the order lines store in
                // PeriodStartTimeStamp and PeriodEndTimeStamp.
                long timeStampStart;
                long timeStampEnd;
                DateTime dtTemp;
                string ControlString1 = "";
                string ControlString2 = "";

                // -1 marks a grid row that has no matching entry in workOrderLines, which is the
                // case that enables searching in columns 2 and 3.
                int selectedOrderLineType = -1;


                // The cell position is read once, so every branch below works on the cell whose
                // edit just finished, even if the dialogs opened later move the current cell.
                int CurrentGridCell_ColIndex = _gridControlOrderLines.CurrentCell.ColIndex;
                int CurrentGridCell_RowIndex = _gridControlOrderLines.CurrentCell.RowIndex;
                // Grid row r shows workOrderLines[r - 1], so data rows start at 1. With three
                // lines, rows 1 to 3 get their line's type, and row 4 gives 3 > 3 false and keeps
                // -1, the free entry row.
                if (this.workOrderLines.Count > (CurrentGridCell_RowIndex - 1))
                {
                    selectedOrderLineType = this.workOrderLines[CurrentGridCell_RowIndex - 1].OrderLineType;
                }
                else
                {
                    selectedOrderLineType = -1;
                }

                // Each editable column has its own branch, and the outcome of a branch depends on
                // the column index, the line's OrderLineType and whether the row has a line at
                // all.
                switch (CurrentGridCell_ColIndex)
                {
                    // Column 2 holds the item number. On the entry row the text becomes a search
                    // string; on an existing line it overwrites ItemObjectNumber without touching
                    // ModifiedType, ModifiedFlag or the grid refresh.
                    case 2:
                        // edited item object number
                        if (selectedOrderLineType == -1)
                        {
                            // The cell value is converted with ToString and trimmed, so
                            // surrounding spaces neither count toward the length rule nor reach
                            // the search.
                            searchStringNumber = _gridControlOrderLines[CurrentGridCell_RowIndex, CurrentGridCell_ColIndex].CellValue.ToString().Trim();
                            // At least three characters are needed to search: "AB" shows the
                            // search error and "ABC" starts a number search.
                            if (searchStringNumber.Length > 2)
                            {
                                // search for item object number
                                searchFlag = true;
                                searchProperty = 1;
                            }
                            else
                            {
                                // Empty input is ignored silently, while one or two characters
                                // produce the search error message; in both cases no search runs.
                                if (searchStringNumber.Length > 0)
                                {
                                    MessageBox.Show(LocalResourceManager.GetString("messageBoxSearchErrorText"));
                                }
                                // search not possible, use old value
                                searchFlag = false;
                            }
                        }
                        else
                        {
                            // change item object number
                            this.workOrderLines[CurrentGridCell_RowIndex - 1].ItemObjectNumber = _gridControlOrderLines[CurrentGridCell_RowIndex, CurrentGridCell_ColIndex].CellValue.ToString().Trim();
                        }
                        break;
                    // Column 3 holds the item title and follows the same rules as column 2, but
                    // fills searchStringTitle, sets searchProperty 2 and on an existing line
                    // writes Title.
                    case 3:
                        // edited item object title
                        if (selectedOrderLineType == -1)
                        {
                            searchStringTitle = _gridControlOrderLines[CurrentGridCell_RowIndex, CurrentGridCell_ColIndex].CellValue.ToString().Trim();
                            // Same three-character minimum as the number search: a two-letter
                            // title is refused with the search error message.
                            if (searchStringTitle.Length > 2)
                            {
                                // search for item object title
                                searchFlag = true;
                                searchProperty = 2;
                            }
                            else
                            {
                                if (searchStringTitle.Length > 0)
                                {
                                    MessageBox.Show(LocalResourceManager.GetString("messageBoxSearchErrorText"));
                                }
                                // search not possible, use old value
                                searchFlag = false;
                            }
                        }
                        else
                        {
                            // change item object title
                            this.workOrderLines[CurrentGridCell_RowIndex - 1].Title = _gridControlOrderLines[CurrentGridCell_RowIndex, CurrentGridCell_ColIndex].CellValue.ToString().Trim();

                        }
                        break;
                    // Column 5 holds the number of items or days; the accepted range depends on
                    // the line's OrderLineType.
                    case 5:
                        string numberOfItemsOrDays = _gridControlOrderLines[CurrentGridCell_RowIndex, CurrentGridCell_ColIndex].CellValue.ToString().Trim();
                        // An empty cell changes nothing and shows no message.
                        if (numberOfItemsOrDays.Length > 0)
                        {
                            try
                            {
                                // decimal.Parse follows the current culture; text that is not a
                                // number throws and is answered by the number error message in the
                                // catch below.
                                decimal decNumberOfItemsOrDays = decimal.Parse(numberOfItemsOrDays);
                                bool valueIsUsable = true;
                                // Types 20, 21 and 22 accept any value, including negatives; types
                                // 1, 17, 9 and 12 accept zero and above; every other type needs at
                                // least 1.
                                if (this.workOrderLines[CurrentGridCell_RowIndex - 1].OrderLineType == 20 ||
                                    this.workOrderLines[CurrentGridCell_RowIndex - 1].OrderLineType == 21 ||
                                    this.workOrderLines[CurrentGridCell_RowIndex - 1].OrderLineType == 22)
                                {
                                    // no range check for count here
                                    valueIsUsable = true;
                                }
                                else if (this.workOrderLines[CurrentGridCell_RowIndex - 1].OrderLineType == 1 ||
                                        this.workOrderLines[CurrentGridCell_RowIndex - 1].OrderLineType == 17 || 
                                        this.workOrderLines[CurrentGridCell_RowIndex - 1].OrderLineType == 9 ||
                                        this.workOrderLines[CurrentGridCell_RowIndex - 1].OrderLineType == 12)
                                {
                                    // For these types 0 is allowed and only a negative count is
                                    // refused, for example -1 on a type 9 line.
                                    if (decNumberOfItemsOrDays < 0)
                                    {
                                        valueIsUsable = false;
                                        MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorLargerEqualThanZero"));
                                    }
                                }
                                else
                                {
                                    // All remaining types need at least one: 0 or 0.5 is refused
                                    // with the larger-than-zero message, while 1 or 2.5 is
                                    // accepted.
                                    if (decNumberOfItemsOrDays < 1)
                                    {
                                        valueIsUsable = false;
                                        MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorLargerThanZero"));
                                    }
                                }
                                if (valueIsUsable == true)
                                {
                                    // The parsed decimal is stored as is, so fractional counts
                                    // such as 2.5 are kept for every type that passes the range
                                    // check.
                                    this.workOrderLines[CurrentGridCell_RowIndex - 1].NumberOfItems = decNumberOfItemsOrDays;
                                    // A line whose ModifiedType is 1 keeps that value; any other
                                    // line is set to 3 after a count change.
                                    if (this.workOrderLines[CurrentGridCell_RowIndex - 1].ModifiedType != 1)
                                    {
                                        this.workOrderLines[CurrentGridCell_RowIndex - 1].ModifiedType = 3;
                                    }
                                    // The grid is redrawn and the form is marked as changed after
                                    // the count is stored.
                                    UpdateGridControls(true);
                                    ModifiedFlag = true;
                                }
                                else
                                {
                                    // In the refused case NumberOfItems keeps its old value, yet
                                    // UpdateGridControls(true) runs and ModifiedFlag is set just
                                    // as in the accepted branch.
                                    UpdateGridControls(true);
                                    ModifiedFlag = true;
                                }
                            }
                            catch (Exception)
                            {
                                MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorNumbers"));
                            }
                        }
                        break;
                    case 6:
                        // Column 6 holds the actual unit price.
                        string priceActualString = _gridControlOrderLines[CurrentGridCell_RowIndex, CurrentGridCell_ColIndex].CellValue.ToString().Trim();
                        // The text passes through ClientUtility.RemoveAlphanumericInString before
                        // parsing; there is no empty check, so an empty result makes decimal.Parse
                        // throw and shows the number error message.
                        priceActualString = ClientUtility.RemoveAlphanumericInString(priceActualString);

                        try
                        {
                            decimal priceActualDecimal = decimal.Parse(priceActualString);
                            // Re-entering the current price changes nothing, so the line is not
                            // marked and no manual reduction is recorded.
                            if (priceActualDecimal != this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceActual)
                            {
                                this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceActual = priceActualDecimal;
                                // A line whose ModifiedType is 1 keeps it; any other line gets 5
                                // after a price change.
                                if (this.workOrderLines[CurrentGridCell_RowIndex - 1].ModifiedType != 1)
                                {
                                    this.workOrderLines[CurrentGridCell_RowIndex - 1].ModifiedType = 5;
                                }
                                // A typed price counts as a manual currency reduction by the
                                // logged-on business partner; percentage mode is switched off and
                                // its value reset to 0.
                                this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionResponsibleRenterId = this.CurrentLogonInfo.BusinessPartnerId;
                                this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionType = EnumPriceReductionType.Manual;
                                this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionValueType = EnumPriceReductionValueType.Currency;
                                this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionPercentageFlag = false;
                                this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionPercentage = 0;
                                UpdateGridControls(true);
                                ModifiedFlag = true;
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorNumbers"));
                        }
                        break;
                    // Column 7 holds the period start. Both date cells are read because the end
                    // date may have to move along with the new start.
                    case 7:
                        ControlString1 = (string)_gridControlOrderLines[CurrentGridCell_RowIndex, CurrentGridCell_ColIndex].CellValue;
                        ControlString2 = (string)_gridControlOrderLines[CurrentGridCell_RowIndex, CurrentGridCell_ColIndex + 1].CellValue;
                        try
                        {
                            // If either cell does not parse as a date, the date error is shown,
                            // the grid is refreshed and break leaves the switch; searchFlag is
                            // still false, so nothing else happens.
                            dtTemp = DateTime.Parse(ControlString1);
                            timeStampStart = dtTemp.ToFileTime();
                            dtTemp = DateTime.Parse(ControlString2);
                            timeStampEnd = dtTemp.ToFileTime();
                        }
                        catch
                        {
                            MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorDate"));
                            UpdateGridControls(true);
                            break;
                        }
                        // Only a start that differs from the stored one is processed; re-entering
                        // the same start leaves the line untouched.
                        if (timeStampStart != this.workOrderLines[CurrentGridCell_RowIndex - 1].PeriodStartTimeStamp)
                        {
                            // A start later than the end pulls the end forward to the start, so
                            // the period is never reversed.
                            if (timeStampStart > timeStampEnd)
                            {
                                // set end date equals start date
                                timeStampEnd = timeStampStart;
                            }
                            // minimum rent period: check end date
                            int minimumRentPeriodInDays = ServerUtility.ConvertPeriodToDays(this.workOrderLines[CurrentGridCell_RowIndex - 1].MinimumRentPeriodType, this.workOrderLines[CurrentGridCell_RowIndex - 1].MinimumRentPeriodValue);
                            // The minimum rent period only matters above one day. With seven days
                            // and start on day D, the earliest allowed end is D + 6 at the same
                            // time of day; an end on D + 2 is moved to D + 6, and an end on D + 9
                            // is kept.
                            if(minimumRentPeriodInDays > 1)
                            {
                                // The stored start is converted back to local time, the minimum
                                // minus one days are added, and the result is converted to file
                                // time again for comparison with the end.
                                long newMinimumTimestampEnd = DateTime.FromFileTime(timeStampStart).AddDays(minimumRentPeriodInDays - 1).ToFileTime();
                                if (newMinimumTimestampEnd > timeStampEnd)
                                {
                                    timeStampEnd = newMinimumTimestampEnd;
                                }
                            }
                            // Start and adjusted end are written together, so the line never holds
                            // a start without its matching end.
                            this.workOrderLines[CurrentGridCell_RowIndex - 1].PeriodStartTimeStamp = timeStampStart;
                            this.workOrderLines[CurrentGridCell_RowIndex - 1].PeriodEndTimeStamp = timeStampEnd;
                            // check distributed flag
                            if (this.workOrderLines[CurrentGridCell_RowIndex - 1].ModifiedType == 1)
                            {
                                // The distributed flag is only adjusted on lines whose
                                // ModifiedType is 1; on any other line a start change leaves it as
                                // it was.
                                if (this.workOrderLines[CurrentGridCell_RowIndex - 1].DistributedFlag == true)
                                {
                                    // A distributed line of type 16 whose start moves to a day
                                    // after today loses the flag, and its DistributedTimeStamp is
                                    // reset to 0.
                                    if (DateTime.FromFileTime(timeStampStart).Date > DateTime.Now.Date && this.workOrderLines[CurrentGridCell_RowIndex - 1].OrderLineType == 16)
                                    {
                                        this.workOrderLines[CurrentGridCell_RowIndex - 1].DistributedFlag = false;
                                        this.workOrderLines[CurrentGridCell_RowIndex - 1].DistributedTimeStamp = 0;
                                    }
                                }
                                else
                                {
                                    // A line that is not yet distributed and whose start is today
                                    // or earlier is marked distributed with the current time, but
                                    // only under the renter condition below.
                                    if (DateTime.FromFileTime(timeStampStart).Date <= DateTime.Now.Date)
                                    {
                                        // The condition holds when the order has no renter partner
                                        // (RenterPartnerId of zero or less) or the renter partner
                                        // is the dialog's own renter.
                                        if (this._myDialogOrder.Order.RenterPartnerId <= 0 || this._myDialogOrder.Order.RenterPartnerId == this._myDialogOrder.Renter.ElementId)
                                        {
                                            this.workOrderLines[CurrentGridCell_RowIndex - 1].DistributedFlag = true;
                                            this.workOrderLines[CurrentGridCell_RowIndex - 1].DistributedTimeStamp = DateTime.Now.ToFileTime();
                                        }
                                    }
                                }
                            }

                            // A line whose ModifiedType is 1 keeps it; any other line gets 4 after
                            // a period change.
                            if (this.workOrderLines[CurrentGridCell_RowIndex - 1].ModifiedType != 1)
                            {
                                this.workOrderLines[CurrentGridCell_RowIndex - 1].ModifiedType = 4;
                            }
                            // Order totals are recalculated before the line's price reduction and
                            // before the grid refresh, so the redrawn grid shows values based on
                            // the new period.
                            CalculateOrderTotals();
                            CalculatePriceReduction(this.workOrderLines[CurrentGridCell_RowIndex - 1]);
                            UpdateGridControls(true);
                            ModifiedFlag = true;
                            // Only lines of type 0 or 8 are checked for overlapping rent periods;
                            // the type is the one read before the switch, and the check receives
                            // the zero-based list index.
                            if(selectedOrderLineType == 0 || selectedOrderLineType == 8)
                            {
                                CheckForOverlappingPeriodsForItemObjectRent(CurrentGridCell_RowIndex - 1);
                            }
                        }
                        break;
                    // Column 8 holds the period end and, like column 7, reads both date cells,
                    // here the start from column 7.
                    case 8:
                        ControlString1 = (string)_gridControlOrderLines[CurrentGridCell_RowIndex, CurrentGridCell_ColIndex - 1].CellValue;
                        ControlString2 = (string)_gridControlOrderLines[CurrentGridCell_RowIndex, CurrentGridCell_ColIndex].CellValue;
                        try
                        {
                            dtTemp = DateTime.Parse(ControlString1);
                            timeStampStart = dtTemp.ToFileTime();
                            dtTemp = DateTime.Parse(ControlString2);
                            timeStampEnd = dtTemp.ToFileTime();
                        }
                        catch
                        {
                            MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorDate"));
                            UpdateGridControls(true);
                            break;
                        }
                        // Only an end that differs from the stored one is processed.
                        if (timeStampEnd != this.workOrderLines[CurrentGridCell_RowIndex - 1].PeriodEndTimeStamp)
                        {
                            // An end before the start shows the start-end error and refreshes the
                            // grid; the local end is set to the start, but the line's
                            // PeriodEndTimeStamp keeps its old value.
                            if (timeStampEnd < timeStampStart)
                            {
                                // set end date equals start date
                                MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorStartEndDate"));
                                timeStampEnd = timeStampStart;
                                UpdateGridControls(true);
                            }
                            else
                            {
                                // Lines with PeriodQuantityType 4 have the new end passed through
                                // ClientUtility.TimeStampStripToDayEnd before it is stored.
                                if (this.workOrderLines[CurrentGridCell_RowIndex - 1].PeriodQuantityType == 4)
                                {
                                    timeStampEnd = ClientUtility.TimeStampStripToDayEnd(timeStampEnd);
                                }
                                // A valid end is stored directly; unlike column 7, this branch
                                // does not move the start.
                                this.workOrderLines[CurrentGridCell_RowIndex - 1].PeriodEndTimeStamp = timeStampEnd;
                                // A line whose ModifiedType is 1 keeps it; any other line gets 4,
                                // as for a start change.
                                if (this.workOrderLines[CurrentGridCell_RowIndex - 1].ModifiedType != 1)
                                {
                                    this.workOrderLines[CurrentGridCell_RowIndex - 1].ModifiedType = 4;
                                }
                                // Same order as for a start change: totals, then the line's price
                                // reduction, then refresh, flag and, for types 0 and 8, the
                                // overlap check.
                                CalculateOrderTotals();
                                CalculatePriceReduction(this.workOrderLines[CurrentGridCell_RowIndex - 1]);
                                UpdateGridControls(true);
                                ModifiedFlag = true;
                                if (selectedOrderLineType == 0 || selectedOrderLineType == 8)
                                {
                                    CheckForOverlappingPeriodsForItemObjectRent(CurrentGridCell_RowIndex - 1);
                                }
                            }
                        }
                        break;
                    // Column 9 holds the reduction percentage.
                    case 9:
                        string priceReductionPercentageString = _gridControlOrderLines[CurrentGridCell_RowIndex, CurrentGridCell_ColIndex].CellValue.ToString().Trim();
                        priceReductionPercentageString = ClientUtility.RemoveAlphanumericInString(priceReductionPercentageString);
                        // If nothing is left after RemoveAlphanumericInString, the branch at the
                        // end sets the percentage to 0.
                        if (priceReductionPercentageString.Length > 0)
                        {
                            // try to cast control string to decimal
                            try
                            {
                                // Text that cannot be parsed as a decimal ends in the number error
                                // message, and the line keeps its reduction.
                                decimal priceReductionPercentageDecimal = decimal.Parse(priceReductionPercentageString);
                                // Re-entering the current percentage changes nothing.
                                if (priceReductionPercentageDecimal != this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionPercentage)
                                {
                                    // 0 through 100 inclusive are accepted: 100 is allowed and
                                    // 100.5 or -1 show the percentage error.
                                    if (priceReductionPercentageDecimal >= 0 && priceReductionPercentageDecimal <= 100)
                                    {
                                        this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionPercentageFlag = true;
                                        this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionPercentage = priceReductionPercentageDecimal;
                                        // Switching to percent mode zeroes the fixed amount,
                                        // records a manual percent reduction by the logged-on
                                        // partner, and copies that zero amount into
                                        // PriceReductionCalculated.
                                        this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionAmount = 0;
                                        this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionResponsibleRenterId = this.CurrentLogonInfo.BusinessPartnerId;
                                        this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionType = EnumPriceReductionType.Manual;
                                        this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionValueType = EnumPriceReductionValueType.Percent;
                                        this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionCalculated = this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionAmount;
                                        // A line whose ModifiedType is 1 keeps it; any other line
                                        // gets 5, as for a price change.
                                        if (this.workOrderLines[CurrentGridCell_RowIndex - 1].ModifiedType != 1)
                                        {
                                            this.workOrderLines[CurrentGridCell_RowIndex - 1].ModifiedType = 5;
                                        }
                                        UpdateGridControls(true);
                                        ModifiedFlag = true;
                                    }
                                    else
                                    {
                                        MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorPercentage"));
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorNumbers"));
                            }
                        }
                        else
                        {
                            // An emptied percentage is set to 0 directly, without changing
                            // ModifiedType, ModifiedFlag or refreshing the grid.
                            this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionPercentage = 0;
                        }
                        break;

                    // Column 10 holds the fixed reduction amount and is only processed for line
                    // types 1, 9 and 17; for every other type the edit has no effect.
                    case 10:
                        switch (selectedOrderLineType)
                        {
                            case 1:
                            case 9:
                            case 17:
                                {
                                    string priceReductionAmountString = _gridControlOrderLines[CurrentGridCell_RowIndex, CurrentGridCell_ColIndex].CellValue.ToString().Trim();
                                    priceReductionAmountString = ClientUtility.RemoveAlphanumericInString(priceReductionAmountString);
                                    // The text is cleaned with RemoveAlphanumericInString first;
                                    // if nothing is left, the else branch resets the amount to 0.
                                    if (priceReductionAmountString.Length > 0)
                                    {
                                        try
                                        {
                                            decimal priceReductionAmountDecimal = decimal.Parse(priceReductionAmountString);
                                            // Re-entering the current amount changes nothing.
                                            if (priceReductionAmountDecimal != this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionAmount)
                                            {
                                                // The reduction is capped at unit price times count:
                                                // at 12.50 with 4 items the cap is 50, so typing 80
                                                // stores 50.
                                                decimal maximumPriceReductionAmount = this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceActual * this.workOrderLines[CurrentGridCell_RowIndex - 1].NumberOfItems;
                                                if (priceReductionAmountDecimal > maximumPriceReductionAmount)
                                                {
                                                    priceReductionAmountDecimal = maximumPriceReductionAmount;
                                                }
                                                // Switching to currency mode clears the percentage
                                                // flag and value and copies the amount into
                                                // PriceReductionCalculated.
                                                this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionPercentageFlag = false;
                                                this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionPercentage = 0;
                                                this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionAmount = priceReductionAmountDecimal;
                                                this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionResponsibleRenterId = this.CurrentLogonInfo.BusinessPartnerId;
                                                this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionType = EnumPriceReductionType.Manual;
                                                this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionValueType = EnumPriceReductionValueType.Currency;
                                                this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionCalculated = this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionAmount;
                                                // A line whose ModifiedType is 1 keeps it; any other
                                                // line gets 5.
                                                if (this.workOrderLines[CurrentGridCell_RowIndex - 1].ModifiedType != 1)
                                                {
                                                    this.workOrderLines[CurrentGridCell_RowIndex - 1].ModifiedType = 5;
                                                }
                                                UpdateGridControls(true);
                                                ModifiedFlag = true;
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorNumbers"));
                                        }
                                    }
                                    else
                                    {
                                        // An emptied amount is set to 0 directly, without marking
                                        // the line, setting ModifiedFlag or refreshing.
                                        this.workOrderLines[CurrentGridCell_RowIndex - 1].PriceReductionAmount = 0;
                                    }
                                }
                                break;
                        }
                        break;
                    // Columns 11 to 13 and any other column leave the order lines unchanged.
                    case 11:
                        break;
                    case 12:
                        break;
                    case 13:
                        break;
                    default:
                        break;
                }

                // The search only runs for a number or title typed into the entry row; it tries
                // rent items first and sale items afterwards.
                if (searchFlag)
                {
                    // The wait cursor is reset to Default on every path that leaves a search,
                    // including early returns and SOAP faults.
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        ItemObjectRentElement[] resultItemObject;
                        // searchProperty 1 searches by number; anything else searches by title.
                        if (searchProperty == 1)
                        {
                            // item number
                            if (searchStringNumber == this._myDialogOrder.Renter.DefaultGeneralItemRentNumber)
                            {
                                // Text that exactly matches the renter's default general rent item
                                // number (ordinal, case-sensitive comparison) adds the general
                                // rent item instead of querying the service, then returns.
                                AddGeneralItemToOrder(true, 0);

                                this.Cursor = Cursors.Default;
                                return;
                            }
                            else
                            {
                                // Rent items are queried by number for the logged-on business
                                // partner within the order's period; the other filters are left
                                // empty or zero, and the session's UniqueHandle goes with the
                                // call.
                                resultItemObject = this.CurrentLogonInfo.WsItem.GetListOfItemObjectRents(
                                    searchStringNumber,
                                    "",
                                    "",
                                    "",
                                    "",
                                    "",
                                    0,
                                    this.CurrentLogonInfo.BusinessPartnerId,
                                    0,
                                    0,
                                    "",
                                    0,
                                    "",
                                    false,
                                    this._myDialogOrder.Order.PeriodStartTimeStamp,
                                    this._myDialogOrder.Order.PeriodEndTimeStamp,
                                    "",
                                    0,
                                    null,
                                    "", 
                                    false,
                                    0,
                                    0, 
                                    false,
                                    0,
                                    false,
                                    -1,
                                    this.CurrentLogonInfo.UniqueHandle);
                            }
                        }
                        else
                        {
                            // item title
                            if (searchStringTitle == this._myDialogOrder.Renter.DefaultGeneralItemRentTitle)
                            {
                                // Text that exactly matches the renter's default general rent item
                                // title adds the general rent item and returns without a query.
                                AddGeneralItemToOrder(true, 0);

                                this.Cursor = Cursors.Default;
                                return;
                            }
                            else
                            {
                                // Same rent query as the number search, with the title in the
                                // second argument and an empty number.
                                resultItemObject = this.CurrentLogonInfo.WsItem.GetListOfItemObjectRents(
                                    "", 
                                    searchStringTitle, 
                                    "", 
                                    "",
                                    "",
                                    "",
                                    0,
                                    this.CurrentLogonInfo.BusinessPartnerId,  
                                    0,
                                    0,
                                    "",
                                    0,
                                    "",
                                    false,
                                    this._myDialogOrder.Order.PeriodStartTimeStamp,
                                    this._myDialogOrder.Order.PeriodEndTimeStamp,
                                    "",
                                    0,
                                    null,
                                    "",
                                    false,
                                    0,
                                    0,
                                    false,
                                    0,
                                    false,
                                    -1,
                                    this.CurrentLogonInfo.UniqueHandle);
                            }
                        }
                        // The cursor is reset before adding or showing the dialog, so the user
                        // does not see a wait cursor over the modal dialog.
                        this.Cursor = Cursors.Default;
                        // Exactly one result is added directly with start and end 0; any other
                        // length, including an empty array, opens the picker dialog.
                        if (resultItemObject.Length == 1)
                        {
                            // exactly one item was found, save result as data for edited cell
                            AddItemObjectRentToOrder(resultItemObject[0].Id, 0, 0);
                        }
                        else
                        {
                            // more than one item was found, open dialog to let user choose the right one
                            using (FormOrderAddItem frmOrderAddItem = new FormOrderAddItem())
                            {
                                // This dialog is limited to rent items: SelectItemRentFlag is true
                                // and SelectItemSaleFlag is false.
                                frmOrderAddItem.CurrentLogonInfo = CurrentLogonInfo;
                                frmOrderAddItem.SelectItemRentFlag = true;
                                frmOrderAddItem.SelectItemSaleFlag = false;
                                frmOrderAddItem.FooterTitle = FooterTitle;
                                // The renter's partner list is copied into new PartnerStruct
                                // instances for the dialog; a null or empty list leaves the
                                // dialog's PartnerList unset.
                                if (this._myDialogOrder.Renter.PartnerPart2List != null && this._myDialogOrder.Renter.PartnerPart2List.Length > 0)
                                {
                                    frmOrderAddItem.PartnerList = new PartnerStruct[this._myDialogOrder.Renter.PartnerPart2List.Length];
                                    for (int i = 0; i < this._myDialogOrder.Renter.PartnerPart2List.Length; i++)
                                    {
                                        // Seven fields are copied one by one, so the dialog gets
                                        // its own structs rather than the renter's array elements.
                                        PartnerStruct sourcePartnerStruct = this._myDialogOrder.Renter.PartnerPart2List[i];
                                        PartnerStruct newPartnerStruct = new PartnerStruct();
                                        newPartnerStruct.Id = sourcePartnerStruct.Id;
                                        newPartnerStruct.Number = sourcePartnerStruct.Number;
                                        newPartnerStruct.Title = sourcePartnerStruct.Title;
                                        newPartnerStruct.BusinessPartnerType = sourcePartnerStruct.BusinessPartnerType;
                                        newPartnerStruct.ContractPartnerAllowPart2ViewItemsFlag = sourcePartnerStruct.ContractPartnerAllowPart2ViewItemsFlag;
                                        newPartnerStruct.ContractPartnerAllowPart2RentToAccountCustomersFlag = sourcePartnerStruct.ContractPartnerAllowPart2RentToAccountCustomersFlag;
                                        newPartnerStruct.ContractPartnerAllowPart2RentToCashCustomersFlag = sourcePartnerStruct.ContractPartnerAllowPart2RentToCashCustomersFlag;
                                        frmOrderAddItem.PartnerList[i] = newPartnerStruct;
                                    }
                                }
                                // The dialog's search field is prefilled with the text the user
                                // typed, either the number or the title, and the other field is
                                // cleared.
                                if (searchProperty == 1)
                                {
                                    frmOrderAddItem.PredefinedSearchItemObjectNumber = searchStringNumber;
                                    frmOrderAddItem.PredefinedSearchItemObjectTitle = "";
                                }
                                else
                                {
                                    frmOrderAddItem.PredefinedSearchItemObjectNumber = "";
                                    frmOrderAddItem.PredefinedSearchItemObjectTitle = searchStringTitle;
                                }
                                // PeriodStart is today at the start of the day, taken from
                                // ClientUtility.TimeStampStripToDayStart.
                                frmOrderAddItem.PeriodStart = ClientUtility.TimeStampStripToDayStart(DateTime.Now.ToFileTime());
                                QuaraZo.NetHirePro.WebReferenceNetHire.OrderLine orderLine = new QuaraZo.NetHirePro.WebReferenceNetHire.OrderLine();
                                // A throwaway OrderLine with index -1 is passed to
                                // SetOrderLineDefaultPeriod only to get the default start and end
                                // for the dialog.
                                orderLine.OrderLineIndex = -1;
                                SetOrderLineDefaultPeriod(orderLine);
                                frmOrderAddItem.PeriodStartTimeStamp = orderLine.PeriodStartTimeStamp;
                                frmOrderAddItem.PeriodEndTimeStamp = orderLine.PeriodEndTimeStamp;
                                frmOrderAddItem.CreateNewOrder = false;
                                frmOrderAddItem.OrderType = this._myDialogOrder.Order.OrderType;

                                // show dialog for entering item object number and title
                                frmOrderAddItem.ShowDialog();

                                // The choice is read after ShowDialog returns, including the
                                // period the user may have changed in the dialog.
                                long tempSelectedItemId = frmOrderAddItem.SelectedItemId;
                                int tempSelectedItemType = frmOrderAddItem.SelectedItemType;
                                long tempPeriodStartTimeStamp = frmOrderAddItem.PeriodStartTimeStamp;
                                long tempPeriodEndTimeStamp = frmOrderAddItem.PeriodEndTimeStamp;
                                // An id above 0 means an item was chosen. Type 1 is added as a
                                // sale item; any other type is added as a rent item with the
                                // dialog's period.
                                if (tempSelectedItemId > 0)
                                {
                                    if (tempSelectedItemType != 1)
                                    {
                                        AddItemObjectRentToOrder(tempSelectedItemId, tempPeriodStartTimeStamp, tempPeriodEndTimeStamp);
                                    }
                                    else
                                    {
                                        AddItemObjectSaleToOrder(tempSelectedItemId);
                                    }
                                }
                            }
                        }
                        // A rent search that did not throw returns here, so the sale search below
                        // only runs after a SOAP fault from the rent search.
                        return;
                    }
                    catch (SoapException ex)
                    {
                        // The cursor is reset first, then the fault code is read from the Message
                        // element in the SOAP detail.
                        this.Cursor = Cursors.Default;
                        string exceptionMessage = ex.Detail["Message"].InnerText;
                        switch (exceptionMessage)
                        {
                            // NoResult shows nothing, so the user gets no message while control
                            // moves on to the sale search.
                            case "NoResult":
                                // no matching item found, check rent or sale item
                                break;
                            // For these faults a message box is shown, and after the catch control
                            // still continues into the sale search.
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemObjectTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }

                    // The sale search is the second step and is reached only through a fault in
                    // the rent search above.
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        ItemObjectSaleElement[] resultItemObject;
                        if (searchProperty == 1)
                        {
                            // item number
                            if (searchStringNumber == this._myDialogOrder.Renter.DefaultGeneralItemSaleNumber)
                            {
                                // Text that exactly matches the renter's default general sale item
                                // number adds the general sale item and returns.
                                AddGeneralItemToOrder(false, 0);

                                this.Cursor = Cursors.Default;
                                return;
                            }
                            else
                            {
                                // Sale items are queried by number for the logged-on business
                                // partner; this query takes no order period.
                                resultItemObject = this.CurrentLogonInfo.WsItem.GetListOfItemObjectSales(
                                    searchStringNumber,
                                    "",
                                    "",
                                    "",
                                    "",
                                    "",
                                    0,
                                    "",
                                    0,
                                    this.CurrentLogonInfo.BusinessPartnerId,
                                    0,
                                    "",
                                    0,
                                    null,
                                    "",
                                    false,
                                    -1,
                                    this.CurrentLogonInfo.UniqueHandle);
                            }
                        }
                        else
                        {
                            // item title
                            if (searchStringTitle == this._myDialogOrder.Renter.DefaultGeneralItemSaleTitle)
                            {
                                // Text that exactly matches the renter's default general sale item
                                // title adds the general sale item and returns.
                                AddGeneralItemToOrder(false, 0);

                                this.Cursor = Cursors.Default;
                                return;
                            }
                            else
                            {
                                // Same sale query as the number search, with the title in the
                                // second argument.
                                resultItemObject = this.CurrentLogonInfo.WsItem.GetListOfItemObjectSales(
                                    "",
                                    searchStringTitle,
                                    "",
                                    "",
                                    "",
                                    "",
                                    0,
                                    "",
                                    0,
                                    this.CurrentLogonInfo.BusinessPartnerId,
                                    0,
                                    "",
                                    0,
                                    null,
                                    "",
                                    false,
                                    -1,
                                    this.CurrentLogonInfo.UniqueHandle);
                            }
                        }
                        this.Cursor = Cursors.Default;
                        // Exactly one sale result is added directly; any other length opens the
                        // picker dialog.
                        if (resultItemObject.Length == 1)
                        {
                            // exactly one item was found, save result as data for edited cell
                            AddItemObjectSaleToOrder(resultItemObject[0].Id);
                        }
                        else
                        {
                            // more than one item was found, open dialog to let user choose the right one
                            using (FormOrderAddItem frmOrderAddItem = new FormOrderAddItem())
                            {
                                frmOrderAddItem.CurrentLogonInfo = CurrentLogonInfo;
                                // This dialog allows both rent and sale items, so the user can
                                // still choose either kind.
                                frmOrderAddItem.SelectItemRentFlag = true;
                                frmOrderAddItem.SelectItemSaleFlag = true;
                                frmOrderAddItem.FooterTitle = FooterTitle;
                                if (this._myDialogOrder.Renter.PartnerPart2List != null && this._myDialogOrder.Renter.PartnerPart2List.Length > 0)
                                {
                                    frmOrderAddItem.PartnerList = new PartnerStruct[this._myDialogOrder.Renter.PartnerPart2List.Length];
                                    for (int i = 0; i < this._myDialogOrder.Renter.PartnerPart2List.Length; i++)
                                    {
                                        PartnerStruct sourcePartnerStruct = this._myDialogOrder.Renter.PartnerPart2List[i];
                                        PartnerStruct newPartnerStruct = new PartnerStruct();
                                        newPartnerStruct.Id = sourcePartnerStruct.Id;
                                        newPartnerStruct.Number = sourcePartnerStruct.Number;
                                        newPartnerStruct.Title = sourcePartnerStruct.Title;
                                        newPartnerStruct.BusinessPartnerType = sourcePartnerStruct.BusinessPartnerType;
                                        newPartnerStruct.ContractPartnerAllowPart2ViewItemsFlag = sourcePartnerStruct.ContractPartnerAllowPart2ViewItemsFlag;
                                        newPartnerStruct.ContractPartnerAllowPart2RentToAccountCustomersFlag = sourcePartnerStruct.ContractPartnerAllowPart2RentToAccountCustomersFlag;
                                        newPartnerStruct.ContractPartnerAllowPart2RentToCashCustomersFlag = sourcePartnerStruct.ContractPartnerAllowPart2RentToCashCustomersFlag;
                                        frmOrderAddItem.PartnerList[i] = newPartnerStruct;
                                    }
                                }
                                if (searchProperty == 1)
                                {
                                    frmOrderAddItem.PredefinedSearchItemObjectNumber = searchStringNumber;
                                    frmOrderAddItem.PredefinedSearchItemObjectTitle = "";
                                }
                                else
                                {
                                    frmOrderAddItem.PredefinedSearchItemObjectNumber = "";
                                    frmOrderAddItem.PredefinedSearchItemObjectTitle = searchStringTitle;
                                }
                                frmOrderAddItem.PeriodStart = ClientUtility.TimeStampStripToDayStart(DateTime.Now.ToFileTime());
                                QuaraZo.NetHirePro.WebReferenceNetHire.OrderLine orderLine = new QuaraZo.NetHirePro.WebReferenceNetHire.OrderLine();
                                orderLine.OrderLineIndex = -1;
                                SetOrderLineDefaultPeriod(orderLine);
                                frmOrderAddItem.PeriodStartTimeStamp = orderLine.PeriodStartTimeStamp;
                                frmOrderAddItem.PeriodEndTimeStamp = orderLine.PeriodEndTimeStamp;
                                frmOrderAddItem.CreateNewOrder = false;
                                frmOrderAddItem.OrderType = this._myDialogOrder.Order.OrderType;

                                // show dialog for entering item object number and title
                                frmOrderAddItem.ShowDialog();

                                long tempSelectedItemId = frmOrderAddItem.SelectedItemId;
                                int tempSelectedItemType = frmOrderAddItem.SelectedItemType;
                                long tempPeriodStartTimeStamp = frmOrderAddItem.PeriodStartTimeStamp;
                                long tempPeriodEndTimeStamp = frmOrderAddItem.PeriodEndTimeStamp;
                                // As in the rent dialog, an id above 0 adds a sale item when the
                                // type is 1 and a rent item with the dialog's period otherwise.
                                if (tempSelectedItemId > 0)
                                {
                                    if (tempSelectedItemType != 1)
                                    {
                                        AddItemObjectRentToOrder(tempSelectedItemId, tempPeriodStartTimeStamp, tempPeriodEndTimeStamp);
                                    }
                                    else
                                    {
                                        AddItemObjectSaleToOrder(tempSelectedItemId);
                                    }
                                }
                            }
                        }
                    }
                    catch (SoapException ex)
                    {
                        // The cursor is reset before any message is shown.
                        this.Cursor = Cursors.Default;
                        XmlElement exceptionMessageElement = ex.Detail["Message"];
                        // If the SOAP detail has no Message element, no message is shown and the
                        // method goes on to reset the cursor.
                        if (exceptionMessageElement != null)
                        {
                            string exceptionMessage = exceptionMessageElement.InnerText;
                            switch (exceptionMessage)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemObjectTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                // NoResult here means the sale search found nothing either; the
                                // message names the searched property, number or title.
                                case "NoResult":
                                    if (searchProperty == 1)
                                    {
                                        // item number
                                        MessageBox.Show(LocalResourceManager.GetString("messageBoxSearchNoItemsFoundNumber"), LocalResourceManager.GetString("messageBoxSearchNoItemsFoundTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    else
                                    {
                                        // item title
                                        MessageBox.Show(LocalResourceManager.GetString("messageBoxSearchNoItemsFoundName"), LocalResourceManager.GetString("messageBoxSearchNoItemsFoundTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    break;
                                default:
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                    }
                }
                // Reached after a cell edit that did not search, or after the sale search, so the
                // cursor always ends at Default.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // 146047 identifies this handler in the general error display.
                ShowGeneralError("146047", ex);
            }
        }

        /// <summary>
        /// Remembers which grid row was last right-clicked.
        /// </summary>
        private void GridControlOrderLinesMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    // The pointer position is taken from Control.MousePosition in screen
                    // coordinates and converted to grid client coordinates before mapping it to a
                    // cell.
                    Point mousePosition = _gridControlOrderLines.PointToClient(Control.MousePosition);
                    int tempRowIndex;
                    int tempColIndex;
                    // The column index is discarded; only the row is stored.
                    _gridControlOrderLines.PointToRowCol(mousePosition, out tempRowIndex, out tempColIndex);
                    // The row is stored even when the click lands outside the data rows, in which
                    // case it is whatever index PointToRowCol reports.
                    this._lastRightClickedRow = tempRowIndex; 
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("146048", ex);
            }
        }

        /// <summary>
        /// Resizes column 3 of the order-lines grid to use the width left over after the fixed
        /// layout.
        /// </summary>
        private void GridControlOrderLinesResize(object sender, EventArgs e)
        {
            try
            {
                int descriptionBonus;
                Size gridControlOrderLinesSize = _gridControlOrderLines.Size;
                // Width beyond 892 pixels goes to column 3; a narrower grid gives a bonus of 0.
                // Example: 1000 pixels gives a bonus of 108.
                descriptionBonus = gridControlOrderLinesSize.Width - 892;
                if (descriptionBonus < 0)
                {
                    descriptionBonus = 0;
                }
                // Without the price reduction license the base width is 250, otherwise 90, leaving
                // room for the reduction columns; with bonus 108 this gives 353 or 193, and with
                // bonus 0 it gives 245 or 85.
                if(!CurrentLogonInfo.License.PriceReductionFlag)
                {
                    this._gridControlOrderLines.ColWidths[3] = 250 + descriptionBonus - 5;
                }
                else
                {
                    this._gridControlOrderLines.ColWidths[3] = 90 + descriptionBonus - 5;
                }
            }
            catch (Exception ex)
            {
                // 146049 identifies this handler in the general error display.
                ShowGeneralError("146049", ex);
            }
        }

        /// <summary>
        /// Gives column 3 of the totals grid the same formula, so both grids keep the same column 3
        /// width when they are equally wide.
        /// </summary>
        private void GridControlOrderTotalsResize(object sender, EventArgs e)
        {
            try
            {
                int descriptionBonus;
                Size gridControlOrderTotalsSize = _gridControlOrderTotals.Size;
                // Width beyond 892 pixels is added to the column and a negative bonus is clamped
                // to 0, as in the order-lines grid.
                descriptionBonus = gridControlOrderTotalsSize.Width - 892;
                if (descriptionBonus < 0)
                {
                    descriptionBonus = 0;
                }
                // The license's PriceReductionFlag decides between a base of 250 and 90, matching
                // the order-lines grid.
                if(!CurrentLogonInfo.License.PriceReductionFlag)
                {
                    this._gridControlOrderTotals.ColWidths[3] = 250 + descriptionBonus - 5;
                }
                else
                {
                    this._gridControlOrderTotals.ColWidths[3] = 90 + descriptionBonus - 5;
                }
            }
            catch (Exception ex)
            {
                // 146050 identifies this handler in the general error display.
                ShowGeneralError("146050", ex);
            }
        }
    }
}
