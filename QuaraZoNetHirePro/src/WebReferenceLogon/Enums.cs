/*
 * Enum values cross the wire by member name, since XmlSerializer writes enum names; renaming a
 * member here breaks matching with the service's schema.
 */
namespace QuaraZo.NetHirePro.WebReferenceLogon {
    // The enums the WebReferenceLogon proxy types use, in the proxy's own namespace.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumBasicSystemTypes { RentalSystem = 0, AssetManagementSystem, Basic, Professional, Rental, SalesReports }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumBusinessPartnerTypes { RenterOrganisation = 0, Renter, ItemHolder, ItemProducer, ItemSupplier, ServiceSupplier, TransportSupplier, Customer, FranchiseGiver, System, Portal, Administrator, Agency, DOA, None, NotDefined, NotSet, Supplier, Undefined, Unknown }
    /// <summary>
    /// LogonOk is 0, so an unset or default EnumLogonReturnCodes value reads as a successful logon.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumLogonReturnCodes { LogonOk = 0, LogonUnknown, PasswordUnknown, LogonBlocked, LogonClosed, LogonHidden, LogonSystemClosed, VersionMismatch }
    /// <summary>
    /// ServiceLogon.PerformLogonEncrypted sends one of these as its ModuleType argument.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public enum EnumModuleTypes { NHPRO = 0, WEBSERVNH, WINSERVNH, NHSHOP, NHWEB, WEBSERVINT, WEBSERVSTAT, LEJNUDK }
}
