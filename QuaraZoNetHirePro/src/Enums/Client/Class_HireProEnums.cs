/*
 * Declares the client-side enumerations as plain int-backed enum types with no logic of their own.
 * They cover menu and window kinds, predefined customer, item, order, invoice, message-case,
 * quotation and user searches, report kinds and periods, list, form and user-control kinds,
 * import/export, wizard, web service, bulk-update and row-change kinds. A member without an
 * explicit value is one more than the member before it, and the first member is 0. So inserting or
 * reordering a member renumbers every member after it. Several of these enums share member names
 * with enums in the Server namespace but not always their numbers.
 */
using QuaraZo.NetHirePro.Enums.Server;

//------------------------------------------------------------------------------
// ENUMERATION DECLARATION
//------------------------------------------------------------------------------

namespace QuaraZo.NetHirePro.Enums.Client
{
    // Windows enumerations
	public enum EnumMainMenuTypes { Orders=0, Customers, Items, MessageCases, Messages, Finance, ShortCuts, Administration };
    /// <summary>
    /// None is -1 and RenterOrganisationDetail is 0, so default(EnumWindowTypes) is
    /// RenterOrganisationDetail, not None, and an empty window kind has to be set to None
    /// explicitly. RenterOrganisationDetail 0 to FranchiseGiverDetail 8 carry the same numbers as
    /// the matching EnumObjectTypes members, but they part at 9, where this enum has AdmUserDetail
    /// and EnumObjectTypes has Portal.
    /// </summary>
    public enum EnumWindowTypes { None =-1, RenterOrganisationDetail=0, RenterDetail, ItemHolderDetail, ItemProducerDetail, ItemSupplierDetail, ServiceSupplierDetail, TransportSupplierDetail, CustomerDetail, FranchiseGiverDetail, AdmUserDetail, ItemMasterDetail, ItemObjectDetail, ItemGroupDetail, TreeNodeDetail, OrderDetail, InvoiceDetail, ContractFranchiseDetail, ContractItemHolderDetail, ContractPartnerDetail, ContractPortalDetail, CustomerGroupDetail, CustomerTypeDetail, PersonalSettings, MessageMail, MessageTask, MessageCase, Help, ItemAmount, AddItem, CustomerSearch, ReportRenterStatistics, PortalDetail, TestResponse, AdmUserProfile, ItemObjectFinanceAccountDetail, CurrencyDetail, NonPaymentDayDetail, PaymentMethodDetail, TaxCodeDetail, CustomerEnsuranceDetail, SpecificationTypeDetail, ItemClassificationTypeDetail, EnvironmentalTaxDetail, ReportDetail, CountryDetail, ItemTreeStructureDetail, DataIntegrationElementDetail, MessageCaseDelegationRule, ServiceGroupDetail, ServiceControlDetail, ServiceTypeDetail, ServiceNote, AccountDetail, LanguageDetail, SystemInfo, TransportCodeDetail, TransportZoneDetail, TransportMatrixDetail, TransportOrderDetail, QuotationOrderDetail, DataIntegrationAdapterDetail, MessageTaskBulk, CustomerDiscountDetail, SecurityLevelDetail};

