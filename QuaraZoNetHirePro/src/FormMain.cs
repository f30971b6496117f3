using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.Attributes;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Main.Splash;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceStat;
using EnumBasicSystemTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBasicSystemTypes;
using LogonInfo = QuaraZo.NetHirePro.Helpers.LogonInfo;
using PartnerStruct = QuaraZo.NetHirePro.WebReferenceNetHire.PartnerStruct;

namespace QuaraZo.NetHirePro
{
    public partial class FormMain : Form
    {
        #region Public Constants

        /// <summary> program version. </summary>
        public const string ProgramVersion = "5.5.4.000";
        /// <summary> server minimum version. </summary>
        public const string ServerMinimumVersion = "5.5.0.2";
        /// <summary> report footer title. </summary>
        public const string ReportFooterTitle = "";

        #endregion

        #region Private Constants

        /// <summary> last selected account object type. </summary>
        private const int LastSelectedAccountObjectType = -1;
        /// <summary> default search panel size. </summary>
        private const int DefaultSearchPanelSize = 144;
        /// <summary> const max number of recent. </summary>
        private const int ConstMaxNumberOfRecent = 20;
        /// <summary> image index for deleted icon. </summary>
        private const int ImageIndexForDeletedIcon = 17;

        #endregion
        #region Private Fields

        /// <summary> the container for the designer. </summary>
        private IContainer components;
        /// <summary> the splash dialog. </summary>
        private static FormSplash _splashDialog;
        /// <summary> the ws logon. </summary>
        internal static ServiceLogon WsLogon;
        /// <summary> the ws net hire. </summary>
        internal static ServiceNetHire WsNetHire;
        /// <summary> the ws item. </summary>
        internal static ServiceItem WsItem;
        /// <summary> the ws statistics. </summary>
        internal static ServiceStat WsStat;

        /// <summary> indicator for preload executed or not. </summary>
        private bool _preLoadExecuted;

        /// <summary> indicator for logged on success or not. </summary>
        private bool _logonSucces;

        /// <summary> the dot net bar manager1. </summary>
        private DotNetBarManager _dotNetBarManager1;
        /// <summary> the bar left dock site. </summary>
        private DockSite _barLeftDockSite;
        /// <summary> the bar right dock site. </summary>
        private DockSite _barRightDockSite;
        /// <summary> the bar top dock site. </summary>
        private DockSite _barTopDockSite;
        /// <summary> the bar bottom dock site. </summary>
        private DockSite _barBottomDockSite;
        /// <summary> the navigation pane main. </summary>
        private NavigationPane _navigationPaneMain;
        /// <summary> the splitter vertical. </summary>
        private Splitter _splitterVertical;
        /// <summary> the panel content. </summary>
        private Panel _panelContent;
        /// <summary> the listview content. </summary>
        private ListView _listViewContent;
        /// <summary> the splitter horizontal. </summary>
        private Splitter _splitterHorizontal;
        /// <summary> the panel search. </summary>
        private Panel _panelSearch;
        /// <summary> the groupbox advanced search. </summary>
        private GroupBox _groupBoxAdvancedSearch;
        /// <summary> the groupbox fast search. </summary>
        private GroupBox _groupBoxFastSearch;
        /// <summary> the button fast search. </summary>
        private Button _buttonFastSearch;
        /// <summary> the combo box fast search. </summary>
        private ComboBox _comboBoxFastSearch;
        /// <summary> the groupbox search. </summary>
        private GroupBox _groupBoxSearch;
        /// <summary> the button search. </summary>
        private Button _buttonSearch;
        /// <summary> the combo box search among. </summary>
        private ComboBox _comboBoxSearchAmong;
        /// <summary> the combo box search in. </summary>
        private ComboBox _comboBoxSearchIn;
        /// <summary> the text box search. </summary>
        private TextBox _textBoxSearch;
        /// <summary> the label search among. </summary>
        private Label _labelSearchAmong;
        /// <summary> the label search in. </summary>
        private Label _labelSearchIn;
        /// <summary> the label search. </summary>
        private Label _labelSearch;
        /// <summary> the radio button advanced search. </summary>
        private RadioButton _radioButtonAdvancedSearch;
        /// <summary> the panel ex page title. </summary>
        private PanelEx _panelExPageTitle;
        /// <summary> the label page title. </summary>
        private Label _labelPageTitle;
        /// <summary> the image list icons. </summary>
        private ImageList _imageListIcons;
        /// <summary> the image list logo. </summary>
        private ImageList _imageListLogo;
        /// <summary> the image list menu. </summary>
        private ImageList _imageListMenu;
        /// <summary> the image list tree view. </summary>
        private ImageList _imageListTreeView;
        /// <summary> the help provider 1. </summary>
        private HelpProvider _helpProvider1;

