namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
    using System;
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderLine : BaseClass {
        
        private long orderIdField;
        
        private long itemObjectIdField;
        
        private string itemObjectNumberField;
        
        private int itemObjectTypeField;
        
        private long itemIdField;
        
        private int orderLineTypeField;
        
        private long periodStartTimeStampField;
        
        private long periodEndTimeStampField;
        
        private bool periodDayFlagField;
        
        private int periodDaysField;
        
        private decimal periodQuantityField;
        
        private int periodQuantityTypeField;
        
        private bool itemWorkingDaysFlagField;
        
        private bool workingDaysFlagField;
        
        private decimal numberOfItemsField;
        
        private string numberOfItemsTypeStringField;
        
        private decimal environmentalTaxValueField;
        
        private long parentItemObjectIdField;
        
        private int orderLineIndexField;
        
        private int parentOrderLineIndexField;
        
        private decimal priceField;
        
        private decimal priceActualField;
        
        private decimal priceTotalField;
        
        private long taxCodeIdField;
        
        private decimal taxCodeValueField;
        
        private decimal taxAmountField;
        
        private decimal totalAmountTaxField;
        
        private bool priceReductionPercentageFlagField;
        
        private decimal priceReductionPercentageField;
        
        private decimal priceReductionAmountField;
        
        private decimal priceReductionCalculatedField;
        
        private bool distributedFlagField;
        
        private long distributedTimeStampField;
        
        private bool returnedFlagField;
        
        private long returnedTimeStampField;
        
        private long orderBookingIdField;
        
        private decimal serviceControlUseStatusValueField;
        
        private int modifiedTypeField;
        
        private bool customerWorkingDaysFlagField;
        
        private int minimumRentPeriodTypeField;
        
        private int minimumRentPeriodValueField;
        
        private long[] amountIdsField;
        
        private bool invoicedFlagField;
        
        private bool ensuranceFlagField;
        
        private int creditedOrderLineTypeField;
        
        private long originalOrderLineIdField;
        
        private long transportSupplierIdField;
        
        private int predefinedSearchTypeField;
        
        private long predefinedSearchRenterIdField;
        
        private long itemObjectFinanceAccountIdField;
        
        private string itemObjectFinanceAccountNumberField;
        
        private string itemObjectFinanceAccountTitleField;
        
        private long customerActivityIdField;
        
        private string customerActivityNumberField;
        
        private string customerActivityTitleField;
        
        private decimal calculatedEnsuranceField;
        
        private decimal calculatedEnvironmentalTaxField;
        
        private int timeTypeField;
        
        private long messageCaseIdField;
        
        private long messageTaskIdField;
        
        private long itemTransportCodeIdField;
        
        private Address transportAddressCollectionField;
        
        private Address transportAddressDeliveryField;
        
        private int[] orderLineIndexesForTransportField;
        
        private bool returnedRequestFlagField;
        
        private long returnedRequestTimeStampField;
        
        private int orderLineTypeSubField;
        
        private long transportOrderIdField;
        
        private string itemTransportCodeNumberField;
        
        private long responsibleRenterIdField;
        
        private decimal priceCostField;
        
        private bool userNotificationNotReturnedOnTimeSendFlagField;
        
        private bool temporaryFlagField;
        
        private long itemGroupIdField;
        
        private string itemGroupNumberField;
        
        private string itemNumberField;
        
        private EnumPriceReductionType priceReductionTypeField;
        
        private EnumPriceReductionValueType priceReductionValueTypeField;
        
        private long priceReductionResponsibleRenterIdField;
        
        private string userDefinedAccountNumberField;
        
        private bool getPrimaryImageThumbAttachmentIdField;
        
        private long primaryImageThumbAttachmentIdField;
        
        private bool getPrimaryGuideAttachmentIdField;
        
        private long primaryGuideAttachmentIdField;
        
        private bool getServiceFlagField;
        
        private bool serviceFlagField;
        
		public OrderLine()
		{
			IsDistributedInCurrentSession = false;
		}

		//NOT GENERATED BODY
		public OrderLine(Order order, System.Collections.Generic.List<OrderLine> existingOrderLines)
		{
			ElementId = 0;
			ElementNumber = "";
			OrderLineType = (int)QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.NotDefined;
			Title = "";
			NumberOfItems = 0.0M;

			PeriodStartTimeStamp = 0;
			PeriodEndTimeStamp = 0;
			PeriodDays = 0;
			PeriodQuantity = (decimal)PeriodDays;
			PeriodQuantityType = (int)EnumPeriodQuantityTypes.Week;
			PeriodDayFlag = true;
			ItemObjectId = 0;           //Can be set to 0 if the items can be distributed between different sub-items
			ItemObjectNumber = "";       //Can be "" if the items can be distributed between different sub-items
			ItemObjectType = 0;
			ItemId = 0;

			ItemWorkingDaysFlag = false;
			ItemTransportCodeId = 0;

			EnvironmentalTaxValue = 0.0M;
			ServiceControlUseStatusValue = 0.0M;


			MinimumRentPeriodType = (int)EnumMinimumRentPeriodTypes.None;
			MinimumRentPeriodValue = 0;

			Price = 0.0M;
			PriceActual = 0.0M;
			PriceTotal = 0.0M;
			PriceCost = 0.0M;

			TaxCodeId = 0;
			TaxCodeValue = 0.0M;
			TaxAmount = 0.0M;
			TotalAmountTax = 0.0M;

			WorkingDaysFlag = false;
			EnsuranceFlag = false;
			
			PriceReductionPercentageFlag = false;
			PriceReductionPercentage = 0.0M;
			PriceReductionAmount = 0.0M;
			PriceReductionCalculated = 0.0M;
            PriceReductionType = EnumPriceReductionType.NotDefined;
            PriceReductionValueType = EnumPriceReductionValueType.NotDefined;
            PriceReductionResponsibleRenterId = 0;
			CreditedOrderLineType = (int)QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.NotDefined;
			TransportSupplierId = 0;
			OrderLineIndexesForTransport = null;

			TransportAddressCollection = null;
			TransportAddressDelivery = null;

			CustomerActivityId = order.CustomerActivityId;
			CustomerActivityNumber = order.CustomerActivityNumber;
			CustomerActivityTitle = order.CustomerActivityTitle;

			ItemObjectFinanceAccountId = 0;
			ItemObjectFinanceAccountNumber = "";
            ItemObjectFinanceAccountTitle = "";
            
			OrderLineIndex = GetNextAvailableOrderLineIndex(existingOrderLines);
			ParentOrderLineIndex = -1;
			ParentItemObjectId = 0;
			OriginalOrderLineId = 0;
			OrderLineTypeSub = (int)QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.NotDefined;

			DistributedFlag = false;
			DistributedTimeStamp = 0;
			ReturnedFlag = false;
			ReturnedTimeStamp = 0;
			ReturnedRequestFlag = false;
			ReturnedRequestTimeStamp = 0;
			InvoicedFlag = false;
			ClosedFlag = false;

			ModifiedType = (int)EnumModifiedTypes.ModifiedLocal;
		}

		//NOT GENERATED BODY
		private int GetNextAvailableOrderLineIndex(System.Collections.Generic.List<OrderLine> existingOrderLines)
		{
			try
			{
				int index = 0;
				bool searchingForNewIndex = false;
				while (!searchingForNewIndex)
				{
					bool indexExisting = false;
					foreach (OrderLine ol in existingOrderLines)
					{
						if (index == ol.OrderLineIndex)
							indexExisting = true;
					}
					if (indexExisting)
						index++;
					else
						searchingForNewIndex = true;
				}

				return index;
			}
			catch (Exception)
			{
				return 0;
			}
		}
		//NOT GENERATED BODY
		public override string ToString()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			s.AppendFormat("Id:{0}, ", ElementId);
			s.AppendFormat("#:{0}, ", ElementNumber);
			s.AppendFormat("OrderIdx:{0,3}, ", OrderLineIndex);
			s.AppendFormat("ParentIdx:{0,3}, ", ParentOrderLineIndex);
			s.AppendFormat("IOType:{0}/{1}, ", (EnumItemTypes)ItemObjectType, (QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes)ItemObjectType);
            s.AppendFormat("OLType:{0}, ", ((QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes)OrderLineType).ToString());
			s.AppendFormat("Title:{0}", Title);
			return s.ToString();
		}

        public bool IsDistributedInCurrentSession { get; set; }

        public long OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
        
        public long ItemObjectId {
            get {
                return this.itemObjectIdField;
            }
            set {
                this.itemObjectIdField = value;
            }
        }
        
        public string ItemObjectNumber {
            get {
                return this.itemObjectNumberField;
            }
            set {
                this.itemObjectNumberField = value;
            }
        }
        
        public int ItemObjectType {
            get {
                return this.itemObjectTypeField;
            }
            set {
                this.itemObjectTypeField = value;
            }
        }
        
        public long ItemId {
            get {
                return this.itemIdField;
            }
            set {
                this.itemIdField = value;
            }
        }
        
        public int OrderLineType {
            get {
                return this.orderLineTypeField;
            }
            set {
                this.orderLineTypeField = value;
            }
        }
        
        public long PeriodStartTimeStamp {
            get {
                return this.periodStartTimeStampField;
            }
            set {
                this.periodStartTimeStampField = value;
            }
        }
        
        public long PeriodEndTimeStamp {
            get {
                return this.periodEndTimeStampField;
            }
            set {
                this.periodEndTimeStampField = value;
            }
        }
        
        public bool PeriodDayFlag {
            get {
                return this.periodDayFlagField;
            }
            set {
                this.periodDayFlagField = value;
            }
        }
        
        public int PeriodDays {
            get {
                return this.periodDaysField;
            }
            set {
                this.periodDaysField = value;
            }
        }
        
        public decimal PeriodQuantity {
            get {
                return this.periodQuantityField;
            }
            set {
                this.periodQuantityField = value;
            }
        }
        
        public int PeriodQuantityType {
            get {
                return this.periodQuantityTypeField;
            }
            set {
                this.periodQuantityTypeField = value;
            }
        }
        
        public bool ItemWorkingDaysFlag {
            get {
                return this.itemWorkingDaysFlagField;
            }
            set {
                this.itemWorkingDaysFlagField = value;
            }
        }
        
        public bool WorkingDaysFlag {
            get {
                return this.workingDaysFlagField;
            }
            set {
                this.workingDaysFlagField = value;
            }
        }
        
        public decimal NumberOfItems {
            get {
                return this.numberOfItemsField;
            }
            set {
                this.numberOfItemsField = value;
            }
        }
        
        public string NumberOfItemsTypeString {
            get {
                return this.numberOfItemsTypeStringField;
            }
            set {
                this.numberOfItemsTypeStringField = value;
            }
        }
        
        public decimal EnvironmentalTaxValue {
            get {
                return this.environmentalTaxValueField;
            }
            set {
                this.environmentalTaxValueField = value;
            }
        }
        
        public long ParentItemObjectId {
            get {
                return this.parentItemObjectIdField;
            }
            set {
                this.parentItemObjectIdField = value;
            }
        }
        
        public int OrderLineIndex {
            get {
                return this.orderLineIndexField;
            }
            set {
                this.orderLineIndexField = value;
            }
        }
        
        public int ParentOrderLineIndex {
            get {
                return this.parentOrderLineIndexField;
            }
            set {
                this.parentOrderLineIndexField = value;
            }
        }
        
        public decimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public decimal PriceActual {
            get {
                return this.priceActualField;
            }
            set {
                this.priceActualField = value;
            }
        }
        
        public decimal PriceTotal {
            get {
                return this.priceTotalField;
            }
            set {
                this.priceTotalField = value;
            }
        }
        
        public long TaxCodeId {
            get {
                return this.taxCodeIdField;
            }
            set {
                this.taxCodeIdField = value;
            }
        }
        
        public decimal TaxCodeValue {
            get {
                return this.taxCodeValueField;
            }
            set {
                this.taxCodeValueField = value;
            }
        }
        
        public decimal TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
            }
        }
        
        public decimal TotalAmountTax {
            get {
                return this.totalAmountTaxField;
            }
            set {
                this.totalAmountTaxField = value;
            }
        }
        
        public bool PriceReductionPercentageFlag {
            get {
                return this.priceReductionPercentageFlagField;
            }
            set {
                this.priceReductionPercentageFlagField = value;
            }
        }
        
        public decimal PriceReductionPercentage {
            get {
                return this.priceReductionPercentageField;
            }
            set {
                this.priceReductionPercentageField = value;
            }
        }
        
        public decimal PriceReductionAmount {
            get {
                return this.priceReductionAmountField;
            }
            set {
                this.priceReductionAmountField = value;
            }
        }
        
        public decimal PriceReductionCalculated {
            get {
                return this.priceReductionCalculatedField;
            }
            set {
                this.priceReductionCalculatedField = value;
            }
        }
        
        public bool DistributedFlag {
            get {
                return this.distributedFlagField;
            }
            set {
                this.distributedFlagField = value;
            }
        }
        
        public long DistributedTimeStamp {
            get {
                return this.distributedTimeStampField;
            }
            set {
                this.distributedTimeStampField = value;
            }
        }
        
        public bool ReturnedFlag {
            get {
                return this.returnedFlagField;
            }
            set {
                this.returnedFlagField = value;
            }
        }
        
        public long ReturnedTimeStamp {
            get {
                return this.returnedTimeStampField;
            }
            set {
                this.returnedTimeStampField = value;
            }
        }
        
        public long OrderBookingId {
            get {
                return this.orderBookingIdField;
            }
            set {
                this.orderBookingIdField = value;
            }
        }
        
        public decimal ServiceControlUseStatusValue {
            get {
                return this.serviceControlUseStatusValueField;
            }
            set {
                this.serviceControlUseStatusValueField = value;
            }
        }
        
        public int ModifiedType {
            get {
                return this.modifiedTypeField;
            }
            set {
                this.modifiedTypeField = value;
            }
        }
        
        public bool CustomerWorkingDaysFlag {
            get {
                return this.customerWorkingDaysFlagField;
            }
            set {
                this.customerWorkingDaysFlagField = value;
            }
        }
        
        public int MinimumRentPeriodType {
            get {
                return this.minimumRentPeriodTypeField;
            }
            set {
                this.minimumRentPeriodTypeField = value;
            }
        }
        
        public int MinimumRentPeriodValue {
            get {
                return this.minimumRentPeriodValueField;
            }
            set {
                this.minimumRentPeriodValueField = value;
            }
        }
        
        public long[] AmountIds {
            get {
                return this.amountIdsField;
            }
            set {
                this.amountIdsField = value;
            }
        }
        
        public bool InvoicedFlag {
            get {
                return this.invoicedFlagField;
            }
            set {
                this.invoicedFlagField = value;
            }
        }
        
        public bool EnsuranceFlag {
            get {
                return this.ensuranceFlagField;
            }
            set {
                this.ensuranceFlagField = value;
            }
        }
        
        public int CreditedOrderLineType {
            get {
                return this.creditedOrderLineTypeField;
            }
            set {
                this.creditedOrderLineTypeField = value;
            }
        }
        
        public long OriginalOrderLineId {
            get {
                return this.originalOrderLineIdField;
            }
            set {
                this.originalOrderLineIdField = value;
            }
        }
        
        public long TransportSupplierId {
            get {
                return this.transportSupplierIdField;
            }
            set {
                this.transportSupplierIdField = value;
            }
        }
        
        public int PredefinedSearchType {
            get {
                return this.predefinedSearchTypeField;
            }
            set {
                this.predefinedSearchTypeField = value;
            }
        }
        
        public long PredefinedSearchRenterId {
            get {
                return this.predefinedSearchRenterIdField;
            }
            set {
                this.predefinedSearchRenterIdField = value;
            }
        }
        
        public long ItemObjectFinanceAccountId {
            get {
                return this.itemObjectFinanceAccountIdField;
            }
            set {
                this.itemObjectFinanceAccountIdField = value;
            }
        }
        
        public string ItemObjectFinanceAccountNumber {
            get {
                return this.itemObjectFinanceAccountNumberField;
            }
            set {
                this.itemObjectFinanceAccountNumberField = value;
            }
        }
        
        public string ItemObjectFinanceAccountTitle {
            get {
                return this.itemObjectFinanceAccountTitleField;
            }
            set {
                this.itemObjectFinanceAccountTitleField = value;
            }
        }
        
        public long CustomerActivityId {
            get {
                return this.customerActivityIdField;
            }
            set {
                this.customerActivityIdField = value;
            }
        }
        
        public string CustomerActivityNumber {
            get {
                return this.customerActivityNumberField;
            }
            set {
                this.customerActivityNumberField = value;
            }
        }
        
        public string CustomerActivityTitle {
            get {
                return this.customerActivityTitleField;
            }
            set {
                this.customerActivityTitleField = value;
            }
        }
        
        public decimal CalculatedEnsurance {
            get {
                return this.calculatedEnsuranceField;
            }
            set {
                this.calculatedEnsuranceField = value;
            }
        }
        
        public decimal CalculatedEnvironmentalTax {
            get {
                return this.calculatedEnvironmentalTaxField;
            }
            set {
                this.calculatedEnvironmentalTaxField = value;
            }
        }
        
        public int TimeType {
            get {
                return this.timeTypeField;
            }
            set {
                this.timeTypeField = value;
            }
        }
        
        public long MessageCaseId {
            get {
                return this.messageCaseIdField;
            }
            set {
                this.messageCaseIdField = value;
            }
        }
        
        public long MessageTaskId {
            get {
                return this.messageTaskIdField;
            }
            set {
                this.messageTaskIdField = value;
            }
        }
        
        public long ItemTransportCodeId {
            get {
                return this.itemTransportCodeIdField;
            }
            set {
                this.itemTransportCodeIdField = value;
            }
        }
        
        public Address TransportAddressCollection {
            get {
                return this.transportAddressCollectionField;
            }
            set {
                this.transportAddressCollectionField = value;
            }
        }
        
        public Address TransportAddressDelivery {
            get {
                return this.transportAddressDeliveryField;
            }
            set {
                this.transportAddressDeliveryField = value;
            }
        }
        
        public int[] OrderLineIndexesForTransport {
            get {
                return this.orderLineIndexesForTransportField;
            }
            set {
                this.orderLineIndexesForTransportField = value;
            }
        }
        
        public bool ReturnedRequestFlag {
            get {
                return this.returnedRequestFlagField;
            }
            set {
                this.returnedRequestFlagField = value;
            }
        }
        
        public long ReturnedRequestTimeStamp {
            get {
                return this.returnedRequestTimeStampField;
            }
            set {
                this.returnedRequestTimeStampField = value;
            }
        }
        
        public int OrderLineTypeSub {
            get {
                return this.orderLineTypeSubField;
            }
            set {
                this.orderLineTypeSubField = value;
            }
        }
        
        public long TransportOrderId {
            get {
                return this.transportOrderIdField;
            }
            set {
                this.transportOrderIdField = value;
            }
        }
        
        public string ItemTransportCodeNumber {
            get {
                return this.itemTransportCodeNumberField;
            }
            set {
                this.itemTransportCodeNumberField = value;
            }
        }
        
        public long ResponsibleRenterId {
            get {
                return this.responsibleRenterIdField;
            }
            set {
                this.responsibleRenterIdField = value;
            }
        }
        
        public decimal PriceCost {
            get {
                return this.priceCostField;
            }
            set {
                this.priceCostField = value;
            }
        }
        
        public bool UserNotificationNotReturnedOnTimeSendFlag {
            get {
                return this.userNotificationNotReturnedOnTimeSendFlagField;
            }
            set {
                this.userNotificationNotReturnedOnTimeSendFlagField = value;
            }
        }
        
        public bool TemporaryFlag {
            get {
                return this.temporaryFlagField;
            }
            set {
                this.temporaryFlagField = value;
            }
        }
        
        public long ItemGroupId {
            get {
                return this.itemGroupIdField;
            }
            set {
                this.itemGroupIdField = value;
            }
        }
        
        public string ItemGroupNumber {
            get {
                return this.itemGroupNumberField;
            }
            set {
                this.itemGroupNumberField = value;
            }
        }
        
        public string ItemNumber {
            get {
                return this.itemNumberField;
            }
            set {
                this.itemNumberField = value;
            }
        }
        
        public EnumPriceReductionType PriceReductionType {
            get {
                return this.priceReductionTypeField;
            }
            set {
                this.priceReductionTypeField = value;
            }
        }
        
        public EnumPriceReductionValueType PriceReductionValueType {
            get {
                return this.priceReductionValueTypeField;
            }
            set {
                this.priceReductionValueTypeField = value;
            }
        }
        
        public long PriceReductionResponsibleRenterId {
            get {
                return this.priceReductionResponsibleRenterIdField;
            }
            set {
                this.priceReductionResponsibleRenterIdField = value;
            }
        }
        
        public string UserDefinedAccountNumber {
            get {
                return this.userDefinedAccountNumberField;
            }
            set {
                this.userDefinedAccountNumberField = value;
            }
        }
        
        public bool GetPrimaryImageThumbAttachmentId {
            get {
                return this.getPrimaryImageThumbAttachmentIdField;
            }
            set {
                this.getPrimaryImageThumbAttachmentIdField = value;
            }
        }
        
        public long PrimaryImageThumbAttachmentId {
            get {
                return this.primaryImageThumbAttachmentIdField;
            }
            set {
                this.primaryImageThumbAttachmentIdField = value;
            }
        }
        
        public bool GetPrimaryGuideAttachmentId {
            get {
                return this.getPrimaryGuideAttachmentIdField;
            }
            set {
                this.getPrimaryGuideAttachmentIdField = value;
            }
        }
        
        public long PrimaryGuideAttachmentId {
            get {
                return this.primaryGuideAttachmentIdField;
            }
            set {
                this.primaryGuideAttachmentIdField = value;
            }
        }
        
        public bool GetServiceFlag {
            get {
                return this.getServiceFlagField;
            }
            set {
                this.getServiceFlagField = value;
            }
        }
        
        public bool ServiceFlag {
            get {
                return this.serviceFlagField;
            }
            set {
                this.serviceFlagField = value;
            }
        }
    }
}
