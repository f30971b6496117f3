namespace QuaraZo.NetHirePro.Forms.Orders.OrderPrint
{
	partial class FormOrderPrint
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrderPrint));
			this.checkBoxOrder = new System.Windows.Forms.CheckBox();
			this.checkBoxOrderCopy = new System.Windows.Forms.CheckBox();
			this.checkBoxTerms = new System.Windows.Forms.CheckBox();
			this.checkBoxUserGuide = new System.Windows.Forms.CheckBox();
			this.checkBoxInvoice = new System.Windows.Forms.CheckBox();
			this.buttonPrint = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBoxPrint = new System.Windows.Forms.GroupBox();
			this.checkBoxTransportOrder = new System.Windows.Forms.CheckBox();
			this.checkBoxReturnNotice = new System.Windows.Forms.CheckBox();
			this.groupBoxPrint.SuspendLayout();
			this.SuspendLayout();
			// 
			// checkBoxOrder
			// 
			this.checkBoxOrder.Location = new System.Drawing.Point(16, 24);
			this.checkBoxOrder.Name = "checkBoxOrder";
			this.checkBoxOrder.Size = new System.Drawing.Size(224, 24);
			this.checkBoxOrder.TabIndex = 0;
			this.checkBoxOrder.Text = "Lejeaftale";
			// 
			// checkBoxOrderCopy
			// 
			this.checkBoxOrderCopy.Location = new System.Drawing.Point(16, 48);
			this.checkBoxOrderCopy.Name = "checkBoxOrderCopy";
			this.checkBoxOrderCopy.Size = new System.Drawing.Size(224, 24);
			this.checkBoxOrderCopy.TabIndex = 1;
			this.checkBoxOrderCopy.Text = "Kopi af lejeaftale";
			// 
			// checkBoxTerms
			// 
			this.checkBoxTerms.Location = new System.Drawing.Point(16, 72);
			this.checkBoxTerms.Name = "checkBoxTerms";
			this.checkBoxTerms.Size = new System.Drawing.Size(224, 24);
			this.checkBoxTerms.TabIndex = 2;
			this.checkBoxTerms.Text = "Lejebetingelser";
			// 
			// checkBoxUserGuide
			// 
			this.checkBoxUserGuide.Location = new System.Drawing.Point(16, 96);
			this.checkBoxUserGuide.Name = "checkBoxUserGuide";
			this.checkBoxUserGuide.Size = new System.Drawing.Size(224, 24);
			this.checkBoxUserGuide.TabIndex = 3;
			this.checkBoxUserGuide.Text = "Brugervejledning pr. vare";
			// 
			// checkBoxInvoice
			// 
			this.checkBoxInvoice.Location = new System.Drawing.Point(16, 120);
			this.checkBoxInvoice.Name = "checkBoxInvoice";
			this.checkBoxInvoice.Size = new System.Drawing.Size(224, 24);
			this.checkBoxInvoice.TabIndex = 4;
			this.checkBoxInvoice.Text = "Faktura";
			// 
			// buttonPrint
			// 
			this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonPrint.Location = new System.Drawing.Point(264, 16);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(96, 23);
			this.buttonPrint.TabIndex = 1;
			this.buttonPrint.Text = "Udskriv";
			this.buttonPrint.Click += new System.EventHandler(this.ButtonPrintClick);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonCancel.Location = new System.Drawing.Point(264, 48);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(96, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Luk";
			this.buttonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
			// 
			// groupBoxPrint
			// 
			this.groupBoxPrint.Controls.Add(this.checkBoxTransportOrder);
			this.groupBoxPrint.Controls.Add(this.checkBoxReturnNotice);
			this.groupBoxPrint.Controls.Add(this.checkBoxOrder);
			this.groupBoxPrint.Controls.Add(this.checkBoxOrderCopy);
			this.groupBoxPrint.Controls.Add(this.checkBoxTerms);
			this.groupBoxPrint.Controls.Add(this.checkBoxUserGuide);
			this.groupBoxPrint.Controls.Add(this.checkBoxInvoice);
			this.groupBoxPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBoxPrint.Location = new System.Drawing.Point(8, 8);
			this.groupBoxPrint.Name = "groupBoxPrint";
			this.groupBoxPrint.Size = new System.Drawing.Size(248, 203);
			this.groupBoxPrint.TabIndex = 0;
			this.groupBoxPrint.TabStop = false;
			this.groupBoxPrint.Text = "Udskriv";
			// 
			// checkBoxTransportOrder
			// 
			this.checkBoxTransportOrder.Location = new System.Drawing.Point(16, 168);
			this.checkBoxTransportOrder.Name = "checkBoxTransportOrder";
			this.checkBoxTransportOrder.Size = new System.Drawing.Size(224, 24);
			this.checkBoxTransportOrder.TabIndex = 6;
			this.checkBoxTransportOrder.Text = "Transport";
			// 
			// checkBoxReturnNotice
			// 
			this.checkBoxReturnNotice.Location = new System.Drawing.Point(16, 144);
			this.checkBoxReturnNotice.Name = "checkBoxReturnNotice";
			this.checkBoxReturnNotice.Size = new System.Drawing.Size(224, 24);
			this.checkBoxReturnNotice.TabIndex = 5;
			this.checkBoxReturnNotice.Text = "Returseddel pr. returmeldt vare";
			// 
			// FormOrderPrint
			// 
			this.AcceptButton = this.buttonPrint;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(370, 223);
			this.Controls.Add(this.groupBoxPrint);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonPrint);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOrderPrint";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Udskriv lejeaftale";
			this.Load += new System.EventHandler(this.FormOrderPrintLoad);
			this.groupBoxPrint.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.CheckBox checkBoxOrder;
		private System.Windows.Forms.CheckBox checkBoxOrderCopy;
		private System.Windows.Forms.CheckBox checkBoxTerms;
		private System.Windows.Forms.CheckBox checkBoxUserGuide;
		private System.Windows.Forms.CheckBox checkBoxInvoice;
		private System.Windows.Forms.Button buttonPrint;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.GroupBox groupBoxPrint;
		private System.Windows.Forms.CheckBox checkBoxReturnNotice;
		private System.Windows.Forms.CheckBox checkBoxTransportOrder;
	}
}
