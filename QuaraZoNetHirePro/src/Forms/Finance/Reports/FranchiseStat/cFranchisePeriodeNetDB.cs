namespace QuaraZo.NetHirePro.Forms.Finance.Reports.FranchiseStat
{
    /// <summary>
    /// Period of a franchise statistic; ReportSubFranchiseStat compares its PeriodType with these
    /// values cast to int (-1 means unset).
    /// </summary>
    public enum cFranchisePeriodeNetDB { FRANCHISEPERIOD_DAY = 0, FRANCHISEPERIOD_WEEK, FRANCHISEPERIOD_MONTH, FRANCHISEPERIOD_YEAR, FRANCHISEPERIOD_FREE }
}
