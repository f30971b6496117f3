/*
 * Lets a user pick To and Cc recipients for a message from an address list fetched through the web
 * service held in CurrentLogonInfo. On Load the form styles itself, optionally hides the Cc
 * controls and loads internal addresses; the search button reloads the list for the chosen type.
 * Copy buttons or a double-click move the selected address into the To or Cc DataTable and its
 * list box, which are kept in the same row order so one selected index serves both. OK turns both
 * tables into RecipientList and CcRecipientList and sets SelectedOk; a caller can also preload
 * recipients through the Initialize and Update methods before showing the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Web.Services.Protocols;

namespace QuaraZo.NetHirePro.Forms.Common.MessageAddressSelect
{
	/// <summary>
	/// Summary description for FormMessageAddressSelect.
	/// </summary>
	public class FormMessageAddressSelect : Form
	{
		#region "Variables"

		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Panel panelMessageAddressSelect;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.ListBox listBoxAddresses;
		private System.Windows.Forms.ListBox listBoxRecipients;
		private System.Windows.Forms.ListBox listBoxCcRecipients;
		private System.Windows.Forms.Button buttonCopyToRecipients;
		private System.Windows.Forms.Button buttonCopyToCcRecipients;
		private System.Data.DataSet dataSet1;
		private System.Windows.Forms.ComboBox comboBoxSearchType;
		private System.Data.DataTable dataTableMessageAddresses;
		private System.Data.DataTable dataTableRecipients;
		private System.Data.DataTable dataTableCcRecipients;
		private System.Windows.Forms.Button buttonSearch;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private System.Data.DataColumn dataColumn8;
		private System.Data.DataColumn dataColumn9;
		private System.Data.DataColumn dataColumn10;
		private System.Data.DataColumn dataColumn11;
		private System.Data.DataColumn dataColumn12;
		private System.Data.DataColumn dataColumn13;
		private System.Data.DataColumn dataColumn14;
		private System.Data.DataColumn dataColumn15;
		private System.Data.DataColumn dataColumn16;
		private System.Windows.Forms.Button buttonRemoveRecipient;
		private System.Windows.Forms.Button buttonRemoveCcRecipient;
		private System.Windows.Forms.Label labelCcRecipients;
		private System.Windows.Forms.Label labelRecipients;
		/// <summary>
		/// Passed as the first argument to GetListOfMessageAddresses on every search, so set it
		/// before the form loads.
		/// </summary>
		private long _AdmUserId;
		private bool _SelectedOk;
		/// <summary>
		/// Load and every search read WsNh, UniqueHandle, the colours and BusinessPartnerTitle from
		/// this object, so the caller sets it through CurrentLogonInfo before showing the form.
		/// </summary>
		private QuaraZo.NetHirePro.Helpers.LogonInfo _currentLogonInfo = new QuaraZo.NetHirePro.Helpers.LogonInfo();
		/// <summary>
		/// Read only in the Load handler, so changing it after the form has loaded does not hide or
		/// show the Cc controls.
		/// </summary>
		private bool _ShowCcRecipients = true;

		/// <summary>
		/// Filled by OK from the To table, or by the caller before UpdateRecipientDataset; it stays
		/// null until OK, InitializeRecipientList or the caller assigns it.
		/// </summary>
		public FormMessageAddressSelect.MessageAddressElement[] RecipientList;
		public FormMessageAddressSelect.MessageAddressElement[] CcRecipientList;

		#endregion

		#region "Begin generated code"

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region "Windows Form Designer generated code"

		/// <summary>
		/// Builds the controls and the three DataTables and wires every event handler; the handlers
		/// read columns by position, so reordering dataColumn1 to dataColumn16 changes which values
		/// they copy.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMessageAddressSelect));
			this.panelMessageAddressSelect = new System.Windows.Forms.Panel();
			this.buttonRemoveCcRecipient = new System.Windows.Forms.Button();
			this.buttonRemoveRecipient = new System.Windows.Forms.Button();
			this.buttonSearch = new System.Windows.Forms.Button();
			this.comboBoxSearchType = new System.Windows.Forms.ComboBox();
			this.buttonCopyToCcRecipients = new System.Windows.Forms.Button();
			this.buttonCopyToRecipients = new System.Windows.Forms.Button();
			this.listBoxCcRecipients = new System.Windows.Forms.ListBox();
			this.labelCcRecipients = new System.Windows.Forms.Label();
			this.listBoxRecipients = new System.Windows.Forms.ListBox();
			this.labelRecipients = new System.Windows.Forms.Label();
			this.listBoxAddresses = new System.Windows.Forms.ListBox();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.dataSet1 = new System.Data.DataSet();
			this.dataTableMessageAddresses = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn5 = new System.Data.DataColumn();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataTableRecipients = new System.Data.DataTable();
			this.dataColumn7 = new System.Data.DataColumn();
			this.dataColumn8 = new System.Data.DataColumn();
			this.dataColumn9 = new System.Data.DataColumn();
			this.dataColumn10 = new System.Data.DataColumn();
			this.dataColumn11 = new System.Data.DataColumn();
			this.dataTableCcRecipients = new System.Data.DataTable();
			this.dataColumn12 = new System.Data.DataColumn();
			this.dataColumn13 = new System.Data.DataColumn();
			this.dataColumn14 = new System.Data.DataColumn();
			this.dataColumn15 = new System.Data.DataColumn();
			this.dataColumn16 = new System.Data.DataColumn();
			this.panelMessageAddressSelect.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableMessageAddresses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableRecipients)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableCcRecipients)).BeginInit();
			this.SuspendLayout();
			// 
			// panelMessageAddressSelect
			// 
			this.panelMessageAddressSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelMessageAddressSelect.Controls.Add(this.buttonRemoveCcRecipient);
			this.panelMessageAddressSelect.Controls.Add(this.buttonRemoveRecipient);
			this.panelMessageAddressSelect.Controls.Add(this.buttonSearch);
			this.panelMessageAddressSelect.Controls.Add(this.comboBoxSearchType);
			this.panelMessageAddressSelect.Controls.Add(this.buttonCopyToCcRecipients);
			this.panelMessageAddressSelect.Controls.Add(this.buttonCopyToRecipients);
			this.panelMessageAddressSelect.Controls.Add(this.listBoxCcRecipients);
			this.panelMessageAddressSelect.Controls.Add(this.labelCcRecipients);
			this.panelMessageAddressSelect.Controls.Add(this.listBoxRecipients);
			this.panelMessageAddressSelect.Controls.Add(this.labelRecipients);
			this.panelMessageAddressSelect.Controls.Add(this.listBoxAddresses);
			this.panelMessageAddressSelect.Location = new System.Drawing.Point(8, 9);
			this.panelMessageAddressSelect.Name = "panelMessageAddressSelect";
			this.panelMessageAddressSelect.Size = new System.Drawing.Size(544, 304);
			this.panelMessageAddressSelect.TabIndex = 0;
			// 
			// buttonRemoveCcRecipient
			// 
			this.buttonRemoveCcRecipient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonRemoveCcRecipient.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonRemoveCcRecipient.Location = new System.Drawing.Point(480, 272);
			this.buttonRemoveCcRecipient.Name = "buttonRemoveCcRecipient";
			this.buttonRemoveCcRecipient.Size = new System.Drawing.Size(48, 18);
			this.buttonRemoveCcRecipient.TabIndex = 8;
			this.buttonRemoveCcRecipient.Text = "Fjern";
			this.buttonRemoveCcRecipient.Click += new System.EventHandler(this.buttonRemoveCcRecipient_Click);
			// 
			// buttonRemoveRecipient
			// 
			this.buttonRemoveRecipient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonRemoveRecipient.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonRemoveRecipient.Location = new System.Drawing.Point(480, 144);
			this.buttonRemoveRecipient.Name = "buttonRemoveRecipient";
			this.buttonRemoveRecipient.Size = new System.Drawing.Size(48, 18);
			this.buttonRemoveRecipient.TabIndex = 5;
			this.buttonRemoveRecipient.Text = "Fjern";
			this.buttonRemoveRecipient.Click += new System.EventHandler(this.buttonRemoveRecipient_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonSearch.Location = new System.Drawing.Point(208, 16);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Size = new System.Drawing.Size(40, 23);
			this.buttonSearch.TabIndex = 1;
			this.buttonSearch.Text = "Søg";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// comboBoxSearchType
			// 
			this.comboBoxSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSearchType.Location = new System.Drawing.Point(16, 16);
			this.comboBoxSearchType.Name = "comboBoxSearchType";
			this.comboBoxSearchType.Size = new System.Drawing.Size(184, 21);
			this.comboBoxSearchType.TabIndex = 0;
			// 
			// buttonCopyToCcRecipients
			// 
			this.buttonCopyToCcRecipients.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCopyToCcRecipients.Location = new System.Drawing.Point(256, 176);
			this.buttonCopyToCcRecipients.Name = "buttonCopyToCcRecipients";
			this.buttonCopyToCcRecipients.Size = new System.Drawing.Size(32, 24);
			this.buttonCopyToCcRecipients.TabIndex = 6;
			this.buttonCopyToCcRecipients.Text = ">";
			this.buttonCopyToCcRecipients.Click += new System.EventHandler(this.buttonCopyToCcRecipients_Click);
			// 
			// buttonCopyToRecipients
			// 
			this.buttonCopyToRecipients.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCopyToRecipients.Location = new System.Drawing.Point(256, 48);
			this.buttonCopyToRecipients.Name = "buttonCopyToRecipients";
			this.buttonCopyToRecipients.Size = new System.Drawing.Size(32, 24);
			this.buttonCopyToRecipients.TabIndex = 3;
			this.buttonCopyToRecipients.Text = ">";
			this.buttonCopyToRecipients.Click += new System.EventHandler(this.buttonCopyToRecipients_Click);
			// 
			// listBoxCcRecipients
			// 
			this.listBoxCcRecipients.Location = new System.Drawing.Point(296, 176);
			this.listBoxCcRecipients.Name = "listBoxCcRecipients";
			this.listBoxCcRecipients.Size = new System.Drawing.Size(232, 95);
			this.listBoxCcRecipients.TabIndex = 7;
			this.listBoxCcRecipients.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxCcRecipients_KeyDown);
			// 
			// labelCcRecipients
			// 
			this.labelCcRecipients.Location = new System.Drawing.Point(296, 160);
			this.labelCcRecipients.Name = "labelCcRecipients";
			this.labelCcRecipients.Size = new System.Drawing.Size(100, 16);
			this.labelCcRecipients.TabIndex = 5;
			this.labelCcRecipients.Text = "Cc:";
			// 
			// listBoxRecipients
			// 
			this.listBoxRecipients.Location = new System.Drawing.Point(296, 48);
			this.listBoxRecipients.Name = "listBoxRecipients";
			this.listBoxRecipients.Size = new System.Drawing.Size(232, 95);
			this.listBoxRecipients.TabIndex = 4;
			this.listBoxRecipients.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxRecipients_KeyDown);
			// 
			// labelRecipients
			// 
			this.labelRecipients.Location = new System.Drawing.Point(296, 32);
			this.labelRecipients.Name = "labelRecipients";
			this.labelRecipients.Size = new System.Drawing.Size(100, 16);
			this.labelRecipients.TabIndex = 4;
			this.labelRecipients.Text = "Til:";
			// 
			// listBoxAddresses
			// 
			this.listBoxAddresses.Location = new System.Drawing.Point(16, 48);
			this.listBoxAddresses.Name = "listBoxAddresses";
			this.listBoxAddresses.Size = new System.Drawing.Size(232, 225);
			this.listBoxAddresses.TabIndex = 2;
			this.listBoxAddresses.DoubleClick += new System.EventHandler(this.listBoxAddresses_DoubleClick);
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonOk.Location = new System.Drawing.Point(352, 320);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(96, 23);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "Ok";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCancel.Location = new System.Drawing.Point(456, 320);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(96, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Annuller";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																																	this.dataTableMessageAddresses,
																																	this.dataTableRecipients,
																																	this.dataTableCcRecipients});
			// 
			// dataTableMessageAddresses
			// 
			this.dataTableMessageAddresses.Columns.AddRange(new System.Data.DataColumn[] {
																																											this.dataColumn1,
																																											this.dataColumn2,
																																											this.dataColumn3,
																																											this.dataColumn4,
																																											this.dataColumn5,
																																											this.dataColumn6});
			this.dataTableMessageAddresses.TableName = "TableMessageAddresses";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "Id";
			this.dataColumn1.DataType = typeof(long);
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "AdmUserId";
			this.dataColumn2.DataType = typeof(long);
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "AdmUserNumber";
			// 
			// dataColumn4
			// 
			this.dataColumn4.ColumnName = "AdmUserTitle";
			// 
			// dataColumn5
			// 
			this.dataColumn5.ColumnName = "AdmUserFirstName";
			// 
			// dataColumn6
			// 
			this.dataColumn6.ColumnName = "AdmUserLastName";
			// 
			// dataTableRecipients
			// 
			this.dataTableRecipients.Columns.AddRange(new System.Data.DataColumn[] {
																																							 this.dataColumn7,
																																							 this.dataColumn8,
																																							 this.dataColumn9,
																																							 this.dataColumn10,
																																							 this.dataColumn11});
			this.dataTableRecipients.TableName = "TableRecipients";
			// 
			// dataColumn7
			// 
			this.dataColumn7.ColumnName = "Id";
			this.dataColumn7.DataType = typeof(long);
			// 
			// dataColumn8
			// 
			this.dataColumn8.ColumnName = "Number";
			// 
			// dataColumn9
			// 
			this.dataColumn9.ColumnName = "Title";
			// 
			// dataColumn10
			// 
			this.dataColumn10.ColumnName = "FirstName";
			// 
			// dataColumn11
			// 
			this.dataColumn11.ColumnName = "LastName";
			// 
			// dataTableCcRecipients
			// 
			this.dataTableCcRecipients.Columns.AddRange(new System.Data.DataColumn[] {
																																								 this.dataColumn12,
																																								 this.dataColumn13,
																																								 this.dataColumn14,
																																								 this.dataColumn15,
																																								 this.dataColumn16});
			this.dataTableCcRecipients.TableName = "TableCcRecipients";
			// 
			// dataColumn12
			// 
			this.dataColumn12.ColumnName = "Id";
			this.dataColumn12.DataType = typeof(long);
			// 
			// dataColumn13
			// 
			this.dataColumn13.ColumnName = "Number";
			// 
			// dataColumn14
			// 
			this.dataColumn14.ColumnName = "Title";
			// 
			// dataColumn15
			// 
			this.dataColumn15.ColumnName = "FirstName";
			// 
			// dataColumn16
			// 
			this.dataColumn16.ColumnName = "LastName";
			// 
			// FormMessageAddressSelect
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(562, 354);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.panelMessageAddressSelect);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormMessageAddressSelect";
			this.Text = "NetHire - Vælg modtagere";
			this.Load += new System.EventHandler(this.FormMessageAddressSelect_Load);
			this.panelMessageAddressSelect.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableMessageAddresses)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableRecipients)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableCcRecipients)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
		#region "Properties"

		public long AdmUserId
		{
			get
			{
				return this._AdmUserId;
			}
			set
			{
				this._AdmUserId = value;
			}
		}
		public QuaraZo.NetHirePro.Helpers.LogonInfo CurrentLogonInfo
		{
			get
			{
				return this._currentLogonInfo;
			}
			set
			{
				this._currentLogonInfo = value;
			}
		}
		public bool ShowCcRecipients
		{
			get
			{
				return this._ShowCcRecipients;
			}
			set
			{
				this._ShowCcRecipients = value;
			}
		}
		/// <summary>
		/// True only after OK has built both lists; Cancel sets it false, and closing the window
		/// any other way leaves it at its last value.
		/// </summary>
		public bool SelectedOk
		{
			get
			{
				return this._SelectedOk;
			}
			set
			{
				this._SelectedOk = value;
			}
		}

		#endregion
		#region "Structures"

		/// <summary>
		/// One recipient as passed to and from callers; Id holds the user id from the address row's
		/// AdmUserId column, not the address row's own Id.
		/// </summary>
		public struct MessageAddressElement
		{
			public long Id;
			public string Number;
			public string Title;
			public string FirstName;
			public string LastName;
		}

		#endregion

		#region "Constructors"
		
		public FormMessageAddressSelect()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion

		#region "Events"

		/// <summary>
		/// Styles the form, hides the four Cc controls when ShowCcRecipients is false, fills the
		/// search type box with two entries and loads internal addresses (type 1). If that load
		/// returns false, or anything throws, the form closes at once; a NoResult reply counts as
		/// success and leaves the form open with an empty list.
		/// </summary>
		private void FormMessageAddressSelect_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Update controls on form
				this.UpdateControlsOnForm(this);

				// Show or hide CC-recipient
				if (!this.ShowCcRecipients)
				{
					this.labelCcRecipients.Visible = false;
					this.buttonCopyToCcRecipients.Visible = false;
					this.listBoxCcRecipients.Visible = false;
					this.buttonRemoveCcRecipient.Visible = false;
				}

				// Initialize combobox on form
				this.comboBoxSearchType.Items.Clear();
				this.comboBoxSearchType.Items.Add("Adresser hos " + this.CurrentLogonInfo.BusinessPartnerTitle);
				this.comboBoxSearchType.Items.Add("Adresser hos partnere");
				// Index 0 maps to search type 1 in the search handler, matching the type 1 load
				// below, so the box and the list agree.
				this.comboBoxSearchType.SelectedIndex = 0;
				// GetListOfMessageAddresses
				if (!this.DataGetListOfMessageAddresses(1)) // Internal addresses
					this.Close();
			}
			catch (System.Exception exSys)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show("Der opstod en fejl: (180001): '" + exSys.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Close();
			}
		}

		/// <summary>
		/// Maps the combo index to the service search type: 0 gives 1, 1 gives 2 and 2 gives 0; any
		/// other index, such as -1 with nothing selected, makes no call. The boolean result is not
		/// used here, so a failed search leaves the form open.
		/// </summary>
		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Default 
				int SearchType = -1;

				switch(this.comboBoxSearchType.SelectedIndex)
				{
					case 0:
						SearchType = 1; // Internal addresses
						break;
					case 1:
						SearchType = 2; // Partner addresses
						break;
					case 2:
						SearchType = 0; // All addresses
						break;
					default:
						SearchType = -1;
						break;
				}
				if (SearchType != -1)
					this.DataGetListOfMessageAddresses(SearchType);
			}
			catch (System.Exception exSys)
			{
				MessageBox.Show("Der opstod en fejl: (180006): '" + exSys.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Copies the selected address into the To table unless a row with the same user id is
		/// already there. The address table and listBoxAddresses are filled in the same order, so
		/// SelectedIndex picks the matching row.
		/// </summary>
		private void buttonCopyToRecipients_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.listBoxAddresses.SelectedIndex > -1)
				{
					DataRow dataRowSelected = this.dataTableMessageAddresses.Rows[this.listBoxAddresses.SelectedIndex];
					DataRow newRow;
					bool ExistOnRecipients = false;
					for (int i=0; i<dataTableRecipients.Rows.Count; i++)
					{
						newRow = dataTableRecipients.Rows[i];
						// Column 1 of an address row is AdmUserId and column 0 of a recipient row
						// holds that same id, so duplicates are found by user rather than by
						// address row.
						if ((long)dataRowSelected[1] == (long)newRow[0])
							ExistOnRecipients = true;
					}
					if (!ExistOnRecipients)
					{
						newRow = this.dataTableRecipients.NewRow();
						// Address columns 1 to 5 become recipient columns 0 to 4, dropping the
						// address row's own Id.
						newRow[0] = dataRowSelected[1];
						newRow[1] = dataRowSelected[2];
						newRow[2] = dataRowSelected[3];
						newRow[3] = dataRowSelected[4];
						newRow[4] = dataRowSelected[5];
						this.dataTableRecipients.Rows.Add(newRow);
						this.dataTableRecipients.AcceptChanges();
						// List text is Title, LastName, FirstName; for Title T, FirstName F and
						// LastName L it reads "T, L, F".
						this.listBoxRecipients.Items.Add(newRow[2] + ", " + newRow[4] + ", " + newRow[3]);
						this.listBoxRecipients.Refresh();
					}
				}
			}
			catch (System.Exception exSys)
			{
				MessageBox.Show("Der opstod en fejl: (180007): '" + exSys.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}		
		}

		/// <summary>
		/// Same steps as the To copy, but into the Cc table and list box, with its own duplicate
		/// check against Cc rows only.
		/// </summary>
		private void buttonCopyToCcRecipients_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.listBoxAddresses.SelectedIndex > -1)
				{
					DataRow dataRowSelected = this.dataTableMessageAddresses.Rows[this.listBoxAddresses.SelectedIndex];
					DataRow newRow;
					bool ExistOnCcRecipients = false;
					for (int i=0; i<dataTableCcRecipients.Rows.Count; i++)
					{
						newRow = dataTableCcRecipients.Rows[i];
						if ((long)dataRowSelected[1] == (long)newRow[0])
							ExistOnCcRecipients = true;
					}
					if (!ExistOnCcRecipients)
					{
						newRow = this.dataTableCcRecipients.NewRow();
						newRow[0] = dataRowSelected[1];
						newRow[1] = dataRowSelected[2];
						newRow[2] = dataRowSelected[3];
						newRow[3] = dataRowSelected[4];
						newRow[4] = dataRowSelected[5];
						this.dataTableCcRecipients.Rows.Add(newRow);
						this.dataTableCcRecipients.AcceptChanges();
						this.listBoxCcRecipients.Items.Add(newRow[2] + ", " + newRow[4] + ", " + newRow[3]);
						this.listBoxCcRecipients.Refresh();
					}
				}
			}
			catch (System.Exception exSys)
			{
				MessageBox.Show("Der opstod en fejl: (180008): '" + exSys.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}		
		}

		/// <summary>
		/// Double-click is a shortcut for the To copy; PerformClick runs the same handler with its
		/// selection and duplicate checks.
		/// </summary>
		private void listBoxAddresses_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				this.buttonCopyToRecipients.PerformClick();
			}
			catch (System.Exception exSys)
			{
				MessageBox.Show("Der opstod en fejl: (180017): '" + exSys.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The Delete key removes the selected To entry the same way the Fjern button does.
		/// </summary>
		private void listBoxRecipients_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == System.Windows.Forms.Keys.Delete)
					if (this.listBoxRecipients.SelectedIndex > -1)
					{
						// Delete followed by AcceptChanges removes the row from Rows at once, so
						// table rows and list box items stay aligned by index.
						this.dataTableRecipients.Rows[this.listBoxRecipients.SelectedIndex].Delete();
						this.dataTableRecipients.AcceptChanges();
						// The table change does not touch the list box, so SelectedIndex still
						// points at the matching item here.
						this.listBoxRecipients.Items.RemoveAt(this.listBoxRecipients.SelectedIndex);
						this.listBoxRecipients.Refresh();
					}
			}
			catch (System.Exception exSys)
			{
				MessageBox.Show("Der opstod en fejl: (180009): '" + exSys.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}		
		}

		/// <summary>
		/// The Delete key removes the selected Cc entry, keeping table and list box aligned as in
		/// the To handler.
		/// </summary>
		private void listBoxCcRecipients_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == System.Windows.Forms.Keys.Delete)
					if (this.listBoxCcRecipients.SelectedIndex > -1)
					{
						this.dataTableCcRecipients.Rows[this.listBoxCcRecipients.SelectedIndex].Delete();
						this.dataTableCcRecipients.AcceptChanges();
						this.listBoxCcRecipients.Items.RemoveAt(this.listBoxCcRecipients.SelectedIndex);
						this.listBoxCcRecipients.Refresh();
					}
			}
			catch (System.Exception exSys)
			{
				MessageBox.Show("Der opstod en fejl: (180010): '" + exSys.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}		
		}

		/// <summary>
		/// Removes the selected To entry from table and list box by the same index; with nothing
		/// selected it does nothing.
		/// </summary>
		private void buttonRemoveRecipient_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.listBoxRecipients.SelectedIndex > -1)
				{
					this.dataTableRecipients.Rows[this.listBoxRecipients.SelectedIndex].Delete();
					this.dataTableRecipients.AcceptChanges();
					this.listBoxRecipients.Items.RemoveAt(this.listBoxRecipients.SelectedIndex);
					this.listBoxRecipients.Refresh();
				}
			}
			catch (System.Exception exSys)
			{
				MessageBox.Show("Der opstod en fejl: (180015): '" + exSys.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}		
		}

		/// <summary>
		/// Removes the selected Cc entry from table and list box by the same index; with nothing
		/// selected it does nothing.
		/// </summary>
		private void buttonRemoveCcRecipient_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.listBoxCcRecipients.SelectedIndex > -1)
				{
					this.dataTableCcRecipients.Rows[this.listBoxCcRecipients.SelectedIndex].Delete();
					this.dataTableCcRecipients.AcceptChanges();
					this.listBoxCcRecipients.Items.RemoveAt(this.listBoxCcRecipients.SelectedIndex);
					this.listBoxCcRecipients.Refresh();
				}
			}
			catch (System.Exception exSys)
			{
				MessageBox.Show("Der opstod en fejl: (180016): '" + exSys.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}		
		}

		/// <summary>
		/// Copies every To and Cc row, in list order, into fresh arrays; with no rows the arrays
		/// are empty rather than null. A DBNull in a string column makes its cast throw, the catch
		/// shows error 180003, and the form stays open with SelectedOk unchanged.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.RecipientList = new MessageAddressElement[this.dataTableRecipients.Rows.Count];
				DataRow newRow;
				for (int i=0; i<this.dataTableRecipients.Rows.Count; i++)
				{
					newRow = this.dataTableRecipients.Rows[i];
					this.RecipientList[i].Id = (long)newRow[0];
					this.RecipientList[i].Number = (string)newRow[1];
					this.RecipientList[i].Title = (string)newRow[2];
					this.RecipientList[i].FirstName = (string)newRow[3];
					this.RecipientList[i].LastName = (string)newRow[4];
				}
				this.CcRecipientList = new MessageAddressElement[this.dataTableCcRecipients.Rows.Count];
				for (int i=0; i<this.dataTableCcRecipients.Rows.Count; i++)
				{
					newRow = this.dataTableCcRecipients.Rows[i];
					this.CcRecipientList[i].Id = (long)newRow[0];
					this.CcRecipientList[i].Number = (string)newRow[1];
					this.CcRecipientList[i].Title = (string)newRow[2];
					this.CcRecipientList[i].FirstName = (string)newRow[3];
					this.CcRecipientList[i].LastName = (string)newRow[4];
				}
				// Set only after both arrays are complete, so a caller that sees true can read
				// both.
				this.SelectedOk = true;
				this.Close();
			}
			catch (System.Exception exSys)
			{
				MessageBox.Show("Der opstod en fejl: (180003): '" + exSys.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}		
		}

		/// <summary>
		/// Allocates NumberOfEntries default entries and empties the To table, while the list box
		/// keeps its items until UpdateRecipientDataset runs. The expected order is this call, then
		/// filling the array, then UpdateRecipientDataset. A negative count throws and is reported
		/// as error 180011.
		/// </summary>
		public void InitializeRecipientList(int NumberOfEntries)
		{
			try
			{
				this.RecipientList = new MessageAddressElement[NumberOfEntries];
				this.dataTableRecipients.Clear();
			}
			catch (System.Exception exSys)
			{
				MessageBox.Show("Der opstod en fejl: (180011): '" + exSys.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}		
		}

		/// <summary>
		/// Rebuilds the To table and list box from RecipientList in array order, with no duplicate
		/// check. If RecipientList is null the loop throws after both were emptied, and error
		/// 180012 is shown.
		/// </summary>
		public void UpdateRecipientDataset()
		{
			try
			{
				this.dataTableRecipients.Clear();
				this.listBoxRecipients.Items.Clear();
				DataRow newRow;
				for (int i=0; i<this.RecipientList.Length; i++)
				{
					newRow = this.dataTableRecipients.NewRow();
					newRow[0] = this.RecipientList[i].Id;
					newRow[1] = this.RecipientList[i].Number;
					newRow[2] = this.RecipientList[i].Title;
					newRow[3] = this.RecipientList[i].FirstName;
					newRow[4] = this.RecipientList[i].LastName;
					this.dataTableRecipients.Rows.Add(newRow);
					this.listBoxRecipients.Items.Add(newRow[2] + ", " + newRow[4] + ", " + newRow[3]);
				}
				this.dataTableRecipients.AcceptChanges();
				this.listBoxRecipients.Refresh();
			}
			catch (System.Exception exSys)
			{
				MessageBox.Show("Der opstod en fejl: (180012): '" + exSys.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}		
		}

		/// <summary>
		/// Cc counterpart of InitializeRecipientList: allocates CcRecipientList and empties the Cc
		/// table but not its list box.
		/// </summary>
		public void InitializeCCRecipientList(int NumberOfEntries)
		{
			try
			{
				this.CcRecipientList = new MessageAddressElement[NumberOfEntries];
				this.dataTableCcRecipients.Clear();
			}
			catch (System.Exception exSys)
			{
				MessageBox.Show("Der opstod en fejl: (180013): '" + exSys.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}		
		}

		/// <summary>
		/// Rebuilds the Cc table and list box from CcRecipientList in array order, with no
		/// duplicate check; a null array is reported as error 180014 after both were emptied.
		/// </summary>
		public void UpdateCCRecipientDataset()
		{
			try
			{
				this.dataTableCcRecipients.Clear();
				this.listBoxCcRecipients.Items.Clear();
				DataRow newRow;
				for (int i=0; i<this.CcRecipientList.Length; i++)
				{
					newRow = this.dataTableCcRecipients.NewRow();
					newRow[0] = this.CcRecipientList[i].Id;
					newRow[1] = this.CcRecipientList[i].Number;
					newRow[2] = this.CcRecipientList[i].Title;
					newRow[3] = this.CcRecipientList[i].FirstName;
					newRow[4] = this.CcRecipientList[i].LastName;
					this.dataTableCcRecipients.Rows.Add(newRow);
					this.listBoxCcRecipients.Items.Add(newRow[2] + ", " + newRow[4] + ", " + newRow[3]);
				}
				this.dataTableCcRecipients.AcceptChanges();
				this.listBoxCcRecipients.Refresh();
			}
			catch (System.Exception exSys)
			{
				MessageBox.Show("Der opstod en fejl: (180014): '" + exSys.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}		
		}

		/// <summary>
		/// Marks the dialog as not accepted and closes; the designer also gives this button
		/// DialogResult Cancel, and Escape triggers it through CancelButton.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.SelectedOk = false;
				this.Close();
			}
			catch (System.Exception exSys)
			{
				MessageBox.Show("Der opstod en fejl: (180004): '" + exSys.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}		
		}

		#endregion

		#region "Help procedures"

		/// <summary>
		/// Walks the control tree recursively: the form gets FormBackColor, each Panel gets
		/// FormTabColor, and group boxes, radio buttons, check boxes and buttons switch to
		/// FlatStyle.System, replacing the designer's Flat style. Any exception stops the walk
		/// silently, so styling can be partial.
		/// </summary>
		private void UpdateControlsOnForm(System.Windows.Forms.Control parent)
		{
			try
			{
				// Update controls on form
				this.BackColor = this.CurrentLogonInfo.FormBackColor;
				foreach (System.Windows.Forms.Control control in parent.Controls)
				{
					if (control is Panel)
						control.BackColor = this.CurrentLogonInfo.FormTabColor;
					else if (control is GroupBox)
					{
						System.Windows.Forms.GroupBox groupbox = (System.Windows.Forms.GroupBox)control;
						groupbox.FlatStyle = FlatStyle.System;
					}
					else if (control is RadioButton)
					{
						System.Windows.Forms.RadioButton radiobutton = (System.Windows.Forms.RadioButton)control;
						radiobutton.FlatStyle = FlatStyle.System;
					}
					else if (control is CheckBox)
					{
						System.Windows.Forms.CheckBox checkbox = (System.Windows.Forms.CheckBox)control;
						checkbox.FlatStyle = FlatStyle.System;
					}
					else if (control is Button)
					{
						System.Windows.Forms.Button button = (System.Windows.Forms.Button)control;
						button.FlatStyle = FlatStyle.System;
					}

					// Recursion reaches the buttons and list boxes inside the panel, which sit one
					// level below the form.
					if (control.Controls.Count > 0)
						this.UpdateControlsOnForm(control);
				}
			}
			catch
			{
				// do nothing
			}
		}

		/// <summary>
		/// Fetches addresses of the given type and rebuilds the address table and list box in the
		/// service's order, enabling both copy buttons. Returns true on success or on a NoResult
		/// fault, which empties the list and disables copying; other SOAP faults and any other
		/// exception show a message and return false. The list is only cleared after the call
		/// returns, so a failed call leaves the previous list in place.
		/// </summary>
		private bool DataGetListOfMessageAddresses(int SearchType)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				QuaraZo.NetHirePro.WebReferenceNetHire.MessageAddressElement[] messageAddresses;

				try
				{
					messageAddresses = this.CurrentLogonInfo.WsNh.GetListOfMessageAddresses(AdmUserId, SearchType, "", false, CurrentLogonInfo.UniqueHandle);
					DataRow newRow;
					this.dataTableMessageAddresses.Clear();
					this.listBoxAddresses.Items.Clear();
					for (int i=0; i<messageAddresses.Length; i++)
					{
						newRow = this.dataTableMessageAddresses.NewRow();
						newRow[0] = messageAddresses[i].Id;
						// A null ContactAdmUser or Name throws here; the outer handler reports
						// error 180005 and returns false, with earlier rows already added.
						newRow[1] = messageAddresses[i].ContactAdmUser.ElementId;
						newRow[2] = messageAddresses[i].ContactAdmUser.ElementNumber;
						newRow[3] = messageAddresses[i].ContactAdmUser.Title;
						newRow[4] = messageAddresses[i].ContactAdmUser.Name.FirstName;
						newRow[5] = messageAddresses[i].ContactAdmUser.Name.LastName;
						this.dataTableMessageAddresses.Rows.Add(newRow);
						this.listBoxAddresses.Items.Add(newRow[3] + ", " + newRow[5] + ", " + newRow[4]);
					}
					// Enable buttons
					this.buttonCopyToRecipients.Enabled = true;
					this.buttonCopyToCcRecipients.Enabled = true;
					// Update
					this.dataTableMessageAddresses.AcceptChanges();
					this.listBoxAddresses.Refresh();
				}
				catch (SoapException ex)
				{	// Process any SoapExceptions raised by the Web service method call.
					this.Cursor = Cursors.Default;
					// The service reports its state in the fault detail's Message element; if that
					// element is missing, reading InnerText throws and the outer handler reports
					// error 180005.
					switch (ex.Detail["Message"].InnerText)
					{
						case "SystemClosed":
							MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						case "NotLoggedOn":
							MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						case "Error":
							MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						// NoResult is treated as an empty result, not an error: the list is
						// cleared, copying is disabled, and true keeps the form open.
						case "NoResult":
							// Clear addresses
							this.dataTableMessageAddresses.Clear();
							this.listBoxAddresses.Items.Clear();
							// Disable buttons
							this.buttonCopyToRecipients.Enabled = false;
							this.buttonCopyToCcRecipients.Enabled = false;
							return true;
						default :
							MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
					}
					return false;
				}

				this.Cursor = Cursors.Default;
				return true;
			}
			catch (System.Exception exSys)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show("Der opstod en fejl: (180005): '" + exSys.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}		
		}

		#endregion
	}
}
