/*
 * Rebuilds the main window's list view by replaying the last saved search, either on request or
 * after a detail dialog closes with its SelectedOkFlag set. Each Refresh method acts only when
 * _listViewType names its own list. It turns the saved search type, and for text searches the
 * saved search text, into one request object for a DataGet method, then works on _listViewContent.
 * There it reapplies that list's saved sort column and order and reselects the row whose Tag
 * equals the saved id. The FormClosing handlers cast the closing dialog, check SelectedOkFlag and
 * call the matching refresh, and every method catches any exception and passes it to
 * ShowGeneralError with its own numeric code.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Customers.CustomerDetail;
using QuaraZo.NetHirePro.Forms.Items.ItemObjectDetail;
using QuaraZo.NetHirePro.Forms.Items.ItemMasterDetail;
using QuaraZo.NetHirePro.Forms.Common.MessageCaseDetail;
using QuaraZo.NetHirePro.Forms.Orders.OrderDetail;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;

namespace QuaraZo.NetHirePro
{
	public partial class FormMain : Form
	{
        #region Exist Functions in use Active

        #region RefreshListOfQuotationsOrders
        /// <summary>
        /// execute verify actions for refresh list of quotations orders
        /// </summary>
        private void RefreshListOfQuotationOrders()
		{
			// The whole body sits in one try block. A failing service call, a bad Tag cast during
			// reselection or any other exception ends the refresh at that point and is reported
			// through ShowGeneralError with code 100637, instead of reaching the caller.
			try
			{

				// Only EnumListViewTypes.QuotationOrders is handled. For any other _listViewType
				// no case matches, so the method returns without calling the service or touching
				// the list view.
				switch (this._listViewType)
				{
					case EnumListViewTypes.QuotationOrders:

						// Replays the last quotation fast search. The seven cases build the same
						// SearchFor_ListOfOrders request and differ only in statusType and, in the
						// closed/deleted case, the two deleted flags. A search type with no case
						// here sends no request, yet the sort and reselect steps below still run
						// on whatever rows the list view already holds.
						switch (this._quotationOrderLastSearchType)
						{
							// Sends statusType 0. Every text filter is empty and every id, period
							// and time stamp is zero, so the request is narrowed only by the
							// logged-on partner, order type Quotation and the status value.
							case EnumQuotationOrderSearchTypes.FindFastEnquiry:
							
                                // businessPartnerType is converted from the logon service's enum
                                // to the item service's enum by a plain cast. The cast maps by
                                // underlying numeric value, so the two enums must keep the same
                                // numbering for the partner type to arrive intact. The same cast
                                // appears in every case below.
                                this.DataGetListOfOrders(new SearchFor_ListOfOrders
                                                             {
                                                                 businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)this._currentLogonInfo.BusinessPartnerType,
                                                                 businessPartnerId = this._currentLogonInfo.BusinessPartnerId,
                                                                 customerId = 0,
                                                                 orderNumber = "",
                                                                 customerNumber = "",
                                                                 customerName = "",
                                                                 itemObjectNumber = "",
                                                                 itemObjectTitle = "",
                                                                 requisitionNumber = "",
                                                                 periodStart = 0,
                                                                 periodEnd = 0,
                                                                 created = 0,
                                                                 deletedFlag = false,
                                                                 searchDeletedFlag = false,
                                                                 closedFlag = false,
                                                                 searchClosedFlag = false,
                                                                 renterPartnerId = 0,
                                                                 searchPartnersFlag = true,
                                                                 searchOnlyInPartnersFlag = false,
                                                                 renterPartnerRequisitionNumber = "",
                                                                 orderType = Enums.Server.EnumOrderTypes.Quotation,
                                                                 externalNumber = "",
                                                                 statusType = 0,
                                                                 expiredTimeStamp = 0,
                                                                 transportSupplierTitle = "",
                                                                 maxElements = EnumMaxNumberOfListElements.General
                                                             });
								break;
							
							// Same request as the previous case, except that statusType is 1.
							case EnumQuotationOrderSearchTypes.FindFastQuotation:
							
                                this.DataGetListOfOrders(new SearchFor_ListOfOrders
                                                             {
                                                                 businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)this._currentLogonInfo.BusinessPartnerType,
                                                                 businessPartnerId = this._currentLogonInfo.BusinessPartnerId,
                                                                 customerId = 0,
                                                                 orderNumber = "",
                                                                 customerNumber = "",
                                                                 customerName = "",
                                                                 itemObjectNumber = "",
                                                                 itemObjectTitle = "",
                                                                 requisitionNumber = "",
                                                                 periodStart = 0,
                                                                 periodEnd = 0,
                                                                 created = 0,
                                                                 deletedFlag = false,
                                                                 searchDeletedFlag = false,
                                                                 closedFlag = false,
                                                                 searchClosedFlag = false,
                                                                 renterPartnerId = 0,
                                                                 searchPartnersFlag = true,
                                                                 searchOnlyInPartnersFlag = false,
                                                                 renterPartnerRequisitionNumber = "",
                                                                 orderType = Enums.Server.EnumOrderTypes.Quotation,
                                                                 externalNumber = "",
                                                                 statusType = 1,
                                                                 expiredTimeStamp = 0,
                                                                 transportSupplierTitle = "",
                                                                 maxElements = EnumMaxNumberOfListElements.General
                                                             });
								break;
							
							// Same request as the cases above, except that statusType is 2.
							case EnumQuotationOrderSearchTypes.FindFastAccepted:
							
                                this.DataGetListOfOrders(new SearchFor_ListOfOrders
                                                             {
                                                                 businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)this._currentLogonInfo.BusinessPartnerType,
                                                                 businessPartnerId = this._currentLogonInfo.BusinessPartnerId,
                                                                 customerId = 0,
                                                                 orderNumber = "",
                                                                 customerNumber = "",
                                                                 customerName = "",
                                                                 itemObjectNumber = "",
                                                                 itemObjectTitle = "",
                                                                 requisitionNumber = "",
                                                                 periodStart = 0,
                                                                 periodEnd = 0,
                                                                 created = 0,
                                                                 deletedFlag = false,
                                                                 searchDeletedFlag = false,
                                                                 closedFlag = false,
                                                                 searchClosedFlag = false,
                                                                 renterPartnerId = 0,
                                                                 searchPartnersFlag = true,
                                                                 searchOnlyInPartnersFlag = false,
                                                                 renterPartnerRequisitionNumber = "",
                                                                 orderType = Enums.Server.EnumOrderTypes.Quotation,
                                                                 externalNumber = "",
                                                                 statusType = 2,
                                                                 expiredTimeStamp = 0,
                                                                 transportSupplierTitle = "",
                                                                 maxElements = EnumMaxNumberOfListElements.General
                                                             });
								break;
							
							// Same request as the cases above, except that statusType is 3.
							case EnumQuotationOrderSearchTypes.FindFastRejected:
							
                                this.DataGetListOfOrders(new SearchFor_ListOfOrders
                                                             {
                                                                 businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)this._currentLogonInfo.BusinessPartnerType,
                                                                 businessPartnerId = this._currentLogonInfo.BusinessPartnerId,
                                                                 customerId = 0,
                                                                 orderNumber = "",
                                                                 customerNumber = "",
                                                                 customerName = "",
                                                                 itemObjectNumber = "",
                                                                 itemObjectTitle = "",
                                                                 requisitionNumber = "",
                                                                 periodStart = 0,
                                                                 periodEnd = 0,
                                                                 created = 0,
                                                                 deletedFlag = false,
                                                                 searchDeletedFlag = false,
                                                                 closedFlag = false,
                                                                 searchClosedFlag = false,
                                                                 renterPartnerId = 0,
                                                                 searchPartnersFlag = true,
                                                                 searchOnlyInPartnersFlag = false,
                                                                 renterPartnerRequisitionNumber = "",
                                                                 orderType = Enums.Server.EnumOrderTypes.Quotation,
                                                                 externalNumber = "",
                                                                 statusType = 3,
                                                                 expiredTimeStamp = 0,
                                                                 transportSupplierTitle = "",
                                                                 maxElements = EnumMaxNumberOfListElements.General
                                                             });
								break;

                            // Sends statusType 4. expiredTimeStamp stays 0 here as in every other
                            // case, so this case differs from its neighbours only through
                            // statusType.
                            case EnumQuotationOrderSearchTypes.FindFastExpired:

                                this.DataGetListOfOrders(new SearchFor_ListOfOrders
                                                             {
                                                                 businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)this._currentLogonInfo.BusinessPartnerType,
                                                                 businessPartnerId = this._currentLogonInfo.BusinessPartnerId,
                                                                 customerId = 0,
                                                                 orderNumber = "",
                                                                 customerNumber = "",
                                                                 customerName = "",
                                                                 itemObjectNumber = "",
                                                                 itemObjectTitle = "",
                                                                 requisitionNumber = "",
                                                                 periodStart = 0,
                                                                 periodEnd = 0,
                                                                 created = 0,
                                                                 deletedFlag = false,
                                                                 searchDeletedFlag = false,
                                                                 closedFlag = false,
                                                                 searchClosedFlag = false,
                                                                 renterPartnerId = 0,
                                                                 searchPartnersFlag = true,
                                                                 searchOnlyInPartnersFlag = false,
                                                                 renterPartnerRequisitionNumber = "",
                                                                 orderType = Enums.Server.EnumOrderTypes.Quotation,
                                                                 externalNumber = "",
                                                                 statusType = 4,
                                                                 expiredTimeStamp = 0, 
                                                                 transportSupplierTitle = "",
                                                                 maxElements = EnumMaxNumberOfListElements.General
                                                             });
								break;

							// Same request as the cases above, except that statusType is 5.
							case EnumQuotationOrderSearchTypes.FindFastRejectedEnquiry:

                                this.DataGetListOfOrders(new SearchFor_ListOfOrders
                                                             {
                                                                 businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)this._currentLogonInfo.BusinessPartnerType,
                                                                 businessPartnerId = this._currentLogonInfo.BusinessPartnerId,
                                                                 customerId = 0,
                                                                 orderNumber = "",
                                                                 customerNumber = "",
                                                                 customerName = "",
                                                                 itemObjectNumber = "",
                                                                 itemObjectTitle = "",
                                                                 requisitionNumber = "",
                                                                 periodStart = 0,
                                                                 periodEnd = 0,
                                                                 created = 0,
                                                                 deletedFlag = false,
                                                                 searchDeletedFlag = false,
                                                                 closedFlag = false,
                                                                 searchClosedFlag = false,
                                                                 renterPartnerId = 0,
                                                                 searchPartnersFlag = true,
                                                                 searchOnlyInPartnersFlag = false,
                                                                 renterPartnerRequisitionNumber = "",
                                                                 orderType = Enums.Server.EnumOrderTypes.Quotation,
                                                                 externalNumber = "",
                                                                 statusType = 5,
                                                                 expiredTimeStamp = 0,
                                                                 transportSupplierTitle = "",
                                                                 maxElements = EnumMaxNumberOfListElements.General
                                                             });                        
								break;

							// This is the only quotation case that changes flags. deletedFlag and
							// searchDeletedFlag are both true while the two closed flags stay
							// false, and statusType is -1 rather than a value from 0 to 5. For
							// example, the earlier cases send deleted false/false with a status
							// from 0 to 5, while this one sends true/true with -1.
							case EnumQuotationOrderSearchTypes.FindFastClosedDeleted:

                                // Called without the this. prefix used in the other cases, but it
                                // is the same instance method on FormMain.
                                DataGetListOfOrders(new SearchFor_ListOfOrders
                                                             {
                                                                 businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)this._currentLogonInfo.BusinessPartnerType,
                                                                 businessPartnerId = this._currentLogonInfo.BusinessPartnerId,
                                                                 customerId = 0,
                                                                 orderNumber = "",
                                                                 customerNumber = "",
                                                                 customerName = "",
                                                                 itemObjectNumber = "",
                                                                 itemObjectTitle = "",
                                                                 requisitionNumber = "",
                                                                 periodStart = 0,
                                                                 periodEnd = 0,
                                                                 created = 0,
                                                                 deletedFlag = true,
                                                                 searchDeletedFlag = true,
                                                                 closedFlag = false,
                                                                 searchClosedFlag = false,
                                                                 renterPartnerId = 0,
                                                                 searchPartnersFlag = true,
                                                                 searchOnlyInPartnersFlag = false,
                                                                 renterPartnerRequisitionNumber = "",
                                                                 orderType = Enums.Server.EnumOrderTypes.Quotation,
                                                                 externalNumber = "",
                                                                 statusType = -1,
                                                                 expiredTimeStamp = 0,
                                                                 transportSupplierTitle = "",
                                                                 maxElements = EnumMaxNumberOfListElements.General
                                                             });
								break;
						}

						// Restores the column sort last chosen for the quotation list, where -1
						// means no saved sort. Any value of 0 or more is used as a column index;
						// for example, a saved 2 makes the third column the sort key.
						if (this._quotationOrderLastSortColumnIndex > -1)
						{
                            // _listViewSortColumn is one field shared by all list types. It is
                            // overwritten here with the quotation list's own saved column before
                            // sorting, so a column left over from another list is not used.
                            this._listViewSortColumn = this._quotationOrderLastSortColumnIndex;
                            // Applies the saved SortOrder for the quotation list to the control's
                            // Sorting property before the sort runs.
                            this._listViewContent.Sorting = this._quotationOrderLastSorting;
                            // Sort runs while ListViewItemSorter still holds whatever comparer was
                            // assigned before this refresh. The comparer for the restored column
                            // is assigned only on the next line.
                            this._listViewContent.Sort();
                            // Stores a new ListViewItemComparer, built from the restored column
                            // and the control's current Sorting value, as the list's sorter. Later
                            // sorts of this list therefore compare on that column in that order.
                            this._listViewContent.ListViewItemSorter = new ListViewItemComparer(this._listViewSortColumn, this._listViewContent.Sorting);
						}

						// Reselects the row that was last selected in the quotation list. The
						// saved id must be positive; 0 or a negative value skips the search, and
						// this method then selects nothing.
						if (this._quotationOrderLastSelectedId > 0)
						{
							// Walks every row in display order. With n rows it makes at most n id
							// comparisons and stops at the first match.
							for (int ind1 = 0; ind1 < this._listViewContent.Items.Count; ind1 += 1)
							{
                                // Each row's Tag is unboxed directly to long, so every row checked
                                // must carry a boxed long id. A null Tag or a Tag of another type
                                // throws before any later row is reached, and the outer catch
                                // reports it as 100637.
                                if ((long)this._listViewContent.Items[ind1].Tag != this._quotationOrderLastSelectedId)
									continue;

                                // Sets both Selected and Focused, so the matched row is
                                // highlighted and also holds the focus rectangle that keyboard
                                // navigation starts from.
                                this._listViewContent.Items[ind1].Selected = true;
                                this._listViewContent.Items[ind1].Focused = true;
                                // Select gives input focus to the list view control itself, so
                                // keyboard input acts on the row just selected rather than on the
                                // control that had focus before.
                                this._listViewContent.Select();
                                // Setting TopItem scrolls the view so the matched row becomes the
                                // first visible line. For example, row 40 of 200 moves to the top
                                // of the view.
                                this._listViewContent.TopItem = this._listViewContent.Items[ind1];
								// Stops at the first row whose Tag matches. If two rows carried
								// the same id, only the earlier one would be selected.
								break;
							}
						}

						break;
				}
			}
			catch (Exception ex)
			{
				// Code 100637 marks failures of the quotation refresh in the general error
				// display.
				ShowGeneralError("100637", ex);
			}
		}

		/// <summary>
		/// Handles FormClosing of the customer detail dialog. sender must be a FormCustomerDetail;
		/// otherwise the cast throws and the catch reports 100638. The customer list is refreshed
		/// only when SelectedOkFlag is set, so any close that leaves the flag unset keeps the
		/// current list as it is.
		/// </summary>
		private void MyFormCustomerDetailFormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				FormCustomerDetail tmp1 = (FormCustomerDetail)sender;

				if (tmp1.SelectedOkFlag)
				{
					// RefreshListOfCustomers checks _listViewType itself, so this call changes
					// nothing unless the customer list is the one showing.
					RefreshListOfCustomers();
				}
			}
			catch (Exception ex)
			{
				// Uses 100638, the same code that RefreshListOfCustomers reports, so the code
				// alone does not tell which of the two methods failed.
				ShowGeneralError("100638", ex);
			}
		}

		/// <summary>
		/// Replays the last customer search on the customer list view, then restores its sort and
		/// selection in the same way as the quotation refresh. The four fast cases send all text
		/// fields empty and set at most one of the hidden, blocked and deleted flags. The seven
		/// text cases put _customerLastSearchText into exactly one field and leave the others
		/// empty, and searchCreditMaxFlag is true in every case.
		/// </summary>
		private void RefreshListOfCustomers()
		{
			try
			{

				// Does nothing unless _listViewType is Customers, so a refresh started from a
				// dialog cannot overwrite a different list that is now showing.
				switch (this._listViewType)
				{
					case EnumListViewTypes.Customers:

						// A saved search type with no case here sends no request but still reaches
						// the sort and reselect steps below.
						switch (this._customerLastSearchType)
						{
							// All three status flags are false and every text field is empty.
							case EnumCustomerSearchTypes.FindFastAll:

                                DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                                            {
                                                                number = "",
                                                                title = "",
                                                                contact = "",
                                                                phone = "",
                                                                address = "",
                                                                city = "",
                                                                zipcode = "",
                                                                searchHiddenFlag = false,
                                                                searchBlockedFlag = false,
                                                                searchDeletedFlag = false,
                                                                searchCreditMaxFlag = true
                                                            });
								break;
							
							// Differs from FindFastAll only in that searchBlockedFlag is true.
							case EnumCustomerSearchTypes.FindFastBlocked:

                                // Written with the FormMain. qualifier and the this. prefix, but
                                // it builds the same nested SearchFor_ListOfCustomers type as the
                                // other cases.
                                this.DataGetListOfCustomers(new FormMain.SearchFor_ListOfCustomers
                                                                {
                                                                    number = "",
                                                                    title = "",
                                                                    contact = "",
                                                                    phone = "",
                                                                    address = "",
                                                                    city = "",
                                                                    zipcode = "",
                                                                    searchHiddenFlag = false,
                                                                    searchBlockedFlag = true,
                                                                    searchDeletedFlag = false,
                                                                    searchCreditMaxFlag = true
                                                                });

								break;
							// Only searchHiddenFlag is true; the other two status flags and every
							// text field are as in FindFastAll.
							case EnumCustomerSearchTypes.FindFastHidden:

                                DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                                            {
                                                                number = "",
                                                                title = "",
                                                                contact = "",
                                                                phone = "",
                                                                address = "",
                                                                city = "",
                                                                zipcode = "",
                                                                searchHiddenFlag = true,
                                                                searchBlockedFlag = false,
                                                                searchDeletedFlag = false,
                                                                searchCreditMaxFlag = true
                                                            });

								break;
							// Only searchDeletedFlag is true; the hidden and blocked flags stay
							// false and every text field is empty.
							case EnumCustomerSearchTypes.FindFastDeleted:

                                DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                                            {
                                                                number = "",
                                                                title = "",
                                                                contact = "",
                                                                phone = "",
                                                                address = "",
                                                                city = "",
                                                                zipcode = "",
                                                                searchHiddenFlag = false,
                                                                searchBlockedFlag = false,
                                                                searchDeletedFlag = true,
                                                                searchCreditMaxFlag = true
                                                            });

								break;
							// The text searches start here. The saved search text goes into number
							// and every other text field stays empty. For example, a saved text of
							// 1042 is sent as number 1042, with title, contact, phone, address,
							// city and zipcode all empty.
							case EnumCustomerSearchTypes.SearchNumber:

                                DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                                            {
                                                                number = this._customerLastSearchText,
                                                                title = "",
                                                                contact = "",
                                                                phone = "",
                                                                address = "",
                                                                city = "",
                                                                zipcode = "",
                                                                searchHiddenFlag = false,
                                                                searchBlockedFlag = false,
                                                                searchDeletedFlag = false,
                                                                searchCreditMaxFlag = true
                                                            });

								break;
							// Same pattern as the number search, with the saved text in title and
							// every other text field empty.
							case EnumCustomerSearchTypes.SearchTitle:

                                DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                                            {
                                                                number = "",
                                                                title = this._customerLastSearchText,
                                                                contact = "",
                                                                phone = "",
                                                                address = "",
                                                                city = "",
                                                                zipcode = "",
                                                                searchHiddenFlag = false,
                                                                searchBlockedFlag = false,
                                                                searchDeletedFlag = false,
                                                                searchCreditMaxFlag = true
                                                            });

								break;
							// Same pattern, with the saved text in contact.
							case EnumCustomerSearchTypes.SearchContact:

                                DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                                            {
                                                                number = "",
                                                                title = "",
                                                                contact = this._customerLastSearchText,
                                                                phone = "",
                                                                address = "",
                                                                city = "",
                                                                zipcode = "",
                                                                searchHiddenFlag = false,
                                                                searchBlockedFlag = false,
                                                                searchDeletedFlag = false,
                                                                searchCreditMaxFlag = true
                                                            });
								break;
							// Same pattern, with the saved text in phone.
							case EnumCustomerSearchTypes.SearchPhone:

                                DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                                            {
                                                                number = "",
                                                                title = "",
                                                                contact = "",
                                                                phone = this._customerLastSearchText,
                                                                address = "",
                                                                city = "",
                                                                zipcode = "",
                                                                searchHiddenFlag = false,
                                                                searchBlockedFlag = false,
                                                                searchDeletedFlag = false,
                                                                searchCreditMaxFlag = true
                                                            });

								break;
							// Same pattern, with the saved text in zipcode.
							case EnumCustomerSearchTypes.SearchZipCode:

                                DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                                            {
                                                                number = "",
                                                                title = "",
                                                                contact = "",
                                                                phone = "",
                                                                address = "",
                                                                city = "",
                                                                zipcode = this._customerLastSearchText,
                                                                searchHiddenFlag = false,
                                                                searchBlockedFlag = false,
                                                                searchDeletedFlag = false,
                                                                searchCreditMaxFlag = true
                                                            });

								break;
							// Same pattern, with the saved text in address.
							case EnumCustomerSearchTypes.SearchAddress:

                                DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                                            {
                                                                number = "",
                                                                title = "",
                                                                contact = "",
                                                                phone = "",
                                                                address = this._customerLastSearchText,
                                                                city = "",
                                                                zipcode = "",
                                                                searchHiddenFlag = false,
                                                                searchBlockedFlag = false,
                                                                searchDeletedFlag = false,
                                                                searchCreditMaxFlag = true
                                                            });

								break;
							// Same pattern, with the saved text in city. None of the text searches
							// sets the hidden, blocked or deleted flag, so they all send the same
							// status flags as FindFastAll.
							case EnumCustomerSearchTypes.SearchCity:

                                DataGetListOfCustomers(new SearchFor_ListOfCustomers
                                                            {
                                                                number = "",
                                                                title = "",
                                                                contact = "",
                                                                phone = "",
                                                                address = "",
                                                                city = this._customerLastSearchText,
                                                                zipcode = "",
                                                                searchHiddenFlag = false,
                                                                searchBlockedFlag = false,
                                                                searchDeletedFlag = false,
                                                                searchCreditMaxFlag = true
                                                            });

								break;
						}

						// Restores the customer list's own saved sort column and order, with -1
						// meaning no saved sort, in the same steps as the quotation refresh.
						if (this._customerLastSortColumnIndex > -1)
						{
                            this._listViewSortColumn = this._customerLastSortColumnIndex;
                            this._listViewContent.Sorting = this._customerLastSorting;
                            this._listViewContent.Sort();
                            // As in the other refresh methods, the comparer is assigned after Sort
                            // has run.
                            this._listViewContent.ListViewItemSorter = new ListViewItemComparer(this._listViewSortColumn, this._listViewContent.Sorting);
						}

						// Reselects by the saved customer id, which must be positive. Each row's
						// Tag must hold a boxed long; otherwise the cast throws and 100638 is
						// shown.
						if (this._customerLastSelectedId > 0)
						{
							for (int ind1 = 0; ind1 < this._listViewContent.Items.Count; ind1 += 1)
							{
                                if ((long)this._listViewContent.Items[ind1].Tag != this._customerLastSelectedId)
									continue;

                                this._listViewContent.Items[ind1].Selected = true;
                                this._listViewContent.Items[ind1].Focused = true;
                                // Moves input focus to the list view so the reselected customer
                                // row is the one keyboard input acts on.
                                this._listViewContent.Select();
                                this._listViewContent.TopItem = this._listViewContent.Items[ind1];
								// Stops after the first customer row whose id matches, leaving it
								// selected, focused and scrolled to the top of the view.
								break;
							}
						}

						break;
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("100638", ex);
			}
		}
        #endregion
        #region RefreshListOfItemObjects
        /// <summary>
        /// Handles FormClosing of the item object detail dialog. sender is cast to
        /// FormItemObjectDetail, and the item object list is refreshed only when SelectedOkFlag is
        /// set. A sender of another type makes the cast throw, which is reported as 100640.
        /// </summary>
        private void ItemobjectdetailDialogFormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				FormItemObjectDetail tmp1 = (FormItemObjectDetail)sender;

				if (tmp1.SelectedOkFlag)
				{
					RefreshListOfItemObjects();
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("100640", ex);
			}
		}

		/// <summary>
		/// Replays the last item object search. The renter scope is worked out first from the
		/// logged-on partner type and is used by every request. The search case then rebuilds the
		/// columns and in most cases fetches data, and finally the saved sort and selection are
		/// restored.
		/// </summary>
		private void RefreshListOfItemObjects()
		{
			try
			{
			    // Does nothing unless _listViewType is ItemObjects.
			    switch (this._listViewType)
				{
					case EnumListViewTypes.ItemObjects:

						// These defaults cover any partner type not listed in the switch below:
						// such a logon sends renterId 0 and renters null.
						long renterId = 0;
						long[] renters = null;
						// Sets the renter scope by partner type. A Renter searches under its own
						// partner id with renters null. FranchiseGiver and RenterOrganisation send
						// renterId 0 with _renterList as the renters array. For example, a Renter
						// with partner id 17 sends renterId 17 and renters null.
						switch (this._currentLogonInfo.BusinessPartnerType)
						{
							case WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
								renterId = this._currentLogonInfo.BusinessPartnerId;
								break;
							case WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver:
								renterId = 0;
								renters = this._renterList;
								break;
							case WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation:
								renterId = 0;
								renters = this._renterList;
								break;
						}

						// Every case calls BuildListViewColumnsItemObjects before any data call,
						// so the columns are rebuilt even in the cases that fetch nothing. A
						// search type with no case here rebuilds nothing and fetches nothing, but
						// the sort and reselect steps still run.
						switch (this._itemObjectLastSearchType)
						{
							case EnumItemObjectSearchTypes.FindFastAll:
								
                                this.BuildListViewColumnsItemObjects();

                                // Sends searchDeletedFlag true with deletedFlag false,
                                // searchMoveFromRenterFlag false, item types Both and every text
                                // field empty. The cases below differ from this one only in
                                // deletedFlag, searchMoveFromRenterFlag and searchItemTypes.
                                this.DataGetListOfItemObjectsNew(new SearchFor_ListOfItemObjectsNew
                                                                    {
                                                                        renterId = renterId,
                                                                        renters = renters,
                                                                        objectNumber = "",
                                                                        objectTitle = "",
                                                                        objectDescription = "",
                                                                        itemNumber = "",
                                                                        itemGroupTitle = "",
                                                                        searchDeletedFlag = true,
                                                                        deletedFlag = false,
                                                                        searchMoveFromRenterFlag = false,
                                                                        searchItemTypes = Enums.Server.EnumSearchItemTypes.Both
                                                                    });
                                break;
							
							// Same as FindFastAll, except that searchItemTypes is Rent.
							case EnumItemObjectSearchTypes.FindFastRent:
							
                                this.BuildListViewColumnsItemObjects();

                                this.DataGetListOfItemObjectsNew(new SearchFor_ListOfItemObjectsNew
                                                                     {
                                                                         renterId = renterId,
                                                                         renters = renters,
                                                                         objectNumber = "",
                                                                         objectTitle = "",
                                                                         objectDescription = "",
                                                                         itemNumber = "",
                                                                         itemGroupTitle = "",
                                                                         searchDeletedFlag = true,
                                                                         deletedFlag = false,
                                                                         searchMoveFromRenterFlag = false,
                                                                         searchItemTypes = Enums.Server.EnumSearchItemTypes.Rent
                                                                     });
								break;
							
							// Same as FindFastAll, except that searchItemTypes is Sale.
							case EnumItemObjectSearchTypes.FindFastSale:
							
                                this.BuildListViewColumnsItemObjects();

                                this.DataGetListOfItemObjectsNew(new SearchFor_ListOfItemObjectsNew
                                                                     {
                                                                         renterId = renterId,
                                                                         renters = renters,
                                                                         objectNumber = "",
                                                                         objectTitle = "",
                                                                         objectDescription = "",
                                                                         itemNumber = "",
                                                                         itemGroupTitle = "",
                                                                         searchDeletedFlag = true,
                                                                         deletedFlag = false,
                                                                         searchMoveFromRenterFlag = false,
                                                                         searchItemTypes = Enums.Server.EnumSearchItemTypes.Sale
                                                                     });
								break;
							
							// This case and the next one rebuild the columns without calling
							// DataGetListOfItemObjectsNew.
							case EnumItemObjectSearchTypes.FindFastService:
							
                                this.BuildListViewColumnsItemObjects();
                                break;
							
							case EnumItemObjectSearchTypes.FindFastRepair:
							
                                this.BuildListViewColumnsItemObjects();
                                break;
							
							// The only item object case with deletedFlag true; item types stay
							// Both and searchMoveFromRenterFlag stays false.
							case EnumItemObjectSearchTypes.FindFastDeleted:
							
								this.BuildListViewColumnsItemObjects();

                                this.DataGetListOfItemObjectsNew(new SearchFor_ListOfItemObjectsNew
                                                                     {
                                                                         renterId = renterId,
                                                                         renters = renters,
                                                                         objectNumber = "",
                                                                         objectTitle = "",
                                                                         objectDescription = "",
                                                                         itemNumber = "",
                                                                         itemGroupTitle = "",
                                                                         searchDeletedFlag = true,
                                                                         deletedFlag = true,
                                                                         searchMoveFromRenterFlag = false,
                                                                         searchItemTypes = Enums.Server.EnumSearchItemTypes.Both
                                                                     });
								break;
							
							case EnumItemObjectSearchTypes.FindFastRentMovedToStore:
							
								// Runs only for Renter and FranchiseGiver logons. For a
								// RenterOrganisation or any other partner type, neither the
								// columns nor the data are touched in this case, although the sort
								// and reselect steps still run.
								if ((this._currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
									||
									(this._currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver))
								{

									this.BuildListViewColumnsItemObjects();

                                    // The only request with searchMoveFromRenterFlag true, paired
                                    // with item types Rent. It is written with leading commas but
                                    // sets the same fields as the other requests.
                                    this.DataGetListOfItemObjectsNew(new SearchFor_ListOfItemObjectsNew
                                                                         {
                                                                             renterId = renterId
                                                                             ,renters = renters,
                                                                             objectNumber = ""
                                                                             ,objectTitle = ""
                                                                             ,objectDescription = ""
                                                                             ,itemNumber = ""
                                                                             ,itemGroupTitle = ""
                                                                             ,searchDeletedFlag = true
                                                                             ,deletedFlag = false
                                                                             ,searchMoveFromRenterFlag = true
                                                                             ,searchItemTypes = Enums.Server.EnumSearchItemTypes.Rent
                                                                         });
								}
								break;
						}

						// Restores the item object list's saved sort column and order, with -1
						// meaning no saved column.
						if (this._itemObjectLastSortColumnIndex > -1)
						{
                            this._listViewSortColumn = this._itemObjectLastSortColumnIndex;
                            this._listViewContent.Sorting = this._itemObjectLastSorting;
                            this._listViewContent.Sort();
                            this._listViewContent.ListViewItemSorter = new ListViewItemComparer(this._listViewSortColumn, this._listViewContent.Sorting);
						}

						// Reselects the saved item object id, which must be positive, by unboxing
						// each row's Tag to long. A row whose Tag is null or not a long throws,
						// and the catch reports it as 100641.
						if (this._itemObjectLastSelectedId > 0)
						{
							for (int ind1 = 0; ind1 < this._listViewContent.Items.Count; ind1 += 1)
							{
                                if ((long)this._listViewContent.Items[ind1].Tag != this._itemObjectLastSelectedId)
									continue;

                                this._listViewContent.Items[ind1].Selected = true;
                                this._listViewContent.Items[ind1].Focused = true;
                                this._listViewContent.Select();
                                this._listViewContent.TopItem = this._listViewContent.Items[ind1];
								// The first matching row wins and the scan ends.
								break;
							}
						}

						break;
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("100641", ex);
			}
		}

		/// <summary>
		/// Handles FormClosing of the item master detail dialog. When SelectedOkFlag is set it
		/// refreshes the item master list. A sender that is not a FormItemMasterDetail makes the
		/// cast throw, which is reported as 100642.
		/// </summary>
		private void ItemmasterdetailDialogFormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				FormItemMasterDetail tmp1 = (FormItemMasterDetail)sender;

				if (tmp1.SelectedOkFlag)
				{
					RefreshListOfItemMasters();
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("100642", ex);
			}
		}

		/// <summary>
		/// Replays the last item master search, then restores sort and selection. renterId is
		/// derived from the partner type first. Only the FindFastAll case rebuilds the columns, and
		/// every request sends searchDeletedFlag false and searchItemTypes Both.
		/// </summary>
		private void RefreshListOfItemMasters()
		{
			try
			{
                // Does nothing unless _listViewType is ItemMasters.
                switch (this._listViewType)
				{
					case EnumListViewTypes.ItemMasters:
						
						// Declared without an initializer; the default branch below ensures it is
						// assigned on every path before it is read.
						long renterId;
						// A Renter searches under its own partner id, and every other partner type
						// gets 0. For example, a FranchiseGiver logon with partner id 5 sends
						// renterId 0 from the text search cases.
						switch (this._currentLogonInfo.BusinessPartnerType)
						{
							case WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
								renterId = this._currentLogonInfo.BusinessPartnerId;
								break;
							default:
								renterId = 0;
								break;
						}

						switch (this._itemMasterLastSearchType)
						{
							// This case passes _currentLogonInfo.BusinessPartnerId directly rather
							// than the local renterId. For a non-Renter logon it therefore sends
							// the partner id where the text searches send 0; for a Renter logon
							// both values are the same.
							case EnumItemMasterSearchTypes.FindFastAll:
								
                                // The only item master case that rebuilds the columns; the text
                                // search cases keep whatever columns the list view already has.
                                this.BuildListViewColumnsMasterItems();

                                this.DataGetListOfMasterItems(new SearchFor_ListOfMasterItems
                                                                  {
                                                                      renterId = this._currentLogonInfo.BusinessPartnerId,
                                                                      itemNumber = "",
                                                                      itemTitle = "",
                                                                      itemSubTitle = "",
                                                                      description = "",
                                                                      itemGroupTitle = "",
                                                                      itemPartTitle = "",
                                                                      itemAccessoryTitle = "",
                                                                      searchDeletedFlag = false,
                                                                      searchItemTypes = Enums.Server.EnumSearchItemTypes.
                                                                          Both
                                                                  });
								break;
							 
							// The text searches put _itemMasterLastSearchText into exactly one
							// field, itemNumber in this case, and leave every other text field
							// empty.
							case EnumItemMasterSearchTypes.SearchItemMasterNumber:
							
								DataGetListOfMasterItems(new SearchFor_ListOfMasterItems
								 {
									 renterId = renterId,
									 itemNumber = this._itemMasterLastSearchText,
									 itemTitle = "",
									 itemSubTitle = "",
									 description = "",
									 itemGroupTitle = "",
									 itemPartTitle = "",
									 itemAccessoryTitle = "",
									 searchDeletedFlag = false,
									 searchItemTypes = Enums.Server.EnumSearchItemTypes.Both
								 });
								break;
							
							// Same pattern, with the saved text in itemTitle.
							case EnumItemMasterSearchTypes.SearchItemMasterTitle:
							
								DataGetListOfMasterItems(new SearchFor_ListOfMasterItems
								{
									renterId = renterId,
									itemNumber = "",
									itemTitle = this._itemMasterLastSearchText,
                                    itemSubTitle = "",
									description = "",
									itemGroupTitle = "",
									itemPartTitle = "",
									itemAccessoryTitle = "",
									searchDeletedFlag = false,
									searchItemTypes = Enums.Server.EnumSearchItemTypes.Both
								});
                                break;
							
							// Same pattern, with the saved text in itemSubTitle.
							case EnumItemMasterSearchTypes.SearchItemMasterSubTitle:
							
								DataGetListOfMasterItems(new SearchFor_ListOfMasterItems
								{
									renterId = renterId,
									itemNumber = "",
									itemTitle = "",
                                    itemSubTitle = this._itemMasterLastSearchText,
									description = "",
									itemGroupTitle = "",
									itemPartTitle = "",
									itemAccessoryTitle = "",
									searchDeletedFlag = false,
									searchItemTypes = Enums.Server.EnumSearchItemTypes.Both
								});
								break;
							
							// Same pattern, with the saved text in itemGroupTitle.
							case EnumItemMasterSearchTypes.SearchItemGroupTitle:
							
								DataGetListOfMasterItems(new SearchFor_ListOfMasterItems
								{
									renterId = renterId,
									itemNumber = "",
									itemTitle = "",
                                    itemSubTitle = "",
									description = "",
									itemGroupTitle = this._itemMasterLastSearchText,
									itemPartTitle = "",
									itemAccessoryTitle = "",
									searchDeletedFlag = false,
									searchItemTypes = Enums.Server.EnumSearchItemTypes.Both
								});
								break;
							
							// Same pattern, with the saved text in description.
							case EnumItemMasterSearchTypes.SearchItemMasterDescription:
							
								DataGetListOfMasterItems(new SearchFor_ListOfMasterItems
								{
									renterId = renterId,
									itemNumber = "",
									itemTitle = "",
                                    itemSubTitle = "",
									description = this._itemMasterLastSearchText,
									itemGroupTitle = "",
									itemPartTitle = "",
									itemAccessoryTitle = "",
									searchDeletedFlag = false,
									searchItemTypes = Enums.Server.EnumSearchItemTypes.Both
								});
								break;

                            // Same pattern, with the saved text in itemAccessoryTitle.
                            case EnumItemMasterSearchTypes.SearchItemMasterAccessory:
                                
                                DataGetListOfMasterItems(new SearchFor_ListOfMasterItems
                                {
                                    renterId = renterId,
                                    itemNumber = "",
                                    itemTitle = "",
                                    itemSubTitle = "",
                                    description = "",
                                    itemGroupTitle = "",
                                    itemPartTitle = "",
                                    itemAccessoryTitle = this._itemMasterLastSearchText,
                                    searchDeletedFlag = false,
                                    searchItemTypes = Enums.Server.EnumSearchItemTypes.Both
                                });
                                break;

                            // Same pattern, with the saved text in itemPartTitle. A saved search
                            // type with no case here sends no request but still reaches the sort
                            // and reselect steps.
                            case EnumItemMasterSearchTypes.SearchItemMasterItemPart:
                                
                                DataGetListOfMasterItems(new SearchFor_ListOfMasterItems
                                {
                                    renterId = renterId,
                                    itemNumber = "",
                                    itemTitle = "",
                                    itemSubTitle = "",
                                    description = "",
                                    itemGroupTitle = "",
                                    itemPartTitle = this._itemMasterLastSearchText,
                                    itemAccessoryTitle = "",
                                    searchDeletedFlag = false,
                                    searchItemTypes = Enums.Server.EnumSearchItemTypes.Both
                                });
                                break;
						}

						// Restores the item master list's saved sort column and order when one was
						// saved, with -1 meaning none.
						if (this._itemMasterLastSortColumnIndex > -1)
						{
                            this._listViewSortColumn = this._itemMasterLastSortColumnIndex;
                            this._listViewContent.Sorting = this._itemMasterLastSorting;
                            this._listViewContent.Sort();
                            this._listViewContent.ListViewItemSorter = new ListViewItemComparer(this._listViewSortColumn, this._listViewContent.Sorting);
						}

						// Reselects the saved item master id when it is positive. Rows must carry
						// boxed long Tags; a failing cast is reported as 100643.
						if (this._itemMasterLastSelectedId > 0)
						{
							for (int ind1 = 0; ind1 < this._listViewContent.Items.Count; ind1 += 1)
							{
                                if ((long)this._listViewContent.Items[ind1].Tag != this._itemMasterLastSelectedId)
									continue;

                                this._listViewContent.Items[ind1].Selected = true;
                                this._listViewContent.Items[ind1].Focused = true;
                                this._listViewContent.Select();
                                this._listViewContent.TopItem = this._listViewContent.Items[ind1];
								// Ends the scan at the first matching item master row.
								break;
							}
						}

						break;
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("100643", ex);
			}
		}

        /// <summary>
        /// Handles FormClosing of the message case detail dialog. When SelectedOkFlag is set it
        /// calls RefreshListOfMessageCases. A sender that is not a FormMessageCaseDetail makes the
        /// cast throw, which is reported as 100644.
        /// </summary>
        private void MessagecasedetailDialogFormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				FormMessageCaseDetail tmp1 = (FormMessageCaseDetail)sender;

				if (tmp1.SelectedOkFlag)
				{
					RefreshListOfMessageCases();
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("100644", ex);
			}
		}
        #endregion
        #endregion

	}
}
