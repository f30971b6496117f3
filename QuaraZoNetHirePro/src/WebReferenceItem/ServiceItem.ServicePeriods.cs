/*
 * Calls the SOAP web service operations for service control uses and periods, the up-for-service
 * list, postponing a service, price regulation and a test call, all through the
 * SoapHttpClientProtocol base class. Most operations come in three forms: a blocking method on
 * Invoke, a Begin/End pair on BeginInvoke and EndInvoke, and Async overloads on InvokeAsync that
 * finish through a private completion handler. Within each operation, every form names it by the
 * same string. The Async overloads that take a userState create their SendOrPostCallback field on
 * first use and keep it, and each completion handler repacks InvokeCompletedEventArgs into event
 * arguments. All operations except Test send UniqueHandle as their last argument.
 */
namespace QuaraZo.NetHirePro.WebReferenceItem {
    
    
    public partial class ServiceItem : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Pass the IAsyncResult from BeginGetListOfServiceControlUses; any error from the call is
        /// rethrown here.
        /// </summary>
        public ServiceControlUseElement[] EndGetListOfServiceControlUses(System.IAsyncResult asyncResult) {
            // EndInvoke returns the reply as an object array. This operation has a return value
            // and no out parameters, so the array has exactly one slot, and index 0 holds the
            // list.
            object[] results = this.EndInvoke(asyncResult);
            // If the reply has no list element, index 0 is null, and casting null to an array type
            // passes it through unchanged. A caller that loops over the result has to test for
            // null before reading Length or indexing.
            return ((ServiceControlUseElement[])(results[0]));
        }
        
