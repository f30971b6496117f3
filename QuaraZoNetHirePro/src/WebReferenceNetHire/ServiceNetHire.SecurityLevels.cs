namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public void GetRenterStatisticsGeneralRentAsync(long RenterId, long StatisticsPeriodStartTimeStamp, long StatisticsPeriodEndTimeStamp, string UniqueHandle, object userState) {
            // The callback delegate is created on first use and kept in the field, so later calls
            // reuse it instead of allocating a new one.
            if ((this.GetRenterStatisticsGeneralRentOperationCompleted == null)) {
                this.GetRenterStatisticsGeneralRentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRenterStatisticsGeneralRentOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted back through the
            // SynchronizationContext that was current when this was called, so on a UI thread the
            // Completed event is raised on that thread.
            this.InvokeAsync("GetRenterStatisticsGeneralRent", new object[] {
                        RenterId,
                        StatisticsPeriodStartTimeStamp,
                        StatisticsPeriodEndTimeStamp,
                        UniqueHandle}, this.GetRenterStatisticsGeneralRentOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no handler attached to GetRenterStatisticsGeneralRentCompleted, the result and any
        /// error from the call are dropped without notice.
        /// </summary>
        private void OnGetRenterStatisticsGeneralRentOperationCompleted(object arg) {
            if ((this.GetRenterStatisticsGeneralRentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRenterStatisticsGeneralRentCompleted(this, new GetRenterStatisticsGeneralRentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first argument is sent as the SOAPAction header, and the request and response
        /// namespaces must match the service's XML namespace. Otherwise the request is rejected or
        /// the response does not deserialize. With Literal and Wrapped, each C# parameter name
        /// becomes an XML element name inside a wrapper element named after the operation, so
        /// renaming a parameter changes the wire format.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetSecurityLevel", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SecurityLevel GetSecurityLevel(long Id, string Number, string UniqueHandle) {
            // Invoke finds the call's metadata by this name string among the attributed methods of
            // this class. It must equal the C# method name exactly. Renaming GetSecurityLevel
            // without changing the string breaks this call and the Begin and Async variants that
            // pass the same string.
            object[] results = this.Invoke("GetSecurityLevel", new object[] {
                        Id,
                        Number,
                        UniqueHandle});
            // results[0] is the deserialized return element, typed from this method's return type.
            // The cast holds as long as the signature and the service's response schema agree.
            return ((SecurityLevel)(results[0]));
        }
        
        /// <summary>
        /// BeginInvoke returns an IAsyncResult immediately. The AsyncCallback is not marshalled to
        /// the caller's SynchronizationContext, unlike the Async variant.
        /// </summary>
        public System.IAsyncResult BeginGetSecurityLevel(long Id, string Number, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSecurityLevel", new object[] {
                        Id,
                        Number,
                        UniqueHandle}, callback, asyncState);
        }
        
        public SecurityLevel EndGetSecurityLevel(System.IAsyncResult asyncResult) {
            // asyncResult must come from BeginGetSecurityLevel on this instance. EndInvoke blocks
            // until the call finishes and rethrows any fault the call raised.
            object[] results = this.EndInvoke(asyncResult);
            return ((SecurityLevel)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so this call cannot later be singled out with
        /// CancelAsync(userState).
        /// </summary>
        public void GetSecurityLevelAsync(long Id, string Number, string UniqueHandle) {
            this.GetSecurityLevelAsync(Id, Number, UniqueHandle, null);
        }
        
        /// <summary>
        /// A non-null userState identifies this call for CancelAsync. It must be distinct from the
        /// userState of any call still outstanding, or InvokeAsync throws.
        /// </summary>
        public void GetSecurityLevelAsync(long Id, string Number, string UniqueHandle, object userState) {
            if ((this.GetSecurityLevelOperationCompleted == null)) {
                this.GetSecurityLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecurityLevelOperationCompleted);
            }
            this.InvokeAsync("GetSecurityLevel", new object[] {
                        Id,
                        Number,
                        UniqueHandle}, this.GetSecurityLevelOperationCompleted, userState);
        }
        
        private void OnGetSecurityLevelOperationCompleted(object arg) {
            // Only a subscriber to GetSecurityLevelCompleted sees the result. An exception from
            // the call arrives in the event args' Error, not as a throw, and is lost if nobody
            // subscribes.
            if ((this.GetSecurityLevelCompleted != null)) {
                // The base class always hands an InvokeCompletedEventArgs to this callback, so the
                // cast holds for callbacks it posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecurityLevelCompleted(this, new GetSecurityLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfSecurityLevels", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SecurityLevelOutput[] GetListOfSecurityLevels(SecurityLevelInput SecurityLevelInput, SecurityLevelInputSelect SecurityLevelInputSelect, string UniqueHandle) {
            object[] results = this.Invoke("GetListOfSecurityLevels", new object[] {
                        SecurityLevelInput,
                        SecurityLevelInputSelect,
                        UniqueHandle});
            // Same positional rule as the request: results[0] is the single return element, read
            // as SecurityLevelOutput[].
            return ((SecurityLevelOutput[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetListOfSecurityLevels(SecurityLevelInput SecurityLevelInput, SecurityLevelInputSelect SecurityLevelInputSelect, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfSecurityLevels", new object[] {
                        SecurityLevelInput,
                        SecurityLevelInputSelect,
                        UniqueHandle}, callback, asyncState);
        }
        
        public SecurityLevelOutput[] EndGetListOfSecurityLevels(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SecurityLevelOutput[])(results[0]));
        }
        
        public void GetListOfSecurityLevelsAsync(SecurityLevelInput SecurityLevelInput, SecurityLevelInputSelect SecurityLevelInputSelect, string UniqueHandle) {
            this.GetListOfSecurityLevelsAsync(SecurityLevelInput, SecurityLevelInputSelect, UniqueHandle, null);
        }
        
        public void GetListOfSecurityLevelsAsync(SecurityLevelInput SecurityLevelInput, SecurityLevelInputSelect SecurityLevelInputSelect, string UniqueHandle, object userState) {
            if ((this.GetListOfSecurityLevelsOperationCompleted == null)) {
                this.GetListOfSecurityLevelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfSecurityLevelsOperationCompleted);
            }
            this.InvokeAsync("GetListOfSecurityLevels", new object[] {
                        SecurityLevelInput,
                        SecurityLevelInputSelect,
                        UniqueHandle}, this.GetListOfSecurityLevelsOperationCompleted, userState);
        }
        
        private void OnGetListOfSecurityLevelsOperationCompleted(object arg) {
            if ((this.GetListOfSecurityLevelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfSecurityLevelsCompleted(this, new GetListOfSecurityLevelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateSecurityLevel", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateSecurityLevel(SecurityLevel SecurityLevel, bool GenerateElementNumber, string UniqueHandle) {
            object[] results = this.Invoke("UpdateSecurityLevel", new object[] {
                        SecurityLevel,
                        GenerateElementNumber,
                        UniqueHandle});
            // The result is unboxed to long. A change of the service's return type would fail here
            // with an invalid cast, not at compile time.
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateSecurityLevel(SecurityLevel SecurityLevel, bool GenerateElementNumber, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateSecurityLevel", new object[] {
                        SecurityLevel,
                        GenerateElementNumber,
                        UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateSecurityLevel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the same long result as the synchronous call. The two must change together.
            return ((long)(results[0]));
        }
        
        public void UpdateSecurityLevelAsync(SecurityLevel SecurityLevel, bool GenerateElementNumber, string UniqueHandle) {
            this.UpdateSecurityLevelAsync(SecurityLevel, GenerateElementNumber, UniqueHandle, null);
        }
        
        public void UpdateSecurityLevelAsync(SecurityLevel SecurityLevel, bool GenerateElementNumber, string UniqueHandle, object userState) {
            if ((this.UpdateSecurityLevelOperationCompleted == null)) {
                this.UpdateSecurityLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSecurityLevelOperationCompleted);
            }
            this.InvokeAsync("UpdateSecurityLevel", new object[] {
                        SecurityLevel,
                        GenerateElementNumber,
                        UniqueHandle}, this.UpdateSecurityLevelOperationCompleted, userState);
        }
        
        private void OnUpdateSecurityLevelOperationCompleted(object arg) {
            if ((this.UpdateSecurityLevelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSecurityLevelCompleted(this, new UpdateSecurityLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteSecurityLevel", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSecurityLevel(long Id, string Number, string UniqueHandle) {
            // Nothing is returned, but a fault from the service still surfaces as an exception
            // from Invoke.
            this.Invoke("DeleteSecurityLevel", new object[] {
                        Id,
                        Number,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteSecurityLevel(long Id, string Number, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteSecurityLevel", new object[] {
                        Id,
                        Number,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Even with no result, EndInvoke has to be called so that a fault from the call is raised
        /// to the caller.
        /// </summary>
        public void EndDeleteSecurityLevel(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteSecurityLevelAsync(long Id, string Number, string UniqueHandle) {
            this.DeleteSecurityLevelAsync(Id, Number, UniqueHandle, null);
        }
        
        public void DeleteSecurityLevelAsync(long Id, string Number, string UniqueHandle, object userState) {
            if ((this.DeleteSecurityLevelOperationCompleted == null)) {
                this.DeleteSecurityLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSecurityLevelOperationCompleted);
            }
            this.InvokeAsync("DeleteSecurityLevel", new object[] {
                        Id,
                        Number,
                        UniqueHandle}, this.DeleteSecurityLevelOperationCompleted, userState);
        }
        
        private void OnDeleteSecurityLevelOperationCompleted(object arg) {
            if ((this.DeleteSecurityLevelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations raise plain AsyncCompletedEventArgs with no Results. Callers
                // check Error and Cancelled only.
                this.DeleteSecurityLevelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/RestoreSecurityLevel", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RestoreSecurityLevel(long Id, string Number, string UniqueHandle) {
            // RestoreSecurityLevel takes the same three arguments as DeleteSecurityLevel but is a
            // separate operation with its own SOAPAction.
            this.Invoke("RestoreSecurityLevel", new object[] {
                        Id,
                        Number,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginRestoreSecurityLevel(long Id, string Number, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RestoreSecurityLevel", new object[] {
                        Id,
                        Number,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndRestoreSecurityLevel(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RestoreSecurityLevelAsync(long Id, string Number, string UniqueHandle) {
            this.RestoreSecurityLevelAsync(Id, Number, UniqueHandle, null);
        }
        
        public void RestoreSecurityLevelAsync(long Id, string Number, string UniqueHandle, object userState) {
            if ((this.RestoreSecurityLevelOperationCompleted == null)) {
                this.RestoreSecurityLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestoreSecurityLevelOperationCompleted);
            }
            this.InvokeAsync("RestoreSecurityLevel", new object[] {
                        Id,
                        Number,
                        UniqueHandle}, this.RestoreSecurityLevelOperationCompleted, userState);
        }
        
        private void OnRestoreSecurityLevelOperationCompleted(object arg) {
            if ((this.RestoreSecurityLevelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RestoreSecurityLevelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteSecurityLevelFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSecurityLevelFinal(long Id, string Number, string UniqueHandle) {
            // DeleteSecurityLevelFinal is a distinct operation from DeleteSecurityLevel, with the
            // same argument list. The method name string picks which one runs, so the two strings
            // must not be swapped.
            this.Invoke("DeleteSecurityLevelFinal", new object[] {
                        Id,
                        Number,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteSecurityLevelFinal(long Id, string Number, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteSecurityLevelFinal", new object[] {
                        Id,
                        Number,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteSecurityLevelFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteSecurityLevelFinalAsync(long Id, string Number, string UniqueHandle) {
            this.DeleteSecurityLevelFinalAsync(Id, Number, UniqueHandle, null);
        }
        
        public void DeleteSecurityLevelFinalAsync(long Id, string Number, string UniqueHandle, object userState) {
            if ((this.DeleteSecurityLevelFinalOperationCompleted == null)) {
                this.DeleteSecurityLevelFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSecurityLevelFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteSecurityLevelFinal", new object[] {
                        Id,
                        Number,
                        UniqueHandle}, this.DeleteSecurityLevelFinalOperationCompleted, userState);
        }
        
        private void OnDeleteSecurityLevelFinalOperationCompleted(object arg) {
            if ((this.DeleteSecurityLevelFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteSecurityLevelFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetCurrentSecurityLevel", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SecurityLevel GetCurrentSecurityLevel(long AdmUserId, long BusinessPartnerId, EnumBusinessPartnerTypes BusinessPartnerType, string UniqueHandle) {
            object[] results = this.Invoke("GetCurrentSecurityLevel", new object[] {
                        AdmUserId,
                        BusinessPartnerId,
                        BusinessPartnerType,
                        UniqueHandle});
            // Same cast rule as GetSecurityLevel: the returned element is read as SecurityLevel
            // from this method's return type.
            return ((SecurityLevel)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCurrentSecurityLevel(long AdmUserId, long BusinessPartnerId, EnumBusinessPartnerTypes BusinessPartnerType, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentSecurityLevel", new object[] {
                        AdmUserId,
                        BusinessPartnerId,
                        BusinessPartnerType,
                        UniqueHandle}, callback, asyncState);
        }
        
        public SecurityLevel EndGetCurrentSecurityLevel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SecurityLevel)(results[0]));
        }
        
        public void GetCurrentSecurityLevelAsync(long AdmUserId, long BusinessPartnerId, EnumBusinessPartnerTypes BusinessPartnerType, string UniqueHandle) {
            this.GetCurrentSecurityLevelAsync(AdmUserId, BusinessPartnerId, BusinessPartnerType, UniqueHandle, null);
        }
        
        public void GetCurrentSecurityLevelAsync(long AdmUserId, long BusinessPartnerId, EnumBusinessPartnerTypes BusinessPartnerType, string UniqueHandle, object userState) {
            if ((this.GetCurrentSecurityLevelOperationCompleted == null)) {
                this.GetCurrentSecurityLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentSecurityLevelOperationCompleted);
            }
            // Four arguments in signature order. The enum sits between a long and the handle and
            // is serialized by name as described above.
            this.InvokeAsync("GetCurrentSecurityLevel", new object[] {
                        AdmUserId,
                        BusinessPartnerId,
                        BusinessPartnerType,
                        UniqueHandle}, this.GetCurrentSecurityLevelOperationCompleted, userState);
        }
        
        private void OnGetCurrentSecurityLevelOperationCompleted(object arg) {
            if ((this.GetCurrentSecurityLevelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentSecurityLevelCompleted(this, new GetCurrentSecurityLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetServiceSupplier", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceSupplier GetServiceSupplier(long ServiceSupplierId, string UniqueHandle) {
            // Two arguments, sent in signature order as elements named ServiceSupplierId and
            // UniqueHandle.
            object[] results = this.Invoke("GetServiceSupplier", new object[] {
                        ServiceSupplierId,
                        UniqueHandle});
            return ((ServiceSupplier)(results[0]));
        }
        
        public System.IAsyncResult BeginGetServiceSupplier(long ServiceSupplierId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServiceSupplier", new object[] {
                        ServiceSupplierId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public ServiceSupplier EndGetServiceSupplier(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceSupplier)(results[0]));
        }
        
        public void GetServiceSupplierAsync(long ServiceSupplierId, string UniqueHandle) {
            this.GetServiceSupplierAsync(ServiceSupplierId, UniqueHandle, null);
        }
        
        public void GetServiceSupplierAsync(long ServiceSupplierId, string UniqueHandle, object userState) {
            if ((this.GetServiceSupplierOperationCompleted == null)) {
                this.GetServiceSupplierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceSupplierOperationCompleted);
            }
            this.InvokeAsync("GetServiceSupplier", new object[] {
                        ServiceSupplierId,
                        UniqueHandle}, this.GetServiceSupplierOperationCompleted, userState);
        }
        
        private void OnGetServiceSupplierOperationCompleted(object arg) {
            if ((this.GetServiceSupplierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceSupplierCompleted(this, new GetServiceSupplierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfServiceSuppliers", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ServiceSupplierElement[] GetListOfServiceSuppliers(long RenterId, string ElementNumber, string Title, long RenterOrganisationId, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            object[] results = this.Invoke("GetListOfServiceSuppliers", new object[] {
                        RenterId,
                        ElementNumber,
                        Title,
                        RenterOrganisationId,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle});
            // The array items are read as non-nillable ServiceSupplierElement entries, per the
            // return attribute above.
            return ((ServiceSupplierElement[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetListOfServiceSuppliers(long RenterId, string ElementNumber, string Title, long RenterOrganisationId, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfServiceSuppliers", new object[] {
                        RenterId,
                        ElementNumber,
                        Title,
                        RenterOrganisationId,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetListOfServiceSuppliers. Any fault is rethrown
        /// here.
        /// </summary>
        public ServiceSupplierElement[] EndGetListOfServiceSuppliers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceSupplierElement[])(results[0]));
        }
        
        public void GetListOfServiceSuppliersAsync(long RenterId, string ElementNumber, string Title, long RenterOrganisationId, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            // Forwards with a null userState, so this call cannot be cancelled by state on its
            // own.
            this.GetListOfServiceSuppliersAsync(RenterId, ElementNumber, Title, RenterOrganisationId, DeletedFlag, SearchDeletedFlag, MaxElements, UniqueHandle, null);
        }
        
        public void GetListOfServiceSuppliersAsync(long RenterId, string ElementNumber, string Title, long RenterOrganisationId, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, object userState) {
            if ((this.GetListOfServiceSuppliersOperationCompleted == null)) {
                this.GetListOfServiceSuppliersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfServiceSuppliersOperationCompleted);
            }
            // The eight arguments are repeated here and must stay in the same order as in the
            // synchronous call.
            this.InvokeAsync("GetListOfServiceSuppliers", new object[] {
                        RenterId,
                        ElementNumber,
                        Title,
                        RenterOrganisationId,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfServiceSuppliersOperationCompleted, userState);
        }
        
        private void OnGetListOfServiceSuppliersOperationCompleted(object arg) {
            if ((this.GetListOfServiceSuppliersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfServiceSuppliersCompleted(this, new GetListOfServiceSuppliersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateServiceSupplier", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateServiceSupplier(ServiceSupplier myServiceSupplier, string UniqueHandle) {
            object[] results = this.Invoke("UpdateServiceSupplier", new object[] {
                        myServiceSupplier,
                        UniqueHandle});
            // The long is unboxed from results[0]. A mismatch with the service's return type fails
            // only at run time.
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateServiceSupplier(ServiceSupplier myServiceSupplier, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateServiceSupplier", new object[] {
                        myServiceSupplier,
                        UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateServiceSupplier(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void UpdateServiceSupplierAsync(ServiceSupplier myServiceSupplier, string UniqueHandle) {
            this.UpdateServiceSupplierAsync(myServiceSupplier, UniqueHandle, null);
        }
        
        public void UpdateServiceSupplierAsync(ServiceSupplier myServiceSupplier, string UniqueHandle, object userState) {
            if ((this.UpdateServiceSupplierOperationCompleted == null)) {
                this.UpdateServiceSupplierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceSupplierOperationCompleted);
            }
            this.InvokeAsync("UpdateServiceSupplier", new object[] {
                        myServiceSupplier,
                        UniqueHandle}, this.UpdateServiceSupplierOperationCompleted, userState);
        }
        
        private void OnUpdateServiceSupplierOperationCompleted(object arg) {
            if ((this.UpdateServiceSupplierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateServiceSupplierCompleted(this, new UpdateServiceSupplierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteServiceSupplier", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteServiceSupplier(long ServiceSupplierId, string UniqueHandle) {
            // A fault from the service is raised from Invoke even though there is no result to
            // read.
            this.Invoke("DeleteServiceSupplier", new object[] {
                        ServiceSupplierId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteServiceSupplier(long ServiceSupplierId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteServiceSupplier", new object[] {
                        ServiceSupplierId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteServiceSupplier(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteServiceSupplierAsync(long ServiceSupplierId, string UniqueHandle) {
            this.DeleteServiceSupplierAsync(ServiceSupplierId, UniqueHandle, null);
        }
        
        public void DeleteServiceSupplierAsync(long ServiceSupplierId, string UniqueHandle, object userState) {
            if ((this.DeleteServiceSupplierOperationCompleted == null)) {
                this.DeleteServiceSupplierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteServiceSupplierOperationCompleted);
            }
            this.InvokeAsync("DeleteServiceSupplier", new object[] {
                        ServiceSupplierId,
                        UniqueHandle}, this.DeleteServiceSupplierOperationCompleted, userState);
        }
        
        private void OnDeleteServiceSupplierOperationCompleted(object arg) {
            if ((this.DeleteServiceSupplierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteServiceSupplierCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteServiceSupplierFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteServiceSupplierFinal(long ServiceSupplierId, string UniqueHandle) {
            // DeleteServiceSupplierFinal is a different SOAP operation from DeleteServiceSupplier
            // with identical parameters. The string picks the operation.
            this.Invoke("DeleteServiceSupplierFinal", new object[] {
                        ServiceSupplierId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteServiceSupplierFinal(long ServiceSupplierId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteServiceSupplierFinal", new object[] {
                        ServiceSupplierId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteServiceSupplierFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteServiceSupplierFinalAsync(long ServiceSupplierId, string UniqueHandle) {
            this.DeleteServiceSupplierFinalAsync(ServiceSupplierId, UniqueHandle, null);
        }
        
        public void DeleteServiceSupplierFinalAsync(long ServiceSupplierId, string UniqueHandle, object userState) {
            if ((this.DeleteServiceSupplierFinalOperationCompleted == null)) {
                this.DeleteServiceSupplierFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteServiceSupplierFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteServiceSupplierFinal", new object[] {
                        ServiceSupplierId,
                        UniqueHandle}, this.DeleteServiceSupplierFinalOperationCompleted, userState);
        }
        
        private void OnDeleteServiceSupplierFinalOperationCompleted(object arg) {
            if ((this.DeleteServiceSupplierFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteServiceSupplierFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/Ping", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Ping() {
            // An empty argument array still sends an empty wrapper element named Ping. A fault or
            // transport failure is thrown from here.
            this.Invoke("Ping", new object[0]);
        }
        
        public System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState) {
            // Passes the same empty argument array as Ping. callback and asyncState go through to
            // BeginInvoke unchanged.
            return this.BeginInvoke("Ping", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginPing call. Any failure of the call is rethrown from here.
        /// </summary>
        public void EndPing(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void PingAsync() {
            this.PingAsync(null);
        }
        
        public void PingAsync(object userState) {
            if ((this.PingOperationCompleted == null)) {
                this.PingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPingOperationCompleted);
            }
            // As with the other void operations, completion raises AsyncCompletedEventArgs, and
            // the outcome is visible only through Error and Cancelled.
            this.InvokeAsync("Ping", new object[0], this.PingOperationCompleted, userState);
        }
        
        private void OnPingOperationCompleted(object arg) {
            // With no PingCompleted handler, a failed ping is discarded without notice.
            if ((this.PingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
