namespace QuaraZo.NetHirePro.WebReferenceStat {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class Renter : BusinessPartner {
        
        private long renterOrganisationIdField;
        
        private string renterOrganisationTitleField;
        
        private string orderElementNumberStartField;
        
        private string orderElementNumberEndField;
        
        private string nextAvailableOrderElementNumberField;
        
        private decimal transportAwayDefaultPriceField;
        
        private decimal transportHomeDefaultPriceField;
        
        private long renterAsItemHolderIdField;
        
        private long renterAsItemSupplierIdField;
        
        private bool periodInvoiceFlagField;
        
        private int periodInvoiceTypeField;
        
        private int periodInvoiceValueField;
        
        private long periodInvoiceLastRunTimeStampField;
        
        private long periodInvoiceNextRunTimeStampField;
        
        private PeriodInvoiceHistoryElement[] periodInvoiceHistoriesField;
        
        private bool getPeriodInvoiceHistoriesFlagField;
        
        private bool creditMaxFlagField;
        
        private string exportFilePathField;
        
        private long exportAdaptorField;
        
        private bool exportItemObjectsFlagField;
        
        private long exportItemObjectsTimeStampField;
        
        private bool exportCustomersFlagField;
        
        private long exportCustomersTimeStampField;
        
        private bool exportInvoicesFlagField;
        
        private long exportInvoicesTimeStampField;
        
        private string importFilePathField;
        
        private long importAdaptorField;
        
        private bool importItemObjectsFlagField;
        
        private long importItemObjectsTimeStampField;
        
        private bool importCustomersFlagField;
        
        private long importCustomersTimeStampField;
        
        private bool importInvoicesFlagField;
        
        private long importInvoicesTimeStampField;
        
        private int printNumberOfCopiesOrderField;
        
        private int printNumberOfCopiesInvoiceField;
        
        private string defaultGeneralItemRentNumberField;
        
        private string defaultGeneralItemRentTitleField;
        
        private string defaultGeneralItemSaleNumberField;
        
        private string defaultGeneralItemSaleTitleField;
        
        private bool calculateEnsuranceWorkingdaysFlagField;
        
        private bool remarksOnInvoiceFlagField;
        
        private decimal statisticsRentAmountField;
        
        private decimal statisticsGeneralRentAmountField;
        
        private decimal statisticsCommissionRentAmountField;
        
        private decimal statisticsCommissionAsRentFromOtherRentersAmountField;
        
        private decimal statisticsRentAsRentFromOtherRentersAmountField;
        
        private decimal statisticsGenerelRentAsRentFromOtherRentersAmountField;
        
        private decimal statisticsSaleAmountField;
        
        private decimal statisticsTransportAmountField;
        
        private decimal statisticsEnsuranceAmountField;
        
        private decimal statisticsEnvironmentalTaxAmountField;
        
        private decimal statisticsRentRoyaltyTaxField;
        
        private decimal statisticsGeneralRentRoyaltyTaxField;
        
        private decimal statisticsCommissionRentRoyaltyTaxField;
        
        private decimal statisticsRentFromOtherRentersRoyaltyTaxField;
        
        private decimal statisticsSaleRoyaltyTaxField;
        
        private decimal statisticsTransportRoyaltyTaxField;
        
        private decimal statisticsEnsuranceRoyaltyTaxField;
        
        private decimal statisticsEnvironmentalTaxRoyaltyTaxField;
        
        private decimal statisticsRentRoyaltyAmountField;
        
        private decimal statisticsGeneralRentRoyaltyAmountField;
        
        private decimal statisticsCommissionRentRoyaltyAmountField;
        
        private decimal statisticsRentFromOtherRentersRoyaltyAmountField;
        
        private decimal statisticsSaleRoyaltyAmountField;
        
        private decimal statisticsTransportRoyaltyAmountField;
        
        private decimal statisticsEnsuranceRoyaltyAmountField;
        
        private decimal statisticsEnvironmentalTaxRoyaltyAmountField;
        
        private decimal statisticsServiceAmountField;
        
        private bool showHighPriorityTasksAtLogonFlagField;
        
        private bool createTaskWhenUpdateOrderFromPortalFlagField;
        
        private bool searchElementAndExternalNumberOnItemObjectsFlagField;
        
        private ItemObjectFinanceAccount[] itemObjectFinanceAccountsField;
        
