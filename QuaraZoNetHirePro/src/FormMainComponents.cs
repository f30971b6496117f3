/*
 * Builds and wires the right-hand content area of the main window and the right-click menu of the
 * item tree. BuildPanelContent rebuilds the content panel: it discards the old list view, creates
 * a new one, reattaches the shared tree view, search panel, splitter and page title, and leaves
 * the list showing with the tree hidden behind it. BuildContextMenusForTreeViewItems fills the
 * tree's menu in a fixed order, and ContextMenuTreeViewItemsPopup enables items by their position
 * in that order each time the menu opens. The click handlers read the shared _currentNode and
 * _currentLogonInfo. They then either open a dialog directly or fill the shared _formLauncher
 * fields and call LaunchWindow.
 */
#region using
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Enums.Client;
using EnumTreeNodeStructureTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumTreeNodeStructureTypes;

using DevComponents.DotNetBar;
#endregion

namespace QuaraZo.NetHirePro
{
    #region class FormMain
    /// <summary>
    /// Display the main application window
    /// </summary>
    public partial class FormMain : Form
    {
        #region Windows buildContents
        /// <summary>
        /// build the panel for the main content which is seen at the right hand side of the main window
        /// </summary>
        private void BuildPanelContent()
        {
            // Any exception during the rebuild is reported through ShowGeneralError with its own
            // code, so the panel may be left part-built and hidden if a step fails.
            try
            {
                // The old list is emptied and its sorter removed under a suspended layout before
                // it is disposed, so no sort or repaint runs against items that are being thrown
                // away.
                _listViewContent.SuspendLayout();
                _listViewContent.Sorting = SortOrder.None;
                _listViewContent.ListViewItemSorter = null;
                _listViewContent.Items.Clear();
                _listViewContent.ResumeLayout(false);
                // The panel stays hidden with layout suspended until all child controls are
                // re-added, which avoids painting a half-built panel.
                _panelContent.SuspendLayout();
                _panelContent.Visible = false;
                _panelContent.Controls.Clear();

                _splitterHorizontal.BackColor = Color.LightSteelBlue;
                _splitterHorizontal.Dock = DockStyle.Top;
                _splitterHorizontal.Name = "splitterHorizontal";
                // The width is the form width minus the navigation pane and a 12 pixel margin; for
                // a 1000 pixel form with a 200 pixel pane the splitter is 788 by 4.
                _splitterHorizontal.Size = new Size(Width - _navigationPaneMain.Width - 12, 4);
                _splitterHorizontal.TabIndex = 5;
                _splitterHorizontal.TabStop = false;

                // The search group boxes are placed inside _panelSearch, which is then docked to
                // the top of the content panel together with them.
                _panelSearch.Controls.Add(_groupBoxFastSearch);
                _panelSearch.Controls.Add(_groupBoxSearch);
                _panelSearch.Dock = DockStyle.Top;
                _panelSearch.Location = new Point(0, 24);
                _panelSearch.Name = "panelSearch";
                _panelSearch.TabIndex = 0;
                _panelSearch.Enabled = true;

                // A fresh list view replaces the old one on every rebuild, so handlers, columns
                // and sort state from the previous content cannot carry over. The given Size has
                // height Height minus the search panel height minus 141, but Dock Fill then sizes
                // the control to the space left over.
                _listViewContent.Dispose();
                _listViewContent = new ListView
                {
                    Name = @"_listViewContent",
                    Dock = DockStyle.Fill,
                    FullRowSelect = true,
                    Location = new Point(0, _splitterHorizontal.Location.Y + _splitterHorizontal.Height),
                    Size = new System.Drawing.Size(Width - _navigationPaneMain.Width - 12, Height - _panelSearch.Height - 141),
                    TabIndex = 1,
                    View = View.Details
                };
                // Turning on double buffering reduces flicker when the details view is refilled or
                // scrolled.
                SetDoubleBuffered(_listViewContent);
                // Removing each handler before adding it keeps exactly one subscription per event
                // even if the same instance were wired twice.
                _listViewContent.DoubleClick -= ListViewContentDoubleClick;
                _listViewContent.ColumnClick -= ListViewContentColumnClick;
                _listViewContent.KeyDown -= ListViewContentKeyDown;
                _listViewContent.DoubleClick += ListViewContentDoubleClick;
                _listViewContent.ColumnClick += ListViewContentColumnClick;
                _listViewContent.KeyDown += ListViewContentKeyDown;
                _listViewContent.ShowItemToolTips = true;
                // MouseMove is attached only once here, which is enough because the list view was
                // just created.
                _listViewContent.MouseMove += ListViewContentMouseMove;
                _listViewContent.Scrollable = true;
                _listViewContent.View = View.Details;
                _listViewContent.SmallImageList = _imageListIcons;
                _listViewContent.FullRowSelect = true;
                _listViewContent.GridLines = true;
                _listViewContent.MultiSelect = false;
                _listViewContent.HeaderStyle = ColumnHeaderStyle.Clickable;
                // Clear drops both items and columns, so callers must add their own columns after
                // this method runs.
                _listViewContent.Clear();
                _listViewContent.Sorting = SortOrder.None;
                _listViewContent.Items.Clear();
                _listViewContent.Columns.Clear();
                // Minus one marks that no column is currently the sort column, so the next column
                // click starts a new sort.
                _listViewSortColumn = -1;
                _listViewContent.Sorting = SortOrder.Ascending;
                _listViewContent.Enabled = true;

                // The tree view is reused between rebuilds, so its handlers are removed first and
                // then added again; without the removal each rebuild would add another call per
                // event.
                SetDoubleBuffered(_treeviewItems);
                _treeviewItems.Name = "treeviewItems";
                // The tree takes the list's bounds, so toggling Visible on the two controls swaps
                // them in the same space.
                _treeviewItems.Location = _listViewContent.Location;
                _treeviewItems.Size = _listViewContent.Size;
                _treeviewItems.ImageList = _imageListTreeView;
                _treeviewItems.TabIndex = 2;
                _treeviewItems.AfterExpand -= TreeviewItemsAfterExpand;
                _treeviewItems.AfterSelect -= TreeviewItemsAfterSelect;
                _treeviewItems.DoubleClick -= TreeviewItemsDoubleClick;
                _treeviewItems.MouseDown -= TreeviewItemsMouseDown;
                _treeviewItems.AfterExpand += TreeviewItemsAfterExpand;
                _treeviewItems.AfterSelect += TreeviewItemsAfterSelect;
                _treeviewItems.DoubleClick += TreeviewItemsDoubleClick;
                _treeviewItems.MouseDown += TreeviewItemsMouseDown;

                // The add order matters for docking: controls added later are laid out first. The
                // title docks at the very top, then the search panel, then the splitter, and the
                // filled list takes what remains.
                _panelContent.Controls.Add(_listViewContent);
                _panelContent.Controls.Add(_treeviewItems);
                _panelContent.Controls.Add(_splitterHorizontal);
                _panelContent.Controls.Add(_panelSearch);
                _panelContent.Controls.Add(_panelExPageTitle);
                // Visible and ResumeLayout come only after all children are in place, followed by
                // Refresh and Update to force an immediate repaint.
                _panelContent.Visible = true;
                _panelContent.ResumeLayout(false);
                _panelContent.Refresh();
                _panelContent.Update();

                // The status bar result text is cleared for the new, empty content.
                SetResultsInStatusBar("", false);

                _radioButtonAdvancedSearch.Image = _imageListIcons.Images[ConstMaxNumberOfRecent];

                // The list view is the default view after a rebuild; the tree stays hidden until
                // other code shows it.
                _listViewContent.Visible = true;
                _treeviewItems.Visible = false;
            }
            catch (Exception e) { ShowGeneralError(@"100025", e); }
        }

