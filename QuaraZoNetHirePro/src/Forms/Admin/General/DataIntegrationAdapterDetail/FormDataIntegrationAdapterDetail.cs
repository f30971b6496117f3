/*
 * An edit dialog for one data integration adaptor, open only to users whose business partner type
 * is System. On load it builds a general tab and a history tab, fetches the adaptor from the web
 * service by ElementId and copies its fields into controls found by name. OK reads those controls
 * back into the same adaptor object, checks that title and number are filled and sends it back for
 * update. The change handlers set ModifiedFlag only once LoadingFinished is true, so the values
 * put in during load are not counted as edits, and Cancel asks to save whenever the flag is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using QuaraZo.NetHirePro.Forms;

namespace QuaraZo.NetHirePro.Forms.Admin.General.DataIntegrationAdapterDetail
{
	public class FormDataIntegrationAdapterDetail : FormBase
	{
		#region Private Members

		/// <summary>
		/// Shared state between load and save: it is filled by GetDataIntegrationAdaptor in the
		/// Load handler, the OK handler writes the edited values into it, and the whole object is
		/// then passed to UpdateDataIntegrationAdaptor.
		/// </summary>
		private WebReferenceNetHire.DataIntegrationAdaptor myDataIntegrationAdaptor;

		/// <summary>
		/// Container released in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion

		#region Life and Death

		public FormDataIntegrationAdapterDetail()
		{
			InitializeComponent();
		}

		private void FormDataIntegrationAdapterDetail_Load(object sender, EventArgs e)
		{
			try
			{
				SetResources();

				// Any other partner type goes to the else branch, which shows a no-rights message
				// and closes without fetching anything.
				if(this.CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System)
				{
					int tabCounter;

					this.Cursor  = Cursors.WaitCursor;
					this.SuspendLayout();
					// The form stays hidden and out of layout while it is built and filled; the
					// success path, the SOAP error path and the outer catch all resume layout and
					// make it visible again.
					this.Visible = false;

					BuildForm();

					this.UpdateForm();

					try 
					{
						myDataIntegrationAdaptor = this.CurrentLogonInfo.WsNh.GetDataIntegrationAdaptor(this.ElementId, this.CurrentLogonInfo.UniqueHandle);

						// With ElementId 0 the service is still called and the object it returns
						// is used to fill the form and later to save, but the inherited
						// ElementNumber and ElementTitle are left unset.
						if(this.ElementId > 0)
						{
							this.ElementNumber = myDataIntegrationAdaptor.ElementNumber;
							this.ElementTitle = myDataIntegrationAdaptor.Title;
						}

						// Index 0 is the general tab that BuildForm creates first; controls are
						// matched by the names given there.
						tabCounter = 0;			// tabmain
						foreach(Control control in this.TabControlMain.TabPages[tabCounter].Controls)
						{
							switch (control.Name) 
							{
								case "textBoxTitle": 
									control.Text = myDataIntegrationAdaptor.Title;
									break;
								case "textBoxNumber": 
									control.Text = myDataIntegrationAdaptor.ElementNumber;
									break;
								case "textBoxFileName": 
									control.Text = myDataIntegrationAdaptor.FileName;
									break;
								case "textBoxDescription": 
									// Stored text is turned into Windows line breaks so a
									// multiline TextBox shows them, e.g. "a\nb" becomes "a\r\nb".
									control.Text = myDataIntegrationAdaptor.Description.Replace("\n", "\r\n");
									break;
								case "textBoxExternalNumber": 
									control.Text = myDataIntegrationAdaptor.ExternalNumber;
									break;
								case "comboBoxHidden": 
									ComboBox combobox = (ComboBox) control;
									// The combo items were added in BuildForm as No then Yes, so
									// index 1 stands for hidden and index 0 for visible; the OK
									// handler uses the same mapping.
									if (myDataIntegrationAdaptor.HiddenFlag == true)
									{
										combobox.SelectedIndex = 1;
									}
									else
									{
										combobox.SelectedIndex = 0;
									}
									break;
							}				
						}
						// hier nog de save de history in de control steken
						this.HistoryControl.CreatedBy = myDataIntegrationAdaptor.CreatedByString;
						this.HistoryControl.CreatedTimeStamp = myDataIntegrationAdaptor.CreatedString;
						this.HistoryControl.LastModifiedBy = myDataIntegrationAdaptor.LastModifiedByString;
						this.HistoryControl.LastModifiedTimeStamp = myDataIntegrationAdaptor.LastModifiedString;
						// einde history

						this.LoadingFinished = true;

						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor  = Cursors.Default;

						// Focuses whichever control ended up at index 1 of the general tab's
						// Controls, which depends on the order in which AddControlToForm adds
						// labels and text boxes.
						this.TabControlMain.TabPages[0].Controls[1].Focus();
					}
					catch (SoapException ex)
					{
						// Restored before the message box so the dialog is visible while the error
						// is shown.
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor  = Cursors.Default;

						// The server's fault code is read from the Message element of the SOAP
						// detail; if that element is absent, InnerText is read from null and the
						// outer catch handles the resulting exception.
						switch (ex.Detail["Message"].InnerText)
						{
							case "SystemClosed" :
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "NotLoggedOn" :
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "ObjectLocked" :
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
								break;
							case "Error" :
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectAdmUserTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorGetText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							default :
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
						// On every SOAP fault the dialog closes, since no adaptor object is
						// available to edit.
						Close();
					}
				}
				else	// inloggen als un admin met alle rechten
				{
					this.Cursor = Cursors.Default;
					MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, this.CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
					Close();
				}
			}
			catch (Exception ex)
			{
				// The exception can happen while the form is hidden and suspended, so visibility,
				// layout and cursor are restored here as well.
				this.ResumeLayout(false);
				this.Visible = true;
				this.Cursor = Cursors.Default;
				ShowGeneralError("264001", ex);
			}
		}

		private void BuildForm()
		{
			try
			{
				// Size set here replaces the ClientSize set in InitializeComponent, which runs
				// earlier from the constructor.
				this.Size	= new Size(440, 560);
				this.Text	= this.LocalResourceManager.GetString("DialogTitle");
				int tabCounter = 0;
				int curVertPos = 0;
				this.LabelHeader.Text = "";

				//help settings
				this.ShowHelpButtonFlag = true;
				this.HelpTopicTitle = "nohelp.html"; // naam van de html help file
				this.HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this.HelpProvider1.SetHelpKeyword(this, this.HelpTopicTitle);
								
				// Any existing pages are removed so that index 0 is always the general tab and
				// index 1 the history tab; Load, the combo setup and the OK handler all reach
				// controls through TabPages[0].
				this.TabControlMain.TabPages.Clear(); 
				this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle"))); 
				this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

				tabCounter = 0;
				curVertPos = 0;
				// Both position values start at 0 before a page is filled; the local one is passed
				// unchanged as 0 to every AddControlToForm call below.
				this.curVerticalPos = 0;

				// labels
				AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelTitleCaption", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, tabCounter, curVertPos, true);
				AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelNumberCaption", LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", "", 256, 0, 50, false, true, tabCounter, curVertPos, true);
				AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelFileNameCaption", LocalResourceManager.GetString("LabelFileName"), "textBoxFileName", "", 256, 0, 50, false, true, tabCounter, curVertPos, true);
				AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelDescription", LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", 256, 116, 0, true, true, tabCounter, curVertPos, true);
				AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabCounter, curVertPos, true);
				AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelExternalNumber", LocalResourceManager.GetString("LabelExternalNumber"), "textBoxExternalNumber", "", 256, 0, 50, false, true, tabCounter, curVertPos, true);
				AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabCounter, curVertPos, true);
				AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ComboBox, "labelHidden", LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", 256, 0, 0, false, true, tabCounter, curVertPos, true);

				// History
				tabCounter = 1;
				curVertPos = 0;
				this.curVerticalPos = 0;
			
				this.HistoryControl.Name = "userControlHistory1";
				this.HistoryControl.Location = new Point(6, 16);
				this.HistoryControl.Size = new Size(384, 232);
				// Post-increment gives the history control the counter's current value and moves
				// the counter on for any control added later.
				this.HistoryControl.TabIndex = this.TabIndexCounter++;
				this.HistoryControl.GeneralResources = this.CurrentLogonInfo.GeneralResources;
				this.TabControlMain.TabPages[tabCounter].Controls.Add(this.HistoryControl);

					// init combos
				foreach(Control control in this.TabControlMain.TabPages[0].Controls)
				{
					switch (control.Name) 
					{
						case "comboBoxHidden": 
						{
							ComboBox combobox = (ComboBox) control;
							combobox.Items.Clear();
							combobox.Items.Add(LocalResourceManager.GetString("comboBoxHiddenNo"));
							combobox.Items.Add(LocalResourceManager.GetString("comboBoxHiddenYes"));
							// Starts on No; the Load handler then selects the index that matches
							// the fetched HiddenFlag.
							combobox.SelectedIndex = 0;
						}
							break;
					}
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("264002", ex);
			}
		}

		#endregion

		#region Events

		public override void ButtonClick(object sender, System.EventArgs e)
		{
			try
			{
				// Any button click marks the form modified, without the LoadingFinished check used
				// by the other handlers.
				this.ModifiedFlag = true;

				Button button = sender as Button;

				// If the sender is not a Button, button is null and reading Name throws, which the
				// catch below reports.
				switch(button.Name)
				{
					case "":
						break;
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("264003", ex);
			}
		}

		public override void TextBoxTextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The check keeps text put in by the Load handler from counting as a user edit.
				if(this.LoadingFinished)
				{
					TextBox textbox = sender as TextBox;

					switch(textbox.Name)
					{
						case "":
							break;
					}
				
					this.ModifiedFlag = true;
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("264004", ex);
			}
		}

		public override void ComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The same guard as for text boxes; the combo's index set in BuildForm and in Load
				// does not mark the form modified.
				if(this.LoadingFinished)
				{
					ComboBox comboBox = sender as ComboBox;

					switch(comboBox.Name)
					{
						case "":
							break;
					}	
	
					this.ModifiedFlag = true;
				}
			}
			catch (Exception ex)
			{
				ShowGeneralError("264005", ex);
			}
		}

		public override void CheckBoxCheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Only edits made after loading has finished count as modifications.
				if(this.LoadingFinished)
				{
					this.ModifiedFlag = true;
				}
			}	
			catch (Exception ex)
			{
				ShowGeneralError("264006", ex);
			}
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			try
			{
				// HelpTopicTitle was set to the topic name in BuildForm.
				Help.ShowHelp(this, this.HelpNamespace, this.HelpTopicTitle);
			}
			catch (Exception ex)
			{
				ShowGeneralError("264007", ex);
			}
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{	
			try
			{
				bool checkOk = true;
				
				// Each control is checked and copied in one pass, so fields that pass are written
				// into the adaptor object even when another field fails; nothing is sent unless
				// every check passes.
				foreach(Control control in this.TabControlMain.TabPages[0].Controls)
				{
					switch (control.Name) 
					{
						case "textBoxTitle": 
							// Whitespace-only input counts as empty, e.g. "   " trims to length 0;
							// a blank title and a blank number each show their own message.
							if (control.Text.Trim().Length == 0)
							{
								checkOk = false;
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							} 
							else
							{
								myDataIntegrationAdaptor.Title = control.Text.Trim();
							}
							break;
						case "textBoxNumber": 
							if (control.Text.Trim().Length == 0)
							{
								checkOk = false;
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelNumber"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							} 
							else
							{
								myDataIntegrationAdaptor.ElementNumber = control.Text.Trim();
							}
							break;
						case "textBoxFileName": 
							myDataIntegrationAdaptor.FileName = control.Text.Trim();
							break;
						case "textBoxDescription": 
							myDataIntegrationAdaptor.Description = control.Text.Trim();
							break;
						case "textBoxExternalNumber": 
							myDataIntegrationAdaptor.ExternalNumber = control.Text.Trim();
							break;
						case "comboBoxHidden": 
							ComboBox combobox = (ComboBox) control;
							// Index 1 is the Yes item added second in BuildForm, matching the
							// mapping used when loading.
							if(combobox.SelectedIndex == 1)
							{
								myDataIntegrationAdaptor.HiddenFlag = true;
							}
							else
							{
								myDataIntegrationAdaptor.HiddenFlag = false;
							}
							break;
					}				
				}

				if(checkOk)
				{
					this.Cursor = Cursors.WaitCursor;

					// Sets ActiveAdmUserId to the LogonId of the current logon before the update
					// call.
					myDataIntegrationAdaptor.ActiveAdmUserId = CurrentLogonInfo.LogonId;
	
					try
					{
						this.CurrentLogonInfo.WsNh.UpdateDataIntegrationAdaptor(myDataIntegrationAdaptor, CurrentLogonInfo.UniqueHandle);
					}
					catch (SoapException ex)
					{
						this.Cursor = Cursors.Default;
						switch (ex.Detail["Message"].InnerText)
						{
							case "SystemClosed" :
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "NotLoggedOn" :
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "Error" :
							case "SavingToDatabaseException" :
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectDataIntegrationAdaptorTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "ElementNumberAllreadyExist" :
								MessageBox.Show(this.LocalResourceManager.GetString("messageErrorElementNumberAllreadyExist"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
								// A duplicate number returns before Close, so the dialog stays
								// open and the user can enter another number.
								return;
							default :
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
						// Every other fault also returns here, so after any SOAP error the dialog
						// stays open with the user's values still in place.
						return;
					}

					// Reached only when the update call returned without an exception.
					this.Cursor = Cursors.Default;
					this.Close();
				}
				// Also runs when validation failed, which leaves the dialog open for correction.
				this.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				ShowGeneralError("264008", ex);
			}
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{	
			try
			{
				if (this.ModifiedFlag)
				{
					DialogResult cancelResult;
					cancelResult = MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageBoxCancelText, this.CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

					// Yes saves through the OK handler, which closes the dialog only after a
					// successful update; No closes without saving; Cancel does nothing and keeps
					// the dialog open.
					if(cancelResult == DialogResult.Yes)
					{
						this.buttonOk_Click(sender, e);
					}
					else if(cancelResult == DialogResult.No)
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
				this.Cursor = Cursors.Default;
				ShowGeneralError("264009", ex);
			}
		}

		#endregion

		#region Dispose

		protected override void Dispose( bool disposing )
		{
			// Managed resources are released only on an explicit Dispose, not when called from a
			// finalizer; the base class always gets the call.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code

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
			// FormDataIntegrationAdapterDetail
			// 
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormDataIntegrationAdapterDetail";
			this.Load += new System.EventHandler(this.FormDataIntegrationAdapterDetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
