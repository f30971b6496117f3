/*
 * Declares the enumerations that the web service proxy's types carry, each marked with the
 * service's XML namespace so that XmlSerializer maps it onto the service's schema type of the same
 * name. The serializer writes and reads each value by its member name, not its number, so renaming
 * a member such as _rentalItem changes what is sent and which replies can be read.
 */
namespace QuaraZo.NetHirePro.WebReferenceStat {
    // The enums the WebReferenceStat proxy types use, in the proxy's own namespace.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumBusinessPartnerTypes { RenterOrganisation = 0, Renter, ItemHolder, ItemProducer, ItemSupplier, ServiceSupplier, TransportSupplier, Customer, FranchiseGiver, System, Portal, Administrator, Agency, DOA, None, NotDefined, NotSet, Supplier, Undefined, Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumItemTypes { Rent = 0, Sale, Amount, NotDefined, Default, ItemObjects, NotSet, Undefined, _rentalItem }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumModuleTypes { NHPRO = 0, WEBSERVNH, WINSERVNH, NHSHOP, NHWEB, WEBSERVINT, WEBSERVSTAT, LEJNUDK }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumPeriodTypes { Minutes = 0, Hours, Days, Weeks, Months, Years, NotDefined, DayAlwaysOne }
}
