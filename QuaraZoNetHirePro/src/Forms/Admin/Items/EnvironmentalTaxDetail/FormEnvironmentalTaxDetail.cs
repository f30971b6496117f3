/*
 * Shows a dialog for viewing and editing one environmental tax record, fetched from and saved back
 * through CurrentLogonInfo.WsNh. On load, only a FranchiseGiver logon goes on. BuildForm creates a
 * general tab and a history tab, then LoadData fetches the record for ElementId and
 * CurrentLanguageId into _myEnvironmentalTax and copies its fields into the controls. Edit
 * handlers set ModifiedFlag once LoadingFinished is true. SaveData copies the controls back into
 * the same object and sends it; OK, Cancel and a language switch all go through it. Controls are
 * found by name, so the names in BuildForm must match those used elsewhere.
 */
namespace QuaraZo.NetHirePro.Forms.Admin.Items.EnvironmentalTaxDetail
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using QuaraZo.NetHirePro.Forms;
    using QuaraZo.NetHirePro.Enums.Client;
    using QuaraZo.NetHirePro.WebReferenceLogon;
    using QuaraZo.NetHirePro.WebReferenceNetHire;
    using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

    /// <summary>
    /// Form FormEnvironmentalTaxDetail
    /// </summary>
    public class FormEnvironmentalTaxDetail : FormBase
    {
        /// <summary>
        /// Record shared by LoadData and SaveData: LoadData replaces it with each fetch, and
        /// SaveData writes the control values into it and sends it back. It is null until the first
        /// GetEnvironmentalTax call returns.
        /// </summary>
        private EnvironmentalTax _myEnvironmentalTax;
        /// <summary>
        /// Last text of textBoxValue that parsed as a decimal or was empty; TextBoxTextChanged puts
        /// it back when new text fails to parse, and LoadData seeds it with the loaded value.
        /// </summary>
        private string _lastValidValueText = "";
        /// <summary>
        /// Designer container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Constructor
        /// </summary>
        public FormEnvironmentalTaxDetail()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        } 


        #region Form load
        /// <summary>
        /// Load handler wired in InitializeComponent. The form is hidden with layout suspended
        /// while it is built and filled; LoadData resumes layout and shows the form again on each
        /// of its exit paths, and the catch below does the same if anything here throws.
        /// </summary>
        private void FormEnvironmentalTaxDetailLoad(object sender, EventArgs e)
        {
            try
            {
                SetResources();

                // Only a FranchiseGiver logon passes this check; any other type sees the no-rights
                // message and the form closes without building or loading.
                if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver)
                {
                    Cursor = Cursors.WaitCursor;
                    SuspendLayout();
                    Visible = false;

                    // build form
                    BuildForm();
                    UpdateForm();
                    // CurrentLanguageId must be set before LoadData, which fetches the record in
                    // that language and selects it in ComboBoxLanguages.
                    CurrentLanguageId = CurrentLogonInfo.Language.ElementId;
                    // A false result means LoadData has already reported the problem and made the
                    // form visible again, so it only remains to close.
                    if (!LoadData())
                    {
                        Cursor = Cursors.Default;
                        Close();
                    }
                }
                else
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Close();
                }
            }
            catch (Exception error)
            {
                // Undoes the SuspendLayout and hidden state set above, so the error message does
                // not appear over an invisible form.
                ResumeLayout(false);
                Visible = true;
                Cursor = Cursors.Default;

                // The number in parentheses is different in each catch of this form, so a reported
                // message tells which handler raised it.
                MessageBox.Show(String.Format("{0} (118001): '{1}'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, error.Message),
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } 
        #endregion Form load


        #region Build form
        /// <summary>
        /// Sets size, title and help topic, recreates the two tab pages, adds the four general
        /// controls and places HistoryControl on the history tab. Errors are shown here and not
        /// rethrown, so the Load handler still calls LoadData even if building stopped part way.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                // Set initial size
                Size = new Size(520, 460);

                // Set dialog title
                Text = LocalResourceManager.GetString("DialogTitle");

                int tabPageIndex = 0, columnIndex = 0;
                LabelHeader.Text = "";
                ShowLanguagesFlag = true;
                ShowHelpButtonFlag = true;
                // ButtonHelpClick opens the same topic; the HelpProvider settings below tie it to
                // this form as a topic keyword.
                HelpTopicTitle = "maintenance-environment-duty.htm";
                HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);

                // create tab pages
                TabControlMain.TabPages.Clear();

                // The order of these two tabs fixes the indexes used elsewhere: 0 is the general
                // tab that LoadData, SaveData and the focus call scan, and 1 is the history tab.
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

                // tabpage general
                // general
                tabPageIndex = 0;
                columnIndex = 0;
                // Each tab begins with curVerticalPos at 0 instead of carrying on from the
                // previous tab's value.
                curVerticalPos = 0;

                // The control names given here ("textBoxTitle", "textBoxValue",
                // "textBoxExternalNumber", "comboBoxHidden") are the keys LoadData, SaveData and
                // TextBoxTextChanged match on; a name changed here but not there makes that field
                // go unfilled and unsaved without any error.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", LocalResourceManager.GetString("LabelTitle"),
                    "textBoxTitle", "", 256, 0, 50, false, true, tabPageIndex, columnIndex, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelValueCaption", LocalResourceManager.GetString("LabelValue"),
                    "textBoxValue", "", 256, 0, 50, false, true, tabPageIndex, columnIndex, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelExternalNumber", LocalResourceManager.GetString("LabelExternalNumber"),
                    "textBoxExternalNumber", "", 256, 0, 50, false, true, tabPageIndex, columnIndex, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", LocalResourceManager.GetString("LabelHidden"),
                    "comboBoxHidden", "", 256, 0, 0, false, true, tabPageIndex, columnIndex, true);

                // History
                tabPageIndex = 1;
                columnIndex = 0;
                curVerticalPos = 0;

                HistoryControl.Name = "userControlHistory1";
                HistoryControl.Location = new Point(6, 16);
                HistoryControl.Size = new Size(384, 232);
                // Post-increment: HistoryControl gets the counter's current value and the counter
                // moves on by one.
                HistoryControl.TabIndex = TabIndexCounter++;
                HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
                TabControlMain.TabPages[tabPageIndex].Controls.Add(HistoryControl);

                foreach (Control control in TabControlMain.TabPages[0].Controls)
                {
                    if (control.Name == "comboBoxHidden")
                    {
                        ComboBox comboBoxTMP = (ComboBox)control;
                        comboBoxTMP.Items.Clear();
                        // Item order is the mapping for the hidden flag: index 0 means not hidden
                        // and index 1 means hidden, which LoadData (HiddenFlag true gives 1) and
                        // SaveData (index 1 gives true) both rely on.
                        comboBoxTMP.Items.Add(LocalResourceManager.GetString("comboBoxHiddenNo"));
                        comboBoxTMP.Items.Add(LocalResourceManager.GetString("comboBoxHiddenYes"));
                        // Starts on "No" until LoadData sets it from the record.
                        comboBoxTMP.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(String.Format("{0} (118002): '{1}'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, error.Message),
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } 
        #endregion Build form


        #region Load form data
        /// <summary>
        /// Load data from the web service into the form
        /// </summary>
        private bool LoadData()
        {
            // Returns true when the record was fetched and shown, false otherwise. On false a
            // message has been shown, unless a SOAP fault carried no Message element, and the form
            // is visible again. The inner catch handles service faults by their Message text;
            // anything else thrown lands in the outer catch.
            try
            {
                int popupTab = 0;

                popupTab = 0;
                try
                {
                    // get data from database
                    _myEnvironmentalTax = CurrentLogonInfo.WsNh.GetEnvironmentalTax(
                        ElementId, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);
                    // Element number and title are copied only for an ElementId above 0; for 0
                    // they keep whatever values they already had.
                    if (ElementId > 0)
                    {
                        ElementNumber = _myEnvironmentalTax.ElementNumber;
                        ElementTitle = _myEnvironmentalTax.Title;
                    }

                    // fill controls on tabpage general
                    if (_myEnvironmentalTax.FranchiseGiverId == 0)
                    {
                        // A record with franchise giver 0 gets the logged-on business partner's
                        // id, which SaveData then sends with it.
                        _myEnvironmentalTax.FranchiseGiverId = CurrentLogonInfo.BusinessPartnerId;
                    }

                    popupTab = 0;
                    // Controls are matched by name and others are skipped, so their order on the
                    // tab does not matter here.
                    foreach (Control control in TabControlMain.TabPages[popupTab].Controls)
                    {
                        if (control.Name == "textBoxTitle")
                        {
                            control.Text = _myEnvironmentalTax.Title;
                        }
                        else if (control.Name == "textBoxValue")
                        {
                            // ToString uses the current culture, as do the parses in
                            // TextBoxTextChanged and SaveData, so the shown text parses back to
                            // the same value.
                            control.Text = _myEnvironmentalTax.Value.ToString();
                            _lastValidValueText = control.Text;
                        }
                        else if (control.Name == "textBoxExternalNumber")
                        {
                            control.Text = _myEnvironmentalTax.ExternalNumber;
                        }
                        else if (control.Name == "comboBoxHidden")
                        {
                            ComboBox comboBoxHidden = (ComboBox)control;
                            // Index 1 is the "Yes" item added in BuildForm.
                            comboBoxHidden.SelectedIndex = _myEnvironmentalTax.HiddenFlag ? 1 : 0;
                        }
                    }

                    // fill controls on tabpage history
                    HistoryControl.CreatedBy = _myEnvironmentalTax.CreatedByString;
                    HistoryControl.CreatedTimeStamp = _myEnvironmentalTax.CreatedString;
                    HistoryControl.LastModifiedBy = _myEnvironmentalTax.LastModifiedByString;
                    HistoryControl.LastModifiedTimeStamp = _myEnvironmentalTax.LastModifiedString;

                    // Language switching stays enabled only for System and FranchiseGiver logons,
                    // the same two types ComboBoxLanguagesSelectedIndexChanged acts for.
                    if (CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.System &&
                        CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.FranchiseGiver)
                    {
                        // only allow system or FranchiseGivers to modify language
                        ComboBoxLanguages.Enabled = false;
                    }

                    // Selects the entry whose Id equals CurrentLanguageId; with no match the
                    // selection is left unchanged. When LoadingFinished is already true, as on a
                    // reload after a language switch, this raises
                    // ComboBoxLanguagesSelectedIndexChanged, which does nothing because the ids
                    // now match.
                    if (Languages != null)
                    {
                        for (int i = 0; i < Languages.Length; i++)
                        {
                            LanguageElement language = (LanguageElement)Languages[i];
                            if (language.Id == CurrentLanguageId)
                            {
                                ComboBoxLanguages.SelectedIndex = i;
                            }
                        }
                    }

                    // loading finished
                    LoadingFinished = true;
                    // Ends the SuspendLayout done in the Load handler and shows the form.
                    ResumeLayout(false);
                    Visible = true;
                    Cursor = Cursors.Default;
                    // Focuses the control at index 1 of the general tab's Controls, so which
                    // control gets focus depends on how and in what order BuildForm's calls add
                    // controls.
                    TabControlMain.TabPages[0].Controls[1].Focus();

                    return true;        // loading succeeded
                }
                catch (System.Web.Services.Protocols.SoapException error)
                {
                    ResumeLayout(false);
                    Visible = true;
                    Cursor = Cursors.Default;

                    // The indexer returns the first child element named Message, or null; when it
                    // is missing no message is shown but false is still returned.
                    System.Xml.XmlElement xmlErrorMessage = error.Detail["Message"];
                    if (xmlErrorMessage != null)
                    {
                        // Each known fault text has its own resource message; any other text gets
                        // the generic unknown-error message.
                        switch (xmlErrorMessage.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                    CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                    CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            // A locked record is shown with an information icon rather than an
                            // error icon.
                            case "ObjectLocked":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
                                    CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            case "Error":
                                MessageBox.Show(
                                    String.Format("{0} {1}",
                                    CurrentLogonInfo.GeneralResources.ObjectEnvironmentalTaxTitle,
                                    CurrentLogonInfo.GeneralResources.MessageErrorGetText),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }

                    return false;
                }
            }
            catch (Exception error)
            {
                // Same restore as on the SOAP path, so a failed load does not leave the form
                // hidden.
                ResumeLayout(false);
                Visible = true;
                Cursor = Cursors.Default;

                MessageBox.Show(String.Format("{0} (118003): '{1}'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, error.Message),
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }
        #endregion Load form data


		#region Event Procedures
		/// <summary>
		/// Button event processing
		/// </summary>
		public override void ButtonClick(object sender, EventArgs e)
		{
			// Any button routed here marks the form modified before its name is checked; the
			// switch has only a default case, so no button does more than that.
			try
			{
                ModifiedFlag = true;

                Button button = sender as Button;
                switch (button.Name)
                {
                    default:
                        break;
                }
			}
			catch (Exception error)
			{
				MessageBox.Show(String.Format("{0} (118004): '{1}'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, error.Message),
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


        /// <summary>
        /// TextBox event processing
        /// </summary>
        public override void TextBoxTextChanged(object sender, EventArgs e)
        {
            // Ignored until LoadingFinished is true, so text set before then is neither counted as
            // an edit nor validated. For textBoxValue, with "12.5" as the last valid text, typing
            // "12.5x" fails Decimal.Parse, restores "12.5", shows the decimal validation message
            // and refocuses the box. Empty text is not parsed, so clearing the box is accepted and
            // "" becomes the last valid text.
            try
            {
                if (LoadingFinished)
                {
                    TextBox textBox = sender as TextBox;
                    switch (textBox.Name)
                    {
                        case "textBoxValue":
                            ModifiedFlag = true;
                            try
                            {
                                if (textBox.Text.Length > 0)
                                {
                                    Decimal.Parse(textBox.Text);
                                }
                            }
                            catch (Exception)
                            {
                                // Restores the last text that parsed, wherever the bad input was
                                // typed or pasted. Setting Text raises this handler again, which
                                // re-checks the restored text.
                                textBox.Text = _lastValidValueText;
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                textBox.Focus();
                            }
                            // Runs on both paths: after a restore it stores the restored text
                            // again, and after good input it stores the new text.
                            _lastValidValueText = textBox.Text;
                            break;
                        default:
                            // Other text boxes are not checked; any change only marks the form
                            // modified.
                            ModifiedFlag = true;
                            break;
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(String.Format("{0} (118005): '{1}'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, error.Message),
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Event Procedures

        #region Standard Code


        /// <summary>
        /// ComboBox event processing
        /// </summary>
        public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only selections made once LoadingFinished is true mark the form modified; which
                // combo box changed is not looked at.
                if (LoadingFinished)
                {
                    ComboBox comboBox = sender as ComboBox;
                    ModifiedFlag = true;
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(String.Format("{0} (118006): '{1}'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, error.Message),
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// CheckBox event processing
        /// </summary>
        public override void CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Any check box change marks the form modified, but only once loading has
                // finished.
                if (LoadingFinished)
                {
                    ModifiedFlag = true;
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(String.Format("{0} (118007): '{1}'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, error.Message),
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// ComboBox event processing on languages
        /// </summary>
        public override void ComboBoxLanguagesSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Acts only for System and FranchiseGiver logons and only after loading. Picking a
                // different language asks first. Yes saves the current record, then reloads it in
                // the new language under the ElementId that SaveData set, closing the form if
                // either step fails. No puts the selection back on CurrentLanguageId.
                if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System ||
                    CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver)
                {
                    if (LoadingFinished && ComboBoxLanguages.SelectedIndex >= 0)
                    {
                        // Relies on Languages and the combo box items sharing indexes, so the
                        // selected index picks the matching LanguageElement.
                        LanguageElement languageElement = (LanguageElement)Languages[ComboBoxLanguages.SelectedIndex];

                        if (languageElement.Id != CurrentLanguageId)
                        {
                            DialogResult dialogResultAnswer;
                            dialogResultAnswer = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageChangeLanguageText,
                                    CurrentLogonInfo.GeneralResources.MessageChangeLanguageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dialogResultAnswer == DialogResult.Yes)
                            {
                                // save
                                if (!SaveData())
                                {
                                    // SaveData has already reported why the save failed before the
                                    // form closes.
                                    Close();
                                    return;
                                }

                                // set languageId and load data
                                CurrentLanguageId = languageElement.Id;
                                // CurrentLanguageId is set first because LoadData fetches in that
                                // language and selects it in the combo box, and the matching id
                                // keeps that selection from prompting again.
                                if (!LoadData())
                                {
                                    Close();
                                }
                            }
                            else
                            {
                                // reselect current language
                                for (int i = 0; i < Languages.Length; i++)
                                {
                                    LanguageElement language = (LanguageElement)Languages[i];
                                    if (language.Id == CurrentLanguageId)
                                    {
                                        // Setting SelectedIndex re-enters this handler, but the
                                        // restored entry's Id equals CurrentLanguageId, so no
                                        // second prompt appears.
                                        ComboBoxLanguages.SelectedIndex = i;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(String.Format("{0} (118008): '{1}'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, error.Message),
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Wired to ButtonOk in InitializeComponent, and also called by ButtonCancelClick when the
        /// user chooses to save.
        /// </summary>
        private void ButtonOkClick(object sender, EventArgs e)
        {
            try
            {
                // The dialog is closed only when the save succeeded. A failed save has
                // already shown its own message.
                if (!SaveData())
                {
                    Cursor = Cursors.Default;
                    return;
                }

                Cursor = Cursors.Default;
                Close();
            }
            catch (Exception error)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(String.Format("{0} (118009): '{1}'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, error.Message),
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// With no modifications the form closes at once. Otherwise Yes saves through
        /// ButtonOkClick, which closes only if the save works; No closes without saving; Cancel
        /// leaves the form open.
        /// </summary>
        private void ButtonCancelClick(object sender, EventArgs e)
        {
            try
            {
                if (ModifiedFlag)
                {
                    DialogResult message = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText,
                        CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle,
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (message == DialogResult.Yes)
                    {
                        ButtonOkClick(sender, e);
                    }
                    else if (message == DialogResult.No)
                    {
                        Close();
                    }
                }
                else
                {
                    Close();
                }
            }
            catch (Exception error)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(String.Format("{0} (118010): '{1}'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, error.Message),
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void ButtonHelpClick(object sender, EventArgs e)
        {
            try
            {
                // Opens HelpTopicTitle, set in BuildForm, within HelpNamespace.
                Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
            }
            catch (Exception error)
            {
                MessageBox.Show(String.Format("{0} (118011): '{1}'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, error.Message),
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Standard Code


        #region Save form data
        /// <summary>
        /// Copies the general tab's controls into _myEnvironmentalTax and sends it with
        /// UpdateEnvironmentalTax when the title is not blank. Returns true only when that call
        /// returns without a fault; each false path shows a message first, except a SOAP fault with
        /// no Message element. The object is changed even when validation fails, so the next
        /// attempt sends the latest control values.
        /// </summary>
        private bool SaveData()
        {
            try
            {
                bool validSave = true;
                int popupTab = 0;

                popupTab = 0;
                foreach (Control control in TabControlMain.TabPages[popupTab].Controls)
                {
                    switch (control.Name)
                    {
                        case "textBoxTitle":
                            // A title that is empty or only whitespace fails validation; the loop
                            // still copies the other fields, and only the send is skipped.
                            if (control.Text.Trim().Length == 0)
                            {
                                validSave = false;
                                MessageBox.Show(String.Format("{0} {1}", CurrentLogonInfo.GeneralResources.MessageErrorValidationText,
                                    LocalResourceManager.GetString("LabelTitle")), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                // Title, value and external number are all stored trimmed.
                                _myEnvironmentalTax.Title = control.Text.Trim();
                            }
                            break;
                        case "textBoxValue":
                            // Convert.ToDecimal parses with the current culture, like the check in
                            // TextBoxTextChanged; if it throws, the outer catch shows the error
                            // and returns false.
                            _myEnvironmentalTax.Value = Convert.ToDecimal(control.Text.Trim());
                            break;
                        case "textBoxExternalNumber":
                            _myEnvironmentalTax.ExternalNumber = control.Text.Trim();
                            break;
                        case "comboBoxHidden":
                            ComboBox comboBoxHidden = (ComboBox)control;
                            // Index 1, the "Yes" item, means hidden.
                            _myEnvironmentalTax.HiddenFlag = (comboBoxHidden.SelectedIndex == 1);
                            break;
                        default:
                            break;
                    }
                }

                // reset close and block flags
                _myEnvironmentalTax.ClosedFlag = false;
                // Both flags are cleared on every save attempt, whatever values the record had
                // when it was loaded.
                _myEnvironmentalTax.BlockedFlag = false;

                // set active user
                _myEnvironmentalTax.ActiveAdmUserId = CurrentLogonInfo.LogonId;

                if (validSave)
                {
                    // UpdateEnvironmentalTax's return value replaces ElementId, so a following
                    // LoadData, as after a language switch, fetches the saved record.
                    try
                    {
                        // save data
                        ElementId = CurrentLogonInfo.WsNh.UpdateEnvironmentalTax(_myEnvironmentalTax, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);
                        return true;
                    }
                    catch (System.Web.Services.Protocols.SoapException error)
                    {
                        Cursor = Cursors.Default;
                        // Same lookup as in LoadData; here "Error" and "SavingToDatabaseException"
                        // share the update-failed message.
                        System.Xml.XmlElement xmlErrorMessage = error.Detail["Message"];
                        if (xmlErrorMessage != null)
                        {
                            switch (xmlErrorMessage.InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                        CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                        CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                case "SavingToDatabaseException":
                                    MessageBox.Show(
                                        String.Format("{0} {1}",
                                        CurrentLogonInfo.GeneralResources.ObjectEnvironmentalTaxTitle,
                                        CurrentLogonInfo.GeneralResources.MessageErrorUpdateText),
                                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                default:
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                        return false;
                    }
                }
                // Reached only when validation failed; the loop has already shown which field is
                // missing.
                return false;
            }
            catch (Exception error)
            {
                MessageBox.Show(String.Format("{0} (118012): '{1}'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, error.Message),
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        } 
        #endregion Save form data

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from finalization;
            // base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }


            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOkClick);
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
            this.ButtonHelp.Click += new System.EventHandler(this.ButtonHelpClick);
            this.SuspendLayout();
            // 
            // FormEnvironmentalTaxDetail
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormEnvironmentalTaxDetail";
            this.Load += new System.EventHandler(this.FormEnvironmentalTaxDetailLoad);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
