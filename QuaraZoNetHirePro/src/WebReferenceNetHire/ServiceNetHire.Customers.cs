/*
 * Client-side proxy calls for customer records, customer discounts and a customer insurance
 * lookup, sent as SOAP messages through the SoapHttpClientProtocol base class. Each remote
 * operation is offered in up to three styles. A blocking call goes through Invoke. A Begin/End
 * pair is built on BeginInvoke and EndInvoke. An event-based Async method hands InvokeAsync a
 * cached SendOrPostCallback, and that callback's handler raises the matching Completed event.
 * Every style sends the operation name plus an object array in parameter order. Every style reads
 * the reply from an object array whose slot 0 holds the return value and whose later slots hold
 * out parameters. The callback fields and completion events are members of this partial class and
 * are shared by all calls on one proxy instance.
 */
namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetListOfCustomersAsync(int AssociatedBusinessPartnerType, long AssociatedBusinessPartnerId, string CustomerNumber, string Title, string Contact, string Phone, string Address1, string AddressCity, string ZipCodeNumber, long Created, bool SearchDeletedFlag, bool SearchHiddenFlag, bool SearchBlockedFlag, bool SearchCreditMaxFlag, int OrderByType, bool OrderByDescendingFlag, int MaxElements, string UniqueHandle, object userState) {
            // The delegate is built on the first async call and then reused by every later
            // GetListOfCustomers async call on this instance, so repeated calls do not allocate a
            // new callback.
            if ((this.GetListOfCustomersOperationCompleted == null)) {
                this.GetListOfCustomersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfCustomersOperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. When the request
            // ends, the callback is posted to the synchronization context that was current when
            // this method was called, so a UI-thread caller receives the completion event on its
            // own thread. The string must name a method of this class that carries the SOAP method
            // attribute, because the protocol takes its serialization metadata from that method.
            // The eighteen values must follow that method's parameter order exactly. userState
            // reaches the event unchanged as UserState and is the key that CancelAsync takes to
            // cancel this call.
            this.InvokeAsync("GetListOfCustomers", new object[] {
                        AssociatedBusinessPartnerType,
                        AssociatedBusinessPartnerId,
                        CustomerNumber,
                        Title,
                        Contact,
                        Phone,
                        Address1,
                        AddressCity,
                        ZipCodeNumber,
                        Created,
                        SearchDeletedFlag,
                        SearchHiddenFlag,
                        SearchBlockedFlag,
                        SearchCreditMaxFlag,
                        OrderByType,
                        OrderByDescendingFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfCustomersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the posted context once the request has finished, whether it succeeded, failed
        /// or was cancelled.
        /// </summary>
        private void OnGetListOfCustomersOperationCompleted(object arg) {
            // If nothing has subscribed, the outcome is dropped without notice, and that includes
            // any Error.
            if ((this.GetListOfCustomersCompleted != null)) {
                // InvokeAsync delivers an InvokeCompletedEventArgs to its callback, so this cast
                // matches what the base class passes in.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed through untouched, and the typed event args is
                // where it gets read. A server fault reaches subscribers as Error rather than
                // being thrown from this handler.
                this.GetListOfCustomersCompleted(this, new GetListOfCustomersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateCustomer", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateCustomer(Customer myCustomer, bool SetUnLockedFlag, string UniqueHandle) {
            // Invoke blocks until the reply arrives and throws on a SOAP fault or a transport
            // failure, so the line below runs only for a successful reply.
            object[] results = this.Invoke("UpdateCustomer", new object[] {
                        myCustomer,
                        SetUnLockedFlag,
                        UniqueHandle});
            // results[0] holds the unwrapped return element. The cast unboxes, so the slot must
            // hold a boxed long: a null there throws instead of giving zero.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCustomer(Customer myCustomer, bool SetUnLockedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Starts the same UpdateCustomer operation without blocking. The string again names
            // the synchronous method, because its attribute supplies the message layout. callback
            // is invoked when the call completes and is not marshalled back to the caller's
            // context.
            return this.BeginInvoke("UpdateCustomer", new object[] {
                        myCustomer,
                        SetUnLockedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateCustomer(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any failure it met. It
            // needs the IAsyncResult returned by BeginUpdateCustomer, because the slot layout read
            // below belongs to that operation.
            object[] results = this.EndInvoke(asyncResult);
            // Same slot and unboxing rule as the blocking UpdateCustomer.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCustomerAsync(Customer myCustomer, bool SetUnLockedFlag, string UniqueHandle) {
            // Passing null as userState gives subscribers a null UserState and leaves CancelAsync
            // no specific key for this call.
            this.UpdateCustomerAsync(myCustomer, SetUnLockedFlag, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateCustomerAsync(Customer myCustomer, bool SetUnLockedFlag, string UniqueHandle, object userState) {
            // Lazy, one-time creation of the cached callback. It is shared by every UpdateCustomer
            // async call on this proxy.
            if ((this.UpdateCustomerOperationCompleted == null)) {
                this.UpdateCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCustomerOperationCompleted);
            }
            // myCustomer goes out as the first child element of the wrapped request, followed by
            // the flag and the handle, in the order the UpdateCustomer signature declares.
            this.InvokeAsync("UpdateCustomer", new object[] {
                        myCustomer,
                        SetUnLockedFlag,
                        UniqueHandle}, this.UpdateCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UpdateCustomer, called through the cached callback once the
        /// background request ends.
        /// </summary>
        private void OnUpdateCustomerOperationCompleted(object arg) {
            // A missing subscriber silently discards the returned id or the error.
            if ((this.UpdateCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receives the whole Results array, so handlers can read the
                // returned long from it. Error, Cancelled and UserState are passed on just as
                // InvokeAsync reported them.
                this.UpdateCustomerCompleted(this, new UpdateCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteCustomer", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCustomer(long CustomerId, string UniqueHandle) {
            // The operation returns nothing, so the array from Invoke is ignored. Success shows
            // only as the absence of an exception.
            this.Invoke("DeleteCustomer", new object[] {
                        CustomerId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteCustomer(long CustomerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of DeleteCustomer. Its asyncState comes back on the IAsyncResult
            // for the caller's own bookkeeping.
            return this.BeginInvoke("DeleteCustomer", new object[] {
                        CustomerId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteCustomer(System.IAsyncResult asyncResult) {
            // EndDeleteCustomer must still be called even though there is no result, because it is
            // the point where a fault from the delete is rethrown.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteCustomerAsync(long CustomerId, string UniqueHandle) {
            // Convenience overload that uses null as the userState.
            this.DeleteCustomerAsync(CustomerId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteCustomerAsync(long CustomerId, string UniqueHandle, object userState) {
            // Creates the DeleteCustomer callback once per proxy and reuses it afterwards.
            if ((this.DeleteCustomerOperationCompleted == null)) {
                this.DeleteCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustomerOperationCompleted);
            }
            // The id and the handle are sent in signature order, and completion is routed through
            // the cached callback.
            this.InvokeAsync("DeleteCustomer", new object[] {
                        CustomerId,
                        UniqueHandle}, this.DeleteCustomerOperationCompleted, userState);
        }
        
        private void OnDeleteCustomerOperationCompleted(object arg) {
            // Without a subscriber, a failed delete goes unnoticed.
            if ((this.DeleteCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no return value to
                // carry. Handlers have to inspect Error and Cancelled to tell whether the delete
                // took effect.
                this.DeleteCustomerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/RestoreCustomer", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RestoreCustomer(long CustomerId, string UniqueHandle) {
            // Blocking call with the same shape as DeleteCustomer: two values in, nothing read
            // back, and failures surface only as exceptions.
            this.Invoke("RestoreCustomer", new object[] {
                        CustomerId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRestoreCustomer(long CustomerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins RestoreCustomer. Pair it with EndRestoreCustomer, passing the IAsyncResult
            // returned here.
            return this.BeginInvoke("RestoreCustomer", new object[] {
                        CustomerId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRestoreCustomer(System.IAsyncResult asyncResult) {
            // Waits for RestoreCustomer and rethrows any fault. The result array is discarded.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RestoreCustomerAsync(long CustomerId, string UniqueHandle) {
            // Forwards with a null userState.
            this.RestoreCustomerAsync(CustomerId, UniqueHandle, null);
        }

        /// <remarks/>
        public void RestoreCustomerAsync(long CustomerId, string UniqueHandle, object userState)
        {
            // One-time creation of the cached RestoreCustomer callback.
            if ((this.RestoreCustomerOperationCompleted == null))
            {
                this.RestoreCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestoreCustomerOperationCompleted);
            }
            // Queues the restore request, and completion is reported through the cached callback.
            this.InvokeAsync("RestoreCustomer", new object[] {
                        CustomerId,
                        UniqueHandle}, this.RestoreCustomerOperationCompleted, userState);
        }
        
        private void OnRestoreCustomerOperationCompleted(object arg) {
            // Subscribers are optional, and with none attached the outcome is lost.
            if ((this.RestoreCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No payload, so only Error, Cancelled and UserState reach the handler.
                this.RestoreCustomerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteCustomerFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCustomerFinal(long CustomerId, string UniqueHandle) {
            // The client side of DeleteCustomerFinal matches DeleteCustomer except for the
            // operation name, so any difference in effect lies with the service.
            this.Invoke("DeleteCustomerFinal", new object[] {
                        CustomerId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteCustomerFinal(long CustomerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of DeleteCustomerFinal.
            return this.BeginInvoke("DeleteCustomerFinal", new object[] {
                        CustomerId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteCustomerFinal(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the final delete. The empty result is ignored.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteCustomerFinalAsync(long CustomerId, string UniqueHandle) {
            // Null userState overload.
            this.DeleteCustomerFinalAsync(CustomerId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteCustomerFinalAsync(long CustomerId, string UniqueHandle, object userState) {
            // The callback is created once and shared by all DeleteCustomerFinal async calls on
            // this proxy.
            if ((this.DeleteCustomerFinalOperationCompleted == null)) {
                this.DeleteCustomerFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustomerFinalOperationCompleted);
            }
            // Sends the id and the handle in signature order.
            this.InvokeAsync("DeleteCustomerFinal", new object[] {
                        CustomerId,
                        UniqueHandle}, this.DeleteCustomerFinalOperationCompleted, userState);
        }
        
        private void OnDeleteCustomerFinalOperationCompleted(object arg) {
            // Failures are dropped when nothing has subscribed.
            if ((this.DeleteCustomerFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status information is passed on, since the operation returns nothing.
                this.DeleteCustomerFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetDialogCustomer", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DialogCustomer GetDialogCustomer(long CustomerId, int AssociatedBusinessPartnerType, long AssociatedBusinessPartnerId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // The six values must stay in the order of the GetDialogCustomer signature, because
            // the protocol maps them by position onto the wrapped request elements.
            object[] results = this.Invoke("GetDialogCustomer", new object[] {
                        CustomerId,
                        AssociatedBusinessPartnerType,
                        AssociatedBusinessPartnerId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // This is a reference cast, so a reply without a body yields null rather than an
            // exception, unlike the long-returning calls that unbox.
            return ((DialogCustomer)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDialogCustomer(long CustomerId, int AssociatedBusinessPartnerType, long AssociatedBusinessPartnerId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking GetDialogCustomer with the same six values in the same order.
            return this.BeginInvoke("GetDialogCustomer", new object[] {
                        CustomerId,
                        AssociatedBusinessPartnerType,
                        AssociatedBusinessPartnerId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public DialogCustomer EndGetDialogCustomer(System.IAsyncResult asyncResult) {
            // Blocks until the matching BeginGetDialogCustomer finishes and rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 is the returned DialogCustomer, and a null there comes back as null.
            return ((DialogCustomer)(results[0]));
        }
        
        /// <remarks/>
        public void GetDialogCustomerAsync(long CustomerId, int AssociatedBusinessPartnerType, long AssociatedBusinessPartnerId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Forwards all six values with a null userState.
            this.GetDialogCustomerAsync(CustomerId, AssociatedBusinessPartnerType, AssociatedBusinessPartnerId, SetLockedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetDialogCustomerAsync(long CustomerId, int AssociatedBusinessPartnerType, long AssociatedBusinessPartnerId, bool SetLockedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            // One cached GetDialogCustomer callback per proxy instance.
            if ((this.GetDialogCustomerOperationCompleted == null)) {
                this.GetDialogCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDialogCustomerOperationCompleted);
            }
            // Background request, reported through the cached callback to the context captured at
            // call time.
            this.InvokeAsync("GetDialogCustomer", new object[] {
                        CustomerId,
                        AssociatedBusinessPartnerType,
                        AssociatedBusinessPartnerId,
                        SetLockedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetDialogCustomerOperationCompleted, userState);
        }
        
        private void OnGetDialogCustomerOperationCompleted(object arg) {
            // No subscriber means the fetched object is discarded.
            if ((this.GetDialogCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to the typed event args unread, and that is where the
                // DialogCustomer in slot 0 gets picked up.
                this.GetDialogCustomerCompleted(this, new GetDialogCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UnLockCustomer", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnLockCustomer(long CustomerId, string UniqueHandle) {
            // Blocking call with no result: only an exception signals failure.
            this.Invoke("UnLockCustomer", new object[] {
                        CustomerId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUnLockCustomer(long CustomerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins UnLockCustomer. Finish it with EndUnLockCustomer.
            return this.BeginInvoke("UnLockCustomer", new object[] {
                        CustomerId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUnLockCustomer(System.IAsyncResult asyncResult) {
            // Rethrows any fault from UnLockCustomer.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UnLockCustomerAsync(long CustomerId, string UniqueHandle) {
            // Null userState overload.
            this.UnLockCustomerAsync(CustomerId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UnLockCustomerAsync(long CustomerId, string UniqueHandle, object userState) {
            if ((this.UnLockCustomerOperationCompleted == null)) {
                // Created on first use and reused afterwards.
                this.UnLockCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnLockCustomerOperationCompleted);
            }
            // Sends the id and the handle, and completion goes through the cached callback.
            this.InvokeAsync("UnLockCustomer", new object[] {
                        CustomerId,
                        UniqueHandle}, this.UnLockCustomerOperationCompleted, userState);
        }
        
        private void OnUnLockCustomerOperationCompleted(object arg) {
            // Without a subscriber the outcome is lost.
            if ((this.UnLockCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status-only completion, because the operation returns nothing.
                this.UnLockCustomerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/CalculatePriceReduction", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CalculatePriceReduction(long CustomerId, bool UseDiscountCustomerFlag, bool UseDiscountPeriodFlag, EnumCustomerDiscountRules CustomerDiscountRule, long ItemGroupId, decimal PeriodQuantity, int PeriodQuantityType, decimal UnitPrice, long RenterId, string UniqueHandle, out decimal PercentageValue, out decimal ReductionValue, out decimal CalculatedValue, out EnumPriceReductionType PriceReductionType, out EnumPriceReductionValueType PriceReductionValueType) {
            // Only the ten input values are sent. The five out parameters have no request slot and
            // are filled from the reply.
            object[] results = this.Invoke("CalculatePriceReduction", new object[] {
                        CustomerId,
                        UseDiscountCustomerFlag,
                        UseDiscountPeriodFlag,
                        CustomerDiscountRule,
                        ItemGroupId,
                        PeriodQuantity,
                        PeriodQuantityType,
                        UnitPrice,
                        RenterId,
                        UniqueHandle});
            // After the return value in slot 0, the reply slots follow the declaration order of
            // the out parameters: PercentageValue is slot 1 and PriceReductionValueType is slot 5.
            // For example, a reply array of true, 10, 5, 45 and two enum values sets
            // PercentageValue to 10, ReductionValue to 5, CalculatedValue to 45 and makes the
            // method return true.
            PercentageValue = ((decimal)(results[1]));
            ReductionValue = ((decimal)(results[2]));
            CalculatedValue = ((decimal)(results[3]));
            // The serializer has already turned the reply text into enum-typed values, so this
            // only unboxes them. An enum name it cannot map fails during deserialization inside
            // Invoke.
            PriceReductionType = ((EnumPriceReductionType)(results[4]));
            PriceReductionValueType = ((EnumPriceReductionValueType)(results[5]));
            // The return value is read last but lives in slot 0. All out parameters are assigned
            // before the return, as C# requires, and none are assigned if Invoke throws.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCalculatePriceReduction(long CustomerId, bool UseDiscountCustomerFlag, bool UseDiscountPeriodFlag, EnumCustomerDiscountRules CustomerDiscountRule, long ItemGroupId, decimal PeriodQuantity, int PeriodQuantityType, decimal UnitPrice, long RenterId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // The begin call sends the same ten inputs. The outs are produced only by
            // EndCalculatePriceReduction.
            return this.BeginInvoke("CalculatePriceReduction", new object[] {
                        CustomerId,
                        UseDiscountCustomerFlag,
                        UseDiscountPeriodFlag,
                        CustomerDiscountRule,
                        ItemGroupId,
                        PeriodQuantity,
                        PeriodQuantityType,
                        UnitPrice,
                        RenterId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndCalculatePriceReduction(System.IAsyncResult asyncResult, out decimal PercentageValue, out decimal ReductionValue, out decimal CalculatedValue, out EnumPriceReductionType PriceReductionType, out EnumPriceReductionValueType PriceReductionValueType) {
            // Waits for the matching BeginCalculatePriceReduction and rethrows any fault before
            // any out value is assigned.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same slot-to-parameter mapping as the blocking method, so a change to the
            // operation's outputs has to be made in both places.
            PercentageValue = ((decimal)(results[1]));
            ReductionValue = ((decimal)(results[2]));
            CalculatedValue = ((decimal)(results[3]));
            PriceReductionType = ((EnumPriceReductionType)(results[4]));
            PriceReductionValueType = ((EnumPriceReductionValueType)(results[5]));
            // Slot 0 holds the boolean result of the operation.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CalculatePriceReductionAsync(long CustomerId, bool UseDiscountCustomerFlag, bool UseDiscountPeriodFlag, EnumCustomerDiscountRules CustomerDiscountRule, long ItemGroupId, decimal PeriodQuantity, int PeriodQuantityType, decimal UnitPrice, long RenterId, string UniqueHandle) {
            // Forwards the ten inputs with a null userState.
            this.CalculatePriceReductionAsync(CustomerId, UseDiscountCustomerFlag, UseDiscountPeriodFlag, CustomerDiscountRule, ItemGroupId, PeriodQuantity, PeriodQuantityType, UnitPrice, RenterId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void CalculatePriceReductionAsync(long CustomerId, bool UseDiscountCustomerFlag, bool UseDiscountPeriodFlag, EnumCustomerDiscountRules CustomerDiscountRule, long ItemGroupId, decimal PeriodQuantity, int PeriodQuantityType, decimal UnitPrice, long RenterId, string UniqueHandle, object userState) {
            // The CalculatePriceReduction callback is built once per proxy.
            if ((this.CalculatePriceReductionOperationCompleted == null)) {
                this.CalculatePriceReductionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculatePriceReductionOperationCompleted);
            }
            // The ten inputs are queued in signature order, and the outs arrive later inside the
            // event's results.
            this.InvokeAsync("CalculatePriceReduction", new object[] {
                        CustomerId,
                        UseDiscountCustomerFlag,
                        UseDiscountPeriodFlag,
                        CustomerDiscountRule,
                        ItemGroupId,
                        PeriodQuantity,
                        PeriodQuantityType,
                        UnitPrice,
                        RenterId,
                        UniqueHandle}, this.CalculatePriceReductionOperationCompleted, userState);
        }
        
        private void OnCalculatePriceReductionOperationCompleted(object arg) {
            // The computed values are lost if nothing has subscribed.
            if ((this.CalculatePriceReductionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All six reply slots travel in Results, so the typed event args can expose both
                // the boolean and the five out values.
                this.CalculatePriceReductionCompleted(this, new CalculatePriceReductionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetCustomerDiscount", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerDiscount GetCustomerDiscount(long CustomerDiscountId, long CustomerId, string UniqueHandle) {
            // Both ids are sent, in the order of the GetCustomerDiscount signature.
            object[] results = this.Invoke("GetCustomerDiscount", new object[] {
                        CustomerDiscountId,
                        CustomerId,
                        UniqueHandle});
            // A reference cast: an empty reply gives null rather than throwing.
            return ((CustomerDiscount)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCustomerDiscount(long CustomerDiscountId, long CustomerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking GetCustomerDiscount.
            return this.BeginInvoke("GetCustomerDiscount", new object[] {
                        CustomerDiscountId,
                        CustomerId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public CustomerDiscount EndGetCustomerDiscount(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the matching begin call.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 is the returned CustomerDiscount, or null.
            return ((CustomerDiscount)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerDiscountAsync(long CustomerDiscountId, long CustomerId, string UniqueHandle) {
            // Null userState overload.
            this.GetCustomerDiscountAsync(CustomerDiscountId, CustomerId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetCustomerDiscountAsync(long CustomerDiscountId, long CustomerId, string UniqueHandle, object userState) {
            // One-time creation of the cached GetCustomerDiscount callback.
            if ((this.GetCustomerDiscountOperationCompleted == null)) {
                this.GetCustomerDiscountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerDiscountOperationCompleted);
            }
            // Queues the lookup, and the result comes back through the cached callback.
            this.InvokeAsync("GetCustomerDiscount", new object[] {
                        CustomerDiscountId,
                        CustomerId,
                        UniqueHandle}, this.GetCustomerDiscountOperationCompleted, userState);
        }
        
        private void OnGetCustomerDiscountOperationCompleted(object arg) {
            // No subscriber means the result is discarded.
            if ((this.GetCustomerDiscountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed to the typed event args, which reads slot 0.
                this.GetCustomerDiscountCompleted(this, new GetCustomerDiscountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfCustomerDiscounts", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CustomerDiscountStruct[] GetListOfCustomerDiscounts(int BusinessPartnerType, long BusinessPartnerId, string UniqueHandle) {
            // The return attribute declares array items as non-nillable elements. XmlSerializer
            // still produces null when the array element is absent and an empty array when it is
            // present but empty, so callers should expect either.
            object[] results = this.Invoke("GetListOfCustomerDiscounts", new object[] {
                        BusinessPartnerType,
                        BusinessPartnerId,
                        UniqueHandle});
            // The cast covers the whole array at once. The element type is fixed by the
            // serializer, not converted here.
            return ((CustomerDiscountStruct[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfCustomerDiscounts(int BusinessPartnerType, long BusinessPartnerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking list request with the partner type, the partner id and the handle.
            return this.BeginInvoke("GetListOfCustomerDiscounts", new object[] {
                        BusinessPartnerType,
                        BusinessPartnerId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public CustomerDiscountStruct[] EndGetListOfCustomerDiscounts(System.IAsyncResult asyncResult) {
            // Waits for the matching begin call and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Same null-or-empty possibilities as the blocking call.
            return ((CustomerDiscountStruct[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfCustomerDiscountsAsync(int BusinessPartnerType, long BusinessPartnerId, string UniqueHandle) {
            // Forwards with a null userState.
            this.GetListOfCustomerDiscountsAsync(BusinessPartnerType, BusinessPartnerId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfCustomerDiscountsAsync(int BusinessPartnerType, long BusinessPartnerId, string UniqueHandle, object userState) {
            // Created once, then shared by every list request on this proxy.
            if ((this.GetListOfCustomerDiscountsOperationCompleted == null)) {
                this.GetListOfCustomerDiscountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfCustomerDiscountsOperationCompleted);
            }
            // Sends the three values in signature order.
            this.InvokeAsync("GetListOfCustomerDiscounts", new object[] {
                        BusinessPartnerType,
                        BusinessPartnerId,
                        UniqueHandle}, this.GetListOfCustomerDiscountsOperationCompleted, userState);
        }
        
        private void OnGetListOfCustomerDiscountsOperationCompleted(object arg) {
            // Without a subscriber the list is thrown away.
            if ((this.GetListOfCustomerDiscountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args reads the array from Results.
                this.GetListOfCustomerDiscountsCompleted(this, new GetListOfCustomerDiscountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateCustomerDiscount", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateCustomerDiscount(CustomerDiscount myCustomerDiscount, string UniqueHandle) {
            // The discount object is serialized as the first wrapped child, with the handle after
            // it.
            object[] results = this.Invoke("UpdateCustomerDiscount", new object[] {
                        myCustomerDiscount,
                        UniqueHandle});
            // Unboxes the returned long, so a null in slot 0 throws.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCustomerDiscount(CustomerDiscount myCustomerDiscount, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking UpdateCustomerDiscount.
            return this.BeginInvoke("UpdateCustomerDiscount", new object[] {
                        myCustomerDiscount,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateCustomerDiscount(System.IAsyncResult asyncResult) {
            // Rethrows any fault, then reads the same slot.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCustomerDiscountAsync(CustomerDiscount myCustomerDiscount, string UniqueHandle) {
            // Null userState overload.
            this.UpdateCustomerDiscountAsync(myCustomerDiscount, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateCustomerDiscountAsync(CustomerDiscount myCustomerDiscount, string UniqueHandle, object userState) {
            // The cached callback is created on first use.
            if ((this.UpdateCustomerDiscountOperationCompleted == null)) {
                this.UpdateCustomerDiscountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCustomerDiscountOperationCompleted);
            }
            // Queues the update through the cached callback.
            this.InvokeAsync("UpdateCustomerDiscount", new object[] {
                        myCustomerDiscount,
                        UniqueHandle}, this.UpdateCustomerDiscountOperationCompleted, userState);
        }
        
        private void OnUpdateCustomerDiscountOperationCompleted(object arg) {
            // No subscriber means the returned id is lost.
            if ((this.UpdateCustomerDiscountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on so handlers can read the long in slot 0.
                this.UpdateCustomerDiscountCompleted(this, new UpdateCustomerDiscountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteCustomerDiscountFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCustomerDiscountFinal(long CustomerDiscountId, long CustomerId, string UniqueHandle) {
            // Sends the discount id before the customer id, matching the signature. Any failure is
            // reported by exception only.
            this.Invoke("DeleteCustomerDiscountFinal", new object[] {
                        CustomerDiscountId,
                        CustomerId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteCustomerDiscountFinal(long CustomerDiscountId, long CustomerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start with the two ids in the same order as the blocking call.
            return this.BeginInvoke("DeleteCustomerDiscountFinal", new object[] {
                        CustomerDiscountId,
                        CustomerId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteCustomerDiscountFinal(System.IAsyncResult asyncResult) {
            // Must be called to observe any fault, since there is no result.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteCustomerDiscountFinalAsync(long CustomerDiscountId, long CustomerId, string UniqueHandle) {
            // Forwards with a null userState.
            this.DeleteCustomerDiscountFinalAsync(CustomerDiscountId, CustomerId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteCustomerDiscountFinalAsync(long CustomerDiscountId, long CustomerId, string UniqueHandle, object userState) {
            // One cached callback per proxy instance.
            if ((this.DeleteCustomerDiscountFinalOperationCompleted == null)) {
                this.DeleteCustomerDiscountFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustomerDiscountFinalOperationCompleted);
            }
            // Queues the final delete through the cached callback.
            this.InvokeAsync("DeleteCustomerDiscountFinal", new object[] {
                        CustomerDiscountId,
                        CustomerId,
                        UniqueHandle}, this.DeleteCustomerDiscountFinalOperationCompleted, userState);
        }
        
        private void OnDeleteCustomerDiscountFinalOperationCompleted(object arg) {
            // Failures go unseen without a subscriber.
            if ((this.DeleteCustomerDiscountFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status-only completion, because the operation has no return value.
                this.DeleteCustomerDiscountFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetCustomerEnsurance", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerEnsurance GetCustomerEnsurance(long CustomerEnsuranceId, long OverrideLanguageId, string UniqueHandle) {
            // The insurance id, the language override and the handle are sent in signature order.
            object[] results = this.Invoke("GetCustomerEnsurance", new object[] {
                        CustomerEnsuranceId,
                        OverrideLanguageId,
                        UniqueHandle});
            // A reference cast, so a missing result yields null.
            return ((CustomerEnsurance)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCustomerEnsurance(long CustomerEnsuranceId, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Non-blocking GetCustomerEnsurance with the same three values.
            return this.BeginInvoke("GetCustomerEnsurance", new object[] {
                        CustomerEnsuranceId,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public CustomerEnsurance EndGetCustomerEnsurance(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the matching begin call.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 holds the CustomerEnsurance, or null.
            return ((CustomerEnsurance)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerEnsuranceAsync(long CustomerEnsuranceId, long OverrideLanguageId, string UniqueHandle) {
            // Forwards to the overload that takes userState, passing null.
            this.GetCustomerEnsuranceAsync(CustomerEnsuranceId, OverrideLanguageId, UniqueHandle, null);
        }
    }
}
#pragma warning restore 1591
