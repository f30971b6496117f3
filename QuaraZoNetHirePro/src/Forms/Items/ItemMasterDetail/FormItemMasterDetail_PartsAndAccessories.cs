/*
 * Keeps a rental item's parts, accessories, service groups and return controls in arrays on
 * _myDialogItemRent.ItemRent and shows them in list views that are looked up by name on tab pages
 * 1 and 2. Each edit handler resizes or rewrites one of these arrays and then calls the matching
 * Update method, which clears its list view and rebuilds it in array order. Because rows are
 * rebuilt in that order, the handlers treat a selected row index as the array index of the same
 * element. Every method catches its own exceptions and passes them to ShowGeneralError with a code
 * of its own, so one failure does not stop the form. UnlockObject releases the server lock held on
 * the item being edited.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace QuaraZo.NetHirePro.Forms.Items.ItemMasterDetail
{
    public partial class FormItemMasterDetail : FormBaseEx
    {
        #region data - update

        /// <summary>
        /// Rebuilds the parts list from ItemParts so that row i shows element i; the modify and
        /// delete handlers depend on this one-to-one order.
        /// </summary>
        private void UpdateListViewItemParts()
        {
            try
            {
                // Searches only the direct children of the second tab page by name; if a control
                // with this name is not a ListView, the cast throws and the catch below reports
                // it.
                var myListViewItemParts = (from Control c in TabControlMain.TabPages[1].Controls where c.Name == "listViewItemParts" select (ListView)c).FirstOrDefault();
                // With no list view on the page there is nothing to show, so the array is left as
                // it is.
                if (myListViewItemParts == null)
                {
                    return;
                }
                // Clearing first prevents rows from an earlier call from being listed twice.
                myListViewItemParts.Items.Clear();
                // A null array leaves the list empty instead of throwing.
                if (_myDialogItemRent.ItemRent.ItemParts != null)
                {
                    for (var i = 0; i < _myDialogItemRent.ItemRent.ItemParts.Length; i++)
                    {
                        var myItemPart = _myDialogItemRent.ItemRent.ItemParts[i];
                        // The quantity is formatted with the invariant culture, so it does not
                        // change with the user's regional settings; the Tag holds ElementId, which
                        // is 0 for parts added in this session.
                        var myListViewItem = new ListViewItem(new[] { myItemPart.ElementNumber, myItemPart.Title, myItemPart.NumberOfItemParts.ToString(CultureInfo.InvariantCulture) }, -1) { Tag = myItemPart.ElementId };
                        myListViewItemParts.Items.Add(myListViewItem);
                    }
                }
            }
            catch (Exception ex)
            {
                // Each method passes its own error code, so a reported failure can be traced to
                // the method that raised it.
                ShowGeneralError("124014", ex);
            }
        }

        /// <summary>
        /// Rebuilds the accessories list in array order with five columns: number, title, optional,
        /// status and quantity.
        /// </summary>
        private void UpdateListViewItemAccessories()
        {
            try
            {
                var myListViewItemAccessories = (from Control c in TabControlMain.TabPages[1].Controls where c.Name == "listViewItemAccessories" select (ListView)c).FirstOrDefault();
                if (myListViewItemAccessories == null)
                {
                    return;
                }
                myListViewItemAccessories.Items.Clear();
                if (_myDialogItemRent.ItemRent.ItemAccessories != null)
                {
                    for (var i = 0; i < _myDialogItemRent.ItemRent.ItemAccessories.Length; i++)
                    {
                        var myItemAccessory = _myDialogItemRent.ItemRent.ItemAccessories[i];
                        string str1;
                        // The status column checks in this order: a positive RenterId gives
                        // "Local" even when the accessory is hidden, then HiddenFlag gives
                        // "Hidden", and anything else gives "Global".
                        if (myItemAccessory.RenterId > 0)
                        {
                            str1 = LocalResourceManager.GetString("ListStatusLocal");
                        }
                        else if (myItemAccessory.HiddenFlag)
                        {
                            str1 = LocalResourceManager.GetString("ListStatusHidden");
                        }
                        else
                        {
                            str1 = LocalResourceManager.GetString("ListStatusGlobal");
                        }
                        // The optional column maps OptionalFlag true to the resource key
                        // "ListOptionalYes" and false to "ListOptionalNo".
                        var str2 = LocalResourceManager.GetString(myItemAccessory.OptionalFlag ? "ListOptionalYes" : "ListOptionalNo");
                        // The column order here must match the column headers of
                        // listViewItemAccessories; Tag carries the accessory's ElementId.
                        var myListViewItem = new ListViewItem(new[] { myItemAccessory.ElementNumber, myItemAccessory.Title, str2, str1, myItemAccessory.NumberOfItems.ToString(CultureInfo.InvariantCulture) }, -1) { Tag = myItemAccessory.ElementId };
                        myListViewItemAccessories.Items.Add(myListViewItem);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("124015", ex);
            }
        }

        /// <summary>
        /// Refreshes the third tab page: the service group list, and a label that states whether
        /// service instructions exist.
        /// </summary>
        private void UpdateListViewServiceControls()
        {
            try
            {
                // Unlike the other update methods, a missing list view does not return early, so
                // the label below is still updated.
                var myListViewServiceGroups = (from Control c in TabControlMain.TabPages[2].Controls where c.Name == "listViewServiceControls" select (ListView)c).FirstOrDefault();
                if (myListViewServiceGroups != null)
                {
                    myListViewServiceGroups.Items.Clear();
                    if (_myDialogItemRent.ItemRent.ServiceGroups != null)
                    {
                        for (var i = 0; i < _myDialogItemRent.ItemRent.ServiceGroups.Length; i++)
                        {
                            var myServiceGroup = _myDialogItemRent.ItemRent.ServiceGroups[i];
                            var myListViewItem = new ListViewItem(new[] { myServiceGroup.Title }, -1) { Tag = myServiceGroup.ElementId };
                            myListViewServiceGroups.Items.Add(myListViewItem);
                        }
                    }
                }
                // The label is searched for as a plain Control because only its Text is set.
                var labelServiceControl2 = (from Control c in TabControlMain.TabPages[2].Controls where c.Name == "labelServiceControl2" select c).FirstOrDefault();
                if (labelServiceControl2 != null)
                {
                    // Any instructions text longer than zero characters selects the "Yes" message;
                    // an empty string selects "No".
                    labelServiceControl2.Text = LocalResourceManager.GetString(_myDialogItemRent.ItemRent.ServiceInstructions.Length > 0 ? "messageServiceInstructionsYes" : "messageServiceInstructionsNo");
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("124016", ex);
            }
        }

        /// <summary>
        /// Rebuilds the return controls list with number, title, category and status columns, in
        /// array order.
        /// </summary>
        private void UpdateListViewReturnControls()
        {
            try
            {
                var myListViewReturnControls = (from Control c in TabControlMain.TabPages[2].Controls where c.Name == "listViewReturnControls" select (ListView)c).FirstOrDefault();
                if (myListViewReturnControls == null)
                {
                    return;
                }
                myListViewReturnControls.Items.Clear();
                if (_myDialogItemRent.ItemRent.ReturnControls != null)
                {
                    for (var i = 0; i < _myDialogItemRent.ItemRent.ReturnControls.Length; i++)
                    {
                        var myReturnControl = _myDialogItemRent.ItemRent.ReturnControls[i];
                        string str1;
                        // Here ownership is decided by FranchiseGiverId rather than RenterId: a
                        // positive id shows "Local" before the hidden check is made.
                        if (myReturnControl.FranchiseGiverId > 0)
                        {
                            str1 = LocalResourceManager.GetString("ListStatusLocal");
                        }
                        else if (myReturnControl.HiddenFlag)
                        {
                            str1 = LocalResourceManager.GetString("ListStatusHidden");
                        }
                        else
                        {
                            str1 = LocalResourceManager.GetString("ListStatusGlobal");
                        }
                        // Only the Standard type gets the standard label; every other enum value
                        // is shown with the cleaning label.
                        var str2 = LocalResourceManager.GetString((myReturnControl.Type == WebReferenceItem.EnumReturnControlTypes.Standard) ? "ListCategoryStandard" : "ListCategoryCleaning");
                        var myListViewItem = new ListViewItem(new[] { myReturnControl.ElementNumber, myReturnControl.Title, str2, str1 }, -1) { Tag = myReturnControl.ElementId };
                        myListViewReturnControls.Items.Add(myListViewItem);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("124017", ex);
            }
        }

        /// <summary>
        /// Releases the server-side lock on the item being edited, passing the session's
        /// UniqueHandle so the server can match the request to the lock.
        /// </summary>
        private void UnlockObject()
        {
            try
            {
                // Item types that are not listed in this switch fall through without any server
                // call.
                switch (ItemType)
                {
                    case Enums.Server.EnumItemTypes.Rent:
                    case Enums.Server.EnumItemTypes.Amount:
                        // Rent and Amount items both use the rent dialog data; an ElementId of 0
                        // or less is skipped, so no unlock request is sent for an item without a
                        // positive id.
                        if ((_myDialogItemRent != null) && (_myDialogItemRent.ItemRent.ElementId > 0))
                        {
                            CurrentLogonInfo.WsItem.UnLockItemRent(_myDialogItemRent.ItemRent.ElementId, CurrentLogonInfo.UniqueHandle);
                        }
                        break;
                    // Sale items are unlocked through the sale dialog data instead, with the same
                    // positive-id check.
                    case Enums.Server.EnumItemTypes.Sale:
                        if ((_myDialogItemSale != null) && (_myDialogItemSale.ItemSale.ElementId > 0))
                        {
                            CurrentLogonInfo.WsItem.UnLockItemSale(_myDialogItemSale.ItemSale.ElementId, CurrentLogonInfo.UniqueHandle);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("124018", ex);
            }
        }

        #endregion

        #region event handling - item parts

        /// <summary>
        /// Opens a multi-select item picker seeded with the current parts, then merges the result
        /// back into ItemParts: chosen items are added or get a new quantity, and deselected items
        /// are removed.
        /// </summary>
        private void ItemPartNew()
        {
            try
            {
                using (var formList = new QuaraZo.NetHirePro.Forms.Common.List.FormList
                {
                    CurrentLogonInfo = CurrentLogonInfo,
                    ListType = QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ItemMasters,
                    ElementType = 1,
                    CaptionText = LocalResourceManager.GetString("messageSelectItemPart"),
                    SelectOnlyFlag = true,
                    AllowNewFlag = false,
                    AllowModifyFlag = false,
                    AllowDeleteFlag = false,
                    MultiSelectFlag = true,
                    SearchFlag = true
                })
                {
                    // The picker receives every existing part marked Selected with its current
                    // quantity, so the user sees and edits the present set rather than starting
                    // empty.
                    var additionalData = new ArrayList();
                    // OfType skips null slots in the array, so only real parts are passed to the
                    // picker.
                    foreach (var itemPart in _myDialogItemRent.ItemRent.ItemParts.OfType<QuaraZo.NetHirePro.WebReferenceItem.ItemPart>())
                    {
                        // A part is identified by the pair (ItemRentOrSaleId, type as int); the
                        // same pair is used below to match what the picker returns.
                        var generalDataElement = new Common.List.FormList.GeneralDataElement { Id = itemPart.ItemRentOrSaleId, Type = (int)itemPart.ItemRentOrSaleType, Title = itemPart.Title, Quantity = itemPart.NumberOfItemParts, Selected = true };
                        additionalData.Add(generalDataElement);
                    }
                    formList.AdditionalData = additionalData;

                    // show dialog
                    formList.ShowDialog();

                    // handle returned element
                    if (formList.SelectedOkFlag)
                    {
                        // handle selected items
                        if ((formList.SelectedElements != null) && (formList.SelectedElements.Count > 0))
                        {
                            // Changes are applied only when the picker was confirmed; cancelling
                            // leaves ItemParts untouched and the list is not refreshed.
                            foreach (Common.List.FormList.GeneralDataElement selectedElement in formList.SelectedElements)
                            {
                                var foundItem = false;
                                for (var i = 0; i < _myDialogItemRent.ItemRent.ItemParts.Length; i++)
                                {
                                    var itemPart = _myDialogItemRent.ItemRent.ItemParts[i];
                                    // The first part whose id and type both match is updated in
                                    // place; an id with a different type counts as a different
                                    // item.
                                    if ((itemPart.ItemRentOrSaleId == selectedElement.Id) && ((Int32)itemPart.ItemRentOrSaleType == selectedElement.Type))
                                    {
                                        // The edited element is stored back at the same index so
                                        // the array holds the new quantity whether the element is
                                        // a reference or a value type.
                                        itemPart.NumberOfItemParts = selectedElement.Quantity;
                                        _myDialogItemRent.ItemRent.ItemParts[i] = itemPart;
                                        foundItem = true;
                                        break;
                                    }
                                }
                                // A selection with no matching part is appended as a new part.
                                if (!foundItem)
                                {
                                    // New parts start with ElementId 0, Price 0 and HiddenFlag
                                    // false; number, title, id, type and quantity come from the
                                    // picker.
                                    var newItemPart = new QuaraZo.NetHirePro.WebReferenceItem.ItemPart { ElementId = 0, ElementNumber = selectedElement.Number, Title = selectedElement.Title, ItemRentOrSaleId = selectedElement.Id, ItemRentOrSaleType = (QuaraZo.NetHirePro.WebReferenceItem.EnumItemTypes)selectedElement.Type, NumberOfItemParts = selectedElement.Quantity, Price = 0M, HiddenFlag = false };
                                    // Appends by copying into an array one slot longer: with 2
                                    // parts, a 3-slot array is made, both are copied to slots 0
                                    // and 1, and the new part goes into slot 2.
                                    var size = _myDialogItemRent.ItemRent.ItemParts.Length + 1;
                                    var itemParts = _myDialogItemRent.ItemRent.ItemParts;
                                    _myDialogItemRent.ItemRent.ItemParts = new QuaraZo.NetHirePro.WebReferenceItem.ItemPart[size];
                                    itemParts.CopyTo(_myDialogItemRent.ItemRent.ItemParts, 0);
                                    _myDialogItemRent.ItemRent.ItemParts[size - 1] = newItemPart;
                                }
                            }
                        }
                        // handle unselected items
                        if ((formList.DeSelectedElements != null) && (formList.DeSelectedElements.Count > 0))
                        {
                            // For each deselected element, only the first matching part is
                            // removed, and the search then stops.
                            foreach (Common.List.FormList.GeneralDataElement deSelectedElement in formList.DeSelectedElements)
                            {
                                for (var i = 0; i < _myDialogItemRent.ItemRent.ItemParts.Length; i++)
                                {
                                    var itemPart = _myDialogItemRent.ItemRent.ItemParts[i];
                                    if ((itemPart.ItemRentOrSaleId == deSelectedElement.Id) && ((Int32)itemPart.ItemRentOrSaleType == deSelectedElement.Type))
                                    {
                                        // Removes index i by copying every other element in order:
                                        // with 4 parts and i = 1, a 3-slot array receives old
                                        // elements 0, 2 and 3.
                                        var size = _myDialogItemRent.ItemRent.ItemParts.Length - 1;
                                        var itemParts = _myDialogItemRent.ItemRent.ItemParts;
                                        _myDialogItemRent.ItemRent.ItemParts = new QuaraZo.NetHirePro.WebReferenceItem.ItemPart[size];
                                        var index = 0;
                                        // The loop runs to size + 1 because that is the old
                                        // length; index advances only on copied elements, so the
                                        // kept parts stay packed and in order.
                                        for (var j = 0; j < (size + 1); j++)
                                        {
                                            if (j != i)
                                            {
                                                _myDialogItemRent.ItemRent.ItemParts[index] = itemParts[j];
                                                index++;
                                            }
                                        }
                                        // The loop must stop here, because ItemParts now points to
                                        // the shorter array and i no longer refers to the same
                                        // element.
                                        break;
                                    }
                                }
                            }
                        }
                        // The list is refreshed once, after all additions and removals, so rows
                        // again match array indices.
                        UpdateListViewItemParts();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("124019", ex);
            }
        }

        /// <summary>
        /// Opens the part detail dialog for the first selected row and copies its fields back into
        /// the matching array element.
        /// </summary>
        private void ItemPartModify()
        {
            try
            {
                var listViewItemParts = (from Control c in TabControlMain.TabPages[1].Controls where c.Name == "listViewItemParts" select (ListView)c).FirstOrDefault();
                // Returns when the list view is missing or nothing is selected; with several rows
                // selected, only the first is used.
                if ((listViewItemParts == null) || (listViewItemParts.SelectedIndices.Count <= 0)) return;
                // The row index is used directly as the array index, which holds because
                // UpdateListViewItemParts builds rows in array order.
                var index = listViewItemParts.SelectedIndices[0];
                if (index < 0)
                {
                    return;
                }
                // If the array is shorter than the list, this indexer throws and the catch reports
                // the error.
                var myItemPart = _myDialogItemRent.ItemRent.ItemParts[index];
                // IsItItemFlag is true only when the part is linked to an item id other than 0;
                // the dialog gets the part's current values as its starting state.
                using (var form = new QuaraZo.NetHirePro.Forms.Items.ItemPart.FormItemPart { IsItItemFlag = (myItemPart.ItemRentOrSaleId != 0), ItemId = myItemPart.ItemRentOrSaleId, ItemNumber = myItemPart.ElementNumber, ItemTitle = myItemPart.Title, ItemType = myItemPart.ItemRentOrSaleType, NumberOfItems = myItemPart.NumberOfItemParts, Price = myItemPart.Price, CurrentLogonInfo = CurrentLogonInfo })
                {
                    form.ShowDialog();
                    // All six fields are read back from the dialog after it closes, with no check
                    // of how it was closed.
                    myItemPart.ElementNumber = form.ItemNumber;
                    myItemPart.Title = form.ItemTitle;
                    myItemPart.ItemRentOrSaleId = form.ItemId;
                    myItemPart.ItemRentOrSaleType = form.ItemType;
                    myItemPart.NumberOfItemParts = form.NumberOfItems;
                    myItemPart.Price = form.Price;
                }
                // Writes the edited element back at the same index and then redraws the list.
                _myDialogItemRent.ItemRent.ItemParts[index] = myItemPart;
                UpdateListViewItemParts();
            }
            catch (Exception ex)
            {
                ShowGeneralError("124020", ex);
            }
        }

        /// <summary>
        /// Asks for confirmation and then removes the first selected part from ItemParts.
        /// </summary>
        private void ItemPartDelete()
        {
            try
            {
                var listViewItemParts = (from Control c in TabControlMain.TabPages[1].Controls where c.Name == "listViewItemParts" select (ListView)c).FirstOrDefault();
                if ((listViewItemParts == null) || (listViewItemParts.SelectedIndices.Count <= 0)) return;
                var index = listViewItemParts.SelectedIndices[0];
                if (index < 0)
                {
                    return;
                }
                var myItemPart = _myDialogItemRent.ItemRent.ItemParts[index];
                // The prompt puts the part's title in single quotes between two resource texts;
                // only a Yes answer removes the part.
                if (MessageBox.Show(string.Format("{0} '{1}' {2}", LocalResourceManager.GetString("messageBoxDeleteItemPartText1"), myItemPart.Title, LocalResourceManager.GetString("messageBoxDeleteItemPartText2")), LocalResourceManager.GetString("messageBoxDeleteItemPartTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Builds an array one slot shorter and copies every element except the
                    // selected one: with 3 parts and index 2, old elements 0 and 1 are kept.
                    var size = _myDialogItemRent.ItemRent.ItemParts.Length - 1;
                    var itemParts = _myDialogItemRent.ItemRent.ItemParts;
                    _myDialogItemRent.ItemRent.ItemParts = new QuaraZo.NetHirePro.WebReferenceItem.ItemPart[size];
                    var i = 0;
                    // j walks the old array (size + 1 elements) while i counts the slots filled in
                    // the new array.
                    for (var j = 0; j < (size + 1); j++)
                    {
                        if (j != index)
                        {
                            _myDialogItemRent.ItemRent.ItemParts[i] = itemParts[j];
                            i++;
                        }
                    }
                    UpdateListViewItemParts();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("124021", ex);
            }
        }

        #endregion

        #region event handling - item accessories

        /// <summary>
        /// Works like ItemPartNew, but for ItemAccessories: the picker is seeded with existing
        /// accessories, and its result adds, re-quantifies or removes entries.
        /// </summary>
        private void ItemAccessoryNew()
        {
            try
            {
                using (var formList = new QuaraZo.NetHirePro.Forms.Common.List.FormList
                {
                    CurrentLogonInfo = CurrentLogonInfo,
                    ListType = QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ItemMasters,
                    CaptionText = LocalResourceManager.GetString("messageSelectItemAccessory"),
                    SelectOnlyFlag = true,
                    AllowNewFlag = false,
                    AllowModifyFlag = false,
                    AllowDeleteFlag = false,
                    MultiSelectFlag = true,
                    SearchFlag = true
                })
                {
                    var additionalData = new ArrayList();
                    // The array is enumerated directly, so a null ItemAccessories makes the
                    // foreach throw before the picker opens, and the catch reports it.
                    foreach (var itemAccessory in _myDialogItemRent.ItemRent.ItemAccessories)
                    {
                        // Accessories are matched on (ItemRentOrSaleId, type as int), and the
                        // current NumberOfItems is shown as the starting quantity.
                        var generalDataElement = new Common.List.FormList.GeneralDataElement { Id = itemAccessory.ItemRentOrSaleId, Type = (Int32)itemAccessory.ItemRentOrSaleType, Title = itemAccessory.Title, Quantity = itemAccessory.NumberOfItems, Selected = true };
                        additionalData.Add(generalDataElement);
                    }
                    formList.AdditionalData = additionalData;

                    // show dialog
                    formList.ShowDialog();

                    // handle returned element
                    if (formList.SelectedOkFlag)
                    {
                        // handle selected items
                        if ((formList.SelectedElements != null) && (formList.SelectedElements.Count > 0))
                        {
                            foreach (Common.List.FormList.GeneralDataElement selectedElement in formList.SelectedElements)
                            {
                                var foundItem = false;
                                for (var i = 0; i < _myDialogItemRent.ItemRent.ItemAccessories.Length; i++)
                                {
                                    // The first accessory whose id and type match has its quantity
                                    // set directly through the array indexer, and the search then
                                    // stops.
                                    if ((_myDialogItemRent.ItemRent.ItemAccessories[i].ItemRentOrSaleId == selectedElement.Id) && ((Int32)_myDialogItemRent.ItemRent.ItemAccessories[i].ItemRentOrSaleType == selectedElement.Type))
                                    {
                                        _myDialogItemRent.ItemRent.ItemAccessories[i].NumberOfItems = selectedElement.Quantity;
                                        foundItem = true;
                                        break;
                                    }
                                }
                                if (!foundItem)
                                {
                                    // New accessories default to optional and visible; RenterId is
                                    // set to the logged-on partner's id only when that partner is
                                    // a Renter, which later makes the row show the "Local" status.
                                    var myItemAccessory = new WebReferenceItem.ItemAccessory { ElementId = 0, ElementNumber = selectedElement.Number, Title = selectedElement.Title, ItemRentOrSaleId = selectedElement.Id, ItemRentOrSaleType = (WebReferenceItem.EnumItemTypes)selectedElement.Type, OptionalFlag = true, NumberOfItems = selectedElement.Quantity, RenterId = (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter ? CurrentLogonInfo.BusinessPartnerId : 0L), HiddenFlag = false };
                                    // Appends by copying into an array one slot longer and placing
                                    // the new accessory in the last slot.
                                    var size = _myDialogItemRent.ItemRent.ItemAccessories.Length + 1;
                                    var itemAccessories = _myDialogItemRent.ItemRent.ItemAccessories;
                                    _myDialogItemRent.ItemRent.ItemAccessories = new WebReferenceItem.ItemAccessory[size];
                                    itemAccessories.CopyTo(_myDialogItemRent.ItemRent.ItemAccessories, 0);
                                    _myDialogItemRent.ItemRent.ItemAccessories[size - 1] = myItemAccessory;
                                }
                            }
                        }
                        // handle unselected items
                        if ((formList.DeSelectedElements != null) && (formList.DeSelectedElements.Count > 0))
                        {
                            // Each deselected element removes at most one accessory, the first one
                            // whose id and type match.
                            foreach (Common.List.FormList.GeneralDataElement deSelectedElement in formList.DeSelectedElements)
                            {
                                for (var i = 0; i < _myDialogItemRent.ItemRent.ItemAccessories.Length; i++)
                                {
                                    if ((_myDialogItemRent.ItemRent.ItemAccessories[i].ItemRentOrSaleId == deSelectedElement.Id) && ((Int32)_myDialogItemRent.ItemRent.ItemAccessories[i].ItemRentOrSaleType == deSelectedElement.Type))
                                    {
                                        // Copies every element except index i into an array one
                                        // slot shorter, keeping the others in their original
                                        // order.
                                        var size = _myDialogItemRent.ItemRent.ItemAccessories.Length - 1;
                                        var itemAccessories = _myDialogItemRent.ItemRent.ItemAccessories;
                                        _myDialogItemRent.ItemRent.ItemAccessories = new WebReferenceItem.ItemAccessory[size];
                                        var index = 0;
                                        for (var j = 0; j < (size + 1); j++)
                                        {
                                            if (j != i)
                                            {
                                                _myDialogItemRent.ItemRent.ItemAccessories[index] = itemAccessories[j];
                                                index++;
                                            }
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                        // Rows are rebuilt only after a confirmed selection, so cancelling the
                        // picker changes neither the array nor the list.
                        UpdateListViewItemAccessories();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("124022", ex);
            }
        }

        /// <summary>
        /// Lets the user change the optional flag and quantity of the first selected accessory
        /// through the detail dialog.
        /// </summary>
        private void ItemAccessoryModify()
        {
            try
            {
                var listViewItemAccessories = (from Control c in TabControlMain.TabPages[1].Controls where c.Name == "listViewItemAccessories" select (ListView)c).FirstOrDefault();
                if ((listViewItemAccessories == null) || (listViewItemAccessories.SelectedIndices.Count <= 0)) return;
                var index = listViewItemAccessories.SelectedIndices[0];
                if (index < 0)
                {
                    return;
                }
                // The selected row index doubles as the array index because the list is built in
                // array order.
                var myItemAccessory = _myDialogItemRent.ItemRent.ItemAccessories[index];
                using (var form = new QuaraZo.NetHirePro.Forms.Items.ItemAccessoryDetail.FormItemAccessoryDetail
                {
                    ItemId = myItemAccessory.ItemRentOrSaleId,
                    ItemNumber = myItemAccessory.ElementNumber,
                    ItemTitle = myItemAccessory.Title,
                    OptionalFlag = myItemAccessory.OptionalFlag,
                    Quantity = myItemAccessory.NumberOfItems,
                    ItemRentOrSaleType = myItemAccessory.ItemRentOrSaleType,
                    CurrentLogonInfo = CurrentLogonInfo
                })
                {
                    form.ShowDialog();
                    // Only a confirmed dialog changes the accessory, and then only OptionalFlag
                    // and quantity; the other values passed in are not read back.
                    if (form.SelectedOkFlag)
                    {
                        myItemAccessory.OptionalFlag = form.OptionalFlag;
                        myItemAccessory.NumberOfItems = form.Quantity;
                    }
                }
                // The element is written back whether or not the dialog was confirmed; without a
                // confirmation it holds the same values as before.
                _myDialogItemRent.ItemRent.ItemAccessories[index] = myItemAccessory;
                UpdateListViewItemAccessories();
            }
            catch (Exception ex)
            {
                ShowGeneralError("124023", ex);
            }
        }

        /// <summary>
        /// Asks for confirmation and removes the first selected accessory by copying the rest into
        /// an array one slot shorter.
        /// </summary>
        private void ItemAccessoryDelete()
        {
            try
            {
                var listViewItemAccessories = (from Control c in TabControlMain.TabPages[1].Controls where c.Name == "listViewItemAccessories" select (ListView)c).FirstOrDefault();
                if ((listViewItemAccessories == null) || (listViewItemAccessories.SelectedIndices.Count <= 0)) return;
                var index = listViewItemAccessories.SelectedIndices[0];
                if (index < 0)
                {
                    return;
                }
                var myItemAccessory = _myDialogItemRent.ItemRent.ItemAccessories[index];
                if (MessageBox.Show(string.Format("{0} '{1}' {2}", LocalResourceManager.GetString("messageBoxDeleteItemAccessoryText1"), myItemAccessory.Title, LocalResourceManager.GetString("messageBoxDeleteItemAccessoryText2")), LocalResourceManager.GetString("messageBoxDeleteItemAccessoryTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // With 3 accessories and index 0, the new 2-slot array receives old elements 1
                    // and 2 in that order.
                    var size = _myDialogItemRent.ItemRent.ItemAccessories.Length - 1;
                    var itemAccessories = _myDialogItemRent.ItemRent.ItemAccessories;
                    _myDialogItemRent.ItemRent.ItemAccessories = new WebReferenceItem.ItemAccessory[size];
                    var i = 0;
                    for (var j = 0; j < (size + 1); j++)
                    {
                        if (j != index)
                        {
                            _myDialogItemRent.ItemRent.ItemAccessories[i] = itemAccessories[j];
                            i++;
                        }
                    }
                    UpdateListViewItemAccessories();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("124024", ex);
            }
        }

        /// <summary>
        /// Toggles HiddenFlag on the first selected accessory after a Yes answer, but only for
        /// accessories whose RenterId is 0.
        /// </summary>
        private void ItemAccessoryHide()
        {
            try
            {
                var listViewItemAccessories = (from Control c in TabControlMain.TabPages[1].Controls where c.Name == "listViewItemAccessories" select (ListView)c).FirstOrDefault();
                if ((listViewItemAccessories == null) || (listViewItemAccessories.SelectedIndices.Count <= 0)) return;
                var index = listViewItemAccessories.SelectedIndices[0];
                if (index < 0)
                {
                    return;
                }
                var myItemAccessory = _myDialogItemRent.ItemRent.ItemAccessories[index];
                // A hidden accessory gets the prompt with Text2 and is made visible; a visible one
                // gets the prompt with Text3 and is hidden.
                if (myItemAccessory.HiddenFlag)
                {
                    if (MessageBox.Show(string.Format("{0} '{1}' {2}", LocalResourceManager.GetString("messageBoxHideItemAccessoryText1"), myItemAccessory.Title, LocalResourceManager.GetString("messageBoxHideItemAccessoryText2")), LocalResourceManager.GetString("messageBoxHideItemAccessoryTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // An accessory with a non-zero RenterId keeps its flag even after a Yes
                        // answer, and the list is not redrawn.
                        if (myItemAccessory.RenterId == 0)
                        {
                            myItemAccessory.HiddenFlag = false;
                            _myDialogItemRent.ItemRent.ItemAccessories[index] = myItemAccessory;
                            UpdateListViewItemAccessories();
                        }
                    }
                }
                else
                {
                    // Visible branch: a Yes answer with RenterId 0 sets HiddenFlag, and the status
                    // column then shows "Hidden".
                    if (MessageBox.Show(string.Format("{0} '{1}' {2}", LocalResourceManager.GetString("messageBoxHideItemAccessoryText1"), myItemAccessory.Title, LocalResourceManager.GetString("messageBoxHideItemAccessoryText3")), LocalResourceManager.GetString("messageBoxHideItemAccessoryTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (myItemAccessory.RenterId == 0)
                        {
                            myItemAccessory.HiddenFlag = true;
                            _myDialogItemRent.ItemRent.ItemAccessories[index] = myItemAccessory;
                            UpdateListViewItemAccessories();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("124025", ex);
            }
        }

        #endregion

        #region event handling - service controls

        /// <summary>
        /// Lets a franchise-giver user pick one service group and append it to ServiceGroups, owned
        /// by that user's business partner id.
        /// </summary>
        private void ServiceGroupNew()
        {
            try
            {
                // Any other business partner type matches no case, so nothing happens.
                switch (CurrentLogonInfo.BusinessPartnerType)
                {
                    case WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver:
                        using (var formList = new QuaraZo.NetHirePro.Forms.Common.List.FormList
                        {
                            CurrentLogonInfo = CurrentLogonInfo,
                            ListType = QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ServiceGroups,
                            SelectOnlyFlag = true,
                            AllowNewFlag = false,
                            AllowModifyFlag = false,
                            AllowDeleteFlag = false
                        })
                        {
                            // show dialog
                            formList.ShowDialog();
                            // handle returned element
                            long elementId = 0;
                            var elementNumber = "";
                            var elementTitle = "";
                            // The id, number and title stay at 0 and empty unless the picker was
                            // confirmed, so a cancelled picker fails the id check below.
                            if (formList.SelectedOkFlag)
                            {
                                elementId = formList.ElementId;
                                elementNumber = formList.ElementNumber;
                                elementTitle = formList.ElementTitle;
                            }
                            // handle new element
                            if (elementId > 0)
                            {
                                // The new entry carries the picked group's own ElementId and is
                                // owned by the logged-on partner; no check against existing groups
                                // is made, so picking a group already listed adds a second entry.
                                var copy = new QuaraZo.NetHirePro.WebReferenceItem.ServiceGroup { ElementId = elementId, ElementNumber = elementNumber, Title = elementTitle, FranchiseGiverId = CurrentLogonInfo.BusinessPartnerId };
                                // Appends by copying into an array one slot longer; the Length
                                // read throws if ServiceGroups is null, and the catch reports it.
                                var size = _myDialogItemRent.ItemRent.ServiceGroups.Length + 1;
                                var serviceGroups = _myDialogItemRent.ItemRent.ServiceGroups;
                                _myDialogItemRent.ItemRent.ServiceGroups = new WebReferenceItem.ServiceGroup[size];
                                serviceGroups.CopyTo(_myDialogItemRent.ItemRent.ServiceGroups, 0);
                                _myDialogItemRent.ItemRent.ServiceGroups[size - 1] = copy;
                                UpdateListViewServiceControls();
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("124026", ex);
            }
        }

        /// <summary>
        /// Asks for confirmation and then removes the first selected service group, using the row
        /// index as the array index.
        /// </summary>
        private void ServiceGroupDelete()
        {
            try
            {
                var listViewServiceControls = (from Control c in TabControlMain.TabPages[2].Controls where c.Name == "listViewServiceControls" select (ListView)c).FirstOrDefault();
                if ((listViewServiceControls == null) || (listViewServiceControls.SelectedIndices.Count <= 0)) return;
                var index = listViewServiceControls.SelectedIndices[0];
                if (index < 0)
                {
                    return;
                }
                var myServiceGroup = _myDialogItemRent.ItemRent.ServiceGroups[index];
                if (MessageBox.Show(string.Format("{0} '{1}' {2}", LocalResourceManager.GetString("messageBoxDeleteServiceGroupText1"), myServiceGroup.Title, LocalResourceManager.GetString("messageBoxDeleteServiceGroupText2")), LocalResourceManager.GetString("messageBoxDeleteServiceGroupTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Copies every group except the selected index into an array one slot shorter,
                    // then redraws the service list and the instructions label.
                    var size = _myDialogItemRent.ItemRent.ServiceGroups.Length - 1;
                    var serviceGroups = _myDialogItemRent.ItemRent.ServiceGroups;
                    _myDialogItemRent.ItemRent.ServiceGroups = new WebReferenceItem.ServiceGroup[size];
                    var i = 0;
                    for (var j = 0; j < (size + 1); j++)
                    {
                        if (j != index)
                        {
                            _myDialogItemRent.ItemRent.ServiceGroups[i] = serviceGroups[j];
                            i++;
                        }
                    }
                    UpdateListViewServiceControls();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("124027", ex);
            }
        }

        #endregion
    }
}
