#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Void operations return nothing, so the handler gets plain AsyncCompletedEventArgs
        /// carrying only the error, the cancellation flag and the user state.
        /// </summary>
        private void OnDeleteFranchiseGiverFinalOperationCompleted(object arg) {
            if ((this.DeleteFranchiseGiverFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFranchiseGiverFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI and both namespaces must match the service contract exactly, or the
        /// server will not recognise the request. With literal use and wrapped style, the
        /// parameters travel as child elements of one element named after the operation. Each
        /// element takes its C# parameter name, so renaming a parameter changes the XML that is
        /// sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetDialogFranchiseGiver", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DialogFranchiseGiver GetDialogFranchiseGiver(long FranchiseGiverId, string UniqueHandle) {
            // The first argument must equal this method's own name. The base class finds the
            // attribute above and the parameter metadata through that name, so renaming the method
            // without changing the string breaks the call. Values are serialized by position, so
            // the array must follow the parameter order.
            object[] results = this.Invoke("GetDialogFranchiseGiver", new object[] {
                        FranchiseGiverId,
                        UniqueHandle});
            // A wrapped response has one return element, which the serializer places at index 0.
            // The cast throws if the deserialized object has another type.
            return ((DialogFranchiseGiver)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDialogFranchiseGiver(long FranchiseGiverId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Callback and asyncState go to the base class unchanged. The callback runs when the
            // response is complete, on a thread the base class chooses, not marshalled back to the
            // caller's context as the Async variant is.
            return this.BeginInvoke("GetDialogFranchiseGiver", new object[] {
                        FranchiseGiverId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public DialogFranchiseGiver EndGetDialogFranchiseGiver(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call if it is still running and rethrows its failure; a
            // server fault arrives as SoapException. The IAsyncResult must be the one the matching
            // Begin method returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((DialogFranchiseGiver)(results[0]));
        }
        
        public void GetDialogFranchiseGiverAsync(long FranchiseGiverId, string UniqueHandle) {
            // Every call through this overload uses a null userState, which the base class treats
            // as one shared state. A second call made on this proxy before the first completes
            // therefore throws. Pass distinct userState values to run calls side by side.
            this.GetDialogFranchiseGiverAsync(FranchiseGiverId, UniqueHandle, null);
        }
        
        public void GetDialogFranchiseGiverAsync(long FranchiseGiverId, string UniqueHandle, object userState) {
            // The delegate is built on the first async call and reused afterwards, so one delegate
            // per operation serves every call on this proxy.
            if ((this.GetDialogFranchiseGiverOperationCompleted == null)) {
                this.GetDialogFranchiseGiverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDialogFranchiseGiverOperationCompleted);
            }
            // InvokeAsync returns at once. The completion callback is posted to the
            // synchronization context that was current when this method was called, so handlers
            // attached from a UI thread run on that thread. Each pending call on this proxy needs
            // its own userState; reusing one that is still in flight makes this call throw.
            this.InvokeAsync("GetDialogFranchiseGiver", new object[] {
                        FranchiseGiverId,
                        UniqueHandle}, this.GetDialogFranchiseGiverOperationCompleted, userState);
        }
        
        private void OnGetDialogFranchiseGiverOperationCompleted(object arg) {
            // Raising an event with no subscribers would throw, hence the test. When nobody is
            // attached, the outcome, including any Error, is dropped without notice.
            if ((this.GetDialogFranchiseGiverCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the whole Results array so the return value reaches
                // the handler. Error and Cancelled are passed alongside it and need checking
                // before that value is used.
                this.GetDialogFranchiseGiverCompleted(this, new GetDialogFranchiseGiverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetFranchiseGiverNonPaymentDay", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FranchiseGiverNonPaymentDay GetFranchiseGiverNonPaymentDay(long FranchiseGiverNonPaymentDayId, string UniqueHandle) {
            // This blocks the calling thread until the response is read or the proxy's Timeout
            // elapses. A server fault surfaces here as SoapException, not as a return value.
            object[] results = this.Invoke("GetFranchiseGiverNonPaymentDay", new object[] {
                        FranchiseGiverNonPaymentDayId,
                        UniqueHandle});
            return ((FranchiseGiverNonPaymentDay)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFranchiseGiverNonPaymentDay(long FranchiseGiverNonPaymentDayId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFranchiseGiverNonPaymentDay", new object[] {
                        FranchiseGiverNonPaymentDayId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public FranchiseGiverNonPaymentDay EndGetFranchiseGiverNonPaymentDay(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FranchiseGiverNonPaymentDay)(results[0]));
        }
        
        public void GetFranchiseGiverNonPaymentDayAsync(long FranchiseGiverNonPaymentDayId, string UniqueHandle) {
            this.GetFranchiseGiverNonPaymentDayAsync(FranchiseGiverNonPaymentDayId, UniqueHandle, null);
        }
        
        public void GetFranchiseGiverNonPaymentDayAsync(long FranchiseGiverNonPaymentDayId, string UniqueHandle, object userState) {
            if ((this.GetFranchiseGiverNonPaymentDayOperationCompleted == null)) {
                this.GetFranchiseGiverNonPaymentDayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFranchiseGiverNonPaymentDayOperationCompleted);
            }
            this.InvokeAsync("GetFranchiseGiverNonPaymentDay", new object[] {
                        FranchiseGiverNonPaymentDayId,
                        UniqueHandle}, this.GetFranchiseGiverNonPaymentDayOperationCompleted, userState);
        }
        
        private void OnGetFranchiseGiverNonPaymentDayOperationCompleted(object arg) {
            if ((this.GetFranchiseGiverNonPaymentDayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFranchiseGiverNonPaymentDayCompleted(this, new GetFranchiseGiverNonPaymentDayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfFranchiseGiverNonPaymentDays", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public FranchiseGiverNonPaymentDayElement[] GetListOfFranchiseGiverNonPaymentDays(long FranchiseGiverId, bool SearchDeletedFlag, string UniqueHandle) {
            // The three values are serialized by position, and the Begin and Async variants below
            // repeat this order.
            object[] results = this.Invoke("GetListOfFranchiseGiverNonPaymentDays", new object[] {
                        FranchiseGiverId,
                        SearchDeletedFlag,
                        UniqueHandle});
            // One array object comes back at index 0. Its length is whatever the service sent, so
            // an empty list is a possible result.
            return ((FranchiseGiverNonPaymentDayElement[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetListOfFranchiseGiverNonPaymentDays(long FranchiseGiverId, bool SearchDeletedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfFranchiseGiverNonPaymentDays", new object[] {
                        FranchiseGiverId,
                        SearchDeletedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        public FranchiseGiverNonPaymentDayElement[] EndGetListOfFranchiseGiverNonPaymentDays(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FranchiseGiverNonPaymentDayElement[])(results[0]));
        }
        
        public void GetListOfFranchiseGiverNonPaymentDaysAsync(long FranchiseGiverId, bool SearchDeletedFlag, string UniqueHandle) {
            // A null userState is shared by every call through this overload, so overlapping calls
            // throw.
            this.GetListOfFranchiseGiverNonPaymentDaysAsync(FranchiseGiverId, SearchDeletedFlag, UniqueHandle, null);
        }
        
        public void GetListOfFranchiseGiverNonPaymentDaysAsync(long FranchiseGiverId, bool SearchDeletedFlag, string UniqueHandle, object userState) {
            if ((this.GetListOfFranchiseGiverNonPaymentDaysOperationCompleted == null)) {
                this.GetListOfFranchiseGiverNonPaymentDaysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfFranchiseGiverNonPaymentDaysOperationCompleted);
            }
            // The three values are repeated in the synchronous order; the userState travels
            // separately and is not sent to the server.
            this.InvokeAsync("GetListOfFranchiseGiverNonPaymentDays", new object[] {
                        FranchiseGiverId,
                        SearchDeletedFlag,
                        UniqueHandle}, this.GetListOfFranchiseGiverNonPaymentDaysOperationCompleted, userState);
        }
        
        private void OnGetListOfFranchiseGiverNonPaymentDaysOperationCompleted(object arg) {
            if ((this.GetListOfFranchiseGiverNonPaymentDaysCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfFranchiseGiverNonPaymentDaysCompleted(this, new GetListOfFranchiseGiverNonPaymentDaysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateFranchiseGiverNonPaymentDay", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateFranchiseGiverNonPaymentDay(FranchiseGiverNonPaymentDay myFranchiseGiverNonPaymentDay, string UniqueHandle) {
            // The object is serialized into the request when this call runs. The long read back
            // below is whatever the service returns, passed through unchanged.
            object[] results = this.Invoke("UpdateFranchiseGiverNonPaymentDay", new object[] {
                        myFranchiseGiverNonPaymentDay,
                        UniqueHandle});
            // results[0] holds a boxed long. The cast unboxes it and throws if the value is null
            // or boxed as another type.
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateFranchiseGiverNonPaymentDay(FranchiseGiverNonPaymentDay myFranchiseGiverNonPaymentDay, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateFranchiseGiverNonPaymentDay", new object[] {
                        myFranchiseGiverNonPaymentDay,
                        UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateFranchiseGiverNonPaymentDay(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // This unboxes a long like the synchronous form, and throws the call's failure before
            // reaching the cast.
            return ((long)(results[0]));
        }
        
        public void UpdateFranchiseGiverNonPaymentDayAsync(FranchiseGiverNonPaymentDay myFranchiseGiverNonPaymentDay, string UniqueHandle) {
            this.UpdateFranchiseGiverNonPaymentDayAsync(myFranchiseGiverNonPaymentDay, UniqueHandle, null);
        }
        
        public void UpdateFranchiseGiverNonPaymentDayAsync(FranchiseGiverNonPaymentDay myFranchiseGiverNonPaymentDay, string UniqueHandle, object userState) {
            if ((this.UpdateFranchiseGiverNonPaymentDayOperationCompleted == null)) {
                this.UpdateFranchiseGiverNonPaymentDayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFranchiseGiverNonPaymentDayOperationCompleted);
            }
            // The object is handed to the base class here and serialized by it, with the userState
            // kept local for the completion callback.
            this.InvokeAsync("UpdateFranchiseGiverNonPaymentDay", new object[] {
                        myFranchiseGiverNonPaymentDay,
                        UniqueHandle}, this.UpdateFranchiseGiverNonPaymentDayOperationCompleted, userState);
        }
        
        private void OnUpdateFranchiseGiverNonPaymentDayOperationCompleted(object arg) {
            if ((this.UpdateFranchiseGiverNonPaymentDayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateFranchiseGiverNonPaymentDayCompleted(this, new UpdateFranchiseGiverNonPaymentDayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteFranchiseGiverNonPaymentDay", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteFranchiseGiverNonPaymentDay(long FranchiseGiverNonPaymentDayId, string UniqueHandle) {
            // Nothing is returned, so the results array is ignored. A failure shows up only as an
            // exception thrown from Invoke.
            this.Invoke("DeleteFranchiseGiverNonPaymentDay", new object[] {
                        FranchiseGiverNonPaymentDayId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteFranchiseGiverNonPaymentDay(long FranchiseGiverNonPaymentDayId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteFranchiseGiverNonPaymentDay", new object[] {
                        FranchiseGiverNonPaymentDayId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// In this pattern, calling End is the only way to see a failure of the call that Begin
        /// started.
        /// </summary>
        public void EndDeleteFranchiseGiverNonPaymentDay(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteFranchiseGiverNonPaymentDayAsync(long FranchiseGiverNonPaymentDayId, string UniqueHandle) {
            this.DeleteFranchiseGiverNonPaymentDayAsync(FranchiseGiverNonPaymentDayId, UniqueHandle, null);
        }
        
        public void DeleteFranchiseGiverNonPaymentDayAsync(long FranchiseGiverNonPaymentDayId, string UniqueHandle, object userState) {
            if ((this.DeleteFranchiseGiverNonPaymentDayOperationCompleted == null)) {
                this.DeleteFranchiseGiverNonPaymentDayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFranchiseGiverNonPaymentDayOperationCompleted);
            }
            this.InvokeAsync("DeleteFranchiseGiverNonPaymentDay", new object[] {
                        FranchiseGiverNonPaymentDayId,
                        UniqueHandle}, this.DeleteFranchiseGiverNonPaymentDayOperationCompleted, userState);
        }
        
        /// <summary>
        /// Even a failed delete reaches the handler only through Error; no exception is thrown on
        /// this path.
        /// </summary>
        private void OnDeleteFranchiseGiverNonPaymentDayOperationCompleted(object arg) {
            if ((this.DeleteFranchiseGiverNonPaymentDayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFranchiseGiverNonPaymentDayCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is a separate SOAP action from DeleteFranchiseGiverNonPaymentDay. Both take the
        /// same arguments, so only the method chosen decides which operation the server runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteFranchiseGiverNonPaymentDayFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteFranchiseGiverNonPaymentDayFinal(long FranchiseGiverNonPaymentDayId, string UniqueHandle) {
            this.Invoke("DeleteFranchiseGiverNonPaymentDayFinal", new object[] {
                        FranchiseGiverNonPaymentDayId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteFranchiseGiverNonPaymentDayFinal(long FranchiseGiverNonPaymentDayId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteFranchiseGiverNonPaymentDayFinal", new object[] {
                        FranchiseGiverNonPaymentDayId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteFranchiseGiverNonPaymentDayFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteFranchiseGiverNonPaymentDayFinalAsync(long FranchiseGiverNonPaymentDayId, string UniqueHandle) {
            this.DeleteFranchiseGiverNonPaymentDayFinalAsync(FranchiseGiverNonPaymentDayId, UniqueHandle, null);
        }
        
        public void DeleteFranchiseGiverNonPaymentDayFinalAsync(long FranchiseGiverNonPaymentDayId, string UniqueHandle, object userState) {
            if ((this.DeleteFranchiseGiverNonPaymentDayFinalOperationCompleted == null)) {
                this.DeleteFranchiseGiverNonPaymentDayFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFranchiseGiverNonPaymentDayFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteFranchiseGiverNonPaymentDayFinal", new object[] {
                        FranchiseGiverNonPaymentDayId,
                        UniqueHandle}, this.DeleteFranchiseGiverNonPaymentDayFinalOperationCompleted, userState);
        }
        
        private void OnDeleteFranchiseGiverNonPaymentDayFinalOperationCompleted(object arg) {
            if ((this.DeleteFranchiseGiverNonPaymentDayFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFranchiseGiverNonPaymentDayFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action and namespaces must match the service exactly, as with the other operations
        /// in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetGeographicalArea", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GeographicalArea GetGeographicalArea(long GeographicalAreaId, string UniqueHandle) {
            object[] results = this.Invoke("GetGeographicalArea", new object[] {
                        GeographicalAreaId,
                        UniqueHandle});
            return ((GeographicalArea)(results[0]));
        }
        
        public System.IAsyncResult BeginGetGeographicalArea(long GeographicalAreaId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGeographicalArea", new object[] {
                        GeographicalAreaId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public GeographicalArea EndGetGeographicalArea(System.IAsyncResult asyncResult) {
            // This unboxes nothing; it only casts the reference, and a null element arrives as a
            // null GeographicalArea.
            object[] results = this.EndInvoke(asyncResult);
            return ((GeographicalArea)(results[0]));
        }
        
        public void GetGeographicalAreaAsync(long GeographicalAreaId, string UniqueHandle) {
            this.GetGeographicalAreaAsync(GeographicalAreaId, UniqueHandle, null);
        }
        
        public void GetGeographicalAreaAsync(long GeographicalAreaId, string UniqueHandle, object userState) {
            if ((this.GetGeographicalAreaOperationCompleted == null)) {
                this.GetGeographicalAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGeographicalAreaOperationCompleted);
            }
            this.InvokeAsync("GetGeographicalArea", new object[] {
                        GeographicalAreaId,
                        UniqueHandle}, this.GetGeographicalAreaOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs on the context captured when the call started; without subscribers the result
        /// and any error are discarded.
        /// </summary>
        private void OnGetGeographicalAreaOperationCompleted(object arg) {
            if ((this.GetGeographicalAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGeographicalAreaCompleted(this, new GetGeographicalAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfGeographicalAreas", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public GeographicalAreaElement[] GetListOfGeographicalAreas(string Number, string Title, bool SearchDeletedFlag, bool DeletedFlag, int MaxElements, string UniqueHandle) {
            // Six values go out in this order, and the same order is repeated in the Begin and
            // Async variants below; all three must change together. SearchDeletedFlag and
            // DeletedFlag are sent as two separate booleans that this proxy neither combines nor
            // checks. MaxElements goes out as given, zero or negative included.
            object[] results = this.Invoke("GetListOfGeographicalAreas", new object[] {
                        Number,
                        Title,
                        SearchDeletedFlag,
                        DeletedFlag,
                        MaxElements,
                        UniqueHandle});
            return ((GeographicalAreaElement[])(results[0]));
        }
        
        /// <summary>
        /// The same six values are sent in the same order as the synchronous call, followed by
        /// callback and asyncState for the base class.
        /// </summary>
        public System.IAsyncResult BeginGetListOfGeographicalAreas(string Number, string Title, bool SearchDeletedFlag, bool DeletedFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfGeographicalAreas", new object[] {
                        Number,
                        Title,
                        SearchDeletedFlag,
                        DeletedFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        public GeographicalAreaElement[] EndGetListOfGeographicalAreas(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The cast is on the array reference; an absent list element would give null, not an
            // empty array.
            return ((GeographicalAreaElement[])(results[0]));
        }
        
        public void GetListOfGeographicalAreasAsync(string Number, string Title, bool SearchDeletedFlag, bool DeletedFlag, int MaxElements, string UniqueHandle) {
            this.GetListOfGeographicalAreasAsync(Number, Title, SearchDeletedFlag, DeletedFlag, MaxElements, UniqueHandle, null);
        }
        
        public void GetListOfGeographicalAreasAsync(string Number, string Title, bool SearchDeletedFlag, bool DeletedFlag, int MaxElements, string UniqueHandle, object userState) {
            if ((this.GetListOfGeographicalAreasOperationCompleted == null)) {
                this.GetListOfGeographicalAreasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfGeographicalAreasOperationCompleted);
            }
            // The order must stay identical to the synchronous call, because the server reads the
            // values by element name taken from the attributed method.
            this.InvokeAsync("GetListOfGeographicalAreas", new object[] {
                        Number,
                        Title,
                        SearchDeletedFlag,
                        DeletedFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfGeographicalAreasOperationCompleted, userState);
        }
        
        private void OnGetListOfGeographicalAreasOperationCompleted(object arg) {
            if ((this.GetListOfGeographicalAreasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed over, and the list sits at index 0 as in the
                // synchronous form.
                this.GetListOfGeographicalAreasCompleted(this, new GetListOfGeographicalAreasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateGeographicalArea", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateGeographicalArea(GeographicalArea myGeographicalArea, string UniqueHandle) {
            // The GeographicalArea instance is serialized into the request element named after
            // this parameter, so renaming the parameter changes the XML that is sent.
            object[] results = this.Invoke("UpdateGeographicalArea", new object[] {
                        myGeographicalArea,
                        UniqueHandle});
            // results[0] is a boxed long here too; the same unboxing rule applies.
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateGeographicalArea(GeographicalArea myGeographicalArea, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateGeographicalArea", new object[] {
                        myGeographicalArea,
                        UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateGeographicalArea(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void UpdateGeographicalAreaAsync(GeographicalArea myGeographicalArea, string UniqueHandle) {
            this.UpdateGeographicalAreaAsync(myGeographicalArea, UniqueHandle, null);
        }
        
        public void UpdateGeographicalAreaAsync(GeographicalArea myGeographicalArea, string UniqueHandle, object userState) {
            if ((this.UpdateGeographicalAreaOperationCompleted == null)) {
                this.UpdateGeographicalAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateGeographicalAreaOperationCompleted);
            }
            this.InvokeAsync("UpdateGeographicalArea", new object[] {
                        myGeographicalArea,
                        UniqueHandle}, this.UpdateGeographicalAreaOperationCompleted, userState);
        }
        
        private void OnUpdateGeographicalAreaOperationCompleted(object arg) {
            if ((this.UpdateGeographicalAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateGeographicalAreaCompleted(this, new UpdateGeographicalAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteGeographicalArea", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteGeographicalArea(long GeographicalAreaId, string UniqueHandle) {
            // The id is sent as given; zero or negative values are not checked on the client side.
            this.Invoke("DeleteGeographicalArea", new object[] {
                        GeographicalAreaId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteGeographicalArea(long GeographicalAreaId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteGeographicalArea", new object[] {
                        GeographicalAreaId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteGeographicalArea(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteGeographicalAreaAsync(long GeographicalAreaId, string UniqueHandle) {
            this.DeleteGeographicalAreaAsync(GeographicalAreaId, UniqueHandle, null);
        }
        
        public void DeleteGeographicalAreaAsync(long GeographicalAreaId, string UniqueHandle, object userState) {
            if ((this.DeleteGeographicalAreaOperationCompleted == null)) {
                this.DeleteGeographicalAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteGeographicalAreaOperationCompleted);
            }
            this.InvokeAsync("DeleteGeographicalArea", new object[] {
                        GeographicalAreaId,
                        UniqueHandle}, this.DeleteGeographicalAreaOperationCompleted, userState);
        }
        
        /// <summary>
        /// This has no result to carry, so only error, cancellation and user state reach the
        /// handler.
        /// </summary>
        private void OnDeleteGeographicalAreaOperationCompleted(object arg) {
            if ((this.DeleteGeographicalAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteGeographicalAreaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is a separate SOAP action from DeleteGeographicalArea with identical arguments, so
        /// picking the wrong method is not caught on the client side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteGeographicalAreaFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteGeographicalAreaFinal(long GeographicalAreaId, string UniqueHandle) {
            this.Invoke("DeleteGeographicalAreaFinal", new object[] {
                        GeographicalAreaId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteGeographicalAreaFinal(long GeographicalAreaId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteGeographicalAreaFinal", new object[] {
                        GeographicalAreaId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteGeographicalAreaFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteGeographicalAreaFinalAsync(long GeographicalAreaId, string UniqueHandle) {
            this.DeleteGeographicalAreaFinalAsync(GeographicalAreaId, UniqueHandle, null);
        }
        
        public void DeleteGeographicalAreaFinalAsync(long GeographicalAreaId, string UniqueHandle, object userState) {
            if ((this.DeleteGeographicalAreaFinalOperationCompleted == null)) {
                this.DeleteGeographicalAreaFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteGeographicalAreaFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteGeographicalAreaFinal", new object[] {
                        GeographicalAreaId,
                        UniqueHandle}, this.DeleteGeographicalAreaFinalOperationCompleted, userState);
        }
        
        private void OnDeleteGeographicalAreaFinalOperationCompleted(object arg) {
            if ((this.DeleteGeographicalAreaFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Failures of this operation reach subscribers only through Error; without a
                // subscriber they are lost.
                this.DeleteGeographicalAreaFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request carries only UniqueHandle, with no id or filter. Nothing in it limits which
        /// geographical areas the server acts on.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteAllGeographicalAreaFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAllGeographicalAreaFinal(string UniqueHandle) {
            // This array has a single entry because the operation takes a single parameter.
            this.Invoke("DeleteAllGeographicalAreaFinal", new object[] {
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteAllGeographicalAreaFinal(string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAllGeographicalAreaFinal", new object[] {
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteAllGeographicalAreaFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteAllGeographicalAreaFinalAsync(string UniqueHandle) {
            // A null userState is shared by every call through this overload, so a second call
            // before the first finishes throws.
            this.DeleteAllGeographicalAreaFinalAsync(UniqueHandle, null);
        }
        
        public void DeleteAllGeographicalAreaFinalAsync(string UniqueHandle, object userState) {
            if ((this.DeleteAllGeographicalAreaFinalOperationCompleted == null)) {
                this.DeleteAllGeographicalAreaFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAllGeographicalAreaFinalOperationCompleted);
            }
            // Only UniqueHandle is sent; the rule that a userState must be unique among pending
            // calls still applies.
            this.InvokeAsync("DeleteAllGeographicalAreaFinal", new object[] {
                        UniqueHandle}, this.DeleteAllGeographicalAreaFinalOperationCompleted, userState);
        }
        
        private void OnDeleteAllGeographicalAreaFinalOperationCompleted(object arg) {
            if ((this.DeleteAllGeographicalAreaFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failure of this operation reaches subscribers through Error; without a
                // subscriber it is lost like the others.
                this.DeleteAllGeographicalAreaFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
