/*
 * Lets a renter edit the day count and percentage of one PriceReductionPeriod in a dialog built at
 * run time. The caller sets MyPriceReductionPeriod before showing the form. Load checks the
 * business partner type, builds one tab page with two text boxes, clamps the period's values and
 * copies them into the boxes. TextBoxTextChanged checks each edit and remembers the last accepted
 * text per box in lastValidTexts. OK writes the boxes back into the same period object, clamps
 * them again and sets SelectedOkFlag, while Cancel asks first when ModifiedFlag is set.
 */
namespace QuaraZo.NetHirePro.Forms.Items.PriceReductionPeriodDetail

{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Resources;
	using System.Windows.Forms;

	using QuaraZo.NetHirePro.Enums.Client;
	using QuaraZo.NetHirePro.WebReferenceItem;
	using QuaraZo.NetHirePro.WebReferenceLogon;
	using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

	#endregion


	/// <summary>
	///		Dialog for editing the days and percentage of a price reduction period.
	/// </summary>
	public class FormPriceReductionPeriodDetail : FormBase
	{
		#region Fields

		/// <summary>
		/// Period being edited. It must be set before Load, which reads and changes it in place,
		/// and ButtonOkClick writes the edited values back into this same object.
		/// </summary>
		public PriceReductionPeriod MyPriceReductionPeriod;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Last text seen in each text box, keyed by the box's Name, used to undo input that fails
		/// to parse.
		/// </summary>
		private Dictionary<string, string> lastValidTexts = new Dictionary<string, string>();

		#endregion


		#region Constructor

		public FormPriceReductionPeriodDetail()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion


		#region Methods

		#region Form Events
		

		/// <summary>
		/// Any exception during loading, including a null MyPriceReductionPeriod, is caught and
		/// reported with code 265001 after layout and visibility are restored.
		/// </summary>
		private void FormPriceReductionPeriodDetailLoad(object sender, EventArgs e)
		{
			try
			{
				SetResources();

				#region Initialize Form

				// Only renters may edit. Others see the no-rights message and the form closes
				// before anything is built.
				if (CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Renter)
				{
					//Show Error Message
					Cursor = Cursors.Default;
					MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText,
						CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					Close();

					return;
				}

				Cursor = Cursors.WaitCursor;
				// Layout is suspended and the form hidden while controls are added, and both are
				// undone in the catch block as well.
				SuspendLayout();

				Visible = false;

				BuildForm();

				UpdateForm();


				//================================================
				//Fill Form Content with data
				//================================================
				if (MyPriceReductionPeriod.Days <= 0)
				{
					// A period of zero or negative days is raised to 1 before display, so Days 0
					// shows as "1".
					MyPriceReductionPeriod.Days = 1;
				}

				if (MyPriceReductionPeriod.Percentage < 0)
				{
					MyPriceReductionPeriod.Percentage = 0;
				}

				// Boxes are found by the names given in BuildForm, so renaming them there also
				// breaks this fill and ButtonOkClick.
				foreach (Control MyControlTemp in TabControlMain.TabPages[0].Controls)
				{
					if (MyControlTemp.Name == "textBoxDays")
					{
						MyControlTemp.Text =
							MyPriceReductionPeriod.Days.ToString(CultureInfo.CurrentCulture);
					}
					else if (MyControlTemp.Name == "textBoxPercentage")
					{
						// decimal.Round rounds to even at the midpoint, so 12.25 shows as 12.2 and
						// 12.35 as 12.4. A percentage above 100 is not clamped here.
						MyControlTemp.Text =
							decimal.Round(MyPriceReductionPeriod.Percentage, 1).ToString(CultureInfo.CurrentCulture);
					}
				}

				// Set only after the boxes are filled, so text set while filling neither sets
				// ModifiedFlag nor is validated.
				LoadingFinished = true;

				ResumeLayout(false);


				Visible = true;
				Cursor = Cursors.Default;

				#endregion

				TabControlMain.TabPages[0].Controls[1].Focus();
			}
			catch (Exception Ex)
			{
				ResumeLayout(false);

				Visible = true;
				Cursor = Cursors.Default;

				ShowGeneralError("265001", Ex);
			}
		}

		
		private void BuildForm()
		{
			try
			{
				#region Form Attributes

				Size = new System.Drawing.Size(440, 260);
				
				Text = LocalResourceManager.GetString("DialogTitle");
				LabelHeader.Text = "";

				ShowLanguagesFlag = false;
				ShowHelpButtonFlag = true;

				HelpTopicTitle = "nohelp.html";
				HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);

				#endregion


				#region Create the Form page

				// Existing pages are removed so the form has exactly one tab, which Load,
				// TextBoxTextChanged and ButtonOkClick all reach as TabPages[0].
				TabControlMain.TabPages.Clear();
				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
				curVerticalPos = 0;

				AddControlToForm(EnumFormControlTypes.Label, "labelHintCaption", "", "labelHint",
					LocalResourceManager.GetString("LabelHint"), 0,
					40, 0, false, true, 0, 0, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelDaysCaption",
					LocalResourceManager.GetString("LabelDays"), "textBoxDays", "", 256,
					0, 50, false, true, 0, 0, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelPercentageCaption",
					LocalResourceManager.GetString("LabelPercentage"), "textBoxPercentage", "", 256,
					0, 50, false, true, 0, 0, true);

				#endregion
			}
			catch (Exception Ex)
			{
				ShowGeneralError("265002", Ex);
			}
		}

		#endregion


		#region Button Events

