/*
 * A dialog that posts a manual adjustment to a cash register account through the stat web service.
 * On load it restyles the controls from the logon info and points the service at the fourth entry
 * of WebServiceNames. It then takes the account of type 2 from the partner's account list and
 * fills the VAT selector from the tax codes returned by the logon's own service. The amount box
 * rejects text that decimal.Parse cannot read. Ok turns the VAT-inclusive amount into its net
 * value and posts it with today's date. Load reads CurrentLogonInfo, so it should be assigned
 * before the form is shown.
 */
namespace QuaraZo.NetHirePro.Forms.Account.AddToCashRegisterAccount
{
	/// <summary>
	/// Indberet en regulering til kasserapport.
	/// </summary>
	public class FormAddToCashRegisterAccount : System.Windows.Forms.Form
	{
		#region Ændrelig konfigurationskode
		#region Private variabler

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Load sets this proxy's Url, and buttonOk_Click reuses the same proxy, so posting depends
		/// on Load having run first.
		/// </summary>
		private WebReferenceStat.ServiceStat wsStat = new WebReferenceStat.ServiceStat();
		/// <summary>
		/// A blank LogonInfo until a caller replaces it through CurrentLogonInfo.
		/// </summary>
		private Helpers.LogonInfo _currentLogonInfo = new Helpers.LogonInfo();

		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panelAddToCashRegister;
		private System.Windows.Forms.TextBox textBoxAmount;
		private System.Windows.Forms.Label labelCurrency;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxTitle;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.DateTimePicker dateTimePickerDate;
		private System.Windows.Forms.ComboBox comboBoxTaxCodes;
		private System.Windows.Forms.Label labelTaxCodes1;
		private System.Windows.Forms.Label labelTaxCodes2;
		/// <summary>
		/// Filled in Load in the same order as the combo items, so a combo index is also an index
		/// into this array.
		/// </summary>
		private QuaraZo.NetHirePro.WebReferenceNetHire.TaxCodeElement[] TaxCodeArray;

		private bool ModifiedFlag = false;
		/// <summary>
		/// Holds the last amount text that passed the check in textBoxAmount_TextChanged, and is
		/// restored when new text fails. It starts empty, so the box falls back to empty text.
		/// </summary>
		private string lastAmountText = "";
		
		/// <summary>
		/// Stays 0 when Load finds no account of type 2, and Load treats 0 as meaning no cash
		/// register account.
		/// </summary>
		private long _CashRegisterAccountId = 0;

		#endregion

		#region Default constructor og destructor

