namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// EndInvoke blocks until the call finishes. It rethrows any failure of the call, a SOAP
        /// fault as SoapException and a transport error as WebException. Call it once per
        /// IAsyncResult returned by the matching Begin method.
        /// </summary>
        public long EndUpdatePaymentMethod(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 holds the deserialized return value. The cast is an unbox, so it needs a
            // boxed long.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePaymentMethodAsync(PaymentMethod myPaymentMethod, long OverrideLanguageId, string UniqueHandle) {
            // A null userState is passed, so the completed handler cannot tell which call
            // finished. Use the overload with userState when more than one call can be in flight.
            // The same value also identifies the call for CancelAsync.
            this.UpdatePaymentMethodAsync(myPaymentMethod, OverrideLanguageId, UniqueHandle, null);
        }

        /// <remarks/>
        public void UpdatePaymentMethodAsync(PaymentMethod myPaymentMethod, long OverrideLanguageId, string UniqueHandle, object userState) {
            // The delegate is built on the first async call and reused after that. Every
            // concurrent UpdatePaymentMethod call completes through the same handler, so only
            // userState tells the calls apart.
            if ((this.UpdatePaymentMethodOperationCompleted == null)) {
                this.UpdatePaymentMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePaymentMethodOperationCompleted);
            }
            this.InvokeAsync("UpdatePaymentMethod", new object[] {
                        myPaymentMethod,
                        OverrideLanguageId,
                        UniqueHandle}, this.UpdatePaymentMethodOperationCompleted, userState);
        }
        
        private void OnUpdatePaymentMethodOperationCompleted(object arg) {
            // With no subscriber, the completion is discarded, including any Error. Attach the
            // handler before calling the Async method, or a failed call goes unnoticed.
            if ((this.UpdatePaymentMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // InvokeAsync posts this callback through the SynchronizationContext captured when
                // the call started. A call made from a UI thread therefore raises the event on
                // that thread. Results is handed on so the event args can expose the returned
                // long.
                this.UpdatePaymentMethodCompleted(this, new UpdatePaymentMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/DeletePaymentMethod", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePaymentMethod(long PaymentMethodId, string UniqueHandle) {
            // The string must match the name of the proxy method that carries
            // SoapDocumentMethodAttribute. Invoke, BeginInvoke and InvokeAsync all use that name
            // to find the SOAP action, the namespaces and the wrapped parameter mapping. The Begin
            // and Async variants below have no attribute of their own and borrow this one.
            // Renaming the C# method without changing the string, or the other way round, compiles
            // but fails at run time.
            this.Invoke("DeletePaymentMethod", new object[] {
                        PaymentMethodId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeletePaymentMethod(long PaymentMethodId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePaymentMethod", new object[] {
                        PaymentMethodId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeletePaymentMethod(System.IAsyncResult asyncResult) {
            // The result of a void operation is still collected here. Skipping EndInvoke hides any
            // SOAP fault or transport error the call raised.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeletePaymentMethodAsync(long PaymentMethodId, string UniqueHandle) {
            this.DeletePaymentMethodAsync(PaymentMethodId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeletePaymentMethodAsync(long PaymentMethodId, string UniqueHandle, object userState) {
            // This is the same lazy, shared callback rule as the other operations. One handler
            // serves every pending DeletePaymentMethod call on this instance.
            if ((this.DeletePaymentMethodOperationCompleted == null)) {
                this.DeletePaymentMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePaymentMethodOperationCompleted);
            }
            this.InvokeAsync("DeletePaymentMethod", new object[] {
                        PaymentMethodId,
                        UniqueHandle}, this.DeletePaymentMethodOperationCompleted, userState);
        }
        
        private void OnDeletePaymentMethodOperationCompleted(object arg) {
            if ((this.DeletePaymentMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // DeletePaymentMethod returns nothing, so plain AsyncCompletedEventArgs is used
                // and Results is not passed on. Handlers should check Error and Cancelled before
                // assuming the delete ran.
                this.DeletePaymentMethodCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/DeletePaymentMethodFinal", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePaymentMethodFinal(long PaymentMethodId, string UniqueHandle) {
            // This is a separate SOAP action from DeletePaymentMethod with its own attribute and
            // name string. The two are distinct server operations and cannot stand in for each
            // other.
            this.Invoke("DeletePaymentMethodFinal", new object[] {
                        PaymentMethodId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeletePaymentMethodFinal(long PaymentMethodId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePaymentMethodFinal", new object[] {
                        PaymentMethodId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeletePaymentMethodFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeletePaymentMethodFinalAsync(long PaymentMethodId, string UniqueHandle) {
            this.DeletePaymentMethodFinalAsync(PaymentMethodId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeletePaymentMethodFinalAsync(long PaymentMethodId, string UniqueHandle, object userState) {
            if ((this.DeletePaymentMethodFinalOperationCompleted == null)) {
                this.DeletePaymentMethodFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePaymentMethodFinalOperationCompleted);
            }
            this.InvokeAsync("DeletePaymentMethodFinal", new object[] {
                        PaymentMethodId,
                        UniqueHandle}, this.DeletePaymentMethodFinalOperationCompleted, userState);
        }
        
        private void OnDeletePaymentMethodFinalOperationCompleted(object arg) {
            if ((this.DeletePaymentMethodFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePaymentMethodFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/GetPortal", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Portal GetPortal(long PortalId, string UniqueHandle) {
            // Invoke blocks the calling thread until a response arrives or the protocol Timeout
            // elapses. Faults surface as exceptions, not as a null result.
            object[] results = this.Invoke("GetPortal", new object[] {
                        PortalId,
                        UniqueHandle});
            // Portal is a reference type. The result is null when the response carries no return
            // element.
            return ((Portal)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPortal(long PortalId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke returns at once. Unlike the Async/Completed pattern, the AsyncCallback
            // is not marshalled to the caller's SynchronizationContext, so it may run on a pool
            // thread.
            return this.BeginInvoke("GetPortal", new object[] {
                        PortalId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public Portal EndGetPortal(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // This carries the same null case as GetPortal. EndInvoke has already thrown if the
            // call failed, so a null here means the service returned nothing.
            return ((Portal)(results[0]));
        }
        
        /// <remarks/>
        public void GetPortalAsync(long PortalId, string UniqueHandle) {
            this.GetPortalAsync(PortalId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetPortalAsync(long PortalId, string UniqueHandle, object userState) {
            if ((this.GetPortalOperationCompleted == null)) {
                this.GetPortalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortalOperationCompleted);
            }
            this.InvokeAsync("GetPortal", new object[] {
                        PortalId,
                        UniqueHandle}, this.GetPortalOperationCompleted, userState);
        }
        
        private void OnGetPortalOperationCompleted(object arg) {
            if ((this.GetPortalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The GetPortal event args receive Results so the returned Portal is available to
                // the handler. The null case from the synchronous call applies here too.
                this.GetPortalCompleted(this, new GetPortalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/GetListOfPortals", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PortalElement[] GetListOfPortals(string ElementNumber, string Title, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            // Arguments are matched to the request by position in this array, not by name. The
            // order must follow the method signature exactly. Swapping the two bool flags, or the
            // two strings, still compiles but sends the values under the wrong element names.
            object[] results = this.Invoke("GetListOfPortals", new object[] {
                        ElementNumber,
                        Title,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle});
            // The array elements cannot be null, because IsNullable=false is set on the return
            // items. The array itself is still a reference and can be null when the response holds
            // no list element.
            return ((PortalElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfPortals(string ElementNumber, string Title, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfPortals", new object[] {
                        ElementNumber,
                        Title,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public PortalElement[] EndGetListOfPortals(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PortalElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfPortalsAsync(string ElementNumber, string Title, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            this.GetListOfPortalsAsync(ElementNumber, Title, DeletedFlag, SearchDeletedFlag, MaxElements, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfPortalsAsync(string ElementNumber, string Title, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, object userState) {
            // The delegate is created once per proxy instance. The GetListOfPortalsCompleted event
            // fires for every outstanding list call, not only the latest one.
            if ((this.GetListOfPortalsOperationCompleted == null)) {
                this.GetListOfPortalsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfPortalsOperationCompleted);
            }
            this.InvokeAsync("GetListOfPortals", new object[] {
                        ElementNumber,
                        Title,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfPortalsOperationCompleted, userState);
        }
        
        private void OnGetListOfPortalsOperationCompleted(object arg) {
            if ((this.GetListOfPortalsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed so the event args can expose the PortalElement array. Read
                // Error first when the call failed.
                this.GetListOfPortalsCompleted(this, new GetListOfPortalsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/UpdatePortal", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdatePortal(Portal myPortal, string UniqueHandle) {
            // The long comes back from the service in results[0], and the unbox needs exactly a
            // boxed long.
            object[] results = this.Invoke("UpdatePortal", new object[] {
                        myPortal,
                        UniqueHandle});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdatePortal(Portal myPortal, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePortal", new object[] {
                        myPortal,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdatePortal(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePortalAsync(Portal myPortal, string UniqueHandle) {
            this.UpdatePortalAsync(myPortal, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdatePortalAsync(Portal myPortal, string UniqueHandle, object userState) {
            if ((this.UpdatePortalOperationCompleted == null)) {
                this.UpdatePortalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePortalOperationCompleted);
            }
            this.InvokeAsync("UpdatePortal", new object[] {
                        myPortal,
                        UniqueHandle}, this.UpdatePortalOperationCompleted, userState);
        }
        
        private void OnUpdatePortalOperationCompleted(object arg) {
            if ((this.UpdatePortalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UpdatePortal returns a long, so its own event args type carries Results rather
                // than the plain AsyncCompletedEventArgs.
                this.UpdatePortalCompleted(this, new UpdatePortalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/DeletePortal", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePortal(long PortalId, string UniqueHandle) {
            // The operation returns nothing. Completion without an exception is the only success
            // signal on the synchronous path.
            this.Invoke("DeletePortal", new object[] {
                        PortalId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeletePortal(long PortalId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePortal", new object[] {
                        PortalId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeletePortal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeletePortalAsync(long PortalId, string UniqueHandle) {
            this.DeletePortalAsync(PortalId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeletePortalAsync(long PortalId, string UniqueHandle, object userState) {
            if ((this.DeletePortalOperationCompleted == null)) {
                this.DeletePortalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePortalOperationCompleted);
            }
            this.InvokeAsync("DeletePortal", new object[] {
                        PortalId,
                        UniqueHandle}, this.DeletePortalOperationCompleted, userState);
        }
        
        private void OnDeletePortalOperationCompleted(object arg) {
            if ((this.DeletePortalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePortalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/DeletePortalFinal", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePortalFinal(long PortalId, string UniqueHandle) {
            // This is a separate action from DeletePortal and is dispatched by its own name
            // string. Changing either string affects only that operation.
            this.Invoke("DeletePortalFinal", new object[] {
                        PortalId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeletePortalFinal(long PortalId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePortalFinal", new object[] {
                        PortalId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeletePortalFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeletePortalFinalAsync(long PortalId, string UniqueHandle) {
            this.DeletePortalFinalAsync(PortalId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeletePortalFinalAsync(long PortalId, string UniqueHandle, object userState) {
            if ((this.DeletePortalFinalOperationCompleted == null)) {
                this.DeletePortalFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePortalFinalOperationCompleted);
            }
            this.InvokeAsync("DeletePortalFinal", new object[] {
                        PortalId,
                        UniqueHandle}, this.DeletePortalFinalOperationCompleted, userState);
        }
        
        private void OnDeletePortalFinalOperationCompleted(object arg) {
            if ((this.DeletePortalFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePortalFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/QueueMoveItemObjectToOrderRequestAccept", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void QueueMoveItemObjectToOrderRequestAccept(long QueueMoveItemObjectToOrderRequestId, string UniqueHandle) {
            // This is a void call. A SoapException from Invoke is how a rejected accept reaches
            // the caller.
            this.Invoke("QueueMoveItemObjectToOrderRequestAccept", new object[] {
                        QueueMoveItemObjectToOrderRequestId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueueMoveItemObjectToOrderRequestAccept(long QueueMoveItemObjectToOrderRequestId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueueMoveItemObjectToOrderRequestAccept", new object[] {
                        QueueMoveItemObjectToOrderRequestId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndQueueMoveItemObjectToOrderRequestAccept(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void QueueMoveItemObjectToOrderRequestAcceptAsync(long QueueMoveItemObjectToOrderRequestId, string UniqueHandle) {
            this.QueueMoveItemObjectToOrderRequestAcceptAsync(QueueMoveItemObjectToOrderRequestId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void QueueMoveItemObjectToOrderRequestAcceptAsync(long QueueMoveItemObjectToOrderRequestId, string UniqueHandle, object userState) {
            if ((this.QueueMoveItemObjectToOrderRequestAcceptOperationCompleted == null)) {
                this.QueueMoveItemObjectToOrderRequestAcceptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueueMoveItemObjectToOrderRequestAcceptOperationCompleted);
            }
            this.InvokeAsync("QueueMoveItemObjectToOrderRequestAccept", new object[] {
                        QueueMoveItemObjectToOrderRequestId,
                        UniqueHandle}, this.QueueMoveItemObjectToOrderRequestAcceptOperationCompleted, userState);
        }
        
        private void OnQueueMoveItemObjectToOrderRequestAcceptOperationCompleted(object arg) {
            if ((this.QueueMoveItemObjectToOrderRequestAcceptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Accept returns nothing. The handler learns success only from Error being null
                // and Cancelled being false.
                this.QueueMoveItemObjectToOrderRequestAcceptCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/QueueMoveItemObjectToOrderRequestDecline", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void QueueMoveItemObjectToOrderRequestDecline(long QueueMoveItemObjectToOrderRequestId, string Reason, string UniqueHandle) {
            // Reason is passed between the id and the handle. The array order must match, because
            // both strings would serialize without a type error if swapped.
            this.Invoke("QueueMoveItemObjectToOrderRequestDecline", new object[] {
                        QueueMoveItemObjectToOrderRequestId,
                        Reason,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueueMoveItemObjectToOrderRequestDecline(long QueueMoveItemObjectToOrderRequestId, string Reason, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueueMoveItemObjectToOrderRequestDecline", new object[] {
                        QueueMoveItemObjectToOrderRequestId,
                        Reason,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndQueueMoveItemObjectToOrderRequestDecline(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void QueueMoveItemObjectToOrderRequestDeclineAsync(long QueueMoveItemObjectToOrderRequestId, string Reason, string UniqueHandle) {
            this.QueueMoveItemObjectToOrderRequestDeclineAsync(QueueMoveItemObjectToOrderRequestId, Reason, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void QueueMoveItemObjectToOrderRequestDeclineAsync(long QueueMoveItemObjectToOrderRequestId, string Reason, string UniqueHandle, object userState) {
            if ((this.QueueMoveItemObjectToOrderRequestDeclineOperationCompleted == null)) {
                this.QueueMoveItemObjectToOrderRequestDeclineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueueMoveItemObjectToOrderRequestDeclineOperationCompleted);
            }
            // This array keeps the same three-argument order as the synchronous Decline call.
            this.InvokeAsync("QueueMoveItemObjectToOrderRequestDecline", new object[] {
                        QueueMoveItemObjectToOrderRequestId,
                        Reason,
                        UniqueHandle}, this.QueueMoveItemObjectToOrderRequestDeclineOperationCompleted, userState);
        }
        
        private void OnQueueMoveItemObjectToOrderRequestDeclineOperationCompleted(object arg) {
            if ((this.QueueMoveItemObjectToOrderRequestDeclineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueueMoveItemObjectToOrderRequestDeclineCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/GetListOfQueueMoveItemObjectToOrderRequests", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QueueMoveItemObjectToOrderRequest[] GetListOfQueueMoveItemObjectToOrderRequests(long OriginCustomerId, long TargetCustomerId, string UniqueHandle) {
            // Both customer ids are value types and are always sent. Neither can be left out by
            // passing null.
            object[] results = this.Invoke("GetListOfQueueMoveItemObjectToOrderRequests", new object[] {
                        OriginCustomerId,
                        TargetCustomerId,
                        UniqueHandle});
            // This array carries no IsNullable=false on its items, unlike the portal and renter
            // lists. Do not assume the same element rule holds for it.
            return ((QueueMoveItemObjectToOrderRequest[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfQueueMoveItemObjectToOrderRequests(long OriginCustomerId, long TargetCustomerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfQueueMoveItemObjectToOrderRequests", new object[] {
                        OriginCustomerId,
                        TargetCustomerId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public QueueMoveItemObjectToOrderRequest[] EndGetListOfQueueMoveItemObjectToOrderRequests(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QueueMoveItemObjectToOrderRequest[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfQueueMoveItemObjectToOrderRequestsAsync(long OriginCustomerId, long TargetCustomerId, string UniqueHandle) {
            this.GetListOfQueueMoveItemObjectToOrderRequestsAsync(OriginCustomerId, TargetCustomerId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfQueueMoveItemObjectToOrderRequestsAsync(long OriginCustomerId, long TargetCustomerId, string UniqueHandle, object userState) {
            if ((this.GetListOfQueueMoveItemObjectToOrderRequestsOperationCompleted == null)) {
                this.GetListOfQueueMoveItemObjectToOrderRequestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfQueueMoveItemObjectToOrderRequestsOperationCompleted);
            }
            this.InvokeAsync("GetListOfQueueMoveItemObjectToOrderRequests", new object[] {
                        OriginCustomerId,
                        TargetCustomerId,
                        UniqueHandle}, this.GetListOfQueueMoveItemObjectToOrderRequestsOperationCompleted, userState);
        }
        
        private void OnGetListOfQueueMoveItemObjectToOrderRequestsOperationCompleted(object arg) {
            if ((this.GetListOfQueueMoveItemObjectToOrderRequestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive Results so the handler can read the request array.
                // Reading it after a failed call depends on those args, not on this proxy.
                this.GetListOfQueueMoveItemObjectToOrderRequestsCompleted(this, new GetListOfQueueMoveItemObjectToOrderRequestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/GetRenter", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Renter GetRenter(long RenterId, string UniqueHandle) {
            // Invoke blocks until the response or the Timeout, like the other synchronous calls.
            object[] results = this.Invoke("GetRenter", new object[] {
                        RenterId,
                        UniqueHandle});
            return ((Renter)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRenter(long RenterId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRenter", new object[] {
                        RenterId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public Renter EndGetRenter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Renter)(results[0]));
        }
        
        /// <remarks/>
        public void GetRenterAsync(long RenterId, string UniqueHandle) {
            this.GetRenterAsync(RenterId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetRenterAsync(long RenterId, string UniqueHandle, object userState) {
            if ((this.GetRenterOperationCompleted == null)) {
                this.GetRenterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRenterOperationCompleted);
            }
            this.InvokeAsync("GetRenter", new object[] {
                        RenterId,
                        UniqueHandle}, this.GetRenterOperationCompleted, userState);
        }
        
        private void OnGetRenterOperationCompleted(object arg) {
            if ((this.GetRenterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The GetRenter event args get Results and the renter is exposed there. Check
                // Error before use.
                this.GetRenterCompleted(this, new GetRenterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/GetListOfRenters", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RenterElement[] GetListOfRenters(string ElementNumber, string Title, long RenterOrganisationId, bool DeletedFlag, bool SearchDeletedFlag, bool HiddenFlag, bool SearchHiddenFlag, int MaxElements, string UniqueHandle) {
            object[] results = this.Invoke("GetListOfRenters", new object[] {
                        ElementNumber,
                        Title,
                        RenterOrganisationId,
                        DeletedFlag,
                        SearchDeletedFlag,
                        HiddenFlag,
                        SearchHiddenFlag,
                        MaxElements,
                        UniqueHandle});
            // The same rule as the portal list applies: elements are never nil on the wire, but
            // the returned array may be null.
            return ((RenterElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfRenters(string ElementNumber, string Title, long RenterOrganisationId, bool DeletedFlag, bool SearchDeletedFlag, bool HiddenFlag, bool SearchHiddenFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfRenters", new object[] {
                        ElementNumber,
                        Title,
                        RenterOrganisationId,
                        DeletedFlag,
                        SearchDeletedFlag,
                        HiddenFlag,
                        SearchHiddenFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public RenterElement[] EndGetListOfRenters(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RenterElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfRentersAsync(string ElementNumber, string Title, long RenterOrganisationId, bool DeletedFlag, bool SearchDeletedFlag, bool HiddenFlag, bool SearchHiddenFlag, int MaxElements, string UniqueHandle) {
            // A null userState is forwarded. With nine positional arguments ahead of it, keep the
            // order identical to the full overload.
            this.GetListOfRentersAsync(ElementNumber, Title, RenterOrganisationId, DeletedFlag, SearchDeletedFlag, HiddenFlag, SearchHiddenFlag, MaxElements, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfRentersAsync(string ElementNumber, string Title, long RenterOrganisationId, bool DeletedFlag, bool SearchDeletedFlag, bool HiddenFlag, bool SearchHiddenFlag, int MaxElements, string UniqueHandle, object userState) {
            if ((this.GetListOfRentersOperationCompleted == null)) {
                this.GetListOfRentersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfRentersOperationCompleted);
            }
            // This array must keep the same order as the synchronous GetListOfRenters signature.
            // The same applies to the BeginGetListOfRenters array. Several adjacent bool
            // parameters make a silent mix-up easy.
            this.InvokeAsync("GetListOfRenters", new object[] {
                        ElementNumber,
                        Title,
                        RenterOrganisationId,
                        DeletedFlag,
                        SearchDeletedFlag,
                        HiddenFlag,
                        SearchHiddenFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfRentersOperationCompleted, userState);
        }
        
        private void OnGetListOfRentersOperationCompleted(object arg) {
            if ((this.GetListOfRentersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetListOfRenters completions from every pending call arrive here. Tell them
                // apart by UserState.
                this.GetListOfRentersCompleted(this, new GetListOfRentersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/GetListOfRentersFromItemId", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RenterElement[] GetListOfRentersFromItemId(long ItemId, string ItemNumber, EnumItemTypes ItemType, long BusinessPartnerId, EnumBusinessPartnerTypes BusinessPartnerType, bool SearchVisibleOnPortalFlag, bool VisibleOnPortalFlag, string UniqueHandle) {
            // Enum arguments go through XmlSerializer as member names, or their XmlEnum names, not
            // as numbers. A value that is not a defined member of EnumItemTypes or
            // EnumBusinessPartnerTypes cannot be serialized, and the call fails before anything is
            // sent.
            object[] results = this.Invoke("GetListOfRentersFromItemId", new object[] {
                        ItemId,
                        ItemNumber,
                        ItemType,
                        BusinessPartnerId,
                        BusinessPartnerType,
                        SearchVisibleOnPortalFlag,
                        VisibleOnPortalFlag,
                        UniqueHandle});
            // The result has the same element rule as GetListOfRenters. Element 0 is the
            // deserialized RenterElement array, or null when none was returned.
            return ((RenterElement[])(results[0]));
        }
    }
}
