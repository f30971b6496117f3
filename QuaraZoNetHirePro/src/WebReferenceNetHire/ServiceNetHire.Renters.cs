/*
 * Client calls to a remote SOAP web service that lists, fetches, updates and deletes renters and
 * renter organisations, and fetches renter rental statistics, all through the
 * SoapHttpClientProtocol base class. A blocking method hands its arguments, in declared order, as
 * an object array to Invoke and casts the first element of the returned array to its result type.
 * Begin/End pairs send the same request under the IAsyncResult pattern, where the End call yields
 * the result or rethrows the failure. The ...Async overloads start the request with InvokeAsync
 * and raise a ...Completed event through a callback created once per operation and kept in a
 * field. Every operation carries a UniqueHandle string alongside its own arguments.
 */
namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Threading;
    using System.ComponentModel;
    
    
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the GetListOfRentersFromItemId request without blocking and returns the
        /// IAsyncResult that EndGetListOfRentersFromItemId needs. The callback runs when the
        /// response arrives, and asyncState comes back through the result's AsyncState property.
        /// </summary>
        public System.IAsyncResult BeginGetListOfRentersFromItemId(long ItemId, string ItemNumber, EnumItemTypes ItemType, long BusinessPartnerId, EnumBusinessPartnerTypes BusinessPartnerType, bool SearchVisibleOnPortalFlag, bool VisibleOnPortalFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // The name string is how the base class looks up the method's SOAP metadata on this
            // class, and values are matched to request elements by position, so this array must
            // keep the declared parameter order; swapping ItemNumber and ItemType would send wrong
            // data or fail serialization.
            return this.BeginInvoke("GetListOfRentersFromItemId", new object[] {
                        ItemId,
                        ItemNumber,
                        ItemType,
                        BusinessPartnerId,
                        BusinessPartnerType,
                        SearchVisibleOnPortalFlag,
                        VisibleOnPortalFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call begun with BeginGetListOfRentersFromItemId, waiting if the response is
        /// not in yet; a transport error or SOAP fault from the request is thrown here, not from
        /// the Begin call.
        /// </summary>
        public RenterElement[] EndGetListOfRentersFromItemId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // results[0] holds the deserialized return value; a null there casts to a null array,
            // so callers should be ready for null as well as an empty array.
            return ((RenterElement[])(results[0]));
        }

        /// <summary>
        /// Shortcut that passes a null userState, so this call has no token by which it could later
        /// be singled out with CancelAsync.
        /// </summary>
        public void GetListOfRentersFromItemIdAsync(long ItemId, string ItemNumber, EnumItemTypes ItemType, long BusinessPartnerId, EnumBusinessPartnerTypes BusinessPartnerType, bool SearchVisibleOnPortalFlag, bool VisibleOnPortalFlag, string UniqueHandle) {
            this.GetListOfRentersFromItemIdAsync(ItemId, ItemNumber, ItemType, BusinessPartnerId, BusinessPartnerType, SearchVisibleOnPortalFlag, VisibleOnPortalFlag, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based start that returns without waiting; when the response arrives,
        /// OnGetListOfRentersFromItemIdOperationCompleted is posted to the synchronization context
        /// current at this call, such as a UI thread. A non-null userState comes back in the event
        /// args and must differ from that of any other call still pending on this instance.
        /// </summary>
        public void GetListOfRentersFromItemIdAsync(long ItemId, string ItemNumber, EnumItemTypes ItemType, long BusinessPartnerId, EnumBusinessPartnerTypes BusinessPartnerType, bool SearchVisibleOnPortalFlag, bool VisibleOnPortalFlag, string UniqueHandle, object userState) {
            // The callback delegate is built on first use and the same instance is reused by every
            // later call of this operation.
            if ((this.GetListOfRentersFromItemIdOperationCompleted == null)) {
                this.GetListOfRentersFromItemIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfRentersFromItemIdOperationCompleted);
            }
            // Same eight values in the same order as the Begin form, but completion goes to the
            // stored callback instead of a caller-supplied AsyncCallback.
            this.InvokeAsync("GetListOfRentersFromItemId", new object[] {
                        ItemId,
                        ItemNumber,
                        ItemType,
                        BusinessPartnerId,
                        BusinessPartnerType,
                        SearchVisibleOnPortalFlag,
                        VisibleOnPortalFlag,
                        UniqueHandle}, this.GetListOfRentersFromItemIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the posted context once InvokeAsync finishes; arg is always the
        /// InvokeCompletedEventArgs the base class produced for this operation.
        /// </summary>
        private void OnGetListOfRentersFromItemIdOperationCompleted(object arg) {
            // With no subscriber the outcome, including any Error, is dropped and nobody learns of
            // a failure.
            if ((this.GetListOfRentersFromItemIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array travels with Error, Cancelled and UserState into the typed
                // args, which give handlers the renter array.
                this.GetListOfRentersFromItemIdCompleted(this, new GetListOfRentersFromItemIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for the renters of an item group. The attribute fixes document/literal
        /// wrapped encoding: the request body is one element named after the operation with one
        /// child per parameter, and the returned array's items are written without nil markers.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfRentersFromItemGroupId", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RenterElement[] GetListOfRentersFromItemGroupId(long ItemGroupId, bool SearchVisibleOnPortalFlag, bool VisibleOnPortalFlag, string UniqueHandle) {
            // Invoke holds the calling thread until the response or a failure arrives; a SOAP
            // fault surfaces as a SoapException and a transport problem as a WebException.
            object[] results = this.Invoke("GetListOfRentersFromItemGroupId", new object[] {
                        ItemGroupId,
                        SearchVisibleOnPortalFlag,
                        VisibleOnPortalFlag,
                        UniqueHandle});
            // Only slot zero is read because this operation has no out or ref parameters that
            // would fill later slots.
            return ((RenterElement[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetListOfRentersFromItemGroupId; the returned IAsyncResult is what
        /// EndGetListOfRentersFromItemGroupId must be given.
        /// </summary>
        public System.IAsyncResult BeginGetListOfRentersFromItemGroupId(long ItemGroupId, bool SearchVisibleOnPortalFlag, bool VisibleOnPortalFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfRentersFromItemGroupId", new object[] {
                        ItemGroupId,
                        SearchVisibleOnPortalFlag,
                        VisibleOnPortalFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the same renter array the blocking form would return, or throws whatever error
        /// the request met.
        /// </summary>
        public RenterElement[] EndGetListOfRentersFromItemGroupId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RenterElement[])(results[0]));
        }
        
        /// <summary>
        /// Shortcut with no user state; GetListOfRentersFromItemGroupIdCompleted still fires for
        /// any subscriber.
        /// </summary>
        public void GetListOfRentersFromItemGroupIdAsync(long ItemGroupId, bool SearchVisibleOnPortalFlag, bool VisibleOnPortalFlag, string UniqueHandle) {
            this.GetListOfRentersFromItemGroupIdAsync(ItemGroupId, SearchVisibleOnPortalFlag, VisibleOnPortalFlag, UniqueHandle, null);
        }

        /// <summary>
        /// Registers the group operation's callback if needed, then queues the request and returns
        /// without waiting for the response.
        /// </summary>
        public void GetListOfRentersFromItemGroupIdAsync(long ItemGroupId, bool SearchVisibleOnPortalFlag, bool VisibleOnPortalFlag, string UniqueHandle, object userState) {
            // Lazy creation keeps one delegate per operation rather than one per call.
            if ((this.GetListOfRentersFromItemGroupIdOperationCompleted == null)) {
                this.GetListOfRentersFromItemGroupIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfRentersFromItemGroupIdOperationCompleted);
            }
            // The four arguments go in declared order, matching the blocking and Begin forms.
            this.InvokeAsync("GetListOfRentersFromItemGroupId", new object[] {
                        ItemGroupId,
                        SearchVisibleOnPortalFlag,
                        VisibleOnPortalFlag,
                        UniqueHandle}, this.GetListOfRentersFromItemGroupIdOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the base class result into GetListOfRentersFromItemGroupIdCompletedEventArgs
        /// for subscribers of the group event.
        /// </summary>
        private void OnGetListOfRentersFromItemGroupIdOperationCompleted(object arg) {
            if ((this.GetListOfRentersFromItemGroupIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through so a handler can tell a failed or
                // cancelled lookup from an empty list.
                this.GetListOfRentersFromItemGroupIdCompleted(this, new GetListOfRentersFromItemGroupIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a Renter object for update and returns the long the service answers with.
        /// XmlSerializer writes the Renter as XML, so only its public read/write fields and
        /// properties reach the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateRenter", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateRenter(Renter myRenter, string UniqueHandle) {
            // myRenter is sent as it stands; nothing here checks it for null or completeness
            // before the request goes out.
            object[] results = this.Invoke("UpdateRenter", new object[] {
                        myRenter,
                        UniqueHandle});
            // results[0] is unboxed to long, which requires the boxed value to be exactly a long.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Begins the update without blocking; the Renter is serialized when the request is sent,
        /// so changing it before then may change what is sent.
        /// </summary>
        public System.IAsyncResult BeginUpdateRenter(Renter myRenter, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateRenter", new object[] {
                        myRenter,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the long from the update response, or throws the failure the update met.
        /// </summary>
        public long EndUpdateRenter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Update shortcut with a null user state.
        /// </summary>
        public void UpdateRenterAsync(Renter myRenter, string UniqueHandle) {
            this.UpdateRenterAsync(myRenter, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based update; the callback field is filled on first use and UpdateRenterCompleted
        /// is raised on the captured context.
        /// </summary>
        public void UpdateRenterAsync(Renter myRenter, string UniqueHandle, object userState) {
            if ((this.UpdateRenterOperationCompleted == null)) {
                this.UpdateRenterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRenterOperationCompleted);
            }
            // Renter first, handle second, the same order as in the blocking form.
            this.InvokeAsync("UpdateRenter", new object[] {
                        myRenter,
                        UniqueHandle}, this.UpdateRenterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished update to subscribers of UpdateRenterCompleted.
        /// </summary>
        private void OnUpdateRenterOperationCompleted(object arg) {
            if ((this.UpdateRenterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UpdateRenterCompletedEventArgs gets the raw results so a handler can read the
                // returned long.
                this.UpdateRenterCompleted(this, new UpdateRenterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation: Invoke's result array is ignored, and success is shown only by returning
        /// without an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteRenter", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRenter(long RenterId, string UniqueHandle) {
            // The renter id and handle are the whole request; the returned array carries nothing
            // used here.
            this.Invoke("DeleteRenter", new object[] {
                        RenterId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begins the delete; the caller must still call EndDeleteRenter to learn whether it
        /// worked.
        /// </summary>
        public System.IAsyncResult BeginDeleteRenter(long RenterId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteRenter", new object[] {
                        RenterId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is needed even with no return value, because that is where a failed delete
        /// throws.
        /// </summary>
        public void EndDeleteRenter(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Delete shortcut with a null user state.
        /// </summary>
        public void DeleteRenterAsync(long RenterId, string UniqueHandle) {
            this.DeleteRenterAsync(RenterId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based delete; completion is reported through DeleteRenterCompleted on the captured
        /// context.
        /// </summary>
        public void DeleteRenterAsync(long RenterId, string UniqueHandle, object userState) {
            if ((this.DeleteRenterOperationCompleted == null)) {
                this.DeleteRenterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRenterOperationCompleted);
            }
            this.InvokeAsync("DeleteRenter", new object[] {
                        RenterId,
                        UniqueHandle}, this.DeleteRenterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished delete to DeleteRenterCompleted subscribers, if any.
        /// </summary>
        private void OnDeleteRenterOperationCompleted(object arg) {
            if ((this.DeleteRenterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value the plain AsyncCompletedEventArgs is used, so handlers
                // judge the outcome from Error and Cancelled alone.
                this.DeleteRenterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate service operation from DeleteRenter with the same arguments; the operation
        /// name and SOAP action are the only difference in the request, so picking the wrong method
        /// reaches a different service call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteRenterFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRenterFinal(long RenterId, string UniqueHandle) {
            // Results are discarded; the call counts as done when Invoke returns without throwing.
            this.Invoke("DeleteRenterFinal", new object[] {
                        RenterId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begins the DeleteRenterFinal request; pair it with EndDeleteRenterFinal rather than
        /// EndDeleteRenter.
        /// </summary>
        public System.IAsyncResult BeginDeleteRenterFinal(long RenterId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteRenterFinal", new object[] {
                        RenterId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the final delete if still running and rethrows its failure.
        /// </summary>
        public void EndDeleteRenterFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Final-delete shortcut with a null user state.
        /// </summary>
        public void DeleteRenterFinalAsync(long RenterId, string UniqueHandle) {
            this.DeleteRenterFinalAsync(RenterId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based final delete with its own lazily created callback, kept apart from
        /// DeleteRenter's so the two events never mix.
        /// </summary>
        public void DeleteRenterFinalAsync(long RenterId, string UniqueHandle, object userState) {
            if ((this.DeleteRenterFinalOperationCompleted == null)) {
                this.DeleteRenterFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRenterFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteRenterFinal", new object[] {
                        RenterId,
                        UniqueHandle}, this.DeleteRenterFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished final delete to DeleteRenterFinalCompleted.
        /// </summary>
        private void OnDeleteRenterFinalOperationCompleted(object arg) {
            if ((this.DeleteRenterFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Again no Results, only error, cancellation and user state.
                this.DeleteRenterFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches a DialogRenter for a renter id and a renter organisation id, sent as two
        /// separate request elements in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetDialogRenter", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DialogRenter GetDialogRenter(long RenterId, long RenterOrganisationId, string UniqueHandle) {
            // Swapping the two long ids would still compile and serialize, but the service would
            // read each as the other, so the order here is the only guard.
            object[] results = this.Invoke("GetDialogRenter", new object[] {
                        RenterId,
                        RenterOrganisationId,
                        UniqueHandle});
            // The cast yields null if the response carried no DialogRenter element.
            return ((DialogRenter)(results[0]));
        }
        
        /// <summary>
        /// Begins the DialogRenter request with both ids in the same order as the blocking form.
        /// </summary>
        public System.IAsyncResult BeginGetDialogRenter(long RenterId, long RenterOrganisationId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDialogRenter", new object[] {
                        RenterId,
                        RenterOrganisationId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the DialogRenter, or rethrows the failure of the request.
        /// </summary>
        public DialogRenter EndGetDialogRenter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DialogRenter)(results[0]));
        }
        
        /// <summary>
        /// DialogRenter shortcut with a null user state.
        /// </summary>
        public void GetDialogRenterAsync(long RenterId, long RenterOrganisationId, string UniqueHandle) {
            this.GetDialogRenterAsync(RenterId, RenterOrganisationId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based DialogRenter fetch; the typed result reaches handlers through
        /// GetDialogRenterCompletedEventArgs.
        /// </summary>
        public void GetDialogRenterAsync(long RenterId, long RenterOrganisationId, string UniqueHandle, object userState) {
            if ((this.GetDialogRenterOperationCompleted == null)) {
                this.GetDialogRenterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDialogRenterOperationCompleted);
            }
            this.InvokeAsync("GetDialogRenter", new object[] {
                        RenterId,
                        RenterOrganisationId,
                        UniqueHandle}, this.GetDialogRenterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished DialogRenter fetch to its subscribers.
        /// </summary>
        private void OnGetDialogRenterOperationCompleted(object arg) {
            if ((this.GetDialogRenterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDialogRenterCompleted(this, new GetDialogRenterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches one RenterOrganisation by id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetRenterOrganisation", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RenterOrganisation GetRenterOrganisation(long RenterOrganisationId, string UniqueHandle) {
            // Two arguments, id then handle, sent as wrapped request elements.
            object[] results = this.Invoke("GetRenterOrganisation", new object[] {
                        RenterOrganisationId,
                        UniqueHandle});
            // A missing result element comes back as null rather than an exception.
            return ((RenterOrganisation)(results[0]));
        }
        
        /// <summary>
        /// Begins the organisation fetch; EndGetRenterOrganisation gives the object back.
        /// </summary>
        public System.IAsyncResult BeginGetRenterOrganisation(long RenterOrganisationId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRenterOrganisation", new object[] {
                        RenterOrganisationId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the RenterOrganisation or rethrows the request's failure.
        /// </summary>
        public RenterOrganisation EndGetRenterOrganisation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RenterOrganisation)(results[0]));
        }
        
        /// <summary>
        /// Organisation-fetch shortcut with a null user state.
        /// </summary>
        public void GetRenterOrganisationAsync(long RenterOrganisationId, string UniqueHandle) {
            this.GetRenterOrganisationAsync(RenterOrganisationId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based organisation fetch; completion is posted to the context captured here.
        /// </summary>
        public void GetRenterOrganisationAsync(long RenterOrganisationId, string UniqueHandle, object userState) {
            if ((this.GetRenterOrganisationOperationCompleted == null)) {
                this.GetRenterOrganisationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRenterOrganisationOperationCompleted);
            }
            this.InvokeAsync("GetRenterOrganisation", new object[] {
                        RenterOrganisationId,
                        UniqueHandle}, this.GetRenterOrganisationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished organisation fetch to GetRenterOrganisationCompleted.
        /// </summary>
        private void OnGetRenterOrganisationOperationCompleted(object arg) {
            if ((this.GetRenterOrganisationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRenterOrganisationCompleted(this, new GetRenterOrganisationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Searches renter organisations by Number and Title. Each Search...Flag travels beside its
        /// value flag, and MaxElements is sent as given, so no limit is checked or applied in this
        /// client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfRenterOrganisations", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RenterOrganisationElement[] GetListOfRenterOrganisations(string Number, string Title, bool DeletedFlag, bool SearchDeletedFlag, bool HiddenFlag, bool SearchHiddenFlag, int MaxElements, string UniqueHandle) {
            // Eight values in declared order; the four bools sit in pairs, so misplacing one would
            // silently change the filter instead of failing.
            object[] results = this.Invoke("GetListOfRenterOrganisations", new object[] {
                        Number,
                        Title,
                        DeletedFlag,
                        SearchDeletedFlag,
                        HiddenFlag,
                        SearchHiddenFlag,
                        MaxElements,
                        UniqueHandle});
            // The cast gives null when the response holds no array element.
            return ((RenterOrganisationElement[])(results[0]));
        }
        
        /// <summary>
        /// Begins the organisation search with the same eight arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginGetListOfRenterOrganisations(string Number, string Title, bool DeletedFlag, bool SearchDeletedFlag, bool HiddenFlag, bool SearchHiddenFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfRenterOrganisations", new object[] {
                        Number,
                        Title,
                        DeletedFlag,
                        SearchDeletedFlag,
                        HiddenFlag,
                        SearchHiddenFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the organisation array or rethrows the search's failure.
        /// </summary>
        public RenterOrganisationElement[] EndGetListOfRenterOrganisations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RenterOrganisationElement[])(results[0]));
        }
        
        /// <summary>
        /// Search shortcut with a null user state.
        /// </summary>
        public void GetListOfRenterOrganisationsAsync(string Number, string Title, bool DeletedFlag, bool SearchDeletedFlag, bool HiddenFlag, bool SearchHiddenFlag, int MaxElements, string UniqueHandle) {
            this.GetListOfRenterOrganisationsAsync(Number, Title, DeletedFlag, SearchDeletedFlag, HiddenFlag, SearchHiddenFlag, MaxElements, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based search; its callback field is filled once and reused.
        /// </summary>
        public void GetListOfRenterOrganisationsAsync(string Number, string Title, bool DeletedFlag, bool SearchDeletedFlag, bool HiddenFlag, bool SearchHiddenFlag, int MaxElements, string UniqueHandle, object userState) {
            if ((this.GetListOfRenterOrganisationsOperationCompleted == null)) {
                this.GetListOfRenterOrganisationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfRenterOrganisationsOperationCompleted);
            }
            this.InvokeAsync("GetListOfRenterOrganisations", new object[] {
                        Number,
                        Title,
                        DeletedFlag,
                        SearchDeletedFlag,
                        HiddenFlag,
                        SearchHiddenFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfRenterOrganisationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished search to GetListOfRenterOrganisationsCompleted subscribers.
        /// </summary>
        private void OnGetListOfRenterOrganisationsOperationCompleted(object arg) {
            if ((this.GetListOfRenterOrganisationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args give handlers the organisation array from Results.
                this.GetListOfRenterOrganisationsCompleted(this, new GetListOfRenterOrganisationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a RenterOrganisation for update and returns the long the service answers with.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateRenterOrganisation", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateRenterOrganisation(RenterOrganisation myRO, string UniqueHandle) {
            // myRO is serialized by XmlSerializer, so only its public read/write members are sent.
            object[] results = this.Invoke("UpdateRenterOrganisation", new object[] {
                        myRO,
                        UniqueHandle});
            // Unboxes results[0], which must be a boxed long.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Begins the organisation update without blocking.
        /// </summary>
        public System.IAsyncResult BeginUpdateRenterOrganisation(RenterOrganisation myRO, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateRenterOrganisation", new object[] {
                        myRO,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the long from the update response or rethrows its failure.
        /// </summary>
        public long EndUpdateRenterOrganisation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Organisation-update shortcut with a null user state.
        /// </summary>
        public void UpdateRenterOrganisationAsync(RenterOrganisation myRO, string UniqueHandle) {
            this.UpdateRenterOrganisationAsync(myRO, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based organisation update reporting through UpdateRenterOrganisationCompleted.
        /// </summary>
        public void UpdateRenterOrganisationAsync(RenterOrganisation myRO, string UniqueHandle, object userState) {
            if ((this.UpdateRenterOrganisationOperationCompleted == null)) {
                this.UpdateRenterOrganisationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRenterOrganisationOperationCompleted);
            }
            this.InvokeAsync("UpdateRenterOrganisation", new object[] {
                        myRO,
                        UniqueHandle}, this.UpdateRenterOrganisationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished organisation update, results included, to subscribers.
        /// </summary>
        private void OnUpdateRenterOrganisationOperationCompleted(object arg) {
            if ((this.UpdateRenterOrganisationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateRenterOrganisationCompleted(this, new UpdateRenterOrganisationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a renter organisation by id; success is shown only by the absence of an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteRenterOrganisation", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRenterOrganisation(long RenterOrganisationId, string UniqueHandle) {
            // The result array is not used because the operation returns nothing.
            this.Invoke("DeleteRenterOrganisation", new object[] {
                        RenterOrganisationId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begins the organisation delete; EndDeleteRenterOrganisation reports its outcome.
        /// </summary>
        public System.IAsyncResult BeginDeleteRenterOrganisation(long RenterOrganisationId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteRenterOrganisation", new object[] {
                        RenterOrganisationId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Called for its side effect only: it waits for completion and rethrows a failure.
        /// </summary>
        public void EndDeleteRenterOrganisation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Organisation-delete shortcut with a null user state.
        /// </summary>
        public void DeleteRenterOrganisationAsync(long RenterOrganisationId, string UniqueHandle) {
            this.DeleteRenterOrganisationAsync(RenterOrganisationId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based organisation delete with its own callback field.
        /// </summary>
        public void DeleteRenterOrganisationAsync(long RenterOrganisationId, string UniqueHandle, object userState) {
            if ((this.DeleteRenterOrganisationOperationCompleted == null)) {
                this.DeleteRenterOrganisationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRenterOrganisationOperationCompleted);
            }
            this.InvokeAsync("DeleteRenterOrganisation", new object[] {
                        RenterOrganisationId,
                        UniqueHandle}, this.DeleteRenterOrganisationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished organisation delete to its event.
        /// </summary>
        private void OnDeleteRenterOrganisationOperationCompleted(object arg) {
            if ((this.DeleteRenterOrganisationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, since there is no result to pass on.
                this.DeleteRenterOrganisationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate service operation from DeleteRenterOrganisation; only the operation name and
        /// SOAP action differ in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteRenterOrganisationFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRenterOrganisationFinal(long RenterOrganisationId, string UniqueHandle) {
            // Result array discarded; success means Invoke returned normally.
            this.Invoke("DeleteRenterOrganisationFinal", new object[] {
                        RenterOrganisationId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begins the final organisation delete; pair it with EndDeleteRenterOrganisationFinal.
        /// </summary>
        public System.IAsyncResult BeginDeleteRenterOrganisationFinal(long RenterOrganisationId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteRenterOrganisationFinal", new object[] {
                        RenterOrganisationId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the final organisation delete and rethrows its failure.
        /// </summary>
        public void EndDeleteRenterOrganisationFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Final organisation delete shortcut with a null user state.
        /// </summary>
        public void DeleteRenterOrganisationFinalAsync(long RenterOrganisationId, string UniqueHandle) {
            this.DeleteRenterOrganisationFinalAsync(RenterOrganisationId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based final organisation delete; it uses a callback kept apart from the plain
        /// delete's.
        /// </summary>
        public void DeleteRenterOrganisationFinalAsync(long RenterOrganisationId, string UniqueHandle, object userState) {
            if ((this.DeleteRenterOrganisationFinalOperationCompleted == null)) {
                this.DeleteRenterOrganisationFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRenterOrganisationFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteRenterOrganisationFinal", new object[] {
                        RenterOrganisationId,
                        UniqueHandle}, this.DeleteRenterOrganisationFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished final organisation delete to its event.
        /// </summary>
        private void OnDeleteRenterOrganisationFinalOperationCompleted(object arg) {
            if ((this.DeleteRenterOrganisationFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState exist to report.
                this.DeleteRenterOrganisationFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a DialogRenterOrganisation for one organisation id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetDialogRenterOrganisation", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DialogRenterOrganisation GetDialogRenterOrganisation(long RenterOrganisationId, string UniqueHandle) {
            // Id then handle, in declared order.
            object[] results = this.Invoke("GetDialogRenterOrganisation", new object[] {
                        RenterOrganisationId,
                        UniqueHandle});
            // The cast yields null if the response held no such element.
            return ((DialogRenterOrganisation)(results[0]));
        }
        
        /// <summary>
        /// Begins the DialogRenterOrganisation request.
        /// </summary>
        public System.IAsyncResult BeginGetDialogRenterOrganisation(long RenterOrganisationId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDialogRenterOrganisation", new object[] {
                        RenterOrganisationId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the fetched object or rethrows the request's failure.
        /// </summary>
        public DialogRenterOrganisation EndGetDialogRenterOrganisation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DialogRenterOrganisation)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null user state.
        /// </summary>
        public void GetDialogRenterOrganisationAsync(long RenterOrganisationId, string UniqueHandle) {
            this.GetDialogRenterOrganisationAsync(RenterOrganisationId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based fetch reporting through GetDialogRenterOrganisationCompleted on the captured
        /// context.
        /// </summary>
        public void GetDialogRenterOrganisationAsync(long RenterOrganisationId, string UniqueHandle, object userState) {
            if ((this.GetDialogRenterOrganisationOperationCompleted == null)) {
                this.GetDialogRenterOrganisationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDialogRenterOrganisationOperationCompleted);
            }
            this.InvokeAsync("GetDialogRenterOrganisation", new object[] {
                        RenterOrganisationId,
                        UniqueHandle}, this.GetDialogRenterOrganisationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished fetch with its raw results to subscribers.
        /// </summary>
        private void OnGetDialogRenterOrganisationOperationCompleted(object arg) {
            if ((this.GetDialogRenterOrganisationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDialogRenterOrganisationCompleted(this, new GetDialogRenterOrganisationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches rental statistics rows for one renter over a period given as two long
        /// timestamps; this client does not check that the start comes before the end, so that case
        /// is left to the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetRenterStatisticsGeneralRent", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RenterStatisticsGeneralRentStruct[] GetRenterStatisticsGeneralRent(long RenterId, long StatisticsPeriodStartTimeStamp, long StatisticsPeriodEndTimeStamp, string UniqueHandle) {
            // Start and end are both longs, so swapping them would compile and serialize silently;
            // the order shown is the one the service receives.
            object[] results = this.Invoke("GetRenterStatisticsGeneralRent", new object[] {
                        RenterId,
                        StatisticsPeriodStartTimeStamp,
                        StatisticsPeriodEndTimeStamp,
                        UniqueHandle});
            // Null comes back if the response held no array element; an empty array means the
            // service returned no rows.
            return ((RenterStatisticsGeneralRentStruct[])(results[0]));
        }
        
        /// <summary>
        /// Begins the statistics request with the same four arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginGetRenterStatisticsGeneralRent(long RenterId, long StatisticsPeriodStartTimeStamp, long StatisticsPeriodEndTimeStamp, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRenterStatisticsGeneralRent", new object[] {
                        RenterId,
                        StatisticsPeriodStartTimeStamp,
                        StatisticsPeriodEndTimeStamp,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the statistics rows or rethrows the request's failure.
        /// </summary>
        public RenterStatisticsGeneralRentStruct[] EndGetRenterStatisticsGeneralRent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RenterStatisticsGeneralRentStruct[])(results[0]));
        }
        
        /// <summary>
        /// Statistics shortcut with no user state, so this call has no token for CancelAsync.
        /// </summary>
        public void GetRenterStatisticsGeneralRentAsync(long RenterId, long StatisticsPeriodStartTimeStamp, long StatisticsPeriodEndTimeStamp, string UniqueHandle) {
            // Forwards all four arguments unchanged and adds null as the user state.
            this.GetRenterStatisticsGeneralRentAsync(RenterId, StatisticsPeriodStartTimeStamp, StatisticsPeriodEndTimeStamp, UniqueHandle, null);
        }
    }

}
