namespace QuaraZo.NetHirePro.Helpers
{
    /// <summary>
    /// The figures of a simulated order calculation, handed from FormOrderSimulateCalculation to
    /// its report.
    /// </summary>
    public struct OrderSimulateCalculationStruct
    {
        public string ItemObjectNumber;
        public string ItemObjectTitle;
        public int NumberOfItems;
        public int NumberOfDays;
        public long StartDate;
        public long ReturnDate;
        public bool WorkingDaysFlag;
        public decimal ItemPrice;
        public decimal ItemTotalAmount;
        public decimal EnsuranceAmount;
        public decimal EnvironmentalTaxAmount;
        public decimal DepositAmount;
        public decimal TaxAmount;
        public decimal TotalAmountTax;
    }
}
