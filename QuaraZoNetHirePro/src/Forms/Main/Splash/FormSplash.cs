/*
 * Borderless 320 by 104 window, centred on screen and kept off the taskbar, with a bold centred
 * message label above a marquee progress bar. Callers drive it only through two write-only
 * properties: MessageText replaces the label text and ShowProgressBar shows or hides the bar.
 * Nothing can be read back from either property.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace QuaraZo.NetHirePro.Forms.Main.Splash
{
    /// <summary>
    /// Small borderless window shown while the program starts: a message and, when asked for, a
    /// running progress bar.
    /// </summary>
    public class FormSplash : Form
    {
        private System.ComponentModel.IContainer components;

        #region Constructor / Dispose
        public FormSplash()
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

        #region Properties
        public string MessageText
        {
            set { _labelMessage.Text = value; }
        }

        /// <summary>
        /// The bar is in marquee style, so it only signals activity.
        /// </summary>
        public bool ShowProgressBar
        {
            set { _progressBar.Visible = value; }
        }
        #endregion

        #region Designer generated code
        private void InitializeComponent()
        {
            this._labelMessage = new System.Windows.Forms.Label();
            this._progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // _labelMessage
            // 
            this._labelMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelMessage.Location = new System.Drawing.Point(12, 20);
            this._labelMessage.Name = "_labelMessage";
            this._labelMessage.Size = new System.Drawing.Size(296, 40);
            this._labelMessage.TabIndex = 0;
            this._labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _progressBar
            // 
            this._progressBar.Location = new System.Drawing.Point(12, 72);
            this._progressBar.MarqueeAnimationSpeed = 50;
            this._progressBar.Name = "_progressBar";
            this._progressBar.Size = new System.Drawing.Size(296, 16);
            this._progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this._progressBar.TabIndex = 1;
            // 
            // FormSplash
            // 
            this.BackColor = System.Drawing.Color.FromArgb(219, 225, 236);
            this.ClientSize = new System.Drawing.Size(320, 104);
            this.Controls.Add(this._progressBar);
            this.Controls.Add(this._labelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
        #endregion

        private Label _labelMessage;
        private ProgressBar _progressBar;
    }
}
