namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.ItemSupplierDetail {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FormItemSupplierDetailStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FormItemSupplierDetailStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.ItemSupplierDetail.Form" +
                            "ItemSupplierDetailStrings", typeof(FormItemSupplierDetailStrings).Assembly);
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
        
        internal static string comboBoxHiddenNo {
            get {
                return ResourceManager.GetString("comboBoxHiddenNo", resourceCulture);
            }
        }
        
        internal static string comboBoxHiddenYes {
            get {
                return ResourceManager.GetString("comboBoxHiddenYes", resourceCulture);
            }
        }
        
        internal static string DialogTitle {
            get {
                return ResourceManager.GetString("DialogTitle", resourceCulture);
            }
        }
        
        internal static string LabelButtonCurrency {
            get {
                return ResourceManager.GetString("LabelButtonCurrency", resourceCulture);
            }
        }
        
        internal static string LabelButtonResponsibleRecipients {
            get {
                return ResourceManager.GetString("LabelButtonResponsibleRecipients", resourceCulture);
            }
        }
        
        internal static string LabelCurrency {
            get {
                return ResourceManager.GetString("LabelCurrency", resourceCulture);
            }
        }
        
        internal static string LabelCVR {
            get {
                return ResourceManager.GetString("LabelCVR", resourceCulture);
            }
        }
        
        internal static string LabelDefaultLanguage {
            get {
                return ResourceManager.GetString("LabelDefaultLanguage", resourceCulture);
            }
        }
        
        internal static string LabelDescription {
            get {
                return ResourceManager.GetString("LabelDescription", resourceCulture);
            }
        }
        
        internal static string LabelEAN {
            get {
                return ResourceManager.GetString("LabelEAN", resourceCulture);
            }
        }
        
        internal static string LabelExternalNumber {
            get {
                return ResourceManager.GetString("LabelExternalNumber", resourceCulture);
            }
        }
        
        internal static string LabelHidden {
            get {
                return ResourceManager.GetString("LabelHidden", resourceCulture);
            }
        }
        
        internal static string LabelNumber {
            get {
                return ResourceManager.GetString("LabelNumber", resourceCulture);
            }
        }
        
        internal static string LabelTitle {
            get {
                return ResourceManager.GetString("LabelTitle", resourceCulture);
            }
        }
        
        internal static string messageErrorCountries {
            get {
                return ResourceManager.GetString("messageErrorCountries", resourceCulture);
            }
        }
        
        internal static string messageErrorElementNumberAllreadyExist {
            get {
                return ResourceManager.GetString("messageErrorElementNumberAllreadyExist", resourceCulture);
            }
        }
        
        internal static string messageErrorInvalidAddress {
            get {
                return ResourceManager.GetString("messageErrorInvalidAddress", resourceCulture);
            }
        }
        
        internal static string messageErrorInvalidBankAccount {
            get {
                return ResourceManager.GetString("messageErrorInvalidBankAccount", resourceCulture);
            }
        }
        
        internal static string messageErrorInvalidCurrency {
            get {
                return ResourceManager.GetString("messageErrorInvalidCurrency", resourceCulture);
            }
        }
        
        internal static string messageErrorPermission {
            get {
                return ResourceManager.GetString("messageErrorPermission", resourceCulture);
            }
        }
        
        internal static string messageErrorValidationCurrency {
            get {
                return ResourceManager.GetString("messageErrorValidationCurrency", resourceCulture);
            }
        }
        
        internal static string messageErrorZipCode {
            get {
                return ResourceManager.GetString("messageErrorZipCode", resourceCulture);
            }
        }
        
        internal static string messageSelectResponsibleRecipients {
            get {
                return ResourceManager.GetString("messageSelectResponsibleRecipients", resourceCulture);
            }
        }
        
        internal static string TabPageAttachmentTitle {
            get {
                return ResourceManager.GetString("TabPageAttachmentTitle", resourceCulture);
            }
        }
        
        internal static string TabPageFinanceTitle {
            get {
                return ResourceManager.GetString("TabPageFinanceTitle", resourceCulture);
            }
        }
        
        internal static string TabPageGeneralTitle {
            get {
                return ResourceManager.GetString("TabPageGeneralTitle", resourceCulture);
            }
        }
        
        internal static string TabPageHistoryTitle {
            get {
                return ResourceManager.GetString("TabPageHistoryTitle", resourceCulture);
            }
        }
    }
}
