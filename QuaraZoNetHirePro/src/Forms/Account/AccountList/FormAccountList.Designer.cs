namespace QuaraZo.NetHirePro.Forms.Account.AccountList
{
    partial class FormAccountList
    {    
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
            // FormAccountList
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormAccountList";
            this.Load += new System.EventHandler(this.FormAccountList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
