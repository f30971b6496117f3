/*
 * Reacts to clicks in the main form's administration folder tree and in its shortcut links. The
 * tree handler reads an integer from the selected node's Tag and matches it against
 * EnumTreeViewFoldersAdministration. For most folders it then records the folder in _listViewType,
 * sets the content title, hides _panelSearch, rebuilds the list columns and requests that folder's
 * data. A few folders, and every shortcut link, instead fill fields on the shared _formLauncher
 * and call LaunchWindow, so the launched window gets whatever those fields hold at the moment of
 * the call. Each handler catches all exceptions and passes them to ShowGeneralError with its own
 * code.
 */
namespace QuaraZo.NetHirePro
{
    #region Namespaces
    using System;
    using System.Windows.Forms;
    using QuaraZo.NetHirePro.Helpers;
    using QuaraZo.NetHirePro.WebReferenceLogon;

    using DevComponents.DotNetBar;
    using QuaraZo.NetHirePro.Enums.Client;

    // ReSharper disable RedundantNameQualifier
    
    #endregion

    public partial class FormMain : System.Windows.Forms.Form
    {
        #region Events [TreeView Data in Administration Folders]

        /// <summary>
        /// Gets the information of the selected Node and show some info in the window.
        /// </summary>
        private void TreeViewAdministrationFoldersAfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // The whole handler runs inside one try, so a failure in any column builder, data call
            // or window launch ends the selection handling and is reported with code 100102.
            try
            {
                // The wait cursor covers the column build and data request of the chosen folder;
                // it is set back to the default only after the switch finishes.
                this.Cursor = Cursors.WaitCursor;
                // sender is cast straight to TreeView, so this handler only works when it is wired
                // to a TreeView; any other sender throws InvalidCastException, which the catch
                // reports.
                System.Windows.Forms.TreeView tv = (System.Windows.Forms.TreeView)sender;
                // The node's Tag must hold a boxed value that unboxes to int; a null Tag or a
                // value of another type throws and lands in the catch. A value that matches no
                // case falls through, since the switch has no default, leaving the list type,
                // title and panels as they were and only restoring the cursor.
                switch ((int)tv.SelectedNode.Tag)
                {
                    #region Administration
                    // Users is the one list folder that builds a search panel, through
                    // BuildSearchPanelUsers, instead of hiding _panelSearch. It is also the one
                    // list folder where no data call follows the column build.
                    case (int)EnumTreeViewFoldersAdministration.AdministrationUsers:
                        _listViewType = EnumListViewTypes.Users;
                        // The node's own display text becomes the panel title, so renaming a node
                        // in the tree changes the title without touching this code.
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        BuildSearchPanelUsers();
                        BuildListViewColumnsUsers();
                        break;
                    // From here on each list folder follows one pattern: set _listViewType, set
                    // the title from the node text, hide _panelSearch so a search panel shown
                    // earlier is not left on screen, build the columns, then fetch the rows.
                    // Adding a folder means adding an enum member, giving its node a matching Tag
                    // and writing a case with the same five steps.
                    case (int)EnumTreeViewFoldersAdministration.AdministrationUserProfiles:
                        _listViewType = EnumListViewTypes.UserProfiles;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        // In every list case the columns are built before the data call, so by the
                        // time the fetch runs the list already carries this folder's columns.
                        BuildListViewColumnsUserProfiles();
                        // The data calls in this switch take no arguments, unlike the tree node
                        // fetch at the end of the file, which passes a SearchFor_ListOfTreeNodes.
                        DataGetListOfUserProfiles();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.AdministrationUsersOnline:
                        _listViewType = EnumListViewTypes.UsersOnline;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsUsersOnline();
                        DataGetListOfUsersOnline();
                        break;
                    #endregion
                    #region Customers
                    case (int)EnumTreeViewFoldersAdministration.CustomerGroups:
                        _listViewType = EnumListViewTypes.CustomerGroups;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsCustomerGroups();
                        DataGetListOfCustomerGroups();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.CustomerTypes:
                        _listViewType = EnumListViewTypes.CustomerTypes;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsCustomerTypes();
                        DataGetListOfCustomerTypes();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.CustomerEnsurances:
                        _listViewType = EnumListViewTypes.CustomerEnsurances;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsCustomerEnsurances();
                        DataGetListOfCustomerEnsurances();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.CustomerDiscounts:
                        _listViewType = EnumListViewTypes.CustomerDiscounts;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsCustomerDiscounts();
                        DataGetListOfCustomerDiscounts();
                        break;
                    #endregion
                    #region Items
                    // The list type here is SpecificationTypes, without the Item prefix that the
                    // enum member and the column builder carry, and the data call is
                    // DataGetListOfSpecificationSets. Keep these names in step by hand when any of
                    // them is renamed.
                    case (int)EnumTreeViewFoldersAdministration.ItemSpecificationTypes:
                        _listViewType = EnumListViewTypes.SpecificationTypes;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsItemSpecificationTypes();
                        DataGetListOfSpecificationSets();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.ItemsClassification:
                        _listViewType = EnumListViewTypes.ItemClassifications;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsItemClassifications();
                        DataGetListOfItemClassifications();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.ItemsEnvironmentalTaxes:
                        _listViewType = EnumListViewTypes.EnvironmentalTaxes;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsEnvironmentalTaxes();
                        DataGetListOfEnvironmentalTaxes();
                        break;
                    // This folder maps to the list type ItemObjectFinanceAccounts, so any check of
                    // _listViewType for item finance accounts has to use that name.
                    case (int)EnumTreeViewFoldersAdministration.ItemFinanceAccounts:
                        _listViewType = EnumListViewTypes.ItemObjectFinanceAccounts;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsItemFinanceAccounts();
                        DataGetListOfItemFinanceAccounts();
                        break;
                    #endregion
                    #region Services
                    case (int)EnumTreeViewFoldersAdministration.ServicesGroups:
                        _listViewType = EnumListViewTypes.ServiceGroups;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsServiceGroups();
                        DataGetListOfServiceGroups();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.ServicesControl:
                        _listViewType = EnumListViewTypes.ServiceControls;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsServiceControls();
                        DataGetListOfServiceControls();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.ServicesTypes:
                        _listViewType = EnumListViewTypes.ServiceTypes;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsServiceTypes();
                        DataGetListOfServiceTypes();
                        break;
                    #endregion
                    #region Transportation
                    case (int)EnumTreeViewFoldersAdministration.TransportationCodes:
                        _listViewType = EnumListViewTypes.TransportCodes;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsTransportCodes();
                        DataGetListOfTransportCodes();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.TransportationMatrices:
                        _listViewType = EnumListViewTypes.TransportMatrices;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsTransportMatrices();
                        DataGetListOfTransportMatrices();
                        break;
                    #endregion
                    #region Partner
                    // Each partner kind gets its own list type, so _listViewType keeps renters,
                    // renter organisations, item holders, suppliers, producers, service and
                    // transport suppliers, franchise givers and portals apart.
                    case (int)EnumTreeViewFoldersAdministration.PartnerRenters:
                        _listViewType = EnumListViewTypes.Renters;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsRenters();
                        DataGetListOfRenters();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.PartnerRenterOrganisations:
                        _listViewType = EnumListViewTypes.RenterOrganisations;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsRenterOrganisations();
                        DataGetListOfRenterOrganisations();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.PartnerItemHolders:
                        _listViewType = EnumListViewTypes.ItemHolders;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsItemHolders();
                        DataGetListOfItemHolders();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.PartnerItemSuppliers:
                        _listViewType = EnumListViewTypes.ItemSuppliers;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsItemSuppliers();
                        DataGetListOfItemSuppliers();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.PartnerItemProducers:
                        _listViewType = EnumListViewTypes.ItemProducers;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsItemProducers();
                        DataGetListOfItemProducers();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.PartnerServiceSuppliers:
                        _listViewType = EnumListViewTypes.ServiceSuppliers;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsServiceSuppliers();
                        DataGetListOfServiceSuppliers();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.PartnerTransportSuppliers:
                        _listViewType = EnumListViewTypes.TransportSuppliers;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsTransportSuppliers();
                        DataGetListOfTransportSuppliers();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.PartnerFranchiseGivers:
                        _listViewType = EnumListViewTypes.FranchiseGivers;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsFranchiseGivers();
                        DataGetListOfFranchiseGivers();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.PartnerPortals:
                        _listViewType = EnumListViewTypes.Portals;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsPortals();
                        DataGetListOfPortals();
                        break;
                    #endregion
                	#region Contract
                    // The contract folders reuse partner names with a Contract prefix, but each
                    // has its own list type, column builder and data call. A change to a partner
                    // case, such as PartnerPortals, therefore leaves its contract counterpart
                    // untouched.
                    case (int)EnumTreeViewFoldersAdministration.ContractPartners:
                        _listViewType = EnumListViewTypes.ContractPartners;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsContractPartners();
                        DataGetListOfContractPartners();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.ContractItemHolders:
                        _listViewType = EnumListViewTypes.ContractItemHolders;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsContractItemHolders();
                        DataGetListOfContractItemHolders();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.ContractFranchiseGivers:
                        _listViewType = EnumListViewTypes.ContractFranchiseGivers;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsContractFranchiseGivers();
                        DataGetListOfContractFranchiseGivers();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.ContractPortals:
                        _listViewType = EnumListViewTypes.ContractPortals;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsContractPortals();
                        DataGetListOfContractPortals();
                        break;
                    #endregion
                    #region Miscellaneous
                    // Most miscellaneous folders follow the list pattern. The last three open a
                    // window through _formLauncher instead and leave _listViewType, the title and
                    // the search panel as they were.
                    case (int)EnumTreeViewFoldersAdministration.MiscellaneousCurrencies:
                        _listViewType = EnumListViewTypes.Currencies;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsCurrencies();
                        DataGetListOfCurrencies();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.MiscellaneousLanguages:
                        _listViewType = EnumListViewTypes.Languages;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsLanguages();
                        DataGetListOfLanguages();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.MiscellaneousCountries:
                        _listViewType = EnumListViewTypes.Countries;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsCountries();
                        DataGetListOfCountries();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.MiscellaneousPaymentMethods:
                        _listViewType = EnumListViewTypes.PaymentMethods;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsPaymentMethods();
                        DataGetListOfPaymentMethods();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.MiscellaneousTaxCodes:
                        _listViewType = EnumListViewTypes.TaxCodes;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsTaxCodes();
                        DataGetListOfTaxCodes();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.MiscellaneousNonPaymentDays:
                        _listViewType = EnumListViewTypes.NonPaymentDays;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsNonPaymentDays();
                        DataGetListOfNonPaymentDays();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.MiscellaneousDataIntegrationElements:
                        _listViewType = EnumListViewTypes.DataIntegrationElements;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsDataIntegrationElements();
                        DataGetListOfDataIntegrationElements();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.MiscellaneousDataIntegrationAdapters:
                        _listViewType = EnumListViewTypes.DataIntegrationAdapters;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsDataIntegrationAdapters();
                        DataGetListOfDataIntegrationAdapters();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.MiscellaneousSecurityLevels:
                        _listViewType = EnumListViewTypes.SecurityLevels;
                        SetPanelContentTitle(tv.SelectedNode.Text);
                        _panelSearch.Visible = false;
                        BuildListViewColumnsSecurityLevels();
                        DataGetListOfSecurityLevels();
                        break;
                    // Only WindowType is set for personal settings. ElementId and ReadOnly keep
                    // whatever an earlier launch left in _formLauncher, unlike the two cases
                    // below, which reset them to 0 and false.
                    case (int)EnumTreeViewFoldersAdministration.MiscellaneousPersonalSettings:
                        _formLauncher.WindowType = EnumWindowTypes.PersonalSettings;
                        LaunchWindow();
                        break;
                    // Test response and system info reset ElementId to 0 and ReadOnly to false
                    // before launching, so no element id or read-only flag from an earlier launch
                    // reaches these windows.
                    case (int)EnumTreeViewFoldersAdministration.MiscellaneousTestResponse:
                        _formLauncher.WindowType = EnumWindowTypes.TestResponse;
                        _formLauncher.ElementId = 0;
                        _formLauncher.ReadOnly = false;
                        LaunchWindow();
                        break;
                    case (int)EnumTreeViewFoldersAdministration.MiscellaneousSystemInfo:
                        _formLauncher.WindowType = EnumWindowTypes.SystemInfo;
                        _formLauncher.ElementId = 0;
                        _formLauncher.ReadOnly = false;
                        LaunchWindow();
                        break;
                    #endregion
                }
                // Reached only when the switch completes without throwing; for the window folders
                // this runs after LaunchWindow returns.
                this.Cursor = Cursors.Default;
            }
            catch (System.Exception ex)
            {
                // The code 100102 identifies this handler in the error shown; the other handlers
                // in this file use 100103 to 100106 and 100109.
                ShowGeneralError("100102", ex);
            }
        }