        /// <summary> info describing the current logon. </summary>
        private readonly LogonInfo _currentLogonInfo;
        /// <summary> the launcher for the form. </summary>
        private readonly LaunchWindowParameters _formLauncher;

        /// <summary> the my recent list. </summary>
        private AdmUserRecentElement[] _myRecentList;
        /// <summary> the server list. </summary>
        private readonly ArrayList _serverList;
        /// <summary> the partner list. </summary>
        private PartnerStruct[] _partnerList;
        /// <summary> the my resource manager. </summary>
        private ResourceManager _myResourceManager;
        /// <summary> all command line arguments. </summary>
        private string[] _myCommandLineArguments;
        /// <summary> List of the customers for account object. </summary>
        private long[] _renterList;

        /// <summary> the customer last search type. </summary>
        private EnumCustomerSearchTypes _customerLastSearchType;
        /// <summary> the customer last search text. </summary>
        private string _customerLastSearchText;
        /// <summary> the order last search type. </summary>
        private EnumOrderSearchTypes _orderLastSearchType;
        /// <summary> the order last search text. </summary>
        private string _orderLastSearchText;
        /// <summary> the order last search among type. </summary>
        private int _orderLastSearchAmongType;
        /// <summary> the invoice last search type. </summary>
        private EnumInvoiceSearchTypes _invoiceLastSearchType;
        /// <summary> the invoice last search text. </summary>
        private string _invoiceLastSearchText;

        /// <summary> the quotation order last search type. </summary>
        private EnumQuotationOrderSearchTypes _quotationOrderLastSearchType;

        #region Master Items

        /// <summary> the item object last search type. </summary>
        private EnumItemObjectSearchTypes _itemObjectLastSearchType;
        /// <summary> the item object last search text. </summary>
        private string _itemObjectLastSearchText;

        #endregion

        /// <summary> the message case last search type. </summary>
        private EnumMessageCaseSearchTypes _messageCaseLastSearchType;
        /// <summary> the message case last search text. </summary>
        private string _messageCaseLastSearchText;

        /// <summary> the item master last search text. </summary>
        private string _itemMasterLastSearchText;
        /// <summary> the item master last search type. </summary>
        private EnumItemMasterSearchTypes _itemMasterLastSearchType;

        /// <summary> the message case upcomming last search type. </summary>
        private EnumMessageCaseUpcommingSearchTypes _messageCaseUpcommingLastSearchType;
        /// <summary> the adm user last search type. </summary>
        private EnumAdmUserSearchTypes _admUserLastSearchType;
        /// <summary> the adm user last search text. </summary>
        private string _admUserLastSearchText;

        /// <summary> the order last sort column index. </summary>
        private int _orderLastSortColumnIndex;
        /// <summary> the order last sorting. </summary>
        private SortOrder _orderLastSorting;
        /// <summary> identifier for the order last selected. </summary>
        private long _orderLastSelectedId;

        /// <summary> the quotation order last sort column index. </summary>
        private int _quotationOrderLastSortColumnIndex;
        /// <summary> the quotation order last sorting. </summary>
        private SortOrder _quotationOrderLastSorting;
        /// <summary> identifier for the quotation order last selected. </summary>
        private long _quotationOrderLastSelectedId;

