namespace QuaraZo.NetHirePro.Forms.Orders.OrderSimulateCalculation
{
    /// <summary>
    /// The period-based line types compared with FormOrderSimulateCalculation.OrderLineType (an int).
    /// They are the codes ServerUtility.CalculateOrderLineTotal prices per period day.
    /// </summary>
    internal static class EnumOrdersLinesTypes
    {
        public const int OneToManyItem = 0;
        public const int RentPeriodItem = 2;
        public const int MinimumPeriodItem = 8;
        public const int PackageItem = 10;
        public const int LongPeriodItem = 16;
    }
}
