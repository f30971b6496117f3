/*
 * Loads six reference lists from the NetHire web service into the shared list view
 * _listViewContent, with one public method per list, and every method follows the same sequence.
 * Each method shows the wait cursor and checks the logged-on business partner type. It then calls
 * the matching WsNh operation with the session's UniqueHandle and turns each returned element into
 * a row with a blank first cell and the element Id in Tag. The count goes to the status bar,
 * sorting is reset to column 1 ascending, and the first row is selected. SOAP faults are mapped to
 * dialogs by their Message detail, and any other exception goes to ShowGeneralError.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using System.Resources;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro
{
    public partial class FormMain : Form
    {
        #region Form Methods
        /// <summary>
        /// Get the list of contractportals.
        /// </summary>
        [Attributes.NetHireAuthorization(Attributes.NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Portal)]
        public void DataGetListOfContractPortals()
        {
            // There are two nested try blocks. The inner one handles SOAP faults from the service
            // call by their message text. This outer one catches everything else, including
            // failures while building rows, and reports it through ShowGeneralError.
            try
            {
                // The wait cursor is set before the rights check, so every exit path below has to
                // reset it to Cursors.Default itself.
                this.Cursor = Cursors.WaitCursor;

                #region Check authorization

                // Only a Portal partner passes this runtime check, which matches the partner type
                // named in the attribute on the method. Any other type gets an information dialog,
                // and the method returns before calling the service, so the list keeps whatever it
                // showed before.
                if (_currentLogonInfo.BusinessPartnerType != QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Portal)
                {
                    // The cursor is reset before the modal dialog so the form does not show as
                    // busy while the user reads the message.
                    this.Cursor = Cursors.Default;

                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                    _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }

                #endregion

                try
                {
                    #region Get data

                    // Passes the logged-on partner's id and the session handle, and the other
                    // arguments are fixed literals. The result is iterated without a null check,
                    // so a null array would throw here and reach the outer catch.
                    var result = _currentLogonInfo.WsNh.GetListOfContractPortals("", 
                        _currentLogonInfo.BusinessPartnerId, 0, false, _currentLogonInfo.UniqueHandle);

                    // Rows are collected in a separate list first, so the list view is changed
                    // only once, by a single AddRange after it has been cleared.
                    var nhLvItem = new List<ListViewItem>();
                    foreach (var item in result)
                    {
                        string startDate = "";
                        string endDate = "";

                        // Dates arrive as Windows file-time values, and zero or less means no
                        // date. Guarding here leaves the cell empty, because FromFileTime rejects
                        // negative values and would turn zero into a meaningless local date.
                        if (item.StartDate > 0)
                        {
                            // FromFileTime converts to local time, and ToShortDateString formats
                            // it with the current culture's short date pattern.
                            DateTime startDateTime = DateTime.FromFileTime(item.StartDate);
                            startDate = startDateTime.ToShortDateString();
                        }

                        // The end date is checked on its own, so a row can show a start date with
                        // an empty end date, or the other way round.
                        if (item.EndDate > 0)
                        {
                            DateTime endDateTime = DateTime.FromFileTime(item.EndDate);
                            endDate = endDateTime.ToShortDateString();
                        }

                        // Cell order is a blank column 0, then Number, Title, the two part titles,
                        // the start date and the end date. The -1 means no image index.
                        var nhLvi = new ListViewItem(new string[] { "", item.Number, item.Title, item.Part1Title, item.Part2Title, startDate, endDate}, -1);
                        // Tag keeps the server Id on the row, because the visible cells hold only
                        // display text.
                        nhLvi.Tag = item.Id;
                        nhLvItem.Add(nhLvi);
                    }

                    // The length is read only to pick the singular or plural object name for the
                    // status text.
                    int resultLength = result.Length;

                    // With 1 result the text uses ObjectContractPortalTitle, for example "<found
                    // text> 1 <title>.". With 0 or 2 or more it uses the plural name, so an empty
                    // array reads "... 0 ..." with the plural rather than the not-found message.
                    if (resultLength == 1)
                    {
                        SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), result.Length, _myResourceManager.GetString("ObjectContractPortalTitle")), false);
                    }
                    else
                    {
                        SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), result.Length, _myResourceManager.GetString("ObjectContractPortalTitlePlural")), false);
                    }

                    // SuspendLayout batches the refresh. Sorting is switched to None before the
                    // clear, and then column 1 ascending is set in _listViewSortColumn and in a
                    // new ListViewItemComparer before AddRange. The new rows are therefore sorted
                    // by column 1 however the previous list was sorted.
                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    this._listViewSortColumn = 1;
                    this._listViewContent.Sorting = SortOrder.Ascending;
                    this._listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(nhLvItem.ToArray());
                    // Passing false resumes layout without forcing an immediate layout pass.
                    _listViewContent.ResumeLayout(false);

                    #endregion
                }
                catch (System.Web.Services.Protocols.SoapException sx)
                {
                    // The cursor is reset first, so no fault dialog below appears with the wait
                    // cursor still showing.
                    this.Cursor = Cursors.Default;

                    // The Detail indexer returns the first child element named Message, or null.
                    // If there is no such element, no dialog appears and the list keeps its
                    // earlier contents. If Detail itself is null, this access throws and the outer
                    // catch reports it.
                    var typeDetail = (XmlElement)sx.Detail["Message"];
                    if (typeDetail != null)
                    {
                        // SystemClosed, NotLoggedOn and Error each show a Stop dialog with their
                        // own resource strings. Any text not listed falls through to the
                        // unknown-error dialog.
                        switch (typeDetail.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            // NoResult is treated as a normal empty search: the list is cleared
                            // and the status bar reports it instead of a dialog.
                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }
                    }
                }

                // This runs on success and after a handled SOAP fault; on the rights-denied path
                // the method has already returned.
                this.Cursor = Cursors.Default;
                // Gives the list focus. Because the rows were inserted under the column-1
                // ascending sorter, Items[0] is the first row in that order.
                _listViewContent.Select();
                // The guard covers an empty list, for example after NoResult or a zero-length
                // result.
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }

            }
            catch (Exception ex)
            {
                // This balances SuspendLayout when the exception was thrown after the suspend but
                // before the resume. The cursor is not reset in this catch.
                _listViewContent.ResumeLayout(false);
                // Each loader passes its own code string, so a report shows which list failed to
                // load.
                ShowGeneralError("100845", ex);
            }
        }

        /// <summary>
        /// Get the list of currencies.
        /// </summary>
        [Attributes.NetHireAuthorization(Attributes.NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataGetListOfCurrencies()
        {
            // Same shape as the contract-portal loader; only the service call, the row cells and
            // the resource names differ.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                #region Check authorization

                // Currencies are limited to the System partner type, and Portal or any other type
                // is refused here.
                if (_currentLogonInfo.BusinessPartnerType != QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
                {
                    this.Cursor = Cursors.Default;

                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                    _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }

                #endregion

                try
                {
                    #region Get data

                    // Only the session handle varies, and the boolean argument is a fixed literal.
                    var result = _currentLogonInfo.WsNh.GetListOfCurrencies(false, _currentLogonInfo.UniqueHandle);

                    var nhLvItem = new List<ListViewItem>();
                    foreach (var item in result)
                    {
                        // decimal.Round uses banker's rounding, so 1.005 becomes 1.00 and 1.015
                        // becomes 1.02. It does not pad, so 1.2 stays "1.2". InvariantCulture
                        // always writes a dot, giving "1.25" even under a comma-decimal UI
                        // culture.
                        var nhLvi = new ListViewItem(new string[] { "", item.Title, decimal.Round(item.Value, 2).ToString(CultureInfo.InvariantCulture) }, -1);
                        nhLvi.Tag = item.Id;
                        nhLvItem.Add(nhLvi);
                    }

                    int resultLength = result.Length;

                    // A single currency uses ObjectCurrencyTitle, while zero or several use
                    // ObjectCurrencyTitlePlural.
                    if (resultLength == 1)
                    {
                        SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), result.Length, _myResourceManager.GetString("ObjectCurrencyTitle")), false);
                    }
                    else
                    {
                        SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), result.Length, _myResourceManager.GetString("ObjectCurrencyTitlePlural")), false);
                    }

                    // Column 1 holds the currency title here, so the fresh list is ordered by
                    // title ascending.
                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    this._listViewSortColumn = 1;
                    this._listViewContent.Sorting = SortOrder.Ascending;
                    this._listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(nhLvItem.ToArray());
                    _listViewContent.ResumeLayout(false);

                    #endregion
                }
                catch (System.Web.Services.Protocols.SoapException sx)
                {
                    this.Cursor = Cursors.Default;

                    // Same fault-text mapping as the other loaders, and a missing Message element
                    // shows no dialog.
                    var typeDetail = (XmlElement)sx.Detail["Message"];
                    if (typeDetail != null)
                    {
                        switch (typeDetail.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }
                    }
                }

                // The cursor reset also covers the success path, which never passed through the
                // catch.
                this.Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    // Selects the first sorted row so the keyboard focus has a current item.
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                // Balances a pending SuspendLayout before the general error is shown.
                _listViewContent.ResumeLayout(false);
                // Code string specific to the currency loader.
                ShowGeneralError("100846", ex);
            }
        }

        /// <summary>
        /// Get the list of languages.
        /// </summary>
        [Attributes.NetHireAuthorization(Attributes.NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataGetListOfLanguages()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                #region Check authorization

                // Languages are restricted to the System partner type, just like currencies.
                if (_currentLogonInfo.BusinessPartnerType != QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
                {
                    this.Cursor = Cursors.Default;

                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                    _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }

                #endregion

                try
                {
                    #region Get data

                    // Three empty strings, -1 and false are fixed literals passed alongside the
                    // session handle.
                    var result = _currentLogonInfo.WsNh.GetListOfLanguages("", "", "", -1, false, _currentLogonInfo.UniqueHandle);

                    var nhLvItem = new List<ListViewItem>();
                    foreach (var item in result)
                    {
                        // Rows hold a blank cell, the Title and the CultureName. Column 1 is the
                        // title, so the sort below orders by language title.
                        var nhLvi = new ListViewItem(new string[] { "", item.Title, item.CultureName }, -1);
                        nhLvi.Tag = item.Id;
                        nhLvItem.Add(nhLvi);
                    }

                    int resultLength = result.Length;

                    // Singular ObjectLanguageTitle for exactly one result, and the plural name
                    // otherwise, including zero.
                    if (resultLength == 1)
                    {
                        SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), result.Length, _myResourceManager.GetString("ObjectLanguageTitle")), false);
                    }
                    else
                    {
                        SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), result.Length, _myResourceManager.GetString("ObjectLanguageTitlePlural")), false);
                    }

                    // The sort state is reset on every load, so a column chosen for an earlier
                    // list does not carry over.
                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    this._listViewSortColumn = 1;
                    this._listViewContent.Sorting = SortOrder.Ascending;
                    this._listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(nhLvItem.ToArray());
                    _listViewContent.ResumeLayout(false);

                    #endregion
                }
                catch (System.Web.Services.Protocols.SoapException sx)
                {
                    this.Cursor = Cursors.Default;

                    // An empty or absent Message detail leaves the list unchanged and shows no
                    // dialog.
                    var typeDetail = (XmlElement)sx.Detail["Message"];
                    if (typeDetail != null)
                    {
                        switch (typeDetail.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }
                    }
                }

                // Focus returns to the list even when a fault dialog was shown.
                this.Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                _listViewContent.ResumeLayout(false);
                // Code string specific to the language loader.
                ShowGeneralError("100847", ex);
            }
        }

        /// <summary>
        /// Get the list of countries.
        /// </summary>
        [Attributes.NetHireAuthorization(Attributes.NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataGetListOfCountries()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                #region Check authorization

                // Countries are also limited to the System partner type.
                if (_currentLogonInfo.BusinessPartnerType != QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
                {
                    this.Cursor = Cursors.Default;

                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                    _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }

                #endregion

                try
                {
                    #region Get data

                    // The empty string and false are fixed literals, and the session handle
                    // identifies the logged-on user.
                    var result = _currentLogonInfo.WsNh.GetListOfCountries("", false, _currentLogonInfo.UniqueHandle);

                    // The query projects each country into a two-cell row, with Tag set through
                    // the object initializer. ToArray produces the array AddRange takes, so no
                    // intermediate list is needed.
                    var nhLvItem =
                        (from countryElement in result
                         let nhLvi = new ListViewItem(new[] { "", countryElement.Title }, -1) { Tag = countryElement.Id }
                         select nhLvi).ToArray();

                    // This loader switches on the length. Zero shows the not-found message with
                    // the same true flag the NoResult fault path uses elsewhere, 1 uses the
                    // singular name, and any other count uses the plural.
                    switch (result.Length)
                    {
                        case 0:
                            SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                            break;
                        case 1:
                            SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), result.Length, _myResourceManager.GetString("ObjectCountryTitle")), false);
                            break;
                        default:
                            SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), result.Length, _myResourceManager.GetString("ObjectCountryTitlePlural")), false);
                            break;
                    }

                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    // The statements that follow match the other loaders apart from the omitted
                    // this qualifier, and the sort column and comparer column are kept in step at
                    // 1.
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                    // The array from the query is passed directly, with no extra copy.
                    _listViewContent.Items.AddRange(nhLvItem);
                    _listViewContent.ResumeLayout(false);

                    #endregion
                }
                catch (System.Web.Services.Protocols.SoapException sx)
                {
                    this.Cursor = Cursors.Default;

                    var typeDetail = (XmlElement)sx.Detail["Message"];
                    if (typeDetail != null)
                    {
                        // This switch has four cases, so any Message text other than SystemClosed,
                        // NotLoggedOn or Error shows the unknown-error dialog.
                        switch (typeDetail.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }
                    }
                }

                // On the zero-result path the list is empty, so the selection guard below skips.
                this.Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                _listViewContent.ResumeLayout(false);
                // Code string specific to the country loader.
                ShowGeneralError("100848", ex);
            }
        }
        /// <summary>
        /// Get the list of payment methods.
        /// </summary>
        [Attributes.NetHireAuthorization(Attributes.NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataGetListOfPaymentMethods()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                #region Check authorization

                // Payment methods are limited to the System partner type.
                if (_currentLogonInfo.BusinessPartnerType != QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
                {
                    this.Cursor = Cursors.Default;

                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                    _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }

                #endregion

                try
                {
                    #region Get data

                    // The empty string, false and 0 are fixed literals, followed by the session
                    // handle.
                    var result = _currentLogonInfo.WsNh.GetListOfPaymentMethods("", false, 0, _currentLogonInfo.UniqueHandle);

                    var nhLvItem = new List<ListViewItem>();
                    foreach (var item in result)
                    {
                        // Rows have only a blank cell and the Title, so column 1 is the only text
                        // column and the sort orders by title.
                        var nhLvi = new ListViewItem(new string[] { "", item.Title }, -1);
                        nhLvi.Tag = item.Id;
                        nhLvItem.Add(nhLvi);
                    }

                    int resultLength = result.Length;

                    // Singular ObjectPaymentMethodTitle only for exactly one result.
                    if (resultLength == 1)
                    {
                        SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), result.Length, _myResourceManager.GetString("ObjectPaymentMethodTitle")), false);
                    }
                    else
                    {
                        SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), result.Length, _myResourceManager.GetString("ObjectPaymentMethodTitlePlural")), false);
                    }

                    // The list is cleared inside the suspended layout, so the old rows and the new
                    // rows are never drawn together.
                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    this._listViewSortColumn = 1;
                    this._listViewContent.Sorting = SortOrder.Ascending;
                    this._listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(nhLvItem.ToArray());
                    _listViewContent.ResumeLayout(false);

                    #endregion
                }
                catch (System.Web.Services.Protocols.SoapException sx)
                {
                    this.Cursor = Cursors.Default;

                    // A null Detail throws at this indexer and is reported through the outer
                    // catch, not by a dialog.
                    var typeDetail = (XmlElement)sx.Detail["Message"];
                    if (typeDetail != null)
                    {
                        switch (typeDetail.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NoResult":
                                // As in the other loaders, NoResult clears the list and updates
                                // the status bar.
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }
                    }
                }

                // The wait cursor was already reset in the fault catch, so resetting it again here
                // is harmless.
                this.Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                _listViewContent.ResumeLayout(false);
                // Code string specific to the payment-method loader.
                ShowGeneralError("100849", ex);
            }
        }

        /// <summary>
        /// Get the list of TaxCodes.
        /// </summary>
        [Attributes.NetHireAuthorization(Attributes.NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataGetListOfTaxCodes()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                #region Check authorization

                // Tax codes are limited to the System partner type.
                if (_currentLogonInfo.BusinessPartnerType != QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
                {
                    this.Cursor = Cursors.Default;

                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                    _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }

                #endregion

                try
                {
                    #region Get data

                    // Same literal arguments as the payment-method call: an empty string, false
                    // and 0, then the session handle.
                    var result = _currentLogonInfo.WsNh.GetListOfTaxCodes("", false, 0, _currentLogonInfo.UniqueHandle);

                    var nhLvItem = new List<ListViewItem>();
                    foreach (var item in result)
                    {
                        // The rate is formatted like the currency value: two-place banker's
                        // rounding with no padding, written with a dot. For example, 19.005 shows
                        // as "19.00" and 7.5 as "7.5".
                        var nhLvi = new ListViewItem(new string[] { "", item.Title, decimal.Round(item.Value, 2).ToString(CultureInfo.InvariantCulture) }, -1);
                        nhLvi.Tag = item.Id;
                        nhLvItem.Add(nhLvi);
                    }

                    int resultLength = result.Length;

                    // Singular ObjectTaxCodeTitle for one result, and the plural for zero or
                    // several.
                    if (resultLength == 1)
                    {
                        SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), result.Length, _myResourceManager.GetString("ObjectTaxCodeTitle")), false);
                    }
                    else
                    {
                        SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), result.Length, _myResourceManager.GetString("ObjectTaxCodeTitlePlural")), false);
                    }

                    // Column 1 is the tax code title, so the rate column is not the sort key.
                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    this._listViewSortColumn = 1;
                    this._listViewContent.Sorting = SortOrder.Ascending;
                    this._listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
                    _listViewContent.Items.AddRange(nhLvItem.ToArray());
                    _listViewContent.ResumeLayout(false);

                    #endregion
                }
                catch (System.Web.Services.Protocols.SoapException sx)
                {
                    this.Cursor = Cursors.Default;

                    // The Message text picks the dialog, and NoResult clears the list and reports
                    // it in the status bar.
                    var typeDetail = (XmlElement)sx.Detail["Message"];
                    if (typeDetail != null)
                    {
                        switch (typeDetail.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }
                    }
                }

                // After a fault the list may be empty or still hold the previous rows, and both
                // cases pass through here.
                this.Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                _listViewContent.ResumeLayout(false);
                // Code string specific to the tax-code loader.
                ShowGeneralError("100850", ex);
            }
        }
        #endregion
    }
}
