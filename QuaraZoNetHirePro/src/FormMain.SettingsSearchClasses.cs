/*
 * Reads startup options from the command line and the server list from app.xml. After logon it
 * builds the main window's menus, toolbars, status bar and first content view. It keeps a
 * fixed-length most-recently-opened array in step with its menu, combo box and shortcut list, and
 * it derives the four web-service addresses from the selected server. Most methods catch their own
 * exceptions and pass them to ShowGeneralError with a distinct six-digit code, so a failure
 * appears as a message box; ParseArguments and ShowGeneralError absorb their own failures
 * silently. GenerationWebServiceNames needs _currentLogonInfo.SelectedServer to be set first, and
 * the recent array only reaches the screen through UpdateRecentList. The nested classes at the end
 * carry search criteria for the list views.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;

namespace QuaraZo.NetHirePro
{
    public partial class FormMain : Form
    {
        #region Declarations

        /// <summary>
        /// Static, so one value is shared by every FormMain instance; starts false.
        /// </summary>
        public static bool UseDebugTimeOut = false;

        /// <summary>
        /// Static and shared by every instance like the flag above; starts true.
        /// </summary>
        public static bool UseWebServiceCompression = true;

        /// <summary>
        /// Static counter shared by all instances; the loops below declare their own local cnt,
        /// which hides this field inside them.
        /// </summary>
        private static int cnt = 0;

        #region Nested type: NotAuthorizedResponse

        /// <summary>
        /// None is the zero member, so a default or unassigned variable of this type reads as None.
        /// </summary>
        internal enum NotAuthorizedResponse
        {
            None,
            NotAuthorizedException
        }

        #endregion

        #region Nested type: NotAuthorizedUIResponse

        /// <summary>
        /// As above, None is the zero member and therefore the default value.
        /// </summary>
        internal enum NotAuthorizedUIResponse
        {
            None,
            MessageBox
        }

        #endregion

        #endregion

        #region Commandline Support

        /// <summary>
        /// Scans every command-line argument for /logon, /password and /server and returns the text
        /// after each flag and its one separator character; help flags only print a usage line to
        /// the console. A flag is matched as a substring anywhere in the argument, and the first
        /// flag matched in checking order wins, so one argument sets at most one output. When the
        /// same flag is repeated, the last argument carrying it wins.
        /// </summary>
        private void ParseArguments(out string serverString, out string logonString, out string passwordString)
        {
            //**********************************************
            //*               Commandline Support          *
            //**********************************************

            logonString = "";
            // All three outputs start empty, so a missing flag or a parsing exception still leaves
            // the caller a defined empty string.
            passwordString = "";
            serverString = "";
            bool errorFlag = false;

            try
            {
                //  '/logon,/password,/server
                _myCommandLineArguments = Environment.GetCommandLineArgs();
                // Element 0 is the executable path, so a length above 1 means at least one real
                // argument; the loop still visits element 0 as well.
                if (_myCommandLineArguments != null && _myCommandLineArguments.Length > 1)
                {
                    int searchIndex;
                    foreach (string argument in _myCommandLineArguments)
                    {
                        searchIndex = argument.IndexOf("/logon", StringComparison.InvariantCulture);
                        if (searchIndex != -1)
                        {
                            // Skips the six characters of "/logon" plus one separator:
                            // "/logon=user1" has the flag at index 0, so Substring(7) yields
                            // "user1". A bare "/logon" is only six characters long, so
                            // Substring(7) throws and the catch below absorbs it.
                            logonString = argument.Substring(searchIndex + 7);
                            continue;
                        }
                        searchIndex = argument.IndexOf("/password", StringComparison.InvariantCulture);
                        if (searchIndex != -1)
                        {
                            // "/password" is nine characters long, so the offset of 10 also drops
                            // the separator: "/password=abc" gives "abc".
                            passwordString = argument.Substring(searchIndex + 10);
                            continue;
                        }
                        searchIndex = argument.IndexOf("/server", StringComparison.InvariantCulture);
                        if (searchIndex != -1)
                        {
                            serverString = argument.Substring(searchIndex + 8);
                            continue;
                        }
                        // Help flags set no output; they only write a usage hint to the console.
                        searchIndex = argument.IndexOf("/h", StringComparison.InvariantCulture);
                        if (searchIndex != -1)
                        {
                            Console.WriteLine("/h, /logon=, /password=");
                            continue;
                        }
                        searchIndex = argument.IndexOf("/help", StringComparison.InvariantCulture);
                        if (searchIndex != -1)
                        {
                            Console.WriteLine("/h, /logon=, /password=");
                            continue;
                        }
                        searchIndex = argument.IndexOf("/?", StringComparison.InvariantCulture);
                        if (searchIndex != -1)
                        {
                            Console.WriteLine("/h, /logon=, /password=");
                            continue;
                        }
                        searchIndex = argument.IndexOf("-h", StringComparison.InvariantCulture);
                        if (searchIndex != -1)
                        {
                            Console.WriteLine("/h, /logon=, /password=");
                            continue;
                        }
                        searchIndex = argument.IndexOf("-help", StringComparison.InvariantCulture);
                        if (searchIndex != -1)
                        {
                            Console.WriteLine("/h, /logon=, /password=");
                            continue;
                        }
                        searchIndex = argument.IndexOf("-?", StringComparison.InvariantCulture);
                        if (searchIndex != -1)
                        {
                            Console.WriteLine("/h, /logon=, /password=");
                        }
                    }
                }
            }
            catch
            {
                // Any parsing failure is absorbed, and the outputs keep whatever was assigned
                // before it.
                errorFlag = true;
            }
        }

        #endregion

        #region OnClosing

        /// <summary>
        /// Handles the form's Closing event by asking for confirmation. On Yes it hides the window,
        /// logs off and exits the application.
        /// </summary>
        private void OnClosing(object sender, CancelEventArgs e)
        {
            try
            {
                if (MessageBox.Show(_myResourceManager.GetString("messageBoxCloseText"),
                                    _myResourceManager.GetString("messageBoxCloseTitle"), MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.No)
                {
                    // Cancelling keeps the form open and skips logoff entirely.
                    e.Cancel = true;
                    return;
                }

                // Application.Exit raises Closing again for this window: the question is asked once.
                Closing -= OnClosing;
                // Hidden before logoff so the window is no longer shown while PerformLogoff runs.
                Visible = false;

                #region Logoff

                PerformLogoff();

                #endregion

                //Close the Applicationo 
                Application.Exit();
            }
            catch (Exception ex)
            {
                // A failure in the dialog, the logoff or the exit is reported here; if it happens
                // before Application.Exit, the application is not exited.
                ShowGeneralError("100002", ex);
            }
        }

        #endregion

        #region Internal Methods

        #region LoadApplicationSettings()

        private void LoadApplicationSettings()
        {
            try
            {
                // Cleared first so entries from an earlier load never linger; if loading fails
                // partway, the entries added before the failure stay in the list.
                _serverList.Clear();
                var document = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched during loading.
                document.XmlResolver = null;
                // A relative path, resolved against the process's current directory.
                document.Load("app.xml");
                XmlNodeList xmlNodeListMain = document.GetElementsByTagName("servers");

                for (int cnt = 0; cnt < xmlNodeListMain.Count; cnt++)
                {
                    var xmlElementMain = (XmlElement) xmlNodeListMain.Item(cnt);

                    if (xmlElementMain != null)
                    {
                        XmlNodeList xmlNodeListSub = xmlElementMain.ChildNodes;

                        for (int cntS = 0; cntS < xmlNodeListSub.Count; cntS++)
                        {
                            var xmlElementSub = xmlNodeListSub.Item(cntS) as XmlElement;

                            // Only element children named exactly "server" count; text, comments
                            // and other elements are skipped.
                            if (xmlElementSub != null && xmlElementSub.Name == "server")
                            {
                                var xmlElementData = xmlNodeListSub.Item(cntS) as XmlElement;
                                if (xmlElementData != null)
                                {
                                    XmlNodeList xmlNodeListData = xmlElementData.ChildNodes;
                                    var myserverStruct = new ServerStruct();

                                    for (int cntData = 0; cntData < xmlNodeListData.Count; cntData++)
                                    {
                                        var xmlElementMode = xmlNodeListData.Item(cntData) as XmlElement;

                                        if (xmlElementMode != null)
                                        {
                                            // Values are trimmed of surrounding whitespace;
                                            // continue moves on to the next child element.
                                            switch (xmlElementMode.Name)
                                            {
                                                case "name":
                                                    myserverStruct.Name = xmlElementMode.InnerText.Trim();
                                                    continue;
                                                case "url":
                                                    myserverStruct.Url = xmlElementMode.InnerText.Trim();
                                                    continue;
                                                case "urlstat":
                                                    myserverStruct.UrlStat = xmlElementMode.InnerText.Trim();
                                                    continue;
                                                case "urlupdate":
                                                    myserverStruct.UrlUpdate = xmlElementMode.InnerText.Trim();
                                                    continue;
                                            }
                                        }
                                    }
                                    // urlstat and urlupdate are optional, but an entry missing
                                    // either name or url is dropped without any message.
                                    if (!string.IsNullOrEmpty(myserverStruct.Name) && !string.IsNullOrEmpty(myserverStruct.Url))
                                    {
                                        _serverList.Add(myserverStruct);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A missing or malformed app.xml is reported under code 100011, and _serverList
                // keeps whatever was added before the failure.
                ShowGeneralError("100011", ex);
            }
        }

        #endregion

        #region Recent List

        #region AddToRecentList()

        /// <summary>
        /// Puts an entry at the head of the fixed-length _myRecentList unless an entry with the
        /// same window type and object id is already present. When such an entry exists, nothing
        /// changes, not even its position or title.
        /// </summary>
        private void AddToRecentList(string title, Enums.Client.EnumWindowTypes windowType, Int64 objectId, bool readOnly)
        {
            try
            {
                // Ignores entries with object id 0, window type None or an empty title; a null
                // title throws and is reported under 100005.
                if (!(objectId != 0 && windowType != Enums.Client.EnumWindowTypes.None && title.Length > 0))
                {
                    return;
                }

                bool foundFlag = false;
                foreach (WebReferenceLogon.AdmUserRecentElement t in _myRecentList)
                {
                    if (t.WindowType == (int)windowType &&
                        t.ObjectId == objectId)
                    {
                        foundFlag = true;
                    }
                }

                if (!foundFlag)
                {
                    // Shifts every slot down by one from the end and drops the last one. With
                    // length 4, the loop copies slot 2 to 3, then 1 to 2, then 0 to 1. Copying
                    // field by field keeps each slot's own element object in place, so no object
                    // ends up in two slots.
                    for (int cnt = 0; cnt < _myRecentList.Length - 1; cnt++)
                    {
                        _myRecentList[_myRecentList.Length - cnt - 1].WindowType = _myRecentList[_myRecentList.Length - cnt - 2].WindowType;
                        _myRecentList[_myRecentList.Length - cnt - 1].ObjectId = _myRecentList[_myRecentList.Length - cnt - 2].ObjectId;
                        _myRecentList[_myRecentList.Length - cnt - 1].ReadOnly = _myRecentList[_myRecentList.Length - cnt - 2].ReadOnly;
                        _myRecentList[_myRecentList.Length - cnt - 1].Title = _myRecentList[_myRecentList.Length - cnt - 2].Title;
                    }

                    // Slot 0 receives the new entry; with an empty array this index throws and the
                    // exception lands in the catch.
                    _myRecentList[0].WindowType = (int)windowType;
                    _myRecentList[0].ObjectId = objectId;
                    _myRecentList[0].ReadOnly = readOnly;
                    _myRecentList[0].Title = title;

                    // The menu, combo box and shortcut list show the array only after this
                    // refresh.
                    UpdateRecentList();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100005", ex);
            }
        }

        #endregion

        #region UpdateRecentList()

        /// <summary>
        /// Copies _myRecentList into the Recent menu, the recent combo box and, while the shortcut
        /// view is active, its list view. A WindowType of -1 marks an unused slot, and all three
        /// skip it.
        /// </summary>
        private void UpdateRecentList()
        {
            try
            {
                var myButtonItem =
                    (ButtonItem)_dotNetBarManager1.GetItem("mbRecent");
                // Cleared first, so repeated calls replace the items instead of appending to them.
                myButtonItem.SubItems.Clear();

                for (int cnt = 0; cnt < _myRecentList.Length; cnt++)
                {
                    if (_myRecentList[cnt].WindowType != -1)
                    {
                        // Name and number come from the slot position. Slot 0 titled "Order 12"
                        // becomes item mbRecent1 with text "&1 Order 12", where the ampersand
                        // makes 1 the access key. Skipped slots leave gaps in the numbering.
                        var move =
                            new ButtonItem(string.Format("mbRecent{0}", cnt + 1),
                                           string.Format("&{0} {1}", cnt + 1, _myRecentList[cnt].Title));
                        myButtonItem.SubItems.Add(move);
                    }
                }

                // If the item is missing, Clear throws; if it has another type, the cast throws.
                // Either failure is reported under 100006.
                var myComboBox = (ComboBoxItem)_dotNetBarManager1.GetItem("tbRecentComboBox");
                myComboBox.Items.Clear();

                foreach (WebReferenceLogon.AdmUserRecentElement t in _myRecentList)
                {
                    if (t.WindowType != -1)
                    {
                        myComboBox.Items.Add(t.Title);
                    }
                }


                // The shortcut list is rebuilt only while the shortcut view is selected, so
                // _mainMenuType must be set before this call for that list to fill.
                if (_mainMenuType == Enums.Client.EnumMainMenuTypes.ShortCuts)
                {
                    _listviewShortCutsRecent.Items.Clear();

                    foreach (WebReferenceLogon.AdmUserRecentElement t in _myRecentList)
                    {
                        if (t.WindowType != -1)
                        {
                            // The second argument is an image index into the list view's image
                            // list.
                            _listviewShortCutsRecent.Items.Add(new ListViewItem(t.Title, 14));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100006", ex);
            }
        }

        #endregion

        #endregion

        #region GenerationWebServiceNames()

        private void GenerationWebServiceNames()
        {
            try
            {
                // A new array is created on each call. Slots 0 to 2 are built from Url and slot 3
                // from UrlStat, so the statistics service can sit under a different base address.
                _currentLogonInfo.WebServiceNames = new string[4];

                #region Services

                _currentLogonInfo.WebServiceNames[0] = _currentLogonInfo.SelectedServer.Url + "ServiceNetHire.asmx";
                _currentLogonInfo.WebServiceNames[1] = _currentLogonInfo.SelectedServer.Url + "ServiceItem.asmx";
                _currentLogonInfo.WebServiceNames[2] = _currentLogonInfo.SelectedServer.Url + "ServiceLogon.asmx";
                _currentLogonInfo.WebServiceNames[3] = _currentLogonInfo.SelectedServer.UrlStat + "ServiceStat.asmx";

                #endregion
            }
            catch (Exception ex)
            {
                ShowGeneralError("100013", ex);
            }
        }

        #endregion

        #region FormMain_Resize()

        /// <summary>
        /// Column widths follow the form's size and are recalculated on each resize.
        /// </summary>
        private void FormMainResize(object sender, EventArgs e)
        {
            try
            {
                //Resize columns if we have a listview
                ListViewContentResizeColumns();
            }
            catch (Exception ex)
            {
                ShowGeneralError("100015", ex);
            }
        }

        #endregion

        #region SplitterVerticalSplitterMoved()

        /// <summary>
        /// The same column recalculation as on resize, reported under its own code so the message
        /// shows which event failed.
        /// </summary>
        private void SplitterVerticalSplitterMoved(object sender, SplitterEventArgs e)
        {
            try
            {
                ListViewContentResizeColumns();
            }
            catch (Exception ex)
            {
                ShowGeneralError("100016", ex);
            }
        }

        #endregion

        #region ShowGeneralError()

        /// <summary>
        /// Shows one error dialog that combines the general error text, the caller's code and the
        /// exception message: code 100011 with message "File not found" reads "&lt;general text&gt;
        /// (100011): 'File not found'". Failures inside, such as missing resources, are absorbed,
        /// so this method never throws back into a caller's catch block.
        /// </summary>
        private void ShowGeneralError(string errorString, Exception ex)
        {
            bool errorFlag = false;

            try
            {
                // Resets the cursor first so that a wait cursor does not stay on screen behind the
                // dialog.
                Cursor = Cursors.Default;
                MessageBox.Show(
                    string.Format("{0} ({1}): '{2}'", _currentLogonInfo.GeneralResources.MessageErrorGeneralText,
                                  errorString, ex.Message), _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch
            {
                errorFlag = true;
            }
        }

        #endregion

        #region BuildMainForm()

        /// <summary>
        /// Sets up the main window after logon: the title, the bar manager, all bars and context
        /// menus, and the help file. It then picks the initial content view from the first
        /// navigation pane button and writes the user, partner and language texts into the bars.
        /// The manager's style and image list are set before any bar is built, and the view is
        /// chosen only after BuildNavigationPane has filled the pane.
        /// </summary>
        private void BuildMainForm()
        {
            try
            {
                #region Text on Mainform

                Text = _myResourceManager.GetString("ApplicationTitle");

                // Each non-blank part is appended after a dash: partner "P" and branding "B" give
                // "<title> - P - B". A null title throws here and is reported under 100017.
                if (_currentLogonInfo.BusinessPartnerTitle.Trim().Length > 0)
                {
                    Text += string.Format(" - {0}", _currentLogonInfo.BusinessPartnerTitle);
                }

                //Branding
                if (_currentLogonInfo.BrandingTitle.Trim().Length > 0)
                {
                    Text += string.Format(" - {0}", _currentLogonInfo.BrandingTitle);
                }

                #endregion

                _dotNetBarManager1.Style = eDotNetBarStyle.Office2003;
                _dotNetBarManager1.ThemeAware = false;
                _dotNetBarManager1.Images = _imageListIcons;
                // Cleared so that rebuilding does not stack new bars on top of the existing ones.
                _dotNetBarManager1.Bars.Clear();

                BuildToolBar();
                BuildMenuBar();
                BuildStatusBar();
                BuildNavigationPane();

                BuildContextMenusForListView();
                BuildContextMenusForTreeViewItems();

                // The help file is chosen by the current culture's name, for example
                // "NetHireHelp-en-US.chm".
                _helpProvider1.HelpNamespace = string.Format("NetHireHelp-{0}.chm",
                                                             CultureInfo.CurrentCulture.Name);

                // The first navigation button decides which view shows at start. Each case sets
                // both view types before building the panel, search panel and columns. A name not
                // listed leaves the content area as it was.
                if (_navigationPaneMain.Items != null && _navigationPaneMain.Items.Count > 0)
                {
                    switch (_navigationPaneMain.Items[0].Name)
                    {
                        case "buttonItemOrders":
                            _mainMenuType = Enums.Client.EnumMainMenuTypes.Orders;
                            _listViewType = Enums.Client.EnumListViewTypes.Orders;
                            BuildPanelContent();
                            BuildSearchPanelOrders();
                            BuildListViewColumnsOrders();
                            break;
                        case "buttonItemCustomers":
                            _mainMenuType = Enums.Client.EnumMainMenuTypes.Customers;
                            _listViewType = Enums.Client.EnumListViewTypes.Customers;
                            BuildPanelContent();
                            BuildSearchPanelCustomers();
                            BuildListViewColumnsCustomers();
                            break;
                        case "buttonItemItems":
                            _mainMenuType = Enums.Client.EnumMainMenuTypes.Items;
                            _listViewType = Enums.Client.EnumListViewTypes.ItemObjects;
                            BuildPanelContent();
                            BuildSearchPanelItemObjects();
                            BuildListViewColumnsItemObjects();
                            break;
                        case "buttonItemCases":
                            _mainMenuType = Enums.Client.EnumMainMenuTypes.MessageCases;
                            _listViewType = Enums.Client.EnumListViewTypes.MessageCases;
                            BuildPanelContent();
                            BuildSearchPanelCases();
                            BuildListViewColumnsCases();
                            break;
                        case "buttonItemMessages":
                            _mainMenuType = Enums.Client.EnumMainMenuTypes.Messages;
                            _listViewType = Enums.Client.EnumListViewTypes.MessageMails;
                            BuildPanelContent();
                            BuildSearchPanelMessages();
                            BuildListViewColumnsMessageMails();
                            break;
                        case "buttonItemFinance":
                            _mainMenuType = Enums.Client.EnumMainMenuTypes.Finance;
                            _listViewType = Enums.Client.EnumListViewTypes.Invoices;
                            BuildPanelContent();
                            BuildSearchPanelInvoices();
                            BuildListViewColumnsInvoices();
                            break;
                        case "buttonItemShortCuts":
                            _mainMenuType = Enums.Client.EnumMainMenuTypes.ShortCuts;
                            _listViewType = Enums.Client.EnumListViewTypes.MessageCases;
                            BuildPanelContent();
                            // Called after _mainMenuType is set to ShortCuts, so that the shortcut
                            // list is filled as well.
                            UpdateRecentList();
                            // The shortcut and administration views use neither the list nor the
                            // search panel, so both are hidden.
                            _listViewContent.Visible = false;
                            _panelSearch.Visible = false;
                            break;
                        case "buttonItemAdministration":
                            _mainMenuType = Enums.Client.EnumMainMenuTypes.Administration;
                            _listViewType = Enums.Client.EnumListViewTypes.Users;
                            BuildPanelContent();
                            _listViewContent.Visible = false;
                            _panelSearch.Visible = false;
                            break;
                    }
                }

                #region Set Text on Toolbars

                // GetItems can return several items with this name; only the first receives the
                // text, and the same applies to the two lookups below.
                ArrayList arrayList = _dotNetBarManager1.GetItems("sbLogon");
                if (arrayList != null && arrayList.Count > 0)
                {
                    var myButonItem = (ButtonItem)arrayList[0];
                    myButonItem.Text = _currentLogonInfo.UserName;
                }

                arrayList = _dotNetBarManager1.GetItems("sbLogonBusinessPartner");
                if (arrayList != null && arrayList.Count > 0)
                {
                    var myButonItem = (ButtonItem)arrayList[0];
                    myButonItem.Text = _currentLogonInfo.BusinessPartnerTitle;
                }

                arrayList = _dotNetBarManager1.GetItems("sbLogonLanguage");
                if (arrayList != null && arrayList.Count > 0)
                {
                    var myButonItem = (ButtonItem)arrayList[0];
                    myButonItem.Text = _currentLogonInfo.Language.TitleInNativeLanguage;
                }

                #endregion
            }
            catch (Exception ex)
            {
                ShowGeneralError("100017", ex);
            }
        }

        #endregion

        /// <summary>
        /// An exact, case-sensitive match on the control's Name; nothing else about the control is
        /// checked.
        /// </summary>
        private static bool IsTextboxCasesUpcomming(Control myControl)
        {
            return (myControl.Name == "textboxCasesUpcomming");
        }

        /// <summary>
        /// The same Name-only exact test as above, for a different control name.
        /// </summary>
        private static bool IsComboBoxCasesUpcommingSearchAmong(Control myControl)
        {
            return (myControl.Name == "comboBoxCasesUpcommingSearchAmong");
        }

        #endregion

        #region Search Classes

        /// <summary>
        /// Holds criteria and has no logic. Each member is an auto-property, so a new instance
        /// starts with zeros, false, null strings and zero-valued enums until a caller fills it.
        /// The same holds for every class below.
        /// </summary>
        public class SearchFor_ListOfOrders
        {
            #region GetSet

            public WebReferenceItem.EnumBusinessPartnerTypes businessPartnerType { get; set; }

            public Int64 businessPartnerId { get; set; }

            public Int64 customerId { get; set; }

            public string orderNumber { get; set; }

            public string customerNumber { get; set; }

            public string customerName { get; set; }

            public string itemObjectNumber { get; set; }

            public string itemObjectTitle { get; set; }

            public string requisitionNumber { get; set; }

            public Int64 periodStart { get; set; }

            public Int64 periodEnd { get; set; }

            public Int64 created { get; set; }

            public bool deletedFlag { get; set; }

            public bool searchDeletedFlag { get; set; }

            public bool closedFlag { get; set; }

            public bool searchClosedFlag { get; set; }

            public Int64 renterPartnerId { get; set; }

            public bool searchPartnersFlag { get; set; }

            public bool searchOnlyInPartnersFlag { get; set; }

            public string renterPartnerRequisitionNumber { get; set; }

            public Enums.Server.EnumOrderTypes orderType { get; set; }

            public string externalNumber { get; set; }

            public Int32 statusType { get; set; }

            public Int64 expiredTimeStamp { get; set; }

            public string transportSupplierTitle { get; set; }

            public Enums.Client.EnumMaxNumberOfListElements maxElements { get; set; }

            #endregion
        }

        /// <summary>
        /// A shorter criteria set than SearchFor_ListOfOrders: partner, predefined search type, one
        /// date, order type, sort order and size limit.
        /// </summary>
        public class SearchFor_LiftOfOrdersPredefined
        {
            #region GetSet

            public WebReferenceItem.EnumBusinessPartnerTypes businessPartnerType { get; set; }

            public Int64 businessPartnerId { get; set; }

            public Enums.Server.EnumOrderPredefinedSearchTypes predefinedSearchType { get; set; }

            public Int64 searchDate { get; set; }

            public Enums.Server.EnumOrderTypes orderType { get; set; }

            public Enums.Server.EnumOrderGetListOrderByTypes orderByType { get; set; }

            public bool orderByDescendingFlag { get; set; }

            public Enums.Client.EnumMaxNumberOfListElements maxElements { get; set; }

            #endregion
        }

        /// <summary>
        /// Customer criteria: seven text fields and four flags, with no partner or size-limit
        /// members.
        /// </summary>
        public class SearchFor_ListOfCustomers
        {
            #region GetSet

            public string number { get; set; }

            public string title { get; set; }

            public string contact { get; set; }

            public string phone { get; set; }

            public string address { get; set; }

            public string city { get; set; }

            public string zipcode { get; set; }

            public bool searchHiddenFlag { get; set; }

            public bool searchBlockedFlag { get; set; }

            public bool searchDeletedFlag { get; set; }

            public bool searchCreditMaxFlag { get; set; }

            #endregion
        }

        /// <summary>
        /// Differs from SearchFor_ListOfItemObjects by adding the deletion and move flags and by
        /// lacking the sub-title and item description.
        /// </summary>
        public class SearchFor_ListOfItemObjectsNew
        {
            #region GetSet

            public Int64 renterId { get; set; }

            /// <summary>
            /// An array of ids alongside the single renterId; it stays null until assigned.
            /// </summary>
            public Int64[] renters { get; set; }

            public string objectNumber { get; set; }

            public string objectTitle { get; set; }

            public string objectDescription { get; set; }

            public string itemNumber { get; set; }

            public string itemGroupTitle { get; set; }

            public bool searchDeletedFlag { get; set; }

            public bool deletedFlag { get; set; }

            public bool searchMoveFromRenterFlag { get; set; }

            public Enums.Server.EnumSearchItemTypes searchItemTypes { get; set; }

            #endregion
        }

        public class SearchFor_ListOfItemObjects
        {
            #region GetSet

            public Int64 renterId { get; set; }

            public Int64[] renters { get; set; }

            public string objectNumber { get; set; }

            public string objectTitle { get; set; }

            public string objectSubTitle { get; set; }

            public string objectDescription { get; set; }

            public string itemNumber { get; set; }

            public string itemDescription { get; set; }

            public string itemGroupTitle { get; set; }

            public Enums.Server.EnumSearchItemTypes searchItemTypes { get; set; }

            #endregion
        }

        /// <summary>
        /// Master-item criteria with a single renterId and no renters array, unlike the item-object
        /// classes above.
        /// </summary>
        public class SearchFor_ListOfMasterItems
        {
            #region GetSet

            public Int64 renterId { get; set; }

            public string itemNumber { get; set; }

            public string itemTitle { get; set; }

            public string itemSubTitle { get; set; }

            public string description { get; set; }

            public string itemGroupTitle { get; set; }

            public string itemPartTitle { get; set; }

            public string itemAccessoryTitle { get; set; }

            public bool searchDeletedFlag { get; set; }

            public Enums.Server.EnumSearchItemTypes searchItemTypes { get; set; }

            #endregion
        }

        /// <summary>
        /// Carries only a tree node id; SearchFor_LevelOfTreeNodes below adds a structure type to
        /// the same id.
        /// </summary>
        public class SearchFor_ListOfTreeNodes
        {
            #region GetSet

            public Int64 treeNodeId { get; set; }

            #endregion
        }

        public class SearchFor_LevelOfTreeNodes
        {
            #region GetSet

            public Int64 treeNodeId { get; set; }

            public WebReferenceItem.EnumTreeNodeStructureTypes treeNodeType { get; set; }

            #endregion
        }

        /// <summary>
        /// serviceGroupIds is null until assigned, like the other array members in these classes.
        /// </summary>
        public class SearchFor_ListOfMessageCases
        {
            #region GetSet

            public string messageCaseNumber { get; set; }

            public string messageCaseTitle { get; set; }

            public string itemObjectNumber { get; set; }

            public string itemObjectTitle { get; set; }

            public Enums.Server.EnumMessageCaseTypes type { get; set; }

            public Int64[] serviceGroupIds { get; set; }

            public bool searchActiveFlag { get; set; }

            public bool searchClosedFlag { get; set; }

            public bool searchPrintedFlag { get; set; }

            public bool printedFlag { get; set; }

            #endregion
        }

        /// <summary>
        /// limitReachedPercentage is a decimal, so fractional percentages are held exactly.
        /// </summary>
        public class SearchFor_ListOfMessageCasesUpcomming
        {
            #region GetSet

            public WebReferenceItem.EnumServiceControlTypes serviceControlType { get; set; }

            public Int64[] serviceGroupIds { get; set; }

            public Int64 periodStartTimeStamp { get; set; }

            public Int64 periodEndTimeStamp { get; set; }

            public decimal limitReachedPercentage { get; set; }

            #endregion
        }

        /// <summary>
        /// The widest criteria set, holding single values and start/end pairs for both invoice
        /// numbers and invoice dates, plus sort order and size limit.
        /// </summary>
        public class SearchFor_ListOfInvoices
        {
            #region GetSet

            public WebReferenceItem.EnumBusinessPartnerTypes businessPartnerType { get; set; }

            public Int64 businessPartnerId { get; set; }

            public WebReferenceItem.EnumBusinessPartnerTypes searchBusinessPartnerType { get; set; }

            public Int64 customerId { get; set; }

            public string customerNumber { get; set; }

            public string customerName { get; set; }

            public string invoiceNumber { get; set; }

            public string invoiceNumberStart { get; set; }

            public string invoiceNumberEnd { get; set; }

            public string requisitionNumber { get; set; }

            public string itemObjectNumber { get; set; }

            public string itemObjectTitle { get; set; }

            public Int64 itemObjectId { get; set; }

            public Int32 itemType { get; set; }

            public Int64 invoiceDate { get; set; }

            public Int64 invoiceStartDate { get; set; }

            public Int64 invoiceEndDate { get; set; }

            public Int64 created { get; set; }

            public string originalOrderNumber { get; set; }

            public Int64 originalOrderId { get; set; }

            public string transportDeliveryName { get; set; }

            public string transportAddress1 { get; set; }

            public bool searchPrintedFlag { get; set; }

            public bool printedFlag { get; set; }

            public Enums.Server.EnumInvoiceGetListOrderByTypes orderByType { get; set; }

            public bool orderByDescendingFlag { get; set; }

            public Enums.Client.EnumMaxNumberOfListElements maxElements { get; set; }

            #endregion
        }

        /// <summary>
        /// Invoice criteria narrowed to partner, predefined search type, sort order and size limit.
        /// </summary>
        public class SearchFor_ListOfInvoicesPredefined
        {
            #region GetSet

            public WebReferenceItem.EnumBusinessPartnerTypes businessPartnerType { get; set; }

            public Int64 businessPartnerId { get; set; }

            public WebReferenceItem.EnumBusinessPartnerTypes searchBusinessPartnerType { get; set; }

            public Enums.Server.EnumInvoicePredefinedSearchTypes predefinedSearchType { get; set; }

            public Enums.Server.EnumInvoiceGetListOrderByTypes orderByType { get; set; }

            public bool orderByDescendingFlag { get; set; }

            public Enums.Client.EnumMaxNumberOfListElements maxElements { get; set; }

            #endregion
        }

        /// <summary>
        /// Identifies one message folder by id and folder type.
        /// </summary>
        public class SearchFor_ListOfMessagesInFolder
        {
            #region GetSet

            public Int64 messageFolderId { get; set; }

            public Enums.Server.EnumMessageFolderTypes messageFolderType { get; set; }

            #endregion
        }

        /// <summary>
        /// User criteria: partner, text fields, profile id and two pairs of deleted and blocked
        /// flags.
        /// </summary>
        public class SearchFor_ListOfUsers
        {
            #region GetSet

            public WebReferenceItem.EnumBusinessPartnerTypes businessPartnerType { get; set; }

            public Int64 businessPartnerId { get; set; }

            public string logon { get; set; }

            public string title { get; set; }

            public string userDefined1 { get; set; }

            public string userDefined2 { get; set; }

            public string userDefined3 { get; set; }

            public Int64 profileId { get; set; }

            public bool searchDeletedFlag { get; set; }

            public bool deletedFlag { get; set; }

            public bool searchBlockedFlag { get; set; }

            public bool blockedFlag { get; set; }

            #endregion
        }

        #endregion
    }
}