        private void SetDoubleBuffered(System.Windows.Forms.Control control)
        {
            // DoubleBuffered is a protected property on Control, so it is set through reflection
            // with non-public instance binding; it exists on every Control, so the property lookup
            // finds it for any control passed in.
            control.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(control, true, null);
        }

        /// <summary>
        /// set the title of the page
        /// </summary>
        /// <param name="pageTitle">title</param>
        private void SetPanelContentTitle(string pageTitle)
        {
            // Failures while setting the label are reported with their own error code instead of
            // propagating to the caller.
            try { _labelPageTitle.Text = pageTitle; }
            catch (Exception ex) { ShowGeneralError(@"100014", ex); }
        }
        #endregion

        #region context menus
        /// <summary>
        /// make the menu options available or unavailable
        /// </summary>
        /// <param name="sender">the calling object</param>
        /// <param name="e">the event arguments</param>
        private void ContextMenuTreeViewItemsPopup(object sender, EventArgs e)
        {
            // Menu items are enabled or disabled by their index. The indices follow the add order
            // in BuildContextMenusForTreeViewItems: 0 open, 1 delete, 2 print, 3 copy, 4 move, 6
            // new, 8 order, 10 service, 11 repair, 12 check status, 14 revaluate, 16 master
            // renters, 17 move to store, 18 general to master, with separators at 5, 7, 9, 13 and
            // 15.
            try
            {
                // A node with ItemId 0 disables every entry, separators included, and leaves the
                // method before any other rule runs.
                if (_currentNode.ItemId == 0) { foreach (MenuItem menuItem in _mnuContextMenuTreeViewItems.MenuItems) { menuItem.Enabled = false; } return; }
                // System partners get open, delete, print, copy and move; every other partner type
                // gets only open and print.
                if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System)
                {
                    _mnuContextMenuTreeViewItems.MenuItems[0].Enabled = true;//  Open/modify
                    _mnuContextMenuTreeViewItems.MenuItems[1].Enabled = true;//  delete
                    _mnuContextMenuTreeViewItems.MenuItems[2].Enabled = true;//  print
                    _mnuContextMenuTreeViewItems.MenuItems[3].Enabled = true;//  make/copy
                    _mnuContextMenuTreeViewItems.MenuItems[4].Enabled = true;//  move objects
                }
                else
                {
                    _mnuContextMenuTreeViewItems.MenuItems[0].Enabled = true;//  Open/modify
                    _mnuContextMenuTreeViewItems.MenuItems[1].Enabled = false;// delete
                    _mnuContextMenuTreeViewItems.MenuItems[2].Enabled = true;//  print
                    _mnuContextMenuTreeViewItems.MenuItems[3].Enabled = false;//  make/copy
                    _mnuContextMenuTreeViewItems.MenuItems[4].Enabled = false;//  move objects
                }

                // New stays available for any node with a non-zero id.
                _mnuContextMenuTreeViewItems.MenuItems[6].Enabled = true;// new

                // Order (8) and check status (12) are enabled only for rent, amount and sale item
                // objects; for example, a sale object enables both, while an item group disables
                // both.
                if (_currentNode.ItemType == EnumTreeNodeStructureTypes.ItemObjectRent || _currentNode.ItemType == EnumTreeNodeStructureTypes.ItemObjectAmount || _currentNode.ItemType == EnumTreeNodeStructureTypes.ItemObjectSale) { _mnuContextMenuTreeViewItems.MenuItems[8].Enabled = true; _mnuContextMenuTreeViewItems.MenuItems[12].Enabled = true; } else { _mnuContextMenuTreeViewItems.MenuItems[8].Enabled = false; _mnuContextMenuTreeViewItems.MenuItems[12].Enabled = false; }// order - check status
                // Service (10) and repair (11) apply to rent and amount objects only; sale objects
                // get neither.
                if (_currentNode.ItemType == EnumTreeNodeStructureTypes.ItemObjectRent || _currentNode.ItemType == EnumTreeNodeStructureTypes.ItemObjectAmount) { _mnuContextMenuTreeViewItems.MenuItems[10].Enabled = true; _mnuContextMenuTreeViewItems.MenuItems[11].Enabled = true; } else { _mnuContextMenuTreeViewItems.MenuItems[10].Enabled = false; _mnuContextMenuTreeViewItems.MenuItems[11].Enabled = false; }// service - reparation
                // Revaluate (14) is offered for rent items, sale items and item groups; the click
                // handler further limits the action to Renter partners.
                if (_currentNode.ItemType == EnumTreeNodeStructureTypes.ItemRent || _currentNode.ItemType == EnumTreeNodeStructureTypes.ItemSale || _currentNode.ItemType == EnumTreeNodeStructureTypes.ItemGroup) { _mnuContextMenuTreeViewItems.MenuItems[14].Enabled = true; } else { _mnuContextMenuTreeViewItems.MenuItems[14].Enabled = false; }// revaluate prices

                //  item master
                if (_currentNode.ItemType == EnumTreeNodeStructureTypes.ItemRent || _currentNode.ItemType == EnumTreeNodeStructureTypes.ItemSale) { if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System || _currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver || _currentLogonInfo.BusinessPartnerType == 0) { _mnuContextMenuTreeViewItems.MenuItems[16].Enabled = true; } else { _mnuContextMenuTreeViewItems.MenuItems[16].Enabled = false; } } else { _mnuContextMenuTreeViewItems.MenuItems[16].Enabled = false; }

