/*
 * Fills the form's shared content list view, _listViewContent, with one of four kinds of data: a
 * predefined invoice list, the messages of one folder, renters, or renter organisations. Each
 * method shows a wait cursor and builds ListViewItem rows whose Tag holds an element id. The data
 * mostly comes from calls on _currentLogonInfo.WsNh, which pass the session's UniqueHandle. A
 * found-count normally goes to the status bar through SetResultsInStatusBar before the old rows
 * are swapped for the new ones under SuspendLayout and ResumeLayout. An inner catch turns the text
 * of a SoapException's Message detail into a message box, or into an empty list for NoResult. An
 * outer catch resumes layout and passes any other exception to ShowGeneralError with a code that
 * differs per method.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Attributes;
using Microsoft.Win32;
using FenveRix;
using QuaraZo.NetHirePro.Enums.Server;
using System.Net.Sockets;
using System.Web.Services.Description;
using QuaraZo.NetHirePro.Enums.Client;

namespace QuaraZo.NetHirePro
{
    public partial class FormMain
    {
        #region public void DataGetListOfInvoicesPredefined(SearchFor_ListOfInvoicesPredefined searchFor)
        /// <summary>
        /// Loads a predefined invoice search into the list view, newest-first on column 1. Each row
        /// has eleven columns in both branches, so the columns stay aligned whoever is logged on.
        /// Any SOAP fault except NoResult leaves the previous rows in place.
        /// </summary>
        public void DataGetListOfInvoicesPredefined(SearchFor_ListOfInvoicesPredefined searchFor)
        {
            try
            {
                // The wait cursor is reset by hand on every path out of the inner try: before a
                // SOAP message box, and again after the inner try/catch ends.
                Cursor = Cursors.WaitCursor;
                try
                {

                    // A businessPartnerType of zero makes the method overwrite the caller's search
                    // partner type with Renter and its row cap with GeneralRenterOrganisation.
                    // Because searchFor is changed in place, the caller sees these values
                    // afterwards, and the cap check further down uses the overwritten maxElements.
                    if (searchFor.businessPartnerType == 0)
                    {
                        searchFor.searchBusinessPartnerType = WebReferenceItem.EnumBusinessPartnerTypes.Renter;
                        searchFor.maxElements = EnumMaxNumberOfListElements.GeneralRenterOrganisation;
                    }

                    // Every enum in the search is sent to the server as an int. The order of the
                    // arguments must match the service signature exactly, because several of them
                    // are plain ints that the compiler cannot tell apart.
                    var invoiceList = _currentLogonInfo.WsNh.GetListOfInvoicesPredefined((int)searchFor.businessPartnerType,
                                                                                searchFor.businessPartnerId,
                                                                                (int)searchFor.searchBusinessPartnerType,
                                                                                (int)searchFor.predefinedSearchType,
                                                                                (int)searchFor.orderByType,
                                                                                searchFor.orderByDescendingFlag,
                                                                                (int)searchFor.maxElements,
                                                                                _currentLogonInfo.UniqueHandle);

                    // Rows are collected in a local list first, so the visible list is only
                    // cleared once the server call has succeeded.
                    var items = new System.Collections.Generic.List<ListViewItem>();
                    foreach (InvoiceElement invElement in invoiceList)
                    {
                        ListViewItem item;
                        // Only a RenterOrganisation logon fills column 6 with the invoice's
                        // business partner title. The other branch puts an empty string there, so
                        // both layouts keep the same eleven columns.
                        if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation)
                        {
                            // Column 5 holds the file-time Date shown as a short local date.
                            // Column 7 holds the same raw Date number as an invariant string, and
                            // column 8 holds the total with thousands grouping and two decimals.
                            // Column 10 carries the original order id as invariant text next to
                            // its number in column 9.
                            item = new ListViewItem(new[] { ("") ,
                                                         (invElement.Number) ,
                                                         (invElement.RequisitionNumber) ,
                                                         (invElement.CustomerNumber) ,
                                                         (invElement.CustomerTitle) ,
                                                         DateTime.FromFileTime(invElement.Date).ToShortDateString() ,
                                                         (invElement.BusinessPartnerTitle) ,
                                                         (invElement.Date.ToString(CultureInfo.InvariantCulture)) ,
                                                         (string.Format("{0:0,0.00}", invElement.TotalAmount)) ,
                                                         (invElement.OriginalOrderNumber), 
                                                         invElement.OriginalOrderId.ToString(CultureInfo.InvariantCulture)},
                                                    -1);
                        }
                        else
                        {
                            // This layout matches the RenterOrganisation one column for column,
                            // except that column 6 is always blank.
                            item = new ListViewItem(new[] { ("") ,
                                                         (invElement.Number) ,
                                                         (invElement.RequisitionNumber) ,
                                                         (invElement.CustomerNumber) ,
                                                         (invElement.CustomerTitle) ,
                                                         DateTime.FromFileTime(invElement.Date).ToShortDateString() ,
                                                         ("") ,
                                                         (invElement.Date.ToString(CultureInfo.InvariantCulture)) ,
                                                         (string.Format("{0:0,0.00}", invElement.TotalAmount)) ,
                                                         (invElement.OriginalOrderNumber), 
                                                         invElement.OriginalOrderId.ToString(CultureInfo.InvariantCulture)},
                                                    -1);
                        }

                        // The invoice id is kept in Tag, so code that handles the selected row can
                        // find the invoice without parsing any column text.
                        item.Tag = invElement.Id;


                        // Deleted takes precedence over printed. A deleted invoice gets the
                        // deleted icon and grey text even when it has also been printed.
                        if (invElement.DeletedFlag)
                        {
                            item.ImageIndex = ImageIndexForDeletedIcon;
                            item.ForeColor = Color.DimGray;
                        }
                        else if (invElement.PrintedFlag)
                        {
                            // Printed invoices get image 4 from the list's image list. An
                            // ImageIndex of -1 means the row shows no image.
                            item.ImageIndex = 4;
                        }
                        else item.ImageIndex = -1;

                        items.Add(item);

                    }

                    // The status message depends on the count. One hit uses the singular title.
                    // Any other count, including zero, uses the plural title, unless the count
                    // equals the cap, in which case the message says the list was cut off.
                    switch (invoiceList.Length)
                    {
                        case 1:
                            SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNumbersFound") + " " + invoiceList.Length + " " + _myResourceManager.GetString("ObjectInvoiceTitle") + ".", false);
                            break;
                        default:
                            // For example, if the cap converts to 200 and exactly 200 invoices
                            // come back, the max message is shown with the flag true and ends with
                            // the cap value. If 150 come back, the plain plural message is shown
                            // with false.
                            if (invoiceList.Length == (int)searchFor.maxElements)
                            {
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNumbersFoundMax") + " " + invoiceList.Length + " " + _myResourceManager.GetString("ObjectInvoiceTitlePlural") + ". " + _myResourceManager.GetString("messageSearchNumbersFoundShow") + " " + searchFor.maxElements, true);
                            }
                            else
                            {
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNumbersFound") + " " + invoiceList.Length + " " + _myResourceManager.GetString("ObjectInvoiceTitlePlural") + ".", false);
                            }
                            break;
                    }

                    // Sorting is switched off before clearing so the old sorter is not applied
                    // while the items are removed. The new comparer is installed only after
                    // Sorting is Descending, so it is built with that order.
                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    // The form's sort-column field is set to 1 to match the column handed to the
                    // comparer two lines below.
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Sorting = SortOrder.Descending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                    // AddRange runs after the comparer is in place, so the new rows come out
                    // ordered by column 1, descending.
                    _listViewContent.Items.AddRange(items.ToArray());
                    // Unlike the other methods in this class, this one calls ResumeLayout with no
                    // argument, which also performs a pending layout straight away.
                    _listViewContent.ResumeLayout();
                }
                catch (SoapException se)
                {
                    // The cursor is restored before any message box opens, so the user does not
                    // see a wait cursor over the dialog.
                    Cursor = Cursors.Default;
                    // The server reports its fault kind as the inner text of a Message element in
                    // the SOAP detail. If that element is absent, no message is shown and the list
                    // keeps whatever rows it had.
                    var detail = se.Detail["Message"];
                    if (detail != null)
                    {
                        // Each known fault text maps to a pair of resource strings for the box's
                        // text and title. Any other text falls to the generic unknown-error box.
                        switch (detail.InnerText)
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
                            // NoResult is not an error: the list is cleared and the status bar
                            // says that nothing was found.
                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;

                            // Unrecognised fault texts still show a box, so a failed load never
                            // ends silently.
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }
                // This runs after success and after a handled SOAP fault alike. Focus moves to the
                // list, and its first row is selected if there is one, which may be a row left
                // over from an earlier load when the fault did not clear the list.
                Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }

            }
            catch (Exception ex)
            {
                // ResumeLayout(false) balances a SuspendLayout that may have run before the
                // exception, so the list is not left with layout suspended.
                _listViewContent.ResumeLayout(false);
                // The code 100813 identifies this method in the general error display; the other
                // three methods use 100814 to 100816.
                ShowGeneralError("100813", ex);
            }
        }
        #endregion

        #region public void DataGetListOfMessagesInFolder(SearchFor_ListOfMessagesInFolder searchFor)
        /// <summary>
        /// Loads the entries of one message folder into the list view, sorted descending on column
        /// 1. How a row is built depends on the type the server reports for the returned folder,
        /// not on the type that was requested.
        /// </summary>
        public void DataGetListOfMessagesInFolder(SearchFor_ListOfMessagesInFolder searchFor)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // The logon id goes with the folder id and type, so the server can return that
                    // user's folder. The fourth argument is passed as a constant 0.
                    var folder = _currentLogonInfo.WsNh.GetMessageFolder(searchFor.messageFolderId,
                                                                          (int)searchFor.messageFolderType,
                                                                          _currentLogonInfo.LogonId,
                                                                          0,
                                                                          _currentLogonInfo.UniqueHandle);

                    var items = new List<ListViewItem>();
                    // FolderContent is cast element by element to MessageFolderContent. An element
                    // of another type would throw InvalidCastException, which the outer catch
                    // reports as code 100814.
                    foreach (var msgElement in folder.FolderContent.Cast<MessageFolderContent>())
                    {
                        // The switch is evaluated per element, but folder.Type is the same for
                        // every element, so all entries of one call take the same branch.
                        switch ((EnumMessageFolderTypes)folder.Type)
                        {
                            case EnumMessageFolderTypes.MessageFolder:
                                // Inbox rows show the sender's title, the message title and the
                                // send/receive date as a short date. The message id goes into Tag.
                                var item = new ListViewItem(new[] { 
                                                                "", 
                                                                msgElement.Sender.Title, 
                                                                msgElement.Title, 
                                                                DateTime.FromFileTime(msgElement.SendReceivedDate).ToShortDateString() },
                                                            -1) { Tag = msgElement.MessageId };

                                // A Status of 0 makes the row bold, and a Priority of 0 or 2 gets
                                // image 15 or 16 respectively. Any other priority leaves the row
                                // without an image.
                                if (msgElement.Status == 0)
                                    item.Font = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Bold);
                                if (msgElement.Priority == 0)
                                    item.ImageIndex = 15;
                                else if (msgElement.Priority == 2)
                                    item.ImageIndex = 16;
                                else item.ImageIndex = -1;

                                items.Add(item);
                                break;
                            case EnumMessageFolderTypes.MessageSendFolder:
                                // Sent-folder rows show the responsible party's title in place of
                                // the sender. They get no bold font and no priority icon.
                                var itemSend = new ListViewItem(new[] { 
                                                                "", 
                                                                msgElement.Responsible.Title, 
                                                                msgElement.Title, 
                                                                DateTime.FromFileTime(msgElement.SendReceivedDate).ToShortDateString() },
                                                            -1) { Tag = msgElement.MessageId };
                                items.Add(itemSend);
                                break;
                            case EnumMessageFolderTypes.TaskEndedFolder:  // Not implementede 
                                break;
                            case EnumMessageFolderTypes.DeletedFolder: //  Not implementede 
                                break;
                            case EnumMessageFolderTypes.UserFolder: //  Not implementede 
                                break;

                        }

                    }

                    // The count comes from FolderContent.Length, the number of entries the server
                    // returned, not from the number of rows built. For the folder types that add
                    // no rows, the count can therefore be above zero while the list is empty.
                    switch (folder.FolderContent.Length)
                    {
                        case 1:
                            SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNumbersFound") + " " +
                                                  folder.FolderContent.Length + " " + _myResourceManager.GetString("ObjectMessageMailTitle") + "/" +
                                                  _myResourceManager.GetString("ObjectMessageTaskTitle") + ".", false);
                            break;
                        default:
                            SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNumbersFound") + " " +
                                                  folder.FolderContent.Length + " " + _myResourceManager.GetString("ObjectMessageMailTitlePlural") + "/" +
                                                  _myResourceManager.GetString("ObjectMessageTaskTitlePlural") + ".", false);
                            break;
                    }

                    // Same swap sequence as the invoice list: stop sorting, clear, install a
                    // descending column-1 comparer, then add. Here ResumeLayout(false) does not
                    // force an immediate layout.
                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Descending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(items.ToArray());
                    _listViewContent.ResumeLayout(false);

                }
                catch (SoapException se)
                {
                    // The fault handling matches the invoice list, except that NoResult here also
                    // switches Sorting off before it clears the rows.
                    Cursor = Cursors.Default;
                    var detail = se.Detail["Message"];
                    if (detail != null)
                    {

                        switch (detail.InnerText)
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
                            // NoResult clears the list, so an empty folder never shows the previous
                            // folder's messages.
                            case "NoResult":
                                _listViewContent.Sorting = SortOrder.None;
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;

                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }
                // Focus and first-row selection follow both a successful load and a handled fault,
                // as in the other list loaders.
                Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }

            }
            catch (Exception ex)
            {
                // The outer handler resumes layout and reports code 100814 for any exception that
                // is not a SoapException, including failures inside the fault handler itself.
                _listViewContent.ResumeLayout(false);
                ShowGeneralError("100814", ex);
            }
        }

        #endregion
        #region public void DataGetListOfRenters()
        /// <summary>
        /// Loads renters, shaped by who is logged on. A Renter logon sees only its own entry, built
        /// from the logon data without a server call. A RenterOrganisation or System logon gets a
        /// server list sorted ascending on column 1. Any other partner type gets a no-rights
        /// message and the list is left as it was.
        /// </summary>
        public void DataGetListOfRenters()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Check for right. Return with message box if no right.
                    var permissionResult = _currentLogonInfo.CheckPermission(11);
                    // Both conditions must hold: the permission must be granted and its access
                    // level must equal 2. If either fails, the method shows an information box and
                    // returns before touching the list, so focus and first-row selection are
                    // skipped as well.
                    if (!permissionResult.PermissionOk || permissionResult.PermissionReaadWriteDelete != 2)
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"),
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Returning from inside the inner try skips the cursor reset that follows
                        // the try/catch, which is why the cursor is reset just above.
                        return;
                    }

                    switch (_currentLogonInfo.BusinessPartnerType)
                    {
                        case WebReferenceLogon.EnumBusinessPartnerTypes.Renter:

                            // The single Renter row is added with Sorting off and no comparer, so
                            // it appears in place without any sort being applied.
                            _listViewContent.SuspendLayout();
                            _listViewContent.Sorting = SortOrder.None;
                            _listViewContent.Items.Clear();
                            _listViewContent.Sorting = SortOrder.None;
                            _listViewContent.ListViewItemSorter = null;
                            // Seven columns to match the list layout used for renters. Only the
                            // title column is filled, because the logon info carries just the
                            // partner title and id.
                            var item = new ListViewItem(new[] { ("") ,
                                                         (_currentLogonInfo.BusinessPartnerTitle) ,
                                                         ("") ,
                                                         ("") ,
                                                         ("") ,
                                                         ("") ,
                                                         ("")
                                                        },
                                                -1);
                            item.Tag = _currentLogonInfo.BusinessPartnerId;
                            _listViewContent.Items.Add(item);
                            _listViewContent.ResumeLayout(false);

                            // The count is written as the literal 1, since exactly one row was
                            // added.
                            SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNumbersFound") + " " + "1 " + _myResourceManager.GetString("ObjectRenterTitle") + ".", false);

                            break;
                        case WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation:
                        case WebReferenceLogon.EnumBusinessPartnerTypes.System:
                            // A RenterOrganisation logon passes its own partner id as the
                            // repository id. A System logon passes 0.
                            var renterRepositoryId = _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation ? _currentLogonInfo.BusinessPartnerId : 0;
                            // The two empty strings, four false flags and the 0 are fixed
                            // arguments. Only the repository id changes between the two logon
                            // types that reach this call.
                            var renters = _currentLogonInfo.WsNh.GetListOfRenters("",
                                                                                    "",
                                                                                    renterRepositoryId,
                                                                                    false,
                                                                                    false,
                                                                                    false,
                                                                                    false,
                                                                                    0,
                                                                                    _currentLogonInfo.UniqueHandle);
                            var items = new System.Collections.Generic.List<ListViewItem>();
                            foreach (RenterElement renter in renters)
                            {
                                // The hidden flag becomes a localised text from the resources, so
                                // the column reads as a word rather than True or False.
                                var hiddenText = _myResourceManager.GetString(renter.HiddenFlag ? "contentListHiddenTrue" : "contentListHiddenFalse");
                                // Columns: blank, title, first address line, zip code number, zip
                                // code title, phone, and the hidden text. The renter id goes into
                                // Tag.
                                var item2 = new ListViewItem(new[] { ("") , (renter.Title) , 
                                    (renter.Address1) , (renter.ZipCodeNumber) , (renter.ZipCodeTitle) , 
                                    (renter.Phone), hiddenText }, -1);

                                item2.Tag = renter.Id;

                                items.Add(item2);
                            }

                            // One renter uses the singular title. Any other count, zero included,
                            // uses the plural title. Unlike invoices, there is no row cap to
                            // report.
                            switch (renters.Length)
                            {
                                case 1:
                                    SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNumbersFound") + " " + renters.Length + " " + _myResourceManager.GetString("ObjectRenterTitle") + ".", false);
                                    break;
                                default:
                                    SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNumbersFound") + " " + renters.Length + " " + _myResourceManager.GetString("ObjectRenterTitlePlural") + ".", false);
                                    break;
                            }
                            // Renters are ordered ascending on column 1, the title, unlike
                            // invoices and messages, which are ordered descending.
                            _listViewContent.SuspendLayout();
                            _listViewContent.Sorting = SortOrder.None;
                            _listViewContent.Items.Clear();
                            _listViewSortColumn = 1;
                            _listViewContent.Sorting = SortOrder.Ascending;
                            _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                            _listViewContent.Items.AddRange(items.ToArray());
                            _listViewContent.ResumeLayout(false);


                            break;
                        // Logon types other than the three above get a no-rights box with the
                        // Asterisk icon, and the list keeps its previous rows.
                        default:
                            Cursor = Cursors.Default;
                            MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                    }

                    // This reset covers the normal paths. The one after the try/catch covers the
                    // SOAP fault path.
                    Cursor = Cursors.Default;
                }
                catch (SoapException se)
                {
                    Cursor = Cursors.Default;
                    // A fault without a Message element in its detail is dropped without any
                    // message.
                    var detail = se.Detail["Message"];
                    if (detail != null)
                    {

                        switch (detail.InnerText)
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
                            // NoResult clears the list and updates the status bar.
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
                // After a load or a handled fault, the list gets focus and its first row, if any,
                // is selected.
                Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }

            }
            catch (Exception ex)
            {
                // The outer handler balances any pending SuspendLayout and reports code 100815.
                _listViewContent.ResumeLayout(false);
                ShowGeneralError("100815", ex);
            }
        }
        #endregion



        #region public void DataGetListOfRenterOrganisations()
        /// <summary>
        /// The two attributes name RenterOrganisation and System, and the body checks the same two
        /// partner types again at run time before it loads anything.
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.RenterOrganisation)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataGetListOfRenterOrganisations()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Any logon type other than these two falls to the no-rights box in the else
                    // branch, and the list is left untouched.
                    if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation || _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System)
                    {
                        // A RenterOrganisation logon fetches only its own organisation, as a
                        // single row. A System logon fetches the full list.
                        if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation)
                        {
                            // The organisation is looked up by the logged-on partner's id, so this
                            // branch never shows another organisation.
                            var ro = _currentLogonInfo.WsNh.GetRenterOrganisation(_currentLogonInfo.BusinessPartnerId, _currentLogonInfo.UniqueHandle);
                            var items = new System.Collections.Generic.List<ListViewItem>();
                            // Four columns: blank, title, number of renters as invariant text, and
                            // a blank hidden column. Tag takes ElementId here, while list rows
                            // below use Id.
                            var item = new ListViewItem(new[] { ("") ,
                                                         (ro.Title) ,
                                                         (ro.NumberOfRenters.ToString(CultureInfo.InvariantCulture)) ,
                                                         ("") 
                                                        },
                                                    -1) { Tag = ro.ElementId };
                            items.Add(item);
                            // The status bar is updated before the list is swapped. It hard-codes
                            // a count of 1, because this branch always builds exactly one row.
                            SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNumbersFound") + " " + "1 " + _myResourceManager.GetString("ObjectRenterOrganisationTitle") + ".", false);
                            _listViewContent.SuspendLayout();
                            _listViewContent.Sorting = SortOrder.None;
                            _listViewContent.Items.Clear();
                            _listViewSortColumn = 1;
                            _listViewContent.Sorting = SortOrder.Ascending;
                            _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                            _listViewContent.Items.AddRange(items.ToArray());
                            _listViewContent.ResumeLayout(false);
                        }
                        else
                        {
                            // The empty strings, false flags and 0 are fixed arguments, so every
                            // call requests the same list.
                            var renterOrganisations = _currentLogonInfo.WsNh.GetListOfRenterOrganisations("",
                                                                                                "",
                                                                                                false,
                                                                                                false,
                                                                                                false,
                                                                                                false,
                                                                                                0,
                                                                                                _currentLogonInfo.UniqueHandle);
                            var items = new System.Collections.Generic.List<ListViewItem>();
                            foreach (RenterOrganisationElement roElement in renterOrganisations)
                            {
                                // The hidden flag becomes a localised text, as in the renter list.
                                var hiddenText = _myResourceManager.GetString(roElement.HiddenFlag ? "contentListHiddenTrue" : "contentListHiddenFalse");
                                // Each row matches the single-organisation layout: title, renter
                                // count, hidden text, and the element id in Tag.
                                var item = new ListViewItem(new[] { ("") , (roElement.Title), 
                                    roElement.NumberOfRenters.ToString(CultureInfo.InvariantCulture), 
                                    hiddenText}, -1) { Tag = roElement.Id };
                                items.Add(item);
                            }
                            // One organisation uses the singular title. Any other count, including
                            // zero, uses the plural title.
                            switch (renterOrganisations.Length)
                            {
                                case 1:
                                    SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNumbersFound") + " " + renterOrganisations.Length + " " + _myResourceManager.GetString("ObjectRenterOrganisationTitle") + ".", false);
                                    break;
                                default:
                                    SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNumbersFound") + " " + renterOrganisations.Length + " " + _myResourceManager.GetString("ObjectRenterOrganisationTitlePlural") + ".", false);
                                    break;
                            }
                            // The organisations are shown ascending on column 1, their title, with
                            // a fresh comparer installed before the rows are added.
                            _listViewContent.SuspendLayout();
                            _listViewContent.Sorting = SortOrder.None;
                            _listViewContent.Items.Clear();
                            _listViewSortColumn = 1;
                            _listViewContent.Sorting = SortOrder.Ascending;
                            _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                            _listViewContent.Items.AddRange(items.ToArray());
                            _listViewContent.ResumeLayout(false);
                        }
                    }
                    else
                    {
                        // The cursor is reset before the no-rights box so the dialog does not open
                        // under a wait cursor.
                        Cursor = Cursors.Default;
                        MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }


                    Cursor = Cursors.Default;
                }
                catch (SoapException se)
                {
                    Cursor = Cursors.Default;
                    // A fault whose detail has no Message element is ignored, and the previous
                    // rows stay in the list.
                    var detail = se.Detail["Message"];
                    if (detail != null)
                    {

                        switch (detail.InnerText)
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
                            // NoResult clears the list and updates the status bar.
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
                // Focus and first-row selection run after the branch or the fault handler,
                // whichever ran.
                Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }

            }
            catch (Exception ex)
            {
                // Any exception other than a SoapException resumes layout without forcing it and
                // is reported with code 100816.
                _listViewContent.ResumeLayout(false);
                ShowGeneralError("100816", ex);
            }
        }
        #endregion
    }
}
