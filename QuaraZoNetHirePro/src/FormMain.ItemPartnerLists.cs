/*
 * Fills the main form's content list view with business partners of one kind: item holders, item
 * suppliers, item producers or service suppliers. Each list is loaded from the NetHire web service
 * through the session kept in _currentLogonInfo. Every method first checks the logged-on partner
 * type, and if it does not match it shows a no-rights box and returns. Otherwise it fetches either
 * the partner's own record or one or more lists, depending on that type. Rows are built apart from
 * the control, the status bar gets a count with a singular or plural noun, and the list view is
 * then cleared, set to sort ascending on the title column and refilled. SOAP faults are mapped by
 * the text of their Message detail element to message boxes, other exceptions go to
 * ShowGeneralError, and on the way out the list view takes focus and its first row is selected.
 */
#region

using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using QuaraZo.NetHirePro.Attributes;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

#endregion

namespace QuaraZo.NetHirePro {
    public partial class FormMain : Form {
        /// <summary>
        /// Lists item holders. The method checks at run time itself which partner type is logged
        /// on: an ItemHolder sees only its own record, while System sees the whole list the service
        /// returns.
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.ItemHolder)]
        public void DataGetListOfItemHolders() {
            try {
                // The wait cursor stays on until one of the explicit resets below; each early exit
                // sets Cursors.Default itself before showing a message.
                Cursor = Cursors.WaitCursor;
                try {
                    // Only ItemHolder and System pass. The return leaves the whole method, so the
                    // focus and first-row selection at the end are skipped and the list view keeps
                    // its previous rows.
                    if (_currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.ItemHolder &&
                        _currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.System) {
                        // The cursor is reset before the modal box so the message is not shown
                        // under the wait cursor.
                        Cursor = Cursors.Default;
                        MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                        _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                        return;
                    }

                    switch (_currentLogonInfo.BusinessPartnerType) {
                        case EnumBusinessPartnerTypes.ItemHolder:
                            // A holder gets only its own record, looked up by BusinessPartnerId
                            // with the session handle. This row's Tag carries ElementId, while
                            // rows built from the list further down carry Id.
                            ItemHolder entryItemHolder = _currentLogonInfo.WsNh.GetItemHolder(_currentLogonInfo.BusinessPartnerId, _currentLogonInfo.UniqueHandle);
                            // Column 0 stays empty and column 1 holds the title, which is the
                            // column the sorter is set to below; image index -1 means the row has
                            // no image.
                            List<ListViewItem> listViewItemHolder = new List<ListViewItem> {
                                new ListViewItem(new[] { "", entryItemHolder.Title }, -1) {
                                    Tag = entryItemHolder.ElementId
                                }
                            };

                            // The count is written as a fixed 1 with the singular noun, because
                            // exactly one record was fetched. False is passed for a found result;
                            // true is passed only with the none-found text.
                            SetResultsInStatusBar(
                                string.Format("{0} 1 {1}.", _myResourceManager.GetString("messageSearchNumbersFound"),
                                _myResourceManager.GetString("ObjectItemHolderTitle")), false);

                            // Rebuild order: sorting off, clear, set column 1 and ascending, then
                            // create the comparer. ListViewItemComparer receives the column and
                            // order when it is constructed, so it has to be created after both are
                            // set or it would get the old values. The items are added last so they
                            // are placed under the new sorter.
                            _listViewContent.SuspendLayout();
                            _listViewContent.Sorting = SortOrder.None;
                            _listViewContent.Items.Clear();
                            _listViewSortColumn = 1;
                            _listViewContent.Sorting = SortOrder.Ascending;
                            _listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                            _listViewContent.Items.AddRange(listViewItemHolder.ToArray());
                            // False resumes layout without forcing an immediate layout pass.
                            _listViewContent.ResumeLayout(false);
                            break;
                        default:
                            // System gets every holder the service returns for these fixed
                            // arguments; each returned element becomes one two-column row tagged
                            // with its Id.
                            ItemHolderElement[] entryItemHolderList = _currentLogonInfo.WsNh.GetListOfItemHolders("", "", "", false, true, 0, _currentLogonInfo.UniqueHandle);
                            List<ListViewItem> listViewItemHolderList = new List<ListViewItem>();
                            foreach (ItemHolderElement entry in entryItemHolderList) {
                                ListViewItem item = new ListViewItem(new[] {
                                    "", entry.Title
                                }, -1) {
                                    Tag = entry.Id
                                };

                                listViewItemHolderList.Add(item);
                            }

                            // One entry takes the singular noun and any other count the plural.
                            // For example, 4 entries give the found text, then 4, then the plural
                            // title and a full stop. An empty array that arrives without a fault
                            // also takes the plural branch, with a count of 0.
                            if (entryItemHolderList.Length == 1) {
                                SetResultsInStatusBar(
                                    string.Format("{0} {1} {2}.",
                                        _myResourceManager.GetString("messageSearchNumbersFound"),
                                        entryItemHolderList.Length, _myResourceManager.GetString("ObjectItemHolderTitle")), false);
                            }
                            else {
                                SetResultsInStatusBar(
                                    string.Format("{0} {1} {2}.",
                                        _myResourceManager.GetString("messageSearchNumbersFound"),
                                        entryItemHolderList.Length,
                                        _myResourceManager.GetString("ObjectItemHolderTitlePlural")), false);
                            }

                            // Same rebuild sequence as in the single-record branch, only filled
                            // with the list rows.
                            _listViewContent.SuspendLayout();
                            _listViewContent.Sorting = SortOrder.None;
                            _listViewContent.Items.Clear();
                            _listViewSortColumn = 1;
                            _listViewContent.Sorting = SortOrder.Ascending;
                            _listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                            _listViewContent.Items.AddRange(listViewItemHolderList.ToArray());
                            _listViewContent.ResumeLayout(false);
                            break;
                    }

                    Cursor = Cursors.Default;
                }
                catch (SoapException soapException) {
                    Cursor = Cursors.Default;
                    // Detail["Message"] gives the first child element named Message, or null. When
                    // it is null, no box is shown and only the cursor is reset.
                    XmlElement xmlNode = soapException.Detail["Message"];
                    if (xmlNode != null) {
                        // The Message text picks the reaction: SystemClosed, NotLoggedOn and Error
                        // each show their own error box, NoResult is handled quietly below, and
                        // any other text shows the unknown-error box.
                        switch (xmlNode.InnerText) {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
                                _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                                break;
                            // NoResult is not treated as an error. It clears the list and writes the
                            // "none found" text to the status bar with the flag set to true.
                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                                break;
                        }
                    }
                }

                // Reached after success and after a handled SOAP fault. The cursor is reset again
                // so both paths end with the default cursor.
                Cursor = Cursors.Default;

                // Focus goes to the list, and its first row is selected when there is one. After a
                // fault other than NoResult the earlier rows were never cleared, because the
                // web-service call comes before Clear, so the first of those old rows is selected.
                _listViewContent.Select();

                if (_listViewContent.Items.Count > 0) {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception exception) {
                // Any other exception lands here, including one raised inside the SOAP handler.
                // Layout is resumed in case the failure came between SuspendLayout and
                // ResumeLayout. ShowGeneralError gets a code of its own for each of these methods.
                _listViewContent.ResumeLayout(false);
                ShowGeneralError("100817", exception);
            }
        }
        /// <summary>
        /// Lists item suppliers. Renter and System pass the check. Both get the system-level list,
        /// and a Renter also gets the list under its parent partner, with a third column telling
        /// the two levels apart.
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataGetListOfItemSuppliers() {
            try {
                Cursor = Cursors.WaitCursor;

                // Unlike in the holder method, this check sits outside the inner try, but the
                // return still ends the method before the focus step.
                if (_currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Renter &&
                    _currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.System) {
                    Cursor = Cursors.Default;
                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                    _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                    return;
                }

                try {
                    // entryCount adds up the rows from both levels and drives the status text.
                    // listViewItemSupplier collects the rows of both levels before the list view
                    // is touched.
                    int entryCount = 0;
                    List<ListViewItem> listViewItemSupplier = new List<ListViewItem>();

                    #region Verleihbetriebe der Systemebene ermitteln.

                    // Each level is fetched in its own try. A level without entries (NoResult) is
                    // skipped; any other failure, including another SOAP fault, is passed on to
                    // the handlers below.
                    bool retryToGetAuthentication = false;
                    try {
                        // The system level is requested with 0 as the fourth argument; the parent
                        // level below passes FatherBusinessPartnerId in that place.
                        ItemSupplierElement[] entrySystem = _currentLogonInfo.WsNh.GetListOfItemSuppliers(0, "", "", 0, false,
                        true,
                        0, _currentLogonInfo.UniqueHandle);
                        foreach (ItemSupplierElement entry in entrySystem) {
                            // Three columns: empty, title, and the system-level label in the third
                            // column.
                            ListViewItem item = new ListViewItem(new[] {
                                "", entry.Title,
                                _myResourceManager.GetString("contentListLevelSystem")
                            }, -1) {
                                Tag = entry.Id
                            };

                            listViewItemSupplier.Add(item);
                        }

                        entryCount += entrySystem.Length;
                    }
                    catch (SoapException soapException) {
                        // Detail["Message"] is read twice; a missing Message element is treated
                        // like any other fault that is not NoResult.
                        if (soapException.Detail["Message"] == null || soapException.Detail["Message"].InnerText != "NoResult") {
                            throw;
                        }
                        retryToGetAuthentication = true;
                    }

                    #endregion

                    #region Verleihbetriebe des Elternverleihs hinzufügen.

                    // Only a Renter has a parent level; for System the list holds just the
                    // system-level rows.
                    if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter) {
                        long fatherSupplierId = _currentLogonInfo.FatherBusinessPartnerId;
                        retryToGetAuthentication = false;
                        try {
                            ItemSupplierElement[] entryFather = _currentLogonInfo.WsNh.GetListOfItemSuppliers(0, "", "",
                            fatherSupplierId, false, true, 0, _currentLogonInfo.UniqueHandle);
                            foreach (ItemSupplierElement entry in entryFather) {
                                // Rows of the parent level carry the own-level label in the third
                                // column, so system and parent rows stay distinguishable after
                                // sorting by title.
                                ListViewItem item = new ListViewItem(new[] {
                                    "", entry.Title,
                                    _myResourceManager.GetString("contentListLevelOwn")
                                }, -1) {
                                    Tag = entry.Id
                                };

                                listViewItemSupplier.Add(item);
                            }

                            entryCount += entryFather.Length;
                        }
                        catch (SoapException soapException) {
                            // A rethrow here drops the system-level rows already collected, since
                            // the list view is rebuilt only after both levels have completed.
                            if (soapException.Detail["Message"] == null || soapException.Detail["Message"].InnerText != "NoResult") {
                                throw;
                            }
                            retryToGetAuthentication = true;
                        }
                    }

                    #endregion

                    // Example: 2 system rows plus 3 parent rows give entryCount 5 and the plural
                    // noun. 0 rows, when every level returned NoResult, give the none-found text
                    // with the flag true, and the list view is still rebuilt as empty below.
                    switch (entryCount) {
                        case 0:
                            SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                            break;
                        case 1:
                            SetResultsInStatusBar(
                                string.Format("{0} {1} {2}.",
                                    _myResourceManager.GetString("messageSearchNumbersFound"),
                                    entryCount,
                                    _myResourceManager.GetString("ObjectItemSupplierTitle")),
                                false);
                            break;
                        default:
                            SetResultsInStatusBar(
                                string.Format("{0} {1} {2}.",
                                    _myResourceManager.GetString("messageSearchNumbersFound"),
                                    entryCount,
                                    _myResourceManager.GetString("ObjectItemSupplierTitlePlural")),
                                false);
                            break;
                    }

                    // Same rebuild order as in the holder method. Because it runs only after every
                    // level has finished, a fault rethrown from a level leaves the previous rows
                    // in place.
                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(listViewItemSupplier.ToArray());
                    _listViewContent.ResumeLayout(false);
                    Cursor = Cursors.Default;
                }
                catch (SoapException soapException) {
                    Cursor = Cursors.Default;
                    // Faults rethrown from either level arrive here and are mapped the same way as
                    // in the holder method.
                    XmlElement xmlNode = soapException.Detail["Message"];
                    if (xmlNode != null) {
                        switch (xmlNode.InnerText) {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
                                _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                                break;
                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                                break;
                        }
                    }
                }
                // Reached after success and after a handled fault, so both end with the default
                // cursor.
                Cursor = Cursors.Default;

                // The list takes focus and its first row is selected if any rows exist, whether
                // they are new or left over from before a fault.
                _listViewContent.Select();

                if (_listViewContent.Items.Count > 0) {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception exception) {
                // Layout is resumed for a failure inside the rebuild, then the error is shown with
                // this method's own code.
                _listViewContent.ResumeLayout(false);
                ShowGeneralError("100818", exception);
            }
        }
        /// <summary>
        /// Lists item producers, in the same shape as the holder method: an ItemProducer sees only
        /// its own record, and System sees the full list.
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.ItemProducer)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataGetListOfItemProducers() {
            try {
                Cursor = Cursors.WaitCursor;

                // Only ItemProducer and System pass; the return skips the focus step at the end.
                if (_currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.ItemProducer &&
                    _currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.System) {
                    Cursor = Cursors.Default;
                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                    _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                    return;
                }

                try {
                    switch (_currentLogonInfo.BusinessPartnerType) {
                        case EnumBusinessPartnerTypes.ItemProducer:
                            // The producer's own record is looked up by BusinessPartnerId, and its
                            // row's Tag is ElementId rather than the Id used for list rows.
                            ItemProducer entryItemProducer = _currentLogonInfo.WsNh.GetItemProducer(_currentLogonInfo.BusinessPartnerId, _currentLogonInfo.UniqueHandle);
                            List<ListViewItem> listViewItemProducer = new List<ListViewItem> {
                                new ListViewItem(new[] { "", entryItemProducer.Title }, -1) {
                                    Tag = entryItemProducer.ElementId
                                }
                            };

                            // This text is joined by concatenation rather than string.Format, but
                            // it has the same shape: found text, 1, singular title, full stop.
                            SetResultsInStatusBar(
                                _myResourceManager.GetString("messageSearchNumbersFound") + " 1 " +
                                _myResourceManager.GetString("ObjectItemProducerTitle") + ".", false);

                            // Comparer is created after the column and order are set, so it picks
                            // up column 1 ascending.
                            _listViewContent.SuspendLayout();
                            _listViewContent.Sorting = SortOrder.None;
                            _listViewContent.Items.Clear();
                            _listViewSortColumn = 1;
                            _listViewContent.Sorting = SortOrder.Ascending;
                            _listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                            _listViewContent.Items.AddRange(listViewItemProducer.ToArray());
                            _listViewContent.ResumeLayout(false);
                            break;
                        default:
                            // System gets the full list for these fixed arguments; each element
                            // becomes a two-column row tagged with its Id.
                            ItemProducerElement[] entryItemProducerList = _currentLogonInfo.WsNh.GetListOfItemProducers("", "", false, true, 0, _currentLogonInfo.UniqueHandle);
                            List<ListViewItem> listViewItemProducerList = new List<ListViewItem>();
                            foreach (ItemProducerElement entry in entryItemProducerList) {
                                ListViewItem item = new ListViewItem(new[] {
                                    "", entry.Title
                                }, -1) {
                                    Tag = entry.Id
                                };

                                listViewItemProducerList.Add(item);
                            }

                            // Singular noun only for exactly one entry; 0 and 2 or more use the
                            // plural.
                            if (entryItemProducerList.Length == 1) {
                                SetResultsInStatusBar(
                                    string.Format("{0} {1} {2}.",
                                        _myResourceManager.GetString("messageSearchNumbersFound"),
                                        entryItemProducerList.Length,
                                        _myResourceManager.GetString("ObjectItemProducerTitle")), false);
                            }
                            else {
                                SetResultsInStatusBar(
                                    string.Format("{0} {1} {2}.",
                                        _myResourceManager.GetString("messageSearchNumbersFound"),
                                        entryItemProducerList.Length,
                                        _myResourceManager.GetString("ObjectItemProducerTitlePlural")), false);
                            }

                            // Same rebuild sequence as in the single-producer branch.
                            _listViewContent.SuspendLayout();
                            _listViewContent.Sorting = SortOrder.None;
                            _listViewContent.Items.Clear();
                            _listViewSortColumn = 1;
                            _listViewContent.Sorting = SortOrder.Ascending;
                            _listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                            _listViewContent.Items.AddRange(listViewItemProducerList.ToArray());
                            _listViewContent.ResumeLayout(false);
                            break;
                    }

                    Cursor = Cursors.Default;
                }
                catch (SoapException soapException) {
                    Cursor = Cursors.Default;
                    // A fault without a Message element shows no box; the cursor has already been
                    // reset.
                    XmlElement xmlNode = soapException.Detail["Message"];
                    if (xmlNode != null) {
                        switch (xmlNode.InnerText) {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
                                _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                                break;
                            case "NoResult":
                                // NoResult clears the list so no rows from an earlier listing
                                // remain, and shows the none-found text with the flag true.
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                                break;
                        }
                    }
                }

                // Reset once more so the handled-fault path also ends with the default cursor.
                Cursor = Cursors.Default;

                // Focus and first-row selection, as in the other list methods.
                _listViewContent.Select();

                if (_listViewContent.Items.Count > 0) {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception exception) {
                // Layout is resumed in case the rebuild was interrupted; this method reports with
                // its own error code.
                _listViewContent.ResumeLayout(false);
                ShowGeneralError("100819", exception);
            }
        }
        /// <summary>
        /// Lists service suppliers. The run-time check admits Renter, ServiceSupplier and System.
        /// System gets the system-level list, a Renter gets the system level plus the parent-level
        /// list, and a ServiceSupplier gets only its own record.
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
        public void DataGetListOfServiceSuppliers() {
            try {
                Cursor = Cursors.WaitCursor;

                try {
                    // Here the check sits inside the inner try; the return still ends the method
                    // and skips the focus step.
                    if (_currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Renter &&
                        _currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.ServiceSupplier &&
                        _currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.System) {
                        Cursor = Cursors.Default;
                        MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                        _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                        return;
                    }

                    int entryCount = 0;
                    List<ListViewItem> listViewItemSupplier = new List<ListViewItem>();

                    #region Verleihbetriebe der Systemebene ermitteln.

                    // A ServiceSupplier skips the system level, so its list holds only its own
                    // record.
                    if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System ||
                        _currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter) {
                        bool retryToGetAuthentication = false;
                        try {
                            // As with item suppliers, 0 as the fourth argument asks for the system
                            // level.
                            ServiceSupplierElement[] entrySystem = _currentLogonInfo.WsNh.GetListOfServiceSuppliers(0, "", "", 0, false,
                            true,
                            0, _currentLogonInfo.UniqueHandle);
                            foreach (ServiceSupplierElement entry in entrySystem) {
                                ListViewItem item = new ListViewItem(new[] {
                                    "", entry.Title,
                                    _myResourceManager.GetString("contentListLevelSystem")
                                }, -1) {
                                    Tag = entry.Id
                                };

                                listViewItemSupplier.Add(item);
                            }

                            entryCount += entrySystem.Length;
                        }
                        catch (SoapException soapException) {
                            if (soapException.Detail["Message"] == null || soapException.Detail["Message"].InnerText != "NoResult") {
                                throw;
                            }
                            retryToGetAuthentication = true;
                        }
                    }

                    #endregion

                    #region Zu bearbeitenden Verleihbetrieb einlesen.

                    // A service supplier gets its own single record with an empty level column. If
                    // the call fails, the error is passed on to the handlers below.
                    if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.ServiceSupplier) {
                        try {
                            // Looked up by BusinessPartnerId with the session handle; the row's
                            // Tag is ElementId, and entryCount grows by exactly one.
                            ServiceSupplier entrySingle = _currentLogonInfo.WsNh.GetServiceSupplier(_currentLogonInfo.BusinessPartnerId, _currentLogonInfo.UniqueHandle);
                            ListViewItem item = new ListViewItem(new[] { "", entrySingle.Title, "" }, -1) {
                                Tag = entrySingle.ElementId
                            };

                            listViewItemSupplier.Add(item);
                            entryCount++;
                        }
                        catch {
                            // Every exception from the single-record call goes on unchanged,
                            // NoResult included, so a missing own record reaches the outer
                            // handler.
                            throw;
                        }
                    }

                    #endregion

                    #region Verleihbetriebe des Elternverleihs hinzufügen.

                    // Only a Renter adds the parent level, requested with FatherBusinessPartnerId.
                    if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter) {
                        long fatherSupplierId = _currentLogonInfo.FatherBusinessPartnerId;
                        bool retryToGetAuthentication = false;
                        try {
                            ServiceSupplierElement[] entryFather = _currentLogonInfo.WsNh.GetListOfServiceSuppliers(0, "", "",
                            fatherSupplierId, false, true, 0, _currentLogonInfo.UniqueHandle);
                            foreach (ServiceSupplierElement entry in entryFather) {
                                // Parent-level rows carry the own-level label; system-level rows
                                // carry the system label.
                                ListViewItem item = new ListViewItem(new[] {
                                    "", entry.Title,
                                    _myResourceManager.GetString("contentListLevelOwn")
                                }, -1) {
                                    Tag = entry.Id
                                };

                                listViewItemSupplier.Add(item);
                            }

                            entryCount += entryFather.Length;
                        }
                        catch (SoapException soapException) {
                            // A rethrow here drops the system-level rows already collected,
                            // because the list view is rebuilt only after all parts have run.
                            if (soapException.Detail["Message"] == null || soapException.Detail["Message"].InnerText != "NoResult") {
                                throw;
                            }
                            retryToGetAuthentication = true;
                        }
                    }

                    #endregion

                    // Examples: a ServiceSupplier always reaches this point with entryCount 1,
                    // which gives the singular noun. A Renter whose system level returned NoResult
                    // and whose parent level has 2 rows gets 2 and the plural noun.
                    switch (entryCount) {
                        case 0:
                            SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                            break;
                        case 1:
                            SetResultsInStatusBar(
                                string.Format("{0} {1} {2}.",
                                    _myResourceManager.GetString("messageSearchNumbersFound"),
                                    entryCount,
                                    _myResourceManager.GetString("ObjectServiceSupplierTitle")),
                                false);
                            break;
                        default:
                            SetResultsInStatusBar(
                                string.Format("{0} {1} {2}.",
                                    _myResourceManager.GetString("messageSearchNumbersFound"),
                                    entryCount,
                                    _myResourceManager.GetString("ObjectServiceSupplierTitlePlural")),
                                false);
                            break;
                    }

                    // Rebuilt only after every part has succeeded; the comparer is created after
                    // column 1 and ascending order are set.
                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(listViewItemSupplier.ToArray());
                    _listViewContent.ResumeLayout(false);
                    Cursor = Cursors.Default;
                }
                catch (SoapException soapException) {
                    Cursor = Cursors.Default;
                    // Same mapping as in the other list methods; faults rethrown from any part
                    // arrive here.
                    XmlElement xmlNode = soapException.Detail["Message"];
                    if (xmlNode != null) {
                        switch (xmlNode.InnerText) {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
                                _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                                break;
                            case "NoResult":
                                // For a ServiceSupplier whose own record comes back as NoResult,
                                // clearing makes it see an empty list rather than the previous
                                // rows.
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                                break;
                        }
                    }
                }
                // Default cursor on both the success path and the handled-fault path.
                Cursor = Cursors.Default;

                // The list takes focus, and its first row is selected when one exists.
                _listViewContent.Select();

                if (_listViewContent.Items.Count > 0) {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception exception) {
                // Layout is resumed in case the failure came during the rebuild, and this method
                // reports with its own error code.
                _listViewContent.ResumeLayout(false);
                ShowGeneralError("100820", exception);
            }
        }
    }
}