        /// <summary>
        /// The same single-pending-call limit applies here, because this overload also passes a
        /// null userState.
        /// </summary>
        public void GetListOfServiceControlUsesAsync(string ElementNumber, string Title, long FranchiseGiverId, long ServiceTypeId, string UniqueHandle) {
            // Passing null here is what puts every call made through this overload into the same
            // pending slot. To run several list requests at once on one proxy, call the
            // six-parameter overload with a distinct userState for each.
            this.GetListOfServiceControlUsesAsync(ElementNumber, Title, FranchiseGiverId, ServiceTypeId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Returns without waiting for the reply. The list reaches the caller only through the
        /// completed event that OnGetListOfServiceControlUsesOperationCompleted raises, not as a
        /// return value.
        /// </summary>
        public void GetListOfServiceControlUsesAsync(string ElementNumber, string Title, long FranchiseGiverId, long ServiceTypeId, string UniqueHandle, object userState) {
            // The callback is built on the first call and kept in a field of this proxy. Every
            // later call of this operation reuses that one delegate, so concurrent calls are told
            // apart only by the userState each one carries.
            if ((this.GetListOfServiceControlUsesOperationCompleted == null)) {
                this.GetListOfServiceControlUsesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfServiceControlUsesOperationCompleted);
            }
            // The first argument must name the synchronous proxy method, because InvokeAsync looks
            // up that method's SoapDocumentMethod attribute to build the request. The completion
            // callback is posted through the SynchronizationContext current when this method runs,
            // so a call started on a Windows Forms UI thread raises
            // GetListOfServiceControlUsesCompleted on that same thread.
            this.InvokeAsync("GetListOfServiceControlUses", new object[] {
                        ElementNumber,
                        Title,
                        FranchiseGiverId,
                        ServiceTypeId,
                        UniqueHandle}, this.GetListOfServiceControlUsesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each call that finishes, fails or is cancelled. It does no work of its own
        /// beyond copying the outcome into the typed event arguments for this operation.
        /// </summary>
        private void OnGetListOfServiceControlUsesOperationCompleted(object arg) {
            if ((this.jh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Without a subscribed handler, the results and any error of the finished call are
                // dropped without notice, so subscribe before starting the call. arg is the
                // InvokeCompletedEventArgs that InvokeAsync built. Its four values are handed on
                // unchanged.
                this.jh(this, new GetListOfServiceControlUsesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction URI and both namespaces must match the service contract exactly, or the
        /// request is rejected or misread. Wrapped style puts the parameters inside one element
        /// named after the operation. Literal means they are written by their schema types, with no
        /// SOAP encoding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateServiceControlUse", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateServiceControlUse(ServiceControlUse myServiceControlUse, string UniqueHandle) {
            // Invoke maps this array to the parameters of the method named by the string, by
            // position. The array must keep the same order as the signature, or wrong values are
            // sent or serialization fails. A SOAP fault is thrown here as SoapException and a
            // transport failure as WebException. The calling thread waits until a reply arrives or
            // Timeout passes, which defaults to 100 seconds. Calling this on a form's UI thread
            // freezes the form for that time.
            object[] results = this.Invoke("UpdateServiceControlUse", new object[] {
                        myServiceControlUse,
                        UniqueHandle});
            // Index 0 holds the return value. Unboxing to long requires the serializer to have
            // produced exactly a long.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// The callback may be null when the caller waits on the returned IAsyncResult instead.
        /// asyncState is not sent to the service. It comes back unchanged as the IAsyncResult's
        /// AsyncState, which is where a callback can find its context.
        /// </summary>
        public System.IAsyncResult BeginUpdateServiceControlUse(ServiceControlUse myServiceControlUse, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // The callback runs on a thread-pool thread, not on the UI thread. It must marshal
            // back with Control.Invoke or BeginInvoke before it touches any control. Every Begin
            // call needs a matching End call to collect the result or the error.
            return this.BeginInvoke("UpdateServiceControlUse", new object[] {
                        myServiceControlUse,
                        UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateServiceControlUse(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call has finished and rethrows any fault or transport
            // error raised during it. The IAsyncResult must be the one returned by
            // BeginUpdateServiceControlUse on this proxy.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxing null to long throws NullReferenceException, so a reply that lacks the long
            // fails here instead of yielding 0.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Returns at once. The long from the service arrives later, inside the event arguments
        /// built by OnUpdateServiceControlUseOperationCompleted.
        /// </summary>
        public void UpdateServiceControlUseAsync(ServiceControlUse myServiceControlUse, string UniqueHandle) {
            // This overload passes null as userState. Pending InvokeAsync calls are tracked by
            // userState, and null counts as one shared key. A second call through this overload
            // while the first is still pending therefore throws ArgumentException, which asks for
            // a unique state object.
            this.UpdateServiceControlUseAsync(myServiceControlUse, UniqueHandle, null);
        }
        
        /// <summary>
        /// Use this overload when several updates may be in flight. Example: pass userState 1 for
        /// one record and 2 for another; each completed event then reports 1 or 2, so the handler
        /// can match the returned long to the record it belongs to.
        /// </summary>
        public void UpdateServiceControlUseAsync(ServiceControlUse myServiceControlUse, string UniqueHandle, object userState) {
            // Built on the first update made through this proxy and reused for every later one.
            if ((this.UpdateServiceControlUseOperationCompleted == null)) {
                this.UpdateServiceControlUseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceControlUseOperationCompleted);
            }
            // A non-null userState is both the key that CancelAsync takes and the value handed
            // back in the completed event. It must differ from the userState of every call still
            // pending on this proxy.
            this.InvokeAsync("UpdateServiceControlUse", new object[] {
                        myServiceControlUse,
                        UniqueHandle}, this.UpdateServiceControlUseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Update returns a long, so this handler hands Results on inside
        /// UpdateServiceControlUseCompletedEventArgs instead of the plain AsyncCompletedEventArgs
        /// that the void operations use.
        /// </summary>
        private void OnUpdateServiceControlUseOperationCompleted(object arg) {
            if ((this.ji != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ji(this, new UpdateServiceControlUseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Apart from the operation name, this SOAPAction and both namespaces are the same as those
        /// of the other operations here. The name in the SOAPAction, the Invoke string, and the
        /// strings in the Begin and Async members must all agree, or the request reaches no
        /// operation or the wrong one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteServiceControlUse", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteServiceControlUse(long ServiceControlUseId, string UniqueHandle) {
            // The result array is ignored for a void operation, but a fault is still thrown from
            // Invoke.
            this.Invoke("DeleteServiceControlUse", new object[] {
                        ServiceControlUseId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// asyncState comes back unchanged as IAsyncResult.AsyncState. Passing the id being deleted
        /// there lets the callback report which delete failed when EndDeleteServiceControlUse
        /// throws.
        /// </summary>
        public System.IAsyncResult BeginDeleteServiceControlUse(long ServiceControlUseId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteServiceControlUse", new object[] {
                        ServiceControlUseId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteServiceControlUse(System.IAsyncResult asyncResult) {
            // This must still be called although nothing is returned, because it is the only place
            // a failure of the Begin call surfaces.
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteServiceControlUseAsync(long ServiceControlUseId, string UniqueHandle) {
            this.DeleteServiceControlUseAsync(ServiceControlUseId, UniqueHandle, null);
        }
        
        /// <summary>
        /// The id is a long and is boxed into the argument array when this runs, which copies it.
        /// Changing the caller's variable after this returns does not alter the request.
        /// </summary>
        public void DeleteServiceControlUseAsync(long ServiceControlUseId, string UniqueHandle, object userState) {
            if ((this.DeleteServiceControlUseOperationCompleted == null)) {
                this.DeleteServiceControlUseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteServiceControlUseOperationCompleted);
            }
            this.InvokeAsync("DeleteServiceControlUse", new object[] {
                        ServiceControlUseId,
                        UniqueHandle}, this.DeleteServiceControlUseOperationCompleted, userState);
        }
        
        private void OnDeleteServiceControlUseOperationCompleted(object arg) {
            if ((this.jj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delete returns nothing, so plain AsyncCompletedEventArgs carries the outcome. A
                // failure appears only in Error and is not thrown on this path, so the handler has
                // to check Error itself.
                this.jj(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The name DeleteServiceControlUseFinal appears in this SOAPAction and again as a string
        /// in the blocking, Begin and Async members. All four must stay spelled the same for the
        /// request to reach this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteServiceControlUseFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteServiceControlUseFinal(long ServiceControlUseId, string UniqueHandle) {
            // This is a separate operation from DeleteServiceControlUse, with identical arguments.
            // The name string and the SOAPAction above are the only things that decide which
            // operation the service runs.
            this.Invoke("DeleteServiceControlUseFinal", new object[] {
                        ServiceControlUseId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Returns at once. A fault from the service is raised when EndDeleteServiceControlUseFinal
        /// is called with the IAsyncResult returned here.
        /// </summary>
        public System.IAsyncResult BeginDeleteServiceControlUseFinal(long ServiceControlUseId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteServiceControlUseFinal", new object[] {
                        ServiceControlUseId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteServiceControlUseFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteServiceControlUseFinalAsync(long ServiceControlUseId, string UniqueHandle) {
            this.DeleteServiceControlUseFinalAsync(ServiceControlUseId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Uses its own callback field and its own handler, separate from those of the plain
        /// delete. Completions of final and plain deletes therefore arrive through different
        /// handlers.
        /// </summary>
        public void DeleteServiceControlUseFinalAsync(long ServiceControlUseId, string UniqueHandle, object userState) {
            if ((this.DeleteServiceControlUseFinalOperationCompleted == null)) {
                this.DeleteServiceControlUseFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteServiceControlUseFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteServiceControlUseFinal", new object[] {
                        ServiceControlUseId,
                        UniqueHandle}, this.DeleteServiceControlUseFinalOperationCompleted, userState);
        }
        
        private void OnDeleteServiceControlUseFinalOperationCompleted(object arg) {
            if ((this.jk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jk(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each call reads the reply into a new ServiceControlPeriod. Two calls for the same id
        /// give two separate objects, and a change made to either one stays local until it is sent
        /// with UpdateServiceControlPeriod.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetServiceControlPeriod", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceControlPeriod GetServiceControlPeriod(long ServiceControlPeriodId, string UniqueHandle) {
            object[] results = this.Invoke("GetServiceControlPeriod", new object[] {
                        ServiceControlPeriodId,
                        UniqueHandle});
            // A nil or missing result element gives null here, because casting null to a reference
            // type does not throw.
            return ((ServiceControlPeriod)(results[0]));
        }
        
        /// <summary>
        /// The id is sent but not kept on this side. If the callback needs to know which period it
        /// loaded, pass the id as asyncState and read it back from AsyncState.
        /// </summary>
        public System.IAsyncResult BeginGetServiceControlPeriod(long ServiceControlPeriodId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServiceControlPeriod", new object[] {
                        ServiceControlPeriodId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public ServiceControlPeriod EndGetServiceControlPeriod(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceControlPeriod)(results[0]));
        }
        
        public void GetServiceControlPeriodAsync(long ServiceControlPeriodId, string UniqueHandle) {
            this.GetServiceControlPeriodAsync(ServiceControlPeriodId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Example: load ids 7 and 9 at once with userState 7 and 9. Two completed events follow,
        /// in whichever order the replies arrive, carrying 7 and 9 back so the handler can tell
        /// which period each one holds.
        /// </summary>
        public void GetServiceControlPeriodAsync(long ServiceControlPeriodId, string UniqueHandle, object userState) {
            if ((this.GetServiceControlPeriodOperationCompleted == null)) {
                this.GetServiceControlPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceControlPeriodOperationCompleted);
            }
            this.InvokeAsync("GetServiceControlPeriod", new object[] {
                        ServiceControlPeriodId,
                        UniqueHandle}, this.GetServiceControlPeriodOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results is handed on as received, so the typed event arguments carry the period, or null
        /// under the same rule as the blocking call.
        /// </summary>
        private void OnGetServiceControlPeriodOperationCompleted(object arg) {
            if ((this.jl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jl(this, new GetServiceControlPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute reads the list items without xsi:nil. If the response has no list
        /// element at all, XmlSerializer leaves the array null rather than empty, so callers should
        /// check for both.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfServiceControlPeriods", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ServiceControlPeriodElement[] GetListOfServiceControlPeriods(string ElementNumber, string Title, long FranchiseGiverId, long ServiceTypeId, string UniqueHandle) {
            // The order is ElementNumber, Title, FranchiseGiverId, ServiceTypeId, UniqueHandle,
            // the same as for the service control use list. FranchiseGiverId and ServiceTypeId are
            // both long, so swapping them still compiles but sends each value to the other's
            // parameter.
            object[] results = this.Invoke("GetListOfServiceControlPeriods", new object[] {
                        ElementNumber,
                        Title,
                        FranchiseGiverId,
                        ServiceTypeId,
                        UniqueHandle});
            return ((ServiceControlPeriodElement[])(results[0]));
        }
        
        /// <summary>
        /// The five filter values go out in the blocking call's order. callback and asyncState stay
        /// on this side and are not sent.
        /// </summary>
        public System.IAsyncResult BeginGetListOfServiceControlPeriods(string ElementNumber, string Title, long FranchiseGiverId, long ServiceTypeId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfServiceControlPeriods", new object[] {
                        ElementNumber,
                        Title,
                        FranchiseGiverId,
                        ServiceTypeId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Index 0 holds the list. Under the rule in the synchronous method's summary it can be
        /// null, so check it before use.
        /// </summary>
        public ServiceControlPeriodElement[] EndGetListOfServiceControlPeriods(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceControlPeriodElement[])(results[0]));
        }
        
        public void GetListOfServiceControlPeriodsAsync(string ElementNumber, string Title, long FranchiseGiverId, long ServiceTypeId, string UniqueHandle) {
            this.GetListOfServiceControlPeriodsAsync(ElementNumber, Title, FranchiseGiverId, ServiceTypeId, UniqueHandle, null);
        }
        
        /// <summary>
        /// The filter values are passed to InvokeAsync in the same order as the blocking call.
        /// userState stays on this side and is handed back in the completed event.
        /// </summary>
        public void GetListOfServiceControlPeriodsAsync(string ElementNumber, string Title, long FranchiseGiverId, long ServiceTypeId, string UniqueHandle, object userState) {
            if ((this.GetListOfServiceControlPeriodsOperationCompleted == null)) {
                this.GetListOfServiceControlPeriodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfServiceControlPeriodsOperationCompleted);
            }
            this.InvokeAsync("GetListOfServiceControlPeriods", new object[] {
                        ElementNumber,
                        Title,
                        FranchiseGiverId,
                        ServiceTypeId,
                        UniqueHandle}, this.GetListOfServiceControlPeriodsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on unchanged, so the list in the event arguments follows the same
        /// null-or-empty rule as the blocking call.
        /// </summary>
        private void OnGetListOfServiceControlPeriodsOperationCompleted(object arg) {
            if ((this.jm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jm(this, new GetListOfServiceControlPeriodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The ServiceControlPeriod passed in is not updated from the reply, because nothing in
        /// this method writes to it after Invoke. Anything the service reports back comes only
        /// through the returned long.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateServiceControlPeriod", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateServiceControlPeriod(ServiceControlPeriod myServiceControlPeriod, string UniqueHandle) {
            // XmlSerializer writes the whole ServiceControlPeriod, so only its public fields and
            // read-write properties reach the service. The long that comes back is returned
            // unchecked.
            object[] results = this.Invoke("UpdateServiceControlPeriod", new object[] {
                        myServiceControlPeriod,
                        UniqueHandle});
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// The long result is collected by EndUpdateServiceControlPeriod, called with the
        /// IAsyncResult returned here.
        /// </summary>
        public System.IAsyncResult BeginUpdateServiceControlPeriod(ServiceControlPeriod myServiceControlPeriod, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateServiceControlPeriod", new object[] {
                        myServiceControlPeriod,
                        UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateServiceControlPeriod(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void UpdateServiceControlPeriodAsync(ServiceControlPeriod myServiceControlPeriod, string UniqueHandle) {
            this.UpdateServiceControlPeriodAsync(myServiceControlPeriod, UniqueHandle, null);
        }
        
        /// <summary>
        /// Example: with the period object itself as userState, the completed handler gets that
        /// object back and can pair it with the returned long without keeping a separate lookup.
        /// </summary>
        public void UpdateServiceControlPeriodAsync(ServiceControlPeriod myServiceControlPeriod, string UniqueHandle, object userState) {
            if ((this.UpdateServiceControlPeriodOperationCompleted == null)) {
                this.UpdateServiceControlPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceControlPeriodOperationCompleted);
            }
            this.InvokeAsync("UpdateServiceControlPeriod", new object[] {
                        myServiceControlPeriod,
                        UniqueHandle}, this.UpdateServiceControlPeriodOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results goes into UpdateServiceControlPeriodCompletedEventArgs, which carries the long
        /// reply. Error, Cancelled and UserState are passed beside it unchanged.
        /// </summary>
        private void OnUpdateServiceControlPeriodOperationCompleted(object arg) {
            if ((this.jn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jn(this, new UpdateServiceControlPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same id and handle pair as DeleteServiceControlPeriodFinal. Which of the two
        /// operations runs depends only on the operation name sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteServiceControlPeriod", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteServiceControlPeriod(long ServiceControlPeriodId, string UniqueHandle) {
            // Invoke blocks until the service answers. A normal return means the service reported
            // no fault for this id.
            this.Invoke("DeleteServiceControlPeriod", new object[] {
                        ServiceControlPeriodId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteServiceControlPeriod(long ServiceControlPeriodId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteServiceControlPeriod", new object[] {
                        ServiceControlPeriodId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteServiceControlPeriod(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteServiceControlPeriodAsync(long ServiceControlPeriodId, string UniqueHandle) {
            this.DeleteServiceControlPeriodAsync(ServiceControlPeriodId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Each delete operation keeps its own callback field, so plain and final period deletes
        /// complete through separate handlers and separate events.
        /// </summary>
        public void DeleteServiceControlPeriodAsync(long ServiceControlPeriodId, string UniqueHandle, object userState) {
            if ((this.DeleteServiceControlPeriodOperationCompleted == null)) {
                this.DeleteServiceControlPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteServiceControlPeriodOperationCompleted);
            }
            this.InvokeAsync("DeleteServiceControlPeriod", new object[] {
                        ServiceControlPeriodId,
                        UniqueHandle}, this.DeleteServiceControlPeriodOperationCompleted, userState);
        }
        
        private void OnDeleteServiceControlPeriodOperationCompleted(object arg) {
            if ((this.jo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jo(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The arguments and reply shape are identical to those of DeleteServiceControlPeriod. Only
        /// the operation name, in this SOAPAction and in the strings below, differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteServiceControlPeriodFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteServiceControlPeriodFinal(long ServiceControlPeriodId, string UniqueHandle) {
            this.Invoke("DeleteServiceControlPeriodFinal", new object[] {
                        ServiceControlPeriodId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteServiceControlPeriodFinal(long ServiceControlPeriodId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteServiceControlPeriodFinal", new object[] {
                        ServiceControlPeriodId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteServiceControlPeriodFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteServiceControlPeriodFinalAsync(long ServiceControlPeriodId, string UniqueHandle) {
            this.DeleteServiceControlPeriodFinalAsync(ServiceControlPeriodId, UniqueHandle, null);
        }
        
        public void DeleteServiceControlPeriodFinalAsync(long ServiceControlPeriodId, string UniqueHandle, object userState) {
            if ((this.DeleteServiceControlPeriodFinalOperationCompleted == null)) {
                this.DeleteServiceControlPeriodFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteServiceControlPeriodFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteServiceControlPeriodFinal", new object[] {
                        ServiceControlPeriodId,
                        UniqueHandle}, this.DeleteServiceControlPeriodFinalOperationCompleted, userState);
        }
        
        private void OnDeleteServiceControlPeriodFinalOperationCompleted(object arg) {
            if ((this.jp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jp(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same list rule applies here: items are read without xsi:nil, and the whole array can
        /// come back null instead of empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListUpForService", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UpForServiceStruct[] GetListUpForService(long RenterId, long ItemHolderId, long ServiceSupplierId, long PeriodStartTimeStamp, long PeriodEndTimeStamp, string UniqueHandle) {
            // The six values go out in this order. Both period bounds are plain longs, and this
            // proxy sends them as given without checking their order or range.
            object[] results = this.Invoke("GetListUpForService", new object[] {
                        RenterId,
                        ItemHolderId,
                        ServiceSupplierId,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        UniqueHandle});
            // A list element that is present but holds no items gives an empty array here, while
            // an absent one gives null. Code that reads the result must handle both.
            return ((UpForServiceStruct[])(results[0]));
        }
        
        /// <summary>
        /// The six values go out in the blocking call's order. callback and asyncState stay on this
        /// side and are not sent.
        /// </summary>
        public System.IAsyncResult BeginGetListUpForService(long RenterId, long ItemHolderId, long ServiceSupplierId, long PeriodStartTimeStamp, long PeriodEndTimeStamp, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListUpForService", new object[] {
                        RenterId,
                        ItemHolderId,
                        ServiceSupplierId,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same array as the blocking call would, including null when the reply has no
        /// list element.
        /// </summary>
        public UpForServiceStruct[] EndGetListUpForService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UpForServiceStruct[])(results[0]));
        }
        
        public void GetListUpForServiceAsync(long RenterId, long ItemHolderId, long ServiceSupplierId, long PeriodStartTimeStamp, long PeriodEndTimeStamp, string UniqueHandle) {
            this.GetListUpForServiceAsync(RenterId, ItemHolderId, ServiceSupplierId, PeriodStartTimeStamp, PeriodEndTimeStamp, UniqueHandle, null);
        }
        
        public void GetListUpForServiceAsync(long RenterId, long ItemHolderId, long ServiceSupplierId, long PeriodStartTimeStamp, long PeriodEndTimeStamp, string UniqueHandle, object userState) {
            if ((this.GetListUpForServiceOperationCompleted == null)) {
                this.GetListUpForServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListUpForServiceOperationCompleted);
            }
            this.InvokeAsync("GetListUpForService", new object[] {
                        RenterId,
                        ItemHolderId,
                        ServiceSupplierId,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        UniqueHandle}, this.GetListUpForServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results is handed on as received, so the event arguments carry the same array, or null,
        /// that EndGetListUpForService would return.
        /// </summary>
        private void OnGetListUpForServiceOperationCompleted(object arg) {
            if ((this.jq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jq(this, new GetListUpForServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no id or filter, so every call sends the same request apart from the handle. What
        /// is checked is decided on the service side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/CheckForServicePeriod", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckForServicePeriod(string UniqueHandle) {
            // The handle is the only argument. With no return value, success shows only as the
            // absence of an exception.
            this.Invoke("CheckForServicePeriod", new object[] {
                        UniqueHandle});
        }
        
        /// <summary>
        /// With no result to return, the callback needs only the IAsyncResult to finish the call,
        /// and asyncState may be null.
        /// </summary>
        public System.IAsyncResult BeginCheckForServicePeriod(string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckForServicePeriod", new object[] {
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndCheckForServicePeriod(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void CheckForServicePeriodAsync(string UniqueHandle) {
            this.CheckForServicePeriodAsync(UniqueHandle, null);
        }
        
        public void CheckForServicePeriodAsync(string UniqueHandle, object userState) {
            if ((this.CheckForServicePeriodOperationCompleted == null)) {
                this.CheckForServicePeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckForServicePeriodOperationCompleted);
            }
            this.InvokeAsync("CheckForServicePeriod", new object[] {
                        UniqueHandle}, this.CheckForServicePeriodOperationCompleted, userState);
        }
        
        private void OnCheckForServicePeriodOperationCompleted(object arg) {
            if ((this.jr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jr(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ServiceControlType is a plain int, so this proxy sends any value, such as 0, 1 or 99.
        /// Only the service decides whether that value is valid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/PostponeService", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PostponeService(long ServiceControlStatusId, int ServiceControlType, decimal NewNextValue, long NewNextDate, string UniqueHandle) {
            // NewNextValue and NewNextDate are both sent, whatever ServiceControlType holds. The
            // decimal travels as xsd:decimal, so its digits are kept exactly rather than rounded
            // through a double.
            this.Invoke("PostponeService", new object[] {
                        ServiceControlStatusId,
                        ServiceControlType,
                        NewNextValue,
                        NewNextDate,
                        UniqueHandle});
        }
        
        /// <summary>
        /// ServiceControlStatusId and NewNextDate are both long, so swapping them compiles and
        /// sends the id as the date. Swapping NewNextValue and NewNextDate does not compile,
        /// because a decimal does not convert implicitly to long.
        /// </summary>
        public System.IAsyncResult BeginPostponeService(long ServiceControlStatusId, int ServiceControlType, decimal NewNextValue, long NewNextDate, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PostponeService", new object[] {
                        ServiceControlStatusId,
                        ServiceControlType,
                        NewNextValue,
                        NewNextDate,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndPostponeService(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void PostponeServiceAsync(long ServiceControlStatusId, int ServiceControlType, decimal NewNextValue, long NewNextDate, string UniqueHandle) {
            this.PostponeServiceAsync(ServiceControlStatusId, ServiceControlType, NewNextValue, NewNextDate, UniqueHandle, null);
        }
        
        /// <summary>
        /// Example: postpone two statuses at once with each status id as its userState. The
        /// completed handler can then see, through Error and UserState, which postponement failed.
        /// </summary>
        public void PostponeServiceAsync(long ServiceControlStatusId, int ServiceControlType, decimal NewNextValue, long NewNextDate, string UniqueHandle, object userState) {
            if ((this.PostponeServiceOperationCompleted == null)) {
                this.PostponeServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostponeServiceOperationCompleted);
            }
            this.InvokeAsync("PostponeService", new object[] {
                        ServiceControlStatusId,
                        ServiceControlType,
                        NewNextValue,
                        NewNextDate,
                        UniqueHandle}, this.PostponeServiceOperationCompleted, userState);
        }
        
        private void OnPostponeServiceOperationCompleted(object arg) {
            if ((this.js != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.js(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Example: IsValuePercent true with Value 5 and IsValuePercent false with Value 5 send the
        /// same decimal 5. Only the bool tells the service whether it is a percentage.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/PriceRegulation", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PriceRegulation(long ObjectId, int ObjectType, int ObjectTypeSub, long RenterId, bool IsValuePercent, decimal Value, int RoundingType, string UniqueHandle) {
            // All eight values are forwarded as given. This proxy does no arithmetic with Value,
            // IsValuePercent or RoundingType, so any percentage or rounding is applied only after
            // the request leaves here.
            this.Invoke("PriceRegulation", new object[] {
                        ObjectId,
                        ObjectType,
                        ObjectTypeSub,
                        RenterId,
                        IsValuePercent,
                        Value,
                        RoundingType,
                        UniqueHandle});
        }
        
        /// <summary>
        /// ObjectType, ObjectTypeSub and RoundingType are all int, so putting them in another order
        /// compiles and sends the wrong codes. Keep the order of the blocking call.
        /// </summary>
        public System.IAsyncResult BeginPriceRegulation(long ObjectId, int ObjectType, int ObjectTypeSub, long RenterId, bool IsValuePercent, decimal Value, int RoundingType, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PriceRegulation", new object[] {
                        ObjectId,
                        ObjectType,
                        ObjectTypeSub,
                        RenterId,
                        IsValuePercent,
                        Value,
                        RoundingType,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndPriceRegulation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void PriceRegulationAsync(long ObjectId, int ObjectType, int ObjectTypeSub, long RenterId, bool IsValuePercent, decimal Value, int RoundingType, string UniqueHandle) {
            this.PriceRegulationAsync(ObjectId, ObjectType, ObjectTypeSub, RenterId, IsValuePercent, Value, RoundingType, UniqueHandle, null);
        }
        
        public void PriceRegulationAsync(long ObjectId, int ObjectType, int ObjectTypeSub, long RenterId, bool IsValuePercent, decimal Value, int RoundingType, string UniqueHandle, object userState) {
            if ((this.PriceRegulationOperationCompleted == null)) {
                this.PriceRegulationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPriceRegulationOperationCompleted);
            }
            this.InvokeAsync("PriceRegulation", new object[] {
                        ObjectId,
                        ObjectType,
                        ObjectTypeSub,
                        RenterId,
                        IsValuePercent,
                        Value,
                        RoundingType,
                        UniqueHandle}, this.PriceRegulationOperationCompleted, userState);
        }
        
        private void OnPriceRegulationOperationCompleted(object arg) {
            if ((this.jt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jt(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Test is the only operation in this file without UniqueHandle, so its request carries
        /// just the int i.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/Test", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NullTest Test(int i) {
            // The argument array holds one element, matching the single parameter i.
            object[] results = this.Invoke("Test", new object[] {
                        i});
            return ((NullTest)(results[0]));
        }
        
        /// <summary>
        /// Returns at once. EndTest, called with the IAsyncResult returned here, gives the NullTest
        /// reply.
        /// </summary>
        public System.IAsyncResult BeginTest(int i, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Test", new object[] {
                        i}, callback, asyncState);
        }
        
        public NullTest EndTest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NullTest)(results[0]));
        }
        
        public void TestAsync(int i) {
            // This forwards with a null userState, so only one call made this way may be pending
            // on this proxy at a time.
            this.TestAsync(i, null);
        }
    }
}
