#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event UpdateDataIntegrationAdaptorCompletedEventHandler UpdateDataIntegrationAdaptorCompleted;
        
        /// <remarks/>
        public event DeleteDataIntegrationAdaptorCompletedEventHandler DeleteDataIntegrationAdaptorCompleted;
        
        /// <remarks/>
        public event DeleteDataIntegrationAdaptorFinalCompletedEventHandler DeleteDataIntegrationAdaptorFinalCompleted;
        
        /// <remarks/>
        public event GetDataIntegrationElementCompletedEventHandler GetDataIntegrationElementCompleted;
        
        /// <remarks/>
        public event GetListOfDataIntegrationElementsCompletedEventHandler GetListOfDataIntegrationElementsCompleted;
        
        /// <remarks/>
        public event UpdateDataIntegrationElementCompletedEventHandler UpdateDataIntegrationElementCompleted;
        
        /// <remarks/>
        public event DeleteDataIntegrationElementCompletedEventHandler DeleteDataIntegrationElementCompleted;
        
        /// <remarks/>
        public event DeleteDataIntegrationElementFinalCompletedEventHandler DeleteDataIntegrationElementFinalCompleted;
        
        /// <remarks/>
        public event GetEnvironmentalTaxCompletedEventHandler GetEnvironmentalTaxCompleted;
        
        /// <remarks/>
        public event GetListOfEnvironmentalTaxsCompletedEventHandler GetListOfEnvironmentalTaxsCompleted;
        
        /// <remarks/>
        public event UpdateEnvironmentalTaxCompletedEventHandler UpdateEnvironmentalTaxCompleted;
        
        /// <remarks/>
        public event DeleteEnvironmentalTaxCompletedEventHandler DeleteEnvironmentalTaxCompleted;
        
        /// <remarks/>
        public event DeleteEnvironmentalTaxFinalCompletedEventHandler DeleteEnvironmentalTaxFinalCompleted;
        
        /// <remarks/>
        public event ExportCustomersCompletedEventHandler ExportCustomersCompleted;
        
        /// <remarks/>
        public event ExportItemObjectsCompletedEventHandler ExportItemObjectsCompleted;
        
        /// <remarks/>
        public event ExportInvoicesCompletedEventHandler ExportInvoicesCompleted;
        
        /// <remarks/>
        public event ImportInvoicesCompletedEventHandler ImportInvoicesCompleted;
        
        /// <remarks/>
        public event GetFranchiseGiverCompletedEventHandler GetFranchiseGiverCompleted;
        
        /// <remarks/>
        public event GetListOfFranchiseGiversCompletedEventHandler GetListOfFranchiseGiversCompleted;
        
        /// <remarks/>
        public event UpdateFranchiseGiverCompletedEventHandler UpdateFranchiseGiverCompleted;
        
        /// <remarks/>
        public event DeleteFranchiseGiverCompletedEventHandler DeleteFranchiseGiverCompleted;
        
        /// <remarks/>
        public event DeleteFranchiseGiverFinalCompletedEventHandler DeleteFranchiseGiverFinalCompleted;
        
        /// <remarks/>
        public event GetDialogFranchiseGiverCompletedEventHandler GetDialogFranchiseGiverCompleted;
        
        /// <remarks/>
        public event GetFranchiseGiverNonPaymentDayCompletedEventHandler GetFranchiseGiverNonPaymentDayCompleted;
        
        /// <remarks/>
        public event GetListOfFranchiseGiverNonPaymentDaysCompletedEventHandler GetListOfFranchiseGiverNonPaymentDaysCompleted;
    }
}

#pragma warning restore 1591
