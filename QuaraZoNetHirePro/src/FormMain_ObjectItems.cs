/*
 * Fills the main list view with item objects fetched from the item web service, in three variants:
 * objects with message cases of a given type, one combined search, and separate rent and sale
 * searches merged on the client. Each variant shows a wait cursor and refuses partner types other
 * than renter, renter organisation and franchise giver. It turns each result element into a
 * seven-column row whose Tag holds the object id, writes a found count to the status bar, replaces
 * the list contents sorted ascending on the number column and selects the first row. SOAP faults
 * are mapped by their Message detail text to dialogs or status bar text, and any other exception
 * goes to ShowGeneralError with a numeric code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Web.Services.Protocols;
using System.Drawing;
using System.Globalization;

using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Attributes;
using QuaraZo.NetHirePro.Enums.Server;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;
using EnumBasicSystemTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBasicSystemTypes;

namespace QuaraZo.NetHirePro
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Loads the objects that have message cases of the given type for the given renters. The
        /// body repeats the partner-type check from the attributes, so a direct call from a refused
        /// partner still does nothing. The list is replaced only when the service call succeeds;
        /// after a SOAP fault it keeps its previous rows.
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.RenterOrganisation)]
        public void DataGetListOfItemObjectsWithCases(long[] renters, EnumMessageCaseTypes caseType)
        {
            // The wait cursor is set before the rights check, so the refusal branch has to reset
            // it itself: its early return happens before the try, and the finally block below is
            // not reached.
            Cursor = Cursors.WaitCursor;

            //only show objects for authorized partners
            if (_currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Renter &&
                _currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.RenterOrganisation &&
                _currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.FranchiseGiver)
            {
                Cursor = Cursors.Default;
                // The refusal is shown as an information dialog, and nothing else in the method
                // runs after it.
                MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                                _myResourceManager.GetString("messageErrorNoRightsTitle"),
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // There are two try levels. The inner one turns server faults into user messages and
            // then lets the method carry on to the selection step. The outer one catches
            // everything else, including an exception thrown while a fault is being handled, and
            // reports it with code 100805.
            try
            {
                try
                {
                    // caseType is sent as its underlying integer, together with the logon's
                    // UniqueHandle.
                    ItemObjectElement[] resultElement = _currentLogonInfo.WsItem.GetListOfItemObjectsWithCases(renters, (int) caseType, _currentLogonInfo.UniqueHandle);
                    // Rows are collected here first, so the ListView is touched only once, after
                    // the whole result has been converted.
                    List<ListViewItem> itemObjectList = new List<ListViewItem>();

                    foreach (ItemObjectElement itemInfo in resultElement)
                    {
                        // Column layout: 0 stays empty and shows only the row icon, 1 is the
                        // number, 2 the title, 3 the subtitle, 4 the type caption filled in below,
                        // 5 the renter title, and 6 GeneralMaster formatted with the invariant
                        // culture so its text doesn't depend on the user's regional settings.
                        string[] typeCaptions = new[] { "", itemInfo.Number, itemInfo.Title, itemInfo.SubTitle, "", itemInfo.RenterTitle, itemInfo.GeneralMaster.ToString(CultureInfo.InvariantCulture) };
                        // ObjectType arrives as a number and is cast to the search enum. A value
                        // that matches neither Rent nor Sale falls to the default branch and
                        // leaves the type column empty rather than failing.
                        var type = (EnumSearchItemTypes) itemInfo.ObjectType;
                        switch (type)
                        {
                            case EnumSearchItemTypes.Rent:
                                // Rent objects get one of two captions depending on AmountFlag;
                                // sale objects always get the single sale caption.
                                typeCaptions[4] = _myResourceManager.GetString(itemInfo.AmountFlag
                                                                                   ? "ObjectItemObjectRentAmountTitle"
                                                                                   : "ObjectItemObjectRentTitle");
                                break;

                            case EnumSearchItemTypes.Sale:
                                typeCaptions[4] = _myResourceManager.GetString("ObjectItemObjectSaleTitle");
                                break;
                            default:
                                typeCaptions[4] = string.Empty;
                                break;
                        }

                        // An image index of -1 means no image. The Tag keeps the server id on the
                        // row, because the visible columns hold only display text.
                        ListViewItem newItem = new ListViewItem(typeCaptions, -1)
                                                   {
                                                       Tag = itemInfo.Id
                                                   };

                        // The flags are tested in a fixed order, and only the first true one
                        // decides the icon. Deleted wins over everything and also greys the text;
                        // then come booked (16), service (18) and repair (16). For example, an
                        // object that is both booked and in service gets 16, not 18, and a deleted
                        // booked object gets the deleted icon.
                        if (itemInfo.DeletedFlag)
                        {
                            newItem.ImageIndex = ImageIndexForDeletedIcon;
                            newItem.ForeColor = Color.DimGray;
                        }
                        else if (itemInfo.BookedFlag)
                        {
                            newItem.ImageIndex = 16;
                        }
                        else if (itemInfo.ServiceFlag)
                        {
                            newItem.ImageIndex = 18;
                        }
                        else if (itemInfo.RepairFlag)
                        {
                            newItem.ImageIndex = 16;
                        }
                        else
                        {
                            // An object with none of the four flags explicitly gets no icon.
                            newItem.ImageIndex = -1;
                        }

                        itemObjectList.Add(newItem);
                    }


                    //show the result message
                    switch (resultElement.Length)
                    {
                        // Only exactly one hit uses the singular title. Every other count,
                        // including 0 from an empty array, uses the plural: 3 hits give the found
                        // text, then 3, then the plural title. The false argument marks this as a
                        // normal result, unlike the NoResult case below, which passes true.
                        case 1:
                            SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), resultElement.Length, _myResourceManager.GetString("ObjectItemObjectTitle")),
                                                  false);
                            break;
                        default:
                            SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), resultElement.Length, _myResourceManager.GetString("ObjectItemObjectTitlePlural")),
                                                  false);
                            break;
                    }

                    // The replacement runs with layout suspended. Sorting is switched off before
                    // the clear. Then column 1, the number, becomes the sort column, and a new
                    // comparer is built from it in ascending order, so the rows added by AddRange
                    // come out ordered by number. _listViewSortColumn is a form field, so this
                    // also overwrites whatever column it held before.
                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(itemObjectList.ToArray());
                    // Passing false resumes layout without forcing the pending layout to run
                    // immediately.
                    _listViewContent.ResumeLayout(false);
                }
                catch (SoapException soapEx)
                {
                    // The cursor is reset here because a dialog may follow; the finally block
                    // would reset it only after the dialog is closed.
                    Cursor = Cursors.Default;

                    // The server's reason is read from a Message child of the fault detail. If
                    // there is no such element, no message is shown at all and the list keeps its
                    // previous rows.
                    XmlElement soapErrorMessage = soapEx.Detail["Message"];
                    if (soapErrorMessage != null)
                    {
                        switch (soapErrorMessage.InnerText)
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

                            // An Error fault gets the list-specific text under the general error
                            // title.
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
                                                _myResourceManager.GetString("messageErrorGeneralTitle"),
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            // "NoResult" comes back as a fault, not as an empty array, so it is
                            // reported in the status bar with the error flag and not as a dialog.
                            // The list is not cleared on this path: each caller has built its
                            // columns, which empties it, before the search.
                            case "NoResult":
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"),
                                                      true);
                                break;

                            // Any Message text not matched above is reported as an unknown error.
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                                _myResourceManager.GetString("messageErrorGeneralTitle"),
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }

                // Select the first item in the list
                _listViewContent.Select();
                // This runs after a success and after a handled fault alike. Focus moves to the
                // list, and the first row is selected only when one exists, so an empty list never
                // reaches Items[0]. After a successful load that row has the lowest number because
                // of the ascending sort.
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                // Balances the SuspendLayout above in case the exception was thrown while layout
                // was suspended. It is called no matter where the failure happened.
                _listViewContent.ResumeLayout(false);
                // 100805 is the code shown with general errors from this method and from
                // DataGetListOfItemObjectsNew.
                ShowGeneralError("100805", ex);
            }
            finally
            {
                // Restores the cursor on every path that entered the try, including the error
                // path.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs one combined server search described by searchFor and shows the result with the
        /// same row layout, icons, status text and fault handling as
        /// DataGetListOfItemObjectsWithCases; only the service call differs.
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.RenterOrganisation)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
        public void DataGetListOfItemObjectsNew(SearchFor_ListOfItemObjectsNew searchFor)
        {
            // As in the cases search, the refusal branch below must reset this cursor itself,
            // because its return comes before the try and skips the finally block.
            Cursor = Cursors.WaitCursor;

            //only show objects for authorized partners
            if (_currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Renter &&
                _currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.RenterOrganisation &&
                _currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.FranchiseGiver)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                                _myResourceManager.GetString("messageErrorNoRightsTitle"),
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                try
                {
                    // searchItemTypes is sent as an integer, so a single call covers rent, sale or
                    // both, unlike DataGetListOfItemObjects, which makes one call per type. Only
                    // the searchFor fields vary from call to call; the empty strings, zeros, false
                    // and -1 are the same for every search made here.
                    ItemObjectElement[] resultElement = _currentLogonInfo.WsItem.GetListOfItemObjects((int)searchFor.searchItemTypes,
                                                                                                      searchFor.objectNumber,
                                                                                                      searchFor.objectTitle, "",
                                                                                                      searchFor.objectDescription,
                                                                                                      "",
                                                                                                      searchFor.renterId,
                                                                                                      searchFor.renters,
                                                                                                      searchFor.searchMoveFromRenterFlag,
                                                                                                      0, 0,
                                                                                                      searchFor.searchDeletedFlag,
                                                                                                      searchFor.deletedFlag, 0,
                                                                                                      false, -1, _currentLogonInfo.UniqueHandle);
                    List<ListViewItem> itemObjectList = new List<ListViewItem>();

                    foreach (ItemObjectElement itemInfo in resultElement)
                    {
                        // Same seven columns as in the cases search, with GeneralMaster formatted
                        // in the invariant culture.
                        string[] typeCaptions = new[] { "", itemInfo.Number, itemInfo.Title, itemInfo.SubTitle, "", itemInfo.RenterTitle, itemInfo.GeneralMaster.ToString(CultureInfo.InvariantCulture) };
                        var type = (EnumSearchItemTypes)itemInfo.ObjectType;
                        switch (type)
                        {
                            case EnumSearchItemTypes.Rent:
                                typeCaptions[4] = _myResourceManager.GetString(itemInfo.AmountFlag
                                                                                   ? "ObjectItemObjectRentAmountTitle"
                                                                                   : "ObjectItemObjectRentTitle");
                                break;

                            case EnumSearchItemTypes.Sale:
                                typeCaptions[4] = _myResourceManager.GetString("ObjectItemObjectSaleTitle");
                                break;
                            default:
                                typeCaptions[4] = string.Empty;
                                break;
                        }

                        ListViewItem newItem = new ListViewItem(typeCaptions, -1)
                                                   {
                                                       Tag = itemInfo.Id
                                                   };

                        // Same icon order as the cases search: deleted first with grey text, then
                        // booked (16), service (18), repair (16), otherwise none.
                        if (itemInfo.DeletedFlag)
                        {
                            newItem.ImageIndex = ImageIndexForDeletedIcon;
                            newItem.ForeColor = Color.DimGray;
                        }
                        else if (itemInfo.BookedFlag)
                        {
                            newItem.ImageIndex = 16;
                        }
                        else if (itemInfo.ServiceFlag)
                        {
                            newItem.ImageIndex = 18;
                        }
                        else if (itemInfo.RepairFlag)
                        {
                            newItem.ImageIndex = 16;
                        }
                        else
                        {
                            newItem.ImageIndex = -1;
                        }

                        itemObjectList.Add(newItem);
                    }


                    //show the result message
                    switch (resultElement.Length)
                    {
                        // One hit gives the singular title; any other count, zero included, gives
                        // the plural.
                        case 1:
                            SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), resultElement.Length, _myResourceManager.GetString("ObjectItemObjectTitle")),
                                                  false);
                            break;
                        default:
                            SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), resultElement.Length, _myResourceManager.GetString("ObjectItemObjectTitlePlural")),
                                                  false);
                            break;
                    }

                    // Replaces the rows and resets sorting to ascending on the number column, as
                    // in the cases search.
                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(itemObjectList.ToArray());
                    _listViewContent.ResumeLayout(false);
                }
                catch (SoapException soapEx)
                {
                    Cursor = Cursors.Default;

                    // Faults are mapped by their Message text exactly as in the cases search;
                    // without a Message element nothing is shown and the old rows stay.
                    XmlElement soapErrorMessage = soapEx.Detail["Message"];
                    if (soapErrorMessage != null)
                    {
                        switch (soapErrorMessage.InnerText)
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

                            // "NoResult" comes back as a fault, not as an empty array, so it is
                            // reported in the status bar with the error flag and not as a dialog.
                            // The list is not cleared on this path: each caller has built its
                            // columns, which empties it, before the search.
                            case "NoResult":
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"),
                                                      true);
                                break;

                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                                _myResourceManager.GetString("messageErrorGeneralTitle"),
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }

                // Select the first item in the list
                _listViewContent.Select();
                // Focus the list and select the first row only when there is one.
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                // Balances the SuspendLayout in case the failure happened during the list update.
                _listViewContent.ResumeLayout(false);
                // Shares error code 100805 with the cases search.
                ShowGeneralError("100805", ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Searches rents and sales with separate service calls and merges the results into one
        /// list. Unlike the other two loaders, a NoResult from either call is ignored. Once the
        /// partner check passes, the list is replaced after both searches, whatever faults they
        /// raised. A search with no hits at all therefore ends with an empty list and a zero count,
        /// not the no-result status text.
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.RenterOrganisation)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
        public void DataGetListOfItemObjects(SearchFor_ListOfItemObjects searchFor)
        {
            // Here the rights check sits inside the try, and there is no finally; the cursor is
            // reset explicitly after the branch below.
            try
            {
                Cursor = Cursors.WaitCursor;

                //only show objects for authorized partners
                if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter ||
                    _currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.RenterOrganisation ||
                    _currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver)
                {
                    // Both result arrays start empty. A type that wasn't searched, or a search
                    // that ended in a fault, then simply adds no rows to the merge below.
                    ItemObjectRentElement[] resultElementRent = new ItemObjectRentElement[0];

                    //search for rents
                    if (searchFor.searchItemTypes == EnumSearchItemTypes.Rent ||
                        searchFor.searchItemTypes == EnumSearchItemTypes.Both)
                    {
                        try
                        {
                            // Rent search. Only the searchFor fields vary, and the other literal
                            // arguments are the same for every call.
                            resultElementRent = _currentLogonInfo.WsItem.GetListOfItemObjectRents(searchFor.objectNumber,
                                                                                          searchFor.objectTitle,
                                                                                          searchFor.objectSubTitle,
                                                                                          searchFor.objectDescription,
                                                                                          searchFor.itemDescription,
                                                                                          "", 0, searchFor.renterId, 0, 0,
                                                                                          searchFor.itemNumber, 0,
                                                                                          searchFor.itemGroupTitle, false,
                                                                                          0, 0,
                                                                                          "", 0, searchFor.renters, "",
                                                                                          false, 0, 0, false, 0, false,
                                                                                          -1, _currentLogonInfo.UniqueHandle);
                        }
                        catch (SoapException soapEx)
                        {
                            Cursor = Cursors.Default;

                            XmlElement soapErrorMessage = soapEx.Detail["Message"];
                            if (soapErrorMessage != null)
                            {
                                switch (soapErrorMessage.InnerText)
                                {
                                    // NoResult just means this type has no hits. It is ignored, so
                                    // with Both selected the sale search still runs and its hits
                                    // are shown.
                                    case "NoResult":
                                        break;
                                    // These faults show a dialog but don't stop the method. The
                                    // sale search and the list update still follow, using an empty
                                    // rent array.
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

                                    default:
                                        MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                                        _myResourceManager.GetString("messageErrorGeneralTitle"),
                                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                            }
                        }
                    }

                    ItemObjectSaleElement[] resultElementSale = new ItemObjectSaleElement[0];

                    //search for sales
                    if (searchFor.searchItemTypes == EnumSearchItemTypes.Sale ||
                         searchFor.searchItemTypes == EnumSearchItemTypes.Both)
                    {
                        try
                        {
                            // Sale search with the same filters. Its argument order differs from
                            // the rent call: here the empty string comes before the object
                            // description rather than after the item description.
                            resultElementSale = _currentLogonInfo.WsItem.GetListOfItemObjectSales(searchFor.objectNumber,
                                                                                                   searchFor.objectTitle,
                                                                                                   searchFor.objectSubTitle,
                                                                                                   "",
                                                                                                   searchFor.objectDescription,
                                                                                                   searchFor.itemDescription,
                                                                                                   0, searchFor.itemNumber,
                                                                                                   0, searchFor.renterId,
                                                                                                   0,
                                                                                                   searchFor.itemGroupTitle,
                                                                                                   0, searchFor.renters,
                                                                                                   "", false, -1, _currentLogonInfo.UniqueHandle);
                        }
                        catch (SoapException soapEx)
                        {
                            Cursor = Cursors.Default;

                            XmlElement soapErrorMessage = soapEx.Detail["Message"];
                            if (soapErrorMessage != null)
                            {
                                switch (soapErrorMessage.InnerText)
                                {
                                    // An empty sale result is ignored, so rent hits from the call
                                    // above are still shown.
                                    case "NoResult":
                                        break;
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

                                    default:
                                        MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                                        _myResourceManager.GetString("messageErrorGeneralTitle"),
                                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                            }
                        }
                    }

                    //build the entries
                    List<ListViewItem> itemObjectList = new List<ListViewItem>();

                    // Rent rows are built first and sale rows are appended. The sorter is set
                    // before AddRange, so the combined rows are ordered by number and the two
                    // kinds end up interleaved.
                    foreach (ItemObjectRentElement itemInfo in resultElementRent)
                    {
                        // IRAFlag picks between the same two rent caption keys that AmountFlag
                        // selects in the other loaders.
                        string typeCaption = itemInfo.IRAFlag ? _myResourceManager.GetString("ObjectItemObjectRentAmountTitle") : _myResourceManager.GetString("ObjectItemObjectRentTitle");
                        // Same seven-column layout as the other loaders, read from the short-named
                        // members of the rent element, with GM written to column 6 in the
                        // invariant culture.
                        ListViewItem newItem = new ListViewItem(new[] { "", itemInfo.No, itemInfo.Tit, itemInfo.STit, typeCaption, itemInfo.RenTit, itemInfo.GM.ToString(CultureInfo.InvariantCulture) }, -1)
                                                   {
                                                       Tag = itemInfo.Id
                                                   };
                        // Only the deleted flag is looked at here, so rows built from these two
                        // calls get either the deleted icon or none.
                        if (itemInfo.bDl)
                        {
                            newItem.ImageIndex = ImageIndexForDeletedIcon;
                            newItem.ForeColor = Color.DimGray;
                        }
                        else
                        {
                            newItem.ImageIndex = -1;
                        }

                        itemObjectList.Add(newItem);
                    }

                    foreach (ItemObjectSaleElement itemInfo in resultElementSale)
                    {
                        // Column 6 gets the fixed text of false in the invariant culture, "False",
                        // for every sale row; the type column always holds the sale caption.
                        ListViewItem newItem = new ListViewItem(new[] { "", itemInfo.No, itemInfo.Tit, itemInfo.STit, _myResourceManager.GetString("ObjectItemObjectSaleTitle"), itemInfo.RenTit, false.ToString(CultureInfo.InvariantCulture) }, -1)
                                                   {
                                                       Tag = itemInfo.Id
                                                   };
                        // Same deleted-only icon rule as the rent rows.
                        if (itemInfo.bDl)
                        {
                            newItem.ImageIndex = ImageIndexForDeletedIcon;
                            newItem.ForeColor = Color.DimGray;
                        }
                        else
                        {
                            newItem.ImageIndex = -1;
                        }

                        itemObjectList.Add(newItem);
                    }

                    //show the result message
                    switch (_currentLogonInfo.License.BasicSystemType)
                    {
                        case EnumBasicSystemTypes.RentalSystem:
                            // The count is the sum of both arrays. For example, 2 rents and 1 sale
                            // give 3 and the plural title, exactly 1 gives the singular, and 0,
                            // when both searches found nothing, gives the plural with 0.
                            switch ((resultElementRent.Length + resultElementSale.Length))
                            {
                                case 1:
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), (resultElementRent.Length + resultElementSale.Length), _myResourceManager.GetString("ObjectItemObjectTitle")), false);
                                    break;

                                default:
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), (resultElementRent.Length + resultElementSale.Length), _myResourceManager.GetString("ObjectItemObjectTitlePlural")), false);
                                    break;
                            }

                            break;

                        case EnumBasicSystemTypes.AssetManagementSystem:
                            // Same count rule as the rental case, with the asset management
                            // resource keys.
                            switch ((resultElementRent.Length + resultElementSale.Length))
                            {
                                case 1:
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), (resultElementRent.Length + resultElementSale.Length), _myResourceManager.GetString("ObjectItemObjectTitle_Asset")), false);
                                    break;

                                default:
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), (resultElementRent.Length + resultElementSale.Length), _myResourceManager.GetString("ObjectItemObjectTitlePlural_Asset")), false);
                                    break;
                            }

                            break;
                    }

                    // The rows are replaced even when one search failed, so a fault in one search
                    // still shows the other's hits. Sorting is reset to ascending on column 1, as
                    // in the other loaders.
                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(itemObjectList.ToArray());
                    _listViewContent.ResumeLayout(false);
                }
                else
                {
                    // The no-rights branch leaves the list as it was and only shows the
                    // information dialog.
                    Cursor = Cursors.Default;
                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                                    _myResourceManager.GetString("messageErrorNoRightsTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Reached after both branches; with no finally in this method, the normal-path
                // cursor reset happens here.
                Cursor = Cursors.Default;

                // Select the first item in the list
                _listViewContent.Select();
                // Focus the list and select the first row when the list has any.
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                // Balances SuspendLayout if the failure happened while the list was being updated.
                _listViewContent.ResumeLayout(false);
                // 100806 identifies general errors from this loader, distinct from the 100805 of
                // the other two.
                ShowGeneralError("100806", ex);
            }
        }
    }
}
