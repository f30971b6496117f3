#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The three arguments must stay in the order EnvironmentalTaxId, OverrideLanguageId,
        /// UniqueHandle, as listed in the array below.
        /// </summary>
        public void GetEnvironmentalTaxAsync(long EnvironmentalTaxId, long OverrideLanguageId, string UniqueHandle, object userState) {
            // The completion delegate is created on first use and kept in the field, so every
            // later call of this operation reuses the same delegate.
            if ((this.GetEnvironmentalTaxOperationCompleted == null)) {
                this.GetEnvironmentalTaxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEnvironmentalTaxOperationCompleted);
            }
            // InvokeAsync returns at once. The completion delegate is posted through the
            // synchronization context that was current when this method was called, for example
            // the UI thread in a forms application, not the thread that did the network work.
            this.InvokeAsync("GetEnvironmentalTax", new object[] {
                        EnvironmentalTaxId,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetEnvironmentalTaxOperationCompleted, userState);
        }
        
        private void OnGetEnvironmentalTaxOperationCompleted(object arg) {
            // With no subscriber, the outcome of the call is dropped without notice, including any
            // error. A SOAP fault does not throw here. It arrives in Error, and subscribers must
            // check it before reading the result.
            if ((this.GetEnvironmentalTaxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEnvironmentalTaxCompleted(this, new GetEnvironmentalTaxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal style sends the call as one element named after the method, in the
        /// request namespace. That element holds one child per parameter, in declaration order,
        /// named after each C# parameter. Renaming or reordering a parameter here therefore changes
        /// the message the service receives, even though callers still compile. The action URI and
        /// the method name must match the service's spelling exactly, including "Taxs".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfEnvironmentalTaxs", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public EnvironmentalTaxElement[] GetListOfEnvironmentalTaxs(string Title, long FranchiseGiverId, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            // Invoke looks up the SOAP metadata by this name. The string must equal the name of a
            // method on this class that carries a SoapDocumentMethod attribute, and the array must
            // list the arguments in that method's parameter order.
            object[] results = this.Invoke("GetListOfEnvironmentalTaxs", new object[] {
                        Title,
                        FranchiseGiverId,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle});
            // The wrapped response holds only the return value, so it always sits at index 0. The
            // array cast lets a null through unchanged, so callers should test for null as well as
            // for zero length.
            return ((EnvironmentalTaxElement[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetListOfEnvironmentalTaxs(string Title, long FranchiseGiverId, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // The Begin and Async variants carry no attributes of their own. Passing the same
            // operation name makes them reuse the synchronous method's metadata, so these strings
            // must change whenever that method is renamed.
            return this.BeginInvoke("GetListOfEnvironmentalTaxs", new object[] {
                        Title,
                        FranchiseGiverId,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public EnvironmentalTaxElement[] EndGetListOfEnvironmentalTaxs(System.IAsyncResult asyncResult) {
            // Slot 0 holds the list exactly as the synchronous call would return it, with the same
            // null case.
            object[] results = this.EndInvoke(asyncResult);
            return ((EnvironmentalTaxElement[])(results[0]));
        }
        
        public void GetListOfEnvironmentalTaxsAsync(string Title, long FranchiseGiverId, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle) {
            // This overload passes null as the user state. The completion event then has no object
            // to tell apart several concurrent calls of this operation.
            this.GetListOfEnvironmentalTaxsAsync(Title, FranchiseGiverId, SearchDeletedFlag, OverrideLanguageId, UniqueHandle, null);
        }
        
        public void GetListOfEnvironmentalTaxsAsync(string Title, long FranchiseGiverId, bool SearchDeletedFlag, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.GetListOfEnvironmentalTaxsOperationCompleted == null)) {
                this.GetListOfEnvironmentalTaxsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfEnvironmentalTaxsOperationCompleted);
            }
            this.InvokeAsync("GetListOfEnvironmentalTaxs", new object[] {
                        Title,
                        FranchiseGiverId,
                        SearchDeletedFlag,
                        OverrideLanguageId,
                        UniqueHandle}, this.GetListOfEnvironmentalTaxsOperationCompleted, userState);
        }
        
        private void OnGetListOfEnvironmentalTaxsOperationCompleted(object arg) {
            if ((this.GetListOfEnvironmentalTaxsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfEnvironmentalTaxsCompleted(this, new GetListOfEnvironmentalTaxsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateEnvironmentalTax", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateEnvironmentalTax(EnvironmentalTax myEnvironmentalTax, long OverrideLanguageId, string UniqueHandle) {
            // The object goes first and OverrideLanguageId second, matching the signature.
            // Reordering them here would send each value under the wrong element.
            object[] results = this.Invoke("UpdateEnvironmentalTax", new object[] {
                        myEnvironmentalTax,
                        OverrideLanguageId,
                        UniqueHandle});
            // Unboxing requires slot 0 to hold a boxed long exactly; the declared return type
            // tells the serializer to produce one.
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateEnvironmentalTax(EnvironmentalTax myEnvironmentalTax, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateEnvironmentalTax", new object[] {
                        myEnvironmentalTax,
                        OverrideLanguageId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateEnvironmentalTax(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void UpdateEnvironmentalTaxAsync(EnvironmentalTax myEnvironmentalTax, long OverrideLanguageId, string UniqueHandle) {
            this.UpdateEnvironmentalTaxAsync(myEnvironmentalTax, OverrideLanguageId, UniqueHandle, null);
        }
        
        public void UpdateEnvironmentalTaxAsync(EnvironmentalTax myEnvironmentalTax, long OverrideLanguageId, string UniqueHandle, object userState) {
            if ((this.UpdateEnvironmentalTaxOperationCompleted == null)) {
                this.UpdateEnvironmentalTaxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateEnvironmentalTaxOperationCompleted);
            }
            this.InvokeAsync("UpdateEnvironmentalTax", new object[] {
                        myEnvironmentalTax,
                        OverrideLanguageId,
                        UniqueHandle}, this.UpdateEnvironmentalTaxOperationCompleted, userState);
        }
        
        private void OnUpdateEnvironmentalTaxOperationCompleted(object arg) {
            if ((this.UpdateEnvironmentalTaxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateEnvironmentalTaxCompleted(this, new UpdateEnvironmentalTaxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteEnvironmentalTax", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteEnvironmentalTax(long EnvironmentalTaxId, string UniqueHandle) {
            // The result array is ignored because this operation returns nothing. A SOAP fault
            // from the service still surfaces as an exception thrown from Invoke.
            this.Invoke("DeleteEnvironmentalTax", new object[] {
                        EnvironmentalTaxId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteEnvironmentalTax(long EnvironmentalTaxId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteEnvironmentalTax", new object[] {
                        EnvironmentalTaxId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass only the IAsyncResult returned by the matching Begin call. EndInvoke blocks until
        /// the call finishes and rethrows any fault raised during it.
        /// </summary>
        public void EndDeleteEnvironmentalTax(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteEnvironmentalTaxAsync(long EnvironmentalTaxId, string UniqueHandle) {
            this.DeleteEnvironmentalTaxAsync(EnvironmentalTaxId, UniqueHandle, null);
        }
        
        public void DeleteEnvironmentalTaxAsync(long EnvironmentalTaxId, string UniqueHandle, object userState) {
            if ((this.DeleteEnvironmentalTaxOperationCompleted == null)) {
                this.DeleteEnvironmentalTaxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteEnvironmentalTaxOperationCompleted);
            }
            this.InvokeAsync("DeleteEnvironmentalTax", new object[] {
                        EnvironmentalTaxId,
                        UniqueHandle}, this.DeleteEnvironmentalTaxOperationCompleted, userState);
        }
        
        private void OnDeleteEnvironmentalTaxOperationCompleted(object arg) {
            if ((this.DeleteEnvironmentalTaxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Operations with no return value report through plain AsyncCompletedEventArgs,
                // which carries only the error, the cancellation flag and the user state.
                this.DeleteEnvironmentalTaxCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is a separate operation from DeleteEnvironmentalTax, with its own action. The
        /// client does nothing to link the two calls, so each must be chosen deliberately by the
        /// caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteEnvironmentalTaxFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteEnvironmentalTaxFinal(long EnvironmentalTaxId, string UniqueHandle) {
            this.Invoke("DeleteEnvironmentalTaxFinal", new object[] {
                        EnvironmentalTaxId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteEnvironmentalTaxFinal(long EnvironmentalTaxId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteEnvironmentalTaxFinal", new object[] {
                        EnvironmentalTaxId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteEnvironmentalTaxFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteEnvironmentalTaxFinalAsync(long EnvironmentalTaxId, string UniqueHandle) {
            this.DeleteEnvironmentalTaxFinalAsync(EnvironmentalTaxId, UniqueHandle, null);
        }
        
        public void DeleteEnvironmentalTaxFinalAsync(long EnvironmentalTaxId, string UniqueHandle, object userState) {
            if ((this.DeleteEnvironmentalTaxFinalOperationCompleted == null)) {
                this.DeleteEnvironmentalTaxFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteEnvironmentalTaxFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteEnvironmentalTaxFinal", new object[] {
                        EnvironmentalTaxId,
                        UniqueHandle}, this.DeleteEnvironmentalTaxFinalOperationCompleted, userState);
        }
        
        private void OnDeleteEnvironmentalTaxFinalOperationCompleted(object arg) {
            if ((this.DeleteEnvironmentalTaxFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteEnvironmentalTaxFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/ExportCustomers", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ExportCustomers(long RenterId, string UniqueHandle) {
            object[] results = this.Invoke("ExportCustomers", new object[] {
                        RenterId,
                        UniqueHandle});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginExportCustomers(long RenterId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExportCustomers", new object[] {
                        RenterId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public byte[] EndExportCustomers(System.IAsyncResult asyncResult) {
            // As in the synchronous form, the bytes are already fully decoded from base64 by the
            // time EndInvoke returns.
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void ExportCustomersAsync(long RenterId, string UniqueHandle) {
            this.ExportCustomersAsync(RenterId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Repeated calls share the one cached delegate. Each call is still distinguished only by
        /// the userState it supplies.
        /// </summary>
        public void ExportCustomersAsync(long RenterId, string UniqueHandle, object userState) {
            if ((this.ExportCustomersOperationCompleted == null)) {
                this.ExportCustomersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportCustomersOperationCompleted);
            }
            this.InvokeAsync("ExportCustomers", new object[] {
                        RenterId,
                        UniqueHandle}, this.ExportCustomersOperationCompleted, userState);
        }
        
        /// <summary>
        /// The exported bytes reach subscribers only through the event args. When Error is set
        /// there is no usable result to read.
        /// </summary>
        private void OnExportCustomersOperationCompleted(object arg) {
            if ((this.ExportCustomersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportCustomersCompleted(this, new ExportCustomersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/ExportItemObjects", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ExportItemObjects(long RenterId, string UniqueHandle) {
            object[] results = this.Invoke("ExportItemObjects", new object[] {
                        RenterId,
                        UniqueHandle});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginExportItemObjects(long RenterId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExportItemObjects", new object[] {
                        RenterId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public byte[] EndExportItemObjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void ExportItemObjectsAsync(long RenterId, string UniqueHandle) {
            this.ExportItemObjectsAsync(RenterId, UniqueHandle, null);
        }
        
        public void ExportItemObjectsAsync(long RenterId, string UniqueHandle, object userState) {
            if ((this.ExportItemObjectsOperationCompleted == null)) {
                this.ExportItemObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportItemObjectsOperationCompleted);
            }
            this.InvokeAsync("ExportItemObjects", new object[] {
                        RenterId,
                        UniqueHandle}, this.ExportItemObjectsOperationCompleted, userState);
        }
        
        private void OnExportItemObjectsOperationCompleted(object arg) {
            if ((this.ExportItemObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportItemObjectsCompleted(this, new ExportItemObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/ExportInvoices", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ExportInvoices(long RenterId, string UniqueHandle) {
            object[] results = this.Invoke("ExportInvoices", new object[] {
                        RenterId,
                        UniqueHandle});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginExportInvoices(long RenterId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExportInvoices", new object[] {
                        RenterId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public byte[] EndExportInvoices(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void ExportInvoicesAsync(long RenterId, string UniqueHandle) {
            this.ExportInvoicesAsync(RenterId, UniqueHandle, null);
        }
        
        public void ExportInvoicesAsync(long RenterId, string UniqueHandle, object userState) {
            if ((this.ExportInvoicesOperationCompleted == null)) {
                this.ExportInvoicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportInvoicesOperationCompleted);
            }
            this.InvokeAsync("ExportInvoices", new object[] {
                        RenterId,
                        UniqueHandle}, this.ExportInvoicesOperationCompleted, userState);
        }
        
        private void OnExportInvoicesOperationCompleted(object arg) {
            if ((this.ExportInvoicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportInvoicesCompleted(this, new ExportInvoicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/ImportInvoices", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ImportInvoices(long RenterId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] FileData, string UniqueHandle) {
            this.Invoke("ImportInvoices", new object[] {
                        RenterId,
                        FileData,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginImportInvoices(long RenterId, byte[] FileData, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ImportInvoices", new object[] {
                        RenterId,
                        FileData,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndImportInvoices(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ImportInvoicesAsync(long RenterId, byte[] FileData, string UniqueHandle) {
            this.ImportInvoicesAsync(RenterId, FileData, UniqueHandle, null);
        }
        
        public void ImportInvoicesAsync(long RenterId, byte[] FileData, string UniqueHandle, object userState) {
            // The import completes with no result. Subscribers learn of success only by Error
            // being null and Cancelled being false.
            if ((this.ImportInvoicesOperationCompleted == null)) {
                this.ImportInvoicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportInvoicesOperationCompleted);
            }
            this.InvokeAsync("ImportInvoices", new object[] {
                        RenterId,
                        FileData,
                        UniqueHandle}, this.ImportInvoicesOperationCompleted, userState);
        }
        
        private void OnImportInvoicesOperationCompleted(object arg) {
            if ((this.ImportInvoicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportInvoicesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetFranchiseGiver", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FranchiseGiver GetFranchiseGiver(long FranchiseGiverId, string UniqueHandle) {
            // If the response carries no element for the result, the cast yields null rather than
            // failing, so callers should check before use.
            object[] results = this.Invoke("GetFranchiseGiver", new object[] {
                        FranchiseGiverId,
                        UniqueHandle});
            return ((FranchiseGiver)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFranchiseGiver(long FranchiseGiverId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFranchiseGiver", new object[] {
                        FranchiseGiverId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public FranchiseGiver EndGetFranchiseGiver(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FranchiseGiver)(results[0]));
        }
        
        public void GetFranchiseGiverAsync(long FranchiseGiverId, string UniqueHandle) {
            this.GetFranchiseGiverAsync(FranchiseGiverId, UniqueHandle, null);
        }
        
        /// <summary>
        /// Passing a distinct userState object per call lets a subscriber match each completion to
        /// the id it asked for.
        /// </summary>
        public void GetFranchiseGiverAsync(long FranchiseGiverId, string UniqueHandle, object userState) {
            if ((this.GetFranchiseGiverOperationCompleted == null)) {
                this.GetFranchiseGiverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFranchiseGiverOperationCompleted);
            }
            this.InvokeAsync("GetFranchiseGiver", new object[] {
                        FranchiseGiverId,
                        UniqueHandle}, this.GetFranchiseGiverOperationCompleted, userState);
        }
        
        private void OnGetFranchiseGiverOperationCompleted(object arg) {
            if ((this.GetFranchiseGiverCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFranchiseGiverCompleted(this, new GetFranchiseGiverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfFranchiseGivers", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public FranchiseGiverElement[] GetListOfFranchiseGivers(string ElementNumber, string Title, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            // The service matches values by position to the parameter names. Swapping the two bool
            // flags in this array would still compile, but each value would be sent under the
            // other's element.
            object[] results = this.Invoke("GetListOfFranchiseGivers", new object[] {
                        ElementNumber,
                        Title,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle});
            return ((FranchiseGiverElement[])(results[0]));
        }
        
        /// <summary>
        /// Unlike the Async variant, the callback passed here runs on whatever thread completes the
        /// request. Code that touches UI state from it must marshal back itself.
        /// </summary>
        public System.IAsyncResult BeginGetListOfFranchiseGivers(string ElementNumber, string Title, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfFranchiseGivers", new object[] {
                        ElementNumber,
                        Title,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, callback, asyncState);
        }
        
        public FranchiseGiverElement[] EndGetListOfFranchiseGivers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FranchiseGiverElement[])(results[0]));
        }
        
        public void GetListOfFranchiseGiversAsync(string ElementNumber, string Title, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle) {
            this.GetListOfFranchiseGiversAsync(ElementNumber, Title, DeletedFlag, SearchDeletedFlag, MaxElements, UniqueHandle, null);
        }
        
        public void GetListOfFranchiseGiversAsync(string ElementNumber, string Title, bool DeletedFlag, bool SearchDeletedFlag, int MaxElements, string UniqueHandle, object userState) {
            if ((this.GetListOfFranchiseGiversOperationCompleted == null)) {
                this.GetListOfFranchiseGiversOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfFranchiseGiversOperationCompleted);
            }
            this.InvokeAsync("GetListOfFranchiseGivers", new object[] {
                        ElementNumber,
                        Title,
                        DeletedFlag,
                        SearchDeletedFlag,
                        MaxElements,
                        UniqueHandle}, this.GetListOfFranchiseGiversOperationCompleted, userState);
        }
        
        private void OnGetListOfFranchiseGiversOperationCompleted(object arg) {
            if ((this.GetListOfFranchiseGiversCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed to the args object, so the list is read from
                // slot 0 there, as in the synchronous call.
                this.GetListOfFranchiseGiversCompleted(this, new GetListOfFranchiseGiversCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateFranchiseGiver", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateFranchiseGiver(FranchiseGiver myFranchiseGiver, string UniqueHandle) {
            // The FranchiseGiver is serialized from its public read/write members only. Any state
            // held elsewhere in the object does not reach the service.
            object[] results = this.Invoke("UpdateFranchiseGiver", new object[] {
                        myFranchiseGiver,
                        UniqueHandle});
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateFranchiseGiver(FranchiseGiver myFranchiseGiver, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateFranchiseGiver", new object[] {
                        myFranchiseGiver,
                        UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateFranchiseGiver(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows a fault raised during the call, so the cast below runs only when
            // the service returned a value.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void UpdateFranchiseGiverAsync(FranchiseGiver myFranchiseGiver, string UniqueHandle) {
            this.UpdateFranchiseGiverAsync(myFranchiseGiver, UniqueHandle, null);
        }
        
        public void UpdateFranchiseGiverAsync(FranchiseGiver myFranchiseGiver, string UniqueHandle, object userState) {
            if ((this.UpdateFranchiseGiverOperationCompleted == null)) {
                this.UpdateFranchiseGiverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFranchiseGiverOperationCompleted);
            }
            this.InvokeAsync("UpdateFranchiseGiver", new object[] {
                        myFranchiseGiver,
                        UniqueHandle}, this.UpdateFranchiseGiverOperationCompleted, userState);
        }
        
        private void OnUpdateFranchiseGiverOperationCompleted(object arg) {
            if ((this.UpdateFranchiseGiverCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateFranchiseGiverCompleted(this, new UpdateFranchiseGiverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteFranchiseGiver", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteFranchiseGiver(long FranchiseGiverId, string UniqueHandle) {
            this.Invoke("DeleteFranchiseGiver", new object[] {
                        FranchiseGiverId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteFranchiseGiver(long FranchiseGiverId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteFranchiseGiver", new object[] {
                        FranchiseGiverId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteFranchiseGiver(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteFranchiseGiverAsync(long FranchiseGiverId, string UniqueHandle) {
            this.DeleteFranchiseGiverAsync(FranchiseGiverId, UniqueHandle, null);
        }
        
        public void DeleteFranchiseGiverAsync(long FranchiseGiverId, string UniqueHandle, object userState) {
            if ((this.DeleteFranchiseGiverOperationCompleted == null)) {
                this.DeleteFranchiseGiverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFranchiseGiverOperationCompleted);
            }
            this.InvokeAsync("DeleteFranchiseGiver", new object[] {
                        FranchiseGiverId,
                        UniqueHandle}, this.DeleteFranchiseGiverOperationCompleted, userState);
        }
        
        private void OnDeleteFranchiseGiverOperationCompleted(object arg) {
            if ((this.DeleteFranchiseGiverCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFranchiseGiverCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteFranchiseGiverFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteFranchiseGiverFinal(long FranchiseGiverId, string UniqueHandle) {
            // This sends its own action, distinct from DeleteFranchiseGiver. Only the name chosen
            // decides which service operation runs.
            this.Invoke("DeleteFranchiseGiverFinal", new object[] {
                        FranchiseGiverId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteFranchiseGiverFinal(long FranchiseGiverId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteFranchiseGiverFinal", new object[] {
                        FranchiseGiverId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteFranchiseGiverFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteFranchiseGiverFinalAsync(long FranchiseGiverId, string UniqueHandle) {
            this.DeleteFranchiseGiverFinalAsync(FranchiseGiverId, UniqueHandle, null);
        }
        
        public void DeleteFranchiseGiverFinalAsync(long FranchiseGiverId, string UniqueHandle, object userState) {
            if ((this.DeleteFranchiseGiverFinalOperationCompleted == null)) {
                this.DeleteFranchiseGiverFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFranchiseGiverFinalOperationCompleted);
            }
            this.InvokeAsync("DeleteFranchiseGiverFinal", new object[] {
                        FranchiseGiverId,
                        UniqueHandle}, this.DeleteFranchiseGiverFinalOperationCompleted, userState);
        }

    }
}
#pragma warning restore 1591
