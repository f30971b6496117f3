namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The userState identifies this call among every call still pending on this proxy
        /// instance, across all operations, not just this one. A second pending call with an equal
        /// userState is rejected, and CancelAsync uses the same value to find the call to cancel.
        /// </summary>
        public void GetCustomerEnsuranceAsync(long CustomerEnsuranceId, long OverrideLanguageId, string UniqueHandle, object userState) {
            // The callback delegate is created on first use and kept in a field, so later calls
            // reuse it instead of allocating a new one each time.
            if ((this.GetCustomerEnsuranceOperationCompleted == null)) {
                this.GetCustomerEnsuranceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerEnsuranceOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context here and posts the
            // completion back to it, for example the UI thread in a forms application. If that
            // thread is blocked waiting for the result, the completion can never run.
            this.InvokeAsync("GetCustomerEnsurance", new object[] {
                        CustomerEnsuranceId,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetCustomerEnsuranceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the call has ended. Errors and cancellation arrive in the event args instead
        /// of being thrown. If no handler is attached to the event by then, the result and any
        /// fault are dropped without notice.
        /// </summary>
        private void OnGetCustomerEnsuranceOperationCompleted(object arg) {
            if ((this.GetCustomerEnsuranceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed through as received. A failed
                // call still raises the event, so handlers must check Error before reading the
                // result.
                this.GetCustomerEnsuranceCompleted(this, new GetCustomerEnsuranceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI and both namespaces must match the service contract exactly. With Literal
        /// use and the Wrapped style, each parameter is sent as a child element named after the
        /// parameter. Renaming a parameter therefore changes the request on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfCustomerEnsurances", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CustomerEnsuranceElement[] GetListOfCustomerEnsurances(bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            // This string must equal the name of the method that carries the SOAP attribute,
            // because the proxy finds the operation's metadata by that name. The array must list
            // the arguments in the order of the method's parameters.
            object[] results = this.Invoke("GetListOfCustomerEnsurances", new object[] {
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // Index 0 holds the operation's return value; any out or ref values would follow it.
            // Invoke throws on a SOAP fault or transport failure, so this line runs only after a
            // successful response.
            return ((CustomerEnsuranceElement[])(results[0]));
        }
        
        /// <summary>
        /// The IAsyncResult returned here must later be passed to EndGetListOfCustomerEnsurances on
        /// this same proxy. That End call is where a fault from the call surfaces.
        /// </summary>
        public System.IAsyncResult BeginGetListOfCustomerEnsurances(bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfCustomerEnsurances", new object[] {
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits for the call if it has not finished yet, and rethrows any fault raised
        /// while it ran.
        /// </summary>
        public CustomerEnsuranceElement[] EndGetListOfCustomerEnsurances(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomerEnsuranceElement[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState. Only one call with a null userState can be pending on this
        /// proxy at a time, whichever operation it belongs to, so concurrent callers need the
        /// overload that takes a distinct state.
        /// </summary>
        public void GetListOfCustomerEnsurancesAsync(bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            this.GetListOfCustomerEnsurancesAsync(SearchDeletedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Same pattern as GetCustomerEnsuranceAsync: the delegate is built once, and userState
        /// must be unique among pending calls on this proxy.
        /// </summary>
        public void GetListOfCustomerEnsurancesAsync(bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.GetListOfCustomerEnsurancesOperationCompleted == null)) {
                this.GetListOfCustomerEnsurancesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfCustomerEnsurancesOperationCompleted);
            }
            this.InvokeAsync("GetListOfCustomerEnsurances", new object[] {
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetListOfCustomerEnsurancesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when GetListOfCustomerEnsurancesCompleted has no handler, so a failed call
        /// goes unreported unless someone is subscribed.
        /// </summary>
        private void OnGetListOfCustomerEnsurancesOperationCompleted(object arg) {
            if ((this.GetListOfCustomerEnsurancesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfCustomerEnsurancesCompleted(this, new GetListOfCustomerEnsurancesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole CustomerEnsurance object as one wrapped element. The shape of its XML
        /// follows the serialization rules of that class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateCustomerEnsurance", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateCustomerEnsurance(CustomerEnsurance myCustomerEnsurance, long OverrideLanguageId, string UniqueHandle) {
            object[] results = this.Invoke("UpdateCustomerEnsurance", new object[] {
                        myCustomerEnsurance,
                        OverrideLanguageId,
                        UniqueHandle});
            // The long comes straight from the service response and is returned unchecked. Invoke
            // has already thrown if the call failed.
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateCustomerEnsurance(CustomerEnsurance myCustomerEnsurance, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCustomerEnsurance", new object[] {
                        myCustomerEnsurance,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateCustomerEnsurance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void UpdateCustomerEnsuranceAsync(CustomerEnsurance myCustomerEnsurance, long OverrideLanguageId, string UniqueHandle) {
            this.UpdateCustomerEnsuranceAsync(myCustomerEnsurance, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Same pattern as the other Async overloads. The object passed in is serialized when the
        /// request is written, so changes to it made while the call is running may or may not be
        /// sent.
        /// </summary>
        public void UpdateCustomerEnsuranceAsync(CustomerEnsurance myCustomerEnsurance, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.UpdateCustomerEnsuranceOperationCompleted == null)) {
                this.UpdateCustomerEnsuranceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCustomerEnsuranceOperationCompleted);
            }
            this.InvokeAsync("UpdateCustomerEnsurance", new object[] {
                        myCustomerEnsurance,
                        OverrideLanguageId,
                        UniqueHandle}, this.UpdateCustomerEnsuranceOperationCompleted, userState);
        }
        
        private void OnUpdateCustomerEnsuranceOperationCompleted(object arg) {
            if ((this.UpdateCustomerEnsuranceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCustomerEnsuranceCompleted(this, new UpdateCustomerEnsuranceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation still goes through Invoke, so a fault is thrown to the caller. The
        /// empty result array is simply ignored.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteCustomerEnsurance", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCustomerEnsurance(long CustomerEnsuranceId, string UniqueHandle) {
            this.Invoke("DeleteCustomerEnsurance", new object[] {
                        CustomerEnsuranceId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteCustomerEnsurance(long CustomerEnsuranceId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCustomerEnsurance", new object[] {
                        CustomerEnsuranceId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteCustomerEnsurance(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteCustomerEnsuranceAsync(long CustomerEnsuranceId, string UniqueHandle) {
            this.DeleteCustomerEnsuranceAsync(CustomerEnsuranceId, UniqueHandle, null);
        }
        
        public void DeleteCustomerEnsuranceAsync(long CustomerEnsuranceId, string UniqueHandle, object userState) {
            if ((this.DeleteCustomerEnsuranceOperationCompleted == null)) {
                this.DeleteCustomerEnsuranceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustomerEnsuranceOperationCompleted);
            }
            this.InvokeAsync("DeleteCustomerEnsurance", new object[] {
                        CustomerEnsuranceId,
                        UniqueHandle}, this.DeleteCustomerEnsuranceOperationCompleted, userState);
        }
        
        private void OnDeleteCustomerEnsuranceOperationCompleted(object arg) {
            if ((this.DeleteCustomerEnsuranceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Takes no Results argument because the operation returns nothing. The plain
                // AsyncCompletedEventArgs carries only the error, the cancellation flag and the
                // user state.
                this.DeleteCustomerEnsuranceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is a separate SOAP action from DeleteCustomerEnsurance but takes the same two
        /// arguments. Only the action URI and operation name decide which server operation runs, so
        /// they must not be mixed up between the two.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteCustomerEnsuranceFinalFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCustomerEnsuranceFinalFinal(long CustomerEnsuranceId, string UniqueHandle) {
            // The name string here must stay DeleteCustomerEnsuranceFinalFinal. Pointing it at the
            // other delete operation would still compile and would call the wrong server
            // operation.
            this.Invoke("DeleteCustomerEnsuranceFinalFinal", new object[] {
                        CustomerEnsuranceId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteCustomerEnsuranceFinalFinal(long CustomerEnsuranceId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCustomerEnsuranceFinalFinal", new object[] {
                        CustomerEnsuranceId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteCustomerEnsuranceFinalFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteCustomerEnsuranceFinalFinalAsync(long CustomerEnsuranceId, string UniqueHandle) {
            this.DeleteCustomerEnsuranceFinalFinalAsync(CustomerEnsuranceId, UniqueHandle, null);
        }
        
        public void DeleteCustomerEnsuranceFinalFinalAsync(long CustomerEnsuranceId, string UniqueHandle, object userState) {
            if ((this.DeleteCustomerEnsuranceFinalFinalOperationCompleted == null)) {
                this.DeleteCustomerEnsuranceFinalFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustomerEnsuranceFinalFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteCustomerEnsuranceFinalFinal", new object[] {
                        CustomerEnsuranceId,
                        UniqueHandle}, this.DeleteCustomerEnsuranceFinalFinalOperationCompleted, userState);
        }
        
        private void OnDeleteCustomerEnsuranceFinalFinalOperationCompleted(object arg) {
            if ((this.DeleteCustomerEnsuranceFinalFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCustomerEnsuranceFinalFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter names CustomerGroupId, OverrideLanguageId and UniqueHandle are the element
        /// names in the request body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetCustomerGroup", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerGroup GetCustomerGroup(long CustomerGroupId, long OverrideLanguageId, string UniqueHandle) {
            object[] results = this.Invoke("GetCustomerGroup", new object[] {
                        CustomerGroupId,
                        OverrideLanguageId,
                        UniqueHandle});
            // The cast succeeds only when the response holds a CustomerGroup or null. A missing
            // element yields null, which this method returns as is.
            return ((CustomerGroup)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCustomerGroup(long CustomerGroupId, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustomerGroup", new object[] {
                        CustomerGroupId,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public CustomerGroup EndGetCustomerGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomerGroup)(results[0]));
        }
        
        public void GetCustomerGroupAsync(long CustomerGroupId, long OverrideLanguageId, string UniqueHandle) {
            this.GetCustomerGroupAsync(CustomerGroupId, OverrideLanguageId, UniqueHandle, null);
        }
        
        public void GetCustomerGroupAsync(long CustomerGroupId, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.GetCustomerGroupOperationCompleted == null)) {
                this.GetCustomerGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerGroupOperationCompleted);
            }
            this.InvokeAsync("GetCustomerGroup", new object[] {
                        CustomerGroupId,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetCustomerGroupOperationCompleted, userState);
        }
        
        private void OnGetCustomerGroupOperationCompleted(object arg) {
            if ((this.GetCustomerGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerGroupCompleted(this, new GetCustomerGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both leading parameters are long. Swapping them in the argument array still compiles and
        /// serializes, but sends each value under the other's position in the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfCustomerGroups", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CustomerGroupElement[] GetListOfCustomerGroups(long RenterOrganisationId, long RenterId, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            // The order here must match the signature exactly: RenterOrganisationId, RenterId,
            // SearchDeletedFlag, OverrideLanguageId, UniqueHandle.
            object[] results = this.Invoke("GetListOfCustomerGroups", new object[] {
                        RenterOrganisationId,
                        RenterId,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            return ((CustomerGroupElement[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetListOfCustomerGroups(long RenterOrganisationId, long RenterId, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Must use the same order as the synchronous call above. The Begin method is matched
            // to the same operation metadata by name.
            return this.BeginInvoke("GetListOfCustomerGroups", new object[] {
                        RenterOrganisationId,
                        RenterId,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public CustomerGroupElement[] EndGetListOfCustomerGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomerGroupElement[])(results[0]));
        }
        
        public void GetListOfCustomerGroupsAsync(long RenterOrganisationId, long RenterId, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            this.GetListOfCustomerGroupsAsync(RenterOrganisationId, RenterId, SearchDeletedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Same pattern as the other Async overloads, with five arguments. The order must match
        /// GetListOfCustomerGroups.
        /// </summary>
        public void GetListOfCustomerGroupsAsync(long RenterOrganisationId, long RenterId, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.GetListOfCustomerGroupsOperationCompleted == null)) {
                this.GetListOfCustomerGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfCustomerGroupsOperationCompleted);
            }
            this.InvokeAsync("GetListOfCustomerGroups", new object[] {
                        RenterOrganisationId,
                        RenterId,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetListOfCustomerGroupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when GetListOfCustomerGroupsCompleted has no handler.
        /// </summary>
        private void OnGetListOfCustomerGroupsOperationCompleted(object arg) {
            if ((this.GetListOfCustomerGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfCustomerGroupsCompleted(this, new GetListOfCustomerGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole CustomerGroup object as one wrapped element and returns the long the
        /// service answers with.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateCustomerGroup", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateCustomerGroup(CustomerGroup myCustomerGroup, long OverrideLanguageId, string UniqueHandle) {
            object[] results = this.Invoke("UpdateCustomerGroup", new object[] {
                        myCustomerGroup,
                        OverrideLanguageId,
                        UniqueHandle});
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateCustomerGroup(CustomerGroup myCustomerGroup, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCustomerGroup", new object[] {
                        myCustomerGroup,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateCustomerGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void UpdateCustomerGroupAsync(CustomerGroup myCustomerGroup, long OverrideLanguageId, string UniqueHandle) {
            this.UpdateCustomerGroupAsync(myCustomerGroup, OverrideLanguageId, UniqueHandle, null);
        }
        
        public void UpdateCustomerGroupAsync(CustomerGroup myCustomerGroup, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.UpdateCustomerGroupOperationCompleted == null)) {
                this.UpdateCustomerGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCustomerGroupOperationCompleted);
            }
            this.InvokeAsync("UpdateCustomerGroup", new object[] {
                        myCustomerGroup,
                        OverrideLanguageId,
                        UniqueHandle}, this.UpdateCustomerGroupOperationCompleted, userState);
        }
        
        private void OnUpdateCustomerGroupOperationCompleted(object arg) {
            if ((this.UpdateCustomerGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCustomerGroupCompleted(this, new UpdateCustomerGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is a separate SOAP action from DeleteCustomerGroupFinal. Both take the same
        /// arguments, so only the name and action URI tell them apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteCustomerGroup", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCustomerGroup(long CustomerGroupId, string UniqueHandle) {
            this.Invoke("DeleteCustomerGroup", new object[] {
                        CustomerGroupId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteCustomerGroup(long CustomerGroupId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCustomerGroup", new object[] {
                        CustomerGroupId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteCustomerGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteCustomerGroupAsync(long CustomerGroupId, string UniqueHandle) {
            this.DeleteCustomerGroupAsync(CustomerGroupId, UniqueHandle, null);
        }
        
        public void DeleteCustomerGroupAsync(long CustomerGroupId, string UniqueHandle, object userState) {
            if ((this.DeleteCustomerGroupOperationCompleted == null)) {
                this.DeleteCustomerGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustomerGroupOperationCompleted);
            }
            this.InvokeAsync("DeleteCustomerGroup", new object[] {
                        CustomerGroupId,
                        UniqueHandle}, this.DeleteCustomerGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised with plain AsyncCompletedEventArgs because the operation has no result.
        /// </summary>
        private void OnDeleteCustomerGroupOperationCompleted(object arg) {
            if ((this.DeleteCustomerGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCustomerGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A distinct operation from DeleteCustomerGroup. The name string in each of its four call
        /// paths must stay DeleteCustomerGroupFinal.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteCustomerGroupFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCustomerGroupFinal(long CustomerGroupId, string UniqueHandle) {
            this.Invoke("DeleteCustomerGroupFinal", new object[] {
                        CustomerGroupId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteCustomerGroupFinal(long CustomerGroupId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCustomerGroupFinal", new object[] {
                        CustomerGroupId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteCustomerGroupFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteCustomerGroupFinalAsync(long CustomerGroupId, string UniqueHandle) {
            this.DeleteCustomerGroupFinalAsync(CustomerGroupId, UniqueHandle, null);
        }
        
        public void DeleteCustomerGroupFinalAsync(long CustomerGroupId, string UniqueHandle, object userState) {
            if ((this.DeleteCustomerGroupFinalOperationCompleted == null)) {
                this.DeleteCustomerGroupFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustomerGroupFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteCustomerGroupFinal", new object[] {
                        CustomerGroupId,
                        UniqueHandle}, this.DeleteCustomerGroupFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when DeleteCustomerGroupFinalCompleted has no handler, so a failed delete
        /// started this way goes unreported unless someone is subscribed.
        /// </summary>
        private void OnDeleteCustomerGroupFinalOperationCompleted(object arg) {
            if ((this.DeleteCustomerGroupFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCustomerGroupFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetCustomerType", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerType GetCustomerType(long CustomerTypeId, long OverrideLanguageId, string UniqueHandle) {
            object[] results = this.Invoke("GetCustomerType", new object[] {
                        CustomerTypeId,
                        OverrideLanguageId,
                        UniqueHandle});
            // The cast succeeds only when the response holds a CustomerType or null.
            return ((CustomerType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCustomerType(long CustomerTypeId, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustomerType", new object[] {
                        CustomerTypeId,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public CustomerType EndGetCustomerType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomerType)(results[0]));
        }
        
        public void GetCustomerTypeAsync(long CustomerTypeId, long OverrideLanguageId, string UniqueHandle) {
            this.GetCustomerTypeAsync(CustomerTypeId, OverrideLanguageId, UniqueHandle, null);
        }
        
        public void GetCustomerTypeAsync(long CustomerTypeId, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.GetCustomerTypeOperationCompleted == null)) {
                this.GetCustomerTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerTypeOperationCompleted);
            }
            this.InvokeAsync("GetCustomerType", new object[] {
                        CustomerTypeId,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetCustomerTypeOperationCompleted, userState);
        }
        
        private void OnGetCustomerTypeOperationCompleted(object arg) {
            if ((this.GetCustomerTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerTypeCompleted(this, new GetCustomerTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three bool parameters follow two long ones. A swap among the bools compiles and
        /// serializes without error but sends a different request, so the argument lists below must
        /// keep this exact order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfCustomerTypes", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CustomerTypeElement[] GetListOfCustomerTypes(long RenterOrganisationId, long RenterId, bool SearchDeletedFlag, bool SearchHiddenFlag, bool HiddenFlag, long OverrideLanguageId, string UniqueHandle) {
            // Order: RenterOrganisationId, RenterId, SearchDeletedFlag, SearchHiddenFlag,
            // HiddenFlag, OverrideLanguageId, UniqueHandle. It must be the same in the Begin and
            // Async variants.
            object[] results = this.Invoke("GetListOfCustomerTypes", new object[] {
                        RenterOrganisationId,
                        RenterId,
                        SearchDeletedFlag,
                        SearchHiddenFlag,
                        HiddenFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            return ((CustomerTypeElement[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetListOfCustomerTypes(long RenterOrganisationId, long RenterId, bool SearchDeletedFlag, bool SearchHiddenFlag, bool HiddenFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Must list the seven arguments in the same order as GetListOfCustomerTypes.
            return this.BeginInvoke("GetListOfCustomerTypes", new object[] {
                        RenterOrganisationId,
                        RenterId,
                        SearchDeletedFlag,
                        SearchHiddenFlag,
                        HiddenFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public CustomerTypeElement[] EndGetListOfCustomerTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomerTypeElement[])(results[0]));
        }
        
        public void GetListOfCustomerTypesAsync(long RenterOrganisationId, long RenterId, bool SearchDeletedFlag, bool SearchHiddenFlag, bool HiddenFlag, long OverrideLanguageId, string UniqueHandle) {
            // Forwards all seven arguments unchanged and passes null as userState, so only one
            // such call can be pending on this proxy at a time.
            this.GetListOfCustomerTypesAsync(RenterOrganisationId, RenterId, SearchDeletedFlag, SearchHiddenFlag, HiddenFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        public void GetListOfCustomerTypesAsync(long RenterOrganisationId, long RenterId, bool SearchDeletedFlag, bool SearchHiddenFlag, bool HiddenFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.GetListOfCustomerTypesOperationCompleted == null)) {
                this.GetListOfCustomerTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfCustomerTypesOperationCompleted);
            }
            // Same seven arguments in the same order. Any change to the signature has to be made
            // in all four call paths of this operation.
            this.InvokeAsync("GetListOfCustomerTypes", new object[] {
                        RenterOrganisationId,
                        RenterId,
                        SearchDeletedFlag,
                        SearchHiddenFlag,
                        HiddenFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetListOfCustomerTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when GetListOfCustomerTypesCompleted has no handler.
        /// </summary>
        private void OnGetListOfCustomerTypesOperationCompleted(object arg) {
            if ((this.GetListOfCustomerTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfCustomerTypesCompleted(this, new GetListOfCustomerTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole CustomerType object as one wrapped element and returns the long the
        /// service answers with, unchecked.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateCustomerType", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateCustomerType(CustomerType myCustomerType, long OverrideLanguageId, string UniqueHandle) {
            object[] results = this.Invoke("UpdateCustomerType", new object[] {
                        myCustomerType,
                        OverrideLanguageId,
                        UniqueHandle});
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateCustomerType(CustomerType myCustomerType, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCustomerType", new object[] {
                        myCustomerType,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginUpdateCustomerType on this proxy. It rethrows
        /// any fault raised during the call.
        /// </summary>
        public long EndUpdateCustomerType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void UpdateCustomerTypeAsync(CustomerType myCustomerType, long OverrideLanguageId, string UniqueHandle) {
            this.UpdateCustomerTypeAsync(myCustomerType, OverrideLanguageId, UniqueHandle, null);
        }
        
        public void UpdateCustomerTypeAsync(CustomerType myCustomerType, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.UpdateCustomerTypeOperationCompleted == null)) {
                this.UpdateCustomerTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCustomerTypeOperationCompleted);
            }
            this.InvokeAsync("UpdateCustomerType", new object[] {
                        myCustomerType,
                        OverrideLanguageId,
                        UniqueHandle}, this.UpdateCustomerTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when UpdateCustomerTypeCompleted has no handler. Otherwise Error and
        /// Cancelled are handed through with the result.
        /// </summary>
        private void OnUpdateCustomerTypeOperationCompleted(object arg) {
            if ((this.UpdateCustomerTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCustomerTypeCompleted(this, new UpdateCustomerTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
