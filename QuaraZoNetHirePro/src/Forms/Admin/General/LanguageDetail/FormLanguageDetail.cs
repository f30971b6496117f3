/*
 * Edits one language record from the web service, including its link to a country. Load checks the
 * partner type, builds the layout, then fetches the language and the country list and fills the
 * controls. The fetched Language object stays in myLanguage, and the OK handler changes it in
 * place before sending it back. myCountries turns the country combo's indexes back into ids, and
 * the language's Country reference is replaced only when the choice names a different country.
 * Fault codes from the SOAP detail are mapped to localized messages, and LoadingFinished makes
 * only edits after loading set ModifiedFlag, which Cancel checks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Enums.Client;

namespace QuaraZo.NetHirePro.Forms.Admin.General.LanguageDetail
{
	/// <summary>
	/// Administration dialog for one language: loads it with GetLanguage, shows it on a General and
	/// a History tab and saves it with UpdateLanguage. Only System users may open it.
	/// </summary>
	public class FormLanguageDetail : FormBase
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// This is the record as returned by GetLanguage. It is edited in place and sent back
		/// whole, so its Country object, with all its fields, goes back unchanged unless another
		/// country is chosen.
		/// </summary>
		private Language myLanguage;
		/// <summary>
		/// The array is kept in the same order as comboBoxCountry, which holds only titles; it
		/// turns a selected index back into a country Id.
		/// </summary>
		private CountryElement[] myCountries;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
			this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormLanguageDetail";
			this.Load += new System.EventHandler(this.FormLanguageDetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		public FormLanguageDetail()
		{
			InitializeComponent();
		}

		private void FormLanguageDetail_Load(object sender, EventArgs e)
		{
			try
			{
				this.SetResources();

				if (this.CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
				{
					// The form stays hidden with layout suspended until the fields are filled. The
					// success path and both catch blocks make it visible again and reset the
					// cursor.
					this.Cursor = Cursors.WaitCursor;
					this.SuspendLayout();
					this.Visible = false;

					this.BuildForm();
					this.UpdateForm();

					try
					{
						// A SOAP fault from either call skips all filling and ends in the catch
						// below, which shows a message and closes the dialog.
						this.myLanguage = this.CurrentLogonInfo.WsNh.GetLanguage(this.ElementId, this.CurrentLogonInfo.UniqueHandle);
						this.myCountries = this.CurrentLogonInfo.WsNh.GetListOfCountries("", false, this.CurrentLogonInfo.UniqueHandle);

						// With an ElementId of 0, ElementNumber and ElementTitle keep whatever the
						// caller set.
						if (this.ElementId > 0)
						{
							this.ElementNumber = this.myLanguage.ElementNumber;
							this.ElementTitle = this.myLanguage.Title;
						}

						this.AddedControls["textBoxTitle"].Text = this.myLanguage.Title;
						this.AddedControls["textBoxTitleInNativeLanguage"].Text = this.myLanguage.TitleInNativeLanguage;
						// The culture identifier on the next line goes into a NumericUpDown. A
						// stored value outside that control's Minimum to Maximum makes the Value
						// setter throw, which lands in the outer catch and leaves the dialog open
						// and only partly filled.
						this.AddedControls["textBoxCultureName"].Text = this.myLanguage.CultureName;
						((NumericUpDown)this.AddedControls["numericUpDownCultureIdentifier"]).Value = this.myLanguage.CultureIdentifier;

						// The country combo lists the countries in the order the service returns
						// them; index i stands for myCountries[i].
						ComboBox cbCountry = (ComboBox)this.AddedControls["comboBoxCountry"];
						cbCountry.Items.Clear();
						if (this.myCountries != null)
						{
							for (int i = 0; i < this.myCountries.Length; i++)
							{
								cbCountry.Items.Add(this.myCountries[i].Title);
								// A language without a Country leaves the combo at -1. Otherwise
								// the entry whose Id equals Country.ElementId is selected, and the
								// last one wins if ids repeat.
								if (this.myLanguage.Country != null && this.myCountries[i].Id == this.myLanguage.Country.ElementId)
								{
									cbCountry.SelectedIndex = i;
								}
							}
						}
						((ComboBox)this.AddedControls["comboBoxHidden"]).SelectedIndex = this.myLanguage.HiddenFlag ? 1 : 0;

						// The History tab shows the record's creator and modifier strings as the
						// service formatted them.
						this.HistoryControl.CreatedBy = this.myLanguage.CreatedByString;
						this.HistoryControl.CreatedTimeStamp = this.myLanguage.CreatedString;
						this.HistoryControl.LastModifiedBy = this.myLanguage.LastModifiedByString;
						this.HistoryControl.LastModifiedTimeStamp = this.myLanguage.LastModifiedString;

						// This is set only once every value is in place; the change handlers check
						// it before marking the dialog as modified.
						this.LoadingFinished = true;
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;
						this.AddedControls["textBoxTitle"].Focus();
					}
					catch (SoapException se)
					{
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;
						// The text of the detail's first Message element selects the message.
						// "ObjectLocked" is shown as information, and the dialog closes after
						// every branch.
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
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectLanguageTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorGetText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
					// A partner that is not of type System sees a no-rights message, and the
					// dialog closes before anything is built or fetched.
					this.Cursor = Cursors.Default;
					MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, this.CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.Close();
				}
			}
			catch (Exception ex)
			{
				// Failures that are not SOAP faults end here. The dialog stays open, showing
				// whatever was filled before the failure.
				this.ResumeLayout(false);
				this.Visible = true;
				this.Cursor = Cursors.Default;
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101201): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void BuildForm()
		{
			try
			{
				// BuildForm creates the layout only; Load fills in the values afterwards.
				// HelpTopicTitle set here is the page buttonHelp_Click opens.
				this.Size = new System.Drawing.Size(440, 400);
				this.Text = this.LocalResourceManager.GetString("DialogTitle");

				int tabCounter = 0;
				int columnCounter = 0;

				this.LabelHeader.Text = "";
				this.ShowHelpButtonFlag = true;
				this.HelpTopicTitle = "adm-language-detail.htm";
				this.HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this.HelpProvider1.SetHelpKeyword(this, this.HelpTopicTitle);

				this.TabControlMain.TabPages.Clear();
				this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageGeneralTitle")));
				this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageHistoryTitle")));

				this.curVerticalPos = 0;
				// Each control is registered in AddedControls under the fourth argument. Load and
				// buttonOk_Click look it up by that exact string, so the three places must match.
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", this.LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleInNativeLanguageCaption", this.LocalResourceManager.GetString("LabelTitleInNativeLanguage"), "textBoxTitleInNativeLanguage", "", 256, 0, 50, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelCultureNameCaption", this.LocalResourceManager.GetString("LabelCultureName"), "textBoxCultureName", "", 256, 0, 10, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.NumericUpDown, "labelCultureIdentifierCaption", this.LocalResourceManager.GetString("LabelCultureIdentifier"), "numericUpDownCultureIdentifier", "", 128, 0, 65535, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelCountryCaption", this.LocalResourceManager.GetString("LabelCountry"), "comboBoxCountry", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", this.LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);

				// The second tab holds only the shared HistoryControl, placed at a fixed position
				// and size.
				tabCounter = 1;
				this.curVerticalPos = 0;
				this.HistoryControl.Name = "userControlHistory1";
				this.HistoryControl.Location = new Point(6, 16);
				this.HistoryControl.Size = new Size(384, 232);
				this.HistoryControl.TabIndex = this.TabIndexCounter++;
				this.HistoryControl.GeneralResources = this.CurrentLogonInfo.GeneralResources;
				this.TabControlMain.TabPages[tabCounter].Controls.Add(this.HistoryControl);

				// Index 0 is No and 1 is Yes.
				ComboBox cb = (ComboBox)this.AddedControls["comboBoxHidden"];
				cb.Items.Clear();
				cb.Items.Add(this.LocalResourceManager.GetString("comboBoxHiddenNo"));
				cb.Items.Add(this.LocalResourceManager.GetString("comboBoxHiddenYes"));
				// Index 0 (No) is a default until Load sets the index from HiddenFlag.
				cb.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101202): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public override void TextBoxTextChanged(object sender, EventArgs e)
		{
			// Changes made while Load fills the controls come before LoadingFinished is set and do
			// not mark the record as modified.
			if (this.LoadingFinished)
			{
				this.ModifiedFlag = true;
			}
		}

		public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			// Uses the same LoadingFinished rule as the text handler, so the selections made
			// during loading do not count as edits.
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
				Help.ShowHelp(this, this.HelpNamespace, this.HelpTopicTitle);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101203): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			try
			{
				// The title is the only required field. A blank title shows a validation message
				// and keeps the dialog open without calling the service.
				string title = this.AddedControls["textBoxTitle"].Text.Trim();
				if (title.Length == 0)
				{
					MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + this.LocalResourceManager.GetString("LabelTitle"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				this.myLanguage.Title = title;
				// The native title and the culture name are trimmed and may be left empty.
				this.myLanguage.TitleInNativeLanguage = this.AddedControls["textBoxTitleInNativeLanguage"].Text.Trim();
				this.myLanguage.CultureName = this.AddedControls["textBoxCultureName"].Text.Trim();
				// NumericUpDown.Value is a decimal, and the cast to int drops any fractional part.
				this.myLanguage.CultureIdentifier = (int)((NumericUpDown)this.AddedControls["numericUpDownCultureIdentifier"]).Value;
				int countryIndex = ((ComboBox)this.AddedControls["comboBoxCountry"]).SelectedIndex;
				// The Country object is replaced only when the selection names a different id.
				// Example: if the loaded Country.ElementId is 7 and the chosen entry's Id is 7,
				// the loaded object is kept with all its fields. Choosing Id 9 instead sends a new
				// Country that carries only ElementId 9 and that entry's Title. Index -1 leaves
				// Country as loaded, including null.
				if (countryIndex >= 0 && (this.myLanguage.Country == null || this.myLanguage.Country.ElementId != this.myCountries[countryIndex].Id))
				{
					this.myLanguage.Country = new Country { ElementId = this.myCountries[countryIndex].Id, Title = this.myCountries[countryIndex].Title };
				}
				// Index 1 (Yes) sets HiddenFlag; index 0 or -1 clears it.
				this.myLanguage.HiddenFlag = ((ComboBox)this.AddedControls["comboBoxHidden"]).SelectedIndex == 1;

				this.Cursor = Cursors.WaitCursor;
				// The logged-on user's id is stamped on the record right before the update.
				this.myLanguage.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;
				try
				{
					this.CurrentLogonInfo.WsNh.UpdateLanguage(this.myLanguage, this.CurrentLogonInfo.UniqueHandle);
				}
				catch (SoapException se)
				{
					this.Cursor = Cursors.Default;
					// "ObjectLocked" has no case here and gets the unknown-error message. "Error"
					// and "SavingToDatabaseException" share the update-failed text. The return
					// keeps the dialog and its edits open, so OK can be pressed again.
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
							MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectLanguageTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						default:
							MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
					}
					return;
				}
				// Only a successful UpdateLanguage closes the dialog.
				this.Cursor = Cursors.Default;
				this.Close();
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101204): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			try
			{
				// With unsaved edits the user chooses what happens. Yes runs the OK handler, which
				// leaves the dialog open if validation or the update fails. No discards the edits
				// and closes. Cancel returns to editing.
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
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101205): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion
	}
}
