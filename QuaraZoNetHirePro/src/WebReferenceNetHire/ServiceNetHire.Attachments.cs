namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// This is posted through the SynchronizationContext captured when the Async call began, so
        /// a handler attached from a UI thread runs on that thread. If no handler is attached, the
        /// outcome is dropped, including any error.
        /// </summary>
        private void OnDeleteAdmUserProfileOperationCompleted(object arg) {
            if ((this.DeleteAdmUserProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed call does not throw here. The exception travels in Error, and UserState
                // is passed through so the handler can tell concurrent calls apart.
                this.DeleteAdmUserProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first attribute argument is sent as the SOAPAction header. With Wrapped style, the
        /// body is one element named after the operation, and each parameter is a child element
        /// named after the C# parameter. Renaming AdmUserProfileId or UniqueHandle therefore
        /// changes the request the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteAdmUserProfileFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAdmUserProfileFinal(long AdmUserProfileId, string UniqueHandle) {
            // Invoke looks up this method's SOAP metadata by the name passed here, so the string
            // must stay equal to the C# method name. Arguments are matched by position, so the
            // array must list them in parameter order.
            this.Invoke("DeleteAdmUserProfileFinal", new object[] {
                        AdmUserProfileId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteAdmUserProfileFinal(long AdmUserProfileId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAdmUserProfileFinal", new object[] {
                        AdmUserProfileId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// This must receive the IAsyncResult returned by BeginDeleteAdmUserProfileFinal. A fault
        /// reported by the server is rethrown from here, not from Begin.
        /// </summary>
        public void EndDeleteAdmUserProfileFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// This passes a null userState, so the Completed handler cannot tell this call from others
        /// started the same way.
        /// </summary>
        public void DeleteAdmUserProfileFinalAsync(long AdmUserProfileId, string UniqueHandle) {
            this.DeleteAdmUserProfileFinalAsync(AdmUserProfileId, UniqueHandle, null);
        }
        
        public void DeleteAdmUserProfileFinalAsync(long AdmUserProfileId, string UniqueHandle, object userState) {
            // The callback delegate is created on first use and cached in the field, so later
            // calls reuse the same instance.
            if ((this.DeleteAdmUserProfileFinalOperationCompleted == null)) {
                this.DeleteAdmUserProfileFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAdmUserProfileFinalOperationCompleted);
            }
            // InvokeAsync reuses the metadata of the synchronous DeleteAdmUserProfileFinal.
            // Renaming that method breaks the Begin and Async variants as well.
            this.InvokeAsync("DeleteAdmUserProfileFinal", new object[] {
                        AdmUserProfileId,
                        UniqueHandle}, this.DeleteAdmUserProfileFinalOperationCompleted, userState);
        }
        
        private void OnDeleteAdmUserProfileFinalOperationCompleted(object arg) {
            if ((this.DeleteAdmUserProfileFinalCompleted != null)) {
                // The arg comes from InvokeAsync and is always InvokeCompletedEventArgs, so this
                // cast matches what the base class posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAdmUserProfileFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetAttachment", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Attachment GetAttachment(long AttachmentId, string UniqueHandle) {
            object[] results = this.Invoke("GetAttachment", new object[] {
                        AttachmentId,
                        UniqueHandle});
            // A null in results[0] casts to null. Unlike the long results elsewhere in this class,
            // a missing Attachment reaches the caller as null rather than an exception.
            return ((Attachment)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAttachment(long AttachmentId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAttachment", new object[] {
                        AttachmentId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public Attachment EndGetAttachment(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows a server fault, so results is only read after a successful
            // response.
            object[] results = this.EndInvoke(asyncResult);
            return ((Attachment)(results[0]));
        }
        
        public void GetAttachmentAsync(long AttachmentId, string UniqueHandle) {
            this.GetAttachmentAsync(AttachmentId, UniqueHandle, null);
        }
        
        public void GetAttachmentAsync(long AttachmentId, string UniqueHandle, object userState) {
            if ((this.GetAttachmentOperationCompleted == null)) {
                this.GetAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAttachmentOperationCompleted);
            }
            // The callback field is shared by every GetAttachmentAsync call on this instance. Each
            // completion is matched to its caller only through userState.
            this.InvokeAsync("GetAttachment", new object[] {
                        AttachmentId,
                        UniqueHandle}, this.GetAttachmentOperationCompleted, userState);
        }
        
        private void OnGetAttachmentOperationCompleted(object arg) {
            if ((this.GetAttachmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array is handed over unread. Reading the typed result is left to the
                // handler through GetAttachmentCompletedEventArgs.
                this.GetAttachmentCompleted(this, new GetAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Items are declared non-nullable, so the mapping expects no nil entries inside the
        /// returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfAttachments", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AttachmentElement[] GetListOfAttachments(EnumObjectTypes ObjectType, long ObjectId, bool SearchDeletedFlag, bool DeletedFlag, string UniqueHandle) {
            object[] results = this.Invoke("GetListOfAttachments", new object[] {
                        ObjectType,
                        ObjectId,
                        SearchDeletedFlag,
                        DeletedFlag,
                        UniqueHandle});
            // A reference cast lets null through. The caller gets whatever array the response
            // held, and the element type must be AttachmentElement or the cast fails.
            return ((AttachmentElement[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetListOfAttachments(EnumObjectTypes ObjectType, long ObjectId, bool SearchDeletedFlag, bool DeletedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfAttachments", new object[] {
                        ObjectType,
                        ObjectId,
                        SearchDeletedFlag,
                        DeletedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        public AttachmentElement[] EndGetListOfAttachments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AttachmentElement[])(results[0]));
        }
        
        public void GetListOfAttachmentsAsync(EnumObjectTypes ObjectType, long ObjectId, bool SearchDeletedFlag, bool DeletedFlag, string UniqueHandle) {
            this.GetListOfAttachmentsAsync(ObjectType, ObjectId, SearchDeletedFlag, DeletedFlag, UniqueHandle, null);
        }
        
        public void GetListOfAttachmentsAsync(EnumObjectTypes ObjectType, long ObjectId, bool SearchDeletedFlag, bool DeletedFlag, string UniqueHandle, object userState) {
            if ((this.GetListOfAttachmentsOperationCompleted == null)) {
                this.GetListOfAttachmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfAttachmentsOperationCompleted);
            }
            // The argument order mirrors the synchronous GetListOfAttachments, whose metadata
            // InvokeAsync reuses by name.
            this.InvokeAsync("GetListOfAttachments", new object[] {
                        ObjectType,
                        ObjectId,
                        SearchDeletedFlag,
                        DeletedFlag,
                        UniqueHandle}, this.GetListOfAttachmentsOperationCompleted, userState);
        }
        
        private void OnGetListOfAttachmentsOperationCompleted(object arg) {
            if ((this.GetListOfAttachmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If Error is set, Results should not be relied on. The handler should check Error
                // before using the list.
                this.GetListOfAttachmentsCompleted(this, new GetListOfAttachmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateAttachment", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateAttachment(Attachment myAttachment, string UniqueHandle) {
            object[] results = this.Invoke("UpdateAttachment", new object[] {
                        myAttachment,
                        UniqueHandle});
            // Unboxing to long needs a value in results[0]. A response without one throws
            // NullReferenceException rather than returning zero.
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateAttachment(Attachment myAttachment, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateAttachment", new object[] {
                        myAttachment,
                        UniqueHandle}, callback, asyncState);
        }
        
        public long EndUpdateAttachment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // This has the same unboxing rule as UpdateAttachment: an absent return value throws
            // here rather than giving zero.
            return ((long)(results[0]));
        }
        
        public void UpdateAttachmentAsync(Attachment myAttachment, string UniqueHandle) {
            this.UpdateAttachmentAsync(myAttachment, UniqueHandle, null);
        }
        
        public void UpdateAttachmentAsync(Attachment myAttachment, string UniqueHandle, object userState) {
            if ((this.UpdateAttachmentOperationCompleted == null)) {
                this.UpdateAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAttachmentOperationCompleted);
            }
            // myAttachment is serialized as a whole object into the request, and the server
            // replies with a long in results[0].
            this.InvokeAsync("UpdateAttachment", new object[] {
                        myAttachment,
                        UniqueHandle}, this.UpdateAttachmentOperationCompleted, userState);
        }
        
        private void OnUpdateAttachmentOperationCompleted(object arg) {
            if ((this.UpdateAttachmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateAttachmentCompleted(this, new UpdateAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteAttachment", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAttachment(long AttachmentId, string UniqueHandle) {
            // Void operations still wait for the response, and a fault returned by the server
            // throws from this call.
            this.Invoke("DeleteAttachment", new object[] {
                        AttachmentId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteAttachment(long AttachmentId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAttachment", new object[] {
                        AttachmentId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteAttachment(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteAttachmentAsync(long AttachmentId, string UniqueHandle) {
            this.DeleteAttachmentAsync(AttachmentId, UniqueHandle, null);
        }
        
        public void DeleteAttachmentAsync(long AttachmentId, string UniqueHandle, object userState) {
            if ((this.DeleteAttachmentOperationCompleted == null)) {
                this.DeleteAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAttachmentOperationCompleted);
            }
            this.InvokeAsync("DeleteAttachment", new object[] {
                        AttachmentId,
                        UniqueHandle}, this.DeleteAttachmentOperationCompleted, userState);
        }
        
        private void OnDeleteAttachmentOperationCompleted(object arg) {
            if ((this.DeleteAttachmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAttachmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteAttachmentFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAttachmentFinal(long AttachmentId, string UniqueHandle) {
            // DeleteAttachmentFinal is a separate operation with its own SOAPAction. Calling it
            // does not also call DeleteAttachment, and the reverse holds too.
            this.Invoke("DeleteAttachmentFinal", new object[] {
                        AttachmentId,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginDeleteAttachmentFinal(long AttachmentId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAttachmentFinal", new object[] {
                        AttachmentId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndDeleteAttachmentFinal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteAttachmentFinalAsync(long AttachmentId, string UniqueHandle) {
            this.DeleteAttachmentFinalAsync(AttachmentId, UniqueHandle, null);
        }
        
        public void DeleteAttachmentFinalAsync(long AttachmentId, string UniqueHandle, object userState) {
            if ((this.DeleteAttachmentFinalOperationCompleted == null)) {
                this.DeleteAttachmentFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAttachmentFinalOperationCompleted);
            }
            // The completion callback is shared by every DeleteAttachmentFinalAsync call made
            // through this instance.
            this.InvokeAsync("DeleteAttachmentFinal", new object[] {
                        AttachmentId,
                        UniqueHandle}, this.DeleteAttachmentFinalOperationCompleted, userState);
        }
        
        private void OnDeleteAttachmentFinalOperationCompleted(object arg) {
            if ((this.DeleteAttachmentFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAttachmentFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataType base64Binary means the bytes arrive as base64 text, four characters for every
        /// three bytes. For example, a 3,000,000 byte file comes back as 4,000,000 characters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetAttachmentFileData", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetAttachmentFileData(long AttachmentId, string UniqueHandle) {
            object[] results = this.Invoke("GetAttachmentFileData", new object[] {
                        AttachmentId,
                        UniqueHandle});
            // A null slot casts to null, so a response without file data gives null here, not an
            // empty array.
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAttachmentFileData(long AttachmentId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAttachmentFileData", new object[] {
                        AttachmentId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public byte[] EndGetAttachmentFileData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetAttachmentFileDataAsync(long AttachmentId, string UniqueHandle) {
            this.GetAttachmentFileDataAsync(AttachmentId, UniqueHandle, null);
        }
        
        public void GetAttachmentFileDataAsync(long AttachmentId, string UniqueHandle, object userState) {
            if ((this.GetAttachmentFileDataOperationCompleted == null)) {
                this.GetAttachmentFileDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAttachmentFileDataOperationCompleted);
            }
            this.InvokeAsync("GetAttachmentFileData", new object[] {
                        AttachmentId,
                        UniqueHandle}, this.GetAttachmentFileDataOperationCompleted, userState);
        }
        
        private void OnGetAttachmentFileDataOperationCompleted(object arg) {
            if ((this.GetAttachmentFileDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the byte array at index 0, in the same base64-decoded form as the
                // synchronous call returns.
                this.GetAttachmentFileDataCompleted(this, new GetAttachmentFileDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// FileData is encoded as base64 text in the request body, so 900,000 bytes become
        /// 1,200,000 characters on the wire before any other content.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateAttachmentFileData", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateAttachmentFileData(long AttachmentId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] FileData, string UniqueHandle) {
            // The order AttachmentId, FileData, UniqueHandle must match the parameter list,
            // because the serializer pairs values with element names by position.
            this.Invoke("UpdateAttachmentFileData", new object[] {
                        AttachmentId,
                        FileData,
                        UniqueHandle});
        }
        
        public System.IAsyncResult BeginUpdateAttachmentFileData(long AttachmentId, byte[] FileData, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateAttachmentFileData", new object[] {
                        AttachmentId,
                        FileData,
                        UniqueHandle}, callback, asyncState);
        }
        
        public void EndUpdateAttachmentFileData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateAttachmentFileDataAsync(long AttachmentId, byte[] FileData, string UniqueHandle) {
            this.UpdateAttachmentFileDataAsync(AttachmentId, FileData, UniqueHandle, null);
        }
        
        public void UpdateAttachmentFileDataAsync(long AttachmentId, byte[] FileData, string UniqueHandle, object userState) {
            if ((this.UpdateAttachmentFileDataOperationCompleted == null)) {
                this.UpdateAttachmentFileDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAttachmentFileDataOperationCompleted);
            }
            // The byte array is serialized when the request is sent, so changes made to FileData
            // before then may be included.
            this.InvokeAsync("UpdateAttachmentFileData", new object[] {
                        AttachmentId,
                        FileData,
                        UniqueHandle}, this.UpdateAttachmentFileDataOperationCompleted, userState);
        }
        
        private void OnUpdateAttachmentFileDataOperationCompleted(object arg) {
            if ((this.UpdateAttachmentFileDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result values are passed for this void operation. Only Error, Cancelled and
                // UserState carry the outcome.
                this.UpdateAttachmentFileDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetBusinessPartnerCalendars", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetBusinessPartnerCalendars(long BusinessPartnerId, EnumBusinessPartnerTypes BusinessPartnerType, string UniqueHandle, out FranchiseGiverNonPaymentDay[] FranchiseGiverNonPaymentDays, out OpeningHoursStandard OpeningHoursStandard, out OpeningHoursSpecial[] OpeningHoursSpecials) {
            object[] results = this.Invoke("GetBusinessPartnerCalendars", new object[] {
                        BusinessPartnerId,
                        BusinessPartnerType,
                        UniqueHandle});
            // results[0] holds the bool return value. The out values follow from index 1 in
            // signature order: 1 is FranchiseGiverNonPaymentDays, 2 is OpeningHoursStandard, 3 is
            // OpeningHoursSpecials. If the out parameters are reordered without moving these
            // indices, the casts throw InvalidCastException.
            FranchiseGiverNonPaymentDays = ((FranchiseGiverNonPaymentDay[])(results[1]));
            OpeningHoursStandard = ((OpeningHoursStandard)(results[2]));
            OpeningHoursSpecials = ((OpeningHoursSpecial[])(results[3]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginGetBusinessPartnerCalendars(long BusinessPartnerId, EnumBusinessPartnerTypes BusinessPartnerType, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBusinessPartnerCalendars", new object[] {
                        BusinessPartnerId,
                        BusinessPartnerType,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// The out values are produced only by the End method. BeginGetBusinessPartnerCalendars
        /// takes just the three inputs.
        /// </summary>
        public bool EndGetBusinessPartnerCalendars(System.IAsyncResult asyncResult, out FranchiseGiverNonPaymentDay[] FranchiseGiverNonPaymentDays, out OpeningHoursStandard OpeningHoursStandard, out OpeningHoursSpecial[] OpeningHoursSpecials) {
            object[] results = this.EndInvoke(asyncResult);
            // This uses the same layout as the synchronous call: index 0 is the bool and indices 1
            // to 3 are the out values. If the signature changes, both methods must change
            // together.
            FranchiseGiverNonPaymentDays = ((FranchiseGiverNonPaymentDay[])(results[1]));
            OpeningHoursStandard = ((OpeningHoursStandard)(results[2]));
            OpeningHoursSpecials = ((OpeningHoursSpecial[])(results[3]));
            return ((bool)(results[0]));
        }
        
        public void GetBusinessPartnerCalendarsAsync(long BusinessPartnerId, EnumBusinessPartnerTypes BusinessPartnerType, string UniqueHandle) {
            this.GetBusinessPartnerCalendarsAsync(BusinessPartnerId, BusinessPartnerType, UniqueHandle, null);
        }
        
        public void GetBusinessPartnerCalendarsAsync(long BusinessPartnerId, EnumBusinessPartnerTypes BusinessPartnerType, string UniqueHandle, object userState) {
            if ((this.GetBusinessPartnerCalendarsOperationCompleted == null)) {
                this.GetBusinessPartnerCalendarsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBusinessPartnerCalendarsOperationCompleted);
            }
            // The completion handler receives the out values only through the event args' results
            // array.
            this.InvokeAsync("GetBusinessPartnerCalendars", new object[] {
                        BusinessPartnerId,
                        BusinessPartnerType,
                        UniqueHandle}, this.GetBusinessPartnerCalendarsOperationCompleted, userState);
        }
        
        private void OnGetBusinessPartnerCalendarsOperationCompleted(object arg) {
            if ((this.GetBusinessPartnerCalendarsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the whole results array, so the out values from indices 1
                // to 3 reach the handler through the same layout as the synchronous call.
                this.GetBusinessPartnerCalendarsCompleted(this, new GetBusinessPartnerCalendarsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/BusinessPartnerIsDayClosed", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BusinessPartnerIsDayClosed(long TimeStamp, long BusinessPartnerId, EnumBusinessPartnerTypes BusinessPartnerType, string UniqueHandle, out long Start, out long End) {
            object[] results = this.Invoke("BusinessPartnerIsDayClosed", new object[] {
                        TimeStamp,
                        BusinessPartnerId,
                        BusinessPartnerType,
                        UniqueHandle});
            // The results array has three slots here: 0 is the bool return, 1 is Start and 2 is
            // End. Unboxing a null slot to long throws NullReferenceException, so both values must
            // be in the response.
            Start = ((long)(results[1]));
            End = ((long)(results[2]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginBusinessPartnerIsDayClosed(long TimeStamp, long BusinessPartnerId, EnumBusinessPartnerTypes BusinessPartnerType, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BusinessPartnerIsDayClosed", new object[] {
                        TimeStamp,
                        BusinessPartnerId,
                        BusinessPartnerType,
                        UniqueHandle}, callback, asyncState);
        }
        
        public bool EndBusinessPartnerIsDayClosed(System.IAsyncResult asyncResult, out long Start, out long End) {
            object[] results = this.EndInvoke(asyncResult);
            // These indices must match those in BusinessPartnerIsDayClosed above. A mismatch would
            // silently swap Start and End, because both are long and no cast would fail.
            Start = ((long)(results[1]));
            End = ((long)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void BusinessPartnerIsDayClosedAsync(long TimeStamp, long BusinessPartnerId, EnumBusinessPartnerTypes BusinessPartnerType, string UniqueHandle) {
            this.BusinessPartnerIsDayClosedAsync(TimeStamp, BusinessPartnerId, BusinessPartnerType, UniqueHandle, null);
        }
        
        public void BusinessPartnerIsDayClosedAsync(long TimeStamp, long BusinessPartnerId, EnumBusinessPartnerTypes BusinessPartnerType, string UniqueHandle, object userState) {
            if ((this.BusinessPartnerIsDayClosedOperationCompleted == null)) {
                this.BusinessPartnerIsDayClosedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBusinessPartnerIsDayClosedOperationCompleted);
            }
            // TimeStamp goes first, matching the synchronous signature. Its position in this array
            // decides which request element it fills.
            this.InvokeAsync("BusinessPartnerIsDayClosed", new object[] {
                        TimeStamp,
                        BusinessPartnerId,
                        BusinessPartnerType,
                        UniqueHandle}, this.BusinessPartnerIsDayClosedOperationCompleted, userState);
        }
        
        private void OnBusinessPartnerIsDayClosedOperationCompleted(object arg) {
            if ((this.BusinessPartnerIsDayClosedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Start and End reach the handler through invokeArgs.Results at indices 1 and 2,
                // with the bool at index 0.
                this.BusinessPartnerIsDayClosedCompleted(this, new BusinessPartnerIsDayClosedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetNextAvailableBusinessPartnerElementNumber", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetNextAvailableBusinessPartnerElementNumber(EnumBusinessPartnerTypes BusinessPartnerType, string UniqueHandle) {
            object[] results = this.Invoke("GetNextAvailableBusinessPartnerElementNumber", new object[] {
                        BusinessPartnerType,
                        UniqueHandle});
            // A reference cast lets null through, so an absent number in the response gives null,
            // not an empty string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetNextAvailableBusinessPartnerElementNumber(EnumBusinessPartnerTypes BusinessPartnerType, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNextAvailableBusinessPartnerElementNumber", new object[] {
                        BusinessPartnerType,
                        UniqueHandle}, callback, asyncState);
        }
        
        public string EndGetNextAvailableBusinessPartnerElementNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetNextAvailableBusinessPartnerElementNumberAsync(EnumBusinessPartnerTypes BusinessPartnerType, string UniqueHandle) {
            this.GetNextAvailableBusinessPartnerElementNumberAsync(BusinessPartnerType, UniqueHandle, null);
        }
        
        public void GetNextAvailableBusinessPartnerElementNumberAsync(EnumBusinessPartnerTypes BusinessPartnerType, string UniqueHandle, object userState) {
            if ((this.GetNextAvailableBusinessPartnerElementNumberOperationCompleted == null)) {
                this.GetNextAvailableBusinessPartnerElementNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextAvailableBusinessPartnerElementNumberOperationCompleted);
            }
            // The string result reaches the handler inside the event args built in
            // OnGetNextAvailableBusinessPartnerElementNumberOperationCompleted.
            this.InvokeAsync("GetNextAvailableBusinessPartnerElementNumber", new object[] {
                        BusinessPartnerType,
                        UniqueHandle}, this.GetNextAvailableBusinessPartnerElementNumberOperationCompleted, userState);
        }
        
        private void OnGetNextAvailableBusinessPartnerElementNumberOperationCompleted(object arg) {
            if ((this.GetNextAvailableBusinessPartnerElementNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNextAvailableBusinessPartnerElementNumberCompleted(this, new GetNextAvailableBusinessPartnerElementNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetContractFranchise", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ContractFranchise GetContractFranchise(long ContractFranchiseId, string UniqueHandle) {
            // The ContractFranchiseId value fills the first child element of the request, so its
            // position in the array must match the signature.
            object[] results = this.Invoke("GetContractFranchise", new object[] {
                        ContractFranchiseId,
                        UniqueHandle});
            return ((ContractFranchise)(results[0]));
        }
        
        public System.IAsyncResult BeginGetContractFranchise(long ContractFranchiseId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetContractFranchise", new object[] {
                        ContractFranchiseId,
                        UniqueHandle}, callback, asyncState);
        }
        
        public ContractFranchise EndGetContractFranchise(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContractFranchise)(results[0]));
        }
        
        public void GetContractFranchiseAsync(long ContractFranchiseId, string UniqueHandle) {
            this.GetContractFranchiseAsync(ContractFranchiseId, UniqueHandle, null);
        }
        
        public void GetContractFranchiseAsync(long ContractFranchiseId, string UniqueHandle, object userState) {
            if ((this.GetContractFranchiseOperationCompleted == null)) {
                this.GetContractFranchiseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContractFranchiseOperationCompleted);
            }
            // As with the other Async methods, only one delegate is cached per operation, and
            // userState is the only way to match a completion to its call.
            this.InvokeAsync("GetContractFranchise", new object[] {
                        ContractFranchiseId,
                        UniqueHandle}, this.GetContractFranchiseOperationCompleted, userState);
        }
        
        private void OnGetContractFranchiseOperationCompleted(object arg) {
            if ((this.GetContractFranchiseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This follows the same pattern: the outcome reaches only attached handlers, and
                // any error sits in Error rather than being thrown.
                this.GetContractFranchiseCompleted(this, new GetContractFranchiseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfContractFranchises", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ContractFranchiseElement[] GetListOfContractFranchises(string Title, long Part1Id, long Part2Id, bool SearchDeletedFlag, string UniqueHandle) {
            // Title, Part1Id, Part2Id and SearchDeletedFlag are sent in this order. Part1Id and
            // Part2Id are both long, so swapping them would not be caught by any cast.
            object[] results = this.Invoke("GetListOfContractFranchises", new object[] {
                        Title,
                        Part1Id,
                        Part2Id,
                        SearchDeletedFlag,
                        UniqueHandle});
            return ((ContractFranchiseElement[])(results[0]));
        }
        
        /// <summary>
        /// This returns as soon as the request is started. Pass the returned IAsyncResult to
        /// EndGetListOfContractFranchises to get the list or the fault.
        /// </summary>
        public System.IAsyncResult BeginGetListOfContractFranchises(string Title, long Part1Id, long Part2Id, bool SearchDeletedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfContractFranchises", new object[] {
                        Title,
                        Part1Id,
                        Part2Id,
                        SearchDeletedFlag,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <summary>
        /// This must match the cast in GetListOfContractFranchises, because both read the single
        /// return value from index 0.
        /// </summary>
        public ContractFranchiseElement[] EndGetListOfContractFranchises(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContractFranchiseElement[])(results[0]));
        }
    }
}
