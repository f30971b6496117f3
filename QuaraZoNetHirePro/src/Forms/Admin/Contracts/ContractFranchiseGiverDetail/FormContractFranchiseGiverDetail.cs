/*
 * Lets a franchise giver view, create or edit a franchise contract with a renter, which it sends
 * to the web service through CurrentLogonInfo.WsNh. On load, only a franchise giver may continue.
 * BuildForm then lays out five tab pages and the contract is fetched by ElementId. For a new
 * contract (ElementId 0) the user picks a renter, a duplicate-contract check runs, and royalty
 * defaults are copied from the franchise giver. Detail controls are found by Name on tab page 1,
 * both when they are filled and when buttonOk_Click reads them back, so the names passed to
 * AddControlToForm must match those switch cases.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.UserControls.Attachment;
using QuaraZo.NetHirePro.UserControls.ContractHeader;
using QuaraZo.NetHirePro.UserControls.Licenses;
using QuaraZo.NetHirePro.UserControls.Royalties;
using QuaraZo.NetHirePro.UserControls.History;
using wsNH = QuaraZo.NetHirePro.WebReferenceNetHire;
using wsLogon = QuaraZo.NetHirePro.WebReferenceLogon;

namespace QuaraZo.NetHirePro.Forms.Admin.Contracts.ContractFranchiseGiverDetail
{
	/// <summary>
	/// Summary description for FormContractFranchiseGiverDetail.
	/// </summary>
	public class FormContractFranchiseGiverDetail : FormBase
	{
		// WebReferenceNetHire.
		private wsNH.ContractFranchise			myContractFranchise;
		/// <summary>
		/// Holds the last accepted text of each validated text box, keyed by the control's Name.
		/// TextBoxTextChanged restores a box from it when new text fails to parse as a decimal, and
		/// uses an empty string when the box has no entry yet.
		/// </summary>
		private System.Collections.Hashtable	lastValidTexts = new System.Collections.Hashtable();

		#region Construction and Destruction
		// Required designer variable.
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The header, royalty and license controls are created with the form and placed on tab
		/// pages 0, 1 and 2 by BuildForm. buttonOk_Click reads each one back with GetData.
		/// </summary>
		private readonly UserControlContractHeader userControlContractHeader = new UserControlContractHeader();
		/// <summary>
		/// Sits in the second column of the detail tab. Load hands it the contract's Royalty, which
		/// for a new contract comes from the franchise giver.
		/// </summary>
		private readonly UserControlRoyalties userControlRoyalties = new UserControlRoyalties();
	   
		//Control for license
		private readonly UserControlLicenses userControlLicenses = new UserControlLicenses();
		
		/// <summary>
		/// Only hooks up the OK, Cancel, Help and Load handlers through InitializeComponent. The
		/// tabs and controls are built later, in the Load handler.
		/// </summary>
		public FormContractFranchiseGiverDetail()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}  
		#endregion


		#region Events handling
		/// <summary>
		/// Checks the user's partner type, builds and hides the form, loads or creates the
		/// contract, fills every tab and then shows the form. Each early exit calls Close and
		/// returns. Exceptions that the inner handlers don't catch land in the outer catch and are
		/// reported with code 102001.
		/// </summary>
		private void FormContractFranchiseGiverDetail_Load(object sender, System.EventArgs e)
		{
			try
			{
                SetResources();

                // Only FranchiseGiver is allowed.
                if (CurrentLogonInfo.BusinessPartnerType == wsLogon.EnumBusinessPartnerTypes.FranchiseGiver)
				{
                    // Used only to index TabControlMain.TabPages while the header and detail tabs
                    // are filled.
                    int tabPageIndex = 0;

					// The form is hidden with layout suspended while controls are added and
					// filled. The success path and both catch blocks resume layout, show the form
					// and reset the cursor.
					this.Cursor = Cursors.WaitCursor;
					this.SuspendLayout();
					this.Visible = false;

					// Build header, wash line and body.
					BuildForm();
					// BuildForm has to run before the contract is read, because the loops below
					// look up controls it added to tab pages 0 and 1.
					UpdateForm();

					try
					{						
						// Called for new contracts too, with ElementId 0. The returned object is
						// then filled in as a new contract by the else branch below.
						myContractFranchise = CurrentLogonInfo.WsNh.GetContractFranchise(ElementId, CurrentLogonInfo.UniqueHandle);

						#region Detail screen to insert - Choose renter - Check no existing contract
						// A positive ElementId means an existing contract; its number and title
						// are passed on to the form's ElementNumber and ElementTitle.
						if (ElementId > 0)
						{
							ElementNumber = myContractFranchise.ElementNumber;
							ElementTitle = myContractFranchise.Title;
						}
						else
						{
							// New contract: part 1 is the logged-on franchise giver, and part 2
							// must be a renter chosen in the list dialog below.
							myContractFranchise.ElementId = 0;
							myContractFranchise.Part1BusinessPartnerType = (int)wsLogon.EnumBusinessPartnerTypes.FranchiseGiver;
							myContractFranchise.Part1Id = CurrentLogonInfo.BusinessPartnerId;
							myContractFranchise.Part1Title = CurrentLogonInfo.BusinessPartnerTitle;
							myContractFranchise.Part2BusinessPartnerType = (int)wsLogon.EnumBusinessPartnerTypes.Renter;

							// The renter list opens select-only, with new, modify and delete
							// turned off, so the user can only pick an existing renter.
							using (QuaraZo.NetHirePro.Forms.Common.List.FormList formOptionRenter = new QuaraZo.NetHirePro.Forms.Common.List.FormList())
							{
                                formOptionRenter.CurrentLogonInfo = CurrentLogonInfo;
                                formOptionRenter.ListType = Enums.Client.EnumFormListTypes.Renters;
								formOptionRenter.SelectOnlyFlag = true;
                                formOptionRenter.AllowNewFlag = false;
                                formOptionRenter.AllowModifyFlag = false;
                                formOptionRenter.AllowDeleteFlag = false;
								formOptionRenter.ShowDialog();

								if (formOptionRenter.SelectedOkFlag)
								{
									myContractFranchise.Part2Id = formOptionRenter.ElementId;
									myContractFranchise.Part2Title = formOptionRenter.ElementTitle;
								}
								else
								{
									// With no renter chosen there is no part 2, so the form closes
									// without creating anything.
									Close();
									return;
								}
							}

							// The duplicate check works through exceptions. A normal return means
							// a contract between this giver and renter already exists, so the user
							// is told and the form closes. A SoapException whose Detail Message is
							// NoResult means no match, and creation goes on.
							try
							{								
								// Check for an existing contract with this renter.
								CurrentLogonInfo.WsNh.GetListOfContractFranchises(string.Empty, CurrentLogonInfo.BusinessPartnerId, myContractFranchise.Part2Id, false, CurrentLogonInfo.UniqueHandle);
								
								this.Cursor = Cursors.Default;
								MessageBox.Show(LocalResourceManager.GetString("messageErrorContractAlreadyExist"), LocalResourceManager.GetString("messageErrorContractAlreadyExistTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								Close();
								return;
							}
							catch (SoapException soapException)
							{
								this.Cursor = Cursors.Default;
								// NoResult is the only case that lets creation continue. Every
								// other message is shown with a local resource text, and the form
								// closes.
								switch (soapException.Detail["Message"].InnerText)
								{
                                    case "NoResult":
										break;
									case "SystemClosed":
										MessageBox.Show(LocalResourceManager.GetString("messageErrorSystemClosedText"), LocalResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
										Close();
										return;
									case "NotLoggedOn":
										MessageBox.Show(LocalResourceManager.GetString("messageErrorNotLoggedOnText"), LocalResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
										Close();
										return;
									case "Error":
										MessageBox.Show(LocalResourceManager.GetString("messageErrorGetListText"), LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
										Close();
										return;
									default:
										MessageBox.Show(LocalResourceManager.GetString("messageErrorUnknownText"), LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
										Close();
										return;
								}
							}

							// The default title joins both party names: Part1Title "North" and
							// Part2Title "South" give "North - South". buttonOk_Click later
							// replaces it with the title read from the header control.
							myContractFranchise.Title = myContractFranchise.Part1Title + " - " + myContractFranchise.Part2Title;
							// New contracts default to internal service, which makes the service
							// combo below select index 0.
							myContractFranchise.ServiceInternalFlag = true;
							
							// A new contract starts with the royalty settings stored on the
							// franchise giver named as part 1.
							wsNH.FranchiseGiver myFranchiseGiver = CurrentLogonInfo.WsNh.GetFranchiseGiver(myContractFranchise.Part1Id, CurrentLogonInfo.UniqueHandle);
							myContractFranchise.Royalty = myFranchiseGiver.Royalty;
						}
						#endregion

						// The caption shows the contract title for both new and existing
						// contracts.
						this.Text = LocalResourceManager.GetString("DialogTitle") + ": " + myContractFranchise.Title;

						// Header
						tabPageIndex = 0;
                        // The header control gets the whole contract object; buttonOk_Click later
                        // reads the number, title, start date and end date back from it.
                        userControlContractHeader.MyContractFranchise = myContractFranchise;

						// Detail
						tabPageIndex = 1;
						// Detail controls are matched by the Name given to AddControlToForm in
						// BuildForm. A control whose name has no case here keeps whatever
						// BuildForm set.
						foreach (Control detailControl in TabControlMain.TabPages[tabPageIndex].Controls)
						{
							switch (detailControl.Name)
							{
								// Combo index 0 means true and index 1 false. This matches the
								// item order added in BuildForm (amount before percentage, yes
								// before no) and the reverse mapping in buttonOk_Click.
								case "comboBoxCustomerDepositValueFlag":
									ComboBox comboBoxCustomerDepositValueFlag = (ComboBox)detailControl;
									if (myContractFranchise.CustomerDepositValueFlag)
									{
										comboBoxCustomerDepositValueFlag.SelectedIndex = 0;
									}
									else
									{
										comboBoxCustomerDepositValueFlag.SelectedIndex = 1;
									}
									break;
								case "textBoxCustomerDepositValue":
                                    // Decimal.Round rounds to two places with midpoint to even, so
                                    // a stored 12.345 shows as "12.34" and 12.355 as "12.36".
                                    // ToString uses the current culture's decimal separator.
                                    detailControl.Text = Decimal.Round(myContractFranchise.CustomerDepositValue, 2).ToString();
									break;
								case "textBoxCustomerDepositPercent":
                                    detailControl.Text = Decimal.Round(myContractFranchise.CustomerDepositPercent, 2).ToString();
									break;
								case "textBoxCustomerDepositMinimumValue":
                                    detailControl.Text = Decimal.Round(myContractFranchise.CustomerDepositMiminumValue, 2).ToString();
									break;
								case "textBoxCustomerDepositMaximumValue":
                                    detailControl.Text = Decimal.Round(myContractFranchise.CustomerDepositMaximumValue, 2).ToString();
									break;
								case "labelCustomerDepositValueCurrency":
									// The currency label joins the resource text and the contract
									// currency's short title with a space.
									detailControl.Text = LocalResourceManager.GetString("LabelCustomerDepositValueCurrency") + " " + myContractFranchise.Currency.ShortTitle;
									break;
								case "comboBoxServiceInternalFlag":
									ComboBox comboBoxServiceInternalFlag = (ComboBox)detailControl;
									if (myContractFranchise.ServiceInternalFlag)
									{
										comboBoxServiceInternalFlag.SelectedIndex = 0;
									}
									else
									{
										comboBoxServiceInternalFlag.SelectedIndex = 1;
									}
									break;
								case "labelServiceSupplier":
									detailControl.Text = myContractFranchise.ServiceSupplierTitle;
									break;
								case "textBoxFooterText":
									detailControl.Text = myContractFranchise.FooterText;
									break;
							}
						}

						// Get Attachments
						if(!DataGetAttachments(wsNH.EnumObjectTypes.ContractFranchise, ElementId))
						{
							// DataGetAttachments returns false only after it has shown its own
							// message or general error. For a new contract ElementId is 0, so it
							// returns true without calling the service.
							Close();
						}

						// The royalty and license controls receive the contract's objects, and the
						// history control receives the created and modified strings as the service
						// delivered them.
						userControlRoyalties.myRoyalty = myContractFranchise.Royalty;
						userControlLicenses.myLicense = myContractFranchise.License;
						HistoryControl.CreatedBy = myContractFranchise.CreatedByString;
						HistoryControl.CreatedTimeStamp = myContractFranchise.CreatedString;
						HistoryControl.LastModifiedBy = myContractFranchise.LastModifiedByString;
						HistoryControl.LastModifiedTimeStamp = myContractFranchise.LastModifiedString;                        
                        // Set only after every control holds its loaded value. From here on the
                        // change handlers record edits in ModifiedFlag, and TextBoxTextChanged
                        // validates text instead of just recording it.
                        LoadingFinished = true;

						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;
						// Focus goes to the first control on the general tab, which is the
						// contract header control that BuildForm added there.
						TabControlMain.TabPages[0].Controls[0].Focus();
					}
					catch (SoapException soapEx)
					{
						// A SoapException from GetContractFranchise or GetFranchiseGiver lands
						// here. The form is made visible again before the message is shown, and
						// then it closes.
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;

                        // These messages come from GeneralResources rather than
                        // LocalResourceManager. ObjectLocked uses the information icon instead of
                        // the error icon.
                        switch (soapEx.Detail["Message"].InnerText)
						{
							case "SystemClosed":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "ObjectLocked":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								break;
							case "Error":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectContractFranchiseTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							default:
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
						Close();
						return;
					}
				}
				else
				{
					// Any partner type other than FranchiseGiver gets a permission message, and
					// the form closes before anything is built.
					this.Cursor = Cursors.Default;
					MessageBox.Show(LocalResourceManager.GetString("messageErrorPermission"));
					Close();
					return;
				}
			}
			catch(Exception generalException)
			{
				// Restores layout, visibility and cursor so the general error isn't shown over a
				// hidden or suspended form. The form is not closed here.
				this.ResumeLayout(false);
				this.Visible = true;
				this.Cursor = Cursors.Default;
				ShowGeneralError("102001", generalException);
			}
		}

		#endregion
		
		#region Form handling: BuildForm
		/// <summary>
		/// Lays out all five tab pages and their controls in code; it must run before anything
		/// looks controls up by name. Errors are reported through ShowGeneralError with code 102002
		/// instead of being thrown.
		/// </summary>
		private void BuildForm()
		{
			try
			{
				Size = new Size(820, 610);
				this.Text = LocalResourceManager.GetString("DialogTitle");

				Closing += new CancelEventHandler(Form_Closing);

				// Forces Tab creation.
				int tabPageIndex = 0;
				int	columnIndex = 0;
	
				ShowHelpButtonFlag = false;

				//Remove it manually so we have total control of the tabpages
				TabControlMain.TabPages.Clear();

				// Tab pages are added in a fixed order: general, detail, detail 2, attachments,
				// history. The indices 0 to 4 used throughout this class depend on that order.
				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageDetailTitle")));
				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageDetail2Title")));
				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageAttachmentTitle")));
				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

				/************* TabPageGeneral *************/
				tabPageIndex = 0;
				columnIndex = 0;
				curVerticalPos = 0;

				columnIndex = 1;
				curVerticalPos = 0;

				userControlContractHeader.Name = "userControlContractHeader";
				userControlContractHeader.Location = new Point(6, 16);
				userControlContractHeader.Size = new Size(userControlContractHeader.DefaultWidth, userControlContractHeader.DefaultHeight);
				// TabIndexCounter++ gives each placed control the next tab stop, so tab order
				// follows the order in which controls are added in this method.
				userControlContractHeader.TabIndex = TabIndexCounter++;
				userControlContractHeader.CurrentLogonInfo = CurrentLogonInfo;
				TabControlMain.TabPages[tabPageIndex].Controls.Add(userControlContractHeader);

				curVerticalPos += userControlContractHeader.Height + 16;

				/************* TabPageDetail **************/
				tabPageIndex = 1;
				columnIndex = 0;
				curVerticalPos = 0;

				// First column of the detail tab: the deposit group, the service group and the
				// footer text box are stacked in the order of these calls. The control names given
				// here are the ones matched in Load, buttonOk_Click and the change handlers.
				AddControlToForm(Enums.Client.EnumFormControlTypes.LabelHeader, "labelDepositCaption", LocalResourceManager.GetString("LabelDepositHeader"), string.Empty, string.Empty, 0, 0, 0, false, true, tabPageIndex, columnIndex, true);
				AddControlToForm(Enums.Client.EnumFormControlTypes.ComboBox, "labelCustomerDepositValueFlagCaption", LocalResourceManager.GetString("LabelCustomerDepositValueFlag"), "comboBoxCustomerDepositValueFlag", string.Empty, 256, 0, 0, false, true, tabPageIndex, columnIndex, true);
				AddControlToForm(Enums.Client.EnumFormControlTypes.TextBox, "labelCustomerDepositValueCaption", LocalResourceManager.GetString("LabelCustomerDepositValue"), "textBoxCustomerDepositValue", string.Empty, 64, 0, 50, false, true, tabPageIndex, columnIndex, true);
				AddControlToForm(Enums.Client.EnumFormControlTypes.TextBox, "labelCustomerDepositPercentCaption", LocalResourceManager.GetString("LabelCustomerDepositPercent"), "textBoxCustomerDepositPercent", string.Empty, 64, 0, 50, false, true, tabPageIndex, columnIndex, true);
				AddControlToForm(Enums.Client.EnumFormControlTypes.TextBox, "labelCustomerDepositMinimumValueCaption", LocalResourceManager.GetString("LabelCustomerDepositMinimumValue"), "textBoxCustomerDepositMinimumValue", string.Empty, 64, 0, 50, false, true, tabPageIndex, columnIndex, true);
				AddControlToForm(Enums.Client.EnumFormControlTypes.TextBox, "labelCustomerDepositMaximumValueCaption", LocalResourceManager.GetString("LabelCustomerDepositMaximumValue"), "textBoxCustomerDepositMaximumValue", string.Empty, 64, 0, 50, false, true, tabPageIndex, columnIndex, true);
				AddControlToForm(Enums.Client.EnumFormControlTypes.Label, string.Empty, string.Empty, "labelCustomerDepositValueCurrency", LocalResourceManager.GetString("LabelCustomerDepositValueCurrency"), 0, 0, 0, false, true, tabPageIndex, columnIndex, true);

				//space
				AddControlToForm(Enums.Client.EnumFormControlTypes.SeparatorBlank, string.Empty, string.Empty, string.Empty, string.Empty, 0, 0, 0, false, true, tabPageIndex, columnIndex, true);

				AddControlToForm(Enums.Client.EnumFormControlTypes.LabelHeader, "labelOtherCaption", LocalResourceManager.GetString("LabelOtherHeader"), string.Empty, string.Empty, 0, 0, 0, false, true, tabPageIndex, columnIndex, true);
				AddControlToForm(Enums.Client.EnumFormControlTypes.ComboBox, "labelServiceInternalFlagCaption", LocalResourceManager.GetString("LabelServiceInternalFlag"), "comboBoxServiceInternalFlag", string.Empty, 256, 0, 0, false, true, tabPageIndex, columnIndex, true);
				AddControlToForm(Enums.Client.EnumFormControlTypes.Label, "labelServiceSupplierCaption", LocalResourceManager.GetString("LabelServiceSupplier"), "labelServiceSupplier", string.Empty, 0, 0, 0, false, true, tabPageIndex, columnIndex, true);
				AddControlToForm(Enums.Client.EnumFormControlTypes.Button, string.Empty, string.Empty, "buttonServiceSupplier", LocalResourceManager.GetString("LabelButtonServiceSupplier"), 256, 0, 0, false, true, tabPageIndex, columnIndex, true);

				//space
				AddControlToForm(Enums.Client.EnumFormControlTypes.SeparatorBlank, string.Empty, string.Empty, string.Empty, string.Empty, 256, 0, 0, false, true, tabPageIndex, columnIndex, true);

				AddControlToForm(Enums.Client.EnumFormControlTypes.TextBox, "labelFooterTextCaption", LocalResourceManager.GetString("LabelFooterText"), "textBoxFooterText", string.Empty, 256, 0, 50, false, true, tabPageIndex, columnIndex, true);

				/************* TabPageDetail, second column **************/			
				columnIndex = 1;
				curVerticalPos = 0;

				userControlRoyalties.Name = "userControlRoyalties";
				// The royalty control goes at x 404, to the right of the first column, and is
				// sized from its own default width and height.
				userControlRoyalties.Location = new Point(404, 16);
				userControlRoyalties.Size = new Size(userControlRoyalties.defaultWidth, userControlRoyalties.defaultHeight);
				userControlRoyalties.TabIndex = TabIndexCounter++;
				userControlRoyalties.CurrentLogonInfo = CurrentLogonInfo;
				TabControlMain.TabPages[tabPageIndex].Controls.Add(userControlRoyalties);
				
				curVerticalPos += userControlRoyalties.Height + 16;

                /************* TabPageDetail2 **************/
                tabPageIndex = 2;
                columnIndex = 0;
                curVerticalPos = 0;

                // The license control sits alone on the third tab, at the same top-left offset as
                // the other tab-filling controls.
                userControlLicenses.Name = "userControlLicenses";
                userControlLicenses.Location = new Point(6, 16);
                userControlLicenses.Size = new Size(userControlLicenses.defaultWidth, userControlLicenses.defaultHeight);
                userControlLicenses.TabIndex = TabIndexCounter++;
                userControlLicenses.CurrentLogonInfo = CurrentLogonInfo;
                TabControlMain.TabPages[tabPageIndex].Controls.Add(userControlLicenses);

                curVerticalPos += userControlLicenses.Height + 16;

				/************* TabPageAttach ***************/
				tabPageIndex = 3;
				columnIndex = 0;
				curVerticalPos = 0;

				// The attachment control is named, placed and given resources here, and its button
				// clicks are routed to AttachmentControlButtonClicked.
				AttachmentControl.Name = "userControlAttachment1";
				AttachmentControl.Location = new Point(6, 16);
				AttachmentControl.Size = new Size(416, 240); 
				AttachmentControl.TabIndex = TabIndexCounter++;
				AttachmentControl.GeneralResources = CurrentLogonInfo.GeneralResources;
				AttachmentControl.ButtonClicked += new ButtonClickedEventHandler(AttachmentControlButtonClicked);
				TabControlMain.TabPages[tabPageIndex].Controls.Add(AttachmentControl);
				
				/************* TabPageHistory **************/
				tabPageIndex = 4;
				columnIndex = 0;
				curVerticalPos = 0;

				HistoryControl.Name = "userControlHistory1";
				HistoryControl.Location = new Point(6, 16);
				HistoryControl.Size = new Size(384, 232); 
				HistoryControl.TabIndex = TabIndexCounter++;
				HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
				TabControlMain.TabPages[tabPageIndex].Controls.Add(HistoryControl);
				
				// Comboboxes have to be filled with data manually.
				ComboBox comboBox;
				// Fills any combo box named comboBoxEndUnknown that sits directly on tab page 0
				// with yes and no, and selects yes.
				foreach (Control control in TabControlMain.TabPages[0].Controls)
				{
					switch (control.Name)
					{
						case "comboBoxEndUnknown":
							comboBox = (ComboBox) control;
							comboBox.Items.Clear();
							comboBox.Items.Add(LocalResourceManager.GetString("comboBoxEndUnknownYes"));
							comboBox.Items.Add(LocalResourceManager.GetString("comboBoxEndUnknownNo"));
							comboBox.SelectedIndex = 0;
							break;
					}
				}

				// Item order fixes the meaning of each index: index 0 is amount or yes, index 1 is
				// percentage or no. Load, ComboBoxSelectedIndexChanged and buttonOk_Click rely on
				// this. Selecting index 0 sets the defaults until Load applies the contract's
				// values.
				foreach (Control control in TabControlMain.TabPages[1].Controls)
				{
					switch (control.Name)
					{
						case "comboBoxCustomerDepositValueFlag":
							comboBox = (ComboBox) control;
							comboBox.Items.Clear();
							comboBox.Items.Add(LocalResourceManager.GetString("comboBoxCustomerDepositValueFlagAmount"));
							comboBox.Items.Add(LocalResourceManager.GetString("comboBoxCustomerDepositValueFlagPercentage"));
							comboBox.SelectedIndex = 0;
							break;
						case "comboBoxServiceInternalFlag":
							comboBox = (ComboBox) control;
							comboBox.Items.Clear();
							comboBox.Items.Add(LocalResourceManager.GetString("comboBoxServiceInternalFlagYes"));
							comboBox.Items.Add(LocalResourceManager.GetString("comboBoxServiceInternalFlagNo"));
							comboBox.SelectedIndex = 0;
							break;
					}
				}
			}
			catch(Exception generalException)
			{
				ShowGeneralError("102002", generalException);
			}
		}
		#endregion

		#region General events handling

		/// <summary>
		/// ModifiedFlag is set before the button name is checked, so even cancelling the supplier
		/// dialog marks the form as modified.
		/// </summary>
		public override void ButtonClick(Object sender, EventArgs e)
		{
			try
			{
				ModifiedFlag = true;
				Button myButton = sender as Button;
				switch(myButton.Name)
				{
					case "buttonServiceSupplier":
						// The same select-only list as the renter picker, listing service
						// suppliers. On OK the supplier's id, number and title are stored on the
						// contract and the label on the detail tab is updated. Cancel leaves both
						// unchanged.
						using (QuaraZo.NetHirePro.Forms.Common.List.FormList formOptionServiceSupplier = new QuaraZo.NetHirePro.Forms.Common.List.FormList())
						{
                            formOptionServiceSupplier.CurrentLogonInfo = CurrentLogonInfo;
                            formOptionServiceSupplier.ListType = Enums.Client.EnumFormListTypes.ServiceSuppliers;
							formOptionServiceSupplier.SelectOnlyFlag = true;
                            formOptionServiceSupplier.AllowNewFlag = false;
                            formOptionServiceSupplier.AllowModifyFlag = false;
                            formOptionServiceSupplier.AllowDeleteFlag = false;
							formOptionServiceSupplier.ShowDialog();

							if (formOptionServiceSupplier.SelectedOkFlag)
							{
								myContractFranchise.ServiceSupplierId = formOptionServiceSupplier.ElementId;
								myContractFranchise.ServiceSupplierNumber = formOptionServiceSupplier.ElementNumber;
								myContractFranchise.ServiceSupplierTitle = formOptionServiceSupplier.ElementTitle;

								// Update the label that shows the service supplier name
								foreach (Control control in TabControlMain.TabPages[1].Controls)
								{
									if (control.Name == "labelServiceSupplier")
									{
										control.Text = myContractFranchise.ServiceSupplierTitle;
										break;
									}
								}
							}
						}
						break;
				}
			}
			catch(Exception generalException)
			{
				ShowGeneralError("102003", generalException);
			}
		}

		/// <summary>
		/// Before LoadingFinished is set, this only records each box's text as its last valid
		/// value, so the texts filled in by Load become the restore points. After that it marks the
		/// form as modified and checks the deposit boxes.
		/// </summary>
		public override void TextBoxTextChanged(Object sender, EventArgs e)
		{
			try
			{
				if (LoadingFinished)
				{
					TextBox myTextBox = sender as TextBox;
					switch(myTextBox.Name)
					{
						// The amount boxes only have to parse with decimal.Parse under the current
						// culture. Empty text skips the check and is stored as the last valid
						// text.
						case "textBoxCustomerDepositValue":
						case "textBoxCustomerDepositMinimumValue":
						case "textBoxCustomerDepositMaximumValue":
							ModifiedFlag = true;
							if (myTextBox.Text.Length > 0)
							{
								try
								{
									decimal myValue = decimal.Parse(myTextBox.Text);
								}
								catch (Exception)
								{
									// When the text can't be parsed, the last text that parsed is
									// restored, for example "1a2" becomes "12". Setting Text raises
									// this handler again, so the restored text is checked in
									// turn.
									myTextBox.Text = (string)lastValidTexts[myTextBox.Name] ?? "";
									MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
									myTextBox.Focus();
								}
							}
							// Runs after both success and failure. For example, with "12" stored,
							// typing "12a" fails and Text is put back to "12". The nested call
							// parses and stores "12", and this line then stores "12" again.
							lastValidTexts[myTextBox.Name] = myTextBox.Text;
							break;
						// A percentage must parse and lie between 0 and 100 inclusive. A value
						// such as 150 parses, so it only brings up a message; it is kept and
						// stored as the last valid text, whereas a parse failure is rolled back.
						case "textBoxCustomerDepositPercent":
							ModifiedFlag = true;
							if (myTextBox.Text.Length > 0)
							{
								try
								{
									decimal myValue = decimal.Parse(myTextBox.Text);
									if (myValue > 100 || myValue < 0)
									{
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationPercentageText);
										myTextBox.Focus();
									}
								}
								catch (Exception)
								{
									myTextBox.Text = (string)lastValidTexts[myTextBox.Name] ?? "";
									MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
									myTextBox.Focus();
								}
							}
							lastValidTexts[myTextBox.Name] = myTextBox.Text;
							break;
                        // Any other text box, such as the footer text, only marks the form as
                        // modified.
                        default:
                            ModifiedFlag = true;
                            break;
					}
				}
				else
				{
					lastValidTexts[((TextBox)sender).Name] = ((TextBox)sender).Text;
				}
			}
			catch(Exception generalException)
			{
				ShowGeneralError("102004", generalException);
			}
		}

		/// <summary>
		/// ModifiedFlag is set only after loading, but the enabling below runs every time. So
		/// SelectedIndex changes made in BuildForm and Load, when they raise this handler, also put
		/// the deposit boxes into the matching state.
		/// </summary>
		public override void ComboBoxSelectedIndexChanged(Object sender, EventArgs e)
		{
			try
			{
				if (LoadingFinished)
				{
					ModifiedFlag = true;
				}
				ComboBox myComboBox = sender as ComboBox;
				switch(myComboBox.Name)
				{
					// Index 0 disables the control named dateTimePickerEndDate on tab page 0; any
					// other index enables it.
					case "comboBoxEndUnknown":
						//detail1
						if (myComboBox.SelectedIndex == 0)
						{
							foreach (Control control in TabControlMain.TabPages[0].Controls)
							{
								switch(control.Name)
								{
									case "dateTimePickerEndDate":
										control.Enabled = false;
										break;
								}
							}
						}
						else
						{
							foreach (Control control in TabControlMain.TabPages[0].Controls)
							{
								switch(control.Name)
								{
									case "dateTimePickerEndDate":
										control.Enabled = true;
										break;
								}
							}
						}
						break;
					// Amount mode (index 0) enables only the fixed value box. Percentage mode
					// enables the percent, minimum and maximum boxes and disables the value box.
					// Disabled boxes keep their text, and buttonOk_Click still reads them.
					case "comboBoxCustomerDepositValueFlag":
						if (myComboBox.SelectedIndex == 0)
						{
							//Amount
							foreach (Control control in TabControlMain.TabPages[1].Controls)
							{
								switch(control.Name)
								{
									case "textBoxCustomerDepositValue":
										control.Enabled = true;
										break;
									case "textBoxCustomerDepositPercent":
										control.Enabled = false;
										break;
									case "textBoxCustomerDepositMinimumValue":
										control.Enabled = false;
										break;
									case "textBoxCustomerDepositMaximumValue":
										control.Enabled = false;
										break;
								}
							}
						}
						else
						{
							//Percentage
							foreach (Control control in TabControlMain.TabPages[1].Controls)
							{
								switch(control.Name)
								{
									case "textBoxCustomerDepositValue":
										control.Enabled = false;
										break;
									case "textBoxCustomerDepositPercent":
										control.Enabled = true;
										break;
									case "textBoxCustomerDepositMinimumValue":
										control.Enabled = true;
										break;
									case "textBoxCustomerDepositMaximumValue":
										control.Enabled = true;
										break;
								}
							}
						}
						break;
				}
			}
			catch(Exception generalException)
			{
				ShowGeneralError("102005", generalException);
			}
		}

		/// <summary>
		/// Counts check box changes as edits only once loading has finished.
		/// </summary>
		public override void CheckBoxCheckedChanged(Object sender, EventArgs e)
		{
			try
			{
				if (LoadingFinished)
				{
					ModifiedFlag = true;
				}
			}
			catch(Exception generalException)
			{
				ShowGeneralError("102006", generalException);
			}
		}
		#endregion

		#region Local Events handling
		/// <summary>
		/// Opens help at HelpTopicTitle inside HelpNamespace; neither is set in this class.
		/// </summary>
		private void buttonHelp_Click(Object sender, EventArgs e)
		{
			try
			{
				Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
			}
			catch(Exception generalException)
			{
				ShowGeneralError("102008", generalException);
			}
		}
	
		/// <summary>
		/// Copies every tab's values into myContractFranchise and sends it with
		/// UpdateContractFranchise. updateFlag is never cleared here, so each guarded block runs in
		/// turn. A successful save closes the form.
		/// </summary>
		private void buttonOk_Click(Object sender, EventArgs e)
		{
			try
			{
                bool updateFlag = true;

				#region Update object
				if (updateFlag)
				{
					// Only the number, title and the two dates are taken from the header control's
					// copy; its other fields are not used.
					wsNH.ContractFranchise tempContractFranchise = userControlContractHeader.GetData();
					myContractFranchise.ElementNumber = tempContractFranchise.ElementNumber;
					myContractFranchise.Title = tempContractFranchise.Title;
					myContractFranchise.StartDate = tempContractFranchise.StartDate;
					myContractFranchise.EndDate = tempContractFranchise.EndDate;
				}

				if (updateFlag)
				{                    
					// Update controls in TabControlMain.TabPages[tabPageIndex = 1].
					foreach(Control control in TabControlMain.TabPages[1].Controls)
					{
						switch(control.Name)
						{
							case "comboBoxCustomerDepositValueFlag":
								ComboBox comboBoxCustomerDepositValueFlag = (ComboBox)control;
								if (comboBoxCustomerDepositValueFlag.SelectedIndex == 0)
								{
									myContractFranchise.CustomerDepositValueFlag = true;
								}
								else
								{
									myContractFranchise.CustomerDepositValueFlag = false;
								}
								break;
							case "textBoxCustomerDepositValue":
								try
								{
									// Convert.ToDecimal uses the current culture. A negative value
									// becomes 0. Text that doesn't parse, including an empty box,
									// stores -0.1m, a value the zero clamp never produces for
									// parsed input.
									myContractFranchise.CustomerDepositValue = Convert.ToDecimal(control.Text.Trim());
                                    if (myContractFranchise.CustomerDepositValue < 0)
                                    {
                                        myContractFranchise.CustomerDepositValue = 0;
                                    }
								}
								catch
								{
									myContractFranchise.CustomerDepositValue = -0.1m;
								}
								break;
							case "textBoxCustomerDepositPercent":
								try
								{
									// Unlike the other amounts, the percentage is not clamped at
									// zero. A parse failure here also stores -0.1m.
									myContractFranchise.CustomerDepositPercent = Convert.ToDecimal(control.Text.Trim());
								}
								catch
								{
									myContractFranchise.CustomerDepositPercent = -0.1m;
								}
								break;
							case "textBoxCustomerDepositMinimumValue":
								try
								{
									myContractFranchise.CustomerDepositMiminumValue = Convert.ToDecimal(control.Text.Trim());
                                    if (myContractFranchise.CustomerDepositMiminumValue < 0)
                                    {
                                        myContractFranchise.CustomerDepositMiminumValue = 0;
                                    }
								}
								catch
								{
									myContractFranchise.CustomerDepositMiminumValue = -0.1m;
								}
								break;
							case "textBoxCustomerDepositMaximumValue":
								try
								{
									myContractFranchise.CustomerDepositMaximumValue = Convert.ToDecimal(control.Text.Trim());
                                    if (myContractFranchise.CustomerDepositMaximumValue < 0)
                                    {
                                        myContractFranchise.CustomerDepositMaximumValue = 0;
                                    }
								}
								catch
								{
									myContractFranchise.CustomerDepositMaximumValue = -0.1m;
								}
								break;
							case "comboBoxServiceInternalFlag":
								ComboBox comboBoxServiceInternalFlag = (ComboBox)control;
								if (comboBoxServiceInternalFlag.SelectedIndex == 0)
								{
									myContractFranchise.ServiceInternalFlag = true;
								}
								else
								{
									myContractFranchise.ServiceInternalFlag = false;
								}
								break;
							case "textBoxFooterText":
								myContractFranchise.FooterText = control.Text.Trim();
								break;
						}
					}
				}

				if (updateFlag)
				{
					// Royalty and license come back from their controls and replace the objects
					// handed to them in Load.
					myContractFranchise.Royalty = userControlRoyalties.GetData();
					myContractFranchise.License = userControlLicenses.GetData();

					// An end date earlier than the start date is raised to the start date: start
					// 20 with end 10 gives end 20. An end date of 0 or less is left alone.
					if (myContractFranchise.EndDate > 0 && myContractFranchise.EndDate < myContractFranchise.StartDate)
					{
						myContractFranchise.EndDate = myContractFranchise.StartDate;
					}
				}
				#endregion

				#region Save the item to the database - Insert or modify
				if (updateFlag)
				{
					this.Cursor = Cursors.WaitCursor;
					// Every save clears the blocked, hidden and closed flags, asks for a generated
					// element number and records the logged-on user's id as ActiveAdmUserId.
					myContractFranchise.BlockedFlag = false;
					myContractFranchise.HiddenFlag = false;
					myContractFranchise.ClosedFlag = false;

                    myContractFranchise.GenerateContractFranchiseElementNumber = true;
                    
                    myContractFranchise.ActiveAdmUserId = CurrentLogonInfo.LogonId;
					
                    try
					{
						// The service returns the element id, which replaces ElementId. For a new
						// contract this is the first positive id the form has, so attachments are
						// saved only when the id is above 0.
						ElementId = CurrentLogonInfo.WsNh.UpdateContractFranchise(myContractFranchise, CurrentLogonInfo.UniqueHandle);

                        // Save Attachments
                        if (ElementId > 0)
                        {
						    DataSaveAttachments(wsNH.EnumObjectTypes.ContractFranchise, ElementId);
                        }
					}
					catch (SoapException soapEx)
					{
						this.Cursor = Cursors.Default;
						// InvalidAddressId, InvalidBankAccountId, InvalidCurrencyId,
						// ElementNumberAllreadyExist and ContractAlreadyExist use local resource
						// texts and the information icon. Error and SavingToDatabaseException show
						// the same update error text.
						switch (soapEx.Detail["Message"].InnerText)
						{
							case "SystemClosed":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "ObjectLocked":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								break;
							case "Error":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectContractFranchiseTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "SavingToDatabaseException":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectContractFranchiseTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "InvalidAddressId":
								MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidAddress"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								break;
							case "InvalidBankAccountId":
								MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidBankAccount"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								break;
							case "InvalidCurrencyId":
								MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								break;
							case "ElementNumberAllreadyExist":
								MessageBox.Show(LocalResourceManager.GetString("messageErrorElementNumberAllreadyExist"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								break;
							case "ContractAlreadyExist":
								MessageBox.Show(LocalResourceManager.GetString("messageErrorContractAlreadyExist"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								break;
							default:
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
						// Returning keeps the form open with the user's entries, so OK can be
						// pressed again.
						return;
					}
					this.Cursor = Cursors.Default;
					Close();
				}
				#endregion

				this.Cursor = Cursors.Default;
			}
			catch(Exception generalException)
			{
				ShowGeneralError("102009", generalException);
			}
		}
	
		/// <summary>
		/// With unsaved changes the user chooses. Yes runs the OK handler, so the form closes only
		/// if the save succeeds. No closes without saving. Cancel, or closing the message box,
		/// leaves the form open.
		/// </summary>
		private void buttonCancel_Click(Object sender, EventArgs e)
		{
			try
			{
				if (ModifiedFlag)
				{
					DialogResult result = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (result == DialogResult.Yes)
					{
						buttonOk_Click(sender, e);
					}
					else if (result == DialogResult.No)
					{
						Close();
					}
				}
				else
				{
					Close();
				}
			}
			catch(Exception generalException)
			{
				ShowGeneralError("102010", generalException);
			}
		}
	
		private void Form_Closing(object sender, CancelEventArgs e)
		{
		}
		#endregion

		#region Local helpers
		/// <summary>
		/// Loads an object's attachment list into AttachmentControl and returns whether the caller
		/// may go on. A negative object type or an id of 0 or less skips the call and returns true,
		/// as for a new contract. NoResult returns true. SystemClosed, NotLoggedOn and Error show a
		/// message and return false. An unrecognised message is shown and the method still returns
		/// true. Other exceptions go to ShowGeneralError and return false.
		/// </summary>
		private bool DataGetAttachments(wsNH.EnumObjectTypes ObjectType, long ObjectId)
		{
			try 
			{
				if ((int) ObjectType >= 0 && ObjectId > 0)
				{
					this.Cursor = Cursors.WaitCursor;
					try 
					{
						AttachmentControl.GeneralResources = CurrentLogonInfo.GeneralResources;
						wsNH.AttachmentElement[] myAttachments = CurrentLogonInfo.WsNh.GetListOfAttachments(ObjectType, ObjectId, true, false, CurrentLogonInfo.UniqueHandle);
						// The list is sized to the number of returned attachments, each element's
						// fields are copied in by index, and UpdateDatasetAttachment is called
						// once the list is filled.
						AttachmentControl.InitializeAttachmentList(myAttachments.Length);
						for (int i = 0; i < myAttachments.Length; i++)
						{
							AttachmentControl.AttachmentList[i].Id = myAttachments[i].Id;
							AttachmentControl.AttachmentList[i].Number = myAttachments[i].Number;
							AttachmentControl.AttachmentList[i].Title = myAttachments[i].Title;
							AttachmentControl.AttachmentList[i].Type = myAttachments[i].Type;
							AttachmentControl.AttachmentList[i].Description = myAttachments[i].Description;
							AttachmentControl.AttachmentList[i].FileName = myAttachments[i].FileName;
							AttachmentControl.AttachmentList[i].FileType = myAttachments[i].FileType;
							AttachmentControl.AttachmentList[i].FileLength = myAttachments[i].FileLength;
						}

						AttachmentControl.UpdateDatasetAttachment();

					}
					catch (SoapException sopExc)
					{
						this.Cursor = Cursors.Default;
						switch (sopExc.Detail["Message"].InnerText)
						{
							case "SystemClosed":
								MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return false;
							case "NotLoggedOn":
								MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return false;
							case "Error":
								MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return false;
							case "NoResult":
								return true;
							default:
								MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
					}
					this.Cursor = Cursors.Default;
				}
				return true;
			}
			catch (Exception generalException)
			{
				this.Cursor = Cursors.Default;
				ShowGeneralError("102015", generalException);
				return false;
			}
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is released only when disposing is true; base.Dispose runs
			// in every case.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonOk
            // 
            ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // ButtonCancel
            // 
            ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // ButtonHelp
            // 
            ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);            
            // 
            // FormContractFranchiseGiverDetail
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormContractFranchiseGiverDetail";
            this.Load += new System.EventHandler(this.FormContractFranchiseGiverDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
