namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class ServiceItem : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event DeleteItemObjectRentFinalCompletedEventHandler DeleteItemObjectRentFinalCompleted;
        
        /// <remarks/>
        public event isItemObjectRentAvailableCompletedEventHandler isItemObjectRentAvailableCompleted;
        
        /// <remarks/>
        public event GetDialogItemObjectRentCompletedEventHandler GetDialogItemObjectRentCompleted;
        
        /// <remarks/>
        public event UnLockItemObjectRentCompletedEventHandler UnLockItemObjectRentCompleted;
        
        /// <remarks/>
        public event CreateTemporaryBookingForItemObjectRentCompletedEventHandler CreateTemporaryBookingForItemObjectRentCompleted;
        
        /// <remarks/>
        public event CreateTemporaryBookingExtendedCompletedEventHandler CreateTemporaryBookingExtendedCompleted;
        
        /// <remarks/>
        public event ReleaseTemporaryBookingForItemObjectRentCompletedEventHandler ReleaseTemporaryBookingForItemObjectRentCompleted;
        
        /// <remarks/>
        public event GetServiceStatForItemObjectRentCompletedEventHandler GetServiceStatForItemObjectRentCompleted;
        
        /// <remarks/>
        public event MoveItemObjectCompletedEventHandler MoveItemObjectCompleted;
        
        /// <remarks/>
        public event MoveItemObjectsCompletedEventHandler MoveItemObjectsCompleted;
        
        /// <remarks/>
        public event MoveItemObjectRentFromRenterToRenterCompletedEventHandler MoveItemObjectRentFromRenterToRenterCompleted;
        
        /// <remarks/>
        public event CleanUpAmountObjectsCompletedEventHandler CleanUpAmountObjectsCompleted;
        
        /// <remarks/>
        public event GetItemObjectSaleCompletedEventHandler GetItemObjectSaleCompleted;
        
        /// <remarks/>
        public event GetItemObjectSaleReducedCompletedEventHandler GetItemObjectSaleReducedCompleted;
        
        /// <remarks/>
        public event GetListOfItemObjectSalesCompletedEventHandler GetListOfItemObjectSalesCompleted;
        
        /// <remarks/>
        public event UpdateItemObjectSaleCompletedEventHandler UpdateItemObjectSaleCompleted;
        
        /// <remarks/>
        public event DeleteItemObjectSaleCompletedEventHandler DeleteItemObjectSaleCompleted;
        
        /// <remarks/>
        public event RestoreItemObjectSaleCompletedEventHandler RestoreItemObjectSaleCompleted;
        
        /// <remarks/>
        public event DeleteItemObjectSaleFinalCompletedEventHandler DeleteItemObjectSaleFinalCompleted;
        
        /// <remarks/>
        public event GetDialogItemObjectSaleCompletedEventHandler GetDialogItemObjectSaleCompleted;
        
        /// <remarks/>
        public event UnLockItemObjectSaleCompletedEventHandler UnLockItemObjectSaleCompleted;
        
        /// <remarks/>
        public event GetItemGroupCompletedEventHandler GetItemGroupCompleted;
        
        /// <remarks/>
        public event GetListOfItemGroupsCompletedEventHandler GetListOfItemGroupsCompleted;
        
        /// <remarks/>
        public event GetListOfItemsForItemGroupCompletedEventHandler GetListOfItemsForItemGroupCompleted;
        
        /// <remarks/>
        public event UpdateItemGroupCompletedEventHandler UpdateItemGroupCompleted;
    }
}
