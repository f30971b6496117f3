namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first attribute argument is sent as the SOAPAction header. With Literal use and
        /// Wrapped style, the parameters go as child elements of an element named after the
        /// operation in the request namespace, so a change to either namespace must match the
        /// service. The debugger steps over this method instead of into it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateMessageAddress", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateMessageAddress(MessageAddress myMessageAddress, string UniqueHandle) {
            // The string must equal this method's name, because the base class looks up the SOAP
            // attribute and the parameter list of the method with that name. If the method is
            // renamed without changing the string, every call fails. The array is matched to the
            // parameters by position, so its order must follow the signature.
            object[] results = this.Invoke("UpdateMessageAddress", new object[] {
                        myMessageAddress,
                        UniqueHandle});
            // results[0] holds the deserialized return value. The cast is an unboxing conversion,
            // so it works only while the declared return type stays long.
            return ((long)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginUpdateMessageAddress(MessageAddress myMessageAddress, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must later go to EndUpdateMessageAddress to obtain the
            // result or the exception. The callback, if given, runs when the response is in, but
            // not on any particular thread.
            return this.BeginInvoke("UpdateMessageAddress", new object[] {
                        myMessageAddress,
                        UniqueHandle}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public long EndUpdateMessageAddress(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the response has not arrived, and rethrows any SOAP fault or
            // transport error from the call. It must receive the IAsyncResult returned by
            // BeginUpdateMessageAddress.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void UpdateMessageAddressAsync(MessageAddress myMessageAddress, string UniqueHandle) {
            // Passes null as userState, so CancelAsync cannot pick out this call later.
            this.UpdateMessageAddressAsync(myMessageAddress, UniqueHandle, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void UpdateMessageAddressAsync(MessageAddress myMessageAddress, string UniqueHandle, object userState) {
            // The completion delegate is created on first use and kept in the field, so later
            // calls reuse it instead of allocating a new one.
            if ((this.UpdateMessageAddressOperationCompleted == null)) {
                this.UpdateMessageAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMessageAddressOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, and the completed event
            // is raised on it, for example a Windows Forms UI thread. With no such context the
            // event is raised on a thread-pool thread.
            this.InvokeAsync("UpdateMessageAddress", new object[] {
                        myMessageAddress,
                        UniqueHandle}, this.UpdateMessageAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync. If no handler is attached, the result and
        /// any error are dropped and nothing throws, so callers that need failures must subscribe
        /// before starting the call.
        /// </summary>
        private void OnUpdateMessageAddressOperationCompleted(object arg) {
            if ((this.UpdateMessageAddressCompleted != null)) {
                // The base class always passes InvokeCompletedEventArgs here, so the cast holds
                // for every completion of this operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed over. The typed event args read the return
                // value from it, and Error or Cancelled tells whether that value is usable.
                this.UpdateMessageAddressCompleted(this, new UpdateMessageAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteMessageAddress", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMessageAddress(long MessageAddressId, string UniqueHandle) {
            // The operation returns nothing, so the result array is ignored. A server fault still
            // surfaces here as a SoapException.
            this.Invoke("DeleteMessageAddress", new object[] {
                        MessageAddressId,
                        UniqueHandle});
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginDeleteMessageAddress(long MessageAddressId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteMessageAddress", new object[] {
                        MessageAddressId,
                        UniqueHandle}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void EndDeleteMessageAddress(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeleteMessageAddressAsync(long MessageAddressId, string UniqueHandle) {
            this.DeleteMessageAddressAsync(MessageAddressId, UniqueHandle, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeleteMessageAddressAsync(long MessageAddressId, string UniqueHandle, object userState) {
            if ((this.DeleteMessageAddressOperationCompleted == null)) {
                this.DeleteMessageAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMessageAddressOperationCompleted);
            }
            this.InvokeAsync("DeleteMessageAddress", new object[] {
                        MessageAddressId,
                        UniqueHandle}, this.DeleteMessageAddressOperationCompleted, userState);
        }
        
        private void OnDeleteMessageAddressOperationCompleted(object arg) {
            if ((this.DeleteMessageAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are passed because the operation has no return value. A subscriber
                // learns of a failure only through Error.
                this.DeleteMessageAddressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has its own SOAP action, distinct from DeleteMessageAddress. Which server
        /// operation runs depends only on this attribute and the name passed to Invoke, so the two
        /// must not be mixed up when editing.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteMessageAddressFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMessageAddressFinal(long MessageAddressId, string UniqueHandle) {
            this.Invoke("DeleteMessageAddressFinal", new object[] {
                        MessageAddressId,
                        UniqueHandle});
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginDeleteMessageAddressFinal(long MessageAddressId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteMessageAddressFinal", new object[] {
                        MessageAddressId,
                        UniqueHandle}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void EndDeleteMessageAddressFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeleteMessageAddressFinalAsync(long MessageAddressId, string UniqueHandle) {
            this.DeleteMessageAddressFinalAsync(MessageAddressId, UniqueHandle, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeleteMessageAddressFinalAsync(long MessageAddressId, string UniqueHandle, object userState) {
            if ((this.DeleteMessageAddressFinalOperationCompleted == null)) {
                this.DeleteMessageAddressFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMessageAddressFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteMessageAddressFinal", new object[] {
                        MessageAddressId,
                        UniqueHandle}, this.DeleteMessageAddressFinalOperationCompleted, userState);
        }
        
        private void OnDeleteMessageAddressFinalOperationCompleted(object arg) {
            if ((this.DeleteMessageAddressFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteMessageAddressFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetMessageCase", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageCase GetMessageCase(long MessageCaseId, string UniqueHandle) {
            object[] results = this.Invoke("GetMessageCase", new object[] {
                        MessageCaseId,
                        UniqueHandle});
            // results[0] is cast to MessageCase, matching the declared return type used for
            // deserialization.
            return ((MessageCase)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGetMessageCase(long MessageCaseId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMessageCase", new object[] {
                        MessageCaseId,
                        UniqueHandle}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public MessageCase EndGetMessageCase(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any fault from the call before this result is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((MessageCase)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetMessageCaseAsync(long MessageCaseId, string UniqueHandle) {
            // Passes null as userState, so CancelAsync cannot target this call.
            this.GetMessageCaseAsync(MessageCaseId, UniqueHandle, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetMessageCaseAsync(long MessageCaseId, string UniqueHandle, object userState) {
            if ((this.GetMessageCaseOperationCompleted == null)) {
                // Cached on first use and reused by later calls.
                this.GetMessageCaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageCaseOperationCompleted);
            }
            this.InvokeAsync("GetMessageCase", new object[] {
                        MessageCaseId,
                        UniqueHandle}, this.GetMessageCaseOperationCompleted, userState);
        }
        
        private void OnGetMessageCaseOperationCompleted(object arg) {
            if ((this.GetMessageCaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the typed args can expose the returned MessageCase.
                // Check Error first.
                this.GetMessageCaseCompleted(this, new GetMessageCaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Array items are declared non-nullable, so the serializer neither writes nor expects
        /// xsi:nil on individual elements of the returned list.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfMessageCases", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public MessageCaseElement[] GetListOfMessageCases(long RenterId, string MessageCaseNumber, string MessageCaseTitle, string ItemObjectNumber, string ItemObjectTitle, int Type, bool SearchActiveFlag, bool SearchClosedFlag, bool SearchDeletedFlag, long ItemHolderId, long ServiceSupplierId, bool SearchPrintedFlag, bool PrintedFlag, long[] ServiceGroupIds, string UniqueHandle) {
            // Fifteen values are sent by position. Swapping two of the same type, such as
            // SearchActiveFlag and SearchClosedFlag or ItemHolderId and ServiceSupplierId, still
            // compiles but sends each value under the other parameter's element name.
            object[] results = this.Invoke("GetListOfMessageCases", new object[] {
                        RenterId,
                        MessageCaseNumber,
                        MessageCaseTitle,
                        ItemObjectNumber,
                        ItemObjectTitle,
                        Type,
                        SearchActiveFlag,
                        SearchClosedFlag,
                        SearchDeletedFlag,
                        ItemHolderId,
                        ServiceSupplierId,
                        SearchPrintedFlag,
                        PrintedFlag,
                        ServiceGroupIds,
                        UniqueHandle});
            // The cast requires the deserialized value to be a MessageCaseElement array, which the
            // serializer produces from the declared return type.
            return ((MessageCaseElement[])(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGetListOfMessageCases(long RenterId, string MessageCaseNumber, string MessageCaseTitle, string ItemObjectNumber, string ItemObjectTitle, int Type, bool SearchActiveFlag, bool SearchClosedFlag, bool SearchDeletedFlag, long ItemHolderId, long ServiceSupplierId, bool SearchPrintedFlag, bool PrintedFlag, long[] ServiceGroupIds, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // This array must keep the same order as the one in GetListOfMessageCases. BeginInvoke
            // uses the operation name to find the attributed synchronous method and serializes
            // these values against its parameter list.
            return this.BeginInvoke("GetListOfMessageCases", new object[] {
                        RenterId,
                        MessageCaseNumber,
                        MessageCaseTitle,
                        ItemObjectNumber,
                        ItemObjectTitle,
                        Type,
                        SearchActiveFlag,
                        SearchClosedFlag,
                        SearchDeletedFlag,
                        ItemHolderId,
                        ServiceSupplierId,
                        SearchPrintedFlag,
                        PrintedFlag,
                        ServiceGroupIds,
                        UniqueHandle}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public MessageCaseElement[] EndGetListOfMessageCases(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the synchronous call. A fault from the service is rethrown by EndInvoke
            // before this line is reached.
            return ((MessageCaseElement[])(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetListOfMessageCasesAsync(long RenterId, string MessageCaseNumber, string MessageCaseTitle, string ItemObjectNumber, string ItemObjectTitle, int Type, bool SearchActiveFlag, bool SearchClosedFlag, bool SearchDeletedFlag, long ItemHolderId, long ServiceSupplierId, bool SearchPrintedFlag, bool PrintedFlag, long[] ServiceGroupIds, string UniqueHandle) {
            this.GetListOfMessageCasesAsync(RenterId, MessageCaseNumber, MessageCaseTitle, ItemObjectNumber, ItemObjectTitle, Type, SearchActiveFlag, SearchClosedFlag, SearchDeletedFlag, ItemHolderId, ServiceSupplierId, SearchPrintedFlag, PrintedFlag, ServiceGroupIds, UniqueHandle, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetListOfMessageCasesAsync(long RenterId, string MessageCaseNumber, string MessageCaseTitle, string ItemObjectNumber, string ItemObjectTitle, int Type, bool SearchActiveFlag, bool SearchClosedFlag, bool SearchDeletedFlag, long ItemHolderId, long ServiceSupplierId, bool SearchPrintedFlag, bool PrintedFlag, long[] ServiceGroupIds, string UniqueHandle, object userState) {
            if ((this.GetListOfMessageCasesOperationCompleted == null)) {
                this.GetListOfMessageCasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfMessageCasesOperationCompleted);
            }
            // Same positional rule as the synchronous call. A mismatch here changes only the
            // event-based path, so the two entry points would quietly send different requests.
            this.InvokeAsync("GetListOfMessageCases", new object[] {
                        RenterId,
                        MessageCaseNumber,
                        MessageCaseTitle,
                        ItemObjectNumber,
                        ItemObjectTitle,
                        Type,
                        SearchActiveFlag,
                        SearchClosedFlag,
                        SearchDeletedFlag,
                        ItemHolderId,
                        ServiceSupplierId,
                        SearchPrintedFlag,
                        PrintedFlag,
                        ServiceGroupIds,
                        UniqueHandle}, this.GetListOfMessageCasesOperationCompleted, userState);
        }
        
        private void OnGetListOfMessageCasesOperationCompleted(object arg) {
            if ((this.GetListOfMessageCasesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded unchanged. The typed event args take the array from it, so
                // Error should be checked before the list is used.
                this.GetListOfMessageCasesCompleted(this, new GetListOfMessageCasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a MessageCase and returns a long; both are carried in the wrapped request and
        /// response elements of this operation.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateMessageCase", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateMessageCase(MessageCase myMessageCase, string UniqueHandle) {
            object[] results = this.Invoke("UpdateMessageCase", new object[] {
                        myMessageCase,
                        UniqueHandle});
            // The long is unboxed from results[0]. Changing the return type here without matching
            // the service's schema breaks the cast.
            return ((long)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginUpdateMessageCase(MessageCase myMessageCase, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateMessageCase", new object[] {
                        myMessageCase,
                        UniqueHandle}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public long EndUpdateMessageCase(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the response and rethrows any error before the long is unboxed.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void UpdateMessageCaseAsync(MessageCase myMessageCase, string UniqueHandle) {
            this.UpdateMessageCaseAsync(myMessageCase, UniqueHandle, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void UpdateMessageCaseAsync(MessageCase myMessageCase, string UniqueHandle, object userState) {
            if ((this.UpdateMessageCaseOperationCompleted == null)) {
                this.UpdateMessageCaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMessageCaseOperationCompleted);
            }
            this.InvokeAsync("UpdateMessageCase", new object[] {
                        myMessageCase,
                        UniqueHandle}, this.UpdateMessageCaseOperationCompleted, userState);
        }
        
        private void OnUpdateMessageCaseOperationCompleted(object arg) {
            if ((this.UpdateMessageCaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the typed args can expose the returned long.
                this.UpdateMessageCaseCompleted(this, new UpdateMessageCaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteMessageCase", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMessageCase(long MessageCaseId, string UniqueHandle) {
            // The operation returns nothing. A fault surfaces as a SoapException.
            this.Invoke("DeleteMessageCase", new object[] {
                        MessageCaseId,
                        UniqueHandle});
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginDeleteMessageCase(long MessageCaseId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteMessageCase", new object[] {
                        MessageCaseId,
                        UniqueHandle}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void EndDeleteMessageCase(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeleteMessageCaseAsync(long MessageCaseId, string UniqueHandle) {
            this.DeleteMessageCaseAsync(MessageCaseId, UniqueHandle, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeleteMessageCaseAsync(long MessageCaseId, string UniqueHandle, object userState) {
            if ((this.DeleteMessageCaseOperationCompleted == null)) {
                this.DeleteMessageCaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMessageCaseOperationCompleted);
            }
            this.InvokeAsync("DeleteMessageCase", new object[] {
                        MessageCaseId,
                        UniqueHandle}, this.DeleteMessageCaseOperationCompleted, userState);
        }
        
        private void OnDeleteMessageCaseOperationCompleted(object arg) {
            if ((this.DeleteMessageCaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are passed, so only Error tells a subscriber whether the call failed.
                this.DeleteMessageCaseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has a SOAP action separate from DeleteMessageCase. The choice between
        /// them rests only on this attribute and the matching Invoke name.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteMessageCaseFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMessageCaseFinal(long MessageCaseId, string UniqueHandle) {
            this.Invoke("DeleteMessageCaseFinal", new object[] {
                        MessageCaseId,
                        UniqueHandle});
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginDeleteMessageCaseFinal(long MessageCaseId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteMessageCaseFinal", new object[] {
                        MessageCaseId,
                        UniqueHandle}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void EndDeleteMessageCaseFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeleteMessageCaseFinalAsync(long MessageCaseId, string UniqueHandle) {
            this.DeleteMessageCaseFinalAsync(MessageCaseId, UniqueHandle, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeleteMessageCaseFinalAsync(long MessageCaseId, string UniqueHandle, object userState) {
            if ((this.DeleteMessageCaseFinalOperationCompleted == null)) {
                this.DeleteMessageCaseFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMessageCaseFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteMessageCaseFinal", new object[] {
                        MessageCaseId,
                        UniqueHandle}, this.DeleteMessageCaseFinalOperationCompleted, userState);
        }
        
        private void OnDeleteMessageCaseFinalOperationCompleted(object arg) {
            if ((this.DeleteMessageCaseFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Same pattern as the other void operations: failures reach subscribers only
                // through Error.
                this.DeleteMessageCaseFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an InvoiceReturnStruct deserialized from the response element of this operation.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/CreateInvoiceFromMessageCase", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InvoiceReturnStruct CreateInvoiceFromMessageCase(long MessageCaseId, string UniqueHandle) {
            object[] results = this.Invoke("CreateInvoiceFromMessageCase", new object[] {
                        MessageCaseId,
                        UniqueHandle});
            // The cast succeeds only while results[0] is an InvoiceReturnStruct, which follows
            // from the declared return type.
            return ((InvoiceReturnStruct)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginCreateInvoiceFromMessageCase(long MessageCaseId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateInvoiceFromMessageCase", new object[] {
                        MessageCaseId,
                        UniqueHandle}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public InvoiceReturnStruct EndCreateInvoiceFromMessageCase(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows any fault before this cast.
            return ((InvoiceReturnStruct)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void CreateInvoiceFromMessageCaseAsync(long MessageCaseId, string UniqueHandle) {
            this.CreateInvoiceFromMessageCaseAsync(MessageCaseId, UniqueHandle, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void CreateInvoiceFromMessageCaseAsync(long MessageCaseId, string UniqueHandle, object userState) {
            if ((this.CreateInvoiceFromMessageCaseOperationCompleted == null)) {
                this.CreateInvoiceFromMessageCaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateInvoiceFromMessageCaseOperationCompleted);
            }
            this.InvokeAsync("CreateInvoiceFromMessageCase", new object[] {
                        MessageCaseId,
                        UniqueHandle}, this.CreateInvoiceFromMessageCaseOperationCompleted, userState);
        }
        
        private void OnCreateInvoiceFromMessageCaseOperationCompleted(object arg) {
            if ((this.CreateInvoiceFromMessageCaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args get the whole Results array and read the invoice result
                // from it. Check Error first.
                this.CreateInvoiceFromMessageCaseCompleted(this, new CreateInvoiceFromMessageCaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// All ids go in one request as repeated elements in array order; the call does not split
        /// the array.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/SetPrintedFlagOnMessageCase", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetPrintedFlagOnMessageCase(long[] MessageCaseIds, string UniqueHandle) {
            this.Invoke("SetPrintedFlagOnMessageCase", new object[] {
                        MessageCaseIds,
                        UniqueHandle});
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginSetPrintedFlagOnMessageCase(long[] MessageCaseIds, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetPrintedFlagOnMessageCase", new object[] {
                        MessageCaseIds,
                        UniqueHandle}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void EndSetPrintedFlagOnMessageCase(System.IAsyncResult asyncResult) {
            // Collects the outcome of BeginSetPrintedFlagOnMessageCase; a fault from the service
            // is rethrown here.
            this.EndInvoke(asyncResult);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetPrintedFlagOnMessageCaseAsync(long[] MessageCaseIds, string UniqueHandle) {
            this.SetPrintedFlagOnMessageCaseAsync(MessageCaseIds, UniqueHandle, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetPrintedFlagOnMessageCaseAsync(long[] MessageCaseIds, string UniqueHandle, object userState) {
            if ((this.SetPrintedFlagOnMessageCaseOperationCompleted == null)) {
                this.SetPrintedFlagOnMessageCaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPrintedFlagOnMessageCaseOperationCompleted);
            }
            this.InvokeAsync("SetPrintedFlagOnMessageCase", new object[] {
                        MessageCaseIds,
                        UniqueHandle}, this.SetPrintedFlagOnMessageCaseOperationCompleted, userState);
        }
        
        private void OnSetPrintedFlagOnMessageCaseOperationCompleted(object arg) {
            if ((this.SetPrintedFlagOnMessageCaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are passed, so only Error tells a subscriber whether the call failed.
                this.SetPrintedFlagOnMessageCaseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The decimal arguments are serialized as xs:decimal, so a value such as 1.25 keeps its
        /// exact base-10 digits rather than a binary approximation.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/CloseMessageCase", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CloseMessageCase(long MessageCaseId, decimal UsedTime, decimal PriceCost, string PriceCostText, string UniqueHandle) {
            // Five values are sent by position. UsedTime and PriceCost share a type, so swapping
            // them compiles but sends each under the other's name.
            this.Invoke("CloseMessageCase", new object[] {
                        MessageCaseId,
                        UsedTime,
                        PriceCost,
                        PriceCostText,
                        UniqueHandle});
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginCloseMessageCase(long MessageCaseId, decimal UsedTime, decimal PriceCost, string PriceCostText, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Must keep the same order as CloseMessageCase, for the same reason.
            return this.BeginInvoke("CloseMessageCase", new object[] {
                        MessageCaseId,
                        UsedTime,
                        PriceCost,
                        PriceCostText,
                        UniqueHandle}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void EndCloseMessageCase(System.IAsyncResult asyncResult) {
            // Collects the outcome of BeginCloseMessageCase; any fault is rethrown here.
            this.EndInvoke(asyncResult);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void CloseMessageCaseAsync(long MessageCaseId, decimal UsedTime, decimal PriceCost, string PriceCostText, string UniqueHandle) {
            this.CloseMessageCaseAsync(MessageCaseId, UsedTime, PriceCost, PriceCostText, UniqueHandle, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void CloseMessageCaseAsync(long MessageCaseId, decimal UsedTime, decimal PriceCost, string PriceCostText, string UniqueHandle, object userState) {
            if ((this.CloseMessageCaseOperationCompleted == null)) {
                this.CloseMessageCaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloseMessageCaseOperationCompleted);
            }
            // Same positional rule. The decimals here must stay in the order of the synchronous
            // signature.
            this.InvokeAsync("CloseMessageCase", new object[] {
                        MessageCaseId,
                        UsedTime,
                        PriceCost,
                        PriceCostText,
                        UniqueHandle}, this.CloseMessageCaseOperationCompleted, userState);
        }
        
        private void OnCloseMessageCaseOperationCompleted(object arg) {
            if ((this.CloseMessageCaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so only Error, Cancelled and UserState reach
                // subscribers.
                this.CloseMessageCaseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetMessageCaseDelegationRule", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageCaseDelegationRule GetMessageCaseDelegationRule(long MessageCaseDelegationRuleId, string UniqueHandle) {
            // Sends the id and handle, and receives a single MessageCaseDelegationRule
            // deserialized from the response.
            object[] results = this.Invoke("GetMessageCaseDelegationRule", new object[] {
                        MessageCaseDelegationRuleId,
                        UniqueHandle});
            return ((MessageCaseDelegationRule)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGetMessageCaseDelegationRule(long MessageCaseDelegationRuleId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMessageCaseDelegationRule", new object[] {
                        MessageCaseDelegationRuleId,
                        UniqueHandle}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public MessageCaseDelegationRule EndGetMessageCaseDelegationRule(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows any fault before the rule is cast.
            return ((MessageCaseDelegationRule)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetMessageCaseDelegationRuleAsync(long MessageCaseDelegationRuleId, string UniqueHandle) {
            this.GetMessageCaseDelegationRuleAsync(MessageCaseDelegationRuleId, UniqueHandle, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetMessageCaseDelegationRuleAsync(long MessageCaseDelegationRuleId, string UniqueHandle, object userState) {
            if ((this.GetMessageCaseDelegationRuleOperationCompleted == null)) {
                this.GetMessageCaseDelegationRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageCaseDelegationRuleOperationCompleted);
            }
            this.InvokeAsync("GetMessageCaseDelegationRule", new object[] {
                        MessageCaseDelegationRuleId,
                        UniqueHandle}, this.GetMessageCaseDelegationRuleOperationCompleted, userState);
        }
        
        private void OnGetMessageCaseDelegationRuleOperationCompleted(object arg) {
            if ((this.GetMessageCaseDelegationRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to the typed event args, which expose the rule. Read it only when
                // Error is null.
                this.GetMessageCaseDelegationRuleCompleted(this, new GetMessageCaseDelegationRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Array items are declared non-nullable, so no xsi:nil marker is written or expected per
        /// element.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfMessageCaseDelegationRules", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public MessageCaseDelegationRuleElement[] GetListOfMessageCaseDelegationRules(long RenterId, int CaseType, bool SearchDeletedFlag, string UniqueHandle) {
            // Four values are sent by position. CaseType is an int and SearchDeletedFlag a bool,
            // so their order must still follow the signature.
            object[] results = this.Invoke("GetListOfMessageCaseDelegationRules", new object[] {
                        RenterId,
                        CaseType,
                        SearchDeletedFlag,
                        UniqueHandle});
            return ((MessageCaseDelegationRuleElement[])(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGetListOfMessageCaseDelegationRules(long RenterId, int CaseType, bool SearchDeletedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Must keep the same order as GetListOfMessageCaseDelegationRules.
            return this.BeginInvoke("GetListOfMessageCaseDelegationRules", new object[] {
                        RenterId,
                        CaseType,
                        SearchDeletedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public MessageCaseDelegationRuleElement[] EndGetListOfMessageCaseDelegationRules(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // A fault from the service is rethrown by EndInvoke before this cast runs.
            return ((MessageCaseDelegationRuleElement[])(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetListOfMessageCaseDelegationRulesAsync(long RenterId, int CaseType, bool SearchDeletedFlag, string UniqueHandle) {
            // Passes null as userState, so this call cannot be singled out by CancelAsync.
            this.GetListOfMessageCaseDelegationRulesAsync(RenterId, CaseType, SearchDeletedFlag, UniqueHandle, null);
        }
    }
}
