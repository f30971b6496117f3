/*
 * Client-side proxy for a SOAP web service, exposing remote operations on item sales, item objects
 * and item object rents in up to three calling styles that all go through the
 * SoapHttpClientProtocol base. The blocking methods pack their arguments into an object array in
 * signature order and call Invoke, which builds a wrapped, literal request from the
 * SoapDocumentMethodAttribute on the method of the same name. Begin/End pairs send the same array
 * through BeginInvoke and EndInvoke. The ...Async overloads call InvokeAsync with a completion
 * callback that is created on first use and cached per operation; that callback turns the base
 * class's InvokeCompletedEventArgs into event arguments and hands them to a handler field if one
 * is set. Returned values arrive as an object array, and the first element is cast to the declared
 * return type.
 */
namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class ServiceItem : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Event-based form of RestoreItemSale: it returns at once, and the outcome is reported
        /// later through OnRestoreItemSaleOperationCompleted rather than as a return value or a
        /// thrown exception.
        /// </summary>
        public void RestoreItemSaleAsync(long ItemSaleId, string UniqueHandle, object userState) {
            // The callback delegate is built only on the first call and then reused, so repeated
            // calls don't allocate a new SendOrPostCallback each time.
            if ((this.RestoreItemSaleOperationCompleted == null)) {
                this.RestoreItemSaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestoreItemSaleOperationCompleted);
            }
            // InvokeAsync posts the callback through the SynchronizationContext that was current
            // when the call started, so on a UI thread the completion runs back on that thread.
            // userState comes back as UserState, which lets a caller tell overlapping calls apart.
            this.InvokeAsync("RestoreItemSale", new object[] {
                        ItemSaleId,
                        UniqueHandle}, this.RestoreItemSaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for RestoreItemSale. The base class passes an
        /// InvokeCompletedEventArgs boxed as object, so the cast below relies on it being called
        /// only from InvokeAsync.
        /// </summary>
        private void OnRestoreItemSaleOperationCompleted(object arg) {
            // If gl is null, the result is dropped without notice: the call still runs on the
            // server, but no code sees its error or cancellation.
            if ((this.gl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so only the error, the cancelled flag and the
                // caller's userState are passed on. A server fault arrives in Error here instead
                // of being thrown.
                this.gl(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute supplies the SOAPAction URI and the request and response namespaces. With
        /// Literal use and the Wrapped style, the arguments are written as child elements of one
        /// element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemSaleFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemSaleFinal(long ItemSaleId, string UniqueHandle) {
            // Invoke blocks until the response arrives and throws on a SOAP fault or a transport
            // failure. The array maps to the parameters by position, so it must keep the
            // signature's order: ItemSaleId first, then UniqueHandle.
            this.Invoke("DeleteItemSaleFinal", new object[] {
                        ItemSaleId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begins the DeleteItemSaleFinal call without blocking. The returned IAsyncResult must
        /// later be passed to EndDeleteItemSaleFinal to finish the call and surface any error.
        /// </summary>
        public System.IAsyncResult BeginDeleteItemSaleFinal(long ItemSaleId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteItemSaleFinal", new object[] {
                        ItemSaleId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Nothing comes back, but EndInvoke is still needed because it waits for completion and
        /// rethrows any exception the call raised.
        /// </summary>
        public void EndDeleteItemSaleFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Convenience overload: a null userState gives no way to tell concurrent
        /// DeleteItemSaleFinal completions apart in the handler.
        /// </summary>
        public void DeleteItemSaleFinalAsync(long ItemSaleId, string UniqueHandle) {
            this.DeleteItemSaleFinalAsync(ItemSaleId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the other ...Async methods, but with its own cached
        /// delegate, so each operation's completions are routed to that operation's handler.
        /// </summary>
        public void DeleteItemSaleFinalAsync(long ItemSaleId, string UniqueHandle, object userState) {
            if ((this.DeleteItemSaleFinalOperationCompleted == null)) {
                this.DeleteItemSaleFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemSaleFinalOperationCompleted);
            }
            // The argument order matches the blocking DeleteItemSaleFinal, because both map to the
            // same attributed method.
            this.InvokeAsync("DeleteItemSaleFinal", new object[] {
                        ItemSaleId,
                        UniqueHandle}, this.DeleteItemSaleFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes a DeleteItemSaleFinal completion to the handler in gm, carrying only the status
        /// and no result.
        /// </summary>
        private void OnDeleteItemSaleFinalOperationCompleted(object arg) {
            // A null gm makes the completion a no-op.
            if ((this.gm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs carries no result, matching the void return of
                // the blocking method.
                this.gm(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Seven values are sent in this order: ItemSaleId, RenterOrganisationId, FranchiseGiverId,
        /// ItemGroupId, SetLockedFlag, OverrideLanguageId and UniqueHandle. Four of them are longs
        /// in a row, so swapping two would still compile but would send each value under the
        /// other's element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetDialogItemSale", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DialogItemSale GetDialogItemSale(long ItemSaleId, long RenterOrganisationId, long FranchiseGiverId, long ItemGroupId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Invoke finds the SOAP metadata through the name "GetDialogItemSale", so that string
            // must match this method's name exactly, or the call cannot be mapped.
            object[] results = this.Invoke("GetDialogItemSale", new object[] {
                        ItemSaleId,
                        RenterOrganisationId,
                        FranchiseGiverId,
                        ItemGroupId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // results holds the deserialized return value at index 0. The cast throws
            // InvalidCastException if the serializer produced some other type.
            return ((DialogItemSale)(results[0]));
        }
        
        /// <summary>
        /// Same seven arguments as the blocking call, plus the AsyncCallback and state object that
        /// BeginInvoke keeps in the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetDialogItemSale(long ItemSaleId, long RenterOrganisationId, long FranchiseGiverId, long ItemGroupId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDialogItemSale", new object[] {
                        ItemSaleId,
                        RenterOrganisationId,
                        FranchiseGiverId,
                        ItemGroupId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Must get the IAsyncResult returned by BeginGetDialogItemSale on this instance. It blocks
        /// if the call is still running and rethrows any failure.
        /// </summary>
        public DialogItemSale EndGetDialogItemSale(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same index-0 cast as the blocking form, so both styles return the same typed object.
            return ((DialogItemSale)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. Otherwise it behaves like the eight-argument overload.
        /// </summary>
        public void GetDialogItemSaleAsync(long ItemSaleId, long RenterOrganisationId, long FranchiseGiverId, long ItemGroupId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            this.GetDialogItemSaleAsync(ItemSaleId, RenterOrganisationId, FranchiseGiverId, ItemGroupId, SetLockedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based variant: the DialogItemSale is not returned here but arrives in the event
        /// arguments built by OnGetDialogItemSaleOperationCompleted.
        /// </summary>
        public void GetDialogItemSaleAsync(long ItemSaleId, long RenterOrganisationId, long FranchiseGiverId, long ItemGroupId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // The delegate is created once and cached, as in the other operations.
            if ((this.GetDialogItemSaleOperationCompleted == null)) {
                this.GetDialogItemSaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDialogItemSaleOperationCompleted);
            }
            // The argument array is identical in order to the blocking and Begin forms, so all
            // three styles send the same request body.
            this.InvokeAsync("GetDialogItemSale", new object[] {
                        ItemSaleId,
                        RenterOrganisationId,
                        FranchiseGiverId,
                        ItemGroupId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetDialogItemSaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetDialogItemSale. Unlike the void operations, it also passes on
        /// the raw Results array.
        /// </summary>
        private void OnGetDialogItemSaleOperationCompleted(object arg) {
            // With no handler in gn, the fetched DialogItemSale is discarded.
            if ((this.gn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is the same object array the blocking call reads, and index 0
                // holds the DialogItemSale. GetDialogItemSaleCompletedEventArgs receives it
                // together with the error and cancellation status.
                this.gn(this, new GetDialogItemSaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument operation with no return value. It uses the same namespaces and the same
        /// wrapped, literal binding as the rest of the class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UnLockItemSale", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnLockItemSale(long ItemSaleId, string UniqueHandle) {
            // Blocking call; the return array is ignored because the operation has no result.
            // Failures still surface as exceptions.
            this.Invoke("UnLockItemSale", new object[] {
                        ItemSaleId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Starts UnLockItemSale on a worker path. Any exception is held until EndUnLockItemSale is
        /// called.
        /// </summary>
        public System.IAsyncResult BeginUnLockItemSale(long ItemSaleId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnLockItemSale", new object[] {
                        ItemSaleId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call begun by BeginUnLockItemSale and rethrows its error, if any.
        /// </summary>
        public void EndUnLockItemSale(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void UnLockItemSaleAsync(long ItemSaleId, string UniqueHandle) {
            this.UnLockItemSaleAsync(ItemSaleId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Uses its own cached delegate, so UnLockItemSale completions never reach the handlers of
        /// the other operations.
        /// </summary>
        public void UnLockItemSaleAsync(long ItemSaleId, string UniqueHandle, object userState) {
            if ((this.UnLockItemSaleOperationCompleted == null)) {
                this.UnLockItemSaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnLockItemSaleOperationCompleted);
            }
            // ItemSaleId and UniqueHandle are sent in the same order as in the blocking call.
            this.InvokeAsync("UnLockItemSale", new object[] {
                        ItemSaleId,
                        UniqueHandle}, this.UnLockItemSaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion args for UnLockItemSale and passes them to go.
        /// </summary>
        private void OnUnLockItemSaleOperationCompleted(object arg) {
            // A null go means the completion is ignored.
            if ((this.go != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status only, with no result, because the operation returns void.
                this.go(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three arguments: a long array, an int and the UniqueHandle string. The renters array is
        /// serialized as a repeated element list inside its own wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfItemObjectsWithCases", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ItemObjectElement[] GetListOfItemObjectsWithCases(long[] renters, int messageCaseType, string UniqueHandle) {
            // Invoke blocks; the array order renters, messageCaseType, UniqueHandle must match the
            // parameter list.
            object[] results = this.Invoke("GetListOfItemObjectsWithCases", new object[] {
                        renters,
                        messageCaseType,
                        UniqueHandle});
            // Index 0 holds the deserialized ItemObjectElement array. The cast fails if the
            // response carried another type.
            return ((ItemObjectElement[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. The caller passes the IAsyncResult to
        /// EndGetListOfItemObjectsWithCases to get the array.
        /// </summary>
        public System.IAsyncResult BeginGetListOfItemObjectsWithCases(long[] renters, int messageCaseType, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfItemObjectsWithCases", new object[] {
                        renters,
                        messageCaseType,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call if needed, then casts index 0 exactly like the blocking method.
        /// </summary>
        public ItemObjectElement[] EndGetListOfItemObjectsWithCases(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemObjectElement[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetListOfItemObjectsWithCasesAsync(long[] renters, int messageCaseType, string UniqueHandle) {
            this.GetListOfItemObjectsWithCasesAsync(renters, messageCaseType, UniqueHandle, null);
        }
        
        /// <summary>
        /// The event-based form; the array arrives through
        /// OnGetListOfItemObjectsWithCasesOperationCompleted.
        /// </summary>
        public void GetListOfItemObjectsWithCasesAsync(long[] renters, int messageCaseType, string UniqueHandle, object userState) {
            if ((this.GetListOfItemObjectsWithCasesOperationCompleted == null)) {
                this.GetListOfItemObjectsWithCasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfItemObjectsWithCasesOperationCompleted);
            }
            // Same argument order as the blocking and Begin forms.
            this.InvokeAsync("GetListOfItemObjectsWithCases", new object[] {
                        renters,
                        messageCaseType,
                        UniqueHandle}, this.GetListOfItemObjectsWithCasesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that hands the list result to gp.
        /// </summary>
        private void OnGetListOfItemObjectsWithCasesOperationCompleted(object arg) {
            // With no handler in gp, the list is dropped.
            if ((this.gp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through unchanged, and its index 0 holds the ItemObjectElement
                // array.
                this.gp(this, new GetListOfItemObjectsWithCasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Seventeen arguments, in order: SearchItemObjectType, ElementNumber, Title, SubTitle,
        /// Description, ItemDescription, RenterId, Renters, SearchLatestMovedFromRenterTimeStamp,
        /// PeriodStartTimeStamp, PeriodEndTimeStamp, SearchDeletedFlag, DeletedFlag, OrderByType,
        /// OrderByDescendingFlag, OverrideLanguageId and UniqueHandle. Every one is sent on each
        /// call, whatever its value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfItemObjects", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ItemObjectElement[] GetListOfItemObjects(int SearchItemObjectType, string ElementNumber, string Title, string SubTitle, string Description, string ItemDescription, long RenterId, long[] Renters, bool SearchLatestMovedFromRenterTimeStamp, long PeriodStartTimeStamp, long PeriodEndTimeStamp, bool SearchDeletedFlag, bool DeletedFlag, int OrderByType, bool OrderByDescendingFlag, long OverrideLanguageId, string UniqueHandle) {
            // The object array must list all seventeen values in signature order. For example,
            // moving DeletedFlag before SearchDeletedFlag would still compile, since both are
            // bool, but each value would be sent under the other's element.
            object[] results = this.Invoke("GetListOfItemObjects", new object[] {
                        SearchItemObjectType,
                        ElementNumber,
                        Title,
                        SubTitle,
                        Description,
                        ItemDescription,
                        RenterId,
                        Renters,
                        SearchLatestMovedFromRenterTimeStamp,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        SearchDeletedFlag,
                        DeletedFlag,
                        OrderByType,
                        OrderByDescendingFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // The return value is taken from index 0 and cast to the element array type.
            return ((ItemObjectElement[])(results[0]));
        }
        
        /// <summary>
        /// Same seventeen arguments as the blocking call, followed by the callback and state for
        /// BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginGetListOfItemObjects(int SearchItemObjectType, string ElementNumber, string Title, string SubTitle, string Description, string ItemDescription, long RenterId, long[] Renters, bool SearchLatestMovedFromRenterTimeStamp, long PeriodStartTimeStamp, long PeriodEndTimeStamp, bool SearchDeletedFlag, bool DeletedFlag, int OrderByType, bool OrderByDescendingFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfItemObjects", new object[] {
                        SearchItemObjectType,
                        ElementNumber,
                        Title,
                        SubTitle,
                        Description,
                        ItemDescription,
                        RenterId,
                        Renters,
                        SearchLatestMovedFromRenterTimeStamp,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        SearchDeletedFlag,
                        DeletedFlag,
                        OrderByType,
                        OrderByDescendingFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call begun by BeginGetListOfItemObjects, rethrowing failures and casting
        /// index 0.
        /// </summary>
        public ItemObjectElement[] EndGetListOfItemObjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemObjectElement[])(results[0]));
        }
        
        /// <summary>
        /// Forwards all seventeen arguments plus a null userState to the overload below.
        /// </summary>
        public void GetListOfItemObjectsAsync(int SearchItemObjectType, string ElementNumber, string Title, string SubTitle, string Description, string ItemDescription, long RenterId, long[] Renters, bool SearchLatestMovedFromRenterTimeStamp, long PeriodStartTimeStamp, long PeriodEndTimeStamp, bool SearchDeletedFlag, bool DeletedFlag, int OrderByType, bool OrderByDescendingFlag, long OverrideLanguageId, string UniqueHandle) {
            this.GetListOfItemObjectsAsync(SearchItemObjectType, ElementNumber, Title, SubTitle, Description, ItemDescription, RenterId, Renters, SearchLatestMovedFromRenterTimeStamp, PeriodStartTimeStamp, PeriodEndTimeStamp, SearchDeletedFlag, DeletedFlag, OrderByType, OrderByDescendingFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based form. The array is delivered through
        /// OnGetListOfItemObjectsOperationCompleted, and errors go into the event arguments instead
        /// of being thrown.
        /// </summary>
        public void GetListOfItemObjectsAsync(int SearchItemObjectType, string ElementNumber, string Title, string SubTitle, string Description, string ItemDescription, long RenterId, long[] Renters, bool SearchLatestMovedFromRenterTimeStamp, long PeriodStartTimeStamp, long PeriodEndTimeStamp, bool SearchDeletedFlag, bool DeletedFlag, int OrderByType, bool OrderByDescendingFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // Lazy creation of this operation's cached callback, the same as elsewhere.
            if ((this.GetListOfItemObjectsOperationCompleted == null)) {
                this.GetListOfItemObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfItemObjectsOperationCompleted);
            }
            // The array order must match the blocking method exactly, because InvokeAsync maps
            // values to the same attributed parameters.
            this.InvokeAsync("GetListOfItemObjects", new object[] {
                        SearchItemObjectType,
                        ElementNumber,
                        Title,
                        SubTitle,
                        Description,
                        ItemDescription,
                        RenterId,
                        Renters,
                        SearchLatestMovedFromRenterTimeStamp,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        SearchDeletedFlag,
                        DeletedFlag,
                        OrderByType,
                        OrderByDescendingFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetListOfItemObjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetListOfItemObjects. It passes Results through to gq.
        /// </summary>
        private void OnGetListOfItemObjectsOperationCompleted(object arg) {
            // If gq is null, the completion is ignored.
            if ((this.gq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetListOfItemObjectsCompletedEventArgs receives the raw Results array, which
                // holds the element array at index 0.
                this.gq(this, new GetListOfItemObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six arguments: ItemObjectRentId, PeriodStart, PeriodEnd, SetLockedFlag,
        /// OverrideLanguageId, UniqueHandle. The first three are all longs, so positional mistakes
        /// compile silently.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetItemObjectRent", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemObjectRent GetItemObjectRent(long ItemObjectRentId, long PeriodStart, long PeriodEnd, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Blocking call; PeriodStart must stay before PeriodEnd in the array to match the
            // parameter order.
            object[] results = this.Invoke("GetItemObjectRent", new object[] {
                        ItemObjectRentId,
                        PeriodStart,
                        PeriodEnd,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // Casts index 0 to ItemObjectRent.
            return ((ItemObjectRent)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start with the same six arguments.
        /// </summary>
        public System.IAsyncResult BeginGetItemObjectRent(long ItemObjectRentId, long PeriodStart, long PeriodEnd, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetItemObjectRent", new object[] {
                        ItemObjectRentId,
                        PeriodStart,
                        PeriodEnd,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call and returns the ItemObjectRent, or rethrows the call's
        /// exception.
        /// </summary>
        public ItemObjectRent EndGetItemObjectRent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemObjectRent)(results[0]));
        }
        
        /// <summary>
        /// Null-userState convenience overload.
        /// </summary>
        public void GetItemObjectRentAsync(long ItemObjectRentId, long PeriodStart, long PeriodEnd, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            this.GetItemObjectRentAsync(ItemObjectRentId, PeriodStart, PeriodEnd, SetLockedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based form that reports through OnGetItemObjectRentOperationCompleted.
        /// </summary>
        public void GetItemObjectRentAsync(long ItemObjectRentId, long PeriodStart, long PeriodEnd, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // Creates the cached callback on first use.
            if ((this.GetItemObjectRentOperationCompleted == null)) {
                this.GetItemObjectRentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemObjectRentOperationCompleted);
            }
            // Same six-value array, in the same order as the blocking form.
            this.InvokeAsync("GetItemObjectRent", new object[] {
                        ItemObjectRentId,
                        PeriodStart,
                        PeriodEnd,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetItemObjectRentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the ItemObjectRent result and the completion status to gr.
        /// </summary>
        private void OnGetItemObjectRentOperationCompleted(object arg) {
            // A null gr makes the completion a no-op.
            if ((this.gr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Index 0 of Results holds the ItemObjectRent for
                // GetItemObjectRentCompletedEventArgs.
                this.gr(this, new GetItemObjectRentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like GetItemObjectRent but with five arguments: there is no SetLockedFlag, so the array
        /// has ItemObjectRentId, PeriodStart, PeriodEnd, OverrideLanguageId, UniqueHandle.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetItemObjectRentReduced", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemObjectRentReduced GetItemObjectRentReduced(long ItemObjectRentId, long PeriodStart, long PeriodEnd, long OverrideLanguageId, string UniqueHandle) {
            // Blocking call; the five values must keep the signature order.
            object[] results = this.Invoke("GetItemObjectRentReduced", new object[] {
                        ItemObjectRentId,
                        PeriodStart,
                        PeriodEnd,
                        OverrideLanguageId,
                        UniqueHandle});
            // The result at index 0 is cast to ItemObjectRentReduced, not to ItemObjectRent.
            return ((ItemObjectRentReduced)(results[0]));
        }
        
        /// <summary>
        /// Starts the reduced fetch without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetItemObjectRentReduced(long ItemObjectRentId, long PeriodStart, long PeriodEnd, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetItemObjectRentReduced", new object[] {
                        ItemObjectRentId,
                        PeriodStart,
                        PeriodEnd,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the reduced fetch and returns the cast result, or rethrows its error.
        /// </summary>
        public ItemObjectRentReduced EndGetItemObjectRentReduced(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemObjectRentReduced)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetItemObjectRentReducedAsync(long ItemObjectRentId, long PeriodStart, long PeriodEnd, long OverrideLanguageId, string UniqueHandle) {
            this.GetItemObjectRentReducedAsync(ItemObjectRentId, PeriodStart, PeriodEnd, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based reduced fetch, using its own cached delegate.
        /// </summary>
        public void GetItemObjectRentReducedAsync(long ItemObjectRentId, long PeriodStart, long PeriodEnd, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.GetItemObjectRentReducedOperationCompleted == null)) {
                this.GetItemObjectRentReducedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemObjectRentReducedOperationCompleted);
            }
            // Argument order is identical to the blocking form.
            this.InvokeAsync("GetItemObjectRentReduced", new object[] {
                        ItemObjectRentId,
                        PeriodStart,
                        PeriodEnd,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetItemObjectRentReducedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetItemObjectRentReduced. It passes Results to gs.
        /// </summary>
        private void OnGetItemObjectRentReducedOperationCompleted(object arg) {
            // No handler in gs means the result is discarded.
            if ((this.gs != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetItemObjectRentReducedCompletedEventArgs wraps Results, whose index 0 holds
                // the ItemObjectRentReduced.
                this.gs(this, new GetItemObjectRentReducedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The largest request here: twenty-eight arguments, from ElementNumber through
        /// UniqueHandle, mixing strings, longs, bools, an int and a long array. All of them are
        /// written into the wrapped request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfItemObjectRents", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ItemObjectRentElement[] GetListOfItemObjectRents(string ElementNumber, string Title, string SubTitle, string Description, string ItemDescription, string Location, long ItemRentId, long RenterId, long ItemHolderId, long ItemSupplierId, string ItemRentNumber, long ItemGroupId, string ItemGroupTitle, bool SearchLatestMovedFromRenterTimeStamp, long PeriodStartTimeStamp, long PeriodEndTimeStamp, string ItemNumberSystemNumber, long FranchiseGiverId, long[] Renters, string ItemObjectFinanceAccountNumber, bool GetStatisticsFlag, long StatisticsPeriodStartTimeStamp, long StatisticsPeriodEndTimeStamp, bool SearchDeletedFlag, int OrderByType, bool OrderByDescendingFlag, long OverrideLanguageId, string UniqueHandle) {
            // The array must hold all twenty-eight values in signature order. For example,
            // PeriodStartTimeStamp (15th) and StatisticsPeriodStartTimeStamp (22nd) are both long,
            // so swapping them compiles but sends each value under the other's element.
            object[] results = this.Invoke("GetListOfItemObjectRents", new object[] {
                        ElementNumber,
                        Title,
                        SubTitle,
                        Description,
                        ItemDescription,
                        Location,
                        ItemRentId,
                        RenterId,
                        ItemHolderId,
                        ItemSupplierId,
                        ItemRentNumber,
                        ItemGroupId,
                        ItemGroupTitle,
                        SearchLatestMovedFromRenterTimeStamp,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        ItemNumberSystemNumber,
                        FranchiseGiverId,
                        Renters,
                        ItemObjectFinanceAccountNumber,
                        GetStatisticsFlag,
                        StatisticsPeriodStartTimeStamp,
                        StatisticsPeriodEndTimeStamp,
                        SearchDeletedFlag,
                        OrderByType,
                        OrderByDescendingFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // Casts index 0 to the ItemObjectRentElement array.
            return ((ItemObjectRentElement[])(results[0]));
        }
        
        /// <summary>
        /// Same twenty-eight arguments, followed by the callback and state object for BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginGetListOfItemObjectRents(string ElementNumber, string Title, string SubTitle, string Description, string ItemDescription, string Location, long ItemRentId, long RenterId, long ItemHolderId, long ItemSupplierId, string ItemRentNumber, long ItemGroupId, string ItemGroupTitle, bool SearchLatestMovedFromRenterTimeStamp, long PeriodStartTimeStamp, long PeriodEndTimeStamp, string ItemNumberSystemNumber, long FranchiseGiverId, long[] Renters, string ItemObjectFinanceAccountNumber, bool GetStatisticsFlag, long StatisticsPeriodStartTimeStamp, long StatisticsPeriodEndTimeStamp, bool SearchDeletedFlag, int OrderByType, bool OrderByDescendingFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfItemObjectRents", new object[] {
                        ElementNumber,
                        Title,
                        SubTitle,
                        Description,
                        ItemDescription,
                        Location,
                        ItemRentId,
                        RenterId,
                        ItemHolderId,
                        ItemSupplierId,
                        ItemRentNumber,
                        ItemGroupId,
                        ItemGroupTitle,
                        SearchLatestMovedFromRenterTimeStamp,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        ItemNumberSystemNumber,
                        FranchiseGiverId,
                        Renters,
                        ItemObjectFinanceAccountNumber,
                        GetStatisticsFlag,
                        StatisticsPeriodStartTimeStamp,
                        StatisticsPeriodEndTimeStamp,
                        SearchDeletedFlag,
                        OrderByType,
                        OrderByDescendingFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetListOfItemObjectRents, rethrowing any failure, and casts index 0.
        /// </summary>
        public ItemObjectRentElement[] EndGetListOfItemObjectRents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemObjectRentElement[])(results[0]));
        }
        
        /// <summary>
        /// Forwards all twenty-eight arguments with a null userState.
        /// </summary>
        public void GetListOfItemObjectRentsAsync(string ElementNumber, string Title, string SubTitle, string Description, string ItemDescription, string Location, long ItemRentId, long RenterId, long ItemHolderId, long ItemSupplierId, string ItemRentNumber, long ItemGroupId, string ItemGroupTitle, bool SearchLatestMovedFromRenterTimeStamp, long PeriodStartTimeStamp, long PeriodEndTimeStamp, string ItemNumberSystemNumber, long FranchiseGiverId, long[] Renters, string ItemObjectFinanceAccountNumber, bool GetStatisticsFlag, long StatisticsPeriodStartTimeStamp, long StatisticsPeriodEndTimeStamp, bool SearchDeletedFlag, int OrderByType, bool OrderByDescendingFlag, long OverrideLanguageId, string UniqueHandle) {
            this.GetListOfItemObjectRentsAsync(ElementNumber, Title, SubTitle, Description, ItemDescription, Location, ItemRentId, RenterId, ItemHolderId, ItemSupplierId, ItemRentNumber, ItemGroupId, ItemGroupTitle, SearchLatestMovedFromRenterTimeStamp, PeriodStartTimeStamp, PeriodEndTimeStamp, ItemNumberSystemNumber, FranchiseGiverId, Renters, ItemObjectFinanceAccountNumber, GetStatisticsFlag, StatisticsPeriodStartTimeStamp, StatisticsPeriodEndTimeStamp, SearchDeletedFlag, OrderByType, OrderByDescendingFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based form. The array and any error arrive in the args built by
        /// OnGetListOfItemObjectRentsOperationCompleted.
        /// </summary>
        public void GetListOfItemObjectRentsAsync(string ElementNumber, string Title, string SubTitle, string Description, string ItemDescription, string Location, long ItemRentId, long RenterId, long ItemHolderId, long ItemSupplierId, string ItemRentNumber, long ItemGroupId, string ItemGroupTitle, bool SearchLatestMovedFromRenterTimeStamp, long PeriodStartTimeStamp, long PeriodEndTimeStamp, string ItemNumberSystemNumber, long FranchiseGiverId, long[] Renters, string ItemObjectFinanceAccountNumber, bool GetStatisticsFlag, long StatisticsPeriodStartTimeStamp, long StatisticsPeriodEndTimeStamp, bool SearchDeletedFlag, int OrderByType, bool OrderByDescendingFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // Lazily creates and caches this operation's completion delegate.
            if ((this.GetListOfItemObjectRentsOperationCompleted == null)) {
                this.GetListOfItemObjectRentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfItemObjectRentsOperationCompleted);
            }
            // The order must match the blocking GetListOfItemObjectRents one-for-one, or values
            // reach the wrong parameters.
            this.InvokeAsync("GetListOfItemObjectRents", new object[] {
                        ElementNumber,
                        Title,
                        SubTitle,
                        Description,
                        ItemDescription,
                        Location,
                        ItemRentId,
                        RenterId,
                        ItemHolderId,
                        ItemSupplierId,
                        ItemRentNumber,
                        ItemGroupId,
                        ItemGroupTitle,
                        SearchLatestMovedFromRenterTimeStamp,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        ItemNumberSystemNumber,
                        FranchiseGiverId,
                        Renters,
                        ItemObjectFinanceAccountNumber,
                        GetStatisticsFlag,
                        StatisticsPeriodStartTimeStamp,
                        StatisticsPeriodEndTimeStamp,
                        SearchDeletedFlag,
                        OrderByType,
                        OrderByDescendingFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetListOfItemObjectRentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetListOfItemObjectRents. It passes Results to gt.
        /// </summary>
        private void OnGetListOfItemObjectRentsOperationCompleted(object arg) {
            // A null gt drops the result.
            if ((this.gt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the ItemObjectRentElement array passed into
                // GetListOfItemObjectRentsCompletedEventArgs.
                this.gt(this, new GetListOfItemObjectRentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole ItemObjectRent object, serialized as XML, together with two bools, a
        /// language id and the handle, and gets back a long.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemObjectRent", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateItemObjectRent(bool GenerateElementNumber, ItemObjectRent myItemObjectRent, bool SetUnLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // The myItemObjectRent object is serialized into the request as the second child
            // element, between GenerateElementNumber and SetUnLockedFlag.
            object[] results = this.Invoke("UpdateItemObjectRent", new object[] {
                        GenerateElementNumber,
                        myItemObjectRent,
                        SetUnLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // The cast unboxes, so results[0] must be a boxed long. Any other type throws
            // InvalidCastException.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. The long result is read later through EndUpdateItemObjectRent.
        /// </summary>
        public System.IAsyncResult BeginUpdateItemObjectRent(bool GenerateElementNumber, ItemObjectRent myItemObjectRent, bool SetUnLockedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateItemObjectRent", new object[] {
                        GenerateElementNumber,
                        myItemObjectRent,
                        SetUnLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the update if needed and rethrows any exception the call raised.
        /// </summary>
        public long EndUpdateItemObjectRent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing cast as the blocking form.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Passes the five arguments plus a null userState to the userState overload, so concurrent
        /// update completions can't be told apart by UserState.
        /// </summary>
        public void UpdateItemObjectRentAsync(bool GenerateElementNumber, ItemObjectRent myItemObjectRent, bool SetUnLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            this.UpdateItemObjectRentAsync(GenerateElementNumber, myItemObjectRent, SetUnLockedFlag, OverrideLanguageId, UniqueHandle, null);
        }
    }
}
