/*
 * Computes prices and rental periods for order lines through static methods that share no state.
 * Timestamps arrive as Windows file-time longs and are turned into local DateTime values with
 * DateTime.FromFileTime. CalculateOrderLineTotal is the main path: it counts the period with
 * CalculatePeriodDays for day-based lines or CalculatePeriod for month-based lines, prices the
 * line by its numeric order-line type, subtracts any reduction and takes tax from the reduced
 * total. When the working-days flag is set, both day counters drop weekends, franchise non-payment
 * days and the renter's closed weekdays and special closed dates. The other helpers turn a period
 * type and value into an approximate day count or an end timestamp, and pick a customer's discount
 * for an item group. Most methods catch exceptions and report them through return values such as 0
 * or -1.
 */
using System;
using System.Windows.Forms;

using QuaraZo.NetHirePro.WebReferenceNetHire;

using QuaraZo.NetHirePro.Enums.Server;
using EnumPeriodTypes = QuaraZo.NetHirePro.Enums.Server.EnumPeriodTypes;

namespace QuaraZo.NetHirePro.Helpers
{
    public class ServerUtility
    {
        /// <summary>
        /// Returns the line total after reduction but before tax, and sets
        /// PriceReductionCalculated, TaxAmount and PeriodQuantity as side results. Only the Days,
        /// NotDefined and Months period types are priced; any other type, or any exception inside,
        /// yields zero for the result and for every out value. Worked day example: type 0,
        /// ItemPrice 100, Quantity 2 and three counted days give 600; a 10 percent reduction
        /// removes 60, leaving 540, and a TaxCodeValue of 25 gives a TaxAmount of 135.
        /// </summary>
        public static decimal CalculateOrderLineTotal( int OrderLineType, decimal Quantity, decimal ItemPrice,
            decimal OriginalTotalPrice, long PeriodStart, long PeriodEnd, EnumPeriodTypes PeriodQuantityType,
            bool PriceReductionPercentageFlag, decimal PriceReductionPercentage, decimal PriceReductionAmount, out decimal PriceReductionCalculated,
            bool OrderLineWorkingDaysFlag, decimal TaxCodeValue,
            out decimal TaxAmount, object[] FranchiseGiverNonPaymentDays, OpeningHoursStandard RenterOpeningHoursStandard,
            object[] RenterOpeningHoursSpecial, out decimal PeriodQuantity )
        {
            decimal TotalPriceBeforeTax = 0;

            // prisen bliver beregnet ud fra lejeperiodeperioden og mængden

