namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfTaxCodes", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TaxCodeElement[] GetListOfTaxCodes(string Title, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            // This partial class adds the tax code, transport code and transport matrix operations
            // to a SOAP client built on SoapHttpClientProtocol. The string passed to Invoke is the
            // name of this C# method, not the SOAP action. The base class looks up a method of
            // that name on this type and reads its SoapDocumentMethod attribute and parameter list
            // from it. Renaming the method without changing the string breaks the call.
            object[] results = this.Invoke("GetListOfTaxCodes", new object[] {
                        Title,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // In the wrapped literal style the single return value arrives as element 0. Because
            // the XmlArrayItem attribute sets IsNullable to false, items are never written as nil,
            // so no entry is null because of a nil element. The array itself can be null when the
            // response has no such element, so callers should check for that.
            return ((TaxCodeElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfTaxCodes(string Title, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke finds the metadata of the synchronous GetListOfTaxCodes method by this
            // name. The synchronous method must therefore stay in the class even if only the Begin
            // and End pair is used.
            return this.BeginInvoke("GetListOfTaxCodes", new object[] {
                        Title,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaxCodeElement[] EndGetListOfTaxCodes(System.IAsyncResult asyncResult) {
            // Pass in the IAsyncResult returned by the matching Begin call. A SOAP fault or
            // transport error raised during the call is thrown here, not by the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            return ((TaxCodeElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfTaxCodesAsync(string Title, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            // This overload passes null as userState, so calls made through it cannot be told
            // apart by user state in the completed event or by CancelAsync. Use the overload that
            // takes a userState when calls may overlap.
            this.GetListOfTaxCodesAsync(Title, SearchDeletedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfTaxCodesAsync(string Title, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in the field,
            // so every later call reuses the same delegate.
            if ((this.GetListOfTaxCodesOperationCompleted == null)) {
                this.GetListOfTaxCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfTaxCodesOperationCompleted);
            }
            // InvokeAsync returns at once. The completion callback is raised through the
            // synchronization context that was current when this call was made, so handlers run on
            // the UI thread when the call starts there. userState is handed back in the event
            // arguments and is the key CancelAsync uses to find this call.
            this.InvokeAsync("GetListOfTaxCodes", new object[] {
                        Title,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetListOfTaxCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// This method wraps the base class's completion data in the typed event arguments. If no
        /// handler is attached, the result and any error are discarded without notice, so callers
        /// must subscribe before they start the call.
        /// </summary>
        private void OnGetListOfTaxCodesOperationCompleted(object arg) {
            if ((this.GetListOfTaxCodesCompleted != null)) {
                // The cast holds because the base class's InvokeAsync passes an
                // InvokeCompletedEventArgs to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. A failed
                // or cancelled call still raises the event, with Error or Cancelled set.
                this.GetListOfTaxCodesCompleted(this, new GetListOfTaxCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateTaxCode", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateTaxCode(TaxCode myTaxCode, long OverrideLanguageId, string UniqueHandle) {
            // The method name string must match UpdateTaxCode exactly, for the same reason as in
            // GetListOfTaxCodes.
            object[] results = this.Invoke("UpdateTaxCode", new object[] {
                        myTaxCode,
                        OverrideLanguageId,
                        UniqueHandle});
            // The service's long result comes back boxed in element 0. Unboxing requires exactly a
            // boxed long; any other type throws InvalidCastException.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateTaxCode(TaxCode myTaxCode, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // The argument order must match the synchronous UpdateTaxCode signature, because
            // BeginInvoke serializes the arguments against that method's parameter list.
            return this.BeginInvoke("UpdateTaxCode", new object[] {
                        myTaxCode,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateTaxCode(System.IAsyncResult asyncResult) {
            // Errors from the call are thrown by EndInvoke, before any unboxing is attempted.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateTaxCodeAsync(TaxCode myTaxCode, long OverrideLanguageId, string UniqueHandle) {
            this.UpdateTaxCodeAsync(myTaxCode, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateTaxCodeAsync(TaxCode myTaxCode, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.UpdateTaxCodeOperationCompleted == null)) {
                this.UpdateTaxCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTaxCodeOperationCompleted);
            }
            // The userState given here is the value returned in UpdateTaxCodeCompletedEventArgs.
            this.InvokeAsync("UpdateTaxCode", new object[] {
                        myTaxCode,
                        OverrideLanguageId,
                        UniqueHandle}, this.UpdateTaxCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// If UpdateTaxCodeCompleted has no subscriber, the returned long and any error are lost.
        /// </summary>
        private void OnUpdateTaxCodeOperationCompleted(object arg) {
            if ((this.UpdateTaxCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTaxCodeCompleted(this, new UpdateTaxCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteTaxCode", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTaxCode(long TaxCodeId, string UniqueHandle) {
            // The operation has no return value, so the result array from Invoke is not read.
            // Faults still surface as exceptions from Invoke.
            this.Invoke("DeleteTaxCode", new object[] {
                        TaxCodeId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteTaxCode(long TaxCodeId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // There is no result to collect, but EndDeleteTaxCode must still be called to finish
            // the call and to observe any fault.
            return this.BeginInvoke("DeleteTaxCode", new object[] {
                        TaxCodeId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteTaxCode(System.IAsyncResult asyncResult) {
            // EndInvoke is called only to complete the call and rethrow a fault; there is no
            // result to read.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteTaxCodeAsync(long TaxCodeId, string UniqueHandle) {
            this.DeleteTaxCodeAsync(TaxCodeId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteTaxCodeAsync(long TaxCodeId, string UniqueHandle, object userState) {
            if ((this.DeleteTaxCodeOperationCompleted == null)) {
                this.DeleteTaxCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTaxCodeOperationCompleted);
            }
            // Two delete calls running at the same time need different userState values if their
            // completions or cancellations must be told apart.
            this.InvokeAsync("DeleteTaxCode", new object[] {
                        TaxCodeId,
                        UniqueHandle}, this.DeleteTaxCodeOperationCompleted, userState);
        }
        
        private void OnDeleteTaxCodeOperationCompleted(object arg) {
            if ((this.DeleteTaxCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delete operations return nothing, so the plain AsyncCompletedEventArgs is used.
                // It carries only the error, the cancellation flag and the user state.
                this.DeleteTaxCodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteTaxCodeFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTaxCodeFinal(long TaxCodeId, string UniqueHandle) {
            // DeleteTaxCodeFinal is a separate SOAP operation from DeleteTaxCode, with its own
            // action and server method. Calling one does not call the other.
            this.Invoke("DeleteTaxCodeFinal", new object[] {
                        TaxCodeId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteTaxCodeFinal(long TaxCodeId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTaxCodeFinal", new object[] {
                        TaxCodeId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteTaxCodeFinal(System.IAsyncResult asyncResult) {
            // As with EndDeleteTaxCode, this call only completes the operation and rethrows any
            // fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteTaxCodeFinalAsync(long TaxCodeId, string UniqueHandle) {
            this.DeleteTaxCodeFinalAsync(TaxCodeId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteTaxCodeFinalAsync(long TaxCodeId, string UniqueHandle, object userState) {
            if ((this.DeleteTaxCodeFinalOperationCompleted == null)) {
                this.DeleteTaxCodeFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTaxCodeFinalOperationCompleted);
            }
            // This call shares no delegate or state with DeleteTaxCodeAsync. Each operation has
            // its own cached callback and its own completed event.
            this.InvokeAsync("DeleteTaxCodeFinal", new object[] {
                        TaxCodeId,
                        UniqueHandle}, this.DeleteTaxCodeFinalOperationCompleted, userState);
        }
        
        private void OnDeleteTaxCodeFinalOperationCompleted(object arg) {
            if ((this.DeleteTaxCodeFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event carries no result, only the error, the cancellation flag and the user
                // state.
                this.DeleteTaxCodeFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetTestResponse", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TestResponse GetTestResponse(int MaxElements, string UniqueHandle) {
            // MaxElements is sent as given. This client does not check its range; any limit is
            // applied by the service.
            object[] results = this.Invoke("GetTestResponse", new object[] {
                        MaxElements,
                        UniqueHandle});
            // A null element 0 gives a null TestResponse and no exception, so callers should check
            // for null.
            return ((TestResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTestResponse(int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTestResponse", new object[] {
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public TestResponse EndGetTestResponse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TestResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetTestResponseAsync(int MaxElements, string UniqueHandle) {
            this.GetTestResponseAsync(MaxElements, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetTestResponseAsync(int MaxElements, string UniqueHandle, object userState) {
            if ((this.GetTestResponseOperationCompleted == null)) {
                this.GetTestResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTestResponseOperationCompleted);
            }
            this.InvokeAsync("GetTestResponse", new object[] {
                        MaxElements,
                        UniqueHandle}, this.GetTestResponseOperationCompleted, userState);
        }
        
        private void OnGetTestResponseOperationCompleted(object arg) {
            if ((this.GetTestResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTestResponseCompleted(this, new GetTestResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetTransportCode", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransportCode GetTransportCode(long TransportCodeId, long OverrideLanguageId, string UniqueHandle) {
            // TransportCodeId and OverrideLanguageId are both long, so swapping them still
            // compiles but sends the values in the wrong fields. Keep the array order aligned with
            // the signature.
            object[] results = this.Invoke("GetTransportCode", new object[] {
                        TransportCodeId,
                        OverrideLanguageId,
                        UniqueHandle});
            // A reference type result may be null when the response has no element, so callers
            // should not assume an object comes back.
            return ((TransportCode)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTransportCode(long TransportCodeId, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTransportCode", new object[] {
                        TransportCodeId,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public TransportCode EndGetTransportCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransportCode)(results[0]));
        }
        
        /// <remarks/>
        public void GetTransportCodeAsync(long TransportCodeId, long OverrideLanguageId, string UniqueHandle) {
            this.GetTransportCodeAsync(TransportCodeId, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetTransportCodeAsync(long TransportCodeId, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.GetTransportCodeOperationCompleted == null)) {
                this.GetTransportCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransportCodeOperationCompleted);
            }
            this.InvokeAsync("GetTransportCode", new object[] {
                        TransportCodeId,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetTransportCodeOperationCompleted, userState);
        }
        
        private void OnGetTransportCodeOperationCompleted(object arg) {
            if ((this.GetTransportCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransportCodeCompleted(this, new GetTransportCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfTransportCodes", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TransportCodeElement[] GetListOfTransportCodes(int MaxElements, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            // This array is ordered MaxElements, SearchDeletedFlag, OverrideLanguageId,
            // UniqueHandle. GetListOfTransportMatrixes uses a different order, so keep each array
            // in the order of its own method signature.
            object[] results = this.Invoke("GetListOfTransportCodes", new object[] {
                        MaxElements,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // The XmlArrayItem attribute with IsNullable false also applies here, so no entry is
            // null because of a nil element.
            return ((TransportCodeElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfTransportCodes(int MaxElements, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfTransportCodes", new object[] {
                        MaxElements,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public TransportCodeElement[] EndGetListOfTransportCodes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransportCodeElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfTransportCodesAsync(int MaxElements, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            this.GetListOfTransportCodesAsync(MaxElements, SearchDeletedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfTransportCodesAsync(int MaxElements, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.GetListOfTransportCodesOperationCompleted == null)) {
                this.GetListOfTransportCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfTransportCodesOperationCompleted);
            }
            this.InvokeAsync("GetListOfTransportCodes", new object[] {
                        MaxElements,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetListOfTransportCodesOperationCompleted, userState);
        }
        
        private void OnGetListOfTransportCodesOperationCompleted(object arg) {
            if ((this.GetListOfTransportCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfTransportCodesCompleted(this, new GetListOfTransportCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateTransportCode", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateTransportCode(TransportCode myTransportCode, long OverrideLanguageId, string UniqueHandle) {
            // UpdateTransportCode takes the same extra arguments as UpdateTaxCode:
            // OverrideLanguageId and UniqueHandle.
            object[] results = this.Invoke("UpdateTransportCode", new object[] {
                        myTransportCode,
                        OverrideLanguageId,
                        UniqueHandle});
            // The service's long result comes back boxed and is unboxed here; any other boxed type
            // throws InvalidCastException.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateTransportCode(TransportCode myTransportCode, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTransportCode", new object[] {
                        myTransportCode,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateTransportCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateTransportCodeAsync(TransportCode myTransportCode, long OverrideLanguageId, string UniqueHandle) {
            this.UpdateTransportCodeAsync(myTransportCode, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateTransportCodeAsync(TransportCode myTransportCode, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.UpdateTransportCodeOperationCompleted == null)) {
                this.UpdateTransportCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTransportCodeOperationCompleted);
            }
            this.InvokeAsync("UpdateTransportCode", new object[] {
                        myTransportCode,
                        OverrideLanguageId,
                        UniqueHandle}, this.UpdateTransportCodeOperationCompleted, userState);
        }
        
        private void OnUpdateTransportCodeOperationCompleted(object arg) {
            if ((this.UpdateTransportCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTransportCodeCompleted(this, new UpdateTransportCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteTransportCode", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTransportCode(long TransportCodeId, string UniqueHandle) {
            // DeleteTransportCode and DeleteTransportCodeFinal are distinct operations with
            // separate actions. The client does not link or order them in any way.
            this.Invoke("DeleteTransportCode", new object[] {
                        TransportCodeId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteTransportCode(long TransportCodeId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTransportCode", new object[] {
                        TransportCodeId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteTransportCode(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteTransportCodeAsync(long TransportCodeId, string UniqueHandle) {
            this.DeleteTransportCodeAsync(TransportCodeId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteTransportCodeAsync(long TransportCodeId, string UniqueHandle, object userState) {
            if ((this.DeleteTransportCodeOperationCompleted == null)) {
                this.DeleteTransportCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTransportCodeOperationCompleted);
            }
            this.InvokeAsync("DeleteTransportCode", new object[] {
                        TransportCodeId,
                        UniqueHandle}, this.DeleteTransportCodeOperationCompleted, userState);
        }
        
        private void OnDeleteTransportCodeOperationCompleted(object arg) {
            if ((this.DeleteTransportCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTransportCodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteTransportCodeFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTransportCodeFinal(long TransportCodeId, string UniqueHandle) {
            // Nothing here checks whether DeleteTransportCode was called first; any required order
            // between the two delete calls is up to the service.
            this.Invoke("DeleteTransportCodeFinal", new object[] {
                        TransportCodeId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteTransportCodeFinal(long TransportCodeId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTransportCodeFinal", new object[] {
                        TransportCodeId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteTransportCodeFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteTransportCodeFinalAsync(long TransportCodeId, string UniqueHandle) {
            this.DeleteTransportCodeFinalAsync(TransportCodeId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteTransportCodeFinalAsync(long TransportCodeId, string UniqueHandle, object userState) {
            if ((this.DeleteTransportCodeFinalOperationCompleted == null)) {
                this.DeleteTransportCodeFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTransportCodeFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteTransportCodeFinal", new object[] {
                        TransportCodeId,
                        UniqueHandle}, this.DeleteTransportCodeFinalOperationCompleted, userState);
        }
        
        private void OnDeleteTransportCodeFinalOperationCompleted(object arg) {
            if ((this.DeleteTransportCodeFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTransportCodeFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetTransportMatrix", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransportMatrix GetTransportMatrix(long TransportMatrixId, long RenterId, long TransportSupplierId, string UniqueHandle) {
            // The three ids are all long and are sent in the order TransportMatrixId, RenterId,
            // TransportSupplierId. Swapping two of them compiles without error but sends the wrong
            // values.
            object[] results = this.Invoke("GetTransportMatrix", new object[] {
                        TransportMatrixId,
                        RenterId,
                        TransportSupplierId,
                        UniqueHandle});
            // The result can be null if the response has no element; the cast does not throw on
            // null.
            return ((TransportMatrix)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTransportMatrix(long TransportMatrixId, long RenterId, long TransportSupplierId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTransportMatrix", new object[] {
                        TransportMatrixId,
                        RenterId,
                        TransportSupplierId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public TransportMatrix EndGetTransportMatrix(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransportMatrix)(results[0]));
        }
        
        /// <remarks/>
        public void GetTransportMatrixAsync(long TransportMatrixId, long RenterId, long TransportSupplierId, string UniqueHandle) {
            this.GetTransportMatrixAsync(TransportMatrixId, RenterId, TransportSupplierId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetTransportMatrixAsync(long TransportMatrixId, long RenterId, long TransportSupplierId, string UniqueHandle, object userState) {
            if ((this.GetTransportMatrixOperationCompleted == null)) {
                this.GetTransportMatrixOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransportMatrixOperationCompleted);
            }
            // Each argument keeps its position from the synchronous GetTransportMatrix signature.
            // InvokeAsync serializes the arguments against that method's metadata.
            this.InvokeAsync("GetTransportMatrix", new object[] {
                        TransportMatrixId,
                        RenterId,
                        TransportSupplierId,
                        UniqueHandle}, this.GetTransportMatrixOperationCompleted, userState);
        }
        
        private void OnGetTransportMatrixOperationCompleted(object arg) {
            if ((this.GetTransportMatrixCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransportMatrixCompleted(this, new GetTransportMatrixCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfTransportMatrixes", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TransportMatrixElement[] GetListOfTransportMatrixes(long RenterId, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            // The order here is RenterId, SearchDeletedFlag, MaxElements, UniqueHandle, unlike
            // GetListOfTransportCodes, which puts MaxElements first. Match this method's own
            // parameter list.
            object[] results = this.Invoke("GetListOfTransportMatrixes", new object[] {
                        RenterId,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle});
            // Items are not nullable in the XML schema for this array, but the array itself can be
            // null when the response omits it.
            return ((TransportMatrixElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfTransportMatrixes(long RenterId, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfTransportMatrixes", new object[] {
                        RenterId,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public TransportMatrixElement[] EndGetListOfTransportMatrixes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransportMatrixElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfTransportMatrixesAsync(long RenterId, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            this.GetListOfTransportMatrixesAsync(RenterId, SearchDeletedFlag, MaxElements, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfTransportMatrixesAsync(long RenterId, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, object userState) {
            if ((this.GetListOfTransportMatrixesOperationCompleted == null)) {
                this.GetListOfTransportMatrixesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfTransportMatrixesOperationCompleted);
            }
            this.InvokeAsync("GetListOfTransportMatrixes", new object[] {
                        RenterId,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfTransportMatrixesOperationCompleted, userState);
        }
        
        private void OnGetListOfTransportMatrixesOperationCompleted(object arg) {
            if ((this.GetListOfTransportMatrixesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfTransportMatrixesCompleted(this, new GetListOfTransportMatrixesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateTransportMatrix", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateTransportMatrix(TransportMatrix myTransportMatrix, string UniqueHandle) {
            // UpdateTransportMatrix takes no OverrideLanguageId, unlike the tax code and transport
            // code updates, so the array has only two entries.
            object[] results = this.Invoke("UpdateTransportMatrix", new object[] {
                        myTransportMatrix,
                        UniqueHandle});
            // The cast is an unboxing and needs exactly a boxed long in element 0.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateTransportMatrix(TransportMatrix myTransportMatrix, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTransportMatrix", new object[] {
                        myTransportMatrix,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateTransportMatrix(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke throws any fault first, so the unboxing runs only on a successful
            // response.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateTransportMatrixAsync(TransportMatrix myTransportMatrix, string UniqueHandle) {
            this.UpdateTransportMatrixAsync(myTransportMatrix, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateTransportMatrixAsync(TransportMatrix myTransportMatrix, string UniqueHandle, object userState) {
            if ((this.UpdateTransportMatrixOperationCompleted == null)) {
                this.UpdateTransportMatrixOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTransportMatrixOperationCompleted);
            }
            this.InvokeAsync("UpdateTransportMatrix", new object[] {
                        myTransportMatrix,
                        UniqueHandle}, this.UpdateTransportMatrixOperationCompleted, userState);
        }
        
        private void OnUpdateTransportMatrixOperationCompleted(object arg) {
            if ((this.UpdateTransportMatrixCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTransportMatrixCompleted(this, new UpdateTransportMatrixCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteTransportMatrix", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTransportMatrix(long TransportMatrixId, string UniqueHandle) {
            // Same pattern as the other delete operations: no result is read, and faults surface
            // as exceptions from Invoke.
            this.Invoke("DeleteTransportMatrix", new object[] {
                        TransportMatrixId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteTransportMatrix(long TransportMatrixId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTransportMatrix", new object[] {
                        TransportMatrixId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteTransportMatrix(System.IAsyncResult asyncResult) {
            // This call completes the asynchronous delete and rethrows any fault from it.
            this.EndInvoke(asyncResult);
        }
    }
}
#pragma warning restore 1591
