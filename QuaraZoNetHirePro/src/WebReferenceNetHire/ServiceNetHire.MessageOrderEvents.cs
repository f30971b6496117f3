#pragma warning disable 1591
namespace QuaraZo.NetHirePro.WebReferenceNetHire {

    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The accessors use += and -= rather than assignment, so handlers accumulate instead of
        /// replacing each other. Under delegate combination, adding the same handler twice
        /// subscribes it twice, and each -= removes only one occurrence.
        /// </summary>
        public event GetMessageFolderListCompletedEventHandler GetMessageFolderListCompleted {
            add { oi += value; }
            remove { oi -= value; }
        }
        
        /// <summary>
        /// Each event is wired to a different member (oj here, oi above), so a handler added to one
        /// event is not reached through another. A block copied to add an operation needs its own
        /// fresh member, or two events would share one subscriber list.
        /// </summary>
        public event UpdateMessageFolderCompletedEventHandler UpdateMessageFolderCompleted {
            add { oj += value; }
            remove { oj -= value; }
        }
        
        public event DeleteMessageFolderCompletedEventHandler DeleteMessageFolderCompleted {
            add { ok += value; }
            remove { ok -= value; }
        }
        
        public event RestoreMessageFolderCompletedEventHandler RestoreMessageFolderCompleted {
            add { om += value; }
            remove { om -= value; }
        }
        
        /// <summary>
        /// The Final variant uses its own member, separate from the plain DeleteMessageFolder
        /// event. A subscriber to one deletion event is therefore not registered on the other; the
        /// same split holds for mails, tasks and orders.
        /// </summary>
        public event DeleteMessageFolderFinalCompletedEventHandler DeleteMessageFolderFinalCompleted {
            add { oo += value; }
            remove { oo -= value; }
        }
        
        public event GetMessageMailCompletedEventHandler GetMessageMailCompleted {
            add { op += value; }
            remove { op -= value; }
        }
        
        public event UpdateMessageMailCompletedEventHandler UpdateMessageMailCompleted {
            add { oq += value; }
            remove { oq -= value; }
        }
        
        public event DeleteMessageMailCompletedEventHandler DeleteMessageMailCompleted {
            add { os += value; }
            remove { os -= value; }
        }
        
        public event DeleteMessageMailFinalCompletedEventHandler DeleteMessageMailFinalCompleted {
            add { ot += value; }
            remove { ot -= value; }
        }
        
        /// <summary>
        /// Under delegate removal, taking off a handler that was never added, or passing null,
        /// leaves the member as it was instead of throwing.
        /// </summary>
        public event GetMessageRecipientCompletedEventHandler GetMessageRecipientCompleted {
            add { ou += value; }
            remove { ou -= value; }
        }
        
        public event GetMessageTaskCompletedEventHandler GetMessageTaskCompleted {
            add { ov += value; }
            remove { ov -= value; }
        }
        
        public event UpdateMessageTaskCompletedEventHandler UpdateMessageTaskCompleted {
            add { ow += value; }
            remove { ow -= value; }
        }
        
        public event DeleteMessageTaskCompletedEventHandler DeleteMessageTaskCompleted {
            add { ox += value; }
            remove { ox -= value; }
        }
        
        public event DeleteMessageTaskFinalCompletedEventHandler DeleteMessageTaskFinalCompleted {
            add { oy += value; }
            remove { oy -= value; }
        }
        
        public event UpdateNotificationCompletedEventHandler UpdateNotificationCompleted {
            add { oz += value; }
            remove { oz -= value; }
        }
        
        public event SendNotificationExceptionMessageCompletedEventHandler SendNotificationExceptionMessageCompleted {
            add { pa += value; }
            remove { pa -= value; }
        }
        
        public event SendNotificationBusinessPartnerMessageCompletedEventHandler SendNotificationBusinessPartnerMessageCompleted {
            add { pb += value; }
            remove { pb -= value; }
        }
        
        public event SendNotificationAdmUserMessageCompletedEventHandler SendNotificationAdmUserMessageCompleted {
            add { pc += value; }
            remove { pc -= value; }
        }
        
        public event SendNotificationEmailMessageCompletedEventHandler SendNotificationEmailMessageCompleted {
            add { pd += value; }
            remove { pd -= value; }
        }
        
        public event GetOrderCompletedEventHandler GetOrderCompleted {
            add { pe += value; }
            remove { pe -= value; }
        }
        
        public event GetListOfOrdersCompletedEventHandler GetListOfOrdersCompleted {
            add { pf += value; }
            remove { pf -= value; }
        }
        
        public event GetListOfOrderObjectsCompletedEventHandler GetListOfOrderObjectsCompleted {
            add { pg += value; }
            remove { pg -= value; }
        }
        
        public event GetListOfOrdersPredefinedCompletedEventHandler GetListOfOrdersPredefinedCompleted {
            add { ph += value; }
            remove { ph -= value; }
        }
        
        /// <summary>
        /// UpdateOrder and UpdateOrderShort are wired to different members, so a handler on one is
        /// not registered on the other.
        /// </summary>
        public event UpdateOrderCompletedEventHandler UpdateOrderCompleted {
            add { pi += value; }
            remove { pi -= value; }
        }
        
        public event UpdateOrderShortCompletedEventHandler UpdateOrderShortCompleted {
            add { pj += value; }
            remove { pj -= value; }
        }
        
        public event DeleteOrderCompletedEventHandler DeleteOrderCompleted {
            add { pk += value; }
            remove { pk -= value; }
        }
        
        public event DeleteOrderFinalCompletedEventHandler DeleteOrderFinalCompleted {
            add { pl += value; }
            remove { pl -= value; }
        }
    }
}
#pragma warning restore 1591
