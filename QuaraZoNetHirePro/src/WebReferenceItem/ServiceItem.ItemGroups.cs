/*
 * Client-side SOAP calls for item groups, price-reduction periods and tree nodes. Each operation
 * comes in the three usual styles of a SoapHttpClientProtocol proxy: a blocking call, a Begin/End
 * pair and an event-based Async call. Every style hands the base class the same operation name and
 * an argument array in declared parameter order, and the base class builds a wrapped
 * document-literal request from the SoapDocumentMethod attribute on the blocking method of that
 * name. Methods that return a value read element 0 of the response array and cast it. Async calls
 * create one SendOrPostCallback per operation on first use, cache it in a field and reuse it. When
 * a request finishes, the matching private On...Completed method unpacks the
 * InvokeCompletedEventArgs and calls the stored handler if one is set.
 */
namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class ServiceItem : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion target for the UnLockItemObjectSale request. That operation returns nothing,
        /// so only the error, the cancellation flag and the user state are forwarded, wrapped in a
        /// plain AsyncCompletedEventArgs without results.
        /// </summary>
        private void OnUnLockItemObjectSaleOperationCompleted(object arg) {
            // With no handler set, the completion is dropped here, including any error it carries.
            // An asynchronous failure is seen only if a handler is attached before the request
            // finishes.
            if ((this.hr != null)) {
                // InvokeAsync passes an InvokeCompletedEventArgs as the callback argument, so this
                // cast matches what the base class delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hr(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetItemGroup", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemGroupReturnStruct GetItemGroup(long itemGroupId, long renterId, long overrideLanguageId, string uniqueHandle) {
            // Invoke finds the SOAP description by this name, so the string must match the method
            // carrying the attribute above. The array must list arguments in declared order. The
            // call blocks until the response arrives and throws a SoapException if the service
            // returns a fault.
            object[] results = this.Invoke("GetItemGroup", new object[] {
                        itemGroupId,
                        renterId,
                        overrideLanguageId,
                        uniqueHandle});
            // The response comes back as an array of the return value followed by any out values.
            // With no out parameters, the only entry is index 0.
            return ((ItemGroupReturnStruct)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetItemGroup(long itemGroupId, long renterId, long overrideLanguageId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Reuses the operation name, and so the SOAP description, of the blocking
            // GetItemGroup. The returned IAsyncResult must later be passed to EndGetItemGroup on
            // this same client instance.
            return this.BeginInvoke("GetItemGroup", new object[] {
                        itemGroupId,
                        renterId,
                        overrideLanguageId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemGroupReturnStruct EndGetItemGroup(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any error the request
            // hit, so failures surface here rather than inside the AsyncCallback.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking call. If the deserialized value were some other type, the
            // cast would throw InvalidCastException.
            return ((ItemGroupReturnStruct)(results[0]));
        }
        
        /// <remarks/>
        public void GetItemGroupAsync(long itemGroupId, long renterId, long overrideLanguageId, string uniqueHandle) {
            // Passes null as user state, which suits callers that run one GetItemGroup at a time
            // and do not need to tell completions apart.
            this.GetItemGroupAsync(itemGroupId, renterId, overrideLanguageId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetItemGroupAsync(long itemGroupId, long renterId, long overrideLanguageId, string uniqueHandle, object userState) {
            // The callback is built on the first asynchronous call and kept in the field, so every
            // later call on this client reuses the same delegate.
            if ((this.GetItemGroupOperationCompleted == null)) {
                this.GetItemGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemGroupOperationCompleted);
            }
            // Returns at once while the request runs in the background. The completion is posted
            // through the synchronization context captured at this call, so the handler runs on
            // that context, for example a UI thread.
            this.InvokeAsync("GetItemGroup", new object[] {
                        itemGroupId,
                        renterId,
                        overrideLanguageId,
                        uniqueHandle}, this.GetItemGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this passes invokeArgs.Results on, so that
        /// GetItemGroupCompletedEventArgs can carry the ItemGroupReturnStruct from the response.
        /// </summary>
        private void OnGetItemGroupOperationCompleted(object arg) {
            if ((this.hs != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is still the raw object array from the response. Error and Cancelled are
                // passed unchanged, so the handler can check them before reading any result.
                this.hs(this, new GetItemGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfItemGroups", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ItemGroupElement[] GetListOfItemGroups(string title, long treeNodeId, bool searchDeletedFlag, long overrideLanguageId, long renterId, long[] renters, bool searchVisibleOnPortalFlag, bool visibleOnPortalFlag, string uniqueHandle) {
            // Nine arguments in declared order. The serializer pairs array positions with
            // parameters by position, so swapping the two bool flags would still compile but would
            // send each value under the other's element name.
            object[] results = this.Invoke("GetListOfItemGroups", new object[] {
                        title,
                        treeNodeId,
                        searchDeletedFlag,
                        overrideLanguageId,
                        renterId,
                        renters,
                        searchVisibleOnPortalFlag,
                        visibleOnPortalFlag,
                        uniqueHandle});
            // The XmlArrayItem attribute on this method's return value tells the serializer that
            // each item element is non-nillable. Element 0 is the deserialized ItemGroupElement
            // array.
            return ((ItemGroupElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfItemGroups(string title, long treeNodeId, bool searchDeletedFlag, long overrideLanguageId, long renterId, long[] renters, bool searchVisibleOnPortalFlag, bool visibleOnPortalFlag, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Same nine arguments in the same order as the blocking call. The callback and
            // asyncState are used by the base class and are not sent to the service.
            return this.BeginInvoke("GetListOfItemGroups", new object[] {
                        title,
                        treeNodeId,
                        searchDeletedFlag,
                        overrideLanguageId,
                        renterId,
                        renters,
                        searchVisibleOnPortalFlag,
                        visibleOnPortalFlag,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemGroupElement[] EndGetListOfItemGroups(System.IAsyncResult asyncResult) {
            // Waits for the request if needed and rethrows its error. The array is deserialized
            // under the same return attribute as in the blocking call, because both use the
            // GetListOfItemGroups description.
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemGroupElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfItemGroupsAsync(string title, long treeNodeId, bool searchDeletedFlag, long overrideLanguageId, long renterId, long[] renters, bool searchVisibleOnPortalFlag, bool visibleOnPortalFlag, string uniqueHandle) {
            // Overload without user state; it forwards null, so concurrent calls made through it
            // cannot be told apart in the handler.
            this.GetListOfItemGroupsAsync(title, treeNodeId, searchDeletedFlag, overrideLanguageId, renterId, renters, searchVisibleOnPortalFlag, visibleOnPortalFlag, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfItemGroupsAsync(string title, long treeNodeId, bool searchDeletedFlag, long overrideLanguageId, long renterId, long[] renters, bool searchVisibleOnPortalFlag, bool visibleOnPortalFlag, string uniqueHandle, object userState) {
            // Created once per client instance. All overlapping GetListOfItemsGroupsAsync calls
            // share this one callback and are told apart only by userState.
            if ((this.GetListOfItemGroupsOperationCompleted == null)) {
                this.GetListOfItemGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfItemGroupsOperationCompleted);
            }
            // Same nine arguments in the same order as the blocking call, so the request sent on
            // the wire is identical.
            this.InvokeAsync("GetListOfItemGroups", new object[] {
                        title,
                        treeNodeId,
                        searchDeletedFlag,
                        overrideLanguageId,
                        renterId,
                        renters,
                        searchVisibleOnPortalFlag,
                        visibleOnPortalFlag,
                        uniqueHandle}, this.GetListOfItemGroupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed completion for the list call. GetListOfItemGroupsCompletedEventArgs receives the
        /// raw Results array, from which the item group array is taken.
        /// </summary>
        private void OnGetListOfItemGroupsOperationCompleted(object arg) {
            // Skipped entirely when no handler is set, so the result and any error of the request
            // are then lost.
            if ((this.ht != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ht(this, new GetListOfItemGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfItemsForItemGroup", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ItemStruct[] GetListOfItemsForItemGroup(long itemGroupId, long renterId, long[] renters, long periodStart, long periodEnd, bool searchVisibleOnPortalFlag, bool visibleOnPortalFlag, EnumBusinessPartnerTypes businessPartnerType, long businessPartnerId, long overrideLanguageId, string uniqueHandle) {
            // Eleven arguments in declared order. XmlSerializer writes businessPartnerType, an
            // enum, as its XML enum name rather than its number, while periodStart and periodEnd
            // go out as plain long integers.
            object[] results = this.Invoke("GetListOfItemsForItemGroup", new object[] {
                        itemGroupId,
                        renterId,
                        renters,
                        periodStart,
                        periodEnd,
                        searchVisibleOnPortalFlag,
                        visibleOnPortalFlag,
                        businessPartnerType,
                        businessPartnerId,
                        overrideLanguageId,
                        uniqueHandle});
            // Element 0 holds the item array; the XmlArrayItem attribute on the return value again
            // marks each item element as non-nillable.
            return ((ItemStruct[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfItemsForItemGroup(long itemGroupId, long renterId, long[] renters, long periodStart, long periodEnd, bool searchVisibleOnPortalFlag, bool visibleOnPortalFlag, EnumBusinessPartnerTypes businessPartnerType, long businessPartnerId, long overrideLanguageId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Same eleven arguments in the same order as the blocking call, followed by the
            // callback and state, which stay on the client.
            return this.BeginInvoke("GetListOfItemsForItemGroup", new object[] {
                        itemGroupId,
                        renterId,
                        renters,
                        periodStart,
                        periodEnd,
                        searchVisibleOnPortalFlag,
                        visibleOnPortalFlag,
                        businessPartnerType,
                        businessPartnerId,
                        overrideLanguageId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemStruct[] EndGetListOfItemsForItemGroup(System.IAsyncResult asyncResult) {
            // Blocks until the response is in and rethrows any fault here rather than in the
            // AsyncCallback.
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemStruct[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfItemsForItemGroupAsync(long itemGroupId, long renterId, long[] renters, long periodStart, long periodEnd, bool searchVisibleOnPortalFlag, bool visibleOnPortalFlag, EnumBusinessPartnerTypes businessPartnerType, long businessPartnerId, long overrideLanguageId, string uniqueHandle) {
            // Forwards all eleven arguments with a null user state.
            this.GetListOfItemsForItemGroupAsync(itemGroupId, renterId, renters, periodStart, periodEnd, searchVisibleOnPortalFlag, visibleOnPortalFlag, businessPartnerType, businessPartnerId, overrideLanguageId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfItemsForItemGroupAsync(long itemGroupId, long renterId, long[] renters, long periodStart, long periodEnd, bool searchVisibleOnPortalFlag, bool visibleOnPortalFlag, EnumBusinessPartnerTypes businessPartnerType, long businessPartnerId, long overrideLanguageId, string uniqueHandle, object userState) {
            // The one cached callback serves every pending GetListOfItemsForItemGroupAsync call on
            // this client.
            if ((this.GetListOfItemsForItemGroupOperationCompleted == null)) {
                this.GetListOfItemsForItemGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfItemsForItemGroupOperationCompleted);
            }
            // periodStart and periodEnd are sent exactly as given. Nothing on this side checks
            // their order or range; the service receives whatever pair the caller passes.
            this.InvokeAsync("GetListOfItemsForItemGroup", new object[] {
                        itemGroupId,
                        renterId,
                        renters,
                        periodStart,
                        periodEnd,
                        searchVisibleOnPortalFlag,
                        visibleOnPortalFlag,
                        businessPartnerType,
                        businessPartnerId,
                        overrideLanguageId,
                        uniqueHandle}, this.GetListOfItemsForItemGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the item list. The handler gets the raw result array inside
        /// GetListOfItemsForItemGroupCompletedEventArgs, together with any error.
        /// </summary>
        private void OnGetListOfItemsForItemGroupOperationCompleted(object arg) {
            if ((this.hu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hu(this, new GetListOfItemsForItemGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemGroup", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateItemGroup(ItemGroupReturnStruct itemGroupReturnStruct, long overrideLanguageId, string uniqueHandle) {
            // Sends the whole ItemGroupReturnStruct, which XmlSerializer writes out member by
            // member when the request is built. A long comes back as the only result.
            object[] results = this.Invoke("UpdateItemGroup", new object[] {
                        itemGroupReturnStruct,
                        overrideLanguageId,
                        uniqueHandle});
            // Unboxing requires element 0 to hold a boxed long exactly, which is what the
            // serializer produces for the declared long return.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateItemGroup(ItemGroupReturnStruct itemGroupReturnStruct, long overrideLanguageId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Starts the same UpdateItemGroup request without blocking. Pass the returned
            // IAsyncResult to EndUpdateItemGroup to get the long.
            return this.BeginInvoke("UpdateItemGroup", new object[] {
                        itemGroupReturnStruct,
                        overrideLanguageId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateItemGroup(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any error; the long is then unboxed as in the
            // blocking call.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateItemGroupAsync(ItemGroupReturnStruct itemGroupReturnStruct, long overrideLanguageId, string uniqueHandle) {
            // Forwards with a null user state, as the other short Async overloads do.
            this.UpdateItemGroupAsync(itemGroupReturnStruct, overrideLanguageId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateItemGroupAsync(ItemGroupReturnStruct itemGroupReturnStruct, long overrideLanguageId, string uniqueHandle, object userState) {
            // Created lazily and cached, like the other completion callbacks, so repeated calls do
            // not allocate new delegates.
            if ((this.UpdateItemGroupOperationCompleted == null)) {
                this.UpdateItemGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemGroupOperationCompleted);
            }
            // The array holds a reference to the caller's struct object, so the object passed in
            // is the one that gets serialized.
            this.InvokeAsync("UpdateItemGroup", new object[] {
                        itemGroupReturnStruct,
                        overrideLanguageId,
                        uniqueHandle}, this.UpdateItemGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on, so that UpdateItemGroupCompletedEventArgs can hold the long returned
        /// by the service.
        /// </summary>
        private void OnUpdateItemGroupOperationCompleted(object arg) {
            if ((this.hv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hv(this, new UpdateItemGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemGroupLocalRenter", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateItemGroupLocalRenter(ItemGroupReturnStruct itemGroupReturnStruct, long renterId, string uniqueHandle) {
            // Void operation: the results array from Invoke is discarded. The caller learns only
            // that the call returned normally or threw.
            this.Invoke("UpdateItemGroupLocalRenter", new object[] {
                        itemGroupReturnStruct,
                        renterId,
                        uniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateItemGroupLocalRenter(ItemGroupReturnStruct itemGroupReturnStruct, long renterId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Uses the UpdateItemGroupLocalRenter name, so it takes its SOAP description from the
            // blocking method above.
            return this.BeginInvoke("UpdateItemGroupLocalRenter", new object[] {
                        itemGroupReturnStruct,
                        renterId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateItemGroupLocalRenter(System.IAsyncResult asyncResult) {
            // Called only for its effect: it waits for the request and rethrows a fault. There is
            // no value to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateItemGroupLocalRenterAsync(ItemGroupReturnStruct itemGroupReturnStruct, long renterId, string uniqueHandle) {
            this.UpdateItemGroupLocalRenterAsync(itemGroupReturnStruct, renterId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateItemGroupLocalRenterAsync(ItemGroupReturnStruct itemGroupReturnStruct, long renterId, string uniqueHandle, object userState) {
            // Cached callback for this void operation, created on the first asynchronous call.
            if ((this.UpdateItemGroupLocalRenterOperationCompleted == null)) {
                this.UpdateItemGroupLocalRenterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemGroupLocalRenterOperationCompleted);
            }
            this.InvokeAsync("UpdateItemGroupLocalRenter", new object[] {
                        itemGroupReturnStruct,
                        renterId,
                        uniqueHandle}, this.UpdateItemGroupLocalRenterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so the plain AsyncCompletedEventArgs is used and Results is not passed
        /// on.
        /// </summary>
        private void OnUpdateItemGroupLocalRenterOperationCompleted(object arg) {
            if ((this.hw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler must inspect Error itself, because nothing on the event-based path
                // throws.
                this.hw(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemGroup", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemGroup(long itemGroupId, long parentTreeNodeId, string uniqueHandle) {
            // Sends the group id together with a parent tree node id. Nothing on this side checks
            // that the two belong together; the service receives whatever pair is passed.
            this.Invoke("DeleteItemGroup", new object[] {
                        itemGroupId,
                        parentTreeNodeId,
                        uniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteItemGroup(long itemGroupId, long parentTreeNodeId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Same three arguments as the blocking DeleteItemGroup, started in the background.
            return this.BeginInvoke("DeleteItemGroup", new object[] {
                        itemGroupId,
                        parentTreeNodeId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteItemGroup(System.IAsyncResult asyncResult) {
            // Waits for the delete to finish and rethrows any fault. There is no result to read.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteItemGroupAsync(long itemGroupId, long parentTreeNodeId, string uniqueHandle) {
            this.DeleteItemGroupAsync(itemGroupId, parentTreeNodeId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteItemGroupAsync(long itemGroupId, long parentTreeNodeId, string uniqueHandle, object userState) {
            // Cached callback shared by every DeleteItemGroupAsync call on this client.
            if ((this.DeleteItemGroupOperationCompleted == null)) {
                this.DeleteItemGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemGroupOperationCompleted);
            }
            this.InvokeAsync("DeleteItemGroup", new object[] {
                        itemGroupId,
                        parentTreeNodeId,
                        uniqueHandle}, this.DeleteItemGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only the error, cancellation and user state reach the handler, because the delete
        /// returns nothing.
        /// </summary>
        private void OnDeleteItemGroupOperationCompleted(object arg) {
            if ((this.hx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hx(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemGroupFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemGroupFinal(long itemGroupId, long parentTreeNodeId, string uniqueHandle) {
            // Same arguments and shape as DeleteItemGroup but a separate SOAP action, so the
            // service tells the two calls apart only by the action name.
            this.Invoke("DeleteItemGroupFinal", new object[] {
                        itemGroupId,
                        parentTreeNodeId,
                        uniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteItemGroupFinal(long itemGroupId, long parentTreeNodeId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Uses the DeleteItemGroupFinal name; mixing it up with DeleteItemGroup here would
            // send the other action with identical arguments.
            return this.BeginInvoke("DeleteItemGroupFinal", new object[] {
                        itemGroupId,
                        parentTreeNodeId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteItemGroupFinal(System.IAsyncResult asyncResult) {
            // Waits and rethrows any fault; no result.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteItemGroupFinalAsync(long itemGroupId, long parentTreeNodeId, string uniqueHandle) {
            this.DeleteItemGroupFinalAsync(itemGroupId, parentTreeNodeId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteItemGroupFinalAsync(long itemGroupId, long parentTreeNodeId, string uniqueHandle, object userState) {
            // Cached completion callback, built once per client.
            if ((this.DeleteItemGroupFinalOperationCompleted == null)) {
                this.DeleteItemGroupFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemGroupFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteItemGroupFinal", new object[] {
                        itemGroupId,
                        parentTreeNodeId,
                        uniqueHandle}, this.DeleteItemGroupFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs, since the operation returns nothing.
        /// </summary>
        private void OnDeleteItemGroupFinalOperationCompleted(object arg) {
            if ((this.hy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hy(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/CalculatePriceReductionPeriodPercentage", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal CalculatePriceReductionPeriodPercentage(long itemGroupId, long renterId, decimal periodQuantity) {
            // periodQuantity is a decimal and is serialized as xsd:decimal text, so a fractional
            // quantity such as 2.5 is sent exactly rather than rounded. No uniqueHandle is sent
            // with this call.
            object[] results = this.Invoke("CalculatePriceReductionPeriodPercentage", new object[] {
                        itemGroupId,
                        renterId,
                        periodQuantity});
            // Unboxes element 0 as decimal; the percentage itself is computed by the service, not
            // by this client.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCalculatePriceReductionPeriodPercentage(long itemGroupId, long renterId, decimal periodQuantity, System.AsyncCallback callback, object asyncState) {
            // Same three arguments as the blocking call; the caller's state object stays on the
            // client.
            return this.BeginInvoke("CalculatePriceReductionPeriodPercentage", new object[] {
                        itemGroupId,
                        renterId,
                        periodQuantity}, callback, asyncState);
        }
        
        /// <remarks/>
        public decimal EndCalculatePriceReductionPeriodPercentage(System.IAsyncResult asyncResult) {
            // Waits, rethrows any error, then unboxes the decimal result.
            object[] results = this.EndInvoke(asyncResult);
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void CalculatePriceReductionPeriodPercentageAsync(long itemGroupId, long renterId, decimal periodQuantity) {
            this.CalculatePriceReductionPeriodPercentageAsync(itemGroupId, renterId, periodQuantity, null);
        }
        
        /// <remarks/>
        public void CalculatePriceReductionPeriodPercentageAsync(long itemGroupId, long renterId, decimal periodQuantity, object userState) {
            // Created on first use and reused by later
            // CalculatePriceReductionPeriodPercentageAsync calls.
            if ((this.CalculatePriceReductionPeriodPercentageOperationCompleted == null)) {
                this.CalculatePriceReductionPeriodPercentageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculatePriceReductionPeriodPercentageOperationCompleted);
            }
            this.InvokeAsync("CalculatePriceReductionPeriodPercentage", new object[] {
                        itemGroupId,
                        renterId,
                        periodQuantity}, this.CalculatePriceReductionPeriodPercentageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on so the typed event arguments can hold the decimal.
        /// </summary>
        private void OnCalculatePriceReductionPeriodPercentageOperationCompleted(object arg) {
            if ((this.hz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hz(this, new CalculatePriceReductionPeriodPercentageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetPriceReductionPeriodList", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PriceReductionPeriod[] GetPriceReductionPeriodList(long itemGroupId, long renterId) {
            // Only two arguments. As with CalculatePriceReductionPeriodPercentage, no uniqueHandle
            // is sent.
            object[] results = this.Invoke("GetPriceReductionPeriodList", new object[] {
                        itemGroupId,
                        renterId});
            // Element 0 is the PriceReductionPeriod array, read with non-nillable item elements as
            // declared on the return value.
            return ((PriceReductionPeriod[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPriceReductionPeriodList(long itemGroupId, long renterId, System.AsyncCallback callback, object asyncState) {
            // Starts the two-argument request in the background; pair it with
            // EndGetPriceReductionPeriodList.
            return this.BeginInvoke("GetPriceReductionPeriodList", new object[] {
                        itemGroupId,
                        renterId}, callback, asyncState);
        }
        
        /// <remarks/>
        public PriceReductionPeriod[] EndGetPriceReductionPeriodList(System.IAsyncResult asyncResult) {
            // Waits for the list, rethrows any fault, and casts element 0 like the blocking call.
            object[] results = this.EndInvoke(asyncResult);
            return ((PriceReductionPeriod[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPriceReductionPeriodListAsync(long itemGroupId, long renterId) {
            this.GetPriceReductionPeriodListAsync(itemGroupId, renterId, null);
        }
        
        /// <remarks/>
        public void GetPriceReductionPeriodListAsync(long itemGroupId, long renterId, object userState) {
            // Cached callback, shared by all pending GetPriceReductionPeriodListAsync calls.
            if ((this.GetPriceReductionPeriodListOperationCompleted == null)) {
                this.GetPriceReductionPeriodListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPriceReductionPeriodListOperationCompleted);
            }
            this.InvokeAsync("GetPriceReductionPeriodList", new object[] {
                        itemGroupId,
                        renterId}, this.GetPriceReductionPeriodListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed completion for the period list. Results goes into
        /// GetPriceReductionPeriodListCompletedEventArgs.
        /// </summary>
        private void OnGetPriceReductionPeriodListOperationCompleted(object arg) {
            if ((this.ia != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ia(this, new GetPriceReductionPeriodListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetTreeNode", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TreeNode GetTreeNode(long treeNodeId, long renterId, long overrideLanguageId, string uniqueHandle) {
            // Same argument shape as GetItemGroup, with a tree node id in first place; the result
            // is a TreeNode.
            object[] results = this.Invoke("GetTreeNode", new object[] {
                        treeNodeId,
                        renterId,
                        overrideLanguageId,
                        uniqueHandle});
            // The cast needs element 0 to deserialize as TreeNode, the declared return type of
            // this method.
            return ((TreeNode)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTreeNode(long treeNodeId, long renterId, long overrideLanguageId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin half of GetTreeNode; the IAsyncResult must go back to EndGetTreeNode on this
            // client.
            return this.BeginInvoke("GetTreeNode", new object[] {
                        treeNodeId,
                        renterId,
                        overrideLanguageId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public TreeNode EndGetTreeNode(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any error from the request.
            object[] results = this.EndInvoke(asyncResult);
            return ((TreeNode)(results[0]));
        }
        
        /// <remarks/>
        public void GetTreeNodeAsync(long treeNodeId, long renterId, long overrideLanguageId, string uniqueHandle) {
            this.GetTreeNodeAsync(treeNodeId, renterId, overrideLanguageId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetTreeNodeAsync(long treeNodeId, long renterId, long overrideLanguageId, string uniqueHandle, object userState) {
            // Lazily created and cached completion callback.
            if ((this.GetTreeNodeOperationCompleted == null)) {
                this.GetTreeNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTreeNodeOperationCompleted);
            }
            this.InvokeAsync("GetTreeNode", new object[] {
                        treeNodeId,
                        renterId,
                        overrideLanguageId,
                        uniqueHandle}, this.GetTreeNodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results so GetTreeNodeCompletedEventArgs can carry the TreeNode.
        /// </summary>
        private void OnGetTreeNodeOperationCompleted(object arg) {
            if ((this.ib != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ib(this, new GetTreeNodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateTreeNode", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateTreeNode(TreeNode workTreeNode, long overrideLanguageId, string uniqueHandle) {
            // workTreeNode is serialized in full when the request is built, and a long comes back
            // as the only result.
            object[] results = this.Invoke("UpdateTreeNode", new object[] {
                        workTreeNode,
                        overrideLanguageId,
                        uniqueHandle});
            // Unboxes element 0, which must be a boxed long.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateTreeNode(TreeNode workTreeNode, long overrideLanguageId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Same three arguments as the blocking UpdateTreeNode, started without blocking.
            return this.BeginInvoke("UpdateTreeNode", new object[] {
                        workTreeNode,
                        overrideLanguageId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateTreeNode(System.IAsyncResult asyncResult) {
            // Waits, rethrows any fault, then unboxes the long.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateTreeNodeAsync(TreeNode workTreeNode, long overrideLanguageId, string uniqueHandle) {
            this.UpdateTreeNodeAsync(workTreeNode, overrideLanguageId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateTreeNodeAsync(TreeNode workTreeNode, long overrideLanguageId, string uniqueHandle, object userState) {
            // Cached callback, shared by all pending UpdateTreeNodeAsync calls.
            if ((this.UpdateTreeNodeOperationCompleted == null)) {
                this.UpdateTreeNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTreeNodeOperationCompleted);
            }
            this.InvokeAsync("UpdateTreeNode", new object[] {
                        workTreeNode,
                        overrideLanguageId,
                        uniqueHandle}, this.UpdateTreeNodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on so UpdateTreeNodeCompletedEventArgs can hold the returned long.
        /// </summary>
        private void OnUpdateTreeNodeOperationCompleted(object arg) {
            if ((this.ic != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ic(this, new UpdateTreeNodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateTreeNodeLocalRenter", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTreeNodeLocalRenter(TreeNode workTreeNode, long renterId, string uniqueHandle) {
            // Void operation; the response array is discarded, and a fault arrives as a thrown
            // exception.
            this.Invoke("UpdateTreeNodeLocalRenter", new object[] {
                        workTreeNode,
                        renterId,
                        uniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateTreeNodeLocalRenter(TreeNode workTreeNode, long renterId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Uses the UpdateTreeNodeLocalRenter name and so shares the blocking method's SOAP
            // description.
            return this.BeginInvoke("UpdateTreeNodeLocalRenter", new object[] {
                        workTreeNode,
                        renterId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateTreeNodeLocalRenter(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any error. There is nothing to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateTreeNodeLocalRenterAsync(TreeNode workTreeNode, long renterId, string uniqueHandle) {
            this.UpdateTreeNodeLocalRenterAsync(workTreeNode, renterId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateTreeNodeLocalRenterAsync(TreeNode workTreeNode, long renterId, string uniqueHandle, object userState) {
            // Built on the first call and kept for reuse, as for every operation here.
            if ((this.UpdateTreeNodeLocalRenterOperationCompleted == null)) {
                this.UpdateTreeNodeLocalRenterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTreeNodeLocalRenterOperationCompleted);
            }
            // Returns at once. Errors from this request are not thrown here; they are handed to
            // the completion callback registered above.
            this.InvokeAsync("UpdateTreeNodeLocalRenter", new object[] {
                        workTreeNode,
                        renterId,
                        uniqueHandle}, this.UpdateTreeNodeLocalRenterOperationCompleted, userState);
        }
    }
}
