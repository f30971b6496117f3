/*
 * Publishes completion events for the service-group, service-type, service-control and related
 * asynchronous operations of a SOAP web service client. Each of the 27 events has hand-written add
 * and remove accessors that attach or detach the subscriber on its own two-letter member. No two
 * events share a member, so a handler subscribed to one operation's completion is never reached
 * through another event.
 */
namespace QuaraZo.NetHirePro.WebReferenceItem {
    
    
    public partial class ServiceItem : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The handler is a delegate, so += appends it to the invocation list and -= removes its
        /// last matching entry. Removing a handler that was never added changes nothing, and a
        /// handler added twice stays on the list until it is removed twice.
        /// </summary>
        public event DeleteServiceGroupFinalCompletedEventHandler DeleteServiceGroupFinalCompleted {
            add { ja += value; }
            remove { ja -= value; }
        }
        
        /// <summary>
        /// Follows the same pattern with jb, so subscribing here has no effect on the
        /// DeleteServiceGroupFinalCompleted subscribers held in ja.
        /// </summary>
        public event GetServiceTypeCompletedEventHandler GetServiceTypeCompleted {
            add { jb += value; }
            remove { jb -= value; }
        }
        
        public event GetListOfServiceTypesCompletedEventHandler GetListOfServiceTypesCompleted {
            add { jc += value; }
            remove { jc -= value; }
        }
        
        public event UpdateServiceTypeCompletedEventHandler UpdateServiceTypeCompleted {
            add { jd += value; }
            remove { jd -= value; }
        }
        
        /// <summary>
        /// The plain delete and the Final delete below are separate events on je and jf, so a
        /// handler interested in both outcomes must subscribe to each one.
        /// </summary>
        public event DeleteServiceTypeCompletedEventHandler DeleteServiceTypeCompleted {
            add { je += value; }
            remove { je -= value; }
        }
        
        public event DeleteServiceTypeFinalCompletedEventHandler DeleteServiceTypeFinalCompleted {
            add { jf += value; }
            remove { jf -= value; }
        }
        
        public event GetServiceControlUseCompletedEventHandler GetServiceControlUseCompleted {
            add { jg += value; }
            remove { jg -= value; }
        }
        
        public event GetListOfServiceControlUsesCompletedEventHandler GetListOfServiceControlUsesCompleted {
            add { jh += value; }
            remove { jh -= value; }
        }
        
        public event UpdateServiceControlUseCompletedEventHandler UpdateServiceControlUseCompleted {
            add { ji += value; }
            remove { ji -= value; }
        }
        
        public event DeleteServiceControlUseCompletedEventHandler DeleteServiceControlUseCompleted {
            add { jj += value; }
            remove { jj -= value; }
        }
        
        /// <summary>
        /// Pairs with DeleteServiceControlUseCompleted on jj; this Final variant keeps its own
        /// subscribers on jk.
        /// </summary>
        public event DeleteServiceControlUseFinalCompletedEventHandler DeleteServiceControlUseFinalCompleted {
            add { jk += value; }
            remove { jk -= value; }
        }
        
        public event GetServiceControlPeriodCompletedEventHandler GetServiceControlPeriodCompleted {
            add { jl += value; }
            remove { jl -= value; }
        }
        
        public event GetListOfServiceControlPeriodsCompletedEventHandler GetListOfServiceControlPeriodsCompleted {
            add { jm += value; }
            remove { jm -= value; }
        }
        
        public event UpdateServiceControlPeriodCompletedEventHandler UpdateServiceControlPeriodCompleted {
            add { jn += value; }
            remove { jn -= value; }
        }
        
        public event DeleteServiceControlPeriodCompletedEventHandler DeleteServiceControlPeriodCompleted {
            add { jo += value; }
            remove { jo -= value; }
        }
        
        /// <summary>
        /// This event closes the service-control-period group of get, list, update, delete and
        /// Final delete events, whose subscribers run from jl through jp in that order.
        /// </summary>
        public event DeleteServiceControlPeriodFinalCompletedEventHandler DeleteServiceControlPeriodFinalCompleted {
            add { jp += value; }
            remove { jp -= value; }
        }
        
        public event GetListUpForServiceCompletedEventHandler GetListUpForServiceCompleted {
            add { jq += value; }
            remove { jq -= value; }
        }
        
        public event CheckForServicePeriodCompletedEventHandler CheckForServicePeriodCompleted {
            add { jr += value; }
            remove { jr -= value; }
        }
        
        /// <summary>
        /// Like every accessor here, it edits js directly, with no lock around the
        /// read-modify-write step.
        /// </summary>
        public event PostponeServiceCompletedEventHandler PostponeServiceCompleted {
            add { js += value; }
            remove { js -= value; }
        }
        
        public event PriceRegulationCompletedEventHandler PriceRegulationCompleted {
            add { jt += value; }
            remove { jt -= value; }
        }
        
        public event TestCompletedEventHandler TestCompleted {
            add { ju += value; }
            remove { ju -= value; }
        }
        
        /// <summary>
        /// The TEMP-prefixed events on jv through ka use the same add and remove pattern as the
        /// rest and keep their subscribers apart from the non-prefixed events.
        /// </summary>
        public event TEMPGetItemAccessoryCompletedEventHandler TEMPGetItemAccessoryCompleted {
            add { jv += value; }
            remove { jv -= value; }
        }
        
        public event TEMPGetItemPartCompletedEventHandler TEMPGetItemPartCompleted {
            add { jw += value; }
            remove { jw -= value; }
        }
        
        public event TEMPGetReturnControlCompletedEventHandler TEMPGetReturnControlCompleted {
            add { jx += value; }
            remove { jx -= value; }
        }
        
        public event TEMPGetContractItemHolderCompletedEventHandler TEMPGetContractItemHolderCompleted {
            add { jy += value; }
            remove { jy -= value; }
        }
        
        public event TEMPGetServiceInstructionCompletedEventHandler TEMPGetServiceInstructionCompleted {
            add { jz += value; }
            remove { jz -= value; }
        }
        
        /// <summary>
        /// After jz the lettering continues with ka, which is still a distinct member, so this last
        /// event also has its own subscriber list.
        /// </summary>
        public event TEMPGetCurrencyCompletedEventHandler TEMPGetCurrencyCompleted {
            add { ka += value; }
            remove { ka -= value; }
        }
    }
}
