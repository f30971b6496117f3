/*
 * Builds the right-click menus for the orders, customers, item-objects and item-masters lists of
 * the main form, and handles clicks on those menus. Each Build method clears its context menu,
 * adds localized entries and separators in a fixed order, attaches a Click handler to each entry,
 * and hooks the shared ContextMenuPopup handler. Most handlers take the first selected row of
 * _listViewContent and read the row's id from its Tag. Depending on _listViewType and the
 * logged-on partner type, a handler then either fills the shared _formLauncher and calls
 * LaunchWindow, or calls a data or dialog method directly. Rent versus sale is decided by
 * comparing the text in sub-item column 4 with localized title strings. Every click handler
 * catches any exception and reports it through ShowGeneralError with a code string.
 */
using System;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Forms.Items.ItemPriceRegulation;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;
using EnumBasicSystemTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBasicSystemTypes;

namespace QuaraZo.NetHirePro
{
    /// <summary>
    /// The main form displaying the core components
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// Opens an empty detail window for whichever list is showing. The window type comes from
        /// _listViewType through ClientUtility, so this one handler serves the New entry on the
        /// orders, customers and item-objects menus. ElementId is set to 0, so no existing element
        /// is named, and ReadOnly is set to false. Other launcher properties, such as MiscType,
        /// FatherId or CopyFlag, are not assigned by this handler.
        /// </summary>
        private void ContextMenuNewClick(object sender, EventArgs e)
        {
            try
            {
                _formLauncher.WindowType = ClientUtility.GetWindowTypeFromListViewType(_listViewType);
                _formLauncher.ElementId = 0;
                _formLauncher.ReadOnly = false;
                // LaunchWindow takes no arguments, so every launcher property this handler sets
                // must be assigned before this call.
                LaunchWindow();
            }
            catch (Exception varException)
            {
                // Any exception from the window-type mapping or from LaunchWindow ends here and is
                // reported with code 100141 instead of escaping the Click event.
                ShowGeneralError("100141", varException);
            }
        }

        /// <summary>
        /// Open calls the list's double-click handler, passing the list view as sender and a new
        /// EventArgs. Opening from the menu and double-clicking a row therefore go through the same
        /// code path.
        /// </summary>
        private void ContextMenuModifyClick(object sender, EventArgs e)
        {
            try
            {
                // Opening behaviour, including which row is used and what happens with no
                // selection, is decided entirely inside ListViewContentDoubleClick.
                ListViewContentDoubleClick(_listViewContent, new EventArgs());
            }
            catch (Exception varException)
            {
                ShowGeneralError("100142", varException);
            }
        }

        /// <summary>
        /// Deletion and all selection handling live in DeleteObjectFromListView; this handler only
        /// adds error reporting with code 100143.
        /// </summary>
        private void ContextMenuDeleteClick(object sender, EventArgs e)
        {
            try
            {
                DeleteObjectFromListView();
            }
            catch (Exception varException)
            {
                ShowGeneralError("100143", varException);
            }
        }

        /// <summary>
        /// Restore shares error code 100143 with the delete, item-check-status and move-to-store
        /// handlers, so that code alone does not show which of the four raised the report.
        /// </summary>
        private void ContextMenuRestoreClick(object sender, EventArgs e)
        {
            try
            {
                RestoreObjectFromListView();
            }
            catch (Exception varException)
            {
                ShowGeneralError("100143", varException);
            }
        }

        /// <summary>
        /// Printing a single object is handled entirely by PrintObjectFromListView; this wrapper
        /// only reports failures with code 100144.
        /// </summary>
        private void ContextMenuPrintClick(object sender, EventArgs e)
        {
            try
            {
                PrintObjectFromListView();
            }
            catch (Exception varException)
            {
                ShowGeneralError("100144", varException);
            }
        }

        /// <summary>
        /// Prints the whole list rather than one row.
        /// </summary>
        private void ContextMenuPrintListClick(object sender, EventArgs e)
        {
            try
            {
                // initializePrintDialog starts as true on every click and is passed by ref, so
                // PrintListFromListView may change it. This caller does not read the value
                // afterwards.
                bool initializePrintDialog = true;
                PrintListFromListView(false, ref initializePrintDialog);
            }
            catch (Exception varException)
            {
                ShowGeneralError("100145", varException);
            }
        }

