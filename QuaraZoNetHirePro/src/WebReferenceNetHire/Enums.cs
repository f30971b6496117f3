// Enums of the NetHire web service, in the proxy's own namespace as a generated proxy holds
// them. They travel by name in the SOAP messages; where another proxy holds the same enum, the
// members keep its order so that values cast between them agree. Status 0 is an open order.
namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    /// <summary>
    /// Numbered 0 to 19 in declared order, so Customer is 7, System 9 and Portal 10;
    /// RenterOrganisation through FranchiseGiver carry the same numbers, 0 to 8, as in
    /// EnumObjectTypes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumBusinessPartnerTypes { RenterOrganisation = 0, Renter, ItemHolder, ItemProducer, ItemSupplier, ServiceSupplier, TransportSupplier, Customer, FranchiseGiver, System, Portal, Administrator, Agency, DOA, None, NotDefined, NotSet, Supplier, Undefined, Unknown }
    /// <summary>
    /// Unknown is pinned to -1, so the zero default of a field of this type reads
    /// RenterOrganisation, not Unknown; with no System member, Portal is 9 here against 10 in
    /// EnumBusinessPartnerTypes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumObjectTypes { Unknown = -1, RenterOrganisation = 0, Renter, ItemHolder, ItemProducer, ItemSupplier, ServiceSupplier, TransportSupplier, Customer, FranchiseGiver, Portal, Account, AccountElement, Address, AdmUser, AdmUserFrontpage, AdmUserPermission, AdmUserProfile, AdmUserRecentElement, Attachment, BankAccount, ContractFranchise, ContractItemHolder, ContractPartner, ContractPortal, Country, Currency, CustomerEnsurance, CustomerGroup, CustomerOrganisation, CustomerType, Default, EnvironmentalTax, FranchiseGiverNonPaymentDay, Invoice, InvoiceLine, ItemAccessory, ItemAccessoryHide, ItemClassification, ItemGroup, ItemNumberSystem, ItemObjectRent, ItemObjectSale, ItemPart, ItemRent, ItemSale, ItemSpecificationType, ItemSpecificationTypeData, ItemSpecificationTypeElement, MessageAddress, MessageCase, MessageCaseDelegationRule, MessageFolder, MessageFolderContent, MessageMail, MessageRecipient, MessageTask, OpeningHoursSpecial, OpeningHoursStandard, Order, OrderBooking, OrderBookingStatusType, OrderLine, PaymentMethod, ReturnControl, ReturnControlHide, ReturnControlObject, Royalty, ServiceControlPeriod, ServiceControlPeriodHide, ServiceControlPeriodStatus, ServiceControlUse, ServiceControlUseHide, ServiceControlUseStatus, ServiceCost, ServiceInstruction, SystemInfo, TaxCode, TreeNode, ZipCode }
    /// <summary>
    /// Minutes 0 up to Years 5, then NotDefined 6 and DayAlwaysOne 7; Days 2 and NotDefined 6 are
    /// the values EnumPeriodQuantityTypes pins its Day and PerLine to, which puts its Week and
    /// Month on 3 and 4.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumPeriodTypes { Minutes = 0, Hours, Days, Weeks, Months, Years, NotDefined, DayAlwaysOne }
    /// <summary>
    /// Eight members numbered 0 to 7 in declared order, so NHPRO is also the zero default.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumModuleTypes { NHPRO = 0, WEBSERVNH, WINSERVNH, NHSHOP, NHWEB, WEBSERVINT, WEBSERVSTAT, LEJNUDK }
    /// <summary>
    /// NotDefined at 0 is what an unset field reads; Manual through Combination run 1 to 4.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumPriceReductionType { NotDefined = 0, Manual, Period, Customer, Combination }
    /// <summary>
    /// NotDefined at 0 is the default, then Currency 1, Percent 2, Fixed 3.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumPriceReductionValueType { NotDefined = 0, Currency, Percent, Fixed }
    /// <summary>
    /// Declares no members, so every value of this type, the zero default included, has no name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumConsistencyErrorTypes { }
    /// <summary>
    /// Numbered 0 to 6 with String first, so an unset field reads String.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumSpecificationDataTypes { String = 0, Integer, Decimal, Bool, Date, Time, Currency }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumSpecificationObjectTypes { Item = 0, Customer, OrderInvoice }
    /// <summary>
    /// None is last at 2, not 0, so the zero default of a field of this type is Specification, not
    /// None.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumSpecificationTypes { Specification = 0, Classification, None }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumAttachmentTypes { Standard = 0, PrimaryImage, Image, PrimaryGuide, Guide, Document, Video, Audio, RentalTerms, HintsAndAdvices, PrimaryImageThumb, ImageThumb }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumBasicSystemTypes { RentalSystem = 0, AssetManagementSystem, Basic, Professional, Rental, SalesReports }
    /// <summary>
    /// NotDefined at 0 is the default; Highest 1, Lowest 2, CustomerDiscountFirst 3, SummarizeAll
    /// 4.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumCustomerDiscountRules { NotDefined = 0, Highest, Lowest, CustomerDiscountFirst, SummarizeAll }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumHistoryTypes { Logon = 0, Logoff, Customer }
    /// <summary>
    /// Rent is 0 and so the default; NotDefined 3, NotSet 6 and Undefined 7 are distinct values, so
    /// a test for one does not match the others; _rentalItem is 8.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumItemTypes { Rent = 0, Sale, Amount, NotDefined, Default, ItemObjects, NotSet, Undefined, _rentalItem }
    // A line's PeriodQuantityType is read as an EnumPeriodTypes (CalculateOrderLineTotal): the members agree, and a price per line is a period NotDefined, priced whole.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumPeriodQuantityTypes { PeriodQuantityDefault = 0, Day = (int)EnumPeriodTypes.Days, Week, Month, NotDefined, PerLine = (int)EnumPeriodTypes.NotDefined }
    /// <summary>
    /// Its single member None is 0, which is also the value of any unset field.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumMinimumRentPeriodTypes { None = 0 }
    /// <summary>
    /// NoChange at 0 is the default; Insert is 2, Returned 3, NewFromExchange 4.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumModifiedTypes { NoChange = 0, ModifiedLocal, Insert, Returned, NewFromExchange }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumOrderStatusType { Normal = 0, Closed }
    /// <summary>
    /// Single member at 0, so every default value of this type is KundeListe; the next enum has the
    /// same shape with AlleKunder.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumCustomerTypes { KundeListe = 0 }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumCustomerStatus { AlleKunder = 0 }
}
