/*
 * Edits a single CustomerEnsurance record in a two-tab dialog, reading it from and writing it back
 * through the web service in CurrentLogonInfo.WsNh. On load the form checks that the logged-on
 * partner is of type System, builds its controls, and LoadData fills them with the record fetched
 * for ElementId and CurrentLanguageId. The fetched object in myCustomerEnsurance is both the
 * display source and the save target, so SaveData copies control values onto it and sends the
 * whole object back, keeping any field the form does not show. Change handlers set ModifiedFlag
 * only after LoadData has set LoadingFinished, and the Cancel handler uses that flag to decide
 * whether to prompt. Switching language saves first, then reloads the record in the chosen
 * language.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;

using QuaraZo.NetHirePro.Enums.Client;

using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceLogon;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

namespace QuaraZo.NetHirePro.Forms.Admin.Customers.CustomerEnsuranceDetail
{
    /// <summary>
    /// Controls are looked up by name on the first tab page rather than held in fields, so
    /// BuildForm, LoadData, SaveData and TextBoxTextChanged must all use the same name strings.
    /// </summary>
    public class FormCustomerEnsuranceDetail : FormBase
	{
		#region Variables
		
		/// <summary>
		/// Record fetched by LoadData; SaveData writes the control values into this same instance
		/// before passing it to UpdateCustomerEnsurance.
		/// </summary>
		private CustomerEnsurance myCustomerEnsurance;
		/// <summary>
		/// Last text of textBoxValue that parsed as a decimal or was empty; LoadData seeds it from
		/// the loaded Value, and TextBoxTextChanged puts it back when new input fails to parse.
		/// </summary>
		private string myLastValueText = "";
		/// <summary>
		/// Container released in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion
		#region Constructors
		// ---------------------------------------------------------------------
        /// <summary>
        /// Standard Constructor
        /// </summary>
		public FormCustomerEnsuranceDetail()
		{
			// Wires the OK, Cancel and Help buttons and the Load event to the handlers below.
			InitializeComponent();			
		}
		#endregion
		#region Basic Window Handling
        // ---------------------------------------------------------------------
        /// <summary>
        /// Is called when the form is loaded. The data of the currently selected element is loaded into the user interface
        /// </summary>
        /// <param name="sender">Object that sends the event</param>
        /// <param name="e">Parameter with event arguments</param>
		private void FormCustomerEnsuranceDetail_Load(object sender, System.EventArgs e)
		{
			// The catch below restores layout, visibility and cursor before reporting, since an
			// exception may arrive after the form has been hidden.
			try	
			{
				SetResources();
				
				// Only System partners may open the dialog; any other partner type sees the
				// no-rights message and the form closes.
				if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System)
				{
				    // Layout stays suspended and the form hidden while controls are built and
				    // filled; LoadData undoes both once the data is shown, and the catch blocks
				    // undo them on error.
				    this.Cursor = Cursors.WaitCursor;    
				    this.SuspendLayout();
       				this.Visible = false;
				
				    BuildForm();
				    UpdateForm();

					// Must be set before LoadData, which requests the record in this language.
					CurrentLanguageId = CurrentLogonInfo.Language.ElementId;

					// LoadData has already shown its own message on failure, so the form only
					// resets the cursor and closes.
					if (LoadData() == false)
					{
						this.Cursor = Cursors.Default;
						Close();
					}
				}
				else
				{
					this.Cursor = Cursors.Default;
					MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
					Close();					
				}
			}
				
			catch (System.Exception Error)
			{
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (106001): '" + Error.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
        #endregion
        #region Form Handling
        // ---------------------------------------------------------------------
        /// <summary>
        /// Is used to build the form depending on the selected action and prepares it for operation
        /// </summary>
        private void BuildForm() 
		{
			int curGroupBoxNumber = 0;
			int curHorizontalPos = 0;
			
			try
			{
				Size = new Size(520,460);
				
				Text = LocalResourceManager.GetString("DialogTitle");
				
				curHorizontalPos = 0;

				// Define Header
				LabelHeader.Text = "";

				ShowLanguagesFlag = true;
                ShowHelpButtonFlag = true;
                // The same topic is set as the help provider keyword and passed to Help.ShowHelp
                // by buttonHelp_Click, so both paths open one topic.
                HelpTopicTitle = "maintenance-insurancerate.htm";
                HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);

				// Tabs
				TabControlMain.TabPages.Clear();
				// Page 0 holds the edit fields and page 1 the history view; curGroupBoxNumber
				// below follows the same numbering.
				TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
				TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

				// The fields added below end up on TabPages[0], where LoadData and SaveData look
				// them up by these names.
				curGroupBoxNumber = 0;
				curHorizontalPos = 0;
				curVerticalPos = 0;
								
				// Control names such as "textBoxTitle" must match the strings LoadData, SaveData
				// and TextBoxTextChanged compare against.
				AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, curGroupBoxNumber, curHorizontalPos, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelDescription", LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", 256, 116, 0, true, true, curGroupBoxNumber, curHorizontalPos, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelValueCaption", LocalResourceManager.GetString("LabelValue"), "textBoxValue", "", 256, 0, 50, false, true, curGroupBoxNumber, curHorizontalPos, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelExternalNumber", LocalResourceManager.GetString("LabelExternalNumber"), "textBoxExternalNumber", "", 256, 0, 50, false, true, curGroupBoxNumber, curHorizontalPos, true);
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", 256, 0, 0, false, true, curGroupBoxNumber, curHorizontalPos, true);

				// Switches to index 1, the history tab, for the history control.
				curGroupBoxNumber = 1;
				curHorizontalPos = 0;
				curVerticalPos = 0;

				HistoryControl.Name = "userControlHistory1";
				HistoryControl.Location = new Point(6, 16);
				HistoryControl.Size = new Size(384, 232);
				// The post-increment hands the history control the next tab order number and
				// advances the shared counter.
				HistoryControl.TabIndex = TabIndexCounter++;
				HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;

				TabControlMain.TabPages[curGroupBoxNumber].Controls.Add(HistoryControl);

				// The combo box is not held in a field, so it is found by name among the first
				// page's controls.
				foreach (System.Windows.Forms.Control myControl in TabControlMain.TabPages[0].Controls) 
				{
					if (myControl.Name == "comboBoxHidden")
					{
                        System.Windows.Forms.ComboBox myComboBoxHidden = (System.Windows.Forms.ComboBox)myControl;
						// Adding "No" before "Yes" makes index 0 mean not hidden and index 1
						// hidden, the mapping LoadData and SaveData use for HiddenFlag.
						myComboBoxHidden.Items.Clear();
						myComboBoxHidden.Items.Add(LocalResourceManager.GetString("comboBoxHiddenNo"));
						myComboBoxHidden.Items.Add(LocalResourceManager.GetString("comboBoxHiddenYes"));
						myComboBoxHidden.SelectedIndex = 0;
					}
				}
			}
			
			catch (System.Exception Error)
			{
				// BuildForm reports its own errors and returns normally, so the Load handler still
				// goes on to LoadData.
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (106002): '" + Error.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		// ---------------------------------------------------------------------
        /// <summary>
        /// Loads the data from the database into the user interface
        /// </summary>
        /// <returns>true if loading from database was successful, false if loading from database was not successful</returns>
		private bool LoadData()
		{
			Boolean Result;
			
			try
			{
				Result = true;

				try
				{
					// Fetches the record for ElementId in CurrentLanguageId. SOAP faults from this
					// call go to the inner catch; any other exception reaches the outer catch with
					// code 106003.
					myCustomerEnsurance = CurrentLogonInfo.WsNh.GetCustomerEnsurance(ElementId, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);
					// Number and title are copied into the base properties only for a positive
					// ElementId; otherwise they are left as they are.
					if (ElementId > 0)
					{
						ElementNumber = myCustomerEnsurance.ElementNumber;
                        ElementTitle = myCustomerEnsurance.Title;
					}

					// Contents -------------------------
					
					int curTabPageNumber = 0;

					// Only the first tab page is scanned; controls whose names match no branch,
					// such as the labels, are skipped.
					foreach (System.Windows.Forms.Control myControl in TabControlMain.TabPages[curTabPageNumber].Controls) 
					{
                        if (myControl.Name == "textBoxTitle")
                        {
                            myControl.Text = myCustomerEnsurance.Title;
                        }
                        else if (myControl.Name == "textBoxDescription")
                        {
                            // Converts line feeds to CR LF so the text box shows the breaks; for
                            // example "A\nB" becomes "A\r\nB". SaveData writes the text back with
                            // only Trim applied.
                            myControl.Text = myCustomerEnsurance.Description.Replace("\n", "\r\n"); ;
                        }
                        else if (myControl.Name == "textBoxValue")
                        {
                            // The value is shown with decimal ToString in the current culture, the
                            // same culture Decimal.Parse uses in TextBoxTextChanged, so the loaded
                            // text passes that check.
                            myControl.Text = myCustomerEnsurance.Value.ToString();
                            // Seeds the restore value, so the first invalid edit falls back to the
                            // loaded value.
                            myLastValueText = myControl.Text;
                        }
                        else if (myControl.Name == "textBoxExternalNumber")
                        {
                            myControl.Text = myCustomerEnsurance.ExternalNumber;
                        }
                        else if (myControl.Name == "comboBoxHidden")
                        {
                            System.Windows.Forms.ComboBox myComboBoxHidden = (System.Windows.Forms.ComboBox)myControl;
                            // HiddenFlag true selects item 1, the second item added by BuildForm.
                            if (myCustomerEnsurance.HiddenFlag)
                            {
                                myComboBoxHidden.SelectedIndex = 1;
                            }
                            else
                            {
                                myComboBoxHidden.SelectedIndex = 0;
                            }
                        }
                    }

					HistoryControl.CreatedBy = myCustomerEnsurance.CreatedByString;
					HistoryControl.CreatedTimeStamp = myCustomerEnsurance.CreatedString;
					HistoryControl.LastModifiedBy = myCustomerEnsurance.LastModifiedByString;
					HistoryControl.LastModifiedTimeStamp = myCustomerEnsurance.LastModifiedString;

					// Partner types other than System and FranchiseGiver cannot switch language;
					// the language handler checks the same two types.
					if (CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.System
						&& CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.FranchiseGiver)
					{
						ComboBoxLanguages.Enabled = false;
					}
					// Selects the entry whose Id matches; there is no break, so with duplicate ids
					// the last match wins, and with no match the selection is left unchanged.
					if (Languages != null)
					{
						for (int i=0; i<Languages.Length; i++)
						{
							LanguageElement myLanguageElement = Languages[i];
							if (myLanguageElement.Id == CurrentLanguageId)
							{
								// Setting SelectedIndex raises the language handler; on first load
								// LoadingFinished is still false there, and on a reload the id
								// equals CurrentLanguageId, so in both cases it does nothing.
								ComboBoxLanguages.SelectedIndex = i;
							}
						}
					}

					// From here on the change handlers treat edits as user changes and set
					// ModifiedFlag.
					LoadingFinished = true;
					// Ends the suspended, hidden state begun in the Load handler.
					this.ResumeLayout(false);
					this.Visible = true;
					this.Cursor = Cursors.Default;

					// Focuses the control at index 1 of the first tab page, whose order comes from
					// the AddControlToForm calls in BuildForm.
					TabControlMain.TabPages[0].Controls[1].Focus();
					
					Result = true;
				}
				
				catch (System.Web.Services.Protocols.SoapException Error)
				{
                    this.ResumeLayout(false);
                    this.Visible = true;
                    this.Cursor = Cursors.Default;
					// The fault's Detail element carries a Message child whose text selects the
					// message shown; any unrecognised text gets the unknown-error message.
					// ObjectLocked is shown as information rather than as an error.
					switch (Error.Detail["Message"].InnerText)
		            {
		                case "SystemClosed":
				            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				            break;
		                case "NotLoggedOn":
				            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				            break;
		                case "ObjectLocked":
				            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
				            break;
		                case "Error":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectCustomerEnsuranceTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				            break;
		                default:
				            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				            break;
		            }
		            // A false result makes the caller close the form.
		            Result = false;
				}
			}
			
			catch (System.Exception Error)
			{
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (106003): '" + Error.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Result = false;
			}
			
			return Result;
		}
        #endregion
        #region Control Event Handlers
        // ---------------------------------------------------------------------
        /// <summary>
        /// Is called when a button on the form is clicked and marks the form as modified
        /// </summary>
        /// <param name="sender">Object that sends the event</param>
        /// <param name="e">Parameter with event arguments</param>
        public override void ButtonClick(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Any button click marks the form as modified, without the LoadingFinished check
                // the other handlers use.
                ModifiedFlag = true;

                System.Windows.Forms.Button myControl = sender as System.Windows.Forms.Button;

                // The switch has only a default branch, so every button is handled alike.
                switch (myControl.Name)
                {
                    default:
                        break;
                }
            }

            catch (System.Exception Error)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (106004): '" + Error.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ---------------------------------------------------------------------
        /// <summary>
        /// Is called due to a change of the text value of a control on the form and marks the form as modified
        /// </summary>
        /// <param name="sender">Object that sends the event</param>
        /// <param name="e">Parameter with event arguments</param>
		public override void TextBoxTextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Ignores text set by LoadData before loading finishes, so filling the form does
				// not count as a change.
				if (LoadingFinished == true)
                {
                    System.Windows.Forms.TextBox myControl = sender as System.Windows.Forms.TextBox;
					
					switch (myControl.Name)
					{
						case "textBoxValue":
							ModifiedFlag = true;
							// Empty text skips the parse and becomes the new restore value.
							if (myControl.Text.Length > 0)
							{
								try
								{
									// Parses with the current culture; the result is discarded and
									// serves only as a check.
									Decimal.Parse(myControl.Text);
								}
								catch (System.Exception)
								{
									// When the text no longer parses, the last text that parsed is
									// restored, for example "1a2" becomes "12". Setting Text raises
									// this handler again, which checks the restored text.
									myControl.Text = myLastValueText;
									MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
									myControl.Focus();
								}
							}
							// Runs for valid text and again after a restore, where the nested call
							// has already checked the restored text, so this field ends up holding
							// the restored text.
							myLastValueText = myControl.Text;
							break;
						default:
							ModifiedFlag = true;
							break;
					}
				}
			}
			
			catch (System.Exception Error)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (106005): '" + Error.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
        // ---------------------------------------------------------------------
        /// <summary>
        /// Is called due to a change of the selected item of a combo box on the form and marks the form as modified
        /// </summary>
        /// <param name="sender">Object that sends the event</param>
        /// <param name="e">Parameter with event arguments</param>
		public override void ComboBoxSelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Same loading guard as the text handler; after loading, a change to
				// comboBoxHidden, or any other combo routed here, marks the form modified.
				if (LoadingFinished == true)
                {
                    System.Windows.Forms.ComboBox myControl = sender as System.Windows.Forms.ComboBox;

					switch (myControl.Name)
					{
						default:
							break;
					}

					ModifiedFlag = true;
				}
			}
			
			catch (System.Exception Error)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (106006): '" + Error.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        // ---------------------------------------------------------------------
        /// <summary>
        /// Is called due to a change of the checked status of a check box on the form and marks the form as modified
        /// </summary>
        /// <param name="sender">Object that sends the event</param>
        /// <param name="e">Parameter with event arguments</param>
		public override void CheckBoxCheckedChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (LoadingFinished == true)
                {
					ModifiedFlag = true;
				}
			}
			
			catch (System.Exception Error)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (106007): '" + Error.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region Language Handling
		// ---------------------------------------------------------------------
        /// <summary>
        /// Is called when the language combo box is changed
        /// </summary>
        /// <param name="sender">Object that sends the event</param>
        /// <param name="e">Parameter with event arguments</param>
		public override void ComboBoxLanguagesSelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Only System and FranchiseGiver partners may switch language; for others the
				// handler does nothing.
				if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System || CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver)
				{
					// A SelectedIndex of -1, meaning no selection, and selections made during
					// loading are ignored.
					if ((LoadingFinished == true) && (ComboBoxLanguages.SelectedIndex >= 0))
					{
						LanguageElement myLanguageElement = Languages[ComboBoxLanguages.SelectedIndex];
						// Choosing the language already shown does nothing, which also stops the
						// reset loop below from prompting again.
						if (myLanguageElement.Id != CurrentLanguageId)
						{
							if (MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageChangeLanguageText, CurrentLogonInfo.GeneralResources.MessageChangeLanguageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{

								// Saves the edits in the current language before switching; if
								// validation or the service call fails, the form closes.
								if (SaveData() == false)
								{
									Close();
									return;
								}

								// The new language is set before LoadData so that the record is
								// fetched in it, and the reload overwrites every control.
								CurrentLanguageId = myLanguageElement.Id;
								if (LoadData() == false)
								{
									Close();
								}
							}
							else
							{
								// The user declined, so the entry for the current language is
								// reselected; the handler call this raises sees the same id and
								// returns.
								for (int i=0; i<Languages.Length; i++)
								{
									LanguageElement myLanguageElement2 = Languages[i];
									if (myLanguageElement2.Id == CurrentLanguageId)
									{
										ComboBoxLanguages.SelectedIndex = i;
									}
								}
							}
						}
					}
				}
			}
			
			catch (System.Exception Error)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (106008): '" + Error.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region Button Handling
        // ---------------------------------------------------------------------
        /// <summary>
        /// Ok button is pressed. Sve data and close form. If save fails due to an error the form remains opened
        /// </summary>
        /// <param name="sender">Object that sends the event</param>
        /// <param name="e">Parameter with event arguments</param>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				// On failure SaveData has already shown its message, and the form stays open for
				// correction.
				if (SaveData())
				{
					Close();
				}
				this.Cursor = Cursors.Default;
			}
			
			catch (System.Exception Error)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (106009): '" + Error.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
        // ---------------------------------------------------------------------
        /// <summary>
        /// Cancel button is presssed. Close form. If the form was changed the user will be shown a message and can decide what to do
        /// </summary>
        /// <param name="sender">Object that sends the event</param>
        /// <param name="e">Parameter with event arguments</param>
        private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// An unmodified form closes without asking.
				if (ModifiedFlag)
				{
					DialogResult myResult = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);				
					if (myResult == DialogResult.Yes)
					{
						// Yes saves through the OK path, which closes only if the save succeeds;
						// No discards the edits and closes; Cancel leaves the dialog open.
						buttonOk_Click(sender,e);
					}
					else if (myResult == DialogResult.No)
					{
						Close();
					}
				}
				else
				{
					Close();
				}
			}
			
			catch (System.Exception Error)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (106010): '" + Error.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        // ---------------------------------------------------------------------
        /// <summary>
        /// Help button is pressed. Load Help-file and show it
        /// </summary>
        /// <param name="sender">Object that sends the event</param>
        /// <param name="e">Parameter with event arguments</param>
        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Opens the topic set in BuildForm from the base form's HelpNamespace.
                System.Windows.Forms.Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
            }

            catch (System.Exception Error)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (106011): '" + Error.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Data Handling
        // ---------------------------------------------------------------------
        /// <summary>
        /// Save data from the user interface in the database or update the data
        /// </summary>
        /// <returns>true id saving to database was successful, false if saving to database was not successful</returns>
		private bool SaveData()
		{
			bool Result;

			try
			{
				Result = true;

                // Every named control on the first tab page is copied onto myCustomerEnsurance;
                // the loop runs to the end even after a failed title check, so the other fields
                // are still copied.
                foreach (System.Windows.Forms.Control myControl in TabControlMain.TabPages[0].Controls)
                {
                    switch (myControl.Name)
                    {
                        case "textBoxTitle":
                            // The title needs non-whitespace text; for example "  " fails, the
                            // message names the Title label, and the service is not called.
                            if (myControl.Text.Trim().Length == 0)
                            {
                                Result = false;
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                myCustomerEnsurance.Title = myControl.Text.Trim();
                            }
                            break;
                        case "textBoxDescription":
                            myCustomerEnsurance.Description = myControl.Text.Trim();
                            break;
                        case "textBoxValue":
                            // Convert.ToDecimal uses the current culture; text it cannot convert
                            // throws into the outer catch, which reports code 106012 and returns
                            // false.
                            myCustomerEnsurance.Value = System.Convert.ToDecimal(myControl.Text.Trim());
                            break;
                        case "textBoxExternalNumber":
                            myCustomerEnsurance.ExternalNumber = myControl.Text.Trim();
                            break;
                        case "comboBoxHidden":
                            System.Windows.Forms.ComboBox myComboBoxHidden = (System.Windows.Forms.ComboBox)myControl;
                            if (myComboBoxHidden.SelectedIndex == 1)
                            {
                                myCustomerEnsurance.HiddenFlag = true;
                            }
                            else
                            {
                                myCustomerEnsurance.HiddenFlag = false;
                            }
                            break;
                        default:
                            break;
                    }
                }

				// Every save clears ClosedFlag and BlockedFlag, whatever values were loaded.
				myCustomerEnsurance.ClosedFlag = false;
				myCustomerEnsurance.BlockedFlag = false;

				// Puts the logged-on user's id on the object that is sent.
				myCustomerEnsurance.ActiveAdmUserId = CurrentLogonInfo.LogonId;

				if (Result)
				{
					// Create new element in/update database
					try 
					{
						// The returned id replaces ElementId, so a later LoadData, such as the one
						// after a language switch, fetches the stored record.
						ElementId = CurrentLogonInfo.WsNh.UpdateCustomerEnsurance(myCustomerEnsurance, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);
					}

					
					catch (System.Web.Services.Protocols.SoapException Error)
					{
						this.Cursor = Cursors.Default;
						// Maps faults as LoadData does, except that "Error" and
						// "SavingToDatabaseException" share the update-failure message and there
						// is no ObjectLocked case.
						switch (Error.Detail["Message"].InnerText)
						{
							case "SystemClosed":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "Error":
							case "SavingToDatabaseException":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectCustomerEnsuranceTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							default:
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
						Result = false;
					}
				}
				else
				{
					// Validation failed, so the service is not called and the result stays false.
					Result = false;
				}
			}
			
			catch (System.Exception Error)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (106012): '" + Error.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Result = false;
			}

			return Result;
		}
		#endregion
		#region Dispose
		// ---------------------------------------------------------------------
        /// <summary>
        /// Clean up any resources being used and dispose open classes
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose and not from a finalizer; the
			// base class then disposes the rest.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
        #region Windows Form Designer generated code
        // ---------------------------------------------------------------------
        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            //
            // buttonOk
            //
            this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
            //
            // buttonCancel
            //
            this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            //
            // buttonHelp
            //
            this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            //
            // FormCustomerEnsuranceDetail
            //
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormCustomerEnsuranceDetail";
            this.Load += new System.EventHandler(this.FormCustomerEnsuranceDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
