#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceItemSoap", Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClass))]
    public partial class ServiceItem : SoapHttpClientProtocol {
        protected override System.Net.WebRequest GetWebRequest(System.Uri uri) {
            this.UserAgent = string.Format("NetHire Pro/{0}", "5.5.4.000");

            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)base.GetWebRequest(uri);

            if (FormMain.UseDebugTimeOut) request.Timeout = 3600000;

            if (FormMain.UseWebServiceCompression) {
                request.AutomaticDecompression = System.Net.DecompressionMethods.Deflate | System.Net.DecompressionMethods.GZip;
            }

            return request;
        }
        
        private System.Threading.SendOrPostCallback PingOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateAllItemObjectQuantityJoinOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfItemsExtendedOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfItemObjectsExtendedOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemObjectStatusOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemRentOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfItemRentsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateItemRentOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateItemRentLocalRenterOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateItemRentLocalRenterOrganisationOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateItemRentLocalFranchiseGiverOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteItemRentOperationCompleted;

        private System.Threading.SendOrPostCallback RestoreItemRentOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteItemRentFinalOperationCompleted;

        private System.Threading.SendOrPostCallback GetDialogItemRentOperationCompleted;

        private System.Threading.SendOrPostCallback UnLockItemRentOperationCompleted;

        private System.Threading.SendOrPostCallback IsAmountOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemSaleOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfItemSalesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateItemSaleOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateItemSaleLocalFranchiseGiverOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateItemSaleLocalRenterOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateItemSaleLocalRenterOrganisationOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteItemSaleOperationCompleted;

        private System.Threading.SendOrPostCallback RestoreItemSaleOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteItemSaleFinalOperationCompleted;

        private System.Threading.SendOrPostCallback GetDialogItemSaleOperationCompleted;

        private System.Threading.SendOrPostCallback UnLockItemSaleOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfItemObjectsWithCasesOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfItemObjectsOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemObjectRentOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemObjectRentReducedOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfItemObjectRentsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateItemObjectRentOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteItemObjectRentOperationCompleted;

        private System.Threading.SendOrPostCallback RestoreItemObjectRentOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteItemObjectRentFinalOperationCompleted;

        private System.Threading.SendOrPostCallback isItemObjectRentAvailableOperationCompleted;

        private System.Threading.SendOrPostCallback GetDialogItemObjectRentOperationCompleted;

        private System.Threading.SendOrPostCallback UnLockItemObjectRentOperationCompleted;

        private System.Threading.SendOrPostCallback CreateTemporaryBookingForItemObjectRentOperationCompleted;

        private System.Threading.SendOrPostCallback CreateTemporaryBookingExtendedOperationCompleted;

        private System.Threading.SendOrPostCallback ReleaseTemporaryBookingForItemObjectRentOperationCompleted;

        private System.Threading.SendOrPostCallback GetServiceStatForItemObjectRentOperationCompleted;

        private System.Threading.SendOrPostCallback MoveItemObjectOperationCompleted;

        private System.Threading.SendOrPostCallback MoveItemObjectsOperationCompleted;

        private System.Threading.SendOrPostCallback MoveItemObjectRentFromRenterToRenterOperationCompleted;

        private System.Threading.SendOrPostCallback CleanUpAmountObjectsOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemObjectSaleOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemObjectSaleReducedOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfItemObjectSalesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateItemObjectSaleOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteItemObjectSaleOperationCompleted;

        private System.Threading.SendOrPostCallback RestoreItemObjectSaleOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteItemObjectSaleFinalOperationCompleted;

        private System.Threading.SendOrPostCallback GetDialogItemObjectSaleOperationCompleted;

        private System.Threading.SendOrPostCallback UnLockItemObjectSaleOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemGroupOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfItemGroupsOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfItemsForItemGroupOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateItemGroupOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateItemGroupLocalRenterOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteItemGroupOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteItemGroupFinalOperationCompleted;

        private System.Threading.SendOrPostCallback CalculatePriceReductionPeriodPercentageOperationCompleted;

        private System.Threading.SendOrPostCallback GetPriceReductionPeriodListOperationCompleted;

        private System.Threading.SendOrPostCallback GetTreeNodeOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateTreeNodeOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateTreeNodeLocalRenterOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteTreeNodeOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteTreeNodeFinalOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfTreeNodesInLevelOperationCompleted;

        private System.Threading.SendOrPostCallback GetSpecificationSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfSpecificationSetsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSpecificationSetOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteSpecificationSetOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteSpecificationTypeFinalOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemObjectFinanceAccountOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfItemObjectFinanceAccountsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateItemObjectFinanceAccountOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteItemObjectFinanceAccountOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteItemObjectFinanceAccountFinalOperationCompleted;

        private System.Threading.SendOrPostCallback GetServiceGroupOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfServiceGroupsOperationCompleted;

        private System.Threading.SendOrPostCallback GetListUpForService2OperationCompleted;

        private System.Threading.SendOrPostCallback UpdateServiceGroupOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteServiceGroupOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteServiceGroupFinalOperationCompleted;

        private System.Threading.SendOrPostCallback GetServiceTypeOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfServiceTypesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateServiceTypeOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteServiceTypeOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteServiceTypeFinalOperationCompleted;

        private System.Threading.SendOrPostCallback GetServiceControlUseOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfServiceControlUsesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateServiceControlUseOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteServiceControlUseOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteServiceControlUseFinalOperationCompleted;

        private System.Threading.SendOrPostCallback GetServiceControlPeriodOperationCompleted;

        private System.Threading.SendOrPostCallback GetListOfServiceControlPeriodsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateServiceControlPeriodOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteServiceControlPeriodOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteServiceControlPeriodFinalOperationCompleted;

        private System.Threading.SendOrPostCallback GetListUpForServiceOperationCompleted;

        private System.Threading.SendOrPostCallback CheckForServicePeriodOperationCompleted;

        private System.Threading.SendOrPostCallback PostponeServiceOperationCompleted;

        private System.Threading.SendOrPostCallback PriceRegulationOperationCompleted;

        private System.Threading.SendOrPostCallback TestOperationCompleted;

        private System.Threading.SendOrPostCallback TEMPGetItemAccessoryOperationCompleted;

        private System.Threading.SendOrPostCallback TEMPGetItemPartOperationCompleted;

        private System.Threading.SendOrPostCallback TEMPGetReturnControlOperationCompleted;

        private System.Threading.SendOrPostCallback TEMPGetContractItemHolderOperationCompleted;

        private System.Threading.SendOrPostCallback TEMPGetServiceInstructionOperationCompleted;

        private System.Threading.SendOrPostCallback TEMPGetCurrencyOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        public ServiceItem() {
            this.Url = "http://localhost/WebServiceNetHireCur/ServiceItem.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event PingCompletedEventHandler PingCompleted { add { fn += value; } remove { fn -= value; } }
        
        public event UpdateAllItemObjectQuantityJoinCompletedEventHandler UpdateAllItemObjectQuantityJoinCompleted { add { fo += value; } remove { fo -= value; } }
        
        public event GetListOfItemsExtendedCompletedEventHandler GetListOfItemsExtendedCompleted { add { fp += value; } remove { fp -= value; } }
        
        public event GetListOfItemObjectsExtendedCompletedEventHandler GetListOfItemObjectsExtendedCompleted { add { fq += value; } remove { fq -= value; } }
        
        public event GetItemObjectStatusCompletedEventHandler GetItemObjectStatusCompleted { add { fr += value; } remove { fr -= value; } }
        
        public event GetItemRentCompletedEventHandler GetItemRentCompleted { add { fs += value; } remove { fs -= value; } }
        
        public event GetListOfItemRentsCompletedEventHandler GetListOfItemRentsCompleted { add { ft += value; } remove { ft -= value; } }
        
        public event UpdateItemRentCompletedEventHandler UpdateItemRentCompleted { add { fu += value; } remove { fu -= value; } }
        
        public event UpdateItemRentLocalRenterCompletedEventHandler UpdateItemRentLocalRenterCompleted { add { fv += value; } remove { fv -= value; } }
        
        public event UpdateItemRentLocalRenterOrganisationCompletedEventHandler UpdateItemRentLocalRenterOrganisationCompleted { add { fw += value; } remove { fw -= value; } }
    }
}

#pragma warning restore 1591
