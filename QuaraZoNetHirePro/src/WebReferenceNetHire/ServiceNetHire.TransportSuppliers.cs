#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public void DeleteTransportMatrixAsync(long TransportMatrixId, string UniqueHandle) {
            this.DeleteTransportMatrixAsync(TransportMatrixId, UniqueHandle, null);
        }
        
        public void DeleteTransportMatrixAsync(long TransportMatrixId, string UniqueHandle, object userState) {
            if ((this.DeleteTransportMatrixOperationCompleted == null)) {
                this.DeleteTransportMatrixOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTransportMatrixOperationCompleted);
            }
            this.InvokeAsync("DeleteTransportMatrix", new object[] {
                        TransportMatrixId,
                        UniqueHandle}, this.DeleteTransportMatrixOperationCompleted, userState);
        }
        
        private void OnDeleteTransportMatrixOperationCompleted(object arg) {
            if ((this.DeleteTransportMatrixCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTransportMatrixCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteTransportMatrixFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTransportMatrixFinal(long TransportMatrixId, string UniqueHandle) {
            this.Invoke("DeleteTransportMatrixFinal", new object[] {
                        TransportMatrixId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteTransportMatrixFinal(long TransportMatrixId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTransportMatrixFinal", new object[] {
                        TransportMatrixId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteTransportMatrixFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteTransportMatrixFinalAsync(long TransportMatrixId, string UniqueHandle) {
            this.DeleteTransportMatrixFinalAsync(TransportMatrixId, UniqueHandle, null);
        }
        
        public void DeleteTransportMatrixFinalAsync(long TransportMatrixId, string UniqueHandle, object userState) {
            if ((this.DeleteTransportMatrixFinalOperationCompleted == null)) {
                this.DeleteTransportMatrixFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTransportMatrixFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteTransportMatrixFinal", new object[] {
                        TransportMatrixId,
                        UniqueHandle}, this.DeleteTransportMatrixFinalOperationCompleted, userState);
        }
        
        private void OnDeleteTransportMatrixFinalOperationCompleted(object arg) {
            if ((this.DeleteTransportMatrixFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTransportMatrixFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/CalculateTransport", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransportMatrix CalculateTransport(long RenterId, long TransportSupplierId, long ZipCodeId, long[] TransportCodeIds, long TimeStamp, long TransportZoneId, bool AddToTimeStampFlag, string UniqueHandle) {
            object[] results = this.Invoke("CalculateTransport", new object[] {
                        RenterId,
                        TransportSupplierId,
                        ZipCodeId,
                        TransportCodeIds,
                        TimeStamp,
                        TransportZoneId,
                        AddToTimeStampFlag,
                        UniqueHandle});
            return ((TransportMatrix)(results[0]));
        }
        
        public System.IAsyncResult BeginCalculateTransport(long RenterId, long TransportSupplierId, long ZipCodeId, long[] TransportCodeIds, long TimeStamp, long TransportZoneId, bool AddToTimeStampFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CalculateTransport", new object[] {
                        RenterId,
                        TransportSupplierId,
                        ZipCodeId,
                        TransportCodeIds,
                        TimeStamp,
                        TransportZoneId,
                        AddToTimeStampFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        public TransportMatrix EndCalculateTransport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransportMatrix)(results[0]));
        }
        
        public void CalculateTransportAsync(long RenterId, long TransportSupplierId, long ZipCodeId, long[] TransportCodeIds, long TimeStamp, long TransportZoneId, bool AddToTimeStampFlag, string UniqueHandle) {
            this.CalculateTransportAsync(RenterId, TransportSupplierId, ZipCodeId, TransportCodeIds, TimeStamp, TransportZoneId, AddToTimeStampFlag, UniqueHandle, null);
        }
        
        public void CalculateTransportAsync(long RenterId, long TransportSupplierId, long ZipCodeId, long[] TransportCodeIds, long TimeStamp, long TransportZoneId, bool AddToTimeStampFlag, string UniqueHandle, object userState) {
            if ((this.CalculateTransportOperationCompleted == null)) {
                this.CalculateTransportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculateTransportOperationCompleted);
            }
            this.InvokeAsync("CalculateTransport", new object[] {
                        RenterId,
                        TransportSupplierId,
                        ZipCodeId,
                        TransportCodeIds,
                        TimeStamp,
                        TransportZoneId,
                        AddToTimeStampFlag,
                        UniqueHandle}, this.CalculateTransportOperationCompleted, userState);
        }
        
        private void OnCalculateTransportOperationCompleted(object arg) {
            if ((this.CalculateTransportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculateTransportCompleted(this, new CalculateTransportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetTransportSupplier", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransportSupplier GetTransportSupplier(long TransportSupplierId, string UniqueHandle) {
            object[] results = this.Invoke("GetTransportSupplier", new object[] {
                        TransportSupplierId,
                        UniqueHandle});
            return ((TransportSupplier)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTransportSupplier(long TransportSupplierId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTransportSupplier", new object[] {
                        TransportSupplierId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public TransportSupplier EndGetTransportSupplier(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransportSupplier)(results[0]));
        }
        
        public void GetTransportSupplierAsync(long TransportSupplierId, string UniqueHandle) {
            this.GetTransportSupplierAsync(TransportSupplierId, UniqueHandle, null);
        }
        
        public void GetTransportSupplierAsync(long TransportSupplierId, string UniqueHandle, object userState) {
            if ((this.GetTransportSupplierOperationCompleted == null)) {
                this.GetTransportSupplierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransportSupplierOperationCompleted);
            }
            this.InvokeAsync("GetTransportSupplier", new object[] {
                        TransportSupplierId,
                        UniqueHandle}, this.GetTransportSupplierOperationCompleted, userState);
        }
        
        private void OnGetTransportSupplierOperationCompleted(object arg) {
            if ((this.GetTransportSupplierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransportSupplierCompleted(this, new GetTransportSupplierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfTransportSuppliers", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TransportSupplierElement[] GetListOfTransportSuppliers(long RenterId, string ElementNumber, string Title, long RenterOrganisationId, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            object[] results = this.Invoke("GetListOfTransportSuppliers", new object[] {
                        RenterId,
                        ElementNumber,
                        Title,
                        RenterOrganisationId,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle});
            return ((TransportSupplierElement[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetListOfTransportSuppliers(long RenterId, string ElementNumber, string Title, long RenterOrganisationId, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfTransportSuppliers", new object[] {
                        RenterId,
                        ElementNumber,
                        Title,
                        RenterOrganisationId,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        public TransportSupplierElement[] EndGetListOfTransportSuppliers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransportSupplierElement[])(results[0]));
        }
        
        public void GetListOfTransportSuppliersAsync(long RenterId, string ElementNumber, string Title, long RenterOrganisationId, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            this.GetListOfTransportSuppliersAsync(RenterId, ElementNumber, Title, RenterOrganisationId, DeletedFlag, SearchDeletedFlag, MaxElements, UniqueHandle, null);
        }
        
        public void GetListOfTransportSuppliersAsync(long RenterId, string ElementNumber, string Title, long RenterOrganisationId, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, object userState) {
            if ((this.GetListOfTransportSuppliersOperationCompleted == null)) {
                this.GetListOfTransportSuppliersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfTransportSuppliersOperationCompleted);
            }
            this.InvokeAsync("GetListOfTransportSuppliers", new object[] {
                        RenterId,
                        ElementNumber,
                        Title,
                        RenterOrganisationId,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfTransportSuppliersOperationCompleted, userState);
        }
        
        private void OnGetListOfTransportSuppliersOperationCompleted(object arg) {
            if ((this.GetListOfTransportSuppliersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfTransportSuppliersCompleted(this, new GetListOfTransportSuppliersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateTransportSupplier", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateTransportSupplier(TransportSupplier myTransportSupplier, string UniqueHandle) {
            object[] results = this.Invoke("UpdateTransportSupplier", new object[] {
                        myTransportSupplier,
                        UniqueHandle});
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateTransportSupplier(TransportSupplier myTransportSupplier, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTransportSupplier", new object[] {
                        myTransportSupplier,
                        UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateTransportSupplier(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void UpdateTransportSupplierAsync(TransportSupplier myTransportSupplier, string UniqueHandle) {
            this.UpdateTransportSupplierAsync(myTransportSupplier, UniqueHandle, null);
        }
        
        public void UpdateTransportSupplierAsync(TransportSupplier myTransportSupplier, string UniqueHandle, object userState) {
            if ((this.UpdateTransportSupplierOperationCompleted == null)) {
                this.UpdateTransportSupplierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTransportSupplierOperationCompleted);
            }
            this.InvokeAsync("UpdateTransportSupplier", new object[] {
                        myTransportSupplier,
                        UniqueHandle}, this.UpdateTransportSupplierOperationCompleted, userState);
        }
        
        private void OnUpdateTransportSupplierOperationCompleted(object arg) {
            if ((this.UpdateTransportSupplierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTransportSupplierCompleted(this, new UpdateTransportSupplierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteTransportSupplier", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTransportSupplier(long TransportSupplierId, string UniqueHandle) {
            this.Invoke("DeleteTransportSupplier", new object[] {
                        TransportSupplierId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteTransportSupplier(long TransportSupplierId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTransportSupplier", new object[] {
                        TransportSupplierId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteTransportSupplier(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteTransportSupplierAsync(long TransportSupplierId, string UniqueHandle) {
            this.DeleteTransportSupplierAsync(TransportSupplierId, UniqueHandle, null);
        }
        
        public void DeleteTransportSupplierAsync(long TransportSupplierId, string UniqueHandle, object userState) {
            if ((this.DeleteTransportSupplierOperationCompleted == null)) {
                this.DeleteTransportSupplierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTransportSupplierOperationCompleted);
            }
            this.InvokeAsync("DeleteTransportSupplier", new object[] {
                        TransportSupplierId,
                        UniqueHandle}, this.DeleteTransportSupplierOperationCompleted, userState);
        }
        
        private void OnDeleteTransportSupplierOperationCompleted(object arg) {
            if ((this.DeleteTransportSupplierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTransportSupplierCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteTransportSupplierFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTransportSupplierFinal(long TransportSupplierId, string UniqueHandle) {
            this.Invoke("DeleteTransportSupplierFinal", new object[] {
                        TransportSupplierId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteTransportSupplierFinal(long TransportSupplierId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTransportSupplierFinal", new object[] {
                        TransportSupplierId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteTransportSupplierFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteTransportSupplierFinalAsync(long TransportSupplierId, string UniqueHandle) {
            this.DeleteTransportSupplierFinalAsync(TransportSupplierId, UniqueHandle, null);
        }
        
        public void DeleteTransportSupplierFinalAsync(long TransportSupplierId, string UniqueHandle, object userState) {
            if ((this.DeleteTransportSupplierFinalOperationCompleted == null)) {
                this.DeleteTransportSupplierFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTransportSupplierFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteTransportSupplierFinal", new object[] {
                        TransportSupplierId,
                        UniqueHandle}, this.DeleteTransportSupplierFinalOperationCompleted, userState);
        }
        
        private void OnDeleteTransportSupplierFinalOperationCompleted(object arg) {
            if ((this.DeleteTransportSupplierFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTransportSupplierFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetZipCode", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ZipCode GetZipCode(long ZipCodeId, string UniqueHandle) {
            object[] results = this.Invoke("GetZipCode", new object[] {
                        ZipCodeId,
                        UniqueHandle});
            return ((ZipCode)(results[0]));
        }
        
        public System.IAsyncResult BeginGetZipCode(long ZipCodeId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetZipCode", new object[] {
                        ZipCodeId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public ZipCode EndGetZipCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ZipCode)(results[0]));
        }
        
        public void GetZipCodeAsync(long ZipCodeId, string UniqueHandle) {
            this.GetZipCodeAsync(ZipCodeId, UniqueHandle, null);
        }
        
        public void GetZipCodeAsync(long ZipCodeId, string UniqueHandle, object userState) {
            if ((this.GetZipCodeOperationCompleted == null)) {
                this.GetZipCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetZipCodeOperationCompleted);
            }
            this.InvokeAsync("GetZipCode", new object[] {
                        ZipCodeId,
                        UniqueHandle}, this.GetZipCodeOperationCompleted, userState);
        }
        
        private void OnGetZipCodeOperationCompleted(object arg) {
            if ((this.GetZipCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetZipCodeCompleted(this, new GetZipCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfZipCodes", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ZipCodeElement[] GetListOfZipCodes(string Number, string Title, long CountryId, bool SearchDeletedFlag, string UniqueHandle) {
            object[] results = this.Invoke("GetListOfZipCodes", new object[] {
                        Number,
                        Title,
                        CountryId,
                        SearchDeletedFlag,
                        UniqueHandle});
            return ((ZipCodeElement[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetListOfZipCodes(string Number, string Title, long CountryId, bool SearchDeletedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfZipCodes", new object[] {
                        Number,
                        Title,
                        CountryId,
                        SearchDeletedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        public ZipCodeElement[] EndGetListOfZipCodes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ZipCodeElement[])(results[0]));
        }
        
        public void GetListOfZipCodesAsync(string Number, string Title, long CountryId, bool SearchDeletedFlag, string UniqueHandle) {
            this.GetListOfZipCodesAsync(Number, Title, CountryId, SearchDeletedFlag, UniqueHandle, null);
        }
        
        public void GetListOfZipCodesAsync(string Number, string Title, long CountryId, bool SearchDeletedFlag, string UniqueHandle, object userState) {
            if ((this.GetListOfZipCodesOperationCompleted == null)) {
                this.GetListOfZipCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfZipCodesOperationCompleted);
            }
            this.InvokeAsync("GetListOfZipCodes", new object[] {
                        Number,
                        Title,
                        CountryId,
                        SearchDeletedFlag,
                        UniqueHandle}, this.GetListOfZipCodesOperationCompleted, userState);
        }
        
        private void OnGetListOfZipCodesOperationCompleted(object arg) {
            if ((this.GetListOfZipCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfZipCodesCompleted(this, new GetListOfZipCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateZipCode", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateZipCode(ZipCode myZipCode, string UniqueHandle) {
            object[] results = this.Invoke("UpdateZipCode", new object[] {
                        myZipCode,
                        UniqueHandle});
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateZipCode(ZipCode myZipCode, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateZipCode", new object[] {
                        myZipCode,
                        UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateZipCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void UpdateZipCodeAsync(ZipCode myZipCode, string UniqueHandle) {
            this.UpdateZipCodeAsync(myZipCode, UniqueHandle, null);
        }
        
        public void UpdateZipCodeAsync(ZipCode myZipCode, string UniqueHandle, object userState) {
            if ((this.UpdateZipCodeOperationCompleted == null)) {
                this.UpdateZipCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateZipCodeOperationCompleted);
            }
            this.InvokeAsync("UpdateZipCode", new object[] {
                        myZipCode,
                        UniqueHandle}, this.UpdateZipCodeOperationCompleted, userState);
        }
        
        private void OnUpdateZipCodeOperationCompleted(object arg) {
            if ((this.UpdateZipCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateZipCodeCompleted(this, new UpdateZipCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteZipCode", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteZipCode(long ZipCodeId, string UniqueHandle) {
            this.Invoke("DeleteZipCode", new object[] {
                        ZipCodeId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteZipCode(long ZipCodeId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteZipCode", new object[] {
                        ZipCodeId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteZipCode(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteZipCodeAsync(long ZipCodeId, string UniqueHandle) {
            this.DeleteZipCodeAsync(ZipCodeId, UniqueHandle, null);
        }
        
        public void DeleteZipCodeAsync(long ZipCodeId, string UniqueHandle, object userState) {
            if ((this.DeleteZipCodeOperationCompleted == null)) {
                this.DeleteZipCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteZipCodeOperationCompleted);
            }
            this.InvokeAsync("DeleteZipCode", new object[] {
                        ZipCodeId,
                        UniqueHandle}, this.DeleteZipCodeOperationCompleted, userState);
        }
        
        private void OnDeleteZipCodeOperationCompleted(object arg) {
            if ((this.DeleteZipCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteZipCodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteZipCodeFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteZipCodeFinal(long ZipCodeId, string UniqueHandle) {
            this.Invoke("DeleteZipCodeFinal", new object[] {
                        ZipCodeId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteZipCodeFinal(long ZipCodeId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteZipCodeFinal", new object[] {
                        ZipCodeId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteZipCodeFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteZipCodeFinalAsync(long ZipCodeId, string UniqueHandle) {
            this.DeleteZipCodeFinalAsync(ZipCodeId, UniqueHandle, null);
        }
        
        public void DeleteZipCodeFinalAsync(long ZipCodeId, string UniqueHandle, object userState) {
            if ((this.DeleteZipCodeFinalOperationCompleted == null)) {
                this.DeleteZipCodeFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteZipCodeFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteZipCodeFinal", new object[] {
                        ZipCodeId,
                        UniqueHandle}, this.DeleteZipCodeFinalOperationCompleted, userState);
        }
        
        private void OnDeleteZipCodeFinalOperationCompleted(object arg) {
            if ((this.DeleteZipCodeFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteZipCodeFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetTransportZone", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransportZone GetTransportZone(long TransportZoneId, string UniqueHandle) {
            object[] results = this.Invoke("GetTransportZone", new object[] {
                        TransportZoneId,
                        UniqueHandle});
            return ((TransportZone)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTransportZone(long TransportZoneId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTransportZone", new object[] {
                        TransportZoneId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public TransportZone EndGetTransportZone(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransportZone)(results[0]));
        }
        
        public void GetTransportZoneAsync(long TransportZoneId, string UniqueHandle) {
            this.GetTransportZoneAsync(TransportZoneId, UniqueHandle, null);
        }
        
        public void GetTransportZoneAsync(long TransportZoneId, string UniqueHandle, object userState) {
            if ((this.GetTransportZoneOperationCompleted == null)) {
                this.GetTransportZoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransportZoneOperationCompleted);
            }
            this.InvokeAsync("GetTransportZone", new object[] {
                        TransportZoneId,
                        UniqueHandle}, this.GetTransportZoneOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
