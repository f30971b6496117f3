namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The completion is posted through the SynchronizationContext captured when the
        /// asynchronous call started, so a handler attached on a UI thread runs on that thread.
        /// With no subscriber, the result and any error are discarded without a trace.
        /// </summary>
        private void OnGetTransportZoneOperationCompleted(object arg) {
            if ((this.GetTransportZoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransportZoneCompleted(this, new GetTransportZoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The SOAP action and both namespaces must match the service contract exactly, or the
        /// server rejects or misroutes the message. With Wrapped parameters, each argument is
        /// written as a child element named after the C# parameter. Renaming RenterId,
        /// SearchDeletedFlag, MaxElements or UniqueHandle therefore changes the XML the server
        /// receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfTransportZones", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public QuaraZo.NetHirePro.WebReferenceNetHire.TransportZoneElement[] GetListOfTransportZones(long RenterId, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            // The string must equal this method's own name, because Invoke looks up the
            // operation's SOAP attributes and parameter list by that name. Renaming the C# method
            // without changing the string breaks the call at run time, not at compile time. The
            // array is matched to the parameters by position, so its order must follow the
            // signature.
            object[] results = this.Invoke("GetListOfTransportZones", new object[] {
                        RenterId,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle});
            // Invoke puts the return value at index 0. The cast does not convert elements. A
            // response with no list element can yield null rather than an empty array, so callers
            // should handle both.
            return ((QuaraZo.NetHirePro.WebReferenceNetHire.TransportZoneElement[])(results[0]));
        }

        /// <summary>
        /// The name passed is the synchronous method's name, not the Begin method's, because the
        /// operation metadata is keyed by it. Faults from the server are not thrown here; they
        /// surface from EndGetListOfTransportZones.
        /// </summary>
        public System.IAsyncResult BeginGetListOfTransportZones(long RenterId, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfTransportZones", new object[] {
                        RenterId,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }

        public QuaraZo.NetHirePro.WebReferenceNetHire.TransportZoneElement[] EndGetListOfTransportZones(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the response arrives if it has not yet. It rethrows a SOAP
            // fault as SoapException. It must receive the IAsyncResult returned by the matching
            // Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((QuaraZo.NetHirePro.WebReferenceNetHire.TransportZoneElement[])(results[0]));
        }

        /// <summary>
        /// Passes a null userState. Overlapping calls made through this overload all carry the same
        /// state, so they cannot be told apart in the handler or cancelled one by one.
        /// </summary>
        public void GetListOfTransportZonesAsync(long RenterId, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            this.GetListOfTransportZonesAsync(RenterId, SearchDeletedFlag, MaxElements, UniqueHandle, null);
        }

        /// <summary>
        /// Use the overload with userState when several calls may be pending at once; give each a
        /// distinct object.
        /// </summary>
        public void GetListOfTransportZonesAsync(long RenterId, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, object userState) {
            // The delegate is built on first use and then reused for every later call. Two callers
            // racing here would only build equivalent delegates.
            if ((this.GetListOfTransportZonesOperationCompleted == null)) {
                this.GetListOfTransportZonesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfTransportZonesOperationCompleted);
            }
            // InvokeAsync returns at once, and the outcome arrives only through
            // GetListOfTransportZonesCompleted. The library tracks outstanding calls by userState.
            // That same value is what CancelAsync takes to abort this call, and a userState
            // already in use by another pending call is rejected.
            this.InvokeAsync("GetListOfTransportZones", new object[] {
                        RenterId,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfTransportZonesOperationCompleted, userState);
        }

        /// <summary>
        /// Same dispatch as the other completion handlers. The cast to InvokeCompletedEventArgs
        /// holds because InvokeAsync above was given this callback.
        /// </summary>
        private void OnGetListOfTransportZonesOperationCompleted(object arg) {
            if ((this.GetListOfTransportZonesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. A handler
                // should check Error and Cancelled before using the list.
                this.GetListOfTransportZonesCompleted(this, new GetListOfTransportZonesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The whole myTransportZone object is serialized as one element named after the parameter.
        /// Its public members decide what the server sees.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateTransportZone", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateTransportZone(QuaraZo.NetHirePro.WebReferenceNetHire.TransportZone myTransportZone, string UniqueHandle) {
            // The long that comes back is passed on as is; this client attaches no meaning to it.
            object[] results = this.Invoke("UpdateTransportZone", new object[] {
                        myTransportZone,
                        UniqueHandle});
            // Unboxing needs the exact boxed type. If the return type of this operation changes,
            // this cast and the one in EndUpdateTransportZone must change with it, or they throw
            // InvalidCastException.
            return ((long)(results[0]));
        }

        public System.IAsyncResult BeginUpdateTransportZone(QuaraZo.NetHirePro.WebReferenceNetHire.TransportZone myTransportZone, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTransportZone", new object[] {
                        myTransportZone,
                        UniqueHandle}, callback, asyncState);
        }

        public long EndUpdateTransportZone(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }

        public void UpdateTransportZoneAsync(QuaraZo.NetHirePro.WebReferenceNetHire.TransportZone myTransportZone, string UniqueHandle) {
            this.UpdateTransportZoneAsync(myTransportZone, UniqueHandle, null);
        }

        public void UpdateTransportZoneAsync(QuaraZo.NetHirePro.WebReferenceNetHire.TransportZone myTransportZone, string UniqueHandle, object userState) {
            if ((this.UpdateTransportZoneOperationCompleted == null)) {
                this.UpdateTransportZoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTransportZoneOperationCompleted);
            }
            this.InvokeAsync("UpdateTransportZone", new object[] {
                        myTransportZone,
                        UniqueHandle}, this.UpdateTransportZoneOperationCompleted, userState);
        }

        private void OnUpdateTransportZoneOperationCompleted(object arg) {
            if ((this.UpdateTransportZoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTransportZoneCompleted(this, new UpdateTransportZoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// No return value is declared, so success is signalled only by the absence of an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteTransportZone", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTransportZone(long TransportZoneId, string UniqueHandle) {
            // The result array from Invoke is ignored because the operation returns nothing.
            this.Invoke("DeleteTransportZone", new object[] {
                        TransportZoneId,
                        UniqueHandle});
        }

        public System.IAsyncResult BeginDeleteTransportZone(long TransportZoneId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTransportZone", new object[] {
                        TransportZoneId,
                        UniqueHandle}, callback, asyncState);
        }

        public void EndDeleteTransportZone(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void DeleteTransportZoneAsync(long TransportZoneId, string UniqueHandle) {
            this.DeleteTransportZoneAsync(TransportZoneId, UniqueHandle, null);
        }

        public void DeleteTransportZoneAsync(long TransportZoneId, string UniqueHandle, object userState) {
            // As with the other operations, the completion delegate is created once per client
            // instance and reused.
            if ((this.DeleteTransportZoneOperationCompleted == null)) {
                this.DeleteTransportZoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTransportZoneOperationCompleted);
            }
            this.InvokeAsync("DeleteTransportZone", new object[] {
                        TransportZoneId,
                        UniqueHandle}, this.DeleteTransportZoneOperationCompleted, userState);
        }

        private void OnDeleteTransportZoneOperationCompleted(object arg) {
            if ((this.DeleteTransportZoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations use plain AsyncCompletedEventArgs, since there is no result to
                // carry. Handlers learn the outcome only from Error and Cancelled.
                this.DeleteTransportZoneCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This is a separate SOAP action from DeleteTransportZone with the same parameters.
        /// Exchanging the two names, in the attribute or in the Invoke string, would silently call
        /// the other server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteTransportZoneFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTransportZoneFinal(long TransportZoneId, string UniqueHandle) {
            // The action is chosen only by the string and the attribute above; nothing here checks
            // TransportZoneId before sending.
            this.Invoke("DeleteTransportZoneFinal", new object[] {
                        TransportZoneId,
                        UniqueHandle});
        }

        public System.IAsyncResult BeginDeleteTransportZoneFinal(long TransportZoneId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTransportZoneFinal", new object[] {
                        TransportZoneId,
                        UniqueHandle}, callback, asyncState);
        }

        public void EndDeleteTransportZoneFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void DeleteTransportZoneFinalAsync(long TransportZoneId, string UniqueHandle) {
            this.DeleteTransportZoneFinalAsync(TransportZoneId, UniqueHandle, null);
        }

        public void DeleteTransportZoneFinalAsync(long TransportZoneId, string UniqueHandle, object userState) {
            if ((this.DeleteTransportZoneFinalOperationCompleted == null)) {
                this.DeleteTransportZoneFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTransportZoneFinalOperationCompleted);
            }
            // DeleteTransportZoneFinal is reported through its own event, separate from
            // DeleteTransportZoneCompleted, so a handler on one does not see the other.
            this.InvokeAsync("DeleteTransportZoneFinal", new object[] {
                        TransportZoneId,
                        UniqueHandle}, this.DeleteTransportZoneFinalOperationCompleted, userState);
        }

        private void OnDeleteTransportZoneFinalOperationCompleted(object arg) {
            if ((this.DeleteTransportZoneFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTransportZoneFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// IsNullable=false means array items are expected as real elements, never nil ones. The
        /// same holds for the other list operations marked this way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfZipCodesForTransportZones", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public QuaraZo.NetHirePro.WebReferenceNetHire.ZipCodeElement[] GetListOfZipCodesForTransportZones(long RenterId, string UniqueHandle) {
            object[] results = this.Invoke("GetListOfZipCodesForTransportZones", new object[] {
                        RenterId,
                        UniqueHandle});
            // Same cast rule as GetListOfTransportZones: the array comes back as deserialized, and
            // a missing list can be null.
            return ((QuaraZo.NetHirePro.WebReferenceNetHire.ZipCodeElement[])(results[0]));
        }

        public System.IAsyncResult BeginGetListOfZipCodesForTransportZones(long RenterId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfZipCodesForTransportZones", new object[] {
                        RenterId,
                        UniqueHandle}, callback, asyncState);
        }

        public QuaraZo.NetHirePro.WebReferenceNetHire.ZipCodeElement[] EndGetListOfZipCodesForTransportZones(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuaraZo.NetHirePro.WebReferenceNetHire.ZipCodeElement[])(results[0]));
        }

        public void GetListOfZipCodesForTransportZonesAsync(long RenterId, string UniqueHandle) {
            this.GetListOfZipCodesForTransportZonesAsync(RenterId, UniqueHandle, null);
        }

        public void GetListOfZipCodesForTransportZonesAsync(long RenterId, string UniqueHandle, object userState) {
            if ((this.GetListOfZipCodesForTransportZonesOperationCompleted == null)) {
                this.GetListOfZipCodesForTransportZonesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfZipCodesForTransportZonesOperationCompleted);
            }
            this.InvokeAsync("GetListOfZipCodesForTransportZones", new object[] {
                        RenterId,
                        UniqueHandle}, this.GetListOfZipCodesForTransportZonesOperationCompleted, userState);
        }

        private void OnGetListOfZipCodesForTransportZonesOperationCompleted(object arg) {
            if ((this.GetListOfZipCodesForTransportZonesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfZipCodesForTransportZonesCompleted(this, new GetListOfZipCodesForTransportZonesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// InvoiceDate is sent as a plain long with no conversion in this client. Whatever encoding
        /// the server expects must be applied by the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/StartPeriodInvoicingForRenterTEST", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StartPeriodInvoicingForRenterTEST(long RenterId, long InvoiceDate, string UniqueHandle) {
            // The operation returns nothing. Completion of the request says nothing about what the
            // server did beyond not faulting.
            this.Invoke("StartPeriodInvoicingForRenterTEST", new object[] {
                        RenterId,
                        InvoiceDate,
                        UniqueHandle});
        }

        public System.IAsyncResult BeginStartPeriodInvoicingForRenterTEST(long RenterId, long InvoiceDate, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartPeriodInvoicingForRenterTEST", new object[] {
                        RenterId,
                        InvoiceDate,
                        UniqueHandle}, callback, asyncState);
        }

        /// <summary>
        /// EndInvoke is still needed for a void operation; it is where a server fault is rethrown.
        /// </summary>
        public void EndStartPeriodInvoicingForRenterTEST(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void StartPeriodInvoicingForRenterTESTAsync(long RenterId, long InvoiceDate, string UniqueHandle) {
            this.StartPeriodInvoicingForRenterTESTAsync(RenterId, InvoiceDate, UniqueHandle, null);
        }

        public void StartPeriodInvoicingForRenterTESTAsync(long RenterId, long InvoiceDate, string UniqueHandle, object userState) {
            if ((this.StartPeriodInvoicingForRenterTESTOperationCompleted == null)) {
                this.StartPeriodInvoicingForRenterTESTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartPeriodInvoicingForRenterTESTOperationCompleted);
            }
            this.InvokeAsync("StartPeriodInvoicingForRenterTEST", new object[] {
                        RenterId,
                        InvoiceDate,
                        UniqueHandle}, this.StartPeriodInvoicingForRenterTESTOperationCompleted, userState);
        }

        private void OnStartPeriodInvoicingForRenterTESTOperationCompleted(object arg) {
            if ((this.StartPeriodInvoicingForRenterTESTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartPeriodInvoicingForRenterTESTCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This operation takes no arguments, so the request carries no UniqueHandle, unlike most
        /// operations in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/TEMPGetAdmUserRecentElement", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserRecentEntry TEMPGetAdmUserRecentElement() {
            // An empty array, not null, is passed to match the empty parameter list.
            object[] results = this.Invoke("TEMPGetAdmUserRecentElement", new object[0]);
            return ((QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserRecentEntry)(results[0]));
        }

        public System.IAsyncResult BeginTEMPGetAdmUserRecentElement(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TEMPGetAdmUserRecentElement", new object[0], callback, asyncState);
        }

        public QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserRecentEntry EndTEMPGetAdmUserRecentElement(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserRecentEntry)(results[0]));
        }

        public void TEMPGetAdmUserRecentElementAsync() {
            this.TEMPGetAdmUserRecentElementAsync(null);
        }

        public void TEMPGetAdmUserRecentElementAsync(object userState) {
            if ((this.TEMPGetAdmUserRecentElementOperationCompleted == null)) {
                this.TEMPGetAdmUserRecentElementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTEMPGetAdmUserRecentElementOperationCompleted);
            }
            // An empty argument array is sent, and the completion still carries the result object
            // at index 0.
            this.InvokeAsync("TEMPGetAdmUserRecentElement", new object[0], this.TEMPGetAdmUserRecentElementOperationCompleted, userState);
        }

        private void OnTEMPGetAdmUserRecentElementOperationCompleted(object arg) {
            if ((this.TEMPGetAdmUserRecentElementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TEMPGetAdmUserRecentElementCompleted(this, new TEMPGetAdmUserRecentElementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/TEMPGetOpeningHoursSpecial", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QuaraZo.NetHirePro.WebReferenceNetHire.OpeningHoursSpecial TEMPGetOpeningHoursSpecial() {
            // Like the other parameterless operations, this sends an empty argument array and
            // reads a single object from index 0.
            object[] results = this.Invoke("TEMPGetOpeningHoursSpecial", new object[0]);
            return ((QuaraZo.NetHirePro.WebReferenceNetHire.OpeningHoursSpecial)(results[0]));
        }

        public System.IAsyncResult BeginTEMPGetOpeningHoursSpecial(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TEMPGetOpeningHoursSpecial", new object[0], callback, asyncState);
        }

        public QuaraZo.NetHirePro.WebReferenceNetHire.OpeningHoursSpecial EndTEMPGetOpeningHoursSpecial(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuaraZo.NetHirePro.WebReferenceNetHire.OpeningHoursSpecial)(results[0]));
        }

        public void TEMPGetOpeningHoursSpecialAsync() {
            this.TEMPGetOpeningHoursSpecialAsync(null);
        }

        public void TEMPGetOpeningHoursSpecialAsync(object userState) {
            if ((this.TEMPGetOpeningHoursSpecialOperationCompleted == null)) {
                this.TEMPGetOpeningHoursSpecialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTEMPGetOpeningHoursSpecialOperationCompleted);
            }
            this.InvokeAsync("TEMPGetOpeningHoursSpecial", new object[0], this.TEMPGetOpeningHoursSpecialOperationCompleted, userState);
        }

        private void OnTEMPGetOpeningHoursSpecialOperationCompleted(object arg) {
            if ((this.TEMPGetOpeningHoursSpecialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TEMPGetOpeningHoursSpecialCompleted(this, new TEMPGetOpeningHoursSpecialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The total is computed by the server from the serialized myInvoice; nothing here sums the
        /// invoice lines.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/CalculateTotalAmountInvoice", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal CalculateTotalAmountInvoice(QuaraZo.NetHirePro.WebReferenceNetHire.Invoice myInvoice, string UniqueHandle) {
            object[] results = this.Invoke("CalculateTotalAmountInvoice", new object[] {
                        myInvoice,
                        UniqueHandle});
            // The decimal arrives boxed and must be unboxed as decimal. Casting it to double or
            // long directly would throw InvalidCastException.
            return ((decimal)(results[0]));
        }

        public System.IAsyncResult BeginCalculateTotalAmountInvoice(QuaraZo.NetHirePro.WebReferenceNetHire.Invoice myInvoice, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CalculateTotalAmountInvoice", new object[] {
                        myInvoice,
                        UniqueHandle}, callback, asyncState);
        }

        public decimal EndCalculateTotalAmountInvoice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((decimal)(results[0]));
        }

        public void CalculateTotalAmountInvoiceAsync(QuaraZo.NetHirePro.WebReferenceNetHire.Invoice myInvoice, string UniqueHandle) {
            this.CalculateTotalAmountInvoiceAsync(myInvoice, UniqueHandle, null);
        }

        public void CalculateTotalAmountInvoiceAsync(QuaraZo.NetHirePro.WebReferenceNetHire.Invoice myInvoice, string UniqueHandle, object userState) {
            if ((this.CalculateTotalAmountInvoiceOperationCompleted == null)) {
                this.CalculateTotalAmountInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculateTotalAmountInvoiceOperationCompleted);
            }
            this.InvokeAsync("CalculateTotalAmountInvoice", new object[] {
                        myInvoice,
                        UniqueHandle}, this.CalculateTotalAmountInvoiceOperationCompleted, userState);
        }

        private void OnCalculateTotalAmountInvoiceOperationCompleted(object arg) {
            if ((this.CalculateTotalAmountInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculateTotalAmountInvoiceCompleted(this, new CalculateTotalAmountInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The printed flag is sent as given. The client keeps no copy, so IsInvoicePrinted needs a
        /// separate round trip to read it back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateInvoicePrinted", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateInvoicePrinted(long invoiceId, bool isPrinted, string UniqueHandle) {
            // The argument order is invoiceId, isPrinted, UniqueHandle, matching the signature and
            // the Begin and Async variants below.
            this.Invoke("UpdateInvoicePrinted", new object[] {
                        invoiceId,
                        isPrinted,
                        UniqueHandle});
        }

        public System.IAsyncResult BeginUpdateInvoicePrinted(long invoiceId, bool isPrinted, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateInvoicePrinted", new object[] {
                        invoiceId,
                        isPrinted,
                        UniqueHandle}, callback, asyncState);
        }

        public void EndUpdateInvoicePrinted(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void UpdateInvoicePrintedAsync(long invoiceId, bool isPrinted, string UniqueHandle) {
            this.UpdateInvoicePrintedAsync(invoiceId, isPrinted, UniqueHandle, null);
        }

        public void UpdateInvoicePrintedAsync(long invoiceId, bool isPrinted, string UniqueHandle, object userState) {
            if ((this.UpdateInvoicePrintedOperationCompleted == null)) {
                this.UpdateInvoicePrintedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateInvoicePrintedOperationCompleted);
            }
            this.InvokeAsync("UpdateInvoicePrinted", new object[] {
                        invoiceId,
                        isPrinted,
                        UniqueHandle}, this.UpdateInvoicePrintedOperationCompleted, userState);
        }

        private void OnUpdateInvoicePrintedOperationCompleted(object arg) {
            if ((this.UpdateInvoicePrintedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateInvoicePrintedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This is a read-only query on one invoice; it returns the server's current flag rather
        /// than any value cached in this client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/IsInvoicePrinted", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsInvoicePrinted(long invoiceId, string UniqueHandle) {
            object[] results = this.Invoke("IsInvoicePrinted", new object[] {
                        invoiceId,
                        UniqueHandle});
            // The bool is unboxed from index 0; its type must match the declared return type.
            return ((bool)(results[0]));
        }

        public System.IAsyncResult BeginIsInvoicePrinted(long invoiceId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsInvoicePrinted", new object[] {
                        invoiceId,
                        UniqueHandle}, callback, asyncState);
        }

        public bool EndIsInvoicePrinted(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        public void IsInvoicePrintedAsync(long invoiceId, string UniqueHandle) {
            this.IsInvoicePrintedAsync(invoiceId, UniqueHandle, null);
        }

        public void IsInvoicePrintedAsync(long invoiceId, string UniqueHandle, object userState) {
            if ((this.IsInvoicePrintedOperationCompleted == null)) {
                this.IsInvoicePrintedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsInvoicePrintedOperationCompleted);
            }
            this.InvokeAsync("IsInvoicePrinted", new object[] {
                        invoiceId,
                        UniqueHandle}, this.IsInvoicePrintedOperationCompleted, userState);
        }

        private void OnIsInvoicePrintedOperationCompleted(object arg) {
            if ((this.IsInvoicePrintedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsInvoicePrintedCompleted(this, new IsInvoicePrintedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a single InvoiceLine, taking no identifier or UniqueHandle.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/TEMPGetInvoiceLine", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QuaraZo.NetHirePro.WebReferenceNetHire.InvoiceLine TEMPGetInvoiceLine() {
            object[] results = this.Invoke("TEMPGetInvoiceLine", new object[0]);
            return ((QuaraZo.NetHirePro.WebReferenceNetHire.InvoiceLine)(results[0]));
        }

        public System.IAsyncResult BeginTEMPGetInvoiceLine(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TEMPGetInvoiceLine", new object[0], callback, asyncState);
        }

        public QuaraZo.NetHirePro.WebReferenceNetHire.InvoiceLine EndTEMPGetInvoiceLine(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuaraZo.NetHirePro.WebReferenceNetHire.InvoiceLine)(results[0]));
        }

        public void TEMPGetInvoiceLineAsync() {
            this.TEMPGetInvoiceLineAsync(null);
        }

        public void TEMPGetInvoiceLineAsync(object userState) {
            if ((this.TEMPGetInvoiceLineOperationCompleted == null)) {
                this.TEMPGetInvoiceLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTEMPGetInvoiceLineOperationCompleted);
            }
            this.InvokeAsync("TEMPGetInvoiceLine", new object[0], this.TEMPGetInvoiceLineOperationCompleted, userState);
        }

        private void OnTEMPGetInvoiceLineOperationCompleted(object arg) {
            if ((this.TEMPGetInvoiceLineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TEMPGetInvoiceLineCompleted(this, new TEMPGetInvoiceLineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches one ItemHolder by id. The returned object is whatever the server serialized,
        /// cast without conversion.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetItemHolder", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolder GetItemHolder(long ItemHolderId, string UniqueHandle) {
            // ItemHolderId comes before UniqueHandle here, and the Begin and Async variants must
            // keep that order.
            object[] results = this.Invoke("GetItemHolder", new object[] {
                        ItemHolderId,
                        UniqueHandle});
            return ((QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolder)(results[0]));
        }

        public System.IAsyncResult BeginGetItemHolder(long ItemHolderId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetItemHolder", new object[] {
                        ItemHolderId,
                        UniqueHandle}, callback, asyncState);
        }

        public QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolder EndGetItemHolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolder)(results[0]));
        }

        public void GetItemHolderAsync(long ItemHolderId, string UniqueHandle) {
            this.GetItemHolderAsync(ItemHolderId, UniqueHandle, null);
        }

        public void GetItemHolderAsync(long ItemHolderId, string UniqueHandle, object userState) {
            if ((this.GetItemHolderOperationCompleted == null)) {
                this.GetItemHolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemHolderOperationCompleted);
            }
            this.InvokeAsync("GetItemHolder", new object[] {
                        ItemHolderId,
                        UniqueHandle}, this.GetItemHolderOperationCompleted, userState);
        }

        private void OnGetItemHolderOperationCompleted(object arg) {
            if ((this.GetItemHolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemHolderCompleted(this, new GetItemHolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfItemHolders", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolderElement[] GetListOfItemHolders(string ElementNumber, string Title, string ExternalNumber, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            // Seven positional values of repeating types: three strings, then two bools. Swapping
            // ElementNumber, Title and ExternalNumber, or DeletedFlag and SearchDeletedFlag, still
            // compiles but sends a different query. Keep this order identical to the signature and
            // to the array in BeginGetListOfItemHolders.
            object[] results = this.Invoke("GetListOfItemHolders", new object[] {
                        ElementNumber,
                        Title,
                        ExternalNumber,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle});
            return ((QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolderElement[])(results[0]));
        }

        /// <summary>
        /// Must list the same seven values in the same order as GetListOfItemHolders, or the
        /// asynchronous path queries differently from the synchronous one.
        /// </summary>
        public System.IAsyncResult BeginGetListOfItemHolders(string ElementNumber, string Title, string ExternalNumber, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfItemHolders", new object[] {
                        ElementNumber,
                        Title,
                        ExternalNumber,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }

        public QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolderElement[] EndGetListOfItemHolders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolderElement[])(results[0]));
        }

        /// <summary>
        /// Forwards every argument unchanged with a null userState, so the notes on overlapping
        /// calls apply here too.
        /// </summary>
        public void GetListOfItemHoldersAsync(string ElementNumber, string Title, string ExternalNumber, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            this.GetListOfItemHoldersAsync(ElementNumber, Title, ExternalNumber, DeletedFlag, SearchDeletedFlag, MaxElements, UniqueHandle, null);
        }
    }
}
