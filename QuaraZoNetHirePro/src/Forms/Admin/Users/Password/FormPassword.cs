/*
 * Runs a dialog that asks for a new password twice and checks it before handing it back to the
 * caller. On load the form is hidden while BuildForm adds a single tab page holding a header and
 * two text boxes, then the inherited UpdateForm runs. The caller is expected to set Username,
 * BusinessPartnerType and CurrentSecurityLevel before showing the dialog, since buttonOk_Click
 * reads all three. After closing, SelectedOkFlag tells whether Password holds an accepted value;
 * errors and Cancel leave it false.
 */
namespace QuaraZo.NetHirePro.Forms.Admin.Users.Password
{
	#region Using Directives Selection
	using System;
	using System.Drawing;
	using System.Xml.Serialization;
	using System.Web.Services.Protocols;
	using System.Windows.Forms;
	using QuaraZo.NetHirePro.Forms;
    using QuaraZo.NetHirePro.WebReferenceNetHire;
    using QuaraZo.NetHirePro.Helpers;
    using QuaraZo.NetHirePro.Enums.Client;
	#endregion

    /// <summary>
    /// Dialog for entering a new password.
    /// </summary>
    public partial class FormPassword : FormBase
    {
        #region Private variables
        /// <summary>
        /// Written only when OK passes every check, so it stays "" after Cancel or a failed
        /// attempt.
        /// </summary>
        private string _Password = "";
        private string _Username = "";
        /// <summary>
        /// The default of -1 never matches 7, the only value buttonOk_Click tests, so by default
        /// every password rule is enforced.
        /// </summary>
        private int _BusinessPartnerType = -1; 
        /// <summary>
        /// Public and replaceable by the caller; its flags decide which of the length,
        /// alphanumeric, case and username rules buttonOk_Click applies.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceNetHire.SecurityLevel CurrentSecurityLevel = new QuaraZo.NetHirePro.WebReferenceNetHire.SecurityLevel(); 
        #endregion

        #region Constructor
        public FormPassword()
        {
            InitializeComponent();
        }
        #endregion

        #region Event handling
        /// <summary>
        /// Form loading event
        /// </summary>
        private void FormPassword_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                this.SuspendLayout();
                // The form stays hidden while BuildForm adds controls, so the half-built layout is
                // not drawn.
                this.Visible = false;

                this.BuildForm();
                this.UpdateForm();

                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;

            }
            catch (System.Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Der opstod en fejl: (154001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A load failure is reported to the caller as a cancel.
                this.SelectedOkFlag = false;
                this.Close();
            }
        }

