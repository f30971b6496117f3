namespace QuaraZo.NetHirePro.Forms.Common.BulkData {
    /// <summary>
    ///   En klass för uppslagning av lokaliserade strängar osv.
    /// </summary>
    // Den här klassen har genererats automatiskt av StronglyTypedResourceBuilder
    // klass via ett verktyg som t.ex. ResGen eller Visual Studio.
    // För att lägga till eller ta bort en medlem ska du redigera .ResX-filen och sedan välja ladda om
    // från kompilatorn ResGen med /str eller kompilera igen från VS-projektet.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FormBulkDataStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FormBulkDataStrings() {
        }
        
        /// <summary>
        ///   Returnerar den cachelagrade ResourceManager-instans som används av den här klassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuaraZo.NetHirePro.Forms.Common.BulkData.FormBulkDataStrings", typeof(FormBulkDataStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Åsidosätter den aktuella trådens Thread.CurrentUICulture-egenskap för alla
        ///   resursuppslagningar som använder den här starkt angivna resursklassen.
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

        internal static string CustomerDiscountsCol1 {
            get {
                return ResourceManager.GetString("CustomerDiscountsCol1", resourceCulture);
            }
        }

        internal static string CustomerDiscountsCol2 {
            get {
                return ResourceManager.GetString("CustomerDiscountsCol2", resourceCulture);
            }
        }

        internal static string CustomerDiscountsCol3 {
            get {
                return ResourceManager.GetString("CustomerDiscountsCol3", resourceCulture);
            }
        }
        
        internal static string CustomerDiscountsCol4 {
            get {
                return ResourceManager.GetString("CustomerDiscountsCol4", resourceCulture);
            }
        }

        internal static string CustomerDiscountsCol5 {
            get {
                return ResourceManager.GetString("CustomerDiscountsCol5", resourceCulture);
            }
        }

        internal static string DialogTitleCustomerDiscounts {
            get {
                return ResourceManager.GetString("DialogTitleCustomerDiscounts", resourceCulture);
            }
        }

        internal static string DialogTitleMessageCases {
            get {
                return ResourceManager.GetString("DialogTitleMessageCases", resourceCulture);
            }
        }

        internal static string LabelbuttonPrint {
            get {
                return ResourceManager.GetString("LabelbuttonPrint", resourceCulture);
            }
        }
        
        internal static string LabelButtonSearch {
            get {
                return ResourceManager.GetString("LabelButtonSearch", resourceCulture);
            }
        }

        internal static string LabelCaptionCustomerDiscounts {
            get {
                return ResourceManager.GetString("LabelCaptionCustomerDiscounts", resourceCulture);
            }
        }

        internal static string LabelCaptionMessageCases {
            get {
                return ResourceManager.GetString("LabelCaptionMessageCases", resourceCulture);
            }
        }
        
        internal static string LabelFastSearch {
            get {
                return ResourceManager.GetString("LabelFastSearch", resourceCulture);
            }
        }

        internal static string LabelSearchAmong {
            get {
                return ResourceManager.GetString("LabelSearchAmong", resourceCulture);
            }
        }

        internal static string LabelSearchExtraMessageCases {
            get {
                return ResourceManager.GetString("LabelSearchExtraMessageCases", resourceCulture);
            }
        }
        
        internal static string LabelSearchFastHeader {
            get {
                return ResourceManager.GetString("LabelSearchFastHeader", resourceCulture);
            }
        }

        internal static string LabelSearchFor {
            get {
                return ResourceManager.GetString("LabelSearchFor", resourceCulture);
            }
        }
        
        internal static string LabelSearchHeader {
            get {
                return ResourceManager.GetString("LabelSearchHeader", resourceCulture);
            }
        }
        
        internal static string LabelSearchIn {
            get {
                return ResourceManager.GetString("LabelSearchIn", resourceCulture);
            }
        }

        internal static string MessageBoxCustomerDiscountsText {
            get {
                return ResourceManager.GetString("MessageBoxCustomerDiscountsText", resourceCulture);
            }
        }
        
        internal static string MessageBoxCustomerDiscountsTitle {
            get {
                return ResourceManager.GetString("MessageBoxCustomerDiscountsTitle", resourceCulture);
            }
        }

        internal static string MessageBoxMessageCasesUpdatedCompleteText1 {
            get {
                return ResourceManager.GetString("MessageBoxMessageCasesUpdatedCompleteText1", resourceCulture);
            }
        }

        internal static string MessageBoxMessageCasesUpdatedCompleteText2 {
            get {
                return ResourceManager.GetString("MessageBoxMessageCasesUpdatedCompleteText2", resourceCulture);
            }
        }

        internal static string MessageBoxMessageCasesUpdatedCompleteTitle {
            get {
                return ResourceManager.GetString("MessageBoxMessageCasesUpdatedCompleteTitle", resourceCulture);
            }
        }

        internal static string MessageBoxMessageCasesUpdateText1 {
            get {
                return ResourceManager.GetString("MessageBoxMessageCasesUpdateText1", resourceCulture);
            }
        }

        internal static string MessageBoxMessageCasesUpdateText2 {
            get {
                return ResourceManager.GetString("MessageBoxMessageCasesUpdateText2", resourceCulture);
            }
        }

        internal static string MessageBoxMessageCasesUpdateTitle {
            get {
                return ResourceManager.GetString("MessageBoxMessageCasesUpdateTitle", resourceCulture);
            }
        }

        internal static string MessageCasesCol1 {
            get {
                return ResourceManager.GetString("MessageCasesCol1", resourceCulture);
            }
        }

        internal static string MessageCasesCol1alt {
            get {
                return ResourceManager.GetString("MessageCasesCol1alt", resourceCulture);
            }
        }

        internal static string MessageCasesCol2 {
            get {
                return ResourceManager.GetString("MessageCasesCol2", resourceCulture);
            }
        }

        internal static string MessageCasesCol2alt {
            get {
                return ResourceManager.GetString("MessageCasesCol2alt", resourceCulture);
            }
        }

        internal static string MessageCasesCol3 {
            get {
                return ResourceManager.GetString("MessageCasesCol3", resourceCulture);
            }
        }

        internal static string MessageCasesCol4 {
            get {
                return ResourceManager.GetString("MessageCasesCol4", resourceCulture);
            }
        }

        internal static string MessageCasesCol5 {
            get {
                return ResourceManager.GetString("MessageCasesCol5", resourceCulture);
            }
        }

        internal static string MessageCasesCol5alt {
            get {
                return ResourceManager.GetString("MessageCasesCol5alt", resourceCulture);
            }
        }

        internal static string MessageCasesCol6 {
            get {
                return ResourceManager.GetString("MessageCasesCol6", resourceCulture);
            }
        }

        internal static string MessageCasesCol7 {
            get {
                return ResourceManager.GetString("MessageCasesCol7", resourceCulture);
            }
        }

        internal static string MessageCasesCol8 {
            get {
                return ResourceManager.GetString("MessageCasesCol8", resourceCulture);
            }
        }

        internal static string MessageCasesCol9 {
            get {
                return ResourceManager.GetString("MessageCasesCol9", resourceCulture);
            }
        }

        internal static string MessageCasesExtraSearch01 {
            get {
                return ResourceManager.GetString("MessageCasesExtraSearch01", resourceCulture);
            }
        }

        internal static string MessageCasesFastSearch01 {
            get {
                return ResourceManager.GetString("MessageCasesFastSearch01", resourceCulture);
            }
        }
        
        internal static string MessageCasesFastSearch02 {
            get {
                return ResourceManager.GetString("MessageCasesFastSearch02", resourceCulture);
            }
        }
        
        internal static string MessageCasesFastSearch03 {
            get {
                return ResourceManager.GetString("MessageCasesFastSearch03", resourceCulture);
            }
        }
        
        internal static string MessageCasesFastSearch04 {
            get {
                return ResourceManager.GetString("MessageCasesFastSearch04", resourceCulture);
            }
        }

        internal static string MessageCasesSearchIn01 {
            get {
                return ResourceManager.GetString("MessageCasesSearchIn01", resourceCulture);
            }
        }
        
        internal static string MessageCasesSearchIn02 {
            get {
                return ResourceManager.GetString("MessageCasesSearchIn02", resourceCulture);
            }
        }
        
        internal static string MessageCasesUpcommingStatusText {
            get {
                return ResourceManager.GetString("MessageCasesUpcommingStatusText", resourceCulture);
            }
        }

        internal static string MessageCasesUpdateStatusText1 {
            get {
                return ResourceManager.GetString("MessageCasesUpdateStatusText1", resourceCulture);
            }
        }

        internal static string MessageCasesUpdateStatusText2 {
            get {
                return ResourceManager.GetString("MessageCasesUpdateStatusText2", resourceCulture);
            }
        }
        
        internal static string TabPageGeneralTitleCustomerDiscounts {
            get {
                return ResourceManager.GetString("TabPageGeneralTitleCustomerDiscounts", resourceCulture);
            }
        }
        
        internal static string TabPageGeneralTitleMessageCases {
            get {
                return ResourceManager.GetString("TabPageGeneralTitleMessageCases", resourceCulture);
            }
        }
    }
}