        /// <summary>
        /// Fills the orders list's context menu. The entries, in display order, are Open, Print,
        /// Print rest note, Print list, a separator, then New. This menu has no Delete or Restore
        /// entry. Captions come from _myResourceManager, so they follow the resource culture in
        /// use.
        /// </summary>
        private void BuildContextMenuOrders()
        {
            MenuItem mnuNew;
            MenuItem mnuOpen;
            MenuItem mnuPrint;
            MenuItem mnuPrintRestNote;
            MenuItem mnuPrintList;

            mnuNew = new MenuItem(_myResourceManager.GetString("contextMenuNew"));
            mnuOpen = new MenuItem(_myResourceManager.GetString("contextMenuOpen"));
            mnuPrint = new MenuItem(_myResourceManager.GetString("contextMenuPrint"));
            mnuPrintRestNote = new MenuItem(_myResourceManager.GetString("contextMenuPrintRestNote"));
            mnuPrintList = new MenuItem(_myResourceManager.GetString("contextMenuPrintList"));

            // Clearing first means a rebuild replaces the entries instead of appending a second
            // set after the old ones.
            _mnuContextMenuOrders.MenuItems.Clear();

            _mnuContextMenuOrders.MenuItems.Add(mnuOpen);
            _mnuContextMenuOrders.MenuItems.Add(mnuPrint);
            _mnuContextMenuOrders.MenuItems.Add(mnuPrintRestNote);
            _mnuContextMenuOrders.MenuItems.Add(mnuPrintList);
            // A caption of "-" makes a WinForms MenuItem draw as a separator line rather than as a
            // clickable entry.
            _mnuContextMenuOrders.MenuItems.Add("-");
            _mnuContextMenuOrders.MenuItems.Add(mnuNew);

            // Handlers are attached after the entries are added. Open reuses the modify handler,
            // and New uses the generic new handler that the customers and item-objects menus also
            // use.
            mnuNew.Click += ContextMenuNewClick;
            mnuOpen.Click += ContextMenuModifyClick;
            mnuPrint.Click += ContextMenuPrintClick;
            mnuPrintRestNote.Click += ContextMenuPrintRestNoticeClick;
            mnuPrintList.Click += ContextMenuPrintListClick;
            // Popup fires just before the menu is shown. The same ContextMenuPopup handler is
            // hooked on each of the four menus built in this file.
            _mnuContextMenuOrders.Popup += ContextMenuPopup;
        }

        /// <summary>
        /// Prints the rest note for the first selected order. The switch makes this entry do
        /// nothing when any list type other than Orders is showing, and nothing when no row is
        /// selected.
        /// </summary>
        private void ContextMenuPrintRestNoticeClick(object sender, EventArgs e)
        {
            try
            {
                switch (_listViewType)
                {
                    case EnumListViewTypes.Orders:
                        if (_listViewContent.SelectedItems.Count > 0)
                        {
                            var selectedItem = _listViewContent.SelectedItems[0];
                            // The Tag is unboxed directly as long. A Tag holding any other type,
                            // even a boxed int, throws InvalidCastException, which the catch
                            // reports with code 100147.
                            var orderId = (long)selectedItem.Tag;
                            PrintRestNotice(orderId);
                        }
                        break;
                }
            }
            catch (Exception varException)
            {
                ShowGeneralError("100147", varException);
            }
        }

        /// <summary>
        /// Fills the customers list's context menu. The order is Open, Delete, Print, Print list,
        /// then New, New order and Restore, each of the last three separated by a separator.
        /// </summary>
        private void BuildContextMenuCustomers()
        {
            MenuItem mnuNew;
            MenuItem mnuOpen;
            MenuItem mnuDelete;
            MenuItem mnuPrint;
            MenuItem mnuNewOrder;
            MenuItem mnuPrintList;
            MenuItem mnuRestore;

            mnuNew = new MenuItem(_myResourceManager.GetString("contextMenuNew"));
            mnuOpen = new MenuItem(_myResourceManager.GetString("contextMenuOpen"));
            mnuDelete = new MenuItem(_myResourceManager.GetString("contextMenuDelete"));
            mnuPrint = new MenuItem(_myResourceManager.GetString("contextMenuPrint"));
            // Only this caption depends on the license. A rental system gets the plain resource
            // key and any other system type gets the "_Asset" key, while the Click handler is the
            // same in both cases.
            mnuNewOrder = _currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem
                              ? new MenuItem(_myResourceManager.GetString("contextMenuNewOrderCustomer"))
                              : new MenuItem(_myResourceManager.GetString("contextMenuNewOrderCustomer_Asset"));
            mnuPrintList = new MenuItem(_myResourceManager.GetString("contextMenuPrintList"));
            mnuRestore = new MenuItem(_myResourceManager.GetString("contextMenuRestore"));

            _mnuContextMenuCustomers.MenuItems.Clear();

            _mnuContextMenuCustomers.MenuItems.Add(mnuOpen);
            _mnuContextMenuCustomers.MenuItems.Add(mnuDelete);
            _mnuContextMenuCustomers.MenuItems.Add(mnuPrint);
            _mnuContextMenuCustomers.MenuItems.Add(mnuPrintList);
            _mnuContextMenuCustomers.MenuItems.Add("-");
            _mnuContextMenuCustomers.MenuItems.Add(mnuNew);
            _mnuContextMenuCustomers.MenuItems.Add("-");
            _mnuContextMenuCustomers.MenuItems.Add(mnuNewOrder);
            _mnuContextMenuCustomers.MenuItems.Add("-");
            _mnuContextMenuCustomers.MenuItems.Add(mnuRestore);

            mnuNew.Click += ContextMenuNewClick;
            mnuOpen.Click += ContextMenuModifyClick;
            mnuDelete.Click += ContextMenuDeleteClick;
            mnuPrint.Click += ContextMenuPrintClick;
            // On a customer row, New order opens an order window carrying that customer's id; see
            // ContextMenuNewOrderClick.
            mnuNewOrder.Click += ContextMenuNewOrderClick;
            mnuPrintList.Click += ContextMenuPrintListClick;
            mnuRestore.Click += ContextMenuRestoreClick;
            _mnuContextMenuCustomers.Popup += ContextMenuPopup;
        }

