using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event TEMPGetAdmUserRecentElementCompletedEventHandler TEMPGetAdmUserRecentElementCompleted;
        
        /// <remarks/>
        public event TEMPGetOpeningHoursSpecialCompletedEventHandler TEMPGetOpeningHoursSpecialCompleted;
        
        /// <remarks/>
        public event CalculateTotalAmountInvoiceCompletedEventHandler CalculateTotalAmountInvoiceCompleted;
        
        /// <remarks/>
        public event UpdateInvoicePrintedCompletedEventHandler UpdateInvoicePrintedCompleted;
        
        /// <remarks/>
        public event IsInvoicePrintedCompletedEventHandler IsInvoicePrintedCompleted;
        
        /// <remarks/>
        public event TEMPGetInvoiceLineCompletedEventHandler TEMPGetInvoiceLineCompleted;
        
        /// <remarks/>
        public event GetItemHolderCompletedEventHandler GetItemHolderCompleted;
        
        /// <remarks/>
        public event GetListOfItemHoldersCompletedEventHandler GetListOfItemHoldersCompleted;
        
        /// <remarks/>
        public event UpdateItemHolderCompletedEventHandler UpdateItemHolderCompleted;

        /// <remarks/>
        public event DeleteItemHolderCompletedEventHandler DeleteItemHolderCompleted;
        
        /// <remarks/>
        public event DeleteItemHolderFinalCompletedEventHandler DeleteItemHolderFinalCompleted;
        
        /// <remarks/>
        public event GetItemMasterCompletedEventHandler GetItemMasterCompleted;
        
        /// <remarks/>
        public event GetListOfItemMastersCompletedEventHandler GetListOfItemMastersCompleted;
        
        /// <remarks/>
        public event UpdateItemMasterCompletedEventHandler UpdateItemMasterCompleted;

        /// <remarks/>
        public event DeleteItemMasterCompletedEventHandler DeleteItemMasterCompleted;

        /// <remarks/>
        public event RestoreItemMasterCompletedEventHandler RestoreItemMasterCompleted;

        /// <remarks/>
        public event DeleteItemMasterFinalCompletedEventHandler DeleteItemMasterFinalCompleted;
        
        /// <remarks/>
        public event GetItemProducerCompletedEventHandler GetItemProducerCompleted;
        
        /// <remarks/>
        public event GetListOfItemProducersCompletedEventHandler GetListOfItemProducersCompleted;
        
        /// <remarks/>
        public event UpdateItemProducerCompletedEventHandler UpdateItemProducerCompleted;

        /// <remarks/>
        public event DeleteItemProducerCompletedEventHandler DeleteItemProducerCompleted;
        
        /// <remarks/>
        public event DeleteItemProducerFinalCompletedEventHandler DeleteItemProducerFinalCompleted;
        
        /// <remarks/>
        public event GetItemSupplierCompletedEventHandler GetItemSupplierCompleted;
        
        /// <remarks/>
        public event GetListOfItemSuppliersCompletedEventHandler GetListOfItemSuppliersCompleted;
        
        /// <remarks/>
        public event UpdateItemSupplierCompletedEventHandler UpdateItemSupplierCompleted;

        /// <remarks/>
        public event DeleteItemSupplierCompletedEventHandler DeleteItemSupplierCompleted;
        
        /// <remarks/>
        public event DeleteItemSupplierFinalCompletedEventHandler DeleteItemSupplierFinalCompleted;
    }
}