            try
            {
                // NotDefined is priced exactly like Days.
                if ( PeriodQuantityType == EnumPeriodTypes.Days || PeriodQuantityType == EnumPeriodTypes.NotDefined )
                {
                    TotalPriceBeforeTax = 0.0M;
                    // Whole days between the two local times, counted inclusively; this is the
                    // PeriodQuantity reported for line types that are not counted again below.
                    // Example: a start on Monday at 10:00 and an end on Tuesday at 09:00 give Days
                    // 0, so PeriodQuantity is 1.
                    TimeSpan period = DateTime.FromFileTime( PeriodEnd ) - DateTime.FromFileTime( PeriodStart );
                    PeriodQuantity = (decimal)( period.Days + 1 );


                    // Types 0, 2, 8, 10 and 16 are priced per counted day, types 1, 9, 17 and 19
                    // per unit only, and types 14 and 18 keep the caller's OriginalTotalPrice. Any
                    // other type takes ItemPrice as a flat amount.
                    switch ( OrderLineType )
                    {
                        case 0: // Aktivitet
                        case 2: // Overnatning
                        case 8: // Ophold
                        case 10: // Medlemskab
                        case 16: // Aktiverhverv
                            {
                                // Replaces the plain inclusive count with CalculatePeriodDays,
                                // which applies the working-days flag and the closing days. The <=
                                // 0 test below also catches the -1 that method returns when it
                                // fails, so such a line is priced at zero.
                                PeriodQuantity = (decimal)CalculatePeriodDays( PeriodStart, PeriodEnd, OrderLineWorkingDaysFlag, FranchiseGiverNonPaymentDays, RenterOpeningHoursStandard, RenterOpeningHoursSpecial );
                                if ( PeriodQuantity <= 0 )
                                {
                                    TotalPriceBeforeTax = 0;
                                }
                                else
                                {
                                    TotalPriceBeforeTax = ItemPrice * PeriodQuantity * Quantity;
                                }
                            }
                            break;

                        case 1: // Merchandise
                        case 9: // Transport
                        case 17: // Genanskaffelse
                        case 19: // Betaling
                            {
                                TotalPriceBeforeTax = ItemPrice * Quantity;
                            }
                            break;

                        case 14: // Fri
                        case 18: // Hjælpelinie
                            {
                                // Types 14 and 18 pass the given total through unchanged, and they
                                // are also left out of the reduction step below.
                                TotalPriceBeforeTax = OriginalTotalPrice;
                            }
                            break;

                        default:
                            {
                                // Unlisted types charge ItemPrice once and ignore both Quantity
                                // and the period.
                                TotalPriceBeforeTax = ItemPrice;
                            }
                            break;
                    }

                    // Reductions apply only to the per-day and per-unit types. Type 19 is the
                    // exception: it is priced per unit but gets no reduction. Every other type
                    // reports a zero reduction.
                    if ( OrderLineType == 0 || // Aktivitet
                        OrderLineType == 8 || // Ophold
                        OrderLineType == 2 || // Overnatning
                        OrderLineType == 10 || // Medlemskab
                        OrderLineType == 16 || // Aktiverhverv
                        OrderLineType == 1 || // Merchandise
                        OrderLineType == 9 || // Transport
                        OrderLineType == 17 ) // Genanskaffelse
                    {
                        PriceReductionCalculated = 0;

                        // The flag chooses between a percentage of the current total and a fixed
                        // amount. The fixed amount is subtracted once for the whole line, not per
                        // unit or per day, and a zero or negative input means no reduction.
                        if ( PriceReductionPercentageFlag )
                        {
                            if ( PriceReductionPercentage > 0 )
                            {
                                PriceReductionCalculated = TotalPriceBeforeTax * ( PriceReductionPercentage / 100 ); // ifølge support
                            }
                        }
                        else
                        {
                            if ( PriceReductionAmount > 0 )
                            {
                                PriceReductionCalculated = PriceReductionAmount;
                            }
                        }

                        TotalPriceBeforeTax = TotalPriceBeforeTax - PriceReductionCalculated;
                    }
                    else
                    {
                        PriceReductionCalculated = 0;
                    }

                    // Tax is taken from the total after reduction, with TaxCodeValue read as a
                    // percentage; the returned total itself stays exclusive of tax.
                    TaxAmount = TotalPriceBeforeTax * TaxCodeValue / 100;

                    return TotalPriceBeforeTax;
                }

                // Month-based lines follow the same type rules as the day branch, but the quantity
                // is a fractional month count from CalculatePeriod.
                if ( PeriodQuantityType == EnumPeriodTypes.Months )
                {
                    TotalPriceBeforeTax = 0.0M;

                    PriceReductionCalculated = 0.0M;
                    TaxAmount = 0.0M;

                    PeriodQuantity = 0.0M;

                    // The months path of CalculatePeriod does not use the working-day or
                    // opening-hours arguments, so closing days never shorten a monthly period.
                    PeriodQuantity = CalculatePeriod( PeriodQuantityType, PeriodStart, PeriodEnd, OrderLineWorkingDaysFlag, FranchiseGiverNonPaymentDays, RenterOpeningHoursStandard, RenterOpeningHoursSpecial );

                    switch ( OrderLineType )
                    {
                        case 0: // Aktivitet
                        case 2: // Overnatning
                        case 8: // Ophold
                        case 10: // Medlemskab
                        case 16: // Aktiverhverv
                            {
                                // Only exactly zero counts as no period here; any other count goes
                                // straight into the total. Example: 1.5 months at ItemPrice 200
                                // and Quantity 1 gives 300.
                                if ( PeriodQuantity == 0 )
                                {
                                    TotalPriceBeforeTax = 0;
                                }
                                else
                                {
                                    TotalPriceBeforeTax = ItemPrice * Quantity * PeriodQuantity;
                                }
                            }
                            break;

                        case 1: // Merchandise
                        case 9: // Transport
                        case 17: // Genanskaffelse
                        case 19: // Betaling
                            {
                                TotalPriceBeforeTax = ItemPrice * Quantity;
                            }
                            break;

                        case 14: // Fri
                        case 18: // Hjælpelinie
                            {
                                TotalPriceBeforeTax = OriginalTotalPrice;
                            }
                            break;

                        default:
                            {
                                TotalPriceBeforeTax = ItemPrice;
                            }
                            break;
                    }

                    // The reduction and tax rules are the same as in the day branch.
                    if ( OrderLineType == 0 || // Aktivitet
                        OrderLineType == 8 || // Ophold
                        OrderLineType == 2 || // Overnatning
                        OrderLineType == 10 || // Medlemskab
                        OrderLineType == 16 || // Aktiverhverv
                        OrderLineType == 1 || // Merchandise
                        OrderLineType == 9 || // Transport
                        OrderLineType == 17 ) // Genanskaffelse
                    {
                        PriceReductionCalculated = 0;

                        if ( PriceReductionPercentageFlag )
                        {
                            if ( PriceReductionPercentage > 0 )
                            {
                                PriceReductionCalculated = TotalPriceBeforeTax * ( PriceReductionPercentage / 100 ); // ifølge support
                            }
                        }
                        else
                        {
                            if ( PriceReductionAmount > 0 )
                            {
                                PriceReductionCalculated = PriceReductionAmount;
                            }
                        }

                        TotalPriceBeforeTax = TotalPriceBeforeTax - PriceReductionCalculated;
                    }
                    else
                    {
                        PriceReductionCalculated = 0;
                    }

                    TaxAmount = TotalPriceBeforeTax * TaxCodeValue / 100;

                    return TotalPriceBeforeTax;
                }

                // error
                PriceReductionCalculated = 0.0M;
                // Reached only for period types other than Days, NotDefined and Months: the line
                // is priced at zero and every out value is cleared.
                TaxAmount = 0.0M;

                PeriodQuantity = 0.0M;

                return 0.0M;
            }
            catch
            {
                // Any exception, such as a file time outside DateTime's range or a decimal
                // overflow in the multiplications, turns the whole result into zeros instead of
                // propagating.
                PriceReductionCalculated = 0.0M;
                TaxAmount = 0.0M;

                PeriodQuantity = 0.0M;

                return 0.0M;
            }
        }

