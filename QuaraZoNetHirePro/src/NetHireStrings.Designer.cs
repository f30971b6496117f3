namespace QuaraZo.NetHirePro {
    internal partial class NetHireStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuaraZo.NetHirePro.NetHireStrings", typeof(NetHireStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string contentListItemMasterCol6_Asset {
            get {
                return ResourceManager.GetString("contentListItemMasterCol6_Asset", resourceCulture);
            }
        }
        
        internal static string contentListItemObjectCol1 {
            get {
                return ResourceManager.GetString("contentListItemObjectCol1", resourceCulture);
            }
        }
        
        internal static string contentListItemObjectCol2 {
            get {
                return ResourceManager.GetString("contentListItemObjectCol2", resourceCulture);
            }
        }
        
        internal static string contentListItemObjectCol2_Asset {
            get {
                return ResourceManager.GetString("contentListItemObjectCol2_Asset", resourceCulture);
            }
        }
        
        internal static string contentListItemObjectCol3 {
            get {
                return ResourceManager.GetString("contentListItemObjectCol3", resourceCulture);
            }
        }
        
        internal static string contentListItemObjectCol3_Asset {
            get {
                return ResourceManager.GetString("contentListItemObjectCol3_Asset", resourceCulture);
            }
        }
        
        internal static string contentListItemObjectCol4 {
            get {
                return ResourceManager.GetString("contentListItemObjectCol4", resourceCulture);
            }
        }
        
        internal static string contentListItemObjectCol4_Asset {
            get {
                return ResourceManager.GetString("contentListItemObjectCol4_Asset", resourceCulture);
            }
        }
        
        internal static string contentListItemObjectCol5 {
            get {
                return ResourceManager.GetString("contentListItemObjectCol5", resourceCulture);
            }
        }
        
        internal static string contentListItemObjectCol5_Asset {
            get {
                return ResourceManager.GetString("contentListItemObjectCol5_Asset", resourceCulture);
            }
        }
        
        internal static string contentListItemObjectCol6 {
            get {
                return ResourceManager.GetString("contentListItemObjectCol6", resourceCulture);
            }
        }
        
        internal static string contentListItemObjectCol6_Asset {
            get {
                return ResourceManager.GetString("contentListItemObjectCol6_Asset", resourceCulture);
            }
        }
        
        internal static string contentListItemProducerCol1 {
            get {
                return ResourceManager.GetString("contentListItemProducerCol1", resourceCulture);
            }
        }
        
        internal static string contentListItemProducerCol2 {
            get {
                return ResourceManager.GetString("contentListItemProducerCol2", resourceCulture);
            }
        }
        
        internal static string contentListItemSpecificationTypeCol1 {
            get {
                return ResourceManager.GetString("contentListItemSpecificationTypeCol1", resourceCulture);
            }
        }
        
        internal static string contentListItemSpecificationTypeCol2 {
            get {
                return ResourceManager.GetString("contentListItemSpecificationTypeCol2", resourceCulture);
            }
        }
        
        internal static string contentListItemSpecificationTypeCol3 {
            get {
                return ResourceManager.GetString("contentListItemSpecificationTypeCol3", resourceCulture);
            }
        }
        
        internal static string contentListItemSupplierCol1 {
            get {
                return ResourceManager.GetString("contentListItemSupplierCol1", resourceCulture);
            }
        }
        
        internal static string contentListItemSupplierCol2 {
            get {
                return ResourceManager.GetString("contentListItemSupplierCol2", resourceCulture);
            }
        }
        
        internal static string contentListItemSupplierCol3 {
            get {
                return ResourceManager.GetString("contentListItemSupplierCol3", resourceCulture);
            }
        }
        
        internal static string contentListLanguageCol1 {
            get {
                return ResourceManager.GetString("contentListLanguageCol1", resourceCulture);
            }
        }
        
        internal static string contentListLanguageCol2 {
            get {
                return ResourceManager.GetString("contentListLanguageCol2", resourceCulture);
            }
        }
        
        internal static string contentListLanguageCol3 {
            get {
                return ResourceManager.GetString("contentListLanguageCol3", resourceCulture);
            }
        }
        
        internal static string contentListLevelOwn {
            get {
                return ResourceManager.GetString("contentListLevelOwn", resourceCulture);
            }
        }
        
        internal static string contentListLevelSystem {
            get {
                return ResourceManager.GetString("contentListLevelSystem", resourceCulture);
            }
        }
        
        internal static string contentListMessageMailCol1 {
            get {
                return ResourceManager.GetString("contentListMessageMailCol1", resourceCulture);
            }
        }
        
        internal static string contentListMessageMailCol2 {
            get {
                return ResourceManager.GetString("contentListMessageMailCol2", resourceCulture);
            }
        }
        
        internal static string contentListMessageMailCol3 {
            get {
                return ResourceManager.GetString("contentListMessageMailCol3", resourceCulture);
            }
        }
        
        internal static string contentListMessageMailCol4 {
            get {
                return ResourceManager.GetString("contentListMessageMailCol4", resourceCulture);
            }
        }
        
        internal static string contentListMessageMailSendCol1 {
            get {
                return ResourceManager.GetString("contentListMessageMailSendCol1", resourceCulture);
            }
        }
        
        internal static string contentListMessageMailSendCol2 {
            get {
                return ResourceManager.GetString("contentListMessageMailSendCol2", resourceCulture);
            }
        }
        
        internal static string contentListMessageMailSendCol3 {
            get {
                return ResourceManager.GetString("contentListMessageMailSendCol3", resourceCulture);
            }
        }
        
        internal static string contentListMessageMailSendCol4 {
            get {
                return ResourceManager.GetString("contentListMessageMailSendCol4", resourceCulture);
            }
        }
        
        internal static string contentListMessageTaskCol1 {
            get {
                return ResourceManager.GetString("contentListMessageTaskCol1", resourceCulture);
            }
        }
        
        internal static string contentListMessageTaskCol10 {
            get {
                return ResourceManager.GetString("contentListMessageTaskCol10", resourceCulture);
            }
        }
        
        internal static string contentListMessageTaskCol2 {
            get {
                return ResourceManager.GetString("contentListMessageTaskCol2", resourceCulture);
            }
        }
        
        internal static string contentListMessageTaskCol3 {
            get {
                return ResourceManager.GetString("contentListMessageTaskCol3", resourceCulture);
            }
        }
        
        internal static string contentListMessageTaskCol4 {
            get {
                return ResourceManager.GetString("contentListMessageTaskCol4", resourceCulture);
            }
        }
        
        internal static string contentListMessageTaskCol5 {
            get {
                return ResourceManager.GetString("contentListMessageTaskCol5", resourceCulture);
            }
        }
        
        internal static string contentListMessageTaskCol6 {
            get {
                return ResourceManager.GetString("contentListMessageTaskCol6", resourceCulture);
            }
        }
        
        internal static string contentListMessageTaskCol7 {
            get {
                return ResourceManager.GetString("contentListMessageTaskCol7", resourceCulture);
            }
        }
        
        internal static string contentListMessageTaskCol8 {
            get {
                return ResourceManager.GetString("contentListMessageTaskCol8", resourceCulture);
            }
        }
        
        internal static string contentListMessageTaskCol9 {
            get {
                return ResourceManager.GetString("contentListMessageTaskCol9", resourceCulture);
            }
        }
        
        internal static string contentListNonPaymentDayCol1 {
            get {
                return ResourceManager.GetString("contentListNonPaymentDayCol1", resourceCulture);
            }
        }
        
        internal static string contentListNonPaymentDayCol2 {
            get {
                return ResourceManager.GetString("contentListNonPaymentDayCol2", resourceCulture);
            }
        }
        
        internal static string contentListNonPaymentDayCol3 {
            get {
                return ResourceManager.GetString("contentListNonPaymentDayCol3", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol1 {
            get {
                return ResourceManager.GetString("contentListOrderCol1", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol12 {
            get {
                return ResourceManager.GetString("contentListOrderCol12", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol12_Asset {
            get {
                return ResourceManager.GetString("contentListOrderCol12_Asset", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol13 {
            get {
                return ResourceManager.GetString("contentListOrderCol13", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol2 {
            get {
                return ResourceManager.GetString("contentListOrderCol2", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol2_Asset {
            get {
                return ResourceManager.GetString("contentListOrderCol2_Asset", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol3 {
            get {
                return ResourceManager.GetString("contentListOrderCol3", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol3_Asset {
            get {
                return ResourceManager.GetString("contentListOrderCol3_Asset", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol4 {
            get {
                return ResourceManager.GetString("contentListOrderCol4", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol4_Asset {
            get {
                return ResourceManager.GetString("contentListOrderCol4_Asset", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol5 {
            get {
                return ResourceManager.GetString("contentListOrderCol5", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol5_Asset {
            get {
                return ResourceManager.GetString("contentListOrderCol5_Asset", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol6 {
            get {
                return ResourceManager.GetString("contentListOrderCol6", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol6_Asset {
            get {
                return ResourceManager.GetString("contentListOrderCol6_Asset", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol7 {
            get {
                return ResourceManager.GetString("contentListOrderCol7", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol7_Asset {
            get {
                return ResourceManager.GetString("contentListOrderCol7_Asset", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol8 {
            get {
                return ResourceManager.GetString("contentListOrderCol8", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol8_Asset {
            get {
                return ResourceManager.GetString("contentListOrderCol8_Asset", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol9 {
            get {
                return ResourceManager.GetString("contentListOrderCol9", resourceCulture);
            }
        }
        
        internal static string contentListOrderCol9_Asset {
            get {
                return ResourceManager.GetString("contentListOrderCol9_Asset", resourceCulture);
            }
        }
        
        internal static string contentListPaymentMethodCol1 {
            get {
                return ResourceManager.GetString("contentListPaymentMethodCol1", resourceCulture);
            }
        }
        
        internal static string contentListPaymentMethodCol2 {
            get {
                return ResourceManager.GetString("contentListPaymentMethodCol2", resourceCulture);
            }
        }
        
        internal static string contentListPortalCol1 {
            get {
                return ResourceManager.GetString("contentListPortalCol1", resourceCulture);
            }
        }
        
        internal static string contentListPortalCol2 {
            get {
                return ResourceManager.GetString("contentListPortalCol2", resourceCulture);
            }
        }
        
        internal static string contentListQuotationOrderCol1 {
            get {
                return ResourceManager.GetString("contentListQuotationOrderCol1", resourceCulture);
            }
        }
        
        internal static string contentListQuotationOrderCol10 {
            get {
                return ResourceManager.GetString("contentListQuotationOrderCol10", resourceCulture);
            }
        }
        
        internal static string contentListQuotationOrderCol11 {
            get {
                return ResourceManager.GetString("contentListQuotationOrderCol11", resourceCulture);
            }
        }
        
        internal static string contentListQuotationOrderCol11_Asset {
            get {
                return ResourceManager.GetString("contentListQuotationOrderCol11_Asset", resourceCulture);
            }
        }
        
        internal static string contentListQuotationOrderCol2 {
            get {
                return ResourceManager.GetString("contentListQuotationOrderCol2", resourceCulture);
            }
        }
        
        internal static string contentListQuotationOrderCol3 {
            get {
                return ResourceManager.GetString("contentListQuotationOrderCol3", resourceCulture);
            }
        }
        
        internal static string contentListQuotationOrderCol4 {
            get {
                return ResourceManager.GetString("contentListQuotationOrderCol4", resourceCulture);
            }
        }
        
        internal static string contentListQuotationOrderCol4_Asset {
            get {
                return ResourceManager.GetString("contentListQuotationOrderCol4_Asset", resourceCulture);
            }
        }
        
        internal static string contentListQuotationOrderCol5 {
            get {
                return ResourceManager.GetString("contentListQuotationOrderCol5", resourceCulture);
            }
        }
        
        internal static string contentListQuotationOrderCol5_Asset {
            get {
                return ResourceManager.GetString("contentListQuotationOrderCol5_Asset", resourceCulture);
            }
        }
        
        internal static string contentListQuotationOrderCol6 {
            get {
                return ResourceManager.GetString("contentListQuotationOrderCol6", resourceCulture);
            }
        }
        
        internal static string contentListQuotationOrderCol7 {
            get {
                return ResourceManager.GetString("contentListQuotationOrderCol7", resourceCulture);
            }
        }
        
        internal static string contentListQuotationOrderCol8 {
            get {
                return ResourceManager.GetString("contentListQuotationOrderCol8", resourceCulture);
            }
        }
        
        internal static string contentListQuotationOrderCol9 {
            get {
                return ResourceManager.GetString("contentListQuotationOrderCol9", resourceCulture);
            }
        }
        
        internal static string contentListRenterCol1 {
            get {
                return ResourceManager.GetString("contentListRenterCol1", resourceCulture);
            }
        }
        
        internal static string contentListRenterCol2 {
            get {
                return ResourceManager.GetString("contentListRenterCol2", resourceCulture);
            }
        }
        
        internal static string contentListRenterCol3 {
            get {
                return ResourceManager.GetString("contentListRenterCol3", resourceCulture);
            }
        }
        
        internal static string contentListRenterCol4 {
            get {
                return ResourceManager.GetString("contentListRenterCol4", resourceCulture);
            }
        }
        
        internal static string contentListRenterCol5 {
            get {
                return ResourceManager.GetString("contentListRenterCol5", resourceCulture);
            }
        }
        
        internal static string contentListRenterCol6 {
            get {
                return ResourceManager.GetString("contentListRenterCol6", resourceCulture);
            }
        }
        
        internal static string contentListRenterCol7 {
            get {
                return ResourceManager.GetString("contentListRenterCol7", resourceCulture);
            }
        }
        
        internal static string contentListRenterOrganisationCol1 {
            get {
                return ResourceManager.GetString("contentListRenterOrganisationCol1", resourceCulture);
            }
        }
        
        internal static string contentListRenterOrganisationCol2 {
            get {
                return ResourceManager.GetString("contentListRenterOrganisationCol2", resourceCulture);
            }
        }
        
        internal static string contentListRenterOrganisationCol3 {
            get {
                return ResourceManager.GetString("contentListRenterOrganisationCol3", resourceCulture);
            }
        }
        
        internal static string contentListRenterOrganisationCol4 {
            get {
                return ResourceManager.GetString("contentListRenterOrganisationCol4", resourceCulture);
            }
        }
        
        internal static string contentListReportCol1 {
            get {
                return ResourceManager.GetString("contentListReportCol1", resourceCulture);
            }
        }
        
        internal static string contentListReportCol2 {
            get {
                return ResourceManager.GetString("contentListReportCol2", resourceCulture);
            }
        }
        
        internal static string contentListReportCol3 {
            get {
                return ResourceManager.GetString("contentListReportCol3", resourceCulture);
            }
        }
        
        internal static string contentListReportCol4 {
            get {
                return ResourceManager.GetString("contentListReportCol4", resourceCulture);
            }
        }
        
        internal static string contentListReportCol5 {
            get {
                return ResourceManager.GetString("contentListReportCol5", resourceCulture);
            }
        }
        
        internal static string contentListSecurityLevelCol1 {
            get {
                return ResourceManager.GetString("contentListSecurityLevelCol1", resourceCulture);
            }
        }
        
        internal static string contentListSecurityLevelCol2 {
            get {
                return ResourceManager.GetString("contentListSecurityLevelCol2", resourceCulture);
            }
        }
        
        internal static string contentListSecurityLevelCol3 {
            get {
                return ResourceManager.GetString("contentListSecurityLevelCol3", resourceCulture);
            }
        }
        
        internal static string contentListServiceControlCol1 {
            get {
                return ResourceManager.GetString("contentListServiceControlCol1", resourceCulture);
            }
        }
        
        internal static string contentListServiceControlCol2 {
            get {
                return ResourceManager.GetString("contentListServiceControlCol2", resourceCulture);
            }
        }
        
        internal static string contentListServiceControlCol3 {
            get {
                return ResourceManager.GetString("contentListServiceControlCol3", resourceCulture);
            }
        }
        
        internal static string contentListServiceGroupCol1 {
            get {
                return ResourceManager.GetString("contentListServiceGroupCol1", resourceCulture);
            }
        }
        
        internal static string contentListServiceGroupCol2 {
            get {
                return ResourceManager.GetString("contentListServiceGroupCol2", resourceCulture);
            }
        }
        
        internal static string contentListServiceSupplierCol1 {
            get {
                return ResourceManager.GetString("contentListServiceSupplierCol1", resourceCulture);
            }
        }
        
        internal static string contentListServiceSupplierCol2 {
            get {
                return ResourceManager.GetString("contentListServiceSupplierCol2", resourceCulture);
            }
        }
        
        internal static string contentListServiceSupplierCol3 {
            get {
                return ResourceManager.GetString("contentListServiceSupplierCol3", resourceCulture);
            }
        }
        
        internal static string contentListServiceTypeCol1 {
            get {
                return ResourceManager.GetString("contentListServiceTypeCol1", resourceCulture);
            }
        }
        
        internal static string contentListServiceTypeCol2 {
            get {
                return ResourceManager.GetString("contentListServiceTypeCol2", resourceCulture);
            }
        }
        
        internal static string contentListStatusClosed {
            get {
                return ResourceManager.GetString("contentListStatusClosed", resourceCulture);
            }
        }
        
        internal static string contentListStatusOpen {
            get {
                return ResourceManager.GetString("contentListStatusOpen", resourceCulture);
            }
        }
        
        internal static string contentListTaxCodeCol1 {
            get {
                return ResourceManager.GetString("contentListTaxCodeCol1", resourceCulture);
            }
        }
        
        internal static string contentListTaxCodeCol2 {
            get {
                return ResourceManager.GetString("contentListTaxCodeCol2", resourceCulture);
            }
        }
        
        internal static string contentListTaxCodeCol3 {
            get {
                return ResourceManager.GetString("contentListTaxCodeCol3", resourceCulture);
            }
        }
        
        internal static string contentListTransportCodeCol1 {
            get {
                return ResourceManager.GetString("contentListTransportCodeCol1", resourceCulture);
            }
        }
        
        internal static string contentListTransportCodeCol2 {
            get {
                return ResourceManager.GetString("contentListTransportCodeCol2", resourceCulture);
            }
        }
        
        internal static string contentListTransportCodeCol3 {
            get {
                return ResourceManager.GetString("contentListTransportCodeCol3", resourceCulture);
            }
        }
        
        internal static string contentListTransportMatrixCol1 {
            get {
                return ResourceManager.GetString("contentListTransportMatrixCol1", resourceCulture);
            }
        }
        
        internal static string contentListTransportMatrixCol2 {
            get {
                return ResourceManager.GetString("contentListTransportMatrixCol2", resourceCulture);
            }
        }
        
        internal static string contentListTransportMatrixCol3 {
            get {
                return ResourceManager.GetString("contentListTransportMatrixCol3", resourceCulture);
            }
        }
        
        internal static string contentListTransportOrderCol1 {
            get {
                return ResourceManager.GetString("contentListTransportOrderCol1", resourceCulture);
            }
        }
        
        internal static string contentListTransportOrderCol10 {
            get {
                return ResourceManager.GetString("contentListTransportOrderCol10", resourceCulture);
            }
        }
        
        internal static string contentListTransportOrderCol11 {
            get {
                return ResourceManager.GetString("contentListTransportOrderCol11", resourceCulture);
            }
        }
        
        internal static string contentListTransportOrderCol12 {
            get {
                return ResourceManager.GetString("contentListTransportOrderCol12", resourceCulture);
            }
        }
        
        internal static string contentListTransportOrderCol2 {
            get {
                return ResourceManager.GetString("contentListTransportOrderCol2", resourceCulture);
            }
        }
        
        internal static string contentListTransportOrderCol3 {
            get {
                return ResourceManager.GetString("contentListTransportOrderCol3", resourceCulture);
            }
        }
        
        internal static string contentListTransportOrderCol3_Asset {
            get {
                return ResourceManager.GetString("contentListTransportOrderCol3_Asset", resourceCulture);
            }
        }
        
        internal static string contentListTransportOrderCol4 {
            get {
                return ResourceManager.GetString("contentListTransportOrderCol4", resourceCulture);
            }
        }
        
        internal static string contentListTransportOrderCol4_Asset {
            get {
                return ResourceManager.GetString("contentListTransportOrderCol4_Asset", resourceCulture);
            }
        }
        
        internal static string contentListTransportOrderCol5 {
            get {
                return ResourceManager.GetString("contentListTransportOrderCol5", resourceCulture);
            }
        }
        
        internal static string contentListTransportOrderCol6 {
            get {
                return ResourceManager.GetString("contentListTransportOrderCol6", resourceCulture);
            }
        }
        
        internal static string contentListTransportOrderCol7 {
            get {
                return ResourceManager.GetString("contentListTransportOrderCol7", resourceCulture);
            }
        }
        
        internal static string contentListTransportOrderCol8 {
            get {
                return ResourceManager.GetString("contentListTransportOrderCol8", resourceCulture);
            }
        }
        
        internal static string contentListTransportOrderCol9 {
            get {
                return ResourceManager.GetString("contentListTransportOrderCol9", resourceCulture);
            }
        }
        
        internal static string contentListTransportSupplierCol1 {
            get {
                return ResourceManager.GetString("contentListTransportSupplierCol1", resourceCulture);
            }
        }
        
        internal static string contentListTransportSupplierCol2 {
            get {
                return ResourceManager.GetString("contentListTransportSupplierCol2", resourceCulture);
            }
        }
        
        internal static string contentListTransportSupplierCol3 {
            get {
                return ResourceManager.GetString("contentListTransportSupplierCol3", resourceCulture);
            }
        }
        
        internal static string contentListTransportZoneCol1 {
            get {
                return ResourceManager.GetString("contentListTransportZoneCol1", resourceCulture);
            }
        }
        
        internal static string contentListTransportZoneCol2 {
            get {
                return ResourceManager.GetString("contentListTransportZoneCol2", resourceCulture);
            }
        }
        
        internal static string contentListTreeNodeEmpty {
            get {
                return ResourceManager.GetString("contentListTreeNodeEmpty", resourceCulture);
            }
        }
        
        internal static string contentListUserCol1 {
            get {
                return ResourceManager.GetString("contentListUserCol1", resourceCulture);
            }
        }
        
        internal static string contentListUserCol2 {
            get {
                return ResourceManager.GetString("contentListUserCol2", resourceCulture);
            }
        }
        
        internal static string contentListUserCol3 {
            get {
                return ResourceManager.GetString("contentListUserCol3", resourceCulture);
            }
        }
        
        internal static string contentListUserCol4 {
            get {
                return ResourceManager.GetString("contentListUserCol4", resourceCulture);
            }
        }
        
        internal static string contentListUserCol5 {
            get {
                return ResourceManager.GetString("contentListUserCol5", resourceCulture);
            }
        }
        
        internal static string contentListUserCol6 {
            get {
                return ResourceManager.GetString("contentListUserCol6", resourceCulture);
            }
        }
        
        internal static string contentListUserProfileCol1 {
            get {
                return ResourceManager.GetString("contentListUserProfileCol1", resourceCulture);
            }
        }
        
        internal static string contentListUserProfileCol2 {
            get {
                return ResourceManager.GetString("contentListUserProfileCol2", resourceCulture);
            }
        }
        
        internal static string contentListUserProfileCol3 {
            get {
                return ResourceManager.GetString("contentListUserProfileCol3", resourceCulture);
            }
        }
        
        internal static string contentListUsersOnlineCol1 {
            get {
                return ResourceManager.GetString("contentListUsersOnlineCol1", resourceCulture);
            }
        }
        
        internal static string contentListUsersOnlineCol2 {
            get {
                return ResourceManager.GetString("contentListUsersOnlineCol2", resourceCulture);
            }
        }
        
        internal static string contentListUsersOnlineCol3 {
            get {
                return ResourceManager.GetString("contentListUsersOnlineCol3", resourceCulture);
            }
        }
        
        internal static string contentListUsersOnlineCol4 {
            get {
                return ResourceManager.GetString("contentListUsersOnlineCol4", resourceCulture);
            }
        }
        
        internal static string contentListUsersOnlineCol5 {
            get {
                return ResourceManager.GetString("contentListUsersOnlineCol5", resourceCulture);
            }
        }
        
        internal static string contentListUsersOnlineCol6 {
            get {
                return ResourceManager.GetString("contentListUsersOnlineCol6", resourceCulture);
            }
        }
        
        internal static string contentListUsersOnlineCol7 {
            get {
                return ResourceManager.GetString("contentListUsersOnlineCol7", resourceCulture);
            }
        }
        
        internal static string contentListUsersOnlineCol8 {
            get {
                return ResourceManager.GetString("contentListUsersOnlineCol8", resourceCulture);
            }
        }
        
        internal static string contentListUsersOnlineCol9 {
            get {
                return ResourceManager.GetString("contentListUsersOnlineCol9", resourceCulture);
            }
        }
        
        internal static string contentSearchAccountFast01 {
            get {
                return ResourceManager.GetString("contentSearchAccountFast01", resourceCulture);
            }
        }
        
        internal static string contentSearchAccountFast02 {
            get {
                return ResourceManager.GetString("contentSearchAccountFast02", resourceCulture);
            }
        }
        
        internal static string contentSearchAccountFast03 {
            get {
                return ResourceManager.GetString("contentSearchAccountFast03", resourceCulture);
            }
        }
        
        internal static string contentSearchAccountFast04 {
            get {
                return ResourceManager.GetString("contentSearchAccountFast04", resourceCulture);
            }
        }
        
        internal static string contentSearchAccountFast05 {
            get {
                return ResourceManager.GetString("contentSearchAccountFast05", resourceCulture);
            }
        }
        
        internal static string contentSearchAccountFast06 {
            get {
                return ResourceManager.GetString("contentSearchAccountFast06", resourceCulture);
            }
        }
        
        internal static string contentSearchAccountFast07 {
            get {
                return ResourceManager.GetString("contentSearchAccountFast07", resourceCulture);
            }
        }
        
        internal static string contentSearchAccountFast08 {
            get {
                return ResourceManager.GetString("contentSearchAccountFast08", resourceCulture);
            }
        }
        
        internal static string contentSearchAccountFast09 {
            get {
                return ResourceManager.GetString("contentSearchAccountFast09", resourceCulture);
            }
        }
        
        internal static string contentSearchAccountFast10 {
            get {
                return ResourceManager.GetString("contentSearchAccountFast10", resourceCulture);
            }
        }
        
        internal static string contentSearchAccountFast11 {
            get {
                return ResourceManager.GetString("contentSearchAccountFast11", resourceCulture);
            }
        }
        
        internal static string contentSearchAccountFast12 {
            get {
                return ResourceManager.GetString("contentSearchAccountFast12", resourceCulture);
            }
        }
        
        internal static string contentSearchAmong {
            get {
                return ResourceManager.GetString("contentSearchAmong", resourceCulture);
            }
        }
        
        internal static string contentSearchAmongAdvanced {
            get {
                return ResourceManager.GetString("contentSearchAmongAdvanced", resourceCulture);
            }
        }
        
        internal static string contentSearchButton {
            get {
                return ResourceManager.GetString("contentSearchButton", resourceCulture);
            }
        }
        
        internal static string contentSearchButtonAdvanced {
            get {
                return ResourceManager.GetString("contentSearchButtonAdvanced", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseAdvanced01 {
            get {
                return ResourceManager.GetString("contentSearchCaseAdvanced01", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseAdvanced02 {
            get {
                return ResourceManager.GetString("contentSearchCaseAdvanced02", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseAdvanced03 {
            get {
                return ResourceManager.GetString("contentSearchCaseAdvanced03", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseAmong01 {
            get {
                return ResourceManager.GetString("contentSearchCaseAmong01", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseAmong02 {
            get {
                return ResourceManager.GetString("contentSearchCaseAmong02", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseAmong03 {
            get {
                return ResourceManager.GetString("contentSearchCaseAmong03", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseAmong04 {
            get {
                return ResourceManager.GetString("contentSearchCaseAmong04", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseAmong05 {
            get {
                return ResourceManager.GetString("contentSearchCaseAmong05", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseAmong06 {
            get {
                return ResourceManager.GetString("contentSearchCaseAmong06", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseAmong07 {
            get {
                return ResourceManager.GetString("contentSearchCaseAmong07", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseAmong08 {
            get {
                return ResourceManager.GetString("contentSearchCaseAmong08", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseAmong09 {
            get {
                return ResourceManager.GetString("contentSearchCaseAmong09", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseFast01 {
            get {
                return ResourceManager.GetString("contentSearchCaseFast01", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseFast02 {
            get {
                return ResourceManager.GetString("contentSearchCaseFast02", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseFast03 {
            get {
                return ResourceManager.GetString("contentSearchCaseFast03", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseFast04 {
            get {
                return ResourceManager.GetString("contentSearchCaseFast04", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseFast05 {
            get {
                return ResourceManager.GetString("contentSearchCaseFast05", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseFast06 {
            get {
                return ResourceManager.GetString("contentSearchCaseFast06", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseFast07 {
            get {
                return ResourceManager.GetString("contentSearchCaseFast07", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseFast08 {
            get {
                return ResourceManager.GetString("contentSearchCaseFast08", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseFast09 {
            get {
                return ResourceManager.GetString("contentSearchCaseFast09", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseIn01 {
            get {
                return ResourceManager.GetString("contentSearchCaseIn01", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseIn02 {
            get {
                return ResourceManager.GetString("contentSearchCaseIn02", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseUpcommingAdvanced01 {
            get {
                return ResourceManager.GetString("contentSearchCaseUpcommingAdvanced01", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseUpcommingAdvanced02 {
            get {
                return ResourceManager.GetString("contentSearchCaseUpcommingAdvanced02", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseUpcommingAdvanced03 {
            get {
                return ResourceManager.GetString("contentSearchCaseUpcommingAdvanced03", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseUpcommingAdvanced04 {
            get {
                return ResourceManager.GetString("contentSearchCaseUpcommingAdvanced04", resourceCulture);
            }
        }
        
        internal static string contentSearchCaseUpcommingAmong01 {
            get {
                return ResourceManager.GetString("contentSearchCaseUpcommingAmong01", resourceCulture);
            }
        }
    }
}
