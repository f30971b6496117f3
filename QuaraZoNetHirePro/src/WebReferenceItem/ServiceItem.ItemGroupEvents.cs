/*
 * Manages subscriptions to completion events on the ServiceItem SOAP client proxy for item group,
 * price reduction, tree node, specification set, item finance account and service group calls.
 * Each event uses explicit add and remove accessors that combine a handler into, or take it out
 * of, a delegate field of its own. No two events share a field, so each event keeps a separate
 * list of handlers.
 */
namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ServiceItem : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Adding with += appends the handler to the existing delegate list. Adding the same
        /// handler twice puts it in the list twice, and it runs twice whenever that list is
        /// invoked.
        /// </summary>
        public event UpdateItemGroupLocalRenterCompletedEventHandler UpdateItemGroupLocalRenterCompleted {
            add { hw += value; }
            // Removing with -= takes out the last matching occurrence only. Removing a handler
            // that was never added leaves the list unchanged and throws nothing. Removing the only
            // handler sets the field to null, so any invocation of it has to check for null.
            remove { hw -= value; }
        }
        
        public event DeleteItemGroupCompletedEventHandler DeleteItemGroupCompleted {
            add { hx += value; }
            remove { hx -= value; }
        }
        
        /// <summary>
        /// This Final variant keeps its own field, separate from DeleteItemGroupCompleted. A
        /// handler attached to one of the two is not added to the other.
        /// </summary>
        public event DeleteItemGroupFinalCompletedEventHandler DeleteItemGroupFinalCompleted {
            add { hy += value; }
            remove { hy -= value; }
        }
        
        public event CalculatePriceReductionPeriodPercentageCompletedEventHandler CalculatePriceReductionPeriodPercentageCompleted {
            add { hz += value; }
            remove { hz -= value; }
        }
        
        public event GetPriceReductionPeriodListCompletedEventHandler GetPriceReductionPeriodListCompleted {
            add { ia += value; }
            remove { ia -= value; }
        }
        
        public event GetTreeNodeCompletedEventHandler GetTreeNodeCompleted {
            add { ib += value; }
            remove { ib -= value; }
        }
        
        public event UpdateTreeNodeCompletedEventHandler UpdateTreeNodeCompleted {
            add { ic += value; }
            remove { ic -= value; }
        }
        
        /// <summary>
        /// The LocalRenter variant is likewise kept apart from UpdateTreeNodeCompleted. Code that
        /// wants both notifications must subscribe to each event.
        /// </summary>
        public event UpdateTreeNodeLocalRenterCompletedEventHandler UpdateTreeNodeLocalRenterCompleted {
            add { ie += value; }
            remove { ie -= value; }
        }
        
        public event DeleteTreeNodeCompletedEventHandler DeleteTreeNodeCompleted {
            add { ig += value; }
            remove { ig -= value; }
        }
        
        public event DeleteTreeNodeFinalCompletedEventHandler DeleteTreeNodeFinalCompleted {
            add { ih += value; }
            remove { ih -= value; }
        }
        
        public event GetListOfTreeNodesInLevelCompletedEventHandler GetListOfTreeNodesInLevelCompleted {
            add { ii += value; }
            remove { ii -= value; }
        }
        
        public event GetSpecificationSetCompletedEventHandler GetSpecificationSetCompleted {
            add { ij += value; }
            remove { ij -= value; }
        }
        
        public event GetListOfSpecificationSetsCompletedEventHandler GetListOfSpecificationSetsCompleted {
            add { ik += value; }
            remove { ik -= value; }
        }
        
        public event UpdateSpecificationSetCompletedEventHandler UpdateSpecificationSetCompleted {
            add { il += value; }
            remove { il -= value; }
        }
        
        public event DeleteSpecificationSetCompletedEventHandler DeleteSpecificationSetCompleted {
            add { im += value; }
            remove { im -= value; }
        }
        
        /// <summary>
        /// This event follows the same pattern as the specification set events above it. Its name
        /// refers to a specification type, not a set.
        /// </summary>
        public event DeleteSpecificationTypeFinalCompletedEventHandler DeleteSpecificationTypeFinalCompleted {
            add { io += value; }
            remove { io -= value; }
        }
        
        public event GetItemObjectFinanceAccountCompletedEventHandler GetItemObjectFinanceAccountCompleted {
            add { ip += value; }
            remove { ip -= value; }
        }
        
        public event GetListOfItemObjectFinanceAccountsCompletedEventHandler GetListOfItemObjectFinanceAccountsCompleted {
            add { iq += value; }
            remove { iq -= value; }
        }
        
        public event UpdateItemObjectFinanceAccountCompletedEventHandler UpdateItemObjectFinanceAccountCompleted {
            add { ir += value; }
            remove { ir -= value; }
        }
        
        public event DeleteItemObjectFinanceAccountCompletedEventHandler DeleteItemObjectFinanceAccountCompleted {
            add { it += value; }
            remove { it -= value; }
        }
        
        /// <summary>
        /// Subscribers to DeleteItemObjectFinanceAccountCompleted are not in this list. Each delete
        /// and final-delete pair is kept as two separate events.
        /// </summary>
        public event DeleteItemObjectFinanceAccountFinalCompletedEventHandler DeleteItemObjectFinanceAccountFinalCompleted {
            add { iu += value; }
            remove { iu -= value; }
        }
        
        public event GetServiceGroupCompletedEventHandler GetServiceGroupCompleted {
            add { iv += value; }
            remove { iv -= value; }
        }
        
        public event GetListOfServiceGroupsCompletedEventHandler GetListOfServiceGroupsCompleted {
            add { iw += value; }
            remove { iw -= value; }
        }
        
        /// <summary>
        /// The event name, including its trailing digit, must match its handler type. Renaming one
        /// without the other breaks the build.
        /// </summary>
        public event GetListUpForService2CompletedEventHandler GetListUpForService2Completed {
            add { ix += value; }
            remove { ix -= value; }
        }
        
        public event UpdateServiceGroupCompletedEventHandler UpdateServiceGroupCompleted {
            add { iy += value; }
            remove { iy -= value; }
        }
        
        /// <summary>
        /// The accessors here follow the same combine and remove rules as the ones above.
        /// </summary>
        public event DeleteServiceGroupCompletedEventHandler DeleteServiceGroupCompleted {
            add { iz += value; }
            remove { iz -= value; }
        }
    }
}
