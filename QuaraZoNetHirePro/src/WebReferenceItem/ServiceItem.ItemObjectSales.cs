/*
 * Exposes a set of remote SOAP operations on item objects and item object sales so callers can run
 * each one in three ways: blocking, through the Begin/End pair, or through the event-based Async
 * pattern. Every public method packs its arguments into an object array in declared order. It then
 * hands the array, with the operation name, to the SoapHttpClientProtocol base class, which
 * serializes a document-literal wrapped request and parses the reply. Operations that return data
 * take it from index 0 of the returned array. Async calls lazily create one SendOrPostCallback per
 * operation, which wraps the library's InvokeCompletedEventArgs into event arguments and passes
 * them to a member such as hg when that member is set.
 */
namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ServiceItem : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The action and both namespaces must match the service contract. Literal with Wrapped
        /// means the four arguments travel as child elements of one element named after the
        /// operation, in parameter-list order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/MoveItemObjects", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveItemObjects(long FromItemId, long ToItemId, int ItemType, string UniqueHandle) {
            // Invoke looks up this method's SOAP metadata by the name string, so the string must
            // stay equal to the C# method name. It blocks until the reply arrives and throws on a
            // SOAP fault or transport error. For a void operation the returned array carries no
            // value and is ignored here.
            this.Invoke("MoveItemObjects", new object[] {
                        FromItemId,
                        ToItemId,
                        ItemType,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when the request finishes,
        /// and asyncState rides on the returned IAsyncResult. That result must later go to
        /// EndMoveItemObjects, or any error from the request is never observed.
        /// </summary>
        public System.IAsyncResult BeginMoveItemObjects(long FromItemId, long ToItemId, int ItemType, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveItemObjects", new object[] {
                        FromItemId,
                        ToItemId,
                        ItemType,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndMoveItemObjects(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any failure from it. It
            // needs the IAsyncResult returned by BeginMoveItemObjects, not one from a different
            // operation.
            this.EndInvoke(asyncResult);
        }
        
        public void MoveItemObjectsAsync(long FromItemId, long ToItemId, int ItemType, string UniqueHandle) {
            // Forwards a null userState, so the completion event cannot tell concurrent calls made
            // through this overload apart, and CancelAsync cannot single one out.
            this.MoveItemObjectsAsync(FromItemId, ToItemId, ItemType, UniqueHandle, null);
        }
        
        public void MoveItemObjectsAsync(long FromItemId, long ToItemId, int ItemType, string UniqueHandle, object userState) {
            // The callback delegate is built on first use and reused by every later call, so all
            // async calls of this operation finish through OnMoveItemObjectsOperationCompleted.
            if ((this.MoveItemObjectsOperationCompleted == null)) {
                this.MoveItemObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveItemObjectsOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply arrives, it posts the callback with an
            // InvokeCompletedEventArgs through the AsyncOperation created for this call, so
            // completion runs on the caller's synchronization context, such as a UI thread.
            this.InvokeAsync("MoveItemObjects", new object[] {
                        FromItemId,
                        ToItemId,
                        ItemType,
                        UniqueHandle}, this.MoveItemObjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is always the InvokeCompletedEventArgs posted by InvokeAsync. When hg is null,
        /// nothing is raised and any error from the call is silently dropped.
        /// </summary>
        private void OnMoveItemObjectsOperationCompleted(object arg) {
            if ((this.hg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs suffices because the operation returns nothing.
                // A failed call is not thrown; it appears only as Error here, with Cancelled and
                // the caller's UserState carried across.
                this.hg(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The binding settings match every other operation in this class; only the action and the
        /// wrapper element name change, and both follow the operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/MoveItemObjectRentFromRenterToRenter", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveItemObjectRentFromRenterToRenter(long ItemObjectId, long FromRenterId, long ToRenterId, string UniqueHandle) {
            // The serializer maps array slots to parameters by position. Swapping FromRenterId and
            // ToRenterId in this array would still compile, but it would send the move with the
            // two renters reversed.
            this.Invoke("MoveItemObjectRentFromRenterToRenter", new object[] {
                        ItemObjectId,
                        FromRenterId,
                        ToRenterId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Non-blocking form of the same request. The array must list the four values in the same
        /// order as the blocking method, because each call is serialized against the metadata of
        /// MoveItemObjectRentFromRenterToRenter.
        /// </summary>
        public System.IAsyncResult BeginMoveItemObjectRentFromRenterToRenter(long ItemObjectId, long FromRenterId, long ToRenterId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveItemObjectRentFromRenterToRenter", new object[] {
                        ItemObjectId,
                        FromRenterId,
                        ToRenterId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndMoveItemObjectRentFromRenterToRenter(System.IAsyncResult asyncResult) {
            // Completes the Begin call and rethrows any fault from it. Nothing is returned because
            // the operation is void.
            this.EndInvoke(asyncResult);
        }
        
        public void MoveItemObjectRentFromRenterToRenterAsync(long ItemObjectId, long FromRenterId, long ToRenterId, string UniqueHandle) {
            // Convenience overload; the null userState leaves the completion handler unable to
            // distinguish overlapping calls.
            this.MoveItemObjectRentFromRenterToRenterAsync(ItemObjectId, FromRenterId, ToRenterId, UniqueHandle, null);
        }
        
        public void MoveItemObjectRentFromRenterToRenterAsync(long ItemObjectId, long FromRenterId, long ToRenterId, string UniqueHandle, object userState) {
            // Lazy one-time creation; later calls reuse the same delegate instead of allocating a
            // new one per request.
            if ((this.MoveItemObjectRentFromRenterToRenterOperationCompleted == null)) {
                this.MoveItemObjectRentFromRenterToRenterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveItemObjectRentFromRenterToRenterOperationCompleted);
            }
            // userState comes back unchanged in the completion arguments and also keys the pending
            // call for CancelAsync, so callers running several at once should pass distinct
            // objects.
            this.InvokeAsync("MoveItemObjectRentFromRenterToRenter", new object[] {
                        ItemObjectId,
                        FromRenterId,
                        ToRenterId,
                        UniqueHandle}, this.MoveItemObjectRentFromRenterToRenterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the posting context after the request ends, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnMoveItemObjectRentFromRenterToRenterOperationCompleted(object arg) {
            if ((this.hh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied across; a handler should check Error
                // before assuming the renter change happened.
                this.hh(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only UniqueHandle, so the wrapped request body holds a single child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/CleanUpAmountObjects", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CleanUpAmountObjects(string UniqueHandle) {
            // A one-element array matching the single parameter; the void return means the result
            // array is discarded.
            this.Invoke("CleanUpAmountObjects", new object[] {
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begin form with just UniqueHandle ahead of the standard callback and state arguments.
        /// </summary>
        public System.IAsyncResult BeginCleanUpAmountObjects(string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CleanUpAmountObjects", new object[] {
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call started by BeginCleanUpAmountObjects; a failure surfaces here as an
        /// exception.
        /// </summary>
        public void EndCleanUpAmountObjects(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void CleanUpAmountObjectsAsync(string UniqueHandle) {
            // Delegates with a null userState.
            this.CleanUpAmountObjectsAsync(UniqueHandle, null);
        }
        
        public void CleanUpAmountObjectsAsync(string UniqueHandle, object userState) {
            // Creates the shared completion delegate only once, the first time any async clean-up
            // call is made.
            if ((this.CleanUpAmountObjectsOperationCompleted == null)) {
                this.CleanUpAmountObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCleanUpAmountObjectsOperationCompleted);
            }
            // Returns immediately; the outcome arrives only through
            // OnCleanUpAmountObjectsOperationCompleted.
            this.InvokeAsync("CleanUpAmountObjects", new object[] {
                        UniqueHandle}, this.CleanUpAmountObjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without hi set, completion of this call passes unnoticed, including any Error.
        /// </summary>
        private void OnCleanUpAmountObjectsOperationCompleted(object arg) {
            if ((this.hi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Same three fields as the other void operations, with no Results because the
                // service returns nothing.
                this.hi(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the operations above, this one returns a value, which the reply carries as the
        /// first element of the result array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetItemObjectSale", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemObjectSale GetItemObjectSale(long ItemObjectSaleId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Invoke returns the deserialized reply with the return value at index 0.
            // SetLockedFlag and OverrideLanguageId are passed through unchanged, in their declared
            // slots.
            object[] results = this.Invoke("GetItemObjectSale", new object[] {
                        ItemObjectSaleId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // A reference cast, so a null value from the reply comes back as null, while an object
            // of any other type would throw InvalidCastException.
            return ((ItemObjectSale)(results[0]));
        }
        
        /// <summary>
        /// Same four values in the same order as the blocking call; the sale is retrieved later
        /// through EndGetItemObjectSale.
        /// </summary>
        public System.IAsyncResult BeginGetItemObjectSale(long ItemObjectSaleId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetItemObjectSale", new object[] {
                        ItemObjectSaleId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows any fault; otherwise index 0 holds the sale, handled the same way as
        /// the blocking form.
        /// </summary>
        public ItemObjectSale EndGetItemObjectSale(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemObjectSale)(results[0]));
        }
        
        public void GetItemObjectSaleAsync(long ItemObjectSaleId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Null userState overload.
            this.GetItemObjectSaleAsync(ItemObjectSaleId, SetLockedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        public void GetItemObjectSaleAsync(long ItemObjectSaleId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // The delegate is created once per proxy instance and shared by all async calls of
            // this operation.
            if ((this.GetItemObjectSaleOperationCompleted == null)) {
                this.GetItemObjectSaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemObjectSaleOperationCompleted);
            }
            // The typed result is not returned here; it is delivered later with the completion
            // arguments.
            this.InvokeAsync("GetItemObjectSale", new object[] {
                        ItemObjectSaleId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetItemObjectSaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// When hj is null, the fetched sale is discarded along with any error.
        /// </summary>
        private void OnGetItemObjectSaleOperationCompleted(object arg) {
            if ((this.hj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this passes invokeArgs.Results on to the event
                // arguments, so the handler can reach the returned sale.
                this.hj(this, new GetItemObjectSaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reduced variant of the fetch; it takes no SetLockedFlag argument, so this request sends
        /// only three values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetItemObjectSaleReduced", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemObjectSaleReduced GetItemObjectSaleReduced(long ItemObjectSaleId, long OverrideLanguageId, string UniqueHandle) {
            // Three-element array: the id, the language override and UniqueHandle, in that order.
            object[] results = this.Invoke("GetItemObjectSaleReduced", new object[] {
                        ItemObjectSaleId,
                        OverrideLanguageId,
                        UniqueHandle});
            // Index 0 holds the return value; a null reply value passes through the cast as null.
            return ((ItemObjectSaleReduced)(results[0]));
        }
        
        public System.IAsyncResult BeginGetItemObjectSaleReduced(long ItemObjectSaleId, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same three values; EndGetItemObjectSaleReduced must receive the
            // returned IAsyncResult.
            return this.BeginInvoke("GetItemObjectSaleReduced", new object[] {
                        ItemObjectSaleId,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public ItemObjectSaleReduced EndGetItemObjectSaleReduced(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the reply is in and throws if the call failed, before the
            // cast is reached.
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemObjectSaleReduced)(results[0]));
        }
        
        public void GetItemObjectSaleReducedAsync(long ItemObjectSaleId, long OverrideLanguageId, string UniqueHandle) {
            // Forwards with a null userState.
            this.GetItemObjectSaleReducedAsync(ItemObjectSaleId, OverrideLanguageId, UniqueHandle, null);
        }
        
        public void GetItemObjectSaleReducedAsync(long ItemObjectSaleId, long OverrideLanguageId, string UniqueHandle, object userState) {
            // One-time lazy setup of the completion delegate for this operation.
            if ((this.GetItemObjectSaleReducedOperationCompleted == null)) {
                this.GetItemObjectSaleReducedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemObjectSaleReducedOperationCompleted);
            }
            // The callback is posted with InvokeCompletedEventArgs once the reply or an error
            // arrives.
            this.InvokeAsync("GetItemObjectSaleReduced", new object[] {
                        ItemObjectSaleId,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetItemObjectSaleReducedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when hk is null.
        /// </summary>
        private void OnGetItemObjectSaleReducedOperationCompleted(object arg) {
            if ((this.hk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed along so the reduced sale reaches the handler; Error is set
                // instead if the call failed.
                this.hk(this, new GetItemObjectSaleReducedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element is serialized as an array whose item elements are never nil, as set
        /// by the XmlArrayItem attribute on the next line.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfItemObjectSales", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ItemObjectSaleElement[] GetListOfItemObjectSales(string ElementNumber, string Title, string SubTitle, string Location, string Description, string ItemDescription, long ItemSaleId, string ItemSaleElementNumber, long ItemSupplierId, long RenterId, long ItemGroupId, string ItemGroupTitle, long FranchiseGiverId, long[] Renters, string ItemObjectFinanceAccountNumber, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            // The eighteen entries must follow the parameter list exactly. Several neighbours
            // share a type, such as ItemSaleId, ItemSupplierId and RenterId, all long, so a
            // swapped pair still compiles but filters on the wrong field. Renters is sent as a
            // long array in the fourteenth slot.
            object[] results = this.Invoke("GetListOfItemObjectSales", new object[] {
                        ElementNumber,
                        Title,
                        SubTitle,
                        Location,
                        Description,
                        ItemDescription,
                        ItemSaleId,
                        ItemSaleElementNumber,
                        ItemSupplierId,
                        RenterId,
                        ItemGroupId,
                        ItemGroupTitle,
                        FranchiseGiverId,
                        Renters,
                        ItemObjectFinanceAccountNumber,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // The whole array is cast at once; a null value from the reply stays null.
            return ((ItemObjectSaleElement[])(results[0]));
        }
        
        /// <summary>
        /// Same eighteen-slot order as the blocking call, followed by the standard callback and
        /// state.
        /// </summary>
        public System.IAsyncResult BeginGetListOfItemObjectSales(string ElementNumber, string Title, string SubTitle, string Location, string Description, string ItemDescription, long ItemSaleId, string ItemSaleElementNumber, long ItemSupplierId, long RenterId, long ItemGroupId, string ItemGroupTitle, long FranchiseGiverId, long[] Renters, string ItemObjectFinanceAccountNumber, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfItemObjectSales", new object[] {
                        ElementNumber,
                        Title,
                        SubTitle,
                        Location,
                        Description,
                        ItemDescription,
                        ItemSaleId,
                        ItemSaleElementNumber,
                        ItemSupplierId,
                        RenterId,
                        ItemGroupId,
                        ItemGroupTitle,
                        FranchiseGiverId,
                        Renters,
                        ItemObjectFinanceAccountNumber,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public ItemObjectSaleElement[] EndGetListOfItemObjectSales(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the search before reading index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemObjectSaleElement[])(results[0]));
        }
        
        public void GetListOfItemObjectSalesAsync(string ElementNumber, string Title, string SubTitle, string Location, string Description, string ItemDescription, long ItemSaleId, string ItemSaleElementNumber, long ItemSupplierId, long RenterId, long ItemGroupId, string ItemGroupTitle, long FranchiseGiverId, long[] Renters, string ItemObjectFinanceAccountNumber, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Forwards all eighteen search arguments and a null userState.
            this.GetListOfItemObjectSalesAsync(ElementNumber, Title, SubTitle, Location, Description, ItemDescription, ItemSaleId, ItemSaleElementNumber, ItemSupplierId, RenterId, ItemGroupId, ItemGroupTitle, FranchiseGiverId, Renters, ItemObjectFinanceAccountNumber, SearchDeletedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        public void GetListOfItemObjectSalesAsync(string ElementNumber, string Title, string SubTitle, string Location, string Description, string ItemDescription, long ItemSaleId, string ItemSaleElementNumber, long ItemSupplierId, long RenterId, long ItemGroupId, string ItemGroupTitle, long FranchiseGiverId, long[] Renters, string ItemObjectFinanceAccountNumber, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // The delegate is built on first use and shared by every later search made through
            // this proxy.
            if ((this.GetListOfItemObjectSalesOperationCompleted == null)) {
                this.GetListOfItemObjectSalesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfItemObjectSalesOperationCompleted);
            }
            // The order must match the blocking method, because all three forms bind to the
            // metadata of GetListOfItemObjectSales by name.
            this.InvokeAsync("GetListOfItemObjectSales", new object[] {
                        ElementNumber,
                        Title,
                        SubTitle,
                        Location,
                        Description,
                        ItemDescription,
                        ItemSaleId,
                        ItemSaleElementNumber,
                        ItemSupplierId,
                        RenterId,
                        ItemGroupId,
                        ItemGroupTitle,
                        FranchiseGiverId,
                        Renters,
                        ItemObjectFinanceAccountNumber,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetListOfItemObjectSalesOperationCompleted, userState);
        }
        
        /// <summary>
        /// When hl is null, the search results are dropped.
        /// </summary>
        private void OnGetListOfItemObjectSalesOperationCompleted(object arg) {
            if ((this.hl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed on, so the matching elements reach the handler along with
                // Error, Cancelled and UserState.
                this.hl(this, new GetListOfItemObjectSalesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a whole ItemObjectSale object, serialized by XmlSerializer as a nested element,
        /// plus two flags; the reply carries a long.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemObjectSale", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateItemObjectSale(bool GenerateElementNumber, ItemObjectSale myItemObjectSale, bool SetUnLockedFlag, string UniqueHandle) {
            // The sale object sits in the second slot, between GenerateElementNumber and
            // SetUnLockedFlag; the two bools sit on either side, so swapping them would compile
            // unnoticed.
            object[] results = this.Invoke("UpdateItemObjectSale", new object[] {
                        GenerateElementNumber,
                        myItemObjectSale,
                        SetUnLockedFlag,
                        UniqueHandle});
            // Unboxing needs the value at index 0 to be exactly a long; the number returned is
            // whatever the service sends back.
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateItemObjectSale(bool GenerateElementNumber, ItemObjectSale myItemObjectSale, bool SetUnLockedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // The sale object is captured in the array now, but it is serialized when the request
            // is sent, so changing it before the call completes is best avoided.
            return this.BeginInvoke("UpdateItemObjectSale", new object[] {
                        GenerateElementNumber,
                        myItemObjectSale,
                        SetUnLockedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateItemObjectSale(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any fault; otherwise index 0 is unboxed to long as in the
            // blocking form.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void UpdateItemObjectSaleAsync(bool GenerateElementNumber, ItemObjectSale myItemObjectSale, bool SetUnLockedFlag, string UniqueHandle) {
            // Null userState overload.
            this.UpdateItemObjectSaleAsync(GenerateElementNumber, myItemObjectSale, SetUnLockedFlag, UniqueHandle, null);
        }
        
        public void UpdateItemObjectSaleAsync(bool GenerateElementNumber, ItemObjectSale myItemObjectSale, bool SetUnLockedFlag, string UniqueHandle, object userState) {
            // Lazy one-time creation of the shared completion delegate.
            if ((this.UpdateItemObjectSaleOperationCompleted == null)) {
                this.UpdateItemObjectSaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemObjectSaleOperationCompleted);
            }
            // The long result is not available here; it comes with the completion arguments.
            this.InvokeAsync("UpdateItemObjectSale", new object[] {
                        GenerateElementNumber,
                        myItemObjectSale,
                        SetUnLockedFlag,
                        UniqueHandle}, this.UpdateItemObjectSaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// When hm is null, the returned long and any error are both lost.
        /// </summary>
        private void OnUpdateItemObjectSaleOperationCompleted(object arg) {
            if ((this.hm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results so the handler can read the returned long from the reply.
                this.hm(this, new UpdateItemObjectSaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the id, a DeletedStatus string and UniqueHandle; the string is sent as is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemObjectSale", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemObjectSale(long ItemObjectSaleId, string DeletedStatus, string UniqueHandle) {
            // Void call: the reply carries no value, so only an exception signals failure.
            this.Invoke("DeleteItemObjectSale", new object[] {
                        ItemObjectSaleId,
                        DeletedStatus,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteItemObjectSale(long ItemObjectSaleId, string DeletedStatus, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin form; EndDeleteItemObjectSale must be called to observe the outcome.
            return this.BeginInvoke("DeleteItemObjectSale", new object[] {
                        ItemObjectSaleId,
                        DeletedStatus,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteItemObjectSale(System.IAsyncResult asyncResult) {
            // Completes the call and rethrows any fault from the service.
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteItemObjectSaleAsync(long ItemObjectSaleId, string DeletedStatus, string UniqueHandle) {
            // Forwards with a null userState.
            this.DeleteItemObjectSaleAsync(ItemObjectSaleId, DeletedStatus, UniqueHandle, null);
        }
        
        public void DeleteItemObjectSaleAsync(long ItemObjectSaleId, string DeletedStatus, string UniqueHandle, object userState) {
            // Creates the completion delegate the first time it is needed.
            if ((this.DeleteItemObjectSaleOperationCompleted == null)) {
                this.DeleteItemObjectSaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemObjectSaleOperationCompleted);
            }
            // Returns before the service has acted; completion is reported through
            // OnDeleteItemObjectSaleOperationCompleted.
            this.InvokeAsync("DeleteItemObjectSale", new object[] {
                        ItemObjectSaleId,
                        DeletedStatus,
                        UniqueHandle}, this.DeleteItemObjectSaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when hn is null.
        /// </summary>
        private void OnDeleteItemObjectSaleOperationCompleted(object arg) {
            if ((this.hn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are passed because the operation is void; callers learn the outcome
                // only from Error and Cancelled.
                this.hn(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes just the id and UniqueHandle.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/RestoreItemObjectSale", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RestoreItemObjectSale(long ItemObjectSaleId, string UniqueHandle) {
            // Two-element array in parameter order; the result array is ignored.
            this.Invoke("RestoreItemObjectSale", new object[] {
                        ItemObjectSaleId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginRestoreItemObjectSale(long ItemObjectSaleId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form with the same two values.
            return this.BeginInvoke("RestoreItemObjectSale", new object[] {
                        ItemObjectSaleId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndRestoreItemObjectSale(System.IAsyncResult asyncResult) {
            // Waits for completion if needed and rethrows any failure.
            this.EndInvoke(asyncResult);
        }
        
        public void RestoreItemObjectSaleAsync(long ItemObjectSaleId, string UniqueHandle) {
            // Null userState overload.
            this.RestoreItemObjectSaleAsync(ItemObjectSaleId, UniqueHandle, null);
        }
        
        public void RestoreItemObjectSaleAsync(long ItemObjectSaleId, string UniqueHandle, object userState) {
            // Builds the shared delegate once per proxy instance.
            if ((this.RestoreItemObjectSaleOperationCompleted == null)) {
                this.RestoreItemObjectSaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestoreItemObjectSaleOperationCompleted);
            }
            // Returns immediately; completion goes through
            // OnRestoreItemObjectSaleOperationCompleted.
            this.InvokeAsync("RestoreItemObjectSale", new object[] {
                        ItemObjectSaleId,
                        UniqueHandle}, this.RestoreItemObjectSaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without ho set, completion of the request is not reported anywhere.
        /// </summary>
        private void OnRestoreItemObjectSaleOperationCompleted(object arg) {
            if ((this.ho != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Same void-style event arguments as the other operations that return nothing.
                this.ho(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A distinct operation from DeleteItemObjectSale, with its own action and no DeletedStatus
        /// argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemObjectSaleFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemObjectSaleFinal(long ItemObjectSaleId, string UniqueHandle) {
            // Sends only the id and UniqueHandle; because the call is void, success is signalled
            // only by the absence of an exception.
            this.Invoke("DeleteItemObjectSaleFinal", new object[] {
                        ItemObjectSaleId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteItemObjectSaleFinal(long ItemObjectSaleId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin form; the outcome is only known after EndDeleteItemObjectSaleFinal.
            return this.BeginInvoke("DeleteItemObjectSaleFinal", new object[] {
                        ItemObjectSaleId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteItemObjectSaleFinal(System.IAsyncResult asyncResult) {
            // Rethrows any fault raised by the service.
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteItemObjectSaleFinalAsync(long ItemObjectSaleId, string UniqueHandle) {
            // Forwards with a null userState.
            this.DeleteItemObjectSaleFinalAsync(ItemObjectSaleId, UniqueHandle, null);
        }
        
        public void DeleteItemObjectSaleFinalAsync(long ItemObjectSaleId, string UniqueHandle, object userState) {
            // Lazy one-time creation of the completion delegate.
            if ((this.DeleteItemObjectSaleFinalOperationCompleted == null)) {
                this.DeleteItemObjectSaleFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemObjectSaleFinalOperationCompleted);
            }
            // Posts completion back through the captured context once the reply arrives.
            this.InvokeAsync("DeleteItemObjectSaleFinal", new object[] {
                        ItemObjectSaleId,
                        UniqueHandle}, this.DeleteItemObjectSaleFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises nothing when hp is null.
        /// </summary>
        private void OnDeleteItemObjectSaleFinalOperationCompleted(object arg) {
            if ((this.hp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries any failure, since the async form never throws it to the caller.
                this.hp(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a RenterId in addition to the fields used by GetItemObjectSale, and returns a
        /// DialogItemObjectSale.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetDialogItemObjectSale", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DialogItemObjectSale GetDialogItemObjectSale(long ItemObjectSaleId, long RenterId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Five slots in declared order. ItemObjectSaleId and RenterId are both long, so
            // swapping them compiles but asks for the wrong record.
            object[] results = this.Invoke("GetDialogItemObjectSale", new object[] {
                        ItemObjectSaleId,
                        RenterId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // Index 0 holds the returned object; a null value passes through the cast as null.
            return ((DialogItemObjectSale)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDialogItemObjectSale(long ItemObjectSaleId, long RenterId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Same five values and order as the blocking call.
            return this.BeginInvoke("GetDialogItemObjectSale", new object[] {
                        ItemObjectSaleId,
                        RenterId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public DialogItemObjectSale EndGetDialogItemObjectSale(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure before index 0 is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((DialogItemObjectSale)(results[0]));
        }
        
        public void GetDialogItemObjectSaleAsync(long ItemObjectSaleId, long RenterId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Null userState overload.
            this.GetDialogItemObjectSaleAsync(ItemObjectSaleId, RenterId, SetLockedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        public void GetDialogItemObjectSaleAsync(long ItemObjectSaleId, long RenterId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // Builds the completion delegate on first use and keeps it for later calls.
            if ((this.GetDialogItemObjectSaleOperationCompleted == null)) {
                this.GetDialogItemObjectSaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDialogItemObjectSaleOperationCompleted);
            }
            // The result is delivered only through the completion path, not returned here.
            this.InvokeAsync("GetDialogItemObjectSale", new object[] {
                        ItemObjectSaleId,
                        RenterId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetDialogItemObjectSaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// When hq is null, the returned dialog data is discarded.
        /// </summary>
        private void OnGetDialogItemObjectSaleOperationCompleted(object arg) {
            if ((this.hq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on so the handler can read the dialog object.
                this.hq(this, new GetDialogItemObjectSaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the id and UniqueHandle and returns nothing; the action follows the operation
        /// name like the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UnLockItemObjectSale", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnLockItemObjectSale(long ItemObjectSaleId, string UniqueHandle) {
            // Two-slot array matching the parameter order; only an exception signals failure.
            this.Invoke("UnLockItemObjectSale", new object[] {
                        ItemObjectSaleId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginUnLockItemObjectSale(long ItemObjectSaleId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same two values ahead of callback and state.
            return this.BeginInvoke("UnLockItemObjectSale", new object[] {
                        ItemObjectSaleId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndUnLockItemObjectSale(System.IAsyncResult asyncResult) {
            // Ends the call and rethrows any fault.
            this.EndInvoke(asyncResult);
        }
        
        public void UnLockItemObjectSaleAsync(long ItemObjectSaleId, string UniqueHandle) {
            // Forwards with a null userState.
            this.UnLockItemObjectSaleAsync(ItemObjectSaleId, UniqueHandle, null);
        }
        
        public void UnLockItemObjectSaleAsync(long ItemObjectSaleId, string UniqueHandle, object userState) {
            // The shared delegate is created once and points at
            // OnUnLockItemObjectSaleOperationCompleted.
            if ((this.UnLockItemObjectSaleOperationCompleted == null)) {
                this.UnLockItemObjectSaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnLockItemObjectSaleOperationCompleted);
            }
            // Returns at once; the outcome arrives through the completion delegate set above.
            this.InvokeAsync("UnLockItemObjectSale", new object[] {
                        ItemObjectSaleId,
                        UniqueHandle}, this.UnLockItemObjectSaleOperationCompleted, userState);
        }
    }
}
