#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceStat {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    // The statistics web service proxy, with the web methods the program calls.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceStatSoap", Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClass))]
    public partial class ServiceStat : SoapHttpClientProtocol {
        
        public ServiceStat() {
            this.Url = "http://localhost/WebServiceNetHireCur/ServiceStat.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetListOfAccounts", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AccountElementStruct[] GetListOfAccounts(string ElementNumber, string Title, long BusinessPartnerId, int ObjectType, bool ShowDeleted, string Logon, string Password, string UniqueHandle) {
            object[] results = this.Invoke("GetListOfAccounts", new object[] {
                        ElementNumber,
                        Title,
                        BusinessPartnerId,
                        ObjectType,
                        ShowDeleted,
                        Logon,
                        Password,
                        UniqueHandle});
            return ((AccountElementStruct[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetAccount", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Account GetAccount(long AccountId, int AccountElementType, long InvoiceId, string InvoiceNumber, long OrderId, string OrderNumber, long StartTimeStamp, long EndTimeStamp, string Logon, string Password, string UniqueHandle, string Text1, string Text2) {
            object[] results = this.Invoke("GetAccount", new object[] {
                        AccountId,
                        AccountElementType,
                        InvoiceId,
                        InvoiceNumber,
                        OrderId,
                        OrderNumber,
                        StartTimeStamp,
                        EndTimeStamp,
                        Logon,
                        Password,
                        UniqueHandle,
                        Text1,
                        Text2});
            return ((Account)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetAccountElement", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AccountElement GetAccountElement(long ElementId, string Logon, string Password, string UniqueHandle) {
            object[] results = this.Invoke("GetAccountElement", new object[] {
                        ElementId,
                        Logon,
                        Password,
                        UniqueHandle});
            return ((AccountElement)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/GetRenterStatistics", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Renter GetRenterStatistics(long BusinessPartnerId, long StartTimeStamp, long EndTimeStamp, string Logon, string Password, string UniqueHandle, string Text1, string Text2) {
            object[] results = this.Invoke("GetRenterStatistics", new object[] {
                        BusinessPartnerId,
                        StartTimeStamp,
                        EndTimeStamp,
                        Logon,
                        Password,
                        UniqueHandle,
                        Text1,
                        Text2});
            return ((Renter)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/ManualAccountAdjustment", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ManualAccountAdjustment(long AccountId, long BusinessPartnerId, string Title, decimal Amount, long TaxCodeId, long TimeStamp, string Logon, string Password, string UniqueHandle) {
            this.Invoke("ManualAccountAdjustment", new object[] {
                        AccountId,
                        BusinessPartnerId,
                        Title,
                        Amount,
                        TaxCodeId,
                        TimeStamp,
                        Logon,
                        Password,
                        UniqueHandle});
        }
    }
}
#pragma warning restore 1591
