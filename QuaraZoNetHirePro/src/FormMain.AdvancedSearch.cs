/*
 * Runs the main form's advanced search and maps the Enter key onto the search buttons.
 * ButtonSearchAdvancedClick branches on the current list view type. It scans that view's
 * advanced-search panel, matching child controls by Name, and turns combo-box indexes into flag
 * sets. It then passes a single request object to the matching DataGetListOf method. The order,
 * customer, master item and case branches reset their last sort column index to -1 before loading.
 * Each key-down handler clicks a search button when Enter is pressed, and every handler reports
 * exceptions through ShowGeneralError with its own code.
 */
using System;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using System.Linq;
using EnumOrderTypes = QuaraZo.NetHirePro.Enums.Server.EnumOrderTypes;

namespace QuaraZo.NetHirePro
{
	/// <summary>
	/// "FormMain"
	/// </summary>
	public partial class FormMain : Form
	{
		#region Event Handlers

		/// <summary>
		/// Builds one search request from whichever advanced-search panel belongs to _listViewType
		/// and hands it to the loader for that view. Anything thrown in any branch, including a
		/// failed control cast, is caught at the bottom and shown as error 100127.
		/// </summary>
		private void ButtonSearchAdvancedClick(object sender, EventArgs e)
		{
			try
			{
				// Only the Orders, Customers, ItemMasters, MessageCases, MessageCasesUpcomming,
				// Invoices and Users cases issue a request. ItemObjects, ItemTreeStructure,
				// MessageMails and MessageTasks break at once, and any other view type matches no
				// case, so the click does nothing for them.
				switch (_listViewType)
				{
					#region Orders

					case EnumListViewTypes.Orders:
						{
							// Mode
							_orderLastSortColumnIndex = -1;

							// Parameters
							string textboxOrderNumber = "";
							// Each field starts as an empty string or a neutral number. If the
							// panel lacks a control with the expected name, that default is what
							// gets sent.
							string textboxOrderCustomerNumber = "";
							string textboxOrderCustomerTitle = "";
							string textboxOrderItem = "";
							string textboxOrderRequisitionNumber = "";

							bool checkBoxOrderPeriod = false;
							long dateTimePickerOrderStart = 0;
							long dateTimePickerOrderEnd = 0;
							// -1 stands for "nothing read". If the combo box is missing or has no
							// selection, the flag switch below takes its default branch.
							int comboBoxOrderSearchAmong = -1;
							// Controls are matched by their Name text, not by reference, so
							// renaming a control in the designer silently drops it from the
							// search. A control with a listed name but the wrong type makes the
							// cast throw.
							foreach (Control control in _panelAdvancedSearchOrders.Controls)
							{
								switch (control.Name)
								{
									case "textboxOrderNumber":
										textboxOrderNumber = control.Text.Trim();
										break;
									case "textboxOrderCustomerNumber":
										textboxOrderCustomerNumber = control.Text.Trim();
										break;
									case "textboxOrderCustomerTitle":
										textboxOrderCustomerTitle = control.Text.Trim();
										break;
									case "textboxOrderItem":
										textboxOrderItem = control.Text.Trim();
										break;
									case "textboxOrderRequisitionNumber":
										textboxOrderRequisitionNumber = control.Text.Trim();
										break;
									case "checkBoxOrderPeriod":
										var checkBox = (CheckBox)control;
										checkBoxOrderPeriod = checkBox.Checked;
										break;
									case "dateTimePickerOrderStart":
										var dateTimePicker0 = (DateTimePicker)control;
										// The picker value is cut to midnight with Date before
										// conversion to a Windows file time. The ClientUtility
										// helper's result then becomes the start bound; the end
										// picker goes through the matching day-end helper.
										dateTimePickerOrderStart = ClientUtility.TimeStampStripToDayStart(dateTimePicker0.Value.Date.ToFileTime());
										break;
									case "dateTimePickerOrderEnd":
										var dateTimePicker1 = (DateTimePicker)control;
										dateTimePickerOrderEnd = ClientUtility.TimeStampStripToDayEnd(dateTimePicker1.Value.Date.ToFileTime());
										break;
									case "comboBoxOrderSearchAmong":
										var comboBox = (ComboBox)control;
										comboBoxOrderSearchAmong = comboBox.SelectedIndex;
										break;
								}
							}
							// The pickers are read whether or not the period box is ticked.
							// Zeroing both bounds here makes an unticked box send periodStart = 0
							// and periodEnd = 0, whatever dates the pickers show.
							if (!checkBoxOrderPeriod)
							{
								dateTimePickerOrderStart = 0;
								dateTimePickerOrderEnd = 0;
							}

							//	Condition
							bool openFlag;
							bool closedFlag;
							bool removedFlag;
							bool deletedFlag;
							// The local names cross over in the request: openFlag is sent as
							// searchClosedFlag and removedFlag as searchDeletedFlag. For example,
							// index 1 sends searchClosedFlag = true, closedFlag = true,
							// searchDeletedFlag = true and deletedFlag = false. Index -1 or any
							// index above 2 sends all four as false.
							switch (comboBoxOrderSearchAmong)
							{
								case 0:
									// Only active
									openFlag = true;
									closedFlag = false;
									removedFlag = true;
									deletedFlag = false;
									break;
								case 1:
									// Only closed
									openFlag = true;
									closedFlag = true;
									removedFlag = true;
									deletedFlag = false;
									break;
								case 2:
									// Only removed
									removedFlag = true;
									deletedFlag = true;
									openFlag = false;
									closedFlag = false;
									break;
								default:
									// All
									closedFlag = false;
									openFlag = false;
									deletedFlag = false;
									removedFlag = false;
									break;
							}
							// Data
							DataGetListOfOrders(new SearchFor_ListOfOrders
								{
									businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes) _currentLogonInfo.BusinessPartnerType,
									businessPartnerId = _currentLogonInfo.BusinessPartnerId,
									customerId = 0,
									orderNumber = textboxOrderNumber,
									customerNumber = textboxOrderCustomerNumber,
									customerName = textboxOrderCustomerTitle,
									itemObjectNumber = textboxOrderItem,
									itemObjectTitle = "",
									requisitionNumber = textboxOrderRequisitionNumber,
									periodStart = dateTimePickerOrderStart,
									periodEnd = dateTimePickerOrderEnd,
									created = 0,
									deletedFlag = deletedFlag,
									searchDeletedFlag = removedFlag,
									closedFlag = closedFlag,
									searchClosedFlag = openFlag,
									renterPartnerId = 0,
									searchPartnersFlag = true,
									searchOnlyInPartnersFlag = false,
									renterPartnerRequisitionNumber = "",
									orderType = EnumOrderTypes.Default,
									externalNumber = "",
									statusType = -1,
									expiredTimeStamp = 0,
									transportSupplierTitle = "",
									maxElements = EnumMaxNumberOfListElements.General
								});
						}
						break;

					#endregion

					#region Customers

					case EnumListViewTypes.Customers:
						{
							// Mode
							_customerLastSortColumnIndex = -1;

							// Parameters
							string textboxCustomerNumber = "";
							string textboxCustomerTitle = "";
							string textboxCustomerAttention = "";
							string textboxCustomerPhone = "";
							string textboxCustomerZipcode = "";
							string textboxCustomerCity = "";
							string textboxCustomerAddress = "";
							// Starts at -1 so that a missing or unselected combo box lands in the
							// default branch of the flag switch.
							int comboBoxCustomerSearchAmong = -1;
							foreach (Control control in _panelAdvancedSearchCustomers.Controls)
							{
								switch (control.Name)
								{
									case "textboxCustomerNumber":
										textboxCustomerNumber = control.Text.Trim();
										break;
									case "textboxCustomerTitle":
										textboxCustomerTitle = control.Text.Trim();
										break;
									case "textboxCustomerAttention":
										textboxCustomerAttention = control.Text.Trim();
										break;
									case "textboxCustomerPhone":
										textboxCustomerPhone = control.Text.Trim();
										break;
									case "textboxCustomerZipcode":
										textboxCustomerZipcode = control.Text.Trim();
										break;
									case "textboxCustomerCity":
										textboxCustomerCity = control.Text.Trim();
										break;
									case "textboxCustomerAddress":
										textboxCustomerAddress = control.Text.Trim();
										break;
									case "comboBoxCustomerSearchAmong":
										var comboBox = (ComboBox)control;
										comboBoxCustomerSearchAmong = comboBox.SelectedIndex;
										break;
								}
							}

							//	Condition
							bool searchBlockedFlag;
							bool searchHiddenFlag;
							bool searchDeletedFlag;
							// Each index sets at most one of the three search flags. Index 0 and
							// the default branch send the same all-false set, so "Only active" and
							// no selection produce identical requests. Index 2, for example, sends
							// only searchHiddenFlag = true.
							switch (comboBoxCustomerSearchAmong)
							{
								case 0:
									// Only active
									searchBlockedFlag = false;
									searchHiddenFlag = false;
									searchDeletedFlag = false;
									break;
								case 1:
									// Only blocked
									searchBlockedFlag = true;
									searchHiddenFlag = false;
									searchDeletedFlag = false;
									break;
								case 2:
									// Only hidden
									searchBlockedFlag = false;
									searchHiddenFlag = true;
									searchDeletedFlag = false;
									break;
								case 3:
									// Only removed
									searchBlockedFlag = false;
									searchHiddenFlag = false;
									searchDeletedFlag = true;
									break;
								default:
									searchBlockedFlag = false;
									searchHiddenFlag = false;
									searchDeletedFlag = false;
									break;
							}
							// Data
							DataGetListOfCustomers(new SearchFor_ListOfCustomers
								{
									number = textboxCustomerNumber,
									title = textboxCustomerTitle,
									contact = textboxCustomerAttention,
									phone = textboxCustomerPhone,
									address = textboxCustomerAddress,
									city = textboxCustomerCity,
									zipcode = textboxCustomerZipcode,
									searchHiddenFlag = searchHiddenFlag,
									searchBlockedFlag = searchBlockedFlag,
									searchDeletedFlag = searchDeletedFlag,
									searchCreditMaxFlag = false
								});
						}
						break;

					#endregion

					#region Master items

					case EnumListViewTypes.ItemMasters:
						{
							// Mode
							_itemMasterLastSortColumnIndex = -1;

							// Parameters
							string textboxMasterItemNumber = "";
							string textboxMasterItemTitle = "";
							string textboxMasterItemSubTitle = "";
							string textboxMasterItemDescription = "";
							string textboxMasterItemItemGroup = "";
							string textboxMasterItemItemParts = "";
							string textboxMasterItemAccessories = "";

							// Both is the fallback when the combo box is missing or its index is
							// outside 0 to 3.
							var comboBoxvMasterItemSearchAmong = EnumSearchItemTypes.Both;

							bool searchDeleted = false;

							foreach (Control control in _panelAdvancedSearchMasterItems.Controls)
							{
								switch (control.Name)
								{
									case "textboxMasterItemNumber":
										textboxMasterItemNumber = control.Text.Trim();
										break;
									case "textboxMasterItemTitle":
										textboxMasterItemTitle = control.Text.Trim();
										break;
									case "textboxMasterItemSubTitle":
										textboxMasterItemSubTitle = control.Text.Trim();
										break;
									case "textboxMasterItemDescription":
										textboxMasterItemDescription = control.Text.Trim();
										break;
									case "textboxMasterItemItemGroup":
										textboxMasterItemItemGroup = control.Text.Trim();
										break;
									case "textboxMasterItemAccessories":
										textboxMasterItemAccessories = control.Text.Trim();
										break;
									case "textboxMasterItemItemParts":
										textboxMasterItemItemParts = control.Text.Trim();
										break;
									// Indexes 0 and 3 both send EnumSearchItemTypes.Both. Index 3
									// also turns on searchDeleted, which is the only way that flag
									// becomes true.
									case "comboBoxMasterItemSearchAmong":

										var comboBox = (ComboBox)control;
										switch (comboBox.SelectedIndex)
										{
											case 0:
												comboBoxvMasterItemSearchAmong = EnumSearchItemTypes.Both;
												break;
											case 1:
												comboBoxvMasterItemSearchAmong = EnumSearchItemTypes.Rent;
												break;
											case 2:
												comboBoxvMasterItemSearchAmong = EnumSearchItemTypes.Sale;
												break;
											case 3:
												comboBoxvMasterItemSearchAmong = EnumSearchItemTypes.Both;
												searchDeleted = true;
												break;
										}
										break;
								}
							}

							// Only a logon whose partner type is Renter narrows master items to
							// its own partner id. Every other partner type sends renterId = 0.
							long renterId = 0;
							if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
							{
								renterId = _currentLogonInfo.BusinessPartnerId;
							}
							DataGetListOfMasterItems(new SearchFor_ListOfMasterItems
								{
									renterId = renterId,
									itemNumber = textboxMasterItemNumber,
									itemTitle = textboxMasterItemTitle,
									itemSubTitle = textboxMasterItemSubTitle,
									description = textboxMasterItemDescription,
									itemGroupTitle = textboxMasterItemItemGroup,
									itemPartTitle = textboxMasterItemItemParts,
									itemAccessoryTitle = textboxMasterItemAccessories,
									searchDeletedFlag = searchDeleted,
									searchItemTypes = comboBoxvMasterItemSearchAmong
								});
						}
						break;

					#endregion

					#region Cases

					case EnumListViewTypes.MessageCases:
						{
							// Mode
							_messageCaseLastSortColumnIndex = -1;

							// Parameters
							string textboxCaseNumber = "";
							string textboxCaseTitle = "";
							// Stays null unless the service-group checkbox is ticked and at least
							// one group id could be mapped.
							long[] serviceGroupIdArray = null;
							int comboBoxCasesSearchAmong = -1;
							bool checkBoxCases1 = false;

							foreach (Control control in _panelAdvancedSearchCases.Controls)
							{
								switch (control.Name)
								{
									case "textboxCaseNumber":
										textboxCaseNumber = control.Text.Trim();
										break;
									case "textboxCaseTitle":
										textboxCaseTitle = control.Text.Trim();
										break;
									case "checkBoxCases1":
										var checkBox = (CheckBox)control;
										checkBoxCases1 = checkBox.Checked;
										break;
									case "comboBoxCasesSearchAmong":
										var comboBox = (ComboBox)control;
										comboBoxCasesSearchAmong = comboBox.SelectedIndex;
										break;
								}
							}
							// This second pass over the controls runs only after the first loop
							// has finished. By then checkBoxCases1 is known no matter where the
							// checked list box sits in the Controls collection.
							if (checkBoxCases1)
							{
								foreach (Control control in _panelAdvancedSearchCases.Controls)
								{
									string myName = control.Name;
									switch (myName)
									{
										case "checkedListBoxCases1":
											// Fetches the service group list on every search. Each
											// checked row position is mapped to the element at the
											// same position in that array, so the list box rows
											// must be in the same order as the array. Example:
											// checked indices {0, 2} over groups with ids [5, 8,
											// 9] give [5, 9].
											ServiceGroupElement[] listOfServiceGroupsSimple = DataGetListOfServiceGroupsSimple();
											var checkedListBox = (CheckedListBox)control;
											serviceGroupIdArray = new long[checkedListBox.CheckedIndices.Count];
											// Any exception while mapping, such as a checked index
											// past the end of the fetched array, drops the whole
											// group filter to null instead of sending a partial
											// array.
											try
											{
												for (int i = 0; i < checkedListBox.CheckedIndices.Count; i++)
												{
													serviceGroupIdArray[i] = listOfServiceGroupsSimple[checkedListBox.CheckedIndices[i]].Id;
												}
											}
											catch
											{
												serviceGroupIdArray = null;
											}
											// An empty selection is also turned into null, so the
											// request never carries a zero-length array.
											if (serviceGroupIdArray != null)
											{
												if (serviceGroupIdArray.Length == 0)
												{
													serviceGroupIdArray = null;
												}
											}
											break;
									}
								}
							}

							EnumMessageCaseTypes messageCaseTypes;
							bool searchActiveFlag;
							bool searchClosedFlag;
							// Indexes 0 to 3 search active cases and indexes 4 to 7 search closed
							// cases, cycling through Service, Repair, General and "All". Index 8
							// and the default send both flags false. "All" is sent as the enum
							// cast of -1. Example: index 5 sends type Repair, searchActiveFlag =
							// false and searchClosedFlag = true.
							switch (comboBoxCasesSearchAmong)
							{
								case 0:
									//	0:"Service" Active
									messageCaseTypes = EnumMessageCaseTypes.Service;
									searchActiveFlag = true;
									searchClosedFlag = false;
									break;
								case 1:
									//	1:"Repair" Active
									messageCaseTypes = EnumMessageCaseTypes.Repair;
									searchActiveFlag = true;
									searchClosedFlag = false;
									break;
								case 2:
									//	2:"General" Active
									messageCaseTypes = EnumMessageCaseTypes.General;
									searchActiveFlag = true;
									searchClosedFlag = false;
									break;
								case 3:
									//	3:"All" Active
									messageCaseTypes = (EnumMessageCaseTypes)(-1); // All
									searchActiveFlag = true;
									searchClosedFlag = false;
									break;
								case 4:
									//	4:"Service" Nonactive
									messageCaseTypes = EnumMessageCaseTypes.Service;
									searchActiveFlag = false;
									searchClosedFlag = true;
									break;
								case 5:
									//	5:"Repair" Nonactive
									messageCaseTypes = EnumMessageCaseTypes.Repair;
									searchActiveFlag = false;
									searchClosedFlag = true;
									break;
								case 6:
									//	6:"General" Non active
									messageCaseTypes = EnumMessageCaseTypes.General;
									searchActiveFlag = false;
									searchClosedFlag = true;
									break;
								case 7:
									//	7:"All" Nonactive
									messageCaseTypes = (EnumMessageCaseTypes)(-1); // All
									searchActiveFlag = false;
									searchClosedFlag = true;
									break;
								case 8:
									//	8:"All"
									messageCaseTypes = (EnumMessageCaseTypes)(-1); // All
									searchActiveFlag = false;
									searchClosedFlag = false;
									break;
								default:
									messageCaseTypes = (EnumMessageCaseTypes)(-1); // All
									searchActiveFlag = false;
									searchClosedFlag = false;
									break;
							}
							// Data
							DataGetListOfMessageCases(new SearchFor_ListOfMessageCases
								{
									messageCaseNumber = textboxCaseNumber,
									messageCaseTitle = textboxCaseTitle,
									itemObjectNumber = "",
									itemObjectTitle = "",
									type = messageCaseTypes,
									serviceGroupIds = serviceGroupIdArray,
									searchActiveFlag = searchActiveFlag,
									searchClosedFlag = searchClosedFlag,
									searchPrintedFlag = false,
									printedFlag = false
								});
						}
						break;

					#endregion

					#region Cases upcomming

					case EnumListViewTypes.MessageCasesUpcomming:
						{
							// Mode
							_messageCaseUpcommingLastSortColumnIndex = -1;

							// Parameters
							EnumServiceControlTypes serviceControlType = (EnumServiceControlTypes)(-1);
							long[] serviceGroupIdArray = null;
							long periodStartTimeStamp = 0;
							long periodEndTimeStamp = 0;
							// Stays 0 unless the third checkbox is ticked and its text parses.
							decimal limitReachedPercentage = 0.0M;

							bool checkBoxCasesUpcomming1 = false;
							bool checkBoxCasesUpcomming2 = false;
							bool checkBoxCasesUpcomming3 = false;
							foreach (Control control in _panelAdvancedSearchCasesUpcomming.Controls)
							{
								switch (control.Name)
								{
									case "checkBoxCasesUpcomming1":
										var checkBox0 = (CheckBox)control;
										checkBoxCasesUpcomming1 = checkBox0.Checked;
										break;
									case "checkBoxCasesUpcomming2":
										var checkBox1 = (CheckBox)control;
										checkBoxCasesUpcomming2 = checkBox1.Checked;
										break;
									case "checkBoxCasesUpcomming3":
										var checkBox2 = (CheckBox)control;
										checkBoxCasesUpcomming3 = checkBox2.Checked;
										break;
								}
							}
							// The three checkboxes each enable one filter: service groups, the
							// period, and the limit percentage. Their states are read in the first
							// loop so that the later passes know which controls to read.
							if (checkBoxCasesUpcomming1)
							{
								foreach (Control control in _panelAdvancedSearchCasesUpcomming.Controls)
								{
									string myName = control.Name;
									switch (myName)
									{
										case "checkedListBoxCasesUpcomming1":
											// Uses the same position-based mapping, exception
											// fallback and empty-to-null rule as the cases branch.
											ServiceGroupElement[] listOfServiceGroupsSimple = DataGetListOfServiceGroupsSimple();
											var checkedListBox = (CheckedListBox)control;
											serviceGroupIdArray = new long[checkedListBox.CheckedIndices.Count];
											try
											{
												for (int i = 0; i < checkedListBox.CheckedIndices.Count; i++)
												{
													serviceGroupIdArray[i] = listOfServiceGroupsSimple[checkedListBox.CheckedIndices[i]].Id;
												}
											}
											catch
											{
												serviceGroupIdArray = null;
											}
											if (serviceGroupIdArray != null)
											{
												if (serviceGroupIdArray.Length == 0)
												{
													serviceGroupIdArray = null;
												}
											}
											break;
									}
								}
							}
							if (checkBoxCasesUpcomming2)
							{
								foreach (Control control in _panelAdvancedSearchCasesUpcomming.Controls)
								{
									switch (control.Name)
									{
										case "dateTimePickerCasesUpcommingStart":
											var dateTimePicker0 = (DateTimePicker)control;
											// Unlike the order and invoice branches, the picker
											// value is converted without .Date, so its time of day
											// reaches the day-start and day-end helpers.
											periodStartTimeStamp = ClientUtility.TimeStampStripToDayStart(dateTimePicker0.Value.ToFileTime());
											break;
										case "dateTimePickerCasesUpcommingEnd":
											var dateTimePicker1 = (DateTimePicker)control;
											periodEndTimeStamp = ClientUtility.TimeStampStripToDayEnd(dateTimePicker1.Value.ToFileTime());
											break;
									}
								}
							}
							if (checkBoxCasesUpcomming3)
							{
								// Every control named "textboxCasesUpcomming" is cast to TextBox,
								// so a control of another type with that name throws here. If
								// several match, the last one parsed wins.
								foreach (TextBox textBox in _panelAdvancedSearchCasesUpcomming.Controls.Cast<Control>()
									.Where(myControl => myControl.Name == "textboxCasesUpcomming").Cast<TextBox>())
								{
									try
									{
										// decimal.Parse uses the current culture. Empty or
										// unparsable text, such as "abc", is caught and leaves
										// 0.0M.
										limitReachedPercentage = decimal.Parse(textBox.Text.Trim());
									}
									catch
									{
										limitReachedPercentage = 0.0M;
									}
								}
							}
							// Index 0 selects Period and index 1 selects Use. Any other index,
							// including -1 for no selection, sends the -1 enum value.
							foreach (ComboBox comboBox in _panelAdvancedSearchCasesUpcomming.Controls.Cast<Control>()
								.Where(myControl => myControl.Name == "comboBoxCasesUpcommingSearchAmong").Cast<ComboBox>())
							{
								switch (comboBox.SelectedIndex)
								{
									case 0:
										serviceControlType = EnumServiceControlTypes.Period;
										break;
									case 1:
										serviceControlType = EnumServiceControlTypes.Use;
										break;
									default:
										serviceControlType = (EnumServiceControlTypes)(-1);
										break;
								}
							}
							DataGetListOfMessageCasesUpcomming(new SearchFor_ListOfMessageCasesUpcomming
								{
									serviceControlType = serviceControlType,
									serviceGroupIds = serviceGroupIdArray,
									periodStartTimeStamp = periodStartTimeStamp,
									periodEndTimeStamp = periodEndTimeStamp,
									limitReachedPercentage = limitReachedPercentage
								});
						}
						break;

					#endregion

					#region Invoices

					// This branch does not reset a sort column index before loading.
					case EnumListViewTypes.Invoices:
						{
							// Parameters
							string textboxInvoiceCustomerNumber = "";
							string textboxInvoiceCustomerTitle = "";
							string textboxInvoiceItemNumber = "";
							string textboxInvoiceItemTitle = "";
							string textboxInvoiceTransportTitle = "";
							string textboxInvoiceTransportAddress = "";
							string textboxInvoiceNumberFrom = "";
							string textboxInvoiceNumberTo = "";

							// As with orders, the period flag decides whether the picker values
							// below are sent or replaced with zero.
							bool checkBoxInvoicePeriod = false;
							long dateTimePickerInvoiceStart = 0;
							long dateTimePickerInvoiceEnd = 0;

							foreach (Control control in _panelAdvancedSearchInvoices.Controls)
							{
								switch (control.Name)
								{
									case "textboxInvoiceCustomerNumber":
										textboxInvoiceCustomerNumber = control.Text.Trim();
										break;
									case "textboxInvoiceCustomerTitle":
										textboxInvoiceCustomerTitle = control.Text.Trim();
										break;
									case "textboxInvoiceItemNumber":
										textboxInvoiceItemNumber = control.Text.Trim();
										break;
									case "textboxInvoiceItemTitle":
										textboxInvoiceItemTitle = control.Text.Trim();
										break;
									case "textboxInvoiceTransportTitle":
										textboxInvoiceTransportTitle = control.Text.Trim();
										break;
									case "textboxInvoiceTransportAddress":
										textboxInvoiceTransportAddress = control.Text.Trim();
										break;
									case "textboxInvoiceNumberFrom":
										textboxInvoiceNumberFrom = control.Text.Trim();
										break;
									case "textboxInvoiceNumberTo":
										textboxInvoiceNumberTo = control.Text.Trim();
										break;
									case "checkBoxInvoicePeriod":
										var checkBox = (CheckBox)control;
										checkBoxInvoicePeriod = checkBox.Checked;
										break;
									case "dateTimePickerInvoiceStart":
										var dateTimePicker0 = (DateTimePicker)control;
										dateTimePickerInvoiceStart = ClientUtility.TimeStampStripToDayStart(dateTimePicker0.Value.Date.ToFileTime());
										break;
									case "dateTimePickerInvoiceEnd":
										var dateTimePicker1 = (DateTimePicker)control;
										dateTimePickerInvoiceEnd = ClientUtility.TimeStampStripToDayEnd(dateTimePicker1.Value.Date.ToFileTime());
										break;
								}
							}
							// An unticked period box sends invoiceStartDate = 0 and invoiceEndDate
							// = 0.
							if (!checkBoxInvoicePeriod)
							{
								dateTimePickerInvoiceStart = 0;
								dateTimePickerInvoiceEnd = 0;
							}

							// Condition
							var queryBusinessPartnerType = _currentLogonInfo.BusinessPartnerType;
							// Data
							DataGetListOfInvoices(new SearchFor_ListOfInvoices
								{
									businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
									businessPartnerId = _currentLogonInfo.BusinessPartnerId,
									searchBusinessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)queryBusinessPartnerType,
									customerId = 0,
									customerNumber = textboxInvoiceCustomerNumber,
									customerName = textboxInvoiceCustomerTitle,
									invoiceNumber = "",
									invoiceNumberStart = textboxInvoiceNumberFrom,
									invoiceNumberEnd = textboxInvoiceNumberTo,
									requisitionNumber = "",
									itemObjectNumber = textboxInvoiceItemNumber,
									itemObjectTitle = textboxInvoiceItemTitle,
									itemObjectId = 0,
									itemType = -1,
									invoiceDate = 0,
									invoiceStartDate = dateTimePickerInvoiceStart,
									invoiceEndDate = dateTimePickerInvoiceEnd,
									created = 0,
									originalOrderNumber = "",
									originalOrderId = 0,
									transportDeliveryName = textboxInvoiceTransportTitle,
									transportAddress1 = textboxInvoiceTransportAddress,
									searchPrintedFlag = false,
									printedFlag = false,
									orderByType = EnumInvoiceGetListOrderByTypes.ElementNumber,
									orderByDescendingFlag = true,
									maxElements = EnumMaxNumberOfListElements.General
								});
						}
						break;

					#endregion

					#region Users

					case EnumListViewTypes.Users:
						{
							// Parameters
							string textboxUserTitle = "";
							string textboxUserLogon = "";

							long profileId = 0;
							// Partner type and id default to the logged-on partner. They change
							// only when the matching combo box has an index above 0, so row 0
							// keeps the logon values.
							var businessPartnerType = _currentLogonInfo.BusinessPartnerType;
							var businessPartnerId = _currentLogonInfo.BusinessPartnerId;

							bool searchDeletedFlag = false;
							bool deletedFlag = false;
							bool searchBlockedFlag = false;
							bool blockedFlag = false;
							foreach (Control control in _panelAdvancedSearchUsers.Controls)
							{
								switch (control.Name)
								{
									case "textboxUserTitle":
										textboxUserTitle = control.Text.Trim();
										break;
									case "textboxUserLogon":
										textboxUserLogon = control.Text.Trim();
										break;
									case "comboBoxUserProfile":
										var comboBoxUserProfile = (ComboBox)control;
										if (comboBoxUserProfile.SelectedIndex > 0)
										{
											var element = (IdNumberTitleClass)comboBoxUserProfile.Items[comboBoxUserProfile.SelectedIndex];
											profileId = element.Id;
										}
										break;
									case "comboBoxUserBPType":
										var comboBoxUserBPType = (ComboBox)control;
										if (comboBoxUserBPType.SelectedIndex > 0)
										{
											var element = (IdNumberTitleClass)comboBoxUserBPType.Items[comboBoxUserBPType.SelectedIndex];
											// The item Id is a long. It is narrowed to int before
											// being cast to the logon partner-type enum.
											businessPartnerType = (WebReferenceLogon.EnumBusinessPartnerTypes)(int)element.Id;
										}
										break;
									case "comboBoxUserBP":
										var comboBoxUserBP = (ComboBox)control;
										if (comboBoxUserBP.SelectedIndex > 0)
										{
											var element = (IdNumberTitleClass)comboBoxUserBP.Items[comboBoxUserBP.SelectedIndex];
											businessPartnerId = element.Id;
										}
										break;
									case "comboBoxUserSearchAmong":
										var comboBoxUserSearchAmong = (ComboBox)control;
										// The flags start false and only one combo box sets them.
										// Index 0 searches non-deleted users, 1 blocked users and
										// 2 deleted users. Index 3, no selection, or any other
										// index sends all four flags false.
										switch (comboBoxUserSearchAmong.SelectedIndex)
										{
											case 0: searchDeletedFlag = true; deletedFlag = false; break;

											case 1: searchBlockedFlag = true; blockedFlag = true; break;

											case 2: searchDeletedFlag = true; deletedFlag = true; break;

											case 3: searchDeletedFlag = false; deletedFlag = false; searchBlockedFlag = false; blockedFlag = false; break;
										}
										break;
								}
							}

							// The partner type, whether chosen or taken from the logon, is
							// converted to the item service's enum by numeric cast, so both enums
							// must share the same numeric values.
							DataGetListOfUsers(new SearchFor_ListOfUsers
								{
									businessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)businessPartnerType,
									businessPartnerId = businessPartnerId,
									logon = textboxUserLogon,
									title = textboxUserTitle,
									userDefined1 = "",
									userDefined2 = "",
									userDefined3 = "",
									profileId = profileId,
									searchDeletedFlag = searchDeletedFlag,
									deletedFlag = deletedFlag,
									searchBlockedFlag = searchBlockedFlag,
									blockedFlag = blockedFlag
								});
						}
						break;