		public FormAddToCashRegisterAccount()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) 
				if (components != null)
				{
					components.Dispose();
				}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer genereret kode
		/// <summary>
		/// Windows Form Designer support method - modify the contents
		/// of this method using the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddToCashRegisterAccount));
			this.panelAddToCashRegister = new System.Windows.Forms.Panel();
			this.comboBoxTaxCodes = new System.Windows.Forms.ComboBox();
			this.labelTaxCodes2 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.dateTimePickerDate = new System.Windows.Forms.DateTimePicker();
			this.labelTaxCodes1 = new System.Windows.Forms.Label();
			this.textBoxTitle = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelCurrency = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxAmount = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.panelAddToCashRegister.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelAddToCashRegister
			// 
			this.panelAddToCashRegister.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelAddToCashRegister.Controls.Add(this.comboBoxTaxCodes);
			this.panelAddToCashRegister.Controls.Add(this.labelTaxCodes2);
			this.panelAddToCashRegister.Controls.Add(this.label6);
			this.panelAddToCashRegister.Controls.Add(this.dateTimePickerDate);
			this.panelAddToCashRegister.Controls.Add(this.labelTaxCodes1);
			this.panelAddToCashRegister.Controls.Add(this.textBoxTitle);
			this.panelAddToCashRegister.Controls.Add(this.label1);
			this.panelAddToCashRegister.Controls.Add(this.label3);
			this.panelAddToCashRegister.Controls.Add(this.labelCurrency);
			this.panelAddToCashRegister.Controls.Add(this.label2);
			this.panelAddToCashRegister.Controls.Add(this.textBoxAmount);
			this.panelAddToCashRegister.Controls.Add(this.label5);
			this.panelAddToCashRegister.Location = new System.Drawing.Point(8, 8);
			this.panelAddToCashRegister.Name = "panelAddToCashRegister";
			this.panelAddToCashRegister.Size = new System.Drawing.Size(416, 224);
			this.panelAddToCashRegister.TabIndex = 0;
			// 
			// comboBoxTaxCodes
			// 
			this.comboBoxTaxCodes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTaxCodes.Location = new System.Drawing.Point(288, 116);
			this.comboBoxTaxCodes.Name = "comboBoxTaxCodes";
			this.comboBoxTaxCodes.Size = new System.Drawing.Size(112, 21);
			this.comboBoxTaxCodes.TabIndex = 2;
			// 
			// labelTaxCodes2
			// 
			this.labelTaxCodes2.Location = new System.Drawing.Point(64, 120);
			this.labelTaxCodes2.Name = "labelTaxCodes2";
			this.labelTaxCodes2.Size = new System.Drawing.Size(232, 16);
			this.labelTaxCodes2.TabIndex = 104;
			this.labelTaxCodes2.Text = "Vælg hvilken momssats, der skal anvendes:";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 156);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(48, 16);
			this.label6.TabIndex = 103;
			this.label6.Text = "Dato:";
			// 
			// dateTimePickerDate
			// 
			this.dateTimePickerDate.Enabled = false;
			this.dateTimePickerDate.Location = new System.Drawing.Point(64, 152);
			this.dateTimePickerDate.Name = "dateTimePickerDate";
			this.dateTimePickerDate.Size = new System.Drawing.Size(176, 20);
			this.dateTimePickerDate.TabIndex = 3;
			// 
			// labelTaxCodes1
			// 
			this.labelTaxCodes1.Location = new System.Drawing.Point(64, 104);
			this.labelTaxCodes1.Name = "labelTaxCodes1";
			this.labelTaxCodes1.Size = new System.Drawing.Size(160, 16);
			this.labelTaxCodes1.TabIndex = 101;
			this.labelTaxCodes1.Text = "Beløb angives inklusiv moms.";
			// 
			// textBoxTitle
			// 
			this.textBoxTitle.Location = new System.Drawing.Point(64, 40);
			this.textBoxTitle.MaxLength = 50;
			this.textBoxTitle.Name = "textBoxTitle";
			this.textBoxTitle.Size = new System.Drawing.Size(336, 20);
			this.textBoxTitle.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 16);
			this.label1.TabIndex = 100;
			this.label1.Text = "Tekst:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(272, 24);
			this.label3.TabIndex = 99;
			this.label3.Text = "Indberet her en regulering til kasserapporten.";
			// 
			// labelCurrency
			// 
			this.labelCurrency.Location = new System.Drawing.Point(168, 80);
			this.labelCurrency.Name = "labelCurrency";
			this.labelCurrency.Size = new System.Drawing.Size(96, 16);
			this.labelCurrency.TabIndex = 2;
			this.labelCurrency.Text = "(currency)";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 184);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(264, 32);
			this.label2.TabIndex = 97;
			this.label2.Text = "Bemærk, at en regulering ikke kan fortrydes igen, når først du har trykket på Ok-knappen.";
			// 
			// textBoxAmount
			// 
			this.textBoxAmount.Location = new System.Drawing.Point(64, 80);
			this.textBoxAmount.MaxLength = 50;
			this.textBoxAmount.Name = "textBoxAmount";
			this.textBoxAmount.Size = new System.Drawing.Size(96, 20);
			this.textBoxAmount.TabIndex = 1;
			this.textBoxAmount.TextChanged += new System.EventHandler(this.textBoxAmount_TextChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 84);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(48, 16);
			this.label5.TabIndex = 91;
			this.label5.Text = "Beløb:";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCancel.Location = new System.Drawing.Point(328, 240);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(96, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Annuller";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonOk.Location = new System.Drawing.Point(224, 240);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(96, 23);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "Ok";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// FormAddToCashRegisterAccount
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(434, 272);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.panelAddToCashRegister);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAddToCashRegisterAccount";
			this.Text = "NetHire - Indberet reguleringer til kasserapport";
			this.Load += new System.EventHandler(this.FormAddToCashRegisterAccount_Load);
			this.panelAddToCashRegister.ResumeLayout(false);
			this.panelAddToCashRegister.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region Formen indlæses

		private void FormAddToCashRegisterAccount_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			
				try
				{
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

					// Styling runs before the service calls, so it is applied even when a call
					// below fails.
					this.UpdateControlsOnForm(this);

					wsStat.Url = this.CurrentLogonInfo.WebServiceNames[3];

					QuaraZo.NetHirePro.WebReferenceStat.AccountElementStruct[] NetHireArray;
					NetHireArray = this.wsStat.GetListOfAccounts("", "", this.CurrentLogonInfo.BusinessPartnerId, 57, false, this.CurrentLogonInfo.Logon, this.CurrentLogonInfo.Password, "");

					// The loop does not stop at a match, so if several accounts have type 2, the
					// last one supplies both the id and the currency label.
					for (int i = 0; i < NetHireArray.Length; i ++)
					{
						if (NetHireArray[i].AccountType == 2)
						{
							_CashRegisterAccountId = NetHireArray[i].Id;
							labelCurrency.Text = NetHireArray[i].CurrencyShortTitle;
						}
					}

					// Close does not leave this handler, so the default text and the tax codes
					// below are still loaded.
					if (_CashRegisterAccountId == 0)
					{
						this.Cursor = System.Windows.Forms.Cursors.Default;
						System.Windows.Forms.MessageBox.Show("Udlejningsbutikken har ingen kasserapport!");
						this.Close();
					}

					textBoxTitle.Text = "Regulering";

					this.TaxCodeArray = this.CurrentLogonInfo.WsNh.GetListOfTaxCodes("", false, 0, this.CurrentLogonInfo.UniqueHandle);

					comboBoxTaxCodes.Items.Clear();
					for (int i = 0; i < TaxCodeArray.Length; i++)
					{
						comboBoxTaxCodes.Items.Add(TaxCodeArray[i].Title + " (" + decimal.Round(TaxCodeArray[i].Value, 2).ToString());
					}
					// With an empty tax-code list this index is out of range and the exception
					// goes to the outer catch, which reports it with code 219001.
					comboBoxTaxCodes.SelectedIndex = 0;
					// With only one code, that code is already selected, so the selector and its
					// prompt are hidden.
					if (this.TaxCodeArray.Length == 1)
					{
						comboBoxTaxCodes.Visible = false;
						labelTaxCodes2.Visible = false;
					}
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
					// The text of the fault's Message detail element picks the message shown. The
					// form stays open after any of these faults.
					switch (ex.Detail["Message"].InnerText)
					{
						case "SystemClosed":
							System.Windows.Forms.MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
						case "NotLoggedOn":
							System.Windows.Forms.MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
						case "Error":
							System.Windows.Forms.MessageBox.Show("Kassekonto findes ikke længere i systemet!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
						case "NoResult":
							System.Windows.Forms.MessageBox.Show("Der blev ikke fundet en kassekonto!");
							break;
						default:
							System.Windows.Forms.MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							break;
					}
				}
				// Reached both after success and after a handled SOAP fault, so the wait cursor is
				// always cleared on those paths.
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			catch (System.Exception f)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				// Catches everything else, such as a missing service-name entry or an empty
				// tax-code list.
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (219001): '" + f.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Walks the control tree recursively. Panels get FormTabColor, and group boxes, radio
		/// buttons, check boxes and buttons get the System flat style. Any exception is swallowed,
		/// so styling can never stop the form from loading.
		/// </summary>
		private void UpdateControlsOnForm(System.Windows.Forms.Control parent)
		{
			try
			{
				this.BackColor = this.CurrentLogonInfo.FormBackColor;
				foreach (System.Windows.Forms.Control c in parent.Controls)
				{
					if (c is System.Windows.Forms.Panel)
					{
						c.BackColor = this.CurrentLogonInfo.FormTabColor;
					}
					else if (c is System.Windows.Forms.GroupBox)
					{
						System.Windows.Forms.GroupBox GroupBox = (System.Windows.Forms.GroupBox)c;
						GroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
					else if (c is System.Windows.Forms.RadioButton)
					{
						System.Windows.Forms.RadioButton Radiobutton = (System.Windows.Forms.RadioButton)c;
						Radiobutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
					else if (c is System.Windows.Forms.CheckBox)
					{
						System.Windows.Forms.CheckBox Checkbox = (System.Windows.Forms.CheckBox)c;
						Checkbox.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
					else if (c is System.Windows.Forms.Button)
					{
						System.Windows.Forms.Button Button = (System.Windows.Forms.Button)c;
						Button.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
					// Also recurses into a panel after colouring it, so the controls inside
					// panelAddToCashRegister are restyled too.
					if (c.Controls.Count > 0)
					{
						this.UpdateControlsOnForm(c);
					}
				}
			}
			catch 
			{
			}
		}

		#endregion

		#region Feltet 'textBoxAmount' er ændret

		/// <summary>
		/// Rejects input that decimal.Parse cannot read in the current culture, apart from a lone
		/// negative sign that starts a negative amount. Setting Text here
		/// raises this event again, so the restored text is checked once more.
		/// </summary>
		private void textBoxAmount_TextChanged(object sender, System.EventArgs e)
		{
			ModifiedFlag = true;
			// An empty box and a lone negative sign are let through as partial input, so the user
			// can clear the box or start typing a negative number.
			if (this.textBoxAmount.Text.Length > 0 && this.textBoxAmount.Text != System.Globalization.NumberFormatInfo.CurrentInfo.NegativeSign)
			{
				try
				{
					decimal.Parse(this.textBoxAmount.Text);
				}
				catch (System.Exception)
				{
					// The last text that parsed is restored, wherever the bad character was
					// typed or pasted.
					this.textBoxAmount.Text = lastAmountText;
					System.Windows.Forms.MessageBox.Show("Du må kun skrive tal her!");
					this.textBoxAmount.Focus();
				}
			}
			// Also runs after a restore, so this always holds the text now in the box.
			lastAmountText = this.textBoxAmount.Text;
		}
		#endregion

		#region Knappen 'buttonOk' er ændret
		/// <summary>
		/// Posts the amount without VAT to the cash register account. The dialog closes after a
		/// successful post; a SOAP fault keeps it open. Other exceptions keep the dialog open and
		/// are shown with code 219003.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				decimal DecAmount = 0;
				long TaxCodeId = 0;
				decimal TaxCodeValue = 0;
				long TimeStamp = 0;

				bool OK = true;

				//Kontrolerer at der er udfyldt amount
				if (this.textBoxAmount.Text.Length == 0)
				{
					OK = false;
					System.Windows.Forms.MessageBox.Show("Du skal skrive noget i feltet: Beløb", "Fejl", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				}
				else
				{
					// Can still throw on text the change check let through, such as a lone
					// negative sign. That exception lands in the outer catch and is shown with
					// code 219003.
					DecAmount = System.Decimal.Parse(this.textBoxAmount.Text);
				}

				// A selector hidden because there is only one code still has index 0. The fallback
				// to the first code only applies when nothing is selected.
				if (this.comboBoxTaxCodes.SelectedIndex > -1)
				{
					TaxCodeId = this.TaxCodeArray[this.comboBoxTaxCodes.SelectedIndex].Id;
					TaxCodeValue = this.TaxCodeArray[this.comboBoxTaxCodes.SelectedIndex].Value;
				}
				else
				{
					TaxCodeId = this.TaxCodeArray[0].Id;
					TaxCodeValue = this.TaxCodeArray[0].Value;
				}

				// Today's local midnight is sent as a Windows file time. The next step removes VAT
				// from the entered amount: at 25 percent, 125 / (25 / 100 + 1) gives 100.
				TimeStamp = System.DateTime.Today.ToFileTime();

				//Det indtastede beløb er den inklusiv moms
				DecAmount = DecAmount / ((TaxCodeValue / 100) + 1);
				
				if (OK)
				{
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					try
					{
						// The net amount is sent together with the tax code id, and the text is
						// trimmed first. If Load found no account, the id sent is 0.
						wsStat.ManualAccountAdjustment(_CashRegisterAccountId, this.CurrentLogonInfo.BusinessPartnerId, this.textBoxTitle.Text.Trim(), DecAmount, TaxCodeId, TimeStamp, this.CurrentLogonInfo.Logon, this.CurrentLogonInfo.Password, "");

						this.Cursor = System.Windows.Forms.Cursors.Default;
					}
					catch (System.Web.Services.Protocols.SoapException ex)
					{
						this.Cursor = System.Windows.Forms.Cursors.Default;
						switch (ex.Detail["Message"].InnerText)
						{
							case "SystemClosed":
								System.Windows.Forms.MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								System.Windows.Forms.MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
							case "Error":
							case "SavingToDatabaseException":
								System.Windows.Forms.MessageBox.Show("Kassekonto-reguleringen kan ikke gemmes!", "Kan ikke gemmes!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
							default:
								System.Windows.Forms.MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
						}
						// Returning here skips the Close below, so the user can correct the input
						// or retry.
						return;
					}
					this.Cursor = System.Windows.Forms.Cursors.Default;
				
					// Reached only after ManualAccountAdjustment returns without a fault.
					this.Close();
				}
			}
			catch (System.Exception ex)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (219003): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		#endregion

		#region Knappen 'buttonCancel' er ændret

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// buttonCancel also carries DialogResult.Cancel and is the form's CancelButton, so
				// Escape leads here as well.
				this.Close();
			}
			catch (System.Exception ex)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (219004): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		#endregion

		#region Properties-områder

		/// <summary>
		/// Logon-informationerne til den aktuelle forekomst af dette programvindue
		/// </summary>
		public Helpers.LogonInfo CurrentLogonInfo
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

		/// <summary>
		/// Reads and writes the currency label directly. Load overwrites it with the matched
		/// account's currency.
		/// </summary>
		public string CurrencyTitle
		{
			get
			{
				return this.labelCurrency.Text;
			}
			set
			{
				this.labelCurrency.Text = value;
			}
		}

		#endregion
	}
}