        /// <summary> the customer last sort column index. </summary>
        private int _customerLastSortColumnIndex;
        /// <summary> the customer last sorting. </summary>
        private SortOrder _customerLastSorting;
        /// <summary> identifier for the customer last selected. </summary>
        private long _customerLastSelectedId;
        /// <summary> the item object last sort column index. </summary>
        private int _itemObjectLastSortColumnIndex;
        /// <summary> the item object last sorting. </summary>
        private SortOrder _itemObjectLastSorting;
        /// <summary> identifier for the item object last selected. </summary>
        private long _itemObjectLastSelectedId;
        /// <summary> the item master last sort column index. </summary>
        private int _itemMasterLastSortColumnIndex;
        /// <summary> the item master last sorting. </summary>
        private SortOrder _itemMasterLastSorting;
        /// <summary> identifier for the item master last selected. </summary>
        private long _itemMasterLastSelectedId;

        /// <summary> the message case last sort column index. </summary>
        private int _messageCaseLastSortColumnIndex;
        /// <summary> the message case last sorting. </summary>
        private SortOrder _messageCaseLastSorting;
        /// <summary> identifier for the message case last selected. </summary>
        private long _messageCaseLastSelectedId;
        /// <summary> the message case upcomming last sort column index. </summary>
        private int _messageCaseUpcommingLastSortColumnIndex;
        /// <summary> the message case upcomming last sorting. </summary>
        private SortOrder _messageCaseUpcommingLastSorting;
        /// <summary> identifier for the message case upcomming last selected. </summary>
        private long _messageCaseUpcommingLastSelectedId;

        /// <summary> the adm user last sort column index. </summary>
        private int _admUserLastSortColumnIndex;
        /// <summary> the adm user last sorting. </summary>
        private SortOrder _admUserLastSorting;
        /// <summary> identifier for the adm user last selected. </summary>
        private long _admUserLastSelectedId;

        /// <summary> the menu context menu orders. </summary>
        private readonly ContextMenu _mnuContextMenuOrders;
        /// <summary> the menu context menu customers. </summary>
        private readonly ContextMenu _mnuContextMenuCustomers;
        /// <summary> the menu context menu item object. </summary>
        private readonly ContextMenu _mnuContextMenuItemObjects;
        /// <summary> the menu context menu item master. </summary>
        private readonly ContextMenu _mnuContextMenuItemMasters;
        /// <summary> the menu context menu cases. </summary>
        private readonly ContextMenu _mnuContextMenuCases;
        /// <summary> the menu context menu message mails. </summary>
        private readonly ContextMenu _mnuContextMenuMessageMails;
        /// <summary> the menu context menu message tasks. </summary>
        private readonly ContextMenu _mnuContextMenuMessageTasks;
        /// <summary> the menu context menu invoices. </summary>
        private readonly ContextMenu _mnuContextMenuInvoices;
        /// <summary> the menu context menu reports. </summary>
        private readonly ContextMenu _mnuContextMenuReports;
        /// <summary> the menu context menu transport orders. </summary>
        private readonly ContextMenu _mnuContextMenuTransportOrders;
        /// <summary> the menu context menu quotation orders. </summary>
        private readonly ContextMenu _mnuContextMenuQuotationOrders;
        /// <summary> the menu context menu accounts. </summary>
        private readonly ContextMenu _mnuContextMenuAccounts;
        /// <summary> the menu context menu default. </summary>
        private readonly ContextMenu _mnuContextMenuDefault;
        /// <summary> the menu context menu users online. </summary>
        private readonly ContextMenu _mnuContextMenuUsersOnline;
        /// <summary> the menu context menu tree view items. </summary>
        private readonly ContextMenu _mnuContextMenuTreeViewItems;
        /// <summary> the menu context menu cases upcomming. </summary>
        private readonly ContextMenu _mnuContextMenuCasesUpcomming;

