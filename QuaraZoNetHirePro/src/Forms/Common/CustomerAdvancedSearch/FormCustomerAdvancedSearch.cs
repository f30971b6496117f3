/*
 * Lets a renter search their own customers by number, name, attention, phone, zip code, city and
 * address, and optionally pick one or create a new one. The caller sets CurrentLogonInfo and any
 * predefined search before showing the form. The Load handler then checks the role, localises the
 * labels, builds the list columns and may run a search at once. Each search calls the web service
 * and fills dataTableCustomers and listView1 in the same order. A double-click, or a newly created
 * customer, fills SelectedId, SelectedNumber and SelectedTitle and closes the form so the caller
 * can read them.
 */
#region Using directives

using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Xml.Serialization;
using QuaraZo.NetHirePro.Forms.Common;
using QuaraZo.NetHirePro.Forms.Customers.CustomerDetail;

#endregion

namespace QuaraZo.NetHirePro.Forms.Common.CustomerAdvancedSearch
{
	/// <summary>
	/// Advanced search on customers.
	/// </summary>
    public class FormCustomerAdvancedSearch : System.Windows.Forms.Form
	{
        private System.ComponentModel.Container components;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label labelZipCity;
        private System.Windows.Forms.Label labelPhone;
		private System.Windows.Forms.Label labelAttention;
        private System.Windows.Forms.Label labelCustomerTitle;
        private System.Windows.Forms.Label labelCustomerNumber;
		private System.Windows.Forms.Label labelAddress;
		private System.Windows.Forms.Panel panelAdvancedSearch;
		private System.Windows.Forms.TextBox textBoxCustomerZipCode;
		private System.Windows.Forms.TextBox textBoxCustomerPhone;
		private System.Windows.Forms.TextBox textBoxCustomerAttention;
		private System.Windows.Forms.TextBox textBoxCustomerTitle;
		private System.Windows.Forms.TextBox textBoxCustomerNumber;
		private System.Windows.Forms.TextBox textBoxCustomerCity;
		private System.Windows.Forms.TextBox textBoxCustomerAddress;
        private System.Windows.Forms.Button buttonReset;
		private System.Windows.Forms.Button buttonSearch;
		private System.Data.DataSet dataSet1;
		/// <summary>
		/// Holds one row per search result. Columns are read by index elsewhere: 0 CustomerId, 1
		/// CustomerNumber, 2 CustomerPhone, 3 CustomerTitle, 4 CustomerContact, 5 CustomerAddress.
		/// Reordering the designer columns would break the double-click selection and the fill
		/// loop.
		/// </summary>
		private System.Data.DataTable dataTableCustomers;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
        private System.Data.DataTable dataTableEmpty;
        private System.Windows.Forms.Button buttonNewCustomer;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		/// <summary>
		/// Shows five of the table's columns. Item i is always built from the same service element
		/// as table row i, and the double-click handler relies on that to map a list index to a
		/// row.
		/// </summary>
		private System.Windows.Forms.ListView listView1;
		// Used to decide, if form must be used from another form.
		private bool _SelectFlag = false;
        // Used to construct predefined search
        private string _PredefinedSearchCustomerNumber = "";
        /// <summary>
        /// Only used when _PredefinedSearchCustomerNumber is empty; the number takes precedence in
        /// Load.
        /// </summary>
        private string _PredefinedSearchCustomerTitle = "";
		// Used to return selected element.
        private long _SelectedId = 0;
        private string _SelectedNumber = "";
		private string _SelectedTitle = "";
		// Used in query call. To be send with every call.
		private Helpers.LogonInfo _currentLogonInfo = new Helpers.LogonInfo();
		// Resource handling (language support).
		System.Resources.ResourceManager myResourceManager;

		// The shortcur menu for the listview.
		readonly ContextMenu mnuContextMenu = new ContextMenu();


