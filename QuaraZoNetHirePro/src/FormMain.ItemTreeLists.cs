/*
 * Loads item search results and the item tree from the item web service and shows them in the main
 * form's list view and tree view. DataGetListOfMasterItems queries rent masters and sale items
 * separately, merges both into list rows, reports the count in the status bar and fills the list
 * sorted by item number. DataGetListOfTreeNodes rebuilds the tree's root level.
 * DataGetLevelOfTreeNodes fills the children of the currently selected node and relies on
 * placeholder nodes with ItemId 0 that the other two methods add so that unloaded nodes can be
 * expanded. Each method turns a SOAP fault's Message detail into a localized dialog and reports
 * any other exception through ShowGeneralError with its own code.
 */
using System;
using System.Text;
using System.Drawing;
using System.Xml.Linq;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.Enums.Server;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Syncfusion.Windows.Forms.Grid;
using System.Web.Services.Protocols;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.Helpers;
using System.Xml;
using System.Globalization;
using System.Linq;
using Stringt = System.String;
using System.Resources;
using DevComponents.DotNetBar;
using EnumBasicSystemTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBasicSystemTypes;
using TreeNode = System.Windows.Forms.TreeNode;

namespace QuaraZo.NetHirePro
{
    public partial class FormMain : Form
    {
        //
        // Public routines for calling from background GetList* procedures - Begin
        //
        public void DataGetListOfMasterItems(SearchFor_ListOfMasterItems searchFor)
        {
            try
            {
                // The wait cursor stays until the list is filled; each SOAP catch block below
                // resets it early so the error dialog is shown with the normal cursor.
                this.Cursor = Cursors.WaitCursor;

                // The renter filter is forced to zero here, so both the rent and the sale query
                // below are sent with renter id 0 whatever the caller put into searchFor.
                searchFor.renterId = 0;

                // Starts as an empty array so the row loop and the status bar count still work
                // when the rent search is skipped or fails with a SOAP fault.
                ItemRentElement[] itemRentElements = new ItemRentElement[0];
                // The rent search runs for MasterItemOnly and Both; for Sale only, the array stays
                // empty.
                if (searchFor.searchItemTypes == EnumSearchItemTypes.MasterItemOnly ||
                    searchFor.searchItemTypes == EnumSearchItemTypes.Both)
                {
                    // This inner try only catches SOAP faults, so a failed rent search still lets
                    // the sale search and the list update below run with an empty rent result.
                    try
                    {
                        // Passes the text filters from searchFor, zero or empty values for the
                        // unused filter parameters, the deleted flag, -1 for the last numeric
                        // filter and the session handle that identifies this logon to the service.
                        itemRentElements = _currentLogonInfo.WsItem.GetListOfItemRents(searchFor.itemNumber, 
                            searchFor.itemTitle, 
                            searchFor.itemSubTitle, 
                            searchFor.description,
                            0, 
                            searchFor.itemGroupTitle, 0, "", "", searchFor.renterId, null, searchFor.itemPartTitle, searchFor.itemAccessoryTitle, false, false, searchFor.searchDeletedFlag, -1,  
                            _currentLogonInfo.UniqueHandle);
                    }
                    catch (SoapException soapEx)
                    {
                        this.Cursor = Cursors.Default;
                        // The server puts its error code in a child element named Message of the
                        // fault's detail; without that element no dialog is shown and the search
                        // just counts as empty.
                        XmlElement messageNode = soapEx.Detail["Message"];
                        if (messageNode != null)
                        {
                            switch (messageNode.InnerText)
                            {
                                // NoResult is not an error: the search found nothing and the rent
                                // list stays empty without a dialog.
                                case "NoResult": break;
                                // SystemClosed and NotLoggedOn get their own text and title; the
                                // modal dialog blocks here until the user closes it, and then the
                                // sale search continues.
                                case "SystemClosed":
                                    MessageBox.Show(this._myResourceManager.GetString("messageErrorSystemClosedText"),
                                        this._myResourceManager.GetString("messageErrorSystemClosedTitle"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(this._myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                        this._myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error); 
                                    break;
                                // The server's generic Error code is shown with the get-list text,
                                // while any unrecognised code falls through to the unknown-error
                                // text below.
                                case "Error": 
                                    MessageBox.Show(this._myResourceManager.GetString("messageErrorGetListText"), 
                                        this._myResourceManager.GetString("messageErrorGeneralTitle"), 
                                        MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                                default:
                                    MessageBox.Show(this._myResourceManager.GetString("messageErrorUnknownText"),
                                        this._myResourceManager.GetString("messageErrorGeneralTitle"), 
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                    }	
                }
                // Same pattern as for rents: an empty default keeps the merge and the count valid
                // when the sale search is skipped or fails.
                ItemSaleElement[] itemSaleElements = new ItemSaleElement[0];
                // The sale search runs for Sale and Both only.
                if (searchFor.searchItemTypes == EnumSearchItemTypes.Sale ||
                    searchFor.searchItemTypes == EnumSearchItemTypes.Both)
                {
                    try
                    {
                        // GetListOfItemSales has no part or accessory filter, so when the user
                        // filled either of those fields the sale search is skipped and only rent
                        // masters can match; for example, part title "motor" with type Both
                        // returns rent rows only.
                        if (searchFor.itemPartTitle.Length <= 0 && searchFor.itemAccessoryTitle.Length <= 0)
                        {
                            // Mirrors the rent call above with the sale service's shorter
                            // parameter list, again with the renter id of zero and -1 for the last
                            // numeric filter.
                            itemSaleElements = _currentLogonInfo.WsItem.GetListOfItemSales(searchFor.itemNumber,
                                searchFor.itemTitle,
                                searchFor.itemSubTitle,
                                searchFor.description,
                                0,
                                searchFor.itemGroupTitle,
                                0,
                                "",
                                searchFor.renterId,
                                null,
                                searchFor.searchDeletedFlag,
                                -1,
                                _currentLogonInfo.UniqueHandle);
                        }
                    }
                    catch (SoapException soapEx)
                    {
                        // Handles sale faults exactly like rent faults; after the dialog the
                        // method still goes on to show whatever the rent search found.
                        this.Cursor = Cursors.Default;
                        XmlElement messageNode = soapEx.Detail["Message"];
                        if (messageNode != null)
                        {
                            switch (messageNode.InnerText)
                            {
                                // An empty sale result is normal and only leaves the sale array
                                // empty.
                                case "NoResult":
                                    break;
                                case "SystemClosed":
                                    MessageBox.Show(this._myResourceManager.GetString("messageErrorSystemClosedText"),
                                        this._myResourceManager.GetString("messageErrorSystemClosedTitle"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(this._myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                        this._myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error); 
                                    break;
                                case "Error": 
                                    MessageBox.Show(this._myResourceManager.GetString("messageErrorGetListText"), 
                                        this._myResourceManager.GetString("messageErrorGeneralTitle"), 
                                        MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                                default:
                                    MessageBox.Show(this._myResourceManager.GetString("messageErrorUnknownText"),
                                        this._myResourceManager.GetString("messageErrorGeneralTitle"), 
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                    }	
                }

                // All rows are built first and added to the list view in one AddRange call further
                // down, so the control is touched only once.
                List<ListViewItem> itemList = new List<ListViewItem>();

                // Each row has six columns: an empty first column, item number, title, subtitle, a
                // localized type label and the object count formatted with the invariant culture.
                foreach (ItemRentElement element in itemRentElements)
                {
                    ListViewItem lwi;
                    // AFlag only changes the type label: flagged rent masters are labelled as
                    // amount masters, the others as plain rent masters.
                    if (element.AFlag)
                    {
                        lwi = new ListViewItem(new string[] {
                            "", //AFlag
                            element.No, //Element.No (Item Number)
                            element.Tit, //Element.Tit (Item Title)
                            element.STit, //Element.STit (Item Subtitle)
                            this._myResourceManager.GetString("ObjectItemMasterRentAmountTitle"), //Element is a Item master rent consisting of item amounts
                            element.NoOfObj.ToString(CultureInfo.InvariantCulture)
                        }, -1);
                    }
                    else
                    {
                        lwi = new ListViewItem(new string[] {
                            "", //AFlag
                            element.No, //Element.No (Item Number)
                            element.Tit, //Element.Tit (Item Title)
                            element.STit, //Element.STit (Item Subtitle)
                            this._myResourceManager.GetString("ObjectItemMasterRentTitle"), //Element is an item master rent
                            element.NoOfObj.ToString(CultureInfo.InvariantCulture)
                        }, -1);
                    }
                    // The row's Tag keeps the element id, since the visible columns hold only the
                    // number and texts.
                    lwi.Tag = element.Id;
                    // Deleted records can only appear when the search asked for deleted items;
                    // they get the deleted icon and grey text, and -1 clears the image for active
                    // records.
                    if (element.bDl)
                    {
                        lwi.ImageIndex = ImageIndexForDeletedIcon;
                        lwi.ForeColor = Color.DimGray;
                    }
                    else
                    {
                        lwi.ImageIndex = -1;
                    }
                    itemList.Add(lwi);
                }

                // Sale rows use the same column layout with a fixed sale label, so rent and sale
                // rows can be sorted together by item number.
                foreach (ItemSaleElement element in itemSaleElements)
                {
                    ListViewItem lwi = new ListViewItem(new string[] {
                        "", //AFlag
                        element.No, //Element.No (Item number)
                        element.Tit, //Element.Tit (Item title)
                        element.STit, //Element.STit (Item subtitle)
                        this._myResourceManager.GetString("ObjectItemMasterSaleTitle"), //Element is a sale item
                        element.NoOfObj.ToString(CultureInfo.InvariantCulture)
                    }, -1);
                    // As for rent rows, the element id goes into Tag and the deleted flag picks
                    // icon and text colour.
                    lwi.Tag = element.Id;
                    if (element.bDl)
                    {
                        lwi.ImageIndex = ImageIndexForDeletedIcon;
                        lwi.ForeColor = Color.DimGray;
                    }
                    else
                    {
                        lwi.ImageIndex = -1;
                    }
                    itemList.Add(lwi);
                }

                // The status bar wording depends on the licensed system type: RentalSystem uses
                // the item titles, every other type uses the _Asset titles.
                switch (_currentLogonInfo.License.BasicSystemType)
                {
                    case EnumBasicSystemTypes.RentalSystem:
                        // The singular title is used only when exactly one record was found in
                        // total; for example 1 rent and 0 sale elements gives the singular, while
                        // 0 or 3 found give the plural.
                        if ((itemRentElements.Length + itemSaleElements.Length) == 1)
                        {
                            this.SetResultsInStatusBar(
                                $"{_myResourceManager.GetString("messageSearchNumbersFound")} {itemRentElements.Length + itemSaleElements.Length} {_myResourceManager.GetString("ObjectItemObjectTitle")}.", false);
                        }
                        else
                        {
                            this.SetResultsInStatusBar(
                                $"{_myResourceManager.GetString("messageSearchNumbersFound")} {itemRentElements.Length + itemSaleElements.Length} {_myResourceManager.GetString("ObjectItemObjectTitlePlural")}.", false);
                        }
                        break;

                    default:
                        // Same count rule as above, with the asset wording for non-rental systems.
                        if ((itemRentElements.Length + itemSaleElements.Length) == 1)
                        {
                            this.SetResultsInStatusBar(
                                $"{_myResourceManager.GetString("messageSearchNumbersFound")} {itemRentElements.Length + itemSaleElements.Length} {_myResourceManager.GetString("ObjectItemObjectTitle_Asset")}.", false);
                        }
                        else
                        {
                            this.SetResultsInStatusBar(
                                $"{_myResourceManager.GetString("messageSearchNumbersFound")} {itemRentElements.Length + itemSaleElements.Length} {_myResourceManager.GetString("ObjectItemObjectTitlePlural_Asset")}.", false);
                        }
                        break;
                }
                
                // Layout is suspended while the list is emptied and refilled, so the control does
                // not lay out its rows once per change.
                this._listViewContent.SuspendLayout();
                
                // Sorting is switched off before Clear and only turned back on afterwards.
                this._listViewContent.Sorting = SortOrder.None;

                this._listViewContent.Items.Clear();
                // The sort column field is kept in step with the comparer below so a later column
                // header click compares against column 1, the item number.
                _listViewSortColumn = 1;
                this._listViewContent.Sorting = SortOrder.Ascending;
                // The comparer is installed before AddRange, so the new rows arrive already sorted
                // ascending by item number instead of in server order.
                this._listViewContent.ListViewItemSorter = new ListViewItemComparer(1, this._listViewContent.Sorting);

                this._listViewContent.Items.AddRange(itemList.ToArray());

                // Passing false resumes layout without forcing an immediate layout pass.
                this._listViewContent.ResumeLayout(false);
                Cursor = Cursors.Default;
                // Focus moves to the list, and the first row is selected when there is one, so an
                // empty result leaves nothing selected.
                this._listViewContent.Select();
                if (_listViewContent.Items.Count > 0) _listViewContent.Items[0].Selected = true;
            }
            catch (Exception ex)
            {
                // Any exception other than the SOAP faults handled above ends up here and is
                // reported with code 100807.
                ShowGeneralError("100807", ex);
            }
        }

        public void DataGetListOfTreeNodes(SearchFor_ListOfTreeNodes searchFor)
        {
            try
            {
                // The wait cursor covers the service call and the tree rebuild; both the success
                // path and the SOAP catch reset it.
                Cursor = Cursors.WaitCursor;

                TreeNodeStruct[] tns;
                try
                {
                    // Asks for level 1 with tree node type TreeNode, renter id 0 and -1 for the
                    // last numeric filter, which gives the root nodes; the searchFor argument is
                    // not read.
                    tns = _currentLogonInfo.WsItem.GetListOfTreeNodesInLevel(1, EnumTreeNodeStructureTypes.TreeNode, 0, null, false, null, 0, -1, 
                        _currentLogonInfo.UniqueHandle);
                    // Root nodes are collected in a list and added to the tree in one call after
                    // the loop.
                    List<TreeNode> tn = new List<TreeNode>();
                    foreach (TreeNodeStruct node in tns)
                    {
                        // Root nodes are built with GeneralMaster false, since that flag is not
                        // read from the server structure here.
                        ItemTreeNode tnI = new ItemTreeNode(node.ElementId, node.ElementNumber, node.Title, (EnumTreeNodeStructureTypes)node.TreeNodeType, node.NumberOfChildren, node.NumberOfObjects, false);
                       
                        tn.Add(tnI);

                        // Every root gets one placeholder child with id 0 and the localized empty
                        // text, which makes the node expandable; DataGetLevelOfTreeNodes later
                        // clears the selected node's children and so replaces this placeholder
                        // with the real level.
                        ItemTreeNode tnC = new ItemTreeNode(0, this._myResourceManager.GetString("contentListTreeNodeEmpty"), this._myResourceManager.GetString("contentListTreeNodeEmpty"), EnumTreeNodeStructureTypes.TreeNode, 0, 0, false);
                        tnI.Nodes.Add(tnC);
                    }

                    // BeginUpdate stops the tree from repainting while all root nodes are
                    // replaced.
                    this._treeviewItems.SuspendLayout();
                    this._treeviewItems.BeginUpdate();
                    
                    // Clearing drops the whole previous tree, including any levels the user had
                    // already expanded.
                    this._treeviewItems.Nodes.Clear();
                    this._treeviewItems.Nodes.AddRange(tn.ToArray());

                    this._treeviewItems.EndUpdate();
                    this._treeviewItems.ResumeLayout(false);
                    Cursor = Cursors.Default;
                }
                catch (SoapException soapEx)
                {
                    // The service call throws before Clear runs, so on a SOAP fault the tree keeps
                    // its previous content and only the dialog is shown.
                    Cursor = Cursors.Default;
                    XmlElement messageNode = soapEx.Detail["Message"];
                    if (messageNode != null)
                    {
                        switch (messageNode.InnerText)
                        {
                            // No result means no root nodes; the tree is left as it was.
                            case "NoResult": break;
                            case "SystemClosed":
                                MessageBox.Show(this._myResourceManager.GetString("messageErrorSystemClosedText"),
                                    this._myResourceManager.GetString("messageErrorSystemClosedTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(this._myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                    this._myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error); 
                                break;
                            case "Error": 
                                MessageBox.Show(this._myResourceManager.GetString("messageErrorGetListText"), 
                                    this._myResourceManager.GetString("messageErrorGeneralTitle"), 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                            default:
                                MessageBox.Show(this._myResourceManager.GetString("messageErrorUnknownText"),
                                    this._myResourceManager.GetString("messageErrorGeneralTitle"), 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }	
                
            }
            catch (Exception ex)
            {
                // Other exceptions during the root load are reported with code 100808.
                ShowGeneralError("100808", ex);
            }
        }

        public void DataGetLevelOfTreeNodes(SearchFor_LevelOfTreeNodes searchFor)
        {
            
            try
            {
                // The wait cursor covers the service call, the node building and the tree update.
                Cursor = Cursors.WaitCursor;
                
                // If BusinessPartnerType is Renter, the Renter Business Partner ID should
                // be used in the Request for Trees, if not, the Renter is set to ZERO
                long selectedRenterBusinessPartnerId;
                selectedRenterBusinessPartnerId = _currentLogonInfo.BusinessPartnerType == 
                    WebReferenceLogon.EnumBusinessPartnerTypes.Renter ? 
                    _currentLogonInfo.BusinessPartnerId : 0;

                try
                {
                    // Asks for the children of searchFor.treeNodeId of the given node type,
                    // filtered by the renter id chosen above, with -1 for the last numeric filter.
                    TreeNodeStruct[] tns = _currentLogonInfo.WsItem.GetListOfTreeNodesInLevel(searchFor.treeNodeId, searchFor.treeNodeType, selectedRenterBusinessPartnerId, 
                        null, false, null, 0, -1, _currentLogonInfo.UniqueHandle);
                    // Sets the static current cursor to the wait cursor as well while the new
                    // nodes are built.
                    Cursor.Current = Cursors.WaitCursor;
                    // One tree node is built per returned structure, keeping the server's order.
                    TreeNode[] tn = new TreeNode[tns.Length];
                    for (int i = 0; i < tns.Length; i++)
                    {
                        // Unlike the root level, child nodes carry the GeneralMaster flag from the
                        // server, which decides the rent icon below.
                        tn[i] = new ItemTreeNode(tns[i].ElementId, tns[i].ElementNumber, tns[i].Title, 
                            (EnumTreeNodeStructureTypes)tns[i].TreeNodeType, tns[i].NumberOfChildren, tns[i].NumberOfObjects,
                            tns[i].GeneralMaster);
                        
                        // Before extending the subtree, check if the node is a leaf-item i.e. if it is a node that 
                        // represents a potential real item master. In that case the node does not have to be extended
                        bool addSubNode;
                        // TreeNode and ItemGroup entries always get a placeholder child; ItemRent,
                        // ItemAmount and ItemSale get one only when the logged-on partner is a
                        // Renter; object entries and unknown types never do, so they show no
                        // expand glyph.
                        switch ((EnumTreeNodeStructureTypes)tns[i].TreeNodeType)
                        {
                            case EnumTreeNodeStructureTypes.TreeNode:
                                addSubNode = true;
                                break;
                            case EnumTreeNodeStructureTypes.ItemGroup:
                                addSubNode = true;
                                break;
                            case EnumTreeNodeStructureTypes.ItemRent:
                            case EnumTreeNodeStructureTypes.ItemAmount:
                                // If the current user is a renter, we can not display the (leaf) node objects
                                addSubNode = _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter;
                                break;
                            case EnumTreeNodeStructureTypes.ItemSale:
                                addSubNode = _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter;
                                // If the current user is a renter, we can not display the (leaf) node objects
                                break;
                            case EnumTreeNodeStructureTypes.ItemObjectRent:
                            case EnumTreeNodeStructureTypes.ItemObjectAmount:
                                addSubNode = false;
                                // No object in DB, mo mo no subnodes
                                break;
                            case EnumTreeNodeStructureTypes.ItemObjectSale:
                                addSubNode = false;
                                // No object in DB, mo mo no subnodes
                                break;
                            default:
                                addSubNode = false;
                                break;
                        }

                        // Only nodes chosen above and still without children get the placeholder;
                        // its ItemId of 0 marks it for the icon choice and the removal step below.
                        if (addSubNode && tn[i].Nodes.Count == 0)
                        {
                            // A tree node was found on the node, no sub nodes exists - 
                            // we temporarly have to add an empty node
                            tn[i].Nodes.Add(new ItemTreeNode(0, this._myResourceManager.GetString("contentListTreeNodeEmpty"), this._myResourceManager.GetString("contentListTreeNodeEmpty"), EnumTreeNodeStructureTypes.TreeNode, 0, 0, false));
                        }

                        // Every entry in the array was built as an ItemTreeNode, so the cast gives
                        // access to ItemType, ItemId and GeneralMaster for the icon choice.
                        var treeNode = (ItemTreeNode)tn[i];
                        // ImageIndex and SelectedImageIndex are set to the same value so the icon
                        // does not change when the node is selected; types without a case keep the
                        // tree's default image.
                        switch (treeNode.ItemType)
                        {
                            case EnumTreeNodeStructureTypes.TreeNode:
                                // A TreeNode with ItemId 0 is a placeholder and gets icon 8, while
                                // real tree nodes get icon 0.
                                if (treeNode.ItemId != 0)
                                {
                                    tn[i].ImageIndex = 0;
                                    tn[i].SelectedImageIndex = 0;
                                }
                                else
                                {
                                    tn[i].ImageIndex = 8;
                                    tn[i].SelectedImageIndex = 8;
                                }
                                break;
                            case EnumTreeNodeStructureTypes.ItemGroup:
                                tn[i].ImageIndex = 1;
                                tn[i].SelectedImageIndex = 1;
                                break;
                            case EnumTreeNodeStructureTypes.ItemRent:
                                // Rent masters flagged as general masters get icon 9, all other
                                // rent masters icon 2.
                                if (treeNode.GeneralMaster)
                                {
                                    tn[i].ImageIndex = 9;
                                    tn[i].SelectedImageIndex = 9;
                                }
                                else
                                {
                                    tn[i].ImageIndex = 2;
                                    tn[i].SelectedImageIndex = 2;
                                }
                                break;
                            case EnumTreeNodeStructureTypes.ItemAmount:
                                tn[i].ImageIndex = 3;
                                tn[i].SelectedImageIndex = 3;
                                break;
                            case EnumTreeNodeStructureTypes.ItemSale:
                                tn[i].ImageIndex = 4;
                                tn[i].SelectedImageIndex = 4;
                                break;
                            // All three object types share icon 5.
                            case EnumTreeNodeStructureTypes.ItemObjectRent:
                                tn[i].ImageIndex = 5;
                                tn[i].SelectedImageIndex = 5;
                                break;
                            case EnumTreeNodeStructureTypes.ItemObjectAmount:
                                tn[i].ImageIndex = 5;
                                tn[i].SelectedImageIndex = 5;
                                break;
                            case EnumTreeNodeStructureTypes.ItemObjectSale:
                                tn[i].ImageIndex = 5;
                                tn[i].SelectedImageIndex = 5;
                                break;
                        }
                    }
                    // When the level is empty, a single placeholder with icon 8 is shown, so the
                    // expanded node shows the localized empty text instead of no children at all.
                    if (tns.Length == 0)
                    {
                        tn = new TreeNode[1];
                        tn[0] = new ItemTreeNode(0, this._myResourceManager.GetString("contentListTreeNodeEmpty"), this._myResourceManager.GetString("contentListTreeNodeEmpty"), EnumTreeNodeStructureTypes.TreeNode, 0, 0, false);
                        tn[0].ImageIndex = 8;
                        tn[0].SelectedImageIndex = 8;
                    }

                    // Repaint and layout are held back while the selected node's children are
                    // replaced.
                    this._treeviewItems.SuspendLayout();
                    this._treeviewItems.BeginUpdate();

                    // The children are written to the tree's selected node, not looked up by
                    // searchFor.treeNodeId, so the caller must select the node being expanded
                    // before calling; with no selected node this throws and lands in the general
                    // catch below.
                    this._treeviewItems.SelectedNode.Nodes.Clear();
                    this._treeviewItems.SelectedNode.Nodes.AddRange(tn);

                    // If a new tree was created, i.e. if the direct sub-nodes consists of a tree element, the "empty tree" node
                    // should be deleted
                    if (this._treeviewItems.SelectedNode.Nodes.Count > 1)
                    {
                        var itemTreeNode = (ItemTreeNode)this._treeviewItems.SelectedNode.Nodes[0];
                        if (itemTreeNode.ItemId == 0)
                        {
                            this._treeviewItems.SelectedNode.Nodes.Remove(
                                this._treeviewItems.SelectedNode.Nodes[0]);
                        }
                    }

                    // EndUpdate and ResumeLayout undo the suspension above in reverse order.
                    this._treeviewItems.EndUpdate();
                    this._treeviewItems.ResumeLayout(false);
                    Cursor = Cursors.Default;

                }
                catch (SoapException soapEx)
                {
                    // The service call fails before the children are cleared, so on a SOAP fault
                    // the selected node keeps its old children, including its placeholder.
                    Cursor = Cursors.Default;
                    XmlElement messageNode = soapEx.Detail["Message"];
                    if (messageNode != null)
                    {
                        switch (messageNode.InnerText)
                        {
                            // No result leaves the node's old children, normally the placeholder,
                            // in place.
                            case "NoResult": break;
                            case "SystemClosed":
                                MessageBox.Show(this._myResourceManager.GetString("messageErrorSystemClosedText"),
                                    this._myResourceManager.GetString("messageErrorSystemClosedTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(this._myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                    this._myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error); 
                                break;
                            case "Error": 
                                MessageBox.Show(this._myResourceManager.GetString("messageErrorGetListText"), 
                                    this._myResourceManager.GetString("messageErrorGeneralTitle"), 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                            default:
                                MessageBox.Show(this._myResourceManager.GetString("messageErrorUnknownText"),
                                    this._myResourceManager.GetString("messageErrorGeneralTitle"), 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }	
                
            }
            catch (Exception ex)
            {
                // Any other exception, including one from the cast or a missing selected node, is
                // reported with code 100809.
                ShowGeneralError("100809", ex);
            }
        }
    }
}
