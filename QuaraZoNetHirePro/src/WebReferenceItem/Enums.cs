/*
 * Enum types that XmlSerializer maps to XML types in the web service namespace. On the wire each
 * value travels as its member name, while in code it keeps the number C# assigns by counting up
 * one from the previous member. Renaming a member changes what is sent and accepted, and inserting
 * one shifts the numbers of all later members. Serializing a number that no member carries throws
 * an InvalidOperationException.
 */
namespace QuaraZo.NetHirePro.WebReferenceItem {
    // The enums the WebReferenceItem proxy types use, in the proxy's own namespace.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumAttachmentTypes { Standard = 0, PrimaryImage, Image, PrimaryGuide, Guide, Document, Video, Audio, RentalTerms, HintsAndAdvices, PrimaryImageThumb, ImageThumb }
    /// <summary>
    /// Booking kinds run from Rent 0 to Transport 7; NotReturnedOnTime is 4 and ServiceInProgress
    /// 6.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumBookingTypes { Rent = 0, Service, Repair, Other, NotReturnedOnTime, Temporary, ServiceInProgress, Transport }
    /// <summary>
    /// Twenty members, RenterOrganisation 0 to Unknown 19. The first nine match EnumObjectTypes by
    /// name and number, but System is 9 here where Portal is 9 there, so a cast between the two is
    /// only right up to FranchiseGiver.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumBusinessPartnerTypes { RenterOrganisation = 0, Renter, ItemHolder, ItemProducer, ItemSupplier, ServiceSupplier, TransportSupplier, Customer, FranchiseGiver, System, Portal, Administrator, Agency, DOA, None, NotDefined, NotSet, Supplier, Undefined, Unknown }
    /// <summary>
    /// Rent 0, Sale 1, Amount 2; the trailing members follow the same count, ending with
    /// _rentalItem at 8.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumItemTypes { Rent = 0, Sale, Amount, NotDefined, Default, ItemObjects, NotSet, Undefined, _rentalItem }
    /// <summary>
    /// Starting at Unknown = -1 gives RenterOrganisation 0. Every later member is numbered by
    /// position, so ZipCode's value depends on every member before it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumObjectTypes { Unknown = -1, RenterOrganisation = 0, Renter, ItemHolder, ItemProducer, ItemSupplier, ServiceSupplier, TransportSupplier, Customer, FranchiseGiver, Portal, Account, AccountElement, Address, AdmUser, AdmUserFrontpage, AdmUserPermission, AdmUserProfile, AdmUserRecentElement, Attachment, BankAccount, ContractFranchise, ContractItemHolder, ContractPartner, ContractPortal, Country, Currency, CustomerEnsurance, CustomerGroup, CustomerOrganisation, CustomerType, Default, EnvironmentalTax, FranchiseGiverNonPaymentDay, Invoice, InvoiceLine, ItemAccessory, ItemAccessoryHide, ItemClassification, ItemGroup, ItemNumberSystem, ItemObjectRent, ItemObjectSale, ItemPart, ItemRent, ItemSale, ItemSpecificationType, ItemSpecificationTypeData, ItemSpecificationTypeElement, MessageAddress, MessageCase, MessageCaseDelegationRule, MessageFolder, MessageFolderContent, MessageMail, MessageRecipient, MessageTask, OpeningHoursSpecial, OpeningHoursStandard, Order, OrderBooking, OrderBookingStatusType, OrderLine, PaymentMethod, ReturnControl, ReturnControlHide, ReturnControlObject, Royalty, ServiceControlPeriod, ServiceControlPeriodHide, ServiceControlPeriodStatus, ServiceControlUse, ServiceControlUseHide, ServiceControlUseStatus, ServiceCost, ServiceInstruction, SystemInfo, TaxCode, TreeNode, ZipCode }
    /// <summary>
    /// Rent 0, Sale 1, Amount 2, Transport 3, Deposit 5, Ensurance 6, EnvironmentalTax 7. Default
    /// is a later member, not the zero value, so an unset field reads as Rent. The members after
    /// InfoLineStatic (23) are in alphabetical order, so one inserted alphabetically renumbers the
    /// rest.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumOrderLineTypes { Rent = 0, Sale, Amount, Transport, TransportNotUsed, Deposit, Ensurance, EnvironmentalTax, AccessoryRent, AccessorySale, AccessoryAmount, ItemPartRent, ItemPartSale, ItemPartAmount, Credited, InfoLine, GeneralItemRent, GeneralItemSale, NonPaymentPeriod, UsedTime, UsageStart, UsageEnd, UsageIncluded, InfoLineStatic, AccessoriesHeader, Accessory, AccessoryAddedByCondition, AccessoryText, Bundle, BundleAddedByCondition, CollectionLabour, CorrectionAmount, CorrectionRent, CorrectionSale, CorrectionSaleIncoming, CorrectionTransport, Credit, DealAccount, Default, DeliveryLabour, Document, EndOrderPeriod, Extra, ExtraAccount, ExtraTotalAccount, Fee, FeeExternal, InfoLinePrice, IntelligentTransport, Item, ItemAddedByCondition, ItemHistoryParentReturned, ItemHistoryTotal, ItemObjectSale, ItemPackage, ItemsHeader, NotDefined, OldCorrectionRent, OldCorrectionSale, OpportunityLine, OrderLine, PackageComponent, PackageDiscount, PackageNormalPrice, PackagePrice, PackagePriceEdit, PartSale, PartSaleService, PartService, Period, PeriodGrouping, PeriodPeriodGrouping, PeriodeChange, PriceComment, PriceReductionAddition, PriceReductionDelta, PurchaseFee, RemovedFromOrder, RentAccount, RentContract, RentCounter, RentCounterFinalValue, RentFee, RentNormalPrice, RentOut, RentOutSingleCost, RentOutWeekendFee, RepairCompletion, RepairEstimation, RepairRegistration, SalesArticle, SalesArticleService, SemiManual, Service, ServiceControlUse, ServiceControlUseTotal, ServiceControlUseTotalPrevious, ServiceItem, ServiceItemPackage, Set, SetAccount, SetTotalAccount, StartOrderPeriod, StatementFee, StockItemSale, Text, TransportHistory, TransportNormalPrice, TransportOrderNotYetCreated, TransportationAccount, UsageSlide }
    /// <summary>
    /// Default is 0, so an unset field of this type reads as Default; Order is 1 and Quotation 2.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumOrderTypes { Default = 0, Order, Quotation, Transport, CashOrder, Protocol, AmountInvoice, HireProBI, Inventory, Local, Missing, NoInformation, None, Normal, Offer, Rent, Repair, ServerDefined, Service }
    /// <summary>
    /// Numeric order follows unit size only from Minutes 0 up to Years 5; NotDefined 6 and
    /// DayAlwaysOne 7 come after the units.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumPeriodTypes { Minutes = 0, Hours, Days, Weeks, Months, Years, NotDefined, DayAlwaysOne }
    /// <summary>
    /// With a single member, any value other than 0 has no name and cannot be serialized.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumReturnControlTypes { Standard = 0 }
    /// <summary>
    /// Periode and Service are aliases with the values of Period (1) and Use (0). Comparisons and
    /// casts cannot tell an alias from its target, and ToString of 0 or 1 may give either name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumServiceControlTypes { Use = 0, Period, All, Undefined, Periode = Period, Service = Use }
    /// <summary>
    /// Time 0, Count 1, Userdefined 2; other numbers have no name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumServiceControlUseTypes { Time = 0, Count, Userdefined }
    /// <summary>
    /// String 0 through Currency 6; Decimal is 2 and Date 4.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumSpecificationDataTypes { String = 0, Integer, Decimal, Bool, Date, Time, Currency }
    /// <summary>
    /// Item 0, Customer 1, OrderInvoice 2.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumSpecificationObjectTypes { Item = 0, Customer, OrderInvoice }
    /// <summary>
    /// None is the last member (2), not the zero value, so an unset field reads as Specification.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumSpecificationTypes { Specification = 0, Classification, None }
    /// <summary>
    /// Item 0, TransportAway 1, TransportHome 2.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumTemporayBookingExtendedResultTypes { Item = 0, TransportAway, TransportHome }
    /// <summary>
    /// Only None = 0 is named.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumTestValues { None = 0 }
    /// <summary>
    /// TreeNode 0, then ItemGroup 1 through ItemObjectAmount 7.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumTreeNodeStructureTypes { TreeNode = 0, ItemGroup, ItemRent, ItemSale, ItemAmount, ItemObjectRent, ItemObjectSale, ItemObjectAmount }
    /// <summary>
    /// Eight members numbered 0 to 7 in the order listed; their names travel on the wire as they
    /// stand.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum LegalStatusEnum { keAfmeldt = 0, keUdlejet, keService, keReparation, keIkkeIRetur, keForsendelse, keMidlertidig, keAndet }
}
