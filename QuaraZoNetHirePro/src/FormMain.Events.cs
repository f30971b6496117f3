/*
 * Drives the main form's list view. It builds the per-list context menus, picks which menu the
 * list shows from _listViewType, and sorts rows when a column header is clicked. It opens detail
 * windows on double-click, on Return or through the relating order entry, logs other users off,
 * and deletes the selected row. The row-based handlers read only the first selected row and take
 * its id from the item Tag or a fixed sub-item index; they set WindowType, ElementId and ReadOnly
 * on _formLauncher and then call LaunchWindow(). Every method except the menu builders catches its
 * own exceptions and passes them to ShowGeneralError with a numeric code.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Resources;
using System.Net.Mail;
using System.Diagnostics.CodeAnalysis;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Opens the order behind the first selected invoice or transport order row as an order
        /// detail window with ReadOnly set to false. Each of the two lists keeps the order id at
        /// its own sub-item, so the case on _listViewType picks the index. The window opens only
        /// when the parsed id is above zero. For 0, a negative id or any other list type the click
        /// does nothing. Because LaunchWindow() is inside the inner try, an exception thrown while
        /// opening the window is absorbed there too and no error is shown.
        /// </summary>
        private void ContextMenuRelatingOrderClick(object sender, EventArgs e)
        {
            try
            {
                bool errorParsing = false;
                // The branch follows _listViewType, the type of the list currently shown, and not
                // which menu raised the click.
                switch (_listViewType)
                {
                    case EnumListViewTypes.Invoices:
                        // With no row selected this case only breaks, so the click is ignored
                        // without a message.
                        if (_listViewContent.SelectedItems.Count > 0)
                        {
                            try
                            {
                                ListViewItem selectedItem = _listViewContent.SelectedItems[0];
                                // For invoices, sub-item 10 holds the related order id as text.
                                // Any text that is empty or not a number throws, and the inner
                                // catch absorbs it, so nothing opens and no error is shown.
                                long relatingOrderId = long.Parse(selectedItem.SubItems[10].Text.Trim());
                                if (relatingOrderId > 0)
                                {
                                    // WindowType is fixed to OrderDetail whatever list the row
                                    // came from. ElementId gets the parsed id, so a sub-item text
                                    // of " 1042 " is trimmed and becomes 1042.
                                    _formLauncher.WindowType = EnumWindowTypes.OrderDetail;
                                    _formLauncher.ElementId = relatingOrderId;
                                    _formLauncher.ReadOnly = false;
                                    LaunchWindow();
                                }
                            }
                            catch
                            {
                                errorParsing = true;
                            }
                        }
                        break;
                    // Same flow as the invoice case, differing only in the sub-item index read.
                    case EnumListViewTypes.TransportOrders:
                        if (_listViewContent.SelectedItems.Count > 0)
                        {
                            try
                            {
                                ListViewItem selectedItem = _listViewContent.SelectedItems[0];
                                // Transport orders keep the related order id in sub-item 14 rather
                                // than 10. Keep this index in step with the column layout used
                                // when the transport order list is filled.
                                long relatingOrderId = long.Parse(selectedItem.SubItems[14].Text.Trim());
                                if (relatingOrderId > 0)
                                {
                                    _formLauncher.WindowType = EnumWindowTypes.OrderDetail;
                                    _formLauncher.ElementId = relatingOrderId;
                                    _formLauncher.ReadOnly = false;
                                    LaunchWindow();
                                }
                            }
                            catch
                            {
                                errorParsing = true;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only failures outside the inner try blocks reach this catch, such as an
                // exception while reading the selection count.
                ShowGeneralError("100148", ex);
            }
        }
        /// <summary>
        /// Fills the reports menu with a single Open entry wired to the shared modify handler.
        /// Captions are looked up by key in _myResourceManager, so they follow the culture the
        /// resource manager resolves.
        /// </summary>
        private void BuildContextMenuReports()
        {
            MenuItem mnuContextMenuOpen = new MenuItem(_myResourceManager.GetString("contextMenuOpen"));
            // Clearing first lets this builder run again without stacking duplicate menu items.
            _mnuContextMenuReports.MenuItems.Clear();
            _mnuContextMenuReports.MenuItems.Add(mnuContextMenuOpen);
            mnuContextMenuOpen.Click += new EventHandler(ContextMenuModifyClick);
            // The Popup handler is attached to the menu rather than to its items. WinForms raises
            // Popup just before the menu is displayed.
            _mnuContextMenuReports.Popup += new EventHandler(ContextMenuPopup);
        }
        /// <summary>
        /// Builds the accounts menu the same way as the reports menu: one Open entry, cleared and
        /// re-added on each call, plus the shared Popup handler.
        /// </summary>
        private void BuildContextMenuAccounts()
        {
            MenuItem mnuContextMenuOpen = new MenuItem(_myResourceManager.GetString("contextMenuOpen"));
            _mnuContextMenuAccounts.MenuItems.Clear();
            _mnuContextMenuAccounts.MenuItems.Add(mnuContextMenuOpen);
            mnuContextMenuOpen.Click += new EventHandler(ContextMenuModifyClick);
            _mnuContextMenuAccounts.Popup += new EventHandler(ContextMenuPopup);
        }
        /// <summary>
        /// Builds the transport orders menu with Open, Print, Print list and the relating order
        /// entry. Items appear in the order they are added, not the order the variables are
        /// created, so Print list sits above the relating order entry. The relating order caption
        /// depends on the licence in _currentLogonInfo, so that object must be set before this
        /// runs.
        /// </summary>
        private void BuildContextMenuTransportOrders()
        {
            MenuItem mnuContextMenuOpen = new MenuItem(_myResourceManager.GetString("contextMenuOpen"));
            MenuItem mnuContextMenuPrint = new MenuItem(_myResourceManager.GetString("contextMenuPrint"));
            MenuItem mnuContextMenuRelatingOrder;
            // The caption depends on the licence type. Rent systems get the plain "relating order"
            // text and all other systems get the asset wording. The click handler is the same in
            // both cases.
            mnuContextMenuRelatingOrder = _currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem ? new MenuItem(_myResourceManager.GetString("contextMenuRelatingOrder")) : new MenuItem(_myResourceManager.GetString("contextMenuRelatingOrder_Asset"));            
            MenuItem mnuContextMenuPrintList = new MenuItem(_myResourceManager.GetString("contextMenuPrintList"));
            _mnuContextMenuTransportOrders.MenuItems.Clear();
            _mnuContextMenuTransportOrders.MenuItems.Add(mnuContextMenuOpen);
            _mnuContextMenuTransportOrders.MenuItems.Add(mnuContextMenuPrint);
            _mnuContextMenuTransportOrders.MenuItems.Add(mnuContextMenuPrintList);
            _mnuContextMenuTransportOrders.MenuItems.Add(mnuContextMenuRelatingOrder);
            // Handlers are attached after the items are in the menu. Each MenuItem is new on every
            // build, so each gets exactly one Click subscription.
            mnuContextMenuOpen.Click += new EventHandler(ContextMenuModifyClick);
            mnuContextMenuPrint.Click += new EventHandler(ContextMenuPrintClick);
            // This entry reuses ContextMenuRelatingOrderClick, which reads sub-item 14 while
            // _listViewType is TransportOrders.
            mnuContextMenuRelatingOrder.Click += new EventHandler(ContextMenuRelatingOrderClick);
            mnuContextMenuPrintList.Click += new EventHandler(ContextMenuPrintListClick);
            _mnuContextMenuTransportOrders.Popup += new EventHandler(ContextMenuPopup);
        }
        /// <summary>
        /// Builds the quotation orders menu with New, Open, Print and Print list. Of the menus
        /// built in this file, only this one has a New entry.
        /// </summary>
        private void BuildContextMenuQuotationOrders()
        {
            MenuItem mnuContextMenuNew = new MenuItem(_myResourceManager.GetString("contextMenuNew"));
            MenuItem mnuContextMenuOpen = new MenuItem(_myResourceManager.GetString("contextMenuOpen"));
            MenuItem mnuContextMenuPrint = new MenuItem(_myResourceManager.GetString("contextMenuPrint"));
            MenuItem mnuContextMenuPrintList = new MenuItem(_myResourceManager.GetString("contextMenuPrintList"));
            _mnuContextMenuQuotationOrders.MenuItems.Clear();
            _mnuContextMenuQuotationOrders.MenuItems.Add(mnuContextMenuNew);
            _mnuContextMenuQuotationOrders.MenuItems.Add(mnuContextMenuOpen);
            _mnuContextMenuQuotationOrders.MenuItems.Add(mnuContextMenuPrint);
            _mnuContextMenuQuotationOrders.MenuItems.Add(mnuContextMenuPrintList);
            // ContextMenuNewClick is wired only here among the builders in this file.
            mnuContextMenuNew.Click += new EventHandler(ContextMenuNewClick);
            mnuContextMenuOpen.Click += new EventHandler(ContextMenuModifyClick);
            mnuContextMenuPrint.Click += new EventHandler(ContextMenuPrintClick);
            mnuContextMenuPrintList.Click += new EventHandler(ContextMenuPrintListClick);
            _mnuContextMenuQuotationOrders.Popup += new EventHandler(ContextMenuPopup);
        }
        /// <summary>
        /// Builds the users online menu with Open and Log off. Log off goes to
        /// ContextMenuUsersOnlineLogOffClick below.
        /// </summary>
        private void BuildContextMenuUsersOnline()
        {
            MenuItem mnuContextMenuOpen = new MenuItem(_myResourceManager.GetString("contextMenuOpen"));
            MenuItem mnuContextMenuLogOff = new MenuItem(_myResourceManager.GetString("contextMenuLogOff"));
            _mnuContextMenuUsersOnline.MenuItems.Clear();
            _mnuContextMenuUsersOnline.MenuItems.Add(mnuContextMenuOpen);
            _mnuContextMenuUsersOnline.MenuItems.Add(mnuContextMenuLogOff);
            mnuContextMenuOpen.Click += new EventHandler(ContextMenuModifyClick);
            mnuContextMenuLogOff.Click += new EventHandler(ContextMenuUsersOnlineLogOffClick);
            _mnuContextMenuUsersOnline.Popup += new EventHandler(ContextMenuPopup);
        }
        /// <summary>
        /// Ends another user's session through the logon web service and then reloads the users
        /// online list. The first selected row supplies the logon id. A missing selection, an id of
        /// 0 or less, or the caller's own id all end without calling the service.
        /// </summary>
        private void ContextMenuUsersOnlineLogOffClick(object sender, EventArgs e)
        {
            try
            {
                if (_listViewContent.SelectedIndices.Count > 0)
                {
                    // Only the first selected row is used, even when several rows are selected.
                    int selectedRow = _listViewContent.SelectedIndices[0];
                    if (selectedRow > -1)
                    {
                        // The row Tag holds the logon id. Convert.ToInt64 turns a null Tag into 0,
                        // which the check below then skips.
                        long logonId = Convert.ToInt64(_listViewContent.Items[selectedRow].Tag);
                        if (logonId > 0)
                        {
                            // Logging off your own session through this path is refused, and a
                            // message is shown instead.
                            if (logonId == _currentLogonInfo.LogonId)
                            {
                                // The message text comes from the resource key
                                // messageBoxLogOffText2, and the service is not called in this
                                // branch.
                                MessageBox.Show(_myResourceManager.GetString("messageBoxLogOffText2"));
                            }
                            else
                            {
                                // A new proxy is created on each click. Its Url is set before the
                                // call, so the request goes to the endpoint held in the logon
                                // info.
                                WebReferenceLogon.ServiceLogon serviceLogon = new WebReferenceLogon.ServiceLogon();
                                // The logoff call goes to the third entry in the web service name
                                // list. The index must match the order in which that list is
                                // filled.
                                serviceLogon.Url = _currentLogonInfo.WebServiceNames[2];
                                // If this call throws, the reload below is skipped and the catch
                                // reports error 100159, so the list still shows that user.
                                serviceLogon.PerformLogoffAdmUserId(logonId);
                                // After logging a user off, the online list is reloaded so that
                                // row disappears.
                                DataGetListOfUsersOnline();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100159", ex);
            }
        }
        /// <summary>
        /// Assigns the list view the context menu that belongs to _listViewType. It reads nothing
        /// else, so it gives the right menu only after that field holds the type of the list now
        /// shown. Types with no case here, such as Users and ServiceControls, get
        /// _mnuContextMenuDefault.
        /// </summary>
        private void SetContextMenusForListView()
        {
            try
            {
                // Each list type gets its own menu. The item tree structure gets no menu at all,
                // and any type not listed falls back to the default menu.
                switch (_listViewType)
                {
                    // For the menus built in this file, such as the transport orders or users
                    // online menu, the entries come from the matching Build method.
                    case EnumListViewTypes.Orders:
                        _listViewContent.ContextMenu = _mnuContextMenuOrders;
                        break;
                    case EnumListViewTypes.Customers:
                        _listViewContent.ContextMenu = _mnuContextMenuCustomers;
                        break;
                    case EnumListViewTypes.ItemObjects:
                        _listViewContent.ContextMenu = _mnuContextMenuItemObjects;
                        break;
                    case EnumListViewTypes.ItemMasters:
                        _listViewContent.ContextMenu = _mnuContextMenuItemMasters;
                        break;
                    case EnumListViewTypes.ItemTreeStructure:
                        // Setting null removes the menu, so a right-click on the item tree shows
                        // nothing.
                        _listViewContent.ContextMenu = null;
                        break;
                    case EnumListViewTypes.MessageCases:
                        _listViewContent.ContextMenu = _mnuContextMenuCases;
                        break;
                    case EnumListViewTypes.MessageCasesUpcomming:
                        _listViewContent.ContextMenu = _mnuContextMenuCasesUpcomming;
                        break;
                    case EnumListViewTypes.MessageMails:
                        _listViewContent.ContextMenu = _mnuContextMenuMessageMails;
                        break;
                    case EnumListViewTypes.MessageTasks:
                        _listViewContent.ContextMenu = _mnuContextMenuMessageTasks;
                        break;
                    case EnumListViewTypes.Invoices:
                        _listViewContent.ContextMenu = _mnuContextMenuInvoices;
                        break;
                    case EnumListViewTypes.TransportOrders:
                        _listViewContent.ContextMenu = _mnuContextMenuTransportOrders;
                        break;
                    case EnumListViewTypes.QuotationOrders:
                        _listViewContent.ContextMenu = _mnuContextMenuQuotationOrders;
                        break;
                    case EnumListViewTypes.Reports:
                        _listViewContent.ContextMenu = _mnuContextMenuReports;
                        break;
                    case EnumListViewTypes.Accounts:
                        _listViewContent.ContextMenu = _mnuContextMenuAccounts;
                        break;
                    case EnumListViewTypes.UsersOnline:
                        _listViewContent.ContextMenu = _mnuContextMenuUsersOnline;
                        break;
                    default:
                        _listViewContent.ContextMenu = _mnuContextMenuDefault;
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100023", ex);
            }
        }
        /// <summary>
        /// Handles a header click. It updates the sort column and direction, sorts, and then
        /// installs a ListViewItemComparer for the current list type. Several list types map a
        /// visible column to a hidden one before comparing. Example for customers: a first click on
        /// column 3 sets _listViewSortColumn to 3 and Ascending and installs
        /// ListViewItemComparer(3, Ascending). A second click on column 3 flips to Descending and
        /// installs ListViewItemComparer(3, Descending).
        /// </summary>
        private void ListViewContentColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // Clicking a new column resets the sort to ascending. Clicking the same column
                // again flips between ascending and descending.
                if (e.Column != _listViewSortColumn)
                {
                    // The new column becomes the remembered one, so the next click on it is
                    // treated as a repeat and toggles the direction.
                    _listViewSortColumn = e.Column;
                    _listViewContent.Sorting = SortOrder.Ascending;
                }
                else
                {
                    _listViewContent.Sorting = (_listViewContent.Sorting == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
                }
                // Sort() runs with the comparer that is in place before this click. The new
                // comparer set below takes effect when it is assigned, because assigning
                // ListViewItemSorter re-sorts the list.
                _listViewContent.Sort();
                // Only the comparer's column can differ from e.Column. Every case passes the
                // direction set above.
                switch (_listViewType)
                {
                    case EnumListViewTypes.Orders:
                        // The last column and direction are stored per list type so the sort can
                        // be restored when that list is shown again. Invoices and transport orders
                        // do not store theirs.
                        _orderLastSortColumnIndex = _listViewSortColumn;
                        // The stored index is the clicked column, not the remapped one. Clicking
                        // column 7 stores 7 here while the comparer below compares sub-item 10.
                        _orderLastSorting = _listViewContent.Sorting;
                        switch (e.Column)
                        {
                            case 7:
                                // Clicking visible column 7 sorts by column 10 instead, and column
                                // 8 by column 11. The shown columns are display text, and the
                                // hidden columns hold values that compare in the intended order.
                                // The sort order has already been toggled above, so the comparer
                                // gets the new direction.
                                _listViewContent.ListViewItemSorter = new ListViewItemComparer(10, _listViewContent.Sorting);
                                break;
                            case 8:
                                _listViewContent.ListViewItemSorter = new ListViewItemComparer(11, _listViewContent.Sorting);
                                break;
                            default:
                                // Order columns other than 7 and 8 compare the clicked column
                                // itself.
                                _listViewContent.ListViewItemSorter = new ListViewItemComparer(e.Column, _listViewContent.Sorting);
                                break;
                        }
                        break;
                    // Customers have no remapping, and the comparer uses the clicked column
                    // directly.
                    case EnumListViewTypes.Customers:
                        _customerLastSortColumnIndex = _listViewSortColumn;
                        _customerLastSorting = _listViewContent.Sorting;
                        _listViewContent.ListViewItemSorter = new ListViewItemComparer(e.Column, _listViewContent.Sorting);
                        break;
                    // Item objects and item masters, like customers, store their sort and compare
                    // the clicked column with no remap.
                    case EnumListViewTypes.ItemObjects:
                        _itemObjectLastSortColumnIndex = _listViewSortColumn;
                        _itemObjectLastSorting = _listViewContent.Sorting;
                        _listViewContent.ListViewItemSorter = new ListViewItemComparer(e.Column, _listViewContent.Sorting);
                        break;
                    case EnumListViewTypes.ItemMasters:
                        _itemMasterLastSortColumnIndex = _listViewSortColumn;
                        _itemMasterLastSorting = _listViewContent.Sorting;
                        _listViewContent.ListViewItemSorter = new ListViewItemComparer(e.Column, _listViewContent.Sorting);
                        break;
                    case EnumListViewTypes.Invoices:
                        // Clicking invoice column 5 twice installs a comparer on sub-item 7, first
                        // ascending and then descending.
                        switch (e.Column)
                        {
                            case 5:
                                // For invoices, visible column 5 sorts on hidden column 7.
                                _listViewContent.ListViewItemSorter = new ListViewItemComparer(7, _listViewContent.Sorting);
                                break;
                            default:
                                _listViewContent.ListViewItemSorter = new ListViewItemComparer(e.Column, _listViewContent.Sorting);
                                break;
                        }
                        break;
                    case EnumListViewTypes.MessageCases:
                        // Message cases store the clicked column before the remap, as orders do.
                        _messageCaseLastSortColumnIndex = _listViewSortColumn;
                        _messageCaseLastSorting = _listViewContent.Sorting;
                        switch (e.Column)
                        {
                            case 7:
                                // For message cases, column 7 maps to 9 and column 8 maps to 10.
                                _listViewContent.ListViewItemSorter = new ListViewItemComparer(9, _listViewContent.Sorting);
                                break;
                            case 8:
                                _listViewContent.ListViewItemSorter = new ListViewItemComparer(10, _listViewContent.Sorting);
                                break;
                            default:
                                _listViewContent.ListViewItemSorter = new ListViewItemComparer(e.Column, _listViewContent.Sorting);
                                break;
                        }
                        break;
                    case EnumListViewTypes.TransportOrders:
                        switch (e.Column)
                        {
                            case 7:
                                // For transport orders, column 7 maps to 12 and column 9 maps to
                                // 13. Column 8 sorts on itself.
                                _listViewContent.ListViewItemSorter = new ListViewItemComparer(12, _listViewContent.Sorting);
                                break;
                            case 9:
                                _listViewContent.ListViewItemSorter = new ListViewItemComparer(13, _listViewContent.Sorting);
                                break;
                            default:
                                _listViewContent.ListViewItemSorter = new ListViewItemComparer(e.Column, _listViewContent.Sorting);
                                break;
                        }
                        break;
                    case EnumListViewTypes.QuotationOrders:
                        _quotationOrderLastSortColumnIndex = _listViewSortColumn;
                        _quotationOrderLastSorting = _listViewContent.Sorting;
                        switch (e.Column)
                        {
                            case 7:
                                // For quotation orders, column 7 maps to 11 and column 8 maps to
                                // 12.
                                _listViewContent.ListViewItemSorter = new ListViewItemComparer(11, _listViewContent.Sorting);
                                break;
                            case 8:
                                _listViewContent.ListViewItemSorter = new ListViewItemComparer(12, _listViewContent.Sorting);
                                break;
                            default:
                                _listViewContent.ListViewItemSorter = new ListViewItemComparer(e.Column, _listViewContent.Sorting);
                                break;
                        }
                        break;
                    case EnumListViewTypes.MessageCasesUpcomming:
                        // The stored column is again the clicked one, so a click on column 6
                        // stores 6 while sorting on sub-item 16.
                        _messageCaseUpcommingLastSortColumnIndex = _listViewSortColumn;
                        _messageCaseUpcommingLastSorting = _listViewContent.Sorting;
                        switch (e.Column)
                        {
                            case 6:
                                // For upcoming message cases, column 6 sorts on hidden column 16.
                                _listViewContent.ListViewItemSorter = new ListViewItemComparer(16, _listViewContent.Sorting);
                                break;
                            default:
                                _listViewContent.ListViewItemSorter = new ListViewItemComparer(e.Column, _listViewContent.Sorting);
                                break;
                        }
                        break;
                    case EnumListViewTypes.Users:
                        // The Users list stores its sort in the admin user fields and compares the
                        // clicked column directly.
                        _admUserLastSortColumnIndex = _listViewSortColumn;
                        _admUserLastSorting = _listViewContent.Sorting;
                        _listViewContent.ListViewItemSorter = new ListViewItemComparer(e.Column, _listViewContent.Sorting);
                        break;
                    // Every other list type, such as Reports, Accounts or UsersOnline, sorts on
                    // the clicked column and keeps no stored sort.
                    default:
                        _listViewContent.ListViewItemSorter = new ListViewItemComparer(e.Column, _listViewContent.Sorting);
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100122", ex);
            }
        }
        /// <summary>
        /// Opens the detail window for the first selected row. The id comes from the row Tag and
        /// the window type from _listViewType through ClientUtility. For item master, item object,
        /// service control and account lists an extra value is put on the launcher first. Nothing
        /// happens when no row is selected.
        /// </summary>
        private void ListViewContentDoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (_listViewContent.SelectedItems.Count > 0)
                {
                    // Only the first selected item is used, even when several are selected.
                    ListViewItem selectedItem = _listViewContent.SelectedItems[0];
                    // Tag must hold a boxed long. An int or null Tag throws here, and the outer
                    // catch reports it.
                    long id = (long)selectedItem.Tag;
                    // List types without a case here set no extra launcher values and go straight
                    // to the common launch below.
                    switch (_listViewType)
                    {
                        case EnumListViewTypes.ItemMasters:
                            int miscType = 0;
                            // Whether an item master is a rent or sale item is taken from the
                            // displayed text in sub-item 4. It is compared against the localized
                            // titles, so both "rent" and "rent amount" count as rent, and any
                            // other text counts as sale.
                            if (selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemMasterRentTitle") || selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemMasterRentAmountTitle"))
                            {
                                miscType = (int)Enums.Server.EnumItemTypes.Rent;
                            }
                            else
                            {
                                miscType = (int)Enums.Server.EnumItemTypes.Sale;
                            }
                            // A row whose sub-item 4 matches neither rent title sets MiscType to
                            // the int value of EnumItemTypes.Sale.
                            _formLauncher.MiscType = miscType;
                            break;
                        case EnumListViewTypes.ItemObjects:
                            // Item objects follow the same rent-or-sale rule as item masters, but
                            // compare against the item object resource titles.
                            int miscType2 = 0;
                            if (selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectRentTitle") || selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectRentAmountTitle"))
                            {
                                miscType2 = (int)Enums.Server.EnumItemTypes.Rent;
                            }
                            else
                            {
                                miscType2 = (int)Enums.Server.EnumItemTypes.Sale;
                            }
                            _formLauncher.MiscType = miscType2;
                            break;
                        case EnumListViewTypes.ServiceControls:
                            int miscType3 = 0;
                            // The service control type comes from the short period title in
                            // sub-item 2. Anything else is treated as a service.
                            if (selectedItem.SubItems[2].Text == _myResourceManager.GetString("ObjectServiceControlPeriodTitleShort"))
                            {
                                miscType3 = (int)WebReferenceItem.EnumServiceControlTypes.Periode;
                            }
                            else
                            {
                                miscType3 = (int)WebReferenceItem.EnumServiceControlTypes.Service;
                            }
                            _formLauncher.MiscType = miscType3;
                            break;
                        // Accounts are the only case in this method that assigns MiscText.
                        case EnumListViewTypes.Accounts:
                            {
                                // Accounts pass -1 as the misc type and send the text of sub-item
                                // 2 to the detail window in its place.
                                _formLauncher.MiscType = -1;
                                _formLauncher.MiscText = selectedItem.SubItems[2].Text;
                                break;
                            }
                    }
                    // The window type is derived from the current list type, so every list opens
                    // its matching detail window with the row's id.
                    _formLauncher.WindowType = ClientUtility.GetWindowTypeFromListViewType(_listViewType);
                    _formLauncher.ElementId = id;
                    _formLauncher.ReadOnly = false;
                    LaunchWindow();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100123", ex);
            }
        }
        /// <summary>
        /// Treats Return as a double-click and ignores other keys. The double-click handler catches
        /// its own errors and reports 100123, so this catch only sees failures outside that call.
        /// </summary>
        private void ListViewContentKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode  == Keys.Return)
                {
                    // Pressing Return behaves exactly like a double-click on the selection.
                    ListViewContentDoubleClick(_listViewContent, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100124", ex);
            }
        }
        /// <summary>
        /// Sets a tooltip on the row under the mouse in the orders list. It runs on every mouse
        /// move and does nothing for other list types. ListView shows an item's ToolTipText only
        /// when its ShowItemToolTips property is true.
        /// </summary>
        private void ListViewContentMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                switch (_listViewType)
                {
                    case EnumListViewTypes.Orders:
                        // Only the orders list shows tooltips. The tooltip for the row under the
                        // mouse is set from sub-item 12.
                        ListViewHitTestInfo info = _listViewContent.HitTest(e.X, e.Y);
                        // HitTest returns no item when the pointer is over empty space, so nothing
                        // is changed there.
                        if (info.Item != null)
                        {
                            ListViewItem item = info.Item;
                            // A row with fewer than 13 sub-items makes this throw, and the catch
                            // then shows error 100124.
                            item.ToolTipText = item.SubItems[12].Text;
                        };
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100124", ex);
            }
        }
        /// <summary>
        /// Deletes the first selected row after a chain of checks and a Yes/No confirmation. It
        /// takes the id from the Tag, the window type from _listViewType, and a display name from a
        /// sub-item; item objects also pass an ownership check. On Yes, the branch for the window
        /// type runs. For types such as orders, customers and languages, that branch deletes by id
        /// and then reloads the matching list.
        /// </summary>
        private void DeleteObjectFromListView()
        {
            try
            {
                // No selection returns silently, as do the two checks below. None of them shows a
                // message.
                if (_listViewContent.SelectedIndices.Count <= 0)
                {
                    return;
                }
                // SelectedIndices hold positions in Items, so this index is used below to read the
                // Tag and sub-items of the same row.
                int selectedRow = _listViewContent.SelectedIndices[0];
                if (selectedRow <= -1)
                {
                    return;
                }
                // Rows whose Tag is missing or not positive cannot be deleted, so the method
                // returns without asking.
                long id = Convert.ToInt64(_listViewContent.Items[selectedRow].Tag);
                if (id <= 0)
                {
                    return;
                }
                // The window type comes from the same mapping the double-click uses, so each
                // branch below matches the detail window that list opens. A window type with no
                // branch in the switch below gets no action after Yes.
                EnumWindowTypes myType = ClientUtility.GetWindowTypeFromListViewType(_listViewType);
                string text = String.Empty;
                string organiserBusinessPartnerTitle = String.Empty;
                // The name shown in the confirm box comes from sub-item 1, except for orders,
                // which use sub-item 2. For item objects, sub-item 5 holds the owning business
                // partner title.
                switch (myType)
                {
                    case EnumWindowTypes.ItemObjectDetail: 
                        text = _listViewContent.Items[selectedRow].SubItems[1].Text;
                        organiserBusinessPartnerTitle = _listViewContent.Items[selectedRow].SubItems[5].Text;
                        break;
                    case EnumWindowTypes.OrderDetail: 
                        text = _listViewContent.Items[selectedRow].SubItems[2].Text;
                        break;
                    default: 
                        text = _listViewContent.Items[selectedRow].SubItems[1].Text;
                        break;
                }
                // An item object can only be deleted while you are logged on as its owning
                // business partner. The names are compared case-insensitively, and the method
                // stops with a warning before any confirm box is shown.
                if (myType == EnumWindowTypes.ItemObjectDetail && String.Compare(organiserBusinessPartnerTitle, _currentLogonInfo.BusinessPartnerTitle, true) != 0)
                {
                    // Unlike the other messages in this file, this warning's text and caption are
                    // written inline rather than read from _myResourceManager.
                    MessageBox.Show(string.Format("Kun varer fra den butik man er logget på som, kan slettes.\n\nLog på som '{0}' for at slette vare '{1}'.", organiserBusinessPartnerTitle, text), "Vare kan ikke slettes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The confirm text is built from resource strings plus the object title for this
                // window type. Only a Yes answer proceeds to the delete.
                DialogResult result = MessageBox.Show(string.Format("{0} {1} '{2}' {3}", _myResourceManager.GetString("messageBoxDeleteText1"), ClientUtility.GetWindowObjectTitle(myType, false, true, false, _currentLogonInfo.GeneralResources), text, _myResourceManager.GetString("messageBoxDeleteText2")), string.Format("{0} '{1}'", _myResourceManager.GetString("messageBoxDeleteTitle"), text), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Answering No leaves the data and the list untouched.
                if (result == DialogResult.Yes)
                {
                    // Each branch uses the id checked above. The display name only serves the
                    // confirmation box.
                    switch (myType)
                    {
                        case EnumWindowTypes.RenterOrganisationDetail:
                            break;
                        case EnumWindowTypes.RenterDetail:
                            break;
                        case EnumWindowTypes.OrderDetail:
                            // Each delete is followed by reloading its list, so the deleted row is
                            // gone from the view.
                            DataDeleteOrder(id);
                            RefreshListOfOrders();
                            break;
                        case EnumWindowTypes.CustomerDetail:
                            DataDeleteCustomer(id);
                            RefreshListOfCustomers();
                            break;
                        case EnumWindowTypes.ItemObjectDetail:
                            // Rent versus sale is decided from the displayed text in sub-item 4,
                            // the same way as on double-click. Each kind calls its own delete
                            // method.
                            if (_listViewContent.Items[selectedRow].SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectRentTitle") || _listViewContent.Items[selectedRow].SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectRentAmountTitle"))
                            {
                                DataDeleteItemObjectRent(id);
                            }
                            else
                            {
                                DataDeleteItemObjectSale(id);
                            };
                            break;
                        // Item masters use the item master resource titles for the rent test and
                        // call DataDeleteItemRent or DataDeleteItemSale.
                        case EnumWindowTypes.ItemMasterDetail:
                            if (_listViewContent.Items[selectedRow].SubItems[4].Text == _myResourceManager.GetString("ObjectItemMasterRentTitle") || _listViewContent.Items[selectedRow].SubItems[4].Text == _myResourceManager.GetString("ObjectItemMasterRentAmountTitle"))
                            {
                                DataDeleteItemRent(id);
                            }
                            else
                            {
                                DataDeleteItemSale(id);
                            };
                            break;
                        case EnumWindowTypes.AdmUserDetail:
                            DataDeleteAdmUser(id);
                            RefreshListOfAdmUsers();
                            break;
                        case EnumWindowTypes.AdmUserProfile:
                            DataGetListOfUserProfiles();
                            break;
                        case EnumWindowTypes.CustomerGroupDetail:
                            DataGetListOfCustomerGroups();
                            break;
                        case EnumWindowTypes.CustomerTypeDetail:
                            // Customer types, and the other settings types below that call a
                            // DataDelete method, delete by id first and then reload their own list
                            // with a DataGetListOf call.
                            DataDeleteCustomerType(id);
                            DataGetListOfCustomerTypes();
                            break;
                        case EnumWindowTypes.CustomerEnsuranceDetail:
                            DataGetListOfCustomerEnsurances();
                            break;
                        case EnumWindowTypes.SpecificationTypeDetail:
                            DataDeleteSpecificationType(id);
                            DataGetListOfSpecificationSets();
                            break;
                        case EnumWindowTypes.ItemClassificationTypeDetail:
                            DataDeleteItemClassification(id);
                            DataGetListOfItemClassifications();
                            break;
                        case EnumWindowTypes.EnvironmentalTaxDetail:
                            DataDeleteEnvironmentalTax(id);
                            DataGetListOfEnvironmentalTaxes();
                            break;
                        case EnumWindowTypes.ItemObjectFinanceAccountDetail:
                            DataDeleteItemObjectFinanceAccount(id);
                            DataGetListOfItemFinanceAccounts();
                            break;
                        case EnumWindowTypes.ItemHolderDetail:
                            DataGetListOfItemHolders();
                            break;
                        case EnumWindowTypes.ItemSupplierDetail:
                            DataGetListOfItemSuppliers();
                            break;
                        case EnumWindowTypes.ItemProducerDetail:
                            DataGetListOfItemProducers();
                            break;
                        case EnumWindowTypes.ServiceSupplierDetail:
                            DataGetListOfServiceSuppliers();
                            break;
                        case EnumWindowTypes.TransportSupplierDetail:
                            DataGetListOfTransportSuppliers();
                            break;
                        case EnumWindowTypes.PortalDetail:
                            DataGetListOfPortals();
                            break;
                        case EnumWindowTypes.ContractPartnerDetail:
                            DataGetListOfContractPartners();
                            break;
                        case EnumWindowTypes.ContractFranchiseDetail:
                            DataGetListOfContractFranchiseGivers();
                            break;
                        case EnumWindowTypes.ContractPortalDetail:
                            DataGetListOfContractPortals();
                            break;
                        case EnumWindowTypes.CurrencyDetail:
                            DataGetListOfCurrencies();
                            break;
                        case EnumWindowTypes.LanguageDetail:
                            DataDeleteLanguage(id);
                            DataGetListOfLanguages();
                            break;
                        case EnumWindowTypes.PaymentMethodDetail:
                            DataGetListOfPaymentMethods();
                            break;
                        case EnumWindowTypes.TaxCodeDetail:
                            DataGetListOfTaxCodes();
                            break;
                        case EnumWindowTypes.NonPaymentDayDetail:
                            DataDeleteNonPaymentDay(id);
                            DataGetListOfNonPaymentDays();
                            break;
                        case EnumWindowTypes.DataIntegrationElementDetail:
                            DataDeleteDataIntegrationElement(id);
                            DataGetListOfDataIntegrationElements();
                            break;
                        case EnumWindowTypes.DataIntegrationAdapterDetail:
                            DataDeleteDataIntegrationAdapter(id);
                            DataGetListOfDataIntegrationAdapters();
                            break;
                        case EnumWindowTypes.ServiceGroupDetail:
                            DataDeleteServiceGroup(id);
                            DataGetListOfServiceGroups();
                            break;
                        case EnumWindowTypes.ServiceControlDetail:
                            // The service control type passed to the delete call is read from
                            // sub-item 2, with the same rule as on double-click.
                            DataDeleteServiceControl(id, (_listViewContent.Items[selectedRow].SubItems[2].Text == _myResourceManager.GetString("ObjectServiceControlPeriodTitleShort")) ? WebReferenceItem.EnumServiceControlTypes.Periode : WebReferenceItem.EnumServiceControlTypes.Service);
                            DataGetListOfServiceControls();
                            break;
                        case EnumWindowTypes.ServiceTypeDetail:
                            DataDeleteServiceType(id);
                            DataGetListOfServiceTypes();
                            break;
                        case EnumWindowTypes.TransportCodeDetail:
                            DataDeleteTransportCode(id);
                            DataGetListOfTransportCodes();
                            break;
                        case EnumWindowTypes.TransportMatrixDetail:
                            DataDeleteTransportMatrix(id);
                            DataGetListOfTransportMatrices();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in a delete or reload lands here and is reported under this one
                // error code.
                ShowGeneralError("100007", ex);
            }
        }
    }
}
