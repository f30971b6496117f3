namespace QuaraZo.NetHirePro.Print.Order {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PrintOrderStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PrintOrderStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuaraZo.NetHirePro.Print.Order.PrintOrderStrings", typeof(PrintOrderStrings).Assembly);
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
        
        internal static string DiscountText {
            get {
                return ResourceManager.GetString("DiscountText", resourceCulture);
            }
        }
        
        internal static string LabelCopy {
            get {
                return ResourceManager.GetString("LabelCopy", resourceCulture);
            }
        }
        
        internal static string LabelCreated {
            get {
                return ResourceManager.GetString("LabelCreated", resourceCulture);
            }
        }
        
        internal static string LabelCreatedTime {
            get {
                return ResourceManager.GetString("LabelCreatedTime", resourceCulture);
            }
        }
        
        internal static string LabelCustomerUser {
            get {
                return ResourceManager.GetString("LabelCustomerUser", resourceCulture);
            }
        }
        
        internal static string LabelDeleted {
            get {
                return ResourceManager.GetString("LabelDeleted", resourceCulture);
            }
        }
        
        internal static string LabelHeaderCompanyNumber {
            get {
                return ResourceManager.GetString("LabelHeaderCompanyNumber", resourceCulture);
            }
        }
        
        internal static string LabelHeaderPhone {
            get {
                return ResourceManager.GetString("LabelHeaderPhone", resourceCulture);
            }
        }
        
        internal static string LabelNumber {
            get {
                return ResourceManager.GetString("LabelNumber", resourceCulture);
            }
        }
        
        internal static string LabelPage {
            get {
                return ResourceManager.GetString("LabelPage", resourceCulture);
            }
        }
        
        internal static string LabelQuotationTermsText1 {
            get {
                return ResourceManager.GetString("LabelQuotationTermsText1", resourceCulture);
            }
        }
        
        internal static string LabelQuotationTermsText2 {
            get {
                return ResourceManager.GetString("LabelQuotationTermsText2", resourceCulture);
            }
        }
        
        internal static string LabelQuotationTermsText3 {
            get {
                return ResourceManager.GetString("LabelQuotationTermsText3", resourceCulture);
            }
        }
        
        internal static string LabelRemarks {
            get {
                return ResourceManager.GetString("LabelRemarks", resourceCulture);
            }
        }
        
        internal static string LabelRequisitionNumber {
            get {
                return ResourceManager.GetString("LabelRequisitionNumber", resourceCulture);
            }
        }
        
        internal static string LabelSigningCustomer {
            get {
                return ResourceManager.GetString("LabelSigningCustomer", resourceCulture);
            }
        }
        
        internal static string LabelSigningStore {
            get {
                return ResourceManager.GetString("LabelSigningStore", resourceCulture);
            }
        }
        
        internal static string LabelTax {
            get {
                return ResourceManager.GetString("LabelTax", resourceCulture);
            }
        }
        
        internal static string LabelTermsText1 {
            get {
                return ResourceManager.GetString("LabelTermsText1", resourceCulture);
            }
        }
        
        internal static string LabelTermsText2 {
            get {
                return ResourceManager.GetString("LabelTermsText2", resourceCulture);
            }
        }
        
        internal static string LabelTermsText3 {
            get {
                return ResourceManager.GetString("LabelTermsText3", resourceCulture);
            }
        }
        
        internal static string LabelTermsText4 {
            get {
                return ResourceManager.GetString("LabelTermsText4", resourceCulture);
            }
        }
        
        internal static string LabelTotal {
            get {
                return ResourceManager.GetString("LabelTotal", resourceCulture);
            }
        }
        
        internal static string LabelTotalWithTax {
            get {
                return ResourceManager.GetString("LabelTotalWithTax", resourceCulture);
            }
        }
        
        internal static string LabelTransportFromTitle {
            get {
                return ResourceManager.GetString("LabelTransportFromTitle", resourceCulture);
            }
        }
        
        internal static string LabelTransportNo {
            get {
                return ResourceManager.GetString("LabelTransportNo", resourceCulture);
            }
        }
        
        internal static string LabelTransportToTitle {
            get {
                return ResourceManager.GetString("LabelTransportToTitle", resourceCulture);
            }
        }
        
        internal static string LabelTransportYes {
            get {
                return ResourceManager.GetString("LabelTransportYes", resourceCulture);
            }
        }
        
        internal static string OrderLineColItemNumber {
            get {
                return ResourceManager.GetString("OrderLineColItemNumber", resourceCulture);
            }
        }
        
        internal static string OrderLineColItemTitle {
            get {
                return ResourceManager.GetString("OrderLineColItemTitle", resourceCulture);
            }
        }
        
        internal static string OrderLineColItemType {
            get {
                return ResourceManager.GetString("OrderLineColItemType", resourceCulture);
            }
        }
        
        internal static string OrderLineColPriceTotal {
            get {
                return ResourceManager.GetString("OrderLineColPriceTotal", resourceCulture);
            }
        }
        
        internal static string OrderLineColPriceUnit {
            get {
                return ResourceManager.GetString("OrderLineColPriceUnit", resourceCulture);
            }
        }
        
        internal static string OrderLineColQuantity {
            get {
                return ResourceManager.GetString("OrderLineColQuantity", resourceCulture);
            }
        }
        
        internal static string OrderLineColUnit {
            get {
                return ResourceManager.GetString("OrderLineColUnit", resourceCulture);
            }
        }
        
        internal static string PeriodText {
            get {
                return ResourceManager.GetString("PeriodText", resourceCulture);
            }
        }
        
        internal static string QuantityUnitText {
            get {
                return ResourceManager.GetString("QuantityUnitText", resourceCulture);
            }
        }
        
        internal static string ReservedText {
            get {
                return ResourceManager.GetString("ReservedText", resourceCulture);
            }
        }
    }
}
