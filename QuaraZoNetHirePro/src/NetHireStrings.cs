/*
 * Exposes localized text as static read-only string properties, each of which fetches one named
 * entry through the class's ResourceManager and passes resourceCulture, so every lookup in this
 * code uses the same shared culture setting. No value is stored between reads: each property get
 * performs a fresh GetString call, so a change to resourceCulture affects the next read of any
 * property. In every getter the key literal is written exactly like the property name, and that
 * literal, not the property name, decides which entry is read. The entries cover error messages,
 * list and search messages, task labels, object titles and one button title.
 */
namespace QuaraZo.NetHirePro {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class NetHireStrings {

        /// <summary>
        /// Returns GetString("messageErrorNoConnectionText", resourceCulture) unchanged; no check,
        /// trimming or default value is applied in this class, so callers receive exactly what the
        /// resource lookup yields.
        /// </summary>
        internal static string messageErrorNoConnectionText {
            get {
                return ResourceManager.GetString("messageErrorNoConnectionText", resourceCulture);
            }
        }

        /// <summary>
        /// Read by its own GetString call rather than derived from the Text entry above, so the
        /// title and text of one message are looked up separately and can be edited in the
        /// resources independently of each other.
        /// </summary>
        internal static string messageErrorNoConnectionTitle {
            get {
                return ResourceManager.GetString("messageErrorNoConnectionTitle", resourceCulture);
            }
        }

        /// <summary>
        /// The key literal here is the only link to the resource entry; renaming the property
        /// leaves lookups intact, while changing the string "messageErrorNoRightsText" makes the
        /// getter read a different entry.
        /// </summary>
        internal static string messageErrorNoRightsText {
            get {
                return ResourceManager.GetString("messageErrorNoRightsText", resourceCulture);
            }
        }

        /// <summary>
        /// Like each getter in this class, it takes no arguments and has no setter, so the only way
        /// to change what it returns is through the resource data or through resourceCulture.
        /// </summary>
        internal static string messageErrorNoRightsTitle {
            get {
                return ResourceManager.GetString("messageErrorNoRightsTitle", resourceCulture);
            }
        }

        /// <summary>
        /// Example: reading messageErrorNotLoggedOnText twice makes two identical GetString calls;
        /// if resourceCulture is reassigned between the two reads, the second call passes the new
        /// value.
        /// </summary>
        internal static string messageErrorNotLoggedOnText {
            get {
                return ResourceManager.GetString("messageErrorNotLoggedOnText", resourceCulture);
            }
        }

        /// <summary>
        /// Title counterpart of the entry above; both keys share the prefix
        /// "messageErrorNotLoggedOn" and differ only in the Text or Title ending, which must match
        /// the resource names character for character.
        /// </summary>
        internal static string messageErrorNotLoggedOnTitle {
            get {
                return ResourceManager.GetString("messageErrorNotLoggedOnTitle", resourceCulture);
            }
        }

        /// <summary>
        /// Same lookup pattern as the other error texts; the culture argument is the shared
        /// resourceCulture, not a culture chosen per call.
        /// </summary>
        internal static string messageErrorObjectLockedText {
            get {
                return ResourceManager.GetString("messageErrorObjectLockedText", resourceCulture);
            }
        }

        internal static string messageErrorObjectLockedTitle {
            get {
                return ResourceManager.GetString("messageErrorObjectLockedTitle", resourceCulture);
            }
        }

        /// <summary>
        /// The printer error text and the title below are two separate entries, so a caller that
        /// shows both performs two lookups.
        /// </summary>
        internal static string messageErrorPrinterText {
            get {
                return ResourceManager.GetString("messageErrorPrinterText", resourceCulture);
            }
        }

        internal static string messageErrorPrinterTitle {
            get {
                return ResourceManager.GetString("messageErrorPrinterTitle", resourceCulture);
            }
        }

        /// <summary>
        /// Passes the literal "messageErrorRestoreText"; nothing in this getter depends on any
        /// other property, so it can be read on its own in any order.
        /// </summary>
        internal static string messageErrorRestoreText {
            get {
                return ResourceManager.GetString("messageErrorRestoreText", resourceCulture);
            }
        }

        /// <summary>
        /// Both server-version entries, this one and the title below, go through the same
        /// ResourceManager instance and resourceCulture as every other property here.
        /// </summary>
        internal static string messageErrorServerVersionText {
            get {
                return ResourceManager.GetString("messageErrorServerVersionText", resourceCulture);
            }
        }

        internal static string messageErrorServerVersionTitle {
            get {
                return ResourceManager.GetString("messageErrorServerVersionTitle", resourceCulture);
            }
        }

        /// <summary>
        /// Returns the system-closed text; like its neighbours it performs no caching, so the cost
        /// of a lookup is paid on every access.
        /// </summary>
        internal static string messageErrorSystemClosedText {
            get {
                return ResourceManager.GetString("messageErrorSystemClosedText", resourceCulture);
            }
        }

        internal static string messageErrorSystemClosedTitle {
            get {
                return ResourceManager.GetString("messageErrorSystemClosedTitle", resourceCulture);
            }
        }

