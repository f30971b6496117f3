/*
 * Runs a search from the main form's search box against the server and fills the list that is
 * currently shown with the result. The click handler trims the box text and, when it is not empty,
 * takes one branch of an else-if chain on _listViewType. Each working branch reads the Search in
 * combo and sometimes the Search among combo, builds one request object with one text criterion,
 * and passes it to the matching DataGetListOf method. Several branches then store the search type
 * and text in their own last-search fields, and several clear their remembered sort column first.
 * The item object branch can also read the renter's partners from the server once and keep them in
 * _partnerList for later searches. Any exception ends in ShowGeneralError with the code "100126",
 * and a wait cursor is shown while the work runs.
 */
using System;
using System.Data;
using System.Resources;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using System.Linq;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes;
using EnumServiceControlTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumServiceControlTypes;
using ServiceGroupElement = QuaraZo.NetHirePro.WebReferenceItem.ServiceGroupElement;
using Renter = QuaraZo.NetHirePro.WebReferenceNetHire.Renter;
using PartnerStruct = QuaraZo.NetHirePro.WebReferenceNetHire.PartnerStruct;
using EnumOrderTypes = QuaraZo.NetHirePro.Enums.Server.EnumOrderTypes;

namespace QuaraZo.NetHirePro
{
    public partial class FormMain
    {
        /// <summary>
        /// Runs a server search for the list type currently shown. It uses the trimmed search text,
        /// the field chosen in _comboBoxSearchIn and, for some list types, the scope chosen in
        /// _comboBoxSearchAmong. Each request sets exactly one text field to the search text and
        /// leaves the others empty, zero or fixed. Branches that record a search store its type and
        /// text in the matching last-search fields.
        /// </summary>
        private void ButtonSearchClick(object sender, EventArgs e)
        {
            // The whole handler runs inside this try, message boxes and list requests included. An
            // exception thrown in any branch skips that branch's remaining steps, including its
            // last-search writes, and goes straight to the single catch at the end.
            try
            {
                // The wait cursor is set before any server call. Normal paths reset it at the end
                // of the try block. The SOAP fault path in the item object branch resets it itself
                // before returning.
                Cursor = Cursors.WaitCursor;
                // Trimmed once here, and every length check below uses the trimmed value. For
                // example, spaces alone count as empty and " a " counts as one character.
                string searchText = _textBoxSearch.Text.Trim();

                // Empty text does nothing for any list type and shows no message. The cursor is
                // still reset at the end of the try block.
                if (searchText.Length > 0)
                {
                    #region listViewType = Order

                    // Only one branch of this else-if chain runs per click. A list type that none
                    // of the conditions names does nothing here apart from setting and resetting
                    // the cursor.
                    if (_listViewType == EnumListViewTypes.Orders)
                    {
                        // Reset before the length check, so even a rejected one-character search
                        // clears the remembered sort column for orders.
                        _orderLastSortColumnIndex = -1;
                        // Text shorter than two characters after trimming is refused with a
                        // message, and no request is sent.
                        if (searchText.Length < 2)
                        {
                            // The literal 2 in the format string is the minimum shown to the user.
                            // It must change together with the Length < 2 test, here and in every
                            // other branch that repeats it.
                            MessageBox.Show
                                (
                                    string.Format("{0} 2 {1}", _myResourceManager.GetString("messageBoxSearchErrorText1"), _myResourceManager.GetString("messageBoxSearchErrorText2")),
                                    _myResourceManager.GetString("messageBoxSearchErrorTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                );
                        }
                        else
                        {
                            // All four flags are assigned on every path, default included, because
                            // C# requires definite assignment before they are read in the requests
                            // below. search_pending and search_deleted go to searchClosedFlag and
                            // searchDeletedFlag. pending and deleted go to closedFlag and
                            // deletedFlag.
                            bool pending, search_pending, deleted, search_deleted;
                            // SelectedIndex is -1 when nothing is chosen. That value and any
                            // position above 2 land in default, which sends all four flags false.
                            switch (_comboBoxSearchAmong.SelectedIndex)
                            {
                                // Position 0 sends both search flags true, with closedFlag and
                                // deletedFlag false.
                                case 0: //Among active orders
                                    // Worked example: with the scope combo on position 0 and the
                                    // Search in combo on position 0, the request below sends
                                    // searchClosedFlag true, closedFlag false, searchDeletedFlag
                                    // true and deletedFlag false, with the text in orderNumber.
                                    search_pending = true;
                                    pending = false;
                                    search_deleted = true;
                                    deleted = false;
                                    break;
                                // Differs from position 0 only in closedFlag being true.
                                case 1: //Among all orders
                                    // Worked example: with the scope on position 1 and text "AB12"
                                    // searched by customer number, the request sends
                                    // customerNumber "AB12", closedFlag true, searchClosedFlag
                                    // true, deletedFlag false and searchDeletedFlag true.
                                    search_pending = true;
                                    pending = true;
                                    search_deleted = true;
                                    deleted = false;
                                    break;
                                // The only scope that sends deletedFlag true, and the only listed
                                // one that sends searchClosedFlag false.
                                case 2: //Among deleted orders
                                    // The four assignments come in a different order from cases 0
                                    // and 1. The order does not matter, because the later requests
                                    // only need all four variables assigned before the break.
                                    search_deleted = true;
                                    deleted = true;
                                    pending = false;
                                    search_pending = false;
                                    break;
                                // Reached for an empty selection or an unexpected position. The
                                // request still goes out, with every state flag false.
                                default:
                                    pending = false;
                                    search_pending = false;
                                    deleted = false;
                                    search_deleted = false;
                                    break;
                            }
                            // Positions must match the order of items in the Search in combo for
                            // the order list. A position outside 0 to 4 sends no request, yet
                            // _orderLastSearchAmongType below is still updated.
                            switch (_comboBoxSearchIn.SelectedIndex)
                            {
                                // Cases 0 to 4 each build a complete request with every field set
                                // explicitly. They differ only in which text field receives
                                // searchText and which EnumOrderSearchTypes value is stored
                                // afterwards.
                                case 0: //Order number
                                    // businessPartnerType is converted by a numeric cast from the
                                    // logon proxy's enum to the item proxy's enum. Both generated
                                    // enums must keep the same underlying value for each partner
                                    // type, or the server receives a different partner type from
                                    // the one logged on.
                                    DataGetListOfOrders(new SearchFor_ListOfOrders
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        customerId = 0,
                                        orderNumber = searchText,
                                        customerNumber = "",
                                        customerName = "",
                                        itemObjectNumber = "",
                                        itemObjectTitle = "",
                                        requisitionNumber = "",
                                        periodStart = 0,
                                        periodEnd = 0,
                                        created = 0,
                                        deletedFlag = deleted,
                                        searchDeletedFlag = search_deleted,
                                        closedFlag = pending,
                                        searchClosedFlag = search_pending,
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
                                    // Recorded only after the request returns. If
                                    // DataGetListOfOrders throws, control goes to the outer catch
                                    // and the previous search type and text remain.
                                    _orderLastSearchType = EnumOrderSearchTypes.SearchNumber;
                                    // The trimmed text is stored, not the raw box contents.
                                    _orderLastSearchText = searchText;
                                    break;
                                // This position moves the text into customerNumber, and
                                // orderNumber is sent empty like every other text field.
                                case 1: //Customer number
                                    // Field for field, this request matches the one at position 0
                                    // except for orderNumber and customerNumber, and it uses the
                                    // same four state flags from the scope switch.
                                    DataGetListOfOrders(new SearchFor_ListOfOrders
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        customerId = 0,
                                        orderNumber = "",
                                        customerNumber = searchText,
                                        customerName = "",
                                        itemObjectNumber = "",
                                        itemObjectTitle = "",
                                        requisitionNumber = "",
                                        periodStart = 0,
                                        periodEnd = 0,
                                        created = 0,
                                        deletedFlag = deleted,
                                        searchDeletedFlag = search_deleted,
                                        closedFlag = pending,
                                        searchClosedFlag = search_pending,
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
                                    // The type stored here, SearchCustomerNumber, matches
                                    // customerNumber carrying the text in this request. The pair
                                    // written together describes the search that was just sent.
                                    _orderLastSearchType = EnumOrderSearchTypes.SearchCustomerNumber;
                                    _orderLastSearchText = searchText;
                                    break;
                                // The customer name is sent in customerName. It is recorded under
                                // the type SearchCustomerTitle.
                                case 2: //Customer name
                                    DataGetListOfOrders(new SearchFor_ListOfOrders
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        customerId = 0,
                                        orderNumber = "",
                                        customerNumber = "",
                                        customerName = searchText,
                                        itemObjectNumber = "",
                                        itemObjectTitle = "",
                                        requisitionNumber = "",
                                        periodStart = 0,
                                        periodEnd = 0,
                                        created = 0,
                                        deletedFlag = deleted,
                                        searchDeletedFlag = search_deleted,
                                        closedFlag = pending,
                                        searchClosedFlag = search_pending,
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
                                    _orderLastSearchType = EnumOrderSearchTypes.SearchCustomerTitle;
                                    _orderLastSearchText = searchText;
                                    break;
                                // The order list searches item objects by number only. Item object
                                // title is offered only in the transport list, at position 4.
                                case 3: //Item object number
                                    DataGetListOfOrders(new SearchFor_ListOfOrders
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        customerId = 0,
                                        orderNumber = "",
                                        customerNumber = "",
                                        customerName = "",
                                        itemObjectNumber = searchText,
                                        itemObjectTitle = "",
                                        requisitionNumber = "",
                                        periodStart = 0,
                                        periodEnd = 0,
                                        created = 0,
                                        deletedFlag = deleted,
                                        searchDeletedFlag = search_deleted,
                                        closedFlag = pending,
                                        searchClosedFlag = search_pending,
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
                                    _orderLastSearchType = EnumOrderSearchTypes.SearchItemObjectNumber;
                                    _orderLastSearchText = searchText;
                                    break;
                                // The requisition text goes into requisitionNumber.
                                // renterPartnerRequisitionNumber stays empty in every order
                                // request in this method.
                                case 4: //Our requisition number
                                    DataGetListOfOrders(new SearchFor_ListOfOrders
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        customerId = 0,
                                        orderNumber = "",
                                        customerNumber = "",
                                        customerName = "",
                                        itemObjectNumber = "",
                                        itemObjectTitle = "",
                                        requisitionNumber = searchText,
                                        periodStart = 0,
                                        periodEnd = 0,
                                        created = 0,
                                        deletedFlag = deleted,
                                        searchDeletedFlag = search_deleted,
                                        closedFlag = pending,
                                        searchClosedFlag = search_pending,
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
                                    _orderLastSearchType = EnumOrderSearchTypes.SearchRequisitionNumber;
                                    _orderLastSearchText = searchText;
                                    break;
                            }
                            // Written whenever the length check passed, even when no Search in
                            // case matched and no request was sent.
                            _orderLastSearchAmongType = _comboBoxSearchAmong.SelectedIndex;
                        }
                    }

                    #endregion
                    #region listViewType = Transport

                    else if (_listViewType == EnumListViewTypes.TransportOrders)
                    {
                        // The same two-character rule as the order list, shown with the same
                        // message.
                        if (searchText.Length < 2)
                        {
                            // Unlike the order branch, this branch resets no sort column index,
                            // either before or after the length check.
                            MessageBox.Show
                                (
                                    string.Format("{0} 2 {1}", _myResourceManager.GetString("messageBoxSearchErrorText1"), _myResourceManager.GetString("messageBoxSearchErrorText2")),
                                    _myResourceManager.GetString("messageBoxSearchErrorTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                );
                        }
                        else
                        {
                            // The scope mapping is identical to the order branch, position for
                            // position, and every path assigns all four flags.
                            bool pending, search_pending, deleted, search_deleted;
                            // Position -1 or anything above 2 falls to default, with every state
                            // flag false.
                            switch (_comboBoxSearchAmong.SelectedIndex)
                            {
                                case 0: //Among active orders
                                    search_pending = true;
                                    pending = false;
                                    search_deleted = true;
                                    deleted = false;
                                    break;
                                case 1: //Among all orders
                                    search_pending = true;
                                    pending = true;
                                    search_deleted = true;
                                    deleted = false;
                                    break;
                                case 2: //Among deleted orders
                                    search_deleted = true;
                                    deleted = true;
                                    pending = false;
                                    search_pending = false;
                                    break;
                                default:
                                    pending = false;
                                    search_pending = false;
                                    deleted = false;
                                    search_deleted = false;
                                    break;
                            }
                            // These positions differ from the order branch. Here 4 is item object
                            // title, 5 external number, 6 transport supplier and 7 our requisition
                            // number. This combo needs its own item list in that order.
                            switch (_comboBoxSearchIn.SelectedIndex)
                            {
                                // Apart from orderType, the order number request here matches
                                // order position 0 value for value, the scope flags included.
                                case 0: //Order number
                                    // Every request in this branch sends EnumOrderTypes.Transport.
                                    // That is the only field setting these requests apart from the
                                    // order branch, which sends EnumOrderTypes.Default with
                                    // otherwise the same defaults.
                                    DataGetListOfOrders(new SearchFor_ListOfOrders
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        customerId = 0,
                                        orderNumber = searchText,
                                        customerNumber = "",
                                        customerName = "",
                                        itemObjectNumber = "",
                                        itemObjectTitle = "",
                                        requisitionNumber = "",
                                        periodStart = 0,
                                        periodEnd = 0,
                                        created = 0,
                                        deletedFlag = deleted,
                                        searchDeletedFlag = search_deleted,
                                        closedFlag = pending,
                                        searchClosedFlag = search_pending,
                                        renterPartnerId = 0,
                                        searchPartnersFlag = true,
                                        searchOnlyInPartnersFlag = false,
                                        renterPartnerRequisitionNumber = "",
                                        orderType = EnumOrderTypes.Transport,
                                        externalNumber = "",
                                        statusType = -1,
                                        expiredTimeStamp = 0,
                                        transportSupplierTitle = "",
                                        maxElements = EnumMaxNumberOfListElements.General
                                    });
                                    // The _orderLast fields are not written in this branch. They
                                    // keep describing the last search made in the order list.
                                    break;
                                // Customer number sits at position 1 in both order lists, so this
                                // request matches order position 1 except for orderType Transport.
                                case 1: //Customer number
                                    DataGetListOfOrders(new SearchFor_ListOfOrders
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        customerId = 0,
                                        orderNumber = "",
                                        customerNumber = searchText,
                                        customerName = "",
                                        itemObjectNumber = "",
                                        itemObjectTitle = "",
                                        requisitionNumber = "",
                                        periodStart = 0,
                                        periodEnd = 0,
                                        created = 0,
                                        deletedFlag = deleted,
                                        searchDeletedFlag = search_deleted,
                                        closedFlag = pending,
                                        searchClosedFlag = search_pending,
                                        renterPartnerId = 0,
                                        searchPartnersFlag = true,
                                        searchOnlyInPartnersFlag = false,
                                        renterPartnerRequisitionNumber = "",
                                        orderType = EnumOrderTypes.Transport,
                                        externalNumber = "",
                                        statusType = -1,
                                        expiredTimeStamp = 0,
                                        transportSupplierTitle = "",
                                        maxElements = EnumMaxNumberOfListElements.General
                                    });
                                    // Nothing is recorded after any transport request. A
                                    // successful call and a call that returns normally with no
                                    // rows leave the same form state in this method.
                                    break;
                                // Customer name is position 2 in both order lists, and the text
                                // goes into customerName.
                                case 2: //Customer name
                                    DataGetListOfOrders(new SearchFor_ListOfOrders
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        customerId = 0,
                                        orderNumber = "",
                                        customerNumber = "",
                                        customerName = searchText,
                                        itemObjectNumber = "",
                                        itemObjectTitle = "",
                                        requisitionNumber = "",
                                        periodStart = 0,
                                        periodEnd = 0,
                                        created = 0,
                                        deletedFlag = deleted,
                                        searchDeletedFlag = search_deleted,
                                        closedFlag = pending,
                                        searchClosedFlag = search_pending,
                                        renterPartnerId = 0,
                                        searchPartnersFlag = true,
                                        searchOnlyInPartnersFlag = false,
                                        renterPartnerRequisitionNumber = "",
                                        orderType = EnumOrderTypes.Transport,
                                        externalNumber = "",
                                        statusType = -1,
                                        expiredTimeStamp = 0,
                                        transportSupplierTitle = "",
                                        maxElements = EnumMaxNumberOfListElements.General
                                    });
                                    break;
                                // Item object number is position 3 in both order lists. From
                                // position 4 on, the two lists diverge.
                                case 3: //Item object number
                                    DataGetListOfOrders(new SearchFor_ListOfOrders
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        customerId = 0,
                                        orderNumber = "",
                                        customerNumber = "",
                                        customerName = "",
                                        itemObjectNumber = searchText,
                                        itemObjectTitle = "",
                                        requisitionNumber = "",
                                        periodStart = 0,
                                        periodEnd = 0,
                                        created = 0,
                                        deletedFlag = deleted,
                                        searchDeletedFlag = search_deleted,
                                        closedFlag = pending,
                                        searchClosedFlag = search_pending,
                                        renterPartnerId = 0,
                                        searchPartnersFlag = true,
                                        searchOnlyInPartnersFlag = false,
                                        renterPartnerRequisitionNumber = "",
                                        orderType = EnumOrderTypes.Transport,
                                        externalNumber = "",
                                        statusType = -1,
                                        expiredTimeStamp = 0,
                                        transportSupplierTitle = "",
                                        maxElements = EnumMaxNumberOfListElements.General
                                    });
                                    break;
                                // Position 4 here is item object title, while position 4 in the
                                // order list is requisition number. A requisition search in this
                                // list uses position 7.
                                case 4: //Item object title
                                    DataGetListOfOrders(new SearchFor_ListOfOrders
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        customerId = 0,
                                        orderNumber = "",
                                        customerNumber = "",
                                        customerName = "",
                                        itemObjectNumber = "",
                                        itemObjectTitle = searchText,
                                        requisitionNumber = "",
                                        periodStart = 0,
                                        periodEnd = 0,
                                        created = 0,
                                        deletedFlag = deleted,
                                        searchDeletedFlag = search_deleted,
                                        closedFlag = pending,
                                        searchClosedFlag = search_pending,
                                        renterPartnerId = 0,
                                        searchPartnersFlag = true,
                                        searchOnlyInPartnersFlag = false,
                                        renterPartnerRequisitionNumber = "",
                                        orderType = EnumOrderTypes.Transport,
                                        externalNumber = "",
                                        statusType = -1,
                                        expiredTimeStamp = 0,
                                        transportSupplierTitle = "",
                                        maxElements = EnumMaxNumberOfListElements.General
                                    });
                                    break;
                                case 5: //External number
                                    // External number exists only in the transport field list; the
                                    // order branch has no position for it.
                                    DataGetListOfOrders(new SearchFor_ListOfOrders
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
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
                                        deletedFlag = deleted,
                                        searchDeletedFlag = search_deleted,
                                        closedFlag = pending,
                                        searchClosedFlag = search_pending,
                                        renterPartnerId = 0,
                                        searchPartnersFlag = true,
                                        searchOnlyInPartnersFlag = false,
                                        renterPartnerRequisitionNumber = "",
                                        orderType = EnumOrderTypes.Transport,
                                        externalNumber = searchText,
                                        statusType = -1,
                                        expiredTimeStamp = 0,
                                        transportSupplierTitle = "",
                                        maxElements = EnumMaxNumberOfListElements.General
                                    });
                                    break;
                                case 6: //Transport supplier
                                    // The supplier text goes into transportSupplierTitle; every
                                    // other text field stays empty.
                                    DataGetListOfOrders(new SearchFor_ListOfOrders
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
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
                                        deletedFlag = deleted,
                                        searchDeletedFlag = search_deleted,
                                        closedFlag = pending,
                                        searchClosedFlag = search_pending,
                                        renterPartnerId = 0,
                                        searchPartnersFlag = true,
                                        searchOnlyInPartnersFlag = false,
                                        renterPartnerRequisitionNumber = "",
                                        orderType = EnumOrderTypes.Transport,
                                        externalNumber = "",
                                        statusType = -1,
                                        expiredTimeStamp = 0,
                                        transportSupplierTitle = searchText,
                                        maxElements = EnumMaxNumberOfListElements.General
                                    });
                                    break;
                                // Our requisition number is the last listed position here, three
                                // places later than in the order list, and the text goes into
                                // requisitionNumber.
                                case 7: //Our requisition number
                                    DataGetListOfOrders(new SearchFor_ListOfOrders
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        customerId = 0,
                                        orderNumber = "",
                                        customerNumber = "",
                                        customerName = "",
                                        itemObjectNumber = "",
                                        itemObjectTitle = "",
                                        requisitionNumber = searchText,
                                        periodStart = 0,
                                        periodEnd = 0,
                                        created = 0,
                                        deletedFlag = deleted,
                                        searchDeletedFlag = search_deleted,
                                        closedFlag = pending,
                                        searchClosedFlag = search_pending,
                                        renterPartnerId = 0,
                                        searchPartnersFlag = true,
                                        searchOnlyInPartnersFlag = false,
                                        renterPartnerRequisitionNumber = "",
                                        orderType = EnumOrderTypes.Transport,
                                        externalNumber = "",
                                        statusType = -1,
                                        expiredTimeStamp = 0,
                                        transportSupplierTitle = "",
                                        maxElements = EnumMaxNumberOfListElements.General
                                    });
                                    break;
                            }
                        }
                    }

                    #endregion
                    #region listViewType = Customer

                    else if (_listViewType == EnumListViewTypes.Customers)
                    {
                        // Reset before the length check, as in the order branch.
                        _customerLastSortColumnIndex = -1;
                        // The same two-character rule applies to customers.
                        if (searchText.Length < 2)
                        {
                            MessageBox.Show
                                (
                                    string.Format("{0} 2 {1}", _myResourceManager.GetString("messageBoxSearchErrorText1"), _myResourceManager.GetString("messageBoxSearchErrorText2")),
                                    _myResourceManager.GetString("messageBoxSearchErrorTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                );
                        }
                        else
                        {
                            // Customers have no scope combo. Every customer request fixes
                            // searchHiddenFlag, searchBlockedFlag and searchDeletedFlag to false
                            // and searchCreditMaxFlag to true, whatever the scope combo shows.
                            switch (_comboBoxSearchIn.SelectedIndex)
                            {
                                // Cases 0 to 6 each pair one customer text field with one
                                // EnumCustomerSearchTypes value. Both the field and the type are
                                // written only after DataGetListOfCustomers returns without
                                // throwing.
                                case 0: //Number
                                    // Only number carries text; title, contact, phone, address,
                                    // city and zipcode are sent empty.
                                    DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                    {
                                        number = searchText,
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
                                    // A position outside 0 to 6 skips the whole switch, so
                                    // _customerLastSearchType and _customerLastSearchText keep the
                                    // values from the previous customer search.
                                    _customerLastSearchType = EnumCustomerSearchTypes.SearchNumber;
                                    _customerLastSearchText = searchText;
                                    break;
                                // Title text goes into title, and number is now sent empty.
                                case 1: //Title
                                    DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                    {
                                        number = "",
                                        title = searchText,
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
                                    // A failure inside DataGetListOfCustomers leaves this type and
                                    // text unwritten, because the exception goes to the outer
                                    // catch first.
                                    _customerLastSearchType = EnumCustomerSearchTypes.SearchTitle;
                                    _customerLastSearchText = searchText;
                                    break;
                                // Contact text goes into contact. The hidden, blocked, deleted and
                                // credit flags are the same fixed values as in every other
                                // customer case.
                                case 2: //Contact
                                    DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                    {
                                        number = "",
                                        title = "",
                                        contact = searchText,
                                        phone = "",
                                        address = "",
                                        city = "",
                                        zipcode = "",
                                        searchHiddenFlag = false,
                                        searchBlockedFlag = false,
                                        searchDeletedFlag = false,
                                        searchCreditMaxFlag = true
                                    });
                                    _customerLastSearchType = EnumCustomerSearchTypes.SearchContact;
                                    _customerLastSearchText = searchText;
                                    break;
                                // Phone text goes into phone, unchanged apart from the trim at the
                                // top, so any formatting typed by the user is sent as it is.
                                case 3: //Phone
                                    DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                    {
                                        number = "",
                                        title = "",
                                        contact = "",
                                        phone = searchText,
                                        address = "",
                                        city = "",
                                        zipcode = "",
                                        searchHiddenFlag = false,
                                        searchBlockedFlag = false,
                                        searchDeletedFlag = false,
                                        searchCreditMaxFlag = true
                                    });
                                    _customerLastSearchType = EnumCustomerSearchTypes.SearchPhone;
                                    _customerLastSearchText = searchText;
                                    break;
                                // Zip code sits at position 4, before address at 5 and city at 6.
                                // The combo items must follow the same order.
                                case 4: //ZipCode
                                    DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                    {
                                        number = "",
                                        title = "",
                                        contact = "",
                                        phone = "",
                                        address = "",
                                        city = "",
                                        zipcode = searchText,
                                        searchHiddenFlag = false,
                                        searchBlockedFlag = false,
                                        searchDeletedFlag = false,
                                        searchCreditMaxFlag = true
                                    });
                                    _customerLastSearchType = EnumCustomerSearchTypes.SearchZipCode;
                                    _customerLastSearchText = searchText;
                                    break;
                                // Address is position 5, after zip code. The text goes into
                                // address, and zipcode is sent empty.
                                case 5: //Address
                                    DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                    {
                                        number = "",
                                        title = "",
                                        contact = "",
                                        phone = "",
                                        address = searchText,
                                        city = "",
                                        zipcode = "",
                                        searchHiddenFlag = false,
                                        searchBlockedFlag = false,
                                        searchDeletedFlag = false,
                                        searchCreditMaxFlag = true
                                    });
                                    _customerLastSearchType = EnumCustomerSearchTypes.SearchAddress;
                                    _customerLastSearchText = searchText;
                                    break;
                                // City is the last listed customer position, and the text goes
                                // into city. Like the other positions, it stores its own
                                // EnumCustomerSearchTypes value.
                                case 6: //City
                                    DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                    {
                                        number = "",
                                        title = "",
                                        contact = "",
                                        phone = "",
                                        address = "",
                                        city = searchText,
                                        zipcode = "",
                                        searchHiddenFlag = false,
                                        searchBlockedFlag = false,
                                        searchDeletedFlag = false,
                                        searchCreditMaxFlag = true
                                    });
                                    _customerLastSearchType = EnumCustomerSearchTypes.SearchCity;
                                    _customerLastSearchText = searchText;
                                    break;
                            }
                        }
                    }

                    #endregion
                    #region listViewType = ItemObject

                    else if (_listViewType == EnumListViewTypes.ItemObjects)
                    {
                        // Reset before the length check, so a refused search still clears the item
                        // object sort column.
                        _itemObjectLastSortColumnIndex = -1;
                        if (searchText.Length < 2)
                        {
                            MessageBox.Show
                                (
                                    string.Format("{0} 2 {1}", _myResourceManager.GetString("messageBoxSearchErrorText1"), _myResourceManager.GetString("messageBoxSearchErrorText2")),
                                    _myResourceManager.GetString("messageBoxSearchErrorTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                );
                        }
                        else
                        {
                            // renterId 0 with renters null is the state sent when the logon type
                            // is none of the three handled below.
                            long renterId = 0;
                            // renters is only ever set to the _renterList reference or to the
                            // array built in the scope switch below. It stays null unless one of
                            // those assignments runs.
                            long[] renters = null;
                            // Partner types not listed here leave renterId at 0 and renters at
                            // null. The item object request then carries no renter restriction
                            // from this method.
                            switch (_currentLogonInfo.BusinessPartnerType)
                            {
                                // A Renter logon sends its own partner Id as renterId. renters
                                // stays null here, and the scope switch below may replace it.
                                case WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
                                    renterId = _currentLogonInfo.BusinessPartnerId;
                                    break;
                                // renterId stays 0, and the preloaded _renterList array is passed
                                // in its place. The same array reference goes out on every search.
                                case WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver:
                                    renterId = 0;
                                    renters = _renterList;
                                    break;
                                // Handled exactly like the franchise giver case: renterId 0 and
                                // the shared _renterList.
                                case WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation:
                                    renterId = 0;
                                    renters = _renterList;
                                    break;
                            }
                            #region Turn renter list in to renterTitleList - partners

                            // Only index 1, all items, changes anything, and only for a Renter
                            // logon. Franchise givers and renter organisations keep renters as
                            // _renterList for every scope. For any other index a renter searches
                            // with renterId alone and renters null.
                            switch (_comboBoxSearchAmong.SelectedIndex)
                            {
                                // For a franchise giver or renter organisation at this position,
                                // the inner test fails and renters keeps _renterList from the
                                // switch above.
                                case 1: //All items
                                    // The partner list is read and sent only for a Renter logon
                                    // with the all-items scope. Other partner types reach the
                                    // break with the values set by the partner-type switch.
                                    if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                                    {
                                        //Get general list
                                        if (_partnerList == null)
                                        {
                                            // The partner list is read from the server only while
                                            // _partnerList is null. Later searches reuse the
                                            // cached array, and nothing in this method clears it,
                                            // so partners changed on the server are not seen here
                                            // until it is null again.
                                            try
                                            {
                                                //Read renter
                                                Renter renterRow = _currentLogonInfo.WsNh.GetRenter(_currentLogonInfo.BusinessPartnerId, _currentLogonInfo.UniqueHandle);
                                                //Fill general if not existing
                                                _partnerList = new PartnerStruct[renterRow.PartnerPart2List.Length];
                                                // The cached array has the same length and order as
                                                // PartnerPart2List. The renters array built below
                                                // inherits that order.
                                                for (int i = 0; i < renterRow.PartnerPart2List.Length; i++)
                                                {
                                                    // If renterRow or PartnerPart2List is null, reading
                                                    // Length above throws an exception other than
                                                    // SoapException, so it goes to the outer catch.
                                                    // _partnerList is assigned only after that read, so
                                                    // it stays null and the next search asks the server
                                                    // again.
                                                    PartnerStruct rowPartner = renterRow.PartnerPart2List[i];
                                                    // Each partner goes into the cache slot with the
                                                    // same index i, so _partnerList mirrors
                                                    // PartnerPart2List element for element.
                                                    _partnerList[i] = rowPartner;
                                                }
                                            }
                                            catch (SoapException ex)
                                            {
                                                // Restored here because the return below skips the
                                                // Cursor = Cursors.Default at the end of the try
                                                // block.
                                                Cursor = Cursors.Default;
                                                // Only SoapException is handled in this block. Any
                                                // other exception from GetRenter passes to the outer
                                                // catch and is reported as a general error.
                                                XmlElement reason = ex.Detail["Message"];
                                                // When the fault carries no Message element, no box
                                                // is shown at all. The search is still abandoned by
                                                // the return below.
                                                if (reason != null)
                                                {
                                                    // The fault text is matched exactly, case included.
                                                    // Any text not listed falls to the unknown-error
                                                    // message.
                                                    switch (reason.InnerText)
                                                    {
                                                        // These fault texts must match the server's Message
                                                        // detail exactly. A server that returns
                                                        // "systemclosed" in another case gets the
                                                        // unknown-error message instead.
                                                        case "SystemClosed": //The system is closed
                                                            MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                            break;
                                                        case "NotLoggedOn": //User is not logged on
                                                            MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                            break;
                                                        case "ObjectLocked": //The renter was locked
                                                            // This case alone uses the Information icon; the
                                                            // other fault texts use Error.
                                                            MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                            break;
                                                        case "Error":
                                                            // The message is built from two resource strings
                                                            // joined by a space, the object name first and the
                                                            // get-error text second.
                                                            MessageBox.Show(string.Format("{0} {1}", _myResourceManager.GetString("ObjectRenterTitle"), _myResourceManager.GetString("messageErrorGetText")), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                            break;
                                                        default:
                                                            MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                            break;
                                                    }
                                                }
                                                // Abandons the whole search. No item list request is
                                                // sent, and the item object last-search type and
                                                // text keep their previous values.
                                                return;
                                            }
                                        }

                                        //Build and pass renter list
                                        if (_partnerList.Length == 0)
                                        {
                                            // An empty partner list sends renters as null, not as
                                            // an empty array. The request then matches a search
                                            // among the renter's own items, since renterId still
                                            // carries the renter's own Id.
                                            renters = null;
                                        }
                                        else
                                        {
                                            // One Id per cached partner, in the same order. For
                                            // example, partners with Id 12 and Id 40 give renters
                                            // = { 12, 40 }, sent together with renterId set to the
                                            // logged-on renter's Id.
                                            renters = new long[_partnerList.Length];
                                            // One pass over the cache per search. The array is
                                            // rebuilt from _partnerList each time, even though the
                                            // cache itself is reused.
                                            for (int i = 0; i < _partnerList.Length; i++)
                                            {
                                                // Ids are copied as they are, with no
                                                // de-duplication. A partner that appears twice in
                                                // the cache gives its Id twice in renters.
                                                renters[i] = _partnerList[i].Id;
                                            }
                                        }
                                    }
                                    // A non-Renter logon at position 1, and every logon at any
                                    // other position, reaches this break with renterId and renters
                                    // unchanged by this switch.
                                    break;
                                //Renter self items only, nothing to do, all items are given by the login
                            }
                            #endregion
                            // Positions 0 to 3 search the item object's own fields, and 4 to 6
                            // search its item master and group. A position outside 0 to 6 sends
                            // nothing and records nothing.
                            switch (_comboBoxSearchIn.SelectedIndex)
                            {
                                case 0: //Item object number
                                    // renterId and renters come from the partner type and scope
                                    // logic above. searchItemTypes is Both in every case.
                                    DataGetListOfItemObjects(new SearchFor_ListOfItemObjects
                                    {
                                        renterId = renterId,
                                        renters = renters,
                                        objectNumber = searchText,
                                        objectTitle = "",
                                        objectSubTitle = "",
                                        objectDescription = "",
                                        itemNumber = "",
                                        itemDescription = "",
                                        itemGroupTitle = "",
                                        searchItemTypes = EnumSearchItemTypes.Both
                                    });
                                    // The type is written only after DataGetListOfItemObjects
                                    // returns. A failure leaves the previous item object search
                                    // type and text in place.
                                    _itemObjectLastSearchType = EnumItemObjectSearchTypes.SearchItemObjectNumber;
                                    _itemObjectLastSearchText = searchText;
                                    break;
                                // Title text goes into objectTitle, and objectNumber is sent
                                // empty. renterId and renters are the same values as in the other
                                // positions.
                                case 1: //Item object title
                                    DataGetListOfItemObjects(new SearchFor_ListOfItemObjects
                                    {
                                        renterId = renterId,
                                        renters = renters,
                                        objectNumber = "",
                                        objectTitle = searchText,
                                        objectSubTitle = "",
                                        objectDescription = "",
                                        itemNumber = "",
                                        itemDescription = "",
                                        itemGroupTitle = "",
                                        searchItemTypes = EnumSearchItemTypes.Both
                                    });
                                    _itemObjectLastSearchType = EnumItemObjectSearchTypes.SearchItemObjectTitle;
                                    _itemObjectLastSearchText = searchText;
                                    break;
                                // Sub-title text goes into objectSubTitle, which is separate from
                                // objectTitle. A title search and a sub-title search send
                                // different fields.
                                case 2: //Item object sub-title
                                    DataGetListOfItemObjects(new SearchFor_ListOfItemObjects
                                    {
                                        renterId = renterId,
                                        renters = renters,
                                        objectNumber = "",
                                        objectTitle = "",
                                        objectSubTitle = searchText,
                                        objectDescription = "",
                                        itemNumber = "",
                                        itemDescription = "",
                                        itemGroupTitle = "",
                                        searchItemTypes = EnumSearchItemTypes.Both
                                    });
                                    _itemObjectLastSearchType = EnumItemObjectSearchTypes.SearchItemObjectSubTitle;
                                    _itemObjectLastSearchText = searchText;
                                    break;
                                // Description text goes into objectDescription, the item object's
                                // own description, not the master's itemDescription used at
                                // position 5.
                                case 3: //Item object description 1
                                    DataGetListOfItemObjects(new SearchFor_ListOfItemObjects
                                    {
                                        renterId = renterId,
                                        renters = renters,
                                        objectNumber = "",
                                        objectTitle = "",
                                        objectSubTitle = "",
                                        objectDescription = searchText,
                                        itemNumber = "",
                                        itemDescription = "",
                                        itemGroupTitle = "",
                                        searchItemTypes = EnumSearchItemTypes.Both
                                    });
                                    _itemObjectLastSearchType = EnumItemObjectSearchTypes.SearchItemObjectDescription;
                                    _itemObjectLastSearchText = searchText;
                                    break;
                                // The item master number is sent in itemNumber.
                                case 4: //Item masster number
                                    DataGetListOfItemObjects(new SearchFor_ListOfItemObjects
                                    {
                                        renterId = renterId,
                                        renters = renters,
                                        objectNumber = "",
                                        objectTitle = "",
                                        objectSubTitle = "",
                                        objectDescription = "",
                                        itemNumber = searchText,
                                        itemDescription = "",
                                        itemGroupTitle = "",
                                        searchItemTypes = EnumSearchItemTypes.Both
                                    });
                                    _itemObjectLastSearchType = EnumItemObjectSearchTypes.SearchItemRentNumber;
                                    _itemObjectLastSearchText = searchText;
                                    break;
                                case 5: //Item master description 1
                                    // The description text is sent in itemDescription, the
                                    // master's description, not objectDescription.
                                    DataGetListOfItemObjects(new SearchFor_ListOfItemObjects
                                    {
                                        renterId = renterId,
                                        renters = renters,
                                        objectNumber = "",
                                        objectTitle = "",
                                        objectSubTitle = "",
                                        objectDescription = "",
                                        itemNumber = "",
                                        itemDescription = searchText,
                                        itemGroupTitle = "",
                                        searchItemTypes = EnumSearchItemTypes.Both
                                    });
                                    _itemObjectLastSearchType = EnumItemObjectSearchTypes.SearchItemRentNumber;
                                    _itemObjectLastSearchText = searchText;
                                    break;
                                case 6: //Item group title
                                    // Group title text is sent in itemGroupTitle.
                                    DataGetListOfItemObjects(new SearchFor_ListOfItemObjects
                                    {
                                        renterId = renterId,
                                        renters = renters,
                                        objectNumber = "",
                                        objectTitle = "",
                                        objectSubTitle = "",
                                        objectDescription = "",
                                        itemNumber = "",
                                        itemDescription = "",
                                        itemGroupTitle = searchText,
                                        searchItemTypes = EnumSearchItemTypes.Both
                                    });
                                    // The group title search is recorded as SearchItemGroup, and
                                    // the group text is stored unchanged apart from the trim.
                                    _itemObjectLastSearchType = EnumItemObjectSearchTypes.SearchItemGroup;
                                    _itemObjectLastSearchText = searchText;
                                    break;
                            }
                        }
                    }
                    #endregion
                    #region listViewType = ItemMaster
                    else if (_listViewType == EnumListViewTypes.ItemMasters)
                    {
                        // Reset before the length check, as in the other list types.
                        _itemMasterLastSortColumnIndex = -1;
                        if (searchText.Length < 2)
                        {
                            MessageBox.Show
                                (
                                    string.Format("{0} 2 {1}", _myResourceManager.GetString("messageBoxSearchErrorText1"), _myResourceManager.GetString("messageBoxSearchErrorText2")),
                                    _myResourceManager.GetString("messageBoxSearchErrorTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                );
                        }
                        else
                        {
                            // Only a Renter logon restricts item masters by renterId. Every other
                            // partner type sends 0, and no renters list is built for item masters.
                            long renterId = 0;
                            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                            {
                                renterId = _currentLogonInfo.BusinessPartnerId;
                            }
                            // The positions must match the combo: accessory title is 5 and part
                            // title is 6. A position outside 0 to 6 sends nothing and records
                            // nothing.
                            switch (_comboBoxSearchIn.SelectedIndex)
                            {
                                case 0: //Item master number
                                    // searchDeletedFlag is false and searchItemTypes is Both in
                                    // every item master request.
                                    DataGetListOfMasterItems(new SearchFor_ListOfMasterItems
                                    {
                                        renterId = renterId,
                                        itemNumber = searchText,
                                        itemTitle = "",
                                        itemSubTitle = "",
                                        description = "",
                                        itemGroupTitle = "",
                                        itemPartTitle = "",
                                        itemAccessoryTitle = "",
                                        searchDeletedFlag = false,
                                        searchItemTypes = EnumSearchItemTypes.Both
                                    });
                                    // The stored type names the field used, here
                                    // SearchItemMasterNumber for itemNumber. The type and text are
                                    // written together after the call returns.
                                    _itemMasterLastSearchType = EnumItemMasterSearchTypes.SearchItemMasterNumber;
                                    _itemMasterLastSearchText = searchText;
                                    break;
                                // Title text goes into itemTitle. itemNumber is sent empty, and
                                // renterId is the same as at position 0.
                                case 1: //Item title
                                    DataGetListOfMasterItems(new SearchFor_ListOfMasterItems
                                    {
                                        renterId = renterId,
                                        itemNumber = "",
                                        itemTitle = searchText,
                                        itemSubTitle = "",
                                        description = "",
                                        itemGroupTitle = "",
                                        itemPartTitle = "",
                                        itemAccessoryTitle = "",
                                        searchDeletedFlag = false,
                                        searchItemTypes = EnumSearchItemTypes.Both
                                    });
                                    _itemMasterLastSearchType = EnumItemMasterSearchTypes.SearchItemMasterTitle;
                                    _itemMasterLastSearchText = searchText;
                                    break;
                                // Sub-title text goes into itemSubTitle, which is separate from
                                // itemTitle.
                                case 2: //Item sub-title
                                    DataGetListOfMasterItems(new SearchFor_ListOfMasterItems
                                    {
                                        renterId = renterId,
                                        itemNumber = "",
                                        itemTitle = "",
                                        itemSubTitle = searchText,
                                        description = "",
                                        itemGroupTitle = "",
                                        itemPartTitle = "",
                                        itemAccessoryTitle = "",
                                        searchDeletedFlag = false,
                                        searchItemTypes = EnumSearchItemTypes.Both
                                    });
                                    _itemMasterLastSearchType = EnumItemMasterSearchTypes.SearchItemMasterSubTitle;
                                    _itemMasterLastSearchText = searchText;
                                    break;
                                // Description text goes into description. The master request has
                                // no separate object description field.
                                case 3: //Item description 1
                                    DataGetListOfMasterItems(new SearchFor_ListOfMasterItems
                                    {
                                        renterId = renterId,
                                        itemNumber = "",
                                        itemTitle = "",
                                        itemSubTitle = "",
                                        description = searchText,
                                        itemGroupTitle = "",
                                        itemPartTitle = "",
                                        itemAccessoryTitle = "",
                                        searchDeletedFlag = false,
                                        searchItemTypes = EnumSearchItemTypes.Both
                                    });
                                    _itemMasterLastSearchType = EnumItemMasterSearchTypes.SearchItemMasterDescription;
                                    _itemMasterLastSearchText = searchText;
                                    break;
                                // Group title text goes into itemGroupTitle, at position 4 here,
                                // while the item object list puts its group title at position 6.
                                case 4: //Item group title
                                    DataGetListOfMasterItems(new SearchFor_ListOfMasterItems
                                    {
                                        renterId = renterId,
                                        itemNumber = "",
                                        itemTitle = "",
                                        itemSubTitle = "",
                                        description = "",
                                        itemGroupTitle = searchText,
                                        itemPartTitle = "",
                                        itemAccessoryTitle = "",
                                        searchDeletedFlag = false,
                                        searchItemTypes = EnumSearchItemTypes.Both
                                    });
                                    _itemMasterLastSearchType = EnumItemMasterSearchTypes.SearchItemGroupTitle;
                                    _itemMasterLastSearchText = searchText;
                                    break;
                                case 5: //Accessory title
                                    // Accessory text is sent in itemAccessoryTitle.
                                    DataGetListOfMasterItems(new SearchFor_ListOfMasterItems
                                    {
                                        renterId = renterId,
                                        itemNumber = "",
                                        itemTitle = "",
                                        itemSubTitle = "",
                                        description = "",
                                        itemGroupTitle = "",
                                        itemPartTitle = "",
                                        itemAccessoryTitle = searchText,
                                        searchDeletedFlag = false,
                                        searchItemTypes = EnumSearchItemTypes.Both
                                    });
                                    // Accessory searches are recorded as
                                    // SearchItemMasterAccessory.
                                    _itemMasterLastSearchType = EnumItemMasterSearchTypes.SearchItemMasterAccessory;
                                    _itemMasterLastSearchText = searchText;
                                    break;
                                case 6: //Item part title
                                    // Part text is sent in itemPartTitle.
                                    DataGetListOfMasterItems(new SearchFor_ListOfMasterItems
                                    {
                                        renterId = renterId,
                                        itemNumber = "",
                                        itemTitle = "",
                                        itemSubTitle = "",
                                        description = "",
                                        itemGroupTitle = "",
                                        itemPartTitle = searchText,
                                        itemAccessoryTitle = "",
                                        searchDeletedFlag = false,
                                        searchItemTypes = EnumSearchItemTypes.Both
                                    });
                                    // Part searches are recorded as SearchItemMasterItemPart. This
                                    // is the last item master position.
                                    _itemMasterLastSearchType = EnumItemMasterSearchTypes.SearchItemMasterItemPart;
                                    _itemMasterLastSearchText = searchText;
                                    break;
                            }
                        }
                    }
                    #endregion
                    #region listViewType = MessageCase

                    else if (_listViewType == EnumListViewTypes.MessageCases)
                    {
                        // Reset before the length check, as in the other list types.
                        _messageCaseLastSortColumnIndex = -1;
                        if (searchText.Length < 2)
                        {
                            MessageBox.Show
                                (
                                    string.Format("{0} 2 {1}", _myResourceManager.GetString("messageBoxSearchErrorText1"), _myResourceManager.GetString("messageBoxSearchErrorText2")),
                                    _myResourceManager.GetString("messageBoxSearchErrorTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                );
                        }
                        else
                        {
                            // Type and both state flags are assigned on every path, default
                            // included, as C# requires before they are read in the requests below.
                            EnumMessageCaseTypes messageCaseType;
                            bool activeFlag, closedFlag;
                            // The scope sets type and state together. Positions 0 to 3 search with
                            // activeFlag true and closedFlag false. Positions 4 to 7 search with
                            // activeFlag false and closedFlag true. Position 8 and anything else
                            // send both flags false.
                            switch (_comboBoxSearchAmong.SelectedIndex)
                            {
                                case 0: //Among service active 
                                    // Positions 0 to 2 each fix one type; position 3 uses -1 with
                                    // the same state flags.
                                    messageCaseType = EnumMessageCaseTypes.Service;
                                    activeFlag = true;
                                    closedFlag = false;
                                    break;
                                case 1: //Among repair active
                                    messageCaseType = EnumMessageCaseTypes.Repair;
                                    activeFlag = true;
                                    closedFlag = false;
                                    break;
                                case 2: //Among general active
                                    messageCaseType = EnumMessageCaseTypes.General;
                                    activeFlag = true;
                                    closedFlag = false;
                                    break;
                                case 3: //Among all active
                                    // -1 is not a named member of EnumMessageCaseTypes. C# accepts
                                    // the cast without complaint. The case comments mark the
                                    // scopes that use it as covering every message case type.
                                    messageCaseType = (EnumMessageCaseTypes)(-1);
                                    activeFlag = true;
                                    closedFlag = false;
                                    break;
                                case 4: //Among service proccessed 
                                    // Positions 4 to 6 mirror 0 to 2 with the state flags swapped.
                                    messageCaseType = EnumMessageCaseTypes.Service;
                                    activeFlag = false;
                                    closedFlag = true;
                                    break;
                                case 5: //Among repair processed
                                    messageCaseType = EnumMessageCaseTypes.Repair;
                                    activeFlag = false;
                                    closedFlag = true;
                                    break;
                                case 6: //Among general processed
                                    messageCaseType = EnumMessageCaseTypes.General;
                                    activeFlag = false;
                                    closedFlag = true;
                                    break;
                                case 7: //Among all closed
                                    messageCaseType = (EnumMessageCaseTypes)(-1);
                                    activeFlag = false;
                                    closedFlag = true;
                                    break;
                                // Position 8 and default send identical values, so -1 for "nothing
                                // selected" searches the same way as position 8.
                                case 8: //Among all ignore state
                                    messageCaseType = (EnumMessageCaseTypes)(-1);
                                    activeFlag = false;
                                    closedFlag = false;
                                    break;
                                default:
                                    messageCaseType = (EnumMessageCaseTypes)(-1);
                                    activeFlag = false;
                                    closedFlag = false;
                                    break;
                            }
                            // Only positions 0 to 3 send a request. Default sends nothing and
                            // leaves the message case last-search fields unchanged.
                            switch (_comboBoxSearchIn.SelectedIndex)
                            {
                                case 0: //Number
                                    // serviceGroupIds is null, and searchPrintedFlag and
                                    // printedFlag are false in every message case request.
                                    DataGetListOfMessageCases(new SearchFor_ListOfMessageCases
                                    {
                                        messageCaseNumber = searchText,
                                        messageCaseTitle = "",
                                        itemObjectNumber = "",
                                        itemObjectTitle = "",
                                        type = messageCaseType,
                                        serviceGroupIds = null,
                                        searchActiveFlag = activeFlag,
                                        searchClosedFlag = closedFlag,
                                        searchPrintedFlag = false,
                                        printedFlag = false
                                    });
                                    // Written after DataGetListOfMessageCases returns. The type
                                    // and state chosen by the scope combo are not stored with it
                                    // in this method.
                                    _messageCaseLastSearchType = EnumMessageCaseSearchTypes.SearchNumber;
                                    _messageCaseLastSearchText = searchText;
                                    break;
                                // Title text goes into messageCaseTitle. The type and both state
                                // flags are the same values that position 0 would send for the
                                // same scope.
                                case 1: //Title
                                    DataGetListOfMessageCases(new SearchFor_ListOfMessageCases
                                    {
                                        messageCaseNumber = "",
                                        messageCaseTitle = searchText,
                                        itemObjectNumber = "",
                                        itemObjectTitle = "",
                                        type = messageCaseType,
                                        serviceGroupIds = null,
                                        searchActiveFlag = activeFlag,
                                        searchClosedFlag = closedFlag,
                                        searchPrintedFlag = false,
                                        printedFlag = false
                                    });
                                    _messageCaseLastSearchType = EnumMessageCaseSearchTypes.SearchTitle;
                                    _messageCaseLastSearchText = searchText;
                                    break;
                                // This searches message cases by the item object number they refer
                                // to, sent in itemObjectNumber.
                                case 2: //Item object number
                                    DataGetListOfMessageCases(new SearchFor_ListOfMessageCases
                                    {
                                        messageCaseNumber = "",
                                        messageCaseTitle = "",
                                        itemObjectNumber = searchText,
                                        itemObjectTitle = "",
                                        type = messageCaseType,
                                        serviceGroupIds = null,
                                        searchActiveFlag = activeFlag,
                                        searchClosedFlag = closedFlag,
                                        searchPrintedFlag = false,
                                        printedFlag = false
                                    });
                                    _messageCaseLastSearchType = EnumMessageCaseSearchTypes.SearchItemObjectNumber;
                                    _messageCaseLastSearchText = searchText;
                                    break;
                                // The item object title text goes into itemObjectTitle. This is
                                // the last position that sends a message case request.
                                case 3: //Item object title
                                    DataGetListOfMessageCases(new SearchFor_ListOfMessageCases
                                    {
                                        messageCaseNumber = "",
                                        messageCaseTitle = "",
                                        itemObjectNumber = "",
                                        itemObjectTitle = searchText,
                                        type = messageCaseType,
                                        serviceGroupIds = null,
                                        searchActiveFlag = activeFlag,
                                        searchClosedFlag = closedFlag,
                                        searchPrintedFlag = false,
                                        printedFlag = false
                                    });
                                    _messageCaseLastSearchType = EnumMessageCaseSearchTypes.SearchItemObjectTitle;
                                    _messageCaseLastSearchText = searchText;
                                    break;
                                default: //unknow option
                                    break;
                            }
                        }
                    }

                    #endregion
                    #region listViewType = MessageCaseUpcomming

                    else if (_listViewType == EnumListViewTypes.MessageCasesUpcomming)
                    {
                        // This branch has no length check, and searchText is never used in it. The
                        // outer non-empty test is the only text condition. Here the Search in
                        // combo selects a service group, not a text field.
                        _messageCaseUpcommingLastSortColumnIndex = -1;

                        #region Build serviceGroupIds array from id in combo/list

                        // Starts at 0 so that the first group in st is the fallback when the guard
                        // below does not pass.
                        long selectedServiceGroupIndex = 0;
                        // This is called on every search, and nothing in this method keeps its
                        // result. Each search maps combo positions against the list as it is
                        // returned at that moment.
                        ServiceGroupElement[] st = DataGetListOfServiceGroupsSimple();
                        // The guard compares the combo position with st.Length. When it does not
                        // pass, selectedServiceGroupIndex stays 0 and the first group in st is
                        // searched.
                        if (st != null && _comboBoxSearchIn.SelectedIndex >= 0 && st.Length > _comboBoxSearchIn.SelectedIndex)
                        {
                            // The Search in combo position is used directly as an index into st.
                            // The combo must therefore list the service groups in the same order
                            // that DataGetListOfServiceGroupsSimple returns them, or the request
                            // names a different group from the one the user picked.
                            selectedServiceGroupIndex = _comboBoxSearchIn.SelectedIndex;
                        }
                        // The request always carries exactly one group Id. When st is null, that
                        // single element keeps the long default of 0 and is sent that way, and
                        // the same holds when st is empty.
                        long[] serviceGroupIds = new long[1];
                        if (st != null && st.Length > 0)
                        {
                            // The server receives the group's Id, not its position. Reordering st
                            // changes the Id sent for a given combo position.
                            serviceGroupIds[0] = st[selectedServiceGroupIndex].Id;
                        }

                        #endregion

                        #region Calculate serviceControlType from combo

                        // -1 is cast into EnumServiceControlTypes in the same way. It stays the
                        // value for any scope position outside 0 to 2, which includes -1 when
                        // nothing is selected.
                        EnumServiceControlTypes serviceControlType = (EnumServiceControlTypes)(-1);
                        // Position 0 searches by period and 1 by use. Position 2 and any other
                        // position send -1.
                        switch (_comboBoxSearchAmong.SelectedIndex)
                        {
                            case 0: //Service schedule by date
                                serviceControlType = EnumServiceControlTypes.Period;
                                break;
                            case 1: //Service schedule by working hour
                                serviceControlType = EnumServiceControlTypes.Use;
                                break;
                            case 2: //All services 
                                // This assigns the same -1 the variable already holds, so position
                                // 2 and an empty selection send the same serviceControlType.
                                serviceControlType = (EnumServiceControlTypes)(-1);
                                break;
                        }

                        #endregion

                        //Do the real search
                        DataGetListOfMessageCasesUpcomming(new SearchFor_ListOfMessageCasesUpcomming
                        {
                            serviceControlType = serviceControlType,
                            serviceGroupIds = serviceGroupIds,
                            periodStartTimeStamp = 0,
                            periodEndTimeStamp = 0,
                            limitReachedPercentage = 0.1m
                        });
                    }

                    #endregion
                    #region listViewType = MessageMail and MessageTask

                    else if (_listViewType == EnumListViewTypes.MessageMails ||
                             _listViewType == EnumListViewTypes.MessageTasks)
                    {
                        // Only the shared two-character check applies here. None of the listed
                        // positions sends a request, and nothing is recorded.
                        if (searchText.Length < 2)
                        {
                            MessageBox.Show
                                (
                                    string.Format("{0} 2 {1}", _myResourceManager.GetString("messageBoxSearchErrorText1"), _myResourceManager.GetString("messageBoxSearchErrorText2")),
                                    _myResourceManager.GetString("messageBoxSearchErrorTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                );
                        }
                        else
                        {
                            switch (_comboBoxSearchIn.SelectedIndex)
                            {
                                case 0: //Owner title
                                    break;
                                case 1: //Date
                                    break;
                                case 2: //Subject
                                    break;
                                case 3: //Message
                                    break;
                            }
                        }
                    }

                    #endregion
                    #region listViewType = Invoices

                    else if (_listViewType == EnumListViewTypes.Invoices)
                    {
                        // The same two-character rule applies to invoices.
                        if (searchText.Length < 2)
                        {
                            MessageBox.Show
                                (
                                    string.Format("{0} 2 {1}", _myResourceManager.GetString("messageBoxSearchErrorText1"), _myResourceManager.GetString("messageBoxSearchErrorText2")),
                                    _myResourceManager.GetString("messageBoxSearchErrorTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                );
                        }
                        else
                        {
                            // The same numeric cast rule applies here. searchBusinessPartnerType
                            // always equals the logged-on partner type in this method, so the
                            // second cast on it in each request changes nothing.
                            EnumBusinessPartnerTypes searchBusinessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType;
                            // Positions must match the combo: 0 customer number, 1 customer name,
                            // 2 invoice number, 3 item object number, 4 item object title, 5 order
                            // number, 6 delivery contact, 7 delivery address. Any other position
                            // sends nothing and records nothing.
                            switch (_comboBoxSearchIn.SelectedIndex)
                            {
                                case 0: //Customer number
                                    // Every invoice request sorts by element number, descending.
                                    // Each is limited by EnumMaxNumberOfListElements.General,
                                    // sends itemType -1, zero dates and zero ids, and leaves the
                                    // printed filter off.
                                    DataGetListOfInvoices(new SearchFor_ListOfInvoices
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        searchBusinessPartnerType = (EnumBusinessPartnerTypes)searchBusinessPartnerType,
                                        customerId = 0,
                                        customerNumber = searchText,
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
                                        searchPrintedFlag = false,
                                        printedFlag = false,
                                        orderByType = EnumInvoiceGetListOrderByTypes.ElementNumber,
                                        orderByDescendingFlag = true,
                                        maxElements = EnumMaxNumberOfListElements.General
                                    });
                                    // The invoice search type and text are stored only after
                                    // DataGetListOfInvoices returns. A position outside 0 to 7
                                    // leaves both unchanged.
                                    _invoiceLastSearchType = EnumInvoiceSearchTypes.SearchCustomerNumber;
                                    _invoiceLastSearchText = searchText;
                                    break;
                                // Customer name text goes into customerName. The sort order and
                                // element limit are the same as at position 0.
                                case 1: //Customer name
                                    DataGetListOfInvoices(new SearchFor_ListOfInvoices
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        searchBusinessPartnerType = (EnumBusinessPartnerTypes)searchBusinessPartnerType,
                                        customerId = 0,
                                        customerNumber = "",
                                        customerName = searchText,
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
                                        searchPrintedFlag = false,
                                        printedFlag = false,
                                        orderByType = EnumInvoiceGetListOrderByTypes.ElementNumber,
                                        orderByDescendingFlag = true,
                                        maxElements = EnumMaxNumberOfListElements.General
                                    });
                                    // Customer name searches are recorded as SearchCustomerTitle,
                                    // the same naming the order and customer lists use.
                                    _invoiceLastSearchType = EnumInvoiceSearchTypes.SearchCustomerTitle;
                                    _invoiceLastSearchText = searchText;
                                    break;
                                // Only invoiceNumber carries text here. invoiceNumberStart and
                                // invoiceNumberEnd are sent empty.
                                case 2: //Invoice number
                                    DataGetListOfInvoices(new SearchFor_ListOfInvoices
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        searchBusinessPartnerType = (EnumBusinessPartnerTypes)searchBusinessPartnerType,
                                        customerId = 0,
                                        customerNumber = "",
                                        customerName = "",
                                        invoiceNumber = searchText,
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
                                        searchPrintedFlag = false,
                                        printedFlag = false,
                                        orderByType = EnumInvoiceGetListOrderByTypes.ElementNumber,
                                        orderByDescendingFlag = true,
                                        maxElements = EnumMaxNumberOfListElements.General
                                    });
                                    // Invoice number searches are recorded as SearchNumber.
                                    _invoiceLastSearchType = EnumInvoiceSearchTypes.SearchNumber;
                                    _invoiceLastSearchText = searchText;
                                    break;
                                // Item object number text goes into itemObjectNumber, and
                                // itemObjectId stays 0.
                                case 3: //Item object number
                                    DataGetListOfInvoices(new SearchFor_ListOfInvoices
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        searchBusinessPartnerType = (EnumBusinessPartnerTypes)searchBusinessPartnerType,
                                        customerId = 0,
                                        customerNumber = "",
                                        customerName = "",
                                        invoiceNumber = "",
                                        invoiceNumberStart = "",
                                        invoiceNumberEnd = "",
                                        requisitionNumber = "",
                                        itemObjectNumber = searchText,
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
                                        searchPrintedFlag = false,
                                        printedFlag = false,
                                        orderByType = EnumInvoiceGetListOrderByTypes.ElementNumber,
                                        orderByDescendingFlag = true,
                                        maxElements = EnumMaxNumberOfListElements.General
                                    });
                                    _invoiceLastSearchType = EnumInvoiceSearchTypes.SearchItemObjectNumber;
                                    _invoiceLastSearchText = searchText;
                                    break;
                                // Item object title text goes into itemObjectTitle. Every other
                                // text field, item object number included, is sent empty.
                                case 4: //Item object title
                                    DataGetListOfInvoices(new SearchFor_ListOfInvoices
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        searchBusinessPartnerType = (EnumBusinessPartnerTypes)searchBusinessPartnerType,
                                        customerId = 0,
                                        customerNumber = "",
                                        customerName = "",
                                        invoiceNumber = "",
                                        invoiceNumberStart = "",
                                        invoiceNumberEnd = "",
                                        requisitionNumber = "",
                                        itemObjectNumber = "",
                                        itemObjectTitle = searchText,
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
                                        searchPrintedFlag = false,
                                        printedFlag = false,
                                        orderByType = EnumInvoiceGetListOrderByTypes.ElementNumber,
                                        orderByDescendingFlag = true,
                                        maxElements = EnumMaxNumberOfListElements.General
                                    });
                                    _invoiceLastSearchType = EnumInvoiceSearchTypes.SearchItemObjectTitle;
                                    _invoiceLastSearchText = searchText;
                                    break;
                                case 5: //Order number
                                    // The order number is matched against originalOrderNumber;
                                    // requisitionNumber stays empty.
                                    DataGetListOfInvoices(new SearchFor_ListOfInvoices
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        searchBusinessPartnerType = (EnumBusinessPartnerTypes)searchBusinessPartnerType,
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
                                        originalOrderNumber = searchText,
                                        originalOrderId = 0,
                                        transportDeliveryName = "",
                                        transportAddress1 = "",
                                        searchPrintedFlag = false,
                                        printedFlag = false,
                                        orderByType = EnumInvoiceGetListOrderByTypes.ElementNumber,
                                        orderByDescendingFlag = true,
                                        maxElements = EnumMaxNumberOfListElements.General
                                    });
                                    // Recorded as SearchOrderNumber, though the text was sent in
                                    // originalOrderNumber.
                                    _invoiceLastSearchType = EnumInvoiceSearchTypes.SearchOrderNumber;
                                    _invoiceLastSearchText = searchText;
                                    break;
                                case 6: //Transport delivery contact
                                    // Delivery contact text is sent in transportDeliveryName.
                                    DataGetListOfInvoices(new SearchFor_ListOfInvoices
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        searchBusinessPartnerType = (EnumBusinessPartnerTypes)searchBusinessPartnerType,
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
                                        transportDeliveryName = searchText,
                                        transportAddress1 = "",
                                        searchPrintedFlag = false,
                                        printedFlag = false,
                                        orderByType = EnumInvoiceGetListOrderByTypes.ElementNumber,
                                        orderByDescendingFlag = true,
                                        maxElements = EnumMaxNumberOfListElements.General
                                    });
                                    // Delivery contact searches are recorded as
                                    // SearchTransportDeliveryName, matching the field
                                    // transportDeliveryName.
                                    _invoiceLastSearchType = EnumInvoiceSearchTypes.SearchTransportDeliveryName;
                                    _invoiceLastSearchText = searchText;
                                    break;
                                case 7: //Transport delivery address
                                    // Delivery address text is sent in transportAddress1.
                                    DataGetListOfInvoices(new SearchFor_ListOfInvoices
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        searchBusinessPartnerType = (EnumBusinessPartnerTypes)searchBusinessPartnerType,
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
                                        transportAddress1 = searchText,
                                        searchPrintedFlag = false,
                                        printedFlag = false,
                                        orderByType = EnumInvoiceGetListOrderByTypes.ElementNumber,
                                        orderByDescendingFlag = true,
                                        maxElements = EnumMaxNumberOfListElements.General
                                    });
                                    // Delivery address searches are recorded as
                                    // SearchTransportDeliveryAddress. This is the last invoice
                                    // position.
                                    _invoiceLastSearchType = EnumInvoiceSearchTypes.SearchTransportDeliveryAddress;
                                    _invoiceLastSearchText = searchText;
                                    break;
                            }
                        }
                    }

                    #endregion
                    #region listViewType = AdmUser

                    else if (_listViewType == EnumListViewTypes.Users)
                    {
                        // The same two-character rule applies to users.
                        if (searchText.Length < 2)
                        {
                            MessageBox.Show
                                (
                                    string.Format("{0} 2 {1}", _myResourceManager.GetString("messageBoxSearchErrorText1"), _myResourceManager.GetString("messageBoxSearchErrorText2")),
                                    _myResourceManager.GetString("messageBoxSearchErrorTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                );
                        }
                        else
                        {
                            // Only positions 0 and 1 send a request. Any other position sends
                            // nothing and records nothing.
                            switch (_comboBoxSearchIn.SelectedIndex)
                            {
                                case 0: //User name
                                    // The user name text is sent in title, not logon. Both user
                                    // requests send searchDeletedFlag true with deletedFlag false,
                                    // and searchBlockedFlag false.
                                    DataGetListOfUsers(new SearchFor_ListOfUsers
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        logon = "",
                                        title = searchText,
                                        userDefined1 = "",
                                        userDefined2 = "",
                                        userDefined3 = "",
                                        profileId = 0,
                                        searchDeletedFlag = true,
                                        deletedFlag = false,
                                        searchBlockedFlag = false,
                                        blockedFlag = false
                                    });
                                    // The user search type and text are written only after
                                    // DataGetListOfUsers returns without throwing.
                                    _admUserLastSearchType = EnumAdmUserSearchTypes.SearchUserName;
                                    _admUserLastSearchText = searchText;
                                    break;
                                case 1: //Logon
                                    // Logon text goes into logon while title stays empty, the
                                    // reverse of position 0.
                                    DataGetListOfUsers(new SearchFor_ListOfUsers
                                    {
                                        businessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                        businessPartnerId = _currentLogonInfo.BusinessPartnerId,
                                        logon = searchText,
                                        title = "",
                                        userDefined1 = "",
                                        userDefined2 = "",
                                        userDefined3 = "",
                                        profileId = 0,
                                        searchDeletedFlag = true,
                                        deletedFlag = false,
                                        searchBlockedFlag = false,
                                        blockedFlag = false
                                    });
                                    _admUserLastSearchType = EnumAdmUserSearchTypes.SearchLogon;
                                    // Logon searches are recorded as SearchLogon, which sets them
                                    // apart from position 0's SearchUserName.
                                    _admUserLastSearchText = searchText;
                                    break;
                            }
                        }
                    }

                    #endregion
                    #region listViewType = Statistics/Reports

                    else if (_listViewType == EnumListViewTypes.Reports)
                    {
                        // Text shorter than two characters still gets the refusal message. Longer
                        // text sends no request here.
                        if (searchText.Length < 2)
                        {
                            MessageBox.Show
                                (
                                    string.Format("{0} 2 {1}", _myResourceManager.GetString("messageBoxSearchErrorText1"), _myResourceManager.GetString("messageBoxSearchErrorText2")),
                                    _myResourceManager.GetString("messageBoxSearchErrorTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                );
                        }
                        else
                        {
                            switch (_comboBoxSearchIn.SelectedIndex)
                            {
                                default: //all others
                                    break;
                            }
                        }
                    }

                    #endregion
                    #region listViewType = ShortCuts/Tree/Accounts/Support
                    else if (_listViewType == EnumListViewTypes.ItemTreeStructure ||
                             _listViewType == EnumListViewTypes.Accounts ||
                             _listViewType == EnumListViewTypes.ShortCuts) //Tree structure/short cuts
                    {
                        //LOCK SEARCH FOR TREEVIEW
                    }

                    #endregion
                }
                // Reached on every path that neither throws nor returns, including a refused short
                // text and an empty search box.
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Catches anything thrown while building requests or inside the list calls. The
                // SOAP faults from GetRenter in the item object branch are handled before they
                // reach here.
                ShowGeneralError("100126", ex);
            }
        }
    }
}
