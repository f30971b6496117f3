namespace QuaraZo.NetHirePro.Forms.Admin.Users.Password
{
    #region Using Directives Selection
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using System.Drawing.Printing;
    using System.Drawing.Imaging;
    using QuaraZo;
    using QuaraZo.NetHirePro.Forms;
    using QuaraZo.NetHirePro.Helpers;
    using QuaraZo.NetHirePro.WebReferenceNetHire;
    using QuaraZo.NetHirePro.Enums.Client;
    #endregion


    /// <summary>
	/// FormPassword.
	/// </summary>
	public partial class FormPassword : QuaraZo.NetHirePro.Forms.FormBase
    {
        #region  Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
    
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            // FormPassword
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormPassword";
            this.Load += new System.EventHandler(this.FormPassword_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }
#endregion
    }
}
