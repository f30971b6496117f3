/*
 * Client-side proxy methods that call the contract operations of a SOAP web service for
 * franchises, item holders, partners and portals, each offered in up to three calling styles. The
 * synchronous form hands its arguments to the base class Invoke, which sends them as a
 * document/literal wrapped request and returns the reply parts as an object array whose first
 * entry is cast to the return type. The Begin/End pair follows the IAsyncResult pattern: Begin
 * starts the same request, and the matching End finishes it, rethrows any failure and unpacks the
 * result. The event-based Async form caches one SendOrPostCallback per operation on first use and
 * starts InvokeAsync; when the call ends, the private completion handler wraps the base class's
 * InvokeCompletedEventArgs and raises the matching Completed event if a handler is attached. Every
 * operation sends a UniqueHandle string as its last argument.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;

namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Overload that starts GetListOfContractFranchises with a null user state, so the
        /// completion event carries UserState null and several calls started this way cannot be
        /// told apart by state.
        /// </summary>
        public void GetListOfContractFranchisesAsync(string Title, long Part1Id, long Part2Id, bool SearchDeletedFlag, string UniqueHandle) {
            this.GetListOfContractFranchisesAsync(Title, Part1Id, Part2Id, SearchDeletedFlag, UniqueHandle, null);
        }
        
        public void GetListOfContractFranchisesAsync(string Title, long Part1Id, long Part2Id, bool SearchDeletedFlag, string UniqueHandle, object userState) {
            // The completion delegate is created on the first asynchronous call and stored in the
            // field; later calls reuse it instead of allocating a new delegate each time.
            if ((this.GetListOfContractFranchisesOperationCompleted == null)) {
                this.GetListOfContractFranchisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfContractFranchisesOperationCompleted);
            }
            // InvokeAsync returns at once and serializes the five values in this order, which must
            // match the parameters of the SOAP method of that name, because they are matched by
            // position and not by name; the callback is later posted through the synchronization
            // context captured when the call began, so a UI caller is notified on its own thread.
            this.InvokeAsync("GetListOfContractFranchises", new object[] {
            Title,
            Part1Id,
            Part2Id,
            SearchDeletedFlag,
            UniqueHandle}, this.GetListOfContractFranchisesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous GetListOfContractFranchises call ends, whether it succeeded,
        /// failed or was cancelled; arg is always the InvokeCompletedEventArgs built by the base
        /// class.
        /// </summary>
        private void OnGetListOfContractFranchisesOperationCompleted(object arg) {
            // With no handler attached, the outcome, including any error, is dropped without
            // notice, so a handler must be attached by the time the call completes.
            if ((this.GetListOfContractFranchisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes to the typed event args, and Error, Cancelled and
                // UserState are passed on unchanged so a handler can check Error before it uses
                // the result.
                this.GetListOfContractFranchisesCompleted(this, new GetListOfContractFranchisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With wrapped document/literal style, the two arguments become child elements of an
        /// UpdateContractFranchise element in the given namespace, and the reply is read from the
        /// matching response wrapper; the first string is sent as the SOAPAction value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateContractFranchise", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateContractFranchise(ContractFranchise myContractFranchise, string UniqueHandle) {
            // Invoke blocks until the reply arrives; a SOAP fault from the server is raised here
            // as a SoapException and transport errors as a WebException, so in those cases no
            // value is returned.
            object[] results = this.Invoke("UpdateContractFranchise", new object[] {
            myContractFranchise,
            UniqueHandle});
            // Unboxes the first reply part to long, which works only if the deserialized value is
            // exactly a boxed long.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Starts the same update without blocking; the IAsyncResult it returns must later be
        /// passed to EndUpdateContractFranchise, and callback, if given, runs once the reply is
        /// ready.
        /// </summary>
        public System.IAsyncResult BeginUpdateContractFranchise(ContractFranchise myContractFranchise, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateContractFranchise", new object[] {
            myContractFranchise,
            UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the request has not finished and rethrows any failure from it, so the
        /// value is unpacked only after a successful round trip.
        /// </summary>
        public long EndUpdateContractFranchise(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void UpdateContractFranchiseAsync(ContractFranchise myContractFranchise, string UniqueHandle) {
            // A null user state is passed, so the completion event gives UserState null for calls
            // made through this overload.
            this.UpdateContractFranchiseAsync(myContractFranchise, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based form: it returns at once and reports through
        /// UpdateContractFranchiseCompleted, handing userState back in the event args, where it
        /// also serves as the key that CancelAsync takes to cancel this call.
        /// </summary>
        public void UpdateContractFranchiseAsync(ContractFranchise myContractFranchise, string UniqueHandle, object userState) {
            if ((this.UpdateContractFranchiseOperationCompleted == null)) {
                this.UpdateContractFranchiseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateContractFranchiseOperationCompleted);
            }
            // The object array must keep the entity first and UniqueHandle second, matching
            // UpdateContractFranchise's parameters, because the base class maps them by position.
            this.InvokeAsync("UpdateContractFranchise", new object[] {
            myContractFranchise,
            UniqueHandle}, this.UpdateContractFranchiseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once per asynchronous update when it finishes; it does nothing unless a handler
        /// is attached to UpdateContractFranchiseCompleted.
        /// </summary>
        private void OnUpdateContractFranchiseOperationCompleted(object arg) {
            if ((this.UpdateContractFranchiseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array; for a successful update its first
                // entry holds the long that the service returned.
                this.UpdateContractFranchiseCompleted(this, new UpdateContractFranchiseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DeleteContractFranchise returns nothing, so the reply array from Invoke is discarded and
        /// success shows only as the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteContractFranchise", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteContractFranchise(long ContractFranchiseId, string UniqueHandle) {
            // A failed delete raises its exception from this call, so callers that need to know
            // the outcome must catch it here.
            this.Invoke("DeleteContractFranchise", new object[] {
            ContractFranchiseId,
            UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteContractFranchise(long ContractFranchiseId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteContractFranchise", new object[] {
            ContractFranchiseId,
            UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke has no value to unpack here, but it must still be called to finish the request
        /// and to see any failure it raised.
        /// </summary>
        public void EndDeleteContractFranchise(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteContractFranchiseAsync(long ContractFranchiseId, string UniqueHandle) {
            // Starts the delete with a null user state.
            this.DeleteContractFranchiseAsync(ContractFranchiseId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate pattern as the other Async methods, with its own field so
        /// that completions of different operations never share a callback.
        /// </summary>
        public void DeleteContractFranchiseAsync(long ContractFranchiseId, string UniqueHandle, object userState) {
            if ((this.DeleteContractFranchiseOperationCompleted == null)) {
                this.DeleteContractFranchiseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteContractFranchiseOperationCompleted);
            }
            this.InvokeAsync("DeleteContractFranchise", new object[] {
            ContractFranchiseId,
            UniqueHandle}, this.DeleteContractFranchiseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous delete; it is reached through the delegate
        /// cached in DeleteContractFranchiseOperationCompleted.
        /// </summary>
        private void OnDeleteContractFranchiseOperationCompleted(object arg) {
            if ((this.DeleteContractFranchiseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation has no result, plain AsyncCompletedEventArgs is used and
                // invokeArgs.Results is not passed on.
                this.DeleteContractFranchiseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DeleteContractFranchiseFinal takes the same two arguments as DeleteContractFranchise;
        /// the proxy differs only in the operation name and SOAPAction it sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteContractFranchiseFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteContractFranchiseFinal(long ContractFranchiseId, string UniqueHandle) {
            // As with the plain delete, no result is read, and an error surfaces only as an
            // exception.
            this.Invoke("DeleteContractFranchiseFinal", new object[] {
            ContractFranchiseId,
            UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteContractFranchiseFinal(long ContractFranchiseId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteContractFranchiseFinal", new object[] {
            ContractFranchiseId,
            UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke completes the request and rethrows any failure; nothing is returned.
        /// </summary>
        public void EndDeleteContractFranchiseFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteContractFranchiseFinalAsync(long ContractFranchiseId, string UniqueHandle) {
            this.DeleteContractFranchiseFinalAsync(ContractFranchiseId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Uses its own cached delegate, so completions for the final delete go to
        /// DeleteContractFranchiseFinalCompleted and not to the plain delete's event.
        /// </summary>
        public void DeleteContractFranchiseFinalAsync(long ContractFranchiseId, string UniqueHandle, object userState) {
            if ((this.DeleteContractFranchiseFinalOperationCompleted == null)) {
                this.DeleteContractFranchiseFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteContractFranchiseFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteContractFranchiseFinal", new object[] {
            ContractFranchiseId,
            UniqueHandle}, this.DeleteContractFranchiseFinalOperationCompleted, userState);
        }
        
        private void OnDeleteContractFranchiseFinalOperationCompleted(object arg) {
            if ((this.DeleteContractFranchiseFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion carries only Error, Cancelled and UserState, since the operation
                // returns no data.
                this.DeleteContractFranchiseFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetContractItemHolder fetches one ContractItemHolder by its id; the reply element is
        /// deserialized by XmlSerializer into that type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetContractItemHolder", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ContractItemHolder GetContractItemHolder(long ContractItemHolderId, string UniqueHandle) {
            object[] results = this.Invoke("GetContractItemHolder", new object[] {
            ContractItemHolderId,
            UniqueHandle});
            // A reference cast lets null through, so if the deserialized value is null the caller
            // receives null instead of an exception.
            return ((ContractItemHolder)(results[0]));
        }
        
        public System.IAsyncResult BeginGetContractItemHolder(long ContractItemHolderId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetContractItemHolder", new object[] {
            ContractItemHolderId,
            UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows any error from the request before the cast is reached.
        /// </summary>
        public ContractItemHolder EndGetContractItemHolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContractItemHolder)(results[0]));
        }
        
        public void GetContractItemHolderAsync(long ContractItemHolderId, string UniqueHandle) {
            this.GetContractItemHolderAsync(ContractItemHolderId, UniqueHandle, null);
        }
        
        /// <summary>
        /// The id and UniqueHandle are sent in this order; the result reaches handlers of
        /// GetContractItemHolderCompleted through the typed args.
        /// </summary>
        public void GetContractItemHolderAsync(long ContractItemHolderId, string UniqueHandle, object userState) {
            if ((this.GetContractItemHolderOperationCompleted == null)) {
                this.GetContractItemHolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContractItemHolderOperationCompleted);
            }
            this.InvokeAsync("GetContractItemHolder", new object[] {
            ContractItemHolderId,
            UniqueHandle}, this.GetContractItemHolderOperationCompleted, userState);
        }
        
        private void OnGetContractItemHolderOperationCompleted(object arg) {
            if ((this.GetContractItemHolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is handed on as is; its first entry is the ContractItemHolder,
                // or null if the service sent none.
                this.GetContractItemHolderCompleted(this, new GetContractItemHolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlArrayItem attribute on the return value, with IsNullable false, maps each entry
        /// of the returned array as a non-nillable element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfContractItemHolders", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ContractItemHolderElement[] GetListOfContractItemHolders(string Title, long ItemObjectId, long Part1Id, long Part2Id, bool SearchDeletedFlag, string UniqueHandle) {
            // Six search values are sent in this order: Title, ItemObjectId, Part1Id, Part2Id,
            // SearchDeletedFlag and UniqueHandle; the order must match the parameter list, because
            // the base class maps values by position.
            object[] results = this.Invoke("GetListOfContractItemHolders", new object[] {
            Title,
            ItemObjectId,
            Part1Id,
            Part2Id,
            SearchDeletedFlag,
            UniqueHandle});
            // The cast applies to the whole array, so an empty array and a null value both pass
            // through unchanged to the caller.
            return ((ContractItemHolderElement[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetListOfContractItemHolders(string Title, long ItemObjectId, long Part1Id, long Part2Id, bool SearchDeletedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begin takes the same six values as the synchronous call, followed by the callback
            // and the state object that IAsyncResult.AsyncState returns.
            return this.BeginInvoke("GetListOfContractItemHolders", new object[] {
            Title,
            ItemObjectId,
            Part1Id,
            Part2Id,
            SearchDeletedFlag,
            UniqueHandle}, callback, asyncState);
        }
        
        public ContractItemHolderElement[] EndGetListOfContractItemHolders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks the array only after EndInvoke has confirmed that the request succeeded.
            return ((ContractItemHolderElement[])(results[0]));
        }
        
        public void GetListOfContractItemHoldersAsync(string Title, long ItemObjectId, long Part1Id, long Part2Id, bool SearchDeletedFlag, string UniqueHandle) {
            // Passes all six search values on unchanged and adds a null user state.
            this.GetListOfContractItemHoldersAsync(Title, ItemObjectId, Part1Id, Part2Id, SearchDeletedFlag, UniqueHandle, null);
        }
        
        public void GetListOfContractItemHoldersAsync(string Title, long ItemObjectId, long Part1Id, long Part2Id, bool SearchDeletedFlag, string UniqueHandle, object userState) {
            if ((this.GetListOfContractItemHoldersOperationCompleted == null)) {
                this.GetListOfContractItemHoldersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfContractItemHoldersOperationCompleted);
            }
            // The argument array mirrors the synchronous call exactly; a value left out or moved
            // would shift every later value into the wrong parameter.
            this.InvokeAsync("GetListOfContractItemHolders", new object[] {
            Title,
            ItemObjectId,
            Part1Id,
            Part2Id,
            SearchDeletedFlag,
            UniqueHandle}, this.GetListOfContractItemHoldersOperationCompleted, userState);
        }
        
        private void OnGetListOfContractItemHoldersOperationCompleted(object arg) {
            if ((this.GetListOfContractItemHoldersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the array through the typed args, built from the raw Results of the
                // asynchronous call.
                this.GetListOfContractItemHoldersCompleted(this, new GetListOfContractItemHoldersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetContractPartner reads one ContractPartner by id, following the same single-result
        /// pattern as GetContractItemHolder.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetContractPartner", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ContractPartner GetContractPartner(long ContractPartnerId, string UniqueHandle) {
            object[] results = this.Invoke("GetContractPartner", new object[] {
            ContractPartnerId,
            UniqueHandle});
            // Returns null if the deserialized partner is null, since a reference cast does not
            // throw on null.
            return ((ContractPartner)(results[0]));
        }
        
        public System.IAsyncResult BeginGetContractPartner(long ContractPartnerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetContractPartner", new object[] {
            ContractPartnerId,
            UniqueHandle}, callback, asyncState);
        }
        
        public ContractPartner EndGetContractPartner(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows any error before the partner is cast.
            return ((ContractPartner)(results[0]));
        }
        
        public void GetContractPartnerAsync(long ContractPartnerId, string UniqueHandle) {
            this.GetContractPartnerAsync(ContractPartnerId, UniqueHandle, null);
        }
        
        /// <summary>
        /// A user state given here comes back unchanged in
        /// GetContractPartnerCompletedEventArgs.UserState.
        /// </summary>
        public void GetContractPartnerAsync(long ContractPartnerId, string UniqueHandle, object userState) {
            if ((this.GetContractPartnerOperationCompleted == null)) {
                this.GetContractPartnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContractPartnerOperationCompleted);
            }
            this.InvokeAsync("GetContractPartner", new object[] {
            ContractPartnerId,
            UniqueHandle}, this.GetContractPartnerOperationCompleted, userState);
        }
        
        private void OnGetContractPartnerOperationCompleted(object arg) {
            if ((this.GetContractPartnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState go to the typed args, which hold the
                // partner result.
                this.GetContractPartnerCompleted(this, new GetContractPartnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetListOfContractPartners takes two int partner types between the long ids; the array is
        /// object[], so a swapped value such as Part2Id in the place of Part1BusinessPartnerType
        /// compiles and fails only at run time, when the boxed long reaches an int parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfContractPartners", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ContractPartnerElement[] GetListOfContractPartners(string Title, long Part1Id, int Part1BusinessPartnerType, long Part2Id, int Part2BusinessPartnerType, bool SearchDeletedFlag, string UniqueHandle) {
            // Seven values in this order: Title, Part1Id, Part1BusinessPartnerType, Part2Id,
            // Part2BusinessPartnerType, SearchDeletedFlag and UniqueHandle.
            object[] results = this.Invoke("GetListOfContractPartners", new object[] {
            Title,
            Part1Id,
            Part1BusinessPartnerType,
            Part2Id,
            Part2BusinessPartnerType,
            SearchDeletedFlag,
            UniqueHandle});
            // Each array entry is a non-nillable ContractPartnerElement, as the return attribute
            // above declares.
            return ((ContractPartnerElement[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetListOfContractPartners(string Title, long Part1Id, int Part1BusinessPartnerType, long Part2Id, int Part2BusinessPartnerType, bool SearchDeletedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // The same seven values in the same order, followed by the callback and state used by
            // the IAsyncResult pattern.
            return this.BeginInvoke("GetListOfContractPartners", new object[] {
            Title,
            Part1Id,
            Part1BusinessPartnerType,
            Part2Id,
            Part2BusinessPartnerType,
            SearchDeletedFlag,
            UniqueHandle}, callback, asyncState);
        }
        
        public ContractPartnerElement[] EndGetListOfContractPartners(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The array is cast only after EndInvoke has confirmed success.
            return ((ContractPartnerElement[])(results[0]));
        }
        
        public void GetListOfContractPartnersAsync(string Title, long Part1Id, int Part1BusinessPartnerType, long Part2Id, int Part2BusinessPartnerType, bool SearchDeletedFlag, string UniqueHandle) {
            // Forwards all seven search values with a null user state.
            this.GetListOfContractPartnersAsync(Title, Part1Id, Part1BusinessPartnerType, Part2Id, Part2BusinessPartnerType, SearchDeletedFlag, UniqueHandle, null);
        }
        
        public void GetListOfContractPartnersAsync(string Title, long Part1Id, int Part1BusinessPartnerType, long Part2Id, int Part2BusinessPartnerType, bool SearchDeletedFlag, string UniqueHandle, object userState) {
            if ((this.GetListOfContractPartnersOperationCompleted == null)) {
                this.GetListOfContractPartnersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfContractPartnersOperationCompleted);
            }
            // The argument order here must stay identical to the synchronous call, because the two
            // int partner types sit between the long ids.
            this.InvokeAsync("GetListOfContractPartners", new object[] {
            Title,
            Part1Id,
            Part1BusinessPartnerType,
            Part2Id,
            Part2BusinessPartnerType,
            SearchDeletedFlag,
            UniqueHandle}, this.GetListOfContractPartnersOperationCompleted, userState);
        }
        
        private void OnGetListOfContractPartnersOperationCompleted(object arg) {
            if ((this.GetListOfContractPartnersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw Results, whose first entry is the
                // ContractPartnerElement array.
                this.GetListOfContractPartnersCompleted(this, new GetListOfContractPartnersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UpdateContractPartner sends a whole ContractPartner and gets a long back, like the other
        /// Update operations here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateContractPartner", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateContractPartner(ContractPartner myContractPartner, string UniqueHandle) {
            object[] results = this.Invoke("UpdateContractPartner", new object[] {
            myContractPartner,
            UniqueHandle});
            // Unboxes the long from the first reply part; any other value type there would fail
            // the cast.
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateContractPartner(ContractPartner myContractPartner, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateContractPartner", new object[] {
            myContractPartner,
            UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateContractPartner(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows any failure before the long is unboxed.
            return ((long)(results[0]));
        }

        public void UpdateContractPartnerAsync(ContractPartner myContractPartner, string UniqueHandle) {
            this.UpdateContractPartnerAsync(myContractPartner, UniqueHandle, null);
        }
        
        /// <summary>
        /// Reports through UpdateContractPartnerCompleted; its delegate field is kept separate from
        /// those of the other update operations.
        /// </summary>
        public void UpdateContractPartnerAsync(ContractPartner myContractPartner, string UniqueHandle, object userState) {
            if ((this.UpdateContractPartnerOperationCompleted == null)) {
                this.UpdateContractPartnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateContractPartnerOperationCompleted);
            }
            this.InvokeAsync("UpdateContractPartner", new object[] {
            myContractPartner,
            UniqueHandle}, this.UpdateContractPartnerOperationCompleted, userState);
        }
        
        private void OnUpdateContractPartnerOperationCompleted(object arg) {
            if ((this.UpdateContractPartnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array goes to the typed args, where a successful update's first
                // entry is the returned long.
                this.UpdateContractPartnerCompleted(this, new UpdateContractPartnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DeleteContractPartner returns nothing; success shows only as the absence of an exception
        /// from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteContractPartner", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteContractPartner(long ContractPartnerId, string UniqueHandle) {
            this.Invoke("DeleteContractPartner", new object[] {
            ContractPartnerId,
            UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteContractPartner(long ContractPartnerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteContractPartner", new object[] {
            ContractPartnerId,
            UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteContractPartner(System.IAsyncResult asyncResult) {
            // Must be called to finish the request and see any error, even though no value comes
            // back.
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteContractPartnerAsync(long ContractPartnerId, string UniqueHandle) {
            this.DeleteContractPartnerAsync(ContractPartnerId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Caches its own completion delegate on first use, then starts the delete.
        /// </summary>
        public void DeleteContractPartnerAsync(long ContractPartnerId, string UniqueHandle, object userState) {
            if ((this.DeleteContractPartnerOperationCompleted == null)) {
                this.DeleteContractPartnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteContractPartnerOperationCompleted);
            }
            this.InvokeAsync("DeleteContractPartner", new object[] {
            ContractPartnerId,
            UniqueHandle}, this.DeleteContractPartnerOperationCompleted, userState);
        }
        
        private void OnDeleteContractPartnerOperationCompleted(object arg) {
            if ((this.DeleteContractPartnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs, since the delete has no result to pass on.
                this.DeleteContractPartnerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DeleteContractPartnerFinal sends the same id and UniqueHandle as DeleteContractPartner;
        /// only the operation name and SOAPAction differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteContractPartnerFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteContractPartnerFinal(long ContractPartnerId, string UniqueHandle) {
            this.Invoke("DeleteContractPartnerFinal", new object[] {
            ContractPartnerId,
            UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteContractPartnerFinal(long ContractPartnerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteContractPartnerFinal", new object[] {
            ContractPartnerId,
            UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteContractPartnerFinal(System.IAsyncResult asyncResult) {
            // EndInvoke completes the final delete and rethrows any failure.
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteContractPartnerFinalAsync(long ContractPartnerId, string UniqueHandle) {
            this.DeleteContractPartnerFinalAsync(ContractPartnerId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Reports through DeleteContractPartnerFinalCompleted, separate from the plain delete's
        /// event.
        /// </summary>
        public void DeleteContractPartnerFinalAsync(long ContractPartnerId, string UniqueHandle, object userState) {
            if ((this.DeleteContractPartnerFinalOperationCompleted == null)) {
                this.DeleteContractPartnerFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteContractPartnerFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteContractPartnerFinal", new object[] {
            ContractPartnerId,
            UniqueHandle}, this.DeleteContractPartnerFinalOperationCompleted, userState);
        }
        
        private void OnDeleteContractPartnerFinalOperationCompleted(object arg) {
            if ((this.DeleteContractPartnerFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are passed on; there is no result.
                this.DeleteContractPartnerFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetContractPortal fetches one ContractPortal by id, following the same pattern as the
        /// other single-item reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetContractPortal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ContractPortal GetContractPortal(long ContractPortalId, string UniqueHandle) {
            object[] results = this.Invoke("GetContractPortal", new object[] {
            ContractPortalId,
            UniqueHandle});
            // A null deserialized portal reaches the caller as null.
            return ((ContractPortal)(results[0]));
        }
        
        public System.IAsyncResult BeginGetContractPortal(long ContractPortalId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetContractPortal", new object[] {
            ContractPortalId,
            UniqueHandle}, callback, asyncState);
        }
        
        public ContractPortal EndGetContractPortal(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The portal is cast only after EndInvoke has confirmed success.
            return ((ContractPortal)(results[0]));
        }
        
        public void GetContractPortalAsync(long ContractPortalId, string UniqueHandle) {
            this.GetContractPortalAsync(ContractPortalId, UniqueHandle, null);
        }
        
        /// <summary>
        /// The id and UniqueHandle are sent in order; the portal arrives through
        /// GetContractPortalCompletedEventArgs.
        /// </summary>
        public void GetContractPortalAsync(long ContractPortalId, string UniqueHandle, object userState) {
            if ((this.GetContractPortalOperationCompleted == null)) {
                this.GetContractPortalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContractPortalOperationCompleted);
            }
            this.InvokeAsync("GetContractPortal", new object[] {
            ContractPortalId,
            UniqueHandle}, this.GetContractPortalOperationCompleted, userState);
        }
        
        private void OnGetContractPortalOperationCompleted(object arg) {
            if ((this.GetContractPortalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results, whose first entry is the portal.
                this.GetContractPortalCompleted(this, new GetContractPortalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same search shape as the franchise list, Title, Part1Id, Part2Id and SearchDeletedFlag,
        /// with array entries mapped as non-nillable elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfContractPortals", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ContractPortalElement[] GetListOfContractPortals(string Title, long Part1Id, long Part2Id, bool SearchDeletedFlag, string UniqueHandle) {
            object[] results = this.Invoke("GetListOfContractPortals", new object[] {
            Title,
            Part1Id,
            Part2Id,
            SearchDeletedFlag,
            UniqueHandle});
            // An empty array and a null value both pass through the array cast unchanged.
            return ((ContractPortalElement[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetListOfContractPortals(string Title, long Part1Id, long Part2Id, bool SearchDeletedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfContractPortals", new object[] {
            Title,
            Part1Id,
            Part2Id,
            SearchDeletedFlag,
            UniqueHandle}, callback, asyncState);
        }
        
        public ContractPortalElement[] EndGetListOfContractPortals(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks the portal array after EndInvoke has rethrown any failure.
            return ((ContractPortalElement[])(results[0]));
        }
        
        public void GetListOfContractPortalsAsync(string Title, long Part1Id, long Part2Id, bool SearchDeletedFlag, string UniqueHandle) {
            this.GetListOfContractPortalsAsync(Title, Part1Id, Part2Id, SearchDeletedFlag, UniqueHandle, null);
        }
        
        /// <summary>
        /// Starts the portal search and reports through GetListOfContractPortalsCompleted, passing
        /// userState back in the args.
        /// </summary>
        public void GetListOfContractPortalsAsync(string Title, long Part1Id, long Part2Id, bool SearchDeletedFlag, string UniqueHandle, object userState) {
            if ((this.GetListOfContractPortalsOperationCompleted == null)) {
                this.GetListOfContractPortalsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfContractPortalsOperationCompleted);
            }
            this.InvokeAsync("GetListOfContractPortals", new object[] {
            Title,
            Part1Id,
            Part2Id,
            SearchDeletedFlag,
            UniqueHandle}, this.GetListOfContractPortalsOperationCompleted, userState);
        }
        
        private void OnGetListOfContractPortalsOperationCompleted(object arg) {
            if ((this.GetListOfContractPortalsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw Results; the first entry is the
                // ContractPortalElement array.
                this.GetListOfContractPortalsCompleted(this, new GetListOfContractPortalsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UpdateContractPortal sends a ContractPortal and returns the long from the first reply
        /// part.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateContractPortal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateContractPortal(ContractPortal myContractPortal, string UniqueHandle) {
            object[] results = this.Invoke("UpdateContractPortal", new object[] {
            myContractPortal,
            UniqueHandle});
            // The unboxing cast requires the reply value to be a boxed long.
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateContractPortal(ContractPortal myContractPortal, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateContractPortal", new object[] {
            myContractPortal,
            UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateContractPortal(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows any error before the long is read.
            return ((long)(results[0]));
        }
        
        public void UpdateContractPortalAsync(ContractPortal myContractPortal, string UniqueHandle) {
            // Passes a null user state, so completions from this overload carry UserState null.
            this.UpdateContractPortalAsync(myContractPortal, UniqueHandle, null);
        }
        
        /// <summary>
        /// Caches the portal update's completion delegate on first use and then starts the call,
        /// which returns at once; the outcome is delivered later through that delegate.
        /// </summary>
        public void UpdateContractPortalAsync(ContractPortal myContractPortal, string UniqueHandle, object userState) {
            if ((this.UpdateContractPortalOperationCompleted == null)) {
                this.UpdateContractPortalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateContractPortalOperationCompleted);
            }
            // The entity comes first and UniqueHandle second, in the order of
            // UpdateContractPortal's parameters.
            this.InvokeAsync("UpdateContractPortal", new object[] {
            myContractPortal,
            UniqueHandle}, this.UpdateContractPortalOperationCompleted, userState);
        }
    }
}