        private long defaultCustomerTypeIdField;
        
        private string defaultCustomerTypeTitleField;
        
        private bool contractFranchisePriceReductionFlagField;
        
        private string contractFranchiseFooterTextField;
        
        private bool manualItemObjectNumberFlagField;
        
        private bool showPriceOnOrderFlagField;
        
        private decimal usageIncludedOnOrderAmountField;
        
        private string[] infoLineStaticOnOrderTextField;
        
        private string transportOrderElementNumberStartField;
        
        private string transportOrderElementNumberEndField;
        
        private string nextAvailableTransportOrderElementNumberField;
        
        private long transportDeadlineTimeStampField;
        
        private bool transportSummarizePricesFlagField;
        
        private long defaultTransportSupplierIdField;
        
        private long transportReturningDeadlineTimeStampField;
        
        private string transportDeliveryTitleField;
        
        private string transportReturningTitleField;
        
        private string quotationOrderElementNumberStartField;
        
        private string quotationOrderElementNumberEndField;
        
        private string nextAvailableQuotationOrderElementNumberField;
        
        private int quotationOrderExpiredDaysField;
        
        private string shopURLField;
        
        private int suspendFirstInvoiceNumberOfDaysField;
        
        private bool sendUserNotificationNotReturnedOnTimeFlagField;
        
        private bool discountInfoFlagField;
        
        private bool contractFranchiseServiceFlagField;
        
        private bool allowOverwritingItemObjectsFlagField;
        
        private bool recieveMailOnPartnerOrderField;
        
        private int returnedRequestSendNotificationLimitQuantityField;
        
        private EnumPeriodTypes returnedRequestSendNotificationLimitQuantityTypeField;
        
        private bool useMoveItemObjectToOrderQueueFlagField;
        
        private bool useMoveItemObjectToOrderSendMailFlagField;
        
        private bool useMoveItemObjectToOrderSetDistributedFlagWhenAvailableFlagField;
        
        private int useMoveItemObjectToOrderDurationPeriodValueField;
        
        private EnumPeriodTypes useMoveItemObjectToOrderDurationPeriodTypeField;
        
        private string portalFrontpageTitleField;
        
        private string portalFrontpageText1Field;
        
        private string portalFrontpageText2Field;
        
        private bool useResponsibleAdmUserOnOrderField;
        
        private string invoiceSenderEmailField;
        
        private string invoiceSenderDisplayNameField;
        
        public long RenterOrganisationId {
            get {
                return this.renterOrganisationIdField;
            }
            set {
                this.renterOrganisationIdField = value;
            }
        }
        
        public string RenterOrganisationTitle {
            get {
                return this.renterOrganisationTitleField;
            }
            set {
                this.renterOrganisationTitleField = value;
            }
        }
        
        public string OrderElementNumberStart {
            get {
                return this.orderElementNumberStartField;
            }
            set {
                this.orderElementNumberStartField = value;
            }
        }
        
        public string OrderElementNumberEnd {
            get {
                return this.orderElementNumberEndField;
            }
            set {
                this.orderElementNumberEndField = value;
            }
        }
        
        public string NextAvailableOrderElementNumber {
            get {
                return this.nextAvailableOrderElementNumberField;
            }
            set {
                this.nextAvailableOrderElementNumberField = value;
            }
        }
        
        public decimal TransportAwayDefaultPrice {
            get {
                return this.transportAwayDefaultPriceField;
            }
            set {
                this.transportAwayDefaultPriceField = value;
            }
        }
        
        public decimal TransportHomeDefaultPrice {
            get {
                return this.transportHomeDefaultPriceField;
            }
            set {
                this.transportHomeDefaultPriceField = value;
            }
        }
        
        public long RenterAsItemHolderId {
            get {
                return this.renterAsItemHolderIdField;
            }
            set {
                this.renterAsItemHolderIdField = value;
            }
        }
        
        public long RenterAsItemSupplierId {
            get {
                return this.renterAsItemSupplierIdField;
            }
            set {
                this.renterAsItemSupplierIdField = value;
            }
        }
        
        public bool PeriodInvoiceFlag {
            get {
                return this.periodInvoiceFlagField;
            }
            set {
                this.periodInvoiceFlagField = value;
            }
        }
        
        public int PeriodInvoiceType {
            get {
                return this.periodInvoiceTypeField;
            }
            set {
                this.periodInvoiceTypeField = value;
            }
        }
        