		/// <summary>
		/// Dispose data.
		/// </summary>
		/// <param name="disposing">
		/// If true then managed resources will be disposed. True is normally.
		/// </param>
		protected override void Dispose( bool disposing )
		{
            if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		
		/// <summary>
		/// Constructor for class.
		/// </summary>
		public FormCustomerAdvancedSearch()
		{
			// Only the designer layout is built here. The role check, colours, localised texts,
			// list columns and predefined search happen in the Load handler, which gives the
			// caller time to set CurrentLogonInfo and the PredefinedSearch properties after
			// construction.
			InitializeComponent();
		}


		/// <summary>
		/// InitializeComponent().
		/// </summary>
		private void InitializeComponent() 
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCustomerAdvancedSearch));
			this.panelAdvancedSearch = new System.Windows.Forms.Panel();
			this.textBoxCustomerAddress = new System.Windows.Forms.TextBox();
			this.labelAddress = new System.Windows.Forms.Label();
			this.textBoxCustomerCity = new System.Windows.Forms.TextBox();
			this.textBoxCustomerZipCode = new System.Windows.Forms.TextBox();
			this.labelZipCity = new System.Windows.Forms.Label();
			this.textBoxCustomerPhone = new System.Windows.Forms.TextBox();
			this.labelPhone = new System.Windows.Forms.Label();
			this.textBoxCustomerAttention = new System.Windows.Forms.TextBox();
			this.labelAttention = new System.Windows.Forms.Label();
			this.textBoxCustomerTitle = new System.Windows.Forms.TextBox();
			this.labelCustomerTitle = new System.Windows.Forms.Label();
			this.textBoxCustomerNumber = new System.Windows.Forms.TextBox();
			this.labelCustomerNumber = new System.Windows.Forms.Label();
			this.buttonSearch = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonReset = new System.Windows.Forms.Button();
			this.dataSet1 = new System.Data.DataSet();
			this.dataTableCustomers = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn5 = new System.Data.DataColumn();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataTableEmpty = new System.Data.DataTable();
			this.buttonNewCustomer = new System.Windows.Forms.Button();
			this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.listView1 = new System.Windows.Forms.ListView();
			this.panelAdvancedSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableCustomers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableEmpty)).BeginInit();
			this.SuspendLayout();
			// 
			// panelAdvancedSearch
			// 
			this.panelAdvancedSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelAdvancedSearch.Controls.Add(this.textBoxCustomerAddress);
			this.panelAdvancedSearch.Controls.Add(this.labelAddress);
			this.panelAdvancedSearch.Controls.Add(this.textBoxCustomerCity);
			this.panelAdvancedSearch.Controls.Add(this.textBoxCustomerZipCode);
			this.panelAdvancedSearch.Controls.Add(this.labelZipCity);
			this.panelAdvancedSearch.Controls.Add(this.textBoxCustomerPhone);
			this.panelAdvancedSearch.Controls.Add(this.labelPhone);
			this.panelAdvancedSearch.Controls.Add(this.textBoxCustomerAttention);
			this.panelAdvancedSearch.Controls.Add(this.labelAttention);
			this.panelAdvancedSearch.Controls.Add(this.textBoxCustomerTitle);
			this.panelAdvancedSearch.Controls.Add(this.labelCustomerTitle);
			this.panelAdvancedSearch.Controls.Add(this.textBoxCustomerNumber);
			this.panelAdvancedSearch.Controls.Add(this.labelCustomerNumber);
			this.panelAdvancedSearch.Location = new System.Drawing.Point(8, 32);
			this.panelAdvancedSearch.Name = "panelAdvancedSearch";
			this.panelAdvancedSearch.Size = new System.Drawing.Size(504, 232);
			this.panelAdvancedSearch.TabIndex = 0;
			// 
			// textBoxCustomerAddress
			// 
			this.textBoxCustomerAddress.Location = new System.Drawing.Point(128, 176);
			this.textBoxCustomerAddress.Name = "textBoxCustomerAddress";
			this.textBoxCustomerAddress.Size = new System.Drawing.Size(224, 20);
			this.textBoxCustomerAddress.TabIndex = 6;
			// 
			// labelAddress
			// 
			this.labelAddress.Location = new System.Drawing.Point(16, 176);
			this.labelAddress.Name = "labelAddress";
			this.labelAddress.Size = new System.Drawing.Size(104, 16);
			this.labelAddress.TabIndex = 43;
			this.labelAddress.Text = "Adresse:";
			// 
			// textBoxCustomerCity
			// 
			this.textBoxCustomerCity.Location = new System.Drawing.Point(200, 144);
			this.textBoxCustomerCity.Name = "textBoxCustomerCity";
			this.textBoxCustomerCity.Size = new System.Drawing.Size(152, 20);
			this.textBoxCustomerCity.TabIndex = 5;
			// 
			// textBoxCustomerZipCode
			// 
			this.textBoxCustomerZipCode.Location = new System.Drawing.Point(128, 144);
			this.textBoxCustomerZipCode.Name = "textBoxCustomerZipCode";
			this.textBoxCustomerZipCode.Size = new System.Drawing.Size(64, 20);
			this.textBoxCustomerZipCode.TabIndex = 4;
			// 
			// labelZipCity
			// 
			this.labelZipCity.Location = new System.Drawing.Point(16, 144);
			this.labelZipCity.Name = "labelZipCity";
			this.labelZipCity.Size = new System.Drawing.Size(112, 16);
			this.labelZipCity.TabIndex = 34;
			this.labelZipCity.Text = "Postnr. / By:";
			// 
			// textBoxCustomerPhone
			// 
			this.textBoxCustomerPhone.Location = new System.Drawing.Point(128, 112);
			this.textBoxCustomerPhone.Name = "textBoxCustomerPhone";
			this.textBoxCustomerPhone.Size = new System.Drawing.Size(224, 20);
			this.textBoxCustomerPhone.TabIndex = 3;
			// 
			// labelPhone
			// 
			this.labelPhone.Location = new System.Drawing.Point(16, 112);
			this.labelPhone.Name = "labelPhone";
			this.labelPhone.Size = new System.Drawing.Size(104, 16);
			this.labelPhone.TabIndex = 32;
			this.labelPhone.Text = "Telefonnummer:";
			// 
			// textBoxCustomerAttention
			// 
			this.textBoxCustomerAttention.Location = new System.Drawing.Point(128, 80);
			this.textBoxCustomerAttention.Name = "textBoxCustomerAttention";
			this.textBoxCustomerAttention.Size = new System.Drawing.Size(224, 20);
			this.textBoxCustomerAttention.TabIndex = 2;
			// 
			// labelAttention
			// 
			this.labelAttention.Location = new System.Drawing.Point(16, 80);
			this.labelAttention.Name = "labelAttention";
			this.labelAttention.Size = new System.Drawing.Size(104, 16);
			this.labelAttention.TabIndex = 30;
			this.labelAttention.Text = "Attention:";
			// 
			// textBoxCustomerTitle
			// 
			this.textBoxCustomerTitle.Location = new System.Drawing.Point(128, 48);
			this.textBoxCustomerTitle.Name = "textBoxCustomerTitle";
			this.textBoxCustomerTitle.Size = new System.Drawing.Size(224, 20);
			this.textBoxCustomerTitle.TabIndex = 1;
			// 
			// labelCustomerTitle
			// 
			this.labelCustomerTitle.Location = new System.Drawing.Point(16, 48);
			this.labelCustomerTitle.Name = "labelCustomerTitle";
			this.labelCustomerTitle.Size = new System.Drawing.Size(104, 16);
			this.labelCustomerTitle.TabIndex = 28;
			this.labelCustomerTitle.Text = "Kundenavn:";
			// 
			// textBoxCustomerNumber
			// 
			this.textBoxCustomerNumber.Location = new System.Drawing.Point(128, 16);
			this.textBoxCustomerNumber.Name = "textBoxCustomerNumber";
			this.textBoxCustomerNumber.Size = new System.Drawing.Size(224, 20);
			this.textBoxCustomerNumber.TabIndex = 0;
			// 
			// labelCustomerNumber
			// 
			this.labelCustomerNumber.Location = new System.Drawing.Point(16, 16);
			this.labelCustomerNumber.Name = "labelCustomerNumber";
			this.labelCustomerNumber.Size = new System.Drawing.Size(104, 16);
			this.labelCustomerNumber.TabIndex = 26;
			this.labelCustomerNumber.Text = "Kundenummer:";
			// 
			// buttonSearch
			// 
			this.buttonSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonSearch.Location = new System.Drawing.Point(520, 32);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Size = new System.Drawing.Size(88, 23);
			this.buttonSearch.TabIndex = 1;
			this.buttonSearch.Text = "Søg";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCancel.Location = new System.Drawing.Point(520, 240);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(88, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Luk";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonReset
			// 
			this.buttonReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonReset.Location = new System.Drawing.Point(520, 64);
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.Size = new System.Drawing.Size(88, 23);
			this.buttonReset.TabIndex = 2;
			this.buttonReset.Text = "Tøm felter";
			this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.dataTableCustomers,
																		  this.dataTableEmpty});
			// 
			// dataTableCustomers
			// 
			this.dataTableCustomers.Columns.AddRange(new System.Data.DataColumn[] {
																					  this.dataColumn1,
																					  this.dataColumn2,
																					  this.dataColumn3,
																					  this.dataColumn4,
																					  this.dataColumn5,
																					  this.dataColumn6});
			this.dataTableCustomers.TableName = "TableCustomers";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "CustomerId";
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "CustomerNumber";
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "CustomerPhone";
			// 
			// dataColumn4
			// 
			this.dataColumn4.ColumnName = "CustomerTitle";
			// 
			// dataColumn5
			// 
			this.dataColumn5.ColumnName = "CustomerContact";
			// 
			// dataColumn6
			// 
			this.dataColumn6.ColumnName = "CustomerAddress";
			// 
			// dataTableEmpty
			// 
			this.dataTableEmpty.TableName = "TableEmpty";
			// 
			// buttonNewCustomer
			// 
			this.buttonNewCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonNewCustomer.Location = new System.Drawing.Point(520, 136);
			this.buttonNewCustomer.Name = "buttonNewCustomer";
			this.buttonNewCustomer.Size = new System.Drawing.Size(88, 24);
			this.buttonNewCustomer.TabIndex = 3;
			this.buttonNewCustomer.Text = "Ny kunde";
			this.buttonNewCustomer.Click += new System.EventHandler(this.buttonNewCustomer_Click);
			// 
			// dataGridTextBoxColumn5
			// 
			this.dataGridTextBoxColumn5.Format = NetHireStrings.contentListMessageTaskCol1;
			this.dataGridTextBoxColumn5.FormatInfo = null;
			this.dataGridTextBoxColumn5.HeaderText = "Adresse";
			this.dataGridTextBoxColumn5.MappingName = "CustomerAddress";
			this.dataGridTextBoxColumn5.Width = 130;
			// 
			// dataGridTextBoxColumn4
			// 
			this.dataGridTextBoxColumn4.Format = NetHireStrings.contentListMessageTaskCol1;
			this.dataGridTextBoxColumn4.FormatInfo = null;
			this.dataGridTextBoxColumn4.HeaderText = "Attention";
			this.dataGridTextBoxColumn4.MappingName = "CustomerContact";
			this.dataGridTextBoxColumn4.Width = 130;
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.Format = NetHireStrings.contentListMessageTaskCol1;
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = "Kundenavn";
			this.dataGridTextBoxColumn3.MappingName = "CustomerTitle";
			this.dataGridTextBoxColumn3.Width = 147;
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Format = NetHireStrings.contentListMessageTaskCol1;
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = "Telefon";
			this.dataGridTextBoxColumn2.MappingName = "CustomerPhone";
			this.dataGridTextBoxColumn2.Width = 85;
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = NetHireStrings.contentListMessageTaskCol1;
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "Kundenr.";
			this.dataGridTextBoxColumn1.MappingName = "CustomerNumber";
			this.dataGridTextBoxColumn1.Width = 85;
			// 
			// listView1
			// 
			this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.Location = new System.Drawing.Point(0, 272);
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(616, 120);
			this.listView1.TabIndex = 5;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
			this.listView1.Resize += new System.EventHandler(this.listView1_Resize);
			// 
			// FormCustomerAdvancedSearch
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(616, 390);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.buttonReset);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonSearch);
			this.Controls.Add(this.panelAdvancedSearch);
			this.Controls.Add(this.buttonNewCustomer);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "FormCustomerAdvancedSearch";
			this.Text = "NetHire - Avanceret søgning på kunder";
			this.Load += new System.EventHandler(this.FormCustomerAdvancedSearch_Load);
			this.panelAdvancedSearch.ResumeLayout(false);
			this.panelAdvancedSearch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableCustomers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableEmpty)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Each error in this handler shows a message and closes the form, so the caller gets no
		/// selection.
		/// </summary>
		private void FormCustomerAdvancedSearch_Load(object sender, System.EventArgs e)
		{
			try
			{
                // Must come before InitializeFields, which reads the column header texts from this
                // manager.
                myResourceManager = new System.Resources.ResourceManager(GetType().FullName + "Strings", typeof(FormCustomerAdvancedSearch).Assembly);
                // Only renters may use the search; any other partner type closes the form at once.
                if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
				{
					// Forces selection mode for renters, whatever the caller set before.
					SelectFlag = true;
					buttonNewCustomer.Visible = true;
					UpdateControlsOnForm(this);
					// Clears the criteria boxes. It runs before the predefined text is copied in
					// below, so it cannot wipe that text.
					InitializeFields();
					// A compact height that leaves the result list out of view until the first
					// search enlarges the form.
					Size = new Size(624,306);
					// Set list stuff.
					listView1.Visible = false;
					listView1.View = System.Windows.Forms.View.Details;
					listView1.FullRowSelect = true;
					listView1.GridLines = true;
					listView1.MultiSelect = false;
					listView1.Scrollable = true;
					Text = myResourceManager.GetString("DialogTitle");
					labelCustomerNumber.Text = myResourceManager.GetString("LabelCustomerNumber");
                    labelCustomerTitle.Text = myResourceManager.GetString("LabelCustomerTitle");				
                    labelAttention.Text = myResourceManager.GetString("LabelAttention");
					labelPhone.Text = myResourceManager.GetString("LabelPhone");
					labelZipCity.Text = myResourceManager.GetString("LabelZipCity");
					labelAddress.Text = myResourceManager.GetString("LabelAddress");
					buttonSearch.Text = myResourceManager.GetString("LabelButtonSearch");
					buttonReset.Text = myResourceManager.GetString("LabelButtonReset");
					buttonNewCustomer.Text = myResourceManager.GetString("LabelButtonNewCustomer");
					buttonCancel.Text = CurrentLogonInfo.GeneralResources.ButtonCancelText;
                    // A predefined customer number wins over a predefined title; only one of them
                    // is copied into a box and searched.
                    if (_PredefinedSearchCustomerNumber.Length > 0)
                    {
                        textBoxCustomerNumber.Text = _PredefinedSearchCustomerNumber;
                        // The search handler is called directly during Load, so results are present when
                        // the dialog first appears.
                        buttonSearch_Click(buttonSearch, EventArgs.Empty);
                    }
                    else if (_PredefinedSearchCustomerTitle.Length > 0)
                    {
                        textBoxCustomerTitle.Text = _PredefinedSearchCustomerTitle;
                        buttonSearch_Click(buttonSearch, EventArgs.Empty);
                    }
					// Runs after any predefined search, so the menus are not yet built while that
					// first result list is filled.
					BuildContextMenus();
				}
				else
				{
					// Closing inside Load ends the form before it is shown.
					Close();
				}
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (112001): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Close();
			}

		}


		/// <summary>
		/// Update form with selected Colors.
		/// </summary>
		/// <param name="parent">The containing control.</param>
		private void UpdateControlsOnForm(Control parent)
		{
			// Any exception while restyling is swallowed, so a failure leaves the remaining
			// controls with their designer colours and styles.
			try
			{
				// Set again on every recursive call; only the colour of the form itself is
				// affected.
				this.BackColor = CurrentLogonInfo.FormBackColor;
				foreach (Control con in parent.Controls)
				{
					// Only the first matching type in this chain is restyled. Panels get the tab
					// colour, and the listed button-like controls switch to system flat style.
					if (con is Panel)
					{
						con.BackColor = CurrentLogonInfo.FormTabColor;
					}
					else if (con is GroupBox)
					{
						GroupBox tmp = (GroupBox)con;
						tmp.FlatStyle = FlatStyle.System;
					}
					else if (con is RadioButton)
					{
						RadioButton tmp = (RadioButton)con;
						tmp.FlatStyle = FlatStyle.System;
					}
					else if (con is CheckBox)
					{
						CheckBox tmp = (CheckBox)con;
						tmp.FlatStyle = FlatStyle.System;
					}
					else if (con is Button)
					{
						Button tmp = (Button)con;
						tmp.FlatStyle = FlatStyle.System;
					}

					// Descends into containers such as panelAdvancedSearch, so the text boxes
					// inside it are visited as well.
					if (con.Controls.Count > 0) 
					{
						UpdateControlsOnForm(con);
					}
				}
			}
			catch
			{
			}
		}


		/// <summary>
		/// Initialize fields.
		/// </summary>
		private void InitializeFields()
		{
			try
			{
				// Clear all fields.
				textBoxCustomerNumber.Text = "";
				textBoxCustomerTitle.Text = "";
				textBoxCustomerAttention.Text = "";
				textBoxCustomerPhone.Text = "";
				textBoxCustomerZipCode.Text = "";
				textBoxCustomerCity.Text = "";
				textBoxCustomerAddress.Text = "";
				// Removing the old headers first keeps a Reset from adding a second set of five
				// columns. Result items and table rows are left untouched.
				listView1.Columns.Clear();
				ColumnHeader listColumn1 = new ColumnHeader();
				ColumnHeader listColumn2 = new ColumnHeader();
				ColumnHeader listColumn3 = new ColumnHeader();
				ColumnHeader listColumn4 = new ColumnHeader();
				ColumnHeader listColumn5 = new ColumnHeader();
				listColumn1.Text = myResourceManager.GetString("CustomerCol1");
				// These base widths (85, 85, 147, 130, 130) are the same values listView1_Resize
				// adds its extra width to.
				listColumn1.Width = 85;
				listView1.Columns.Add(listColumn1);
				listColumn2.Text = myResourceManager.GetString("CustomerCol2");
				listColumn2.Width = 85;
				listView1.Columns.Add(listColumn2);
				listColumn3.Text = myResourceManager.GetString("CustomerCol3");
				listColumn3.Width = 147;
				listView1.Columns.Add(listColumn3);
				listColumn4.Text = myResourceManager.GetString("CustomerCol4");
				listColumn4.Width = 130;
				listView1.Columns.Add(listColumn4);
				listColumn5.Text = myResourceManager.GetString("CustomerCol5");
				listColumn5.Width = 130;
				listView1.Columns.Add(listColumn5);
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (112003): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}


		private void BuildContextMenus()
		{
			try
			{
				// Has to point at the Main-Form to get this menu.
				if (this.SelectFlag == false)
				{
					MenuItem mnuNew = new MenuItem();
					MenuItem mnuModify = new MenuItem();
					MenuItem mnuDelete = new MenuItem();
					MenuItem mnuQuickView = new MenuItem();
					MenuItem mnuPrint = new MenuItem();
					MenuItem mnuNewOrder = new MenuItem();

					listView1.ContextMenu = this.mnuContextMenu;
					// Subscribed once per call; calling this method again would add a second Popup
					// handler.
					this.mnuContextMenu.Popup += new EventHandler(this.ContextMenuPopup);
					this.mnuContextMenu.MenuItems.Clear();
					mnuNew.Text = this.myResourceManager.GetString("contextMenuNew");
					mnuModify.Text = this.myResourceManager.GetString("contextMenuOpen");
					mnuDelete.Text = this.myResourceManager.GetString("contextMenuDelete");
					mnuQuickView.Text = this.myResourceManager.GetString("contextMenuQuickView");
					mnuPrint.Text = this.myResourceManager.GetString("contextMenuPrint");
					mnuNewOrder.Text = this.myResourceManager.GetString("contextMenuNewOrder");
					// The resulting indices are 0 Modify, 1 Delete, 2 QuickView, 3 Print, 4
					// separator, 5 New, 6 separator and 7 NewOrder.
					this.mnuContextMenu.MenuItems.Add(mnuModify);
					this.mnuContextMenu.MenuItems.Add(mnuDelete);
					this.mnuContextMenu.MenuItems.Add(mnuQuickView);
					this.mnuContextMenu.MenuItems.Add(mnuPrint);
					this.mnuContextMenu.MenuItems.Add("-");
					this.mnuContextMenu.MenuItems.Add(mnuNew);
					this.mnuContextMenu.MenuItems.Add("-");
					this.mnuContextMenu.MenuItems.Add(mnuNewOrder);

					mnuNew.Click += new EventHandler(this.ContextMenuNew_Click);
					mnuModify.Click += new EventHandler(this.ContextMenuModify_Click);
					mnuDelete.Click += new EventHandler(this.ContextMenuDelete_Click);
					mnuQuickView.Click += new EventHandler(this.ContextMenuQuickView_Click);
					mnuPrint.Click += new EventHandler(this.ContextMenuPrint_Click);
					mnuNewOrder.Click += new EventHandler(this.ContextMenuNewOrder_Click);
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (112004): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}


		private void ContextMenuPopup(object sender, EventArgs e)
		{
			try
			{
				bool selectedItem = false;
				if (listView1.SelectedItems.Count > 0)
				{
					selectedItem = true;
				}
				// The four item actions and NewOrder need a selected row. New, at index 5, is
				// never disabled, and the separators are skipped.
				if (selectedItem == false)
				{
					// No item selected.
					mnuContextMenu.MenuItems[0].Enabled = false;
					mnuContextMenu.MenuItems[1].Enabled = false;
					mnuContextMenu.MenuItems[2].Enabled = false;
					mnuContextMenu.MenuItems[3].Enabled = false;
					mnuContextMenu.MenuItems[7].Enabled = false;
				}
				else
				{
					// An item is selected.
					mnuContextMenu.MenuItems[0].Enabled = true;
					mnuContextMenu.MenuItems[1].Enabled = true;
					mnuContextMenu.MenuItems[2].Enabled = true;
					mnuContextMenu.MenuItems[3].Enabled = true;
					mnuContextMenu.MenuItems[7].Enabled = true;
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (112005): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		

		/// <summary>
		/// Attached to the New item by BuildContextMenus; the five handlers below are attached to
		/// the other items in the same way.
		/// </summary>
		private void ContextMenuNew_Click(object sender, EventArgs eventargs)
		{
		}



		private void ContextMenuModify_Click(object sender, EventArgs eventargs)
		{
		}
		

		private void ContextMenuDelete_Click(object sender, EventArgs eventargs)
		{
		}
		

		private void ContextMenuQuickView_Click(object sender, EventArgs eventargs)
		{
		}

		
		private void ContextMenuPrint_Click(object sender, EventArgs eventargs)
		{
		}


		private void ContextMenuNewOrder_Click(object sender, EventArgs eventargs)
		{
		}


		private void listView1_Resize(object sender, EventArgs e)
		{
			try
			{
				// Under Mono the list resizes before Load adds its columns; their base widths stand then.
				if (listView1.Columns.Count < 5)
				{
					return;
				}
				// Extra width beyond 617 pixels is shared among the last three columns. For
				// example, a width of 916 gives a delta of 299. Each of delta1 and delta2 becomes
				// (int)98.67, which is 98, and delta3 is 299 - 196 = 103, so the columns become
				// 245, 228 and 233.
				int delta = listView1.Size.Width - 617;
				if (delta < 0)
				{
					// A list narrower than 617 keeps the base widths instead of shrinking the
					// columns.
					delta = 0;
				}
				int delta1 = (int)(delta * 0.33);
				int delta2 = (int)(delta * 0.33);
				// Taking the remainder here makes the three shares always add up to delta, despite
				// the truncation of the two 33 percent parts.
				int delta3 = delta - delta1 - delta2;
				listView1.Columns[2].Width = 147 + delta1;
				listView1.Columns[3].Width = 130 + delta2;
				listView1.Columns[4].Width = 130 + delta3;
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (112012): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}


		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Enlarges the form so the result list, anchored on all sides, gets room below the
				// criteria panel.
				Size = new Size(624,424);
				listView1.Visible = true;
				// Every criterion is trimmed, and an empty box is passed as an empty string. The
				// logged-on partner's id is used as the renter whose customers are searched.
				DataGetListOfCustomers((long)CurrentLogonInfo.BusinessPartnerId, textBoxCustomerNumber.Text.Trim(), textBoxCustomerTitle.Text.Trim(), textBoxCustomerAttention.Text.Trim(), textBoxCustomerPhone.Text.Trim(), textBoxCustomerAddress.Text.Trim(), textBoxCustomerCity.Text.Trim(), textBoxCustomerZipCode.Text.Trim());
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (112014): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
				

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// The button also carries DialogResult.Cancel, so a modal caller sees Cancel as the
			// result.
			Close();
		}


		private void buttonReset_Click(object sender, System.EventArgs e)
		{
			// Clears the criteria and rebuilds the headers. The current results stay in the list
			// and the table.
			InitializeFields();
		}


		/// <summary>
		/// The DoubleClick event.
		/// </summary>
		/// <param name="sender">The Control that called.</param>
		/// <param name="e">Event arguments.</param>
		private void listView1_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				// Reading SelectedIndices[0] is only safe after this count check, because an empty
				// selection has no first index.
				if (listView1.SelectedIndices != null && listView1.SelectedIndices.Count > 0)
				{
					int itemno = listView1.SelectedIndices[0];
					if (itemno > -1)
					{
						// Works only because list item and table row indices stay aligned by
						// DataGetListOfCustomers.
						DataRow row = dataTableCustomers.Rows[itemno];
						// Without selection mode, a double-click leaves the form open and changes
						// nothing.
						if (SelectFlag == true)
						{
							// Set selected element.
							SelectedId = System.Convert.ToInt64(row[0]);
							SelectedNumber = System.Convert.ToString(row[1]);
							SelectedTitle = System.Convert.ToString(row[3]);
							Close();
						}
					}
				}
			}
			catch(Exception ex)
			{
				// Resets the cursor in case a wait cursor is still showing when the error message
				// appears.
				Cursor = Cursors.Default;
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (112015): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			
		}


		private void buttonNewCustomer_Click(object sender, EventArgs e)
		{
			try
			{
				// ElementId 0 opens the detail form for a new customer, editable, with the same
				// logon info.
				using (FormCustomerDetail tmpFormCustomerDetail = new FormCustomerDetail
						   		   {
						   	   	   	ElementId = 0,
						   	   	   	ReadOnly = false,
						   	   	   	CurrentLogonInfo = CurrentLogonInfo
						   	   })
				{
				    tmpFormCustomerDetail.ShowDialog();
				    long tmpElementId = tmpFormCustomerDetail.ElementId;
				    string tmpElementNumber = tmpFormCustomerDetail.ElementNumber;
				    string tmpElementTitle = tmpFormCustomerDetail.ElementTitle;
				    // A positive id read back after the dialog closes is taken as the created
				    // customer. That customer is only returned as the selection when this form is
				    // in selection mode; otherwise this form stays open.
				    if (tmpElementId > 0 && SelectFlag)
				    {
				        SelectedId = tmpElementId;
				        SelectedNumber = tmpElementNumber;
				        SelectedTitle = tmpElementTitle;
				        Close();
				    }
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(String.Format("{0} (112016): '{1}'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, ex.Message), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}


		/// <summary>
		/// Fill the list with the customers that match the search criteria.
		/// </summary>
		/// <param name="RenterId">RenterId is the identity of the renter whose customers are searched.</param>
		/// <param name="Number">Number is a text that may or may not be specified.</param>
		/// <param name="Title">Title is a text that may or may not be specified.</param>
		/// <param name="Contact">Contact is a text that may or may not be specified.</param>
		/// <param name="Phone">Phone is a text that may or may not be specified.</param>
		/// <param name="Address">Address is a text that may or may not be specified.</param>
		/// <param name="City">City is a text that may or may not be specified.</param>
		/// <param name="Zipcode">Zipcode is a text that may or may not be specified.</param>
		public void DataGetListOfCustomers(long RenterId, string Number, string Title, string Contact, string Phone, string Address, string City, string Zipcode)
		{
			try
			{
				// The wait cursor is reset on each exit path: after success or a handled SOAP
				// fault below, and in both catch blocks.
				this.Cursor = Cursors.WaitCursor;
				try
				{
					// Get data .
					WebReferenceNetHire.CustomerElement[] theElements
						= CurrentLogonInfo.WsNh.GetListOfCustomers ((int)WebReferenceNetHire.EnumCustomerTypes.KundeListe, 
						RenterId, Number, Title, Contact, Phone, Address, City, Zipcode, (long)0, false, false, false, false, (int)WebReferenceNetHire.EnumCustomerStatus.AlleKunder, false, 800,
						CurrentLogonInfo.UniqueHandle);

					// Clearing happens only after the service call returns. A SoapException other
					// than NoResult therefore leaves the previous table rows and list items in
					// place, still aligned with each other.
					dataTableCustomers.Clear();
					listView1.Items.Clear();
					int i;

					// Start values.
					DataRow row;
					// The table rows and the list items below are built by two loops over the same
					// array in the same order, which keeps row i and item i describing the same
					// customer.
					for (i=0; i < theElements.Length; i++)
					{
						row = dataTableCustomers.NewRow();
						row[0] = theElements[i].Id;
						row[1] = theElements[i].No;
						row[2] = theElements[i].Pho;
						row[3] = theElements[i].Tit;
						row[4] = theElements[i].Cont;
						row[5] = theElements[i].Adr1;
						dataTableCustomers.Rows.Add(row);
					}
					// Marks the freshly added rows as unchanged, so the table holds no pending
					// additions.
					dataTableCustomers.AcceptChanges();
					
					for (i=0; i < theElements.Length; i++)
					{
						System.Windows.Forms.ListViewItem item = new ListViewItem(
							new string[]{theElements[i].No, theElements[i].Pho, theElements[i].Tit, theElements[i].Cont, theElements[i].Adr1}, -1);
						listView1.Items.Add(item);
					}

					// 800 is the same number passed in the service call. A result of exactly that
					// length triggers an informational message built from three resource strings
					// around the number.
					if (theElements.Length == 800)
					{
						System.Windows.Forms.MessageBox.Show(myResourceManager.GetString("messageFoundMoreText1") + " " + 800.ToString() + " " + myResourceManager.GetString("messageFoundMoreText2") + " " + 800.ToString() + " " + myResourceManager.GetString("messageFoundMoreText3"), myResourceManager.GetString("messageFoundMoreTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
					}

				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					Cursor = Cursors.Default;
					// A fault message matching none of these cases shows nothing and leaves the
					// previous results on screen.
					switch ((ex.Detail["Message"].InnerText))
					{
						case "SystemClosed":
							System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							break;
						case "NotLoggedOn":
							System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							break;
						case "Error":
							System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectCustomerTitlePlural + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							break;
						case "NoResult":
							// Unlike the other faults, an empty result clears both the table and
							// the list, so old results do not stay beside the "none found"
							// message.
							dataTableCustomers.Clear();
							listView1.Items.Clear();
							System.Windows.Forms.MessageBox.Show(myResourceManager.GetString("messageFoundNone"), "Der blev ikke fundet nogen svar!", MessageBoxButtons.OK, MessageBoxIcon.Information);
							break;
					}
				}
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (112017): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}


        /// <summary>
        /// Has an effect only when set before the form loads, because Load reads it once.
        /// </summary>
        public string PredefinedSearchCustomerNumber
        {
            get
            {
                return _PredefinedSearchCustomerNumber;
            }
            set
            {
                _PredefinedSearchCustomerNumber = value;
            }
        }


        public string PredefinedSearchCustomerTitle
        {
            get
            {
                return _PredefinedSearchCustomerTitle;
            }
            set
            {
                _PredefinedSearchCustomerTitle = value;
            }
        }


		/// <summary>
		/// The Load handler overwrites this with true for renters, so a value the caller sets
		/// before showing is not kept.
		/// </summary>
		public bool SelectFlag
		{
			get
			{
				return _SelectFlag;
			}
			set
			{
				_SelectFlag = value;
			}
		}


		public long SelectedId
		{
			get
			{
				return _SelectedId;
			}
			set
			{
				_SelectedId = value;
			}
		}


		public string SelectedNumber
		{
			get
			{
				return _SelectedNumber;
			}
			set
			{
				_SelectedNumber = value;
			}
		}


		public string SelectedTitle
		{
			get
			{
				return _SelectedTitle;
			}
			set
			{
				_SelectedTitle = value;
			}
		}


		/// <summary>
		/// Replaces the default instance created with the field. The caller must set it before the
		/// form loads, because Load reads the partner type from it and the searches use its id,
		/// service and handle.
		/// </summary>
		public Helpers.LogonInfo CurrentLogonInfo
		{
			get
			{
				return _currentLogonInfo;
			}
			set
			{
				_currentLogonInfo = value;
			}
		}


	}  // End of class.


}  // End of namespace.
