/*
 * Edits one administration user profile held in myAdmUserProfile and sends the whole struct back
 * to the web service on Ok. Load checks the logon's partner type, builds the three tabs with
 * BuildForm, fetches the profile and fills the controls. Only then does it set LoadingFinished,
 * which the change handlers use to tell user edits from filling in. Rights chosen for a permission
 * row are written straight into the struct's Permissions array as the user picks them. Title,
 * description and the hidden flag are copied in only on Ok. Service faults are matched on the text
 * of their Detail Message element and shown as localized message boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Enums.Client;

namespace QuaraZo.NetHirePro.Forms.Admin.Users.AdmUserProfileDetail
{
	/// <summary>
	/// Administration dialog for one user profile: loads it with GetAdmUserProfile, shows it on a
	/// General, a Permissions and a History tab and saves it with UpdateAdmUserProfile. Only System users may open it.
	/// </summary>
	public class FormAdmUserProfileDetail : FormBase
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Holds the struct returned by GetAdmUserProfile and is the same object passed to
		/// UpdateAdmUserProfile. It is unset until the fetch succeeds.
		/// </summary>
		private AdmUserProfileReturnStruct myAdmUserProfile;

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
			this.Name = "FormAdmUserProfileDetail";
			this.Load += new System.EventHandler(this.FormAdmUserProfileDetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		public FormAdmUserProfileDetail()
		{
			InitializeComponent();
		}

		private void FormAdmUserProfileDetail_Load(object sender, EventArgs e)
		{
			try
			{
				this.SetResources();

				if (this.CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
				{
					// The form is hidden and layout is suspended, so the tabs are built and filled
					// before anything is shown.
					this.Cursor = Cursors.WaitCursor;
					this.SuspendLayout();
					this.Visible = false;

					this.BuildForm();
					this.UpdateForm();

					try
					{
						// Called for every ElementId, including 0; only the header fields below
						// depend on it being positive.
						this.myAdmUserProfile = this.CurrentLogonInfo.WsNh.GetAdmUserProfile(this.ElementId, this.CurrentLogonInfo.UniqueHandle);

						if (this.ElementId > 0)
						{
							this.ElementNumber = this.myAdmUserProfile.Number;
							this.ElementTitle = this.myAdmUserProfile.Title;
						}

						this.AddedControls["textBoxTitle"].Text = this.myAdmUserProfile.Title;
						this.AddedControls["textBoxDescription"].Text = this.myAdmUserProfile.Description;
						// The permission rows are filled before LoadingFinished is set, so filling
						// them does not mark the form as modified.
						this.UpdateListViewPermissions();
						((ComboBox)this.AddedControls["comboBoxHidden"]).SelectedIndex = this.myAdmUserProfile.HiddenFlag ? 1 : 0;

						this.HistoryControl.CreatedBy = this.myAdmUserProfile.CreatedByString;
						this.HistoryControl.CreatedTimeStamp = this.myAdmUserProfile.CreatedString;
						this.HistoryControl.LastModifiedBy = this.myAdmUserProfile.LastModifiedByString;
						this.HistoryControl.LastModifiedTimeStamp = this.myAdmUserProfile.LastModifiedString;

						// Set only after every field is filled; from here on, text and combo
						// changes set ModifiedFlag.
						this.LoadingFinished = true;
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;
						this.AddedControls["textBoxTitle"].Focus();
					}
					catch (SoapException se)
					{
						// Layout and visibility are restored first, so the message box appears
						// over a visible form before it closes.
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;
						switch (se.Detail["Message"].InnerText)
						{
							case "SystemClosed":
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							// A locked object is reported as information; every other fault text
							// is reported as an error.
							case "ObjectLocked":
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
								break;
							case "Error":
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectAdmUserProfileTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorGetText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							default:
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
						// Every fault during loading closes the form, so no half-filled profile
						// can be saved.
						this.Close();
					}
				}
				else
				{
					// Users of any partner type other than System get the no-rights message, and
					// the form closes without fetching anything.
					this.Cursor = Cursors.Default;
					MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, this.CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.Close();
				}
			}
			catch (Exception ex)
			{
				// An unexpected exception leaves the form open, and LoadingFinished may still be
				// false, so later edits would not mark it modified.
				this.ResumeLayout(false);
				this.Visible = true;
				this.Cursor = Cursors.Default;
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101501): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void BuildForm()
		{
			try
			{
				// tabCounter indexes the tab pages added below: 0 General, 1 Permissions, 2
				// History. columnCounter stays 0 throughout.
				this.Size = new System.Drawing.Size(440, 400);
				this.Text = this.LocalResourceManager.GetString("DialogTitle");

				int tabCounter = 0;
				int columnCounter = 0;

				this.LabelHeader.Text = "";
				this.ShowHelpButtonFlag = true;
				// The same topic name feeds the help provider here and buttonHelp_Click.
				this.HelpTopicTitle = "adm-userprofile-detail.htm";
				this.HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this.HelpProvider1.SetHelpKeyword(this, this.HelpTopicTitle);

				this.TabControlMain.TabPages.Clear();
				this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageGeneralTitle")));
				this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPagePermissionsTitle")));
				this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageHistoryTitle")));

				this.curVerticalPos = 0;
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", this.LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelDescriptionCaption", this.LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", 256, 116, 0, true, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", this.LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);

				// Permissions: one row per permission type. The combo sets the rights of the
				// selected row.
				tabCounter = 1;
				// Each tab's controls start again from the top of their own page.
				this.curVerticalPos = 0;
				this.AddControlToForm(EnumFormControlTypes.ListView, "", "", "listViewPermissions", "", 384, 180, 0, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelPermissionRWDCaption", this.LocalResourceManager.GetString("LabelPermissionRWD"), "comboBoxPermissionRWD", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);
				ListView lv = (ListView)this.AddedControls["listViewPermissions"];
				lv.Columns.Add(this.LocalResourceManager.GetString("ColumnPermissionType"), 180, HorizontalAlignment.Left);
				lv.Columns.Add(this.LocalResourceManager.GetString("ColumnPermissionRWD"), 180, HorizontalAlignment.Left);
				lv.SelectedIndexChanged += new EventHandler(this.ListViewPermissionsSelectedIndexChanged);

				tabCounter = 2;
				this.curVerticalPos = 0;
				this.HistoryControl.Name = "userControlHistory1";
				this.HistoryControl.Location = new Point(6, 16);
				this.HistoryControl.Size = new Size(384, 232);
				this.HistoryControl.TabIndex = this.TabIndexCounter++;
				this.HistoryControl.GeneralResources = this.CurrentLogonInfo.GeneralResources;
				// The history control is placed directly on the History page rather than through
				// AddControlToForm.
				this.TabControlMain.TabPages[tabCounter].Controls.Add(this.HistoryControl);

				// The index is the PermissionRWD value: read, read/write, read/write/delete.
				ComboBox cbRWD = (ComboBox)this.AddedControls["comboBoxPermissionRWD"];
				cbRWD.Items.Clear();
				cbRWD.Items.Add(this.LocalResourceManager.GetString("comboBoxPermissionRWD0"));
				cbRWD.Items.Add(this.LocalResourceManager.GetString("comboBoxPermissionRWD1"));
				cbRWD.Items.Add(this.LocalResourceManager.GetString("comboBoxPermissionRWD2"));

				// Index 0 is No and 1 is Yes.
				ComboBox cb = (ComboBox)this.AddedControls["comboBoxHidden"];
				cb.Items.Clear();
				cb.Items.Add(this.LocalResourceManager.GetString("comboBoxHiddenNo"));
				cb.Items.Add(this.LocalResourceManager.GetString("comboBoxHiddenYes"));
				// Defaults to No; Load overwrites it from the profile's HiddenFlag.
				cb.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101502): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Rebuilds one row per Permissions entry in array order, so a row's index equals its array
		/// index; the selection and combo handlers rely on this. A null Permissions leaves the list
		/// empty.
		/// </summary>
		private void UpdateListViewPermissions()
		{
			ListView lv = (ListView)this.AddedControls["listViewPermissions"];
			ComboBox cbRWD = (ComboBox)this.AddedControls["comboBoxPermissionRWD"];
			lv.Items.Clear();
			if (this.myAdmUserProfile.Permissions != null)
			{
				foreach (PermissionInfo permission in this.myAdmUserProfile.Permissions)
				{
					// A value inside the combo's range shows that item's text. One outside it
					// shows the raw number: with three items, 5 shows "5" and -1 shows "-1".
					string rwd = permission.PermissionRWD >= 0 && permission.PermissionRWD < cbRWD.Items.Count ? (string)cbRWD.Items[permission.PermissionRWD] : permission.PermissionRWD.ToString();
					lv.Items.Add(new ListViewItem(new string[] { permission.PermissionType.ToString(), rwd }));
				}
			}
		}

		/// <summary>
		/// Copies the selected row's rights into the RWD combo. For example, rwd 2 selects the
		/// third item, while an out-of-range value clears the selection with -1.
		/// </summary>
		private void ListViewPermissionsSelectedIndexChanged(object sender, EventArgs e)
		{
			ListView lv = (ListView)sender;
			if (lv.SelectedIndices.Count > 0)
			{
				// Showing the rights of the newly selected row is not a change.
				bool loadingFinished = this.LoadingFinished;
				this.LoadingFinished = false;
				ComboBox cbRWD = (ComboBox)this.AddedControls["comboBoxPermissionRWD"];
				// The list row index is used directly as the array index.
				int rwd = this.myAdmUserProfile.Permissions[lv.SelectedIndices[0]].PermissionRWD;
				cbRWD.SelectedIndex = rwd >= 0 && rwd < cbRWD.Items.Count ? rwd : -1;
				this.LoadingFinished = loadingFinished;
			}
		}

		/// <summary>
		/// After loading, any text change marks the form modified, so Cancel will ask before
		/// discarding.
		/// </summary>
		public override void TextBoxTextChanged(object sender, EventArgs e)
		{
			if (this.LoadingFinished)
			{
				this.ModifiedFlag = true;
			}
		}

		/// <summary>
		/// Both combos mark the form modified. Only the rights combo, with a row selected and a
		/// real item chosen, writes the new index into that permission and refreshes the row's
		/// second column. The hidden combo is read only on Ok.
		/// </summary>
		public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.LoadingFinished)
			{
				this.ModifiedFlag = true;
				ComboBox cb = (ComboBox)sender;
				ListView lv = (ListView)this.AddedControls["listViewPermissions"];
				if (cb.Name == "comboBoxPermissionRWD" && cb.SelectedIndex >= 0 && lv.SelectedIndices.Count > 0)
				{
					int index = lv.SelectedIndices[0];
					this.myAdmUserProfile.Permissions[index].PermissionRWD = cb.SelectedIndex;
					lv.Items[index].SubItems[1].Text = (string)cb.SelectedItem;
				}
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
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101503): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Checks the title, copies the General fields into the struct, and sends it with any
		/// permission changes already made; the form closes only if the update succeeds.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			try
			{
				string title = this.AddedControls["textBoxTitle"].Text.Trim();
				if (title.Length == 0)
				{
					MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + this.LocalResourceManager.GetString("LabelTitle"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				this.myAdmUserProfile.Title = title;
				this.myAdmUserProfile.Description = this.AddedControls["textBoxDescription"].Text.Trim();
				// Index 1 is the Yes entry added in BuildForm.
				this.myAdmUserProfile.HiddenFlag = ((ComboBox)this.AddedControls["comboBoxHidden"]).SelectedIndex == 1;

				this.Cursor = Cursors.WaitCursor;
				this.myAdmUserProfile.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;
				try
				{
					this.CurrentLogonInfo.WsNh.UpdateAdmUserProfile(this.myAdmUserProfile, this.CurrentLogonInfo.UniqueHandle);
				}
				catch (SoapException se)
				{
					// On a fault the form stays open with its edits, so the user can try Ok again
					// or cancel.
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
						// Both fault texts lead to the same update-failed message.
						case "SavingToDatabaseException":
							MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectAdmUserProfileTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101504): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// With unsaved changes, Yes runs Ok, which keeps the form open if saving fails; No closes
		/// and discards the changes; Cancel leaves the form open.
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
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101505): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion
	}
}
