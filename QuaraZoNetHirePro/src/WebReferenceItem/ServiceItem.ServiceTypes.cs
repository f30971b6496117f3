/*
 * Groups remote SOAP operations on the ServiceItem client, and each one is offered in three forms
 * that share a single wire call. The blocking form passes the operation name and an ordered
 * argument array to Invoke, then casts the first entry of the returned array to the result type.
 * The Begin/End pair wraps the same call in the IAsyncResult pattern. The Async overloads use the
 * event-based pattern: a per-operation SendOrPostCallback is created on first use and handed to
 * InvokeAsync, and on completion it unpacks InvokeCompletedEventArgs and calls the matching
 * handler field when that field is set. Every call sends UniqueHandle as its last argument.
 */
namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ServiceItem : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemObjectFinanceAccountFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemObjectFinanceAccountFinal(long ItemObjectFinanceAccountId, string UniqueHandle) {
            // Invoke finds the SOAP settings by this string, so it must stay equal to the name of
            // this method, which carries the SoapDocumentMethod attribute. The array order must
            // follow the parameter order, because the Wrapped style writes one child element per
            // entry in that sequence. No value comes back, so the result array is ignored, and a
            // SOAP fault surfaces as an exception thrown from Invoke.
            this.Invoke("DeleteItemObjectFinanceAccountFinal", new object[] {
                        ItemObjectFinanceAccountId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteItemObjectFinanceAccountFinal(long ItemObjectFinanceAccountId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and returns at once. The callback runs when
            // the response arrives, and asyncState comes back unchanged as the AsyncState of the
            // returned IAsyncResult. This form has no attribute of its own; the operation name
            // resolves to the attribute on the synchronous method.
            return this.BeginInvoke("DeleteItemObjectFinanceAccountFinal", new object[] {
                        ItemObjectFinanceAccountId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteItemObjectFinanceAccountFinal(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call begun by the matching Begin method to finish and
            // rethrows any failure from it. The asyncResult passed in must be the one that
            // BeginDeleteItemObjectFinanceAccountFinal returned on this same client.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteItemObjectFinanceAccountFinalAsync(long ItemObjectFinanceAccountId, string UniqueHandle) {
            // Passes a null userState, so the handler still runs but sees UserState as null in its
            // event arguments.
            this.DeleteItemObjectFinanceAccountFinalAsync(ItemObjectFinanceAccountId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteItemObjectFinanceAccountFinalAsync(long ItemObjectFinanceAccountId, string UniqueHandle, object userState) {
            // The completion delegate is built only on the first event-based call and is kept in
            // an instance field, so later calls reuse it instead of allocating a new one each
            // time.
            if ((this.DeleteItemObjectFinanceAccountFinalOperationCompleted == null)) {
                this.DeleteItemObjectFinanceAccountFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemObjectFinanceAccountFinalOperationCompleted);
            }
            // InvokeAsync returns at once. When the call ends, it posts the callback with an
            // InvokeCompletedEventArgs that carries Results, Error, Cancelled and the userState
            // given here, through the synchronization context that was current when the call
            // started.
            this.InvokeAsync("DeleteItemObjectFinanceAccountFinal", new object[] {
                        ItemObjectFinanceAccountId,
                        UniqueHandle}, this.DeleteItemObjectFinanceAccountFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// The callback that InvokeAsync posts for this operation; arg is the
        /// InvokeCompletedEventArgs it built, which is what makes the cast below valid.
        /// </summary>
        private void OnDeleteItemObjectFinanceAccountFinalOperationCompleted(object arg) {
            // If iu is null, the finished call goes no further, including any Error it carries.
            if ((this.iu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A delete returns no value, so plain AsyncCompletedEventArgs is built and Results
                // is dropped. A failure reaches the listener through Error rather than as a thrown
                // exception.
                this.iu(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetServiceGroup", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceGroup GetServiceGroup(long ServiceGroupId, string UniqueHandle) {
            // The response wrapper's first child is deserialized into results[0]. The cast expects
            // a ServiceGroup, and a null entry passes through it as null.
            object[] results = this.Invoke("GetServiceGroup", new object[] {
                        ServiceGroupId,
                        UniqueHandle});
            return ((ServiceGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetServiceGroup(long ServiceGroupId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Same arguments in the same order as the blocking call; only the completion path
            // differs.
            return this.BeginInvoke("GetServiceGroup", new object[] {
                        ServiceGroupId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceGroup EndGetServiceGroup(System.IAsyncResult asyncResult) {
            // EndInvoke yields the same kind of object array as Invoke, so both forms read the
            // result from index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceGroup)(results[0]));
        }
        
        /// <remarks/>
        public void GetServiceGroupAsync(long ServiceGroupId, string UniqueHandle) {
            // Shortcut with a null userState, leaving no token to tell overlapping GetServiceGroup
            // calls apart in the handler.
            this.GetServiceGroupAsync(ServiceGroupId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetServiceGroupAsync(long ServiceGroupId, string UniqueHandle, object userState) {
            // Lazily creates and caches the delegate that routes the completion back to
            // OnGetServiceGroupOperationCompleted.
            if ((this.GetServiceGroupOperationCompleted == null)) {
                this.GetServiceGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceGroupOperationCompleted);
            }
            // Results, Error, Cancelled and userState all come back in the posted
            // InvokeCompletedEventArgs rather than as a return value.
            this.InvokeAsync("GetServiceGroup", new object[] {
                        ServiceGroupId,
                        UniqueHandle}, this.GetServiceGroupOperationCompleted, userState);
        }
        
        private void OnGetServiceGroupOperationCompleted(object arg) {
            // Completion is passed on only when iv is set.
            if ((this.iv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the delete callbacks, this one forwards Results, so
                // GetServiceGroupCompletedEventArgs can read the ServiceGroup out of it.
                this.iv(this, new GetServiceGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfServiceGroups", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ServiceGroupElement[] GetListOfServiceGroups(string ElementNumber, string Title, long FranchiseGiverId, string UniqueHandle) {
            // The four values go out in the order ElementNumber, Title, FranchiseGiverId,
            // UniqueHandle. ElementNumber and Title are both strings, so swapping them still
            // compiles but sends each value under the other's element name.
            object[] results = this.Invoke("GetListOfServiceGroups", new object[] {
                        ElementNumber,
                        Title,
                        FranchiseGiverId,
                        UniqueHandle});
            // results[0] holds the whole deserialized array as one object, not one item; the cast
            // restores its element type. The XmlArrayItem attribute with IsNullable false on the
            // return governs how the items inside that array are read.
            return ((ServiceGroupElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfServiceGroups(string ElementNumber, string Title, long FranchiseGiverId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Four filter arguments followed by callback and asyncState, which BeginInvoke keeps
            // apart from the SOAP payload.
            return this.BeginInvoke("GetListOfServiceGroups", new object[] {
                        ElementNumber,
                        Title,
                        FranchiseGiverId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceGroupElement[] EndGetListOfServiceGroups(System.IAsyncResult asyncResult) {
            // Reads the array from index 0 of what EndInvoke returns, matching the blocking form.
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceGroupElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfServiceGroupsAsync(string ElementNumber, string Title, long FranchiseGiverId, string UniqueHandle) {
            // Forwards with a null userState to the full overload below.
            this.GetListOfServiceGroupsAsync(ElementNumber, Title, FranchiseGiverId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfServiceGroupsAsync(string ElementNumber, string Title, long FranchiseGiverId, string UniqueHandle, object userState) {
            // Cached on first use; every later GetListOfServiceGroupsAsync call on this client
            // shares the same delegate.
            if ((this.GetListOfServiceGroupsOperationCompleted == null)) {
                this.GetListOfServiceGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfServiceGroupsOperationCompleted);
            }
            // The argument array must keep the same order as in the blocking call; the string name
            // again selects the attribute from GetListOfServiceGroups.
            this.InvokeAsync("GetListOfServiceGroups", new object[] {
                        ElementNumber,
                        Title,
                        FranchiseGiverId,
                        UniqueHandle}, this.GetListOfServiceGroupsOperationCompleted, userState);
        }
        
        private void OnGetListOfServiceGroupsOperationCompleted(object arg) {
            // The list result is delivered only if iw is set.
            if ((this.iw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed whole to GetListOfServiceGroupsCompletedEventArgs, which reads
                // the array out of it.
                this.iw(this, new GetListOfServiceGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListUpForService2", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UpForServiceStruct2[] GetListUpForService2(long RenterId, int ServiceControlType, long[] ServiceGroupIds, long PeriodStartTimeStamp, long PeriodEndTimeStamp, decimal LimitReachedPercentage, string UniqueHandle) {
            // The parameter types fix the XML schema types: long goes as xsd:long, int as xsd:int,
            // decimal as xsd:decimal, and long[] as a sequence of items. PeriodStartTimeStamp and
            // PeriodEndTimeStamp are both long, so reversing them compiles silently and only the
            // server would notice.
            object[] results = this.Invoke("GetListUpForService2", new object[] {
                        RenterId,
                        ServiceControlType,
                        ServiceGroupIds,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        LimitReachedPercentage,
                        UniqueHandle});
            // The first result entry is cast to UpForServiceStruct2[], the array the server
            // returned in the response wrapper.
            return ((UpForServiceStruct2[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListUpForService2(long RenterId, int ServiceControlType, long[] ServiceGroupIds, long PeriodStartTimeStamp, long PeriodEndTimeStamp, decimal LimitReachedPercentage, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // The seven SOAP arguments are packed exactly as in the blocking form; callback and
            // asyncState stay on the client side.
            return this.BeginInvoke("GetListUpForService2", new object[] {
                        RenterId,
                        ServiceControlType,
                        ServiceGroupIds,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        LimitReachedPercentage,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public UpForServiceStruct2[] EndGetListUpForService2(System.IAsyncResult asyncResult) {
            // EndInvoke also rethrows any error from the request, so a failure surfaces here
            // rather than in BeginGetListUpForService2.
            object[] results = this.EndInvoke(asyncResult);
            return ((UpForServiceStruct2[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListUpForService2Async(long RenterId, int ServiceControlType, long[] ServiceGroupIds, long PeriodStartTimeStamp, long PeriodEndTimeStamp, decimal LimitReachedPercentage, string UniqueHandle) {
            // Forwards every argument unchanged and adds a null userState.
            this.GetListUpForService2Async(RenterId, ServiceControlType, ServiceGroupIds, PeriodStartTimeStamp, PeriodEndTimeStamp, LimitReachedPercentage, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListUpForService2Async(long RenterId, int ServiceControlType, long[] ServiceGroupIds, long PeriodStartTimeStamp, long PeriodEndTimeStamp, decimal LimitReachedPercentage, string UniqueHandle, object userState) {
            // Delegate creation happens once per client; the null check keeps it from being
            // replaced on later calls.
            if ((this.GetListUpForService2OperationCompleted == null)) {
                this.GetListUpForService2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListUpForService2OperationCompleted);
            }
            // Non-blocking form of the same seven-argument request, with userState travelling back
            // inside the completion arguments.
            this.InvokeAsync("GetListUpForService2", new object[] {
                        RenterId,
                        ServiceControlType,
                        ServiceGroupIds,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        LimitReachedPercentage,
                        UniqueHandle}, this.GetListUpForService2OperationCompleted, userState);
        }
        
        private void OnGetListUpForService2OperationCompleted(object arg) {
            // The array result reaches a listener only through ix.
            if ((this.ix != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState into
                // GetListUpForService2CompletedEventArgs in that order.
                this.ix(this, new GetListUpForService2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateServiceGroup", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateServiceGroup(ServiceGroup myServiceGroup, string UniqueHandle) {
            // The whole ServiceGroup object is serialized by XmlSerializer as the first child
            // element, and the reply is a single long read from index 0.
            object[] results = this.Invoke("UpdateServiceGroup", new object[] {
                        myServiceGroup,
                        UniqueHandle});
            // Unboxing needs results[0] to be a boxed long; a null entry would throw here instead
            // of giving zero.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateServiceGroup(ServiceGroup myServiceGroup, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Sends the same ServiceGroup instance as the blocking form. It is serialized when the
            // request is written, so changing it before that point could change what is sent.
            return this.BeginInvoke("UpdateServiceGroup", new object[] {
                        myServiceGroup,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateServiceGroup(System.IAsyncResult asyncResult) {
            // Same unboxing to long as the blocking form, applied to the array that EndInvoke
            // returns.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateServiceGroupAsync(ServiceGroup myServiceGroup, string UniqueHandle) {
            // Null userState variant of UpdateServiceGroupAsync.
            this.UpdateServiceGroupAsync(myServiceGroup, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateServiceGroupAsync(ServiceGroup myServiceGroup, string UniqueHandle, object userState) {
            // The completion delegate for updates is created here on first use and then reused.
            if ((this.UpdateServiceGroupOperationCompleted == null)) {
                this.UpdateServiceGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceGroupOperationCompleted);
            }
            // The update travels without blocking; the returned long shows up later in Results.
            this.InvokeAsync("UpdateServiceGroup", new object[] {
                        myServiceGroup,
                        UniqueHandle}, this.UpdateServiceGroupOperationCompleted, userState);
        }
        
        private void OnUpdateServiceGroupOperationCompleted(object arg) {
            // Nothing is raised when iy is null.
            if ((this.iy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UpdateServiceGroupCompletedEventArgs receives Results so that the long from the
                // server can be read from it.
                this.iy(this, new UpdateServiceGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteServiceGroup", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteServiceGroup(long ServiceGroupId, string UniqueHandle) {
            // DeleteServiceGroup and DeleteServiceGroupFinal take identical parameters; only the
            // operation name string decides which remote operation runs. Copying code between them
            // therefore means changing the attribute action and every Invoke, BeginInvoke and
            // InvokeAsync name together.
            this.Invoke("DeleteServiceGroup", new object[] {
                        ServiceGroupId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteServiceGroup(long ServiceGroupId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the delete without waiting; the callback signals only completion, since there
            // is no value to return.
            return this.BeginInvoke("DeleteServiceGroup", new object[] {
                        ServiceGroupId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteServiceGroup(System.IAsyncResult asyncResult) {
            // Calling this is the only way the Begin/End form reports a failed delete, because
            // EndInvoke rethrows it.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteServiceGroupAsync(long ServiceGroupId, string UniqueHandle) {
            // Delegates to the userState overload with null.
            this.DeleteServiceGroupAsync(ServiceGroupId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteServiceGroupAsync(long ServiceGroupId, string UniqueHandle, object userState) {
            // Caches the callback for DeleteServiceGroup on first use.
            if ((this.DeleteServiceGroupOperationCompleted == null)) {
                this.DeleteServiceGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteServiceGroupOperationCompleted);
            }
            // Same two arguments in the same order as the blocking delete.
            this.InvokeAsync("DeleteServiceGroup", new object[] {
                        ServiceGroupId,
                        UniqueHandle}, this.DeleteServiceGroupOperationCompleted, userState);
        }
        
        private void OnDeleteServiceGroupOperationCompleted(object arg) {
            // Completion is forwarded only when iz is set.
            if ((this.iz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled reach the listener here; there are no Results to pass.
                this.iz(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteServiceGroupFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteServiceGroupFinal(long ServiceGroupId, string UniqueHandle) {
            // The name string must match this method for Invoke to pick up the
            // DeleteServiceGroupFinal attribute rather than the one on DeleteServiceGroup.
            this.Invoke("DeleteServiceGroupFinal", new object[] {
                        ServiceGroupId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteServiceGroupFinal(long ServiceGroupId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Starts the DeleteServiceGroupFinal request asynchronously with the same two values.
            return this.BeginInvoke("DeleteServiceGroupFinal", new object[] {
                        ServiceGroupId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteServiceGroupFinal(System.IAsyncResult asyncResult) {
            // Waits for the result and rethrows any error; the IAsyncResult must come from
            // BeginDeleteServiceGroupFinal.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteServiceGroupFinalAsync(long ServiceGroupId, string UniqueHandle) {
            // Null userState convenience overload.
            this.DeleteServiceGroupFinalAsync(ServiceGroupId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteServiceGroupFinalAsync(long ServiceGroupId, string UniqueHandle, object userState) {
            // One cached delegate for this operation per client instance.
            if ((this.DeleteServiceGroupFinalOperationCompleted == null)) {
                this.DeleteServiceGroupFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteServiceGroupFinalOperationCompleted);
            }
            // Event-based start of the same request as the blocking DeleteServiceGroupFinal.
            this.InvokeAsync("DeleteServiceGroupFinal", new object[] {
                        ServiceGroupId,
                        UniqueHandle}, this.DeleteServiceGroupFinalOperationCompleted, userState);
        }
        
        private void OnDeleteServiceGroupFinalOperationCompleted(object arg) {
            // ja is called only when it is not null.
            if ((this.ja != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, since this operation returns nothing.
                this.ja(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetServiceType", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceType GetServiceType(long ServiceTypeId, string UniqueHandle) {
            // Reads back a single ServiceType; a null first entry passes through the cast as null.
            object[] results = this.Invoke("GetServiceType", new object[] {
                        ServiceTypeId,
                        UniqueHandle});
            return ((ServiceType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetServiceType(long ServiceTypeId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin form of GetServiceType; the result is read later through EndGetServiceType.
            return this.BeginInvoke("GetServiceType", new object[] {
                        ServiceTypeId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceType EndGetServiceType(System.IAsyncResult asyncResult) {
            // Index 0 holds the ServiceType in both the blocking and the Begin/End forms.
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceType)(results[0]));
        }
        
        /// <remarks/>
        public void GetServiceTypeAsync(long ServiceTypeId, string UniqueHandle) {
            // Forwards with a null userState.
            this.GetServiceTypeAsync(ServiceTypeId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetServiceTypeAsync(long ServiceTypeId, string UniqueHandle, object userState) {
            // Builds the GetServiceType completion delegate only on the first event-based call.
            if ((this.GetServiceTypeOperationCompleted == null)) {
                this.GetServiceTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceTypeOperationCompleted);
            }
            // The typed result comes back later inside the InvokeCompletedEventArgs Results array.
            this.InvokeAsync("GetServiceType", new object[] {
                        ServiceTypeId,
                        UniqueHandle}, this.GetServiceTypeOperationCompleted, userState);
        }
        
        private void OnGetServiceTypeOperationCompleted(object arg) {
            // When jb is null the result is discarded.
            if ((this.jb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetServiceTypeCompletedEventArgs is given Results so that it can read the
                // ServiceType from it.
                this.jb(this, new GetServiceTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfServiceTypes", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ServiceTypeElement[] GetListOfServiceTypes(string ElementNumber, string Title, long FranchiseGiverId, string UniqueHandle) {
            // The order is ElementNumber, Title, FranchiseGiverId, UniqueHandle, the same as
            // GetListOfServiceGroups but sent to a different operation name.
            object[] results = this.Invoke("GetListOfServiceTypes", new object[] {
                        ElementNumber,
                        Title,
                        FranchiseGiverId,
                        UniqueHandle});
            // The whole ServiceTypeElement array sits at index 0.
            return ((ServiceTypeElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfServiceTypes(string ElementNumber, string Title, long FranchiseGiverId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; the array is later read at index 0 of what EndInvoke returns.
            return this.BeginInvoke("GetListOfServiceTypes", new object[] {
                        ElementNumber,
                        Title,
                        FranchiseGiverId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceTypeElement[] EndGetListOfServiceTypes(System.IAsyncResult asyncResult) {
            // EndInvoke returns the response array and rethrows any error from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceTypeElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfServiceTypesAsync(string ElementNumber, string Title, long FranchiseGiverId, string UniqueHandle) {
            // Null userState shortcut.
            this.GetListOfServiceTypesAsync(ElementNumber, Title, FranchiseGiverId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfServiceTypesAsync(string ElementNumber, string Title, long FranchiseGiverId, string UniqueHandle, object userState) {
            // Creates the list-of-types completion delegate once and keeps it for later calls.
            if ((this.GetListOfServiceTypesOperationCompleted == null)) {
                this.GetListOfServiceTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfServiceTypesOperationCompleted);
            }
            // Same four arguments as the blocking call, followed by the cached delegate and
            // userState.
            this.InvokeAsync("GetListOfServiceTypes", new object[] {
                        ElementNumber,
                        Title,
                        FranchiseGiverId,
                        UniqueHandle}, this.GetListOfServiceTypesOperationCompleted, userState);
        }
        
        private void OnGetListOfServiceTypesOperationCompleted(object arg) {
            // jc is called only when it has been set.
            if ((this.jc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results travels on to GetListOfServiceTypesCompletedEventArgs for typed access.
                this.jc(this, new GetListOfServiceTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateServiceType", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateServiceType(ServiceType myServiceType, string UniqueHandle) {
            // Sends the full ServiceType object and reads back a long.
            object[] results = this.Invoke("UpdateServiceType", new object[] {
                        myServiceType,
                        UniqueHandle});
            // Unboxing requires a boxed long at index 0.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateServiceType(ServiceType myServiceType, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin form of UpdateServiceType with the same argument order.
            return this.BeginInvoke("UpdateServiceType", new object[] {
                        myServiceType,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateServiceType(System.IAsyncResult asyncResult) {
            // Unboxes the long from the array returned by EndInvoke.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateServiceTypeAsync(ServiceType myServiceType, string UniqueHandle) {
            // Adds a null userState and forwards.
            this.UpdateServiceTypeAsync(myServiceType, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateServiceTypeAsync(ServiceType myServiceType, string UniqueHandle, object userState) {
            // The update-type delegate is cached after the first event-based call.
            if ((this.UpdateServiceTypeOperationCompleted == null)) {
                this.UpdateServiceTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceTypeOperationCompleted);
            }
            // Event-based update; the long result arrives in Results.
            this.InvokeAsync("UpdateServiceType", new object[] {
                        myServiceType,
                        UniqueHandle}, this.UpdateServiceTypeOperationCompleted, userState);
        }
        
        private void OnUpdateServiceTypeOperationCompleted(object arg) {
            // Without a jd handler, the completion stops here.
            if ((this.jd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UpdateServiceTypeCompletedEventArgs gets Results so that the long can be read
                // back.
                this.jd(this, new UpdateServiceTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteServiceType", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteServiceType(long ServiceTypeId, string UniqueHandle) {
            // DeleteServiceType and DeleteServiceTypeFinal send the same parameters; the name
            // string alone picks which one runs.
            this.Invoke("DeleteServiceType", new object[] {
                        ServiceTypeId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteServiceType(long ServiceTypeId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of DeleteServiceType.
            return this.BeginInvoke("DeleteServiceType", new object[] {
                        ServiceTypeId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteServiceType(System.IAsyncResult asyncResult) {
            // Blocks until the delete finishes and rethrows any error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteServiceTypeAsync(long ServiceTypeId, string UniqueHandle) {
            // Null userState overload.
            this.DeleteServiceTypeAsync(ServiceTypeId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteServiceTypeAsync(long ServiceTypeId, string UniqueHandle, object userState) {
            // Lazily caches the completion delegate for DeleteServiceType.
            if ((this.DeleteServiceTypeOperationCompleted == null)) {
                this.DeleteServiceTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteServiceTypeOperationCompleted);
            }
            // The same two values, sent without blocking.
            this.InvokeAsync("DeleteServiceType", new object[] {
                        ServiceTypeId,
                        UniqueHandle}, this.DeleteServiceTypeOperationCompleted, userState);
        }
        
        private void OnDeleteServiceTypeOperationCompleted(object arg) {
            // je is called only if it is set.
            if ((this.je != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are forwarded, since the operation returns nothing.
                this.je(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteServiceTypeFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteServiceTypeFinal(long ServiceTypeId, string UniqueHandle) {
            // Invoke resolves the DeleteServiceTypeFinal attribute through this exact name string.
            this.Invoke("DeleteServiceTypeFinal", new object[] {
                        ServiceTypeId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteServiceTypeFinal(long ServiceTypeId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins DeleteServiceTypeFinal and returns the IAsyncResult that
            // EndDeleteServiceTypeFinal expects.
            return this.BeginInvoke("DeleteServiceTypeFinal", new object[] {
                        ServiceTypeId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteServiceTypeFinal(System.IAsyncResult asyncResult) {
            // EndInvoke waits for completion and surfaces any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteServiceTypeFinalAsync(long ServiceTypeId, string UniqueHandle) {
            // Forwards with a null userState.
            this.DeleteServiceTypeFinalAsync(ServiceTypeId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteServiceTypeFinalAsync(long ServiceTypeId, string UniqueHandle, object userState) {
            // One delegate per client for DeleteServiceTypeFinal, created on first use.
            if ((this.DeleteServiceTypeFinalOperationCompleted == null)) {
                this.DeleteServiceTypeFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteServiceTypeFinalOperationCompleted);
            }
            // Event-based start; completion is posted back through the cached delegate.
            this.InvokeAsync("DeleteServiceTypeFinal", new object[] {
                        ServiceTypeId,
                        UniqueHandle}, this.DeleteServiceTypeFinalOperationCompleted, userState);
        }
        
        private void OnDeleteServiceTypeFinalOperationCompleted(object arg) {
            // Completion is forwarded only when jf is not null.
            if ((this.jf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are passed on.
                this.jf(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetServiceControlUse", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceControlUse GetServiceControlUse(long ServiceControlUseId, string UniqueHandle) {
            // Reads one ServiceControlUse from index 0; a null entry stays null after the cast.
            object[] results = this.Invoke("GetServiceControlUse", new object[] {
                        ServiceControlUseId,
                        UniqueHandle});
            return ((ServiceControlUse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetServiceControlUse(long ServiceControlUseId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin form of GetServiceControlUse with the same two arguments.
            return this.BeginInvoke("GetServiceControlUse", new object[] {
                        ServiceControlUseId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceControlUse EndGetServiceControlUse(System.IAsyncResult asyncResult) {
            // The same index 0 cast as the blocking form, applied to what EndInvoke returns.
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceControlUse)(results[0]));
        }
        
        /// <remarks/>
        public void GetServiceControlUseAsync(long ServiceControlUseId, string UniqueHandle) {
            // Null userState shortcut.
            this.GetServiceControlUseAsync(ServiceControlUseId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetServiceControlUseAsync(long ServiceControlUseId, string UniqueHandle, object userState) {
            // Creates the delegate for GetServiceControlUse once and reuses it.
            if ((this.GetServiceControlUseOperationCompleted == null)) {
                this.GetServiceControlUseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceControlUseOperationCompleted);
            }
            // The typed result arrives later inside Results.
            this.InvokeAsync("GetServiceControlUse", new object[] {
                        ServiceControlUseId,
                        UniqueHandle}, this.GetServiceControlUseOperationCompleted, userState);
        }
        
        private void OnGetServiceControlUseOperationCompleted(object arg) {
            // jg is called only when it has been set.
            if ((this.jg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetServiceControlUseCompletedEventArgs receives Results so that the
                // ServiceControlUse can be read from it.
                this.jg(this, new GetServiceControlUseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfServiceControlUses", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ServiceControlUseElement[] GetListOfServiceControlUses(string ElementNumber, string Title, long FranchiseGiverId, long ServiceTypeId, string UniqueHandle) {
            // Five values in the order ElementNumber, Title, FranchiseGiverId, ServiceTypeId,
            // UniqueHandle. FranchiseGiverId and ServiceTypeId are both long, so swapping them
            // compiles but sends each value under the other's element name.
            object[] results = this.Invoke("GetListOfServiceControlUses", new object[] {
                        ElementNumber,
                        Title,
                        FranchiseGiverId,
                        ServiceTypeId,
                        UniqueHandle});
            // Index 0 holds the entire ServiceControlUseElement array.
            return ((ServiceControlUseElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfServiceControlUses(string ElementNumber, string Title, long FranchiseGiverId, long ServiceTypeId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult is later passed to EndInvoke, which yields an object array
            // whose first entry is the ServiceControlUseElement array and rethrows any failure of
            // the call.
            return this.BeginInvoke("GetListOfServiceControlUses", new object[] {
                        ElementNumber,
                        Title,
                        FranchiseGiverId,
                        ServiceTypeId,
                        UniqueHandle}, callback, asyncState);
        }
    }
}
