/*
 * Fills the form's shared list view with one kind of list at a time, fetched from web services
 * through the session in _currentLogonInfo, and reports the result count in the status bar. Five
 * methods follow one path: a wait cursor, a check of the logged-on partner type, a service call,
 * ListViewItems with a blank first column and the record id in Tag, a count message, and a refill
 * of _listViewContent under suspended layout. SOAP faults are sorted by the text of their detail
 * "Message" element into message boxes, while other exceptions go to ShowGeneralError with a code
 * per method. DataGetListOfServiceGroupsSimple returns its array to the caller instead. Sort
 * column, Sorting and ListViewItemSorter are view state shared by these methods, and each call
 * overwrites what the previous one left.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Attributes;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceItem;
using SoapException = System.Web.Services.Protocols.SoapException;
#endregion

namespace QuaraZo.NetHirePro
{
    public partial class FormMain
    {
        /// <summary>
        /// Lists the user profiles for a System partner, one row per profile with its title and
        /// user count, in the order the service returns them. A SOAP fault leaves the list view as
        /// it was, and the first row is still selected afterwards, so rows from the previously
        /// shown list can stay on screen under the error box.
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataGetListOfUserProfiles()
        {
            // The outer try catches non-SOAP exceptions from every step, including the status bar
            // and list view updates, and reports them through ShowGeneralError.
            try
            {
                Cursor = Cursors.WaitCursor;

                // This check inside the method decides access: a partner of any other type gets
                // the no-rights box and returns before any service call, so the list view keeps
                // its current rows. The cursor is reset first because the early return skips the
                // reset further down.
                if (_currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.System)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                        _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                try
                {
                    // The empty string, null and false are fixed arguments here. The current
                    // logon's UniqueHandle goes with every service call in this file.
                    var listOfUserProfiles = _currentLogonInfo.WsNh.GetListOfAdmUserProfiles("",
                            null, false, _currentLogonInfo.UniqueHandle);

                    // Column 0 stays empty and -1 means the row has no image; Title and the user
                    // count fill columns 1 and 2, and the profile Id goes into Tag rather than
                    // into visible text. The count is formatted with the invariant culture, so its
                    // text does not follow the user's locale. ToArray runs the query here, before
                    // the list view is touched.
                    var listViewItems = (from admUserProfileElement in listOfUserProfiles
                                         select new ListViewItem(new[]
                                                                     {
                                                                         "",
                                                                         admUserProfileElement.Title,
                                                                         admUserProfileElement.NumberOfUsers.ToString(CultureInfo.InvariantCulture)
                                                                     }, -1)
                                             { Tag = admUserProfileElement.Id }).ToArray();

                    // Worked example: 3 profiles gives "<found text> 3 <plural title>." from the
                    // format string, 1 profile uses the singular title, and 0 shows only the
                    // not-found text, the one case that passes true as the second argument.
                    switch (listOfUserProfiles.Length)
                    {
                        case 0:
                            SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"),
                                true);
                            break;
                        case 1:
                            SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                _myResourceManager.GetString("messageSearchNumbersFound"),
                                listOfUserProfiles.Length, _myResourceManager.GetString("ObjectAdmUserProfileTitle")),
                                false);
                            break;
                        default:
                            SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                _myResourceManager.GetString("messageSearchNumbersFound"),
                                listOfUserProfiles.Length,
                                _myResourceManager.GetString("ObjectAdmUserProfileTitlePlural")), false);
                            break;
                    }

                    // Layout is suspended while rows are replaced. Sorting is set to None and
                    // ListViewItemSorter cleared so this list keeps the service's order instead of
                    // the comparer another list method left behind. ResumeLayout(false) ends the
                    // suspension without forcing an immediate layout pass.
                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.ListViewItemSorter = null;
                    _listViewContent.Items.AddRange(listViewItems);
                    _listViewContent.ResumeLayout(false);
                }
                catch (SoapException exception)
                {
                    Cursor = Cursors.Default;
                    // Detail["Message"] takes the first child element named Message from the fault
                    // detail. When there is none, no box is shown and the method carries on as
                    // after success.
                    var subCodeNode = exception.Detail["Message"];
                    if (subCodeNode != null)
                    {
                        // SystemClosed and NotLoggedOn get their own texts and titles, Error gets
                        // the generic list-fetch text, and any other code gets the unknown-error
                        // text.
                        switch (subCodeNode.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                    _myResourceManager.GetString("messageErrorSystemClosedTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                    _myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }
                    }
                }

                // Runs after success and after a handled SOAP fault alike. Select gives the list
                // view focus, and when it has rows the first one in the current order is selected.
                Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception exception)
            {
                // ResumeLayout is repeated here in case the exception struck between SuspendLayout
                // and ResumeLayout, so the view is not left with layout suspended.
                _listViewContent.ResumeLayout(false);
                // Each method in this file passes its own code string, "100831" through "100836",
                // so reports from the different lists differ.
                ShowGeneralError("100831", exception);
            }
        }

        /// <summary>
        /// Lists the users currently online for a System partner: logon, title, profile, partner,
        /// logon and last-use time texts, client IP and module type. Rows are ordered descending by
        /// the logon column, and faults are handled as in the profile list.
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataGetListOfUsersOnline()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Same gate as the profile list: only a System partner gets past this check, and
                // others see the no-rights box with the cursor already reset.
                if (_currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.System)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                        _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                try
                {
                    // Only the session handle is sent; this call takes no filter arguments.
                    var listOfUserOnline = _currentLogonInfo.WsNh.GetListOfOnlineAdmUsers(
                        _currentLogonInfo.UniqueHandle);

                    // Nine columns in all, with a blank column 0. The two timestamps arrive as
                    // strings and are shown as sent. ModuleType is cast to
                    // WebReferenceLogon.EnumModuleTypes, the type ClientUtility.GetModuleTypeTitle
                    // is called with, which turns it into display text. Tag holds AdmUserId.
                    var listViewItems = (from onlineAdmUserElement in listOfUserOnline
                                         select new ListViewItem(new[]
                                                                     {
                                                                         "",
                                                                         onlineAdmUserElement.Logon,
                                                                         onlineAdmUserElement.Title,
                                                                         onlineAdmUserElement.ProfileTitle,
                                                                         onlineAdmUserElement
                                                                             .BusinessPartnerTitle,
                                                                         onlineAdmUserElement
                                                                             .LogonTimeStampString,
                                                                         onlineAdmUserElement
                                                                             .LastUsedTimeStampString,
                                                                         onlineAdmUserElement.ClientIp,
                                                                         ClientUtility
                                                                             .GetModuleTypeTitle(
                                                                                 (WebReferenceLogon
                                                                                     .EnumModuleTypes)
                                                                                 onlineAdmUserElement
                                                                                     .ModuleType)
                                                                     }, -1)
                                             { Tag = onlineAdmUserElement.AdmUserId }).ToArray();

                    // Same count rule as the profile list, here with the online-user titles: 0
                    // gives the not-found text, 1 the singular and any larger count the plural.
                    switch (listOfUserOnline.Length)
                    {
                        case 0:
                            SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"),
                                true);
                            break;
                        case 1:
                            SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                    _myResourceManager.GetString("messageSearchNumbersFound"),
                                    listOfUserOnline.Length,
                                    _myResourceManager.GetString(
                                        "ObjectAdmUserOnlineTitle")), false);
                            break;
                        default:
                            SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                    _myResourceManager.GetString("messageSearchNumbersFound"),
                                    listOfUserOnline.Length,
                                    _myResourceManager.GetString(
                                        "ObjectAdmUserOnlineTitlePlural")), false);
                            break;
                    }


                    // Sorting is switched off before Clear so the emptied view starts without an
                    // active order.
                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();

                    // Column 1 holds the logon in this layout. _listViewSortColumn gets the same
                    // index the comparer is built with, so the shared field and the comparer name
                    // the same column.
                    _listViewSortColumn = 1;
                    // Sorting must be set before the comparer is created, because the comparer is
                    // handed the view's current Sorting value as its order.
                    _listViewContent.Sorting = SortOrder.Descending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);

                    // The comparer is in place before AddRange, so the new rows take its
                    // descending logon order rather than the service's order.
                    _listViewContent.Items.AddRange(listViewItems);

                    _listViewContent.ResumeLayout(false);
                }
                catch (SoapException exception)
                {
                    Cursor = Cursors.Default;
                    var subCodeNode = exception.Detail["Message"];
                    if (subCodeNode != null)
                    {
                        switch (subCodeNode.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                    _myResourceManager.GetString("messageErrorSystemClosedTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                    _myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }
                    }
                }

                // The first row selected here is the one that comes first under the descending
                // logon order.
                Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception exception)
            {
                _listViewContent.ResumeLayout(false);
                // Code string for this method; the outer catch also resumes layout as in the
                // profile list.
                ShowGeneralError("100832", exception);
            }
        }

        /// <summary>
        /// Lists the finance accounts of the logged-on Renter: number, period start and end dates,
        /// and open or closed status, ascending by number. The query is keyed by the partner's own
        /// BusinessPartnerId.
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
        public void DataGetListOfItemFinanceAccounts()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Only a Renter passes; every other partner type gets the no-rights box and an
                // unchanged list view.
                if (_currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                        _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }
                try
                {
                    // The empty string is a fixed argument; the partner id and session handle come
                    // from the current logon.
                    var listOfItemObjectFinanceAccounts = _currentLogonInfo.WsItem.GetListOfItemObjectFinanceAccounts(
                            _currentLogonInfo.BusinessPartnerId, "", _currentLogonInfo.UniqueHandle);

                    // The two status texts are read from resources once, before the rows are
                    // built, instead of once per row.
                    var closedFlagText_Open = _myResourceManager.GetString("contentListStatusOpen");
                    var closedFlagText_Closed = _myResourceManager.GetString("contentListStatusClosed");
                    // DateTime.FromFileTime reads PeriodStart and PeriodEnd as file times, counts
                    // of 100-nanosecond intervals, and converts them to local time;
                    // ToShortDateString then formats them in the current culture. The shown date
                    // can therefore differ between machines in different time zones when a value
                    // lies near midnight. A true ClosedFlag shows the closed text and false the
                    // open text. Tag holds the account Id.
                    var listViewItems =
                        (from itemObjectFinanceAccountElement in listOfItemObjectFinanceAccounts
                         select
                             new ListViewItem(new[]
                                                  {
                                                      "",
                                                      itemObjectFinanceAccountElement
                                                          .Number,
                                                      DateTime
                                                          .FromFileTime(
                                                              itemObjectFinanceAccountElement
                                                                  .PeriodStart)
                                                          .ToShortDateString(),
                                                      DateTime
                                                          .FromFileTime(
                                                              itemObjectFinanceAccountElement
                                                                  .PeriodEnd)
                                                          .ToShortDateString(),
                                                      itemObjectFinanceAccountElement
                                                          .ClosedFlag
                                                          ? closedFlagText_Closed
                                                          : closedFlagText_Open
                                                  }, -1)
                             { Tag = itemObjectFinanceAccountElement.Id }).
                            ToArray();

                    // Count rule: 0 shows the not-found text with true, 1 the singular
                    // finance-account title, anything larger the plural.
                    switch (listOfItemObjectFinanceAccounts.Length)
                    {
                        case 0:
                            SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"),
                                true);
                            break;
                        case 1:
                            SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                _myResourceManager.GetString("messageSearchNumbersFound"),
                                listOfItemObjectFinanceAccounts.Length,
                                _myResourceManager.GetString("ObjectItemObjectFinanceAccountTitle")),
                                false);
                            break;
                        default:
                            SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                _myResourceManager.GetString("messageSearchNumbersFound"),
                                listOfItemObjectFinanceAccounts.Length,
                                _myResourceManager.GetString(
                                    "ObjectItemObjectFinanceAccountTitlePlural")), false);
                            break;
                    }


                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();

                    // Column 1 holds the account number here; the sort field, Sorting and comparer
                    // are set in that order for the same reasons as in the online-user list, with
                    // Ascending as the order.
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);

                    _listViewContent.Items.AddRange(listViewItems);

                    _listViewContent.ResumeLayout(false);
                }
                catch (SoapException exception)
                {
                    Cursor = Cursors.Default;
                    var subCodeNode = exception.Detail["Message"];
                    if (subCodeNode != null)
                    {
                        switch (subCodeNode.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                    _myResourceManager.GetString("messageErrorSystemClosedTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                    _myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }
                    }
                }

                // With the ascending comparer, the selected first row is the one whose number
                // sorts lowest.
                Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception exception)
            {
                _listViewContent.ResumeLayout(false);
                ShowGeneralError("100833", exception);
            }
        }

        /// <summary>
        /// Lists the service groups of the logged-on FranchiseGiver, ascending by title. Rows are
        /// built in a loop with the usual layout: blank column, Title, Id in Tag. The not-found
        /// case is handled only through a NoResult fault in the catch below.
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
        public void DataGetListOfServiceGroups()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (_currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                        _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                try
                {
                    // The two empty strings are fixed; the partner's own BusinessPartnerId is
                    // passed, whereas DataGetListOfServiceGroupsSimple below passes
                    // FranchiseGiverId.
                    var listOfServiceGroups = _currentLogonInfo.WsItem.GetListOfServiceGroups("", "",
                        _currentLogonInfo.BusinessPartnerId, _currentLogonInfo.UniqueHandle);

                    var listViewItems = new List<ListViewItem>();
                    foreach (var serviceGroup in listOfServiceGroups)
                    {
                        ListViewItem listViewItem = new ListViewItem(new[]
                            {
                                "",
                                serviceGroup.Title,
                            }, -1)
                            { Tag = serviceGroup.Id };
                        listViewItems.Add(listViewItem);
                    }

                    // Only a count of 1 takes the singular title; any other count, 0 included,
                    // goes to the default branch, so 0 gives "<found text> 0 <plural title>.".
                    switch (listOfServiceGroups.Length)
                    {
                        case 1:
                            SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                _myResourceManager.GetString("messageSearchNumbersFound"),
                                listOfServiceGroups.Length,
                                _myResourceManager.GetString("ObjectServiceGroupTitle")), false);
                            break;
                        default:
                            SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                _myResourceManager.GetString("messageSearchNumbersFound"),
                                listOfServiceGroups.Length,
                                _myResourceManager.GetString("ObjectServiceGroupTitlePlural")), false);
                            break;
                    }

                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();

                    // Column 1 is Title here; sort field, Sorting and comparer are set before
                    // AddRange as in the lists above.
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);

                    _listViewContent.Items.AddRange(listViewItems.ToArray());

                    _listViewContent.ResumeLayout(false);
                }
                catch (SoapException exception)
                {
                    Cursor = Cursors.Default;
                    var subCodeNode = exception.Detail["Message"];
                    if (subCodeNode != null)
                    {
                        switch (subCodeNode.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                    _myResourceManager.GetString("messageErrorSystemClosedTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                    _myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            // The NoResult fault comes from the fetch, before the try clears the
                            // view, so Clear here removes the rows of the previous list. The
                            // not-found text is then shown with true, as the 0 case of the other
                            // lists does.
                            case "NoResult":
                                _listViewContent.Items.Clear();
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"),
                                    true);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }
                    }
                }

                // After NoResult the view is empty, so no row gets selected.
                Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception exception)
            {
                _listViewContent.ResumeLayout(false);
                ShowGeneralError("100834", exception);
            }
        }

        /// <summary>
        /// Returns the service groups of the Renter's franchise giver to the caller instead of
        /// filling the list view. The result is null when the user is not a Renter, when the
        /// service raises NoResult, after any other SOAP fault and after any other exception, so
        /// callers must treat null as having no groups to work with.
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
        public ServiceGroupElement[] DataGetListOfServiceGroupsSimple()
        {
            try
            {
                // The type check comes before the wait cursor, so a non-Renter gets null without
                // any cursor change or message box.
                if (_currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                {
                    return null;
                }

                Cursor = Cursors.WaitCursor;

                try
                {
                    // FranchiseGiverId from the logon, not BusinessPartnerId, chooses whose groups
                    // are read.
                    ServiceGroupElement[] listOfServiceGroups = _currentLogonInfo.WsItem.GetListOfServiceGroups("", "",
                        _currentLogonInfo.FranchiseGiverId, _currentLogonInfo.UniqueHandle);

                    // Reset before returning, because no later code on the success path restores
                    // the cursor.
                    Cursor = Cursors.Default;
                    return listOfServiceGroups;
                }
                catch (SoapException exception)
                {
                    Cursor = Cursors.Default;
                    var subCodeNode = exception.Detail["Message"];
                    if (subCodeNode != null)
                    {
                        switch (subCodeNode.InnerText)
                        {
                            // NoResult returns null at once without a box; the other codes show a
                            // box, break, and reach the return null after the switch.
                            case "NoResult":
                                return null;
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                    _myResourceManager.GetString("messageErrorSystemClosedTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                    _myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }
                    }
                    // Also reached when the fault detail has no Message element, in which case
                    // nothing is shown.
                    return null;
                }
            }
            catch (Exception exception)
            {
                // Any other exception is reported with this method's code, and the caller still
                // receives null.
                ShowGeneralError("100835", exception);
                return null;
            }
        }

        /// <summary>
        /// Lists the FranchiseGiver's service controls by merging two fetches, periods first and
        /// uses second, into one list. Column 2 holds a short type label from resources so rows of
        /// the two kinds can be told apart. Both kinds are sorted together, ascending on column 1.
        /// </summary>
        [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
        public void DataGetListOfServiceControls()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                try
                {
                    // Unlike the other methods the rights check sits inside the inner try, but it
                    // still returns before anything is fetched or the list view is touched.
                    if (_currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver)
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                            _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        return;
                    }

                    //1st ServiceControlPeriods
                    //2nd ServiceControlUses
                    var numberOfServiceControls = 0;
                    // Rows from both fetches collect here and the view is filled once at the end;
                    // numberOfServiceControls adds up both array lengths for the status bar.
                    var listViewItems = new List<ListViewItem>();
                    var exceptionServiceControlPeriod = false;
                    // A NoResult fault from the period fetch only means no period rows: it is
                    // swallowed and the use fetch still runs. Any other fault, or one without a
                    // Message element, is rethrown with throw; so the original stack is kept, and
                    // it reaches the outer SoapException catch before the view is cleared.
                    try
                    {
                        // The empty strings and 0 are fixed arguments; the partner's own
                        // BusinessPartnerId selects the periods.
                        var listOfServiceControlPeriods = _currentLogonInfo.WsItem.GetListOfServiceControlPeriods("", "",
                            _currentLogonInfo.BusinessPartnerId, 0, _currentLogonInfo.UniqueHandle);

                        foreach (var serviceControlPeriod in listOfServiceControlPeriods)
                        {
                            // The short period label is looked up for each row and fills column 2.
                            ListViewItem listViewItem = new ListViewItem(new[]
                                {
                                    "",
                                    serviceControlPeriod.Title,
                                    _myResourceManager.GetString("ObjectServiceControlPeriodTitleShort")
                                }, -1)
                                { Tag = serviceControlPeriod.Id };
                            listViewItems.Add(listViewItem);
                        }

                        // Runs only when the fetch succeeded; after NoResult the count stays as it
                        // was.
                        numberOfServiceControls = numberOfServiceControls + listOfServiceControlPeriods.Length;
                    }
                    catch (SoapException exception)
                    {
                        var periodSubCodeNode = exception.Detail["Message"];
                        if (periodSubCodeNode == null || periodSubCodeNode.InnerText != "NoResult")
                        {
                            throw;
                        }
                        exceptionServiceControlPeriod = true;
                    }

                    var exceptionServiceControlUse = false;
                    // Same rule for uses: NoResult keeps the period rows and count already
                    // gathered, and any other fault goes to the outer catch, dropping the period
                    // rows as well.
                    try
                    {
                        var listOfServiceControlUses = _currentLogonInfo.WsItem.GetListOfServiceControlUses("", "",
                            _currentLogonInfo.BusinessPartnerId, 0, _currentLogonInfo.UniqueHandle);

                        foreach (var serviceControlUse in listOfServiceControlUses)
                        {
                            ListViewItem listViewItem = new ListViewItem(new[]
                                {
                                    "",
                                    serviceControlUse.Title,
                                    _myResourceManager.GetString("ObjectServiceControlUseTitleShort")
                                }, -1)
                                { Tag = serviceControlUse.Id };
                            listViewItems.Add(listViewItem);
                        }

                        numberOfServiceControls = numberOfServiceControls + listOfServiceControlUses.Length;
                    }
                    catch (SoapException exception)
                    {
                        var useSubCodeNode = exception.Detail["Message"];
                        if (useSubCodeNode == null || useSubCodeNode.InnerText != "NoResult")
                        {
                            throw;
                        }
                        exceptionServiceControlUse = true;
                    }

                    // Worked examples: 2 periods and NoResult for uses give 2 and the plural
                    // title; 1 period and NoResult for uses give 1 and the singular; NoResult from
                    // both gives 0 and the not-found text with true.
                    switch (numberOfServiceControls)
                    {
                        case 0:
                            SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"),
                                true);
                            break;
                        case 1:
                            SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                _myResourceManager.GetString("messageSearchNumbersFound"),
                                numberOfServiceControls,
                                _myResourceManager.GetString("ObjectServiceControlTitle")), false);
                            break;
                        default:
                            SetResultsInStatusBar(string.Format("{0} {1} {2}.",
                                _myResourceManager.GetString("messageSearchNumbersFound"),
                                numberOfServiceControls,
                                _myResourceManager.GetString("ObjectServiceControlTitlePlural")), false);
                            break;
                    }


                    // Clear comes only after both fetches succeeded or returned NoResult, so a
                    // rethrown fault leaves the previous list in place.
                    _listViewContent.SuspendLayout();
                    _listViewContent.Sorting = SortOrder.None;
                    _listViewContent.Items.Clear();

                    // Column 1 is Title for both kinds of row; sort field, Sorting and comparer
                    // are set before AddRange as in the lists above.
                    _listViewSortColumn = 1;
                    _listViewContent.Sorting = SortOrder.Ascending;
                    _listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);

                    _listViewContent.Items.AddRange(listViewItems.ToArray());

                    _listViewContent.ResumeLayout(false);

                    // The cursor is reset here and again after the catch, so either path ends with
                    // the default cursor.
                    Cursor = Cursors.Default;
                }
                catch (SoapException exception)
                {
                    // Faults rethrown from either inner fetch land here; since no rows were added,
                    // the view still shows what it held before the call.
                    Cursor = Cursors.Default;
                    var subCodeNode = exception.Detail["Message"];
                    if (subCodeNode != null)
                    {
                        switch (subCodeNode.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                    _myResourceManager.GetString("messageErrorSystemClosedTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                    _myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                            // This case is reached only for a SoapException that escapes the two
                            // inner catches. Those catches keep NoResult, so the fetches above
                            // never end up here.
                            case "NoResult":
                                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"),
                                    true);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }
                    }
                }

                // Runs after success and after a handled fault; with rows present the first one in
                // title order is selected.
                Cursor = Cursors.Default;
                _listViewContent.Select();
                if (_listViewContent.Items.Count > 0)
                {
                    _listViewContent.Items[0].Selected = true;
                }
            }
            catch (Exception exception)
            {
                // Layout is resumed in case the failure came after SuspendLayout; the error is
                // then reported with this method's code.
                _listViewContent.ResumeLayout(false);
                ShowGeneralError("100836", exception);
            }
        }
    }
}
