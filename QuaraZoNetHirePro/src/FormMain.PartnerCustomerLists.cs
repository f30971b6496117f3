/*
 * Fills the form's shared content list view with one kind of business-partner record at a time:
 * transport suppliers, franchise givers, portals, customer groups or customer types. Each method
 * shows a wait cursor and checks the logged-on partner type against the types it allows. It then
 * fetches records from the web service held in the current logon info, passing the session handle,
 * and turns each record into a row whose Tag holds the record id. A status-bar line reports the
 * count, and the list's items are replaced under suspended layout; in most paths the list is also
 * sorted ascending by title. SOAP faults carry a detail element named Message whose text selects
 * the message box to show, and every other exception goes to ShowGeneralError with a code unique
 * to each method.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Xml;
using System.Xml.XPath;
using QuaraZo.NetHirePro.Attributes;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro
{
    /// <summary>
    /// Die Hauptmaske.
    /// </summary>
    public partial class FormMain : Form
    {
        #region Methoden zur Datenaktualisierung

        #region Listen (Zugriff auf das NetHireWs)

        // Methode zum Aktualisieren der Liste mit Transportunternehmen.
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataGetListOfTransportSuppliers()
        {
            // The outer try catches anything the inner handlers do not: non-SOAP exceptions from
            // the fetch or list update, and exceptions thrown while a SOAP fault is being handled.
            try
            {
                // The wait cursor is set before the rights check so it covers the service calls.
                // Every early return resets it to the default first, because nothing else would
                // restore it on that path.
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Only Renter and System partners may list transport suppliers. The attributes
                    // name the same two types, and this run-time check returns with a rights
                    // message for any other type before any service call is made.
                    if (_currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.Renter
                        && _currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.System)
                    {
                        // Benutzer hat nicht die Rechte entsprechende Unternehmen aufzulisten.
                        Cursor = Cursors.Default;
                        MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // numberOfItems adds up the rows from both service calls, so the status line
                    // reports the combined list; for example, 3 system-level plus 2 own suppliers
                    // gives 5 and the plural title.
                    int numberOfItems = 0;
                    List<ListViewItem> listViewItems = new List<ListViewItem>();
                    bool failedGlobal = false;
                    try
                    {
                        // This first call passes 0 in the fourth argument, where the renter call
                        // below passes the parent partner id; its rows are labelled with the
                        // system-level text.
                        TransportSupplierElement[] transportSuppliers = _currentLogonInfo.WsNh.GetListOfTransportSuppliers(0, "", "", 0, false, true, 0, _currentLogonInfo.UniqueHandle);
                        foreach (TransportSupplierElement transportSupplierElement in transportSuppliers)
                        {
                            // Rows have three columns: an empty first column, the title, and a
                            // level label telling where the supplier came from. Image index -1
                            // means no image, and Tag keeps the supplier id so a selected row can
                            // be matched to its record.
                            ListViewItem listViewItem = new ListViewItem(new[] { "", transportSupplierElement.Title, _myResourceManager.GetString("contentListLevelSystem") }, -1) { Tag = transportSupplierElement.Id };
                            listViewItems.Add(listViewItem);
                        }
                        numberOfItems += transportSuppliers.Length;
                    }
                    catch (SoapException soapException)
                    {
                        // A fault whose Message detail is exactly "NoResult" only means this call
                        // found nothing. It is swallowed so the renter's own suppliers can still
                        // be added below. Any other fault, or one without a Message element, is
                        // rethrown to the handler at the end of the inner try.
                        if (soapException.Detail["Message"] == null || soapException.Detail["Message"].InnerText != "NoResult") throw;
                        failedGlobal = true;
                    }

                    // Anmerkung: Es ist wohl besser, jeden unter sich zu sehen, weil man kann dann
                    // einer Auftragskategorie nicht die passenden Transportunternehmen zuornden.
                    if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                    {
                        // A renter's own suppliers are requested under its
                        // FatherBusinessPartnerId, not under its BusinessPartnerId.
                        long businessPartnerId = _currentLogonInfo.FatherBusinessPartnerId;
                        bool failedOwn = false;
                        try
                        {
                            TransportSupplierElement[] transportSuppliers = _currentLogonInfo.WsNh.GetListOfTransportSuppliers(0, "", "", businessPartnerId, false, true, 0, _currentLogonInfo.UniqueHandle);
                            foreach (TransportSupplierElement transportSupplierElement in transportSuppliers)
                            {
                                // These rows get the "own" level label in the third column, so the
                                // user can tell them apart from system-level rows in one combined
                                // list.
                                ListViewItem listViewItem = new ListViewItem(new[] { "", transportSupplierElement.Title, _myResourceManager.GetString("contentListLevelOwn") }, -1) { Tag = transportSupplierElement.Id };
                                listViewItems.Add(listViewItem);
                            }
                            numberOfItems += transportSuppliers.Length;
                        }
                        catch (SoapException soapException)
                        {
                            // Same rule as for the first call: only "NoResult" is absorbed, and
                            // any other fault ends the whole refresh in the SOAP handler.
                            if (soapException.Detail["Message"] == null || soapException.Detail["Message"].InnerText != "NoResult") throw;
                            failedOwn = true;
                        }
                    }

                    // The count picks the status text. 0 gives the not-found message with the flag
                    // set to true, 1 gives "… 1 <singular title>.", and any larger number such as
                    // 4 gives "… 4 <plural title>.".
                    switch (numberOfItems)
                    {
                        // Zero is reached when every call made returned an empty array or reported
                        // "NoResult".
                        case 0:
                            // Ohne passenden Datensatz:
                            SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                            break;
                        case 1:
                            // Ein Datensatz passt in den Filter.
                            SetResultsInStatusBar(String.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), numberOfItems, _myResourceManager.GetString("ObjectTransportSupplierTitle")), false);
                            break;
                        default:
                            // Mehrere Transportunternehmen fallen in den Filter:
                            SetResultsInStatusBar(String.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), numberOfItems, _myResourceManager.GetString("ObjectTransportSupplierTitlePlural")), false);
                            break;
                    }

                    // Liste aktualisieren.
                    _listViewContent.SuspendLayout();
                    // Sorting is switched off while the old items are cleared. Column 1, the
                    // title, is then made the ascending sort key with a fresh comparer before the
                    // new rows are added, so the rows come out ordered by title.
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    // The sort column is stored in the shared form field as well as handed to the
                    // comparer, so both agree on which column the list is sorted by.
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new Helpers.ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(listViewItems.ToArray());
                    // ResumeLayout(false) lifts the suspension without forcing an immediate layout
                    // pass.
                    _listViewContent.ResumeLayout(false);
                    Cursor = Cursors.Default;
                }
                catch (SoapException soapException)
                {
                    // The cursor is reset before any message box, so the dialog is not shown under
                    // a wait cursor.
                    Cursor = Cursors.Default;
                    // The fault's Detail is searched for a child element named Message. When it
                    // has none, no message is shown and execution carries on to the shared tail
                    // below.
                    XmlElement innerTextElement = soapException.Detail["Message"];
                    if (innerTextElement != null)
                    {
                        // Each known service code maps to its own pair of text and title
                        // resources. "NoResult" clears the list and shows the not-found status
                        // instead of a dialog, and any unknown code gets a general error box.
                        switch (innerTextElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;

                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;

                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;

                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;

                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                        }
                    }
                }
                // This tail runs after a successful refresh and after a handled SOAP fault, but
                // not after the rights-check return. It focuses the list and selects the first row
                // if there is one, so the keyboard and any selection-driven behaviour start from a
                // defined row.
                Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0) _listViewContent.Items[0].Selected = true;
            }
            catch (Exception ex)
            {
                // The layout is resumed here because the exception may have been raised between
                // SuspendLayout and ResumeLayout. Code "100821" identifies this method in the
                // general error report.
                _listViewContent.ResumeLayout(false);
                ShowGeneralError("100821", ex);
            }
        }

        // Methode zum Aktualisieren der Liste mit Franchisegebern.
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataGetListOfFranchiseGivers()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Only FranchiseGiver and System partners pass; any other type gets the rights
                    // message and returns before any service call.
                    if (_currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver
                        && _currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.System)
                    {
                        // Benutzer hat nicht die Rechte entsprechende Unternehmen aufzulisten.
                        Cursor = Cursors.Default;
                        MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // A franchise giver is shown only its own record, loaded by its
                    // BusinessPartnerId; System partners get the full list in the else branch.
                    if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver)
                    {
                        // Ein Franchisegeber selbst z.B. muss nur den eigenen Datensatz sehen!
                        FranchiseGiver franchiseGiver = _currentLogonInfo.WsNh.GetFranchiseGiver(_currentLogonInfo.BusinessPartnerId, _currentLogonInfo.UniqueHandle);
                        List<ListViewItem> listViewItems = new List<ListViewItem>();
                        // The third column holds the number of franchise takers, formatted with
                        // the invariant culture. Tag takes ElementId here, while rows built from
                        // list elements use Id.
                        ListViewItem listViewItem = new ListViewItem(new[] { "", franchiseGiver.Title, franchiseGiver.NumberOfFranchiseTakers.ToString(CultureInfo.InvariantCulture) }, -1) { Tag = franchiseGiver.ElementId };
                        listViewItems.Add(listViewItem);
                        // With exactly one row, the status text is built with a fixed "1" and the
                        // singular title.
                        SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNumbersFound") + " 1 " + _myResourceManager.GetString("ObjectFranchiseGiverTitle") + ".", false);

                        // Liste aktualisieren.
                        _listViewContent.SuspendLayout();
                        // With a single row there is nothing to order, so this path leaves sorting
                        // off and removes the comparer instead of sorting by title.
                        _listViewContent.Sorting = SortOrder.None;
                        _listViewContent.Items.Clear();
                        _listViewContent.Sorting = SortOrder.None;
                        _listViewContent.ListViewItemSorter = null;
                        _listViewContent.Items.AddRange(listViewItems.ToArray());
                        _listViewContent.ResumeLayout(false);
                    }
                    else
                    {
                        // System partners receive every franchise giver the service returns for
                        // these filter arguments.
                        FranchiseGiverElement[] franchiseGivers = _currentLogonInfo.WsNh.GetListOfFranchiseGivers("", "", false, true, 0, _currentLogonInfo.UniqueHandle);
                        List<ListViewItem> listViewItems = new List<ListViewItem>();
                        foreach (FranchiseGiverElement franchiseGiverElement in franchiseGivers)
                        {
                            ListViewItem listViewItem = new ListViewItem(new[] { "", franchiseGiverElement.Title, franchiseGiverElement.NumberOfFranchiseTakers.ToString(CultureInfo.InvariantCulture) }, -1) { Tag = franchiseGiverElement.Id };
                            listViewItems.Add(listViewItem);
                        }
                        // Only a count of 1 uses the singular title. Every other count, including
                        // an empty array, uses the plural, so 0 records show "… 0 <plural title>."
                        // rather than the not-found message, which appears only for a "NoResult"
                        // fault.
                        switch (franchiseGivers.Length)
                        {
                            case 1:
                                // Ein Datensatz passt in den Filter.
                                SetResultsInStatusBar(String.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), franchiseGivers.Length, _myResourceManager.GetString("ObjectFranchiseGiverTitle")), false);
                                break;
                            default:
                                // Mehrere Datensätze fallen in den Filter:
                                SetResultsInStatusBar(String.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), franchiseGivers.Length, _myResourceManager.GetString("ObjectFranchiseGiverTitlePlural")), false);
                                break;
                        }

                        // Liste aktualisieren.
                        _listViewContent.SuspendLayout();
                        // Same replacement order as the other lists: sorting off, clear, then
                        // title column 1 ascending with a new comparer before the rows are added.
                        _listViewContent.Sorting = SortOrder.None;
                        _listViewContent.Items.Clear();
                        _listViewSortColumn = 1;
                        _listViewContent.Sorting = SortOrder.Ascending;
                        _listViewContent.ListViewItemSorter = new Helpers.ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                        _listViewContent.Items.AddRange(listViewItems.ToArray());
                        _listViewContent.ResumeLayout(false);
                    }
                    Cursor = Cursors.Default;
                }
                catch (SoapException soapException)
                {
                    Cursor = Cursors.Default;
                    // Fault handling matches the other list methods; a fault without a Message
                    // element is dropped without a dialog.
                    XmlElement innerTextElement = soapException.Detail["Message"];
                    if (innerTextElement != null)
                    {
                        switch (innerTextElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;

                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;

                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;

                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;

                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                        }
                    }
                }
                // The shared tail focuses the list and selects row 0 when the list is not empty.
                Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0) _listViewContent.Items[0].Selected = true;
            }
            catch (Exception ex)
            {
                // Code "100822" marks errors from the franchise-giver list.
                _listViewContent.ResumeLayout(false);
                ShowGeneralError("100822", ex);
            }
        }

        // Methode zum Aktualisieren der Liste mit Portalen.
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Portal)]
        public void DataGetListOfPortals()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Only Portal and System partners pass this check; other types return with the
                    // rights message.
                    if (_currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.Portal
                        && _currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.System)
                    {
                        // Benutzer hat nicht die Rechte entsprechende Unternehmen aufzulisten.
                        Cursor = Cursors.Default;
                        MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // The partner type picks the source: a portal loads only its own record, and
                    // System loads the full portal list.
                    switch (_currentLogonInfo.BusinessPartnerType)
                    {
                        case WebReferenceLogon.EnumBusinessPartnerTypes.Portal:
                            {
                                // Ein Portal selbst z.B. muss nur den eigenen Datensatz sehen!
                                Portal portal = _currentLogonInfo.WsNh.GetPortal(_currentLogonInfo.BusinessPartnerId, _currentLogonInfo.UniqueHandle);
                                List<ListViewItem> listViewItems = new List<ListViewItem>();
                                ListViewItem listViewItem = new ListViewItem(new[] { "", portal.Title }, -1) { Tag = portal.ElementId };
                                listViewItems.Add(listViewItem);
                                // The single-record status always reads one item with the singular
                                // portal title.
                                SetResultsInStatusBar(String.Format("{0} 1 {1}.", _myResourceManager.GetString("messageSearchNumbersFound"), _myResourceManager.GetString("ObjectPortalTitle")), false);

                                // Liste aktualisieren.
                                _listViewContent.SuspendLayout();
                                _listViewContent.Sorting = SortOrder.None;
                                _listViewContent.Items.Clear();
                                // Unlike the single franchise-giver path, this single-row path
                                // still installs the title comparer, so the shared sort column is
                                // reset to 1 here too.
                                _listViewSortColumn = 1;
                                _listViewContent.Sorting = SortOrder.Ascending;
                                _listViewContent.ListViewItemSorter = new Helpers.ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                                _listViewContent.Items.AddRange(listViewItems.ToArray());
                                _listViewContent.ResumeLayout(false);
                                break;
                            }
                        case WebReferenceLogon.EnumBusinessPartnerTypes.System:
                            {
                                // The System branch lists every portal returned for these filter
                                // arguments and tags each row with the element Id.
                                PortalElement[] portals = _currentLogonInfo.WsNh.GetListOfPortals("", "", false, true, 0, _currentLogonInfo.UniqueHandle);
                                List<ListViewItem> listViewItems = new List<ListViewItem>();
                                foreach (PortalElement portalElement in portals)
                                {
                                    ListViewItem listViewItem = new ListViewItem(new[] { "", portalElement.Title }, -1) { Tag = portalElement.Id };
                                    listViewItems.Add(listViewItem);
                                }
                                // As with franchise givers, only 1 uses the singular title; an
                                // empty array reports "0" with the plural title.
                                switch (portals.Length)
                                {
                                    case 1:
                                        // Ein Datensatz passt in den Filter.
                                        SetResultsInStatusBar(String.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), portals.Length, _myResourceManager.GetString("ObjectPortalTitle")), false);
                                        break;
                                    default:
                                        // Mehrere Datensätze fallen in den Filter:
                                        SetResultsInStatusBar(String.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), portals.Length, _myResourceManager.GetString("ObjectPortalTitlePlural")), false);
                                        break;
                                }

                                // Liste aktualisieren.
                                _listViewContent.SuspendLayout();
                                _listViewContent.Sorting = SortOrder.None;
                                _listViewContent.Items.Clear();
                                _listViewSortColumn = 1;
                                _listViewContent.Sorting = SortOrder.Ascending;
                                _listViewContent.ListViewItemSorter = new Helpers.ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                                _listViewContent.Items.AddRange(listViewItems.ToArray());
                                _listViewContent.ResumeLayout(false);
                                break;
                            }
                        default:
                            // Benutzer hat nicht die Rechte entsprechende Unternehmen aufzulisten.
                            Cursor = Cursors.Default;
                            MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                    }
                    Cursor = Cursors.Default;
                }
                catch (SoapException soapException)
                {
                    Cursor = Cursors.Default;
                    // The fault's Message text is mapped to dialogs exactly as in the other list
                    // methods.
                    XmlElement innerTextElement = soapException.Detail["Message"];
                    if (innerTextElement != null)
                    {
                        switch (innerTextElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;

                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;

                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;

                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;

                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                        }
                    }
                }
                // Focus moves to the list and the first row is selected when one exists.
                Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0) _listViewContent.Items[0].Selected = true;
            }
            catch (Exception ex)
            {
                _listViewContent.ResumeLayout(false);
                // Code "100823" identifies failures in the portal list.
                ShowGeneralError("100823", ex);
            }
        }

        // Methode zum Aktualisieren der Liste mit Kundengruppen.
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.RenterOrganisation)]
        public void DataGetListOfCustomerGroups()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Customer groups are open only to RenterOrganisation partners. This check sits
                // outside the SOAP try, so only the outer catch could see an exception raised
                // here.
                if (_currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                try
                {
                    // Groups are requested for the logged-on partner's BusinessPartnerId, so only
                    // that organisation's groups are listed.
                    CustomerGroupElement[] customerGroups = _currentLogonInfo.WsNh.GetListOfCustomerGroups(_currentLogonInfo.BusinessPartnerId, 0, false, 0, _currentLogonInfo.UniqueHandle);
                    List<ListViewItem> listViewItems = new List<ListViewItem>();
                    foreach (CustomerGroupElement customerGroupElement in customerGroups)
                    {
                        // The third column shows the group's number of customers, formatted with
                        // the invariant culture; Tag keeps the group id.
                        ListViewItem listViewItem = new ListViewItem(new[] { "", customerGroupElement.Title, customerGroupElement.NumberOfCustomers.ToString(CultureInfo.InvariantCulture) }, -1) { Tag = customerGroupElement.Id };
                        listViewItems.Add(listViewItem);
                    } 
                    // A count of 1 gives the singular title, and any other count, 0 included,
                    // gives the plural.
                    switch (customerGroups.Length)
                    {
                        case 1:
                            // Ein Datensatz passt in den Filter.
                            SetResultsInStatusBar(String.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), customerGroups.Length, _myResourceManager.GetString("ObjectCustomerGroupTitle")), false);
                            break;
                        default:
                            // Mehrere Datensätze fallen in den Filter:
                            SetResultsInStatusBar(String.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), customerGroups.Length, _myResourceManager.GetString("ObjectCustomerGroupTitlePlural")), false);
                            break;
                    }

                    // Liste aktualisieren.
                    _listViewContent.SuspendLayout();
                    // The old rows are cleared with sorting off, then the new rows are added under
                    // an ascending title sort on column 1.
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new Helpers.ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(listViewItems.ToArray());
                    _listViewContent.ResumeLayout(false);
                }
                catch (SoapException soapException)
                {
                    // This handler resets the cursor itself, while the success path relies on the
                    // reset in the tail below.
                    Cursor = Cursors.Default;
                    XmlElement innerTextElement = soapException.Detail["Message"];
                    if (innerTextElement != null)
                    {
                        switch (innerTextElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;

                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;

                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;

                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;

                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                        }
                    }
                }
                // This reset is the only one the success path gets in this method, because the
                // inner try does not end with its own cursor reset.
                Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0) _listViewContent.Items[0].Selected = true;
            }
            catch (Exception ex)
            {
                _listViewContent.ResumeLayout(false);
                // Code "100824" reports errors from the customer-group list.
                ShowGeneralError("100824", ex);
            }
        }

        // Methode zum Aktualisieren der Liste mit Kundentypen.
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.RenterOrganisation)]
        public void DataGetListOfCustomerTypes()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Like customer groups, customer types are restricted to RenterOrganisation
                // partners, and the check returns before any service call.
                if (_currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                try
                {
                    // Types are fetched for the logged-on partner's BusinessPartnerId. Each row
                    // has just the empty first column and the title, with the type id in Tag.
                    CustomerTypeElement[] customerTypes = _currentLogonInfo.WsNh.GetListOfCustomerTypes(_currentLogonInfo.BusinessPartnerId, 0, false, false, false, 0, _currentLogonInfo.UniqueHandle);
                    List<ListViewItem> listViewItems = new List<ListViewItem>();
                    foreach (CustomerTypeElement customerTypeElement in customerTypes)
                    {
                        ListViewItem listViewItem = new ListViewItem(new[] { "", customerTypeElement.Title }, -1) { Tag = customerTypeElement.Id };
                        listViewItems.Add(listViewItem);
                    } 
                    // Status text follows the same rule as the other lists: singular only for
                    // exactly 1, plural for 0 or 2 and more.
                    switch (customerTypes.Length)
                    {
                        case 1:
                            // Ein Datensatz passt in den Filter.
                            SetResultsInStatusBar(String.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), customerTypes.Length, _myResourceManager.GetString("ObjectCustomerTypeTitle")), false);
                            break;
                        default:
                            // Mehrere Datensätze fallen in den Filter:
                            SetResultsInStatusBar(String.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), customerTypes.Length, _myResourceManager.GetString("ObjectCustomerTypeTitlePlural")), false);
                            break;
                    }

                    // Liste aktualisieren.
                    _listViewContent.SuspendLayout();
                    // The list is replaced and sorted ascending by the title in column 1, keeping
                    // the shared sort-column field in step with the comparer.
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new Helpers.ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(listViewItems.ToArray());
                    _listViewContent.ResumeLayout(false);
                }
                catch (SoapException soapException)
                {
                    // Fault codes are mapped to dialogs as in the other methods, and "NoResult"
                    // empties the list and shows the not-found status.
                    Cursor = Cursors.Default;
                    XmlElement innerTextElement = soapException.Detail["Message"];
                    if (innerTextElement != null)
                    {
                        switch (innerTextElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;

                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;

                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;

                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;

                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                        }
                    }
                }
                // As in customer groups, the success path's cursor reset happens here, followed by
                // focusing the list and selecting its first row when it has one.
                Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0) _listViewContent.Items[0].Selected = true;
            }
            catch (Exception ex)
            {
                _listViewContent.ResumeLayout(false);
                // Code "100825" identifies failures in the customer-type list.
                ShowGeneralError("100825", ex);
            }
        }
        #endregion
        #endregion
    }
}