        private void BuildForm()
        {
            try
            {
                this.Size = new System.Drawing.Size(330, 236);
                this.Text = "NetHire - Skift kodeord";

                int posX = 0;
                int posY = 0;

                this.LabelHeader.Text = "";
                this.ShowHelpButtonFlag = false;

                // Clearing first leaves exactly one page at index 0, which is the page
                // buttonOk_Click scans for the text boxes.
                this.TabControlMain.TabPages.Clear();
                this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage("Skift kodeord"));

                posX = 0;
                posY = 0;

                // The inherited vertical position is reset before the header and two text boxes
                // are added in order.
                this.curVerticalPos = 0;
                this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelHeaderCaption", "Skriv det nye kodeord 2 gange", "", "", 0, 0, 0, false, true, posX, posY, true);
				// buttonOk_Click finds these boxes only by the names "textBoxPassword" and
				// "textBoxPassword2", so renaming either one silently skips its check.
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelPasswordCaption", "Kodeord:", "textBoxPassword", "", 160, 0, 50, false, true, posX, posY, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelPassword2Caption", "Gentag kodeord:", "textBoxPassword2", "", 160, 0, 50, false, true, posX, posY, true);
            }
            catch (System.Exception ex)
            {
                // The error is shown but not rethrown, so FormPassword_Load goes on to UpdateForm
                // and shows the form.
                MessageBox.Show("Der opstod en fejl: (154002): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// OK
        /// </summary>
        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                bool valid = true;
                string password = "";
                string password2 = "";

                foreach (Control control in this.TabControlMain.TabPages[0].Controls)
                {
                    switch (control.Name)
                    {
                        case "textBoxPassword":
                            if (control.Text.Trim().Length == 0)
                            {
                                valid = false;
                                MessageBox.Show("Du skal skrive noget i feltet: Kodeord.", "Fejl", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // This break leaves only the switch, so the loop continues and
                                // password stays "".
                                break;
                            }

                            password = control.Text.Trim();
                            break;

                        case "textBoxPassword2":
                            if (control.Text.Trim().Length == 0)
                            {
                                valid = false;
                                MessageBox.Show("Du skal skrive noget i feltet: Gentag kodeord.", "Fejl", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }

                            password2 = control.Text.Trim();
                            break;
                    }
                }

                // The trimmed values are compared exactly and case-sensitively. An empty field
                // leaves its variable as "", so "abc" and "" show the empty-field message and then
                // this mismatch message too. The else-if chain below reports at most one rule per
                // click.
                if (password != password2)
                {
                    valid = false;
                    MessageBox.Show("Du har ikke skrevet det samme kodeord 2 gange!", "Fejl", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Control length of password
                else if (this.CurrentSecurityLevel.MinimumNumberOfCharactersInPasswordFlag == true &&
                    password.Length < this.CurrentSecurityLevel.MinimumNumberOfCharactersInPassword)
                {
                    // With type 7, a failed rule is let through. Because this branch of the chain
                    // was already taken, the later rules are not checked either. For example, with
                    // a minimum of 8, "ab" is accepted without the alphanumeric or case checks.
                    if (this.BusinessPartnerType != 7)
                    {
                        valid = false;
                        MessageBox.Show("Dit kodeord skal indeholde mindst " + this.CurrentSecurityLevel.MinimumNumberOfCharactersInPassword + " tegn!", "Fejl",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // Check for alphanumeric
                else if (this.CurrentSecurityLevel.RequireAlphaNummericInPasswordFlag == true &&
                    ClientUtility.IsNumericAndAlphaNumeric(password) == false)
                {
                    if (this.BusinessPartnerType != 7)
                    {
                        valid = false;
                        MessageBox.Show("Dit kodeord skal indeholde både bogstaver og tal!", "Fejl",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // Check for upper and lower case
                else if (this.CurrentSecurityLevel.RequireUpperAndLowerCaseInPasswordFlag == true &&
                    ClientUtility.IsUpperAndLowerCase(password) == false)
                {
                    if (this.BusinessPartnerType != 7)
                    {
                        valid = false;
                        MessageBox.Show("Dit kodeord skal indeholde både små og store bogstaver!", "Fejl",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // Control if same as login name
                else if (this.CurrentSecurityLevel.AllowEqualLogonPasswordFlag == false &&
                    password == this.Username)
                {
                    // The trimmed password is compared case-sensitively with Username, so "Anna"
                    // and "anna" count as different.
                    if (this.BusinessPartnerType != 7)
                    {
                        valid = false;
                        MessageBox.Show("Dit kodeord må ikke være det samme som dit brugernavn!", "Fejl",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // valid is false whenever any message above was shown, so the dialog stays open
                // for another try.
                if (valid == true)
                {
                    this.Password = password;

                    this.SelectedOkFlag = true;
                    this.Close();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (154001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.SelectedOkFlag = false;
                this.Close();
            }
        }

        /// <summary>
        /// Cancel click
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // Password is not touched here, so it keeps whatever value it held before the click.
            this.SelectedOkFlag = false;
            this.Close();
        }
        #endregion

        #region properties
        public string Password
        {
            get { return this._Password; }
            set { this._Password = value; }
        }

        public string Username
        {
            get { return this._Username; }
            set { this._Username = value; }
        }

        public int BusinessPartnerType
        {
            get { return this._BusinessPartnerType; }
            set { this._BusinessPartnerType = value; }
        }
        #endregion
	}
}
