/*
 * Shows one currency record from the web service in a dialog, lets a system-level user edit it and
 * sends it back. Load builds a general tab and a history tab, fetches the record by ElementId, and
 * copies its fields into controls found by name. It then sets LoadingFinished, so that only later
 * edits set ModifiedFlag. The value box is checked on every change against decimal parsing, with
 * myLastValueText holding the last text that passed. OK writes the controls back into the same
 * Currency object and calls UpdateCurrency; Cancel offers to save first when ModifiedFlag is set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.Forms.Main;
using QuaraZo.NetHirePro.Enums.Client;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

namespace QuaraZo.NetHirePro.Forms.Admin.General.CurrencyDetail
{
	public class FormCurrencyDetail : FormBase
	{
		 //System.ComponentModel.Container that holds components in the form.
		private System.ComponentModel.IContainer components;
		
		//Worker fields
		private QuaraZo.NetHirePro.WebReferenceNetHire.Currency myCurrency;
		/// <summary>
		/// Last text of textBoxValue that parsed as a decimal (or was empty); set in Load and
		/// updated by TextBoxTextChanged, which restores it when new text fails to parse.
		/// </summary>
		private string myLastValueText = "";


		/// <summary>
		/// Disposes the components container only on an explicit dispose, then lets the base form
		/// release its own resources.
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
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Wires the OK, Cancel and Help buttons and the Load event to this class's handlers. The
		/// class declares none of these controls, so they come from FormBase.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// ButtonOk
			// 
			this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// ButtonHelp
			// 
			this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// FormCurrencyDetail
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormCurrencyDetail";
			this.Load += new System.EventHandler(this.FormCurrencyDetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		public FormCurrencyDetail()
		{
			InitializeComponent();
		}


		private void FormCurrencyDetail_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.SetResources();

				// Only a System business partner may open this dialog; any other type gets the
				// no-rights message and the form closes without fetching anything.
				if (this.CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System) 
				{
					int i = 0;
					// The form is hidden and its layout suspended while it is built and filled;
					// the success path, the SOAP error path and the general catch each resume
					// layout, show the form and reset the cursor.
					this.Cursor = Cursors.WaitCursor;
					this.SuspendLayout();
					this.Visible = false;

					//Now build the form
					this.BuildForm();
					this.UpdateForm();

					try 
					{
						//Get the element from the WebService
						this.myCurrency = this.CurrentLogonInfo.WsNh.GetCurrency(this.ElementId, this.CurrentLogonInfo.UniqueHandle);

						// For an ElementId of zero or less the fetched record is still used to
						// fill the fields, but ElementNumber and ElementTitle keep their current
						// values.
						if (this.ElementId > 0) 
						{
							//Fill element information...
							this.ElementNumber = this.myCurrency.ElementNumber;
							this.ElementTitle = this.myCurrency.Title;
						}

						// Index 0 is the general tab page built first in BuildForm; the history
						// page at index 1 is filled separately below.
						i = 0;
						foreach (Control c in this.TabControlMain.TabPages[i].Controls) 
						{
							if (c.Name == "textBoxTitle") 
							{
								c.Text = this.myCurrency.Title;
							} 
							else if (c.Name == "textBoxShortTitle") 
							{
								c.Text = this.myCurrency.ShortTitle;
							} 
							else if (c.Name == "textBoxValue") 
							{
								// The value is shown with its full precision in the current culture,
								// so 1.23456 is shown as "1.23456". Saving reads this text back, so a
								// record opened and saved keeps its value.
								c.Text = this.myCurrency.Value.ToString();
								this.myLastValueText = c.Text;
							} 
							else if (c.Name == "textBoxISOAlphabetic") 
							{
								c.Text = this.myCurrency.ISOAlphabetic;
							} 
							else if (c.Name == "textBoxISONumeric") 
							{
								c.Text = this.myCurrency.ISONumeric;
							} 
							else if (c.Name == "comboBoxHidden") 
							{
								ComboBox cb = (ComboBox)c;

								// Index 1 is the second item BuildForm adds ("Yes") and index 0
								// the first ("No"), so the combo order there must match this
								// mapping and the one in buttonOk_Click.
								if (this.myCurrency.HiddenFlag) 
								{
									cb.SelectedIndex = 1;
								} 
								else 
								{
									cb.SelectedIndex = 0;
								}
							}
						}

						//Fill History tab
						this.HistoryControl.CreatedBy = this.myCurrency.CreatedByString;
						this.HistoryControl.CreatedTimeStamp = this.myCurrency.CreatedString;
						this.HistoryControl.LastModifiedBy = this.myCurrency.LastModifiedByString;
						this.HistoryControl.LastModifiedTimeStamp = this.myCurrency.LastModifiedString;

						//Set finished loading flag in order to react via events on data changes
						this.LoadingFinished = true;
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;
						this.TabControlMain.TabPages[0].Controls[1].Focus();
					}
					catch (SoapException se) 
					{
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;
						// The service reports its error id as the inner text of the "Message"
						// element in the SOAP detail; each known id picks its own resource text,
						// and any other id gets the unknown-error text.
						string ErrorId = se.Detail["Message"].InnerText ;

						switch (ErrorId) 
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
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectCurrencyTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorGetText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							default:
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
						// After any SOAP error while fetching, the dialog closes instead of
						// showing empty fields.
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
				// Unlike the SOAP path, a general exception leaves the dialog open after the
				// message.
				this.ResumeLayout(false);
				this.Visible = true;
				this.Cursor = Cursors.Default;
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101001): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		private void BuildForm()
		{
			try
			{
				//Calculate Form height and width
				this.Size = new System.Drawing.Size(440, 400);

				//Set title
				this.Text = this.LocalResourceManager.GetString("DialogTitle");

				// Parameters for CreateControl-Method
				int tabCounter = 0;
				int columnCounter = 0;

				this.LabelHeader.Text = "";
				this.ShowHelpButtonFlag = true;
				this.HelpTopicTitle = "adm-currency-detail.htm";

				this.HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this.HelpProvider1.SetHelpKeyword(this, this.HelpTopicTitle);

				// Rebuilds the tab pages in a fixed order; Load, buttonOk_Click and the combo
				// setup below all address the general page as TabPages[0].
				this.TabControlMain.TabPages.Clear();
				this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageGeneralTitle")));
				this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageHistoryTitle")));

				//Add tabpage contents
				tabCounter = 0;
				columnCounter = 0;
				this.curVerticalPos = 0;
				// Every control goes to tab 0, column 0. The control names given here are the
				// strings Load and buttonOk_Click match on, so a renamed control must be renamed
				// in all three places.
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", this.LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelShortTitleCaption", this.LocalResourceManager.GetString("LabelShortTitle"), "textBoxShortTitle", "", 256, 0, 50, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelValueCaption", this.LocalResourceManager.GetString("LabelValue"), "textBoxValue", "", 256, 0, 50, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelValueHintCaption", "", "labelValueHint", this.LocalResourceManager.GetString("LabelValueHint"), 256, 0, 50, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelValueHint2Caption", "", "labelValueHint2", this.LocalResourceManager.GetString("LabelValueHint2"), 256, 0, 50, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelISOHeader", this.LocalResourceManager.GetString("LabelISOHeader"), "", "", 0, 0, 0, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelISOAlphabeticCaption", this.LocalResourceManager.GetString("LabelISOAlphabetic"), "textBoxISOAlphabetic", "", 256, 0, 50, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelISONumericCaption", this.LocalResourceManager.GetString("LabelISONumeric"), "textBoxISONumeric", "", 256, 0, 50, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabCounter, columnCounter, true);
				this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", this.LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", 256, 0, 0, false, true, tabCounter, columnCounter, true);

				tabCounter = 1;
				columnCounter = 0;
				this.curVerticalPos = 0;
				this.HistoryControl.Name = "userControlHistory1";
				this.HistoryControl.Location = new Point(6, 16);
				this.HistoryControl.Size = new Size(384, 232);
				// Post-increment: the history control takes the current TabIndexCounter value and
				// the counter moves on for any later control.
				this.HistoryControl.TabIndex = this.TabIndexCounter++;
				this.HistoryControl.GeneralResources = this.CurrentLogonInfo.GeneralResources;
				this.TabControlMain.TabPages[tabCounter].Controls.Add(this.HistoryControl);

				//Add ComboBox Context
				foreach (Control c in this.TabControlMain.TabPages[0].Controls) 
				{
					if (c.Name == "comboBoxHidden") 
					{
						ComboBox cb = (ComboBox)c;
						cb.Items.Clear();
						cb.Items.Add(this.LocalResourceManager.GetString("comboBoxHiddenNo"));
						cb.Items.Add(this.LocalResourceManager.GetString("comboBoxHiddenYes"));
						cb.SelectedIndex = 0;
					}
				}
			}
			catch (Exception ex) 
			{
				// Each handler in this class puts its own number (101001 to 101009) in the
				// message, so the user's text tells which method failed.
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101002): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		//Event Handlers...
		public override void ButtonClick(object sender, EventArgs e)
		{
			try
			{
				// Unlike the other change handlers, this one sets ModifiedFlag without checking
				// LoadingFinished.
				this.ModifiedFlag = true;
				Button button = sender as Button;
				string name = button.Name;
			} 
			catch (Exception ex) 
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101003): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public override void TextBoxTextChanged(object sender, EventArgs e)
		{
			try
			{
				// Changes raised while Load fills the controls are ignored here; after loading,
				// any text change marks the form modified.
				if (this.LoadingFinished) 
				{
					TextBox tb = sender as TextBox;
					string name = tb.Name;

					switch (name) 
					{
						case "textBoxValue":
							this.ModifiedFlag = true;
							// Empty text is accepted here and saved as 0 by buttonOk_Click.
							// Example: with "12.5" accepted, typing "12.5x" fails to parse, so the
							// text is set back to "12.5". The nested call accepts it, and the line
							// after this block stores "12.5" again.
							if (tb.Text.Length > 0) 
							{
								try 
								{
									Decimal.Parse(tb.Text);
								} 
								catch (Exception) 
								{
									// When the text no longer parses as a decimal, the last text
									// that parsed is restored, wherever the bad character was
									// typed. Setting Text raises this handler again, so the
									// restored text is checked again.
									tb.Text = this.myLastValueText;
									MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
									tb.Focus();
								}
							}
							this.myLastValueText = tb.Text;
							break;

						// Any text box other than the value box only marks the form modified, with
						// no content check.
						default:
							this.ModifiedFlag = true;
							break;
					}
				}
			} 
			catch (Exception ex) 
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101004): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Any combo change after loading marks the form modified, whichever combo raised
				// it.
				if (this.LoadingFinished) 
				{
					ComboBox comboBox = sender as ComboBox;
					string name = comboBox.Name;

					this.ModifiedFlag = true;
				}
			} 
			catch (Exception ex) 
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101005): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public override void CheckBoxCheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// Like the text handler, check box changes count only after Load has finished
				// filling the controls.
				if (this.LoadingFinished) 
				{
					this.ModifiedFlag = true;
				}
			} 
			catch (Exception ex) 
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101006): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#region Button events

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens the topic set in BuildForm ("adm-currency-detail.htm") within the form's
				// HelpNamespace.
				Help.ShowHelp(this, this.HelpNamespace, this.HelpTopicTitle);
			}
			catch (Exception ex) 
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101007): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			try
			{
				// Every control is visited even after one check fails, so each empty title gets
				// its own message. Fields that pass are already written into myCurrency, so a
				// failed check leaves the object partly updated while the dialog stays open.
				bool checkOK = true;

				//Collect contents...
				foreach (Control c in this.TabControlMain.TabPages[0].Controls) 
				{
					switch (c.Name) 
					{
						case "textBoxTitle":
							if (c.Text.Trim().Length == 0) 
							{
								checkOK = false;
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + this.LocalResourceManager.GetString("LabelTitle"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							} 
							else 
							{
								this.myCurrency.Title = c.Text.Trim();
							}
							break;
						case "textBoxShortTitle":
							if (c.Text.Trim().Length == 0) 
							{
								checkOK = false;
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + this.LocalResourceManager.GetString("LabelShortTitle"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							} 
							else 
							{
								this.myCurrency.ShortTitle = c.Text.Trim();
							}
							break;
						case "textBoxValue":
							// Uses the current culture, like the ToString in Load. Text that still
							// does not parse throws here; the outer catch shows error 101008, and
							// nothing is sent.
							if (c.Text.Trim().Length > 0) 
							{
								this.myCurrency.Value = Convert.ToDecimal(c.Text.Trim());
							} 
							else 
							{
								this.myCurrency.Value = Convert.ToDecimal(0);
							}
							break;
						case "textBoxISOAlphabetic":
							// The ISO fields have no required-value or format check; empty text is
							// saved as an empty string.
							this.myCurrency.ISOAlphabetic = c.Text.Trim();
							break;
						case "textBoxISONumeric":
							this.myCurrency.ISONumeric = c.Text.Trim();
							break;
						case "comboBoxHidden":
							ComboBox cb = (ComboBox) c;
							if (cb.SelectedIndex == 1) 
							{
								this.myCurrency.HiddenFlag = true;
							} 
							else 
							{
								this.myCurrency.HiddenFlag = false;
							}
							break;
					}
				}

				if (checkOK) 
				{
					this.Cursor = Cursors.WaitCursor;
					// The record carries the logon id of the user saving it, set just before the
					// update call.
					this.myCurrency.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;

					//Save record
					try 
					{
						this.CurrentLogonInfo.WsNh.UpdateCurrency(this.myCurrency, this.CurrentLogonInfo.UniqueHandle);
					}
					catch (SoapException se) 
					{
						this.Cursor = Cursors.Default;
						// Same error-id lookup as in Load, but here "Error" and
						// "SavingToDatabaseException" share the update-failed text.
						string ErrorId = se.Detail["Message"].InnerText ;

						switch (ErrorId) 
						{
							case "SystemClosed":
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "Error":
							case "SavingToDatabaseException":
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectCurrencyTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							default:
								MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
						// Returning keeps the dialog open with the user's edits, so the save can
						// be tried again.
						return;
					}
					this.Cursor = Cursors.Default;
					// The dialog closes after a successful save. After a service error or a failed
					// check it stays open for correction.
					this.Close();
				}
				// Reached when a check failed, and also after Close on success; the cursor is
				// reset in both cases.
				this.Cursor = Cursors.Default;
			}
			catch (Exception ex) 
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101008): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			try
			{
				// With unsaved changes, Yes runs the OK handler, which closes only after its
				// checks pass and the save succeeds; No closes and discards the edits; Cancel
				// leaves the dialog open.
				if (this.ModifiedFlag) 
				{
					DialogResult result ;
					result = MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageBoxCancelText, this.CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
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
					// Without changes the dialog closes at once, with no prompt.
					this.Close();
				}
			} 
			catch (Exception ex) 
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101009): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

	}
}
