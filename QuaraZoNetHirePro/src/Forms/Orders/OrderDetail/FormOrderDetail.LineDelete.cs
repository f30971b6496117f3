/*
 * Removes the order line under the grid's current cell from the form's working list
 * workOrderLines, after checking that the order is open, that the logged-on partner may change it,
 * and that the user confirms. Control branches on the line's OrderLineType. Item-like and
 * service-like lines also take some child lines with them, and are struck from the transport index
 * arrays of type 3 lines. The other handled types are removed alone by position. Each confirmed
 * delete ends by calling UpdateGridControls(true) and setting ModifiedFlag, so later code sees
 * both the changed list and the unsaved-change state.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;
using Microsoft.Win32;

using Syncfusion.Windows.Forms.Grid;

using DevComponents.DotNetBar;

using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;


namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
  public partial class FormOrderDetail : FormBase
  {
    #region ToolStripMenuItems

    #region toolStripMenuItemOrderLineDelete_Click
    /// <summary>
    /// Returns with no effect when the order is closed, no valid row is selected, the renter check
    /// fails, the user declines, or the line type has no case below.
    /// </summary>
    private void OrderLineDelete()
    {
      try
      {
        // A closed order ignores the request without showing any message.
        if (!_myDialogOrder.Order.ClosedFlag)
        {
          // Grid rows are offset by one from list positions, so grid row 1 maps to
          // workOrderLines[0]. Row 0, or any row past the end of the list, gives an index that the
          // next check rejects.
          int orderLineIndex = _gridControlOrderLines.CurrentCell.RowIndex - 1;
          if (orderLineIndex > -1 && orderLineIndex < workOrderLines.Count)
          {
            // Only a Renter-type logon acting on an order whose RenterId belongs to another
            // partner is restricted. The order's own renter, and any logon that is not of Renter
            // type, skip this check.
            if (_myDialogOrder.Order.RenterId != CurrentLogonInfo.BusinessPartnerId &&
                CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
            {
              // The partner record is looked up for the order's renter with argument 2. A null
              // result ends the method silently, with no message.
              PartnerStruct partnerStruct = GetPartnerStruct(_myDialogOrder.Order.RenterId, 2);
              if (partnerStruct == null) return;
              // The delete is refused, with a message, unless that partner's
              // ContractPartnerAllowPart2ToReplaceItemsFlag is set.
              if (!partnerStruct.ContractPartnerAllowPart2ToReplaceItemsFlag)
              {
                MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorPartnerDeleteNotAllowed"),
                                CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
              }
            }

            // Types not listed in any case fall out of the switch, and nothing is deleted.
            switch (workOrderLines[orderLineIndex].OrderLineType)
            {
                #region Item Delete
              // For these types, closed or invoiced lines end the case at once without prompting,
              // because the || short-circuits before MessageBox.Show. Otherwise any answer but Yes
              // cancels the delete.
              case 0: // Item
              case 2:
              case 8:
              case 10:
              case 16: // Subrental

                // Prompt user to make sure they want to continue 
                if (workOrderLines[orderLineIndex].ClosedFlag || workOrderLines[orderLineIndex].InvoicedFlag ||
                    MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteOrderLineText1") + " '" +
                                    workOrderLines[orderLineIndex].ItemObjectNumber + ", " +
                                    workOrderLines[orderLineIndex].Title + "' " +
                                    LocalResourceManager.GetString("messageBoxDeleteOrderLineText2"), LocalResourceManager.GetString("messageBoxDeleteOrderLineTitle"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) break;

                // If it's an item, delete the parts first
                if (workOrderLines[orderLineIndex].OrderLineType == 0 || workOrderLines[orderLineIndex].OrderLineType == 2)
                {
                  // Only types 0 and 2 sweep children. An entry is removed when its
                  // ParentOrderLineIndex equals the selected line's OrderLineIndex and its type is
                  // one of the listed values. Types 8, 10 and 16 keep their children.
                  for (int i = 0; i < workOrderLines.Count; i++)
                  {
                    if (workOrderLines[i].ParentOrderLineIndex == workOrderLines[orderLineIndex].OrderLineIndex)
                    {
                      if (workOrderLines[i].OrderLineType == NumberOfGridColumns2 ||
                          workOrderLines[i].OrderLineType == NumberOfGridColumns ||
                          workOrderLines[i].OrderLineType == 12 ||
                          workOrderLines[i].OrderLineType == 20 ||
                          workOrderLines[i].OrderLineType == 22 ||
                          workOrderLines[i].OrderLineType == 21 ||
                          workOrderLines[i].OrderLineType == 15 ||
                          workOrderLines[i].OrderLineType == 18)
                      {
                        workOrderLines.RemoveAt(i);
                        // Stepping i back after RemoveAt makes the loop re-examine the entry that
                        // shifted into position i, so adjacent matching children are not skipped.
                        i--;
                      }
                    }
                  }
                }

                // The parent order line index
                int deletedOrderlineIndex = workOrderLines[orderLineIndex].OrderLineIndex;

                // Search for element
                if (workOrderLines[orderLineIndex].ElementId == 0)
                {
                  // Older database, no element id found, search for orderline index
                  for (int i = 0; i < workOrderLines.Count; i++)
                  {
                    // With ElementId 0, the line is found by OrderLineIndex instead. The break
                    // means only the first match is removed.
                    if (workOrderLines[i].OrderLineIndex == workOrderLines[orderLineIndex].OrderLineIndex)
                    {
                      workOrderLines.RemoveAt(i);
                      i--;
                      break;
                    }
                  }
                }
                else
                {
                  // Normal situation. Search for element Id
                  for (int i = 0; i < workOrderLines.Count; i++)
                  {
                    // When ElementId is set, the first entry with the same ElementId is removed
                    // and the scan stops.
                    if (workOrderLines[i].ElementId == workOrderLines[orderLineIndex].ElementId)
                    {
                      workOrderLines.RemoveAt(i);
                      i--;
                      break;
                    }
                  }
                }

                // Also delete any orderline indices containig the deleted item
                for (int i = 0; i < workOrderLines.Count; i++)
                {
                  // deletedOrderlineIndex was read before the removal above, so the removed line's
                  // index is still known here. Each type 3 line whose OrderLineIndexesForTransport
                  // array contains it loses that one entry.
                  if (workOrderLines[i].OrderLineType == 3 &&
                      workOrderLines[i].OrderLineIndexesForTransport != null &&
                      workOrderLines[i].OrderLineIndexesForTransport.Length > 0)
                  {
                    for (int j = 0; j < workOrderLines[i].OrderLineIndexesForTransport.Length; j++)
                    {
                      if (workOrderLines[i].OrderLineIndexesForTransport[j] == deletedOrderlineIndex)
                      {
                        // The array is rebuilt one shorter, copying every position except j. For
                        // example, [4, 7, 9] with 7 deleted gives j = 1, temp1 = 2 and the new
                        // array [4, 9].
                        int temp1 = workOrderLines[i].OrderLineIndexesForTransport.Length - 1;

                        int[] temp = workOrderLines[i].OrderLineIndexesForTransport;
                        workOrderLines[i].OrderLineIndexesForTransport = new int[temp1];

                        int index1 = 0;
                        for (int k = 0; k < (temp1 + 1); k++)
                        {
                          if (k != j)
                          {
                            workOrderLines[i].OrderLineIndexesForTransport[index1] = temp[k];
                            index1++;
                          }
                        }
                        // ModifiedType 5 is set on the type 3 line whose array changed. The break
                        // stops after the first matching position, so a second copy of the same
                        // index in that array would stay.
                        workOrderLines[i].ModifiedType = 5;
                        break;
                      }
                    }
                  }
                }

                // When no items are left on the order, clear the renter partner
                if (!CheckForItemsOnOrder())
                {
                  // Only deletes in this case clear RenterPartnerId and RenterPartnerTitle. The
                  // service case and the other cases leave them as they are.
                  _myDialogOrder.Order.RenterPartnerId = 0;
                  _myDialogOrder.Order.RenterPartnerTitle = "";
                }
                
                // The grid refresh and ModifiedFlag follow the list changes and happen only after
                // a confirmed delete.
                UpdateGridControls(true);
                ModifiedFlag = true;
                break;
                #endregion Item Delete

                #region Service Delete
              // Unlike the item case, ClosedFlag is not checked here. A closed but uninvoiced line
              // of these types still prompts and can be deleted.
              case 1: // Service
              case 9:
              case 17:

                // Prompt user to make sure they want to continue 
                if (workOrderLines[orderLineIndex].InvoicedFlag ||
                    MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteOrderLineText1") + " '" +
                                    workOrderLines[orderLineIndex].ItemObjectNumber + ", " +
                                    workOrderLines[orderLineIndex].Title + "' " +
                                    LocalResourceManager.GetString("messageBoxDeleteOrderLineText2"), LocalResourceManager.GetString("messageBoxDeleteOrderLineTitle"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) break;

                // Only type 1 removes its children, and from a shorter set of types than the item
                // sweep: NumberOfGridColumns2, NumberOfGridColumns and 12. Types 9 and 17 keep
                // theirs.
                if (workOrderLines[orderLineIndex].OrderLineType == 1)
                {
                  // Only for service lines delete the service costs first
                  for (int i = 0; i < workOrderLines.Count; i++)
                  {
                    if (workOrderLines[i].ParentOrderLineIndex == workOrderLines[orderLineIndex].OrderLineIndex)
                    {
                      if (workOrderLines[i].OrderLineType == NumberOfGridColumns2 ||
                          workOrderLines[i].OrderLineType == NumberOfGridColumns ||
                          workOrderLines[i].OrderLineType == 12)
                      {
                        workOrderLines.RemoveAt(i);
                        i--;
                      }
                    }
                  }
                }

                // The parent order line index
                int orderLineToBeDeleted = workOrderLines[orderLineIndex].OrderLineIndex;

                // Search for element
                if (workOrderLines[orderLineIndex].ElementId == 0)
                {
                  // Older database, no element id found, search for orderline index
                  for (int i = 0; i < workOrderLines.Count; i++)
                  {
                    // This is the same lookup as in the item case: by OrderLineIndex when
                    // ElementId is 0, otherwise by ElementId, removing only the first match.
                    if (workOrderLines[i].OrderLineIndex == workOrderLines[orderLineIndex].OrderLineIndex)
                    {
                      workOrderLines.RemoveAt(i);
                      i--;
                      break;
                    }
                  }
                }
                else
                {
                  // New database. Use Element Id
                  for (int i = 0; i < workOrderLines.Count; i++)
                  {
                    if (workOrderLines[i].ElementId == workOrderLines[orderLineIndex].ElementId)
                    {
                      workOrderLines.RemoveAt(i);
                      i--;
                      break;
                    }
                  }
                }

                // And then the items that are related to a particular service
                for (int i = 0; i < workOrderLines.Count; i++)
                {
                  // orderLineToBeDeleted is struck from type 3 transport arrays exactly as in the
                  // item case: one position per line, with ModifiedType set to 5 on each line that
                  // changes.
                  if (workOrderLines[i].OrderLineType == 3 &&
                      workOrderLines[i].OrderLineIndexesForTransport != null &&
                      workOrderLines[i].OrderLineIndexesForTransport.Length > 0)
                  {
                    for (int j = 0; j < workOrderLines[i].OrderLineIndexesForTransport.Length; j++)
                    {
                      if (workOrderLines[i].OrderLineIndexesForTransport[j] == orderLineToBeDeleted)
                      {
                        int temp1 = workOrderLines[i].OrderLineIndexesForTransport.Length - 1;

                        int[] temp = workOrderLines[i].OrderLineIndexesForTransport;
                        workOrderLines[i].OrderLineIndexesForTransport = new int[temp1];

                        int index1 = 0;
                        for (int k = 0; k < (temp1 + 1); k++)
                        {
                          if (k != j)
                          {
                            workOrderLines[i].OrderLineIndexesForTransport[index1] = temp[k];
                            index1++;
                          }
                        }
                        workOrderLines[i].ModifiedType = 5;
                        break;
                      }
                    }
                  }
                }
                // No renter-partner reset follows a delete in this case, even if no items remain.
                UpdateGridControls(true);
                ModifiedFlag = true;
                break;
                #endregion
                
                #region Kit Header Delete
              // The line is removed by position alone, with no child sweep and no transport
              // cleanup. The prompt shows only the Title, not ItemObjectNumber.
              case 14:

                // Prompt user to make sure they want to continue 
                if (workOrderLines[orderLineIndex].InvoicedFlag ||
                    MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteOrderLineText1") + " '" +
                                    workOrderLines[orderLineIndex].Title + "' " +
                                    LocalResourceManager.GetString("messageBoxDeleteOrderLineText2"), LocalResourceManager.GetString("messageBoxDeleteOrderLineTitle"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) break;

                // orderLineIndex is still the selected entry here, because nothing was removed
                // before this point in this case.
                workOrderLines.RemoveAt(orderLineIndex);
                UpdateGridControls(true);
                ModifiedFlag = true;
                break;
                #endregion Kit Header Delete

                #region Comment Delete
              // Handled like type 14: invoiced lines are skipped silently, and other lines are
              // confirmed and then removed by position.
              case 18: // Comment

                // Prompt user to make sure they want to continue 
                if (workOrderLines[orderLineIndex].InvoicedFlag ||
                    MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteOrderLineText1") + " '" +
                                    workOrderLines[orderLineIndex].Title + "' " +
                                    LocalResourceManager.GetString("messageBoxDeleteOrderLineText2"), LocalResourceManager.GetString("messageBoxDeleteOrderLineTitle"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) break;

                workOrderLines.RemoveAt(orderLineIndex);
                UpdateGridControls(true);
                ModifiedFlag = true;
                break;
                #endregion Comment Delete

                #region Time Calculation Header
              // These types have no InvoicedFlag or ClosedFlag check, so the confirmation prompt
              // always appears.
              case 15:
              case 23:

                // Prompt user to make sure they want to continue 
                if (MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteOrderLineText1") + " '" +
                                    workOrderLines[orderLineIndex].Title + "' " +
                                    LocalResourceManager.GetString("messageBoxDeleteOrderLineText2"), LocalResourceManager.GetString("messageBoxDeleteOrderLineTitle"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) break;

                workOrderLines.RemoveAt(orderLineIndex);
                UpdateGridControls(true);
                ModifiedFlag = true;
                break;
                #endregion

                #region Vehicle or Operator Delete
              // These types also always prompt. After removal, _itemPartsModifiedFlag is set
              // alongside ModifiedFlag, which no other case does.
              case 11:
              case 12:
              case 13:

                // Prompt user to make sure they want to continue 
                if (MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteOrderLineText1") + " '" +
                                    workOrderLines[orderLineIndex].Title + "' " +
                                    LocalResourceManager.GetString("messageBoxDeleteOrderLineText2"), LocalResourceManager.GetString("messageBoxDeleteOrderLineTitle"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) break;

                workOrderLines.RemoveAt(orderLineIndex);
                UpdateGridControls(true);
                ModifiedFlag = true;
                _itemPartsModifiedFlag = true;
                break;
                #endregion

                #region Expenditures and Insurance
              // Invoiced lines are skipped silently. Other lines are confirmed and removed by
              // position without touching any other line, including type 3 transport arrays.
              case 3: // Expenditures
              case 4: // Insurance
                // Prompt user to make sure they want to continue 
                if (workOrderLines[orderLineIndex].InvoicedFlag ||
                    MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteOrderLineText1") + " '" +
                                    workOrderLines[orderLineIndex].Title + "' " +
                                    LocalResourceManager.GetString("messageBoxDeleteOrderLineText2"), LocalResourceManager.GetString("messageBoxDeleteOrderLineTitle"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) break;

                workOrderLines.RemoveAt(orderLineIndex);
                UpdateGridControls(true);
                ModifiedFlag = true;
                break;
                #endregion
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Any exception from the partner lookup, the removals or the grid refresh is reported
        // through ShowGeneralError with this fixed code, and the method then returns normally.
        // Removals done before the failure stay in the list.
        ShowGeneralError("146065", ex);
      }
    }
    #endregion

    #endregion
  }
}
