/*
 * Shows a dialog for viewing and editing one customer activity held in the public
 * myCustomerActivity field. On load the form builds three tab pages (General, Address, History) in
 * code and fills the country list from the web service. For Renter logons only, it then copies the
 * activity's number, title, period, closed and hidden flags, address and history into the
 * controls. Controls on the General tab are found by their Name strings, both when filling them
 * and when saving. The change handlers mark the form modified only after loading has finished; OK
 * validates the input, writes it back into myCustomerActivity and sets SelectedOkFlag, while
 * Cancel asks before discarding changes.
 */
namespace QuaraZo.NetHirePro.Forms.Customers.CustomerActivityDetail
{
	public class FormCustomerActivityDetail : FormBase
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The dialog's data. Load only reads from it and buttonOk_Click only writes into it. Load
		/// dereferences Address, Address.ZipCode and Address.Country, so these must be non-null
		/// when the form loads.
		/// </summary>
		public QuaraZo.NetHirePro.WebReferenceNetHire.CustomerActivity myCustomerActivity = new QuaraZo.NetHirePro.WebReferenceNetHire.CustomerActivity();

		#region Constructors
		public FormCustomerActivityDetail()
		{
			InitializeComponent();
		}
		#endregion Constructors

		/// <summary>
		/// The single address editor placed on the Address tab. DataGetCountries fills its country
		/// list, Load copies the activity's address into it, and buttonOk_Click copies it back.
		/// </summary>
		private readonly QuaraZo.NetHirePro.UserControls.Address.UserControlAddress userControlAddress1 = new QuaraZo.NetHirePro.UserControls.Address.UserControlAddress();

		#region Dispose Method
		/// <summary>
		/// Disposes the designer container when called with disposing true and it exists, then lets
		/// the base form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion Dispose Method

