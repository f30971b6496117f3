/*
 * Fills the item master/detail dialog from the web service for one item, then locks controls
 * according to the logged-on business partner. LoadData picks a branch by item type: Sale items
 * load a sale dialog object, while Rent and Amount items share one rent dialog object. Each branch
 * writes its result into tab pages found by position and controls found by name. When only an item
 * object id is known, the item object is fetched first to learn which item to load. A shared block
 * then disables or makes read-only whole tabs per partner type and for the item-object price view,
 * selects the language and shows the form. SOAP faults map to resource messages and any other
 * exception to a general error, and every failure path returns false.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.IO;
using System.Globalization;
using System.Xml;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Enums.Client;

namespace QuaraZo.NetHirePro.Forms.Items.ItemMasterDetail
{
	/// <summary>
	/// Summary description for FormItemMasterDetail.
	/// </summary>
	public partial class FormItemMasterDetail : QuaraZo.NetHirePro.Forms.FormBaseEx
	{
		#region Private Methods

		/// <summary>
		/// Loads the data and adds it to the screen elements.
		/// </summary>
		/// <returns>bool</returns>
		private bool LoadData()
		{
			// Two levels of handling. The inner block turns SOAP faults from the main load into
			// resource messages. This outer block catches everything else, including exceptions
			// raised while the inner handlers run, and reports them through ShowGeneralError. Both
			// paths return false, so a caller sees true only when every tab was filled and the
			// form was shown.
			try
			{
				try
				{
					// Get Master/Detail/Addendum Data
					switch (this.ItemType)
					{
						// Sale items use their own dialog object and tab layout, with the object
						// data on page 0 and prices and producer on page 1.
						case EnumItemTypes.Sale:

							// Stays null unless the item is reached through an item object below;
							// the item object price labels are filled only when it was set.
							QuaraZo.NetHirePro.WebReferenceItem.ItemObjectSale myItemObject = null;

							// At most one of these three ids receives the logged-on partner's id,
							// chosen by partner type, and the others stay 0; a System partner
							// leaves all three at 0. For example, a RenterOrganisation partner
							// with id 42 yields 0, 42, 0.
							long myRenterId = 0;
							long myRenterOrganisationId = 0;
							long myFranchisegiverId = 0;

							switch (this.CurrentLogonInfo.BusinessPartnerType)
							{	
								case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System:
									// Do nothing
									break;
								case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
									myRenterId = this.CurrentLogonInfo.BusinessPartnerId;
									break;
								case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation:
									myRenterOrganisationId = this.CurrentLogonInfo.BusinessPartnerId;
									break;
								case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver:
									myFranchisegiverId = this.CurrentLogonInfo.BusinessPartnerId;
									break;				
							}

							// ElementId 0 means a new item. If an item object id is also known,
							// the item object is fetched only to read the id of its item, and that
							// existing item is then loaded instead of an empty one.
							if (this.ElementId == 0 && this.ItemObjectId > 0)
							{
								// New item that will be generated from an existing item object. 
								// Retrieve the Id of the item from the item object, and load that item instead of a new empty one.

								try
								{
									myItemObject = this.CurrentLogonInfo.WsItem.GetItemObjectSale(
										this.ItemObjectId,
										false, 
										-1,
										this.CurrentLogonInfo.UniqueHandle);

									// Overwriting ElementId here is what makes the dialog call
									// below load the existing item rather than a new one.
									this.ElementId = myItemObject.ItemSale.ElementId;
								}
								catch (SoapException exception)
								{
									// The cursor is reset before any message box, so the message
									// appears with the default cursor.
									this.Cursor = System.Windows.Forms.Cursors.Default;
									
									// The fault's Detail element is searched for a child named
									// Message, and its text selects the resource message. Each
									// known text, and the default case, ends the load with false.
									XmlNode tempNode = exception.Detail["Message"];
									if (tempNode != null)
									{
										switch (tempNode.InnerText)
										{
											case "SystemClosed":
												MessageBox.Show(
													this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
													this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
													MessageBoxButtons.OK,
													MessageBoxIcon.Error);
												return false;
											case "NotLoggedOn":
												MessageBox.Show(
													this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
													this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
													MessageBoxButtons.OK,
													MessageBoxIcon.Error);
												return false;
											case "ObjectLocked":
												MessageBox.Show(
													this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
													this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
													MessageBoxButtons.OK,
													MessageBoxIcon.Information);
												return false;
											case "Error":
												MessageBox.Show(
													this.CurrentLogonInfo.GeneralResources.ObjectItemMasterTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorGetText,
													this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
													MessageBoxButtons.OK,
													MessageBoxIcon.Error);
												return false;
											default:
												MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
													this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
													MessageBoxButtons.OK,											
													MessageBoxIcon.Error);
												return false;
										}
									}
									// A fault without a Message child shows nothing and still ends
									// the load with false.
									return false;
								}
							}

							// With ElementId still 0 the service returns data for a new item;
							// otherwise it returns the existing item. The partner ids and item
							// group travel with the request. The result is kept in
							// _myDialogItemSale, which all the tab-filling code below reads.
							this._myDialogItemSale = this.CurrentLogonInfo.WsItem.GetDialogItemSale(
								this.ElementId,
								myRenterOrganisationId,
								myFranchisegiverId,
								this.ItemGroupId,	
								true,
								this.CurrentLanguageId,
								this.CurrentLogonInfo.UniqueHandle);
						
							// A new item needs an item group. A positive ItemGroupId is written
							// into the returned object together with its title.
							// AllowInitiallyUnknownItemGroup lets the load continue without a
							// group. Otherwise a warning ends the load.
							if (this.ElementId == 0)
							{
								if (this.ItemGroupId > 0)
								{
									this._myDialogItemSale.ItemSale.ItemGroup.ElementId = this.ItemGroupId;
									this._myDialogItemSale.ItemSale.ItemGroup.Title = this.ItemGroupTitle;
								}
								else if (this.AllowInitiallyUnknownItemGroup)
								{
									// Nothing
								}
								else
								{
									this.Cursor = System.Windows.Forms.Cursors.Default;
									MessageBox.Show(			
										this.LocalResourceManager.GetString("messageErrorItemGroupText"),
										this.LocalResourceManager.GetString("messageErrorItemGroupTitle"),
										MessageBoxButtons.OK,
										MessageBoxIcon.Warning);
									return false;
								}
							}

							// Hide Element Number when copying
							if (this.CopyFlag && this.CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
							{
								// Only System partners copy. Clearing the id and number makes the
								// loaded item look like a new one while every other field keeps
								// the copied values. The form's ElementId and the object's id are
								// both set to 0 so they stay in step.
								this.ElementId = 0;
								this._myDialogItemSale.ItemSale.ElementId = 0;
								this._myDialogItemSale.ItemSale.ElementNumber = "";
							}

							// ---------------------
							// The Object Tab
							// ---------------------
							int i = 0;

							// Read only textBoxes & labels
							foreach (Control tempControl in this.TabControlMain.TabPages[i].Controls)
							{
								// Controls on page 0 are matched by Name, so renaming a control in
								// the designer stops it being filled here. Controls not named in
								// any case are left untouched.
								switch(tempControl.Name)
								{
									case "textBoxNumber":
										tempControl.Text = this._myDialogItemSale.ItemSale.ElementNumber;
										break;
									case "textBoxTitle":
										tempControl.Text = this._myDialogItemSale.ItemSale.Title;
										break;
									case "textBoxSubTitle":
										tempControl.Text = this._myDialogItemSale.ItemSale.SubTitle;
										break;
									case "textBoxDescription":
										// Line breaks from the service are turned into CR LF,
										// because a multiline TextBox only breaks lines on that
										// pair.
										tempControl.Text = this._myDialogItemSale.ItemSale.Description.Replace("\n", "\r\n");
										break;
									case "labelItemGroup":
										tempControl.Text = this._myDialogItemSale.ItemSale.ItemGroup.Title;
										break;
									case "comboBoxTransportCode":
										// An empty transport code list shows a warning and stops
										// the load, so the item cannot be edited without at least
										// one code to choose.
										if (this._myDialogItemSale.TransportCodes.Length > 0)
										{
                                            ((ComboBox)tempControl).Items.Clear();
											for (int j = 0; j < this._myDialogItemSale.TransportCodes.Length; j++)
											{
												QuaraZo.NetHirePro.WebReferenceItem.TransportCodeElement tempTransportCode= this._myDialogItemSale.TransportCodes[j];
												((ComboBox)tempControl).Items.Add(tempTransportCode.Title);
											}

											// The second pass selects the entry whose Id matches
											// the item's TransportCodeId. Titles were added in
											// array order, so the array index j is also the combo
											// index. If no code matches, nothing is selected after
											// the Clear; if several match, the last one wins.
											for (int j = 0; j < this._myDialogItemSale.TransportCodes.Length; j++)
											{
												QuaraZo.NetHirePro.WebReferenceItem.TransportCodeElement tempTransportCode= this._myDialogItemSale.TransportCodes[j];
												if (tempTransportCode.Id == this._myDialogItemSale.ItemSale.TransportCodeId)
													((ComboBox)tempControl).SelectedIndex = j;
											}
										}
										else
										{
											this.Cursor = System.Windows.Forms.Cursors.Default;
											MessageBox.Show(
												this.LocalResourceManager.GetString("messageErrorNoTransportCodesText"),
												this.LocalResourceManager.GetString("messageErrorNoTransportCodeTitle"),
												MessageBoxButtons.OK,
												MessageBoxIcon.Warning);
											return false;
										}
										break;
									case "textBoxExternalNumber":
										tempControl.Text = this._myDialogItemSale.ItemSale.ExternalNumber;
										break;
									// HiddenFlag true selects index 1 and false selects index 0,
									// the reverse of the portal-visibility combo below.
									case "comboBoxHidden":
										((ComboBox)tempControl).SelectedIndex = this._myDialogItemSale.ItemSale.HiddenFlag ? 1 : 0;
										break;
								}
							}

							// The item object's number and sale price appear only when the item
							// was reached through an item object in this call, since myItemObject
							// is null otherwise.
							if (this.ShowItemObjectPrice && this.ItemObjectId > 0 && myItemObject != null)
							{
								foreach (Control tempControl in this.TabControlMain.TabPages[i].Controls)
								{
									switch(tempControl.Name)
									{
										case "labelItemObjectCaption":
											tempControl.Text = string.Format("Vareobjekt: {0}", myItemObject.ElementNumber);
											break;
										case "labelPriceItemObject":
											// The price is rounded to two places with
											// Decimal.Round's default round-half-to-even rule,
											// printed in the current culture and followed by the
											// currency short title. For example, 12.345 becomes
											// 12.34, shown as 12,34 in a culture that uses a
											// decimal comma.
											tempControl.Text = string.Format("{0} {1}", System.Decimal.Round(myItemObject.PriceSale, 2).ToString(CultureInfo.CurrentCulture), myItemObject.Renter.Currency.ShortTitle);
											break;
									}
								}
							}

							// Partner-specific controls on page 0: Renter and RenterOrganisation
							// see the portal-visibility flag, FranchiseGiver picks an
							// environmental tax, and System needs nothing here.
							switch (this.CurrentLogonInfo.BusinessPartnerType)
							{	
								case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System:
									// Do nothing
									break;

								case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
									foreach (Control tempControl in this.TabControlMain.TabPages[i].Controls)
									{
										switch(tempControl.Name)
										{
											// VisibleOnPortalFlag true selects index 0 and false
											// selects index 1.
											case "comboBoxVisibleOnPortalFlag":
												((ComboBox)tempControl).SelectedIndex = this._myDialogItemSale.ItemSale.VisibleOnPortalFlag ? 0 : 1;
												break;
										}
									}
									break;
								case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation:
									foreach (Control tempControl in this.TabControlMain.TabPages[i].Controls)
									{
										switch(tempControl.Name)
										{
											case "comboBoxVisibleOnPortalFlag":
												((ComboBox)tempControl).SelectedIndex = this._myDialogItemSale.ItemSale.VisibleOnPortalFlag ? 0 : 1;
												break;
										}
									}
									break;
								case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver:
									// A franchise giver must have at least one environmental tax
									// to choose from; with none, a warning ends the load.
									if (this._myDialogItemSale.EnvironmentalTaxes.Length > 0)
									{
										foreach (Control tempControl in this.TabControlMain.TabPages[i].Controls)
										{
											switch(tempControl.Name)
											{
												case "comboBoxEnvironmentalTaxes":
													((ComboBox)tempControl).Items.Clear();
													for (int j = 0; j < this._myDialogItemSale.EnvironmentalTaxes.Length; j++)
													{
														QuaraZo.NetHirePro.WebReferenceItem.EnvironmentalTax tempEnvironmentalTax = this._myDialogItemSale.EnvironmentalTaxes[j];
														((ComboBox)tempControl).Items.Add(tempEnvironmentalTax.Title);
													}

													// Same two-pass fill as for transport codes: titles
													// go in array order, then the entry whose ElementId
													// equals the item's tax id becomes selected, with
													// the last match winning.
													for (int j = 0; j < this._myDialogItemSale.EnvironmentalTaxes.Length; j++)
													{
														QuaraZo.NetHirePro.WebReferenceItem.EnvironmentalTax tempEnvironmentalTax = this._myDialogItemSale.EnvironmentalTaxes[j];
														if (tempEnvironmentalTax.ElementId == this._myDialogItemSale.ItemSale.EnvironmentalTax.ElementId)
															((ComboBox)tempControl).SelectedIndex = j;
													}
													break;
											}
										}
									}
									else
									{
										this.Cursor = System.Windows.Forms.Cursors.Default;
										MessageBox.Show(
											this.LocalResourceManager.GetString("messageErrorNoEnvironmentalTaxText"),
											this.LocalResourceManager.GetString("messageErrorNoEnvironmentalTaxTitle"),
											MessageBoxButtons.OK,
											MessageBoxIcon.Warning);
										return false;
									}
									break;			
							}

							// ---------------------------
							// Prices & Producers Tab
							// ---------------------------
							i = 1;

							// Read only textBoxes
							foreach (Control tempControl in this.TabControlMain.TabPages[i].Controls)
							{
								// Sale items keep currency, prices and producer on page 1, filled
								// by the same name matching as page 0.
								switch(tempControl.Name)
								{
									case "labelCurrency":
										tempControl.Text = this._myDialogItemSale.ItemSale.Currency.Title;
										break;
									case "textBoxPriceNew":
										// Both prices are rounded to two decimals with the to-even
										// rule and formatted with the current culture, as for the
										// item object price.
										tempControl.Text = System.Decimal.Round(this._myDialogItemSale.ItemSale.DefaultPriceNew, 2).ToString(CultureInfo.CurrentCulture);
										break;
									case "textBoxPrice":
										tempControl.Text = System.Decimal.Round(this._myDialogItemSale.ItemSale.DefaultPriceSale, 2).ToString(CultureInfo.CurrentCulture);
										break;
									case "labelProducerName":
										tempControl.Text = this._myDialogItemSale.ItemSale.ItemProducer.Title;
										break;
									case "labelProducerAddress":
										tempControl.Text = this._myDialogItemSale.ItemSale.ItemProducer.Address.Address1;
										break;
									case "labelProducerZipCity":
										// The zip code number and the city are joined with one
										// space into a single label.
										tempControl.Text = this._myDialogItemSale.ItemSale.ItemProducer.Address.ZipCode.ElementNumber + " " + this._myDialogItemSale.ItemSale.ItemProducer.Address.AddressCity;
										break;
									case "labelProducerPhone":
										tempControl.Text = this._myDialogItemSale.ItemSale.ItemProducer.Address.Phone;
										break;
									case "labelProducerFax":
										tempControl.Text = this._myDialogItemSale.ItemSale.ItemProducer.Address.Fax;
										break;
									case "labelProducerEmail":
										tempControl.Text = this._myDialogItemSale.ItemSale.ItemProducer.Address.Email;
										break;
								}
							}

							// -------------------------------------
							// The Specifications & Assessment Tab
							// -------------------------------------

							// Classifications
							this._userControlClassifications.SpecificationType = QuaraZo.NetHirePro.WebReferenceItem.EnumSpecificationTypes.Classification;
							// Classifications and plain specifications use two separate controls
							// set up the same way: type first, then data, then the grid refresh.
							this._userControlClassifications.ClassificationSets = this._myDialogItemSale.ItemSale.ClassificationTypes;
							this._userControlClassifications.UpdateDataGridWithSpecificationValueDefinitions();

							// Normal SpecificationValueDefinitions
							this._userControlSpecificationSets.SpecificationType = QuaraZo.NetHirePro.WebReferenceItem.EnumSpecificationTypes.Specification;
							this._userControlSpecificationSets.SpecificationValueDefinitions = this._myDialogItemSale.ItemSale.SpecificationValueDefinitions;
							this._userControlSpecificationSets.UpdateDataGridWithSpecificationValueDefinitions();

							// --------------
							// Images Tab
							// --------------

							if (this._myDialogItemSale.ItemSale.Attachments != null)
							{
								// The attachment list is sized to the item's attachment count
								// before it is indexed by j, so each attachment fills the slot at
								// the same position. An item whose Attachments is null skips this
								// whole tab, including the primary image.
								this.AttachmentControl.InitializeAttachmentList(this._myDialogItemSale.ItemSale.Attachments.Length);
								for (int j = 0; j < this._myDialogItemSale.ItemSale.Attachments.Length; j++)
								{					
									byte[] attachmentFileData = null;

									// When a System partner copies, each file's bytes are fetched
									// by the old id before that id is set to 0. The order matters:
									// after the reset the id no longer refers to the stored file,
									// so the bytes have to travel with the copy.
									if (this.CopyFlag && this.CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
									{
										attachmentFileData = this.CurrentLogonInfo.WsNh.GetAttachmentFileData(
											this._myDialogItemSale.ItemSale.Attachments[j].Id, 
											this.CurrentLogonInfo.UniqueHandle);
										
										this._myDialogItemSale.ItemSale.Attachments[j].Id = 0;
									}

									QuaraZo.NetHirePro.WebReferenceItem.AttachmentElement attachmentElement = this._myDialogItemSale.ItemSale.Attachments[j];

									this.AttachmentControl.AttachmentList[j].Id = attachmentElement.Id;
									this.AttachmentControl.AttachmentList[j].Number = attachmentElement.Number;
									this.AttachmentControl.AttachmentList[j].Title = attachmentElement.Title;
									// The attachment type is converted between the two web
									// reference enum types by its underlying value, so both enums
									// must keep the same numbering.
									this.AttachmentControl.AttachmentList[j].Type = (QuaraZo.NetHirePro.WebReferenceNetHire.EnumAttachmentTypes)attachmentElement.Type;
									this.AttachmentControl.AttachmentList[j].Description = attachmentElement.Description;
									this.AttachmentControl.AttachmentList[j].FileName = attachmentElement.FileName;
									this.AttachmentControl.AttachmentList[j].FileType = attachmentElement.FileType;
									this.AttachmentControl.AttachmentList[j].FileLength = attachmentElement.FileLength;
									
									if (attachmentFileData != null)
									{
										this.AttachmentControl.AttachmentList[j].FileData = attachmentFileData;
									}
								}

								this.AttachmentControl.UpdateDatasetAttachment();

								for (int j = 0; j < this._myDialogItemSale.ItemSale.Attachments.Length; j++)
								{					
									QuaraZo.NetHirePro.WebReferenceItem.AttachmentElement attachmentElement = this._myDialogItemSale.ItemSale.Attachments[j];

									// Only a primary image with a positive id is downloaded. In
									// copy mode every id was set to 0 above, so this loop loads no
									// image then. If several primary images exist, each one is
									// fetched and the last one decoded stays in the picture box.
									if (attachmentElement.Type == QuaraZo.NetHirePro.WebReferenceItem.EnumAttachmentTypes.PrimaryImage && attachmentElement.Id > 0)
									{
										// Retrieve the Item's primary image

										byte[] myByteArray = this.CurrentLogonInfo.WsNh.GetAttachmentFileData(attachmentElement.Id, this.CurrentLogonInfo.UniqueHandle);

										// Bytes that cannot be decoded as an image show an
										// information message, and the load continues without a
										// picture.
										try
										{
											using (MemoryStream myStream = new MemoryStream(myByteArray))
											{
												this._pictureBoxProductPhoto.Image = System.Drawing.Image.FromStream(myStream);
											}
										}
										catch
										{
											MessageBox.Show(
												this.LocalResourceManager.GetString("messageErrorImageText"),
												this.LocalResourceManager.GetString("messageErrorImageTitle"),
												MessageBoxButtons.OK,
												MessageBoxIcon.Information);
										}
									}
								}
							}

							// ---------------------------
							// The Time Stamp Tab
							// ---------------------------
							this.HistoryControl.CreatedBy						= this._myDialogItemSale.ItemSale.CreatedByString;
							this.HistoryControl.CreatedTimeStamp				= this._myDialogItemSale.ItemSale.CreatedString;
							this.HistoryControl.LastModifiedBy					= this._myDialogItemSale.ItemSale.LastModifiedByString;
							this.HistoryControl.LastModifiedTimeStamp			= this._myDialogItemSale.ItemSale.LastModifiedString;

							// End of the Sale branch; control continues with the shared permission
							// block after the switch.
							break;
						
						// Rent and Amount items share this branch and one dialog object, and the
						// loaded item's AmountFlag tells them apart. Price and producer data sit
						// on page 3 here instead of page 1.
						case EnumItemTypes.Rent:
						case EnumItemTypes.Amount:
		
							// Same partner-id selection as in the Sale branch. The variables have
							// different names because all switch sections share one scope.
							long myRenter1Id = 0;
							long myRenterOrganisation1Id = 0;
							long myFranchisegiver1Id = 0;

							switch (this.CurrentLogonInfo.BusinessPartnerType)
							{	
								case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System:
									// Do nothing
									break;
								case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
									myRenter1Id = this.CurrentLogonInfo.BusinessPartnerId;
									break;
								case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation:
									myRenterOrganisation1Id = this.CurrentLogonInfo.BusinessPartnerId;
									break;
								case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver:
									myFranchisegiver1Id = this.CurrentLogonInfo.BusinessPartnerId;
									break;				
							}

							// Same item-object lookup as for Sale, but through the rent service
							// call. The fetched object is not kept, so the price labels below
							// fetch it again.
							if (this.ElementId == 0 && this.ItemObjectId > 0)
							{
								// New item that will be generated from an existing item object. 
								// Retrieve the Id of the item from the item object, and load that item instead of a new empty one.

								try
								{
									QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRent myItemObjectRent = this.CurrentLogonInfo.WsItem.GetItemObjectRent(
										this.ItemObjectId,
										0,
										0, 
										false, 
										-1,
										this.CurrentLogonInfo.UniqueHandle);

									this.ElementId = myItemObjectRent.ItemRent.ElementId;
								}
								catch (SoapException exception)
								{
									this.Cursor = System.Windows.Forms.Cursors.Default;
									
									XmlNode tempNode = exception.Detail["Message"];
									if (tempNode != null)
									{
										switch (tempNode.InnerText)
										{
											case "SystemClosed":
												MessageBox.Show(
													this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
													this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
													MessageBoxButtons.OK,
													MessageBoxIcon.Error);
												return false;
											case "NotLoggedOn":
												MessageBox.Show(
													this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
													this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
													MessageBoxButtons.OK,
													MessageBoxIcon.Error);
												return false;
											case "ObjectLocked":
												MessageBox.Show(
													this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
													this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
													MessageBoxButtons.OK,
													MessageBoxIcon.Information);
												return false;
											case "Error":
												MessageBox.Show(
													this.CurrentLogonInfo.GeneralResources.ObjectItemMasterTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorGetText,
													this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
													MessageBoxButtons.OK,
													MessageBoxIcon.Error);
												return false;
											default:
												MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
													this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
													MessageBoxButtons.OK,											
													MessageBoxIcon.Error);
												return false;
										}
									}
									return false;
								}
							}

							// Besides the organisation and franchise giver ids, this request also
							// carries the renter id.
							this._myDialogItemRent = this.CurrentLogonInfo.WsItem.GetDialogItemRent(
								this.ElementId,
								myRenter1Id,
								myRenterOrganisation1Id,
								myFranchisegiver1Id,
								this.ItemGroupId,	
								true,
								this.CurrentLanguageId,
								this.CurrentLogonInfo.UniqueHandle);

							// This reads the flag as returned by the service, before the new-item
							// code below sets it from ItemType. When the flag is set, the window
							// title switches to the amount-item text.
							if (this._myDialogItemRent.ItemRent.AmountFlag)
							{
								this.Text = this.LocalResourceManager.GetString("DialogTitleItemRentAmount");
							}
						
							// New rent or amount items can only be created by System partners; any
							// other partner type gets a message and the load stops.
							if (this.ElementId == 0)
							{
								if (this.CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
								{
									// With a known group, the group id and title are written into
									// the object, and AmountFlag follows ItemType: Rent gives
									// false, Amount gives true.
									if (this.ItemGroupId > 0)
									{
										this._myDialogItemRent.ItemRent.ItemGroup.ElementId = this.ItemGroupId;
										this._myDialogItemRent.ItemRent.ItemGroup.Title = this.ItemGroupTitle;
									
										if (this.ItemType == QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Rent)
										{	
											// Screen was called to make a new Renting Item.
											this._myDialogItemRent.ItemRent.AmountFlag = false;	
										}
										else
										{
											// Screen was called to make a new Amount Item.
											this._myDialogItemRent.ItemRent.AmountFlag = true;	
										}
									}
									else if (this.AllowInitiallyUnknownItemGroup)
									{
										// The user selects an item group and the type either Renting or Amount Item
										if (this.ItemType == QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Rent)
										{
											this._myDialogItemRent.ItemRent.AmountFlag = false;
										}
										else
										{
											this._myDialogItemRent.ItemRent.AmountFlag = true;
										}
									}
									else
									{
										this.Cursor = System.Windows.Forms.Cursors.Default;
										MessageBox.Show(
											this.LocalResourceManager.GetString("messageErrorItemGroupText"),
											this.LocalResourceManager.GetString("messageErrorItemGroupTitle"),
											MessageBoxButtons.OK,
											MessageBoxIcon.Warning);
										return false;
									}
								}
								else
								{
									// The Control is opened without setting the proper business partner type.
									this.Cursor = System.Windows.Forms.Cursors.Default;
									// This message uses the text-only overload, so it appears
									// without a caption or icon.
									MessageBox.Show(this.LocalResourceManager.GetString("messageErrorNoRightsNewText"));
									return false;
								}
							}

							// Same copy rule as for Sale: a System partner's copy starts with no
							// id and no number.
							if (this.CopyFlag && this.CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
							{
								this.ElementId = 0;
								this._myDialogItemRent.ItemRent.ElementId = 0;
								this._myDialogItemRent.ItemRent.ElementNumber = "";
							}

							// ---------------------
							// The Object Tab
							// ---------------------
							i = 0;

							// Read only textBoxes & labels
							foreach (Control tempControl in this.TabControlMain.TabPages[i].Controls)
							{
								switch(tempControl.Name)
								{
									case "textBoxNumber":
										tempControl.Text = this._myDialogItemRent.ItemRent.ElementNumber;
										break;
									case "textBoxTitle":
										tempControl.Text = this._myDialogItemRent.ItemRent.Title;
										break;
									case "textBoxSubTitle":
										tempControl.Text = this._myDialogItemRent.ItemRent.SubTitle;
										break;
									case "textBoxDescription":
										tempControl.Text = this._myDialogItemRent.ItemRent.Description.Replace("\n", "\r\n");
										break;
									case "labelItemGroup":
										tempControl.Text = this._myDialogItemRent.ItemRent.ItemGroup.Title;
										break;
									// The structure path text comes from BuildStructurePathText,
									// which runs after _myDialogItemRent is set. The box is made
									// read-only with a vertical scroll bar whatever the designer
									// set.
									case "textBoxStructurePath":
										TextBox textBoxStructurePath = ((TextBox)tempControl);
										textBoxStructurePath.Text		= this.BuildStructurePathText();
										textBoxStructurePath.ScrollBars	= ScrollBars.Vertical;
										textBoxStructurePath.ReadOnly = true;
										break;
									case "comboBoxClassification":
										break;		
									case "comboBoxUsageCounterFlag":
										ComboBox comboBoxUsageCounterFlag = ((ComboBox)tempControl);
										// UsageCounterFlag true selects index 0 and false selects
										// index 1.
										comboBoxUsageCounterFlag.SelectedIndex = this._myDialogItemRent.ItemRent.UsageCounterFlag ? 0 : 1;
										break;		
									case "comboBoxUsageCounterUnitType":
										ComboBox comboBoxUsageCounterUnitType = ((ComboBox)tempControl);
                                        // A unit type of exactly 3 selects the first entry; every
                                        // other value, including 0, selects the second.
                                        if (this._myDialogItemRent.ItemRent.UsageCounterUnitType == 3)
											comboBoxUsageCounterUnitType.SelectedIndex = 0;
										else										
											comboBoxUsageCounterUnitType.SelectedIndex = 1;
										break;		
									case "comboBoxTransportCode":
										if (this._myDialogItemRent.TransportCodes.Length > 0)
										{
											ComboBox comboBoxTransportCodes = ((ComboBox)tempControl);
                                            comboBoxTransportCodes.Items.Clear();

											for (int j = 0; j < this._myDialogItemRent.TransportCodes.Length; j++)
											{
												QuaraZo.NetHirePro.WebReferenceItem.TransportCodeElement tempTransportCode= this._myDialogItemRent.TransportCodes[j];
												// Each entry shows the number and title joined by a
												// comma and a space, so number 7 with title Crane
												// shows as "7, Crane"; the Sale branch shows the
												// title alone.
												comboBoxTransportCodes.Items.Add(string.Format("{0}, {1}", tempTransportCode.Number, tempTransportCode.Title));
											}

											for (int j = 0; j < this._myDialogItemRent.TransportCodes.Length; j++)
											{
												QuaraZo.NetHirePro.WebReferenceItem.TransportCodeElement tempTransportCode= this._myDialogItemRent.TransportCodes[j];
												if (tempTransportCode.Id == this._myDialogItemRent.ItemRent.TransportCodeId)
													comboBoxTransportCodes.SelectedIndex = j;
											}
										}
										else
										{
											this.Cursor = System.Windows.Forms.Cursors.Default;
											MessageBox.Show(
												this.LocalResourceManager.GetString("messageErrorNoTransportCodesText"),
												this.LocalResourceManager.GetString("messageErrorNoTransportCodeTitle"),
												MessageBoxButtons.OK,
												MessageBoxIcon.Warning);
											return false;
										}
										break;
									case "textBoxExternalNumber":
										tempControl.Text = this._myDialogItemRent.ItemRent.ExternalNumber;
										break;
									case "comboBoxHidden":
										ComboBox comboBoxHidden = ((ComboBox)tempControl);
										comboBoxHidden.SelectedIndex = this._myDialogItemRent.ItemRent.HiddenFlag ? 1 : 0;
										break;	
								}
							}

							// Unlike Sale, the item object is fetched again whenever ItemObjectId
							// is positive, even when the item was opened by its own id, and its
							// rent price is shown rounded to two places.
							if (this.ShowItemObjectPrice && this.ItemObjectId > 0)
							{
								try
								{
									QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRent myItemObjectRent = this.CurrentLogonInfo.WsItem.GetItemObjectRent(
										this.ItemObjectId,
										0,
										0, 
										false, 
										-1,
										this.CurrentLogonInfo.UniqueHandle);
			
									foreach (Control tempControl in this.TabControlMain.TabPages[i].Controls)
									{
										switch(tempControl.Name)
										{
											case "labelItemObjectCaption":
												tempControl.Text = string.Format("Vareobjekt: {0}", myItemObjectRent.ElementNumber);
												break;
											case "labelPriceItemObject":
												tempControl.Text = string.Format("{0} {1}", System.Decimal.Round(myItemObjectRent.PriceRent, 2).ToString(CultureInfo.CurrentCulture), myItemObjectRent.Renter.Currency.ShortTitle);
												break;
										}
									}
								}
								catch (SoapException exception)
								{
									// Handled like the earlier faults, except that the general
									// error text here starts with ObjectItemTitle.
									this.Cursor = System.Windows.Forms.Cursors.Default;
									
									switch (exception.Detail["Message"].InnerText)
									{
										case "SystemClosed":
											MessageBox.Show(
												this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
												this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
												MessageBoxButtons.OK,
												MessageBoxIcon.Error);
											return false;
										case "NotLoggedOn":
											MessageBox.Show(
												this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
												this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
												MessageBoxButtons.OK,
												MessageBoxIcon.Error);
											return false;
										case "ObjectLocked":
											MessageBox.Show(
												this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
												this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
												MessageBoxButtons.OK,
												MessageBoxIcon.Information);
											return false;
										case "Error":
											MessageBox.Show(
												this.CurrentLogonInfo.GeneralResources.ObjectItemTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorGetText,
												this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
												MessageBoxButtons.OK,
												MessageBoxIcon.Error);
											return false;
										default:
											MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
												this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
												MessageBoxButtons.OK,											
												MessageBoxIcon.Error);
											return false;
									}
								}
							}

							// Renter partners also see the number-system number on page 0,
							// RenterOrganisation sees only the portal flag, and FranchiseGiver
							// chooses an environmental tax, which must exist, as for Sale.
							switch (this.CurrentLogonInfo.BusinessPartnerType)
							{	
								case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System:
									// Do nothing
									break;
								case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
									foreach (Control tempControl in this.TabControlMain.TabPages[i].Controls)
									{
										switch(tempControl.Name)
										{
											case "comboBoxVisibleOnPortalFlag":
												((ComboBox)tempControl).SelectedIndex = this._myDialogItemRent.ItemRent.VisibleOnPortalFlag ? 0 : 1;
												break;
											case "textBoxNumberSystemNumber":
												tempControl.Text = this._myDialogItemRent.ItemRent.ItemNumberSystemNumber;
												break;
										}
									}
									break;
								case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation:
									foreach (Control tempControl in this.TabControlMain.TabPages[i].Controls)
									{
										switch(tempControl.Name)
										{
											case "comboBoxVisibleOnPortalFlag":
												((ComboBox)tempControl).SelectedIndex = this._myDialogItemRent.ItemRent.VisibleOnPortalFlag ? 0 : 1;
												break;
										}
									}
									break;
								case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver:
									if (this._myDialogItemRent.EnvironmentalTaxes.Length > 0)
									{
										foreach (Control tempControl in this.TabControlMain.TabPages[i].Controls)
										{
											switch (tempControl.Name)
											{
												case "comboBoxEnvironmentalTaxes":
													((ComboBox)tempControl).Items.Clear();
													for (int j = 0; j < this._myDialogItemRent.EnvironmentalTaxes.Length; j++)
													{
														QuaraZo.NetHirePro.WebReferenceItem.EnvironmentalTax tempEnvironmentalTax = this._myDialogItemRent.EnvironmentalTaxes[j];
														((ComboBox)tempControl).Items.Add(tempEnvironmentalTax.Title);
													}

													for (int j = 0; j < this._myDialogItemRent.EnvironmentalTaxes.Length; j++)
													{
														QuaraZo.NetHirePro.WebReferenceItem.EnvironmentalTax tempEnvironmentalTax = this._myDialogItemRent.EnvironmentalTaxes[j];
														if (tempEnvironmentalTax.ElementId == this._myDialogItemRent.ItemRent.EnvironmentalTax.ElementId)
															((ComboBox)tempControl).SelectedIndex = j;
													}
													break;
											}
										}
									}
									else
									{
										this.Cursor = System.Windows.Forms.Cursors.Default;
										MessageBox.Show(
											this.LocalResourceManager.GetString("messageErrorNoEnvironmentalTaxText"),
											this.LocalResourceManager.GetString("messageErrorNoEnvironmentalTaxTitle"),
											MessageBoxButtons.OK,
											MessageBoxIcon.Warning);
										return false;
									}
									break;			
							}

							// -------------------------------
							// The Accessories & Parts Tab
							// -------------------------------
							i = 1;

							// Update Parts & Accessories
							this.UpdateListViewItemParts();
							// Parts and accessories on page 1 are filled by helper methods rather
							// than by name matching in this method.
							this.UpdateListViewItemAccessories();

							// -------------------------------
							// Service Controls & Instr. Tab
							// -------------------------------
							i = 2;

							// Amount items have no service controls: the list and its three
							// buttons on page 2 are disabled and the list is not filled. Return
							// controls are filled for both kinds.
							if (this._myDialogItemRent.ItemRent.AmountFlag)
							{
								// Disable Service Control &  on Amount Items
								foreach (Control tempControl in this.TabControlMain.TabPages[i].Controls)
								{
									switch(tempControl.Name)
									{
										case "listViewServiceControls":
											tempControl.Enabled = false;
											break;
										case "buttonServiceControlsNew":
											tempControl.Enabled = false;
											break;
										case "buttonServiceControlsModify":
											tempControl.Enabled = false;
											break;
										case "buttonServiceControlsDelete":
											tempControl.Enabled = false;
											break;
									}
								}
							}
							else
							{
								// ServiceControls
								this.UpdateListViewServiceControls();
							}

							// ReturnControls
							this.UpdateListViewReturnControls();

							// -------------------------------
							// Price, Producer & Assessment
							// -------------------------------
							i = 3;

							// Read only textBoxes
							foreach (Control tempControl in this.TabControlMain.TabPages[i].Controls)
							{
								// Rent and Amount items keep currency, prices, the working-days
								// flag and producer on page 3.
								switch(tempControl.Name)
								{
									case "labelCurrency":
										tempControl.Text = this._myDialogItemRent.ItemRent.Currency.Title;
										break;
									case "textBoxPriceNew":
										tempControl.Text = System.Decimal.Round(this._myDialogItemRent.ItemRent.DefaultPriceNew, 2).ToString(CultureInfo.CurrentCulture);
										break;
									case "textBoxPrice":
                                        // The rent price, not a sale price, fills textBoxPrice
                                        // here, rounded to two places in the current culture.
                                        tempControl.Text = System.Decimal.Round(this._myDialogItemRent.ItemRent.DefaultPriceRent, 2).ToString(CultureInfo.CurrentCulture);
										break;
									case "comboBoxWorkingsDaysFlag":
										ComboBox comboBoxWorkingsDaysFlag = ((ComboBox)tempControl);
										// WorkingDaysFlag true selects index 0 and false selects
										// index 1.
										comboBoxWorkingsDaysFlag.SelectedIndex = this._myDialogItemRent.ItemRent.WorkingDaysFlag ? 0 : 1;
										break;					
									case "labelProducerName":
										tempControl.Text = this._myDialogItemRent.ItemRent.ItemProducer.Title;
										break;
									case "labelProducerAddress":
										tempControl.Text = this._myDialogItemRent.ItemRent.ItemProducer.Address.Address1;
										break;
									case "labelProducerZipCity":
										tempControl.Text = this._myDialogItemRent.ItemRent.ItemProducer.Address.ZipCode.ElementNumber + " " + this._myDialogItemRent.ItemRent.ItemProducer.Address.AddressCity;
										break;
									case "labelProducerPhone":
										tempControl.Text = this._myDialogItemRent.ItemRent.ItemProducer.Address.Phone;
										break;
									case "labelProducerFax":
										tempControl.Text = this._myDialogItemRent.ItemRent.ItemProducer.Address.Fax;
										break;
									case "labelProducerEmail":
										tempControl.Text = this._myDialogItemRent.ItemRent.ItemProducer.Address.Email;
										break;
								}
							}

							// -------------------------------
							// Specifications 
							// -------------------------------

							// Classifications
							this._userControlClassifications.SpecificationType = QuaraZo.NetHirePro.WebReferenceItem.EnumSpecificationTypes.Classification;
							// Same specification set-up as for Sale, fed from the rent item.
							this._userControlClassifications.ClassificationSets = this._myDialogItemRent.ItemRent.ClassificationTypes;
							this._userControlClassifications.UpdateDataGridWithSpecificationValueDefinitions();

							// Normal SpecificationValueDefinitions
							this._userControlSpecificationSets.SpecificationType = QuaraZo.NetHirePro.WebReferenceItem.EnumSpecificationTypes.Specification;
							this._userControlSpecificationSets.SpecificationValueDefinitions = this._myDialogItemRent.ItemRent.SpecificationValueDefinitions;
							this._userControlSpecificationSets.UpdateDataGridWithSpecificationValueDefinitions();

							// -------------------------------
							// The Attachments Tab
							// -------------------------------

							if (this._myDialogItemRent.ItemRent.Attachments != null)
							{
								// Attachments follow the same sequence as for Sale: size the list,
								// copy the fields slot by slot, fetch bytes and reset ids when a
								// System partner copies, refresh the dataset, then load a primary
								// image whose id is still positive.
								this.AttachmentControl.InitializeAttachmentList(this._myDialogItemRent.ItemRent.Attachments.Length);
								for (int j = 0; j < this._myDialogItemRent.ItemRent.Attachments.Length; j++)
								{					
									byte[] attachmentFileData = null;

									if (this.CopyFlag && this.CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
									{
										attachmentFileData = this.CurrentLogonInfo.WsNh.GetAttachmentFileData(
											this._myDialogItemRent.ItemRent.Attachments[j].Id, 
											this.CurrentLogonInfo.UniqueHandle);
										
										this._myDialogItemRent.ItemRent.Attachments[j].Id = 0;
									}

									QuaraZo.NetHirePro.WebReferenceItem.AttachmentElement attachmentElement = this._myDialogItemRent.ItemRent.Attachments[j];

									this.AttachmentControl.AttachmentList[j].Id = attachmentElement.Id;
									this.AttachmentControl.AttachmentList[j].Number = attachmentElement.Number;
									this.AttachmentControl.AttachmentList[j].Title = attachmentElement.Title;
									this.AttachmentControl.AttachmentList[j].Type = (QuaraZo.NetHirePro.WebReferenceNetHire.EnumAttachmentTypes)attachmentElement.Type;
									this.AttachmentControl.AttachmentList[j].Description = attachmentElement.Description;
									this.AttachmentControl.AttachmentList[j].FileName = attachmentElement.FileName;
									this.AttachmentControl.AttachmentList[j].FileType = attachmentElement.FileType;
									this.AttachmentControl.AttachmentList[j].FileLength = attachmentElement.FileLength;
									
									if (attachmentFileData != null)
									{
										this.AttachmentControl.AttachmentList[j].FileData = attachmentFileData;
									}
								}

								this.AttachmentControl.UpdateDatasetAttachment();

								for (int j = 0; j < this._myDialogItemRent.ItemRent.Attachments.Length; j++)
								{					
									QuaraZo.NetHirePro.WebReferenceItem.AttachmentElement attachmentElement = this._myDialogItemRent.ItemRent.Attachments[j];

									if (attachmentElement.Type == QuaraZo.NetHirePro.WebReferenceItem.EnumAttachmentTypes.PrimaryImage && attachmentElement.Id > 0)
									{
										// Retrieve the Item's primary image

										byte[] myByteArray = this.CurrentLogonInfo.WsNh.GetAttachmentFileData(attachmentElement.Id, this.CurrentLogonInfo.UniqueHandle);

										try
										{
											using (MemoryStream myStream = new MemoryStream(myByteArray))
											{
												this._pictureBoxProductPhoto.Image = System.Drawing.Image.FromStream(myStream);
											}
										}
										catch
										{
											MessageBox.Show(
												this.LocalResourceManager.GetString("messageErrorImageText"),
												this.LocalResourceManager.GetString("messageErrorImageTitle"),
												MessageBoxButtons.OK,
												MessageBoxIcon.Information);
										}
									}
								}
							}

							// ---------------------------
							// The Time Stamp Tab
							// ---------------------------
							this.HistoryControl.CreatedBy						= this._myDialogItemRent.ItemRent.CreatedByString;
							this.HistoryControl.CreatedTimeStamp				= this._myDialogItemRent.ItemRent.CreatedString;
							this.HistoryControl.LastModifiedBy					= this._myDialogItemRent.ItemRent.LastModifiedByString;
							this.HistoryControl.LastModifiedTimeStamp			= this._myDialogItemRent.ItemRent.LastModifiedString;

							// End of the Rent and Amount branch. An item type that matches no case
							// fills nothing and still runs the permission block below.
							break;
					}

					// Update All Enabled tabPages properties according to User Info
					switch (this.CurrentLogonInfo.BusinessPartnerType)
					{	
						// System partners may edit everything except the service-control widgets
						// on page 2, which are disabled regardless of item type.
						case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System:
							
							// Service Controls off
							foreach (Control tempControl in this.TabControlMain.TabPages[2].Controls)
							{
								switch(tempControl.Name)
								{
									case "listViewServiceControls":
										tempControl.Enabled = false;
										break;
									case "buttonServiceControlsNew":
										tempControl.Enabled = false;
										break;
									case "buttonServiceControlsModify":
										tempControl.Enabled = false;
										break;
									case "buttonServiceControlsDelete":
										tempControl.Enabled = false;
										break;
									case "buttonServiceInstruction":
										tempControl.Enabled = false;
										break;
									case "buttonReturnControlsHide":
										tempControl.Enabled = false;
										break;
								}
							}						
							break;

						// A Renter may change only its own settings on page 0, so the portal flag
						// and number-system number stay active along with their labels. Other
						// TextBoxes become read-only, so their text can still be selected and
						// scrolled, and all remaining controls are disabled.
						case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
							foreach (Control tempControl in this.TabControlMain.TabPages[0].Controls)
							{
								if (tempControl.Name != "comboBoxVisibleOnPortalFlag" && tempControl.Name !="textBoxNumberSystemNumber" && tempControl.Name != "labelRenterSettingsCaption" && tempControl.Name != "labelVisibleOnPortalFlag" && tempControl.Name != "labelNumberSystemNumber")
								{
									switch(tempControl.Name)
									{
										// The control named userControlSpecificationSets is not
										// disabled; instead, both specification controls are made
										// read-only. Any other page-0 control that is not a
										// TextBox is disabled, combo boxes and labels included.
										case "userControlSpecificationSets":
											this._userControlClassifications.ReadOnly = true;
											this._userControlSpecificationSets.ReadOnly = true;
											break;
										default:
											if (tempControl is TextBox)
											{
												TextBox tempTextBox = ((TextBox)tempControl);
												tempTextBox.ReadOnly = true;
											}
											else
											{
												tempControl.Enabled = false;
											}
											break;
									}
								}
							}
							foreach (Control tempControl in this.TabControlMain.TabPages[1].Controls)
							{
								// On page 1 only the accessory-hide button, its label and the
								// accessory list stay enabled; pages 2 and 3 are disabled
								// entirely.
								if (tempControl.Name != "buttonItemAccessoryHide" && tempControl.Name != "labelItemAccessoryHide" && tempControl.Name != "listViewItemAccessories")
								{	
									tempControl.Enabled = false;
								}
							}
							foreach (Control tempControl in this.TabControlMain.TabPages[2].Controls)
							{
								tempControl.Enabled = false;
							}
							foreach (Control tempControl in this.TabControlMain.TabPages[3].Controls)
							{
								tempControl.Enabled = false;
							}

							// Pages 4 and 5 are touched only when the item is not a Sale. Indexing
							// a page that the tab control lacks would throw and end in the general
							// error handler.
							if (this.ItemType != QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Sale)
							{
								// On Rent & Amount items only
								foreach (Control tempControl in this.TabControlMain.TabPages[4].Controls)
								{
									tempControl.Enabled = false;
								}
								foreach (Control tempControl in this.TabControlMain.TabPages[5].Controls)
								{
									tempControl.Enabled = false;
								}
							}
							break;

						// A RenterOrganisation keeps only the portal flag and its label active on
						// page 0. Unlike Renter, no special case applies to the specification
						// controls, and pages 1 to 3 are disabled entirely.
						case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation:
							foreach (Control tempControl in this.TabControlMain.TabPages[0].Controls)
							{
								if (tempControl.Name != "comboBoxVisibleOnPortalFlag" && tempControl.Name !="labelVisibleOnPortalFlag")
								{
									if (tempControl is TextBox)
									{
										TextBox tempTextBox = ((TextBox)tempControl);
										tempTextBox.ReadOnly = true;
									}
									else
									{
										tempControl.Enabled = false;
									}
								}
							}
							foreach (Control tempControl in this.TabControlMain.TabPages[1].Controls)
							{
								tempControl.Enabled = false;
							}
							foreach (Control tempControl in this.TabControlMain.TabPages[2].Controls)
							{
								tempControl.Enabled = false;
							}
							foreach (Control tempControl in this.TabControlMain.TabPages[3].Controls)
							{
								tempControl.Enabled = false;
							}

							if (this.ItemType != QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Sale)
							{
								// On Rent & Amount items only
								foreach (Control tempControl in this.TabControlMain.TabPages[4].Controls)
								{
									tempControl.Enabled = false;
								}
								foreach (Control tempControl in this.TabControlMain.TabPages[5].Controls)
								{
									tempControl.Enabled = false;
								}
							}
							break;

						// A FranchiseGiver keeps the environmental tax combo, its caption and its
						// label active on page 0, with the same read-only handling of the
						// specification controls as Renter.
						case QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver:
							foreach (Control tempControl in this.TabControlMain.TabPages[0].Controls)
							{
								if (tempControl.Name != "comboBoxEnvironmentalTaxes" && tempControl.Name != "labelFranchisegiverSettingsCaption" && tempControl.Name != "labelEnvironmentalTaxes")
								{
									switch(tempControl.Name)
									{
										case "userControlSpecificationSets":
											this._userControlClassifications.ReadOnly = true;
											this._userControlSpecificationSets.ReadOnly = true;
											break;
										default:
											if (tempControl is TextBox)
											{
												TextBox tempTextBox = ((TextBox)tempControl);
												tempTextBox.ReadOnly = true;
											}
											else
											{
												tempControl.Enabled = false;
											}
											break;
									}
								}
							}
							foreach (Control tempControl in this.TabControlMain.TabPages[1].Controls)
							{
								tempControl.Enabled = false;
							}
							foreach (Control tempControl in this.TabControlMain.TabPages[2].Controls)
							{
								// On page 2 a franchise giver keeps the service-control list, the
								// New and Delete buttons, the instruction button, the
								// return-control list and hide button, and their labels. The
								// Modify button is not in this list, so it is disabled.
								if (tempControl.Name != "listViewServiceControls" && tempControl.Name != "buttonServiceControlsNew" && tempControl.Name != "buttonServiceControlsDelete" && tempControl.Name != "buttonServiceInstruction" && tempControl.Name != "labelServiceControlsCaption" && tempControl.Name != "labelServiceControl1" && tempControl.Name != "labelServiceControl2" && tempControl.Name != "listViewReturnControls" && tempControl.Name != "buttonReturnControlsHide" && tempControl.Name != "labelReturnControlsHide")
								{
									tempControl.Enabled = false;
								}
							}
							foreach (Control tempControl in this.TabControlMain.TabPages[3].Controls)
							{
								tempControl.Enabled = false;
							}
							if (this.ItemType != QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Sale)
							{
								// On Rent & Amount items only
								foreach (Control tempControl in this.TabControlMain.TabPages[4].Controls)
								{
									tempControl.Enabled = false;
								}
								foreach (Control tempControl in this.TabControlMain.TabPages[5].Controls)
								{
									tempControl.Enabled = false;
								}
							}
							break;
					}

					// Update visibility all item copies item tabPage
					if (this.ShowItemObjectPrice && this.ItemObjectId > 0)
					{
						// Viewing through an item object with its price shown locks every page
						// after the partner rules have run. On page 0, all but the three
						// item-object price labels become read-only or disabled, and the other
						// pages are disabled. This block only disables, so it cannot re-enable
						// anything a partner rule turned off.
						foreach (Control tempControl in this.TabControlMain.TabPages[0].Controls)
						{
							if (tempControl.Name != "labelPriceItemObject" && tempControl.Name != "labelItemObjectCaption" && tempControl.Name != "labelPriceItemObjectCaption")
							{
								if (tempControl is TextBox)
								{
									TextBox tempTextBox = ((TextBox)tempControl);
									tempTextBox.ReadOnly = true;
								}
								else
								{
									tempControl.Enabled = false;
								}
							}
						}
						foreach (Control tempControl in this.TabControlMain.TabPages[1].Controls)
						{
							tempControl.Enabled = false;
						}
						foreach (Control tempControl in this.TabControlMain.TabPages[2].Controls)
						{
							tempControl.Enabled = false;
						}
						foreach (Control tempControl in this.TabControlMain.TabPages[3].Controls)
						{
							tempControl.Enabled = false;
						}
						if (this.ItemType != QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Sale)
						{
							// On Rent & Amount items only
							foreach (Control tempControl in this.TabControlMain.TabPages[4].Controls)
							{
								tempControl.Enabled = false;
							}
							foreach (Control tempControl in this.TabControlMain.TabPages[5].Controls)
							{
								tempControl.Enabled = false;
							}
						}
					}

					// Choose language
					if (this.CurrentLogonInfo.BusinessPartnerType != QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
					{
						// Only System partners may switch the language; for everyone else the
						// combo is still set to the current language below.
						this.ComboBoxLanguages.Enabled = false;
					}
					if (this.Languages != null)
					{
						// The position j in Languages is used as the combo index, so the combo
						// must list languages in the same order as this array. With no match the
						// selection is left as it was, and a null Languages skips selection
						// entirely.
						for (int j = 0; j < this.Languages.Length; j++)
						{
							QuaraZo.NetHirePro.WebReferenceNetHire.LanguageElement tempLanguage = this.Languages[j];
							if (tempLanguage.Id == this.CurrentLanguageId)
							{
								this.ComboBoxLanguages.SelectedIndex = j;
							}
						}
					}

					// Set only after every control has been filled and locked, so code that checks
					// LoadingFinished sees true only for a fully loaded form.
					this.LoadingFinished = true;

					// Layout is resumed without forcing an immediate layout pass, then the form is
					// shown with the default cursor.
					this.ResumeLayout(false);
					this.Visible = true;
					this.Cursor = System.Windows.Forms.Cursors.Default;

					// Focus goes to the fourth control in page 0's collection, chosen by position,
					// so reordering the designer's controls changes which one receives focus.
					this.TabControlMain.TabPages[0].Controls[3].Focus();

					return true;
				}
				catch (SoapException exception)
				{
					// Same SOAP message mapping as the inner handlers, but layout, visibility and
					// cursor are restored first so the form is visible behind the message.
					this.ResumeLayout(false);
					this.Visible = true;
					this.Cursor = System.Windows.Forms.Cursors.Default;
					
					switch (exception.Detail["Message"].InnerText)
					{
						case "SystemClosed":
							MessageBox.Show(
								this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
								this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
							return false;
						case "NotLoggedOn":
							MessageBox.Show(
								this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
								this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
							return false;
						case "ObjectLocked":
							MessageBox.Show(
								this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
								this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);
							return false;
						case "Error":
							MessageBox.Show(
								this.CurrentLogonInfo.GeneralResources.ObjectItemMasterTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorGetText,
								this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
							return false;
						default:
							MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
								this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								MessageBoxButtons.OK,											
								MessageBoxIcon.Error);
							return false;
					}
				}
			}
			catch (Exception exception)
			{
				// Any other exception is passed to ShowGeneralError with a fixed error code, and
				// the load reports failure.
				this.ShowGeneralError("124003", exception);
				return false;
			}
		}
		#endregion Private Methods
	}
}
