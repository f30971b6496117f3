namespace QuaraZo.NetHirePro.WebReferenceNetHire {
	using System.Diagnostics;
	using System.Web.Services;
	using System.ComponentModel;
	using System.Web.Services.Protocols;
	using System;
	using System.Xml.Serialization;

	public partial class ServiceNetHire: System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// The action URI and both namespaces must match the service contract exactly. With Literal
		/// use and Wrapped style, the parameters are sent as child elements of a wrapper named
		/// after the operation. Renaming a C# parameter therefore renames its element on the wire.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteCustomerType", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DeleteCustomerType(long CustomerTypeId, string UniqueHandle) {
			// The first argument must equal this method's own name. The framework looks up the
			// SOAP metadata for the call by that name, so a mismatch fails at run time rather than
			// at compile time.
			this.Invoke("DeleteCustomerType", new object[] {
						CustomerTypeId,
						UniqueHandle});
		}
		
		/// <summary>
		/// The returned IAsyncResult must later be passed to EndDeleteCustomerType on this same
		/// instance. Faults from the call surface there, not here.
		/// </summary>
		public System.IAsyncResult BeginDeleteCustomerType(long CustomerTypeId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DeleteCustomerType", new object[] {
						CustomerTypeId,
						UniqueHandle}, callback, asyncState);
		}
		
		/// <summary>
		/// This blocks until the call begun by the matching Begin method finishes, and rethrows any
		/// fault or transport error from it.
		/// </summary>
		public void EndDeleteCustomerType(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// This passes a null user state. Callers that need to tell overlapping calls apart in the
		/// completed event should use the overload that takes userState.
		/// </summary>
		public void DeleteCustomerTypeAsync(long CustomerTypeId, string UniqueHandle) {
			this.DeleteCustomerTypeAsync(CustomerTypeId, UniqueHandle, null);
		}
		
		public void DeleteCustomerTypeAsync(long CustomerTypeId, string UniqueHandle, object userState) {
			// The callback delegate is created on the first asynchronous call and reused for every
			// later one. It does not capture per-call data, because the user state travels
			// separately.
			if ((this.DeleteCustomerTypeOperationCompleted == null)) {
				this.DeleteCustomerTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustomerTypeOperationCompleted);
			}
			// InvokeAsync returns at once. The outcome, including any fault, is reported only
			// through the completed callback and never thrown here.
			this.InvokeAsync("DeleteCustomerType", new object[] {
						CustomerTypeId,
						UniqueHandle}, this.DeleteCustomerTypeOperationCompleted, userState);
		}
		
		/// <summary>
		/// This runs through the callback set up in the async overload with the completion
		/// arguments. When nothing is subscribed to the event, the outcome, including any error, is
		/// discarded silently.
		/// </summary>
		private void OnDeleteCustomerTypeOperationCompleted(object arg) {
			if ((this.DeleteCustomerTypeCompleted != null)) {
				// InvokeAsync always completes with InvokeCompletedEventArgs, so this cast matches
				// what the framework passes to the callback.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// A void operation carries no results, so the plain AsyncCompletedEventArgs is
				// enough. Callers must check Error and Cancelled themselves, because nothing is
				// rethrown.
				this.DeleteCustomerTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// This operation has its own SOAP action, separate from DeleteCustomerType, although the
		/// arguments are identical. Which one is called decides the server-side behaviour.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteCustomerTypeFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DeleteCustomerTypeFinal(long CustomerTypeId, string UniqueHandle) {
			this.Invoke("DeleteCustomerTypeFinal", new object[] {
						CustomerTypeId,
						UniqueHandle});
		}
		
		public System.IAsyncResult BeginDeleteCustomerTypeFinal(long CustomerTypeId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DeleteCustomerTypeFinal", new object[] {
						CustomerTypeId,
						UniqueHandle}, callback, asyncState);
		}
		
		public void EndDeleteCustomerTypeFinal(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void DeleteCustomerTypeFinalAsync(long CustomerTypeId, string UniqueHandle) {
			this.DeleteCustomerTypeFinalAsync(CustomerTypeId, UniqueHandle, null);
		}
		
		public void DeleteCustomerTypeFinalAsync(long CustomerTypeId, string UniqueHandle, object userState) {
			if ((this.DeleteCustomerTypeFinalOperationCompleted == null)) {
				this.DeleteCustomerTypeFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustomerTypeFinalOperationCompleted);
			}
			this.InvokeAsync("DeleteCustomerTypeFinal", new object[] {
						CustomerTypeId,
						UniqueHandle}, this.DeleteCustomerTypeFinalOperationCompleted, userState);
		}
		
		private void OnDeleteCustomerTypeFinalOperationCompleted(object arg) {
			if ((this.DeleteCustomerTypeFinalCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.DeleteCustomerTypeFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetDataIntegrationAdaptor", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DataIntegrationAdaptor GetDataIntegrationAdaptor(long DataIntegrationAdaptorId, string UniqueHandle) {
			// Invoke throws on a SOAP fault or a transport error, so the cast below is reached
			// only when the response deserialized.
			object[] results = this.Invoke("GetDataIntegrationAdaptor", new object[] {
						DataIntegrationAdaptorId,
						UniqueHandle});
			// The return value of a wrapped response always arrives as the first element of the
			// results array. The cast throws InvalidCastException if the deserialized type
			// differs.
			return ((DataIntegrationAdaptor)(results[0]));
		}
		
		public System.IAsyncResult BeginGetDataIntegrationAdaptor(long DataIntegrationAdaptorId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetDataIntegrationAdaptor", new object[] {
						DataIntegrationAdaptorId,
						UniqueHandle}, callback, asyncState);
		}
		
		public DataIntegrationAdaptor EndGetDataIntegrationAdaptor(System.IAsyncResult asyncResult) {
			// The IAsyncResult must come from BeginGetDataIntegrationAdaptor. Any fault from the
			// call is rethrown by EndInvoke before results exist.
			object[] results = this.EndInvoke(asyncResult);
			return ((DataIntegrationAdaptor)(results[0]));
		}
		
		public void GetDataIntegrationAdaptorAsync(long DataIntegrationAdaptorId, string UniqueHandle) {
			this.GetDataIntegrationAdaptorAsync(DataIntegrationAdaptorId, UniqueHandle, null);
		}
		
		public void GetDataIntegrationAdaptorAsync(long DataIntegrationAdaptorId, string UniqueHandle, object userState) {
			if ((this.GetDataIntegrationAdaptorOperationCompleted == null)) {
				this.GetDataIntegrationAdaptorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataIntegrationAdaptorOperationCompleted);
			}
			this.InvokeAsync("GetDataIntegrationAdaptor", new object[] {
						DataIntegrationAdaptorId,
						UniqueHandle}, this.GetDataIntegrationAdaptorOperationCompleted, userState);
		}
		
		private void OnGetDataIntegrationAdaptorOperationCompleted(object arg) {
			if ((this.GetDataIntegrationAdaptorCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The full results array is handed to the typed event args. The caller reads the
				// return value from there after checking Error.
				this.GetDataIntegrationAdaptorCompleted(this, new GetDataIntegrationAdaptorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfDataIntegrationAdaptors", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public DataIntegrationAdaptorElement[] GetListOfDataIntegrationAdaptors(int MaxElements, bool SearchDeletedFlag, string UniqueHandle) {
			// The three values are sent in signature order. The service reads them by element name
			// under the wrapper, so both the order and the names are fixed.
			object[] results = this.Invoke("GetListOfDataIntegrationAdaptors", new object[] {
						MaxElements,
						SearchDeletedFlag,
						UniqueHandle});
			return ((DataIntegrationAdaptorElement[])(results[0]));
		}
		
		public System.IAsyncResult BeginGetListOfDataIntegrationAdaptors(int MaxElements, bool SearchDeletedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetListOfDataIntegrationAdaptors", new object[] {
						MaxElements,
						SearchDeletedFlag,
						UniqueHandle}, callback, asyncState);
		}
		
		/// <summary>
		/// This must receive the IAsyncResult from BeginGetListOfDataIntegrationAdaptors. The cast
		/// below expects the array type that the synchronous method returns.
		/// </summary>
		public DataIntegrationAdaptorElement[] EndGetListOfDataIntegrationAdaptors(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((DataIntegrationAdaptorElement[])(results[0]));
		}
		
		public void GetListOfDataIntegrationAdaptorsAsync(int MaxElements, bool SearchDeletedFlag, string UniqueHandle) {
			this.GetListOfDataIntegrationAdaptorsAsync(MaxElements, SearchDeletedFlag, UniqueHandle, null);
		}
		
		public void GetListOfDataIntegrationAdaptorsAsync(int MaxElements, bool SearchDeletedFlag, string UniqueHandle, object userState) {
			if ((this.GetListOfDataIntegrationAdaptorsOperationCompleted == null)) {
				this.GetListOfDataIntegrationAdaptorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfDataIntegrationAdaptorsOperationCompleted);
			}
			this.InvokeAsync("GetListOfDataIntegrationAdaptors", new object[] {
						MaxElements,
						SearchDeletedFlag,
						UniqueHandle}, this.GetListOfDataIntegrationAdaptorsOperationCompleted, userState);
		}
		
		private void OnGetListOfDataIntegrationAdaptorsOperationCompleted(object arg) {
			if ((this.GetListOfDataIntegrationAdaptorsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The typed args keep the results array, so the element array can be read from the
				// event only when Error is null.
				this.GetListOfDataIntegrationAdaptorsCompleted(this, new GetListOfDataIntegrationAdaptorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateDataIntegrationAdaptor", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public long UpdateDataIntegrationAdaptor(DataIntegrationAdaptor myDataIntegrationAdaptor, string UniqueHandle) {
			// The adaptor object is serialized in full into the request. Its public serializable
			// members decide what the service receives.
			object[] results = this.Invoke("UpdateDataIntegrationAdaptor", new object[] {
						myDataIntegrationAdaptor,
						UniqueHandle});
			// This unboxing cast needs results[0] to hold a boxed long. Any other boxed numeric
			// type throws instead of converting.
			return ((long)(results[0]));
		}
		
		public System.IAsyncResult BeginUpdateDataIntegrationAdaptor(DataIntegrationAdaptor myDataIntegrationAdaptor, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UpdateDataIntegrationAdaptor", new object[] {
						myDataIntegrationAdaptor,
						UniqueHandle}, callback, asyncState);
		}
		
		public long EndUpdateDataIntegrationAdaptor(System.IAsyncResult asyncResult) {
			// This is the same unboxing rule as the synchronous method. results[0] must be a boxed
			// long.
			object[] results = this.EndInvoke(asyncResult);
			return ((long)(results[0]));
		}
		
		public void UpdateDataIntegrationAdaptorAsync(DataIntegrationAdaptor myDataIntegrationAdaptor, string UniqueHandle) {
			this.UpdateDataIntegrationAdaptorAsync(myDataIntegrationAdaptor, UniqueHandle, null);
		}
		
		public void UpdateDataIntegrationAdaptorAsync(DataIntegrationAdaptor myDataIntegrationAdaptor, string UniqueHandle, object userState) {
			if ((this.UpdateDataIntegrationAdaptorOperationCompleted == null)) {
				this.UpdateDataIntegrationAdaptorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDataIntegrationAdaptorOperationCompleted);
			}
			this.InvokeAsync("UpdateDataIntegrationAdaptor", new object[] {
						myDataIntegrationAdaptor,
						UniqueHandle}, this.UpdateDataIntegrationAdaptorOperationCompleted, userState);
		}
		
		private void OnUpdateDataIntegrationAdaptorOperationCompleted(object arg) {
			if ((this.UpdateDataIntegrationAdaptorCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The long returned by the service is reached through these typed args, not
				// through a return value.
				this.UpdateDataIntegrationAdaptorCompleted(this, new UpdateDataIntegrationAdaptorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteDataIntegrationAdaptor", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DeleteDataIntegrationAdaptor(long DataIntegrationAdaptorId, string UniqueHandle) {
			this.Invoke("DeleteDataIntegrationAdaptor", new object[] {
						DataIntegrationAdaptorId,
						UniqueHandle});
		}
		
		public System.IAsyncResult BeginDeleteDataIntegrationAdaptor(long DataIntegrationAdaptorId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DeleteDataIntegrationAdaptor", new object[] {
						DataIntegrationAdaptorId,
						UniqueHandle}, callback, asyncState);
		}
		
		public void EndDeleteDataIntegrationAdaptor(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void DeleteDataIntegrationAdaptorAsync(long DataIntegrationAdaptorId, string UniqueHandle) {
			this.DeleteDataIntegrationAdaptorAsync(DataIntegrationAdaptorId, UniqueHandle, null);
		}
		
		public void DeleteDataIntegrationAdaptorAsync(long DataIntegrationAdaptorId, string UniqueHandle, object userState) {
			if ((this.DeleteDataIntegrationAdaptorOperationCompleted == null)) {
				this.DeleteDataIntegrationAdaptorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDataIntegrationAdaptorOperationCompleted);
			}
			this.InvokeAsync("DeleteDataIntegrationAdaptor", new object[] {
						DataIntegrationAdaptorId,
						UniqueHandle}, this.DeleteDataIntegrationAdaptorOperationCompleted, userState);
		}
		
		private void OnDeleteDataIntegrationAdaptorOperationCompleted(object arg) {
			if ((this.DeleteDataIntegrationAdaptorCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.DeleteDataIntegrationAdaptorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// This is a separate SOAP action from DeleteDataIntegrationAdaptor with the same
		/// arguments. Swapping the two changes which server operation runs.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteDataIntegrationAdaptorFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DeleteDataIntegrationAdaptorFinal(long DataIntegrationAdaptorId, string UniqueHandle) {
			this.Invoke("DeleteDataIntegrationAdaptorFinal", new object[] {
						DataIntegrationAdaptorId,
						UniqueHandle});
		}
		
		public System.IAsyncResult BeginDeleteDataIntegrationAdaptorFinal(long DataIntegrationAdaptorId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DeleteDataIntegrationAdaptorFinal", new object[] {
						DataIntegrationAdaptorId,
						UniqueHandle}, callback, asyncState);
		}
		
		public void EndDeleteDataIntegrationAdaptorFinal(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void DeleteDataIntegrationAdaptorFinalAsync(long DataIntegrationAdaptorId, string UniqueHandle) {
			this.DeleteDataIntegrationAdaptorFinalAsync(DataIntegrationAdaptorId, UniqueHandle, null);
		}
		
		public void DeleteDataIntegrationAdaptorFinalAsync(long DataIntegrationAdaptorId, string UniqueHandle, object userState) {
			if ((this.DeleteDataIntegrationAdaptorFinalOperationCompleted == null)) {
				this.DeleteDataIntegrationAdaptorFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDataIntegrationAdaptorFinalOperationCompleted);
			}
			this.InvokeAsync("DeleteDataIntegrationAdaptorFinal", new object[] {
						DataIntegrationAdaptorId,
						UniqueHandle}, this.DeleteDataIntegrationAdaptorFinalOperationCompleted, userState);
		}
		
		private void OnDeleteDataIntegrationAdaptorFinalOperationCompleted(object arg) {
			if ((this.DeleteDataIntegrationAdaptorFinalCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.DeleteDataIntegrationAdaptorFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetDataIntegrationElement", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DataIntegrationElement GetDataIntegrationElement(long DataIntegrationElementId, string UniqueHandle) {
			object[] results = this.Invoke("GetDataIntegrationElement", new object[] {
						DataIntegrationElementId,
						UniqueHandle});
			return ((DataIntegrationElement)(results[0]));
		}
		
		public System.IAsyncResult BeginGetDataIntegrationElement(long DataIntegrationElementId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetDataIntegrationElement", new object[] {
						DataIntegrationElementId,
						UniqueHandle}, callback, asyncState);
		}
		
		public DataIntegrationElement EndGetDataIntegrationElement(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((DataIntegrationElement)(results[0]));
		}
		
		public void GetDataIntegrationElementAsync(long DataIntegrationElementId, string UniqueHandle) {
			this.GetDataIntegrationElementAsync(DataIntegrationElementId, UniqueHandle, null);
		}
		
		public void GetDataIntegrationElementAsync(long DataIntegrationElementId, string UniqueHandle, object userState) {
			if ((this.GetDataIntegrationElementOperationCompleted == null)) {
				this.GetDataIntegrationElementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataIntegrationElementOperationCompleted);
			}
			this.InvokeAsync("GetDataIntegrationElement", new object[] {
						DataIntegrationElementId,
						UniqueHandle}, this.GetDataIntegrationElementOperationCompleted, userState);
		}
		
		private void OnGetDataIntegrationElementOperationCompleted(object arg) {
			if ((this.GetDataIntegrationElementCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetDataIntegrationElementCompleted(this, new GetDataIntegrationElementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfDataIntegrationElements", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public DataIntegrationElementElement[] GetListOfDataIntegrationElements(long NextRunTimeStamp, long BusinessPartnerId, int BusinessPartnerType, bool SearchDeletedFlag, string UniqueHandle) {
			// Five values are sent in the order of the signature. The two long parameters and the
			// int parameter have to keep their types, because the serializer writes each one by
			// its declared CLR type.
			object[] results = this.Invoke("GetListOfDataIntegrationElements", new object[] {
						NextRunTimeStamp,
						BusinessPartnerId,
						BusinessPartnerType,
						SearchDeletedFlag,
						UniqueHandle});
			// The cast expects an array of DataIntegrationElementElement. A response holding
			// another array type throws InvalidCastException.
			return ((DataIntegrationElementElement[])(results[0]));
		}
		
		public System.IAsyncResult BeginGetListOfDataIntegrationElements(long NextRunTimeStamp, long BusinessPartnerId, int BusinessPartnerType, bool SearchDeletedFlag, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetListOfDataIntegrationElements", new object[] {
						NextRunTimeStamp,
						BusinessPartnerId,
						BusinessPartnerType,
						SearchDeletedFlag,
						UniqueHandle}, callback, asyncState);
		}
		
		public DataIntegrationElementElement[] EndGetListOfDataIntegrationElements(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// This must receive the IAsyncResult from BeginGetListOfDataIntegrationElements, or
			// EndInvoke throws.
			return ((DataIntegrationElementElement[])(results[0]));
		}
		
		public void GetListOfDataIntegrationElementsAsync(long NextRunTimeStamp, long BusinessPartnerId, int BusinessPartnerType, bool SearchDeletedFlag, string UniqueHandle) {
			this.GetListOfDataIntegrationElementsAsync(NextRunTimeStamp, BusinessPartnerId, BusinessPartnerType, SearchDeletedFlag, UniqueHandle, null);
		}
		
		public void GetListOfDataIntegrationElementsAsync(long NextRunTimeStamp, long BusinessPartnerId, int BusinessPartnerType, bool SearchDeletedFlag, string UniqueHandle, object userState) {
			if ((this.GetListOfDataIntegrationElementsOperationCompleted == null)) {
				this.GetListOfDataIntegrationElementsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfDataIntegrationElementsOperationCompleted);
			}
			this.InvokeAsync("GetListOfDataIntegrationElements", new object[] {
						NextRunTimeStamp,
						BusinessPartnerId,
						BusinessPartnerType,
						SearchDeletedFlag,
						UniqueHandle}, this.GetListOfDataIntegrationElementsOperationCompleted, userState);
		}
		
		private void OnGetListOfDataIntegrationElementsOperationCompleted(object arg) {
			if ((this.GetListOfDataIntegrationElementsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The typed args wrap the results array for the element list. Reading it is only
				// meaningful when Error is null and Cancelled is false.
				this.GetListOfDataIntegrationElementsCompleted(this, new GetListOfDataIntegrationElementsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateDataIntegrationElement", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public long UpdateDataIntegrationElement(DataIntegrationElement myDataIntegrationElement, string UniqueHandle) {
			// The whole element object is serialized into the request body together with the
			// handle string.
			object[] results = this.Invoke("UpdateDataIntegrationElement", new object[] {
						myDataIntegrationElement,
						UniqueHandle});
			return ((long)(results[0]));
		}
		
		public System.IAsyncResult BeginUpdateDataIntegrationElement(DataIntegrationElement myDataIntegrationElement, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UpdateDataIntegrationElement", new object[] {
						myDataIntegrationElement,
						UniqueHandle}, callback, asyncState);
		}
		
		public long EndUpdateDataIntegrationElement(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// results[0] must be a boxed long. Any other numeric type throws on unboxing.
			return ((long)(results[0]));
		}
		
		public void UpdateDataIntegrationElementAsync(DataIntegrationElement myDataIntegrationElement, string UniqueHandle) {
			this.UpdateDataIntegrationElementAsync(myDataIntegrationElement, UniqueHandle, null);
		}
		
		public void UpdateDataIntegrationElementAsync(DataIntegrationElement myDataIntegrationElement, string UniqueHandle, object userState) {
			if ((this.UpdateDataIntegrationElementOperationCompleted == null)) {
				this.UpdateDataIntegrationElementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDataIntegrationElementOperationCompleted);
			}
			this.InvokeAsync("UpdateDataIntegrationElement", new object[] {
						myDataIntegrationElement,
						UniqueHandle}, this.UpdateDataIntegrationElementOperationCompleted, userState);
		}
		
		private void OnUpdateDataIntegrationElementOperationCompleted(object arg) {
			if ((this.UpdateDataIntegrationElementCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The result of the update reaches subscribers only through these typed args.
				this.UpdateDataIntegrationElementCompleted(this, new UpdateDataIntegrationElementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteDataIntegrationElement", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DeleteDataIntegrationElement(long DataIntegrationElementId, string UniqueHandle) {
			this.Invoke("DeleteDataIntegrationElement", new object[] {
						DataIntegrationElementId,
						UniqueHandle});
		}
		
		public System.IAsyncResult BeginDeleteDataIntegrationElement(long DataIntegrationElementId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DeleteDataIntegrationElement", new object[] {
						DataIntegrationElementId,
						UniqueHandle}, callback, asyncState);
		}
		
		public void EndDeleteDataIntegrationElement(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void DeleteDataIntegrationElementAsync(long DataIntegrationElementId, string UniqueHandle) {
			this.DeleteDataIntegrationElementAsync(DataIntegrationElementId, UniqueHandle, null);
		}
		
		public void DeleteDataIntegrationElementAsync(long DataIntegrationElementId, string UniqueHandle, object userState) {
			if ((this.DeleteDataIntegrationElementOperationCompleted == null)) {
				this.DeleteDataIntegrationElementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDataIntegrationElementOperationCompleted);
			}
			this.InvokeAsync("DeleteDataIntegrationElement", new object[] {
						DataIntegrationElementId,
						UniqueHandle}, this.DeleteDataIntegrationElementOperationCompleted, userState);
		}
		
		private void OnDeleteDataIntegrationElementOperationCompleted(object arg) {
			if ((this.DeleteDataIntegrationElementCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.DeleteDataIntegrationElementCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// This is a separate SOAP action from DeleteDataIntegrationElement with the same
		/// arguments. The method name string and the action URI must stay paired.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteDataIntegrationElementFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DeleteDataIntegrationElementFinal(long DataIntegrationElementId, string UniqueHandle) {
			this.Invoke("DeleteDataIntegrationElementFinal", new object[] {
						DataIntegrationElementId,
						UniqueHandle});
		}
		
		public System.IAsyncResult BeginDeleteDataIntegrationElementFinal(long DataIntegrationElementId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DeleteDataIntegrationElementFinal", new object[] {
						DataIntegrationElementId,
						UniqueHandle}, callback, asyncState);
		}
		
		public void EndDeleteDataIntegrationElementFinal(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void DeleteDataIntegrationElementFinalAsync(long DataIntegrationElementId, string UniqueHandle) {
			this.DeleteDataIntegrationElementFinalAsync(DataIntegrationElementId, UniqueHandle, null);
		}
		
		public void DeleteDataIntegrationElementFinalAsync(long DataIntegrationElementId, string UniqueHandle, object userState) {
			if ((this.DeleteDataIntegrationElementFinalOperationCompleted == null)) {
				this.DeleteDataIntegrationElementFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDataIntegrationElementFinalOperationCompleted);
			}
			this.InvokeAsync("DeleteDataIntegrationElementFinal", new object[] {
						DataIntegrationElementId,
						UniqueHandle}, this.DeleteDataIntegrationElementFinalOperationCompleted, userState);
		}
		
		private void OnDeleteDataIntegrationElementFinalOperationCompleted(object arg) {
			if ((this.DeleteDataIntegrationElementFinalCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.DeleteDataIntegrationElementFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetEnvironmentalTax", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public EnvironmentalTax GetEnvironmentalTax(long EnvironmentalTaxId, long OverrideLanguageId, string UniqueHandle) {
			// All three values are sent by position, in signature order. OverrideLanguageId is
			// passed through unchanged.
			object[] results = this.Invoke("GetEnvironmentalTax", new object[] {
						EnvironmentalTaxId,
						OverrideLanguageId,
						UniqueHandle});
			// The cast throws InvalidCastException if the deserialized response is not an
			// EnvironmentalTax.
			return ((EnvironmentalTax)(results[0]));
		}
		
		public System.IAsyncResult BeginGetEnvironmentalTax(long EnvironmentalTaxId, long OverrideLanguageId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetEnvironmentalTax", new object[] {
						EnvironmentalTaxId,
						OverrideLanguageId,
						UniqueHandle}, callback, asyncState);
		}
		
		public EnvironmentalTax EndGetEnvironmentalTax(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// The IAsyncResult must come from BeginGetEnvironmentalTax on this instance.
			return ((EnvironmentalTax)(results[0]));
		}
		
		/// <summary>
		/// This forwards with a null user state, as every other short async overload in this class
		/// does.
		/// </summary>
		public void GetEnvironmentalTaxAsync(long EnvironmentalTaxId, long OverrideLanguageId, string UniqueHandle) {
			this.GetEnvironmentalTaxAsync(EnvironmentalTaxId, OverrideLanguageId, UniqueHandle, null);
		}
	}
}