        /// <summary>
        /// Fills the item-objects list's menu, the largest of the four, with fourteen entries and
        /// four separators. The license's system type chooses between plain and "_Asset" resource
        /// keys for the service, repair, open-master, new-order, check-status and move-to-store
        /// entries. The remaining captions are the same for both system types. Only the text
        /// differs between the branches, so any new entry that needs both wordings must be created
        /// in both branches before it is added and wired below.
        /// </summary>
        private void BuildContextMenuItemObjects()
        {
            MenuItem mnuNew;
            MenuItem mnuOpen;
            MenuItem mnuDelete;
            MenuItem mnuPrint;
            MenuItem mnuItemService;
            MenuItem mnuItemRepair;
            MenuItem mnuOpenMasterItem;
            MenuItem mnuNewOrder;
            MenuItem mnuPrintList;
            MenuItem mnuRestore;
            MenuItem mnuItemCheckStatus;
            MenuItem mnuItemMoveToStore;
            MenuItem mnuMakeCopy;
            MenuItem mnuMoveGeneralItemToMasterItem;

            mnuNew = new MenuItem(_myResourceManager.GetString("contextMenuNew"));
            mnuOpen = new MenuItem(_myResourceManager.GetString("contextMenuOpen"));
            mnuDelete = new MenuItem(_myResourceManager.GetString("contextMenuDelete"));
            mnuPrint = new MenuItem(_myResourceManager.GetString("contextMenuPrint"));
            if (_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem)
            {
                mnuItemService = new MenuItem(_myResourceManager.GetString("contextMenuItemService"));
                mnuItemRepair = new MenuItem(_myResourceManager.GetString("contextMenuItemRepair"));
                mnuOpenMasterItem = new MenuItem(_myResourceManager.GetString("contextMenuOpenMasterItem"));
                mnuNewOrder = new MenuItem(_myResourceManager.GetString("contextMenuNewOrderItem"));
            }
            else
            {
                mnuItemService = new MenuItem(_myResourceManager.GetString("contextMenuItemService_Asset"));
                mnuItemRepair = new MenuItem(_myResourceManager.GetString("contextMenuItemRepair_Asset"));
                mnuOpenMasterItem = new MenuItem(_myResourceManager.GetString("contextMenuOpenMasterItem_Asset"));
                mnuNewOrder = new MenuItem(_myResourceManager.GetString("contextMenuNewOrderItem_Asset"));
            }
            mnuPrintList = new MenuItem(_myResourceManager.GetString("contextMenuPrintList"));
            mnuRestore = new MenuItem(_myResourceManager.GetString("contextMenuRestore"));
            // This tests the same license value as the earlier check, separately, to pick the
            // check-status and move-to-store captions.
            if (_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem)
            {
                mnuItemCheckStatus = new MenuItem(_myResourceManager.GetString("contextMenuItemCheckStatus"));
                mnuItemMoveToStore = new MenuItem(_myResourceManager.GetString("contextMenuItemMoveToStore"));
            }
            else
            {
                mnuItemCheckStatus = new MenuItem(_myResourceManager.GetString("contextMenuItemCheckStatus_Asset"));
                mnuItemMoveToStore = new MenuItem(_myResourceManager.GetString("contextMenuItemMoveToStore_Asset"));
            }
            mnuMakeCopy = new MenuItem(_myResourceManager.GetString("contextMenuMakeCopy"));
            mnuMoveGeneralItemToMasterItem = new MenuItem(_myResourceManager.GetString("contextMenuMoveGeneralItemObjectToMasterItem"));

            // Clearing before the adds keeps a rebuild from duplicating entries. The add order
            // below is the order the user sees.
            _mnuContextMenuItemObjects.MenuItems.Clear();

            _mnuContextMenuItemObjects.MenuItems.Add(mnuOpen);
            _mnuContextMenuItemObjects.MenuItems.Add(mnuDelete);
            _mnuContextMenuItemObjects.MenuItems.Add(mnuPrint);
            _mnuContextMenuItemObjects.MenuItems.Add(mnuPrintList);
            _mnuContextMenuItemObjects.MenuItems.Add(mnuOpenMasterItem);
            _mnuContextMenuItemObjects.MenuItems.Add("-");
            _mnuContextMenuItemObjects.MenuItems.Add(mnuNew);
            _mnuContextMenuItemObjects.MenuItems.Add(mnuMakeCopy);
            _mnuContextMenuItemObjects.MenuItems.Add("-");
            _mnuContextMenuItemObjects.MenuItems.Add(mnuNewOrder);
            _mnuContextMenuItemObjects.MenuItems.Add("-");
            _mnuContextMenuItemObjects.MenuItems.Add(mnuItemService);
            _mnuContextMenuItemObjects.MenuItems.Add(mnuItemRepair);
            _mnuContextMenuItemObjects.MenuItems.Add(mnuItemCheckStatus);
            _mnuContextMenuItemObjects.MenuItems.Add("-");
            _mnuContextMenuItemObjects.MenuItems.Add(mnuRestore);
            _mnuContextMenuItemObjects.MenuItems.Add(mnuItemMoveToStore);
            _mnuContextMenuItemObjects.MenuItems.Add(mnuMoveGeneralItemToMasterItem);

            mnuNew.Click += ContextMenuNewClick;
            mnuOpen.Click += ContextMenuModifyClick;
            mnuDelete.Click += ContextMenuDeleteClick;
            mnuPrint.Click += ContextMenuPrintClick;
            // Service and repair use separate handlers that open the same MessageCase window. The
            // two handlers differ only in the MiscType they pass (0 and 1).
            mnuItemService.Click += ContextMenuItemServiceClick;
            mnuItemRepair.Click += ContextMenuItemRepairClick;
            // Open master uses ContextMenuShowItemMasterClick, which opens the master detail
            // window from an item object row.
            mnuOpenMasterItem.Click += ContextMenuShowItemMasterClick;
            mnuNewOrder.Click += ContextMenuNewOrderClick;
            mnuPrintList.Click += ContextMenuPrintListClick;
            mnuRestore.Click += ContextMenuRestoreClick;
            mnuItemCheckStatus.Click += ContextMenuItemCheckStatusClick;
            mnuItemMoveToStore.Click += ContextMenuItemMoveToStoreClick;
            mnuMakeCopy.Click += ContextMenuMakeCopyClick;
            // This entry only has an effect for Renter or System partners, and only on rows whose
            // master column reads "True"; see ContextMenuCopyGeneralItemObjectToMasterItemClick.
            mnuMoveGeneralItemToMasterItem.Click += ContextMenuCopyGeneralItemObjectToMasterItemClick;
            _mnuContextMenuItemObjects.Popup += ContextMenuPopup;
        }

