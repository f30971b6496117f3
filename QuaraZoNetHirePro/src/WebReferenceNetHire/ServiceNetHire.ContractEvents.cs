/*
 * Declares the completion events on a partial SOAP HTTP client proxy class for contract
 * franchises, item holders, partners, portals, countries, currencies and customers. Each event has
 * its own delegate type, so a handler is bound to one operation's arguments. A field-like event
 * stays null until a handler is attached, so code that raises one has to check for subscribers
 * first.
 */
namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Delete and DeleteFinal are separate events with separate handler types, so a subscriber
        /// to one is not told about the other.
        /// </summary>
        public event DeleteContractFranchiseCompletedEventHandler DeleteContractFranchiseCompleted;
        
        public event DeleteContractFranchiseFinalCompletedEventHandler DeleteContractFranchiseFinalCompleted;

        /// <summary>
        /// Item holders have only single and list lookup events, with no update or delete events.
        /// </summary>
        public event GetContractItemHolderCompletedEventHandler GetContractItemHolderCompleted;

        public event GetListOfContractItemHoldersCompletedEventHandler GetListOfContractItemHoldersCompleted;

        /// <summary>
        /// Partners, portals, countries and currencies each declare the same five events: single
        /// fetch, list fetch, update, delete and final delete.
        /// </summary>
        public event GetContractPartnerCompletedEventHandler GetContractPartnerCompleted;

        public event GetListOfContractPartnersCompletedEventHandler GetListOfContractPartnersCompleted;

        public event UpdateContractPartnerCompletedEventHandler UpdateContractPartnerCompleted;

        public event DeleteContractPartnerCompletedEventHandler DeleteContractPartnerCompleted;

        public event DeleteContractPartnerFinalCompletedEventHandler DeleteContractPartnerFinalCompleted;

        public event GetContractPortalCompletedEventHandler GetContractPortalCompleted;

        public event GetListOfContractPortalsCompletedEventHandler GetListOfContractPortalsCompleted;

        public event UpdateContractPortalCompletedEventHandler UpdateContractPortalCompleted;

        public event DeleteContractPortalCompletedEventHandler DeleteContractPortalCompleted;

        public event DeleteContractPortalFinalCompletedEventHandler DeleteContractPortalFinalCompleted;

        public event GetCountryCompletedEventHandler GetCountryCompleted;

        public event GetListOfCountriesCompletedEventHandler GetListOfCountriesCompleted;

        public event UpdateCountryCompletedEventHandler UpdateCountryCompleted;

        public event DeleteCountryCompletedEventHandler DeleteCountryCompleted;

        public event DeleteCountryFinalCompletedEventHandler DeleteCountryFinalCompleted;

        public event GetCurrencyCompletedEventHandler GetCurrencyCompleted;

        public event GetListOfCurrenciesCompletedEventHandler GetListOfCurrenciesCompleted;

        public event UpdateCurrencyCompletedEventHandler UpdateCurrencyCompleted;

        public event DeleteCurrencyCompletedEventHandler DeleteCurrencyCompleted;

        public event DeleteCurrencyFinalCompletedEventHandler DeleteCurrencyFinalCompleted;

        /// <summary>
        /// Customers declare get, list, update and delete events, with no final delete event.
        /// </summary>
        public event GetCustomerCompletedEventHandler GetCustomerCompleted;

        public event GetListOfCustomersCompletedEventHandler GetListOfCustomersCompleted;

        public event UpdateCustomerCompletedEventHandler UpdateCustomerCompleted;

        public event DeleteCustomerCompletedEventHandler DeleteCustomerCompleted;
    }
}
