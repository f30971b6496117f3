/*
 * Declares the server-side enumerations as plain int-backed constants with no logic. They cover
 * text-attribute indexes, item, booking, order, order-line and invoice-line kinds, accounting,
 * messaging, permissions, data integration, list ordering, searches, documents, attachments,
 * history, object kinds, periods and units. A member's value is its position unless one is given.
 * A few enums set explicit values, negative sentinels or aliases, and the comments on those lines
 * trace them. Because values come from position, inserting a member mid-list renumbers every
 * member after it.
 */
using System;

namespace QuaraZo.NetHirePro.Enums.Server
{
	public enum EnumCreditedTypes { NumberOf = 0, Price, Period }
    /// <summary>
    /// In every EnumAttributeIndex enum, Title is 0, and the members after it count up. Description
    /// is 1 in two-member enums such as this one but 2 in the three-member ones that put SubTitle
    /// at 1, so an index from one enum must not be used with another.
    /// </summary>
    public enum EnumAttributeIndexCustomerGroup { Title = 0, Description }
    public enum EnumAttributeIndexPaymentMethod { Title }
    public enum EnumAttributeIndexSpecificationType { Title }
    public enum EnumAttributeIndexSpecificationTypeElement { Title }
    public enum EnumAttributeIndexTaxCode { Title }
    public enum EnumAttributeIndexCustomerType { Title = 0, Description }
    public enum EnumAttributeIndexEnvironmentalTax { Title }
    public enum EnumAttributeIndexCustomerEnsurance { Title = 0, Description }
    public enum EnumAttributeIndexTreeNode { Title = 0, Description }
    public enum EnumAttributeIndexItemGroup { Title = 0, Description }
    public enum EnumAttributeIndexItemRent { Title = 0, SubTitle, Description }
    public enum EnumAttributeIndexItemSale { Title = 0, SubTitle, Description }
    /// <summary>
    /// Title 0, SubTitle 1 and Description 2 are the same numbers as in EnumAttributeIndexItemRent
    /// and EnumAttributeIndexItemSale.
    /// </summary>
    public enum EnumAttributeIndex { Title = 0, SubTitle, Description }
    public enum EnumAttributeIndexTransportCode { Title = 0, Description}
    public enum EnumAttributeIndexTransportZone { Title = 0, Description}
    public enum EnumAttributeIndexTransportMatrix {Title}
    /// <summary>
    /// Rent is 0 to NotDefined 3. ItemObjects is set to 5, so no member has the value 4. NotSet is
    /// an alias of NotDefined, both 3, so ToString on 3 may return either name.
    /// </summary>
    public enum EnumItemTypes { Rent = 0, Sale, Amount, NotDefined, ItemObjects = 5, NotSet = NotDefined }
    public enum EnumBookingTypes { Rent = 0, Service, Repair, Other, NotReturnedOnTime, Temporary, ServiceInProgress, Transport }
	/// <summary>
	/// Rent 0 through InfoLineStatic 23 have the same names and numbers as in EnumOrderLineTypes.
	/// From 24 on the two part, Journal here and AccessoriesHeader there, so a cast between them
	/// keeps its meaning only up to 23.
	/// </summary>
	public enum EnumInvoiceLineTypes { Rent = 0, Sale, Amount, Transport, TransportNotUsed, Deposit, Ensurance, EnvironmentalTax, AccessoryRent, AccessorySale, AccessoryAmount, ItemPartRent, ItemPartSale, ItemPartAmount, Credited, InfoLine, GeneralItemRent, GeneralItemSale, NonPaymentPeriod, UsedTime, UsageStart, UsageEnd, UsageIncluded, InfoLineStatic, Journal, ComaClean, ComaReturn, ComaContract, ComaTitle, OrderTitle, Prepayment, ObjectsNotReturned, ObjectsNotReturnedAlt, ObjectsLost }
    public enum EnumAccountTypes { TurnoverAccount = 0, ExpenseAccount, CashRegisterAccount }
    public enum EnumAccountElementTypes { Rent = 0, CommissionRent, GeneralRent, Sale, GeneralSale, Deposit, Ensurance, EnvironmentalTax, FranchiceGiverRoyalty, ItemHolderRoyalty, Transport, Service, Repair, ManualAdjustment, PortalRoyalty }
    public enum EnumInvoiceTypes { Default = 0, Service, Repair }
    public enum EnumBasicSystemTypes { RentalSystem = 0, AssetManagementSystem }
    public enum EnumMessageFolderTypes { MessageFolder = 0, TaskFolder, MessageSendFolder, TaskEndedFolder, DeletedFolder, UserFolder }
    /// <summary>
    /// All is listed last but set to -1. Service 0, Repair 1 and General 2 keep their positions,
    /// and default(EnumMessageCaseTypes) is Service.
    /// </summary>
    public enum EnumMessageCaseTypes { Service=0, Repair, General, All = -1 }
    /// <summary>
    /// Finished is 1 and InProgress is 2, so the numeric order of these members is not the order
    /// Started, InProgress, Finished.
    /// </summary>
    public enum EnumMessageCaseStatus { Started = 0, Finished, InProgress }
    public enum EnumMessagePriorities { Low = 0, Normal, High }
    public enum EnumMessageMailStatus { Unread=0, Read }
    public enum EnumMessageTaskStatus { Unread = 0, Read, Accepted, Rejected, Finished}
    public enum EnumMessageRecipientTypes { Recipient = 0, CcRecipient}
    public enum EnumMessageTypes { Mail = 0, Task }
    public enum EnumMessageCaseObjectTypes { ItemObjectRent = 0 }
    /// <summary>
    /// These are separate values, not bit flags. Combining members with | gives wrong results:
    /// BusinessPartnerAddresses 1 | PartnersAddresses 2 gives 3, which is
    /// UsersAndBusinessPartnerAddresses, not BusinessPartnerAndPartnersAddresses, which is 5.
    /// </summary>
    public enum EnumMessageAddressSearchTypes { UsersAddresses=0, BusinessPartnerAddresses, PartnersAddresses, UsersAndBusinessPartnerAddresses, UsersAndPartnersAddresses, BusinessPartnerAndPartnersAddresses, AllTypes}
    /// <summary>
    /// The values rise with the rights named: Read 0, ReadWrite 1, ReadWriteDelete 2. So a test
    /// such as value &gt;= ReadWrite matches both ReadWrite and ReadWriteDelete.
    /// </summary>
    public enum EnumAdmUserPermissionRWD { Read = 0, ReadWrite, ReadWriteDelete}
    /// <summary>
    /// The 35 members run Orders 0 through PeriodInvoicing 34, each one more than the last. The
    /// mixed indentation of the later lines does not change their values.
    /// </summary>
    public enum EnumAdmUserPermissionTypes { Orders = 0
                                            , ItemGroups
                                            , Items
                                            , ItemObjects
                                            , Customers
                                            , CustomerGroups
                                            , Service
                                            , Finance
                                            , Messages
                                            , Misc
                                            , RenterOrganisations
                                            , Renters
                                            , AdmUsers
                                            , System
                                            , FranchiseGivers
                                            ,CustomerTypes
                                            ,ItemHolders
                                            ,ItemProducers
                                            ,ItemSuppliers
                                            ,ServiceSuppliers
                                            ,TransportSuppliers
                                            ,DesignTemplates
                                            ,Profiles
                                            ,ItemSpecifications
                                            ,ItemClassifications
                                            ,Currencies
                                            ,PaymentMethods
                                            ,TaxCodes
                                            ,CustomerEnsurances
                                            ,EnvironmentalTaxes
                                            ,ItemRoyaltyGroups
		                                    ,Invoices
		                                    ,ContractPartners
		                                    ,ImportExport
                                            ,PeriodInvoicing
                                             };
    /// <summary>
    /// The members come in Get/Put pairs, so every Get member is even and the Put member for the
    /// same data is the next odd number, for example GetCustomers 2 and PutCustomers 3, up to
    /// GetTransportOrders 10 and PutTransportOrders 11.
    /// </summary>
    public enum EnumDataIntegrationElementTypes { GetInvoices = 0, PutInvoices, GetCustomers, PutCustomers, GetItemObjects, PutItemObjects, GetItemObjectFinanceAccounts, PutItemObjectFinanceAccounts, GetCustomerActivities, PutCustomerActivities, GetTransportOrders, PutTransportOrders  }
    public enum EnumCustomerGetListOrderByTypes { ElementId = 0, ElementNumber, Title, ExternalNumber}
    public enum EnumInvoiceGetListOrderByTypes { ElementId = 0, ElementNumber, Title, CustomerNumber, InvoiceDate}
    public enum EnumGetListExtendedItemOrderByTypes { ElementId = 0, ElementNumber, Title, LocalMinPrice, LocalMaxPrice}
    public enum EnumGetListExtendedItemObjectOrderByTypes { ElementId = 0, ElementNumber, Title}
    /// <summary>
    /// This enum has no ElementId, so ElementNumber, not ElementId as in the other order-by enums,
    /// is 0 and the default.
    /// </summary>
    public enum EnumItemObjectRentGetListOrderByTypes { ElementNumber = 0, Title, ItemHolderNumber}
    /// <summary>
    /// The order differs from the client EnumInvoiceSearchTypes: FindFastThisMonth is last here, at
    /// 9, but is 1 there.
    /// </summary>
    public enum EnumInvoicePredefinedSearchTypes { FindAll = 0, SearchNumber, SearchCustomerNumber, SearchCustomerTitle, SearchItemObjectNumber, SearchItemObjectTitle, SearchOrderNumber, SearchTransportDeliveryName, SearchTransportDeliveryAddress, FindFastThisMonth}
    public enum EnumCustomerDiscountTypes { Percentage = 0, Amount, FixedAmount}
    /// <summary>
    /// NotDefined is 0 and therefore default(EnumCustomerDiscountRules).
    /// </summary>
    public enum EnumCustomerDiscountRules{ NotDefined = 0, Highest, Lowest, CustomerDiscountFirst, SummarizeAll}
    // Document
    public enum EnumDocumentTypes { Order = 0, OrderCopy, Invoice, ReturnReceipt, PrimaryGuide, Guide, RentalTerms, HintsAndAdvices, TransportOrder, InvoiceCopy, Quotation, OptionConfirmation, TransportConfirmation, AccountingConfirmation, OptionConfirmationOriginals, TransportConfirmationOriginals, AccountingConfirmationOriginals, OptionStayList, OptionStayListOriginals, SalesPromotionList }
    public enum EnumAttachmentTypes { Standard = 0, PrimaryImage, Image, PrimaryGuide, Guide, Document, Video, Audio, RentalTerms, HintsAndAdvices, PrimaryImageThumb, ImageThumb }
    public enum EnumHorizontalAlignment { Left = 0, Center, Right }
    // History
    public enum EnumHistoryTypes { Logon = 0, Logoff, Customer }
    public enum EnumHistoryGetListOrderByTypes { ElementId = 0, ElementNumber, Title, Type, ObjectId, ObjectType, ObjectNumber, ObjectTitle, ObjectBusinessPartnerId, ObjectBusinessPartnerType, Created, CreatedBy }
    /// <summary>
    /// No member has an explicit value, so AdmUserId is 0 and ModuleType is 8.
    /// </summary>
    public enum EnumLogonHistoryGetListOrderByTypes { AdmUserId, AdmUserTitle, AdmUserBusinessPartnerType, AdmUserBusinessPartnerId, AdmUserBusinessPartnerTitle, ClientIP, LogonTimeStamp, LogoffTimeStamp, ModuleType }
    // User profile
    public enum EnumAdmUserFrontpageTypes {Welcome = 0, TodayFinance, TodayOrders, TodayOrdersReturn, OrdersLate, Customers, MessageTasks, Messages}
    // Data layer
    public enum EnumDataLayerSourceTypes { MSSQL = 0, XML}
    // Method return
    public enum EnumMethodReturnCodes { Ok = 0, Error, HandleExpired}

