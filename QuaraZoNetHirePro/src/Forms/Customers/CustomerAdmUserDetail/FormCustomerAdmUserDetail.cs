/*
 * Shows a dialog for editing the logon and password of the AdmUser held in myCustomerAdmUser. On
 * load, BuildForm creates one tab of named controls through the inherited AddControlToForm. The
 * fields are then filled from myCustomerAdmUser, but only for a Renter logon; any other type gets
 * a no-rights message and the form closes. The OK handler checks the fields, asks the web service
 * whether a changed logon is taken, writes the values back into myCustomerAdmUser and sets
 * SelectedOkFlag. The Cancel handler asks before closing when TextBoxTextChanged has set
 * ModifiedFlag.
 */
using System;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using System.Xml.Serialization;
using QuaraZo.NetHirePro.Forms.Common;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using System.Resources;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using QuaraZo.NetHirePro.WebReferenceLogon;


namespace QuaraZo.NetHirePro.Forms.Customers.CustomerAdmUserDetail
{
    /// <summary>
    /// The buttons, PictureBoxIcon, TabControlMain and the flags are not declared here, so they
    /// come from FormBase.
    /// </summary>
    public class FormCustomerAdmUserDetail : FormBase
    {
        #region Designer
        private System.ComponentModel.IContainer components;

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose frees the component container; the base call runs either way.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Wires the three inherited buttons and the Load handler; the ClientSize set here is later
        /// replaced by the Size set in BuildForm.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();

            this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);