        /// <summary>
        /// Opens a MessageCase window linked to the first selected item object. It acts only when
        /// the ItemObjects list is showing and a row is selected.
        /// </summary>
        private void ContextMenuItemServiceClick(object sender, EventArgs e)
        {
            try
            {
                switch (_listViewType)
                {
                    case EnumListViewTypes.ItemObjects:

                        if (_listViewContent.SelectedItems.Count > 0)
                        {
                            var selectedItem = _listViewContent.SelectedItems[0];
                            // The row's Tag, unboxed as long, goes to MiscId1 rather than
                            // ElementId. A non-long Tag throws and is reported with code 100149.
                            var orderId = (long)selectedItem.Tag;


                            _formLauncher.WindowType = EnumWindowTypes.MessageCase;
                            _formLauncher.ElementId = 0;
                            // ElementId 0 and an empty LaunchString are assigned explicitly, so
                            // values left on the shared launcher by an earlier launch are not
                            // passed on with this one.
                            _formLauncher.LaunchString = "";
                            _formLauncher.ReadOnly = false;
                            _formLauncher.MiscId1 = orderId;
                            // MiscType 0 is the only launcher value that distinguishes this launch
                            // from the repair handler's, which passes 1.
                            _formLauncher.MiscType = 0;
                            LaunchWindow();
                        }
                        break;


                }
            }
            catch (Exception varException)
            {
                ShowGeneralError("100149", varException);
            }

        }

