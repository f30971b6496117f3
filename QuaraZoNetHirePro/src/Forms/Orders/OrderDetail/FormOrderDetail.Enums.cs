using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using EnumOrderStatusType = QuaraZo.NetHirePro.WebReferenceNetHire.EnumOrderStatusType;
using EnumPeriodQuantityTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumPeriodQuantityTypes;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    /// <summary>
    /// Indexes into the order line context menu. The values are the positions at which
    /// BuildContextMenus adds the items, separators included, so ContextMenuPopup reaches the
    /// right item when it casts a member to int. Each name stands at the entry whose handler takes the lines
    /// the popup enables it for (ItemReturn, Transport and CustomerActivity also by the captions it writes).
    /// ItemDelete, RetainedItemStatusReport and FreeText fit no entry: they stand at separators, so the guide,
    /// hints and price cost entries stay enabled and their handlers check the line.
    /// </summary>
    internal enum OrderDetailMenuItem
    {
        ItemParts = 0,
        Accessory = 1,
        ItemDetails = 2,
        ItemDelete = 5,
        RetainedItemStatusReport = 5,
        NonPaymentPeriod = 6,
        OrderLineAdd = 8,
        OrderLineDelete = 9,
        ItemReturn = 10,
        Credit = 11,
        Usage = 12,
        OrderLineReplace = 13,
        Split = 15,
        Transport = 16,
        Search = 17,
        Other = 18,
        CustomerActivity = 20,
        ShowCustomerActivity = CustomerActivity,
        FreeText = 19,
        UsageAdvanced = 22,
        PriceReductionInformation = 23
    }

    /// <summary>Order line types written by AddItemObjectRentToOrder, in EnumOrderLineTypes numbering.</summary>
    internal enum EnumOrdersOrderLineType
    {
        ItemObject = (int)EnumOrderLineTypes.Rent,
        ValueItemObject = (int)EnumOrderLineTypes.Amount,
        ItemRent = (int)EnumOrderLineTypes.AccessoryRent,
        ItemSale = (int)EnumOrderLineTypes.AccessorySale,
        ItemPart = (int)EnumOrderLineTypes.ItemPartRent,
        ItemPartSalesItem = (int)EnumOrderLineTypes.ItemPartSale,
        ItemUsageStart = (int)EnumOrderLineTypes.UsageStart,
        ItemUsageIncluded = (int)EnumOrderLineTypes.UsageIncluded
    }

    internal enum EnumOrderLinesTypes
    {
        InfoLine = (int)EnumOrderLineTypes.InfoLine
    }

    /// <summary>Sub type of a transport line; a new line starts as a delivery (FormOrderTransportLine: 0).</summary>
    internal enum EnumOrderLineTypesSub
    {
        Take = (int)EnumOrderLineTypesTransportSub.Delivery
    }

    internal enum EnumOrderLineSubTypes
    {
        Delivery = (int)EnumOrderLineTypesTransportSub.Delivery
    }

    /// <summary>Row states of an order line, in the numbering FormOrderDetail.8 uses (EnumClientDataRowModifiedTypes).</summary>
    internal enum EnumModifiedType
    {
        New = (int)EnumClientDataRowModifiedTypes.New
    }

    internal enum EnumOrderLineModifiedType
    {
        Created = (int)EnumClientDataRowModifiedTypes.New,
        Updated = (int)EnumClientDataRowModifiedTypes.Modified
    }

    /// <summary>State of a line as loaded from the server.</summary>
    internal enum EnumElementModifiedTypes
    {
        Unchanged = (int)EnumOrderLineModifiedTypes.NoChanges
    }

    internal enum EnumOrderLineQuantityTypes
    {
        FullPeriod = (int)EnumPeriodQuantityTypes.PerLine
    }

    /// <summary>Image index of the first grid column; -1 shows no image.</summary>
    internal enum EnumOrderRowImages
    {
        None = -1,
        RentObject = 0,
        SerieObjectExported = 1
    }

    internal enum EnumOrderListTypes
    {
        Quotation = (int)EnumOrderTypes.Quotation
    }

    internal enum EnumOrderStatusTypesAvailableFromUI
    {
        Normal = (int)EnumOrderStatusType.Normal
    }

    /// <summary>Booking status of a temporary (enquiry) booking, which does not block an item.</summary>
    internal enum EnumBookingStatusTypes
    {
        Inquiry = (int)EnumBookingTypes.Temporary
    }

    internal enum EnumItemObjectTypes
    {
        NotDefined = (int)EnumItemTypes.NotDefined
    }

    /// <summary>Item kind returned by FormOrderAddItem.SelectedItemType.</summary>
    internal enum EnumItemRetailType
    {
        Sale = (int)EnumItemTypes.Sale
    }

    /// <summary>Order types compared with Order.OrderType (an int).</summary>
    internal static class EnumOrdersOrderType
    {
        /// <summary>Not one of this client's order types, so no order is handled as one.</summary>
        public const int ShootingOrder = -1;
    }

    /// <summary>Payment methods compared with PaymentMethod.Method (an int): account customers pay on invoice, cash customers at rent or return.</summary>
    internal static class EnumOrderPaymentMethod
    {
        public const int Cash = (int)EnumPaymentMethods.CashAtRent;
        public const int CashCreditCard = (int)EnumPaymentMethods.CashAtReturn;
        public const int Account = (int)EnumPaymentMethods.TodayPlusDays;
        public const int AccountImport = (int)EnumPaymentMethods.RunningMonthPlusDays;
    }

    /// <summary>DefaultStartObjectType value of an order opened without a start object.</summary>
    internal static class EnumBuildOrderDefaultStartObjectType
    {
        public const EnumObjectTypes None = EnumObjectTypes.Default;
    }

    /// <summary>Values of the second argument of GetPartnerStruct.</summary>
    internal static class PartnerStructType
    {
        public const int Renter = 2;
    }

    /// <summary>Attachment file types as stored in AttachmentElement.FileType (the extension).</summary>
    internal static class EnumAttachmentFileTypes
    {
        public const string Text = "txt";
        public const string Pdf = "pdf";
    }

    /// <summary>Texts of the "Message" element in the detail of a SOAP fault from the web service.</summary>
    internal static class EnumSoapExceptionMessages
    {
        public const string NoResult = "NoResult";
        public const string SystemClosed = "SystemClosed";
        public const string NotLoggedOn = "NotLoggedOn";
        public const string Error = "Error";
    }
}