        // pBeregnPeriodeAntal
        public static decimal CalculatePeriod( EnumPeriodTypes PeriodType, long PeriodStart, long PeriodEnd, bool OrderLineWorkingDaysFlag,
            object[] FranchiseGiverNonPaymentDays, OpeningHoursStandard RenterOpeningHoursStandard, object[] RenterOpeningHoursSpecial )
        {
            // Returns the length of a period in the unit of PeriodType: whole days for Days and
            // NotDefined, fractional months for Months, 0 for any other type and -1 when an
            // exception is caught.
            try
            {
                if ( PeriodType == EnumPeriodTypes.Days || PeriodType == EnumPeriodTypes.NotDefined )
                {
                    TimeSpan periode = DateTime.FromFileTime( PeriodEnd ) - DateTime.FromFileTime( PeriodStart );

                    int antal_dage = 0;

                    // The inclusive extra day is added only when the end is after the start. Equal
                    // timestamps therefore give 0 here, where CalculatePeriodDays gives 1, and an
                    // end before the start leaves the zero or negative Days value as it is.
                    if ( PeriodEnd > PeriodStart )
                    {
                        antal_dage = periode.Days + 1;
                    }
                    else
                    {
                        antal_dage = periode.Days;
                    }

                    if ( OrderLineWorkingDaysFlag )
                    {
                        // With the working-days flag, every calendar day from the start is listed
                        // and days are then struck off in four passes; the count that remains is
                        // the result. Each listed day keeps the start's time of day, which is why
                        // the later passes compare on .Date.
                        System.Collections.ArrayList arlist = new System.Collections.ArrayList();

                        for ( int d = 0; d < antal_dage; d++ )
                        {
                            DateTime date1 = DateTime.FromFileTime( PeriodStart );
                            DateTime thisDate = date1.AddDays( d );
                            arlist.Add( thisDate );
                        }

                        // tjek lørdag og søndag
                        for ( int d = 0; d < arlist.Count; d++ )
                        {
                            DateTime thisDate = (DateTime)arlist[d];
                            if ( thisDate.DayOfWeek == DayOfWeek.Saturday || thisDate.DayOfWeek == DayOfWeek.Sunday )
                            {
                                // After RemoveAt the next day slides into index d, so d is stepped
                                // back to test that slot again.
                                arlist.RemoveAt( d );
                                d--;
                            }

                            if ( d >= arlist.Count - 1 )
                            { break; }
                        }

                        // tjek franchisetagers ikkebetalingsdage
                        if ( FranchiseGiverNonPaymentDays != null )
                        {
                            // Each non-payment day is matched against the listed days by calendar
                            // date only. If a date appears twice in the input, the second entry
                            // finds nothing left to remove.
                            for ( int i = 0; i < FranchiseGiverNonPaymentDays.Length; i++ )
                            {
                                FranchiseGiverNonPaymentDay nonpaymentday = (FranchiseGiverNonPaymentDay)FranchiseGiverNonPaymentDays[i];
                                for ( int d = 0; d < arlist.Count; d++ )
                                {
                                    DateTime thisDate = (DateTime)arlist[d];
                                    if ( thisDate.Date == DateTime.FromFileTime( nonpaymentday.NonPaymentDay ).Date )
                                    {
                                        arlist.RemoveAt( d );
                                        d--;
                                    }
                                    if ( d >= arlist.Count - 1 )
                                    { break; }
                                }
                            }
                        }

                        // lukkedage for renter
                        if ( RenterOpeningHoursStandard != null )
                        {
                            // Only the Monday-to-Friday closing flags are checked, because weekend
                            // days were already removed above.
                            for ( int d = 0; d < arlist.Count; d++ )
                            {
                                DateTime thisDate = (DateTime)arlist[d];
                                switch ( thisDate.DayOfWeek )
                                {
                                    case DayOfWeek.Monday:
                                        if ( RenterOpeningHoursStandard.MondayClosedFlag )
                                        {
                                            arlist.RemoveAt( d );
                                            d--;
                                        }
                                        break;
                                    case DayOfWeek.Tuesday:
                                        if ( RenterOpeningHoursStandard.TuesdayClosedFlag )
                                        {
                                            arlist.RemoveAt( d );
                                            d--;
                                        }
                                        break;
                                    case DayOfWeek.Wednesday:
                                        if ( RenterOpeningHoursStandard.WednesdayClosedFlag )
                                        {
                                            arlist.RemoveAt( d );
                                            d--;
                                        }
                                        break;
                                    case DayOfWeek.Thursday:
                                        if ( RenterOpeningHoursStandard.ThursdayClosedFlag )
                                        {
                                            arlist.RemoveAt( d );
                                            d--;
                                        }
                                        break;
                                    case DayOfWeek.Friday:
                                        if ( RenterOpeningHoursStandard.FridayClosedFlag )
                                        {
                                            arlist.RemoveAt( d );
                                            d--;
                                        }
                                        break;
                                    default:
                                        break;
                                }

                                if ( d >= arlist.Count - 1 )
                                { break; }
                            }
                        }

                        if ( RenterOpeningHoursSpecial != null )
                        {
                            for ( int i = 0; i < RenterOpeningHoursSpecial.Length; i++ )
                            {
                                OpeningHoursSpecial renterOpeningHoursSpecial = (OpeningHoursSpecial)RenterOpeningHoursSpecial[i];
                                for ( int d = 0; d < arlist.Count; d++ )
                                {
                                    DateTime thisDate = (DateTime)arlist[d];
                                    // A special date removes a day only when it is flagged closed;
                                    // special entries that are open never add days back.
                                    if ( thisDate.Date == DateTime.FromFileTime( renterOpeningHoursSpecial.SpecialDate ).Date &&
                                        renterOpeningHoursSpecial.SpecialDateClosedFlag )
                                    {
                                        arlist.RemoveAt( d );
                                        d--;
                                    }
                                    if ( d >= arlist.Count - 1 )
                                    { break; }
                                }
                            }
                        }

                        // The result is the number of days that survived every pass; without the
                        // flag the plain calendar count from above is returned.
                        antal_dage = arlist.Count;
                    }

                    return (decimal)antal_dage;
                }

                if ( PeriodType == EnumPeriodTypes.Months )
                {
                    // Counts whole months by stepping forward from the start one month at a time
                    // while the day before each anniversary is still earlier than the end. The
                    // leftover days are then expressed as a fraction of the length of the end's
                    // month.
                    DateTime dtMonthStart = DateTime.FromFileTime( PeriodStart );
                    DateTime dtMonthEnd = DateTime.FromFileTime( PeriodEnd );

                    int months = 0;
                    int afdagen = 0;
                    int antaldage = 0;
                    int ntal = 1;
                    bool btest = true;
                    bool bSlutMaaned = false;
                    int lej = DateTime.DaysInMonth( dtMonthStart.Year, dtMonthStart.Month );

                    // A start on the last day of its month switches to end-of-month anniversaries.
                    // A start on the 30th of a 30-day month then steps to the 31st of a following
                    // 31-day month, where AddMonths would stop at the 30th.
                    if ( dtMonthStart.Day == lej )
                    { bSlutMaaned = true; }

                    while ( btest == true )
                    {
                        if ( bSlutMaaned == true )
                        {
                            // Each anniversary is rebuilt from the original start plus ntal
                            // months, set to the last day of that month at midnight.
                            DateTime datoSlutMaaned = new DateTime( dtMonthStart.AddMonths( ntal ).Year, dtMonthStart.AddMonths( ntal ).Month, DateTime.DaysInMonth( dtMonthStart.AddMonths( ntal ).Year, dtMonthStart.AddMonths( ntal ).Month ) );

                            if ( datoSlutMaaned.AddDays( -1 ) < dtMonthEnd )
                            {
                                months = months + 1;
                                ntal = ntal + 1;
                            }
                            else
                            {
                                btest = false;
                            }
                        }
                        else
                        {
                            // In the ordinary case a month counts once the day before its
                            // anniversary lies before the end. Example: start on the 15th of
                            // January and end on the 14th of March, at the same time of day in a
                            // non-leap year. The 14th of February is before the end, so months
                            // becomes 1; the 14th of March is not, so the loop stops.
                            if ( dtMonthStart.AddMonths( ntal ).AddDays( -1 ) < dtMonthEnd )
                            {
                                months = months + 1;
                                ntal = ntal + 1;
                            }
                            else
                            {
                                btest = false;
                            }
                        }
                    }

                    if ( bSlutMaaned == true )
                    {
                        DateTime dtTempp = new DateTime( dtMonthStart.AddMonths( months ).Year, dtMonthStart.AddMonths( months ).Month, DateTime.DaysInMonth( dtMonthStart.AddMonths( months ).Year, dtMonthStart.AddMonths( months ).Month ) );
                        TimeSpan nDiff = dtMonthEnd - dtTempp;
                        // In end-of-month mode the leftover days are measured from the last
                        // counted month end, plus one so that the end day is included.
                        afdagen = nDiff.Days + 1;
                    }
                    else
                    {
                        // Leftover days run from the day before the last counted anniversary to
                        // the end. In the example that is the 14th of February to the 14th of
                        // March, 28 days, giving 1 + 28/31, about 1.903, because March has 31
                        // days.
                        TimeSpan nDiff = dtMonthEnd - dtMonthStart.AddMonths( months ).AddDays( -1 );
                        afdagen = nDiff.Days;
                    }

                    // When neither a whole month nor a leftover day was found, one day is still
                    // charged, so the fraction is never zero.
                    if ( afdagen == 0 && months == 0 )
                    {
                        afdagen = 1;
                    }

                    // The divisor is the length of the end's month, not the start's, so the same
                    // number of leftover days is worth a different fraction depending on where the
                    // period ends.
                    antaldage = DateTime.DaysInMonth( dtMonthEnd.Year, dtMonthEnd.Month );

                    return (decimal)months + ( (decimal)afdagen / (decimal)antaldage );
                }

                // error
                return 0M;
            }
            catch
            {
                // -1 signals that an exception was caught and is distinct from the 0 returned for
                // an unsupported period type.
                return -1M;
            }
        }

