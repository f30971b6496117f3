/*
 * Builds the main form's navigation pane and re-runs the last message-case search.
 * RefreshListOfMessageCases looks at the current list view type and rebuilds one search request
 * from the remembered search type, for either ordinary or upcoming cases. It passes that request
 * to a data-loading method, then restores the remembered sort column and direction and reselects
 * the remembered row by its Int64 tag. BuildNavigationPane clears the pane and asks helper
 * builders for every group button. It styles the title panel, then inserts the groups that the
 * license and business partner type allow, and titles the pane after whichever group ends up
 * first. Both methods catch every exception and report it through ShowGeneralError with their own
 * code.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceItem;

using QuaraZo.NetHirePro.WebReferenceLogon;

using EnumMessageCaseTypes = QuaraZo.NetHirePro.Enums.Server.EnumMessageCaseTypes;
using EnumServiceControlTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumServiceControlTypes;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

namespace QuaraZo.NetHirePro
{
    /// <summary>
    /// Summary description for FormMain.
    /// </summary>
    public partial class FormMain : Form
    {
        #region Functions

        /// <summary>
        /// Refreshes the list of message cases.
        /// </summary>
        private void RefreshListOfMessageCases()
        {
            // Any exception from loading, sorting or reselecting lands in the catch below, so the
            // list can be left loaded but unsorted or with nothing selected.
            try
            {
                #region onlymessagecases

                #region Activate

                // Only the two message-case list types are handled; for any other _listViewType
                // the method does nothing.
                switch (_listViewType)
                {
                    case EnumListViewTypes.MessageCases:
                        #region Open
                        // Each branch differs only in the case type and the active/closed flags.
                        // The text filters are always empty strings, serviceGroupIds is null, and
                        // both printed flags are false. A search type with no matching case issues
                        // no request, and sorting and selection then work on whatever the list
                        // already holds.
                        switch (_messageCaseLastSearchType)
                        {
                            //Active
                            case EnumMessageCaseSearchTypes.FindFastActiveService:
                                // Active service cases: searchActiveFlag true, searchClosedFlag
                                // false.
                                DataGetListOfMessageCases(
                                    new SearchFor_ListOfMessageCases() { messageCaseNumber = "", messageCaseTitle = "", itemObjectNumber = "", itemObjectTitle = "", type = EnumMessageCaseTypes.Service, serviceGroupIds = null, searchActiveFlag = true, searchClosedFlag = false, searchPrintedFlag = false, printedFlag = false });
                                break;

                            case EnumMessageCaseSearchTypes.FindFastActiveRepair:
                                DataGetListOfMessageCases(
                                    new SearchFor_ListOfMessageCases() { messageCaseNumber = "", messageCaseTitle = "", itemObjectNumber = "", itemObjectTitle = "", type = EnumMessageCaseTypes.Repair, serviceGroupIds = null, searchActiveFlag = true, searchClosedFlag = false, searchPrintedFlag = false, printedFlag = false });
                                break;

                            case EnumMessageCaseSearchTypes.FindFastActiveGeneral:
                                DataGetListOfMessageCases(
                                    new SearchFor_ListOfMessageCases() { messageCaseNumber = "", messageCaseTitle = "", itemObjectNumber = "", itemObjectTitle = "", type = EnumMessageCaseTypes.General, serviceGroupIds = null, searchActiveFlag = true, searchClosedFlag = false, searchPrintedFlag = false, printedFlag = false });
                                break;

                            //All
                            case EnumMessageCaseSearchTypes.FindFastActiveAll:
                                {
                                    // Same flags as the active typed searches, but the type is the
                                    // integer -1 cast to the enum instead of one of the named
                                    // Service, Repair or General members used by the other
                                    // branches.
                                    DataGetListOfMessageCases(
                                        new SearchFor_ListOfMessageCases() { messageCaseNumber = "", messageCaseTitle = "", itemObjectNumber = "", itemObjectTitle = "", type = (EnumMessageCaseTypes)(-1), serviceGroupIds = null, searchActiveFlag = true, searchClosedFlag = false, searchPrintedFlag = false, printedFlag = false });
                                    break;
                                }
                            //Closed
                            case EnumMessageCaseSearchTypes.FindFastClosedService:
                                // Closed searches swap the flags: searchActiveFlag false,
                                // searchClosedFlag true.
                                DataGetListOfMessageCases(
                                    new SearchFor_ListOfMessageCases() { messageCaseNumber = "", messageCaseTitle = "", itemObjectNumber = "", itemObjectTitle = "", type = EnumMessageCaseTypes.Service, serviceGroupIds = null, searchActiveFlag = false, searchClosedFlag = true, searchPrintedFlag = false, printedFlag = false });
                                break;

                            case EnumMessageCaseSearchTypes.FindFastClosedRepair:
                                DataGetListOfMessageCases(
                                    new SearchFor_ListOfMessageCases() { messageCaseNumber = "", messageCaseTitle = "", itemObjectNumber = "", itemObjectTitle = "", type = EnumMessageCaseTypes.Repair, serviceGroupIds = null, searchActiveFlag = false, searchClosedFlag = true, searchPrintedFlag = false, printedFlag = false });
                                break;

                            case EnumMessageCaseSearchTypes.FindFastClosedGeneral:
                                DataGetListOfMessageCases(
                                    new SearchFor_ListOfMessageCases() { messageCaseNumber = "", messageCaseTitle = "", itemObjectNumber = "", itemObjectTitle = "", type = EnumMessageCaseTypes.General, serviceGroupIds = null, searchActiveFlag = false, searchClosedFlag = true, searchPrintedFlag = false, printedFlag = false });
                                break;
                            //All
                            case EnumMessageCaseSearchTypes.FindFastClosedAll:
                                {
                                    // Closed counterpart of the -1 type search: closed flag set,
                                    // active flag cleared.
                                    DataGetListOfMessageCases(
                                        new SearchFor_ListOfMessageCases() { messageCaseNumber = "", messageCaseTitle = "", itemObjectNumber = "", itemObjectTitle = "", type = (EnumMessageCaseTypes)(-1), serviceGroupIds = null, searchActiveFlag = false, searchClosedFlag = true, searchPrintedFlag = false, printedFlag = false });
                                    break;
                                }
                            //All               
                            case EnumMessageCaseSearchTypes.FindFastAll:
                                {
                                    // This is the only message-case search with both
                                    // searchActiveFlag and searchClosedFlag false, along with the
                                    // -1 type. That combination is what sets it apart from
                                    // FindFastActiveAll and FindFastClosedAll.
                                    DataGetListOfMessageCases(
                                        new SearchFor_ListOfMessageCases() { messageCaseNumber = "", messageCaseTitle = "", itemObjectNumber = "", itemObjectTitle = "", type = (EnumMessageCaseTypes)(-1), serviceGroupIds = null, searchActiveFlag = false, searchClosedFlag = false, searchPrintedFlag = false, printedFlag = false });
                                    break;
                                }
                        }
                        //Sort
                        if (_messageCaseLastSortColumnIndex > -1)
                        {
                            // A remembered column index of -1 or below means no sort was stored,
                            // and the list keeps the server order. The shared _listViewSortColumn
                            // is set first so the comparer built below uses the restored column.
                            _listViewSortColumn = _messageCaseLastSortColumnIndex;
                            _listViewContent.Sorting = _messageCaseLastSorting;
                            _listViewContent.Sort();
                            // The comparer is built from the restored column and the direction
                            // just applied, so later sorts of this list use the same order.
                            _listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                        }
                        //Select
                        if (_messageCaseLastSelectedId > 0)
                        {
                            // This is a linear scan that stops at the first match. Example: with
                            // _messageCaseLastSelectedId = 42, the row whose Tag is the boxed long
                            // 42 is selected, focused and scrolled to the top. If no row has that
                            // id, nothing is selected. A Tag that is not a boxed Int64 makes the
                            // cast throw, and the catch below reports it.
                            for (int i = 0; i < _listViewContent.Items.Count; i++)
                            {
                                if ((Int64)(_listViewContent.Items[i].Tag) == _messageCaseLastSelectedId)
                                {
                                    _listViewContent.Items[i].Selected = true;
                                    _listViewContent.Items[i].Focused = true;
                                    // The list control is given focus as well, so the selection
                                    // shows as active and not greyed.
                                    _listViewContent.Select();
                                    // Setting TopItem scrolls the list so the reselected row is
                                    // visible.
                                    _listViewContent.TopItem = _listViewContent.Items[i];
                                    break;
                                }
                            }
                        }
                        break;
                        #endregion
                    case EnumListViewTypes.MessageCasesUpcomming:
                        #region Upcomming
                        switch (_messageCaseUpcommingLastSearchType)
                        {
                            //Period
                            case EnumMessageCaseUpcommingSearchTypes.FindFastActiveServicePeriodNextMonth:
                                // Period windows run from the start of today to the end of the day
                                // one month ahead, in Windows file-time ticks from ToFileTime.
                                // DateTime.AddMonths clamps to the target month's length, so from
                                // the 31st of a month the end day can be the 30th or earlier. The
                                // usage percentage is 0 in period searches.
                                DataGetListOfMessageCasesUpcomming(
                                    new SearchFor_ListOfMessageCasesUpcomming() { serviceControlType = EnumServiceControlTypes.Period, serviceGroupIds = null, periodStartTimeStamp = ClientUtility.TimeStampStripToDayStart(DateTime.Now.ToFileTime()), periodEndTimeStamp = ClientUtility.TimeStampStripToDayEnd((DateTime.Now.AddMonths(1)).ToFileTime()), limitReachedPercentage = 0.0M });
                                break;

                            case EnumMessageCaseUpcommingSearchTypes.FindFastActiveServicePeriodNext3Month:
                                // Same as the one-month window, but the end is three months ahead.
                                DataGetListOfMessageCasesUpcomming(
                                    new SearchFor_ListOfMessageCasesUpcomming() { serviceControlType = EnumServiceControlTypes.Period, serviceGroupIds = null, periodStartTimeStamp = ClientUtility.TimeStampStripToDayStart(DateTime.Now.ToFileTime()), periodEndTimeStamp = ClientUtility.TimeStampStripToDayEnd((DateTime.Now.AddMonths(3)).ToFileTime()), limitReachedPercentage = 0.0M });
                                break;

                            case EnumMessageCaseUpcommingSearchTypes.FindFastActiveServicePeriodNext6Month:
                                // Same window again, with the end six months ahead.
                                DataGetListOfMessageCasesUpcomming(
                                    new SearchFor_ListOfMessageCasesUpcomming() { serviceControlType = EnumServiceControlTypes.Period, serviceGroupIds = null, periodStartTimeStamp = ClientUtility.TimeStampStripToDayStart(DateTime.Now.ToFileTime()), periodEndTimeStamp = ClientUtility.TimeStampStripToDayEnd((DateTime.Now.AddMonths(6)).ToFileTime()), limitReachedPercentage = 0.0M });
                                break;
                            //Use
                            case EnumMessageCaseUpcommingSearchTypes.FindFastActiveServiceUse90:
                                // Use-based searches send both timestamps as 0 and carry the
                                // threshold in limitReachedPercentage instead. Here it is 90, and
                                // the next two branches use 75 and 50.
                                DataGetListOfMessageCasesUpcomming(
                                    new SearchFor_ListOfMessageCasesUpcomming() { serviceControlType = EnumServiceControlTypes.Use, serviceGroupIds = null, periodStartTimeStamp = 0, periodEndTimeStamp = 0, limitReachedPercentage = 90.0M });
                                break;
                            case EnumMessageCaseUpcommingSearchTypes.FindFastActiveServiceUse75:
                                DataGetListOfMessageCasesUpcomming(
                                    new SearchFor_ListOfMessageCasesUpcomming() { serviceControlType = EnumServiceControlTypes.Use, serviceGroupIds = null, periodStartTimeStamp = 0, periodEndTimeStamp = 0, limitReachedPercentage = 75.0M });
                                break;

                            case EnumMessageCaseUpcommingSearchTypes.FindFastActiveServiceUse50:
                                DataGetListOfMessageCasesUpcomming(
                                    new SearchFor_ListOfMessageCasesUpcomming() { serviceControlType = EnumServiceControlTypes.Use, serviceGroupIds = null, periodStartTimeStamp = 0, periodEndTimeStamp = 0, limitReachedPercentage = 50.0M });
                                break;

                            //All
                            case EnumMessageCaseUpcommingSearchTypes.FindFastActiveServicePeriodAll:
                                // Period-type search with no window: both timestamps are 0 and the
                                // percentage is 0.
                                DataGetListOfMessageCasesUpcomming(
                                    new SearchFor_ListOfMessageCasesUpcomming() { serviceControlType = EnumServiceControlTypes.Period, serviceGroupIds = null, periodStartTimeStamp = 0, periodEndTimeStamp = 0, limitReachedPercentage = 0.0M });
                                break;
                            case EnumMessageCaseUpcommingSearchTypes.FindFastActiveServiceUseAll:
                                // Use-type search with a zero threshold and no timestamps.
                                DataGetListOfMessageCasesUpcomming(
                                    new SearchFor_ListOfMessageCasesUpcomming() { serviceControlType = EnumServiceControlTypes.Use, serviceGroupIds = null, periodStartTimeStamp = 0, periodEndTimeStamp = 0, limitReachedPercentage = 0.0M });
                                break;
                            case EnumMessageCaseUpcommingSearchTypes.FindFastActiveServiceAll:
                                // The service control type is the integer -1 cast to the enum
                                // instead of Period or Use, with every other filter zeroed.
                                DataGetListOfMessageCasesUpcomming(
                                    new SearchFor_ListOfMessageCasesUpcomming() { serviceControlType = (EnumServiceControlTypes)(-1), serviceGroupIds = null, periodStartTimeStamp = 0, periodEndTimeStamp = 0, limitReachedPercentage = 0.0M });
                                break;
                        }
                        //Sort
                        if (_messageCaseUpcommingLastSortColumnIndex > -1)
                        {
                            // This mirrors the sort restore for ordinary cases but reads the
                            // separate Upcomming fields. The two list types keep independent sort
                            // and selection state, and both share _listViewSortColumn.
                            _listViewSortColumn = _messageCaseUpcommingLastSortColumnIndex;
                            _listViewContent.Sorting = _messageCaseUpcommingLastSorting;
                            _listViewContent.Sort();
                            _listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
                        }
                        //Select
                        if (_messageCaseUpcommingLastSelectedId > 0)
                        {
                            for (int i = 0; i < _listViewContent.Items.Count; i++)
                            {
                                // The same first-match Int64 tag scan as above, against the
                                // upcoming-list selection id.
                                if ((Int64)(_listViewContent.Items[i].Tag) == _messageCaseUpcommingLastSelectedId)
                                {
                                    _listViewContent.Items[i].Selected = true;
                                    _listViewContent.Items[i].Focused = true;
                                    _listViewContent.Select();
                                    _listViewContent.TopItem = _listViewContent.Items[i];
                                    break;
                                }
                            }
                        }
                        break;
                        #endregion
                }
            #endregion

        #endregion
            }
            catch (Exception exc)
            {
                // Errors from either list type are reported under the same code.
                ShowGeneralError("100645", exc);
            }
        }

        /// <summary>
        /// Builds the navigation pane.
        /// </summary>
        private void BuildNavigationPane()
        {
            try
            {
                // Layout is suspended while buttons are cleared and inserted, so the pane is not
                // laid out again after each change.
                _navigationPaneMain.SuspendLayout();

                #region Clear

                // Clearing first lets the method be called again without doubling the group
                // buttons.
                _navigationPaneMain.Items.Clear();

                #endregion

                #region Rentals

                // Every group button is built whatever the license says; the license and
                // partner-type checks further down only decide which ones get inserted.
                ButtonItem buttonRenterMain = BuildNavigationPaneForOrders(200, 18, 19, 19, 10, 8, 24);

                #endregion

                #region Customers

                ButtonItem buttonCustomerMain = BuildNavigationPaneForCustomer(200, 18, 19, 19, 10, 8);

                #endregion

                #region Items

                ButtonItem buttonItemMain = BuildNavigationPanelForItems(200, 18, 19, 19, 10, 8, 24);

                #endregion
                #region Cases


                ButtonItem buttonCaseMain = BuildNavigationPaneForCases(200, 18, 19, 19, 10, 8, 24);

                #endregion

                #region Messages

                ButtonItem buttonMessageMain = BuildNavigationPaneForMessages(200, 18, 19, 19, 10, 8, 24);

                #endregion

                #region Invoices

                ButtonItem buttonInvoiceMain = BuildNavigationPaneForFinance(200, 18, 19, 19, 10, 8, 24);
                #endregion

                #region ShortCut


                // The shortcut and administration builders take fewer arguments than the other
                // group builders.
                ButtonItem buttonShortCutMain = BuildNavigationPaneForShortCuts(200, 18, 19, 10);
                #endregion

                #region Admin

                ButtonItem buttonAdminMain = BuildNavigationPaneForAdministration(200, 18, 19, 19);

                #endregion

                #region Layout

                // Title panel colors come from DotNetBar color scheme parts instead of fixed
                // colors, so they follow whichever scheme is active.
                _navigationPaneMain.TitlePanel.Dock = DockStyle.Top;
                _navigationPaneMain.TitlePanel.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                _navigationPaneMain.TitlePanel.Location = new Point(0, 0);
                _navigationPaneMain.TitlePanel.Name = "panelEx1";
                _navigationPaneMain.TitlePanel.Size = new Size(200, 24);
                _navigationPaneMain.TitlePanel.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
                _navigationPaneMain.TitlePanel.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
                _navigationPaneMain.TitlePanel.Style.Border = eBorderType.SingleLine;
                _navigationPaneMain.TitlePanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
                _navigationPaneMain.TitlePanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
                _navigationPaneMain.TitlePanel.Style.GradientAngle = 90;
                _navigationPaneMain.TitlePanel.Style.MarginLeft = 4;
                _navigationPaneMain.TitlePanel.TabIndex = 0;

                #endregion

                #region Content

                // Each group is inserted at index 0, so the last insert ends up on top. The final
                // order from the top is orders, customers, items, cases, messages, finance,
                // shortcuts, administration, and any group whose check fails is skipped.
                _navigationPaneMain.Items.Insert(0, buttonAdminMain);

                _navigationPaneMain.Items.Insert(0, buttonShortCutMain);

                // The finance group appears when either invoicing or statistics is licensed.
                if (_currentLogonInfo.License.InvoiceFlag || _currentLogonInfo.License.StatisticsFlag)
                {
                    _navigationPaneMain.Items.Insert(0, buttonInvoiceMain);
                }

                if (_currentLogonInfo.License.MessageFlag)
                {
                    _navigationPaneMain.Items.Insert(0, buttonMessageMain);
                }

                if (_currentLogonInfo.License.ServiceFlag)
                {
                    // The cases group depends only on ServiceFlag.
                    _navigationPaneMain.Items.Insert(0, buttonCaseMain);
                }

                // Items, shortcuts and administration are inserted with no license or partner-type
                // check, so Items[0] below always exists.
                _navigationPaneMain.Items.Insert(0, buttonItemMain);

                #region Customer

                // Customers are hidden only for the System partner type.
                if (_currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.System)
                {
                    _navigationPaneMain.Items.Insert(0, buttonCustomerMain);
                }

                #endregion

                #region Order

                // Orders appear only for the Renter or None partner types. When they do, they
                // become the top group and therefore the title.
                if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter || _currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.None)
                {
                    _navigationPaneMain.Items.Insert(0, buttonRenterMain);
                }

                #endregion

                #endregion

                // The pane title is taken from whichever group is now first. Example: a System
                // partner gets no orders or customers, so the title is the items group's text.
                _navigationPaneMain.TitlePanel.Text = _navigationPaneMain.Items[0].Text;

                // The same text is passed on so the content panel title matches the pane title.
                SetPanelContentTitle(_navigationPaneMain.TitlePanel.Text);

                _navigationPaneMain.Width = 200;
                // Layout is resumed without an immediate forced layout; the pane width was fixed
                // at 200 just before.
                _navigationPaneMain.ResumeLayout(false);

                // ShowMoreButtons is called nine times in a row, one more than the eight group
                // buttons the pane can hold.
                _navigationPaneMain.ShowMoreButtons();
                _navigationPaneMain.ShowMoreButtons();
                _navigationPaneMain.ShowMoreButtons();
                _navigationPaneMain.ShowMoreButtons();
                _navigationPaneMain.ShowMoreButtons();
                _navigationPaneMain.ShowMoreButtons();
                _navigationPaneMain.ShowMoreButtons();
                _navigationPaneMain.ShowMoreButtons();
                _navigationPaneMain.ShowMoreButtons();
            }
            catch (Exception exc)
            {
                // Any failure while building or inserting the groups is reported under this code.
                ShowGeneralError("100024", exc);
            }
        }
        #endregion
    }
}
