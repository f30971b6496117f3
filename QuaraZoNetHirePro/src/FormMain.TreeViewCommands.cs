/*
 * Handles the "new", "modify" and context-menu commands of the main form's navigation tree, always
 * working on the selected node in _currentNode. Each handler reads that node's id, number, name,
 * type and flags, then picks an action from the node type and the business partner type of
 * _currentLogonInfo. Some actions call data methods directly, such as listing renters, moving an
 * object to store or moving an item object. Others fill the shared _formLauncher fields and call
 * LaunchWindow to open a modal detail window. After "new" or "modify", the affected tree level is
 * reloaded through DataGetLevelOfTreeNodes, and errors go to ShowGeneralError with a numeric code.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Forms.Items.DialogItemRentSale;
using QuaraZo.NetHirePro.Forms.Items.DialogTreeNodeItemGroup;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;

using Syncfusion.Windows.Forms.Grid;
using System.Web;


using System.Drawing.Design;
using System.ComponentModel;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;
using EnumItemTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumItemTypes;

#endregion

namespace QuaraZo.NetHirePro
{
    /// <summary>
    /// The main form for the NetHirePro application.
    /// contains menus and tree with navigation to lists and details
    /// </summary>
    public partial class FormMain : Form
    {

        /// <summary>
        /// Lists the renters of the item master on the selected node. ItemRent and ItemAmount nodes
        /// are queried as EnumItemTypes.Rent, ItemSale nodes as EnumItemTypes.Sale, and every other
        /// node type does nothing. The node fields are read before the switch, so a null
        /// _currentNode throws here and ends in the catch below.
        /// </summary>
        private void ContextmenuTreeViewItemMasterRentersClick(Object sender, EventArgs e)
        {
            try
            {
                //Load the object
                long elementId = _currentNode.ItemId;
                string elementNumber = _currentNode.ItemNumber;
                string elementName = _currentNode.ItemName;
                EnumTreeNodeStructureTypes elementType = _currentNode.ItemType;

                switch (elementType)
                {
                    case EnumTreeNodeStructureTypes.ItemRent:
                    case EnumTreeNodeStructureTypes.ItemAmount:
                        // default(EnumBusinessPartnerTypes) is the enum's zero value, so a partner
                        // type holding zero passes this check along with System and
                        // FranchiseGiver. Any other partner type silently gets no list.
                        if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System ||
                            _currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver ||
                            _currentLogonInfo.BusinessPartnerType == default(EnumBusinessPartnerTypes))
                        {
                            DataGetListOfRentersFromItemId(elementId, elementNumber, elementName, EnumItemTypes.Rent);
                        }
                        break;

                    case EnumTreeNodeStructureTypes.ItemSale:
                        // Same partner-type rule as the rent branch; only the item type passed on
                        // differs.
                        if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System ||
                            _currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver ||
                            _currentLogonInfo.BusinessPartnerType == default(EnumBusinessPartnerTypes))
                        {
                            DataGetListOfRentersFromItemId(elementId, elementNumber, elementName, EnumItemTypes.Sale);
                        }
                        break;
                }
            }
            catch (Exception excError)
            {
                // Any exception from reading the node or from the data call is shown through the
                // general error dialog with this code instead of escaping the event handler.
                ShowGeneralError("100170", excError);
            }
        }

        /// <summary>
        /// Moves the item object on the selected node to store. It acts only for RenterOrganisation
        /// and FranchiseGiver logons, and only for ItemObjectRent or ItemObjectAmount nodes.
        /// Because the node fields are read inside the partner-type case, other logons never touch
        /// _currentNode at all.
        /// </summary>
        private void ContextmenuTreeViewMoveToStoreClick(Object sender, EventArgs e)
        {
            try
            {
                switch (_currentLogonInfo.BusinessPartnerType)
                {
                    case EnumBusinessPartnerTypes.RenterOrganisation:
                    case EnumBusinessPartnerTypes.FranchiseGiver:
                        //Load the object
                        long elementId = _currentNode.ItemId;
                        string elementNumber = _currentNode.ItemNumber;
                        string elementName = _currentNode.ItemName;
                        EnumTreeNodeStructureTypes elementType = _currentNode.ItemType;

                        switch (elementType)
                        {
                            case EnumTreeNodeStructureTypes.ItemObjectRent:
                            case EnumTreeNodeStructureTypes.ItemObjectAmount:
                                // The node's id, number and name are all handed on, so
                                // DataMoveItemToStore gets both the key and the display values of
                                // the object.
                                DataMoveItemToStore(elementId, elementNumber, elementName);
                                break;
                        }
                        break;
                }
            }
            catch (Exception excError)
            {
                ShowGeneralError("100170", excError);
            }
        }

        /// <summary>
        /// Copies a general item object into a master item through DataMoveItemObject. It runs only
        /// for RenterOrganisation and Renter logons, and only when the node's GeneralMaster flag is
        /// set. The item type passed here is the Enums.Server.EnumItemTypes variant, not the
        /// web-reference EnumItemTypes alias used for the renter list.
        /// </summary>
        private void ContextMenuTreeViewCopyGeneralItemObjectToMasterItemClick(Object sender, EventArgs e)
        {
            try
            {
                switch (_currentLogonInfo.BusinessPartnerType)
                {
                    case EnumBusinessPartnerTypes.RenterOrganisation:
                    case EnumBusinessPartnerTypes.Renter:
                        //Get the Id of the Node
                        long elementId = _currentNode.ItemId;
                        string elementName = _currentNode.ItemName;
                        EnumTreeNodeStructureTypes elementType = _currentNode.ItemType;
                        bool generalMaster = _currentNode.GeneralMaster;

                        // Nodes without the GeneralMaster flag are skipped whatever their type, so
                        // nothing happens for ordinary item objects.
                        if (generalMaster)
                        {
                            switch (elementType)
                            {
                                case EnumTreeNodeStructureTypes.ItemObjectRent:
                                case EnumTreeNodeStructureTypes.ItemObjectAmount:
                                    // Rent and amount objects are both moved as Rent; only
                                    // ItemObjectSale is moved as Sale.
                                    DataMoveItemObject(elementId, elementName  ,Enums.Server.EnumItemTypes.Rent);
                                    break;
                                case EnumTreeNodeStructureTypes.ItemObjectSale:
                                    DataMoveItemObject(elementId, elementName, Enums.Server.EnumItemTypes.Sale);
                                    break;
                            }
                        }
                        break;
                }
            }
            catch (Exception excError)
            {
                ShowGeneralError("100171", excError);
            }
        }

        /// <summary>
        /// Starts creating a new item master that is not placed under any item group. It runs only
        /// for System logons and has no try/catch of its own, so exceptions reach whoever called
        /// it. The user first confirms a question built from resource strings, then picks a kind in
        /// FormDialogItemRentSale.
        /// </summary>
        private void ItemMastersViewNew()
        {
            if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System)
            {
                // The question text is the "new" text, a space, the item-master title and a
                // question mark; answering anything but Yes ends the method without opening a
                // dialog.
                if (MessageBox.Show(_myResourceManager.GetString("messageBoxNewText") + " " +
                                    _myResourceManager.GetString("ObjectItemMasterTitle") +
                                    "?", _myResourceManager.GetString("messageBoxNewTitle"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The dialog is disposed at the end of the using block, so SelectedYes and
                    // SelectedType are read right after ShowDialog returns and before disposal.
                    using (
                        FormDialogItemRentSale dialogItemRentSale = new FormDialogItemRentSale
                                                                        {CurrentLogonInfo = _currentLogonInfo})
                    {
                        dialogItemRentSale.ShowDialog();
                        bool selectedYesFlag = dialogItemRentSale.SelectedYes;
                        int type = dialogItemRentSale.SelectedType;

                        // When the dialog was closed without confirming, no window is launched.
                        if (selectedYesFlag)
                        {
                            // The selected type does not map one-to-one onto MiscType: type 1
                            // gives MiscType 0, type 2 gives MiscType 2, and any other value, for
                            // example 3 or 0, falls to the default and gives MiscType 1.
                            switch (type)
                            {
                                case 1:
                                    // ElementId 0 and FatherId 0 open the detail window for a new
                                    // master with no parent. The "AllowUnknownItemGroup" launch
                                    // string is passed on to the launched window together with the
                                    // other launcher fields.
                                    _formLauncher.WindowType = EnumWindowTypes.ItemMasterDetail;
                                    _formLauncher.ElementId = 0;
                                    _formLauncher.MiscType = 0;
                                    _formLauncher.FatherId = 0;
                                    _formLauncher.FatherTitle = "";
                                    _formLauncher.LaunchString = "AllowUnknownItemGroup";
                                    _formLauncher.ReadOnly = false;
                                    _formLauncher.ModalFlag = true; 
                                    // LaunchWindow is called only after every launcher field for
                                    // this window has been assigned, because it works from the
                                    // shared _formLauncher.
                                    LaunchWindow();
                                    break;
                                case 2:
                                    _formLauncher.WindowType = EnumWindowTypes.ItemMasterDetail;
                                    _formLauncher.ElementId = 0;
                                    _formLauncher.MiscType = 2;
                                    _formLauncher.FatherId = 0;
                                    _formLauncher.FatherTitle = "";
                                    _formLauncher.LaunchString = "AllowUnknownItemGroup";
                                    _formLauncher.ReadOnly = false;
                                    _formLauncher.ModalFlag = true; 
                                    LaunchWindow();
                                    break;
                                default:
                                    _formLauncher.WindowType = EnumWindowTypes.ItemMasterDetail;
                                    _formLauncher.ElementId = 0;
                                    _formLauncher.MiscType = 1;
                                    _formLauncher.FatherId = 0;
                                    _formLauncher.FatherTitle = "";
                                    _formLauncher.LaunchString = "AllowUnknownItemGroup";
                                    _formLauncher.ReadOnly = false;
                                    _formLauncher.ModalFlag = true; 
                                    LaunchWindow();
                                    break;
                            }
                        }
                    } //Dialog
                } //Message Box
            }
        } 

        /// <summary>
        /// Handles "new" on the selected tree node and then refreshes that node's level and label.
        /// What can be created depends on the node type. System logons can add under TreeNode and
        /// ItemGroup nodes. Renter logons can add objects under ItemRent, ItemAmount and ItemSale
        /// master nodes. Object nodes allow nothing.
        /// </summary>
        private void TreeViewNew()
        {
            try
            {
                //Load the object
                long elementId = _currentNode.ItemId;
                string elementName = _currentNode.ItemName;
                EnumTreeNodeStructureTypes elementType = _currentNode.ItemType;

                // A node with ItemId 0 is the placeholder child that the refresh code below also
                // recognises. It stands for no real element, so nothing is created and no refresh
                // runs.
                if (elementId == 0)
                {
                    return;
                }

                switch (elementType)
                {
                    // On a TreeNode, a System user picks one of three actions in
                    // FormDialogTreeNodeItemGroup. Type 1 creates a child tree node, type 2
                    // creates a new item group under this node, and type 3 links an existing item
                    // group to this node. Any other value does nothing.
                    case EnumTreeNodeStructureTypes.TreeNode:
                        if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System)
                        {
                            using (
                                FormDialogTreeNodeItemGroup dialogTreeNodeItemGroup = new FormDialogTreeNodeItemGroup
                                                                                          {
                                                                                              ElementTitle = elementName,
                                                                                              CurrentLogonInfo = _currentLogonInfo
                                                                                          })
                            {
                                dialogTreeNodeItemGroup.ShowDialog();
                                bool selectedYesFlag = dialogTreeNodeItemGroup.SelectedYes;
                                int type = dialogTreeNodeItemGroup.SelectedType;

                                if (selectedYesFlag)
                                {
                                    if (type == 1)
                                    {
                                        _formLauncher.WindowType = EnumWindowTypes.TreeNodeDetail;
                                        _formLauncher.ElementId = 0;
                                        // The selected node becomes the father, so the new tree
                                        // node is created under it, and its name is passed as
                                        // FatherTitle.
                                        _formLauncher.FatherId = elementId;
                                        _formLauncher.FatherTitle = elementName;
                                        _formLauncher.LaunchString = "";
                                        _formLauncher.ReadOnly = false;
                                        _formLauncher.ModalFlag = true; 
                                        LaunchWindow();
                                    }
                                    else if (type == 2)
                                    {
                                        // Same as type 1 but opens the item-group detail window,
                                        // again with the selected node as father.
                                        _formLauncher.WindowType = EnumWindowTypes.ItemGroupDetail;
                                        _formLauncher.ElementId = 0;
                                        _formLauncher.FatherId = elementId;
                                        _formLauncher.FatherTitle = elementName;
                                        _formLauncher.LaunchString = "";
                                        _formLauncher.ReadOnly = false;
                                        _formLauncher.ModalFlag = true; 
                                        LaunchWindow();
                                    }
                                    else if (type == 3)
                                    {
                                        // Stays 0 unless the user confirms a choice in the
                                        // select-only list, and 0 skips the linking step below.
                                        long itemGroupId = 0;
                                        using (
                                            FormList listItemGroups = new FormList
                                                                          {
                                                                              CurrentLogonInfo = _currentLogonInfo,
                                                                              ListType = EnumFormListTypes.ItemGroups,
                                                                              CaptionText =
                                                                                  _myResourceManager.GetString(
                                                                                      "messageBoxChooseItemGroupTitle"),
                                                                              SelectOnlyFlag = true,
                                                                              AllowNewFlag = false,
                                                                              AllowModifyFlag = false,
                                                                              AllowDeleteFlag = false
                                                                          })
                                        {
                                            // The list is opened select-only, with new, modify and
                                            // delete all turned off, so the user can only choose
                                            // an existing item group.
                                            listItemGroups.ShowDialog();

                                            if (listItemGroups.SelectedOkFlag)
                                            {
                                                itemGroupId = listItemGroups.ElementId;
                                            }
                                        }

                                        // Only a confirmed, positive group id leads to a
                                        // web-service call.
                                        if (itemGroupId > 0)
                                        {
                                            try
                                            {
                                                //Get item group
                                                ItemGroupReturnStruct returnValues =
                                                    _currentLogonInfo.WsItem.GetItemGroup(itemGroupId, 0, -1,
                                                                                          _currentLogonInfo.
                                                                                              UniqueHandle);

                                                //Check whether the list already exists
                                                bool alreadyExists = false;

                                                // Scans every existing link for the selected node's
                                                // id, with no early exit, so a link that is already
                                                // there is not added a second time.
                                                foreach (ReturnTreeNodeStruct returnTreeNodeStructure in
                                                    returnValues.TreeNodeStructs)
                                                {
                                                    if (returnTreeNodeStructure.TreeNodeId == elementId)
                                                    {
                                                        alreadyExists = true;
                                                    }
                                                }

                                                // Arrays cannot grow, so a new array one element
                                                // longer is made, the old links are copied into it
                                                // and the new link goes into the last slot. For
                                                // example, 3 existing links give length 4: CopyTo
                                                // fills indexes 0 to 2 and the new link is stored at
                                                // index 3.
                                                if (!alreadyExists)
                                                {
                                                    // The new link carries the selected node's id and
                                                    // SortOrder -1.
                                                    ReturnTreeNodeStruct newTreeNodeStructure =
                                                        new ReturnTreeNodeStruct
                                                            {TreeNodeId = elementId, SortOrder = -1};

                                                    int length = returnValues.TreeNodeStructs.Length + 1;

                                                    //Create new array of treenodestructs with one more element here
                                                    var listTreeNodes = returnValues.TreeNodeStructs;

                                                    // The old array is kept in listTreeNodes before this
                                                    // assignment replaces it, so its elements can still
                                                    // be copied over.
                                                    returnValues.TreeNodeStructs =
                                                        new ReturnTreeNodeStruct[length];

                                                    //Copy the old array elements over to the new array
                                                    listTreeNodes.CopyTo(returnValues.TreeNodeStructs, 0);

                                                    //From here set the new array elements
                                                    returnValues.TreeNodeStructs[length - 1] = newTreeNodeStructure;

                                                    //Update item group
                                                    _currentLogonInfo.WsItem.UpdateItemGroup(returnValues, -1,
                                                                                             _currentLogonInfo.
                                                                                                 UniqueHandle);
                                                }
                                            }
                                            catch (SoapException soapExcError)
                                            {
                                                // The cursor is reset before any message box is
                                                // shown.
                                                Cursor = Cursors.Default;

                                                // The server's reason is read from the "Message"
                                                // child element of the fault's Detail. When that
                                                // element is missing, nothing is shown.
                                                XmlElement errorNode = soapExcError.Detail["Message"];

                                                if (errorNode != null)
                                                {
                                                    // Only the texts SystemClosed, NotLoggedOn and Error
                                                    // get a message box; any other text passes silently.
                                                    switch (errorNode.InnerText)
                                                    {
                                                        case "SystemClosed":
                                                            MessageBox.Show(
                                                                _myResourceManager.GetString(
                                                                    "messageErrorSystemClosedText"),
                                                                _myResourceManager.GetString(
                                                                    "messageErrorSystemClosedTitle"),
                                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                            break;
                                                        case "NotLoggedOn":
                                                            MessageBox.Show(
                                                                _myResourceManager.GetString(
                                                                    "messageErrorNotLoggedOnText"),
                                                                _myResourceManager.GetString(
                                                                    "messageErrorNotLoggedOnTitle"),
                                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                            break;
                                                        case "Error":
                                                            MessageBox.Show(_myResourceManager.GetString("ObjectItemGroupTitle") +
                                                                            " " +
                                                                            _myResourceManager.GetString("messageErrorGetNewText"),
                                                                            _myResourceManager.GetString("messageErrorGeneralTitle"),
                                                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                            break;
                                                    }
                                                }
                                                // Returning here also skips the tree refresh at the
                                                // end of the method, so after a failed link the node
                                                // is not reloaded.
                                                return;
                                                
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    // On an ItemGroup node, a System user creates a new item master inside that
                    // group. The confirmation and the FormDialogItemRentSale choice work as in
                    // ItemMastersViewNew, but the group becomes the father and the launch string
                    // is empty.
                    case EnumTreeNodeStructureTypes.ItemGroup:
                        if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System)
                        {
                            if (MessageBox.Show(_myResourceManager.GetString("messageBoxNewText") +
                                                " " +
                                                _myResourceManager.GetString("ObjectItemMasterTitle") +
                                                "?",
                                                _myResourceManager.GetString("messageBoxNewTitle"),
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                using (
                                    FormDialogItemRentSale dialogItemRentSale = new FormDialogItemRentSale
                                                                                    {
                                                                                        CurrentLogonInfo =
                                                                                            _currentLogonInfo
                                                                                    })
                                {
                                    dialogItemRentSale.ShowDialog();
                                    bool selectedYesFlag = dialogItemRentSale.SelectedYes;
                                    int type = dialogItemRentSale.SelectedType;

                                    if (selectedYesFlag)
                                    {
                                        switch (type)
                                        {
                                            // Same mapping as in ItemMastersViewNew: type 1 gives
                                            // MiscType 0, type 2 gives MiscType 2, and any other
                                            // value gives MiscType 1.
                                            case 1:
                                                _formLauncher.WindowType = EnumWindowTypes.ItemMasterDetail;
                                                _formLauncher.ElementId = 0;
                                                _formLauncher.MiscType = 0;
                                                // The group's id and name are passed as the father,
                                                // so the new master is created inside this group.
                                                _formLauncher.FatherId = elementId;
                                                _formLauncher.FatherTitle = elementName;
                                                _formLauncher.LaunchString = "";
                                                _formLauncher.ReadOnly = false;
                                                _formLauncher.ModalFlag = true;
                                                LaunchWindow();
                                                break;
                                            case 2:
                                                _formLauncher.WindowType = EnumWindowTypes.ItemMasterDetail;
                                                _formLauncher.ElementId = 0;
                                                _formLauncher.MiscType = 2;
                                                _formLauncher.FatherId = elementId;
                                                _formLauncher.FatherTitle = elementName;
                                                _formLauncher.LaunchString = "";
                                                _formLauncher.ReadOnly = false;
                                                _formLauncher.ModalFlag = true; 
                                                LaunchWindow();
                                                break;
                                            default:
                                                _formLauncher.WindowType = EnumWindowTypes.ItemMasterDetail;
                                                _formLauncher.ElementId = 0;
                                                _formLauncher.MiscType = 1;
                                                _formLauncher.FatherId = elementId;
                                                _formLauncher.FatherTitle = elementName;
                                                _formLauncher.LaunchString = "";
                                                _formLauncher.ReadOnly = false;
                                                _formLauncher.ModalFlag = true; 
                                                LaunchWindow();
                                                break;
                                        }
                                    }
                                } //Dialog
                            } //Message Box
                        } //System
                        break;

                    // On a rent or amount master node, a Renter user confirms the question and
                    // then opens an empty item-object detail window with MiscType 0 and this
                    // master as father. There is no second choice dialog in this branch.
                    case EnumTreeNodeStructureTypes.ItemRent:
                    case EnumTreeNodeStructureTypes.ItemAmount:
                        if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                        {
                            if (
                                MessageBox.Show(
                                    _myResourceManager.GetString("messageBoxNewText") + " " +
                                    _myResourceManager.GetString("ObjectItemObjectRentTitle") +
                                    "?", _myResourceManager.GetString("messageBoxNewTitle"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                _formLauncher.WindowType = EnumWindowTypes.ItemObjectDetail;
                                _formLauncher.ElementId = 0;
                                // MiscType 0 is used for new objects under both rent and amount
                                // masters, the same value TreeViewModify uses for existing
                                // ItemObjectRent and ItemObjectAmount nodes.
                                _formLauncher.MiscType = 0;
                                _formLauncher.FatherId = elementId;
                                _formLauncher.LaunchString = "";
                                _formLauncher.ReadOnly = false;
                                _formLauncher.ModalFlag = true; 
                                LaunchWindow();
                            }
                        }
                        break;

                    // Same as the rent branch, but the question uses the sale-object title and
                    // MiscType is 1, matching the value TreeViewModify uses for ItemObjectSale
                    // nodes.
                    case EnumTreeNodeStructureTypes.ItemSale:
                        if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                        {
                            if (
                                MessageBox.Show(
                                    _myResourceManager.GetString("messageBoxNewText") + " " +
                                    _myResourceManager.GetString("ObjectItemObjectSaleTitle") +
                                    "?", _myResourceManager.GetString("messageBoxNewTitle"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                _formLauncher.WindowType = EnumWindowTypes.ItemObjectDetail;
                                _formLauncher.ElementId = 0;
                                _formLauncher.MiscType = 1;
                                _formLauncher.FatherId = elementId;
                                _formLauncher.LaunchString = "";
                                _formLauncher.ReadOnly = false;
                                _formLauncher.ModalFlag = true; 
                                LaunchWindow();
                            }
                        }
                        break;

                    // Nothing can be created below object nodes, but the switch only breaks, so
                    // the refresh below still runs for them.
                    case EnumTreeNodeStructureTypes.ItemObjectRent:
                        break;

                    case EnumTreeNodeStructureTypes.ItemObjectAmount:
                        break;

                    case EnumTreeNodeStructureTypes.ItemObjectSale:
                        break;
                }

                // Reloads the level under the selected node after the launched window has
                // returned, so a new child shows up in the tree.
                if (_currentNode != null)
                {
                    // The node's id and type identify which level to reload.
                    DataGetLevelOfTreeNodes(new SearchFor_LevelOfTreeNodes
                                                {
                                                    treeNodeId = _currentNode.ItemId,
                                                    treeNodeType = _currentNode.ItemType
                                                });

                    //correct for remaining .net freak behaviour
                    int numberOfLowerLevels;

                    // A single child with ItemId 0 is the placeholder and counts as no lower
                    // level. For example, one child with id 0 gives 0, while two real children
                    // give 2.
                    if (_currentNode.Nodes.Count == 1 && ((ItemTreeNode)_currentNode.Nodes[0]).ItemId == 0)
                    {
                        numberOfLowerLevels = 0;
                    }
                    else
                    {
                        numberOfLowerLevels = _currentNode.Nodes.Count;
                    }

                    // The node is expanded only when it is collapsed and has at least one real
                    // child, so a node holding only the placeholder stays closed.
                    if (!_currentNode.IsExpanded && numberOfLowerLevels >= 1)
                    {
                        _currentNode.Expand();
                    }

                    // Only master nodes (rent, amount and sale) store a child count and get their
                    // label restyled; other node types keep their text and font.
                    if (_currentNode.ItemType == EnumTreeNodeStructureTypes.ItemRent
                        || _currentNode.ItemType == EnumTreeNodeStructureTypes.ItemAmount
                        || _currentNode.ItemType == EnumTreeNodeStructureTypes.ItemSale)
                    {
                        // The count of real children becomes the node's number of item objects.
                        _currentNode.NumberOfObjects = numberOfLowerLevels;

                        switch (_currentNode.ItemType)
                        {
                            case EnumTreeNodeStructureTypes.ItemRent:
                            case EnumTreeNodeStructureTypes.ItemAmount:
                                // With at least one object, the label becomes the name plus the
                                // count in brackets, followed by a run of spaces, shown in bold
                                // 8-point Microsoft Sans Serif. For example, a name "Drill" with 3
                                // objects shows as "Drill (3)" followed by the spaces.
                                if (_currentNode.NumberOfObjects > 0)
                                {
                                    _currentNode.Text = _currentNode.ItemName + " (" + _currentNode.NumberOfObjects + ")                      ";
                                    _currentNode.NodeFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point);
                                }
                                else
                                {
                                    _currentNode.Text = _currentNode.ItemName;
                                    // A null NodeFont makes the node use the TreeView's own font
                                    // again, so masters without objects go back to the plain
                                    // style.
                                    _currentNode.NodeFont = null;
                                }
                                break;
                            case EnumTreeNodeStructureTypes.ItemSale:
                                // Sale masters are shown bold when they have objects, but without
                                // a count, only the name followed by the same run of spaces.
                                if (_currentNode.NumberOfObjects > 0)
                                {
                                    _currentNode.Text = _currentNode.ItemName + "                      ";
                                    _currentNode.NodeFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point);
                                }
                                else
                                {
                                    _currentNode.Text = _currentNode.ItemName;
                                    _currentNode.NodeFont = null;
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception excError)
            {
                // Errors from the dialogs, launched windows or refresh are shown with this code;
                // SOAP faults from the linking step were already handled above and returned early.
                ShowGeneralError("100171", excError);
            }
        }

        /// <summary>
        /// Opens the detail window of the element on the selected node for editing, then reloads
        /// the level of its parent. ElementId is the node's own id and FatherId is 0 for every node
        /// type. MiscType is 0 for rent and amount nodes and 1 for sale nodes, for both masters and
        /// objects.
        /// </summary>
        private void TreeViewModify()
        {
            try
            {
                //Load the object
                long elementId = _currentNode.ItemId;
                EnumTreeNodeStructureTypes elementType = _currentNode.ItemType;
                // The parent is read before any window opens. It is null for a top-level node, and
                // a parent that is not an ItemTreeNode makes the cast throw into the catch below.
                ItemTreeNode parentTreeNode = (ItemTreeNode)_currentNode.Parent;

                // A placeholder node with id 0 has no element to edit, so nothing opens and no
                // refresh runs.
                if (elementId == 0)
                {
                    return;
                }

                switch (elementType)
                {
                    case EnumTreeNodeStructureTypes.TreeNode:
                        _formLauncher.WindowType = EnumWindowTypes.TreeNodeDetail;
                        _formLauncher.ElementId = elementId;
                        _formLauncher.FatherId = 0;
                        _formLauncher.FatherTitle = "";
                        _formLauncher.LaunchString = "";
                        _formLauncher.ReadOnly = false;
                        _formLauncher.ModalFlag = true; 
                        LaunchWindow();
                        break;

                    case EnumTreeNodeStructureTypes.ItemGroup:
                        _formLauncher.WindowType = EnumWindowTypes.ItemGroupDetail;
                        _formLauncher.ElementId = elementId;
                        _formLauncher.FatherId = 0;
                        _formLauncher.FatherTitle = "";
                        _formLauncher.LaunchString = "";
                        _formLauncher.ReadOnly = false;
                        _formLauncher.ModalFlag = true; 
                        LaunchWindow();
                        break;

                    case EnumTreeNodeStructureTypes.ItemRent:
                    case EnumTreeNodeStructureTypes.ItemAmount:
                        // Rent and amount masters share the master detail window with MiscType 0.
                        _formLauncher.WindowType = EnumWindowTypes.ItemMasterDetail;
                        _formLauncher.ElementId = elementId;
                        _formLauncher.MiscType = 0;
                        _formLauncher.FatherId = 0;
                        _formLauncher.FatherTitle = "";
                        _formLauncher.LaunchString = "";
                        _formLauncher.ReadOnly = false;
                        _formLauncher.ModalFlag = true; 
                        LaunchWindow();
                        break;

                    case EnumTreeNodeStructureTypes.ItemSale:
                        // Sale masters open the same master window with MiscType 1.
                        _formLauncher.WindowType = EnumWindowTypes.ItemMasterDetail;
                        _formLauncher.ElementId = elementId;
                        _formLauncher.MiscType = 1;
                        _formLauncher.FatherId = 0;
                        _formLauncher.FatherTitle = "";
                        _formLauncher.LaunchString = "";
                        _formLauncher.ReadOnly = false;
                        _formLauncher.ModalFlag = true; 
                        LaunchWindow();
                        break;

                    case EnumTreeNodeStructureTypes.ItemObjectRent:
                    case EnumTreeNodeStructureTypes.ItemObjectAmount:
                        // Rent and amount objects share the object detail window with MiscType 0.
                        _formLauncher.WindowType = EnumWindowTypes.ItemObjectDetail;
                        _formLauncher.ElementId = elementId;
                        _formLauncher.MiscType = 0;
                        _formLauncher.FatherId = 0;
                        _formLauncher.LaunchString = "";
                        _formLauncher.ReadOnly = false;
                        _formLauncher.ModalFlag = true; 
                        LaunchWindow();
                        break;

                    case EnumTreeNodeStructureTypes.ItemObjectSale:
                        // Sale objects open the object window with MiscType 1.
                        _formLauncher.WindowType = EnumWindowTypes.ItemObjectDetail;
                        _formLauncher.ElementId = elementId;
                        _formLauncher.MiscType = 1;
                        _formLauncher.FatherId = 0;
                        _formLauncher.LaunchString = "";
                        _formLauncher.ReadOnly = false;
                        _formLauncher.ModalFlag = true; 
                        LaunchWindow();
                        break;
                }

                // The parent's level is reloaded, not the node's own, so the edited element's
                // entry is redrawn among its siblings. Top-level nodes have no parent and are not
                // refreshed.
                if (parentTreeNode != null)
                {
                    DataGetLevelOfTreeNodes(new SearchFor_LevelOfTreeNodes
                                                {
                                                    treeNodeId = parentTreeNode.ItemId,
                                                    treeNodeType = parentTreeNode.ItemType
                                                });
                }
            }
            catch (Exception excError)
            {
                // Any failure while launching or refreshing is shown with this code through the
                // general error dialog.
                ShowGeneralError("100172", excError);
            }
        }

    }
}