            // 
            // FormCustomerAdmUserDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormCustomerAdmUserDetail";
            this.Load += new System.EventHandler(this.FormCustomerAdmUserDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region Declarations
        // Data
        public QuaraZo.NetHirePro.WebReferenceNetHire.AdmUser myCustomerAdmUser = new QuaraZo.NetHirePro.WebReferenceNetHire.AdmUser();
        #endregion

        /// <summary>
        /// The controls are built at load time rather than here, so the constructor only runs the
        /// designer setup.
        /// </summary>
        public FormCustomerAdmUserDetail()
        {
            InitializeComponent();
            // Add any constructor code after InitializeComponent call
        }

        #region FormLoadEvent
        /// <summary>
        /// The form is hidden and layout is suspended while it is built, so every exit path,
        /// including both catch blocks, has to resume layout and make it visible again.
        /// </summary>
        private void FormCustomerAdmUserDetail_Load(System.Object sender, System.EventArgs e)
        {
            try
            {
                SetResources();
                int i = 0;
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                SuspendLayout();
                Visible = false;

                // BuildForm must run first, because the fill loop below finds the text boxes by
                // the names BuildForm gives them.
                BuildForm();
                UpdateForm();

                try
                {
                    // The Renter check decides between filling the fields and refusing access.
                    if (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                    {
                        //' Permission is given for only tenants
                        if (ElementId > 0)
                        {
                            // For an existing element, its number and title are copied into the
                            // form's own ElementNumber and ElementTitle.
                            ElementNumber = myCustomerAdmUser.ElementNumber;
                            ElementTitle = myCustomerAdmUser.Title;
                        }
                        else
                        {
                            // Any ElementId of zero or below is stored as 0. buttonOk_Click relies
                            // on this to treat the user as new and require a password.
                            myCustomerAdmUser.ElementId = 0;
                        }

                        //' Fill in fields
                        i = 0;
                        // The controls are found by their name strings, so they must match the
                        // names passed to AddControlToForm in BuildForm.
                        foreach (Control c in TabControlMain.TabPages[i].Controls)
                        {
                            if (c.Name == "textBoxLogon")
                            {
                                c.Text = myCustomerAdmUser.Logon;
                            }
                            else if (c.Name == "textBoxPassword")
                            {
                                c.Text = myCustomerAdmUser.Password;
                            }
                        }
                    }
                    else
                    {
                        ResumeLayout(false);
                        Visible = true;
                        Cursor = System.Windows.Forms.Cursors.Default;
                        System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        Close();
                    }


                    // LoadingFinished is set only after the fields are filled, so filling them
                    // does not set ModifiedFlag through TextBoxTextChanged.
                    LoadingFinished = true;
                    ResumeLayout(false);
                    Visible = true;
                    Cursor = System.Windows.Forms.Cursors.Default;
                    // Which control sits at index 1 depends on the order in which AddControlToForm
                    // adds the caption labels and text boxes.
                    TabControlMain.TabPages[0].Controls[1].Focus();
                }
                catch (System.Exception)
                {
                    // A failure inside the fill step closes the form without a message. Failures
                    // elsewhere reach the outer catch, which reports code 228001.
                    ResumeLayout(false);
                    Visible = true;
                    Cursor = System.Windows.Forms.Cursors.Default;
                    Close();
                }

            }
            catch (System.Exception err)
            {
                ResumeLayout(false);
                Visible = true;
                ShowGeneralError("228001", err);
                Close();
            }
        }
        #endregion

        #region BuildLocationTab
        /// <summary>
        /// Rebuilds the single tab from scratch. TabPages.Clear drops any page left from an earlier
        /// build, and curVerticalPos is reset so the first field starts at 0.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                Size = new System.Drawing.Size(440, 300);
                Text = LocalResourceManager.GetString("DialogTitle");

                int i = 0;
                int j = 0;

                LabelHeader.Text = "";
                ShowHelpButtonFlag = true;
                // HelpTopicTitle is set here and also used by buttonHelp_Click, so help works only
                // after BuildForm has run.
                HelpTopicTitle = "customers-customeradmuser-detail.htm";
                HelpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
                HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);

                // Add tabpages
                TabControlMain.TabPages.Clear();
                TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));

                // Fields belonging to tab 1
                i = 0;
                j = 0;

                curVerticalPos = 0;


                // Both text boxes are named so that the load loop and the OK handler can find
                // them. The last two arguments, i and j, are both 0 here.
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelLogonCaption", LocalResourceManager.GetString("LabelLogon"), "textBoxLogon", "", 256, 0, 50, false, true, i, j);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelPasswordCaption", LocalResourceManager.GetString("LabelPassword"), "textBoxPassword", "", 256, 0, 50, false, true, i, j);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.Label, "labelPasswordHintCaption", "", "labelPasswordHint", LocalResourceManager.GetString("LabelPasswordHint"), 256, 64, 0, true, true, i, j);



            }
            catch (System.Exception err)
            {
                ShowGeneralError("228002", err);
            }
        }
        #endregion

        #region fieldChanged
        /// <summary>
        /// Marks the form as changed, but only after loading has finished. The control name is read
        /// and not used further.
        /// </summary>
        public override void TextBoxTextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (LoadingFinished)
                {
                    TextBox txtBox;
                    txtBox = (TextBox)sender;
                    string curControl = txtBox.Name;

                    ModifiedFlag = true;
                }
            }
            catch (System.Exception err)
            {
                ShowGeneralError("228003", err);
            }

        }
        #endregion

        #region Form events

        #region OK Button
        private void buttonOk_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Despite its name, inputError stays true only while every check passes; any
                // failed check sets it to false and keeps the dialog open.
                bool inputError = true;
                string logon = "";
                foreach (Control ctrInput in TabControlMain.TabPages[0].Controls)
                {
                    switch (ctrInput.Name)
                    {
                        case "textBoxLogon":
                            if (ctrInput.Text.Trim().Length == 0)
                            {
                                inputError = false;
                                System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelLogon"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            }
                            else
                            {
                                // The logon is trimmed, so a stored "abc" and an entry of " abc "
                                // compare as equal below, and no web service call is made.
                                logon = ctrInput.Text.Trim();
                            }
                            break;
                        case "textBoxPassword":
                            // An empty password fails only for a new user (ElementId 0). For an
                            // existing user an empty entry passes and is written back as an empty
                            // string.
                            if (ctrInput.Text.Trim().Length == 0 && myCustomerAdmUser.ElementId == 0)
                            {
                                inputError = false;
                                System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelPassword"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            }
                            else
                            {
                                // The password is written into myCustomerAdmUser as soon as it
                                // passes, even if the logon check later fails.
                                myCustomerAdmUser.Password = ctrInput.Text.Trim();
                            }
                            break;
                    }
                }
                // Only a logon that differs from the stored one is checked with the web service,
                // so an unchanged logon is never rejected as a duplicate of itself.
                if (logon != myCustomerAdmUser.Logon)
                {
                    //' Check if logon already exists for this or another Company/Organisation
                    bool blnLogonExists = CurrentLogonInfo.WsNh.CheckIfLogonExist(logon, CurrentLogonInfo.UniqueHandle);
                    if (blnLogonExists)
                    {
                        inputError = false;
                        System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorLogon"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    }
                    else
                    {
                        myCustomerAdmUser.Logon = logon;
                    }
                }
                else
                {
                    myCustomerAdmUser.Logon = logon;
                }

                // Only when every check passes is the user stamped with the current LogonId, the
                // dialog marked as confirmed and closed. Otherwise it stays open after showing the
                // messages.
                if (inputError)
                {
                    // Construction security for user
                    myCustomerAdmUser.ActiveAdmUserId = CurrentLogonInfo.LogonId;

                    this.SelectedOkFlag = true;

                    Close();
                }
                Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception err)
            {
                ShowGeneralError("228004", err);
            }
        }
        #endregion

        #region Cancel Button
        private void buttonCancel_Click(System.Object sender, System.EventArgs e)
        {

            try
            {
                // SelectedOkFlag is cleared first; only a successful OK run through the Yes branch
                // sets it again.
                SelectedOkFlag = false;
                if (ModifiedFlag)
                {
                    System.Windows.Forms.DialogResult messageBoxAnswer;
                    messageBoxAnswer = System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
                    // Yes runs the full OK path, which can still keep the form open if checks
                    // fail. No closes and discards the edits. Cancel leaves the dialog open.
                    if (messageBoxAnswer == System.Windows.Forms.DialogResult.Yes)
                    {
                        buttonOk_Click(sender, e);
                    }
                    else if (messageBoxAnswer == System.Windows.Forms.DialogResult.No)
                    {
                        Close();
                    }
                }
                else
                {
                    Close();
                }
            }
            catch (Exception err)
            {
                ShowGeneralError("228005", err);
            }
        }
        #endregion

        #region Help Button
        private void buttonHelp_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Opens the topic stored in HelpTopicTitle within the inherited HelpNamespace.
                // Each handler reports its own error code, from 228001 to 228006.
                Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
            }
            catch (Exception err)
            {
                ShowGeneralError("228006", err);
            }
        }
        #endregion

        #endregion
    }
}