        /// <summary>
        /// Fetches the entry keyed "messageErrorUnknownText"; the getter is identical in shape to
        /// the rest, differing only in the key literal.
        /// </summary>
        internal static string messageErrorUnknownText {
            get {
                return ResourceManager.GetString("messageErrorUnknownText", resourceCulture);
            }
        }

        /// <summary>
        /// Returns the update error text by key; the result is whatever string the resource lookup
        /// produces for the current resourceCulture.
        /// </summary>
        internal static string messageErrorUpdateText {
            get {
                return ResourceManager.GetString("messageErrorUpdateText", resourceCulture);
            }
        }

        /// <summary>
        /// First of the validation texts; the three typed variants (Decimal, Integer, Percentage)
        /// and the general one below are four distinct keys, and none of them is built from
        /// another.
        /// </summary>
        internal static string messageErrorValidationDecimalText {
            get {
                return ResourceManager.GetString("messageErrorValidationDecimalText", resourceCulture);
            }
        }

        /// <summary>
        /// The key differs from the decimal entry only in the word Integer, so a typo in either
        /// literal silently points the getter at a different or absent entry.
        /// </summary>
        internal static string messageErrorValidationIntegerText {
            get {
                return ResourceManager.GetString("messageErrorValidationIntegerText", resourceCulture);
            }
        }

        /// <summary>
        /// Percentage variant of the validation text; looked up exactly like the other validation
        /// entries, with resourceCulture as the culture argument.
        /// </summary>
        internal static string messageErrorValidationPercentageText {
            get {
                return ResourceManager.GetString("messageErrorValidationPercentageText", resourceCulture);
            }
        }

        /// <summary>
        /// General validation text, keyed without a type word; it is a separate entry from the
        /// three typed variants above, not a fallback that the getters use.
        /// </summary>
        internal static string messageErrorValidationText {
            get {
                return ResourceManager.GetString("messageErrorValidationText", resourceCulture);
            }
        }

        /// <summary>
        /// Passes the literal "messageItemHolderForServiceNote" to GetString; any formatting or
        /// insertion of values into the returned text would happen in the caller, since this getter
        /// only returns the raw string.
        /// </summary>
        internal static string messageItemHolderForServiceNote {
            get {
                return ResourceManager.GetString("messageItemHolderForServiceNote", resourceCulture);
            }
        }

        /// <summary>
        /// Start of the list-of-renters messages; each is read by key in the same way, and the
        /// getter adds nothing to the stored text.
        /// </summary>
        internal static string messageListOfRentersFromItem {
            get {
                return ResourceManager.GetString("messageListOfRentersFromItem", resourceCulture);
            }
        }

        /// <summary>
        /// The trailing digit is part of the key, so "messageListOfRentersMoveItem1" and
        /// "messageListOfRentersMoveItem2" are two unrelated entries as far as the lookup is
        /// concerned.
        /// </summary>
        internal static string messageListOfRentersMoveItem1 {
            get {
                return ResourceManager.GetString("messageListOfRentersMoveItem1", resourceCulture);
            }
        }

        internal static string messageListOfRentersMoveItem2 {
            get {
                return ResourceManager.GetString("messageListOfRentersMoveItem2", resourceCulture);
            }
        }

        /// <summary>
        /// Error text for the move-item case; its title is the next property, read by a separate
        /// call with the same culture.
        /// </summary>
        internal static string messageListOfRentersMoveItemErrorText {
            get {
                return ResourceManager.GetString("messageListOfRentersMoveItemErrorText", resourceCulture);
            }
        }

        internal static string messageListOfRentersMoveItemErrorTitle {
            get {
                return ResourceManager.GetString("messageListOfRentersMoveItemErrorTitle", resourceCulture);
            }
        }

        /// <summary>
        /// Search messages start here; the four keys share the "messageSearch" prefix but are
        /// looked up one by one, with no shared state beyond ResourceManager and resourceCulture.
        /// </summary>
        internal static string messageSearchNoFound {
            get {
                return ResourceManager.GetString("messageSearchNoFound", resourceCulture);
            }
        }

        internal static string messageSearchNumbersFound {
            get {
                return ResourceManager.GetString("messageSearchNumbersFound", resourceCulture);
            }
        }

        /// <summary>
        /// The key ends in "Max" and names its own entry; the getter does not combine it with the
        /// "NumbersFound" entry above.
        /// </summary>
        internal static string messageSearchNumbersFoundMax {
            get {
                return ResourceManager.GetString("messageSearchNumbersFoundMax", resourceCulture);
            }
        }

        internal static string messageSearchNumbersFoundShow {
            get {
                return ResourceManager.GetString("messageSearchNumbersFoundShow", resourceCulture);
            }
        }

        /// <summary>
        /// Keys in this group begin with an upper-case M, unlike the lower-case "message" keys
        /// above; each literal is passed as written, so the stored entry name must use the same
        /// casing unless the resource manager is set to ignore case.
        /// </summary>
        internal static string MessageTaskPriorityHigh {
            get {
                return ResourceManager.GetString("MessageTaskPriorityHigh", resourceCulture);
            }
        }

