#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceLogon {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    // The logon web service proxy, with the web methods the program calls.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceLogonSoap", Namespace="http://www.QuaraZo.dk/webservices/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClass))]
    public partial class ServiceLogon : SoapHttpClientProtocol {
        
        public ServiceLogon() {
            this.Url = "http://localhost/WebServiceNetHireCur/ServiceLogon.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/PerformLogonEncrypted", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LogonInfo PerformLogonEncrypted(string Logon, string Password, EnumModuleTypes ModuleType) {
            object[] results = this.Invoke("PerformLogonEncrypted", new object[] {
                        Logon,
                        Password,
                        ModuleType});
            return ((LogonInfo)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/PerformLogoff", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PerformLogoff(string UniqueHandle) {
            this.Invoke("PerformLogoff", new object[] {
                        UniqueHandle});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.QuaraZo.dk/webservices/PerformLogoffAdmUserId", RequestNamespace="http://www.QuaraZo.dk/webservices/", ResponseNamespace="http://www.QuaraZo.dk/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PerformLogoffAdmUserId(long AdmUserId) {
            this.Invoke("PerformLogoffAdmUserId", new object[] {
                        AdmUserId});
        }
    }
}
#pragma warning restore 1591