        // pBeregnPeriodeAntalDage
        public static int CalculatePeriodDays( long PeriodStart, long PeriodEnd, bool OrderLineWorkingDaysFlag,
            object[] FranchiseGiverNonPaymentDays, OpeningHoursStandard RenterOpeningHoursStandard, object[] RenterOpeningHoursSpecial )
        {
            // Counts days from start to end inclusively by always adding one to the whole-day
            // difference, then optionally removes weekends, franchise non-payment days and the
            // renter's closed days in the same passes as the day branch of CalculatePeriod.
            // Example: a start and end on the same Saturday give 1, or 0 with the working-days
            // flag set.
            try
            {
                TimeSpan periode = DateTime.FromFileTime( PeriodEnd ) - DateTime.FromFileTime( PeriodStart );

                // Unlike CalculatePeriod, the extra day is added even when the end is not after
                // the start. Equal timestamps therefore count as one day, and an end one whole day
                // earlier counts as zero.
                int antal_dage = periode.Days + 1;

                if ( OrderLineWorkingDaysFlag )
                {
                    System.Collections.ArrayList arlist = new System.Collections.ArrayList();

                    for ( int d = 0; d < antal_dage; d++ )
                    {
                        // Every listed day is the start timestamp plus d days, so all entries
                        // share the start's time of day.
                        DateTime date1 = DateTime.FromFileTime( PeriodStart );
                        DateTime thisDate = date1.AddDays( d );
                        arlist.Add( thisDate );
                    }

                    // tjek lørdag og søndag
                    for ( int d = 0; d < arlist.Count; d++ )
                    {
                        DateTime thisDate = (DateTime)arlist[d];
                        if ( thisDate.DayOfWeek == DayOfWeek.Saturday || thisDate.DayOfWeek == DayOfWeek.Sunday )
                        {
                            arlist.RemoveAt( d );
                            d--;
                        }

                        if ( d >= arlist.Count - 1 )
                        { break; }
                    }

                    // tjek franchisetagers ikkebetalingsdage
                    if ( FranchiseGiverNonPaymentDays != null )
                    {
                        for ( int i = 0; i < FranchiseGiverNonPaymentDays.Length; i++ )
                        {
                            FranchiseGiverNonPaymentDay nonpaymentday = (FranchiseGiverNonPaymentDay)FranchiseGiverNonPaymentDays[i];
                            for ( int d = 0; d < arlist.Count; d++ )
                            {
                                DateTime thisDate = (DateTime)arlist[d];
                                if ( thisDate.Date == DateTime.FromFileTime( nonpaymentday.NonPaymentDay ).Date )
                                {
                                    arlist.RemoveAt( d );
                                    d--;
                                }
                                if ( d >= arlist.Count - 1 )
                                { break; }
                            }
                        }
                    }

                    // lukkedage for renter
                    if ( RenterOpeningHoursStandard != null )
                    {
                        for ( int d = 0; d < arlist.Count; d++ )
                        {
                            DateTime thisDate = (DateTime)arlist[d];
                            // Saturday and Sunday fall to the default case because the weekend
                            // pass has already removed them.
                            switch ( thisDate.DayOfWeek )
                            {
                                case DayOfWeek.Monday:
                                    if ( RenterOpeningHoursStandard.MondayClosedFlag )
                                    {
                                        arlist.RemoveAt( d );
                                        d--;
                                    }
                                    break;
                                case DayOfWeek.Tuesday:
                                    if ( RenterOpeningHoursStandard.TuesdayClosedFlag )
                                    {
                                        arlist.RemoveAt( d );
                                        d--;
                                    }
                                    break;
                                case DayOfWeek.Wednesday:
                                    if ( RenterOpeningHoursStandard.WednesdayClosedFlag )
                                    {
                                        arlist.RemoveAt( d );
                                        d--;
                                    }
                                    break;
                                case DayOfWeek.Thursday:
                                    if ( RenterOpeningHoursStandard.ThursdayClosedFlag )
                                    {
                                        arlist.RemoveAt( d );
                                        d--;
                                    }
                                    break;
                                case DayOfWeek.Friday:
                                    if ( RenterOpeningHoursStandard.FridayClosedFlag )
                                    {
                                        arlist.RemoveAt( d );
                                        d--;
                                    }
                                    break;
                                default:
                                    break;
                            }

                            if ( d >= arlist.Count - 1 )
                            { break; }
                        }
                    }

                    if ( RenterOpeningHoursSpecial != null )
                    {
                        for ( int i = 0; i < RenterOpeningHoursSpecial.Length; i++ )
                        {
                            OpeningHoursSpecial renterOpeningHoursSpecial = (OpeningHoursSpecial)RenterOpeningHoursSpecial[i];
                            for ( int d = 0; d < arlist.Count; d++ )
                            {
                                DateTime thisDate = (DateTime)arlist[d];
                                // Only special dates flagged closed remove a day; matching is by
                                // calendar date.
                                if ( thisDate.Date == DateTime.FromFileTime( renterOpeningHoursSpecial.SpecialDate ).Date &&
                                    renterOpeningHoursSpecial.SpecialDateClosedFlag )
                                {
                                    arlist.RemoveAt( d );
                                    d--;
                                }
                                if ( d >= arlist.Count - 1 )
                                { break; }
                            }
                        }
                    }

                    // Without the working-days flag the inclusive calendar count is returned
                    // unchanged.
                    antal_dage = arlist.Count;
                }

                return antal_dage;
            }
            catch
            {
                // CalculateOrderLineTotal treats this -1 like any other non-positive count and
                // prices the line at zero.
                return -1;
            }
        }

