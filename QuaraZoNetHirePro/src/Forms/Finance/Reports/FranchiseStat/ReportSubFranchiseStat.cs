/*
 * Fills one renter's franchise settlement page for an ActiveReports host; MasterReport is false,
 * so another report runs it as a subreport. The caller sets the title and period properties and
 * fills myFranchiseGiverStatistic before the run. DataInitialize copies those values into fixed
 * labels in four blocks: franchisor, item owners, portal and own service. It also sums the
 * item-owner rows and works out the grand total. Detail_Format then attaches a fresh
 * ReportSubItemHolderStat, built from the same owner rows and currency title, to print the
 * per-owner lines. All controls sit in the single Detail band at fixed inch positions.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System;
using System.ComponentModel;
using QuaraZo.NetHirePro.WebReferenceStat;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.FranchiseStat
{
    /// <summary>
    /// Summary description for ReportSubFranchiseStat.
    /// </summary>
    public class ReportSubFranchiseStat : ActiveReport
    {
        /// <summary>
        /// Used only to build the title text in DataInitialize.
        /// </summary>
        string _ReportNumber;
        /// <summary>
        /// Placed after the number and a comma in the title text.
        /// </summary>
        string _ReportTitle;
        /// <summary>
        /// The value is compared against cFranchisePeriodeNetDB values cast to int. The value -1
        /// means unset.
        /// </summary>
        int _PeriodType;
        /// <summary>
        /// These hold file-time values as expected by DateTime.FromFileTime, not ticks or Unix
        /// seconds.
        /// </summary>
        long _PeriodStart, _PeriodEnd;
        /// <summary>
        /// Copied unchanged into LabelFranchisegiver.
        /// </summary>
        string _FranchiseGiverTitle;

        /// <summary>
        /// The constructor does not set it, so it keeps the default Color value until the FontColor
        /// setter is called.
        /// </summary>
        System.Drawing.Color _FontColor;

        /// <summary>
        /// The caller must fill this before running the report. Both DataInitialize and
        /// Detail_Format read it without a null check of the struct's members.
        /// </summary>
        public FranchiseGiverStatisticsStruct myFranchiseGiverStatistic;

        private PageHeader PageHeader;
        private Detail Detail;
        /// <summary>
        /// Label1 to Label9 are fixed row and block captions for the franchisor block. Their text
        /// is set at design time, and DataInitialize never changes it.
        /// </summary>
        private Label Label1;
        private Label Label2;
        private Label Label3;
        private Label Label4;
        private Label Label5;
        private Label Label6;
        private Label Label7;
        private Label Label8;
        private Label Label9;
        /// <summary>
        /// Amount column of the franchisor block, at Left 2.875 under the Omsætning header. Each
        /// label sits on the same Top as the caption of its row.
        /// </summary>
        private Label LabelRentAmount;
        private Label LabelGeneralRentAmount;
        private Label LabelCommissionRentAmount;
        private Label LabelSaleAmount;
        private Label LabelEnsuranceAmount;
        /// <summary>
        /// This sits on the smaller "heraf" row at Top 2.125, under commission rent. It prints
        /// CommissionAsRentFromOtherRentersAmount.
        /// </summary>
        private Label LabelCommissionAsRentFromOtherRentersAmount;
        private Label LabelTransportAmount;
        private Label LabelEnvironmentalTaxAmount;
        private Label Label18;
        /// <summary>
        /// Reads TotalAmount from the statistics object as delivered. It is not the sum of the row
        /// labels above.
        /// </summary>
        private Label LabelTotalAmount;
        private Label Label19;
        private Label Label20;
        /// <summary>
        /// Bold total under the franchisor share column, at Top 3.4375. It is one of the four parts
        /// of LabelTotal.
        /// </summary>
        private Label LabelTotalRoyaltyAmount;
        private Label Label22;
        /// <summary>
        /// Design-time Report is null. Detail_Format attaches a new report on each Format.
        /// </summary>
        private SubReport SubReportItemHolderStat;
        private Label Label29;
        /// <summary>
        /// Printed under the Omsætning header of the item-owner block. DataInitialize fills it with
        /// the sum of the rows' TotalAmount.
        /// </summary>
        private Label LabelTotalItemHolderAmount;
        /// <summary>
        /// The grand total, next to the "Total" caption at the foot of the section. It is also the
        /// last label that DataInitialize writes.
        /// </summary>
        private Label LabelTotal;
        /// <summary>
        /// The ...RoyaltyTax labels fill the "royalty %" column. They print a bare rounded number
        /// with no group separator and no currency title.
        /// </summary>
        private Label LabelRentRoyaltyTax;
        private Label LabelRentRoyaltyAmount;
        private Label LabelGeneralRentRoyaltyTax;
        private Label LabelGeneralRentRoyaltyAmount;
        private Label LabelCommissionRentRoyaltyTax;
        private Label LabelCommissionRentRoyaltyAmount;
        private Label LabelRentFromOtherRentersRoyaltyTax;
        private Label LabelRentFromOtherRentersRoyaltyAmount;
        private Label LabelSaleRoyaltyTax;
        private Label LabelSaleRoyaltyAmount;
        private Label LabelTransportRoyaltyTax;
        private Label LabelTransportRoyaltyAmount;
        private Label LabelEnsuranceRoyaltyTax;
        private Label LabelEnsuranceRoyaltyAmount;
        private Label LabelEnvironmentalTaxRoyaltyTax;
        private Label LabelEnvironmentalTaxRoyaltyAmount;
        /// <summary>
        /// Label49 to Label57 are the captions of the portal block. Unlike the franchisor block,
        /// rent from other shops is a full row here and not a "heraf" row.
        /// </summary>
        private Label Label49;
        private Label Label50;
        private Label Label51;
        private Label Label52;
        private Label Label53;
        private Label Label54;
        private Label Label55;
        private Label Label56;
        private Label Label57;
        /// <summary>
        /// The portal amount column repeats the franchisor layout shifted down to Top 5.75 and
        /// below, and uses the Portal... members of the statistics object.
        /// </summary>
        private Label LabelPortalRentAmount;
        private Label LabelPortalGeneralRentAmount;
        private Label LabelPortalCommissionRentAmount;
        private Label LabelPortalSaleAmount;
        private Label LabelPortalEnsuranceAmount;
        private Label LabelPortalRentFromOtherRentersAmount;
        private Label LabelPortalTransportAmount;
        private Label LabelPortalEnvironmentalTaxAmount;
        private Label Label66;
        private Label LabelPortalTotalAmount;
        private Label Label68;
        private Label Label69;
        /// <summary>
        /// Bold portal share total, filled from PortalTotalRoyaltyAmount and added into LabelTotal.
        /// </summary>
        private Label LabelPortalTotalRoyaltyAmount;
        private Label LabelPortalRentRoyaltyTax;
        private Label LabelPortalRentRoyaltyAmount;
        private Label LabelPortalGeneralRentRoyaltyTax;
        private Label LabelPortalGeneralRentRoyaltyAmount;
        private Label LabelPortalCommissionRentRoyaltyTax;
        private Label LabelPortalCommissionRentRoyaltyAmount;
        private Label LabelPortalRentFromOtherRentersRoyaltyTax;
        private Label LabelPortalRentFromOtherRentersRoyaltyAmount;
        private Label LabelPortalSaleRoyaltyTax;
        private Label LabelPortalSaleRoyaltyAmount;
        private Label LabelPortalTransportRoyaltyTax;
        private Label LabelPortalTransportRoyaltyAmount;
        private Label LabelPortalEnsuranceRoyaltyTax;
        private Label LabelPortalEnsuranceRoyaltyAmount;
        private Label LabelPortalEnvironmentalTaxRoyaltyTax;
        private Label LabelPortalEnvironmentalTaxRoyaltyAmount;
        /// <summary>
        /// Sum of every owner row's ShareForItemHolder. This sum, not the turnover sum, is one of
        /// the four parts of LabelTotal.
        /// </summary>
        private Label LabelTotalShareForItemHolderAmount;
        private Label Label70;
        private Label Label71;
        private Label Label72;
        private Label Label73;
        private Label Label74;
        private Label Label75;
        /// <summary>
        /// Shows RentAmount again, the same value as LabelRentAmount in the franchisor block.
        /// </summary>
        private Label LabelRentAmountService;
        /// <summary>
        /// Shows ServiceAmount, the fourth part of the grand total.
        /// </summary>
        private Label LabelShareForService;
        private Label Label78;
        private Label Label79;
        private Label Label80;
        private Label Label81;
        /// <summary>
        /// Light grey rounded box behind the title, renter, franchisor and period lines at the top
        /// of the section.
        /// </summary>
        private Shape ShapeTitleBox;
        /// <summary>
        /// Holds the combined number and title text written in DataInitialize.
        /// </summary>
        private Label LabelTitle;
        private Label LabelFranchisegiverCaption;
        private Label LabelPeriodCaption;
        private Label LabelFranchisegiver;
        private Label LabelPeriod;
        private Label LabelRenterCaption;
        private Label LabelRenter;
        /// <summary>
        /// Caption of the "heraf" row under own-goods rent, at Top 1.375.
        /// LabelRentAsRentFromOtherRentersAmount and Label11/Label12 share its row.
        /// </summary>
        private Label Label;
        /// <summary>
        /// Prints RentAsRentFromOtherRentersAmount in the amount column of the row captioned by
        /// Label.
        /// </summary>
        private Label LabelRentAsRentFromOtherRentersAmount;
        /// <summary>
        /// Label11 and Label12 are the rate and share cells of the Top 1.375 "heraf" row.
        /// DataInitialize blanks them.
        /// </summary>
        private Label Label11;
        private Label Label12;
        private PageFooter PageFooter;

        /// <summary>
        /// The constructor builds the layout first, so the labels exist before the default values
        /// are set.
        /// </summary>
        public ReportSubFranchiseStat()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            // These defaults mean that a report run without setup shows "Rapport nr. , " as its
            // title, no franchisor name and no period text.
            _ReportNumber = "";
            _ReportTitle = "";
            _PeriodType = -1;
            // PeriodStart and PeriodEnd are left at 0, so a week, month, year or free period
            // printed without dates shows the file-time epoch converted to local time.
            _FranchiseGiverTitle = "";
            
        }

        /// <summary>
        /// Nothing runs at report start. All label values are written later in DataInitialize, and
        /// the subreport is attached in Detail_Format.
        /// </summary>
        private void ReportSubFranchiseStat_ReportStart(object sender, System.EventArgs eArgs)
        {

        }

        /// <summary>
        /// This fills every label of the section from myFranchiseGiverStatistic, so that field and
        /// the period and title properties must be set before the report runs. If the struct
        /// members are missing, the exception is caught below and the remaining labels keep their
        /// design-time placeholder text.
        /// </summary>
        private void ReportSubFranchiseStat_DataInitialize(object sender, System.EventArgs eArgs)
        {
            // Because LabelTotal is written last, any exception thrown earlier leaves the grand
            // total showing its placeholder text "(total1 + 2 + 3 + 4)".
            try
            {
                // For example, ReportNumber "7" and ReportTitle "Uge" give "Rapport nr. 7, Uge". A
                // null property is joined as an empty string by C# concatenation.
                LabelTitle.Text = "Rapport nr. " + this.ReportNumber + ", " + this.ReportTitle;

                LabelFranchisegiver.Text = this.FranchiseGiverTitle;
                // The renter name comes from the statistics object, while the franchisor name
                // comes from the caller's property. The two can therefore come from different
                // sources.
                LabelRenter.Text = this.myFranchiseGiverStatistic.RenterTitle;

                //Perioden
                string TextPeriod = "";

                // A PeriodType that matches none of the cases leaves the period line empty. The
                // constructor sets -1, so the caller must set PeriodType for the period to appear.
                switch (this.PeriodType)
                {
                    case (int)cFranchisePeriodeNetDB.FRANCHISEPERIOD_DAY:
                        // The day report prints the current date, not PeriodStart.
                        TextPeriod = "Dags-statistik, " + DateTime.Now.ToShortDateString();
                        break;
                    case (int)cFranchisePeriodeNetDB.FRANCHISEPERIOD_WEEK:
                        // PeriodStart and PeriodEnd hold Windows file times. FromFileTime converts
                        // them to local time, and only the date part is shown in the current
                        // culture's short date format.
                        TextPeriod = "Uge-statistik, " +
                            DateTime.FromFileTime(this.PeriodStart).ToShortDateString() + " - " +
                            DateTime.FromFileTime(this.PeriodEnd).ToShortDateString();
                        break;
                    case (int)cFranchisePeriodeNetDB.FRANCHISEPERIOD_MONTH:
                        // Month and free periods use the same start and end format as week. Only
                        // the leading text differs.
                        TextPeriod = "Månedsstatistik, " +
                            DateTime.FromFileTime(this.PeriodStart).ToShortDateString() + " - " +
                            DateTime.FromFileTime(this.PeriodEnd).ToShortDateString();
                        break;
                    case (int)cFranchisePeriodeNetDB.FRANCHISEPERIOD_YEAR:
                        // The year report prints the current year in front of the stored start and
                        // end dates.
                        TextPeriod = "Års-statistik, " + DateTime.Now.Year.ToString() + ", " +
                            DateTime.FromFileTime(this.PeriodStart).ToShortDateString() + " - " +
                            DateTime.FromFileTime(this.PeriodEnd).ToShortDateString();
                        break;
                    case (int)cFranchisePeriodeNetDB.FRANCHISEPERIOD_FREE:
                        // The free period prints only the stored range, with no year prefix and no
                        // use of the current date.
                        TextPeriod = "Statistik for perioden, " +
                            DateTime.FromFileTime(this.PeriodStart).ToShortDateString() + " - " +
                            DateTime.FromFileTime(this.PeriodEnd).ToShortDateString();
                        break;
                }

                // TextPeriod is still "" when no case matched, so the label is cleared rather than
                // left at "(period)".
                LabelPeriod.Text = TextPeriod;

                //Afregning til franchise
                LabelRentAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.RentAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                // Decimal.Round uses banker's rounding, and "N" adds group separators and two
                // decimals in the current culture. For example, 1234.565 rounds to 1234.56 and
                // prints as "1,234.56" followed by a space and the currency title under an English
                // culture.
                LabelGeneralRentAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.GeneralRentAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelCommissionRentAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.CommissionRentAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                // This fills the own-goods "heraf" row. The next line fills the commission "heraf"
                // row, which uses a different member of the statistics object.
                LabelRentAsRentFromOtherRentersAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.RentAsRentFromOtherRentersAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelCommissionAsRentFromOtherRentersAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.CommissionAsRentFromOtherRentersAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelSaleAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.SaleAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelTransportAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.TransportAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelEnsuranceAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.EnsuranceAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelEnvironmentalTaxAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.EnvironmentalTaxAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelTotalAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.TotalAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;

                //Franchise beregnet royalty
                LabelRentRoyaltyTax.Text = Decimal.Round(this.myFranchiseGiverStatistic.RentRoyaltyTax, 2).ToString();
                // Rates use plain ToString, so the decimal keeps its own scale. A rate of 5.5
                // prints "5.5" while 5.50 prints "5.50", and 12.345 rounds to even as "12.34".
                LabelGeneralRentRoyaltyTax.Text = Decimal.Round(this.myFranchiseGiverStatistic.GeneralRentRoyaltyTax, 2).ToString();
                LabelCommissionRentRoyaltyTax.Text = Decimal.Round(this.myFranchiseGiverStatistic.CommissionRentRoyaltyTax, 2).ToString();
                LabelRentFromOtherRentersRoyaltyTax.Text = Decimal.Round(this.myFranchiseGiverStatistic.RentFromOtherRentersRoyaltyTax, 2).ToString();
                // The statistic has one royalty for rent from other renters, shown in the cells of
                // that name; the other "heraf" row's royalty cells are cleared of their placeholder.
                Label11.Text = "";
                Label12.Text = "";
                LabelSaleRoyaltyTax.Text = Decimal.Round(this.myFranchiseGiverStatistic.SaleRoyaltyTax, 2).ToString();
                LabelTransportRoyaltyTax.Text = Decimal.Round(this.myFranchiseGiverStatistic.TransportRoyaltyTax, 2).ToString();
                LabelEnsuranceRoyaltyTax.Text = Decimal.Round(this.myFranchiseGiverStatistic.EnsuranceRoyaltyTax, 2).ToString();
                LabelEnvironmentalTaxRoyaltyTax.Text = Decimal.Round(this.myFranchiseGiverStatistic.EnvironmentalTaxRoyaltyTax, 2).ToString();
                
                // Royalty amounts use the same rounding and "N" format as the turnover column.
                // They come ready-made from the statistics object; nothing is multiplied here.
                LabelRentRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.RentRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelGeneralRentRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.GeneralRentRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelCommissionRentRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.CommissionRentRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelRentFromOtherRentersRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.RentFromOtherRentersRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelSaleRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.SaleRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelTransportRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.TransportRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelEnsuranceRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.EnsuranceRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelEnvironmentalTaxRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.EnvironmentalTaxRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                // The franchisor royalty total is taken as delivered and is not recomputed from
                // the rows above. The row values can therefore differ from it by rounding.
                LabelTotalRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.TotalRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;

                //Afregning til vareejer
                decimal TotalItemHolderAmount = 0, TotalShareForItemHolderAmount = 0;
                // A null array skips the loop, and an empty one runs it zero times. In both cases
                // the two owner totals print as zero.
                if (this.myFranchiseGiverStatistic.ItemHolderStatistics != null)
                {
                    // Each row adds to two sums: its turnover (TotalAmount) goes to the Omsætning
                    // column, and its ShareForItemHolder goes to the owner-share column and into
                    // the grand total.
                    for (int Counter = 0; Counter < this.myFranchiseGiverStatistic.ItemHolderStatistics.Length; Counter++)
                    {
                        // Row turnover is summed unrounded. Rounding happens only once, when the
                        // label text is built.
                        TotalItemHolderAmount += this.myFranchiseGiverStatistic.ItemHolderStatistics[Counter].TotalAmount;
                        TotalShareForItemHolderAmount += this.myFranchiseGiverStatistic.ItemHolderStatistics[Counter].ShareForItemHolder;
                    }
                }

                // Unlike the franchisor and portal totals, the two owner totals are computed here
                // from the rows and not read from the statistics object.
                LabelTotalItemHolderAmount.Text = Decimal.Round(TotalItemHolderAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                // For example, shares of 10.004 and 10.004 sum to 20.008 and print as 20.01.
                LabelTotalShareForItemHolderAmount.Text = Decimal.Round(TotalShareForItemHolderAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;

                //Afregning til portal
                LabelPortalRentAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalRentAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                // The portal block reads the separate Portal... members. None of these values are
                // derived from the franchisor figures above.
                LabelPortalGeneralRentAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalGeneralRentAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelPortalCommissionRentAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalCommissionRentAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelPortalRentFromOtherRentersAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalRentFromOtherRentersAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelPortalSaleAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalSaleAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelPortalTransportAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalTransportAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelPortalEnsuranceAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalEnsuranceAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelPortalEnvironmentalTaxAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalEnvironmentalTaxAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                // PortalTotalAmount is printed as delivered and not summed from the portal rows.
                LabelPortalTotalAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalTotalAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;

                //Portal beregnet royalty
                LabelPortalRentRoyaltyTax.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalRentRoyaltyTax, 2).ToString();
                // Portal rates get the same bare rounded format as the franchisor rates.
                LabelPortalGeneralRentRoyaltyTax.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalGeneralRentRoyaltyTax, 2).ToString();
                LabelPortalCommissionRentRoyaltyTax.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalCommissionRentRoyaltyTax, 2).ToString();
                LabelPortalRentFromOtherRentersRoyaltyTax.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalRentFromOtherRentersRoyaltyTax, 2).ToString();
                LabelPortalSaleRoyaltyTax.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalSaleRoyaltyTax, 2).ToString();
                LabelPortalTransportRoyaltyTax.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalTransportRoyaltyTax, 2).ToString();
                LabelPortalEnsuranceRoyaltyTax.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalEnsuranceRoyaltyTax, 2).ToString();
                LabelPortalEnvironmentalTaxRoyaltyTax.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalEnvironmentalTaxRoyaltyTax, 2).ToString();

                // Portal share amounts use the same "N" format and currency suffix as every other
                // money label.
                LabelPortalRentRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalRentRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelPortalGeneralRentRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalGeneralRentRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelPortalCommissionRentRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalCommissionRentRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelPortalRentFromOtherRentersRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalRentFromOtherRentersRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelPortalSaleRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalSaleRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelPortalTransportRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalTransportRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelPortalEnsuranceRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalEnsuranceRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                LabelPortalEnvironmentalTaxRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalEnvironmentalTaxRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                // This value is also one of the four parts of the grand total below. For example,
                // franchisor royalty 100.004, owner shares 50.004, portal 20 and service 10 sum to
                // 180.008 and print 180.01, while the four printed parts add to 180.00.
                LabelPortalTotalRoyaltyAmount.Text = Decimal.Round(this.myFranchiseGiverStatistic.PortalTotalRoyaltyAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;

                //Afregning til service
                LabelRentAmountService.Text = Decimal.Round(this.myFranchiseGiverStatistic.RentAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;
                // ServiceAmount is shown here and is also added unrounded to the grand total
                // below.
                LabelShareForService.Text = Decimal.Round(this.myFranchiseGiverStatistic.ServiceAmount, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;

                //Total til vareejer
                decimal Total = this.myFranchiseGiverStatistic.TotalRoyaltyAmount + TotalShareForItemHolderAmount +
                        this.myFranchiseGiverStatistic.PortalTotalRoyaltyAmount +
                        this.myFranchiseGiverStatistic.ServiceAmount;

                // Only the finished total is rounded. Its parts are summed at full precision, so
                // the total can differ by a cent from the sum of the rounded figures printed
                // above.
                LabelTotal.Text = Decimal.Round(Total, 2).ToString("N") + " " + this.myFranchiseGiverStatistic.CurrencyShortTitle;

            }
            catch (Exception ex)
            {   
                // Errors are reported in a dialog instead of being rethrown, so report generation
                // continues. The number in the text tells this handler apart from the one in
                // Detail_Format.
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (248002): '" + ex.Message + "'", "Fejl!",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Detail_Format reads only CurrencyShortTitle and ItemHolderStatistics. The totals printed
        /// beside the subreport were already computed from the same array in DataInitialize.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            // An exception from the subreport constructor or from the statistics object lands in
            // the handler below.
            try
            {
                //Subrapport vareholderoversigt
                ReportSubItemHolderStat rSubItemHolderStat = new ReportSubItemHolderStat();

                // The currency title is passed on so the owner rows can carry the same suffix this
                // section appends to its amounts.
                rSubItemHolderStat.myCurrencyShortTitle = this.myFranchiseGiverStatistic.CurrencyShortTitle;

                // The subreport always gets the currency title, but it gets the rows only when the
                // array is non-null and non-empty. In that case its myItemHolderStatistics stays
                // at whatever ReportSubItemHolderStat starts with.
                if (this.myFranchiseGiverStatistic.ItemHolderStatistics != null && this.myFranchiseGiverStatistic.ItemHolderStatistics.Length > 0)
                {
                    // This is the same array whose rows DataInitialize summed, so the subreport
                    // lines and the two owner totals come from one source.
                    rSubItemHolderStat.myItemHolderStatistics = this.myFranchiseGiverStatistic.ItemHolderStatistics;
                }

                // A new subreport instance is built and attached on every Format of the detail
                // section, so no row data carries over from an earlier pass.
                this.SubReportItemHolderStat.Report = rSubItemHolderStat;
            }
            catch (Exception ex)
            {
                // A failure here leaves SubReportItemHolderStat without a report, and the section
                // prints without the per-owner rows.
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (248003): '" + ex.Message + "'", "Fejl!",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        public System.Drawing.Color FontColor
        {
            get { return _FontColor; }
            set { _FontColor = value; }
        }

        /// <summary>
        /// This is joined into the title as "Rapport nr. " + number + ", " + ReportTitle.
        /// </summary>
        public string ReportNumber
        {
            get { return _ReportNumber; }
            set { _ReportNumber = value; }
        }

        public string ReportTitle
        {
            get { return _ReportTitle; }
            set { _ReportTitle = value; }
        }

        /// <summary>
        /// This must be one of the cFranchisePeriodeNetDB values cast to int for a period line to
        /// be printed.
        /// </summary>
        public int PeriodType
        {
            // Any int is stored without a check. Matching against the period constants happens
            // only in DataInitialize.
            get { return _PeriodType; }
            set { _PeriodType = value; }
        }

        /// <summary>
        /// Set this as a Windows file time. It is read only when the period type is week, month,
        /// year or free.
        /// </summary>
        public long PeriodStart
        {
            // A value of 0 is the file-time epoch, which is also the value a new instance starts
            // with.
            get { return _PeriodStart; }
            set { _PeriodStart = value; }
        }

        /// <summary>
        /// Same encoding as PeriodStart. It is the end date printed for every period type except
        /// day.
        /// </summary>
        public long PeriodEnd
        {
            get { return _PeriodEnd; }
            set { _PeriodEnd = value; }
        }

        /// <summary>
        /// This is printed as given next to the Franchisegiver caption.
        /// </summary>
        public string FranchiseGiverTitle
        {
            // A null or empty title gives an empty franchisor line.
            get { return _FranchiseGiverTitle; }
            set { _FranchiseGiverTitle = value; }
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Page header and footer have zero height, so the whole section lives in the Detail band.
        /// Its controls are placed by absolute Top and Left positions in inches.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSubFranchiseStat));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.Label4 = new DataDynamics.ActiveReports.Label();
            this.Label5 = new DataDynamics.ActiveReports.Label();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.Label7 = new DataDynamics.ActiveReports.Label();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.Label9 = new DataDynamics.ActiveReports.Label();
            this.LabelRentAmount = new DataDynamics.ActiveReports.Label();
            this.LabelGeneralRentAmount = new DataDynamics.ActiveReports.Label();
            this.LabelCommissionRentAmount = new DataDynamics.ActiveReports.Label();
            this.LabelSaleAmount = new DataDynamics.ActiveReports.Label();
            this.LabelEnsuranceAmount = new DataDynamics.ActiveReports.Label();
            this.LabelCommissionAsRentFromOtherRentersAmount = new DataDynamics.ActiveReports.Label();
            this.LabelTransportAmount = new DataDynamics.ActiveReports.Label();
            this.LabelEnvironmentalTaxAmount = new DataDynamics.ActiveReports.Label();
            this.Label18 = new DataDynamics.ActiveReports.Label();
            this.LabelTotalAmount = new DataDynamics.ActiveReports.Label();
            this.Label19 = new DataDynamics.ActiveReports.Label();
            this.Label20 = new DataDynamics.ActiveReports.Label();
            this.LabelTotalRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.Label22 = new DataDynamics.ActiveReports.Label();
            this.SubReportItemHolderStat = new DataDynamics.ActiveReports.SubReport();
            this.Label29 = new DataDynamics.ActiveReports.Label();
            this.LabelTotalItemHolderAmount = new DataDynamics.ActiveReports.Label();
            this.LabelTotal = new DataDynamics.ActiveReports.Label();
            this.LabelRentRoyaltyTax = new DataDynamics.ActiveReports.Label();
            this.LabelRentRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.LabelGeneralRentRoyaltyTax = new DataDynamics.ActiveReports.Label();
            this.LabelGeneralRentRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.LabelCommissionRentRoyaltyTax = new DataDynamics.ActiveReports.Label();
            this.LabelCommissionRentRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.LabelRentFromOtherRentersRoyaltyTax = new DataDynamics.ActiveReports.Label();
            this.LabelRentFromOtherRentersRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.LabelSaleRoyaltyTax = new DataDynamics.ActiveReports.Label();
            this.LabelSaleRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.LabelTransportRoyaltyTax = new DataDynamics.ActiveReports.Label();
            this.LabelTransportRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.LabelEnsuranceRoyaltyTax = new DataDynamics.ActiveReports.Label();
            this.LabelEnsuranceRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.LabelEnvironmentalTaxRoyaltyTax = new DataDynamics.ActiveReports.Label();
            this.LabelEnvironmentalTaxRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.Label49 = new DataDynamics.ActiveReports.Label();
            this.Label50 = new DataDynamics.ActiveReports.Label();
            this.Label51 = new DataDynamics.ActiveReports.Label();
            this.Label52 = new DataDynamics.ActiveReports.Label();
            this.Label53 = new DataDynamics.ActiveReports.Label();
            this.Label54 = new DataDynamics.ActiveReports.Label();
            this.Label55 = new DataDynamics.ActiveReports.Label();
            this.Label56 = new DataDynamics.ActiveReports.Label();
            this.Label57 = new DataDynamics.ActiveReports.Label();
            this.LabelPortalRentAmount = new DataDynamics.ActiveReports.Label();
            this.LabelPortalGeneralRentAmount = new DataDynamics.ActiveReports.Label();
            this.LabelPortalCommissionRentAmount = new DataDynamics.ActiveReports.Label();
            this.LabelPortalSaleAmount = new DataDynamics.ActiveReports.Label();
            this.LabelPortalEnsuranceAmount = new DataDynamics.ActiveReports.Label();
            this.LabelPortalRentFromOtherRentersAmount = new DataDynamics.ActiveReports.Label();
            this.LabelPortalTransportAmount = new DataDynamics.ActiveReports.Label();
            this.LabelPortalEnvironmentalTaxAmount = new DataDynamics.ActiveReports.Label();
            this.Label66 = new DataDynamics.ActiveReports.Label();
            this.LabelPortalTotalAmount = new DataDynamics.ActiveReports.Label();
            this.Label68 = new DataDynamics.ActiveReports.Label();
            this.Label69 = new DataDynamics.ActiveReports.Label();
            this.LabelPortalTotalRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.LabelPortalRentRoyaltyTax = new DataDynamics.ActiveReports.Label();
            this.LabelPortalRentRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.LabelPortalGeneralRentRoyaltyTax = new DataDynamics.ActiveReports.Label();
            this.LabelPortalGeneralRentRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.LabelPortalCommissionRentRoyaltyTax = new DataDynamics.ActiveReports.Label();
            this.LabelPortalCommissionRentRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.LabelPortalRentFromOtherRentersRoyaltyTax = new DataDynamics.ActiveReports.Label();
            this.LabelPortalRentFromOtherRentersRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.LabelPortalSaleRoyaltyTax = new DataDynamics.ActiveReports.Label();
            this.LabelPortalSaleRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.LabelPortalTransportRoyaltyTax = new DataDynamics.ActiveReports.Label();
            this.LabelPortalTransportRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.LabelPortalEnsuranceRoyaltyTax = new DataDynamics.ActiveReports.Label();
            this.LabelPortalEnsuranceRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.LabelPortalEnvironmentalTaxRoyaltyTax = new DataDynamics.ActiveReports.Label();
            this.LabelPortalEnvironmentalTaxRoyaltyAmount = new DataDynamics.ActiveReports.Label();
            this.LabelTotalShareForItemHolderAmount = new DataDynamics.ActiveReports.Label();
            this.Label70 = new DataDynamics.ActiveReports.Label();
            this.Label71 = new DataDynamics.ActiveReports.Label();
            this.Label72 = new DataDynamics.ActiveReports.Label();
            this.Label73 = new DataDynamics.ActiveReports.Label();
            this.Label74 = new DataDynamics.ActiveReports.Label();
            this.Label75 = new DataDynamics.ActiveReports.Label();
            this.LabelRentAmountService = new DataDynamics.ActiveReports.Label();
            this.LabelShareForService = new DataDynamics.ActiveReports.Label();
            this.Label78 = new DataDynamics.ActiveReports.Label();
            this.Label79 = new DataDynamics.ActiveReports.Label();
            this.Label80 = new DataDynamics.ActiveReports.Label();
            this.Label81 = new DataDynamics.ActiveReports.Label();
            this.ShapeTitleBox = new DataDynamics.ActiveReports.Shape();
            this.LabelTitle = new DataDynamics.ActiveReports.Label();
            this.LabelFranchisegiverCaption = new DataDynamics.ActiveReports.Label();
            this.LabelPeriodCaption = new DataDynamics.ActiveReports.Label();
            this.LabelFranchisegiver = new DataDynamics.ActiveReports.Label();
            this.LabelPeriod = new DataDynamics.ActiveReports.Label();
            this.LabelRenterCaption = new DataDynamics.ActiveReports.Label();
            this.LabelRenter = new DataDynamics.ActiveReports.Label();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.LabelRentAsRentFromOtherRentersAmount = new DataDynamics.ActiveReports.Label();
            this.Label11 = new DataDynamics.ActiveReports.Label();
            this.Label12 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRentAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelGeneralRentAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCommissionRentAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelSaleAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEnsuranceAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCommissionAsRentFromOtherRentersAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTransportAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEnvironmentalTaxAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalItemHolderAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRentRoyaltyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRentRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelGeneralRentRoyaltyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelGeneralRentRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCommissionRentRoyaltyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCommissionRentRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRentFromOtherRentersRoyaltyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRentFromOtherRentersRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelSaleRoyaltyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelSaleRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTransportRoyaltyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTransportRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEnsuranceRoyaltyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEnsuranceRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEnvironmentalTaxRoyaltyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEnvironmentalTaxRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalRentAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalGeneralRentAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalCommissionRentAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalSaleAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalEnsuranceAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalRentFromOtherRentersAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalTransportAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalEnvironmentalTaxAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalTotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalTotalRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalRentRoyaltyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalRentRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalGeneralRentRoyaltyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalGeneralRentRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalCommissionRentRoyaltyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalCommissionRentRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalRentFromOtherRentersRoyaltyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalRentFromOtherRentersRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalSaleRoyaltyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalSaleRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalTransportRoyaltyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalTransportRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalEnsuranceRoyaltyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalEnsuranceRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalEnvironmentalTaxRoyaltyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalEnvironmentalTaxRoyaltyAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalShareForItemHolderAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRentAmountService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelShareForService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFranchisegiverCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPeriodCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFranchisegiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRenterCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRentAsRentFromOtherRentersAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.Label1,
                        this.Label2,
                        this.Label3,
                        this.Label4,
                        this.Label5,
                        this.Label6,
                        this.Label7,
                        this.Label8,
                        this.Label9,
                        this.LabelRentAmount,
                        this.LabelGeneralRentAmount,
                        this.LabelCommissionRentAmount,
                        this.LabelSaleAmount,
                        this.LabelEnsuranceAmount,
                        this.LabelCommissionAsRentFromOtherRentersAmount,
                        this.LabelTransportAmount,
                        this.LabelEnvironmentalTaxAmount,
                        this.Label18,
                        this.LabelTotalAmount,
                        this.Label19,
                        this.Label20,
                        this.LabelTotalRoyaltyAmount,
                        this.Label22,
                        this.SubReportItemHolderStat,
                        this.Label29,
                        this.LabelTotalItemHolderAmount,
                        this.LabelTotal,
                        this.LabelRentRoyaltyTax,
                        this.LabelRentRoyaltyAmount,
                        this.LabelGeneralRentRoyaltyTax,
                        this.LabelGeneralRentRoyaltyAmount,
                        this.LabelCommissionRentRoyaltyTax,
                        this.LabelCommissionRentRoyaltyAmount,
                        this.LabelRentFromOtherRentersRoyaltyTax,
                        this.LabelRentFromOtherRentersRoyaltyAmount,
                        this.LabelSaleRoyaltyTax,
                        this.LabelSaleRoyaltyAmount,
                        this.LabelTransportRoyaltyTax,
                        this.LabelTransportRoyaltyAmount,
                        this.LabelEnsuranceRoyaltyTax,
                        this.LabelEnsuranceRoyaltyAmount,
                        this.LabelEnvironmentalTaxRoyaltyTax,
                        this.LabelEnvironmentalTaxRoyaltyAmount,
                        this.Label49,
                        this.Label50,
                        this.Label51,
                        this.Label52,
                        this.Label53,
                        this.Label54,
                        this.Label55,
                        this.Label56,
                        this.Label57,
                        this.LabelPortalRentAmount,
                        this.LabelPortalGeneralRentAmount,
                        this.LabelPortalCommissionRentAmount,
                        this.LabelPortalSaleAmount,
                        this.LabelPortalEnsuranceAmount,
                        this.LabelPortalRentFromOtherRentersAmount,
                        this.LabelPortalTransportAmount,
                        this.LabelPortalEnvironmentalTaxAmount,
                        this.Label66,
                        this.LabelPortalTotalAmount,
                        this.Label68,
                        this.Label69,
                        this.LabelPortalTotalRoyaltyAmount,
                        this.LabelPortalRentRoyaltyTax,
                        this.LabelPortalRentRoyaltyAmount,
                        this.LabelPortalGeneralRentRoyaltyTax,
                        this.LabelPortalGeneralRentRoyaltyAmount,
                        this.LabelPortalCommissionRentRoyaltyTax,
                        this.LabelPortalCommissionRentRoyaltyAmount,
                        this.LabelPortalRentFromOtherRentersRoyaltyTax,
                        this.LabelPortalRentFromOtherRentersRoyaltyAmount,
                        this.LabelPortalSaleRoyaltyTax,
                        this.LabelPortalSaleRoyaltyAmount,
                        this.LabelPortalTransportRoyaltyTax,
                        this.LabelPortalTransportRoyaltyAmount,
                        this.LabelPortalEnsuranceRoyaltyTax,
                        this.LabelPortalEnsuranceRoyaltyAmount,
                        this.LabelPortalEnvironmentalTaxRoyaltyTax,
                        this.LabelPortalEnvironmentalTaxRoyaltyAmount,
                        this.LabelTotalShareForItemHolderAmount,
                        this.Label70,
                        this.Label71,
                        this.Label72,
                        this.Label73,
                        this.Label74,
                        this.Label75,
                        this.LabelRentAmountService,
                        this.LabelShareForService,
                        this.Label78,
                        this.Label79,
                        this.Label80,
                        this.Label81,
                        this.ShapeTitleBox,
                        this.LabelTitle,
                        this.LabelFranchisegiverCaption,
                        this.LabelPeriodCaption,
                        this.LabelFranchisegiver,
                        this.LabelPeriod,
                        this.LabelRenterCaption,
                        this.LabelRenter,
                        this.Label,
                        this.LabelRentAsRentFromOtherRentersAmount,
                        this.Label11,
                        this.Label12});
            this.Detail.Height = 9.71875F;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // Label1
            // 
            this.Label1.Height = 0.3125F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 0.375F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; vertical-align: middle";
            this.Label1.Text = "Afregning til franchisegiver";
            this.Label1.Top = 0.8125F;
            this.Label1.Width = 6.0625F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.25F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 0.375F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "vertical-align: middle";
            this.Label2.Text = "Udlejning, egne varer";
            this.Label2.Top = 1.125F;
            this.Label2.Width = 2.4375F;
            // 
            // Label3
            // 
            this.Label3.Height = 0.25F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 0.375F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "background-color: WhiteSmoke; vertical-align: middle";
            this.Label3.Text = "Udlejning, indlejede varer";
            this.Label3.Top = 1.625F;
            this.Label3.Width = 2.4375F;
            // 
            // Label4
            // 
            this.Label4.Height = 0.1875F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 0.375F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "background-color: WhiteSmoke; font-size: 8.25pt; vertical-align: middle";
            this.Label4.Text = "- heraf udlejning fra andre butikker";
            this.Label4.Top = 2.125F;
            this.Label4.Width = 2.4375F;
            // 
            // Label5
            // 
            this.Label5.Height = 0.25F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 0.375F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "background-color: WhiteSmoke; vertical-align: middle";
            this.Label5.Text = "Transport";
            this.Label5.Top = 2.625F;
            this.Label5.Width = 2.4375F;
            // 
            // Label6
            // 
            this.Label6.Height = 0.25F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 0.375F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "vertical-align: middle";
            this.Label6.Text = "Udlejning, kommissionsvarer";
            this.Label6.Top = 1.875F;
            this.Label6.Width = 2.4375F;
            // 
            // Label7
            // 
            this.Label7.Height = 0.25F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 0.375F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "vertical-align: middle";
            this.Label7.Text = "Salg";
            this.Label7.Top = 2.375F;
            this.Label7.Width = 2.4375F;
            // 
            // Label8
            // 
            this.Label8.Height = 0.25F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 0.375F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "background-color: WhiteSmoke; vertical-align: middle";
            this.Label8.Text = "Miljøafgift";
            this.Label8.Top = 3.125F;
            this.Label8.Width = 2.4375F;
            // 
            // Label9
            // 
            this.Label9.Height = 0.25F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 0.375F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "vertical-align: middle";
            this.Label9.Text = "Forsikring";
            this.Label9.Top = 2.875F;
            this.Label9.Width = 2.4375F;
            // 
            // LabelRentAmount
            // 
            this.LabelRentAmount.Height = 0.25F;
            this.LabelRentAmount.HyperLink = null;
            this.LabelRentAmount.Left = 2.875F;
            this.LabelRentAmount.Name = "LabelRentAmount";
            this.LabelRentAmount.Style = "text-align: right; vertical-align: middle";
            this.LabelRentAmount.Text = "(amount)";
            this.LabelRentAmount.Top = 1.125F;
            this.LabelRentAmount.Width = 1.4375F;
            // 
            // LabelGeneralRentAmount
            // 
            this.LabelGeneralRentAmount.Height = 0.25F;
            this.LabelGeneralRentAmount.HyperLink = null;
            this.LabelGeneralRentAmount.Left = 2.875F;
            this.LabelGeneralRentAmount.Name = "LabelGeneralRentAmount";
            this.LabelGeneralRentAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelGeneralRentAmount.Text = "(amount)";
            this.LabelGeneralRentAmount.Top = 1.625F;
            this.LabelGeneralRentAmount.Width = 1.4375F;
            // 
            // LabelCommissionRentAmount
            // 
            this.LabelCommissionRentAmount.Height = 0.25F;
            this.LabelCommissionRentAmount.HyperLink = null;
            this.LabelCommissionRentAmount.Left = 2.875F;
            this.LabelCommissionRentAmount.Name = "LabelCommissionRentAmount";
            this.LabelCommissionRentAmount.Style = "text-align: right; vertical-align: middle";
            this.LabelCommissionRentAmount.Text = "(amount)";
            this.LabelCommissionRentAmount.Top = 1.875F;
            this.LabelCommissionRentAmount.Width = 1.4375F;
            // 
            // LabelSaleAmount
            // 
            this.LabelSaleAmount.Height = 0.25F;
            this.LabelSaleAmount.HyperLink = null;
            this.LabelSaleAmount.Left = 2.875F;
            this.LabelSaleAmount.Name = "LabelSaleAmount";
            this.LabelSaleAmount.Style = "text-align: right; vertical-align: middle";
            this.LabelSaleAmount.Text = "(amount)";
            this.LabelSaleAmount.Top = 2.375F;
            this.LabelSaleAmount.Width = 1.4375F;
            // 
            // LabelEnsuranceAmount
            // 
            this.LabelEnsuranceAmount.Height = 0.25F;
            this.LabelEnsuranceAmount.HyperLink = null;
            this.LabelEnsuranceAmount.Left = 2.875F;
            this.LabelEnsuranceAmount.Name = "LabelEnsuranceAmount";
            this.LabelEnsuranceAmount.Style = "text-align: right; vertical-align: middle";
            this.LabelEnsuranceAmount.Text = "(amount)";
            this.LabelEnsuranceAmount.Top = 2.875F;
            this.LabelEnsuranceAmount.Width = 1.4375F;
            // 
            // LabelCommissionAsRentFromOtherRentersAmount
            // 
            this.LabelCommissionAsRentFromOtherRentersAmount.Height = 0.1875F;
            this.LabelCommissionAsRentFromOtherRentersAmount.HyperLink = null;
            this.LabelCommissionAsRentFromOtherRentersAmount.Left = 2.875F;
            this.LabelCommissionAsRentFromOtherRentersAmount.Name = "LabelCommissionAsRentFromOtherRentersAmount";
            this.LabelCommissionAsRentFromOtherRentersAmount.Style = "background-color: WhiteSmoke; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.LabelCommissionAsRentFromOtherRentersAmount.Text = "(amount)";
            this.LabelCommissionAsRentFromOtherRentersAmount.Top = 2.125F;
            this.LabelCommissionAsRentFromOtherRentersAmount.Width = 1.4375F;
            // 
            // LabelTransportAmount
            // 
            this.LabelTransportAmount.Height = 0.25F;
            this.LabelTransportAmount.HyperLink = null;
            this.LabelTransportAmount.Left = 2.875F;
            this.LabelTransportAmount.Name = "LabelTransportAmount";
            this.LabelTransportAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelTransportAmount.Text = "(amount)";
            this.LabelTransportAmount.Top = 2.625F;
            this.LabelTransportAmount.Width = 1.4375F;
            // 
            // LabelEnvironmentalTaxAmount
            // 
            this.LabelEnvironmentalTaxAmount.Height = 0.25F;
            this.LabelEnvironmentalTaxAmount.HyperLink = null;
            this.LabelEnvironmentalTaxAmount.Left = 2.875F;
            this.LabelEnvironmentalTaxAmount.Name = "LabelEnvironmentalTaxAmount";
            this.LabelEnvironmentalTaxAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelEnvironmentalTaxAmount.Text = "(amount)";
            this.LabelEnvironmentalTaxAmount.Top = 3.125F;
            this.LabelEnvironmentalTaxAmount.Width = 1.4375F;
            // 
            // Label18
            // 
            this.Label18.Height = 0.25F;
            this.Label18.HyperLink = null;
            this.Label18.Left = 0.375F;
            this.Label18.Name = "Label18";
            this.Label18.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; vertical-align: middle";
            this.Label18.Text = "I alt (ekskl. moms)";
            this.Label18.Top = 3.4375F;
            this.Label18.Width = 2.4375F;
            // 
            // LabelTotalAmount
            // 
            this.LabelTotalAmount.Height = 0.25F;
            this.LabelTotalAmount.HyperLink = null;
            this.LabelTotalAmount.Left = 2.875F;
            this.LabelTotalAmount.Name = "LabelTotalAmount";
            this.LabelTotalAmount.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelTotalAmount.Text = "(amount)";
            this.LabelTotalAmount.Top = 3.4375F;
            this.LabelTotalAmount.Width = 1.4375F;
            // 
            // Label19
            // 
            this.Label19.Height = 0.3125F;
            this.Label19.HyperLink = null;
            this.Label19.Left = 4.3125F;
            this.Label19.Name = "Label19";
            this.Label19.Style = "background-color: WhiteSmoke; font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.Label19.Text = "Franchisegiver royalty %";
            this.Label19.Top = 0.8125F;
            this.Label19.Width = 1.0625F;
            // 
            // Label20
            // 
            this.Label20.Height = 0.3125F;
            this.Label20.HyperLink = null;
            this.Label20.Left = 5.375F;
            this.Label20.Name = "Label20";
            this.Label20.Style = "background-color: WhiteSmoke; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.Label20.Text = "Franchisegiver andel";
            this.Label20.Top = 0.8125F;
            this.Label20.Width = 1.0625F;
            // 
            // LabelTotalRoyaltyAmount
            // 
            this.LabelTotalRoyaltyAmount.Height = 0.25F;
            this.LabelTotalRoyaltyAmount.HyperLink = null;
            this.LabelTotalRoyaltyAmount.Left = 5.375F;
            this.LabelTotalRoyaltyAmount.Name = "LabelTotalRoyaltyAmount";
            this.LabelTotalRoyaltyAmount.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelTotalRoyaltyAmount.Text = "(total1)";
            this.LabelTotalRoyaltyAmount.Top = 3.4375F;
            this.LabelTotalRoyaltyAmount.Width = 1.0625F;
            // 
            // Label22
            // 
            this.Label22.Height = 0.3125F;
            this.Label22.HyperLink = null;
            this.Label22.Left = 0.375F;
            this.Label22.Name = "Label22";
            this.Label22.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; vertical-align: middle";
            this.Label22.Text = "Afregning til vareejere (kommissionsvarer)";
            this.Label22.Top = 4.1875F;
            this.Label22.Width = 6.0625F;
            // 
            // SubReportItemHolderStat
            // 
            this.SubReportItemHolderStat.CloseBorder = false;
            this.SubReportItemHolderStat.Height = 0.25F;
            this.SubReportItemHolderStat.Left = 0.3125F;
            this.SubReportItemHolderStat.Name = "SubReportItemHolderStat";
            this.SubReportItemHolderStat.Report = null;
            this.SubReportItemHolderStat.Top = 4.5625F;
            this.SubReportItemHolderStat.Width = 6.125F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.3125F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 0.375F;
            this.Label29.Name = "Label29";
            this.Label29.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; vertical-align: middle";
            this.Label29.Text = "Total";
            this.Label29.Top = 9.375F;
            this.Label29.Width = 3.625F;
            // 
            // LabelTotalItemHolderAmount
            // 
            this.LabelTotalItemHolderAmount.Height = 0.25F;
            this.LabelTotalItemHolderAmount.HyperLink = null;
            this.LabelTotalItemHolderAmount.Left = 4.3125F;
            this.LabelTotalItemHolderAmount.Name = "LabelTotalItemHolderAmount";
            this.LabelTotalItemHolderAmount.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelTotalItemHolderAmount.Text = "(total2-2)";
            this.LabelTotalItemHolderAmount.Top = 4.875F;
            this.LabelTotalItemHolderAmount.Width = 1.0625F;
            // 
            // LabelTotal
            // 
            this.LabelTotal.Height = 0.3125F;
            this.LabelTotal.HyperLink = null;
            this.LabelTotal.Left = 4F;
            this.LabelTotal.Name = "LabelTotal";
            this.LabelTotal.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelTotal.Text = "(total1 + 2 + 3 + 4)";
            this.LabelTotal.Top = 9.375F;
            this.LabelTotal.Width = 2.4375F;
            // 
            // LabelRentRoyaltyTax
            // 
            this.LabelRentRoyaltyTax.Height = 0.25F;
            this.LabelRentRoyaltyTax.HyperLink = null;
            this.LabelRentRoyaltyTax.Left = 4.3125F;
            this.LabelRentRoyaltyTax.Name = "LabelRentRoyaltyTax";
            this.LabelRentRoyaltyTax.Style = "text-align: right; vertical-align: middle";
            this.LabelRentRoyaltyTax.Text = "(amount)";
            this.LabelRentRoyaltyTax.Top = 1.125F;
            this.LabelRentRoyaltyTax.Width = 1.0625F;
            // 
            // LabelRentRoyaltyAmount
            // 
            this.LabelRentRoyaltyAmount.Height = 0.25F;
            this.LabelRentRoyaltyAmount.HyperLink = null;
            this.LabelRentRoyaltyAmount.Left = 5.375F;
            this.LabelRentRoyaltyAmount.Name = "LabelRentRoyaltyAmount";
            this.LabelRentRoyaltyAmount.Style = "text-align: right; vertical-align: middle";
            this.LabelRentRoyaltyAmount.Text = "(amount)";
            this.LabelRentRoyaltyAmount.Top = 1.125F;
            this.LabelRentRoyaltyAmount.Width = 1.0625F;
            // 
            // LabelGeneralRentRoyaltyTax
            // 
            this.LabelGeneralRentRoyaltyTax.Height = 0.25F;
            this.LabelGeneralRentRoyaltyTax.HyperLink = null;
            this.LabelGeneralRentRoyaltyTax.Left = 4.3125F;
            this.LabelGeneralRentRoyaltyTax.Name = "LabelGeneralRentRoyaltyTax";
            this.LabelGeneralRentRoyaltyTax.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelGeneralRentRoyaltyTax.Text = "(amount)";
            this.LabelGeneralRentRoyaltyTax.Top = 1.625F;
            this.LabelGeneralRentRoyaltyTax.Width = 1.0625F;
            // 
            // LabelGeneralRentRoyaltyAmount
            // 
            this.LabelGeneralRentRoyaltyAmount.Height = 0.25F;
            this.LabelGeneralRentRoyaltyAmount.HyperLink = null;
            this.LabelGeneralRentRoyaltyAmount.Left = 5.375F;
            this.LabelGeneralRentRoyaltyAmount.Name = "LabelGeneralRentRoyaltyAmount";
            this.LabelGeneralRentRoyaltyAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelGeneralRentRoyaltyAmount.Text = "(amount)";
            this.LabelGeneralRentRoyaltyAmount.Top = 1.625F;
            this.LabelGeneralRentRoyaltyAmount.Width = 1.0625F;
            // 
            // LabelCommissionRentRoyaltyTax
            // 
            this.LabelCommissionRentRoyaltyTax.Height = 0.25F;
            this.LabelCommissionRentRoyaltyTax.HyperLink = null;
            this.LabelCommissionRentRoyaltyTax.Left = 4.3125F;
            this.LabelCommissionRentRoyaltyTax.Name = "LabelCommissionRentRoyaltyTax";
            this.LabelCommissionRentRoyaltyTax.Style = "text-align: right; vertical-align: middle";
            this.LabelCommissionRentRoyaltyTax.Text = "(amount)";
            this.LabelCommissionRentRoyaltyTax.Top = 1.875F;
            this.LabelCommissionRentRoyaltyTax.Width = 1.0625F;
            // 
            // LabelCommissionRentRoyaltyAmount
            // 
            this.LabelCommissionRentRoyaltyAmount.Height = 0.25F;
            this.LabelCommissionRentRoyaltyAmount.HyperLink = null;
            this.LabelCommissionRentRoyaltyAmount.Left = 5.375F;
            this.LabelCommissionRentRoyaltyAmount.Name = "LabelCommissionRentRoyaltyAmount";
            this.LabelCommissionRentRoyaltyAmount.Style = "text-align: right; vertical-align: middle";
            this.LabelCommissionRentRoyaltyAmount.Text = "(amount)";
            this.LabelCommissionRentRoyaltyAmount.Top = 1.875F;
            this.LabelCommissionRentRoyaltyAmount.Width = 1.0625F;
            // 
            // LabelRentFromOtherRentersRoyaltyTax
            // 
            this.LabelRentFromOtherRentersRoyaltyTax.Height = 0.1875F;
            this.LabelRentFromOtherRentersRoyaltyTax.HyperLink = null;
            this.LabelRentFromOtherRentersRoyaltyTax.Left = 4.3125F;
            this.LabelRentFromOtherRentersRoyaltyTax.Name = "LabelRentFromOtherRentersRoyaltyTax";
            this.LabelRentFromOtherRentersRoyaltyTax.Style = "background-color: WhiteSmoke; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.LabelRentFromOtherRentersRoyaltyTax.Text = "(amount)";
            this.LabelRentFromOtherRentersRoyaltyTax.Top = 2.125F;
            this.LabelRentFromOtherRentersRoyaltyTax.Width = 1.0625F;
            // 
            // LabelRentFromOtherRentersRoyaltyAmount
            // 
            this.LabelRentFromOtherRentersRoyaltyAmount.Height = 0.1875F;
            this.LabelRentFromOtherRentersRoyaltyAmount.HyperLink = null;
            this.LabelRentFromOtherRentersRoyaltyAmount.Left = 5.375F;
            this.LabelRentFromOtherRentersRoyaltyAmount.Name = "LabelRentFromOtherRentersRoyaltyAmount";
            this.LabelRentFromOtherRentersRoyaltyAmount.Style = "background-color: WhiteSmoke; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.LabelRentFromOtherRentersRoyaltyAmount.Text = "(amount)";
            this.LabelRentFromOtherRentersRoyaltyAmount.Top = 2.125F;
            this.LabelRentFromOtherRentersRoyaltyAmount.Width = 1.0625F;
            // 
            // LabelSaleRoyaltyTax
            // 
            this.LabelSaleRoyaltyTax.Height = 0.25F;
            this.LabelSaleRoyaltyTax.HyperLink = null;
            this.LabelSaleRoyaltyTax.Left = 4.3125F;
            this.LabelSaleRoyaltyTax.Name = "LabelSaleRoyaltyTax";
            this.LabelSaleRoyaltyTax.Style = "text-align: right; vertical-align: middle";
            this.LabelSaleRoyaltyTax.Text = "(amount)";
            this.LabelSaleRoyaltyTax.Top = 2.375F;
            this.LabelSaleRoyaltyTax.Width = 1.0625F;
            // 
            // LabelSaleRoyaltyAmount
            // 
            this.LabelSaleRoyaltyAmount.Height = 0.25F;
            this.LabelSaleRoyaltyAmount.HyperLink = null;
            this.LabelSaleRoyaltyAmount.Left = 5.375F;
            this.LabelSaleRoyaltyAmount.Name = "LabelSaleRoyaltyAmount";
            this.LabelSaleRoyaltyAmount.Style = "text-align: right; vertical-align: middle";
            this.LabelSaleRoyaltyAmount.Text = "(amount)";
            this.LabelSaleRoyaltyAmount.Top = 2.375F;
            this.LabelSaleRoyaltyAmount.Width = 1.0625F;
            // 
            // LabelTransportRoyaltyTax
            // 
            this.LabelTransportRoyaltyTax.Height = 0.25F;
            this.LabelTransportRoyaltyTax.HyperLink = null;
            this.LabelTransportRoyaltyTax.Left = 4.3125F;
            this.LabelTransportRoyaltyTax.Name = "LabelTransportRoyaltyTax";
            this.LabelTransportRoyaltyTax.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelTransportRoyaltyTax.Text = "(amount)";
            this.LabelTransportRoyaltyTax.Top = 2.625F;
            this.LabelTransportRoyaltyTax.Width = 1.0625F;
            // 
            // LabelTransportRoyaltyAmount
            // 
            this.LabelTransportRoyaltyAmount.Height = 0.25F;
            this.LabelTransportRoyaltyAmount.HyperLink = null;
            this.LabelTransportRoyaltyAmount.Left = 5.375F;
            this.LabelTransportRoyaltyAmount.Name = "LabelTransportRoyaltyAmount";
            this.LabelTransportRoyaltyAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelTransportRoyaltyAmount.Text = "(amount)";
            this.LabelTransportRoyaltyAmount.Top = 2.625F;
            this.LabelTransportRoyaltyAmount.Width = 1.0625F;
            // 
            // LabelEnsuranceRoyaltyTax
            // 
            this.LabelEnsuranceRoyaltyTax.Height = 0.25F;
            this.LabelEnsuranceRoyaltyTax.HyperLink = null;
            this.LabelEnsuranceRoyaltyTax.Left = 4.3125F;
            this.LabelEnsuranceRoyaltyTax.Name = "LabelEnsuranceRoyaltyTax";
            this.LabelEnsuranceRoyaltyTax.Style = "text-align: right; vertical-align: middle";
            this.LabelEnsuranceRoyaltyTax.Text = "(amount)";
            this.LabelEnsuranceRoyaltyTax.Top = 2.875F;
            this.LabelEnsuranceRoyaltyTax.Width = 1.0625F;
            // 
            // LabelEnsuranceRoyaltyAmount
            // 
            this.LabelEnsuranceRoyaltyAmount.Height = 0.25F;
            this.LabelEnsuranceRoyaltyAmount.HyperLink = null;
            this.LabelEnsuranceRoyaltyAmount.Left = 5.375F;
            this.LabelEnsuranceRoyaltyAmount.Name = "LabelEnsuranceRoyaltyAmount";
            this.LabelEnsuranceRoyaltyAmount.Style = "text-align: right; vertical-align: middle";
            this.LabelEnsuranceRoyaltyAmount.Text = "(amount)";
            this.LabelEnsuranceRoyaltyAmount.Top = 2.875F;
            this.LabelEnsuranceRoyaltyAmount.Width = 1.0625F;
            // 
            // LabelEnvironmentalTaxRoyaltyTax
            // 
            this.LabelEnvironmentalTaxRoyaltyTax.Height = 0.25F;
            this.LabelEnvironmentalTaxRoyaltyTax.HyperLink = null;
            this.LabelEnvironmentalTaxRoyaltyTax.Left = 4.3125F;
            this.LabelEnvironmentalTaxRoyaltyTax.Name = "LabelEnvironmentalTaxRoyaltyTax";
            this.LabelEnvironmentalTaxRoyaltyTax.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelEnvironmentalTaxRoyaltyTax.Text = "(amount)";
            this.LabelEnvironmentalTaxRoyaltyTax.Top = 3.125F;
            this.LabelEnvironmentalTaxRoyaltyTax.Width = 1.0625F;
            // 
            // LabelEnvironmentalTaxRoyaltyAmount
            // 
            this.LabelEnvironmentalTaxRoyaltyAmount.Height = 0.25F;
            this.LabelEnvironmentalTaxRoyaltyAmount.HyperLink = null;
            this.LabelEnvironmentalTaxRoyaltyAmount.Left = 5.375F;
            this.LabelEnvironmentalTaxRoyaltyAmount.Name = "LabelEnvironmentalTaxRoyaltyAmount";
            this.LabelEnvironmentalTaxRoyaltyAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelEnvironmentalTaxRoyaltyAmount.Text = "(amount)";
            this.LabelEnvironmentalTaxRoyaltyAmount.Top = 3.125F;
            this.LabelEnvironmentalTaxRoyaltyAmount.Width = 1.0625F;
            // 
            // Label49
            // 
            this.Label49.Height = 0.3125F;
            this.Label49.HyperLink = null;
            this.Label49.Left = 0.375F;
            this.Label49.Name = "Label49";
            this.Label49.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; vertical-align: middle";
            this.Label49.Text = "Afregning til portal";
            this.Label49.Top = 5.4375F;
            this.Label49.Width = 6.0625F;
            // 
            // Label50
            // 
            this.Label50.Height = 0.25F;
            this.Label50.HyperLink = null;
            this.Label50.Left = 0.375F;
            this.Label50.Name = "Label50";
            this.Label50.Style = "vertical-align: middle";
            this.Label50.Text = "Udlejning, egne varer";
            this.Label50.Top = 5.75F;
            this.Label50.Width = 2.4375F;
            // 
            // Label51
            // 
            this.Label51.Height = 0.25F;
            this.Label51.HyperLink = null;
            this.Label51.Left = 0.375F;
            this.Label51.Name = "Label51";
            this.Label51.Style = "background-color: WhiteSmoke; vertical-align: middle";
            this.Label51.Text = "Udlejning, indlejede varer";
            this.Label51.Top = 6F;
            this.Label51.Width = 2.4375F;
            // 
            // Label52
            // 
            this.Label52.Height = 0.25F;
            this.Label52.HyperLink = null;
            this.Label52.Left = 0.375F;
            this.Label52.Name = "Label52";
            this.Label52.Style = "background-color: WhiteSmoke; vertical-align: middle";
            this.Label52.Text = "Udlejning fra andre butikker";
            this.Label52.Top = 6.5F;
            this.Label52.Width = 2.4375F;
            // 
            // Label53
            // 
            this.Label53.Height = 0.25F;
            this.Label53.HyperLink = null;
            this.Label53.Left = 0.375F;
            this.Label53.Name = "Label53";
            this.Label53.Style = "background-color: WhiteSmoke; vertical-align: middle";
            this.Label53.Text = "Transport";
            this.Label53.Top = 7F;
            this.Label53.Width = 2.4375F;
            // 
            // Label54
            // 
            this.Label54.Height = 0.25F;
            this.Label54.HyperLink = null;
            this.Label54.Left = 0.375F;
            this.Label54.Name = "Label54";
            this.Label54.Style = "vertical-align: middle";
            this.Label54.Text = "Udlejning, kommissionsvarer";
            this.Label54.Top = 6.25F;
            this.Label54.Width = 2.4375F;
            // 
            // Label55
            // 
            this.Label55.Height = 0.25F;
            this.Label55.HyperLink = null;
            this.Label55.Left = 0.375F;
            this.Label55.Name = "Label55";
            this.Label55.Style = "vertical-align: middle";
            this.Label55.Text = "Salg";
            this.Label55.Top = 6.75F;
            this.Label55.Width = 2.4375F;
            // 
            // Label56
            // 
            this.Label56.Height = 0.25F;
            this.Label56.HyperLink = null;
            this.Label56.Left = 0.375F;
            this.Label56.Name = "Label56";
            this.Label56.Style = "background-color: WhiteSmoke; vertical-align: middle";
            this.Label56.Text = "Miljøafgift";
            this.Label56.Top = 7.5F;
            this.Label56.Width = 2.4375F;
            // 
            // Label57
            // 
            this.Label57.Height = 0.25F;
            this.Label57.HyperLink = null;
            this.Label57.Left = 0.375F;
            this.Label57.Name = "Label57";
            this.Label57.Style = "vertical-align: middle";
            this.Label57.Text = "Forsikring";
            this.Label57.Top = 7.25F;
            this.Label57.Width = 2.4375F;
            // 
            // LabelPortalRentAmount
            // 
            this.LabelPortalRentAmount.Height = 0.25F;
            this.LabelPortalRentAmount.HyperLink = null;
            this.LabelPortalRentAmount.Left = 2.875F;
            this.LabelPortalRentAmount.Name = "LabelPortalRentAmount";
            this.LabelPortalRentAmount.Style = "text-align: right; vertical-align: middle";
            this.LabelPortalRentAmount.Text = "(amount)";
            this.LabelPortalRentAmount.Top = 5.75F;
            this.LabelPortalRentAmount.Width = 1.4375F;
            // 
            // LabelPortalGeneralRentAmount
            // 
            this.LabelPortalGeneralRentAmount.Height = 0.25F;
            this.LabelPortalGeneralRentAmount.HyperLink = null;
            this.LabelPortalGeneralRentAmount.Left = 2.875F;
            this.LabelPortalGeneralRentAmount.Name = "LabelPortalGeneralRentAmount";
            this.LabelPortalGeneralRentAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelPortalGeneralRentAmount.Text = "(amount)";
            this.LabelPortalGeneralRentAmount.Top = 6F;
            this.LabelPortalGeneralRentAmount.Width = 1.4375F;
            // 
            // LabelPortalCommissionRentAmount
            // 
            this.LabelPortalCommissionRentAmount.Height = 0.25F;
            this.LabelPortalCommissionRentAmount.HyperLink = null;
            this.LabelPortalCommissionRentAmount.Left = 2.875F;
            this.LabelPortalCommissionRentAmount.Name = "LabelPortalCommissionRentAmount";
            this.LabelPortalCommissionRentAmount.Style = "text-align: right; vertical-align: middle";
            this.LabelPortalCommissionRentAmount.Text = "(amount)";
            this.LabelPortalCommissionRentAmount.Top = 6.25F;
            this.LabelPortalCommissionRentAmount.Width = 1.4375F;
            // 
            // LabelPortalSaleAmount
            // 
            this.LabelPortalSaleAmount.Height = 0.25F;
            this.LabelPortalSaleAmount.HyperLink = null;
            this.LabelPortalSaleAmount.Left = 2.875F;
            this.LabelPortalSaleAmount.Name = "LabelPortalSaleAmount";
            this.LabelPortalSaleAmount.Style = "text-align: right; vertical-align: middle";
            this.LabelPortalSaleAmount.Text = "(amount)";
            this.LabelPortalSaleAmount.Top = 6.75F;
            this.LabelPortalSaleAmount.Width = 1.4375F;
            // 
            // LabelPortalEnsuranceAmount
            // 
            this.LabelPortalEnsuranceAmount.Height = 0.25F;
            this.LabelPortalEnsuranceAmount.HyperLink = null;
            this.LabelPortalEnsuranceAmount.Left = 2.875F;
            this.LabelPortalEnsuranceAmount.Name = "LabelPortalEnsuranceAmount";
            this.LabelPortalEnsuranceAmount.Style = "text-align: right; vertical-align: middle";
            this.LabelPortalEnsuranceAmount.Text = "(amount)";
            this.LabelPortalEnsuranceAmount.Top = 7.25F;
            this.LabelPortalEnsuranceAmount.Width = 1.4375F;
            // 
            // LabelPortalRentFromOtherRentersAmount
            // 
            this.LabelPortalRentFromOtherRentersAmount.Height = 0.25F;
            this.LabelPortalRentFromOtherRentersAmount.HyperLink = null;
            this.LabelPortalRentFromOtherRentersAmount.Left = 2.875F;
            this.LabelPortalRentFromOtherRentersAmount.Name = "LabelPortalRentFromOtherRentersAmount";
            this.LabelPortalRentFromOtherRentersAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelPortalRentFromOtherRentersAmount.Text = "(amount)";
            this.LabelPortalRentFromOtherRentersAmount.Top = 6.5F;
            this.LabelPortalRentFromOtherRentersAmount.Width = 1.4375F;
            // 
            // LabelPortalTransportAmount
            // 
            this.LabelPortalTransportAmount.Height = 0.25F;
            this.LabelPortalTransportAmount.HyperLink = null;
            this.LabelPortalTransportAmount.Left = 2.875F;
            this.LabelPortalTransportAmount.Name = "LabelPortalTransportAmount";
            this.LabelPortalTransportAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelPortalTransportAmount.Text = "(amount)";
            this.LabelPortalTransportAmount.Top = 7F;
            this.LabelPortalTransportAmount.Width = 1.4375F;
            // 
            // LabelPortalEnvironmentalTaxAmount
            // 
            this.LabelPortalEnvironmentalTaxAmount.Height = 0.25F;
            this.LabelPortalEnvironmentalTaxAmount.HyperLink = null;
            this.LabelPortalEnvironmentalTaxAmount.Left = 2.875F;
            this.LabelPortalEnvironmentalTaxAmount.Name = "LabelPortalEnvironmentalTaxAmount";
            this.LabelPortalEnvironmentalTaxAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelPortalEnvironmentalTaxAmount.Text = "(amount)";
            this.LabelPortalEnvironmentalTaxAmount.Top = 7.5F;
            this.LabelPortalEnvironmentalTaxAmount.Width = 1.4375F;
            // 
            // Label66
            // 
            this.Label66.Height = 0.25F;
            this.Label66.HyperLink = null;
            this.Label66.Left = 0.375F;
            this.Label66.Name = "Label66";
            this.Label66.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; vertical-align: middle";
            this.Label66.Text = "I alt (ekskl. moms)";
            this.Label66.Top = 7.8125F;
            this.Label66.Width = 2.4375F;
            // 
            // LabelPortalTotalAmount
            // 
            this.LabelPortalTotalAmount.Height = 0.25F;
            this.LabelPortalTotalAmount.HyperLink = null;
            this.LabelPortalTotalAmount.Left = 2.875F;
            this.LabelPortalTotalAmount.Name = "LabelPortalTotalAmount";
            this.LabelPortalTotalAmount.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelPortalTotalAmount.Text = "(amount)";
            this.LabelPortalTotalAmount.Top = 7.8125F;
            this.LabelPortalTotalAmount.Width = 1.4375F;
            // 
            // Label68
            // 
            this.Label68.Height = 0.3125F;
            this.Label68.HyperLink = null;
            this.Label68.Left = 4.3125F;
            this.Label68.Name = "Label68";
            this.Label68.Style = "background-color: WhiteSmoke; font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.Label68.Text = "Portal royalty %";
            this.Label68.Top = 5.4375F;
            this.Label68.Width = 1.0625F;
            // 
            // Label69
            // 
            this.Label69.Height = 0.3125F;
            this.Label69.HyperLink = null;
            this.Label69.Left = 5.375F;
            this.Label69.Name = "Label69";
            this.Label69.Style = "background-color: WhiteSmoke; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.Label69.Text = "Portal andel";
            this.Label69.Top = 5.4375F;
            this.Label69.Width = 1.0625F;
            // 
            // LabelPortalTotalRoyaltyAmount
            // 
            this.LabelPortalTotalRoyaltyAmount.Height = 0.25F;
            this.LabelPortalTotalRoyaltyAmount.HyperLink = null;
            this.LabelPortalTotalRoyaltyAmount.Left = 5.375F;
            this.LabelPortalTotalRoyaltyAmount.Name = "LabelPortalTotalRoyaltyAmount";
            this.LabelPortalTotalRoyaltyAmount.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelPortalTotalRoyaltyAmount.Text = "(total3)";
            this.LabelPortalTotalRoyaltyAmount.Top = 7.8125F;
            this.LabelPortalTotalRoyaltyAmount.Width = 1.0625F;
            // 
            // LabelPortalRentRoyaltyTax
            // 
            this.LabelPortalRentRoyaltyTax.Height = 0.25F;
            this.LabelPortalRentRoyaltyTax.HyperLink = null;
            this.LabelPortalRentRoyaltyTax.Left = 4.3125F;
            this.LabelPortalRentRoyaltyTax.Name = "LabelPortalRentRoyaltyTax";
            this.LabelPortalRentRoyaltyTax.Style = "text-align: right; vertical-align: middle";
            this.LabelPortalRentRoyaltyTax.Text = "(amount)";
            this.LabelPortalRentRoyaltyTax.Top = 5.75F;
            this.LabelPortalRentRoyaltyTax.Width = 1.0625F;
            // 
            // LabelPortalRentRoyaltyAmount
            // 
            this.LabelPortalRentRoyaltyAmount.Height = 0.25F;
            this.LabelPortalRentRoyaltyAmount.HyperLink = null;
            this.LabelPortalRentRoyaltyAmount.Left = 5.375F;
            this.LabelPortalRentRoyaltyAmount.Name = "LabelPortalRentRoyaltyAmount";
            this.LabelPortalRentRoyaltyAmount.Style = "text-align: right; vertical-align: middle";
            this.LabelPortalRentRoyaltyAmount.Text = "(amount)";
            this.LabelPortalRentRoyaltyAmount.Top = 5.75F;
            this.LabelPortalRentRoyaltyAmount.Width = 1.0625F;
            // 
            // LabelPortalGeneralRentRoyaltyTax
            // 
            this.LabelPortalGeneralRentRoyaltyTax.Height = 0.25F;
            this.LabelPortalGeneralRentRoyaltyTax.HyperLink = null;
            this.LabelPortalGeneralRentRoyaltyTax.Left = 4.3125F;
            this.LabelPortalGeneralRentRoyaltyTax.Name = "LabelPortalGeneralRentRoyaltyTax";
            this.LabelPortalGeneralRentRoyaltyTax.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelPortalGeneralRentRoyaltyTax.Text = "(amount)";
            this.LabelPortalGeneralRentRoyaltyTax.Top = 6F;
            this.LabelPortalGeneralRentRoyaltyTax.Width = 1.0625F;
            // 
            // LabelPortalGeneralRentRoyaltyAmount
            // 
            this.LabelPortalGeneralRentRoyaltyAmount.Height = 0.25F;
            this.LabelPortalGeneralRentRoyaltyAmount.HyperLink = null;
            this.LabelPortalGeneralRentRoyaltyAmount.Left = 5.375F;
            this.LabelPortalGeneralRentRoyaltyAmount.Name = "LabelPortalGeneralRentRoyaltyAmount";
            this.LabelPortalGeneralRentRoyaltyAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelPortalGeneralRentRoyaltyAmount.Text = "(amount)";
            this.LabelPortalGeneralRentRoyaltyAmount.Top = 6F;
            this.LabelPortalGeneralRentRoyaltyAmount.Width = 1.0625F;
            // 
            // LabelPortalCommissionRentRoyaltyTax
            // 
            this.LabelPortalCommissionRentRoyaltyTax.Height = 0.25F;
            this.LabelPortalCommissionRentRoyaltyTax.HyperLink = null;
            this.LabelPortalCommissionRentRoyaltyTax.Left = 4.3125F;
            this.LabelPortalCommissionRentRoyaltyTax.Name = "LabelPortalCommissionRentRoyaltyTax";
            this.LabelPortalCommissionRentRoyaltyTax.Style = "text-align: right; vertical-align: middle";
            this.LabelPortalCommissionRentRoyaltyTax.Text = "(amount)";
            this.LabelPortalCommissionRentRoyaltyTax.Top = 6.25F;
            this.LabelPortalCommissionRentRoyaltyTax.Width = 1.0625F;
            // 
            // LabelPortalCommissionRentRoyaltyAmount
            // 
            this.LabelPortalCommissionRentRoyaltyAmount.Height = 0.25F;
            this.LabelPortalCommissionRentRoyaltyAmount.HyperLink = null;
            this.LabelPortalCommissionRentRoyaltyAmount.Left = 5.375F;
            this.LabelPortalCommissionRentRoyaltyAmount.Name = "LabelPortalCommissionRentRoyaltyAmount";
            this.LabelPortalCommissionRentRoyaltyAmount.Style = "text-align: right; vertical-align: middle";
            this.LabelPortalCommissionRentRoyaltyAmount.Text = "(amount)";
            this.LabelPortalCommissionRentRoyaltyAmount.Top = 6.25F;
            this.LabelPortalCommissionRentRoyaltyAmount.Width = 1.0625F;
            // 
            // LabelPortalRentFromOtherRentersRoyaltyTax
            // 
            this.LabelPortalRentFromOtherRentersRoyaltyTax.Height = 0.25F;
            this.LabelPortalRentFromOtherRentersRoyaltyTax.HyperLink = null;
            this.LabelPortalRentFromOtherRentersRoyaltyTax.Left = 4.3125F;
            this.LabelPortalRentFromOtherRentersRoyaltyTax.Name = "LabelPortalRentFromOtherRentersRoyaltyTax";
            this.LabelPortalRentFromOtherRentersRoyaltyTax.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelPortalRentFromOtherRentersRoyaltyTax.Text = "(amount)";
            this.LabelPortalRentFromOtherRentersRoyaltyTax.Top = 6.5F;
            this.LabelPortalRentFromOtherRentersRoyaltyTax.Width = 1.0625F;
            // 
            // LabelPortalRentFromOtherRentersRoyaltyAmount
            // 
            this.LabelPortalRentFromOtherRentersRoyaltyAmount.Height = 0.25F;
            this.LabelPortalRentFromOtherRentersRoyaltyAmount.HyperLink = null;
            this.LabelPortalRentFromOtherRentersRoyaltyAmount.Left = 5.375F;
            this.LabelPortalRentFromOtherRentersRoyaltyAmount.Name = "LabelPortalRentFromOtherRentersRoyaltyAmount";
            this.LabelPortalRentFromOtherRentersRoyaltyAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelPortalRentFromOtherRentersRoyaltyAmount.Text = "(amount)";
            this.LabelPortalRentFromOtherRentersRoyaltyAmount.Top = 6.5F;
            this.LabelPortalRentFromOtherRentersRoyaltyAmount.Width = 1.0625F;
            // 
            // LabelPortalSaleRoyaltyTax
            // 
            this.LabelPortalSaleRoyaltyTax.Height = 0.25F;
            this.LabelPortalSaleRoyaltyTax.HyperLink = null;
            this.LabelPortalSaleRoyaltyTax.Left = 4.3125F;
            this.LabelPortalSaleRoyaltyTax.Name = "LabelPortalSaleRoyaltyTax";
            this.LabelPortalSaleRoyaltyTax.Style = "text-align: right; vertical-align: middle";
            this.LabelPortalSaleRoyaltyTax.Text = "(amount)";
            this.LabelPortalSaleRoyaltyTax.Top = 6.75F;
            this.LabelPortalSaleRoyaltyTax.Width = 1.0625F;
            // 
            // LabelPortalSaleRoyaltyAmount
            // 
            this.LabelPortalSaleRoyaltyAmount.Height = 0.25F;
            this.LabelPortalSaleRoyaltyAmount.HyperLink = null;
            this.LabelPortalSaleRoyaltyAmount.Left = 5.375F;
            this.LabelPortalSaleRoyaltyAmount.Name = "LabelPortalSaleRoyaltyAmount";
            this.LabelPortalSaleRoyaltyAmount.Style = "text-align: right; vertical-align: middle";
            this.LabelPortalSaleRoyaltyAmount.Text = "(amount)";
            this.LabelPortalSaleRoyaltyAmount.Top = 6.75F;
            this.LabelPortalSaleRoyaltyAmount.Width = 1.0625F;
            // 
            // LabelPortalTransportRoyaltyTax
            // 
            this.LabelPortalTransportRoyaltyTax.Height = 0.25F;
            this.LabelPortalTransportRoyaltyTax.HyperLink = null;
            this.LabelPortalTransportRoyaltyTax.Left = 4.3125F;
            this.LabelPortalTransportRoyaltyTax.Name = "LabelPortalTransportRoyaltyTax";
            this.LabelPortalTransportRoyaltyTax.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelPortalTransportRoyaltyTax.Text = "(amount)";
            this.LabelPortalTransportRoyaltyTax.Top = 7F;
            this.LabelPortalTransportRoyaltyTax.Width = 1.0625F;
            // 
            // LabelPortalTransportRoyaltyAmount
            // 
            this.LabelPortalTransportRoyaltyAmount.Height = 0.25F;
            this.LabelPortalTransportRoyaltyAmount.HyperLink = null;
            this.LabelPortalTransportRoyaltyAmount.Left = 5.375F;
            this.LabelPortalTransportRoyaltyAmount.Name = "LabelPortalTransportRoyaltyAmount";
            this.LabelPortalTransportRoyaltyAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelPortalTransportRoyaltyAmount.Text = "(amount)";
            this.LabelPortalTransportRoyaltyAmount.Top = 7F;
            this.LabelPortalTransportRoyaltyAmount.Width = 1.0625F;
            // 
            // LabelPortalEnsuranceRoyaltyTax
            // 
            this.LabelPortalEnsuranceRoyaltyTax.Height = 0.25F;
            this.LabelPortalEnsuranceRoyaltyTax.HyperLink = null;
            this.LabelPortalEnsuranceRoyaltyTax.Left = 4.3125F;
            this.LabelPortalEnsuranceRoyaltyTax.Name = "LabelPortalEnsuranceRoyaltyTax";
            this.LabelPortalEnsuranceRoyaltyTax.Style = "text-align: right; vertical-align: middle";
            this.LabelPortalEnsuranceRoyaltyTax.Text = "(amount)";
            this.LabelPortalEnsuranceRoyaltyTax.Top = 7.25F;
            this.LabelPortalEnsuranceRoyaltyTax.Width = 1.0625F;
            // 
            // LabelPortalEnsuranceRoyaltyAmount
            // 
            this.LabelPortalEnsuranceRoyaltyAmount.Height = 0.25F;
            this.LabelPortalEnsuranceRoyaltyAmount.HyperLink = null;
            this.LabelPortalEnsuranceRoyaltyAmount.Left = 5.375F;
            this.LabelPortalEnsuranceRoyaltyAmount.Name = "LabelPortalEnsuranceRoyaltyAmount";
            this.LabelPortalEnsuranceRoyaltyAmount.Style = "text-align: right; vertical-align: middle";
            this.LabelPortalEnsuranceRoyaltyAmount.Text = "(amount)";
            this.LabelPortalEnsuranceRoyaltyAmount.Top = 7.25F;
            this.LabelPortalEnsuranceRoyaltyAmount.Width = 1.0625F;
            // 
            // LabelPortalEnvironmentalTaxRoyaltyTax
            // 
            this.LabelPortalEnvironmentalTaxRoyaltyTax.Height = 0.25F;
            this.LabelPortalEnvironmentalTaxRoyaltyTax.HyperLink = null;
            this.LabelPortalEnvironmentalTaxRoyaltyTax.Left = 4.3125F;
            this.LabelPortalEnvironmentalTaxRoyaltyTax.Name = "LabelPortalEnvironmentalTaxRoyaltyTax";
            this.LabelPortalEnvironmentalTaxRoyaltyTax.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelPortalEnvironmentalTaxRoyaltyTax.Text = "(amount)";
            this.LabelPortalEnvironmentalTaxRoyaltyTax.Top = 7.5F;
            this.LabelPortalEnvironmentalTaxRoyaltyTax.Width = 1.0625F;
            // 
            // LabelPortalEnvironmentalTaxRoyaltyAmount
            // 
            this.LabelPortalEnvironmentalTaxRoyaltyAmount.Height = 0.25F;
            this.LabelPortalEnvironmentalTaxRoyaltyAmount.HyperLink = null;
            this.LabelPortalEnvironmentalTaxRoyaltyAmount.Left = 5.375F;
            this.LabelPortalEnvironmentalTaxRoyaltyAmount.Name = "LabelPortalEnvironmentalTaxRoyaltyAmount";
            this.LabelPortalEnvironmentalTaxRoyaltyAmount.Style = "background-color: WhiteSmoke; text-align: right; vertical-align: middle";
            this.LabelPortalEnvironmentalTaxRoyaltyAmount.Text = "(amount)";
            this.LabelPortalEnvironmentalTaxRoyaltyAmount.Top = 7.5F;
            this.LabelPortalEnvironmentalTaxRoyaltyAmount.Width = 1.0625F;
            // 
            // LabelTotalShareForItemHolderAmount
            // 
            this.LabelTotalShareForItemHolderAmount.Height = 0.25F;
            this.LabelTotalShareForItemHolderAmount.HyperLink = null;
            this.LabelTotalShareForItemHolderAmount.Left = 5.375F;
            this.LabelTotalShareForItemHolderAmount.Name = "LabelTotalShareForItemHolderAmount";
            this.LabelTotalShareForItemHolderAmount.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelTotalShareForItemHolderAmount.Text = "(total2)";
            this.LabelTotalShareForItemHolderAmount.Top = 4.875F;
            this.LabelTotalShareForItemHolderAmount.Width = 1.0625F;
            // 
            // Label70
            // 
            this.Label70.Height = 0.3125F;
            this.Label70.HyperLink = null;
            this.Label70.Left = 5.75F;
            this.Label70.Name = "Label70";
            this.Label70.Style = "background-color: WhiteSmoke; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.Label70.Text = "Vareejer andel";
            this.Label70.Top = 4.1875F;
            this.Label70.Width = 0.6875F;
            // 
            // Label71
            // 
            this.Label71.Height = 0.3125F;
            this.Label71.HyperLink = null;
            this.Label71.Left = 4.3125F;
            this.Label71.Name = "Label71";
            this.Label71.Style = "background-color: WhiteSmoke; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.Label71.Text = "Omsætning";
            this.Label71.Top = 4.1875F;
            this.Label71.Width = 1.0625F;
            // 
            // Label72
            // 
            this.Label72.Height = 0.2F;
            this.Label72.HyperLink = null;
            this.Label72.Left = 0.375F;
            this.Label72.Name = "Label72";
            this.Label72.Style = "font-size: 8.25pt";
            this.Label72.Text = "Bemærk: Franchisegiver royalty procenten er den aktuelle værdi nu og her. Den kan have være ændret i perioden.";
            this.Label72.Top = 3.75F;
            this.Label72.Width = 6.0625F;
            // 
            // Label73
            // 
            this.Label73.Height = 0.2F;
            this.Label73.HyperLink = null;
            this.Label73.Left = 0.375F;
            this.Label73.Name = "Label73";
            this.Label73.Style = "font-size: 8.25pt";
            this.Label73.Text = "Bemærk: Portal royalty procenten er den aktuelle værdi nu og her. Den kan have være ændret i perioden.";
            this.Label73.Top = 8.125F;
            this.Label73.Width = 6.0625F;
            // 
            // Label74
            // 
            this.Label74.Height = 0.3125F;
            this.Label74.HyperLink = null;
            this.Label74.Left = 0.375F;
            this.Label74.Name = "Label74";
            this.Label74.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; vertical-align: middle";
            this.Label74.Text = "Afregning til egen service";
            this.Label74.Top = 8.5625F;
            this.Label74.Width = 6.0625F;
            // 
            // Label75
            // 
            this.Label75.Height = 0.25F;
            this.Label75.HyperLink = null;
            this.Label75.Left = 0.375F;
            this.Label75.Name = "Label75";
            this.Label75.Style = "vertical-align: middle";
            this.Label75.Text = "Udlejning, egne varer";
            this.Label75.Top = 8.875F;
            this.Label75.Width = 3.625F;
            // 
            // LabelRentAmountService
            // 
            this.LabelRentAmountService.Height = 0.25F;
            this.LabelRentAmountService.HyperLink = null;
            this.LabelRentAmountService.Left = 4F;
            this.LabelRentAmountService.Name = "LabelRentAmountService";
            this.LabelRentAmountService.Style = "text-align: right; vertical-align: middle";
            this.LabelRentAmountService.Text = "(amount)";
            this.LabelRentAmountService.Top = 8.875F;
            this.LabelRentAmountService.Width = 1.375F;
            // 
            // LabelShareForService
            // 
            this.LabelShareForService.Height = 0.25F;
            this.LabelShareForService.HyperLink = null;
            this.LabelShareForService.Left = 5.375F;
            this.LabelShareForService.Name = "LabelShareForService";
            this.LabelShareForService.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelShareForService.Text = "(total4)";
            this.LabelShareForService.Top = 8.875F;
            this.LabelShareForService.Width = 1.0625F;
            // 
            // Label78
            // 
            this.Label78.Height = 0.3125F;
            this.Label78.HyperLink = null;
            this.Label78.Left = 4.3125F;
            this.Label78.Name = "Label78";
            this.Label78.Style = "background-color: WhiteSmoke; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.Label78.Text = "Omsætning";
            this.Label78.Top = 8.5625F;
            this.Label78.Width = 1.0625F;
            // 
            // Label79
            // 
            this.Label79.Height = 0.3125F;
            this.Label79.HyperLink = null;
            this.Label79.Left = 5.375F;
            this.Label79.Name = "Label79";
            this.Label79.Style = "background-color: WhiteSmoke; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.Label79.Text = "Andel til egen servicepulje";
            this.Label79.Top = 8.5625F;
            this.Label79.Width = 1.0625F;
            // 
            // Label80
            // 
            this.Label80.Height = 0.3125F;
            this.Label80.HyperLink = null;
            this.Label80.Left = 3.25F;
            this.Label80.Name = "Label80";
            this.Label80.Style = "background-color: WhiteSmoke; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.Label80.Text = "Omsætning";
            this.Label80.Top = 0.8125F;
            this.Label80.Width = 1.0625F;
            // 
            // Label81
            // 
            this.Label81.Height = 0.3125F;
            this.Label81.HyperLink = null;
            this.Label81.Left = 3.25F;
            this.Label81.Name = "Label81";
            this.Label81.Style = "background-color: WhiteSmoke; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.Label81.Text = "Omsætning";
            this.Label81.Top = 5.4375F;
            this.Label81.Width = 1.0625F;
            // 
            // ShapeTitleBox
            // 
            this.ShapeTitleBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeTitleBox.Height = 0.6875F;
            this.ShapeTitleBox.Left = 0.375F;
            this.ShapeTitleBox.Name = "ShapeTitleBox";
            this.ShapeTitleBox.RoundingRadius = 9.999999F;
            this.ShapeTitleBox.Top = 0F;
            this.ShapeTitleBox.Width = 6.0625F;
            // 
            // LabelTitle
            // 
            this.LabelTitle.Height = 0.25F;
            this.LabelTitle.HyperLink = null;
            this.LabelTitle.Left = 0.4375F;
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Style = "font-family: Times New Roman; font-size: 14.25pt";
            this.LabelTitle.Text = "(title)";
            this.LabelTitle.Top = 0.0625F;
            this.LabelTitle.Width = 5.875F;
            // 
            // LabelFranchisegiverCaption
            // 
            this.LabelFranchisegiverCaption.Height = 0.2F;
            this.LabelFranchisegiverCaption.HyperLink = null;
            this.LabelFranchisegiverCaption.Left = 3.4375F;
            this.LabelFranchisegiverCaption.Name = "LabelFranchisegiverCaption";
            this.LabelFranchisegiverCaption.Style = "font-size: 9pt";
            this.LabelFranchisegiverCaption.Text = "Franchisegiver:";
            this.LabelFranchisegiverCaption.Top = 0.3125F;
            this.LabelFranchisegiverCaption.Width = 1F;
            // 
            // LabelPeriodCaption
            // 
            this.LabelPeriodCaption.Height = 0.2F;
            this.LabelPeriodCaption.HyperLink = null;
            this.LabelPeriodCaption.Left = 0.4375F;
            this.LabelPeriodCaption.Name = "LabelPeriodCaption";
            this.LabelPeriodCaption.Style = "font-size: 9pt";
            this.LabelPeriodCaption.Text = "Periode:";
            this.LabelPeriodCaption.Top = 0.5F;
            this.LabelPeriodCaption.Width = 1F;
            // 
            // LabelFranchisegiver
            // 
            this.LabelFranchisegiver.Height = 0.2F;
            this.LabelFranchisegiver.HyperLink = null;
            this.LabelFranchisegiver.Left = 4.4375F;
            this.LabelFranchisegiver.Name = "LabelFranchisegiver";
            this.LabelFranchisegiver.Style = "font-size: 9pt";
            this.LabelFranchisegiver.Text = "(franchisegiver)";
            this.LabelFranchisegiver.Top = 0.3125F;
            this.LabelFranchisegiver.Width = 1.875F;
            // 
            // LabelPeriod
            // 
            this.LabelPeriod.Height = 0.2F;
            this.LabelPeriod.HyperLink = null;
            this.LabelPeriod.Left = 1.4375F;
            this.LabelPeriod.Name = "LabelPeriod";
            this.LabelPeriod.Style = "font-size: 9pt";
            this.LabelPeriod.Text = "(period)";
            this.LabelPeriod.Top = 0.5F;
            this.LabelPeriod.Width = 4.875F;
            // 
            // LabelRenterCaption
            // 
            this.LabelRenterCaption.Height = 0.2F;
            this.LabelRenterCaption.HyperLink = null;
            this.LabelRenterCaption.Left = 0.4375F;
            this.LabelRenterCaption.Name = "LabelRenterCaption";
            this.LabelRenterCaption.Style = "font-size: 9pt; font-weight: bold";
            this.LabelRenterCaption.Text = "Udlejningsbutik:";
            this.LabelRenterCaption.Top = 0.3125F;
            this.LabelRenterCaption.Width = 1F;
            // 
            // LabelRenter
            // 
            this.LabelRenter.Height = 0.2F;
            this.LabelRenter.HyperLink = null;
            this.LabelRenter.Left = 1.4375F;
            this.LabelRenter.Name = "LabelRenter";
            this.LabelRenter.Style = "font-size: 9pt; font-weight: bold";
            this.LabelRenter.Text = "(udlejningsbutik)";
            this.LabelRenter.Top = 0.3125F;
            this.LabelRenter.Width = 1.875F;
            // 
            // Label
            // 
            this.Label.Height = 0.1875F;
            this.Label.HyperLink = null;
            this.Label.Left = 0.375F;
            this.Label.Name = "Label";
            this.Label.Style = "background-color: WhiteSmoke; font-size: 8.25pt; vertical-align: middle";
            this.Label.Text = "- heraf udlejning fra andre butikker";
            this.Label.Top = 1.375F;
            this.Label.Width = 2.4375F;
            // 
            // LabelRentAsRentFromOtherRentersAmount
            // 
            this.LabelRentAsRentFromOtherRentersAmount.Height = 0.1875F;
            this.LabelRentAsRentFromOtherRentersAmount.HyperLink = null;
            this.LabelRentAsRentFromOtherRentersAmount.Left = 2.875F;
            this.LabelRentAsRentFromOtherRentersAmount.Name = "LabelRentAsRentFromOtherRentersAmount";
            this.LabelRentAsRentFromOtherRentersAmount.Style = "background-color: WhiteSmoke; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.LabelRentAsRentFromOtherRentersAmount.Text = "(amount)";
            this.LabelRentAsRentFromOtherRentersAmount.Top = 1.375F;
            this.LabelRentAsRentFromOtherRentersAmount.Width = 1.4375F;
            // 
            // Label11
            // 
            this.Label11.Height = 0.1875F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 4.3125F;
            this.Label11.Name = "Label11";
            this.Label11.Style = "background-color: WhiteSmoke; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.Label11.Text = "(amount)";
            this.Label11.Top = 1.375F;
            this.Label11.Width = 1.0625F;
            // 
            // Label12
            // 
            this.Label12.Height = 0.1875F;
            this.Label12.HyperLink = null;
            this.Label12.Left = 5.375F;
            this.Label12.Name = "Label12";
            this.Label12.Style = "background-color: WhiteSmoke; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.Label12.Text = "(amount)";
            this.Label12.Top = 1.375F;
            this.Label12.Width = 1.0625F;
            // 
            // ReportSubFranchiseStat
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.26F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRentAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelGeneralRentAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCommissionRentAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelSaleAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEnsuranceAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCommissionAsRentFromOtherRentersAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTransportAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEnvironmentalTaxAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalItemHolderAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRentRoyaltyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRentRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelGeneralRentRoyaltyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelGeneralRentRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCommissionRentRoyaltyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCommissionRentRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRentFromOtherRentersRoyaltyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRentFromOtherRentersRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelSaleRoyaltyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelSaleRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTransportRoyaltyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTransportRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEnsuranceRoyaltyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEnsuranceRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEnvironmentalTaxRoyaltyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEnvironmentalTaxRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalRentAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalGeneralRentAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalCommissionRentAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalSaleAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalEnsuranceAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalRentFromOtherRentersAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalTransportAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalEnvironmentalTaxAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalTotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalTotalRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalRentRoyaltyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalRentRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalGeneralRentRoyaltyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalGeneralRentRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalCommissionRentRoyaltyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalCommissionRentRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalRentFromOtherRentersRoyaltyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalRentFromOtherRentersRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalSaleRoyaltyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalSaleRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalTransportRoyaltyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalTransportRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalEnsuranceRoyaltyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalEnsuranceRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalEnvironmentalTaxRoyaltyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPortalEnvironmentalTaxRoyaltyAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalShareForItemHolderAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRentAmountService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelShareForService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFranchisegiverCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPeriodCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFranchisegiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRenterCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRentAsRentFromOtherRentersAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.ReportSubFranchiseStat_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportSubFranchiseStat_DataInitialize);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
        }
        #endregion
    }
}
