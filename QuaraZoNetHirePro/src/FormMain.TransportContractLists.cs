/*
 * Loads six kinds of lists from the web services into the form's shared _listViewContent and
 * reports the result count in the status bar: service types, transport codes, transport matrices,
 * and contracts seen from the item holder, partner and franchise side. Each method follows the
 * same path: show the wait cursor, check the logged-on partner type where the method is
 * restricted, call the service with the session's UniqueHandle, turn each returned element into a
 * ListViewItem whose Tag carries an id, then replace the list contents under a column-1 ascending
 * comparer. SOAP faults are mapped from their Detail "Message" text to localized message boxes.
 * Any other exception goes to ShowGeneralError with a per-method code. All methods share
 * _currentLogonInfo, _myResourceManager, _listViewContent and _listViewSortColumn, so whichever
 * method ran last decides what the list shows and how it is sorted.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Text;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;

using DevComponents.DotNetBar;

using QuaraZo.NetHirePro.Attributes;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;
using TransportCodeElement = QuaraZo.NetHirePro.WebReferenceNetHire.TransportCodeElement;


#endregion

namespace QuaraZo.NetHirePro
{
    public partial class FormMain
    {

        #region DataGet methods

        /// <summary>
        ///   Get list of service types from server and display result in list view.
        /// </summary>
        /// <remarks>This depends on listview being sorted!</remarks>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
        public void DataGetListOfServiceTypes()
        {
            // The outer try catches anything the inner SOAP catch does not handle, such as a
            // failure while building rows or updating the list, and reports it with code 100838.
            try
            {
                // Set before the permission check so the wait cursor covers the server round trip.
                // It is reset on the no-rights path, in the SOAP catch and after the inner try.
                Cursor = Cursors.WaitCursor;

                // Check permission
                if (_currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.FranchiseGiver)
                {
                    // Only a FranchiseGiver gets past this runtime check, which matches the
                    // attribute on the method. The cursor is reset first so the modal dialog does
                    // not appear under a wait cursor.
                    Cursor = Cursors.Default;

                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Returning here skips the server call and leaves the list view and status bar
                    // as they were.
                    return;
                }

                try
                {
                    // Sends two empty strings plus the logged-on partner id and the session
                    // handle. Failures reported by the server arrive as a SoapException and are
                    // handled in the catch below.
                    ServiceTypeElement[] listOfServiceTypes = _currentLogonInfo.WsItem.GetListOfServiceTypes("", "", _currentLogonInfo.BusinessPartnerId, _currentLogonInfo.UniqueHandle);

                    // Create the list of listviewitems
                    List<ListViewItem> items = new List<ListViewItem>();
                    // Each element becomes one row with a blank first cell and the title in column
                    // 1. The -1 means no image, and Tag holds the element's Id so the row carries
                    // its server id.
                    foreach (ServiceTypeElement item in listOfServiceTypes)
                    {
                        var vItem = new ListViewItem(new[] { "", item.Title }, -1) { Tag = item.Id };

                        items.Add(vItem);
                    }

                    // Only exactly one result uses the singular resource; zero and two or more use
                    // the plural. For example, 4 results give "<messageSearchNumbersFound> 4
                    // <ObjectServiceControlTypeTitlePlural>."
                    switch (listOfServiceTypes.Length)
                    {
                        case 1:
                            SetResultsInStatusBar($"{_myResourceManager.GetString("messageSearchNumbersFound")} {listOfServiceTypes.Length} {_myResourceManager.GetString("ObjectServiceControlTypeTitle")}.", false);
                            break;
                        default:
                            SetResultsInStatusBar($"{_myResourceManager.GetString("messageSearchNumbersFound")} {listOfServiceTypes.Length} {_myResourceManager.GetString("ObjectServiceControlTypeTitlePlural")}.", false);
                            break;
                    }

                    // Layout is suspended while the list is emptied and refilled.
                    // ResumeLayout(false) at the end resumes it without forcing an immediate
                    // layout pass.
                    _listViewContent.SuspendLayout();

                    // Sorting is switched off for the Clear and set again only together with the
                    // new comparer.
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();

                    // Keeps the form's stored sort column in step with the comparer, which sorts
                    // on column 1 (the title here) in ascending order.
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    // The comparer is installed before AddRange, so the new rows are placed in
                    // sorted order as they are added. The remark on the method relies on this
                    // order.
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(items.ToArray());

                    _listViewContent.ResumeLayout(false);
                }
                catch (SoapException soapE)
                {
                    // Reset at once because a message box may follow.
                    Cursor = Cursors.Default;

                    // The reason is read from the first child element named "Message" in the fault
                    // detail. If there is none, no dialog is shown and control continues to the
                    // selection step with the old rows left in place.
                    XmlElement xmlDetailElement = soapE.Detail["Message"];
                    if (xmlDetailElement != null)
                    {
                        // Matching is an exact, case-sensitive comparison on InnerText. Each known
                        // reason maps to its own text and title resources, and any other string
                        // falls to default.
                        switch (xmlDetailElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            // "Error" and unknown reasons share the general title resource but use
                            // different text resources.
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            // On NoResult the list view is cleared, so no entries from the
                            // previous query remain to be reselected below.
                            // Only the status bar reports that nothing was found.
                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;

                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }

                // Reached after success or after a handled SOAP fault. On success this is the
                // reset that undoes the wait cursor set at the top.
                Cursor = Cursors.Default;

                // Focuses the list and selects its first row in sorted order. After NoResult or an
                // empty result, Count is 0 and nothing is selected. After other SOAP faults the
                // earlier rows remain and the first of them is selected.
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                // Resumes layout in case the failure came after SuspendLayout, so the list view is
                // not left suspended.
                _listViewContent.ResumeLayout(false);

                // Code 100838 identifies this method in the general error report.
                ShowGeneralError("100838", ex);
            }
        }


        /// <summary>
        ///   Get list of transport codes from server and display result in list view.
        /// </summary>
        /// <remarks>This depends on listview being sorted!</remarks>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataGetListOfTransportCodes()
        {
            // Same structure as DataGetListOfServiceTypes, but gated on the System partner type
            // and reported with code 100839.
            try
            {
                Cursor = Cursors.WaitCursor;

                // Check permission
                if (_currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.System)
                {
                    // Only a System partner passes. Any other type sees the no-rights dialog, and
                    // the list keeps its current content.
                    Cursor = Cursors.Default;

                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }

                try
                {
                    // No partner id is sent here: the filter arguments are the literals 0, false
                    // and 0, and only the session handle identifies the caller.
                    TransportCodeElement[] listOfTransportCodes = _currentLogonInfo.WsNh.GetListOfTransportCodes(0, false, 0, _currentLogonInfo.UniqueHandle);

                    // Create the list of listviewitems
                    List<ListViewItem> items = new List<ListViewItem>();
                    foreach (TransportCodeElement item in listOfTransportCodes)
                    {
                        // Rows have three cells: blank, Number and Title. Column 1 is therefore
                        // the Number, which is what the comparer below sorts on.
                        var vItem = new ListViewItem(new[] { "", item.Number, item.Title }, -1) { Tag = item.Id };

                        items.Add(vItem);
                    }

                    // Only exactly one code uses the singular resource. Zero or several codes use
                    // the plural, for example "... 0 ...Plural." for an empty array.
                    switch (listOfTransportCodes.Length)
                    {
                        case 1:
                            SetResultsInStatusBar($"{_myResourceManager.GetString("messageSearchNumbersFound")} {listOfTransportCodes.Length} {_myResourceManager.GetString("ObjectServiceControlTypeTitle")}.", false);
                            break;
                        default:
                            SetResultsInStatusBar($"{_myResourceManager.GetString("messageSearchNumbersFound")} {listOfTransportCodes.Length} {_myResourceManager.GetString("ObjectServiceControlTypeTitlePlural")}.", false);
                            break;
                    }

                    // The suspend, clear and refill sequence matches the service-type list.
                    _listViewContent.SuspendLayout();

                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();

                    // Column 1 here holds the transport code Number, so rows are ordered by that
                    // cell.
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(items.ToArray());

                    _listViewContent.ResumeLayout(false);
                }
                catch (SoapException soapE)
                {
                    Cursor = Cursors.Default;

                    // The fault mapping is the same as in the service-type list. A detail without
                    // a "Message" element shows no dialog.
                    XmlElement xmlDetailElement = soapE.Detail["Message"];
                    if (xmlDetailElement != null)
                    {
                        switch (xmlDetailElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            // Emptying the list here means the selection step below finds no rows
                            // to select.
                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;

                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }

                // Reached after success or after a handled SOAP fault.
                Cursor = Cursors.Default;

                // Selects the first code in sorted order if any rows exist.
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                // Balances a SuspendLayout that may already have run when the exception was
                // thrown.
                _listViewContent.ResumeLayout(false);

                // Code 100839 identifies this method.
                ShowGeneralError("100839", ex);
            }
        }


        /// <summary>
        ///   Get list of transport matrices from server and display result in list view.
        /// </summary>
        /// <remarks>This depends on listview being sorted!</remarks>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
        public void DataGetListOfTransportMatrices()
        {
            // Restricted to the Renter partner type. Failures outside the SOAP handling are
            // reported with code 100840.
            try
            {
                Cursor = Cursors.WaitCursor;

                // Check permission
                if (_currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Renter)
                {
                    // Non-Renter users see the no-rights dialog and return before any server call.
                    Cursor = Cursors.Default;

                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }

                try
                {
                    // The Renter's own partner id is the first argument, followed by the filters
                    // false and 0 and the session handle.
                    TransportMatrixElement[] listOfTransportMatrices = _currentLogonInfo.WsNh.GetListOfTransportMatrixes(_currentLogonInfo.BusinessPartnerId, false, 0, _currentLogonInfo.UniqueHandle);

                    // Create the list of listviewitems
                    List<ListViewItem> items = new List<ListViewItem>();
                    foreach (TransportMatrixElement item in listOfTransportMatrices)
                    {
                        // Three cells: blank, RenterTitle and TransportSupplierTitle. Tag holds
                        // the matrix Id.
                        var vItem = new ListViewItem(new[] { "", item.RenterTitle, item.TransportSupplierTitle }, -1) { Tag = item.Id };

                        items.Add(vItem);
                    }

                    // Only exactly one matrix uses the singular resource; zero or several use the
                    // plural.
                    switch (listOfTransportMatrices.Length)
                    {
                        case 1:
                            SetResultsInStatusBar($"{_myResourceManager.GetString("messageSearchNumbersFound")} {listOfTransportMatrices.Length} {_myResourceManager.GetString("ObjectServiceControlTypeTitle")}.", false);
                            break;
                        default:
                            SetResultsInStatusBar($"{_myResourceManager.GetString("messageSearchNumbersFound")} {listOfTransportMatrices.Length} {_myResourceManager.GetString("ObjectServiceControlTypeTitlePlural")}.", false);
                            break;
                    }

                    // The same suspend, clear, sort and refill sequence as the lists above.
                    _listViewContent.SuspendLayout();

                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();

                    // Column 1 here is the RenterTitle, so rows are ordered by that cell.
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(items.ToArray());

                    _listViewContent.ResumeLayout(false);
                }
                catch (SoapException soapE)
                {
                    Cursor = Cursors.Default;

                    // Fault reasons are read from the detail's "Message" element as in the methods
                    // above.
                    XmlElement xmlDetailElement = soapE.Detail["Message"];
                    if (xmlDetailElement != null)
                    {
                        switch (xmlDetailElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            // Clears the old rows so nothing from a previous query is reselected.
                            // The status bar call passes true here, unlike the success path.
                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;

                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }

                // Reached after success or a handled SOAP fault.
                Cursor = Cursors.Default;

                // Focuses the list and selects the first row in sorted order, if any.
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                // Resumes a layout that may still be suspended.
                _listViewContent.ResumeLayout(false);

                // Code 100840 identifies this method.
                ShowGeneralError("100840", ex);
            }
        }


        /// <summary>
        ///   Gets contracts with the current user filling in the Item Holder part
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.ItemHolder)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
        public void DataGetListOfContractItemHolders()
        {
            // Open to two partner types, matching the two attributes on the method. Failures
            // outside the SOAP handling are reported with code 100842.
            try
            {
                Cursor = Cursors.WaitCursor;

                // Check permission
                if (_currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.ItemHolder &&
                    _currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Renter)
                {
                    // Reached only when the type is neither ItemHolder nor Renter.
                    Cursor = Cursors.Default;

                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }

                try
                {
                    ContractItemHolderElement[] listOfContractItemHolders;
                    // The caller's partner id goes in the third argument for an ItemHolder and in
                    // the fourth for a Renter, with 0 in the other slot. Only these two types get
                    // here because of the check above.
                    if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.ItemHolder)
                    {
                        listOfContractItemHolders = _currentLogonInfo.WsNh.GetListOfContractItemHolders("", 0, _currentLogonInfo.BusinessPartnerId, 0, false, _currentLogonInfo.UniqueHandle);
                    }
                    else
                    {
                        listOfContractItemHolders = _currentLogonInfo.WsNh.GetListOfContractItemHolders("", 0, 0, _currentLogonInfo.BusinessPartnerId, false, _currentLogonInfo.UniqueHandle);
                    }

                    // Create the list of listviewitems
                    List<ListViewItem> items = new List<ListViewItem>();
                    foreach (ContractItemHolderElement item in listOfContractItemHolders)
                    {
                        // Empty strings are the default cell text when a date is unset.
                        string start = "";
                        string end = "";

                        // Dates arrive as Windows file times (100-nanosecond ticks since
                        // 1601-01-01 UTC), and FromFileTime converts them to local time. The > 0
                        // guard leaves the cell blank for 0, which would otherwise show as a date
                        // in 1601.
                        if (item.StartDate > 0)
                        {
                            DateTime vStart = DateTime.FromFileTime(item.StartDate);

                            // Formats with the current culture's short date pattern and drops the
                            // time of day.
                            start = vStart.ToShortDateString();
                        }

                        // The end date uses the same guard, so a contract with no end shows an
                        // empty end cell.
                        if (item.EndDate > 0)
                        {
                            DateTime vEnd = DateTime.FromFileTime(item.EndDate);

                            end = vEnd.ToShortDateString();
                        }

                        // Seven cells: blank, Number, Title, Part1Title, Part2Title, start and
                        // end. Tag holds ItemObjectId rather than an element Id, unlike the other
                        // contract lists.
                        var vItem = new ListViewItem(new[] { "", item.Number, item.Title, item.Part1Title, item.Part2Title, start, end }, -1) { Tag = item.ItemObjectId };

                        items.Add(vItem);
                    }

                    // Only exactly one contract uses the singular ObjectContractItemHolderTitle
                    // resource; zero or several use the plural.
                    switch (listOfContractItemHolders.Length)
                    {
                        case 1:
                            SetResultsInStatusBar($"{_myResourceManager.GetString("messageSearchNumbersFound")} {listOfContractItemHolders.Length} {_myResourceManager.GetString("ObjectContractItemHolderTitle")}.", false);
                            break;
                        default:
                            SetResultsInStatusBar($"{_myResourceManager.GetString("messageSearchNumbersFound")} {listOfContractItemHolders.Length} {_myResourceManager.GetString("ObjectContractItemHolderTitlePlural")}.", false);
                            break;
                    }

                    // The same suspend, clear, sort and refill sequence as above.
                    _listViewContent.SuspendLayout();

                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();

                    // Column 1 here is the contract Number, so rows are ordered by that cell.
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(items.ToArray());

                    _listViewContent.ResumeLayout(false);
                }
                catch (SoapException soapE)
                {
                    Cursor = Cursors.Default;

                    // Fault handling is the same as in the methods above.
                    XmlElement xmlDetailElement = soapE.Detail["Message"];
                    if (xmlDetailElement != null)
                    {
                        switch (xmlDetailElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            // NoResult empties the list and reports through the status bar instead
                            // of a dialog.
                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;

                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }

                // Reached after success or a handled SOAP fault.
                Cursor = Cursors.Default;

                // Selects the first contract in sorted order if any rows exist.
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                // Resumes a layout that may still be suspended.
                _listViewContent.ResumeLayout(false);

                // Code 100842 identifies this method.
                ShowGeneralError("100842", ex);
            }
        }


        /// <summary>
        ///   Gets contracts with the current user filling in the Partner part
        /// </summary>
        public void DataGetListOfContractPartners()
        {
            // There is no partner-type check here, so any logged-on partner type reaches the
            // service call, which receives the type itself. Failures are reported with code
            // 100843.
            try
            {
                Cursor = Cursors.WaitCursor;

                try
                {
                    // Sends the partner id, BusinessPartnerType cast to its int value, the filters
                    // 0, -1 and false, and the session handle.
                    ContractPartnerElement[] listOfContractPartners = _currentLogonInfo.WsNh.GetListOfContractPartners("", _currentLogonInfo.BusinessPartnerId, (int)_currentLogonInfo.BusinessPartnerType, 0, -1, false, _currentLogonInfo.UniqueHandle);

                    // Create the list of listviewitems
                    List<ListViewItem> items = new List<ListViewItem>();
                    foreach (ContractPartnerElement item in listOfContractPartners)
                    {
                        string start = "";
                        string end = "";

                        // Same file-time conversion and zero guard as in the item-holder list. For
                        // example, StartDate 0 gives an empty start cell.
                        if (item.StartDate > 0)
                        {
                            DateTime vStart = DateTime.FromFileTime(item.StartDate);

                            start = vStart.ToShortDateString();
                        }

                        // An EndDate of 0 or less likewise leaves the end cell blank.
                        if (item.EndDate > 0)
                        {
                            DateTime vEnd = DateTime.FromFileTime(item.EndDate);

                            end = vEnd.ToShortDateString();
                        }

                        // Same seven-cell layout as the item-holder list, but Tag holds the
                        // element's Id.
                        var vItem = new ListViewItem(new[] { "", item.Number, item.Title, item.Part1Title, item.Part2Title, start, end }, -1) { Tag = item.Id };

                        items.Add(vItem);
                    }

                    // Only exactly one result uses the singular ObjectContractPartnerTitle
                    // resource; zero or several use the plural.
                    switch (listOfContractPartners.Length)
                    {
                        case 1:
                            SetResultsInStatusBar($"{_myResourceManager.GetString("messageSearchNumbersFound")} {listOfContractPartners.Length} {_myResourceManager.GetString("ObjectContractPartnerTitle")}.", false);
                            break;
                        default:
                            SetResultsInStatusBar($"{_myResourceManager.GetString("messageSearchNumbersFound")} {listOfContractPartners.Length} {_myResourceManager.GetString("ObjectContractPartnerTitlePlural")}.", false);
                            break;
                    }

                    // The same suspend, clear, sort and refill sequence as above.
                    _listViewContent.SuspendLayout();

                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();

                    // Rows are ordered by column 1, the contract Number.
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(items.ToArray());

                    _listViewContent.ResumeLayout(false);
                }
                catch (SoapException soapE)
                {
                    Cursor = Cursors.Default;

                    // Fault reasons are read from the detail's "Message" element, as in the other
                    // methods.
                    XmlElement xmlDetailElement = soapE.Detail["Message"];
                    if (xmlDetailElement != null)
                    {
                        switch (xmlDetailElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            // Clears the list so the selection step below selects nothing.
                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;

                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }

                // Reached after success or a handled SOAP fault.
                Cursor = Cursors.Default;

                // Focuses the list and selects the first row, if any.
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                // Resumes a layout that may still be suspended.
                _listViewContent.ResumeLayout(false);

                // Code 100843 identifies this method.
                ShowGeneralError("100843", ex);
            }
        }


        /// <summary>
        ///   Gets contracts with the current user filling in the Franchise part
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
        public void DataGetListOfContractFranchiseGivers()
        {
            // Restricted to FranchiseGiver. Failures outside the SOAP handling are reported with
            // code 100844.
            try
            {
                Cursor = Cursors.WaitCursor;

                // Check permission
                if (_currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.FranchiseGiver)
                {
                    // Any partner type other than FranchiseGiver sees the no-rights dialog and
                    // returns before the server call.
                    Cursor = Cursors.Default;

                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }

                try
                {
                    // The FranchiseGiver's partner id is the second argument, after an empty
                    // string and before the filters 0 and false and the session handle.
                    ContractFranchiseElement[] listOfContractFranchises = _currentLogonInfo.WsNh.GetListOfContractFranchises("", _currentLogonInfo.BusinessPartnerId, 0, false, _currentLogonInfo.UniqueHandle);

                    // Create the list of listviewitems
                    List<ListViewItem> items = new List<ListViewItem>();
                    foreach (ContractFranchiseElement item in listOfContractFranchises)
                    {
                        string start = "";
                        string end = "";

                        // Start and end dates use the same file-time conversion and the same > 0
                        // guard as the other contract lists.
                        if (item.StartDate > 0)
                        {
                            DateTime vStart = DateTime.FromFileTime(item.StartDate);

                            start = vStart.ToShortDateString();
                        }

                        if (item.EndDate > 0)
                        {
                            DateTime vEnd = DateTime.FromFileTime(item.EndDate);

                            end = vEnd.ToShortDateString();
                        }

                        // Seven cells like the other contract lists. Tag holds the franchise
                        // contract's Id.
                        var vItem = new ListViewItem(new[] { "", item.Number, item.Title, item.Part1Title, item.Part2Title, start, end }, -1) { Tag = item.Id };

                        items.Add(vItem);
                    }

                    // Only exactly one result uses the singular ObjectContractFranchiseTitle
                    // resource; zero or several use the plural.
                    switch (listOfContractFranchises.Length)
                    {
                        case 1:
                            SetResultsInStatusBar($"{_myResourceManager.GetString("messageSearchNumbersFound")} {listOfContractFranchises.Length} {_myResourceManager.GetString("ObjectContractFranchiseTitle")}.", false);
                            break;
                        default:
                            SetResultsInStatusBar($"{_myResourceManager.GetString("messageSearchNumbersFound")} {listOfContractFranchises.Length} {_myResourceManager.GetString("ObjectContractFranchiseTitlePlural")}.", false);
                            break;
                    }

                    // The same suspend, clear, sort and refill sequence as above.
                    _listViewContent.SuspendLayout();

                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();

                    // Rows are ordered by column 1, the contract Number.
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(items.ToArray());

                    _listViewContent.ResumeLayout(false);
                }
                catch (SoapException soapE)
                {
                    Cursor = Cursors.Default;

                    // Fault handling is the same as in the methods above.
                    XmlElement xmlDetailElement = soapE.Detail["Message"];
                    if (xmlDetailElement != null)
                    {
                        switch (xmlDetailElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            // NoResult empties the list and updates only the status bar.
                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;

                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }

                // Reached after success or a handled SOAP fault.
                Cursor = Cursors.Default;

                // Selects the first row in sorted order if the list is not empty.
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                // Resumes a layout that may still be suspended.
                _listViewContent.ResumeLayout(false);

                // Code 100844 identifies this method.
                ShowGeneralError("100844", ex);
            }
        }

        #endregion DataGet methods
    }
}
