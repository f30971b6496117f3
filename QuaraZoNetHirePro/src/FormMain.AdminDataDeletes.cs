/*
 * Deletes single records of several kinds through web-service proxies held on the current logon
 * info, each method sending an element id together with the session handle. Every method has the
 * same shape: an optional business-partner type check, a positive-id guard, a wait cursor around
 * the synchronous remote call, and translation of a SOAP fault's Message detail into a localized
 * message box. The fault texts SystemClosed, NotLoggedOn, Error, DeleteNotAllowed and ObjectLocked
 * each map to their own resource strings, and any other text falls to a generic unknown-error box.
 * Exceptions that are not SOAP faults reach an outer handler that passes a method-specific code to
 * ShowGeneralError. No method returns a value, so callers get no result back and failures surface
 * only as dialogs.
 */
using System;
using System.Windows.Forms;

namespace QuaraZo.NetHirePro
{
	public partial class FormMain : System.Windows.Forms.Form
	{

		/// <summary>
		/// Deletes the AdmUser record with the given id through the WsNh proxy. It is the only
		/// public delete in this file and it checks no business-partner type, so any logged-on
		/// session reaches the service call, and any refusal comes back as a SOAP fault handled
		/// below.
		/// </summary>
		public void DataDeleteAdmUser(Int64 elementId)
		{
			// The outer try catches anything other than a SOAP fault, including exceptions raised
			// while building or showing the dialogs, and hands it to ShowGeneralError with this
			// method's code.
			try 
			{
				// Ids of zero or below are ignored without any message and no service call is
				// made; for example, elementId = 0 leaves the cursor untouched and the method
				// returns at once.
				if (elementId > 0) 
				{
					// The wait cursor goes up before the call because the call is synchronous and
					// the form stays busy until the service answers.
					this.Cursor = Cursors.WaitCursor;
					try 
					{
						// The session handle travels with the id so the service can tie the delete
						// to the current logon. A successful delete shows nothing and simply falls
						// through to the cursor reset after the catch.
						_currentLogonInfo.WsNh.DeleteAdmUser(elementId, _currentLogonInfo.UniqueHandle);
					}
					catch (System.Web.Services.Protocols.SoapException se) 
					{
						// The cursor is restored before any message box so the user does not see
						// the wait cursor over the modal dialog; the later reset then runs again
						// and changes nothing.
						this.Cursor = Cursors.Default;
						// XmlNode's string indexer returns the first child element of Detail named
						// Message, or null when there is none; its text is the reason code the
						// switch matches on.
						System.Xml.XmlElement message = se.Detail["Message"];
						// When the fault carries no Message element no dialog is shown at all, and
						// the method ends quietly after resetting the cursor.
						if (message != null) 
						{
							// Matching is exact and case-sensitive on the element's whole inner
							// text, so a value such as "error", or one with surrounding
							// whitespace, lands in the default branch.
							switch (message.InnerText) 
							{
								// SystemClosed and NotLoggedOn each use their own text and title
								// resources with the Hand icon.
								case "SystemClosed": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorSystemClosedText"), this._myResourceManager.GetString("messageErrorSystemClosedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									break;
								case "NotLoggedOn": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorNotLoggedOnText"), this._myResourceManager.GetString("messageErrorNotLoggedOnTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									break;
								// A generic Error fault pairs the delete-specific text with the
								// shared general-error title.
								case "Error": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									break;
								// DeleteNotAllowed and ObjectLocked are the only two cases shown
								// with the Asterisk icon; all other branches use Hand.
								case "DeleteNotAllowed": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteNotAllowedText"), this._myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
									break;
								case "ObjectLocked": 
                                    System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorObjectLockedText"), this._myResourceManager.GetString("messageErrorObjectLockedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
									break;
								// Any other reason text, including an empty Message element, gets
								// the unknown-error text under the general title.
								default: 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorUnknownText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									break;
							}
						}
					}
					// Reached both after a successful call and after a handled SOAP fault.
					this.Cursor = Cursors.Default;
				}
			}
			catch (Exception e) 
			{
				// Each delete method in this file passes its own code, from 100902 to 100911, so a
				// reported error shows which delete raised it.
				this.ShowGeneralError("100902", e);
			}
		}