        /// <summary> the advanced search orders. </summary>
        private readonly Panel _panelAdvancedSearchOrders;
        /// <summary> the panel advanced search customers. </summary>
        private readonly Panel _panelAdvancedSearchCustomers;
        /// <summary> the panel advanced search master items. </summary>
        private readonly Panel _panelAdvancedSearchMasterItems;
        /// <summary> the panel advanced search invoices. </summary>
        private readonly Panel _panelAdvancedSearchInvoices;
        /// <summary> the panel advanced search cases upcomming. </summary>
        private readonly Panel _panelAdvancedSearchCasesUpcomming;
        /// <summary> the panel advanced search cases. </summary>
        private readonly Panel _panelAdvancedSearchCases;
        /// <summary> the panel advanced search users. </summary>
        private readonly Panel _panelAdvancedSearchUsers;

        /// <summary> the listview short cuts recent. </summary>
        private readonly ListView _listviewShortCutsRecent;

        /// <summary> the treeview items. </summary>
        private readonly TreeView _treeviewItems;
        /// <summary> the current node. </summary>
        private ItemTreeNode _currentNode;

        /// <summary> A value indicating whether the advanced search visible. </summary>
        private bool _advancedSearchVisible;
        /// <summary> the help topic title. </summary>
        private string _helpTopicTitle;

        /// <summary> the list view sort column. </summary>
        private int _listViewSortColumn;

        /// <summary> type of the main menu. </summary>
        private EnumMainMenuTypes _mainMenuType;
        /// <summary> type of the list view. </summary>
        private EnumListViewTypes _listViewType;

        #endregion

        #region Private Menus
        #region Private Functions

