#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts DeleteMessageMailFinal without blocking and returns the handle that must later be
        /// given to EndDeleteMessageMailFinal. The base class runs callback when the response
        /// arrives and exposes asyncState as IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginDeleteMessageMailFinal(long MessageMailId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // The name string picks which proxy method's SOAP attribute describes the request, so
            // it must match that method exactly. The array must list MessageMailId before
            // UniqueHandle, because that is the order of the wrapped request's child elements.
            return this.BeginInvoke("DeleteMessageMailFinal", new object[] {
                        MessageMailId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginDeleteMessageMailFinal has finished. A SOAP fault
        /// or transport error from that call is thrown here, not from Begin, so skipping End hides
        /// failures.
        /// </summary>
        public void EndDeleteMessageMailFinal(System.IAsyncResult asyncResult) {
            // The operation returns nothing, so the result array from EndInvoke is ignored.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Overload that passes a null userState, so handlers of DeleteMessageMailFinalCompleted
        /// cannot tell this call apart from others by its state object.
        /// </summary>
        public void DeleteMessageMailFinalAsync(long MessageMailId, string UniqueHandle) {
            this.DeleteMessageMailFinalAsync(MessageMailId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Returns at once and reports the outcome only through the DeleteMessageMailFinalCompleted
        /// event. userState travels with the call and comes back in the event args, which lets one
        /// handler serve several outstanding requests.
        /// </summary>
        public void DeleteMessageMailFinalAsync(long MessageMailId, string UniqueHandle, object userState) {
            // The completion delegate is built on first use and kept in a field, so later calls
            // reuse it instead of allocating a new one each time. If two threads race here, they
            // only create two equivalent delegates.
            if ((this.DeleteMessageMailFinalOperationCompleted == null)) {
                this.DeleteMessageMailFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMessageMailFinalOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the completion
            // callback is posted back to it; in a UI application that is the thread that started
            // the call.
            this.InvokeAsync("DeleteMessageMailFinal", new object[] {
                        MessageMailId,
                        UniqueHandle}, this.DeleteMessageMailFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's InvokeCompletedEventArgs when the call ends and forwards it to
        /// the public event.
        /// </summary>
        private void OnDeleteMessageMailFinalOperationCompleted(object arg) {
            // With no handler attached, the outcome is dropped, including any error, and nothing
            // is thrown anywhere.
            if ((this.DeleteMessageMailFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are copied, because this operation has no
                // result to pass on.
                this.DeleteMessageMailFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Literal use with the Wrapped style puts both arguments as child elements inside one
        /// request element named after the operation. The C# parameter names are therefore the XML
        /// element names, and renaming a parameter changes the message the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetMessageRecipient", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageRecipient GetMessageRecipient(long MessageRecipientId, string UniqueHandle) {
            // Blocks the calling thread until a response arrives or the proxy's Timeout expires. A
            // SOAP fault comes back as an exception from this call.
            object[] results = this.Invoke("GetMessageRecipient", new object[] {
                        MessageRecipientId,
                        UniqueHandle});
            // The single return value sits at index 0. This is a reference cast, so a null result
            // passes through as null instead of throwing.
            return ((MessageRecipient)(results[0]));
        }

        /// <summary>
        /// Asynchronous start of GetMessageRecipient. The returned handle must be passed to
        /// EndGetMessageRecipient to obtain the MessageRecipient.
        /// </summary>
        public System.IAsyncResult BeginGetMessageRecipient(long MessageRecipientId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMessageRecipient", new object[] {
                        MessageRecipientId,
                        UniqueHandle}, callback, asyncState);
        }

        /// <summary>
        /// Waits for the matching Begin call if it has not completed yet, rethrows any error from
        /// the call, and then unwraps the result the same way the blocking method does.
        /// </summary>
        public MessageRecipient EndGetMessageRecipient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MessageRecipient)(results[0]));
        }

        /// <summary>
        /// Starts GetMessageRecipient with a null userState. The result is delivered only to
        /// GetMessageRecipientCompleted handlers.
        /// </summary>
        public void GetMessageRecipientAsync(long MessageRecipientId, string UniqueHandle) {
            this.GetMessageRecipientAsync(MessageRecipientId, UniqueHandle, null);
        }

        /// <summary>
        /// Event-based start of GetMessageRecipient. It returns before the request is sent, and the
        /// MessageRecipient arrives later through the typed Completed event args built in
        /// OnGetMessageRecipientOperationCompleted.
        /// </summary>
        public void GetMessageRecipientAsync(long MessageRecipientId, string UniqueHandle, object userState) {
            // The callback field is shared by every GetMessageRecipientAsync call on this proxy
            // instance, so it is set once and never replaced.
            if ((this.GetMessageRecipientOperationCompleted == null)) {
                this.GetMessageRecipientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageRecipientOperationCompleted);
            }
            this.InvokeAsync("GetMessageRecipient", new object[] {
                        MessageRecipientId,
                        UniqueHandle}, this.GetMessageRecipientOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the untyped completion data into GetMessageRecipientCompletedEventArgs, which
        /// also receives the raw Results array so handlers can read the returned value.
        /// </summary>
        private void OnGetMessageRecipientOperationCompleted(object arg) {
            // The result is discarded unless someone has subscribed to
            // GetMessageRecipientCompleted.
            if ((this.GetMessageRecipientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed as the whole array; index 0 holds the MessageRecipient when
                // the call succeeded.
                this.GetMessageRecipientCompleted(this, new GetMessageRecipientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds GetMessageTask to its SOAP operation with wrapped literal parameters, so
        /// MessageTaskId and UniqueHandle must keep these names and this order to match the service
        /// contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetMessageTask", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageTask GetMessageTask(long MessageTaskId, string UniqueHandle) {
            // Synchronous round trip: it sends the id and handle and blocks until the MessageTask
            // response or a fault comes back.
            object[] results = this.Invoke("GetMessageTask", new object[] {
                        MessageTaskId,
                        UniqueHandle});
            // Unpacks the one return value from index 0; a null entry gives a null MessageTask.
            return ((MessageTask)(results[0]));
        }
        
        /// <summary>
        /// Begins GetMessageTask without waiting. The same argument order as the blocking version
        /// is required because both use the metadata of the GetMessageTask method.
        /// </summary>
        public System.IAsyncResult BeginGetMessageTask(long MessageTaskId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMessageTask", new object[] {
                        MessageTaskId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call begun by BeginGetMessageTask. It blocks if the response is still
        /// pending and throws any error the call produced.
        /// </summary>
        public MessageTask EndGetMessageTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MessageTask)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut for GetMessageTaskAsync.
        /// </summary>
        public void GetMessageTaskAsync(long MessageTaskId, string UniqueHandle) {
            this.GetMessageTaskAsync(MessageTaskId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Non-blocking fetch of a MessageTask. Completion is marshalled back through the cached
        /// callback to OnGetMessageTaskOperationCompleted.
        /// </summary>
        public void GetMessageTaskAsync(long MessageTaskId, string UniqueHandle, object userState) {
            // The callback is created lazily once per proxy instance and reused by every later
            // GetMessageTaskAsync call.
            if ((this.GetMessageTaskOperationCompleted == null)) {
                this.GetMessageTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageTaskOperationCompleted);
            }
            this.InvokeAsync("GetMessageTask", new object[] {
                        MessageTaskId,
                        UniqueHandle}, this.GetMessageTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetMessageTaskCompleted with typed args that carry the results array, the error,
        /// the cancel flag and the caller's userState.
        /// </summary>
        private void OnGetMessageTaskOperationCompleted(object arg) {
            // Without a subscriber nothing happens, so errors from the async call are lost.
            if ((this.GetMessageTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageTaskCompleted(this, new GetMessageTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Attribute for UpdateMessageTask. The MessageTask object is serialized as a literal child
        /// element named myMessageTask inside the wrapped request, so this parameter name is part
        /// of the wire format.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateMessageTask", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateMessageTask(MessageTask myMessageTask, string UniqueHandle) {
            // The whole MessageTask object is serialized into the request, and the service's long
            // answer is returned to the caller.
            object[] results = this.Invoke("UpdateMessageTask", new object[] {
                        myMessageTask,
                        UniqueHandle});
            // This unboxes the returned value, so results[0] must hold a boxed long; a null entry
            // would throw NullReferenceException.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Starts UpdateMessageTask asynchronously. The MessageTask is serialized when the request
        /// is written, so changes made to it after this call may or may not be sent.
        /// </summary>
        public System.IAsyncResult BeginUpdateMessageTask(MessageTask myMessageTask, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateMessageTask", new object[] {
                        myMessageTask,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the update begun by BeginUpdateMessageTask, rethrows any failure, and unboxes the
        /// long result in the same way as the blocking call.
        /// </summary>
        public long EndUpdateMessageTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full UpdateMessageTaskAsync overload.
        /// </summary>
        public void UpdateMessageTaskAsync(MessageTask myMessageTask, string UniqueHandle) {
            this.UpdateMessageTaskAsync(myMessageTask, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based update. The long result comes back through UpdateMessageTaskCompleted and
        /// not as a return value.
        /// </summary>
        public void UpdateMessageTaskAsync(MessageTask myMessageTask, string UniqueHandle, object userState) {
            // The completion delegate is kept in a field so that repeated updates share a single
            // instance.
            if ((this.UpdateMessageTaskOperationCompleted == null)) {
                this.UpdateMessageTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMessageTaskOperationCompleted);
            }
            this.InvokeAsync("UpdateMessageTask", new object[] {
                        myMessageTask,
                        UniqueHandle}, this.UpdateMessageTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds UpdateMessageTaskCompletedEventArgs from the base class's completion data so
        /// handlers receive the long result together with error and cancel information.
        /// </summary>
        private void OnUpdateMessageTaskOperationCompleted(object arg) {
            // Skipped entirely when no handler is attached.
            if ((this.UpdateMessageTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateMessageTaskCompleted(this, new UpdateMessageTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding for DeleteMessageTask. It takes the same two arguments as
        /// GetMessageTask, and those names and this order form the request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteMessageTask", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMessageTask(long MessageTaskId, string UniqueHandle) {
            // The operation has no return value, so the result array is not read. Failures still
            // surface as exceptions from Invoke.
            this.Invoke("DeleteMessageTask", new object[] {
                        MessageTaskId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Non-blocking start of DeleteMessageTask; the call must be finished with
        /// EndDeleteMessageTask on the returned handle.
        /// </summary>
        public System.IAsyncResult BeginDeleteMessageTask(long MessageTaskId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteMessageTask", new object[] {
                        MessageTaskId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the delete started by BeginDeleteMessageTask is done and throws any error
        /// from it.
        /// </summary>
        public void EndDeleteMessageTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Overload without state; it forwards to the three-argument version with null.
        /// </summary>
        public void DeleteMessageTaskAsync(long MessageTaskId, string UniqueHandle) {
            this.DeleteMessageTaskAsync(MessageTaskId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Fire-and-notify delete. The only feedback is the DeleteMessageTaskCompleted event, which
        /// reports an error or cancellation but no value.
        /// </summary>
        public void DeleteMessageTaskAsync(long MessageTaskId, string UniqueHandle, object userState) {
            // Creates the shared completion delegate on first use.
            if ((this.DeleteMessageTaskOperationCompleted == null)) {
                this.DeleteMessageTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMessageTaskOperationCompleted);
            }
            this.InvokeAsync("DeleteMessageTask", new object[] {
                        MessageTaskId,
                        UniqueHandle}, this.DeleteMessageTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion of DeleteMessageTaskAsync to the public event.
        /// </summary>
        private void OnDeleteMessageTaskOperationCompleted(object arg) {
            if ((this.DeleteMessageTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is used because a delete returns nothing;
                // handlers should check Error to learn whether it failed.
                this.DeleteMessageTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DeleteMessageTaskFinal is a separate SOAP operation from DeleteMessageTask. It sends the
        /// same arguments, and any difference in effect is decided by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteMessageTaskFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMessageTaskFinal(long MessageTaskId, string UniqueHandle) {
            // Blocking call that returns nothing, so success is shown only by the absence of an
            // exception.
            this.Invoke("DeleteMessageTaskFinal", new object[] {
                        MessageTaskId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Starts DeleteMessageTaskFinal asynchronously; the returned handle must reach
        /// EndDeleteMessageTaskFinal.
        /// </summary>
        public System.IAsyncResult BeginDeleteMessageTaskFinal(long MessageTaskId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteMessageTaskFinal", new object[] {
                        MessageTaskId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call and rethrows its error, if any. The empty result is ignored.
        /// </summary>
        public void EndDeleteMessageTaskFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void DeleteMessageTaskFinalAsync(long MessageTaskId, string UniqueHandle) {
            this.DeleteMessageTaskFinalAsync(MessageTaskId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based form of DeleteMessageTaskFinal. It is kept apart from DeleteMessageTaskAsync
        /// through its own callback field and event, so completions of the two operations never
        /// mix.
        /// </summary>
        public void DeleteMessageTaskFinalAsync(long MessageTaskId, string UniqueHandle, object userState) {
            // Lazy one-time creation of this operation's completion delegate.
            if ((this.DeleteMessageTaskFinalOperationCompleted == null)) {
                this.DeleteMessageTaskFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMessageTaskFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteMessageTaskFinal", new object[] {
                        MessageTaskId,
                        UniqueHandle}, this.DeleteMessageTaskFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates completion data for DeleteMessageTaskFinal into the event's argument type.
        /// </summary>
        private void OnDeleteMessageTaskFinalOperationCompleted(object arg) {
            // The outcome is discarded when no handler is subscribed.
            if ((this.DeleteMessageTaskFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteMessageTaskFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds UpdateNotification to its SOAP operation. The Notification is sent as a literal
        /// element named myNotification within the wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateNotification", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateNotification(Notification myNotification, string UniqueHandle) {
            // Serializes the Notification and the handle, blocks for the reply, and returns the
            // long it carries.
            object[] results = this.Invoke("UpdateNotification", new object[] {
                        myNotification,
                        UniqueHandle});
            // Unboxing cast: results[0] must be a boxed long for this to succeed.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of UpdateNotification, paired with EndUpdateNotification.
        /// </summary>
        public System.IAsyncResult BeginUpdateNotification(Notification myNotification, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateNotification", new object[] {
                        myNotification,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the update, surfacing any fault as an exception, and returns the unboxed long.
        /// </summary>
        public long EndUpdateNotification(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void UpdateNotificationAsync(Notification myNotification, string UniqueHandle) {
            this.UpdateNotificationAsync(myNotification, UniqueHandle, null);
        }
        
        /// <summary>
        /// Non-blocking update whose long result reaches callers through
        /// UpdateNotificationCompleted.
        /// </summary>
        public void UpdateNotificationAsync(Notification myNotification, string UniqueHandle, object userState) {
            // The delegate is built once and then shared by all UpdateNotificationAsync calls on
            // this instance.
            if ((this.UpdateNotificationOperationCompleted == null)) {
                this.UpdateNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateNotificationOperationCompleted);
            }
            this.InvokeAsync("UpdateNotification", new object[] {
                        myNotification,
                        UniqueHandle}, this.UpdateNotificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Packs the results array into UpdateNotificationCompletedEventArgs so handlers can read
        /// the returned long.
        /// </summary>
        private void OnUpdateNotificationOperationCompleted(object arg) {
            // No subscriber means the result and any error are dropped.
            if ((this.UpdateNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateNotificationCompleted(this, new UpdateNotificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SendNotificationExceptionMessage takes ten wrapped literal parameters. Each C# parameter
        /// name becomes a request element name, and the order of the object array below must match
        /// this signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/SendNotificationExceptionMessage", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendNotificationExceptionMessage(string Subject, string Body, ExceptionWrapper Exception, int ModuleType, long ActiveAdmUserId, string ActiveAdmUserTitle, long ObjectElementId, string ObjectElementNumber, string ObjectTitle, string UniqueHandle) {
            // The ten values are sent in signature order, ending with UniqueHandle. The operation
            // returns nothing, so only an exception signals failure.
            this.Invoke("SendNotificationExceptionMessage", new object[] {
                        Subject,
                        Body,
                        Exception,
                        ModuleType,
                        ActiveAdmUserId,
                        ActiveAdmUserTitle,
                        ObjectElementId,
                        ObjectElementNumber,
                        ObjectTitle,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Asynchronous start of the exception notification. Its argument list repeats the blocking
        /// method's, followed by callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginSendNotificationExceptionMessage(string Subject, string Body, ExceptionWrapper Exception, int ModuleType, long ActiveAdmUserId, string ActiveAdmUserTitle, long ObjectElementId, string ObjectElementNumber, string ObjectTitle, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // The array must list the same ten values in the same order as the blocking call,
            // because both are described by the attribute on SendNotificationExceptionMessage.
            return this.BeginInvoke("SendNotificationExceptionMessage", new object[] {
                        Subject,
                        Body,
                        Exception,
                        ModuleType,
                        ActiveAdmUserId,
                        ActiveAdmUserTitle,
                        ObjectElementId,
                        ObjectElementNumber,
                        ObjectTitle,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the asynchronous send and rethrows any error it produced.
        /// </summary>
        public void EndSendNotificationExceptionMessage(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-state overload; it forwards all ten arguments unchanged.
        /// </summary>
        public void SendNotificationExceptionMessageAsync(string Subject, string Body, ExceptionWrapper Exception, int ModuleType, long ActiveAdmUserId, string ActiveAdmUserTitle, long ObjectElementId, string ObjectElementNumber, string ObjectTitle, string UniqueHandle) {
            this.SendNotificationExceptionMessageAsync(Subject, Body, Exception, ModuleType, ActiveAdmUserId, ActiveAdmUserTitle, ObjectElementId, ObjectElementNumber, ObjectTitle, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based send of the exception notification. Outcome information arrives only through
        /// SendNotificationExceptionMessageCompleted.
        /// </summary>
        public void SendNotificationExceptionMessageAsync(string Subject, string Body, ExceptionWrapper Exception, int ModuleType, long ActiveAdmUserId, string ActiveAdmUserTitle, long ObjectElementId, string ObjectElementNumber, string ObjectTitle, string UniqueHandle, object userState) {
            // The completion delegate is cached in a field after its first creation.
            if ((this.SendNotificationExceptionMessageOperationCompleted == null)) {
                this.SendNotificationExceptionMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendNotificationExceptionMessageOperationCompleted);
            }
            // The argument array mirrors the synchronous version element for element; a mismatch
            // in order would put values under the wrong request elements.
            this.InvokeAsync("SendNotificationExceptionMessage", new object[] {
                        Subject,
                        Body,
                        Exception,
                        ModuleType,
                        ActiveAdmUserId,
                        ActiveAdmUserTitle,
                        ObjectElementId,
                        ObjectElementNumber,
                        ObjectTitle,
                        UniqueHandle}, this.SendNotificationExceptionMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of the exception notification to subscribers.
        /// </summary>
        private void OnSendNotificationExceptionMessageOperationCompleted(object arg) {
            if ((this.SendNotificationExceptionMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result exists, so only error, cancel status and userState are passed on.
                this.SendNotificationExceptionMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding for SendNotificationBusinessPartnerMessage. Its six parameter
        /// names become the request's child elements, so they must stay in step with the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/SendNotificationBusinessPartnerMessage", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendNotificationBusinessPartnerMessage(string Subject, string Body, bool IsBodyHtml, int BusinesspartnerType, long BusinesspartnerId, string UniqueHandle) {
            // Sends subject, body, the IsBodyHtml flag and the partner identification in signature
            // order. The flag is passed through unchanged, and how it is used is left to the
            // service.
            this.Invoke("SendNotificationBusinessPartnerMessage", new object[] {
                        Subject,
                        Body,
                        IsBodyHtml,
                        BusinesspartnerType,
                        BusinesspartnerId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Starts the business partner notification without blocking;
        /// EndSendNotificationBusinessPartnerMessage must be called on the returned handle.
        /// </summary>
        public System.IAsyncResult BeginSendNotificationBusinessPartnerMessage(string Subject, string Body, bool IsBodyHtml, int BusinesspartnerType, long BusinesspartnerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendNotificationBusinessPartnerMessage", new object[] {
                        Subject,
                        Body,
                        IsBodyHtml,
                        BusinesspartnerType,
                        BusinesspartnerId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the send completes and throws any fault it returned.
        /// </summary>
        public void EndSendNotificationBusinessPartnerMessage(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void SendNotificationBusinessPartnerMessageAsync(string Subject, string Body, bool IsBodyHtml, int BusinesspartnerType, long BusinesspartnerId, string UniqueHandle) {
            this.SendNotificationBusinessPartnerMessageAsync(Subject, Body, IsBodyHtml, BusinesspartnerType, BusinesspartnerId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based business partner notification. Completion goes through the cached callback
        /// to OnSendNotificationBusinessPartnerMessageOperationCompleted.
        /// </summary>
        public void SendNotificationBusinessPartnerMessageAsync(string Subject, string Body, bool IsBodyHtml, int BusinesspartnerType, long BusinesspartnerId, string UniqueHandle, object userState) {
            // Creates the callback the first time and reuses it afterwards.
            if ((this.SendNotificationBusinessPartnerMessageOperationCompleted == null)) {
                this.SendNotificationBusinessPartnerMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendNotificationBusinessPartnerMessageOperationCompleted);
            }
            this.InvokeAsync("SendNotificationBusinessPartnerMessage", new object[] {
                        Subject,
                        Body,
                        IsBodyHtml,
                        BusinesspartnerType,
                        BusinesspartnerId,
                        UniqueHandle}, this.SendNotificationBusinessPartnerMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SendNotificationBusinessPartnerMessageCompleted with error and cancel
        /// information.
        /// </summary>
        private void OnSendNotificationBusinessPartnerMessageOperationCompleted(object arg) {
            // Does nothing when no handler is attached.
            if ((this.SendNotificationBusinessPartnerMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendNotificationBusinessPartnerMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SendNotificationAdmUserMessage binding. It has the same shape as the business partner
        /// variant, but the recipient is identified by AdmUserId and AdmUserLogon.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/SendNotificationAdmUserMessage", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendNotificationAdmUserMessage(string Subject, string Body, bool IsBodyHtml, long AdmUserId, string AdmUserLogon, string UniqueHandle) {
            // Both AdmUserId and AdmUserLogon are always sent; the proxy does not choose between
            // them, so any zero or null value reaches the service as given.
            this.Invoke("SendNotificationAdmUserMessage", new object[] {
                        Subject,
                        Body,
                        IsBodyHtml,
                        AdmUserId,
                        AdmUserLogon,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Asynchronous start of the AdmUser notification; pair it with
        /// EndSendNotificationAdmUserMessage.
        /// </summary>
        public System.IAsyncResult BeginSendNotificationAdmUserMessage(string Subject, string Body, bool IsBodyHtml, long AdmUserId, string AdmUserLogon, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendNotificationAdmUserMessage", new object[] {
                        Subject,
                        Body,
                        IsBodyHtml,
                        AdmUserId,
                        AdmUserLogon,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the send and rethrows its error if there was one.
        /// </summary>
        public void EndSendNotificationAdmUserMessage(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void SendNotificationAdmUserMessageAsync(string Subject, string Body, bool IsBodyHtml, long AdmUserId, string AdmUserLogon, string UniqueHandle) {
            this.SendNotificationAdmUserMessageAsync(Subject, Body, IsBodyHtml, AdmUserId, AdmUserLogon, UniqueHandle, null);
        }
        
        /// <summary>
        /// Non-blocking AdmUser notification, reported through
        /// SendNotificationAdmUserMessageCompleted.
        /// </summary>
        public void SendNotificationAdmUserMessageAsync(string Subject, string Body, bool IsBodyHtml, long AdmUserId, string AdmUserLogon, string UniqueHandle, object userState) {
            // One-time creation of the shared completion delegate.
            if ((this.SendNotificationAdmUserMessageOperationCompleted == null)) {
                this.SendNotificationAdmUserMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendNotificationAdmUserMessageOperationCompleted);
            }
            this.InvokeAsync("SendNotificationAdmUserMessage", new object[] {
                        Subject,
                        Body,
                        IsBodyHtml,
                        AdmUserId,
                        AdmUserLogon,
                        UniqueHandle}, this.SendNotificationAdmUserMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands completion of the AdmUser send to the public event.
        /// </summary>
        private void OnSendNotificationAdmUserMessageOperationCompleted(object arg) {
            // The outcome is lost when there are no subscribers.
            if ((this.SendNotificationAdmUserMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendNotificationAdmUserMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SendNotificationEmailMessage binding. The recipient is given directly as an address and
        /// a display name instead of by id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/SendNotificationEmailMessage", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendNotificationEmailMessage(string Subject, string Body, bool IsBodyHtml, string EmailAddress, string EmailDisplayName, string UniqueHandle) {
            // The six arguments go out in signature order. The address string is sent as given,
            // and the proxy does not check it.
            this.Invoke("SendNotificationEmailMessage", new object[] {
                        Subject,
                        Body,
                        IsBodyHtml,
                        EmailAddress,
                        EmailDisplayName,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Starts the email notification asynchronously; the handle must be passed to
        /// EndSendNotificationEmailMessage.
        /// </summary>
        public System.IAsyncResult BeginSendNotificationEmailMessage(string Subject, string Body, bool IsBodyHtml, string EmailAddress, string EmailDisplayName, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendNotificationEmailMessage", new object[] {
                        Subject,
                        Body,
                        IsBodyHtml,
                        EmailAddress,
                        EmailDisplayName,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the email send completes and throws any error it produced.
        /// </summary>
        public void EndSendNotificationEmailMessage(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void SendNotificationEmailMessageAsync(string Subject, string Body, bool IsBodyHtml, string EmailAddress, string EmailDisplayName, string UniqueHandle) {
            this.SendNotificationEmailMessageAsync(Subject, Body, IsBodyHtml, EmailAddress, EmailDisplayName, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based email notification, reported through SendNotificationEmailMessageCompleted.
        /// </summary>
        public void SendNotificationEmailMessageAsync(string Subject, string Body, bool IsBodyHtml, string EmailAddress, string EmailDisplayName, string UniqueHandle, object userState) {
            // Caches the completion delegate on first use.
            if ((this.SendNotificationEmailMessageOperationCompleted == null)) {
                this.SendNotificationEmailMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendNotificationEmailMessageOperationCompleted);
            }
            this.InvokeAsync("SendNotificationEmailMessage", new object[] {
                        Subject,
                        Body,
                        IsBodyHtml,
                        EmailAddress,
                        EmailDisplayName,
                        UniqueHandle}, this.SendNotificationEmailMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion of the email send to subscribers.
        /// </summary>
        private void OnSendNotificationEmailMessageOperationCompleted(object arg) {
            // Nothing is raised without a subscriber.
            if ((this.SendNotificationEmailMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendNotificationEmailMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// GetOrder binding with three wrapped parameters. SetLockedFlag sits between the id and
        /// the handle, and the object arrays below keep that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetOrder", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Order GetOrder(long OrderId, bool SetLockedFlag, string UniqueHandle) {
            // Blocking fetch of an Order. SetLockedFlag is forwarded unchanged, and its effect is
            // decided by the service.
            object[] results = this.Invoke("GetOrder", new object[] {
                        OrderId,
                        SetLockedFlag,
                        UniqueHandle});
            // Index 0 holds the returned Order; a null entry yields null.
            return ((Order)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetOrder; the Order is obtained from EndGetOrder.
        /// </summary>
        public System.IAsyncResult BeginGetOrder(long OrderId, bool SetLockedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOrder", new object[] {
                        OrderId,
                        SetLockedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the matching Begin call, throws any fault, and casts the result at index 0 to
        /// Order.
        /// </summary>
        public Order EndGetOrder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Order)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the four-argument overload with a null userState.
        /// </summary>
        public void GetOrderAsync(long OrderId, bool SetLockedFlag, string UniqueHandle) {
            this.GetOrderAsync(OrderId, SetLockedFlag, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based GetOrder. The Order arrives in GetOrderCompletedEventArgs built from the
        /// results array.
        /// </summary>
        public void GetOrderAsync(long OrderId, bool SetLockedFlag, string UniqueHandle, object userState) {
            // The callback field is filled once per proxy instance.
            if ((this.GetOrderOperationCompleted == null)) {
                this.GetOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrderOperationCompleted);
            }
            this.InvokeAsync("GetOrder", new object[] {
                        OrderId,
                        SetLockedFlag,
                        UniqueHandle}, this.GetOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetOrderCompleted with typed args carrying the results array, the error, the
        /// cancel flag and the userState.
        /// </summary>
        private void OnGetOrderOperationCompleted(object arg) {
            // If nobody subscribed, the fetched Order and any error are discarded.
            if ((this.GetOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrderCompleted(this, new GetOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Search operation with 35 wrapped literal parameters; each parameter name is a request
        /// element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfOrders", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public OrderElement[] GetListOfOrders(long CustomerId, string OrderNumber, string CustomerNumber, string CustomerTitle, string RequisitionNumber, string ItemObjectNumber, string ItemObjectTitle, long ItemObjectId, int ItemType, long PeriodStart, long PeriodEnd, long Created, bool DeletedFlag, bool SearchDeletedFlag, bool ClosedFlag, bool SearchClosedFlag, int OrderByType, bool OrderByDescendingFlag, long RenterPartnerId, bool SearchPartnersFlag, bool SearchOnlyInPartnersFlag, string RenterPartnerRequisitionNumber, int OrderType, int OrderTypeSub, string ExternalNumber, int StatusType, long ExpiredTimeStamp, string TransportSupplierTitle, int BusinessPartnerType, long BusinessPartnerId, string PortalNumber, string PortalTitle, bool SearchServiceFlag, int MaxElements, string UniqueHandle) {
            // Every filter is always sent, even when the caller does not use it. The 35 values
            // must appear in exactly the signature order, and what a zero, false or null filter
            // means is decided by the service.
            object[] results = this.Invoke("GetListOfOrders", new object[] {
                        CustomerId,
                        OrderNumber,
                        CustomerNumber,
                        CustomerTitle,
                        RequisitionNumber,
                        ItemObjectNumber,
                        ItemObjectTitle,
                        ItemObjectId,
                        ItemType,
                        PeriodStart,
                        PeriodEnd,
                        Created,
                        DeletedFlag,
                        SearchDeletedFlag,
                        ClosedFlag,
                        SearchClosedFlag,
                        OrderByType,
                        OrderByDescendingFlag,
                        RenterPartnerId,
                        SearchPartnersFlag,
                        SearchOnlyInPartnersFlag,
                        RenterPartnerRequisitionNumber,
                        OrderType,
                        OrderTypeSub,
                        ExternalNumber,
                        StatusType,
                        ExpiredTimeStamp,
                        TransportSupplierTitle,
                        BusinessPartnerType,
                        BusinessPartnerId,
                        PortalNumber,
                        PortalTitle,
                        SearchServiceFlag,
                        MaxElements,
                        UniqueHandle});
            // The result at index 0 is cast to an OrderElement array; a null entry comes back as
            // null, not as an empty array.
            return ((OrderElement[])(results[0]));
        }
    }
}

#pragma warning restore 1591
