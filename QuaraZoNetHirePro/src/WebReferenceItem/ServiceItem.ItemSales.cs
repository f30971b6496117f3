/*
 * Exposes rental and sale operations of a SOAP web service as client methods on the partial
 * ServiceItem proxy, which derives from SoapHttpClientProtocol. Each operation has up to three
 * call styles that all end in the base class: a blocking call through Invoke, a Begin/End pair
 * through BeginInvoke and EndInvoke, and an event-style Async overload through InvokeAsync. The
 * event-style path creates one SendOrPostCallback per operation on first use and caches it in a
 * field. That callback unpacks the InvokeCompletedEventArgs and passes the outcome on to a
 * per-operation member only when that member is non-null. Arguments go out as an object array
 * whose order must match the service's parameter order, and any result comes back as an object
 * array whose first element is cast to the declared return type.
 */
namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class ServiceItem : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the DeleteItemRent naming pattern. The base class calls it with
        /// the InvokeCompletedEventArgs of a finished asynchronous call, and it turns those into a
        /// plain AsyncCompletedEventArgs because this operation returns no value.
        /// </summary>
        private void OnDeleteItemRentOperationCompleted(object arg) {
            // When fy is null the whole completion is dropped, including any Error, so a failed
            // call started through the Async overload is then never reported to anyone.
            if ((this.fy != null)) {
                // The cast relies on InvokeAsync always handing this callback an
                // InvokeCompletedEventArgs; any other argument type would raise
                // InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are carried forward; invokeArgs.Results is
                // discarded because a void operation has nothing to return.
                this.fy(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/RestoreItemRent", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RestoreItemRent(long ItemRentId, string UniqueHandle) {
            // Blocks until the SOAP response arrives. The string must equal the name of the method
            // carrying the SoapDocumentMethod attribute, because the base class uses it to look up
            // the SOAP action and the wrapped literal message shape. A SOAP fault or transport
            // failure surfaces here as an exception, and the returned array is ignored because the
            // operation is void.
            this.Invoke("RestoreItemRent", new object[] {
                        ItemRentId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRestoreItemRent(long ItemRentId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Sends the request and returns at once. The callback runs when the response is in,
            // and asyncState can be read back from the returned IAsyncResult, so several pending
            // calls can be told apart.
            return this.BeginInvoke("RestoreItemRent", new object[] {
                        ItemRentId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRestoreItemRent(System.IAsyncResult asyncResult) {
            // Waits for the call started by BeginRestoreItemRent if it is still pending. Any fault
            // from that call is rethrown only here, so skipping this call hides errors.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RestoreItemRentAsync(long ItemRentId, string UniqueHandle) {
            // Forwards with a null userState, so the completion arguments carry no caller token to
            // separate overlapping RestoreItemRent calls.
            this.RestoreItemRentAsync(ItemRentId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void RestoreItemRentAsync(long ItemRentId, string UniqueHandle, object userState) {
            // The delegate is created on the first asynchronous call and kept in the field, so
            // later calls on the same proxy reuse it instead of allocating a new one.
            if ((this.RestoreItemRentOperationCompleted == null)) {
                this.RestoreItemRentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestoreItemRentOperationCompleted);
            }
            // Returns immediately. The outcome reaches OnRestoreItemRentOperationCompleted through
            // the synchronization context that was current when this method ran, so a caller on a
            // UI thread gets the completion back on that thread.
            this.InvokeAsync("RestoreItemRent", new object[] {
                        ItemRentId,
                        UniqueHandle}, this.RestoreItemRentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for RestoreItemRent. It follows the same steps as the DeleteItemRent
        /// callback above, but reports to fz.
        /// </summary>
        private void OnRestoreItemRentOperationCompleted(object arg) {
            // With fz unset, both success and failure of the restore call vanish without trace.
            if ((this.fz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation, so Results is not passed on; a caller learns of success only
                // from Error being null and Cancelled being false.
                this.fz(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemRentFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemRentFinal(long ItemRentId, string UniqueHandle) {
            // Synchronous form of DeleteItemRentFinal. The two values are packed in parameter
            // order, id first and then UniqueHandle; swapping them would compile only if the types
            // matched, and here they do not, so a wrong order shows up as a serialization error at
            // runtime, not at compile time.
            this.Invoke("DeleteItemRentFinal", new object[] {
                        ItemRentId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteItemRentFinal(long ItemRentId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of DeleteItemRentFinal. The same name string is reused so the
            // base class resolves the same SOAP method as the blocking call.
            return this.BeginInvoke("DeleteItemRentFinal", new object[] {
                        ItemRentId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteItemRentFinal(System.IAsyncResult asyncResult) {
            // Completes the call from BeginDeleteItemRentFinal and rethrows its fault, if any. It
            // returns nothing because the service sends back an empty response.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteItemRentFinalAsync(long ItemRentId, string UniqueHandle) {
            // Passes a null userState through to the full overload.
            this.DeleteItemRentFinalAsync(ItemRentId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteItemRentFinalAsync(long ItemRentId, string UniqueHandle, object userState) {
            // Creates the cached delegate on first use. The field is reused for every later
            // DeleteItemRentFinalAsync call on this proxy instance.
            if ((this.DeleteItemRentFinalOperationCompleted == null)) {
                this.DeleteItemRentFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemRentFinalOperationCompleted);
            }
            // Queues the request. The cached delegate decides where the completion goes, and
            // userState is handed back unchanged in the completion arguments.
            this.InvokeAsync("DeleteItemRentFinal", new object[] {
                        ItemRentId,
                        UniqueHandle}, this.DeleteItemRentFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for DeleteItemRentFinal. It reports to ga, and only when ga is
        /// non-null.
        /// </summary>
        private void OnDeleteItemRentFinalOperationCompleted(object arg) {
            // No listener means no notification at all, whether the call failed or not.
            if ((this.ga != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the status-only AsyncCompletedEventArgs used by every void operation in
                // this class.
                this.ga(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetDialogItemRent", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DialogItemRent GetDialogItemRent(long ItemRentId, long RenterId, long RenterOrganisationId, long FranchiseGiverId, long ItemGroupId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Eight values go into an untyped array in declaration order. Swapping two long ids,
            // such as RenterId and ItemGroupId, would still compile and serialize, but would send
            // the wrong ids to the service.
            object[] results = this.Invoke("GetDialogItemRent", new object[] {
                        ItemRentId,
                        RenterId,
                        RenterOrganisationId,
                        FranchiseGiverId,
                        ItemGroupId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // The first element holds the deserialized DialogItemRent. Because the cast targets a
            // reference type, a null first element comes back as null instead of throwing.
            return ((DialogItemRent)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDialogItemRent(long ItemRentId, long RenterId, long RenterOrganisationId, long FranchiseGiverId, long ItemGroupId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Same eight arguments in the same order as the blocking call, plus the callback and
            // state used by the Begin/End pattern.
            return this.BeginInvoke("GetDialogItemRent", new object[] {
                        ItemRentId,
                        RenterId,
                        RenterOrganisationId,
                        FranchiseGiverId,
                        ItemGroupId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public DialogItemRent EndGetDialogItemRent(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the call started by BeginGetDialogItemRent before a result
            // is read.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the synchronous path, so both styles give the caller an identical
            // DialogItemRent.
            return ((DialogItemRent)(results[0]));
        }
        
        /// <remarks/>
        public void GetDialogItemRentAsync(long ItemRentId, long RenterId, long RenterOrganisationId, long FranchiseGiverId, long ItemGroupId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Forwards all eight arguments unchanged with a null userState.
            this.GetDialogItemRentAsync(ItemRentId, RenterId, RenterOrganisationId, FranchiseGiverId, ItemGroupId, SetLockedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetDialogItemRentAsync(long ItemRentId, long RenterId, long RenterOrganisationId, long FranchiseGiverId, long ItemGroupId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // Lazy creation of the cached completion delegate for this operation.
            if ((this.GetDialogItemRentOperationCompleted == null)) {
                this.GetDialogItemRentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDialogItemRentOperationCompleted);
            }
            // The argument order here must match both the blocking call and the Begin call,
            // because the base class serializes the array positionally against the method
            // signature.
            this.InvokeAsync("GetDialogItemRent", new object[] {
                        ItemRentId,
                        RenterId,
                        RenterOrganisationId,
                        FranchiseGiverId,
                        ItemGroupId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetDialogItemRentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetDialogItemRent. Unlike the void operations, it keeps the
        /// returned data.
        /// </summary>
        private void OnGetDialogItemRentOperationCompleted(object arg) {
            // If gb is null, the fetched DialogItemRent is discarded along with any error.
            if ((this.gb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed into GetDialogItemRentCompletedEventArgs together with the
                // status fields, so the returned object can reach the listener; the void callbacks
                // drop it.
                this.gb(this, new GetDialogItemRentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UnLockItemRent", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnLockItemRent(long ItemRentId, string UniqueHandle) {
            // Synchronous UnLockItemRent call. A fault surfaces as an exception, and the empty
            // response array is ignored.
            this.Invoke("UnLockItemRent", new object[] {
                        ItemRentId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUnLockItemRent(long ItemRentId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins UnLockItemRent. The IAsyncResult must later go to EndUnLockItemRent to
            // complete the call and surface errors.
            return this.BeginInvoke("UnLockItemRent", new object[] {
                        ItemRentId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUnLockItemRent(System.IAsyncResult asyncResult) {
            // Ends the pending call and rethrows its error, if any.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UnLockItemRentAsync(long ItemRentId, string UniqueHandle) {
            // Short overload with no user state.
            this.UnLockItemRentAsync(ItemRentId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UnLockItemRentAsync(long ItemRentId, string UniqueHandle, object userState) {
            // First call creates and caches the delegate; later calls reuse it.
            if ((this.UnLockItemRentOperationCompleted == null)) {
                this.UnLockItemRentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnLockItemRentOperationCompleted);
            }
            // Non-blocking dispatch whose result is delivered to
            // OnUnLockItemRentOperationCompleted.
            this.InvokeAsync("UnLockItemRent", new object[] {
                        ItemRentId,
                        UniqueHandle}, this.UnLockItemRentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for UnLockItemRent, which reports to gc.
        /// </summary>
        private void OnUnLockItemRentOperationCompleted(object arg) {
            // Nothing is reported when gc is null, not even a fault.
            if ((this.gc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status-only completion, because UnLockItemRent returns no value.
                this.gc(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/IsAmount", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsAmount(long ItemRentId, string UniqueHandle) {
            // Blocking call that returns a bool from the service.
            object[] results = this.Invoke("IsAmount", new object[] {
                        ItemRentId,
                        UniqueHandle});
            // Unboxes the first element to bool. A null element would throw NullReferenceException
            // here instead of yielding false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsAmount(long ItemRentId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins IsAmount with the same two arguments as the blocking call.
            return this.BeginInvoke("IsAmount", new object[] {
                        ItemRentId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIsAmount(System.IAsyncResult asyncResult) {
            // Rethrows any fault first, so the unboxing below runs only on a completed, successful
            // call.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing rule as the blocking path: a null element throws.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsAmountAsync(long ItemRentId, string UniqueHandle) {
            // Delegates with a null userState.
            this.IsAmountAsync(ItemRentId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void IsAmountAsync(long ItemRentId, string UniqueHandle, object userState) {
            // Lazily creates the completion delegate for IsAmount.
            if ((this.IsAmountOperationCompleted == null)) {
                this.IsAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsAmountOperationCompleted);
            }
            // Starts the call; the bool result arrives later through the completion callback, not
            // as a return value.
            this.InvokeAsync("IsAmount", new object[] {
                        ItemRentId,
                        UniqueHandle}, this.IsAmountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for IsAmount, which keeps the result.
        /// </summary>
        private void OnIsAmountOperationCompleted(object arg) {
            // With gd unset, the bool answer is lost along with any error.
            if ((this.gd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed into IsAmountCompletedEventArgs so the boolean can reach the
                // listener.
                this.gd(this, new IsAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetItemSale", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemSale GetItemSale(long ItemSaleId, long RenterId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Five values go out in declaration order. ItemSaleId and RenterId are both long, so
            // mixing them up would still compile and be sent.
            object[] results = this.Invoke("GetItemSale", new object[] {
                        ItemSaleId,
                        RenterId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // The first element holds the deserialized ItemSale; a null element casts to null
            // without throwing.
            return ((ItemSale)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetItemSale(long ItemSaleId, long RenterId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start with the same argument order as GetItemSale.
            return this.BeginInvoke("GetItemSale", new object[] {
                        ItemSaleId,
                        RenterId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemSale EndGetItemSale(System.IAsyncResult asyncResult) {
            // Completes the pending call and rethrows any fault before reading the result.
            object[] results = this.EndInvoke(asyncResult);
            // Same reference cast as the blocking path.
            return ((ItemSale)(results[0]));
        }
        
        /// <remarks/>
        public void GetItemSaleAsync(long ItemSaleId, long RenterId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Forwards the five arguments with a null userState.
            this.GetItemSaleAsync(ItemSaleId, RenterId, SetLockedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetItemSaleAsync(long ItemSaleId, long RenterId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // Creates the cached completion delegate for GetItemSale on first use.
            if ((this.GetItemSaleOperationCompleted == null)) {
                this.GetItemSaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemSaleOperationCompleted);
            }
            // Queues GetItemSale; completion is posted back through the captured synchronization
            // context.
            this.InvokeAsync("GetItemSale", new object[] {
                        ItemSaleId,
                        RenterId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetItemSaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetItemSale, which reports to ge.
        /// </summary>
        private void OnGetItemSaleOperationCompleted(object arg) {
            // No notification, and the sale is dropped, when ge is null.
            if ((this.ge != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed into GetItemSaleCompletedEventArgs so the ItemSale can be read
                // by the listener.
                this.ge(this, new GetItemSaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfItemSales", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ItemSaleElement[] GetListOfItemSales(string ElementNumber, string Title, string SubTitle, string Description, long ItemGroupId, string ItemGroupTitle, long ItemProducerId, string ExternalNumber, long RenterId, long[] Renters, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Thirteen values are packed positionally. Renters is a long array placed as one
            // element, not spread out, so the serializer writes it as a single array parameter.
            // Several adjacent parameters share a type (four strings, then three longs among
            // others), so a reordering would compile but send the wrong search values.
            object[] results = this.Invoke("GetListOfItemSales", new object[] {
                        ElementNumber,
                        Title,
                        SubTitle,
                        Description,
                        ItemGroupId,
                        ItemGroupTitle,
                        ItemProducerId,
                        ExternalNumber,
                        RenterId,
                        Renters,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // The return attribute tells the XmlSerializer that array items are not nillable, and
            // the first element is then cast to an ItemSaleElement array. A null element casts to
            // null without throwing.
            return ((ItemSaleElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfItemSales(string ElementNumber, string Title, string SubTitle, string Description, long ItemGroupId, string ItemGroupTitle, long ItemProducerId, string ExternalNumber, long RenterId, long[] Renters, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Same thirteen arguments in the same order as the blocking call; any change to the
            // search signature must be made in all four places that build this array.
            return this.BeginInvoke("GetListOfItemSales", new object[] {
                        ElementNumber,
                        Title,
                        SubTitle,
                        Description,
                        ItemGroupId,
                        ItemGroupTitle,
                        ItemProducerId,
                        ExternalNumber,
                        RenterId,
                        Renters,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemSaleElement[] EndGetListOfItemSales(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the pending search before the result is read.
            object[] results = this.EndInvoke(asyncResult);
            // Same array cast as the synchronous path.
            return ((ItemSaleElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfItemSalesAsync(string ElementNumber, string Title, string SubTitle, string Description, long ItemGroupId, string ItemGroupTitle, long ItemProducerId, string ExternalNumber, long RenterId, long[] Renters, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Forwards every search argument unchanged with a null userState.
            this.GetListOfItemSalesAsync(ElementNumber, Title, SubTitle, Description, ItemGroupId, ItemGroupTitle, ItemProducerId, ExternalNumber, RenterId, Renters, SearchDeletedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfItemSalesAsync(string ElementNumber, string Title, string SubTitle, string Description, long ItemGroupId, string ItemGroupTitle, long ItemProducerId, string ExternalNumber, long RenterId, long[] Renters, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // Lazy creation of the cached completion delegate for GetListOfItemSales.
            if ((this.GetListOfItemSalesOperationCompleted == null)) {
                this.GetListOfItemSalesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfItemSalesOperationCompleted);
            }
            // Non-blocking search; the array of ItemSaleElement arrives later through the
            // completion callback.
            this.InvokeAsync("GetListOfItemSales", new object[] {
                        ElementNumber,
                        Title,
                        SubTitle,
                        Description,
                        ItemGroupId,
                        ItemGroupTitle,
                        ItemProducerId,
                        ExternalNumber,
                        RenterId,
                        Renters,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetListOfItemSalesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetListOfItemSales, which reports to gf.
        /// </summary>
        private void OnGetListOfItemSalesOperationCompleted(object arg) {
            // When gf is null the search results and any error are dropped.
            if ((this.gf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed into GetListOfItemSalesCompletedEventArgs so the array reaches
                // the listener.
                this.gf(this, new GetListOfItemSalesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemSale", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateItemSale(ItemSale myItemSale, bool SetUnLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Sends the whole ItemSale object as the first parameter, serialized by the
            // XmlSerializer, followed by the flag, the language id and UniqueHandle.
            object[] results = this.Invoke("UpdateItemSale", new object[] {
                        myItemSale,
                        SetUnLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // Unboxes the returned long. A null first element would throw NullReferenceException.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateItemSale(ItemSale myItemSale, bool SetUnLockedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins UpdateItemSale. The ItemSale instance is serialized when the request is
            // written, so changing it before the call finishes may affect what is sent.
            return this.BeginInvoke("UpdateItemSale", new object[] {
                        myItemSale,
                        SetUnLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateItemSale(System.IAsyncResult asyncResult) {
            // Rethrows any fault before the long is read.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as the blocking call.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateItemSaleAsync(ItemSale myItemSale, bool SetUnLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Short overload with no user state.
            this.UpdateItemSaleAsync(myItemSale, SetUnLockedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateItemSaleAsync(ItemSale myItemSale, bool SetUnLockedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // Creates the cached completion delegate for UpdateItemSale on first use.
            if ((this.UpdateItemSaleOperationCompleted == null)) {
                this.UpdateItemSaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemSaleOperationCompleted);
            }
            // Queues the update; the long result reaches the listener through the completion
            // callback.
            this.InvokeAsync("UpdateItemSale", new object[] {
                        myItemSale,
                        SetUnLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.UpdateItemSaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for UpdateItemSale, which reports to gg.
        /// </summary>
        private void OnUpdateItemSaleOperationCompleted(object arg) {
            // The returned long is lost when gg is null.
            if ((this.gg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed into UpdateItemSaleCompletedEventArgs so the long can be read.
                this.gg(this, new UpdateItemSaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemSaleLocalFranchiseGiver", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateItemSaleLocalFranchiseGiver(ItemSale myItemSale, long FranchiseGiverId, bool SetUnLockedFlag, string UniqueHandle) {
            // Void update that sends the ItemSale with a FranchiseGiverId. Unlike UpdateItemSale
            // it returns nothing, so success shows only as the absence of an exception.
            this.Invoke("UpdateItemSaleLocalFranchiseGiver", new object[] {
                        myItemSale,
                        FranchiseGiverId,
                        SetUnLockedFlag,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateItemSaleLocalFranchiseGiver(ItemSale myItemSale, long FranchiseGiverId, bool SetUnLockedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the same four-argument request without blocking.
            return this.BeginInvoke("UpdateItemSaleLocalFranchiseGiver", new object[] {
                        myItemSale,
                        FranchiseGiverId,
                        SetUnLockedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateItemSaleLocalFranchiseGiver(System.IAsyncResult asyncResult) {
            // Completes the pending call and rethrows its fault, if any.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateItemSaleLocalFranchiseGiverAsync(ItemSale myItemSale, long FranchiseGiverId, bool SetUnLockedFlag, string UniqueHandle) {
            // Delegates with a null userState.
            this.UpdateItemSaleLocalFranchiseGiverAsync(myItemSale, FranchiseGiverId, SetUnLockedFlag, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateItemSaleLocalFranchiseGiverAsync(ItemSale myItemSale, long FranchiseGiverId, bool SetUnLockedFlag, string UniqueHandle, object userState) {
            // Lazily creates the completion delegate for this operation.
            if ((this.UpdateItemSaleLocalFranchiseGiverOperationCompleted == null)) {
                this.UpdateItemSaleLocalFranchiseGiverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemSaleLocalFranchiseGiverOperationCompleted);
            }
            // Queues the request; the outcome is posted to
            // OnUpdateItemSaleLocalFranchiseGiverOperationCompleted.
            this.InvokeAsync("UpdateItemSaleLocalFranchiseGiver", new object[] {
                        myItemSale,
                        FranchiseGiverId,
                        SetUnLockedFlag,
                        UniqueHandle}, this.UpdateItemSaleLocalFranchiseGiverOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that reports to gh.
        /// </summary>
        private void OnUpdateItemSaleLocalFranchiseGiverOperationCompleted(object arg) {
            // No notification when gh is null, even on failure.
            if ((this.gh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status-only completion for this void operation.
                this.gh(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemSaleLocalRenter", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateItemSaleLocalRenter(ItemSale myItemSale, long RenterId, string UniqueHandle) {
            // Void call that sends the ItemSale with a RenterId; three values in parameter order.
            this.Invoke("UpdateItemSaleLocalRenter", new object[] {
                        myItemSale,
                        RenterId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateItemSaleLocalRenter(ItemSale myItemSale, long RenterId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the same call.
            return this.BeginInvoke("UpdateItemSaleLocalRenter", new object[] {
                        myItemSale,
                        RenterId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateItemSaleLocalRenter(System.IAsyncResult asyncResult) {
            // Ends the call and surfaces any fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateItemSaleLocalRenterAsync(ItemSale myItemSale, long RenterId, string UniqueHandle) {
            // Forwards with a null userState.
            this.UpdateItemSaleLocalRenterAsync(myItemSale, RenterId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateItemSaleLocalRenterAsync(ItemSale myItemSale, long RenterId, string UniqueHandle, object userState) {
            // First use creates the cached delegate.
            if ((this.UpdateItemSaleLocalRenterOperationCompleted == null)) {
                this.UpdateItemSaleLocalRenterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemSaleLocalRenterOperationCompleted);
            }
            // Queues the request; completion goes to
            // OnUpdateItemSaleLocalRenterOperationCompleted.
            this.InvokeAsync("UpdateItemSaleLocalRenter", new object[] {
                        myItemSale,
                        RenterId,
                        UniqueHandle}, this.UpdateItemSaleLocalRenterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that reports to gi.
        /// </summary>
        private void OnUpdateItemSaleLocalRenterOperationCompleted(object arg) {
            // A null gi swallows both success and failure.
            if ((this.gi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is not used because the operation is void.
                this.gi(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemSaleLocalRenterOrganisation", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateItemSaleLocalRenterOrganisation(ItemSale myItemSale, long RenterOrganisationId, string UniqueHandle) {
            // Void call that sends the ItemSale with a RenterOrganisationId. It has the same shape
            // as the renter variant but a different SOAP method name, so each string must stay
            // paired with its own attribute.
            this.Invoke("UpdateItemSaleLocalRenterOrganisation", new object[] {
                        myItemSale,
                        RenterOrganisationId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateItemSaleLocalRenterOrganisation(ItemSale myItemSale, long RenterOrganisationId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the organisation variant without blocking.
            return this.BeginInvoke("UpdateItemSaleLocalRenterOrganisation", new object[] {
                        myItemSale,
                        RenterOrganisationId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateItemSaleLocalRenterOrganisation(System.IAsyncResult asyncResult) {
            // Ends the call and rethrows its error, if any.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateItemSaleLocalRenterOrganisationAsync(ItemSale myItemSale, long RenterOrganisationId, string UniqueHandle) {
            // Short overload with a null userState.
            this.UpdateItemSaleLocalRenterOrganisationAsync(myItemSale, RenterOrganisationId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateItemSaleLocalRenterOrganisationAsync(ItemSale myItemSale, long RenterOrganisationId, string UniqueHandle, object userState) {
            // Lazily creates the completion delegate for this operation.
            if ((this.UpdateItemSaleLocalRenterOrganisationOperationCompleted == null)) {
                this.UpdateItemSaleLocalRenterOrganisationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemSaleLocalRenterOrganisationOperationCompleted);
            }
            // Queues the request; completion goes to
            // OnUpdateItemSaleLocalRenterOrganisationOperationCompleted.
            this.InvokeAsync("UpdateItemSaleLocalRenterOrganisation", new object[] {
                        myItemSale,
                        RenterOrganisationId,
                        UniqueHandle}, this.UpdateItemSaleLocalRenterOrganisationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that reports to gj.
        /// </summary>
        private void OnUpdateItemSaleLocalRenterOrganisationOperationCompleted(object arg) {
            // If gj is null the outcome is not reported.
            if ((this.gj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status-only completion arguments.
                this.gj(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemSale", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemSale(long ItemSaleId, string UniqueHandle) {
            // Synchronous DeleteItemSale taking the sale id and UniqueHandle; a fault surfaces as
            // an exception.
            this.Invoke("DeleteItemSale", new object[] {
                        ItemSaleId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteItemSale(long ItemSaleId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins DeleteItemSale; pair it with EndDeleteItemSale to complete the call.
            return this.BeginInvoke("DeleteItemSale", new object[] {
                        ItemSaleId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteItemSale(System.IAsyncResult asyncResult) {
            // Completes the pending delete and rethrows its fault, if any.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteItemSaleAsync(long ItemSaleId, string UniqueHandle) {
            // Forwards with a null userState.
            this.DeleteItemSaleAsync(ItemSaleId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteItemSaleAsync(long ItemSaleId, string UniqueHandle, object userState) {
            // Creates the cached completion delegate for DeleteItemSale on first use.
            if ((this.DeleteItemSaleOperationCompleted == null)) {
                this.DeleteItemSaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemSaleOperationCompleted);
            }
            // Queues the delete; the result is posted to OnDeleteItemSaleOperationCompleted.
            this.InvokeAsync("DeleteItemSale", new object[] {
                        ItemSaleId,
                        UniqueHandle}, this.DeleteItemSaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that reports to gk.
        /// </summary>
        private void OnDeleteItemSaleOperationCompleted(object arg) {
            // With gk unset, errors from an asynchronous delete go unreported.
            if ((this.gk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status-only completion for this void operation.
                this.gk(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/RestoreItemSale", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RestoreItemSale(long ItemSaleId, string UniqueHandle) {
            // Synchronous RestoreItemSale, the counterpart of DeleteItemSale, taking the same two
            // arguments in the same order.
            this.Invoke("RestoreItemSale", new object[] {
                        ItemSaleId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRestoreItemSale(long ItemSaleId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins RestoreItemSale without blocking.
            return this.BeginInvoke("RestoreItemSale", new object[] {
                        ItemSaleId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRestoreItemSale(System.IAsyncResult asyncResult) {
            // Completes the pending restore and rethrows its fault, if any.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RestoreItemSaleAsync(long ItemSaleId, string UniqueHandle) {
            // Forwards to the overload that also takes a userState, passing null.
            this.RestoreItemSaleAsync(ItemSaleId, UniqueHandle, null);
        }
    }
}
