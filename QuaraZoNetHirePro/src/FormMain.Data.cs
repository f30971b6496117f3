/*
 * Partial FormMain methods that each fetch one kind of list from a web service proxy held in
 * _currentLogonInfo and show it in the shared _listViewContent. Each follows the same path: set
 * the wait cursor, check the logged-on partner's rights, call the service with
 * _currentLogonInfo.UniqueHandle, build ListViewItems whose Tag holds the row Id, report the count
 * in the status bar, then replace the view's items and select the first one. SOAP faults are told
 * apart by the text of their Message detail element and shown as localized message boxes. Any
 * other exception goes to ShowGeneralError with a numeric code per method. The methods share the
 * list view, its sorter, _listViewSortColumn and the cursor, so each call replaces what the
 * previous one showed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Xml;
using QuaraZo.NetHirePro.Attributes;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using LogonInfo = QuaraZo.NetHirePro.Helpers.LogonInfo;

namespace QuaraZo.NetHirePro
{
	public partial class FormMain : Form
	{
		#region New data, search for customer ensurances, specification sets, classification sets and environemntal taxes
		/// <summary>
		/// The attribute names the System partner type, and the method repeats that check itself
		/// against _currentLogonInfo.BusinessPartnerType before any service call.
		/// </summary>
		[NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
		public void DataGetListOfCustomerEnsurances()
		{
			// The outer try catches whatever the inner SOAP catch does not, including failures
			// while building items or updating the list view.
			try
			{
				#region Transmission preparation
				// The wait cursor is set first; the no-rights branch, the SOAP catch and the
				// normal end each set it back to Default.
				Cursor = Cursors.WaitCursor;

				// Check Information
				if (_currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.System)
				{
					// Any partner type other than System ends here with the no-rights box; the
					// service is not called and the list view keeps its current content.
					Cursor = Cursors.Default;
					MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				#endregion

				#region Transfer data
				// Only SoapException is handled here; after it, control still falls through to the
				// end-of-transmission steps below.
				try
				{
					CustomerEnsuranceElement[] ensurances =
						_currentLogonInfo.WsNh.GetListOfCustomerEnsurances(false, 0, _currentLogonInfo.UniqueHandle);

					// Items are built into a separate list first, so the list view itself is only
					// changed once, in a single AddRange.
					List<ListViewItem> myItemList = new List<ListViewItem>();
					foreach (CustomerEnsuranceElement row in ensurances)
					{
						// Column 0 is left blank, column 1 holds the title the sorter below orders
						// by, column 2 the value. decimal.Round uses banker's rounding by default,
						// so 2.345 shows as 2.34 and 2.355 as 2.36, and the invariant culture
						// always gives a dot separator. Tag keeps the row Id so the row can be
						// identified from the item.
						ListViewItem myItem =
							new ListViewItem(new[] { "", row.Title, decimal.Round(row.Value, 2).ToString(CultureInfo.InvariantCulture) }, -1) { Tag = row.Id };
						myItemList.Add(myItem);
					}

					// Exactly one result uses the singular title resource; every other count, zero
					// included, uses the plural one, e.g. three rows give the
					// messageSearchNumbersFound text, then 3, then the
					// ObjectCustomerEnsuranceTitlePlural text.
					switch (ensurances.Length)
					{
						case 1:
							SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), ensurances.Length, _myResourceManager.GetString("ObjectCustomerEnsuranceTitle")), false);
							break;
						default:
							SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), ensurances.Length, _myResourceManager.GetString("ObjectCustomerEnsuranceTitlePlural")), false);
							break;
					}

					// List view
					_listViewContent.SuspendLayout();

					// Sorting is switched off while the old items are cleared; the ascending
					// sorter on column 1 is then installed before AddRange, so the new items are
					// placed in title order as they are added.
					_listViewContent.Sorting = SortOrder.None;
					_listViewContent.Items.Clear();

					// Keeps the form's shared sort-column field in agreement with the comparer
					// installed two lines below, which also sorts on column 1.
					_listViewSortColumn = 1;
					_listViewContent.Sorting = SortOrder.Ascending;
					_listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
					_listViewContent.Items.AddRange(myItemList.ToArray());

					// ResumeLayout(false) ends the suspension without forcing an immediate layout
					// pass.
					_listViewContent.ResumeLayout(false);
				}
				catch (SoapException ex)
				{
					Cursor = Cursors.Default;

					// The service reports its error kind as the text of a Message element in the
					// fault detail; if that element is missing, no box is shown and the method
					// carries on to the end steps.
					XmlElement myElement = ex.Detail["Message"];
					if (myElement != null)
						switch (myElement.InnerText)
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

							// Any Message text not listed above gets the generic unknown-error
							// box.
							default:
								MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
				}
				#endregion

				#region End transmission
				// Runs after success and after a handled SOAP fault alike, so in both cases the
				// cursor is restored and focus moves to the list view.
				Cursor = Cursors.Default;

				// Postbearbeitung
				_listViewContent.Select();
				// The first item is selected only when one exists; after a fault that did not
				// clear the view, this is the first item of the earlier list.
				if (_listViewContent.Items.Count > 0)
				{
					_listViewContent.Items[0].Selected = true;
				}
				#endregion
			}
			catch (Exception ex)
			{
				// Resumes layout in case the exception came between SuspendLayout and
				// ResumeLayout; 100826 identifies this method in the general error report.
				_listViewContent.ResumeLayout(false);
				ShowGeneralError("100826", ex);
			}
		}

		/// <summary>
		/// Same flow as the ensurance list, for specification sets read through the WsItem proxy
		/// instead of WsNh.
		/// </summary>
		[NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
		public void DataGetListOfSpecificationSets()
		{
			try
			{
				#region Transmission preparation
				Cursor = Cursors.WaitCursor;

				// Check Information
				if (_currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.System)
				{
					Cursor = Cursors.Default;
					MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				#endregion

				#region Transfer data
				try
				{
					// Requests sets of type Specification; DataGetListOfItemClassifications makes
					// the same call with Classification, with every other argument identical.
					WebReferenceItem.SpecificationSetStruct[] specificationSets =
						_currentLogonInfo.WsItem.GetListOfSpecificationSets("", null, WebReferenceItem.EnumSpecificationTypes.Specification, true, false, 0, _currentLogonInfo.UniqueHandle);

					List<ListViewItem> myItemList = new List<ListViewItem>();
					foreach (WebReferenceItem.SpecificationSetStruct row in specificationSets)
					{
						// Column 2 shows the set's object type as a title from
						// ClientUtility.GetSpecificationObjectTypeTitle, resolved against the
						// session's GeneralResources.
						ListViewItem myItem =
							new ListViewItem(new[] { "", row.Title, ClientUtility.GetSpecificationObjectTypeTitle(row.SpecificationObjectType, _currentLogonInfo.GeneralResources) }, -1) { Tag = row.Id };
						myItemList.Add(myItem);
					}

					// An empty array is reported with the no-found message and true as the second
					// argument, the same pair the other methods use for a NoResult fault; one
					// result uses the singular title and any other count the plural.
					switch (specificationSets.Length)
					{
						case 0:
							SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
							break;
						case 1:
							SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), specificationSets.Length, _myResourceManager.GetString("ObjectSpecificationTypeTitle")), false);
							break;
						default:
							SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), specificationSets.Length, _myResourceManager.GetString("ObjectSpecificationTypeTitlePlural")), false);
							break;
					}

					// List view
					_listViewContent.SuspendLayout();

					_listViewContent.Sorting = SortOrder.None;
					_listViewContent.Items.Clear();

					_listViewSortColumn = 1;
					_listViewContent.Sorting = SortOrder.Ascending;
					_listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
					_listViewContent.Items.AddRange(myItemList.ToArray());

					_listViewContent.ResumeLayout(false);
				}
				catch (SoapException ex)
				{
					Cursor = Cursors.Default;

					// A NoResult text is not listed in this switch, so it takes the default
					// branch.
					XmlElement myElement = ex.Detail["Message"];
					if (myElement != null)
						switch (myElement.InnerText)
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

							default:
								MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
				}
				#endregion

				#region End transmission
				// Restores the cursor and selects the first item whether the call succeeded or a
				// SOAP fault was handled.
				Cursor = Cursors.Default;

				// Postbearbeitung
				_listViewContent.Select();
				if (_listViewContent.Items.Count > 0)
				{
					_listViewContent.Items[0].Selected = true;
				}
				#endregion
			}
			catch (Exception ex)
			{
				_listViewContent.ResumeLayout(false);
				// 100827 identifies this method in the general error report.
				ShowGeneralError("100827", ex);
			}
		}

		/// <summary>
		/// Lists classification sets: the same call as DataGetListOfSpecificationSets but with
		/// EnumSpecificationTypes.Classification, reported under the classification titles.
		/// </summary>
		[NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
		public void DataGetListOfItemClassifications()
		{
			try
			{
				#region Transmission preparation
				Cursor = Cursors.WaitCursor;

				// Check Information
				if (_currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.System)
				{
					Cursor = Cursors.Default;
					MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				#endregion

				#region Transfer data
				try
				{
					WebReferenceItem.SpecificationSetStruct[] specificationSets =
						_currentLogonInfo.WsItem.GetListOfSpecificationSets("", null, WebReferenceItem.EnumSpecificationTypes.Classification, true, false, 0, _currentLogonInfo.UniqueHandle);

					List<ListViewItem> myItemList = new List<ListViewItem>();
					foreach (WebReferenceItem.SpecificationSetStruct row in specificationSets)
					{
						ListViewItem myItem =
							new ListViewItem(new[] { "", row.Title, ClientUtility.GetSpecificationObjectTypeTitle(row.SpecificationObjectType, _currentLogonInfo.GeneralResources) }, -1) { Tag = row.Id };
						myItemList.Add(myItem);
					}

					// Zero rows fall to the plural branch here; a NoResult fault from the service
					// is handled in the catch below instead.
					switch (specificationSets.Length)
					{
						case 1:
							SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), specificationSets.Length, _myResourceManager.GetString("ObjectClassificationTitle")), false);
							break;
						default:
							SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), specificationSets.Length, _myResourceManager.GetString("ObjectClassificationTitlePlural")), false);
							break;
					}

					// List view
					_listViewContent.SuspendLayout();

					_listViewContent.Sorting = SortOrder.None;
					_listViewContent.Items.Clear();

					_listViewSortColumn = 1;
					_listViewContent.Sorting = SortOrder.Ascending;
					_listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
					_listViewContent.Items.AddRange(myItemList.ToArray());

					_listViewContent.ResumeLayout(false);
				}
				catch (SoapException ex)
				{
					Cursor = Cursors.Default;

					XmlElement myElement = ex.Detail["Message"];
					if (myElement != null)
						switch (myElement.InnerText)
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

							// Empties the view so earlier rows do not remain under the no-found
							// status.
							case "NoResult":
								_listViewContent.Items.Clear();
								SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
								break;

							default:
								MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
				}
				#endregion

				#region End transmission
				Cursor = Cursors.Default;

				// Postbearbeitung
				_listViewContent.Select();
				if (_listViewContent.Items.Count > 0)
				{
					_listViewContent.Items[0].Selected = true;
				}
				#endregion
			}
			catch (Exception ex)
			{
				_listViewContent.ResumeLayout(false);
				// 100828 identifies this method in the general error report.
				ShowGeneralError("100828", ex);
			}
		}

		/// <summary>
		/// Unlike the other three lists, this one is limited to FranchiseGiver partners, both in
		/// the attribute and in the runtime check below.
		/// </summary>
		[NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
		public void DataGetListOfEnvironmentalTaxes()
		{
			try
			{
				#region Transmission preparation
				Cursor = Cursors.WaitCursor;

				// Check Information
				if (_currentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver)
				{
					// A System partner is refused here too, since only FranchiseGiver passes the
					// equality test.
					Cursor = Cursors.Default;
					MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				#endregion

				#region Transfer data
				try
				{
					// Passes the logged-on partner's own BusinessPartnerId together with the
					// session handle.
					EnvironmentalTaxElement[] environmentalTaxes =
						_currentLogonInfo.WsNh.GetListOfEnvironmentalTaxs("", _currentLogonInfo.BusinessPartnerId, false, 0, _currentLogonInfo.UniqueHandle);

					List<ListViewItem> myItemList = new List<ListViewItem>();
					foreach (EnvironmentalTaxElement row in environmentalTaxes)
					{
						// Values are rounded to two places with banker's rounding and written with
						// the invariant culture, as in the ensurance list: 0.125 becomes 0.12.
						ListViewItem myItem =
							new ListViewItem(new[] { "", row.Title, decimal.Round(row.Value, 2).ToString(CultureInfo.InvariantCulture) }, -1) { Tag = row.Id };
						myItemList.Add(myItem);
					}

					switch (environmentalTaxes.Length)
					{
						case 1:
							SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), environmentalTaxes.Length, _myResourceManager.GetString("ObjectEnvironmentalTaxTitle")), false);
							break;
						default:
							SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), environmentalTaxes.Length, _myResourceManager.GetString("ObjectEnvironmentalTaxTitlePlural")), false);
							break;
					}


					// List view
					_listViewContent.SuspendLayout();

					_listViewContent.Sorting = SortOrder.None;
					_listViewContent.Items.Clear();

					_listViewSortColumn = 1;
					_listViewContent.Sorting = SortOrder.Ascending;
					_listViewContent.ListViewItemSorter = new ListViewItemComparer(1, _listViewContent.Sorting);
					_listViewContent.Items.AddRange(myItemList.ToArray());

					_listViewContent.ResumeLayout(false);
				}
				catch (SoapException ex)
				{
					Cursor = Cursors.Default;

					XmlElement myElement = ex.Detail["Message"];
					if (myElement != null)
						switch (myElement.InnerText)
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

							case "NoResult":
								_listViewContent.Items.Clear();
								SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
								break;

							default:
								MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
				}
				#endregion

				#region End transmission
				Cursor = Cursors.Default;

				// Postbearbeitung
				_listViewContent.Select();
				if (_listViewContent.Items.Count > 0)
				{
					_listViewContent.Items[0].Selected = true;
				}
				#endregion
			}
			catch (Exception ex)
			{
				_listViewContent.ResumeLayout(false);
				// 100829 identifies this method in the general error report.
				ShowGeneralError("100829", ex);
			}
		}
		#endregion

		#region New data, search for users
		/// <summary>
		/// Searches administration users by the criteria in searchFor; access is decided by a
		/// permission check rather than by a partner-type attribute.
		/// </summary>
		public void DataGetListOfUsers(SearchFor_ListOfUsers searchFor)
		{
			try
			{
				#region Transmission preparation
				// Check Information
				LogonInfo.PermissionReturnStruct permissionReturn = _currentLogonInfo.CheckPermission(12L);
				// Proceeds only when CheckPermission(12L) reports PermissionOk and
				// PermissionReaadWriteDelete equals 2 exactly; any other value, higher or lower,
				// shows the no-rights box.
				if ((!permissionReturn.PermissionOk) || (permissionReturn.PermissionReaadWriteDelete != 2L))
				{
					Cursor = Cursors.Default;
					MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				// The wait cursor is set only after the permission check passes, unlike the other
				// list methods, which set it before their check.
				Cursor = Cursors.WaitCursor;
				#endregion

				#region Transfer data
				try
				{
					// These two values are the partner filter sent to the service; a null type and
					// id 0 are sent only in the System-searching-System case below.
					WebReferenceNetHire.EnumBusinessPartnerTypes? myTypesSearch;
					long mylIdSearch;
					// Both sides of the non-short-circuit & are always evaluated; they are plain
					// comparisons, so the result is the same as with &&.
					if ((_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System)
						& (searchFor.businessPartnerType == WebReferenceItem.EnumBusinessPartnerTypes.System))
					{
						myTypesSearch = null;
						mylIdSearch = 0;
					}
					else
					{
						// The enum cast converts by underlying number from the WebReferenceItem
						// type to the WebReferenceNetHire type, so it relies on both enums giving
						// the same member the same value.
						myTypesSearch = (WebReferenceNetHire.EnumBusinessPartnerTypes)searchFor.businessPartnerType;
						mylIdSearch = searchFor.businessPartnerId;
					}

					// The remaining search fields from searchFor are forwarded unchanged, followed
					// by the session handle.
					AdmUserElement[] users = _currentLogonInfo.WsNh.GetListOfAdmUsers(
						myTypesSearch,
						mylIdSearch,
						searchFor.logon,
						searchFor.title,
						searchFor.userDefined1,
						searchFor.userDefined2,
						searchFor.userDefined3,
						searchFor.profileId,
						searchFor.searchDeletedFlag,
						searchFor.deletedFlag,
						searchFor.searchBlockedFlag,
						searchFor.blockedFlag,
						_currentLogonInfo.UniqueHandle);

					// List View
					List<ListViewItem> myItemList = new List<ListViewItem>();

					// Rows are ordered by Title here with the default string comparer, because the
					// view's sorter is cleared below and the view keeps insertion order; OrderBy
					// is stable, so users with equal titles keep the service's order.
					foreach (AdmUserElement row in users.ToList().OrderBy(x => x.Title))
					{
						string myFlags;
						// The two flags pick one of four resources: blocked and deleted gives
						// contentListBlockedClosedDeleted, blocked only contentListBlockedClosed,
						// deleted only contentListBlockedOpenDeleted, and neither
						// contentListBlockedOpen.
						if (row.BlockedFlag)      myFlags = _myResourceManager.GetString(row.DeletedFlag ? "contentListBlockedClosedDeleted" : "contentListBlockedClosed");
						else                      myFlags = _myResourceManager.GetString(row.DeletedFlag ? "contentListBlockedOpenDeleted" : "contentListBlockedOpen");

						// Columns are blank, title, logon, flag text, profile title and business
						// partner title; Tag holds the user Id.
						ListViewItem myItem = new ListViewItem(new[] { 
							"",
							row.Title,
							row.Logon,
							myFlags,
							row.ProfileTitle,
							row.BusinessPartnerTitle
						}, -1) { Tag = row.Id };

						// Deleted users stay in the list but are drawn in dim gray.
						if (row.DeletedFlag) myItem.ForeColor = System.Drawing.Color.DimGray;

						myItemList.Add(myItem);
					}

					// One user uses the singular title resource, any other count the plural one.
					switch (users.Length)
					{
						case 1:
							SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), users.Length, _myResourceManager.GetString("ObjectAdmUserTitle")), false);
							break;
						default:
							SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), users.Length, _myResourceManager.GetString("ObjectAdmUserTitlePlural")), false);
							break;
					}

					// List view
					_listViewContent.SuspendLayout();
					// Sorting and the sorter are both cleared so the view keeps the Title order
					// from OrderBy; _listViewSortColumn is left as it was.
					_listViewContent.Sorting = SortOrder.None;
					_listViewContent.ListViewItemSorter = null;
					_listViewContent.Items.Clear();
					_listViewContent.Items.AddRange(myItemList.ToArray());
					_listViewContent.ResumeLayout(false);
				}
				catch (SoapException ex)
				{
					Cursor = Cursors.Default;

					// The fault's Message text is read directly and mapped to one dialog per known
					// value.
					switch (ex.Detail["Message"].InnerText)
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

						case "NoResult":
							// NoResult also empties the view, so an earlier result does not linger
							// under a "none found" status.
							_listViewContent.Sorting = SortOrder.None;
							_listViewContent.Items.Clear();
							SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
							break;

						default:
							MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
					}
				}
				#endregion

				#region End transmission
				// Restores the cursor after success or a handled fault, then focuses the list
				// view.
				Cursor = Cursors.Default;

				// Postbearbeitung
				_listViewContent.Select();
				// Items is tested for null as well as for count before the first item is selected.
				if ((_listViewContent.Items != null) && (_listViewContent.Items.Count > 0))
				{
					_listViewContent.Items[0].Selected = true;
				}
				#endregion
			}
			catch (Exception ex)
			{
				_listViewContent.ResumeLayout(false);
				// 100830 identifies this method in the general error report.
				ShowGeneralError("100830", ex);
			}
		}
		#endregion
	}
}
