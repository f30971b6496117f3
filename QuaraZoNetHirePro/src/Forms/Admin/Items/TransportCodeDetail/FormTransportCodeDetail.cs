/*
 * Shows a dialog for viewing and editing one transport code record that is fetched from and saved
 * to a SOAP web service. On Load the form checks that the logged-on partner is of the System type,
 * hides itself, builds two tab pages of controls through base-class helpers, and then calls
 * LoadData. LoadData fetches the record by ElementId and CurrentLanguageId into the shared
 * myTransportCode object and copies its fields into controls it finds by name. SaveData reads the
 * same named controls back into that object and calls UpdateTransportCode, so it depends on
 * LoadData having filled myTransportCode first. Change handlers only mark the form modified once
 * LoadingFinished is set, and the OK, Cancel and language-switch paths all go through SaveData.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;


namespace QuaraZo.NetHirePro.Forms.Admin.Items.TransportCodeDetail
{
    /// <summary>
    /// Create form
    /// </summary>
    public class FormTransportCodeDetail : FormBase
    {
        //Web service object
        private WebReferenceNetHire.TransportCode myTransportCode;

        /// <summary>
        /// Nothing in this class assigns this container, so Dispose skips it while it is null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only wires handlers here; the controls and tab pages are built later in the Load event,
        /// not in the constructor.
        /// </summary>
        public FormTransportCodeDetail()
        {
            // Attaches the OK, Cancel and Help click handlers and the Load handler, so building
            // and loading happen when the form is first shown.
            InitializeComponent();
        }

        /// <summary>
        /// The form load event
        /// </summary>
        private void FormTransportCodeDetail_Load(object sender, System.EventArgs e)
        {

            // Any exception in this handler ends in the catch below, which undoes the hidden,
            // suspended state set in the System branch.
            try
            {
                //Set the language for all controls on that form
                SetResources();

                // Only a System partner builds and loads the form; any other type sees the
                // no-rights message and the form closes without building anything.
                if (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
                {
                    //Show wait cursor
                    this.Cursor = Cursors.WaitCursor;
                    // Layout stays suspended and the form hidden while controls are added;
                    // LoadData resumes layout and shows the form again, both on success and in its
                    // error branches.
                    this.SuspendLayout();
                    this.Visible = false;

                    //Generate the screen
                    this.BuildForm();

                    //Only for perfance
                    this.UpdateForm();

                    //Set the language id
                    this.CurrentLanguageId = CurrentLogonInfo.Language.ElementId;

                    // When LoadData returns false it has already shown its own message and made
                    // the form visible, so only the cursor is reset before closing.
                    if (LoadData() == false)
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
            catch (Exception ex)
            {
                // Without these steps the form would stay hidden and frozen after the error
                // message. The number 258001 in the text identifies this handler.
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " " + "(258001): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Generate the form
        /// </summary>
        private void BuildForm()
        {
            // Errors here are reported with 258002 and not rethrown, so Load still goes on to
            // LoadData even if only part of the form was built.
            try
            {
                //Set form size
                this.Size = new System.Drawing.Size(520, 460);

                //Set the form title
                this.Text = LocalResourceManager.GetString("DialogTitle");

                // startTableRow is used as the index of the tab page being filled: 0 for the
                // general tab, 1 for the history tab.
                int startTableRow = 0;
                int startTableColumn = 0;

                //Form header
                LabelHeader.Text = "";

                //In this control the languages can be changed
                ShowLanguagesFlag = true;


                //Enable help
                ShowHelpButtonFlag = true;
                // Stored in a field so buttonHelp_Click opens the same topic that the help
                // provider keyword uses.
                HelpTopicTitle = "item-transportcodes.htm";
                HelpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
                HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);

                //Clear TabPages
                this.TabControlMain.TabPages.Clear();

                ////Add TabPages
                //Tab #1
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
                //Tab #2
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

                //////////////////////////////
                ///Tab page 0
                /////////////////////////////
                startTableRow = 0;
                startTableColumn = 0;
                // Reset to 0 at the start of each tab page's layout.
                this.curVerticalPos = 0;

                // The control names passed here are the keys that LoadData and SaveData match on,
                // so renaming one means its value is no longer loaded or saved. LoadData focuses
                // TabPages[0].Controls[1], so the order of these calls decides which control gets
                // the first focus.
                this.AddControlToForm(Enums.Client.EnumFormControlTypes.TextBox, "labelNumberCaption", LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", "", 256, 0, 50, false, true, startTableRow, startTableColumn, true);
                this.AddControlToForm(Enums.Client.EnumFormControlTypes.TextBox, "labelTitleCaption", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, startTableRow, startTableColumn, true);
                this.AddControlToForm(Enums.Client.EnumFormControlTypes.TextBox, "labelDescriptionCaption", LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", 256, 116, 0, true, true, startTableRow, startTableColumn, true);
                // The combo box is created empty here; its items are added by the name lookup
                // further down.
                this.AddControlToForm(Enums.Client.EnumFormControlTypes.ComboBox, "labelCountAsColliCaption", LocalResourceManager.GetString("LabelCountAsColli"), "comboBoxCountAsColli", "", 256, 0, 0, false, true, startTableRow, startTableColumn, true);
                this.AddControlToForm(Enums.Client.EnumFormControlTypes.TextBox, "labelExternalNumber", LocalResourceManager.GetString("LabelExternalNumber"), "textBoxExternalNumber", "", 256, 0, 50, false, true, startTableRow, startTableColumn, true);
                



                //////////////////////////////
                ///Tab page 1
                /////////////////////////////
                startTableRow = 1;
                startTableColumn = 0;
                this.curVerticalPos = 0;


                //Contorl for first and las user
                this.HistoryControl.Name = "userControlHistory1";
                // The history control is placed at a fixed position on tab page 1 (startTableRow)
                // rather than through AddControlToForm.
                this.HistoryControl.Location = new System.Drawing.Point(6, 16);
                this.HistoryControl.Size = new System.Drawing.Size(384, 232);
                // Takes the next value of the shared tab index counter and then increments it.
                this.HistoryControl.TabIndex = this.TabIndexCounter++;
                this.HistoryControl.GeneralResources = this.CurrentLogonInfo.GeneralResources;
                this.TabControlMain.TabPages[startTableRow].Controls.Add(this.HistoryControl);
                

              
                //Fill comboBoxCountAsColli items
                foreach (System.Windows.Forms.Control MyControl in this.TabControlMain.TabPages[0].Controls)
                {
                    if (MyControl.Name == "comboBoxCountAsColli")
                    {
                        System.Windows.Forms.ComboBox MyComboBox = (System.Windows.Forms.ComboBox)MyControl;
                        MyComboBox.Items.Clear();
                        MyComboBox.Items.Add(LocalResourceManager.GetString("comboBoxCountAsColliYes"));
                        MyComboBox.Items.Add(LocalResourceManager.GetString("comboBoxCountAsColliNo"));
                        // Yes stays selected until LoadData sets the stored value.
                        MyComboBox.SelectedIndex = 0;
                    }
                }


            }

            //General error
            catch (System.Exception exc)
            {
                // 258002 marks errors raised while building the form.
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " " + "(258002): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Load all data
        /// </summary>
        private bool LoadData()
        {
            // The outer try handles failures that are not SOAP faults, reporting them with 258003;
            // the inner catch handles SOAP faults by their message code.
            try
            {
                // Index of the tab page whose controls are filled from the record.
                int ItemId = 0;

                //Load Object
                try
                {
                    // The same call runs when ElementId is 0 or less; only a positive ElementId
                    // copies the number and title into the form's ElementNumber and ElementTitle.
                    myTransportCode = CurrentLogonInfo.WsNh.GetTransportCode(ElementId, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);

                    if (ElementId > 0)
                    {
                        this.ElementNumber = myTransportCode.ElementNumber;
                        this.ElementTitle = myTransportCode.Title;
                    }

                    //Show data on the screen
                    ItemId = 0;
                    // Matching is by control name, so captions and other controls fall through
                    // every branch and are left unchanged.
                    foreach (System.Windows.Forms.Control MyControl in this.TabControlMain.TabPages[ItemId].Controls)
                    {
                        if (MyControl.Name == "textBoxNumber")
                        {
                            MyControl.Text = myTransportCode.ElementNumber;
                        }
                        else if (MyControl.Name == "textBoxTitle")
                        {
                            MyControl.Text = myTransportCode.Title;
                        }
                        else if (MyControl.Name == "textBoxDescription")
                        {
                            // A multiline WinForms TextBox only breaks lines on CRLF, so "a\nb"
                            // becomes "a\r\nb" and is shown on two lines. A null Description
                            // throws here and ends in the general error branch.
                            MyControl.Text = myTransportCode.Description.Replace("\n", "\r\n");
                        }
                        else if (MyControl.Name == "comboBoxCountAsColli")
                        {
                            System.Windows.Forms.ComboBox MyComboBox = (System.Windows.Forms.ComboBox)MyControl;

                            // True selects index 0 (Yes) and false selects index 1 (No), matching
                            // the item order set in BuildForm.
                            if (myTransportCode.CountAsColliFlag == true)
                            {
                                MyComboBox.SelectedIndex = 0;
                            }
                            else
                            {
                                MyComboBox.SelectedIndex = 1;
                            }

                        }
                        else if (MyControl.Name == "textBoxExternalNumber")
                        {
                            MyControl.Text = myTransportCode.ExternalNumber;
                        }
                    }

                    //Show the first and last user
                    this.HistoryControl.CreatedBy = myTransportCode.CreatedByString;
                    this.HistoryControl.CreatedTimeStamp = myTransportCode.CreatedString;
                    this.HistoryControl.LastModifiedBy = myTransportCode.LastModifiedByString;
                    this.HistoryControl.LastModifiedTimeStamp = myTransportCode.LastModifiedString;


                    //If the logged on user no system then lock the button for changing the language
                    if (CurrentLogonInfo.BusinessPartnerType != QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
                    {
                        this.ComboBoxLanguages.Enabled = false;
                    }

                    // The loop assumes the combo items are in the same order as the Languages
                    // array, because it uses position i in both. If no Id matches, the selection
                    // is left unchanged. If this assignment raises
                    // ComboBoxLanguagesSelectedIndexChanged, the selected Id already equals
                    // CurrentLanguageId, so that handler does nothing.
                    if (Languages != null)
                    {
                        for (int i = 0; i < Languages.Length; i++)
                        {
                            WebReferenceNetHire.LanguageElement MyLanguageElement = Languages[i];

                            if (MyLanguageElement.Id == CurrentLanguageId)
                            {
                                //Aktuelle Sprache selektieren
                                this.ComboBoxLanguages.SelectedIndex = i;
                            }
                        }
                    }

                    // Set only after every control is filled, so the change handlers ignore the
                    // updates made above during the first load. On a reload after a language
                    // switch it is already true, so those updates set ModifiedFlag.
                    this.LoadingFinished = true;

                    // Pairs with the SuspendLayout and Visible = false set in the Load handler.
                    this.ResumeLayout(false);
                    this.Visible = true;

                    //Show default cursor
                    this.Cursor = Cursors.Default;
                    // Puts the focus on the second control added to the general tab.
                    this.TabControlMain.TabPages[0].Controls[1].Focus();


                    return true;
                }

                //SOAP error
                catch (System.Web.Services.Protocols.SoapException exc)
                {
                    // The form is shown again before the message so it is not left hidden; the
                    // false return then makes the caller close it.
                    this.ResumeLayout(false);
                    this.Visible = true;

                    this.Cursor = Cursors.Default;

                    // The fault detail's Message element carries a code string; each known code
                    // maps to a localized message and any other code gets the unknown-error text.
                    // A detail without a Message element throws here and is handled by the outer
                    // catch.
                    switch (exc.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "NotLoggedOn":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        // A locked object is reported with the Information icon instead of Error.
                        case "ObjectLocked":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        case "Error":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectTransportCodeTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        default:
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }

                    // False makes both callers, the Load handler and the language switch, close
                    // the form.
                    return false;
                }
            }

            //General error
            catch (System.Exception exc)
            {
                // Layout and visibility are restored here too, because this path can be reached
                // while the form is still hidden from Load.
                this.ResumeLayout(false);
                this.Visible = true;

                this.Cursor = Cursors.Default;

                // 258003 marks errors raised while loading or showing the record.
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " " + "(258003): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Button event
        /// </summary>
        override public void ButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                // Any button routed here marks the form modified, whether or not loading has
                // finished.
                this.ModifiedFlag = true;

                // A sender that is not a Button gives null here, so the next line throws and is
                // reported with 258004 after ModifiedFlag has already been set.
                System.Windows.Forms.Button MyButton = sender as System.Windows.Forms.Button;
                string ButtonName = MyButton.Name;
            }

            //General error
            catch (System.Exception exc)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " " + "(258004): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// TextBox event
        /// </summary>
        override public void TextBoxTextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Edits only count as changes after LoadData has finished its first fill, so the
                // values it writes into the controls don't mark the form modified.
                if (this.LoadingFinished == true)
                {
                    System.Windows.Forms.TextBox MyTextBox = sender as System.Windows.Forms.TextBox;
                    string TextBoxName = MyTextBox.Name;

                    ModifiedFlag = true;
                }
            }

            //General error
            catch (System.Exception exc)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " " + "(258005): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// ComboBox event
        /// </summary>
        override public void ComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Uses the same LoadingFinished rule as the text boxes, so the CountAsColli
                // selection made during loading does not set ModifiedFlag.
                if (this.LoadingFinished == true)
                {
                    System.Windows.Forms.ComboBox MyComboBox = sender as System.Windows.Forms.ComboBox;
                    string ControlName = MyComboBox.Name;

                    ModifiedFlag = true;
                }
            }

            //General error
            catch (System.Exception exc)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " " + "(258006): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// CheckBox event
        /// </summary>
        override public void CheckBoxCheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Uses the same LoadingFinished rule as the other change handlers.
                if (this.LoadingFinished == true)
                {
                    ModifiedFlag = true;
                }
            }

            //General error
            catch (System.Exception exc)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " " + "(258007): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The languages combo box event
        /// </summary>
        override public void ComboBoxLanguagesSelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // SelectedIndex >= 0 guards the Languages lookup below when the selection is
                // cleared to -1.
                if (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System && this.LoadingFinished == true && ComboBoxLanguages.SelectedIndex >= 0)
                {
                    // The combo index is used directly as an index into Languages, so both must
                    // stay in the same order.
                    WebReferenceNetHire.LanguageElement MyLanguageElement = Languages[ComboBoxLanguages.SelectedIndex];

                    // Choosing the language already shown does nothing. This check also ends the
                    // reselection below: setting the old index again re-enters this handler with
                    // an Id equal to CurrentLanguageId.
                    if (MyLanguageElement.Id != CurrentLanguageId)
                    {
                        // Title and description are stored per language, so the text entered so
                        // far is saved in the current language before the record is reloaded in
                        // the new one.
                        if (MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageChangeLanguageText, CurrentLogonInfo.GeneralResources.MessageChangeLanguageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            //Save data
                            if (SaveData() == false)
                            {
                                // Any failed save, including a blank number or title, closes the
                                // whole form here.
                                this.Close();
                                return;
                            }

                            // Must be updated before LoadData, which fetches by CurrentLanguageId;
                            // it reloads using the ElementId that SaveData just stored from
                            // UpdateTransportCode.
                            CurrentLanguageId = MyLanguageElement.Id;

                            //Load data
                            if (LoadData() == false)
                            {
                                this.Close();
                            }
                        }
                        else
                        {
                            // On No, the entry for the unchanged CurrentLanguageId is selected
                            // again, so the combo shows the language the data is actually in.
                            for (int i = 0; i < Languages.Length; i++)
                            {
                                WebReferenceNetHire.LanguageElement MyOldLanguageElement = Languages[i];

                                if (MyOldLanguageElement.Id == CurrentLanguageId)
                                {
                                    //Aktuelle Sprache selektieren
                                    this.ComboBoxLanguages.SelectedIndex = i;
                                }
                            }
                        }
                    }
                }
            }

            //General error
            catch (System.Exception exc)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " " + "(258008): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Save all data and close the form
        /// </summary>
        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                //Save data
                if (SaveData() == true)
                {
                    this.Close();
                }

                //Show default cursor
                this.Cursor = Cursors.Default;
            }

            //General error
            catch (System.Exception exc)
            {
                this.Cursor = Cursors.Default;
                // 258009 marks errors raised while saving from the OK button.
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " " + "(258009): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Close the form
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {

            try
            {
                // An unmodified form closes without asking. Yes runs the OK path (save, then close
                // only on success), No closes and discards the changes, and Cancel leaves the form
                // open.
                if (ModifiedFlag == true)
                {
                    //Frage den Benutzer vor dem Abbrechen
                    DialogResult ResultAbbruch = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (ResultAbbruch == DialogResult.Yes)
                    {
                        // Reuses the OK handler so saving and closing follow the same rules as
                        // pressing OK.
                        this.buttonOk_Click(sender, e);
                    }
                    else if (ResultAbbruch == DialogResult.No)
                    {
                        this.Close();
                    }
                }
                else
                {
                    this.Close();
                }
            }

            //General error
            catch (System.Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " " + "(258010): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Show help
        /// </summary>
        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            try
            {
                // HelpNamespace comes from the base form; HelpTopicTitle is the topic set in
                // BuildForm.
                System.Windows.Forms.Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
            }
            //General error
            catch (System.Exception exc)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " " + "(258011): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Save all data
        /// </summary>
        private bool SaveData()
        {
            try
            {
                // The loop does not stop at the first invalid field, so a blank number and a blank
                // title give two separate messages before false is returned.
                bool DataOkFlag = true;

                //Values for all controls
                foreach (System.Windows.Forms.Control MyControl in this.TabControlMain.TabPages[0].Controls)
                {
                    // The number is required: text that is empty or only whitespace fails
                    // validation, and other text is saved trimmed.
                    if (MyControl.Name == "textBoxNumber")
                    {
                        if (MyControl.Text.Trim().Length == 0)
                        {
                            DataOkFlag = false;
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + this.LocalResourceManager.GetString("LabelNumber"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Valid fields are written into myTransportCode even when another
                            // field fails, so the shared object can hold a mix of new and loaded
                            // values after a failed check.
                            this.myTransportCode.ElementNumber = MyControl.Text.Trim();
                        }
                    }
                    else if (MyControl.Name == "textBoxTitle")
                    {
                        if (MyControl.Text.Trim().Length == 0)
                        {
                            DataOkFlag = false;
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + this.LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            //Text will be put into translation table
                            this.myTransportCode.Title = MyControl.Text.Trim();
                        }
                    }
                    else if (MyControl.Name == "textBoxDescription")
                    {
                        //Text will be put into translation table
                        this.myTransportCode.Description = MyControl.Text.Trim();

                    }
                    else if (MyControl.Name == "comboBoxCountAsColli")
                    {
                        System.Windows.Forms.ComboBox MyComboBox = (System.Windows.Forms.ComboBox)MyControl;

                        // Index 0 (Yes) maps to true, matching BuildForm's item order and
                        // LoadData's mapping.
                        if (MyComboBox.SelectedIndex == 0)
                        {
                            this.myTransportCode.CountAsColliFlag = true;
                        }
                        else
                        {
                            this.myTransportCode.CountAsColliFlag = false;
                        }
                    }

                    else if (MyControl.Name == "textBoxExternalNumber")
                    {
                        this.myTransportCode.ExternalNumber = MyControl.Text.Trim();
                    }

                }


                // These three values are set on every call, before the DataOkFlag check, and the
                // logged-on user's id is written into ActiveAdmUserId.
                myTransportCode.ClosedFlag = false;
                myTransportCode.BlockedFlag = false;
                myTransportCode.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;

                if (DataOkFlag == true)
                {
                    //Save Object
                    try
                    {
                        // ElementId is replaced with the id the service returns, so a later
                        // LoadData, such as after a language switch, fetches the record that was
                        // just saved.
                        ElementId = CurrentLogonInfo.WsNh.UpdateTransportCode(myTransportCode, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);
                        return true;
                    }
                    catch (System.Web.Services.Protocols.SoapException exc)
                    {
                        this.Cursor = Cursors.Default;

                        // Uses the same code mapping as LoadData. Error and
                        // SavingToDatabaseException share one update-failed message, while a
                        // duplicate number gets a form-specific message with the Information icon.
                        switch (exc.Detail["Message"].InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                            case "SavingToDatabaseException":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectTransportCodeTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "ElementNumberAllreadyExist":
                                MessageBox.Show(this.LocalResourceManager.GetString("messageErrorElementNumberAllreadyExist"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                        // Every fault code except the duplicate-number case, which returns
                        // directly, ends here with false.
                        return false;
                    }

                }
                else
                {
                    return false;
                }




            }

            //General error
            catch (System.Exception exc)
            {
                // 258012 marks errors raised while reading the controls or building the update.
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " " + "(258012): '" + exc.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, and the base form is
            // disposed in both cases.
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
        /// Designer support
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
            // FormTransportCodeDetail
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormTransportCodeDetail";
            this.Load += new System.EventHandler(this.FormTransportCodeDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
