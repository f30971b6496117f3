/*
 * Runs the main window's quick searches. When the fast-search button is pressed, the handler reads
 * the active list view (_listViewType) and the selected entry of _comboBoxFastSearch, builds a
 * fixed SearchFor_ request for that pair, and passes it to the matching DataGet... loader. Most
 * list views first set their last sort column index to -1, and after the load store the chosen
 * search in a per-view last-search-type field. Partner id and partner type come from
 * _currentLogonInfo, and item object searches also read _renterList. The whole run is one try
 * block whose catch reports any exception through ShowGeneralError.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace QuaraZo.NetHirePro
{
    /// <summary>
    /// Main Window
    /// </summary>
    public partial class FormMain : Form
    {
        #region Event Handling
        /// <summary>
        /// Gets called when the button start a search operation, executes a predefined search operation
        /// Base depends on the active list view and the save search selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonFastSearchClick(object sender, EventArgs e)
        {
            // One try covers every branch. An exception raised while building a request or inside
            // any DataGet... loader leaves the switch at once and goes to ShowGeneralError.
            // Assignments later in that case, such as the last-search-type field, are then not
            // made.
            try
            {
                // The wait cursor is set before the dispatch so it stays up during the whole load.
                // It is set back to the default at the end of the try block, which is reached only
                // when the chosen branch returns without an exception.
                this.Cursor = Cursors.WaitCursor;
                
                // Dispatch has two levels. The outer switch picks the list view and the inner
                // switch maps the combo box's SelectedIndex to one search by position, so index 0
                // means a different search in each view. An index with no matching case, including
                // -1 when nothing is selected, runs no search. The sort column reset that comes
                // before the inner switch still happens in that case.
                switch (_listViewType)
                {
                   // Every order fast search calls DataGetListOfOrdersPredefined with the
                   // logged-on partner, order type Default, ordering by element number descending
                   // and the General element limit. Only predefinedSearchType and searchDate
                   // change from case to case, so a new order search is normally one more case of
                   // the same shape.
                   case Enums.Client.EnumListViewTypes.Orders:
                        {
							// The reset to -1 runs before the inner switch. It therefore applies
							// even when the selected index matches no case and the order list is
							// not reloaded.
							_orderLastSortColumnIndex = -1;

							// Index 0 to 14 each select one predefined order search. The same
							// index also decides which FindFast value is written to
							// _orderLastSearchType after the load.
							switch (_comboBoxFastSearch.SelectedIndex)
                            {
                                case 0:
	                                // ActiveOrders is not tied to a day, so searchDate is 0. The
	                                // logon partner type is cast to
	                                // WebReferenceItem.EnumBusinessPartnerTypes by its numeric
	                                // value, which is how every request in this handler converts
	                                // it.
	                                DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
										{
											businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
											businessPartnerId = _currentLogonInfo.BusinessPartnerId,
											predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.ActiveOrders,
											searchDate = 0,
											orderType = Enums.Server.EnumOrderTypes.Default,
											orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
											orderByDescendingFlag = true,
											maxElements = Enums.Client.EnumMaxNumberOfListElements.General
										});

                                    // This is set only after DataGetListOfOrdersPredefined has
                                    // returned. It names the fast search that produced the current
                                    // order list, and it keeps its previous value if the load
                                    // throws.
                                    _orderLastSearchType = Enums.Client.EnumOrderSearchTypes.FindFastRunning;
                                    break;
                                // searchDate is local midnight of today as a Windows file time.
                                // DateTime.Now.Date drops the time of day, and ToFileTime converts
                                // that local instant to UTC and counts 100-nanosecond ticks from
                                // the start of the year 1601. A search at 15:30 and one at 08:00
                                // on the same day therefore send the same value.
                                case 1:
									// created today
		                            DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
			                            {
				                            businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
				                            businessPartnerId = _currentLogonInfo.BusinessPartnerId,
				                            predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.CreatedSpecificDate,
				                            searchDate = DateTime.Now.Date.ToFileTime(),
				                            orderType = Enums.Server.EnumOrderTypes.Default,
				                            orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
				                            orderByDescendingFlag = true,
				                            maxElements = Enums.Client.EnumMaxNumberOfListElements.General
			                            });

		                            // The created-today search is stored as FindFastCreatedToday,
		                            // so this index stays linked to that client search type.
		                            _orderLastSearchType = Enums.Client.EnumOrderSearchTypes.FindFastCreatedToday;
                                    break;
                                // Uses the server type EndedSpecificDate with today's midnight
                                // file time, but is stored as FindFastExpiringToday. The two enum
                                // names differ, so match this index by predefinedSearchType when
                                // following it to the server.
                                case 2:
		                            DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
			                            {
				                            businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
				                            businessPartnerId = _currentLogonInfo.BusinessPartnerId,
				                            predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.EndedSpecificDate,
				                            searchDate = DateTime.Now.Date.ToFileTime(),
				                            orderType = Enums.Server.EnumOrderTypes.Default,
				                            orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
				                            orderByDescendingFlag = true,
				                            maxElements = Enums.Client.EnumMaxNumberOfListElements.General
			                            });

		                            // Recorded only after the load succeeds, as for every order
		                            // case.
		                            _orderLastSearchType = Enums.Client.EnumOrderSearchTypes.FindFastExpiringToday;
		                            break;
                                // ReturnedDateExpired sends searchDate 0 rather than today's date.
                                // This matches the other searches here that are not of the
                                // SpecificDate kind.
                                case 3:
		                            DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
			                            {
				                            businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
				                            businessPartnerId = _currentLogonInfo.BusinessPartnerId,
				                            predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.ReturnedDateExpired,
				                            searchDate = 0,
				                            orderType = Enums.Server.EnumOrderTypes.Default,
				                            orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
				                            orderByDescendingFlag = true,
				                            maxElements = Enums.Client.EnumMaxNumberOfListElements.General
			                            });
		                            // Stored as FindFastReturnOverdue for this index.
		                            _orderLastSearchType = Enums.Client.EnumOrderSearchTypes.FindFastReturnOverdue;
		                            break;
                                // DistributedDateExpired also sends searchDate 0. Its client
                                // search type is FindFastDistributedOverdue.
                                case 4:
		                            DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
			                            {
				                            businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
				                            businessPartnerId = _currentLogonInfo.BusinessPartnerId,
				                            predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.DistributedDateExpired,
				                            searchDate = 0,
				                            orderType = Enums.Server.EnumOrderTypes.Default,
				                            orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
				                            orderByDescendingFlag = true,
				                            maxElements = Enums.Client.EnumMaxNumberOfListElements.General
			                            });
		                            // Stored as FindFastDistributedOverdue.
		                            _orderLastSearchType = Enums.Client.EnumOrderSearchTypes.FindFastDistributedOverdue;
		                            break;
                                // DistributedSpecificDate uses the same midnight file time as the
                                // created-today search. A call just after midnight therefore
                                // already sends the new day.
                                case 5:
		                            // distributed today
		                            DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
				                            {
		                            businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
				                            businessPartnerId = _currentLogonInfo.BusinessPartnerId,
				                            predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.DistributedSpecificDate,
				                            searchDate = DateTime.Now.Date.ToFileTime(),
				                            orderType = Enums.Server.EnumOrderTypes.Default,
				                            orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
				                            orderByDescendingFlag = true,
				                            maxElements = Enums.Client.EnumMaxNumberOfListElements.General
			                            });

		                            // Stored as FindFastDistributedToday.
		                            _orderLastSearchType = Enums.Client.EnumOrderSearchTypes.FindFastDistributedToday;
		                            break;
                                // ReturnedSpecificDate with today's midnight file time, recorded
                                // as FindFastReturnedToday.
                                case 6:
		                            // returned today
		                            DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
			                            {
				                            businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
				                            businessPartnerId = _currentLogonInfo.BusinessPartnerId,
				                            predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.ReturnedSpecificDate,
				                            searchDate = DateTime.Now.Date.ToFileTime(),
				                            orderType = Enums.Server.EnumOrderTypes.Default,
				                            orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
				                            orderByDescendingFlag = true,
				                            maxElements = Enums.Client.EnumMaxNumberOfListElements.General
			                            });
		                            // Stored as FindFastReturnedToday.
		                            _orderLastSearchType = Enums.Client.EnumOrderSearchTypes.FindFastReturnedToday;
		                            break;
                                // NotDistributed also sends today's midnight file time in
                                // searchDate. This is the only non-SpecificDate order search here
                                // that passes a date instead of 0.
                                case 7:
		                            DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
			                            {
				                            businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
				                            businessPartnerId = _currentLogonInfo.BusinessPartnerId,
				                            predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.NotDistributed,
				                            searchDate = DateTime.Now.Date.ToFileTime(),
				                            orderType = Enums.Server.EnumOrderTypes.Default,
				                            orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
				                            orderByDescendingFlag = true,
				                            maxElements = Enums.Client.EnumMaxNumberOfListElements.General
			                            });
		                            // Stored as FindFastNotDistributed.
		                            _orderLastSearchType = Enums.Client.EnumOrderSearchTypes.FindFastNotDistributed;
		                            break;
                                // The server type ReturnedRequestOrders with no date is stored on
                                // the client as FindFastInvoiceStop.
                                case 8:
		                            // list invoice stops
		                            DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
			                            {
				                            businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
				                            businessPartnerId = _currentLogonInfo.BusinessPartnerId,
				                            predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.ReturnedRequestOrders,
				                            searchDate = 0,
				                            orderType = Enums.Server.EnumOrderTypes.Default,
				                            orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
				                            orderByDescendingFlag = true,
				                            maxElements = Enums.Client.EnumMaxNumberOfListElements.General
			                            });
		                            // Stored as FindFastInvoiceStop.
		                            _orderLastSearchType = Enums.Client.EnumOrderSearchTypes.FindFastInvoiceStop;
		                            break;
                                // ClosedOrders with searchDate 0 and the same Default order type.
                                // The Transport view further down requests ClosedOrders again with
                                // order type Transport.
                                case 9:
		                            // list orders with closed flag
		                            DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
			                            {
				                            businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
				                            businessPartnerId = _currentLogonInfo.BusinessPartnerId,
				                            predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.ClosedOrders,
				                            searchDate = 0,
				                            orderType = Enums.Server.EnumOrderTypes.Default,
				                            orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
				                            orderByDescendingFlag = true,
				                            maxElements = Enums.Client.EnumMaxNumberOfListElements.General
			                            });
		                            // Stored as FindFastClosed.
		                            _orderLastSearchType = Enums.Client.EnumOrderSearchTypes.FindFastClosed;
		                            break;
                                // DeletedOrders with searchDate 0 for Default orders.
                                case 10:
		                            // list orders with deleted flag
		                            DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
			                            {
				                            businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
				                            businessPartnerId = _currentLogonInfo.BusinessPartnerId,
				                            predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.DeletedOrders,
				                            searchDate = 0,
				                            orderType = Enums.Server.EnumOrderTypes.Default,
				                            orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
				                            orderByDescendingFlag = true,
				                            maxElements = Enums.Client.EnumMaxNumberOfListElements.General
			                            });
		                            // Stored as FindFastDeleted.
		                            _orderLastSearchType = Enums.Client.EnumOrderSearchTypes.FindFastDeleted;
		                            break;
                                // PartnerOwnOrders is sent with the logged-on partner id like
                                // every other order search. Only the predefined type separates it
                                // from case 12.
                                case 11:
		                            // list orders created by partner
		                            DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
			                            {
				                            businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
				                            businessPartnerId = _currentLogonInfo.BusinessPartnerId,
				                            predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.PartnerOwnOrders,
				                            searchDate = 0,
				                            orderType = Enums.Server.EnumOrderTypes.Default,
				                            orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
				                            orderByDescendingFlag = true,
				                            maxElements = Enums.Client.EnumMaxNumberOfListElements.General
			                            });
		                            // Stored as FindFastPartnerOwnOrders.
		                            _orderLastSearchType = Enums.Client.EnumOrderSearchTypes.FindFastPartnerOwnOrders;
		                            break;
                                // PartnerOrders, stored as FindFastPartnerOrders.
                                case 12:
		                            // list partner orders
		                            DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
			                            {
				                            businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
				                            businessPartnerId = _currentLogonInfo.BusinessPartnerId,
				                            predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.PartnerOrders,
				                            searchDate = 0,
				                            orderType = Enums.Server.EnumOrderTypes.Default,
				                            orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
				                            orderByDescendingFlag = true,
				                            maxElements = Enums.Client.EnumMaxNumberOfListElements.General
			                            });
		                            // Stored as FindFastPartnerOrders.
		                            _orderLastSearchType = Enums.Client.EnumOrderSearchTypes.FindFastPartnerOrders;
		                            break;
                                // PortalActiveOrders is stored on the client as FindFastInternet.
                                case 13:
		                            // list orders with portal status flag
		                            DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
			                            {
				                            businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
				                            businessPartnerId = _currentLogonInfo.BusinessPartnerId,
				                            predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.PortalActiveOrders,
				                            searchDate = 0,
				                            orderType = Enums.Server.EnumOrderTypes.Default,
				                            orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
				                            orderByDescendingFlag = true,
				                            maxElements = Enums.Client.EnumMaxNumberOfListElements.General
			                            });
		                            // Stored as FindFastInternet.
		                            _orderLastSearchType = Enums.Client.EnumOrderSearchTypes.FindFastInternet;
		                            break;
                                // Same request as case 13 except that predefinedSearchType is
                                // PortalClosedOrders. It is stored as FindFastInternetClosed.
                                case 14:
		                            // list orders with portal status flag
		                            DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
			                            {
				                            businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
				                            businessPartnerId = _currentLogonInfo.BusinessPartnerId,
				                            predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.PortalClosedOrders,
				                            searchDate = 0,
				                            orderType = Enums.Server.EnumOrderTypes.Default,
				                            orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
				                            orderByDescendingFlag = true,
				                            maxElements = Enums.Client.EnumMaxNumberOfListElements.General
			                            });
		                            // Stored as FindFastInternetClosed.
		                            _orderLastSearchType = Enums.Client.EnumOrderSearchTypes.FindFastInternetClosed;
		                            break;
                            }
                        }
                        // Ends the Orders branch. Without it the outer case would not compile,
                        // because C# does not allow falling through to the next case section.
                        break;
                  	// Customer fast searches send empty strings for every text filter and keep
                  	// searchCreditMaxFlag true. They differ only in which one of the hidden,
                  	// blocked and deleted flags is set.
                  	case Enums.Client.EnumListViewTypes.Customers:
                        {
                            // Customer sort state is reset before the search, whether or not the
                            // index matches a case.
                            _customerLastSortColumnIndex = -1;

							// Index 0 to 3 map to all, blocked, hidden and deleted customers.
							switch (_comboBoxFastSearch.SelectedIndex)
							{
								// All three state flags are false, and the result is recorded as
								// FindFastAll.
								case 0:
									// Empty text fields put no text restriction on the customer
									// request.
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

									// Stored only after DataGetListOfCustomers returns.
									_customerLastSearchType = Enums.Client.EnumCustomerSearchTypes.FindFastAll;
									break;
								// Only searchBlockedFlag is true.
								case 1:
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

									// Stored as FindFastBlocked.
									_customerLastSearchType = Enums.Client.EnumCustomerSearchTypes.FindFastBlocked;
									break;
								// Only searchHiddenFlag is true.
								case 2:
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

									// Stored as FindFastHidden.
									_customerLastSearchType = Enums.Client.EnumCustomerSearchTypes.FindFastHidden;
									break;
								// Only searchDeletedFlag is true.
								case 3:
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

									// Stored as FindFastDeleted.
									_customerLastSearchType = Enums.Client.EnumCustomerSearchTypes.FindFastDeleted;
									break;
                            }
                        }
                        break;

                    // Item object searches are scoped by renter. renterPartnerId and renters are
                    // worked out from the logon partner type once, before the inner switch, and
                    // every item object case below uses them.
                    case Enums.Client.EnumListViewTypes.ItemObjects:
                        {
							// The sort index is reset before the scope is computed, so it is reset
							// even for index 6 when that case ends up loading nothing.
							_itemObjectLastSortColumnIndex = -1;

							// support own and in stock items on franchise giver
							long renterPartnerId = 0;
							// Both start at 0 and null. A partner type not handled below keeps
							// these defaults, and the requests then carry renterId 0 and a null
							// renters array.
							long[] renters = null;
							// The scope depends only on BusinessPartnerType. The partner id is
							// used only in the Renter branch.
							switch (_currentLogonInfo.BusinessPartnerType)
							{
								// A Renter is scoped to itself. Its id goes both into
								// renterPartnerId and into a one-element array, so a partner id of
								// 42 gives renterPartnerId 42 and renters {42}.
								case WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
									// renterPartnerId is later sent as renterId in the
									// SearchFor_ListOfItemObjectsNew requests.
									renterPartnerId = _currentLogonInfo.BusinessPartnerId;
									// A new array is built for each button press, so the request
									// never shares it with _renterList.
									renters = new long[] {_currentLogonInfo.BusinessPartnerId};
									break;
								// A FranchiseGiver has no single renter id here, so 0 is sent
								// together with the _renterList array.
								case WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver:
									renterPartnerId = 0;
									// renters now refers to the same array object as _renterList,
									// and that reference is placed in the requests below.
									renters = _renterList;
									break;
								// RenterOrganisation gets the same scope as FranchiseGiver:
								// renterPartnerId 0 and _renterList.
								case WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation:
									renterPartnerId = 0;
									renters = _renterList;
									break;
							}

							// Index 0 to 6 select all, rent, sale, service cases, repair cases,
							// deleted objects and moved-to-store rent objects.
							switch (_comboBoxFastSearch.SelectedIndex)
							{
								// Both item types and non-deleted objects: searchDeletedFlag is
								// true and deletedFlag false. Case 5 changes only deletedFlag, to
								// true.
								case 0:
									// in stock, empty and rent
									BuildListViewColumnsItemObjects();
									// Text filters are empty strings and searchMoveFromRenterFlag
									// is false in every case except 6.
									DataGetListOfItemObjectsNew(
											new SearchFor_ListOfItemObjectsNew
											{
												renterId = renterPartnerId,
												renters = renters,
												objectNumber = "",
												objectTitle = "",
												objectDescription = "",
												itemNumber = "",
												itemGroupTitle = "",
												searchDeletedFlag = true,
												deletedFlag = false,
												searchMoveFromRenterFlag = false,
												searchItemTypes = Enums.Server.EnumSearchItemTypes.Both
											});

									// Stored as FindFastAll after the load returns.
									_itemObjectLastSearchType = Enums.Client.EnumItemObjectSearchTypes.FindFastAll;
									break;
								// Same request as case 0 with searchItemTypes set to Rent.
								case 1:
									// on rent
									BuildListViewColumnsItemObjects();
									// Only searchItemTypes differs from case 0.
									DataGetListOfItemObjectsNew(
											new SearchFor_ListOfItemObjectsNew
											{
												renterId = renterPartnerId,
												renters = renters,
												objectNumber = "",
												objectTitle = "",
												objectDescription = "",
												itemNumber = "",
												itemGroupTitle = "",
												searchDeletedFlag = true,
												deletedFlag = false,
												searchMoveFromRenterFlag = false,
												searchItemTypes = Enums.Server.EnumSearchItemTypes.Rent
											});

									// Stored as FindFastRent.
									_itemObjectLastSearchType = Enums.Client.EnumItemObjectSearchTypes.FindFastRent;
									break;
								// Same request as case 0 with searchItemTypes set to Sale.
								case 2:
									// on sale
									BuildListViewColumnsItemObjects();
									// Only searchItemTypes differs from case 0.
									DataGetListOfItemObjectsNew(
											new SearchFor_ListOfItemObjectsNew
											{
												renterId = renterPartnerId,
												renters = renters,
												objectNumber = "",
												objectTitle = "",
												objectDescription = "",
												itemNumber = "",
												itemGroupTitle = "",
												searchDeletedFlag = true,
												deletedFlag = false,
												searchMoveFromRenterFlag = false,
												searchItemTypes = Enums.Server.EnumSearchItemTypes.Sale
											});

									// Stored as FindFastSale.
									_itemObjectLastSearchType = Enums.Client.EnumItemObjectSearchTypes.FindFastSale;
									break;
								// Cases 3 and 4 use DataGetListOfItemObjectsWithCases. That call
								// receives only the renters array and a message case type, not
								// renterPartnerId. For a Renter the scope comes from the
								// one-element array, and for the other types from _renterList.
								case 3:
									// show service cases
									BuildListViewColumnsItemObjects();
									// The Service case type selects service cases.
									DataGetListOfItemObjectsWithCases(
										renters, 
										Enums.Server.EnumMessageCaseTypes.Service);

									// Stored as FindFastService.
									_itemObjectLastSearchType = Enums.Client.EnumItemObjectSearchTypes.FindFastService;
									break;
								// Same call as case 3 with the Repair case type.
								case 4:
									// show repair
									BuildListViewColumnsItemObjects();
									// Only the message case type differs from case 3.
									DataGetListOfItemObjectsWithCases(
										renters,
										Enums.Server.EnumMessageCaseTypes.Repair);

									// Stored as FindFastRepair.
									_itemObjectLastSearchType = Enums.Client.EnumItemObjectSearchTypes.FindFastRepair;
									break;
								// Identical to case 0 except that deletedFlag is true. The deleted
								// filter stays on and now asks for deleted objects.
								case 5:
									// show deleted items 
									BuildListViewColumnsItemObjects();
									// searchItemTypes is Both, so deleted rent and sale objects
									// are both requested.
									DataGetListOfItemObjectsNew(
										new SearchFor_ListOfItemObjectsNew
										{
											renterId = renterPartnerId,
											renters = renters,
											objectNumber = "",
											objectTitle = "",
											objectDescription = "",
											itemNumber = "",
											itemGroupTitle = "",
											searchDeletedFlag = true,
											deletedFlag = true,
											searchMoveFromRenterFlag = false,
											searchItemTypes = Enums.Server.EnumSearchItemTypes.Both
										});

									// Stored as FindFastDeleted.
									_itemObjectLastSearchType = Enums.Client.EnumItemObjectSearchTypes.FindFastDeleted;
									break;
								// A nested switch limits this search to RenterOrganisation and
								// FranchiseGiver logons. For a Renter or any other type nothing
								// runs: the list and _itemObjectLastSearchType keep their old
								// values, although the sort index was already set to -1.
								case 6:
									// list renter items external renter 
									switch (_currentLogonInfo.BusinessPartnerType)
									{
										// The two stacked labels share one body. C# allows this
										// because there is no code between them.
										case WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation:
										case WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver:
											// The columns are rebuilt only when one of the two
											// allowed partner types reaches this point.
											BuildListViewColumnsItemObjects();
											// searchMoveFromRenterFlag is true only in this
											// request, together with Rent items. renterPartnerId
											// is 0 here because both partner types that reach this
											// point set it to 0.
											DataGetListOfItemObjectsNew(
												new SearchFor_ListOfItemObjectsNew
												{
													renterId = renterPartnerId,
													renters = renters,
													objectNumber = "",
													objectTitle = "",
													objectDescription = "",
													itemNumber = "",
													itemGroupTitle = "",
													searchDeletedFlag = true,
													deletedFlag = false,
													searchMoveFromRenterFlag = true,
													searchItemTypes = Enums.Server.EnumSearchItemTypes.Rent
												});

											// Stored as FindFastRentMovedToStore, and only when
											// the nested switch matched.
											_itemObjectLastSearchType = Enums.Client.EnumItemObjectSearchTypes.FindFastRentMovedToStore;
											// Leaves the nested partner-type switch. The break
											// that follows then leaves case 6 of the index switch.
											break;
									}
									// Ends case 6 of the index switch. It runs whether or not the
									// nested switch loaded anything.
									break;
							}
                        }
                        break;
                    // Item masters offer one fast search at index 0. Any other index resets the
                    // sort index and loads nothing.
                    case Enums.Client.EnumListViewTypes.ItemMasters:
                        {
                            // The sort index is reset before the index is checked.
                            _itemMasterLastSortColumnIndex = -1;

							switch (_comboBoxFastSearch.SelectedIndex)
							{
								// Unlike item objects, renterId is the logged-on partner id
								// directly, whatever the partner type.
								case 0:
									// list all items in stock, empty and rent of renter
									BuildListViewColumnsMasterItems();
									// Empty text filters and searchDeletedFlag false, over both
									// rent and sale item types.
									DataGetListOfMasterItems(
										new SearchFor_ListOfMasterItems
										{
											renterId = _currentLogonInfo.BusinessPartnerId,
											itemNumber = "",
											itemTitle = "",
											itemSubTitle = "",
											description = "",
											itemGroupTitle = "",
											itemPartTitle = "",
											itemAccessoryTitle = "",
											searchDeletedFlag = false,
											searchItemTypes = Enums.Server.EnumSearchItemTypes.Both
										});

									// Stored as FindFastAll.
									_itemMasterLastSearchType = Enums.Client.EnumItemMasterSearchTypes.FindFastAll;
									break;
							}
                        }
                        break;
                    // Every message case search sends empty text filters, null serviceGroupIds and
                    // both printed flags false. Only the case type and the active/closed flags
                    // change.
                    case Enums.Client.EnumListViewTypes.MessageCases:
                        {
                            // The sort index is reset before the index is checked.
                            _messageCaseLastSortColumnIndex = -1;

							// Index 0 to 3 request active cases of type Service, Repair, General
							// and All. Index 4 to 7 request closed cases of the same four types,
							// and index 8 requests All with neither flag set.
							switch (_comboBoxFastSearch.SelectedIndex)
							{
								// Active filter: searchActiveFlag true and searchClosedFlag false.
								case 0:
									// list all active service cases
									DataGetListOfMessageCases(
										new SearchFor_ListOfMessageCases
											{
												messageCaseNumber = "",
												messageCaseTitle = "",
												itemObjectNumber = "",
												itemObjectTitle = "",
												type = Enums.Server.EnumMessageCaseTypes.Service,
												serviceGroupIds = null,
												searchActiveFlag = true,
												searchClosedFlag = false,
												searchPrintedFlag = false,
												printedFlag = false
											});

									// Stored as FindFastActiveService.
									_messageCaseLastSearchType = Enums.Client.EnumMessageCaseSearchTypes.FindFastActiveService;
									break;
								// Active repair cases: the same flags as case 0 with type Repair.
								case 1:
									// list all active repair cases
									DataGetListOfMessageCases(
										new SearchFor_ListOfMessageCases
											{
												messageCaseNumber = "",
												messageCaseTitle = "",
												itemObjectNumber = "",
												itemObjectTitle = "",
												type = Enums.Server.EnumMessageCaseTypes.Repair,
												serviceGroupIds = null,
												searchActiveFlag = true,
												searchClosedFlag = false,
												searchPrintedFlag = false,
												printedFlag = false
											});

									// Stored as FindFastActiveRepair.
									_messageCaseLastSearchType = Enums.Client.EnumMessageCaseSearchTypes.FindFastActiveRepair;
									break;
								// Active general cases: type General.
								case 2:
									// list all active general cases
									DataGetListOfMessageCases(
										new SearchFor_ListOfMessageCases
											{
												messageCaseNumber = "",
												messageCaseTitle = "",
												itemObjectNumber = "",
												itemObjectTitle = "",
												type = Enums.Server.EnumMessageCaseTypes.General,
												serviceGroupIds = null,
												searchActiveFlag = true,
												searchClosedFlag = false,
												searchPrintedFlag = false,
												printedFlag = false
											});

									// Stored as FindFastActiveGeneral.
									_messageCaseLastSearchType = Enums.Client.EnumMessageCaseSearchTypes.FindFastActiveGeneral;
									break;
								// Active cases of every type: type All.
								case 3:
									// list all active cases cases
									DataGetListOfMessageCases(
										new SearchFor_ListOfMessageCases
											{
												messageCaseNumber = "",
												messageCaseTitle = "",
												itemObjectNumber = "",
												itemObjectTitle = "",
												type = Enums.Server.EnumMessageCaseTypes.All,
												serviceGroupIds = null,
												searchActiveFlag = true,
												searchClosedFlag = false,
												searchPrintedFlag = false,
												printedFlag = false
											});

									// Stored as FindFastActiveAll.
									_messageCaseLastSearchType = Enums.Client.EnumMessageCaseSearchTypes.FindFastActiveAll;
									break;
								// Closed filter: searchActiveFlag false and searchClosedFlag true,
								// with type Service.
								case 4:
									// list all closed service cases
									DataGetListOfMessageCases(
										new SearchFor_ListOfMessageCases
											{
												messageCaseNumber = "",
												messageCaseTitle = "",
												itemObjectNumber = "",
												itemObjectTitle = "",
												type = Enums.Server.EnumMessageCaseTypes.Service,
												serviceGroupIds = null,
												searchActiveFlag = false,
												searchClosedFlag = true,
												searchPrintedFlag = false,
												printedFlag = false
											});

									// Stored as FindFastClosedService.
									_messageCaseLastSearchType = Enums.Client.EnumMessageCaseSearchTypes.FindFastClosedService;
									break;
								// Closed repair cases.
								case 5:
									// list all closed repair cases
									DataGetListOfMessageCases(
										new SearchFor_ListOfMessageCases
											{
												messageCaseNumber = "",
												messageCaseTitle = "",
												itemObjectNumber = "",
												itemObjectTitle = "",
												type = Enums.Server.EnumMessageCaseTypes.Repair,
												serviceGroupIds = null,
												searchActiveFlag = false,
												searchClosedFlag = true,
												searchPrintedFlag = false,
												printedFlag = false
											});

									// Stored as FindFastClosedRepair.
									_messageCaseLastSearchType = Enums.Client.EnumMessageCaseSearchTypes.FindFastClosedRepair;
									break;
								// Closed general cases.
								case 6:
									// list all closed general cases
									DataGetListOfMessageCases(
										new SearchFor_ListOfMessageCases
											{
												messageCaseNumber = "",
												messageCaseTitle = "",
												itemObjectNumber = "",
												itemObjectTitle = "",
												type = Enums.Server.EnumMessageCaseTypes.General,
												serviceGroupIds = null,
												searchActiveFlag = false,
												searchClosedFlag = true,
												searchPrintedFlag = false,
												printedFlag = false
											});

									// Stored as FindFastClosedGeneral.
									_messageCaseLastSearchType = Enums.Client.EnumMessageCaseSearchTypes.FindFastClosedGeneral;
									break;
								// Closed cases of every type.
								case 7:
									// list all closed cases 
									DataGetListOfMessageCases(
										new SearchFor_ListOfMessageCases
											{
												messageCaseNumber = "",
												messageCaseTitle = "",
												itemObjectNumber = "",
												itemObjectTitle = "",
												type = Enums.Server.EnumMessageCaseTypes.All,
												serviceGroupIds = null,
												searchActiveFlag = false,
												searchClosedFlag = true,
												searchPrintedFlag = false,
												printedFlag = false
											});

									// Stored as FindFastClosedAll.
									_messageCaseLastSearchType = Enums.Client.EnumMessageCaseSearchTypes.FindFastClosedAll;
									break;
								// Both the active and closed flags are false with type All. This
								// is the only message case search that sets neither state filter.
								case 8:
									// list all cases
									DataGetListOfMessageCases(
										new SearchFor_ListOfMessageCases
											{
												messageCaseNumber = "",
												messageCaseTitle = "",
												itemObjectNumber = "",
												itemObjectTitle = "",
												type = Enums.Server.EnumMessageCaseTypes.All,
												serviceGroupIds = null,
												searchActiveFlag = false,
												searchClosedFlag = false,
												searchPrintedFlag = false,
												printedFlag = false
											});

									// Stored as FindFastAll.
									_messageCaseLastSearchType = Enums.Client.EnumMessageCaseSearchTypes.FindFastAll;
									break;
							}
                        }
                        break;
                    // Upcoming service searches come in three groups. Index 0 to 2 send a Period
                    // window running from today to N months ahead. Index 3 to 5 send a Use
                    // percentage with zero timestamps. Index 6 to 8 send zero timestamps and 0
                    // percent for Period, Use and All.
                    case Enums.Client.EnumListViewTypes.MessageCasesUpcomming:
                        {
                            // The sort index is reset before the index is checked.
                            _messageCaseUpcommingLastSortColumnIndex = -1;

							switch (_comboBoxFastSearch.SelectedIndex)
							{
								// Both window ends are current-time file times (UTC ticks from
								// ToFileTime) passed through
								// ClientUtility.TimeStampStripToDayStart and
								// TimeStampStripToDayEnd. AddMonths keeps the day of the month
								// where it exists and otherwise uses the month's last day, so a
								// search on the 31st with a 30-day month ahead ends on the 30th of
								// that month.
								case 0:
									// list all messages by period in 1 month
									DataGetListOfMessageCasesUpcomming(
										new SearchFor_ListOfMessageCasesUpcomming
											{
												serviceControlType = WebReferenceItem.EnumServiceControlTypes.Period,
												serviceGroupIds = null,
												periodStartTimeStamp = QuaraZo.NetHirePro.Helpers.ClientUtility.TimeStampStripToDayStart(DateTime.Now.ToFileTime()),
												periodEndTimeStamp = QuaraZo.NetHirePro.Helpers.ClientUtility.TimeStampStripToDayEnd(DateTime.Now.AddMonths(1).ToFileTime()),
												limitReachedPercentage = (decimal) 0.0
											});

									// Stored as FindFastActiveServicePeriodNextMonth.
									_messageCaseUpcommingLastSearchType = Enums.Client.EnumMessageCaseUpcommingSearchTypes.FindFastActiveServicePeriodNextMonth;
									break;
								// Same window as case 0, with the end taken from AddMonths(3).
								case 1:
									// list all by period in 3 month
									DataGetListOfMessageCasesUpcomming(
										new SearchFor_ListOfMessageCasesUpcomming
											{
												serviceControlType = WebReferenceItem.EnumServiceControlTypes.Period,
												serviceGroupIds = null,
												periodStartTimeStamp = QuaraZo.NetHirePro.Helpers.ClientUtility.TimeStampStripToDayStart(DateTime.Now.ToFileTime()),
												periodEndTimeStamp = QuaraZo.NetHirePro.Helpers.ClientUtility.TimeStampStripToDayEnd(DateTime.Now.AddMonths(3).ToFileTime()),
												limitReachedPercentage = (decimal) 0.0
											});

									// Stored as FindFastActiveServicePeriodNext3Month.
									_messageCaseUpcommingLastSearchType = Enums.Client.EnumMessageCaseUpcommingSearchTypes.FindFastActiveServicePeriodNext3Month;
									break;
								// Same window as case 0, with the end taken from AddMonths(6).
								case 2:
									// list all by period in 6 month
									DataGetListOfMessageCasesUpcomming(
										new SearchFor_ListOfMessageCasesUpcomming
											{
												serviceControlType = WebReferenceItem.EnumServiceControlTypes.Period,
												serviceGroupIds = null,
												periodStartTimeStamp = QuaraZo.NetHirePro.Helpers.ClientUtility.TimeStampStripToDayStart(DateTime.Now.ToFileTime()),
												periodEndTimeStamp = QuaraZo.NetHirePro.Helpers.ClientUtility.TimeStampStripToDayEnd(DateTime.Now.AddMonths(6).ToFileTime()),
												limitReachedPercentage = (decimal) 0.0
											});

									// Stored as FindFastActiveServicePeriodNext6Month.
									_messageCaseUpcommingLastSearchType = Enums.Client.EnumMessageCaseUpcommingSearchTypes.FindFastActiveServicePeriodNext6Month;
									break;
								// A usage-based search: serviceControlType Use, both timestamps 0
								// and limitReachedPercentage 90. The cast turns the double literal
								// into a decimal.
								case 3:
									// list all by usage 90%
									DataGetListOfMessageCasesUpcomming(
										new SearchFor_ListOfMessageCasesUpcomming
											{
												serviceControlType = WebReferenceItem.EnumServiceControlTypes.Use,
												serviceGroupIds = null,
												periodStartTimeStamp = 0,
												periodEndTimeStamp = 0,
												limitReachedPercentage = (decimal) 90.0
											});

									// Stored as FindFastActiveServiceUse90.
									_messageCaseUpcommingLastSearchType = Enums.Client.EnumMessageCaseUpcommingSearchTypes.FindFastActiveServiceUse90;
									break;
								// Same as case 3 with a 75 percent limit.
								case 4:
									// list all by usage 75%
									DataGetListOfMessageCasesUpcomming(
										new SearchFor_ListOfMessageCasesUpcomming
											{
												serviceControlType = WebReferenceItem.EnumServiceControlTypes.Use,
												serviceGroupIds = null,
												periodStartTimeStamp = 0,
												periodEndTimeStamp = 0,
												limitReachedPercentage = (decimal)75.0 
											});

									// Stored as FindFastActiveServiceUse75.
									_messageCaseUpcommingLastSearchType = Enums.Client.EnumMessageCaseUpcommingSearchTypes.FindFastActiveServiceUse75;
									break;
								// Same as case 3 with a 50 percent limit.
								case 5:
									// list all by usage 50%
									DataGetListOfMessageCasesUpcomming(
										new SearchFor_ListOfMessageCasesUpcomming
											{
												serviceControlType = WebReferenceItem.EnumServiceControlTypes.Use,
												serviceGroupIds = null,
												periodStartTimeStamp = 0,
												periodEndTimeStamp = 0,
												limitReachedPercentage = (decimal) 50.0
											});

									// Stored as FindFastActiveServiceUse50.
									_messageCaseUpcommingLastSearchType = Enums.Client.EnumMessageCaseUpcommingSearchTypes.FindFastActiveServiceUse50;
									break;
								// Period control type like cases 0 to 2, but with both timestamps
								// 0 and 0 percent, so no date window is sent.
								case 6:
									// list all services by period reached
									DataGetListOfMessageCasesUpcomming(
										new SearchFor_ListOfMessageCasesUpcomming
											{
												serviceControlType = WebReferenceItem.EnumServiceControlTypes.Period,
												serviceGroupIds = null,
												periodStartTimeStamp = 0,
												periodEndTimeStamp = 0,
												limitReachedPercentage = (decimal) 0
											});

									// Stored as FindFastActiveServicePeriodAll.
									_messageCaseUpcommingLastSearchType = Enums.Client.EnumMessageCaseUpcommingSearchTypes.FindFastActiveServicePeriodAll;
									break;
								// Use control type with zero timestamps and a 0 percent limit, in
								// place of the 90, 75 or 50 percent of cases 3 to 5.
								case 7:
									// list all services by usage reached
									DataGetListOfMessageCasesUpcomming(
										new SearchFor_ListOfMessageCasesUpcomming
											{
												serviceControlType = WebReferenceItem.EnumServiceControlTypes.Use,
												serviceGroupIds = null,
												periodStartTimeStamp = 0,
												periodEndTimeStamp = 0,
												limitReachedPercentage = (decimal) 0
											});

									// Stored as FindFastActiveServiceUseAll.
									_messageCaseUpcommingLastSearchType = Enums.Client.EnumMessageCaseUpcommingSearchTypes.FindFastActiveServiceUseAll;
									break;

								// The control type is All, covering both period and usage control,
								// with no window and 0 percent.
								case 8:
									// list all services by usage and period
									DataGetListOfMessageCasesUpcomming(
										new SearchFor_ListOfMessageCasesUpcomming
										{
											serviceControlType = WebReferenceItem.EnumServiceControlTypes.All,
											serviceGroupIds = null,
											periodStartTimeStamp = 0,
											periodEndTimeStamp = 0,
											limitReachedPercentage = (decimal) 0
										});

									// Stored as FindFastActiveServiceAll.
									_messageCaseUpcommingLastSearchType = Enums.Client.EnumMessageCaseUpcommingSearchTypes.FindFastActiveServiceAll;
									break;
							}
                        }
                        break;
                    // MessageMails and MessageTasks share one switch, so an index means the same
                    // folder in either view. The selected folder, not the active view, decides the
                    // title and column set. This branch resets no sort index and records no last
                    // search type.
                    case Enums.Client.EnumListViewTypes.MessageMails:
                    case Enums.Client.EnumListViewTypes.MessageTasks:
						// Index 0 to 4 select the main message folder, task folder, ended-task
						// folder, send folder and deleted folder.
						switch (_comboBoxFastSearch.SelectedIndex)
						{
							// Every folder load sends messageFolderId 0 and selects the folder
							// only by messageFolderType.
							case 0:
								// The panel title and columns are set before the folder is loaded.
								// The title text comes from _myResourceManager by resource key.
								SetPanelContentTitle(_myResourceManager.GetString("ObjectMessageMailTitlePlural"));
								// The main folder uses the mail column set.
								BuildListViewColumnsMessageMails();

								// list all in main folder
								DataGetListOfMessagesInFolder(
									new SearchFor_ListOfMessagesInFolder
									{
										messageFolderId = 0,
										messageFolderType = Enums.Server.EnumMessageFolderTypes.MessageFolder
									});
								// Ends case 0. The folder loads record no search type.
								break;
							// The task folder switches to the task title and task columns, even if
							// the MessageMails view was active.
							case 1:
								// Tasks use the plural task title resource.
								SetPanelContentTitle(_myResourceManager.GetString("ObjectMessageTaskTitlePlural"));
								// The task column set, shared with case 2.
								BuildListViewColumnsMessageTasks();

		                        // list all in task folder
								DataGetListOfMessagesInFolder(
									new SearchFor_ListOfMessagesInFolder
									{
										messageFolderId = 0,
										messageFolderType = Enums.Server.EnumMessageFolderTypes.TaskFolder
									});
                                // Ends case 1.
                                break;
							// Ended tasks use the same title and columns as case 1. Only the
							// folder type differs.
							case 2:
								// Same title resource as case 1.
								SetPanelContentTitle(_myResourceManager.GetString("ObjectMessageTaskTitlePlural"));
								// Same column set as case 1.
								BuildListViewColumnsMessageTasks();

								// list all in task ended folder
								DataGetListOfMessagesInFolder(
									new SearchFor_ListOfMessagesInFolder
									{
										messageFolderId = 0,
										messageFolderType = Enums.Server.EnumMessageFolderTypes.TaskEndedFolder
									});
                                // Ends case 2.
                                break;
							// The send folder is the only one with its own column builder,
							// BuildListViewColumnsMessageMailsSend.
							case 3:
								// list all in send folder
								SetPanelContentTitle(_myResourceManager.GetString("ObjectMessageMailTitlePlural"));
								// The send column set is used only for this folder.
								BuildListViewColumnsMessageMailsSend();

								// messageFolderId is 0 here as in every folder load.
								DataGetListOfMessagesInFolder(
									new SearchFor_ListOfMessagesInFolder
									{
										messageFolderId = 0,
										messageFolderType = Enums.Server.EnumMessageFolderTypes.MessageSendFolder
									});
                                // Ends case 3.
                                break;
							// The deleted folder uses the deleted-items title but the ordinary
							// mail columns.
							case 4:
								// The deleted-items title is used only here.
								SetPanelContentTitle(_myResourceManager.GetString("ObjectMessageDeletedTitlePlural"));
								// Same columns as the main folder.
								BuildListViewColumnsMessageMails();

								// list all in deleted folder
								DataGetListOfMessagesInFolder(
									new SearchFor_ListOfMessagesInFolder
										{
											messageFolderId = 0,
											messageFolderType = Enums.Server.EnumMessageFolderTypes.DeletedFolder
										});
                                // Ends case 4.
                                break;
							}
						// Ends the shared message branch.
						break;
                    // Invoice searches reset no sort index. searchBusinessPartnerType is always
                    // the logged-on partner's own type. Each case declares it under a different
                    // name because all case sections of a switch share one scope in C#, and the
                    // same local name cannot be declared twice there.
                    case Enums.Client.EnumListViewTypes.Invoices:
						// Index 0 to 2 select this month's invoices, unprinted invoices and all
						// invoices.
						switch (_comboBoxFastSearch.SelectedIndex)
						{
							// The predefined invoice search FindFastThisMonth, ordered by element
							// number descending with the General limit.
							case 0:
								// list invoices this month
								WebReferenceItem.EnumBusinessPartnerTypes searchBusinessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType;

								// Like the other predefined invoice call, this one passes the
								// partner type twice: once as businessPartnerType and once as
								// searchBusinessPartnerType.
								DataGetListOfInvoicesPredefined(
										new SearchFor_ListOfInvoicesPredefined
											{
												businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
												businessPartnerId = _currentLogonInfo.BusinessPartnerId,
												searchBusinessPartnerType = searchBusinessPartnerType,
												predefinedSearchType = Enums.Server.EnumInvoicePredefinedSearchTypes.FindFastThisMonth,
												orderByType = Enums.Server.EnumInvoiceGetListOrderByTypes.ElementNumber,
												orderByDescendingFlag = true,
												maxElements = Enums.Client.EnumMaxNumberOfListElements.General
											});

								// Stored as FindFastThisMonth.
								_invoiceLastSearchType = Enums.Client.EnumInvoiceSearchTypes.FindFastThisMonth;
								break;
							// Unprinted invoices use the full search. Every text filter is empty,
							// ids and dates are 0 and itemType is -1. Only the printed filter is
							// on: searchPrintedFlag is true and printedFlag false.
							case 1:
								// list invoices not printed
								WebReferenceItem.EnumBusinessPartnerTypes searchBusinessPartnerType2 = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType;

								// The full invoice call is used here because the predefined search
								// offers no printed filter in this handler.
								DataGetListOfInvoices(
									new SearchFor_ListOfInvoices
										{
											businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
											businessPartnerId = _currentLogonInfo.BusinessPartnerId,
											searchBusinessPartnerType = searchBusinessPartnerType2,
											customerId = 0,
											customerNumber = "",
											customerName = "",
											invoiceNumber = "",
											invoiceNumberStart = "",
											invoiceNumberEnd = "",
											requisitionNumber = "",
											itemObjectNumber = "",
											itemObjectTitle = "",
											itemObjectId = 0,
											itemType = -1,
											invoiceDate = 0,
											invoiceStartDate = 0,
											invoiceEndDate = 0,
											created = 0,
											originalOrderNumber = "",
											originalOrderId = 0,
											transportDeliveryName = "",
											transportAddress1 = "",
											searchPrintedFlag = true,
											printedFlag = false,
											orderByType = Enums.Server.EnumInvoiceGetListOrderByTypes.ElementNumber,
											orderByDescendingFlag = true,
											maxElements = Enums.Client.EnumMaxNumberOfListElements.General
										});

								// Stored as FindFastNonPrinted.
								_invoiceLastSearchType = Enums.Client.EnumInvoiceSearchTypes.FindFastNonPrinted;
								break;
                            // All invoices use the predefined search again with FindAll.
                            case 2:
                                // list all invoices
                                WebReferenceItem.EnumBusinessPartnerTypes searchBusinessPartnerType3 = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType;

								// Same shape as case 0 with predefinedSearchType FindAll.
								DataGetListOfInvoicesPredefined(
										new SearchFor_ListOfInvoicesPredefined
											{
												businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
												businessPartnerId = _currentLogonInfo.BusinessPartnerId,
												searchBusinessPartnerType = searchBusinessPartnerType3,
												predefinedSearchType = Enums.Server.EnumInvoicePredefinedSearchTypes.FindAll,
												orderByType = Enums.Server.EnumInvoiceGetListOrderByTypes.ElementNumber,
												orderByDescendingFlag = true,
												maxElements = Enums.Client.EnumMaxNumberOfListElements.General
											});

								// Stored as FindAll.
								_invoiceLastSearchType = Enums.Client.EnumInvoiceSearchTypes.FindAll;
								break;
						}
                        // Ends the invoice branch.
                        break;

                    // Reports are listed by a fixed category string sent with the partner id. This
                    // branch resets no sort index and records no last search type.
                    case Enums.Client.EnumListViewTypes.Reports:
                        // Index 0 to 5 map to the categories Orders, Items, Customers, Finance,
                        // Misc and All, in that order.
                        switch (_comboBoxFastSearch.SelectedIndex)
                        {
                            // orders
                            case 0:
                                // The category string is passed to DataGetListOfReports as written
                                // here.
                                DataGetListOfReports(_currentLogonInfo.BusinessPartnerId, "Orders");
                                break;
                            // items
                            case 1:
                                // Items category.
                                DataGetListOfReports(_currentLogonInfo.BusinessPartnerId, "Items");
                                // Ends case 1.
                                break;
                            // customers
                            case 2:
                                // Customers category.
                                DataGetListOfReports(_currentLogonInfo.BusinessPartnerId, "Customers");
                                // Ends case 2.
                                break;
                            // finance
                            case 3:
                                // Finance category.
                                DataGetListOfReports(_currentLogonInfo.BusinessPartnerId, "Finance");
                                // Ends case 3.
                                break;
                            // misc
                            case 4:
                                // Misc category.
                                DataGetListOfReports(_currentLogonInfo.BusinessPartnerId, "Misc");
                                // Ends case 4.
                                break;
                            // all
                            case 5:
                                // The category "All" is sent in the same way as the others.
                                DataGetListOfReports(_currentLogonInfo.BusinessPartnerId, "All");
                                // Ends case 5.
                                break;
                        }
                        // Ends the reports branch.
                        break;

                    // User searches use the logged-on partner, empty text filters and profileId 0.
                    // Each state filter is a pair: a search flag that turns it on and a value flag
                    // that gives the wanted state.
                    case Enums.Client.EnumListViewTypes.Users:
                        {
                            // The user sort index is reset before the index is checked.
                            _admUserLastSortColumnIndex = -1;

							// Index 0 to 3 select active, blocked, deleted and all users.
							switch (_comboBoxFastSearch.SelectedIndex)
							{
								// Both filters are on with false values, so users that are neither
								// deleted nor blocked are requested.
								case 0:
                                    // list of active users
									DataGetListOfUsers(
										new SearchFor_ListOfUsers
											{
												businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
												businessPartnerId = _currentLogonInfo.BusinessPartnerId,
												logon = "",
												title = "",
												userDefined1 = "",
												userDefined2 = "",
												userDefined3 = "",
												profileId = 0,
												searchDeletedFlag = true,
												deletedFlag = false,
												searchBlockedFlag = true,
												blockedFlag = false
											});

									// Stored as FindFastActive.
									_admUserLastSearchType = Enums.Client.EnumAdmUserSearchTypes.FindFastActive;
									break;
                                // The deleted filter is off and the blocked filter is on with
                                // blocked true.
                                case 1:
                                    // list of blocked users
									DataGetListOfUsers(
										new SearchFor_ListOfUsers
											{
												businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
												businessPartnerId = _currentLogonInfo.BusinessPartnerId,
												logon = "",
												title = "",
												userDefined1 = "",
												userDefined2 = "",
												userDefined3 = "",
												profileId = 0,
												searchDeletedFlag = false,
												deletedFlag = false,
												searchBlockedFlag = true,
												blockedFlag = true
											});

									// Stored as FindFastBlocked.
									_admUserLastSearchType = Enums.Client.EnumAdmUserSearchTypes.FindFastBlocked;
									break;
                                // The deleted filter is on with deleted true, and the blocked
                                // filter is off.
                                case 2:
                                    // list of deleted users
									DataGetListOfUsers(
										new SearchFor_ListOfUsers
											{
												businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
												businessPartnerId = _currentLogonInfo.BusinessPartnerId,
												logon = "",
												title = "",
												userDefined1 = "",
												userDefined2 = "",
												userDefined3 = "",
												profileId = 0,
												searchDeletedFlag = true,
												deletedFlag = true,
												searchBlockedFlag = false,
												blockedFlag = false
											});

									// Stored as FindFastDeleted.
									_admUserLastSearchType = Enums.Client.EnumAdmUserSearchTypes.FindFastDeleted;
									break;
                                // Both filters are off, so no state restriction is sent.
                                case 3:
                                    // list all users
									DataGetListOfUsers(
										new SearchFor_ListOfUsers
											{
												businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
												businessPartnerId = _currentLogonInfo.BusinessPartnerId,
												logon = "",
												title = "",
												userDefined1 = "",
												userDefined2 = "",
												userDefined3 = "",
												profileId = 0,
												searchDeletedFlag = false,
												deletedFlag = false,
												searchBlockedFlag = false,
												blockedFlag = false
											});

									// Stored as FindFastAll.
									_admUserLastSearchType = Enums.Client.EnumAdmUserSearchTypes.FindFastAll;
									break;
							}
                        }
                        // Ends the user branch.
                        break;

                    // Transport orders use the same order loaders as the Orders view, with order
                    // type Transport. This branch resets no sort index and sets no last search
                    // type, so _orderLastSearchType keeps the value from the last Orders fast
                    // search.
                    case Enums.Client.EnumListViewTypes.TransportOrders:
						// Index 0 to 3 select active, closed, deleted and all transport orders.
						switch (_comboBoxFastSearch.SelectedIndex)
						{
							// ActiveOrders with order type Transport and no date.
							case 0:
								// active orders
		                        DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
									{
										businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
										businessPartnerId = _currentLogonInfo.BusinessPartnerId,
										predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.ActiveOrders,
										searchDate = 0,
										orderType = Enums.Server.EnumOrderTypes.Transport,
										orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
										orderByDescendingFlag = true,
										maxElements = Enums.Client.EnumMaxNumberOfListElements.General
									});
								// Ends case 0.
								break;
							// ClosedOrders for the Transport order type.
							case 1:
								// closed - not yet printed
		                        DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
									{
										businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
										businessPartnerId = _currentLogonInfo.BusinessPartnerId,
										predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.ClosedOrders,
										searchDate = 0,
										orderType = Enums.Server.EnumOrderTypes.Transport,
										orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
										orderByDescendingFlag = true,
										maxElements = Enums.Client.EnumMaxNumberOfListElements.General
									});
								// Ends case 1.
								break;
						    // DeletedOrders for the Transport order type.
						    case 2:
								// deleted
		                        DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
									{
										businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
										businessPartnerId = _currentLogonInfo.BusinessPartnerId,
										predefinedSearchType = Enums.Server.EnumOrderPredefinedSearchTypes.DeletedOrders,
										searchDate = 0,
										orderType = Enums.Server.EnumOrderTypes.Transport,
										orderByType = Enums.Server.EnumOrderGetListOrderByTypes.ElementNumber,
										orderByDescendingFlag = true,
										maxElements = Enums.Client.EnumMaxNumberOfListElements.General
									});
								// Ends case 2.
								break;
							// All transport orders use the full order search. Every text filter is
							// empty, ids and dates are 0, all flags are false and statusType is
							// -1. searchPartnersFlag is false here, while every quotation search
							// below sets it to true.
							case 3:
								// list all orders
								DataGetListOfOrders(new SearchFor_ListOfOrders
									{
										businessPartnerType =
											(WebReferenceItem.EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType,
										businessPartnerId = _currentLogonInfo.BusinessPartnerId,
										customerId = 0,
										orderNumber = "",
										customerNumber = "",
										customerName = "",
										itemObjectNumber = "",
										itemObjectTitle = "",
										requisitionNumber = "",
										periodStart = 0,
										periodEnd = 0,
										created = 0,
										deletedFlag = false,
										searchDeletedFlag = false,
										closedFlag = false,
										searchClosedFlag = false,
										renterPartnerId = 0,
										searchPartnersFlag = false,
										searchOnlyInPartnersFlag = false,
										renterPartnerRequisitionNumber = "",
										orderType = Enums.Server.EnumOrderTypes.Transport,
										externalNumber = "",
										statusType = -1,
										expiredTimeStamp = 0,
										transportSupplierTitle = "",
										maxElements = Enums.Client.EnumMaxNumberOfListElements.General
									});
								// Ends case 3.
								break;
						}
                        // Ends the transport branch.
                        break;
					// Quotation searches all call DataGetListOfOrders with order type Quotation
					// and searchPartnersFlag true. For cases 0 to 5, statusType equals the
					// selected index; for example index 3 sends statusType 3 and records
					// FindFastRejected. Case 6 sends statusType -1 with both deleted flags true.
					case Enums.Client.EnumListViewTypes.QuotationOrders:
						{
							// The quotation sort index is reset before the index is checked.
							_quotationOrderLastSortColumnIndex = -1;

							// Each case below records its own FindFast value, so statusType and
							// the client search type stay paired one to one.
							switch (_comboBoxFastSearch.SelectedIndex)
							{
								// statusType 0, with the deleted and closed filters off.
								case 0:

		                           // Apart from statusType, this request is the same in cases 0 to
		                           // 5.
		                           DataGetListOfOrders(new SearchFor_ListOfOrders
			                          {
				                          businessPartnerType =
					                          (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
				                          businessPartnerId = _currentLogonInfo.BusinessPartnerId,
				                          customerId = 0,
				                          orderNumber = "",
				                          customerNumber = "",
				                          customerName = "",
				                          itemObjectNumber = "",
				                          itemObjectTitle = "",
				                          requisitionNumber = "",
				                          periodStart = 0,
				                          periodEnd = 0,
				                          created = 0,
				                          deletedFlag = false,
				                          searchDeletedFlag = false,
				                          closedFlag = false,
				                          searchClosedFlag = false,
				                          renterPartnerId = 0,
				                          searchPartnersFlag = true,
				                          searchOnlyInPartnersFlag = false,
				                          renterPartnerRequisitionNumber = "",
				                          orderType = Enums.Server.EnumOrderTypes.Quotation,
				                          externalNumber = "",
				                          statusType = 0,
				                          expiredTimeStamp = 0,
				                          transportSupplierTitle = "",
				                          maxElements = Enums.Client.EnumMaxNumberOfListElements.General
			                          });

		                           // Stored as FindFastEnquiry.
		                           _quotationOrderLastSearchType = Enums.Client.EnumQuotationOrderSearchTypes.FindFastEnquiry;
		                           // Ends case 0.
		                           break;

								// statusType 1.
								case 1:
									// Same request as case 0 except statusType 1.
									DataGetListOfOrders(new SearchFor_ListOfOrders
										{
											businessPartnerType =
												(WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
											businessPartnerId = _currentLogonInfo.BusinessPartnerId,
											customerId = 0,
											orderNumber = "",
											customerNumber = "",
											customerName = "",
											itemObjectNumber = "",
											itemObjectTitle = "",
											requisitionNumber = "",
											periodStart = 0,
											periodEnd = 0,
											created = 0,
											deletedFlag = false,
											searchDeletedFlag = false,
											closedFlag = false,
											searchClosedFlag = false,
											renterPartnerId = 0,
											searchPartnersFlag = true,
											searchOnlyInPartnersFlag = false,
											renterPartnerRequisitionNumber = "",
											orderType = Enums.Server.EnumOrderTypes.Quotation,
											externalNumber = "",
											statusType = 1,
											expiredTimeStamp = 0,
											transportSupplierTitle = "",
											maxElements = Enums.Client.EnumMaxNumberOfListElements.General
										});

									// Stored as FindFastQuotation.
									_quotationOrderLastSearchType = Enums.Client.EnumQuotationOrderSearchTypes.FindFastQuotation;
									// Ends case 1.
									break;
								// statusType 2.
								case 2:
									// Same request as case 0 except statusType 2.
									DataGetListOfOrders(new SearchFor_ListOfOrders
										{
											businessPartnerType =
												(WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
											businessPartnerId = _currentLogonInfo.BusinessPartnerId,
											customerId = 0,
											orderNumber = "",
											customerNumber = "",
											customerName = "",
											itemObjectNumber = "",
											itemObjectTitle = "",
											requisitionNumber = "",
											periodStart = 0,
											periodEnd = 0,
											created = 0,
											deletedFlag = false,
											searchDeletedFlag = false,
											closedFlag = false,
											searchClosedFlag = false,
											renterPartnerId = 0,
											searchPartnersFlag = true,
											searchOnlyInPartnersFlag = false,
											renterPartnerRequisitionNumber = "",
											orderType = Enums.Server.EnumOrderTypes.Quotation,
											externalNumber = "",
											statusType = 2,
											expiredTimeStamp = 0,
											transportSupplierTitle = "",
											maxElements = Enums.Client.EnumMaxNumberOfListElements.General
										});

									// Stored as FindFastAccepted.
									_quotationOrderLastSearchType = Enums.Client.EnumQuotationOrderSearchTypes.FindFastAccepted;
									// Ends case 2.
									break;
								// statusType 3.
								case 3:
									// Same request as case 0 except statusType 3.
									DataGetListOfOrders(new SearchFor_ListOfOrders
										{
											businessPartnerType =
												(WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
											businessPartnerId = _currentLogonInfo.BusinessPartnerId,
											customerId = 0,
											orderNumber = "",
											customerNumber = "",
											customerName = "",
											itemObjectNumber = "",
											itemObjectTitle = "",
											requisitionNumber = "",
											periodStart = 0,
											periodEnd = 0,
											created = 0,
											deletedFlag = false,
											searchDeletedFlag = false,
											closedFlag = false,
											searchClosedFlag = false,
											renterPartnerId = 0,
											searchPartnersFlag = true,
											searchOnlyInPartnersFlag = false,
											renterPartnerRequisitionNumber = "",
											orderType = Enums.Server.EnumOrderTypes.Quotation,
											externalNumber = "",
											statusType = 3,
											expiredTimeStamp = 0,
											transportSupplierTitle = "",
											maxElements = Enums.Client.EnumMaxNumberOfListElements.General
										});
									// Stored as FindFastRejected.
									_quotationOrderLastSearchType = Enums.Client.EnumQuotationOrderSearchTypes.FindFastRejected;
									// Ends case 3.
									break;
								// statusType 4.
								case 4:
									// Same request as case 0 except statusType 4.
									DataGetListOfOrders(new SearchFor_ListOfOrders
										{
											businessPartnerType =
												(WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
											businessPartnerId = _currentLogonInfo.BusinessPartnerId,
											customerId = 0,
											orderNumber = "",
											customerNumber = "",
											customerName = "",
											itemObjectNumber = "",
											itemObjectTitle = "",
											requisitionNumber = "",
											periodStart = 0,
											periodEnd = 0,
											created = 0,
											deletedFlag = false,
											searchDeletedFlag = false,
											closedFlag = false,
											searchClosedFlag = false,
											renterPartnerId = 0,
											searchPartnersFlag = true,
											searchOnlyInPartnersFlag = false,
											renterPartnerRequisitionNumber = "",
											orderType = Enums.Server.EnumOrderTypes.Quotation,
											externalNumber = "",
											statusType = 4,
											expiredTimeStamp = 0,
											transportSupplierTitle = "",
											maxElements = Enums.Client.EnumMaxNumberOfListElements.General
										});

									// Stored as FindFastExpired.
									_quotationOrderLastSearchType = Enums.Client.EnumQuotationOrderSearchTypes.FindFastExpired;
									// Ends case 4.
									break;
								// statusType 5.
								case 5:
									// Same request as case 0 except statusType 5.
									DataGetListOfOrders(new SearchFor_ListOfOrders
										{
											businessPartnerType =
												(WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
											businessPartnerId = _currentLogonInfo.BusinessPartnerId,
											customerId = 0,
											orderNumber = "",
											customerNumber = "",
											customerName = "",
											itemObjectNumber = "",
											itemObjectTitle = "",
											requisitionNumber = "",
											periodStart = 0,
											periodEnd = 0,
											created = 0,
											deletedFlag = false,
											searchDeletedFlag = false,
											closedFlag = false,
											searchClosedFlag = false,
											renterPartnerId = 0,
											searchPartnersFlag = true,
											searchOnlyInPartnersFlag = false,
											renterPartnerRequisitionNumber = "",
											orderType = Enums.Server.EnumOrderTypes.Quotation,
											externalNumber = "",
											statusType = 5,
											expiredTimeStamp = 0,
											transportSupplierTitle = "",
											maxElements = Enums.Client.EnumMaxNumberOfListElements.General
										});

									// Stored as FindFastRejectedEnquiry.
									_quotationOrderLastSearchType = Enums.Client.EnumQuotationOrderSearchTypes.FindFastRejectedEnquiry;
									// Ends case 5.
									break;
								// The only quotation search that turns on the deleted filter.
								// deletedFlag and searchDeletedFlag are both true, and statusType
								// is -1 in place of a specific status.
								case 6:
									// Apart from the deleted flags and statusType -1, this matches
									// cases 0 to 5.
									DataGetListOfOrders(new SearchFor_ListOfOrders
										{
											businessPartnerType =
												(WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
											businessPartnerId = _currentLogonInfo.BusinessPartnerId,
											customerId = 0,
											orderNumber = "",
											customerNumber = "",
											customerName = "",
											itemObjectNumber = "",
											itemObjectTitle = "",
											requisitionNumber = "",
											periodStart = 0,
											periodEnd = 0,
											created = 0,
											deletedFlag = true,
											searchDeletedFlag = true,
											closedFlag = false,
											searchClosedFlag = false,
											renterPartnerId = 0,
											searchPartnersFlag = true,
											searchOnlyInPartnersFlag = false,
											renterPartnerRequisitionNumber = "",
											orderType = Enums.Server.EnumOrderTypes.Quotation,
											externalNumber = "",
											statusType = -1,
											expiredTimeStamp = 0,
											transportSupplierTitle = "",
											maxElements = Enums.Client.EnumMaxNumberOfListElements.General
										});

									// Stored as FindFastClosedDeleted, although the request sets
									// only the deleted flags and leaves both closed flags false.
									_quotationOrderLastSearchType = Enums.Client.EnumQuotationOrderSearchTypes.FindFastClosedDeleted;
									// Ends case 6.
									break;
							}
						}
                        // Ends the quotation branch.
                        break;
                    // These three views are accepted without loading anything, but the wait cursor
                    // is still shown and then reset.
                    case Enums.Client.EnumListViewTypes.ItemTreeStructure:
                        // No fast search for this view.
                        break;
                    // No fast search for this view.
                    case Enums.Client.EnumListViewTypes.Accounts:
                        // No fast search for this view.
                        break;
                    // No fast search for this view.
                    case Enums.Client.EnumListViewTypes.ShortCuts:
                        // No fast search for this view.
                        break;
                }
                // Runs only after the selected branch has returned normally. An exception skips
                // this line and goes straight to the catch.
                this.Cursor = Cursors.Default;
            }
            catch (Exception exception)
            {
                // Passes a fixed code string and the caught exception to ShowGeneralError. Any
                // exception type from any branch ends up here.
                ShowGeneralError("100125", exception);
            }
        }
    #endregion
    }
}
