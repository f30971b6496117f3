/*
 * Simulates the price of one order line before it is booked: an item total, insurance,
 * environmental tax, deposit, VAT and a grand total for a chosen quantity, period and set of
 * rates. ServerUtility supplies the line total and the effective day count. The Calculate handler
 * then works out insurance, environmental tax, deposit and VAT from percentage rates held in the
 * form's properties. A customer-template link fetches the VAT, insurance, working-days and deposit
 * rules through the web service client on CurrentLogonInfo and recalculates. Printing also
 * recalculates and passes the amounts to a report viewer. The event handlers catch exceptions and
 * report them in a message box instead of letting them escape.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Web;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Reflection;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderSimulateCalculation
{
	// ----------------------------------------------------------------
	/// <summary>
	/// FormOrderSimulateCalculation
	/// </summary>
    // ----------------------------------------------------------------
    public class FormOrderSimulateCalculation : System.Windows.Forms.Form
	{
        #region Private data

        /// <summary>
        /// The caller sets the public properties before showing the form. Load copies them into the
        /// controls, and the text, picker and checkbox handlers write edits back. Calculate works
        /// from the properties, with the dates read live from the pickers.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// Every handler reads the web service client, the session handle and the general resource
        /// texts through this object, so the caller replaces it through CurrentLogonInfo before the
        /// form is shown.
        /// </summary>
        private LogonInfo _currentLogonInfo = new LogonInfo();

        private System.Windows.Forms.Label labelHeader;
        /// <summary>
        /// Load fills this label with the item number and title, separated by a comma and a space.
        /// </summary>
        private System.Windows.Forms.Label labelItemObject;

        private string _ItemObjectNumber = "";
        private string _ItemObjectTitle = "";
        /// <summary>
        /// Load and Calculate compare this value with EnumOrdersLinesTypes constants. Load uses it
        /// to decide which inputs can be edited, and Calculate uses it to decide which amounts are
        /// computed. The caller has to set it.
        /// </summary>
        private int _OrderLineType = -1;
        /// <summary>
        /// Zero or less means no renter is given. In that case both the template lookup and the
        /// print use the logged-on business partner's id.
        /// </summary>
        private long _RenterId = 0;
        /// <summary>
        /// Scales both the line total, through ServerUtility, and the insurance amount. Load forces
        /// it to 1 for one-to-many and package lines.
        /// </summary>
        private int _NumberOfItems = 0;
        /// <summary>
        /// The unit price as parsed from the price box. It feeds the line total, the insurance base
        /// for long-period lines and the percentage deposit.
        /// </summary>
        private decimal _Price = 0;
        /// <summary>
        /// The insurance base for every insured line type except long-period. No control on the
        /// form writes to it.
        /// </summary>
        private decimal _PriceStored = 0;
        /// <summary>
        /// Insurance rate in percent. Calculate divides it by 100, so 5 means five percent.
        /// </summary>
        private decimal _EnsuranceValue = 0;
        /// <summary>
        /// Environmental tax rate in percent. Calculate applies it to the item total only.
        /// </summary>
        private decimal _EnvironmentalTaxValue = 0;
        /// <summary>
        /// Calculate passes this flag to the line-total calculation. It follows the checkbox after
        /// any toggle, because the checkbox handler writes it through the property.
        /// </summary>
        private bool _WorkingDaysFlag = false;
        /// <summary>
        /// Only the WorkingDaysFlag setter writes this field, and it is read only when a customer
        /// template is applied.
        /// </summary>
        private bool _ItemWorkingDaysFlag = false;
        /// <summary>
        /// When set, Calculate gets the insurance day count from ServerUtility.CalculatePeriodDays.
        /// When clear, it uses a plain inclusive calendar-day difference between the two pickers.
        /// </summary>
        private bool _CalculateEnsuranceWorkingdaysFlag = false;
        /// <summary>
        /// VAT rate in percent. Calculate applies it to the sum of item total, insurance,
        /// environmental tax and deposit.
        /// </summary>
        private decimal _TaxValue = 0;
        /// <summary>
        /// An absolute deposit amount, not a percentage. Calculate may overwrite it when percentage
        /// mode is active.
        /// </summary>
        private decimal _DepositValue = 0;
        /// <summary>
        /// Together with the minimum and maximum below, this field is set only when a customer
        /// template with a deposit payment method is chosen. All three stay zero until then.
        /// </summary>
        private decimal _DepositValuePercentage = 0;
        private decimal _DepositValueMinimumValue = 0;
        private decimal _DepositValueMaximumValue = 0;
        /// <summary>
        /// Only the customer-template link changes this flag, copying it from the franchise. A
        /// template whose payment method has no deposit leaves it as it was.
        /// </summary>
        private bool _DepositValueFlag = true;
        /// <summary>
        /// The property setters write these two fields, and only Load reads them, to position the
        /// pickers. The StartDate and ReturnDate getters read the pickers instead.
        /// </summary>
        private long _StartDate = 0;
        private long _ReturnDate = 0;
        /// <summary>
        /// Each of these six fields holds the last text its TextChanged handler accepted, blank
        /// text included. A later edit that fails to parse restores that text.
        /// </summary>
        private string _LastNumberOfText = "";
        private string _LastPriceText = "";
        private string _LastEnsuranceValueText = "";
        private string _LastEnvironmentalTaxValueText = "";
        private string _LastTaxValueText = "";
        private string _LastDepositValueText = "";
        /// <summary>
        /// Calculate converts this type and the value below into days with
        /// ServerUtility.ConvertPeriodToDays. Both keep their defaults of -1 and 0 unless the
        /// caller sets them.
        /// </summary>
        private int _MinimumRentPeriodType = -1;
        /// <summary>
        /// Has no initializer, so it is zero unless the caller sets it.
        /// </summary>
        private int _MinimumRentPeriodValue;
        /// <summary>
        /// Calculate passes this calendar data unchanged to ServerUtility, both for the line total
        /// and for the working-day insurance count. The form itself never reads its elements.
        /// </summary>
        private object[] _FranchiseGiverNonPaymentDays;
        /// <summary>
        /// Passed to ServerUtility together with the special opening hours below, alongside the
        /// non-payment days.
        /// </summary>
        private OpeningHoursStandard _RenterOpeningHoursStandard;
        private object[] _RenterOpeningHoursSpecial;

        /// <summary>
        /// Holds the input controls. panel2 below holds the result labels that Calculate fills.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its handler lets the user pick a customer type. It then replaces the VAT, insurance,
        /// working-days and deposit inputs with the values behind that type.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabelCustomerTypes;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxEnvironmentalTaxValue;
        private System.Windows.Forms.Label labelEnvironmentalTax;
        private System.Windows.Forms.Label labelPriceCurrency;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.TextBox textBoxPrice;
        private System.Windows.Forms.Label labelNumberOf;
        private System.Windows.Forms.TextBox textBoxNumberOf;
        private System.Windows.Forms.Label labelDepositCurrency;
        private System.Windows.Forms.TextBox textBoxDepositValue;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxTaxValue;
        private System.Windows.Forms.CheckBox checkBoxWorkingDays;
        private System.Windows.Forms.TextBox textBoxEnsuranceValue;
        private System.Windows.Forms.Label labelDeposit;
        private System.Windows.Forms.Label labelTaxCode;
        private System.Windows.Forms.Label labelWorkingDays;
        private System.Windows.Forms.Label labelEnsurance;
        private System.Windows.Forms.DateTimePicker dateTimePickerEndDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerStartDate;
        private System.Windows.Forms.Label labelEndDate;
        private System.Windows.Forms.Label labelStartDate;
        /// <summary>
        /// Besides user clicks, the print handler and the customer-template handler trigger this
        /// button through PerformClick.
        /// </summary>
        private System.Windows.Forms.Button buttonCalculate;
        /// <summary>
        /// Load blanks its amount labels. Only Calculate fills them again.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Load clears this label. Calculate then rebuilds it with the effective day count that
        /// ServerUtility returned.
        /// </summary>
        private System.Windows.Forms.Label labelEffectiveDays;
        private System.Windows.Forms.Label labelDepositTotalCurrency;
        private System.Windows.Forms.Label labelTaxTotalCurrency;
        private System.Windows.Forms.Label labelEnvironmentTaxTotalCurrency;
        private System.Windows.Forms.Label labelEnsuranceTotalCurrency;
        private System.Windows.Forms.Label labelDepositTotal;
        private System.Windows.Forms.Label labelTaxTotal;
        private System.Windows.Forms.Label labelEnvironmentTaxTotal;
        private System.Windows.Forms.Label labelEnsuranceTotal;
        private System.Windows.Forms.Label labelItemTotalCurrency;
        private System.Windows.Forms.Label labelItemTotal;
        private System.Windows.Forms.Label labelResultTotal;
        private System.Windows.Forms.Label labelResultDeposit;
        private System.Windows.Forms.Label labelResultTaxCode;
        private System.Windows.Forms.Label labelResultEnvironmentalTax;
        private System.Windows.Forms.Label labelResultEnsurance;
        private System.Windows.Forms.Label labelResultPrice;
        private System.Windows.Forms.Label labelTotalAmountCurrency;
        private System.Windows.Forms.Label labelTotalAmount;
        private System.Windows.Forms.Label labelResultHeader;
        /// <summary>
        /// Load takes its caption from the general resources on CurrentLogonInfo, not from this
        /// form's string table.
        /// </summary>
        private System.Windows.Forms.Button buttonOk;
        /// <summary>
        /// Its handler recalculates first and then opens the report viewer with the results.
        /// </summary>
        private System.Windows.Forms.Button buttonPrint;

        /// <summary>
        /// Results of the last Calculate run, kept at full precision. They stay zero until
        /// Calculate runs. A run that throws partway keeps the amounts assigned before the failure
        /// and leaves the rest unchanged.
        /// </summary>
        private decimal _TotalAmount = 0;
        private decimal _TotalAmountTax = 0;
        private decimal _TaxAmount = 0;
        private decimal _EnsuranceAmount = 0;
        private decimal _EnvironmentalTaxAmount = 0;
        private decimal _DepositAmount = 0;
        private decimal _ItemTotalAmount = 0;
        /// <summary>
        /// A decimal because CalculateOrderLineTotal returns the effective days through an out
        /// parameter of this type. It can therefore hold a part day.
        /// </summary>
        private decimal _NumberOfDays = 0;

        #endregion

        #region Constructors and destructors

        // ----------------------------------------------------------------
		/// <summary>
		/// FormOrderSimulateCalculation
		/// </summary>
        // ----------------------------------------------------------------
        public FormOrderSimulateCalculation()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		// ----------------------------------------------------------------
		/// <summary>
		/// Dispose
		/// </summary>
        // ----------------------------------------------------------------
        protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit dispose, not on the finalizer
			// path.
			if( disposing )
			{
				// InitializeComponent never assigns components, so this check finds null and
				// nothing is disposed here.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs in both cases, so the base form releases its handle and its child controls, the
			// panels and labels included.
			base.Dispose( disposing );
		}
        #endregion

        #region Windows Form Designer generated code	
        #region ResourceManager

        /// <summary>
        /// Separate from the designer's ComponentResourceManager, which only supplies the window
        /// icon. This one serves the localized captions in Load and the effective-days text in
        /// Calculate.
        /// </summary>
        private System.Resources.ResourceManager myResourceManager;

        #endregion

        // ----------------------------------------------------------------
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        // ----------------------------------------------------------------
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrderSimulateCalculation));
			this.labelHeader = new System.Windows.Forms.Label();
			this.labelItemObject = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.linkLabelCustomerTypes = new System.Windows.Forms.LinkLabel();
			this.label14 = new System.Windows.Forms.Label();
			this.textBoxEnvironmentalTaxValue = new System.Windows.Forms.TextBox();
			this.labelEnvironmentalTax = new System.Windows.Forms.Label();
			this.labelPriceCurrency = new System.Windows.Forms.Label();
			this.labelPrice = new System.Windows.Forms.Label();
			this.textBoxPrice = new System.Windows.Forms.TextBox();
			this.labelNumberOf = new System.Windows.Forms.Label();
			this.textBoxNumberOf = new System.Windows.Forms.TextBox();
			this.labelDepositCurrency = new System.Windows.Forms.Label();
			this.textBoxDepositValue = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxTaxValue = new System.Windows.Forms.TextBox();
			this.checkBoxWorkingDays = new System.Windows.Forms.CheckBox();
			this.textBoxEnsuranceValue = new System.Windows.Forms.TextBox();
			this.labelDeposit = new System.Windows.Forms.Label();
			this.labelTaxCode = new System.Windows.Forms.Label();
			this.labelWorkingDays = new System.Windows.Forms.Label();
			this.labelEnsurance = new System.Windows.Forms.Label();
			this.dateTimePickerEndDate = new System.Windows.Forms.DateTimePicker();
			this.dateTimePickerStartDate = new System.Windows.Forms.DateTimePicker();
			this.labelEndDate = new System.Windows.Forms.Label();
			this.labelStartDate = new System.Windows.Forms.Label();
			this.buttonCalculate = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labelEffectiveDays = new System.Windows.Forms.Label();
			this.labelDepositTotalCurrency = new System.Windows.Forms.Label();
			this.labelTaxTotalCurrency = new System.Windows.Forms.Label();
			this.labelEnvironmentTaxTotalCurrency = new System.Windows.Forms.Label();
			this.labelEnsuranceTotalCurrency = new System.Windows.Forms.Label();
			this.labelDepositTotal = new System.Windows.Forms.Label();
			this.labelTaxTotal = new System.Windows.Forms.Label();
			this.labelEnvironmentTaxTotal = new System.Windows.Forms.Label();
			this.labelEnsuranceTotal = new System.Windows.Forms.Label();
			this.labelItemTotalCurrency = new System.Windows.Forms.Label();
			this.labelItemTotal = new System.Windows.Forms.Label();
			this.labelResultTotal = new System.Windows.Forms.Label();
			this.labelResultDeposit = new System.Windows.Forms.Label();
			this.labelResultTaxCode = new System.Windows.Forms.Label();
			this.labelResultEnvironmentalTax = new System.Windows.Forms.Label();
			this.labelResultEnsurance = new System.Windows.Forms.Label();
			this.labelResultPrice = new System.Windows.Forms.Label();
			this.labelTotalAmountCurrency = new System.Windows.Forms.Label();
			this.labelTotalAmount = new System.Windows.Forms.Label();
			this.labelResultHeader = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonPrint = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelHeader
			// 
			this.labelHeader.Location = new System.Drawing.Point(8, 16);
			this.labelHeader.Name = "labelHeader";
			this.labelHeader.Size = new System.Drawing.Size(160, 16);
			this.labelHeader.TabIndex = 0;
			this.labelHeader.Text = "Simulér prisberegning for vare:";
			// 
			// labelItemObject
			// 
			this.labelItemObject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelItemObject.Location = new System.Drawing.Point(168, 16);
			this.labelItemObject.Name = "labelItemObject";
			this.labelItemObject.Size = new System.Drawing.Size(304, 16);
			this.labelItemObject.TabIndex = 1;
			this.labelItemObject.Text = "(varenr, varenavn)";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.linkLabelCustomerTypes);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.textBoxEnvironmentalTaxValue);
			this.panel1.Controls.Add(this.labelEnvironmentalTax);
			this.panel1.Controls.Add(this.labelPriceCurrency);
			this.panel1.Controls.Add(this.labelPrice);
			this.panel1.Controls.Add(this.textBoxPrice);
			this.panel1.Controls.Add(this.labelNumberOf);
			this.panel1.Controls.Add(this.textBoxNumberOf);
			this.panel1.Controls.Add(this.labelDepositCurrency);
			this.panel1.Controls.Add(this.textBoxDepositValue);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.textBoxTaxValue);
			this.panel1.Controls.Add(this.checkBoxWorkingDays);
			this.panel1.Controls.Add(this.textBoxEnsuranceValue);
			this.panel1.Controls.Add(this.labelDeposit);
			this.panel1.Controls.Add(this.labelTaxCode);
			this.panel1.Controls.Add(this.labelWorkingDays);
			this.panel1.Controls.Add(this.labelEnsurance);
			this.panel1.Controls.Add(this.dateTimePickerEndDate);
			this.panel1.Controls.Add(this.dateTimePickerStartDate);
			this.panel1.Controls.Add(this.labelEndDate);
			this.panel1.Controls.Add(this.labelStartDate);
			this.panel1.Controls.Add(this.buttonCalculate);
			this.panel1.Location = new System.Drawing.Point(8, 40);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(504, 280);
			this.panel1.TabIndex = 0;
			// 
			// linkLabelCustomerTypes
			// 
			this.linkLabelCustomerTypes.LinkColor = System.Drawing.Color.RoyalBlue;
			this.linkLabelCustomerTypes.Location = new System.Drawing.Point(296, 140);
			this.linkLabelCustomerTypes.Name = "linkLabelCustomerTypes";
			this.linkLabelCustomerTypes.Size = new System.Drawing.Size(207, 16);
			this.linkLabelCustomerTypes.TabIndex = 10;
			this.linkLabelCustomerTypes.TabStop = true;
			this.linkLabelCustomerTypes.Text = "Hent oplysninger fra kundeskabelon";
			this.linkLabelCustomerTypes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCustomerTypes_LinkClicked);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(240, 164);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(32, 16);
			this.label14.TabIndex = 25;
			this.label14.Text = "%";
			// 
			// textBoxEnvironmentalTaxValue
			// 
			this.textBoxEnvironmentalTaxValue.Location = new System.Drawing.Point(160, 160);
			this.textBoxEnvironmentalTaxValue.Name = "textBoxEnvironmentalTaxValue";
			this.textBoxEnvironmentalTaxValue.Size = new System.Drawing.Size(72, 20);
			this.textBoxEnvironmentalTaxValue.TabIndex = 6;
			this.textBoxEnvironmentalTaxValue.TextChanged += new System.EventHandler(this.textBoxEnvironmentalTaxValue_TextChanged);
			// 
			// labelEnvironmentalTax
			// 
			this.labelEnvironmentalTax.Location = new System.Drawing.Point(8, 160);
			this.labelEnvironmentalTax.Name = "labelEnvironmentalTax";
			this.labelEnvironmentalTax.Size = new System.Drawing.Size(151, 20);
			this.labelEnvironmentalTax.TabIndex = 23;
			this.labelEnvironmentalTax.Text = "Miljøafgiftsats:";
			// 
			// labelPriceCurrency
			// 
			this.labelPriceCurrency.Location = new System.Drawing.Point(240, 108);
			this.labelPriceCurrency.Name = "labelPriceCurrency";
			this.labelPriceCurrency.Size = new System.Drawing.Size(64, 16);
			this.labelPriceCurrency.TabIndex = 22;
			this.labelPriceCurrency.Text = "(currency)";
			// 
			// labelPrice
			// 
			this.labelPrice.Location = new System.Drawing.Point(8, 104);
			this.labelPrice.Name = "labelPrice";
			this.labelPrice.Size = new System.Drawing.Size(145, 20);
			this.labelPrice.TabIndex = 21;
			this.labelPrice.Text = "Enhedspris:";
			// 
			// textBoxPrice
			// 
			this.textBoxPrice.Location = new System.Drawing.Point(160, 104);
			this.textBoxPrice.Name = "textBoxPrice";
			this.textBoxPrice.Size = new System.Drawing.Size(72, 20);
			this.textBoxPrice.TabIndex = 4;
			this.textBoxPrice.TextChanged += new System.EventHandler(this.textBoxPrice_TextChanged);
			// 
			// labelNumberOf
			// 
			this.labelNumberOf.Location = new System.Drawing.Point(8, 8);
			this.labelNumberOf.Name = "labelNumberOf";
			this.labelNumberOf.Size = new System.Drawing.Size(136, 20);
			this.labelNumberOf.TabIndex = 18;
			this.labelNumberOf.Text = "Antal:";
			// 
			// textBoxNumberOf
			// 
			this.textBoxNumberOf.Location = new System.Drawing.Point(160, 8);
			this.textBoxNumberOf.Name = "textBoxNumberOf";
			this.textBoxNumberOf.Size = new System.Drawing.Size(72, 20);
			this.textBoxNumberOf.TabIndex = 0;
			this.textBoxNumberOf.TextChanged += new System.EventHandler(this.textBoxNumberOf_TextChanged);
			// 
			// labelDepositCurrency
			// 
			this.labelDepositCurrency.Location = new System.Drawing.Point(240, 212);
			this.labelDepositCurrency.Name = "labelDepositCurrency";
			this.labelDepositCurrency.Size = new System.Drawing.Size(64, 16);
			this.labelDepositCurrency.TabIndex = 16;
			this.labelDepositCurrency.Text = "(currency)";
			// 
			// textBoxDepositValue
			// 
			this.textBoxDepositValue.Location = new System.Drawing.Point(160, 208);
			this.textBoxDepositValue.Name = "textBoxDepositValue";
			this.textBoxDepositValue.Size = new System.Drawing.Size(72, 20);
			this.textBoxDepositValue.TabIndex = 8;
			this.textBoxDepositValue.TextChanged += new System.EventHandler(this.textBoxDepositValue_TextChanged);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(240, 188);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(32, 16);
			this.label9.TabIndex = 14;
			this.label9.Text = "%";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(240, 140);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(32, 16);
			this.label8.TabIndex = 13;
			this.label8.Text = "%";
			// 
			// textBoxTaxValue
			// 
			this.textBoxTaxValue.Location = new System.Drawing.Point(160, 184);
			this.textBoxTaxValue.Name = "textBoxTaxValue";
			this.textBoxTaxValue.Size = new System.Drawing.Size(72, 20);
			this.textBoxTaxValue.TabIndex = 7;
			this.textBoxTaxValue.TextChanged += new System.EventHandler(this.textBoxTaxValue_TextChanged);
			// 
			// checkBoxWorkingDays
			// 
			this.checkBoxWorkingDays.Location = new System.Drawing.Point(160, 82);
			this.checkBoxWorkingDays.Name = "checkBoxWorkingDays";
			this.checkBoxWorkingDays.Size = new System.Drawing.Size(324, 22);
			this.checkBoxWorkingDays.TabIndex = 3;
			this.checkBoxWorkingDays.Text = "Ja, beregn med arbejdsdage";
			this.checkBoxWorkingDays.CheckedChanged += new System.EventHandler(this.checkBoxWorkingDays_CheckedChanged);
			// 
			// textBoxEnsuranceValue
			// 
			this.textBoxEnsuranceValue.Location = new System.Drawing.Point(160, 136);
			this.textBoxEnsuranceValue.Name = "textBoxEnsuranceValue";
			this.textBoxEnsuranceValue.Size = new System.Drawing.Size(72, 20);
			this.textBoxEnsuranceValue.TabIndex = 5;
			this.textBoxEnsuranceValue.TextChanged += new System.EventHandler(this.textBoxEnsuranceValue_TextChanged);
			// 
			// labelDeposit
			// 
			this.labelDeposit.Location = new System.Drawing.Point(8, 208);
			this.labelDeposit.Name = "labelDeposit";
			this.labelDeposit.Size = new System.Drawing.Size(146, 20);
			this.labelDeposit.TabIndex = 9;
			this.labelDeposit.Text = "Depositums-beløb:";
			// 
			// labelTaxCode
			// 
			this.labelTaxCode.Location = new System.Drawing.Point(8, 184);
			this.labelTaxCode.Name = "labelTaxCode";
			this.labelTaxCode.Size = new System.Drawing.Size(146, 24);
			this.labelTaxCode.TabIndex = 8;
			this.labelTaxCode.Text = "Momssats:";
			// 
			// labelWorkingDays
			// 
			this.labelWorkingDays.Location = new System.Drawing.Point(8, 84);
			this.labelWorkingDays.Name = "labelWorkingDays";
			this.labelWorkingDays.Size = new System.Drawing.Size(152, 20);
			this.labelWorkingDays.TabIndex = 7;
			this.labelWorkingDays.Text = "Arbejdsdage/kalenderdage:";
			// 
			// labelEnsurance
			// 
			this.labelEnsurance.Location = new System.Drawing.Point(8, 140);
			this.labelEnsurance.Name = "labelEnsurance";
			this.labelEnsurance.Size = new System.Drawing.Size(145, 20);
			this.labelEnsurance.TabIndex = 6;
			this.labelEnsurance.Text = "Forsikringssats:";
			// 
			// dateTimePickerEndDate
			// 
			this.dateTimePickerEndDate.Location = new System.Drawing.Point(160, 56);
			this.dateTimePickerEndDate.Name = "dateTimePickerEndDate";
			this.dateTimePickerEndDate.Size = new System.Drawing.Size(136, 20);
			this.dateTimePickerEndDate.TabIndex = 2;
			this.dateTimePickerEndDate.ValueChanged += new System.EventHandler(this.dateTimePickerEndDate_ValueChanged);
			// 
			// dateTimePickerStartDate
			// 
			this.dateTimePickerStartDate.Location = new System.Drawing.Point(160, 32);
			this.dateTimePickerStartDate.Name = "dateTimePickerStartDate";
			this.dateTimePickerStartDate.Size = new System.Drawing.Size(136, 20);
			this.dateTimePickerStartDate.TabIndex = 1;
			this.dateTimePickerStartDate.ValueChanged += new System.EventHandler(this.dateTimePickerStartDate_ValueChanged);
			// 
			// labelEndDate
			// 
			this.labelEndDate.Location = new System.Drawing.Point(8, 56);
			this.labelEndDate.Name = "labelEndDate";
			this.labelEndDate.Size = new System.Drawing.Size(136, 20);
			this.labelEndDate.TabIndex = 5;
			this.labelEndDate.Text = "Returmeldingsdato:";
			// 
			// labelStartDate
			// 
			this.labelStartDate.Location = new System.Drawing.Point(8, 32);
			this.labelStartDate.Name = "labelStartDate";
			this.labelStartDate.Size = new System.Drawing.Size(136, 20);
			this.labelStartDate.TabIndex = 2;
			this.labelStartDate.Text = "Udlejningsdato:";
			// 
			// buttonCalculate
			// 
			this.buttonCalculate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonCalculate.Location = new System.Drawing.Point(160, 248);
			this.buttonCalculate.Name = "buttonCalculate";
			this.buttonCalculate.Size = new System.Drawing.Size(136, 23);
			this.buttonCalculate.TabIndex = 9;
			this.buttonCalculate.Text = "Beregn";
			this.buttonCalculate.Click += new System.EventHandler(this.buttonCalculate_Click);
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.labelEffectiveDays);
			this.panel2.Controls.Add(this.labelDepositTotalCurrency);
			this.panel2.Controls.Add(this.labelTaxTotalCurrency);
			this.panel2.Controls.Add(this.labelEnvironmentTaxTotalCurrency);
			this.panel2.Controls.Add(this.labelEnsuranceTotalCurrency);
			this.panel2.Controls.Add(this.labelDepositTotal);
			this.panel2.Controls.Add(this.labelTaxTotal);
			this.panel2.Controls.Add(this.labelEnvironmentTaxTotal);
			this.panel2.Controls.Add(this.labelEnsuranceTotal);
			this.panel2.Controls.Add(this.labelItemTotalCurrency);
			this.panel2.Controls.Add(this.labelItemTotal);
			this.panel2.Controls.Add(this.labelResultTotal);
			this.panel2.Controls.Add(this.labelResultDeposit);
			this.panel2.Controls.Add(this.labelResultTaxCode);
			this.panel2.Controls.Add(this.labelResultEnvironmentalTax);
			this.panel2.Controls.Add(this.labelResultEnsurance);
			this.panel2.Controls.Add(this.labelResultPrice);
			this.panel2.Controls.Add(this.labelTotalAmountCurrency);
			this.panel2.Controls.Add(this.labelTotalAmount);
			this.panel2.Controls.Add(this.labelResultHeader);
			this.panel2.Location = new System.Drawing.Point(8, 328);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(504, 136);
			this.panel2.TabIndex = 1;
			// 
			// labelEffectiveDays
			// 
			this.labelEffectiveDays.Location = new System.Drawing.Point(344, 24);
			this.labelEffectiveDays.Name = "labelEffectiveDays";
			this.labelEffectiveDays.Size = new System.Drawing.Size(152, 16);
			this.labelEffectiveDays.TabIndex = 19;
			this.labelEffectiveDays.Text = "(Effektive dage: x)";
			// 
			// labelDepositTotalCurrency
			// 
			this.labelDepositTotalCurrency.Location = new System.Drawing.Point(264, 72);
			this.labelDepositTotalCurrency.Name = "labelDepositTotalCurrency";
			this.labelDepositTotalCurrency.Size = new System.Drawing.Size(80, 16);
			this.labelDepositTotalCurrency.TabIndex = 18;
			this.labelDepositTotalCurrency.Text = "(currency)";
			// 
			// labelTaxTotalCurrency
			// 
			this.labelTaxTotalCurrency.Location = new System.Drawing.Point(264, 88);
			this.labelTaxTotalCurrency.Name = "labelTaxTotalCurrency";
			this.labelTaxTotalCurrency.Size = new System.Drawing.Size(80, 16);
			this.labelTaxTotalCurrency.TabIndex = 17;
			this.labelTaxTotalCurrency.Text = "(currency)";
			// 
			// labelEnvironmentTaxTotalCurrency
			// 
			this.labelEnvironmentTaxTotalCurrency.Location = new System.Drawing.Point(264, 56);
			this.labelEnvironmentTaxTotalCurrency.Name = "labelEnvironmentTaxTotalCurrency";
			this.labelEnvironmentTaxTotalCurrency.Size = new System.Drawing.Size(80, 16);
			this.labelEnvironmentTaxTotalCurrency.TabIndex = 16;
			this.labelEnvironmentTaxTotalCurrency.Text = "(currency)";
			// 
			// labelEnsuranceTotalCurrency
			// 
			this.labelEnsuranceTotalCurrency.Location = new System.Drawing.Point(264, 40);
			this.labelEnsuranceTotalCurrency.Name = "labelEnsuranceTotalCurrency";
			this.labelEnsuranceTotalCurrency.Size = new System.Drawing.Size(80, 16);
			this.labelEnsuranceTotalCurrency.TabIndex = 15;
			this.labelEnsuranceTotalCurrency.Text = "(currency)";
			// 
			// labelDepositTotal
			// 
			this.labelDepositTotal.Location = new System.Drawing.Point(160, 72);
			this.labelDepositTotal.Name = "labelDepositTotal";
			this.labelDepositTotal.Size = new System.Drawing.Size(96, 16);
			this.labelDepositTotal.TabIndex = 14;
			this.labelDepositTotal.Text = "(amount)";
			// 
			// labelTaxTotal
			// 
			this.labelTaxTotal.Location = new System.Drawing.Point(160, 88);
			this.labelTaxTotal.Name = "labelTaxTotal";
			this.labelTaxTotal.Size = new System.Drawing.Size(96, 16);
			this.labelTaxTotal.TabIndex = 13;
			this.labelTaxTotal.Text = "(amount)";
			// 
			// labelEnvironmentTaxTotal
			// 
			this.labelEnvironmentTaxTotal.Location = new System.Drawing.Point(160, 56);
			this.labelEnvironmentTaxTotal.Name = "labelEnvironmentTaxTotal";
			this.labelEnvironmentTaxTotal.Size = new System.Drawing.Size(96, 16);
			this.labelEnvironmentTaxTotal.TabIndex = 12;
			this.labelEnvironmentTaxTotal.Text = "(amount)";
			// 
			// labelEnsuranceTotal
			// 
			this.labelEnsuranceTotal.Location = new System.Drawing.Point(160, 40);
			this.labelEnsuranceTotal.Name = "labelEnsuranceTotal";
			this.labelEnsuranceTotal.Size = new System.Drawing.Size(96, 16);
			this.labelEnsuranceTotal.TabIndex = 11;
			this.labelEnsuranceTotal.Text = "(amount)";
			// 
			// labelItemTotalCurrency
			// 
			this.labelItemTotalCurrency.Location = new System.Drawing.Point(264, 24);
			this.labelItemTotalCurrency.Name = "labelItemTotalCurrency";
			this.labelItemTotalCurrency.Size = new System.Drawing.Size(80, 16);
			this.labelItemTotalCurrency.TabIndex = 10;
			this.labelItemTotalCurrency.Text = "(currency)";
			// 
			// labelItemTotal
			// 
			this.labelItemTotal.Location = new System.Drawing.Point(160, 24);
			this.labelItemTotal.Name = "labelItemTotal";
			this.labelItemTotal.Size = new System.Drawing.Size(96, 16);
			this.labelItemTotal.TabIndex = 9;
			this.labelItemTotal.Text = "(amount)";
			// 
			// labelResultTotal
			// 
			this.labelResultTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelResultTotal.Location = new System.Drawing.Point(56, 112);
			this.labelResultTotal.Name = "labelResultTotal";
			this.labelResultTotal.Size = new System.Drawing.Size(96, 16);
			this.labelResultTotal.TabIndex = 8;
			this.labelResultTotal.Text = "I alt:";
			// 
			// labelResultDeposit
			// 
			this.labelResultDeposit.Location = new System.Drawing.Point(56, 72);
			this.labelResultDeposit.Name = "labelResultDeposit";
			this.labelResultDeposit.Size = new System.Drawing.Size(100, 16);
			this.labelResultDeposit.TabIndex = 7;
			this.labelResultDeposit.Text = "Depositum:";
			// 
			// labelResultTaxCode
			// 
			this.labelResultTaxCode.Location = new System.Drawing.Point(56, 88);
			this.labelResultTaxCode.Name = "labelResultTaxCode";
			this.labelResultTaxCode.Size = new System.Drawing.Size(100, 16);
			this.labelResultTaxCode.TabIndex = 6;
			this.labelResultTaxCode.Text = "Moms:";
			// 
			// labelResultEnvironmentalTax
			// 
			this.labelResultEnvironmentalTax.Location = new System.Drawing.Point(56, 56);
			this.labelResultEnvironmentalTax.Name = "labelResultEnvironmentalTax";
			this.labelResultEnvironmentalTax.Size = new System.Drawing.Size(100, 16);
			this.labelResultEnvironmentalTax.TabIndex = 5;
			this.labelResultEnvironmentalTax.Text = "Miljøafgift:";
			// 
			// labelResultEnsurance
			// 
			this.labelResultEnsurance.Location = new System.Drawing.Point(56, 40);
			this.labelResultEnsurance.Name = "labelResultEnsurance";
			this.labelResultEnsurance.Size = new System.Drawing.Size(100, 16);
			this.labelResultEnsurance.TabIndex = 4;
			this.labelResultEnsurance.Text = "Forsikring:";
			// 
			// labelResultPrice
			// 
			this.labelResultPrice.Location = new System.Drawing.Point(56, 24);
			this.labelResultPrice.Name = "labelResultPrice";
			this.labelResultPrice.Size = new System.Drawing.Size(100, 16);
			this.labelResultPrice.TabIndex = 3;
			this.labelResultPrice.Text = "Varepris:";
			// 
			// labelTotalAmountCurrency
			// 
			this.labelTotalAmountCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTotalAmountCurrency.Location = new System.Drawing.Point(264, 112);
			this.labelTotalAmountCurrency.Name = "labelTotalAmountCurrency";
			this.labelTotalAmountCurrency.Size = new System.Drawing.Size(80, 16);
			this.labelTotalAmountCurrency.TabIndex = 2;
			this.labelTotalAmountCurrency.Text = "(currency)";
			// 
			// labelTotalAmount
			// 
			this.labelTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTotalAmount.Location = new System.Drawing.Point(160, 112);
			this.labelTotalAmount.Name = "labelTotalAmount";
			this.labelTotalAmount.Size = new System.Drawing.Size(96, 16);
			this.labelTotalAmount.TabIndex = 1;
			this.labelTotalAmount.Text = "(amount)";
			// 
			// labelResultHeader
			// 
			this.labelResultHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelResultHeader.Location = new System.Drawing.Point(8, 0);
			this.labelResultHeader.Name = "labelResultHeader";
			this.labelResultHeader.Size = new System.Drawing.Size(475, 23);
			this.labelResultHeader.TabIndex = 0;
			this.labelResultHeader.Text = "Beregningsresultat:";
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOk.Location = new System.Drawing.Point(416, 472);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(96, 23);
			this.buttonOk.TabIndex = 3;
			this.buttonOk.Text = "Luk";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonPrint
			// 
			this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonPrint.Location = new System.Drawing.Point(8, 472);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(96, 23);
			this.buttonPrint.TabIndex = 2;
			this.buttonPrint.Text = "Udskriv";
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			// 
			// FormOrderSimulateCalculation
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(522, 504);
			this.Controls.Add(this.buttonPrint);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.labelItemObject);
			this.Controls.Add(this.labelHeader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOrderSimulateCalculation";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "NetHire - Simulér prisberegning";
			this.Load += new System.EventHandler(this.FormOrderSimulateCalculation_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        #region Form event handling

        // ----------------------------------------------------------------
        /// <summary>
        /// FormOrderSimulateCalculation_Load
        /// - Loads necessary data and sets the GUI language
        /// </summary>
        // ----------------------------------------------------------------
        private void FormOrderSimulateCalculation_Load(object sender, System.EventArgs e)
        {
            // An exception anywhere below, such as a missing resource set, stops the rest of Load.
            // Later controls then keep their designer texts and the caller's values are not copied
            // in.
            try
            {
                // Created here and used again by Calculate for the effective-days label, so
                // Calculate depends on Load having run.
                myResourceManager = new System.Resources.ResourceManager(this.GetType().FullName + "Strings", typeof(FormOrderSimulateCalculation).Assembly);

                // When the resource set exists but a key is missing, GetString returns null.
                // Assigning null to Text leaves the control with empty text instead of throwing.
                this.Text = myResourceManager.GetString("DialogTitle");
                labelHeader.Text = myResourceManager.GetString("LabelHeader");
                labelNumberOf.Text = myResourceManager.GetString("LabelNumberOf");
                labelStartDate.Text = myResourceManager.GetString("LabelStartDate");
                labelEndDate.Text = myResourceManager.GetString("LabelEndDate");
                labelWorkingDays.Text = myResourceManager.GetString("LabelWorkingDays");
                checkBoxWorkingDays.Text = myResourceManager.GetString("LabelWorkingDaysCheckBox");
                labelPrice.Text = myResourceManager.GetString("LabelPrice");
                labelEnsurance.Text = myResourceManager.GetString("LabelEnsurance");
                labelEnvironmentalTax.Text = myResourceManager.GetString("LabelEnvironmentalTax");
                labelTaxCode.Text = myResourceManager.GetString("LabelTaxCode");
                labelDeposit.Text = myResourceManager.GetString("LabelDeposit");
                linkLabelCustomerTypes.Text = myResourceManager.GetString("LabelCustomerTypes");
                labelResultHeader.Text = myResourceManager.GetString("LabelResultHeader");
                labelResultPrice.Text = myResourceManager.GetString("LabelResultPrice");
                labelResultEnsurance.Text = myResourceManager.GetString("LabelResultEnsurance");
                labelResultEnvironmentalTax.Text = myResourceManager.GetString("LabelResultEnvironmentalTax");
                labelResultDeposit.Text = myResourceManager.GetString("LabelResultDeposit");
                labelResultTaxCode.Text = myResourceManager.GetString("LabelResultTaxCode");
                labelResultTotal.Text = myResourceManager.GetString("LabelResultTotal");
                // Wrapped in parentheses here. The label is cleared again with the other result
                // labels further down, and Calculate rebuilds it with the day count.
                labelEffectiveDays.Text = "(" + myResourceManager.GetString("LabelEffectiveDays") + ")";
                // Only the Calculate and Print buttons are localized from this form's table. The
                // Close button below uses the shared text.
                buttonCalculate.Text = myResourceManager.GetString("LabelButtonCalculate");
                buttonPrint.Text = myResourceManager.GetString("LabelButtonPrint");
                // Needs CurrentLogonInfo.GeneralResources to be set. Without it this line throws,
                // and the catch block then reads the same object to build its message.
                buttonOk.Text = CurrentLogonInfo.GeneralResources.ButtonCloseText;

                // Built by plain concatenation, so the comma and space appear even when the number
                // or the title is empty.
                labelItemObject.Text = ItemObjectNumber + ", " + ItemObjectTitle;

                // Integer ToString and Int32.Parse round-trip exactly, so the quantity keeps its
                // value through the handler. The decimal boxes below are trimmed instead.
                textBoxNumberOf.Text = NumberOfItems.ToString();
                
                // Each assignment raises the box's TextChanged handler, which parses the rounded
                // text back into its property. Values are therefore trimmed to two decimals on
                // load: a price of 12.345 becomes 12.34.
                textBoxPrice.Text = Decimal.Round(Price, 2).ToString();
                textBoxEnsuranceValue.Text = Decimal.Round(EnsuranceValue, 2).ToString();
                textBoxEnvironmentalTaxValue.Text = Decimal.Round(EnvironmentalTaxValue, 2).ToString();
                textBoxTaxValue.Text = Decimal.Round(TaxValue, 2).ToString();
                // Setting Checked raises CheckedChanged only when the value differs from the
                // designer default of false. That handler writes the same value back through
                // WorkingDaysFlag.
                checkBoxWorkingDays.Checked = WorkingDaysFlag;
                // Trimmed to two decimals like the rates above. A deposit of 99.999 ends as 100.00
                // in DepositValue.
                textBoxDepositValue.Text = Decimal.Round(DepositValue, 2).ToString();

                // The picker handlers write the date properties back, so the caller's period is
                // read first. The start is set before the end so the end is not pulled back.
                long startDate = _StartDate;
                // A file time of zero or less counts as no date. The matching picker then keeps
                // the current date and time it was given when it was created.
                long returnDate = _ReturnDate;
                if (startDate > 0)
                {
                    // FromFileTime gives local time. The start picker's handler then stores the
                    // day start through the StartDate setter and may move the end picker.
                    dateTimePickerStartDate.Value = DateTime.FromFileTime(startDate);
                }
                if (returnDate > 0)
                {
                    // Raises the end picker's handler. If this date lies before the start already
                    // set, the handler pulls it up to the start.
                    dateTimePickerEndDate.Value = DateTime.FromFileTime(returnDate);
                }

                // The result amounts are blanked so that nothing appears until the first
                // Calculate. The currency labels keep whatever CurrencyTitle set.
                labelItemTotal.Text = "";
                labelEnsuranceTotal.Text = "";
                labelEnvironmentTaxTotal.Text = "";
                labelDepositTotal.Text = "";
                labelTaxTotal.Text = "";
                labelTotalAmount.Text = "";
                labelEffectiveDays.Text = "";

                // Dates and working days can be changed only for the period-based line types;
                // other types calculate with the pickers as they stand.
                if ((OrderLineType != EnumOrdersLinesTypes.OneToManyItem) &&
                    (OrderLineType != EnumOrdersLinesTypes.RentPeriodItem) &&
                    (OrderLineType != EnumOrdersLinesTypes.MinimumPeriodItem) &&
                    (OrderLineType != EnumOrdersLinesTypes.PackageItem) &&
                    (OrderLineType != EnumOrdersLinesTypes.LongPeriodItem)) 
                {
                    // Disabling blocks only user edits. Calculate still reads the pickers through
                    // the StartDate and ReturnDate getters, and the customer-template link can
                    // still set the checkbox in code.
                    dateTimePickerStartDate.Enabled = false;
                    dateTimePickerEndDate.Enabled = false;
                    // With the checkbox disabled, WorkingDaysFlag keeps the caller's value unless
                    // a template changes it, and Calculate passes it on as before.
                    checkBoxWorkingDays.Enabled = false;
                }

                // Runs after the quantity text above, so for these types it overrides the caller's
                // count with 1 and locks it.
                if ((OrderLineType == EnumOrdersLinesTypes.OneToManyItem) ||
                    (OrderLineType == EnumOrdersLinesTypes.PackageItem)) 
                {
                    // The property is written before the text, so the handler parses the same
                    // value back.
                    NumberOfItems = 1;
                    textBoxNumberOf.Text = NumberOfItems.ToString();
                    // Disabled after the text is set, so the handler has already recorded 1 as the
                    // last valid text.
                    textBoxNumberOf.Enabled = false;
                }

            }
            catch (Exception generalException)
            {
                // Each handler puts its own number (222001 to 222008) in the message so the
                // failing handler can be told apart.
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (222001): '" + generalException.Message + "'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }


        // ----------------------------------------------------------------
        /// <summary>
        /// NumberOf text box has changed 
        /// </summary>
        // ----------------------------------------------------------------
        private void textBoxNumberOf_TextChanged(object sender, System.EventArgs e)
        {
            // Empty or blank text leaves the previous value in place. On a parse failure the last
            // text that parsed is restored; that assignment raises this handler again, so the
            // restored text is parsed before the message appears.
            if (textBoxNumberOf.Text.Trim().Length > 0)
            {
                try
                {
                    // Int32.Parse rejects decimals, thousands separators and values outside int
                    // range. All of these land in the catch. Zero and negative quantities are
                    // accepted.
                    NumberOfItems = Int32.Parse(textBoxNumberOf.Text);
                }
                catch (Exception)
                {
                    textBoxNumberOf.Text = _LastNumberOfText;

                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationIntegerText);
                    textBoxNumberOf.Focus();
                }
            }
            // Also runs for blank text. If the box is cleared and bad text is then typed, the
            // blank comes back while NumberOfItems keeps the number parsed before.
            _LastNumberOfText = textBoxNumberOf.Text;
        }


        // ----------------------------------------------------------------
        /// <summary>
        /// textBoxPrice_TextChanged
        /// </summary>
        // ----------------------------------------------------------------
        private void textBoxPrice_TextChanged(object sender, System.EventArgs e)
        {
            // Same rule as the quantity box. Decimal.Parse uses the current culture, matching the
            // ToString used in Load.
            if (textBoxPrice.Text.Trim().Length > 0)
            {
                try
                {
                    // With its default styles, Decimal.Parse accepts a sign, a decimal point and
                    // thousands separators. It rejects a currency symbol and exponent notation.
                    Price = Decimal.Parse(textBoxPrice.Text);
                }
                catch (Exception)
                {
                    textBoxPrice.Text = _LastPriceText;

                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                    textBoxPrice.Focus();
                }
            }
            // The raw text is stored rather than the parsed value, so a restore puts back exactly
            // what the user last typed, separators included.
            _LastPriceText = textBoxPrice.Text;
        }


        // ----------------------------------------------------------------
        /// <summary>
        /// textBoxEnsuranceValue_TextChanged
        /// </summary>
        // ----------------------------------------------------------------
        private void textBoxEnsuranceValue_TextChanged(object sender, System.EventArgs e)
        {
            // Follows the quantity box's rule. A blank box leaves EnsuranceValue at its last
            // parsed rate, so Calculate still charges insurance at that rate.
            if (textBoxEnsuranceValue.Text.Trim().Length > 0)
            {
                try
                {
                    // Any decimal is taken as is. No range check stops a negative rate or a rate
                    // above 100.
                    EnsuranceValue = Decimal.Parse(textBoxEnsuranceValue.Text);
                }
                catch (Exception)
                {
                    textBoxEnsuranceValue.Text = _LastEnsuranceValueText;

                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                    textBoxEnsuranceValue.Focus();
                }
            }
            _LastEnsuranceValueText = textBoxEnsuranceValue.Text;
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// textBoxEnvironmentalTaxValue_TextChanged
        /// </summary>
        // ----------------------------------------------------------------
        private void textBoxEnvironmentalTaxValue_TextChanged(object sender, System.EventArgs e)
        {
            if (textBoxEnvironmentalTaxValue.Text.Trim().Length > 0)
            {
                try
                {
                    // Stored as a percentage. Calculate multiplies the item total by this value
                    // divided by 100.
                    EnvironmentalTaxValue = Decimal.Parse(textBoxEnvironmentalTaxValue.Text);
                }
                catch (Exception)
                {
                    textBoxEnvironmentalTaxValue.Text = _LastEnvironmentalTaxValueText;

                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                    textBoxEnvironmentalTaxValue.Focus();
                }
            }
            // Records the accepted text, blank included, for the next failed parse to restore.
            _LastEnvironmentalTaxValueText = textBoxEnvironmentalTaxValue.Text;
        }


        // ----------------------------------------------------------------
        /// <summary>
        /// textBoxTaxValue_TextChanged
        /// </summary>
        // ----------------------------------------------------------------
        private void textBoxTaxValue_TextChanged(object sender, System.EventArgs e)
        {
            if (textBoxTaxValue.Text.Trim().Length > 0)
            {
                try
                {
                    // The VAT rate in percent. Choosing a customer template later replaces it with
                    // the template's tax code value.
                    TaxValue = Decimal.Parse(textBoxTaxValue.Text);
                }
                catch (Exception)
                {
                    textBoxTaxValue.Text = _LastTaxValueText;

                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                    textBoxTaxValue.Focus();
                }
            }
            // Records the accepted text, as the other boxes do.
            _LastTaxValueText = textBoxTaxValue.Text;
        }


        // ----------------------------------------------------------------
        /// <summary>
        /// textBoxDepositValue_TextChanged
        /// </summary>
        // ----------------------------------------------------------------
        private void textBoxDepositValue_TextChanged(object sender, System.EventArgs e)
        {
            if (textBoxDepositValue.Text.Trim().Length > 0)
            {
                try
                {
                    // While a template has switched the deposit to percentage mode, Calculate
                    // overwrites whatever is parsed here.
                    DepositValue = Decimal.Parse(textBoxDepositValue.Text);
                }
                catch (Exception)
                {
                    textBoxDepositValue.Text = _LastDepositValueText;

                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                    textBoxDepositValue.Focus();
                }
            }
            // Records the accepted text for the next failed parse to restore.
            _LastDepositValueText = textBoxDepositValue.Text;
        }


        // ----------------------------------------------------------------
        /// <summary>
        /// dateTimePickerStartDate_ValueChanged
        /// </summary>
        // ----------------------------------------------------------------
        private void dateTimePickerStartDate_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Moving the start past the end drags the end along, and that assignment also
                // raises the end picker's handler. The comparison is on dates only, so a same-day
                // pair with different times passes.
                if (dateTimePickerStartDate.Value.Date > dateTimePickerEndDate.Value.Date)
                {
                    // Copies the full value, time of day included, so the end picker takes over
                    // the start picker's clock time.
                    dateTimePickerEndDate.Value = dateTimePickerStartDate.Value;
                }

                // The date part is taken before the helper runs, so the time of day is dropped
                // first. Only the backing fields change; the getters keep reading the pickers.
                StartDate = ClientUtility.TimeStampStripToDayStart(dateTimePickerStartDate.Value.Date.ToFileTime());
                ReturnDate = ClientUtility.TimeStampStripToDayEnd(dateTimePickerEndDate.Value.Date.ToFileTime());

            }
            catch (Exception generalException)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (222002): '" + generalException.Message + "'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }


        // ----------------------------------------------------------------
        /// <summary>
        /// dateTimePickerEndDate_ValueChanged
        /// </summary>
        // ----------------------------------------------------------------
        private void dateTimePickerEndDate_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The end may not precede the start. It is reset to the start value, which raises
                // this handler once more, and the check then passes.
                if (dateTimePickerEndDate.Value.Date < dateTimePickerStartDate.Value.Date)
                {
                    dateTimePickerEndDate.Value = dateTimePickerStartDate.Value;
                }

                // Also written here so that whichever picker changed last leaves both backing
                // fields in step with the screen.
                StartDate = ClientUtility.TimeStampStripToDayStart(dateTimePickerStartDate.Value.Date.ToFileTime());
                ReturnDate = ClientUtility.TimeStampStripToDayEnd(dateTimePickerEndDate.Value.Date.ToFileTime());

            }
            catch (Exception generalException)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (222003): '" + generalException.Message + "'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// checkBoxWorkingDays_CheckedChanged
        /// </summary>
        // ----------------------------------------------------------------
        private void checkBoxWorkingDays_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Calculate passes WorkingDaysFlag to the line total, while its working-day
                // insurance count reads checkBoxWorkingDays.Checked directly. The two agree
                // because this handler runs on every change of Checked.
                if (checkBoxWorkingDays.Checked)
                {
                    WorkingDaysFlag = true;
                }
                else
                {
                    WorkingDaysFlag = false;
                }

            }
            catch (Exception generalException)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (222004): '" + generalException.Message + "'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }


        // ----------------------------------------------------------------
        /// <summary>
        /// buttonPrint_Click
        /// </summary>
        // ----------------------------------------------------------------
        private void buttonPrint_Click(object sender, System.EventArgs e)
        {
            Forms.Finance.Reports.ReportViewer.FormReportViewer reportViewerForm;

            try
            {
                // The wait cursor stays on during both the recalculation and the building of the
                // viewer.
                Cursor = Cursors.WaitCursor;

                // Recalculates so the printed struct carries totals from the current inputs rather
                // than from the last Calculate press. PerformClick raises Click only while the
                // button can be selected. A failure inside the calculation is reported by that
                // handler, and printing continues with whatever the amount fields hold.
                buttonCalculate.PerformClick();

                // The struct takes the property values as they stand after the recalculation.
                // StartDate and ReturnDate are read from the pickers with their times of day.
                OrderSimulateCalculationStruct orderSimulateCalculationStruct = new OrderSimulateCalculationStruct();
                orderSimulateCalculationStruct.ItemObjectNumber = ItemObjectNumber;
                orderSimulateCalculationStruct.ItemObjectTitle = ItemObjectTitle;
                orderSimulateCalculationStruct.NumberOfItems = NumberOfItems;
                orderSimulateCalculationStruct.StartDate = StartDate;
                orderSimulateCalculationStruct.ReturnDate = ReturnDate;
                // The cast truncates a fractional day count: 2.5 effective days prints as 2, while
                // the screen shows the decimal value.
                orderSimulateCalculationStruct.NumberOfDays = (int)_NumberOfDays;
                orderSimulateCalculationStruct.WorkingDaysFlag = WorkingDaysFlag;
                // ItemPrice is the edited unit price, even for line types whose insurance was
                // based on the stored price.
                orderSimulateCalculationStruct.ItemPrice = Price;
                orderSimulateCalculationStruct.ItemTotalAmount = _ItemTotalAmount;
                orderSimulateCalculationStruct.EnsuranceAmount = _EnsuranceAmount;
                orderSimulateCalculationStruct.EnvironmentalTaxAmount = _EnvironmentalTaxAmount;
                orderSimulateCalculationStruct.DepositAmount = _DepositAmount;
                orderSimulateCalculationStruct.TaxAmount = _TaxAmount;
                // The grand total including VAT is passed. The pre-VAT sum in _TotalAmount does
                // not go into the struct.
                orderSimulateCalculationStruct.TotalAmountTax = _TotalAmountTax;

                // A new viewer is created on each press, so pressing Print repeatedly opens
                // several viewers.
                reportViewerForm = new Forms.Finance.Reports.ReportViewer.FormReportViewer();
                reportViewerForm.ReportType = QuaraZo.NetHirePro.Enums.Client.EnumReportTypes.OrderSimulateCalculation;
                reportViewerForm.BusinessPartnerType = QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.Renter;
                // Without a renter, the logged-on business partner is used, the same fallback as
                // the template lookup.
                reportViewerForm.BusinessPartnerId = (RenterId > 0 ? RenterId : CurrentLogonInfo.BusinessPartnerId);
                reportViewerForm.OrderSimulateCalculationStruct = orderSimulateCalculationStruct;
                // The print, header and footer flags are passed through as set. FooterTitle is
                // null unless the caller assigned it.
                reportViewerForm.ToPrintFlag = true;
                reportViewerForm.ShowHeaderFlag = true;
                reportViewerForm.ShowFooterFlag = true;
                reportViewerForm.FooterTitle = FooterTitle;
                reportViewerForm.CurrentLogonInfo = CurrentLogonInfo;
                // Shown non-modally. This form neither waits for the viewer nor disposes it.
                reportViewerForm.Show();

                Cursor = Cursors.Default;
            }
            catch (Exception generalException)
            {
                // The exception skips the reset in the try block, so the cursor is restored here
                // as well.
                Cursor = Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (222005): '" + generalException.Message + "'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// linkLabelCustomerTypes_LinkClicked
        /// </summary>
        // ----------------------------------------------------------------
        private void linkLabelCustomerTypes_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            QuaraZo.NetHirePro.Forms.Common.List.FormList listForm;

            try
            {
                // The wait cursor covers the franchise lookup, which runs before the list dialog
                // opens.
                Cursor = Cursors.WaitCursor;
                long renterId = 0;
                // A positive RenterId wins. Otherwise the logged-on partner's id stands in for it.
                if (RenterId > 0)
                {
                    renterId = RenterId;
                }
                else
                {
                    renterId = CurrentLogonInfo.BusinessPartnerId;
                }

                // Find franchise
                ContractFranchiseElement[] contractFranchises = CurrentLogonInfo.WsNh.GetListOfContractFranchises("", 0, renterId, false, CurrentLogonInfo.UniqueHandle);
                // Takes the first franchise for the renter. An empty list throws here, before the
                // list dialog opens, and ends in the general error message.
                long franchiseId = contractFranchises[0].Id;

                // Stays zero unless the list dialog returns a confirmed selection.
                long customerTypeId = 0;

                listForm = new Forms.Common.List.FormList();
                listForm.CurrentLogonInfo = CurrentLogonInfo;
                listForm.ListType = QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.CustomerTypes;
                // With selection only and new, modify and delete all turned off, the list can do
                // nothing but pick an existing customer type.
                listForm.SelectOnlyFlag = true;
                listForm.AllowNewFlag = false;
                listForm.AllowModifyFlag = false;
                listForm.AllowDeleteFlag = false;

                try
                {
                    // A form shown with ShowDialog is not disposed when it closes, hence the
                    // explicit dispose in the finally block.
                    listForm.ShowDialog();
                    // ElementId is read only when the dialog reports a confirmed selection.
                    if (listForm.SelectedOkFlag)
                    {
                        customerTypeId = listForm.ElementId;
                    }
                }
                finally
                {
                    if (listForm != null)
                        ((IDisposable)listForm).Dispose();
                }

                // A cancelled or empty selection leaves the id at zero, and no rate or deposit is
                // changed.
                if (customerTypeId > 0)
                {
                    // The wait cursor is set again for the web service calls that follow the
                    // dialog.
                    Cursor = Cursors.WaitCursor;

                    // Henter debitorskabelon og data
					CustomerType customerType = CurrentLogonInfo.WsNh.GetCustomerType(customerTypeId, 0, CurrentLogonInfo.UniqueHandle);

                    // Henter moms og data
                    TaxCode taxCode = CurrentLogonInfo.WsNh.GetTaxCode(customerType.TaxCodeId, 0, CurrentLogonInfo.UniqueHandle);
                    // The property is set first, then the text. TextChanged parses the rounded
                    // text back, so the value ends at two decimals: 25.125 becomes 25.12 (round
                    // half to even).
                    TaxValue = taxCode.Value;
                    textBoxTaxValue.Text = Decimal.Round(TaxValue, 2).ToString();

                    // Henter debitorsatser og data
                    CustomerEnsurance customerEnsurance = CurrentLogonInfo.WsNh.GetCustomerEnsurance(customerType.CustomerEnsuranceId, 0, CurrentLogonInfo.UniqueHandle);
                    // Same round trip as the VAT rate: the insurance rate ends at two decimals.
                    EnsuranceValue = customerEnsurance.Value;
                    textBoxEnsuranceValue.Text = Decimal.Round(EnsuranceValue, 2).ToString();

                    // Combines the template flag with the item flag, which holds the last
                    // working-days value set on this form. Setting Checked raises CheckedChanged
                    // only when the state differs, and that handler writes the same value back.
                    WorkingDaysFlag = ClientUtility.CalculateWorkingDaysFlag(customerType.WorkingDaysFlag, _ItemWorkingDaysFlag);
                    checkBoxWorkingDays.Checked = WorkingDaysFlag;

                    // The payment method's deposit flag decides whether the franchise's deposit
                    // rule is loaded at all.
                    if (customerType.PaymentMethod.DepositFlag)
                    {
                        // The franchise decides the deposit rule used by Calculate. When its flag
                        // is set, the fixed customer deposit stands; when cleared, Calculate
                        // derives the deposit from the percentage and clamps it to the minimum and
                        // maximum.
                        ContractFranchise contractFranchise = CurrentLogonInfo.WsNh.GetContractFranchise(franchiseId, CurrentLogonInfo.UniqueHandle);
                        // In this branch the deposit box text is left as it was, while
                        // DepositValue and the percentage-mode settings take the franchise's
                        // values.
                        DepositValue = contractFranchise.CustomerDepositValue;
                        _DepositValueFlag = contractFranchise.CustomerDepositValueFlag;
                        _DepositValuePercentage = contractFranchise.CustomerDepositPercent;
                        _DepositValueMinimumValue = contractFranchise.CustomerDepositMiminumValue;
                        _DepositValueMaximumValue = contractFranchise.CustomerDepositMaximumValue;
                    }
                    else
                    {
                        // Without a deposit on the payment method, zero is set and shown in the
                        // deposit box.
                        DepositValue = 0;
                        // This branch leaves _DepositValueFlag unchanged. A percentage rule loaded
                        // by an earlier template therefore still replaces this zero in Calculate.
                        textBoxDepositValue.Text = Decimal.Round(DepositValue, 2).ToString();
                    }

                    // Recalculates so the result panel reflects the template rates at once.
                    buttonCalculate.PerformClick();

                    // A second, unconditional reset follows below, so both the selection path and
                    // the cancel path end with the default cursor.
                    Cursor = Cursors.Default;
                }

                // Also reached when the list dialog is cancelled, which leaves the wait cursor set
                // above.
                Cursor = Cursors.Default;
            }
            catch (Exception generalException)
            {
                Cursor = Cursors.Default;
                // Builds the same kind of message as the other handlers, using string.Format
                // instead of concatenation.
                MessageBox.Show(string.Format("{0} (222006): '{1}'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, generalException.Message), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        // ----------------------------------------------------------------
        /// <summary>
        /// buttonCalculate_Click
        /// </summary>
        // ----------------------------------------------------------------
        private void buttonCalculate_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Starts as the picked return date, read from the end picker with its time of day.
                long returnDate = ReturnDate;
                decimal totalDiscountAmount = 0;
                decimal discountAmount = 0;

                // Long-period lines are left out here, so their line total always uses the picked
                // return date with no minimum period.
                if ((OrderLineType == EnumOrdersLinesTypes.OneToManyItem) ||
                     (OrderLineType == EnumOrdersLinesTypes.RentPeriodItem) ||
                     (OrderLineType == EnumOrdersLinesTypes.MinimumPeriodItem) ||
                     (OrderLineType == EnumOrdersLinesTypes.PackageItem))
                {
                    // Turns the minimum period type and value into a day count for the adjustment
                    // below.
                    int minimumRentPeriodDays =
                        ServerUtility.ConvertPeriodToDays(MinimumRentPeriodType, MinimumRentPeriodValue);

                    // StartDate keeps the start picker's time of day, so the minimum return date
                    // carries that clock time too.
                    DateTime startDate = DateTime.FromFileTime(StartDate);
                    // The start day counts as the first rental day, hence the minus one. A 7-day
                    // minimum from the 1st gives the 7th, and a picked return before that is
                    // replaced by it, for the line total only. A minimum of zero days lands before
                    // the start and never extends the period.
                    DateTime minimumReturnDate = startDate.AddDays(minimumRentPeriodDays - 1);
                    // Compared as full file times. With both pickers at the same clock time, a
                    // return exactly on the minimum day is not moved.
                    if (minimumReturnDate.ToFileTime() > ReturnDate)
                    {
                        returnDate = minimumReturnDate.ToFileTime();
                    }
                }

                // The return date passed here may be the minimum-period date. The effective day
                // count comes back in _NumberOfDays and feeds both the label and the print.
                _ItemTotalAmount = ServerUtility.CalculateOrderLineTotal(
                    OrderLineType,
                    NumberOfItems,
                    Price,
                    Price,
                    StartDate,
                    returnDate,
                    (QuaraZo.NetHirePro.Enums.Server.EnumPeriodTypes)this.PeriodQuantityType,
                    false,
                    0,
                    0,
                    out totalDiscountAmount,
                    WorkingDaysFlag,
                    0,
                    out discountAmount,
                    _FranchiseGiverNonPaymentDays,
                    _RenterOpeningHoursStandard,
                    _RenterOpeningHoursSpecial,
                    out _NumberOfDays);

                // Line types outside this list leave the insurance amount as it was, zero on a
                // fresh form.
                if ((OrderLineType == EnumOrdersLinesTypes.OneToManyItem) ||
                    (OrderLineType == EnumOrdersLinesTypes.RentPeriodItem) ||
                    (OrderLineType == EnumOrdersLinesTypes.MinimumPeriodItem) ||
                    (OrderLineType == EnumOrdersLinesTypes.PackageItem) ||
                    (OrderLineType == EnumOrdersLinesTypes.LongPeriodItem))
                {
                    // The base price for insurance. Which price is used depends on the line type.
                    decimal itemPrice = 0;
                    if (OrderLineType != EnumOrdersLinesTypes.LongPeriodItem)
                    {
                        // These types base insurance on the stored price. Edits in the price box
                        // change the line total but not the insurance; only long-period lines use
                        // the edited price.
                        itemPrice = PriceStored;
                    }
                    else
                    {
                        itemPrice = Price;
                    }

                    // Set by one of the two branches below before it is used.
                    int calculateNumberOfDays = 0;

                    if (_CalculateEnsuranceWorkingdaysFlag)
                    {
                        // Reads the checkbox directly and uses the picked return date, not the
                        // minimum-period date used for the line total.
                        calculateNumberOfDays = ServerUtility.CalculatePeriodDays(
                        StartDate, ReturnDate, checkBoxWorkingDays.Checked,
                        _FranchiseGiverNonPaymentDays, _RenterOpeningHoursStandard, _RenterOpeningHoursSpecial);
                    }
                    else
                    {
                        // Calendar days counted inclusive of both ends. TimeSpan.Days counts whole
                        // days only and drops any part day coming from the pickers' times of day:
                        // a gap of 2 days gives 3, a gap of 1 day 23 hours gives 2.
                        TimeSpan diffTimeSpans = DateTime.FromFileTime(ReturnDate) - DateTime.FromFileTime(StartDate);
                        calculateNumberOfDays = diffTimeSpans.Days + 1;
                    }

                    // Example: stored price 100, 3 days, 2 items, rate 5 gives 100 × 3 × 2 × 0.05
                    // = 30.
                    _EnsuranceAmount = itemPrice * calculateNumberOfDays * NumberOfItems * (EnsuranceValue / 100);
                }

                // Environmental tax applies to the item total only, not to insurance or deposit:
                // 1000 at a rate of 2 gives 20.
                _EnvironmentalTaxAmount = _ItemTotalAmount * (EnvironmentalTaxValue / 100);

                // Beregn depositum
                if (!_DepositValueFlag)
                {
                    // Reached only after a customer template set the franchise deposit rule to
                    // percentage-based. The flag starts true, so without a template the typed
                    // deposit is used as is.
                    if ((OrderLineType == EnumOrdersLinesTypes.OneToManyItem) ||
                        (OrderLineType == EnumOrdersLinesTypes.RentPeriodItem) ||
                        (OrderLineType == EnumOrdersLinesTypes.MinimumPeriodItem) ||
                        (OrderLineType == EnumOrdersLinesTypes.PackageItem) ||
                        (OrderLineType == EnumOrdersLinesTypes.LongPeriodItem))
                    {
                        // The percentage applies to one unit price, not to quantity or days. The
                        // minimum is applied before the maximum, so when the minimum exceeds the
                        // maximum the maximum wins. Example: price 500 at 10 gives 50, a minimum
                        // of 100 raises it to 100, and a maximum of 80 then lowers it to 80. A
                        // maximum of zero caps the deposit at zero.
                        DepositValue = Price * (_DepositValuePercentage / 100);
                        if (DepositValue < _DepositValueMinimumValue)
                        {
                            DepositValue = _DepositValueMinimumValue;
                        }
                        if (DepositValue > _DepositValueMaximumValue)
                        {
                            DepositValue = _DepositValueMaximumValue;
                        }
                    }
                    else
                    {
                        // Other line types get no deposit at all in percentage mode. The typed
                        // deposit is replaced by zero, and the property keeps that zero
                        // afterwards.
                        DepositValue = 0;
                    }
                }
                // Recorded for the print. The deposit label below reads DepositValue, which holds
                // the same amount.
                _DepositAmount = DepositValue;


                // VAT is charged on the whole sum, deposit and environmental tax included.
                // Example: 1000 + 30 + 20 + 100 = 1150; VAT at 25 gives 287.50; total 1437.50.
                _TotalAmount = _ItemTotalAmount + _EnsuranceAmount + _EnvironmentalTaxAmount + DepositValue;
                _TaxAmount = _TotalAmount * (TaxValue / 100);
                // The total label and the print both show this VAT-inclusive figure. _TotalAmount
                // serves only as the base for VAT.
                _TotalAmountTax = _TotalAmount + _TaxAmount;

                // Only the display is rounded to two places. The fields keep full precision, and
                // those unrounded values go to the print.
                labelItemTotal.Text = Decimal.Round(_ItemTotalAmount, 2).ToString();
                labelEnsuranceTotal.Text = Decimal.Round(_EnsuranceAmount, 2).ToString();
                labelEnvironmentTaxTotal.Text = Decimal.Round(_EnvironmentalTaxAmount, 2).ToString();
                labelDepositTotal.Text = Decimal.Round(DepositValue, 2).ToString();
                labelTaxTotal.Text = Decimal.Round(_TaxAmount, 2).ToString();
                labelTotalAmount.Text = Decimal.Round(_TotalAmountTax, 2).ToString();
                // The caption comes from the string table. A missing key leaves just the day count
                // inside the parentheses.
                labelEffectiveDays.Text = "(" + myResourceManager.GetString("LabelEffectiveDays") + " " + _NumberOfDays + ")";
            }
            catch (Exception generalException)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (222007): '" + generalException.Message + "'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }


        
        // ----------------------------------------------------------------
        /// <summary>
        /// buttonOk_Click
        /// </summary>
        // ----------------------------------------------------------------
        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            // A form shown with Show is disposed by Close. A form shown with ShowDialog is only
            // hidden, and disposing it is left to the caller.
            try
            {
                // Vælg Ok og luk vinduet
                Close();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (222008): '" + generalException.Message + "'",
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }


        #endregion

        #region Public methods and properties

        // ----------------------------------------------------------------
        /// <summary>
        /// FooterTitle
        /// </summary>
        // ----------------------------------------------------------------
        public string FooterTitle { get; set; }
        
        /// <summary>
        /// CurrentLogonInfo
        /// </summary>
        // ----------------------------------------------------------------
        public LogonInfo CurrentLogonInfo
        {
            // The setter accepts any value, null included. Every handler, including the error
            // paths, dereferences this object.
            get { return _currentLogonInfo; }
            set { _currentLogonInfo = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// RenterId
        /// </summary>
        // ----------------------------------------------------------------
        public long RenterId
        {
            // Read by the template lookup and the print, each with the same fallback for values of
            // zero or less.
            get { return _RenterId; }
            set { _RenterId = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// ItemObjectNumber
        /// </summary>
        // ----------------------------------------------------------------
        public string ItemObjectNumber
        {
            get { return _ItemObjectNumber; }
            set { _ItemObjectNumber = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// ItemObjectTitle
        /// </summary>
        // ----------------------------------------------------------------
        public string ItemObjectTitle
        {
            get { return _ItemObjectTitle; }
            set { _ItemObjectTitle = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// OrderLineType
        /// </summary>
        // ----------------------------------------------------------------
        public int OrderLineType
        {
            // Must be set before the form is shown. Load reads it once to lock controls, and
            // Calculate reads it on every run.
            get { return _OrderLineType; }
            set { _OrderLineType = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// NumberOfItems
        /// </summary>
        // ----------------------------------------------------------------
        public int NumberOfItems
        {
            // Written by the caller, by the quantity box handler and by Load for one-to-many and
            // package lines.
            get { return _NumberOfItems; }
            set { _NumberOfItems = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// Price
        /// </summary>
        // ----------------------------------------------------------------
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// PriceStored
        /// </summary>
        // ----------------------------------------------------------------
        public decimal PriceStored
        {
            // Only the caller sets this value. Calculate reads it as the insurance base for every
            // insured type except long-period.
            get { return _PriceStored; }
            set { _PriceStored = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// EnsuranceValue
        /// </summary>
        // ----------------------------------------------------------------
        public decimal EnsuranceValue
        {
            get { return _EnsuranceValue; }
            set { _EnsuranceValue = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// EnvironmentalTaxValue
        /// </summary>
        // ----------------------------------------------------------------
        public decimal EnvironmentalTaxValue
        {
            get { return _EnvironmentalTaxValue; }
            set { _EnvironmentalTaxValue = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// WorkingDaysFlag
        /// </summary>
        // ----------------------------------------------------------------
        public bool WorkingDaysFlag
        {
            // Returns the working-days flag as last set by the caller, the checkbox handler or a
            // customer template.
            get { return _WorkingDaysFlag; }
            set 
            { 
                // Setting this also overwrites the item flag that a customer template later
                // combines with its own working-days flag. A template picked after the checkbox
                // was toggled is therefore combined with the toggled state, not with the value the
                // caller passed in.
                _WorkingDaysFlag = value;
                _ItemWorkingDaysFlag = value;
            }
        }


        // ----------------------------------------------------------------
        /// <summary>
        /// CalculateEnsuranceWorkingdaysFlag
        /// </summary>
        // ----------------------------------------------------------------
        public bool CalculateEnsuranceWorkingdaysFlag
        {
            // Set only by the caller. It selects which of the two insurance day counts Calculate
            // uses.
            get { return _CalculateEnsuranceWorkingdaysFlag; }
            set { _CalculateEnsuranceWorkingdaysFlag = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// TaxValue
        /// </summary>
        // ----------------------------------------------------------------
        public decimal TaxValue
        {
            get { return _TaxValue; }
            set { _TaxValue = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// DepositValue
        /// </summary>
        // ----------------------------------------------------------------
        public decimal DepositValue
        {
            // Calculate also writes this property in percentage mode. After such a run it holds
            // the derived deposit rather than the typed one.
            get { return _DepositValue; }
            set { _DepositValue = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// StartDate
        /// </summary>
        // ----------------------------------------------------------------
        public long StartDate
        {
            // Reads the start picker directly as a file time. The value carries the picker's time
            // of day and always reflects what is on screen when read.
            get { return dateTimePickerStartDate.Value.ToFileTime(); }
            // Stores into _StartDate, which this getter never reads. Only Load uses the stored
            // value, so the caller sets it before the form is shown.
            set { _StartDate = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// ReturnDate
        /// </summary>
        // ----------------------------------------------------------------
        public long ReturnDate
        {
            // Reads the end picker directly as a file time, time of day included, like the start
            // date getter.
            get { return dateTimePickerEndDate.Value.ToFileTime(); }
            // Load uses the stored value to position the end picker, and the picker handlers
            // overwrite it with the day end.
            set { _ReturnDate = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// MinimumRentPeriodType
        /// </summary>
        // ----------------------------------------------------------------
        public int MinimumRentPeriodType
        {
            // Calculate uses it only for one-to-many, rent-period, minimum-period and package
            // lines.
            get { return _MinimumRentPeriodType; }
            set { _MinimumRentPeriodType = value; }
        }


        // ----------------------------------------------------------------
        /// <summary>
        /// MinimumRentPeriodValue
        /// </summary>
        // ----------------------------------------------------------------
        public int MinimumRentPeriodValue
        {
            get { return _MinimumRentPeriodValue; }
            set { _MinimumRentPeriodValue = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// FranchiseGiverNonPaymentDays
        /// </summary>
        // ----------------------------------------------------------------
        public object[] FranchiseGiverNonPaymentDays
        {
            // Calculate forwards it to ServerUtility for both the line total and the working-day
            // insurance count.
            get { return _FranchiseGiverNonPaymentDays; }
            set { _FranchiseGiverNonPaymentDays = value; }
        }


        // ----------------------------------------------------------------
        /// <summary>
        /// RenterOpeningHoursStandard
        /// </summary>
        // ----------------------------------------------------------------
        public OpeningHoursStandard RenterOpeningHoursStandard
        {
            // Forwarded to ServerUtility in the same two calls as the non-payment days.
            get { return _RenterOpeningHoursStandard; }
            set { _RenterOpeningHoursStandard = value; }
        }


        // ----------------------------------------------------------------
        /// <summary>
        /// RenterOpeningHoursSpecial
        /// </summary>
        // ----------------------------------------------------------------
        public object[] RenterOpeningHoursSpecial
        {
            // Forwarded to ServerUtility alongside the standard opening hours.
            get { return _RenterOpeningHoursSpecial; }
            set { _RenterOpeningHoursSpecial = value; }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// CurrencyTitle
        /// </summary>
        // ----------------------------------------------------------------
        public string CurrencyTitle
        {
            get { return labelPriceCurrency.Text; }
            set 
            {
                // The getter reads only the price label; the setter writes all eight currency
                // labels. Load never touches them, so a value set before showing the form stays.
                labelPriceCurrency.Text = value;
                labelDepositCurrency.Text = value;
                labelItemTotalCurrency.Text = value;
                labelEnsuranceTotalCurrency.Text = value;
                labelEnvironmentTaxTotalCurrency.Text = value;
                labelTaxTotalCurrency.Text = value;
                labelDepositTotalCurrency.Text = value;
                labelTotalAmountCurrency.Text = value;
            }
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// PeriodQuantityType
        /// </summary>
        // ----------------------------------------------------------------
        public int PeriodQuantityType { get; set; }

        #endregion
    }
}
