#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceNetHireSoap", Namespace="http://www.QuaraZo.example/webservices/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DALConnection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FranchiseGiverStatisticsStruct))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClass))]
    public partial class ServiceNetHire : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event GetListOfAdmUsersCompletedEventHandler GetListOfAdmUsersCompleted {
            add { rm += value; }
            remove { rm -= value; }
        }
        
        public event UpdateAdmUserCompletedEventHandler UpdateAdmUserCompleted {
            add { rn += value; }
            remove { rn -= value; }
        }
        
        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted {
            add { ro += value; }
            remove { ro -= value; }
        }
        
        public event DeleteAdmUserCompletedEventHandler DeleteAdmUserCompleted {
            add { rp += value; }
            remove { rp -= value; }
        }
        
        public event RestoreAdmUserCompletedEventHandler RestoreAdmUserCompleted {
            add { rq += value; }
            remove { rq -= value; }
        }
        
        public event DeleteAdmUserFinalCompletedEventHandler DeleteAdmUserFinalCompleted {
            add { rr += value; }
            remove { rr -= value; }
        }
        
        public event GetListOfOnlineAdmUsersCompletedEventHandler GetListOfOnlineAdmUsersCompleted {
            add { rs += value; }
            remove { rs -= value; }
        }
        
        public event CheckIfLogonExistCompletedEventHandler CheckIfLogonExistCompleted {
            add { rt += value; }
            remove { rt -= value; }
        }
        
        public event GetAdmUserProfileCompletedEventHandler GetAdmUserProfileCompleted {
            add { ru += value; }
            remove { ru -= value; }
        }
        
        public event GetListOfAdmUserProfilesCompletedEventHandler GetListOfAdmUserProfilesCompleted {
            add { rv += value; }
            remove { rv -= value; }
        }
        
        public event UpdateAdmUserProfileCompletedEventHandler UpdateAdmUserProfileCompleted {
            add { rw += value; }
            remove { rw -= value; }
        }
        
        public event DeleteAdmUserProfileCompletedEventHandler DeleteAdmUserProfileCompleted {
            add { rx += value; }
            remove { rx -= value; }
        }
        
        public event DeleteAdmUserProfileFinalCompletedEventHandler DeleteAdmUserProfileFinalCompleted {
            add { ry += value; }
            remove { ry -= value; }
        }
        
        public event GetAttachmentCompletedEventHandler GetAttachmentCompleted {
            add { rz += value; }
            remove { rz -= value; }
        }
        
        public event GetListOfAttachmentsCompletedEventHandler GetListOfAttachmentsCompleted {
            add { sa += value; }
            remove { sa -= value; }
        }
        
        public event UpdateAttachmentCompletedEventHandler UpdateAttachmentCompleted {
            add { sb += value; }
            remove { sb -= value; }
        }
        
        public event DeleteAttachmentCompletedEventHandler DeleteAttachmentCompleted {
            add { sc += value; }
            remove { sc -= value; }
        }
        
        public event DeleteAttachmentFinalCompletedEventHandler DeleteAttachmentFinalCompleted {
            add { sd += value; }
            remove { sd -= value; }
        }
        
        public event GetAttachmentFileDataCompletedEventHandler GetAttachmentFileDataCompleted {
            add { se += value; }
            remove { se -= value; }
        }
        
        public event UpdateAttachmentFileDataCompletedEventHandler UpdateAttachmentFileDataCompleted {
            add { sf += value; }
            remove { sf -= value; }
        }
        
        public event GetBusinessPartnerCalendarsCompletedEventHandler GetBusinessPartnerCalendarsCompleted {
            add { sg += value; }
            remove { sg -= value; }
        }
        
        public event BusinessPartnerIsDayClosedCompletedEventHandler BusinessPartnerIsDayClosedCompleted {
            add { sh += value; }
            remove { sh -= value; }
        }
        
        public event GetNextAvailableBusinessPartnerElementNumberCompletedEventHandler GetNextAvailableBusinessPartnerElementNumberCompleted {
            add { si += value; }
            remove { si -= value; }
        }
        
        public event GetContractFranchiseCompletedEventHandler GetContractFranchiseCompleted {
            add { sj += value; }
            remove { sj -= value; }
        }
        
        public event GetListOfContractFranchisesCompletedEventHandler GetListOfContractFranchisesCompleted {
            add { sk += value; }
            remove { sk -= value; }
        }
        
        public event UpdateContractFranchiseCompletedEventHandler UpdateContractFranchiseCompleted {
            add { sl += value; }
            remove { sl -= value; }
        }
    }
}

#pragma warning restore 1591