		/// <summary>
		/// Deletes a finance account of an item object through the WsItem proxy. The runtime check
		/// below names the same Renter partner type as the attribute, and sessions of any other
		/// type return without a call or message.
		/// </summary>
		[Attributes.NetHireAuthorization(Attributes.NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
		private void DataDeleteItemObjectFinanceAccount(Int64 elementId)
		{
			try 
			{
				// For a session of any other business-partner type nothing happens: no service
				// call, no cursor change and no dialog.
				if (this._currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter) 
				{
					// Same positive-id guard as the other deletes; zero or a negative id is
					// dropped silently.
					if (elementId > 0) 
					{
						this.Cursor = Cursors.WaitCursor;
						try 
						{
							// This delete goes to WsItem rather than WsNh, with the same
							// id-and-handle pair.
							this._currentLogonInfo.WsItem.DeleteItemObjectFinanceAccount(elementId, this._currentLogonInfo.UniqueHandle);
						}
						catch (System.Web.Services.Protocols.SoapException se) 
						{
							// As in every handler here, the cursor is reset first so the modal box
							// appears with the normal cursor.
							this.Cursor = Cursors.Default;
							System.Xml.XmlElement message = se.Detail["Message"];
							if (message != null) 
							{
								// The reason codes and their resource keys are identical across
								// all methods in this file, so a new code must be added to each
								// switch to be reported by name.
								switch (message.InnerText) 
								{
									case "SystemClosed": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorSystemClosedText"), this._myResourceManager.GetString("messageErrorSystemClosedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "NotLoggedOn": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorNotLoggedOnText"), this._myResourceManager.GetString("messageErrorNotLoggedOnTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "Error": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "DeleteNotAllowed": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteNotAllowedText"), this._myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
										break;
									case "ObjectLocked": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorObjectLockedText"), this._myResourceManager.GetString("messageErrorObjectLockedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
										break;
									default: 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorUnknownText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
								}
							}
						}
						this.Cursor = Cursors.Default;
					}
				}
			}
			catch (Exception e) 
			{
				// Non-SOAP failures from this method are reported under code 100903.
				this.ShowGeneralError("100903", e);
			}
		}

		/// <summary>
		/// Deletes a data-integration element by id through WsNh. Like DataDeleteAdmUser it has no
		/// partner-type check, only the positive-id guard.
		/// </summary>
		private void DataDeleteDataIntegrationElement(Int64 elementId)
		{
			try 
			{
				if (elementId > 0) 
				{
					this.Cursor = Cursors.WaitCursor;
					try 
					{
						// A successful call shows no confirmation; the caller has to refresh any
						// list on its own.
						this._currentLogonInfo.WsNh.DeleteDataIntegrationElement(elementId, this._currentLogonInfo.UniqueHandle);
					}
					catch (System.Web.Services.Protocols.SoapException se) 
					{
						this.Cursor = Cursors.Default;
						// A null Message element means the switch is skipped and the user sees
						// nothing for this fault.
						System.Xml.XmlElement message = se.Detail["Message"];
						if (message != null) 
						{
							switch (message.InnerText) 
							{
								case "SystemClosed": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorSystemClosedText"), this._myResourceManager.GetString("messageErrorSystemClosedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									break;
								case "NotLoggedOn": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorNotLoggedOnText"), this._myResourceManager.GetString("messageErrorNotLoggedOnTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									break;
								case "Error": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									break;
								case "DeleteNotAllowed": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteNotAllowedText"), this._myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
									break;
								case "ObjectLocked": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorObjectLockedText"), this._myResourceManager.GetString("messageErrorObjectLockedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
									break;
								default: 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorUnknownText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									break;
							}
						}
					}
					this.Cursor = Cursors.Default;
				}
			}
			catch (Exception e) 
			{
				// Non-SOAP failures here are reported under code 100904.
				this.ShowGeneralError("100904", e);
			}
		}

		/// <summary>
		/// Deletes a data-integration adapter by id through WsNh, with no partner-type check.
		/// </summary>
		private void DataDeleteDataIntegrationAdapter(Int64 elementId)
		{
			try 
			{
				if (elementId > 0) 
				{
					this.Cursor = Cursors.WaitCursor;
					try 
					{
						// The service operation is spelled DeleteDataIntegrationAdaptor while this
						// method says Adapter, so a text search for one spelling will not find the
						// other.
						this._currentLogonInfo.WsNh.DeleteDataIntegrationAdaptor(elementId, this._currentLogonInfo.UniqueHandle);
					}
					catch (System.Web.Services.Protocols.SoapException se) 
					{
						this.Cursor = Cursors.Default;
						System.Xml.XmlElement message = se.Detail["Message"];
						if (message != null) 
						{
							switch (message.InnerText) 
							{
								case "SystemClosed": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorSystemClosedText"), this._myResourceManager.GetString("messageErrorSystemClosedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									break;
								case "NotLoggedOn": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorNotLoggedOnText"), this._myResourceManager.GetString("messageErrorNotLoggedOnTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									break;
								case "Error": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									break;
								case "DeleteNotAllowed": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteNotAllowedText"), this._myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
									break;
								case "ObjectLocked": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorObjectLockedText"), this._myResourceManager.GetString("messageErrorObjectLockedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
									break;
								default: 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorUnknownText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									break;
							}
						}
					}
					this.Cursor = Cursors.Default;
				}
			}
			catch (Exception e) 
			{
				// Non-SOAP failures here are reported under code 100905.
				this.ShowGeneralError("100905", e);
			}
		}

		/// <summary>
		/// Deletes a service group through WsItem. It runs only for a FranchiseGiver session,
		/// matching the partner type named in the attribute; any other session returns silently.
		/// </summary>
		[Attributes.NetHireAuthorization(Attributes.NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
		private void DataDeleteServiceGroup(Int64 elementId)
		{
			try 
			{
				// The partner-type check comes before the id check, so for a non-FranchiseGiver
				// session even a valid id produces no call.
				if (this._currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver) 
				{
					if (elementId > 0) 
					{
						this.Cursor = Cursors.WaitCursor;
						try 
						{
							// Faults from this call are translated by the same switch as in the
							// other deletes.
							this._currentLogonInfo.WsItem.DeleteServiceGroup(elementId, this._currentLogonInfo.UniqueHandle);
						}
						catch (System.Web.Services.Protocols.SoapException se) 
						{
							this.Cursor = Cursors.Default;
							System.Xml.XmlElement message = se.Detail["Message"];
							if (message != null) 
							{
								switch (message.InnerText) 
								{
									case "SystemClosed": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorSystemClosedText"), this._myResourceManager.GetString("messageErrorSystemClosedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "NotLoggedOn": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorNotLoggedOnText"), this._myResourceManager.GetString("messageErrorNotLoggedOnTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "Error": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "DeleteNotAllowed": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteNotAllowedText"), this._myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
										break;
									case "ObjectLocked": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorObjectLockedText"), this._myResourceManager.GetString("messageErrorObjectLockedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
										break;
									default: 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorUnknownText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
								}
							}
						}
						this.Cursor = Cursors.Default;
					}
				}
			}
			catch (Exception e) 
			{
				// Non-SOAP failures here are reported under code 100906.
				this.ShowGeneralError("100906", e);
			}
		}

		/// <summary>
		/// Deletes a service control for FranchiseGiver sessions, picking one of two WsItem
		/// operations by the control's type.
		/// </summary>
		[Attributes.NetHireAuthorization(Attributes.NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
		private void DataDeleteServiceControl(Int64 elementId, WebReferenceItem.EnumServiceControlTypes serviceControlType)
		{
			try 
			{
				// Any other partner type returns silently before the id or the type is looked at.
				if (this._currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver) 
				{
					if (elementId > 0) 
					{
						this.Cursor = Cursors.WaitCursor;
						try 
						{
							// Only Period goes to DeleteServiceControlPeriod; every other
							// EnumServiceControlTypes value is sent to DeleteServiceControlUse.
							// For example, Period with elementId = 7 calls
							// DeleteServiceControlPeriod(7, handle), and any other type with the
							// same id calls DeleteServiceControlUse(7, handle).
							switch (serviceControlType) 
							{
								case WebReferenceItem.EnumServiceControlTypes.Period: 
									this._currentLogonInfo.WsItem.DeleteServiceControlPeriod(elementId, this._currentLogonInfo.UniqueHandle);
									break;
								// Because this is a default branch rather than a named case, a
								// value outside Period is never rejected here; it always becomes a
								// Use delete.
								default: 
									this._currentLogonInfo.WsItem.DeleteServiceControlUse(elementId, this._currentLogonInfo.UniqueHandle);
									break;
							}
						}
						catch (System.Web.Services.Protocols.SoapException se) 
						{
							// The switch sits inside the try, so faults from either operation get
							// the same handling.
							this.Cursor = Cursors.Default;
							System.Xml.XmlElement message = se.Detail["Message"];
							if (message != null) 
							{
								switch (message.InnerText) 
								{
									case "SystemClosed": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorSystemClosedText"), this._myResourceManager.GetString("messageErrorSystemClosedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "NotLoggedOn": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorNotLoggedOnText"), this._myResourceManager.GetString("messageErrorNotLoggedOnTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "Error": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "DeleteNotAllowed": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteNotAllowedText"), this._myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
										break;
									case "ObjectLocked": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorObjectLockedText"), this._myResourceManager.GetString("messageErrorObjectLockedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
										break;
									default: 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorUnknownText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
								}
							}
						}
						this.Cursor = Cursors.Default;
					}
				}
			}
			catch (Exception e) 
			{
				// Non-SOAP failures here are reported under code 100907.
				this.ShowGeneralError("100907", e);
			}
		}

		/// <summary>
		/// Deletes a service type through WsItem, only for FranchiseGiver sessions and only for
		/// positive ids.
		/// </summary>
		[Attributes.NetHireAuthorization(Attributes.NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
		private void DataDeleteServiceType(Int64 elementId)
		{
			try 
			{
				if (this._currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver) 
				{
					if (elementId > 0) 
					{
						this.Cursor = Cursors.WaitCursor;
						try 
						{
							// A rejected delete comes back as a SOAP fault whose Message text
							// selects the dialog below.
							this._currentLogonInfo.WsItem.DeleteServiceType(elementId, this._currentLogonInfo.UniqueHandle);
						}
						catch (System.Web.Services.Protocols.SoapException se) 
						{
							this.Cursor = Cursors.Default;
							System.Xml.XmlElement message = se.Detail["Message"];
							if (message != null) 
							{
								switch (message.InnerText) 
								{
									case "SystemClosed": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorSystemClosedText"), this._myResourceManager.GetString("messageErrorSystemClosedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "NotLoggedOn": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorNotLoggedOnText"), this._myResourceManager.GetString("messageErrorNotLoggedOnTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "Error": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "DeleteNotAllowed": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteNotAllowedText"), this._myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
										break;
									case "ObjectLocked": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorObjectLockedText"), this._myResourceManager.GetString("messageErrorObjectLockedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
										break;
									default: 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorUnknownText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
								}
							}
						}
						this.Cursor = Cursors.Default;
					}
				}
			}
			catch (Exception e) 
			{
				// Non-SOAP failures here are reported under code 100908.
				this.ShowGeneralError("100908", e);
			}
		}

		/// <summary>
		/// Deletes a transport code through WsNh. Only a session whose partner type is System gets
		/// past the check below; every other type returns silently.
		/// </summary>
		[Attributes.NetHireAuthorization(Attributes.NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
		private void DataDeleteTransportCode(Int64 elementId)
		{
			try 
			{
				if (this._currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System) 
				{
					if (elementId > 0) 
					{
						this.Cursor = Cursors.WaitCursor;
						try 
						{
							// The id and the session handle are the only arguments; on success
							// nothing is shown.
							this._currentLogonInfo.WsNh.DeleteTransportCode(elementId, this._currentLogonInfo.UniqueHandle);
						}
						catch (System.Web.Services.Protocols.SoapException se) 
						{
							this.Cursor = Cursors.Default;
							System.Xml.XmlElement message = se.Detail["Message"];
							if (message != null) 
							{
								switch (message.InnerText) 
								{
									case "SystemClosed": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorSystemClosedText"), this._myResourceManager.GetString("messageErrorSystemClosedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "NotLoggedOn": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorNotLoggedOnText"), this._myResourceManager.GetString("messageErrorNotLoggedOnTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "Error": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "DeleteNotAllowed": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteNotAllowedText"), this._myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
										break;
									case "ObjectLocked": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorObjectLockedText"), this._myResourceManager.GetString("messageErrorObjectLockedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
										break;
									default: 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorUnknownText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
								}
							}
						}
						this.Cursor = Cursors.Default;
					}
				}
			}
			catch (Exception e) 
			{
				// Non-SOAP failures here are reported under code 100909.
				this.ShowGeneralError("100909", e);
			}
		}

		/// <summary>
		/// Deletes a transport matrix through WsNh, limited to Renter sessions like the
		/// finance-account delete.
		/// </summary>
		[Attributes.NetHireAuthorization(Attributes.NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
		private void DataDeleteTransportMatrix(Int64 elementId)
		{
			try 
			{
				if (this._currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter) 
				{
					if (elementId > 0) 
					{
						this.Cursor = Cursors.WaitCursor;
						try 
						{
							// Renter-only deletes here go to different proxies: this one to WsNh,
							// the finance-account delete to WsItem.
							this._currentLogonInfo.WsNh.DeleteTransportMatrix(elementId, this._currentLogonInfo.UniqueHandle);
						}
						catch (System.Web.Services.Protocols.SoapException se) 
						{
							this.Cursor = Cursors.Default;
							System.Xml.XmlElement message = se.Detail["Message"];
							if (message != null) 
							{
								switch (message.InnerText) 
								{
									case "SystemClosed": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorSystemClosedText"), this._myResourceManager.GetString("messageErrorSystemClosedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "NotLoggedOn": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorNotLoggedOnText"), this._myResourceManager.GetString("messageErrorNotLoggedOnTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "Error": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
									case "DeleteNotAllowed": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteNotAllowedText"), this._myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
										break;
									case "ObjectLocked": 
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorObjectLockedText"), this._myResourceManager.GetString("messageErrorObjectLockedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
										break;
									default:
										System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorUnknownText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
										break;
								}
							}
						}
						this.Cursor = Cursors.Default;
					}
				}
			}
			catch (Exception e) 
			{
				// Non-SOAP failures here are reported under code 100910.
				this.ShowGeneralError("100910", e);
			}
		}

		/// <summary>
		/// Deletes a language through WsNh, limited to System sessions.
		/// </summary>
		[Attributes.NetHireAuthorization(Attributes.NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
		private void DataDeleteLanguage(Int64 elementId)
		{
			try 
			{
				// This is the only method here with no positive-id guard, so zero or negative ids
				// are passed to DeleteLanguage as they are, and any rejection returns as a fault
				// handled below.
				if (this._currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System) 
				{
					// The wait cursor is set for every id, since nothing filters the id before the
					// call.
					this.Cursor = Cursors.WaitCursor;
					try 
					{
						this._currentLogonInfo.WsNh.DeleteLanguage(elementId, this._currentLogonInfo.UniqueHandle);
					}
					catch (System.Web.Services.Protocols.SoapException se) 
					{
						this.Cursor = Cursors.Default;
						System.Xml.XmlElement message = se.Detail["Message"];
						if (message != null) 
						{
							switch (message.InnerText) 
							{
								case "SystemClosed": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorSystemClosedText"), this._myResourceManager.GetString("messageErrorSystemClosedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									break;
								case "NotLoggedOn": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorNotLoggedOnText"), this._myResourceManager.GetString("messageErrorNotLoggedOnTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									break;
								case "Error": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									break;
								case "DeleteNotAllowed": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorDeleteNotAllowedText"), this._myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
									break;
								case "ObjectLocked": 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorObjectLockedText"), this._myResourceManager.GetString("messageErrorObjectLockedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
									break;
								default: 
									System.Windows.Forms.MessageBox.Show(this._myResourceManager.GetString("messageErrorUnknownText"), this._myResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									break;
							}
						}
					}
					this.Cursor = Cursors.Default;
				}
			}
			catch (Exception e) 
			{
				// Non-SOAP failures here are reported under code 100911.
				this.ShowGeneralError("100911", e);
			}
		}
    }
}