        /// <summary>
        /// Same flow as the service handler: it acts only on the ItemObjects list with a selection
        /// and passes the row's Tag in MiscId1. Only MiscType 1 and error code 100150 differ.
        /// </summary>
        private void ContextMenuItemRepairClick(object sender, EventArgs e)
        {
            try
            {
                switch (_listViewType)
                {
                    case EnumListViewTypes.ItemObjects:

                        if (_listViewContent.SelectedItems.Count > 0)
                        {
                            var selectedItem = _listViewContent.SelectedItems[0];
                            var orderId = (long)selectedItem.Tag;



                            _formLauncher.WindowType = EnumWindowTypes.MessageCase;
                            _formLauncher.ElementId = 0;
                            _formLauncher.LaunchString = "";
                            _formLauncher.ReadOnly = false;
                            _formLauncher.MiscId1 = orderId;
                            _formLauncher.MiscType = 1;
                            LaunchWindow();
                        }

                        break;


                }
            }
            catch (Exception varException)
            {
                ShowGeneralError("100150", varException);
            }

        }
        /// <summary>
        /// Opens the item-master detail window starting from a selected item object. ElementId and
        /// FatherId are zeroed, and the item object's id is passed in MiscId1. It acts only on the
        /// ItemObjects list with a selection.
        /// </summary>
        private void ContextMenuShowItemMasterClick(object sender, EventArgs e)
        {
            try
            {
                switch (_listViewType)
                {
                    case EnumListViewTypes.ItemObjects:

                        if (_listViewContent.SelectedItems.Count > 0)
                        {
                            var selectedItem = _listViewContent.SelectedItems[0];
                            var itemObjectId = (long)selectedItem.Tag;

                            _formLauncher.WindowType = EnumWindowTypes.ItemMasterDetail;
                            _formLauncher.ElementId = 0;
                            _formLauncher.FatherId = 0;
                            // FatherTitle is cleared as well, so no title from a previous launch
                            // travels with this one.
                            _formLauncher.FatherTitle = "";

                            // Column 4 holds the item kind as localized display text, so the test
                            // compares it with the resource strings for the rent and rent-amount
                            // titles. Either match gives MiscType 0; any other text, including the
                            // sale title or an empty cell, gives 1. A row with fewer than five
                            // sub-items throws, and the catch reports it with code 100151.
                            if ((selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectRentTitle")
                                || selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectRentAmountTitle")))
                            {
                                _formLauncher.MiscType = 0;
                            }
                            else
                            {
                                _formLauncher.MiscType = 1;
                            }

                            _formLauncher.MiscId1 = itemObjectId;
                            _formLauncher.LaunchString = "";
                            _formLauncher.ReadOnly = false;
                            LaunchWindow();
                        }
                        break;


                }
            }
            catch (Exception varException)
            {
                ShowGeneralError("100151", varException);
            }
        }

        /// <summary>
        /// Everything other than error reporting happens in ItemCheckStatusFromListView.
        /// </summary>
        private void ContextMenuItemCheckStatusClick(object sender, EventArgs e)
        {
            try
            {
                ItemCheckStatusFromListView();
            }
            catch (Exception varException)
            {
                ShowGeneralError("100143", varException);
            }
        }

        /// <summary>
        /// Moves the selected item object to a store. The partner type is checked first: only
        /// RenterOrganisation and FranchiseGiver reach the move, and any other partner type makes
        /// the click do nothing, with no message. Unlike the other handlers, this one works through
        /// SelectedIndices and Items, using -1 to mean no usable selection.
        /// </summary>
        private void ContextMenuItemMoveToStoreClick(object sender, EventArgs e)
        {
            try
            {
                switch (_currentLogonInfo.BusinessPartnerType)
                {
                    case EnumBusinessPartnerTypes.RenterOrganisation:
                    case EnumBusinessPartnerTypes.FranchiseGiver:
                        var selectedIndex = -1;

                        // The index stays -1 when the list showing is not ItemObjects or when
                        // nothing is selected, so the block below is skipped in both cases.
                        if (_listViewType == EnumListViewTypes.ItemObjects
                            && _listViewContent.SelectedIndices.Count > 0)
                            selectedIndex = _listViewContent.SelectedIndices[0];




                        if (selectedIndex > -1)
                        {
                            // Convert.ToInt64 accepts any convertible Tag, such as a boxed int or
                            // a numeric string, unlike the direct long casts in the other
                            // handlers. Here the title is read from column 1 and the number from
                            // column 2.
                            var itemObjectId = Convert.ToInt64(_listViewContent.Items[selectedIndex].Tag);
                            var itemObjectTitle = _listViewContent.Items[selectedIndex].SubItems[1].Text;
                            var itemObjectNumber = _listViewContent.Items[selectedIndex].SubItems[2].Text;
                            // Column 4 leads to one of three outcomes. A rent or rent-amount title
                            // moves the item through DataMoveItemToStore. The sale title shows a
                            // localized message that the item cannot be moved. Any other text does
                            // nothing.
                            if ((_listViewContent.Items[selectedIndex].SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectRentTitle")
                                || _listViewContent.Items[selectedIndex].SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectRentAmountTitle")))
                            {
                                DataMoveItemToStore(itemObjectId, itemObjectTitle, itemObjectNumber);
                            }
                            else if (_listViewContent.Items[selectedIndex].SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectSaleTitle"))
                            {
                                MessageBox.Show(_myResourceManager.GetString("messageBoxItemObjectSaleCannotBeMoved"));
                            }
                        }

                        break;

                }

            }
            catch (Exception varException)
            {
                ShowGeneralError("100143", varException);
            }

        }

        /// <summary>
        /// Acts only on the ItemObjects list with a selection, only for Renter or System partners,
        /// and only when the row's column 6 reads the text of true. Rows that fail any of these
        /// tests are ignored without a message.
        /// </summary>
        private void ContextMenuCopyGeneralItemObjectToMasterItemClick(object sender, EventArgs e)
        {
            try
            {
                switch (_listViewType)
                {
                    case EnumListViewTypes.ItemObjects:

                        if (_listViewContent.SelectedItems.Count > 0)
                        {
                            if ((_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter) ||
                                (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System))
                            {
                                var selectedItem = _listViewContent.SelectedItems[0];
                                var itemObjectId = (long)selectedItem.Tag;
                                var itemObjectTitle = selectedItem.SubItems[2].Text;
                                // hasMaster is display text, not a bool, so it is compared as a
                                // string below.
                                var hasMaster = selectedItem.SubItems[6].Text;
                                EnumItemTypes itemType;

                                // A rent or rent-amount title in column 4 maps to
                                // EnumItemTypes.Rent; any other text maps to Sale.
                                if ((selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectRentTitle")
                                    || selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectRentAmountTitle")))
                                {
                                    itemType = EnumItemTypes.Rent;
                                }
                                else
                                {
                                    itemType = EnumItemTypes.Sale;
                                }

                                // Convert.ToString(true) gives "True", so a cell showing "true",
                                // "Yes" or a localized word fails this test and nothing is moved.
                                // For example, column 6 "True" with the sale title in column 4
                                // calls DataMoveItemObject with the row id, the column 2 text and
                                // EnumItemTypes.Sale.
                                if (hasMaster == Convert.ToString(true))
                                {
                                    DataMoveItemObject(itemObjectId, itemObjectTitle, itemType);
                                }
                            }
                        }
                        break;

                }
            }
            catch (Exception varException)
            {
                ShowGeneralError("100155", varException);
            }
        }

        /// <summary>
        /// Opens a new order window prefilled from the selected row. MiscType is the only launcher
        /// value that distinguishes a customer id from an item object id in MiscId1. Other list
        /// types, and an empty selection, do nothing.
        /// </summary>
        private void ContextMenuNewOrderClick(object sender, EventArgs e)
        {
            try
            {
                switch (_listViewType)
                {
                    case EnumListViewTypes.Customers:

                        if (_listViewContent.SelectedItems.Count > 0)
                        {
                            var selectedItem = _listViewContent.SelectedItems[0];
                            // A non-long Tag throws here, and the catch reports it with code
                            // 100146.
                            var customerId = (long)selectedItem.Tag;


                            _formLauncher.WindowType = EnumWindowTypes.OrderDetail;
                            _formLauncher.ElementId = 0;
                            _formLauncher.LaunchString = "";
                            _formLauncher.ReadOnly = false;
                            _formLauncher.MiscId1 = customerId;
                            // The value 16 goes with a customer id. The item-object branch below
                            // uses 32 and 33, so the order window receives a different MiscType in
                            // each of the three cases.
                            _formLauncher.MiscType = 16;
                            LaunchWindow();
                        }

                        break;

                    case EnumListViewTypes.ItemObjects:

                        if (_listViewContent.SelectedItems.Count > 0)
                        {
                            var selectedItem = _listViewContent.SelectedItems[0];
                            var itemObjectId = (long)selectedItem.Tag;

                            _formLauncher.WindowType = EnumWindowTypes.OrderDetail;
                            _formLauncher.ElementId = 0;
                            _formLauncher.LaunchString = "";
                            _formLauncher.ReadOnly = false;
                            _formLauncher.MiscId1 = itemObjectId;

                            // Example: a row whose column 4 equals the localized rent-amount title
                            // gets MiscType 32; the sale title or any other text gets 33.
                            if ((selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectRentTitle")
                                || selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectRentAmountTitle")))
                            {
                                _formLauncher.MiscType = 32;
                            }
                            else
                            {
                                _formLauncher.MiscType = 33;
                            }

                            LaunchWindow();
                        }

                        break;
                }
            }
            catch (Exception varException)
            {
                ShowGeneralError("100146", varException);
            }
        }

        /// <summary>
        /// Starts a copy of the selected master or object. The detail window for the current list
        /// type opens on the selected id with CopyFlag set to true. Who may copy depends on the
        /// list: only System partners for item masters, and only Renter partners for item objects.
        /// Anyone else, and any other list type, gets no effect and no message.
        /// </summary>
        private void ContextMenuMakeCopyClick(object sender, EventArgs e)
        {
            try
            {
                switch (_listViewType)
                {
                    case EnumListViewTypes.ItemMasters:

                        if (_listViewContent.SelectedItems.Count > 0)
                        {
                            if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System)
                            {
                                var selectedItem = _listViewContent.SelectedItems[0];
                                var objectId = (long)selectedItem.Tag;
                                int objectType;

                                // Item-master rows are compared with the ObjectItemMaster resource
                                // strings, not the ObjectItemObject strings used for item object
                                // rows. Rent or rent amount gives 0, and anything else gives 1.
                                if (selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemMasterRentTitle")
                                    || selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemMasterRentAmountTitle"))
                                {
                                    objectType = 0;
                                }
                                else
                                {
                                    objectType = 1;
                                }

                                _formLauncher.MiscType = objectType;
                                _formLauncher.WindowType = ClientUtility.GetWindowTypeFromListViewType(_listViewType);
                                _formLauncher.ElementId = objectId;
                                _formLauncher.ReadOnly = false;
                                // Within this file, CopyFlag is assigned only in this handler;
                                // ElementId here is the selected row's id rather than 0.
                                _formLauncher.CopyFlag = true;
                                LaunchWindow();
                            }
                        }

                        break;

                    case EnumListViewTypes.ItemObjects:
                        if (_listViewContent.SelectedItems.Count > 0)
                        {
                            if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                            {
                                var selectedItem = _listViewContent.SelectedItems[0];
                                var objectId = (long)selectedItem.Tag;
                                int objectType;

                                // Same rent-or-sale mapping as the item-master branch, but using
                                // the item object resource strings for column 4.
                                if (selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectRentTitle")
                                    || selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectRentAmountTitle"))
                                {
                                    objectType = 0;
                                }
                                else
                                {
                                    objectType = 1;
                                }

                                _formLauncher.MiscType = objectType;
                                _formLauncher.WindowType = ClientUtility.GetWindowTypeFromListViewType(_listViewType);
                                _formLauncher.ElementId = objectId;
                                _formLauncher.ReadOnly = false;
                                _formLauncher.CopyFlag = true;
                                LaunchWindow();
                            }
                        }
                        break;

                }
            }
            catch (Exception varException)
            {
                ShowGeneralError("100154", varException);
            }
        }

        /// <summary>
        /// Fills the item-masters menu. Its New entry creates an item object under the selected
        /// master, using ContextMenuNewItemObjectClick, rather than a new master. The new, move and
        /// renters captions follow the license system type. The entry held in
        /// mnuMoveGeneralItemToMasterItem is captioned with the move-item-objects key and wired to
        /// ContextMenuMoveItemObjectsClick.
        /// </summary>
        private void BuildContextMenuItemMasters()
        {
            MenuItem mnuOpen;
            MenuItem mnuDelete;
            MenuItem mnuPrint;
            MenuItem mnuNew;
            MenuItem mnuPriceRegulate;
            MenuItem mnuMakeCopy;
            MenuItem mnuMoveGeneralItemToMasterItem;
            MenuItem mnuPrintList;
            MenuItem mnuRestore;
            MenuItem mnuItemMasterRenters;

            mnuOpen = new MenuItem(_myResourceManager.GetString("contextMenuOpen"));
            mnuDelete = new MenuItem(_myResourceManager.GetString("contextMenuDelete"));
            mnuPrint = new MenuItem(_myResourceManager.GetString("contextMenuPrint"));
            mnuNew = _currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem
                         ? new MenuItem(_myResourceManager.GetString("contextMenuNewItemObject"))
                         : new MenuItem(_myResourceManager.GetString("contextMenuNewItemObject_Asset"));
            mnuPriceRegulate = new MenuItem(_myResourceManager.GetString("contextMenuPriceRegulate"));
            mnuMakeCopy = new MenuItem(_myResourceManager.GetString("contextMenuMakeCopy"));
            mnuMoveGeneralItemToMasterItem = _currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem
                                                 ? new MenuItem(_myResourceManager.GetString("contextMenuMoveItemObjects"))
                                                 : new MenuItem(
                                                           _myResourceManager.GetString("contextMenuMoveItemObjects_Asset"));
            mnuPrintList = new MenuItem(_myResourceManager.GetString("contextMenuPrintList"));
            mnuRestore = new MenuItem(_myResourceManager.GetString("contextMenuRestore"));
            mnuItemMasterRenters = _currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem
                                       ? new MenuItem(_myResourceManager.GetString("contextMenuItemMasterRenters"))
                                       : new MenuItem(_myResourceManager.GetString("contextMenuItemMasterRenters_Asset"));

            // Clearing first lets a rebuild replace the entries instead of stacking duplicates.
            // The adds below set the display order, with "-" separators between groups.
            _mnuContextMenuItemMasters.MenuItems.Clear();

            _mnuContextMenuItemMasters.MenuItems.Add(mnuOpen);
            _mnuContextMenuItemMasters.MenuItems.Add(mnuDelete);
            _mnuContextMenuItemMasters.MenuItems.Add(mnuPrint);
            _mnuContextMenuItemMasters.MenuItems.Add(mnuPrintList);
            _mnuContextMenuItemMasters.MenuItems.Add(mnuMakeCopy);
            _mnuContextMenuItemMasters.MenuItems.Add(mnuMoveGeneralItemToMasterItem);
            _mnuContextMenuItemMasters.MenuItems.Add("-");
            _mnuContextMenuItemMasters.MenuItems.Add(mnuNew);
            _mnuContextMenuItemMasters.MenuItems.Add("-");
            _mnuContextMenuItemMasters.MenuItems.Add(mnuPriceRegulate);
            _mnuContextMenuItemMasters.MenuItems.Add("-");
            _mnuContextMenuItemMasters.MenuItems.Add(mnuRestore);
            _mnuContextMenuItemMasters.MenuItems.Add("-");
            _mnuContextMenuItemMasters.MenuItems.Add(mnuItemMasterRenters);


            mnuOpen.Click += ContextMenuModifyClick;
            mnuDelete.Click += ContextMenuDeleteClick;
            mnuPrint.Click += ContextMenuPrintClick;
            mnuNew.Click += ContextMenuNewItemObjectClick;
            mnuPriceRegulate.Click += ContextMenuPriceRegulateClick;
            mnuMakeCopy.Click += ContextMenuMakeCopyClick;
            mnuMoveGeneralItemToMasterItem.Click += ContextMenuMoveItemObjectsClick;
            mnuPrintList.Click += ContextMenuPrintListClick;
            mnuRestore.Click += ContextMenuRestoreClick;
            // ContextMenuItemMasterRentersClick is attached here by name; its behaviour is defined
            // elsewhere in the form.
            mnuItemMasterRenters.Click += ContextMenuItemMasterRentersClick;
            _mnuContextMenuItemMasters.Popup += ContextMenuPopup;
        }

        /// <summary>
        /// Opens an empty item object detail window under the selected master. ElementId is 0 and
        /// FatherId carries the master's id. It acts only for Renter partners on the ItemMasters
        /// list with a selection.
        /// </summary>
        private void ContextMenuNewItemObjectClick(object sender, EventArgs e)
        {
            try
            {
                switch (_listViewType)
                {
                    case EnumListViewTypes.ItemMasters:

                        if (_listViewContent.SelectedItems.Count > 0)
                        {
                            if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                            {
                                var selectedItem = _listViewContent.SelectedItems[0];
                                var masterId = (long)selectedItem.Tag;

                                // MiscType 0 for a rent or rent-amount master and 1 for any other
                                // column 4 text, so the new object inherits the master's kind.
                                if (selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemMasterRentTitle")
                                    || selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemMasterRentAmountTitle"))
                                {
                                    _formLauncher.MiscType = 0;
                                }
                                else
                                {
                                    _formLauncher.MiscType = 1;
                                }

                                _formLauncher.WindowType = EnumWindowTypes.ItemObjectDetail;
                                _formLauncher.ElementId = 0;
                                _formLauncher.FatherId = masterId;
                                _formLauncher.LaunchString = "";
                                _formLauncher.ReadOnly = false;
                                LaunchWindow();
                            }
                        }
                        break;

                }
            }
            catch (Exception varException)
            {
                ShowGeneralError("100152", varException);
            }
        }

        /// <summary>
        /// Shows the price regulation dialog for the selected master. It acts only for Renter
        /// partners on the ItemMasters list with a selection.
        /// </summary>
        private void ContextMenuPriceRegulateClick(object sender, EventArgs e)
        {
            try
            {
                switch (_listViewType)
                {
                    case EnumListViewTypes.ItemMasters:
                        if (_listViewContent.SelectedItems.Count > 0)
                        {
                            if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                            {
                                var selectedItem = _listViewContent.SelectedItems[0];
                                var masterId = (long)selectedItem.Tag;
                                EnumObjectTypes regulatingObjectMasterType;

                                // A rent or rent-amount title maps to EnumObjectTypes.ItemRent;
                                // any other text maps to ItemSale.
                                if (selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemMasterRentTitle")
                                    || selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemMasterRentAmountTitle"))
                                {
                                    regulatingObjectMasterType = EnumObjectTypes.ItemRent;
                                }
                                else
                                {
                                    regulatingObjectMasterType = EnumObjectTypes.ItemSale;
                                }
                                // The object initializer sets the type, the master id, the column
                                // 2 title and the logon info before ShowDialog runs. ShowDialog
                                // blocks until the dialog closes, after which the using block
                                // disposes the form, so each click builds a new dialog.
                                using (var formItemPriceRegulation = new FormItemPriceRegulation { RegulationObjectType = regulatingObjectMasterType, RegulationObjectId = masterId, RegulationObjectTitle = selectedItem.SubItems[2].Text, CurrentLogonInfo = _currentLogonInfo }) formItemPriceRegulation.ShowDialog();
                            }
                        }
                        break;

                }
            }
            catch (Exception varException)
            {
                ShowGeneralError("100153", varException);
            }
        }
        /// <summary>
        /// Moves item objects belonging to the selected master. It acts only for System partners on
        /// the ItemMasters list with a selection, and errors are reported with code 100155, the
        /// same code as the general-item handler.
        /// </summary>
        private void ContextMenuMoveItemObjectsClick(object sender, EventArgs e)
        {
            try
            {
                switch (_listViewType)
                {
                    case EnumListViewTypes.ItemMasters:

                        if (_listViewContent.SelectedItems.Count > 0)
                        {
                            if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System)
                            {
                                var selectedItem = _listViewContent.SelectedItems[0];
                                var itemMasterId = (long)selectedItem.Tag;
                                var itemMasterTitle = selectedItem.SubItems[2].Text;
                                EnumItemTypes itemType;

                                if ((selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemMasterRentTitle")
                                    || selectedItem.SubItems[4].Text == _myResourceManager.GetString("ObjectItemMasterRentAmountTitle")))
                                {
                                    itemType = EnumItemTypes.Rent;
                                }
                                else
                                {
                                    itemType = EnumItemTypes.Sale;
                                }

                                // The master id, the column 2 title and the rent-or-sale type
                                // derived from column 4 are all that DataMoveItemObjects receives
                                // from this handler.
                                DataMoveItemObjects(itemMasterId, itemMasterTitle, itemType);
                            }
                        }


                        break;

                }
            }
            catch (Exception varException)
            {
                ShowGeneralError("100155", varException);
            }
        }

    }
}
