/*
 * Edits one customer group in a dialog built at run time. The Load handler first checks the
 * partner type. BuildForm then creates the General and History tab pages, and LoadData fetches the
 * group from the web service into myCustomerGroup and copies it into the controls. Controls are
 * found by their Name strings, so BuildForm, LoadData and SaveData must use the same names. The
 * change handlers set ModifiedFlag only once LoadingFinished is true, so filling the controls does
 * not count as an edit. SaveData copies the controls back into the same object and sends it to the
 * service; OK, Cancel and a language switch all go through it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuaraZo.NetHirePro.Forms.Admin.Customers.CustomerGroupDetail
{
	/// <summary>
	/// Zusammenfassung für FormCustomerGroupDetail.
	/// </summary>
    public class FormCustomerGroupDetail : FormBase
	{
        /// <summary>
        /// Holds the group returned by GetCustomerGroup. SaveData writes the edited fields into
        /// this same object and sends it back, so LoadData must have run first; otherwise the field
        /// is null and the save ends in the general catch of SaveData.
        /// </summary>
        private QuaraZo.NetHirePro.WebReferenceNetHire.CustomerGroup myCustomerGroup;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// All controls beyond the designer ones are created later, in BuildForm, when the form
        /// loads.
        /// </summary>
        public FormCustomerGroupDetail()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

        /// <summary>
        /// Runs the startup sequence: resources, rights check, building the controls, then loading
        /// the data. If LoadData fails, the form closes after LoadData has already shown its own
        /// message.
        /// </summary>
        private void FormCustomerGroupDetail_Load(object sender, System.EventArgs e)
		{
			try 
			{		
				SetResources();

                // Only the enum's default value, which is zero, may open the editor. Any other
                // partner type gets the no-rights message and the form closes without being built.
                if (CurrentLogonInfo.BusinessPartnerType == default(QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes))
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Layout is suspended and the form hidden while controls are built and filled.
                    // LoadData resumes layout and shows the form at its end, and the catch blocks
                    // do the same on failure.
                    this.SuspendLayout();
                    this.Visible = false;

                    BuildForm();
                    UpdateForm();

                    // CurrentLanguageId must be set before LoadData, which passes it to
                    // GetCustomerGroup and selects it in the language combo.
                    CurrentLanguageId = CurrentLogonInfo.Language.ElementId;
                    if (LoadData())
                    {

                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        this.Close();
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();                
                }
			}
			catch(Exception ex) 
			{
                // Layout, visibility and cursor are restored before the message box so the user is
                // not left with a hidden form or a wait cursor.
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;
                // The number in each catch message differs per method, so a reported message shows
                // which handler caught the exception.
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (108001): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Creates the tab pages and their controls. The variable column doubles as the tab page
        /// index: 0 is General and 1 is History.
        /// </summary>
        private void BuildForm()
		{			
			try 
			{
				Size = new Size(520,500);
				Text = this.LocalResourceManager.GetString("DialogTitle");
                int column = 0;
				int row = 0;

				LabelHeader.Text = "";
				ShowLanguagesFlag = true;
				ShowHelpButtonFlag = true;
                HelpTopicTitle = "nohelp.html";

				this.HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this.HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);

				// Existing pages are removed first, so TabPages[0] and TabPages[1] are exactly the
				// two pages added next, which LoadData and SaveData index by number.
				TabControlMain.TabPages.Clear();
				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

				// General
				column = 0;
				row = 0;
				// curVerticalPos is reset per page, so each page's controls are stacked from its
				// top.
				curVerticalPos = 0;
				// The control names passed here are the keys that LoadData and SaveData match on.
				// If a name is changed here but not there, that field is neither filled nor saved.
				AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelTitleCaption", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", ((int)(Constants.ConstMaxTextLength256)), 0, 50, false, true, column, row, true);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelNumber", LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", "", ((int)(Constants.ConstMaxTextLength256)), 0, 50, false, true, column, row, true);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelDescription", LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", ((int)(Constants.ConstMaxTextLength256)), 116, 0, true, true, column, row, true);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelExternalNumber", LocalResourceManager.GetString("LabelExternalNumber"), "textBoxExternalNumber", "", ((int)(Constants.ConstMaxTextLength256)), 0, 50, false, true, column, row, true);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ComboBox, "labelHidden", LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", ((int)(Constants.ConstMaxTextLength256)), 0, 0, false, true, column, row, true);

				// History
				column = 1;
				row = 0;
				curVerticalPos = 0;
                HistoryControl.Name = "userControlHistory1";
                HistoryControl.Location = new Point(6, 16);
                HistoryControl.Size = new Size(384, 232);
				// TabIndexCounter is post-incremented, so the history control takes the next tab
				// position after the controls added above.
				HistoryControl.TabIndex = TabIndexCounter++;
                HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
				TabControlMain.TabPages[column].Controls.Add(HistoryControl);

                // DataControl
                
                foreach (Control c in TabControlMain.TabPages[0].Controls)
                {
                    // The item order defines the mapping for HiddenFlag: index 0 is the "No" text
                    // and index 1 the "Yes" text. LoadData and SaveData read and write those
                    // indices, and index 0 is preselected for a new group.
                    if (c.Name == "comboBoxHidden")
                    {
                        ComboBox CB = (ComboBox)c;
                        CB.Items.Clear();
                        CB.Items.Add(LocalResourceManager.GetString("comboBoxHiddenNo"));
                        CB.Items.Add(LocalResourceManager.GetString("comboBoxHiddenYes"));
                        CB.SelectedIndex = 0;
                    }
                }
			}
			catch(Exception ex) 
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (108002): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


        /// <summary>
        /// Fetches the group in CurrentLanguageId and fills both pages. It returns true only when
        /// the whole sequence completes. It is called on load and again after a confirmed language
        /// switch.
        /// </summary>
        private bool LoadData()
		{
			try 
			{
                #region Get element data
                int ii = 0;
                try
                {
                    // The same call runs for a new group. Only a positive ElementId copies number
                    // and title into the form's ElementNumber and ElementTitle.
                    myCustomerGroup = CurrentLogonInfo.WsNh.GetCustomerGroup(ElementId, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);
                    if (ElementId > 0)
                    {
                        ElementNumber = myCustomerGroup.ElementNumber;
                        ElementTitle = myCustomerGroup.Title;
                    }

                    // A group whose renter organisation is 0 is assigned to the logged-on business
                    // partner, so a later SaveData sends that id with it.
                    if (myCustomerGroup.RenterOrganisationId == 0)
                    {
                        myCustomerGroup.RenterOrganisationId = CurrentLogonInfo.BusinessPartnerId;
                    }

                    #region General tabpage
                    ii = 0;
                    foreach (Control c in TabControlMain.TabPages[ii].Controls)
                    {
                        if (c.Name == "textBoxTitle")
                        {
                            c.Text = myCustomerGroup.Title;
                        }
                        else if (c.Name == "textBoxNumber")
                        {
                            c.Text = myCustomerGroup.ElementNumber;
                        }
                        else if (c.Name == "textBoxDescription")
                        {
                            // Line feeds become carriage return plus line feed so the multiline
                            // text box shows the breaks. SaveData sends the text back with only
                            // Trim applied.
                            c.Text = myCustomerGroup.Description.Replace("\n", "\r\n");
                        }
                        else if (c.Name == "textBoxExternalNumber")
                        {
                            c.Text = myCustomerGroup.ExternalNumber;
                        }
                        else if (c.Name == "comboBoxHidden")
                        {
                            ComboBox CB = (ComboBox)c;
                            // A true HiddenFlag selects index 1 (the "Yes" text); false selects
                            // index 0.
                            if (myCustomerGroup.HiddenFlag == true)
                            {
                                CB.SelectedIndex = 1;
                            }
                            else
                            {
                                CB.SelectedIndex = 0;
                            }
                        }
                    }		
                    #endregion 

                    #region History Tabpage
                    HistoryControl.CreatedBy = myCustomerGroup.CreatedByString;
                    HistoryControl.CreatedTimeStamp = myCustomerGroup.CreatedString;
                    HistoryControl.LastModifiedBy = myCustomerGroup.LastModifiedByString;
                    HistoryControl.LastModifiedTimeStamp = myCustomerGroup.LastModifiedString;
                    #endregion

                    // Only System and Renter partners may switch languages; for other types the
                    // combo is disabled. ComboBoxLanguagesSelectedIndexChanged checks the same two
                    // types.
                    if ((CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
                       || (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter))
                    {

                    }
                    else
                    {
                        ComboBoxLanguages.Enabled = false;
                    }

                    if (Languages != null)
                    {
                        // Selects the entry whose Id equals CurrentLanguageId; with no match the
                        // selection is left as it was. On a reload after a switch, this selection
                        // already matches CurrentLanguageId, so it raises no second prompt.
                        for (int i = 0; i < Languages.Length; i++)
                        {
                            QuaraZo.NetHirePro.WebReferenceNetHire.LanguageElement LE = Languages[i];
                            if (LE.Id == CurrentLanguageId)
                            {
                                ComboBoxLanguages.SelectedIndex = i;
                            }
                        }
                    }


                    // From this point the change handlers count edits. Before it, the values set
                    // above do not mark the form as modified.
                    LoadingFinished = true;
                    this.ResumeLayout(false);
                    this.Visible = true;
                    this.Cursor = Cursors.Default;
                    // Focus goes to index 1 of the General page's control collection. Which
                    // control that is depends on the order of the AddControlToForm calls in
                    // BuildForm.
                    base.TabControlMain.TabPages[0].Controls[1].Focus();
                    return true;
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    this.ResumeLayout(false);
                    this.Visible = true;
                    this.Cursor = Cursors.Default;

                    // The service reports the kind of error in the Message child of the SOAP fault
                    // detail. Known kinds get their own localized text, and any other value gets
                    // the unknown-error message. Every branch returns false, so callers close the
                    // form.
                    switch (ex.Detail["Message"].InnerText)
                    {
                        case "SystemClosed": MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "NotLoggedOn": MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "ObjectLocked": MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        case "Error": MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectCustomerGroupTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        default: MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    return false;
                }
                #endregion
			}
			catch(Exception ex) 
			{
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (108003): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);		
				return false;
			}
		}

        /// <summary>
        /// Any button routed to this override marks the form as modified, with no LoadingFinished
        /// check.
        /// </summary>
        public override void ButtonClick(Object sender, System.EventArgs e)
		{
			try
			{
                ModifiedFlag = true;
                Button B = sender as Button;
				string name = B.Name;
			}
			catch(Exception ex) 
			{
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (108004): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);		
			}
		}

        /// <summary>
        /// Text changes made while LoadData fills the boxes are ignored. After that, any edit sets
        /// ModifiedFlag, which buttonCancel_Click checks.
        /// </summary>
        public override void TextBoxTextChanged(Object sender, System.EventArgs e)
		{
			try
			{
                if (LoadingFinished == true)
                {
                    TextBox TB = sender as TextBox;
                    string name = TB.Name;
                    ModifiedFlag = true;
                }
			}
			catch(Exception ex) 
			{
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (108005): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);		
			}
		}

        /// <summary>
        /// This also ignores the SelectedIndex = 0 set in BuildForm and the index set in LoadData,
        /// because LoadingFinished is still false at those points.
        /// </summary>
        public override void ComboBoxSelectedIndexChanged(Object sender, System.EventArgs e)
		{
			try
			{
                if (LoadingFinished == true)
                {
                    ComboBox CB = sender as ComboBox;
                    string name = CB.Name;
                    ModifiedFlag = true;
                }
			}
			catch(Exception ex) 
			{
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (108006): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);		
			}
		}

        public override void CheckBoxCheckedChanged(Object sender, System.EventArgs e)
		{
			try
			{
                // prevent changed event being raised during data load
                if (LoadingFinished == true)
                {
                    ModifiedFlag = true;
                }
			}
			catch(Exception ex) 
			{
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (108007): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);		
			}
		}
        /// <summary>
        /// Switches the dialog to another language. On Yes, the current data is saved,
        /// CurrentLanguageId changes and LoadData refetches the group in that language. On No, the
        /// combo is set back to the current language.
        /// </summary>
        public override void ComboBoxLanguagesSelectedIndexChanged(Object sender, System.EventArgs e)
		{
			try
			{
                if ((CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
                            || (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter))
                {
                    if (LoadingFinished == true
                        && ComboBoxLanguages.SelectedIndex >= 0)
                    {
                        // The combo index is used directly as an index into Languages, so the
                        // combo items must be in the same order as that array.
                        QuaraZo.NetHirePro.WebReferenceNetHire.LanguageElement LE = Languages[ComboBoxLanguages.SelectedIndex];
                        if (LE.Id != CurrentLanguageId)
                        {
                            if (MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageChangeLanguageText, CurrentLogonInfo.GeneralResources.MessageChangeLanguageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The current language is saved first so edits are not lost; the
                                // form then reloads in the new language. If saving fails, the form
                                // closes without changing CurrentLanguageId or running LoadData.
                                if (SaveData() == false)
                                {
                                    this.Close();
                                    return;
                                }
                                CurrentLanguageId = LE.Id;
                                if (LoadData() == false)
                                {
                                    this.Close();
                                }
                            }
                            else
                            {
                                // Setting SelectedIndex back raises this handler again. The entry
                                // then matches CurrentLanguageId, so no second prompt appears.
                                for (int i = 0; i < Languages.Length; i++)
                                {
                                    QuaraZo.NetHirePro.WebReferenceNetHire.LanguageElement TT = Languages[i];
                                    if (TT.Id == CurrentLanguageId)
                                    {
                                        ComboBoxLanguages.SelectedIndex = i;
                                    }
                                }
                            }
                        }
                    }
                }
			}
			catch(Exception ex) 
			{
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (108008): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);		
			}
		}

        private void buttonOk_Click(Object sender, System.EventArgs e)
		{
			try
			{
                // Close is called only when SaveData returns true, so a failed save or failed
                // validation keeps the dialog open once the error message has been shown.
                if (SaveData() == true)
                {
                    this.Close();
                }
				// The cursor is reset whether or not the save succeeded.
				this.Cursor = Cursors.Default;
			}
			catch(Exception ex) 
			{
				this.Cursor = Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (108009): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);		
			}
		}

        /// <summary>
        /// An unmodified form closes at once. After edits: Yes saves through buttonOk_Click and
        /// closes only if the save succeeds, No discards the edits and closes, and Cancel leaves
        /// the dialog open.
        /// </summary>
        private void buttonCancel_Click(Object sender, System.EventArgs e)
		{
			try
			{
                if (ModifiedFlag == true)
                {
                    DialogResult r = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (r == DialogResult.Yes)
                    {
                        this.buttonOk_Click(sender, e);
                    }
                    else if (r == DialogResult.No)
                    {
                        this.Close();
                    }
                }
                else
                {
                    this.Close();
                }
			}
			catch(Exception ex) 
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (108010): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);		
			}
		}

        private void buttonHelp_Click(Object sender, System.EventArgs e)
		{
			try
			{
				// Opens the topic in HelpTopicTitle, which BuildForm sets to "nohelp.html", within
				// HelpNamespace.
				Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
			}
			catch(Exception ex) 
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (108011): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);		
			}
		}

        /// <summary>
        /// Copies the General page controls into myCustomerGroup, validates the title and sends the
        /// object to UpdateCustomerGroup. It returns true only when the service call succeeds, and
        /// shows its own message on every failure.
        /// </summary>
        private bool SaveData()
		{
			try 
			{
                // General
				bool validData = true;
                foreach (Control c in TabControlMain.TabPages[0].Controls)
                {
                    if (c.Name == "textBoxTitle")
                    {
                        // An empty or whitespace-only title is the only check. The loop continues,
                        // so the other fields are still copied into myCustomerGroup, but nothing
                        // is sent. Example: the title "   " trims to length 0, the message names
                        // the title label, and SaveData returns false.
                        if (c.Text.Trim().Length == 0)
                        {
                            validData = false;
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            myCustomerGroup.Title = c.Text.Trim();
                        }
                    }
                    else if (c.Name == "textBoxNumber")
                    {
                        myCustomerGroup.ElementNumber = c.Text.Trim();
                    }
                    else if (c.Name == "textBoxDescription")
                    {
                        myCustomerGroup.Description = c.Text.Trim();
                    }
                    else if (c.Name == "textBoxExternalNumber")
                    {
                        myCustomerGroup.ExternalNumber = c.Text.Trim();
                    }
                    else if (c.Name == "comboBoxHidden")
                    {
                        ComboBox CB = (ComboBox)c;
                        // Index 1 stores true. Index 0, or no selection (-1), stores false.
                        if (CB.SelectedIndex == 1)
                        {
                            myCustomerGroup.HiddenFlag = true;
                        }
                        else
                        {
                            myCustomerGroup.HiddenFlag = false;
                        }
                    }
                }

                // Every save clears ClosedFlag and BlockedFlag and sets ActiveAdmUserId to the
                // logon id, whatever values the service returned on load.
                myCustomerGroup.ClosedFlag = false;
                myCustomerGroup.BlockedFlag = false;
                myCustomerGroup.ActiveAdmUserId = CurrentLogonInfo.LogonId;

                // save
				if (validData)
				{
                    try
                    {
                        // The returned id replaces ElementId. A group first loaded with id 0 gets
                        // its new id here, so a later LoadData, such as after a language switch,
                        // fetches the saved record.
                        this.ElementId = CurrentLogonInfo.WsNh.UpdateCustomerGroup(myCustomerGroup, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);
                        return true;
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        this.Cursor = Cursors.Default;

                        // Uses the same fault detail lookup as LoadData; "Error" and
                        // "SavingToDatabaseException" share the update-failed message. The message
                        // is shown here, so callers only act on the false result.
                        switch (ex.Detail["Message"].InnerText)
                        {
                            case "SystemClosed": MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn": MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                            case "SavingToDatabaseException": MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectCustomerGroupTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default: MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                        return false;
                    }
				}
				else
				{
					return false;
				}
			}
			catch(Exception ex) 
			{
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (108012): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);		
				return false;
			}
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit Dispose, not from a finalizer.
			// The base form then releases its own resources.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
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
            // FormCustomerGroupDetail
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormCustomerGroupDetail";
            this.Load += new System.EventHandler(this.FormCustomerGroupDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
