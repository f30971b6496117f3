/*
 * Shows a dialog for viewing and editing one tax code record, which it fetches from and saves back
 * to the web service reached through CurrentLogonInfo.WsNh. On load the form checks that the
 * logged-on partner is of the System type and builds a General tab with title, value and external
 * number text boxes plus a History tab. LoadData then fetches the record for ElementId in
 * CurrentLanguageId into myTaxCode and fills the boxes. The change handlers set ModifiedFlag only
 * once LoadingFinished is true, and the value box is held to text that parses as a decimal.
 * SaveData validates the boxes, copies them into the same myTaxCode and sends it back; OK, Cancel
 * and a language switch all save through it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;

using QuaraZo.NetHirePro;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceLogon;

namespace QuaraZo.NetHirePro.Forms.Admin.General.TaxCodeDetail
{
	/// <summary>
	/// Each handler's general error message carries its own number (174001 to 174012), so a
	/// reported message shows which method caught the exception.
	/// </summary>
	public class FormTaxCodeDetail : FormBase
	{
        // Local Member Variables
        private WebReferenceNetHire.TaxCode myTaxCode;
        /// <summary>
        /// Holds the most recent value box text that parsed as a decimal, or an empty string; the
        /// value handler puts this text back when new input fails to parse.
        /// </summary>
        private string myLastValueText = "";


		//Designer 
		private System.ComponentModel.IContainer components = null;	//Always needed for the Designer!!!

		/// <summary>Default constructor</summary>
        public FormTaxCodeDetail (): base ()
		{
			// Only the OK, Cancel and Help clicks and the Load event are wired here; the tab pages
			// and text boxes are created later by BuildForm during Load.
			InitializeComponent();
		}//end of default constructor()

		//General Events
		private void FormTaxCodeDetail_Load (object sender, System.EventArgs e)
		{
			try
			{
                // Resources are set before anything else so that LocalResourceManager and the
                // general resource texts are ready for BuildForm and for any error message below.
                SetResources();

                // Only a System business partner may open this dialog; any other type gets the
                // no-rights message and the form closes without building or loading anything.
                if (this.CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System)
                {
                    //Change cursor. Build form
                    this.Cursor = Cursors.WaitCursor;

                    // Layout stays suspended and the form hidden while controls are built and
                    // filled; LoadData resumes layout and shows the form on every exit path, and
                    // the catch below does the same if an exception escapes first.
                    this.SuspendLayout();
                    this.Visible = false;

                    //BuildForm (initialize)
                    this.BuildForm();

                    //Update form
                    this.UpdateForm();
                    // CurrentLanguageId must be set before LoadData, which passes it to GetTaxCode
                    // and uses it to select the entry in the language combo box.
                    this.CurrentLanguageId = this.CurrentLogonInfo.Language.ElementId;

                    //Load data
                    if (!this.LoadData())
                    {
                        //Restore cursor
                        this.Cursor = Cursors.Default;

                        //Close
                        this.Close();
                    }//end if
                }
                else
                {
                    //Not Allowed!
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, this.CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    //Close
                    this.Close();
                }//end if	
			}//end try
			catch (Exception exc)
			{
                // Undoes the SuspendLayout and hidden state from above so the form is usable after
                // the error message.
                this.ResumeLayout(false);
                this.Visible = true;
                
                this.Cursor = Cursors.Default;
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (174001): '" + exc.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}//end catch
		}//end of FormTaxCodeDetail_Load


		//Events general
		/// <summary>Build the form</summary>
		private void BuildForm()
		{
			try
			{
                // The form size is set here at runtime and replaces the designer's ClientSize.
                this.Size = new Size(520, 460);

				this.Text = LocalResourceManager.GetString("DialogTitle");

				// These two indices are passed to AddControlToForm for every control; after the
				// first page they are reused, and iTabPageGeneralIndex becomes the index of the
				// History page.
				int iTabPageGeneralIndex = 0;
				int iTabPageHistoryIndex = 0;

                this.LabelHeader.Text = "";
                // ShowLanguagesFlag makes the language combo box available; its selection is set
                // in LoadData and handled in ComboBoxLanguagesSelectedIndexChanged.
                this.ShowLanguagesFlag = true;

                this.ShowHelpButtonFlag = true;
                // The same topic name is used by the help provider here and by buttonHelp_Click.
                this.HelpTopicTitle = "nohelp.html";
                this.HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                this.HelpProvider1.SetHelpKeyword(this, this.HelpTopicTitle);

                //Initialize the tab pages
                this.TabControlMain.TabPages.Clear();

                // Page 0 is General and page 1 is History; LoadData and SaveData look up the text
                // boxes by name on page 0, so the General controls must stay on the first page.
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

				//TabPage General
				iTabPageGeneralIndex = 0;
                iTabPageHistoryIndex = 0;
				// Resetting the vertical position before each page makes its controls start at the
				// top of that page.
				this.curVerticalPos = 0;
                // The control names given here (textBoxTitle, textBoxValue, textBoxExternalNumber)
                // are the keys that LoadData, SaveData and TextBoxTextChanged match on, so a
                // rename has to be made in all of them.
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, iTabPageGeneralIndex, iTabPageHistoryIndex, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelValueCaption", LocalResourceManager.GetString("LabelValue"), "textBoxValue", "", 256, 0, 50, false, true, iTabPageGeneralIndex, iTabPageHistoryIndex, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelExternalNumber", LocalResourceManager.GetString("LabelExternalNumber"), "textBoxExternalNumber", "", 256, 0, 50, false, true, iTabPageGeneralIndex, iTabPageHistoryIndex, true);

				//TabPage History
				iTabPageGeneralIndex = 1;
                // From here iTabPageGeneralIndex is 1, so the control added below goes onto the
                // History page.
                iTabPageHistoryIndex = 0;
				this.curVerticalPos = 0;

				this.HistoryControl.Name = "userControlHistory1";
				this.HistoryControl.Location = new System.Drawing.Point(6, 16);
				this.HistoryControl.Size = new System.Drawing.Size(384, 232);
				// Takes the next value of the shared counter, so the history control follows the
				// text boxes in tab order.
				this.HistoryControl.TabIndex = this.TabIndexCounter++;
                // The history control gets the general resources so it can show its own captions.
                HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
				this.TabControlMain.TabPages[iTabPageGeneralIndex].Controls.Add(this.HistoryControl);

			}//end try
			catch (Exception e)
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (174002): '" + e.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}//end catch
		}//end of BuildForm


		/// <summary>
		/// Fetches the tax code, fills the General boxes and the History control, selects the
		/// current language, then marks loading finished, resumes layout and shows the form; it
		/// returns true on success and false after any error message, and both callers close the
		/// form on false.
		/// </summary>
		private bool LoadData()
		{
            int iLanguagesSelectedIndex;

            WebReferenceNetHire.LanguageElement currentLanguage;

			try
			{
				//Get data
				iLanguagesSelectedIndex = 0;

                // The inner try handles service faults by their message text; anything else,
                // including a fault that has no Message detail element, falls to the outer catch
                // with code 174003.
                try
                {
                    // The service returns the whole record for ElementId in the requested
                    // language, and this object is kept in myTaxCode so SaveData later changes and
                    // sends the same instance.
                    this.myTaxCode = this.CurrentLogonInfo.WsNh.GetTaxCode(this.ElementId, this.CurrentLanguageId, this.CurrentLogonInfo.UniqueHandle);

                    // Number and title are copied to the form's element fields only for a positive
                    // ElementId; otherwise the text boxes are still filled from what GetTaxCode
                    // returned.
                    if (this.ElementId > 0)
                    {
                        this.ElementNumber = this.myTaxCode.ElementNumber;
                        this.ElementTitle = this.myTaxCode.Title;
                    }

                    // The variable holds 0 here and is used as a tab page index, so the loop scans
                    // the controls of the General page.
                    iLanguagesSelectedIndex = 0;
                    foreach (Control ctrl in this.TabControlMain.TabPages[iLanguagesSelectedIndex].Controls)
                    {
                        if (ctrl.Name == "textBoxTitle")
                        {
                            ctrl.Text = this.myTaxCode.Title;
                        }//end if
                        else if (ctrl.Name == "textBoxValue")
                        {
                            // Rounding keeps two decimals with the default to-even midpoint rule,
                            // for example 19.456 becomes 19.46 and 2.345 becomes 2.34; the shown
                            // text is also stored as the last valid value text.
                            ctrl.Text = decimal.Round(myTaxCode.Value, 2).ToString();
                            this.myLastValueText = ctrl.Text;
                        }//end if
                        else if (ctrl.Name == "textBoxExternalNumber")
                        {
                            ctrl.Text = this.myTaxCode.ExternalNumber;
                        }//end if
                    }//end foreach

                    //Fill History
                    this.HistoryControl.CreatedBy = this.myTaxCode.CreatedByString;
                    this.HistoryControl.CreatedTimeStamp = this.myTaxCode.CreatedString;
                    this.HistoryControl.LastModifiedBy = this.myTaxCode.LastModifiedByString;
                    this.HistoryControl.LastModifiedTimeStamp = this.myTaxCode.LastModifiedString;

                    //Language control
                    if (this.CurrentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.System)
                    {
                        this.ComboBoxLanguages.Enabled = false;
                    }//end if

                    // Chooses the combo box entry whose Id matches CurrentLanguageId; if no entry
                    // matches, the selection is left as it was.
                    if (this.Languages != null)
                    {
                        for (int i = 0; i < this.Languages.Length; i++)
                        {
                            currentLanguage = this.Languages[i];
                            if (currentLanguage.Id == this.CurrentLanguageId)
                            {
                                this.ComboBoxLanguages.SelectedIndex = i;
                            }//end if
                        }//end for
                    }//end if

                    // LoadingFinished is set only after every box is filled, so the text
                    // assignments above do not set ModifiedFlag during the first load; nothing in
                    // this file sets it back to false, so a reload after a language switch does
                    // pass the change handlers' guard.
                    this.LoadingFinished = true;

                    this.ResumeLayout(false);
                    this.Visible = true;

                    //Restore cursor
                    this.Cursor = Cursors.Default;

                    //Give focus to first control
                    this.TabControlMain.TabPages[0].Controls[1].Focus();

                    return true;
                }//end try
                catch (SoapException soapExc)
                {
                    this.ResumeLayout(false);
                    this.Visible = true;
                    //Restore cursor
                    this.Cursor = Cursors.Default;

                    // The service reports its error kind in the Message element of the SOAP fault
                    // detail; each known kind has its own localized message, and any other text
                    // gets the unknown error message.
                    switch (soapExc.Detail["Message"].InnerText)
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
                            MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectTaxCodeTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorGetText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        default:
                            MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }//end switch emergency close

                    //-----------------------------
                    //Always close
                    return false;
                }//end catch
			}//end try
			catch (Exception e)
			{
                this.ResumeLayout(false);
                this.Visible = true;

				//Restore cursor
				this.Cursor = Cursors.Default;

                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (174003): '" + e.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
			}//end catch
		}//end of LoadData()


		//Events Controls		
		public override void ButtonClick(object sender, System.EventArgs e)
		{
			// ModifiedFlag is set before the cast, so any click routed here marks the form
			// modified; a sender that is not a Button makes b null and the name lookup throws into
			// the catch below.
			try
			{
				// Set modified flag
                this.ModifiedFlag = true;

				//Cast properly
				System.Windows.Forms.Button b = sender as System.Windows.Forms.Button;

				//Give name and Tag a meaningful id
				string sButtonName = b.Name;
			}//end try
			catch (Exception exc)
			{
                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (174004): '" + exc.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}//end catch
        }//end of ButtonClick()

      /// <summary>
      /// Text box changes mark the form modified once loading is finished, and the value box
      /// additionally rejects text that does not parse as a decimal.
      /// </summary>
      public override void TextBoxTextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.LoadingFinished)
                {
                    //Cast properly
                    TextBox textBox;

                    textBox = sender as System.Windows.Forms.TextBox;

                    //Give name and Tag a meaningful id
                    string sTextboxName = textBox.Name;

                    // Only the value box needs parsing; every other text box just sets
                    // ModifiedFlag.
                    switch (sTextboxName)
                    {
                        case "textBoxValue":
                            // Set modified flag
                            this.ModifiedFlag = true;

                            //Check decimal
                            if (textBox.Text.Length > 0)
                            {
                                try
                                {
                                    // Parsing uses the current culture, the same as the ToString
                                    // in LoadData and the Convert.ToDecimal in SaveData, so text
                                    // shown by the form parses back the same way.
                                    decimal.Parse(textBox.Text);
                                }//end try
                                catch (Exception)
                                {
                                    // This restores the last text that parsed, wherever the bad
                                    // character was typed. Setting Text fires this handler again,
                                    // so the restored text is checked in turn.
                                    textBox.Text = this.myLastValueText;
                                    // For example, with 12.5 stored, typing 12.5x fails to parse,
                                    // the box goes back to 12.5, and then this message is shown.
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                    //Finally set focus to control
                                    textBox.Focus();	
                                }//end catch
                            }//end if                     
                            // Empty text skips parsing and is stored as the last value, so
                            // clearing the box is allowed while typing; SaveData only converts it
                            // later.
                            this.myLastValueText = textBox.Text;
                            break;
                        default:
                            // Set modified flag
                            this.ModifiedFlag = true;
                            break;
                    }//end switch
                }//end if
            }//end try
            catch (Exception exc)
            {
                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (174005): '" + exc.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//end catch
        }//end of TextBoxTextChanged()

        /// <summary>ComboBox SelectedIndexChanged Event</summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        public override void ComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The combo box cast only reads the name; a change after loading simply marks the form
            // modified.
            try
            {
                //Do not do this while form is loading
                if (this.LoadingFinished == true)
                {
                    System.Windows.Forms.ComboBox cb = sender as System.Windows.Forms.ComboBox;
                    string sComboBoxName = cb.Name;

                    //Set modified flag
                    this.ModifiedFlag = true;
                }//end if
            }//end try
            catch (Exception exc)
            {
                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (174006): '" + exc.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//end try
		}//end of ComboBoxSelectedIndexChanged()


		/// <summary>
		/// Check box changes only mark the form modified, and only after loading has finished.
		/// </summary>
		public override void CheckBoxCheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				//Do not do this while form is loading or returning from details window
				if (this.LoadingFinished)
				{
					// Set modified flag
                    this.ModifiedFlag = true;
				}//end if
			}//end try
			catch (Exception exc)
			{
                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (174007): '" + exc.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}//end catch
		}//end of CheckBoxCheckedChanged()


        /// <summary>
        /// Switching language saves the record in the old language first and then reloads it in the
        /// new one, after the user confirms; declining puts the combo box back on the current
        /// language.
        /// </summary>
        public override void ComboBoxLanguagesSelectedIndexChanged(object sender, System.EventArgs e)
        {
            WebReferenceNetHire.LanguageElement newLanguage;

            try
            {
                //Check if it is allowed (just a system business partner)
                if (this.CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System)
                {
                    //Load selected data, but not during form load or loading custom fields
                    if ((this.LoadingFinished) && (ComboBoxLanguages.SelectedIndex >= 0))
                    {
                        // The combo box index is used directly as an index into Languages, so the
                        // combo box entries must be in the same order as that array.
                        newLanguage = this.Languages[this.ComboBoxLanguages.SelectedIndex];
                        if (newLanguage.Id != this.CurrentLanguageId)
                        {
                            // Each selection change that lands on a different language asks the
                            // user first, so a language switch never discards edits without a
                            // question.
                            if (MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageChangeLanguageText, this.CurrentLogonInfo.GeneralResources.MessageChangeLanguageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                //Save old language first
                                if (this.SaveData() == false)
                                {
                                    //Close
                                    this.Close();
                                    // A failed save shows its own message and then closes the form
                                    // here, including when the failure is an empty title.
                                    return;
                                }//end if

                                //Change language
                                this.CurrentLanguageId = newLanguage.Id;
                                // SaveData has set ElementId to the value UpdateTaxCode returned,
                                // so this reload fetches the saved record in the newly chosen
                                // language.
                                if (this.LoadData() == false)
                                {
                                    //Close
                                    this.Close();
                                }//end if
                            }//end if
                            else
                            {
                                //Restore old value of language list
                                for (int i = 0; i < this.Languages.Length; i++)
                                {
                                    newLanguage = this.Languages[i];
                                    if (newLanguage.Id == this.CurrentLanguageId)
                                    {
                                        // Setting SelectedIndex raises this handler again; the
                                        // selected Id now equals CurrentLanguageId, so that second
                                        // call neither asks nor reloads.
                                        this.ComboBoxLanguages.SelectedIndex = i;
                                    }//end if
                                }//end for

                            }//end if
                        }//end if
                    }//end if
                }//end if
            }//end try
            catch (Exception exc)
            {
                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (174008): '" + exc.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//end catch
        }//end of ComboBoxLanguagesSelectedIndexChanged()


		/// <summary>
		/// Also called from buttonCancel_Click when the user chooses to save changes before
		/// leaving.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			try
			{
                // After a successful save the form closes here. After a failed save the dialog
                // stays open so the entries can be corrected.
                if (this.SaveData())
                {
                    // On success Close is called here and again below, after the cursor is
                    // restored.
                    this.Close();
                }//end if           
                else
                {
                    //Restore cursor
                    this.Cursor = Cursors.Default;
                    // The return skips the closing steps below, so the dialog stays open after a
                    // failed save.
                    return;
                }//end if

				//Restore cursor
				this.Cursor = Cursors.Default;

				//Close form
				this.Close();
			}//end try
			catch (Exception exc)
			{
				//Restore cursor
				this.Cursor = Cursors.Default;

                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (174009): '" + exc.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}//end catch
		}//end of buttonOk_Click()


		/// <summary>
		/// Without changes the form closes at once; with changes, Yes saves through buttonOk_Click,
		/// No closes without saving, and Cancel keeps the dialog open.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
            DialogResult dialogResult;

			try
			{
				//Ask for permission when something has changed. Only ask when ModifiedFlagFlag is set
                if (this.ModifiedFlag)
				{
                    dialogResult = MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageBoxCancelText, this.CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (dialogResult == DialogResult.Yes)
					{
						// The form closes only if the save in buttonOk_Click succeeds; otherwise
						// it stays open with the entries as typed.
						this.buttonOk_Click(sender, e);
					}//end if
                    else if (dialogResult == DialogResult.No)
                    {
                        this.Close();
                    }//end if
				}//end if
                else
                {
                    this.Close();
                }//end if
			}//end try
			catch (Exception exc)
			{
				//Restore cursor
				this.Cursor = Cursors.Default;
                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (174010): '" + exc.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}//end catch
		}//end of buttonCancel_Click()


		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Uses the help file namespace from the base form and the topic set in BuildForm.
				Help.ShowHelp(this, this.HelpNamespace, this.HelpTopicTitle);
			}//end try
			catch (Exception exc)
			{
                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (174011): '" + exc.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}//end catch        
		}//end of buttonHelp_Click()


        /// <summary>
        /// Validates the General page, copies its values into myTaxCode and sends it to
        /// UpdateTaxCode, returning true only when the service call succeeds; each failure shows
        /// its message before returning false.
        /// </summary>
        private bool SaveData()
        {
            bool bContinue;

            try
            {
                //Validate data
                bContinue = true;

                // Every control on the General page is visited, so an empty title is reported by
                // its own message, and the loop still continues to the other boxes.
                foreach (System.Windows.Forms.Control ctrl in this.TabControlMain.TabPages[0].Controls)
                {
                    switch (ctrl.Name)
                    {
                        case "textBoxTitle":
                            // A title that is empty or only spaces blocks the save; otherwise the
                            // trimmed title is stored.
                            if (ctrl.Text.Trim().Length == 0)
                            {
                                bContinue = false;
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelTitle"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }//end if
                            else
                            {
                                this.myTaxCode.Title = ctrl.Text.Trim();
                            }//end if
                            break;
                        case "textBoxValue":
                            // Text is trimmed, converted in the current culture and rounded to two
                            // decimals, for example 7.125 becomes 7.12; empty text makes
                            // Convert.ToDecimal throw, and the outer catch reports it with code
                            // 174012 and returns false.
                            this.myTaxCode.Value = decimal.Round(System.Convert.ToDecimal(ctrl.Text.Trim()), 2);
                            break;
                        case "textBoxExternalNumber":
                            this.myTaxCode.ExternalNumber = ctrl.Text.Trim(); ;
                            break;
                        
                        default:
                            break;
                    }//end switch Ctrl
                }//end foreach control

                // These flags and the active user id are set on myTaxCode before the bContinue
                // check, so they are already changed when validation stops the save.
                this.myTaxCode.ClosedFlag = false;
                this.myTaxCode.BlockedFlag = false;
                this.myTaxCode.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;

                //Save data
                if (bContinue)
                {
                    try
                    {

                        //Save data
                        this.ElementId = this.CurrentLogonInfo.WsNh.UpdateTaxCode(myTaxCode, this.CurrentLanguageId, this.CurrentLogonInfo.UniqueHandle);
                        // UpdateTaxCode returns the record's id, which is kept in ElementId so a
                        // later LoadData fetches the saved record.
                        return true;
                    }//end try
                    catch (SoapException soapExc)
                    {
                        //Restore cursor
                        this.Cursor = Cursors.Default;

                        // Same fault matching as in LoadData, except that
                        // SavingToDatabaseException is also shown as an update error.
                        switch (soapExc.Detail["Message"].InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                            case "SavingToDatabaseException":
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectTaxCodeTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }//end switch emergency close

                        return false;
                    }//end catch
                }
                else
                {
                    // Validation failed; its message was already shown inside the loop.
                    return false;
                }//end if

            }//end try
            catch (Exception e)
            {
                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (174012): '" + e.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }//end catch
        }//end of SaveData()


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when called from Dispose; the base class is
			// disposed in both cases.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}//end if
			}//end if

			//Always do
			base.Dispose( disposing );
		}//end of Dispose()


        // Designer generated code. ALWAYS LOCATED AT END OF SOURCE FILE!
        #region Windows Form Designer generated code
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
            // FormTaxCodeDetail
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormTaxCodeDetail";
            this.Load += new System.EventHandler(this.FormTaxCodeDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
	}//end of Class FormTaxCodeDetail
}//end of Namespace QuaraZo.NetHirePro.Forms.Admin.General.TaxCodeDetail
