/*
 * Shows a fixed-size dialog with the client version and the selected server's name, version and
 * date. A caller sets ClientVersionNumber and CurrentLogonInfo and then shows the form. Its Load
 * handler copies those values into labels once, so later changes to them are not shown. The Ok
 * button is also the accept button, and it closes the dialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace QuaraZo.NetHirePro.Forms.Main.About
{
    public class FormAbout : Form
    {
        private System.ComponentModel.IContainer components;

        #region Udvikler erklæret dimensioneringer
        /// <summary>
        /// Empty by default, so the version label shows blank text unless a caller assigns
        /// ClientVersionNumber before the form loads.
        /// </summary>
        private string _clientVersionNumber = "";
        private Helpers.LogonInfo _currentLogonInfo = new QuaraZo.NetHirePro.Helpers.LogonInfo();
        #endregion

        #region Constructor / Dispose
        public FormAbout()
        {
            InitializeComponent();
        }

        // Der må ikke ændres på denne kode uden hjælp fra IDE Designeren
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Eventhandlers
        // Load event
        private void FormAboutLoad(object sender, System.EventArgs e)
        {
            try
            {
                _labelVersion.Text = ClientVersionNumber;
                // Each server field is read through SelectedServer. Any exception here, such as
                // one from a null server, skips the remaining labels and goes to the handler
                // below.
                _labelSelectedServer.Text = CurrentLogonInfo.SelectedServer.Name;
                _labelServerVersion.Text = CurrentLogonInfo.SelectedServer.VersionNumber;
                _labelServerDate.Text = CurrentLogonInfo.SelectedServer.VersionDate;
                _labelCopyright.Text = string.Format("Copyright ©2002-2015 QualaLia A/S");
            }
            catch (Exception ex)
            {                
                // Resets the cursor before showing the error, so the message box appears with the
                // normal pointer.
                this.Cursor = Cursors.Default;
                MessageBox.Show(string.Format("{0}(110001): '{1}'", "Der opstod en fejl: ", ex.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Ok klikket
        private void ButtonOkClick(object sender, EventArgs e)
        {
            // Reached by clicking Ok or by pressing Enter, since the form sets this button as its
            // AcceptButton.
            Close();
        }
        #endregion

        #region Designer generated code
        // Der må ikke ændres på denne kode uden hjælp fra IDE Designeren
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this._panel1 = new System.Windows.Forms.Panel();
            this._label1 = new System.Windows.Forms.Label();
            this._labelVersion = new System.Windows.Forms.Label();
            this._buttonOk = new System.Windows.Forms.Button();
            this._labelCopyright = new System.Windows.Forms.Label();
            this._pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this._label2 = new System.Windows.Forms.Label();
            this._labelServerVersion = new System.Windows.Forms.Label();
            this._labelServerDate = new System.Windows.Forms.Label();
            this._label3 = new System.Windows.Forms.Label();
            this._labelSelectedServer = new System.Windows.Forms.Label();
            this._label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // _panel1
            // 
            this._panel1.BackColor = System.Drawing.Color.FromArgb(219, 225, 236);
            this._panel1.Location = new System.Drawing.Point(0, 0);
            this._panel1.Name = "_panel1";
            this._panel1.Size = new System.Drawing.Size(64, 295);
            this._panel1.TabIndex = 3;
            // 
            // _label1
            // 
            this._label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._label1.Location = new System.Drawing.Point(91, 89);
            this._label1.Name = "_label1";
            this._label1.Size = new System.Drawing.Size(77, 16);
            this._label1.TabIndex = 5;
            this._label1.Text = "Version:";
            this._label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _labelVersion
            // 
            this._labelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelVersion.Location = new System.Drawing.Point(174, 89);
            this._labelVersion.Name = "_labelVersion";
            this._labelVersion.Size = new System.Drawing.Size(203, 16);
            this._labelVersion.TabIndex = 6;
            this._labelVersion.Text = "1.1.0.0";
            // 
            // _buttonOk
            // 
            this._buttonOk.BackColor = System.Drawing.SystemColors.Control;
            this._buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._buttonOk.Location = new System.Drawing.Point(281, 230);
            this._buttonOk.Name = "_buttonOk";
            this._buttonOk.Size = new System.Drawing.Size(96, 23);
            this._buttonOk.TabIndex = 7;
            this._buttonOk.Text = "Ok";
            this._buttonOk.UseVisualStyleBackColor = false;
            this._buttonOk.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // _labelCopyright
            // 
            this._labelCopyright.Location = new System.Drawing.Point(174, 195);
            this._labelCopyright.Name = "_labelCopyright";
            this._labelCopyright.Size = new System.Drawing.Size(203, 17);
            this._labelCopyright.TabIndex = 8;
            this._labelCopyright.Text = "Copyright ©xxxx";
            // 
            // _pictureBoxLogo
            // 
            this._pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxLogo.Image")));
            this._pictureBoxLogo.Location = new System.Drawing.Point(177, 12);
            this._pictureBoxLogo.Name = "_pictureBoxLogo";
            this._pictureBoxLogo.Size = new System.Drawing.Size(200, 40);
            this._pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._pictureBoxLogo.TabIndex = 10;
            this._pictureBoxLogo.TabStop = false;
            // 
            // _label2
            // 
            this._label2.Location = new System.Drawing.Point(91, 137);
            this._label2.Name = "_label2";
            this._label2.Size = new System.Drawing.Size(80, 16);
            this._label2.TabIndex = 11;
            this._label2.Text = "Server version:";
            this._label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _labelServerVersion
            // 
            this._labelServerVersion.Location = new System.Drawing.Point(174, 137);
            this._labelServerVersion.Name = "_labelServerVersion";
            this._labelServerVersion.Size = new System.Drawing.Size(203, 16);
            this._labelServerVersion.TabIndex = 12;
            this._labelServerVersion.Text = "1.1.0.0";
            // 
            // _labelServerDate
            // 
            this._labelServerDate.Location = new System.Drawing.Point(174, 153);
            this._labelServerDate.Name = "_labelServerDate";
            this._labelServerDate.Size = new System.Drawing.Size(203, 16);
            this._labelServerDate.TabIndex = 13;
            this._labelServerDate.Text = "xxxx";
            // 
            // _label3
            // 
            this._label3.Location = new System.Drawing.Point(88, 121);
            this._label3.Name = "_label3";
            this._label3.Size = new System.Drawing.Size(80, 16);
            this._label3.TabIndex = 14;
            this._label3.Text = "Server:";
            this._label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _labelSelectedServer
            // 
            this._labelSelectedServer.Location = new System.Drawing.Point(174, 121);
            this._labelSelectedServer.Name = "_labelSelectedServer";
            this._labelSelectedServer.Size = new System.Drawing.Size(203, 16);
            this._labelSelectedServer.TabIndex = 15;
            this._labelSelectedServer.Text = "xxxx";
            // 
            // _label4
            // 
            this._label4.Location = new System.Drawing.Point(91, 153);
            this._label4.Name = "_label4";
            this._label4.Size = new System.Drawing.Size(80, 16);
            this._label4.TabIndex = 16;
            this._label4.Text = "Server date:";
            this._label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FormAbout
            // 
            this.AcceptButton = this._buttonOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(389, 263);
            this.Controls.Add(this._label4);
            this.Controls.Add(this._labelSelectedServer);
            this.Controls.Add(this._label3);
            this.Controls.Add(this._labelServerDate);
            this.Controls.Add(this._labelServerVersion);
            this.Controls.Add(this._label2);
            this.Controls.Add(this._pictureBoxLogo);
            this.Controls.Add(this._labelCopyright);
            this.Controls.Add(this._buttonOk);
            this.Controls.Add(this._labelVersion);
            this.Controls.Add(this._label1);
            this.Controls.Add(this._panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Om NetHire Pro";
            this.Load += new System.EventHandler(this.FormAboutLoad);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel _panel1;
        private System.Windows.Forms.Label _label1;
        private System.Windows.Forms.Label _labelVersion;
        private System.Windows.Forms.Button _buttonOk;
        private System.Windows.Forms.Label _labelCopyright;
        private System.Windows.Forms.PictureBox _pictureBoxLogo;
        private System.Windows.Forms.Label _label2;
        private System.Windows.Forms.Label _labelServerVersion;
        private System.Windows.Forms.Label _labelServerDate;
        private System.Windows.Forms.Label _label3;
        private System.Windows.Forms.Label _labelSelectedServer;
        private System.Windows.Forms.Label _label4;
        #endregion

        #region Public properties
        public string ClientVersionNumber
        {
            get { return _clientVersionNumber; }
            set { _clientVersionNumber = value; }
        }
        /// <summary>
        /// Read only in the Load handler, so assigning it after the form is shown does not refresh
        /// the labels.
        /// </summary>
        public Helpers.LogonInfo CurrentLogonInfo
        {
            get { return _currentLogonInfo; }
            set { _currentLogonInfo = value; }
        }
        #endregion
    }
}
