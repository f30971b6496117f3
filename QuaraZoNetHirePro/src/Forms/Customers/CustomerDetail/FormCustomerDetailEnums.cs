namespace QuaraZo.NetHirePro.Forms.Customers.CustomerDetail {
    /// <summary>
    /// Constants and ids used by FormCustomerDetail.
    /// </summary>
    internal static class EnumFormTypes {
        /// <summary>A detail window: ResizeForm lays it out in two columns, like the other detail forms.</summary>
        public const int Details = 2;
    }

    internal static class EnumInvoiceInAdvancePeriodTypes {
        /// <summary>The invoice-in-advance period is the customer's own (Customer.InvoiceInAdvancePeriodType).</summary>
        public const int Customer = 1;
    }

    /// <summary>
    /// The first argument of the address control's ButtonClicked event (UserControlAddress).
    /// </summary>
    internal enum EnumButtonClickedIds {
        /// <summary>The zip code box was left: look the zip code up.</summary>
        Search = 2
    }
}
