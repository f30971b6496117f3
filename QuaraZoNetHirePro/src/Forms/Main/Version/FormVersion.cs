/*
 * Fixed-size dialog with a set notice text, a link and an OK button. UrlUpdate must be set before
 * the form loads, because the Load handler copies it into the link's text and hides the link when
 * it is null or empty. A click on the link passes the same address to Process.Start. Any exception
 * there is caught and shown in an error box with code 110002 and the exception's message.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

namespace QuaraZo.NetHirePro.Forms.Main.Version
{
    /// <summary>
    /// Dialog shown at logon when the server offers a newer client than this one. It tells the
    /// user to update and links to UrlUpdate, the selected server's update address; the logon
    /// ends when it closes.
    /// </summary>
    public class FormVersion : Form
    {
        private System.ComponentModel.IContainer components;

        #region Constructor / Dispose
        public FormVersion()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Read at load for the link text and again on each click, so a change after load reaches
        /// the click but not the shown text.
        /// </summary>
        public string UrlUpdate { get; set; }

        #region Windows Eventhandlers
        private void FormVersionLoad(object sender, EventArgs e)
        {
            // Without an update address there is nothing to link to.
            _linkLabelUpdate.Text = UrlUpdate ?? "";
            _linkLabelUpdate.Visible = !string.IsNullOrEmpty(UrlUpdate);
        }

        private void LinkLabelUpdateLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(UrlUpdate);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("{0}(110002): '{1}'", "Der opstod en fejl: ", ex.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Also runs on Enter, because the designer makes this button the form's AcceptButton.
        /// </summary>
        private void ButtonOkClick(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Designer generated code
        private void InitializeComponent()
        {
            this._labelText = new System.Windows.Forms.Label();
            this._linkLabelUpdate = new System.Windows.Forms.LinkLabel();
            this._buttonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _labelText
            // 
            this._labelText.Location = new System.Drawing.Point(12, 12);
            this._labelText.Name = "_labelText";
            this._labelText.Size = new System.Drawing.Size(360, 44);
            this._labelText.TabIndex = 0;
            this._labelText.Text = "A newer version of NetHire Pro is available on the server. Please install the update before logging on.";
            // 
            // _linkLabelUpdate
            // 
            this._linkLabelUpdate.Location = new System.Drawing.Point(12, 62);
            this._linkLabelUpdate.Name = "_linkLabelUpdate";
            this._linkLabelUpdate.Size = new System.Drawing.Size(360, 17);
            this._linkLabelUpdate.TabIndex = 1;
            this._linkLabelUpdate.TabStop = true;
            this._linkLabelUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelUpdateLinkClicked);
            // 
            // _buttonOk
            // 
            this._buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._buttonOk.Location = new System.Drawing.Point(276, 92);
            this._buttonOk.Name = "_buttonOk";
            this._buttonOk.Size = new System.Drawing.Size(96, 23);
            this._buttonOk.TabIndex = 2;
            this._buttonOk.Text = "Ok";
            this._buttonOk.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // FormVersion
            // 
            this.AcceptButton = this._buttonOk;
            this.ClientSize = new System.Drawing.Size(384, 127);
            this.Controls.Add(this._buttonOk);
            this.Controls.Add(this._linkLabelUpdate);
            this.Controls.Add(this._labelText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NetHire Pro";
            this.Load += new System.EventHandler(this.FormVersionLoad);
            this.ResumeLayout(false);
        }
        #endregion

        private Label _labelText;
        private LinkLabel _linkLabelUpdate;
        private Button _buttonOk;
    }
}
