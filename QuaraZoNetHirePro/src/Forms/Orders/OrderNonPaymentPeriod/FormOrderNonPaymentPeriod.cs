/*
 * Runs a modal dialog in which the user picks a sub-period of an order line for one item and sees
 * the order-line total for that period. The period is bounded by the start and end file times the
 * caller supplies. The caller fills the public properties and shows the form, then reads
 * SelectedOk, StartDate, EndDate, TotalPrice and PriceReduction. Each change of either date picker
 * clamps the dates and recalculates the total through ServerUtility, using a dialog order fetched
 * once from the web service for RenterId and then cached. The _adjustingDates flag stops the
 * pickers' own ValueChanged events from recursing while a handler corrects a date.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;


namespace QuaraZo.NetHirePro.Forms.Orders.OrderNonPaymentPeriod
{
	public class FormOrderNonPaymentPeriod : Form
	{
		#region - Variable Declarations -

		private Container components;
		private Label labelHeader;
		private Label labelItem;
		private Panel panelItem;
		private Label labelTotalAmountCurrency;
		private Panel panel2;
		private Panel panelTotalAmount;
		private Label labelTotalAmount;
		private Label labelTotalAmountCaption;
		private DateTimePicker dateTimePickerStartDate;
		private DateTimePicker dateTimePickerEndDate;
		private Label labelPeriodTo;
		private Label labelPeriodFrom;
		private Label labelPeriod;
		private Button buttonOk;
		private Button buttonCancel;
		/// <summary>
		/// Supplies the non-payment day count and the renter's opening hours to every total
		/// calculation.
		/// </summary>
		private QuaraZo.NetHirePro.WebReferenceNetHire.DialogOrder _myDialogOrder;
		/// <summary>
		/// Set by every date change, including the ones the StartDate and EndDate setters cause.
		/// Only the Cancel handler reads it, to decide whether to ask before discarding.
		/// </summary>
		private bool _modifiedFlag;
		private System.Resources.ResourceManager _myResourceManager;
		/// <summary>
		/// Defaults to 1, matching the NumberOf setter, which also turns 0 into 1.
		/// </summary>
		private decimal _numberOf = 1;
		/// <summary>
		/// Lower bound for the start picker as a full file time. While it is 0 the start check
		/// never fires, because picker file times are always positive.
		/// </summary>
		private long _startDate;
		/// <summary>
		/// Upper bound for the end picker as a full file time. While it is 0, every end-picker
		/// change takes the clamp branch, so EndDate must be assigned before that picker can
		/// change.
		/// </summary>
		private long _endDate;		
		private bool _orderLineWorkingDaysFlag = false;
		/// <summary>
		/// Re-entry guard: true while a handler corrects a picker value, so the ValueChanged raised
		/// by that correction returns at once.
		/// </summary>
		private bool _adjustingDates = false;
		
		#endregion - Variable Declarations -

		#region - Constructors and Destructors -

		public FormOrderNonPaymentPeriod()
			: base()
		{
			this.CurrentLogonInfo = new QuaraZo.NetHirePro.Helpers.LogonInfo();
			
			// Only auto-properties are set before InitializeComponent. StartDate, EndDate,
			// TotalPrice and CurrencyString use controls that do not exist yet and would fail
			// here.
			this.PriceReduction = 0;
			this.PriceReductionPercentage = 0;
			this.Price = 0;
			this.ItemObjectTitle = "";
			this.ItemObjectNumber = "";
			// -1 matches none of the type codes the Load handler accepts, so a caller that never
			// sets ItemObjectType gets the error message and a closed dialog.
			this.ItemObjectType = -1;
			this.ItemObjectId = 0;			
			this.RenterId = 0;

			this.SelectedOk = false;
		
			InitializeComponent();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#endregion - Constructors and Destructors -
		
		#region - Form Methods -

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrderNonPaymentPeriod));
			this.labelHeader = new System.Windows.Forms.Label();
			this.labelItem = new System.Windows.Forms.Label();
			this.panelItem = new System.Windows.Forms.Panel();
			this.labelTotalAmountCurrency = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panelTotalAmount = new System.Windows.Forms.Panel();
			this.labelTotalAmount = new System.Windows.Forms.Label();
			this.labelTotalAmountCaption = new System.Windows.Forms.Label();
			this.dateTimePickerStartDate = new System.Windows.Forms.DateTimePicker();
			this.dateTimePickerEndDate = new System.Windows.Forms.DateTimePicker();
			this.labelPeriodTo = new System.Windows.Forms.Label();
			this.labelPeriodFrom = new System.Windows.Forms.Label();
			this.labelPeriod = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.panelItem.SuspendLayout();
			this.panelTotalAmount.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelHeader
			// 
			this.labelHeader.Location = new System.Drawing.Point(8, 8);
			this.labelHeader.Name = "labelHeader";
			this.labelHeader.Size = new System.Drawing.Size(352, 16);
			this.labelHeader.TabIndex = 1;
			this.labelHeader.Text = "Angiv den lejefri periode for varen:";
			// 
			// labelItem
			// 
			this.labelItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelItem.Location = new System.Drawing.Point(8, 27);
			this.labelItem.Name = "labelItem";
			this.labelItem.Size = new System.Drawing.Size(336, 16);
			this.labelItem.TabIndex = 6;
			this.labelItem.Text = "(item)";
			// 
			// panelItem
			// 
			this.panelItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelItem.Controls.Add(this.labelTotalAmountCurrency);
			this.panelItem.Controls.Add(this.panel2);
			this.panelItem.Controls.Add(this.panelTotalAmount);
			this.panelItem.Controls.Add(this.labelTotalAmountCaption);
			this.panelItem.Controls.Add(this.dateTimePickerStartDate);
			this.panelItem.Controls.Add(this.dateTimePickerEndDate);
			this.panelItem.Controls.Add(this.labelPeriodTo);
			this.panelItem.Controls.Add(this.labelPeriodFrom);
			this.panelItem.Controls.Add(this.labelPeriod);
			this.panelItem.Location = new System.Drawing.Point(8, 48);
			this.panelItem.Name = "panelItem";
			this.panelItem.Size = new System.Drawing.Size(376, 120);
			this.panelItem.TabIndex = 7;
			// 
			// labelTotalAmountCurrency
			// 
			this.labelTotalAmountCurrency.Location = new System.Drawing.Point(176, 80);
			this.labelTotalAmountCurrency.Name = "labelTotalAmountCurrency";
			this.labelTotalAmountCurrency.Size = new System.Drawing.Size(64, 16);
			this.labelTotalAmountCurrency.TabIndex = 16;
			this.labelTotalAmountCurrency.Text = "(currency)";
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Location = new System.Drawing.Point(8, 56);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(352, 1);
			this.panel2.TabIndex = 13;
			// 
			// panelTotalAmount
			// 
			this.panelTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelTotalAmount.Controls.Add(this.labelTotalAmount);
			this.panelTotalAmount.Location = new System.Drawing.Point(72, 72);
			this.panelTotalAmount.Name = "panelTotalAmount";
			this.panelTotalAmount.Size = new System.Drawing.Size(96, 32);
			this.panelTotalAmount.TabIndex = 12;
			// 
			// labelTotalAmount
			// 
			this.labelTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTotalAmount.Location = new System.Drawing.Point(8, 8);
			this.labelTotalAmount.Name = "labelTotalAmount";
			this.labelTotalAmount.Size = new System.Drawing.Size(56, 16);
			this.labelTotalAmount.TabIndex = 0;
			this.labelTotalAmount.Text = "(amount)";
			// 
			// labelTotalAmountCaption
			// 
			this.labelTotalAmountCaption.Location = new System.Drawing.Point(8, 80);
			this.labelTotalAmountCaption.Name = "labelTotalAmountCaption";
			this.labelTotalAmountCaption.Size = new System.Drawing.Size(72, 16);
			this.labelTotalAmountCaption.TabIndex = 11;
			this.labelTotalAmountCaption.Text = "Total beløb:";
			// 
			// dateTimePickerStartDate
			// 
			this.dateTimePickerStartDate.Location = new System.Drawing.Point(72, 24);
			this.dateTimePickerStartDate.Name = "dateTimePickerStartDate";
			this.dateTimePickerStartDate.Size = new System.Drawing.Size(136, 20);
			this.dateTimePickerStartDate.TabIndex = 0;
			this.dateTimePickerStartDate.ValueChanged += new System.EventHandler(this.DateTimePickerStartDateValueChanged);
			// 
			// dateTimePickerEndDate
			// 
			this.dateTimePickerEndDate.Location = new System.Drawing.Point(224, 24);
			this.dateTimePickerEndDate.Name = "dateTimePickerEndDate";
			this.dateTimePickerEndDate.Size = new System.Drawing.Size(136, 20);
			this.dateTimePickerEndDate.TabIndex = 1;
			this.dateTimePickerEndDate.ValueChanged += new System.EventHandler(this.DateTimePickerEndDateValueChanged);
			// 
			// labelPeriodTo
			// 
			this.labelPeriodTo.Location = new System.Drawing.Point(224, 8);
			this.labelPeriodTo.Name = "labelPeriodTo";
			this.labelPeriodTo.Size = new System.Drawing.Size(32, 16);
			this.labelPeriodTo.TabIndex = 9;
			this.labelPeriodTo.Text = "Til:";
			// 
			// labelPeriodFrom
			// 
			this.labelPeriodFrom.Location = new System.Drawing.Point(72, 8);
			this.labelPeriodFrom.Name = "labelPeriodFrom";
			this.labelPeriodFrom.Size = new System.Drawing.Size(32, 16);
			this.labelPeriodFrom.TabIndex = 8;
			this.labelPeriodFrom.Text = "Fra:";
			// 
			// labelPeriod
			// 
			this.labelPeriod.Location = new System.Drawing.Point(8, 28);
			this.labelPeriod.Name = "labelPeriod";
			this.labelPeriod.Size = new System.Drawing.Size(56, 16);
			this.labelPeriod.TabIndex = 19;
			this.labelPeriod.Text = "Periode:";
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOk.Location = new System.Drawing.Point(184, 176);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(96, 23);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "Ok";
			this.buttonOk.Click += new System.EventHandler(this.ButtonOkClick);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonCancel.Location = new System.Drawing.Point(288, 176);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(96, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Annuller";
			this.buttonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
			// 
			// FormOrderNonPaymentPeriod
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(394, 208);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.panelItem);
			this.Controls.Add(this.labelItem);
			this.Controls.Add(this.labelHeader);
			this.Controls.Add(this.buttonOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOrderNonPaymentPeriod";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "NetHire - Lejefri periode";
			this.Load += new System.EventHandler(this.FormOrderNonPaymentPeriodLoad);
			this.panelItem.ResumeLayout(false);
			this.panelTotalAmount.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		
		/// <summary>
		/// Loads the localized texts when the form first shows, then admits only certain item type
		/// codes.
		/// </summary>
		private void FormOrderNonPaymentPeriodLoad(object sender, EventArgs e)
		{
			try
			{				
				// Strings come from the resource set named after this type's full name plus
				// "Strings".
				_myResourceManager = new System.Resources.ResourceManager(this.GetType().FullName + "Strings", typeof(QuaraZo.NetHirePro.Forms.Orders.OrderNonPaymentPeriod.FormOrderNonPaymentPeriod).Assembly);

				//-> Form's title
				this.Text = _myResourceManager.GetString("DialogTitle");

				//-> Initial language / inter-nationalization			
				labelHeader.Text = _myResourceManager.GetString("LabelHeader");
				labelPeriodFrom.Text = _myResourceManager.GetString("LabelPeriodFrom");
				labelPeriodTo.Text = _myResourceManager.GetString("LabelPeriodTo");
				labelPeriod.Text = _myResourceManager.GetString("LabelPeriod");
				labelTotalAmountCaption.Text = _myResourceManager.GetString("LabelTotalAmount");

				// The Ok and Cancel captions come from shared general resources rather than this
				// form's own resource set.
				buttonOk.Text = this.CurrentLogonInfo.GeneralResources.ButtonOkText;
				buttonCancel.Text = this.CurrentLogonInfo.GeneralResources.ButtonCancelText;			
				
				//-> Item type
				if (this.ItemObjectType == 0 || this.ItemObjectType == 2 || this.ItemObjectType == 8 || this.ItemObjectType == 10 || this.ItemObjectType == 16)
				{
					// Overrides the DialogTitle set above. For example, number "A12" and title
					// "Drill" give the message text followed by 'A12, Drill'.
					this.Text = String.Format("{0} '{1}, {2}'", this._myResourceManager.GetString("messageNonPaymentText"), this.ItemObjectNumber, this.ItemObjectTitle);
					labelItem.Text = String.Format("{0}, {1}", this.ItemObjectNumber, this.ItemObjectTitle);
				}
				else
				{
					// Any other type code gets this message and the dialog closes with SelectedOk
					// false.
					MessageBox.Show(this._myResourceManager.GetString("messageErrorNonPaymentText"), this._myResourceManager.GetString("messageErrorNonPaymentTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.SelectedOk = false;
					this.Close();
				}				
			}
			catch (Exception ex)
			{
				// The number in parentheses identifies the method that failed.
				MessageBox.Show(string.Format("{0} (216001): '{1}'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, ex.Message), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Recomputes TotalPrice and PriceReduction from the current picker dates and the
		/// caller-set pricing properties. StartDate and EndDate are read from the pickers here, so
		/// both are local midnights, not the bounds. Any error, including a failed order fetch,
		/// ends in a message box and leaves the previous total showing.
		/// </summary>
		private void CalculateTotalAmount()
		{
			try
			{
				decimal priceReductionAmount = 0.0m;
				// The order is fetched once for the RenterId current at the first call and then
				// reused. If the fetch fails, the dereference below throws and is reported here
				// too.
				if(_myDialogOrder == null)
				{
					this.GetDialogOrder();
				}
				
				decimal totalAmountPriceReduction;
				decimal totalAmountPriceReductionPercentage;
				
				//-> Total Price
				this.TotalPrice = QuaraZo.NetHirePro.Helpers.ServerUtility.CalculateOrderLineTotal(this.ItemObjectType, this.NumberOf, this.Price, 0, this.StartDate, this.EndDate, (QuaraZo.NetHirePro.Enums.Server.EnumPeriodTypes)this.PeriodQuantityType, true, this.PriceReductionPercentage, 0, out totalAmountPriceReduction, this.OrderLineWorkingDaysFlag, 0, out totalAmountPriceReductionPercentage, _myDialogOrder.FranchiseGiverNonPaymentDays, _myDialogOrder.Renter.OpeningHoursStandard, _myDialogOrder.Renter.OpeningHoursSpecials, out priceReductionAmount);
				// Only the reduction amount is kept; the other out values are discarded.
				this.PriceReduction = totalAmountPriceReduction;
			}
			catch(Exception ex)
			{
				MessageBox.Show(string.Format("{0} (216002): '{1}'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, ex.Message), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Keeps the start picker between the start bound and the end picker, then recalculates the
		/// total and marks the form modified.
		/// </summary>
		private void DateTimePickerStartDateValueChanged(object sender, EventArgs e)
		{
			try
			{
				if(_adjustingDates)
					return;
				_adjustingDates = true;
				if(dateTimePickerStartDate.Value.Date > dateTimePickerEndDate.Value.Date)
				{
					// Clamping to the end picker runs before the lower bound, so the period bound
					// wins when both apply. Assigning Value raises ValueChanged again, which
					// returns at once while the dates are being adjusted.
					dateTimePickerStartDate.Value = dateTimePickerEndDate.Value;
				}
				
				// _startDate keeps the full file time while the picker holds midnight, so a bound
				// with a time of day resets the picker to that same date.
				if(dateTimePickerStartDate.Value.ToFileTime() < _startDate)
				{
					int year = DateTime.FromFileTime(this._startDate).Year;
					int month = DateTime.FromFileTime(this._startDate).Month;
					int day = DateTime.FromFileTime(this._startDate).Day;					
					dateTimePickerStartDate.Value = new DateTime(year, month, day);
				}
				_adjustingDates = false;
				
				// The event raised by a correction was ignored, so this call is the only
				// recalculation for the change, whether or not the date was corrected.
				this.CalculateTotalAmount();					
				this._modifiedFlag = true;
			}
			catch(Exception ex)
			{
				// Cleared here too; otherwise an exception while the guard is set would make both
				// handlers ignore every later change.
				_adjustingDates = false;
				MessageBox.Show(string.Format("{0} (216003): '{1}'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, ex.Message), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Mirrors the start handler. The end picker is kept at or after the start picker and not
		/// past the end bound, and the bound is applied last, so it wins over the start picker.
		/// </summary>
		private void DateTimePickerEndDateValueChanged(object sender, EventArgs e)
		{
			try
			{
				if(_adjustingDates)
					return;
				_adjustingDates = true;
				if(dateTimePickerEndDate.Value.Date < dateTimePickerStartDate.Value.Date)
				{
					dateTimePickerEndDate.Value = dateTimePickerStartDate.Value;
				}
				
				// Compares the picker's midnight with the full bound. With a bound at 09:00 on day
				// D, picking D stays because its midnight is earlier, while picking D+1 resets to
				// D.
				if(dateTimePickerEndDate.Value.ToFileTime() > _endDate)
				{
					int year = DateTime.FromFileTime(this._endDate).Year;
					int month = DateTime.FromFileTime(this._endDate).Month;
					int day = DateTime.FromFileTime(this._endDate).Day;					
					dateTimePickerEndDate.Value = new DateTime(year, month, day);
				}
				_adjustingDates = false;
				
				this.CalculateTotalAmount();					
				this._modifiedFlag = true;
			}
			catch(Exception ex)
			{
				_adjustingDates = false;
				MessageBox.Show(string.Format("{0} (216004): '{1}'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, ex.Message), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Fetches the order data for RenterId with the session handle from CurrentLogonInfo. On
		/// failure it shows a message and leaves _myDialogOrder null, so the next calculation tries
		/// again.
		/// </summary>
		private void GetDialogOrder()
		{
			try
			{
				_myDialogOrder = this.CurrentLogonInfo.WsNh.GetDialogOrder(0, this.RenterId, 0, false, 0, this.CurrentLogonInfo.UniqueHandle);				
			}
			catch(Exception ex)
			{
				MessageBox.Show(string.Format("{0} (216005): '{1}'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, ex.Message), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Records the confirmation before closing. It is also reached through Yes in the Cancel
		/// prompt.
		/// </summary>
		private void ButtonOkClick(object sender, EventArgs e)
		{
			try
			{
				this.SelectedOk = true;
				// The Cancel button's DialogResult still closes a modal dialog as Cancel, even
				// when Yes routes here, so callers must read SelectedOk rather than the dialog
				// result.
				this.Close();
			}
			catch(Exception ex)
			{
				MessageBox.Show(string.Format("{0} (216006): '{1}'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, ex.Message), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Closes at once with SelectedOk false when no date has changed; otherwise it asks first.
		/// </summary>
		private void ButtonCancelClick(object sender, EventArgs e)
		{
			try
			{
				if(_modifiedFlag)
				{
					// Answering Yes keeps the edited period and confirms it as if Ok had been
					// pressed; No discards it.
					if(MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageBoxCancelText, this.CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						this.ButtonOkClick(sender, e);
					else
					{
						this.SelectedOk = false;
						this.Close();
					}
				}
				else
				{
					this.SelectedOk = false;
					this.Close();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(string.Format("{0} (216007): '{1}'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, ex.Message), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion - Form Methods -

		#region - Public Properties - 
		
		/// <summary>
		/// True only after Ok, or after Yes in the Cancel prompt; closing the window any other way
		/// leaves it false.
		/// </summary>
		public bool SelectedOk { get; set; }		
		/// <summary>
		/// Read only when the dialog order is first fetched; later changes have no effect once the
		/// order is cached.
		/// </summary>
		public long RenterId { get; set; }
		public long ItemObjectId { get; set; }
		public int ItemObjectType { get; set; }
		
		public string ItemObjectNumber { get; set; }
		public string ItemObjectTitle { get; set; }

		/// <summary>
		/// Zero is replaced by 1; negative values pass through unchanged.
		/// </summary>
		public decimal NumberOf
		{
			set
			{
				//-> Default value
				if(value == 0)
					value = 1;
					
				_numberOf = value;
			}
			get{return _numberOf;}
		}
		
		public decimal Price { get; set; }
		
		/// <summary>
		/// The getter returns the picker's local midnight as a file time, not the value that was
		/// assigned.
		/// </summary>
		public long StartDate
		{
			get{return dateTimePickerStartDate.Value.ToFileTime();}
			set
			{
				// Zero or negative values leave both the bound and the picker unchanged. Only the
				// date part reaches the picker, and assigning it raises ValueChanged, which
				// recalculates the total when the date differs.
				if(value > 0)
				{
					this._startDate = value;				
					int year = DateTime.FromFileTime(value).Year;
					int month = DateTime.FromFileTime(value).Month;
					int day = DateTime.FromFileTime(value).Day;
					dateTimePickerStartDate.Value = new DateTime(year, month, day);
				}
			}
		}

		/// <summary>
		/// Works like StartDate but for the end picker and the upper bound. The getter returns
		/// midnight of the chosen day, which can be earlier than the bound that was assigned.
		/// </summary>
		public long EndDate
		{
			get{return dateTimePickerEndDate.Value.ToFileTime();}
			set
			{
				if(value > 0)
				{
					this._endDate = value;				
					int year = DateTime.FromFileTime(value).Year;
					int month = DateTime.FromFileTime(value).Month;
					int day = DateTime.FromFileTime(value).Day;
					dateTimePickerEndDate.Value = new DateTime(year, month, day);
				}
			}
		}
		
		/// <summary>
		/// Passed to the calculation as is, with no range check here.
		/// </summary>
		public decimal PriceReductionPercentage { get; set; }
		
		public bool OrderLineWorkingDaysFlag
		{
			get{return _orderLineWorkingDaysFlag;}
			set
			{
				// Stored before recalculating, because the calculation reads the property.
				_orderLineWorkingDaysFlag = value;
				// Recalculates at once, which may call the web service, so RenterId and
				// CurrentLogonInfo must be set before this flag.
				this.CalculateTotalAmount();
			}
		}
		
		/// <summary>
		/// Only display text beside the total; the calculation does not use it.
		/// </summary>
		public string CurrencyString
		{
			set{labelTotalAmountCurrency.Text = value;}
			get{return labelTotalAmountCurrency.Text;}
		}
		
		public decimal TotalPrice
		{
			// Rounds to two decimals, e.g. 123.456 becomes "123.46", and the getter parses that
			// text back in the current culture. Reading before any set parses the placeholder text
			// and throws.
			set{labelTotalAmount.Text = Decimal.Round(value, 2).ToString();}
			get{return Convert.ToDecimal(labelTotalAmount.Text.Trim());}
		}

		/// <summary>
		/// Output value, overwritten with the reduction amount from each successful calculation.
		/// </summary>
		public decimal PriceReduction { get; set; }
		/// <summary>
		/// Cast to EnumPeriodTypes when the total is calculated, with no range check.
		/// </summary>
		public int PeriodQuantityType { get; set; }
		/// <summary>
		/// Provides the web service client, session handle and general resources used by the order
		/// fetch, the button captions and every error message.
		/// </summary>
		public QuaraZo.NetHirePro.Helpers.LogonInfo CurrentLogonInfo { get; set; }

		#endregion Public Properties

	}
}
