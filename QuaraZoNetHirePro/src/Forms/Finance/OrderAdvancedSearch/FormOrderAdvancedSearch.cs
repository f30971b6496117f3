/*
 * Searches rental agreements through the NetHire web service and shows the matches in a read-only
 * grid, optionally handing one picked row back to the caller. On load, only a renter logon
 * proceeds: the form is styled, shrunk to show just the criteria, has its fields reset, and may
 * search at once with a preset order number. The search button turns the status radio buttons and
 * the optional period into filter flags and FILETIME bounds, then calls DataGetListOfOrders, which
 * fills dataTableOrders from the service reply. The grid's Visible flag is the shared state that
 * decides whether the form may grow taller. The public properties are read during Load and the
 * double-click, so callers set them before showing the form and read the Selected values after it
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.WebReferenceLogon;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Resources;
using QuaraZo.NetHirePro.Helpers;







namespace QuaraZo.NetHirePro.Forms.Finance.OrderAdvancedSearch
{
	/// <summary>
	/// Advanced search for rental agreements.
	/// </summary>
	public class FormOrderAdvancedSearch : System.Windows.Forms.Form
	{
        /// <summary>
        /// Designer container, released by Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Panel panelAdvancedSearch;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxItemTitle;
        /// <summary>
        /// Both pickers stay disabled unless checkBoxPeriod is checked, and their values are read
        /// only in that case.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePickerStartDate;
		private System.Windows.Forms.DateTimePicker dateTimePickerEndDate;
		private System.Windows.Forms.CheckBox checkBoxPeriod;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// The four status buttons share groupBox1, so exactly one is checked. The search tests
		/// them in the order active, archived, deleted, and anything else counts as all.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButtonDeletedOrders;
		private System.Windows.Forms.RadioButton radioButtonArchivedOrders;
		private System.Windows.Forms.RadioButton radioButtonActiveOrders;
		private System.Windows.Forms.RadioButton radioButtonAllOrders;
		private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox textBoxRequisitionNumber;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxItemNumber;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBoxCustomerTitle;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBoxCustomerNumber;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Load fills this box from PredefinedSearchOrderNumber before its automatic search.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxOrderNumber;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonSearch;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonReset;
		/// <summary>
		/// Bound to the TableOrders table of dataSet1. Its Visible property also marks whether
		/// results are shown, and the form's Resize handler reads it.
		/// </summary>
		private System.Windows.Forms.DataGrid dataGrid1;
        /// <summary>
        /// An empty value means no automatic search on load.
        /// </summary>
        private string _PredefinedSearchOrderNumber = "";
        /// <summary>
        /// Supplies the partner type and id, the form colours, the WsNh service proxy and the
        /// UniqueHandle passed with each request. It can be replaced through CurrentLogonInfo.
        /// </summary>
        private QuaraZo.NetHirePro.Helpers.LogonInfo _currentLogonInfo = new QuaraZo.NetHirePro.Helpers.LogonInfo();
		/// <summary>
		/// While false, double-clicking a result row does nothing and the Selected values are never
		/// set.
		/// </summary>
		private bool _SelectFlag;
		/// <summary>
		/// These stay at 0 and empty strings unless a double-click with SelectFlag set fills them.
		/// </summary>
		private long _SelectedId;
		private string _SelectedNumber = "";
		private string _SelectedTitle = "";
		/// <summary>
		/// The data set's culture is da-DK, but the date columns are filled with strings that have
		/// already been formatted in the current culture.
		/// </summary>
		private System.Data.DataSet dataSet1;
		/// <summary>
		/// None of the eight columns sets a DataType, so each holds strings, and assigned values
		/// such as the numeric order id are stored as text.
		/// </summary>
		private System.Data.DataTable dataTableOrders;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private System.Data.DataColumn dataColumn8;
		/// <summary>
		/// Maps six of the eight columns. OrderId and TransportAddress are filled but not
		/// displayed.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
		/// <summary>
		/// InitialHeight shows only the criteria, and HeightWithResults adds room for the grid. The
		/// 624 width also anchors the column-stretch baseline in dataGrid1_Resize.
		/// </summary>
		int InitialWidth = 624;
		int InitialHeight = 338;
		/// <summary>
		/// Applied only when a search runs while the grid is hidden, so later searches keep any
		/// size the user chose.
		/// </summary>
		int HeightWithResults = 456;

        /// <summary>
        /// Builds the controls only. Properties assigned after construction take effect when Load
        /// runs.
        /// </summary>
        public FormOrderAdvancedSearch()
		{
            InitializeComponent();
		}


        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Also wires the event handlers. Enter triggers buttonSearch through AcceptButton, and
		/// Escape triggers buttonCancel through CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrderAdvancedSearch));
			this.panelAdvancedSearch = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxItemTitle = new System.Windows.Forms.TextBox();
			this.dateTimePickerStartDate = new System.Windows.Forms.DateTimePicker();
			this.dateTimePickerEndDate = new System.Windows.Forms.DateTimePicker();
			this.checkBoxPeriod = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonDeletedOrders = new System.Windows.Forms.RadioButton();
			this.radioButtonArchivedOrders = new System.Windows.Forms.RadioButton();
			this.radioButtonActiveOrders = new System.Windows.Forms.RadioButton();
			this.radioButtonAllOrders = new System.Windows.Forms.RadioButton();
			this.label21 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.textBoxRequisitionNumber = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxItemNumber = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxCustomerTitle = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxCustomerNumber = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxOrderNumber = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonSearch = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonReset = new System.Windows.Forms.Button();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataSet1 = new System.Data.DataSet();
			this.dataTableOrders = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn5 = new System.Data.DataColumn();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.dataColumn8 = new System.Data.DataColumn();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.panelAdvancedSearch.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableOrders)).BeginInit();
			this.SuspendLayout();
			// 
			// panelAdvancedSearch
			// 
			this.panelAdvancedSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelAdvancedSearch.Controls.Add(this.label6);
			this.panelAdvancedSearch.Controls.Add(this.textBoxItemTitle);
			this.panelAdvancedSearch.Controls.Add(this.dateTimePickerStartDate);
			this.panelAdvancedSearch.Controls.Add(this.dateTimePickerEndDate);
			this.panelAdvancedSearch.Controls.Add(this.checkBoxPeriod);
			this.panelAdvancedSearch.Controls.Add(this.groupBox1);
			this.panelAdvancedSearch.Controls.Add(this.label21);
			this.panelAdvancedSearch.Controls.Add(this.label25);
			this.panelAdvancedSearch.Controls.Add(this.textBoxRequisitionNumber);
			this.panelAdvancedSearch.Controls.Add(this.label5);
			this.panelAdvancedSearch.Controls.Add(this.textBoxItemNumber);
			this.panelAdvancedSearch.Controls.Add(this.label4);
			this.panelAdvancedSearch.Controls.Add(this.textBoxCustomerTitle);
			this.panelAdvancedSearch.Controls.Add(this.label3);
			this.panelAdvancedSearch.Controls.Add(this.textBoxCustomerNumber);
			this.panelAdvancedSearch.Controls.Add(this.label2);
			this.panelAdvancedSearch.Controls.Add(this.textBoxOrderNumber);
			this.panelAdvancedSearch.Controls.Add(this.label1);
			this.panelAdvancedSearch.Location = new System.Drawing.Point(8, 32);
			this.panelAdvancedSearch.Name = "panelAdvancedSearch";
			this.panelAdvancedSearch.Size = new System.Drawing.Size(504, 264);
			this.panelAdvancedSearch.TabIndex = 0;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 148);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(104, 16);
			this.label6.TabIndex = 30;
			this.label6.Text = "Varenavn:";
			// 
			// textBoxItemTitle
			// 
			this.textBoxItemTitle.Location = new System.Drawing.Point(128, 144);
			this.textBoxItemTitle.Name = "textBoxItemTitle";
			this.textBoxItemTitle.Size = new System.Drawing.Size(152, 20);
			this.textBoxItemTitle.TabIndex = 4;
			// 
			// dateTimePickerStartDate
			// 
			this.dateTimePickerStartDate.Location = new System.Drawing.Point(128, 224);
			this.dateTimePickerStartDate.Name = "dateTimePickerStartDate";
			this.dateTimePickerStartDate.Size = new System.Drawing.Size(136, 20);
			this.dateTimePickerStartDate.TabIndex = 7;
			// 
			// dateTimePickerEndDate
			// 
			this.dateTimePickerEndDate.Location = new System.Drawing.Point(280, 224);
			this.dateTimePickerEndDate.Name = "dateTimePickerEndDate";
			this.dateTimePickerEndDate.Size = new System.Drawing.Size(136, 20);
			this.dateTimePickerEndDate.TabIndex = 8;
			// 
			// checkBoxPeriod
			// 
			this.checkBoxPeriod.Location = new System.Drawing.Point(16, 224);
			this.checkBoxPeriod.Name = "checkBoxPeriod";
			this.checkBoxPeriod.Size = new System.Drawing.Size(72, 16);
			this.checkBoxPeriod.TabIndex = 6;
			this.checkBoxPeriod.Text = "Periode:";
			this.checkBoxPeriod.CheckedChanged += new System.EventHandler(this.checkBoxPeriod_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButtonDeletedOrders);
			this.groupBox1.Controls.Add(this.radioButtonArchivedOrders);
			this.groupBox1.Controls.Add(this.radioButtonActiveOrders);
			this.groupBox1.Controls.Add(this.radioButtonAllOrders);
			this.groupBox1.Location = new System.Drawing.Point(296, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(192, 112);
			this.groupBox1.TabIndex = 25;
			this.groupBox1.TabStop = false;
			// 
			// radioButtonDeletedOrders
			// 
			this.radioButtonDeletedOrders.Location = new System.Drawing.Point(16, 56);
			this.radioButtonDeletedOrders.Name = "radioButtonDeletedOrders";
			this.radioButtonDeletedOrders.Size = new System.Drawing.Size(168, 24);
			this.radioButtonDeletedOrders.TabIndex = 2;
			this.radioButtonDeletedOrders.Text = "Slettede lejeaftaler";
			// 
			// radioButtonArchivedOrders
			// 
			this.radioButtonArchivedOrders.Location = new System.Drawing.Point(16, 32);
			this.radioButtonArchivedOrders.Name = "radioButtonArchivedOrders";
			this.radioButtonArchivedOrders.Size = new System.Drawing.Size(168, 24);
			this.radioButtonArchivedOrders.TabIndex = 1;
			this.radioButtonArchivedOrders.Text = "Afsluttede lejeaftaler";
			// 
			// radioButtonActiveOrders
			// 
			this.radioButtonActiveOrders.Checked = true;
			this.radioButtonActiveOrders.Location = new System.Drawing.Point(16, 8);
			this.radioButtonActiveOrders.Name = "radioButtonActiveOrders";
			this.radioButtonActiveOrders.Size = new System.Drawing.Size(168, 24);
			this.radioButtonActiveOrders.TabIndex = 0;
			this.radioButtonActiveOrders.TabStop = true;
			this.radioButtonActiveOrders.Text = "Igangværende lejeaftaler";
			// 
			// radioButtonAllOrders
			// 
			this.radioButtonAllOrders.Location = new System.Drawing.Point(16, 80);
			this.radioButtonAllOrders.Name = "radioButtonAllOrders";
			this.radioButtonAllOrders.Size = new System.Drawing.Size(168, 24);
			this.radioButtonAllOrders.TabIndex = 3;
			this.radioButtonAllOrders.Text = "Alle lejeaftaler";
			// 
			// label21
			// 
			this.label21.ForeColor = System.Drawing.Color.Black;
			this.label21.Location = new System.Drawing.Point(280, 208);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(32, 16);
			this.label21.TabIndex = 22;
			this.label21.Text = "Slut:";
			// 
			// label25
			// 
			this.label25.ForeColor = System.Drawing.Color.Black;
			this.label25.Location = new System.Drawing.Point(128, 208);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(32, 16);
			this.label25.TabIndex = 21;
			this.label25.Text = "Start:";
			// 
			// textBoxRequisitionNumber
			// 
			this.textBoxRequisitionNumber.Location = new System.Drawing.Point(128, 176);
			this.textBoxRequisitionNumber.Name = "textBoxRequisitionNumber";
			this.textBoxRequisitionNumber.Size = new System.Drawing.Size(152, 20);
			this.textBoxRequisitionNumber.TabIndex = 5;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 180);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(112, 16);
			this.label5.TabIndex = 8;
			this.label5.Text = "Rekvisitionsnummer:";
			// 
			// textBoxItemNumber
			// 
			this.textBoxItemNumber.Location = new System.Drawing.Point(128, 112);
			this.textBoxItemNumber.Name = "textBoxItemNumber";
			this.textBoxItemNumber.Size = new System.Drawing.Size(152, 20);
			this.textBoxItemNumber.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 116);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "Varenummer:";
			// 
			// textBoxCustomerTitle
			// 
			this.textBoxCustomerTitle.Location = new System.Drawing.Point(128, 80);
			this.textBoxCustomerTitle.Name = "textBoxCustomerTitle";
			this.textBoxCustomerTitle.Size = new System.Drawing.Size(152, 20);
			this.textBoxCustomerTitle.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 84);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(104, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Kundenavn:";
			// 
			// textBoxCustomerNumber
			// 
			this.textBoxCustomerNumber.Location = new System.Drawing.Point(128, 48);
			this.textBoxCustomerNumber.Name = "textBoxCustomerNumber";
			this.textBoxCustomerNumber.Size = new System.Drawing.Size(152, 20);
			this.textBoxCustomerNumber.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(104, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Kundenummer:";
			// 
			// textBoxOrderNumber
			// 
			this.textBoxOrderNumber.Location = new System.Drawing.Point(128, 16);
			this.textBoxOrderNumber.Name = "textBoxOrderNumber";
			this.textBoxOrderNumber.Size = new System.Drawing.Size(152, 20);
			this.textBoxOrderNumber.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Lejeaftalenummer:";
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
			this.buttonCancel.Location = new System.Drawing.Point(520, 272);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(88, 23);
			this.buttonCancel.TabIndex = 3;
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
			this.buttonReset.Text = "Ny søgning";
			this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
			// 
			// dataGrid1
			// 
			this.dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGrid1.BackgroundColor = System.Drawing.Color.White;
			this.dataGrid1.CaptionVisible = false;
			this.dataGrid1.DataMember = "TableOrders";
			this.dataGrid1.DataSource = this.dataSet1;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(0, 304);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.ReadOnly = true;
			this.dataGrid1.Size = new System.Drawing.Size(616, 120);
			this.dataGrid1.TabIndex = 4;
			this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
				this.dataGridTableStyle1});
			this.dataGrid1.DoubleClick += new System.EventHandler(this.dataGrid1_DoubleClick);
			this.dataGrid1.Resize += new System.EventHandler(this.dataGrid1_Resize);
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
				this.dataTableOrders});
			// 
			// dataTableOrders
			// 
			this.dataTableOrders.Columns.AddRange(new System.Data.DataColumn[] {
				this.dataColumn1,
				this.dataColumn2,
				this.dataColumn3,
				this.dataColumn4,
				this.dataColumn5,
				this.dataColumn6,
				this.dataColumn7,
				this.dataColumn8});
			this.dataTableOrders.TableName = "TableOrders";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "OrderId";
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "OrderNumber";
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "CustomerNumber";
			// 
			// dataColumn4
			// 
			this.dataColumn4.ColumnName = "CustomerName";
			// 
			// dataColumn5
			// 
			this.dataColumn5.ColumnName = "TransportAddress";
			// 
			// dataColumn6
			// 
			this.dataColumn6.ColumnName = "RequisitionNumber";
			// 
			// dataColumn7
			// 
			this.dataColumn7.ColumnName = "PeriodStart";
			// 
			// dataColumn8
			// 
			this.dataColumn8.ColumnName = "PeriodEnd";
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dataGrid1;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn1,
				this.dataGridTextBoxColumn2,
				this.dataGridTextBoxColumn3,
				this.dataGridTextBoxColumn4,
				this.dataGridTextBoxColumn5,
				this.dataGridTextBoxColumn6});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "TableOrders";
			this.dataGridTableStyle1.ReadOnly = true;
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = NetHireStrings.contentListMessageTaskCol1;
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "Aftalenr.";
			this.dataGridTextBoxColumn1.MappingName = "OrderNumber";
			this.dataGridTextBoxColumn1.Width = 85;
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Format = NetHireStrings.contentListMessageTaskCol1;
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = "Rekv.nr.";
			this.dataGridTextBoxColumn2.MappingName = "RequisitionNumber";
			this.dataGridTextBoxColumn2.Width = 97;
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.Format = NetHireStrings.contentListMessageTaskCol1;
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = "Kundenr.";
			this.dataGridTextBoxColumn3.MappingName = "CustomerNumber";
			this.dataGridTextBoxColumn3.Width = 85;
			// 
			// dataGridTextBoxColumn4
			// 
			this.dataGridTextBoxColumn4.Format = NetHireStrings.contentListMessageTaskCol1;
			this.dataGridTextBoxColumn4.FormatInfo = null;
			this.dataGridTextBoxColumn4.HeaderText = "Kundenavn";
			this.dataGridTextBoxColumn4.MappingName = "CustomerName";
			this.dataGridTextBoxColumn4.Width = 130;
			// 
			// dataGridTextBoxColumn5
			// 
			this.dataGridTextBoxColumn5.Format = NetHireStrings.contentListMessageTaskCol1;
			this.dataGridTextBoxColumn5.FormatInfo = null;
			this.dataGridTextBoxColumn5.HeaderText = "Periode start";
			this.dataGridTextBoxColumn5.MappingName = "PeriodStart";
			this.dataGridTextBoxColumn5.Width = 90;
			// 
			// dataGridTextBoxColumn6
			// 
			this.dataGridTextBoxColumn6.Format = NetHireStrings.contentListMessageTaskCol1;
			this.dataGridTextBoxColumn6.FormatInfo = null;
			this.dataGridTextBoxColumn6.HeaderText = "Periode slut";
			this.dataGridTextBoxColumn6.MappingName = "PeriodEnd";
			this.dataGridTextBoxColumn6.Width = 90;
			// 
			// FormOrderAdvancedSearch
			// 
			this.AcceptButton = this.buttonSearch;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(616, 422);
			this.Controls.Add(this.dataGrid1);
			this.Controls.Add(this.buttonReset);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonSearch);
			this.Controls.Add(this.panelAdvancedSearch);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "FormOrderAdvancedSearch";
			this.Text = "NetHire - Avanceret søgning på lejeaftaler";
			this.Load += new System.EventHandler(this.FormOrderAdvancedSearch_Load);
			this.Resize += new System.EventHandler(this.FormOrderAdvancedSearch_Resize);
			this.panelAdvancedSearch.ResumeLayout(false);
			this.panelAdvancedSearch.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableOrders)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Form events
        /// <summary>
        /// The order matters here: style, size while the grid is still visible, hide the grid,
        /// reset the fields, then optionally search.
        /// </summary>
        private void FormOrderAdvancedSearch_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Only renters may use this search, and any other partner type closes the form at
				// once.
				if (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
				{
					// Called on the form itself so that the recursion reaches every nested
					// control.
					UpdateControlsOnForm(this);

					// The grid is still visible at this point, so the Resize handler does not
					// clamp this size.
					this.Size = new System.Drawing.Size(this.InitialWidth, this.InitialHeight);
					this.dataGrid1.Visible = false;
					InitializeFields();

					// This runs after InitializeFields because that method clears the order-number
					// box. A non-empty predefined number triggers an immediate search.
					if (this.PredefinedSearchOrderNumber.Length > 0)
					{
						this.textBoxOrderNumber.Text = this.PredefinedSearchOrderNumber;
						// Calling the click handler directly sends the automatic search through
						// the same path as a click, including showing the grid and growing the
						// form.
						this.buttonSearch_Click(this.buttonSearch, EventArgs.Empty);
					}
				}
				else
				{
					// Close
					this.Close();
				}
			}
			catch (System.Exception err)
			{
				// Any failure during load closes the form after the message.
				MessageBox.Show("Der opstod en fejl: (148001): '" + err.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				this.Close();
			}
		}

		/// <summary>
		/// Walks the control tree depth first. It colours panels, gives group boxes, radio buttons,
		/// check boxes and buttons the system flat style, and leaves all other controls unchanged.
		/// </summary>
		private void UpdateControlsOnForm(System.Windows.Forms.Control parent)
		{
			// Styling failures are swallowed so they never stop the form from loading.
			try
			{
				// Each recursive call sets the form's own colour again rather than the parent's.
				this.BackColor = this.CurrentLogonInfo.FormBackColor;
				foreach (System.Windows.Forms.Control control in parent.Controls)
				{
					if (control is System.Windows.Forms.Panel)
					{
						control.BackColor = this.CurrentLogonInfo.FormTabColor;
					}
					else if (control is System.Windows.Forms.GroupBox)
					{
						System.Windows.Forms.GroupBox groupBoxParent = (System.Windows.Forms.GroupBox)control;
						groupBoxParent.FlatStyle = FlatStyle.System;
					}
					else if (control is System.Windows.Forms.RadioButton)
					{
						System.Windows.Forms.RadioButton radioButtonParent = (System.Windows.Forms.RadioButton)control;
						radioButtonParent.FlatStyle = FlatStyle.System;
					}
					else if (control is System.Windows.Forms.CheckBox)
					{
						System.Windows.Forms.CheckBox checkBoxParent = (System.Windows.Forms.CheckBox)control;
						checkBoxParent.FlatStyle = FlatStyle.System;
					}
					else if (control is System.Windows.Forms.Button)
					{
						System.Windows.Forms.Button buttonParent = (System.Windows.Forms.Button)control;
						buttonParent.FlatStyle = FlatStyle.System;
					}

					// Recursion reaches controls nested in the panel and group box, which are not
					// direct children of the form.
					if (control.Controls.Count > 0)
					{
						UpdateControlsOnForm(control);
					}
				}
			}
			catch
			{
				// Ignore
			}
		}

		/// <summary>
		/// Called on load and by the reset button. The picker dates themselves are left as they
		/// were.
		/// </summary>
		private void InitializeFields()
		{
			try
			{
				this.textBoxOrderNumber.Text = "";
				this.textBoxCustomerNumber.Text = "";
				this.textBoxCustomerTitle.Text = "";
				this.textBoxItemNumber.Text = "";
				this.textBoxItemTitle.Text = "";
				this.textBoxRequisitionNumber.Text = "";
				// The pickers are disabled explicitly because CheckedChanged does not fire when
				// the box is already unchecked.
				this.checkBoxPeriod.Checked = false;
				this.dateTimePickerStartDate.Enabled = false;
				this.dateTimePickerEndDate.Enabled = false;
				// Restores the default status filter, which unchecks the other three buttons in
				// the group.
				this.radioButtonActiveOrders.Checked = true;
			}
			catch (System.Exception err)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (148003): '" + err.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// The grid is anchored on all four sides, so this handler also runs whenever the form is
		/// resized.
		/// </summary>
		private void dataGrid1_Resize(object sender, System.EventArgs e)
		{
			try
			{
				// Width beyond a 617-pixel baseline is spread over the requisition,
				// customer-number and customer-name columns; a narrower grid adds nothing, so
				// those columns never drop below their designer widths of 97, 85 and 130.
				int extraWidth = this.dataGrid1.Size.Width-(624-7);

				if (extraWidth < 0)
					extraWidth = 0;
			
				int colWidth1 = (int)((double)extraWidth * 0.33);
				int colWidth2 = (int)((double)extraWidth * 0.33);
				// The third column takes the remainder so the three shares always sum to
				// extraWidth. Example: grid width 917 gives extra 300, shares 99, 99 and 102,
				// column widths 196, 184 and 232.
				int colWidth3 = extraWidth - colWidth1 - colWidth2;

				// Style indices 1 to 3 are RequisitionNumber, CustomerNumber and CustomerName in
				// the table style's column order; reordering the styles changes which columns
				// stretch.
				this.dataGrid1.TableStyles[0].GridColumnStyles[1].Width = colWidth1 + 97;
				this.dataGrid1.TableStyles[0].GridColumnStyles[2].Width = colWidth2 + 85;
				this.dataGrid1.TableStyles[0].GridColumnStyles[3].Width = colWidth3 + 130;
			}
			catch (System.Exception err)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (148004): '" + err.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Assigning Size inside this handler raises Resize again, but the second pass finds the
		/// height already at InitialHeight and makes no further change.
		/// </summary>
		private void FormOrderAdvancedSearch_Resize(object sender, System.EventArgs e)
		{
			try
			{
                if (this.dataGrid1.Visible == false)
                {
					// While no results are shown the height is held at InitialHeight and only the
					// width can change.
					this.Size = new System.Drawing.Size(this.Width, this.InitialHeight);
                }
			}
			catch (System.Exception err)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (148008): '" + err.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
			}
		}
		#endregion

        #region Dataset events
		/// <summary>
		/// Reads the row under the grid's current position rather than the exact cell that was
		/// clicked.
		/// </summary>
		private void dataGrid1_DoubleClick(object sender, System.EventArgs e)
		{
            try
            {
				// get the current row
				System.Windows.Forms.BindingManagerBase bmb = this.dataGrid1.BindingContext[this.dataGrid1.DataSource, "TableOrders"];
				System.Data.DataRowView dv = (System.Data.DataRowView)bmb.Current;
				System.Data.DataRow dr = dv.Row;

				// A row is handed back only when the caller set SelectFlag. The caller reads
				// SelectedId, SelectedNumber and SelectedTitle after the form closes, and they
				// keep their defaults if it closes any other way.
				if (this.SelectFlag == true)
				{
					// Column 0 holds OrderId as text, and Convert.ToInt64 parses it back into a
					// number.
					this.SelectedId = System.Convert.ToInt64(dr[0]);
					this.SelectedNumber = System.Convert.ToString(dr[1]);
					// SelectedTitle receives the customer name from column 3.
					this.SelectedTitle = System.Convert.ToString(dr[3]);
					this.Close();
				}
			}
			catch (System.Exception err)
			{
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (148009): '" + err.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
			}
		}
        #endregion

		#region Button events
		/// <summary>
		/// Used for both the button click and the automatic search on load. All other search work
		/// is delegated to DataGetListOfOrders.
		/// </summary>
		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The grid must be made visible before the height grows, because the Resize
				// handler snaps the height back to InitialHeight while the grid is hidden.
				if (this.dataGrid1.Visible == false)
				{
					this.dataGrid1.Visible = true;
					this.Size = new System.Drawing.Size(this.InitialWidth, this.HeightWithResults);
				}

				// Zero is passed for both bounds when the period box is unchecked. Otherwise the
				// picked dates become FILETIME values widened to the start of the first day and
				// the end of the last.
				long startDate = 0;
				long endDate = 0;
				if (this.checkBoxPeriod.Checked == true)
				{
					// Value.Date drops the time of day, and ToFileTime converts that local
					// midnight into a UTC FILETIME before the day start and day end helpers adjust
					// it.
					startDate = dateTimePickerStartDate.Value.Date.ToFileTime();
					startDate = QuaraZo.NetHirePro.Helpers.ClientUtility.TimeStampStripToDayStart(startDate);
					endDate = dateTimePickerEndDate.Value.Date.ToFileTime();
					endDate = QuaraZo.NetHirePro.Helpers.ClientUtility.TimeStampStripToDayEnd(endDate);
				}

				bool flagClosed = false;
				bool flagSearchClosed = false;
				bool flagDeleted = false;
				bool flagSearchDeleted = false;
				// These four values are fixed for this form and sent with every search.
				long renterPartnerId = 0;
				bool flagIsPartnerOrder = true;
				bool deletedOnly = false;
				string requisitionNumber = "";

				// Each status sets a Search flag that turns filtering on and a value flag to
				// match. Active means not closed and not deleted, archived means closed and not
				// deleted, deleted ignores the closed state, and "all" filters on neither.
				if (this.radioButtonActiveOrders.Checked == true)
				{
					flagSearchClosed = true;
					flagClosed = false;
					flagSearchDeleted = true;
					flagDeleted = false;
				}

				else if (this.radioButtonArchivedOrders.Checked == true)
				{
					flagSearchClosed = true;
					flagClosed = true;
					flagSearchDeleted = true;
					flagDeleted = false;
				}

				else if (this.radioButtonDeletedOrders.Checked == true)
				{
					flagSearchDeleted = true;
					flagDeleted = true;
					// flagClosed keeps its initial false here, but it has no effect because closed
					// filtering is turned off.
					flagSearchClosed = false;
				}

				else
				{
					flagSearchClosed = false;
					flagSearchDeleted = false;
				}

				// The status enum is cast between two web-reference types by its numeric value, so
				// both must keep the same numbering. The requisition text box feeds
				// RequisitionNumber, while the empty local requisitionNumber feeds
				// RenterPartnerRequisitionNumber.
				this.DataGetListOfOrders(
                    (QuaraZo.NetHirePro.WebReferenceNetHire.EnumBusinessPartnerTypes)this.CurrentLogonInfo.BusinessPartnerType,
                    this.CurrentLogonInfo.BusinessPartnerId,
					0, 
					this.textBoxOrderNumber.Text.Trim(),
					this.textBoxCustomerNumber.Text.Trim(),
					this.textBoxCustomerTitle.Text.Trim(),
					this.textBoxItemNumber.Text.Trim(),
					this.textBoxItemTitle.Text.Trim(),
					this.textBoxRequisitionNumber.Text.Trim(),
					startDate,
					endDate,
					0,
					flagDeleted,
					flagSearchDeleted,
					flagClosed,
					flagSearchClosed,
					renterPartnerId,
					flagIsPartnerOrder,
					deletedOnly,
					requisitionNumber,
					0, "", 0, -1);
			}
			catch (System.Exception err)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (148005): '" + err.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
			} 
		}

		/// <summary>
		/// The designer gives this button DialogResult.Cancel, so a dialog caller sees Cancel
		/// whether Escape or the button closes the form.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Sizing while the grid is still visible avoids the Resize clamp. Hiding the grid
		/// afterwards means the next search grows the form again.
		/// </summary>
		private void buttonReset_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Size = new System.Drawing.Size(this.InitialWidth, this.InitialHeight);

				this.dataGrid1.Visible = false;
				this.InitializeFields();
				// The rows are emptied so a later search or double-click starts without old
				// results.
				this.dataTableOrders.Clear();
			}
			catch (System.Exception err)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (148010): '" + err.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
			}
		}
		#endregion

		#region Check Boxes
		/// <summary>
		/// Enables the two date pickers exactly when the period box is checked.
		/// </summary>
		private void checkBoxPeriod_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (checkBoxPeriod.Checked == true)
				{
					this.dateTimePickerStartDate.Enabled = true;
					this.dateTimePickerEndDate.Enabled = true;
				}
				else
				{
					this.dateTimePickerStartDate.Enabled = false;
					this.dateTimePickerEndDate.Enabled = false;
				}
			}
		catch (System.Exception err)
		{
			System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (148006): '" + err.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
		}
		}
		#endregion
		#region Database mgmt
		/// <summary>
		/// Public wrapper around the service call. It replaces the table's rows with the reply and
		/// shows a message for known SOAP fault codes. Every other failure is reported as error
		/// 148007.
		/// </summary>
		public void DataGetListOfOrders(
            QuaraZo.NetHirePro.WebReferenceNetHire.EnumBusinessPartnerTypes BusinessPartnerType,
            long BusinessPartnerId,
			long CustomerId,
			string OrderNumber,
			string CustomerNumber,
			string CustomerName,
			string ItemObjectNumber,
			string ItemObjectTitle,
			string RequisitionNumber,
			long PeriodStart,
			long PeriodEnd,
			long Created,
			bool DeletedFlag,
			bool SearchDeletedFlag,
			bool ClosedFlag,
			bool SearchClosedFlag,
			long RenterPartnerId,
			bool SearchPartnersFlag,
			bool SearchOnlyInPartnersFlag,
			string RenterPartnerRequisitionNumber,
			int OrderType,
			string ExternalNumber,
			long ExpiredTimeStamp,
			int StatusType)
		{
			try
			{
				// The wait cursor is restored in the SOAP handler and again after the outer try,
				// so every path ends with the default cursor.
				this.Cursor = Cursors.WaitCursor;

				try
				{
					// The service takes the requisition number before the item number and title,
					// unlike this method's parameter order.
					QuaraZo.NetHirePro.WebReferenceNetHire.OrderElement[] orderList = CurrentLogonInfo.WsNh.GetListOfOrders(
						CustomerId,
						OrderNumber,
						CustomerNumber,
						CustomerName,
						RequisitionNumber,
						ItemObjectNumber,
						ItemObjectTitle,
						0,
						0,
						PeriodStart,
						PeriodEnd,
						Created,
						DeletedFlag,
						SearchDeletedFlag,
						ClosedFlag,
						SearchClosedFlag,
						1,
						true,
						RenterPartnerId,
						SearchPartnersFlag,
						SearchOnlyInPartnersFlag,
						RenterPartnerRequisitionNumber,
						OrderType,
						-1,
						ExternalNumber,
						StatusType,
						ExpiredTimeStamp,
						"",
	                    (int)BusinessPartnerType, BusinessPartnerId, "", "", false, 0,
	                    CurrentLogonInfo.UniqueHandle);

	                // Rows are cleared only after the call returns; a NoResult fault clears them
	                // below, other SOAP faults leave the previous results in the grid.
	                dataTableOrders.Clear();

					// Reused for each reply element, with a fresh row created on every pass.
					DataRow workRow;

					// Headers
					/*
					"OrderId;Nr.;Kundenr.;Kundenavn;Transportadresse;Rekviationsnr.;Periodestart;Periodeslut
					0;1;2;3;4;5;6,7
					*/

					for (int i=0; i<orderList.Length; i++)
					{
						// NewRow gives the row the table's schema but does not attach it until
						// Rows.Add.
						workRow = dataTableOrders.NewRow();

						// Indices follow the column order OrderId, OrderNumber, CustomerNumber,
						// CustomerName, TransportAddress, RequisitionNumber, PeriodStart,
						// PeriodEnd. The double-click handler reads 0, 1 and 3.
						workRow[0] = orderList[i].Id;
						// Assigning numeric ids and numbers to the string columns stores their
						// text form.
						workRow[1] = orderList[i].No;
						workRow[2] = orderList[i].CusNo;
						workRow[3] = orderList[i].CusTit;
						workRow[4] = orderList[i].TrnsDAd;
						workRow[5] = orderList[i].Req;
						// FILETIME values are converted to local time and stored as short date
						// strings in the current culture, so these columns hold text, not dates.
						workRow[6] = DateTime.FromFileTime(orderList[i].Start).ToShortDateString();
						workRow[7] = DateTime.FromFileTime(orderList[i].End).ToShortDateString();

						// An empty reply array adds no rows and leaves the cleared table empty. A
						// null reply fails on Length after the clear, and the outer handler
						// reports it.
						dataTableOrders.Rows.Add(workRow);
					}

					// Rows are marked unchanged so the table holds no pending additions.
					dataTableOrders.AcceptChanges();
				}
				catch (System.Web.Services.Protocols.SoapException err)
				{
					// The cursor is reset before any message box so the dialog does not show the
					// wait cursor.
					this.Cursor = Cursors.Default;
					// The server's reason code is read from the Message element of the SOAP
					// detail. Unlisted codes show nothing. A missing element makes the indexer
					// return null, and the resulting exception reaches the outer handler as error
					// 148007.
					switch (err.Detail["Message"].InnerText)
					{
						case "SystemClosed":
							System.Windows.Forms.MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
							break;
						case "NotLoggedOn":
							System.Windows.Forms.MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
							break;
						// This message has no detail from the server beyond the code itself.
						case "Error":
							System.Windows.Forms.MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
							break;
						case "NoResult":
							dataTableOrders.Clear();
							System.Windows.Forms.MessageBox.Show("Der blev ikke fundet nogle lejeaftaler!", "Der blev ikke fundet nogen svar!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							break;
						default:
							break;
					}
				}
			}
			catch (System.Exception err)
			{
				// Also catches faults raised while filling rows and the missing SOAP detail case,
				// and the wait cursor is reset just below.
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (148007): '" + err.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
			}
			// This runs on every path, including after the outer catch.
			this.Cursor = Cursors.Default;		
		}
		#endregion
        #region Properties
        /// <summary>
        /// Read only in Load. A null value makes its Length call throw, which Load's handler
        /// reports before closing the form.
        /// </summary>
        public string PredefinedSearchOrderNumber
        {
            get { return _PredefinedSearchOrderNumber; }
            set { _PredefinedSearchOrderNumber = value; }
        }

        /// <summary>
        /// Must be assigned before the form loads, because Load checks its partner type and the
        /// search sends its id and handle.
        /// </summary>
        public QuaraZo.NetHirePro.Helpers.LogonInfo CurrentLogonInfo
        {
            get { return _currentLogonInfo; }
            set { _currentLogonInfo = value; }
        }

		/// <summary>
		/// Set this before showing the form to let a double-click pick a row and close the form.
		/// </summary>
		public bool SelectFlag
		{
			get { return _SelectFlag; }
			set { _SelectFlag = value; }
		}

		/// <summary>
		/// Parsed from the picked row's OrderId and left at 0 when nothing was picked.
		/// </summary>
		public long SelectedId
		{
			get { return _SelectedId; }
			set { _SelectedId = value; }
		}

		/// <summary>
		/// The picked row's order number, kept as the text held in the table.
		/// </summary>
		public string SelectedNumber
		{
			get { return _SelectedNumber; }
			set { _SelectedNumber = value; }
		}

		/// <summary>
		/// The picked row's customer name, taken from CustomerName rather than from any order
		/// title.
		/// </summary>
		public string SelectedTitle
		{
			get { return _SelectedTitle; }
			set { _SelectedTitle = value; }
		}
	#endregion
    }
}
