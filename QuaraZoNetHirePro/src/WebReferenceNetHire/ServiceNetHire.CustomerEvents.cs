/*
 * Exposes completion events for customer, discount, ensurance, group, type and data integration
 * adaptor operations on a SOAP HTTP web service client, as part of the ServiceNetHire partial
 * class. Each of the twenty-six events declares explicit add and remove accessors that apply += or
 * -= to its own instance member. Subscriptions therefore belong to one proxy object, not to the
 * type. No two events here share a member, so the handlers for one operation's event stay apart
 * from those of every other event.
 */
namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The accessors go through this, so the member they change belongs to this instance. A
        /// handler attached on one ServiceNetHire object is not registered on another proxy created
        /// separately.
        /// </summary>
        public event RestoreCustomerCompletedEventHandler RestoreCustomerCompleted {
            // Outside code can only use this event with += and -=, which run these accessors. It
            // cannot read or invoke the event directly because the event has explicit accessors.
            add { this.tp += value; }
            remove { this.tp -= value; }
        }
        
        public event DeleteCustomerFinalCompletedEventHandler DeleteCustomerFinalCompleted {
            add { this.tq += value; }
            remove { this.tq -= value; }
        }
        
        public event GetDialogCustomerCompletedEventHandler GetDialogCustomerCompleted {
            add { this.tr += value; }
            remove { this.tr -= value; }
        }
        
        public event UnLockCustomerCompletedEventHandler UnLockCustomerCompleted {
            add { this.ts += value; }
            remove { this.ts -= value; }
        }
        
        public event CalculatePriceReductionCompletedEventHandler CalculatePriceReductionCompleted {
            add { this.tt += value; }
            remove { this.tt -= value; }
        }
        
        public event GetCustomerDiscountCompletedEventHandler GetCustomerDiscountCompleted {
            add { this.tu += value; }
            remove { this.tu -= value; }
        }
        
        public event GetListOfCustomerDiscountsCompletedEventHandler GetListOfCustomerDiscountsCompleted {
            add { this.tv += value; }
            remove { this.tv -= value; }
        }
        
        public event UpdateCustomerDiscountCompletedEventHandler UpdateCustomerDiscountCompleted {
            add { this.tw += value; }
            remove { this.tw -= value; }
        }
        
        public event DeleteCustomerDiscountFinalCompletedEventHandler DeleteCustomerDiscountFinalCompleted {
            add { this.tx += value; }
            remove { this.tx -= value; }
        }
        
        public event GetCustomerEnsuranceCompletedEventHandler GetCustomerEnsuranceCompleted {
            add { this.ty += value; }
            remove { this.ty -= value; }
        }
        
        public event GetListOfCustomerEnsurancesCompletedEventHandler GetListOfCustomerEnsurancesCompleted {
            add { this.ua += value; }
            remove { this.ua -= value; }
        }
        
        public event UpdateCustomerEnsuranceCompletedEventHandler UpdateCustomerEnsuranceCompleted {
            add { this.ub += value; }
            remove { this.ub -= value; }
        }
        
        /// <summary>
        /// DeleteCustomerEnsuranceCompleted and the DeleteCustomerEnsuranceFinalFinalCompleted
        /// event below are distinct events with distinct members. Subscribing to one does not
        /// register the handler on the other.
        /// </summary>
        public event DeleteCustomerEnsuranceCompletedEventHandler DeleteCustomerEnsuranceCompleted {
            add { this.uc += value; }
            remove { this.uc -= value; }
        }
        
        public event DeleteCustomerEnsuranceFinalFinalCompletedEventHandler DeleteCustomerEnsuranceFinalFinalCompleted {
            add { this.ud += value; }
            remove { this.ud -= value; }
        }
        
        public event GetCustomerGroupCompletedEventHandler GetCustomerGroupCompleted {
            add { this.ue += value; }
            remove { this.ue -= value; }
        }
        
        public event GetListOfCustomerGroupsCompletedEventHandler GetListOfCustomerGroupsCompleted {
            add { this.uf += value; }
            remove { this.uf -= value; }
        }
        
        public event UpdateCustomerGroupCompletedEventHandler UpdateCustomerGroupCompleted {
            add { this.ug += value; }
            remove { this.ug -= value; }
        }
        
        /// <summary>
        /// DeleteCustomerGroupCompleted and DeleteCustomerGroupFinalCompleted each have their own
        /// member. Code that needs both notifications must subscribe to each one separately.
        /// </summary>
        public event DeleteCustomerGroupCompletedEventHandler DeleteCustomerGroupCompleted {
            add { this.uh += value; }
            remove { this.uh -= value; }
        }
        
        public event DeleteCustomerGroupFinalCompletedEventHandler DeleteCustomerGroupFinalCompleted {
            add { this.ui += value; }
            remove { this.ui -= value; }
        }
        
        public event GetCustomerTypeCompletedEventHandler GetCustomerTypeCompleted {
            add { this.uj += value; }
            remove { this.uj -= value; }
        }
        
        public event GetListOfCustomerTypesCompletedEventHandler GetListOfCustomerTypesCompleted {
            add { this.uk += value; }
            remove { this.uk -= value; }
        }
        
        public event UpdateCustomerTypeCompletedEventHandler UpdateCustomerTypeCompleted {
            add { this.ul += value; }
            remove { this.ul -= value; }
        }
        
        /// <summary>
        /// As with the group pair above, DeleteCustomerTypeCompleted and
        /// DeleteCustomerTypeFinalCompleted keep separate members, so each needs its own
        /// subscription.
        /// </summary>
        public event DeleteCustomerTypeCompletedEventHandler DeleteCustomerTypeCompleted {
            add { this.um += value; }
            remove { this.um -= value; }
        }
        
        public event DeleteCustomerTypeFinalCompletedEventHandler DeleteCustomerTypeFinalCompleted {
            add { this.un += value; }
            remove { this.un -= value; }
        }
        
        /// <summary>
        /// The data integration adaptor events use the same accessor shape as the customer events.
        /// A new event added here needs a member that none of the events above already uses.
        /// Reusing one would merge its subscribers with that event's subscribers.
        /// </summary>
        public event GetDataIntegrationAdaptorCompletedEventHandler GetDataIntegrationAdaptorCompleted {
            add { this.uo += value; }
            remove { this.uo -= value; }
        }
        
        public event GetListOfDataIntegrationAdaptorsCompletedEventHandler GetListOfDataIntegrationAdaptorsCompleted {
            // The member behind GetListOfDataIntegrationAdaptorsCompleted is separate from the one
            // behind GetDataIntegrationAdaptorCompleted, so the list event and the single-item
            // event have independent subscriber sets.
            add { this.up += value; }
            remove { this.up -= value; }
        }
    }
}
