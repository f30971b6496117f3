/*
 * Client-side SOAP proxy methods for turnover simulation and period invoicing calls on the remote
 * web service. Most operations come in three calling styles. Synchronous methods pass their
 * arguments to Invoke and cast the first returned element. Begin/End pairs follow the IAsyncResult
 * pattern over BeginInvoke and EndInvoke. The ...Async overloads start an event-based call whose
 * completion goes through a private handler that raises the matching Completed event, using a
 * callback delegate kept in a field, created on first use and shared by later calls.
 */
namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/SimulateTurnover", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimulateTurnoverReturnStruct SimulateTurnover(long RenterId, long StartDate, long EndDate, bool ReturnTurnoverCustomers, bool ReturnTurnoverOrders, string UniqueHandle) {
            // Invoke finds the proxy method by this name string and serializes the array
            // positionally against that method's parameters, so the name must match this method
            // and the element order must follow its signature. A SOAP fault from the server
            // surfaces here as a SoapException.
            object[] results = this.Invoke("SimulateTurnover", new object[] {
                        RenterId,
                        StartDate,
                        EndDate,
                        ReturnTurnoverCustomers,
                        ReturnTurnoverOrders,
                        UniqueHandle});
            // Element 0 of the results holds the deserialized return value of the wrapped
            // response.
            return ((SimulateTurnoverReturnStruct)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSimulateTurnover(long RenterId, long StartDate, long EndDate, bool ReturnTurnoverCustomers, bool ReturnTurnoverOrders, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Starts the request without blocking; the returned IAsyncResult must later be handed
            // to EndSimulateTurnover to get the result or the exception the call raised.
            return this.BeginInvoke("SimulateTurnover", new object[] {
                        RenterId,
                        StartDate,
                        EndDate,
                        ReturnTurnoverCustomers,
                        ReturnTurnoverOrders,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public SimulateTurnoverReturnStruct EndSimulateTurnover(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call to finish if it has not yet, and rethrows any failure
            // from the request here rather than in BeginSimulateTurnover.
            object[] results = this.EndInvoke(asyncResult);
            return ((SimulateTurnoverReturnStruct)(results[0]));
        }
        
        /// <remarks/>
        public void SimulateTurnoverAsync(long RenterId, long StartDate, long EndDate, bool ReturnTurnoverCustomers, bool ReturnTurnoverOrders, string UniqueHandle) {
            // Delegates to the overload below with a null user state, so the completed event's
            // UserState is null for calls made this way.
            this.SimulateTurnoverAsync(RenterId, StartDate, EndDate, ReturnTurnoverCustomers, ReturnTurnoverOrders, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void SimulateTurnoverAsync(long RenterId, long StartDate, long EndDate, bool ReturnTurnoverCustomers, bool ReturnTurnoverOrders, string UniqueHandle, object userState) {
            // The callback delegate is built on the first event-based call and reused afterwards,
            // so later calls don't allocate a new one.
            if ((this.SimulateTurnoverOperationCompleted == null)) {
                this.SimulateTurnoverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSimulateTurnoverOperationCompleted);
            }
            // InvokeAsync returns at once; when the call ends, the callback is posted through the
            // synchronization context captured at this point, so the completed event runs on the
            // caller's context, such as a UI thread, where one exists.
            this.InvokeAsync("SimulateTurnover", new object[] {
                        RenterId,
                        StartDate,
                        EndDate,
                        ReturnTurnoverCustomers,
                        ReturnTurnoverOrders,
                        UniqueHandle}, this.SimulateTurnoverOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs that InvokeAsync passes once a SimulateTurnover
        /// call finishes, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnSimulateTurnoverOperationCompleted(object arg) {
            // With no subscriber, the outcome of the call, including any error, is dropped without
            // notice.
            if ((this.SimulateTurnoverCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Re-wraps the raw results, error, cancel flag and user state in the
                // operation-specific argument type before raising the event.
                this.SimulateTurnoverCompleted(this, new SimulateTurnoverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/SimulateTurnover_New", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimulateTurnoverReturnStruct SimulateTurnover_New(long RenterId, long StartDate, long EndDate, bool ReturnTurnoverCustomers, bool ReturnTurnoverOrders, string UniqueHandle) {
            // Same parameters and return type as SimulateTurnover, but the name and SOAP action
            // differ, so the request reaches a different server operation; the name string here
            // must stay in step with this method's name.
            object[] results = this.Invoke("SimulateTurnover_New", new object[] {
                        RenterId,
                        StartDate,
                        EndDate,
                        ReturnTurnoverCustomers,
                        ReturnTurnoverOrders,
                        UniqueHandle});
            return ((SimulateTurnoverReturnStruct)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSimulateTurnover_New(long RenterId, long StartDate, long EndDate, bool ReturnTurnoverCustomers, bool ReturnTurnoverOrders, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Pairs with EndSimulateTurnover_New, not EndSimulateTurnover; the operation name is
            // fixed when the request starts.
            return this.BeginInvoke("SimulateTurnover_New", new object[] {
                        RenterId,
                        StartDate,
                        EndDate,
                        ReturnTurnoverCustomers,
                        ReturnTurnoverOrders,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public SimulateTurnoverReturnStruct EndSimulateTurnover_New(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the call and returns element 0, the deserialized result.
            object[] results = this.EndInvoke(asyncResult);
            return ((SimulateTurnoverReturnStruct)(results[0]));
        }
        
        /// <remarks/>
        public void SimulateTurnover_NewAsync(long RenterId, long StartDate, long EndDate, bool ReturnTurnoverCustomers, bool ReturnTurnoverOrders, string UniqueHandle) {
            // Delegates with a null user state, as for SimulateTurnoverAsync.
            this.SimulateTurnover_NewAsync(RenterId, StartDate, EndDate, ReturnTurnoverCustomers, ReturnTurnoverOrders, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void SimulateTurnover_NewAsync(long RenterId, long StartDate, long EndDate, bool ReturnTurnoverCustomers, bool ReturnTurnoverOrders, string UniqueHandle, object userState) {
            // Uses its own delegate field, separate from SimulateTurnover's, so completions of
            // this operation raise only SimulateTurnover_NewCompleted.
            if ((this.SimulateTurnover_NewOperationCompleted == null)) {
                this.SimulateTurnover_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSimulateTurnover_NewOperationCompleted);
            }
            this.InvokeAsync("SimulateTurnover_New", new object[] {
                        RenterId,
                        StartDate,
                        EndDate,
                        ReturnTurnoverCustomers,
                        ReturnTurnoverOrders,
                        UniqueHandle}, this.SimulateTurnover_NewOperationCompleted, userState);
        }
        
        private void OnSimulateTurnover_NewOperationCompleted(object arg) {
            if ((this.SimulateTurnover_NewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed argument for this operation from the same four values the raw
                // completion carries.
                this.SimulateTurnover_NewCompleted(this, new SimulateTurnover_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/StartPeriodInvoicingForRenter", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StartPeriodInvoicingForRenter(long RenterId, long InvoiceDate, string UniqueHandle) {
            // The result array from Invoke is ignored because the operation returns nothing;
            // success is shown only by the absence of an exception.
            this.Invoke("StartPeriodInvoicingForRenter", new object[] {
                        RenterId,
                        InvoiceDate,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStartPeriodInvoicingForRenter(long RenterId, long InvoiceDate, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Argument order must match the method's parameters, as in the synchronous call.
            return this.BeginInvoke("StartPeriodInvoicingForRenter", new object[] {
                        RenterId,
                        InvoiceDate,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndStartPeriodInvoicingForRenter(System.IAsyncResult asyncResult) {
            // Called only to complete the request and surface any exception; there is no value to
            // return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void StartPeriodInvoicingForRenterAsync(long RenterId, long InvoiceDate, string UniqueHandle) {
            // Delegates with a null user state.
            this.StartPeriodInvoicingForRenterAsync(RenterId, InvoiceDate, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void StartPeriodInvoicingForRenterAsync(long RenterId, long InvoiceDate, string UniqueHandle, object userState) {
            // Created once and reused for every later StartPeriodInvoicingForRenterAsync call on
            // this proxy instance.
            if ((this.StartPeriodInvoicingForRenterOperationCompleted == null)) {
                this.StartPeriodInvoicingForRenterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartPeriodInvoicingForRenterOperationCompleted);
            }
            this.InvokeAsync("StartPeriodInvoicingForRenter", new object[] {
                        RenterId,
                        InvoiceDate,
                        UniqueHandle}, this.StartPeriodInvoicingForRenterOperationCompleted, userState);
        }
        
        private void OnStartPeriodInvoicingForRenterOperationCompleted(object arg) {
            if ((this.StartPeriodInvoicingForRenterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result payload, the plain AsyncCompletedEventArgs carries only the
                // error, cancel flag and user state; subscribers should check Error to learn
                // whether invoicing was started.
                this.StartPeriodInvoicingForRenterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/StartPeriodInvoicingForRenterOrganisation", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StartPeriodInvoicingForRenterOrganisation(long RenterOrganisationId, long[] RenterIds, long InvoiceDate, string UniqueHandle) {
            // Sends the organisation id together with the array of renter ids and the invoice
            // date; the method returns nothing and reports failure only by throwing.
            this.Invoke("StartPeriodInvoicingForRenterOrganisation", new object[] {
                        RenterOrganisationId,
                        RenterIds,
                        InvoiceDate,
                        UniqueHandle});
        }
    }
}
