/*
 * Collects the values the user has entered in the item master form, checks them, sends them to the
 * item web service and returns whether the save went through. The path depends on two keys. The
 * item type decides the data: rent and amount items use the rent dialog, sale items the sale
 * dialog. The logged-on business partner type decides how many fields are read and which update
 * call is made. Each path copies control values by name from the tab pages into the dialog's item
 * object and clears a shared dataOk flag when a check fails; the service is called only while that
 * flag is still set. SOAP faults become message boxes chosen by their Message code, and any other
 * exception ends in the outer general error handler with a false result.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using Syncfusion.Windows.Forms.Grid;
using System.Resources;
using EnumItemTypes = QuaraZo.NetHirePro.Enums.Server.EnumItemTypes;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using TransportCodeElement = QuaraZo.NetHirePro.WebReferenceItem.TransportCodeElement;

namespace QuaraZo.NetHirePro.Forms.Items.ItemMasterDetail
{
	public partial class FormItemMasterDetail
	{
		/// <summary>
		/// Opdater vare
		/// </summary>
		/// <returns></returns>
		private bool SaveData()
		{
			// Result of the whole save. It starts true, and any failed check, rejected field or
			// SOAP fault sets it false. Most later steps test it and are skipped after a failure,
			// but the control loops keep running, so one save can show several messages.
			bool dataOk;
			// Index of the tab page whose controls are scanned. It is 0 on entry, and the
			// franchise giver branches read page 0 only because nothing has changed it before they
			// run.
			int tabIndex;

			// Whatever escapes the inner handlers ends up in the catch at the end and becomes a
			// general error and a false result. This includes errors rethrown by the inner bare
			// catch blocks and exceptions raised while a SOAP fault is being handled.
			try
			{
				dataOk = true;
				tabIndex = 0;

				// Rent and amount items share one path and the rent dialog's ItemRent object; sale
				// items use the sale dialog's ItemSale object. An item type matched by neither
				// case runs no code, so the method returns true without calling the service.
				switch (ItemType)
				{
					case EnumItemTypes.Rent:
					case EnumItemTypes.Amount:
						// Each partner type gets its own set of editable fields and its own update
						// call. A partner type not listed here leaves dataOk true and nothing is
						// sent.
						switch (CurrentLogonInfo.BusinessPartnerType)
						{
							// A renter may only change the portal visibility and the number system
							// number. Every other item field goes back to the server exactly as it
							// stands on the dialog's item object.
							case EnumBusinessPartnerTypes.Renter:
								#region Læs og valider værdier i tabcontrollen

								// Side 1
								tabIndex = 0;
								// Control.Controls holds only the direct children of the tab page,
								// so a control placed inside a panel or group box on that page is
								// never matched by name. If a named control is not found, its
								// field on the item keeps its current value.
								foreach (Control control in TabControlMain.TabPages[tabIndex].Controls)
								{
									switch (control.Name)
									{
										case "comboBoxVisibleOnPortalFlag":
											// The cast throws if a control with this name is not a
											// ComboBox. That exception reaches the outer catch, so
											// the save returns false without calling the service.
											ComboBox comboBoxVisibleOnPortalFlag = (ComboBox)control;
											// Only the first entry means visible: index 0 gives
											// true, while any other entry or no selection (-1)
											// gives false.
											_myDialogItemRent.ItemRent.VisibleOnPortalFlag = (comboBoxVisibleOnPortalFlag.SelectedIndex == 0);
											break;
										case "textBoxNumberSystemNumber":
											// Stored exactly as typed, without trimming, so
											// surrounding spaces are sent to the server and an
											// empty box stores an empty string.
											_myDialogItemRent.ItemRent.ItemNumberSystemNumber = control.Text;
											break;
									}
								}
								#endregion

								// The service is called only when no check above has cleared the
								// flag.
								if (dataOk)
								{
									// Gem til databasen
									this.Cursor = Cursors.WaitCursor;
									// The logon id is written onto the item just before the call,
									// so every update carries the id of the user making the
									// change.
									_myDialogItemRent.ItemRent.ActiveAdmUserId = CurrentLogonInfo.LogonId;
									try
									{
										// The renter variant passes the partner id, a true flag
										// and the session handle. Its return value is not used, so
										// ElementId keeps whatever it held before.
										CurrentLogonInfo.WsItem.UpdateItemRentLocalRenter(_myDialogItemRent.ItemRent, CurrentLogonInfo.BusinessPartnerId, true, CurrentLogonInfo.UniqueHandle);
									}
									catch (System.Web.Services.Protocols.SoapException ex)
									{
										// The wait cursor set before the call is put back first,
										// so the message box below appears with the normal cursor.
										this.Cursor = Cursors.Default;
										// The server puts a short code in the Message element of
										// the fault detail. That text, not the exception's own
										// message, picks the dialog shown below.
										XmlElement messageXmlElement = ex.Detail["Message"];

										// When the fault has no Message element, no dialog is
										// shown, but dataOk is still cleared below, so the save
										// counts as failed.
										if (messageXmlElement != null)
										{
											// Codes map to texts from two sources: shared texts in
											// GeneralResources and strings from this form's
											// LocalResourceManager. Any code not listed falls
											// through to the unknown-error text.
											switch (messageXmlElement.InnerText)
											{
												case "SystemClosed":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "NotLoggedOn":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "ObjectLocked":
													// A locked item is reported with an information icon
													// instead of an error icon, as are the invalid-id
													// codes further down.
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "Error":
												case "SavingToDatabaseException":
													// Both codes show one combined text: the item master
													// title and the update error text joined by a single
													// space, such as "<title> <update text>".
													MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.ObjectItemMasterTitle, CurrentLogonInfo.GeneralResources.MessageErrorUpdateText), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "InvalidRenterId":
													// Each invalid-id code names the reference the
													// server rejected, such as renter, franchise giver,
													// item group, specification type, producer or
													// currency. The wording comes from this form's own
													// resource strings.
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidRenter"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidFranchiseGiverId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidFranchiseGiver"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemGroupId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidItemGroup"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemSpecificationTypeId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorSpecificationType"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemProducerId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidItemProducer"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidCurrencyId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												default:
													// Any code not matched above gets the generic
													// unknown-error text with an error icon.
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
											}
										}

										// Set after the dialog, so a rejected save reports false
										// to the caller whatever code was sent.
										dataOk = false;
									}
									catch
									{
										// Any exception from the call other than a SoapException
										// is passed on unchanged to the outer catch, which shows
										// the general error and returns false.
										throw;
									}
								}

								break;
							// A renter organisation may only change portal visibility. Unlike a
							// renter, it has no number system number read here, so that field
							// stays as it is on the item.
							case EnumBusinessPartnerTypes.RenterOrganisation:
								#region Læs og valider værdier i tabcontrollen

								// Side 1
								tabIndex = 0;
								foreach (Control control in TabControlMain.TabPages[tabIndex].Controls)
								{
									switch (control.Name)
									{
										case "comboBoxVisibleOnPortalFlag":
											ComboBox comboBoxVisibleOnPortalFlag = (ComboBox)control;
											// Same rule as for renters: index 0 means visible; any
											// other entry or no selection means not visible.
											_myDialogItemRent.ItemRent.VisibleOnPortalFlag = (comboBoxVisibleOnPortalFlag.SelectedIndex == 0);
											break;
									}
								}
								#endregion

								if (dataOk)
								{
									// Gem til databasen
									this.Cursor = Cursors.WaitCursor;
									_myDialogItemRent.ItemRent.ActiveAdmUserId = CurrentLogonInfo.LogonId;
									try
									{
										// Organisation variant of the rent update. It takes the
										// same arguments as the renter call, ignores any result
										// and does not touch ElementId.
										CurrentLogonInfo.WsItem.UpdateItemRentLocalRenterOrganisation(_myDialogItemRent.ItemRent, CurrentLogonInfo.BusinessPartnerId, true, CurrentLogonInfo.UniqueHandle);
									}
									catch (System.Web.Services.Protocols.SoapException ex)
									{
										// Restores the normal cursor before any dialog, as in the
										// renter branch.
										this.Cursor = Cursors.Default;
										// The fault's Message code selects the dialog through the
										// same code-to-text mapping as in the renter branch.
										XmlElement messageXmlElement = ex.Detail["Message"];

										// A fault without a Message element shows nothing here but
										// still fails the save.
										if (messageXmlElement != null)
										{
											switch (messageXmlElement.InnerText)
											{
												case "SystemClosed":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "NotLoggedOn":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "ObjectLocked":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "Error":
												case "SavingToDatabaseException":
													MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.ObjectItemMasterTitle, CurrentLogonInfo.GeneralResources.MessageErrorUpdateText), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "InvalidRenterId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidRenter"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidFranchiseGiverId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidFranchiseGiver"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemGroupId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidItemGroup"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemSpecificationTypeId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorSpecificationType"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemProducerId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidItemProducer"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidCurrencyId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												default:
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
											}
										}

										// Marks the save as failed for the caller, whichever
										// message was shown.
										dataOk = false;
									}
									catch
									{
										// Exceptions other than SOAP faults go on to the outer
										// catch.
										throw;
									}
								}
								break;
							// A franchise giver may only set the environmental tax. This branch
							// does not assign tabIndex, so it scans page 0 because the variable
							// still holds its starting value.
							case EnumBusinessPartnerTypes.FranchiseGiver:
								#region Læs og valider miljø afgift
									
								// Only the control named comboBoxEnvironmentalTaxes is read; every
								// other control on the page is ignored.
								foreach (Control control in TabControlMain.TabPages[tabIndex].Controls)
								{
									if (control.Name == "comboBoxEnvironmentalTaxes")
									{
										ComboBox comboBoxEnvironmentalTaxes = (ComboBox)control;

										// The combo's entries are taken to line up one to one with
										// the dialog's EnvironmentalTaxes list. Selected index 2
										// therefore reads EnvironmentalTaxes[2] and copies its
										// ElementId onto the item's tax.
										if (comboBoxEnvironmentalTaxes.SelectedIndex > -1)
										{
											_myDialogItemRent.ItemRent.EnvironmentalTax.ElementId = _myDialogItemRent.EnvironmentalTaxes[comboBoxEnvironmentalTaxes.SelectedIndex].ElementId;
										}
										else
										{
											// With nothing selected, the first entry of the list
											// is used instead, so whether the save goes on depends
											// on that entry's ElementId.
											_myDialogItemRent.ItemRent.EnvironmentalTax.ElementId = _myDialogItemRent.EnvironmentalTaxes[0].ElementId;
										}

										// An ElementId of 0 is rejected. If the chosen or fallback
										// entry has id 0, the save stops with the environmental
										// tax message and no service call is made.
										if (_myDialogItemRent.ItemRent.EnvironmentalTax.ElementId == 0)
										{
											dataOk = false;
											MessageBox.Show(LocalResourceManager.GetString("messageErrorEnvironmentalTax"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
										}
									}
								}
								#endregion

								// Reached with dataOk false only when the tax check above failed.
								if (dataOk)
								{
									// Gem til databasen
									this.Cursor = Cursors.WaitCursor;
									// The logon id travels with the item, as in the other
									// branches.
									_myDialogItemRent.ItemRent.ActiveAdmUserId = CurrentLogonInfo.LogonId;
									try
									{
										// Franchise giver variant of the rent update. It passes
										// the partner id, a true flag and the session handle, and
										// ignores any result.
										CurrentLogonInfo.WsItem.UpdateItemRentLocalFranchiseGiver(_myDialogItemRent.ItemRent, CurrentLogonInfo.BusinessPartnerId, true, CurrentLogonInfo.UniqueHandle); 
									}
									catch (System.Web.Services.Protocols.SoapException ex)
									{
										// Normal cursor back before the message box.
										this.Cursor = Cursors.Default;
										// Same fault-code handling as the other partner branches.
										XmlElement messageXmlElement = ex.Detail["Message"];

										if (messageXmlElement != null)
										{
											switch (messageXmlElement.InnerText)
											{
												case "SystemClosed":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "NotLoggedOn":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "ObjectLocked":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "Error":
												case "SavingToDatabaseException":
													MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.ObjectItemMasterTitle, CurrentLogonInfo.GeneralResources.MessageErrorUpdateText), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "InvalidRenterId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidRenter"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidFranchiseGiverId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidFranchiseGiver"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemGroupId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidItemGroup"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemSpecificationTypeId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorSpecificationType"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemProducerId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidItemProducer"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidCurrencyId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												default:
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
											}
										}

										// Any SOAP fault, with or without a readable code, ends
										// the save as failed.
										dataOk = false;
									}
									catch
									{
										// Other exceptions are handled by the outer catch.
										throw;
									}
								}

								break;
							// The system partner edits the full item: texts, usage counter,
							// transport code, hidden flag, item group, specifications,
							// classifications and prices, spread over pages 0 and 3. Only this
							// rent branch stores the returned ElementId and saves attachments.
							case EnumBusinessPartnerTypes.System:
								#region Læs og valider værdier i tabcontrollen

								// Side 1
								tabIndex = 0;
								foreach (Control control in TabControlMain.TabPages[tabIndex].Controls)
								{
									switch (control.Name)
									{
										case "textBoxTitle":
											// The title is required. An empty or whitespace-only
											// box fails with a validation message naming the title
											// label, and the item keeps its previous title.
											if (control.Text.Trim().Length == 0)
											{
												dataOk = false;
												// The message is the generic validation text
												// followed by the field's label, for example
												// "<validation text> <title label>".
												MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.MessageErrorValidationText, LocalResourceManager.GetString("LabelTitle")), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
											}
											else
											{
												// Stored trimmed, so "  Drill " is saved as "Drill".
												_myDialogItemRent.ItemRent.Title = control.Text.Trim();
											}

											break;
										case "textBoxSubTitle":
											// Optional. It is trimmed and stored even when empty,
											// which clears any earlier subtitle.
											_myDialogItemRent.ItemRent.SubTitle = control.Text.Trim();
											break;
										case "textBoxDescription":
											// Optional free text, trimmed; an empty box clears the
											// description.
											_myDialogItemRent.ItemRent.Description = control.Text.Trim();
											break;
										case "comboBoxUsageCounterFlag":
											ComboBox comboBoxUsageCounterFlag = (ComboBox)control;
											// Index 0 switches the usage counter on; any other
											// entry or no selection switches it off.
											_myDialogItemRent.ItemRent.UsageCounterFlag = (comboBoxUsageCounterFlag.SelectedIndex == 0);
											break;
										case "comboBoxUsageCounterUnitType":
											ComboBox comboBoxUsageCounterUnitType = (ComboBox)control;
											// Only two unit types are produced: index 0 gives Day,
											// and every other index, including -1 for no
											// selection, gives Week. The enum value is stored on
											// the item as an int.
											if (comboBoxUsageCounterUnitType.SelectedIndex == 0)
											{
												_myDialogItemRent.ItemRent.UsageCounterUnitType = (int)EnumUsageCounterUnitTypes.Day;
											}
											else
											{
												_myDialogItemRent.ItemRent.UsageCounterUnitType = (int)EnumUsageCounterUnitTypes.Week;
											}
											break;
										case "comboBoxTransportCode":
											ComboBox comboBoxTransportCode = (ComboBox)control;
											// A transport code is required. An unusable entry and
											// a missing selection each show their own message.
											if (comboBoxTransportCode.SelectedIndex > -1)
											{
												// The combo's entries are taken to line up with the
												// dialog's TransportCodes list, so selected index 1
												// reads TransportCodes[1].
												TransportCodeElement transportCode = _myDialogItemRent.TransportCodes[comboBoxTransportCode.SelectedIndex];
												_myDialogItemRent.ItemRent.TransportCodeId = transportCode.Id;
												// An entry whose Id is 0 is rejected even though it
												// was selected. By this point its id has already
												// been written onto the item.
												if (_myDialogItemRent.ItemRent.TransportCodeId == 0)
												{
													dataOk = false;
													MessageBox.Show(LocalResourceManager.GetString("messageErrorTransportCode"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
												}
											}
											else
											{
												// No selection gives the generic validation message
												// naming the transport code label.
												dataOk = false;
												MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.MessageErrorValidationText, LocalResourceManager.GetString("LabelTransportCode")), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
											}
											break;
										case "textBoxExternalNumber":
											// Optional, trimmed, and stored even when empty.
											_myDialogItemRent.ItemRent.ExternalNumber = control.Text.Trim();
											break;
										case "comboBoxHidden":
											ComboBox comboBoxHidden = (ComboBox)control;
											// This flag has the opposite sense to the other flag
											// combos: index 1 hides the item, while index 0 or no
											// selection leaves it unhidden.
											_myDialogItemRent.ItemRent.HiddenFlag = (comboBoxHidden.SelectedIndex == 1);
											break;
									}
								}

								// Valider om varegruppen er korrekt sat
								if ((dataOk) && (AllowInitiallyUnknownItemGroup))
								{
									// Runs only when every check so far passed and
									// AllowInitiallyUnknownItemGroup is set. It tests the item
									// group on the object that matches the current item type.
									switch (ItemType)
									{
										case EnumItemTypes.Sale:
											if (_myDialogItemSale.ItemSale.ItemGroup.ElementId <= 0)
											{
												dataOk = false;
											}
											break;
										case EnumItemTypes.Rent:
										case EnumItemTypes.Amount:
											// The item group is not read from a control here; the
											// item must already hold a group id above 0, so an id
											// of 0 or below fails the save.
											if (_myDialogItemRent.ItemRent.ItemGroup.ElementId <= 0)
											{
												dataOk = false;
											}
											break;
									}

									// One message covers either item type whose group check
									// failed.
									if (!dataOk)
									{
										// Shown once, after the switch, using this form's unknown
										// item group text.
										MessageBox.Show(LocalResourceManager.GetString("messageErrorUnknownItemGroup"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
									}
								}

								// Læs eventuelle specifikationer
								if (dataOk)
								{
									// Specification values and classification sets are copied from
									// their user controls only when everything so far passed.
									// After a failure the item keeps its previous lists.
									_myDialogItemRent.ItemRent.SpecificationValueDefinitions = _userControlSpecificationSets.SpecificationValueDefinitions;
									_myDialogItemRent.ItemRent.ClassificationTypes = _userControlClassifications.ClassificationSets;
								}

								// Side 4
								if (dataOk)
								{
									// Page index 3 is the fourth tab. Its prices and working-days
									// flag are read only if earlier checks passed, so a missing
									// title or transport code skips price parsing and its
									// messages.
									tabIndex = 3;
									foreach (Control control in TabControlMain.TabPages[tabIndex].Controls)
									{
										switch (control.Name)
										{
											case "textBoxPriceNew":
												try
												{
													// Empty text stores 0. Text that Convert.ToDecimal
													// cannot parse in the current culture stores 0 and makes
													// the save fail with a message, through the catch below. For
													// example, "12,50" becomes 12.50 where the comma is
													// the decimal separator, and 1250 where it groups
													// thousands.
													_myDialogItemRent.ItemRent.DefaultPriceNew = (control.Text.Trim().Length > 0 ? Convert.ToDecimal(control.Text) : 0);
												}
												catch
												{
													// The item's new price is reset to 0 before the
													// validation message, so it does not keep a stale
													// value.
													_myDialogItemRent.ItemRent.DefaultPriceNew = 0;
													dataOk = false;
													MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.MessageErrorValidationText, LocalResourceManager.GetString("LabelPriceNew")), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
												}
												break;
											case "textBoxPrice":
												try
												{
													// Same parsing as the new price: empty text stores
													// 0, and text Convert.ToDecimal rejects is caught
													// below.
													_myDialogItemRent.ItemRent.DefaultPriceRent = (control.Text.Trim().Length > 0 ? Convert.ToDecimal(control.Text) : 0);
												}
												catch
												{
													// The rent price is reset to 0 and the save fails
													// with a message naming the rent price label.
													_myDialogItemRent.ItemRent.DefaultPriceRent = 0;
													dataOk = false;
													MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.MessageErrorValidationText, LocalResourceManager.GetString("LabelPriceRent")), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
												}
												break;
											case "comboBoxWorkingsDaysFlag":
												ComboBox comboBoxWorkingsDaysFlag = (ComboBox)control;
												// Index 0 turns the working-days flag on; other
												// entries or no selection turn it off.
												_myDialogItemRent.ItemRent.WorkingDaysFlag = (comboBoxWorkingsDaysFlag.SelectedIndex == 0);
												break;
										}
									}
								}

								// Both flags are cleared on every run of this branch, even when a
								// check failed and no service call follows.
								_myDialogItemRent.ItemRent.BlockedFlag = false;
								_myDialogItemRent.ItemRent.ClosedFlag = false;

								#endregion

								if (dataOk)
								{
									// Gem til databasen
									this.Cursor = Cursors.WaitCursor;
									// The logon id is set on the item just before the update.
									_myDialogItemRent.ItemRent.ActiveAdmUserId = CurrentLogonInfo.LogonId;
									try
									{
										// The full rent update passes the current language id and
										// the session handle, and returns an element id that is
										// stored in the ElementId property.
										ElementId = CurrentLogonInfo.WsItem.UpdateItemRent(_myDialogItemRent.ItemRent, true, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);
										// Attachments are saved only once the item has an id above
										// 0, since DataSaveAttachments receives that id together
										// with the ItemRent object type.
										if (ElementId > 0)
										{
											DataSaveAttachments(EnumObjectTypes.ItemRent, ElementId);
										}
									}
									catch (System.Web.Services.Protocols.SoapException ex)
									{
										// Normal cursor back before any dialog.
										this.Cursor = Cursors.Default;
										// The fault code drives the dialog as in the other
										// branches, with extra codes below.
										XmlElement messageXmlElement = ex.Detail["Message"];

										if (messageXmlElement != null)
										{
											switch (messageXmlElement.InnerText)
											{
												case "SystemClosed":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "NotLoggedOn":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "ObjectLocked":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "Error":
												case "SavingToDatabaseException":
													MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.ObjectItemMasterTitle, CurrentLogonInfo.GeneralResources.MessageErrorUpdateText), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "InvalidRenterId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidRenter"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidFranchiseGiverId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidFranchiseGiver"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemGroupId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidItemGroup"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemSpecificationTypeId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorSpecificationType"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemProducerId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidItemProducer"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidCurrencyId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												// Validation codes from InvalidDataValue to
												// InvalidMandatory get their own messages only in
												// this full rent update. In the other branches they
												// fall through to the unknown-error text.
												case "InvalidDataValue":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidDataValue"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidMaxLength":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidMaxLength"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidMaxValue":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidMaxValue"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidMinLength":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidMinLength"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidMinValue":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidMinValue"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidMandatory":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidMandatory"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												default:
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
											}
										}

										// A SOAP fault also means any attachment save above did
										// not run if the fault came from the update call.
										dataOk = false;
									}
									catch
									{
										// Other exceptions, including any thrown by
										// DataSaveAttachments, go on to the outer catch.
										throw;
									}
								}

								break;
						}
						break;
					// Sale items follow the same partner-type split, but they write to the sale
					// dialog's ItemSale and call the sale update methods.
					case EnumItemTypes.Sale:
						switch (CurrentLogonInfo.BusinessPartnerType)
						{
							// A renter may only change portal visibility on a sale item; unlike
							// rent items, no number system number is read.
							case EnumBusinessPartnerTypes.Renter:
								#region Læs og valider værdier i tabcontrollen

								// Side 1
								tabIndex = 0;
								foreach (Control control in TabControlMain.TabPages[tabIndex].Controls)
								{
									switch (control.Name)
									{
										case "comboBoxVisibleOnPortalFlag":
											ComboBox comboBoxVisibleOnPortalFlag = (ComboBox)control;
											// Index 0 means visible; any other entry or no
											// selection means not visible.
											_myDialogItemSale.ItemSale.VisibleOnPortalFlag = (comboBoxVisibleOnPortalFlag.SelectedIndex == 0);
											break;
									}
								}
								#endregion

								if (dataOk)
								{
									// Gem til databasen
									this.Cursor = Cursors.WaitCursor;
									// Logon id set on the sale item before the call.
									_myDialogItemSale.ItemSale.ActiveAdmUserId = CurrentLogonInfo.LogonId;
									try
									{
										// The sale renter update takes no boolean flag, unlike the
										// rent renter call. Its result is not used and ElementId
										// is left alone.
										CurrentLogonInfo.WsItem.UpdateItemSaleLocalRenter(_myDialogItemSale.ItemSale, CurrentLogonInfo.BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
									}
									catch (System.Web.Services.Protocols.SoapException ex)
									{
										// Normal cursor back before the message box.
										this.Cursor = Cursors.Default;
										// Same code-to-dialog mapping as for rent items.
										XmlElement messageXmlElement = ex.Detail["Message"];

										if (messageXmlElement != null)
										{
											switch (messageXmlElement.InnerText)
											{
												case "SystemClosed":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "NotLoggedOn":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "ObjectLocked":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "Error":
												case "SavingToDatabaseException":
													MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.ObjectItemMasterTitle, CurrentLogonInfo.GeneralResources.MessageErrorUpdateText), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "InvalidRenterId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidRenter"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidFranchiseGiverId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidFranchiseGiver"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemGroupId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidItemGroup"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemSpecificationTypeId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorSpecificationType"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemProducerId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidItemProducer"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidCurrencyId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												default:
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
											}
										}

										// Any SOAP fault fails the save.
										dataOk = false;
									}
									catch
									{
										// Other exceptions are handled by the outer catch.
										throw;
									}
								}

								break;
							// A renter organisation may only change portal visibility on a sale
							// item.
							case EnumBusinessPartnerTypes.RenterOrganisation:
								#region Læs og valider værdier i tabcontrollen

								// Side 1
								tabIndex = 0;
								foreach (Control control in TabControlMain.TabPages[tabIndex].Controls)
								{
									switch (control.Name)
									{
										case "comboBoxVisibleOnPortalFlag":
											ComboBox comboBoxVisibleOnPortalFlag = (ComboBox)control;
											// Same visibility rule: only index 0 gives true.
											_myDialogItemSale.ItemSale.VisibleOnPortalFlag = (comboBoxVisibleOnPortalFlag.SelectedIndex == 0);
											break;
									}
								}
								#endregion

								if (dataOk)
								{
									// Gem til databasen
									this.Cursor = Cursors.WaitCursor;
									_myDialogItemSale.ItemSale.ActiveAdmUserId = CurrentLogonInfo.LogonId;
									try
									{
										// Same argument list as the sale renter call, with no
										// boolean flag.
										CurrentLogonInfo.WsItem.UpdateItemSaleLocalRenterOrganisation(_myDialogItemSale.ItemSale, CurrentLogonInfo.BusinessPartnerId, CurrentLogonInfo.UniqueHandle); 
									}
									catch (System.Web.Services.Protocols.SoapException ex)
									{
										// Cursor reset before the dialog.
										this.Cursor = Cursors.Default;
										XmlElement messageXmlElement = ex.Detail["Message"];

										if (messageXmlElement != null)
										{
											switch (messageXmlElement.InnerText)
											{
												case "SystemClosed":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "NotLoggedOn":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "ObjectLocked":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "Error":
												case "SavingToDatabaseException":
													MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.ObjectItemMasterTitle, CurrentLogonInfo.GeneralResources.MessageErrorUpdateText), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "InvalidRenterId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidRenter"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidFranchiseGiverId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidFranchiseGiver"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemGroupId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidItemGroup"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemSpecificationTypeId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorSpecificationType"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemProducerId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidItemProducer"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidCurrencyId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												default:
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
											}
										}

										// The save is reported as failed.
										dataOk = false;
									}
									catch
									{
										throw;
									}
								}
								break;
							// A franchise giver may only set the environmental tax on a sale item.
							// As in the rent branch, page 0 is scanned because tabIndex still
							// holds 0.
							case EnumBusinessPartnerTypes.FranchiseGiver:
								#region Læs og valider miljø afgift

								foreach (Control control in TabControlMain.TabPages[tabIndex].Controls)
								{
									if (control.Name == "comboBoxEnvironmentalTaxes")
									{
										ComboBox comboBoxEnvironmentalTaxes = (ComboBox)control;

										// The selected index is used directly as a position in the
										// sale dialog's EnvironmentalTaxes list.
										if (comboBoxEnvironmentalTaxes.SelectedIndex > -1)
										{
											_myDialogItemSale.ItemSale.EnvironmentalTax.ElementId = _myDialogItemSale.EnvironmentalTaxes[comboBoxEnvironmentalTaxes.SelectedIndex].ElementId;
										}
										else
										{
											// With nothing selected, the first tax entry is used
											// as the fallback.
											_myDialogItemSale.ItemSale.EnvironmentalTax.ElementId = _myDialogItemSale.EnvironmentalTaxes[0].ElementId;
										}

										// A tax ElementId of 0 stops the save with the
										// environmental tax message before any service call.
										if (_myDialogItemSale.ItemSale.EnvironmentalTax.ElementId == 0)
										{
											dataOk = false;
											MessageBox.Show(LocalResourceManager.GetString("messageErrorEnvironmentalTax"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
										}
									}
								}
								#endregion

								if (dataOk)
								{
									// Gem til databasen
									this.Cursor = Cursors.WaitCursor;
									_myDialogItemSale.ItemSale.ActiveAdmUserId = CurrentLogonInfo.LogonId;
									try
									{
										// Unlike the other sale partner calls, this one passes a
										// true flag, as the rent franchise giver call does.
										CurrentLogonInfo.WsItem.UpdateItemSaleLocalFranchiseGiver(_myDialogItemSale.ItemSale, CurrentLogonInfo.BusinessPartnerId, true, CurrentLogonInfo.UniqueHandle);
									}
									catch (System.Web.Services.Protocols.SoapException ex)
									{
										// Normal cursor back before the message box.
										this.Cursor = Cursors.Default;
										XmlElement messageXmlElement = ex.Detail["Message"];

										if (messageXmlElement != null)
										{
											switch (messageXmlElement.InnerText)
											{
												case "SystemClosed":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "NotLoggedOn":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "ObjectLocked":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "Error":
												case "SavingToDatabaseException":
													MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.ObjectItemMasterTitle, CurrentLogonInfo.GeneralResources.MessageErrorUpdateText), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "InvalidRenterId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidRenter"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidFranchiseGiverId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidFranchiseGiver"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemGroupId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidItemGroup"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemSpecificationTypeId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorSpecificationType"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemProducerId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidItemProducer"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidCurrencyId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												default:
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
											}
										}

										// Any SOAP fault fails the save.
										dataOk = false;
									}
									catch
									{
										throw;
									}
								}

								break;
							// Reads the same page-0 texts, transport code and hidden flag as the
							// rent system branch, but has no usage counter, no item group check
							// and no working-days flag.
							case EnumBusinessPartnerTypes.System:
								#region Læs og valider værdier i tabcontrollen

								// Side 1
								tabIndex = 0;
								foreach (Control control in TabControlMain.TabPages[tabIndex].Controls)
								{
									switch (control.Name)
									{
										case "textBoxTitle":
											// The title is required; a blank or whitespace-only
											// entry fails with the title validation message.
											if (control.Text.Trim().Length == 0)
											{
												dataOk = false;
												MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.MessageErrorValidationText, LocalResourceManager.GetString("LabelTitle")), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
											}
											else
											{
												// Stored trimmed.
												_myDialogItemSale.ItemSale.Title = control.Text.Trim();
											}

											break;
										case "textBoxSubTitle":
											// Optional, trimmed, and stored even when empty.
											_myDialogItemSale.ItemSale.SubTitle = control.Text.Trim();
											break;
										case "textBoxDescription":
											_myDialogItemSale.ItemSale.Description = control.Text.Trim();
											break;
										case "comboBoxTransportCode":
											// A transport code must be selected and must point to
											// an entry with a non-zero Id.
											ComboBox comboBoxTransportCode = (ComboBox)control;
											if (comboBoxTransportCode.SelectedIndex > -1)
											{
												// The selected index is used directly as a position
												// in the sale dialog's TransportCodes list.
												TransportCodeElement transportCode = _myDialogItemSale.TransportCodes[comboBoxTransportCode.SelectedIndex];
												_myDialogItemSale.ItemSale.TransportCodeId = transportCode.Id;
												// The id is already on the item when the zero check
												// rejects it.
												if (_myDialogItemSale.ItemSale.TransportCodeId == 0)
												{
													dataOk = false;
													MessageBox.Show(LocalResourceManager.GetString("messageErrorTransportCode"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
												}
											}
											else
											{
												// No selection shows the generic validation message
												// with the transport code label.
												dataOk = false;
												MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.MessageErrorValidationText, LocalResourceManager.GetString("LabelTransportCode")), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
											}
											break;
										case "textBoxExternalNumber":
											// Optional, trimmed.
											_myDialogItemSale.ItemSale.ExternalNumber = control.Text.Trim();
											break;
										case "comboBoxHidden":
											ComboBox comboBoxHidden = (ComboBox)control;
											// Index 1 hides the item; index 0 or no selection
											// leaves it unhidden.
											_myDialogItemSale.ItemSale.HiddenFlag = (comboBoxHidden.SelectedIndex == 1);
											break;
									}
								}

								// Läs eventuelle specifikationer
								if (dataOk)
								{
									// Specifications and classifications are copied only when all
									// page-0 checks passed.
									_myDialogItemSale.ItemSale.SpecificationValueDefinitions = _userControlSpecificationSets.SpecificationValueDefinitions;
									_myDialogItemSale.ItemSale.ClassificationTypes = _userControlClassifications.ClassificationSets;
								}

								// Side 4
								if (dataOk)
								{

									// Prices on the fourth tab are read only when earlier checks
									// passed.
									tabIndex = 3;
									foreach (Control control in TabControlMain.TabPages[tabIndex].Controls)
									{
										switch (control.Name)
										{
											case "textBoxPriceNew":
												try
												{
													// Empty text stores 0, and unparsable text stores 0
													// and the save fails with a message, through the catch below. Parsing
													// follows the current culture, so "12,50" can be
													// 12.50 or 1250.
													_myDialogItemSale.ItemSale.DefaultPriceNew = (control.Text.Trim().Length > 0 ? Convert.ToDecimal(control.Text) : 0);
												}
												catch
												{
													_myDialogItemSale.ItemSale.DefaultPriceNew = 0;
													dataOk = false;
													MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.MessageErrorValidationText, LocalResourceManager.GetString("LabelPriceNew")), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
												}
												break;
											case "textBoxPrice":
												try
												{
													// Sale price: empty text stores 0, and text
													// Convert.ToDecimal cannot parse is caught below.
													_myDialogItemSale.ItemSale.DefaultPriceSale = (control.Text.Trim().Length > 0 ? Convert.ToDecimal(control.Text) : 0);
												}
												catch
												{
													// Reset to 0, and the save fails with a message
													// naming the sale price label.
													_myDialogItemSale.ItemSale.DefaultPriceSale = 0;
													dataOk = false;
													MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.MessageErrorValidationText, LocalResourceManager.GetString("LabelPriceSale")), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
												}
												break;
										}
									}
								}

								// Blocked and closed are cleared on every run of this branch,
								// whether or not the save proceeds.
								_myDialogItemSale.ItemSale.BlockedFlag = false;
								_myDialogItemSale.ItemSale.ClosedFlag = false;

								#endregion

								if (dataOk)
								{
									// Gem til databasen
									this.Cursor = Cursors.WaitCursor;
									_myDialogItemSale.ItemSale.ActiveAdmUserId = CurrentLogonInfo.LogonId;
									try
									{
										// The full sale update passes the language id and session
										// handle, and stores the returned id in ElementId, as the
										// rent update does.
										ElementId = CurrentLogonInfo.WsItem.UpdateItemSale(_myDialogItemSale.ItemSale, true, CurrentLanguageId, CurrentLogonInfo.UniqueHandle); 
										// Here any non-zero id triggers the attachment save,
										// whereas the rent path requires an id above 0. A returned
										// -1, for example, would still call DataSaveAttachments
										// with the ItemSale type.
										if (ElementId != 0)
										{
											DataSaveAttachments(EnumObjectTypes.ItemSale, ElementId);
										}
									}
									catch (System.Web.Services.Protocols.SoapException ex)
									{
										// Cursor reset before the dialog.
										this.Cursor = Cursors.Default;
										// Same fault-code mapping as the other sale branches; the
										// extra validation codes of the full rent update are not
										// listed here.
										XmlElement messageXmlElement = ex.Detail["Message"];

										if (messageXmlElement != null)
										{
											switch (messageXmlElement.InnerText)
											{
												case "SystemClosed":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "NotLoggedOn":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "ObjectLocked":
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "Error":
												case "SavingToDatabaseException":
													MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.ObjectItemMasterTitle, CurrentLogonInfo.GeneralResources.MessageErrorUpdateText), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
												case "InvalidRenterId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidRenter"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidFranchiseGiverId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidFranchiseGiver"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemGroupId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidItemGroup"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemSpecificationTypeId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorSpecificationType"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidItemProducerId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidItemProducer"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												case "InvalidCurrencyId":
													MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
													break;
												default:
													MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
													break;
											}
										}

										// Any SOAP fault fails the save.
										dataOk = false;
									}
									catch
									{
										// Other exceptions, including any from
										// DataSaveAttachments, go on to the outer catch.
										throw;
									}
								}

								break;
						}
						break;
				}

				// Returner
				return dataOk;
			}
			catch (Exception ex)
			{
				// Every exception not handled as a SOAP fault ends here, for example an
				// InvalidCastException from a control of the wrong type. It is reported through
				// ShowGeneralError with a fixed code string.
				ShowGeneralError("124013", ex);

				// False is returned even when the item update itself succeeded and a later step,
				// such as the attachment save, threw.
				return false;
			}
		}
	}
}
