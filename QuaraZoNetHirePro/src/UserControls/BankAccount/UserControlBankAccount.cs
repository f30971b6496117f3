using System;
using System.Windows.Forms;

namespace QuaraZo.NetHirePro.UserControls.BankAccount
{
    public partial class UserControlBankAccount : UserControl
    {
        #region Properties

        /// <summary>
        /// Assign this before the control loads. Load reads it only once, so later changes do not
        /// update the captions.
        /// </summary>
        public Helpers.LogonInfo.GeneralResourcesStruct GeneralResources = new Helpers.LogonInfo.GeneralResourcesStruct();

        #endregion

        /// <summary>
        /// The constructor
        /// </summary>
        public UserControlBankAccount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the control
        /// </summary>
        private void UserControlBankAccount_Load(object sender, EventArgs e)
        {
            // A failure here is shown in a message box and not rethrown. Captions assigned before
            // the failure keep their new text, and the rest keep the designer defaults.
            try
            {
                // Order does not matter. Each caption is independent of the others.
                groupBoxAccountInfo.Text = GeneralResources.BankAccountTitle;
                labelPrimary.Text = GeneralResources.BankAccountPrimaryTitle;
                labelSecondary.Text = GeneralResources.BankAccountSecondaryTitle;
                labelReg1.Text = GeneralResources.BankAccountReg1Title;
                labelAccount1.Text = GeneralResources.BankAccountAccount1Title;
                labelBank1.Text = GeneralResources.BankAccountBank1Title;
                labelReg2.Text = GeneralResources.BankAccountReg2Title;
                labelAccount2.Text = GeneralResources.BankAccountAccount2Title;
                labelBank2.Text = GeneralResources.BankAccountBank2Title;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (500001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region GetSelect and SetSelect functions

        /// <summary>
        /// The Primary registrations number used by the control
        /// </summary>
        public string PrimaryRegNumber
        {
            // These properties read and write the text boxes directly, so values are neither
            // trimmed nor validated.
            get { return textBoxPrimaryRegNumber.Text; }
            set { textBoxPrimaryRegNumber.Text = value; }
        }

        /// <summary>
        /// The Primary account number used by the control
        /// </summary>
        public string PrimaryAccountNumber
        {
            get { return textBoxPrimaryAccountNumber.Text; }
            // MaxLength 50 only limits typing, so a longer value set here is kept in full.
            set { textBoxPrimaryAccountNumber.Text = value; }
        }

        /// <summary>
        /// The Primary Account Title used by the control
        /// </summary>
        public string PrimaryTitle
        {
            // The Title properties hold the bank name shown under the Bank caption.
            get { return textBoxPrimaryTitle.Text; }
            set { textBoxPrimaryTitle.Text = value; }
        }

        /// <summary>
        /// The Secondary registrations number used by the control
        /// </summary>
        public string SecondaryRegNumber
        {
            get { return textBoxSecondaryRegNumber.Text; }
            set { textBoxSecondaryRegNumber.Text = value; }
        }

        /// <summary>
        /// The Secondary account number used by the control
        /// </summary>
        public string SecondaryAccountNumber
        {
            get { return textBoxSecondaryAccountNumber.Text; }
            set { textBoxSecondaryAccountNumber.Text = value; }
        }

        /// <summary>
        /// The Secondary Account Title used by the control
        /// </summary>
        public string SecondaryTitle
        {
            get { return textBoxSecondaryTitle.Text; }
            set { textBoxSecondaryTitle.Text = value; }
        }

        #endregion
    }
}
