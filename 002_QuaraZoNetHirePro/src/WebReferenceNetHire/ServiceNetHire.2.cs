namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event UpdateTransportCodeCompletedEventHandler UpdateTransportCodeCompleted;
        
        /// <remarks/>
        public event DeleteTransportCodeCompletedEventHandler DeleteTransportCodeCompleted;
        
        /// <remarks/>
        public event DeleteTransportCodeFinalCompletedEventHandler DeleteTransportCodeFinalCompleted;
        
        /// <remarks/>
        public event GetTransportMatrixCompletedEventHandler GetTransportMatrixCompleted;
        
        /// <remarks/>
        public event GetListOfTransportMatrixesCompletedEventHandler GetListOfTransportMatrixesCompleted;
        
        /// <remarks/>
        public event UpdateTransportMatrixCompletedEventHandler UpdateTransportMatrixCompleted;
        
        /// <remarks/>
        public event DeleteTransportMatrixCompletedEventHandler DeleteTransportMatrixCompleted;
        
        /// <remarks/>
        public event DeleteTransportMatrixFinalCompletedEventHandler DeleteTransportMatrixFinalCompleted;
        
        /// <remarks/>
        public event CalculateTransportCompletedEventHandler CalculateTransportCompleted;
        
        /// <remarks/>
        public event GetTransportSupplierCompletedEventHandler GetTransportSupplierCompleted;
        
        /// <remarks/>
        public event GetListOfTransportSuppliersCompletedEventHandler GetListOfTransportSuppliersCompleted;
        
        /// <remarks/>
        public event UpdateTransportSupplierCompletedEventHandler UpdateTransportSupplierCompleted;
        
        /// <remarks/>
        public event DeleteTransportSupplierCompletedEventHandler DeleteTransportSupplierCompleted;
        
        /// <remarks/>
        public event DeleteTransportSupplierFinalCompletedEventHandler DeleteTransportSupplierFinalCompleted;
        
        /// <remarks/>
        public event GetZipCodeCompletedEventHandler GetZipCodeCompleted;
        
        /// <remarks/>
        public event GetListOfZipCodesCompletedEventHandler GetListOfZipCodesCompleted;
        
        /// <remarks/>
        public event UpdateZipCodeCompletedEventHandler UpdateZipCodeCompleted;
        
        /// <remarks/>
        public event DeleteZipCodeCompletedEventHandler DeleteZipCodeCompleted;
        
        /// <remarks/>
        public event DeleteZipCodeFinalCompletedEventHandler DeleteZipCodeFinalCompleted;
        
        /// <remarks/>
        public event GetTransportZoneCompletedEventHandler GetTransportZoneCompleted;
        
        /// <remarks/>
        public event GetListOfTransportZonesCompletedEventHandler GetListOfTransportZonesCompleted;
        
        /// <remarks/>
        public event UpdateTransportZoneCompletedEventHandler UpdateTransportZoneCompleted;
        
        /// <remarks/>
        public event DeleteTransportZoneCompletedEventHandler DeleteTransportZoneCompleted;
        
        /// <remarks/>
        public event DeleteTransportZoneFinalCompletedEventHandler DeleteTransportZoneFinalCompleted;
        
        /// <remarks/>
        public event GetListOfZipCodesForTransportZonesCompletedEventHandler GetListOfZipCodesForTransportZonesCompleted;
        
        /// <remarks/>
        public event StartPeriodInvoicingForRenterTESTCompletedEventHandler StartPeriodInvoicingForRenterTESTCompleted;
    }
}
