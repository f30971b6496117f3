/*
 * Implements a dialog that hosts a bank account user control and records whether the user
 * confirmed. Callers pre-fill and read back the primary and secondary registration number, account
 * number and title through pass-through properties. On load, the form gives the logon info's
 * general resources to the user control and places the control inside the bordered panel. It then
 * walks the whole control tree, recoloring panels and giving group boxes, radio buttons, check
 * boxes and buttons the system flat style. CurrentLogonInfo should be set before the form loads,
 * and SelectedOk is read after it closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.Forms.Common.BankAccount
{
	public class FormBankAccount : Form
	{
        #region Variablaes
        /// <summary>
        /// Starts false and is set true only by the Ok handler, so closing through the title bar
        /// also reads as not confirmed.
        /// </summary>
        private bool _SelectedOk;
        #endregion
        #region Declarations

        /// <summary>
        /// Both the load handler and UpdateControlsOnForm read resources and colors from whichever
        /// instance is assigned when the form loads.
        /// </summary>
        private QuaraZo.NetHirePro.Helpers.LogonInfo _currentLogonInfo = new QuaraZo.NetHirePro.Helpers.LogonInfo();
        #endregion
        #region Controls
        private System.ComponentModel.Container components = null;
        private QuaraZo.NetHirePro.UserControls.BankAccount.UserControlBankAccount userControlBankAccount1;
        private Button buttonOk;
        private Button buttonCancel;
        private Panel panelBankAccount;
        #endregion

        #region Constructor

        public FormBankAccount()
        {
            InitializeComponent();
        }
        #endregion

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBankAccount));
            this.userControlBankAccount1 = new QuaraZo.NetHirePro.UserControls.BankAccount.UserControlBankAccount();
            this.panelBankAccount = new System.Windows.Forms.Panel();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // userControlBankAccount1
            // 
            this.userControlBankAccount1.Location = new System.Drawing.Point(8, 8);
            this.userControlBankAccount1.Name = "userControlBankAccount1";
            this.userControlBankAccount1.PrimaryAccountNumber = NetHireStrings.contentListMessageTaskCol1;
            this.userControlBankAccount1.PrimaryRegNumber = NetHireStrings.contentListMessageTaskCol1;
            this.userControlBankAccount1.PrimaryTitle = NetHireStrings.contentListMessageTaskCol1;
            this.userControlBankAccount1.SecondaryAccountNumber = NetHireStrings.contentListMessageTaskCol1;
            this.userControlBankAccount1.SecondaryRegNumber = NetHireStrings.contentListMessageTaskCol1;
            this.userControlBankAccount1.SecondaryTitle = NetHireStrings.contentListMessageTaskCol1;
            this.userControlBankAccount1.Size = new System.Drawing.Size(424, 208);
            this.userControlBankAccount1.TabIndex = 0;
            // 
            // panelBankAccount
            // 
            this.panelBankAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBankAccount.Location = new System.Drawing.Point(0, 1);
            this.panelBankAccount.Name = "panelBankAccount";
            this.panelBankAccount.Size = new System.Drawing.Size(424, 216);
            this.panelBankAccount.TabIndex = 2;
            // 
            // buttonOk
            // 
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOk.Location = new System.Drawing.Point(216, 224);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(96, 23);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "Ok";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Location = new System.Drawing.Point(320, 224);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(96, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Annuller";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormBankAccount
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(424, 257);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.panelBankAccount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBankAccount";
            this.Text = "NetHire - Bankkonti";
            this.Load += new System.EventHandler(this.FormBankAccount_Load);
            this.ResumeLayout(false);
        }
        #endregion

        #region Form
        /// <summary>
        /// The user control is added to the panel only here, so its (8, 8) location becomes
        /// relative to the panel. Styling runs afterwards so that the recursion reaches the user
        /// control's own children. Any exception shows error 181001 and closes the form.
        /// </summary>
        private void FormBankAccount_Load(object sender, System.EventArgs e)
        {
            try
            {
                userControlBankAccount1.GeneralResources = CurrentLogonInfo.GeneralResources;


                panelBankAccount.Controls.Add(userControlBankAccount1);

                this.UpdateControlsOnForm(this);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (181001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

        }

        #region UpdateControlsOnForm
        /// <summary>
        /// Reassigns the form's BackColor on every recursive call. Exceptions are swallowed, so a
        /// failure partway through leaves the remaining controls unstyled without any message.
        /// </summary>
        private void UpdateControlsOnForm(Control parent)
        {
            try
            {
                this.BackColor = CurrentLogonInfo.FormBackColor;

                foreach (Control pControl in parent.Controls)
                {

                    if (pControl is Panel)
                    {
                        pControl.BackColor = CurrentLogonInfo.FormTabColor;
                    }
                    else if (pControl is GroupBox)
                    {
                        GroupBox pGroupBox = (GroupBox)pControl;

                        pGroupBox.FlatStyle = FlatStyle.System;
                    }
                    else if (pControl is RadioButton)
                    {
                        RadioButton pRadioButton = (RadioButton)pControl;

                        pRadioButton.FlatStyle = FlatStyle.System;
                    }
                    else if (pControl is CheckBox)
                    {
                        CheckBox pCheckBox = (CheckBox)pControl;

                        pCheckBox.FlatStyle = FlatStyle.System;
                    }
                    else if (pControl is Button)
                    {
                        Button pButton = (Button)pControl;

                        pButton.FlatStyle = FlatStyle.System;
                    }

                    // Recurses into containers. For example, the panel holds the user control, and
                    // the control's inner fields are styled on the next level down.
                    if (pControl.Controls.Count > 0)
                    {
                        this.UpdateControlsOnForm(pControl);
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        #endregion
        #region buttonOk_Click

        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The flag is set before Close so it is already in place when the caller regains
                // control after the dialog closes.
                this.SelectedOk = true;

                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (181003): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region buttonCancel_Click

        /// <summary>
        /// The Cancel button is also the form's CancelButton, so pressing Escape runs this handler
        /// and reports not confirmed.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.SelectedOk = false;

                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (181004): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Properties

        public bool SelectedOk
        {
            get
            {
                return this._SelectedOk;
            }
            set
            {
                this._SelectedOk = value;
            }
        }

        /// <summary>
        /// These properties store nothing in the form. Every get and set goes straight to the user
        /// control, so values set before showing pre-fill the fields, and reads after closing
        /// return the user's edits. The designer initializes all six fields from the same string
        /// resource.
        /// </summary>
        public string PrimaryRegNumber
        {
            get { return this.userControlBankAccount1.PrimaryRegNumber; }
            set { this.userControlBankAccount1.PrimaryRegNumber = value; }
        }

        public string PrimaryAccountNumber
        {
            get { return this.userControlBankAccount1.PrimaryAccountNumber; }
            set { this.userControlBankAccount1.PrimaryAccountNumber = value; }
        }

        public string PrimaryTitle
        {
            get { return this.userControlBankAccount1.PrimaryTitle; }
            set { this.userControlBankAccount1.PrimaryTitle = value; }
        }

        public string SecondaryRegNumber
        {
            get { return this.userControlBankAccount1.SecondaryRegNumber; }
            set { this.userControlBankAccount1.SecondaryRegNumber = value; }
        }

        public string SecondaryAccountNumber
        {
            get { return this.userControlBankAccount1.SecondaryAccountNumber; }
            set { this.userControlBankAccount1.SecondaryAccountNumber = value; }
        }

        public string SecondaryTitle
        {
            get { return this.userControlBankAccount1.SecondaryTitle; }
            set { this.userControlBankAccount1.SecondaryTitle = value; }
        }
        /// <summary>
        /// Replacing this after the form has loaded has no effect on the resources or colors
        /// already applied.
        /// </summary>
        public LogonInfo CurrentLogonInfo
        {
            get
            {
                return _currentLogonInfo;
            }
            set
            {
                _currentLogonInfo = value;
            }
        }
        #endregion

    }
}
