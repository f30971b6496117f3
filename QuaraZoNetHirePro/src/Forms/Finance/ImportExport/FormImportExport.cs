/*
 * A dialog that lets a logged-on renter start exports of customers, items and invoices to a file
 * and an import of payments from a file, and shows when each of these last ran. On Load it checks
 * the logon type, restyles the controls, fetches the renter record through the web service held in
 * CurrentLogonInfo, and then fills the path labels, enables buttons per flag and formats the
 * last-run times. Each enabled action button asks for confirmation, then hands the renter id, both
 * paths, the logon info and a numeric type code to a separate progress form that does the work.
 * The renter record fetched in Load is the state all action handlers read, so Load must have
 * succeeded before any action can run.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuaraZo.NetHirePro.Forms.Finance.ImportExport
{
	public class FormImportExport : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer container for components. Dispose checks it for null before releasing it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Export and import buttons start out enabled from the designer. Load then sets each one's
		/// Enabled from the renter's flags.
		/// </summary>
		private System.Windows.Forms.Button buttonExportCustumers;
		private System.Windows.Forms.Button buttonExportItems;
		private System.Windows.Forms.Button buttonExportInvoices;
		private System.Windows.Forms.Button buttonImportCustomers;
		private System.Windows.Forms.Button buttonImportItems;
		private System.Windows.Forms.Button buttonImportInvoices;
		private System.Windows.Forms.GroupBox groupBoxExport;
		/// <summary>
		/// Timestamp labels start with placeholder text. Load overwrites them with a formatted time
		/// or blanks them.
		/// </summary>
		private System.Windows.Forms.Label labelExportInvoicesTimeStamp;
		private System.Windows.Forms.Label labelExportItemObjectsTimeStamp;
		private System.Windows.Forms.Label labelExportCustomersTimeStamp;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelExportAdaptor;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelExportFilePath;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBoxImport;
		private System.Windows.Forms.Label labelImportInvoicesTimeStamp;
		private System.Windows.Forms.Label labelImportItemObjectsTimeStamp;
		private System.Windows.Forms.Label labelImportCustomersTimeStamp;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label labelImportAdaptor;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label labelImportFilePath;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button buttonOk;

		/// <summary>
		/// Load and every action read this logon info for the partner type, id, handle, web service
		/// and colours. A caller can replace it through CurrentLogonInfo before showing the form;
		/// otherwise this fresh instance is used.
		/// </summary>
		private QuaraZo.NetHirePro.Helpers.LogonInfo _currentLogonInfo = new QuaraZo.NetHirePro.Helpers.LogonInfo();
		/// <summary>
		/// Exposed through ReadOnly and defaults to true.
		/// </summary>
		private bool _ReadOnly = true;

		/// <summary>
		/// Only builds the controls here. All data loading waits for the Load event.
		/// </summary>
		public FormImportExport()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose call, not on the finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportExport));
			this.buttonExportCustumers = new System.Windows.Forms.Button();
			this.buttonExportItems = new System.Windows.Forms.Button();
			this.buttonExportInvoices = new System.Windows.Forms.Button();
			this.buttonImportCustomers = new System.Windows.Forms.Button();
			this.buttonImportItems = new System.Windows.Forms.Button();
			this.buttonImportInvoices = new System.Windows.Forms.Button();
			this.groupBoxExport = new System.Windows.Forms.GroupBox();
			this.labelExportInvoicesTimeStamp = new System.Windows.Forms.Label();
			this.labelExportItemObjectsTimeStamp = new System.Windows.Forms.Label();
			this.labelExportCustomersTimeStamp = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelExportAdaptor = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labelExportFilePath = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxImport = new System.Windows.Forms.GroupBox();
			this.labelImportInvoicesTimeStamp = new System.Windows.Forms.Label();
			this.labelImportItemObjectsTimeStamp = new System.Windows.Forms.Label();
			this.labelImportCustomersTimeStamp = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.labelImportAdaptor = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.labelImportFilePath = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.groupBoxExport.SuspendLayout();
			this.groupBoxImport.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonExportCustumers
			// 
			this.buttonExportCustumers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonExportCustumers.Location = new System.Drawing.Point(16, 104);
			this.buttonExportCustumers.Name = "buttonExportCustumers";
			this.buttonExportCustumers.Size = new System.Drawing.Size(176, 23);
			this.buttonExportCustumers.TabIndex = 0;
			this.buttonExportCustumers.Text = "Eksport af kunder";
			this.buttonExportCustumers.Click += new System.EventHandler(this.buttonExportCustumers_Click);
			// 
			// buttonExportItems
			// 
			this.buttonExportItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonExportItems.Location = new System.Drawing.Point(200, 104);
			this.buttonExportItems.Name = "buttonExportItems";
			this.buttonExportItems.Size = new System.Drawing.Size(176, 23);
			this.buttonExportItems.TabIndex = 1;
			this.buttonExportItems.Text = "Eksport af varer";
			this.buttonExportItems.Click += new System.EventHandler(this.buttonExportItems_Click);
			// 
			// buttonExportInvoices
			// 
			this.buttonExportInvoices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonExportInvoices.Location = new System.Drawing.Point(384, 104);
			this.buttonExportInvoices.Name = "buttonExportInvoices";
			this.buttonExportInvoices.Size = new System.Drawing.Size(176, 23);
			this.buttonExportInvoices.TabIndex = 2;
			this.buttonExportInvoices.Text = "Eksport af fakturaer";
			this.buttonExportInvoices.Click += new System.EventHandler(this.buttonExportInvoices_Click);
			// 
			// buttonImportCustomers
			// 
			this.buttonImportCustomers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonImportCustomers.Location = new System.Drawing.Point(16, 104);
			this.buttonImportCustomers.Name = "buttonImportCustomers";
			this.buttonImportCustomers.Size = new System.Drawing.Size(176, 23);
			this.buttonImportCustomers.TabIndex = 3;
			this.buttonImportCustomers.Text = "Import af kunder";
			this.buttonImportCustomers.Click += new System.EventHandler(this.buttonImportCustomers_Click);
			// 
			// buttonImportItems
			// 
			this.buttonImportItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonImportItems.Location = new System.Drawing.Point(200, 104);
			this.buttonImportItems.Name = "buttonImportItems";
			this.buttonImportItems.Size = new System.Drawing.Size(176, 23);
			this.buttonImportItems.TabIndex = 4;
			this.buttonImportItems.Text = "Import af varer";
			this.buttonImportItems.Click += new System.EventHandler(this.buttonImportItems_Click);
			// 
			// buttonImportInvoices
			// 
			this.buttonImportInvoices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonImportInvoices.Location = new System.Drawing.Point(384, 104);
			this.buttonImportInvoices.Name = "buttonImportInvoices";
			this.buttonImportInvoices.Size = new System.Drawing.Size(176, 23);
			this.buttonImportInvoices.TabIndex = 5;
			this.buttonImportInvoices.Text = "Import af betalinger";
			this.buttonImportInvoices.Click += new System.EventHandler(this.buttonImportInvoices_Click);
			// 
			// groupBoxExport
			// 
			this.groupBoxExport.Controls.Add(this.labelExportInvoicesTimeStamp);
			this.groupBoxExport.Controls.Add(this.labelExportItemObjectsTimeStamp);
			this.groupBoxExport.Controls.Add(this.labelExportCustomersTimeStamp);
			this.groupBoxExport.Controls.Add(this.label7);
			this.groupBoxExport.Controls.Add(this.label6);
			this.groupBoxExport.Controls.Add(this.label3);
			this.groupBoxExport.Controls.Add(this.labelExportAdaptor);
			this.groupBoxExport.Controls.Add(this.label2);
			this.groupBoxExport.Controls.Add(this.labelExportFilePath);
			this.groupBoxExport.Controls.Add(this.label1);
			this.groupBoxExport.Controls.Add(this.buttonExportCustumers);
			this.groupBoxExport.Controls.Add(this.buttonExportItems);
			this.groupBoxExport.Controls.Add(this.buttonExportInvoices);
			this.groupBoxExport.Location = new System.Drawing.Point(16, 16);
			this.groupBoxExport.Name = "groupBoxExport";
			this.groupBoxExport.Size = new System.Drawing.Size(576, 160);
			this.groupBoxExport.TabIndex = 6;
			this.groupBoxExport.TabStop = false;
			this.groupBoxExport.Text = "Eksport til fil";
			// 
			// labelExportInvoicesTimeStamp
			// 
			this.labelExportInvoicesTimeStamp.Location = new System.Drawing.Point(440, 136);
			this.labelExportInvoicesTimeStamp.Name = "labelExportInvoicesTimeStamp";
			this.labelExportInvoicesTimeStamp.Size = new System.Drawing.Size(120, 16);
			this.labelExportInvoicesTimeStamp.TabIndex = 12;
			this.labelExportInvoicesTimeStamp.Text = "(dato)";
			// 
			// labelExportItemObjectsTimeStamp
			// 
			this.labelExportItemObjectsTimeStamp.Location = new System.Drawing.Point(256, 136);
			this.labelExportItemObjectsTimeStamp.Name = "labelExportItemObjectsTimeStamp";
			this.labelExportItemObjectsTimeStamp.Size = new System.Drawing.Size(120, 16);
			this.labelExportItemObjectsTimeStamp.TabIndex = 11;
			this.labelExportItemObjectsTimeStamp.Text = "(dato)";
			// 
			// labelExportCustomersTimeStamp
			// 
			this.labelExportCustomersTimeStamp.Location = new System.Drawing.Point(72, 136);
			this.labelExportCustomersTimeStamp.Name = "labelExportCustomersTimeStamp";
			this.labelExportCustomersTimeStamp.Size = new System.Drawing.Size(120, 16);
			this.labelExportCustomersTimeStamp.TabIndex = 10;
			this.labelExportCustomersTimeStamp.Text = "(dato)";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(384, 136);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 16);
			this.label7.TabIndex = 9;
			this.label7.Text = "Sidst kørt:";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(200, 136);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 16);
			this.label6.TabIndex = 8;
			this.label6.Text = "Sidst kørt:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 136);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 16);
			this.label3.TabIndex = 7;
			this.label3.Text = "Sidst kørt:";
			// 
			// labelExportAdaptor
			// 
			this.labelExportAdaptor.Location = new System.Drawing.Point(144, 24);
			this.labelExportAdaptor.Name = "labelExportAdaptor";
			this.labelExportAdaptor.Size = new System.Drawing.Size(416, 23);
			this.labelExportAdaptor.TabIndex = 6;
			this.labelExportAdaptor.Text = "(adaptor)";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 16);
			this.label2.TabIndex = 5;
			this.label2.Text = "Adapter:";
			// 
			// labelExportFilePath
			// 
			this.labelExportFilePath.Location = new System.Drawing.Point(144, 56);
			this.labelExportFilePath.Name = "labelExportFilePath";
			this.labelExportFilePath.Size = new System.Drawing.Size(416, 40);
			this.labelExportFilePath.TabIndex = 4;
			this.labelExportFilePath.Text = "(sti)";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(128, 23);
			this.label1.TabIndex = 3;
			this.label1.Text = "Sti til eksporterede data:";
			// 
			// groupBoxImport
			// 
			this.groupBoxImport.Controls.Add(this.labelImportInvoicesTimeStamp);
			this.groupBoxImport.Controls.Add(this.labelImportItemObjectsTimeStamp);
			this.groupBoxImport.Controls.Add(this.labelImportCustomersTimeStamp);
			this.groupBoxImport.Controls.Add(this.label10);
			this.groupBoxImport.Controls.Add(this.label9);
			this.groupBoxImport.Controls.Add(this.label8);
			this.groupBoxImport.Controls.Add(this.labelImportAdaptor);
			this.groupBoxImport.Controls.Add(this.label5);
			this.groupBoxImport.Controls.Add(this.labelImportFilePath);
			this.groupBoxImport.Controls.Add(this.label4);
			this.groupBoxImport.Controls.Add(this.buttonImportInvoices);
			this.groupBoxImport.Controls.Add(this.buttonImportItems);
			this.groupBoxImport.Controls.Add(this.buttonImportCustomers);
			this.groupBoxImport.Location = new System.Drawing.Point(16, 192);
			this.groupBoxImport.Name = "groupBoxImport";
			this.groupBoxImport.Size = new System.Drawing.Size(576, 160);
			this.groupBoxImport.TabIndex = 7;
			this.groupBoxImport.TabStop = false;
			this.groupBoxImport.Text = "Import fra fil";
			// 
			// labelImportInvoicesTimeStamp
			// 
			this.labelImportInvoicesTimeStamp.Location = new System.Drawing.Point(440, 136);
			this.labelImportInvoicesTimeStamp.Name = "labelImportInvoicesTimeStamp";
			this.labelImportInvoicesTimeStamp.Size = new System.Drawing.Size(120, 16);
			this.labelImportInvoicesTimeStamp.TabIndex = 15;
			this.labelImportInvoicesTimeStamp.Text = "(dato)";
			// 
			// labelImportItemObjectsTimeStamp
			// 
			this.labelImportItemObjectsTimeStamp.Location = new System.Drawing.Point(256, 136);
			this.labelImportItemObjectsTimeStamp.Name = "labelImportItemObjectsTimeStamp";
			this.labelImportItemObjectsTimeStamp.Size = new System.Drawing.Size(120, 16);
			this.labelImportItemObjectsTimeStamp.TabIndex = 14;
			this.labelImportItemObjectsTimeStamp.Text = "(dato)";
			// 
			// labelImportCustomersTimeStamp
			// 
			this.labelImportCustomersTimeStamp.Location = new System.Drawing.Point(72, 136);
			this.labelImportCustomersTimeStamp.Name = "labelImportCustomersTimeStamp";
			this.labelImportCustomersTimeStamp.Size = new System.Drawing.Size(120, 16);
			this.labelImportCustomersTimeStamp.TabIndex = 13;
			this.labelImportCustomersTimeStamp.Text = "(dato)";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(384, 136);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(56, 16);
			this.label10.TabIndex = 12;
			this.label10.Text = "Sidst kørt:";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(200, 136);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(56, 16);
			this.label9.TabIndex = 11;
			this.label9.Text = "Sidst kørt:";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(16, 136);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 16);
			this.label8.TabIndex = 10;
			this.label8.Text = "Sidst kørt:";
			// 
			// labelImportAdaptor
			// 
			this.labelImportAdaptor.Location = new System.Drawing.Point(144, 24);
			this.labelImportAdaptor.Name = "labelImportAdaptor";
			this.labelImportAdaptor.Size = new System.Drawing.Size(416, 23);
			this.labelImportAdaptor.TabIndex = 9;
			this.labelImportAdaptor.Text = "(adaptor)";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(100, 16);
			this.label5.TabIndex = 8;
			this.label5.Text = "Adapter:";
			// 
			// labelImportFilePath
			// 
			this.labelImportFilePath.Location = new System.Drawing.Point(144, 56);
			this.labelImportFilePath.Name = "labelImportFilePath";
			this.labelImportFilePath.Size = new System.Drawing.Size(416, 40);
			this.labelImportFilePath.TabIndex = 7;
			this.labelImportFilePath.Text = "(sti)";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 56);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(128, 23);
			this.label4.TabIndex = 6;
			this.label4.Text = "Sti til importerede data:";
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonOk.Location = new System.Drawing.Point(496, 360);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(96, 23);
			this.buttonOk.TabIndex = 8;
			this.buttonOk.Text = "Luk";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// FormImportExport
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
			this.ClientSize = new System.Drawing.Size(610, 392);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.groupBoxImport);
			this.Controls.Add(this.groupBoxExport);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormImportExport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "NetHire - Import og eksport af data";
			this.Load += new System.EventHandler(this.FormImportExport_Load);
			this.groupBoxExport.ResumeLayout(false);
			this.groupBoxImport.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Renter record fetched in Load and null until that fetch succeeds. Every action handler
		/// reads its ElementId and file paths from it.
		/// </summary>
		private QuaraZo.NetHirePro.WebReferenceNetHire.Renter myRenter;


		/// <summary>
		/// Any exception not handled inside falls to the outer catch, which reports it with code
		/// 189001 and leaves the form open.
		/// </summary>
		private void FormImportExport_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Only renter logons may use this dialog. Other partner types close the form at
				// once, before any web call is made.
				if(this.CurrentLogonInfo.BusinessPartnerType != QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
				{
					this.Close();
				}
				else
				{
					// Opdatere farver og font på de enkelte controls på formen
					this.UpdateControlsOnForm(this);

					// Service faults are reported by reason and then close the form. Any other
					// error goes past this block to the outer catch.
					try
					{
						// Hente renter object.
						myRenter = this.CurrentLogonInfo.WsNh.GetRenter(this.CurrentLogonInfo.BusinessPartnerId, this.CurrentLogonInfo.UniqueHandle);

						// Vis sti til eksporterede/importerede data.
						labelExportFilePath.Text = myRenter.ExportFilePath;
						// These paths are the same values later passed to the progress form, so
						// the paths on screen are the ones used.
						labelImportFilePath.Text = myRenter.ImportFilePath;

						// Knapper kun aktive hvis 'col' er 1 i database.
						if(myRenter.ExportCustomersFlag == true)
							this.buttonExportCustumers.Enabled = true;
						else
							this.buttonExportCustumers.Enabled = false;

						// Each button mirrors one boolean flag on the renter. A false flag leaves
						// the button disabled, so its handler cannot fire.
						if(myRenter.ExportItemObjectsFlag == true)
							this.buttonExportItems.Enabled = true;
						else
							this.buttonExportItems.Enabled = false;

						if(myRenter.ExportInvoicesFlag == true)
							this.buttonExportInvoices.Enabled = true;
						else
							this.buttonExportInvoices.Enabled = false;

						if(myRenter.ImportCustomersFlag == true)
							this.buttonImportCustomers.Enabled = true;
						else
							this.buttonImportCustomers.Enabled = false;

						if(myRenter.ImportItemObjectsFlag == true)
							this.buttonImportItems.Enabled = true;
						else
							this.buttonImportItems.Enabled = false;

						if(myRenter.ImportInvoicesFlag == true)
							this.buttonImportInvoices.Enabled = true;
						else
							this.buttonImportInvoices.Enabled = false;

						// These assignments run after the flag checks, so customer and item import
						// stay disabled whatever the renter's flags say.
						buttonImportCustomers.Enabled = false;
						buttonImportItems.Enabled = false;

						// Both adapter labels get the same fixed name, whatever the renter data
						// holds.
						this.labelExportAdaptor.Text = "Concorde C5";
						this.labelImportAdaptor.Text = "Concorde C5";

						// Vis tidspunkt for sidste eksport eller import.
						if(myRenter.ExportCustomersTimeStamp > 0)
							this.labelExportCustomersTimeStamp.Text = DateTime.FromFileTime(myRenter.ExportCustomersTimeStamp).ToShortDateString() + ", " +
								DateTime.FromFileTime(myRenter.ExportCustomersTimeStamp).ToShortTimeString();
						else
							this.labelExportCustomersTimeStamp.Text = "";

						// FromFileTime reads the stored long as Windows file time (100-nanosecond
						// ticks since 1601 UTC) and converts it to local time. A value of zero or
						// less counts as never run and shows an empty label. This also keeps
						// FromFileTime from receiving a negative value, which it rejects with an
						// exception.
						if(myRenter.ExportItemObjectsTimeStamp > 0)
							this.labelExportItemObjectsTimeStamp.Text = DateTime.FromFileTime(myRenter.ExportItemObjectsTimeStamp).ToShortDateString() + ", " +
								DateTime.FromFileTime(myRenter.ExportItemObjectsTimeStamp).ToShortTimeString();
						else
							this.labelExportItemObjectsTimeStamp.Text = "";

						if(myRenter.ExportInvoicesTimeStamp > 0)
							this.labelExportInvoicesTimeStamp.Text = DateTime.FromFileTime(myRenter.ExportInvoicesTimeStamp).ToShortDateString() + ", " +
								DateTime.FromFileTime(myRenter.ExportInvoicesTimeStamp).ToShortTimeString();
						else
							this.labelExportInvoicesTimeStamp.Text = "";

						if(myRenter.ImportCustomersTimeStamp > 0)
							this.labelImportCustomersTimeStamp.Text = DateTime.FromFileTime(myRenter.ImportCustomersTimeStamp).ToShortDateString() + ", " +
								DateTime.FromFileTime(myRenter.ImportCustomersTimeStamp).ToShortTimeString();
						else
							this.labelImportCustomersTimeStamp.Text = "";

						if(myRenter.ImportItemObjectsTimeStamp > 0)
							this.labelImportItemObjectsTimeStamp.Text = DateTime.FromFileTime(myRenter.ImportItemObjectsTimeStamp).ToShortDateString() + ", " +
								DateTime.FromFileTime(myRenter.ImportItemObjectsTimeStamp).ToShortTimeString();
						else
							this.labelImportItemObjectsTimeStamp.Text = "";

						if(myRenter.ImportInvoicesTimeStamp > 0)
							this.labelImportInvoicesTimeStamp.Text = DateTime.FromFileTime(myRenter.ImportInvoicesTimeStamp).ToShortDateString() + ", " +
								DateTime.FromFileTime(myRenter.ImportInvoicesTimeStamp).ToShortTimeString();
						else
							this.labelImportInvoicesTimeStamp.Text = "";

						// These labels belong to the two imports disabled above, so they are
						// hidden.
						this.labelImportCustomersTimeStamp.Visible = false;
						this.labelImportItemObjectsTimeStamp.Visible = false;
					}
					catch(System.Web.Services.Protocols.SoapException ex)
					{
						// Puts the cursor back to the default before the message box appears.
						this.Cursor = System.Windows.Forms.Cursors.Default;

						// The reason is the inner text of the Message element in the fault's
						// detail XML. If that element is missing, the indexer yields null and the
						// resulting exception goes to the outer catch instead.
						switch(ex.Detail["Message"].InnerText)
						{
							case "SystemClosed":
								MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "Error":
								MessageBox.Show("Udlejningsbutikken findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							// Any other reason text gets a generic message. Every SOAP fault path
							// then closes the form.
							default:
								MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}

						this.Close();
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (189001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// Opdatere farver og font på de enkelte controls på formen.
		/// </summary>
		private void UpdateControlsOnForm(Control parent)
		{
			// Any exception while restyling is swallowed, so Load carries on even if only some
			// controls were updated.
			try
			{
				// The form background is set from the logon's colour on every call, including each
				// recursive one.
				this.BackColor = this.CurrentLogonInfo.FormBackColor;
				
				//Iterate tru all controls on the form, update the controls ex for ComboBox
				foreach(Control myControl in parent.Controls)
				{				

					// Panels take the tab colour. Group boxes and button-like controls switch to
					// the system flat style, which replaces the Flat style the designer gave the
					// buttons.
					if(myControl is Panel)
					{
						myControl.BackColor = this.CurrentLogonInfo.FormTabColor;
					}
					else if(myControl is GroupBox)
					{
						GroupBox chkControl = (GroupBox)myControl;
						chkControl.FlatStyle = FlatStyle.System;
					}
					else if(myControl is RadioButton)
					{
						RadioButton chkControl = (RadioButton)myControl;
						chkControl.FlatStyle = FlatStyle.System;
					}
					else if(myControl is CheckBox)
					{
						CheckBox chkControl = (CheckBox)myControl;
						chkControl.FlatStyle = FlatStyle.System;
					}
					else if(myControl is Button)
					{
						Button chkControl = (Button)myControl;
						chkControl.FlatStyle = FlatStyle.System;
					}

					// Recurses into any control that has children. This is how the buttons inside
					// the two group boxes get restyled.
					if(myControl.Controls.Count > 0)
					{
						this.UpdateControlsOnForm(myControl);
					}
				}
			}
			catch
			{
			}
		}


		#region Prop's
		
		/// <summary>
		/// The same instance is read by Load and passed on to each progress form.
		/// </summary>
		public QuaraZo.NetHirePro.Helpers.LogonInfo CurrentLogonInfo
		{
			get { return _currentLogonInfo; }
			set { _currentLogonInfo = value; }
		}


		public bool ReadOnly
		{
			get { return _ReadOnly; }
			set { _ReadOnly = value; }
		}
		#endregion

		/// <summary>
		/// The export handlers share one pattern: ask Yes/No, build a progress form, copy in the
		/// renter id, both paths and the logon info. They call Show before PerformImportExport so
		/// the window is on screen when the work begins. This one passes type code 0, and a No
		/// answer does nothing.
		/// </summary>
		private void buttonExportCustumers_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(MessageBox.Show("Vil du eksportere kunder fra NetHire til en fil?" + "\n" + "Bemærk at dette kan tage lang tid!", "Eksport af kunder", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					QuaraZo.NetHirePro.Forms.Finance.ImportExportProgress.FormImportExportProgress myForm = new QuaraZo.NetHirePro.Forms.Finance.ImportExportProgress.FormImportExportProgress();
					myForm.RenterId = myRenter.ElementId;
					myForm.ImportExportType = 0;
					myForm.ExportFilePath = myRenter.ExportFilePath;
					myForm.ImportFilePath = myRenter.ImportFilePath;
					myForm.CurrentLogonInfo = this.CurrentLogonInfo;
					myForm.Show();
					myForm.PerformImportExport();
				}
			}
			catch(Exception ex)
			{
				// Each handler has its own error code, so a reported message shows which action
				// failed.
				MessageBox.Show("Der opstod en fejl: (189002): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Works like customer export but passes type code 1 and reports errors as 189003.
		/// </summary>
		private void buttonExportItems_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(MessageBox.Show("Vil du eksportere varer fra NetHire til en fil?" + "\n" + "Bemærk at dette kan tage lang tid!", "Eksport af varer", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					QuaraZo.NetHirePro.Forms.Finance.ImportExportProgress.FormImportExportProgress myForm = new QuaraZo.NetHirePro.Forms.Finance.ImportExportProgress.FormImportExportProgress();
					myForm.RenterId = myRenter.ElementId;
					myForm.ImportExportType = 1;
					myForm.ExportFilePath = myRenter.ExportFilePath;
					myForm.ImportFilePath = myRenter.ImportFilePath;
					myForm.CurrentLogonInfo = this.CurrentLogonInfo;
					myForm.Show();
					myForm.PerformImportExport();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (189003): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Works like customer export but passes type code 2 and reports errors as 189004.
		/// </summary>
		private void buttonExportInvoices_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(MessageBox.Show("Vil du eksportere fakturaer fra NetHire til en fil?" + "\n" + "Bemærk at dette kan tage lang tid!", "Eksport af fakturaer", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					QuaraZo.NetHirePro.Forms.Finance.ImportExportProgress.FormImportExportProgress myForm = new QuaraZo.NetHirePro.Forms.Finance.ImportExportProgress.FormImportExportProgress();
					myForm.RenterId = myRenter.ElementId;
					myForm.ImportExportType = 2;
					myForm.ExportFilePath = myRenter.ExportFilePath;
					myForm.ImportFilePath = myRenter.ImportFilePath;
					myForm.CurrentLogonInfo = this.CurrentLogonInfo;
					myForm.Show();
					myForm.PerformImportExport();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (189004): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonImportCustomers_Click(object sender, System.EventArgs e)
		{
			try
			{
				MessageBox.Show("Vil du importere kunder fra en fil til NetHire?" + Environment.NewLine + "Bemærk at dette kan tage lang tid!", "Import af kunder", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (189005): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonImportItems_Click(object sender, System.EventArgs e)
		{
			try
			{
				MessageBox.Show("Vil du importere varer fra en fil til NetHire?" + Environment.NewLine + "Bemærk at dette kan tage lang tid!", "Import af varer", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (189006): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Payment import uses the same hand-off as the exports, with type code 5.
		/// </summary>
		private void buttonImportInvoices_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(MessageBox.Show("Vil du importere betalinger fra en fil til NetHire?" + Environment.NewLine + "Bemærk at dette kan tage lang tid!", "Import af betalinger", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					QuaraZo.NetHirePro.Forms.Finance.ImportExportProgress.FormImportExportProgress myForm = new QuaraZo.NetHirePro.Forms.Finance.ImportExportProgress.FormImportExportProgress();
					myForm.RenterId = myRenter.ElementId;
					myForm.ImportExportType = 5;
					myForm.ExportFilePath = myRenter.ExportFilePath;
					myForm.ImportFilePath = myRenter.ImportFilePath;
					myForm.CurrentLogonInfo = this.CurrentLogonInfo;
					myForm.Show();
					myForm.PerformImportExport();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (189007): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Closes the dialog. This button is also the form's AcceptButton, so pressing Enter
		/// triggers it.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch(Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (189008): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