        internal static string MessageTaskPriorityLow {
            get {
                return ResourceManager.GetString("MessageTaskPriorityLow", resourceCulture);
            }
        }

        /// <summary>
        /// Returns the normal-priority label; like the high and low labels, it is fetched fresh on
        /// each read rather than stored in a field.
        /// </summary>
        internal static string MessageTaskPriorityNormal {
            get {
                return ResourceManager.GetString("MessageTaskPriorityNormal", resourceCulture);
            }
        }

        /// <summary>
        /// First task status label; the five status getters (Accepted, Finished, Read, Rejected,
        /// Unread) each pass their own literal and share no code apart from the GetString call.
        /// </summary>
        internal static string MessageTaskStatusAccepted {
            get {
                return ResourceManager.GetString("MessageTaskStatusAccepted", resourceCulture);
            }
        }

        internal static string MessageTaskStatusFinished {
            get {
                return ResourceManager.GetString("MessageTaskStatusFinished", resourceCulture);
            }
        }

        internal static string MessageTaskStatusRead {
            get {
                return ResourceManager.GetString("MessageTaskStatusRead", resourceCulture);
            }
        }

        internal static string MessageTaskStatusRejected {
            get {
                return ResourceManager.GetString("MessageTaskStatusRejected", resourceCulture);
            }
        }

        /// <summary>
        /// Unread status label, keyed "MessageTaskStatusUnread"; reading it does not depend on
        /// having read any other status entry first.
        /// </summary>
        internal static string MessageTaskStatusUnread {
            get {
                return ResourceManager.GetString("MessageTaskStatusUnread", resourceCulture);
            }
        }

        /// <summary>
        /// Task type labels follow: General, Repair and Service, each a single GetString call with
        /// resourceCulture.
        /// </summary>
        internal static string MessageTaskTypeGeneral {
            get {
                return ResourceManager.GetString("MessageTaskTypeGeneral", resourceCulture);
            }
        }

        internal static string MessageTaskTypeRepair {
            get {
                return ResourceManager.GetString("MessageTaskTypeRepair", resourceCulture);
            }
        }

        internal static string MessageTaskTypeService {
            get {
                return ResourceManager.GetString("MessageTaskTypeService", resourceCulture);
            }
        }
     
