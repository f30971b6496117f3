/*
 * A modal dialog that takes the quantity, price or date range to credit on one order line and
 * shows the resulting total. A caller sets the public properties (credit type, line type, renter,
 * item text, dates, values, logon info), shows the form, and can then read SelectedOk and the
 * edited values back. On load it localizes its texts and, from the credit type and line type,
 * enables only the inputs that kind of credit may change, closing on combinations it does not
 * accept. Each change handler recalculates the total through CalculateTotalAmount and sets the
 * modified flag. The text and date handlers first validate or clamp the input.
 * CalculateTotalAmount fetches the renter's order data once from the web service and gets the line
 * total from the server utility.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderCredit
{
	public class FormOrderCredit : System.Windows.Forms.Form
	{
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Panel panelItem;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.Label labelNumberOf;
        private System.Windows.Forms.Label labelTotalAmountCurrency;
        private System.Windows.Forms.Label labelPriceCurrency;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelTotalAmount;
        private System.Windows.Forms.Label labelTotalAmount;
        private System.Windows.Forms.Label labelTotalAmountHeader;
        private System.Windows.Forms.CheckBox checkBoxEnsurance;
        private System.Windows.Forms.DateTimePicker dateTimePickerStartDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerEndDate;
        private System.Windows.Forms.Label labelPeriodTo;
        private System.Windows.Forms.Label labelPeriodFrom;
        private System.Windows.Forms.TextBox textBoxPrice;
        private System.Windows.Forms.TextBox textBoxNumberOf;
        private System.Windows.Forms.Label labelPeriod;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Label labelItem;
        private System.Windows.Forms.Button buttonCancel;
		
		/// <summary>
		/// Order data for RenterId, fetched lazily through GetDialogOrder on the first
		/// CalculateTotalAmount run and reused afterwards; its franchise days and the renter's
		/// opening hours feed the line-total calculation.
		/// </summary>
		private DialogOrder myDialogOrder = null;
		/// <summary>
		/// Set by every change handler, including changes raised when property setters assign
		/// control values; buttonCancel_Click reads it to decide whether to ask before closing.
		/// </summary>
		private bool ModifiedFlag = false;
		/// <summary>
		/// Re-entry guard for the two date handlers: each assigns a picker value, which raises
		/// ValueChanged again, and that nested call must return without clamping or recalculating.
		/// </summary>
		private bool myDateClampActive = false;
		/// <summary>
		/// Last price text that parsed as a decimal, or was empty; a failed parse puts this text
		/// back into the box.
		/// </summary>
		private string myLastPriceText = "";
		/// <summary>
		/// Same role as myLastPriceText, for the quantity box.
		/// </summary>
		private string myLastNumberOfText = "";

		/// <summary>
		/// Looked up in this assembly under the type's full name with "Strings" appended; it stays
		/// null until FormOrderCredit_Load creates it, so nothing that runs earlier may read it.
		/// </summary>
		private System.Resources.ResourceManager myResourceManager = null;
		
        public FormOrderCredit()
		{
			// The caller must set these before the form is shown, because Load reads CreditType
			// and ItemObjectType to decide which inputs stay enabled.
			CreditType = -1;
			RenterId = 0;
			ItemObjectId = 0;
			ItemObjectType = -1;
			ItemObjectNumber = "";
			ItemObjectTitle = "";

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        }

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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrderCredit));
            this.buttonOk = new System.Windows.Forms.Button();
            this.panelItem = new System.Windows.Forms.Panel();
            this.labelPrice = new System.Windows.Forms.Label();
            this.labelNumberOf = new System.Windows.Forms.Label();
            this.labelTotalAmountCurrency = new System.Windows.Forms.Label();
            this.labelPriceCurrency = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelTotalAmount = new System.Windows.Forms.Panel();
            this.labelTotalAmount = new System.Windows.Forms.Label();
            this.labelTotalAmountHeader = new System.Windows.Forms.Label();
            this.checkBoxEnsurance = new System.Windows.Forms.CheckBox();
            this.dateTimePickerStartDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerEndDate = new System.Windows.Forms.DateTimePicker();
            this.labelPeriodTo = new System.Windows.Forms.Label();
            this.labelPeriodFrom = new System.Windows.Forms.Label();
            this.textBoxPrice = new System.Windows.Forms.TextBox();
            this.textBoxNumberOf = new System.Windows.Forms.TextBox();
            this.labelPeriod = new System.Windows.Forms.Label();
            this.labelHeader = new System.Windows.Forms.Label();
            this.labelItem = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelItem.SuspendLayout();
            this.panelTotalAmount.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonOk.Location = new System.Drawing.Point(184, 240);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(96, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "Ok";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // panelItem
            // 
            this.panelItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelItem.Controls.Add(this.labelPrice);
            this.panelItem.Controls.Add(this.labelNumberOf);
            this.panelItem.Controls.Add(this.labelTotalAmountCurrency);
            this.panelItem.Controls.Add(this.labelPriceCurrency);
            this.panelItem.Controls.Add(this.panel2);
            this.panelItem.Controls.Add(this.panelTotalAmount);
            this.panelItem.Controls.Add(this.labelTotalAmountHeader);
            this.panelItem.Controls.Add(this.checkBoxEnsurance);
            this.panelItem.Controls.Add(this.dateTimePickerStartDate);
            this.panelItem.Controls.Add(this.dateTimePickerEndDate);
            this.panelItem.Controls.Add(this.labelPeriodTo);
            this.panelItem.Controls.Add(this.labelPeriodFrom);
            this.panelItem.Controls.Add(this.textBoxPrice);
            this.panelItem.Controls.Add(this.textBoxNumberOf);
            this.panelItem.Controls.Add(this.labelPeriod);
            this.panelItem.Location = new System.Drawing.Point(8, 48);
            this.panelItem.Name = "panelItem";
            this.panelItem.Size = new System.Drawing.Size(376, 184);
            this.panelItem.TabIndex = 0;
            // 
            // labelPrice
            // 
            this.labelPrice.Location = new System.Drawing.Point(16, 44);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(56, 16);
            this.labelPrice.TabIndex = 18;
            this.labelPrice.Text = "Pris:";
            // 
            // labelNumberOf
            // 
            this.labelNumberOf.Location = new System.Drawing.Point(16, 12);
            this.labelNumberOf.Name = "labelNumberOf";
            this.labelNumberOf.Size = new System.Drawing.Size(56, 16);
            this.labelNumberOf.TabIndex = 17;
            this.labelNumberOf.Text = "Antal:";
            // 
            // labelTotalAmountCurrency
            // 
            this.labelTotalAmountCurrency.Location = new System.Drawing.Point(176, 146);
            this.labelTotalAmountCurrency.Name = "labelTotalAmountCurrency";
            this.labelTotalAmountCurrency.Size = new System.Drawing.Size(64, 16);
            this.labelTotalAmountCurrency.TabIndex = 16;
            this.labelTotalAmountCurrency.Text = "(currency)";
            // 
            // labelPriceCurrency
            // 
            this.labelPriceCurrency.Location = new System.Drawing.Point(176, 44);
            this.labelPriceCurrency.Name = "labelPriceCurrency";
            this.labelPriceCurrency.Size = new System.Drawing.Size(64, 16);
            this.labelPriceCurrency.TabIndex = 15;
            this.labelPriceCurrency.Text = "(currency)";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(8, 120);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 1);
            this.panel2.TabIndex = 13;
            // 
            // panelTotalAmount
            // 
            this.panelTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTotalAmount.Controls.Add(this.labelTotalAmount);
            this.panelTotalAmount.Location = new System.Drawing.Point(72, 136);
            this.panelTotalAmount.Name = "panelTotalAmount";
            this.panelTotalAmount.Size = new System.Drawing.Size(96, 32);
            this.panelTotalAmount.TabIndex = 12;
            // 
            // labelTotalAmount
            // 
            this.labelTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalAmount.Location = new System.Drawing.Point(8, 8);
            this.labelTotalAmount.Name = "labelTotalAmount";
            this.labelTotalAmount.Size = new System.Drawing.Size(56, 16);
            this.labelTotalAmount.TabIndex = 0;
            this.labelTotalAmount.Text = "(beløb)";
            // 
            // labelTotalAmountHeader
            // 
            this.labelTotalAmountHeader.Location = new System.Drawing.Point(8, 146);
            this.labelTotalAmountHeader.Name = "labelTotalAmountHeader";
            this.labelTotalAmountHeader.Size = new System.Drawing.Size(72, 16);
            this.labelTotalAmountHeader.TabIndex = 11;
            this.labelTotalAmountHeader.Text = "Total beløb:";
            // 
            // checkBoxEnsurance
            // 
            this.checkBoxEnsurance.Location = new System.Drawing.Point(240, 142);
            this.checkBoxEnsurance.Name = "checkBoxEnsurance";
            this.checkBoxEnsurance.Size = new System.Drawing.Size(136, 24);
            this.checkBoxEnsurance.TabIndex = 4;
            this.checkBoxEnsurance.Text = "Kreditér også forsiking";
            this.checkBoxEnsurance.CheckedChanged += new System.EventHandler(this.checkBoxEnsurance_CheckedChanged);
            // 
            // dateTimePickerStartDate
            // 
            this.dateTimePickerStartDate.Location = new System.Drawing.Point(72, 88);
            this.dateTimePickerStartDate.Name = "dateTimePickerStartDate";
            this.dateTimePickerStartDate.Size = new System.Drawing.Size(136, 20);
            this.dateTimePickerStartDate.TabIndex = 2;
            this.dateTimePickerStartDate.ValueChanged += new System.EventHandler(this.dateTimePickerStartDate_ValueChanged);
            // 
            // dateTimePickerEndDate
            // 
            this.dateTimePickerEndDate.Location = new System.Drawing.Point(224, 88);
            this.dateTimePickerEndDate.Name = "dateTimePickerEndDate";
            this.dateTimePickerEndDate.Size = new System.Drawing.Size(136, 20);
            this.dateTimePickerEndDate.TabIndex = 3;
            this.dateTimePickerEndDate.ValueChanged += new System.EventHandler(this.dateTimePickerEndDate_ValueChanged);
            // 
            // labelPeriodTo
            // 
            this.labelPeriodTo.Location = new System.Drawing.Point(224, 72);
            this.labelPeriodTo.Name = "labelPeriodTo";
            this.labelPeriodTo.Size = new System.Drawing.Size(32, 16);
            this.labelPeriodTo.TabIndex = 9;
            this.labelPeriodTo.Text = "Til:";
            // 
            // labelPeriodFrom
            // 
            this.labelPeriodFrom.Location = new System.Drawing.Point(72, 72);
            this.labelPeriodFrom.Name = "labelPeriodFrom";
            this.labelPeriodFrom.Size = new System.Drawing.Size(32, 16);
            this.labelPeriodFrom.TabIndex = 8;
            this.labelPeriodFrom.Text = "Fra:";
            // 
            // textBoxPrice
            // 
            this.textBoxPrice.Location = new System.Drawing.Point(72, 40);
            this.textBoxPrice.Name = "textBoxPrice";
            this.textBoxPrice.Size = new System.Drawing.Size(96, 20);
            this.textBoxPrice.TabIndex = 1;
            this.textBoxPrice.TextChanged += new System.EventHandler(this.textBoxPrice_TextChanged);
            // 
            // textBoxNumberOf
            // 
            this.textBoxNumberOf.Location = new System.Drawing.Point(72, 8);
            this.textBoxNumberOf.Name = "textBoxNumberOf";
            this.textBoxNumberOf.Size = new System.Drawing.Size(96, 20);
            this.textBoxNumberOf.TabIndex = 0;
            this.textBoxNumberOf.TextChanged += new System.EventHandler(this.textBoxNumberOf_TextChanged);
            // 
            // labelPeriod
            // 
            this.labelPeriod.Location = new System.Drawing.Point(16, 92);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new System.Drawing.Size(56, 16);
            this.labelPeriod.TabIndex = 19;
            this.labelPeriod.Text = "Periode:";
            // 
            // labelHeader
            // 
            this.labelHeader.Location = new System.Drawing.Point(8, 8);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(352, 16);
            this.labelHeader.TabIndex = 0;
            this.labelHeader.Text = "Indtast de værdier, der skal indgå i krediteringen af varen:";
            // 
            // labelItem
            // 
            this.labelItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItem.Location = new System.Drawing.Point(8, 27);
            this.labelItem.Name = "labelItem";
            this.labelItem.Size = new System.Drawing.Size(336, 16);
            this.labelItem.TabIndex = 5;
            this.labelItem.Text = "(varen)";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonCancel.Location = new System.Drawing.Point(288, 240);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(96, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Annuller";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormOrderCredit
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(394, 272);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelItem);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.labelHeader);
            this.Controls.Add(this.panelItem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOrderCredit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NetHire - Kreditering";
            this.Load += new System.EventHandler(this.FormOrderCredit_Load);
            this.panelItem.ResumeLayout(false);
            this.panelItem.PerformLayout();
            this.panelTotalAmount.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Runs when the form is first shown, after the caller has set the properties; any
		/// exception here is reported as a general error, and the form stays open with whatever
		/// setup had been done.
		/// </summary>
		private void FormOrderCredit_Load(object sender, System.EventArgs e)
		{
			try
			{
				myResourceManager = new System.Resources.ResourceManager(this.GetType().FullName + "Strings", Assembly.GetAssembly(typeof(FormOrderCredit)));
				
				// Check types
				if((ItemObjectType != (int)Enums.Server.EnumOrderLineTypes.Rent) &&
					(ItemObjectType != (int)Enums.Server.EnumOrderLineTypes.Sale) &&
					(ItemObjectType != (int)Enums.Server.EnumOrderLineTypes.Amount) &&
					(ItemObjectType != (int)Enums.Server.EnumOrderLineTypes.AccessoryRent) &&
					(ItemObjectType != (int)Enums.Server.EnumOrderLineTypes.AccessorySale) &&
					(ItemObjectType != (int)Enums.Server.EnumOrderLineTypes.AccessoryAmount) &&
					(ItemObjectType != (int)Enums.Server.EnumOrderLineTypes.GeneralItemRent) &&
					(ItemObjectType != (int)Enums.Server.EnumOrderLineTypes.GeneralItemSale) &&
					(ItemObjectType != (int)Enums.Server.EnumOrderLineTypes.Fee) &&
					(ItemObjectType != (int)Enums.Server.EnumOrderLineTypes.StatementFee) &&
					(ItemObjectType != (int)Enums.Server.EnumOrderLineTypes.Ensurance) &&
					(ItemObjectType != (int)Enums.Server.EnumOrderLineTypes.EnvironmentalTax))
				{
					// A line type outside the twelve listed gets this message and a close with
					// SelectedOk false.
					MessageBox.Show(myResourceManager.GetString("messageBoxErrorItemTypeText"), myResourceManager.GetString("messageBoxErrorItemTypeTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					SelectedOk = false;
					this.Close();
				}

				// Set texts
				this.Text = myResourceManager.GetString("DialogTitle") + " '" + ItemObjectNumber + ", " + ItemObjectTitle + "'";
				labelItem.Text = ItemObjectNumber + ", " + ItemObjectTitle;

                labelHeader.Text = myResourceManager.GetString("LabelHeader");
				labelNumberOf.Text = myResourceManager.GetString("LabelNumberOf");
				labelPrice.Text = myResourceManager.GetString("LabelPrice");
				labelPeriod.Text = myResourceManager.GetString("LabelPeriod");
				labelPeriodFrom.Text = myResourceManager.GetString("LabelPeriodFrom");
				labelPeriodTo.Text = myResourceManager.GetString("LabelPeriodTo");
				labelTotalAmountHeader.Text = myResourceManager.GetString("LabelTotalAmountHeader");
				checkBoxEnsurance.Text = myResourceManager.GetString("LabelCheckBoxEnsurance");

				buttonOk.Text = CurrentLogonInfo.GeneralResources.ButtonOkText;
				buttonCancel.Text = CurrentLogonInfo.GeneralResources.ButtonCancelText;

				// Starts unchecked; the Period branch below checks the box again, and that change
				// raises CheckedChanged, which runs a first recalculation and sets ModifiedFlag.
				EnsuranceFlag = false;

				// No later branch sets checkBoxEnsurance.Enabled back to true, so for these types
				// the box stays disabled even in the Period case, where it is still checked.
				switch((Enums.Server.EnumOrderLineTypes)ItemObjectType)
				{
					case Enums.Server.EnumOrderLineTypes.Sale:
					case Enums.Server.EnumOrderLineTypes.Ensurance:
					case Enums.Server.EnumOrderLineTypes.EnvironmentalTax:
					case Enums.Server.EnumOrderLineTypes.AccessorySale:
					case Enums.Server.EnumOrderLineTypes.GeneralItemSale:
						// No ensurance on sales, ensurance and environmental tax
						checkBoxEnsurance.Enabled = false;
						break;
					default:
						break;
				}
				// The credit type picks what the user may change: NumberOf leaves the quantity
				// box, Price leaves the price and, for rental-style lines, the dates, and Period
				// leaves only the dates.
				switch((Enums.Server.EnumCreditedTypes)CreditType)
				{
					case Enums.Server.EnumCreditedTypes.NumberOf:
						// Quantity credit is allowed for these six line types only; Rent,
						// AccessoryRent, fees, insurance and environmental tax fall to the error
						// branch.
						switch((Enums.Server.EnumOrderLineTypes)ItemObjectType)
						{
							case Enums.Server.EnumOrderLineTypes.Sale:
							case Enums.Server.EnumOrderLineTypes.Amount:
							case Enums.Server.EnumOrderLineTypes.AccessorySale:
							case Enums.Server.EnumOrderLineTypes.AccessoryAmount:
							case Enums.Server.EnumOrderLineTypes.GeneralItemRent:
							case Enums.Server.EnumOrderLineTypes.GeneralItemSale:
								// The price and dates are disabled
								textBoxPrice.Enabled = false;
								dateTimePickerStartDate.Enabled = false;
								dateTimePickerEndDate.Enabled = false;
								break;
							default:
								MessageBox.Show(myResourceManager.GetString("messageBoxErrorItemTypeText"), myResourceManager.GetString("messageBoxErrorItemTypeTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								SelectedOk = false;
								this.Close();
								break;
						}
						break;
					case Enums.Server.EnumCreditedTypes.Price:
						// Number of is disabled
						textBoxNumberOf.Enabled = false;

						// Dates stay editable only for rental and amount lines; every other type,
						// fees included, may change the price alone.
						switch((Enums.Server.EnumOrderLineTypes)ItemObjectType)
						{
							case Enums.Server.EnumOrderLineTypes.Rent:
							case Enums.Server.EnumOrderLineTypes.Amount:
							case Enums.Server.EnumOrderLineTypes.AccessoryRent:
							case Enums.Server.EnumOrderLineTypes.AccessoryAmount:
							case Enums.Server.EnumOrderLineTypes.GeneralItemRent:
								dateTimePickerStartDate.Enabled = true;
								dateTimePickerEndDate.Enabled = true;
								break;
							case Enums.Server.EnumOrderLineTypes.Sale:
							case Enums.Server.EnumOrderLineTypes.AccessorySale:
							default:
								dateTimePickerStartDate.Enabled = false;
								dateTimePickerEndDate.Enabled = false;
								break;
						}
						// Ensurance checking is disabled
						checkBoxEnsurance.Enabled = false;
						break;
					case Enums.Server.EnumCreditedTypes.Period:
						// Only these five types pass; sale lines, fees, insurance and
						// environmental tax show the error and close.
						switch((Enums.Server.EnumOrderLineTypes)ItemObjectType)
						{
							case Enums.Server.EnumOrderLineTypes.Rent:
							case Enums.Server.EnumOrderLineTypes.Amount:
							case Enums.Server.EnumOrderLineTypes.AccessoryRent:
							case Enums.Server.EnumOrderLineTypes.AccessoryAmount:
							case Enums.Server.EnumOrderLineTypes.GeneralItemRent:
								// Number of and price is disabled
								textBoxNumberOf.Enabled = false;
								textBoxPrice.Enabled = false;
								break;
							case Enums.Server.EnumOrderLineTypes.Sale:
							case Enums.Server.EnumOrderLineTypes.AccessorySale:
							case Enums.Server.EnumOrderLineTypes.GeneralItemSale:
							default:
								MessageBox.Show(myResourceManager.GetString("messageBoxErrorItemTypeText"), myResourceManager.GetString("messageBoxErrorItemTypeTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								SelectedOk = false;
								this.Close();
								break;
						}
						// Ensurance checking is checked, because it must be calculated
						checkBoxEnsurance.Checked = true;
						break;
					// Unlike the branches above, an unrecognized credit type closes without any
					// message.
					default:
						SelectedOk = false;
						this.Close();
						break;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (185001): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Recomputes TotalPrice from the two text boxes, the picker dates and the order data. It
		/// returns without touching the total label when either box is empty or fails to parse, so
		/// the last computed total stays visible; for example, quantity "3" with an empty price
		/// leaves the previous amount shown.
		/// </summary>
		private void CalculateTotalAmount()
		{
			try
			{
				decimal myPrice = 0;
				decimal myNumberOf = 0;
				decimal myDepositFactor = 0.1M;

				// Calculate total amount
				if(textBoxNumberOf.Text.Trim().Length > 0)
				{
					try
					{
						// Decimal.Parse uses the current culture, so the decimal separator the
						// user must type follows the machine's regional settings.
						myNumberOf = Decimal.Parse(textBoxNumberOf.Text.Trim());
					}
					catch(Exception)
					{
						return;
					}
				}
				else
				{
					return;
				}
				if(textBoxPrice.Text.Trim().Length > 0)
				{
					try
					{
						myPrice = Decimal.Parse(textBoxPrice.Text.Trim());
					}
					catch(Exception)
					{
						return;
					}
				}
				else
				{
					return;
				}

				// If GetDialogOrder fails, it shows its own error and leaves the field null, so
				// the member access below throws and the outer catch reports a second error.
				if(myDialogOrder == null)
				{
					GetDialogOrder();
				}

				decimal myEnsuranceTotalPrice = 0;
				decimal myFranchiseAmount = 0;

				// StartDate and EndDate here are the current picker values as file times, not the
				// order bounds in _StartDate and _EndDate. The result goes through the TotalPrice
				// setter, which rounds it to two decimals for display.
				TotalPrice = ServerUtility.CalculateOrderLineTotal(ItemObjectType, myNumberOf, myPrice, 0, StartDate, EndDate, (Enums.Server.EnumPeriodTypes)PeriodQuantityType, false, 0,
					0, out myEnsuranceTotalPrice, OrderLineWorkingDaysFlag, 0, out myFranchiseAmount, myDialogOrder.FranchiseGiverNonPaymentDays, myDialogOrder.Renter.OpeningHoursStandard, myDialogOrder.Renter.OpeningHoursSpecials, out myDepositFactor);

			}
			catch(Exception ex)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (185002): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Assigning Value inside this handler raises ValueChanged again, and that nested call
		/// returns at once. The clamps below run in order: first against the end picker, then
		/// against the order's start.
		/// </summary>
		private void dateTimePickerStartDate_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(myDateClampActive)
				{
					return;
				}
				myDateClampActive = true;
				// Compares dates only, so a later time on the same date is left alone. When it
				// fires, the start takes the end picker's full value: with the end on the 10th and
				// the 12th picked, the start becomes the 10th.
				if(dateTimePickerStartDate.Value.Date > dateTimePickerEndDate.Value.Date)
				{
					// No startdates greater than enddate
					dateTimePickerStartDate.Value = dateTimePickerEndDate.Value;
				}

				// Compares full file times with the order start, then sets the picker to midnight
				// of that start's local date, dropping the time of day.
				if(dateTimePickerStartDate.Value.ToFileTime() < _StartDate)
				{
					// No startdates less than orders startdate
					int myYear = DateTime.FromFileTime(_StartDate).Year;
					int myMonth = DateTime.FromFileTime(_StartDate).Month;
					int myDay = DateTime.FromFileTime(_StartDate).Day;
					dateTimePickerStartDate.Value = new DateTime(myYear, myMonth, myDay);
				}
				// Cleared before recalculating so the next user edit is handled again.
				myDateClampActive = false;

				CalculateTotalAmount();

				ModifiedFlag = true;
			}
			catch(Exception ex)
			{
				// Cleared here as well; otherwise one exception would leave both date handlers
				// ignoring every later change.
				myDateClampActive = false;
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (185003): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Uses the same guard as the start handler and clamps first against the start picker, then
		/// against the order end kept in _EndDate.
		/// </summary>
		private void dateTimePickerEndDate_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(myDateClampActive)
				{
					return;
				}
				myDateClampActive = true;
				if(dateTimePickerEndDate.Value.Date < dateTimePickerStartDate.Value.Date)
				{
					// No enddates less than startdate
					dateTimePickerEndDate.Value = dateTimePickerStartDate.Value;
				}

				// With the order end at 15:00 on a date, a picker value at a later time that day
				// is above it and is reset to midnight of that date.
				if(dateTimePickerEndDate.Value.ToFileTime() > _EndDate)
				{
					// No enddates greater than orders enddate
					int myYear = DateTime.FromFileTime(_EndDate).Year;
					int myMonth = DateTime.FromFileTime(_EndDate).Month;
					int myDay = DateTime.FromFileTime(_EndDate).Day;
					dateTimePickerEndDate.Value = new DateTime(myYear, myMonth, myDay);
				}
				myDateClampActive = false;

				CalculateTotalAmount();

				ModifiedFlag = true;
			}
			catch(Exception ex)
			{
				myDateClampActive = false;
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (185004): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void textBoxPrice_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Set before validating, so even a rejected keystroke counts as an edit.
				ModifiedFlag = true;
				if(textBoxPrice.Text.Trim().Length > 0)
				{
					try
					{
						Decimal.Parse(textBoxPrice.Text.Trim());
					}
					catch(Exception)
					{
						// Restores the last text that parsed, wherever the bad input was typed or
						// pasted. Assigning Text raises TextChanged again, which re-validates it.
						textBoxPrice.Text = myLastPriceText;
						MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
						textBoxPrice.Focus();
					}
				}
				// Also reached after a restore, and then stores the restored text again; an empty
				// box is accepted and stored, and CalculateTotalAmount returns early for it.
				myLastPriceText = textBoxPrice.Text;
				CalculateTotalAmount();
			}
			catch(Exception ex)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (185005): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void textBoxNumberOf_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				ModifiedFlag = true;
				if(textBoxNumberOf.Text.Trim().Length > 0)
				{
					try
					{
						Decimal.Parse(textBoxNumberOf.Text.Trim());
					}
					catch(Exception)
					{
						// With "2" accepted and "2x" typed, the parse fails and the text goes back
						// to "2". The nested TextChanged accepts that text and recalculates, then
						// the message shows, and this call stores "2" and recalculates once more.
						textBoxNumberOf.Text = myLastNumberOfText;
						MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
						textBoxNumberOf.Focus();
					}
				}
				myLastNumberOfText = textBoxNumberOf.Text;
				CalculateTotalAmount();
			}
			catch(Exception ex)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (185006): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

        /// <summary>
        /// Also fires when Load or the EnsuranceFlag setter changes Checked, not only on a user
        /// click.
        /// </summary>
        private void checkBoxEnsurance_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				CalculateTotalAmount();

				ModifiedFlag = true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (185007): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Asks the web service for order data for RenterId with the session's UniqueHandle; the
		/// other arguments are fixed zeros and false. On failure, the error is shown and
		/// myDialogOrder keeps its previous value.
		/// </summary>
		private void GetDialogOrder()
		{
			try
			{
				myDialogOrder = CurrentLogonInfo.WsNh.GetDialogOrder(0, RenterId, 0, false, 0, CurrentLogonInfo.UniqueHandle);
			}
			catch(Exception ex)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (185008): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Closes without validating the inputs; the values are read through the properties, whose
		/// getters parse the box texts again.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				SelectedOk = true;
				this.Close();
			}
			catch(Exception ex)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (185009): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// With edits, a Yes answer takes the Ok path, so SelectedOk ends true even though
				// this button carries DialogResult.Cancel; SelectedOk is what records the outcome.
				if(ModifiedFlag)
				{
					if(MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						this.buttonOk_Click(sender, e);
					}
					else
					{
						SelectedOk = false;
						this.Close();
					}
				}
				else
				{
					SelectedOk = false;
					this.Close();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (185010): " + "'" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		public bool SelectedOk
		{
			get;
			set;
		}
		public int CreditType
		{
			get;
			set;
		}
		public long RenterId
		{
			get;
			set;
		}
		public long ItemObjectId
		{
			get;
			set;
		}
		public int ItemObjectType
		{
			get;
			set;
		}
		public string ItemObjectNumber
		{
			get;
			set;
		}
		public string ItemObjectTitle
		{
			get;
			set;
		}
		/// <summary>
		/// The getter parses the box with Convert.ToDecimal, so an empty box throws
		/// FormatException. The setter turns 0 into 1 (NumberOf = 0 shows "1"), and the text
		/// assignment raises TextChanged, which recalculates.
		/// </summary>
		public decimal NumberOf
		{
			get { return Convert.ToDecimal(textBoxNumberOf.Text.Trim()); }
			set 
			{
				if(value == 0)
				{
					value = 1;
				}
				textBoxNumberOf.Text = value.ToString();
			}
		}
		/// <summary>
		/// Decimal.Round rounds half to even here: 12.345 shows as 12.34 and 12.355 as 12.36.
		/// </summary>
		public decimal Price
		{
			get { return Convert.ToDecimal(textBoxPrice.Text.Trim()); }
			set { textBoxPrice.Text = Decimal.Round(value, 2).ToString(); }
		}
		/// <summary>
		/// The setter ignores zero and negative file times. It keeps the exact value in _StartDate
		/// as the lower bound for the start picker, but the picker shows only the local date at
		/// midnight, so a value set at 10:30 on a date reads back as midnight of that date.
		/// </summary>
		public long StartDate
		{
			get { return dateTimePickerStartDate.Value.ToFileTime(); }
			set
			{ 
				if(value > 0)
				{
					_StartDate = value;
					int myYear = DateTime.FromFileTime(value).Year;
					int myMonth = DateTime.FromFileTime(value).Month;
					int myDay = DateTime.FromFileTime(value).Day;
					dateTimePickerStartDate.Value = new DateTime(myYear, myMonth, myDay);
				}
			}
		}
		/// <summary>
		/// Works like StartDate, with _EndDate as the upper bound for the end picker.
		/// </summary>
		public long EndDate
		{
			get { return dateTimePickerEndDate.Value.ToFileTime(); }
			set
			{ 
				if(value > 0)
				{
					_EndDate = value;

					int myYear = DateTime.FromFileTime(value).Year;
					int myMonth = DateTime.FromFileTime(value).Month;
					int myDay = DateTime.FromFileTime(value).Day;
					dateTimePickerEndDate.Value = new DateTime(myYear, myMonth, myDay);
				}
			}
		}
		/// <summary>
		/// Setting it recalculates at once; while the boxes are empty, that call returns early.
		/// </summary>
		public bool OrderLineWorkingDaysFlag
		{
			get
			{
				return _OrderLineWorkingDaysFlag;
			}
			set
			{
				_OrderLineWorkingDaysFlag = value;
				CalculateTotalAmount();
			}
		}
		/// <summary>
		/// One string feeds both currency labels; the getter reads only the price label.
		/// </summary>
		public string CurrencyString
		{
			get { return labelPriceCurrency.Text; }
			set
			{ 
				labelPriceCurrency.Text = value;
				labelTotalAmountCurrency.Text = value;
			}
		}
		/// <summary>
		/// Assigning Checked raises CheckedChanged only when the state actually changes, which then
		/// recalculates and sets ModifiedFlag.
		/// </summary>
		public bool EnsuranceFlag
		{
			get { return checkBoxEnsurance.Checked; }
			set 
			{
				if(value)
				{
					checkBoxEnsurance.Checked = true;
				}
				else
				{
					checkBoxEnsurance.Checked = false;
				}
			}
		}
		/// <summary>
		/// The getter parses the label text, so before the first successful calculation it reads
		/// the designer placeholder and throws FormatException.
		/// </summary>
		public decimal TotalPrice
		{
			get { return Convert.ToDecimal(labelTotalAmount.Text.Trim()); }
			set { labelTotalAmount.Text = Decimal.Round(value, 2).ToString(); }
		}
		/// <summary>
		/// Cast to EnumPeriodTypes when passed to the line-total calculation; nothing here checks
		/// its range.
		/// </summary>
		public int PeriodQuantityType
		{
            get;
            set;
		}
		public LogonInfo CurrentLogonInfo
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

        /// <summary>
        /// Starts as a new LogonInfo; resources, the web service client and the session handle are
        /// all read from whatever instance is set through CurrentLogonInfo.
        /// </summary>
        private LogonInfo _currentLogonInfo = new LogonInfo();
        /// <summary>
        /// Order bounds as file times, zero until the date setters receive a positive value.
        /// </summary>
        private long _StartDate;
        private long _EndDate;
        private bool _OrderLineWorkingDaysFlag = false;
	}
}