    // Search enumerations
    public enum EnumCustomerSearchTypes { FindFastAll = 0, FindFastLargest, FindFastNewest, FindFastExpiring, FindFastOverdue, FindFastCreditMax, FindFastHidden, FindFastBlocked, FindFastDeleted, SearchNumber, SearchTitle, SearchContact, SearchPhone, SearchZipCode, SearchAddress, SearchCity }
    /// <summary>
    /// FindFastAll is 0 and the seven Search members follow as 1 to 7.
    /// </summary>
    public enum EnumItemMasterSearchTypes { FindFastAll = 0, SearchItemMasterNumber, SearchItemMasterTitle, SearchItemMasterSubTitle, SearchItemGroupTitle, SearchItemMasterAccessory, SearchItemMasterItemPart, SearchItemMasterDescription }
    /// <summary>
    /// FindFastRentMovedToStore sits last, at 16, after the Search members at 10 to 15, so a range
    /// test on the number cannot tell FindFast members from Search members in this enum.
    /// </summary>
    public enum EnumItemObjectSearchTypes { FindFastAll = 0, FindFastRent, FindFastSale, FindFastService, FindFastRepair, FindFastDeleted, FindFastItemMaster, ReturnToday, MostRented, LastRented, SearchItemObjectNumber, SearchItemObjectTitle, SearchItemObjectSubTitle, SearchItemObjectDescription, SearchItemRentNumber, SearchItemGroup, FindFastRentMovedToStore }
    /// <summary>
    /// FindFastRunning, not an "all" member, is 0 and so is the default. The FindFast members run 0
    /// to 14 and the Search members run 15 to 20.
    /// </summary>
    public enum EnumOrderSearchTypes { FindFastRunning = 0, FindFastCreatedToday, FindFastExpiringToday, FindFastReturnOverdue, FindFastDistributedOverdue, FindFastDistributedToday, FindFastReturnedToday, FindFastNotDistributed, FindFastClosed, FindFastDeleted, FindFastPartnerOwnOrders, FindFastPartnerOrders, FindFastInvoiceStop, FindFastInternet, FindFastInternetClosed, SearchNumber, SearchCustomerNumber, SearchCustomerTitle, SearchItemObjectNumber, SearchRequisitionNumber, SearchItemObjectTitle }
    /// <summary>
    /// The Server enum EnumInvoicePredefinedSearchTypes uses the same names in a different order.
    /// For example, FindFastThisMonth is 1 here and 9 there, and SearchNumber is 3 here and 1
    /// there, so a value passed between the two by number lands on a different member.
    /// </summary>
    public enum EnumInvoiceSearchTypes { FindAll = 0, FindFastThisMonth, FindFastNonPrinted, SearchNumber, SearchCustomerNumber, SearchCustomerTitle, SearchItemObjectNumber, SearchItemObjectTitle, SearchOrderNumber, SearchTransportDeliveryName, SearchTransportDeliveryAddress};
    /// <summary>
    /// The active fast finds are 0 to 3, the closed ones 4 to 7, FindFastAll is 8 and the Search
    /// members are 9 to 12.
    /// </summary>
    public enum EnumMessageCaseSearchTypes { FindFastActiveService = 0, FindFastActiveRepair, FindFastActiveGeneral, FindFastActiveAll, FindFastClosedService, FindFastClosedRepair, FindFastClosedGeneral, FindFastClosedAll, FindFastAll, SearchNumber, SearchTitle, SearchItemObjectNumber, SearchItemObjectTitle }
    public enum EnumMessageCaseUpcommingSearchTypes { FindFastActiveServicePeriodNextMonth = 0, FindFastActiveServicePeriodNext3Month, FindFastActiveServicePeriodNext6Month, FindFastActiveServiceUse90, FindFastActiveServiceUse75, FindFastActiveServiceUse50, FindFastActiveServicePeriodAll, FindFastActiveServiceUseAll, FindFastActiveServiceAll }
    /// <summary>
    /// FindFastEnquiry 0 to FindFastRejectedEnquiry 5 line up by number with
    /// EnumQuotationOrderStatusTypes Enquiry 0 to EnquiryDeclined 5, with Rejected matching
    /// Declined. FindFastClosedDeleted, at 6, has no status counterpart.
    /// </summary>
    public enum EnumQuotationOrderSearchTypes { FindFastEnquiry = 0, FindFastQuotation, FindFastAccepted, FindFastRejected, FindFastExpired, FindFastRejectedEnquiry, FindFastClosedDeleted}
    public enum EnumAdmUserSearchTypes { FindFastActive = 0, FindFastBlocked, FindFastDeleted, FindFastAll, SearchUserName, SearchLogon }
    // Reports
    public enum EnumReportTypes { Invoice = 0, ActiveOrders, ItemObjectStatus, ItemObjectStatistics, RenterStatistics, ContractItemHolder, CashRegister, InvoiceList, OrderSimulateCalculation, Document, ServiceNote, ServiceControls, ServiceCases, ItemObjectServiceCosts, FranchisegiverStatistics, GeneralItemObjectStatistics, SimulateTurnover, SimulateTurnoverNEW }
    /// <summary>
    /// Day to Year run 0 to 3. UserPeriod is 4, NotSet 5, None 6 and InvaildPeriod 7, so
    /// default(EnumReportPeriodTypes) is Day, not NotSet or None.
    /// </summary>
    public enum EnumReportPeriodTypes { Day = 0, Week, Month, Year, UserPeriod, NotSet, None, InvaildPeriod }
    // Invoice list report: list type sent to GetListOfInvoices, and the customer payment methods (PaymentMethod.Method) it filters on
    public enum EnumInvoiceListTypes { Booking = 0 }
    /// <summary>
    /// PayNow is 0 through InvoiceCustomAmount 3. These numbers do not match the Server
    /// EnumPaymentMethods, where 0 is CashAtRent, so the two enums cannot be swapped by a cast.
    /// </summary>
    public enum EnumPaymentMethodMethods { PayNow = 0, BankTransfer, Invoice, InvoiceCustomAmount }
    // List controlls
    public enum EnumListViewTypes { Orders = 0, Customers, ItemObjects, ItemMasters, ItemTreeStructure, MessageCases, MessageMails, MessageTasks, MessageCasesUpcomming, Invoices, Reports, Accounts, ShortCuts, Users, UserProfiles, UsersOnline, CustomerGroups, CustomerTypes, CustomerEnsurances, CustomerDiscounts, SpecificationTypes, ItemClassifications, EnvironmentalTaxes, ItemObjectFinanceAccounts, Renters, RenterOrganisations, ItemHolders, ItemSuppliers, ItemProducers, ServiceSuppliers, TransportSuppliers, FranchiseGivers, Portals, ContractPartners, ContractItemHolders, ContractFranchiseGivers, ContractPortals, Currencies, Countries, ZipCodes, PaymentMethods, TaxCodes, NonPaymentDays, DataIntegrationElements, ServiceGroups, ServiceControls, ServiceTypes, Languages, TransportCodes, TransportMatrices, TransportOrders, QuotationOrders, DataIntegrationAdapters, SecurityLevels }
    /// <summary>
    /// No member has an explicit value, so Renters is 0 and default(EnumFormListTypes) is Renters.
    /// None is the last member, with the value 34, unlike EnumWindowTypes where None is -1.
    /// </summary>
    public enum EnumFormListTypes { Renters, RenterOrganisations, FranchiseGivers, ItemHolders, ItemSuppliers, ItemProducers, ServiceSuppliers, TransportSuppliers, Currencies, CustomerGroups, CustomerTypes, EnvironmentalTaxes, SpecificationSets, PaymentMethods, UserProfiles, RoyaltyGroups, TaxCodes, OnlineAdmusers, ContractPartners, Portals, CustomerActivities, Customers, BusinessPartnerTypes, ItemMasters, ItemObjectFinanceAccounts, ServiceControls, ServiceGroups, Users, CustomerAdmUsers, ItemTreeStructure, ItemGroups, ResponsibleRecipients, Classifications, RentersFromMasterItem, None}
    public enum EnumFormControlTypes { Label, LabelPanel, LabelHeader, TextBox, ComboBox, ListBox, ListView, CheckedListBox, CheckBox, Button, ButtonsNewModifyDelete, NumericUpDown, DateTimePicker, SeparatorBlank, SeparatorLine }
    public enum EnumUserControlListTypes { Orders = 0, Customers, Invoices, MessageCases, Messages, AdmUsers }
    public enum EnumUserControls { FrontPage = 0, Orders, Customers, Items, Service, Finance, Messages, Misc, Renters, AdmUsers, System, Invoices }
    // Import Export
    public enum EnumImportExportTypes { ExportCustomers = 0, ExportItems, ExportInvoices, ImportCustomers, ImportItems, ImportInvoices }
    // Wizards
    public enum EnumWizardTypes { NotDefined = 0, ItemMaster}
    // Webservices
    public enum EnumWebServiceNameIndex { WebReferenceNetHire = 0, WebReferenceItem, WebReferenceLogon, WebReferenceStat }
    /// <summary>
    /// These members carry explicit counts rather than positions: casting General to int gives 800,
    /// and GeneralRenterOrganisation gives 5000.
    /// </summary>
    public enum EnumMaxNumberOfListElements { General = 800, GeneralRenterOrganisation = 5000 }
    // Bulk update
    public enum EnumBulkDataTypes {MessageCases = 0, CustomerDiscounts}
    /// <summary>
    /// Inserted and InsertedThenUpdated are aliases with the values 0 and 1, equal to New and
    /// Modified. A switch cannot hold a case for both a name and its alias, and ToString on 0 or 1
    /// may return either name.
    /// </summary>
    public enum EnumClientDataRowModifiedTypes { New = 0, Modified, Distributed, Inserted = New, InsertedThenUpdated = Modified }
    public enum EnumFormBaseTabPages { General = 0, Printers, History }
    public enum EnumFormControlSpecial { SearchZipcode = 0 }
}