        public int PeriodInvoiceValue {
            get {
                return this.periodInvoiceValueField;
            }
            set {
                this.periodInvoiceValueField = value;
            }
        }
        
        public long PeriodInvoiceLastRunTimeStamp {
            get {
                return this.periodInvoiceLastRunTimeStampField;
            }
            set {
                this.periodInvoiceLastRunTimeStampField = value;
            }
        }
        
        public long PeriodInvoiceNextRunTimeStamp {
            get {
                return this.periodInvoiceNextRunTimeStampField;
            }
            set {
                this.periodInvoiceNextRunTimeStampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PeriodInvoiceHistoryElement[] PeriodInvoiceHistories {
            get {
                return this.periodInvoiceHistoriesField;
            }
            set {
                this.periodInvoiceHistoriesField = value;
            }
        }
        
        public bool GetPeriodInvoiceHistoriesFlag {
            get {
                return this.getPeriodInvoiceHistoriesFlagField;
            }
            set {
                this.getPeriodInvoiceHistoriesFlagField = value;
            }
        }
        
        public bool CreditMaxFlag {
            get {
                return this.creditMaxFlagField;
            }
            set {
                this.creditMaxFlagField = value;
            }
        }
        
        public string ExportFilePath {
            get {
                return this.exportFilePathField;
            }
            set {
                this.exportFilePathField = value;
            }
        }
        
        public long ExportAdaptor {
            get {
                return this.exportAdaptorField;
            }
            set {
                this.exportAdaptorField = value;
            }
        }
        
        public bool ExportItemObjectsFlag {
            get {
                return this.exportItemObjectsFlagField;
            }
            set {
                this.exportItemObjectsFlagField = value;
            }
        }
        
        public long ExportItemObjectsTimeStamp {
            get {
                return this.exportItemObjectsTimeStampField;
            }
            set {
                this.exportItemObjectsTimeStampField = value;
            }
        }
        
        public bool ExportCustomersFlag {
            get {
                return this.exportCustomersFlagField;
            }
            set {
                this.exportCustomersFlagField = value;
            }
        }
        
        public long ExportCustomersTimeStamp {
            get {
                return this.exportCustomersTimeStampField;
            }
            set {
                this.exportCustomersTimeStampField = value;
            }
        }
        
        public bool ExportInvoicesFlag {
            get {
                return this.exportInvoicesFlagField;
            }
            set {
                this.exportInvoicesFlagField = value;
            }
        }
        
        public long ExportInvoicesTimeStamp {
            get {
                return this.exportInvoicesTimeStampField;
            }
            set {
                this.exportInvoicesTimeStampField = value;
            }
        }
        
        public string ImportFilePath {
            get {
                return this.importFilePathField;
            }
            set {
                this.importFilePathField = value;
            }
        }
        
        public long ImportAdaptor {
            get {
                return this.importAdaptorField;
            }
            set {
                this.importAdaptorField = value;
            }
        }
        
        public bool ImportItemObjectsFlag {
            get {
                return this.importItemObjectsFlagField;
            }
            set {
                this.importItemObjectsFlagField = value;
            }
        }
        
        public long ImportItemObjectsTimeStamp {
            get {
                return this.importItemObjectsTimeStampField;
            }
            set {
                this.importItemObjectsTimeStampField = value;
            }
        }
        
        public bool ImportCustomersFlag {
            get {
                return this.importCustomersFlagField;
            }
            set {
                this.importCustomersFlagField = value;
            }
        }
        
        public long ImportCustomersTimeStamp {
            get {
                return this.importCustomersTimeStampField;
            }
            set {
                this.importCustomersTimeStampField = value;
            }
        }
        
        public bool ImportInvoicesFlag {
            get {
                return this.importInvoicesFlagField;
            }
            set {
                this.importInvoicesFlagField = value;
            }
        }
        
        public long ImportInvoicesTimeStamp {
            get {
                return this.importInvoicesTimeStampField;
            }
            set {
                this.importInvoicesTimeStampField = value;
            }
        }
        
        public int PrintNumberOfCopiesOrder {
            get {
                return this.printNumberOfCopiesOrderField;
            }
            set {
                this.printNumberOfCopiesOrderField = value;
            }
        }
        
        public int PrintNumberOfCopiesInvoice {
            get {
                return this.printNumberOfCopiesInvoiceField;
            }
            set {
                this.printNumberOfCopiesInvoiceField = value;
            }
        }
        
        public string DefaultGeneralItemRentNumber {
            get {
                return this.defaultGeneralItemRentNumberField;
            }
            set {
                this.defaultGeneralItemRentNumberField = value;
            }
        }
        
        public string DefaultGeneralItemRentTitle {
            get {
                return this.defaultGeneralItemRentTitleField;
            }
            set {
                this.defaultGeneralItemRentTitleField = value;
            }
        }
        
        public string DefaultGeneralItemSaleNumber {
            get {
                return this.defaultGeneralItemSaleNumberField;
            }
            set {
                this.defaultGeneralItemSaleNumberField = value;
            }
        }
        
        public string DefaultGeneralItemSaleTitle {
            get {
                return this.defaultGeneralItemSaleTitleField;
            }
            set {
                this.defaultGeneralItemSaleTitleField = value;
            }
        }
        
        public bool CalculateEnsuranceWorkingdaysFlag {
            get {
                return this.calculateEnsuranceWorkingdaysFlagField;
            }
            set {
                this.calculateEnsuranceWorkingdaysFlagField = value;
            }
        }
        
        public bool RemarksOnInvoiceFlag {
            get {
                return this.remarksOnInvoiceFlagField;
            }
            set {
                this.remarksOnInvoiceFlagField = value;
            }
        }
        
        public decimal StatisticsRentAmount {
            get {
                return this.statisticsRentAmountField;
            }
            set {
                this.statisticsRentAmountField = value;
            }
        }
        
        public decimal StatisticsGeneralRentAmount {
            get {
                return this.statisticsGeneralRentAmountField;
            }
            set {
                this.statisticsGeneralRentAmountField = value;
            }
        }
        
        public decimal StatisticsCommissionRentAmount {
            get {
                return this.statisticsCommissionRentAmountField;
            }
            set {
                this.statisticsCommissionRentAmountField = value;
            }
        }
        
        public decimal StatisticsCommissionAsRentFromOtherRentersAmount {
            get {
                return this.statisticsCommissionAsRentFromOtherRentersAmountField;
            }
            set {
                this.statisticsCommissionAsRentFromOtherRentersAmountField = value;
            }
        }
        
        public decimal StatisticsRentAsRentFromOtherRentersAmount {
            get {
                return this.statisticsRentAsRentFromOtherRentersAmountField;
            }
            set {
                this.statisticsRentAsRentFromOtherRentersAmountField = value;
            }
        }
        
        public decimal StatisticsGenerelRentAsRentFromOtherRentersAmount {
            get {
                return this.statisticsGenerelRentAsRentFromOtherRentersAmountField;
            }
            set {
                this.statisticsGenerelRentAsRentFromOtherRentersAmountField = value;
            }
        }
        
        public decimal StatisticsSaleAmount {
            get {
                return this.statisticsSaleAmountField;
            }
            set {
                this.statisticsSaleAmountField = value;
            }
        }
        
        public decimal StatisticsTransportAmount {
            get {
                return this.statisticsTransportAmountField;
            }
            set {
                this.statisticsTransportAmountField = value;
            }
        }
        
        public decimal StatisticsEnsuranceAmount {
            get {
                return this.statisticsEnsuranceAmountField;
            }
            set {
                this.statisticsEnsuranceAmountField = value;
            }
        }
        
        public decimal StatisticsEnvironmentalTaxAmount {
            get {
                return this.statisticsEnvironmentalTaxAmountField;
            }
            set {
                this.statisticsEnvironmentalTaxAmountField = value;
            }
        }
        
        public decimal StatisticsRentRoyaltyTax {
            get {
                return this.statisticsRentRoyaltyTaxField;
            }
            set {
                this.statisticsRentRoyaltyTaxField = value;
            }
        }
        
        public decimal StatisticsGeneralRentRoyaltyTax {
            get {
                return this.statisticsGeneralRentRoyaltyTaxField;
            }
            set {
                this.statisticsGeneralRentRoyaltyTaxField = value;
            }
        }
        
        public decimal StatisticsCommissionRentRoyaltyTax {
            get {
                return this.statisticsCommissionRentRoyaltyTaxField;
            }
            set {
                this.statisticsCommissionRentRoyaltyTaxField = value;
            }
        }
        
        public decimal StatisticsRentFromOtherRentersRoyaltyTax {
            get {
                return this.statisticsRentFromOtherRentersRoyaltyTaxField;
            }
            set {
                this.statisticsRentFromOtherRentersRoyaltyTaxField = value;
            }
        }
        
        public decimal StatisticsSaleRoyaltyTax {
            get {
                return this.statisticsSaleRoyaltyTaxField;
            }
            set {
                this.statisticsSaleRoyaltyTaxField = value;
            }
        }
        
        public decimal StatisticsTransportRoyaltyTax {
            get {
                return this.statisticsTransportRoyaltyTaxField;
            }
            set {
                this.statisticsTransportRoyaltyTaxField = value;
            }
        }
        
        public decimal StatisticsEnsuranceRoyaltyTax {
            get {
                return this.statisticsEnsuranceRoyaltyTaxField;
            }
            set {
                this.statisticsEnsuranceRoyaltyTaxField = value;
            }
        }
        
        public decimal StatisticsEnvironmentalTaxRoyaltyTax {
            get {
                return this.statisticsEnvironmentalTaxRoyaltyTaxField;
            }
            set {
                this.statisticsEnvironmentalTaxRoyaltyTaxField = value;
            }
        }
        
        public decimal StatisticsRentRoyaltyAmount {
            get {
                return this.statisticsRentRoyaltyAmountField;
            }
            set {
                this.statisticsRentRoyaltyAmountField = value;
            }
        }
        
        public decimal StatisticsGeneralRentRoyaltyAmount {
            get {
                return this.statisticsGeneralRentRoyaltyAmountField;
            }
            set {
                this.statisticsGeneralRentRoyaltyAmountField = value;
            }
        }
        
        public decimal StatisticsCommissionRentRoyaltyAmount {
            get {
                return this.statisticsCommissionRentRoyaltyAmountField;
            }
            set {
                this.statisticsCommissionRentRoyaltyAmountField = value;
            }
        }
        
        public decimal StatisticsRentFromOtherRentersRoyaltyAmount {
            get {
                return this.statisticsRentFromOtherRentersRoyaltyAmountField;
            }
            set {
                this.statisticsRentFromOtherRentersRoyaltyAmountField = value;
            }
        }
        
        public decimal StatisticsSaleRoyaltyAmount {
            get {
                return this.statisticsSaleRoyaltyAmountField;
            }
            set {
                this.statisticsSaleRoyaltyAmountField = value;
            }
        }
        
        public decimal StatisticsTransportRoyaltyAmount {
            get {
                return this.statisticsTransportRoyaltyAmountField;
            }
            set {
                this.statisticsTransportRoyaltyAmountField = value;
            }
        }
        
        public decimal StatisticsEnsuranceRoyaltyAmount {
            get {
                return this.statisticsEnsuranceRoyaltyAmountField;
            }
            set {
                this.statisticsEnsuranceRoyaltyAmountField = value;
            }
        }
        
        public decimal StatisticsEnvironmentalTaxRoyaltyAmount {
            get {
                return this.statisticsEnvironmentalTaxRoyaltyAmountField;
            }
            set {
                this.statisticsEnvironmentalTaxRoyaltyAmountField = value;
            }
        }
        
        public decimal StatisticsServiceAmount {
            get {
                return this.statisticsServiceAmountField;
            }
            set {
                this.statisticsServiceAmountField = value;
            }
        }
        
        public bool ShowHighPriorityTasksAtLogonFlag {
            get {
                return this.showHighPriorityTasksAtLogonFlagField;
            }
            set {
                this.showHighPriorityTasksAtLogonFlagField = value;
            }
        }
        
        public bool CreateTaskWhenUpdateOrderFromPortalFlag {
            get {
                return this.createTaskWhenUpdateOrderFromPortalFlagField;
            }
            set {
                this.createTaskWhenUpdateOrderFromPortalFlagField = value;
            }
        }
        
        public bool SearchElementAndExternalNumberOnItemObjectsFlag {
            get {
                return this.searchElementAndExternalNumberOnItemObjectsFlagField;
            }
            set {
                this.searchElementAndExternalNumberOnItemObjectsFlagField = value;
            }
        }
        
        public ItemObjectFinanceAccount[] ItemObjectFinanceAccounts {
            get {
                return this.itemObjectFinanceAccountsField;
            }
            set {
                this.itemObjectFinanceAccountsField = value;
            }
        }
        
        public long DefaultCustomerTypeId {
            get {
                return this.defaultCustomerTypeIdField;
            }
            set {
                this.defaultCustomerTypeIdField = value;
            }
        }
        
        public string DefaultCustomerTypeTitle {
            get {
                return this.defaultCustomerTypeTitleField;
            }
            set {
                this.defaultCustomerTypeTitleField = value;
            }
        }
        
        public bool ContractFranchisePriceReductionFlag {
            get {
                return this.contractFranchisePriceReductionFlagField;
            }
            set {
                this.contractFranchisePriceReductionFlagField = value;
            }
        }
        
        public string ContractFranchiseFooterText {
            get {
                return this.contractFranchiseFooterTextField;
            }
            set {
                this.contractFranchiseFooterTextField = value;
            }
        }
        
        public bool ManualItemObjectNumberFlag {
            get {
                return this.manualItemObjectNumberFlagField;
            }
            set {
                this.manualItemObjectNumberFlagField = value;
            }
        }
        
        public bool ShowPriceOnOrderFlag {
            get {
                return this.showPriceOnOrderFlagField;
            }
            set {
                this.showPriceOnOrderFlagField = value;
            }
        }
        
        public decimal UsageIncludedOnOrderAmount {
            get {
                return this.usageIncludedOnOrderAmountField;
            }
            set {
                this.usageIncludedOnOrderAmountField = value;
            }
        }
        
        public string[] InfoLineStaticOnOrderText {
            get {
                return this.infoLineStaticOnOrderTextField;
            }
            set {
                this.infoLineStaticOnOrderTextField = value;
            }
        }
        
        public string TransportOrderElementNumberStart {
            get {
                return this.transportOrderElementNumberStartField;
            }
            set {
                this.transportOrderElementNumberStartField = value;
            }
        }
        
        public string TransportOrderElementNumberEnd {
            get {
                return this.transportOrderElementNumberEndField;
            }
            set {
                this.transportOrderElementNumberEndField = value;
            }
        }
        
        public string NextAvailableTransportOrderElementNumber {
            get {
                return this.nextAvailableTransportOrderElementNumberField;
            }
            set {
                this.nextAvailableTransportOrderElementNumberField = value;
            }
        }
        
        public long TransportDeadlineTimeStamp {
            get {
                return this.transportDeadlineTimeStampField;
            }
            set {
                this.transportDeadlineTimeStampField = value;
            }
        }
        
        public bool TransportSummarizePricesFlag {
            get {
                return this.transportSummarizePricesFlagField;
            }
            set {
                this.transportSummarizePricesFlagField = value;
            }
        }
        
        public long DefaultTransportSupplierId {
            get {
                return this.defaultTransportSupplierIdField;
            }
            set {
                this.defaultTransportSupplierIdField = value;
            }
        }
        
        public long TransportReturningDeadlineTimeStamp {
            get {
                return this.transportReturningDeadlineTimeStampField;
            }
            set {
                this.transportReturningDeadlineTimeStampField = value;
            }
        }
        
        public string TransportDeliveryTitle {
            get {
                return this.transportDeliveryTitleField;
            }
            set {
                this.transportDeliveryTitleField = value;
            }
        }
        
        public string TransportReturningTitle {
            get {
                return this.transportReturningTitleField;
            }
            set {
                this.transportReturningTitleField = value;
            }
        }
        
        public string QuotationOrderElementNumberStart {
            get {
                return this.quotationOrderElementNumberStartField;
            }
            set {
                this.quotationOrderElementNumberStartField = value;
            }
        }
        
        public string QuotationOrderElementNumberEnd {
            get {
                return this.quotationOrderElementNumberEndField;
            }
            set {
                this.quotationOrderElementNumberEndField = value;
            }
        }
        
        public string NextAvailableQuotationOrderElementNumber {
            get {
                return this.nextAvailableQuotationOrderElementNumberField;
            }
            set {
                this.nextAvailableQuotationOrderElementNumberField = value;
            }
        }
        
        public int QuotationOrderExpiredDays {
            get {
                return this.quotationOrderExpiredDaysField;
            }
            set {
                this.quotationOrderExpiredDaysField = value;
            }
        }
        
        public string ShopURL {
            get {
                return this.shopURLField;
            }
            set {
                this.shopURLField = value;
            }
        }
        
        public int SuspendFirstInvoiceNumberOfDays {
            get {
                return this.suspendFirstInvoiceNumberOfDaysField;
            }
            set {
                this.suspendFirstInvoiceNumberOfDaysField = value;
            }
        }
        
        public bool SendUserNotificationNotReturnedOnTimeFlag {
            get {
                return this.sendUserNotificationNotReturnedOnTimeFlagField;
            }
            set {
                this.sendUserNotificationNotReturnedOnTimeFlagField = value;
            }
        }
        
        public bool DiscountInfoFlag {
            get {
                return this.discountInfoFlagField;
            }
            set {
                this.discountInfoFlagField = value;
            }
        }
        
        public bool ContractFranchiseServiceFlag {
            get {
                return this.contractFranchiseServiceFlagField;
            }
            set {
                this.contractFranchiseServiceFlagField = value;
            }
        }
        
        public bool AllowOverwritingItemObjectsFlag {
            get {
                return this.allowOverwritingItemObjectsFlagField;
            }
            set {
                this.allowOverwritingItemObjectsFlagField = value;
            }
        }
        
        public bool RecieveMailOnPartnerOrder {
            get {
                return this.recieveMailOnPartnerOrderField;
            }
            set {
                this.recieveMailOnPartnerOrderField = value;
            }
        }
        
        public int ReturnedRequestSendNotificationLimitQuantity {
            get {
                return this.returnedRequestSendNotificationLimitQuantityField;
            }
            set {
                this.returnedRequestSendNotificationLimitQuantityField = value;
            }
        }
        
        public EnumPeriodTypes ReturnedRequestSendNotificationLimitQuantityType {
            get {
                return this.returnedRequestSendNotificationLimitQuantityTypeField;
            }
            set {
                this.returnedRequestSendNotificationLimitQuantityTypeField = value;
            }
        }
        
        public bool UseMoveItemObjectToOrderQueueFlag {
            get {
                return this.useMoveItemObjectToOrderQueueFlagField;
            }
            set {
                this.useMoveItemObjectToOrderQueueFlagField = value;
            }
        }
        
        public bool UseMoveItemObjectToOrderSendMailFlag {
            get {
                return this.useMoveItemObjectToOrderSendMailFlagField;
            }
            set {
                this.useMoveItemObjectToOrderSendMailFlagField = value;
            }
        }
        
        public bool UseMoveItemObjectToOrderSetDistributedFlagWhenAvailableFlag {
            get {
                return this.useMoveItemObjectToOrderSetDistributedFlagWhenAvailableFlagField;
            }
            set {
                this.useMoveItemObjectToOrderSetDistributedFlagWhenAvailableFlagField = value;
            }
        }
        
        public int UseMoveItemObjectToOrderDurationPeriodValue {
            get {
                return this.useMoveItemObjectToOrderDurationPeriodValueField;
            }
            set {
                this.useMoveItemObjectToOrderDurationPeriodValueField = value;
            }
        }
        
        public EnumPeriodTypes UseMoveItemObjectToOrderDurationPeriodType {
            get {
                return this.useMoveItemObjectToOrderDurationPeriodTypeField;
            }
            set {
                this.useMoveItemObjectToOrderDurationPeriodTypeField = value;
            }
        }
        
        public string PortalFrontpageTitle {
            get {
                return this.portalFrontpageTitleField;
            }
            set {
                this.portalFrontpageTitleField = value;
            }
        }
        
        public string PortalFrontpageText1 {
            get {
                return this.portalFrontpageText1Field;
            }
            set {
                this.portalFrontpageText1Field = value;
            }
        }
        
        public string PortalFrontpageText2 {
            get {
                return this.portalFrontpageText2Field;
            }
            set {
                this.portalFrontpageText2Field = value;
            }
        }
        
        public bool UseResponsibleAdmUserOnOrder {
            get {
                return this.useResponsibleAdmUserOnOrderField;
            }
            set {
                this.useResponsibleAdmUserOnOrderField = value;
            }
        }
        
        public string InvoiceSenderEmail {
            get {
                return this.invoiceSenderEmailField;
            }
            set {
                this.invoiceSenderEmailField = value;
            }
        }
        
        public string InvoiceSenderDisplayName {
            get {
                return this.invoiceSenderDisplayNameField;
            }
            set {
                this.invoiceSenderDisplayNameField = value;
            }
        }
    }
}
