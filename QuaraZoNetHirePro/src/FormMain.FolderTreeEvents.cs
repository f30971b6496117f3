/*
 * Handles mouse-up clicks on five folder tree views (customers, items, cases, messages, finance)
 * and clicks on two shortcut list views of the main form. Each tree handler unboxes the clicked
 * node's Tag to an integer and uses it to pick a view. It sets _listViewType, for finance also
 * _mainMenuType, builds the matching search panel and columns, sends a fixed search record to a
 * DataGet method, and often records the last search type. The list view handlers fill the shared
 * _formLauncher fields and then call LaunchWindow. Every handler catches all exceptions and passes
 * them to ShowGeneralError with its own six-digit code.
 */
using System;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;


namespace QuaraZo.NetHirePro
{
    public partial class FormMain : Form
    {
        #region TreeView Events

        #region TreeViewCustomersFolders

        /// <summary>
        /// Runs on mouse-up over the customer folder tree; only a left-button release over a node
        /// does anything. The node's Tag selects one of four customer searches. They differ only in
        /// which of searchHiddenFlag, searchBlockedFlag and searchDeletedFlag is true. Every text
        /// filter is an empty string and searchCreditMaxFlag is true in all four. Example:
        /// releasing over the node tagged 2 sets _listViewType to Customers and requests the list
        /// with searchBlockedFlag true and the other two flags false.
        /// </summary>
        private void TreeViewCustomersFoldersMouseUp(object sender, MouseEventArgs e)
        {
            // The try covers the cursor change, the cast of sender and the unboxing of Tag. A
            // failure in any of them goes to the catch, which restores the cursor and reports code
            // 100094.
            try
            {
                // The wait cursor is set before any branch runs. There is no finally block, so the
                // normal path and the catch each reset it to Default themselves.
                Cursor = Cursors.WaitCursor;
                // The direct cast assumes this handler is attached only to TreeView controls; any
                // other sender throws InvalidCastException, which the catch reports.
                var tv = (TreeView) sender;
                // Only the left button is handled; right and middle releases fall through this
                // switch with no effect beyond the cursor change.
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        // GetNodeAt takes the release point in client coordinates from the event,
                        // so the node is the one under the pointer when the button comes up; it is
                        // null when the release is over empty space, and then nothing is loaded.
                        TreeNode node = tv.GetNodeAt(e.X, e.Y);
                        if (node != null)
                        {
                            // Tag is unboxed straight to Int32. A node with a null Tag throws
                            // NullReferenceException and a Tag holding another type throws
                            // InvalidCastException; the catch reports both. A Tag value with no
                            // matching case is silently ignored.
                            switch ((Int32) node.Tag)
                            {
                                case 1: // Cutsomers, All
                                    // Every branch of this handler sets _listViewType to Customers
                                    // before its data request, so the recorded view kind is
                                    // already updated even if the request then throws.
                                    _listViewType = EnumListViewTypes.Customers;
                                    // The search record is built fresh on each click. Compared
                                    // with the Blocked, Hidden and Deleted branches, this one has
                                    // all three status flags false, and only it records
                                    // FindFastAll.
                                    DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                                               {
                                                                   number = "",
                                                                   title = "",
                                                                   contact = "",
                                                                   phone = "",
                                                                   address = "",
                                                                   city = "",
                                                                   zipcode = "",
                                                                   searchHiddenFlag = false,
                                                                   searchBlockedFlag = false,
                                                                   searchDeletedFlag = false,
                                                                   searchCreditMaxFlag = true
                                                               });
                                    // _customerLastSearchType is written only after
                                    // DataGetListOfCustomers returns; if that call throws, control
                                    // jumps to the catch and the previous value stays in place.
                                    _customerLastSearchType = EnumCustomerSearchTypes.FindFastAll;
                                    break;
                                // Blocked branch: same request shape as All, with
                                // searchBlockedFlag as the only true status flag.
                                case 2: // Cutsomers, Blocked
                                    _listViewType = EnumListViewTypes.Customers;
                                    DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                                               {
                                                                   number = "",
                                                                   title = "",
                                                                   contact = "",
                                                                   phone = "",
                                                                   address = "",
                                                                   city = "",
                                                                   zipcode = "",
                                                                   searchHiddenFlag = false,
                                                                   searchBlockedFlag = true,
                                                                   searchDeletedFlag = false,
                                                                   searchCreditMaxFlag = true
                                                               });
                                    // Recorded after the request, so a failing request leaves the
                                    // earlier search type unchanged.
                                    _customerLastSearchType = EnumCustomerSearchTypes.FindFastBlocked;
                                    break;
                                // Hidden branch: same request shape, with searchHiddenFlag as the
                                // only true status flag.
                                case 3: // Cutsomers, Hidden
                                    _listViewType = EnumListViewTypes.Customers;
                                    DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                                               {
                                                                   number = "",
                                                                   title = "",
                                                                   contact = "",
                                                                   phone = "",
                                                                   address = "",
                                                                   city = "",
                                                                   zipcode = "",
                                                                   searchHiddenFlag = true,
                                                                   searchBlockedFlag = false,
                                                                   searchDeletedFlag = false,
                                                                   searchCreditMaxFlag = true
                                                               });
                                    _customerLastSearchType = EnumCustomerSearchTypes.FindFastHidden;
                                    break;
                                // Deleted branch: same request shape, with searchDeletedFlag as
                                // the only true status flag.
                                case 4: // Cutsomers, Deleted
                                    _listViewType = EnumListViewTypes.Customers;
                                    DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                                               {
                                                                   number = "",
                                                                   title = "",
                                                                   contact = "",
                                                                   phone = "",
                                                                   address = "",
                                                                   city = "",
                                                                   zipcode = "",
                                                                   searchHiddenFlag = false,
                                                                   searchBlockedFlag = false,
                                                                   searchDeletedFlag = true, 
                                                                   searchCreditMaxFlag = true
                                                               });
                                    break;
                            }
                        }
                        break;
                }
                // Reached after every outcome that does not throw, including unhandled buttons, a
                // null node and unknown Tag values, so the wait cursor is cleared on the normal
                // path.
                Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                // The cursor is reset before ShowGeneralError runs, so it is already back to
                // Default while the error is reported.
                Cursor = Cursors.Default;
                ShowGeneralError("100094", err);
            }
        }

        #endregion

        #region TreeViewItemsFolders

        /// <summary>
        /// Runs on mouse-up over the items folder tree. For any node under a left release, it first
        /// switches the content area to the list view with the search panel shown. It then works
        /// out the renter scope from the logged-on business partner, and finally lets the node's
        /// Tag (1 to 8) pick an item search, the item masters view or the item tree view. Branch 8
        /// hides the search panel again after the common visibility step.
        /// </summary>
        private void TreeViewItemsFoldersMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var tv = (TreeView) sender;
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        TreeNode node = tv.GetNodeAt(e.X, e.Y);
                        if (node != null)
                        {
                            // These three visibility changes run for every node, before its Tag is
                            // looked at. Even an unknown Tag therefore swaps the tree for the list
                            // view and shows the search panel, and branch 8 relies on running
                            // after them to hide the panel again.
                            _listViewContent.Visible = true;
                            _treeviewItems.Visible = false;
                            _panelSearch.Visible = true;

                            /********************************************************************
                            // Here we know if user is Renter or FranchiseGiver !
                            *********************************************************************/
                            long renterId = 0;
                            // renters starts null and renterId starts 0. A business partner type
                            // not covered by the switch below leaves both as they are, and the
                            // item searches then receive exactly those values.
                            long[] renters = null;
                            // Derives the renter scope from the logon. Example: a Renter whose
                            // BusinessPartnerId is 42 gives renterId 42 and renters {42}. A
                            // FranchiseGiver or RenterOrganisation gives renterId 0 and renters
                            // set to _renterList.
                            switch (_currentLogonInfo.BusinessPartnerType) 
                            {
                                case WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
                                    renterId = _currentLogonInfo.BusinessPartnerId;
                                    // A one-element array holding the partner's own id, so renters
                                    // and renterId describe the same single renter.
                                    renters = new long[1];
                                    renters[0] = _currentLogonInfo.BusinessPartnerId;
                                    break;
                                case WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver:
                                    // No single renter id is used for this partner type; the scope
                                    // comes from _renterList instead.
                                    renterId = 0;
                                    renters = _renterList;
                                    break;
                                case WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation:
                                    // RenterOrganisation is handled exactly like FranchiseGiver:
                                    // renterId 0 and renters taken from _renterList.
                                    renterId = 0;
                                    renters = _renterList;
                                    break;
                            }
                            // Tag is unboxed to Int32 under the same rules as the customer tree:
                            // null or non-int Tags throw into the catch, and values outside 1 to 8
                            // do nothing past the visibility step above.
                            switch ((Int32)node.Tag)
                            {
                                case 1: // Items, All
                                    // Branches 1 to 3 share one request shape. They differ only in
                                    // searchItemTypes (Both, Rent, Sale) and in the last search
                                    // type they record.
                                    _listViewType = EnumListViewTypes.ItemObjects;
                                    // The search panel and list columns are built before the data
                                    // request in every item branch that requests data, so the
                                    // columns are in place when the list is filled.
                                    BuildSearchPanelItemObjects();
                                    BuildListViewColumnsItemObjects();
                                    // All, Rent and Sale send searchDeletedFlag true with
                                    // deletedFlag false. The Deleted branch keeps
                                    // searchDeletedFlag true and sets deletedFlag true, and that
                                    // is the only difference from this request.
                                    DataGetListOfItemObjectsNew(new SearchFor_ListOfItemObjectsNew
                                                                   {
                                                                       renterId = renterId,
                                                                       renters = renters,
                                                                       objectNumber = "",
                                                                       objectTitle = "",
                                                                       objectDescription = "",
                                                                       itemNumber = "",
                                                                       itemGroupTitle = "",
                                                                       searchDeletedFlag = true,
                                                                       deletedFlag = false,
                                                                       searchMoveFromRenterFlag = false,
                                                                       searchItemTypes = EnumSearchItemTypes.Both
                                                                   });
                                    // Written only after the request returns; an exception from
                                    // DataGetListOfItemObjectsNew skips this assignment and leaves
                                    // the previous value.
                                    _itemObjectLastSearchType = EnumItemObjectSearchTypes.FindFastAll;
                                    break;
                                case 2: // Items, Rent
                                    _listViewType = EnumListViewTypes.ItemObjects;
                                    BuildSearchPanelItemObjects();
                                    BuildListViewColumnsItemObjects();
                                    // Uses the same renterId and renters worked out above; only
                                    // searchItemTypes changes to Rent.
                                    DataGetListOfItemObjectsNew(new SearchFor_ListOfItemObjectsNew
                                                                   {
                                                                       renterId = renterId,
                                                                       renters = renters,
                                                                       objectNumber = "",
                                                                       objectTitle = "",
                                                                       objectDescription = "",
                                                                       itemNumber = "",
                                                                       itemGroupTitle = "",
                                                                       searchDeletedFlag = true,
                                                                       deletedFlag = false,
                                                                       searchMoveFromRenterFlag = false,
                                                                       searchItemTypes = EnumSearchItemTypes.Rent
                                                                   });
                                    _itemObjectLastSearchType = EnumItemObjectSearchTypes.FindFastRent;
                                    break;
                                case 3: // Items, Sale
                                    _listViewType = EnumListViewTypes.ItemObjects;
                                    BuildSearchPanelItemObjects();
                                    BuildListViewColumnsItemObjects();
                                    // Sale request: identical to All apart from searchItemTypes
                                    // set to Sale.
                                    DataGetListOfItemObjectsNew(new SearchFor_ListOfItemObjectsNew
                                                                   {
                                                                       renterId = renterId,
                                                                       renters = renters,
                                                                       objectNumber = "",
                                                                       objectTitle = "",
                                                                       objectDescription = "",
                                                                       itemNumber = "",
                                                                       itemGroupTitle = "",
                                                                       searchDeletedFlag = true,
                                                                       deletedFlag = false,
                                                                       searchMoveFromRenterFlag = false,
                                                                       searchItemTypes = EnumSearchItemTypes.Sale
                                                                   });
                                    _itemObjectLastSearchType = EnumItemObjectSearchTypes.FindFastSale;
                                    break;
                                case 4: // Items, Service
                                    _listViewType = EnumListViewTypes.ItemObjects;
                                    BuildSearchPanelItemObjects();
                                    BuildListViewColumnsItemObjects();
                                    // Service and Repair use a different loader. It takes the
                                    // renters array and a case type instead of a search record,
                                    // and renterId is not passed. For a Renter the scope therefore
                                    // comes from the one-element array alone, and for an uncovered
                                    // partner type it is null.
                                    DataGetListOfItemObjectsWithCases(
                                        renters,
                                        EnumMessageCaseTypes.Service);
                                    break;
                                case 5: // Items, Repair
                                    _listViewType = EnumListViewTypes.ItemObjects;
                                    BuildSearchPanelItemObjects();
                                    BuildListViewColumnsItemObjects();
                                    // Same as the Service branch with EnumMessageCaseTypes.Repair
                                    // as the case type.
                                    DataGetListOfItemObjectsWithCases(
                                        renters,
                                        EnumMessageCaseTypes.Repair);
                                    break;
                                case 6: // Items, Deleted
                                    _listViewType = EnumListViewTypes.ItemObjects;
                                    BuildSearchPanelItemObjects();
                                    BuildListViewColumnsItemObjects();
                                    // Deleted request: the same as All (Both item types) except
                                    // deletedFlag is true.
                                    DataGetListOfItemObjectsNew(new SearchFor_ListOfItemObjectsNew
                                                                   {
                                                                       renterId = renterId,
                                                                       renters = renters,
                                                                       objectNumber = "",
                                                                       objectTitle = "",
                                                                       objectDescription = "",
                                                                       itemNumber = "",
                                                                       itemGroupTitle = "",
                                                                       searchDeletedFlag = true,
                                                                       deletedFlag = true,
                                                                       searchMoveFromRenterFlag = false,
                                                                       searchItemTypes = EnumSearchItemTypes.Both
                                                                   });
                                    break;
                                case 7: // Items, ItemMasters
                                    // Item masters switch _listViewType to ItemMasters and use
                                    // their own panel and column builders; this branch issues no
                                    // data request.
                                    _listViewType = EnumListViewTypes.ItemMasters;
                                    BuildSearchPanelItemMasters();
                                    BuildListViewColumnsMasterItems();
                                    break;
                                case 8: // ItemTreeStructure
                                    // The tree-structure view hides the search panel that was made
                                    // visible before the switch, then builds the item tree and
                                    // requests its nodes.
                                    _listViewType = EnumListViewTypes.ItemTreeStructure;
                                    _panelSearch.Visible = false;
                                    BuildTreeViewItems();
                                    // The request starts from treeNodeId 1 on every click of this
                                    // node, whatever was shown before.
                                    DataGetListOfTreeNodes(new SearchFor_ListOfTreeNodes
                                                               {
                                                                   treeNodeId = 1
                                                               });
                                    break;
                            }
                        }
                        break;
                }
                // Restores the cursor after any non-throwing path, including a null node or
                // unhandled button.
                Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                Cursor = Cursors.Default;
                // Cursor is reset first; 100095 is the code this handler reports, distinct from
                // the other handlers in this file.
                ShowGeneralError("100095", err);
            }
        }

        #endregion

        #region TreeViewCasesFolders

        /// <summary>
        /// Runs on mouse-up over the cases folder tree. The node's Tag picks a message-case list: 1
        /// to 4 request active cases, 5 to 8 closed cases and 9 cases with neither flag set. Tag 10
        /// prepares the upcoming view. Branches 1 to 9 each title the panel from the clicked node's
        /// text, rebuild the case search panel, build columns, request the list and record the last
        /// search type.
        /// </summary>
        private void TreeViewCasesFoldersMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var tv = (TreeView) sender;
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        TreeNode node = tv.GetNodeAt(e.X, e.Y);
                        if (node != null)
                        {
                            // Same Tag unboxing as the other trees; values outside 1 to 10 leave
                            // the view untouched.
                            switch ((Int32) node.Tag)
                            {
                                case 1: // Service
                                    _listViewType = EnumListViewTypes.MessageCases;
                                    // The panel title is the node's visible text, so changing the
                                    // label of a tree node also changes the panel title for that
                                    // list.
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelCases();
                                    // Active lists (branches 1 to 4 and 9) use
                                    // BuildListViewColumnsCases; closed lists (5 to 8) use
                                    // BuildListViewColumnsCasesClosed.
                                    BuildListViewColumnsCases();
                                    // Active lists are requested with searchActiveFlag true and
                                    // searchClosedFlag false. In every branch of this handler the
                                    // four text filters are empty, serviceGroupIds is null and
                                    // both printed flags are false.
                                    DataGetListOfMessageCases(new SearchFor_ListOfMessageCases
                                                                  {
                                                                      messageCaseNumber = "",
                                                                      messageCaseTitle = "",
                                                                      itemObjectNumber = "",
                                                                      itemObjectTitle = "",
                                                                      type = EnumMessageCaseTypes.Service,
                                                                      serviceGroupIds = null,
                                                                      searchActiveFlag = true,
                                                                      searchClosedFlag = false,
                                                                      searchPrintedFlag = false,
                                                                      printedFlag = false
                                                                  });
                                    // Recorded after the request returns, so a failed request
                                    // keeps the previous search type.
                                    _messageCaseLastSearchType = EnumMessageCaseSearchTypes.FindFastActiveService;
                                    break;
                                case 2: // Repair
                                    _listViewType = EnumListViewTypes.MessageCases;
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelCases();
                                    BuildListViewColumnsCases();
                                    // Repair request: identical to Service except for the case
                                    // type.
                                    DataGetListOfMessageCases(new SearchFor_ListOfMessageCases
                                                                  {
                                                                      messageCaseNumber = "",
                                                                      messageCaseTitle = "",
                                                                      itemObjectNumber = "",
                                                                      itemObjectTitle = "",
                                                                      type = EnumMessageCaseTypes.Repair,
                                                                      serviceGroupIds = null,
                                                                      searchActiveFlag = true,
                                                                      searchClosedFlag = false,
                                                                      searchPrintedFlag = false,
                                                                      printedFlag = false
                                                                  });
                                    _messageCaseLastSearchType = EnumMessageCaseSearchTypes.FindFastActiveRepair;
                                    break;
                                case 3: // General
                                    _listViewType = EnumListViewTypes.MessageCases;
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelCases();
                                    BuildListViewColumnsCases();
                                    // General request: identical to Service except for the case
                                    // type.
                                    DataGetListOfMessageCases(new SearchFor_ListOfMessageCases
                                                                  {
                                                                      messageCaseNumber = "",
                                                                      messageCaseTitle = "",
                                                                      itemObjectNumber = "",
                                                                      itemObjectTitle = "",
                                                                      type = EnumMessageCaseTypes.General,
                                                                      serviceGroupIds = null,
                                                                      searchActiveFlag = true,
                                                                      searchClosedFlag = false,
                                                                      searchPrintedFlag = false,
                                                                      printedFlag = false
                                                                  });
                                    _messageCaseLastSearchType = EnumMessageCaseSearchTypes.FindFastActiveGeneral;
                                    break;
                                case 4: // All
                                    _listViewType = EnumListViewTypes.MessageCases;
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelCases();
                                    BuildListViewColumnsCases();
                                    // The All branches pass -1 cast into EnumMessageCaseTypes
                                    // instead of a named type. C# allows any int to be cast to an
                                    // enum, so this compiles whether or not -1 is a declared
                                    // member.
                                    DataGetListOfMessageCases(new SearchFor_ListOfMessageCases
                                                                  {
                                                                      messageCaseNumber = "",
                                                                      messageCaseTitle = "",
                                                                      itemObjectNumber = "",
                                                                      itemObjectTitle = "",
                                                                      type = (EnumMessageCaseTypes) (-1),
                                                                      serviceGroupIds = null,
                                                                      searchActiveFlag = true,
                                                                      searchClosedFlag = false,
                                                                      searchPrintedFlag = false,
                                                                      printedFlag = false
                                                                  });
                                    _messageCaseLastSearchType = EnumMessageCaseSearchTypes.FindFastActiveAll;
                                    break;
                                case 5: // Service Closed
                                    _listViewType = EnumListViewTypes.MessageCases;
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelCases();
                                    BuildListViewColumnsCasesClosed();
                                    // Closed branches reverse the flag pair, with searchActiveFlag
                                    // false and searchClosedFlag true; the case type still comes
                                    // from the branch.
                                    DataGetListOfMessageCases(new SearchFor_ListOfMessageCases
                                                                  {
                                                                      messageCaseNumber = "",
                                                                      messageCaseTitle = "",
                                                                      itemObjectNumber = "",
                                                                      itemObjectTitle = "",
                                                                      type = EnumMessageCaseTypes.Service,
                                                                      serviceGroupIds = null,
                                                                      searchActiveFlag = false,
                                                                      searchClosedFlag = true,
                                                                      searchPrintedFlag = false,
                                                                      printedFlag = false
                                                                  });
                                    // Each closed branch records its own FindFastClosed value,
                                    // matching the case type it requested.
                                    _messageCaseLastSearchType = EnumMessageCaseSearchTypes.FindFastClosedService;
                                    break;
                                case 6: // Repair Closed
                                    _listViewType = EnumListViewTypes.MessageCases;
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelCases();
                                    BuildListViewColumnsCasesClosed();
                                    DataGetListOfMessageCases(new SearchFor_ListOfMessageCases
                                                                  {
                                                                      messageCaseNumber = "",
                                                                      messageCaseTitle = "",
                                                                      itemObjectNumber = "",
                                                                      itemObjectTitle = "",
                                                                      type = EnumMessageCaseTypes.Repair,
                                                                      serviceGroupIds = null,
                                                                      searchActiveFlag = false,
                                                                      searchClosedFlag = true,
                                                                      searchPrintedFlag = false,
                                                                      printedFlag = false
                                                                  });
                                    _messageCaseLastSearchType = EnumMessageCaseSearchTypes.FindFastClosedRepair;
                                    break;
                                case 7: // General Closed
                                    _listViewType = EnumListViewTypes.MessageCases;
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelCases();
                                    BuildListViewColumnsCasesClosed();
                                    DataGetListOfMessageCases(new SearchFor_ListOfMessageCases
                                                                  {
                                                                      messageCaseNumber = "",
                                                                      messageCaseTitle = "",
                                                                      itemObjectNumber = "",
                                                                      itemObjectTitle = "",
                                                                      type = EnumMessageCaseTypes.General,
                                                                      serviceGroupIds = null,
                                                                      searchActiveFlag = false,
                                                                      searchClosedFlag = true,
                                                                      searchPrintedFlag = false,
                                                                      printedFlag = false
                                                                  });
                                    _messageCaseLastSearchType = EnumMessageCaseSearchTypes.FindFastClosedGeneral;
                                    break;
                                case 8: // All Closed
                                    _listViewType = EnumListViewTypes.MessageCases;
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelCases();
                                    BuildListViewColumnsCasesClosed();
                                    // All Closed combines the -1 type with the closed flag pair.
                                    DataGetListOfMessageCases(new SearchFor_ListOfMessageCases
                                                                  {
                                                                      messageCaseNumber = "",
                                                                      messageCaseTitle = "",
                                                                      itemObjectNumber = "",
                                                                      itemObjectTitle = "",
                                                                      type = (EnumMessageCaseTypes) (-1),
                                                                      serviceGroupIds = null,
                                                                      searchActiveFlag = false,
                                                                      searchClosedFlag = true,
                                                                      searchPrintedFlag = false,
                                                                      printedFlag = false
                                                                  });
                                    _messageCaseLastSearchType = EnumMessageCaseSearchTypes.FindFastClosedAll;
                                    break;
                                case 9: // All Admin
                                    _listViewType = EnumListViewTypes.MessageCases;
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelCases();
                                    BuildListViewColumnsCases();
                                    // All Admin is the only branch with both searchActiveFlag and
                                    // searchClosedFlag false, combined with the -1 type, and it
                                    // records FindFastAll.
                                    DataGetListOfMessageCases(new SearchFor_ListOfMessageCases
                                                                  {
                                                                      messageCaseNumber = "",
                                                                      messageCaseTitle = "",
                                                                      itemObjectNumber = "",
                                                                      itemObjectTitle = "",
                                                                      type = (EnumMessageCaseTypes) (-1),
                                                                      serviceGroupIds = null,
                                                                      searchActiveFlag = false,
                                                                      searchClosedFlag = false,
                                                                      searchPrintedFlag = false,
                                                                      printedFlag = false
                                                                  });
                                    _messageCaseLastSearchType = EnumMessageCaseSearchTypes.FindFastAll;
                                    break;
                                case 10: // Upcomming
                                    // Upcoming uses its own list view type, search panel and
                                    // column builders, and this branch sends no request.
                                    _listViewType = EnumListViewTypes.MessageCasesUpcomming;
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelCasesUpcomming();
                                    BuildListViewColumnsCasesUpcomming();
                                    break;
                            }
                        }
                        break;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                Cursor = Cursors.Default;
                // Cursor reset before reporting with this handler's code 100096.
                ShowGeneralError("100096", err);
            }
        }

        #endregion

        #region TreeViewMessagesFolders

        /// <summary>
        /// Runs on mouse-up over the messages folder tree. Each of the five Tags picks a folder
        /// type, and every request sends messageFolderId 0 with only messageFolderType changing.
        /// The list view type and columns follow the folder: mails for Inbox, Send and Deleted,
        /// tasks for Task and TaskEnded. No search panel is built in this handler.
        /// </summary>
        private void TreeViewMessagesFoldersMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var tv = (TreeView) sender;
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        TreeNode node = tv.GetNodeAt(e.X, e.Y);
                        if (node != null)
                        {
                            // Same Tag unboxing rules as the other trees; values outside 1 to 5 do
                            // nothing.
                            switch ((Int32) node.Tag)
                            {
                                case 1: // Inbox
                                    _listViewType = EnumListViewTypes.MessageMails;
                                    // Titles here come from _myResourceManager instead of the node
                                    // text. Inbox and Send share the mail title key, Task and
                                    // TaskEnded share the task key, and Deleted has its own key.
                                    SetPanelContentTitle(_myResourceManager.GetString("ObjectMessageMailTitlePlural"));
                                    BuildListViewColumnsMessageMails();
                                    // messageFolderId is 0 in every branch; the folder is told
                                    // apart only by messageFolderType.
                                    DataGetListOfMessagesInFolder(new SearchFor_ListOfMessagesInFolder
                                                                      {
                                                                          messageFolderId = 0,
                                                                          messageFolderType =
                                                                              EnumMessageFolderTypes.MessageFolder
                                                                      });
                                    break;
                                case 2: // Task
                                    // Task and TaskEnded both use the MessageTasks list type and
                                    // the task columns; only the folder type differs.
                                    _listViewType = EnumListViewTypes.MessageTasks;
                                    SetPanelContentTitle(_myResourceManager.GetString("ObjectMessageTaskTitlePlural"));
                                    BuildListViewColumnsMessageTasks();
                                    DataGetListOfMessagesInFolder(new SearchFor_ListOfMessagesInFolder
                                                                      {
                                                                          messageFolderId = 0,
                                                                          messageFolderType =
                                                                              EnumMessageFolderTypes.TaskFolder
                                                                      });
                                    break;
                                case 3: // TaskEnded
                                    _listViewType = EnumListViewTypes.MessageTasks;
                                    SetPanelContentTitle(_myResourceManager.GetString("ObjectMessageTaskTitlePlural"));
                                    BuildListViewColumnsMessageTasks();
                                    DataGetListOfMessagesInFolder(new SearchFor_ListOfMessagesInFolder
                                                                      {
                                                                          messageFolderId = 0,
                                                                          messageFolderType =
                                                                              EnumMessageFolderTypes.TaskEndedFolder
                                                                      });
                                    break;
                                case 4: // Send
                                    _listViewType = EnumListViewTypes.MessageMails;
                                    SetPanelContentTitle(_myResourceManager.GetString("ObjectMessageMailTitlePlural"));
                                    // Send keeps the MessageMails list type but uses its own
                                    // column builder, BuildListViewColumnsMessageMailsSend.
                                    BuildListViewColumnsMessageMailsSend();
                                    DataGetListOfMessagesInFolder(new SearchFor_ListOfMessagesInFolder
                                                                      {
                                                                          messageFolderId = 0,
                                                                          messageFolderType =
                                                                              EnumMessageFolderTypes.MessageSendFolder
                                                                      });
                                    break;
                                case 5: // Deleted
                                    // Deleted is shown with the MessageMails type and the Inbox
                                    // column layout, under its own resource title.
                                    _listViewType = EnumListViewTypes.MessageMails;
                                    SetPanelContentTitle(
                                        _myResourceManager.GetString("ObjectMessageDeletedTitlePlural"));
                                    BuildListViewColumnsMessageMails();
                                    DataGetListOfMessagesInFolder(new SearchFor_ListOfMessagesInFolder
                                                                      {
                                                                          messageFolderId = 0,
                                                                          messageFolderType =
                                                                              EnumMessageFolderTypes.DeletedFolder
                                                                      });
                                    break;
                            }
                        }
                        break;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                Cursor = Cursors.Default;
                // Cursor reset before reporting with code 100097.
                ShowGeneralError("100097", err);
            }
        }

        #endregion

        #region TreeViewFinanceFolders

        /// <summary>
        /// Runs on mouse-up over the finance folder tree. Every branch first sets _mainMenuType to
        /// Finance and _listViewType to Invoices or Reports, then builds the matching panel and
        /// columns. Tags 2 and 3 request predefined invoice lists for the logged-on partner. Tags 5
        /// to 10 request reports by a category string, and tags 1 and 4 only build the panel and
        /// columns.
        /// </summary>
        private void TreeViewFinanceFoldersMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var tv = (TreeView) sender;
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        TreeNode node = tv.GetNodeAt(e.X, e.Y);
                        if (node != null)
                        {
                            switch ((Int32) node.Tag)
                            {
                                case 1: // LatestInvoices
                                    _mainMenuType = EnumMainMenuTypes.Finance;
                                    _listViewType = EnumListViewTypes.Invoices;
                                    // Branches 1 and 4 to 10 title the panel from the node text;
                                    // branches 2 and 3 use a fixed literal instead.
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelInvoices();
                                    BuildListViewColumnsInvoices();
                                    break;
                                case 2: // All Invoices of this Month
                                    _mainMenuType = EnumMainMenuTypes.Finance;
                                    _listViewType = EnumListViewTypes.Invoices;
                                    SetPanelContentTitle("Fakturaer");
                                    BuildSearchPanelInvoices();
                                    BuildListViewColumnsInvoices();
                                    // searchBpType is declared inside this case section, but its
                                    // scope is the whole switch block. That is why branch 3 can
                                    // assign it without redeclaring it. Branch 3 must still assign
                                    // it itself, because this assignment does not run when control
                                    // enters at case 3.
                                    WebReferenceItem.EnumBusinessPartnerTypes searchBpType;
                                    // The logon enum is converted to the item service's enum by
                                    // its underlying number. The two enum types must keep the same
                                    // numbering for this to name the same partner type.
                                    searchBpType = (WebReferenceItem.EnumBusinessPartnerTypes) (_currentLogonInfo.BusinessPartnerType);
                                    // businessPartnerType and searchBusinessPartnerType receive
                                    // the same converted value. The list is ordered by element
                                    // number descending and capped by
                                    // EnumMaxNumberOfListElements.General.
                                    DataGetListOfInvoicesPredefined(new SearchFor_ListOfInvoicesPredefined
                                                                        {
                                                                            businessPartnerType =
                                                                                (WebReferenceItem.EnumBusinessPartnerTypes)
                                                                                _currentLogonInfo.BusinessPartnerType,
                                                                            businessPartnerId =
                                                                                _currentLogonInfo.BusinessPartnerId,
                                                                            searchBusinessPartnerType =
                                                                                searchBpType,
                                                                            predefinedSearchType =
                                                                                EnumInvoicePredefinedSearchTypes.
                                                                                FindFastThisMonth,
                                                                            orderByType =
                                                                                EnumInvoiceGetListOrderByTypes.
                                                                                ElementNumber, orderByDescendingFlag = true,
                                                                            maxElements =
                                                                                EnumMaxNumberOfListElements.General
                                                                        });
                                    // Recorded after the request returns; a thrown request leaves
                                    // _invoiceLastSearchType unchanged.
                                    _invoiceLastSearchType = EnumInvoiceSearchTypes.FindFastThisMonth;
                                    break;
                                case 3: // All Invoices Ever Made
                                    _mainMenuType = EnumMainMenuTypes.Finance;
                                    _listViewType = EnumListViewTypes.Invoices;
                                    SetPanelContentTitle("Fakturaer");
                                    BuildSearchPanelInvoices();
                                    BuildListViewColumnsInvoices();
                                    // Needed for definite assignment. Apart from this, branch 3
                                    // differs from branch 2 only in FindAll as both the predefined
                                    // search type and the recorded last search type.
                                    searchBpType = (WebReferenceItem.EnumBusinessPartnerTypes) (_currentLogonInfo.BusinessPartnerType);
                                    DataGetListOfInvoicesPredefined(new SearchFor_ListOfInvoicesPredefined
                                                                        {
                                                                            businessPartnerType =
                                                                                (WebReferenceItem.EnumBusinessPartnerTypes)
                                                                                _currentLogonInfo.BusinessPartnerType,
                                                                            businessPartnerId =
                                                                                _currentLogonInfo.BusinessPartnerId,
                                                                            searchBusinessPartnerType =
                                                                                searchBpType,
                                                                            predefinedSearchType =
                                                                                EnumInvoicePredefinedSearchTypes.
                                                                                FindAll,
                                                                            orderByType =
                                                                                EnumInvoiceGetListOrderByTypes.
                                                                                ElementNumber, orderByDescendingFlag = true,
                                                                            maxElements =
                                                                                EnumMaxNumberOfListElements.General
                                                                        });
                                    _invoiceLastSearchType = EnumInvoiceSearchTypes.FindAll;
                                    break;
                                case 4: // Main Reports
                                    _mainMenuType = EnumMainMenuTypes.Finance;
                                    _listViewType = EnumListViewTypes.Reports;
                                    SetPanelContentTitle(node.Text);
                                    // Main Reports builds the report panel and columns and sends
                                    // no report request in this branch.
                                    BuildSearchPanelReports();
                                    BuildListViewColumnsReports();
                                    break;
                                case 5: // All Reports
                                    _mainMenuType = EnumMainMenuTypes.Finance;
                                    _listViewType = EnumListViewTypes.Reports;
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelReports();
                                    BuildListViewColumnsReports();
                                    // Report branches 5 to 10 share the same setup. They differ
                                    // only in the category string passed to DataGetListOfReports
                                    // along with the logged-on partner id.
                                    DataGetListOfReports(_currentLogonInfo.BusinessPartnerId, "Orders");
                                    break;
                                case 6: // Items Reports
                                    _mainMenuType = EnumMainMenuTypes.Finance;
                                    _listViewType = EnumListViewTypes.Reports;
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelReports();
                                    BuildListViewColumnsReports();
                                    // Example: releasing over the node tagged 6 loads the report
                                    // list for category "Items" under the node's own label as
                                    // panel title.
                                    DataGetListOfReports(_currentLogonInfo.BusinessPartnerId, "Items");
                                    break;
                                case 7: // Customer Reports
                                    _mainMenuType = EnumMainMenuTypes.Finance;
                                    _listViewType = EnumListViewTypes.Reports;
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelReports();
                                    BuildListViewColumnsReports();
                                    DataGetListOfReports(_currentLogonInfo.BusinessPartnerId, "Customers");
                                    break;
                                case 8: // Finance Reports
                                    _mainMenuType = EnumMainMenuTypes.Finance;
                                    _listViewType = EnumListViewTypes.Reports;
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelReports();
                                    BuildListViewColumnsReports();
                                    DataGetListOfReports(_currentLogonInfo.BusinessPartnerId, "Finance");
                                    break;
                                case 9: // Misc Reports
                                    _mainMenuType = EnumMainMenuTypes.Finance;
                                    _listViewType = EnumListViewTypes.Reports;
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelReports();
                                    BuildListViewColumnsReports();
                                    DataGetListOfReports(_currentLogonInfo.BusinessPartnerId, "Misc");
                                    break;
                                case 10: // All Reports
                                    _mainMenuType = EnumMainMenuTypes.Finance;
                                    _listViewType = EnumListViewTypes.Reports;
                                    SetPanelContentTitle(node.Text);
                                    BuildSearchPanelReports();
                                    BuildListViewColumnsReports();
                                    DataGetListOfReports(_currentLogonInfo.BusinessPartnerId, "All");
                                    break;
                            }
                        }
                        break;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                Cursor = Cursors.Default;
                // Cursor reset before reporting with code 100098.
                ShowGeneralError("100098", err);
            }
        }

        #endregion

        #endregion TreeView Events

        #region ListView Events

        #region ListViewShortCuts Events

        /// <summary>
        /// Handles a click on the shortcut list. The first selected item's Tag picks a window to
        /// open through _formLauncher. Tags 1 to 3 open order, customer and add-item windows with
        /// ElementId 0. Tags 4 to 6 all open ReportRenterStatistics and differ only by ElementId 1,
        /// 2 or 3. Unlike the tree handlers, this one does not set the wait cursor.
        /// </summary>
        private void ListviewShortCutsClick(object sender, EventArgs e)
        {
            try
            {
                var listView = (ListView)sender;
                // Guards the index below: a click can arrive with nothing selected, and
                // SelectedItems[0] would then throw.
                if (listView.SelectedItems.Count > 0)
                {                    
                    // With several items selected, only the first in the selection collection is
                    // used.
                    ListViewItem selectedItem = listView.SelectedItems[0];
                    // Tag is unboxed to Int32; a null or non-int Tag throws into the catch, and
                    // values outside 1 to 6 do nothing.
                    switch ((Int32) selectedItem.Tag)
                    {
                        case 1: // New Order
                            // The target is handed over through the shared _formLauncher fields,
                            // not as arguments to LaunchWindow. The assignments must therefore
                            // come before the call.
                            _formLauncher.WindowType = EnumWindowTypes.OrderDetail;
                            _formLauncher.ElementId = 0;
                            LaunchWindow();
                            break;
                        case 2: // New Customer
                            _formLauncher.WindowType = EnumWindowTypes.CustomerDetail;
                            _formLauncher.ElementId = 0;
                            LaunchWindow();
                            break;
                        case 3: // New Item
                            _formLauncher.WindowType = EnumWindowTypes.AddItem;
                            _formLauncher.ElementId = 0;
                            LaunchWindow();
                            break;
                        case 4: // Customer Statistics
                            _formLauncher.WindowType = EnumWindowTypes.ReportRenterStatistics;
                            // Tags 4, 5 and 6 share the ReportRenterStatistics window type, and
                            // ElementId is the only value that tells the three apart.
                            _formLauncher.ElementId = 1;
                            LaunchWindow();
                            break;
                        case 5: // Items Statistics
                            _formLauncher.WindowType = EnumWindowTypes.ReportRenterStatistics;
                            _formLauncher.ElementId = 2;
                            LaunchWindow();
                            break;
                        case 6: 
                            _formLauncher.WindowType = EnumWindowTypes.ReportRenterStatistics;
                            _formLauncher.ElementId = 3;
                            LaunchWindow();
                            break;
                    }                    
                }
            }
            catch (Exception err)
            {
                Cursor = Cursors.Default;
                // Reports with code 100099; the cursor is set to Default first as in the other
                // handlers.
                ShowGeneralError("100099", err);
            }
        }

        #endregion ListViewShortCuts Events

        #region ListViewRecent Events

        /// <summary>
        /// Opens the window recorded at the clicked row of _myRecentList. The row index is used
        /// directly as the list index, so the list view rows must stay in the same order as
        /// _myRecentList. If they do not, the wrong entry is opened, or an out-of-range index
        /// throws and the catch reports it.
        /// </summary>
        private void ListviewShortCutsRecentClick(object sender, EventArgs e)
        {
            try
            {
                var listView = (ListView) sender;
                // Guards SelectedIndices[0] against a click with no selected row.
                if (listView.SelectedIndices.Count > 0)
                {
                    // The int row index is widened to Int64 before indexing; only the first
                    // selected row is used.
                    Int64 mySelectedIndex = listView.SelectedIndices[0];
                    // WindowType, ObjectId and ReadOnly are all taken from the same recent entry,
                    // with the stored WindowType cast to EnumWindowTypes.
                    _formLauncher.WindowType = (EnumWindowTypes) (_myRecentList[mySelectedIndex].WindowType);
                    _formLauncher.ElementId = _myRecentList[mySelectedIndex].ObjectId;
                    _formLauncher.ReadOnly = _myRecentList[mySelectedIndex].ReadOnly;
                    // LaunchString is cleared so that a value left in the shared _formLauncher by
                    // an earlier launch is not carried into this one.
                    _formLauncher.LaunchString = "";
                    LaunchWindow();
                }
            }
            catch (Exception err)
            {
                // Reports with code 100100. No cursor reset is needed, since this handler never
                // changes the cursor.
                ShowGeneralError("100100", err);
            }
        }

        #endregion ListViewRecent Events

        #endregion ListView Events
    }
}