        #endregion
        #region Events [ShortCuts Links]

        /// <summary>
        /// Opens the order detail window with element id 0 and editing allowed. The four simple
        /// shortcut handlers share this shape and differ only in window type and error code.
        /// </summary>
        private void LinkLabelOrdersShortCut1LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                _formLauncher.WindowType = EnumWindowTypes.OrderDetail;
                // ElementId and ReadOnly are set on every launch because _formLauncher is a shared
                // field. Without these lines the window would receive the id and flag from the
                // previous launch.
                _formLauncher.ElementId = 0;
                _formLauncher.ReadOnly = false;
                LaunchWindow();
            }
            catch (System.Exception ex)
            {
                ShowGeneralError("100103", ex);
            }
        }

        /// <summary>
        /// Launches the AddItem window with element id 0 and editing allowed, and reports failures
        /// as 100104.
        /// </summary>
        private void LinkLabelOrdersShortCut2LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                _formLauncher.WindowType = EnumWindowTypes.AddItem;
                _formLauncher.ElementId = 0;
                _formLauncher.ReadOnly = false;
                LaunchWindow();
            }
            catch (System.Exception ex)
            {
                ShowGeneralError("100104", ex);
            }
        }

        /// <summary>
        /// Launches the quotation order detail window with element id 0 and editing allowed, and
        /// reports failures as 100105.
        /// </summary>
        private void LinkLabelOrdersShortCut3LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                _formLauncher.WindowType = EnumWindowTypes.QuotationOrderDetail;
                _formLauncher.ElementId = 0;
                _formLauncher.ReadOnly = false;
                LaunchWindow();
            }
            catch (System.Exception ex)
            {
                ShowGeneralError("100105", ex);
            }
        }

        /// <summary>
        /// Launches the customer detail window with element id 0 and editing allowed, and reports
        /// failures as 100106.
        /// </summary>
        private void LinkLabelCustomersShortCut1LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                _formLauncher.WindowType = EnumWindowTypes.CustomerDetail;
                _formLauncher.ElementId = 0;
                _formLauncher.ReadOnly = false;
                LaunchWindow();
            }
            catch (System.Exception ex)
            {
                ShowGeneralError("100106", ex);
            }
        }

        /// <summary>
        /// Acts only for a logon whose business partner type is System. For any other type the
        /// click does nothing and no message is shown.
        /// </summary>
        private void LinkLabelItemsShortCut1LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (_currentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
                {
                    // A tree node detail window also takes a father id, a father title and a
                    // launch string besides the fields the other shortcuts set. All of them are
                    // assigned here, the title and string cleared, so none carries over from an
                    // earlier launch of a different window.
                    _formLauncher.WindowType = EnumWindowTypes.TreeNodeDetail;
                    _formLauncher.ElementId = 0;
                    // The same id 1 is used for FatherId here and for treeNodeId in the refresh
                    // below. Changing one without the other makes the reloaded list differ from
                    // the node handed to the window.
                    _formLauncher.FatherId = 1;
                    _formLauncher.FatherTitle = "";
                    _formLauncher.LaunchString = "";
                    _formLauncher.ReadOnly = false;
                    LaunchWindow();
                    // Runs after LaunchWindow returns and requests the tree node list again with
                    // treeNodeId 1. A failure in either call is reported as 100109.
                    DataGetListOfTreeNodes(new SearchFor_ListOfTreeNodes { treeNodeId = 1 });
                }
            }
            catch (System.Exception ex)
            {
                ShowGeneralError("100109", ex);
            }
        }
        #endregion
    }

    // ReSharper restore RedundantNameQualifier
}
