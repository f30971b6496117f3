/*
 * Exposes remote SOAP operations on message case delegation rules, message folders and message
 * mail as methods of the ServiceNetHire client, and passes every request to the
 * SoapHttpClientProtocol base class. Most operations appear in several forms: a blocking call
 * through Invoke, a Begin/End pair for the IAsyncResult pattern, and Async overloads that report
 * back through a completed event. The operation-name string given to each base call selects the
 * metadata of the client method with that name, so every form of one operation uses the same SOAP
 * action and namespaces. The SendOrPostCallback fields that route event-based completions are
 * created on first use and then kept. Every call sends UniqueHandle as its last argument.
 */
namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using QuaraZo.NetHirePro.WebReferenceNetHire;
    
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Event-based form: it returns at once and reports later through
        /// GetListOfMessageCaseDelegationRulesCompleted. userState comes back unchanged in the
        /// event args, which lets a caller with several calls in flight tell their completions
        /// apart.
        /// </summary>
        public void GetListOfMessageCaseDelegationRulesAsync(long RenterId, int CaseType, bool SearchDeletedFlag, string UniqueHandle, object userState) {
            // The completion delegate is built only on the first Async call and kept in the field,
            // so later calls on the same client object reuse that one delegate.
            if ((this.GetListOfMessageCaseDelegationRulesOperationCompleted == null)) {
                this.GetListOfMessageCaseDelegationRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfMessageCaseDelegationRulesOperationCompleted);
            }
            // The array order must match the parameter order of the service method named here,
            // because the base class serializes the values by position. Swapping RenterId and
            // CaseType in the array would send each value under the other's element name.
            this.InvokeAsync("GetListOfMessageCaseDelegationRules", new object[] {
                        RenterId,
                        CaseType,
                        SearchDeletedFlag,
                        UniqueHandle}, this.GetListOfMessageCaseDelegationRulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this through the SendOrPostCallback when the operation finishes.
        /// With InvokeAsync the call is posted to the synchronization context that was current when
        /// the request started, so a UI caller gets its event on its own thread.
        /// </summary>
        private void OnGetListOfMessageCaseDelegationRulesOperationCompleted(object arg) {
            // If no handler is attached, the outcome is dropped without any notice, and that
            // includes a failure in Error.
            if ((this.GetListOfMessageCaseDelegationRulesCompleted != null)) {
                // The cast holds because the base class always passes InvokeCompletedEventArgs to
                // callbacks registered through InvokeAsync. Wiring this method to any other source
                // would break the cast.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes to the typed event-args class, which reads the reply
                // from it. Subscribers should check Error and Cancelled before they trust the
                // result.
                this.GetListOfMessageCaseDelegationRulesCompleted(this, new GetListOfMessageCaseDelegationRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/UpdateMessageCaseDelegationRule", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateMessageCaseDelegationRule(MessageCaseDelegationRule myMessageCaseDelegationRule, string UniqueHandle) {
            // Blocking call. Invoke builds a literal, wrapped SOAP request with the action URI
            // from the attribute above, waits for the reply and returns its values as an array. A
            // SOAP fault or transport failure comes out as an exception instead of a result.
            object[] results = this.Invoke("UpdateMessageCaseDelegationRule", new object[] {
                        myMessageCaseDelegationRule,
                        UniqueHandle});
            // Element 0 holds the return value. The unboxing cast needs a boxed long there; a null
            // or any other type would throw.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateMessageCaseDelegationRule(MessageCaseDelegationRule myMessageCaseDelegationRule, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Sends the same request as the blocking call without waiting and returns the
            // IAsyncResult. That token must later go to EndUpdateMessageCaseDelegationRule. If
            // callback is not null, it runs once the reply has arrived.
            return this.BeginInvoke("UpdateMessageCaseDelegationRule", new object[] {
                        myMessageCaseDelegationRule,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateMessageCaseDelegationRule(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call finishes if it has not already. It rethrows any
            // error from the request, so faults show up here and not in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateMessageCaseDelegationRuleAsync(MessageCaseDelegationRule myMessageCaseDelegationRule, string UniqueHandle) {
            // Forwards null as the user state, so the completed event carries no caller token.
            this.UpdateMessageCaseDelegationRuleAsync(myMessageCaseDelegationRule, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateMessageCaseDelegationRuleAsync(MessageCaseDelegationRule myMessageCaseDelegationRule, string UniqueHandle, object userState) {
            // The same lazy, reuse-once pattern as the other operations, with its own field so
            // that completions of different operations never share a handler.
            if ((this.UpdateMessageCaseDelegationRuleOperationCompleted == null)) {
                this.UpdateMessageCaseDelegationRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMessageCaseDelegationRuleOperationCompleted);
            }
            // The rule object is passed whole as the first positional argument and is serialized
            // with the request; the client does not read or change it.
            this.InvokeAsync("UpdateMessageCaseDelegationRule", new object[] {
                        myMessageCaseDelegationRule,
                        UniqueHandle}, this.UpdateMessageCaseDelegationRuleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the finished update to UpdateMessageCaseDelegationRuleCompleted. Nothing is
        /// raised when that event has no subscriber.
        /// </summary>
        private void OnUpdateMessageCaseDelegationRuleOperationCompleted(object arg) {
            if ((this.UpdateMessageCaseDelegationRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args wrap the raw Results, so the long reply is only readable from
                // them when Error is null and the call was not cancelled.
                this.UpdateMessageCaseDelegationRuleCompleted(this, new UpdateMessageCaseDelegationRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/DeleteMessageCaseDelegationRule", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMessageCaseDelegationRule(long MessageCaseDelegationRuleId, string UniqueHandle) {
            // The method returns void, so the result array from Invoke is dropped. Returning
            // normally means only that no exception was thrown.
            this.Invoke("DeleteMessageCaseDelegationRule", new object[] {
                        MessageCaseDelegationRuleId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteMessageCaseDelegationRule(long MessageCaseDelegationRuleId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Same request as DeleteMessageCaseDelegationRule, started without blocking. The
            // caller must pass the returned IAsyncResult to EndDeleteMessageCaseDelegationRule to
            // learn whether the call failed.
            return this.BeginInvoke("DeleteMessageCaseDelegationRule", new object[] {
                        MessageCaseDelegationRuleId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteMessageCaseDelegationRule(System.IAsyncResult asyncResult) {
            // No value is returned. EndInvoke is called here only to wait for completion and to
            // surface any error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteMessageCaseDelegationRuleAsync(long MessageCaseDelegationRuleId, string UniqueHandle) {
            // Forwards null as the user state.
            this.DeleteMessageCaseDelegationRuleAsync(MessageCaseDelegationRuleId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteMessageCaseDelegationRuleAsync(long MessageCaseDelegationRuleId, string UniqueHandle, object userState) {
            // Lazily creates the completion delegate for delete calls and caches it for later
            // calls.
            if ((this.DeleteMessageCaseDelegationRuleOperationCompleted == null)) {
                this.DeleteMessageCaseDelegationRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMessageCaseDelegationRuleOperationCompleted);
            }
            // The id and the handle go in the same order as the synchronous method's parameters.
            this.InvokeAsync("DeleteMessageCaseDelegationRule", new object[] {
                        MessageCaseDelegationRuleId,
                        UniqueHandle}, this.DeleteMessageCaseDelegationRuleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteMessageCaseDelegationRuleCompleted when a subscriber exists; otherwise the
        /// outcome is lost.
        /// </summary>
        private void OnDeleteMessageCaseDelegationRuleOperationCompleted(object arg) {
            if ((this.DeleteMessageCaseDelegationRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no result, so plain AsyncCompletedEventArgs is used and
                // Results is not passed on. Subscribers can check only Error, Cancelled and
                // UserState.
                this.DeleteMessageCaseDelegationRuleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/DeleteMessageCaseDelegationRuleFinal", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMessageCaseDelegationRuleFinal(long MessageCaseDelegationRuleId, string UniqueHandle) {
            // DeleteMessageCaseDelegationRuleFinal is its own SOAP action, separate from
            // DeleteMessageCaseDelegationRule. The client neither calls one from the other nor
            // checks their order, so any required sequence is up to the caller and the service.
            this.Invoke("DeleteMessageCaseDelegationRuleFinal", new object[] {
                        MessageCaseDelegationRuleId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteMessageCaseDelegationRuleFinal(long MessageCaseDelegationRuleId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the final delete; pair it with
            // EndDeleteMessageCaseDelegationRuleFinal.
            return this.BeginInvoke("DeleteMessageCaseDelegationRuleFinal", new object[] {
                        MessageCaseDelegationRuleId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteMessageCaseDelegationRuleFinal(System.IAsyncResult asyncResult) {
            // Waits for the final delete and rethrows any error from it. There is no value to
            // return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteMessageCaseDelegationRuleFinalAsync(long MessageCaseDelegationRuleId, string UniqueHandle) {
            // Forwards null as the user state.
            this.DeleteMessageCaseDelegationRuleFinalAsync(MessageCaseDelegationRuleId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteMessageCaseDelegationRuleFinalAsync(long MessageCaseDelegationRuleId, string UniqueHandle, object userState) {
            // A separate cached delegate, so completions of the final delete reach their own event
            // and not the one for the plain delete.
            if ((this.DeleteMessageCaseDelegationRuleFinalOperationCompleted == null)) {
                this.DeleteMessageCaseDelegationRuleFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMessageCaseDelegationRuleFinalOperationCompleted);
            }
            // Same two values, in the same order, as the synchronous form.
            this.InvokeAsync("DeleteMessageCaseDelegationRuleFinal", new object[] {
                        MessageCaseDelegationRuleId,
                        UniqueHandle}, this.DeleteMessageCaseDelegationRuleFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteMessageCaseDelegationRuleFinalCompleted only when it has a subscriber.
        /// </summary>
        private void OnDeleteMessageCaseDelegationRuleFinalOperationCompleted(object arg) {
            if ((this.DeleteMessageCaseDelegationRuleFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Carries no result, only Error, Cancelled and UserState, because the operation
                // returns void.
                this.DeleteMessageCaseDelegationRuleFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/GetMessageFolder", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageFolder GetMessageFolder(long MessageFolderId, int MessageFolderType, long AdmUserId, int MaxElements, string UniqueHandle) {
            // The five values travel by position. For example, GetMessageFolder(7, 2, 42, 50, h)
            // sends the array {7L, 2, 42L, 50, h}. The client neither checks nor clamps
            // MaxElements or MessageFolderType, so any int reaches the service as given.
            object[] results = this.Invoke("GetMessageFolder", new object[] {
                        MessageFolderId,
                        MessageFolderType,
                        AdmUserId,
                        MaxElements,
                        UniqueHandle});
            // The cast to a reference type gives null when element 0 is null, so callers must
            // allow for a null folder. An object of another type would throw InvalidCastException.
            return ((MessageFolder)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMessageFolder(long MessageFolderId, int MessageFolderType, long AdmUserId, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Starts GetMessageFolder without blocking, with the same five arguments in the same
            // order; pair it with EndGetMessageFolder.
            return this.BeginInvoke("GetMessageFolder", new object[] {
                        MessageFolderId,
                        MessageFolderType,
                        AdmUserId,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public MessageFolder EndGetMessageFolder(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any failure. Otherwise it returns the reply array from
            // the request that started this IAsyncResult.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 is the folder, or null, cast just as in the blocking call.
            return ((MessageFolder)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageFolderAsync(long MessageFolderId, int MessageFolderType, long AdmUserId, int MaxElements, string UniqueHandle) {
            // Forwards null as the user state and keeps the other five arguments unchanged.
            this.GetMessageFolderAsync(MessageFolderId, MessageFolderType, AdmUserId, MaxElements, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetMessageFolderAsync(long MessageFolderId, int MessageFolderType, long AdmUserId, int MaxElements, string UniqueHandle, object userState) {
            // Caches the completion delegate for GetMessageFolder on the first Async call.
            if ((this.GetMessageFolderOperationCompleted == null)) {
                this.GetMessageFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFolderOperationCompleted);
            }
            // Argument order again follows the synchronous method, since the base class maps the
            // values by position onto its parameters.
            this.InvokeAsync("GetMessageFolder", new object[] {
                        MessageFolderId,
                        MessageFolderType,
                        AdmUserId,
                        MaxElements,
                        UniqueHandle}, this.GetMessageFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetMessageFolderCompleted with the outcome, or does nothing when there is no
        /// subscriber.
        /// </summary>
        private void OnGetMessageFolderOperationCompleted(object arg) {
            if ((this.GetMessageFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw Results, from which the MessageFolder is
                // read. When Error is set, Results should not be relied on.
                this.GetMessageFolderCompleted(this, new GetMessageFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/GetListOfMessageFolders", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public MessageFolderElement[] GetListOfMessageFolders(long AdmUserId, bool SearchDeletedFlag, string UniqueHandle) {
            // Returns MessageFolderElement items, not full MessageFolder objects.
            // SearchDeletedFlag is sent to the service unchanged and is not applied on the client.
            object[] results = this.Invoke("GetListOfMessageFolders", new object[] {
                        AdmUserId,
                        SearchDeletedFlag,
                        UniqueHandle});
            // The XmlArrayItem setting with IsNullable false on the return covers how the array's
            // items are serialized. The array itself can still be null, because the cast passes a
            // null element 0 through.
            return ((MessageFolderElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfMessageFolders(long AdmUserId, bool SearchDeletedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the folder list request; pair it with
            // EndGetListOfMessageFolders.
            return this.BeginInvoke("GetListOfMessageFolders", new object[] {
                        AdmUserId,
                        SearchDeletedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public MessageFolderElement[] EndGetListOfMessageFolders(System.IAsyncResult asyncResult) {
            // Blocks until completion if needed and rethrows any error from the request.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form: the array, or null.
            return ((MessageFolderElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfMessageFoldersAsync(long AdmUserId, bool SearchDeletedFlag, string UniqueHandle) {
            // Forwards null as the user state.
            this.GetListOfMessageFoldersAsync(AdmUserId, SearchDeletedFlag, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfMessageFoldersAsync(long AdmUserId, bool SearchDeletedFlag, string UniqueHandle, object userState) {
            // Lazily creates and caches the completion delegate for folder list requests.
            if ((this.GetListOfMessageFoldersOperationCompleted == null)) {
                this.GetListOfMessageFoldersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfMessageFoldersOperationCompleted);
            }
            // Sends AdmUserId, SearchDeletedFlag and UniqueHandle in that order.
            this.InvokeAsync("GetListOfMessageFolders", new object[] {
                        AdmUserId,
                        SearchDeletedFlag,
                        UniqueHandle}, this.GetListOfMessageFoldersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetListOfMessageFoldersCompleted when it has a subscriber.
        /// </summary>
        private void OnGetListOfMessageFoldersOperationCompleted(object arg) {
            if ((this.GetListOfMessageFoldersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The array reply stays inside Results until the typed event args read it.
                this.GetListOfMessageFoldersCompleted(this, new GetListOfMessageFoldersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/GetMessageFolderList", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageFolder[] GetMessageFolderList(long AdmUserId, int MaxElements, string UniqueHandle) {
            // Unlike GetListOfMessageFolders, this operation returns full MessageFolder objects
            // and takes MaxElements instead of SearchDeletedFlag. MaxElements is passed as given.
            object[] results = this.Invoke("GetMessageFolderList", new object[] {
                        AdmUserId,
                        MaxElements,
                        UniqueHandle});
            // Element 0 is cast to MessageFolder[]. A null element gives a null array, so callers
            // should check before they iterate.
            return ((MessageFolder[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMessageFolderList(long AdmUserId, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of GetMessageFolderList; its IAsyncResult belongs to
            // EndGetMessageFolderList.
            return this.BeginInvoke("GetMessageFolderList", new object[] {
                        AdmUserId,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public MessageFolder[] EndGetMessageFolderList(System.IAsyncResult asyncResult) {
            // Waits for the reply and rethrows a fault or transport error when one occurred.
            object[] results = this.EndInvoke(asyncResult);
            // The same array cast as in the blocking call.
            return ((MessageFolder[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageFolderListAsync(long AdmUserId, int MaxElements, string UniqueHandle) {
            // Forwards null as the user state.
            this.GetMessageFolderListAsync(AdmUserId, MaxElements, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetMessageFolderListAsync(long AdmUserId, int MaxElements, string UniqueHandle, object userState) {
            // Caches the completion delegate for this operation on first use.
            if ((this.GetMessageFolderListOperationCompleted == null)) {
                this.GetMessageFolderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFolderListOperationCompleted);
            }
            // Same three values, in the same order, as the synchronous method.
            this.InvokeAsync("GetMessageFolderList", new object[] {
                        AdmUserId,
                        MaxElements,
                        UniqueHandle}, this.GetMessageFolderListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetMessageFolderListCompleted, or drops the outcome when no handler is attached.
        /// </summary>
        private void OnGetMessageFolderListOperationCompleted(object arg) {
            if ((this.GetMessageFolderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results go to GetMessageFolderListCompletedEventArgs, which gives access
                // to the array.
                this.GetMessageFolderListCompleted(this, new GetMessageFolderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/UpdateMessageFolder", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateMessageFolder(MessageFolder myMessageFolder, string UniqueHandle) {
            // Sends the whole MessageFolder object as the first argument. The long that comes back
            // is only returned; the client does not write it into myMessageFolder.
            object[] results = this.Invoke("UpdateMessageFolder", new object[] {
                        myMessageFolder,
                        UniqueHandle});
            // The unboxing cast needs a long in element 0 and throws on null or on any other type.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateMessageFolder(MessageFolder myMessageFolder, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking folder update; only EndUpdateMessageFolder yields the long reply.
            return this.BeginInvoke("UpdateMessageFolder", new object[] {
                        myMessageFolder,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateMessageFolder(System.IAsyncResult asyncResult) {
            // Blocks until the update is done and rethrows any error from the service call.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the long reply in the same way as the blocking form.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateMessageFolderAsync(MessageFolder myMessageFolder, string UniqueHandle) {
            // Forwards null as the user state.
            this.UpdateMessageFolderAsync(myMessageFolder, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateMessageFolderAsync(MessageFolder myMessageFolder, string UniqueHandle, object userState) {
            // Lazily creates the completion delegate for folder updates.
            if ((this.UpdateMessageFolderOperationCompleted == null)) {
                this.UpdateMessageFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMessageFolderOperationCompleted);
            }
            // The folder object and the handle are sent positionally, folder first.
            this.InvokeAsync("UpdateMessageFolder", new object[] {
                        myMessageFolder,
                        UniqueHandle}, this.UpdateMessageFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateMessageFolderCompleted when it has a subscriber.
        /// </summary>
        private void OnUpdateMessageFolderOperationCompleted(object arg) {
            if ((this.UpdateMessageFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The long reply stays inside Results until the event args read it, and it is only
                // meaningful when Error is null.
                this.UpdateMessageFolderCompleted(this, new UpdateMessageFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/DeleteMessageFolder", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMessageFolder(long MessageFolderId, string UniqueHandle) {
            // Void delete by folder id. The reply is discarded, so any failure can only surface as
            // an exception.
            this.Invoke("DeleteMessageFolder", new object[] {
                        MessageFolderId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteMessageFolder(long MessageFolderId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form; EndDeleteMessageFolder must be called to observe errors.
            return this.BeginInvoke("DeleteMessageFolder", new object[] {
                        MessageFolderId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteMessageFolder(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any error; there is no result.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteMessageFolderAsync(long MessageFolderId, string UniqueHandle) {
            // Forwards null as the user state.
            this.DeleteMessageFolderAsync(MessageFolderId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteMessageFolderAsync(long MessageFolderId, string UniqueHandle, object userState) {
            // Caches the completion delegate for folder deletes.
            if ((this.DeleteMessageFolderOperationCompleted == null)) {
                this.DeleteMessageFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMessageFolderOperationCompleted);
            }
            // The folder id and the handle go in the synchronous method's order.
            this.InvokeAsync("DeleteMessageFolder", new object[] {
                        MessageFolderId,
                        UniqueHandle}, this.DeleteMessageFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteMessageFolderCompleted only when a handler is attached.
        /// </summary>
        private void OnDeleteMessageFolderOperationCompleted(object arg) {
            if ((this.DeleteMessageFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, because the delete returns nothing.
                this.DeleteMessageFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/RestoreMessageFolder", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RestoreMessageFolder(long MessageFolderId, string UniqueHandle) {
            // RestoreMessageFolder is a separate void action. The client keeps no record of
            // earlier deletes, so whether a given id can be restored is decided only by the
            // service.
            this.Invoke("RestoreMessageFolder", new object[] {
                        MessageFolderId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRestoreMessageFolder(long MessageFolderId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking restore; pair it with EndRestoreMessageFolder.
            return this.BeginInvoke("RestoreMessageFolder", new object[] {
                        MessageFolderId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRestoreMessageFolder(System.IAsyncResult asyncResult) {
            // Waits for the restore and rethrows any failure from it.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RestoreMessageFolderAsync(long MessageFolderId, string UniqueHandle) {
            // Forwards null as the user state.
            this.RestoreMessageFolderAsync(MessageFolderId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void RestoreMessageFolderAsync(long MessageFolderId, string UniqueHandle, object userState) {
            // Caches the completion delegate for restores.
            if ((this.RestoreMessageFolderOperationCompleted == null)) {
                this.RestoreMessageFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestoreMessageFolderOperationCompleted);
            }
            // Sends the folder id and then the handle.
            this.InvokeAsync("RestoreMessageFolder", new object[] {
                        MessageFolderId,
                        UniqueHandle}, this.RestoreMessageFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RestoreMessageFolderCompleted when it has a subscriber.
        /// </summary>
        private void OnRestoreMessageFolderOperationCompleted(object arg) {
            if ((this.RestoreMessageFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Carries only Error, Cancelled and UserState, because a restore returns no value.
                this.RestoreMessageFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/DeleteMessageFolderFinal", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMessageFolderFinal(long MessageFolderId, string UniqueHandle) {
            // A separate void action from DeleteMessageFolder. The client does not require or
            // perform a plain delete first, so calling the two in order is the caller's choice.
            this.Invoke("DeleteMessageFolderFinal", new object[] {
                        MessageFolderId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteMessageFolderFinal(long MessageFolderId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking final folder delete; pair it with EndDeleteMessageFolderFinal.
            return this.BeginInvoke("DeleteMessageFolderFinal", new object[] {
                        MessageFolderId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteMessageFolderFinal(System.IAsyncResult asyncResult) {
            // Waits and rethrows any error; there is nothing to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteMessageFolderFinalAsync(long MessageFolderId, string UniqueHandle) {
            // Forwards null as the user state.
            this.DeleteMessageFolderFinalAsync(MessageFolderId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteMessageFolderFinalAsync(long MessageFolderId, string UniqueHandle, object userState) {
            // Caches its own completion delegate, kept apart from the one for the plain folder
            // delete.
            if ((this.DeleteMessageFolderFinalOperationCompleted == null)) {
                this.DeleteMessageFolderFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMessageFolderFinalOperationCompleted);
            }
            // The id and the handle are sent positionally.
            this.InvokeAsync("DeleteMessageFolderFinal", new object[] {
                        MessageFolderId,
                        UniqueHandle}, this.DeleteMessageFolderFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteMessageFolderFinalCompleted only when a handler is attached.
        /// </summary>
        private void OnDeleteMessageFolderFinalOperationCompleted(object arg) {
            if ((this.DeleteMessageFolderFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Result-less event args, as for the other void operations.
                this.DeleteMessageFolderFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/GetMessageMail", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageMail GetMessageMail(long MessageMailId, string UniqueHandle) {
            // Fetches one mail by id. The request carries only the id and the handle, and no user
            // or folder context is added on the client.
            object[] results = this.Invoke("GetMessageMail", new object[] {
                        MessageMailId,
                        UniqueHandle});
            // Element 0 is cast to MessageMail. Null passes through, so a missing mail shows up as
            // null and not as an exception.
            return ((MessageMail)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMessageMail(long MessageMailId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking mail fetch; its IAsyncResult belongs to EndGetMessageMail.
            return this.BeginInvoke("GetMessageMail", new object[] {
                        MessageMailId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public MessageMail EndGetMessageMail(System.IAsyncResult asyncResult) {
            // Blocks until the reply is in, rethrowing any error from the request.
            object[] results = this.EndInvoke(asyncResult);
            // The same MessageMail cast as in the blocking call.
            return ((MessageMail)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageMailAsync(long MessageMailId, string UniqueHandle) {
            // Forwards null as the user state.
            this.GetMessageMailAsync(MessageMailId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetMessageMailAsync(long MessageMailId, string UniqueHandle, object userState) {
            // Caches the completion delegate for mail fetches.
            if ((this.GetMessageMailOperationCompleted == null)) {
                this.GetMessageMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageMailOperationCompleted);
            }
            // Sends the mail id and then the handle.
            this.InvokeAsync("GetMessageMail", new object[] {
                        MessageMailId,
                        UniqueHandle}, this.GetMessageMailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetMessageMailCompleted when it has a subscriber.
        /// </summary>
        private void OnGetMessageMailOperationCompleted(object arg) {
            if ((this.GetMessageMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results go to GetMessageMailCompletedEventArgs, from which the mail is
                // read when Error is null.
                this.GetMessageMailCompleted(this, new GetMessageMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/UpdateMessageMail", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateMessageMail(MessageMail myMessageMail, string UniqueHandle) {
            // Sends the whole MessageMail object. The long reply is returned to the caller and not
            // copied into myMessageMail.
            object[] results = this.Invoke("UpdateMessageMail", new object[] {
                        myMessageMail,
                        UniqueHandle});
            // Unboxes the reply, which throws if element 0 is not a long.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateMessageMail(MessageMail myMessageMail, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking mail update; only EndUpdateMessageMail yields the long.
            return this.BeginInvoke("UpdateMessageMail", new object[] {
                        myMessageMail,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateMessageMail(System.IAsyncResult asyncResult) {
            // Waits for the update and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // The same long unboxing as the blocking form.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateMessageMailAsync(MessageMail myMessageMail, string UniqueHandle) {
            // Forwards null as the user state.
            this.UpdateMessageMailAsync(myMessageMail, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateMessageMailAsync(MessageMail myMessageMail, string UniqueHandle, object userState) {
            // Caches the completion delegate for mail updates.
            if ((this.UpdateMessageMailOperationCompleted == null)) {
                this.UpdateMessageMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMessageMailOperationCompleted);
            }
            // The mail object and the handle are sent positionally, mail first.
            this.InvokeAsync("UpdateMessageMail", new object[] {
                        myMessageMail,
                        UniqueHandle}, this.UpdateMessageMailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateMessageMailCompleted when a handler is attached.
        /// </summary>
        private void OnUpdateMessageMailOperationCompleted(object arg) {
            if ((this.UpdateMessageMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The long result is carried inside Results for the typed event args to read.
                this.UpdateMessageMailCompleted(this, new UpdateMessageMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/DeleteMessageMail", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMessageMail(long MessageMailId, string UniqueHandle) {
            // Void mail delete; the reply array is discarded.
            this.Invoke("DeleteMessageMail", new object[] {
                        MessageMailId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteMessageMail(long MessageMailId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form; call EndDeleteMessageMail to learn whether it failed.
            return this.BeginInvoke("DeleteMessageMail", new object[] {
                        MessageMailId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteMessageMail(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteMessageMailAsync(long MessageMailId, string UniqueHandle) {
            // Forwards null as the user state.
            this.DeleteMessageMailAsync(MessageMailId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteMessageMailAsync(long MessageMailId, string UniqueHandle, object userState) {
            // Caches the completion delegate for mail deletes.
            if ((this.DeleteMessageMailOperationCompleted == null)) {
                this.DeleteMessageMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMessageMailOperationCompleted);
            }
            // Sends the mail id and then the handle.
            this.InvokeAsync("DeleteMessageMail", new object[] {
                        MessageMailId,
                        UniqueHandle}, this.DeleteMessageMailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteMessageMailCompleted only when it has a subscriber.
        /// </summary>
        private void OnDeleteMessageMailOperationCompleted(object arg) {
            if ((this.DeleteMessageMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, since no value comes back.
                this.DeleteMessageMailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.example/webservices/DeleteMessageMailFinal", RequestNamespace="http://www.QuaraZo.example/webservices/", ResponseNamespace="http://www.QuaraZo.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMessageMailFinal(long MessageMailId, string UniqueHandle) {
            // Blocking final mail delete, a separate action from DeleteMessageMail. Success means
            // only that Invoke threw nothing, and faults surface as exceptions to the caller.
            this.Invoke("DeleteMessageMailFinal", new object[] {
                        MessageMailId,
                        UniqueHandle});
        }
    }
}
