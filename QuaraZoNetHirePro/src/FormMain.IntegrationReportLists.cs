/*
 * Fills the form's shared main list view (_listViewContent) with one of six lists: franchise-giver
 * non-payment days, data integration elements, data integration adaptors, customer discounts,
 * security levels, or reports. Five methods fetch their rows from the NetHire web service through
 * _currentLogonInfo.WsNh and the session's UniqueHandle, and DataGetListOfReports reads from a
 * local ClassReport instead. Every method follows the same steps: build the rows off-screen, write
 * a found-count to the status bar, replace the list contents sorted ascending on column 1, then
 * focus the list and select its first row. Four methods refuse to load unless the logged-on
 * business partner type matches. Server faults arrive as SoapException and are turned into dialogs
 * or a "nothing found" status.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Attributes;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

namespace QuaraZo.NetHirePro
{
	public partial class FormMain
	{
		/// <summary>
		/// Loads the non-payment days for the logged-on franchise giver, using its own
		/// BusinessPartnerId, and lists title and date. Any other partner type gets a no-rights
		/// dialog and the list is left untouched.
		/// </summary>
		[NetHirePro.Attributes.NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
		public void DataGetListOfNonPaymentDays()
		{
			try
			{
				// The wait cursor stays until one of the explicit resets below; the outer catch
				// does not reset it.
				Cursor = Cursors.WaitCursor;

				// * Check rights aka BusinessPartnerType
				if (_currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.FranchiseGiver)
				{
					// The early return skips the cursor reset at the end of the method, so the
					// cursor is restored before the dialog opens.
					Cursor = Cursors.Default;
					MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				#region Webservice

				try
				{
					// The returned array is what the status-bar count below is based on.
					FranchiseGiverNonPaymentDayElement[] franchiseGiverNonPaymentDay = _currentLogonInfo.WsNh.GetListOfFranchiseGiverNonPaymentDays(_currentLogonInfo.BusinessPartnerId, false, _currentLogonInfo.UniqueHandle);

					// Rows are collected in a local list first, so the list view is touched only
					// once, in the AddRange call.
					List<ListViewItem> listViewItemArray = new List<ListViewItem>();
					foreach (FranchiseGiverNonPaymentDayElement franchiseGiverNonPaymentDayElement in franchiseGiverNonPaymentDay)
					{
						// Column 0 is left empty, leaving column 1 (title) and column 2 (date) as
						// the data columns. NonPaymentDay is a Windows file time that
						// DateTime.FromFileTime converts to local time, and only the short date is
						// shown. The -1 means no image, and Tag holds the server Id, which no
						// visible column shows.
						ListViewItem listViewItem = new ListViewItem(new[] { "", franchiseGiverNonPaymentDayElement.Title, DateTime.FromFileTime(franchiseGiverNonPaymentDayElement.NonPaymentDay).ToShortDateString() }, -1) { Tag = franchiseGiverNonPaymentDayElement.Id };
						listViewItemArray.Add(listViewItem);
					}

					// Only a count of exactly 1 uses the singular object title. Zero and two or
					// more use the plural, e.g. 3 results give "<found text> 3 <plural title>."
					// with a trailing period.
					if (franchiseGiverNonPaymentDay.Length == 1)
					{
						SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), franchiseGiverNonPaymentDay.Length, _myResourceManager.GetString("ObjectFranchiseGiverNonPaymentDayTitle")), false);
					}
					else
					{
						SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), franchiseGiverNonPaymentDay.Length, _myResourceManager.GetString("ObjectFranchiseGiverNonPaymentDayTitlePlural")), false);
					}
					// Sorting is switched off before Clear and the comparer is installed before
					// AddRange, so the new rows go straight into ascending order on column 1. Here
					// column 1 is the title, so the days are ordered by name, not by date.
					_listViewContent.SuspendLayout();
					_listViewContent.Sorting = SortOrder.None;
					_listViewContent.Items.Clear();
					// The sort column is stored in the shared field as well as passed to the
					// comparer, so the form's recorded sort state matches the order actually
					// applied.
					_listViewSortColumn = 1;
					_listViewContent.Sorting = SortOrder.Ascending;
					_listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
					_listViewContent.Items.AddRange(listViewItemArray.ToArray());
					_listViewContent.ResumeLayout(false);
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					Cursor = Cursors.Default;
					// The server's reason code is read from the Message child of the fault detail.
					// If there is no such element the indexer yields null, and the switch below is
					// skipped.
					System.Xml.XmlElement descriptionNode = ex.Detail["Message"];
					// With no Message element no dialog is shown, and the method carries on to the
					// final cursor reset and selection, with the list unchanged.
					if (descriptionNode != null)
					{
						// Each known reason code maps to its own pair of resource strings, and any
						// unrecognised code shows the generic unknown-error dialog.
						switch (descriptionNode.InnerText)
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
							// NoResult clears the list and is reported in the status bar and not
							// as a dialog.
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
				#endregion
				// This runs after both a successful load and a handled SoapException, so the
				// cursor is reset on both paths.
				Cursor = Cursors.Default;
				_listViewContent.Select();
				// After a NoResult the list is empty, so nothing is selected. Otherwise the first
				// row in sorted order, not the first one returned by the server, is selected.
				if (_listViewContent.Items.Count > 0)
				{
					_listViewContent.Items[0].Selected = true;
				}
			}
			catch (Exception ex)
			{
				// This balances the SuspendLayout above when the failure happened between it and
				// ResumeLayout. Any non-SOAP exception, including one raised while building rows,
				// ends up here.
				_listViewContent.ResumeLayout(false);
				ShowGeneralError("100851", ex);
			}
		}

		/// <summary>
		/// Lists the data integration elements for the logged-on partner, sending both its Id and
		/// its partner type as an int. No partner type check is made here, so every logon type can
		/// reach the service call.
		/// </summary>
		private void DataGetListOfDataIntegrationElements()
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				#region Webservice

				try
				{
					// The leading 0 and the false flag are passed as they stand; the session
					// handle always goes last, as in the other service calls.
					DataIntegrationElementElement[] dataIntegrationElement = _currentLogonInfo.WsNh.GetListOfDataIntegrationElements(0, _currentLogonInfo.BusinessPartnerId, (int)_currentLogonInfo.BusinessPartnerType, false, _currentLogonInfo.UniqueHandle);

					List<ListViewItem> listViewItemArray = new List<ListViewItem>();
					foreach (DataIntegrationElementElement dataIntegrationElement1 in dataIntegrationElement)
					{
						// The raw DataIntegrationElementType integer is cast to
						// EnumDataIntegrationElementTypes and looked up in the general resources
						// to get the display text. The columns are title, type text, adaptor title
						// and the next-run date (a file time shown as a short date), and the sort
						// on column 1 orders the rows by title.
						ListViewItem listViewItem = new ListViewItem(new[] { "", dataIntegrationElement1.Title, ClientUtility.GetDataIntegrationElementTypeTitle((EnumDataIntegrationElementTypes)dataIntegrationElement1.DataIntegrationElementType, _currentLogonInfo.GeneralResources), dataIntegrationElement1.DataIntegrationAdaptorTitle, DateTime.FromFileTime(dataIntegrationElement1.NextRunTimeStamp).ToShortDateString() }, -1) { Tag = dataIntegrationElement1.Id };
						listViewItemArray.Add(listViewItem);
					}

					if (dataIntegrationElement.Length == 1)
					{
						SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), dataIntegrationElement.Length, _myResourceManager.GetString("ObjectDataIntegrationElementTitle")), false);
					}
					else
					{
						SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), dataIntegrationElement.Length, _myResourceManager.GetString("ObjectDataIntegrationElementTitlePlural")), false);
					}
					_listViewContent.SuspendLayout();
					_listViewContent.Sorting = SortOrder.None;
					_listViewContent.Items.Clear();
					_listViewSortColumn = 1;
					_listViewContent.Sorting = SortOrder.Ascending;
					_listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
					_listViewContent.Items.AddRange(listViewItemArray.ToArray());
					_listViewContent.ResumeLayout(false);
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					Cursor = Cursors.Default;
					System.Xml.XmlElement descriptionNode = ex.Detail["Message"];
					if (descriptionNode != null)
					{
						switch (descriptionNode.InnerText)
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
				}
				#endregion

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
				ShowGeneralError("100852", exception);
			}
		}

		/// <summary>
		/// Loads the list of data integration adaptors and is only allowed for the System partner
		/// type. The rows show Number then Title, so the column-1 sort orders them by number as
		/// text.
		/// </summary>
		[NetHirePro.Attributes.NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
		private void DataGetListOfDataIntegrationAdapters()
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				// * Check rights aka BusinessPartnerType
				if (_currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.System)
				{
					Cursor = Cursors.Default;
					MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				#region Webservice

				try
				{
					// No partner Id is sent here, unlike the element and non-payment-day calls.
					DataIntegrationAdaptorElement[] dataIntegrationAdaptorElement = _currentLogonInfo.WsNh.GetListOfDataIntegrationAdaptors(0, false, _currentLogonInfo.UniqueHandle);

					List<ListViewItem> listViewItemArray = new List<ListViewItem>();
					foreach (DataIntegrationAdaptorElement dataIntegrationAdaptorElement1 in dataIntegrationAdaptorElement)
					{
						// Number is a string column, so the ListViewItemComparer receives text and
						// ordering depends on how it compares it.
						ListViewItem listViewItem = new ListViewItem(new[] { "", dataIntegrationAdaptorElement1.Number, dataIntegrationAdaptorElement1.Title }, -1) { Tag = dataIntegrationAdaptorElement1.Id };
						listViewItemArray.Add(listViewItem);
					}

					if (dataIntegrationAdaptorElement.Length == 1)
					{
						SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), dataIntegrationAdaptorElement.Length, _myResourceManager.GetString("ObjectDataIntegrationAdaptorTitle")), false);
					}
					else
					{
						SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), dataIntegrationAdaptorElement.Length, _myResourceManager.GetString("ObjectDataIntegrationAdaptorTitlePlural")), false);
					}
					_listViewContent.SuspendLayout();
					_listViewContent.Sorting = SortOrder.None;
					_listViewContent.Items.Clear();
					_listViewSortColumn = 1;
					_listViewContent.Sorting = SortOrder.Ascending;
					_listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
					_listViewContent.Items.AddRange(listViewItemArray.ToArray());
					_listViewContent.ResumeLayout(false);
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					Cursor = Cursors.Default;
					System.Xml.XmlElement descriptionNode = ex.Detail["Message"];
					if (descriptionNode != null)
					{
						switch (descriptionNode.InnerText)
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
				}
				#endregion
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
				ShowGeneralError("100853", exception);
			}
		}

		/// <summary>
		/// Lists the customers that have discounts and is allowed for both Renter and
		/// RenterOrganisation, matching the two attributes. Rows are keyed by customer, not by any
		/// discount record.
		/// </summary>
		[NetHirePro.Attributes.NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.RenterOrganisation)]
		[NetHirePro.Attributes.NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
		public void DataGetListOfCustomerDiscounts()
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				// * Check rights aka BusinessPartnerType
				if (_currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Renter && _currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.RenterOrganisation)
				{
					// The check uses && on two inequalities, so it rejects only when the partner
					// is neither Renter nor RenterOrganisation.
					Cursor = Cursors.Default;
					MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				#region Webservice

				try
				{
					// Here the partner type comes before the partner Id, the reverse of the data
					// integration element call.
					CustomerDiscountStruct[] customerDiscountStruct = _currentLogonInfo.WsNh.GetListOfCustomerDiscounts((int)_currentLogonInfo.BusinessPartnerType, _currentLogonInfo.BusinessPartnerId, _currentLogonInfo.UniqueHandle);

					List<ListViewItem> listViewItemArray = new List<ListViewItem>();
					foreach (CustomerDiscountStruct customerDiscountStruct1 in customerDiscountStruct)
					{
						// Tag holds CustomerId, so a row points back to the customer. Column 1 is
						// the customer number, which the rows are sorted on.
						ListViewItem listViewItem = new ListViewItem(new[] { "", customerDiscountStruct1.CustomerNumber, customerDiscountStruct1.CustomerTitle }, -1) { Tag = customerDiscountStruct1.CustomerId };
						listViewItemArray.Add(listViewItem);
					}

					if (customerDiscountStruct.Length == 1)
					{
						SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), customerDiscountStruct.Length, _myResourceManager.GetString("ObjectCustomerDiscountTitle")), false);
					}
					else
					{
						SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), customerDiscountStruct.Length, _myResourceManager.GetString("ObjectCustomerDiscountTitlePlural")), false);
					}
					_listViewContent.SuspendLayout();
					_listViewContent.Sorting = SortOrder.None;
					_listViewContent.Items.Clear();
					_listViewSortColumn = 1;
					_listViewContent.Sorting = SortOrder.Ascending;
					_listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
					_listViewContent.Items.AddRange(listViewItemArray.ToArray());
					_listViewContent.ResumeLayout(false);
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					Cursor = Cursors.Default;
					System.Xml.XmlElement descriptionNode = ex.Detail["Message"];
					if (descriptionNode != null)
					{
						switch (descriptionNode.InnerText)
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
							// Unlike the other lists, NoResult here only sets the status bar and
							// does not clear the list. Rows from the previously shown list stay
							// visible, and the first of them is selected below.
							case "NoResult":
								SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
								break;
							default:
								MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
					}
				}

				#endregion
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

				ShowGeneralError("100854", exception);
			}
		}

		/// <summary>
		/// Loads all security levels for the System partner type, showing Number and Title with the
		/// Id in Tag.
		/// </summary>
		[NetHirePro.Attributes.NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
		public void DataGetListOfSecurityLevels()
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				// * Check rights aka BusinessPartnerType
				if (_currentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.System)
				{
					Cursor = Cursors.Default;
					MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				#region Webservice

				try
				{
					// The request uses empty Number and Title strings and MaxElements 0, and the
					// values are sent exactly as shown.
					SecurityLevelInput securityLevelInput = new SecurityLevelInput { Number = "", Title = "", MaxElements = 0 };
					// The select flags set are exactly Id, Number and Title, the three values this
					// method reads from each result.
					SecurityLevelInputSelect securityLevelInputSelect = new SecurityLevelInputSelect { Id = true, Number = true, Title = true };

					// Unlike the other calls, this one takes an input object and a selection
					// object instead of separate scalar arguments.
					SecurityLevelOutput[] securityLevelOutput = _currentLogonInfo.WsNh.GetListOfSecurityLevels(securityLevelInput, securityLevelInputSelect, _currentLogonInfo.UniqueHandle);

					List<ListViewItem> listViewItemArray = new List<ListViewItem>();
					foreach (SecurityLevelOutput securityLevelOutput1 in securityLevelOutput)
					{
						ListViewItem listViewItem = new ListViewItem(new[] { "", securityLevelOutput1.Number, securityLevelOutput1.Title }, -1) { Tag = securityLevelOutput1.Id };
						listViewItemArray.Add(listViewItem);
					}

					if (securityLevelOutput.Length == 1)
					{
						SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), securityLevelOutput.Length, _myResourceManager.GetString("ObjectSecurityLevelTitle")), false);
					}
					else
					{
						SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), securityLevelOutput.Length, _myResourceManager.GetString("ObjectSecurityLevelTitlePlural")), false);
					}
					_listViewContent.SuspendLayout();
					_listViewContent.Sorting = SortOrder.None;
					_listViewContent.Items.Clear();
					_listViewSortColumn = 1;
					_listViewContent.Sorting = SortOrder.Ascending;
					_listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
					_listViewContent.Items.AddRange(listViewItemArray.ToArray());
					_listViewContent.ResumeLayout(false);
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					Cursor = Cursors.Default;
					System.Xml.XmlElement descriptionNode = ex.Detail["Message"];
					if (descriptionNode != null)
					{
						switch (descriptionNode.InnerText)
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
				}
				#endregion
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
				ShowGeneralError("100855", exception);
			}
		}

		/// <summary>
		/// Lists the reports of one group from a local ClassReport, not from the web service, so
		/// there is no SoapException handling and no partner type check. The renterId argument is
		/// not read anywhere in this method.
		/// </summary>
		public void DataGetListOfReports(long renterId, string reportGroup)
		{
			try
			{
				long selectedReportGroup;
				// The group name maps to a number: Orders 1, Items 2, Customers 3, Finance 4, Misc
				// 5, and All 0. The match is case sensitive, so "orders" or a null value falls to
				// the default.
				switch (reportGroup)
				{
					case "Orders":
						selectedReportGroup = 1;
						break;
					case "Items":
						selectedReportGroup = 2;
						break;
					case "Customers":
						selectedReportGroup = 3;
						break;
					case "Finance":
						selectedReportGroup = 4;
						break;
					case "Misc":
						selectedReportGroup = 5;
						break;
					case "All":
						selectedReportGroup = 0;
						break;
					// Any unmatched name, null included, becomes 0, the same value as "All".
					default:
						selectedReportGroup = 0;
						break;
				}

				// A new ClassReport is created on every call, and its list is filtered by the
				// group number worked out above.
				var cl = new NetHirePro.Forms.Finance.ReportSelection.ClassReport();
				var reports = cl.GetListOfReports(selectedReportGroup);
				List<ListViewItem> listViewItemArray = new List<ListViewItem>();
				foreach (var report in reports)
				{
					// Columns are number, title, description and the business partner title for
					// the report's partner type. The image index given in the initializer replaces
					// the -1 given to the constructor, so every report row shows the report icon.
					ListViewItem listViewItem = new ListViewItem(new[] { "", report.Number, report.Title, report.Description, ClientUtility.GetBusinessPartnerTitle_Item(report.BusinessPartnerType, _currentLogonInfo.GeneralResources) }, -1) {Tag = report.Id, ImageIndex = (int) ListViewIcons.Report};
					listViewItemArray.Add(listViewItem);
				}

				// The count comes from the built rows and always uses the plural title, so a
				// single report reads "<found text> 1 <plural title>.".
				SetResultsInStatusBar(string.Format("{0} {1} {2}.", _myResourceManager.GetString("messageSearchNumbersFound"), listViewItemArray.Count, _myResourceManager.GetString("ObjectReportTitlePlural")), false);

				_listViewContent.SuspendLayout();
				_listViewContent.Sorting = SortOrder.None;
				_listViewContent.Items.Clear();
				_listViewSortColumn = 1;
				_listViewContent.Sorting = SortOrder.Ascending;
				_listViewContent.ListViewItemSorter = new ListViewItemComparer(_listViewSortColumn, _listViewContent.Sorting);
				_listViewContent.Items.AddRange(listViewItemArray.ToArray());
				_listViewContent.ResumeLayout(false);

				// No wait cursor is set at the start of this method, so this reset only restores
				// whatever cursor a caller left in place.
				Cursor = Cursors.Default;
				_listViewContent.Select();
				if (_listViewContent.Items.Count > 0)
				{
					_listViewContent.Items[0].Selected = true;
				}
			}
			catch (Exception ex)
			{
				// This also catches failures from ClassReport itself, such as while building the
				// report list, before the list view is touched.
				_listViewContent.ResumeLayout(false);

				ShowGeneralError("100856", ex);
			}
		}
	}
}
