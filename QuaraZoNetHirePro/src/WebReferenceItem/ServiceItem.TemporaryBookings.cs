/*
 * Sends SOAP requests to remote operations named for rented item objects and temporary bookings:
 * update, delete, restore, final delete, availability check, dialog data, unlock, create and
 * release of temporary bookings, service statistics, and moving an item object between items.
 * Every operation except UpdateItemObjectRent, which has only its userState Async overload and
 * completion handler here, comes in three forms on top of SoapHttpClientProtocol: a blocking
 * method built on Invoke, a Begin/End pair built on BeginInvoke and EndInvoke, and an event-style
 * pair of Async overloads built on InvokeAsync. Each Async method lazily creates one
 * SendOrPostCallback per operation and keeps it for the life of the proxy instance. When a request
 * finishes, that callback wraps the InvokeCompletedEventArgs in event args and hands them to a
 * per-operation field such as gu or hf, but only if that field is set. Every request sends
 * UniqueHandle as its last SOAP parameter.
 */
namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ServiceItem : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts UpdateItemObjectRent without blocking the caller. The five values go into the
        /// array in the web method's parameter order, because InvokeAsync serializes them by
        /// position and not by name. The outcome arrives later through
        /// OnUpdateItemObjectRentOperationCompleted. The userState is returned unchanged in the
        /// event args, so callers can tell concurrent calls apart, and CancelAsync takes the same
        /// object to cancel this call.
        /// </summary>
        public void UpdateItemObjectRentAsync(bool GenerateElementNumber, ItemObjectRent myItemObjectRent, bool SetUnLockedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // The delegate is built only on the first call and then reused by later calls on the
            // same instance, so repeated calls do not allocate a new callback each time.
            if ((this.UpdateItemObjectRentOperationCompleted == null)) {
                this.UpdateItemObjectRentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemObjectRentOperationCompleted);
            }
            // This string must equal the name of a proxy method that carries a
            // SoapDocumentMethodAttribute. InvokeAsync looks up the SOAP action and the message
            // shape by that name, so renaming one without the other makes the call fail at run
            // time.
            this.InvokeAsync("UpdateItemObjectRent", new object[] {
                        GenerateElementNumber,
                        myItemObjectRent,
                        SetUnLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.UpdateItemObjectRentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the UpdateItemObjectRent request ends, whether it succeeded, faulted or was
        /// cancelled. InvokeAsync posts it through the synchronization context captured when the
        /// call began, so in a UI application it runs on the thread that started the call.
        /// </summary>
        private void OnUpdateItemObjectRentOperationCompleted(object arg) {
            // With no handler in gu, the outcome is discarded, including any error. No exception
            // reaches the code that started the call.
            if ((this.gu != null)) {
                // The cast always succeeds because InvokeAsync passes InvokeCompletedEventArgs to
                // its callback. These args carry the result array, the exception if the call
                // failed, the cancelled flag and the original userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on as is, so any return value is read through
                // UpdateItemObjectRentCompletedEventArgs. A non-null Error means the request
                // failed or the service returned a SOAP fault.
                this.gu(this, new UpdateItemObjectRentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares the SOAP action and a document/literal wrapped binding. The request is one
        /// element named after the operation in the given namespace, with one child element per
        /// parameter named after that parameter. Renaming a parameter here therefore changes the
        /// message the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemObjectRent", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemObjectRent(long ItemObjectRentId, string DeletedStatus, string UniqueHandle) {
            // Blocks until the response arrives. A SOAP fault from the service is thrown as a
            // SoapException, and a network or HTTP failure as a WebException. The returned array
            // is ignored because this operation has no return value.
            this.Invoke("DeleteItemObjectRent", new object[] {
                        ItemObjectRentId,
                        DeletedStatus,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Starts the same request in the Begin/End pattern and returns at once. The callback is
        /// called when the response is in. The asyncState is exposed as IAsyncResult.AsyncState and
        /// is not sent to the service.
        /// </summary>
        public System.IAsyncResult BeginDeleteItemObjectRent(long ItemObjectRentId, string DeletedStatus, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteItemObjectRent", new object[] {
                        ItemObjectRentId,
                        DeletedStatus,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Call this with the IAsyncResult from BeginDeleteItemObjectRent. It waits for completion
        /// and rethrows any failure of the call, so leaving it out hides errors from the service.
        /// </summary>
        public void EndDeleteItemObjectRent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState. With no distinct state object, a handler cannot tell which of
        /// several outstanding calls a completion belongs to.
        /// </summary>
        public void DeleteItemObjectRentAsync(long ItemObjectRentId, string DeletedStatus, string UniqueHandle) {
            this.DeleteItemObjectRentAsync(ItemObjectRentId, DeletedStatus, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-style form of DeleteItemObjectRent. The three values are sent in the same order as
        /// in the blocking method, and the completion arrives through
        /// OnDeleteItemObjectRentOperationCompleted.
        /// </summary>
        public void DeleteItemObjectRentAsync(long ItemObjectRentId, string DeletedStatus, string UniqueHandle, object userState) {
            // The callback is created once per proxy instance and shared by every later
            // DeleteItemObjectRentAsync call.
            if ((this.DeleteItemObjectRentOperationCompleted == null)) {
                this.DeleteItemObjectRentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemObjectRentOperationCompleted);
            }
            this.InvokeAsync("DeleteItemObjectRent", new object[] {
                        ItemObjectRentId,
                        DeletedStatus,
                        UniqueHandle}, this.DeleteItemObjectRentOperationCompleted, userState);
        }
        
        /// <summary>
        /// DeleteItemObjectRent returns nothing, so plain AsyncCompletedEventArgs are raised and
        /// invokeArgs.Results is never read.
        /// </summary>
        private void OnDeleteItemObjectRentOperationCompleted(object arg) {
            // No handler in gv means failures of the asynchronous delete go unnoticed.
            if ((this.gv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded, so a handler checks Error to
                // learn whether the delete succeeded.
                this.gv(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped document/literal shape as the other operations, with its own SOAP action.
        /// The request element carries ItemObjectRentId and UniqueHandle as child elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/RestoreItemObjectRent", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RestoreItemObjectRent(long ItemObjectRentId, string UniqueHandle) {
            // Blocking call with no return value. Success is known only by the absence of an
            // exception.
            this.Invoke("RestoreItemObjectRent", new object[] {
                        ItemObjectRentId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// The Begin half of RestoreItemObjectRent. The returned IAsyncResult must later be passed
        /// to EndRestoreItemObjectRent.
        /// </summary>
        public System.IAsyncResult BeginRestoreItemObjectRent(long ItemObjectRentId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RestoreItemObjectRent", new object[] {
                        ItemObjectRentId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the Begin call to finish and rethrows any SoapException or WebException it
        /// produced.
        /// </summary>
        public void EndRestoreItemObjectRent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload below.
        /// </summary>
        public void RestoreItemObjectRentAsync(long ItemObjectRentId, string UniqueHandle) {
            this.RestoreItemObjectRentAsync(ItemObjectRentId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Sends ItemObjectRentId and UniqueHandle in that order. The result comes back through
        /// OnRestoreItemObjectRentOperationCompleted, posted to the caller's synchronization
        /// context.
        /// </summary>
        public void RestoreItemObjectRentAsync(long ItemObjectRentId, string UniqueHandle, object userState) {
            if ((this.RestoreItemObjectRentOperationCompleted == null)) {
                this.RestoreItemObjectRentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestoreItemObjectRentOperationCompleted);
            }
            this.InvokeAsync("RestoreItemObjectRent", new object[] {
                        ItemObjectRentId,
                        UniqueHandle}, this.RestoreItemObjectRentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for RestoreItemObjectRent. No value comes back, so AsyncCompletedEventArgs
        /// are used.
        /// </summary>
        private void OnRestoreItemObjectRentOperationCompleted(object arg) {
            // The outcome is raised only when gw holds a handler; otherwise it is dropped.
            if ((this.gw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gw(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP metadata for DeleteItemObjectRentFinal. The method name and the string passed to
        /// Invoke must stay equal for the lookup to work.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemObjectRentFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemObjectRentFinal(long ItemObjectRentId, string UniqueHandle) {
            // Blocking call that takes the same two values as RestoreItemObjectRent and returns
            // nothing.
            this.Invoke("DeleteItemObjectRentFinal", new object[] {
                        ItemObjectRentId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// The Begin half of DeleteItemObjectRentFinal. The callback and asyncState stay local and
        /// are not serialized.
        /// </summary>
        public System.IAsyncResult BeginDeleteItemObjectRentFinal(long ItemObjectRentId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteItemObjectRentFinal", new object[] {
                        ItemObjectRentId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call from BeginDeleteItemObjectRentFinal and surfaces any error.
        /// </summary>
        public void EndDeleteItemObjectRentFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DeleteItemObjectRentFinalAsync(long ItemObjectRentId, string UniqueHandle) {
            this.DeleteItemObjectRentFinalAsync(ItemObjectRentId, UniqueHandle, null);
        }
        
        /// <summary>
        /// The SendOrPostCallback is created on first use and reused by later calls on the same
        /// instance.
        /// </summary>
        public void DeleteItemObjectRentFinalAsync(long ItemObjectRentId, string UniqueHandle, object userState) {
            if ((this.DeleteItemObjectRentFinalOperationCompleted == null)) {
                this.DeleteItemObjectRentFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemObjectRentFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteItemObjectRentFinal", new object[] {
                        ItemObjectRentId,
                        UniqueHandle}, this.DeleteItemObjectRentFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises completion for DeleteItemObjectRentFinal without results, since the operation
        /// returns nothing.
        /// </summary>
        private void OnDeleteItemObjectRentFinalOperationCompleted(object arg) {
            // Nothing is reported unless gx holds a handler.
            if ((this.gx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gx(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped document/literal metadata for the availability check. The response element holds
        /// one boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/isItemObjectRentAvailable", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool isItemObjectRentAvailable(long ItemObjectRentId, long PeriodStartTimeStamp, long PeriodEndTimeStamp, string UniqueHandle) {
            // The two time stamps are sent as given, with no check here that the start comes
            // before the end. For a 0 to 100 period, the values 0 and 100 go out unchanged in the
            // third and fourth positions after ItemObjectRentId.
            object[] results = this.Invoke("isItemObjectRentAvailable", new object[] {
                        ItemObjectRentId,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        UniqueHandle});
            // results[0] is the single return value taken from the wrapped response. The cast
            // unboxes it to bool and throws InvalidCastException if it is not a boxed bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The Begin half of isItemObjectRentAvailable. Note the lowercase is in the name, which
        /// must match the method used by Invoke.
        /// </summary>
        public System.IAsyncResult BeginisItemObjectRentAvailable(long ItemObjectRentId, long PeriodStartTimeStamp, long PeriodEndTimeStamp, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isItemObjectRentAvailable", new object[] {
                        ItemObjectRentId,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion, rethrows any failure, then unboxes results[0] as bool, the same as
        /// the blocking form.
        /// </summary>
        public bool EndisItemObjectRentAvailable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void isItemObjectRentAvailableAsync(long ItemObjectRentId, long PeriodStartTimeStamp, long PeriodEndTimeStamp, string UniqueHandle) {
            this.isItemObjectRentAvailableAsync(ItemObjectRentId, PeriodStartTimeStamp, PeriodEndTimeStamp, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-style availability check. The four values are sent in the same order as in the
        /// blocking form, and the answer arrives in isItemObjectRentAvailableCompletedEventArgs.
        /// </summary>
        public void isItemObjectRentAvailableAsync(long ItemObjectRentId, long PeriodStartTimeStamp, long PeriodEndTimeStamp, string UniqueHandle, object userState) {
            if ((this.isItemObjectRentAvailableOperationCompleted == null)) {
                this.isItemObjectRentAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisItemObjectRentAvailableOperationCompleted);
            }
            this.InvokeAsync("isItemObjectRentAvailable", new object[] {
                        ItemObjectRentId,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        UniqueHandle}, this.isItemObjectRentAvailableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the availability check. Unlike the void operations, Results is passed on
        /// so the boolean can be read from the event args.
        /// </summary>
        private void OnisItemObjectRentAvailableOperationCompleted(object arg) {
            // When gy is null, the availability answer is discarded.
            if ((this.gy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gy(this, new isItemObjectRentAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP metadata for GetDialogItemObjectRent. Its response is deserialized by XmlSerializer
        /// into a DialogItemObjectRent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetDialogItemObjectRent", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DialogItemObjectRent GetDialogItemObjectRent(long ItemObjectRentId, long RenterId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Sends five values, including the SetLockedFlag boolean and OverrideLanguageId, in
            // declaration order. The service decides what they do; this method only forwards them.
            object[] results = this.Invoke("GetDialogItemObjectRent", new object[] {
                        ItemObjectRentId,
                        RenterId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // A reference cast, so a null in results[0] is returned as null instead of throwing.
            return ((DialogItemObjectRent)(results[0]));
        }
        
        /// <summary>
        /// The Begin half of GetDialogItemObjectRent. The value comes back from
        /// EndGetDialogItemObjectRent.
        /// </summary>
        public System.IAsyncResult BeginGetDialogItemObjectRent(long ItemObjectRentId, long RenterId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDialogItemObjectRent", new object[] {
                        ItemObjectRentId,
                        RenterId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the call, otherwise casts the first result to
        /// DialogItemObjectRent.
        /// </summary>
        public DialogItemObjectRent EndGetDialogItemObjectRent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DialogItemObjectRent)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetDialogItemObjectRentAsync(long ItemObjectRentId, long RenterId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            this.GetDialogItemObjectRentAsync(ItemObjectRentId, RenterId, SetLockedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-style read of dialog data. The result object is available through
        /// GetDialogItemObjectRentCompletedEventArgs after completion.
        /// </summary>
        public void GetDialogItemObjectRentAsync(long ItemObjectRentId, long RenterId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.GetDialogItemObjectRentOperationCompleted == null)) {
                this.GetDialogItemObjectRentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDialogItemObjectRentOperationCompleted);
            }
            this.InvokeAsync("GetDialogItemObjectRent", new object[] {
                        ItemObjectRentId,
                        RenterId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetDialogItemObjectRentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results with the error, cancelled flag and userState, so the dialog object can be
        /// read from the event args.
        /// </summary>
        private void OnGetDialogItemObjectRentOperationCompleted(object arg) {
            // No handler in gz means the fetched object is dropped.
            if ((this.gz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gz(this, new GetDialogItemObjectRentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP metadata for UnLockItemObjectRent, with the same wrapped shape as the other
        /// two-parameter operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UnLockItemObjectRent", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnLockItemObjectRent(long ItemObjectRentId, string UniqueHandle) {
            // Blocking call with no return value. Any failure is thrown from Invoke.
            this.Invoke("UnLockItemObjectRent", new object[] {
                        ItemObjectRentId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// The Begin half of UnLockItemObjectRent.
        /// </summary>
        public System.IAsyncResult BeginUnLockItemObjectRent(long ItemObjectRentId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnLockItemObjectRent", new object[] {
                        ItemObjectRentId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the unlock and rethrows its failure, if any.
        /// </summary>
        public void EndUnLockItemObjectRent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void UnLockItemObjectRentAsync(long ItemObjectRentId, string UniqueHandle) {
            this.UnLockItemObjectRentAsync(ItemObjectRentId, UniqueHandle, null);
        }
        
        /// <summary>
        /// The first call stores the completion callback; later calls reuse it.
        /// </summary>
        public void UnLockItemObjectRentAsync(long ItemObjectRentId, string UniqueHandle, object userState) {
            if ((this.UnLockItemObjectRentOperationCompleted == null)) {
                this.UnLockItemObjectRentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnLockItemObjectRentOperationCompleted);
            }
            this.InvokeAsync("UnLockItemObjectRent", new object[] {
                        ItemObjectRentId,
                        UniqueHandle}, this.UnLockItemObjectRentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the unlock, raised with plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnUnLockItemObjectRentOperationCompleted(object arg) {
            // Only raised when ha holds a handler.
            if ((this.ha != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ha(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP metadata for CreateTemporaryBookingForItemObjectRent. The response carries one
        /// long.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/CreateTemporaryBookingForItemObjectRent", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long CreateTemporaryBookingForItemObjectRent(long ItemObjectRentId, long PeriodStartTimeStamp, long PeriodEndTimeStamp, string UniqueHandle) {
            // Takes the same four values, in the same order, as isItemObjectRentAvailable, but
            // returns a long instead of a bool.
            object[] results = this.Invoke("CreateTemporaryBookingForItemObjectRent", new object[] {
                        ItemObjectRentId,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        UniqueHandle});
            // Unboxes results[0] to long. A boxed value of another numeric type would throw
            // InvalidCastException rather than convert.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// The Begin half of CreateTemporaryBookingForItemObjectRent. The long is obtained from the
        /// End method.
        /// </summary>
        public System.IAsyncResult BeginCreateTemporaryBookingForItemObjectRent(long ItemObjectRentId, long PeriodStartTimeStamp, long PeriodEndTimeStamp, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateTemporaryBookingForItemObjectRent", new object[] {
                        ItemObjectRentId,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, otherwise unboxes the first result to long.
        /// </summary>
        public long EndCreateTemporaryBookingForItemObjectRent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void CreateTemporaryBookingForItemObjectRentAsync(long ItemObjectRentId, long PeriodStartTimeStamp, long PeriodEndTimeStamp, string UniqueHandle) {
            this.CreateTemporaryBookingForItemObjectRentAsync(ItemObjectRentId, PeriodStartTimeStamp, PeriodEndTimeStamp, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-style booking creation. The long result is read from
        /// CreateTemporaryBookingForItemObjectRentCompletedEventArgs.
        /// </summary>
        public void CreateTemporaryBookingForItemObjectRentAsync(long ItemObjectRentId, long PeriodStartTimeStamp, long PeriodEndTimeStamp, string UniqueHandle, object userState) {
            if ((this.CreateTemporaryBookingForItemObjectRentOperationCompleted == null)) {
                this.CreateTemporaryBookingForItemObjectRentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTemporaryBookingForItemObjectRentOperationCompleted);
            }
            this.InvokeAsync("CreateTemporaryBookingForItemObjectRent", new object[] {
                        ItemObjectRentId,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        UniqueHandle}, this.CreateTemporaryBookingForItemObjectRentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on so the returned long can be read from the event args.
        /// </summary>
        private void OnCreateTemporaryBookingForItemObjectRentOperationCompleted(object arg) {
            // When hb is null, the returned long is lost.
            if ((this.hb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hb(this, new CreateTemporaryBookingForItemObjectRentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP metadata for CreateTemporaryBookingExtended. Each of the fourteen parameter names
        /// becomes a request element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/CreateTemporaryBookingExtended", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TemporaryBookingExtended CreateTemporaryBookingExtended(long RenterId, long ItemId, int ItemType, long PeriodStartTimeStamp, long PeriodEndTimeStamp, decimal PeriodQuantity, int PeriodQuantityType, bool WorkingDaysFlag, decimal TransportAwayPeriodQuantity, int TransportAwayPeriodQuantityType, decimal TransportHomePeriodQuantity, int TransportHomePeriodQuantityType, int[] EnumTemporayBookingExtendedResultTypes, string UniqueHandle) {
            // Fourteen values go out in exactly this order. The decimals and int codes are
            // forwarded unchanged, and the int array is serialized by XmlSerializer as one element
            // holding its items.
            object[] results = this.Invoke("CreateTemporaryBookingExtended", new object[] {
                        RenterId,
                        ItemId,
                        ItemType,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        PeriodQuantity,
                        PeriodQuantityType,
                        WorkingDaysFlag,
                        TransportAwayPeriodQuantity,
                        TransportAwayPeriodQuantityType,
                        TransportHomePeriodQuantity,
                        TransportHomePeriodQuantityType,
                        EnumTemporayBookingExtendedResultTypes,
                        UniqueHandle});
            // A reference cast, so a null result is returned as null.
            return ((TemporaryBookingExtended)(results[0]));
        }
        
        /// <summary>
        /// The two trailing arguments, callback and asyncState, are kept locally. Only the fourteen
        /// operation values are serialized.
        /// </summary>
        public System.IAsyncResult BeginCreateTemporaryBookingExtended(long RenterId, long ItemId, int ItemType, long PeriodStartTimeStamp, long PeriodEndTimeStamp, decimal PeriodQuantity, int PeriodQuantityType, bool WorkingDaysFlag, decimal TransportAwayPeriodQuantity, int TransportAwayPeriodQuantityType, decimal TransportHomePeriodQuantity, int TransportHomePeriodQuantityType, int[] EnumTemporayBookingExtendedResultTypes, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateTemporaryBookingExtended", new object[] {
                        RenterId,
                        ItemId,
                        ItemType,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        PeriodQuantity,
                        PeriodQuantityType,
                        WorkingDaysFlag,
                        TransportAwayPeriodQuantity,
                        TransportAwayPeriodQuantityType,
                        TransportHomePeriodQuantity,
                        TransportHomePeriodQuantityType,
                        EnumTemporayBookingExtendedResultTypes,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the Begin call, rethrows any failure, and casts the first result to
        /// TemporaryBookingExtended.
        /// </summary>
        public TemporaryBookingExtended EndCreateTemporaryBookingExtended(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TemporaryBookingExtended)(results[0]));
        }
        
        /// <summary>
        /// Forwards all fourteen values plus a null userState to the overload below.
        /// </summary>
        public void CreateTemporaryBookingExtendedAsync(long RenterId, long ItemId, int ItemType, long PeriodStartTimeStamp, long PeriodEndTimeStamp, decimal PeriodQuantity, int PeriodQuantityType, bool WorkingDaysFlag, decimal TransportAwayPeriodQuantity, int TransportAwayPeriodQuantityType, decimal TransportHomePeriodQuantity, int TransportHomePeriodQuantityType, int[] EnumTemporayBookingExtendedResultTypes, string UniqueHandle) {
            this.CreateTemporaryBookingExtendedAsync(RenterId, ItemId, ItemType, PeriodStartTimeStamp, PeriodEndTimeStamp, PeriodQuantity, PeriodQuantityType, WorkingDaysFlag, TransportAwayPeriodQuantity, TransportAwayPeriodQuantityType, TransportHomePeriodQuantity, TransportHomePeriodQuantityType, EnumTemporayBookingExtendedResultTypes, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-style form of the extended booking. The value array must keep the same order as
        /// the parameters of CreateTemporaryBookingExtended.
        /// </summary>
        public void CreateTemporaryBookingExtendedAsync(long RenterId, long ItemId, int ItemType, long PeriodStartTimeStamp, long PeriodEndTimeStamp, decimal PeriodQuantity, int PeriodQuantityType, bool WorkingDaysFlag, decimal TransportAwayPeriodQuantity, int TransportAwayPeriodQuantityType, decimal TransportHomePeriodQuantity, int TransportHomePeriodQuantityType, int[] EnumTemporayBookingExtendedResultTypes, string UniqueHandle, object userState) {
            if ((this.CreateTemporaryBookingExtendedOperationCompleted == null)) {
                this.CreateTemporaryBookingExtendedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTemporaryBookingExtendedOperationCompleted);
            }
            this.InvokeAsync("CreateTemporaryBookingExtended", new object[] {
                        RenterId,
                        ItemId,
                        ItemType,
                        PeriodStartTimeStamp,
                        PeriodEndTimeStamp,
                        PeriodQuantity,
                        PeriodQuantityType,
                        WorkingDaysFlag,
                        TransportAwayPeriodQuantity,
                        TransportAwayPeriodQuantityType,
                        TransportHomePeriodQuantity,
                        TransportHomePeriodQuantityType,
                        EnumTemporayBookingExtendedResultTypes,
                        UniqueHandle}, this.CreateTemporaryBookingExtendedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in CreateTemporaryBookingExtendedCompletedEventArgs so the booking object
        /// can be read from the event args.
        /// </summary>
        private void OnCreateTemporaryBookingExtendedOperationCompleted(object arg) {
            // No handler in hc means the created booking is dropped.
            if ((this.hc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hc(this, new CreateTemporaryBookingExtendedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP metadata for ReleaseTemporaryBookingForItemObjectRent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/ReleaseTemporaryBookingForItemObjectRent", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReleaseTemporaryBookingForItemObjectRent(long ItemObjectRentId, string UniqueHandle) {
            // Blocking call with no return value.
            this.Invoke("ReleaseTemporaryBookingForItemObjectRent", new object[] {
                        ItemObjectRentId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// The Begin half of the release.
        /// </summary>
        public System.IAsyncResult BeginReleaseTemporaryBookingForItemObjectRent(long ItemObjectRentId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReleaseTemporaryBookingForItemObjectRent", new object[] {
                        ItemObjectRentId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the release and surfaces any error.
        /// </summary>
        public void EndReleaseTemporaryBookingForItemObjectRent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ReleaseTemporaryBookingForItemObjectRentAsync(long ItemObjectRentId, string UniqueHandle) {
            this.ReleaseTemporaryBookingForItemObjectRentAsync(ItemObjectRentId, UniqueHandle, null);
        }
        
        /// <summary>
        /// The callback is created once and reused by later calls on the same instance.
        /// </summary>
        public void ReleaseTemporaryBookingForItemObjectRentAsync(long ItemObjectRentId, string UniqueHandle, object userState) {
            if ((this.ReleaseTemporaryBookingForItemObjectRentOperationCompleted == null)) {
                this.ReleaseTemporaryBookingForItemObjectRentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseTemporaryBookingForItemObjectRentOperationCompleted);
            }
            this.InvokeAsync("ReleaseTemporaryBookingForItemObjectRent", new object[] {
                        ItemObjectRentId,
                        UniqueHandle}, this.ReleaseTemporaryBookingForItemObjectRentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the release, with no results to forward.
        /// </summary>
        private void OnReleaseTemporaryBookingForItemObjectRentOperationCompleted(object arg) {
            // Raised only when hd holds a handler.
            if ((this.hd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hd(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP metadata for GetServiceStatForItemObjectRent. Its response is deserialized into
        /// ServiceStatStruct.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetServiceStatForItemObjectRent", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceStatStruct GetServiceStatForItemObjectRent(long ItemObjectRentId, long OverrideLanguageId, string UniqueHandle) {
            // Sends ItemObjectRentId, OverrideLanguageId and UniqueHandle in that order.
            object[] results = this.Invoke("GetServiceStatForItemObjectRent", new object[] {
                        ItemObjectRentId,
                        OverrideLanguageId,
                        UniqueHandle});
            // If ServiceStatStruct is a value type, a null result makes this cast throw. If it is
            // a class, null is returned as is.
            return ((ServiceStatStruct)(results[0]));
        }
        
        /// <summary>
        /// The Begin half of the statistics request.
        /// </summary>
        public System.IAsyncResult BeginGetServiceStatForItemObjectRent(long ItemObjectRentId, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServiceStatForItemObjectRent", new object[] {
                        ItemObjectRentId,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, otherwise casts the first result to ServiceStatStruct.
        /// </summary>
        public ServiceStatStruct EndGetServiceStatForItemObjectRent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceStatStruct)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetServiceStatForItemObjectRentAsync(long ItemObjectRentId, long OverrideLanguageId, string UniqueHandle) {
            this.GetServiceStatForItemObjectRentAsync(ItemObjectRentId, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-style statistics request. The answer arrives in
        /// GetServiceStatForItemObjectRentCompletedEventArgs.
        /// </summary>
        public void GetServiceStatForItemObjectRentAsync(long ItemObjectRentId, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.GetServiceStatForItemObjectRentOperationCompleted == null)) {
                this.GetServiceStatForItemObjectRentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceStatForItemObjectRentOperationCompleted);
            }
            this.InvokeAsync("GetServiceStatForItemObjectRent", new object[] {
                        ItemObjectRentId,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetServiceStatForItemObjectRentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so the statistics can be read from the event args.
        /// </summary>
        private void OnGetServiceStatForItemObjectRentOperationCompleted(object arg) {
            // When he is null, the statistics are discarded.
            if ((this.he != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.he(this, new GetServiceStatForItemObjectRentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP metadata for MoveItemObject, the only operation in this class keyed by
        /// ItemObjectId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/MoveItemObject", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveItemObject(long ItemObjectId, long FromItemId, long ToItemId, int ItemType, string UniqueHandle) {
            // Sends the item object id, the from and to item ids, the ItemType code and
            // UniqueHandle, in that order. No check is made here that FromItemId and ToItemId
            // differ.
            this.Invoke("MoveItemObject", new object[] {
                        ItemObjectId,
                        FromItemId,
                        ToItemId,
                        ItemType,
                        UniqueHandle});
        }
        
        /// <summary>
        /// The Begin half of MoveItemObject.
        /// </summary>
        public System.IAsyncResult BeginMoveItemObject(long ItemObjectId, long FromItemId, long ToItemId, int ItemType, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveItemObject", new object[] {
                        ItemObjectId,
                        FromItemId,
                        ToItemId,
                        ItemType,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the move and rethrows any failure.
        /// </summary>
        public void EndMoveItemObject(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void MoveItemObjectAsync(long ItemObjectId, long FromItemId, long ToItemId, int ItemType, string UniqueHandle) {
            this.MoveItemObjectAsync(ItemObjectId, FromItemId, ToItemId, ItemType, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-style move. It uses the same five values, in the same order, as the blocking form.
        /// </summary>
        public void MoveItemObjectAsync(long ItemObjectId, long FromItemId, long ToItemId, int ItemType, string UniqueHandle, object userState) {
            if ((this.MoveItemObjectOperationCompleted == null)) {
                this.MoveItemObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveItemObjectOperationCompleted);
            }
            this.InvokeAsync("MoveItemObject", new object[] {
                        ItemObjectId,
                        FromItemId,
                        ToItemId,
                        ItemType,
                        UniqueHandle}, this.MoveItemObjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for MoveItemObject. No value is returned, so AsyncCompletedEventArgs are
        /// used.
        /// </summary>
        private void OnMoveItemObjectOperationCompleted(object arg) {
            // Raised only when hf holds a handler; otherwise a failed move goes unreported.
            if ((this.hf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hf(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