					#endregion

					#region Scanned document

					// Selecting this view in the advanced search triggers no request.
					case EnumListViewTypes.ItemObjects:

						break;

					#endregion

					#region Item Tree Structure

					case EnumListViewTypes.ItemTreeStructure:
						break;

					#endregion

					#region Mails

					case EnumListViewTypes.MessageMails:
						break;

					#endregion

					#region Tasks

					case EnumListViewTypes.MessageTasks:
						break;

					#endregion
				}
			}
			catch (Exception exception)
			{
				// The code string identifies this handler in the error dialog. The exception does
				// not propagate further.
				ShowGeneralError("100127", exception);
			}
		}

		/// <summary>
		/// Enter in the fast-search combo box clicks the fast-search button. PerformClick raises
		/// Click only if the button can currently be selected. Every other key passes through
		/// untouched.
		/// </summary>
		private void ComboBoxFastSearchKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				switch (e.KeyCode)
				{
					case Keys.Enter:
						_buttonFastSearch.PerformClick();
						break;
				}
			}
			catch (Exception exception)
			{
				// Error code 100128 identifies this handler in the error dialog.
				ShowGeneralError("100128", exception);
			}
		}

		/// <summary>
		/// Enter in the search text box clicks the main search button. Other keys are ignored.
		/// </summary>
		private void TextBoxSearchKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				switch (e.KeyCode)
				{
					case Keys.Enter:
						_buttonSearch.PerformClick();
						break;
				}
			}
			catch (Exception exception)
			{
				ShowGeneralError("100129", exception);
			}
		}

		/// <summary>
		/// The search-in combo box shares the same Enter-to-search behaviour through _buttonSearch.
		/// </summary>
		private void ComboBoxSearchInKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				switch (e.KeyCode)
				{
					case Keys.Enter:
						_buttonSearch.PerformClick();
						break;
				}
			}
			catch (Exception exception)
			{
				ShowGeneralError("100130", exception);
			}
		}

		/// <summary>
		/// The search-among combo box also routes Enter to _buttonSearch, so changing the filter
		/// and pressing Enter reruns the search.
		/// </summary>
		private void ComboBoxSearchAmongKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				switch (e.KeyCode)
				{
					case Keys.Enter:
						_buttonSearch.PerformClick();
						break;
				}
			}
			catch (Exception exception)
			{
				ShowGeneralError("100131", exception);
			}
		}

		#endregion
	}
}
