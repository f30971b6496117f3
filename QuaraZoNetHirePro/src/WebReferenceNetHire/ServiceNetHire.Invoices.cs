/*
 * Adds nine SOAP web service operations to the client proxy, and each one can be called in four
 * ways: a blocking call, a Begin/End pair, an event-based Async call, and a private relay that
 * raises the result. Every call puts its arguments into an object array in parameter order. It
 * passes that array and the operation name to the SoapHttpClientProtocol base, which builds the
 * request from the attributes on the blocking method and reads the reply. Each Async call creates
 * its completion delegate once, stores it in a field and reuses it later. Every operation takes a
 * UniqueHandle string as its last argument.
 */
namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SOAPAction and namespaces here set the wire format for all four ways of calling this
        /// operation. The base class finds this attributed method by the name string passed to
        /// Invoke, BeginInvoke and InvokeAsync, so renaming the method without changing those
        /// strings, or the reverse, breaks every variant. In wrapped style, each argument becomes a
        /// child element named after its parameter, inside a request element named after the
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateGeographicalAreaOnBusinessPartners", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateGeographicalAreaOnBusinessPartners(string UniqueHandle) {
            // Blocks until the reply arrives. The results array is ignored because the operation
            // returns nothing. A SOAP fault or a transport failure is thrown from here as an
            // exception.
            this.Invoke("UpdateGeographicalAreaOnBusinessPartners", new object[] {
                        UniqueHandle});
        }

        /// <summary>
        /// Starts the same request without blocking. The callback runs when the request finishes,
        /// and asyncState comes back through the returned IAsyncResult. Nothing about success or
        /// failure is known until the matching End method is called with that result.
        /// </summary>
        public System.IAsyncResult BeginUpdateGeographicalAreaOnBusinessPartners(string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateGeographicalAreaOnBusinessPartners", new object[] {
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the call is still running and rethrows any error from it. Pass only
        /// an IAsyncResult returned by the matching Begin method.
        /// </summary>
        public void EndUpdateGeographicalAreaOnBusinessPartners(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes null as userState, so the Completed handler for this call sees a null UserState
        /// and cannot tell it apart by state from other null-state calls.
        /// </summary>
        public void UpdateGeographicalAreaOnBusinessPartnersAsync(string UniqueHandle) {
            this.UpdateGeographicalAreaOnBusinessPartnersAsync(UniqueHandle, null);
        }
        
        /// <summary>
        /// On the first event-based call the completion delegate is created and cached in the
        /// field, and later calls reuse it. The base class posts completion through the
        /// synchronization context that is current at this call, so a handler started from a UI
        /// thread runs on that thread.
        /// </summary>
        public void UpdateGeographicalAreaOnBusinessPartnersAsync(string UniqueHandle, object userState) {
            if ((this.UpdateGeographicalAreaOnBusinessPartnersOperationCompleted == null)) {
                this.UpdateGeographicalAreaOnBusinessPartnersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateGeographicalAreaOnBusinessPartnersOperationCompleted);
            }
            this.InvokeAsync("UpdateGeographicalAreaOnBusinessPartners", new object[] {
                        UniqueHandle}, this.UpdateGeographicalAreaOnBusinessPartnersOperationCompleted, userState);
        }
        
        /// <summary>
        /// This is the cached completion delegate; arg is the InvokeCompletedEventArgs that the
        /// base class built. When the Completed event has no subscriber, the outcome, including any
        /// Error, is not reported anywhere.
        /// </summary>
        private void OnUpdateGeographicalAreaOnBusinessPartnersOperationCompleted(object arg) {
            if ((this.UpdateGeographicalAreaOnBusinessPartnersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are passed on, because this operation has no
                // return value. A handler has to check Error to learn whether the update
                // succeeded.
                this.UpdateGeographicalAreaOnBusinessPartnersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same document/literal wrapped binding as the other operations. The first child
        /// of the response element is deserialized into a History and becomes results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetHistory", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public History GetHistory(long HistoryId, string UniqueHandle) {
            // Value types such as HistoryId are boxed into the array. The serializer pairs array
            // slots with this method's parameters by position, so the order here must match the
            // signature.
            object[] results = this.Invoke("GetHistory", new object[] {
                        HistoryId,
                        UniqueHandle});
            // Slot 0 holds the deserialized return value. If the reply has no History element the
            // slot is null, so callers should check for null before use.
            return ((History)(results[0]));
        }
        
        /// <summary>
        /// Sends the same two-argument array as the blocking call, then returns at once. The
        /// History can only be read through EndGetHistory.
        /// </summary>
        public System.IAsyncResult BeginGetHistory(long HistoryId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHistory", new object[] {
                        HistoryId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks slot 0 the same way as the blocking call, but only after EndInvoke has rethrown
        /// any failure from the request.
        /// </summary>
        public History EndGetHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((History)(results[0]));
        }
        
        /// <summary>
        /// The Completed handler for a call made through this overload receives a null UserState.
        /// </summary>
        public void GetHistoryAsync(long HistoryId, string UniqueHandle) {
            this.GetHistoryAsync(HistoryId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Shares one cached delegate across all event-based GetHistory calls on this proxy. The
        /// userState is what tells concurrent calls apart in the handler.
        /// </summary>
        public void GetHistoryAsync(long HistoryId, string UniqueHandle, object userState) {
            if ((this.GetHistoryOperationCompleted == null)) {
                this.GetHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHistoryOperationCompleted);
            }
            this.InvokeAsync("GetHistory", new object[] {
                        HistoryId,
                        UniqueHandle}, this.GetHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a GetHistoryCompleted subscriber, the returned History and any error are
        /// discarded.
        /// </summary>
        private void OnGetHistoryOperationCompleted(object arg) {
            if ((this.GetHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the whole Results array so the event args can expose the returned
                // History, together with the error, cancel flag and userState.
                this.GetHistoryCompleted(this, new GetHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute marks items of the returned array as non-nillable, which controls
        /// how the serializer reads each HistoryElement child in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfHistorys", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public HistoryElement[] GetListOfHistorys(string Number, string Title, int Type, long ObjectId, int ObjectType, long Created, long StartCreated, long EndCreated, long CreatedBy, int OrderByType, bool OrderByDescendingFlag, string UniqueHandle) {
            // Twelve values are sent in declared order. If two values of the same type are
            // swapped, for example StartCreated and EndCreated, the code still compiles and sends,
            // but each value goes into the other request element.
            object[] results = this.Invoke("GetListOfHistorys", new object[] {
                        Number,
                        Title,
                        Type,
                        ObjectId,
                        ObjectType,
                        Created,
                        StartCreated,
                        EndCreated,
                        CreatedBy,
                        OrderByType,
                        OrderByDescendingFlag,
                        UniqueHandle});
            // Casts slot 0 to the element array. Depending on the reply, it can be null or empty,
            // so callers should handle both.
            return ((HistoryElement[])(results[0]));
        }
        
        /// <summary>
        /// The callback and asyncState follow the same twelve arguments. The array must stay in
        /// step with the blocking call's array, slot for slot.
        /// </summary>
        public System.IAsyncResult BeginGetListOfHistorys(string Number, string Title, int Type, long ObjectId, int ObjectType, long Created, long StartCreated, long EndCreated, long CreatedBy, int OrderByType, bool OrderByDescendingFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfHistorys", new object[] {
                        Number,
                        Title,
                        Type,
                        ObjectId,
                        ObjectType,
                        Created,
                        StartCreated,
                        EndCreated,
                        CreatedBy,
                        OrderByType,
                        OrderByDescendingFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same array as the blocking call, read after EndInvoke has surfaced any
        /// failure.
        /// </summary>
        public HistoryElement[] EndGetListOfHistorys(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HistoryElement[])(results[0]));
        }
        
        /// <summary>
        /// Passes all twelve filter and ordering values through unchanged and adds a null
        /// userState.
        /// </summary>
        public void GetListOfHistorysAsync(string Number, string Title, int Type, long ObjectId, int ObjectType, long Created, long StartCreated, long EndCreated, long CreatedBy, int OrderByType, bool OrderByDescendingFlag, string UniqueHandle) {
            this.GetListOfHistorysAsync(Number, Title, Type, ObjectId, ObjectType, Created, StartCreated, EndCreated, CreatedBy, OrderByType, OrderByDescendingFlag, UniqueHandle, null);
        }
        
        /// <summary>
        /// The argument list here repeats the blocking call's. When the service contract changes,
        /// this array, the Begin array and the blocking array must be edited together, in the same
        /// order.
        /// </summary>
        public void GetListOfHistorysAsync(string Number, string Title, int Type, long ObjectId, int ObjectType, long Created, long StartCreated, long EndCreated, long CreatedBy, int OrderByType, bool OrderByDescendingFlag, string UniqueHandle, object userState) {
            if ((this.GetListOfHistorysOperationCompleted == null)) {
                this.GetListOfHistorysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfHistorysOperationCompleted);
            }
            this.InvokeAsync("GetListOfHistorys", new object[] {
                        Number,
                        Title,
                        Type,
                        ObjectId,
                        ObjectType,
                        Created,
                        StartCreated,
                        EndCreated,
                        CreatedBy,
                        OrderByType,
                        OrderByDescendingFlag,
                        UniqueHandle}, this.GetListOfHistorysOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished list query to GetListOfHistorysCompleted. If there is no subscriber,
        /// the result is dropped.
        /// </summary>
        private void OnGetListOfHistorysOperationCompleted(object arg) {
            if ((this.GetListOfHistorysCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive Results whole, so a handler reads the HistoryElement
                // array from them rather than from a return value.
                this.GetListOfHistorysCompleted(this, new GetListOfHistorysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same binding as GetHistory: the reply's first child is deserialized into an
        /// Invoice.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetInvoice", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Invoice GetInvoice(long InvoiceId, string UniqueHandle) {
            // InvoiceId is boxed into slot 0 and the handle goes into slot 1, matching the
            // parameter order.
            object[] results = this.Invoke("GetInvoice", new object[] {
                        InvoiceId,
                        UniqueHandle});
            // A reply with no Invoice element gives null here instead of an exception.
            return ((Invoice)(results[0]));
        }
        
        /// <summary>
        /// Starts the invoice fetch without blocking. The Invoice is read later through
        /// EndGetInvoice.
        /// </summary>
        public System.IAsyncResult BeginGetInvoice(long InvoiceId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInvoice", new object[] {
                        InvoiceId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows any error from the request before slot 0 is cast to Invoice.
        /// </summary>
        public Invoice EndGetInvoice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Invoice)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState, so concurrent calls from this overload look the same to the
        /// handler.
        /// </summary>
        public void GetInvoiceAsync(long InvoiceId, string UniqueHandle) {
            this.GetInvoiceAsync(InvoiceId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Creates and caches the GetInvoice completion delegate on first use, then starts the
        /// request on the base class's event-based path.
        /// </summary>
        public void GetInvoiceAsync(long InvoiceId, string UniqueHandle, object userState) {
            if ((this.GetInvoiceOperationCompleted == null)) {
                this.GetInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInvoiceOperationCompleted);
            }
            this.InvokeAsync("GetInvoice", new object[] {
                        InvoiceId,
                        UniqueHandle}, this.GetInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the result to GetInvoiceCompleted. With no subscriber, the outcome is lost.
        /// </summary>
        private void OnGetInvoiceOperationCompleted(object arg) {
            if ((this.GetInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array goes to the event args, from which a handler takes the
                // Invoice.
                this.GetInvoiceCompleted(this, new GetInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// As with the history list, the returned array's items are declared non-nillable for the
        /// serializer reading the InvoiceElement children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfInvoices", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public InvoiceElement[] GetListOfInvoices(long Date, long StartDate, long EndDate, int BusinessPartnerType, long BusinessPartnerId, long CustomerId, string CustomerNumber, string CustomerTitle, string InvoiceNumber, string InvoiceNumberStart, string InvoiceNumberEnd, string RequisitionNumber, string ItemObjectNumber, string ItemObjectTitle, long ItemObjectId, int ItemType, long OriginalOrderId, string OriginalOrderNumber, long Created, string TransportDeliveryName, string TransportDeliveryAddress1, bool SearchPrintedFlag, bool PrintedFlag, bool SearchDeletedFlag, int SearchBusinessPartnerType, int OrderByType, bool OrderByDescendingFlag, int MaxElements, string UniqueHandle) {
            // Twenty-nine values are sent, with UniqueHandle last. Several neighbours share a
            // type; for example, Date, StartDate and EndDate are all long, so putting EndDate in
            // StartDate's slot compiles and sends a different query.
            object[] results = this.Invoke("GetListOfInvoices", new object[] {
                        Date,
                        StartDate,
                        EndDate,
                        BusinessPartnerType,
                        BusinessPartnerId,
                        CustomerId,
                        CustomerNumber,
                        CustomerTitle,
                        InvoiceNumber,
                        InvoiceNumberStart,
                        InvoiceNumberEnd,
                        RequisitionNumber,
                        ItemObjectNumber,
                        ItemObjectTitle,
                        ItemObjectId,
                        ItemType,
                        OriginalOrderId,
                        OriginalOrderNumber,
                        Created,
                        TransportDeliveryName,
                        TransportDeliveryAddress1,
                        SearchPrintedFlag,
                        PrintedFlag,
                        SearchDeletedFlag,
                        SearchBusinessPartnerType,
                        OrderByType,
                        OrderByDescendingFlag,
                        MaxElements,
                        UniqueHandle});
            // Slot 0 is cast to the element array. Callers should be ready for null as well as an
            // empty array.
            return ((InvoiceElement[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same twenty-nine arguments, followed by the callback and asyncState. The array
        /// must match the blocking call's array slot for slot.
        /// </summary>
        public System.IAsyncResult BeginGetListOfInvoices(long Date, long StartDate, long EndDate, int BusinessPartnerType, long BusinessPartnerId, long CustomerId, string CustomerNumber, string CustomerTitle, string InvoiceNumber, string InvoiceNumberStart, string InvoiceNumberEnd, string RequisitionNumber, string ItemObjectNumber, string ItemObjectTitle, long ItemObjectId, int ItemType, long OriginalOrderId, string OriginalOrderNumber, long Created, string TransportDeliveryName, string TransportDeliveryAddress1, bool SearchPrintedFlag, bool PrintedFlag, bool SearchDeletedFlag, int SearchBusinessPartnerType, int OrderByType, bool OrderByDescendingFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfInvoices", new object[] {
                        Date,
                        StartDate,
                        EndDate,
                        BusinessPartnerType,
                        BusinessPartnerId,
                        CustomerId,
                        CustomerNumber,
                        CustomerTitle,
                        InvoiceNumber,
                        InvoiceNumberStart,
                        InvoiceNumberEnd,
                        RequisitionNumber,
                        ItemObjectNumber,
                        ItemObjectTitle,
                        ItemObjectId,
                        ItemType,
                        OriginalOrderId,
                        OriginalOrderNumber,
                        Created,
                        TransportDeliveryName,
                        TransportDeliveryAddress1,
                        SearchPrintedFlag,
                        PrintedFlag,
                        SearchDeletedFlag,
                        SearchBusinessPartnerType,
                        OrderByType,
                        OrderByDescendingFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the Begin call if needed, rethrows its error, and then unpacks slot 0 like the
        /// blocking call.
        /// </summary>
        public InvoiceElement[] EndGetListOfInvoices(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InvoiceElement[])(results[0]));
        }
        
        /// <summary>
        /// Forwards all twenty-nine values unchanged and adds a null userState as the thirtieth
        /// argument.
        /// </summary>
        public void GetListOfInvoicesAsync(long Date, long StartDate, long EndDate, int BusinessPartnerType, long BusinessPartnerId, long CustomerId, string CustomerNumber, string CustomerTitle, string InvoiceNumber, string InvoiceNumberStart, string InvoiceNumberEnd, string RequisitionNumber, string ItemObjectNumber, string ItemObjectTitle, long ItemObjectId, int ItemType, long OriginalOrderId, string OriginalOrderNumber, long Created, string TransportDeliveryName, string TransportDeliveryAddress1, bool SearchPrintedFlag, bool PrintedFlag, bool SearchDeletedFlag, int SearchBusinessPartnerType, int OrderByType, bool OrderByDescendingFlag, int MaxElements, string UniqueHandle) {
            this.GetListOfInvoicesAsync(Date, StartDate, EndDate, BusinessPartnerType, BusinessPartnerId, CustomerId, CustomerNumber, CustomerTitle, InvoiceNumber, InvoiceNumberStart, InvoiceNumberEnd, RequisitionNumber, ItemObjectNumber, ItemObjectTitle, ItemObjectId, ItemType, OriginalOrderId, OriginalOrderNumber, Created, TransportDeliveryName, TransportDeliveryAddress1, SearchPrintedFlag, PrintedFlag, SearchDeletedFlag, SearchBusinessPartnerType, OrderByType, OrderByDescendingFlag, MaxElements, UniqueHandle, null);
        }
        
        /// <summary>
        /// This array is the third copy of the same argument list. A contract change must update
        /// all three copies in the same order.
        /// </summary>
        public void GetListOfInvoicesAsync(long Date, long StartDate, long EndDate, int BusinessPartnerType, long BusinessPartnerId, long CustomerId, string CustomerNumber, string CustomerTitle, string InvoiceNumber, string InvoiceNumberStart, string InvoiceNumberEnd, string RequisitionNumber, string ItemObjectNumber, string ItemObjectTitle, long ItemObjectId, int ItemType, long OriginalOrderId, string OriginalOrderNumber, long Created, string TransportDeliveryName, string TransportDeliveryAddress1, bool SearchPrintedFlag, bool PrintedFlag, bool SearchDeletedFlag, int SearchBusinessPartnerType, int OrderByType, bool OrderByDescendingFlag, int MaxElements, string UniqueHandle, object userState) {
            if ((this.GetListOfInvoicesOperationCompleted == null)) {
                this.GetListOfInvoicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfInvoicesOperationCompleted);
            }
            this.InvokeAsync("GetListOfInvoices", new object[] {
                        Date,
                        StartDate,
                        EndDate,
                        BusinessPartnerType,
                        BusinessPartnerId,
                        CustomerId,
                        CustomerNumber,
                        CustomerTitle,
                        InvoiceNumber,
                        InvoiceNumberStart,
                        InvoiceNumberEnd,
                        RequisitionNumber,
                        ItemObjectNumber,
                        ItemObjectTitle,
                        ItemObjectId,
                        ItemType,
                        OriginalOrderId,
                        OriginalOrderNumber,
                        Created,
                        TransportDeliveryName,
                        TransportDeliveryAddress1,
                        SearchPrintedFlag,
                        PrintedFlag,
                        SearchDeletedFlag,
                        SearchBusinessPartnerType,
                        OrderByType,
                        OrderByDescendingFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfInvoicesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetListOfInvoicesCompleted only when there is a subscriber; otherwise the
        /// returned invoices and any error are discarded.
        /// </summary>
        private void OnGetListOfInvoicesOperationCompleted(object arg) {
            if ((this.GetListOfInvoicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole so the event args can expose the InvoiceElement array.
                this.GetListOfInvoicesCompleted(this, new GetListOfInvoicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the same element type as GetListOfInvoices, but uses its own SOAPAction and a
        /// much shorter argument list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfInvoicesPredefined", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public InvoiceElement[] GetListOfInvoicesPredefined(int BusinessPartnerType, long BusinessPartnerId, int SearchBusinessPartnerType, int PredefinedSearchType, int OrderByType, bool OrderByDescendingFlag, int MaxElements, string UniqueHandle) {
            // Sends eight values: partner selection, PredefinedSearchType, ordering, MaxElements
            // and the handle. No date or text filters are sent, unlike GetListOfInvoices.
            object[] results = this.Invoke("GetListOfInvoicesPredefined", new object[] {
                        BusinessPartnerType,
                        BusinessPartnerId,
                        SearchBusinessPartnerType,
                        PredefinedSearchType,
                        OrderByType,
                        OrderByDescendingFlag,
                        MaxElements,
                        UniqueHandle});
            // The result is unpacked as in GetListOfInvoices, so it can also be null or empty.
            return ((InvoiceElement[])(results[0]));
        }
        
        /// <summary>
        /// The callback and asyncState follow the eight arguments in the same order as the blocking
        /// call.
        /// </summary>
        public System.IAsyncResult BeginGetListOfInvoicesPredefined(int BusinessPartnerType, long BusinessPartnerId, int SearchBusinessPartnerType, int PredefinedSearchType, int OrderByType, bool OrderByDescendingFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfInvoicesPredefined", new object[] {
                        BusinessPartnerType,
                        BusinessPartnerId,
                        SearchBusinessPartnerType,
                        PredefinedSearchType,
                        OrderByType,
                        OrderByDescendingFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke surfaces any failure before slot 0 is cast to the element array.
        /// </summary>
        public InvoiceElement[] EndGetListOfInvoicesPredefined(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InvoiceElement[])(results[0]));
        }
        
        /// <summary>
        /// Forwards the eight values and adds a null userState.
        /// </summary>
        public void GetListOfInvoicesPredefinedAsync(int BusinessPartnerType, long BusinessPartnerId, int SearchBusinessPartnerType, int PredefinedSearchType, int OrderByType, bool OrderByDescendingFlag, int MaxElements, string UniqueHandle) {
            this.GetListOfInvoicesPredefinedAsync(BusinessPartnerType, BusinessPartnerId, SearchBusinessPartnerType, PredefinedSearchType, OrderByType, OrderByDescendingFlag, MaxElements, UniqueHandle, null);
        }
        
        /// <summary>
        /// Creates the completion delegate for this operation on first use and reuses it
        /// afterwards. The array repeats the blocking call's order.
        /// </summary>
        public void GetListOfInvoicesPredefinedAsync(int BusinessPartnerType, long BusinessPartnerId, int SearchBusinessPartnerType, int PredefinedSearchType, int OrderByType, bool OrderByDescendingFlag, int MaxElements, string UniqueHandle, object userState) {
            if ((this.GetListOfInvoicesPredefinedOperationCompleted == null)) {
                this.GetListOfInvoicesPredefinedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfInvoicesPredefinedOperationCompleted);
            }
            this.InvokeAsync("GetListOfInvoicesPredefined", new object[] {
                        BusinessPartnerType,
                        BusinessPartnerId,
                        SearchBusinessPartnerType,
                        PredefinedSearchType,
                        OrderByType,
                        OrderByDescendingFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfInvoicesPredefinedOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no GetListOfInvoicesPredefinedCompleted subscriber, the result is discarded.
        /// </summary>
        private void OnGetListOfInvoicesPredefinedOperationCompleted(object arg) {
            if ((this.GetListOfInvoicesPredefinedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array goes to the event args so a handler can read the returned
                // invoices.
                this.GetListOfInvoicesPredefinedCompleted(this, new GetListOfInvoicesPredefinedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Invoice object is serialized as a myInvoice child element in the request, and the
        /// reply carries a single long.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateInvoice", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateInvoice(Invoice myInvoice, string UniqueHandle) {
            // The whole Invoice object graph is serialized at call time, so changes made to
            // myInvoice after this returns are not sent.
            object[] results = this.Invoke("UpdateInvoice", new object[] {
                        myInvoice,
                        UniqueHandle});
            // Unboxing requires slot 0 to hold a boxed long exactly; any other type throws
            // InvalidCastException.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Starts the update without blocking; the long result is read through EndUpdateInvoice.
        /// </summary>
        public System.IAsyncResult BeginUpdateInvoice(Invoice myInvoice, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateInvoice", new object[] {
                        myInvoice,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows any error from the request before slot 0 is unboxed to long.
        /// </summary>
        public long EndUpdateInvoice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Adds a null userState, so the handler cannot tell calls from this overload apart by
        /// state.
        /// </summary>
        public void UpdateInvoiceAsync(Invoice myInvoice, string UniqueHandle) {
            this.UpdateInvoiceAsync(myInvoice, UniqueHandle, null);
        }
        
        /// <summary>
        /// Creates and caches the completion delegate on first use. The Invoice object is
        /// serialized when the base class sends the request.
        /// </summary>
        public void UpdateInvoiceAsync(Invoice myInvoice, string UniqueHandle, object userState) {
            if ((this.UpdateInvoiceOperationCompleted == null)) {
                this.UpdateInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateInvoiceOperationCompleted);
            }
            this.InvokeAsync("UpdateInvoice", new object[] {
                        myInvoice,
                        UniqueHandle}, this.UpdateInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the update result to UpdateInvoiceCompleted. With no subscriber, both the long
        /// and any error are dropped.
        /// </summary>
        private void OnUpdateInvoiceOperationCompleted(object arg) {
            if ((this.UpdateInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole so the event args can expose the long returned by the
                // service.
                this.UpdateInvoiceCompleted(this, new UpdateInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same two arguments as GetInvoice but has no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteInvoice", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteInvoice(long InvoiceId, string UniqueHandle) {
            // The results array is ignored; a failure on the service side is thrown from here as
            // an exception.
            this.Invoke("DeleteInvoice", new object[] {
                        InvoiceId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Starts the delete without blocking. Call EndDeleteInvoice to learn whether it failed.
        /// </summary>
        public System.IAsyncResult BeginDeleteInvoice(long InvoiceId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteInvoice", new object[] {
                        InvoiceId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing; its only job is to wait for the call and rethrow any error from it.
        /// </summary>
        public void EndDeleteInvoice(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Adds a null userState to the event-based delete.
        /// </summary>
        public void DeleteInvoiceAsync(long InvoiceId, string UniqueHandle) {
            this.DeleteInvoiceAsync(InvoiceId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, then sends the same two-slot array as the
        /// blocking call.
        /// </summary>
        public void DeleteInvoiceAsync(long InvoiceId, string UniqueHandle, object userState) {
            if ((this.DeleteInvoiceOperationCompleted == null)) {
                this.DeleteInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteInvoiceOperationCompleted);
            }
            this.InvokeAsync("DeleteInvoice", new object[] {
                        InvoiceId,
                        UniqueHandle}, this.DeleteInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no DeleteInvoiceCompleted subscriber, a failed delete goes unnoticed.
        /// </summary>
        private void OnDeleteInvoiceOperationCompleted(object arg) {
            if ((this.DeleteInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards only Error, Cancelled and UserState, because the operation returns
                // nothing.
                this.DeleteInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has its own SOAPAction but takes the same arguments as DeleteInvoice. The proxy sends
        /// both the same way, so any difference in effect comes from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteInvoiceFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteInvoiceFinal(long InvoiceId, string UniqueHandle) {
            // Blocks until the service answers. Errors come back as exceptions, and success
            // returns nothing.
            this.Invoke("DeleteInvoiceFinal", new object[] {
                        InvoiceId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Starts the request without blocking; the matching End method must be called to observe
        /// errors.
        /// </summary>
        public System.IAsyncResult BeginDeleteInvoiceFinal(long InvoiceId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteInvoiceFinal", new object[] {
                        InvoiceId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call if needed and rethrows any error from it.
        /// </summary>
        public void EndDeleteInvoiceFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Adds a null userState to the event-based call.
        /// </summary>
        public void DeleteInvoiceFinalAsync(long InvoiceId, string UniqueHandle) {
            this.DeleteInvoiceFinalAsync(InvoiceId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Creates and caches the completion delegate for this operation on first use, separate
        /// from the one used by DeleteInvoice.
        /// </summary>
        public void DeleteInvoiceFinalAsync(long InvoiceId, string UniqueHandle, object userState) {
            if ((this.DeleteInvoiceFinalOperationCompleted == null)) {
                this.DeleteInvoiceFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteInvoiceFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteInvoiceFinal", new object[] {
                        InvoiceId,
                        UniqueHandle}, this.DeleteInvoiceFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no DeleteInvoiceFinalCompleted subscriber, the outcome is not reported.
        /// </summary>
        private void OnDeleteInvoiceFinalOperationCompleted(object arg) {
            if ((this.DeleteInvoiceFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are passed on, because there is no return
                // value.
                this.DeleteInvoiceFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The new modifier hides the base member and simply delegates to it. It cancels the
        /// pending event-based call that was started with the same userState object, unless that
        /// call has already completed.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty input return false here, before the Uri constructor, which would
            // throw on them.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed URL makes this constructor throw UriFormatException instead
            // of returning false.
            System.Uri wsUri = new System.Uri(url);
            // Both conditions must hold; a high port on any other host name, or localhost on a
            // port below 1024, returns false.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