        // ConvertPeriodInTextVersusDays
        public static int ConvertPeriodToDays( int PeriodType, int PeriodValue )
        {
            // Converts a period type and value to an approximate whole number of days. Types 0 and
            // 1 always count as one day whatever the value, type 2 is the value itself, and types
            // 3, 4 and 5 use fixed units of 7, 30 and 365 days. Example: type 4 with value 3 gives
            // 90 days, whatever the real month lengths are.
            try
            {
                int days = 0;

                // A zero or negative value gives 0 days for every type, including types 0 and 1.
                if ( PeriodValue > 0 )
                {
                    switch ( PeriodType )
                    {
                        case 0:
                            {
                                days = 1;
                            }
                            break;

                        case 1:
                            {
                                days = 1;
                            }
                            break;

                        case 2:
                            {
                                days = PeriodValue;
                            }
                            break;

                        case 3:
                            {
                                days = PeriodValue * 7;
                            }
                            break;

                        case 4:
                            {
                                days = PeriodValue * 30;
                            }
                            break;

                        case 5:
                            {
                                days = PeriodValue * 365;
                            }
                            break;

                        default:
                            {
                                // Unknown types give 0 days.
                                days = 0;
                            }
                            break;
                    }
                }
                else
                {
                    days = 0;
                }

                return days;
            }
            catch { }

            // Reached only when the try block throws, and returns the same 0 as an unknown type.
            return 0;
        }

