/*
 * Rebuilds the column layout of the main form's shared content list view for each kind of list it
 * can show, and acts on the row the user has selected in it. Each BuildListViewColumns method
 * clears the columns and rows and creates its headers with captions from _myResourceManager, under
 * keys chosen by the license's basic system type. It adds the headers in a fixed order with fixed
 * pixel widths, calls ListViewContentResizeColumns and SetContextMenusForListView, makes the list
 * visible and points the help provider at a topic for that list. Some headers get empty text and
 * zero width, so they take a column position without being seen. The two row actions read the
 * first selected row's Tag as a numeric id plus sub-item texts: one asks for confirmation and
 * restores a customer or item record, the other opens a modal status check for an item number.
 */
#region

using System;
using System.Resources;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Customers;
using QuaraZo.NetHirePro.Forms.Items;
using QuaraZo.NetHirePro.Forms.Items.CheckItemStatus;
using QuaraZo.NetHirePro.Forms.Orders;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;

#endregion

namespace QuaraZo.NetHirePro
{
    public partial class FormMain : Form
    {
        #region Private Methods

        /// <summary>
        /// Restores object from list view
        /// </summary>
        private void RestoreObjectFromListView()
        {
            // Any exception raised while reading the row, building the prompt or running a restore
            // is caught below and reported through ShowGeneralError, so nothing propagates to the
            // caller of this method.
            try
            {
                // Nothing happens when no row is selected. With several rows selected, only the
                // first entry of SelectedIndices is used and the others are ignored.
                if (_listViewContent.SelectedIndices.Count > 0)
                {
                    int selectedIndex = _listViewContent.SelectedIndices[0];
                    if (selectedIndex > -1)
                    {
                        // The row's Tag is expected to hold the record id. Convert.ToInt64 turns a
                        // null Tag into 0, which the next check rejects, while a Tag that cannot
                        // be converted throws and ends up in the catch block. Ids of zero or below
                        // never reach the confirmation prompt.
                        long selectedId = Convert.ToInt64(_listViewContent.Items[selectedIndex].Tag);
                        if (selectedId > 0)
                        {
                            // Sub-item 1 is the second column of the row and supplies the caption
                            // quoted in the prompt; this needs the row to have at least two
                            // sub-items, otherwise the index throws and the catch block reports
                            // it.
                            string itemCaption = _listViewContent.Items[selectedIndex].SubItems[1].Text;
                            // The current list view type decides which kind of record the id
                            // refers to, and therefore which restore call the switch below makes.
                            EnumWindowTypes wType = ClientUtility.GetWindowTypeFromListViewType(_listViewType);
                            // The prompt text is two resource strings around the object title for
                            // the window type and the quoted caption, and the caption is also
                            // appended to the box title. Any answer other than Yes leaves the
                            // record untouched.
                            if (MessageBox.Show(
                                    _myResourceManager.GetString("messageBoxRestoreText1") + @" " +
                                    ClientUtility.GetWindowObjectTitle(wType, false, true, false,
                                                                       _currentLogonInfo.GeneralResources) + @" '" +
                                    itemCaption + @"' " + _myResourceManager.GetString("messageBoxRestoreText2"), "" + _myResourceManager.GetString("messageBoxRestoreTitle") + @" '" + itemCaption + @"'",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                            // Only the three window types below restore anything; for any other
                            // type returned for the current list, the user is still asked but no
                            // case matches and the method ends.
                            switch(wType)
                            {
                                // A customer restore is followed by RefreshListOfCustomers, which
                                // reloads the customer list after the data call returns.
                                case EnumWindowTypes.CustomerDetail:
                                    DataRestoreCustomer(selectedId);
                                    RefreshListOfCustomers();
                                    break;
                                case EnumWindowTypes.ItemObjectDetail:
                                    // Rent or sale is decided from the text of sub-item 4,
                                    // compared with two localized rent titles. A match with either
                                    // title runs the rent restore; every other text, including an
                                    // empty or unexpected one, runs the sale restore. This works
                                    // only while rows are filled with the same resource strings in
                                    // the current culture.
                                    if (_listViewContent.Items[selectedIndex].SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectRentTitle") ||
                                        _listViewContent.Items[selectedIndex].SubItems[4].Text == _myResourceManager.GetString("ObjectItemObjectRentAmountTitle"))
                                    {
                                        DataRestoreItemObjectRent(selectedId);
                                    }
                                    else
                                    {
                                        // Fallback for every label that is not one of the two item
                                        // object rent titles.
                                        DataRestoreItemObjectSale(selectedId);
                                    }
                                    break;
                                case EnumWindowTypes.ItemMasterDetail:
                                    // Same rent-or-sale decision as for item objects, but compared
                                    // against the item master rent titles instead.
                                    if (_listViewContent.Items[selectedIndex].SubItems[4].Text == _myResourceManager.GetString("ObjectItemMasterRentTitle") ||
                                        _listViewContent.Items[selectedIndex].SubItems[4].Text == _myResourceManager.GetString("ObjectItemMasterRentAmountTitle"))
                                    {
                                        DataRestoreItemRent(selectedId);
                                    }
                                    else
                                    {
                                        DataRestoreItemSale(selectedId);
                                    }
                                    break;
                            }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Error code 100010 is also used by ItemCheckStatusFromListView, so the code alone
                // does not tell the two actions apart.
                ShowGeneralError("100010", ex);
            }
        }

        /// <summary>
        /// Checks the status of the item selected in list view
        /// </summary>
        private void ItemCheckStatusFromListView()
        {
            try
            {
                // A selected row is required; as in the restore action, only the first selected
                // index is considered.
                if (_listViewContent.SelectedIndices.Count > 0)
                {
                    int selectedIndex = _listViewContent.SelectedIndices[0];
                    if (selectedIndex > -1)
                    {
                        // The Tag is converted the same way as in RestoreObjectFromListView, so a
                        // missing Tag yields 0 and is skipped by the check below.
                        long selectedId = Convert.ToInt64(_listViewContent.Items[selectedIndex].Tag);
                        // Here sub-item 1 is read as the item number rather than as a caption; an
                        // empty text keeps the dialog from opening even when the id is valid.
                        string itemNumber = _listViewContent.Items[selectedIndex].SubItems[1].Text;
                        if (selectedId > 0 && itemNumber.Length > 0)
                        {
                            // The status form is shown modally and disposed by the using block
                            // once the dialog closes, so each call builds a fresh form with no
                            // state carried over.
                            using (FormCheckItemStatus frmCheckItemStatus = new FormCheckItemStatus())
                            {
                                // All properties are assigned before ShowDialog, which blocks
                                // until the user closes the dialog. The item number and the
                                // current logon info are passed in, and the footer title is left
                                // empty.
                                frmCheckItemStatus.ManualMode = true;
                                frmCheckItemStatus.ItemObjectNumber = itemNumber;
                                frmCheckItemStatus.CurrentLogonInfo = _currentLogonInfo;
                                frmCheckItemStatus.FooterTitle = "";
                                frmCheckItemStatus.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100010", ex);
            }
        }

        /// <summary>
        /// build list view columns for orders
        /// </summary>
        private void BuildListViewColumnsOrders()
        {
            try
            {
                // BeginUpdate suspends repainting while rows and columns are cleared and rebuilt;
                // the matching EndUpdate is called near the end of the try block, after the final
                // widths are set.
                _listViewContent.BeginUpdate();
                // Rows are cleared before columns here, the reverse of the other builders. Both
                // must be cleared so that rows from the previous list are not left under headers
                // of a different list.
                _listViewContent.Items.Clear();
                _listViewContent.Columns.Clear();

                // Fourteen headers are created: twelve numbered ones plus a state column and a
                // hidden busy-items column. They are added below in display order, which does not
                // follow their numbering.
                ColumnHeader columnHeader1 = new ColumnHeader();
                ColumnHeader columnHeader2 = new ColumnHeader();
                ColumnHeader columnHeader3 = new ColumnHeader();
                ColumnHeader columnHeader4 = new ColumnHeader();
                ColumnHeader columnHeader5 = new ColumnHeader();
                ColumnHeader columnHeader6 = new ColumnHeader();
                ColumnHeader columnHeader7 = new ColumnHeader();
                ColumnHeader columnHeader8 = new ColumnHeader();
                ColumnHeader columnHeader9 = new ColumnHeader();
                ColumnHeader columnHeader10 = new ColumnHeader();
                ColumnHeader columnHeader11 = new ColumnHeader();
                ColumnHeader columnHeader12 = new ColumnHeader();
                ColumnHeader columnHeaderState = new ColumnHeader();
                ColumnHeader columnHeaderItemsInCaseBusy = new ColumnHeader();

                // Column 1 and the state column use the same resource keys for every system type;
                // only columns 2 to 9 and 12 depend on the license.
                columnHeader1.Text = _myResourceManager.GetString("contentListOrderCol1");
                columnHeaderState.Text = _myResourceManager.GetString("contentListOrderCol13");
                // Rental licenses use the plain keys and asset-management licenses the keys with
                // the _Asset suffix. For any other basic system type neither branch runs, and
                // columns 2 to 9 and 12 keep the text a new ColumnHeader starts with.
                if (_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem)
                {
                    columnHeader2.Text = _myResourceManager.GetString("contentListOrderCol2");
                    columnHeader3.Text = _myResourceManager.GetString("contentListOrderCol3");
                    columnHeader4.Text = _myResourceManager.GetString("contentListOrderCol4");
                    columnHeader5.Text = _myResourceManager.GetString("contentListOrderCol5");
                    columnHeader6.Text = _myResourceManager.GetString("contentListOrderCol6");
                    columnHeader7.Text = _myResourceManager.GetString("contentListOrderCol7");
                    columnHeader8.Text = _myResourceManager.GetString("contentListOrderCol8");
                    columnHeader9.Text = _myResourceManager.GetString("contentListOrderCol9");
                    columnHeader12.Text = _myResourceManager.GetString("contentListOrderCol12");
                }
                else if (_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.AssetManagementSystem)
                {
                    columnHeader2.Text = _myResourceManager.GetString("contentListOrderCol2_Asset");
                    columnHeader3.Text = _myResourceManager.GetString("contentListOrderCol3_Asset");
                    columnHeader4.Text = _myResourceManager.GetString("contentListOrderCol4_Asset");
                    columnHeader5.Text = _myResourceManager.GetString("contentListOrderCol5_Asset");
                    columnHeader6.Text = _myResourceManager.GetString("contentListOrderCol6_Asset");
                    columnHeader7.Text = _myResourceManager.GetString("contentListOrderCol7_Asset");
                    columnHeader8.Text = _myResourceManager.GetString("contentListOrderCol8_Asset");
                    columnHeader9.Text = _myResourceManager.GetString("contentListOrderCol9_Asset");
                    columnHeader12.Text = _myResourceManager.GetString("contentListOrderCol12_Asset");
                }

                // Display order is column 1, state, columns 2 to 9, hidden 10 and 11, the hidden
                // busy-items column, and column 12 last. Column 1 takes its width from
                // ConstMaxNumberOfRecent rather than from a literal.
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);
                // The state column sits in the second position at a fixed 24 pixels, between
                // column 1 and column 2.
                columnHeaderState.Width = 24;
                _listViewContent.Columns.Add(columnHeaderState);
                columnHeader2.Width = 80;
                _listViewContent.Columns.Add(columnHeader2);
                columnHeader3.Width = 102;
                _listViewContent.Columns.Add(columnHeader3);
                columnHeader4.Width = 90;
                _listViewContent.Columns.Add(columnHeader4);
                columnHeader5.Width = 120;
                _listViewContent.Columns.Add(columnHeader5);
                columnHeader6.Width = 110;
                _listViewContent.Columns.Add(columnHeader6);
                // Columns 7 and 8 are right-aligned; every other column in this file keeps the
                // default alignment.
                columnHeader7.TextAlign = HorizontalAlignment.Right;
                columnHeader7.Width = 80;
                _listViewContent.Columns.Add(columnHeader7);
                columnHeader8.TextAlign = HorizontalAlignment.Right;
                columnHeader8.Width = 80;
                _listViewContent.Columns.Add(columnHeader8);
                columnHeader9.Width = 110;
                _listViewContent.Columns.Add(columnHeader9);

                // Columns 10 and 11 and the busy-items column get empty text and zero width. They
                // hold a column position, and with it a sub-item slot in each row, without showing
                // anything.
                columnHeader10.Text = "";
                columnHeader10.Width = 0;
                _listViewContent.Columns.Add(columnHeader10);

                columnHeader11.Text = "";
                columnHeader11.Width = 0;
                _listViewContent.Columns.Add(columnHeader11);

                columnHeaderItemsInCaseBusy.Text = "";
                columnHeaderItemsInCaseBusy.Width = 0;
                _listViewContent.Columns.Add(columnHeaderItemsInCaseBusy);

                // When the logon info enables a responsible administrative user on orders, column
                // 12 is shown at 90 pixels and columns 3, 4, 5, 6 and 9 are narrowed to make room.
                // Otherwise column 12 is hidden with zero width and empty text.
                if (_currentLogonInfo.UseResponsibleAdmUserOnOrder)
                {
                    columnHeader12.Width = 90;
                    columnHeader3.Width = 92;
                    columnHeader4.Width = 80;
                    columnHeader5.Width = 90;
                    columnHeader6.Width = 90;
                    columnHeader9.Width = 90;
                }
                else
                {
                    // Hiding also blanks the header text, which overwrites whatever caption the
                    // license branch above assigned.
                    columnHeader12.Width = 0;
                    columnHeader12.Text = "";
                }

                // Column 12 is added after the three hidden columns, so it is the last column in
                // both cases. Widths changed on a header after it has been added still take effect
                // in the list, and the next two lines rely on that.
                _listViewContent.Columns.Add(columnHeader12);

                // These two widths are set in every case and override both earlier values. With
                // the responsible-user column, column 3 goes 102, 92, 80 and column 4 goes 90, 80,
                // 68; without it, column 3 goes 102, 80 and column 4 goes 90, 68.
                columnHeader3.Width = 80;
                columnHeader4.Width = 68;

                // Resizing and context menus are applied only after every column exists, so both
                // work on the final column set of the orders list.
                ListViewContentResizeColumns();

                SetContextMenusForListView();

                // Visibility is changed only when the list is hidden; EndUpdate then resumes
                // drawing with the finished layout.
                if (!_listViewContent.Visible)
                {
                    _listViewContent.Visible = true;
                }
                _listViewContent.EndUpdate();

                // The topic is stored in _helpTopicTitle and registered as the help keyword for
                // the whole form, so help on this form opens the orders topic until another
                // builder replaces it.
                _helpTopicTitle = "orders-list.htm";
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch (Exception ex)
            {
                // Error code 100026 identifies a failure in this builder.
                ShowGeneralError("100026", ex);
            }
        }

        /// <summary>
        /// build list view columns for customers
        /// </summary>
        private void BuildListViewColumnsCustomers()
        {
            try
            {
                // Columns are cleared before rows here, and no BeginUpdate or EndUpdate wraps this
                // rebuild.
                _listViewContent.Columns.Clear();
                _listViewContent.Items.Clear();
                ColumnHeader columnHeader1 = new ColumnHeader();
                ColumnHeader columnHeader2 = new ColumnHeader();
                ColumnHeader columnHeader3 = new ColumnHeader();
                ColumnHeader columnHeader4 = new ColumnHeader();
                ColumnHeader columnHeader5 = new ColumnHeader();
                ColumnHeader columnHeader6 = new ColumnHeader();
                columnHeader1.Text = _myResourceManager.GetString("contentListCustomerCol1");
                // The second branch is a plain else, so every license other than RentalSystem
                // takes the _Asset keys, unlike the else-if in the orders builder.
                if (_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem)
                {
                    columnHeader2.Text = _myResourceManager.GetString("contentListCustomerCol2");
                    columnHeader3.Text = _myResourceManager.GetString("contentListCustomerCol3");
                    columnHeader4.Text = _myResourceManager.GetString("contentListCustomerCol4");
                    columnHeader5.Text = _myResourceManager.GetString("contentListCustomerCol5");
                    columnHeader6.Text = _myResourceManager.GetString("contentListCustomerCol6");
                }
                else
                {
                    columnHeader2.Text = _myResourceManager.GetString("contentListCustomerCol2_Asset");
                    columnHeader3.Text = _myResourceManager.GetString("contentListCustomerCol3_Asset");
                    columnHeader4.Text = _myResourceManager.GetString("contentListCustomerCol4_Asset");
                    columnHeader5.Text = _myResourceManager.GetString("contentListCustomerCol5_Asset");
                    columnHeader6.Text = _myResourceManager.GetString("contentListCustomerCol6_Asset");
                }

                // Six visible columns in the order of their names; beside ConstMaxNumberOfRecent
                // the fixed widths add up to 90 + 90 + 250 + 160 + 180 = 770 pixels before
                // ListViewContentResizeColumns runs.
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);
                columnHeader2.Width = 90;
                _listViewContent.Columns.Add(columnHeader2);
                columnHeader3.Width = 90;
                _listViewContent.Columns.Add(columnHeader3);
                columnHeader4.Width = 250;
                _listViewContent.Columns.Add(columnHeader4);
                columnHeader5.Width = 160;
                _listViewContent.Columns.Add(columnHeader5);
                columnHeader6.Width = 180;
                _listViewContent.Columns.Add(columnHeader6);
                ListViewContentResizeColumns();
                SetContextMenusForListView();

                // The list is made visible unconditionally, whether or not it already was.
                _listViewContent.Visible = true;

                // Registers the customer list topic as the form's help keyword, replacing the
                // topic set by any earlier builder.
                _helpTopicTitle = "customers-customer-list.htm";
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch (Exception ex)
            {
                // Error code 100027 identifies a failure in this builder.
                ShowGeneralError("100027", ex);
            }
        }

        /// <summary>
        /// build list view columns for item objects
        /// </summary>
        private void BuildListViewColumnsItemObjects()
        {
            try
            {
                // Same clear, create, caption and add sequence as the customer builder, but with
                // seven headers, the last of them hidden.
                _listViewContent.Columns.Clear();
                _listViewContent.Items.Clear();
                ColumnHeader columnHeader1 = new ColumnHeader();
                ColumnHeader columnHeader2 = new ColumnHeader();
                ColumnHeader columnHeader3 = new ColumnHeader();
                ColumnHeader columnHeader4 = new ColumnHeader();
                ColumnHeader columnHeader5 = new ColumnHeader();
                ColumnHeader columnHeader6 = new ColumnHeader();
                ColumnHeader columnHeader7 = new ColumnHeader();

                columnHeader1.Text = _myResourceManager.GetString("contentListItemObjectCol1");
                // Non-rental licenses take the _Asset keys. Column 7 has no resource key in either
                // branch and is given empty text below.
                if (_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem)
                {
                    columnHeader2.Text = _myResourceManager.GetString("contentListItemObjectCol2");
                    columnHeader3.Text = _myResourceManager.GetString("contentListItemObjectCol3");
                    columnHeader4.Text = _myResourceManager.GetString("contentListItemObjectCol4");
                    columnHeader5.Text = _myResourceManager.GetString("contentListItemObjectCol5");
                    columnHeader6.Text = _myResourceManager.GetString("contentListItemObjectCol6");
                }
                else
                {
                    columnHeader2.Text = _myResourceManager.GetString("contentListItemObjectCol2_Asset");
                    columnHeader3.Text = _myResourceManager.GetString("contentListItemObjectCol3_Asset");
                    columnHeader4.Text = _myResourceManager.GetString("contentListItemObjectCol4_Asset");
                    columnHeader5.Text = _myResourceManager.GetString("contentListItemObjectCol5_Asset");
                    columnHeader6.Text = _myResourceManager.GetString("contentListItemObjectCol6_Asset");
                }

                // Beside ConstMaxNumberOfRecent, the visible widths add up to 90 + 250 + 180 + 80
                // + 170 = 770 pixels, the same total as the customer list.
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);
                columnHeader2.Width = 90;
                _listViewContent.Columns.Add(columnHeader2);
                columnHeader3.Width = 250;
                _listViewContent.Columns.Add(columnHeader3);
                columnHeader4.Width = 180;
                _listViewContent.Columns.Add(columnHeader4);
                columnHeader5.Width = 80;
                _listViewContent.Columns.Add(columnHeader5);
                columnHeader6.Width = 170;
                _listViewContent.Columns.Add(columnHeader6);
                // Column 7 is the only hidden column in this list: zero width and empty text,
                // placed after the six visible ones.
                columnHeader7.Width = 0;
                columnHeader7.Text = "";
                _listViewContent.Columns.Add(columnHeader7);
                ListViewContentResizeColumns();
                SetContextMenusForListView();

                _listViewContent.Visible = true;

                // The item object list and the item master list register the same help topic.
                _helpTopicTitle = "Itemobjekt-list.htm";
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch (Exception ex)
            {
                // Error code 100028 identifies a failure in this builder.
                ShowGeneralError("100028", ex);
            }
        }

        /// <summary>
        /// build list view columns for item masters
        /// </summary>
        private void BuildListViewColumnsMasterItems()
        {
            try
            {
                // Six headers, all visible. Apart from resource keys, this layout differs from the
                // item object list only in the widths of columns 5 and 6 and in having no hidden
                // trailing column.
                _listViewContent.Columns.Clear();
                _listViewContent.Items.Clear();
                ColumnHeader columnHeader1 = new ColumnHeader();
                ColumnHeader columnHeader2 = new ColumnHeader();
                ColumnHeader columnHeader3 = new ColumnHeader();
                ColumnHeader columnHeader4 = new ColumnHeader();
                ColumnHeader columnHeader5 = new ColumnHeader();
                ColumnHeader columnHeader6 = new ColumnHeader();
                columnHeader1.Text = _myResourceManager.GetString("contentListItemMasterCol1");
                // Non-rental licenses take the _Asset keys, so the captions of columns 2 to 6
                // follow the license while column 1 stays the same.
                if (_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem)
                {
                    columnHeader2.Text = _myResourceManager.GetString("contentListItemMasterCol2");
                    columnHeader3.Text = _myResourceManager.GetString("contentListItemMasterCol3");
                    columnHeader4.Text = _myResourceManager.GetString("contentListItemMasterCol4");
                    columnHeader5.Text = _myResourceManager.GetString("contentListItemMasterCol5");
                    columnHeader6.Text = _myResourceManager.GetString("contentListItemMasterCol6");
                }
                else
                {
                    columnHeader2.Text = _myResourceManager.GetString("contentListItemMasterCol2_Asset");
                    columnHeader3.Text = _myResourceManager.GetString("contentListItemMasterCol3_Asset");
                    columnHeader4.Text = _myResourceManager.GetString("contentListItemMasterCol4_Asset");
                    columnHeader5.Text = _myResourceManager.GetString("contentListItemMasterCol5_Asset");
                    columnHeader6.Text = _myResourceManager.GetString("contentListItemMasterCol6_Asset");
                }

                // Beside ConstMaxNumberOfRecent, the widths add up to 90 + 250 + 180 + 130 + 120 =
                // 770 pixels, the same total as the two previous lists.
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);
                columnHeader2.Width = 90;
                _listViewContent.Columns.Add(columnHeader2);
                columnHeader3.Width = 250;
                _listViewContent.Columns.Add(columnHeader3);
                columnHeader4.Width = 180;
                _listViewContent.Columns.Add(columnHeader4);
                columnHeader5.Width = 130;
                _listViewContent.Columns.Add(columnHeader5);
                columnHeader6.Width = 120;
                _listViewContent.Columns.Add(columnHeader6);
                ListViewContentResizeColumns();
                SetContextMenusForListView();

                _listViewContent.Visible = true;

                // Same help topic as the item object list, so help does not change when switching
                // between these two lists.
                _helpTopicTitle = "Itemobjekt-list.htm";
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch (Exception ex)
            {
                // Error code 100029 identifies a failure in this builder.
                ShowGeneralError("100029", ex);
            }
        }

        /// <summary>
        /// build list view columns salescases
        /// </summary>
        private void BuildListViewColumnsCases()
        {
            try
            {
                // Eleven headers are built: nine visible columns followed by two hidden ones.
                _listViewContent.Columns.Clear();
                _listViewContent.Items.Clear();
                ColumnHeader columnHeader1 = new ColumnHeader();
                ColumnHeader columnHeader2 = new ColumnHeader();
                ColumnHeader columnHeader3 = new ColumnHeader();
                ColumnHeader columnHeader4 = new ColumnHeader();
                ColumnHeader columnHeader5 = new ColumnHeader();
                ColumnHeader columnHeader6 = new ColumnHeader();
                ColumnHeader columnHeader7 = new ColumnHeader();
                ColumnHeader columnHeader8 = new ColumnHeader();
                ColumnHeader columnHeader9 = new ColumnHeader();
                ColumnHeader columnHeader10 = new ColumnHeader();
                ColumnHeader columnHeader11 = new ColumnHeader();
                columnHeader1.Text = _myResourceManager.GetString("contentListCaseCol1");
                // Columns 2 to 9 switch between plain and _Asset keys; columns 10 and 11 have no
                // resource key at all.
                if (_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem)
                {
                    columnHeader2.Text = _myResourceManager.GetString("contentListCaseCol2");
                    columnHeader3.Text = _myResourceManager.GetString("contentListCaseCol3");
                    columnHeader4.Text = _myResourceManager.GetString("contentListCaseCol4");
                    columnHeader5.Text = _myResourceManager.GetString("contentListCaseCol5");
                    columnHeader6.Text = _myResourceManager.GetString("contentListCaseCol6");
                    columnHeader7.Text = _myResourceManager.GetString("contentListCaseCol7");
                    columnHeader8.Text = _myResourceManager.GetString("contentListCaseCol8");
                    columnHeader9.Text = _myResourceManager.GetString("contentListCaseCol9");
                }
                else
                {
                    columnHeader2.Text = _myResourceManager.GetString("contentListCaseCol2_Asset");
                    columnHeader3.Text = _myResourceManager.GetString("contentListCaseCol3_Asset");
                    columnHeader4.Text = _myResourceManager.GetString("contentListCaseCol4_Asset");
                    columnHeader5.Text = _myResourceManager.GetString("contentListCaseCol5_Asset");
                    columnHeader6.Text = _myResourceManager.GetString("contentListCaseCol6_Asset");
                    columnHeader7.Text = _myResourceManager.GetString("contentListCaseCol7_Asset");
                    columnHeader8.Text = _myResourceManager.GetString("contentListCaseCol8_Asset");
                    columnHeader9.Text = _myResourceManager.GetString("contentListCaseCol9_Asset");
                }

                // Beside ConstMaxNumberOfRecent, the visible widths add up to 70 + 180 + 76 + 110
                // + 110 + 70 + 80 + 80 = 776 pixels.
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);
                columnHeader2.Width = 70;
                _listViewContent.Columns.Add(columnHeader2);
                columnHeader3.Width = 180;
                _listViewContent.Columns.Add(columnHeader3);
                columnHeader4.Width = 76;
                _listViewContent.Columns.Add(columnHeader4);
                columnHeader5.Width = 110;
                _listViewContent.Columns.Add(columnHeader5);
                columnHeader6.Width = 110;
                _listViewContent.Columns.Add(columnHeader6);
                columnHeader7.Width = 70;
                _listViewContent.Columns.Add(columnHeader7);
                columnHeader8.Width = 80;
                _listViewContent.Columns.Add(columnHeader8);
                columnHeader9.Width = 80;
                _listViewContent.Columns.Add(columnHeader9);
                // Columns 10 and 11 get empty text and zero width, so they take positions 10 and
                // 11 without being displayed.
                columnHeader10.Text = "";
                columnHeader10.Width = 0;
                _listViewContent.Columns.Add(columnHeader10);
                columnHeader11.Text = "";
                columnHeader11.Width = 0;
                _listViewContent.Columns.Add(columnHeader11);
                ListViewContentResizeColumns();
                SetContextMenusForListView();

                _listViewContent.Visible = true;

                // The open, closed and upcoming case lists all register this same help topic.
                _helpTopicTitle = "service-generel.htm";
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch (Exception ex)
            {
                // Error code 100030 is shared with BuildListViewColumnsCasesClosed.
                ShowGeneralError("100030", ex);
            }
        }

        /// <summary>
        /// build list view columns salescases as records 
        /// </summary>
        private void BuildListViewColumnsCasesClosed()
        {
            try
            {
                // Same eleven-column layout as the open case list, except for the width of column
                // 3, the width of column 9 and the caption key of column 9.
                _listViewContent.Columns.Clear();
                _listViewContent.Items.Clear();
                ColumnHeader columnHeader1 = new ColumnHeader();
                ColumnHeader columnHeader2 = new ColumnHeader();
                ColumnHeader columnHeader3 = new ColumnHeader();
                ColumnHeader columnHeader4 = new ColumnHeader();
                ColumnHeader columnHeader5 = new ColumnHeader();
                ColumnHeader columnHeader6 = new ColumnHeader();
                ColumnHeader columnHeader7 = new ColumnHeader();
                ColumnHeader columnHeader8 = new ColumnHeader();
                ColumnHeader columnHeader9 = new ColumnHeader();
                ColumnHeader columnHeader10 = new ColumnHeader();
                ColumnHeader columnHeader11 = new ColumnHeader();
                columnHeader1.Text = _myResourceManager.GetString("contentListCaseCol1");
                if (_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem)
                {
                    columnHeader2.Text = _myResourceManager.GetString("contentListCaseCol2");
                    columnHeader3.Text = _myResourceManager.GetString("contentListCaseCol3");
                    columnHeader4.Text = _myResourceManager.GetString("contentListCaseCol4");
                    columnHeader5.Text = _myResourceManager.GetString("contentListCaseCol5");
                    columnHeader6.Text = _myResourceManager.GetString("contentListCaseCol6");
                    columnHeader7.Text = _myResourceManager.GetString("contentListCaseCol7");
                    columnHeader8.Text = _myResourceManager.GetString("contentListCaseCol8");
                    // Column 9 is the only caption that differs from the open case list: it uses
                    // the Col9b keys in place of Col9.
                    columnHeader9.Text = _myResourceManager.GetString("contentListCaseCol9b");
                }else
                {
                    columnHeader2.Text = _myResourceManager.GetString("contentListCaseCol2_Asset");
                    columnHeader3.Text = _myResourceManager.GetString("contentListCaseCol3_Asset");
                    columnHeader4.Text = _myResourceManager.GetString("contentListCaseCol4_Asset");
                    columnHeader5.Text = _myResourceManager.GetString("contentListCaseCol5_Asset");
                    columnHeader6.Text = _myResourceManager.GetString("contentListCaseCol6_Asset");
                    columnHeader7.Text = _myResourceManager.GetString("contentListCaseCol7_Asset");
                    columnHeader8.Text = _myResourceManager.GetString("contentListCaseCol8_Asset");
                    columnHeader9.Text = _myResourceManager.GetString("contentListCaseCol9b_Asset");
                }

                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);
                columnHeader2.Width = 70;
                _listViewContent.Columns.Add(columnHeader2);
                // Column 3 is 150 pixels here instead of 180 in the open case list.
                columnHeader3.Width = 150;
                _listViewContent.Columns.Add(columnHeader3);
                columnHeader4.Width = 76;
                _listViewContent.Columns.Add(columnHeader4);
                columnHeader5.Width = 110;
                _listViewContent.Columns.Add(columnHeader5);
                columnHeader6.Width = 110;
                _listViewContent.Columns.Add(columnHeader6);
                columnHeader7.Width = 70;
                _listViewContent.Columns.Add(columnHeader7);
                columnHeader8.Width = 80;
                _listViewContent.Columns.Add(columnHeader8);
                // Column 9 is widened to 110 pixels here, from 80 in the open case list.
                columnHeader9.Width = 110;
                _listViewContent.Columns.Add(columnHeader9);
                // As in the open case list, columns 10 and 11 are hidden with empty text and zero
                // width.
                columnHeader10.Text = "";
                columnHeader10.Width = 0;
                _listViewContent.Columns.Add(columnHeader10);
                columnHeader11.Text = "";
                columnHeader11.Width = 0;
                _listViewContent.Columns.Add(columnHeader11);
                ListViewContentResizeColumns();
                SetContextMenusForListView();

                _listViewContent.Visible = true;

                _helpTopicTitle = "service-generel.htm";
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch (Exception ex)
            {
                // Reuses error code 100030 from the open case list, so a report with this code can
                // come from either builder.
                ShowGeneralError("100030", ex);
            }
        }

        /// <summary>
        /// build list view columns salescases
        /// </summary>
        private void BuildListViewColumnsCasesUpcomming()
        {
            try
            {
                // Seventeen headers are built: ten visible columns, then seven hidden ones
                // numbered 11 to 17.
                _listViewContent.Columns.Clear();
                _listViewContent.Items.Clear();
                ColumnHeader columnHeader1 = new ColumnHeader();
                ColumnHeader columnHeader2 = new ColumnHeader();
                ColumnHeader columnHeader3 = new ColumnHeader();
                ColumnHeader columnHeader4 = new ColumnHeader();
                ColumnHeader columnHeader5 = new ColumnHeader();
                ColumnHeader columnHeader6 = new ColumnHeader();
                ColumnHeader columnHeader7 = new ColumnHeader();
                ColumnHeader columnHeader8 = new ColumnHeader();
                ColumnHeader columnHeader9 = new ColumnHeader();
                ColumnHeader columnHeader10 = new ColumnHeader();
                ColumnHeader columnHeader11 = new ColumnHeader();
                ColumnHeader columnHeader12 = new ColumnHeader();
                ColumnHeader columnHeader13 = new ColumnHeader();
                ColumnHeader columnHeader14 = new ColumnHeader();
                ColumnHeader columnHeader15 = new ColumnHeader();
                ColumnHeader columnHeader16 = new ColumnHeader();
                ColumnHeader columnHeader17 = new ColumnHeader();

                columnHeader1.Text = _myResourceManager.GetString("contentListCaseUpcommingCol01");
                // Columns 2 to 10 take plain or _Asset keys, whose numbers are zero-padded to two
                // digits, unlike the keys of the other lists.
                if (_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem)
                {
                    columnHeader2.Text = _myResourceManager.GetString("contentListCaseUpcommingCol02");
                    columnHeader3.Text = _myResourceManager.GetString("contentListCaseUpcommingCol03");
                    columnHeader4.Text = _myResourceManager.GetString("contentListCaseUpcommingCol04");
                    columnHeader5.Text = _myResourceManager.GetString("contentListCaseUpcommingCol05");
                    columnHeader6.Text = _myResourceManager.GetString("contentListCaseUpcommingCol06");
                    columnHeader7.Text = _myResourceManager.GetString("contentListCaseUpcommingCol07");
                    columnHeader8.Text = _myResourceManager.GetString("contentListCaseUpcommingCol08");
                    columnHeader9.Text = _myResourceManager.GetString("contentListCaseUpcommingCol09");
                    columnHeader10.Text = _myResourceManager.GetString("contentListCaseUpcommingCol10");
                }
                else
                {
                    columnHeader2.Text = _myResourceManager.GetString("contentListCaseUpcommingCol02_Asset");
                    columnHeader3.Text = _myResourceManager.GetString("contentListCaseUpcommingCol03_Asset");
                    columnHeader4.Text = _myResourceManager.GetString("contentListCaseUpcommingCol04_Asset");
                    columnHeader5.Text = _myResourceManager.GetString("contentListCaseUpcommingCol05_Asset");
                    columnHeader6.Text = _myResourceManager.GetString("contentListCaseUpcommingCol06_Asset");
                    columnHeader7.Text = _myResourceManager.GetString("contentListCaseUpcommingCol07_Asset");
                    columnHeader8.Text = _myResourceManager.GetString("contentListCaseUpcommingCol08_Asset");
                    columnHeader9.Text = _myResourceManager.GetString("contentListCaseUpcommingCol09_Asset");
                    columnHeader10.Text = _myResourceManager.GetString("contentListCaseUpcommingCol10_Asset");
                }

                // Beside ConstMaxNumberOfRecent, the visible widths add up to 70 + 100 + 76 + 90 +
                // 90 + 80 + 90 + 100 + 80 = 776 pixels.
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);
                columnHeader2.Width = 70;
                _listViewContent.Columns.Add(columnHeader2);
                columnHeader3.Width = 100;
                _listViewContent.Columns.Add(columnHeader3);
                columnHeader4.Width = 76;
                _listViewContent.Columns.Add(columnHeader4);
                columnHeader5.Width = 90;
                _listViewContent.Columns.Add(columnHeader5);
                columnHeader6.Width = 90;
                _listViewContent.Columns.Add(columnHeader6);
                columnHeader7.Width = 80;
                _listViewContent.Columns.Add(columnHeader7);
                columnHeader8.Width = 90;
                _listViewContent.Columns.Add(columnHeader8);
                columnHeader9.Width = 100;
                _listViewContent.Columns.Add(columnHeader9);
                columnHeader10.Width = 80;
                _listViewContent.Columns.Add(columnHeader10);
                // Columns 11 to 17 are all hidden with empty text and zero width; they take
                // positions 11 to 17 without being displayed.
                columnHeader11.Text = "";
                columnHeader11.Width = 0;
                _listViewContent.Columns.Add(columnHeader11);
                columnHeader12.Text = "";
                columnHeader12.Width = 0;
                _listViewContent.Columns.Add(columnHeader12);
                columnHeader13.Text = "";
                columnHeader13.Width = 0;
                _listViewContent.Columns.Add(columnHeader13);
                columnHeader14.Text = "";
                columnHeader14.Width = 0;
                _listViewContent.Columns.Add(columnHeader14);
                columnHeader15.Text = "";
                columnHeader15.Width = 0;
                _listViewContent.Columns.Add(columnHeader15);
                columnHeader16.Text = "";
                columnHeader16.Width = 0;
                _listViewContent.Columns.Add(columnHeader16);
                columnHeader17.Text = "";
                columnHeader17.Width = 0;
                _listViewContent.Columns.Add(columnHeader17);

                // Resizing and context menus run only after all seventeen columns are added.
                ListViewContentResizeColumns();
                SetContextMenusForListView();

                _listViewContent.Visible = true;

                _helpTopicTitle = "service-generel.htm";
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch (Exception ex)
            {
                // Error code 100031 identifies a failure in this builder.
                ShowGeneralError("100031", ex);
            }
        }
    
        #endregion Private Methods
    }
}