		#region Component Designer generated code
		/// <summary>
		/// Only sizes the form and hooks the base form's OK, Cancel and Help buttons and the Load
		/// event to this class; the visible input controls are created later in BuildForm.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// FormCustomerActivityDetail
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormCustomerActivityDetail";
			this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
			this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			this.Load += new System.EventHandler(this.FormCustomerActivityDetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion Component Designer generated code

		#region Form Methods
		/// <summary>
		/// Runs setup in a fixed order: resources, controls, country list, then data. The form
		/// stays hidden with layout suspended while controls are built and filled, and every exit
		/// path resumes layout, shows the form and restores the cursor before any message box.
		/// </summary>
		private void FormCustomerActivityDetail_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.SetResources();
				int tempPosInt = 0;

				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				this.SuspendLayout();
				this.Visible = false;

				// BuildForm must run before any lookup by control name below, because it creates
				// the General tab controls and adds the address control to its tab page.
				this.BuildForm();
				this.UpdateForm();

				// load comboboxes and other data...
				if (!this.DataGetCountries()) { this.Close(); }

				try
				{
					// Only a Renter logon may see the activity; any other business partner type
					// gets the no-rights message and the form is closed.
					if (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
					{
						// With a positive ElementId the activity's number and title are copied to
						// the base form's element properties; with 0 or less they stay as they
						// were.
						if (this.ElementId > 0)
						{
							this.ElementNumber = myCustomerActivity.ElementNumber;
							this.ElementTitle = myCustomerActivity.Title;
						}

						tempPosInt = 0;
						// Walks the General tab's controls and matches them by the Name given in
						// BuildForm, so a control renamed there would simply stay empty here.
						foreach (System.Windows.Forms.Control TempControl in TabControlMain.TabPages[tempPosInt].Controls)
						{
							if (TempControl.Name == "textBoxNumber") { TempControl.Text = myCustomerActivity.ElementNumber; }
							else if (TempControl.Name == "textBoxTitle") { TempControl.Text = myCustomerActivity.Title; }
							else if (TempControl.Name == "dateTimePickerStart")
							{
								System.Windows.Forms.DateTimePicker TempCombo = (System.Windows.Forms.DateTimePicker)TempControl;
								// A stamp of 0 or less leaves the picker at its default. Otherwise
								// the stamp passes through TimeStampStripToDayStart and is read as
								// a Windows file time (100-nanosecond ticks since 1601), which
								// FromFileTime converts to local time.
								if (myCustomerActivity.PeriodStartTimeStamp > 0) { TempCombo.Value = System.DateTime.FromFileTime(QuaraZo.NetHirePro.Helpers.ClientUtility.TimeStampStripToDayStart(myCustomerActivity.PeriodStartTimeStamp)); }
							}
							else if (TempControl.Name == "dateTimePickerEnd")
							{
								System.Windows.Forms.DateTimePicker TempCombo = (System.Windows.Forms.DateTimePicker)TempControl;
								// The end stamp is handled the same way, through
								// TimeStampStripToDayEnd.
								if (myCustomerActivity.PeriodEndTimeStamp > 0) { TempCombo.Value = System.DateTime.FromFileTime(QuaraZo.NetHirePro.Helpers.ClientUtility.TimeStampStripToDayEnd(myCustomerActivity.PeriodEndTimeStamp)); }
							}
							else if (TempControl.Name == "comboBoxClosed")
							{
								System.Windows.Forms.ComboBox TempCombo = (System.Windows.Forms.ComboBox)TempControl;
								// Index 1 is the closed entry and index 0 the active entry,
								// matching the order in which BuildForm adds the items.
								if (myCustomerActivity.ClosedFlag) { TempCombo.SelectedIndex = 1; }
								else { TempCombo.SelectedIndex = 0; }
							}
							else if (TempControl.Name == "comboBoxHidden")
							{
								System.Windows.Forms.ComboBox TempCombo = (System.Windows.Forms.ComboBox)TempControl;
								// Same mapping: index 1 means hidden, index 0 not hidden.
								if (myCustomerActivity.HiddenFlag) { TempCombo.SelectedIndex = 1; }
								else { TempCombo.SelectedIndex = 0; }
							}
						}
						// Copies the address field by field. A null Address, ZipCode or Country
						// throws here and ends in the outer catch, which reports the error and
						// closes the form.
						this.userControlAddress1.Address1 = myCustomerActivity.Address.Address1;
						this.userControlAddress1.Address2 = myCustomerActivity.Address.Address2;
						this.userControlAddress1.ZipcodeId = myCustomerActivity.Address.ZipCode.ElementId;
						this.userControlAddress1.Zipcode = myCustomerActivity.Address.ZipCode.ElementNumber;
						this.userControlAddress1.City = myCustomerActivity.Address.ZipCode.Title;
						this.userControlAddress1.CountryId = myCustomerActivity.Address.Country.ElementId;
						this.userControlAddress1.Phone = myCustomerActivity.Address.Phone;
						this.userControlAddress1.Fax = myCustomerActivity.Address.Fax;
						this.userControlAddress1.Mobile = myCustomerActivity.Address.Mobile;
						this.userControlAddress1.Email = myCustomerActivity.Address.Email;
						this.userControlAddress1.Homepage = myCustomerActivity.Address.Homepage;
						this.userControlAddress1.Contact = myCustomerActivity.Address.Contact;

						this.userControlAddress1.GeneralResources = CurrentLogonInfo.GeneralResources;
						// The country combo is refreshed after CountryId and the resources are
						// set, so it works from the list DataGetCountries loaded earlier together
						// with the activity's country id.
						this.userControlAddress1.UpdateComboBoxCountry();
					
						// The History tab shows the creator and last-modifier strings exactly as
						// the activity supplies them.
						this.HistoryControl.CreatedBy = myCustomerActivity.CreatedByString;
						this.HistoryControl.CreatedTimeStamp = myCustomerActivity.CreatedString;
						this.HistoryControl.LastModifiedBy = myCustomerActivity.LastModifiedByString;
						this.HistoryControl.LastModifiedTimeStamp = myCustomerActivity.LastModifiedString;
					}
					else
					{
						// Layout, visibility and cursor are restored before the no-rights message
						// is shown.
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = System.Windows.Forms.Cursors.Default;
						System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
						this.Close();
					}

					// LoadingFinished is set only after every control is filled, so the text and
					// combo change events raised while loading do not mark the form as modified.
					this.LoadingFinished = true;
					this.ResumeLayout(false);
					this.Visible = true;
					this.Cursor = System.Windows.Forms.Cursors.Default;
					// Focuses the second control added to the General tab, chosen by its position
					// in the Controls collection.
					TabControlMain.TabPages[0].Controls[1].Focus();
				}
				catch (System.Web.Services.Protocols.SoapException SoapEx)
				{
					this.ResumeLayout(false);
					this.Visible = true;
					this.Cursor = System.Windows.Forms.Cursors.Default;
					// The server's error code is read from the Message element of the SOAP fault
					// detail and mapped to a localized message; unknown codes get the generic
					// unknown-error text. The form closes after each of these messages.
					string helpStr = SoapEx.Detail["Message"].InnerText;
					switch (helpStr)
					{
						case "SystemClosed":
							System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
						case "NotLoggedOn":
							System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
						// ObjectLocked is handled only here and is shown as information rather
						// than as an error.
						case "ObjectLocked":
							System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
							break;
						case "Error":
							System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectCustomerActivityTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
						default:
							System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
					}
					this.Close();
				}
			}
			catch(System.Exception Ex)
			{
                this.ResumeLayout(false);
                this.Visible = true;
				this.Cursor = System.Windows.Forms.Cursors.Default;
				// Any other failure shows a fixed error text with this method's numeric code and
				// the exception message, then closes the form.
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (227001): '" + Ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				this.Close();
			}
		}

