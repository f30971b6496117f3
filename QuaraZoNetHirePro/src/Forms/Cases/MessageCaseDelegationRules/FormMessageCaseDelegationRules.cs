/*
 * A dialog where a renter keeps an ordered list of users responsible for each message case type,
 * stored through the NetHire web service. The case type combo box gives the case type number, and
 * each change of selection reloads that type's rules into dataTableDelegationRules, which the
 * read-only grid shows. New, Delete, Up and Down each send one service call for the grid's current
 * row and then reload the whole list, so the table always holds what the server last returned.
 * CurrentLogonInfo supplies the session for every call. Load fills the combo box, and selecting
 * its first item triggers the first list load.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Web.Services;
using System.Web.Services.Protocols;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.Enums.Client;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

namespace QuaraZo.NetHirePro.Forms.Cases.MessageCaseDelegationRules
{
	/// <summary>
	/// Summary description for FormMessageCaseDelegationRules.
	/// </summary>
	public class FormMessageCaseDelegationRules : System.Windows.Forms.Form
	{
		/// <summary>
		/// Load and every service call read CurrentLogonInfo, so it must be assigned before the
		/// form is shown.
		/// </summary>
		private QuaraZo.NetHirePro.Helpers.LogonInfo _currentLogonInfo = new QuaraZo.NetHirePro.Helpers.LogonInfo();

		/// <summary>
		/// UpdateControlsOnForm gives this panel the tab color and styles the buttons inside it.
		/// </summary>
		private System.Windows.Forms.Panel panelMessageCaseDelegationRules;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// SelectedIndex is the only source of the case type for every load, add, delete and move.
		/// At -1 each handler skips the service call.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxCaseType;
		
		/// <summary>
		/// Owns imageList1, which Dispose releases through this container.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Read-only grid bound to TableDelegationRules in dataSet1. Its binding manager's Current
		/// row is the row Delete, Up and Down act on.
		/// </summary>
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.Button buttonNew;
		private System.Windows.Forms.Button buttonDelete;
		private System.Data.DataSet dataSet1;
		private System.Windows.Forms.Button buttonUp;
		private System.Windows.Forms.Button buttonDown;
		/// <summary>
		/// Columns are, in order, Id, Priority, AdmUserId, AdmUserTitle and AdmUserLogon. Code
		/// elsewhere reads and writes them by index 0 to 4, so the column order here must not
		/// change.
		/// </summary>
		private System.Data.DataTable dataTableDelegationRules;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		/// <summary>
		/// Images 0 and 1 are the icons shown on buttonUp and buttonDown through their ImageIndex.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;

		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on explicit disposal, not on the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form disposes the child controls.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMessageCaseDelegationRules));
			this.panelMessageCaseDelegationRules = new System.Windows.Forms.Panel();
			this.buttonDown = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.buttonUp = new System.Windows.Forms.Button();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.buttonNew = new System.Windows.Forms.Button();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataSet1 = new System.Data.DataSet();
			this.dataTableDelegationRules = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn5 = new System.Data.DataColumn();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.comboBoxCaseType = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.panelMessageCaseDelegationRules.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableDelegationRules)).BeginInit();
			this.SuspendLayout();
			// 
			// panelMessageCaseDelegationRules
			// 
			this.panelMessageCaseDelegationRules.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelMessageCaseDelegationRules.Controls.Add(this.buttonDown);
			this.panelMessageCaseDelegationRules.Controls.Add(this.buttonUp);
			this.panelMessageCaseDelegationRules.Controls.Add(this.buttonDelete);
			this.panelMessageCaseDelegationRules.Controls.Add(this.buttonNew);
			this.panelMessageCaseDelegationRules.Controls.Add(this.dataGrid1);
			this.panelMessageCaseDelegationRules.Controls.Add(this.comboBoxCaseType);
			this.panelMessageCaseDelegationRules.Controls.Add(this.label2);
			this.panelMessageCaseDelegationRules.Controls.Add(this.label1);
			this.panelMessageCaseDelegationRules.Location = new System.Drawing.Point(8, 11);
			this.panelMessageCaseDelegationRules.Name = "panelMessageCaseDelegationRules";
			this.panelMessageCaseDelegationRules.Size = new System.Drawing.Size(472, 248);
			this.panelMessageCaseDelegationRules.TabIndex = 0;
			// 
			// buttonDown
			// 
			this.buttonDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDown.ImageIndex = 1;
			this.buttonDown.ImageList = this.imageList1;
			this.buttonDown.Location = new System.Drawing.Point(440, 120);
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new System.Drawing.Size(23, 40);
			this.buttonDown.TabIndex = 5;
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(237)), ((System.Byte)(222)));
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			// 
			// buttonUp
			// 
			this.buttonUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonUp.ImageIndex = 0;
			this.buttonUp.ImageList = this.imageList1;
			this.buttonUp.Location = new System.Drawing.Point(440, 72);
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new System.Drawing.Size(23, 40);
			this.buttonUp.TabIndex = 4;
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDelete.Location = new System.Drawing.Point(336, 216);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(96, 23);
			this.buttonDelete.TabIndex = 3;
			this.buttonDelete.Text = "Slet";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonNew
			// 
			this.buttonNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonNew.Location = new System.Drawing.Point(232, 216);
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.Size = new System.Drawing.Size(96, 23);
			this.buttonNew.TabIndex = 2;
			this.buttonNew.Text = "Ny";
			this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
			// 
			// dataGrid1
			// 
			this.dataGrid1.BackgroundColor = System.Drawing.Color.White;
			this.dataGrid1.CaptionVisible = false;
			this.dataGrid1.DataMember = "TableDelegationRules";
			this.dataGrid1.DataSource = this.dataSet1;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(80, 48);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.ReadOnly = true;
			this.dataGrid1.Size = new System.Drawing.Size(352, 160);
			this.dataGrid1.TabIndex = 1;
			this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								  this.dataGridTableStyle1});
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.dataTableDelegationRules});
			// 
			// dataTableDelegationRules
			// 
			this.dataTableDelegationRules.Columns.AddRange(new System.Data.DataColumn[] {
																							this.dataColumn1,
																							this.dataColumn4,
																							this.dataColumn5,
																							this.dataColumn6,
																							this.dataColumn7});
			this.dataTableDelegationRules.TableName = "TableDelegationRules";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "Id";
			this.dataColumn1.DataType = typeof(Int64);
			// 
			// dataColumn4
			// 
			this.dataColumn4.ColumnName = "Priority";
			this.dataColumn4.DataType = typeof(Int32);
			// 
			// dataColumn5
			// 
			this.dataColumn5.ColumnName = "AdmUserId";
			this.dataColumn5.DataType = typeof(Int64);
			// 
			// dataColumn6
			// 
			this.dataColumn6.ColumnName = "AdmUserTitle";
			// 
			// dataColumn7
			// 
			this.dataColumn7.ColumnName = "AdmUserLogon";
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.AllowSorting = false;
			this.dataGridTableStyle1.DataGrid = this.dataGrid1;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												   this.dataGridTextBoxColumn1,
																												   this.dataGridTextBoxColumn2,
																												   this.dataGridTextBoxColumn3});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "TableDelegationRules";
			this.dataGridTableStyle1.ReadOnly = true;
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = NetHireStrings.contentListMessageTaskCol1;
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "Prioritet";
			this.dataGridTextBoxColumn1.MappingName = "Priority";
			this.dataGridTextBoxColumn1.ReadOnly = true;
			this.dataGridTextBoxColumn1.Width = 50;
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Format = NetHireStrings.contentListMessageTaskCol1;
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = "Navn";
			this.dataGridTextBoxColumn2.MappingName = "AdmUserTitle";
			this.dataGridTextBoxColumn2.ReadOnly = true;
			this.dataGridTextBoxColumn2.Width = 150;
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.Format = NetHireStrings.contentListMessageTaskCol1;
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = "Logon";
			this.dataGridTextBoxColumn3.MappingName = "AdmUserLogon";
			this.dataGridTextBoxColumn3.ReadOnly = true;
			this.dataGridTextBoxColumn3.Width = 112;
			// 
			// comboBoxCaseType
			// 
			this.comboBoxCaseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCaseType.Location = new System.Drawing.Point(80, 16);
			this.comboBoxCaseType.Name = "comboBoxCaseType";
			this.comboBoxCaseType.Size = new System.Drawing.Size(352, 21);
			this.comboBoxCaseType.TabIndex = 0;
			this.comboBoxCaseType.SelectedIndexChanged += new System.EventHandler(this.comboBoxCaseType_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Ansvarlige:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Sagstype:";
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonOk.Location = new System.Drawing.Point(384, 267);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(96, 23);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "Luk";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// FormMessageCaseDelegationRules
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(490, 298);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.panelMessageCaseDelegationRules);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormMessageCaseDelegationRules";
			this.Text = "NetHire - Sagsansvarlige";
			this.Load += new System.EventHandler(this.FormMessageCaseDelegationRules_Load);
			this.panelMessageCaseDelegationRules.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableDelegationRules)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Only builds the controls. No service call runs before Load, so CurrentLogonInfo can
		/// still be assigned after construction.
		/// </summary>
		public FormMessageCaseDelegationRules()
		{
			InitializeComponent();
		}

		private void FormMessageCaseDelegationRules_Load(object sender, System.EventArgs e)
		{
			// Catches failures in the renter check and combo setup, for example when
			// CurrentLogonInfo is null. The first list load has its own handler in
			// SelectedIndexChanged.
			try
			{
				// Only Renters!
				if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
				{
					// Styling starts at the form itself and works down through every nested
					// control.
					UpdateControlsOnForm(this);
					comboBoxCaseType.Items.Clear();
					comboBoxCaseType.Items.Add("Servicesag");
					comboBoxCaseType.Items.Add("Reparationssag");
					comboBoxCaseType.Items.Add("Generel sag");
					// Setting the index raises SelectedIndexChanged, which loads the first case
					// type's list.
					comboBoxCaseType.SelectedIndex = 0;
				}
				else
				{
					// The cursor is reset so the message is not shown under a wait cursor.
					this.Cursor = Cursors.Default;
					MessageBox.Show("Kun butikker kan arbejde med serviceansvarlige!");
					this.Close();
				}
			}
			catch (Exception d)
			{
				MessageBox.Show("Der opstod en fejl: (199001): '" + d.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Close();
			}
		}

		/// <summary>
		/// Updates the controls on the form, including the colors and the appearance of the controls
		/// </summary>
		private void UpdateControlsOnForm(Control parent)
		{
			try
			{
				// Each recursive call sets the same form color again.
				this.BackColor = CurrentLogonInfo.FormBackColor;

				// For example, the form's children are buttonOk, which gets System style, and the
				// panel, which gets the tab color and is then searched. Inside the panel, New and
				// Delete get System style and the arrow buttons stay Flat.
				foreach (Control mc in parent.Controls)
				{
					// Labels, the combo box and the grid match none of these branches and keep
					// their look, but they are still searched for children.
					if (mc is Panel)
						mc.BackColor = CurrentLogonInfo.FormTabColor;
					else if (mc is GroupBox)
					{
						GroupBox gp = (GroupBox) mc;
						gp.FlatStyle = FlatStyle.System;
					}
					else if (mc is RadioButton)
					{
						RadioButton rb = (RadioButton) mc;
						rb.FlatStyle = FlatStyle.System;
					}
					else if (mc is CheckBox)
					{
						CheckBox cb = (CheckBox) mc;
						cb.FlatStyle = FlatStyle.System;
					}
					else if (mc is Button)
					{
						Button bt = (Button) mc;
						// FlatStyle.System does not draw ImageList images, so the up and down
						// arrow buttons keep Flat style to keep their icons.
						if (bt.Name != "buttonUp" && bt.Name != "buttonDown") bt.FlatStyle = FlatStyle.System;
					}
					// Recursion reaches controls inside containers, such as the buttons and grid
					// inside the panel.
					if (mc.Controls.Count > 0)
						UpdateControlsOnForm(mc);
				}
			}
			catch {}
		}

		/// <summary>
		/// Fires on each user change of case type and once from Load.
		/// </summary>
		private void comboBoxCaseType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The selected index is sent as the case type number, so the order of items added
				// in Load (0 service, 1 repair, 2 general) must match the case type values the
				// service uses.
				int CaseType = comboBoxCaseType.SelectedIndex;
				// The index is -1 when no item is selected, and then nothing is loaded.
				if (CaseType > -1)
				{
					DataGetMessageCaseDelegationRules(CaseType);
				}
			}
			catch (Exception d)
			{
				MessageBox.Show("Der opstod en fejl: (199003): '" + d.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Lets the user pick one user from a select-only list dialog. The rule is added at the end
		/// of the current case type's list only if that user is not already in it.
		/// </summary>
		private void buttonNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				long UserId = 0;
				// The using block disposes the list dialog, so the chosen ElementId is copied
				// inside the block.
				using (Forms.Common.List.FormList fl = new Common.List.FormList())
				{
					fl.CurrentLogonInfo = CurrentLogonInfo;
					fl.ListType = EnumFormListTypes.Users;
					fl.CaptionText = "Vælg bruger";
					fl.SelectOnlyFlag = true;
					fl.AllowNewFlag = false;
					fl.AllowModifyFlag = false;
					fl.AllowDeleteFlag = false;
					fl.ShowDialog();
					// UserId stays 0 when the list dialog is cancelled, and the check below then
					// skips the add.
					if (fl.SelectedOkFlag) UserId = fl.ElementId;
				}
				if (UserId > 0)
				{
					bool usrExists = false;
					// Only rows loaded for the current case type are checked, so the same user can
					// be responsible for other case types.
					for (int i=0; i<dataTableDelegationRules.Rows.Count; i++)
					{
						// Column 2 is AdmUserId, an Int64 column, so the cast to long matches the
						// stored type.
						if ((long) dataTableDelegationRules.Rows[i][2] == UserId)
						{
							usrExists = true;
							MessageBox.Show("Den valgte bruger findes allerede i listen over ansvarlige for denne sagstype, og kan derfor ikke tilføjes til listen!", "Bruger kan ikke tilføjes", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
					if (!usrExists)
					{
						int CaseType = comboBoxCaseType.SelectedIndex;
						if (CaseType > -1)
						{
							// New users go to the end of the list: with three rules at priorities
							// 0, 1 and 2, the new rule gets priority 3.
							int Priority = dataTableDelegationRules.Rows.Count;
							// A rule id of 0 makes DataUpdateMessageCaseDelegationRules build a
							// new rule rather than fetch an existing one.
							DataUpdateMessageCaseDelegationRules(0, UserId, CaseType, Priority);
							// The reload brings in the server's stored row with its new id, title
							// and logon.
							DataGetMessageCaseDelegationRules(CaseType);
						}
					}
				}
			}
			catch (Exception d)
			{
				MessageBox.Show("Der opstod en fejl: (199004): '" + d.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Removes the grid's current rule after the user confirms, and then reloads the list.
		/// </summary>
		private void buttonDelete_Click(object sender, System.EventArgs e)
		{	
			try
			{
				// With no rows there is no current row to read.
				if (dataTableDelegationRules.Rows.Count > 0)
				{
					// Asking BindingContext with the grid's own data source and member returns the
					// grid's currency manager, so Current is the row selected in the grid.
					BindingManagerBase bindingManager = dataGrid1.BindingContext[dataGrid1.DataSource, "TableDelegationRules"];
					DataRowView dataRowView = (System.Data.DataRowView) bindingManager.Current;
					DataRow dataRow = dataRowView.Row;
				
					// Column 0 is the rule id and column 3 is the user title shown in the
					// confirmation.
					long MessageCaseDelegationRuleId = Convert.ToInt64(dataRow[0]);
					string UserName = dataRow[3].ToString();

					// Because of short-circuit evaluation, the confirmation box appears only for a
					// rule with a positive id.
					if (MessageCaseDelegationRuleId > 0 && MessageBox.Show("Skal den ansvarlige '" + UserName + "' fjernes fra listen over ansvarlige for denne sagstype?", "Fjern ansvarlig", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// DataDeleteMessageCaseDelegationRules handles its own errors, so the
						// reload below runs whether or not the delete succeeded.
						DataDeleteMessageCaseDelegationRules(MessageCaseDelegationRuleId);
						int CaseType = comboBoxCaseType.SelectedIndex;
						if (CaseType > -1)
						{
							DataGetMessageCaseDelegationRules(CaseType);
						}
					}
				}
			}
			catch (Exception d)
			{
				MessageBox.Show("Der opstod en fejl: (199005): '" + d.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Moves the current rule one step up. For example, a rule at priority 2 is sent to the
		/// service with priority 1.
		/// </summary>
		private void buttonUp_Click(object sender, System.EventArgs e)
		{	
			try
			{
				if (dataTableDelegationRules.Rows.Count > 0)
				{
					BindingManagerBase bindingManager = dataGrid1.BindingContext[dataGrid1.DataSource, "TableDelegationRules"];
					DataRowView dataRowView = (System.Data.DataRowView) bindingManager.Current;
					DataRow dataRow = dataRowView.Row;
				
					long MessageCaseDelegationRuleId = Convert.ToInt64(dataRow[0]);
					// Priority is an Int32 column, so a direct cast to int is valid.
					int Priority = (int) dataRow[1];

					// A rule at priority 0 is already first and cannot move up.
					if (MessageCaseDelegationRuleId > 0 && Priority > 0)
					{
						Priority--;
						int CaseType = comboBoxCaseType.SelectedIndex;
						if (CaseType > -1)
						{
							// AdmUserId is 0 because an existing rule is fetched from the service
							// and only its priority is changed. The list is reloaded so the grid
							// shows the order the server returns.
							DataUpdateMessageCaseDelegationRules(MessageCaseDelegationRuleId, 0, CaseType, Priority);
							DataGetMessageCaseDelegationRules(CaseType);
						}
					}
				}
			}
			catch (Exception d)
			{
				MessageBox.Show("Der opstod en fejl: (199006): '" + d.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Moves the current rule one step down. For example, a rule at priority 1 is sent with
		/// priority 2, and the grid then shows the server's order.
		/// </summary>
		private void buttonDown_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A single rule cannot move down, so at least two rows are required.
				if (dataTableDelegationRules.Rows.Count > 1)
				{
					BindingManagerBase bindingManager = dataGrid1.BindingContext[dataGrid1.DataSource, "TableDelegationRules"];
					DataRowView dataRowView = (System.Data.DataRowView) bindingManager.Current;
					DataRow dataRow = dataRowView.Row;
				
					long MessageCaseDelegationRuleId = Convert.ToInt64(dataRow[0]);
					// Priority is an Int32 column, so it is unboxed directly to int.
					int Priority = (int) dataRow[1];

					if (MessageCaseDelegationRuleId > 0)
					{
						Priority++;
						int CaseType = comboBoxCaseType.SelectedIndex;
						if (CaseType > -1)
						{
							DataUpdateMessageCaseDelegationRules(MessageCaseDelegationRuleId, 0, CaseType, Priority);
							DataGetMessageCaseDelegationRules(CaseType);
						}
					}
				}
			}
			catch (Exception d)
			{
				MessageBox.Show("Der opstod en fejl: (199007): '" + d.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The button captioned "Luk" only closes the dialog.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch (Exception d)
			{
				MessageBox.Show("Der opstod en fejl: (199008): '" + d.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Reloads the grid for one case type. Returns true on success or when there are no rules,
		/// and false on other errors.
		/// </summary>
		public bool DataGetMessageCaseDelegationRules(int CaseType)
		{
			// Each path, including every switch case, assigns Result before the single return.
			bool Result;
			
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// Clearing first keeps rows from the previously selected case type from staying in
				// the grid, including when the call fails.
				dataTableDelegationRules.Clear();

				// The query is scoped to the logged-on renter's business partner id and the
				// session handle. An empty array adds no rows and leaves an empty grid.
				MessageCaseDelegationRuleElement[] events = CurrentLogonInfo.WsNh.GetListOfMessageCaseDelegationRules(CurrentLogonInfo.BusinessPartnerId, CaseType, false, CurrentLogonInfo.UniqueHandle);
				for (int i=0; i<events.Length; i++)
				{
					DataRow rowSet = dataTableDelegationRules.NewRow();

					// Each element fills one row in the table's column order, from the rule id
					// through the user logon.
					rowSet[0] = events[i].Id;
					rowSet[1] = events[i].Priority;
					// The user id goes into column 2, which is the value buttonNew_Click checks
					// for duplicates.
					rowSet[2] = events[i].AdmUser.ElementId;
					rowSet[3] = events[i].AdmUser.Title;
					rowSet[4] = events[i].AdmUser.Logon;

					dataTableDelegationRules.Rows.Add(rowSet);
				}

				// This marks the loaded rows as unchanged, so the table holds only what the server
				// returned.
				dataTableDelegationRules.AcceptChanges();

				// This re-enables Delete, which a NoResult load disables.
				buttonDelete.Enabled = true;

				this.Cursor = Cursors.Default;
				Result = true;
			}
			catch (SoapException e)
			{
				// The service returns its error code as the text of the Message element in the
				// SOAP detail.
				switch (e.Detail["Message"].InnerText)
				{
					case "SystemClosed":
						this.Cursor = Cursors.Default;
						MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
						Result = false;
						break;
					case "NotLoggedOn":
						this.Cursor = Cursors.Default;
						MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
						Result = false;
						break;
					case "Error":
						this.Cursor = Cursors.Default;
						MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
						Result = false;
						break;
					// No rules for this case type is not an error. The list is shown empty and
					// Delete is disabled until a later load returns rows.
					case "NoResult":
						this.Cursor = Cursors.Default;
						dataTableDelegationRules.Clear();
						buttonDelete.Enabled = false;
						Result = true;
						break;
					// Codes not listed here return false without showing a message.
					default:
						this.Cursor = Cursors.Default;
						Result = false;
						break;
				}
			}
			catch (Exception d)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show("Der opstod en fejl: (199009): '" + d.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Result = false;
			}
			return Result;
		}

		/// <summary>
		/// Errors are shown here and not rethrown, so the caller always goes on to reload the list.
		/// </summary>
		public void DataDeleteMessageCaseDelegationRules(long MessageCaseDelegationRuleId)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// The rule is identified by its id alone, together with the session handle.
				CurrentLogonInfo.WsNh.DeleteMessageCaseDelegationRule(MessageCaseDelegationRuleId, CurrentLogonInfo.UniqueHandle);

				this.Cursor = Cursors.Default;
			}
			catch (SoapException e)
			{
				switch (e.Detail["Message"].InnerText)
				{
					case "SystemClosed":
						this.Cursor = Cursors.Default;
						MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;
					case "NotLoggedOn":
						this.Cursor = Cursors.Default;
						MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;
					case "Error":
						this.Cursor = Cursors.Default;
						MessageBox.Show("Der opstod en fejl, så der blev ikke slettet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;
					// The service can refuse a delete. This is shown as information, not as an
					// error.
					case "DeleteNotAllowed":
						this.Cursor = Cursors.Default;
						MessageBox.Show("Du kan ikke slette denne ansvarlige!", "Kan ikke slettes!", MessageBoxButtons.OK, MessageBoxIcon.Information);
						break;
					// Unknown codes only reset the cursor.
					default:
						this.Cursor = Cursors.Default;
						break;
				}
			}
			catch (Exception d)
			{
				MessageBox.Show("Der opstod en fejl: (199010): '" + d.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Creates a rule when the id is 0 or less, and otherwise changes the priority of the
		/// existing rule.
		/// </summary>
		public void DataUpdateMessageCaseDelegationRules(long MessageCaseDelegationRuleId, long AdmUserId, int CaseType, int Priority)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// For an existing rule, this empty object is replaced by the one the service
				// returns.
				MessageCaseDelegationRule cdrItem = new MessageCaseDelegationRule();

				// An existing rule keeps its stored user and case type and only takes the new
				// priority. A new rule is built from the arguments.
				if (MessageCaseDelegationRuleId > 0)
				{
					try
					{
						// The fetched rule is sent back whole with the new priority, so its user
						// and case type stay as stored.
						cdrItem = CurrentLogonInfo.WsNh.GetMessageCaseDelegationRule(MessageCaseDelegationRuleId, CurrentLogonInfo.UniqueHandle);
						cdrItem.Priority = Priority;
					}
					catch (SoapException e)
					{
						switch (e.Detail["Message"].InnerText)
						{
							case "SystemClosed":
								this.Cursor = Cursors.Default;
								MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								this.Cursor = Cursors.Default;
								MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "Error":
								this.Cursor = Cursors.Default;
								MessageBox.Show("Den ansvarlige findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							default:
								this.Cursor = Cursors.Default;
								MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
						// If the rule cannot be fetched, nothing is saved.
						return;
					}
				}
				else
				{
					// A new rule gets id 0 and an empty title. The renter comes from the logon,
					// and the user is given only by its id.
					cdrItem.ElementId 	= 0;
					cdrItem.Title		= "";
					cdrItem.RenterId	= CurrentLogonInfo.BusinessPartnerId;
					cdrItem.CaseType    = CaseType;
					cdrItem.Priority    = Priority;
					cdrItem.AdmUser		= new AdmUser();
					cdrItem.AdmUser.ElementId = AdmUserId;
				}

				try
				{
					// The logged-on user is recorded as the one making the change.
					cdrItem.ActiveAdmUserId	= CurrentLogonInfo.LogonId;
					// One call both creates and updates, depending on the rule's ElementId.
					CurrentLogonInfo.WsNh.UpdateMessageCaseDelegationRule(cdrItem, CurrentLogonInfo.UniqueHandle);
				}
				catch (SoapException e)
				{
					// Codes not listed here give no message. The cursor is reset after the switch.
					switch (e.Detail["Message"].InnerText)
					{
						case "SystemClosed":
							this.Cursor = Cursors.Default;
							MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						case "NotLoggedOn":
							this.Cursor = Cursors.Default;
							MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						case "Error":
							this.Cursor = Cursors.Default;
							MessageBox.Show("Den ansvarlige kan ikke gemmes!", "Kan ikke gemmes!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						case "SavingToDatabaseException":
							this.Cursor = Cursors.Default;
							MessageBox.Show("Den ansvarlige kan ikke gemmes!", "Kan ikke gemmes!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
					}
				}

				// Reached after a save and after any handled save error, so the cursor is reset
				// for all of them.
				this.Cursor = Cursors.Default;
			}
			catch (Exception d)
			{
				// This outer handler does not reset the cursor.
				MessageBox.Show("Der opstod en fejl: (199011): '" + d.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		// ********** PROPERTIES ****************** 

		public QuaraZo.NetHirePro.Helpers.LogonInfo CurrentLogonInfo
		{
			// buttonNew_Click passes this same instance to the user list dialog, so both forms use
			// one session and one service client.
			get { return _currentLogonInfo; }
			set { _currentLogonInfo = value; }
		}
	}
}
