/*
 * Shows a dialog for viewing and editing one data integration element, with its fields built on
 * two tabs when the form loads. Load builds the controls, fills the adapter combo box from a
 * separately fetched adapter list, then fetches the element and copies its values into the
 * controls, which it finds by name. The OK handler walks the same controls, copies their values
 * back onto the same element object and sends it to the update call. The adapter array and the
 * adapter combo box items share one index order, and both Load and OK rely on it. Change handlers
 * only mark the form modified once LoadingFinished is set, and Cancel uses that flag to offer
 * saving through the OK path.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.UserControls.History;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Forms;

namespace QuaraZo.NetHirePro.Forms.Admin.General.DataIntegrationElementDetail
{
    /// <summary>
    /// Summary description for FormDataIntegrationElementDetail.
    /// </summary>
    public class FormDataIntegrationElementDetail : QuaraZo.NetHirePro.Forms.FormBase
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Fetched in Load by ElementId. OK writes the edited values into this same object and
        /// passes it to the update call, so OK relies on Load having filled it.
        /// </summary>
        private DataIntegrationElement myDataIntegrationElement;
        /// <summary>
        /// Adapters in the order the service returned them. Item r of the adapter combo box is
        /// built from element r, so a combo index maps straight to an array index. For example,
        /// with adapters whose Ids are 5, 9 and 12, selecting item 1 means Id 9.
        /// </summary>
        private DataIntegrationAdaptorElement[] myDataIntegrationAdapterArray = null;
    
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container may be null, in which case only the base form is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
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
            // FormDataIntegrationElementDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormDataIntegrationElementDetail";
            this.Load += new System.EventHandler(this.FormDataIntegrationElementDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Constructor for FormDataIntegrationElementDetail-forms
        /// </summary>
        public FormDataIntegrationElementDetail()
        {
            // Only wires the OK, Cancel, Help and Load handlers. The tab pages and their fields
            // are created later, in BuildForm, when the form loads.
            InitializeComponent();
        }

        /// <summary>
        /// Event:      Onload
        /// Handles:    All startup code for this form
        /// </summary>
        /// <param name="sender">The object which sends the event</param>
        /// <param name="e">Eventargs conected with the event</param>
        private void FormDataIntegrationElementDetail_Load(object sender, System.EventArgs e)
        {
            // The outer try catches anything the SOAP catch below doesn't handle, and reports it
            // without closing the form.
            try
            {
                // Index of the tab page whose controls are filled. It stays 0, the main tab.
                int i = 0;

                // The form is hidden with layout suspended while controls are built and filled.
                // Every exit path below resumes layout, shows the form and restores the cursor
                // before it shows a message or closes.
                this.Cursor = Cursors.WaitCursor;
                this.SuspendLayout();
                this.Visible = false;

                // BuildForm must run first, because the adapter list and the element values are
                // written into controls it creates on tab 0.
                BuildForm();
                UpdateForm();

                // On failure the helper has already shown its message, so the form is restored and
                // closed without fetching the element.
                if (!DataGetListOfDataIntegrationAdapters())
                {
                    this.ResumeLayout(false);
                    this.Visible = true;
                    this.Cursor = Cursors.Default;

                    this.Close();

                    return;
                }

                try
                {
                    // The element is fetched for every ElementId. Only a positive id, treated as
                    // editing an existing element, copies its number and title into ElementNumber
                    // and ElementTitle.
                    myDataIntegrationElement = CurrentLogonInfo.WsNh.GetDataIntegrationElement(ElementId, CurrentLogonInfo.UniqueHandle);

                    if (ElementId > 0) // Opdatering
                    {
                        ElementNumber = myDataIntegrationElement.ElementNumber;
                        ElementTitle = myDataIntegrationElement.Title;
                    }

                    i = 0;

                    
                    // Controls are matched by the input names passed to AddControlToForm in
                    // BuildForm. A name that differs in either place matches nothing, so that
                    // field is silently left unfilled.
                    foreach (Control control in this.TabControlMain.TabPages[i].Controls)
                    {
                        if (control.Name == "textBoxTitle")
                        {
                            control.Text = myDataIntegrationElement.Title;
                        }

                        else if (control.Name == "comboBoxType")
                        {
                            ComboBox comboBoxControl = (ComboBox)control;
                            // BuildForm filled this combo box with one entry per type value from 0
                            // to 11, in order, so the stored type number is used directly as the
                            // index. For example, type 3 selects the fourth entry.
                            comboBoxControl.SelectedIndex = (int)myDataIntegrationElement.DataIntegrationElementType;
                        }

                        else if (control.Name == "comboBoxAdapter")
                        {
                            ComboBox comboBoxControl = (ComboBox)control;

                            // Finds the adapter's position in the array, which is also its combo
                            // box position. With Ids 5, 9 and 12 and a stored Id of 12, the match
                            // comes at r = 2 and item 2 is selected. If no Id matches, the
                            // selection made when the list was filled stays as it is.
                            if (myDataIntegrationElement.DataIntegrationAdaptorId > 0)
                            {
                                for (int r = 0; r < myDataIntegrationAdapterArray.Length; r++)
                                {
                                    DataIntegrationAdaptorElement e3 = (DataIntegrationAdaptorElement)myDataIntegrationAdapterArray[r];


                                    if (e3.Id == myDataIntegrationElement.DataIntegrationAdaptorId)
                                        comboBoxControl.SelectedIndex = r;
                                }
                            }
                            else
                            {
                                // With no adapter stored (Id 0 or less), the first adapter is
                                // selected, so saving without touching the combo box stores the
                                // first adapter's Id.
                                comboBoxControl.SelectedIndex = 0;
                            }
                        }
                        
                        else if (control.Name == "textBoxInterval") 
                        {
                            // Interval and Offset are held as strings on the element and copied
                            // without conversion.
                            control.Text = myDataIntegrationElement.Interval;
                        }

                        else if (control.Name == "textBoxOffset")
                        {
                            control.Text = myDataIntegrationElement.Offset;
                        }

                        else if (control.Name == "textBoxNetHireURL")
                        {
                            control.Text = myDataIntegrationElement.NetHireURL;
                        }

                        else if (control.Name == "textBoxNetHireUserName")
                        {
                            control.Text = myDataIntegrationElement.NetHireUserName;
                        }

                        else if (control.Name == "textBoxNetHirePassWord")
                        {
                            control.Text = myDataIntegrationElement.NetHirePassWord;
                        }

                        else if (control.Name == "textBoxExternalURL")
                        {
                            control.Text = myDataIntegrationElement.ExternalURL;
                        }

                        else if (control.Name == "textBoxExternalUserName")
                        {
                            control.Text = myDataIntegrationElement.ExternalUserName;
                        }

                        else if (control.Name == "textBoxExternalPassWord")
                        {
                            control.Text = myDataIntegrationElement.ExternalPassWord;
                        }
                    }


                    // Historik
                    HistoryControl.CreatedBy = myDataIntegrationElement.CreatedByString;
                    // The history tab only displays these creator and last-modifier strings. OK
                    // reads only tab 0, so nothing here is written back.
                    HistoryControl.CreatedTimeStamp = myDataIntegrationElement.CreatedString;
                    HistoryControl.LastModifiedBy = myDataIntegrationElement.LastModifiedByString;
                    HistoryControl.LastModifiedTimeStamp = myDataIntegrationElement.LastModifiedString;

                   
                    // Set only after every control is filled. Any change events the assignments
                    // above raise in the handlers below therefore return without marking the form
                    // modified.
                    LoadingFinished = true;

                    this.ResumeLayout(false);
                    this.Visible = true;
                    this.Cursor = Cursors.Default;

                    // Sæt focus til et bestemt felt
                    TabControlMain.TabPages[0].Controls[1].Focus();
                }
                catch (System.Web.Services.Protocols.SoapException exp)
                {
                    this.ResumeLayout(false);
                    this.Visible = true;
                    this.Cursor = Cursors.Default;

                    // The Message element of the fault detail holds the error string that picks
                    // the message shown. Any value not listed falls to the default message, and
                    // the form is then closed.
                    string errorDetail = exp.Detail["Message"].InnerText;

                    switch (errorDetail)
                    {
                        case SoapErrorStrings.SystemClosed:
                            MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case SoapErrorStrings.NotLoggedOn:
                            MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case SoapErrorStrings.ObjectLocked:
                            MessageBox.Show("Kunden er i brug af en anden bruger!", "Er i brug!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case SoapErrorStrings.Error:
                            MessageBox.Show("Kunden findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        default:
                            MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }

                    // Luk dette vindue
                    this.Close();
                }
            }
            catch (Exception exp)
            {
                // An unexpected error restores the form but leaves it open, unlike the SOAP faults
                // above, which close it.
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;

                // Each method in this form passes a different code to ShowGeneralError, so the
                // code shows which one failed.
                ShowGeneralError("263001", exp);

            }
        }

        /// <summary>
        /// Bygger formen
        /// </summary>
        private void BuildForm()
        {
            // Exceptions are reported but not rethrown, so Load carries on with whatever controls
            // were built.
            try
            {
                int tabPageCounter = 0;
                int controlCounter = 0;

                // This size replaces the designer's ClientSize to make room for the fields added
                // below.
                this.Size = new Size(440, 510);
                this.Text = "NetHire - Online integrationselement";
                this.LabelHeader.Text = "";

                //sæt den rigtige hjælpe-tekst på siden
                this.ShowHelpButtonFlag = true;
                // The topic set here is used both by the help button handler and as this form's
                // keyword on the help provider.
                this.HelpTopicTitle = "onlineintegrationelement-detail.htm";
                this.HelpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
                this.HelpProvider1.SetHelpKeyword(this, this.HelpTopicTitle);

                // Remove default tabs
                this.TabControlMain.TabPages.Clear();

                // Create and add tabs to form
                this.TabControlMain.TabPages.Add(new TabPage("Online integrationselement"));
                // Tab 0 holds the editable fields and tab 1 the history. The other methods address
                // the tabs by these positions.
                this.TabControlMain.TabPages.Add(new TabPage("Historik"));

                // ================================================================================================
                // TabPage 1
                // ================================================================================================
                tabPageCounter = 0;

                #region Controls til denne form
                // The counter and the vertical position are reset before each tab, so each tab's
                // layout starts again from the top.
                controlCounter = 0;

                curVerticalPos = 0;

                // Each call passes a caption name and text and an input control name. The input
                // name is the key that Load, OK and the adapter loader match on, so renaming it
                // here needs the same change in all three.
                this.AddControlToForm(EnumFormControlTypes.TextBox,         "labelTitleCaption",                   "Titel:",                          "textBoxTitle",         "",                 256, 0,   50, false, true, tabPageCounter, controlCounter, true);
                this.AddControlToForm(EnumFormControlTypes.ComboBox,        "labelTypeCaption",                    "Type:",                           "comboBoxType",         "",                 256, 0,    0, false, true, tabPageCounter, controlCounter, true);
                this.AddControlToForm(EnumFormControlTypes.ComboBox,        "labelAdaptorCaption",                 "Adapter:",                        "comboBoxAdapter",      "",                 256, 0,    0, false, true, tabPageCounter, controlCounter, true);
                // Separator and header rows pass no input name, so none of the name lookups ever
                // match them.
                this.AddControlToForm(EnumFormControlTypes.SeparatorBlank,  "",                                    "",                                "",                     "",                   0, 0,    0, false, true, tabPageCounter, controlCounter, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox,         "labelIntervalCaption",                "Interval:",                       "textBoxInterval",      "",                 256, 0,   50, false, true, tabPageCounter, controlCounter, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox,         "labelOffsetCaption",                  "Offset:",                         "textBoxOffset",        "",                 256, 0,   50, false, true, tabPageCounter, controlCounter, true);
                this.AddControlToForm(EnumFormControlTypes.SeparatorBlank,  "",                                    "",                                "",                     "",                   0, 0,    0, false, true, tabPageCounter, controlCounter, true);
                this.AddControlToForm(EnumFormControlTypes.LabelHeader,     "labelHeaderNetHire",                  "NetHire WebServer",               "",                     "",                   0, 0,    0, false, true, tabPageCounter, controlCounter, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox,         "labelNetHireURLCaption",              "Adresse:",                        "textBoxNetHireURL",    "",                 256, 0,  250, false, true, tabPageCounter, controlCounter, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox,         "labelNetHireUserNameCaption",         "Brugernavn:",                     "textBoxNetHireUserName","",                256, 0,   50, false, true, tabPageCounter, controlCounter, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox,         "labelNetHirePassWordCaption",         "Password:",                       "textBoxNetHirePassWord","",                256, 0,   50, false, true, tabPageCounter, controlCounter, true);
                this.AddControlToForm(EnumFormControlTypes.LabelHeader,     "labelHeaderExternal",                 "Ekstern WebServer",               "",                     "",                   0, 0,    0, false, true, tabPageCounter, controlCounter, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox,         "labelExternalURLCaption",             "Adresse:",                        "textBoxExternalURL",   "",                 256, 0,  250, false, true, tabPageCounter, controlCounter, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox,         "labelExternalUserNameCaption",        "Brugernavn:",                     "textBoxExternalUserName","",               256, 0,   50, false, true, tabPageCounter, controlCounter, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox,         "labelExternalPassWordCaption",        "Password:",                       "textBoxExternalPassWord","",               256, 0,   50, false, true, tabPageCounter, controlCounter, true);
                #endregion

                // ================================================================================================
                // TabPage 2 - History
                // ================================================================================================
                tabPageCounter = 1;

                #region Controls til denne form
                controlCounter = 0;

                curVerticalPos = 0;

                // The history control is placed by hand instead of through AddControlToForm. It
                // takes the next value of TabIndexCounter and the resources of the current logon.
                this.HistoryControl.Name = "userControlHistory1";
                this.HistoryControl.Location = new Point(6, 16);
                this.HistoryControl.Size = new Size(384, 232);
                this.HistoryControl.TabIndex = this.TabIndexCounter++;
                this.HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
                this.TabControlMain.TabPages[tabPageCounter].Controls.Add(this.HistoryControl);
                #endregion




                // Alternativt
                foreach (Control control in this.TabControlMain.TabPages[0].Controls)
                {
                    // Adds one title for each enum value from 0 to 11, in value order. Load and OK
                    // convert between the stored type and SelectedIndex on the assumption of
                    // exactly this order.
                    if (control.Name == "comboBoxType")
                    {
                        ComboBox comboBox = (ComboBox)control;

                        comboBox.Items.Clear();

                        for (int i = 0; i < 12; i++)
                        {
                            comboBox.Items.Add(ClientUtility.GetDataIntegrationElementTypeTitle((EnumDataIntegrationElementTypes)i, CurrentLogonInfo.GeneralResources));
                        }

                        // The first type is the default until Load selects the stored type.
                        comboBox.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception exp)
            {
                this.ShowGeneralError("263002", exp);
            }
        }

        /// <summary>
        /// User definderet event handler.
        /// Event:      Buttonclick
        /// Handles:    Button click event i forbindelse med at brugeren ændrer værdier
        /// </summary>
        /// <param name="sender">The object which sends the event</param>
        /// <param name="e">Eventargs conected with the event</param>
        public override void ButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                // Any button routed here marks the form modified, without the LoadingFinished
                // check the other change handlers use.
                this.ModifiedFlag = true;

                System.Windows.Forms.Button obj=(System.Windows.Forms.Button)sender;

                // The switch only has a default case, so no button gets special handling.
                switch (obj.Name) 
                {
                   default:
                        break;
                }
            }
            catch (Exception exp)
            {
                this.ShowGeneralError("263003",exp);
            }
        }

        /// <summary>
        /// User definderet event handler.
        /// Event:      TextBoxTextChanged
        /// Handles:    Tekst ændringer i alle textbox felter i forbindelse med at brugeren ændrer værdier
        /// </summary>
        /// <param name="sender">The object which sends the event</param>
        /// <param name="e">Eventargs conected with the event</param>
        public override void TextBoxTextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Text changes are ignored until Load has finished filling the fields. After that,
                // a change in any text box marks the form modified, and Cancel then asks whether
                // to save.
                if (this.LoadingFinished)
                {
                    TextBox txt = (TextBox)sender;

                    switch (txt.Name)
                    {
                        default:
                            break;
                    }
                    this.ModifiedFlag = true;
                }
            }
            catch (Exception exp)
            {
                this.ShowGeneralError("263004",exp);
            }
        }

        /// <summary>
        /// User definderet event handler.
        /// Event:      ComboBoxSelectedIndexChanged
        /// Handles:    Index ændring i alle comboboxe felter i forbindelse med at brugeren ændrer værdier
        /// </summary>
        /// <param name="sender">The object which sends the event</param>
        /// <param name="e">Eventargs conected with the event</param>
        public override void ComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Same gate as for text boxes. The cast requires the sender to be a ComboBox, and
                // any other type is reported through ShowGeneralError.
                if (this.LoadingFinished)
                {
                    ComboBox cmb = (ComboBox)sender;

                    switch (cmb.Name)
                    {
                        default:
                            break;
                    }
                    this.ModifiedFlag = true;

                }
            }
            catch (Exception exp)
            {
                this.ShowGeneralError("263005", exp);
            }
        }

        /// <summary>
        /// User definderet event handler.
        /// Event:      Checkchanged
        /// Handles:    Checked index ændring i alle felter i forbindelse med at brugeren ændrer værdier
        /// </summary>
        /// <param name="sender">The object which sends the event</param>
        /// <param name="e">Eventargs conected with the event</param>
        public override void CheckBoxCheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Check boxes only mark the form modified once loading is finished. No check box
                // is added in BuildForm.
                if (this.LoadingFinished)
                {
                    this.ModifiedFlag = true;
                }
            }
            catch (Exception exp)
            {
                this.ShowGeneralError("263006", exp);
            }
        }


        /// <summary>
        /// User definderet event handler.
        /// Event:      ButtonHelp
        /// Handles:    Start af hjælpemenuen
        /// </summary>
        /// <param name="sender">The object which sends the event</param>
        /// <param name="e">Eventargs conected with the event</param>
        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Opens HelpTopicTitle, set in BuildForm, within the form's HelpNamespace.
                Help.ShowHelp(this, this.HelpNamespace, this.HelpTopicTitle);
            }
            catch (Exception exp)
            {
                this.ShowGeneralError("263007", exp);
            }
        }


        /// <summary>
        /// User definderet event handler
        /// Event:      ButtonClick
        /// Handles:    Formen lukkes og data opdateres efter brugeren trykker OK.
        /// </summary>
        /// <param name="sender">The object which sends the event</param>
        /// <param name="e">Eventargs conected with the event</param>
        private void buttonOk_Click(object sender, System.EventArgs e)
        {


            try
            {
                // Stays true only if every required field is filled. The loop keeps going after a
                // failure, so each empty required field shows its own message.
                bool inputOk = true;


                #region Check indtastning
                // Check indtastninger

                foreach (Control control in this.TabControlMain.TabPages[0].Controls)
                {
                    // Values are copied onto the fetched element as each control is visited. Even
                    // when validation fails, the element already holds the other edits, but it is
                    // only sent to the service while inputOk stays true.
                    switch (control.Name)
                    {
                        case "textBoxTitle":
                            // Title, Interval and Offset are required after trimming, so an entry
                            // of spaces alone counts as empty. The other text fields are stored
                            // trimmed and may be empty.
                            if (control.Text.Trim().Length == 0)
                            {
                                inputOk = false;
                                MessageBox.Show("Du skal skrive noget i feltet: Titel", "Fejl", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                                myDataIntegrationElement.Title = control.Text.Trim();
                            break;

                        case "comboBoxType":
                            ComboBox comboBoxControlType = (ComboBox)control;
                            // The selected index is stored as the type number, the reverse of the
                            // mapping used in Load.
                            myDataIntegrationElement.DataIntegrationElementType = comboBoxControlType.SelectedIndex;

                            break;

                        case "comboBoxAdapter":
                            ComboBox comboBoxControlAdapter = (ComboBox)control;

                            // An index of -1 means nothing is selected, for example when the
                            // adapter list was empty or null, and then Id 0 is stored. Otherwise
                            // the index picks the array element at the same position.
                            if (comboBoxControlAdapter.SelectedIndex > -1)
                            {
                                DataIntegrationAdaptorElement e12 = (DataIntegrationAdaptorElement)myDataIntegrationAdapterArray[comboBoxControlAdapter.SelectedIndex];

                                myDataIntegrationElement.DataIntegrationAdaptorId = e12.Id;
                            }
                            else
                            {
                                myDataIntegrationElement.DataIntegrationAdaptorId = 0;
                            }

                            break;

                        case "textBoxInterval":
                            if (control.Text.Trim().Length == 0)
                            {
                                inputOk = false;
                                MessageBox.Show("Du skal skrive noget i feltet: Interval", "Fejl", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                                myDataIntegrationElement.Interval = control.Text.Trim();

                            break;

                        case "textBoxOffset":
                            if (control.Text.Trim().Length == 0)
                            {
                                inputOk = false;
                                MessageBox.Show("Du skal skrive noget i feltet: Offset", "Fejl", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                                myDataIntegrationElement.Offset = control.Text.Trim();

                            break;

                        case "textBoxNetHireURL":
                            myDataIntegrationElement.NetHireURL = control.Text.Trim();

                            break;

                        case "textBoxNetHireUserName":
                            myDataIntegrationElement.NetHireUserName = control.Text.Trim();

                            break;

                        case "textBoxNetHirePassWord":
                            myDataIntegrationElement.NetHirePassWord = control.Text.Trim();

                            break;

                        case "textBoxExternalURL":
                            myDataIntegrationElement.ExternalURL = control.Text.Trim();

                            break;

                        case "textBoxExternalUserName":
                            myDataIntegrationElement.ExternalUserName = control.Text.Trim();

                            break;

                        case "textBoxExternalPassWord":
                            myDataIntegrationElement.ExternalPassWord = control.Text.Trim();

                            break;
                    }
                }
                // Check indtastninger slutter
                #endregion

                
                if (inputOk)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Sæt diverse unikke felter - og lave evt. application logic check

                    // Opdatering
                    myDataIntegrationElement.BusinessPartnerId = CurrentLogonInfo.BusinessPartnerId;
                    // The owner and the acting user come from the current logon, replacing
                    // whatever the fetched element held.
                    myDataIntegrationElement.BusinessPartnerType = (int)CurrentLogonInfo.BusinessPartnerType;
                    myDataIntegrationElement.ActiveAdmUserId = CurrentLogonInfo.LogonId;

                    // Kald Metode og opdater i databasen
                    try
                    {
                        // The whole element is sent in one call. The same call is used whether
                        // Load fetched an existing element or ElementId was 0 or less.
                        CurrentLogonInfo.WsNh.UpdateDataIntegrationElement(myDataIntegrationElement, CurrentLogonInfo.UniqueHandle);
                    }
                    catch (System.Web.Services.Protocols.SoapException exp)
                    {
                        this.Cursor = Cursors.Default;

                        // Error and SavingToDatabaseException share the "cannot be saved" message.
                        // Other values get the unknown-error message.
                        string errorDetail = exp.Detail["Message"].InnerText;

                        switch (errorDetail)
                        {
                            case SoapErrorStrings.SystemClosed:
                                MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case SoapErrorStrings.NotLoggedOn:
                                MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case SoapErrorStrings.Error:
                            case SoapErrorStrings.SavingToDatabaseException:
                                MessageBox.Show("Data-integrationselementet kan ikke gemmes!", "Kan ikke gemmes!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                        return;
                    }

                    // The dialog is closed after a successful update call; after a SOAP error
                    // it stays open.
                    this.Cursor = Cursors.Default;

                    this.Close();
                }

                // This line is also reached after Close on success. When validation fails it only
                // restores the cursor, and the form stays open so the fields can be corrected.
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                this.ShowGeneralError("263008", exp);
            }
        }



        /// <summary>
        /// User definderet event handler
        /// Event:      ButtonClick
        /// Handles:    'Annuller' knappen
        /// </summary>
        /// <param name="sender">The object which sends the event</param>
        /// <param name="e">Eventargs conected with the event</param>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With no change recorded, the form closes without asking.
                if (this.ModifiedFlag)
                {
                    DialogResult dia = MessageBox.Show("Vil du gemme ændringerne?", "Annuller", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    // Yes runs the full OK path, so the form closes only if validation and the
                    // save both succeed. Choosing Cancel in the question leaves the form open.
                    if (dia == DialogResult.Yes)
                        this.buttonOk_Click(sender, e);
                    else if (dia == DialogResult.No)
                        this.Close();
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                this.ShowGeneralError("263009", exp);
            }
        }

        /// <summary>
        ///  Get Data methods
        /// </summary>
        /// <returns></returns>
        private bool DataGetListOfDataIntegrationAdapters()
        {
            // Returns true when the list was fetched and the combo box was filled, or disabled for
            // a null list. Returns false after a SOAP fault or any other error, and Load then
            // closes the form.
            bool bo;
            try
            {
                try
                {
                    // The field is cleared first, so a failed call leaves no earlier list behind.
                    myDataIntegrationAdapterArray = null;
                    myDataIntegrationAdapterArray = CurrentLogonInfo.WsNh.GetListOfDataIntegrationAdaptors(0, false, CurrentLogonInfo.UniqueHandle);
                }
                catch (System.Web.Services.Protocols.SoapException exp)
                {
                    this.Cursor = Cursors.Default;

                    // The fault's Message detail picks the text. Most cases use the logon's
                    // resource strings, while NoResult shows a message saying there are no
                    // integration adapters. Every fault returns false.
                    string errorDetail = exp.Detail["Message"].InnerText;

                    switch (errorDetail)
                    {
                        case SoapErrorStrings.SystemClosed:
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case SoapErrorStrings.NotLoggedOn:
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case SoapErrorStrings.Error:
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText + " " + CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case SoapErrorStrings.NoResult:
                            MessageBox.Show("Der var ingen integrationsadaptere i systemet, så derfor kan der ikke arbejdes med online-integration!");
                            break;
                        default:
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }

                    return false;
                }

                // Byg combobox med data
                foreach (Control control in this.TabControlMain.TabPages[0].Controls)
                {
                    if (control.Name == "comboBoxAdapter")
                    {
                        ComboBox comboBox = (ComboBox)control;

                        // Der Eksistere ingen defaultværdi her - skal væk!
                        comboBox.Items.Clear();

                        // Byg combobox med data
                        if (myDataIntegrationAdapterArray != null)
                        {
                            // Items are added in array order, which keeps each combo index equal
                            // to its array index. For example, an adapter titled Import with
                            // number 7 is shown as Import(7).
                            for (int i = 0; i < myDataIntegrationAdapterArray.Length; i++)
                            {
                                comboBox.Items.Add(myDataIntegrationAdapterArray[i].Title + "(" + myDataIntegrationAdapterArray[i].Number + ")");
                            }

                            // Sæt default
                            if (myDataIntegrationAdapterArray.Length > 0)
                                comboBox.SelectedIndex = 0;
                        }
                        else
                        {
                            // A null list disables the combo box. With nothing selected, OK then
                            // stores adapter Id 0.
                            comboBox.Enabled = false;
                        }
                    }
                }

                // A null list still counts as success, so Load goes on to fetch the element.
                bo = true;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                this.ShowGeneralError("263010", exp);
                // Any other error is reported here, and Load closes the form on the false result.
                bo = false;
            }

            return bo;
        }
    }
}
