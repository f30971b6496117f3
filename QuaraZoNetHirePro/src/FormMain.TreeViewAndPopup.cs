/*
 * Shows the item tree in place of the list view and manages the context menus of the main form's
 * list view. Deleting from the tree works on the node stored in _currentNode by the select
 * handler. The node's type and the logged-on partner type decide which confirmation is shown and
 * which DataDelete method runs; afterwards the parent is selected and its level is reloaded
 * through DataGetLevelOfTreeNodes, which expanding a node also calls. The context menus are built
 * by BuildContextMenusForListView. Each time one pops up, ContextMenuPopup enables or disables its
 * entries by position, based on the list type, whether a row is selected, whether that row shows
 * the deleted icon, and the partner type. Most methods put their work in a try block that passes
 * any exception, with a code of its own, to ShowGeneralError.
 */
using System;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

namespace QuaraZo.NetHirePro
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		#region private methodes for treeNodes
		/// <summary>
		/// Works on _currentNode, not on an argument, so a node must have been selected first; if
		/// _currentNode is null, reading ItemId throws, and the catch reports the exception with
		/// code 100173.
		/// </summary>
		private void DeleteObjectFromTreeView()
		{
			try
			{
				Int64 treeNodeId = _currentNode.ItemId;
				string treeNodeLabel = _currentNode.ItemName;
				EnumTreeNodeStructureTypes treeNodeType = _currentNode.ItemType;
				// Parent is null for a top-level node, so parentNode can be null here; the refresh
				// at the end checks for that, but the ItemGroup branch reads parentNode.ItemId and
				// so expects the group to have a parent.
				ItemTreeNode parentNode = (ItemTreeNode)_currentNode.Parent;

				// A node with id 0 leaves at once, with no prompt and no refresh of the parent.
				if (treeNodeId == 0) return; 
				// Each node type has one confirmation and one delete call, and each is allowed for
				// only one partner type. System may delete tree nodes, groups and item masters,
				// and Renter may delete item objects. For any other partner type the inner switch
				// matches nothing, so nothing is asked or deleted, but the parent refresh below
				// still runs.
				switch (treeNodeType)
				{
					case EnumTreeNodeStructureTypes.TreeNode:
						switch (_currentLogonInfo.BusinessPartnerType)
						{
							case EnumBusinessPartnerTypes.System:
								// The prompt is built from four parts: first text, localized
								// object title, quoted label, second text. With the label Drill,
								// the caption becomes the delete title followed by 'Drill'. Only a
								// Yes answer leads to the delete call.
								if (MessageBox.Show(string.Format("{0} {1} '{2}' {3}", _myResourceManager.GetString("messageBoxDeleteText1"), _myResourceManager.GetString("ObjectTreeNodeTitle"), treeNodeLabel, _myResourceManager.GetString("messageBoxDeleteText2")), string.Format("{0} '{1}'", _myResourceManager.GetString("messageBoxDeleteTitle"), treeNodeLabel), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									DataDeleteTreeNode(treeNodeId);
								}
								break;
						}
						break;
	
					case EnumTreeNodeStructureTypes.ItemGroup:
	
						switch (_currentLogonInfo.BusinessPartnerType)
						{
	
							case EnumBusinessPartnerTypes.System:
								if (MessageBox.Show(string.Format("{0} {1} '{2}' {3}", _myResourceManager.GetString("messageBoxDeleteText1"), _myResourceManager.GetString("ObjectItemGroupTitle"), treeNodeLabel, _myResourceManager.GetString("messageBoxDeleteText2")), string.Format("{0} '{1}'", _myResourceManager.GetString("messageBoxDeleteTitle"), treeNodeLabel), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									// The group delete is the only one that also sends the
									// parent's id, taken from the tree rather than from the node
									// itself.
									DataDeleteItemGroup(treeNodeId, parentNode.ItemId);
								}
								break;
						}
						break;
	
					// Rent and amount masters share one title and one delete call, so both types
					// are removed through DataDeleteItemRent.
					case EnumTreeNodeStructureTypes.ItemRent:
					case EnumTreeNodeStructureTypes.ItemAmount:
	
						switch (_currentLogonInfo.BusinessPartnerType)
						{
							case EnumBusinessPartnerTypes.System:
								if (MessageBox.Show(string.Format("{0} {1} '{2}' {3}", _myResourceManager.GetString("messageBoxDeleteText1"), _myResourceManager.GetString("ObjectItemMasterTitle"), treeNodeLabel, _myResourceManager.GetString("messageBoxDeleteText2")), string.Format("{0} '{1}'", _myResourceManager.GetString("messageBoxDeleteTitle"), treeNodeLabel), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									DataDeleteItemRent(treeNodeId);
								}
								break;
						}
						break;
	
					// Sale masters use the same title as the other masters but have their own
					// delete call.
					case EnumTreeNodeStructureTypes.ItemSale:
	
						switch (_currentLogonInfo.BusinessPartnerType)
						{
							case EnumBusinessPartnerTypes.System:
								if (MessageBox.Show(string.Format("{0} {1} '{2}' {3}", _myResourceManager.GetString("messageBoxDeleteText1"), _myResourceManager.GetString("ObjectItemMasterTitle"), treeNodeLabel, _myResourceManager.GetString("messageBoxDeleteText2")), string.Format("{0} '{1}'", _myResourceManager.GetString("messageBoxDeleteTitle"), treeNodeLabel), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									DataDeleteItemSale(treeNodeId);
								}
								break;
						}
						break;
	
					// Rent and amount objects share DataDeleteItemObjectRent, and only a Renter
					// gets the prompt.
					case EnumTreeNodeStructureTypes.ItemObjectRent:
					case EnumTreeNodeStructureTypes.ItemObjectAmount:
	
						switch (_currentLogonInfo.BusinessPartnerType)
						{
							case EnumBusinessPartnerTypes.Renter:
								if (MessageBox.Show(string.Format("{0} {1} '{2}' {3}", _myResourceManager.GetString("messageBoxDeleteText1"), _myResourceManager.GetString("ObjectItemObjectTitle"), treeNodeLabel, _myResourceManager.GetString("messageBoxDeleteText2")), string.Format("{0} '{1}'", _myResourceManager.GetString("messageBoxDeleteTitle"), treeNodeLabel), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									DataDeleteItemObjectRent(treeNodeId);
								}
								break;
						}
						break;
	
					case EnumTreeNodeStructureTypes.ItemObjectSale:
	
						switch (_currentLogonInfo.BusinessPartnerType)
						{
							case EnumBusinessPartnerTypes.Renter:
								if (MessageBox.Show(string.Format("{0} {1} '{2}' {3}", _myResourceManager.GetString("messageBoxDeleteText1"), _myResourceManager.GetString("ObjectItemObjectTitle"), treeNodeLabel, _myResourceManager.GetString("messageBoxDeleteText2")), string.Format("{0} '{1}'", _myResourceManager.GetString("messageBoxDeleteTitle"), treeNodeLabel), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									DataDeleteItemObjectSale(treeNodeId);
								}
								break;
						}
						break;
				}
				
				// This runs whatever the user answered. Setting SelectedNode raises the tree's
				// AfterSelect when the selection changes, so _currentNode moves to the parent. The
				// parent's level is then fetched again so that the tree shows the state after the
				// delete.
				if (parentNode != null)
				{
					_treeviewItems.SelectedNode = parentNode;
					DataGetLevelOfTreeNodes(new SearchFor_LevelOfTreeNodes { treeNodeId = parentNode.ItemId, treeNodeType = parentNode.ItemType });
				}
	   		}
	   		catch (Exception ex)
	   		{
	   			// The code string tells this method's errors apart from those of the other
	   			// handlers in ShowGeneralError.
	   			ShowGeneralError("100173", ex);
	   		}
		}
   
		private void PrintObjectFromTreeView()
		{
		}
	      
		/// <summary>
		/// Selecting the expanded node first makes it the current node through AfterSelect. Its
		/// children are then reloaded by id and type on every expand, not only the first time.
		/// </summary>
		private void TreeviewItemsAfterExpand(object sender, TreeViewEventArgs e)
		{
			try
			{
				// The cast needs every node in the tree to be an ItemTreeNode; any other node type
				// throws InvalidCastException, which is reported with code 100135.
				ItemTreeNode hitTestNode = (ItemTreeNode)e.Node;
				
				_treeviewItems.SelectedNode = e.Node;
				DataGetLevelOfTreeNodes(new SearchFor_LevelOfTreeNodes { treeNodeId = hitTestNode.ItemId, treeNodeType = hitTestNode.ItemType });
			}
			catch (Exception ex)
			{
				ShowGeneralError("100135", ex);
			}
		}
	
		/// <summary>
		/// Stores the selected node in _currentNode, the only place shown that sets it for the
		/// tree; DeleteObjectFromTreeView reads it from there.
		/// </summary>
		private void TreeviewItemsAfterSelect(object sender, TreeViewEventArgs e)
		{
			try
			{
				ItemTreeNode hitTestNode = (ItemTreeNode)e.Node;
				_currentNode = hitTestNode;

				switch (hitTestNode.ItemType)
				{
					case EnumTreeNodeStructureTypes.TreeNode:
						break;
					case EnumTreeNodeStructureTypes.ItemGroup:
						break;
					case EnumTreeNodeStructureTypes.ItemRent:
						break;
					case EnumTreeNodeStructureTypes.ItemAmount:
						break;
					case EnumTreeNodeStructureTypes.ItemSale:
						break;
					case EnumTreeNodeStructureTypes.ItemObjectRent:
						break;
					case EnumTreeNodeStructureTypes.ItemObjectAmount:
						break;
					case EnumTreeNodeStructureTypes.ItemObjectSale:
						break;
				}
				
			}
			catch (Exception ex)
			{
				ShowGeneralError("100137", ex);
			}
		}
	
		private void TreeviewItemsDoubleClick(object sender, EventArgs e)
		{
		}
	      
		/// <summary>
		/// Selects the node under the cursor when any mouse button is pressed, so a right click
		/// acts on the node that was clicked and not on the earlier selection.
		/// </summary>
		private void TreeviewItemsMouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				// GetNodeAt returns null over empty space, so a click beside the nodes sets
				// SelectedNode to null.
				_treeviewItems.SelectedNode = _treeviewItems.GetNodeAt(e.X, e.Y);

				if (e.Button == MouseButtons.Right && _treeviewItems.SelectedNode == null)	
				{
					Console.WriteLine("null");
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("100139", ex);
			}
	      	
		}
	
		// end : private methodes for treeNodes
		#endregion

		private void BuildTreeViewItems()
		{
			// Puts the tree at the list view's exact location and size and hides the list, so the
			// two controls take turns in the same spot of the content panel.
			try
			{
				_treeviewItems.Location = _listViewContent.Location;
				_treeviewItems.Size = _listViewContent.Size;

				_listViewContent.Visible = false;
				_treeviewItems.Visible = true;
				// Repaints the panel right away so the change from list to tree shows before any
				// later work.
				_panelContent.Refresh();
				_panelContent.Update();
				
				// Sets the form's F1 help to this topic by keyword, using topic navigation, so
				// pressing F1 while the tree shows opens the matching page.
				_helpTopicTitle = "Itemobjekt-list.htm";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception ex)
			{
				ShowGeneralError("100077", ex);
			}
		}
	   
		// Methoden zum ContextMenu
		
		#region ContextMenu
		private void ContextMenuPopup(object sender, EventArgs e)
		{
			// Runs each time a list context menu pops up, so the enabled state always matches the
			// current selection; nothing is worked out in advance.
			try
			{
				// Only rows of the list view count as a selection; a node selected in the tree
				// does not affect these menus.
				bool itemSelected = (_listViewContent.SelectedItems.Count > 0);
	
				// Entries are found by position, so every index here depends on the order in which
				// that menu's Build method adds them. Reordering a menu needs the same change
				// here. An index past the end of a menu throws, and the catch reports it with code
				// 100140.
				switch (_listViewType)
				{
					case EnumListViewTypes.Orders:
						// With no row selected, the row-bound entries 0 to 2 are turned off, while
						// 3 and 5 stay enabled in both cases.
						if (!itemSelected)
						{
							_mnuContextMenuOrders.MenuItems[0].Enabled = false;
							_mnuContextMenuOrders.MenuItems[1].Enabled = false;
							_mnuContextMenuOrders.MenuItems[2].Enabled = false;
							_mnuContextMenuOrders.MenuItems[3].Enabled = true;
							_mnuContextMenuOrders.MenuItems[5].Enabled = true;
						}
						else
						{
							_mnuContextMenuOrders.MenuItems[0].Enabled = true;
							_mnuContextMenuOrders.MenuItems[1].Enabled = true;
							_mnuContextMenuOrders.MenuItems[2].Enabled = true;
							_mnuContextMenuOrders.MenuItems[3].Enabled = true;
							_mnuContextMenuOrders.MenuItems[5].Enabled = true;
						}
						break;
	
					case EnumListViewTypes.Customers:
						if (!itemSelected)
						{
							_mnuContextMenuCustomers.MenuItems[0].Enabled = false;
							_mnuContextMenuCustomers.MenuItems[1].Enabled = false;
							_mnuContextMenuCustomers.MenuItems[2].Enabled = false;
							_mnuContextMenuCustomers.MenuItems[3].Enabled = true;
							_mnuContextMenuCustomers.MenuItems[5].Enabled = true;
							_mnuContextMenuCustomers.MenuItems[7].Enabled = false;
							_mnuContextMenuCustomers.MenuItems[9].Enabled = false;
						}
						else
						{
							// Entry 1 is not set here; it is decided below from the first selected
							// row.
							_mnuContextMenuCustomers.MenuItems[0].Enabled = true;
							_mnuContextMenuCustomers.MenuItems[2].Enabled = true;
							_mnuContextMenuCustomers.MenuItems[3].Enabled = true;
							_mnuContextMenuCustomers.MenuItems[5].Enabled = true;
							_mnuContextMenuCustomers.MenuItems[7].Enabled = true;
							// With several rows selected, only the first selected index decides
							// the deleted-icon entries.
							if (_listViewContent.SelectedIndices.Count > 0)
							{
								int selectedIndex = _listViewContent.SelectedIndices[0];
								if (selectedIndex > -1)
								{
									// Exactly one of entries 1 and 9 is enabled. A row whose
									// ImageIndex equals ImageIndexForDeletedIcon gets 1 off and 9
									// on, and any other row gets 1 on and 9 off.
									if (_listViewContent.Items[selectedIndex].ImageIndex == ImageIndexForDeletedIcon)
									{
										_mnuContextMenuCustomers.MenuItems[1].Enabled = false;
										_mnuContextMenuCustomers.MenuItems[9].Enabled = true;
									}
									else
									{
										_mnuContextMenuCustomers.MenuItems[1].Enabled = true;
										_mnuContextMenuCustomers.MenuItems[9].Enabled = false;
									}
								}
							}
						}
						break;
	
					case EnumListViewTypes.ItemObjects:
						if (!itemSelected)
						{
							// With no row selected, only entries 3 and 6 stay enabled; all others
							// listed are turned off.
							_mnuContextMenuItemObjects.MenuItems[0].Enabled = false;
							_mnuContextMenuItemObjects.MenuItems[1].Enabled = false;
							_mnuContextMenuItemObjects.MenuItems[2].Enabled = false;
							_mnuContextMenuItemObjects.MenuItems[3].Enabled = true;
							_mnuContextMenuItemObjects.MenuItems[4].Enabled = false;
							_mnuContextMenuItemObjects.MenuItems[6].Enabled = true;
							_mnuContextMenuItemObjects.MenuItems[7].Enabled = false;
							_mnuContextMenuItemObjects.MenuItems[9].Enabled = false;
							_mnuContextMenuItemObjects.MenuItems[11].Enabled = false;
							_mnuContextMenuItemObjects.MenuItems[12].Enabled = false;
							_mnuContextMenuItemObjects.MenuItems[13].Enabled = false;
							_mnuContextMenuItemObjects.MenuItems[15].Enabled = false;
							_mnuContextMenuItemObjects.MenuItems[16].Enabled = false;
							_mnuContextMenuItemObjects.MenuItems[ImageIndexForDeletedIcon].Enabled = false;
						}
						else
						{
							_mnuContextMenuItemObjects.MenuItems[0].Enabled = true;
							_mnuContextMenuItemObjects.MenuItems[2].Enabled = true;
							_mnuContextMenuItemObjects.MenuItems[3].Enabled = true;
							_mnuContextMenuItemObjects.MenuItems[4].Enabled = true;
							_mnuContextMenuItemObjects.MenuItems[6].Enabled = true;
							_mnuContextMenuItemObjects.MenuItems[7].Enabled = true;
							_mnuContextMenuItemObjects.MenuItems[9].Enabled = true;
							_mnuContextMenuItemObjects.MenuItems[11].Enabled = true;
							_mnuContextMenuItemObjects.MenuItems[12].Enabled = true;
							_mnuContextMenuItemObjects.MenuItems[13].Enabled = true;
	
							if (_listViewContent.SelectedIndices.Count > 0)
							{
								int selectedIndex = _listViewContent.SelectedIndices[0];
								if (selectedIndex > -1)
	                            {
									// As for customers, the deleted icon makes entries 1 and 15
									// swap: a deleted row gets 15 and not 1.
									if (_listViewContent.Items[selectedIndex].ImageIndex == ImageIndexForDeletedIcon)
									{
										_mnuContextMenuItemObjects.MenuItems[1].Enabled = false;
										_mnuContextMenuItemObjects.MenuItems[15].Enabled = true;
									}
									else
									{
										_mnuContextMenuItemObjects.MenuItems[1].Enabled = true;
										_mnuContextMenuItemObjects.MenuItems[15].Enabled = false;
									}
	                            }
							}
	
							// Entry 16 depends on the partner type, not on the row: only System
							// and FranchiseGiver get it.
							if ((_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System) || (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver))
							{
								_mnuContextMenuItemObjects.MenuItems[16].Enabled = true;
							}
							else
							{
								_mnuContextMenuItemObjects.MenuItems[16].Enabled = false;
							}
	
							
							// For Renter and System, the entry at position
							// ImageIndexForDeletedIcon follows the seventh column of the first
							// selected row. SubItems[6] must read exactly True; the comparison is
							// case-sensitive, so true or an empty cell disables it. A row with
							// fewer than seven columns throws, and the exception is reported with
							// code 100140.
							if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter || (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System))
							{
								if (_listViewContent.SelectedIndices.Count > 0)
								{
									int selectedIndex = _listViewContent.SelectedIndices[0];
									if (selectedIndex > -1)
									{
										string itemIsDeleted = _listViewContent.Items[selectedIndex].SubItems[6].Text;
										_mnuContextMenuItemObjects.MenuItems[ImageIndexForDeletedIcon].Enabled = (itemIsDeleted == @"True");
									}
								}
							}
							else
							{
								_mnuContextMenuItemObjects.MenuItems[ImageIndexForDeletedIcon].Enabled = false;
							}
	
						}
						break;
	
					case EnumListViewTypes.ItemMasters:
						// With no row selected, only entry 3 stays enabled.
						if (!itemSelected)
						{
							_mnuContextMenuItemMasters.MenuItems[0].Enabled = false;
							_mnuContextMenuItemMasters.MenuItems[1].Enabled = false;
							_mnuContextMenuItemMasters.MenuItems[2].Enabled = false;
							_mnuContextMenuItemMasters.MenuItems[3].Enabled = true;
							_mnuContextMenuItemMasters.MenuItems[4].Enabled = false;
							_mnuContextMenuItemMasters.MenuItems[5].Enabled = false;
							_mnuContextMenuItemMasters.MenuItems[7].Enabled = false;
							_mnuContextMenuItemMasters.MenuItems[9].Enabled = false;
							_mnuContextMenuItemMasters.MenuItems[11].Enabled = false;
							_mnuContextMenuItemMasters.MenuItems[12].Enabled = false;
						}
						else
						{
	
							// With a row selected, the partner type decides the menu. Renter gets
							// 0, 2, 3, 7 and 9. System gets 0, 2 to 5 and 13, with 1 or 11 chosen
							// by the deleted icon as in the other lists. Any other type gets 0, 2
							// and 3.
							switch (_currentLogonInfo.BusinessPartnerType)
							{
								case EnumBusinessPartnerTypes.Renter:
									_mnuContextMenuItemMasters.MenuItems[0].Enabled = true;
									_mnuContextMenuItemMasters.MenuItems[1].Enabled = false;
									_mnuContextMenuItemMasters.MenuItems[2].Enabled = true;
									_mnuContextMenuItemMasters.MenuItems[3].Enabled = true;
									_mnuContextMenuItemMasters.MenuItems[4].Enabled = false;
									_mnuContextMenuItemMasters.MenuItems[5].Enabled = false;
									_mnuContextMenuItemMasters.MenuItems[7].Enabled = true;
									_mnuContextMenuItemMasters.MenuItems[9].Enabled = true;
									_mnuContextMenuItemMasters.MenuItems[11].Enabled = false;
									_mnuContextMenuItemMasters.MenuItems[13].Enabled = false;
									break;
	
								case EnumBusinessPartnerTypes.System:
									_mnuContextMenuItemMasters.MenuItems[0].Enabled = true;
									_mnuContextMenuItemMasters.MenuItems[2].Enabled = true;
									_mnuContextMenuItemMasters.MenuItems[3].Enabled = true;
									_mnuContextMenuItemMasters.MenuItems[4].Enabled = true;
									_mnuContextMenuItemMasters.MenuItems[5].Enabled = true;
									_mnuContextMenuItemMasters.MenuItems[7].Enabled = false;
									_mnuContextMenuItemMasters.MenuItems[9].Enabled = false;
									_mnuContextMenuItemMasters.MenuItems[13].Enabled = true;
									if (_listViewContent.SelectedIndices.Count > 0)
									{
										int selectedIndex = _listViewContent.SelectedIndices[0];
										if (selectedIndex > -1)
	                                    {
											if (_listViewContent.Items[selectedIndex].ImageIndex == ImageIndexForDeletedIcon)
											{
												_mnuContextMenuItemMasters.MenuItems[1].Enabled = false;
												_mnuContextMenuItemMasters.MenuItems[11].Enabled = true;
											}
											else
											{
												_mnuContextMenuItemMasters.MenuItems[1].Enabled = true;
												_mnuContextMenuItemMasters.MenuItems[11].Enabled = false;
											}
	                                    }
									}
									break;
								// Covers every partner type other than Renter and System,
								// including FranchiseGiver; of these, only FranchiseGiver gets
								// entry 13.
								default:
									_mnuContextMenuItemMasters.MenuItems[0].Enabled = true;
									_mnuContextMenuItemMasters.MenuItems[1].Enabled = false;
									_mnuContextMenuItemMasters.MenuItems[2].Enabled = true;
									_mnuContextMenuItemMasters.MenuItems[3].Enabled = true;
									_mnuContextMenuItemMasters.MenuItems[4].Enabled = false;
									_mnuContextMenuItemMasters.MenuItems[5].Enabled = false;
									_mnuContextMenuItemMasters.MenuItems[7].Enabled = false;
									_mnuContextMenuItemMasters.MenuItems[9].Enabled = false;
									_mnuContextMenuItemMasters.MenuItems[11].Enabled = false;
									if ((_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver) || (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System))
									{
										_mnuContextMenuItemMasters.MenuItems[13].Enabled = true;
									}
									else
									{
										_mnuContextMenuItemMasters.MenuItems[13].Enabled = false;
									}
	
									break;
							}
						}
						break;
	
					case EnumListViewTypes.MessageCases:
						if (!itemSelected)
						{
							_mnuContextMenuCases.MenuItems[0].Enabled = false;
							_mnuContextMenuCases.MenuItems[1].Enabled = false;
							_mnuContextMenuCases.MenuItems[2].Enabled = false;
							_mnuContextMenuCases.MenuItems[3].Enabled = true;
							_mnuContextMenuCases.MenuItems[5].Enabled = true;
						}
						else
						{
							_mnuContextMenuCases.MenuItems[0].Enabled = true;
							_mnuContextMenuCases.MenuItems[1].Enabled = true;
							_mnuContextMenuCases.MenuItems[2].Enabled = true;
							_mnuContextMenuCases.MenuItems[3].Enabled = true;
							_mnuContextMenuCases.MenuItems[5].Enabled = true;
						}
						break;
	
					case EnumListViewTypes.MessageCasesUpcomming:
						// This menu has three entries handled here, and all three follow the
						// selection; no entry stays enabled without a row.
						if (!itemSelected)
						{
							_mnuContextMenuCasesUpcomming.MenuItems[0].Enabled = false;
							_mnuContextMenuCasesUpcomming.MenuItems[1].Enabled = false;
							_mnuContextMenuCasesUpcomming.MenuItems[2].Enabled = false;

						}
						else
						{
							_mnuContextMenuCasesUpcomming.MenuItems[0].Enabled = true;
							_mnuContextMenuCasesUpcomming.MenuItems[1].Enabled = true;
							_mnuContextMenuCasesUpcomming.MenuItems[2].Enabled = true;
						}
						break;

					case EnumListViewTypes.MessageMails:
						if (!itemSelected)
						{
							_mnuContextMenuMessageMails.MenuItems[0].Enabled = false;
							_mnuContextMenuMessageMails.MenuItems[1].Enabled = false;
							_mnuContextMenuMessageMails.MenuItems[2].Enabled = false;
							_mnuContextMenuMessageMails.MenuItems[3].Enabled = true;
							_mnuContextMenuMessageMails.MenuItems[5].Enabled = true;
						}
						else
						{
							_mnuContextMenuMessageMails.MenuItems[0].Enabled = true;
							_mnuContextMenuMessageMails.MenuItems[1].Enabled = true;
							_mnuContextMenuMessageMails.MenuItems[2].Enabled = true;
							_mnuContextMenuMessageMails.MenuItems[3].Enabled = true;
							_mnuContextMenuMessageMails.MenuItems[5].Enabled = true;
						}
						break;
	
					case EnumListViewTypes.MessageTasks:
						if (!itemSelected)
						{
							_mnuContextMenuMessageTasks.MenuItems[0].Enabled = false;
							_mnuContextMenuMessageTasks.MenuItems[1].Enabled = false;
							_mnuContextMenuMessageTasks.MenuItems[2].Enabled = false;
							_mnuContextMenuMessageTasks.MenuItems[3].Enabled = true;
							_mnuContextMenuMessageTasks.MenuItems[5].Enabled = true;
						}
						else
						{
							_mnuContextMenuMessageTasks.MenuItems[0].Enabled = true;
							_mnuContextMenuMessageTasks.MenuItems[1].Enabled = true;
							_mnuContextMenuMessageTasks.MenuItems[2].Enabled = true;
							_mnuContextMenuMessageTasks.MenuItems[3].Enabled = true;
							_mnuContextMenuMessageTasks.MenuItems[5].Enabled = true;
						}
						break;

					case EnumListViewTypes.Invoices:
						if (!itemSelected)
						{
							_mnuContextMenuInvoices.MenuItems[0].Enabled = false;
							_mnuContextMenuInvoices.MenuItems[1].Enabled = false;
							// Entry 2 stays enabled even when nothing is selected; entries 0, 1
							// and 4 need a row.
							_mnuContextMenuInvoices.MenuItems[2].Enabled = true;
							_mnuContextMenuInvoices.MenuItems[4].Enabled = false;
						}
						else
						{
							_mnuContextMenuInvoices.MenuItems[0].Enabled = true;
							_mnuContextMenuInvoices.MenuItems[1].Enabled = true;
							_mnuContextMenuInvoices.MenuItems[2].Enabled = true;
							_mnuContextMenuInvoices.MenuItems[4].Enabled = true;
						}
						break;
	
	
					case EnumListViewTypes.Reports:
						// The only reports entry handled here is enabled exactly when a row is
						// selected.
						_mnuContextMenuReports.MenuItems[0].Enabled = itemSelected;
						break;
	
					case EnumListViewTypes.TransportOrders:
						if (!itemSelected)
						{
							_mnuContextMenuTransportOrders.MenuItems[0].Enabled = false;
							_mnuContextMenuTransportOrders.MenuItems[1].Enabled = false;
							// As with invoices, entry 2 is the one entry that does not depend on a
							// selection.
							_mnuContextMenuTransportOrders.MenuItems[2].Enabled = true;
							_mnuContextMenuTransportOrders.MenuItems[3].Enabled = false;
						}
						else
						{
							_mnuContextMenuTransportOrders.MenuItems[0].Enabled = true;
							_mnuContextMenuTransportOrders.MenuItems[1].Enabled = true;
							_mnuContextMenuTransportOrders.MenuItems[2].Enabled = true;
							_mnuContextMenuTransportOrders.MenuItems[3].Enabled = true;
						}
						break;
	
					case EnumListViewTypes.UsersOnline:
						if (!itemSelected)
						{
							_mnuContextMenuUsersOnline.MenuItems[0].Enabled = false;
							_mnuContextMenuUsersOnline.MenuItems[1].Enabled = false;
						}
						else
						{
							_mnuContextMenuUsersOnline.MenuItems[0].Enabled = true;
							_mnuContextMenuUsersOnline.MenuItems[1].Enabled = true;
						}
						break;
	
					// These list types leave their menus exactly as they were; no entry is changed
					// when such a list pops up its menu.
					case EnumListViewTypes.ItemTreeStructure:
						break;
					case EnumListViewTypes.Accounts:
						break;
					case EnumListViewTypes.ShortCuts:
						break;
					case EnumListViewTypes.Users:
						break;
					case EnumListViewTypes.UserProfiles:
						break;
					case EnumListViewTypes.CustomerGroups:
						break;
					case EnumListViewTypes.CustomerTypes:
						break;
					case EnumListViewTypes.CustomerEnsurances:
						break;
					case EnumListViewTypes.CustomerDiscounts:
						break;
					case EnumListViewTypes.SpecificationTypes:
						break;
					case EnumListViewTypes.ItemClassifications:
						break;
					case EnumListViewTypes.EnvironmentalTaxes:
						break;
					case EnumListViewTypes.ItemObjectFinanceAccounts:
						break;
					case EnumListViewTypes.Renters:
						break;
				}

			}
			catch (Exception ex)
			{
				ShowGeneralError("100140", ex);
			}
		}
	
		/// <summary>
		/// Builds every list menu, one after another. ContextMenuPopup reads entries by position,
		/// so these menus must be built before any of them pops up.
		/// </summary>
		private void BuildContextMenusForListView()
		{
			try
			{
				BuildContextMenuDefault();
				BuildContextMenuOrders();
				BuildContextMenuCustomers();
				BuildContextMenuItemObjects();
				BuildContextMenuItemMasters();
				BuildContextMenuCases();
				BuildContextMenuUpcommingCases();
				BuildContextMenuMessageMails();
				BuildContextMenuMessageTasks();
				BuildContextMenuInvoices();
				BuildContextMenuReports();
				BuildContextMenuAccounts();
				BuildContextMenuTransportOrders();
				BuildContextMenuQuotationOrders();
				BuildContextMenuUsersOnline();
			}
			catch (Exception ex)
			{
				ShowGeneralError("100021", ex);
			}
		}
	      
		/// <summary>
		/// Creates five localized entries and clears the menu before adding them, so calling it
		/// again replaces the entries instead of adding more. The order gives Open 0, Delete 1,
		/// Print 2, PrintList 3, separator 4 and New 5.
		/// </summary>
		private void BuildContextMenuDefault()
		{
			MenuItem menuItemNew = new MenuItem(_myResourceManager.GetString("contextMenuNew"));
			MenuItem menuItemOpen = new MenuItem(_myResourceManager.GetString("contextMenuOpen"));
			MenuItem menuItemDelete = new MenuItem(_myResourceManager.GetString("contextMenuDelete"));
			MenuItem menuItemPrint = new MenuItem(_myResourceManager.GetString("contextMenuPrint"));
			MenuItem menuItemPrintList = new MenuItem(_myResourceManager.GetString("contextMenuPrintList"));

			_mnuContextMenuDefault.MenuItems.Clear();
			_mnuContextMenuDefault.MenuItems.Add(menuItemOpen);
			_mnuContextMenuDefault.MenuItems.Add(menuItemDelete);
			_mnuContextMenuDefault.MenuItems.Add(menuItemPrint);
			_mnuContextMenuDefault.MenuItems.Add(menuItemPrintList);
			// Adding the text - makes a separator line, which still takes up position 4.
			_mnuContextMenuDefault.MenuItems.Add("-");
			_mnuContextMenuDefault.MenuItems.Add(menuItemNew);
		      
			// The handlers are attached to the items created in this call, so each item has one
			// subscription even if the menu is rebuilt.
			menuItemNew.Click += ContextMenuNewClick;
			menuItemOpen.Click += ContextMenuModifyClick;
			menuItemDelete.Click += ContextMenuDeleteClick;
			menuItemPrint.Click += ContextMenuPrintClick;
			menuItemPrintList.Click += ContextMenuPrintListClick;
		      
			_mnuContextMenuMessageTasks.Popup += ContextMenuPopup;
		} 
		#endregion
	}
}