        public static long CalculatePeriodEndTimeStamp( long PeriodStartTimeStamp, int PeriodType, int PeriodValue )
        {
            // Adds PeriodValue units of the given type to a file-time start and returns the end as
            // a file time; it uses the same type numbers as ConvertPeriodToDays. Unlike that
            // method, months here use real calendar arithmetic through AddMonths, so a start on
            // the 31st plus one month lands on the last day of a shorter month.
            long periodEndTimeStamp = 0;

            // The start is read as local time, and each case converts the result back with
            // ToFileTime.
            DateTime dtPeriodStart = DateTime.FromFileTime( PeriodStartTimeStamp );

            switch ( PeriodType )
            {
                case 0: // Minutter
                    {
                        DateTime dtPeriodEnd = dtPeriodStart.AddMinutes( Convert.ToDouble( PeriodValue ) );
                        periodEndTimeStamp = dtPeriodEnd.ToFileTime();
                    }
                    break;

                case 1: // Timer
                    {
                        DateTime dtPeriodEnd = dtPeriodStart.AddHours( Convert.ToDouble( PeriodValue ) );
                        periodEndTimeStamp = dtPeriodEnd.ToFileTime();
                    }
                    break;

                case 2: // Dage
                    {
                        DateTime dtPeriodEnd = dtPeriodStart.AddDays( Convert.ToDouble( PeriodValue ) );

                        periodEndTimeStamp = dtPeriodEnd.ToFileTime();
                    }
                    break;

                case 3: // Uger
                    {
                        DateTime dtPeriodEnd = dtPeriodStart.AddDays( 7 * Convert.ToDouble( PeriodValue ) );
                        periodEndTimeStamp = dtPeriodEnd.ToFileTime();
                    }
                    break;

                case 4: // Måneder
                    {
                        DateTime dtPeriodEnd = dtPeriodStart.AddMonths( PeriodValue );
                        periodEndTimeStamp = dtPeriodEnd.ToFileTime();
                    }
                    break;

                case 5: // År
                    {
                        // Years are added as a fixed block of days chosen by whether the start's
                        // year is a leap year, not with AddYears. With a start in a leap year and
                        // PeriodValue 2, the end is 732 days later even if the second year has
                        // only 365 days.
                        int daysInYear = 365;
                        if ( DateTime.IsLeapYear( dtPeriodStart.Year ) )
                        {
                            daysInYear = 366;
                        }
                        periodEndTimeStamp = dtPeriodStart.AddDays( daysInYear * Convert.ToDouble( PeriodValue ) ).ToFileTime();
                    }
                    break;

                default:
                    {
                        // Unknown types give a zero-length period: the end equals the start.
                        periodEndTimeStamp = PeriodStartTimeStamp;
                    }
                    break;
            }

            return periodEndTimeStamp;
        }

