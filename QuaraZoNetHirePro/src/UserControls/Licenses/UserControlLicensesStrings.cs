/*
 * Serves localized text for a licenses user control as static string properties, each reading one
 * named entry from an embedded resource table. Every getter goes through one shared, lazily
 * created ResourceManager and passes the shared culture field, so those two static fields are the
 * only state. A culture set beforehand applies to all later reads. No string is cached here, so
 * each property read performs a fresh lookup.
 */
namespace QuaraZo.NetHirePro.UserControls.Licenses
{
    /// <summary>
    /// The generator attribute marks this class as tool output rebuilt from its resource file, so
    /// edits made here are lost on regeneration; add or rename entries in the resource file
    /// instead. DebuggerNonUserCode makes the debugger step over these getters.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class UserControlLicensesStrings
    {
        
        /// <summary>
        /// Null until the first read of ResourceManager, then holds the one instance reused by
        /// every later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Passed to every GetString call; it stays null unless Culture is set, and a null culture
        /// makes ResourceManager use the current thread's UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// All members are static, so no instance is needed; the attribute only silences the
        /// analysis warning about this constructor never being called.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UserControlLicensesStrings()
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Creates the manager on first use only, and every later read returns the stored
                // instance.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must equal the manifest name of the embedded resources in this
                    // class's assembly. A mismatch does not fail here; the first GetString call
                    // then throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuaraZo.NetHirePro.UserControls.Licenses.UserControlLicensesStrings", typeof(UserControlLicensesStrings).Assembly);
                    // Stores the new manager so the creation step runs once instead of on every
                    // read.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Setting a culture, such as French, makes every following property read look for that
        /// culture's satellite resources, then fall back through parent cultures to the neutral
        /// resources. Setting null restores the current UI culture.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Looks the key up on every access and returns null when no culture in the fallback chain
        /// has it. The key text must match the resource name exactly, because lookups are
        /// case-sensitive by default.
        /// </summary>
        internal static string CheckBoxLicense1 {
            get {
                return ResourceManager.GetString("CheckBoxLicense1", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense10 {
            get {
                return ResourceManager.GetString("CheckBoxLicense10", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense11 {
            get {
                return ResourceManager.GetString("CheckBoxLicense11", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense12 {
            get {
                return ResourceManager.GetString("CheckBoxLicense12", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each suffixed key is a separate entry: if CheckBoxLicense12_1 is absent, the lookup
        /// returns null and does not fall back to the CheckBoxLicense12 text.
        /// </summary>
        internal static string CheckBoxLicense12_1 {
            get {
                return ResourceManager.GetString("CheckBoxLicense12_1", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense12_2 {
            get {
                return ResourceManager.GetString("CheckBoxLicense12_2", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense12_3 {
            get {
                return ResourceManager.GetString("CheckBoxLicense12_3", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense12_4 {
            get {
                return ResourceManager.GetString("CheckBoxLicense12_4", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense12_5 {
            get {
                return ResourceManager.GetString("CheckBoxLicense12_5", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense12_6 {
            get {
                return ResourceManager.GetString("CheckBoxLicense12_6", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense12_7 {
            get {
                return ResourceManager.GetString("CheckBoxLicense12_7", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense13 {
            get {
                return ResourceManager.GetString("CheckBoxLicense13", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same holds for this group: CheckBoxLicense13_1 through CheckBoxLicense13_3 are
        /// looked up on their own and share nothing with CheckBoxLicense13.
        /// </summary>
        internal static string CheckBoxLicense13_1 {
            get {
                return ResourceManager.GetString("CheckBoxLicense13_1", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense13_2 {
            get {
                return ResourceManager.GetString("CheckBoxLicense13_2", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense13_3 {
            get {
                return ResourceManager.GetString("CheckBoxLicense13_3", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense14 {
            get {
                return ResourceManager.GetString("CheckBoxLicense14", resourceCulture);
            }
        }
        
        /// <summary>
        /// These five suffixed keys, like the others, are read independently; a culture that
        /// defines only some of them serves the rest from the neutral resources.
        /// </summary>
        internal static string CheckBoxLicense14_1 {
            get {
                return ResourceManager.GetString("CheckBoxLicense14_1", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense14_2 {
            get {
                return ResourceManager.GetString("CheckBoxLicense14_2", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense14_3 {
            get {
                return ResourceManager.GetString("CheckBoxLicense14_3", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense14_4 {
            get {
                return ResourceManager.GetString("CheckBoxLicense14_4", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense14_5 {
            get {
                return ResourceManager.GetString("CheckBoxLicense14_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Properties appear in ordinal key order, which is why CheckBoxLicense2 follows
        /// CheckBoxLicense14_5; the order has no effect on lookup.
        /// </summary>
        internal static string CheckBoxLicense2 {
            get {
                return ResourceManager.GetString("CheckBoxLicense2", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense3 {
            get {
                return ResourceManager.GetString("CheckBoxLicense3", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense4 {
            get {
                return ResourceManager.GetString("CheckBoxLicense4", resourceCulture);
            }
        }
        
        /// <summary>
        /// A suffixed key with a single variant; it resolves just like the longer groups above.
        /// </summary>
        internal static string CheckBoxLicense4_1 {
            get {
                return ResourceManager.GetString("CheckBoxLicense4_1", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense5 {
            get {
                return ResourceManager.GetString("CheckBoxLicense5", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense6 {
            get {
                return ResourceManager.GetString("CheckBoxLicense6", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense7 {
            get {
                return ResourceManager.GetString("CheckBoxLicense7", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense8 {
            get {
                return ResourceManager.GetString("CheckBoxLicense8", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense9 {
            get {
                return ResourceManager.GetString("CheckBoxLicense9", resourceCulture);
            }
        }
        
        /// <summary>
        /// These two suffixed keys are the last of the CheckBoxLicense entries; each is an
        /// independent lookup like the others.
        /// </summary>
        internal static string CheckBoxLicense9_1 {
            get {
                return ResourceManager.GetString("CheckBoxLicense9_1", resourceCulture);
            }
        }
        
        internal static string CheckBoxLicense9_2 {
            get {
                return ResourceManager.GetString("CheckBoxLicense9_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key begins with a lowercase letter, unlike the Label keys. Since lookups are
        /// case-sensitive, this property name has to keep the exact spelling of the resource entry.
        /// </summary>
        internal static string comboBoxBasicSystemTypeAsset {
            get {
                return ResourceManager.GetString("comboBoxBasicSystemTypeAsset", resourceCulture);
            }
        }
        
        internal static string comboBoxBasicSystemTypeRental {
            get {
                return ResourceManager.GetString("comboBoxBasicSystemTypeRental", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every property here, this returns the text for whatever culture was set before the
        /// read, so a control built before a culture change keeps the earlier text until it reads
        /// the property again.
        /// </summary>
        internal static string LabelBasicSystemType {
            get {
                return ResourceManager.GetString("LabelBasicSystemType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last entry, resolved through the same shared manager and culture as the others.
        /// </summary>
        internal static string LabelHeader {
            get {
                return ResourceManager.GetString("LabelHeader", resourceCulture);
            }
        }
    }
}
