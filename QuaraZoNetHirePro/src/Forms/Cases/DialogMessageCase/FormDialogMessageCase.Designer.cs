namespace QuaraZo.NetHirePro.Forms.Cases.DialogMessageCase
{
	partial class FormDialogMessageCase
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDialogMessageCase));
			this.groupBoxServiceCase = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxItemObjectNumberServiceCase = new System.Windows.Forms.TextBox();
			this.buttonNewServiceCase = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxRepairCase = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxItemObjectNumberRepairCase = new System.Windows.Forms.TextBox();
			this.buttonNewRepairCase = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBoxGeneralCase = new System.Windows.Forms.GroupBox();
			this.buttonNewGeneralCase = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.groupBoxServiceCase.SuspendLayout();
			this.groupBoxRepairCase.SuspendLayout();
			this.groupBoxGeneralCase.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxServiceCase
			// 
			this.groupBoxServiceCase.Controls.Add(this.label8);
			this.groupBoxServiceCase.Controls.Add(this.label7);
			this.groupBoxServiceCase.Controls.Add(this.textBoxItemObjectNumberServiceCase);
			this.groupBoxServiceCase.Controls.Add(this.buttonNewServiceCase);
			this.groupBoxServiceCase.Controls.Add(this.label2);
			this.groupBoxServiceCase.Controls.Add(this.label1);
			this.groupBoxServiceCase.Location = new System.Drawing.Point(8, 8);
			this.groupBoxServiceCase.Name = "groupBoxServiceCase";
			this.groupBoxServiceCase.Size = new System.Drawing.Size(472, 176);
			this.groupBoxServiceCase.TabIndex = 0;
			this.groupBoxServiceCase.TabStop = false;
			this.groupBoxServiceCase.Text = "Servicesager";
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(16, 136);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(440, 32);
			this.label8.TabIndex = 8;
			this.label8.Text = "Hvis du ikke kender varenummeret, vælg \"Varer\"-ikonet i venstremenuen, find frem " +
    "til den ønskede vare og vælg \"Læg vare til service\" fra musens højreklik-menu.";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(16, 108);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(48, 16);
			this.label7.TabIndex = 7;
			this.label7.Text = "Varenr.:";
			// 
			// textBoxItemObjectNumberServiceCase
			// 
			this.textBoxItemObjectNumberServiceCase.Location = new System.Drawing.Point(64, 104);
			this.textBoxItemObjectNumberServiceCase.Name = "textBoxItemObjectNumberServiceCase";
			this.textBoxItemObjectNumberServiceCase.Size = new System.Drawing.Size(88, 20);
			this.textBoxItemObjectNumberServiceCase.TabIndex = 0;
			// 
			// buttonNewServiceCase
			// 
			this.buttonNewServiceCase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonNewServiceCase.Location = new System.Drawing.Point(160, 104);
			this.buttonNewServiceCase.Name = "buttonNewServiceCase";
			this.buttonNewServiceCase.Size = new System.Drawing.Size(144, 23);
			this.buttonNewServiceCase.TabIndex = 1;
			this.buttonNewServiceCase.Text = "Opret ny servicesag";
			this.buttonNewServiceCase.Click += new System.EventHandler(this.buttonNewServiceCase_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(448, 32);
			this.label2.TabIndex = 1;
			this.label2.Text = "Ønsker du alligevel at lægge en udlejningsvare til service manuelt, udfyld varenu" +
    "mmeret nedenfor og tryk på \"Opret ny servicesag\".";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(440, 32);
			this.label1.TabIndex = 0;
			this.label1.Text = "Servicesager vil normalt blive oprettet automatisk, når det er tid for en udlejni" +
    "ngsvare at komme til service. Det er de såkaldte servicekontroller, der styrer d" +
    "ette.";
			// 
			// groupBoxRepairCase
			// 
			this.groupBoxRepairCase.Controls.Add(this.label4);
			this.groupBoxRepairCase.Controls.Add(this.label3);
			this.groupBoxRepairCase.Controls.Add(this.textBoxItemObjectNumberRepairCase);
			this.groupBoxRepairCase.Controls.Add(this.buttonNewRepairCase);
			this.groupBoxRepairCase.Controls.Add(this.label10);
			this.groupBoxRepairCase.Enabled = false;
			this.groupBoxRepairCase.Location = new System.Drawing.Point(8, 192);
			this.groupBoxRepairCase.Name = "groupBoxRepairCase";
			this.groupBoxRepairCase.Size = new System.Drawing.Size(472, 136);
			this.groupBoxRepairCase.TabIndex = 1;
			this.groupBoxRepairCase.TabStop = false;
			this.groupBoxRepairCase.Text = "Reparationssager";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(16, 96);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(440, 32);
			this.label4.TabIndex = 10;
			this.label4.Text = "Hvis du ikke kender varenummeret, vælg \"Varer\"-ikonet i venstremenuen, find frem " +
    "til den ønskede vare og vælg \"Læg vare til reparation\" fra musens højreklik-menu" +
    ".";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 68);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 16);
			this.label3.TabIndex = 9;
			this.label3.Text = "Varenr.:";
			// 
			// textBoxItemObjectNumberRepairCase
			// 
			this.textBoxItemObjectNumberRepairCase.Location = new System.Drawing.Point(64, 64);
			this.textBoxItemObjectNumberRepairCase.Name = "textBoxItemObjectNumberRepairCase";
			this.textBoxItemObjectNumberRepairCase.Size = new System.Drawing.Size(88, 20);
			this.textBoxItemObjectNumberRepairCase.TabIndex = 0;
			// 
			// buttonNewRepairCase
			// 
			this.buttonNewRepairCase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonNewRepairCase.Location = new System.Drawing.Point(160, 64);
			this.buttonNewRepairCase.Name = "buttonNewRepairCase";
			this.buttonNewRepairCase.Size = new System.Drawing.Size(144, 22);
			this.buttonNewRepairCase.TabIndex = 1;
			this.buttonNewRepairCase.Text = "Opret ny reparationssag";
			this.buttonNewRepairCase.Click += new System.EventHandler(this.buttonNewRepairCase_Click);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(16, 24);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(448, 32);
			this.label10.TabIndex = 0;
			this.label10.Text = "Ønsker du at lægge en udlejningsvare til reparation, udfyld varenummeret nedenfo" +
    "r og tryk på \"Opret ny reparationssag\".";
			// 
			// groupBoxGeneralCase
			// 
			this.groupBoxGeneralCase.Controls.Add(this.buttonNewGeneralCase);
			this.groupBoxGeneralCase.Controls.Add(this.label6);
			this.groupBoxGeneralCase.Enabled = false;
			this.groupBoxGeneralCase.Location = new System.Drawing.Point(8, 336);
			this.groupBoxGeneralCase.Name = "groupBoxGeneralCase";
			this.groupBoxGeneralCase.Size = new System.Drawing.Size(472, 80);
			this.groupBoxGeneralCase.TabIndex = 2;
			this.groupBoxGeneralCase.TabStop = false;
			this.groupBoxGeneralCase.Text = "Generelle sager";
			// 
			// buttonNewGeneralCase
			// 
			this.buttonNewGeneralCase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonNewGeneralCase.Location = new System.Drawing.Point(16, 48);
			this.buttonNewGeneralCase.Name = "buttonNewGeneralCase";
			this.buttonNewGeneralCase.Size = new System.Drawing.Size(144, 23);
			this.buttonNewGeneralCase.TabIndex = 0;
			this.buttonNewGeneralCase.Text = "Opret ny generel sag";
			this.buttonNewGeneralCase.Click += new System.EventHandler(this.buttonNewGeneralCase_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(448, 24);
			this.label6.TabIndex = 1;
			this.label6.Text = "Ønsker du at oprette en generel sag, tryk på knappen nedenfor.";
			// 
			// buttonOk
			// 
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonOk.Location = new System.Drawing.Point(384, 424);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(96, 23);
			this.buttonOk.TabIndex = 3;
			this.buttonOk.Text = "Luk";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// FormDialogMessageCase
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonOk;
			this.ClientSize = new System.Drawing.Size(490, 456);
			this.Controls.Add(this.groupBoxServiceCase);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.groupBoxGeneralCase);
			this.Controls.Add(this.groupBoxRepairCase);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDialogMessageCase";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Oprettelse af ny sag";
			this.Load += new System.EventHandler(this.FormDialogMessageCase_Load);
			this.groupBoxServiceCase.ResumeLayout(false);
			this.groupBoxServiceCase.PerformLayout();
			this.groupBoxRepairCase.ResumeLayout(false);
			this.groupBoxRepairCase.PerformLayout();
			this.groupBoxGeneralCase.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button buttonNewGeneralCase;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button buttonNewRepairCase;
		private System.Windows.Forms.Button buttonNewServiceCase;
		private System.Windows.Forms.TextBox textBoxItemObjectNumberServiceCase;
		private System.Windows.Forms.TextBox textBoxItemObjectNumberRepairCase;
		private System.Windows.Forms.GroupBox groupBoxServiceCase;
		private System.Windows.Forms.GroupBox groupBoxRepairCase;
		private System.Windows.Forms.GroupBox groupBoxGeneralCase;
	}
}
