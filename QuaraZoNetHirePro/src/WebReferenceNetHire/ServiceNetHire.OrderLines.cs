/*
 * Sends order, order-line and payment-method requests to a remote SOAP service through the
 * SoapHttpClientProtocol base class and hands back its replies. Most operations come in several
 * shapes that share one path. A blocking method calls Invoke. A Begin/End pair wraps BeginInvoke
 * and EndInvoke. An Async overload pair calls InvokeAsync with a SendOrPostCallback cached in a
 * per-operation field, and that callback raises the matching Completed event. Every shape packs
 * the arguments into an object array in declaration order, and every value-returning shape reads
 * its reply from the first slot of the array the base class returns.
 */
namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an InvokeAsync call for GetDialogOrderShort finishes. The base class posts it
        /// through the SynchronizationContext captured when the call was started, so subscribers
        /// normally run on the starting thread, such as a UI thread.
        /// </summary>
        private void OnGetDialogOrderShortOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped without notice, including any exception
            // from the call, because in this pattern an error only travels inside the event args.
            if ((this.GetDialogOrderShortCompleted != null)) {
                // The parameter is typed object only because SendOrPostCallback requires it. The
                // base class supplies an InvokeCompletedEventArgs carrying Results, Error,
                // Cancelled and the caller's UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on unread, so a failed or cancelled call reaches the
                // subscriber with Error or Cancelled set instead of throwing inside this handler.
                this.GetDialogOrderShortCompleted(this, new GetDialogOrderShortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the arguments travel as child elements of one wrapper
        /// element named after the operation, and the first attribute argument is sent as the
        /// SOAPAction header. Invoke looks this metadata up by the method-name string it is given,
        /// so the C# method name and that string must stay identical.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/CalculateTotalAmountOrder", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal CalculateTotalAmountOrder(Order myOrder, string UniqueHandle) {
            // Blocks until the reply arrives. A SOAP fault or transport failure is thrown out of
            // Invoke rather than returned. The array order must match this method's parameter
            // order, because values are mapped to parameter elements by position.
            object[] results = this.Invoke("CalculateTotalAmountOrder", new object[] {
                        myOrder,
                        UniqueHandle});
            // results[0] is the boxed return value, and the cast unboxes it. Later slots would
            // hold out parameters, and this operation has none.
            return ((decimal)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking. The returned IAsyncResult must later be passed to
        /// EndCalculateTotalAmountOrder to get the value or the error. callback, when not null,
        /// runs once the reply is in, and asyncState comes back on the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginCalculateTotalAmountOrder(Order myOrder, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CalculateTotalAmountOrder", new object[] {
                        myOrder,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the call has not finished yet, and rethrows any fault raised while it ran, so
        /// errors from the Begin form surface here.
        /// </summary>
        public decimal EndCalculateTotalAmountOrder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((decimal)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below, with no caller token, so the completion event reports a null
        /// UserState.
        /// </summary>
        public void CalculateTotalAmountOrderAsync(Order myOrder, string UniqueHandle) {
            this.CalculateTotalAmountOrderAsync(myOrder, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based form: returns at once and reports through CalculateTotalAmountOrderCompleted
        /// instead of a return value. userState comes back as the event's UserState, so a caller
        /// with several calls in flight can tell them apart.
        /// </summary>
        public void CalculateTotalAmountOrderAsync(Order myOrder, string UniqueHandle, object userState) {
            // The delegate is built only on the first call and then kept in the field, so later
            // calls reuse one instance instead of allocating a new one each time.
            if ((this.CalculateTotalAmountOrderOperationCompleted == null)) {
                this.CalculateTotalAmountOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculateTotalAmountOrderOperationCompleted);
            }
            // When the reply, a fault or a cancellation is in, the base class posts the cached
            // callback, which runs OnCalculateTotalAmountOrderOperationCompleted.
            this.InvokeAsync("CalculateTotalAmountOrder", new object[] {
                        myOrder,
                        UniqueHandle}, this.CalculateTotalAmountOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion side of CalculateTotalAmountOrderAsync. The decimal stays inside Results and
        /// is only read by a subscriber through the typed event args.
        /// </summary>
        private void OnCalculateTotalAmountOrderOperationCompleted(object arg) {
            if ((this.CalculateTotalAmountOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculateTotalAmountOrderCompleted(this, new CalculateTotalAmountOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UnLockOrder has a void reply, so success is the absence of an exception and a fault is
        /// the only failure signal.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UnLockOrder", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnLockOrder(long OrderId, string UniqueHandle) {
            // The array Invoke returns is ignored because there is no return value or out
            // parameter to read. A fault still comes out as an exception.
            this.Invoke("UnLockOrder", new object[] {
                        OrderId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begin form of UnLockOrder. It yields only an IAsyncResult, because there is nothing to
        /// read until EndUnLockOrder is called.
        /// </summary>
        public System.IAsyncResult BeginUnLockOrder(long OrderId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnLockOrder", new object[] {
                        OrderId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Must still be called for each BeginUnLockOrder even though nothing is returned, since it
        /// is where a fault from the call is rethrown.
        /// </summary>
        public void EndUnLockOrder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UnLockOrderAsync(long OrderId, string UniqueHandle) {
            // Forwards with a null userState, so the UnLockOrderCompleted event carries no caller
            // token.
            this.UnLockOrderAsync(OrderId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based unlock: returns immediately and signals the end through
        /// UnLockOrderCompleted, with the given userState echoed back.
        /// </summary>
        public void UnLockOrderAsync(long OrderId, string UniqueHandle, object userState) {
            // The callback field is filled only once, so every UnLockOrderAsync call shares one
            // delegate.
            if ((this.UnLockOrderOperationCompleted == null)) {
                this.UnLockOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnLockOrderOperationCompleted);
            }
            this.InvokeAsync("UnLockOrder", new object[] {
                        OrderId,
                        UniqueHandle}, this.UnLockOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because there is no result to carry. Subscribers
        /// read Error and Cancelled to learn the outcome.
        /// </summary>
        private void OnUnLockOrderOperationCompleted(object arg) {
            if ((this.UnLockOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnLockOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a renter id, a timestamp and the handle, and gets no value back. TimeStamp is sent
        /// as a raw long with no conversion or range check here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/SendUserNotificationNotReturnedOnTime", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendUserNotificationNotReturnedOnTime(long RenterId, long TimeStamp, string UniqueHandle) {
            // The three values go in signature order. A fault from the service is thrown to the
            // caller, and otherwise nothing comes back.
            this.Invoke("SendUserNotificationNotReturnedOnTime", new object[] {
                        RenterId,
                        TimeStamp,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Non-blocking form of the notification call. The IAsyncResult must be given to
        /// EndSendUserNotificationNotReturnedOnTime to observe any fault.
        /// </summary>
        public System.IAsyncResult BeginSendUserNotificationNotReturnedOnTime(long RenterId, long TimeStamp, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendUserNotificationNotReturnedOnTime", new object[] {
                        RenterId,
                        TimeStamp,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Nothing to return. It waits for completion if needed and rethrows a fault raised during
        /// the call.
        /// </summary>
        public void EndSendUserNotificationNotReturnedOnTime(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SendUserNotificationNotReturnedOnTimeAsync(long RenterId, long TimeStamp, string UniqueHandle) {
            // Shorthand that passes a null userState to the full overload below.
            this.SendUserNotificationNotReturnedOnTimeAsync(RenterId, TimeStamp, UniqueHandle, null);
        }
        
        /// <summary>
        /// Starts the notification without blocking. Completion, fault or cancellation is reported
        /// through SendUserNotificationNotReturnedOnTimeCompleted.
        /// </summary>
        public void SendUserNotificationNotReturnedOnTimeAsync(long RenterId, long TimeStamp, string UniqueHandle, object userState) {
            // The callback is created once and reused for every later call of this operation.
            if ((this.SendUserNotificationNotReturnedOnTimeOperationCompleted == null)) {
                this.SendUserNotificationNotReturnedOnTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendUserNotificationNotReturnedOnTimeOperationCompleted);
            }
            this.InvokeAsync("SendUserNotificationNotReturnedOnTime", new object[] {
                        RenterId,
                        TimeStamp,
                        UniqueHandle}, this.SendUserNotificationNotReturnedOnTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber the completion, and any error in it, is discarded. Otherwise
        /// subscribers get Error, Cancelled and the echoed UserState only, since the reply has no
        /// value.
        /// </summary>
        private void OnSendUserNotificationNotReturnedOnTimeOperationCompleted(object arg) {
            if ((this.SendUserNotificationNotReturnedOnTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendUserNotificationNotReturnedOnTimeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-item move: names the item object, the origin order and order line, and the full
        /// target of order, customer, renter and requisition number. All eight values are sent as
        /// given, and nothing is validated on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/MoveItemObjectToOrder", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderReturnStruct MoveItemObjectToOrder(long ItemObjectId, long OriginOrderId, long OriginOrderLineId, long TargetOrderId, long TargetCustomerId, long TargetRenterId, string TargetRequisitionNumber, string UniqueHandle) {
            // Six of these arguments are long ids. Swapping two of them in this array would still
            // compile, but it would send each value under the other parameter's element.
            object[] results = this.Invoke("MoveItemObjectToOrder", new object[] {
                        ItemObjectId,
                        OriginOrderId,
                        OriginOrderLineId,
                        TargetOrderId,
                        TargetCustomerId,
                        TargetRenterId,
                        TargetRequisitionNumber,
                        UniqueHandle});
            // The reply is read from the first slot as an OrderReturnStruct.
            return ((OrderReturnStruct)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking counterpart of MoveItemObjectToOrder. Callback and state are passed through
        /// to BeginInvoke unchanged.
        /// </summary>
        public System.IAsyncResult BeginMoveItemObjectToOrder(long ItemObjectId, long OriginOrderId, long OriginOrderLineId, long TargetOrderId, long TargetCustomerId, long TargetRenterId, string TargetRequisitionNumber, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveItemObjectToOrder", new object[] {
                        ItemObjectId,
                        OriginOrderId,
                        OriginOrderLineId,
                        TargetOrderId,
                        TargetCustomerId,
                        TargetRenterId,
                        TargetRequisitionNumber,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same OrderReturnStruct the blocking form gives, and throws here if the call
        /// faulted.
        /// </summary>
        public OrderReturnStruct EndMoveItemObjectToOrder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrderReturnStruct)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eight values plus a null userState to the full Async overload.
        /// </summary>
        public void MoveItemObjectToOrderAsync(long ItemObjectId, long OriginOrderId, long OriginOrderLineId, long TargetOrderId, long TargetCustomerId, long TargetRenterId, string TargetRequisitionNumber, string UniqueHandle) {
            this.MoveItemObjectToOrderAsync(ItemObjectId, OriginOrderId, OriginOrderLineId, TargetOrderId, TargetCustomerId, TargetRenterId, TargetRequisitionNumber, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based move. The outcome arrives on MoveItemObjectToOrderCompleted, and userState
        /// lets the caller match it to this request.
        /// </summary>
        public void MoveItemObjectToOrderAsync(long ItemObjectId, long OriginOrderId, long OriginOrderLineId, long TargetOrderId, long TargetCustomerId, long TargetRenterId, string TargetRequisitionNumber, string UniqueHandle, object userState) {
            // The delegate is built lazily on the first call and cached for the rest.
            if ((this.MoveItemObjectToOrderOperationCompleted == null)) {
                this.MoveItemObjectToOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveItemObjectToOrderOperationCompleted);
            }
            this.InvokeAsync("MoveItemObjectToOrder", new object[] {
                        ItemObjectId,
                        OriginOrderId,
                        OriginOrderLineId,
                        TargetOrderId,
                        TargetCustomerId,
                        TargetRenterId,
                        TargetRequisitionNumber,
                        UniqueHandle}, this.MoveItemObjectToOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands Results on inside MoveItemObjectToOrderCompletedEventArgs, where a subscriber
        /// reads the OrderReturnStruct.
        /// </summary>
        private void OnMoveItemObjectToOrderOperationCompleted(object arg) {
            if ((this.MoveItemObjectToOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveItemObjectToOrderCompleted(this, new MoveItemObjectToOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Multi-item move: takes an array of MoveItemObject instead of one item id and has no
        /// origin order-line parameter. A null or empty array is sent as given, since no check is
        /// made here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/MoveItemObjectsToOrder", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderReturnStruct MoveItemObjectsToOrder(MoveItemObject[] ItemObjects, long OriginOrderId, long TargetOrderId, long TargetCustomerId, long TargetRenterId, string TargetRequisitionNumber, string UniqueHandle) {
            // Seven arguments in signature order, with the array first. The serializer writes the
            // array's elements inside a single parameter element.
            object[] results = this.Invoke("MoveItemObjectsToOrder", new object[] {
                        ItemObjects,
                        OriginOrderId,
                        TargetOrderId,
                        TargetCustomerId,
                        TargetRenterId,
                        TargetRequisitionNumber,
                        UniqueHandle});
            // The reply is unboxed from the first slot as OrderReturnStruct, the same type the
            // single-item move returns.
            return ((OrderReturnStruct)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the multi-item move. The IAsyncResult must be passed to
        /// EndMoveItemObjectsToOrder to get the result or the fault.
        /// </summary>
        public System.IAsyncResult BeginMoveItemObjectsToOrder(MoveItemObject[] ItemObjects, long OriginOrderId, long TargetOrderId, long TargetCustomerId, long TargetRenterId, string TargetRequisitionNumber, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveItemObjectsToOrder", new object[] {
                        ItemObjects,
                        OriginOrderId,
                        TargetOrderId,
                        TargetCustomerId,
                        TargetRenterId,
                        TargetRequisitionNumber,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the call is still running, then returns the OrderReturnStruct or rethrows the
        /// fault.
        /// </summary>
        public OrderReturnStruct EndMoveItemObjectsToOrder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrderReturnStruct)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no caller token.
        /// </summary>
        public void MoveItemObjectsToOrderAsync(MoveItemObject[] ItemObjects, long OriginOrderId, long TargetOrderId, long TargetCustomerId, long TargetRenterId, string TargetRequisitionNumber, string UniqueHandle) {
            this.MoveItemObjectsToOrderAsync(ItemObjects, OriginOrderId, TargetOrderId, TargetCustomerId, TargetRenterId, TargetRequisitionNumber, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based multi-item move, reported through MoveItemObjectsToOrderCompleted.
        /// </summary>
        public void MoveItemObjectsToOrderAsync(MoveItemObject[] ItemObjects, long OriginOrderId, long TargetOrderId, long TargetCustomerId, long TargetRenterId, string TargetRequisitionNumber, string UniqueHandle, object userState) {
            // Lazily creates and caches the completion delegate shared by all calls of this
            // operation.
            if ((this.MoveItemObjectsToOrderOperationCompleted == null)) {
                this.MoveItemObjectsToOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveItemObjectsToOrderOperationCompleted);
            }
            this.InvokeAsync("MoveItemObjectsToOrder", new object[] {
                        ItemObjects,
                        OriginOrderId,
                        TargetOrderId,
                        TargetCustomerId,
                        TargetRenterId,
                        TargetRequisitionNumber,
                        UniqueHandle}, this.MoveItemObjectsToOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only raises the event when someone subscribed. The reply stays in Results for the typed
        /// event args.
        /// </summary>
        private void OnMoveItemObjectsToOrderOperationCompleted(object arg) {
            if ((this.MoveItemObjectsToOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveItemObjectsToOrderCompleted(this, new MoveItemObjectsToOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns one OrderLine from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/TEMPGetOrderLine", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderLine TEMPGetOrderLine() {
            // new object[0] makes the request an empty wrapper element, because the operation has
            // no parameters.
            object[] results = this.Invoke("TEMPGetOrderLine", new object[0]);
            return ((OrderLine)(results[0]));
        }
        
        /// <summary>
        /// Begin form with no operation arguments. Only callback and state are supplied.
        /// </summary>
        public System.IAsyncResult BeginTEMPGetOrderLine(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TEMPGetOrderLine", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Reads the OrderLine from the first slot once the call has completed, rethrowing any
        /// fault.
        /// </summary>
        public OrderLine EndTEMPGetOrderLine(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrderLine)(results[0]));
        }
        
        public void TEMPGetOrderLineAsync() {
            // Passes a null userState on to the full overload.
            this.TEMPGetOrderLineAsync(null);
        }
        
        /// <summary>
        /// Event-based form reporting through TEMPGetOrderLineCompleted.
        /// </summary>
        public void TEMPGetOrderLineAsync(object userState) {
            // The delegate is created on the first call only and reused afterwards.
            if ((this.TEMPGetOrderLineOperationCompleted == null)) {
                this.TEMPGetOrderLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTEMPGetOrderLineOperationCompleted);
            }
            this.InvokeAsync("TEMPGetOrderLine", new object[0], this.TEMPGetOrderLineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in TEMPGetOrderLineCompletedEventArgs so subscribers can read the
        /// OrderLine.
        /// </summary>
        private void OnTEMPGetOrderLineOperationCompleted(object arg) {
            if ((this.TEMPGetOrderLineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TEMPGetOrderLineCompleted(this, new TEMPGetOrderLineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends twenty values to the service and returns the line total as a
        /// CalculateOrderLineTotalStruct. No arithmetic happens here. FranchiseGiverNonPaymentDays
        /// and RenterOpeningHoursSpecial are typed object[], so XmlSerializer writes each element
        /// by its runtime type, and an element type the serializer does not know fails the call
        /// during serialization.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/CalculateOrderLineTotal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalculateOrderLineTotalStruct CalculateOrderLineTotal(int OrderLineType, decimal NumberOfItems, decimal ItemPrice, decimal OriginalTotalPrice, long PeriodStart, long PeriodEnd, bool PriceReductionPercentageFlag, decimal PriceReductionPercentage, decimal PriceReductionAmount, bool OrderLineWorkingDaysFlag, decimal TaxCodeValue, object[] FranchiseGiverNonPaymentDays, OpeningHoursStandard RenterOpeningHoursStandard, object[] RenterOpeningHoursSpecial, bool CustomerEnsuranceFlag, bool CalculateEnsuranceWorkingdaysFlag, decimal ItemPriceForEnsuranceCalculation, decimal CustomerEnsuranceValue, decimal EnvironmentalTaxValue, string UniqueHandle) {
            // The order mirrors the signature exactly. With many decimal, long and bool arguments
            // side by side, a swap here would compile and send values under the wrong parameter
            // elements.
            object[] results = this.Invoke("CalculateOrderLineTotal", new object[] {
                        OrderLineType,
                        NumberOfItems,
                        ItemPrice,
                        OriginalTotalPrice,
                        PeriodStart,
                        PeriodEnd,
                        PriceReductionPercentageFlag,
                        PriceReductionPercentage,
                        PriceReductionAmount,
                        OrderLineWorkingDaysFlag,
                        TaxCodeValue,
                        FranchiseGiverNonPaymentDays,
                        RenterOpeningHoursStandard,
                        RenterOpeningHoursSpecial,
                        CustomerEnsuranceFlag,
                        CalculateEnsuranceWorkingdaysFlag,
                        ItemPriceForEnsuranceCalculation,
                        CustomerEnsuranceValue,
                        EnvironmentalTaxValue,
                        UniqueHandle});
            // The computed figures come back in one CalculateOrderLineTotalStruct taken from the
            // first slot.
            return ((CalculateOrderLineTotalStruct)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form with the same twenty arguments. Their order in the array must match
        /// the blocking method too, since the same operation metadata is used.
        /// </summary>
        public System.IAsyncResult BeginCalculateOrderLineTotal(int OrderLineType, decimal NumberOfItems, decimal ItemPrice, decimal OriginalTotalPrice, long PeriodStart, long PeriodEnd, bool PriceReductionPercentageFlag, decimal PriceReductionPercentage, decimal PriceReductionAmount, bool OrderLineWorkingDaysFlag, decimal TaxCodeValue, object[] FranchiseGiverNonPaymentDays, OpeningHoursStandard RenterOpeningHoursStandard, object[] RenterOpeningHoursSpecial, bool CustomerEnsuranceFlag, bool CalculateEnsuranceWorkingdaysFlag, decimal ItemPriceForEnsuranceCalculation, decimal CustomerEnsuranceValue, decimal EnvironmentalTaxValue, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CalculateOrderLineTotal", new object[] {
                        OrderLineType,
                        NumberOfItems,
                        ItemPrice,
                        OriginalTotalPrice,
                        PeriodStart,
                        PeriodEnd,
                        PriceReductionPercentageFlag,
                        PriceReductionPercentage,
                        PriceReductionAmount,
                        OrderLineWorkingDaysFlag,
                        TaxCodeValue,
                        FranchiseGiverNonPaymentDays,
                        RenterOpeningHoursStandard,
                        RenterOpeningHoursSpecial,
                        CustomerEnsuranceFlag,
                        CalculateEnsuranceWorkingdaysFlag,
                        ItemPriceForEnsuranceCalculation,
                        CustomerEnsuranceValue,
                        EnvironmentalTaxValue,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the CalculateOrderLineTotalStruct once the call is done, or rethrows the fault
        /// it raised.
        /// </summary>
        public CalculateOrderLineTotalStruct EndCalculateOrderLineTotal(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CalculateOrderLineTotalStruct)(results[0]));
        }
        
        public void CalculateOrderLineTotalAsync(int OrderLineType, decimal NumberOfItems, decimal ItemPrice, decimal OriginalTotalPrice, long PeriodStart, long PeriodEnd, bool PriceReductionPercentageFlag, decimal PriceReductionPercentage, decimal PriceReductionAmount, bool OrderLineWorkingDaysFlag, decimal TaxCodeValue, object[] FranchiseGiverNonPaymentDays, OpeningHoursStandard RenterOpeningHoursStandard, object[] RenterOpeningHoursSpecial, bool CustomerEnsuranceFlag, bool CalculateEnsuranceWorkingdaysFlag, decimal ItemPriceForEnsuranceCalculation, decimal CustomerEnsuranceValue, decimal EnvironmentalTaxValue, string UniqueHandle) {
            // Forwards every argument unchanged and adds a null userState.
            this.CalculateOrderLineTotalAsync(OrderLineType, NumberOfItems, ItemPrice, OriginalTotalPrice, PeriodStart, PeriodEnd, PriceReductionPercentageFlag, PriceReductionPercentage, PriceReductionAmount, OrderLineWorkingDaysFlag, TaxCodeValue, FranchiseGiverNonPaymentDays, RenterOpeningHoursStandard, RenterOpeningHoursSpecial, CustomerEnsuranceFlag, CalculateEnsuranceWorkingdaysFlag, ItemPriceForEnsuranceCalculation, CustomerEnsuranceValue, EnvironmentalTaxValue, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based line-total calculation, reported through CalculateOrderLineTotalCompleted,
        /// with userState echoed back.
        /// </summary>
        public void CalculateOrderLineTotalAsync(int OrderLineType, decimal NumberOfItems, decimal ItemPrice, decimal OriginalTotalPrice, long PeriodStart, long PeriodEnd, bool PriceReductionPercentageFlag, decimal PriceReductionPercentage, decimal PriceReductionAmount, bool OrderLineWorkingDaysFlag, decimal TaxCodeValue, object[] FranchiseGiverNonPaymentDays, OpeningHoursStandard RenterOpeningHoursStandard, object[] RenterOpeningHoursSpecial, bool CustomerEnsuranceFlag, bool CalculateEnsuranceWorkingdaysFlag, decimal ItemPriceForEnsuranceCalculation, decimal CustomerEnsuranceValue, decimal EnvironmentalTaxValue, string UniqueHandle, object userState) {
            // Builds the completion delegate once and keeps it in the field for every later call.
            if ((this.CalculateOrderLineTotalOperationCompleted == null)) {
                this.CalculateOrderLineTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculateOrderLineTotalOperationCompleted);
            }
            this.InvokeAsync("CalculateOrderLineTotal", new object[] {
                        OrderLineType,
                        NumberOfItems,
                        ItemPrice,
                        OriginalTotalPrice,
                        PeriodStart,
                        PeriodEnd,
                        PriceReductionPercentageFlag,
                        PriceReductionPercentage,
                        PriceReductionAmount,
                        OrderLineWorkingDaysFlag,
                        TaxCodeValue,
                        FranchiseGiverNonPaymentDays,
                        RenterOpeningHoursStandard,
                        RenterOpeningHoursSpecial,
                        CustomerEnsuranceFlag,
                        CalculateEnsuranceWorkingdaysFlag,
                        ItemPriceForEnsuranceCalculation,
                        CustomerEnsuranceValue,
                        EnvironmentalTaxValue,
                        UniqueHandle}, this.CalculateOrderLineTotalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers read the struct through CalculateOrderLineTotalCompletedEventArgs. A fault
        /// arrives in Error instead.
        /// </summary>
        private void OnCalculateOrderLineTotalOperationCompleted(object arg) {
            if ((this.CalculateOrderLineTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculateOrderLineTotalCompleted(this, new CalculateOrderLineTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a time range and gets no value back. TimeStampStart and TimeStampEnd go out as raw
        /// longs, with no check here that the start precedes the end.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/CheckOrderLinesForBooking", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckOrderLinesForBooking(long TimeStampStart, long TimeStampEnd, string UniqueHandle) {
            // Result array ignored since the operation is void. Failure is only visible as a
            // thrown fault.
            this.Invoke("CheckOrderLinesForBooking", new object[] {
                        TimeStampStart,
                        TimeStampEnd,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begin form of the booking check. EndCheckOrderLinesForBooking must be called to observe
        /// errors.
        /// </summary>
        public System.IAsyncResult BeginCheckOrderLinesForBooking(long TimeStampStart, long TimeStampEnd, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckOrderLinesForBooking", new object[] {
                        TimeStampStart,
                        TimeStampEnd,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Has nothing to return, but waits for completion and rethrows a fault from the call.
        /// </summary>
        public void EndCheckOrderLinesForBooking(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void CheckOrderLinesForBookingAsync(long TimeStampStart, long TimeStampEnd, string UniqueHandle) {
            // Convenience overload supplying a null userState.
            this.CheckOrderLinesForBookingAsync(TimeStampStart, TimeStampEnd, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based booking check, ending in CheckOrderLinesForBookingCompleted.
        /// </summary>
        public void CheckOrderLinesForBookingAsync(long TimeStampStart, long TimeStampEnd, string UniqueHandle, object userState) {
            // The completion delegate is allocated once per client instance and reused.
            if ((this.CheckOrderLinesForBookingOperationCompleted == null)) {
                this.CheckOrderLinesForBookingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckOrderLinesForBookingOperationCompleted);
            }
            this.InvokeAsync("CheckOrderLinesForBooking", new object[] {
                        TimeStampStart,
                        TimeStampEnd,
                        UniqueHandle}, this.CheckOrderLinesForBookingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event with plain AsyncCompletedEventArgs, because the void reply leaves
        /// nothing in Results to pass on.
        /// </summary>
        private void OnCheckOrderLinesForBookingOperationCompleted(object arg) {
            if ((this.CheckOrderLinesForBookingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckOrderLinesForBookingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one PaymentMethod by id. OverrideLanguageId and the handle are passed through
        /// unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetPaymentMethod", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentMethod GetPaymentMethod(long PaymentMethodId, long OverrideLanguageId, string UniqueHandle) {
            // The three values are sent in signature order. Invoke blocks until the PaymentMethod
            // arrives or a fault is thrown.
            object[] results = this.Invoke("GetPaymentMethod", new object[] {
                        PaymentMethodId,
                        OverrideLanguageId,
                        UniqueHandle});
            // Unboxes the PaymentMethod from the first result slot.
            return ((PaymentMethod)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking fetch. Pair it with EndGetPaymentMethod to get the object.
        /// </summary>
        public System.IAsyncResult BeginGetPaymentMethod(long PaymentMethodId, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPaymentMethod", new object[] {
                        PaymentMethodId,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the fetched PaymentMethod, or rethrows the fault from the call.
        /// </summary>
        public PaymentMethod EndGetPaymentMethod(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PaymentMethod)(results[0]));
        }
        
        /// <summary>
        /// Shorthand for the overload below with a null userState.
        /// </summary>
        public void GetPaymentMethodAsync(long PaymentMethodId, long OverrideLanguageId, string UniqueHandle) {
            this.GetPaymentMethodAsync(PaymentMethodId, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based fetch, reported through GetPaymentMethodCompleted.
        /// </summary>
        public void GetPaymentMethodAsync(long PaymentMethodId, long OverrideLanguageId, string UniqueHandle, object userState) {
            // Lazily creates the shared completion delegate on the first call.
            if ((this.GetPaymentMethodOperationCompleted == null)) {
                this.GetPaymentMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPaymentMethodOperationCompleted);
            }
            this.InvokeAsync("GetPaymentMethod", new object[] {
                        PaymentMethodId,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetPaymentMethodOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results to GetPaymentMethodCompletedEventArgs, where subscribers read the
        /// PaymentMethod.
        /// </summary>
        private void OnGetPaymentMethodOperationCompleted(object arg) {
            if ((this.GetPaymentMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPaymentMethodCompleted(this, new GetPaymentMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute marks items of the returned array as not nillable, so each
        /// PaymentMethodElement is expected as a present element rather than an xsi:nil entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfPaymentMethods", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PaymentMethodElement[] GetListOfPaymentMethods(string Title, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Title, the deleted-records flag, the language override and the handle go out in this
            // order.
            object[] results = this.Invoke("GetListOfPaymentMethods", new object[] {
                        Title,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // The whole array comes back in the first slot and is cast to PaymentMethodElement[].
            return ((PaymentMethodElement[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the list query. EndGetListOfPaymentMethods yields the array.
        /// </summary>
        public System.IAsyncResult BeginGetListOfPaymentMethods(string Title, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfPaymentMethods", new object[] {
                        Title,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the list if needed, then returns it or rethrows the fault.
        /// </summary>
        public PaymentMethodElement[] EndGetListOfPaymentMethods(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PaymentMethodElement[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full Async overload.
        /// </summary>
        public void GetListOfPaymentMethodsAsync(string Title, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            this.GetListOfPaymentMethodsAsync(Title, SearchDeletedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based list query, ending in GetListOfPaymentMethodsCompleted with userState echoed
        /// back.
        /// </summary>
        public void GetListOfPaymentMethodsAsync(string Title, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // The delegate is created only once and reused for later list queries.
            if ((this.GetListOfPaymentMethodsOperationCompleted == null)) {
                this.GetListOfPaymentMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfPaymentMethodsOperationCompleted);
            }
            this.InvokeAsync("GetListOfPaymentMethods", new object[] {
                        Title,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetListOfPaymentMethodsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in GetListOfPaymentMethodsCompletedEventArgs so subscribers can read the
        /// array.
        /// </summary>
        private void OnGetListOfPaymentMethodsOperationCompleted(object arg) {
            if ((this.GetListOfPaymentMethodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfPaymentMethodsCompleted(this, new GetListOfPaymentMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole PaymentMethod object with a language override and gets back a long from
        /// the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdatePaymentMethod", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdatePaymentMethod(PaymentMethod myPaymentMethod, long OverrideLanguageId, string UniqueHandle) {
            // The object is serialized in full as the first wrapped parameter, followed by the two
            // scalar values.
            object[] results = this.Invoke("UpdatePaymentMethod", new object[] {
                        myPaymentMethod,
                        OverrideLanguageId,
                        UniqueHandle});
            // The long return value is unboxed from the first slot.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the update. Callback and asyncState are handed to BeginInvoke
        /// unchanged.
        /// </summary>
        public System.IAsyncResult BeginUpdatePaymentMethod(PaymentMethod myPaymentMethod, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePaymentMethod", new object[] {
                        myPaymentMethod,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
    }
}
