/*
 * Shows and edits one partner agreement between two business partners in a tabbed dialog that
 * reads and writes through a web service. On load, BuildForm lays out five tab pages of named
 * controls, DataGetListOfCustomerEnsurances fills the insurance combo, and GetContractPartner
 * fetches the agreement; an agreement whose ElementId is 0 is seeded from the logged-on partner
 * and a renter the user picks. The values are copied into controls found by Name, then
 * LoadingFinished is set so the change handlers start setting ModifiedFlag and checking royalty
 * percentages. buttonOk_Click reads the controls back page by page, stops at the first failed
 * check, and saves through UpdateContractPartner and DataSaveAttachments; buttonCancel_Click can
 * route into it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;

using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Enums.Client;

namespace QuaraZo.NetHirePro.Forms.Admin.Contracts.ContractPartnerDetail
{
	/// <summary>
	/// FormContractPartnerDetail.
	/// </summary>
	public class FormContractPartnerDetail : FormBase
	{
		#region Member variables

		// Member variabler
		private ContractPartner myContractPartner;
		/// <summary>
		/// Maps each text box Name to the last text accepted for it. During loading every text
		/// change is recorded, so the values placed by FormContractPartnerDetail_Load become the
		/// baseline. After loading, TextBoxTextChanged restores a royalty box from this table when
		/// its new text does not parse as a decimal. A name with no entry restores to an empty
		/// string.
		/// </summary>
		private System.Collections.Hashtable LastValidTexts = new System.Collections.Hashtable();
		/// <summary>
		/// Filled once by DataGetListOfCustomerEnsurances. Its order matches the items of
		/// comboBoxPartnerInvoiceEnsurance one to one, because the combo is filled from this array
		/// by index. The load code turns a stored insurance Id into a combo index, and
		/// buttonOk_Click turns the selected index back into an Id, so both rely on that order.
		/// </summary>
		private CustomerEnsuranceElement[] ListOfCustomerEnsurances;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion


		#region Constructor and Destructor

		// Construktor
		public FormContractPartnerDetail()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		// Dispose
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit Dispose, not when called from a
			// finalizer, following the usual Windows Forms pattern.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			// The base form releases its own resources after the designer container.
			base.Dispose( disposing );
		}


		#endregion


		#region Windows Form Designer Constructor

		// Windows Form Designer Constructor
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// ButtonOk
			// 
			this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// ButtonHelp
			// 
			this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// FormContractPartnerDetail
			// 
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormContractPartnerDetail";
			this.Load += new System.EventHandler(this.FormContractPartnerDetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);

		}


		#endregion


		#region Event Handler


		/// <summary>
		/// FormContractPartnerDetail_Load
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormContractPartnerDetail_Load(object sender, System.EventArgs e)
		{
			// Try
			try
			{
				// Set Resource strings
				SetResources();

				// Selects which tab page each fill loop walks. The indexes follow the order in
				// which BuildForm adds the pages: 0 General, 1 Detail, 2 Royalty, 3 Attachments, 4
				// History.
				int MainTabPageIndex = 0;
                
				// Initialize Form
				this.Cursor			=	Cursors.WaitCursor;
				// The form stays hidden and its layout stays suspended while controls are built
				// and filled. Every exit path below restores Visible, the cursor and layout: the
				// success path after LoadingFinished, the SoapException catch, and the general
				// catch.
				this.SuspendLayout();
				this.Visible		=	false;

				// Build Form
				BuildForm();
				// Runs after BuildForm, so it sees the tab pages and controls just created.
				UpdateForm();

				// Must run after BuildForm, because it fills the insurance combo on TabPages[1],
				// and before the Detail fill loop, which indexes ListOfCustomerEnsurances. When it
				// returns false it has already shown its own message, so the dialog just resets
				// the cursor and closes without loading the agreement.
				if(!DataGetListOfCustomerEnsurances())
				{
					this.Cursor		=	Cursors.Default;

					// The return stops the rest of the load, so no web service call is made for
					// the agreement.
					Close();
					return;
				}
				// Try
				try
				{
					// Call data layer	
					myContractPartner = CurrentLogonInfo.WsNh.GetContractPartner(ElementId,  CurrentLogonInfo.UniqueHandle);

					// Set default
					if(myContractPartner.ElementId == 0)
					{
						// An ElementId of 0 on the fetched object is treated as a new agreement.
						// Part1 is filled from the logged-on business partner in CurrentLogonInfo,
						// and Part2 is chosen by the user from a renters list below.
						myContractPartner.ElementId	=	0;
			
						// The enum is stored as its integer value, which is how the agreement
						// object carries the partner type.
						myContractPartner.Part1BusinessPartnerType		=	(int)CurrentLogonInfo.BusinessPartnerType;
						myContractPartner.Part1Id						=	CurrentLogonInfo.BusinessPartnerId;
						myContractPartner.Part1Title					=	CurrentLogonInfo.BusinessPartnerTitle;

						// Part2 gets a fixed partner type, and its Id and title come from the
						// renters list dialog.
						myContractPartner.Part2BusinessPartnerType	=	1;
						// Opens the shared list dialog in pick-only mode: SelectOnlyFlag is set
						// and new, modify and delete are turned off, so the user can only choose
						// an existing renter. The using block disposes the list form once the
						// choice has been copied.
						using(Common.List.FormList FormList				=	new Common.List.FormList())
						{
							// The list dialog shares this form's logon info, so it calls the same
							// web service session.
							FormList.CurrentLogonInfo = CurrentLogonInfo;
							FormList.ListType						=	Enums.Client.EnumFormListTypes.Renters;
						
							FormList.SelectOnlyFlag					=	true;
							FormList.AllowNewFlag					=	false;
							FormList.AllowModifyFlag				=	false;
							FormList.AllowDeleteFlag				=	false;
						
							// ShowDialog blocks until the user picks a renter or dismisses the
							// list. SelectedOkFlag is the only signal this code reads to tell the
							// two apart.
							FormList.ShowDialog();
								
							// On a confirmed pick, the chosen element's Id and title become Part2.
							if(FormList.SelectedOkFlag)
							{
								// A Part2Id that stays 0 is later refused by buttonOk_Click with
								// messageErrorValidationPart2.
								myContractPartner.Part2Id		=	FormList.ElementId;
								myContractPartner.Part2Title	=	FormList.ElementTitle;
							}
							else
							{
								// If the user dismisses the renter list without choosing, the
								// dialog is asked to close.
								this.Close();
							}
						}

						// The default agreement title is built from the two part titles, so it is
						// set only after Part2Title has been picked.
						myContractPartner.Title			=	string.Format("Partneraftale imellem {0} og {1}", myContractPartner.Part1Title, myContractPartner.Part2Title);
						// Dates are stored as Windows file times, a long count of 100-nanosecond
						// ticks since 1601 in UTC. DateTime.ToFileTime converts the local clock to
						// that form, and DateTime.FromFileTime converts it back when the pickers
						// are filled.
						myContractPartner.StartDate		=	DateTime.Now.ToFileTime();
						// An EndDate of 0 means the end date is unknown. The fill loop below
						// disables the end date picker and selects index 0 (Yes) in
						// comboBoxEndDateUnknown for it.
						myContractPartner.EndDate		=	0;
						// A new agreement starts with Part2 messages allowed, so the Detail fill
						// loop selects index 0 in comboBoxAllowPart2Messages.
						myContractPartner.AllowPart2Messages		=	true;
					}

					// Only an existing agreement (positive ElementId) copies its number and title
					// into the base form's ElementNumber and ElementTitle. A new one leaves them
					// as they are.
					if(ElementId > 0)
					{
						// Keep number and title of the element
						ElementNumber						=	myContractPartner.ElementNumber;
						ElementTitle						=	myContractPartner.Title;

					}

					// The caption combines the resource "DialogTitle" with the agreement title.
					// For a new agreement that is the generated default title.
					this.Text							=	string.Format("{0}: {1}", LocalResourceManager.GetString("DialogTitle"), myContractPartner.Title);

					// Fill out data for General TabPage
					MainTabPageIndex	=	0;
					// Controls are found by the Name given to them in BuildForm rather than
					// through typed fields. A name changed there must also be changed here, in
					// buttonOk_Click and in the change handlers, or the value is silently skipped.
					foreach(Control LoopControl in TabControlMain.TabPages[MainTabPageIndex].Controls) 
					{
						if(LoopControl.Name == "textBoxTitle") 
						{
							// Until LoadingFinished is set, this assignment only records the text
							// in LastValidTexts through TextBoxTextChanged.
							LoopControl.Text					=	myContractPartner.Title;
						}
						else if(LoopControl.Name == "textBoxPart1") 
						{
							LoopControl.Text					=	myContractPartner.Part1Title;
						}
						else if(LoopControl.Name == "textBoxPart2") 
						{
							LoopControl.Text					=	myContractPartner.Part2Title;
						}
						else if(LoopControl.Name == "dateTimePickerStartDate") 
						{
							// The cast relies on BuildForm having created this name as a
							// DateTimePicker. A control of another type under this name would
							// throw InvalidCastException, which the outer catch reports as 187001.
							DateTimePicker LoopControlTyped		=	(DateTimePicker) LoopControl;
							
							// A StartDate of 0 leaves the picker at the value it was created with.
							if(myContractPartner.StartDate			>	0)
							{
								LoopControlTyped.Value			=	DateTime.FromFileTime(myContractPartner.StartDate);
							}
						}
						else if(LoopControl.Name == "dateTimePickerEndDate") 
						{
							DateTimePicker LoopControlTyped		=	(DateTimePicker) LoopControl;
							
							// A stored end date is shown. When EndDate is 0 (unknown) the picker
							// is disabled instead, matching comboBoxEndDateUnknown set to index 0
							// just below.
							if(myContractPartner.EndDate			>	0)
							{
								LoopControlTyped.Value			=	DateTime.FromFileTime(myContractPartner.EndDate);
							}
							else
							{
								LoopControlTyped.Enabled		=	false;
							}
						}
						else if(LoopControl.Name == "comboBoxEndDateUnknown") 
						{
							System.Windows.Forms.ComboBox		LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
							// Index 0 is the Yes item ("end date unknown") and index 1 is No, in
							// the order BuildForm adds them. EndDate 0 therefore selects Yes.
							if(myContractPartner.EndDate			==	0)
							{
								LoopControlTyped.SelectedIndex	=	0;
							}
							else
							{
								LoopControlTyped.SelectedIndex	=	1;
							}
						}
					}
					

					// Fill out data for Detail TabPage
					MainTabPageIndex	=	1;
					foreach(Control LoopControl in TabControlMain.TabPages[MainTabPageIndex].Controls) 
					{
						// Every Yes/No combo on the Detail page follows one rule: index 0 is Yes
						// and means true, index 1 is No and means false. BuildForm adds Yes before
						// No, and buttonOk_Click reads the same mapping back, so the three places
						// must stay in step.
						if(LoopControl.Name == "comboBoxAllowPart2ViewItems") 
						{
							System.Windows.Forms.ComboBox		LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
							if(myContractPartner.AllowPart2ViewItemsFlag)
							{
								LoopControlTyped.SelectedIndex	=	0;
							}
							else
							{
								LoopControlTyped.SelectedIndex	=	1;
							}
						}
						else if(LoopControl.Name == "comboBoxAllowPart2RentToAccountCustomers") 
						{
							System.Windows.Forms.ComboBox		LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
							if(myContractPartner.AllowPart2RentToAccountCustomersFlag)
							{
								LoopControlTyped.SelectedIndex	=	0;
							}
							else
							{
								LoopControlTyped.SelectedIndex	=	1;
							}
						}
						else if(LoopControl.Name == "comboBoxAllowPart2RentToCashCustomers") 
						{
							System.Windows.Forms.ComboBox		LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
							if(myContractPartner.AllowPart2RentToCashCustomersFlag)
							{
								LoopControlTyped.SelectedIndex	=	0;
							}
							else
							{
								LoopControlTyped.SelectedIndex	=	1;
							}
						}
						else if(LoopControl.Name == "comboBoxAllowPart2ToAlterWorkingDays") 
						{
							System.Windows.Forms.ComboBox		LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
							if(myContractPartner.AllowPart2ToAlterWorkingDaysFlag)
							{
								LoopControlTyped.SelectedIndex	=	0;
							}
							else
							{
								LoopControlTyped.SelectedIndex	=	1;
							}
						}
						else if(LoopControl.Name == "comboBoxPartnerInvoiceEnsuranceFlag") 
						{
							System.Windows.Forms.ComboBox		LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
							if(myContractPartner.PartnerInvoiceEnsuranceFlag)
							{
								LoopControlTyped.SelectedIndex	=	0;
							}
							else
							{
								LoopControlTyped.SelectedIndex	=	1;
							}
						}
						else if(LoopControl.Name == "comboBoxPartnerInvoiceEnsurance") 
						{
							System.Windows.Forms.ComboBox		LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
							// A stored insurance Id is turned into a combo index by searching
							// ListOfCustomerEnsurances. The loop has no break, so if several
							// entries share the Id the last one is selected. An Id with no match
							// leaves the selection as it was.
							if(myContractPartner.PartnerInvoiceEnsuranceId > 0)
							{
								// Example: with insurances whose Ids are 4, 9 and 12 and a stored
								// Id of 9, the loop matches at LoopIndex 1 and selects the second
								// combo item.
								for(int LoopIndex = 0; LoopIndex < ListOfCustomerEnsurances.Length; LoopIndex++)
								{
									if(ListOfCustomerEnsurances[LoopIndex].Id == myContractPartner.PartnerInvoiceEnsuranceId)
									{
										LoopControlTyped.SelectedIndex	=	LoopIndex;
									}
								}
							}
							else
							{
								// When no insurance is stored (Id 0), the first entry of the list
								// is selected. Saving then stores ListOfCustomerEnsurances[0].Id.
								LoopControlTyped.SelectedIndex	=	0;
							}
						}
						else if(LoopControl.Name == "comboBoxAllowPart2ToReplaceItems") 
						{
							System.Windows.Forms.ComboBox		LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
							if(myContractPartner.AllowPart2ToReplaceItemsFlag)
							{
								LoopControlTyped.SelectedIndex	=	0;
							}
							else
							{
								LoopControlTyped.SelectedIndex	=	1;
							}
						}
						else if(LoopControl.Name == "comboBoxAllowPart2ToAddItems") 
						{
							System.Windows.Forms.ComboBox		LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
							if(myContractPartner.AllowPart2ToAddItemsFlag)
							{
								LoopControlTyped.SelectedIndex	=	0;
							}
							else
							{
								LoopControlTyped.SelectedIndex	=	1;
							}
						}
						else if(LoopControl.Name == "comboBoxAllowPart2ToViewPrice") 
						{
							System.Windows.Forms.ComboBox		LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
							if(myContractPartner.AllowPart2ToViewPriceFlag)
							{
								LoopControlTyped.SelectedIndex	=	0;
							}
							else
							{
								LoopControlTyped.SelectedIndex	=	1;
							}
						}
						else if(LoopControl.Name == "comboBoxAllowPart2ToOverWritePrice") 
						{
							System.Windows.Forms.ComboBox		LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
							if(myContractPartner.AllowPart2ToOverWritePriceFlag)
							{
								LoopControlTyped.SelectedIndex	=	0;
							}
							else
							{
								LoopControlTyped.SelectedIndex	=	1;
							}
						}
						else if(LoopControl.Name == "textBoxPart2RequisitionNumber") 
						{
							// The requisition number is the only free-text field on the Detail
							// page. buttonOk_Click reads it back trimmed.
							LoopControl.Text					=	myContractPartner.Part2RequisitionNumber;
						}
						else if(LoopControl.Name == "comboBoxAllowPart2Messages") 
						{
							System.Windows.Forms.ComboBox		LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
							if(myContractPartner.AllowPart2Messages)
							{
								LoopControlTyped.SelectedIndex	=	0;
							}
							else
							{
								LoopControlTyped.SelectedIndex	=	1;
							}
						}

					}
	
					

					// Fill out data for Royalty TabPage
					MainTabPageIndex	=	2;
					foreach(Control LoopControl in TabControlMain.TabPages[MainTabPageIndex].Controls) 
					{
						if(LoopControl.Name == "textBoxRoyalty1") 
						{
							// Royalty values are shown rounded to two decimals with decimal.Round,
							// which rounds midpoints to even: 12.345 shows as 12.34 and 12.355 as
							// 12.36. ToString uses the current culture, so the decimal separator
							// follows the user's settings, and TextBoxTextChanged and
							// buttonOk_Click parse with that same culture.
							LoopControl.Text					=	decimal.Round(myContractPartner.Royalty.RoyaltyValueObjectRentForRenter, 2).ToString();
						}
						else if(LoopControl.Name == "textBoxRoyalty2") 
						{
							LoopControl.Text					=	decimal.Round(myContractPartner.Royalty.RoyaltyValueObjectRentInCommission, 2).ToString();
						}
						else if(LoopControl.Name == "textBoxRoyalty3") 
						{
							LoopControl.Text					=	decimal.Round(myContractPartner.Royalty.RoyaltyValueObjectRentWithoutItemHolder, 2).ToString();
						}
						else if(LoopControl.Name == "textBoxRoyalty4") 
						{
							LoopControl.Text					=	decimal.Round(myContractPartner.Royalty.RoyaltyValueObjectSale, 2).ToString();
						}
						else if(LoopControl.Name == "textBoxRoyalty5") 
						{
							LoopControl.Text					=	decimal.Round(myContractPartner.Royalty.RoyaltyValueTransport, 2).ToString();
						}
						else if(LoopControl.Name == "textBoxRoyalty6") 
						{
							LoopControl.Text					=	decimal.Round(myContractPartner.Royalty.RoyaltyValueEnsurance, 2).ToString();
						}
						else if(LoopControl.Name == "textBoxRoyalty7") 
						{
							LoopControl.Text					=	decimal.Round(myContractPartner.Royalty.RoyaltyValueService, 2).ToString();
						}
						else if(LoopControl.Name == "textBoxRoyalty8") 
						{
							LoopControl.Text					=	decimal.Round(myContractPartner.Royalty.RoyaltyValueEnvironmentalTax, 2).ToString();
						}
					}

				
					// Load Attachment
					if(myContractPartner.Attachments != null)
					{
						// The attachment control is first sized to the number of attachments, then
						// each slot is filled by index. The loop writes AttachmentList[LoopIndex]
						// directly, so the list needs at least one slot per attachment. A null
						// Attachments array skips the block and leaves the control as built.
						AttachmentControl.InitializeAttachmentList(myContractPartner.Attachments.Length);
						for(int LoopIndex = 0;  LoopIndex < myContractPartner.Attachments.Length; LoopIndex++)
						{
							AttachmentElement myAttachment							=	myContractPartner.Attachments[LoopIndex];
							
							// Each attachment's metadata fields are copied one by one from the web
							// service element into the control's own list entry.
							AttachmentControl.AttachmentList[LoopIndex].Id			=	myAttachment.Id;
							AttachmentControl.AttachmentList[LoopIndex].Number		=	myAttachment.Number;
							AttachmentControl.AttachmentList[LoopIndex].Title		=	myAttachment.Title;
							AttachmentControl.AttachmentList[LoopIndex].Type		=	myAttachment.Type;
							AttachmentControl.AttachmentList[LoopIndex].Description	=	myAttachment.Description;
							AttachmentControl.AttachmentList[LoopIndex].FileName	=	myAttachment.FileName;
							AttachmentControl.AttachmentList[LoopIndex].FileType	=	myAttachment.FileType;
							AttachmentControl.AttachmentList[LoopIndex].FileLength	=	myAttachment.FileLength;
						}

						// Called once after all entries are filled, so the control refreshes its
						// data set a single time with the complete list.
						AttachmentControl.UpdateDatasetAttachment();
					}

					// Fill out data for History TabPage
					HistoryControl.CreatedBy													=	myContractPartner.CreatedByString;
					// The History page only shows the created and modified strings as the server
					// formatted them. Nothing here parses them.
					HistoryControl.CreatedTimeStamp												=	myContractPartner.CreatedString;
					HistoryControl.LastModifiedBy												=	myContractPartner.LastModifiedByString;
					HistoryControl.LastModifiedTimeStamp										=	myContractPartner.LastModifiedString;

					//  Make the parts read only
					MainTabPageIndex	=	0;
					// Part1 and Part2 are shown read-only, so once the form is loaded the two
					// parties can only be set through the new-agreement path above.
					foreach(Control LoopControl in TabControlMain.TabPages[MainTabPageIndex].Controls) 
					{
						if(LoopControl.Name == "textBoxPart1") 
						{
							TextBox LoopControlTyped	=	(TextBox) LoopControl;
							LoopControlTyped.ReadOnly	=	true;
						}
						else if(LoopControl.Name == "textBoxPart2") 
						{
							TextBox LoopControlTyped	=	(TextBox) LoopControl;
							LoopControlTyped.ReadOnly	=	true;
						}
					}
					// Set only after every control has been filled. Until now the change handlers
					// ignore events, apart from recording LastValidTexts, so loading never sets
					// ModifiedFlag or triggers royalty validation. Setting it earlier would make
					// every opened agreement look modified and prompt on cancel.
					LoadingFinished = true;
					// Finalize Form
					this.ResumeLayout(false);
					// The form is shown only when fully filled, so the user never sees it
					// half-built.
					this.Visible		=	true;
					this.Cursor			=	Cursors.Default;

					// Set focus
					// Tab control
					TabControlMain.TabPages[0].Controls[1].Focus();
				}
				// Catch SoapException
				catch(SoapException SoapEx)
				{
					// The form is made visible and layout resumed before the message box appears,
					// undoing the hidden state set at the start of the load.
					this.ResumeLayout(false);
					this.Visible		=	true;
					this.Cursor			=	Cursors.Default;

					// Handle specific errors.
					switch (SoapEx.Detail["Message"].InnerText)
					{
						// The server reports its error kind as the text of the Message element in
						// the SOAP fault detail. Each known code gets its own message, and
						// anything else falls to the unknown-error text.
						case "SystemClosed":
							System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
						case "NotLoggedOn":
							System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
						case "ObjectLocked":
							// A locked object is reported with an information icon rather than an
							// error icon.
							System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
							break;
						case "Error":
							// A generic server error combines the object name with the general
							// "get" error text.
							System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectContractPartnerTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
						default:
							System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
					}
					
					// Whatever the SOAP error, the dialog closes after reporting it, because no
					// agreement could be loaded.
					Close();
				}
			}
			// catch
			catch(Exception Ex)
			{
				// Catches anything not handled above, for example a failed cast of a named
				// control, and reports it with code 187001 before closing.
				this.ResumeLayout(false);
				this.Visible		=	true;
				this.Cursor			=	Cursors.Default;

				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (187001): '" + Ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				Close();
			}
		}


		#endregion


		#region Build Form
		// Build Form
		private void BuildForm()
		{
            // Try
			try
			{
				// Set size
				Size			=	new Size(500, 620);

				//  Set title
				this.Text		=	LocalResourceManager.GetString("DialogTitle");

				// Init
                int TabPageIndex = 0;
                // RowOffset and curVerticalPos are reset at the start of each tab page below, so
                // every page lays its rows out from the top.
                int RowOffset	=	0;

				// Set help
                ShowHelpButtonFlag = true;
                // The topic set here is also the one buttonHelp_Click opens.
                HelpTopicTitle = "nohelp.html";
                // HelpProvider shows HelpTopicTitle as a topic of the help file when the user asks
                // for help on the form.
                this.HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                this.HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);


				// Remove all controls.
                this.TabControlMain.TabPages.Clear();

				// Add TabPages for General, Detail, Royalty, Attachments and History
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
                // The order of these Add calls fixes the page indexes (0 General to 4 History)
                // that every other method uses to find controls. Adding or reordering a page means
                // changing those indexes too.
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageDetailTitle")));
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageRoyaltyTitle")));
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageAttachmentTitle")));
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));


				// General Tab

				TabPageIndex		=	0;
				// Resets layout state before the first page. Each AddControlToForm call on the
				// page builds on curVerticalPos.
				RowOffset			=	0;
				curVerticalPos		=	0;

				// Row
				AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, TabPageIndex, RowOffset, true);
				// SeparatorBlank rows carry no names, so no other method refers to them.
				AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelPart1Caption", LocalResourceManager.GetString("LabelPart1"), "textBoxPart1", "", 256, 0, 50, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelPart2Caption", LocalResourceManager.GetString("LabelPart2"), "textBoxPart2", "", 256, 0, 50, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabPageIndex, RowOffset, true);
				// The control names passed here, such as "dateTimePickerStartDate", are the keys
				// the load loops, buttonOk_Click and the change handlers search for.
				AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelStartDateCaption", LocalResourceManager.GetString("LabelStartDate"), "dateTimePickerStartDate", "", 128, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelEndDateCaption", LocalResourceManager.GetString("LabelEndDate"), "dateTimePickerEndDate", "", 128, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelEndDateUnknown", LocalResourceManager.GetString("LabelEndDateUnknown"), "comboBoxEndDateUnknown", "", 256, 0, 0, false, true, TabPageIndex, RowOffset, true);

				// Details Tab

				TabPageIndex		=	1;
				// The Detail page restarts layout at the top, the same way as the General page.
				RowOffset			=	0;
				curVerticalPos		=	0;

				// Row
				AddControlToForm(EnumFormControlTypes.LabelHeader, "labelSection1Header", LocalResourceManager.GetString("LabelSection1Header"), "", "", 320, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelAllowPart2ViewItems", LocalResourceManager.GetString("LabelAllowPart2ViewItems"), "comboBoxAllowPart2ViewItems", "", 320, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelAllowPart2RentToAccountCustomers", LocalResourceManager.GetString("LabelAllowPart2RentToAccountCustomers"), "comboBoxAllowPart2RentToAccountCustomers", "", 320, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelAllowPart2RentToCashCustomers", LocalResourceManager.GetString("LabelAllowPart2RentToCashCustomers"), "comboBoxAllowPart2RentToCashCustomers", "", 320, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelAllowPart2ToAlterWorkingDays", LocalResourceManager.GetString("LabelAllowPart2ToAlterWorkingDays"), "comboBoxAllowPart2ToAlterWorkingDays", "", 320, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelPartnerInvoiceEnsuranceFlagCaption", LocalResourceManager.GetString("LabelPartnerInvoiceEnsuranceFlag"), "comboBoxPartnerInvoiceEnsuranceFlag", "", 320, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelPartnerInvoiceEnsuranceCaption", LocalResourceManager.GetString("LabelPartnerInvoiceEnsurance"), "comboBoxPartnerInvoiceEnsurance", "", 320, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 256, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.LabelHeader, "labelSection2Header", LocalResourceManager.GetString("LabelSection2Header"), "", "", 320, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelAllowPart2ToReplaceItems", LocalResourceManager.GetString("LabelAllowPart2ToReplaceItems"), "comboBoxAllowPart2ToReplaceItems", "", 320, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelAllowPart2ToAddItems", LocalResourceManager.GetString("LabelAllowPart2ToAddItems"), "comboBoxAllowPart2ToAddItems", "", 320, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelAllowPart2ToViewPrice", LocalResourceManager.GetString("LabelAllowPart2ToViewPrice"), "comboBoxAllowPart2ToViewPrice", "", 320, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelAllowPart2ToOverWritePrice", LocalResourceManager.GetString("LabelAllowPart2ToOverWritePrice"), "comboBoxAllowPart2ToOverWritePrice", "", 320, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 256, 0, 0, false, true, TabPageIndex, RowOffset, true);
				// This section header is the only one in the list given a non-zero value in that
				// argument position.
				AddControlToForm(EnumFormControlTypes.LabelHeader, "labelSection3Header", LocalResourceManager.GetString("LabelSection3Header"), "", "", 320, 36, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelPart2RequisitionNumber", LocalResourceManager.GetString("LabelPart2RequisitionNumber"), "textBoxPart2RequisitionNumber", "", 320, 0, 50, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 256, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.LabelHeader, "labelSection4Header", LocalResourceManager.GetString("LabelSection4Header"), "", "", 320, 0, 0, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelAllowPart2Messages", LocalResourceManager.GetString("LabelAllowPart2Messages"), "comboBoxAllowPart2Messages", "", 320, 0, 0, false, true, TabPageIndex, RowOffset, true);

				// Royalty Tab

				TabPageIndex		=	2;
				// The Royalty page holds eight text boxes, textBoxRoyalty1 to textBoxRoyalty8.
				// Each is bound by name to one Royalty property during load and save, and
				// TextBoxTextChanged checks them as percentages.
				RowOffset			=	0;
				curVerticalPos		=	0;

				// Row
				AddControlToForm(EnumFormControlTypes.LabelHeader, "labelRoyaltyCaption", LocalResourceManager.GetString("LabelRoyaltyHeader"), "", "", 0, 50, 0, false, true, TabPageIndex, RowOffset, true);

				AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty1Caption", LocalResourceManager.GetString("LabelRoyalty1"), "textBoxRoyalty1", "", 64, 0, 50, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty2Caption", LocalResourceManager.GetString("LabelRoyalty2"), "textBoxRoyalty2", "", 64, 0, 50, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty3Caption", LocalResourceManager.GetString("LabelRoyalty3"), "textBoxRoyalty3", "", 64, 0, 50, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty4Caption", LocalResourceManager.GetString("LabelRoyalty4"), "textBoxRoyalty4", "", 64, 0, 50, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty5Caption", LocalResourceManager.GetString("LabelRoyalty5"), "textBoxRoyalty5", "", 64, 0, 50, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty6Caption", LocalResourceManager.GetString("LabelRoyalty6"), "textBoxRoyalty6", "", 64, 0, 50, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty7Caption", LocalResourceManager.GetString("LabelRoyalty7"), "textBoxRoyalty7", "", 64, 0, 50, false, true, TabPageIndex, RowOffset, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelRoyalty8Caption", LocalResourceManager.GetString("LabelRoyalty8"), "textBoxRoyalty8", "", 64, 0, 50, false, true, TabPageIndex, RowOffset, true);

				// Attachments Tab

				TabPageIndex		=	3;
				// The Attachments page holds a single user control that BuildForm places directly
				// instead of through AddControlToForm.
				RowOffset			=	0;
				curVerticalPos		=	0;

				// - AttachmentControl, User Control

				AttachmentControl.Name = "userControlAttachment1";
				// The attachment control is given a fixed location and size, with its tab order
				// taken from the shared TabIndexCounter.
				AttachmentControl.Location = new System.Drawing.Point(6, 16);
				AttachmentControl.Size = new System.Drawing.Size(416, 240);
				AttachmentControl.TabIndex = TabIndexCounter++;
				AttachmentControl.GeneralResources = CurrentLogonInfo.GeneralResources;
				// Button presses inside the attachment control are forwarded to
				// AttachmentControlButtonClicked.
				AttachmentControl.ButtonClicked += new ButtonClickedEventHandler(AttachmentControlButtonClicked);
				
				this.TabControlMain.TabPages[TabPageIndex].Controls.Add(AttachmentControl);

				// History Tab

				TabPageIndex		=	4;
				// The History page also holds a single user control, filled near the end of
				// FormContractPartnerDetail_Load.
				RowOffset			=	0;
				curVerticalPos		=	0;

				// History, User Control

				HistoryControl.Name = "userControlHistory1";
				// The history control is given a fixed location and size, with the next tab index
				// from the shared counter.
				HistoryControl.Location = new System.Drawing.Point(6, 16);
				HistoryControl.Size = new System.Drawing.Size(384, 232);
				HistoryControl.TabIndex = TabIndexCounter++;
				HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
				
				this.TabControlMain.TabPages[TabPageIndex].Controls.Add(HistoryControl);


				// Fill out all comboboxes
				TabPageIndex = 0;
				// Every Yes/No combo gets its Yes item first and No second and starts on index 0.
				// FormContractPartnerDetail_Load later overwrites the selection from the stored
				// agreement.
				foreach(Control LoopControl in this.TabControlMain.TabPages[TabPageIndex].Controls) 
				{

					if(LoopControl.Name == "comboBoxEndDateUnknown") 
					{
						System.Windows.Forms.ComboBox ControlTyped = (System.Windows.Forms.ComboBox) LoopControl;
                            
						ControlTyped.Items.Clear();
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxEndDateUnknownYes"));
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxEndDateUnknownNo"));
						// LoadingFinished is still false here, so ComboBoxSelectedIndexChanged
						// ignores this selection.
						ControlTyped.SelectedIndex = 0;
					}
				}

				// The insurance combo on this page is not filled here.
				// DataGetListOfCustomerEnsurances fills it with titles from the web service.
				TabPageIndex = 1;
				foreach(Control LoopControl in this.TabControlMain.TabPages[TabPageIndex].Controls) 
				{

					if(LoopControl.Name == "comboBoxAllowPart2ViewItems") 
					{
						System.Windows.Forms.ComboBox ControlTyped = (System.Windows.Forms.ComboBox) LoopControl;
                            
						ControlTyped.Items.Clear();
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2ViewItemsYes"));
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2ViewItemsNo"));
						// Selecting index 0 here only sets the starting value for a new agreement.
						// The load code replaces it from the stored flag.
						ControlTyped.SelectedIndex = 0;
					}
					else if(LoopControl.Name == "comboBoxAllowPart2RentToAccountCustomers") 
					{
						System.Windows.Forms.ComboBox ControlTyped = (System.Windows.Forms.ComboBox) LoopControl;
                            
						ControlTyped.Items.Clear();
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2RentToAccountCustomersYes"));
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2RentToAccountCustomersNo"));
						ControlTyped.SelectedIndex = 0;
					}
					else if(LoopControl.Name == "comboBoxAllowPart2RentToCashCustomers") 
					{
						System.Windows.Forms.ComboBox ControlTyped = (System.Windows.Forms.ComboBox) LoopControl;
                            
						ControlTyped.Items.Clear();
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2RentToCashCustomersYes"));
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2RentToCashCustomersNo"));
						ControlTyped.SelectedIndex = 0;
					}
					else if(LoopControl.Name == "comboBoxAllowPart2ToAlterWorkingDays") 
					{
						System.Windows.Forms.ComboBox ControlTyped = (System.Windows.Forms.ComboBox) LoopControl;
                            
						ControlTyped.Items.Clear();
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2ToAlterWorkingDaysYes"));
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2ToAlterWorkingDaysNo"));
						ControlTyped.SelectedIndex = 0;
					}
					else if(LoopControl.Name == "comboBoxPartnerInvoiceEnsuranceFlag") 
					{
						System.Windows.Forms.ComboBox ControlTyped = (System.Windows.Forms.ComboBox) LoopControl;
                            
						ControlTyped.Items.Clear();
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxPartnerInvoiceEnsuranceFlagYes"));
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxPartnerInvoiceEnsuranceFlagNo"));
						ControlTyped.SelectedIndex = 0;
					}
					else if(LoopControl.Name == "comboBoxAllowPart2ToReplaceItems") 
					{
						System.Windows.Forms.ComboBox ControlTyped = (System.Windows.Forms.ComboBox) LoopControl;
                            
						ControlTyped.Items.Clear();
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2ToReplaceItemsYes"));
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2ToReplaceItemsNo"));
						ControlTyped.SelectedIndex = 0;
					}
					else if(LoopControl.Name == "comboBoxAllowPart2ToAddItems") 
					{
						System.Windows.Forms.ComboBox ControlTyped = (System.Windows.Forms.ComboBox) LoopControl;
                            
						ControlTyped.Items.Clear();
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2ToAddItemsYes"));
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2ToAddItemsNo"));
						ControlTyped.SelectedIndex = 0;
					}
					else if(LoopControl.Name == "comboBoxAllowPart2ToViewPrice") 
					{
						System.Windows.Forms.ComboBox ControlTyped = (System.Windows.Forms.ComboBox) LoopControl;
                            
						ControlTyped.Items.Clear();
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2ToViewPriceYes"));
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2ToViewPriceNo"));
						ControlTyped.SelectedIndex = 0;
					}
					else if(LoopControl.Name == "comboBoxAllowPart2ToOverWritePrice") 
					{
						System.Windows.Forms.ComboBox ControlTyped = (System.Windows.Forms.ComboBox) LoopControl;
                            
						ControlTyped.Items.Clear();
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2ToOverWritePriceYes"));
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2ToOverWritePriceNo"));
						ControlTyped.SelectedIndex = 0;
					}
					else if(LoopControl.Name == "comboBoxAllowPart2Messages") 
					{
						System.Windows.Forms.ComboBox ControlTyped = (System.Windows.Forms.ComboBox) LoopControl;
                            
						ControlTyped.Items.Clear();
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2MessagesYes"));
						ControlTyped.Items.Add(LocalResourceManager.GetString("comboBoxAllowPart2MessagesNo"));
						ControlTyped.SelectedIndex = 0;
					}

				}

			}
			// Catch
            catch(Exception Ex)
			{
				// The error is shown and swallowed. The load then carries on with whatever pages
				// and controls were built before the failure.
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (187002): '" + Ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}


		#endregion


		#region Change events for controls


		/// <summary>
		/// Buttonclick event.
		/// Set modified flag.
		/// </summary>
		public override void ButtonClick(object sender, System.EventArgs e)
		{
			// Try
			try
			{
				// Any button routed to this handler marks the form modified, whether or not
				// loading has finished.
				ModifiedFlag										=	true;

				// Define type of button clicked.
				Button ButtonObject									=	sender as Button;
				string ButtonObjectName								=	ButtonObject.Name;
			}
			// Catch
			catch(Exception Ex)
			{
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (187003): '" + Ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// TextBox Text Changed event.
		/// Validated input and sets modified flag.
		/// </summary>
		public override void TextBoxTextChanged(object sender, System.EventArgs e)
		{
			// Try
			try
			{
				// Before loading is finished the handler only records the text as the last valid
				// value, in the else branch below.
				if(LoadingFinished)
				{
					// Define type of textbox changed.
					TextBox TextBoxObject				=	sender as TextBox;
					string TextBoxObjectName			=	TextBoxObject.Name;

					switch(TextBoxObjectName)
					{
						// The eight royalty boxes share one rule: any change marks the form
						// modified, and non-empty text must parse as a decimal between 0 and 100
						// inclusive.
						case "textBoxRoyalty1":
						case "textBoxRoyalty2":
						case "textBoxRoyalty3":
						case "textBoxRoyalty4":
						case "textBoxRoyalty5":
						case "textBoxRoyalty6":
						case "textBoxRoyalty7":
						case "textBoxRoyalty8":
							ModifiedFlag					=	true;
							// Empty text skips the parse check and is recorded as the last valid
							// text.
							if(TextBoxObject.Text.Length > 0)
							{
								try
								{
									// decimal.Parse uses the current culture. With a comma as
									// decimal separator, "12,5" parses as 12.5, while text such as
									// "12a" throws and goes to the catch below.
									decimal RoyaltyValue	=	decimal.Parse(TextBoxObject.Text);
									
									// Check if it's a percentage
									if(RoyaltyValue > new decimal(100) || RoyaltyValue < 0)
									{
										// An out-of-range value such as 150 or -1 only gets a
										// message and focus. The text stays in the box and is
										// still recorded as the last valid text below.
										System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationPercentageText);
										// Set focus in TextBox
										TextBoxObject.Focus();
									}
								}
								catch(Exception)
								{
									// Restore the last text that parsed
									TextBoxObject.Text				=	(string)LastValidTexts[TextBoxObjectName] ?? "";

									// Setting Text in the line above fires TextChanged again for
									// the restored text. That nested call parses it and records it
									// before this message appears.
									System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
									// Set focus in TextBox
									TextBoxObject.Focus();
								}
							}
							// Records the text the box holds at this point: the typed text when it
							// parsed, or the restored text after a parse failure.
							LastValidTexts[TextBoxObjectName]	=	TextBoxObject.Text;
							break;
						default:
							// Any other text box, such as the title or the requisition number,
							// only marks the form modified.
							ModifiedFlag							=	true;
							break;
					}
				}
				else
				{
					// During loading, every text set by FormContractPartnerDetail_Load becomes the
					// baseline that a later failed parse restores.
					LastValidTexts[((TextBox)sender).Name]	=	((TextBox)sender).Text;
				}
			}
			// Catch
			catch(Exception Ex)
			{
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (187004): '" + Ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// ComboBox Selected Index Changed event.
		/// Sets modified flag.
		/// </summary>
		public override void ComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Try
			try
			{
				// Combo changes made while loading are ignored, so filling the form does not set
				// ModifiedFlag.
				if(LoadingFinished)
				{
					// Define type of combobox changed.
					ComboBox ComboBoxObject				=	sender as ComboBox;
					string ComboBoxObjectName			=	ComboBoxObject.Name;
					
					switch(ComboBoxObjectName)
					{
						// The end-date-unknown combo only switches the end date picker: Yes (index
						// 0) disables it and No enables it. It does not set ModifiedFlag, so
						// changing only this choice does not trigger the save prompt on cancel.
						case "comboBoxEndDateUnknown":
							foreach(Control LoopControl in TabControlMain.TabPages[0].Controls) 
							{
								if(LoopControl.Name == "dateTimePickerEndDate") 
								{
									DateTimePicker LoopControlTyped = (DateTimePicker) LoopControl;
                            
									if(ComboBoxObject.SelectedIndex == 0)
									{
										// Disable
										LoopControlTyped.Enabled				=	false;
									}
									else
									{
										// Enable
										LoopControlTyped.Enabled				=	true;
									}
								}
							}
							// The picker is found by name on the General page, like every other
							// control the handlers touch.
							break;
						default:
							// Every other combo, including the insurance combo, marks the form
							// modified.
							ModifiedFlag							=	true;
							break;
					}
				}
			}
			// Catch
			catch(Exception Ex)
			{
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (187005): '" + Ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// CheckBox Checked Changed event.
		/// Sets modified flag.
		/// </summary>
		public override void CheckBoxCheckedChanged(object sender, System.EventArgs e)
		{
			// Try
			try
			{
				if(LoadingFinished)
				{
					// Check box changes mark the form modified only after loading has finished.
					ModifiedFlag										=	true;
				}
			}
			// Catch
			catch(Exception Ex)
			{
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (187006): '" + Ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		#endregion	
	
	
		#region Menu and ButtonBar, events
		
		/// <summary>
		/// buttonHelp_Click
		/// </summary>
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// Try
			try
			{				
				// Opens the help file named by HelpNamespace at the topic set in BuildForm.
				Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
			}
			// Catch
			catch(Exception Ex)
			{
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (187008): '" + Ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// buttonOk_Click
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// Try
			try
			{
                // SaveFlag gates each stage below: General, Detail, Royalty and finally the save.
                // The first failed check shows its message and skips all later stages, so nothing
                // is written to the server.
                bool SaveFlag								=	true;
				// Page indexes follow the order in which BuildForm adds the tab pages.
				int TabPageIndex							=	0;

				// Validate the parts
				if(myContractPartner.Part1Id == 0)
				{
					SaveFlag								=	false;
					System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationPart1"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}
				else if(myContractPartner.Part2Id == 0)
				{
					SaveFlag								=	false;
					System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationPart2"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}
				
				if(SaveFlag)
				{
					// Title, required
					long EndDate									=	0;
					bool EndDateUnknownFlag							=	false;

					TabPageIndex									=	0;
					// Walks the General page, validating the title and collecting both dates and
					// the end-date-unknown choice. The end date is applied only after the loop,
					// because it depends on the combo, which may come after the picker in control
					// order.
					foreach(Control LoopControl in TabControlMain.TabPages[TabPageIndex].Controls) 
					{
						switch(LoopControl.Name)
						{
							case "textBoxTitle":
								// A title of only spaces counts as empty. A valid title is stored
								// trimmed.
								if(LoopControl.Text.Trim().Length == 0)
								{
									SaveFlag						=	false;
									System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);  
								}
								else
								{
									myContractPartner.Title		=	LoopControl.Text.Trim();
								}
								break;
							case "dateTimePickerStartDate":
							{
								DateTimePicker LoopControlTyped			=	(DateTimePicker) LoopControl;
								// Value.Date drops the time of day, so start and end are compared
								// by calendar day only. One day is 864,000,000,000 file-time
								// ticks.
								myContractPartner.StartDate				=	LoopControlTyped.Value.Date.ToFileTime();
								break;
							}
							case "dateTimePickerEndDate":
							{
								DateTimePicker LoopControlTyped			=	(DateTimePicker) LoopControl;
								// The picker value is read even when it is disabled, and used only
								// if the end date is known.
								EndDate									=	LoopControlTyped.Value.Date.ToFileTime();
								break;
							}
							case "comboBoxEndDateUnknown":
							{
								System.Windows.Forms.ComboBox	LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
								if(LoopControlTyped.SelectedIndex == 0)
								{
									// Index 0 (Yes) means the end date is unknown, which is stored
									// as 0.
									EndDateUnknownFlag						=	true;
								}
								else
								{
									EndDateUnknownFlag						=	false;
								}
								break;
							}
						}
					}
					// When the end date is unknown, EndDate is stored as 0 and the date order is
					// not checked.
					if(EndDateUnknownFlag)
					{
						myContractPartner.EndDate					=	0;
					}
					else
					{
						// Dates are compared as file-time ticks. An end date one day before the
						// start is smaller by 864,000,000,000 and is refused, while an end date
						// equal to the start passes.
						if(myContractPartner.StartDate > EndDate)
						{
							SaveFlag								=	false;
							System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationDates"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);  
						}
						else
						{
							myContractPartner.EndDate			=	EndDate;
						}
					}
				}


				// Detail page flags are copied back with the same index 0 = true, index 1 = false
				// rule used when loading.
				if(SaveFlag)
				{
					TabPageIndex									=	1;
					foreach(Control LoopControl in TabControlMain.TabPages[TabPageIndex].Controls) 
					{
						switch(LoopControl.Name)
						{
							case "comboBoxAllowPart2ViewItems":
							{
								System.Windows.Forms.ComboBox	LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
								if(LoopControlTyped.SelectedIndex == 0)
								{
									myContractPartner.AllowPart2ViewItemsFlag	=	true;
								}
								else
								{
									myContractPartner.AllowPart2ViewItemsFlag	=	false;
								}
								break;
							}
							case "comboBoxAllowPart2RentToAccountCustomers":
							{
								System.Windows.Forms.ComboBox	LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
								if(LoopControlTyped.SelectedIndex == 0)
								{
									myContractPartner.AllowPart2RentToAccountCustomersFlag	=	true;
								}
								else
								{
									myContractPartner.AllowPart2RentToAccountCustomersFlag	=	false;
								}
								break;
							}
							case "comboBoxAllowPart2RentToCashCustomers":
							{
								System.Windows.Forms.ComboBox	LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
								if(LoopControlTyped.SelectedIndex == 0)
								{
									myContractPartner.AllowPart2RentToCashCustomersFlag	=	true;
								}
								else
								{
									myContractPartner.AllowPart2RentToCashCustomersFlag	=	false;
								}
								break;
							}
							case "comboBoxAllowPart2ToAlterWorkingDays":
							{
								System.Windows.Forms.ComboBox	LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
								if(LoopControlTyped.SelectedIndex == 0)
								{
									myContractPartner.AllowPart2ToAlterWorkingDaysFlag	=	true;
								}
								else
								{
									myContractPartner.AllowPart2ToAlterWorkingDaysFlag	=	false;
								}
								break;
							}
							case "comboBoxPartnerInvoiceEnsuranceFlag":
							{
								System.Windows.Forms.ComboBox	LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
								if(LoopControlTyped.SelectedIndex == 0)
								{
									myContractPartner.PartnerInvoiceEnsuranceFlag	=	true;
								}
								else
								{
									myContractPartner.PartnerInvoiceEnsuranceFlag	=	false;
								}
								break;
							}
							case "comboBoxPartnerInvoiceEnsurance":
							{
								System.Windows.Forms.ComboBox	LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
								// The selected combo index points straight into
								// ListOfCustomerEnsurances, because
								// DataGetListOfCustomerEnsurances added the titles in array order.
								// With nothing selected (-1) the Id is stored as 0.
								if(LoopControlTyped.SelectedIndex > -1)
								{
									myContractPartner.PartnerInvoiceEnsuranceId	=	ListOfCustomerEnsurances[LoopControlTyped.SelectedIndex].Id;
								}
								else
								{
									myContractPartner.PartnerInvoiceEnsuranceId	=	0;
								}
								break;
							}
							case "comboBoxAllowPart2ToReplaceItems":
							{
								System.Windows.Forms.ComboBox	LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
								if(LoopControlTyped.SelectedIndex == 0)
								{
									myContractPartner.AllowPart2ToReplaceItemsFlag	=	true;
								}
								else
								{
									myContractPartner.AllowPart2ToReplaceItemsFlag	=	false;
								}
								break;
							}
							case "comboBoxAllowPart2ToAddItems":
							{
								System.Windows.Forms.ComboBox	LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
								if(LoopControlTyped.SelectedIndex == 0)
								{
									myContractPartner.AllowPart2ToAddItemsFlag	=	true;
								}
								else
								{
									myContractPartner.AllowPart2ToAddItemsFlag	=	false;
								}
								break;
							}	
							case "comboBoxAllowPart2ToViewPrice":
							{
								System.Windows.Forms.ComboBox	LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
								if(LoopControlTyped.SelectedIndex == 0)
								{
									myContractPartner.AllowPart2ToViewPriceFlag	=	true;
								}
								else
								{
									myContractPartner.AllowPart2ToViewPriceFlag	=	false;
								}
								break;
							}
							case "comboBoxAllowPart2ToOverWritePrice":
							{
								System.Windows.Forms.ComboBox	LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
								if(LoopControlTyped.SelectedIndex == 0)
								{
									myContractPartner.AllowPart2ToOverWritePriceFlag	=	true;
								}
								else
								{
									myContractPartner.AllowPart2ToOverWritePriceFlag	=	false;
								}
								break;
							}	
							case "textBoxPart2RequisitionNumber":
								// The requisition number is stored trimmed. An empty value is
								// accepted.
								myContractPartner.Part2RequisitionNumber	=	LoopControl.Text.Trim();
								break;
							case "comboBoxAllowPart2Messages":
							{
								System.Windows.Forms.ComboBox	LoopControlTyped	=	(System.Windows.Forms.ComboBox) LoopControl;
								if(LoopControlTyped.SelectedIndex == 0)
								{
									myContractPartner.AllowPart2Messages	=	true;
								}
								else
								{
									myContractPartner.AllowPart2Messages	=	false;
								}
								break;
							}
						}
					}
				}

				// The royalty boxes are converted with Convert.ToDecimal in the current culture.
				// An empty or unparsable box throws FormatException, which the outer catch reports
				// as 187009, and the agreement is not saved.
				if(SaveFlag)
				{
					// Read data from Royalty TabPage
					TabPageIndex	=	2;
					foreach(Control LoopControl in TabControlMain.TabPages[TabPageIndex].Controls) 
					{
						switch(LoopControl.Name)
						{
							case "textBoxRoyalty1":
								myContractPartner.Royalty.RoyaltyValueObjectRentForRenter	=	Convert.ToDecimal(LoopControl.Text.Trim());
								break;
							case "textBoxRoyalty2":
								myContractPartner.Royalty.RoyaltyValueObjectRentInCommission		=	Convert.ToDecimal(LoopControl.Text.Trim());
								break;
							case "textBoxRoyalty3":
								myContractPartner.Royalty.RoyaltyValueObjectRentWithoutItemHolder	=	Convert.ToDecimal(LoopControl.Text.Trim());
								break;
							case "textBoxRoyalty4":
								myContractPartner.Royalty.RoyaltyValueObjectSale					=	Convert.ToDecimal(LoopControl.Text.Trim());
								break;
							case "textBoxRoyalty5":
								myContractPartner.Royalty.RoyaltyValueTransport						=	Convert.ToDecimal(LoopControl.Text.Trim());
								break;
							case "textBoxRoyalty6":
								myContractPartner.Royalty.RoyaltyValueEnsurance						=	Convert.ToDecimal(LoopControl.Text.Trim());
								break;
							case "textBoxRoyalty7":
								myContractPartner.Royalty.RoyaltyValueService						=	Convert.ToDecimal(LoopControl.Text.Trim());
								break;
							case "textBoxRoyalty8":
								myContractPartner.Royalty.RoyaltyValueEnvironmentalTax				=	Convert.ToDecimal(LoopControl.Text.Trim());
								break;
						}
					}
				}

				if(SaveFlag)
				{
					//	Initialize
					this.Cursor					=	Cursors.WaitCursor;

					// Update object
					myContractPartner.ActiveAdmUserId	=	CurrentLogonInfo.LogonId;
                    

					// Save object in database. 
					try
					{
						// UpdateContractPartner returns the element's Id, and it is stored back
						// into ElementId. For a new agreement this is the Id the server assigned.
						ElementId							=	CurrentLogonInfo.WsNh.UpdateContractPartner(myContractPartner, CurrentLogonInfo.UniqueHandle);

						// Save all new Attachments
						if(ElementId != 0)
						{
							// Attachments are saved against the returned Id, and only when it is
							// non-zero.
							DataSaveAttachments(EnumObjectTypes.ContractPartner, ElementId);
						}
					}
					// Catch SoapException
					catch(SoapException SoapEx)
					{
						// A SOAP fault leaves the dialog open after the message, so the user can
						// correct the data and try again.
						this.Cursor	=	Cursors.Default;
						// Handle specific errors.
						switch (SoapEx.Detail["Message"].InnerText)
						{
							case "SystemClosed":
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
							case "ObjectLocked":
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
								break;
							case "Error":
							// A general error and a database save failure both show the object
							// name with the general update error text.
							case "SavingToDatabaseException":
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectContractPartnerTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
							case "ElementNumberAllreadyExist":
								// The server can refuse the save for a duplicate element number,
								// invalid part, currency or royalty Ids, or a failure to create
								// Part2 as a customer. Each is shown with its own local resource
								// string and an information icon.
								System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorElementNumberAllreadyExist"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
								break;
							case "InvalidPart1Id":
								System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidPart1"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
								break;
							case "InvalidPart2Id":
								System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidPart2"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
								break;
							case "InvalidCurrencyId":
								System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
								break;
							case "InvalidRoyaltyId":
								System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidRoyalty"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
								break;
							case "ErrorCreatingPart2AsCustomer":
								System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorCreatingPart2AsCustomer"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
								break;
							default:
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
						}
						
						// Returning here skips Close, so the dialog and its data stay on screen.
						return;
					}

					// Return succes
					this.Cursor					=	Cursors.Default;
					// The dialog closes only after a successful save.
					Close();
				}

				// Reached when a validation check failed: the dialog stays open, and the cursor is
				// reset because no save ran.
				this.Cursor						=	Cursors.Default;
			}
			// Catch
			catch(Exception Ex)
			{
				// Also reached for conversion errors in the royalty boxes. The dialog stays open.
				this.Cursor						=	Cursors.Default;

				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (187009): '" + Ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// buttonCancel_Click
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Try
			try
			{
				// Check for modified flag to ask the user if the changes should be saved.
				if(ModifiedFlag)
				{
					// Asks only when something was changed after loading. Yes saves through
					// buttonOk_Click, which closes only if validation and the save succeed. No
					// closes without saving, and Cancel keeps the dialog open.
					DialogResult Result = System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
					
					// Passing the same sender and arguments runs the full validation and save
					// path.
					if(Result == DialogResult.Yes)
					{
						// Update database
						buttonOk_Click(sender, e);
					}
					else if(Result == DialogResult.No)
					{
						// Close 
						Close();
					}
				}
				else
				{
					// Close
					Close();
				}
			}
			// Catch
			catch(Exception Ex)
			{
				this.Cursor		=	Cursors.Default;

				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (187010): '" + Ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);		
			}
		}
		
		#endregion	
		
	
		#region Get List data


		// DataGetListOfCustomerEnsurances
		public bool DataGetListOfCustomerEnsurances()
		{
			// Try
			try
			{
				// The wait cursor is reset on every return path: success, SOAP error and general
				// error.
				this.Cursor = Cursors.WaitCursor;

				// Call data layer	
				try
				{
					// The whole list is fetched in one call and kept for the lifetime of the form,
					// since both loading and saving map combo indexes to entries of this array.
					ListOfCustomerEnsurances							=	CurrentLogonInfo.WsNh.GetListOfCustomerEnsurances(false, 0, CurrentLogonInfo.UniqueHandle);
					// The combo lives on TabPages[1], so this method needs BuildForm to have
					// created the pages. Called earlier, the index would be out of range and the
					// general catch would return false.
					foreach(Control LoopControl in TabControlMain.TabPages[1].Controls) 
					{
						if(LoopControl.Name == "comboBoxPartnerInvoiceEnsurance") 
						{
							System.Windows.Forms.ComboBox LoopControlTyped = (System.Windows.Forms.ComboBox) LoopControl;
							
							// The combo is cleared and refilled with the titles in array order,
							// which keeps combo index and array index the same.
							LoopControlTyped.Items.Clear();
							for(int LoopIndex						=	0; LoopIndex < ListOfCustomerEnsurances.Length; LoopIndex++)
							{
								LoopControlTyped.Items.Add(ListOfCustomerEnsurances[LoopIndex].Title);
							}
						}
					}
				}
				// Catch SoapException
				catch(SoapException SoapEx)
				{
					// Unlike the other handlers in this form, the messages here come from the
					// form's local resources instead of GeneralResources.
					this.Cursor = Cursors.Default;
					// Handle specific errors.
					switch (SoapEx.Detail["Message"].InnerText)
					{
						case "SystemClosed":
							// The server's Message code chooses the text shown, just as in the
							// load and save handlers.
							System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorSystemClosedText"), LocalResourceManager.GetString("messageErrorSystemClosedTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
						case "NotLoggedOn":
							System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorNotLoggedOnText"), LocalResourceManager.GetString("messageErrorNotLoggedOnTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
						case "Error":
							System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorGetListText"), LocalResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
						// NoResult, an empty result from the server, gets its own message.
						case "NoResult":
							System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorEnsurances"));
							break;
						default:
							System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorUnknownText"), LocalResourceManager.GetString("messageErrorGeneralTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
					}
					// Returning false makes FormContractPartnerDetail_Load close the dialog before
					// fetching the agreement.
					return false;
				}

				// Return succes
				this.Cursor = Cursors.Default;
				// True tells the caller that the list is loaded and the combo is filled.
				return true;
			}
			// Catch
			catch(Exception Ex)
			{
				// Any other failure is reported with a local code and also returns false, so the
				// dialog closes.
				this.Cursor = Cursors.Default;
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (187010): '" + Ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);	
				
				// Balk
				return false;
			}
		}
		#endregion
	}
}
