/*
 * Calls the NetHire SOAP service's LatestClientVersion, GetSystemInfo, GetSystemInfoObjectCount,
 * GetTaxCode and LogToDB operations through SoapHttpClientProtocol, each in three forms: a
 * blocking call through Invoke, a Begin/End pair over IAsyncResult, and an event-based XxxAsync
 * whose completion runs an OnXxxOperationCompleted handler that raises XxxCompleted. Every form
 * packs the arguments into an object array in parameter order. Where the operation returns a
 * value, every form reads it from the first slot of the results. The constructor and the hiding
 * Url and UseDefaultCredentials properties share the useDefaultCredentialsSetExplicitly flag,
 * which decides whether moving to another address may switch default credentials off.
 */
namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ServiceNetHire() {
            // Assigns through the hiding Url property below, so the credential rule in its setter
            // already runs here for the built-in default address.
            this.Url = "http://localhost/WebServiceNetHireCur/ServiceNetHire.asmx";
            // When the address check returns true, default credentials go on and the flag stays
            // false, leaving a later move to an address that fails the check free to turn them
            // off; otherwise the flag is set true so no Url change touches credentials.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                // Must follow the line above: assigning this.UseDefaultCredentials runs the hiding
                // setter, which sets the flag true, and only this reset marks the choice as the
                // constructor's rather than a caller's.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Hidden with new, so the credential rule applies only to assignments made through a
        /// ServiceNetHire reference; code holding the object as SoapHttpClientProtocol sets the
        /// base property directly.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // Default credentials are dropped only when all three hold: the current address
                // passes the check, the flag is false, and the new address fails it. Example:
                // built with a passing default and no credential choice by a caller, then given a
                // failing address, the proxy turns credentials off; given another passing address
                // instead, it leaves them on.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes the base property, not the hiding one, so the flag stays false and
                    // the change counts as automatic.
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Any assignment through this property, true or false, marks the choice as explicit, after
        /// which the Url setter leaves credentials as they are.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/LatestClientVersion", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LatestClientVersion() {
            // Runs the call synchronously with an empty argument list; the reply's return value
            // comes back in the first slot of the results and is cast to string.
            object[] results = this.Invoke("LatestClientVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLatestClientVersion(System.AsyncCallback callback, object asyncState) {
            // Starts the same call without blocking; the returned IAsyncResult must be handed to
            // EndLatestClientVersion to get the result.
            return this.BeginInvoke("LatestClientVersion", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndLatestClientVersion(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call begun by BeginLatestClientVersion if it has not
            // finished, and surfaces any failure here rather than in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LatestClientVersionAsync() {
            this.LatestClientVersionAsync(null);
        }
        
        /// <remarks/>
        public void LatestClientVersionAsync(object userState) {
            // The callback delegate is created on first use and kept, so later calls reuse it.
            if ((this.LatestClientVersionOperationCompleted == null)) {
                this.LatestClientVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLatestClientVersionOperationCompleted);
            }
            // InvokeAsync returns at once; on completion it passes InvokeCompletedEventArgs to the
            // callback above through the synchronization context current at this call.
            this.InvokeAsync("LatestClientVersion", new object[0], this.LatestClientVersionOperationCompleted, userState);
        }
        
        private void OnLatestClientVersionOperationCompleted(object arg) {
            // With no handler attached the result and any error are dropped; errors arrive in
            // invokeArgs.Error rather than being thrown.
            if ((this.LatestClientVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LatestClientVersionCompleted(this, new LatestClientVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetSystemInfo", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SystemInfo GetSystemInfo(string UniqueHandle) {
            // Invoke matches the array to the method's parameters by position, so the array must
            // list them in signature order; here UniqueHandle is the sole argument.
            object[] results = this.Invoke("GetSystemInfo", new object[] {
                        UniqueHandle});
            return ((SystemInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSystemInfo(string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSystemInfo", new object[] {
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public SystemInfo EndGetSystemInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SystemInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetSystemInfoAsync(string UniqueHandle) {
            this.GetSystemInfoAsync(UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetSystemInfoAsync(string UniqueHandle, object userState) {
            if ((this.GetSystemInfoOperationCompleted == null)) {
                this.GetSystemInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSystemInfoOperationCompleted);
            }
            this.InvokeAsync("GetSystemInfo", new object[] {
                        UniqueHandle}, this.GetSystemInfoOperationCompleted, userState);
        }
        
        private void OnGetSystemInfoOperationCompleted(object arg) {
            if ((this.GetSystemInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSystemInfoCompleted(this, new GetSystemInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetSystemInfoObjectCount", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObjectCountStruct GetSystemInfoObjectCount(string UniqueHandle) {
            object[] results = this.Invoke("GetSystemInfoObjectCount", new object[] {
                        UniqueHandle});
            return ((ObjectCountStruct)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSystemInfoObjectCount(string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSystemInfoObjectCount", new object[] {
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ObjectCountStruct EndGetSystemInfoObjectCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ObjectCountStruct)(results[0]));
        }
        
        /// <remarks/>
        public void GetSystemInfoObjectCountAsync(string UniqueHandle) {
            this.GetSystemInfoObjectCountAsync(UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetSystemInfoObjectCountAsync(string UniqueHandle, object userState) {
            if ((this.GetSystemInfoObjectCountOperationCompleted == null)) {
                this.GetSystemInfoObjectCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSystemInfoObjectCountOperationCompleted);
            }
            this.InvokeAsync("GetSystemInfoObjectCount", new object[] {
                        UniqueHandle}, this.GetSystemInfoObjectCountOperationCompleted, userState);
        }
        
        private void OnGetSystemInfoObjectCountOperationCompleted(object arg) {
            if ((this.GetSystemInfoObjectCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole results array, error, cancel flag and user state pass unchanged into
                // the event arguments handed to the handlers.
                this.GetSystemInfoObjectCountCompleted(this, new GetSystemInfoObjectCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetTaxCode", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxCode GetTaxCode(long TaxCodeId, long OverrideLanguageId, string UniqueHandle) {
            // The three values go in signature order, TaxCodeId, OverrideLanguageId, then
            // UniqueHandle; the two longs are boxed into the object array.
            object[] results = this.Invoke("GetTaxCode", new object[] {
                        TaxCodeId,
                        OverrideLanguageId,
                        UniqueHandle});
            return ((TaxCode)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTaxCode(long TaxCodeId, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaxCode", new object[] {
                        TaxCodeId,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaxCode EndGetTaxCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaxCode)(results[0]));
        }
        
        /// <remarks/>
        public void GetTaxCodeAsync(long TaxCodeId, long OverrideLanguageId, string UniqueHandle) {
            // Forwards with a null user state, which reaches the handler unchanged as UserState.
            this.GetTaxCodeAsync(TaxCodeId, OverrideLanguageId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetTaxCodeAsync(long TaxCodeId, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.GetTaxCodeOperationCompleted == null)) {
                this.GetTaxCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxCodeOperationCompleted);
            }
            this.InvokeAsync("GetTaxCode", new object[] {
                        TaxCodeId,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetTaxCodeOperationCompleted, userState);
        }
        
        private void OnGetTaxCodeOperationCompleted(object arg) {
            if ((this.GetTaxCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaxCodeCompleted(this, new GetTaxCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/LogToDB", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogToDB(string Module, string Title, string Text, int LogType, long LogonId, string UniqueHandle) {
            // The operation returns nothing to read, so Invoke's results are ignored; a fault
            // still surfaces here as an exception.
            this.Invoke("LogToDB", new object[] {
                        Module,
                        Title,
                        Text,
                        LogType,
                        LogonId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogToDB(string Module, string Title, string Text, int LogType, long LogonId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogToDB", new object[] {
                        Module,
                        Title,
                        Text,
                        LogType,
                        LogonId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndLogToDB(System.IAsyncResult asyncResult) {
            // Called only to finish the call begun by BeginLogToDB and to raise any failure it
            // met; there is no value to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void LogToDBAsync(string Module, string Title, string Text, int LogType, long LogonId, string UniqueHandle) {
            this.LogToDBAsync(Module, Title, Text, LogType, LogonId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void LogToDBAsync(string Module, string Title, string Text, int LogType, long LogonId, string UniqueHandle, object userState) {
            if ((this.LogToDBOperationCompleted == null)) {
                this.LogToDBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogToDBOperationCompleted);
            }
            this.InvokeAsync("LogToDB", new object[] {
                        Module,
                        Title,
                        Text,
                        LogType,
                        LogonId,
                        UniqueHandle}, this.LogToDBOperationCompleted, userState);
        }
        
        private void OnLogToDBOperationCompleted(object arg) {
            if ((this.LogToDBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, plain AsyncCompletedEventArgs suffices, holding only
                // the error, cancel flag and user state.
                this.LogToDBCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
