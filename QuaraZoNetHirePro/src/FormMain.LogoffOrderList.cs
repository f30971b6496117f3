/*
 * Ends a session and loads order search results for the main form, with both methods using the
 * shared _currentLogonInfo for the web service proxy and session handle. PerformLogoff first
 * copies the filled recent-window slots and the window geometry into the user's server profile,
 * then logs off through a separate logon service and deletes temporary data files.
 * DataGetListOfOrders runs only for renter and renter organisation logons and passes the search
 * criteria to GetListOfOrders. It builds one list row per returned order, with a column layout set
 * by the order type and icons and fonts set by the order's flags. It then writes a count message
 * to the status bar and refills _listViewContent, sorted descending on column 2.
 */
#region === using ===
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Globalization;
using System.Resources;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.Enums;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Attributes;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.Forms.Admin;
using QuaraZo.NetHirePro.Forms.Main;
#endregion

namespace QuaraZo.NetHirePro {
	/// <summary>
	/// Summary description for FormMain.
	/// </summary>
	public partial class FormMain : System.Windows.Forms.Form {
		#region PerformLogoff
		/// <summary>
		/// Saves the profile before logging off, and the two stages fail separately: a failure in
		/// the profile update is swallowed so the logoff still runs, and a failure in the logoff
		/// only restores the cursor.
		/// </summary>
		private void PerformLogoff() {
			try {
				Cursor = Cursors.WaitCursor;
				try {
					#region Updating User Profile
					// Fetches the current user's profile record, which is changed below and sent
					// back whole through UpdateAdmUser.
					AdmUser aUser = _currentLogonInfo.WsNh.GetAdmUser(_currentLogonInfo.LogonId, -1, 0L, _currentLogonInfo.UniqueHandle);
					int numberOfRecent = 0;
					int recentIndex = 0;
					// A WindowType of -1 marks an empty recent slot. If the slots hold types 3, -1
					// and 5, the count is 2.
					for(int i = 0; i < ConstMaxNumberOfRecent; i++) {
						if(_myRecentList[i].WindowType != -1)
							numberOfRecent++;
					}

					// The profile's recent list is replaced by an array sized to the filled slots,
					// so empty slots are never sent to the server.
					aUser.RecentList.Initialize();
					aUser.RecentList =
						new AdmUserRecentEntry[numberOfRecent];

					// recentIndex packs the filled slots together. For slot types 3, -1 and 5, the
					// entries land at indexes 0 and 1 in their original order.
					for(int i = 0; i < ConstMaxNumberOfRecent; i++) {
						if(_myRecentList[i].WindowType != -1) {
							AdmUserRecentEntry anAdmUserRecentEntry =
								new AdmUserRecentEntry {
									WindowType = _myRecentList[i].WindowType,
									ObjectId = _myRecentList[i].ObjectId,
									ReadOnly = _myRecentList[i].ReadOnly,
									Title = _myRecentList[i].Title
								};
							aUser.RecentList[recentIndex++] = anAdmUserRecentEntry;
						}
					}

					// While the form is minimized, the stored state, position and size are left as
					// they were, so the profile keeps the last normal or maximized geometry.
					if(WindowState != FormWindowState.Minimized) {
						aUser.WindowState = (int)WindowState;
						aUser.WindowPositionX = Location.X;
						aUser.WindowPositionY = Location.Y;
						aUser.WindowSizeX = Size.Width;
						aUser.WindowSizeY = Size.Height;
					}

					// Any exception up to here, from the fetch, the copying or this update,
					// reaches the empty catch below, and the logoff continues.
					_currentLogonInfo.WsNh.UpdateAdmUser(aUser, _currentLogonInfo.UniqueHandle);
					#endregion
				}
				catch {
				}

				{
					#region Perform Logoff

					// The logon service is reached at its own endpoint. Its URL is the selected
					// server's base URL with "ServiceLogon.asmx" appended directly, so the base is
					// expected to end with a path separator.
					WebReferenceLogon.ServiceLogon wsLogon = new WebReferenceLogon.ServiceLogon();

					wsLogon.Url = _currentLogonInfo.SelectedServer.Url + "ServiceLogon.asmx";
					wsLogon.PerformLogoff(_currentLogonInfo.UniqueHandle);

					//Remove Pending Data Files
					DataDeleteTemporaryFiles();

					// The cursor is restored here on success. The outer catch restores it when the
					// logoff call or the file deletion throws.
					Cursor = Cursors.Default;
					#endregion
				}
			}
			catch {
				Cursor = Cursors.Default;
			}
		}
		#endregion

