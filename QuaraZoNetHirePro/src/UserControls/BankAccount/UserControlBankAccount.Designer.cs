namespace QuaraZo.NetHirePro.UserControls.BankAccount
{
    partial class UserControlBankAccount
    {
        /// <summary> 
        /// Påkrævet designervariabel.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Ryd alle ressourcer, der bruges.
        /// </summary>
        /// <param name="disposing">sand, hvis administrerede ressourcer skal bortskaffes; ellers falsk.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Metode til understøttelse af Designer - Du må ikke ændre indholdet af denne metode 
        /// med kodeeditoren.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelBankAccount = new System.Windows.Forms.Panel();
            this.groupBoxAccountInfo = new System.Windows.Forms.GroupBox();
            this.textBoxSecondaryTitle = new System.Windows.Forms.TextBox();
            this.textBoxPrimaryTitle = new System.Windows.Forms.TextBox();
            this.textBoxSecondaryRegNumber = new System.Windows.Forms.TextBox();
            this.textBoxPrimaryRegNumber = new System.Windows.Forms.TextBox();
            this.labelPrimary = new System.Windows.Forms.Label();
            this.labelSecondary = new System.Windows.Forms.Label();
            this.textBoxSecondaryAccountNumber = new System.Windows.Forms.TextBox();
            this.textBoxPrimaryAccountNumber = new System.Windows.Forms.TextBox();
            this.labelReg1 = new System.Windows.Forms.Label();
            this.labelAccount1 = new System.Windows.Forms.Label();
            this.labelBank1 = new System.Windows.Forms.Label();
            this.labelBank2 = new System.Windows.Forms.Label();
            this.labelAccount2 = new System.Windows.Forms.Label();
            this.labelReg2 = new System.Windows.Forms.Label();
            this.panelBankAccount.SuspendLayout();
            this.groupBoxAccountInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBankAccount
            // 
            this.panelBankAccount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelBankAccount.Controls.Add(this.groupBoxAccountInfo);
            this.panelBankAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBankAccount.Location = new System.Drawing.Point(0, 0);
            this.panelBankAccount.Name = "panelBankAccount";
            this.panelBankAccount.Size = new System.Drawing.Size(370, 200);
            this.panelBankAccount.TabIndex = 1;
            // 
            // groupBoxAccountInfo
            // 
            this.groupBoxAccountInfo.Controls.Add(this.textBoxSecondaryTitle);
            this.groupBoxAccountInfo.Controls.Add(this.textBoxPrimaryTitle);
            this.groupBoxAccountInfo.Controls.Add(this.textBoxSecondaryRegNumber);
            this.groupBoxAccountInfo.Controls.Add(this.textBoxPrimaryRegNumber);
            this.groupBoxAccountInfo.Controls.Add(this.labelPrimary);
            this.groupBoxAccountInfo.Controls.Add(this.labelSecondary);
            this.groupBoxAccountInfo.Controls.Add(this.textBoxSecondaryAccountNumber);
            this.groupBoxAccountInfo.Controls.Add(this.textBoxPrimaryAccountNumber);
            this.groupBoxAccountInfo.Controls.Add(this.labelReg1);
            this.groupBoxAccountInfo.Controls.Add(this.labelAccount1);
            this.groupBoxAccountInfo.Controls.Add(this.labelBank1);
            this.groupBoxAccountInfo.Controls.Add(this.labelBank2);
            this.groupBoxAccountInfo.Controls.Add(this.labelAccount2);
            this.groupBoxAccountInfo.Controls.Add(this.labelReg2);
            this.groupBoxAccountInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxAccountInfo.Location = new System.Drawing.Point(0, 0);
            this.groupBoxAccountInfo.Name = "groupBoxAccountInfo";
            this.groupBoxAccountInfo.Size = new System.Drawing.Size(370, 192);
            this.groupBoxAccountInfo.TabIndex = 6;
            this.groupBoxAccountInfo.TabStop = false;
            this.groupBoxAccountInfo.Text = "Bankkonto-oplysninger";
            // 
            // textBoxSecondaryTitle
            // 
            this.textBoxSecondaryTitle.Location = new System.Drawing.Point(114, 160);
            this.textBoxSecondaryTitle.Name = "textBoxSecondaryTitle";
            this.textBoxSecondaryTitle.Size = new System.Drawing.Size(247, 20);
            this.textBoxSecondaryTitle.TabIndex = 5;
            // 
            // textBoxPrimaryTitle
            // 
            this.textBoxPrimaryTitle.Location = new System.Drawing.Point(114, 72);
            this.textBoxPrimaryTitle.Name = "textBoxPrimaryTitle";
            this.textBoxPrimaryTitle.Size = new System.Drawing.Size(247, 20);
            this.textBoxPrimaryTitle.TabIndex = 2;
            // 
            // textBoxSecondaryRegNumber
            // 
            this.textBoxSecondaryRegNumber.Location = new System.Drawing.Point(114, 120);
            this.textBoxSecondaryRegNumber.Name = "textBoxSecondaryRegNumber";
            this.textBoxSecondaryRegNumber.Size = new System.Drawing.Size(56, 20);
            this.textBoxSecondaryRegNumber.TabIndex = 3;
            // 
            // textBoxPrimaryRegNumber
            // 
            this.textBoxPrimaryRegNumber.Location = new System.Drawing.Point(114, 32);
            this.textBoxPrimaryRegNumber.Name = "textBoxPrimaryRegNumber";
            this.textBoxPrimaryRegNumber.Size = new System.Drawing.Size(56, 20);
            this.textBoxPrimaryRegNumber.TabIndex = 0;
            // 
            // labelPrimary
            // 
            this.labelPrimary.Location = new System.Drawing.Point(8, 24);
            this.labelPrimary.Name = "labelPrimary";
            this.labelPrimary.Size = new System.Drawing.Size(104, 40);
            this.labelPrimary.TabIndex = 2;
            this.labelPrimary.Text = "Primære kontonummer:";
            // 
            // labelSecondary
            // 
            this.labelSecondary.Location = new System.Drawing.Point(8, 112);
            this.labelSecondary.Name = "labelSecondary";
            this.labelSecondary.Size = new System.Drawing.Size(104, 32);
            this.labelSecondary.TabIndex = 5;
            this.labelSecondary.Text = "Sekundære kontonummer:";
            // 
            // textBoxSecondaryAccountNumber
            // 
            this.textBoxSecondaryAccountNumber.Location = new System.Drawing.Point(178, 120);
            this.textBoxSecondaryAccountNumber.MaxLength = 50;
            this.textBoxSecondaryAccountNumber.Name = "textBoxSecondaryAccountNumber";
            this.textBoxSecondaryAccountNumber.Size = new System.Drawing.Size(183, 20);
            this.textBoxSecondaryAccountNumber.TabIndex = 4;
            // 
            // textBoxPrimaryAccountNumber
            // 
            this.textBoxPrimaryAccountNumber.Location = new System.Drawing.Point(178, 32);
            this.textBoxPrimaryAccountNumber.MaxLength = 50;
            this.textBoxPrimaryAccountNumber.Name = "textBoxPrimaryAccountNumber";
            this.textBoxPrimaryAccountNumber.Size = new System.Drawing.Size(183, 20);
            this.textBoxPrimaryAccountNumber.TabIndex = 1;
            // 
            // labelReg1
            // 
            this.labelReg1.Location = new System.Drawing.Point(114, 18);
            this.labelReg1.Name = "labelReg1";
            this.labelReg1.Size = new System.Drawing.Size(56, 16);
            this.labelReg1.TabIndex = 9;
            this.labelReg1.Text = "Reg.nr.";
            // 
            // labelAccount1
            // 
            this.labelAccount1.Location = new System.Drawing.Point(178, 18);
            this.labelAccount1.Name = "labelAccount1";
            this.labelAccount1.Size = new System.Drawing.Size(160, 16);
            this.labelAccount1.TabIndex = 10;
            this.labelAccount1.Text = "Kontonummer";
            // 
            // labelBank1
            // 
            this.labelBank1.Location = new System.Drawing.Point(114, 58);
            this.labelBank1.Name = "labelBank1";
            this.labelBank1.Size = new System.Drawing.Size(100, 16);
            this.labelBank1.TabIndex = 11;
            this.labelBank1.Text = "Bankens navn";
            // 
            // labelBank2
            // 
            this.labelBank2.Location = new System.Drawing.Point(114, 146);
            this.labelBank2.Name = "labelBank2";
            this.labelBank2.Size = new System.Drawing.Size(100, 16);
            this.labelBank2.TabIndex = 15;
            this.labelBank2.Text = "Bankens navn";
            // 
            // labelAccount2
            // 
            this.labelAccount2.Location = new System.Drawing.Point(178, 106);
            this.labelAccount2.Name = "labelAccount2";
            this.labelAccount2.Size = new System.Drawing.Size(160, 16);
            this.labelAccount2.TabIndex = 13;
            this.labelAccount2.Text = "Kontonummer";
            // 
            // labelReg2
            // 
            this.labelReg2.Location = new System.Drawing.Point(114, 106);
            this.labelReg2.Name = "labelReg2";
            this.labelReg2.Size = new System.Drawing.Size(56, 16);
            this.labelReg2.TabIndex = 12;
            this.labelReg2.Text = "Reg.nr.";
            // 
            // UserControlBankAccount
            // 
            this.Controls.Add(this.panelBankAccount);
            this.Name = "UserControlBankAccount";
            this.Size = new System.Drawing.Size(370, 200);
            this.Load += new System.EventHandler(this.UserControlBankAccount_Load);
            this.panelBankAccount.ResumeLayout(false);
            this.groupBoxAccountInfo.ResumeLayout(false);
            this.groupBoxAccountInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBankAccount;
        private System.Windows.Forms.GroupBox groupBoxAccountInfo;
        private System.Windows.Forms.TextBox textBoxSecondaryTitle;
        private System.Windows.Forms.TextBox textBoxPrimaryTitle;
        private System.Windows.Forms.TextBox textBoxSecondaryRegNumber;
        private System.Windows.Forms.TextBox textBoxPrimaryRegNumber;
        private System.Windows.Forms.Label labelPrimary;
        private System.Windows.Forms.Label labelSecondary;
        private System.Windows.Forms.TextBox textBoxSecondaryAccountNumber;
        private System.Windows.Forms.TextBox textBoxPrimaryAccountNumber;
        private System.Windows.Forms.Label labelReg1;
        private System.Windows.Forms.Label labelAccount1;
        private System.Windows.Forms.Label labelBank1;
        private System.Windows.Forms.Label labelBank2;
        private System.Windows.Forms.Label labelAccount2;
        private System.Windows.Forms.Label labelReg2;
    }
}
