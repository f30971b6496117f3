#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceNetHireSoap", Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DALConnection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FranchiseGiverStatisticsStruct))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SimulateTurnoverOperationCompleted;
        
        private System.Threading.SendOrPostCallback SimulateTurnover_NewOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartPeriodInvoicingForRenterOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartPeriodInvoicingForRenterOrganisationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemInfoObjectCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSystemInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsSystemClosedOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculateNextRunTimeStampOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback NetHireServerVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback NetHireServerDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback LatestClientVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestSystemClosedTextOperationCompleted;
        
        private System.Threading.SendOrPostCallback PerformConsistencyCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServerTimeStampOperationCompleted;
        
        private System.Threading.SendOrPostCallback AccountInvoicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogToDBOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaxCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfTaxCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTaxCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTaxCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTaxCodeFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTestResponseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfTransportCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTransportCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTransportCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTransportCodeFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportMatrixOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfTransportMatrixesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTransportMatrixOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTransportMatrixOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTransportMatrixFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculateTransportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportSupplierOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfTransportSuppliersOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTransportSupplierOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTransportSupplierOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTransportSupplierFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZipCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfZipCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateZipCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteZipCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteZipCodeFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportZoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfTransportZonesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTransportZoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTransportZoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTransportZoneFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfZipCodesForTransportZonesOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartPeriodInvoicingForRenterTESTOperationCompleted;
        
        private System.Threading.SendOrPostCallback TEMPGetAdmUserRecentElementOperationCompleted;
        
        private System.Threading.SendOrPostCallback TEMPGetOpeningHoursSpecialOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculateTotalAmountInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateInvoicePrintedOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsInvoicePrintedOperationCompleted;
        
        private System.Threading.SendOrPostCallback TEMPGetInvoiceLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfItemHoldersOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateItemHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteItemHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteItemHolderFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfItemMastersOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateItemMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteItemMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback RestoreItemMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteItemMasterFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemProducerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfItemProducersOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateItemProducerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteItemProducerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteItemProducerFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemSupplierOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfItemSuppliersOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateItemSupplierOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteItemSupplierOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteItemSupplierFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfLanguagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteLanguageFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfMessageAddressesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMessageAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageAddressFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageCaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfMessageCasesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMessageCaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageCaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageCaseFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateInvoiceFromMessageCaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPrintedFlagOnMessageCaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback CloseMessageCaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageCaseDelegationRuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfMessageCaseDelegationRulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMessageCaseDelegationRuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageCaseDelegationRuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageCaseDelegationRuleFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfMessageFoldersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageFolderListOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMessageFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback RestoreMessageFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageFolderFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMessageMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageMailFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageRecipientOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMessageTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageTaskFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendNotificationExceptionMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendNotificationBusinessPartnerMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendNotificationAdmUserMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendNotificationEmailMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfOrderObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfOrdersPredefinedOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOrderShortOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOrderFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDialogOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDialogOrderShortOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculateTotalAmountOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnLockOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendUserNotificationNotReturnedOnTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveItemObjectToOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveItemObjectsToOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback TEMPGetOrderLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculateOrderLineTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderLinesForBookingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPaymentMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfPaymentMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePaymentMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePaymentMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePaymentMethodFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfPortalsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePortalOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePortalOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePortalFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueueMoveItemObjectToOrderRequestAcceptOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueueMoveItemObjectToOrderRequestDeclineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfQueueMoveItemObjectToOrderRequestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfRentersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfRentersFromItemIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfRentersFromItemGroupIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateRenterOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRenterOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRenterFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDialogRenterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenterOrganisationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfRenterOrganisationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateRenterOrganisationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRenterOrganisationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRenterOrganisationFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDialogRenterOrganisationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenterStatisticsGeneralRentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecurityLevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfSecurityLevelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSecurityLevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSecurityLevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback RestoreSecurityLevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSecurityLevelFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentSecurityLevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceSupplierOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfServiceSuppliersOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateServiceSupplierOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteServiceSupplierOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteServiceSupplierFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback PingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdmUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfAdmUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAdmUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAdmUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback RestoreAdmUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAdmUserFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfOnlineAdmUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckIfLogonExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdmUserProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfAdmUserProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAdmUserProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAdmUserProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAdmUserProfileFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfAttachmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAttachmentFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAttachmentFileDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAttachmentFileDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinessPartnerCalendarsOperationCompleted;
        
        private System.Threading.SendOrPostCallback BusinessPartnerIsDayClosedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNextAvailableBusinessPartnerElementNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContractFranchiseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfContractFranchisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateContractFranchiseOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteContractFranchiseOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteContractFranchiseFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContractItemHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfContractItemHoldersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContractPartnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfContractPartnersOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateContractPartnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteContractPartnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteContractPartnerFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContractPortalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfContractPortalsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateContractPortalOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteContractPortalOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteContractPortalFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCountryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfCountriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCountryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCountryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCountryFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrencyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfCurrenciesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCurrencyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCurrencyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCurrencyFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfCustomersOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback RestoreCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCustomerFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDialogCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnLockCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculatePriceReductionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerDiscountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfCustomerDiscountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCustomerDiscountOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCustomerDiscountFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerEnsuranceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfCustomerEnsurancesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCustomerEnsuranceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCustomerEnsuranceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCustomerEnsuranceFinalFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfCustomerGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCustomerGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCustomerGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCustomerGroupFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfCustomerTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCustomerTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCustomerTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCustomerTypeFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataIntegrationAdaptorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfDataIntegrationAdaptorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDataIntegrationAdaptorOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDataIntegrationAdaptorOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDataIntegrationAdaptorFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataIntegrationElementOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfDataIntegrationElementsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDataIntegrationElementOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDataIntegrationElementOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDataIntegrationElementFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEnvironmentalTaxOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfEnvironmentalTaxsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateEnvironmentalTaxOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteEnvironmentalTaxOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteEnvironmentalTaxFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportCustomersOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportItemObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportInvoicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportInvoicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFranchiseGiverOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfFranchiseGiversOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFranchiseGiverOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFranchiseGiverOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFranchiseGiverFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDialogFranchiseGiverOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFranchiseGiverNonPaymentDayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfFranchiseGiverNonPaymentDaysOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFranchiseGiverNonPaymentDayOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFranchiseGiverNonPaymentDayOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFranchiseGiverNonPaymentDayFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGeographicalAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfGeographicalAreasOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateGeographicalAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGeographicalAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGeographicalAreaFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAllGeographicalAreaFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateGeographicalAreaOnBusinessPartnersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfHistorysOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfInvoicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfInvoicesPredefinedOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteInvoiceFinalOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public event SimulateTurnoverCompletedEventHandler SimulateTurnoverCompleted;

        /// <remarks/>
        public event SimulateTurnover_NewCompletedEventHandler SimulateTurnover_NewCompleted;

        /// <remarks/>
        public event StartPeriodInvoicingForRenterCompletedEventHandler StartPeriodInvoicingForRenterCompleted;

        /// <remarks/>
        public event StartPeriodInvoicingForRenterOrganisationCompletedEventHandler StartPeriodInvoicingForRenterOrganisationCompleted;

        /// <remarks/>
        public event GetSystemInfoCompletedEventHandler GetSystemInfoCompleted;

        /// <remarks/>
        public event GetSystemInfoObjectCountCompletedEventHandler GetSystemInfoObjectCountCompleted;

        /// <remarks/>
        public event UpdateSystemInfoCompletedEventHandler UpdateSystemInfoCompleted;

        /// <remarks/>
        public event IsSystemClosedCompletedEventHandler IsSystemClosedCompleted;

        /// <remarks/>
        public event CalculateNextRunTimeStampCompletedEventHandler CalculateNextRunTimeStampCompleted;

        /// <remarks/>
        public event CreateContentCompletedEventHandler CreateContentCompleted;

        /// <remarks/>
        public event NetHireServerVersionCompletedEventHandler NetHireServerVersionCompleted;

        /// <remarks/>
        public event NetHireServerDateCompletedEventHandler NetHireServerDateCompleted;

        /// <remarks/>
        public event LatestClientVersionCompletedEventHandler LatestClientVersionCompleted;

        /// <remarks/>
        public event GetLatestSystemClosedTextCompletedEventHandler GetLatestSystemClosedTextCompleted;

        /// <remarks/>
        public event PerformConsistencyCheckCompletedEventHandler PerformConsistencyCheckCompleted;

        /// <remarks/>
        public event GetServerTimeStampCompletedEventHandler GetServerTimeStampCompleted;

        /// <remarks/>
        public event AccountInvoicesCompletedEventHandler AccountInvoicesCompleted;

        /// <remarks/>
        public event LogToDBCompletedEventHandler LogToDBCompleted;

        /// <remarks/>
        public event GetTaxCodeCompletedEventHandler GetTaxCodeCompleted;

        /// <remarks/>
        public event GetListOfTaxCodesCompletedEventHandler GetListOfTaxCodesCompleted;

        /// <remarks/>
        public event UpdateTaxCodeCompletedEventHandler UpdateTaxCodeCompleted;

        /// <remarks/>
        public event DeleteTaxCodeCompletedEventHandler DeleteTaxCodeCompleted;

        /// <remarks/>
        public event DeleteTaxCodeFinalCompletedEventHandler DeleteTaxCodeFinalCompleted;

        /// <remarks/>
        public event GetTestResponseCompletedEventHandler GetTestResponseCompleted;

        /// <remarks/>
        public event GetTransportCodeCompletedEventHandler GetTransportCodeCompleted;

        /// <remarks/>
        public event GetListOfTransportCodesCompletedEventHandler GetListOfTransportCodesCompleted;

        /// <remarks/>
        public event UpdateTransportCodeCompletedEventHandler UpdateTransportCodeCompleted;

        /// <remarks/>
        public event DeleteTransportCodeCompletedEventHandler DeleteTransportCodeCompleted;

        /// <remarks/>
        public event DeleteTransportCodeFinalCompletedEventHandler DeleteTransportCodeFinalCompleted;

        /// <remarks/>
        public event GetTransportMatrixCompletedEventHandler GetTransportMatrixCompleted;

        /// <remarks/>
        public event GetListOfTransportMatrixesCompletedEventHandler GetListOfTransportMatrixesCompleted;

        /// <remarks/>
        public event UpdateTransportMatrixCompletedEventHandler UpdateTransportMatrixCompleted;

        /// <remarks/>
        public event DeleteTransportMatrixCompletedEventHandler DeleteTransportMatrixCompleted;

        /// <remarks/>
        public event DeleteTransportMatrixFinalCompletedEventHandler DeleteTransportMatrixFinalCompleted;

        /// <remarks/>
        public event CalculateTransportCompletedEventHandler CalculateTransportCompleted;

        /// <remarks/>
        public event GetTransportSupplierCompletedEventHandler GetTransportSupplierCompleted;

        /// <remarks/>
        public event GetListOfTransportSuppliersCompletedEventHandler GetListOfTransportSuppliersCompleted;

        /// <remarks/>
        public event UpdateTransportSupplierCompletedEventHandler UpdateTransportSupplierCompleted;

        /// <remarks/>
        public event DeleteTransportSupplierCompletedEventHandler DeleteTransportSupplierCompleted;

        /// <remarks/>
        public event DeleteTransportSupplierFinalCompletedEventHandler DeleteTransportSupplierFinalCompleted;

        /// <remarks/>
        public event GetZipCodeCompletedEventHandler GetZipCodeCompleted;

        /// <remarks/>
        public event GetListOfZipCodesCompletedEventHandler GetListOfZipCodesCompleted;

        /// <remarks/>
        public event UpdateZipCodeCompletedEventHandler UpdateZipCodeCompleted;

        /// <remarks/>
        public event DeleteZipCodeCompletedEventHandler DeleteZipCodeCompleted;

        /// <remarks/>
        public event DeleteZipCodeFinalCompletedEventHandler DeleteZipCodeFinalCompleted;

        /// <remarks/>
        public event GetTransportZoneCompletedEventHandler GetTransportZoneCompleted;

        /// <remarks/>
        public event GetListOfTransportZonesCompletedEventHandler GetListOfTransportZonesCompleted;

        /// <remarks/>
        public event UpdateTransportZoneCompletedEventHandler UpdateTransportZoneCompleted;

        /// <remarks/>
        public event DeleteTransportZoneCompletedEventHandler DeleteTransportZoneCompleted;

        /// <remarks/>
        public event DeleteTransportZoneFinalCompletedEventHandler DeleteTransportZoneFinalCompleted;

        /// <remarks/>
        public event GetListOfZipCodesForTransportZonesCompletedEventHandler GetListOfZipCodesForTransportZonesCompleted;

        /// <remarks/>
        public event StartPeriodInvoicingForRenterTESTCompletedEventHandler StartPeriodInvoicingForRenterTESTCompleted;

        /// <remarks/>
        public event TEMPGetAdmUserRecentElementCompletedEventHandler TEMPGetAdmUserRecentElementCompleted;

        /// <remarks/>
        public event TEMPGetOpeningHoursSpecialCompletedEventHandler TEMPGetOpeningHoursSpecialCompleted;

        /// <remarks/>
        public event CalculateTotalAmountInvoiceCompletedEventHandler CalculateTotalAmountInvoiceCompleted;

        /// <remarks/>
        public event UpdateInvoicePrintedCompletedEventHandler UpdateInvoicePrintedCompleted;

        /// <remarks/>
        public event IsInvoicePrintedCompletedEventHandler IsInvoicePrintedCompleted;

        /// <remarks/>
        public event TEMPGetInvoiceLineCompletedEventHandler TEMPGetInvoiceLineCompleted;

        /// <remarks/>
        public event GetItemHolderCompletedEventHandler GetItemHolderCompleted;

        /// <remarks/>
        public event GetListOfItemHoldersCompletedEventHandler GetListOfItemHoldersCompleted;

        /// <remarks/>
        public event UpdateItemHolderCompletedEventHandler UpdateItemHolderCompleted;

        /// <remarks/>
        public event DeleteItemHolderCompletedEventHandler DeleteItemHolderCompleted;

        /// <remarks/>
        public event DeleteItemHolderFinalCompletedEventHandler DeleteItemHolderFinalCompleted;

        /// <remarks/>
        public event GetItemMasterCompletedEventHandler GetItemMasterCompleted;

        /// <remarks/>
        public event GetListOfItemMastersCompletedEventHandler GetListOfItemMastersCompleted;

        /// <remarks/>
        public event UpdateItemMasterCompletedEventHandler UpdateItemMasterCompleted;

        /// <remarks/>
        public event DeleteItemMasterCompletedEventHandler DeleteItemMasterCompleted;

        /// <remarks/>
        public event RestoreItemMasterCompletedEventHandler RestoreItemMasterCompleted;

        /// <remarks/>
        public event DeleteItemMasterFinalCompletedEventHandler DeleteItemMasterFinalCompleted;

        /// <remarks/>
        public event GetItemProducerCompletedEventHandler GetItemProducerCompleted;

        /// <remarks/>
        public event GetListOfItemProducersCompletedEventHandler GetListOfItemProducersCompleted;

        /// <remarks/>
        public event UpdateItemProducerCompletedEventHandler UpdateItemProducerCompleted;

        /// <remarks/>
        public event DeleteItemProducerCompletedEventHandler DeleteItemProducerCompleted;

        /// <remarks/>
        public event DeleteItemProducerFinalCompletedEventHandler DeleteItemProducerFinalCompleted;

        /// <remarks/>
        public event GetItemSupplierCompletedEventHandler GetItemSupplierCompleted;

        /// <remarks/>
        public event GetListOfItemSuppliersCompletedEventHandler GetListOfItemSuppliersCompleted;

        /// <remarks/>
        public event UpdateItemSupplierCompletedEventHandler UpdateItemSupplierCompleted;

        /// <remarks/>
        public event DeleteItemSupplierCompletedEventHandler DeleteItemSupplierCompleted;

        /// <remarks/>
        public event DeleteItemSupplierFinalCompletedEventHandler DeleteItemSupplierFinalCompleted;

        /// <remarks/>
        public event GetLanguageCompletedEventHandler GetLanguageCompleted;

        /// <remarks/>
        public event GetListOfLanguagesCompletedEventHandler GetListOfLanguagesCompleted;

        /// <remarks/>
        public event UpdateLanguageCompletedEventHandler UpdateLanguageCompleted;

        /// <remarks/>
        public event DeleteLanguageCompletedEventHandler DeleteLanguageCompleted;

        /// <remarks/>
        public event DeleteLanguageFinalCompletedEventHandler DeleteLanguageFinalCompleted;

        /// <remarks/>
        public event GetLicenseCompletedEventHandler GetLicenseCompleted;

        /// <remarks/>
        public event GetMessageAddressCompletedEventHandler GetMessageAddressCompleted;

        /// <remarks/>
        public event GetListOfMessageAddressesCompletedEventHandler GetListOfMessageAddressesCompleted;

        /// <remarks/>
        public event UpdateMessageAddressCompletedEventHandler UpdateMessageAddressCompleted;

        /// <remarks/>
        public event DeleteMessageAddressCompletedEventHandler DeleteMessageAddressCompleted;

        /// <remarks/>
        public event DeleteMessageAddressFinalCompletedEventHandler DeleteMessageAddressFinalCompleted;

        /// <remarks/>
        public event GetMessageCaseCompletedEventHandler GetMessageCaseCompleted;

        /// <remarks/>
        public event GetListOfMessageCasesCompletedEventHandler GetListOfMessageCasesCompleted;

        /// <remarks/>
        public event UpdateMessageCaseCompletedEventHandler UpdateMessageCaseCompleted;

        /// <remarks/>
        public event DeleteMessageCaseCompletedEventHandler DeleteMessageCaseCompleted;

        /// <remarks/>
        public event DeleteMessageCaseFinalCompletedEventHandler DeleteMessageCaseFinalCompleted;

        /// <remarks/>
        public event CreateInvoiceFromMessageCaseCompletedEventHandler CreateInvoiceFromMessageCaseCompleted;

        /// <remarks/>
        public event SetPrintedFlagOnMessageCaseCompletedEventHandler SetPrintedFlagOnMessageCaseCompleted;

        /// <remarks/>
        public event CloseMessageCaseCompletedEventHandler CloseMessageCaseCompleted;

        /// <remarks/>
        public event GetMessageCaseDelegationRuleCompletedEventHandler GetMessageCaseDelegationRuleCompleted;

        /// <remarks/>
        public event GetListOfMessageCaseDelegationRulesCompletedEventHandler GetListOfMessageCaseDelegationRulesCompleted;

        /// <remarks/>
        public event UpdateMessageCaseDelegationRuleCompletedEventHandler UpdateMessageCaseDelegationRuleCompleted;

        /// <remarks/>
        public event DeleteMessageCaseDelegationRuleCompletedEventHandler DeleteMessageCaseDelegationRuleCompleted;

        /// <remarks/>
        public event DeleteMessageCaseDelegationRuleFinalCompletedEventHandler DeleteMessageCaseDelegationRuleFinalCompleted;

        /// <remarks/>
        public event GetMessageFolderCompletedEventHandler GetMessageFolderCompleted;

        /// <remarks/>
        public event GetListOfMessageFoldersCompletedEventHandler GetListOfMessageFoldersCompleted;

        /// <remarks/>
        public event GetMessageFolderListCompletedEventHandler GetMessageFolderListCompleted;

        /// <remarks/>
        public event UpdateMessageFolderCompletedEventHandler UpdateMessageFolderCompleted;

        /// <remarks/>
        public event DeleteMessageFolderCompletedEventHandler DeleteMessageFolderCompleted;

        /// <remarks/>
        public event RestoreMessageFolderCompletedEventHandler RestoreMessageFolderCompleted;

        /// <remarks/>
        public event DeleteMessageFolderFinalCompletedEventHandler DeleteMessageFolderFinalCompleted;

        /// <remarks/>
        public event GetMessageMailCompletedEventHandler GetMessageMailCompleted;

        /// <remarks/>
        public event UpdateMessageMailCompletedEventHandler UpdateMessageMailCompleted;

        /// <remarks/>
        public event DeleteMessageMailCompletedEventHandler DeleteMessageMailCompleted;

        /// <remarks/>
        public event DeleteMessageMailFinalCompletedEventHandler DeleteMessageMailFinalCompleted;

        /// <remarks/>
        public event GetMessageRecipientCompletedEventHandler GetMessageRecipientCompleted;

        /// <remarks/>
        public event GetMessageTaskCompletedEventHandler GetMessageTaskCompleted;

        /// <remarks/>
        public event UpdateMessageTaskCompletedEventHandler UpdateMessageTaskCompleted;

        /// <remarks/>
        public event DeleteMessageTaskCompletedEventHandler DeleteMessageTaskCompleted;

        /// <remarks/>
        public event DeleteMessageTaskFinalCompletedEventHandler DeleteMessageTaskFinalCompleted;

        /// <remarks/>
        public event UpdateNotificationCompletedEventHandler UpdateNotificationCompleted;

        /// <remarks/>
        public event SendNotificationExceptionMessageCompletedEventHandler SendNotificationExceptionMessageCompleted;

        /// <remarks/>
        public event SendNotificationBusinessPartnerMessageCompletedEventHandler SendNotificationBusinessPartnerMessageCompleted;

        /// <remarks/>
        public event SendNotificationAdmUserMessageCompletedEventHandler SendNotificationAdmUserMessageCompleted;

        /// <remarks/>
        public event SendNotificationEmailMessageCompletedEventHandler SendNotificationEmailMessageCompleted;

        /// <remarks/>
        public event GetOrderCompletedEventHandler GetOrderCompleted;

        /// <remarks/>
        public event GetListOfOrdersCompletedEventHandler GetListOfOrdersCompleted;

        /// <remarks/>
        public event GetListOfOrderObjectsCompletedEventHandler GetListOfOrderObjectsCompleted;

        /// <remarks/>
        public event GetListOfOrdersPredefinedCompletedEventHandler GetListOfOrdersPredefinedCompleted;

        /// <remarks/>
        public event UpdateOrderCompletedEventHandler UpdateOrderCompleted;

        /// <remarks/>
        public event UpdateOrderShortCompletedEventHandler UpdateOrderShortCompleted;

        /// <remarks/>
        public event DeleteOrderCompletedEventHandler DeleteOrderCompleted;

        /// <remarks/>
        public event DeleteOrderFinalCompletedEventHandler DeleteOrderFinalCompleted;

        /// <remarks/>
        public event GetDialogOrderCompletedEventHandler GetDialogOrderCompleted;

        /// <remarks/>
        public event GetDialogOrderShortCompletedEventHandler GetDialogOrderShortCompleted;

        /// <remarks/>
        public event CalculateTotalAmountOrderCompletedEventHandler CalculateTotalAmountOrderCompleted;

        /// <remarks/>
        public event UnLockOrderCompletedEventHandler UnLockOrderCompleted;

        /// <remarks/>
        public event SendUserNotificationNotReturnedOnTimeCompletedEventHandler SendUserNotificationNotReturnedOnTimeCompleted;

        /// <remarks/>
        public event MoveItemObjectToOrderCompletedEventHandler MoveItemObjectToOrderCompleted;

        /// <remarks/>
        public event MoveItemObjectsToOrderCompletedEventHandler MoveItemObjectsToOrderCompleted;

        /// <remarks/>
        public event TEMPGetOrderLineCompletedEventHandler TEMPGetOrderLineCompleted;

        /// <remarks/>
        public event CalculateOrderLineTotalCompletedEventHandler CalculateOrderLineTotalCompleted;

        /// <remarks/>
        public event CheckOrderLinesForBookingCompletedEventHandler CheckOrderLinesForBookingCompleted;

        /// <remarks/>
        public event GetPaymentMethodCompletedEventHandler GetPaymentMethodCompleted;

        /// <remarks/>
        public event GetListOfPaymentMethodsCompletedEventHandler GetListOfPaymentMethodsCompleted;

        /// <remarks/>
        public event UpdatePaymentMethodCompletedEventHandler UpdatePaymentMethodCompleted;

        /// <remarks/>
        public event DeletePaymentMethodCompletedEventHandler DeletePaymentMethodCompleted;

        /// <remarks/>
        public event DeletePaymentMethodFinalCompletedEventHandler DeletePaymentMethodFinalCompleted;

        /// <remarks/>
        public event GetPortalCompletedEventHandler GetPortalCompleted;

        /// <remarks/>
        public event GetListOfPortalsCompletedEventHandler GetListOfPortalsCompleted;

        /// <remarks/>
        public event UpdatePortalCompletedEventHandler UpdatePortalCompleted;

        /// <remarks/>
        public event DeletePortalCompletedEventHandler DeletePortalCompleted;

        /// <remarks/>
        public event DeletePortalFinalCompletedEventHandler DeletePortalFinalCompleted;

        /// <remarks/>
        public event QueueMoveItemObjectToOrderRequestAcceptCompletedEventHandler QueueMoveItemObjectToOrderRequestAcceptCompleted;

        /// <remarks/>
        public event QueueMoveItemObjectToOrderRequestDeclineCompletedEventHandler QueueMoveItemObjectToOrderRequestDeclineCompleted;

        /// <remarks/>
        public event GetListOfQueueMoveItemObjectToOrderRequestsCompletedEventHandler GetListOfQueueMoveItemObjectToOrderRequestsCompleted;

        /// <remarks/>
        public event GetRenterCompletedEventHandler GetRenterCompleted;

        /// <remarks/>
        public event GetListOfRentersCompletedEventHandler GetListOfRentersCompleted;

        /// <remarks/>
        public event GetListOfRentersFromItemIdCompletedEventHandler GetListOfRentersFromItemIdCompleted;

        /// <remarks/>
        public event GetListOfRentersFromItemGroupIdCompletedEventHandler GetListOfRentersFromItemGroupIdCompleted;

        /// <remarks/>
        public event UpdateRenterCompletedEventHandler UpdateRenterCompleted;

        /// <remarks/>
        public event DeleteRenterCompletedEventHandler DeleteRenterCompleted;

        /// <remarks/>
        public event DeleteRenterFinalCompletedEventHandler DeleteRenterFinalCompleted;

        /// <remarks/>
        public event GetDialogRenterCompletedEventHandler GetDialogRenterCompleted;

        /// <remarks/>
        public event GetRenterOrganisationCompletedEventHandler GetRenterOrganisationCompleted;

        /// <remarks/>
        public event GetListOfRenterOrganisationsCompletedEventHandler GetListOfRenterOrganisationsCompleted;

        /// <remarks/>
        public event UpdateRenterOrganisationCompletedEventHandler UpdateRenterOrganisationCompleted;

        /// <remarks/>
        public event DeleteRenterOrganisationCompletedEventHandler DeleteRenterOrganisationCompleted;

        /// <remarks/>
        public event DeleteRenterOrganisationFinalCompletedEventHandler DeleteRenterOrganisationFinalCompleted;

        /// <remarks/>
        public event GetDialogRenterOrganisationCompletedEventHandler GetDialogRenterOrganisationCompleted;

        /// <remarks/>
        public event GetRenterStatisticsGeneralRentCompletedEventHandler GetRenterStatisticsGeneralRentCompleted;

        /// <remarks/>
        public event GetSecurityLevelCompletedEventHandler GetSecurityLevelCompleted;

        /// <remarks/>
        public event GetListOfSecurityLevelsCompletedEventHandler GetListOfSecurityLevelsCompleted;

        /// <remarks/>
        public event UpdateSecurityLevelCompletedEventHandler UpdateSecurityLevelCompleted;

        /// <remarks/>
        public event DeleteSecurityLevelCompletedEventHandler DeleteSecurityLevelCompleted;

        /// <remarks/>
        public event RestoreSecurityLevelCompletedEventHandler RestoreSecurityLevelCompleted;

        /// <remarks/>
        public event DeleteSecurityLevelFinalCompletedEventHandler DeleteSecurityLevelFinalCompleted;

        /// <remarks/>
        public event GetCurrentSecurityLevelCompletedEventHandler GetCurrentSecurityLevelCompleted;

        /// <remarks/>
        public event GetServiceSupplierCompletedEventHandler GetServiceSupplierCompleted;

        /// <remarks/>
        public event GetListOfServiceSuppliersCompletedEventHandler GetListOfServiceSuppliersCompleted;

        /// <remarks/>
        public event UpdateServiceSupplierCompletedEventHandler UpdateServiceSupplierCompleted;

        /// <remarks/>
        public event DeleteServiceSupplierCompletedEventHandler DeleteServiceSupplierCompleted;

        /// <remarks/>
        public event DeleteServiceSupplierFinalCompletedEventHandler DeleteServiceSupplierFinalCompleted;

        /// <remarks/>
        public event PingCompletedEventHandler PingCompleted;

        /// <remarks/>
        public event GetAdmUserCompletedEventHandler GetAdmUserCompleted;

        /// <remarks/>
        public event GetListOfAdmUsersCompletedEventHandler GetListOfAdmUsersCompleted;

        /// <remarks/>
        public event UpdateAdmUserCompletedEventHandler UpdateAdmUserCompleted;

        /// <remarks/>
        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted;

        /// <remarks/>
        public event DeleteAdmUserCompletedEventHandler DeleteAdmUserCompleted;

        /// <remarks/>
        public event RestoreAdmUserCompletedEventHandler RestoreAdmUserCompleted;

        /// <remarks/>
        public event DeleteAdmUserFinalCompletedEventHandler DeleteAdmUserFinalCompleted;

        /// <remarks/>
        public event GetListOfOnlineAdmUsersCompletedEventHandler GetListOfOnlineAdmUsersCompleted;

        /// <remarks/>
        public event CheckIfLogonExistCompletedEventHandler CheckIfLogonExistCompleted;

        /// <remarks/>
        public event GetAdmUserProfileCompletedEventHandler GetAdmUserProfileCompleted;

        /// <remarks/>
        public event GetListOfAdmUserProfilesCompletedEventHandler GetListOfAdmUserProfilesCompleted;

        /// <remarks/>
        public event UpdateAdmUserProfileCompletedEventHandler UpdateAdmUserProfileCompleted;

        /// <remarks/>
        public event DeleteAdmUserProfileCompletedEventHandler DeleteAdmUserProfileCompleted;

        /// <remarks/>
        public event DeleteAdmUserProfileFinalCompletedEventHandler DeleteAdmUserProfileFinalCompleted;

        /// <remarks/>
        public event GetAttachmentCompletedEventHandler GetAttachmentCompleted;

        /// <remarks/>
        public event GetListOfAttachmentsCompletedEventHandler GetListOfAttachmentsCompleted;

        /// <remarks/>
        public event UpdateAttachmentCompletedEventHandler UpdateAttachmentCompleted;

        /// <remarks/>
        public event DeleteAttachmentCompletedEventHandler DeleteAttachmentCompleted;

        /// <remarks/>
        public event DeleteAttachmentFinalCompletedEventHandler DeleteAttachmentFinalCompleted;

        /// <remarks/>
        public event GetAttachmentFileDataCompletedEventHandler GetAttachmentFileDataCompleted;

        /// <remarks/>
        public event UpdateAttachmentFileDataCompletedEventHandler UpdateAttachmentFileDataCompleted;

        /// <remarks/>
        public event GetBusinessPartnerCalendarsCompletedEventHandler GetBusinessPartnerCalendarsCompleted;

        /// <remarks/>
        public event BusinessPartnerIsDayClosedCompletedEventHandler BusinessPartnerIsDayClosedCompleted;

        /// <remarks/>
        public event GetNextAvailableBusinessPartnerElementNumberCompletedEventHandler GetNextAvailableBusinessPartnerElementNumberCompleted;

        /// <remarks/>
        public event GetContractFranchiseCompletedEventHandler GetContractFranchiseCompleted;

        /// <remarks/>
        public event GetListOfContractFranchisesCompletedEventHandler GetListOfContractFranchisesCompleted;

        /// <remarks/>
        public event UpdateContractFranchiseCompletedEventHandler UpdateContractFranchiseCompleted;

        /// <remarks/>
        public event DeleteContractFranchiseCompletedEventHandler DeleteContractFranchiseCompleted;

        /// <remarks/>
        public event DeleteContractFranchiseFinalCompletedEventHandler DeleteContractFranchiseFinalCompleted;

        /// <remarks/>
        public event GetContractItemHolderCompletedEventHandler GetContractItemHolderCompleted;

        /// <remarks/>
        public event GetListOfContractItemHoldersCompletedEventHandler GetListOfContractItemHoldersCompleted;

        /// <remarks/>
        public event GetContractPartnerCompletedEventHandler GetContractPartnerCompleted;

        /// <remarks/>
        public event GetListOfContractPartnersCompletedEventHandler GetListOfContractPartnersCompleted;

        /// <remarks/>
        public event UpdateContractPartnerCompletedEventHandler UpdateContractPartnerCompleted;

        /// <remarks/>
        public event DeleteContractPartnerCompletedEventHandler DeleteContractPartnerCompleted;

        /// <remarks/>
        public event DeleteContractPartnerFinalCompletedEventHandler DeleteContractPartnerFinalCompleted;

        /// <remarks/>
        public event GetContractPortalCompletedEventHandler GetContractPortalCompleted;

        /// <remarks/>
        public event GetListOfContractPortalsCompletedEventHandler GetListOfContractPortalsCompleted;

        /// <remarks/>
        public event UpdateContractPortalCompletedEventHandler UpdateContractPortalCompleted;

        /// <remarks/>
        public event DeleteContractPortalCompletedEventHandler DeleteContractPortalCompleted;

        /// <remarks/>
        public event DeleteContractPortalFinalCompletedEventHandler DeleteContractPortalFinalCompleted;

        /// <remarks/>
        public event GetCountryCompletedEventHandler GetCountryCompleted;

        /// <remarks/>
        public event GetListOfCountriesCompletedEventHandler GetListOfCountriesCompleted;

        /// <remarks/>
        public event UpdateCountryCompletedEventHandler UpdateCountryCompleted;

        /// <remarks/>
        public event DeleteCountryCompletedEventHandler DeleteCountryCompleted;

        /// <remarks/>
        public event DeleteCountryFinalCompletedEventHandler DeleteCountryFinalCompleted;

        /// <remarks/>
        public event GetCurrencyCompletedEventHandler GetCurrencyCompleted;

        /// <remarks/>
        public event GetListOfCurrenciesCompletedEventHandler GetListOfCurrenciesCompleted;

        /// <remarks/>
        public event UpdateCurrencyCompletedEventHandler UpdateCurrencyCompleted;

        /// <remarks/>
        public event DeleteCurrencyCompletedEventHandler DeleteCurrencyCompleted;

        /// <remarks/>
        public event DeleteCurrencyFinalCompletedEventHandler DeleteCurrencyFinalCompleted;

        /// <remarks/>
        public event GetCustomerCompletedEventHandler GetCustomerCompleted;

        /// <remarks/>
        public event GetListOfCustomersCompletedEventHandler GetListOfCustomersCompleted;

        /// <remarks/>
        public event UpdateCustomerCompletedEventHandler UpdateCustomerCompleted;

        /// <remarks/>
        public event DeleteCustomerCompletedEventHandler DeleteCustomerCompleted;

        /// <remarks/>
        public event RestoreCustomerCompletedEventHandler RestoreCustomerCompleted;

        /// <remarks/>
        public event DeleteCustomerFinalCompletedEventHandler DeleteCustomerFinalCompleted;

        /// <remarks/>
        public event GetDialogCustomerCompletedEventHandler GetDialogCustomerCompleted;

        /// <remarks/>
        public event UnLockCustomerCompletedEventHandler UnLockCustomerCompleted;

        /// <remarks/>
        public event CalculatePriceReductionCompletedEventHandler CalculatePriceReductionCompleted;

        /// <remarks/>
        public event GetCustomerDiscountCompletedEventHandler GetCustomerDiscountCompleted;

        /// <remarks/>
        public event GetListOfCustomerDiscountsCompletedEventHandler GetListOfCustomerDiscountsCompleted;

        /// <remarks/>
        public event UpdateCustomerDiscountCompletedEventHandler UpdateCustomerDiscountCompleted;

        /// <remarks/>
        public event DeleteCustomerDiscountFinalCompletedEventHandler DeleteCustomerDiscountFinalCompleted;

        /// <remarks/>
        public event GetCustomerEnsuranceCompletedEventHandler GetCustomerEnsuranceCompleted;

        /// <remarks/>
        public event GetListOfCustomerEnsurancesCompletedEventHandler GetListOfCustomerEnsurancesCompleted;

        /// <remarks/>
        public event UpdateCustomerEnsuranceCompletedEventHandler UpdateCustomerEnsuranceCompleted;

        /// <remarks/>
        public event DeleteCustomerEnsuranceCompletedEventHandler DeleteCustomerEnsuranceCompleted;

        /// <remarks/>
        public event DeleteCustomerEnsuranceFinalFinalCompletedEventHandler DeleteCustomerEnsuranceFinalFinalCompleted;

        /// <remarks/>
        public event GetCustomerGroupCompletedEventHandler GetCustomerGroupCompleted;

        /// <remarks/>
        public event GetListOfCustomerGroupsCompletedEventHandler GetListOfCustomerGroupsCompleted;

        /// <remarks/>
        public event UpdateCustomerGroupCompletedEventHandler UpdateCustomerGroupCompleted;

        /// <remarks/>
        public event DeleteCustomerGroupCompletedEventHandler DeleteCustomerGroupCompleted;

        /// <remarks/>
        public event DeleteCustomerGroupFinalCompletedEventHandler DeleteCustomerGroupFinalCompleted;

        /// <remarks/>
        public event GetCustomerTypeCompletedEventHandler GetCustomerTypeCompleted;

        /// <remarks/>
        public event GetListOfCustomerTypesCompletedEventHandler GetListOfCustomerTypesCompleted;

        /// <remarks/>
        public event UpdateCustomerTypeCompletedEventHandler UpdateCustomerTypeCompleted;

        /// <remarks/>
        public event DeleteCustomerTypeCompletedEventHandler DeleteCustomerTypeCompleted;

        /// <remarks/>
        public event DeleteCustomerTypeFinalCompletedEventHandler DeleteCustomerTypeFinalCompleted;

        /// <remarks/>
        public event GetDataIntegrationAdaptorCompletedEventHandler GetDataIntegrationAdaptorCompleted;

        /// <remarks/>
        public event GetListOfDataIntegrationAdaptorsCompletedEventHandler GetListOfDataIntegrationAdaptorsCompleted;

        /// <remarks/>
        public event UpdateDataIntegrationAdaptorCompletedEventHandler UpdateDataIntegrationAdaptorCompleted;

        /// <remarks/>
        public event DeleteDataIntegrationAdaptorCompletedEventHandler DeleteDataIntegrationAdaptorCompleted;

        /// <remarks/>
        public event DeleteDataIntegrationAdaptorFinalCompletedEventHandler DeleteDataIntegrationAdaptorFinalCompleted;

        /// <remarks/>
        public event GetDataIntegrationElementCompletedEventHandler GetDataIntegrationElementCompleted;

        /// <remarks/>
        public event GetListOfDataIntegrationElementsCompletedEventHandler GetListOfDataIntegrationElementsCompleted;

        /// <remarks/>
        public event UpdateDataIntegrationElementCompletedEventHandler UpdateDataIntegrationElementCompleted;

        /// <remarks/>
        public event DeleteDataIntegrationElementCompletedEventHandler DeleteDataIntegrationElementCompleted;

        /// <remarks/>
        public event DeleteDataIntegrationElementFinalCompletedEventHandler DeleteDataIntegrationElementFinalCompleted;

        /// <remarks/>
        public event GetEnvironmentalTaxCompletedEventHandler GetEnvironmentalTaxCompleted;

        /// <remarks/>
        public event GetListOfEnvironmentalTaxsCompletedEventHandler GetListOfEnvironmentalTaxsCompleted;

        /// <remarks/>
        public event UpdateEnvironmentalTaxCompletedEventHandler UpdateEnvironmentalTaxCompleted;

        /// <remarks/>
        public event DeleteEnvironmentalTaxCompletedEventHandler DeleteEnvironmentalTaxCompleted;

        /// <remarks/>
        public event DeleteEnvironmentalTaxFinalCompletedEventHandler DeleteEnvironmentalTaxFinalCompleted;

        /// <remarks/>
        public event ExportCustomersCompletedEventHandler ExportCustomersCompleted;

        /// <remarks/>
        public event ExportItemObjectsCompletedEventHandler ExportItemObjectsCompleted;

        /// <remarks/>
        public event ExportInvoicesCompletedEventHandler ExportInvoicesCompleted;

        /// <remarks/>
        public event ImportInvoicesCompletedEventHandler ImportInvoicesCompleted;

        /// <remarks/>
        public event GetFranchiseGiverCompletedEventHandler GetFranchiseGiverCompleted;

        /// <remarks/>
        public event GetListOfFranchiseGiversCompletedEventHandler GetListOfFranchiseGiversCompleted;

        /// <remarks/>
        public event UpdateFranchiseGiverCompletedEventHandler UpdateFranchiseGiverCompleted;

        /// <remarks/>
        public event DeleteFranchiseGiverCompletedEventHandler DeleteFranchiseGiverCompleted;

        /// <remarks/>
        public event DeleteFranchiseGiverFinalCompletedEventHandler DeleteFranchiseGiverFinalCompleted;

        /// <remarks/>
        public event GetDialogFranchiseGiverCompletedEventHandler GetDialogFranchiseGiverCompleted;

        /// <remarks/>
        public event GetFranchiseGiverNonPaymentDayCompletedEventHandler GetFranchiseGiverNonPaymentDayCompleted;

        /// <remarks/>
        public event GetListOfFranchiseGiverNonPaymentDaysCompletedEventHandler GetListOfFranchiseGiverNonPaymentDaysCompleted;

        /// <remarks/>
        public event UpdateFranchiseGiverNonPaymentDayCompletedEventHandler UpdateFranchiseGiverNonPaymentDayCompleted;

        /// <remarks/>
        public event DeleteFranchiseGiverNonPaymentDayCompletedEventHandler DeleteFranchiseGiverNonPaymentDayCompleted;

        /// <remarks/>
        public event DeleteFranchiseGiverNonPaymentDayFinalCompletedEventHandler DeleteFranchiseGiverNonPaymentDayFinalCompleted;

        /// <remarks/>
        public event GetGeographicalAreaCompletedEventHandler GetGeographicalAreaCompleted;

        /// <remarks/>
        public event GetListOfGeographicalAreasCompletedEventHandler GetListOfGeographicalAreasCompleted;

        /// <remarks/>
        public event UpdateGeographicalAreaCompletedEventHandler UpdateGeographicalAreaCompleted;

        /// <remarks/>
        public event DeleteGeographicalAreaCompletedEventHandler DeleteGeographicalAreaCompleted;

        /// <remarks/>
        public event DeleteGeographicalAreaFinalCompletedEventHandler DeleteGeographicalAreaFinalCompleted;

        /// <remarks/>
        public event DeleteAllGeographicalAreaFinalCompletedEventHandler DeleteAllGeographicalAreaFinalCompleted;

        /// <remarks/>
        public event UpdateGeographicalAreaOnBusinessPartnersCompletedEventHandler UpdateGeographicalAreaOnBusinessPartnersCompleted;

        /// <remarks/>
        public event GetHistoryCompletedEventHandler GetHistoryCompleted;

        /// <remarks/>
        public event GetListOfHistorysCompletedEventHandler GetListOfHistorysCompleted;

        /// <remarks/>
        public event GetInvoiceCompletedEventHandler GetInvoiceCompleted;

        /// <remarks/>
        public event GetListOfInvoicesCompletedEventHandler GetListOfInvoicesCompleted;

        /// <remarks/>
        public event GetListOfInvoicesPredefinedCompletedEventHandler GetListOfInvoicesPredefinedCompleted;

        /// <remarks/>
        public event UpdateInvoiceCompletedEventHandler UpdateInvoiceCompleted;

        /// <remarks/>
        public event DeleteInvoiceCompletedEventHandler DeleteInvoiceCompleted;

        /// <remarks/>
        public event DeleteInvoiceFinalCompletedEventHandler DeleteInvoiceFinalCompleted;
    }
}

#pragma warning restore 1591
