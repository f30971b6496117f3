/*
 * Client-side SOAP calls that search orders, save orders in full or short form, delete orders, and
 * fetch one order for a dialog. Most operations come in three forms over the same remote
 * operation. The blocking form calls Invoke and casts element 0 of the returned array to the
 * result type. The Begin/End pair splits that call around an IAsyncResult that the caller must
 * hand back to End. The ...Async form sends the request through InvokeAsync, and a private handler
 * raises the matching ...Completed event. Each argument array must list values in the same order
 * as the parameters of the method named in the string, because the base class maps them by
 * position.
 */
namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the free-form order search without blocking the caller. If callback is not null,
        /// it is invoked when the call ends, and asyncState can be read back from the returned
        /// IAsyncResult. The caller must later pass that IAsyncResult to EndGetListOfOrders to get
        /// the rows or the error; nothing is delivered otherwise.
        /// </summary>
        public System.IAsyncResult BeginGetListOfOrders(long CustomerId, string OrderNumber, string CustomerNumber, string CustomerTitle, string RequisitionNumber, string ItemObjectNumber, string ItemObjectTitle, long ItemObjectId, int ItemType, long PeriodStart, long PeriodEnd, long Created, bool DeletedFlag, bool SearchDeletedFlag, bool ClosedFlag, bool SearchClosedFlag, int OrderByType, bool OrderByDescendingFlag, long RenterPartnerId, bool SearchPartnersFlag, bool SearchOnlyInPartnersFlag, string RenterPartnerRequisitionNumber, int OrderType, int OrderTypeSub, string ExternalNumber, int StatusType, long ExpiredTimeStamp, string TransportSupplierTitle, int BusinessPartnerType, long BusinessPartnerId, string PortalNumber, string PortalTitle, bool SearchServiceFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Array positions follow the parameter list exactly. CustomerId is at index 0,
            // ItemObjectTitle at 6, ItemObjectId at 7, TransportSupplierTitle at 27 and
            // UniqueHandle last at 34, for 35 values. Reordering or inserting a value without the
            // same change to the GetListOfOrders method signature would send values under the
            // wrong element names.
            return this.BeginInvoke("GetListOfOrders", new object[] {
                        CustomerId,
                        OrderNumber,
                        CustomerNumber,
                        CustomerTitle,
                        RequisitionNumber,
                        ItemObjectNumber,
                        ItemObjectTitle,
                        ItemObjectId,
                        ItemType,
                        PeriodStart,
                        PeriodEnd,
                        Created,
                        DeletedFlag,
                        SearchDeletedFlag,
                        ClosedFlag,
                        SearchClosedFlag,
                        OrderByType,
                        OrderByDescendingFlag,
                        RenterPartnerId,
                        SearchPartnersFlag,
                        SearchOnlyInPartnersFlag,
                        RenterPartnerRequisitionNumber,
                        OrderType,
                        OrderTypeSub,
                        ExternalNumber,
                        StatusType,
                        ExpiredTimeStamp,
                        TransportSupplierTitle,
                        BusinessPartnerType,
                        BusinessPartnerId,
                        PortalNumber,
                        PortalTitle,
                        SearchServiceFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BeginGetListOfOrders. It blocks if the response has not
        /// arrived yet. It rethrows any SOAP fault or transport error from the call instead of
        /// returning.
        /// </summary>
        public OrderElement[] EndGetListOfOrders(System.IAsyncResult asyncResult) {
            // EndInvoke returns the deserialized return value at index 0, followed by any out
            // parameters. This operation declares no out parameters.
            object[] results = this.EndInvoke(asyncResult);
            // The cast fails only if the deserialized value is not an OrderElement array. A null
            // value passes through as null, so callers should be ready for both null and an empty
            // array.
            return ((OrderElement[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes null as the user state. Completion handlers therefore
        /// cannot use UserState to tell concurrent searches apart.
        /// </summary>
        public void GetListOfOrdersAsync(long CustomerId, string OrderNumber, string CustomerNumber, string CustomerTitle, string RequisitionNumber, string ItemObjectNumber, string ItemObjectTitle, long ItemObjectId, int ItemType, long PeriodStart, long PeriodEnd, long Created, bool DeletedFlag, bool SearchDeletedFlag, bool ClosedFlag, bool SearchClosedFlag, int OrderByType, bool OrderByDescendingFlag, long RenterPartnerId, bool SearchPartnersFlag, bool SearchOnlyInPartnersFlag, string RenterPartnerRequisitionNumber, int OrderType, int OrderTypeSub, string ExternalNumber, int StatusType, long ExpiredTimeStamp, string TransportSupplierTitle, int BusinessPartnerType, long BusinessPartnerId, string PortalNumber, string PortalTitle, bool SearchServiceFlag, int MaxElements, string UniqueHandle) {
            // Arguments are forwarded in the same 35-value order as the full overload below.
            this.GetListOfOrdersAsync(CustomerId, OrderNumber, CustomerNumber, CustomerTitle, RequisitionNumber, ItemObjectNumber, ItemObjectTitle, ItemObjectId, ItemType, PeriodStart, PeriodEnd, Created, DeletedFlag, SearchDeletedFlag, ClosedFlag, SearchClosedFlag, OrderByType, OrderByDescendingFlag, RenterPartnerId, SearchPartnersFlag, SearchOnlyInPartnersFlag, RenterPartnerRequisitionNumber, OrderType, OrderTypeSub, ExternalNumber, StatusType, ExpiredTimeStamp, TransportSupplierTitle, BusinessPartnerType, BusinessPartnerId, PortalNumber, PortalTitle, SearchServiceFlag, MaxElements, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based form of the search. InvokeAsync captures the synchronization context current
        /// at this call, sends the request, and later posts the outcome through that context to
        /// OnGetListOfOrdersOperationCompleted. A caller on a UI thread therefore receives
        /// GetListOfOrdersCompleted on that same thread.
        /// </summary>
        public void GetListOfOrdersAsync(long CustomerId, string OrderNumber, string CustomerNumber, string CustomerTitle, string RequisitionNumber, string ItemObjectNumber, string ItemObjectTitle, long ItemObjectId, int ItemType, long PeriodStart, long PeriodEnd, long Created, bool DeletedFlag, bool SearchDeletedFlag, bool ClosedFlag, bool SearchClosedFlag, int OrderByType, bool OrderByDescendingFlag, long RenterPartnerId, bool SearchPartnersFlag, bool SearchOnlyInPartnersFlag, string RenterPartnerRequisitionNumber, int OrderType, int OrderTypeSub, string ExternalNumber, int StatusType, long ExpiredTimeStamp, string TransportSupplierTitle, int BusinessPartnerType, long BusinessPartnerId, string PortalNumber, string PortalTitle, bool SearchServiceFlag, int MaxElements, string UniqueHandle, object userState) {
            // The delegate is built on first use and cached in this field. Later calls on the same
            // proxy instance reuse it instead of allocating a new one.
            if ((this.GetListOfOrdersOperationCompleted == null)) {
                this.GetListOfOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfOrdersOperationCompleted);
            }
            // userState travels with the request and comes back unchanged in the event arguments.
            // It is also the key CancelAsync uses to cancel this particular call.
            this.InvokeAsync("GetListOfOrders", new object[] {
                        CustomerId,
                        OrderNumber,
                        CustomerNumber,
                        CustomerTitle,
                        RequisitionNumber,
                        ItemObjectNumber,
                        ItemObjectTitle,
                        ItemObjectId,
                        ItemType,
                        PeriodStart,
                        PeriodEnd,
                        Created,
                        DeletedFlag,
                        SearchDeletedFlag,
                        ClosedFlag,
                        SearchClosedFlag,
                        OrderByType,
                        OrderByDescendingFlag,
                        RenterPartnerId,
                        SearchPartnersFlag,
                        SearchOnlyInPartnersFlag,
                        RenterPartnerRequisitionNumber,
                        OrderType,
                        OrderTypeSub,
                        ExternalNumber,
                        StatusType,
                        ExpiredTimeStamp,
                        TransportSupplierTitle,
                        BusinessPartnerType,
                        BusinessPartnerId,
                        PortalNumber,
                        PortalTitle,
                        SearchServiceFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfOrdersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs in the synchronization context captured by InvokeAsync. If nothing is subscribed to
        /// GetListOfOrdersCompleted, the outcome is dropped without notice, including any error.
        /// </summary>
        private void OnGetListOfOrdersOperationCompleted(object arg) {
            if ((this.GetListOfOrdersCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs. The cast relies on
                // that and would throw if the method were wired to any other source.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed event
                // arguments. Subscribers should check Error and Cancelled before reading the order
                // list.
                this.GetListOfOrdersCompleted(this, new GetListOfOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking search that returns full Order objects instead of OrderElement rows. The
        /// attribute sets the SOAPAction header and puts request and response elements in the
        /// service namespace. It serializes parameters as literal XML and wraps them as children of
        /// one element named after the operation. Unlike the GetListOfOrders calls it takes no
        /// ItemObjectTitle or TransportSupplierTitle, so it has 33 parameters instead of 35.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfOrderObjects", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Order[] GetListOfOrderObjects(long CustomerId, string OrderNumber, string CustomerNumber, string CustomerTitle, string RequisitionNumber, string ItemObjectNumber, long ItemObjectId, int ItemType, long PeriodStart, long PeriodEnd, long Created, bool DeletedFlag, bool SearchDeletedFlag, bool ClosedFlag, bool SearchClosedFlag, int OrderByType, bool OrderByDescendingFlag, long RenterPartnerId, bool SearchPartnersFlag, bool SearchOnlyInPartnersFlag, string RenterPartnerRequisitionNumber, int OrderType, int OrderTypeSub, string ExternalNumber, int StatusType, long ExpiredTimeStamp, int BusinessPartnerType, long BusinessPartnerId, string PortalNumber, string PortalTitle, bool SearchServiceFlag, int MaxElements, string UniqueHandle) {
            // Invoke blocks the calling thread until the response is parsed. It throws
            // SoapException on a SOAP fault and WebException on a transport failure. ItemObjectId
            // sits at index 6 here (7 in the GetListOfOrders arrays), and BusinessPartnerType at
            // 26 (28 there), because the two title parameters are absent.
            object[] results = this.Invoke("GetListOfOrderObjects", new object[] {
                        CustomerId,
                        OrderNumber,
                        CustomerNumber,
                        CustomerTitle,
                        RequisitionNumber,
                        ItemObjectNumber,
                        ItemObjectId,
                        ItemType,
                        PeriodStart,
                        PeriodEnd,
                        Created,
                        DeletedFlag,
                        SearchDeletedFlag,
                        ClosedFlag,
                        SearchClosedFlag,
                        OrderByType,
                        OrderByDescendingFlag,
                        RenterPartnerId,
                        SearchPartnersFlag,
                        SearchOnlyInPartnersFlag,
                        RenterPartnerRequisitionNumber,
                        OrderType,
                        OrderTypeSub,
                        ExternalNumber,
                        StatusType,
                        ExpiredTimeStamp,
                        BusinessPartnerType,
                        BusinessPartnerId,
                        PortalNumber,
                        PortalTitle,
                        SearchServiceFlag,
                        MaxElements,
                        UniqueHandle});
            // Index 0 holds the return value. Callers should handle both an empty array and null
            // when no orders match.
            return ((Order[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult form of GetListOfOrderObjects. No orders are available
        /// until EndGetListOfOrderObjects is called with the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetListOfOrderObjects(long CustomerId, string OrderNumber, string CustomerNumber, string CustomerTitle, string RequisitionNumber, string ItemObjectNumber, long ItemObjectId, int ItemType, long PeriodStart, long PeriodEnd, long Created, bool DeletedFlag, bool SearchDeletedFlag, bool ClosedFlag, bool SearchClosedFlag, int OrderByType, bool OrderByDescendingFlag, long RenterPartnerId, bool SearchPartnersFlag, bool SearchOnlyInPartnersFlag, string RenterPartnerRequisitionNumber, int OrderType, int OrderTypeSub, string ExternalNumber, int StatusType, long ExpiredTimeStamp, int BusinessPartnerType, long BusinessPartnerId, string PortalNumber, string PortalTitle, bool SearchServiceFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Uses the same 33-value order as the blocking call above. Both arrays must change
            // together with the method signature.
            return this.BeginInvoke("GetListOfOrderObjects", new object[] {
                        CustomerId,
                        OrderNumber,
                        CustomerNumber,
                        CustomerTitle,
                        RequisitionNumber,
                        ItemObjectNumber,
                        ItemObjectId,
                        ItemType,
                        PeriodStart,
                        PeriodEnd,
                        Created,
                        DeletedFlag,
                        SearchDeletedFlag,
                        ClosedFlag,
                        SearchClosedFlag,
                        OrderByType,
                        OrderByDescendingFlag,
                        RenterPartnerId,
                        SearchPartnersFlag,
                        SearchOnlyInPartnersFlag,
                        RenterPartnerRequisitionNumber,
                        OrderType,
                        OrderTypeSub,
                        ExternalNumber,
                        StatusType,
                        ExpiredTimeStamp,
                        BusinessPartnerType,
                        BusinessPartnerId,
                        PortalNumber,
                        PortalTitle,
                        SearchServiceFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginGetListOfOrderObjects completes, then returns its
        /// orders or rethrows its error.
        /// </summary>
        public Order[] EndGetListOfOrderObjects(System.IAsyncResult asyncResult) {
            // The order array is the first and only element of the results.
            object[] results = this.EndInvoke(asyncResult);
            return ((Order[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, so UserState in the completed event will be null.
        /// </summary>
        public void GetListOfOrderObjectsAsync(long CustomerId, string OrderNumber, string CustomerNumber, string CustomerTitle, string RequisitionNumber, string ItemObjectNumber, long ItemObjectId, int ItemType, long PeriodStart, long PeriodEnd, long Created, bool DeletedFlag, bool SearchDeletedFlag, bool ClosedFlag, bool SearchClosedFlag, int OrderByType, bool OrderByDescendingFlag, long RenterPartnerId, bool SearchPartnersFlag, bool SearchOnlyInPartnersFlag, string RenterPartnerRequisitionNumber, int OrderType, int OrderTypeSub, string ExternalNumber, int StatusType, long ExpiredTimeStamp, int BusinessPartnerType, long BusinessPartnerId, string PortalNumber, string PortalTitle, bool SearchServiceFlag, int MaxElements, string UniqueHandle) {
            this.GetListOfOrderObjectsAsync(CustomerId, OrderNumber, CustomerNumber, CustomerTitle, RequisitionNumber, ItemObjectNumber, ItemObjectId, ItemType, PeriodStart, PeriodEnd, Created, DeletedFlag, SearchDeletedFlag, ClosedFlag, SearchClosedFlag, OrderByType, OrderByDescendingFlag, RenterPartnerId, SearchPartnersFlag, SearchOnlyInPartnersFlag, RenterPartnerRequisitionNumber, OrderType, OrderTypeSub, ExternalNumber, StatusType, ExpiredTimeStamp, BusinessPartnerType, BusinessPartnerId, PortalNumber, PortalTitle, SearchServiceFlag, MaxElements, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based form of GetListOfOrderObjects. The result arrives through
        /// GetListOfOrderObjectsCompleted in the context that was current when this method ran.
        /// </summary>
        public void GetListOfOrderObjectsAsync(long CustomerId, string OrderNumber, string CustomerNumber, string CustomerTitle, string RequisitionNumber, string ItemObjectNumber, long ItemObjectId, int ItemType, long PeriodStart, long PeriodEnd, long Created, bool DeletedFlag, bool SearchDeletedFlag, bool ClosedFlag, bool SearchClosedFlag, int OrderByType, bool OrderByDescendingFlag, long RenterPartnerId, bool SearchPartnersFlag, bool SearchOnlyInPartnersFlag, string RenterPartnerRequisitionNumber, int OrderType, int OrderTypeSub, string ExternalNumber, int StatusType, long ExpiredTimeStamp, int BusinessPartnerType, long BusinessPartnerId, string PortalNumber, string PortalTitle, bool SearchServiceFlag, int MaxElements, string UniqueHandle, object userState) {
            // Created on first use only; every later call reuses the same delegate.
            if ((this.GetListOfOrderObjectsOperationCompleted == null)) {
                this.GetListOfOrderObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfOrderObjectsOperationCompleted);
            }
            // The cached delegate routes completion to OnGetListOfOrderObjectsOperationCompleted,
            // and userState is returned unchanged with the outcome.
            this.InvokeAsync("GetListOfOrderObjects", new object[] {
                        CustomerId,
                        OrderNumber,
                        CustomerNumber,
                        CustomerTitle,
                        RequisitionNumber,
                        ItemObjectNumber,
                        ItemObjectId,
                        ItemType,
                        PeriodStart,
                        PeriodEnd,
                        Created,
                        DeletedFlag,
                        SearchDeletedFlag,
                        ClosedFlag,
                        SearchClosedFlag,
                        OrderByType,
                        OrderByDescendingFlag,
                        RenterPartnerId,
                        SearchPartnersFlag,
                        SearchOnlyInPartnersFlag,
                        RenterPartnerRequisitionNumber,
                        OrderType,
                        OrderTypeSub,
                        ExternalNumber,
                        StatusType,
                        ExpiredTimeStamp,
                        BusinessPartnerType,
                        BusinessPartnerId,
                        PortalNumber,
                        PortalTitle,
                        SearchServiceFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfOrderObjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion data into GetListOfOrderObjectsCompletedEventArgs and
        /// raises the event. Without subscribers, nothing happens and any error is lost.
        /// </summary>
        private void OnGetListOfOrderObjectsOperationCompleted(object arg) {
            if ((this.GetListOfOrderObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still comes from the untyped object array; the typed event arguments
                // wrap it for the subscriber.
                this.GetListOfOrderObjectsCompleted(this, new GetListOfOrderObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking search driven by PredefinedSearchType for one business partner, with a fixed
        /// set of nine parameters instead of the free-form filters above. The return attribute
        /// marks each OrderElement item in the response array as a non-nillable element. The Order
        /// array of GetListOfOrderObjects does not declare this.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfOrdersPredefined", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public OrderElement[] GetListOfOrdersPredefined(int BusinessPartnerType, long BusinessPartnerId, int PredefinedSearchType, long SearchDate, int OrderType, int OrderByType, bool OrderByDescendingFlag, int MaxElements, string UniqueHandle) {
            // Positions are BusinessPartnerType 0, BusinessPartnerId 1, PredefinedSearchType 2,
            // SearchDate 3, OrderType 4, OrderByType 5, OrderByDescendingFlag 6, MaxElements 7 and
            // UniqueHandle 8. The Begin and Async variants below repeat this order.
            object[] results = this.Invoke("GetListOfOrdersPredefined", new object[] {
                        BusinessPartnerType,
                        BusinessPartnerId,
                        PredefinedSearchType,
                        SearchDate,
                        OrderType,
                        OrderByType,
                        OrderByDescendingFlag,
                        MaxElements,
                        UniqueHandle});
            // The first result element is cast to OrderElement[]. A null value is returned as
            // null.
            return ((OrderElement[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the predefined search. It must be paired with
        /// EndGetListOfOrdersPredefined, passing the IAsyncResult returned here.
        /// </summary>
        public System.IAsyncResult BeginGetListOfOrdersPredefined(int BusinessPartnerType, long BusinessPartnerId, int PredefinedSearchType, long SearchDate, int OrderType, int OrderByType, bool OrderByDescendingFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Same nine-value order as the blocking call.
            return this.BeginInvoke("GetListOfOrdersPredefined", new object[] {
                        BusinessPartnerType,
                        BusinessPartnerId,
                        PredefinedSearchType,
                        SearchDate,
                        OrderType,
                        OrderByType,
                        OrderByDescendingFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call started by BeginGetListOfOrdersPredefined, returns its rows, and
        /// rethrows any failure of that call.
        /// </summary>
        public OrderElement[] EndGetListOfOrdersPredefined(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrderElement[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetListOfOrdersPredefinedAsync(int BusinessPartnerType, long BusinessPartnerId, int PredefinedSearchType, long SearchDate, int OrderType, int OrderByType, bool OrderByDescendingFlag, int MaxElements, string UniqueHandle) {
            this.GetListOfOrdersPredefinedAsync(BusinessPartnerType, BusinessPartnerId, PredefinedSearchType, SearchDate, OrderType, OrderByType, OrderByDescendingFlag, MaxElements, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based form of the predefined search. The outcome is raised as
        /// GetListOfOrdersPredefinedCompleted through the context captured here.
        /// </summary>
        public void GetListOfOrdersPredefinedAsync(int BusinessPartnerType, long BusinessPartnerId, int PredefinedSearchType, long SearchDate, int OrderType, int OrderByType, bool OrderByDescendingFlag, int MaxElements, string UniqueHandle, object userState) {
            // Lazily creates and caches the completion delegate for this operation.
            if ((this.GetListOfOrdersPredefinedOperationCompleted == null)) {
                this.GetListOfOrdersPredefinedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfOrdersPredefinedOperationCompleted);
            }
            // Nine values in the same order as the blocking call, followed by the cached callback
            // and the caller's userState.
            this.InvokeAsync("GetListOfOrdersPredefined", new object[] {
                        BusinessPartnerType,
                        BusinessPartnerId,
                        PredefinedSearchType,
                        SearchDate,
                        OrderType,
                        OrderByType,
                        OrderByDescendingFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfOrdersPredefinedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion data in GetListOfOrdersPredefinedCompletedEventArgs. Raises the
        /// event only when at least one handler is attached.
        /// </summary>
        private void OnGetListOfOrdersPredefinedOperationCompleted(object arg) {
            if ((this.GetListOfOrdersPredefinedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfOrdersPredefinedCompleted(this, new GetListOfOrdersPredefinedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a complete Order to be saved and returns the service's OrderReturnStruct.
        /// SendMailFlag and SetUnLockedFlag are forwarded untouched; this method applies no logic
        /// to them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateOrder", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderReturnStruct UpdateOrder(Order myOrder, bool SendMailFlag, bool SetUnLockedFlag, string UniqueHandle) {
            // myOrder is serialized to XML at this point. No null check or validation is made here
            // before it is sent.
            object[] results = this.Invoke("UpdateOrder", new object[] {
                        myOrder,
                        SendMailFlag,
                        SetUnLockedFlag,
                        UniqueHandle});
            // Index 0 is the returned OrderReturnStruct.
            return ((OrderReturnStruct)(results[0]));
        }
        
        /// <summary>
        /// Begin half of UpdateOrder. The save result is only available from EndUpdateOrder.
        /// </summary>
        public System.IAsyncResult BeginUpdateOrder(Order myOrder, bool SendMailFlag, bool SetUnLockedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateOrder", new object[] {
                        myOrder,
                        SendMailFlag,
                        SetUnLockedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the update started by BeginUpdateOrder finishes, then returns its
        /// OrderReturnStruct or rethrows its error.
        /// </summary>
        public OrderReturnStruct EndUpdateOrder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrderReturnStruct)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UpdateOrderAsync(Order myOrder, bool SendMailFlag, bool SetUnLockedFlag, string UniqueHandle) {
            this.UpdateOrderAsync(myOrder, SendMailFlag, SetUnLockedFlag, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based update. The result arrives through UpdateOrderCompleted in the context
        /// current at this call.
        /// </summary>
        public void UpdateOrderAsync(Order myOrder, bool SendMailFlag, bool SetUnLockedFlag, string UniqueHandle, object userState) {
            // Completion delegate is created once per proxy instance and then reused.
            if ((this.UpdateOrderOperationCompleted == null)) {
                this.UpdateOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOrderOperationCompleted);
            }
            // Same four-value order as the blocking call: myOrder, SendMailFlag, SetUnLockedFlag,
            // UniqueHandle.
            this.InvokeAsync("UpdateOrder", new object[] {
                        myOrder,
                        SendMailFlag,
                        SetUnLockedFlag,
                        UniqueHandle}, this.UpdateOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateOrderCompleted with typed event arguments. If no handler is attached, the
        /// result and any error are discarded.
        /// </summary>
        private void OnUpdateOrderOperationCompleted(object arg) {
            if ((this.UpdateOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateOrderCompleted(this, new UpdateOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as UpdateOrder but takes an OrderShort and calls the UpdateOrderShort
        /// operation. It returns the same OrderReturnStruct type, with the same literal, wrapped
        /// mapping.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateOrderShort", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderReturnStruct UpdateOrderShort(OrderShort myOrderShort, bool SendMailFlag, bool SetUnLockedFlag, string UniqueHandle) {
            // Four values in the same positions as UpdateOrder, with myOrderShort at index 0.
            object[] results = this.Invoke("UpdateOrderShort", new object[] {
                        myOrderShort,
                        SendMailFlag,
                        SetUnLockedFlag,
                        UniqueHandle});
            // Index 0 is the OrderReturnStruct for the short-form save.
            return ((OrderReturnStruct)(results[0]));
        }
        
        /// <summary>
        /// Begin half of UpdateOrderShort; pair it with EndUpdateOrderShort.
        /// </summary>
        public System.IAsyncResult BeginUpdateOrderShort(OrderShort myOrderShort, bool SendMailFlag, bool SetUnLockedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateOrderShort", new object[] {
                        myOrderShort,
                        SendMailFlag,
                        SetUnLockedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the short-form update and rethrows any failure from it.
        /// </summary>
        public OrderReturnStruct EndUpdateOrderShort(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrderReturnStruct)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UpdateOrderShortAsync(OrderShort myOrderShort, bool SendMailFlag, bool SetUnLockedFlag, string UniqueHandle) {
            this.UpdateOrderShortAsync(myOrderShort, SendMailFlag, SetUnLockedFlag, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based short-form update. The outcome is raised as UpdateOrderShortCompleted.
        /// </summary>
        public void UpdateOrderShortAsync(OrderShort myOrderShort, bool SendMailFlag, bool SetUnLockedFlag, string UniqueHandle, object userState) {
            if ((this.UpdateOrderShortOperationCompleted == null)) {
                this.UpdateOrderShortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOrderShortOperationCompleted);
            }
            // The cached delegate routes completion to OnUpdateOrderShortOperationCompleted.
            this.InvokeAsync("UpdateOrderShort", new object[] {
                        myOrderShort,
                        SendMailFlag,
                        SetUnLockedFlag,
                        UniqueHandle}, this.UpdateOrderShortOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion data into UpdateOrderShortCompletedEventArgs when a
        /// subscriber exists.
        /// </summary>
        private void OnUpdateOrderShortOperationCompleted(object arg) {
            if ((this.UpdateOrderShortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateOrderShortCompleted(this, new UpdateOrderShortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking delete that returns nothing. Success is signalled only by the absence of an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteOrder", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteOrder(long OrderId, string UniqueHandle) {
            // The result array of Invoke is ignored because the operation has no return value.
            this.Invoke("DeleteOrder", new object[] {
                        OrderId,
                        UniqueHandle});
        }

        /// <summary>
        /// Begin half of DeleteOrder. The returned IAsyncResult must still be passed to
        /// EndDeleteOrder.
        /// </summary>
        public System.IAsyncResult BeginDeleteOrder(long OrderId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteOrder", new object[] {
                        OrderId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing but must still be called. It is the only place where a failure of the
        /// call started by BeginDeleteOrder surfaces as an exception.
        /// </summary>
        public void EndDeleteOrder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DeleteOrderAsync(long OrderId, string UniqueHandle) {
            this.DeleteOrderAsync(OrderId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based delete. The outcome is raised as DeleteOrderCompleted through the captured
        /// context.
        /// </summary>
        public void DeleteOrderAsync(long OrderId, string UniqueHandle, object userState) {
            if ((this.DeleteOrderOperationCompleted == null)) {
                this.DeleteOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteOrderOperationCompleted);
            }
            // Only the order id and UniqueHandle are sent, in that order.
            this.InvokeAsync("DeleteOrder", new object[] {
                        OrderId,
                        UniqueHandle}, this.DeleteOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// There is no result to carry, so the plain AsyncCompletedEventArgs is raised with only
        /// Error, Cancelled and UserState. Subscribers treat Error being null with Cancelled false
        /// as success.
        /// </summary>
        private void OnDeleteOrderOperationCompleted(object arg) {
            if ((this.DeleteOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DeleteOrderFinal is a separate remote operation from DeleteOrder with the same two
        /// parameters. The proxy sends identical arguments to both; only the operation name and
        /// SOAPAction differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteOrderFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteOrderFinal(long OrderId, string UniqueHandle) {
            // Values are sent as OrderId then UniqueHandle; nothing is returned.
            this.Invoke("DeleteOrderFinal", new object[] {
                        OrderId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begin half of DeleteOrderFinal; pair it with EndDeleteOrderFinal.
        /// </summary>
        public System.IAsyncResult BeginDeleteOrderFinal(long OrderId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteOrderFinal", new object[] {
                        OrderId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Has no result, but calling it surfaces any error from the call started by
        /// BeginDeleteOrderFinal.
        /// </summary>
        public void EndDeleteOrderFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DeleteOrderFinalAsync(long OrderId, string UniqueHandle) {
            this.DeleteOrderFinalAsync(OrderId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based final delete. Completion is raised as DeleteOrderFinalCompleted.
        /// </summary>
        public void DeleteOrderFinalAsync(long OrderId, string UniqueHandle, object userState) {
            if ((this.DeleteOrderFinalOperationCompleted == null)) {
                this.DeleteOrderFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteOrderFinalOperationCompleted);
            }
            // Sends the two values with the cached delegate and the caller's userState.
            this.InvokeAsync("DeleteOrderFinal", new object[] {
                        OrderId,
                        UniqueHandle}, this.DeleteOrderFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the DeleteOrder handler, it uses plain AsyncCompletedEventArgs because the
        /// operation returns no value.
        /// </summary>
        private void OnDeleteOrderFinalOperationCompleted(object arg) {
            if ((this.DeleteOrderFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteOrderFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one order for a dialog and returns a DialogOrder. SetLockedFlag and
        /// OverrideLanguageId are forwarded as given. The ids are sent with no check for zero or
        /// negative values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetDialogOrder", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DialogOrder GetDialogOrder(long OrderId, long RenterId, long CustomerId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Positions are OrderId 0, RenterId 1, CustomerId 2, SetLockedFlag 3,
            // OverrideLanguageId 4 and UniqueHandle 5, repeated by the Begin and Async variants.
            object[] results = this.Invoke("GetDialogOrder", new object[] {
                        OrderId,
                        RenterId,
                        CustomerId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // Index 0 holds the DialogOrder.
            return ((DialogOrder)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetDialogOrder. The DialogOrder is only obtained by calling
        /// EndGetDialogOrder.
        /// </summary>
        public System.IAsyncResult BeginGetDialogOrder(long OrderId, long RenterId, long CustomerId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDialogOrder", new object[] {
                        OrderId,
                        RenterId,
                        CustomerId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the dialog fetch finishes, then returns the DialogOrder or rethrows the
        /// call's error.
        /// </summary>
        public DialogOrder EndGetDialogOrder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DialogOrder)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetDialogOrderAsync(long OrderId, long RenterId, long CustomerId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            this.GetDialogOrderAsync(OrderId, RenterId, CustomerId, SetLockedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based dialog fetch. The DialogOrder arrives through GetDialogOrderCompleted.
        /// </summary>
        public void GetDialogOrderAsync(long OrderId, long RenterId, long CustomerId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.GetDialogOrderOperationCompleted == null)) {
                this.GetDialogOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDialogOrderOperationCompleted);
            }
            // Six values in the same order as the blocking call, then the cached callback and
            // userState.
            this.InvokeAsync("GetDialogOrder", new object[] {
                        OrderId,
                        RenterId,
                        CustomerId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetDialogOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in GetDialogOrderCompletedEventArgs and raises the event only
        /// if it has subscribers.
        /// </summary>
        private void OnGetDialogOrderOperationCompleted(object arg) {
            if ((this.GetDialogOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDialogOrderCompleted(this, new GetDialogOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Short-form counterpart of GetDialogOrder. It takes identical parameters in the same
        /// order and returns a DialogOrderShort.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetDialogOrderShort", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DialogOrderShort GetDialogOrderShort(long OrderId, long RenterId, long CustomerId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Same six positions as GetDialogOrder, sent under the GetDialogOrderShort operation.
            object[] results = this.Invoke("GetDialogOrderShort", new object[] {
                        OrderId,
                        RenterId,
                        CustomerId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // Index 0 holds the DialogOrderShort.
            return ((DialogOrderShort)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetDialogOrderShort; pair it with EndGetDialogOrderShort.
        /// </summary>
        public System.IAsyncResult BeginGetDialogOrderShort(long OrderId, long RenterId, long CustomerId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDialogOrderShort", new object[] {
                        OrderId,
                        RenterId,
                        CustomerId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the short dialog fetch and returns its DialogOrderShort, or rethrows its
        /// error.
        /// </summary>
        public DialogOrderShort EndGetDialogOrderShort(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DialogOrderShort)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetDialogOrderShortAsync(long OrderId, long RenterId, long CustomerId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            this.GetDialogOrderShortAsync(OrderId, RenterId, CustomerId, SetLockedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based short dialog fetch. Its completion is routed through the cached
        /// GetDialogOrderShortOperationCompleted delegate to
        /// OnGetDialogOrderShortOperationCompleted.
        /// </summary>
        public void GetDialogOrderShortAsync(long OrderId, long RenterId, long CustomerId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // Builds the completion delegate only on the first call.
            if ((this.GetDialogOrderShortOperationCompleted == null)) {
                this.GetDialogOrderShortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDialogOrderShortOperationCompleted);
            }
            // Sends the six values with the cached callback and the caller's userState.
            this.InvokeAsync("GetDialogOrderShort", new object[] {
                        OrderId,
                        RenterId,
                        CustomerId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetDialogOrderShortOperationCompleted, userState);
        }
    }
}
