#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceNetHireSoap", Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FranchiseGiverStatisticsStruct))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DALConnection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event GetListOfRentersFromItemGroupIdCompletedEventHandler GetListOfRentersFromItemGroupIdCompleted;

        /// <remarks/>
        public event UpdateRenterCompletedEventHandler UpdateRenterCompleted;

        /// <remarks/>
        public event DeleteRenterCompletedEventHandler DeleteRenterCompleted;

        /// <remarks/>
        public event DeleteRenterFinalCompletedEventHandler DeleteRenterFinalCompleted;

        /// <remarks/>
        public event GetDialogRenterCompletedEventHandler GetDialogRenterCompleted;

        /// <remarks/>
        public event GetRenterOrganisationCompletedEventHandler GetRenterOrganisationCompleted;

        /// <remarks/>
        public event GetListOfRenterOrganisationsCompletedEventHandler GetListOfRenterOrganisationsCompleted;

        /// <remarks/>
        public event UpdateRenterOrganisationCompletedEventHandler UpdateRenterOrganisationCompleted;

        /// <remarks/>
        public event DeleteRenterOrganisationCompletedEventHandler DeleteRenterOrganisationCompleted;

        /// <remarks/>
        public event DeleteRenterOrganisationFinalCompletedEventHandler DeleteRenterOrganisationFinalCompleted;

        /// <remarks/>
        public event GetDialogRenterOrganisationCompletedEventHandler GetDialogRenterOrganisationCompleted;

        /// <remarks/>
        public event GetRenterStatisticsGeneralRentCompletedEventHandler GetRenterStatisticsGeneralRentCompleted;

        /// <remarks/>
        public event GetSecurityLevelCompletedEventHandler GetSecurityLevelCompleted;

        /// <remarks/>
        public event GetListOfSecurityLevelsCompletedEventHandler GetListOfSecurityLevelsCompleted;

        /// <remarks/>
        public event UpdateSecurityLevelCompletedEventHandler UpdateSecurityLevelCompleted;

        /// <remarks/>
        public event DeleteSecurityLevelCompletedEventHandler DeleteSecurityLevelCompleted;

        /// <remarks/>
        public event RestoreSecurityLevelCompletedEventHandler RestoreSecurityLevelCompleted;

        /// <remarks/>
        public event DeleteSecurityLevelFinalCompletedEventHandler DeleteSecurityLevelFinalCompleted;

        /// <remarks/>
        public event GetCurrentSecurityLevelCompletedEventHandler GetCurrentSecurityLevelCompleted;

        /// <remarks/>
        public event GetServiceSupplierCompletedEventHandler GetServiceSupplierCompleted;

        /// <remarks/>
        public event GetListOfServiceSuppliersCompletedEventHandler GetListOfServiceSuppliersCompleted;

        /// <remarks/>
        public event UpdateServiceSupplierCompletedEventHandler UpdateServiceSupplierCompleted;

        /// <remarks/>
        public event DeleteServiceSupplierCompletedEventHandler DeleteServiceSupplierCompleted;

        /// <remarks/>
        public event DeleteServiceSupplierFinalCompletedEventHandler DeleteServiceSupplierFinalCompleted;

        /// <remarks/>
        public event PingCompletedEventHandler PingCompleted;

        /// <remarks/>
        public event GetAdmUserCompletedEventHandler GetAdmUserCompleted;
    }
}

#pragma warning restore 1591
