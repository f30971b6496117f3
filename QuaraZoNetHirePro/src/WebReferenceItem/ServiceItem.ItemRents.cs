/*
 * Sends SOAP requests for pinging the service, listing items and item objects, reading an item
 * object's status, and reading, listing, updating and deleting item rents. Each operation comes in
 * three calling styles: a blocking method over Invoke, a Begin/End pair over BeginInvoke and
 * EndInvoke, and an event-style Async method over InvokeAsync. In the Async style, the shorter
 * overload forwards a null user state. Every style passes the operation name and an object array
 * of arguments, in parameter order, to the base protocol, which builds a wrapped, literal SOAP
 * message from the method's SoapDocumentMethod attribute. For most operations here, async
 * completion flows through a lazily created SendOrPostCallback into a private handler. That
 * handler wraps the InvokeCompletedEventArgs and calls the matching member when it is non-null.
 */
using System;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace QuaraZo.NetHirePro.WebReferenceItem {
    public partial class ServiceItem : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/Ping", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Ping() {
            // Invoke finds the SOAP metadata by the method name string, so that string must match
            // this method's own name. An empty argument array sends an empty wrapped request
            // element. With no return value to inspect, a SOAP fault or transport failure can only
            // show up as an exception thrown from this call.
            this.Invoke("Ping", new object[0]);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking the caller. The returned IAsyncResult must
            // later be handed to EndPing, which is where the caller waits and where any failure is
            // thrown. The callback, if given, runs when the response arrives, and asyncState is
            // exposed on the IAsyncResult.
            return this.BeginInvoke("Ping", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public void EndPing(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the request begun by BeginPing and rethrows any error it raised.
            // The returned results array is ignored because Ping has no result.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void PingAsync() {
            // A null user state lets several of these calls be pending at once, but the completion
            // event cannot tell them apart by state.
            this.PingAsync(null);
        }
        
        /// <remarks/>
        public void PingAsync(object userState) {
            // The completion delegate is built on the first async call and stored. Later calls
            // reuse the same SendOrPostCallback instead of allocating a new one each time.
            if ((this.PingOperationCompleted == null)) {
                this.PingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPingOperationCompleted);
            }
            // InvokeAsync returns at once. When the response or an error arrives, the base class
            // posts PingOperationCompleted through the synchronization context captured at this
            // call, such as a UI thread's context when one is current. A non-null userState that
            // is still in use by a pending call makes the base class throw.
            this.InvokeAsync("Ping", new object[0], this.PingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after a Ping started through PingAsync finishes. arg is always the
        /// InvokeCompletedEventArgs produced by the base protocol, which is why the cast below
        /// holds.
        /// </summary>
        private void OnPingOperationCompleted(object arg) {
            // When fn is null nothing is raised, and the outcome, including any error, is not
            // reported anywhere.
            if ((this.fn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Ping returns nothing, so only Error, Cancelled and UserState are copied into a
                // plain AsyncCompletedEventArgs, with the proxy itself as sender.
                this.fn(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateAllItemObjectQuantityJoin", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateAllItemObjectQuantityJoin(string UniqueHandle) {
            // The handle goes in a one-element array. Invoke serializes it as the single child of
            // the wrapped request and returns the deserialized response parts as an object array.
            object[] results = this.Invoke("UpdateAllItemObjectQuantityJoin", new object[] {
                        UniqueHandle});
            // The first response part is the string result. The cast turns the untyped array slot
            // into the declared return type.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateAllItemObjectQuantityJoin(string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Uses the same argument array as the blocking call. The result and any failure are
            // collected later by EndUpdateAllItemObjectQuantityJoin.
            return this.BeginInvoke("UpdateAllItemObjectQuantityJoin", new object[] {
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUpdateAllItemObjectQuantityJoin(System.IAsyncResult asyncResult) {
            // Waits for the request begun by the Begin method and rethrows any error before the
            // result slot is read.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the same slot as the blocking method, so both styles return the same string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateAllItemObjectQuantityJoinAsync(string UniqueHandle) {
            // Forwards with a null user state, so overlapping calls are allowed but share no
            // distinguishing state.
            this.UpdateAllItemObjectQuantityJoinAsync(UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateAllItemObjectQuantityJoinAsync(string UniqueHandle, object userState) {
            // Created once on first use and reused for every later async call of this operation.
            if ((this.UpdateAllItemObjectQuantityJoinOperationCompleted == null)) {
                this.UpdateAllItemObjectQuantityJoinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAllItemObjectQuantityJoinOperationCompleted);
            }
            // Returns immediately. The response is later delivered to
            // OnUpdateAllItemObjectQuantityJoinOperationCompleted on the context captured here.
            this.InvokeAsync("UpdateAllItemObjectQuantityJoin", new object[] {
                        UniqueHandle}, this.UpdateAllItemObjectQuantityJoinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of UpdateAllItemObjectQuantityJoinAsync from the base protocol.
        /// </summary>
        private void OnUpdateAllItemObjectQuantityJoinOperationCompleted(object arg) {
            // With fo unset, the completion and any error are not reported.
            if ((this.fo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This operation returns a value, so the whole Results array travels with Error,
                // Cancelled and UserState into the typed completion arguments. The handler does
                // not inspect Error itself.
                this.fo(this, new UpdateAllItemObjectQuantityJoinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfItemsExtended", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemExtendedOutput[] GetListOfItemsExtended(ItemExtendedInputParameters Input, ItemExtendedInputSelect InputSelect, string UniqueHandle) {
            // Three arguments are sent: the input parameters object, the select object and the
            // handle. Their positions must match the method's parameter list, because the base
            // protocol maps array entries to parameters by index.
            object[] results = this.Invoke("GetListOfItemsExtended", new object[] {
                        Input,
                        InputSelect,
                        UniqueHandle});
            // The whole ItemExtendedOutput array arrives as one response part in slot 0, not one
            // slot per item.
            return ((ItemExtendedOutput[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfItemsExtended(ItemExtendedInputParameters Input, ItemExtendedInputSelect InputSelect, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the same three-argument request. The IAsyncResult must be passed to
            // EndGetListOfItemsExtended to obtain the array.
            return this.BeginInvoke("GetListOfItemsExtended", new object[] {
                        Input,
                        InputSelect,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemExtendedOutput[] EndGetListOfItemsExtended(System.IAsyncResult asyncResult) {
            // Blocks until completion and rethrows any error raised during the request.
            object[] results = this.EndInvoke(asyncResult);
            // Takes the array from slot 0, exactly as the blocking call does.
            return ((ItemExtendedOutput[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfItemsExtendedAsync(ItemExtendedInputParameters Input, ItemExtendedInputSelect InputSelect, string UniqueHandle) {
            // Forwards with a null user state.
            this.GetListOfItemsExtendedAsync(Input, InputSelect, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfItemsExtendedAsync(ItemExtendedInputParameters Input, ItemExtendedInputSelect InputSelect, string UniqueHandle, object userState) {
            // Lazily creates and keeps the completion callback for this operation.
            if ((this.GetListOfItemsExtendedOperationCompleted == null)) {
                this.GetListOfItemsExtendedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfItemsExtendedOperationCompleted);
            }
            // Sends the same three arguments in the same order. The result comes back through
            // GetListOfItemsExtendedOperationCompleted.
            this.InvokeAsync("GetListOfItemsExtended", new object[] {
                        Input,
                        InputSelect,
                        UniqueHandle}, this.GetListOfItemsExtendedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of GetListOfItemsExtendedAsync.
        /// </summary>
        private void OnGetListOfItemsExtendedOperationCompleted(object arg) {
            // Nothing is raised while fp is null.
            if ((this.fp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, which holds the item array in slot 0 on success, together with
                // error, cancellation and user state into the typed completion arguments.
                this.fp(this, new GetListOfItemsExtendedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfItemObjectsExtended", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemObjectExtendedOutput[] GetListOfItemObjectsExtended(ItemObjectExtendedInputParameters Input, ItemObjectExtendedInputSelect InputSelect, string UniqueHandle) {
            // Uses the same argument layout as the item query (input, select, handle), but with
            // the item-object input types. Order again decides which parameter each value binds
            // to.
            object[] results = this.Invoke("GetListOfItemObjectsExtended", new object[] {
                        Input,
                        InputSelect,
                        UniqueHandle});
            // Slot 0 holds the full ItemObjectExtendedOutput array.
            return ((ItemObjectExtendedOutput[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfItemObjectsExtended(ItemObjectExtendedInputParameters Input, ItemObjectExtendedInputSelect InputSelect, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the item-object query without blocking. It is finished by
            // EndGetListOfItemObjectsExtended.
            return this.BeginInvoke("GetListOfItemObjectsExtended", new object[] {
                        Input,
                        InputSelect,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemObjectExtendedOutput[] EndGetListOfItemObjectsExtended(System.IAsyncResult asyncResult) {
            // Waits for the request and rethrows any error from it.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the array held in slot 0.
            return ((ItemObjectExtendedOutput[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfItemObjectsExtendedAsync(ItemObjectExtendedInputParameters Input, ItemObjectExtendedInputSelect InputSelect, string UniqueHandle) {
            // Forwards with a null user state.
            this.GetListOfItemObjectsExtendedAsync(Input, InputSelect, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfItemObjectsExtendedAsync(ItemObjectExtendedInputParameters Input, ItemObjectExtendedInputSelect InputSelect, string UniqueHandle, object userState) {
            // Completion callback created on first use only.
            if ((this.GetListOfItemObjectsExtendedOperationCompleted == null)) {
                this.GetListOfItemObjectsExtendedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfItemObjectsExtendedOperationCompleted);
            }
            // Starts the query. The outcome is posted to
            // OnGetListOfItemObjectsExtendedOperationCompleted.
            this.InvokeAsync("GetListOfItemObjectsExtended", new object[] {
                        Input,
                        InputSelect,
                        UniqueHandle}, this.GetListOfItemObjectsExtendedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of GetListOfItemObjectsExtendedAsync.
        /// </summary>
        private void OnGetListOfItemObjectsExtendedOperationCompleted(object arg) {
            // Skips reporting when fq is null.
            if ((this.fq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the response parts and status into
                // GetListOfItemObjectsExtendedCompletedEventArgs, with the proxy as sender.
                this.fq(this, new GetListOfItemObjectsExtendedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetItemObjectStatus", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemObjectStatus GetItemObjectStatus(string ItemObjectNumber, string RFIDCode, string BARCode, string UniqueHandle) {
            // Sends three identifier strings plus the handle as four ordered arguments. This
            // method does not check whether any of them is null or empty; each is passed through
            // as given.
            object[] results = this.Invoke("GetItemObjectStatus", new object[] {
                        ItemObjectNumber,
                        RFIDCode,
                        BARCode,
                        UniqueHandle});
            // The single ItemObjectStatus object comes back in slot 0.
            return ((ItemObjectStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetItemObjectStatus(string ItemObjectNumber, string RFIDCode, string BARCode, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the four-argument status request, in the same order as the blocking call.
            return this.BeginInvoke("GetItemObjectStatus", new object[] {
                        ItemObjectNumber,
                        RFIDCode,
                        BARCode,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemObjectStatus EndGetItemObjectStatus(System.IAsyncResult asyncResult) {
            // Waits and rethrows any error before the status is read.
            object[] results = this.EndInvoke(asyncResult);
            // Reads slot 0, as the blocking version does.
            return ((ItemObjectStatus)(results[0]));
        }
        
        /// <remarks/>
        public void GetItemObjectStatusAsync(string ItemObjectNumber, string RFIDCode, string BARCode, string UniqueHandle) {
            // Forwards with a null user state.
            this.GetItemObjectStatusAsync(ItemObjectNumber, RFIDCode, BARCode, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetItemObjectStatusAsync(string ItemObjectNumber, string RFIDCode, string BARCode, string UniqueHandle, object userState) {
            // Completion callback built once and reused.
            if ((this.GetItemObjectStatusOperationCompleted == null)) {
                this.GetItemObjectStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemObjectStatusOperationCompleted);
            }
            // Starts the status request and returns at once. The reply goes to
            // OnGetItemObjectStatusOperationCompleted.
            this.InvokeAsync("GetItemObjectStatus", new object[] {
                        ItemObjectNumber,
                        RFIDCode,
                        BARCode,
                        UniqueHandle}, this.GetItemObjectStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of GetItemObjectStatusAsync.
        /// </summary>
        private void OnGetItemObjectStatusOperationCompleted(object arg) {
            // Nothing is reported while fr is null.
            if ((this.fr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the results with error, cancellation and user state as
                // GetItemObjectStatusCompletedEventArgs.
                this.fr(this, new GetItemObjectStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetItemRent", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemRent GetItemRent(long ItemRentId, long FranchiseGiverId, long RenterId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // The four long values and the bool are boxed into the array alongside the handle. For
            // example, GetItemRent(5, 0, 0, false, 0, h) sends ItemRentId 5 and the other ids as
            // 0. This method gives zero no special meaning and passes it through like any other
            // value.
            object[] results = this.Invoke("GetItemRent", new object[] {
                        ItemRentId,
                        FranchiseGiverId,
                        RenterId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // The ItemRent returned by the service is in slot 0.
            return ((ItemRent)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetItemRent(long ItemRentId, long FranchiseGiverId, long RenterId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the six-argument request. EndGetItemRent must be called with the returned
            // IAsyncResult.
            return this.BeginInvoke("GetItemRent", new object[] {
                        ItemRentId,
                        FranchiseGiverId,
                        RenterId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemRent EndGetItemRent(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows any request error.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the ItemRent from slot 0.
            return ((ItemRent)(results[0]));
        }
        
        /// <remarks/>
        public void GetItemRentAsync(long ItemRentId, long FranchiseGiverId, long RenterId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Forwards all six arguments with a null user state.
            this.GetItemRentAsync(ItemRentId, FranchiseGiverId, RenterId, SetLockedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetItemRentAsync(long ItemRentId, long FranchiseGiverId, long RenterId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // Lazily creates the completion callback for this operation.
            if ((this.GetItemRentOperationCompleted == null)) {
                this.GetItemRentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemRentOperationCompleted);
            }
            // Sends the same six values in the same order. The result arrives through
            // GetItemRentOperationCompleted.
            this.InvokeAsync("GetItemRent", new object[] {
                        ItemRentId,
                        FranchiseGiverId,
                        RenterId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetItemRentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of GetItemRentAsync.
        /// </summary>
        private void OnGetItemRentOperationCompleted(object arg) {
            // No notification is made while fs is null.
            if ((this.fs != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the response parts and status to GetItemRentCompletedEventArgs.
                this.fs(this, new GetItemRentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfItemRents", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ItemRentElement[] GetListOfItemRents(string ElementNumber, string Title, string SubTitle, string Description, long ItemGroupId, string ItemGroupTitle, long ItemProducerId, string ItemNumberSystemNumber, string ExternalNumber, long RenterId, long[] Renters, string ItemPartTitle, string ItemAccessoryTitle, bool AmountFlag, bool AmountFlagSearchFlag, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            // The eighteen filter values are placed by index: ElementNumber at 0, RenterId at 9,
            // the Renters array at 10, the three flags at 13 to 15, OverrideLanguageId at 16 and
            // UniqueHandle at 17. Inserting or reordering one entry would shift every later value
            // onto the wrong parameter.
            object[] results = this.Invoke("GetListOfItemRents", new object[] {
                        ElementNumber,
                        Title,
                        SubTitle,
                        Description,
                        ItemGroupId,
                        ItemGroupTitle,
                        ItemProducerId,
                        ItemNumberSystemNumber,
                        ExternalNumber,
                        RenterId,
                        Renters,
                        ItemPartTitle,
                        ItemAccessoryTitle,
                        AmountFlag,
                        AmountFlagSearchFlag,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // The whole ItemRentElement array is one response part in slot 0. The return attribute
            // above marks its items as non-nullable when serialized.
            return ((ItemRentElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfItemRents(string ElementNumber, string Title, string SubTitle, string Description, long ItemGroupId, string ItemGroupTitle, long ItemProducerId, string ItemNumberSystemNumber, string ExternalNumber, long RenterId, long[] Renters, string ItemPartTitle, string ItemAccessoryTitle, bool AmountFlag, bool AmountFlagSearchFlag, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the same eighteen-argument query, in the same index order as the blocking
            // call.
            return this.BeginInvoke("GetListOfItemRents", new object[] {
                        ElementNumber,
                        Title,
                        SubTitle,
                        Description,
                        ItemGroupId,
                        ItemGroupTitle,
                        ItemProducerId,
                        ItemNumberSystemNumber,
                        ExternalNumber,
                        RenterId,
                        Renters,
                        ItemPartTitle,
                        ItemAccessoryTitle,
                        AmountFlag,
                        AmountFlagSearchFlag,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemRentElement[] EndGetListOfItemRents(System.IAsyncResult asyncResult) {
            // Waits for the query and rethrows any error raised while it ran.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the ItemRentElement array from slot 0.
            return ((ItemRentElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfItemRentsAsync(string ElementNumber, string Title, string SubTitle, string Description, long ItemGroupId, string ItemGroupTitle, long ItemProducerId, string ItemNumberSystemNumber, string ExternalNumber, long RenterId, long[] Renters, string ItemPartTitle, string ItemAccessoryTitle, bool AmountFlag, bool AmountFlagSearchFlag, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Passes all eighteen filters through unchanged, with a null user state.
            this.GetListOfItemRentsAsync(ElementNumber, Title, SubTitle, Description, ItemGroupId, ItemGroupTitle, ItemProducerId, ItemNumberSystemNumber, ExternalNumber, RenterId, Renters, ItemPartTitle, ItemAccessoryTitle, AmountFlag, AmountFlagSearchFlag, SearchDeletedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfItemRentsAsync(string ElementNumber, string Title, string SubTitle, string Description, long ItemGroupId, string ItemGroupTitle, long ItemProducerId, string ItemNumberSystemNumber, string ExternalNumber, long RenterId, long[] Renters, string ItemPartTitle, string ItemAccessoryTitle, bool AmountFlag, bool AmountFlagSearchFlag, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // Completion callback built on first use and kept for later calls.
            if ((this.GetListOfItemRentsOperationCompleted == null)) {
                this.GetListOfItemRentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfItemRentsOperationCompleted);
            }
            // Starts the query with the same eighteen values. Completion is posted to
            // OnGetListOfItemRentsOperationCompleted on the caller's captured context.
            this.InvokeAsync("GetListOfItemRents", new object[] {
                        ElementNumber,
                        Title,
                        SubTitle,
                        Description,
                        ItemGroupId,
                        ItemGroupTitle,
                        ItemProducerId,
                        ItemNumberSystemNumber,
                        ExternalNumber,
                        RenterId,
                        Renters,
                        ItemPartTitle,
                        ItemAccessoryTitle,
                        AmountFlag,
                        AmountFlagSearchFlag,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetListOfItemRentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of GetListOfItemRentsAsync.
        /// </summary>
        private void OnGetListOfItemRentsOperationCompleted(object arg) {
            // When ft is null the result is not reported.
            if ((this.ft != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the response parts and status into GetListOfItemRentsCompletedEventArgs.
                this.ft(this, new GetListOfItemRentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemRent", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateItemRent(ItemRent myItemRent, bool SetUnLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Sends the whole ItemRent object as the first argument, followed by the bool, the
            // language id and the handle. The object is serialized as part of the request when
            // Invoke runs.
            object[] results = this.Invoke("UpdateItemRent", new object[] {
                        myItemRent,
                        SetUnLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // The cast is an unboxing conversion, so it needs the boxed value to be exactly a
            // long. The serializer produces that type from the declared return type of this
            // method.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateItemRent(ItemRent myItemRent, bool SetUnLockedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the update without blocking. EndUpdateItemRent returns the long.
            return this.BeginInvoke("UpdateItemRent", new object[] {
                        myItemRent,
                        SetUnLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateItemRent(System.IAsyncResult asyncResult) {
            // Blocks until the update completes and rethrows any error from it.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes slot 0 to long, as the blocking call does.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateItemRentAsync(ItemRent myItemRent, bool SetUnLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Forwards with a null user state.
            this.UpdateItemRentAsync(myItemRent, SetUnLockedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateItemRentAsync(ItemRent myItemRent, bool SetUnLockedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // Creates the completion callback once.
            if ((this.UpdateItemRentOperationCompleted == null)) {
                this.UpdateItemRentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemRentOperationCompleted);
            }
            // Starts the update. The outcome is posted to OnUpdateItemRentOperationCompleted.
            this.InvokeAsync("UpdateItemRent", new object[] {
                        myItemRent,
                        SetUnLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.UpdateItemRentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of UpdateItemRentAsync.
        /// </summary>
        private void OnUpdateItemRentOperationCompleted(object arg) {
            // Nothing is raised while fu is null.
            if ((this.fu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the returned long in slot 0 on success. It is forwarded with the
                // status into UpdateItemRentCompletedEventArgs.
                this.fu(this, new UpdateItemRentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemRentLocalRenter", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateItemRentLocalRenter(ItemRent myItemRent, long RenterId, bool SetUnLockedFlag, string UniqueHandle) {
            // This operation returns nothing, so the results array from Invoke is discarded. A
            // failed call can only be noticed through the exception it throws.
            this.Invoke("UpdateItemRentLocalRenter", new object[] {
                        myItemRent,
                        RenterId,
                        SetUnLockedFlag,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateItemRentLocalRenter(ItemRent myItemRent, long RenterId, bool SetUnLockedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the void update. It must be finished with EndUpdateItemRentLocalRenter.
            return this.BeginInvoke("UpdateItemRentLocalRenter", new object[] {
                        myItemRent,
                        RenterId,
                        SetUnLockedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateItemRentLocalRenter(System.IAsyncResult asyncResult) {
            // Only waits and rethrows. There is no result to read.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateItemRentLocalRenterAsync(ItemRent myItemRent, long RenterId, bool SetUnLockedFlag, string UniqueHandle) {
            // Forwards with a null user state.
            this.UpdateItemRentLocalRenterAsync(myItemRent, RenterId, SetUnLockedFlag, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateItemRentLocalRenterAsync(ItemRent myItemRent, long RenterId, bool SetUnLockedFlag, string UniqueHandle, object userState) {
            // Lazily creates the completion callback.
            if ((this.UpdateItemRentLocalRenterOperationCompleted == null)) {
                this.UpdateItemRentLocalRenterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemRentLocalRenterOperationCompleted);
            }
            // Starts the void update with the same four ordered arguments.
            this.InvokeAsync("UpdateItemRentLocalRenter", new object[] {
                        myItemRent,
                        RenterId,
                        SetUnLockedFlag,
                        UniqueHandle}, this.UpdateItemRentLocalRenterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of UpdateItemRentLocalRenterAsync.
        /// </summary>
        private void OnUpdateItemRentLocalRenterOperationCompleted(object arg) {
            // Skips reporting when fv is null.
            if ((this.fv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value, a plain AsyncCompletedEventArgs carrying error,
                // cancellation and user state is enough.
                this.fv(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemRentLocalRenterOrganisation", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateItemRentLocalRenterOrganisation(ItemRent myItemRent, long RenterOrganisationId, bool SetUnLockedFlag, string UniqueHandle) {
            // This has the same shape as the renter variant, but the second argument is an
            // organisation id. The result array is discarded.
            this.Invoke("UpdateItemRentLocalRenterOrganisation", new object[] {
                        myItemRent,
                        RenterOrganisationId,
                        SetUnLockedFlag,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateItemRentLocalRenterOrganisation(ItemRent myItemRent, long RenterOrganisationId, bool SetUnLockedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the void request. It is completed through
            // EndUpdateItemRentLocalRenterOrganisation.
            return this.BeginInvoke("UpdateItemRentLocalRenterOrganisation", new object[] {
                        myItemRent,
                        RenterOrganisationId,
                        SetUnLockedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateItemRentLocalRenterOrganisation(System.IAsyncResult asyncResult) {
            // Waits and rethrows any error. There is nothing to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateItemRentLocalRenterOrganisationAsync(ItemRent myItemRent, long RenterOrganisationId, bool SetUnLockedFlag, string UniqueHandle) {
            // Forwards with a null user state.
            this.UpdateItemRentLocalRenterOrganisationAsync(myItemRent, RenterOrganisationId, SetUnLockedFlag, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateItemRentLocalRenterOrganisationAsync(ItemRent myItemRent, long RenterOrganisationId, bool SetUnLockedFlag, string UniqueHandle, object userState) {
            // Completion callback built on first use.
            if ((this.UpdateItemRentLocalRenterOrganisationOperationCompleted == null)) {
                this.UpdateItemRentLocalRenterOrganisationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemRentLocalRenterOrganisationOperationCompleted);
            }
            // Starts the request. Completion is routed to
            // OnUpdateItemRentLocalRenterOrganisationOperationCompleted.
            this.InvokeAsync("UpdateItemRentLocalRenterOrganisation", new object[] {
                        myItemRent,
                        RenterOrganisationId,
                        SetUnLockedFlag,
                        UniqueHandle}, this.UpdateItemRentLocalRenterOrganisationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of UpdateItemRentLocalRenterOrganisationAsync.
        /// </summary>
        private void OnUpdateItemRentLocalRenterOrganisationOperationCompleted(object arg) {
            // Nothing is raised while fw is null.
            if ((this.fw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports only error, cancellation and user state, since the operation returns
                // nothing.
                this.fw(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemRentLocalFranchiseGiver", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateItemRentLocalFranchiseGiver(ItemRent myItemRent, long FranchiseGiverId, bool SetUnLockedFlag, string UniqueHandle) {
            // The same four-argument void pattern, with a franchise giver id in second place. The
            // result array is ignored.
            this.Invoke("UpdateItemRentLocalFranchiseGiver", new object[] {
                        myItemRent,
                        FranchiseGiverId,
                        SetUnLockedFlag,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateItemRentLocalFranchiseGiver(ItemRent myItemRent, long FranchiseGiverId, bool SetUnLockedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the void request. It must be ended with EndUpdateItemRentLocalFranchiseGiver.
            return this.BeginInvoke("UpdateItemRentLocalFranchiseGiver", new object[] {
                        myItemRent,
                        FranchiseGiverId,
                        SetUnLockedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateItemRentLocalFranchiseGiver(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any error from the request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateItemRentLocalFranchiseGiverAsync(ItemRent myItemRent, long FranchiseGiverId, bool SetUnLockedFlag, string UniqueHandle) {
            // Forwards with a null user state.
            this.UpdateItemRentLocalFranchiseGiverAsync(myItemRent, FranchiseGiverId, SetUnLockedFlag, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateItemRentLocalFranchiseGiverAsync(ItemRent myItemRent, long FranchiseGiverId, bool SetUnLockedFlag, string UniqueHandle, object userState) {
            // Lazily creates and keeps the completion callback.
            if ((this.UpdateItemRentLocalFranchiseGiverOperationCompleted == null)) {
                this.UpdateItemRentLocalFranchiseGiverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemRentLocalFranchiseGiverOperationCompleted);
            }
            // Starts the request and returns at once.
            this.InvokeAsync("UpdateItemRentLocalFranchiseGiver", new object[] {
                        myItemRent,
                        FranchiseGiverId,
                        SetUnLockedFlag,
                        UniqueHandle}, this.UpdateItemRentLocalFranchiseGiverOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of UpdateItemRentLocalFranchiseGiverAsync.
        /// </summary>
        private void OnUpdateItemRentLocalFranchiseGiverOperationCompleted(object arg) {
            // Without fx set, the outcome goes unreported.
            if ((this.fx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies only error, cancellation and user state into a plain
                // AsyncCompletedEventArgs.
                this.fx(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemRent", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemRent(long ItemRentId, string UniqueHandle) {
            // Sends only the rent id and the handle. Because the call is void, success is
            // signalled only by returning without an exception.
            this.Invoke("DeleteItemRent", new object[] {
                        ItemRentId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteItemRent(long ItemRentId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the delete without blocking. EndDeleteItemRent completes it.
            return this.BeginInvoke("DeleteItemRent", new object[] {
                        ItemRentId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteItemRent(System.IAsyncResult asyncResult) {
            // Waits for the delete and rethrows any error from it. No result is produced.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteItemRentAsync(long ItemRentId, string UniqueHandle) {
            // Forwards with a null user state, so several deletes may be pending at once.
            this.DeleteItemRentAsync(ItemRentId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteItemRentAsync(long ItemRentId, string UniqueHandle, object userState) {
            // The completion callback is created on the first async delete and reused afterwards.
            if ((this.DeleteItemRentOperationCompleted == null)) {
                this.DeleteItemRentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemRentOperationCompleted);
            }
            // Starts the delete and returns at once. When it finishes, the base class posts
            // DeleteItemRentOperationCompleted through the context captured at this call.
            this.InvokeAsync("DeleteItemRent", new object[] {
                        ItemRentId,
                        UniqueHandle}, this.DeleteItemRentOperationCompleted, userState);
        }
    }
}