        // CalculateDiscount
        public struct CalculateDiscountStruct
        {
            /// <summary>
            /// Holds the value from the matching discount element, read as a percentage, an amount
            /// or a fixed amount according to DiscountType.
            /// </summary>
            public decimal CalculatedDiscount;
            public int DiscountType; // 0 = DiscountPercentage; 1 = DiscountAmount; 2 = DiscountFixedAmount;
        }

        public static CalculateDiscountStruct CalculateDiscount( long ItemGroupId, CustomerDiscount CustomerDiscount )
        {
            // Scans every element of the customer's discount list for the item group and reports
            // the kind and value of the discount found. Within an element a positive percentage
            // wins over a positive amount, which wins over a positive fixed amount. When several
            // elements match the group, the last one with a positive value decides. With no match
            // the default struct is returned: a zero discount with DiscountType 0.
            CalculateDiscountStruct calculateDiscountStruct = new CalculateDiscountStruct();

            foreach ( CustomerDiscountElementStruct customerDiscountElement in CustomerDiscount.CustomerDiscountElements )
            {
                if ( customerDiscountElement.ItemGroupId == ItemGroupId )
                {
                    if ( customerDiscountElement.DiscountPercentage > 0 )
                    {
                        calculateDiscountStruct.CalculatedDiscount = customerDiscountElement.DiscountPercentage;
                        calculateDiscountStruct.DiscountType = 0;
                    }
                    else if ( customerDiscountElement.DiscountAmount > 0 )
                    {
                        calculateDiscountStruct.CalculatedDiscount = customerDiscountElement.DiscountAmount;
                        calculateDiscountStruct.DiscountType = 1;
                    }
                    else if ( customerDiscountElement.DiscountFixedAmount > 0 )
                    {
                        calculateDiscountStruct.CalculatedDiscount = customerDiscountElement.DiscountFixedAmount;
                        calculateDiscountStruct.DiscountType = 2;
                    }
                }
            }

            return calculateDiscountStruct;
        }
    }
}