		public override void TextBoxTextChanged(object sender, EventArgs e)
		{
			try
			{
				if (LoadingFinished)
				{
					TextBox TextBoxTemp = (sender as TextBox);
					if (TextBoxTemp == null)
					{
						return;
					}

					//changes from user - not from setting default values
					ModifiedFlag = true;

					switch (TextBoxTemp.Name)
					{
						case "textBoxDays": // Integer
							if (TextBoxTemp.Text.Length > 0)
							{
								try
								{
									int i;
									// int.Parse throws for non-numbers and for values beyond the
									// int range, and both cases go to the catch. A parsed 0 or
									// negative number is replaced by "1".
									i = int.Parse(TextBoxTemp.Text);
									if (i <= 0)
									{
										TextBoxTemp.Text = "1";
									}
								}
								catch (Exception)
								{
									// Restores the box's last text that parsed, wherever the bad
									// input was typed or pasted.
									TextBoxTemp.Text = lastValidTexts.ContainsKey(TextBoxTemp.Name) ? lastValidTexts[TextBoxTemp.Name] : "";
									MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationIntegerText);
									TextBoxTemp.Focus();
								}
							}
							break;

						case "textBoxPercentage":
							if (TextBoxTemp.Text.Length > 0)
							{
								try
								{
									decimal i;
									i = decimal.Parse(TextBoxTemp.Text);
									// Out-of-range values are reported but left in the box;
									// ButtonOkClick clamps them into the 0 to 100 range when
									// saving.
									if ((i > 100) || (i < 0))
									{
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationPercentageText);
										TextBoxTemp.Focus();
									}
								}
								catch (Exception)
								{
									TextBoxTemp.Text = lastValidTexts.ContainsKey(TextBoxTemp.Name) ? lastValidTexts[TextBoxTemp.Name] : "";
									MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
									TextBoxTemp.Focus();
								}
							}
							break;
					}
				}
				// Kept for every box, also while loading, as the text to restore above.
				lastValidTexts[((TextBox)sender).Name] = ((TextBox)sender).Text;
			}
			catch (Exception Ex)
			{
				ShowGeneralError("265003", Ex);
			}
		}

		private void ButtonOkClick(object sender, EventArgs e)
		{
			try
			{
				foreach (Control MyControlTemp in TabControlMain.TabPages[0].Controls)
				{
					switch (MyControlTemp.Name)
					{
						case "textBoxDays":
							// An empty box becomes 1. Text that does not convert throws, the outer
							// catch reports 265004, and the dialog stays open without
							// SelectedOkFlag being set.
							MyPriceReductionPeriod.Days =
								(MyControlTemp.Text.Trim().Length > 0)
									? Convert.ToInt32(MyControlTemp.Text.Trim())
									: 1;
							break;

						case "textBoxPercentage":
							// An empty box becomes 0. A value such as 150, which
							// TextBoxTextChanged only warns about, is kept here and cut to 100
							// below.
							MyPriceReductionPeriod.Percentage =
								(MyControlTemp.Text.Trim().Length > 0)
									? Convert.ToDecimal(MyControlTemp.Text.Trim())
									: 0;
							break;
					}
				}

				// Repeats the Load clamping so the returned period always has Days of at least 1
				// and a Percentage between 0 and 100, even when the boxes were left empty.
				if (MyPriceReductionPeriod.Days <= 0)
				{
					MyPriceReductionPeriod.Days = 1;
				}

				if (MyPriceReductionPeriod.Percentage < 0)
				{
					MyPriceReductionPeriod.Percentage = 0;
				}

				if (MyPriceReductionPeriod.Percentage > 100)
				{
					MyPriceReductionPeriod.Percentage = 100;
				}

				// Set only after all values are stored and clamped, so it stays unset when a
				// conversion fails.
				SelectedOkFlag = true;

				Cursor = Cursors.Default;
				Close();
			}
			catch (Exception Ex)
			{
				Cursor = Cursors.Default;
				ShowGeneralError("265004", Ex);
			}
		}

		private void ButtonCancelClick(object sender, EventArgs e)
		{
			try
			{
				// Without user edits the form closes at once. Otherwise Yes saves through
				// ButtonOkClick, No discards and closes, and Cancel keeps the dialog open.
				if (ModifiedFlag)
				{
					DialogResult ResultTemp = MessageBox.Show(
						CurrentLogonInfo.GeneralResources.MessageBoxCancelText,
						CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle,
						MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

					switch (ResultTemp)
					{
						case DialogResult.Yes:
							ButtonOkClick(sender, e);
							break;
						case DialogResult.No:
							Close();
							break;
						case DialogResult.Cancel:
							break;
					} // End Switch
				}
				else
				{
					Close();
				} // End If
			}
			catch (Exception Ex)
			{
				Cursor = Cursors.Default;
				ShowGeneralError("265005", Ex);
			}
		}

		private void ButtonHelpClick(object sender, EventArgs e)
		{
			try
			{
				// Opens the topic set in BuildForm within HelpNamespace.
				Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
			}
			catch (Exception Ex)
			{
				ShowGeneralError("265006", Ex);
			}
		}

		#endregion


		#region Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires the three buttons and the Load handler. The input controls themselves are created
		/// by BuildForm at load time.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)PictureBoxIcon).BeginInit();
			SuspendLayout();
			ButtonOk.Click += new EventHandler(ButtonOkClick);
			ButtonCancel.Click += new EventHandler(ButtonCancelClick);
			ButtonHelp.Click += new EventHandler(ButtonHelpClick);
			ClientSize = new System.Drawing.Size(292, 266);
			Name = "FormPriceReductionPeriodDetail";
			Load += new EventHandler(FormPriceReductionPeriodDetailLoad);
			((System.ComponentModel.ISupportInitialize)PictureBoxIcon).EndInit();
			ResumeLayout(false);
		}

		#endregion

		#endregion
	}
}