		/// <summary>
		/// Besides these attributes, the method checks the partner type itself at run time and
		/// refuses other logons with a message box.
		/// </summary>
		[NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
		[NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.RenterOrganisation)]
		public void DataGetListOfOrders(SearchFor_ListOfOrders searchFor) {
			try {
				Cursor = Cursors.WaitCursor;

				// The cursor is reset before the message box so the user is not shown a wait
				// cursor while the dialog is open.
				if(_currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.Renter && _currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation) {
					Cursor = Cursors.Default;
					MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
						_myResourceManager.GetString("messageErrorNoRightsTitle"),
						MessageBoxButtons.OK,
						MessageBoxIcon.Asterisk);
					return;
				}

				try {
					// Searches for renter organisations always use the GeneralRenterOrganisation
					// limit, whatever maxElements the caller set.
					if(searchFor.businessPartnerType == WebReferenceItem.EnumBusinessPartnerTypes.RenterOrganisation) {
						searchFor.maxElements = EnumMaxNumberOfListElements.GeneralRenterOrganisation;
					}
					//Suche durchführen.
					OrderElement[] orderList =
						_currentLogonInfo.WsNh.GetListOfOrders(
							searchFor.customerId,
							searchFor.orderNumber,
							searchFor.customerNumber,
							searchFor.customerName,
							searchFor.requisitionNumber,
							searchFor.itemObjectNumber,
							searchFor.itemObjectTitle,
							0, 0,
							searchFor.periodStart,
							searchFor.periodEnd,
							searchFor.created,
							searchFor.deletedFlag,
							searchFor.searchDeletedFlag,
							searchFor.closedFlag,
							searchFor.searchClosedFlag,
							1,
							true,
							searchFor.renterPartnerId,
							searchFor.searchPartnersFlag,
							searchFor.searchOnlyInPartnersFlag,
							searchFor.renterPartnerRequisitionNumber,
							(int)searchFor.orderType,
							-1,
							searchFor.externalNumber,
							searchFor.statusType,
							searchFor.expiredTimeStamp,
							searchFor.transportSupplierTitle,
							(int)searchFor.businessPartnerType,
							searchFor.businessPartnerId,
							"",
							"",
							false,
							(int)searchFor.maxElements,
							_currentLogonInfo.UniqueHandle);

					// Rows are collected first and added to the list view in one AddRange call, so
					// the control is filled only after every row is built.
					List<ListViewItem> myArray = new List<ListViewItem>();

					foreach(var t in orderList) {
						ListViewItem listViewItem;
						if(searchFor.orderType == EnumOrderTypes.Default) {
							string anIsPartnerElement = "";
							if(searchFor.orderType == EnumOrderTypes.Default) {
								// The partner marker "W" is set when either PorNo or PorTit holds
								// more than whitespace.
								if((!String.IsNullOrEmpty(t.PorNo) && t.PorNo.Trim().Length > 0) || (!String.IsNullOrEmpty(t.PorTit) && t.PorTit.Trim().Length > 0)) {
									anIsPartnerElement = "W";
								}
							}

							string anOfflineletterPath = "";
							if(!String.IsNullOrEmpty(t.OLP)) {
								// Double slashes become dashes, the result is trimmed and its
								// first character is dropped; for example "/a//b" becomes "/a-b"
								// and then "a-b".
								anOfflineletterPath = t.OLP.Replace("//", "-");
								anOfflineletterPath = anOfflineletterPath.Trim();
								anOfflineletterPath = anOfflineletterPath.Substring(1);
							}
							// With responsible users turned on, rows get a fourteenth column
							// holding ResAUTit. Otherwise the layout stops after the offline
							// letter path.
							if(_currentLogonInfo.UseResponsibleAdmUserOnOrder) {
								// Start and End are file-time values. Each is shown as a short
								// local date and also stored raw as an invariant-culture number in
								// a later column, which gives a culture-independent copy of the
								// dates.
								listViewItem = new ListViewItem(new[] {
										"",
										anIsPartnerElement,
										t.No,
										t.Req,
										t.CusNo,
										t.CusTit,
										t.TrnsDAd,
										DateTime.FromFileTime(t.Start).ToShortDateString(),
										DateTime.FromFileTime(t.End).ToShortDateString(),
										t.RenTit,
										t.Start.ToString(CultureInfo.InvariantCulture),
										t.End.ToString(CultureInfo.InvariantCulture),
										anOfflineletterPath,
										t.ResAUTit
									});
							}
							else {
								listViewItem = new ListViewItem(new[] {
										"",
										anIsPartnerElement,
										t.No,
										t.Req,
										t.CusNo,
										t.CusTit,
										t.TrnsDAd,
										DateTime.FromFileTime(t.Start).ToShortDateString(),
										DateTime.FromFileTime(t.End).ToShortDateString(),
										t.RenTit,
										t.Start.ToString(CultureInfo.InvariantCulture),
										t.End.ToString(CultureInfo.InvariantCulture),
										anOfflineletterPath
									});
							}
						}
						else if(searchFor.orderType == EnumOrderTypes.Transport) {
							// Transport rows show dates and times in separate columns, map TypeSub
							// to a localized transport type title and end with OOId.
							listViewItem = new ListViewItem(new[] {
														"",
														t.No,
														t.CusTit,
														t.ExNo,
														t.TrnsCAd,
														t.TrnsDAd,
														ClientUtility.GetTransportTypeTitle((EnumTransportTypes)t.TypeSub, _currentLogonInfo.GeneralResources),
														DateTime.FromFileTime(t.Start).ToShortDateString(),
														DateTime.FromFileTime(t.Start).ToShortTimeString(),
														DateTime.FromFileTime(t.End).ToShortDateString(),
														DateTime.FromFileTime(t.End).ToShortTimeString(),
														t.TrnsSup,
														t.Start.ToString(CultureInfo.InvariantCulture),
														t.End.ToString(CultureInfo.InvariantCulture),
														t.OOId.ToString(CultureInfo.InvariantCulture)
													});
						}
						else if(searchFor.orderType == EnumOrderTypes.Quotation) {

							// An ExpTS of zero or less means no expiry, so the column is left
							// blank while the raw ExpTS still goes into the last column.
							string quotationExpiredDate = t.ExpTS <= 0 ? "" : DateTime.FromFileTime(t.ExpTS).ToShortDateString();

							listViewItem = new ListViewItem(new[] {
														"",
														t.No,
														t.Tit,
														t.CusNo,
														t.CusTit,
														t.TrnsDAd,
														ClientUtility.GetQuotationOrderStatusTypeTitle((EnumQuotationOrderStatusTypes)t.ST, _currentLogonInfo.GeneralResources),
														DateTime.FromFileTime(t.Start).ToShortDateString(),
														quotationExpiredDate,
														t.ResAUTit,
														t.RenTit,
														t.Start.ToString(CultureInfo.InvariantCulture),
														t.ExpTS.ToString(CultureInfo.InvariantCulture)
													});
						}
						else {
							// Any other order type gets a shorter layout, with no partner marker
							// and no offline letter path.
							listViewItem = new ListViewItem(new[] {
														"",
														t.No,
														t.Req,
														t.CusNo,
														t.CusTit,
														t.TrnsDAd,
														DateTime.FromFileTime(t.Start).ToShortDateString(),
														DateTime.FromFileTime(t.End).ToShortDateString(),
														t.RenTit,
														t.Start.ToString(CultureInfo.InvariantCulture),
														t.End.ToString(CultureInfo.InvariantCulture)
													});
						}
						// The order Id is kept in Tag so the selected row can be mapped back to
						// its order.
						listViewItem.Tag = t.Id;
						// Rows where neither bCl nor bDl is set are shown in bold, so they stand
						// out from closed or deleted ones.
						if(!(t.bCl || t.bDl))
							listViewItem.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
						
						// Rows with bDl get the deleted icon and grey text, and none of the flag
						// icons below apply to them.
						if(t.bDl) {
							listViewItem.ImageIndex = ImageIndexForDeletedIcon;
							listViewItem.ForeColor = Color.DimGray;
						}
						else {
							// For a Renter logon, orders whose RenId is another partner use icons
							// 23 to 25, and other orders use 15, 16 or no icon. The bNDis icon
							// takes precedence over the bNRet icon. For non-Default order types
							// with either flag, ImageIndex is not set here.
							if(t.RenId != _currentLogonInfo.BusinessPartnerId && _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter) {
								if(t.bNDis) {
									if(searchFor.orderType == EnumOrderTypes.Default) {
										listViewItem.ImageIndex = 24;
									}
								}
								else if(t.bNRet) {
									if(searchFor.orderType == EnumOrderTypes.Default) {
										listViewItem.ImageIndex = 25;//Retour
									}
								}
								else {
									listViewItem.ImageIndex = 23;
								}
							}
							else {
								if(t.bNDis) {
									if(searchFor.orderType == EnumOrderTypes.Default) {
										listViewItem.ImageIndex = 15;
									}
								}
								else if(t.bNRet) {
									if(searchFor.orderType == EnumOrderTypes.Default) {
										listViewItem.ImageIndex = 16;//Retour
									}
								}
								else {
									listViewItem.ImageIndex = -1;
								}
							}
						}

						myArray.Add(listViewItem);
					}


					// Each message has three cases. A count of exactly 1 uses the singular title.
					// A count equal to maxElements uses the "max" message with the limit appended
					// and true passed to SetResultsInStatusBar. Any other count, zero included,
					// uses the plural. For example, 100 results with a limit of 100 select the
					// "max" message.
					switch(searchFor.orderType) {
						case EnumOrderTypes.Default:
							// The Default wording depends on the licensed basic system type. Other
							// system types, like other order types, leave the status bar
							// unchanged.
							switch(_currentLogonInfo.License.BasicSystemType) {
								case WebReferenceLogon.EnumBasicSystemTypes.RentalSystem:
									if(orderList.Length == 1) {
										SetResultsInStatusBar(String.Format("{0} {1} {2}.",
											_myResourceManager.GetString("messageSearchNumbersFound"),
											orderList.Length,
											_myResourceManager.GetString("ObjectOrderTitle")),
											false);
									}
									else if(orderList.Length == (int)searchFor.maxElements) {
										SetResultsInStatusBar(String.Format("{0} {1} {2}. {3} {4}",
											_myResourceManager.GetString("messageSearchNumbersFoundMax"),
											orderList.Length,
											_myResourceManager.GetString("ObjectOrderTitlePlural"),
											_myResourceManager.GetString("messageSearchNumbersFoundShow"),
											searchFor.maxElements),
											true);
									}
									else {
										SetResultsInStatusBar(String.Format("{0} {1} {2}.",
											_myResourceManager.GetString("messageSearchNumbersFound"),
											orderList.Length,
											_myResourceManager.GetString("ObjectOrderTitlePlural")),
											false);
									}
									break;
								case WebReferenceLogon.EnumBasicSystemTypes.AssetManagementSystem:
									if(orderList.Length == 1) {
										SetResultsInStatusBar(String.Format("{0} {1} {2}.",
											_myResourceManager.GetString("messageSearchNumbersFound"),
											orderList.Length,
											_myResourceManager.GetString("ObjectOrderTitle_Asset")),
											false);
									}
									else if(orderList.Length == (int)searchFor.maxElements) {
										SetResultsInStatusBar(String.Format("{0} {1} {2}. {3} {4}",
											_myResourceManager.GetString("messageSearchNumbersFoundMax"),
											orderList.Length,
											_myResourceManager.GetString("ObjectOrderTitlePlural_Asset"),
											_myResourceManager.GetString("messageSearchNumbersFoundShow"),
											searchFor.maxElements),
											true);
									}
									else {
										SetResultsInStatusBar(String.Format("{0} {1} {2}.",
											_myResourceManager.GetString("messageSearchNumbersFound"),
											orderList.Length,
											_myResourceManager.GetString("ObjectOrderTitlePlural_Asset")),
											false);
									}
									break;
							}
							break;
						case EnumOrderTypes.Transport:
							if(orderList.Length == 1) {
								SetResultsInStatusBar(String.Format("{0} {1} {2}.",
									_myResourceManager.GetString("messageSearchNumbersFound"),
									orderList.Length,
									_myResourceManager.GetString("ObjectTransportOrderTitle")),
									false);
							}
							else if(orderList.Length == (int)searchFor.maxElements) {
								SetResultsInStatusBar(String.Format("{0} {1} {2}. {3} {4}",
									_myResourceManager.GetString("messageSearchNumbersFoundMax"),
									orderList.Length,
									_myResourceManager.GetString("ObjectTransportOrderTitlePlural"),
									_myResourceManager.GetString("messageSearchNumbersFoundShow"),
									searchFor.maxElements),
									true);
							}
							else {
								SetResultsInStatusBar(String.Format("{0} {1} {2}.",
									_myResourceManager.GetString("messageSearchNumbersFound"),
									orderList.Length,
									_myResourceManager.GetString("ObjectTransportOrderTitlePlural")),
									false);
							}
							break;
						case EnumOrderTypes.Quotation:
							if(orderList.Length == 1) {
								SetResultsInStatusBar(String.Format("{0} {1} {2}.",
									_myResourceManager.GetString("messageSearchNumbersFound"),
									orderList.Length,
									_myResourceManager.GetString("ObjectQuotationOrderTitle")),
									false);
							}
							else if(orderList.Length == (int)searchFor.maxElements) {
								SetResultsInStatusBar(String.Format("{0} {1} {2}. {3} {4}",
									_myResourceManager.GetString("messageSearchNumbersFoundMax"),
									orderList.Length,
									_myResourceManager.GetString("ObjectQuotationOrderTitlePlural"),
									_myResourceManager.GetString("messageSearchNumbersFoundShow"),
									searchFor.maxElements),
									true);
							}
							else {
								SetResultsInStatusBar(String.Format("{0} {1} {2}.",
									_myResourceManager.GetString("messageSearchNumbersFound"),
									orderList.Length,
									_myResourceManager.GetString("ObjectQuotationOrderTitlePlural")),
									false);
							}
							break;
					}

					// Layout is suspended while the list is cleared and refilled. The outer catch
					// also resumes it if a failure happens in this block.
					_listViewContent.SuspendLayout();

					_listViewContent.Sorting = SortOrder.None;
					_listViewContent.Items.Clear();
					// The sort column and a descending comparer on column 2 are set before the
					// rows are added, so the rows are ordered as they are inserted. Column 2 holds
					// the order number in the Default and fallback layouts.
					_listViewSortColumn = 2;

					_listViewContent.Sorting = SortOrder.Descending;
					_listViewContent.ListViewItemSorter = new ListViewItemComparer(2, SortOrder.Descending);

					_listViewContent.Items.AddRange(myArray.ToArray());

					_listViewContent.ResumeLayout(false);
				}
				catch(System.Web.Services.Protocols.SoapException webServiceException) {
					Cursor = Cursors.Default;
					// The server reports the reason in the "Message" element of the SOAP fault
					// detail. Known values get their own localized dialog, and unknown ones get a
					// generic one.
					switch(webServiceException.Detail["Message"].InnerText) {
						case "SystemClosed":
							MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
								_myResourceManager.GetString("messageErrorSystemClosedTitle"),
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
							break;
						case "NotLoggedOn":
							MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
								_myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
							break;
						case "Error":
							MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
								_myResourceManager.GetString("messageErrorGeneralTitle"),
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
							break;
						// An empty search arrives as a fault, not an empty array. It is treated as
						// a normal outcome: old rows are cleared and the no-results text is shown
						// instead of an error dialog.
						case "NoResult":
							_listViewContent.Sorting = SortOrder.None;
							_listViewContent.Items.Clear();
							SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
							break;
						default:
							MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
								_myResourceManager.GetString("messageErrorGeneralTitle"),
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
							break;
					}
				}

				// Runs after a successful fill or a handled SOAP fault. It focuses the list and
				// selects its first row when there is one, so keyboard navigation starts at the
				// top.
				Cursor = Cursors.Default;
				_listViewContent.Select();
				if(_listViewContent.Items != null && _listViewContent.Items.Count > 0) {
					_listViewContent.Items[0].Selected = true;
				}
			}
			catch(Exception e) {
				// Other exceptions end up here. Layout is resumed in case the failure came after
				// SuspendLayout, and the error is reported with the code "100802".
				_listViewContent.ResumeLayout(false);
				ShowGeneralError("100802", e);
			}
		}
	}
}
