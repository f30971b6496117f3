/*
 * Recalculates the derived amounts of the order being edited from the form's workOrderLines, then
 * reorders those lines and totals the order. The steps run in a fixed sequence. First the package
 * lines' quantities are settled. Then each line's period, price, reduction and tax come from
 * ServerUtility. Next, the ensurance and environmental tax amounts are derived from those fresh
 * line totals, then HandleDeposit runs, and last the lines are reordered and summed. The state
 * shared throughout is workOrderLines, which is changed in place and may gain or lose lines, and
 * _myDialogOrder, whose Order, Renter and franchise settings feed the calculation and whose Order
 * receives the totals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Helpers;
using EnumModifiedTypes = QuaraZo.NetHirePro.Enums.Client.EnumClientDataRowModifiedTypes;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail : FormBase
    {
        /// <summary>
        /// Each step reads what the step before it wrote, so the order matters. The
        /// PackagePriceEdit quantity must be set before its line total is computed. Ensurance and
        /// environmental tax read the recomputed PriceTotal and PeriodQuantity. The order total
        /// sums lines, including the surcharge lines added here.
        /// </summary>
        private void CalculateOrderTotals()
        {
            try
            {
                // While the form is still loading, lines may be incomplete, so nothing is
                // recalculated or reordered.
                if (_isLoadingFlag)
                    return;

                // These three lists run in parallel: slot j holds one PackagePrice line's parent
                // index, its NumberOfItems, and the quantity later written to that parent's
                // PackagePriceEdit line.
                var listOfParentIndexOfParentsInFinalArray = new ArrayList();
                var listOfParentNumberOfItems = new ArrayList();
                var amountToAdd2Parentitem = new ArrayList();
                // Get all parents
                for (var i = 0; i < workOrderLines.Count; i++)
                {
                    // A ParentOrderLineIndex of 0 or below is ignored, so only PackagePrice lines
                    // attached to a parent get a slot. Two PackagePrice lines under the same
                    // parent get two slots.
                    if (workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.PackagePrice &&
                        workOrderLines[i].ParentOrderLineIndex > 0)
                    {
                        listOfParentIndexOfParentsInFinalArray.Add(workOrderLines[i].ParentOrderLineIndex);
                        listOfParentNumberOfItems.Add(workOrderLines[i].NumberOfItems);
                    }
                }

                // If there are parents let's start adding amounts to parent prices
                if (listOfParentIndexOfParentsInFinalArray.Count > 0)
                {
                    // Adding zero entries to series of amountToAdd2Parentitem
                    for (var i = 0; i < listOfParentIndexOfParentsInFinalArray.Count; i++)
                    {
                        // Each slot starts at zero (value 0, scale 1), so a parent with no
                        // matching normal-price line ends up with a quantity of 0.
                        amountToAdd2Parentitem.Add(new decimal(0, 0, 0, false, 1));
                    }
                    // Add amounts to amountToAdd2Parentitem
                    // This part is for orderlines with the flag active
                    for (var i = 0; i < workOrderLines.Count; i++)
                    {
                        // The casts below unbox the ArrayList entries, so they rely on
                        // ParentOrderLineIndex being stored as int and NumberOfItems as decimal.
                        // Any other boxed type throws and lands in the catch.
                        if (workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.PackageNormalPrice &&
                            workOrderLines[i].ParentOrderLineIndex > 0)
                        {
                            for (var j = 0; j < listOfParentIndexOfParentsInFinalArray.Count; j++)
                            {
                                if (((int)(listOfParentIndexOfParentsInFinalArray[j])) ==
                                    workOrderLines[i].ParentOrderLineIndex)
                                {
                                    // The slot is assigned, not accumulated, so if several
                                    // PackageNormalPrice lines share a parent, the last one in
                                    // list order wins. Example: normal quantity 10 and package
                                    // quantity 7 give a slot value of 3.
                                    amountToAdd2Parentitem[j] = workOrderLines[i].NumberOfItems -
                                                (decimal)(listOfParentNumberOfItems[j]);
                                }
                            }
                        }
                    }
                    // This part is for Package discount
                    for (var i = 0; i < workOrderLines.Count; i++)
                    {
                        // Runs after the normal-price pass, so the discount reduces the difference
                        // computed there.
                        if (workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.PackageDiscount &&
                            workOrderLines[i].ParentOrderLineIndex > 0)
                        {
                            var myNumberOfDiscountItems = workOrderLines[i].NumberOfItems;
                            for (var j = 0; j < listOfParentIndexOfParentsInFinalArray.Count; j++)
                            {
                                if (((int)(listOfParentIndexOfParentsInFinalArray[j])) ==
                                    workOrderLines[i].ParentOrderLineIndex)
                                {
                                    var tmpValue = (decimal)(amountToAdd2Parentitem[j]);
                                    // The result is clamped at zero. Continuing the example, a
                                    // slot of 3 with 5 discount items becomes 0, while 1 discount
                                    // item leaves 2.
                                    if (tmpValue <= myNumberOfDiscountItems)
                                    {
                                        amountToAdd2Parentitem[j] = new decimal(0, 0, 0, false, 1);
                                    }
                                    else
                                    {
                                        amountToAdd2Parentitem[j] = tmpValue - myNumberOfDiscountItems;
                                    }

                                }
                            }
                        }
                    }
                    // This part is to add the amounts to the correct parent prices
                    for (var j = 0; j < amountToAdd2Parentitem.Count; j++)
                    {
                        // Only the first PackagePriceEdit line with that parent index is updated.
                        // If a parent has no such line, its slot value is discarded.
                        var theParentorderLineIndex = -1;
                        for (var i = 0; i < workOrderLines.Count; i++)
                        {
                            if (workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.PackagePriceEdit &&
                                workOrderLines[i].ParentOrderLineIndex ==
                                ((int)(listOfParentIndexOfParentsInFinalArray[j])))
                            {
                                theParentorderLineIndex = i;
                                break;
                            }
                        }
                        if (theParentorderLineIndex > -1)
                        {
                            // This quantity is then priced by the per-line loop below, because
                            // that loop runs after this block.
                            workOrderLines[theParentorderLineIndex].NumberOfItems =
                                (decimal)(amountToAdd2Parentitem[j]);
                        }
                    }
                }

                // Recalculate all other totals
                for (var i = 0; i < workOrderLines.Count; i++)
                {
                    // A local copy of the end time is used, so the minimum-period extension
                    // affects only the calculation; the stored PeriodEndTimeStamp is left
                    // unchanged.
                    var thePeriodEndTimeStamp = workOrderLines[i].PeriodEndTimeStamp;
                    if (workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.Rent ||
                        workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.Transport ||
                        workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.GeneralItemRent ||
                        workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.AccessoryRent)
                    {

                        var minimumPeriod = ServerUtility.ConvertPeriodToDays(workOrderLines[i].MinimumRentPeriodType, workOrderLines[i].MinimumRentPeriodValue);
                        // Timestamps are Windows file times. The minimum end is inclusive: a 3-day
                        // minimum starting on a Monday gives Monday plus 2 days, which is
                        // Wednesday.
                        var theMinimumEndTime = DateTime.FromFileTime(workOrderLines[i].PeriodStartTimeStamp).AddDays(minimumPeriod - 1);

                        // The end is only ever pushed later. Example: a rental ending Tuesday with
                        // that 3-day minimum is priced through Wednesday, while one ending Friday
                        // keeps Friday.
                        if (theMinimumEndTime.ToFileTime() > workOrderLines[i].PeriodEndTimeStamp)
                            thePeriodEndTimeStamp = theMinimumEndTime.ToFileTime();
                    }

                    var thePeriodDays = new decimal(0, 0, 0, false, 1);
                    var thePriceReductionCalculated = new decimal(0);
                    var thePriceTaxAmount = new decimal(0);
                    // One call yields the line total, plus the calculated reduction, the tax
                    // amount and the period day count through the out parameters. The initial
                    // values given to those variables are overwritten by the call.
                    var thePriceTotal = ServerUtility.CalculateOrderLineTotal(
                                                            workOrderLines[i].OrderLineType,
                                                            workOrderLines[i].NumberOfItems,
                                                            workOrderLines[i].PriceActual,
                                                            workOrderLines[i].PriceTotal,
                                                            workOrderLines[i].PeriodStartTimeStamp,
                                                            thePeriodEndTimeStamp,
                                                            (EnumPeriodTypes)workOrderLines[i].PeriodQuantityType,
                                                            workOrderLines[i].PriceReductionPercentageFlag,
                                                            workOrderLines[i].PriceReductionPercentage,
                                                            workOrderLines[i].PriceReductionAmount,
                                                            out thePriceReductionCalculated,
                                                            workOrderLines[i].WorkingDaysFlag,
                                                            _myDialogOrder.Order.TaxCodeValue,
                                                            out thePriceTaxAmount,
                                                            _myDialogOrder.FranchiseGiverNonPaymentDays,
                                                            _myDialogOrder.Renter.OpeningHoursStandard,
                                                            _myDialogOrder.Renter.OpeningHoursSpecials,
                                                            out thePeriodDays
                                                            );

                    workOrderLines[i].PriceTotal = thePriceTotal;
                    // The decimal-to-int cast truncates toward zero, so a period of 2.5 stores 2
                    // in PeriodDays, while PeriodQuantity keeps 2.5.
                    workOrderLines[i].PeriodDays = (int)thePeriodDays;
                    workOrderLines[i].PeriodQuantity = thePeriodDays;
                    workOrderLines[i].PriceReductionCalculated = thePriceReductionCalculated;
                    // Every line, including ensurance, environmental tax and info lines, takes the
                    // order's current tax code and rate, so changing the order's tax code is
                    // reflected on all lines at the next recalculation.
                    workOrderLines[i].TaxCodeId = _myDialogOrder.Order.TaxCodeId;
                    workOrderLines[i].TaxCodeValue = _myDialogOrder.Order.TaxCodeValue;
                    workOrderLines[i].TaxAmount = thePriceTaxAmount;
                    // Example: a line total of 100 with a tax amount of 21 gives a TotalAmountTax
                    // of 121.
                    workOrderLines[i].TotalAmountTax = thePriceTotal + thePriceTaxAmount;
                }

                // Calculate Ensurance
                var theEnsuranceAmount = new decimal(0);
                // Both surcharges are summed over all lines in one pass. They use the PriceTotal
                // and PeriodQuantity just written above.
                var theEnvironmentalTaxAmount = new decimal(0);
                for (var i = 0; i < workOrderLines.Count; i++)
                {
                    switch ((EnumOrderLineTypes)workOrderLines[i].OrderLineType)
                    {
                        case EnumOrderLineTypes.Rent:
                        case EnumOrderLineTypes.Amount:
                        case EnumOrderLineTypes.AccessoryRent:
                        case EnumOrderLineTypes.AccessoryAmount:
                        case EnumOrderLineTypes.GeneralItemRent:
                            // Ensurance is charged on these rent and amount types only when the
                            // order's customer has the ensurance flag. Credited lines are handled
                            // separately below.
                            if (_myDialogOrder.Order.CustomerEnsuranceFlag)
                            {
                                decimal myBaseAmount = new decimal(0);
                                // AccessoryAmount lines always use PriceActual. The other types
                                // use PriceActual or Price, depending on the franchise setting.
                                if (workOrderLines[i].OrderLineType != (int)EnumOrderLineTypes.AccessoryAmount)
                                {
                                    if (_myDialogOrder.FranchiseGiverCalculateEnsuranceFromOrderLinePrice)
                                        myBaseAmount = workOrderLines[i].PriceActual;
                                    else
                                        myBaseAmount = workOrderLines[i].Price;
                                }
                                else
                                    myBaseAmount = workOrderLines[i].PriceActual;

                                var myBaseDays = new decimal(0, 0, 0, false, 1);
                                // The day count comes from one of three sources. DayAlwaysOne
                                // lines use PeriodQuantity, as computed by the totals loop. A
                                // renter counting working days uses CalculatePeriodDays. Everyone
                                // else counts calendar days inclusively.
                                if (workOrderLines[i].PeriodQuantityType == (int)EnumPeriodTypes.DayAlwaysOne)
                                    myBaseDays = workOrderLines[i].PeriodQuantity;
                                else if (_myDialogOrder.Renter.CalculateEnsuranceWorkingdaysFlag)
                                {
                                    myBaseDays = ServerUtility.CalculatePeriodDays(
                                        workOrderLines[i].PeriodStartTimeStamp,
                                        workOrderLines[i].PeriodEndTimeStamp,
                                        workOrderLines[i].WorkingDaysFlag,
                                        _myDialogOrder.FranchiseGiverNonPaymentDays,
                                        _myDialogOrder.Renter.OpeningHoursStandard,
                                        _myDialogOrder.Renter.OpeningHoursSpecials);
                                }
                                else
                                {
                                    // This uses the stored end time, not the minimum-period end
                                    // used for pricing. Start and end on the same day give 0 + 1 =
                                    // 1 day.
                                    var myTimeSpand = (DateTime.FromFileTime(workOrderLines[i].PeriodEndTimeStamp) - DateTime.FromFileTime(workOrderLines[i].PeriodStartTimeStamp));
                                    myBaseDays = (decimal)(myTimeSpand.Days + 1);
                                }
                                // An actual percentage greater than zero overrides the standard
                                // one only when the franchise allows it; otherwise the standard
                                // CustomerEnsuranceValue applies.
                                var myUseEnsurancePercentage = new decimal(0);
                                if (_myDialogOrder.FranchiseGiverAllowSettingEnsuranceValueActual)
                                {
                                    if (_myDialogOrder.Order.CustomerEnsuranceValueActual > new decimal(0))
                                        myUseEnsurancePercentage = _myDialogOrder.Order.CustomerEnsuranceValueActual;
                                    else
                                        myUseEnsurancePercentage = _myDialogOrder.Order.CustomerEnsuranceValue;
                                }
                                else
                                    myUseEnsurancePercentage = _myDialogOrder.Order.CustomerEnsuranceValue;

                                // Example: base 20, 3 days, 2 items and 5 percent give 20 × 3 × 2
                                // × 0.05 = 6 added to the ensurance total.
                                theEnsuranceAmount += myBaseAmount * myBaseDays * workOrderLines[i].NumberOfItems * (myUseEnsurancePercentage / 100);
                            }
                            break;
                        case EnumOrderLineTypes.Credited:
                            if (workOrderLines[i].EnsuranceFlag)
                                theEnsuranceAmount += workOrderLines[i].PriceTotal * (_myDialogOrder.Order.CustomerEnsuranceValue / 100);
                            break;
                        default:
                            break;
                    }

                    switch ((EnumOrderLineTypes)workOrderLines[i].OrderLineType)
                    {
                        case EnumOrderLineTypes.Rent:
                        case EnumOrderLineTypes.Sale:
                        case EnumOrderLineTypes.Amount:
                        case EnumOrderLineTypes.Transport:
                        case EnumOrderLineTypes.TransportNotUsed:
                        case EnumOrderLineTypes.AccessoryRent:
                        case EnumOrderLineTypes.AccessorySale:
                        case EnumOrderLineTypes.AccessoryAmount:
                        case EnumOrderLineTypes.GeneralItemRent:
                        case EnumOrderLineTypes.GeneralItemSale:
                            // The environmental tax is a percentage of each line's own PriceTotal.
                            // Example: 200 at 2.5 percent adds 5.
                            theEnvironmentalTaxAmount += workOrderLines[i].PriceTotal * (workOrderLines[i].EnvironmentalTaxValue / 100);
                            break;
                        case EnumOrderLineTypes.Credited:
                            theEnvironmentalTaxAmount += workOrderLines[i].PriceTotal * (workOrderLines[i].EnvironmentalTaxValue / 100);
                            break;
                        default:
                            break;
                    }

                }
                // Add EnsuranceOrderLine
                if (theEnsuranceAmount > 0)
                {
                    var theEnsuranceIndex = -1;
                    // The loop does not break, so if several ensurance lines exist, the last one
                    // is the one updated.
                    for (var i = 0; i < workOrderLines.Count; i++)
                    {
                        if (workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.Ensurance)
                            theEnsuranceIndex = i;
                    }
                    if (theEnsuranceIndex > -1)
                    {
                        workOrderLines[theEnsuranceIndex].Price = theEnsuranceAmount;
                        workOrderLines[theEnsuranceIndex].PriceTotal = workOrderLines[theEnsuranceIndex].Price;
                        workOrderLines[theEnsuranceIndex].PriceActual = workOrderLines[theEnsuranceIndex].Price;
                        // Lines already marked Inserted keep that state. Any other state,
                        // including unmodified, becomes InsertedThenUpdated.
                        if (workOrderLines[theEnsuranceIndex].ModifiedType != (int)EnumModifiedTypes.Inserted)
                            workOrderLines[theEnsuranceIndex].ModifiedType = (int)EnumModifiedTypes.InsertedThenUpdated;
                    }
                    else
                    {
                        var myOrderLine = new WebReferenceNetHire.OrderLine();
                        myOrderLine = SetNewOrderLineDefaults(myOrderLine);
                        myOrderLine.OrderLineType = (int)EnumOrderLineTypes.Ensurance;
                        myOrderLine.Title = _myDialogOrder.Order.CustomerEnsuranceTitle;
                        // The scale-1 decimal 10 is 1.0, so the new line is a single item whose
                        // price equals the whole computed ensurance amount.
                        myOrderLine.NumberOfItems = new decimal(1 * 10, 0, 0, false, 1);
                        myOrderLine.PeriodQuantity = myOrderLine.NumberOfItems;
                        myOrderLine.Price = theEnsuranceAmount;
                        myOrderLine.PriceActual = myOrderLine.Price;
                        myOrderLine.PriceTotal = myOrderLine.Price;

                        workOrderLines.Add(myOrderLine);
                    }
                }
                else
                {
                    // A zero or negative total removes only the first ensurance line that is not
                    // invoiced. Invoiced ensurance lines and any further uninvoiced ones stay.
                    for (var i = 0; i < workOrderLines.Count; i++)
                    {
                        if (workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.Ensurance &&
                            workOrderLines[i].InvoicedFlag == false)
                        {
                            // The break stops the loop right after the removal, so the shifted
                            // indices are never walked.
                            workOrderLines.RemoveAt(i);
                            break;
                        }
                    }
                }

                // Add EnvironmentalTaxOrderLine
                if (theEnvironmentalTaxAmount > 0)
                {
                    var theEnvironmentalTaxIndex = -1;
                    // As with ensurance, the last matching line is the one updated, and Inserted
                    // lines keep their state.
                    for (var i = 0; i < workOrderLines.Count; i++)
                    {
                        if (workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.EnvironmentalTax)
                            theEnvironmentalTaxIndex = i;
                    }
                    if (theEnvironmentalTaxIndex > -1)
                    {
                        workOrderLines[theEnvironmentalTaxIndex].Price = theEnvironmentalTaxAmount;
                        workOrderLines[theEnvironmentalTaxIndex].PriceTotal = workOrderLines[theEnvironmentalTaxIndex].Price;
                        workOrderLines[theEnvironmentalTaxIndex].PriceActual = workOrderLines[theEnvironmentalTaxIndex].Price;
                        if (workOrderLines[theEnvironmentalTaxIndex].ModifiedType != (int)EnumModifiedTypes.Inserted)
                            workOrderLines[theEnvironmentalTaxIndex].ModifiedType = (int)EnumModifiedTypes.InsertedThenUpdated;
                    }
                    else
                    {
                        var myOrderLine = new WebReferenceNetHire.OrderLine();
                        myOrderLine = SetNewOrderLineDefaults(myOrderLine);
                        myOrderLine.OrderLineType = (int)EnumOrderLineTypes.EnvironmentalTax;
                        myOrderLine.Title = ClientUtility.GetLineTypeString(EnumOrderLineTypes.EnvironmentalTax, CurrentLogonInfo.GeneralResources);
                        // The line is created as one item (1.0) carrying the whole environmental
                        // tax amount as its price.
                        myOrderLine.NumberOfItems = new decimal(1 * 10, 0, 0, false, 1);
                        myOrderLine.PeriodQuantity = myOrderLine.NumberOfItems;
                        myOrderLine.Price = theEnvironmentalTaxAmount;
                        myOrderLine.PriceActual = myOrderLine.Price;
                        myOrderLine.PriceTotal = myOrderLine.Price;

                        workOrderLines.Add(myOrderLine);
                    }
                }
                else
                {
                    // Only the first uninvoiced environmental tax line is removed when the total
                    // is not positive.
                    for (var i = 0; i < workOrderLines.Count; i++)
                    {
                        if (workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.EnvironmentalTax &&
                            workOrderLines[i].InvoicedFlag == false)
                        {
                            workOrderLines.RemoveAt(i);
                            break;
                        }
                    }
                }

                // Runs after the surcharge lines are settled and before the reordering, so any
                // InfoLinePrice lines present afterwards are moved to the end by the last reorder
                // step.
                HandleDeposit();

                // Reorder OrderLines
                var theOrderLinesTmp = new ArrayList();
                var theCountLines = 0;
                var myMovedFlag = false;

                var theOrderLinesOfTypeComment = new List<WebReferenceNetHire.OrderLine>();

                bool myFlag = true;
                while (myFlag)
                {
                    // Each pass takes the first remaining Service line and removes it, so the loop
                    // ends once none are left. The services keep their relative order in the
                    // collected list.
                    var result = workOrderLines.Select((line, index) => new { index, line = line })
                                .Where(line => line.line.OrderLineType == ((int)EnumOrderLineTypes.Service)).FirstOrDefault();
                    myFlag = (result != null && result.line != null);
                    if (myFlag)
                    {
                        //Move Service to bottom
                        theOrderLinesOfTypeComment.Add(result.line);
                        workOrderLines.RemoveAt(result.index);

                        // This query is deferred. Count, AddRange and the index list each
                        // re-enumerate it, so the lines are collected before any are removed.
                        // Components follow their service in OrderLineIndex order.
                        var packageComponents = workOrderLines.Select((line, index) => new { index, line = line })
                                .Where(line => line.line.OrderLineType == ((int)EnumOrderLineTypes.PackageComponent))
                                .Where(line => line.line.ParentOrderLineIndex == result.line.OrderLineIndex)
                                .OrderBy(line => line.line.OrderLineIndex);
                        if (packageComponents.Count() > 0)
                        {
                            theOrderLinesOfTypeComment.AddRange(packageComponents.Select(x => x.line));
                            // Indices are removed from highest to lowest so each removal leaves
                            // the smaller indices still to be removed valid. OrderByDescending
                            // reads the whole query before yielding, so removing from
                            // workOrderLines inside this loop does not disturb the enumeration.
                            foreach (var theIndex in (packageComponents.Select(x => x.index)).OrderByDescending(x => x))
                            {
                                workOrderLines.RemoveAt(theIndex);
                            }
                        }
                    }
                }

                // Services and their components now sit after every other line. The moves below
                // push further types behind them.
                workOrderLines.AddRange(theOrderLinesOfTypeComment);

                // Move rent lines with normal prices
                theOrderLinesTmp = new ArrayList();
                // The count is fixed before appending, so the lines appended during this loop are
                // not scanned again.
                theCountLines = workOrderLines.Count;
                for (var i = 0; i < theCountLines; i++)
                {
                    if (workOrderLines[i].OrderLineType == ((int)EnumOrderLineTypes.RentNormalPrice))
                    {
                        var myLine = new WebReferenceNetHire.OrderLine();
                        myLine = workOrderLines[i];
                        // The same line object is appended at the end while still present at
                        // position i. The original position is removed in the next loop.
                        workOrderLines.Add(myLine);
                        theOrderLinesTmp.Add(i);
                    }
                }
                if (theOrderLinesTmp != null && theOrderLinesTmp.Count > 0)
                {
                    for (int j = 0; j < theOrderLinesTmp.Count; j++)
                    {
                        // Positions were recorded in ascending order, so each earlier removal
                        // shifts later ones down by one. Example: matches at 2 and 5 remove index
                        // 2, then 5 − 1 = 4. The appended copies lie past every recorded position
                        // and are untouched.
                        int theOrderLinesTmpInt = (int)theOrderLinesTmp[j];
                        if (j > 0)
                            theOrderLinesTmpInt = theOrderLinesTmpInt - j;
                        workOrderLines.RemoveAt(theOrderLinesTmpInt);
                    }
                }
                // Move transport lines with normal prices
                theOrderLinesTmp = new ArrayList();
                // Same move as for RentNormalPrice, so transport normal-price lines end up after
                // the rent normal-price lines.
                theCountLines = workOrderLines.Count;
                for (var i = 0; i < theCountLines; i++)
                {
                    if (workOrderLines[i].OrderLineType == ((int)EnumOrderLineTypes.TransportNormalPrice))
                    {
                        var myLine = new WebReferenceNetHire.OrderLine();
                        myLine = workOrderLines[i];
                        workOrderLines.Add(myLine);
                        theOrderLinesTmp.Add(i);
                    }
                }
                if (theOrderLinesTmp != null && theOrderLinesTmp.Count > 0)
                {
                    for (int j = 0; j < theOrderLinesTmp.Count; j++)
                    {
                        int theOrderLinesTmpInt = (int)theOrderLinesTmp[j];
                        if (j > 0)
                            theOrderLinesTmpInt = theOrderLinesTmpInt - j;
                        workOrderLines.RemoveAt(theOrderLinesTmpInt);
                    }
                }
                // Move ensurance line
                myMovedFlag = false;
                // Only the first ensurance line is moved. Appending before RemoveAt(i) keeps the
                // appended reference at the new end, because it lies after position i.
                for (var i = 0; i < workOrderLines.Count; i++)
                {
                    if (workOrderLines[i].OrderLineType == ((int)EnumOrderLineTypes.Ensurance))
                    {
                        var myLine = new WebReferenceNetHire.OrderLine();
                        myLine = workOrderLines[i];
                        workOrderLines.Add(myLine);
                        workOrderLines.RemoveAt(i);
                        myMovedFlag = true;
                    }
                    if (myMovedFlag)
                        break;
                }
                // Move environmental tax line
                myMovedFlag = false;
                // Running after the ensurance move places the environmental tax line after the
                // ensurance line.
                for (var i = 0; i < workOrderLines.Count; i++)
                {
                    if (workOrderLines[i].OrderLineType == ((int)EnumOrderLineTypes.EnvironmentalTax))
                    {
                        var myLine = new WebReferenceNetHire.OrderLine();
                        myLine = workOrderLines[i];
                        workOrderLines.Add(myLine);
                        workOrderLines.RemoveAt(i);
                        myMovedFlag = true;
                    }
                    if (myMovedFlag)
                        break;
                }

                // Move deposit line
                theOrderLinesTmp = new ArrayList();
                theCountLines = workOrderLines.Count;
                // Moved last, so every InfoLinePrice line ends up at the very bottom, in its
                // previous relative order.
                for (var i = 0; i < theCountLines; i++)
                {
                    if (workOrderLines[i].OrderLineType == ((int)EnumOrderLineTypes.InfoLinePrice))
                    {
                        var myLine = new WebReferenceNetHire.OrderLine();
                        myLine = workOrderLines[i];
                        workOrderLines.Add(myLine);
                        theOrderLinesTmp.Add(i);
                    }
                }
                if (theOrderLinesTmp != null && theOrderLinesTmp.Count > 0)
                {
                    for (int j = 0; j < theOrderLinesTmp.Count; j++)
                    {
                        int theOrderLinesTmpInt = (int)theOrderLinesTmp[j];
                        if (j > 0)
                            theOrderLinesTmpInt = theOrderLinesTmpInt - j;
                        workOrderLines.RemoveAt(theOrderLinesTmpInt);
                    }
                }

                // Recalculate amounts
                _myDialogOrder.Order.TotalAmount = new decimal(0);
                // The order total is the plain sum of every line's PriceTotal, including the
                // ensurance, environmental tax and info lines.
                for (var i = 0; i < workOrderLines.Count; i++)
                {
                    _myDialogOrder.Order.TotalAmount += workOrderLines[i].PriceTotal;
                }
                // Order tax is applied to the summed total rather than by adding the per-line
                // TaxAmount values. Example: a total of 100 at 21 gives 21 tax and 121 overall.
                _myDialogOrder.Order.TaxAmount = _myDialogOrder.Order.TotalAmount * (_myDialogOrder.Order.TaxCodeValue / 100);
                _myDialogOrder.Order.TotalAmountTax = _myDialogOrder.Order.TotalAmount + _myDialogOrder.Order.TaxAmount;
            }
            catch (Exception innerException)
            {
                // Any failure is reported with this code. Changes already made to workOrderLines
                // and the order stay as they were at the point of the exception.
                ShowGeneralError("146051", innerException);
            }
        }
    }
}
