/*
 * Client proxy methods that call a remote SOAP web service to read, list, update and delete item
 * suppliers and languages, fetch a license and message addresses, and finish an item-producer
 * delete. Each remote operation comes in three forms: a blocking call through Invoke, a Begin/End
 * pair built on IAsyncResult, and an event-based XxxAsync method whose private handler raises an
 * XxxCompleted event. All three forms pass the same operation name string and an object array
 * whose order matches the method's parameters. The base SoapHttpClientProtocol serializes that
 * array, sends the request and hands back the response values with the return value at index 0.
 * The Async forms of each operation share one SendOrPostCallback field, created on first use and
 * reused for later calls.
 */
namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Event-based form of the final item-producer delete: it returns at once, and the outcome
        /// arrives later through DeleteItemProducerFinalCompleted. userState is handed back
        /// unchanged in the event args, so a caller can match a completion to the call that started
        /// it.
        /// </summary>
        public void DeleteItemProducerFinalAsync(long ItemProducerId, string UniqueHandle, object userState) {
            // The callback delegate is created only on the first call and then kept in this field,
            // so repeated calls on the same client reuse one delegate instead of allocating a new
            // one each time.
            if ((this.DeleteItemProducerFinalOperationCompleted == null)) {
                this.DeleteItemProducerFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemProducerFinalOperationCompleted);
            }
            // InvokeAsync captures the caller's SynchronizationContext and posts the callback back
            // to it when the response arrives. When started on a UI thread, the completed event is
            // therefore raised on that thread. The operation name must match the method that
            // carries the SOAP metadata for this call.
            this.InvokeAsync("DeleteItemProducerFinal", new object[] {
                        ItemProducerId,
                        UniqueHandle}, this.DeleteItemProducerFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request finishes. arg is the InvokeCompletedEventArgs built by the base
        /// class, and it carries any error, the cancelled flag and the caller's userState.
        /// </summary>
        private void OnDeleteItemProducerFinalOperationCompleted(object arg) {
            // With no subscriber the outcome is simply dropped. A failed call is then not reported
            // anywhere, because errors from the Async form are delivered in the event args and not
            // thrown.
            if ((this.DeleteItemProducerFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because a delete returns nothing, so there
                // are no Results to expose. Only Error, Cancelled and UserState are passed on.
                this.DeleteItemProducerFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Literal use with the Wrapped parameter style means the request body is one element named
        /// after the operation, holding one child element per parameter in the given request
        /// namespace. The action and namespaces must match the service's contract, or the server
        /// will not route the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetItemSupplier", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemSupplier GetItemSupplier(long ItemSupplierId, string UniqueHandle) {
            // Blocking call. Invoke finds this method's SOAP metadata by the name string,
            // serializes ItemSupplierId and UniqueHandle, and waits for the reply. A SOAP fault
            // from the server is thrown here as an exception instead of being returned.
            object[] results = this.Invoke("GetItemSupplier", new object[] {
                        ItemSupplierId,
                        UniqueHandle});
            // The operation has no out parameters, so the response holds a single value and index
            // 0 is the deserialized supplier. A cast of null to this reference type passes null
            // through without throwing.
            return ((ItemSupplier)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns a handle. The caller must later
        /// pass that handle to EndGetItemSupplier to obtain the supplier and to see any failure.
        /// </summary>
        public System.IAsyncResult BeginGetItemSupplier(long ItemSupplierId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetItemSupplier", new object[] {
                        ItemSupplierId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public ItemSupplier EndGetItemSupplier(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any exception raised
            // during it, so errors from the Begin form surface here and not in
            // BeginGetItemSupplier.
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemSupplier)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that supplies null as userState, so the completed event's UserState
        /// is null for calls started this way.
        /// </summary>
        public void GetItemSupplierAsync(long ItemSupplierId, string UniqueHandle) {
            this.GetItemSupplierAsync(ItemSupplierId, UniqueHandle, null);
        }
        
        public void GetItemSupplierAsync(long ItemSupplierId, string UniqueHandle, object userState) {
            // Same create-once pattern as the other Async methods. The field belongs to this
            // client instance and is never reset.
            if ((this.GetItemSupplierOperationCompleted == null)) {
                this.GetItemSupplierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemSupplierOperationCompleted);
            }
            // Returns immediately. The deserialized supplier reaches subscribers through
            // GetItemSupplierCompleted, not as a return value.
            this.InvokeAsync("GetItemSupplier", new object[] {
                        ItemSupplierId,
                        UniqueHandle}, this.GetItemSupplierOperationCompleted, userState);
        }
        
        private void OnGetItemSupplierOperationCompleted(object arg) {
            // No subscriber means the supplier and any error are discarded.
            if ((this.GetItemSupplierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole Results array, so the supplier at index 0 stays
                // reachable after the call ends, together with Error and Cancelled.
                this.GetItemSupplierCompleted(this, new GetItemSupplierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other operations. The response is an array of summary elements, not
        /// full ItemSupplier objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfItemSuppliers", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ItemSupplierElement[] GetListOfItemSuppliers(long RenterId, string ElementNumber, string Title, long RenterOrganisationId, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            // The array order must match the parameter order, because the serializer maps values
            // to the method's parameters by position. For example, MaxElements is the seventh
            // parameter, so it must sit at index 6. Swapping DeletedFlag and SearchDeletedFlag
            // would still compile and serialize, but it would send each flag under the other's
            // element name.
            object[] results = this.Invoke("GetListOfItemSuppliers", new object[] {
                        RenterId,
                        ElementNumber,
                        Title,
                        RenterOrganisationId,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle});
            // Index 0 holds the deserialized array of ItemSupplierElement. The cast passes null
            // through unchanged.
            return ((ItemSupplierElement[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetListOfItemSuppliers(long RenterId, string ElementNumber, string Title, long RenterOrganisationId, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // The eight search values are sent in the same order as in the blocking call, followed
            // by the callback and state that BeginInvoke keeps for the caller.
            return this.BeginInvoke("GetListOfItemSuppliers", new object[] {
                        RenterId,
                        ElementNumber,
                        Title,
                        RenterOrganisationId,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        public ItemSupplierElement[] EndGetListOfItemSuppliers(System.IAsyncResult asyncResult) {
            // Blocks until the list call completes and rethrows any failure from it before the
            // cast runs.
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemSupplierElement[])(results[0]));
        }
        
        public void GetListOfItemSuppliersAsync(long RenterId, string ElementNumber, string Title, long RenterOrganisationId, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            // Delegates to the full overload with a null userState.
            this.GetListOfItemSuppliersAsync(RenterId, ElementNumber, Title, RenterOrganisationId, DeletedFlag, SearchDeletedFlag, MaxElements, UniqueHandle, null);
        }
        
        public void GetListOfItemSuppliersAsync(long RenterId, string ElementNumber, string Title, long RenterOrganisationId, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, object userState) {
            // The list callback is created once per client and reused for every later list
            // request.
            if ((this.GetListOfItemSuppliersOperationCompleted == null)) {
                this.GetListOfItemSuppliersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfItemSuppliersOperationCompleted);
            }
            // The argument array here must stay identical in order to the blocking and Begin
            // forms, since all three describe the same operation.
            this.InvokeAsync("GetListOfItemSuppliers", new object[] {
                        RenterId,
                        ElementNumber,
                        Title,
                        RenterOrganisationId,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfItemSuppliersOperationCompleted, userState);
        }
        
        private void OnGetListOfItemSuppliersOperationCompleted(object arg) {
            if ((this.GetListOfItemSuppliersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw Results, so the ItemSupplierElement array
                // at index 0 is taken out of it when a subscriber reads the result.
                this.GetListOfItemSuppliersCompleted(this, new GetListOfItemSuppliersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole ItemSupplier object and receives a long back. The returned value's meaning
        /// is decided by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemSupplier", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateItemSupplier(ItemSupplier myItemSupplier, string UniqueHandle) {
            // myItemSupplier is serialized by the XmlSerializer as a nested element built from its
            // public fields and properties. Only state visible to that serializer reaches the
            // server.
            object[] results = this.Invoke("UpdateItemSupplier", new object[] {
                        myItemSupplier,
                        UniqueHandle});
            // results[0] is a boxed long, and unboxing it with a cast to long requires that exact
            // type.
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateItemSupplier(ItemSupplier myItemSupplier, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the update. EndUpdateItemSupplier must be called with the
            // returned handle to get the long and any error.
            return this.BeginInvoke("UpdateItemSupplier", new object[] {
                        myItemSupplier,
                        UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateItemSupplier(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the returned long after EndInvoke has rethrown any failure from the call.
            return ((long)(results[0]));
        }
        
        public void UpdateItemSupplierAsync(ItemSupplier myItemSupplier, string UniqueHandle) {
            // Null userState overload for the update.
            this.UpdateItemSupplierAsync(myItemSupplier, UniqueHandle, null);
        }
        
        public void UpdateItemSupplierAsync(ItemSupplier myItemSupplier, string UniqueHandle, object userState) {
            // Creates the update callback once and keeps it for later calls on this client.
            if ((this.UpdateItemSupplierOperationCompleted == null)) {
                this.UpdateItemSupplierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemSupplierOperationCompleted);
            }
            this.InvokeAsync("UpdateItemSupplier", new object[] {
                        myItemSupplier,
                        UniqueHandle}, this.UpdateItemSupplierOperationCompleted, userState);
        }
        
        private void OnUpdateItemSupplierOperationCompleted(object arg) {
            if ((this.UpdateItemSupplierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UpdateItemSupplierCompletedEventArgs receives the Results array so that
                // subscribers can reach the returned long at index 0.
                this.UpdateItemSupplierCompleted(this, new UpdateItemSupplierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Delete operation with no return value. The response body carries no result element that
        /// this method reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemSupplier", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemSupplier(long ItemSupplierId, string UniqueHandle) {
            // The Invoke result array is ignored because there is nothing to return. The call
            // still blocks until the server answers and still throws on a fault.
            this.Invoke("DeleteItemSupplier", new object[] {
                        ItemSupplierId,
                        UniqueHandle});
        }

        public System.IAsyncResult BeginDeleteItemSupplier(long ItemSupplierId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin form of the delete. Its result carries no value, but EndDeleteItemSupplier
            // still has to be called to observe errors.
            return this.BeginInvoke("DeleteItemSupplier", new object[] {
                        ItemSupplierId,
                        UniqueHandle}, callback, asyncState);
        }

        public void EndDeleteItemSupplier(System.IAsyncResult asyncResult) {
            // EndInvoke is called only to wait for completion and rethrow failures. Its return
            // array is discarded.
            this.EndInvoke(asyncResult);
        }

        public void DeleteItemSupplierAsync(long ItemSupplierId, string UniqueHandle) {
            // Starts the delete with a null userState.
            this.DeleteItemSupplierAsync(ItemSupplierId, UniqueHandle, null);
        }

        public void DeleteItemSupplierAsync(long ItemSupplierId, string UniqueHandle, object userState) {
            // Lazily creates the delete callback, which is shared by every later
            // DeleteItemSupplierAsync call.
            if ((this.DeleteItemSupplierOperationCompleted == null)) {
                this.DeleteItemSupplierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemSupplierOperationCompleted);
            }
            this.InvokeAsync("DeleteItemSupplier", new object[] {
                        ItemSupplierId,
                        UniqueHandle}, this.DeleteItemSupplierOperationCompleted, userState);
        }

        private void OnDeleteItemSupplierOperationCompleted(object arg) {
            if ((this.DeleteItemSupplierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the other deletes, only the error, the cancel flag and the state are
                // reported, because the operation returns nothing.
                this.DeleteItemSupplierCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate remote operation from DeleteItemSupplier. Both take the same arguments, so
        /// the operation name string alone decides which one the server runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemSupplierFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemSupplierFinal(long ItemSupplierId, string UniqueHandle) {
            // Blocks until the server answers. Any fault surfaces as an exception, and the empty
            // result is ignored.
            this.Invoke("DeleteItemSupplierFinal", new object[] {
                        ItemSupplierId,
                        UniqueHandle});
        }

        public System.IAsyncResult BeginDeleteItemSupplierFinal(long ItemSupplierId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin form of the final delete. The matching End call must follow.
            return this.BeginInvoke("DeleteItemSupplierFinal", new object[] {
                        ItemSupplierId,
                        UniqueHandle}, callback, asyncState);
        }

        public void EndDeleteItemSupplierFinal(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any failure. No value is returned.
            this.EndInvoke(asyncResult);
        }

        public void DeleteItemSupplierFinalAsync(long ItemSupplierId, string UniqueHandle) {
            // Null userState overload.
            this.DeleteItemSupplierFinalAsync(ItemSupplierId, UniqueHandle, null);
        }

        public void DeleteItemSupplierFinalAsync(long ItemSupplierId, string UniqueHandle, object userState) {
            // Creates the callback once for this client's final-delete requests.
            if ((this.DeleteItemSupplierFinalOperationCompleted == null)) {
                this.DeleteItemSupplierFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemSupplierFinalOperationCompleted);
            }
            // The operation name here must stay distinct from "DeleteItemSupplier", or the Async
            // form would run the other delete.
            this.InvokeAsync("DeleteItemSupplierFinal", new object[] {
                        ItemSupplierId,
                        UniqueHandle}, this.DeleteItemSupplierFinalOperationCompleted, userState);
        }
        
        private void OnDeleteItemSupplierFinalOperationCompleted(object arg) {
            if ((this.DeleteItemSupplierFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises DeleteItemSupplierFinalCompleted with the outcome. Nothing happens when
                // no one has subscribed.
                this.DeleteItemSupplierFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads one language by its id, using the same binding as the supplier operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetLanguage", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Language GetLanguage(long LanguageId, string UniqueHandle) {
            // Blocking lookup. LanguageId and UniqueHandle are sent as the two child elements of
            // the request wrapper.
            object[] results = this.Invoke("GetLanguage", new object[] {
                        LanguageId,
                        UniqueHandle});
            // Index 0 holds the deserialized Language. The cast passes null through if the value
            // is null.
            return ((Language)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLanguage(long LanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the language lookup.
            return this.BeginInvoke("GetLanguage", new object[] {
                        LanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public Language EndGetLanguage(System.IAsyncResult asyncResult) {
            // Waits and rethrows any failure before the result is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((Language)(results[0]));
        }
        
        public void GetLanguageAsync(long LanguageId, string UniqueHandle) {
            // Null userState overload.
            this.GetLanguageAsync(LanguageId, UniqueHandle, null);
        }
        
        public void GetLanguageAsync(long LanguageId, string UniqueHandle, object userState) {
            // Creates the language callback once per client.
            if ((this.GetLanguageOperationCompleted == null)) {
                this.GetLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLanguageOperationCompleted);
            }
            this.InvokeAsync("GetLanguage", new object[] {
                        LanguageId,
                        UniqueHandle}, this.GetLanguageOperationCompleted, userState);
        }
        
        private void OnGetLanguageOperationCompleted(object arg) {
            if ((this.GetLanguageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results so that subscribers can read the Language at
                // index 0.
                this.GetLanguageCompleted(this, new GetLanguageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Searches languages. Unlike the supplier list, it sends no maximum count and no
        /// DeletedFlag, only SearchDeletedFlag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfLanguages", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public LanguageElement[] GetListOfLanguages(string Title, string TitleInNativeLanguage, string CultureName, int CultureIdentifier, bool SearchDeletedFlag, string UniqueHandle) {
            // Six values in parameter order. For example, CultureIdentifier is the fourth
            // parameter and so sits at index 3, sent as an int element.
            object[] results = this.Invoke("GetListOfLanguages", new object[] {
                        Title,
                        TitleInNativeLanguage,
                        CultureName,
                        CultureIdentifier,
                        SearchDeletedFlag,
                        UniqueHandle});
            // Index 0 is the array of LanguageElement summaries.
            return ((LanguageElement[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetListOfLanguages(string Title, string TitleInNativeLanguage, string CultureName, int CultureIdentifier, bool SearchDeletedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same six search values followed by the callback and state.
            return this.BeginInvoke("GetListOfLanguages", new object[] {
                        Title,
                        TitleInNativeLanguage,
                        CultureName,
                        CultureIdentifier,
                        SearchDeletedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        public LanguageElement[] EndGetListOfLanguages(System.IAsyncResult asyncResult) {
            // Blocks until done, then rethrows any error or returns the array.
            object[] results = this.EndInvoke(asyncResult);
            return ((LanguageElement[])(results[0]));
        }
        
        public void GetListOfLanguagesAsync(string Title, string TitleInNativeLanguage, string CultureName, int CultureIdentifier, bool SearchDeletedFlag, string UniqueHandle) {
            // Supplies a null userState.
            this.GetListOfLanguagesAsync(Title, TitleInNativeLanguage, CultureName, CultureIdentifier, SearchDeletedFlag, UniqueHandle, null);
        }
        
        public void GetListOfLanguagesAsync(string Title, string TitleInNativeLanguage, string CultureName, int CultureIdentifier, bool SearchDeletedFlag, string UniqueHandle, object userState) {
            // Creates the list callback once and reuses it on later calls.
            if ((this.GetListOfLanguagesOperationCompleted == null)) {
                this.GetListOfLanguagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfLanguagesOperationCompleted);
            }
            // The argument order must match the blocking and Begin forms of the same operation.
            this.InvokeAsync("GetListOfLanguages", new object[] {
                        Title,
                        TitleInNativeLanguage,
                        CultureName,
                        CultureIdentifier,
                        SearchDeletedFlag,
                        UniqueHandle}, this.GetListOfLanguagesOperationCompleted, userState);
        }
        
        private void OnGetListOfLanguagesOperationCompleted(object arg) {
            if ((this.GetListOfLanguagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry Results, so the LanguageElement array is reachable from the
                // event.
                this.GetListOfLanguagesCompleted(this, new GetListOfLanguagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a full Language object and returns a long from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateLanguage", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateLanguage(Language myLanguage, string UniqueHandle) {
            // The Language is serialized from its public members, in the same way as ItemSupplier
            // in UpdateItemSupplier.
            object[] results = this.Invoke("UpdateLanguage", new object[] {
                        myLanguage,
                        UniqueHandle});
            // Unboxes the returned long. The boxed value must be exactly a long.
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateLanguage(Language myLanguage, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin form of the language update.
            return this.BeginInvoke("UpdateLanguage", new object[] {
                        myLanguage,
                        UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateLanguage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Rethrows any failure, then unboxes the long.
            return ((long)(results[0]));
        }
        
        public void UpdateLanguageAsync(Language myLanguage, string UniqueHandle) {
            // Null userState overload.
            this.UpdateLanguageAsync(myLanguage, UniqueHandle, null);
        }
        
        public void UpdateLanguageAsync(Language myLanguage, string UniqueHandle, object userState) {
            // Creates the update callback once per client.
            if ((this.UpdateLanguageOperationCompleted == null)) {
                this.UpdateLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLanguageOperationCompleted);
            }
            this.InvokeAsync("UpdateLanguage", new object[] {
                        myLanguage,
                        UniqueHandle}, this.UpdateLanguageOperationCompleted, userState);
        }
        
        private void OnUpdateLanguageOperationCompleted(object arg) {
            if ((this.UpdateLanguageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed through so that subscribers can reach the returned long.
                this.UpdateLanguageCompleted(this, new UpdateLanguageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Delete with no return value, addressed by LanguageId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteLanguage", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteLanguage(long LanguageId, string UniqueHandle) {
            // The response has no value to read. The call still blocks and throws on a fault.
            this.Invoke("DeleteLanguage", new object[] {
                        LanguageId,
                        UniqueHandle});
        }

        public System.IAsyncResult BeginDeleteLanguage(long LanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin form. EndDeleteLanguage is still needed to see errors.
            return this.BeginInvoke("DeleteLanguage", new object[] {
                        LanguageId,
                        UniqueHandle}, callback, asyncState);
        }

        public void EndDeleteLanguage(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows failures. No result is returned.
            this.EndInvoke(asyncResult);
        }

        public void DeleteLanguageAsync(long LanguageId, string UniqueHandle) {
            // Null userState overload.
            this.DeleteLanguageAsync(LanguageId, UniqueHandle, null);
        }

        public void DeleteLanguageAsync(long LanguageId, string UniqueHandle, object userState) {
            // Creates the delete callback once per client.
            if ((this.DeleteLanguageOperationCompleted == null)) {
                this.DeleteLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteLanguageOperationCompleted);
            }
            this.InvokeAsync("DeleteLanguage", new object[] {
                        LanguageId,
                        UniqueHandle}, this.DeleteLanguageOperationCompleted, userState);
        }

        private void OnDeleteLanguageOperationCompleted(object arg) {
            if ((this.DeleteLanguageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancel flag and state are passed on, because there is no result.
                this.DeleteLanguageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Distinct from DeleteLanguage even though the arguments are identical. Only the operation
        /// name separates them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteLanguageFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteLanguageFinal(long LanguageId, string UniqueHandle) {
            // Blocks and throws on a fault. The empty result is ignored.
            this.Invoke("DeleteLanguageFinal", new object[] {
                        LanguageId,
                        UniqueHandle});
        }

        public System.IAsyncResult BeginDeleteLanguageFinal(long LanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin form of the final language delete.
            return this.BeginInvoke("DeleteLanguageFinal", new object[] {
                        LanguageId,
                        UniqueHandle}, callback, asyncState);
        }

        public void EndDeleteLanguageFinal(System.IAsyncResult asyncResult) {
            // Waits and rethrows any failure.
            this.EndInvoke(asyncResult);
        }

        public void DeleteLanguageFinalAsync(long LanguageId, string UniqueHandle) {
            // Null userState overload.
            this.DeleteLanguageFinalAsync(LanguageId, UniqueHandle, null);
        }

        public void DeleteLanguageFinalAsync(long LanguageId, string UniqueHandle, object userState) {
            // Creates the callback once for final language deletes.
            if ((this.DeleteLanguageFinalOperationCompleted == null)) {
                this.DeleteLanguageFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteLanguageFinalOperationCompleted);
            }
            // This name must stay "DeleteLanguageFinal" so that the Async form reaches the same
            // operation as the blocking call.
            this.InvokeAsync("DeleteLanguageFinal", new object[] {
                        LanguageId,
                        UniqueHandle}, this.DeleteLanguageFinalOperationCompleted, userState);
        }
        
        private void OnDeleteLanguageFinalOperationCompleted(object arg) {
            if ((this.DeleteLanguageFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the completed event only when it has subscribers.
                this.DeleteLanguageFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Fetches a license for a business partner identified by a type and an id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetLicense", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public License GetLicense(EnumBusinessPartnerTypes BusinessPartnerType, long BusinessPartnerId, string UniqueHandle) {
            // The enum value is written by the XmlSerializer as its XML enum name, not as a
            // number. The enum's members therefore have to match the names the service expects.
            object[] results = this.Invoke("GetLicense", new object[] {
                        BusinessPartnerType,
                        BusinessPartnerId,
                        UniqueHandle});
            // Index 0 is the deserialized License.
            return ((License)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLicense(EnumBusinessPartnerTypes BusinessPartnerType, long BusinessPartnerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same three arguments in the same order.
            return this.BeginInvoke("GetLicense", new object[] {
                        BusinessPartnerType,
                        BusinessPartnerId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public License EndGetLicense(System.IAsyncResult asyncResult) {
            // Waits, rethrows any failure and returns the License.
            object[] results = this.EndInvoke(asyncResult);
            return ((License)(results[0]));
        }
        
        public void GetLicenseAsync(EnumBusinessPartnerTypes BusinessPartnerType, long BusinessPartnerId, string UniqueHandle) {
            // Null userState overload.
            this.GetLicenseAsync(BusinessPartnerType, BusinessPartnerId, UniqueHandle, null);
        }
        
        public void GetLicenseAsync(EnumBusinessPartnerTypes BusinessPartnerType, long BusinessPartnerId, string UniqueHandle, object userState) {
            // Creates the license callback once per client.
            if ((this.GetLicenseOperationCompleted == null)) {
                this.GetLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseOperationCompleted);
            }
            this.InvokeAsync("GetLicense", new object[] {
                        BusinessPartnerType,
                        BusinessPartnerId,
                        UniqueHandle}, this.GetLicenseOperationCompleted, userState);
        }
        
        private void OnGetLicenseOperationCompleted(object arg) {
            if ((this.GetLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args receive Results, so the License at index 0 is available to
                // subscribers.
                this.GetLicenseCompleted(this, new GetLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads one message address by id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetMessageAddress", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageAddress GetMessageAddress(long MessageAddressId, string UniqueHandle) {
            // Blocking call with the id and UniqueHandle. A fault is thrown here.
            object[] results = this.Invoke("GetMessageAddress", new object[] {
                        MessageAddressId,
                        UniqueHandle});
            // Index 0 holds the deserialized MessageAddress.
            return ((MessageAddress)(results[0]));
        }
        
        public System.IAsyncResult BeginGetMessageAddress(long MessageAddressId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin form of the message-address lookup.
            return this.BeginInvoke("GetMessageAddress", new object[] {
                        MessageAddressId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public MessageAddress EndGetMessageAddress(System.IAsyncResult asyncResult) {
            // Waits and rethrows before returning the address.
            object[] results = this.EndInvoke(asyncResult);
            return ((MessageAddress)(results[0]));
        }
        
        public void GetMessageAddressAsync(long MessageAddressId, string UniqueHandle) {
            // Null userState overload.
            this.GetMessageAddressAsync(MessageAddressId, UniqueHandle, null);
        }
        
        public void GetMessageAddressAsync(long MessageAddressId, string UniqueHandle, object userState) {
            // Creates the callback once per client.
            if ((this.GetMessageAddressOperationCompleted == null)) {
                this.GetMessageAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageAddressOperationCompleted);
            }
            this.InvokeAsync("GetMessageAddress", new object[] {
                        MessageAddressId,
                        UniqueHandle}, this.GetMessageAddressOperationCompleted, userState);
        }
        
        private void OnGetMessageAddressOperationCompleted(object arg) {
            if ((this.GetMessageAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on so that subscribers can read the MessageAddress.
                this.GetMessageAddressCompleted(this, new GetMessageAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists message addresses for an AdmUserId. SearchType is a plain int whose meaning is
        /// decided by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfMessageAddresses", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public MessageAddressElement[] GetListOfMessageAddresses(long AdmUserId, int SearchType, string SearchString, bool SearchDeletedFlag, string UniqueHandle) {
            // Five values in parameter order. SearchString sits at index 2 and SearchDeletedFlag
            // at index 3.
            object[] results = this.Invoke("GetListOfMessageAddresses", new object[] {
                        AdmUserId,
                        SearchType,
                        SearchString,
                        SearchDeletedFlag,
                        UniqueHandle});
            // Index 0 is the MessageAddressElement array.
            return ((MessageAddressElement[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetListOfMessageAddresses(long AdmUserId, int SearchType, string SearchString, bool SearchDeletedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same five values, then the callback and state.
            return this.BeginInvoke("GetListOfMessageAddresses", new object[] {
                        AdmUserId,
                        SearchType,
                        SearchString,
                        SearchDeletedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        public MessageAddressElement[] EndGetListOfMessageAddresses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Returns the array after EndInvoke has rethrown any failure.
            return ((MessageAddressElement[])(results[0]));
        }
        
        public void GetListOfMessageAddressesAsync(long AdmUserId, int SearchType, string SearchString, bool SearchDeletedFlag, string UniqueHandle) {
            // Null userState overload.
            this.GetListOfMessageAddressesAsync(AdmUserId, SearchType, SearchString, SearchDeletedFlag, UniqueHandle, null);
        }
        
        public void GetListOfMessageAddressesAsync(long AdmUserId, int SearchType, string SearchString, bool SearchDeletedFlag, string UniqueHandle, object userState) {
            // Creates the list callback once per client.
            if ((this.GetListOfMessageAddressesOperationCompleted == null)) {
                this.GetListOfMessageAddressesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfMessageAddressesOperationCompleted);
            }
            // Keeps the same argument order as the other two forms of this operation.
            this.InvokeAsync("GetListOfMessageAddresses", new object[] {
                        AdmUserId,
                        SearchType,
                        SearchString,
                        SearchDeletedFlag,
                        UniqueHandle}, this.GetListOfMessageAddressesOperationCompleted, userState);
        }
        
        private void OnGetListOfMessageAddressesOperationCompleted(object arg) {
            if ((this.GetListOfMessageAddressesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry Results so that subscribers can reach the MessageAddressElement
                // array.
                this.GetListOfMessageAddressesCompleted(this, new GetListOfMessageAddressesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
