/*
 * Three list searches for the main form: message cases, items coming up for service, and invoices.
 * Each one calls a web service through the proxies in _currentLogonInfo, turns each returned
 * element into a ListViewItem row and reports the count in the status bar. It then refills the
 * shared _listViewContent list view and selects its first row. All three use the same nesting: a
 * wait cursor, an inner catch for SoapException, and an outer catch for any other exception. The
 * inner catch turns the server's fault text into a dialog, or into an empty list for "NoResult".
 * The outer catch ends layout and passes its own numeric code to ShowGeneralError. Every method
 * changes the same list view, sort settings and cursor, so only one list is shown at a time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Resources;
using System.Drawing;
using System.Globalization;
using QuaraZo.NetHirePro.Attributes;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumBasicSystemTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBasicSystemTypes;

namespace QuaraZo.NetHirePro
{
    public partial class FormMain
    {
        #region DataGetListOfMessageCases

        /// <summary>
        /// Gets the message cases that match searchFor and shows them as rows. The three attributes
        /// name renters, service suppliers and item holders. The logged-on partner's id goes into a
        /// different argument of GetListOfMessageCases for each of these partner types, and the
        /// other id arguments are 0.
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.ServiceSupplier)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.ItemHolder)]
        public void DataGetListOfMessageCases(SearchFor_ListOfMessageCases searchFor)
        {
            // The outer try catches failures the SOAP handler does not cover, including ones
            // thrown while the rows are built or the list is refilled.
            try
            {
                Cursor = Cursors.WaitCursor;

                try
                {
                    // Starts as an empty array, not null. A partner type that none of the cases
                    // below matches gives zero rows and a count of 0 in the status bar, not an
                    // exception.
                    var messageCases = new MessageCaseElement[0];

                    switch (_currentLogonInfo.BusinessPartnerType)
                    {
                        case WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
                            // Renter: the partner id is the first argument, and both later id
                            // arguments are 0.
                            messageCases = _currentLogonInfo.WsNh.GetListOfMessageCases(_currentLogonInfo.BusinessPartnerId,
                                searchFor.messageCaseNumber, searchFor.messageCaseTitle,
                                searchFor.itemObjectNumber, searchFor.itemObjectTitle,
                                (int)searchFor.type, searchFor.searchActiveFlag, searchFor.searchClosedFlag, false, 0,
                                0, searchFor.searchPrintedFlag, searchFor.printedFlag, searchFor.serviceGroupIds, _currentLogonInfo.UniqueHandle);
                            break;

                        case WebReferenceLogon.EnumBusinessPartnerTypes.ServiceSupplier:
                            // Service supplier: the first id is 0, and the partner id goes in the
                            // argument after the item-holder slot.
                            messageCases = _currentLogonInfo.WsNh.GetListOfMessageCases(0,
                                searchFor.messageCaseNumber, searchFor.messageCaseTitle,
                                searchFor.itemObjectNumber, searchFor.itemObjectTitle,
                                (int)searchFor.type, searchFor.searchActiveFlag, searchFor.searchClosedFlag, false, 0,
                                _currentLogonInfo.BusinessPartnerId, searchFor.searchPrintedFlag, searchFor.printedFlag, searchFor.serviceGroupIds, _currentLogonInfo.UniqueHandle);
                            break;

                        case WebReferenceLogon.EnumBusinessPartnerTypes.ItemHolder:
                            // Item holder: the first id is 0, and the partner id goes in the slot
                            // just before the service-supplier slot, which is 0.
                            messageCases = _currentLogonInfo.WsNh.GetListOfMessageCases(0,
                                searchFor.messageCaseNumber, searchFor.messageCaseTitle,
                                searchFor.itemObjectNumber, searchFor.itemObjectTitle,
                                (int)searchFor.type, searchFor.searchActiveFlag, searchFor.searchClosedFlag, false,
                                _currentLogonInfo.BusinessPartnerId, 0, searchFor.searchPrintedFlag,
                                searchFor.printedFlag, searchFor.serviceGroupIds, _currentLogonInfo.UniqueHandle);
                            break;
                    }

                    // Rows are built first and added to the list view in one AddRange further
                    // down, so the list is not changed one row at a time.
                    var listItems = new List<ListViewItem>();
                    foreach (var messageCase in messageCases)
                    {
                        ListViewItem listViewItem;

                        // searchClosedFlag picks the column layout. Both layouts hold the start
                        // date in column 7 and the raw TimeStampStarted as invariant text in
                        // column 9. With closed cases included, columns 8 and 10 show PerformedBy.
                        // Otherwise column 8 shows the expiry date and column 10 the raw
                        // TimeStampExpires. DateTime.FromFileTime reads the value as
                        // 100-nanosecond ticks since 1601 UTC and gives local time.
                        if (searchFor.searchClosedFlag)
                        {
                            // List of Cases

                            listViewItem = new ListViewItem(new[]
                            {
                                "",
                                messageCase.Number,
                                messageCase.Title,
                                ClientUtility.GetMessageCaseTypeTitle(
                                    (Enums.Server.EnumMessageCaseTypes) messageCase.Type,
                                    _currentLogonInfo.GeneralResources),
                                messageCase.ServiceControlTitle,
                                messageCase.OwnerBusinessPartnerTitle,
                                ClientUtility.GetMessageCaseStatusTitle(
                                    (Enums.Server.EnumMessageCaseStatus) messageCase.Status,
                                    _currentLogonInfo.GeneralResources),
                                DateTime.FromFileTime(messageCase.TimeStampStarted).ToShortDateString(),
                                messageCase.PerformedBy,
                                messageCase.TimeStampStarted.ToString(CultureInfo.InvariantCulture),
                                messageCase.PerformedBy
                            }, -1);
                        }
                        else
                        {
                            // List of Cases - Filtered by Active and/or Printed

                            listViewItem = new ListViewItem(new[]
                            {
                                "",
                                messageCase.Number,
                                messageCase.Title,
                                ClientUtility.GetMessageCaseTypeTitle(
                                    (Enums.Server.EnumMessageCaseTypes) messageCase.Type,
                                    _currentLogonInfo.GeneralResources),
                                messageCase.ServiceControlTitle,
                                messageCase.OwnerBusinessPartnerTitle,
                                ClientUtility.GetMessageCaseStatusTitle(
                                    (Enums.Server.EnumMessageCaseStatus) messageCase.Status,
                                    _currentLogonInfo.GeneralResources),
                                DateTime.FromFileTime(messageCase.TimeStampStarted).ToShortDateString(),
                                DateTime.FromFileTime(messageCase.TimeStampExpires).ToShortDateString(),
                                messageCase.TimeStampStarted.ToString(CultureInfo.InvariantCulture),
                                messageCase.TimeStampExpires.ToString(CultureInfo.InvariantCulture)
                            }, -1);
                        }

                        // Tag holds the case's server Id; the text columns hold only its display
                        // values.
                        listViewItem.Tag = messageCase.Id;

                        // Any status other than InProgress draws the row in bold 8.25-point
                        // Microsoft Sans Serif. A new Font object is made for each such row.
                        if (messageCase.Status != (short)Enums.Server.EnumMessageCaseStatus.InProgress)
                        {
                            listViewItem.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
                        }

                        // Cases not yet invoiced show image 15 from the list view's image list.
                        // Invoiced cases get -1, which means no image.
                        if (!messageCase.InvoicedFlag)
                        {
                            listViewItem.ImageIndex = 15;
                        }
                        else
                        {
                            listViewItem.ImageIndex = -1;
                        }

                        listItems.Add(listViewItem);
                    }

                    // The count message uses the singular noun only when exactly one case came
                    // back; zero and two or more use the plural. Asset management licences use the
                    // _Asset resource keys. Any other BasicSystemType leaves the status bar as it
                    // was. For example, three cases on a rental licence give
                    // "<messageSearchNumbersFound> 3 <ObjectMessageCaseTitlePlural>.".
                    switch (_currentLogonInfo.License.BasicSystemType)
                    {
                        case EnumBasicSystemTypes.RentalSystem:
                            if (messageCases.Length == 1)
                            {
                                SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                    _myResourceManager.GetString("messageSearchNumbersFound"),
                                    messageCases.Length, _myResourceManager.GetString("ObjectMessageCaseTitle")),
                                    false);
                            }
                            else
                            {
                                SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                    _myResourceManager.GetString("messageSearchNumbersFound"),
                                    messageCases.Length, _myResourceManager.GetString("ObjectMessageCaseTitlePlural")),
                                    false);
                            }
                            break;
                        case EnumBasicSystemTypes.AssetManagementSystem:
                            if (messageCases.Length == 1)
                            {
                                SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                    _myResourceManager.GetString("messageSearchNumbersFound"),
                                    messageCases.Length,
                                    _myResourceManager.GetString("ObjectMessageCaseTitle_Asset")),
                                    false);
                            }
                            else
                            {
                                SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                    _myResourceManager.GetString("messageSearchNumbersFound"),
                                    messageCases.Length,
                                    _myResourceManager.GetString("ObjectMessageCaseTitlePlural_Asset")),
                                    false);
                            }
                            break;
                    }

                    // Update List
                    _listViewContent.SuspendLayout();
                    // Sorting is switched off before Clear, so the old comparer does not act while
                    // the list is emptied.
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();

                    // Set Descending sort
                    _listViewSortColumn = 1;
                    // A descending comparer on column 1 is installed, and _listViewSortColumn is
                    // set to 1 to match.
                    _listViewContent.Sorting = SortOrder.Descending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);

                    // Remove sort
                    _listViewContent.Sorting = SortOrder.None;
                    // The sort is removed again before the rows are added. Message cases therefore
                    // show in the order the service returned them, while _listViewSortColumn still
                    // holds 1.
                    _listViewContent.ListViewItemSorter = null;

                    // Adds all rows in one call while layout is suspended.
                    _listViewContent.Items.AddRange(listItems.ToArray());
                    // false resumes layout without forcing an immediate layout pass.
                    _listViewContent.ResumeLayout(false);
                }
                catch (SoapException e)
                {
                    // The cursor is reset first so it is not left as a wait cursor while the modal
                    // dialog is open.
                    Cursor = Cursors.Default;

                    // The server's fault code is the text of the Message child of the SOAP fault
                    // detail. Here that child is read without a null check, so a fault that lacks
                    // it ends in the outer catch and ShowGeneralError.
                    switch (e.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                _myResourceManager.GetString("messageErrorSystemClosedTitle"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "NotLoggedOn":
                            MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                _myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "Error":
                            MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
                                _myResourceManager.GetString("messageErrorGeneralTitle"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        // "NoResult" is treated as an empty search, not an error. The list is
                        // cleared with sorting off, and the not-found text goes to the status bar
                        // with true.
                        case "NoResult":
                            _listViewContent.Sorting = SortOrder.None;
                            _listViewContent.Items.Clear();
                            SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                            break;

                        default:
                            MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                _myResourceManager.GetString("messageErrorGeneralTitle"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                }

                // Runs after a success or after a handled SOAP fault. It resets the cursor, moves
                // focus to the list and selects the first row if there is one.
                Cursor = Cursors.Default;

                _listViewContent.Select();
                if (_listViewContent.Items != null && _listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception e)
            {
                // Ends the layout that SuspendLayout may have suspended before the exception. The
                // code 100810 is this method's own value; the two other lists pass 100811 and
                // 100812.
                _listViewContent.ResumeLayout(false);
                ShowGeneralError("100810", e);
            }
        }

        #endregion

        #region DataGetListOfMessageCasesUpcomming

        /// <summary>
        /// Lists the items due for service for the logged-on renter. Rows are built from
        /// GetListUpForService2 on the item service, not from the message-case service.
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
        private void DataGetListOfMessageCasesUpcomming(SearchFor_ListOfMessageCasesUpcomming searchFor)
        {
            // As in the first list, the outer catch covers failures outside the SOAP call.
            try
            {
                // This check is made again inside the method. For any other partner type nothing
                // happens: the cursor does not change and the list keeps its rows.
                if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                {
                    Cursor = Cursors.WaitCursor;

                    try
                    {
                        // The search uses the service control type, the service groups, a period
                        // given as start and end time stamps, and a limit-reached percentage.
                        var upForServiceElements = _currentLogonInfo.WsItem.GetListUpForService2(_currentLogonInfo.BusinessPartnerId,
                            (int) searchFor.serviceControlType, searchFor.serviceGroupIds,
                            searchFor.periodStartTimeStamp, searchFor.periodEndTimeStamp,
                            searchFor.limitReachedPercentage, _currentLogonInfo.UniqueHandle);

                        // Both row layouts have 17 columns, so columns 10 to 16 line up however
                        // each row is filled.
                        var listItems = new List<ListViewItem>();
                        foreach (var element in upForServiceElements)
                        {
                            // Period controls show the next due date in column 6 and leave the
                            // usage columns 7 to 9 blank. Any other control type leaves the date
                            // blank and fills columns 7 to 9. Columns 10 to 16 hold the ids, the
                            // control type as an integer, the status id, and the raw estimated and
                            // next dates as invariant text.
                            if (element.ServiceControlType == EnumServiceControlTypes.Period)
                            {
                                var listItem1 = new ListViewItem(new[]
                                {
                                    "",
                                    element.ItemObjectRentNumber,
                                    element.ItemRentTitle,
                                    element.ServiceTypeTitle,
                                    element.ServiceGroupTitle,
                                    element.ServiceControlTitle,
                                    DateTime.FromFileTime(element.ServiceControlPeriodNextDate).ToShortDateString(),
                                    "",
                                    "",
                                    "",
                                    element.ItemObjectRentId.ToString(CultureInfo.InvariantCulture),
                                    element.ServiceGroupId.ToString(CultureInfo.InvariantCulture),
                                    element.ServiceControlId.ToString(CultureInfo.InvariantCulture),
                                    ((int) element.ServiceControlType).ToString(),
                                    element.ServiceControlStatusId.ToString(CultureInfo.InvariantCulture),
                                    element.ServiceControlPeriodEstimatedNextDate.ToString(CultureInfo.InvariantCulture),
                                    element.ServiceControlPeriodNextDate.ToString(CultureInfo.InvariantCulture)
                                }, -1);
                                // Tag is a boxed long 0, so reading Tag as a long gives 0 for
                                // every row here. The row's ids are in text columns 10 to 14.
                                listItem1.Tag = (long) 0;

                                listItems.Add(listItem1);
                            }
                            else
                            {
                                // Usage figures use decimal.Round, which rounds halves to the even
                                // neighbour by default. The next and limit values are rounded to
                                // whole numbers, so 12.5 becomes "12". The percentage keeps one
                                // decimal, so 87.46 becomes "87.5".
                                var listItem2 = new ListViewItem(new[]
                                {
                                    "",
                                    element.ItemObjectRentNumber,
                                    element.ItemRentTitle,
                                    element.ServiceTypeTitle,
                                    element.ServiceGroupTitle,
                                    element.ServiceControlTitle,
                                    "",
                                    decimal.Round(element.ServiceControlUseNextValue, 0)
                                        .ToString(CultureInfo.InvariantCulture),
                                    decimal.Round(element.ServiceControlUseLimitValue, 0)
                                        .ToString(CultureInfo.InvariantCulture),
                                    decimal.Round(element.ServiceControlUsePercentageCalculated, 1)
                                        .ToString(CultureInfo.InvariantCulture),
                                    element.ItemObjectRentId.ToString(CultureInfo.InvariantCulture),
                                    element.ServiceGroupId.ToString(CultureInfo.InvariantCulture),
                                    element.ServiceControlId.ToString(CultureInfo.InvariantCulture),
                                    ((int) element.ServiceControlType).ToString(),
                                    element.ServiceControlStatusId.ToString(CultureInfo.InvariantCulture),
                                    element.ServiceControlPeriodEstimatedNextDate.ToString(CultureInfo.InvariantCulture),
                                    element.ServiceControlPeriodNextDate.ToString(CultureInfo.InvariantCulture)
                                }, -1);
                                // Same long-zero Tag as the period rows.
                                listItem2.Tag = (long) 0;

                                listItems.Add(listItem2);
                            }
                        }

                        // The count message uses the message-case resource keys and follows the
                        // same singular and plural rule as the first list.
                        switch (_currentLogonInfo.License.BasicSystemType)
                        {
                            case EnumBasicSystemTypes.RentalSystem:
                                if (upForServiceElements.Length == 1)
                                {
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                        _myResourceManager.GetString("messageSearchNumbersFound"),
                                        upForServiceElements.Length,
                                        _myResourceManager.GetString("ObjectMessageCaseTitle")),
                                        false);
                                }
                                else
                                {
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                        _myResourceManager.GetString("messageSearchNumbersFound"),
                                        upForServiceElements.Length,
                                        _myResourceManager.GetString("ObjectMessageCaseTitlePlural")),
                                        false);
                                }
                                break;

                            case EnumBasicSystemTypes.AssetManagementSystem:
                                if (upForServiceElements.Length == 1)
                                {
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                        _myResourceManager.GetString("messageSearchNumbersFound"),
                                        upForServiceElements.Length,
                                        _myResourceManager.GetString("ObjectMessageCaseTitle_Asset")),
                                        false);
                                }
                                else
                                {
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                        _myResourceManager.GetString("messageSearchNumbersFound"),
                                        upForServiceElements.Length,
                                        _myResourceManager.GetString("ObjectMessageCaseTitlePlural_Asset")),
                                        false);
                                }
                                break;
                        }

                        // Update List
                        _listViewContent.SuspendLayout();
                        // Sorting is switched off before Clear, as in the first list.
                        _listViewContent.Sorting = SortOrder.None;
                        _listViewContent.Items.Clear();

                        // Set Descending sort
                        _listViewSortColumn = 1;
                        _listViewContent.Sorting = SortOrder.Descending;
                        // Unlike the message-case list, this comparer stays installed. The rows
                        // added next are ordered by ListViewItemComparer on column 1, descending.
                        _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);

                        // Adds all rows in one call while layout is suspended.
                        _listViewContent.Items.AddRange(listItems.ToArray());
                        // Resumes layout without forcing an immediate layout pass.
                        _listViewContent.ResumeLayout(false);
                    }
                    catch (SoapException e)
                    {
                        // Resets the cursor before any dialog opens.
                        Cursor = Cursors.Default;

                        // The Message child is checked for null here. A fault without it shows no
                        // dialog and goes on to reset the cursor and select a row.
                        var element = e.Detail["Message"];
                        if (element != null)
                        {
                            switch (element.InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                        _myResourceManager.GetString("messageErrorSystemClosedTitle"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;

                                case "NotLoggedOn":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                        _myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;

                                case "Error":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
                                        _myResourceManager.GetString("messageErrorGeneralTitle"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;

                                // An empty result clears the list and reports not found, the same
                                // as in the other two lists.
                                case "NoResult":
                                    _listViewContent.Sorting = SortOrder.None;
                                    _listViewContent.Items.Clear();
                                    SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                    break;

                                default:
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                        _myResourceManager.GetString("messageErrorGeneralTitle"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                    }

                    // Reached after a success or a handled fault, but only for renters, because it
                    // sits inside the partner-type check.
                    Cursor = Cursors.Default;

                    _listViewContent.Select();
                    // Selects the first row when the search or an earlier list left any rows.
                    if (_listViewContent.Items.Count > 0)
                    {
                        _listViewContent.Items[0].Selected = true;
                    }
                }
            }
            catch (Exception e)
            {
                // Balances a SuspendLayout that may have run before the failure, then reports the
                // failure with code 100811.
                _listViewContent.ResumeLayout(false);
                ShowGeneralError("100811", e);
            }
        }

        #endregion

        #region DataGetListOfInvoices

        /// <summary>
        /// Searches invoices with the filters in searchFor and lists them. This method carries no
        /// NetHireAuthorization attributes. It can change searchFor before the call.
        /// </summary>
        public void DataGetListOfInvoices(SearchFor_ListOfInvoices searchFor)
        {
            // The outer catch covers any failure after the SOAP handler, including ones while rows
            // are built.
            try
            {
                Cursor = Cursors.WaitCursor;

                try
                {
                    // When businessPartnerType has the numeric value 0, the search is forced to
                    // renters and capped at GeneralRenterOrganisation. These values overwrite the
                    // caller's fields on the same searchFor object. Otherwise the caller's
                    // searchBusinessPartnerType and maxElements are sent as they are.
                    if (searchFor.businessPartnerType == 0)
                    {
                        searchFor.searchBusinessPartnerType = WebReferenceItem.EnumBusinessPartnerTypes.Renter;
                        searchFor.maxElements = Enums.Client.EnumMaxNumberOfListElements.GeneralRenterOrganisation;
                    }

                    // Every filter goes to the server in this order. The enum filters are sent as
                    // integers, and maxElements is sent as an integer limit.
                    var invoices = _currentLogonInfo.WsNh.GetListOfInvoices(
                        searchFor.invoiceDate,
                        searchFor.invoiceStartDate,
                        searchFor.invoiceEndDate,
                        (int)searchFor.businessPartnerType,
                        searchFor.businessPartnerId,
                        searchFor.customerId,
                        searchFor.customerNumber,
                        searchFor.customerName,
                        searchFor.invoiceNumber,
                        searchFor.invoiceNumberStart,
                        searchFor.invoiceNumberEnd,
                        searchFor.requisitionNumber,
                        searchFor.itemObjectNumber,
                        searchFor.itemObjectTitle,
                        searchFor.itemObjectId,
                        searchFor.itemType,
                        searchFor.originalOrderId,
                        searchFor.originalOrderNumber,
                        searchFor.created,
                        searchFor.transportDeliveryName,
                        searchFor.transportAddress1,
                        searchFor.searchPrintedFlag,
                        searchFor.printedFlag,
                        false,
                        (int)searchFor.searchBusinessPartnerType,
                        (int)searchFor.orderByType,
                        searchFor.orderByDescendingFlag,
                        (int)searchFor.maxElements,
                        _currentLogonInfo.UniqueHandle);

                    // Rows are collected first and added in one call later.
                    var listItems = new List<ListViewItem>();
                    foreach (var invoice in invoices)
                    {
                        ListViewItem listItem;

                        // When the logged-on partner type has the numeric value 0, column 6 shows
                        // the invoice's business partner title; otherwise it is blank. Both
                        // layouts put the raw file-time Date in column 7, the total in column 8
                        // and the original order id in column 10.
                        if ((int)_currentLogonInfo.BusinessPartnerType == 0)
                        {
                            // The format "{0:0,0.00}" uses the current culture and keeps at least
                            // two integer digits. Under en-US, 1234.5 becomes "1,234.50" and 5
                            // becomes "05.00".
                            listItem = new ListViewItem(
                            new[]
                            {
                                "",
                                invoice.Number,
                                invoice.RequisitionNumber,
                                invoice.CustomerNumber,
                                invoice.CustomerTitle,
                                DateTime.FromFileTime(invoice.Date).ToShortDateString(),
                                invoice.BusinessPartnerTitle,
                                invoice.Date.ToString(CultureInfo.InvariantCulture),
                                String.Format("{0:0,0.00}", invoice.TotalAmount),
                                invoice.OriginalOrderNumber,
                                invoice.OriginalOrderId.ToString(CultureInfo.InvariantCulture)
                            },
                            -1);
                        }
                        else
                        {
                            listItem = new ListViewItem(
                            new[]
                            {
                                "",
                                invoice.Number,
                                invoice.RequisitionNumber,
                                invoice.CustomerNumber,
                                invoice.CustomerTitle,
                                DateTime.FromFileTime(invoice.Date).ToShortDateString(),
                                "",
                                invoice.Date.ToString(CultureInfo.InvariantCulture),
                                String.Format("{0:0,0.00}", invoice.TotalAmount),
                                invoice.OriginalOrderNumber,
                                invoice.OriginalOrderId.ToString(CultureInfo.InvariantCulture)
                            },
                            -1);
                        }

                        // Tag holds the invoice's server Id.
                        listItem.Tag = invoice.Id;

                        // The deleted flag is checked before the printed flag. A deleted invoice
                        // gets the deleted icon and grey text even if it was printed.
                        if (invoice.DeletedFlag)
                        {
                            // Deleted Invoice
                            listItem.ImageIndex = ImageIndexForDeletedIcon;
                            listItem.ForeColor = Color.DimGray;
                        }
                        else if (invoice.PrintedFlag)
                        {
                            // A printed invoice that is not deleted shows image 4. All other
                            // invoices get -1, which means no image.
                            listItem.ImageIndex = 4;
                        }
                        else
                        {
                            listItem.ImageIndex = -1;
                        }

                        listItems.Add(listItem);
                    }

                    // Exactly one invoice uses the singular message, and this case is checked
                    // before the cap. A count equal to maxElements uses the "found max" message
                    // and adds the show text and the cap, with true. For example, a cap of 500
                    // with 500 invoices returned gives the max message. Because {4} receives the
                    // enum value itself, it is written by the enum's ToString.
                    if (invoices.Length == 1)
                    {
                        SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                            _myResourceManager.GetString("messageSearchNumbersFound"),
                            invoices.Length, _myResourceManager.GetString("ObjectInvoiceTitle")),
                            false);
                    }
                    else if (invoices.Length == (int)searchFor.maxElements)
                    {
                        SetResultsInStatusBar(string.Format("{0} {1} {2}. {3} {4}",
                            _myResourceManager.GetString("messageSearchNumbersFoundMax"), invoices.Length,
                            _myResourceManager.GetString("ObjectInvoiceTitlePlural"),
                            _myResourceManager.GetString("messageSearchNumbersFoundShow"),
                            searchFor.maxElements), true);
                    }
                    else
                    {
                        // Any other count, including zero, uses the plain plural message.
                        SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                            _myResourceManager.GetString("messageSearchNumbersFound"),
                            invoices.Length, _myResourceManager.GetString("ObjectInvoiceTitlePlural")),
                            false);
                    }

                    // Update List
                    _listViewContent.SuspendLayout();
                    // Sorting is switched off before Clear so the old comparer does not act while
                    // the list is emptied.
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();

                    // Set Descending sort
                    _listViewSortColumn = 1;
                    // The descending comparer on column 1 stays installed, so the invoices added
                    // below are ordered by it, not by the server's orderByType.
                    _listViewContent.Sorting = SortOrder.Descending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);

                    // Adds all rows in one call while layout is suspended.
                    _listViewContent.Items.AddRange(listItems.ToArray());
                    // Resumes layout without forcing an immediate layout pass.
                    _listViewContent.ResumeLayout(false);
                }
                catch (SoapException e)
                {
                    // Resets the cursor before any dialog opens.
                    Cursor = Cursors.Default;

                    // Reads the fault code from the detail's Message child without a null check,
                    // as the message-case list does.
                    switch (e.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                _myResourceManager.GetString("messageErrorSystemClosedTitle"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "NotLoggedOn":
                            MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                _myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "Error":
                            MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
                                _myResourceManager.GetString("messageErrorGeneralTitle"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        // An empty result clears the list and reports not found instead of showing
                        // an error.
                        case "NoResult":
                            _listViewContent.Sorting = SortOrder.None;
                            _listViewContent.Items.Clear();
                            SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                            break;

                        default:
                            MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                _myResourceManager.GetString("messageErrorGeneralTitle"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                }

                // Runs after a success or a handled fault. It resets the cursor, focuses the list
                // and selects the first row if there is one.
                Cursor = Cursors.Default;

                _listViewContent.Select();
                if (_listViewContent.Items != null && _listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception e)
            {
                // Balances a possible pending SuspendLayout, then reports the failure with this
                // method's code 100812.
                _listViewContent.ResumeLayout(false);
                ShowGeneralError("100812", e);
            }
        }

        #endregion
    }
}
