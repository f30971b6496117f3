/*
 * Builds the item master detail dialog at run time: it picks the title from the item type and copy
 * flag, creates the tab pages, places the input controls on each page, then fills combo boxes and
 * list view columns. Pages are created first and addressed later by position, so page indexes
 * depend on the item type. Rent and amount items get six pages: general, item parts, services, a
 * page titled from TabPageOtherTitle holding prices and producer, attachments and history. Sale
 * items get four pages: general, that prices page, attachments and history. Layout runs through a
 * page index, a column index and the shared vertical cursor curVerticalPos, and controls are found
 * again by their Name when they are filled, so names must match between both halves.
 */
using System;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.UserControls.Attachment;
using QuaraZo.NetHirePro.UserControls.History;
using QuaraZo.NetHirePro.WebReferenceLogon;

namespace QuaraZo.NetHirePro.Forms.Items.ItemMasterDetail
{
	public partial class FormItemMasterDetail : FormBaseEx
	{
		private void BuildForm() {
			try {
				this.ResizeForm(2, 1);

				// Set dialog header
				switch (this.ItemType) {
					// The default label shares the rent case, so an item type not listed here gets
					// the rent title; such a type also gets only the four common pages below and
					// none of the per-type controls in the later switch.
					default:
					case EnumItemTypes.Rent: this.Text = this.LocalResourceManager.GetString("DialogTitleItemRent"); break;
					case EnumItemTypes.Amount: this.Text = this.LocalResourceManager.GetString("DialogTitleItemRentAmount"); break;
					case EnumItemTypes.Sale: this.Text = this.LocalResourceManager.GetString("DialogTitleItemSale"); break;
				}

				// For a copy the localized suffix is appended after one space, so a title T and
				// suffix S give "T S"; without the flag the title stays as chosen above.
				if (this.CopyFlag) { this.Text += string.Format(" {0}", this.LocalResourceManager.GetString("DialogTitleCopy")); }

				// Form_Closing is attached through the Closing event, whose CancelEventArgs lets
				// it stop the form from closing.
				this.Closing += new System.ComponentModel.CancelEventHandler(this.Form_Closing);

				// The header label is emptied here so the dialog starts without header text.
				this.LabelHeader.Text = "";

				// show all flags
				this.ShowLanguagesFlag = true;

				this.ShowHelpButtonFlag = true;
				// SetHelpKeyword below reads HelpTopicTitle, so the topic must be assigned first;
				// with HelpNavigator.Topic the keyword is used as the topic to open.
				this.HelpTopicTitle = "nohelp.html";
				// Set HelpNavigator and help keyword associated with the topic
				this.HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this.HelpProvider1.SetHelpKeyword(this, this.HelpTopicTitle);

				// Pages are cleared and rebuilt in a fixed order, and all later code reaches them
				// only by index (TabPages[0] to TabPages[5]); inserting or reordering a page here
				// shifts every index used below.
				this.TabControlMain.TabPages.Clear();
				this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(this.LocalResourceManager.GetString("TabPageGeneralTitle")));
				// Only rent and amount items get the item part and service pages, which is why the
				// sale layout further down puts prices, attachments and history on pages 1 to 3
				// instead of 3 to 5.
				switch (this.ItemType) {
					case EnumItemTypes.Rent:
					case EnumItemTypes.Amount:
						this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(this.LocalResourceManager.GetString("TabPageItemPartTitle")));
						this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(this.LocalResourceManager.GetString("TabPageServiceTitle")));
						break;
				}
				this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(this.LocalResourceManager.GetString("TabPageOtherTitle")));
				this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(this.LocalResourceManager.GetString("TabPageAttachmentTitle")));
				this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(this.LocalResourceManager.GetString("TabPageHistoryTitle")));

				// TabIndex here is the index into TabControlMain.TabPages, not a control's tab
				// order, and PosIndex picks the layout column (0 first, 1 second); curVerticalPos
				// is the top of the next row and is reset to 0 whenever a new column or page
				// starts.
				Int32 TabIndex = 0;
				Int32 PosIndex = 0;
				this.curVerticalPos = 0;

				// Add controls to form
				// Tabpage general

				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelNumberCaption", this.LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", "", this.defaultInputWidth, 0, 50, false, true, TabIndex, PosIndex, true);
				// Every call on the general page targets page 0, column 0, and rows are stacked in
				// call order, so the order of these calls is the order on screen.
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", this.LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", this.defaultInputWidth, 0, 50, false, true, TabIndex, PosIndex, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelSubTitleCaption", this.LocalResourceManager.GetString("LabelSubTitle"), "textBoxSubTitle", "", this.defaultInputWidth, 0, 50, false, true, TabIndex, PosIndex, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelDescription", this.LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", this.defaultInputWidth, 116, 0, true, true, TabIndex, PosIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelItemGroupCaption", this.LocalResourceManager.GetString("LabelItemGroup"), "labelItemGroup", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonItemGroup", this.LocalResourceManager.GetString("LabelButtonItemGroup"), this.defaultInputWidth, 0, 0, false, true, TabIndex, PosIndex, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelStructurePathCaption", this.LocalResourceManager.GetString("LabelStructurePath"), "textBoxStructurePath", "", this.defaultInputWidth, 60, 0, true, true, TabIndex, PosIndex, true);
				// The usage counter combos are created only for non-sale items; the fill loop
				// further down looks them up by name and simply matches nothing for sale items.
				if (this.ItemType != EnumItemTypes.Sale) {
					this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
					this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelUsageCounterFlagCaption", this.LocalResourceManager.GetString("LabelUsageCounterFlag"), "comboBoxUsageCounterFlag", "", this.defaultInputWidth, 0, 0, false, true, TabIndex, PosIndex, true);
					this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelUsageCounterUnitTypeCaption", this.LocalResourceManager.GetString("LabelUsageCounterUnitType"), "comboBoxUsageCounterUnitType", "", this.defaultInputWidth, 0, 0, false, true, TabIndex, PosIndex, true);
				}
				this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
				this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelTransportCode", this.LocalResourceManager.GetString("LabelTransportCode"), "comboBoxTransportCode", "", this.defaultInputWidth, 0, 0, false, true, TabIndex, PosIndex, true);
				this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelExternalNumber", this.LocalResourceManager.GetString("LabelExternalNumber"), "textBoxExternalNumber", "", this.defaultInputWidth, 0, 50, false, true, TabIndex, PosIndex, true);
				this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", this.LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", this.defaultInputWidth, 0, 0, false, true, TabIndex, PosIndex, true);
				// The object price rows need both the flag and a positive ItemObjectId; an id of 0
				// or less leaves the section out even when ShowItemObjectPrice is true.
				if (this.ShowItemObjectPrice && this.ItemObjectId > 0) {
					this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
					this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelItemObjectCaption", this.LocalResourceManager.GetString("LabelItemObject"), "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
					this.AddControlToForm(EnumFormControlTypes.Label, "labelPriceItemObjectCaption", this.LocalResourceManager.GetString("LabelPriceItemObject"), "labelPriceItemObject", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
				}

				// The partner type of the logged-on user adds extra rows: renters get a separator,
				// a header and the portal visibility combo plus, for non-sale items, a number
				// system field; renter organisations get only the portal combo, with no separator
				// or header; franchise givers get a header and an environmental taxes combo; any
				// other type adds nothing.
				switch (this.CurrentLogonInfo.BusinessPartnerType) {
					case EnumBusinessPartnerTypes.Renter:
						this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelRenterSettingsCaption", this.LocalResourceManager.GetString("LabelRenterSettings"), "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelVisibleOnPortalFlag", this.LocalResourceManager.GetString("LabelVisibleOnPortal"), "comboBoxVisibleOnPortalFlag", "", this.defaultInputWidth, 0, 0, false, true, TabIndex, PosIndex, true);
						if (this.ItemType != EnumItemTypes.Sale) {
							this.AddControlToForm(EnumFormControlTypes.TextBox, "labelNumberSystemNumber", this.LocalResourceManager.GetString("LabelNumberSystemNumber"), "textBoxNumberSystemNumber", "", this.defaultInputWidth, 0, 50, false, true, TabIndex, PosIndex, true);
						}
						break;
					case EnumBusinessPartnerTypes.RenterOrganisation:
						this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelVisibleOnPortalFlag", this.LocalResourceManager.GetString("LabelVisibleOnPortal"), "comboBoxVisibleOnPortalFlag", "", this.defaultInputWidth, 0, 0, false, true, TabIndex, PosIndex, true);
						break;
					case EnumBusinessPartnerTypes.FranchiseGiver:
						this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelFranchisegiverSettingsCaption", this.LocalResourceManager.GetString("LabelFranchisegiverSettings"), "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelEnvironmentalTaxes", this.LocalResourceManager.GetString("LabelEnvironmentalTaxes"), "comboBoxEnvironmentalTaxes", "", this.defaultInputWidth, 0, 0, false, true, TabIndex, PosIndex, true);
						break;
				}

				// The second column of the general page starts again at the top, independent of
				// how many rows the first column received.
				PosIndex = 1;
				this.curVerticalPos = 0;

				// Only the photo caption goes through the helper; the picture box itself is placed
				// by hand at the current vertical position, which is why the cursor is advanced
				// manually after it.
				this.AddControlToForm(EnumFormControlTypes.Label, "labelPhotoCaption", this.LocalResourceManager.GetString("LabelPhoto"), "", "", 0, 0, 0, false, true, TabIndex, PosIndex, false);

				this._pictureBoxProductPhoto.Name = "pictureBoxProductPhoto";
				// The x position skips the first column's caption and input, the column gap and
				// the second column's caption, landing on the second column's input area; with
				// origin 8, caption 120, input 200 and spacer 16 it is 8+120+200+16+120 = 464.
				this._pictureBoxProductPhoto.Location = new System.Drawing.Point((this.HorizontalOrigin + this.CaptionWidth + this.InputWidth + this.ColumnSpacer + this.CaptionWidth), this.curVerticalPos);
				this._pictureBoxProductPhoto.Size = new System.Drawing.Size(this.defaultInputWidth, 180);
				// The post-increment hands the picture box the next free tab stop and moves the
				// counter on, so controls added later still follow it in keyboard order.
				this._pictureBoxProductPhoto.TabIndex = this.TabIndexCounter++;
				this._pictureBoxProductPhoto.BorderStyle = BorderStyle.FixedSingle;
				this._pictureBoxProductPhoto.SizeMode = PictureBoxSizeMode.Zoom;

				this.TabControlMain.TabPages[TabIndex].Controls.Add(this._pictureBoxProductPhoto);

				// Advancing by the 180 pixel height keeps the separator and classifications
				// caption added next from overlapping the photo.
				this.curVerticalPos += this._pictureBoxProductPhoto.Size.Height;

				this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelClassificationsCaption", this.LocalResourceManager.GetString("LabelClassifications"), "", "", 0, 0, 0, false, true, TabIndex, PosIndex, false);

				// The classifications control follows the same manual pattern as the photo: same x
				// position, 140 high, then the cursor is moved past it.
				this._userControlClassifications.Name = "userControlClassifications";
				this._userControlClassifications.Location = new System.Drawing.Point((this.HorizontalOrigin + this.CaptionWidth + this.InputWidth + this.ColumnSpacer + this.CaptionWidth), curVerticalPos);
				this._userControlClassifications.Size = new System.Drawing.Size(this.defaultInputWidth, 140);
				this._userControlClassifications.TabIndex = this.TabIndexCounter++;
				// The shared resources from the logon info are handed to the control before it is
				// added to the page.
				this._userControlClassifications.GeneralResources = this.CurrentLogonInfo.GeneralResources;

				this.TabControlMain.TabPages[TabIndex].Controls.Add(this._userControlClassifications);

				this.curVerticalPos += this._userControlClassifications.Height;

				this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelSpecificationTypesCaption", this.LocalResourceManager.GetString("LabelSpecificationTypes"), "", "", 0, 0, 0, false, true, TabIndex, PosIndex, false);

				// The specification sets control is placed the same way, 200 high, as the last
				// entry of the second column.
				this._userControlSpecificationSets.Name = "userControlSpecificationSets";
				this._userControlSpecificationSets.Location = new System.Drawing.Point((this.HorizontalOrigin + this.CaptionWidth + this.InputWidth + this.ColumnSpacer + this.CaptionWidth), curVerticalPos);
				this._userControlSpecificationSets.Size = new System.Drawing.Size(this.defaultInputWidth, 200);
				this._userControlSpecificationSets.TabIndex = this.TabIndexCounter++;
				this._userControlSpecificationSets.GeneralResources = this.CurrentLogonInfo.GeneralResources;

				this.TabControlMain.TabPages[TabIndex].Controls.Add(this._userControlSpecificationSets);

				this.curVerticalPos += this._userControlSpecificationSets.Height;

				// Tabpage itemparts/services/prices/producers

				switch (this.ItemType) {
					// Rent and amount items fill pages 1 to 5 in turn; each page and column
					// restarts with PosIndex and curVerticalPos reset.
					case EnumItemTypes.Rent:
					case EnumItemTypes.Amount:
						TabIndex = 1;
						PosIndex = 0;
						this.curVerticalPos = 0;

						this.AddControlToForm(EnumFormControlTypes.Label, "labelItemPartsCaption", this.LocalResourceManager.GetString("LabelItemParts"), "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						// The list spans one caption plus one input width so it fills a full
						// column, and its New/Modify/Delete buttons are added directly below it.
						this.AddControlToForm(EnumFormControlTypes.ListView, "", "", "listViewItemParts", "", this.CaptionWidth + this.InputWidth, 288, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.ButtonsNewModifyDelete, "", "", "buttonItemParts", "", 64, 0, 0, false, true, TabIndex, PosIndex, true);

						PosIndex = 1;
						this.curVerticalPos = 0;

						this.AddControlToForm(EnumFormControlTypes.Label, "labelItemAccessoriesCaption", this.LocalResourceManager.GetString("LabelItemAccessories"), "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.ListView, "", "", "listViewItemAccessories", "", this.CaptionWidth + this.InputWidth, 288, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.ButtonsNewModifyDelete, "", "", "buttonItemAccessories", "", 64, 0, 0, false, true, TabIndex, PosIndex, true);
						// The button and hint for hiding accessories are added only for renters;
						// other partner types see just the list and its buttons.
						if (this.CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter) {
							this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
							this.AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonItemAccessoryHide", this.LocalResourceManager.GetString("LabelButtonItemAccessoryHide"), this.defaultInputWidth, 0, 0, false, true, TabIndex, PosIndex, true);
							this.AddControlToForm(EnumFormControlTypes.Label, "labelItemAccessoryHideCaption", "", "labelItemAccessoryHide", this.LocalResourceManager.GetString("LabelItemAccessoryHide"), 0, 96, 0, true, true, TabIndex, PosIndex, true);
						}

						// Page 2 holds service controls in the first column and return controls in
						// the second.
						TabIndex = 2;
						PosIndex = 0;
						this.curVerticalPos = 0;

						this.AddControlToForm(EnumFormControlTypes.Label, "labelServiceControlsCaption", this.LocalResourceManager.GetString("LabelService"), "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						// The service list has a fixed width of 360; the single 350 wide column
						// set up at the end of this method fits inside it.
						this.AddControlToForm(EnumFormControlTypes.ListView, "", "", "listViewServiceControls", "", 360, 288, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.ButtonsNewModifyDelete, "", "", "buttonServiceControls", "", 64, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonServiceInstruction", this.LocalResourceManager.GetString("LabelServiceInstruction"), this.defaultInputWidth, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Label, "labelServiceControl1Caption", "", "labelServiceControl1", this.LocalResourceManager.GetString("LabelServiceControlHint"), 0, 96, 0, true, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Label, "labelServiceControl2Caption", "", "labelServiceControl2", "", 0, 24, 0, false, true, TabIndex, PosIndex, true);

						PosIndex = 1;
						this.curVerticalPos = 0;

						this.AddControlToForm(EnumFormControlTypes.Label, "labelReturnControlsCaption", this.LocalResourceManager.GetString("LabelReturnControls"), "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.ListView, "", "", "listViewReturnControls", "", 360, 288, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.ButtonsNewModifyDelete, "", "", "buttonReturnControls", "", 64, 0, 0, false, true, TabIndex, PosIndex, true);
						// Only franchise givers get the button and hint for hiding return
						// controls.
						if (this.CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver) {
							this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
							this.AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonReturnControlsHide", this.LocalResourceManager.GetString("LabelButtonReturnControlsHide"), this.defaultInputWidth, 0, 0, false, true, TabIndex, PosIndex, true);
							this.AddControlToForm(EnumFormControlTypes.Label, "labelReturnControlsHideCaption", "", "labelReturnControlsHide", this.LocalResourceManager.GetString("LabelReturnControlsHide"), 0, 96, 0, true, true, TabIndex, PosIndex, true);
						}

						// Page 3 holds prices and producer data; the working days combo exists
						// only in this rent and amount layout, not in the sale one.
						TabIndex = 3;
						PosIndex = 0;
						this.curVerticalPos = 0;

						this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelPriceHeaderCaption", this.LocalResourceManager.GetString("LabelPrices"), "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						// The currency label starts with a placeholder text, and the button below
						// sits under it.
						this.AddControlToForm(EnumFormControlTypes.Label, "labelCurrencyCaption", this.LocalResourceManager.GetString("LabelCurrency"), "labelCurrency", "(currency)", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonCurrency", this.LocalResourceManager.GetString("LabelButtonCurrency"), this.defaultInputWidth, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.TextBox, "labelPriceNewCaption", this.LocalResourceManager.GetString("LabelPriceNew"), "textBoxPriceNew", "", this.defaultInputWidth, 0, 50, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.TextBox, "labelPriceCaption", this.LocalResourceManager.GetString("LabelPriceRent"), "textBoxPrice", "", this.defaultInputWidth, 0, 50, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelWorkingDaysFlag", this.LocalResourceManager.GetString("LabelWorkingsDays"), "comboBoxWorkingsDaysFlag", "", this.defaultInputWidth, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelProducerHeaderCaption", this.LocalResourceManager.GetString("LabelProducer"), "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Label, "labelProducerNameCaption", this.LocalResourceManager.GetString("LabelProducerName"), "labelProducerName", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Label, "labelProducerAddressCaption", this.LocalResourceManager.GetString("LabelProducerAddress"), "labelProducerAddress", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Label, "labelProducerZipCityCaption", this.LocalResourceManager.GetString("LabelProducerZipCity"), "labelProducerZipCity", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Label, "labelProducerPhoneCaption", this.LocalResourceManager.GetString("LabelProducerPhone"), "labelProducerPhone", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Label, "labelProducerFaxCaption", this.LocalResourceManager.GetString("LabelProducerFax"), "labelProducerFax", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Label, "labelProducerEmailCaption", this.LocalResourceManager.GetString("LabelProducerEmail"), "labelProducerEmail", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonProducer", this.LocalResourceManager.GetString("LabelButtonProducer"), this.defaultInputWidth, 0, 0, false, true, TabIndex, PosIndex, true);

						PosIndex = 1;
						this.curVerticalPos = 0;

						// Attachments and history go on pages 4 and 5 through helpers that receive
						// the page index, so they land on the pages created for them at the top.
						TabIndex = 4;
						PosIndex = 0;
						this.curVerticalPos = 0;
						this.AddAttachmentsControl("userControlAttachment1", 1, 240, TabIndex);

						TabIndex = 5;
						PosIndex = 0;
						this.curVerticalPos = 0;
						this.AddHistoryControl("userControlHistory1", 1, 224, TabIndex);
						break;
					// For sale items the pages shift down by two: prices on page 1, attachments on
					// page 2 and history on page 3.
					case EnumItemTypes.Sale:
						TabIndex = 1;
						PosIndex = 0;
						this.curVerticalPos = 0;

						this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelPriceHeaderCaption", this.LocalResourceManager.GetString("LabelPrices"), "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Label, "labelCurrencyCaption", this.LocalResourceManager.GetString("LabelCurrency"), "labelCurrency", "(currency)", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonCurrency", this.LocalResourceManager.GetString("LabelButtonCurrency"), this.defaultInputWidth, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.TextBox, "labelPriceNewCaption", this.LocalResourceManager.GetString("LabelPriceNew"), "textBoxPriceNew", "", this.defaultInputWidth, 0, 50, false, true, TabIndex, PosIndex, true);
						// The price caption uses LabelPriceSale instead of LabelPriceRent, and no
						// working days combo is added for sales.
						this.AddControlToForm(EnumFormControlTypes.TextBox, "labelPriceCaption", this.LocalResourceManager.GetString("LabelPriceSale"), "textBoxPrice", "", this.defaultInputWidth, 0, 50, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelProducerHeaderCaption", this.LocalResourceManager.GetString("LabelProducer"), "", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Label, "labelProducerNameCaption", this.LocalResourceManager.GetString("LabelProducerName"), "labelProducerName", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Label, "labelProducerAddressCaption", this.LocalResourceManager.GetString("LabelProducerAddress"), "labelProducerAddress", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Label, "labelProducerZipCityCaption", this.LocalResourceManager.GetString("LabelProducerZipCity"), "labelProducerZipCity", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Label, "labelProducerPhoneCaption", this.LocalResourceManager.GetString("LabelProducerPhone"), "labelProducerPhone", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Label, "labelProducerFaxCaption", this.LocalResourceManager.GetString("LabelProducerFax"), "labelProducerFax", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Label, "labelProducerEmailCaption", this.LocalResourceManager.GetString("LabelProducerEmail"), "labelProducerEmail", "", 0, 0, 0, false, true, TabIndex, PosIndex, true);
						this.AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonProducer", this.LocalResourceManager.GetString("LabelButtonProducer"), this.defaultInputWidth, 0, 0, false, true, TabIndex, PosIndex, true);

						PosIndex = 1;
						this.curVerticalPos = 0;

						TabIndex = 2;
						PosIndex = 0;
						this.curVerticalPos = 0;

						// The attachment control is set up inline rather than through
						// AddAttachmentsControl, at the page origin, 3*128+32 = 416 wide and 240
						// high.
						this.AttachmentControl.Name = "userControlAttachment1";
						this.AttachmentControl.Location = new System.Drawing.Point(HorizontalOrigin, VerticalOrigin);
						this.AttachmentControl.Size = new System.Drawing.Size((3 * 128 + 32), 240);
						this.AttachmentControl.TabIndex = this.TabIndexCounter++;

						this.AttachmentControl.GeneralResources = this.CurrentLogonInfo.GeneralResources;
						// Button clicks inside the attachment control are routed to
						// AttachmentControlButtonClicked.
						this.AttachmentControl.ButtonClicked += this.AttachmentControlButtonClicked;

						this.TabControlMain.TabPages[TabIndex].Controls.Add(this.AttachmentControl);

						TabIndex = 3;
						PosIndex = 0;
						this.curVerticalPos = 0;

						// The history control is likewise placed by hand at the page origin, 384
						// by 232, on page 3.
						this.HistoryControl.Name = "userControlHistory1";
						this.HistoryControl.Location = new System.Drawing.Point((this.HorizontalOrigin), (this.VerticalOrigin));
						this.HistoryControl.Size = new System.Drawing.Size(384, 232);
						this.HistoryControl.TabIndex = this.TabIndexCounter++;
						this.HistoryControl.GeneralResources = this.CurrentLogonInfo.GeneralResources;

						this.TabControlMain.TabPages[TabIndex].Controls.Add(this.HistoryControl);

						break;
				}

				// fill comboboxes
				foreach (System.Windows.Forms.Control Ct in this.TabControlMain.TabPages[0].Controls) {
					// Page 0 is scanned by control name: the number field becomes read-only and
					// each combo is refilled with localized entries; each cast relies on that name
					// having been given only to a control of the matching type above.
					switch (Ct.Name) {
						case "textBoxNumber":
							System.Windows.Forms.TextBox Ctl = (System.Windows.Forms.TextBox)Ct;
							Ctl.ReadOnly = true;
							break;
						case "comboBoxHidden":
							System.Windows.Forms.ComboBox CtlHidden = (System.Windows.Forms.ComboBox)Ct;
							CtlHidden.Items.Clear();
							// Entries go in as No then Yes, so SelectedIndex 0 starts the combo on
							// No.
							CtlHidden.Items.Add(this.GetResourceString("comboBoxHiddenNo", ""));
							CtlHidden.Items.Add(this.GetResourceString("comboBoxHiddenYes", ""));
							CtlHidden.SelectedIndex = 0;
							break;
						case "comboBoxUsageCounterFlag":
							System.Windows.Forms.ComboBox CtlUsageCounter = (System.Windows.Forms.ComboBox)Ct;
							CtlUsageCounter.Items.Clear();
							// Here the order is reversed, Yes then No, so index 0 starts the usage
							// counter on Yes.
							CtlUsageCounter.Items.Add(this.GetResourceString("comboBoxUsageCounterYes", ""));
							CtlUsageCounter.Items.Add(this.GetResourceString("comboBoxUsageCounterNo", ""));
							CtlUsageCounter.SelectedIndex = 0;
							break;
						case "comboBoxUsageCounterUnitType":
							System.Windows.Forms.ComboBox CtlUsageCounterUnitType = (System.Windows.Forms.ComboBox)Ct;
							CtlUsageCounterUnitType.Items.Clear();
							// Milliseconds come first and hours second, so index 0 selects
							// milliseconds by default.
							CtlUsageCounterUnitType.Items.Add(ClientUtility.GetUnitTypeName((Int32)EnumUnitTypes.Miliseconds, true, false, this.CurrentLogonInfo.GeneralResources));
							CtlUsageCounterUnitType.Items.Add(ClientUtility.GetUnitTypeName((Int32)EnumUnitTypes.Hours, true, false, this.CurrentLogonInfo.GeneralResources));
							CtlUsageCounterUnitType.SelectedIndex = 0;
							break;
					}
				}
				// Page 3 exists in both layouts, as prices for rent and amount items and as
				// history for sale items; only the first holds the working days combo, so for
				// sales the loop matches nothing.
				foreach (System.Windows.Forms.Control Ct in this.TabControlMain.TabPages[3].Controls) {
					switch (Ct.Name) {
						case "comboBoxWorkingsDaysFlag":
							System.Windows.Forms.ComboBox CtlWD = (System.Windows.Forms.ComboBox)Ct;
							CtlWD.Items.Clear();
							// Yes is entry 0 and becomes the default selection.
							CtlWD.Items.Add(this.GetResourceString("comboBoxWorkingsDaysYes", ""));
							CtlWD.Items.Add(this.GetResourceString("comboBoxWorkingsDaysNo", ""));
							CtlWD.SelectedIndex = 0;
							break;
					}
				}
				// The portal combo is filled only for the two partner types that created it on
				// page 0, with Yes first and selected by default.
				switch (this.CurrentLogonInfo.BusinessPartnerType) {
					case EnumBusinessPartnerTypes.RenterOrganisation:
					case EnumBusinessPartnerTypes.Renter:
						foreach (System.Windows.Forms.Control Ct in this.TabControlMain.TabPages[0].Controls) {
							switch (Ct.Name) {
								case "comboBoxVisibleOnPortalFlag":
									System.Windows.Forms.ComboBox CtlOnPortal = (System.Windows.Forms.ComboBox)Ct;
									CtlOnPortal.Items.Clear();
									CtlOnPortal.Items.Add(this.GetResourceString("comboBoxVisibleOnPortalYes", ""));
									CtlOnPortal.Items.Add(this.GetResourceString("comboBoxVisibleOnPortalNo", ""));
									CtlOnPortal.SelectedIndex = 0;
									break;
							}
						}
						break;
				}
				// setup constantly visible controls
				foreach (System.Windows.Forms.Control Ct in this.TabControlMain.TabPages[1].Controls) {
					// Page 1 holds the item part and accessory lists only for rent and amount
					// items; for sales it is the prices page and nothing matches. Columns and
					// items are cleared first so the lists start empty.
					switch (Ct.Name) {
						case "listViewItemParts":
							System.Windows.Forms.ListView CtlIP = (System.Windows.Forms.ListView)Ct;
							CtlIP.Columns.Clear();
							CtlIP.Items.Clear();
							// The three item part columns add up to 80+220+50 = 350 pixels.
							System.Windows.Forms.ColumnHeader ColumnIPHeader1 = new System.Windows.Forms.ColumnHeader { Text = this.GetResourceString("ListItemPartsCol1", ""), Width = 80 }; CtlIP.Columns.Add(ColumnIPHeader1);
							System.Windows.Forms.ColumnHeader ColumnIPHeader2 = new System.Windows.Forms.ColumnHeader { Text = this.GetResourceString("ListItemPartsCol2", ""), Width = 220 }; CtlIP.Columns.Add(ColumnIPHeader2);
							System.Windows.Forms.ColumnHeader ColumnIPHeader3 = new System.Windows.Forms.ColumnHeader { Text = this.GetResourceString("ListItemPartsCol3", ""), Width = 50 }; CtlIP.Columns.Add(ColumnIPHeader3);
							break;
						case "listViewItemAccessories":
							System.Windows.Forms.ListView CtlIA = (System.Windows.Forms.ListView)Ct;
							CtlIA.Columns.Clear();
							CtlIA.Items.Clear();
							// The five accessory columns add up to 80+125+55+45+45 = 350 pixels.
							System.Windows.Forms.ColumnHeader ColumnIAHeader1 = new System.Windows.Forms.ColumnHeader { Text = this.GetResourceString("ListItemAccessoriesCol1", ""), Width = 80 }; CtlIA.Columns.Add(ColumnIAHeader1);
							System.Windows.Forms.ColumnHeader ColumnIAHeader2 = new System.Windows.Forms.ColumnHeader { Text = this.GetResourceString("ListItemAccessoriesCol2", ""), Width = 125 }; CtlIA.Columns.Add(ColumnIAHeader2);
							System.Windows.Forms.ColumnHeader ColumnIAHeader3 = new System.Windows.Forms.ColumnHeader { Text = this.GetResourceString("ListItemAccessoriesCol3", ""), Width = 55 }; CtlIA.Columns.Add(ColumnIAHeader3);
							System.Windows.Forms.ColumnHeader ColumnIAHeader4 = new System.Windows.Forms.ColumnHeader { Text = this.GetResourceString("ListItemAccessoriesCol4", ""), Width = 45 }; CtlIA.Columns.Add(ColumnIAHeader4);
							System.Windows.Forms.ColumnHeader ColumnIAHeader5 = new System.Windows.Forms.ColumnHeader { Text = this.GetResourceString("ListItemAccessoriesCol5", ""), Width = 45 }; CtlIA.Columns.Add(ColumnIAHeader5);
							break;
					}
				}
				// Page 2 holds the service and return lists only for rent and amount items; for
				// sales it carries the attachment control and no name matches.
				foreach (System.Windows.Forms.Control Ct in this.TabControlMain.TabPages[2].Controls) {
					switch (Ct.Name) {
						case "listViewServiceControls":
							System.Windows.Forms.ListView Ctl4 = (System.Windows.Forms.ListView)Ct;
							Ctl4.Columns.Clear();
							Ctl4.Items.Clear();
							// The single service column is 350 wide inside the 360 wide list.
							System.Windows.Forms.ColumnHeader ColumnHeader21 = new System.Windows.Forms.ColumnHeader { Text = this.GetResourceString("ListServiceCol1", ""), Width = 350 }; Ctl4.Columns.Add(ColumnHeader21);
							break;
						case "listViewReturnControls":
							System.Windows.Forms.ListView Ctl5 = (System.Windows.Forms.ListView)Ct;
							Ctl5.Columns.Clear();
							Ctl5.Items.Clear();
							// The four return control columns add up to 80+140+80+50 = 350 pixels,
							// again inside a 360 wide list.
							System.Windows.Forms.ColumnHeader ColumnHeader23 = new System.Windows.Forms.ColumnHeader { Text = this.GetResourceString("ListReturnControlsCol1", ""), Width = 80 }; Ctl5.Columns.Add(ColumnHeader23);
							System.Windows.Forms.ColumnHeader ColumnHeader24 = new System.Windows.Forms.ColumnHeader { Text = this.GetResourceString("ListReturnControlsCol2", ""), Width = 140 }; Ctl5.Columns.Add(ColumnHeader24);
							System.Windows.Forms.ColumnHeader ColumnHeader25 = new System.Windows.Forms.ColumnHeader { Text = this.GetResourceString("ListReturnControlsCol3", ""), Width = 80 }; Ctl5.Columns.Add(ColumnHeader25);
							System.Windows.Forms.ColumnHeader ColumnHeader26 = new System.Windows.Forms.ColumnHeader { Text = this.GetResourceString("ListReturnControlsCol4", ""), Width = 50 }; Ctl5.Columns.Add(ColumnHeader26);
							break;
					}
				}
			} catch (Exception Exc) {
				// Any exception stops the build at that point and is reported with error code
				// "124002"; controls and pages added before the failure stay on the form.
				ShowGeneralError("124002", Exc);
			}
		}
	}
}
