/*
 * Exposes the item holder, item master and item producer operations of a remote SOAP service as
 * methods of the ServiceNetHire client proxy, which inherits its transport, XML serialization and
 * threading from SoapHttpClientProtocol. Each operation can be called in up to four ways: a
 * blocking call through Invoke, a Begin/End pair over IAsyncResult, and an event-based XxxAsync
 * call whose completion passes through a private OnXxxOperationCompleted handler to a public
 * XxxCompleted event. All of these go into the base class by the wire method name. Arguments
 * travel as an object array whose order must match the parameter order of the attributed method of
 * that name, and any returned value comes back as the first element of a result array. The
 * event-based path uses one SendOrPostCallback field per operation, created on first use and
 * reused by later calls.
 */
namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {

		
        /// <summary>
        /// Event-based start of the GetListOfItemHolders query. Like every XxxAsync method here it
        /// carries no SOAP attribute, because InvokeAsync finds the client method by the name
        /// string and takes the SOAP action and namespaces from the attributed method of that name.
        /// Nothing is returned here. The outcome arrives later through
        /// GetListOfItemHoldersCompleted, and userState is handed back unchanged in the event
        /// arguments so a caller can tell overlapping requests apart.
        /// </summary>
        public void GetListOfItemHoldersAsync(string ElementNumber, string Title, string ExternalNumber, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, object userState) {
            // The completion delegate is built only on the first call and kept in the field, so
            // later calls reuse one delegate instead of allocating a new one each time. The same
            // check opens every XxxAsync method below.
            if ((this.GetListOfItemHoldersOperationCompleted == null)) {
                // The delegate points at the private handler below rather than straight at the
                // public event. This lets the raw completion object from the base class be
                // unpacked into typed event arguments before any subscriber sees it.
                this.GetListOfItemHoldersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfItemHoldersOperationCompleted);
            }
            // The seven values are packed by position, ElementNumber first and UniqueHandle last,
            // because the serializer maps array slot n to parameter n of the wire method.
            // Reordering this array without reordering that signature would send values under the
            // wrong element names. The base class captures the current synchronization context, so
            // the callback later runs on the context that started the call, for example the UI
            // thread in a forms application.
            this.InvokeAsync("GetListOfItemHolders", new object[] {
                        ElementNumber,
                        Title,
                        ExternalNumber,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfItemHoldersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base class reports completion. arg is an InvokeCompletedEventArgs that
        /// carries the deserialized results, any error, the cancelled flag and the caller's
        /// userState.
        /// </summary>
        private void OnGetListOfItemHoldersOperationCompleted(object arg) {
            // When no handler is attached, the result is dropped without notice, including any
            // error, and nothing is thrown back to the code that started the call.
            if ((this.GetListOfItemHoldersCompleted != null)) {
                // The cast relies on the base class passing InvokeCompletedEventArgs to callbacks
                // registered through InvokeAsync; this handler is only wired up through that path.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed to the typed event arguments along with the
                // error, cancelled flag and userState exactly as received. A handler should
                // therefore check Error and Cancelled before using any result.
                this.GetListOfItemHoldersCompleted(this, new GetListOfItemHoldersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute supplies the SOAPAction header. It also wraps the parameters in an element
        /// named after the method inside the request namespace, serialized as literal XML rather
        /// than SOAP-encoded. Every attributed method below has the same shape, with only the
        /// action name changing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemHolder", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateItemHolder(ItemHolder myItemHolder, string UniqueHandle) {
            // Blocking call: the request is serialized from this array in parameter order and the
            // thread waits for the HTTP response. A SOAP fault or transport error is thrown as an
            // exception instead of returning a result.
            object[] results = this.Invoke("UpdateItemHolder", new object[] {
                        myItemHolder,
                        UniqueHandle});
            // The service's return value is the first element of the results array. It arrives as
            // a boxed long, so the cast is an unboxing and would throw if that element were null.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns the IAsyncResult that must later be
        /// passed to EndUpdateItemHolder. If callback is given, it runs once the response is in,
        /// and asyncState is exposed as AsyncState on the returned object.
        /// </summary>
        public System.IAsyncResult BeginUpdateItemHolder(ItemHolder myItemHolder, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateItemHolder", new object[] {
                        myItemHolder,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call begun with BeginUpdateItemHolder, waiting if it is still running. A
        /// server fault is thrown here rather than in the callback. The base class rejects an
        /// IAsyncResult that did not come from a Begin call on this proxy.
        /// </summary>
        public long EndUpdateItemHolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same unboxing as the blocking path, so both routes yield the same long for
            // the same server response.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Handlers of UpdateItemHolderCompleted
        /// then see null in UserState and cannot tell two such calls apart by it.
        /// </summary>
        public void UpdateItemHolderAsync(ItemHolder myItemHolder, string UniqueHandle) {
            this.UpdateItemHolderAsync(myItemHolder, UniqueHandle, null);
        }
        
        /// <summary>
        /// Follows the same event-based steps as GetListOfItemHoldersAsync: create the completion
        /// delegate once, then queue the call under the action name UpdateItemHolder.
        /// </summary>
        public void UpdateItemHolderAsync(ItemHolder myItemHolder, string UniqueHandle, object userState) {
            if ((this.UpdateItemHolderOperationCompleted == null)) {
                this.UpdateItemHolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemHolderOperationCompleted);
            }
            // Two values are sent: the holder object, which the XML serializer writes as a nested
            // element, and the handle string.
            this.InvokeAsync("UpdateItemHolder", new object[] {
                        myItemHolder,
                        UniqueHandle}, this.UpdateItemHolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the completion for UpdateItemHolder and raises UpdateItemHolderCompleted with
        /// typed arguments that hold the results array, which contains the long returned by the
        /// service.
        /// </summary>
        private void OnUpdateItemHolderOperationCompleted(object arg) {
            if ((this.UpdateItemHolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateItemHolderCompleted(this, new UpdateItemHolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wrapped literal shape as UpdateItemHolder, but the method returns void, so
        /// the response carries no value to read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemHolder", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemHolder(long ItemHolderId, string UniqueHandle) {
            // The results array from Invoke is discarded; the only sign of success is that no
            // exception is thrown.
            this.Invoke("DeleteItemHolder", new object[] {
                        ItemHolderId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begin half of the delete. Even though nothing is returned, EndDeleteItemHolder is where
        /// a server fault surfaces and where the call is finished.
        /// </summary>
        public System.IAsyncResult BeginDeleteItemHolder(long ItemHolderId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteItemHolder", new object[] {
                        ItemHolderId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any fault. There is no value to return, so the array
        /// from EndInvoke is ignored.
        /// </summary>
        public void EndDeleteItemHolder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-userState overload that forwards to the three-argument form below.
        /// </summary>
        public void DeleteItemHolderAsync(long ItemHolderId, string UniqueHandle) {
            this.DeleteItemHolderAsync(ItemHolderId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Queues the delete for event-based completion. Its delegate field is separate from the
        /// one used by DeleteItemHolderFinal, so each operation raises only its own Completed
        /// event.
        /// </summary>
        public void DeleteItemHolderAsync(long ItemHolderId, string UniqueHandle, object userState) {
            if ((this.DeleteItemHolderOperationCompleted == null)) {
                this.DeleteItemHolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemHolderOperationCompleted);
            }
            this.InvokeAsync("DeleteItemHolder", new object[] {
                        ItemHolderId,
                        UniqueHandle}, this.DeleteItemHolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// The operation has no return value, so a plain AsyncCompletedEventArgs is built from the
        /// error, cancelled flag and userState, and the Results array is not passed on.
        /// </summary>
        private void OnDeleteItemHolderOperationCompleted(object arg) {
            if ((this.DeleteItemHolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteItemHolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate SOAP action from DeleteItemHolder that takes the same two parameters. The
        /// proxy treats the two the same apart from the action name, and the difference in effect
        /// is decided by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemHolderFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemHolderFinal(long ItemHolderId, string UniqueHandle) {
            // As with DeleteItemHolder, the results array is ignored and only an exception reports
            // failure.
            this.Invoke("DeleteItemHolderFinal", new object[] {
                        ItemHolderId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begin half of DeleteItemHolderFinal. The returned IAsyncResult must be passed to
        /// EndDeleteItemHolderFinal, not to EndDeleteItemHolder.
        /// </summary>
        public System.IAsyncResult BeginDeleteItemHolderFinal(long ItemHolderId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteItemHolderFinal", new object[] {
                        ItemHolderId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the final delete completes and rethrows any server fault. No value is
        /// produced.
        /// </summary>
        public void EndDeleteItemHolderFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload below.
        /// </summary>
        public void DeleteItemHolderFinalAsync(long ItemHolderId, string UniqueHandle) {
            this.DeleteItemHolderFinalAsync(ItemHolderId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Creates the DeleteItemHolderFinal completion delegate on first use, then queues the call
        /// with the id and handle in signature order.
        /// </summary>
        public void DeleteItemHolderFinalAsync(long ItemHolderId, string UniqueHandle, object userState) {
            if ((this.DeleteItemHolderFinalOperationCompleted == null)) {
                this.DeleteItemHolderFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemHolderFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteItemHolderFinal", new object[] {
                        ItemHolderId,
                        UniqueHandle}, this.DeleteItemHolderFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteItemHolderFinalCompleted with a plain AsyncCompletedEventArgs, since the
        /// operation returns nothing. If no handler is attached, the outcome is dropped.
        /// </summary>
        private void OnDeleteItemHolderFinalOperationCompleted(object arg) {
            if ((this.DeleteItemHolderFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteItemHolderFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both Id and Number are sent on every call, together with SetLockedFlag. The proxy does
        /// not choose between Id and Number: each is always transmitted as given, and the service
        /// decides how to use them. SetLockedFlag is only forwarded, and any effect it has happens
        /// on the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetItemMaster", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemMaster GetItemMaster(long Id, string Number, string UniqueHandle, bool SetLockedFlag) {
            // Four values in signature order: Id, Number, UniqueHandle, SetLockedFlag.
            object[] results = this.Invoke("GetItemMaster", new object[] {
                        Id,
                        Number,
                        UniqueHandle,
                        SetLockedFlag});
            // The returned ItemMaster is an object deserialized from the response. If the result
            // element is null, the cast yields null rather than throwing, because a reference cast
            // of null succeeds.
            return ((ItemMaster)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetItemMaster, carrying the same four arguments in the same order. Call
        /// EndGetItemMaster with the returned IAsyncResult to obtain the record.
        /// </summary>
        public System.IAsyncResult BeginGetItemMaster(long Id, string Number, string UniqueHandle, bool SetLockedFlag, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetItemMaster", new object[] {
                        Id,
                        Number,
                        UniqueHandle,
                        SetLockedFlag}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the response, rethrows any fault, and returns the deserialized ItemMaster, or
        /// null if the element was null.
        /// </summary>
        public ItemMaster EndGetItemMaster(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemMaster)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload; handlers of GetItemMasterCompleted receive null as UserState.
        /// </summary>
        public void GetItemMasterAsync(long Id, string Number, string UniqueHandle, bool SetLockedFlag) {
            this.GetItemMasterAsync(Id, Number, UniqueHandle, SetLockedFlag, null);
        }
        
        /// <summary>
        /// Creates the GetItemMaster completion delegate once, then queues the four-argument call.
        /// </summary>
        public void GetItemMasterAsync(long Id, string Number, string UniqueHandle, bool SetLockedFlag, object userState) {
            if ((this.GetItemMasterOperationCompleted == null)) {
                this.GetItemMasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemMasterOperationCompleted);
            }
            this.InvokeAsync("GetItemMaster", new object[] {
                        Id,
                        Number,
                        UniqueHandle,
                        SetLockedFlag}, this.GetItemMasterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in GetItemMasterCompletedEventArgs, including the Results array
        /// that holds the returned record, and raises GetItemMasterCompleted only when a handler is
        /// attached.
        /// </summary>
        private void OnGetItemMasterOperationCompleted(object arg) {
            if ((this.GetItemMasterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemMasterCompleted(this, new GetItemMasterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two structured filter objects plus MaxElements. Each object is serialized as a
        /// nested element. MaxElements is sent as given with no range check in the proxy, so a zero
        /// or negative value reaches the service unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfItemMasters", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemMasterOutput[] GetListOfItemMasters(int MaxElements, ItemMasterInput ItemMasterInput, ItemMasterInputSelect ItemMasterInputSelect, string UniqueHandle) {
            // Argument order follows the signature: MaxElements, ItemMasterInput,
            // ItemMasterInputSelect, UniqueHandle.
            object[] results = this.Invoke("GetListOfItemMasters", new object[] {
                        MaxElements,
                        ItemMasterInput,
                        ItemMasterInputSelect,
                        UniqueHandle});
            // The array comes back as the first result element. Depending on the response, the
            // deserializer can produce an empty array or null for an empty list, so callers should
            // allow for both.
            return ((ItemMasterOutput[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the list query. Pass the returned IAsyncResult to EndGetListOfItemMasters
        /// to obtain the array.
        /// </summary>
        public System.IAsyncResult BeginGetListOfItemMasters(int MaxElements, ItemMasterInput ItemMasterInput, ItemMasterInputSelect ItemMasterInputSelect, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfItemMasters", new object[] {
                        MaxElements,
                        ItemMasterInput,
                        ItemMasterInputSelect,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits, rethrows any fault, and casts the first result element to the output array, which
        /// may be null.
        /// </summary>
        public ItemMasterOutput[] EndGetListOfItemMasters(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemMasterOutput[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of the event-based list query.
        /// </summary>
        public void GetListOfItemMastersAsync(int MaxElements, ItemMasterInput ItemMasterInput, ItemMasterInputSelect ItemMasterInputSelect, string UniqueHandle) {
            this.GetListOfItemMastersAsync(MaxElements, ItemMasterInput, ItemMasterInputSelect, UniqueHandle, null);
        }
        
        /// <summary>
        /// Creates the list-query completion delegate once, then queues the call with the four
        /// arguments in signature order.
        /// </summary>
        public void GetListOfItemMastersAsync(int MaxElements, ItemMasterInput ItemMasterInput, ItemMasterInputSelect ItemMasterInputSelect, string UniqueHandle, object userState) {
            if ((this.GetListOfItemMastersOperationCompleted == null)) {
                this.GetListOfItemMastersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfItemMastersOperationCompleted);
            }
            this.InvokeAsync("GetListOfItemMasters", new object[] {
                        MaxElements,
                        ItemMasterInput,
                        ItemMasterInputSelect,
                        UniqueHandle}, this.GetListOfItemMastersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetListOfItemMastersCompleted with typed arguments that carry the Results array;
        /// a handler should check Error before using the list.
        /// </summary>
        private void OnGetListOfItemMastersOperationCompleted(object arg) {
            if ((this.GetListOfItemMastersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfItemMastersCompleted(this, new GetListOfItemMastersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole ItemMaster object together with ReleaseLockFlag and returns a long from
        /// the service. The flag is only forwarded, and any effect it has is decided by the
        /// service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemMaster", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateItemMaster(ItemMaster ItemMaster, string UniqueHandle, bool ReleaseLockFlag) {
            // Three values in signature order: the ItemMaster object, the handle, then the boolean
            // flag.
            object[] results = this.Invoke("UpdateItemMaster", new object[] {
                        ItemMaster,
                        UniqueHandle,
                        ReleaseLockFlag});
            // Unboxes the returned long, as in the other update methods.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Begin half of UpdateItemMaster. The long result is read later through
        /// EndUpdateItemMaster.
        /// </summary>
        public System.IAsyncResult BeginUpdateItemMaster(ItemMaster ItemMaster, string UniqueHandle, bool ReleaseLockFlag, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateItemMaster", new object[] {
                        ItemMaster,
                        UniqueHandle,
                        ReleaseLockFlag}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the response, rethrows any fault, and unboxes the first result element.
        /// </summary>
        public long EndUpdateItemMaster(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateItemMasterAsync(ItemMaster ItemMaster, string UniqueHandle, bool ReleaseLockFlag) {
            this.UpdateItemMasterAsync(ItemMaster, UniqueHandle, ReleaseLockFlag, null);
        }
        
        /// <summary>
        /// Creates the UpdateItemMaster delegate once and queues the three-argument call.
        /// </summary>
        public void UpdateItemMasterAsync(ItemMaster ItemMaster, string UniqueHandle, bool ReleaseLockFlag, object userState) {
            if ((this.UpdateItemMasterOperationCompleted == null)) {
                this.UpdateItemMasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemMasterOperationCompleted);
            }
            this.InvokeAsync("UpdateItemMaster", new object[] {
                        ItemMaster,
                        UniqueHandle,
                        ReleaseLockFlag}, this.UpdateItemMasterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateItemMasterCompleted with typed arguments that carry the Results array
        /// holding the returned long.
        /// </summary>
        private void OnUpdateItemMasterOperationCompleted(object arg) {
            if ((this.UpdateItemMasterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateItemMasterCompleted(this, new UpdateItemMasterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DeleteItemMaster, RestoreItemMaster and DeleteItemMasterFinal all take Id, Number and
        /// UniqueHandle and differ on the wire only by SOAP action. If the action strings were
        /// swapped, a different operation would be called silently with the same arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemMaster", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemMaster(long Id, string Number, string UniqueHandle) {
            // Id and Number are both sent; the results array is discarded, and only an exception
            // signals failure.
            this.Invoke("DeleteItemMaster", new object[] {
                        Id,
                        Number,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begin half of DeleteItemMaster; finish it with EndDeleteItemMaster so that any fault
        /// surfaces.
        /// </summary>
        public System.IAsyncResult BeginDeleteItemMaster(long Id, string Number, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteItemMaster", new object[] {
                        Id,
                        Number,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits and rethrows any fault; no value is returned.
        /// </summary>
        public void EndDeleteItemMaster(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteItemMasterAsync(long Id, string Number, string UniqueHandle) {
            this.DeleteItemMasterAsync(Id, Number, UniqueHandle, null);
        }
        
        /// <summary>
        /// Creates the DeleteItemMaster delegate once and queues the call.
        /// </summary>
        public void DeleteItemMasterAsync(long Id, string Number, string UniqueHandle, object userState) {
            if ((this.DeleteItemMasterOperationCompleted == null)) {
                this.DeleteItemMasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemMasterOperationCompleted);
            }
            this.InvokeAsync("DeleteItemMaster", new object[] {
                        Id,
                        Number,
                        UniqueHandle}, this.DeleteItemMasterOperationCompleted, userState);
        }
        
        /// <summary>
        /// No result is carried, so a plain AsyncCompletedEventArgs is raised.
        /// </summary>
        private void OnDeleteItemMasterOperationCompleted(object arg) {
            if ((this.DeleteItemMasterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteItemMasterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature and wire shape as DeleteItemMaster under its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/RestoreItemMaster", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RestoreItemMaster(long Id, string Number, string UniqueHandle) {
            // The results array is ignored, and only an exception reports failure.
            this.Invoke("RestoreItemMaster", new object[] {
                        Id,
                        Number,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begin half of RestoreItemMaster; finish it with EndRestoreItemMaster.
        /// </summary>
        public System.IAsyncResult BeginRestoreItemMaster(long Id, string Number, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RestoreItemMaster", new object[] {
                        Id,
                        Number,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits and rethrows any server fault.
        /// </summary>
        public void EndRestoreItemMaster(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RestoreItemMasterAsync(long Id, string Number, string UniqueHandle) {
            this.RestoreItemMasterAsync(Id, Number, UniqueHandle, null);
        }
        
        /// <summary>
        /// Creates the RestoreItemMaster delegate once and queues the call.
        /// </summary>
        public void RestoreItemMasterAsync(long Id, string Number, string UniqueHandle, object userState) {
            if ((this.RestoreItemMasterOperationCompleted == null)) {
                this.RestoreItemMasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestoreItemMasterOperationCompleted);
            }
            this.InvokeAsync("RestoreItemMaster", new object[] {
                        Id,
                        Number,
                        UniqueHandle}, this.RestoreItemMasterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RestoreItemMasterCompleted with a plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnRestoreItemMasterOperationCompleted(object arg) {
            if ((this.RestoreItemMasterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RestoreItemMasterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same three parameters as DeleteItemMaster, sent under a separate SOAP action; the proxy
        /// does nothing else differently.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemMasterFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemMasterFinal(long Id, string Number, string UniqueHandle) {
            // The results array is discarded, as in the other void operations.
            this.Invoke("DeleteItemMasterFinal", new object[] {
                        Id,
                        Number,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begin half of DeleteItemMasterFinal; the returned IAsyncResult belongs to
        /// EndDeleteItemMasterFinal only.
        /// </summary>
        public System.IAsyncResult BeginDeleteItemMasterFinal(long Id, string Number, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteItemMasterFinal", new object[] {
                        Id,
                        Number,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits and rethrows any fault; no value is returned.
        /// </summary>
        public void EndDeleteItemMasterFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteItemMasterFinalAsync(long Id, string Number, string UniqueHandle) {
            this.DeleteItemMasterFinalAsync(Id, Number, UniqueHandle, null);
        }
        
        /// <summary>
        /// Creates the DeleteItemMasterFinal delegate once and queues the call.
        /// </summary>
        public void DeleteItemMasterFinalAsync(long Id, string Number, string UniqueHandle, object userState) {
            if ((this.DeleteItemMasterFinalOperationCompleted == null)) {
                this.DeleteItemMasterFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemMasterFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteItemMasterFinal", new object[] {
                        Id,
                        Number,
                        UniqueHandle}, this.DeleteItemMasterFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteItemMasterFinalCompleted with a plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnDeleteItemMasterFinalOperationCompleted(object arg) {
            if ((this.DeleteItemMasterFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteItemMasterFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identifies the producer by ItemProducerId alone, unlike GetItemMaster, which also sends
        /// a number and a flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetItemProducer", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemProducer GetItemProducer(long ItemProducerId, string UniqueHandle) {
            object[] results = this.Invoke("GetItemProducer", new object[] {
                        ItemProducerId,
                        UniqueHandle});
            // The deserialized ItemProducer, or null if the result element was null.
            return ((ItemProducer)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetItemProducer; the record is read through EndGetItemProducer.
        /// </summary>
        public System.IAsyncResult BeginGetItemProducer(long ItemProducerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetItemProducer", new object[] {
                        ItemProducerId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits, rethrows any fault, and casts the first result element to ItemProducer.
        /// </summary>
        public ItemProducer EndGetItemProducer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemProducer)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetItemProducerAsync(long ItemProducerId, string UniqueHandle) {
            this.GetItemProducerAsync(ItemProducerId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Creates the GetItemProducer delegate once and queues the two-argument call.
        /// </summary>
        public void GetItemProducerAsync(long ItemProducerId, string UniqueHandle, object userState) {
            if ((this.GetItemProducerOperationCompleted == null)) {
                this.GetItemProducerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemProducerOperationCompleted);
            }
            this.InvokeAsync("GetItemProducer", new object[] {
                        ItemProducerId,
                        UniqueHandle}, this.GetItemProducerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetItemProducerCompleted with typed arguments that carry the Results array.
        /// </summary>
        private void OnGetItemProducerOperationCompleted(object arg) {
            if ((this.GetItemProducerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemProducerCompleted(this, new GetItemProducerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The extra return attribute marks each item of the returned array as non-nillable, so
        /// array entries are not expected as nil elements. GetListOfItemMasters has no such
        /// attribute and uses the default item settings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfItemProducers", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ItemProducerElement[] GetListOfItemProducers(string ElementNumber, string Title, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            // Six values in signature order. DeletedFlag and SearchDeletedFlag are adjacent
            // booleans, so swapping them in this array would compile and send the wrong values.
            object[] results = this.Invoke("GetListOfItemProducers", new object[] {
                        ElementNumber,
                        Title,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle});
            // The list arrives as the first result element and may be null or empty.
            return ((ItemProducerElement[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the producer list query, with the same six arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginGetListOfItemProducers(string ElementNumber, string Title, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfItemProducers", new object[] {
                        ElementNumber,
                        Title,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits, rethrows any fault, and casts the first result element to the element array.
        /// </summary>
        public ItemProducerElement[] EndGetListOfItemProducers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemProducerElement[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetListOfItemProducersAsync(string ElementNumber, string Title, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            this.GetListOfItemProducersAsync(ElementNumber, Title, DeletedFlag, SearchDeletedFlag, MaxElements, UniqueHandle, null);
        }
        
        /// <summary>
        /// Creates the producer-list delegate once and queues the six-argument call.
        /// </summary>
        public void GetListOfItemProducersAsync(string ElementNumber, string Title, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, object userState) {
            if ((this.GetListOfItemProducersOperationCompleted == null)) {
                this.GetListOfItemProducersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfItemProducersOperationCompleted);
            }
            this.InvokeAsync("GetListOfItemProducers", new object[] {
                        ElementNumber,
                        Title,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfItemProducersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetListOfItemProducersCompleted with typed arguments that carry the Results
        /// array.
        /// </summary>
        private void OnGetListOfItemProducersOperationCompleted(object arg) {
            if ((this.GetListOfItemProducersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfItemProducersCompleted(this, new GetListOfItemProducersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the producer object and handle and returns a long from the service, following the
        /// same pattern as UpdateItemHolder.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemProducer", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateItemProducer(ItemProducer myItemProducer, string UniqueHandle) {
            // The producer object is serialized as a nested element, followed by the handle.
            object[] results = this.Invoke("UpdateItemProducer", new object[] {
                        myItemProducer,
                        UniqueHandle});
            // Unboxes the returned long; a null element here would throw.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Begin half of UpdateItemProducer; the long is read through EndUpdateItemProducer.
        /// </summary>
        public System.IAsyncResult BeginUpdateItemProducer(ItemProducer myItemProducer, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateItemProducer", new object[] {
                        myItemProducer,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits, rethrows any fault, and unboxes the first result element.
        /// </summary>
        public long EndUpdateItemProducer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateItemProducerAsync(ItemProducer myItemProducer, string UniqueHandle) {
            this.UpdateItemProducerAsync(myItemProducer, UniqueHandle, null);
        }
        
        /// <summary>
        /// Creates the UpdateItemProducer delegate once and queues the call.
        /// </summary>
        public void UpdateItemProducerAsync(ItemProducer myItemProducer, string UniqueHandle, object userState) {
            if ((this.UpdateItemProducerOperationCompleted == null)) {
                this.UpdateItemProducerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemProducerOperationCompleted);
            }
            this.InvokeAsync("UpdateItemProducer", new object[] {
                        myItemProducer,
                        UniqueHandle}, this.UpdateItemProducerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateItemProducerCompleted with typed arguments that carry the Results array.
        /// </summary>
        private void OnUpdateItemProducerOperationCompleted(object arg) {
            if ((this.UpdateItemProducerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateItemProducerCompleted(this, new UpdateItemProducerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void delete keyed by ItemProducerId, with the same shape as DeleteItemHolder.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemProducer", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemProducer(long ItemProducerId, string UniqueHandle) {
            // The results array is discarded, and only an exception signals failure.
            this.Invoke("DeleteItemProducer", new object[] {
                        ItemProducerId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begin half of DeleteItemProducer; finish it with EndDeleteItemProducer to surface any
        /// fault.
        /// </summary>
        public System.IAsyncResult BeginDeleteItemProducer(long ItemProducerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteItemProducer", new object[] {
                        ItemProducerId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits and rethrows any fault; no value is returned.
        /// </summary>
        public void EndDeleteItemProducer(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteItemProducerAsync(long ItemProducerId, string UniqueHandle) {
            this.DeleteItemProducerAsync(ItemProducerId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Creates the DeleteItemProducer delegate once and queues the call.
        /// </summary>
        public void DeleteItemProducerAsync(long ItemProducerId, string UniqueHandle, object userState) {
            if ((this.DeleteItemProducerOperationCompleted == null)) {
                this.DeleteItemProducerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemProducerOperationCompleted);
            }
            this.InvokeAsync("DeleteItemProducer", new object[] {
                        ItemProducerId,
                        UniqueHandle}, this.DeleteItemProducerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteItemProducerCompleted with a plain AsyncCompletedEventArgs, since no result
        /// is carried.
        /// </summary>
        private void OnDeleteItemProducerOperationCompleted(object arg) {
            if ((this.DeleteItemProducerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteItemProducerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters as DeleteItemProducer, sent under a separate SOAP action; the difference
        /// in effect is decided by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemProducerFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemProducerFinal(long ItemProducerId, string UniqueHandle) {
            // The results array is ignored; only an exception reports failure.
            this.Invoke("DeleteItemProducerFinal", new object[] {
                        ItemProducerId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begin half of DeleteItemProducerFinal; the returned IAsyncResult belongs to
        /// EndDeleteItemProducerFinal.
        /// </summary>
        public System.IAsyncResult BeginDeleteItemProducerFinal(long ItemProducerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteItemProducerFinal", new object[] {
                        ItemProducerId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the final delete and rethrows any server fault.
        /// </summary>
        public void EndDeleteItemProducerFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-userState overload that forwards to the DeleteItemProducerFinalAsync overload
        /// taking userState, so handlers receive null as UserState.
        /// </summary>
        public void DeleteItemProducerFinalAsync(long ItemProducerId, string UniqueHandle) {
            this.DeleteItemProducerFinalAsync(ItemProducerId, UniqueHandle, null);
        }
    }
}