        /// <summary>
        /// Builds the menu bar.
        /// </summary>
        private void BuildMenuBar()
        {
            // Builds the main menu bar in code rather than the designer, because the wording and
            // which items appear depend on the logged-on business partner type, the licensed basic
            // system type and whether branding data is present. Any exception while building is
            // caught and shown as a general error with code "100018", so a failure leaves the form
            // running with a partial or missing menu.
            try
            {
                // The bar is created with the same key used as its Name. Other code can look the
                // bar up by that name in the manager, so changing one without the other would
                // break such lookups.
                var bar = new Bar("MenuBar")
                {
                    Name = "MenuBar"
                };
                // MenuBar makes this bar behave as the application menu strip rather than a
                // toolbar, and Stretch makes it span the full width of the top dock site so the
                // far-aligned logo or branding link ends up at the right edge.
                bar.MenuBar = true;
                bar.Stretch = true;
                // The bar is added to the manager before DockSide is set. Docking is handled by
                // the manager's dock sites, so the bar has to belong to the manager first for the
                // top placement to take effect.
                _dotNetBarManager1.Bars.Add(bar);
                bar.DockSide = eDockSide.Top;

                // Create menu bar items
                ButtonItem subItem;
                // Every menu caption is read from the resource manager by key, so the menu follows
                // the language loaded into _myResourceManager. A key missing from the resources
                // yields a null caption rather than an exception.
                ButtonItem item = new ButtonItem("mbFile", _myResourceManager.GetString("menuBarFile"));
                bar.Items.Add(item);
                // The "New" entry is both a submenu and a button with a Ctrl+N shortcut. The
                // subItem variable is reassigned on each Add through the assignment inside the
                // call, so each Shortcuts or Enabled line applies to the item added just before
                // it.
                item.SubItems.Add(subItem = new ButtonItem("mbNew", _myResourceManager.GetString("menuBarNew"))
                {
                    ButtonStyle = eButtonStyle.ImageAndText,
                    ImageIndex = 0
                });
                subItem.Shortcuts.Add(eShortcut.CtrlN);

                // Creating an order, a customer or an item object is offered only to renters.
                // Other business partner types see just the mail and case entries under New.
                if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                {
                    // The SalesReports system type uses the plain captions. Every other system
                    // type uses the "_Asset" resource keys, which give the same commands wording
                    // suited to asset handling. The item names such as "mbNewOrder" stay the same
                    // in both branches, so click handling does not need to know which wording was
                    // chosen.
                    if (_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.SalesReports)
                    {
                        subItem.SubItems.Add(new ButtonItem("mbNewOrder", _myResourceManager.GetString("menuBarNewOrder")));
                        subItem.SubItems.Add(new ButtonItem("mbNewCustomer", _myResourceManager.GetString("menuBarNewCustomer")));
                        subItem.SubItems.Add(new ButtonItem("mbNewItemObject", _myResourceManager.GetString("menuBarNewItemObject")));
                    }
                    else
                    {
                        // These are the same three items as in the SalesReports branch, with only
                        // the resource keys changed to their "_Asset" variants.
                        subItem.SubItems.Add(new ButtonItem("mbNewOrder", _myResourceManager.GetString("menuBarNewOrder_Asset")));
                        subItem.SubItems.Add(new ButtonItem("mbNewCustomer", _myResourceManager.GetString("menuBarNewCustomer_Asset")));
                        subItem.SubItems.Add(new ButtonItem("mbNewItemObject", _myResourceManager.GetString("menuBarNewItemObject_Asset")));
                    }
                }

                // New mail is offered to every partner type, whatever the license, so it sits
                // outside the renter check.
                subItem.SubItems.Add(new ButtonItem("mbNewMessageMail", _myResourceManager.GetString("menuBarNewMessageMail")));

                // New case is also offered to every partner type, but its caption follows the same
                // SalesReports versus asset wording rule as the renter items above.
                if (_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.SalesReports)
                {
                    subItem.SubItems.Add(new ButtonItem("mbNewMessageCase", _myResourceManager.GetString("menuBarNewMessageCase")));
                }
                else
                {
                    subItem.SubItems.Add(new ButtonItem("mbNewMessageCase", _myResourceManager.GetString("menuBarNewMessageCase_Asset")));
                }

                // Each ImageIndex refers to a position in the image list the bar manager uses for
                // menu images. Reordering that image list would change the icons shown here.
                item.SubItems.Add(subItem = new ButtonItem("mbOpen", _myResourceManager.GetString("menuBarOpen"))
                {
                    ButtonStyle = eButtonStyle.ImageAndText,
                    ImageIndex = 1
                });
                subItem.Shortcuts.Add(eShortcut.CtrlO);
                // BeginGroup draws a separator above this item, which splits the File menu into
                // new/open, print, recent, logoff and exit groups.
                item.SubItems.Add(subItem = new ButtonItem("mbPrint", _myResourceManager.GetString("menuBarPrint"))
                {
                    BeginGroup = true,
                    ButtonStyle = eButtonStyle.ImageAndText,
                    ImageIndex = 4
                });
                subItem.Shortcuts.Add(eShortcut.CtrlP);
                // Print list uses the same icon index as Print, so both print commands look alike.
                item.SubItems.Add(subItem = new ButtonItem("mbPrintList", _myResourceManager.GetString("menuBarPrintList"))
                {
                    ButtonStyle = eButtonStyle.ImageAndText,
                    ImageIndex = 4
                });
                // The Recent submenu is created empty here. Its entries are not filled in by this
                // method.
                item.SubItems.Add(subItem = new ButtonItem("mbRecent", _myResourceManager.GetString("menuBarRecent"))
                {
                    BeginGroup = true
                });
                // Logoff is bound to Ctrl+L, so it does not clash with Cut (Ctrl+X) in the Edit
                // menu below.
                item.SubItems.Add(subItem = new ButtonItem("mbLogoff", _myResourceManager.GetString("menuBarLogoff"))
                {
                    BeginGroup = true
                });
                subItem.Shortcuts.Add(eShortcut.CtrlL);
                // Logoff starts disabled, so it cannot be chosen until something else in the form
                // enables it.
                subItem.Enabled = false;
                // Exit is bound to Ctrl+Q and placed in its own group at the bottom of the File
                // menu.
                item.SubItems.Add(subItem = new ButtonItem("mbExit", _myResourceManager.GetString("menuBarExit"))
                {
                    BeginGroup = true,
                    ButtonStyle = eButtonStyle.ImageAndText,
                    ImageIndex = 7
                });
                subItem.Shortcuts.Add(eShortcut.CtrlQ);

                // The item variable is reused for each top-level menu. Sub-items added after this
                // point go to the Edit menu until item is reassigned.
                item = new ButtonItem("mbEdit", _myResourceManager.GetString("menuBarEdit"));
                bar.Items.Add(item);
                item.SubItems.Add(subItem = new ButtonItem("mbCut", _myResourceManager.GetString("menuBarCut"))
                {
                    ButtonStyle = eButtonStyle.ImageAndText,
                    ImageIndex = 9
                });
                // Ctrl+X is registered only on Cut.
                subItem.Shortcuts.Add(eShortcut.CtrlX);
                item.SubItems.Add(subItem = new ButtonItem("mbCopy", _myResourceManager.GetString("menuBarCopy"))
                {
                    ButtonStyle = eButtonStyle.ImageAndText,
                    ImageIndex = 8
                });
                subItem.Shortcuts.Add(eShortcut.CtrlC);
                item.SubItems.Add(subItem = new ButtonItem("mbPaste", _myResourceManager.GetString("menuBarPaste"))
                {
                    ButtonStyle = eButtonStyle.ImageAndText,
                    ImageIndex = 10
                });
                subItem.Shortcuts.Add(eShortcut.CtrlV);
                // Delete gets a separator and no keyboard shortcut.
                item.SubItems.Add(subItem = new ButtonItem("mbDelete", _myResourceManager.GetString("menuBarDelete"))
                {
                    BeginGroup = true,
                    ButtonStyle = eButtonStyle.ImageAndText,
                    ImageIndex = 3
                });

                // The Functions menu holds only Personal settings in this method.
                item = new ButtonItem("mbFunctions", _myResourceManager.GetString("menuBarFunctions"));
                bar.Items.Add(item);
                item.SubItems.Add(subItem = new ButtonItem("mbPersonalSettings", _myResourceManager.GetString("menuBarPersonalSettings"))
                {
                    ButtonStyle = eButtonStyle.ImageAndText,
                    ImageIndex = 11
                });

                // The Shortcuts menu repeats the common create commands as direct entries, all
                // with the same icon index 14. Unlike the New submenu, these are not limited to
                // renters.
                item = new ButtonItem("mbShortcuts", _myResourceManager.GetString("menuBarShortcuts"));
                bar.Items.Add(item);

                // This uses the same SalesReports versus "_Asset" wording rule as the File > New
                // items. The names "mbNewOrder" and "mbNewCustomer" here repeat the names used
                // under File > New, so click handling by name treats both the same.
                if (_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.SalesReports)
                {
                    item.SubItems.Add(subItem = new ButtonItem("mbNewOrder", _myResourceManager.GetString("menuBarNewOrder"))
                    {
                        ButtonStyle = eButtonStyle.ImageAndText,
                        ImageIndex = 14
                    });
                    item.SubItems.Add(subItem = new ButtonItem("mbNewCustomer", _myResourceManager.GetString("menuBarNewCustomer"))
                    {
                        ButtonStyle = eButtonStyle.ImageAndText,
                        ImageIndex = 14
                    });
                    // The third shortcut is named "mbAddItem", not "mbNewItemObject" as in File >
                    // New, so click handling has to cover both names.
                    item.SubItems.Add(subItem = new ButtonItem("mbAddItem", _myResourceManager.GetString("menuBarAddItem"))
                    {
                        ButtonStyle = eButtonStyle.ImageAndText,
                        ImageIndex = 14
                    });
                }
                else
                {
                    // These are the same three shortcuts with their asset-wording captions.
                    item.SubItems.Add(subItem = new ButtonItem("mbNewOrder", _myResourceManager.GetString("menuBarNewOrder_Asset"))
                    {
                        ButtonStyle = eButtonStyle.ImageAndText,
                        ImageIndex = 14
                    });
                    item.SubItems.Add(subItem = new ButtonItem("mbNewCustomer", _myResourceManager.GetString("menuBarNewCustomer_Asset"))
                    {
                        ButtonStyle = eButtonStyle.ImageAndText,
                        ImageIndex = 14
                    });
                    item.SubItems.Add(subItem = new ButtonItem("mbAddItem", _myResourceManager.GetString("menuBarAddItem_Asset"))
                    {
                        ButtonStyle = eButtonStyle.ImageAndText,
                        ImageIndex = 14
                    });
                }

                // The three renter statistics report entries are added for every license and
                // partner type, each with the same icon.
                item.SubItems.Add(subItem = new ButtonItem("mbReportRenterStatistics1", _myResourceManager.GetString("menuBarReportRenterStatistics1"))
                {
                    ButtonStyle = eButtonStyle.ImageAndText,
                    ImageIndex = 14
                });

                item.SubItems.Add(subItem = new ButtonItem("mbReportRenterStatistics2", _myResourceManager.GetString("menuBarReportRenterStatistics2"))
                {
                    ButtonStyle = eButtonStyle.ImageAndText,
                    ImageIndex = 14
                });

                item.SubItems.Add(subItem = new ButtonItem("mbReportRenterStatistics3", _myResourceManager.GetString("menuBarReportRenterStatistics3"))
                {
                    ButtonStyle = eButtonStyle.ImageAndText,
                    ImageIndex = 14
                });

                // The Help menu holds the help topic entry and, after a separator, the About
                // entry.
                item = new ButtonItem("mbHelp", _myResourceManager.GetString("menuBarHelp"));
                bar.Items.Add(item);
                item.SubItems.Add(subItem = new ButtonItem("mbHelp1", _myResourceManager.GetString("menuBarHelp1"))
                {
                    ButtonStyle = eButtonStyle.ImageAndText,
                    ImageIndex = 6
                });
                item.SubItems.Add(subItem = new ButtonItem("mbHelpAbout", _myResourceManager.GetString("menuBarHelpAbout"))
                {
                    BeginGroup = true
                });

                // The branding link replaces the logo only when both the title and the URL contain
                // something other than whitespace. Title and URL must not be null here, because
                // Trim is called on them directly and a null would throw and be caught as error
                // "100018".
                if (_currentLogonInfo.BrandingUrlTitle.Trim().Length > 0 && _currentLogonInfo.BrandingUrl.Trim().Length > 0)
                {
                    // The caption is the branding title exactly as given, untrimmed and not taken
                    // from the resources. The item is drawn in bold and aligned to the far edge of
                    // the stretched bar.
                    item = new ButtonItem("mbBrandingLink", _currentLogonInfo.BrandingUrlTitle);
                    item.ButtonStyle = eButtonStyle.ImageAndText;
                    item.FontBold = true;
                    item.ItemAlignment = eItemAlignment.Far;
                    bar.Items.Add(item);

                }
                else
                {
                    // Without branding, the far edge shows the logo taken from the first image of
                    // the logo image list. That list must contain at least one image, or the
                    // indexer throws and the error handler reports error "100018".
                    item = new ButtonItem("mbLogo", _myResourceManager.GetString("menuBarLogo"));
                    item.ItemAlignment = eItemAlignment.Far;
                    item.Image = (Image)_imageListLogo.Images[0];
                    bar.Items.Add(item);
                }

                // RecalcLayout runs only after every item has been added, so the bar measures and
                // places all items, including the far-aligned one, in a single pass.
                bar.RecalcLayout();
            }
            catch (Exception exc)
            {
                // "100018" is the error code that ShowGeneralError reports for a failure in this
                // method.
                ShowGeneralError("100018", exc);
            }
        }
        #endregion
        #endregion
    }
}
