/*
 * Routes subscriptions for the SOAP client's order, payment-method, portal, move-request queue and
 * renter completion events into one delegate field per event, through explicit add and remove
 * accessors. Each accessor does only a += or -= on its own field, and nothing here invokes a
 * handler, so when those handlers run depends on the code that reads the fields. Because every
 * event has its own field, subscribing to one event never affects another. The order in which
 * handlers are added is the order their combined delegate holds them.
 */
namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event GetDialogOrderCompletedEventHandler GetDialogOrderCompleted
        {
            // Runs on every "GetDialogOrderCompleted +=" by a caller, with the caller's handler as
            // value.
            add
            {
                // Delegate combination builds a new delegate and stores it back, so pm changes
                // only through these two accessors. Adding the same handler twice gives it two
                // entries, and it is then called twice.
                pm += value;
            }
            remove
            {
                // Removal takes out the last matching entry. For example, after adding H1, H2 and
                // H1 again, one removal of H1 leaves [H1, H2].
                pm -= value;
            }
        }

        /// <remarks/>
        public event GetDialogOrderShortCompletedEventHandler GetDialogOrderShortCompleted
        {
            add
            {
                // Adding null leaves pn as it was, so a null subscription is silently ignored.
                pn += value;
            }
            remove
            {
                // Removing a handler that was never added leaves pn unchanged and raises no error.
                pn -= value;
            }
        }

        /// <remarks/>
        public event CalculateTotalAmountOrderCompletedEventHandler CalculateTotalAmountOrderCompleted
        {
            add
            {
                // Subscribing the same handler to this event and to GetDialogOrderCompleted stores
                // it in two separate fields, so removing it from one event leaves it on the other.
                po += value;
            }
            remove
            {
                po -= value;
            }
        }

        /// <remarks/>
        public event UnLockOrderCompletedEventHandler UnLockOrderCompleted
        {
            add
            {
                // If pp was null, the result of adding one handler is just that handler.
                pp += value;
            }
            remove
            {
                // When the last handler is removed, pp returns to null rather than to an empty
                // list.
                pp -= value;
            }
        }

        /// <remarks/>
        public event SendUserNotificationNotReturnedOnTimeCompletedEventHandler SendUserNotificationNotReturnedOnTimeCompleted
        {
            add
            {
                pq += value;
            }
            remove
            {
                pq -= value;
            }
        }

        /// <remarks/>
        public event MoveItemObjectToOrderCompletedEventHandler MoveItemObjectToOrderCompleted
        {
            add
            {
                // Handlers added here join pr in subscription order. After adding A and then B,
                // the list is [A, B].
                pr += value;
            }
            remove
            {
                pr -= value;
            }
        }

        /// <remarks/>
        public event MoveItemObjectsToOrderCompletedEventHandler MoveItemObjectsToOrderCompleted
        {
            add
            {
                ps += value;
            }
            remove
            {
                // A removal matches both target and method, so a handler bound to a different
                // object instance is not removed.
                ps -= value;
            }
        }

        /// <remarks/>
        public event TEMPGetOrderLineCompletedEventHandler TEMPGetOrderLineCompleted
        {
            add
            {
                // This accessor adds no locking, validation or other side effect beyond combining
                // into pt.
                pt += value;
            }
            remove
            {
                pt -= value;
            }
        }

        /// <remarks/>
        public event CalculateOrderLineTotalCompletedEventHandler CalculateOrderLineTotalCompleted
        {
            add
            {
                pu += value;
            }
            remove
            {
                pu -= value;
            }
        }

        /// <remarks/>
        public event CheckOrderLinesForBookingCompletedEventHandler CheckOrderLinesForBookingCompleted
        {
            add
            {
                pv += value;
            }
            remove
            {
                pv -= value;
            }
        }

        /// <remarks/>
        public event GetPaymentMethodCompletedEventHandler GetPaymentMethodCompleted
        {
            add
            {
                // Every subscription grows pw by one entry. Three separate += calls give three
                // entries, even when they come from the same subscriber.
                pw += value;
            }
            remove
            {
                pw -= value;
            }
        }

        /// <remarks/>
        public event GetListOfPaymentMethodsCompletedEventHandler GetListOfPaymentMethodsCompleted
        {
            add
            {
                // A handler made from a multicast delegate adds all of its entries to px in their
                // existing order.
                px += value;
            }
            remove
            {
                px -= value;
            }
        }

        /// <remarks/>
        public event UpdatePaymentMethodCompletedEventHandler UpdatePaymentMethodCompleted
        {
            add
            {
                py += value;
            }
            remove
            {
                py -= value;
            }
        }

        /// <remarks/>
        public event DeletePaymentMethodCompletedEventHandler DeletePaymentMethodCompleted
        {
            add
            {
                // After one add and one remove of the same handler, pz is back to what it was
                // before.
                pz += value;
            }
            remove
            {
                pz -= value;
            }
        }

        /// <remarks/>
        public event DeletePaymentMethodFinalCompletedEventHandler DeletePaymentMethodFinalCompleted
        {
            add
            {
                // qa is separate from pz, so handlers for the final delete and for the plain
                // delete are kept apart.
                qa += value;
            }
            remove
            {
                qa -= value;
            }
        }

        /// <remarks/>
        public event GetPortalCompletedEventHandler GetPortalCompleted
        {
            add
            {
                // Each portal event keeps its own field, from qb through qf, and none of them
                // shares a handler list with another.
                qb += value;
            }
            remove
            {
                qb -= value;
            }
        }

        /// <remarks/>
        public event GetListOfPortalsCompletedEventHandler GetListOfPortalsCompleted
        {
            add
            {
                qc += value;
            }
            remove
            {
                qc -= value;
            }
        }

        /// <remarks/>
        public event UpdatePortalCompletedEventHandler UpdatePortalCompleted
        {
            add
            {
                qd += value;
            }
            remove
            {
                qd -= value;
            }
        }

        /// <remarks/>
        public event DeletePortalCompletedEventHandler DeletePortalCompleted
        {
            add
            {
                // A repeated add of the same handler needs a matching number of removes before qe
                // no longer holds it.
                qe += value;
            }
            remove
            {
                qe -= value;
            }
        }

        /// <remarks/>
        public event DeletePortalFinalCompletedEventHandler DeletePortalFinalCompleted
        {
            add
            {
                qf += value;
            }
            remove
            {
                qf -= value;
            }
        }

        /// <remarks/>
        public event QueueMoveItemObjectToOrderRequestAcceptCompletedEventHandler QueueMoveItemObjectToOrderRequestAcceptCompleted
        {
            add
            {
                // Accept and decline subscriptions go to qg and qh, so a handler subscribed to one
                // of them sees nothing from the other.
                qg += value;
            }
            remove
            {
                qg -= value;
            }
        }

        /// <remarks/>
        public event QueueMoveItemObjectToOrderRequestDeclineCompletedEventHandler QueueMoveItemObjectToOrderRequestDeclineCompleted
        {
            add
            {
                // The add and remove accessors here follow the same combine and remove rules as
                // every other event in the class.
                qh += value;
            }
            remove
            {
                qh -= value;
            }
        }

        /// <remarks/>
        public event GetListOfQueueMoveItemObjectToOrderRequestsCompletedEventHandler GetListOfQueueMoveItemObjectToOrderRequestsCompleted
        {
            add
            {
                // Assigning qi with += replaces the field's delegate with a new combined instance.
                qi += value;
            }
            remove
            {
                qi -= value;
            }
        }

        /// <remarks/>
        public event GetRenterCompletedEventHandler GetRenterCompleted
        {
            add
            {
                // Removing from qj while it is null leaves it null.
                qj += value;
            }
            remove
            {
                qj -= value;
            }
        }

        /// <remarks/>
        public event GetListOfRentersCompletedEventHandler GetListOfRentersCompleted
        {
            add
            {
                qk += value;
            }
            remove
            {
                qk -= value;
            }
        }

        /// <remarks/>
        public event GetListOfRentersFromItemIdCompletedEventHandler GetListOfRentersFromItemIdCompleted
        {
            add
            {
                // Handlers for the item-id renter list are kept in ql, apart from the general
                // renter list held in qk.
                ql += value;
            }
            remove
            {
                // After the last matching entry is removed, ql becomes null.
                ql -= value;
            }
        }
    }
}
