#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetAdmUser", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AdmUser GetAdmUser(long AdmUserId, int BusinessPartnerType, long BusinessPartnerId, string UniqueHandle) {
            // Invoke looks up the operation by this name among the proxy's methods. It takes the
            // SOAP action, namespaces and parameter names from the attributes on GetAdmUser. The
            // Begin and Async variants pass the same string, so renaming this method breaks all
            // three. The array is serialized by position, so its order must follow the signature.
            object[] results = this.Invoke("GetAdmUser", new object[] {
                        AdmUserId,
                        BusinessPartnerType,
                        BusinessPartnerId,
                        UniqueHandle});
            // results[0] holds the deserialized return element; later indices would only carry out
            // or ref parameters, and this operation has none. A SOAP fault is thrown from Invoke
            // as a SoapException before this line runs.
            return ((AdmUser)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAdmUser(long AdmUserId, int BusinessPartnerType, long BusinessPartnerId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The IAsyncResult returned here must be
            // handed to EndGetAdmUser, which waits for the response and reads it. The Async
            // overloads below need no End call.
            return this.BeginInvoke("GetAdmUser", new object[] {
                        AdmUserId,
                        BusinessPartnerType,
                        BusinessPartnerId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public AdmUser EndGetAdmUser(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the response has arrived, then rethrows any fault or
            // transport error. Errors of the Begin form therefore surface here, not at
            // BeginGetAdmUser.
            object[] results = this.EndInvoke(asyncResult);
            return ((AdmUser)(results[0]));
        }
        
        /// <remarks/>
        public void GetAdmUserAsync(long AdmUserId, int BusinessPartnerType, long BusinessPartnerId, string UniqueHandle) {
            // Passes a null user state. The base class keys pending async calls by user state,
            // which CancelAsync uses. A second call through this overload while the first is still
            // pending is refused, so pass a distinct state to run calls side by side.
            this.GetAdmUserAsync(AdmUserId, BusinessPartnerType, BusinessPartnerId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetAdmUserAsync(long AdmUserId, int BusinessPartnerType, long BusinessPartnerId, string UniqueHandle, object userState) {
            // The delegate is created on first use and kept. Every GetAdmUserAsync call therefore
            // reports through the same OnGetAdmUserOperationCompleted.
            if ((this.GetAdmUserOperationCompleted == null)) {
                this.GetAdmUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAdmUserOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and posts the completion
            // delegate back to it. When started from a UI thread, the GetAdmUserCompleted handlers
            // run on that thread.
            this.InvokeAsync("GetAdmUser", new object[] {
                        AdmUserId,
                        BusinessPartnerType,
                        BusinessPartnerId,
                        UniqueHandle}, this.GetAdmUserOperationCompleted, userState);
        }
        
        private void OnGetAdmUserOperationCompleted(object arg) {
            // With no handler attached, the response is dropped, including any error. A failed
            // call then leaves no trace.
            if ((this.GetAdmUserCompleted != null)) {
                // Error and Cancelled are passed on, not thrown here. A handler has to check them
                // before reading the result.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The user state given to GetAdmUserAsync comes back here as UserState. It is the
                // only way one handler can tell concurrent calls apart.
                this.GetAdmUserCompleted(this, new GetAdmUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfAdmUsers", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AdmUserElement[] GetListOfAdmUsers([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<EnumBusinessPartnerTypes> BusinessPartnerType, long BusinessPartnerId, string Logon, string Title, string UserDefined1, string UserDefined2, string UserDefined3, long ProfileId, bool SearchDeletedFlag, bool DeletedFlag, bool SearchBlockedFlag, bool BlockedFlag, string UniqueHandle) {
            // Because of IsNullable=true on the parameter, a null BusinessPartnerType goes out as
            // an element marked xsi:nil, not left out. A set value travels as the member name,
            // unlike the plain int GetAdmUser takes.
            object[] results = this.Invoke("GetListOfAdmUsers", new object[] {
                        BusinessPartnerType,
                        BusinessPartnerId,
                        Logon,
                        Title,
                        UserDefined1,
                        UserDefined2,
                        UserDefined3,
                        ProfileId,
                        SearchDeletedFlag,
                        DeletedFlag,
                        SearchBlockedFlag,
                        BlockedFlag,
                        UniqueHandle});
            return ((AdmUserElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfAdmUsers(System.Nullable<EnumBusinessPartnerTypes> BusinessPartnerType, long BusinessPartnerId, string Logon, string Title, string UserDefined1, string UserDefined2, string UserDefined3, long ProfileId, bool SearchDeletedFlag, bool DeletedFlag, bool SearchBlockedFlag, bool BlockedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfAdmUsers", new object[] {
                        BusinessPartnerType,
                        BusinessPartnerId,
                        Logon,
                        Title,
                        UserDefined1,
                        UserDefined2,
                        UserDefined3,
                        ProfileId,
                        SearchDeletedFlag,
                        DeletedFlag,
                        SearchBlockedFlag,
                        BlockedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public AdmUserElement[] EndGetListOfAdmUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AdmUserElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfAdmUsersAsync(System.Nullable<EnumBusinessPartnerTypes> BusinessPartnerType, long BusinessPartnerId, string Logon, string Title, string UserDefined1, string UserDefined2, string UserDefined3, long ProfileId, bool SearchDeletedFlag, bool DeletedFlag, bool SearchBlockedFlag, bool BlockedFlag, string UniqueHandle) {
            this.GetListOfAdmUsersAsync(BusinessPartnerType, BusinessPartnerId, Logon, Title, UserDefined1, UserDefined2, UserDefined3, ProfileId, SearchDeletedFlag, DeletedFlag, SearchBlockedFlag, BlockedFlag, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfAdmUsersAsync(System.Nullable<EnumBusinessPartnerTypes> BusinessPartnerType, long BusinessPartnerId, string Logon, string Title, string UserDefined1, string UserDefined2, string UserDefined3, long ProfileId, bool SearchDeletedFlag, bool DeletedFlag, bool SearchBlockedFlag, bool BlockedFlag, string UniqueHandle, object userState) {
            if ((this.GetListOfAdmUsersOperationCompleted == null)) {
                this.GetListOfAdmUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfAdmUsersOperationCompleted);
            }
            // The thirteen values keep the order of GetListOfAdmUsers' signature, against which
            // the serializer maps them by position. Two swapped bools of the same type would
            // compile and be sent under each other's element names.
            this.InvokeAsync("GetListOfAdmUsers", new object[] {
                        BusinessPartnerType,
                        BusinessPartnerId,
                        Logon,
                        Title,
                        UserDefined1,
                        UserDefined2,
                        UserDefined3,
                        ProfileId,
                        SearchDeletedFlag,
                        DeletedFlag,
                        SearchBlockedFlag,
                        BlockedFlag,
                        UniqueHandle}, this.GetListOfAdmUsersOperationCompleted, userState);
        }
        
        private void OnGetListOfAdmUsersOperationCompleted(object arg) {
            if ((this.GetListOfAdmUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfAdmUsersCompleted(this, new GetListOfAdmUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateAdmUser", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateAdmUser(AdmUser myAdmUser, string UniqueHandle) {
            // With wrapped literal style, the request element is named myAdmUser after the
            // parameter. Renaming the parameter changes what the service receives.
            object[] results = this.Invoke("UpdateAdmUser", new object[] {
                        myAdmUser,
                        UniqueHandle});
            // This return is unboxed, unlike the reference-type returns above, so results[0] must
            // be a boxed long. The serializer builds it from the declared return type.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateAdmUser(AdmUser myAdmUser, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateAdmUser", new object[] {
                        myAdmUser,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateAdmUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateAdmUserAsync(AdmUser myAdmUser, string UniqueHandle) {
            this.UpdateAdmUserAsync(myAdmUser, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateAdmUserAsync(AdmUser myAdmUser, string UniqueHandle, object userState) {
            if ((this.UpdateAdmUserOperationCompleted == null)) {
                this.UpdateAdmUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAdmUserOperationCompleted);
            }
            this.InvokeAsync("UpdateAdmUser", new object[] {
                        myAdmUser,
                        UniqueHandle}, this.UpdateAdmUserOperationCompleted, userState);
        }
        
        private void OnUpdateAdmUserOperationCompleted(object arg) {
            if ((this.UpdateAdmUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateAdmUserCompleted(this, new UpdateAdmUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/ChangePassword", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangePassword(long AdmUserId, string Logon, string Password, string NewPassword, string UniqueHandle) {
            // The result array is discarded because the operation returns nothing. Completing
            // without an exception is the only sign of success.
            this.Invoke("ChangePassword", new object[] {
                        AdmUserId,
                        Logon,
                        Password,
                        NewPassword,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginChangePassword(long AdmUserId, string Logon, string Password, string NewPassword, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangePassword", new object[] {
                        AdmUserId,
                        Logon,
                        Password,
                        NewPassword,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndChangePassword(System.IAsyncResult asyncResult) {
            // The call is still needed for a void operation: it waits for completion and rethrows
            // a fault that would otherwise be lost.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ChangePasswordAsync(long AdmUserId, string Logon, string Password, string NewPassword, string UniqueHandle) {
            this.ChangePasswordAsync(AdmUserId, Logon, Password, NewPassword, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void ChangePasswordAsync(long AdmUserId, string Logon, string Password, string NewPassword, string UniqueHandle, object userState) {
            if ((this.ChangePasswordOperationCompleted == null)) {
                this.ChangePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePasswordOperationCompleted);
            }
            this.InvokeAsync("ChangePassword", new object[] {
                        AdmUserId,
                        Logon,
                        Password,
                        NewPassword,
                        UniqueHandle}, this.ChangePasswordOperationCompleted, userState);
        }
        
        private void OnChangePasswordOperationCompleted(object arg) {
            if ((this.ChangePasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value there are no Results to pass on. Handlers get the base
                // AsyncCompletedEventArgs, carrying only the error, the cancel flag and the user
                // state.
                this.ChangePasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteAdmUser", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAdmUser(long AdmUserId, string UniqueHandle) {
            // Takes the same arguments as RestoreAdmUser and DeleteAdmUserFinal; each reaches the
            // service only through its own action name. Copying the wrong name string here would
            // run another operation with no compile-time sign.
            this.Invoke("DeleteAdmUser", new object[] {
                        AdmUserId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteAdmUser(long AdmUserId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAdmUser", new object[] {
                        AdmUserId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteAdmUser(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteAdmUserAsync(long AdmUserId, string UniqueHandle) {
            this.DeleteAdmUserAsync(AdmUserId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteAdmUserAsync(long AdmUserId, string UniqueHandle, object userState) {
            if ((this.DeleteAdmUserOperationCompleted == null)) {
                this.DeleteAdmUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAdmUserOperationCompleted);
            }
            this.InvokeAsync("DeleteAdmUser", new object[] {
                        AdmUserId,
                        UniqueHandle}, this.DeleteAdmUserOperationCompleted, userState);
        }
        
        private void OnDeleteAdmUserOperationCompleted(object arg) {
            if ((this.DeleteAdmUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAdmUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/RestoreAdmUser", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RestoreAdmUser(long AdmUserId, string UniqueHandle) {
            this.Invoke("RestoreAdmUser", new object[] {
                        AdmUserId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRestoreAdmUser(long AdmUserId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RestoreAdmUser", new object[] {
                        AdmUserId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRestoreAdmUser(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RestoreAdmUserAsync(long AdmUserId, string UniqueHandle) {
            this.RestoreAdmUserAsync(AdmUserId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void RestoreAdmUserAsync(long AdmUserId, string UniqueHandle, object userState) {
            if ((this.RestoreAdmUserOperationCompleted == null)) {
                this.RestoreAdmUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestoreAdmUserOperationCompleted);
            }
            this.InvokeAsync("RestoreAdmUser", new object[] {
                        AdmUserId,
                        UniqueHandle}, this.RestoreAdmUserOperationCompleted, userState);
        }
        
        private void OnRestoreAdmUserOperationCompleted(object arg) {
            if ((this.RestoreAdmUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RestoreAdmUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteAdmUserFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAdmUserFinal(long AdmUserId, string UniqueHandle) {
            this.Invoke("DeleteAdmUserFinal", new object[] {
                        AdmUserId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteAdmUserFinal(long AdmUserId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAdmUserFinal", new object[] {
                        AdmUserId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteAdmUserFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteAdmUserFinalAsync(long AdmUserId, string UniqueHandle) {
            this.DeleteAdmUserFinalAsync(AdmUserId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteAdmUserFinalAsync(long AdmUserId, string UniqueHandle, object userState) {
            if ((this.DeleteAdmUserFinalOperationCompleted == null)) {
                this.DeleteAdmUserFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAdmUserFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteAdmUserFinal", new object[] {
                        AdmUserId,
                        UniqueHandle}, this.DeleteAdmUserFinalOperationCompleted, userState);
        }
        
        private void OnDeleteAdmUserFinalOperationCompleted(object arg) {
            if ((this.DeleteAdmUserFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAdmUserFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfOnlineAdmUsers", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public OnlineAdmUserElement[] GetListOfOnlineAdmUsers(string UniqueHandle) {
            // Sends only the handle, so no filter narrows the list on this side.
            object[] results = this.Invoke("GetListOfOnlineAdmUsers", new object[] {
                        UniqueHandle});
            return ((OnlineAdmUserElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfOnlineAdmUsers(string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfOnlineAdmUsers", new object[] {
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public OnlineAdmUserElement[] EndGetListOfOnlineAdmUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OnlineAdmUserElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfOnlineAdmUsersAsync(string UniqueHandle) {
            this.GetListOfOnlineAdmUsersAsync(UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfOnlineAdmUsersAsync(string UniqueHandle, object userState) {
            if ((this.GetListOfOnlineAdmUsersOperationCompleted == null)) {
                this.GetListOfOnlineAdmUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfOnlineAdmUsersOperationCompleted);
            }
            this.InvokeAsync("GetListOfOnlineAdmUsers", new object[] {
                        UniqueHandle}, this.GetListOfOnlineAdmUsersOperationCompleted, userState);
        }
        
        private void OnGetListOfOnlineAdmUsersOperationCompleted(object arg) {
            if ((this.GetListOfOnlineAdmUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfOnlineAdmUsersCompleted(this, new GetListOfOnlineAdmUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/CheckIfLogonExist", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckIfLogonExist(string Logon, string UniqueHandle) {
            object[] results = this.Invoke("CheckIfLogonExist", new object[] {
                        Logon,
                        UniqueHandle});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckIfLogonExist(string Logon, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckIfLogonExist", new object[] {
                        Logon,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndCheckIfLogonExist(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckIfLogonExistAsync(string Logon, string UniqueHandle) {
            this.CheckIfLogonExistAsync(Logon, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void CheckIfLogonExistAsync(string Logon, string UniqueHandle, object userState) {
            if ((this.CheckIfLogonExistOperationCompleted == null)) {
                this.CheckIfLogonExistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckIfLogonExistOperationCompleted);
            }
            this.InvokeAsync("CheckIfLogonExist", new object[] {
                        Logon,
                        UniqueHandle}, this.CheckIfLogonExistOperationCompleted, userState);
        }
        
        private void OnCheckIfLogonExistOperationCompleted(object arg) {
            if ((this.CheckIfLogonExistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckIfLogonExistCompleted(this, new CheckIfLogonExistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetAdmUserProfile", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AdmUserProfileReturnStruct GetAdmUserProfile(long AdmUserProfileId, string UniqueHandle) {
            object[] results = this.Invoke("GetAdmUserProfile", new object[] {
                        AdmUserProfileId,
                        UniqueHandle});
            return ((AdmUserProfileReturnStruct)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAdmUserProfile(long AdmUserProfileId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAdmUserProfile", new object[] {
                        AdmUserProfileId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public AdmUserProfileReturnStruct EndGetAdmUserProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AdmUserProfileReturnStruct)(results[0]));
        }
        
        /// <remarks/>
        public void GetAdmUserProfileAsync(long AdmUserProfileId, string UniqueHandle) {
            this.GetAdmUserProfileAsync(AdmUserProfileId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetAdmUserProfileAsync(long AdmUserProfileId, string UniqueHandle, object userState) {
            if ((this.GetAdmUserProfileOperationCompleted == null)) {
                this.GetAdmUserProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAdmUserProfileOperationCompleted);
            }
            this.InvokeAsync("GetAdmUserProfile", new object[] {
                        AdmUserProfileId,
                        UniqueHandle}, this.GetAdmUserProfileOperationCompleted, userState);
        }
        
        private void OnGetAdmUserProfileOperationCompleted(object arg) {
            if ((this.GetAdmUserProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAdmUserProfileCompleted(this, new GetAdmUserProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfAdmUserProfiles", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AdmUserProfileElement[] GetListOfAdmUserProfiles(string AdmUserProfileTitle, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<EnumBusinessPartnerTypes> businessPartnerType, bool SearchDeletedFlag, string UniqueHandle) {
            // The enum parameter here is named businessPartnerType in lower case. The parameter
            // name becomes the XML element name, so this request carries businessPartnerType while
            // GetListOfAdmUsers sends BusinessPartnerType. Renaming either parameter changes what
            // the service receives.
            object[] results = this.Invoke("GetListOfAdmUserProfiles", new object[] {
                        AdmUserProfileTitle,
                        businessPartnerType,
                        SearchDeletedFlag,
                        UniqueHandle});
            return ((AdmUserProfileElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfAdmUserProfiles(string AdmUserProfileTitle, System.Nullable<EnumBusinessPartnerTypes> businessPartnerType, bool SearchDeletedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfAdmUserProfiles", new object[] {
                        AdmUserProfileTitle,
                        businessPartnerType,
                        SearchDeletedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public AdmUserProfileElement[] EndGetListOfAdmUserProfiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AdmUserProfileElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfAdmUserProfilesAsync(string AdmUserProfileTitle, System.Nullable<EnumBusinessPartnerTypes> businessPartnerType, bool SearchDeletedFlag, string UniqueHandle) {
            this.GetListOfAdmUserProfilesAsync(AdmUserProfileTitle, businessPartnerType, SearchDeletedFlag, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfAdmUserProfilesAsync(string AdmUserProfileTitle, System.Nullable<EnumBusinessPartnerTypes> businessPartnerType, bool SearchDeletedFlag, string UniqueHandle, object userState) {
            if ((this.GetListOfAdmUserProfilesOperationCompleted == null)) {
                this.GetListOfAdmUserProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfAdmUserProfilesOperationCompleted);
            }
            this.InvokeAsync("GetListOfAdmUserProfiles", new object[] {
                        AdmUserProfileTitle,
                        businessPartnerType,
                        SearchDeletedFlag,
                        UniqueHandle}, this.GetListOfAdmUserProfilesOperationCompleted, userState);
        }
        
        private void OnGetListOfAdmUserProfilesOperationCompleted(object arg) {
            if ((this.GetListOfAdmUserProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfAdmUserProfilesCompleted(this, new GetListOfAdmUserProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateAdmUserProfile", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateAdmUserProfile(AdmUserProfileReturnStruct myAdmUserProfileStruct, string UniqueHandle) {
            // Takes the same AdmUserProfileReturnStruct type that GetAdmUserProfile returns. A
            // fetched profile can therefore be edited and sent back without conversion. The
            // element goes out as myAdmUserProfileStruct, after the parameter name.
            object[] results = this.Invoke("UpdateAdmUserProfile", new object[] {
                        myAdmUserProfileStruct,
                        UniqueHandle});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateAdmUserProfile(AdmUserProfileReturnStruct myAdmUserProfileStruct, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateAdmUserProfile", new object[] {
                        myAdmUserProfileStruct,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateAdmUserProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateAdmUserProfileAsync(AdmUserProfileReturnStruct myAdmUserProfileStruct, string UniqueHandle) {
            this.UpdateAdmUserProfileAsync(myAdmUserProfileStruct, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateAdmUserProfileAsync(AdmUserProfileReturnStruct myAdmUserProfileStruct, string UniqueHandle, object userState) {
            if ((this.UpdateAdmUserProfileOperationCompleted == null)) {
                this.UpdateAdmUserProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAdmUserProfileOperationCompleted);
            }
            this.InvokeAsync("UpdateAdmUserProfile", new object[] {
                        myAdmUserProfileStruct,
                        UniqueHandle}, this.UpdateAdmUserProfileOperationCompleted, userState);
        }
        
        private void OnUpdateAdmUserProfileOperationCompleted(object arg) {
            if ((this.UpdateAdmUserProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateAdmUserProfileCompleted(this, new UpdateAdmUserProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteAdmUserProfile", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAdmUserProfile(long AdmUserProfileId, string UniqueHandle) {
            this.Invoke("DeleteAdmUserProfile", new object[] {
                        AdmUserProfileId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteAdmUserProfile(long AdmUserProfileId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAdmUserProfile", new object[] {
                        AdmUserProfileId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteAdmUserProfile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteAdmUserProfileAsync(long AdmUserProfileId, string UniqueHandle) {
            this.DeleteAdmUserProfileAsync(AdmUserProfileId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteAdmUserProfileAsync(long AdmUserProfileId, string UniqueHandle, object userState) {
            if ((this.DeleteAdmUserProfileOperationCompleted == null)) {
                this.DeleteAdmUserProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAdmUserProfileOperationCompleted);
            }
            this.InvokeAsync("DeleteAdmUserProfile", new object[] {
                        AdmUserProfileId,
                        UniqueHandle}, this.DeleteAdmUserProfileOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
