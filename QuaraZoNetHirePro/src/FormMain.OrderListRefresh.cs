/*
 * Rebuilds the main form's order list by replaying the last order search, then restores the user's
 * sort column and selected row; it also reacts when an order detail window closes.
 * RefreshListOfOrders reads remembered fields (_orderLastSearchAmongType, _orderLastSearchType,
 * _orderLastSearchText, _orderLastSortColumnIndex, _orderLastSorting, _orderLastSelectedId) and
 * the logged-on partner in _currentLogonInfo. It turns them into one request object and hands it
 * to DataGetListOfOrdersPredefined or DataGetListOfOrders. Only after that call returns does it
 * re-sort _listViewContent and look for the previously selected row, so those fields must be set
 * before a refresh is asked for. Errors in both methods are caught here and reported through
 * ShowGeneralError, each method with its own fixed code, instead of being thrown on.
 */
using System;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Forms.Orders.OrderDetail;
using QuaraZo.NetHirePro.Helpers;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes;

namespace QuaraZo.NetHirePro {
    public partial class FormMain : Form {
        #region Order Information
        /// <summary>
        /// Re-runs whichever order search was last performed, using only the remembered state
        /// fields, so it takes no arguments and can be called after any change that may have
        /// altered the order data. The work happens in three steps whose order matters: build and
        /// send the request, then reapply sorting to the resulting items, then reselect the
        /// remembered order. Sorting and selection act on _listViewContent as it stands after the
        /// data call.
        /// </summary>
        private void RefreshListOfOrders() {
            // One try block covers the request, the sort and the selection loop, so any exception
            // thrown there stops the rest of the refresh and ends up in the single handler at the
            // bottom.
            try
            {
                // Only the Orders list view type is handled; for any other value of _listViewType
                // the switch matches nothing and the method returns without touching the list or
                // the data.
                switch (_listViewType)
                {
                    case EnumListViewTypes.Orders:
                        // These four flags only feed the free-text searches further down (the
                        // SearchFor_ListOfOrders requests); the predefined quick searches ignore
                        // them. Each "search" flag says whether the matching state filter applies
                        // at all, and the plain flag gives the value it must have.
                        bool closedFlag, searchClosedFlag, deletedFlag, searchDeletedFlag;
                        // _orderLastSearchAmongType is an int, so each case label casts the
                        // EnumSearchAmongTypes member to int to compare. Every branch, including
                        // default, assigns all four flags, which the compiler requires because
                        // they are read later in the text-search requests.
                        switch (_orderLastSearchAmongType)
                        {
                            // NotClosed turns both filters on with both values false, asking for
                            // orders that are neither closed nor deleted.
                            case (int)EnumSearchAmongTypes.NotClosed:
                                searchClosedFlag = true;
                                closedFlag = false;
                                searchDeletedFlag = true;
                                deletedFlag = false;
                                break;
                            // Closed keeps the deleted filter on with deletedFlag false, so closed
                            // orders are asked for only when they are not also deleted.
                            case (int)EnumSearchAmongTypes.Closed:
                                searchClosedFlag = true;
                                closedFlag = true;
                                searchDeletedFlag = true;
                                deletedFlag = false;
                                break;
                            // Deleted asks only for deleted orders; the closed filter is switched
                            // off so deleted orders are included whether or not they were closed.
                            case (int)EnumSearchAmongTypes.Deleted:
                                searchDeletedFlag = true;
                                deletedFlag = true;
                                searchClosedFlag = false;
                                closedFlag = false;
                                break;
                            // Any other stored value switches off both filters (both search flags
                            // false), so the text search is not limited by closed or deleted
                            // state.
                            default:
                                closedFlag = false;
                                searchClosedFlag = false;
                                deletedFlag = false;
                                searchDeletedFlag = false;
                                break;
                        }
                        // Picks the request by the remembered search type: the FindFast cases send
                        // a SearchFor_LiftOfOrdersPredefined request that names a server-side
                        // predefined search, and the Search cases send a SearchFor_ListOfOrders
                        // request built from _orderLastSearchText. If the stored type matches none
                        // of the cases, no request is sent, yet the sort and selection steps below
                        // still run against the items already in the list.
                        switch (_orderLastSearchType)
                        {
                            // All predefined requests share the same frame: partner type and id
                            // come from the current logon, with the type cast to the web-reference
                            // EnumBusinessPartnerTypes (aliased in the usings); orderType is
                            // Default; results are ordered by ElementNumber descending; and the
                            // row count is capped at EnumMaxNumberOfListElements.General. Only
                            // predefinedSearchType and searchDate change from case to case.
                            case EnumOrderSearchTypes.FindFastRunning:
                                // ActiveOrders is not tied to a day, so searchDate is sent as 0.
                                DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
                                                                  {
                                                                      businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                                      businessPartnerId = _currentLogonInfo.BusinessPartnerId, 
                                                                      predefinedSearchType = EnumOrderPredefinedSearchTypes.ActiveOrders, 
                                                                      searchDate = 0, 
                                                                      orderType = EnumOrderTypes.Default, 
                                                                      orderByType = EnumOrderGetListOrderByTypes.ElementNumber, 
                                                                      orderByDescendingFlag = true, 
                                                                      maxElements = EnumMaxNumberOfListElements.General
                                                                  });
                                break;
                            // Today's date is sent as searchDate: DateTime.Now.Date is local
                            // midnight of the current day, and ToFileTime converts it to UTC and
                            // returns it as a long count of 100-nanosecond ticks since 1601-01-01
                            // UTC. For a machine one hour ahead of UTC, local midnight becomes
                            // 23:00 UTC of the previous day in that count.
                            case EnumOrderSearchTypes.FindFastCreatedToday:
                                DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
                                                                  {
                                                                      businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                                      businessPartnerId = _currentLogonInfo.BusinessPartnerId, 
                                                                      predefinedSearchType = EnumOrderPredefinedSearchTypes.CreatedSpecificDate, 
                                                                      searchDate = DateTime.Now.Date.ToFileTime(), 
                                                                      orderType = EnumOrderTypes.Default, 
                                                                      orderByType = EnumOrderGetListOrderByTypes.ElementNumber, 
                                                                      orderByDescendingFlag = true, 
                                                                      maxElements = EnumMaxNumberOfListElements.General
                                                                  });
                                break;
                            // Same date handling as the created-today case, paired with
                            // EndedSpecificDate instead, so the value is again local midnight
                            // today as a file time.
                            case EnumOrderSearchTypes.FindFastExpiringToday:
                                DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
                                                                  {
                                                                      businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                                      businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                                                      predefinedSearchType = EnumOrderPredefinedSearchTypes.EndedSpecificDate, 
                                                                      searchDate = DateTime.Now.Date.ToFileTime(), 
                                                                      orderType = EnumOrderTypes.Default, 
                                                                      orderByType = EnumOrderGetListOrderByTypes.ElementNumber, 
                                                                      orderByDescendingFlag = true, 
                                                                      maxElements = EnumMaxNumberOfListElements.General
                                                                  });
                                break;
                            // ReturnedDateExpired compares against no caller-given day, so
                            // searchDate stays 0, as in the other non-dated predefined searches.
                            case EnumOrderSearchTypes.FindFastReturnOverdue:
                                DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
                                                                  {
                                                                      businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                                      businessPartnerId = _currentLogonInfo.BusinessPartnerId, 
                                                                      predefinedSearchType = EnumOrderPredefinedSearchTypes.ReturnedDateExpired, 
                                                                      searchDate = 0, 
                                                                      orderType = EnumOrderTypes.Default, 
                                                                      orderByType = EnumOrderGetListOrderByTypes.ElementNumber, 
                                                                      orderByDescendingFlag = true, 
                                                                      maxElements = EnumMaxNumberOfListElements.General
                                                                  });
                                break;
                            // DistributedDateExpired is likewise undated and sends 0 as
                            // searchDate.
                            case EnumOrderSearchTypes.FindFastDistributedOverdue:
                                DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
                                                                  {
                                                                      businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                                      businessPartnerId = _currentLogonInfo.BusinessPartnerId, 
                                                                      predefinedSearchType = EnumOrderPredefinedSearchTypes.DistributedDateExpired, 
                                                                      searchDate = 0, 
                                                                      orderType = EnumOrderTypes.Default, 
                                                                      orderByType = EnumOrderGetListOrderByTypes.ElementNumber, 
                                                                      orderByDescendingFlag = true, 
                                                                      maxElements = EnumMaxNumberOfListElements.General
                                                                  });
                                break;
                            // DistributedSpecificDate is one of the four dated cases (with
                            // created, ended and returned) and sends today's local midnight as a
                            // file time.
                            case EnumOrderSearchTypes.FindFastDistributedToday:
                                DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
                                                                  {
                                                                      businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                                      businessPartnerId = _currentLogonInfo.BusinessPartnerId, 
                                                                      predefinedSearchType = EnumOrderPredefinedSearchTypes.DistributedSpecificDate, 
                                                                      searchDate = DateTime.Now.Date.ToFileTime(), 
                                                                      orderType = EnumOrderTypes.Default, 
                                                                      orderByType = EnumOrderGetListOrderByTypes.ElementNumber, 
                                                                      orderByDescendingFlag = true, 
                                                                      maxElements = EnumMaxNumberOfListElements.General
                                                                  });
                                break;
                            // ReturnedSpecificDate, the last dated predefined search, uses the
                            // same today value built the same way.
                            case EnumOrderSearchTypes.FindFastReturnedToday:
                                DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
                                                                  {
                                                                      businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                                      businessPartnerId = _currentLogonInfo.BusinessPartnerId, 
                                                                      predefinedSearchType = EnumOrderPredefinedSearchTypes.ReturnedSpecificDate, 
                                                                      searchDate = DateTime.Now.Date.ToFileTime(), 
                                                                      orderType = EnumOrderTypes.Default, 
                                                                      orderByType = EnumOrderGetListOrderByTypes.ElementNumber, 
                                                                      orderByDescendingFlag = true, 
                                                                      maxElements = EnumMaxNumberOfListElements.General
                                                                  });
                                break;
                            // ClosedOrders is undated; note that the closed and deleted flags
                            // worked out above are not part of this request, so the among-type
                            // choice has no effect here.
                            case EnumOrderSearchTypes.FindFastClosed:
                                DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
                                                                  {
                                                                      businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                                      businessPartnerId = _currentLogonInfo.BusinessPartnerId, 
                                                                      predefinedSearchType = EnumOrderPredefinedSearchTypes.ClosedOrders, 
                                                                      searchDate = 0, 
                                                                      orderType = EnumOrderTypes.Default, 
                                                                      orderByType = EnumOrderGetListOrderByTypes.ElementNumber, 
                                                                      orderByDescendingFlag = true, 
                                                                      maxElements = EnumMaxNumberOfListElements.General
                                                                  });
                                break;
                            // DeletedOrders, like ClosedOrders, carries its own state in
                            // predefinedSearchType and sends searchDate 0.
                            case EnumOrderSearchTypes.FindFastDeleted:
                                DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
                                                                  {
                                                                      businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                                      businessPartnerId = _currentLogonInfo.BusinessPartnerId, 
                                                                      predefinedSearchType = EnumOrderPredefinedSearchTypes.DeletedOrders, 
                                                                      searchDate = 0, 
                                                                      orderType = EnumOrderTypes.Default,
                                                                      orderByType = EnumOrderGetListOrderByTypes.ElementNumber, 
                                                                      orderByDescendingFlag = true, 
                                                                      maxElements = EnumMaxNumberOfListElements.General
                                                                  });
                                break;
                            // PartnerOwnOrders still sends the logged-on partner's type and id in
                            // the same fields as every other predefined request; only
                            // predefinedSearchType distinguishes it.
                            case EnumOrderSearchTypes.FindFastPartnerOwnOrders:
                                DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
                                                                  {
                                                                      businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                                      businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                                                      predefinedSearchType = EnumOrderPredefinedSearchTypes.PartnerOwnOrders, 
                                                                      searchDate = 0, 
                                                                      orderType = EnumOrderTypes.Default, 
                                                                      orderByType = EnumOrderGetListOrderByTypes.ElementNumber, 
                                                                      orderByDescendingFlag = true, 
                                                                      maxElements = EnumMaxNumberOfListElements.General
                                                                  });
                                break;
                            // PartnerOrders is built the same way as the case above and differs
                            // only in its predefinedSearchType value.
                            case EnumOrderSearchTypes.FindFastPartnerOrders:
                                DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
                                                                  {
                                                                      businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                                      businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                                                      predefinedSearchType = EnumOrderPredefinedSearchTypes.PartnerOrders, 
                                                                      searchDate = 0, 
                                                                      orderType = EnumOrderTypes.Default, 
                                                                      orderByType = EnumOrderGetListOrderByTypes.ElementNumber, 
                                                                      orderByDescendingFlag = true, 
                                                                      maxElements = EnumMaxNumberOfListElements.General
                                                                  });
                                break;
                            // The FindFastInvoiceStop search type is sent to the server as the
                            // ReturnedRequestOrders predefined search.
                            case EnumOrderSearchTypes.FindFastInvoiceStop:
                                DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
                                                                  {
                                                                      businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                                                      businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                                                      predefinedSearchType = EnumOrderPredefinedSearchTypes.ReturnedRequestOrders,
                                                                      searchDate = 0,
                                                                      orderType = EnumOrderTypes.Default,
                                                                      orderByType = EnumOrderGetListOrderByTypes.ElementNumber,
                                                                      orderByDescendingFlag = true,
                                                                      maxElements = EnumMaxNumberOfListElements.General
                                                                  });
                                break;
                            // FindFastInternet is sent as PortalActiveOrders, undated and with the
                            // same ordering and row cap as the other quick searches.
                            case EnumOrderSearchTypes.FindFastInternet:
                                DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
                                                                  {
                                                                      businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                                      businessPartnerId = _currentLogonInfo.BusinessPartnerId, 
                                                                      predefinedSearchType = EnumOrderPredefinedSearchTypes.PortalActiveOrders, 
                                                                      searchDate = 0, 
                                                                      orderType = EnumOrderTypes.Default, 
                                                                      orderByType = EnumOrderGetListOrderByTypes.ElementNumber, 
                                                                      orderByDescendingFlag = true, 
                                                                      maxElements = EnumMaxNumberOfListElements.General
                                                                  });
                                break;
                            // FindFastInternetClosed maps to PortalClosedOrders; it is the last
                            // predefined case, and the cases below build text-search requests
                            // instead.
                            case EnumOrderSearchTypes.FindFastInternetClosed:
                                DataGetListOfOrdersPredefined(new SearchFor_LiftOfOrdersPredefined
                                                                  {
                                                                      businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                                      businessPartnerId = _currentLogonInfo.BusinessPartnerId, 
                                                                      predefinedSearchType = EnumOrderPredefinedSearchTypes.PortalClosedOrders, 
                                                                      searchDate = 0, 
                                                                      orderType = EnumOrderTypes.Default, 
                                                                      orderByType = EnumOrderGetListOrderByTypes.ElementNumber, 
                                                                      orderByDescendingFlag = true, 
                                                                      maxElements = EnumMaxNumberOfListElements.General
                                                                  });
                                break;
                            // Text searches put _orderLastSearchText into exactly one text field
                            // and leave every other text field as "" and every numeric filter as
                            // 0, with statusType -1. The closed and deleted flags from the
                            // among-type switch are passed through, searchPartnersFlag is true and
                            // searchOnlyInPartnersFlag false, and the row cap is the same General
                            // limit used by the predefined searches.
                            case EnumOrderSearchTypes.SearchNumber:
                                // Here the remembered text goes into orderNumber; customerId, the
                                // period bounds, created and expiredTimeStamp are all 0.
                                DataGetListOfOrders(new SearchFor_ListOfOrders
                                                        {
                                                            businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                            businessPartnerId = _currentLogonInfo.BusinessPartnerId, 
                                                            customerId = 0, 
                                                            orderNumber = _orderLastSearchText, 
                                                            customerNumber = "", 
                                                            customerName = "", 
                                                            itemObjectNumber = "", 
                                                            itemObjectTitle = "", 
                                                            requisitionNumber = "", 
                                                            periodStart = 0, 
                                                            periodEnd = 0, 
                                                            created = 0, 
                                                            deletedFlag = deletedFlag, 
                                                            searchDeletedFlag = searchDeletedFlag, 
                                                            closedFlag = closedFlag, 
                                                            searchClosedFlag = searchClosedFlag, 
                                                            renterPartnerId = 0, 
                                                            searchPartnersFlag = true, 
                                                            searchOnlyInPartnersFlag = false, 
                                                            renterPartnerRequisitionNumber = "", 
                                                            orderType = EnumOrderTypes.Default, 
                                                            externalNumber = "", 
                                                            statusType = -1, 
                                                            expiredTimeStamp = 0, 
                                                            transportSupplierTitle = "", 
                                                            maxElements = EnumMaxNumberOfListElements.General
                                                        });
                                break;
                            // Customer-number search: the text moves to customerNumber and
                            // orderNumber becomes "", while the flags and the zeroed fields match
                            // the order-number case.
                            case EnumOrderSearchTypes.SearchCustomerNumber:
                                DataGetListOfOrders(new SearchFor_ListOfOrders
                                                        {
                                                            businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                            businessPartnerId = _currentLogonInfo.BusinessPartnerId, 
                                                            customerId = 0, 
                                                            orderNumber = "", 
                                                            customerNumber = _orderLastSearchText, 
                                                            customerName = "", 
                                                            itemObjectNumber = "", 
                                                            itemObjectTitle = "", 
                                                            requisitionNumber = "", 
                                                            periodStart = 0, 
                                                            periodEnd = 0, 
                                                            created = 0, 
                                                            deletedFlag = deletedFlag, 
                                                            searchDeletedFlag = searchDeletedFlag, 
                                                            closedFlag = closedFlag, 
                                                            searchClosedFlag = searchClosedFlag, 
                                                            renterPartnerId = 0, 
                                                            searchPartnersFlag = true, 
                                                            searchOnlyInPartnersFlag = false,
                                                            renterPartnerRequisitionNumber = "", 
                                                            orderType = EnumOrderTypes.Default, 
                                                            externalNumber = "", 
                                                            statusType = -1, 
                                                            expiredTimeStamp = 0, 
                                                            transportSupplierTitle = "", 
                                                            maxElements = EnumMaxNumberOfListElements.General
                                                        });
                                break;
                            // Customer-title search places the text in customerName; every other
                            // field is built as in the two cases above.
                            case EnumOrderSearchTypes.SearchCustomerTitle:
                                DataGetListOfOrders(new SearchFor_ListOfOrders
                                                        {
                                                            businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                            businessPartnerId = _currentLogonInfo.BusinessPartnerId, 
                                                            customerId = 0, 
                                                            orderNumber = "", 
                                                            customerNumber = "", 
                                                            customerName = _orderLastSearchText, 
                                                            itemObjectNumber = "", 
                                                            itemObjectTitle = "", 
                                                            requisitionNumber = "", 
                                                            periodStart = 0, 
                                                            periodEnd = 0, 
                                                            created = 0, 
                                                            deletedFlag = deletedFlag, 
                                                            searchDeletedFlag = searchDeletedFlag, 
                                                            closedFlag = closedFlag, 
                                                            searchClosedFlag = searchClosedFlag, 
                                                            renterPartnerId = 0, 
                                                            searchPartnersFlag = true, 
                                                            searchOnlyInPartnersFlag = false, 
                                                            renterPartnerRequisitionNumber = "", 
                                                            orderType = EnumOrderTypes.Default, 
                                                            externalNumber = "", 
                                                            statusType = -1, 
                                                            expiredTimeStamp = 0, 
                                                            transportSupplierTitle = "", 
                                                            maxElements = EnumMaxNumberOfListElements.General
                                                        });
                                break;
                            // Item-object-number search places the text in itemObjectNumber; the
                            // state flags still come from the among-type switch.
                            case EnumOrderSearchTypes.SearchItemObjectNumber:
                                DataGetListOfOrders(new SearchFor_ListOfOrders
                                                        {
                                                            businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                            businessPartnerId = _currentLogonInfo.BusinessPartnerId, 
                                                            customerId = 0, 
                                                            orderNumber = "", 
                                                            customerNumber = "", 
                                                            customerName = "", 
                                                            itemObjectNumber = _orderLastSearchText, 
                                                            itemObjectTitle = "", 
                                                            requisitionNumber = "", 
                                                            periodStart = 0, 
                                                            periodEnd = 0, 
                                                            created = 0, 
                                                            deletedFlag = deletedFlag, 
                                                            searchDeletedFlag = searchDeletedFlag, 
                                                            closedFlag = closedFlag, 
                                                            searchClosedFlag = searchClosedFlag, 
                                                            renterPartnerId = 0, 
                                                            searchPartnersFlag = true, 
                                                            searchOnlyInPartnersFlag = false, 
                                                            renterPartnerRequisitionNumber = "", 
                                                            orderType = EnumOrderTypes.Default, 
                                                            externalNumber = "", 
                                                            statusType = -1, 
                                                            expiredTimeStamp = 0, 
                                                            transportSupplierTitle = "", 
                                                            maxElements = EnumMaxNumberOfListElements.General
                                                        });
                                break;
                            // Item-object-title search places the text in itemObjectTitle, with
                            // all other fields unchanged from the neighbouring text cases.
                            case EnumOrderSearchTypes.SearchItemObjectTitle:
                                DataGetListOfOrders(new SearchFor_ListOfOrders
                                                        {
                                                            businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                            businessPartnerId = _currentLogonInfo.BusinessPartnerId, 
                                                            customerId = 0, 
                                                            orderNumber = "", 
                                                            customerNumber = "", 
                                                            customerName = "", 
                                                            itemObjectNumber = "", 
                                                            itemObjectTitle = _orderLastSearchText, 
                                                            requisitionNumber = "", 
                                                            periodStart = 0, 
                                                            periodEnd = 0, 
                                                            created = 0, 
                                                            deletedFlag = deletedFlag, 
                                                            searchDeletedFlag = searchDeletedFlag, 
                                                            closedFlag = closedFlag, 
                                                            searchClosedFlag = searchClosedFlag, 
                                                            renterPartnerId = 0, 
                                                            searchPartnersFlag = true, 
                                                            searchOnlyInPartnersFlag = false, 
                                                            renterPartnerRequisitionNumber = "", 
                                                            orderType = EnumOrderTypes.Default, 
                                                            externalNumber = "", 
                                                            statusType = -1, 
                                                            expiredTimeStamp = 0, 
                                                            transportSupplierTitle = "", 
                                                            maxElements = EnumMaxNumberOfListElements.General
                                                        });
                                break;
                            // Requisition-number search places the text in requisitionNumber.
                            // renterPartnerRequisitionNumber is a separate field and stays ""
                            // here.
                            case EnumOrderSearchTypes.SearchRequisitionNumber:
                                DataGetListOfOrders(new SearchFor_ListOfOrders
                                                        {
                                                            businessPartnerType = (EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType, 
                                                            businessPartnerId = _currentLogonInfo.BusinessPartnerId, 
                                                            customerId = 0, 
                                                            orderNumber = "", 
                                                            customerNumber = "", 
                                                            customerName = "", 
                                                            itemObjectNumber = "", 
                                                            itemObjectTitle = "", 
                                                            requisitionNumber = _orderLastSearchText, 
                                                            periodStart = 0, 
                                                            periodEnd = 0, 
                                                            created = 0, 
                                                            deletedFlag = deletedFlag, 
                                                            searchDeletedFlag = searchDeletedFlag, 
                                                            closedFlag = closedFlag, 
                                                            searchClosedFlag = searchClosedFlag, 
                                                            renterPartnerId = 0, 
                                                            searchPartnersFlag = true, 
                                                            searchOnlyInPartnersFlag = false, 
                                                            renterPartnerRequisitionNumber = "", 
                                                            orderType = EnumOrderTypes.Default, 
                                                            externalNumber = "", 
                                                            statusType = -1, 
                                                            expiredTimeStamp = 0, 
                                                            transportSupplierTitle = "", 
                                                            maxElements = EnumMaxNumberOfListElements.General
                                                        });
                                break;
                        }
                        // A stored column index of -1 means no sort column is remembered; the test
                        // is > -1 instead of > 0 so that column 0 still counts as a valid
                        // remembered column.
                        if (_orderLastSortColumnIndex > -1)
                        {
                            // Copies the remembered column into _listViewSortColumn, which is then
                            // used below to build the comparer.
                            _listViewSortColumn = _orderLastSortColumnIndex;
                            // Restores the remembered direction (a SortOrder value) on the list
                            // view before sorting.
                            _listViewContent.Sorting = _orderLastSorting;
                            // Sorts the freshly loaded items with whatever comparer the list view
                            // holds at this moment, before the new one is assigned on the next
                            // line.
                            _listViewContent.Sort();
                            // Installs a ListViewItemComparer for the remembered column and the
                            // current Sorting direction, so later sorts of this list use that
                            // column and order.
                            _listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                        }
                        // A remembered id of 0 or less means no order was selected, so the search
                        // for the row is skipped.
                        if (_orderLastSelectedId > 0)
                        {
                            // Walks the rows in their current, already sorted, order; the break
                            // below makes sure only the first row whose Tag matches is selected,
                            // even if an id appeared twice.
                            for (int i = 0; i < _listViewContent.Items.Count; i++)
                            {
                                // Tag is unboxed straight to long, so each row's Tag must hold a
                                // boxed long. A null Tag or one of another type throws, and the
                                // exception ends the refresh and is reported through the catch
                                // below. Example: with _orderLastSelectedId 42 and the matching
                                // row at index 7, rows 0 to 6 are compared and skipped, and row 7
                                // is selected.
                                if ((long)_listViewContent.Items[i].Tag == _orderLastSelectedId)
                                {
                                    // Marks the matching row as selected; other rows' selection is
                                    // not cleared here.
                                    _listViewContent.Items[i].Selected = true;
                                    // Also makes the row the focused item, so keyboard navigation
                                    // starts from it.
                                    _listViewContent.Items[i].Focused = true;
                                    // Gives the list view control input focus so the selection and
                                    // focus on the row can be seen.
                                    _listViewContent.Select();
                                    // Scrolls the list so the matching row is at the top of the
                                    // visible area.
                                    _listViewContent.TopItem = _listViewContent.Items[i];
                                    // Stops at the first match.
                                    break;
                                }
                            }
                        }
                        // Ends the Orders case.
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the request, the sort or the selection is shown with this
                // fixed code and the exception, and is not rethrown; the list is left as far as
                // the refresh got before the failure.
                ShowGeneralError("100636", ex);
            }
        }
        /// <summary>
        /// Handles the FormClosing event of an order detail window. If that window reports
        /// SelectedOkFlag, the quotation order list is reloaded through
        /// RefreshListOfQuotationOrders and not through RefreshListOfOrders above. e is not used,
        /// so closing is never cancelled here and the window closes whatever happens.
        /// </summary>
        private void MyFormQuotationOrderDetailFormClosing(object sender, FormClosingEventArgs e) {
            // Guards the cast and the refresh, so a failure here cannot stop the detail window
            // from closing.
            try
            {
                // The sender is cast directly to FormOrderDetail; a sender of any other type
                // throws InvalidCastException, which lands in the catch below.
                FormOrderDetail staticOrderDetailForm = (FormOrderDetail) sender;
                // Only a window closed with SelectedOkFlag set leads to a reload, so closing it
                // any other way leaves the list as it was.
                if (staticOrderDetailForm.SelectedOkFlag)
                {
                    // Runs during FormClosing, while the detail window still exists.
                    RefreshListOfQuotationOrders();
                }
            }
            catch (Exception ex)
            {
                // Errors from the cast or the refresh are reported with this method's own fixed
                // code and then swallowed.
                ShowGeneralError("100637", ex);
            }
        }

        #endregion
    }
}
