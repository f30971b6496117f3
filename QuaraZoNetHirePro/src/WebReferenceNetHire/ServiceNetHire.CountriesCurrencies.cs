/*
 * Client-side SOAP proxy methods that send contract-portal, country, currency and customer
 * operations to a remote web service and turn its replies back into typed objects. Each operation
 * is offered in up to four forms: a blocking call through Invoke, a Begin/End pair built on
 * IAsyncResult, an event-based ...Async call, and a private handler that turns the framework's
 * completion arguments into the public Completed event. The SoapDocumentMethod attribute on the
 * blocking method fixes the SOAPAction, the namespaces and the wrapped literal body. Invoke,
 * BeginInvoke and InvokeAsync find that attribute through the method-name string they are passed,
 * so all four forms share it. Arguments travel by position in an object array, and a returned
 * value comes back as element 0 of the result array. The event-based forms share one
 * SendOrPostCallback field per operation, created on first use and reused afterwards.
 */
namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an UpdateContractPortalAsync call finishes and is posted back through the
        /// synchronization context captured at the start, so subscribers run there (for example on
        /// a UI thread) rather than on the I/O thread.
        /// </summary>
        private void OnUpdateContractPortalOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error, so a caller that
            // needs to see failures must attach a handler before starting the call.
            if ((this.UpdateContractPortalCompleted != null)) {
                // InvokeAsync always passes its completion callback an InvokeCompletedEventArgs,
                // so this downcast matches what the framework supplies for this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns a value, so the typed args receive the raw Results array
                // as well as the error, cancel flag and caller's state, and the subscriber reads
                // the value from them.
                this.UpdateContractPortalCompleted(this, new UpdateContractPortalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The first attribute argument becomes the SOAPAction header. Wrapped literal style puts
        /// ContractPortalId and UniqueHandle as child elements of one request element named after
        /// the operation in the given namespace. The same attribute serves the Begin and Async
        /// forms.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteContractPortal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteContractPortal(long ContractPortalId, string UniqueHandle) {
            // The string must equal this method's own name, because Invoke uses it to find the
            // attribute above; the array order must match the parameter list, since values are
            // mapped to elements by position. A SOAP fault or transport failure surfaces here as
            // an exception.
            this.Invoke("DeleteContractPortal", new object[] {
                        ContractPortalId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Starts the same request without blocking; callback fires once the response or failure
        /// arrives, and asyncState is handed back through the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginDeleteContractPortal(long ContractPortalId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteContractPortal", new object[] {
                        ContractPortalId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginDeleteContractPortal; it waits if the
        /// call is still running and rethrows any failure the call produced, so it should always be
        /// called even though nothing is returned.
        /// </summary>
        public void EndDeleteContractPortal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null user state, so the completion
        /// handler cannot tell concurrent calls started this way apart.
        /// </summary>
        public void DeleteContractPortalAsync(long ContractPortalId, string UniqueHandle) {
            this.DeleteContractPortalAsync(ContractPortalId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based form: returns at once and reports the outcome through
        /// DeleteContractPortalCompleted. The userState is handed back in the completion args and
        /// is the key CancelAsync uses for this call.
        /// </summary>
        public void DeleteContractPortalAsync(long ContractPortalId, string UniqueHandle, object userState) {
            // The delegate is built only on the first call and then reused, so repeated async
            // calls do not allocate a new callback each time.
            if ((this.DeleteContractPortalOperationCompleted == null)) {
                this.DeleteContractPortalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteContractPortalOperationCompleted);
            }
            // Same operation name and argument order as the blocking form; the stored delegate is
            // what InvokeAsync posts to when the call ends.
            this.InvokeAsync("DeleteContractPortal", new object[] {
                        ContractPortalId,
                        UniqueHandle}, this.DeleteContractPortalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for an operation with no return value, so it forwards only error,
        /// cancellation and user state.
        /// </summary>
        private void OnDeleteContractPortalOperationCompleted(object arg) {
            if ((this.DeleteContractPortalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough here because there is no result to hand
                // out; a subscriber should still check Error, since a failed delete reaches the
                // caller only this way.
                this.DeleteContractPortalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Separate SOAP action from DeleteContractPortal although it sends the same two values;
        /// the server side decides how the two differ, and this proxy only picks the action and
        /// element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteContractPortalFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteContractPortalFinal(long ContractPortalId, string UniqueHandle) {
            // Blocking call; nothing is read back from the result array because the operation is
            // void.
            this.Invoke("DeleteContractPortalFinal", new object[] {
                        ContractPortalId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begin half of the asynchronous pair for DeleteContractPortalFinal; pair it with
        /// EndDeleteContractPortalFinal on the returned handle.
        /// </summary>
        public System.IAsyncResult BeginDeleteContractPortalFinal(long ContractPortalId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteContractPortalFinal", new object[] {
                        ContractPortalId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Calling this is the only way a Begin-style caller learns that the call failed, since the
        /// failure is rethrown here.
        /// </summary>
        public void EndDeleteContractPortalFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteContractPortalFinalAsync(long ContractPortalId, string UniqueHandle) {
            this.DeleteContractPortalFinalAsync(ContractPortalId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Lazily creates the shared completion delegate, then starts the request; the outcome
        /// arrives via DeleteContractPortalFinalCompleted.
        /// </summary>
        public void DeleteContractPortalFinalAsync(long ContractPortalId, string UniqueHandle, object userState) {
            if ((this.DeleteContractPortalFinalOperationCompleted == null)) {
                this.DeleteContractPortalFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteContractPortalFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteContractPortalFinal", new object[] {
                        ContractPortalId,
                        UniqueHandle}, this.DeleteContractPortalFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteContractPortalFinalCompleted on the captured context; without a subscriber
        /// the outcome, including any error, is not seen.
        /// </summary>
        private void OnDeleteContractPortalFinalOperationCompleted(object arg) {
            if ((this.DeleteContractPortalFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteContractPortalFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one Country by its id; both values travel as child elements of the wrapped
        /// GetCountry request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetCountry", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Country GetCountry(long CountryId, string UniqueHandle) {
            // The result array holds the deserialized return value at index 0; a void operation
            // would leave nothing of interest in it.
            object[] results = this.Invoke("GetCountry", new object[] {
                        CountryId,
                        UniqueHandle});
            // A cast, not a conversion: the serializer already built a Country from the response
            // body. If the response body carries no Country element, this slot holds null and so
            // does the return.
            return ((Country)(results[0]));
        }
        
        /// <summary>
        /// Begin half for GetCountry; the Country itself is only available from EndGetCountry.
        /// </summary>
        public System.IAsyncResult BeginGetCountry(long CountryId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCountry", new object[] {
                        CountryId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the request started by BeginGetCountry if needed, rethrows its failure, and
        /// then unpacks element 0 just as the blocking form does.
        /// </summary>
        public Country EndGetCountry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Country)(results[0]));
        }
        
        public void GetCountryAsync(long CountryId, string UniqueHandle) {
            this.GetCountryAsync(CountryId, UniqueHandle, null);
        }
        
        /// <summary>
        /// The result reaches subscribers through GetCountryCompletedEventArgs built from the raw
        /// Results array, not as a return value.
        /// </summary>
        public void GetCountryAsync(long CountryId, string UniqueHandle, object userState) {
            if ((this.GetCountryOperationCompleted == null)) {
                this.GetCountryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCountryOperationCompleted);
            }
            this.InvokeAsync("GetCountry", new object[] {
                        CountryId,
                        UniqueHandle}, this.GetCountryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState unchanged into the typed args; any
        /// unpacking of the Country happens in that args class.
        /// </summary>
        private void OnGetCountryOperationCompleted(object arg) {
            if ((this.GetCountryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCountryCompleted(this, new GetCountryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a search result list. The return attribute marks each array item as a
        /// non-nillable element, so the XML list is read as a sequence of plain item elements
        /// rather than items that may carry an explicit nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfCountries", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CountryElement[] GetListOfCountries(string Title, bool SearchDeletedFlag, string UniqueHandle) {
            // Arguments go in declaration order Title, SearchDeletedFlag, UniqueHandle; swapping
            // the order in this array would still compile but send values under the wrong
            // elements.
            object[] results = this.Invoke("GetListOfCountries", new object[] {
                        Title,
                        SearchDeletedFlag,
                        UniqueHandle});
            // Element 0 is the deserialized list; an empty list element yields an empty array,
            // while a missing one can leave null, so callers should handle both.
            return ((CountryElement[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the country search; the same three arguments in the same order as
        /// the blocking form.
        /// </summary>
        public System.IAsyncResult BeginGetListOfCountries(string Title, bool SearchDeletedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfCountries", new object[] {
                        Title,
                        SearchDeletedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the array from the finished call; any transport or SOAP failure is rethrown here
        /// instead of being returned.
        /// </summary>
        public CountryElement[] EndGetListOfCountries(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CountryElement[])(results[0]));
        }
        
        public void GetListOfCountriesAsync(string Title, bool SearchDeletedFlag, string UniqueHandle) {
            this.GetListOfCountriesAsync(Title, SearchDeletedFlag, UniqueHandle, null);
        }
        
        /// <summary>
        /// Starts the country search and reports through GetListOfCountriesCompleted, creating the
        /// shared callback field on first use.
        /// </summary>
        public void GetListOfCountriesAsync(string Title, bool SearchDeletedFlag, string UniqueHandle, object userState) {
            if ((this.GetListOfCountriesOperationCompleted == null)) {
                this.GetListOfCountriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfCountriesOperationCompleted);
            }
            this.InvokeAsync("GetListOfCountries", new object[] {
                        Title,
                        SearchDeletedFlag,
                        UniqueHandle}, this.GetListOfCountriesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results for the search in GetListOfCountriesCompletedEventArgs and raises
        /// the event only if someone is subscribed.
        /// </summary>
        private void OnGetListOfCountriesOperationCompleted(object arg) {
            if ((this.GetListOfCountriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfCountriesCompleted(this, new GetListOfCountriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole Country object, serialized under the wrapped UpdateCountry request, and
        /// returns a long from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateCountry", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateCountry(Country myCountry, string UniqueHandle) {
            object[] results = this.Invoke("UpdateCountry", new object[] {
                        myCountry,
                        UniqueHandle});
            // This is an unboxing cast, so it only works if the serializer produced a boxed long
            // at index 0; a differently typed value would throw InvalidCastException.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Begin half of UpdateCountry; the object passed in is serialized when the request is
        /// written, so changing it after this call returns is not guaranteed to affect what is
        /// sent.
        /// </summary>
        public System.IAsyncResult BeginUpdateCountry(Country myCountry, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCountry", new object[] {
                        myCountry,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same long as the blocking form once the call has finished, or rethrows its
        /// failure.
        /// </summary>
        public long EndUpdateCountry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void UpdateCountryAsync(Country myCountry, string UniqueHandle) {
            this.UpdateCountryAsync(myCountry, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based UpdateCountry; the returned long is reached through
        /// UpdateCountryCompletedEventArgs in the Completed handler.
        /// </summary>
        public void UpdateCountryAsync(Country myCountry, string UniqueHandle, object userState) {
            if ((this.UpdateCountryOperationCompleted == null)) {
                this.UpdateCountryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCountryOperationCompleted);
            }
            this.InvokeAsync("UpdateCountry", new object[] {
                        myCountry,
                        UniqueHandle}, this.UpdateCountryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds the typed args from the raw completion data so subscribers can read the long
        /// result or the error.
        /// </summary>
        private void OnUpdateCountryOperationCompleted(object arg) {
            if ((this.UpdateCountryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCountryCompleted(this, new UpdateCountryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the id and UniqueHandle; nothing comes back, so success is signalled by the
        /// absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteCountry", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCountry(long CountryId, string UniqueHandle) {
            this.Invoke("DeleteCountry", new object[] {
                        CountryId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begin half of DeleteCountry; EndDeleteCountry must still be called to observe failures.
        /// </summary>
        public System.IAsyncResult BeginDeleteCountry(long CountryId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCountry", new object[] {
                        CountryId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the delete started by BeginDeleteCountry; there is no value to
        /// return.
        /// </summary>
        public void EndDeleteCountry(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteCountryAsync(long CountryId, string UniqueHandle) {
            this.DeleteCountryAsync(CountryId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking and reports through DeleteCountryCompleted, which
        /// carries no result.
        /// </summary>
        public void DeleteCountryAsync(long CountryId, string UniqueHandle, object userState) {
            if ((this.DeleteCountryOperationCompleted == null)) {
                this.DeleteCountryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCountryOperationCompleted);
            }
            this.InvokeAsync("DeleteCountry", new object[] {
                        CountryId,
                        UniqueHandle}, this.DeleteCountryOperationCompleted, userState);
        }
        
        /// <summary>
        /// No Results to forward, so only the plain completion args are raised.
        /// </summary>
        private void OnDeleteCountryOperationCompleted(object arg) {
            if ((this.DeleteCountryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCountryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same arguments as DeleteCountry but a different SOAP action and request element, so the
        /// server receives it as a distinct operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteCountryFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCountryFinal(long CountryId, string UniqueHandle) {
            this.Invoke("DeleteCountryFinal", new object[] {
                        CountryId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begin half of DeleteCountryFinal, sharing its attribute metadata through the operation
        /// name string.
        /// </summary>
        public System.IAsyncResult BeginDeleteCountryFinal(long CountryId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCountryFinal", new object[] {
                        CountryId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the call; nothing else comes back.
        /// </summary>
        public void EndDeleteCountryFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteCountryFinalAsync(long CountryId, string UniqueHandle) {
            this.DeleteCountryFinalAsync(CountryId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based DeleteCountryFinal; the callback field is created once and then reused.
        /// </summary>
        public void DeleteCountryFinalAsync(long CountryId, string UniqueHandle, object userState) {
            if ((this.DeleteCountryFinalOperationCompleted == null)) {
                this.DeleteCountryFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCountryFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteCountryFinal", new object[] {
                        CountryId,
                        UniqueHandle}, this.DeleteCountryFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteCountryFinalCompleted with error, cancel flag and user state only.
        /// </summary>
        private void OnDeleteCountryFinalOperationCompleted(object arg) {
            if ((this.DeleteCountryFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCountryFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one Currency by id; the same shape as GetCountry with a different SOAP action
        /// and return type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetCurrency", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Currency GetCurrency(long CurrencyId, string UniqueHandle) {
            object[] results = this.Invoke("GetCurrency", new object[] {
                        CurrencyId,
                        UniqueHandle});
            // The serializer has already built a Currency, so this is only a cast; a response
            // without a Currency element leaves null.
            return ((Currency)(results[0]));
        }
        
        /// <summary>
        /// Begin half for GetCurrency; the Currency is read from EndGetCurrency.
        /// </summary>
        public System.IAsyncResult BeginGetCurrency(long CurrencyId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrency", new object[] {
                        CurrencyId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the GetCurrency call, rethrowing any failure, and unpacks element 0.
        /// </summary>
        public Currency EndGetCurrency(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Currency)(results[0]));
        }
        
        public void GetCurrencyAsync(long CurrencyId, string UniqueHandle) {
            this.GetCurrencyAsync(CurrencyId, UniqueHandle, null);
        }
        
        /// <summary>
        /// The outcome is delivered through GetCurrencyCompletedEventArgs on the context captured
        /// here.
        /// </summary>
        public void GetCurrencyAsync(long CurrencyId, string UniqueHandle, object userState) {
            if ((this.GetCurrencyOperationCompleted == null)) {
                this.GetCurrencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrencyOperationCompleted);
            }
            this.InvokeAsync("GetCurrency", new object[] {
                        CurrencyId,
                        UniqueHandle}, this.GetCurrencyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw Results array to the typed args instead of unpacking the Currency itself.
        /// </summary>
        private void OnGetCurrencyOperationCompleted(object arg) {
            if ((this.GetCurrencyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrencyCompleted(this, new GetCurrencyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the country search there is no Title filter, only SearchDeletedFlag and
        /// UniqueHandle; items are again treated as non-nillable elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfCurrencies", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CurrencyElement[] GetListOfCurrencies(bool SearchDeletedFlag, string UniqueHandle) {
            // Two arguments in declaration order; the order must match the method signature
            // because mapping is by position.
            object[] results = this.Invoke("GetListOfCurrencies", new object[] {
                        SearchDeletedFlag,
                        UniqueHandle});
            // Yields the deserialized currency list; callers should allow for both an empty array
            // and null.
            return ((CurrencyElement[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the currency list request.
        /// </summary>
        public System.IAsyncResult BeginGetListOfCurrencies(bool SearchDeletedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfCurrencies", new object[] {
                        SearchDeletedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the list request, rethrowing any failure, and returns element 0 as the array.
        /// </summary>
        public CurrencyElement[] EndGetListOfCurrencies(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CurrencyElement[])(results[0]));
        }
        
        public void GetListOfCurrenciesAsync(bool SearchDeletedFlag, string UniqueHandle) {
            this.GetListOfCurrenciesAsync(SearchDeletedFlag, UniqueHandle, null);
        }
        
        /// <summary>
        /// Starts the currency list request and reports through GetListOfCurrenciesCompleted.
        /// </summary>
        public void GetListOfCurrenciesAsync(bool SearchDeletedFlag, string UniqueHandle, object userState) {
            if ((this.GetListOfCurrenciesOperationCompleted == null)) {
                this.GetListOfCurrenciesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfCurrenciesOperationCompleted);
            }
            this.InvokeAsync("GetListOfCurrencies", new object[] {
                        SearchDeletedFlag,
                        UniqueHandle}, this.GetListOfCurrenciesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the list event with typed args built from the raw Results only when there is a
        /// subscriber.
        /// </summary>
        private void OnGetListOfCurrenciesOperationCompleted(object arg) {
            if ((this.GetListOfCurrenciesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfCurrenciesCompleted(this, new GetListOfCurrenciesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole Currency object and returns a long, with the same wrapped literal layout
        /// as UpdateCountry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateCurrency", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateCurrency(Currency myCurrency, string UniqueHandle) {
            object[] results = this.Invoke("UpdateCurrency", new object[] {
                        myCurrency,
                        UniqueHandle});
            // Unboxing cast, so the value at index 0 must be exactly a boxed long or the cast
            // throws.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Begin half of UpdateCurrency; the long is read back through EndUpdateCurrency.
        /// </summary>
        public System.IAsyncResult BeginUpdateCurrency(Currency myCurrency, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCurrency", new object[] {
                        myCurrency,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the long, or rethrows the failure.
        /// </summary>
        public long EndUpdateCurrency(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void UpdateCurrencyAsync(Currency myCurrency, string UniqueHandle) {
            this.UpdateCurrencyAsync(myCurrency, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based UpdateCurrency; the result is reached via UpdateCurrencyCompletedEventArgs.
        /// </summary>
        public void UpdateCurrencyAsync(Currency myCurrency, string UniqueHandle, object userState) {
            if ((this.UpdateCurrencyOperationCompleted == null)) {
                this.UpdateCurrencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCurrencyOperationCompleted);
            }
            this.InvokeAsync("UpdateCurrency", new object[] {
                        myCurrency,
                        UniqueHandle}, this.UpdateCurrencyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw completion data into the typed args for subscribers.
        /// </summary>
        private void OnUpdateCurrencyOperationCompleted(object arg) {
            if ((this.UpdateCurrencyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCurrencyCompleted(this, new UpdateCurrencyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void delete by id; a failure surfaces only as an exception from the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteCurrency", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCurrency(long CurrencyId, string UniqueHandle) {
            this.Invoke("DeleteCurrency", new object[] {
                        CurrencyId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begin half of DeleteCurrency.
        /// </summary>
        public System.IAsyncResult BeginDeleteCurrency(long CurrencyId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCurrency", new object[] {
                        CurrencyId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called with the handle from BeginDeleteCurrency to finish the call and see any
        /// error.
        /// </summary>
        public void EndDeleteCurrency(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteCurrencyAsync(long CurrencyId, string UniqueHandle) {
            this.DeleteCurrencyAsync(CurrencyId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking; DeleteCurrencyCompleted reports the outcome.
        /// </summary>
        public void DeleteCurrencyAsync(long CurrencyId, string UniqueHandle, object userState) {
            if ((this.DeleteCurrencyOperationCompleted == null)) {
                this.DeleteCurrencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCurrencyOperationCompleted);
            }
            this.InvokeAsync("DeleteCurrency", new object[] {
                        CurrencyId,
                        UniqueHandle}, this.DeleteCurrencyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the plain completion args because the operation returns nothing.
        /// </summary>
        private void OnDeleteCurrencyOperationCompleted(object arg) {
            if ((this.DeleteCurrencyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCurrencyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same arguments as DeleteCurrency under a separate SOAP action and element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteCurrencyFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCurrencyFinal(long CurrencyId, string UniqueHandle) {
            this.Invoke("DeleteCurrencyFinal", new object[] {
                        CurrencyId,
                        UniqueHandle});
        }
        
        /// <summary>
        /// Begin half of DeleteCurrencyFinal.
        /// </summary>
        public System.IAsyncResult BeginDeleteCurrencyFinal(long CurrencyId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCurrencyFinal", new object[] {
                        CurrencyId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call and rethrows any failure.
        /// </summary>
        public void EndDeleteCurrencyFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteCurrencyFinalAsync(long CurrencyId, string UniqueHandle) {
            this.DeleteCurrencyFinalAsync(CurrencyId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based DeleteCurrencyFinal using its own lazily created callback field.
        /// </summary>
        public void DeleteCurrencyFinalAsync(long CurrencyId, string UniqueHandle, object userState) {
            if ((this.DeleteCurrencyFinalOperationCompleted == null)) {
                this.DeleteCurrencyFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCurrencyFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteCurrencyFinal", new object[] {
                        CurrencyId,
                        UniqueHandle}, this.DeleteCurrencyFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers only error, cancel flag and user state to DeleteCurrencyFinalCompleted.
        /// </summary>
        private void OnDeleteCurrencyFinalOperationCompleted(object arg) {
            if ((this.DeleteCurrencyFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCurrencyFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one Customer; SetLockedFlag is sent to the service as a third element between
        /// the id and UniqueHandle and is not interpreted by this proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetCustomer", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Customer GetCustomer(long CustomerId, bool SetLockedFlag, string UniqueHandle) {
            // Three arguments in the signature's order, since the serializer maps them to elements
            // by position.
            object[] results = this.Invoke("GetCustomer", new object[] {
                        CustomerId,
                        SetLockedFlag,
                        UniqueHandle});
            // Casts the deserialized Customer at index 0; null if the response carries none.
            return ((Customer)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetCustomer with the same three arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginGetCustomer(long CustomerId, bool SetLockedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustomer", new object[] {
                        CustomerId,
                        SetLockedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and unpacks the Customer, rethrowing any failure.
        /// </summary>
        public Customer EndGetCustomer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Customer)(results[0]));
        }
        
        public void GetCustomerAsync(long CustomerId, bool SetLockedFlag, string UniqueHandle) {
            this.GetCustomerAsync(CustomerId, SetLockedFlag, UniqueHandle, null);
        }
        
        /// <summary>
        /// Event-based GetCustomer; the result reaches subscribers through
        /// GetCustomerCompletedEventArgs.
        /// </summary>
        public void GetCustomerAsync(long CustomerId, bool SetLockedFlag, string UniqueHandle, object userState) {
            if ((this.GetCustomerOperationCompleted == null)) {
                this.GetCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerOperationCompleted);
            }
            this.InvokeAsync("GetCustomer", new object[] {
                        CustomerId,
                        SetLockedFlag,
                        UniqueHandle}, this.GetCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCustomerCompleted only when subscribed, forwarding the raw Results for the
        /// typed args to unpack.
        /// </summary>
        private void OnGetCustomerOperationCompleted(object arg) {
            if ((this.GetCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerCompleted(this, new GetCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Customer search with many filters, sort settings and a size limit; every value is sent
        /// as-is and the server applies the filtering, ordering and limit. Items are again
        /// non-nillable elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfCustomers", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CustomerElement[] GetListOfCustomers(int AssociatedBusinessPartnerType, long AssociatedBusinessPartnerId, string CustomerNumber, string Title, string Contact, string Phone, string Address1, string AddressCity, string ZipCodeNumber, long Created, bool SearchDeletedFlag, bool SearchHiddenFlag, bool SearchBlockedFlag, bool SearchCreditMaxFlag, int OrderByType, bool OrderByDescendingFlag, int MaxElements, string UniqueHandle) {
            // The eighteen values must stay in exactly the signature's order; several neighbours
            // share a type (the string filters, the bool flags), so a swap would compile and
            // silently send a value under the wrong element.
            object[] results = this.Invoke("GetListOfCustomers", new object[] {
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
                        UniqueHandle});
            // Returns the deserialized customer list from element 0; empty and null both need
            // handling by the caller.
            return ((CustomerElement[])(results[0]));
        }
        
        /// <summary>
        /// Begin form takes the same eighteen search arguments followed by callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginGetListOfCustomers(int AssociatedBusinessPartnerType, long AssociatedBusinessPartnerId, string CustomerNumber, string Title, string Contact, string Phone, string Address1, string AddressCity, string ZipCodeNumber, long Created, bool SearchDeletedFlag, bool SearchHiddenFlag, bool SearchBlockedFlag, bool SearchCreditMaxFlag, int OrderByType, bool OrderByDescendingFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Argument order here must match both the blocking form and the signature, since
            // BeginInvoke uses the same positional mapping.
            return this.BeginInvoke("GetListOfCustomers", new object[] {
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
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the search started by BeginGetListOfCustomers and returns its array,
        /// rethrowing any failure.
        /// </summary>
        public CustomerElement[] EndGetListOfCustomers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomerElement[])(results[0]));
        }
        
        /// <summary>
        /// Event-based customer search with no user state; it forwards all eighteen arguments to
        /// the overload that also takes userState.
        /// </summary>
        public void GetListOfCustomersAsync(int AssociatedBusinessPartnerType, long AssociatedBusinessPartnerId, string CustomerNumber, string Title, string Contact, string Phone, string Address1, string AddressCity, string ZipCodeNumber, long Created, bool SearchDeletedFlag, bool SearchHiddenFlag, bool SearchBlockedFlag, bool SearchCreditMaxFlag, int OrderByType, bool OrderByDescendingFlag, int MaxElements, string UniqueHandle) {
            // Passing null as the user state means concurrent searches started this way cannot be
            // told apart in the completion handler.
            this.GetListOfCustomersAsync(AssociatedBusinessPartnerType, AssociatedBusinessPartnerId, CustomerNumber, Title, Contact, Phone, Address1, AddressCity, ZipCodeNumber, Created, SearchDeletedFlag, SearchHiddenFlag, SearchBlockedFlag, SearchCreditMaxFlag, OrderByType, OrderByDescendingFlag, MaxElements, UniqueHandle, null);
        }
    }
}