    public enum EnumDistributionActionTypes { DefaultUse = 0, DistributeAll, ReplaceItemObject }
    /// <summary>
    /// Unknown is -1, so default(EnumObjectTypes) is RenterOrganisation, at 0, not Unknown.
    /// RenterOrganisation 0 to FranchiseGiver 8 match the numbers of the client EnumWindowTypes
    /// detail kinds, and from Portal 9 on they do not.
    /// </summary>
    public enum EnumObjectTypes { Unknown = -1, RenterOrganisation = 0, Renter, ItemHolder, ItemProducer, ItemSupplier, ServiceSupplier, TransportSupplier, Customer, FranchiseGiver, Portal, Account, AccountElement, Address, AdmUser, AdmUserFrontpage, AdmUserPermission, AdmUserProfile, AdmUserRecentElement, Attachment, BankAccount, ContractFranchise, ContractItemHolder, ContractPartner, ContractPortal, Country, Currency, CustomerEnsurance, CustomerGroup, CustomerOrganisation, CustomerType, Default, EnvironmentalTax, FranchiseGiverNonPaymentDay, Invoice, InvoiceLine, ItemAccessory, ItemAccessoryHide, ItemClassification, ItemGroup, ItemNumberSystem, ItemObjectRent, ItemObjectSale, ItemPart, ItemRent, ItemSale, ItemSpecificationType, ItemSpecificationTypeData, ItemSpecificationTypeElement, MessageAddress, MessageCase, MessageCaseDelegationRule, MessageFolder, MessageFolderContent, MessageMail, MessageRecipient, MessageTask, OpeningHoursSpecial, OpeningHoursStandard, Order, OrderBooking, OrderBookingStatusType, OrderLine, PaymentMethod, ReturnControl, ReturnControlHide, ReturnControlObject, Royalty, ServiceControlPeriod, ServiceControlPeriodHide, ServiceControlPeriodStatus, ServiceControlUse, ServiceControlUseHide, ServiceControlUseStatus, ServiceCost, ServiceInstruction, SystemInfo, TaxCode, TreeNode, ZipCode }
    public enum EnumOrderGetListOrderByTypes { ElementNumber = 0 }
    public enum EnumOrderLineModifiedTypes { AddAdvanced = 0, ConvertedToIncomingInvoice, DeletedOrderLine, DistributedItem, Insert, Modified, NewOrderLine, NoChanges, Return, Transfered }
    /// <summary>
    /// Delivery is 0, the same number as Delivery in EnumOrderLineTypesTransportSub.
    /// </summary>
    public enum EnumOrderLineTransportSubTypes { Delivery = 0 }
    // RentOut and TransportOrderNotYetCreated are how some handlers read the lines the program writes as Rent and Transport.
    public enum EnumOrderLineTypes { Rent = 0, Sale, Amount, Transport, TransportNotUsed, Deposit, Ensurance, EnvironmentalTax, AccessoryRent, AccessorySale, AccessoryAmount, ItemPartRent, ItemPartSale, ItemPartAmount, Credited, InfoLine, GeneralItemRent, GeneralItemSale, NonPaymentPeriod, UsedTime, UsageStart, UsageEnd, UsageIncluded, InfoLineStatic, AccessoriesHeader, Accessory, AccessoryAddedByCondition, AccessoryText, Bundle, BundleAddedByCondition, CollectionLabour, CorrectionAmount, CorrectionRent, CorrectionSale, CorrectionSaleIncoming, CorrectionTransport, Credit, DealAccount, Default, DeliveryLabour, Document, EndOrderPeriod, Extra, ExtraAccount, ExtraTotalAccount, Fee, FeeExternal, InfoLinePrice, IntelligentTransport, Item, ItemAddedByCondition, ItemHistoryParentReturned, ItemHistoryTotal, ItemObjectSale, ItemPackage, ItemsHeader, NotDefined, OldCorrectionRent, OldCorrectionSale, OpportunityLine, OrderLine, PackageComponent, PackageDiscount, PackageNormalPrice, PackagePrice, PackagePriceEdit, PartSale, PartSaleService, PartService, Period, PeriodGrouping, PeriodPeriodGrouping, PeriodeChange, PriceComment, PriceReductionAddition, PriceReductionDelta, PurchaseFee, RemovedFromOrder, RentAccount, RentContract, RentCounter, RentCounterFinalValue, RentFee, RentNormalPrice, RentOutSingleCost, RentOutWeekendFee, RepairCompletion, RepairEstimation, RepairRegistration, SalesArticle, SalesArticleService, SemiManual, Service, ServiceControlUse, ServiceControlUseTotal, ServiceControlUseTotalPrevious, ServiceItem, ServiceItemPackage, Set, SetAccount, SetTotalAccount, StartOrderPeriod, StatementFee, StockItemSale, Text, TransportHistory, TransportNormalPrice, TransportationAccount, UsageSlide, ServicesHeader, GoodsEndPosition, RentOut = Rent, TransportOrderNotYetCreated = Transport }
    public enum EnumInvoiceLineTypeSubs { AccountingNoVat = 0 }
    public enum EnumOrderLineTypesTransportSub { Delivery = 0, DeliveryPickup, Pickup }
    public enum EnumOrderPredefinedSearchTypes { ActiveOrders = 0, ClosedOrders, CreatedSpecificDate, DeletedOrders, DistributedDateExpired, DistributedSpecificDate, EndedSpecificDate, NotDistributed, PartnerOrders, PartnerOwnOrders, PortalActiveOrders, PortalClosedOrders, ReturnedDateExpired, ReturnedRequestOrders, ReturnedSpecificDate }
    public enum EnumOrderStatusTypesQuotationFlow { NotConfirmed = 0 }
    /// <summary>
    /// Here Default is set to 0 explicitly, so it is the default value.
    /// </summary>
    public enum EnumOrderTypes { Default = 0, Order, Quotation, Transport, CashOrder, Protocol, AmountInvoice, HireProBI, Inventory, Local, Missing, NoInformation, None, Normal, Offer, Rent, Repair, ServerDefined, Service }
    /// <summary>
    /// CashAtRent is 0 through InternalInvoice 4. These numbers do not match the client
    /// EnumPaymentMethodMethods.
    /// </summary>
    public enum EnumPaymentMethods { CashAtRent = 0, CashAtReturn, TodayPlusDays, RunningMonthPlusDays, InternalInvoice }
    /// <summary>
    /// Minutes 0 to Years 5 rise with the length of the unit, so comparisons by number only make
    /// sense in that range. NotDefined is 6 and DayAlwaysOne is 7.
    /// </summary>
    public enum EnumPeriodTypes { Minutes = 0, Hours, Days, Weeks, Months, Years, NotDefined, DayAlwaysOne }
    /// <summary>
    /// Enquiry 0 to EnquiryDeclined 5 line up with the client EnumQuotationOrderSearchTypes members
    /// 0 to 5.
    /// </summary>
    public enum EnumQuotationOrderStatusTypes { Enquiry = 0, Quotation, Accepted, Declined, Expired, EnquiryDeclined }
    public enum EnumRelationTypes { RelationToItemHolder = 0, RelationToRenter }
    public enum EnumReports { OrderLetter = 0 }
    public enum EnumSearchItemTypes { Both = 0, Rent, Sale, MasterItemOnly }
    public enum EnumServiceControlUseTypes { Time = 0, Count, Userdefined }
    public enum EnumStatusTypes { Quotation = 0 }
    public enum EnumTransportTypes { Away = 0, Home, Other }
    /// <summary>
    /// The units mix length, area, volume, temperature, current, voltage, energy and time in one
    /// list, so a value only says which unit is meant. The numbers give no ordering or conversion
    /// between units.
    /// </summary>
    public enum EnumUnitTypes { Millimeters = 0, Centimeters, Meters, Kilometers, Kelvin, Ampere, Voltage, Square_meters, Cubic_meters, Kilowatt_hours, Miliseconds, Hours }
    /// <summary>
    /// Day is set to 3 and Week follows as 4, the same numbers as EnumPeriodTypes.Days and
    /// EnumPeriodTypes.Weeks. No member has the value 0, so default(EnumUsageCounterUnitTypes) is
    /// not a named member.
    /// </summary>
    public enum EnumUsageCounterUnitTypes { Day = 3, Week }
}