                //  item object
                if (_currentNode.ItemType == EnumTreeNodeStructureTypes.ItemObjectRent || _currentNode.ItemType == EnumTreeNodeStructureTypes.ItemObjectAmount) { if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver || _currentLogonInfo.BusinessPartnerType == 0) {_mnuContextMenuTreeViewItems.MenuItems[ImageIndexForDeletedIcon].Enabled = true; } else { _mnuContextMenuTreeViewItems.MenuItems[ImageIndexForDeletedIcon].Enabled = false; } } else { _mnuContextMenuTreeViewItems.MenuItems[ImageIndexForDeletedIcon].Enabled = false; }
                // Entry 18 needs three conditions together: a rent or amount object, the node's
                // GeneralMaster flag, and a Renter partner or partner type 0.
                if (_currentNode.ItemType == EnumTreeNodeStructureTypes.ItemObjectRent || _currentNode.ItemType == EnumTreeNodeStructureTypes.ItemObjectAmount) { if (_currentNode.GeneralMaster) { if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter || _currentLogonInfo.BusinessPartnerType == 0) { _mnuContextMenuTreeViewItems.MenuItems[18].Enabled = true; } else { _mnuContextMenuTreeViewItems.MenuItems[18].Enabled = false; } } else { _mnuContextMenuTreeViewItems.MenuItems[18].Enabled = false; } } else { _mnuContextMenuTreeViewItems.MenuItems[18].Enabled = false; }


                //  item master
                if (_currentNode.ItemType == EnumTreeNodeStructureTypes.ItemRent || _currentNode.ItemType == EnumTreeNodeStructureTypes.ItemSale)
                    if (_currentNode.GeneralMaster)
                    {
                        // This runs after the partner rules above, so a GeneralMaster rent or sale
                        // item loses delete and copy even for a System partner.
                        _mnuContextMenuTreeViewItems.MenuItems[1].Enabled = false;// delete
                        _mnuContextMenuTreeViewItems.MenuItems[3].Enabled = false;// make/copy
                    }
            }
            catch (Exception ex) { ShowGeneralError(@"100160", ex); }
        }
        /// <summary>
        /// build the context menus
        /// </summary>
        private void BuildContextMenusForTreeViewItems()
        {
            // Building the menu replaces all previous entries, so the index layout used by the
            // popup handler always matches the order below.
            try
            {
                // The menu is attached to the tree view, so it opens on right-click over the tree.
                _treeviewItems.ContextMenu = _mnuContextMenuTreeViewItems;

                var itemNew = new MenuItem();
                var itemModify = new MenuItem();
                var itemDelete = new MenuItem();
                var itemPrint = new MenuItem();
                var itemService = new MenuItem();
                var itemReparation = new MenuItem();
                var itemOrder = new MenuItem();
                var itemRevaluate = new MenuItem();
                var itemCopy = new MenuItem();
                var itemMove = new MenuItem();
                var itemCheckStatus = new MenuItem();
                var itemFilterMasterRenters = new MenuItem();
                var itemReturnObject = new MenuItem();
                var itemMoveGeneralToMaster = new MenuItem();
                // Item texts come from the resource manager, so they follow the loaded resource
                // culture.
                itemNew.Text = _myResourceManager.GetString(@"contextMenuNew");
                itemModify.Text = _myResourceManager.GetString(@"contextMenuOpen");
                itemDelete.Text = _myResourceManager.GetString(@"contextMenuDelete");
                itemPrint.Text = _myResourceManager.GetString(@"contextMenuPrint");
                // When the license BasicSystemType is 0 the plain resource key is used; any other
                // value selects the same key with the _Asset suffix.
                if (_currentLogonInfo.License.BasicSystemType == 0) { itemService.Text = _myResourceManager.GetString(@"contextMenuItemService"); } else { itemService.Text = _myResourceManager.GetString(@"contextMenuItemService_Asset"); }
                if (_currentLogonInfo.License.BasicSystemType == 0) { itemReparation.Text = _myResourceManager.GetString(@"contextMenuItemRepair"); } else { itemReparation.Text = _myResourceManager.GetString(@"contextMenuItemRepair_Asset"); }
                if (_currentLogonInfo.License.BasicSystemType == 0) { itemOrder.Text = _myResourceManager.GetString(@"contextMenuNewOrderItem"); } else { itemOrder.Text = _myResourceManager.GetString(@"contextMenuNewOrderItem_Asset"); }
                itemRevaluate.Text = _myResourceManager.GetString(@"contextMenuPriceRegulate");
                itemCopy.Text = _myResourceManager.GetString(@"contextMenuMakeCopy");
                if (_currentLogonInfo.License.BasicSystemType == 0) { itemMove.Text = _myResourceManager.GetString(@"contextMenuMoveItemObjects"); } else { itemMove.Text = _myResourceManager.GetString(@"contextMenuMoveItemObjects_Asset"); }
                if (_currentLogonInfo.License.BasicSystemType == 0) { itemCheckStatus.Text = _myResourceManager.GetString(@"contextMenuItemCheckStatus"); } else { itemCheckStatus.Text = _myResourceManager.GetString(@"contextMenuItemCheckStatus_Asset"); }
                if (_currentLogonInfo.License.BasicSystemType == 0) { itemFilterMasterRenters.Text = _myResourceManager.GetString(@"contextMenuItemMasterRenters"); } else { itemFilterMasterRenters.Text = _myResourceManager.GetString(@"contextMenuItemMasterRenters_Asset"); }
                if (_currentLogonInfo.License.BasicSystemType == 0) { itemReturnObject.Text = _myResourceManager.GetString(@"contextMenuItemMoveToStore"); } else { itemReturnObject.Text = _myResourceManager.GetString(@"contextMenuItemMoveToStore_Asset"); }
                itemMoveGeneralToMaster.Text = _myResourceManager.GetString(@"contextMenuMoveGeneralItemObjectToMasterItem");

                // The add order below fixes the indices that ContextMenuTreeViewItemsPopup uses,
                // so inserting, removing or reordering an entry requires the same change in every
                // index there.
                _mnuContextMenuTreeViewItems.MenuItems.Clear();
                _mnuContextMenuTreeViewItems.MenuItems.Add(itemModify);
                _mnuContextMenuTreeViewItems.MenuItems.Add(itemDelete);
                _mnuContextMenuTreeViewItems.MenuItems.Add(itemPrint);
                _mnuContextMenuTreeViewItems.MenuItems.Add(itemCopy);
                _mnuContextMenuTreeViewItems.MenuItems.Add(itemMove);
                // Adding the text "-" makes WinForms draw a separator line, yet it still takes up
                // an index in the collection.
                _mnuContextMenuTreeViewItems.MenuItems.Add(@"-");
                _mnuContextMenuTreeViewItems.MenuItems.Add(itemNew);
                _mnuContextMenuTreeViewItems.MenuItems.Add(@"-");
                _mnuContextMenuTreeViewItems.MenuItems.Add(itemOrder);
                _mnuContextMenuTreeViewItems.MenuItems.Add(@"-");
                _mnuContextMenuTreeViewItems.MenuItems.Add(itemService);
                _mnuContextMenuTreeViewItems.MenuItems.Add(itemReparation);
                _mnuContextMenuTreeViewItems.MenuItems.Add(itemCheckStatus);
                _mnuContextMenuTreeViewItems.MenuItems.Add(@"-");
                _mnuContextMenuTreeViewItems.MenuItems.Add(itemRevaluate);
                _mnuContextMenuTreeViewItems.MenuItems.Add(@"-");
                _mnuContextMenuTreeViewItems.MenuItems.Add(itemFilterMasterRenters);
                _mnuContextMenuTreeViewItems.MenuItems.Add(itemReturnObject);
                _mnuContextMenuTreeViewItems.MenuItems.Add(itemMoveGeneralToMaster);

                // Each entry forwards to a handler that reads the current node at click time, not
                // at build time.
                itemNew.Click += ContextMenuTreeViewNewClick;
                itemModify.Click += ContextMenuTreeViewModifyClick;
                itemDelete.Click += ContextMenuTreeViewDeleteClick;
                itemPrint.Click += ContextMenuTreeViewPrintClick;
                itemService.Click += ContextMenuTreeViewServiceClick;
                itemReparation.Click += ContextMenuTreeViewReparationClick;
                itemOrder.Click += ContextMenuTreeViewNewOrderClick;
                itemRevaluate.Click += ContextMenuTreeViewPriceRegulateClick;
                itemCopy.Click += ContextMenuTreeViewMakeCopyClick;
                itemMove.Click += ContextMenuTreeViewMoveItemObjectsClick;
                itemCheckStatus.Click += ContextMenuTreeViewItemCheckStatusClick;
                itemFilterMasterRenters.Click += ContextmenuTreeViewItemMasterRentersClick;
                itemReturnObject.Click += ContextmenuTreeViewMoveToStoreClick;
                itemMoveGeneralToMaster.Click += ContextMenuTreeViewCopyGeneralItemObjectToMasterItemClick;

                // Popup fires each time the menu opens, so enabled states follow the node and user
                // at that moment.
                _mnuContextMenuTreeViewItems.Popup += ContextMenuTreeViewItemsPopup;
            }
            catch (Exception e) { ShowGeneralError(@"100022", e); }
        }
        /// <summary>
        /// tree new
        /// </summary>
        /// <param name="sender">the calling object</param>
        /// <param name="e">the event arguments</param>
        private void ContextMenuTreeViewNewClick(object sender, EventArgs e) { try { TreeViewNew(); } catch (Exception ex) { ShowGeneralError(@"100161", ex); } }
        /// <summary>
        /// tree modify
        /// </summary>
        /// <param name="sender">the calling object</param>
        /// <param name="e">the event arguments</param>
        private void ContextMenuTreeViewModifyClick(object sender, EventArgs e) { try { TreeViewModify(); } catch (Exception ex) { ShowGeneralError(@"100162", ex); } }
        /// <summary>
        /// tree delete
        /// </summary>
        /// <param name="sender">the calling object</param>
        /// <param name="e">the event arguments</param>
        private void ContextMenuTreeViewDeleteClick(object sender, EventArgs e) { try { DeleteObjectFromTreeView(); } catch (Exception ex) { ShowGeneralError(@"100163", ex); } }
        /// <summary>
        /// tree print
        /// </summary>
        /// <param name="sender">the calling object</param>
        /// <param name="e">the event arguments</param>
        private void ContextMenuTreeViewPrintClick(object sender, EventArgs e) { try { PrintObjectFromTreeView(); } catch (Exception ex) { ShowGeneralError(@"100164", ex); } }
        /// <summary>
        /// service
        /// </summary>
        /// <param name="sender">the calling object</param>
        /// <param name="e">the event arguments</param>
        private void ContextMenuTreeViewServiceClick(object sender, EventArgs e)
        {
            // Service and repair differ only in MiscType, 0 here and 1 in the repair handler; both
            // open the message case window for the selected item object.
            try
            {
                // Only rent and amount item objects are handled; any other node type returns
                // without launching.
                var itemId = _currentNode.ItemId;
                var nodeType = _currentNode.ItemType;
                if (nodeType != EnumTreeNodeStructureTypes.ItemObjectRent && nodeType != EnumTreeNodeStructureTypes.ItemObjectAmount) { return; }
                // _formLauncher is shared by all launch actions, so every field LaunchWindow may
                // read is set here to avoid values left over from an earlier launch.
                _formLauncher.WindowType = EnumWindowTypes.MessageCase;
                _formLauncher.ElementId = 0;
                _formLauncher.LaunchString = "";
                _formLauncher.ReadOnly = false;
                _formLauncher.MiscId1 = itemId;
                _formLauncher.MiscType = 0;
                LaunchWindow();
            }
            catch (Exception ex) { ShowGeneralError(@"100165", ex); }
        }

        /// <summary>
        /// reparation
        /// </summary>
        /// <param name="sender">the calling object</param>
        /// <param name="e">the event arguments</param>
        private void ContextMenuTreeViewReparationClick(object sender, EventArgs e)
        {
            // Same path as the service handler, but with MiscType 1 to tell LaunchWindow this is a
            // repair case.
            try
            {
                // The item id is passed on as MiscId1, and ElementId 0 means no existing case is
                // opened.
                var itemId = _currentNode.ItemId;
                var nodeType = _currentNode.ItemType;
                if (nodeType != EnumTreeNodeStructureTypes.ItemObjectRent && nodeType != EnumTreeNodeStructureTypes.ItemObjectAmount) { return; }
                _formLauncher.WindowType = EnumWindowTypes.MessageCase;
                _formLauncher.ElementId = 0;
                _formLauncher.LaunchString = "";
                _formLauncher.ReadOnly = false;
                _formLauncher.MiscId1 = itemId;
                _formLauncher.MiscType = 1;
                LaunchWindow();
            }
            catch (Exception ex) { ShowGeneralError(@"100166", ex); }
        }

        /// <summary>
        /// new order
        /// </summary>
        /// <param name="sender">the calling object</param>
        /// <param name="e">the event arguments</param>
        private void ContextMenuTreeViewNewOrderClick(object sender, EventArgs e)
        {
            // Opens a new order detail window preset with the selected item object.
            try
            {
                var itemId = _currentNode.ItemId;
                var nodeType = _currentNode.ItemType;

                // Other node types fall through the switch and nothing happens.
                switch (nodeType)
                {
                    case EnumTreeNodeStructureTypes.ItemObjectRent:
                    case EnumTreeNodeStructureTypes.ItemObjectAmount:
                    case EnumTreeNodeStructureTypes.ItemObjectSale:
                        // Rent and amount objects get MiscType 32 and sale objects get 33; for
                        // example, an ItemObjectSale node sets 33.
                        _formLauncher.MiscType = (nodeType == EnumTreeNodeStructureTypes.ItemObjectRent || nodeType == EnumTreeNodeStructureTypes.ItemObjectAmount) ? 32 : 33;
                        _formLauncher.WindowType = EnumWindowTypes.OrderDetail;
                        _formLauncher.ElementId = 0;
                        _formLauncher.LaunchString = "";
                        _formLauncher.ReadOnly = false;
                        _formLauncher.MiscId1 = itemId;
                        LaunchWindow();
                        break;
                }
            }
            catch (Exception ex) { ShowGeneralError(@"100167", ex); }
        }

        /// <summary>
        /// show the different parameters and the possibility to modify them per object
        /// </summary>
        /// <param name="sender">the calling object</param>
        /// <param name="e">the parameters for the click</param>
        private void ContextMenuTreeViewPriceRegulateClick(object sender, EventArgs e)
        {
            // Opens the price regulation dialog for the selected item or group.
            try
            {
                var itemId = _currentNode.ItemId;
                var itemName = _currentNode.ItemName;
                var nodeType = _currentNode.ItemType;
                var businesspartnerType = _currentLogonInfo.BusinessPartnerType;
                // Only Renter partners can regulate prices; every other partner type returns
                // silently, even though the popup may show the entry as enabled.
                if (businesspartnerType != EnumBusinessPartnerTypes.Renter) { return; }
                switch (nodeType)
                {
                    case EnumTreeNodeStructureTypes.ItemGroup:
                    case EnumTreeNodeStructureTypes.ItemRent:
                    case EnumTreeNodeStructureTypes.ItemSale:
                        // Minus one is a placeholder; the inner switch covers all three outer
                        // cases, so it is always replaced before use.
                        EnumObjectTypes regulationType = (EnumObjectTypes)(-1);
                        switch (nodeType)
                        {
                            case EnumTreeNodeStructureTypes.ItemRent: regulationType = EnumObjectTypes.ItemRent; break;
                            case EnumTreeNodeStructureTypes.ItemSale: regulationType = EnumObjectTypes.ItemSale; break;
                            case EnumTreeNodeStructureTypes.ItemGroup: regulationType = EnumObjectTypes.ItemGroup; break;
                        }
                        // The dialog is modal and is disposed when it closes through the using
                        // block.
                        var formItemPriceRegulation = new QuaraZo.NetHirePro.Forms.Items.ItemPriceRegulation.FormItemPriceRegulation { RegulationObjectType = regulationType, RegulationObjectId = itemId, RegulationObjectTitle = itemName, CurrentLogonInfo = _currentLogonInfo };
                        using (formItemPriceRegulation) { formItemPriceRegulation.ShowDialog(); }
                        break;
                }
            }
            catch (Exception ex) { ShowGeneralError(@"100168", ex); }
        }
        /// <summary>
        /// make/copy master items
        /// </summary>
        /// <param name="sender">the calling object</param>
        /// <param name="e">the parameters for the click</param>
        private void ContextMenuTreeViewMakeCopyClick(object sender, EventArgs e)
        {
            // Opens the master item window in copy mode for the selected item, then reloads the
            // parent level of the tree.
            try
            {
                var itemId = _currentNode.ItemId;
                var nodeType = _currentNode.ItemType;
                // The parent is cast to ItemTreeNode; a root node gives null and skips the reload
                // below.
                var parentNode = (ItemTreeNode)_currentNode.Parent;
                switch (nodeType)
                {
                    case EnumTreeNodeStructureTypes.ItemRent:
                    // Amount items are copied like rent items, with MiscType 0; sale items use
                    // MiscType 1.
                    case EnumTreeNodeStructureTypes.ItemAmount:
                        // Copying is only done for System partners; other partners fall through
                        // with no window opened.
                        if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System)
                        {
                            _formLauncher.WindowType = EnumWindowTypes.ItemMasterDetail;
                            _formLauncher.ElementId = itemId;
                            _formLauncher.MiscType = 0;
                            _formLauncher.FatherId = 0;
                            _formLauncher.FatherTitle = "";
                            _formLauncher.LaunchString = "";
                            _formLauncher.ReadOnly = false;
                            // ModalFlag and CopyFlag tell LaunchWindow to open the item as a copy
                            // in a modal window, so the tree reload below runs only after that
                            // window closes.
                            _formLauncher.ModalFlag = true;
                            _formLauncher.CopyFlag = true;
                            LaunchWindow();
                        }
                        break;
                    case EnumTreeNodeStructureTypes.ItemSale:
                        if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System)
                        {
                            _formLauncher.WindowType = EnumWindowTypes.ItemMasterDetail;
                            _formLauncher.ElementId = itemId;
                            _formLauncher.MiscType = 1;
                            _formLauncher.FatherId = 0;
                            _formLauncher.FatherTitle = "";
                            _formLauncher.LaunchString = "";
                            _formLauncher.ReadOnly = false;
                            _formLauncher.ModalFlag = true;
                            _formLauncher.CopyFlag = true;
                            LaunchWindow();
                        }
                        break;
                }
                // The parent is reselected and its children reloaded whatever the node type or
                // partner, so the tree shows any newly created copy.
                if (parentNode != null)
                {
                    _treeviewItems.SelectedNode = parentNode;
                    DataGetLevelOfTreeNodes(new SearchFor_LevelOfTreeNodes { treeNodeId = parentNode.ItemId, treeNodeType = parentNode.ItemType });
                }
            }
            catch (Exception ex) { ShowGeneralError(@"100169", ex); }
        }
        /// <summary>
        /// move item objects to another pool
        /// </summary>
        /// <param name="sender">the calling object</param>
        /// <param name="e">the parameters for the click</param>
        private void ContextMenuTreeViewMoveItemObjectsClick(object sender, EventArgs e)
        {
            // Moves the objects of the selected master item to another pool, for System partners
            // only.
            try
            {
                var itemId = _currentNode.ItemId;
                var itemName = _currentNode.ItemName;
                var nodeType = _currentNode.ItemType;
                switch (nodeType)
                {
                    case EnumTreeNodeStructureTypes.ItemRent:
                    case EnumTreeNodeStructureTypes.ItemAmount:
                        // Amount items are moved with the rent item type, as there is no separate
                        // amount type in this call.
                        if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System) { DataMoveItemObjects(itemId, itemName, EnumItemTypes.Rent); }
                        break;
                    case EnumTreeNodeStructureTypes.ItemSale:
                        if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System) { DataMoveItemObjects(itemId, itemName, EnumItemTypes.Sale); }
                        break;
                }
            }
            catch (Exception ex) { ShowGeneralError(@"100170", ex); }
        }

        /// <summary>
        /// check status item
        /// </summary>
        /// <param name="sender">the calling object</param>
        /// <param name="e">the event arguments</param>
        private void ContextMenuTreeViewItemCheckStatusClick(object sender, EventArgs e)
        {
            // Opens the item status check dialog for the selected item object.
            try
            {
                // The dialog is keyed by the object's item number, not its id.
                var itemObjectNumber = _currentNode.ItemNumber;
                var nodeType = _currentNode.ItemType;
                switch (nodeType)
                {
                    case EnumTreeNodeStructureTypes.ItemObjectRent:
                    case EnumTreeNodeStructureTypes.ItemObjectAmount:
                    case EnumTreeNodeStructureTypes.ItemObjectSale:
                        // ManualMode is set with the item number already filled in, and
                        // FooterTitle is cleared.
                        var formCheckItemStatus = new QuaraZo.NetHirePro.Forms.Items.CheckItemStatus.FormCheckItemStatus { ManualMode = true, ItemObjectNumber = itemObjectNumber, CurrentLogonInfo = _currentLogonInfo, FooterTitle = "" };
                        using (formCheckItemStatus) { formCheckItemStatus.ShowDialog(); }
                        break;
                }
            }
            catch (Exception ex) { ShowGeneralError(@"100170", ex); }
        }
        #endregion
    }
    #endregion
}
