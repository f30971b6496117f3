namespace QuaraZo.NetHirePro
{
    /// <summary>
    /// Tag values of the navigation trees and the search combos of the main window.
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// Folder tags. The order tree tags its folders 1 to 5 (FormMain.17); the administration
        /// folders follow, apart from the leaf values below, so selecting a folder opens nothing.
        /// </summary>
        internal enum EnumMainMenuFolderTypes
        {
            OrderFastRunning = 1, OrderFastClosed, OrderFastDeleted, OrderTransport, OrderQuotation,
            MyProfile, DataBankManagement, Countries, PartnerAddresses, Contracts, Shortcodes
        }

        /// <summary>
        /// Leaves of the administration tree, as TreeViewAdministrationFoldersAfterSelect acts on them.
        /// </summary>
        internal enum EnumTreeViewFoldersAdministration
        {
            AdministrationUsers = 100, AdministrationUserProfiles, AdministrationUsersOnline,
            CustomerGroups, CustomerTypes, CustomerEnsurances, CustomerDiscounts,
            ItemSpecificationTypes, ItemsClassification, ItemsEnvironmentalTaxes, ItemFinanceAccounts,
            ServicesGroups, ServicesControl, ServicesTypes, TransportationCodes, TransportationMatrices,
            PartnerRenters, PartnerRenterOrganisations, PartnerItemHolders, PartnerItemSuppliers, PartnerItemProducers,
            PartnerServiceSuppliers, PartnerTransportSuppliers, PartnerFranchiseGivers, PartnerPortals,
            ContractPartners, ContractItemHolders, ContractFranchiseGivers, ContractPortals,
            MiscellaneousCurrencies, MiscellaneousLanguages, MiscellaneousCountries, MiscellaneousPaymentMethods,
            MiscellaneousTaxCodes, MiscellaneousNonPaymentDays, MiscellaneousDataIntegrationElements,
            MiscellaneousDataIntegrationAdapters, MiscellaneousSecurityLevels, MiscellaneousPersonalSettings,
            MiscellaneousTestResponse, MiscellaneousSystemInfo
        }

        /// <summary>
        /// Leaf tags the administration tree builder (FormMain.21) sets. Its six folders hold the
        /// handler's six groups in the handler's order, with the same partner-type and licence
        /// conditions, so each leaf carries the value of the handler case at its place. The sixth
        /// leaf of the last folder has no list of its own.
        /// </summary>
        internal enum EnumMainMenuContentTypes
        {
            MyProfile = (int)EnumTreeViewFoldersAdministration.AdministrationUsers,
            Users = (int)EnumTreeViewFoldersAdministration.AdministrationUserProfiles,
            Logging = (int)EnumTreeViewFoldersAdministration.AdministrationUsersOnline,
            DataBankConfiguration = (int)EnumTreeViewFoldersAdministration.CustomerGroups,
            DataBanks = (int)EnumTreeViewFoldersAdministration.CustomerTypes,
            DataBankPaths = (int)EnumTreeViewFoldersAdministration.CustomerEnsurances,
            DataBankVacationNames = (int)EnumTreeViewFoldersAdministration.CustomerDiscounts,
            Countries = (int)EnumTreeViewFoldersAdministration.ItemSpecificationTypes,
            Regions = (int)EnumTreeViewFoldersAdministration.ItemsClassification,
            FranchiseModel3Countries = (int)EnumTreeViewFoldersAdministration.ItemsEnvironmentalTaxes,
            Cities = (int)EnumTreeViewFoldersAdministration.ItemFinanceAccounts,
            PostalCodes = (int)EnumTreeViewFoldersAdministration.ServicesGroups,
            Addresses = (int)EnumTreeViewFoldersAdministration.ServicesControl,
            AddressStreets = (int)EnumTreeViewFoldersAdministration.ServicesTypes,
            AddressFormOfAddresses = (int)EnumTreeViewFoldersAdministration.TransportationCodes,
            AddressSalutations = (int)EnumTreeViewFoldersAdministration.TransportationMatrices,
            Renter = (int)EnumTreeViewFoldersAdministration.PartnerRenters,
            FranchiseGiver = (int)EnumTreeViewFoldersAdministration.PartnerRenterOrganisations,
            ItemHolder = (int)EnumTreeViewFoldersAdministration.PartnerItemHolders,
            ItemSupplier = (int)EnumTreeViewFoldersAdministration.PartnerItemSuppliers,
            ItemProducer = (int)EnumTreeViewFoldersAdministration.PartnerItemProducers,
            ServiceSupplier = (int)EnumTreeViewFoldersAdministration.PartnerServiceSuppliers,
            TransportSupplier = (int)EnumTreeViewFoldersAdministration.PartnerTransportSuppliers,
            DebitorIds = (int)EnumTreeViewFoldersAdministration.PartnerFranchiseGivers,
            ElectronicForms = (int)EnumTreeViewFoldersAdministration.PartnerPortals,
            RentalContracts = (int)EnumTreeViewFoldersAdministration.ContractPartners,
            ItemSupplierContracts = (int)EnumTreeViewFoldersAdministration.ContractItemHolders,
            FranchiseContracts = (int)EnumTreeViewFoldersAdministration.ContractFranchiseGivers,
            FranchiseApplications = (int)EnumTreeViewFoldersAdministration.ContractPortals,
            CaseShortcodes = (int)EnumTreeViewFoldersAdministration.MiscellaneousCurrencies,
            OrderShortcodes = (int)EnumTreeViewFoldersAdministration.MiscellaneousLanguages,
            ItemObjectShortcodes = (int)EnumTreeViewFoldersAdministration.MiscellaneousCountries,
            CustomerShortcodes = (int)EnumTreeViewFoldersAdministration.MiscellaneousPaymentMethods,
            ShortcodeVariations = (int)EnumTreeViewFoldersAdministration.MiscellaneousTaxCodes,
            CaseShortcodeEndings = 0,
            OrderShortcodeEndings = (int)EnumTreeViewFoldersAdministration.MiscellaneousNonPaymentDays,
            ItemObjectShortcodeEndings = (int)EnumTreeViewFoldersAdministration.MiscellaneousDataIntegrationElements,
            ObjectShortCodeEndings = (int)EnumTreeViewFoldersAdministration.MiscellaneousDataIntegrationAdapters,
            ShortcodeVariableTypes = (int)EnumTreeViewFoldersAdministration.MiscellaneousSecurityLevels,
            CustomerShortcodeEndings = (int)EnumTreeViewFoldersAdministration.MiscellaneousPersonalSettings,
            ShortcodeVariableColors = (int)EnumTreeViewFoldersAdministration.MiscellaneousTestResponse,
            ShortcodeVariableDimensions = (int)EnumTreeViewFoldersAdministration.MiscellaneousSystemInfo
        }

        /// <summary>
        /// Positions of the order search panel's "among" combo (ButtonSearchClick stores its index).
        /// </summary>
        internal enum EnumSearchAmongTypes { NotClosed = 0, Closed, Deleted }

        /// <summary>
        /// Images of _imageListIcons given to list rows; reports get the Shortcuts pane's icon.
        /// </summary>
        internal enum ListViewIcons { Report = 14 }
    }
}
