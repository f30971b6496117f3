namespace QuaraZo.NetHirePro {
    internal partial class NetHireStrings {
        
        internal static string contentSearchOrderFast15 {
            get {
                return ResourceManager.GetString("contentSearchOrderFast15", resourceCulture);
            }
        }
        internal static string contentSearchOrderFast15_Asset {
            get {
                return ResourceManager.GetString("contentSearchOrderFast15_Asset", resourceCulture);
            }
        }
        
        internal static string contentSearchOrderIn01 {
            get {
                return ResourceManager.GetString("contentSearchOrderIn01", resourceCulture);
            }
        }
        internal static string contentSearchOrderIn01_Asset {
            get {
                return ResourceManager.GetString("contentSearchOrderIn01_Asset", resourceCulture);
            }
        }
        
        internal static string contentSearchOrderIn02 {
            get {
                return ResourceManager.GetString("contentSearchOrderIn02", resourceCulture);
            }
        }
        internal static string contentSearchOrderIn02_Asset {
            get {
                return ResourceManager.GetString("contentSearchOrderIn02_Asset", resourceCulture);
            }
        }
        
        internal static string contentSearchOrderIn03 {
            get {
                return ResourceManager.GetString("contentSearchOrderIn03", resourceCulture);
            }
        }
        internal static string contentSearchOrderIn03_Asset {
            get {
                return ResourceManager.GetString("contentSearchOrderIn03_Asset", resourceCulture);
            }
        }
        
        internal static string contentSearchOrderIn04 {
            get {
                return ResourceManager.GetString("contentSearchOrderIn04", resourceCulture);
            }
        }
        internal static string contentSearchOrderIn04_Asset {
            get {
                return ResourceManager.GetString("contentSearchOrderIn04_Asset", resourceCulture);
            }
        }
        
        internal static string contentSearchOrderIn05 {
            get {
                return ResourceManager.GetString("contentSearchOrderIn05", resourceCulture);
            }
        }
        
        internal static string contentSearchOrderIn06 {
            get {
                return ResourceManager.GetString("contentSearchOrderIn06", resourceCulture);
            }
        }
        internal static string contentSearchOrderIn06_Asset {
            get {
                return ResourceManager.GetString("contentSearchOrderIn06_Asset", resourceCulture);
            }
        }
        
        internal static string contentSearchQuotationOrderFast01 {
            get {
                return ResourceManager.GetString("contentSearchQuotationOrderFast01", resourceCulture);
            }
        }
        
        internal static string contentSearchQuotationOrderFast02 {
            get {
                return ResourceManager.GetString("contentSearchQuotationOrderFast02", resourceCulture);
            }
        }
        
        internal static string contentSearchQuotationOrderFast03 {
            get {
                return ResourceManager.GetString("contentSearchQuotationOrderFast03", resourceCulture);
            }
        }
        
        internal static string contentSearchQuotationOrderFast04 {
            get {
                return ResourceManager.GetString("contentSearchQuotationOrderFast04", resourceCulture);
            }
        }
        
        internal static string contentSearchQuotationOrderFast05 {
            get {
                return ResourceManager.GetString("contentSearchQuotationOrderFast05", resourceCulture);
            }
        }
        
        internal static string contentSearchQuotationOrderFast06 {
            get {
                return ResourceManager.GetString("contentSearchQuotationOrderFast06", resourceCulture);
            }
        }
        
        internal static string contentSearchQuotationOrderFast07 {
            get {
                return ResourceManager.GetString("contentSearchQuotationOrderFast07", resourceCulture);
            }
        }
        
        internal static string contentSearchReportFast01 {
            get {
                return ResourceManager.GetString("contentSearchReportFast01", resourceCulture);
            }
        }
        
        internal static string contentSearchReportFast02 {
            get {
                return ResourceManager.GetString("contentSearchReportFast02", resourceCulture);
            }
        }
        
        internal static string contentSearchReportFast03 {
            get {
                return ResourceManager.GetString("contentSearchReportFast03", resourceCulture);
            }
        }
        
        internal static string contentSearchReportFast04 {
            get {
                return ResourceManager.GetString("contentSearchReportFast04", resourceCulture);
            }
        }
        
        internal static string contentSearchReportFast05 {
            get {
                return ResourceManager.GetString("contentSearchReportFast05", resourceCulture);
            }
        }
        
        internal static string contentSearchReportFast06 {
            get {
                return ResourceManager.GetString("contentSearchReportFast06", resourceCulture);
            }
        }
        
        internal static string contentSearchTitle {
            get {
                return ResourceManager.GetString("contentSearchTitle", resourceCulture);
            }
        }
        
        internal static string contentSearchTitleAdvanced {
            get {
                return ResourceManager.GetString("contentSearchTitleAdvanced", resourceCulture);
            }
        }
        
        internal static string contentSearchTitleFast {
            get {
                return ResourceManager.GetString("contentSearchTitleFast", resourceCulture);
            }
        }
        
        internal static string contentSearchTransportOrderAmong01 {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderAmong01", resourceCulture);
            }
        }
        
        internal static string contentSearchTransportOrderAmong02 {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderAmong02", resourceCulture);
            }
        }
        
        internal static string contentSearchTransportOrderAmong03 {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderAmong03", resourceCulture);
            }
        }
        
        internal static string contentSearchTransportOrderFast01 {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderFast01", resourceCulture);
            }
        }
        
        internal static string contentSearchTransportOrderFast02 {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderFast02", resourceCulture);
            }
        }
        
        internal static string contentSearchTransportOrderFast03 {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderFast03", resourceCulture);
            }
        }
        
        internal static string contentSearchTransportOrderFast04 {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderFast04", resourceCulture);
            }
        }
        
        internal static string contentSearchTransportOrderIn01 {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderIn01", resourceCulture);
            }
        }
        
        internal static string contentSearchTransportOrderIn02 {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderIn02", resourceCulture);
            }
        }
        internal static string contentSearchTransportOrderIn02_Asset {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderIn02_Asset", resourceCulture);
            }
        }
        
        internal static string contentSearchTransportOrderIn03 {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderIn03", resourceCulture);
            }
        }
        internal static string contentSearchTransportOrderIn03_Asset {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderIn03_Asset", resourceCulture);
            }
        }
        
        internal static string contentSearchTransportOrderIn04 {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderIn04", resourceCulture);
            }
        }
        internal static string contentSearchTransportOrderIn04_Asset {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderIn04_Asset", resourceCulture);
            }
        }
        
        internal static string contentSearchTransportOrderIn05 {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderIn05", resourceCulture);
            }
        }
        internal static string contentSearchTransportOrderIn05_Asset {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderIn05_Asset", resourceCulture);
            }
        }
        
        internal static string contentSearchTransportOrderIn06 {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderIn06", resourceCulture);
            }
        }
        internal static string contentSearchTransportOrderIn06_Asset {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderIn06_Asset", resourceCulture);
            }
        }
        
        internal static string contentSearchTransportOrderIn07 {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderIn07", resourceCulture);
            }
        }
        
        internal static string contentSearchTransportOrderIn08 {
            get {
                return ResourceManager.GetString("contentSearchTransportOrderIn08", resourceCulture);
            }
        }
        
        internal static string contentSearchUserAdvanced01 {
            get {
                return ResourceManager.GetString("contentSearchUserAdvanced01", resourceCulture);
            }
        }
        
        internal static string contentSearchUserAdvanced02 {
            get {
                return ResourceManager.GetString("contentSearchUserAdvanced02", resourceCulture);
            }
        }
        
        internal static string contentSearchUserAdvanced03 {
            get {
                return ResourceManager.GetString("contentSearchUserAdvanced03", resourceCulture);
            }
        }
        
        internal static string contentSearchUserAdvanced04 {
            get {
                return ResourceManager.GetString("contentSearchUserAdvanced04", resourceCulture);
            }
        }
        
        internal static string contentSearchUserAdvanced05 {
            get {
                return ResourceManager.GetString("contentSearchUserAdvanced05", resourceCulture);
            }
        }
        
        internal static string contentSearchUserAdvancedSelect {
            get {
                return ResourceManager.GetString("contentSearchUserAdvancedSelect", resourceCulture);
            }
        }
        
        internal static string contentSearchUserAmong01 {
            get {
                return ResourceManager.GetString("contentSearchUserAmong01", resourceCulture);
            }
        }
        
        internal static string contentSearchUserAmong02 {
            get {
                return ResourceManager.GetString("contentSearchUserAmong02", resourceCulture);
            }
        }
        
        internal static string contentSearchUserAmong03 {
            get {
                return ResourceManager.GetString("contentSearchUserAmong03", resourceCulture);
            }
        }
        
        internal static string contentSearchUserAmong04 {
            get {
                return ResourceManager.GetString("contentSearchUserAmong04", resourceCulture);
            }
        }
        
        internal static string contentSearchUserFast01 {
            get {
                return ResourceManager.GetString("contentSearchUserFast01", resourceCulture);
            }
        }
        
        internal static string contentSearchUserFast02 {
            get {
                return ResourceManager.GetString("contentSearchUserFast02", resourceCulture);
            }
        }
        
        internal static string contentSearchUserFast03 {
            get {
                return ResourceManager.GetString("contentSearchUserFast03", resourceCulture);
            }
        }
        
        internal static string contentSearchUserFast04 {
            get {
                return ResourceManager.GetString("contentSearchUserFast04", resourceCulture);
            }
        }
        
        internal static string contentSearchUserIn01 {
            get {
                return ResourceManager.GetString("contentSearchUserIn01", resourceCulture);
            }
        }
        
        internal static string contentSearchUserIn02 {
            get {
                return ResourceManager.GetString("contentSearchUserIn02", resourceCulture);
            }
        }
        
        internal static string contextMenuCaseUpcommingCreate {
            get {
                return ResourceManager.GetString("contextMenuCaseUpcommingCreate", resourceCulture);
            }
        }
        
        internal static string contextMenuCaseUpcommingCreateClose {
            get {
                return ResourceManager.GetString("contextMenuCaseUpcommingCreateClose", resourceCulture);
            }
        }
        
        internal static string contextMenuCaseUpcommingPostpone {
            get {
                return ResourceManager.GetString("contextMenuCaseUpcommingPostpone", resourceCulture);
            }
        }
        
        internal static string contextMenuDelete {
            get {
                return ResourceManager.GetString("contextMenuDelete", resourceCulture);
            }
        }
        
        internal static string contextMenuItemCheckStatus {
            get {
                return ResourceManager.GetString("contextMenuItemCheckStatus", resourceCulture);
            }
        }
        internal static string contextMenuItemCheckStatus_Asset {
            get {
                return ResourceManager.GetString("contextMenuItemCheckStatus_Asset", resourceCulture);
            }
        }
        
        internal static string contextMenuItemMasterRenters {
            get {
                return ResourceManager.GetString("contextMenuItemMasterRenters", resourceCulture);
            }
        }
        internal static string contextMenuItemMasterRenters_Asset {
            get {
                return ResourceManager.GetString("contextMenuItemMasterRenters_Asset", resourceCulture);
            }
        }
        
        internal static string contextMenuItemMoveToStore {
            get {
                return ResourceManager.GetString("contextMenuItemMoveToStore", resourceCulture);
            }
        }
        internal static string contextMenuItemMoveToStore_Asset {
            get {
                return ResourceManager.GetString("contextMenuItemMoveToStore_Asset", resourceCulture);
            }
        }
        
        internal static string contextMenuItemRepair {
            get {
                return ResourceManager.GetString("contextMenuItemRepair", resourceCulture);
            }
        }
        internal static string contextMenuItemRepair_Asset {
            get {
                return ResourceManager.GetString("contextMenuItemRepair_Asset", resourceCulture);
            }
        }
        
        internal static string contextMenuItemService {
            get {
                return ResourceManager.GetString("contextMenuItemService", resourceCulture);
            }
        }
        internal static string contextMenuItemService_Asset {
            get {
                return ResourceManager.GetString("contextMenuItemService_Asset", resourceCulture);
            }
        }
        
        internal static string contextMenuLogOff {
            get {
                return ResourceManager.GetString("contextMenuLogOff", resourceCulture);
            }
        }
        
        internal static string contextMenuMakeCopy {
            get {
                return ResourceManager.GetString("contextMenuMakeCopy", resourceCulture);
            }
        }
        
        internal static string contextMenuMoveGeneralItemObjectToMasterItem {
            get {
                return ResourceManager.GetString("contextMenuMoveGeneralItemObjectToMasterItem", resourceCulture);
            }
        }
        
        internal static string contextMenuMoveItemObjects {
            get {
                return ResourceManager.GetString("contextMenuMoveItemObjects", resourceCulture);
            }
        }
        internal static string contextMenuMoveItemObjects_Asset {
            get {
                return ResourceManager.GetString("contextMenuMoveItemObjects_Asset", resourceCulture);
            }
        }
        
        internal static string contextMenuNew {
            get {
                return ResourceManager.GetString("contextMenuNew", resourceCulture);
            }
        }
        
        internal static string contextMenuNewItemObject {
            get {
                return ResourceManager.GetString("contextMenuNewItemObject", resourceCulture);
            }
        }
        internal static string contextMenuNewItemObject_Asset {
            get {
                return ResourceManager.GetString("contextMenuNewItemObject_Asset", resourceCulture);
            }
        }
        
        internal static string contextMenuNewOrderCustomer {
            get {
                return ResourceManager.GetString("contextMenuNewOrderCustomer", resourceCulture);
            }
        }
        internal static string contextMenuNewOrderCustomer_Asset {
            get {
                return ResourceManager.GetString("contextMenuNewOrderCustomer_Asset", resourceCulture);
            }
        }
        
        internal static string contextMenuNewOrderItem {
            get {
                return ResourceManager.GetString("contextMenuNewOrderItem", resourceCulture);
            }
        }
        internal static string contextMenuNewOrderItem_Asset {
            get {
                return ResourceManager.GetString("contextMenuNewOrderItem_Asset", resourceCulture);
            }
        }
        
        internal static string contextMenuOpen {
            get {
                return ResourceManager.GetString("contextMenuOpen", resourceCulture);
            }
        }
        
        internal static string contextMenuOpenMasterItem {
            get {
                return ResourceManager.GetString("contextMenuOpenMasterItem", resourceCulture);
            }
        }
        internal static string contextMenuOpenMasterItem_Asset {
            get {
                return ResourceManager.GetString("contextMenuOpenMasterItem_Asset", resourceCulture);
            }
        }
        
        internal static string contextMenuOpenOrder {
            get {
                return ResourceManager.GetString("contextMenuOpenOrder", resourceCulture);
            }
        }
        
        internal static string contextMenuPriceRegulate {
            get {
                return ResourceManager.GetString("contextMenuPriceRegulate", resourceCulture);
            }
        }
        
        internal static string contextMenuPrint {
            get {
                return ResourceManager.GetString("contextMenuPrint", resourceCulture);
            }
        }
        
        internal static string contextMenuPrintList {
            get {
                return ResourceManager.GetString("contextMenuPrintList", resourceCulture);
            }
        }
        
        internal static string contextMenuPrintRestNote {
            get {
                return ResourceManager.GetString("contextMenuPrintRestNote", resourceCulture);
            }
        }
        
        internal static string contextMenuRelatingOrder {
            get {
                return ResourceManager.GetString("contextMenuRelatingOrder", resourceCulture);
            }
        }
        internal static string contextMenuRelatingOrder_Asset {
            get {
                return ResourceManager.GetString("contextMenuRelatingOrder_Asset", resourceCulture);
            }
        }
        
        internal static string contextMenuRestore {
            get {
                return ResourceManager.GetString("contextMenuRestore", resourceCulture);
            }
        }
        
        internal static string DataIntegrationElementGetCustomerActivitiesTitle {
            get {
                return ResourceManager.GetString("DataIntegrationElementGetCustomerActivitiesTitle", resourceCulture);
            }
        }
        
        internal static string DataIntegrationElementGetCustomersTitle {
            get {
                return ResourceManager.GetString("DataIntegrationElementGetCustomersTitle", resourceCulture);
            }
        }
        
        internal static string DataIntegrationElementGetInvoicesTitle {
            get {
                return ResourceManager.GetString("DataIntegrationElementGetInvoicesTitle", resourceCulture);
            }
        }
        
        internal static string DataIntegrationElementGetItemObjectFinanceAccountsTitle {
            get {
                return ResourceManager.GetString("DataIntegrationElementGetItemObjectFinanceAccountsTitle", resourceCulture);
            }
        }
        
        internal static string DataIntegrationElementGetItemObjectsTitle {
            get {
                return ResourceManager.GetString("DataIntegrationElementGetItemObjectsTitle", resourceCulture);
            }
        }
        
        internal static string DataIntegrationElementGetTransportOrdersTitle {
            get {
                return ResourceManager.GetString("DataIntegrationElementGetTransportOrdersTitle", resourceCulture);
            }
        }
        
        internal static string DataIntegrationElementPutCustomerActivitiesTitle {
            get {
                return ResourceManager.GetString("DataIntegrationElementPutCustomerActivitiesTitle", resourceCulture);
            }
        }
        
        internal static string DataIntegrationElementPutCustomersTitle {
            get {
                return ResourceManager.GetString("DataIntegrationElementPutCustomersTitle", resourceCulture);
            }
        }
        
        internal static string DataIntegrationElementPutInvoicesTitle {
            get {
                return ResourceManager.GetString("DataIntegrationElementPutInvoicesTitle", resourceCulture);
            }
        }
        
        internal static string DataIntegrationElementPutItemObjectFinanceAccountsTitle {
            get {
                return ResourceManager.GetString("DataIntegrationElementPutItemObjectFinanceAccountsTitle", resourceCulture);
            }
        }
        
        internal static string DataIntegrationElementPutItemObjectsTitle {
            get {
                return ResourceManager.GetString("DataIntegrationElementPutItemObjectsTitle", resourceCulture);
            }
        }
        
        internal static string DataIntegrationElementPutTransportOrdersTitle {
            get {
                return ResourceManager.GetString("DataIntegrationElementPutTransportOrdersTitle", resourceCulture);
            }
        }
        
        internal static string DocumentTypeGuide {
            get {
                return ResourceManager.GetString("DocumentTypeGuide", resourceCulture);
            }
        }
        
        internal static string DocumentTypeHintsAndAdvices {
            get {
                return ResourceManager.GetString("DocumentTypeHintsAndAdvices", resourceCulture);
            }
        }
        
        internal static string DocumentTypeInvoice {
            get {
                return ResourceManager.GetString("DocumentTypeInvoice", resourceCulture);
            }
        }
        
        internal static string DocumentTypeInvoiceCopy {
            get {
                return ResourceManager.GetString("DocumentTypeInvoiceCopy", resourceCulture);
            }
        }
        
        internal static string DocumentTypeOrder {
            get {
                return ResourceManager.GetString("DocumentTypeOrder", resourceCulture);
            }
        }
        
        internal static string DocumentTypeOrderCopy {
            get {
                return ResourceManager.GetString("DocumentTypeOrderCopy", resourceCulture);
            }
        }
        
        internal static string DocumentTypePrimaryGuide {
            get {
                return ResourceManager.GetString("DocumentTypePrimaryGuide", resourceCulture);
            }
        }
        
        internal static string DocumentTypeQuotation {
            get {
                return ResourceManager.GetString("DocumentTypeQuotation", resourceCulture);
            }
        }
        
        internal static string DocumentTypeRentalTerms {
            get {
                return ResourceManager.GetString("DocumentTypeRentalTerms", resourceCulture);
            }
        }
        
        internal static string DocumentTypeReturnReceipt {
            get {
                return ResourceManager.GetString("DocumentTypeReturnReceipt", resourceCulture);
            }
        }
        
        internal static string DocumentTypeTransportOrder {
            get {
                return ResourceManager.GetString("DocumentTypeTransportOrder", resourceCulture);
            }
        }
        
        internal static string HistoryButtonTitle {
            get {
                return ResourceManager.GetString("HistoryButtonTitle", resourceCulture);
            }
        }
        
        internal static string HistoryCreatedBy {
            get {
                return ResourceManager.GetString("HistoryCreatedBy", resourceCulture);
            }
        }
        
        internal static string HistoryCreatedTime {
            get {
                return ResourceManager.GetString("HistoryCreatedTime", resourceCulture);
            }
        }
        
        internal static string HistoryCreatedTitle {
            get {
                return ResourceManager.GetString("HistoryCreatedTitle", resourceCulture);
            }
        }
        
        internal static string HistoryModifiedBy {
            get {
                return ResourceManager.GetString("HistoryModifiedBy", resourceCulture);
            }
        }
        
        internal static string HistoryModifiedTime {
            get {
                return ResourceManager.GetString("HistoryModifiedTime", resourceCulture);
            }
        }
        
        internal static string HistoryModifiedTitle {
            get {
                return ResourceManager.GetString("HistoryModifiedTitle", resourceCulture);
            }
        }
        
        internal static string mainMenuAdministration {
            get {
                return ResourceManager.GetString("mainMenuAdministration", resourceCulture);
            }
        }
        
        internal static string mainMenuCases {
            get {
                return ResourceManager.GetString("mainMenuCases", resourceCulture);
            }
        }
        internal static string mainMenuCases_Asset {
            get {
                return ResourceManager.GetString("mainMenuCases_Asset", resourceCulture);
            }
        }
        
        internal static string mainMenuCustomers {
            get {
                return ResourceManager.GetString("mainMenuCustomers", resourceCulture);
            }
        }
        internal static string mainMenuCustomers_Asset {
            get {
                return ResourceManager.GetString("mainMenuCustomers_Asset", resourceCulture);
            }
        }
        
        internal static string mainMenuFinance {
            get {
                return ResourceManager.GetString("mainMenuFinance", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration1 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration1", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration1_1 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration1_1", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration1_2 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration1_2", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration1_3 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration1_3", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration2 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration2", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration2_1 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration2_1", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration2_2 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration2_2", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration2_3 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration2_3", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration2_4 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration2_4", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration3 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration3", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration3_1 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration3_1", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration3_2 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration3_2", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration3_3 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration3_3", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration3_4 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration3_4", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration3_5 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration3_5", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration3_6 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration3_6", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration3_7 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration3_7", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration3_8 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration3_8", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration3_9 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration3_9", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration4 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration4", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration4_1 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration4_1", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration4_2 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration4_2", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration4_3 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration4_3", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration4_4 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration4_4", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration4_5 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration4_5", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration4_6 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration4_6", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration4_7 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration4_7", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration4_8 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration4_8", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration4_9 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration4_9", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration5 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration5", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration5_1 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration5_1", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration5_2 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration5_2", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration5_3 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration5_3", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration5_4 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration5_4", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration6 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration6", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration6_1 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration6_1", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration6_10 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration6_10", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration6_11 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration6_11", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration6_12 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration6_12", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration6_13 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration6_13", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration6_2 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration6_2", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration6_3 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration6_3", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration6_4 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration6_4", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration6_5 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration6_5", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration6_6 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration6_6", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration6_7 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration6_7", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration6_8 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration6_8", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderAdministration6_9 {
            get {
                return ResourceManager.GetString("mainMenuFolderAdministration6_9", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCase1 {
            get {
                return ResourceManager.GetString("mainMenuFolderCase1", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCase10 {
            get {
                return ResourceManager.GetString("mainMenuFolderCase10", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCase2 {
            get {
                return ResourceManager.GetString("mainMenuFolderCase2", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCase3 {
            get {
                return ResourceManager.GetString("mainMenuFolderCase3", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCase4 {
            get {
                return ResourceManager.GetString("mainMenuFolderCase4", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCase5 {
            get {
                return ResourceManager.GetString("mainMenuFolderCase5", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCase6 {
            get {
                return ResourceManager.GetString("mainMenuFolderCase6", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCase7 {
            get {
                return ResourceManager.GetString("mainMenuFolderCase7", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCase8 {
            get {
                return ResourceManager.GetString("mainMenuFolderCase8", resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCase9 {
            get {
                return ResourceManager.GetString("mainMenuFolderCase9", resourceCulture);
            }
        }
    }
}