        /// <summary>
        /// Start of the object titles, each keyed with an "Object" prefix; most come in pairs of a
        /// singular Title and a TitlePlural entry, and the two are looked up separately.
        /// </summary>
        internal static string ObjectAccountElementTitle {
            get {
                return ResourceManager.GetString("ObjectAccountElementTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Singular account title; it and the account element title above are different keys and
        /// are not derived from one another.
        /// </summary>
        internal static string ObjectAccountTitle {
            get {
                return ResourceManager.GetString("ObjectAccountTitle", resourceCulture);
            }
        }
        
        internal static string ObjectAddressTitle {
            get {
                return ResourceManager.GetString("ObjectAddressTitle", resourceCulture);
            }
        }

        internal static string ObjectAdmUserOnlineTitle {
            get {
                return ResourceManager.GetString("ObjectAdmUserOnlineTitle", resourceCulture);
            }
        }

        /// <summary>
        /// Plural entry for the online-user object; the plural text comes straight from its own
        /// resource entry, and no plural form is computed from the singular title.
        /// </summary>
        internal static string ObjectAdmUserOnlineTitlePlural {
            get {
                return ResourceManager.GetString("ObjectAdmUserOnlineTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectAdmUserProfileTitle {
            get {
                return ResourceManager.GetString("ObjectAdmUserProfileTitle", resourceCulture);
            }
        }

        internal static string ObjectAdmUserProfileTitlePlural {
            get {
                return ResourceManager.GetString("ObjectAdmUserProfileTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectAdmUserTitle {
            get {
                return ResourceManager.GetString("ObjectAdmUserTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Plural user title, keyed "ObjectAdmUserTitlePlural"; the "Plural" suffix is part of the
        /// key string passed to GetString.
        /// </summary>
        internal static string ObjectAdmUserTitlePlural {
            get {
                return ResourceManager.GetString("ObjectAdmUserTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectAttachmentTitle {
            get {
                return ResourceManager.GetString("ObjectAttachmentTitle", resourceCulture);
            }
        }

        internal static string ObjectBankAccountTitle {
            get {
                return ResourceManager.GetString("ObjectBankAccountTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The business-partner-types keys keep the plural word "Types" in both the singular and
        /// the plural entry names, and the getters pass them exactly as spelled.
        /// </summary>
        internal static string ObjectBusinessPartnerTypesTitle {
            get {
                return ResourceManager.GetString("ObjectBusinessPartnerTypesTitle", resourceCulture);
            }
        }

        internal static string ObjectBusinessPartnerTypesTitlePlural {
            get {
                return ResourceManager.GetString("ObjectBusinessPartnerTypesTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectClassificationTitle {
            get {
                return ResourceManager.GetString("ObjectClassificationTitle", resourceCulture);
            }
        }
        
        internal static string ObjectClassificationTitlePlural {
            get {
                return ResourceManager.GetString("ObjectClassificationTitlePlural", resourceCulture);
            }
        }
        
        internal static string ObjectContractFranchiseTitle {
            get {
                return ResourceManager.GetString("ObjectContractFranchiseTitle", resourceCulture);
            }
        }
        
        internal static string ObjectContractFranchiseTitlePlural {
            get {
                return ResourceManager.GetString("ObjectContractFranchiseTitlePlural", resourceCulture);
            }
        }
        
        /// <summary>
        /// Contract item holder titles are keyed separately from the plain item holder titles
        /// further down, even though the names overlap.
        /// </summary>
        internal static string ObjectContractItemHolderTitle {
            get {
                return ResourceManager.GetString("ObjectContractItemHolderTitle", resourceCulture);
            }
        }
        
        internal static string ObjectContractItemHolderTitlePlural {
            get {
                return ResourceManager.GetString("ObjectContractItemHolderTitlePlural", resourceCulture);
            }
        }
        
        internal static string ObjectContractPartnerTitle {
            get {
                return ResourceManager.GetString("ObjectContractPartnerTitle", resourceCulture);
            }
        }
        
        internal static string ObjectContractPartnerTitlePlural {
            get {
                return ResourceManager.GetString("ObjectContractPartnerTitlePlural", resourceCulture);
            }
        }
        
        internal static string ObjectContractPortalTitle {
            get {
                return ResourceManager.GetString("ObjectContractPortalTitle", resourceCulture);
            }
        }

        internal static string ObjectContractPortalTitlePlural {
            get {
                return ResourceManager.GetString("ObjectContractPortalTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectCountryTitle {
            get {
                return ResourceManager.GetString("ObjectCountryTitle", resourceCulture);
            }
        }

        internal static string ObjectCountryTitlePlural {
            get {
                return ResourceManager.GetString("ObjectCountryTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectCurrencyTitle {
            get {
                return ResourceManager.GetString("ObjectCurrencyTitle", resourceCulture);
            }
        }
        
        internal static string ObjectCurrencyTitlePlural {
            get {
                return ResourceManager.GetString("ObjectCurrencyTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectCustomerActivityTitle {
            get {
                return ResourceManager.GetString("ObjectCustomerActivityTitle", resourceCulture);
            }
        }

        internal static string ObjectCustomerActivityTitlePlural {
            get {
                return ResourceManager.GetString("ObjectCustomerActivityTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectCustomerDiscountTitle {
            get {
                return ResourceManager.GetString("ObjectCustomerDiscountTitle", resourceCulture);
            }
        }

        internal static string ObjectCustomerDiscountTitlePlural {
            get {
                return ResourceManager.GetString("ObjectCustomerDiscountTitlePlural", resourceCulture);
            }
        }

        /// <summary>
        /// The key spelling "Ensurance" is passed unchanged; the resource entry must carry the same
        /// spelling for the lookup to find it.
        /// </summary>
        internal static string ObjectCustomerEnsuranceTitle {
            get {
                return ResourceManager.GetString("ObjectCustomerEnsuranceTitle", resourceCulture);
            }
        }

        internal static string ObjectCustomerEnsuranceTitlePlural {
            get {
                return ResourceManager.GetString("ObjectCustomerEnsuranceTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectCustomerGroupTitle {
            get {
                return ResourceManager.GetString("ObjectCustomerGroupTitle", resourceCulture);
            }
        }

        internal static string ObjectCustomerGroupTitlePlural {
            get {
                return ResourceManager.GetString("ObjectCustomerGroupTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectCustomerTitle {
            get {
                return ResourceManager.GetString("ObjectCustomerTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "_Asset" suffix, underscore included, is part of the key, so
        /// "ObjectCustomerTitle_Asset" and "ObjectCustomerTitle" are two separate entries; nothing
        /// here chooses between them, and the caller decides which property to read.
        /// </summary>
        internal static string ObjectCustomerTitle_Asset {
            get {
                return ResourceManager.GetString("ObjectCustomerTitle_Asset", resourceCulture);
            }
        }

        internal static string ObjectCustomerTitlePlural {
            get {
                return ResourceManager.GetString("ObjectCustomerTitlePlural", resourceCulture);
            }
        }
        
        /// <summary>
        /// Plural counterpart of the _Asset customer title; the suffix follows "TitlePlural", so
        /// the key reads "ObjectCustomerTitlePlural_Asset" and not
        /// "ObjectCustomerTitle_AssetPlural".
        /// </summary>
        internal static string ObjectCustomerTitlePlural_Asset {
            get {
                return ResourceManager.GetString("ObjectCustomerTitlePlural_Asset", resourceCulture);
            }
        }

        internal static string ObjectCustomerTypeTitle {
            get {
                return ResourceManager.GetString("ObjectCustomerTypeTitle", resourceCulture);
            }
        }

        internal static string ObjectCustomerTypeTitlePlural {
            get {
                return ResourceManager.GetString("ObjectCustomerTypeTitlePlural", resourceCulture);
            }
        }
        
        /// <summary>
        /// Data-integration adaptor titles; each getter is a plain key lookup, with the same shape
        /// as the customer and contract titles above.
        /// </summary>
        internal static string ObjectDataIntegrationAdaptorTitle {
            get {
                return ResourceManager.GetString("ObjectDataIntegrationAdaptorTitle", resourceCulture);
            }
        }

        internal static string ObjectDataIntegrationAdaptorTitlePlural {
            get {
                return ResourceManager.GetString("ObjectDataIntegrationAdaptorTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectDataIntegrationElementTitle {
            get {
                return ResourceManager.GetString("ObjectDataIntegrationElementTitle", resourceCulture);
            }
        }
        
        internal static string ObjectDataIntegrationElementTitlePlural {
            get {
                return ResourceManager.GetString("ObjectDataIntegrationElementTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectEnvironmentalTaxTitle {
            get {
                return ResourceManager.GetString("ObjectEnvironmentalTaxTitle", resourceCulture);
            }
        }

        internal static string ObjectEnvironmentalTaxTitlePlural {
            get {
                return ResourceManager.GetString("ObjectEnvironmentalTaxTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectFinanceAccountTitle {
            get {
                return ResourceManager.GetString("ObjectFinanceAccountTitle", resourceCulture);
            }
        }
        
        internal static string ObjectFinanceAccountTitlePlural {
            get {
                return ResourceManager.GetString("ObjectFinanceAccountTitlePlural", resourceCulture);
            }
        }

        /// <summary>
        /// Keyed "ObjectFranchiseGiverNonPaymentDayTitle"; despite sharing the
        /// "ObjectFranchiseGiver" prefix with the entries below, it is looked up on its own.
        /// </summary>
        internal static string ObjectFranchiseGiverNonPaymentDayTitle {
            get {
                return ResourceManager.GetString("ObjectFranchiseGiverNonPaymentDayTitle", resourceCulture);
            }
        }

        internal static string ObjectFranchiseGiverNonPaymentDayTitlePlural {
            get {
                return ResourceManager.GetString("ObjectFranchiseGiverNonPaymentDayTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectFranchiseGiverTitle {
            get {
                return ResourceManager.GetString("ObjectFranchiseGiverTitle", resourceCulture);
            }
        }
        
        internal static string ObjectFranchiseGiverTitlePlural {
            get {
                return ResourceManager.GetString("ObjectFranchiseGiverTitlePlural", resourceCulture);
            }
        }
        
        internal static string ObjectInvoiceTitle {
            get {
                return ResourceManager.GetString("ObjectInvoiceTitle", resourceCulture);
            }
        }
        
        internal static string ObjectInvoiceTitlePlural {
            get {
                return ResourceManager.GetString("ObjectInvoiceTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectItemAccessoryTitle {
            get {
                return ResourceManager.GetString("ObjectItemAccessoryTitle", resourceCulture);
            }
        }

        internal static string ObjectItemClassificationTitle {
            get {
                return ResourceManager.GetString("ObjectItemClassificationTitle", resourceCulture);
            }
        }
        
        internal static string ObjectItemClassificationTitlePlural {
            get {
                return ResourceManager.GetString("ObjectItemClassificationTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectItemGroupTitle {
            get {
                return ResourceManager.GetString("ObjectItemGroupTitle", resourceCulture);
            }
        }

        internal static string ObjectItemGroupTitlePlural {
            get {
                return ResourceManager.GetString("ObjectItemGroupTitlePlural", resourceCulture);
            }
        }
        
        internal static string ObjectItemHolderTitle {
            get {
                return ResourceManager.GetString("ObjectItemHolderTitle", resourceCulture);
            }
        }
        
        internal static string ObjectItemHolderTitlePlural {
            get {
                return ResourceManager.GetString("ObjectItemHolderTitlePlural", resourceCulture);
            }
        }

        /// <summary>
        /// Item master titles begin here; the rent-amount, rent, sale, singular and plural entries
        /// are five independent keys under the "ObjectItemMaster" prefix.
        /// </summary>
        internal static string ObjectItemMasterRentAmountTitle {
            get {
                return ResourceManager.GetString("ObjectItemMasterRentAmountTitle", resourceCulture);
            }
        }

        internal static string ObjectItemMasterRentTitle {
            get {
                return ResourceManager.GetString("ObjectItemMasterRentTitle", resourceCulture);
            }
        }
        
        internal static string ObjectItemMasterSaleTitle {
            get {
                return ResourceManager.GetString("ObjectItemMasterSaleTitle", resourceCulture);
            }
        }

        internal static string ObjectItemMasterTitle {
            get {
                return ResourceManager.GetString("ObjectItemMasterTitle", resourceCulture);
            }
        }
        
        internal static string ObjectItemMasterTitlePlural {
            get {
                return ResourceManager.GetString("ObjectItemMasterTitlePlural", resourceCulture);
            }
        }
        
        /// <summary>
        /// The doubled word in "ObjectItemObjectFinanceAccountTitle" belongs to the key as written;
        /// the getter passes it unchanged.
        /// </summary>
        internal static string ObjectItemObjectFinanceAccountTitle {
            get {
                return ResourceManager.GetString("ObjectItemObjectFinanceAccountTitle", resourceCulture);
            }
        }

        internal static string ObjectItemObjectFinanceAccountTitlePlural {
            get {
                return ResourceManager.GetString("ObjectItemObjectFinanceAccountTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectItemObjectRentAmountTitle {
            get {
                return ResourceManager.GetString("ObjectItemObjectRentAmountTitle", resourceCulture);
            }
        }

        internal static string ObjectItemObjectRentTitle {
            get {
                return ResourceManager.GetString("ObjectItemObjectRentTitle", resourceCulture);
            }
        }
        
        internal static string ObjectItemObjectSaleTitle {
            get {
                return ResourceManager.GetString("ObjectItemObjectSaleTitle", resourceCulture);
            }
        }
        
        internal static string ObjectItemObjectTitle {
            get {
                return ResourceManager.GetString("ObjectItemObjectTitle", resourceCulture);
            }
        }

        /// <summary>
        /// Another _Asset variant, this time of the item object title; it and the singular entry
        /// above are fetched by separate calls using the same resourceCulture.
        /// </summary>
        internal static string ObjectItemObjectTitle_Asset {
            get {
                return ResourceManager.GetString("ObjectItemObjectTitle_Asset", resourceCulture);
            }
        }

        internal static string ObjectItemObjectTitlePlural {
            get {
                return ResourceManager.GetString("ObjectItemObjectTitlePlural", resourceCulture);
            }
        }
        
        internal static string ObjectItemObjectTitlePlural_Asset {
            get {
                return ResourceManager.GetString("ObjectItemObjectTitlePlural_Asset", resourceCulture);
            }
        }

        internal static string ObjectItemPartTitle {
            get {
                return ResourceManager.GetString("ObjectItemPartTitle", resourceCulture);
            }
        }

        internal static string ObjectItemProducerTitle {
            get {
                return ResourceManager.GetString("ObjectItemProducerTitle", resourceCulture);
            }
        }
        
        internal static string ObjectItemProducerTitlePlural {
            get {
                return ResourceManager.GetString("ObjectItemProducerTitlePlural", resourceCulture);
            }
        }
        
        internal static string ObjectItemRentTitle {
            get {
                return ResourceManager.GetString("ObjectItemRentTitle", resourceCulture);
            }
        }
        
        internal static string ObjectItemSaleTitle {
            get {
                return ResourceManager.GetString("ObjectItemSaleTitle", resourceCulture);
            }
        }

        internal static string ObjectItemSupplierTitle {
            get {
                return ResourceManager.GetString("ObjectItemSupplierTitle", resourceCulture);
            }
        }

        internal static string ObjectItemSupplierTitlePlural {
            get {
                return ResourceManager.GetString("ObjectItemSupplierTitlePlural", resourceCulture);
            }
        }

        /// <summary>
        /// Singular item title, a separate key from the prefixed entries above such as
        /// "ObjectItemRentTitle" or "ObjectItemSaleTitle".
        /// </summary>
        internal static string ObjectItemTitle {
            get {
                return ResourceManager.GetString("ObjectItemTitle", resourceCulture);
            }
        }
        
        internal static string ObjectLanguageTitle {
            get {
                return ResourceManager.GetString("ObjectLanguageTitle", resourceCulture);
            }
        }
        
        internal static string ObjectLanguageTitlePlural {
            get {
                return ResourceManager.GetString("ObjectLanguageTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectMessageCaseTitle {
            get {
                return ResourceManager.GetString("ObjectMessageCaseTitle", resourceCulture);
            }
        }

        /// <summary>
        /// _Asset form of the message case title; as with the customer and order variants, choosing
        /// between the plain and _Asset entries is left to the caller.
        /// </summary>
        internal static string ObjectMessageCaseTitle_Asset {
            get {
                return ResourceManager.GetString("ObjectMessageCaseTitle_Asset", resourceCulture);
            }
        }

        internal static string ObjectMessageCaseTitlePlural {
            get {
                return ResourceManager.GetString("ObjectMessageCaseTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectMessageCaseTitlePlural_Asset {
            get {
                return ResourceManager.GetString("ObjectMessageCaseTitlePlural_Asset", resourceCulture);
            }
        }

        /// <summary>
        /// Message object titles follow (Deleted, Mail, Task), each with singular and plural keys
        /// looked up one by one.
        /// </summary>
        internal static string ObjectMessageDeletedTitle {
            get {
                return ResourceManager.GetString("ObjectMessageDeletedTitle", resourceCulture);
            }
        }

        internal static string ObjectMessageDeletedTitlePlural {
            get {
                return ResourceManager.GetString("ObjectMessageDeletedTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectMessageMailTitle {
            get {
                return ResourceManager.GetString("ObjectMessageMailTitle", resourceCulture);
            }
        }

        internal static string ObjectMessageMailTitlePlural {
            get {
                return ResourceManager.GetString("ObjectMessageMailTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectMessageTaskTitle {
            get {
                return ResourceManager.GetString("ObjectMessageTaskTitle", resourceCulture);
            }
        }
        
        internal static string ObjectMessageTaskTitlePlural {
            get {
                return ResourceManager.GetString("ObjectMessageTaskTitlePlural", resourceCulture);
            }
        }
        
        internal static string ObjectOrderTitle {
            get {
                return ResourceManager.GetString("ObjectOrderTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// _Asset order title; its plural counterpart below also places "_Asset" after
        /// "TitlePlural".
        /// </summary>
        internal static string ObjectOrderTitle_Asset {
            get {
                return ResourceManager.GetString("ObjectOrderTitle_Asset", resourceCulture);
            }
        }
        
        internal static string ObjectOrderTitlePlural {
            get {
                return ResourceManager.GetString("ObjectOrderTitlePlural", resourceCulture);
            }
        }
        
        internal static string ObjectOrderTitlePlural_Asset {
            get {
                return ResourceManager.GetString("ObjectOrderTitlePlural_Asset", resourceCulture);
            }
        }

        internal static string ObjectPaymentMethodTitle {
            get {
                return ResourceManager.GetString("ObjectPaymentMethodTitle", resourceCulture);
            }
        }
        
        internal static string ObjectPaymentMethodTitlePlural {
            get {
                return ResourceManager.GetString("ObjectPaymentMethodTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectPortalTitle {
            get {
                return ResourceManager.GetString("ObjectPortalTitle", resourceCulture);
            }
        }
        
        internal static string ObjectPortalTitlePlural {
            get {
                return ResourceManager.GetString("ObjectPortalTitlePlural", resourceCulture);
            }
        }

        /// <summary>
        /// Quotation order titles are their own keys and are not composed from the order titles
        /// above.
        /// </summary>
        internal static string ObjectQuotationOrderTitle {
            get {
                return ResourceManager.GetString("ObjectQuotationOrderTitle", resourceCulture);
            }
        }

        internal static string ObjectQuotationOrderTitlePlural {
            get {
                return ResourceManager.GetString("ObjectQuotationOrderTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectRenterOrganisationTitle {
            get {
                return ResourceManager.GetString("ObjectRenterOrganisationTitle", resourceCulture);
            }
        }
        
        internal static string ObjectRenterOrganisationTitlePlural {
            get {
                return ResourceManager.GetString("ObjectRenterOrganisationTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectRenterTitle {
            get {
                return ResourceManager.GetString("ObjectRenterTitle", resourceCulture);
            }
        }
        
        internal static string ObjectRenterTitlePlural {
            get {
                return ResourceManager.GetString("ObjectRenterTitlePlural", resourceCulture);
            }
        }
        
        internal static string ObjectReportTitle {
            get {
                return ResourceManager.GetString("ObjectReportTitle", resourceCulture);
            }
        }
        
        internal static string ObjectReportTitlePlural {
            get {
                return ResourceManager.GetString("ObjectReportTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectReturnControlTitle {
            get {
                return ResourceManager.GetString("ObjectReturnControlTitle", resourceCulture);
            }
        }

        internal static string ObjectRoyaltyGroupTitle {
            get {
                return ResourceManager.GetString("ObjectRoyaltyGroupTitle", resourceCulture);
            }
        }
        
        internal static string ObjectRoyaltyGroupTitlePlural {
            get {
                return ResourceManager.GetString("ObjectRoyaltyGroupTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectSecurityLevelTitle {
            get {
                return ResourceManager.GetString("ObjectSecurityLevelTitle", resourceCulture);
            }
        }
        
        internal static string ObjectSecurityLevelTitlePlural {
            get {
                return ResourceManager.GetString("ObjectSecurityLevelTitlePlural", resourceCulture);
            }
        }

        /// <summary>
        /// Service control period title; the variant below ends in "Short" instead of "Plural", and
        /// that suffix is likewise just part of the key.
        /// </summary>
        internal static string ObjectServiceControlPeriodTitle {
            get {
                return ResourceManager.GetString("ObjectServiceControlPeriodTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Short form of the period title, keyed "ObjectServiceControlPeriodTitleShort"; no
        /// shortening is done in code, and the text comes entirely from the resource entry.
        /// </summary>
        internal static string ObjectServiceControlPeriodTitleShort {
            get {
                return ResourceManager.GetString("ObjectServiceControlPeriodTitleShort", resourceCulture);
            }
        }

        internal static string ObjectServiceControlTitle {
            get {
                return ResourceManager.GetString("ObjectServiceControlTitle", resourceCulture);
            }
        }

        internal static string ObjectServiceControlTitlePlural {
            get {
                return ResourceManager.GetString("ObjectServiceControlTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectServiceControlTypeTitle {
            get {
                return ResourceManager.GetString("ObjectServiceControlTypeTitle", resourceCulture);
            }
        }

        internal static string ObjectServiceControlTypeTitlePlural {
            get {
                return ResourceManager.GetString("ObjectServiceControlTypeTitlePlural", resourceCulture);
            }
        }
        
        internal static string ObjectServiceControlUseTitle {
            get {
                return ResourceManager.GetString("ObjectServiceControlUseTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Short form of the use title, paired by name with the entry above and looked up
        /// independently of it.
        /// </summary>
        internal static string ObjectServiceControlUseTitleShort {
            get {
                return ResourceManager.GetString("ObjectServiceControlUseTitleShort", resourceCulture);
            }
        }

        internal static string ObjectServiceGroupTitle {
            get {
                return ResourceManager.GetString("ObjectServiceGroupTitle", resourceCulture);
            }
        }

        internal static string ObjectServiceGroupTitlePlural {
            get {
                return ResourceManager.GetString("ObjectServiceGroupTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectServiceInstructionTitle {
            get {
                return ResourceManager.GetString("ObjectServiceInstructionTitle", resourceCulture);
            }
        }

        internal static string ObjectServiceSupplierTitle {
            get {
                return ResourceManager.GetString("ObjectServiceSupplierTitle", resourceCulture);
            }
        }

        internal static string ObjectServiceSupplierTitlePlural {
            get {
                return ResourceManager.GetString("ObjectServiceSupplierTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectServiceTypeTitle {
            get {
                return ResourceManager.GetString("ObjectServiceTypeTitle", resourceCulture);
            }
        }

        internal static string ObjectServiceTypeTitlePlural {
            get {
                return ResourceManager.GetString("ObjectServiceTypeTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectSpecificationTypeTitle {
            get {
                return ResourceManager.GetString("ObjectSpecificationTypeTitle", resourceCulture);
            }
        }
        
        internal static string ObjectSpecificationTypeTitlePlural {
            get {
                return ResourceManager.GetString("ObjectSpecificationTypeTitlePlural", resourceCulture);
            }
        }
        
        /// <summary>
        /// The system title has no plural entry among these getters; it is read like any other key.
        /// </summary>
        internal static string ObjectSystemTitle {
            get {
                return ResourceManager.GetString("ObjectSystemTitle", resourceCulture);
            }
        }

        internal static string ObjectTaxCodeTitle {
            get {
                return ResourceManager.GetString("ObjectTaxCodeTitle", resourceCulture);
            }
        }

        internal static string ObjectTaxCodeTitlePlural {
            get {
                return ResourceManager.GetString("ObjectTaxCodeTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectTransportCodeTitle {
            get {
                return ResourceManager.GetString("ObjectTransportCodeTitle", resourceCulture);
            }
        }

        internal static string ObjectTransportCodeTitlePlural {
            get {
                return ResourceManager.GetString("ObjectTransportCodeTitlePlural", resourceCulture);
            }
        }

        /// <summary>
        /// Transport titles continue with matrix, order, supplier and zone, each as a singular and
        /// plural pair of separate lookups.
        /// </summary>
        internal static string ObjectTransportMatrixTitle {
            get {
                return ResourceManager.GetString("ObjectTransportMatrixTitle", resourceCulture);
            }
        }

        internal static string ObjectTransportMatrixTitlePlural {
            get {
                return ResourceManager.GetString("ObjectTransportMatrixTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectTransportOrderTitle {
            get {
                return ResourceManager.GetString("ObjectTransportOrderTitle", resourceCulture);
            }
        }

        internal static string ObjectTransportOrderTitlePlural {
            get {
                return ResourceManager.GetString("ObjectTransportOrderTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectTransportSupplierTitle {
            get {
                return ResourceManager.GetString("ObjectTransportSupplierTitle", resourceCulture);
            }
        }
        
        internal static string ObjectTransportSupplierTitlePlural {
            get {
                return ResourceManager.GetString("ObjectTransportSupplierTitlePlural", resourceCulture);
            }
        }

        internal static string ObjectTransportZoneTitle {
            get {
                return ResourceManager.GetString("ObjectTransportZoneTitle", resourceCulture);
            }
        }

        internal static string ObjectTransportZoneTitlePlural {
            get {
                return ResourceManager.GetString("ObjectTransportZoneTitlePlural", resourceCulture);
            }
        }

        /// <summary>
        /// Tree node titles, keyed "ObjectTreeNodeTitle" and "ObjectTreeNodeTitlePlural"; both go
        /// through the shared ResourceManager and resourceCulture.
        /// </summary>
        internal static string ObjectTreeNodeTitle {
            get {
                return ResourceManager.GetString("ObjectTreeNodeTitle", resourceCulture);
            }
        }
        
        internal static string ObjectTreeNodeTitlePlural {
            get {
                return ResourceManager.GetString("ObjectTreeNodeTitlePlural", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fetches the entry keyed "ObjectUnknownTitle"; any use of it as a fallback label is
        /// decided by the caller, since nothing in this getter selects it automatically.
        /// </summary>
        internal static string ObjectUnknownTitle {
            get {
                return ResourceManager.GetString("ObjectUnknownTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Zip code title, read by key with resourceCulture like every object title above.
        /// </summary>
        internal static string ObjectZipCodeTitle {
            get {
                return ResourceManager.GetString("ObjectZipCodeTitle", resourceCulture);
            }
        }

        /// <summary>
        /// The only key here with an "OpeningHours" prefix; it is looked up the same way as every
        /// other entry, with the literal matching the property name.
        /// </summary>
        internal static string OpeningHoursButtonDeleteTitle {
            get {
                return ResourceManager.GetString("OpeningHoursButtonDeleteTitle", resourceCulture);
            }
        }
    }
}
