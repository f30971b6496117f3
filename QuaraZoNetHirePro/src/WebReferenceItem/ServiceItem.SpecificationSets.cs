/*
 * Client-side proxy methods that send SOAP requests to a remote web service to read, list, update
 * and delete tree nodes, specification sets and item object finance accounts, all built on
 * SoapHttpClientProtocol. Operations come in three calling styles: a blocking method that calls
 * Invoke, a Begin/End pair that follows the IAsyncResult pattern, and an ...Async pair that calls
 * InvokeAsync and later reports through a private On...Completed method. Each On...Completed
 * method turns the library's InvokeCompletedEventArgs into event arguments and passes them on. An
 * operation's SendOrPostCallback field is created on its first asynchronous call and reused after
 * that. Every request carries a uniqueHandle or UniqueHandle string with its other arguments.
 */
namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class ServiceItem : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an asynchronous UpdateTreeNodeLocalRenter call finishes; InvokeAsync hands
        /// over the completion data as a plain object, so the cast below relies on the library
        /// passing InvokeCompletedEventArgs.
        /// </summary>
        private void OnUpdateTreeNodeLocalRenterOperationCompleted(object arg) {
            // When ie is null nothing is called, so the outcome of the finished call, including
            // any Error it carried, is dropped here.
            if ((this.ie != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns no value, so only Error, Cancelled and UserState are
                // forwarded and the Results array is left behind; a receiver must check Error
                // before treating the update as done.
                this.ie(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteTreeNode", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTreeNode(long treeNodeId, string uniqueHandle) {
            // Blocks until the response arrives; Invoke matches the array entries to this method's
            // parameters by position, so the array order must follow the signature. A SOAP fault
            // returned by the server is thrown from here as an exception.
            this.Invoke("DeleteTreeNode", new object[] {
                        treeNodeId,
                        uniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteTreeNode(long treeNodeId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Returns at once with an IAsyncResult that must later be passed to EndDeleteTreeNode;
            // callback, if given, runs when the response is ready, and asyncState can be read back
            // from the IAsyncResult.
            return this.BeginInvoke("DeleteTreeNode", new object[] {
                        treeNodeId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteTreeNode(System.IAsyncResult asyncResult) {
            // The results array is discarded because DeleteTreeNode returns nothing, but EndInvoke
            // must still be called to complete the request and to rethrow any failure the call
            // hit.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteTreeNodeAsync(long treeNodeId, string uniqueHandle) {
            // Passes null as userState, so calls started through this overload cannot be told
            // apart by their state object when they complete.
            this.DeleteTreeNodeAsync(treeNodeId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteTreeNodeAsync(long treeNodeId, string uniqueHandle, object userState) {
            // The callback delegate is built only on the first asynchronous DeleteTreeNode call
            // and stored, so later calls reuse that same instance.
            if ((this.DeleteTreeNodeOperationCompleted == null)) {
                this.DeleteTreeNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTreeNodeOperationCompleted);
            }
            // InvokeAsync returns immediately; when the response or an error arrives, the library
            // posts DeleteTreeNodeOperationCompleted through the synchronization context captured
            // now, so in a UI application the completion runs on the thread that started the call.
            this.InvokeAsync("DeleteTreeNode", new object[] {
                        treeNodeId,
                        uniqueHandle}, this.DeleteTreeNodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for DeleteTreeNodeAsync; it forwards the outcome to ig only when ig is not
        /// null.
        /// </summary>
        private void OnDeleteTreeNodeOperationCompleted(object arg) {
            if ((this.ig != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other void operations, AsyncCompletedEventArgs carries just Error,
                // Cancelled and UserState, because there is no return value to pass on.
                this.ig(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteTreeNodeFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTreeNodeFinal(long treeNodeId, string uniqueHandle) {
            // On the proxy side this matches DeleteTreeNode exactly; only the operation name and
            // the SOAP action header sent with the request differ.
            this.Invoke("DeleteTreeNodeFinal", new object[] {
                        treeNodeId,
                        uniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteTreeNodeFinal(long treeNodeId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // The name string passed to BeginInvoke selects the serialization settings declared on
            // DeleteTreeNodeFinal, so it must match that method's name exactly.
            return this.BeginInvoke("DeleteTreeNodeFinal", new object[] {
                        treeNodeId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteTreeNodeFinal(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult returned by BeginDeleteTreeNodeFinal; this is where a
            // failed delete is thrown to the caller.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteTreeNodeFinalAsync(long treeNodeId, string uniqueHandle) {
            // Forwards with a null userState to the overload below.
            this.DeleteTreeNodeFinalAsync(treeNodeId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteTreeNodeFinalAsync(long treeNodeId, string uniqueHandle, object userState) {
            // Lazily creates the completion delegate for this operation, separate from the one
            // used by DeleteTreeNode, so completions of the two deletes never share a handler.
            if ((this.DeleteTreeNodeFinalOperationCompleted == null)) {
                this.DeleteTreeNodeFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTreeNodeFinalOperationCompleted);
            }
            // The userState given by the caller travels with the request and comes back unchanged
            // in the completion arguments.
            this.InvokeAsync("DeleteTreeNodeFinal", new object[] {
                        treeNodeId,
                        uniqueHandle}, this.DeleteTreeNodeFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for DeleteTreeNodeFinalAsync; it forwards to ih only when ih is not null.
        /// </summary>
        private void OnDeleteTreeNodeFinalOperationCompleted(object arg) {
            if ((this.ih != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds a fresh AsyncCompletedEventArgs for each completion from the library's
                // arguments, keeping Error, Cancelled and UserState.
                this.ih(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfTreeNodesInLevel", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TreeNodeStruct[] GetListOfTreeNodesInLevel(long elementId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] EnumTreeNodeStructureTypes?elementType, long renterId, long[] renters, bool searchVisibleOnPortal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] EnumBusinessPartnerTypes?businessPartnerType, long businessPartnerId, long overrideLanguageId, string uniqueHandle) {
            // Literal wrapped style makes each entry a child element named after its parameter.
            // elementType and businessPartnerType are nullable, and their XmlElement attributes
            // with IsNullable=true send a null as a nil element instead of leaving it out:
            // elementType = null goes out as an element marked xsi:nil="true". The long and bool
            // values are always sent, so 0 or false cannot mean "not given" at this layer.
            object[] results = this.Invoke("GetListOfTreeNodesInLevel", new object[] {
                        elementId,
                        elementType,
                        renterId,
                        renters,
                        searchVisibleOnPortal,
                        businessPartnerType,
                        businessPartnerId,
                        overrideLanguageId,
                        uniqueHandle});
            // Invoke puts the return value at index 0 of its results; the XmlArrayItem attribute
            // on the return reads the array items as non-nillable TreeNodeStruct elements.
            return ((TreeNodeStruct[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfTreeNodesInLevel(long elementId, EnumTreeNodeStructureTypes?elementType, long renterId, long[] renters, bool searchVisibleOnPortal, EnumBusinessPartnerTypes?businessPartnerType, long businessPartnerId, long overrideLanguageId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke finds its serialization mapping through the name string, so these
            // arguments are written using the attributes declared on GetListOfTreeNodesInLevel,
            // including the nil handling of the two nullable enums, even though this overload
            // declares none.
            return this.BeginInvoke("GetListOfTreeNodesInLevel", new object[] {
                        elementId,
                        elementType,
                        renterId,
                        renters,
                        searchVisibleOnPortal,
                        businessPartnerType,
                        businessPartnerId,
                        overrideLanguageId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public TreeNodeStruct[] EndGetListOfTreeNodesInLevel(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure of the call before the cast, so the array is returned
            // only for a call that succeeded.
            object[] results = this.EndInvoke(asyncResult);
            return ((TreeNodeStruct[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfTreeNodesInLevelAsync(long elementId, EnumTreeNodeStructureTypes?elementType, long renterId, long[] renters, bool searchVisibleOnPortal, EnumBusinessPartnerTypes?businessPartnerType, long businessPartnerId, long overrideLanguageId, string uniqueHandle) {
            // Convenience overload that passes a null userState; all nine request arguments are
            // forwarded in signature order.
            this.GetListOfTreeNodesInLevelAsync(elementId, elementType, renterId, renters, searchVisibleOnPortal, businessPartnerType, businessPartnerId, overrideLanguageId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfTreeNodesInLevelAsync(long elementId, EnumTreeNodeStructureTypes?elementType, long renterId, long[] renters, bool searchVisibleOnPortal, EnumBusinessPartnerTypes?businessPartnerType, long businessPartnerId, long overrideLanguageId, string uniqueHandle, object userState) {
            // The delegate is created once per proxy instance for this operation and then reused
            // by every later GetListOfTreeNodesInLevelAsync call.
            if ((this.GetListOfTreeNodesInLevelOperationCompleted == null)) {
                this.GetListOfTreeNodesInLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfTreeNodesInLevelOperationCompleted);
            }
            // The nine arguments must keep the same order as in the blocking method, because the
            // library maps them by position onto the parameters of GetListOfTreeNodesInLevel.
            this.InvokeAsync("GetListOfTreeNodesInLevel", new object[] {
                        elementId,
                        elementType,
                        renterId,
                        renters,
                        searchVisibleOnPortal,
                        businessPartnerType,
                        businessPartnerId,
                        overrideLanguageId,
                        uniqueHandle}, this.GetListOfTreeNodesInLevelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetListOfTreeNodesInLevelAsync; ii is called only when it is not null.
        /// </summary>
        private void OnGetListOfTreeNodesInLevelOperationCompleted(object arg) {
            if ((this.ii != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this passes the whole Results array to
                // GetListOfTreeNodesInLevelCompletedEventArgs together with Error, Cancelled and
                // UserState, so the list can travel to the receiver.
                this.ii(this, new GetListOfTreeNodesInLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetSpecificationSet", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecificationSet GetSpecificationSet(long specificationSetId, long overrideLanguageId, string uniqueHandle) {
            // Sends the set id, the language override and the handle as three wrapped child
            // elements, in the order of the signature.
            object[] results = this.Invoke("GetSpecificationSet", new object[] {
                        specificationSetId,
                        overrideLanguageId,
                        uniqueHandle});
            // The response's single return element is deserialized into a SpecificationSet and
            // taken from index 0 of the results.
            return ((SpecificationSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSpecificationSet(long specificationSetId, long overrideLanguageId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Starts GetSpecificationSet without blocking; the result can be read only through
            // EndGetSpecificationSet with the returned IAsyncResult.
            return this.BeginInvoke("GetSpecificationSet", new object[] {
                        specificationSetId,
                        overrideLanguageId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public SpecificationSet EndGetSpecificationSet(System.IAsyncResult asyncResult) {
            // Blocks if the call has not finished yet, then returns the same value the blocking
            // method would have returned, or throws its error.
            object[] results = this.EndInvoke(asyncResult);
            return ((SpecificationSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetSpecificationSetAsync(long specificationSetId, long overrideLanguageId, string uniqueHandle) {
            // Passes a null userState through to the full overload.
            this.GetSpecificationSetAsync(specificationSetId, overrideLanguageId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetSpecificationSetAsync(long specificationSetId, long overrideLanguageId, string uniqueHandle, object userState) {
            // Creates the completion delegate for GetSpecificationSet on first use only; a second
            // asynchronous call reuses the stored one.
            if ((this.GetSpecificationSetOperationCompleted == null)) {
                this.GetSpecificationSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecificationSetOperationCompleted);
            }
            // The response is read on completion and handed to
            // OnGetSpecificationSetOperationCompleted via the stored delegate.
            this.InvokeAsync("GetSpecificationSet", new object[] {
                        specificationSetId,
                        overrideLanguageId,
                        uniqueHandle}, this.GetSpecificationSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetSpecificationSetAsync; ij is called only when it is not null.
        /// </summary>
        private void OnGetSpecificationSetOperationCompleted(object arg) {
            if ((this.ij != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the Results array on to GetSpecificationSetCompletedEventArgs so the
                // retrieved SpecificationSet reaches the receiver along with Error, Cancelled and
                // UserState.
                this.ij(this, new GetSpecificationSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfSpecificationSets", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecificationSetStruct[] GetListOfSpecificationSets(string title, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] EnumSpecificationObjectTypes?objectType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] EnumSpecificationTypes?specificationType, bool searchDeleted, bool deleted, long overrideLanguageId, string uniqueHandle) {
            // objectType and specificationType may be null and then go out as nil elements because
            // of their IsNullable attributes; title has no such attribute. searchDeleted and
            // deleted are both always sent, for example searchDeleted = false with deleted = true
            // sends both values exactly as given.
            object[] results = this.Invoke("GetListOfSpecificationSets", new object[] {
                        title,
                        objectType,
                        specificationType,
                        searchDeleted,
                        deleted,
                        overrideLanguageId,
                        uniqueHandle});
            // The return array's items are read as non-nillable SpecificationSetStruct elements,
            // as set by the XmlArrayItem attribute on the return value.
            return ((SpecificationSetStruct[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfSpecificationSets(string title, EnumSpecificationObjectTypes?objectType, EnumSpecificationTypes?specificationType, bool searchDeleted, bool deleted, long overrideLanguageId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // The seven request arguments are serialized with the attributes of
            // GetListOfSpecificationSets, found through the name string.
            return this.BeginInvoke("GetListOfSpecificationSets", new object[] {
                        title,
                        objectType,
                        specificationType,
                        searchDeleted,
                        deleted,
                        overrideLanguageId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public SpecificationSetStruct[] EndGetListOfSpecificationSets(System.IAsyncResult asyncResult) {
            // A failure of the call is thrown here, before the cast, when the IAsyncResult from
            // BeginGetListOfSpecificationSets is ended.
            object[] results = this.EndInvoke(asyncResult);
            return ((SpecificationSetStruct[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfSpecificationSetsAsync(string title, EnumSpecificationObjectTypes?objectType, EnumSpecificationTypes?specificationType, bool searchDeleted, bool deleted, long overrideLanguageId, string uniqueHandle) {
            // Passes a null userState to the overload that does the work.
            this.GetListOfSpecificationSetsAsync(title, objectType, specificationType, searchDeleted, deleted, overrideLanguageId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfSpecificationSetsAsync(string title, EnumSpecificationObjectTypes?objectType, EnumSpecificationTypes?specificationType, bool searchDeleted, bool deleted, long overrideLanguageId, string uniqueHandle, object userState) {
            // Lazily creates the completion delegate for this list operation and keeps it for
            // later calls.
            if ((this.GetListOfSpecificationSetsOperationCompleted == null)) {
                this.GetListOfSpecificationSetsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfSpecificationSetsOperationCompleted);
            }
            // Argument order must match the blocking GetListOfSpecificationSets signature: title,
            // objectType, specificationType, searchDeleted, deleted, overrideLanguageId,
            // uniqueHandle.
            this.InvokeAsync("GetListOfSpecificationSets", new object[] {
                        title,
                        objectType,
                        specificationType,
                        searchDeleted,
                        deleted,
                        overrideLanguageId,
                        uniqueHandle}, this.GetListOfSpecificationSetsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetListOfSpecificationSetsAsync; ik is called only when it is not null.
        /// </summary>
        private void OnGetListOfSpecificationSetsOperationCompleted(object arg) {
            if ((this.ik != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is forwarded so the returned list reaches
                // GetListOfSpecificationSetsCompletedEventArgs.
                this.ik(this, new GetListOfSpecificationSetsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateSpecificationSet", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateSpecificationSet(SpecificationSet workSpecificationSet, long overrideLanguageId, string uniqueHandle) {
            // The whole SpecificationSet is serialized into the request body as the
            // workSpecificationSet element, followed by the language override and the handle.
            object[] results = this.Invoke("UpdateSpecificationSet", new object[] {
                        workSpecificationSet,
                        overrideLanguageId,
                        uniqueHandle});
            // The unboxing cast needs results[0] to hold a boxed long; a value of any other type
            // would throw InvalidCastException.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateSpecificationSet(SpecificationSet workSpecificationSet, long overrideLanguageId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the update without blocking; the long result is available only through
            // EndUpdateSpecificationSet.
            return this.BeginInvoke("UpdateSpecificationSet", new object[] {
                        workSpecificationSet,
                        overrideLanguageId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateSpecificationSet(System.IAsyncResult asyncResult) {
            // Ends the call and unboxes the returned long in the same way as the blocking method.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSpecificationSetAsync(SpecificationSet workSpecificationSet, long overrideLanguageId, string uniqueHandle) {
            // Passes a null userState to the overload below.
            this.UpdateSpecificationSetAsync(workSpecificationSet, overrideLanguageId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateSpecificationSetAsync(SpecificationSet workSpecificationSet, long overrideLanguageId, string uniqueHandle, object userState) {
            // The completion delegate for updates is created on the first call and reused
            // afterwards.
            if ((this.UpdateSpecificationSetOperationCompleted == null)) {
                this.UpdateSpecificationSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSpecificationSetOperationCompleted);
            }
            // The update result arrives through OnUpdateSpecificationSetOperationCompleted, not as
            // a return value, because InvokeAsync returns nothing.
            this.InvokeAsync("UpdateSpecificationSet", new object[] {
                        workSpecificationSet,
                        overrideLanguageId,
                        uniqueHandle}, this.UpdateSpecificationSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for UpdateSpecificationSetAsync; il is called only when it is not null.
        /// </summary>
        private void OnUpdateSpecificationSetOperationCompleted(object arg) {
            if ((this.il != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed on so the long returned by the server reaches
                // UpdateSpecificationSetCompletedEventArgs.
                this.il(this, new UpdateSpecificationSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteSpecificationSet", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSpecificationSet(long specificationSetId, string uniqueHandle) {
            // Sends only the set id and the handle; the server returns no value, so success shows
            // only as the absence of an exception.
            this.Invoke("DeleteSpecificationSet", new object[] {
                        specificationSetId,
                        uniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteSpecificationSet(long specificationSetId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the delete; EndDeleteSpecificationSet must be called with the returned
            // IAsyncResult to learn whether it failed.
            return this.BeginInvoke("DeleteSpecificationSet", new object[] {
                        specificationSetId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteSpecificationSet(System.IAsyncResult asyncResult) {
            // Needed even though nothing is returned, because this is where a fault from the
            // server is rethrown.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteSpecificationSetAsync(long specificationSetId, string uniqueHandle) {
            // Passes a null userState through.
            this.DeleteSpecificationSetAsync(specificationSetId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteSpecificationSetAsync(long specificationSetId, string uniqueHandle, object userState) {
            // Lazily creates the delete completion delegate and keeps it for later calls.
            if ((this.DeleteSpecificationSetOperationCompleted == null)) {
                this.DeleteSpecificationSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSpecificationSetOperationCompleted);
            }
            // Completion is posted to OnDeleteSpecificationSetOperationCompleted through the
            // stored delegate.
            this.InvokeAsync("DeleteSpecificationSet", new object[] {
                        specificationSetId,
                        uniqueHandle}, this.DeleteSpecificationSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for DeleteSpecificationSetAsync; it calls im only when im is not null.
        /// </summary>
        private void OnDeleteSpecificationSetOperationCompleted(object arg) {
            if ((this.im != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are passed on because the operation returns
                // no value.
                this.im(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteSpecificationTypeFinal", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSpecificationTypeFinal(long specificationSetId, string uniqueHandle) {
            // Wrapped literal style uses parameter names as element names, so this request sends
            // an element named specificationSetId; renaming the parameter would change the message
            // the server receives.
            this.Invoke("DeleteSpecificationTypeFinal", new object[] {
                        specificationSetId,
                        uniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteSpecificationTypeFinal(long specificationSetId, string uniqueHandle, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke looks up DeleteSpecificationTypeFinal by its name string to serialize
            // the two arguments.
            return this.BeginInvoke("DeleteSpecificationTypeFinal", new object[] {
                        specificationSetId,
                        uniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteSpecificationTypeFinal(System.IAsyncResult asyncResult) {
            // Ends the call and rethrows any failure; there is no return value to read.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteSpecificationTypeFinalAsync(long specificationSetId, string uniqueHandle) {
            // Passes a null userState through.
            this.DeleteSpecificationTypeFinalAsync(specificationSetId, uniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteSpecificationTypeFinalAsync(long specificationSetId, string uniqueHandle, object userState) {
            // Creates the completion delegate for this operation once and reuses it.
            if ((this.DeleteSpecificationTypeFinalOperationCompleted == null)) {
                this.DeleteSpecificationTypeFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSpecificationTypeFinalOperationCompleted);
            }
            // The same specificationSetId and uniqueHandle order as the blocking method is kept
            // here.
            this.InvokeAsync("DeleteSpecificationTypeFinal", new object[] {
                        specificationSetId,
                        uniqueHandle}, this.DeleteSpecificationTypeFinalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for DeleteSpecificationTypeFinalAsync; the outcome is forwarded only when io
        /// is not null.
        /// </summary>
        private void OnDeleteSpecificationTypeFinalOperationCompleted(object arg) {
            if ((this.io != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Error, Cancelled and UserState to io; no result is carried.
                this.io(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetItemObjectFinanceAccount", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemObjectFinanceAccount GetItemObjectFinanceAccount(long ItemObjectFinanceAccountId, string UniqueHandle) {
            // These parameter names start with capitals, and wrapped literal style sends them as
            // element names, so the request contains ItemObjectFinanceAccountId and UniqueHandle
            // rather than the lower-case uniqueHandle used by the calls above.
            object[] results = this.Invoke("GetItemObjectFinanceAccount", new object[] {
                        ItemObjectFinanceAccountId,
                        UniqueHandle});
            // The single return element is deserialized into an ItemObjectFinanceAccount and taken
            // from index 0.
            return ((ItemObjectFinanceAccount)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetItemObjectFinanceAccount(long ItemObjectFinanceAccountId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Starts the fetch without blocking; EndGetItemObjectFinanceAccount returns the
            // account or throws the call's error.
            return this.BeginInvoke("GetItemObjectFinanceAccount", new object[] {
                        ItemObjectFinanceAccountId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemObjectFinanceAccount EndGetItemObjectFinanceAccount(System.IAsyncResult asyncResult) {
            // Ends the call and casts the first result, as the blocking method does.
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemObjectFinanceAccount)(results[0]));
        }
        
        /// <remarks/>
        public void GetItemObjectFinanceAccountAsync(long ItemObjectFinanceAccountId, string UniqueHandle) {
            // Passes a null userState through.
            this.GetItemObjectFinanceAccountAsync(ItemObjectFinanceAccountId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetItemObjectFinanceAccountAsync(long ItemObjectFinanceAccountId, string UniqueHandle, object userState) {
            // Creates the completion delegate for this fetch on the first asynchronous call only.
            if ((this.GetItemObjectFinanceAccountOperationCompleted == null)) {
                this.GetItemObjectFinanceAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemObjectFinanceAccountOperationCompleted);
            }
            // The capitalized parameter names still decide the element names, because the mapping
            // comes from GetItemObjectFinanceAccount.
            this.InvokeAsync("GetItemObjectFinanceAccount", new object[] {
                        ItemObjectFinanceAccountId,
                        UniqueHandle}, this.GetItemObjectFinanceAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetItemObjectFinanceAccountAsync; ip is called only when it is not null.
        /// </summary>
        private void OnGetItemObjectFinanceAccountOperationCompleted(object arg) {
            if ((this.ip != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array goes to GetItemObjectFinanceAccountCompletedEventArgs so the
                // fetched account reaches the receiver.
                this.ip(this, new GetItemObjectFinanceAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfItemObjectFinanceAccounts", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemObjectFinanceAccountElement[] GetListOfItemObjectFinanceAccounts(long RenterId, string ElementNumber, string UniqueHandle) {
            // Sends RenterId, ElementNumber and UniqueHandle as elements with those exact names;
            // ElementNumber is a string, not a number, in the request.
            object[] results = this.Invoke("GetListOfItemObjectFinanceAccounts", new object[] {
                        RenterId,
                        ElementNumber,
                        UniqueHandle});
            // Items of the returned array are read as non-nillable ItemObjectFinanceAccountElement
            // elements, following the XmlArrayItem attribute on the return.
            return ((ItemObjectFinanceAccountElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfItemObjectFinanceAccounts(long RenterId, string ElementNumber, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the list request; the array is returned by
            // EndGetListOfItemObjectFinanceAccounts.
            return this.BeginInvoke("GetListOfItemObjectFinanceAccounts", new object[] {
                        RenterId,
                        ElementNumber,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemObjectFinanceAccountElement[] EndGetListOfItemObjectFinanceAccounts(System.IAsyncResult asyncResult) {
            // Ends the call, rethrowing any failure, then casts the first result to the element
            // array.
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemObjectFinanceAccountElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfItemObjectFinanceAccountsAsync(long RenterId, string ElementNumber, string UniqueHandle) {
            // Passes a null userState through.
            this.GetListOfItemObjectFinanceAccountsAsync(RenterId, ElementNumber, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void GetListOfItemObjectFinanceAccountsAsync(long RenterId, string ElementNumber, string UniqueHandle, object userState) {
            // Lazily creates this list operation's completion delegate and stores it for reuse.
            if ((this.GetListOfItemObjectFinanceAccountsOperationCompleted == null)) {
                this.GetListOfItemObjectFinanceAccountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfItemObjectFinanceAccountsOperationCompleted);
            }
            // Posts the result to OnGetListOfItemObjectFinanceAccountsOperationCompleted when the
            // response arrives.
            this.InvokeAsync("GetListOfItemObjectFinanceAccounts", new object[] {
                        RenterId,
                        ElementNumber,
                        UniqueHandle}, this.GetListOfItemObjectFinanceAccountsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetListOfItemObjectFinanceAccountsAsync; iq is called only when it is not
        /// null.
        /// </summary>
        private void OnGetListOfItemObjectFinanceAccountsOperationCompleted(object arg) {
            if ((this.iq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the Results array so the returned list reaches
                // GetListOfItemObjectFinanceAccountsCompletedEventArgs.
                this.iq(this, new GetListOfItemObjectFinanceAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/UpdateItemObjectFinanceAccount", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateItemObjectFinanceAccount(ItemObjectFinanceAccount myItemObjectFinanceAccount, string UniqueHandle) {
            // Serializes the whole account object as the myItemObjectFinanceAccount element,
            // followed by UniqueHandle.
            object[] results = this.Invoke("UpdateItemObjectFinanceAccount", new object[] {
                        myItemObjectFinanceAccount,
                        UniqueHandle});
            // Unboxes the long returned by the server; results[0] must hold a boxed long for the
            // cast to succeed.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateItemObjectFinanceAccount(ItemObjectFinanceAccount myItemObjectFinanceAccount, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the update without blocking; the long result comes only from
            // EndUpdateItemObjectFinanceAccount.
            return this.BeginInvoke("UpdateItemObjectFinanceAccount", new object[] {
                        myItemObjectFinanceAccount,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndUpdateItemObjectFinanceAccount(System.IAsyncResult asyncResult) {
            // Ends the call and unboxes the long result in the same way as the blocking method.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateItemObjectFinanceAccountAsync(ItemObjectFinanceAccount myItemObjectFinanceAccount, string UniqueHandle) {
            // Passes a null userState through.
            this.UpdateItemObjectFinanceAccountAsync(myItemObjectFinanceAccount, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void UpdateItemObjectFinanceAccountAsync(ItemObjectFinanceAccount myItemObjectFinanceAccount, string UniqueHandle, object userState) {
            // Creates the update completion delegate on first use and reuses it.
            if ((this.UpdateItemObjectFinanceAccountOperationCompleted == null)) {
                this.UpdateItemObjectFinanceAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateItemObjectFinanceAccountOperationCompleted);
            }
            // The result is delivered to OnUpdateItemObjectFinanceAccountOperationCompleted, not
            // returned from this method.
            this.InvokeAsync("UpdateItemObjectFinanceAccount", new object[] {
                        myItemObjectFinanceAccount,
                        UniqueHandle}, this.UpdateItemObjectFinanceAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for UpdateItemObjectFinanceAccountAsync; ir is called only when it is not
        /// null.
        /// </summary>
        private void OnUpdateItemObjectFinanceAccountOperationCompleted(object arg) {
            if ((this.ir != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the Results array on so the returned long reaches
                // UpdateItemObjectFinanceAccountCompletedEventArgs.
                this.ir(this, new UpdateItemObjectFinanceAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/DeleteItemObjectFinanceAccount", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItemObjectFinanceAccount(long ItemObjectFinanceAccountId, string UniqueHandle) {
            // Sends the account id and handle; success shows only as the absence of an exception
            // because nothing is returned.
            this.Invoke("DeleteItemObjectFinanceAccount", new object[] {
                        ItemObjectFinanceAccountId,
                        UniqueHandle});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteItemObjectFinanceAccount(long ItemObjectFinanceAccountId, string UniqueHandle, System.AsyncCallback callback, object asyncState) {
            // Begins the delete; EndDeleteItemObjectFinanceAccount must be called with the
            // returned IAsyncResult to observe failures.
            return this.BeginInvoke("DeleteItemObjectFinanceAccount", new object[] {
                        ItemObjectFinanceAccountId,
                        UniqueHandle}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteItemObjectFinanceAccount(System.IAsyncResult asyncResult) {
            // Completes the delete and rethrows any error from the call.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteItemObjectFinanceAccountAsync(long ItemObjectFinanceAccountId, string UniqueHandle) {
            // Passes a null userState through.
            this.DeleteItemObjectFinanceAccountAsync(ItemObjectFinanceAccountId, UniqueHandle, null);
        }
        
        /// <remarks/>
        public void DeleteItemObjectFinanceAccountAsync(long ItemObjectFinanceAccountId, string UniqueHandle, object userState) {
            // Creates this delete's completion delegate once and keeps it for later calls.
            if ((this.DeleteItemObjectFinanceAccountOperationCompleted == null)) {
                this.DeleteItemObjectFinanceAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteItemObjectFinanceAccountOperationCompleted);
            }
            // Completion is posted to OnDeleteItemObjectFinanceAccountOperationCompleted through
            // the stored delegate.
            this.InvokeAsync("DeleteItemObjectFinanceAccount", new object[] {
                        ItemObjectFinanceAccountId,
                        UniqueHandle}, this.DeleteItemObjectFinanceAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for DeleteItemObjectFinanceAccountAsync; it forwards the outcome only when it
        /// is not null.
        /// </summary>
        private void OnDeleteItemObjectFinanceAccountOperationCompleted(object arg) {
            if ((this.it != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Error, Cancelled and UserState; the delete returns no value, so no
                // Results are passed.
                this.it(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
