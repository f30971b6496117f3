namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class ServiceItem : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event DeleteItemObjectRentFinalCompletedEventHandler DeleteItemObjectRentFinalCompleted { add { gx += value; } remove { gx -= value; } }
        
        /// <remarks/>
        public event isItemObjectRentAvailableCompletedEventHandler isItemObjectRentAvailableCompleted { add { gy += value; } remove { gy -= value; } }
        
        /// <remarks/>
        public event GetDialogItemObjectRentCompletedEventHandler GetDialogItemObjectRentCompleted { add { gz += value; } remove { gz -= value; } }
        
        /// <remarks/>
        public event UnLockItemObjectRentCompletedEventHandler UnLockItemObjectRentCompleted { add { ha += value; } remove { ha -= value; } }
        
        /// <remarks/>
        public event CreateTemporaryBookingForItemObjectRentCompletedEventHandler CreateTemporaryBookingForItemObjectRentCompleted { add { hb += value; } remove { hb -= value; } }
        
        /// <remarks/>
        public event CreateTemporaryBookingExtendedCompletedEventHandler CreateTemporaryBookingExtendedCompleted { add { hc += value; } remove { hc -= value; } }
        
        /// <remarks/>
        public event ReleaseTemporaryBookingForItemObjectRentCompletedEventHandler ReleaseTemporaryBookingForItemObjectRentCompleted { add { hd += value; } remove { hd -= value; } }
        
        /// <remarks/>
        public event GetServiceStatForItemObjectRentCompletedEventHandler GetServiceStatForItemObjectRentCompleted { add { he += value; } remove { he -= value; } }
        
        /// <remarks/>
        public event MoveItemObjectCompletedEventHandler MoveItemObjectCompleted { add { hf += value; } remove { hf -= value; } }
        
        /// <remarks/>
        public event MoveItemObjectsCompletedEventHandler MoveItemObjectsCompleted { add { hg += value; } remove { hg -= value; } }
        
        /// <remarks/>
        public event MoveItemObjectRentFromRenterToRenterCompletedEventHandler MoveItemObjectRentFromRenterToRenterCompleted { add { hh += value; } remove { hh -= value; } }
        
        /// <remarks/>
        public event CleanUpAmountObjectsCompletedEventHandler CleanUpAmountObjectsCompleted { add { hi += value; } remove { hi -= value; } }
        
        /// <remarks/>
        public event GetItemObjectSaleCompletedEventHandler GetItemObjectSaleCompleted { add { hj += value; } remove { hj -= value; } }
        
        /// <remarks/>
        public event GetItemObjectSaleReducedCompletedEventHandler GetItemObjectSaleReducedCompleted { add { hk += value; } remove { hk -= value; } }
        
        /// <remarks/>
        public event GetListOfItemObjectSalesCompletedEventHandler GetListOfItemObjectSalesCompleted { add { hl += value; } remove { hl -= value; } }
        
        /// <remarks/>
        public event UpdateItemObjectSaleCompletedEventHandler UpdateItemObjectSaleCompleted { add { hm += value; } remove { hm -= value; } }
        
        /// <remarks/>
        public event DeleteItemObjectSaleCompletedEventHandler DeleteItemObjectSaleCompleted { add { hn += value; } remove { hn -= value; } }
        
        /// <remarks/>
        public event RestoreItemObjectSaleCompletedEventHandler RestoreItemObjectSaleCompleted { add { ho += value; } remove { ho -= value; } }
        
        /// <remarks/>
        public event DeleteItemObjectSaleFinalCompletedEventHandler DeleteItemObjectSaleFinalCompleted { add { hp += value; } remove { hp -= value; } }
        
        /// <remarks/>
        public event GetDialogItemObjectSaleCompletedEventHandler GetDialogItemObjectSaleCompleted { add { hq += value; } remove { hq -= value; } }
        
        /// <remarks/>
        public event UnLockItemObjectSaleCompletedEventHandler UnLockItemObjectSaleCompleted { add { hr += value; } remove { hr -= value; } }
        
        /// <remarks/>
        public event GetItemGroupCompletedEventHandler GetItemGroupCompleted { add { hs += value; } remove { hs -= value; } }
        
        /// <remarks/>
        public event GetListOfItemGroupsCompletedEventHandler GetListOfItemGroupsCompleted { add { ht += value; } remove { ht -= value; } }
        
        /// <remarks/>
        public event GetListOfItemsForItemGroupCompletedEventHandler GetListOfItemsForItemGroupCompleted { add { hu += value; } remove { hu -= value; } }
        
        /// <remarks/>
        public event UpdateItemGroupCompletedEventHandler UpdateItemGroupCompleted { add { hv += value; } remove { hv -= value; } }
    }
}
