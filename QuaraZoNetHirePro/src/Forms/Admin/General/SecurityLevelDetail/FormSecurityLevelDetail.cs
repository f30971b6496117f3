/*
 * Edits one security level fetched from the NetHire web service and writes the edited record back.
 * Load admits only System partners, builds the General, Rules and History tabs with BuildForm,
 * fetches the record with GetSecurityLevel and copies each rule flag and quantity into a control
 * found by name in AddedControls. LoadingFinished is set only after that, so the change overrides
 * mark ModifiedFlag for user edits alone. OK copies the controls back into the same
 * mySecurityLevel object and sends it with UpdateSecurityLevel, passing a flag that is true when
 * ElementId is 0, and closes only on success. Cancel asks before discarding edits and may save
 * through OK. SOAP faults are mapped to messages by the text of their detail Message element.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.Forms.Admin.General.SecurityLevelDetail
{
	/// <summary>
	/// Administration dialog for one security level (the logon and password rules): loads it with GetSecurityLevel, shows it on a General and
	/// a History tab and saves it with UpdateSecurityLevel. Only System users may open it.
	/// </summary>
	public class FormSecurityLevelDetail : FormBase
	{
		/// <summary>
		/// Designer component container. Dispose releases it only when disposing is true and the
		/// container exists.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Holds the record fetched in the Load handler. OK writes every edited rule back into this
		/// same object before sending it. It is only assigned when GetSecurityLevel returns.
		/// </summary>
		private SecurityLevel mySecurityLevel;

		/// <summary>
		/// Releases the designer container, then lets FormBase dispose the rest. When disposing is
		/// false, only the base runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Wires the OK, Cancel and Help buttons and the Load event. The fields themselves are
		/// built at load time in BuildForm, not here.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
			this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormSecurityLevelDetail";
			this.Load += new System.EventHandler(this.FormSecurityLevelDetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Only the designer wiring runs here. Controls and data are set up in the Load handler.
		/// </summary>
		public FormSecurityLevelDetail()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Order matters here. BuildForm creates every named control and fills the period list
		/// before the fetch, so the copy below finds each control and the period items whose
		/// indexes it selects.
		/// </summary>
		private void FormSecurityLevelDetail_Load(object sender, EventArgs e)
		{
			try
			{
				this.SetResources();

				// Partners of any other type see the no-rights message, and the form closes
				// without calling the service.
				if (this.CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
				{
					// Hidden, with layout suspended, while the three tabs are built and filled.
					// Each exit path below restores visibility, layout and cursor.
					this.Cursor = Cursors.WaitCursor;
					this.SuspendLayout();
					this.Visible = false;

					this.BuildForm();
					this.UpdateForm();

					try
					{
						this.mySecurityLevel = this.CurrentLogonInfo.WsNh.GetSecurityLevel(this.ElementId, "", this.CurrentLogonInfo.UniqueHandle);

						// Only a positive ElementId copies the fetched number and title into the
						// header. For example, ElementId 3 sets both, while ElementId 0 leaves
						// them unset, and that same zero drives the flag passed on save.
						if (this.ElementId > 0)
						{
							this.ElementNumber = this.mySecurityLevel.ElementNumber;
							this.ElementTitle = this.mySecurityLevel.Title;
						}

						// Each rule is a checkbox flag, and four rules also carry a quantity. Flag
						// and number are copied separately, so a quantity is shown even while its
						// flag is off. A quantity outside its up-down's limits makes the Value
						// setter throw, which lands in the outer catch.
						this.AddedControls["textBoxTitle"].Text = this.mySecurityLevel.Title;
						this.AddedControls["textBoxDescription"].Text = this.mySecurityLevel.Description;
						((CheckBox)this.AddedControls["checkBoxMinimumNumberOfCharactersInLogon"]).Checked = this.mySecurityLevel.MinimumNumberOfCharactersInLogonFlag;
						((NumericUpDown)this.AddedControls["numericUpDownMinimumNumberOfCharactersInLogon"]).Value = this.mySecurityLevel.MinimumNumberOfCharactersInLogon;
						((CheckBox)this.AddedControls["checkBoxMinimumNumberOfCharactersInPassword"]).Checked = this.mySecurityLevel.MinimumNumberOfCharactersInPasswordFlag;
						((NumericUpDown)this.AddedControls["numericUpDownMinimumNumberOfCharactersInPassword"]).Value = this.mySecurityLevel.MinimumNumberOfCharactersInPassword;
						((CheckBox)this.AddedControls["checkBoxAllowEqualLogonPassword"]).Checked = this.mySecurityLevel.AllowEqualLogonPasswordFlag;
						((CheckBox)this.AddedControls["checkBoxRequireUpperAndLowerCaseInLogon"]).Checked = this.mySecurityLevel.RequireUpperAndLowerCaseInLogonFlag;
						((CheckBox)this.AddedControls["checkBoxRequireUpperAndLowerCaseInPassword"]).Checked = this.mySecurityLevel.RequireUpperAndLowerCaseInPasswordFlag;
						((CheckBox)this.AddedControls["checkBoxRequireAlphaNummericInLogon"]).Checked = this.mySecurityLevel.RequireAlphaNummericInLogonFlag;
						((CheckBox)this.AddedControls["checkBoxRequireAlphaNummericInPassword"]).Checked = this.mySecurityLevel.RequireAlphaNummericInPasswordFlag;
						((CheckBox)this.AddedControls["checkBoxBlockLogonOnRetry"]).Checked = this.mySecurityLevel.BlockLogonOnRetryFlag;
						((NumericUpDown)this.AddedControls["numericUpDownBlockLogonOnRetryQuantity"]).Value = this.mySecurityLevel.BlockLogonOnRetryQuantity;
						((CheckBox)this.AddedControls["checkBoxPasswordExpires"]).Checked = this.mySecurityLevel.PasswordExpiresFlag;
						((NumericUpDown)this.AddedControls["numericUpDownPasswordExpiresIntervalQuantity"]).Value = this.mySecurityLevel.PasswordExpiresIntervalQuantity;
						// The period list was filled in BuildForm, with the enum value used as the
						// index.
						ComboBox cbPeriod = (ComboBox)this.AddedControls["comboBoxPasswordExpiresIntervalQuantityType"];
						// When the stored type's number is at or past the item count, the Days
						// default from BuildForm stays selected. For example, a value one past
						// Years leaves Days showing.
						if ((int)this.mySecurityLevel.PasswordExpiresIntervalQuantityType < cbPeriod.Items.Count)
						{
							cbPeriod.SelectedIndex = (int)this.mySecurityLevel.PasswordExpiresIntervalQuantityType;
						}
						((ComboBox)this.AddedControls["comboBoxHidden"]).SelectedIndex = this.mySecurityLevel.HiddenFlag ? 1 : 0;

						// Audit strings are shown as they come in the record, with no parsing.
						this.HistoryControl.CreatedBy = this.mySecurityLevel.CreatedByString;
						this.HistoryControl.CreatedTimeStamp = this.mySecurityLevel.CreatedString;
						this.HistoryControl.LastModifiedBy = this.mySecurityLevel.LastModifiedByString;
						this.HistoryControl.LastModifiedTimeStamp = this.mySecurityLevel.LastModifiedString;

						// Set only after all rule controls hold fetched values, so the load's own
						// assignments never count as edits.
						this.LoadingFinished = true;
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;
						// Focus starts on the title, the field OK requires.
						this.AddedControls["textBoxTitle"].Focus();
					}
					catch (SoapException se)
					{
						// Restores the window before the message is shown. The form then closes
						// for every fault code, including ObjectLocked.
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;
						// The fault detail's Message text chooses the message, and unrecognised
						// texts use the default case. ObjectLocked is shown as information.
						switch (se.Detail["Message"].InnerText)
						{
							case "SystemClosed":
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "ObjectLocked":
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
								break;
							case "Error":
								// The dialog title stands in for the object name in front of the
								// generic get-error text.
								MessageBox.Show(this.LocalResourceManager.GetString("DialogTitle") + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorGetText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							default:
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
						this.Close();
					}
				}
				else
				{
					this.Cursor = Cursors.Default;
					MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, this.CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.Close();
				}
			}
			catch (Exception ex)
			{
				// Non-SOAP exceptions during load end here. The form is made visible and, unlike
				// the SOAP path, is not closed.
				this.ResumeLayout(false);
				this.Visible = true;
				this.Cursor = Cursors.Default;
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101401): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Lays out three tabs: General with title, description and hidden; Rules with the logon
		/// and password rules; and History. The names passed to AddControlToForm are the
		/// AddedControls keys that Load and OK use, so they must stay in step with those lookups.
		/// </summary>
		private void BuildForm()
		{
			try
			{
				this.Size = new System.Drawing.Size(440, 400);
				this.Text = this.LocalResourceManager.GetString("DialogTitle");

				int tabCounter = 0;
				int columnCounter = 0;

				this.LabelHeader.Text = "";
				this.ShowHelpButtonFlag = true;
				// The same topic name drives F1 through HelpProvider1 and the Help button through
				// Help.ShowHelp.
				this.HelpTopicTitle = "adm-securitylevel-detail.htm";
				this.HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this.HelpProvider1.SetHelpKeyword(this, this.HelpTopicTitle);

				// Cleared, then given General and History. Rules is inserted between them further
				// down, which shifts History's index.
				this.TabControlMain.TabPages.Clear();
				this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageGeneralTitle")));
				this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageHistoryTitle")));

				this.curVerticalPos = 0;
				// tabCounter is 0 here, so the title, description and hidden controls all go on
				// General.
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", this.LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelDescriptionCaption", this.LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", 256, 58, 0, true, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", this.LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);

				// The rules get a tab of their own.
				this.TabControlMain.TabPages.Insert(1, new TabPage(this.LocalResourceManager.GetString("TabPageRulesTitle")));
				// Rules controls go on page 1, the page just inserted.
				tabCounter = 1;
				this.curVerticalPos = 0;
				this.AddControlToForm(EnumFormControlTypes.CheckBox, "labelMinimumNumberOfCharactersInLogonCaption", this.LocalResourceManager.GetString("LabelMinimumNumberOfCharactersInLogon"), "checkBoxMinimumNumberOfCharactersInLogon", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);
				// A caption-less numeric field placed right after the flag it belongs to. The same
				// flag-then-number pairing repeats for password length, retry blocking and expiry.
				this.AddControlToForm(EnumFormControlTypes.NumericUpDown, "", "", "numericUpDownMinimumNumberOfCharactersInLogon", "", 64, 0, 50, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.CheckBox, "labelMinimumNumberOfCharactersInPasswordCaption", this.LocalResourceManager.GetString("LabelMinimumNumberOfCharactersInPassword"), "checkBoxMinimumNumberOfCharactersInPassword", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.NumericUpDown, "", "", "numericUpDownMinimumNumberOfCharactersInPassword", "", 64, 0, 50, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.CheckBox, "labelAllowEqualLogonPasswordCaption", this.LocalResourceManager.GetString("LabelAllowEqualLogonPassword"), "checkBoxAllowEqualLogonPassword", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.CheckBox, "labelRequireUpperAndLowerCaseInLogonCaption", this.LocalResourceManager.GetString("LabelRequireUpperAndLowerCaseInLogon"), "checkBoxRequireUpperAndLowerCaseInLogon", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.CheckBox, "labelRequireUpperAndLowerCaseInPasswordCaption", this.LocalResourceManager.GetString("LabelRequireUpperAndLowerCaseInPassword"), "checkBoxRequireUpperAndLowerCaseInPassword", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.CheckBox, "labelRequireAlphaNummericInLogonCaption", this.LocalResourceManager.GetString("LabelRequireAlphaNummericInLogon"), "checkBoxRequireAlphaNummericInLogon", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.CheckBox, "labelRequireAlphaNummericInPasswordCaption", this.LocalResourceManager.GetString("LabelRequireAlphaNummericInPassword"), "checkBoxRequireAlphaNummericInPassword", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.CheckBox, "labelBlockLogonOnRetryCaption", this.LocalResourceManager.GetString("LabelBlockLogonOnRetry"), "checkBoxBlockLogonOnRetry", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.NumericUpDown, "", "", "numericUpDownBlockLogonOnRetryQuantity", "", 64, 0, 100, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.CheckBox, "labelPasswordExpiresCaption", this.LocalResourceManager.GetString("LabelPasswordExpires"), "checkBoxPasswordExpires", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);
				// Expiry takes two fields: this quantity and the period-type list that follows it.
				// For example, 90 with Days selected.
				this.AddControlToForm(EnumFormControlTypes.NumericUpDown, "", "", "numericUpDownPasswordExpiresIntervalQuantity", "", 64, 0, 1000, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.ComboBox, "", "", "comboBoxPasswordExpiresIntervalQuantityType", "", 128, 0, 0, false, true, tabCounter, columnCounter, true);

				// History is now at index 2. The pages were General 0 and History 1, and inserting
				// Rules at 1 moved History to 2.
				tabCounter = 2;
				this.curVerticalPos = 0;
				this.HistoryControl.Name = "userControlHistory1";
				this.HistoryControl.Location = new Point(6, 16);
				this.HistoryControl.Size = new Size(384, 232);
				this.HistoryControl.TabIndex = this.TabIndexCounter++;
				this.HistoryControl.GeneralResources = this.CurrentLogonInfo.GeneralResources;
				this.TabControlMain.TabPages[tabCounter].Controls.Add(this.HistoryControl);

				// The index is the EnumPeriodTypes value, minutes to years.
				ComboBox cbPeriod = (ComboBox)this.AddedControls["comboBoxPasswordExpiresIntervalQuantityType"];
				cbPeriod.Items.Clear();
				// Adds one item per period type from Minutes to Years inclusive, each named by
				// ClientUtility.GetTimeUnitName. The item count is therefore the number of types
				// in that span.
				for (int i = (int)QuaraZo.NetHirePro.Enums.Server.EnumPeriodTypes.Minutes; i <= (int)QuaraZo.NetHirePro.Enums.Server.EnumPeriodTypes.Years; i++)
				{
					cbPeriod.Items.Add(ClientUtility.GetTimeUnitName((QuaraZo.NetHirePro.Enums.Server.EnumPeriodTypes)i, true, false, this.CurrentLogonInfo.GeneralResources));
				}
				// Days is the default for a new level. It stays selected when Load's range check
				// rejects the stored type.
				cbPeriod.SelectedIndex = (int)QuaraZo.NetHirePro.Enums.Server.EnumPeriodTypes.Days;

				// Index 0 is No and 1 is Yes.
				ComboBox cb = (ComboBox)this.AddedControls["comboBoxHidden"];
				cb.Items.Clear();
				cb.Items.Add(this.LocalResourceManager.GetString("comboBoxHiddenNo"));
				cb.Items.Add(this.LocalResourceManager.GetString("comboBoxHiddenYes"));
				// Load and OK rely on this order. Load selects 1 for HiddenFlag true, and OK saves
				// SelectedIndex == 1.
				cb.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				// Build failures are only reported here. Load continues after this method returns.
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101402): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Each change override marks the record modified once loading has finished. Cancel reads
		/// ModifiedFlag to decide whether to ask first.
		/// </summary>
		public override void TextBoxTextChanged(object sender, EventArgs e)
		{
			if (this.LoadingFinished)
			{
				this.ModifiedFlag = true;
			}
		}

		public override void CheckBoxCheckedChanged(object sender, EventArgs e)
		{
			if (this.LoadingFinished)
			{
				this.ModifiedFlag = true;
			}
		}

		public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.LoadingFinished)
			{
				this.ModifiedFlag = true;
			}
		}

		#region Button events

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens the topic set in BuildForm within HelpNamespace. Failures are reported and
				// the form stays open.
				Help.ShowHelp(this, this.HelpNamespace, this.HelpTopicTitle);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101403): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Validates the title, copies every rule control back into mySecurityLevel, stamps the
		/// active admin user and sends the record. The dialog closes only when UpdateSecurityLevel
		/// returns without a fault.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			try
			{
				string title = this.AddedControls["textBoxTitle"].Text.Trim();
				// The text is trimmed first, so an all-space title is rejected. The return comes
				// before any field of mySecurityLevel is changed.
				if (title.Length == 0)
				{
					MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + this.LocalResourceManager.GetString("LabelTitle"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				this.mySecurityLevel.Title = title;
				this.mySecurityLevel.Description = this.AddedControls["textBoxDescription"].Text.Trim();
				// Flags and quantities are written independently, mirroring Load, so a quantity
				// the user typed is saved even when its flag is cleared.
				this.mySecurityLevel.MinimumNumberOfCharactersInLogonFlag = ((CheckBox)this.AddedControls["checkBoxMinimumNumberOfCharactersInLogon"]).Checked;
				// Each (int) cast drops any fraction of the up-down's decimal Value.
				this.mySecurityLevel.MinimumNumberOfCharactersInLogon = (int)((NumericUpDown)this.AddedControls["numericUpDownMinimumNumberOfCharactersInLogon"]).Value;
				this.mySecurityLevel.MinimumNumberOfCharactersInPasswordFlag = ((CheckBox)this.AddedControls["checkBoxMinimumNumberOfCharactersInPassword"]).Checked;
				this.mySecurityLevel.MinimumNumberOfCharactersInPassword = (int)((NumericUpDown)this.AddedControls["numericUpDownMinimumNumberOfCharactersInPassword"]).Value;
				this.mySecurityLevel.AllowEqualLogonPasswordFlag = ((CheckBox)this.AddedControls["checkBoxAllowEqualLogonPassword"]).Checked;
				this.mySecurityLevel.RequireUpperAndLowerCaseInLogonFlag = ((CheckBox)this.AddedControls["checkBoxRequireUpperAndLowerCaseInLogon"]).Checked;
				this.mySecurityLevel.RequireUpperAndLowerCaseInPasswordFlag = ((CheckBox)this.AddedControls["checkBoxRequireUpperAndLowerCaseInPassword"]).Checked;
				this.mySecurityLevel.RequireAlphaNummericInLogonFlag = ((CheckBox)this.AddedControls["checkBoxRequireAlphaNummericInLogon"]).Checked;
				this.mySecurityLevel.RequireAlphaNummericInPasswordFlag = ((CheckBox)this.AddedControls["checkBoxRequireAlphaNummericInPassword"]).Checked;
				this.mySecurityLevel.BlockLogonOnRetryFlag = ((CheckBox)this.AddedControls["checkBoxBlockLogonOnRetry"]).Checked;
				this.mySecurityLevel.BlockLogonOnRetryQuantity = (int)((NumericUpDown)this.AddedControls["numericUpDownBlockLogonOnRetryQuantity"]).Value;
				this.mySecurityLevel.PasswordExpiresFlag = ((CheckBox)this.AddedControls["checkBoxPasswordExpires"]).Checked;
				this.mySecurityLevel.PasswordExpiresIntervalQuantity = (int)((NumericUpDown)this.AddedControls["numericUpDownPasswordExpiresIntervalQuantity"]).Value;
				// The selected index is cast straight back to the period type, the inverse of the
				// mapping Load uses. For example, picking the item built from Days saves Days.
				this.mySecurityLevel.PasswordExpiresIntervalQuantityType = (EnumPeriodTypes)((ComboBox)this.AddedControls["comboBoxPasswordExpiresIntervalQuantityType"]).SelectedIndex;
				// Any index other than 1, including -1, saves false.
				this.mySecurityLevel.HiddenFlag = ((ComboBox)this.AddedControls["comboBoxHidden"]).SelectedIndex == 1;

				this.Cursor = Cursors.WaitCursor;
				// The record carries the logged-on admin's LogonId in ActiveAdmUserId when it is
				// sent.
				this.mySecurityLevel.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;
				try
				{
					// The second argument is true exactly when the form was opened with ElementId
					// 0, the case where Load left ElementNumber and ElementTitle unset.
					this.CurrentLogonInfo.WsNh.UpdateSecurityLevel(this.mySecurityLevel, this.ElementId == 0, this.CurrentLogonInfo.UniqueHandle);
				}
				catch (SoapException se)
				{
					// After a save fault the dialog stays open with the user's edits, so OK can be
					// pressed again or the dialog cancelled.
					this.Cursor = Cursors.Default;
					switch (se.Detail["Message"].InnerText)
					{
						case "SystemClosed":
							MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						case "NotLoggedOn":
							MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						case "Error":
						case "SavingToDatabaseException":
							// Error and SavingToDatabaseException share one update-failure
							// message, prefixed by the dialog title.
							MessageBox.Show(this.LocalResourceManager.GetString("DialogTitle") + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						default:
							MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
					}
					return;
				}
				this.Cursor = Cursors.Default;
				this.Close();
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101404): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// With no edits the dialog closes at once. With edits, Yes saves through OK, which keeps
		/// the form open on a validation or save failure. No discards the edits and closes, and
		/// Cancel leaves the dialog open.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.ModifiedFlag)
				{
					DialogResult result = MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageBoxCancelText, this.CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (result == DialogResult.Yes)
					{
						this.buttonOk_Click(sender, e);
					}
					else if (result == DialogResult.No)
					{
						this.Close();
					}
				}
				else
				{
					this.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101405): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion
	}
}
