namespace QuaraZo.NetHirePro {
    internal partial class NetHireStrings {
        
        internal static string mainMenuFolderCaseShortCut1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderCaseShortCut1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCaseShortCut1_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderCaseShortCut1_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCaseShortCut3 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderCaseShortCut3", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCaseShortCut3_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderCaseShortCut3_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCustomer1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderCustomer1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCustomer2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderCustomer2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCustomer3 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderCustomer3", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCustomer4 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderCustomer4", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCustomerShortCut1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderCustomerShortCut1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderCustomerShortCut1_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderCustomerShortCut1_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderFinance1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderFinance1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderFinance1_1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderFinance1_1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderFinance1_2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderFinance1_2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderFinance2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderFinance2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderFinance2_1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderFinance2_1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderFinance2_2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderFinance2_2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderFinance2_3 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderFinance2_3", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderFinance2_4 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderFinance2_4", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderFinance2_5 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderFinance2_5", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderFinance2_6 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderFinance2_6", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderFinance3 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderFinance3", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderFinanceShortCut1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderFinanceShortCut1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderFinanceShortCut2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderFinanceShortCut2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderFinanceShortCut3 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderFinanceShortCut3", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderFinanceShortCut4 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderFinanceShortCut4", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItem1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItem1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItem1_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItem1_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItem2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItem2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItem2_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItem2_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItem3 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItem3", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItem3_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItem3_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItem4 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItem4", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItem4_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItem4_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItem5 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItem5", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItem5_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItem5_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItem6 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItem6", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItem6_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItem6_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItem7 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItem7", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItem7_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItem7_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItem8 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItem8", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItem8_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItem8_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItemShortCut1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItemShortCut1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItemShortCut2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItemShortCut2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItemShortCut2_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItemShortCut2_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItemShortCut2a {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItemShortCut2a", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItemShortCut2b {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItemShortCut2b", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItemShortCut3 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItemShortCut3", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItemShortCut3_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItemShortCut3_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItemShortCut4 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItemShortCut4", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderItemShortCut4_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderItemShortCut4_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderMessage1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderMessage1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderMessage2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderMessage2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderMessage3 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderMessage3", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderMessage4 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderMessage4", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderMessage5 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderMessage5", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderMessageShortCut1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderMessageShortCut1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderMessageShortCut2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderMessageShortCut2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderOrder1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderOrder1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderOrder2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderOrder2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderOrder3 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderOrder3", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderOrder4 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderOrder4", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderOrder5 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderOrder5", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderOrderShortCut1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderOrderShortCut1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderOrderShortCut1_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderOrderShortCut1_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderOrderShortCut2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderOrderShortCut2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderOrderShortCut2_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderOrderShortCut2_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderOrderShortCut3 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderOrderShortCut3", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderShortCutShortCut1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderShortCutShortCut1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderShortCutShortCut2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderShortCutShortCut2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderShortCutShortCut3 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderShortCutShortCut3", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderShortCutShortCut4 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderShortCutShortCut4", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderShortCutShortCut5 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderShortCutShortCut5", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderShortCutShortCut6 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderShortCutShortCut6", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderTitleAdministration {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderTitleAdministration", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderTitleCases {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderTitleCases", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderTitleCases_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderTitleCases_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderTitleCustomers {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderTitleCustomers", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderTitleCustomers_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderTitleCustomers_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderTitleFinance {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderTitleFinance", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderTitleItems {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderTitleItems", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderTitleItems_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderTitleItems_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderTitleOrders {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderTitleOrders", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderTitleOrders_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderTitleOrders_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderTitleRecent {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderTitleRecent", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderTitleShortCuts {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderTitleShortCuts", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuFolderTitleTasks {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuFolderTitleTasks", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuItems {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuItems", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuItems_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuItems_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuOrders {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuOrders", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuOrders_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuOrders_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuShortCuts {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuShortCuts", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string mainMenuTasks {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("mainMenuTasks", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarAddItem {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarAddItem", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarAddItem_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarAddItem_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarCopy {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarCopy", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarCut {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarCut", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarDelete {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarDelete", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarEdit {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarEdit", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarExit {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarExit", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarFile {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarFile", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarFunctions {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarFunctions", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarHelp {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarHelp", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarHelp1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarHelp1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarHelpAbout {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarHelpAbout", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarHelpIndex {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarHelpIndex", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarLogo {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarLogo", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarLogoff {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarLogoff", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarNew {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarNew", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarNewCustomer {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarNewCustomer", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarNewCustomer_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarNewCustomer_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarNewItemObject {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarNewItemObject", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarNewItemObject_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarNewItemObject_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarNewMessageCase {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarNewMessageCase", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarNewMessageCase_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarNewMessageCase_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarNewMessageMail {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarNewMessageMail", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarNewOrder {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarNewOrder", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarNewOrder_Asset {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarNewOrder_Asset", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarOpen {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarOpen", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarPaste {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarPaste", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarPersonalSettings {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarPersonalSettings", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarPrint {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarPrint", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarPrintList {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarPrintList", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarRecent {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarRecent", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarReportRenterStatistics1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarReportRenterStatistics1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarReportRenterStatistics2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarReportRenterStatistics2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarReportRenterStatistics3 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarReportRenterStatistics3", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string menuBarShortcuts {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("menuBarShortcuts", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxCancelText {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxCancelText", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxCancelTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxCancelTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxCaseUpcommingCreateCloseText {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxCaseUpcommingCreateCloseText", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxCaseUpcommingCreateCloseTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxCaseUpcommingCreateCloseTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxCaseUpcommingCreateText1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxCaseUpcommingCreateText1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxCaseUpcommingCreateText2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxCaseUpcommingCreateText2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxCaseUpcommingCreateText3 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxCaseUpcommingCreateText3", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxCaseUpcommingCreateTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxCaseUpcommingCreateTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxCaseUpcommingCreateTitle2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxCaseUpcommingCreateTitle2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxCaseUpcommingPostponeText {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxCaseUpcommingPostponeText", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxCaseUpcommingPostponeTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxCaseUpcommingPostponeTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxChooseItemGroupTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxChooseItemGroupTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxChooseItemMasterForMoveTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxChooseItemMasterForMoveTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxChooseItemMasterForMoveTitle2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxChooseItemMasterForMoveTitle2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxCloseText {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxCloseText", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxCloseTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxCloseTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxDeleteText1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxDeleteText1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxDeleteText2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxDeleteText2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxDeleteTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxDeleteTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxItemObjectSaleCannotBeMoved {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxItemObjectSaleCannotBeMoved", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxLogOffText {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxLogOffText", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxLogOffText2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxLogOffText2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxLogOffTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxLogOffTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxMessageTaskText {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxMessageTaskText", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxMoveItemObjectsText1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxMoveItemObjectsText1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxMoveItemObjectsText1Alt {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxMoveItemObjectsText1Alt", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxMoveItemObjectsText2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxMoveItemObjectsText2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxMoveItemObjectsText3 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxMoveItemObjectsText3", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxMoveItemObjectsTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxMoveItemObjectsTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxMoveItemObjectsTitleAlt {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxMoveItemObjectsTitleAlt", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxMoveItemToRenterOkText1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxMoveItemToRenterOkText1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxMoveItemToRenterOkText2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxMoveItemToRenterOkText2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxMoveItemToRenterOkTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxMoveItemToRenterOkTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxMoveItemToRenterText1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxMoveItemToRenterText1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxMoveItemToRenterText2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxMoveItemToRenterText2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxMoveItemToRenterText3 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxMoveItemToRenterText3", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxMoveItemToRenterTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxMoveItemToRenterTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxNewText {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxNewText", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxNewTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxNewTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxNHPROLicenseText {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxNHPROLicenseText", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxNHPROLicenseTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxNHPROLicenseTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxPrintInvoiceText1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxPrintInvoiceText1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxPrintInvoiceText2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxPrintInvoiceText2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxPrintInvoiceTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxPrintInvoiceTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxRestoreText1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxRestoreText1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxRestoreText2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxRestoreText2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxRestoreTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxRestoreTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxSearchErrorText1 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxSearchErrorText1", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxSearchErrorText2 {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxSearchErrorText2", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageBoxSearchErrorTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageBoxSearchErrorTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string MessageCaseStatusFinished {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("MessageCaseStatusFinished", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string MessageCaseStatusInProgress {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("MessageCaseStatusInProgress", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string MessageCaseStatusStarted {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("MessageCaseStatusStarted", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string MessageCaseTypeGeneral {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("MessageCaseTypeGeneral", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string MessageCaseTypeRepair {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("MessageCaseTypeRepair", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string MessageCaseTypeService {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("MessageCaseTypeService", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string MessageCaseTypeUnknown {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("MessageCaseTypeUnknown", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageChangeLanguageText {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageChangeLanguageText", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageChangeLanguageTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageChangeLanguageTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageErrorDeleteNotAllowedText {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageErrorDeleteNotAllowedText", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageErrorDeleteNotAllowedTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageErrorDeleteNotAllowedTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageErrorDeleteText {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageErrorDeleteText", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageErrorGeneralText {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageErrorGeneralText", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageErrorGeneralTitle {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageErrorGeneralTitle", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageErrorGetListText {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageErrorGetListText", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageErrorGetNewText {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageErrorGetNewText", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageErrorGetText {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageErrorGetText", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageErrorItemObjectMoveOnActiveCase {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageErrorItemObjectMoveOnActiveCase", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageErrorItemObjectMoveOnActiveOrder {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageErrorItemObjectMoveOnActiveOrder", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
        
        internal static string messageErrorItemObjectMoveValidation {
            get {
                return global::QuaraZo.NetHirePro.NetHireStrings.ResourceManager.GetString("messageErrorItemObjectMoveValidation", global::QuaraZo.NetHirePro.NetHireStrings.resourceCulture);
            }
        }
    }
}
