/*
 * Loads predefined order lists and customer lists from the web service reached through
 * _currentLogonInfo.WsNh, and shows them in the shared _listViewContent list view. Each method
 * sends the search values and the session's UniqueHandle to the service. It turns every returned
 * element into a ListViewItem with its own columns, icon, colour and font, and writes a count
 * message to the status bar. It then clears the list view, installs a ListViewItemComparer with a
 * sort column that is also stored in _listViewSortColumn, adds the new rows and selects the first
 * row. SOAP faults are mapped by the text of their detail Message element to message boxes or to
 * an empty "no results" list. Any other exception goes to ShowGeneralError with a code that
 * differs per method.
 */
using System;
using System.Data;
using System.Drawing;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes;
#pragma warning disable 1591

namespace QuaraZo.NetHirePro {
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
   using System.Windows.Forms;
    using System.Text;
    using QuaraZo.NetHirePro.Enums.Server;
    using QuaraZo.NetHirePro.Helpers;
    using QuaraZo.NetHirePro.Attributes;

    public partial class FormMain
    {
        #region ----------METHODEN

        #region ----------DATA_GetList_.....

        /// <summary>
        /// Aufruf Webservice um Liste von Auftragsung vordefinert zu holen.
        /// </summary>
        /// <param name="searchFor">Felder zum durchsuchen der Datenbank</param>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter), 
         NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.RenterOrganisation)]
        public void DataGetListOfOrdersPredefined(SearchFor_LiftOfOrdersPredefined searchFor)
        {
            // This check runs before the outer try, so anything it throws goes straight to the
            // caller and never reaches ShowGeneralError. The arguments ask for no UI reaction and
            // an exception response.
            ValidateAuthorization(_currentLogonInfo, NotAuthorizedUIResponse.None, NotAuthorizedResponse.NotAuthorizedException);

            try {
                this.Cursor = Cursors.WaitCursor;
                // This stopwatch runs across the whole method, covering the service call, the row
                // building and the list view update. stopWatchFirst below covers only the service
                // call.
                Stopwatch stopWatchGetListOfOrdersPredefined = new Stopwatch();
                stopWatchGetListOfOrdersPredefined.Start();

                // Only the Renter and None partner types go on to the search. Every other type
                // falls to the else branch at the end and gets the no-rights message box instead
                // of a list.
                if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter ||
                    _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.None) { 
                    // Optimization: Für die Suche ist Vermietung oder Sys-Admin notwendig..

                    try {
                        // For renter-organisation searches the requested maximum is replaced
                        // before the call. The later status-bar check compares the result count
                        // with this replaced value, not with the caller's original one.
                        if (searchFor.businessPartnerType == EnumBusinessPartnerTypes.RenterOrganisation) 
                            searchFor.maxElements = Enums.Client.EnumMaxNumberOfListElements.GeneralRenterOrganisation;

                        // Times only the GetListOfOrdersPredefined round trip. It is stopped
                        // straight after the call returns, before any conversion to rows.
                        Stopwatch stopWatchFirst = new Stopwatch();
                        stopWatchFirst.Start();
                        // The enum fields are sent as Int32 values and maxElements caps the number
                        // of returned elements. A SoapException thrown here is handled by the
                        // inner catch, and any other failure goes to the outer catch.
                        var fromServer = _currentLogonInfo.WsNh.GetListOfOrdersPredefined(
                            (Int32)searchFor.businessPartnerType,
                            searchFor.businessPartnerId,
                            (Int32)searchFor.predefinedSearchType,
                            searchFor.searchDate,
                            (Int32)searchFor.orderType,
                            (Int32)searchFor.orderByType,
                            searchFor.orderByDescendingFlag,
                            (Int32)searchFor.maxElements,
                            _currentLogonInfo.UniqueHandle);

                        stopWatchFirst.Stop();

                        // Convert from Server to Listview
                        var listViewItems = new System.Collections.Generic.List<ListViewItem>();

                        // Each server element becomes one row whose column layout depends on
                        // searchFor.orderType. The list is later sorted by column index 2, which
                        // means the order number (No) for Default, CusTit for Transport, Tit for
                        // Quotation and Req for any other order type, so reordering columns
                        // changes the sort key.
                        foreach (var actElement in fromServer) {
                            ListViewItem addItem;
                            // Column counts per layout: Default has 13 columns, or 14 when the
                            // responsible admin user column is on; Transport has 15, Quotation 13
                            // and the fallback 11. The first column is always an empty string, and
                            // the row image is set further down.
                            switch (searchFor.orderType) {
                                case EnumOrderTypes.Default:
                                    // The W marker is set when PorNo or PorTit has any character
                                    // that is not whitespace. For example, PorNo "  " with PorTit
                                    // null leaves the marker empty, while PorNo "7" sets it.
                                    var orderIsW = "";

                                    if (searchFor.orderType == EnumOrderTypes.Default) {
                                        if (actElement.PorNo != null && actElement.PorNo.Trim().Length > 0 || 
                                            actElement.PorTit != null && actElement.PorTit.Trim().Length > 0) {
                                            orderIsW = "W";
                                        }
                                    }

                                    var orderDate = "";
                                    // OLP is turned into display text only when it is non-empty.
                                    // Null or "" leaves the column blank.
                                    if (!String.IsNullOrEmpty(actElement.OLP)) {
                                        orderDate = actElement.OLP.Replace("//", "-");
                                        orderDate = orderDate.Trim();
                                        // Every "//" is replaced with "-", the result is trimmed
                                        // and its first character is dropped. For example,
                                        // "A12//34" becomes "A12-34" and then "12-34". After
                                        // trimming, at least one character must remain, or
                                        // Substring throws and the outer catch reports it.
                                        orderDate = orderDate.Substring(1);
                                    }

                                    // When UseResponsibleAdmUserOnOrder is set, ResAUTit is added
                                    // as a 14th column after the order date. Otherwise the row
                                    // ends at the order date.
                                    if (_currentLogonInfo.UseResponsibleAdmUserOnOrder) {
                                        // Start and End are Windows file times. FromFileTime turns
                                        // them into local dates, and the raw numbers are also
                                        // stored as invariant-culture text in the later columns.
                                        addItem = new ListViewItem(new string[]{
                                        "", 
                                        orderIsW, 
                                        actElement.No,
                                        actElement.Req, 
                                        actElement.CusNo,
                                        actElement.CusTit, 
                                        actElement.TrnsDAd,
                                        DateTime.FromFileTime(actElement.Start).ToShortDateString(),
                                        DateTime.FromFileTime(actElement.End).ToShortDateString(),
                                        actElement.RenTit,
                                        actElement.Start.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                        actElement.End.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                        orderDate,
                                        actElement.ResAUTit}, -1);
                                    }
                                    else {
                                        addItem = new ListViewItem(new string[]{
                                        "", 
                                        orderIsW, 
                                        actElement.No,
                                        actElement.Req, 
                                        actElement.CusNo,
                                        actElement.CusTit, 
                                        actElement.TrnsDAd,
                                        DateTime.FromFileTime(actElement.Start).ToShortDateString(),
                                        DateTime.FromFileTime(actElement.End).ToShortDateString(),
                                        actElement.RenTit,
                                        actElement.Start.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                        actElement.End.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                        orderDate}, -1);
                                    }
                                    break;

                                // Transport rows show both the date and the time of Start and End.
                                // TypeSub is cast to EnumTransportTypes so that ClientUtility can
                                // fetch its localized title, and OOId is appended as
                                // invariant-culture text in the last column.
                                case EnumOrderTypes.Transport:
                                    // --> Transportauftrag
                                    addItem = new ListViewItem(new string[]{
                                        "", 
                                        actElement.No, 
                                        actElement.CusTit,
                                        actElement.ExNo, 
                                        actElement.TrnsCAd, 
                                        actElement.TrnsDAd, 
                                        ClientUtility.GetTransportTypeTitle((EnumTransportTypes) actElement.TypeSub, _currentLogonInfo.GeneralResources),
                                        DateTime.FromFileTime(actElement.Start).ToShortDateString(),
                                        DateTime.FromFileTime(actElement.Start).ToShortTimeString(), 
                                        DateTime.FromFileTime(actElement.End).ToShortDateString(),
                                        DateTime.FromFileTime(actElement.End).ToShortTimeString(),
                                        actElement.TrnsSup, 
                                        actElement.Start.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                        actElement.End.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                        actElement.OOId.ToString(System.Globalization.CultureInfo.InvariantCulture)}, -1);
                                    break;

                                case EnumOrderTypes.Quotation:
                                    // An ExpTS of zero or below shows as an empty expiry column
                                    // instead of being converted. For example, ExpTS 0 gives "".
                                    // The raw ExpTS is still written, as "0", in the last column.
                                    var expiryDate = (actElement.ExpTS <= 0L)
                                        ? ""
                                        : DateTime.FromFileTime(actElement.ExpTS).ToShortDateString();

                                    // ST is cast to EnumQuotationOrderStatusTypes to fetch the
                                    // localized status title. Quotation rows show only the start
                                    // date, and the expiry takes the place of the end date.
                                    addItem = new ListViewItem(new string[]{
                                        "", 
                                        actElement.No, 
                                        actElement.Tit,
                                        actElement.CusNo, 
                                        actElement.CusTit, 
                                        actElement.TrnsDAd, 
                                        ClientUtility.GetQuotationOrderStatusTypeTitle((EnumQuotationOrderStatusTypes) actElement.ST, _currentLogonInfo.GeneralResources),
                                        DateTime.FromFileTime(actElement.Start).ToShortDateString(),
                                        expiryDate,
                                        actElement.ResAUTit,
                                        actElement.RenTit,
                                        actElement.Start.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                        actElement.ExpTS.ToString(System.Globalization.CultureInfo.InvariantCulture)}, -1);
                                    break;

                                default:
                                    // Any order type other than Default, Transport or Quotation
                                    // gets this 11-column layout without the W marker or the order
                                    // date.
                                    addItem = new ListViewItem(new string[]{
                                        "", 
                                        actElement.No, 
                                        actElement.Req,
                                        actElement.CusNo, 
                                        actElement.CusTit, 
                                        actElement.TrnsDAd, 
                                        DateTime.FromFileTime(actElement.Start).ToShortDateString(),
                                        DateTime.FromFileTime(actElement.End).ToShortDateString(),
                                        actElement.RenTit,
                                        actElement.Start.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                        actElement.End.ToString(System.Globalization.CultureInfo.InvariantCulture)}, -1);
                                    break;
                            }

                            // Id is not among the displayed columns, so the row carries it in Tag.
                            addItem.Tag = actElement.Id;

                            // Rows are bold only when neither bCl nor bDl is set. Rows with either
                            // flag keep the list view's default font.
                            if (!actElement.bCl && !actElement.bDl) {
                                // Normal, no deleted, no closed
                                addItem.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
                            }


                            // bDl takes precedence over every other icon rule: the row gets the
                            // deleted icon and gray text, whatever the other flags say.
                            if (actElement.bDl) {
                                // deleted
                                addItem.ImageIndex = ImageIndexForDeletedIcon;
                                addItem.ForeColor = System.Drawing.Color.DimGray;
                            }
                            else {
                                // This branch applies only when the logged-on partner is a Renter
                                // and the element's RenId is not that partner's id. Every other
                                // case, including the None type, goes to the else branch with the
                                // second set of icons.
                                if (actElement.RenId != _currentLogonInfo.BusinessPartnerId && 
                                    _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                                {
                                    // bNDis is checked before bNRet, so an element with both set
                                    // gets the bNDis icon. For order types other than Default,
                                    // either flag leaves the image at -1, which comes from the
                                    // constructor. For example, a Transport element with bNDis set
                                    // shows no image here.
                                    if (actElement.bNDis) {
                                        if(searchFor.orderType == EnumOrderTypes.Default)
                                            addItem.ImageIndex = 24;
                                    }
                                    else if (actElement.bNRet) {
                                        if(searchFor.orderType == EnumOrderTypes.Default)
                                            addItem.ImageIndex = 25;
                                    }
                                    else {
                                        // When neither bNDis nor bNRet is set, this icon is used
                                        // for every order type, not only Default.
                                        addItem.ImageIndex = 23;
                                    }
                                }
                                else {
                                    // Same precedence as the branch above, with different icons:
                                    // bNDis first, then bNRet. These two icons are applied only
                                    // for Default orders.
                                    if (actElement.bNDis) {
                                        if (searchFor.orderType == EnumOrderTypes.Default)
                                            addItem.ImageIndex = 15;
                                    }
                                    else {
                                        if (actElement.bNRet) {
                                            if (searchFor.orderType == EnumOrderTypes.Default)
                                                addItem.ImageIndex = 16;
                                        }
                                        else {
                                            // With neither flag set, the row explicitly has no
                                            // image.
                                            addItem.ImageIndex = -1;
                                        }
                                    }
                                }
                            }
                            listViewItems.Add(addItem);
                        }

                        // The count message is chosen per order type in three steps: exactly one
                        // result gives the singular title, a count equal to maxElements gives the
                        // "max" text flagged true, and any other count, zero included, gives the
                        // plural title. Order types other than these three write no message.
                        switch (searchFor.orderType) {
                                //.......................... RENTAL SYSTEM/MIETE
                                // OBJECT ORDER --> MIETE
                            case EnumOrderTypes.Default:
                                // Only RentalSystem and AssetManagementSystem write a message. Any
                                // other BasicSystemType leaves the status bar unchanged for
                                // Default orders.
                                switch (_currentLogonInfo.License.BasicSystemType) {
                                    case WebReferenceLogon.EnumBasicSystemTypes.RentalSystem:
                                        // Mietobjektaufträge/Suchtreffer
                                        if (fromServer.Length == 1) {
                                            SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                                _myResourceManager.GetString("messageSearchNumbersFound"),
                                                fromServer.Length,
                                                _myResourceManager.GetString("ObjectOrderTitle")),
                                                false);
                                        }
                                        else if (fromServer.Length == Convert.ToInt32(searchFor.maxElements)) {
                                            // Convert.ToInt32 takes the enum's underlying number.
                                            // The singular case is tested first, so if maxElements
                                            // is 1, a single result gets the singular message and
                                            // not the "max" one.
                                            SetResultsInStatusBar(string.Format("{0} {1} {2}. {3} {4}",
                                                _myResourceManager.GetString("messageSearchNumbersFoundMax"),
                                                fromServer.Length,
                                                _myResourceManager.GetString("ObjectOrderTitlePlural"),
                                                _myResourceManager.GetString("messageSearchNumbersFoundShow"),
                                                searchFor.maxElements),
                                                true);
                                        }
                                        else {
                                            // Reached for any other count, including zero. An
                                            // empty array with no SOAP fault shows "0" with the
                                            // plural title.
                                            SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                                _myResourceManager.GetString("messageSearchNumbersFound"),
                                                fromServer.Length,
                                                _myResourceManager.GetString("ObjectOrderTitlePlural")),
                                                false);
                                        }

                                        break;

                                    // Asset management uses the same three cases with the _Asset
                                    // resource keys.
                                    case WebReferenceLogon.EnumBasicSystemTypes.AssetManagementSystem:
                                        // Mietobjektaufträge/Suchtreffer
                                        if (fromServer.Length == 1) {
                                            SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                                _myResourceManager.GetString("messageSearchNumbersFound"),
                                                fromServer.Length,
                                                _myResourceManager.GetString("ObjectOrderTitle_Asset")),
                                                false);
                                        }
                                        else if (fromServer.Length == Convert.ToInt32(searchFor.maxElements)) {
                                            SetResultsInStatusBar(string.Format("{0} {1} {2}. {3} {4}",
                                                _myResourceManager.GetString("messageSearchNumbersFoundMax"),
                                                fromServer.Length,
                                                _myResourceManager.GetString("ObjectOrderTitlePlural_Asset"),
                                                _myResourceManager.GetString("messageSearchNumbersFoundShow"),
                                                searchFor.maxElements),
                                                true);
                                        }
                                        else {
                                            SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                                _myResourceManager.GetString("messageSearchNumbersFound"),
                                                fromServer.Length,
                                                _myResourceManager.GetString("ObjectOrderTitlePlural_Asset")),
                                                false);
                                        }
                                        break;
                                }
                                break;


                            //.......................... CAR-ORDER/TRANSPORTAUFTRAG
                            case EnumOrderTypes.Transport:
                                // CarOrder/Transportauftrag - Suchtreffer
                                if (fromServer.Length == 1) {
                                    // Transport results use the transport order titles with the
                                    // same singular, maximum and plural rules.
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                        _myResourceManager.GetString("messageSearchNumbersFound"),
                                        fromServer.Length,
                                        _myResourceManager.GetString("ObjectTransportOrderTitle")),
                                        false);
                                }
                                else if (fromServer.Length == Convert.ToInt32(searchFor.maxElements)) {
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}. {3} {4}",
                                        _myResourceManager.GetString("messageSearchNumbersFoundMax"),
                                        fromServer.Length,
                                        _myResourceManager.GetString("ObjectTransportOrderTitlePlural"),
                                        _myResourceManager.GetString("messageSearchNumbersFoundShow"),
                                        searchFor.maxElements),
                                        true);
                                }
                                else {
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                        _myResourceManager.GetString("messageSearchNumbersFound"),
                                        fromServer.Length,
                                        _myResourceManager.GetString("ObjectTransportOrderTitlePlural")),
                                        false);
                                }
                                break;


                            //.......................... QUOTATIONORDER
                            case EnumOrderTypes.Quotation:
                                // Angebot-Suchtreffer
                                if (fromServer.Length == 1) {
                                    // Quotation results use the quotation order titles with the
                                    // same singular, maximum and plural rules.
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                        _myResourceManager.GetString("messageSearchNumbersFound"),
                                        fromServer.Length, 
                                        _myResourceManager.GetString("ObjectQuotationOrderTitle")),
                                        false);
                                }
                                else if (fromServer.Length == Convert.ToInt32(searchFor.maxElements)) {
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}. {3} {4}",
                                        _myResourceManager.GetString("messageSearchNumbersFoundMax"),
                                        fromServer.Length,
                                        _myResourceManager.GetString("ObjectQuotationOrderTitlePlural"),
                                        _myResourceManager.GetString("messageSearchNumbersFoundShow"),
                                        searchFor.maxElements),
                                        true);
                                }
                                else {
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                        _myResourceManager.GetString("messageSearchNumbersFound"),
                                        fromServer.Length,
                                        _myResourceManager.GetString("ObjectQuotationOrderTitlePlural")),
                                        false);
                                }
                                break;

                        }

                        // Layout is suspended while the rows are replaced, and ResumeLayout below
                        // ends the suspension. The outer catch also calls ResumeLayout in case an
                        // exception is thrown between the two calls.
                        _listViewContent.SuspendLayout();
                        _listViewContent.Sorting = SortOrder.None;

                        // The old rows are removed while Sorting is None, so the new sort settings
                        // only apply to the rows added below.
                        _listViewContent.Items.Clear();
                        // The sort column is kept in the shared field and passed to the comparer,
                        // so both hold the same column index. Here it is index 2, the order number
                        // for Default orders.
                        _listViewSortColumn = 2;
                        _listViewContent.Sorting = SortOrder.Descending;
                        _listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                        // With the comparer and Descending already set, the added rows are placed
                        // in descending order of column 2.
                        _listViewContent.Items.AddRange(listViewItems.ToArray());

                        // Passing false ends the suspension without forcing an immediate layout
                        // pass.
                        _listViewContent.ResumeLayout(false);

                    }
                    catch (System.Web.Services.Protocols.SoapException se) {
                        // The wait cursor is reset before any modal message box is shown.
                        this.Cursor = Cursors.Default;

                        // The text of the first Message element in the fault detail selects the
                        // reaction. Only NoResult changes the list view; for the other cases the
                        // previous rows stay in place.
                        switch (se.Detail["Message"].InnerText) {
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

                            case "NoResult":
                                // NoResult is not shown as an error: the list is emptied with
                                // sorting off and the status bar shows the no-results text with
                                // the true flag.
                                _listViewContent.Sorting = SortOrder.None;
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;

                            default:
                                // Any Message text not listed above gets the generic unknown-error
                                // box.
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), 
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }

                    }
                }
                else {
                    // Partner types other than Renter and None reach this branch. No service call
                    // is made and the list view keeps its current rows.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                        _myResourceManager.GetString("messageErrorNoRightsTitle"),
                          MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                stopWatchGetListOfOrdersPredefined.Stop();
                string timeTaken = stopWatchGetListOfOrdersPredefined.Elapsed.ToString();

                // Reached after success, after a handled SOAP fault and after the no-rights
                // message, so the cursor is back to default on every one of these paths.
                this.Cursor = Cursors.Default;

                // The list view gets focus and its first row is selected when there is one. After
                // a handled fault, that row may belong to an earlier search.
                _listViewContent.Select();
                if(_listViewContent.Items != null && _listViewContent.Items.Count > 0)
                    _listViewContent.Items[0].Selected = true;
            }
            catch (Exception exception) {
                var emsg = exception.InnerException;
                // Ends a layout suspension that an exception during the list update may have left
                // open.
                _listViewContent.ResumeLayout(false);
                // "100803" identifies this method's failures, and the customer list uses "100804".
                ShowGeneralError("100803", exception);
            }
        }



        /// <summary>
        /// Searches customers of the logged-on partner by number, title, contact, phone, address,
        /// city and zip code, plus the deleted, hidden, blocked and credit-max flags. It asks for
        /// at most 800 results and shows them sorted ascending by customer number.
        /// </summary>
        public void DataGetListOfCustomers(SearchFor_ListOfCustomers searchFor)
        {
            try {
                this.Cursor = Cursors.WaitCursor;
                Stopwatch stopWatchGetListOfCustomers = new Stopwatch();
                stopWatchGetListOfCustomers.Start();

                WebReferenceNetHire.CustomerElement[] fromServer;
                try {
                    // Unlike the order search, the partner type and id come from the logon info
                    // rather than from searchFor. 800 is the requested maximum, and the status-bar
                    // cases below compare against the same literal, so both must change together.
                    fromServer = _currentLogonInfo.WsNh.GetListOfCustomers(
                        (Int32)_currentLogonInfo.BusinessPartnerType,
                        _currentLogonInfo.BusinessPartnerId,

                        searchFor.number, 
                        searchFor.title, searchFor.contact, searchFor.phone, searchFor.address, searchFor.city, searchFor.zipcode, // address
                        0, 
                        searchFor.searchDeletedFlag, searchFor.searchHiddenFlag, searchFor.searchBlockedFlag, searchFor.searchCreditMaxFlag,
                        1, //whole word
                        false, // account manager customers
                        800,
                        _currentLogonInfo.UniqueHandle);

                    // Each customer becomes a six-column row: an empty image column, then No, Pho,
                    // Tit, Cont and Adr1. Column 1, No, is the sort key set below.
                    var listViewItems = new System.Collections.Generic.List<ListViewItem>();
                    foreach (var actElement in fromServer) {
                        var addItem = new ListViewItem(new string[]{"", // images
                                                                   actElement.No,
                                                                   actElement.Pho, 
                                                                   actElement.Tit, 
                                                                   actElement.Cont, 
                                                                   actElement.Adr1
                                                               }, -1);

                        // The customer Id is not shown in any column, so it is kept in Tag.
                        addItem.Tag = actElement.Id;

                        // bDl takes precedence: deleted customers get the deleted icon and gray
                        // text regardless of the other flags.
                        if (actElement.bDl) {
                            // deleted
                            addItem.ImageIndex = ImageIndexForDeletedIcon;
                            addItem.ForeColor = System.Drawing.Color.DimGray;
                        }
                        else {
                            // Checked in order bBl, bHd, bCre, and the first flag that is set
                            // wins. For example, a customer with both bHd and bCre gets image 15,
                            // and one with no flags gets -1.
                            if (actElement.bBl)
                                addItem.ImageIndex = 18;
                            else if (actElement.bHd)
                                addItem.ImageIndex = 15;
                            else if (actElement.bCre)
                                addItem.ImageIndex = 16;
                            else addItem.ImageIndex = -1;
                        }
                        listViewItems.Add(addItem);
                    }

                    // Suchtreffer
                    switch (_currentLogonInfo.License.BasicSystemType) {
                        //.......................... RENTAL SYSTEM/MIETE
                        // CUSTOMER --> MIETE
                        case WebReferenceLogon.EnumBasicSystemTypes.RentalSystem:
                            // The count message depends only on the array length: 1 gives the
                            // singular title, exactly 800 gives the "max" text flagged true, and
                            // anything else gives the plural title.
                            switch (fromServer.Length) {
                                case 1:    // exact 1 result
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                        _myResourceManager.GetString("messageSearchNumbersFound"),
                                        fromServer.Length,
                                        _myResourceManager.GetString("ObjectCustomerTitle")),
                                        false);
                                    break;

                                // Matches the 800 sent as the maximum in the service call. A
                                // result of exactly 800 is treated as possibly cut off.
                                case 800:   // maximum of 800 results
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}. {3} {4}",
                                        _myResourceManager.GetString("messageSearchNumbersFoundMax"),
                                        fromServer.Length,
                                        _myResourceManager.GetString("ObjectCustomerTitlePlural"),
                                        _myResourceManager.GetString("messageSearchNumbersFoundShow"),
                                        800),
                                        true);
                                    break;

                                // Also reached for zero elements, which then shows "0" with the
                                // plural title.
                                default:    // more than 1 but under 800 results
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                        _myResourceManager.GetString("messageSearchNumbersFound"),
                                        fromServer.Length,
                                        _myResourceManager.GetString("ObjectCustomerTitlePlural")),
                                        false);
                                    break;

                            }
                            break;

                        //.......................... ASSET MANAGEMENT SYSTEM/ASSETVERWALTUNG
                        case WebReferenceLogon.EnumBasicSystemTypes.AssetManagementSystem:
                            // Asset management uses the same count cases with the _Asset resource
                            // keys. Other BasicSystemType values write no message.
                            switch (fromServer.Length) {
                                case 1:    // exact 1 result
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                        _myResourceManager.GetString("messageSearchNumbersFound"),
                                        fromServer.Length,
                                        _myResourceManager.GetString("ObjectCustomerTitle_Asset")),
                                        false);
                                    break;

                                case 800:   // maximum of 800 results
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}. {3} {4}",
                                        _myResourceManager.GetString("messageSearchNumbersFoundMax"),
                                        fromServer.Length,
                                        _myResourceManager.GetString("ObjectCustomerTitlePlural_Asset"),
                                        _myResourceManager.GetString("messageSearchNumbersFoundShow"),
                                        800),
                                        true);
                                    break;

                                default:    // more than 1 but under 800 results
                                    SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                        _myResourceManager.GetString("messageSearchNumbersFound"),
                                        fromServer.Length,
                                        _myResourceManager.GetString("ObjectCustomerTitlePlural_Asset")),
                                        false);
                                    break;

                            }
                            break;

                    }

                    // Rows are replaced under suspended layout, the same as for orders. Here the
                    // shared sort column is 1 and the order is ascending.
                    _listViewContent.SuspendLayout();

                    _listViewContent.Sorting = SortOrder.None;

                    _listViewContent.Items.Clear();
                    // Column 1 is the customer number, so the new rows appear in ascending order
                    // of No.
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(listViewItems.ToArray());

                    _listViewContent.ResumeLayout(false);
                }
                catch (System.Web.Services.Protocols.SoapException se) {
                    this.Cursor = Cursors.Default;

                    // When the fault detail has no Message element, nothing is shown. Control then
                    // continues to the cursor reset and row selection below with the list view
                    // unchanged.
                    var messageElement = se.Detail["Message"];
                    if (messageElement != null) {
                        // Suchtreffer
                        switch (messageElement.InnerText) {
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

                            case "NoResult":
                                // NoResult empties the list and reports no results in the status
                                // bar instead of showing an error box.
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

                // Reached after success and after a handled SOAP fault. It stops the timing that
                // began before the service call.
                stopWatchGetListOfCustomers.Stop();
                string timeTaken = stopWatchGetListOfCustomers.Elapsed.ToString();

                this.Cursor = Cursors.Default;

                // Gives the list view focus and selects its first row, which after a fault may be
                // a row left over from an earlier list.
                _listViewContent.Select();
                if (_listViewContent.Items != null && _listViewContent.Items.Count > 0)
                    _listViewContent.Items[0].Selected = true;
            }
            catch (Exception exception) {
                // Ends a layout suspension that an exception between SuspendLayout and
                // ResumeLayout may have left open, then reports the failure with code "100804".
                _listViewContent.ResumeLayout(false);
                ShowGeneralError("100804", exception);
            }
        }




        #endregion

        #endregion
    }
}
