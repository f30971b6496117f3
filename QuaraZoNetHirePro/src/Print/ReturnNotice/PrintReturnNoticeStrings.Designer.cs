namespace QuaraZo.NetHirePro.Print.ReturnNotice {
    /// <summary>
    ///   En klass med starkt typat resurssträngsobjekt för att leta upp lokaliserade strängar
    ///   osv.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class PrintReturnNoticeStrings {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PrintReturnNoticeStrings() {
        }
        /// <summary>
        ///   Returnerar den cachelagrade ResourceManager-instans som används av den här klassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuaraZo.NetHirePro.Print.ReturnNotice.PrintReturnNoticeStrings", typeof(PrintReturnNoticeStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Åsidosätter den aktuella trådens CurrentUICulture-egenskap för alla
        ///   resurssträngsuppslagningar som använder den här starkt inskrivna resursklassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string LabelDate {
            get {
                return ResourceManager.GetString("LabelDate", resourceCulture);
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
        
        internal static string LabelPage {
            get {
                return ResourceManager.GetString("LabelPage", resourceCulture);
            }
        }
        
        internal static string LabelRelatedOrder {
            get {
                return ResourceManager.GetString("LabelRelatedOrder", resourceCulture);
            }
        }
        
        internal static string LabelRequisitionNumber {
            get {
                return ResourceManager.GetString("LabelRequisitionNumber", resourceCulture);
            }
        }
        
        internal static string LabelSalesItems {
            get {
                return ResourceManager.GetString("LabelSalesItems", resourceCulture);
            }
        }
        
        internal static string LabelSigningDate {
            get {
                return ResourceManager.GetString("LabelSigningDate", resourceCulture);
            }
        }
        
        internal static string LabelSigningUser {
            get {
                return ResourceManager.GetString("LabelSigningUser", resourceCulture);
            }
        }
        
        internal static string LabelTitle {
            get {
                return ResourceManager.GetString("LabelTitle", resourceCulture);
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
        
        internal static string OrderLineColPeriod {
            get {
                return ResourceManager.GetString("OrderLineColPeriod", resourceCulture);
            }
        }
        
        internal static string OrderLineColQuantity {
            get {
                return ResourceManager.GetString("OrderLineColQuantity", resourceCulture);
            }
        }
        
        internal static string OrderLineColRentSale {
            get {
                return ResourceManager.GetString("OrderLineColRentSale", resourceCulture);
            }
        }
        
        internal static string OrderLineColUnit {
            get {
                return ResourceManager.GetString("OrderLineColUnit", resourceCulture);
            }
        }
        
        internal static string PriceUnitText {
            get {
                return ResourceManager.GetString("PriceUnitText", resourceCulture);
            }
        }
        
        internal static string QuantityUnitText {
            get {
                return ResourceManager.GetString("QuantityUnitText", resourceCulture);
            }
        }
        
        internal static string UsageText {
            get {
                return ResourceManager.GetString("UsageText", resourceCulture);
            }
        }
    }
}
