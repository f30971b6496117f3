/*
 * Edits one owner contract object in a fixed four-tab dialog and hands it back to the caller in
 * place. Load first builds the attachment and history user controls and applies the logon colours
 * to the whole control tree. It then fetches the payment methods into a combo and a parallel
 * array, and either copies the object into the controls or sets defaults for a new contract. Each
 * numeric box checks its text as it changes and puts back the last text that parsed; the text,
 * date, check box and combo handlers raise ModifiedFlag, but switching the share mode alone does
 * not. Ok validates the fields and writes them onto myContractItemHolder before setting
 * SelectedOk, and Cancel can route back into Ok.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

using System.Xml.Xsl;
using System.Xml.XPath;



using QuaraZo.NetHirePro;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Helpers;


namespace QuaraZo.NetHirePro.Forms.Admin.Contracts.ContractItemHolder {
	/// <summary>
	/// Dialog for one owner contract. The caller must set myContractItemHolder and CurrentLogonInfo
	/// before it loads. SelectedOk tells the caller whether the object was filled from the form.
	/// </summary>
	public class FormContractItemHolderDetail : System.Windows.Forms.Form {
		#region Properties
		/// <summary>
		/// Read only in Load. The edit branch shows it in labelItemObjectTitle, and a new
		/// contract's default title ends with it, so it must be set before the form loads.
		/// </summary>
		private string _ItemObjectTitle = "";
		public string ItemObjectTitle {
			get {
				return _ItemObjectTitle;
			}
			set {
				_ItemObjectTitle = value;
			}
		}

		/// <summary>
		/// The backing field only serves the getter. The setter writes straight into designer
		/// labels, which exist once the constructor has run InitializeComponent, so it can be set
		/// at any time after construction.
		/// </summary>
		private string _CurrencyShortTitle = "";
		public string CurrencyShortTitle {
			get {
				return _CurrencyShortTitle;
			}
			set {
				_CurrencyShortTitle = value;
				// One short currency title labels every amount field. It is also the caption of
				// the option that gives the owner's share as an amount.
				labelPurchasePriceCurrency.Text = value;
				labelSoldPriceCurrency.Text = value;
				labelPriceNewCurrency.Text = value;
				labelSharePart1Currency.Text = value;
				labelMaxServicePriceCurrency.Text = value;
				radioButtonSharePart11.Text = value;
			}
		}

		/// <summary>
		/// Starts as a fresh instance, so reading it before assignment gives an object rather than
		/// null. Load reads its GeneralResources, FormBackColor, FormTabColor, WsNh and
		/// UniqueHandle, so the caller's instance must carry these before the form is shown.
		/// </summary>
		private LogonInfo _currentLogonInfo = new LogonInfo();
		public LogonInfo CurrentLogonInfo {
			get { return _currentLogonInfo; }
			set { _currentLogonInfo = value; }
		}
		/// <summary>
		/// Has no default. Load reads ElementId from it after the payment-method fetch, so a null
		/// here ends in the load catch (111001) and the form closes. Ok changes this same object in
		/// place, and the caller reads the results from it.
		/// </summary>
		public QuaraZo.NetHirePro.WebReferenceItem.ContractItemHolder myContractItemHolder;

		private bool _ReadOnly = true;
		public bool ReadOnly {
			get {
				return _ReadOnly;
			}
			// The field starts true without running this setter, so the panels stay enabled until
			// ReadOnly is assigned. Assigning false never re-enables them. While true, Ok closes
			// without writing anything.
			set {
				_ReadOnly = value;
				if(_ReadOnly) {
					panelGenerel.Enabled = false;
					panelDetails.Enabled = false;
					panelAttachment.Enabled = false;
					panelHistory.Enabled = false;
				}
			}
		}
		/// <summary>
		/// Only the success path of Ok sets it true. Cancel, read-only Ok and every close from Load
		/// leave or set it false, as does closing the window by any other means.
		/// </summary>
		private bool _SelectedOk = false;
		public bool SelectedOk {
			get {
				return _SelectedOk;
			}
			set {
				_SelectedOk = value;
			}
		}
		#endregion


		#region Variables
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Positions match comboBoxServicePaymentMethod.Items one to one, so a combo index can be
		/// used directly in this array.
		/// </summary>
		private QuaraZo.NetHirePro.WebReferenceNetHire.PaymentMethodElement[] PaymentMethodList;
		/// <summary>
		/// Each of these eight fields holds the last text of one numeric box that passed its parse
		/// check. They start empty, so a bad first character clears the box. After Load they hold
		/// the loaded values, because filling the boxes runs the same handlers.
		/// </summary>
		private string _LastPurchasePriceText = "";
		private string _LastSoldPriceText = "";
		private string _LastPriceNewText = "";
		private string _LastDepreciationMonthText = "";
		private string _LastSharePart1ValueText = "";
		private string _LastSharePart1PercentText = "";
		private string _LastShareServiceText = "";
		private string _LastMaxServicePriceText = "";
		/// <summary>
		/// Asks before a Cancel discards edits. It is set by the change handlers and cleared at the
		/// end of Load.
		/// </summary>
		private bool ModifiedFlag = false;

		#region Private controls
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Panel panelHistory;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panelGenerel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel panelDetails;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Panel panelAttachment;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox textBoxTitle;
		private System.Windows.Forms.Label labelItemHolder;
		private System.Windows.Forms.Label labelRenter;
		private System.Windows.Forms.Label labelItemObjectTitle;
		private System.Windows.Forms.DateTimePicker dateTimePickerStart;
		private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
		private System.Windows.Forms.DateTimePicker dateTimePickerPurchase;
		private System.Windows.Forms.DateTimePicker dateTimePickerSold;
		private System.Windows.Forms.TextBox textBoxPurchasePrice;
		private System.Windows.Forms.TextBox textBoxSoldPrice;
		private System.Windows.Forms.TextBox textBoxShareService;
		private System.Windows.Forms.TextBox textBoxMaxServicePrice;
		private System.Windows.Forms.Label labelMaxServicePriceCurrency;
		private System.Windows.Forms.Label labelSoldPriceCurrency;
		private System.Windows.Forms.Label labelPurchasePriceCurrency;
		private System.Windows.Forms.ComboBox comboBoxServicePaymentMethod;
		private System.Windows.Forms.Label labelPriceNew;
		private System.Windows.Forms.TextBox textBoxPriceNew;
		private System.Windows.Forms.Label labelPriceNewCurrency;
		private System.Windows.Forms.CheckBox checkBoxEndDateUnknown;
		private System.Windows.Forms.CheckBox checkBoxSoldDateUnknown;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton radioButtonSharePart12;
		private System.Windows.Forms.RadioButton radioButtonSharePart11;
		private System.Windows.Forms.TextBox textBoxSharePart1Value;
		private System.Windows.Forms.TextBox textBoxSharePart1Percent;
		private System.Windows.Forms.Label labelSharePart1Currency;
		private System.Windows.Forms.Label labelSharePart1Percent;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox textBoxDepreciationMonth;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		#endregion
		#region User controls

		private QuaraZo.NetHirePro.UserControls.Attachment.UserControlAttachment userControlAttachment1;
		private QuaraZo.NetHirePro.UserControls.History.UserControlHistory userControlHistory1;

		#endregion
		#endregion



		#region Constructor & Dispose
		/// <summary>
		/// InitializeComponent must run before the caller uses any property setter that touches
		/// controls, such as CurrencyShortTitle or ReadOnly.
		/// </summary>
		public FormContractItemHolderDetail() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The designer gives the button the Cancel result, which would close the dialog even
			// when the save chosen in its handler is refused; the handler calls Close itself.
			buttonCancel.DialogResult = DialogResult.None;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion


		#region Windows Form Designer generated code
		/// <summary>
		/// Lays out four tab pages, each hosting one panel, and wires every change handler. Because
		/// the wiring is done here, the value assignments made later in Load also run those
		/// handlers. The attachment and history panels stay empty until BuildForm adds their user
		/// controls.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormContractItemHolderDetail));
			this.panelGenerel = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBoxEndDateUnknown = new System.Windows.Forms.CheckBox();
			this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
			this.label6 = new System.Windows.Forms.Label();
			this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelItemHolder = new System.Windows.Forms.Label();
			this.labelRenter = new System.Windows.Forms.Label();
			this.labelItemObjectTitle = new System.Windows.Forms.Label();
			this.textBoxTitle = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.panelHistory = new System.Windows.Forms.Panel();
			this.panelDetails = new System.Windows.Forms.Panel();
			this.label17 = new System.Windows.Forms.Label();
			this.textBoxDepreciationMonth = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.textBoxShareService = new System.Windows.Forms.TextBox();
			this.textBoxMaxServicePrice = new System.Windows.Forms.TextBox();
			this.comboBoxServicePaymentMethod = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.labelMaxServicePriceCurrency = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.labelSharePart1Percent = new System.Windows.Forms.Label();
			this.textBoxSharePart1Percent = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.radioButtonSharePart12 = new System.Windows.Forms.RadioButton();
			this.radioButtonSharePart11 = new System.Windows.Forms.RadioButton();
			this.label15 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.textBoxSharePart1Value = new System.Windows.Forms.TextBox();
			this.labelSharePart1Currency = new System.Windows.Forms.Label();
			this.checkBoxSoldDateUnknown = new System.Windows.Forms.CheckBox();
			this.dateTimePickerSold = new System.Windows.Forms.DateTimePicker();
			this.labelPriceNewCurrency = new System.Windows.Forms.Label();
			this.textBoxPriceNew = new System.Windows.Forms.TextBox();
			this.labelPriceNew = new System.Windows.Forms.Label();
			this.labelPurchasePriceCurrency = new System.Windows.Forms.Label();
			this.labelSoldPriceCurrency = new System.Windows.Forms.Label();
			this.textBoxSoldPrice = new System.Windows.Forms.TextBox();
			this.textBoxPurchasePrice = new System.Windows.Forms.TextBox();
			this.dateTimePickerPurchase = new System.Windows.Forms.DateTimePicker();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.panelAttachment = new System.Windows.Forms.Panel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.panelGenerel.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panelDetails.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelGenerel
			// 
			this.panelGenerel.Controls.Add(this.groupBox2);
			this.panelGenerel.Controls.Add(this.groupBox1);
			this.panelGenerel.Controls.Add(this.labelItemObjectTitle);
			this.panelGenerel.Controls.Add(this.textBoxTitle);
			this.panelGenerel.Controls.Add(this.label4);
			this.panelGenerel.Controls.Add(this.label1);
			this.panelGenerel.Location = new System.Drawing.Point(-4, 0);
			this.panelGenerel.Name = "panelGenerel";
			this.panelGenerel.Size = new System.Drawing.Size(440, 384);
			this.panelGenerel.TabIndex = 1;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBoxEndDateUnknown);
			this.groupBox2.Controls.Add(this.dateTimePickerEnd);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.dateTimePickerStart);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Location = new System.Drawing.Point(16, 168);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(408, 80);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			// 
			// checkBoxEndDateUnknown
			// 
			this.checkBoxEndDateUnknown.Location = new System.Drawing.Point(336, 48);
			this.checkBoxEndDateUnknown.Name = "checkBoxEndDateUnknown";
			this.checkBoxEndDateUnknown.Size = new System.Drawing.Size(64, 24);
			this.checkBoxEndDateUnknown.TabIndex = 2;
			this.checkBoxEndDateUnknown.Text = "Ukendt";
			this.checkBoxEndDateUnknown.CheckedChanged += new System.EventHandler(this.checkBoxEndDateUnknown_CheckedChanged);
			// 
			// dateTimePickerEnd
			// 
			this.dateTimePickerEnd.Location = new System.Drawing.Point(144, 48);
			this.dateTimePickerEnd.Name = "dateTimePickerEnd";
			this.dateTimePickerEnd.Size = new System.Drawing.Size(184, 20);
			this.dateTimePickerEnd.TabIndex = 1;
			this.dateTimePickerEnd.ValueChanged += new System.EventHandler(this.dateTimePickerEnd_ValueChanged);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 52);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(128, 23);
			this.label6.TabIndex = 5;
			this.label6.Text = "Kontraktens slutdato:";
			// 
			// dateTimePickerStart
			// 
			this.dateTimePickerStart.Location = new System.Drawing.Point(144, 16);
			this.dateTimePickerStart.Name = "dateTimePickerStart";
			this.dateTimePickerStart.Size = new System.Drawing.Size(184, 20);
			this.dateTimePickerStart.TabIndex = 0;
			this.dateTimePickerStart.ValueChanged += new System.EventHandler(this.dateTimePickerStart_ValueChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 20);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(128, 23);
			this.label5.TabIndex = 4;
			this.label5.Text = "Kontraktens startdato:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.labelItemHolder);
			this.groupBox1.Controls.Add(this.labelRenter);
			this.groupBox1.Location = new System.Drawing.Point(16, 80);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(408, 80);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(128, 23);
			this.label2.TabIndex = 1;
			this.label2.Text = "Part 1 (Vareejer):";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(128, 23);
			this.label3.TabIndex = 2;
			this.label3.Text = "Part 2 (Udlejningsbutik):";
			// 
			// labelItemHolder
			// 
			this.labelItemHolder.Location = new System.Drawing.Point(144, 16);
			this.labelItemHolder.Name = "labelItemHolder";
			this.labelItemHolder.Size = new System.Drawing.Size(256, 23);
			this.labelItemHolder.TabIndex = 7;
			this.labelItemHolder.Text = "(vareejer)";
			// 
			// labelRenter
			// 
			this.labelRenter.Location = new System.Drawing.Point(144, 48);
			this.labelRenter.Name = "labelRenter";
			this.labelRenter.Size = new System.Drawing.Size(256, 23);
			this.labelRenter.TabIndex = 8;
			this.labelRenter.Text = "(udlejer)";
			// 
			// labelItemObjectTitle
			// 
			this.labelItemObjectTitle.Location = new System.Drawing.Point(144, 48);
			this.labelItemObjectTitle.Name = "labelItemObjectTitle";
			this.labelItemObjectTitle.Size = new System.Drawing.Size(280, 23);
			this.labelItemObjectTitle.TabIndex = 9;
			this.labelItemObjectTitle.Text = "(varenummer og varenavn)";
			// 
			// textBoxTitle
			// 
			this.textBoxTitle.Location = new System.Drawing.Point(144, 16);
			this.textBoxTitle.MaxLength = 50;
			this.textBoxTitle.Name = "textBoxTitle";
			this.textBoxTitle.Size = new System.Drawing.Size(280, 20);
			this.textBoxTitle.TabIndex = 0;
			this.textBoxTitle.TextChanged += new System.EventHandler(this.textBoxTitle_TextChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(128, 23);
			this.label4.TabIndex = 3;
			this.label4.Text = "Vare:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(128, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Kontraktens titel:";
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonOk.Location = new System.Drawing.Point(248, 456);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(96, 23);
			this.buttonOk.TabIndex = 2;
			this.buttonOk.Text = "Ok";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCancel.Location = new System.Drawing.Point(352, 456);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(96, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Annuller";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// panelHistory
			// 
			this.panelHistory.Location = new System.Drawing.Point(-4, 0);
			this.panelHistory.Name = "panelHistory";
			this.panelHistory.Size = new System.Drawing.Size(440, 384);
			this.panelHistory.TabIndex = 4;
			// 
			// panelDetails
			// 
			this.panelDetails.Controls.Add(this.label17);
			this.panelDetails.Controls.Add(this.textBoxDepreciationMonth);
			this.panelDetails.Controls.Add(this.label16);
			this.panelDetails.Controls.Add(this.groupBox4);
			this.panelDetails.Controls.Add(this.groupBox3);
			this.panelDetails.Controls.Add(this.checkBoxSoldDateUnknown);
			this.panelDetails.Controls.Add(this.dateTimePickerSold);
			this.panelDetails.Controls.Add(this.labelPriceNewCurrency);
			this.panelDetails.Controls.Add(this.textBoxPriceNew);
			this.panelDetails.Controls.Add(this.labelPriceNew);
			this.panelDetails.Controls.Add(this.labelPurchasePriceCurrency);
			this.panelDetails.Controls.Add(this.labelSoldPriceCurrency);
			this.panelDetails.Controls.Add(this.textBoxSoldPrice);
			this.panelDetails.Controls.Add(this.textBoxPurchasePrice);
			this.panelDetails.Controls.Add(this.dateTimePickerPurchase);
			this.panelDetails.Controls.Add(this.label10);
			this.panelDetails.Controls.Add(this.label9);
			this.panelDetails.Controls.Add(this.label8);
			this.panelDetails.Controls.Add(this.label7);
			this.panelDetails.Location = new System.Drawing.Point(-4, 0);
			this.panelDetails.Name = "panelDetails";
			this.panelDetails.Size = new System.Drawing.Size(440, 416);
			this.panelDetails.TabIndex = 5;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(264, 140);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(100, 16);
			this.label17.TabIndex = 26;
			this.label17.Text = "måneder";
			// 
			// textBoxDepreciationMonth
			// 
			this.textBoxDepreciationMonth.Location = new System.Drawing.Point(152, 136);
			this.textBoxDepreciationMonth.Name = "textBoxDepreciationMonth";
			this.textBoxDepreciationMonth.Size = new System.Drawing.Size(100, 20);
			this.textBoxDepreciationMonth.TabIndex = 25;
			this.textBoxDepreciationMonth.TextChanged += new System.EventHandler(this.textBoxDepreciationMonth_TextChanged);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(16, 140);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(120, 20);
			this.label16.TabIndex = 24;
			this.label16.Text = "Afskrivningstid:";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.textBoxShareService);
			this.groupBox4.Controls.Add(this.textBoxMaxServicePrice);
			this.groupBox4.Controls.Add(this.comboBoxServicePaymentMethod);
			this.groupBox4.Controls.Add(this.label14);
			this.groupBox4.Controls.Add(this.label12);
			this.groupBox4.Controls.Add(this.labelMaxServicePriceCurrency);
			this.groupBox4.Controls.Add(this.label13);
			this.groupBox4.Controls.Add(this.label19);
			this.groupBox4.Location = new System.Drawing.Point(16, 288);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(408, 112);
			this.groupBox4.TabIndex = 6;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Andel til service";
			// 
			// textBoxShareService
			// 
			this.textBoxShareService.Location = new System.Drawing.Point(144, 24);
			this.textBoxShareService.Name = "textBoxShareService";
			this.textBoxShareService.Size = new System.Drawing.Size(100, 20);
			this.textBoxShareService.TabIndex = 0;
			this.textBoxShareService.TextChanged += new System.EventHandler(this.textBoxShareService_TextChanged);
			// 
			// textBoxMaxServicePrice
			// 
			this.textBoxMaxServicePrice.Location = new System.Drawing.Point(144, 48);
			this.textBoxMaxServicePrice.Name = "textBoxMaxServicePrice";
			this.textBoxMaxServicePrice.Size = new System.Drawing.Size(100, 20);
			this.textBoxMaxServicePrice.TabIndex = 1;
			this.textBoxMaxServicePrice.TextChanged += new System.EventHandler(this.textBoxMaxServicePrice_TextChanged);
			// 
			// comboBoxServicePaymentMethod
			// 
			this.comboBoxServicePaymentMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxServicePaymentMethod.Location = new System.Drawing.Point(144, 72);
			this.comboBoxServicePaymentMethod.Name = "comboBoxServicePaymentMethod";
			this.comboBoxServicePaymentMethod.Size = new System.Drawing.Size(200, 21);
			this.comboBoxServicePaymentMethod.TabIndex = 2;
			this.comboBoxServicePaymentMethod.SelectedIndexChanged += new System.EventHandler(this.comboBoxServicePaymentMethod_SelectedIndexChanged);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(16, 76);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(136, 23);
			this.label14.TabIndex = 7;
			this.label14.Text = "Betalingsform for service:";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(16, 28);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(136, 23);
			this.label12.TabIndex = 5;
			this.label12.Text = "Andel til service:";
			// 
			// labelMaxServicePriceCurrency
			// 
			this.labelMaxServicePriceCurrency.Location = new System.Drawing.Point(264, 52);
			this.labelMaxServicePriceCurrency.Name = "labelMaxServicePriceCurrency";
			this.labelMaxServicePriceCurrency.Size = new System.Drawing.Size(88, 23);
			this.labelMaxServicePriceCurrency.TabIndex = 18;
			this.labelMaxServicePriceCurrency.Text = "(currency)";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(16, 52);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(136, 23);
			this.label13.TabIndex = 6;
			this.label13.Text = "Maksimalt servicebeløb:";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(264, 28);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(24, 23);
			this.label19.TabIndex = 17;
			this.label19.Text = "%";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.labelSharePart1Percent);
			this.groupBox3.Controls.Add(this.textBoxSharePart1Percent);
			this.groupBox3.Controls.Add(this.panel1);
			this.groupBox3.Controls.Add(this.label15);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.textBoxSharePart1Value);
			this.groupBox3.Controls.Add(this.labelSharePart1Currency);
			this.groupBox3.Location = new System.Drawing.Point(16, 168);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(408, 112);
			this.groupBox3.TabIndex = 5;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Andel til vareejer";
			// 
			// labelSharePart1Percent
			// 
			this.labelSharePart1Percent.Location = new System.Drawing.Point(256, 84);
			this.labelSharePart1Percent.Name = "labelSharePart1Percent";
			this.labelSharePart1Percent.Size = new System.Drawing.Size(48, 16);
			this.labelSharePart1Percent.TabIndex = 18;
			this.labelSharePart1Percent.Text = "%";
			// 
			// textBoxSharePart1Percent
			// 
			this.textBoxSharePart1Percent.Location = new System.Drawing.Point(144, 80);
			this.textBoxSharePart1Percent.Name = "textBoxSharePart1Percent";
			this.textBoxSharePart1Percent.Size = new System.Drawing.Size(100, 20);
			this.textBoxSharePart1Percent.TabIndex = 1;
			this.textBoxSharePart1Percent.TextChanged += new System.EventHandler(this.textBoxSharePart1Percent_TextChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.radioButtonSharePart12);
			this.panel1.Controls.Add(this.radioButtonSharePart11);
			this.panel1.Location = new System.Drawing.Point(144, 24);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(224, 24);
			this.panel1.TabIndex = 1;
			// 
			// radioButtonSharePart12
			// 
			this.radioButtonSharePart12.Location = new System.Drawing.Point(88, 0);
			this.radioButtonSharePart12.Name = "radioButtonSharePart12";
			this.radioButtonSharePart12.Size = new System.Drawing.Size(80, 24);
			this.radioButtonSharePart12.TabIndex = 1;
			this.radioButtonSharePart12.Text = "Procent";
			this.radioButtonSharePart12.CheckedChanged += new System.EventHandler(this.radioButtonSharePart12_CheckedChanged);
			// 
			// radioButtonSharePart11
			// 
			this.radioButtonSharePart11.Location = new System.Drawing.Point(0, 0);
			this.radioButtonSharePart11.Name = "radioButtonSharePart11";
			this.radioButtonSharePart11.Size = new System.Drawing.Size(80, 24);
			this.radioButtonSharePart11.TabIndex = 0;
			this.radioButtonSharePart11.Text = "(currency)";
			this.radioButtonSharePart11.CheckedChanged += new System.EventHandler(this.radioButtonSharePart11_CheckedChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(16, 28);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(112, 20);
			this.label15.TabIndex = 0;
			this.label15.Text = "Andel angives som:";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(16, 60);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(112, 23);
			this.label11.TabIndex = 4;
			this.label11.Text = "Andel til vareejer:";
			// 
			// textBoxSharePart1Value
			// 
			this.textBoxSharePart1Value.Location = new System.Drawing.Point(144, 56);
			this.textBoxSharePart1Value.Name = "textBoxSharePart1Value";
			this.textBoxSharePart1Value.Size = new System.Drawing.Size(100, 20);
			this.textBoxSharePart1Value.TabIndex = 0;
			this.textBoxSharePart1Value.TextChanged += new System.EventHandler(this.textBoxSharePart1Value_TextChanged);
			// 
			// labelSharePart1Currency
			// 
			this.labelSharePart1Currency.Location = new System.Drawing.Point(256, 60);
			this.labelSharePart1Currency.Name = "labelSharePart1Currency";
			this.labelSharePart1Currency.Size = new System.Drawing.Size(88, 16);
			this.labelSharePart1Currency.TabIndex = 16;
			this.labelSharePart1Currency.Text = "(currency)";
			// 
			// checkBoxSoldDateUnknown
			// 
			this.checkBoxSoldDateUnknown.Location = new System.Drawing.Point(360, 64);
			this.checkBoxSoldDateUnknown.Name = "checkBoxSoldDateUnknown";
			this.checkBoxSoldDateUnknown.Size = new System.Drawing.Size(64, 24);
			this.checkBoxSoldDateUnknown.TabIndex = 3;
			this.checkBoxSoldDateUnknown.Text = "Ukendt";
			this.checkBoxSoldDateUnknown.CheckedChanged += new System.EventHandler(this.checkBoxSoldDateUnknown_CheckedChanged);
			// 
			// dateTimePickerSold
			// 
			this.dateTimePickerSold.Location = new System.Drawing.Point(152, 64);
			this.dateTimePickerSold.Name = "dateTimePickerSold";
			this.dateTimePickerSold.Size = new System.Drawing.Size(200, 20);
			this.dateTimePickerSold.TabIndex = 2;
			this.dateTimePickerSold.ValueChanged += new System.EventHandler(this.dateTimePickerSold_ValueChanged);
			// 
			// labelPriceNewCurrency
			// 
			this.labelPriceNewCurrency.Location = new System.Drawing.Point(264, 116);
			this.labelPriceNewCurrency.Name = "labelPriceNewCurrency";
			this.labelPriceNewCurrency.Size = new System.Drawing.Size(100, 23);
			this.labelPriceNewCurrency.TabIndex = 23;
			this.labelPriceNewCurrency.Text = "(currency)";
			// 
			// textBoxPriceNew
			// 
			this.textBoxPriceNew.Location = new System.Drawing.Point(152, 112);
			this.textBoxPriceNew.Name = "textBoxPriceNew";
			this.textBoxPriceNew.Size = new System.Drawing.Size(100, 20);
			this.textBoxPriceNew.TabIndex = 4;
			this.textBoxPriceNew.TextChanged += new System.EventHandler(this.textBoxPriceNew_TextChanged);
			// 
			// labelPriceNew
			// 
			this.labelPriceNew.Location = new System.Drawing.Point(16, 116);
			this.labelPriceNew.Name = "labelPriceNew";
			this.labelPriceNew.Size = new System.Drawing.Size(100, 23);
			this.labelPriceNew.TabIndex = 21;
			this.labelPriceNew.Text = "Nypris:";
			// 
			// labelPurchasePriceCurrency
			// 
			this.labelPurchasePriceCurrency.Location = new System.Drawing.Point(264, 44);
			this.labelPurchasePriceCurrency.Name = "labelPurchasePriceCurrency";
			this.labelPurchasePriceCurrency.Size = new System.Drawing.Size(100, 23);
			this.labelPurchasePriceCurrency.TabIndex = 20;
			this.labelPurchasePriceCurrency.Text = "(currency)";
			// 
			// labelSoldPriceCurrency
			// 
			this.labelSoldPriceCurrency.Location = new System.Drawing.Point(264, 92);
			this.labelSoldPriceCurrency.Name = "labelSoldPriceCurrency";
			this.labelSoldPriceCurrency.Size = new System.Drawing.Size(100, 23);
			this.labelSoldPriceCurrency.TabIndex = 19;
			this.labelSoldPriceCurrency.Text = "(currency)";
			// 
			// textBoxSoldPrice
			// 
			this.textBoxSoldPrice.Location = new System.Drawing.Point(152, 88);
			this.textBoxSoldPrice.Name = "textBoxSoldPrice";
			this.textBoxSoldPrice.Size = new System.Drawing.Size(100, 20);
			this.textBoxSoldPrice.TabIndex = 3;
			this.textBoxSoldPrice.TextChanged += new System.EventHandler(this.textBoxSoldPrice_TextChanged);
			// 
			// textBoxPurchasePrice
			// 
			this.textBoxPurchasePrice.Location = new System.Drawing.Point(152, 40);
			this.textBoxPurchasePrice.Name = "textBoxPurchasePrice";
			this.textBoxPurchasePrice.Size = new System.Drawing.Size(100, 20);
			this.textBoxPurchasePrice.TabIndex = 1;
			this.textBoxPurchasePrice.TextChanged += new System.EventHandler(this.textBoxPurchasePrice_TextChanged);
			// 
			// dateTimePickerPurchase
			// 
			this.dateTimePickerPurchase.Location = new System.Drawing.Point(152, 16);
			this.dateTimePickerPurchase.Name = "dateTimePickerPurchase";
			this.dateTimePickerPurchase.Size = new System.Drawing.Size(200, 20);
			this.dateTimePickerPurchase.TabIndex = 0;
			this.dateTimePickerPurchase.ValueChanged += new System.EventHandler(this.dateTimePickerPurchase_ValueChanged);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(16, 92);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(136, 23);
			this.label10.TabIndex = 3;
			this.label10.Text = "Salgspris for vare:";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(16, 68);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(136, 23);
			this.label9.TabIndex = 2;
			this.label9.Text = "Salgsdato for vare:";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(16, 44);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(136, 23);
			this.label8.TabIndex = 1;
			this.label8.Text = "Indkøbspris for vare:";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(16, 20);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(136, 23);
			this.label7.TabIndex = 0;
			this.label7.Text = "Indkøbsdato for vare:";
			// 
			// panelAttachment
			// 
			this.panelAttachment.Location = new System.Drawing.Point(2, 6);
			this.panelAttachment.Name = "panelAttachment";
			this.panelAttachment.Size = new System.Drawing.Size(440, 384);
			this.panelAttachment.TabIndex = 6;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Location = new System.Drawing.Point(8, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(440, 440);
			this.tabControl1.TabIndex = 7;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.panelGenerel);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(432, 414);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Generelt";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.panelDetails);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(432, 414);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Detaljer";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.panelAttachment);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(432, 414);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Bilag";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.panelHistory);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(432, 414);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Historik";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// FormContractItemHolderDetail
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
			this.ClientSize = new System.Drawing.Size(458, 488);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormContractItemHolderDetail";
			this.Text = "NetHire - Vareejer-kontrakt";
			this.Load += new System.EventHandler(this.FormContractItemHolder_Load);
			this.panelGenerel.ResumeLayout(false);
			this.panelGenerel.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.panelDetails.ResumeLayout(false);
			this.panelDetails.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion


		#region Form events
		/// <summary>
		/// Runs once when the form first shows. The steps run in a fixed order: build the user
		/// controls, style the controls, fetch the payment methods, then fill the fields. A failure
		/// at any step closes the form with SelectedOk still false.
		/// </summary>
		private void FormContractItemHolder_Load(object sender, System.EventArgs e) {
			try {
				// The attachment and history controls must exist before the edit branch fills
				// userControlHistory1.
				if(BuildForm() == false) {
					Close();
					return;
				}
				// Scratch values reused for each stored date. Every use overwrites all three
				// before reading them.
				int YearTmp = 0;
				int MonthTmp = 0;
				int DayTmp = 0;
				// DataGetPaymentMethods resets the cursor to the default before it returns, so the
				// wait cursor covers only the styling and the fetch.
				this.Cursor = Cursors.WaitCursor;
				// Runs after BuildForm, so the walk also reaches the controls inside the two user
				// controls it added.
				UpdateControlsOnForm(this);
				// Items must be in the combo before a payment method can be selected below. A
				// failed fetch closes the dialog.
				if(DataGetPaymentMethods() == false) {
					Close();
					return;
				}
				// ElementId 0 means a new contract; anything else is an edit.
				if(myContractItemHolder.ElementId != 0) {
					// Edit
					textBoxTitle.Text = myContractItemHolder.Title;
					labelItemObjectTitle.Text = ItemObjectTitle;
					labelItemHolder.Text = myContractItemHolder.Part1Title;
					labelRenter.Text = myContractItemHolder.Part2Title;
					// Dates are held as Windows file times, and 0 means not set. Only year, month
					// and day are kept, so the picker shows the local date at midnight.
					if(myContractItemHolder.StartDate != 0) {
						YearTmp = DateTime.FromFileTime(myContractItemHolder.StartDate).Year;
						MonthTmp = DateTime.FromFileTime(myContractItemHolder.StartDate).Month;
						DayTmp = DateTime.FromFileTime(myContractItemHolder.StartDate).Day;
						// DateTimePicker.Value throws when the date lies outside the picker's
						// MinDate to MaxDate range. That exception reaches the catch below and
						// closes the form.
						dateTimePickerStart.Value = new DateTime(YearTmp, MonthTmp, DayTmp);
					}
					if(myContractItemHolder.EndDate != 0) {
						YearTmp = DateTime.FromFileTime(myContractItemHolder.EndDate).Year;
						MonthTmp = DateTime.FromFileTime(myContractItemHolder.EndDate).Month;
						DayTmp = DateTime.FromFileTime(myContractItemHolder.EndDate).Day;
						dateTimePickerEnd.Value = new DateTime(YearTmp, MonthTmp, DayTmp);
					} else {
						// A stored EndDate of 0 round-trips as the unknown box. Ok writes 0 back
						// while the box is checked.
						checkBoxEndDateUnknown.Checked = true;
						dateTimePickerEnd.Enabled = false;
					}
					if(myContractItemHolder.PurchaseDate != 0) {
						YearTmp = DateTime.FromFileTime(myContractItemHolder.PurchaseDate).Year;
						MonthTmp = DateTime.FromFileTime(myContractItemHolder.PurchaseDate).Month;
						DayTmp = DateTime.FromFileTime(myContractItemHolder.PurchaseDate).Day;
						dateTimePickerPurchase.Value = new DateTime(YearTmp, MonthTmp, DayTmp);
					}
					// Amounts are shown rounded to two places, e.g. 1234.5678 becomes "1234.57".
					textBoxPurchasePrice.Text = Decimal.Round(myContractItemHolder.PurchasePrice, 2).ToString();
					if(myContractItemHolder.SoldDate != 0) {
						YearTmp = DateTime.FromFileTime(myContractItemHolder.SoldDate).Year;
						MonthTmp = DateTime.FromFileTime(myContractItemHolder.SoldDate).Month;
						DayTmp = DateTime.FromFileTime(myContractItemHolder.SoldDate).Day;
						dateTimePickerSold.Value = new DateTime(YearTmp, MonthTmp, DayTmp);
					} else {
						// An unknown sale date also locks the sale price. The stored price is
						// still shown below.
						checkBoxSoldDateUnknown.Checked = true;
						dateTimePickerSold.Enabled = false;
						textBoxSoldPrice.Enabled = false;
					}
					textBoxSoldPrice.Text = Decimal.Round(myContractItemHolder.SoldPrice, 2).ToString();
					textBoxPriceNew.Text = Decimal.Round(myContractItemHolder.PriceNew, 2).ToString();
					// Months are a whole number, so the text needs no rounding. The handler for
					// this box accepts only what int.Parse can read.
					textBoxDepreciationMonth.Text = myContractItemHolder.DepreciationMonths.ToString();
					// True means the owner's share is a fixed amount; false means a percentage.
					if(myContractItemHolder.ShareForPart1ValueFlag) {
						// Each assignment fires the CheckedChanged handlers, which decide which
						// share box is enabled. Neither handler raises ModifiedFlag.
						radioButtonSharePart11.Checked = true;
						radioButtonSharePart12.Checked = false;
					} else {
						radioButtonSharePart11.Checked = false;
						radioButtonSharePart12.Checked = true;
					}
					textBoxSharePart1Value.Text = Decimal.Round(myContractItemHolder.ShareForPart1Value, 2).ToString();
					textBoxSharePart1Percent.Text = Decimal.Round(myContractItemHolder.ShareForPart1Percent, 2).ToString();
					textBoxShareService.Text = Decimal.Round(myContractItemHolder.ShareForService, 2).ToString();
					textBoxMaxServicePrice.Text = Decimal.Round(myContractItemHolder.MaxServiceAmount, 2).ToString();
					// There is no break, so the last matching Id wins. If no Id matches, the combo
					// keeps no selection.
					for(int i = 0; i < PaymentMethodList.Length; i++) {
						if(PaymentMethodList[i].Id == myContractItemHolder.ServicePaymentMethodId) {
							comboBoxServicePaymentMethod.SelectedIndex = i;
						}
					}

					// Only an existing contract has history to show. A new one keeps the empty
					// strings set in BuildForm.
					userControlHistory1.CreatedBy = myContractItemHolder.CreatedByString;
					userControlHistory1.CreatedTimeStamp = myContractItemHolder.CreatedString;
					userControlHistory1.LastModifiedBy = myContractItemHolder.LastModifiedByString;
					userControlHistory1.LastModifiedTimeStamp = myContractItemHolder.LastModifiedString;
				} else {
					// New
					myContractItemHolder.ElementId = 0;
					// TextBox.MaxLength limits only typed text, so this assigned title is not cut
					// at 50 characters.
					textBoxTitle.Text = "Vareejerkontrakt for vare " + ItemObjectTitle;
					// A new contract needs at least one payment method. Setting index 0 on an
					// empty combo throws, and the catch below then closes the form.
					comboBoxServicePaymentMethod.SelectedIndex = 0;
					// The start and purchase pickers keep the value they were created with. Ok
					// later stores only the date part of each.
					checkBoxEndDateUnknown.Checked = true;
					dateTimePickerEnd.Enabled = false;
					checkBoxSoldDateUnknown.Checked = true;
					dateTimePickerSold.Enabled = false;
					textBoxSoldPrice.Enabled = false;
					// Checking the radio button fires its CheckedChanged, which enables the
					// percent box and disables the amount box.
					radioButtonSharePart12.Checked = true;
				}
			} catch(Exception e2) {
				// The cursor is reset here because the exception may come before
				// DataGetPaymentMethods or the normal end of Load has reset it.
				this.Cursor = Cursors.Default;
				MessageBox.Show("Der opstod en fejl: (111001): '" + e2.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				Close();
				return;
			}
			this.Cursor = Cursors.Default;
			// Every assignment above fired a change handler, so the flag is cleared only after the
			// fields are filled.
			ModifiedFlag = false;
		}


		/// <summary>
		/// Creates the attachment and history user controls in code and places each in its tab's
		/// panel, passing both the GeneralResources of CurrentLogonInfo. Returns false after a
		/// message (111009) if a step throws. A control that was already added stays on its panel.
		/// </summary>
		private bool BuildForm() {
			try {
				#region User Control Attachment
				userControlAttachment1 = new QuaraZo.NetHirePro.UserControls.Attachment.UserControlAttachment();
				userControlAttachment1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
				// Placed at the panel's top left, so the whole 16 pixel margin falls on the right
				// and bottom.
				userControlAttachment1.Location = new System.Drawing.Point(0, 0);
				userControlAttachment1.Name = "userControlAttachment1";
				// Leaves a 16 pixel margin inside the host panel. The history control below is
				// sized the same way.
				userControlAttachment1.Size = new System.Drawing.Size(panelAttachment.Size.Width - 16, panelAttachment.Size.Height - 16);
				userControlAttachment1.GeneralResources = this.CurrentLogonInfo.GeneralResources;
				panelAttachment.Controls.Add(userControlAttachment1);
				#endregion

				#region User Control History
				userControlHistory1 = new QuaraZo.NetHirePro.UserControls.History.UserControlHistory();
				userControlHistory1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
				userControlHistory1.ControlBackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
				userControlHistory1.ControlButtonColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
				// Blank until the edit branch of Load copies the stored history strings in.
				userControlHistory1.CreatedBy = "";
				userControlHistory1.CreatedTimeStamp = "";
				userControlHistory1.LastModifiedBy = "";
				userControlHistory1.LastModifiedTimeStamp = "";
				userControlHistory1.Location = new System.Drawing.Point(8, 8);
				userControlHistory1.Name = "userControlHistory1";
				// With the designer size of 440 by 384, the control becomes 424 by 368. The offset
				// of 8 then leaves an 8 pixel margin on every side.
				userControlHistory1.Size = new System.Drawing.Size(panelHistory.Size.Width - 16, panelHistory.Size.Height - 16);
				userControlHistory1.TabIndex = 0;
				userControlHistory1.GeneralResources = this.CurrentLogonInfo.GeneralResources;
				panelHistory.Controls.Add(userControlHistory1);
				#endregion
			} catch(Exception e8) {
				this.Cursor = Cursors.Default;
				MessageBox.Show("Der opstod en fejl: (111009): '" + e8.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Walks the whole control tree depth first. Panels get the tab colour; group boxes, radio
		/// buttons, check boxes and buttons get the system flat style. Any error is swallowed, so
		/// styling can never stop the form loading.
		/// </summary>
		private void UpdateControlsOnForm(Control parent) {
			// A failure inside a nested call is caught there, so only the rest of that one
			// container is left unstyled and the outer loop carries on. TabPage derives from
			// Panel, so the tab pages take FormTabColor too.
			try {
				// Runs at every level of the recursion and sets the same value each time.
				this.BackColor = CurrentLogonInfo.FormBackColor;
				foreach(Control ParentControl in parent.Controls) {
					if(ParentControl is System.Windows.Forms.Panel) {
						ParentControl.BackColor = CurrentLogonInfo.FormTabColor;
					} else if(ParentControl is System.Windows.Forms.GroupBox) {
						System.Windows.Forms.GroupBox GroupBoxTmp = (System.Windows.Forms.GroupBox)ParentControl;
						GroupBoxTmp.FlatStyle = FlatStyle.System;
					} else if(ParentControl is System.Windows.Forms.RadioButton) {
						System.Windows.Forms.RadioButton RadioButtonTmp = (System.Windows.Forms.RadioButton)ParentControl;
						RadioButtonTmp.FlatStyle = FlatStyle.System;
					} else if(ParentControl is System.Windows.Forms.CheckBox) {
						System.Windows.Forms.CheckBox CheckBoxTmp = (System.Windows.Forms.CheckBox)ParentControl;
						CheckBoxTmp.FlatStyle = FlatStyle.System;
					} else if(ParentControl is System.Windows.Forms.Button) {
						System.Windows.Forms.Button ButtonTmp = (System.Windows.Forms.Button)ParentControl;
						ButtonTmp.FlatStyle = FlatStyle.System;
					}
					// The recursion covers every container type, not only the styled ones, so
					// controls inside group boxes, tab controls and user controls are reached.
					if(ParentControl.Controls.Count > 0) {
						UpdateControlsOnForm(ParentControl);
					}
				}
			} catch {
			}
		}
		#endregion



		#region Buttons events
		/// <summary>
		/// Also called from buttonCancel_Click when the user chooses to save. A failed check leaves
		/// the dialog open and SelectedOk unchanged, so the user can correct the fields and press
		/// Ok again.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e) {
			try {
				if(!ReadOnly) {
					// Every check runs even after one fails, so the user may see several messages
					// in a row.
					bool DataOk = true;
					// Globale
					////////////////////////
					if(textBoxTitle.Text.Trim().Length == 0) {
						// Because of Trim, a title of only spaces counts as empty. The stored
						// title is trimmed the same way.
						DataOk = false;
						MessageBox.Show("Du skal skrive noget i feltet: Kontraktens titel", "Fejl", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
					// With the end date unknown there is nothing to compare. Equal start and end
					// dates pass.
					if(checkBoxEndDateUnknown.Checked == false && dateTimePickerStart.Value > dateTimePickerEnd.Value) {
						DataOk = false;
						MessageBox.Show("Kontraktens startdato er før kontraktens slutdato!", "Fejl", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
					// Convert.ToDecimal uses the current culture. Text it cannot parse throws into
					// the catch below (111003), and the dialog stays open.
					if(textBoxPurchasePrice.Text.Trim().Length > 0) {
						// Parsed amounts go onto myContractItemHolder immediately, before DataOk
						// is known. Only title, dates and the share flag wait until every check
						// has passed.
						myContractItemHolder.PurchasePrice = Convert.ToDecimal(textBoxPurchasePrice.Text.Trim());
					} else {
						myContractItemHolder.PurchasePrice = 0;
					}
					// An empty box and 0 are both rejected here.
					if(myContractItemHolder.PurchasePrice == 0) {
						DataOk = false;
						MessageBox.Show("Du skal angive en købspris!", "Fejl", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
					if(textBoxSoldPrice.Text.Trim().Length > 0) {
						myContractItemHolder.SoldPrice = Convert.ToDecimal(textBoxSoldPrice.Text.Trim());
					} else {
						myContractItemHolder.SoldPrice = 0;
					}
					if(textBoxPriceNew.Text.Trim().Length > 0) {
						myContractItemHolder.PriceNew = Convert.ToDecimal(textBoxPriceNew.Text.Trim());
					} else {
						myContractItemHolder.PriceNew = 0;
					}
					if(textBoxDepreciationMonth.Text.Trim().Length > 0) {
						myContractItemHolder.DepreciationMonths = Convert.ToInt32(textBoxDepreciationMonth.Text.Trim());
					} else {
						myContractItemHolder.DepreciationMonths = 0;
					}
					// Only the field for the chosen mode is checked and stored. The other share
					// keeps whatever value the object already had.
					if(this.radioButtonSharePart11.Checked == true) {
						// Amount mode accepts 0 and any positive value; only a negative amount is
						// refused.
						if(textBoxSharePart1Value.Text.Trim().Length == 0) {
							DataOk = false;
							MessageBox.Show("Du skal skrive noget i feltet: Andel til vareejer!", "Fejl", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						} else if(Convert.ToDecimal(textBoxSharePart1Value.Text.Trim()) < 0) {
							DataOk = false;
							MessageBox.Show("Andel til vareejer skal være et positivt tal!", "Fejl", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						} else {
							myContractItemHolder.ShareForPart1Value = Convert.ToDecimal(textBoxSharePart1Value.Text.Trim());
						}
					} else {
						if(textBoxSharePart1Percent.Text.Trim().Length == 0) {
							DataOk = false;
							MessageBox.Show("Du skal skrive noget i feltet: Andel til vareejer (procent)!", "Fejl", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						} else if(Convert.ToDecimal(textBoxSharePart1Percent.Text.Trim()) < 0 || Convert.ToDecimal(textBoxSharePart1Percent.Text.Trim()) > 100) {
							DataOk = false;
							MessageBox.Show("Andel til vareejer-procent skal være imellem 0 og 100!", "Fejl", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						} else {
							myContractItemHolder.ShareForPart1Percent = Convert.ToDecimal(textBoxSharePart1Percent.Text.Trim());
						}
					}
					// No range check here; typing outside 0 to 100 only raised a warning.
					if(textBoxShareService.Text.Trim().Length > 0) {
						myContractItemHolder.ShareForService = Convert.ToDecimal(textBoxShareService.Text.Trim());
					} else {
						myContractItemHolder.ShareForService = 0;
					}
					if(textBoxMaxServicePrice.Text.Trim().Length > 0) {
						myContractItemHolder.MaxServiceAmount = Convert.ToDecimal(textBoxMaxServicePrice.Text.Trim());
					} else {
						// -1 marks an empty box so that it fails the check below. An explicit 0 is
						// accepted as a maximum.
						myContractItemHolder.MaxServiceAmount = -1;
					}
					if(myContractItemHolder.MaxServiceAmount < 0) {
						DataOk = false;
						MessageBox.Show("Du skal angive 'Maksimalt servicebeløb'!", "Fejl", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
					// The index is valid for PaymentMethodList because the combo items were added
					// in the same order.
					myContractItemHolder.ServicePaymentMethodId = PaymentMethodList[comboBoxServicePaymentMethod.SelectedIndex].Id;
					// A method whose Id is 0 is refused as a choice.
					if(myContractItemHolder.ServicePaymentMethodId == 0) {
						DataOk = false;
						MessageBox.Show("Du SKAL vælge en betalingsform!", "Fejl", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
					// Only here are the title, dates and share flag written and SelectedOk set, so
					// a failed check leaves those parts of the object as they were.
					if(DataOk == true) {
						// Alt ok
						myContractItemHolder.Title = textBoxTitle.Text.Trim();
						// .Date drops the time part, so the stored value is local midnight of the
						// chosen day.
						myContractItemHolder.StartDate = dateTimePickerStart.Value.Date.ToFileTime();
						if(checkBoxEndDateUnknown.Checked) {
							myContractItemHolder.EndDate = 0;
						} else {
							myContractItemHolder.EndDate = dateTimePickerEnd.Value.Date.ToFileTime();
						}
						// The purchase date has no unknown option, so a picker value is stored
						// every time, even for a new contract where it was never changed.
						myContractItemHolder.PurchaseDate = dateTimePickerPurchase.Value.Date.ToFileTime();
						if(checkBoxSoldDateUnknown.Checked) {
							myContractItemHolder.SoldDate = 0;
						} else {
							myContractItemHolder.SoldDate = dateTimePickerSold.Value.Date.ToFileTime();
						}
						if(radioButtonSharePart11.Checked == true) {
							myContractItemHolder.ShareForPart1ValueFlag = true;
						} else {
							myContractItemHolder.ShareForPart1ValueFlag = false;
						}
						SelectedOk = true;
						Close();
					}
				} else {
					this.Cursor = Cursors.Default;
					SelectedOk = false;
					Close();
				}
			} catch(Exception e7) {
				// A parse failure in any Convert call lands here. Amounts already assigned above
				// stay on the object, and the dialog remains open.
				this.Cursor = Cursors.Default;
				MessageBox.Show("Der opstod en fejl: (111003): '" + e7.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void buttonCancel_Click(object sender, System.EventArgs e) {
			try {
				// Yes goes through the full Ok path, including all validation messages.
				if(ModifiedFlag) {
					DialogResult dr = MessageBox.Show("Vil du gemme ændringerne?", "Annuller", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if(dr == DialogResult.Yes) {
						// If those checks fail, the dialog stays open with the edits kept. Under
						// ReadOnly the Ok path simply closes with SelectedOk false.
						buttonOk_Click(sender, e);
					} else {
						SelectedOk = false;
						Close();
					}
				} else {
					SelectedOk = false;
					Close();
				}
			} catch(Exception e5) {
				// This catch shows 111004 but does not close, so the user can try again.
				MessageBox.Show("Der opstod en fejl: (111004): '" + e5.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		#endregion


		#region Text events
		private void textBoxTitle_TextChanged(object sender, System.EventArgs e) {
			ModifiedFlag = true;
		}
		#endregion


		#region Date events
		private void dateTimePickerStart_ValueChanged(object sender, System.EventArgs e) {
			ModifiedFlag = true;
		}

		private void dateTimePickerEnd_ValueChanged(object sender, System.EventArgs e) {
			ModifiedFlag = true;
		}

		private void dateTimePickerPurchase_ValueChanged(object sender, System.EventArgs e) {
			ModifiedFlag = true;
		}

		/// <summary>
		/// A failed parse restores the last text that parsed, wherever the bad character was typed,
		/// e.g. "1a2" becomes "12". Setting Text re-enters this handler with that text. Decimal.Parse
		/// follows the current culture and accepts a leading minus.
		/// </summary>
		private void textBoxPurchasePrice_TextChanged(object sender, System.EventArgs e) {
			// The flag is set before the parse, so even a rejected keystroke, and the restore it
			// causes, counts as an edit.
			ModifiedFlag = true;
			if(textBoxPurchasePrice.Text.Trim().Length > 0) {
				try {
					Decimal.Parse(textBoxPurchasePrice.Text);
				} catch(Exception) {
					textBoxPurchasePrice.Text = _LastPurchasePriceText;
					MessageBox.Show("Du må kun skrive tal her!");
					textBoxPurchasePrice.Focus();
				}
			}
			// Runs on both paths. After a restore, Text already holds the previous good value, so
			// this field keeps it.
			_LastPurchasePriceText = textBoxPurchasePrice.Text;
		}

		private void dateTimePickerSold_ValueChanged(object sender, System.EventArgs e) {
			ModifiedFlag = true;
		}

		/// <summary>
		/// Same restore-on-failure pattern as the purchase price box, with _LastSoldPriceText as
		/// its memory.
		/// </summary>
		private void textBoxSoldPrice_TextChanged(object sender, System.EventArgs e) {
			ModifiedFlag = true;
			if(textBoxSoldPrice.Text.Trim().Length > 0) {
				try {
					Decimal.Parse(textBoxSoldPrice.Text);
				} catch(Exception) {
					textBoxSoldPrice.Text = _LastSoldPriceText;
					MessageBox.Show("Du må kun skrive tal her!");
					textBoxSoldPrice.Focus();
				}
			}
			_LastSoldPriceText = textBoxSoldPrice.Text;
		}

		/// <summary>
		/// Same pattern again for the new price, with _LastPriceNewText as its memory.
		/// </summary>
		private void textBoxPriceNew_TextChanged(object sender, System.EventArgs e) {
			ModifiedFlag = true;
			if(textBoxPriceNew.Text.Trim().Length > 0) {
				try {
					Decimal.Parse(textBoxPriceNew.Text);
				} catch(Exception) {
					textBoxPriceNew.Text = _LastPriceNewText;
					MessageBox.Show("Du må kun skrive tal her!");
					textBoxPriceNew.Focus();
				}
			}
			_LastPriceNewText = textBoxPriceNew.Text;
		}

		#endregion


		#region Checkbox events
		private void checkBoxEndDateUnknown_CheckedChanged(object sender, System.EventArgs e) {
			try {
				ModifiedFlag = true;
				if(checkBoxEndDateUnknown.Checked) {
					dateTimePickerEnd.Enabled = false;
				} else {
					dateTimePickerEnd.Enabled = true;
				}
			} catch(Exception e6) {
				MessageBox.Show("Der opstod en fejl: (111006): '" + e6.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				// A failure while toggling closes the whole dialog, so SelectedOk keeps whatever
				// value it had.
				Close();
				return;
			}
		}

		private void checkBoxSoldDateUnknown_CheckedChanged(object sender, System.EventArgs e) {
			try {
				ModifiedFlag = true;
				// Disabling does not clear the text. Ok still parses and stores the sale price
				// shown in the disabled box.
				if(checkBoxSoldDateUnknown.Checked) {
					dateTimePickerSold.Enabled = false;
					textBoxSoldPrice.Enabled = false;
				} else {
					dateTimePickerSold.Enabled = true;
					textBoxSoldPrice.Enabled = true;
				}
			} catch(Exception e7) {
				MessageBox.Show("Der opstod en fejl: (111007): '" + e7.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				Close();
				return;
			}
		}
		#endregion


		#region Textbox events
		private void textBoxDepreciationMonth_TextChanged(object sender, System.EventArgs e) {
			ModifiedFlag = true;
			if(textBoxDepreciationMonth.Text.Trim().Length > 0) {
				try {
					// Only whole numbers pass. Typing "." after "1" restores "1".
					decimal Tmp = int.Parse(textBoxDepreciationMonth.Text);
				} catch(Exception) {
					textBoxDepreciationMonth.Text = _LastDepreciationMonthText;
					MessageBox.Show("Du må kun skrive hele tal her!");
					textBoxDepreciationMonth.Focus();
				}
			}
			_LastDepreciationMonthText = textBoxDepreciationMonth.Text;
		}

		private void textBoxSharePart1Value_TextChanged(object sender, System.EventArgs e) {
			ModifiedFlag = true;
			if(textBoxSharePart1Value.Text.Trim().Length > 0) {
				try {
					Decimal.Parse(textBoxSharePart1Value.Text);
				} catch(Exception) {
					textBoxSharePart1Value.Text = _LastSharePart1ValueText;
					MessageBox.Show("Du må kun skrive tal her!");
					textBoxSharePart1Value.Focus();
				}
			}
			_LastSharePart1ValueText = textBoxSharePart1Value.Text;
		}

		private void textBoxSharePart1Percent_TextChanged(object sender, System.EventArgs e) {
			ModifiedFlag = true;
			if(textBoxSharePart1Percent.Text.Trim().Length > 0) {
				try {
					Decimal TmpDecimal = Decimal.Parse(textBoxSharePart1Percent.Text);
					// Out-of-range values only raise a warning and stay in the box. Ok enforces 0
					// to 100 only in percent mode.
					if(TmpDecimal > 100 || TmpDecimal < 0) {
						MessageBox.Show("Skriv en procentsats mellem 0 og 100");
					}
				} catch(Exception) {
					// An out-of-range value keeps its text after the warning above. Only text that
					// does not parse is put back to the last good value.
					textBoxSharePart1Percent.Text = _LastSharePart1PercentText;
					MessageBox.Show("Du må kun skrive tal her!");
					textBoxSharePart1Percent.Focus();
				}
			}
			_LastSharePart1PercentText = textBoxSharePart1Percent.Text;
		}

		private void textBoxShareService_TextChanged(object sender, System.EventArgs e) {
			ModifiedFlag = true;
			if(textBoxShareService.Text.Trim().Length > 0) {
				try {
					Decimal TmpDecimal = Decimal.Parse(textBoxShareService.Text);
					// Only a warning; Ok stores the value as typed.
					if(TmpDecimal > 100 || TmpDecimal < 0) {
						MessageBox.Show("Skriv en procentsats mellem 0 og 100");
					}
				} catch(Exception) {
					textBoxShareService.Text = _LastShareServiceText;
					MessageBox.Show("Du må kun skrive tal her!");
					textBoxShareService.Focus();
				}
			}
			_LastShareServiceText = textBoxShareService.Text;
		}

		/// <summary>
		/// Same restore pattern. An empty box is allowed while typing and is refused only when Ok
		/// runs.
		/// </summary>
		private void textBoxMaxServicePrice_TextChanged(object sender, System.EventArgs e) {
			ModifiedFlag = true;
			if(textBoxMaxServicePrice.Text.Trim().Length > 0) {
				try {
					Decimal.Parse(textBoxMaxServicePrice.Text);
				} catch(Exception) {
					textBoxMaxServicePrice.Text = _LastMaxServicePriceText;
					MessageBox.Show("Du må kun skrive tal her!");
					textBoxMaxServicePrice.Focus();
				}
			}
			_LastMaxServicePriceText = textBoxMaxServicePrice.Text;
		}
		#endregion


		#region Radio buttons events
		/// <summary>
		/// Both radio handlers test radioButtonSharePart11. Whichever button changes, the amount
		/// box and the percent box end up with opposite Enabled states.
		/// </summary>
		private void radioButtonSharePart11_CheckedChanged(object sender, System.EventArgs e) {
			// Enabled only decides which box the user can type into. Ok chooses which value to
			// check and store from the radio state, not from Enabled.
			try {
				if(radioButtonSharePart11.Checked) {
					textBoxSharePart1Value.Enabled = true;
					textBoxSharePart1Percent.Enabled = false;
				} else {
					textBoxSharePart1Value.Enabled = false;
					textBoxSharePart1Percent.Enabled = true;
				}
			} catch(Exception e4) {
				this.Cursor = Cursors.Default;
				MessageBox.Show("Der opstod en fejl: (111008): '" + e4.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void radioButtonSharePart12_CheckedChanged(object sender, System.EventArgs e) {
			try {
				if(radioButtonSharePart11.Checked) {
					textBoxSharePart1Value.Enabled = true;
					textBoxSharePart1Percent.Enabled = false;
				} else {
					textBoxSharePart1Value.Enabled = false;
					textBoxSharePart1Percent.Enabled = true;
				}
			} catch(Exception e4) {
				this.Cursor = Cursors.Default;
				MessageBox.Show("Der opstod en fejl: (111010): '" + e4.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		#endregion


		#region Combobox events
		/// <summary>
		/// Also fires when Load sets the selection, before Load clears the flag.
		/// </summary>
		private void comboBoxServicePaymentMethod_SelectedIndexChanged(object sender, System.EventArgs e) {
			ModifiedFlag = true;
		}
		#endregion




		#region Execute/Load web requests
		/// <summary>
		/// Fills PaymentMethodList and the combo from the server. Returns false after a message if
		/// the call fails.
		/// </summary>
		private bool DataGetPaymentMethods() {
			try {
				this.Cursor = Cursors.WaitCursor;
				try { 
					// First execute web-method
					PaymentMethodList = CurrentLogonInfo.WsNh.GetListOfPaymentMethods("", false, 0, CurrentLogonInfo.UniqueHandle);
				} catch (System.Web.Services.Protocols.SoapException exceptionSoap) {
					this.Cursor = Cursors.Default;
					// The server reports its reason in the SOAP detail element "Message". A code
					// not listed here shows no message, but the method still returns false.
					switch(exceptionSoap.Detail["Message"].InnerText) {
						case "SystemClosed":
							MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
						case "NotLoggedOn":
							MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
						case "Error":
							MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
						case "NoResult":
							MessageBox.Show("Der blev ikke fundet nogle betalingsformer, så derfor kan der ikke oprettes eller redigeres i vareejerkontrakter!", "Der blev ikke fundet nogen svar!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							break;
					}
					return false;
				}
				// Second create the elements and fill it with web-method stuff
				comboBoxServicePaymentMethod.Items.Clear();
				// Items are added in list order, which keeps combo indexes aligned with
				// PaymentMethodList.
				for(int i = 0; i < PaymentMethodList.Length; i++) {
					comboBoxServicePaymentMethod.Items.Add(PaymentMethodList[i].Title);
				}
				this.Cursor = Cursors.Default;
				return true;
			} catch(Exception e) {
				this.Cursor = Cursors.Default;
				MessageBox.Show("Der opstod en fejl: (111005): '" + e.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
		}
		#endregion


		#region Private Methods
		#endregion

    }
}
