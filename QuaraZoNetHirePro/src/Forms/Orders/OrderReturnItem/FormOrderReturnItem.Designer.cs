namespace QuaraZo.NetHirePro.Forms.Orders.OrderReturnItem
{
	partial class FormOrderReturnItem
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrderReturnItem));
			this.labelTitle = new System.Windows.Forms.Label();
			this.textBoxNumberOfItems = new System.Windows.Forms.TextBox();
			this.buttonOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.Location = new System.Drawing.Point(4, 20);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(170, 20);
			this.labelTitle.TabIndex = 0;
			this.labelTitle.Text = "Angiv antal der er returneret:";
			// 
			// textBoxNumberOfItems
			// 
			this.textBoxNumberOfItems.Location = new System.Drawing.Point(168, 16);
			this.textBoxNumberOfItems.Name = "textBoxNumberOfItems";
			this.textBoxNumberOfItems.Size = new System.Drawing.Size(96, 20);
			this.textBoxNumberOfItems.TabIndex = 1;
			this.textBoxNumberOfItems.TextChanged += new System.EventHandler(this.TextBoxNumberOfItemsTextChanged);
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOk.Location = new System.Drawing.Point(168, 48);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(96, 23);
			this.buttonOk.TabIndex = 2;
			this.buttonOk.Text = "Ok";
			this.buttonOk.Click += new System.EventHandler(this.ButtonOkClick);
			// 
			// FormOrderReturnItem
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(282, 88);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.textBoxNumberOfItems);
			this.Controls.Add(this.labelTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOrderReturnItem";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "NetHire - Returnering af ";
			this.Load += new System.EventHandler(this.FormOrderReturnItemLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.TextBox textBoxNumberOfItems;
		private System.Windows.Forms.Button buttonOk;
	}
}