		/// <summary>
		/// Creates the dialog's controls in code. Tab pages are cleared and re-added in the order
		/// General, Address, History, and the rest of the class refers to them by index 0, 1 and 2.
		/// Errors only show a message, and Load carries on afterwards.
		/// </summary>
		private void BuildForm()
		{
			try
			{
				//set size and texts...
				this.Size = new System.Drawing.Size(440, 400);
				this.Text = this.LocalResourceManager.GetString("DialogTitle");

				// Tab page index and group position passed to every AddControlToForm call for the
				// page being built.
				int tempPosTabPage = 0;
				int tempPosInGroup = 0;
				this.LabelHeader.Text = "";
				this.ShowHelpButtonFlag = true;
				// The same topic is used by the help provider here and by buttonHelp_Click.
				this.HelpTopicTitle = "customers-customeractivity-detail.htm";
				this.HelpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
				this.HelpProvider1.SetHelpKeyword(this, this.HelpTopicTitle);

				this.TabControlMain.TabPages.Clear();
				this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(this.LocalResourceManager.GetString("TabPageGeneralTitle")));
				this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(this.LocalResourceManager.GetString("TabPageAddressTitle")));
				this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(this.LocalResourceManager.GetString("TabPageHistoryTitle")));

				#region "Goto Tabpage 0, General"
				tempPosTabPage = 0;
				tempPosInGroup = 0;
				this.curVerticalPos = 0;

				// Each call passes a caption label name and text and the input control's name.
				// These control names are the keys Load and buttonOk_Click use to find the
				// controls.
				this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelNumberCaption", this.LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", "", 256, 0, 50, false, true, tempPosTabPage, tempPosInGroup, true);
				this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelTitleCaption", this.LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, tempPosTabPage, tempPosInGroup, true);
				// Blank separator and header rows add only spacing and the period heading, with no
				// input control.
				this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tempPosTabPage, tempPosInGroup, true);
				this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.LabelHeader, "labelPeriodHeader", this.LocalResourceManager.GetString("LabelPeriodHeader"), "", "", 0, 0, 0, false, true, tempPosTabPage, tempPosInGroup, true);
				this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.DateTimePicker, "labelStartCaption", this.LocalResourceManager.GetString("LabelPeriodStart"), "dateTimePickerStart", "", 256, 0,  50, false, true, tempPosTabPage, tempPosInGroup, true);
				this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.DateTimePicker, "labelEndCaption", this.LocalResourceManager.GetString("LabelPeriodEnd"), "dateTimePickerEnd", "", 256, 0,  50, false, true, tempPosTabPage, tempPosInGroup, true);
				this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tempPosTabPage, tempPosInGroup, true);
				this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ComboBox, "labelClosed", this.LocalResourceManager.GetString("LabelClosed"), "comboBoxClosed", "", 256, 0, 0, false, true, tempPosTabPage, tempPosInGroup, true);
				this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ComboBox, "labelHidden", this.LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", 256, 0, 0, false, true, tempPosTabPage, tempPosInGroup, true);
				#endregion

				#region "Goto Tabpage 1, Address"
				tempPosTabPage = 1;
				tempPosInGroup = 0;
				this.curVerticalPos = 0;

				this.userControlAddress1.Name = "userControlAddress1";
				this.userControlAddress1.Location = new System.Drawing.Point(6, 16);
				this.userControlAddress1.Size = new System.Drawing.Size(376, 240);
				// Post-increment gives the address control the current counter value and advances
				// the shared counter for any later control.
				this.userControlAddress1.TabIndex = TabIndexCounter++;
				this.userControlAddress1.GeneralResources = CurrentLogonInfo.GeneralResources;
				// Buttons inside the address control are routed to
				// userControlAddress1_ButtonClicked, which handles the zip code lookup.
				this.userControlAddress1.ButtonClicked += new QuaraZo.NetHirePro.Helpers.ButtonClickedEventHandler(this.userControlAddress1_ButtonClicked);
				this.TabControlMain.TabPages[tempPosTabPage].Controls.Add(this.userControlAddress1);
				#endregion

				#region "Goto Tabpage 2, History"
				tempPosTabPage = 2;
				tempPosInGroup = 0;
				this.curVerticalPos = 0;

				this.HistoryControl.Name = "userControlHistory1";
				this.HistoryControl.Location = new System.Drawing.Point(6, 16);
				this.HistoryControl.Size = new System.Drawing.Size(384, 232);
				this.HistoryControl.TabIndex = TabIndexCounter++;
				this.HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
				this.TabControlMain.TabPages[tempPosTabPage].Controls.Add(this.HistoryControl);
				#endregion

				// The combos get their two entries only after AddControlToForm has created them.
				// The order of Add fixes the index meaning that Load and buttonOk_Click rely on: 0
				// is active or not hidden, 1 is closed or hidden. Index 0 is preselected.
				foreach (System.Windows.Forms.Control TempControl in TabControlMain.TabPages[0].Controls)
				{
					if (TempControl.Name == "comboBoxClosed")
					{
						System.Windows.Forms.ComboBox TempCombo = (System.Windows.Forms.ComboBox)TempControl;
						TempCombo.Items.Clear();
						TempCombo.Items.Add(LocalResourceManager.GetString("comboBoxClosedActive"));
						TempCombo.Items.Add(LocalResourceManager.GetString("comboBoxClosedClosed"));
						TempCombo.SelectedIndex = 0;
					}
					else if (TempControl.Name == "comboBoxHidden")
					{
						System.Windows.Forms.ComboBox TempCombo = (System.Windows.Forms.ComboBox)TempControl;
						TempCombo.Items.Clear();
						TempCombo.Items.Add(LocalResourceManager.GetString("comboBoxHiddenNo"));
						TempCombo.Items.Add(LocalResourceManager.GetString("comboBoxHiddenYes"));
						TempCombo.SelectedIndex = 0;
					}
				}

			}
			catch(System.Exception Ex)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (227002): '" + Ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		#endregion Form Methods

		#region Controls Event Methods
		/// <summary>
		/// Any base-form button click marks the form modified; unlike the other change handlers, it
		/// has no LoadingFinished check.
		/// </summary>
		public override void ButtonClick(object sender, System.EventArgs e)
		{
			try
			{
				this.ModifiedFlag = true;
				System.Windows.Forms.Button TempButton = sender as System.Windows.Forms.Button;
				string tempName = TempButton.Name;
			}
			catch(System.Exception Ex)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (227003): '" + Ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Marks the form modified on text edits, but only once loading has finished, so values
		/// filled in by Load do not count as changes.
		/// </summary>
		public override void TextBoxTextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.LoadingFinished)
				{
					System.Windows.Forms.TextBox TempTextBox = sender as System.Windows.Forms.TextBox;
					string tempName = TempTextBox.Name;
					this.ModifiedFlag = true;
				}
			}
			catch(System.Exception Ex)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (227004): '" + Ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same rule for combos, which also covers the default index 0 that BuildForm selects.
		/// </summary>
		public override void ComboBoxSelectedIndexChanged( object sender, System.EventArgs e )
		{
			try
			{
				if (this.LoadingFinished)
				{
					System.Windows.Forms.ComboBox TempComboBox = sender as System.Windows.Forms.ComboBox;
					string tempName = TempComboBox.Name;
					this.ModifiedFlag = true;
				}
			}
			catch(System.Exception Ex)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (227005): '" + Ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same rule for check boxes.
		/// </summary>
		public override void CheckBoxCheckedChanged( object sender, System.EventArgs e )
		{
			try
			{
				if (this.LoadingFinished) { this.ModifiedFlag = true; }
			}
			catch(System.Exception Ex)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (227006): '" + Ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Opens the help file at HelpNamespace on the topic set in BuildForm.
				System.Windows.Forms.Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
			}
			catch(System.Exception Ex)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (227007): '" + Ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Validates the General tab and copies its values into myCustomerActivity as it walks the
		/// controls. The form closes with SelectedOkFlag set only when the number is non-blank and
		/// the period is in order.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				bool proceedFlag = true;

				foreach (System.Windows.Forms.Control TempControl in TabControlMain.TabPages[0].Controls)
				{
					switch (TempControl.Name)
					{
						case "textBoxNumber":
							// A number that is empty after trimming blocks saving and is not
							// copied; the title is stored trimmed, and may be empty.
							if (TempControl.Text.Trim().Length == 0)
							{
								proceedFlag = false;
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + this.LocalResourceManager.GetString("LabelNumber"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							}
							else { myCustomerActivity.ElementNumber = TempControl.Text.Trim(); }
							break;
						case "textBoxTitle":
							myCustomerActivity.Title = TempControl.Text.Trim();
							break;
						case "dateTimePickerStart":
							System.Windows.Forms.DateTimePicker TempCombo = (System.Windows.Forms.DateTimePicker)TempControl;
							// Only the date is stored: Value.Date drops the time and ToFileTime
							// stores local midnight as a file time, so start and end are compared
							// as whole days.
							myCustomerActivity.PeriodStartTimeStamp = TempCombo.Value.Date.ToFileTime();
							break;
						case "dateTimePickerEnd":
							System.Windows.Forms.DateTimePicker TempCombo2 = (System.Windows.Forms.DateTimePicker)TempControl;
							myCustomerActivity.PeriodEndTimeStamp = TempCombo2.Value.Date.ToFileTime();
							break;
						case "comboBoxClosed":
							System.Windows.Forms.ComboBox TempCombo3 = (System.Windows.Forms.ComboBox)TempControl;
							if (TempCombo3.SelectedIndex == 1) { myCustomerActivity.ClosedFlag = true; }
							else { myCustomerActivity.ClosedFlag = false; }
							break;
						case "comboBoxHidden":
							System.Windows.Forms.ComboBox TempCombo4 = (System.Windows.Forms.ComboBox)TempControl;
							if (TempCombo4.SelectedIndex == 1) { myCustomerActivity.HiddenFlag = true; }
							else { myCustomerActivity.HiddenFlag = false; }
							break;
					}
				}

				// Checked only when the number passed. Equal start and end days are allowed. A
				// start on day 5 with an end on day 3 gives a larger start stamp and is rejected.
				if (proceedFlag && (myCustomerActivity.PeriodStartTimeStamp > myCustomerActivity.PeriodEndTimeStamp))
				{
					proceedFlag = false;
					System.Windows.Forms.MessageBox.Show(this.LocalResourceManager.GetString("messageErrorPeriod"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}

				if (proceedFlag)
				{
					// The address is copied back only after validation passes, together with the
					// current logon id.
					myCustomerActivity.Address.Address1 = this.userControlAddress1.Address1;
					myCustomerActivity.Address.Address2 = this.userControlAddress1.Address2;
					myCustomerActivity.Address.ZipCode.ElementId = this.userControlAddress1.ZipcodeId;
					myCustomerActivity.Address.ZipCode.ElementNumber = this.userControlAddress1.Zipcode;
					myCustomerActivity.Address.ZipCode.Title = this.userControlAddress1.City;
					myCustomerActivity.Address.Country.ElementId = this.userControlAddress1.CountryId;
					myCustomerActivity.Address.Phone = this.userControlAddress1.Phone;
					myCustomerActivity.Address.Fax = this.userControlAddress1.Fax;
					myCustomerActivity.Address.Mobile = this.userControlAddress1.Mobile;
					myCustomerActivity.Address.Email = this.userControlAddress1.Email;
					myCustomerActivity.Address.Homepage = this.userControlAddress1.Homepage;
					myCustomerActivity.Address.Contact = this.userControlAddress1.Contact;
					myCustomerActivity.ActiveAdmUserId = CurrentLogonInfo.LogonId;
					// SelectedOkFlag is set before Close, so it reads true after the form closes
					// through this path.
					this.SelectedOkFlag = true;
					this.Close();
				}
				// The cursor is reset whether or not the form closed.
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			catch(System.Exception Ex)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (227008): '" + Ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Clears SelectedOkFlag first. With unsaved changes, Yes runs the OK path (which keeps the
		/// form open if validation fails), No closes without saving, and Cancel leaves the form
		/// open.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.SelectedOkFlag = false;
				if (this.ModifiedFlag)
				{
					System.Windows.Forms.DialogResult TempResult = System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
					if (TempResult == System.Windows.Forms.DialogResult.Yes) { this.buttonOk_Click(sender, e); }
					else if (TempResult == System.Windows.Forms.DialogResult.No) { this.Close(); }
				}
				else { this.Close(); }
			}
			catch(System.Exception Ex)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (227009): '" + Ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Handles buttons inside the address control. Only ButtonClickedId 2, the zip code search,
		/// triggers a lookup; any other id just restores the cursor.
		/// </summary>
		private void userControlAddress1_ButtonClicked(object sender, QuaraZo.NetHirePro.Helpers.ButtonClickedEventArgs e)
		{
			try
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				switch (e.ButtonClickedId)
				{
					case 2:
						#region "Choose ZipCode Search"
						try
						{
							// Looks up zip codes by the title and id the control supplied and uses
							// only the first match's id, number and city. An empty result shows a
							// message and leaves the fields unchanged.
							QuaraZo.NetHirePro.WebReferenceNetHire.ZipCodeElement[] TempArray = CurrentLogonInfo.WsNh.GetListOfZipCodes(e.SelectedItemTitle, "", e.SelectedItemId, false, CurrentLogonInfo.UniqueHandle);
							if (TempArray.Length == 0) { this.Cursor = System.Windows.Forms.Cursors.Default; System.Windows.Forms.MessageBox.Show(this.LocalResourceManager.GetString("messageErrorZipCode")); }
							else
							{
								this.userControlAddress1.ZipcodeId = TempArray[0].Id;
								this.userControlAddress1.Zipcode = TempArray[0].Number;
								this.userControlAddress1.City = TempArray[0].Title;
								this.Cursor = System.Windows.Forms.Cursors.Default;
							}
						}
						catch(System.Web.Services.Protocols.SoapException SoapEx)
						{
							this.Cursor = System.Windows.Forms.Cursors.Default;
							// Same SOAP code mapping as in Load but without ObjectLocked, and the
							// form stays open afterwards.
							string helpStr = SoapEx.Detail["Message"].InnerText;
							switch (helpStr)
							{
								case "SystemClosed":
									System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
									break;
								case "NotLoggedOn":
									System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
									break;
								case "Error":
									System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectZipCodeTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
									break;
								default:
									System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
									break;
							}
						}
						break;
						#endregion
					default:
						this.Cursor = System.Windows.Forms.Cursors.Default;
						break;
				}
			}
			catch(System.Exception Ex)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (227010): '" + Ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		#endregion Controls Event Methods

		#region System Methods
		/// <summary>
		/// Loads the countries from the web service into the address control's list and refreshes
		/// its combo. Returns true only when the call succeeds with at least one country. An empty
		/// list, a SOAP fault or any other exception shows a message and returns false, which leads
		/// Load to close the form.
		/// </summary>
		private bool DataGetCountries()
		{
			try
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				try
				{
					//Get Countries...
					QuaraZo.NetHirePro.WebReferenceNetHire.CountryElement[] TempArray = CurrentLogonInfo.WsNh.GetListOfCountries("", false, CurrentLogonInfo.UniqueHandle);
					if (TempArray.Length == 0)
					{
						this.Cursor = System.Windows.Forms.Cursors.Default;
						System.Windows.Forms.MessageBox.Show(this.LocalResourceManager.GetString("messageErrorCountries"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						return false;
					}
						
					// The list is sized first and then filled by index, so CountryList entry i
					// gets the id and title of result i.
					userControlAddress1.InitializeCountryList(TempArray.Length);
					for(int i = 0; i < TempArray.Length; i++)
					{
						userControlAddress1.CountryList[i].Id = TempArray[i].Id;
						userControlAddress1.CountryList[i].Title = TempArray[i].Title;
					}
					userControlAddress1.UpdateComboBoxCountry();
				}
				catch(System.Web.Services.Protocols.SoapException SoapEx)
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
					string helpStr = SoapEx.Detail["Message"].InnerText;
					switch (helpStr)
					{
						case "SystemClosed":
							System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
						case "NotLoggedOn":
							System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
						case "Error":
							System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
						default:
							System.Windows.Forms.MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
					}
					return false;
				}
				// The cursor is restored on success; each failure path restores it before its own
				// message.
				this.Cursor = System.Windows.Forms.Cursors.Default;
				return true;
			}
			catch(System.Exception Ex)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (227012): '" + Ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return false;
			}
		}
		#endregion System Methods
	}
}
