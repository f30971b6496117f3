/*
 * Edits one payment method record fetched from the NetHire web service and writes the edited
 * record back. On Load the form admits only System partners, builds its tabs and controls with
 * BuildForm, fetches the record and copies each field into a control looked up by name in
 * AddedControls. LoadingFinished is set only after that, so from then on the three change
 * overrides mark ModifiedFlag. The OK handler copies the controls back into the same
 * myPaymentMethod object, sends it with UpdatePaymentMethod and closes the dialog only when that
 * call succeeds. Cancel asks before discarding edits and can save through the OK handler. Server
 * failures arrive as a SoapException, and the text of its detail Message element picks the message
 * shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Enums.Client;

namespace QuaraZo.NetHirePro.Forms.Admin.General.PaymentMethodDetail
{
	/// <summary>
	/// Administration dialog for one payment method: loads it with GetPaymentMethod, shows it on a General and
	/// a History tab and saves it with UpdatePaymentMethod. Only System users may open it.
	/// </summary>
	public class FormPaymentMethodDetail : FormBase
	{
		/// <summary>
		/// Designer component container. Dispose releases it only when disposing is true and the
		/// container exists.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Holds the record returned by GetPaymentMethod in the Load handler. The OK handler writes
		/// the edited values into this same object and sends it back. It is only assigned when the
		/// fetch returns, so it stays unassigned if that call throws.
		/// </summary>
		private PaymentMethod myPaymentMethod;

		/// <summary>
		/// Releases the designer container before FormBase disposes the rest. On the finalizer
		/// path, where disposing is false, only the base runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Wires the OK, Cancel and Help buttons and the Load event to this form's handlers. These
		/// buttons and PictureBoxIcon are not declared in this class. The actual field layout is
		/// built later, in BuildForm.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
			this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormPaymentMethodDetail";
			this.Load += new System.EventHandler(this.FormPaymentMethodDetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Only runs the designer wiring. Building the fields and fetching data both happen in the
		/// Load handler.
		/// </summary>
		public FormPaymentMethodDetail()
		{
			InitializeComponent();
		}

		/// <summary>
		/// BuildForm must run before the fetch. It creates the named controls in AddedControls that
		/// the copy from the fetched record looks up, and it fills the combo boxes whose indexes
		/// that copy sets.
		/// </summary>
		private void FormPaymentMethodDetail_Load(object sender, EventArgs e)
		{
			try
			{
				this.SetResources();

				// A partner of any other type gets the no-rights message, and the form closes
				// without calling the service.
				if (this.CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
				{
					// The form stays hidden, with layout suspended, while controls are added and
					// filled, so it appears only once complete. Every exit path below restores
					// visibility, layout and cursor before showing a message.
					this.Cursor = Cursors.WaitCursor;
					this.SuspendLayout();
					this.Visible = false;

					this.BuildForm();
					this.UpdateForm();

					try
					{
						// The texts are read and saved in the language of the logged-on user.
						this.myPaymentMethod = this.CurrentLogonInfo.WsNh.GetPaymentMethod(this.ElementId, this.CurrentLogonInfo.Language.ElementId, this.CurrentLogonInfo.UniqueHandle);

						// Only a positive ElementId copies the fetched number and title into the
						// form header. For example, ElementId 15 sets ElementNumber and
						// ElementTitle from the record, while ElementId 0 leaves them untouched.
						if (this.ElementId > 0)
						{
							this.ElementNumber = this.myPaymentMethod.ElementNumber;
							this.ElementTitle = this.myPaymentMethod.Title;
						}

						this.AddedControls["textBoxTitle"].Text = this.myPaymentMethod.Title;
						this.AddedControls["textBoxDescription"].Text = this.myPaymentMethod.Description;
						ComboBox cbMethod = (ComboBox)this.AddedControls["comboBoxMethod"];
						// Guards the SelectedIndex assignment, which throws for an index outside
						// the list. With the four items added in BuildForm, a stored Method of 4
						// or -1 leaves the default index 0 selected.
						if (this.myPaymentMethod.Method >= 0 && this.myPaymentMethod.Method < cbMethod.Items.Count)
						{
							cbMethod.SelectedIndex = this.myPaymentMethod.Method;
						}
						((NumericUpDown)this.AddedControls["numericUpDownDays"]).Value = this.myPaymentMethod.Days;
						((CheckBox)this.AddedControls["checkBoxDeposit"]).Checked = this.myPaymentMethod.DepositFlag;
						((ComboBox)this.AddedControls["comboBoxHidden"]).SelectedIndex = this.myPaymentMethod.HiddenFlag ? 1 : 0;

						// The History tab shows the audit strings exactly as they come in the
						// record. Nothing here parses them.
						this.HistoryControl.CreatedBy = this.myPaymentMethod.CreatedByString;
						this.HistoryControl.CreatedTimeStamp = this.myPaymentMethod.CreatedString;
						this.HistoryControl.LastModifiedBy = this.myPaymentMethod.LastModifiedByString;
						this.HistoryControl.LastModifiedTimeStamp = this.myPaymentMethod.LastModifiedString;

						// Set only after every control holds the fetched values. This keeps the
						// change overrides from treating the load's own assignments as user edits.
						this.LoadingFinished = true;
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;
						// Focus starts on the title, the one field the OK handler requires.
						this.AddedControls["textBoxTitle"].Focus();
					}
					catch (SoapException se)
					{
						// Restores layout, visibility and cursor first so the message box appears
						// over a usable window. After any fault code, the form then closes.
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;
						// The detail's Message text selects the message, and unknown texts fall to
						// the default case. ObjectLocked is shown as information rather than as an
						// error.
						switch (se.Detail["Message"].InnerText)
						{
							case "SystemClosed":
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "ObjectLocked":
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
								break;
							case "Error":
								// Prefixes the generic get-error text with the object name, so the
								// user sees which kind of record failed to load.
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectPaymentMethodTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorGetText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							default:
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
						this.Close();
					}
				}
				else
				{
					this.Cursor = Cursors.Default;
					MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, this.CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.Close();
				}
			}
			catch (Exception ex)
			{
				// Any non-SOAP exception during load ends up here. Unlike the SOAP path, this one
				// leaves the form open and visible.
				this.ResumeLayout(false);
				this.Visible = true;
				this.Cursor = Cursors.Default;
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101301): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Builds the General and History tabs. Controls are added through AddControlToForm, and
		/// the names passed to it are the AddedControls keys used by Load and OK. Renaming a
		/// control here means changing every lookup of it.
		/// </summary>
		private void BuildForm()
		{
			try
			{
				this.Size = new System.Drawing.Size(440, 400);
				this.Text = this.LocalResourceManager.GetString("DialogTitle");

				// tabCounter picks the tab page that each AddControlToForm call targets. General
				// is 0 and History is 1, in the order the pages are added below.
				int tabCounter = 0;
				int columnCounter = 0;

				this.LabelHeader.Text = "";
				this.ShowHelpButtonFlag = true;
				// One topic name serves two paths: F1, through HelpProvider1, and the Help button,
				// which passes HelpTopicTitle to Help.ShowHelp.
				this.HelpTopicTitle = "adm-paymentmethod-detail.htm";
				this.HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this.HelpProvider1.SetHelpKeyword(this, this.HelpTopicTitle);

				// Clearing first guarantees that only these two pages exist and that their indexes
				// are exactly 0 and 1.
				this.TabControlMain.TabPages.Clear();
				this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageGeneralTitle")));
				this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageHistoryTitle")));

				this.curVerticalPos = 0;
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", this.LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelDescriptionCaption", this.LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", 256, 58, 0, true, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelMethodCaption", this.LocalResourceManager.GetString("LabelMethod"), "comboBoxMethod", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.NumericUpDown, "labelDaysCaption", this.LocalResourceManager.GetString("LabelDays"), "numericUpDownDays", "", 64, 0, 365, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.CheckBox, "labelDepositCaption", this.LocalResourceManager.GetString("LabelDeposit"), "checkBoxDeposit", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", this.LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);

				// History is placed by hand rather than through AddControlToForm. The shared
				// HistoryControl goes on page 1 with a fixed position and size, and takes the next
				// TabIndexCounter value.
				tabCounter = 1;
				this.curVerticalPos = 0;
				this.HistoryControl.Name = "userControlHistory1";
				this.HistoryControl.Location = new Point(6, 16);
				this.HistoryControl.Size = new Size(384, 232);
				this.HistoryControl.TabIndex = this.TabIndexCounter++;
				this.HistoryControl.GeneralResources = this.CurrentLogonInfo.GeneralResources;
				this.TabControlMain.TabPages[tabCounter].Controls.Add(this.HistoryControl);

				// The index is the stored Method value: pay now, bank transfer, invoice, invoice with
				// a custom amount.
				ComboBox cbMethod = (ComboBox)this.AddedControls["comboBoxMethod"];
				// The list is cleared before filling, so these four adds alone fix the item order
				// and therefore the index-to-Method mapping.
				cbMethod.Items.Clear();
				cbMethod.Items.Add(this.LocalResourceManager.GetString("comboBoxMethodPayNow"));
				cbMethod.Items.Add(this.LocalResourceManager.GetString("comboBoxMethodBankTransfer"));
				cbMethod.Items.Add(this.LocalResourceManager.GetString("comboBoxMethodInvoice"));
				cbMethod.Items.Add(this.LocalResourceManager.GetString("comboBoxMethodInvoiceCustomAmount"));
				// This is the default for a new record. Load overwrites it when the stored Method
				// is in range.
				cbMethod.SelectedIndex = 0;

				// Index 0 is No and 1 is Yes.
				ComboBox cb = (ComboBox)this.AddedControls["comboBoxHidden"];
				cb.Items.Clear();
				cb.Items.Add(this.LocalResourceManager.GetString("comboBoxHiddenNo"));
				cb.Items.Add(this.LocalResourceManager.GetString("comboBoxHiddenYes"));
				// Load and OK both depend on this order. Load selects 1 when HiddenFlag is true,
				// and OK stores HiddenFlag as SelectedIndex == 1.
				cb.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101302): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Each of the three change overrides marks the record modified, but only once loading has
		/// finished. Cancel reads ModifiedFlag to decide whether to ask before closing.
		/// </summary>
		public override void TextBoxTextChanged(object sender, EventArgs e)
		{
			if (this.LoadingFinished)
			{
				this.ModifiedFlag = true;
			}
		}

		public override void CheckBoxCheckedChanged(object sender, EventArgs e)
		{
			if (this.LoadingFinished)
			{
				this.ModifiedFlag = true;
			}
		}

		public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.LoadingFinished)
			{
				this.ModifiedFlag = true;
			}
		}

		#region Button events

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens the topic set in BuildForm inside HelpNamespace. A failure is reported and
				// the form stays open.
				Help.ShowHelp(this, this.HelpNamespace, this.HelpTopicTitle);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101303): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Validates the title, copies every control back into myPaymentMethod, stamps the active
		/// admin user and sends the record. The form closes only after UpdatePaymentMethod returns
		/// without a fault.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			try
			{
				string title = this.AddedControls["textBoxTitle"].Text.Trim();
				// The text is trimmed, so a title of only spaces counts as empty. The check
				// returns before any field of myPaymentMethod is changed.
				if (title.Length == 0)
				{
					MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + this.LocalResourceManager.GetString("LabelTitle"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				this.myPaymentMethod.Title = title;
				this.myPaymentMethod.Description = this.AddedControls["textBoxDescription"].Text.Trim();
				// SelectedIndex is saved directly as Method. For example, picking the third item,
				// Invoice, saves 2.
				this.myPaymentMethod.Method = ((ComboBox)this.AddedControls["comboBoxMethod"]).SelectedIndex;
				// The cast drops any fraction of the decimal Value.
				this.myPaymentMethod.Days = (int)((NumericUpDown)this.AddedControls["numericUpDownDays"]).Value;
				this.myPaymentMethod.DepositFlag = ((CheckBox)this.AddedControls["checkBoxDeposit"]).Checked;
				// Any index other than 1, including -1 for no selection, saves false.
				this.myPaymentMethod.HiddenFlag = ((ComboBox)this.AddedControls["comboBoxHidden"]).SelectedIndex == 1;

				this.Cursor = Cursors.WaitCursor;
				this.myPaymentMethod.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;
				try
				{
					this.CurrentLogonInfo.WsNh.UpdatePaymentMethod(this.myPaymentMethod, this.CurrentLogonInfo.Language.ElementId, this.CurrentLogonInfo.UniqueHandle);
				}
				catch (SoapException se)
				{
					this.Cursor = Cursors.Default;
					switch (se.Detail["Message"].InnerText)
					{
						case "SystemClosed":
							MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						case "NotLoggedOn":
							MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						case "Error":
						case "SavingToDatabaseException":
							MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectPaymentMethodTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						default:
							MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
					}
					return;
				}
				this.Cursor = Cursors.Default;
				this.Close();
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101304): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// With no edits, the dialog closes at once. With edits, Yes saves through the OK handler,
		/// which still keeps the form open on a validation or save failure. No discards the edits
		/// and closes, and Cancel leaves the dialog as it is.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.ModifiedFlag)
				{
					DialogResult result = MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageBoxCancelText, this.CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (result == DialogResult.Yes)
					{
						this.buttonOk_Click(sender, e);
					}
					else if (result == DialogResult.No)
					{
						this.Close();
					}
				}
				else
				{
					this.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101305): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion
	}
}
