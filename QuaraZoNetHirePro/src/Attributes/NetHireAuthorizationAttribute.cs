/*
 * Declares a method-only attribute that tags a method with one business-partner kind from the
 * nested enum; several can be stacked on a method to name several kinds.
 */
namespace QuaraZo.NetHirePro.Attributes
{
    using System;

    /// <summary>
    /// Inherited is false, so an overriding method does not carry its base method's tags.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    class NetHireAuthorizationAttribute : Attribute
    {
        public NetHireAuthorizationAttribute(AuthorizedBusinessPartners authorizedBusinessPartner)
        {
            AuthorizedBusinessPartner = authorizedBusinessPartner;
        }

        /// <summary>
        /// Set only by the constructor.
        /// </summary>
        public AuthorizedBusinessPartners AuthorizedBusinessPartner { get; private set; }
        public enum AuthorizedBusinessPartners
        {
            RenterOrganisation,
            Renter,
            ItemHolder,
            ItemProducer,
            ItemSupplier,
            ServiceSupplier,
            TransportSupplier,
            Customer,
            FranchiseGiver,
            System,
            Portal
        }

    }
}
