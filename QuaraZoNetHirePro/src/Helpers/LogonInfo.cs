/*
 * Holds the state of one logged-on session: license, permission and frontpage lists, selected
 * server, service proxies, language, a block of localized interface texts, the identity of the
 * logged-in business partner and its father partner, and window layout and colors. The constructor
 * sets only the two form colors and empty Language and License objects, and leaves the service
 * proxies null. Everything else keeps its default until the logon code assigns it. CheckPermission
 * and CheckFrontpage only read PermissionList and FrontpageList, so those arrays must be filled
 * before the checks mean anything. Until then both checks answer "no" instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace QuaraZo.NetHirePro.Helpers
{


    /// <summary>
    /// The attribute covers the class, so every instance field, including the compiler-generated
    /// backing fields of the auto-properties below, takes part in runtime serialization of a
    /// LogonInfo.
    /// </summary>
    [Serializable]

    public class LogonInfo
    {
        /// <summary>
        /// Set to a new, empty License by the constructor, so it is non-null right after
        /// construction until something reassigns it.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceLogon.License License;
        /// <summary>
        /// One entry of PermissionList: PermissionType is the key CheckPermission compares against,
        /// and PermisionReadWriteDelete is copied unchanged into the result on a match.
        /// </summary>
        public struct PermissionStruct
        {
            public long PermissionType;
            public long PermisionReadWriteDelete;
        }
        /// <summary>
        /// Result of CheckPermission; when nothing matches or an exception occurs it carries
        /// PermissionOk false, zero rights and RenterOrganisation as the partner type.
        /// </summary>
        public struct PermissionReturnStruct
        {
            public bool PermissionOk;
            public long PermissionReaadWriteDelete;
            public QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes BusinessPartnerType;
        }
        /// <summary>
        /// Not set by the constructor, so it is null until the logon code assigns it;
        /// CheckPermission then hits an exception on Length, swallows it and reports no permission.
        /// Entries are not required to be unique, see the scan in CheckPermission.
        /// </summary>
        public PermissionStruct[] PermissionList;
        /// <summary>
        /// Frontpage type ids available to this login; while null, CheckFrontpage returns false for
        /// every id through its catch block.
        /// </summary>
        public long[] FrontpageList;
        /// <summary>
        /// Not set by the constructor, so it stays null until assigned.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceNetHire.FormularSetting UserFormularSetting;
        public ServerStruct SelectedServer;
        public string[] WebServiceNames;
        /// <summary>
        /// Created empty by the constructor, so code reading Language right after construction gets
        /// an object with default members rather than null.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceNetHire.Language Language;
        /// <summary>
        /// Flat set of localized interface strings, all null until filled. Because this is a struct
        /// stored in a field, copying GeneralResources into a local variable gives an independent
        /// copy; changes must go through the field itself, e.g.
        /// logonInfo.GeneralResources.ButtonOkText = "...", or they are lost.
        /// </summary>
        public struct GeneralResourcesStruct
        {
            public string MessageErrorSystemClosedText;
            public string MessageErrorSystemClosedTitle;
            public string MessageErrorNotLoggedOnText;
            public string MessageErrorNotLoggedOnTitle;
            public string MessageErrorObjectLockedText;
            public string MessageErrorObjectLockedTitle;
            public string MessageErrorGetText;
            public string MessageErrorGetListText;
            public string MessageErrorUpdateText;
            public string MessageErrorUnknownText;
            public string MessageErrorGeneralText;
            public string MessageErrorGeneralTitle;
            public string MessageErrorNoRightsText;
            public string MessageErrorNoRightsTitle;
            public string MessageChangeLanguageText;
            public string MessageChangeLanguageTitle;
            public string MessageBoxCancelText;
            public string MessageBoxCancelTitle;
            public string MessageErrorValidationText;
            public string MessageErrorValidationDecimalText;
            public string MessageErrorValidationIntegerText;
            public string MessageErrorValidationPercentageText;
            public string MessageErrorPrinterText;
            public string MessageErrorPrinterTitle;
            public string ButtonOkText;
            public string ButtonCancelText;
            public string ButtonHelpText;
            public string ButtonCloseText;
            public string ButtonSelectText;
            public string ButtonNewText;
            public string ButtonOpenText;
            public string ButtonDeleteText;
            public string AddressAddress1Title;
            public string AddressAddress2Title;
            public string AddressZipcodeTitle;
            public string AddressCityTitle;
            public string AddressCountryTitle;
            public string AddressPhoneTitle;
            public string AddressFaxTitle;
            public string AddressMobileTitle;
            public string AddressEmailTitle;
            public string AddressHomepageTitle;
            public string AddressContactTitle;
            public string HistoryCreatedTitle;
            public string HistoryCreatedBy;
            public string HistoryCreatedTime;
            public string HistoryModifiedTitle;
            public string HistoryModifiedBy;
            public string HistoryModifiedTime;
            public string HistoryButtonTitle;
            public string AttachmentButtonNewTitle;
            public string AttachmentButtonModifyTitle;
            public string AttachmentButtonDeleteTitle;
            public string AttachmentCol1;
            public string AttachmentCol2;
            public string AttachmentCol3;
            public string AttachmentMessageErrorEmptyFile;
            public string AttachmentMessageErrorFileToBig;
            public string AttachmentMessageErrorFileToBigTitle;
            public string AttachmentMessageDeleteText1;
            public string AttachmentMessageDeleteText2;
            public string AttachmentMessageDeleteTitle;
            public string AttachmentTypeStandardTitle;
            public string AttachmentTypePrimaryImageTitle;
            public string AttachmentTypeImageTitle;
            public string AttachmentTypePrimaryGuideTitle;
            public string AttachmentTypeGuideTitle;
            public string AttachmentTypeDocumentTitle;
            public string AttachmentTypeVideoTitle;
            public string AttachmentTypeAudioTitle;
            public string AttachmentTypeRentalTermsTitle;
            public string AttachmentTypeHintsAndAdvicesTitle;
            public string BankAccountTitle;
            public string BankAccountPrimaryTitle;
            public string BankAccountSecondaryTitle;
            public string BankAccountReg1Title;
            public string BankAccountAccount1Title;
            public string BankAccountBank1Title;
            public string BankAccountReg2Title;
            public string BankAccountAccount2Title;
            public string BankAccountBank2Title;
            public string OpeningHoursTabPageStandardTitle;
            public string OpeningHoursTabPageSpecialTitle;
            public string OpeningHoursLabelFrom;
            public string OpeningHoursLabelTo;
            public string OpeningHoursLabelMonday;
            public string OpeningHoursLabelTuesday;
            public string OpeningHoursLabelWednesday;
            public string OpeningHoursLabelThursday;
            public string OpeningHoursLabelFriday;
            public string OpeningHoursLabelSaturday;
            public string OpeningHoursLabelSunday;
            public string OpeningHoursSpecialHint;
            public string OpeningHoursButtonNewTitle;
            public string OpeningHoursButtonModifyTitle;
            public string OpeningHoursButtonDeleteTitle;
            public string OpeningHoursCol1;
            public string OpeningHoursCol2;
            public string OpeningHoursCol3;
            public string OpeningHoursCol4;
            public string PeriodStart;
            public string PeriodEnd;
            public string PeriodWholeDays;
            public string RelationButtonNewTitle;
            public string RelationButtonModifyTitle;
            public string RelationButtonDeleteTitle;
            public string RelationCol1;
            public string RelationCol2;
            public string RelationCol3;
            public string RelationMessageDeleteText1;
            public string RelationMessageDeleteText2;
            public string RelationMessageDeleteTitle;
            public string RelationTypeRelationToRenter;
            public string RelationTypeRelationToItemHolder;
            public string SpecificationDataTypeBool;
            public string SpecificationDataTypeCurrency;
            public string SpecificationDataTypeDate;
            public string SpecificationDataTypeDecimal;
            public string SpecificationDataTypeInteger;
            public string SpecificationDataTypeString;
            public string SpecificationDataTypeTime;
            public string SpecificationTypeErrorTitle;
            public string SpecificationTypeErrorMinLenght1;
            public string SpecificationTypeErrorMinLenght2;
            public string SpecificationTypeErrorMaxLenght1;
            public string SpecificationTypeErrorMaxLenght2;
            public string SpecificationTypeErrorInteger;
            public string SpecificationTypeErrorDecimal;
            public string SpecificationTypeErrorBool;
            public string SpecificationTypeErrorDate;
            public string SpecificationTypeErrorTime;
            public string SpecificationTypeErrorMandatory;
            public string MessageCaseTypeService;
            public string MessageCaseTypeRepair;
            public string MessageCaseTypeGeneral;
            public string MessageCaseTypeUnknown;
            public string MessageCaseStatusStarted;
            public string MessageCaseStatusFinished;
            public string MessageCaseStatusInProgress;
            public string MessageTaskTypeService;
            public string MessageTaskTypeRepair;
            public string MessageTaskTypeGeneral;
            public string MessageTaskPriorityLow;
            public string MessageTaskPriorityNormal;
            public string MessageTaskPriorityHigh;
            public string MessageTaskStatusUnread;
            public string MessageTaskStatusRead;
            public string MessageTaskStatusAccepted;
            public string MessageTaskStatusRejected;
            public string MessageTaskStatusFinished;
            public string TransportTypeAway;
            public string TransportTypeHome;
            public string TransportTypeOther;
            public string QuotationOrderStatusTypeEnquiry;
            public string QuotationOrderStatusTypeQuotation;
            public string QuotationOrderStatusTypeAccepted;
            public string QuotationOrderStatusTypeDeclined;
            public string QuotationOrderStatusTypeExpired;
            public string QuotationOrderStatusTypeEnquiryDeclined;
            public string DataIntegrationElementGetInvoicesTitle;
            public string DataIntegrationElementPutInvoicesTitle;
            public string DataIntegrationElementGetCustomersTitle;
            public string DataIntegrationElementPutCustomersTitle;
            public string DataIntegrationElementGetItemObjectsTitle;
            public string DataIntegrationElementPutItemObjectsTitle;
            public string DataIntegrationElementGetItemObjectFinanceAccountsTitle;
            public string DataIntegrationElementPutItemObjectFinanceAccountsTitle;
            public string DataIntegrationElementGetCustomerActivitiesTitle;
            public string DataIntegrationElementPutCustomerActivitiesTitle;
            public string DataIntegrationElementGetTransportOrdersTitle;
            public string DataIntegrationElementPutTransportOrdersTitle;
            public string UnitMillimeter;
            public string UnitCentimeter;
            public string UnitMeter;
            public string UnitKilometer;
            public string UnitKelvin;
            public string UnitAmpere;
            public string UnitVolt;
            public string UnitSquaremeter;
            public string UnitCubicmeter;
            public string UnitKilowatthour;
            public string TimeUnitMinutesPlural;
            public string TimeUnitMinutes;
            public string TimeUnitHoursPlural;
            public string TimeUnitHours;
            public string TimeUnitDaysPlural;
            public string TimeUnitDays;
            public string TimeUnitWeeksPlural;
            public string TimeUnitWeeks;
            public string TimeUnitMonthsPlural;
            public string TimeUnitMonths;
            public string TimeUnitYearsPlural;
            public string TimeUnitYears;
            public string OrderLineTypeRent;
            public string OrderLineTypeSale;
            public string OrderLineTypeAmount;
            public string OrderLineTypeAccessoryRent;
            public string OrderLineTypeAccessorySale;
            public string OrderLineTypeAccessoryAmount;
            public string OrderLineTypeItemPart;
            public string OrderLineTypeTransport;
            public string OrderLineTypeEnsurance;
            public string OrderLineTypeEnvironmentalTax;
            public string OrderLineTypeDeposit;
            public string OrderLineTypeCredited;
            public string OrderLineTypeNonPaymentPeriod;
            public string OrderLineTypeInfoLine;
            public string OrderLineTypeGeneralItemRent;
            public string OrderLineTypeGeneralItemSale;
            public string OrderLineTypeUsedTime;
            public string OrderLineTypeUsageStart;
            public string OrderLineTypeUsageEnd;
            public string OrderLineTypeUsageIncluded;
            public string OrderLineTypeInfoLineStatic;
            public string ObjectAccountTitle;
            public string ObjectAccountElementTitle;
            public string ObjectAddressTitle;
            public string ObjectAdmUserTitle;
            public string ObjectAdmUserTitlePlural;
            public string ObjectAdmUserProfileTitle;
            public string ObjectAdmUserProfileTitlePlural;
            public string ObjectAttachmentTitle;
            public string ObjectBankAccountTitle;
            public string ObjectBusinessPartnerTypesTitle;
            public string ObjectBusinessPartnerTypesTitlePlural;
            public string ObjectContractFranchiseTitle;
            public string ObjectContractItemHolderTitle;
            public string ObjectContractPartnerTitle;
            public string ObjectContractPartnerTitlePlural;
            public string ObjectContractPortalTitle;
            public string ObjectCountryTitle;
            public string ObjectCurrencyTitle;
            public string ObjectCurrencyTitlePlural;
            public string ObjectCustomerTitle;
            public string ObjectCustomerTitlePlural;
            public string ObjectCustomerEnsuranceTitle;
            public string ObjectCustomerGroupTitle;
            public string ObjectCustomerGroupTitlePlural;
            public string ObjectCustomerTypeTitle;
            public string ObjectCustomerTypeTitlePlural;
            public string ObjectCustomerActivityTitle;
            public string ObjectCustomerActivityTitlePlural;
            public string ObjectDataIntegrationAdaptorTitle;
            public string ObjectDataIntegrationAdaptorTitlePlural;
            public string ObjectEnvironmentalTaxTitle;
            public string ObjectEnvironmentalTaxTitlePlural;
            public string ObjectFinanceAccountTitle;
            public string ObjectFinanceAccountTitlePlural;
            public string ObjectFranchiseGiverTitle;
            public string ObjectFranchiseGiverTitlePlural;
            public string ObjectFranchiseGiverNonPaymentDayTitle;
            public string ObjectInvoiceTitle;
            public string ObjectItemTitle;
            public string ObjectItemAccessoryTitle;
            public string ObjectItemClassificationTitle;
            public string ObjectItemObjectTitle;
            public string ObjectItemObjectRentTitle;
            public string ObjectItemObjectSaleTitle;
            public string ObjectItemPartTitle;
            public string ObjectItemMasterTitle;
            public string ObjectItemMasterTitlePlural;
            public string ObjectItemRentTitle;
            public string ObjectItemSaleTitle;
            public string ObjectItemGroupTitle;
            public string ObjectItemGroupTitlePlural;
            public string ObjectItemHolderTitle;
            public string ObjectItemHolderTitlePlural;
            public string ObjectItemProducerTitle;
            public string ObjectItemProducerTitlePlural;
            public string ObjectItemSupplierTitle;
            public string ObjectItemSupplierTitlePlural;
            public string ObjectLanguageTitle;
            public string ObjectMessageCaseTitle;
            public string ObjectMessageMailTitle;
            public string ObjectMessageTaskTitle;
            public string ObjectOrderTitle;
            public string ObjectPaymentMethodTitle;
            public string ObjectPaymentMethodTitlePlural;
            public string ObjectPortalTitle;
            public string ObjectPortalTitlePlural;
            public string ObjectRenterTitle;
            public string ObjectRenterTitlePlural;
            public string ObjectRenterOrganisationTitle;
            public string ObjectRenterOrganisationTitlePlural;
            public string ObjectReturnControlTitle;
            public string ObjectRoyaltyGroupTitle;
            public string ObjectRoyaltyGroupTitlePlural;
            public string ObjectServiceControlTitle;
            public string ObjectServiceControlTitlePlural;
            public string ObjectServiceControlPeriodTitle;
            public string ObjectServiceControlUseTitle;
            public string ObjectServiceInstructionTitle;
            public string ObjectServiceGroupTitle;
            public string ObjectServiceGroupTitlePlural;
            public string ObjectServiceTypeTitle;
            public string ObjectServiceTypeTitlePlural;
            public string ObjectServiceSupplierTitle;
            public string ObjectServiceSupplierTitlePlural;
            public string ObjectSpecificationTypeTitle;
            public string ObjectSpecificationTypeTitlePlural;
            public string ObjectClassificationTitle;
            public string ObjectClassificationTitlePlural;
            public string ObjectTransportCodeTitle;
            public string ObjectTransportCodeTitlePlural;
            public string ObjectTransportZoneTitle;
            public string ObjectTransportZoneTitlePlural;
            public string ObjectTransportMatrixTitle;
            public string ObjectTransportMatrixTitlePlural;
            public string ObjectSystemTitle;
            public string ObjectTaxCodeTitle;
            public string ObjectTaxCodeTitlePlural;
            public string ObjectTransportSupplierTitle;
            public string ObjectTransportSupplierTitlePlural;
            public string ObjectTreeNodeTitle;
            public string ObjectTreeNodeTitlePlural;
            public string ObjectZipCodeTitle;
            public string ObjectUnknownTitle;
            public string DocumentTypeOrder;
            public string DocumentTypeOrderCopy;
            public string DocumentTypeInvoice;
            public string DocumentTypeReturnReceipt;
            public string DocumentTypePrimaryGuide;
            public string DocumentTypeGuide;
            public string DocumentTypeRentalTerms;
            public string DocumentTypeHintsAndAdvices;
            public string DocumentTypeTransportOrder;
            public string DocumentTypeInvoiceCopy;
            public string DocumentTypeQuotation;
        }
        /// <summary>
        /// Starts as the default struct value, so every text in it is null until the resources are
        /// loaded; callers showing these strings get null, not an empty string, before that.
        /// </summary>
        public GeneralResourcesStruct GeneralResources;
        /// <summary>
        /// Checks permission of a single permission  index in permission list (parameter)
        /// </summary>
        /// <param name="permissionType"></param>
        /// <returns>Struct with principle and additional information for caller</returns>
        public PermissionReturnStruct CheckPermission(long permissionType)
        {
            // The try block also handles PermissionList being null, because reading its Length
            // throws and control falls to the catch, which returns the same denied result.
            try
            {
                // Start from the "denied" answer: only a matching entry in the loop below changes
                // it, so an unmatched type keeps PermissionOk false, rights 0 and
                // RenterOrganisation.
                PermissionReturnStruct tmpStruct = new PermissionReturnStruct { PermissionOk = false, PermissionReaadWriteDelete = 0, BusinessPartnerType = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation };
                // An empty array would give the same result without this test, since the loop
                // below would not run; the test does not guard against null, which is left to the
                // catch.
                if (PermissionList.Length > 0)
                {
                    // The scan has no break, so every entry is visited and a later match
                    // overwrites an earlier one. Example: with entries (5, 1) and (5, 7),
                    // CheckPermission(5) returns PermissionOk true with rights 7;
                    // CheckPermission(6) returns the default denied struct.
                    for (int index = 0; index < PermissionList.Length; index++)
                    {
                        if (PermissionList[index].PermissionType == permissionType)
                        {
                            tmpStruct.PermissionOk = true;
                            tmpStruct.PermissionReaadWriteDelete = PermissionList[index].PermisionReadWriteDelete;
                            // The login's real BusinessPartnerType is copied only on a match; on a
                            // miss the result keeps RenterOrganisation whatever the actual login
                            // type is, so callers should test PermissionOk before relying on
                            // BusinessPartnerType.
                            tmpStruct.BusinessPartnerType = BusinessPartnerType;
                        }
                    }
                }
                return tmpStruct; // no permission found, not capsule found or other error
            }
            catch (Exception)
            {
                // Same default as in the try block, so a failed lookup and an unmatched permission
                // type look identical to the caller.
                PermissionReturnStruct tmpStruct = new PermissionReturnStruct { PermissionOk = false, PermissionReaadWriteDelete = 0, BusinessPartnerType = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation };
                return tmpStruct;   // no permission found, not capsule found or other error, throws no error message
            }
        }
        /// <summary>
        /// Check if a specific frontpage is available to this user
        /// </summary>
        /// <param name="frontpageType"></param>
        /// <returns></returns>
        public bool CheckFrontpage(long frontpageType)
        {
            // A null FrontpageList throws when Length is read; the catch turns that into false, so
            // this method never throws to its caller.
            try
            {
                bool bIsFrontpage = false;
                // With an empty array the result stays false, which is also what Any would return,
                // so this test only skips the LINQ call.
                if (FrontpageList.Length > 0)
                {
                    // Any stops at the first equal element, so duplicates make no difference here.
                    // Example: with FrontpageList {3, 8}, CheckFrontpage(8) is true and
                    // CheckFrontpage(4) is false.
                    bIsFrontpage = (FrontpageList.Any(x => x == frontpageType));
                }
                return bIsFrontpage;
            }
            catch (Exception)
            {
                return false;   // no frontpage found, not capsule found or other error, throws no error message
            }
        }
        /// <summary>
        /// Contains the web service link related to NetHire
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceNetHire.ServiceNetHire WsNh { get; set; }
        /// <summary>
        /// Contains the web service link related to Item
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceItem.ServiceItem WsItem { get; set; }        
        /// <summary>
        /// Contains the web service link related to Logon
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceLogon.ServiceLogon WsLogon { get; set; }
        /// <summary>
        /// Contains the web service link related to Statistic
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceStat.ServiceStat WsStat { get; set; }
        /// <summary>
        /// Contains the variables required for the log on process.
        /// </summary>
        public LogonInfo()
        {
            // Only the two form colors get non-default values here; the window state, position and
            // size properties stay 0 until assigned.
            FormTabColor = System.Drawing.Color.WhiteSmoke; // usual color of forms
            FormBackColor = Color.FromArgb(236, 233, 216);   // usual VS color
            // All four service proxies start as null, so every call through WsNh, WsItem, WsLogon
            // or WsStat needs them to be assigned first, or it fails with a null reference.
            WsNh = null;
            WsItem = null;
            WsLogon = null;
            WsStat = null;            
            // Language and License are the only reference members given objects here;
            // PermissionList, FrontpageList, GeneralResources' strings, UniqueHandle, Logon,
            // Password and the titles all remain null after construction.
            Language = new WebReferenceNetHire.Language();
            License = new WebReferenceLogon.License();
        }
        /// <summary>
        /// A key which is encapsulated within this structure to identify a login in an unique way.
        /// </summary>
        public string UniqueHandle { get; set; }
        /// <summary>
        /// Contains the unique logon link.
        /// </summary>
        public string Logon { get; set; }
        /// <summary>
        /// Contains the password for the login.
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Contains the name of the user.
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// Defaults to 0 and is not touched by the constructor, so 0 means it has not been set yet
        /// unless the logon can return 0 as a real id.
        /// </summary>
        public long LogonId { get; set; }
        /// <summary>
        /// Contains the general business partner type which is the login in this capsule. 
        /// Needed to check the permissions which differ within login type.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes BusinessPartnerType { get; set; }	// binary coded(!) general context of login 

        /// <summary>
        /// Contains the unique id of the logging in business partner
        /// </summary>
        public long BusinessPartnerId { get; set; }	// id 
        /// <summary>
        /// CheckPermission does not use this title; like the other title properties it is null
        /// until assigned, so display code must handle null.
        /// </summary>
        public string BusinessPartnerTitle { get; set; }	// title of e.g. renter organisation ore rental supplier...        
        
        /// <summary>
        /// Contains the super ordinated business partner type (if you are logging in as a renter having the rental supplier as father company).
        /// Needed to check the permissions which differ within login type.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes FatherBusinessPartnerType { get; set; }	// binary coded

        /// <summary>
        /// Contains the unique id of the super ordinated business partner.
        /// </summary>
        public long FatherBusinessPartnerId { get; set; }	// id
        /// <summary>
        /// Contains the title of the super ordinated business partner (father).
        /// </summary>
        public string FatherBusinessPartnerTitle { get; set; }	// title
        /// <summary>
        /// Contains the unique id of the franchise giver, e.g. in the case of being a renter or item holder by using
        /// the rental supplier.
        /// </summary>
        public long FranchiseGiverId { get; set; }	// id of franchise giver
        /// <summary>
        /// Contains the title of the franchise giver.
        /// </summary>        
        public string FranchiseGiverTitle { get; set; }	// title of franchise giver
        /// <summary>
        /// Contains the unique of the administration profile.
        /// </summary>        
        public long ProfileId { get; set; }	// administration profile id
        /// <summary>
        /// Contains the title of the administration profile.
        /// </summary>
        public string ProfileTitle { get; set; }	// administration profile title
        /// <summary>
        /// Contains the title of the branding if there is any.
        /// </summary>
        public string BrandingTitle { get; set; }
        /// <summary>
        /// Contains the text shown on the button/link to get to the logo.
        /// </summary>
        public string BrandingUrlTitle { get; set; }
        /// <summary>
        /// Contains the URL to an eventual official branders site.
        /// </summary>
        public string BrandingUrl { get; set; } 

        /// <summary>
        /// Contains whether overwriting prices is allowed for this login.
        /// </summary>
        public bool AllowOverWritingPricesFlag { get; set; }

        /// <summary>
        /// Contains the start state of the windows (all same) when the capsule started.
        /// </summary>
        public int WindowState { get; set; }	// normal, minimized, maximized
        /// <summary>
        /// Contains the top position of the windows on application start.
        /// </summary>
        public int WindowPositionX { get; set; }	// top
        /// <summary>
        /// Contains the left position of the windows on application start.
        /// </summary>
        public int WindowPositionY { get; set; }	// left
        /// <summary>
        /// Contains the x dimension of the windows on application start.
        /// </summary>
        public int WindowSizeX { get; set; }	// x dimension
        /// <summary>
        /// Contains the y dimension of the windows on application start.
        /// </summary>
        public int WindowSizeY { get; set; }	// y dimension
        /// <summary>
        /// Contains the back color of forms.
        /// </summary>
        public Color FormBackColor { get; set; }
        /// <summary>
        /// Set to WhiteSmoke in the constructor, while FormBackColor gets its own RGB value; the
        /// two are independent and either can be overwritten later.
        /// </summary>
        public Color FormTabColor { get; set; } 

        /// <summary>
        /// Not set by the constructor, so it is false until the logon code assigns it.
        /// </summary>
        public bool UseResponsibleAdmUserOnOrder { get; set; }
    }
} 
