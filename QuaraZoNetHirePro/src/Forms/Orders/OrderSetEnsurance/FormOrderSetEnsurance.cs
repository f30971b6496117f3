/*
 * Edits one decimal amount in a text box. Load shows CustomerEnsuranceValue rounded to two places
 * in the current culture. OK parses the text back and only then overwrites the value, and Cancel
 * leaves it as the caller set it. Captions come both from the form's own resource set and from
 * GeneralResources.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using static QuaraZo.NetHirePro.Helpers.LogonInfo;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderSetEnsurance
{
	/// <summary>
	/// Lets the user set the customer's insurance value on the order. The caller passes the
	/// current value in CustomerEnsuranceValue and reads it back when SelectedOk is true.
	/// </summary>
	public class FormOrderSetEnsurance : Form
	{
		private ResourceManager _myResourceManager;
		private Label labelEnsuranceValue;
		private TextBox textBoxEnsuranceValue;
		private Button buttonOk;
		private Button buttonCancel;

		/// <summary>
		/// Fill this before showing the form: Load takes the button captions and the error texts
		/// from it.
		/// </summary>
		public GeneralResourcesStruct GeneralResources;
		public decimal CustomerEnsuranceValue { get; set; }
		public bool SelectedOk { get; private set; }

		public FormOrderSetEnsurance()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			labelEnsuranceValue = new Label();
			textBoxEnsuranceValue = new TextBox();
			buttonOk = new Button();
			buttonCancel = new Button();
			SuspendLayout();
			labelEnsuranceValue.Location = new System.Drawing.Point(8, 20);
			labelEnsuranceValue.Size = new System.Drawing.Size(120, 20);
			textBoxEnsuranceValue.Location = new System.Drawing.Point(136, 16);
			textBoxEnsuranceValue.Size = new System.Drawing.Size(128, 20);
			textBoxEnsuranceValue.TextAlign = HorizontalAlignment.Right;
			textBoxEnsuranceValue.TabIndex = 0;
			buttonOk.FlatStyle = FlatStyle.System;
			buttonOk.Location = new System.Drawing.Point(64, 52);
			buttonOk.Size = new System.Drawing.Size(96, 23);
			buttonOk.TabIndex = 1;
			buttonOk.Click += ButtonOkClick;
			buttonCancel.FlatStyle = FlatStyle.System;
			buttonCancel.Location = new System.Drawing.Point(168, 52);
			buttonCancel.Size = new System.Drawing.Size(96, 23);
			buttonCancel.TabIndex = 2;
			buttonCancel.Click += ButtonCancelClick;
			AcceptButton = buttonOk;
			CancelButton = buttonCancel;
			BackColor = System.Drawing.Color.WhiteSmoke;
			ClientSize = new System.Drawing.Size(282, 88);
			Controls.Add(labelEnsuranceValue);
			Controls.Add(textBoxEnsuranceValue);
			Controls.Add(buttonOk);
			Controls.Add(buttonCancel);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormOrderSetEnsurance";
			StartPosition = FormStartPosition.CenterScreen;
			Load += FormOrderSetEnsuranceLoad;
			ResumeLayout(false);
		}

		private void FormOrderSetEnsuranceLoad(object sender, EventArgs e)
		{
			try
			{
				_myResourceManager = new ResourceManager(GetType().FullName + "Strings", typeof(FormOrderSetEnsurance).Assembly);
				Text = _myResourceManager.GetString("DialogTitle");
				labelEnsuranceValue.Text = _myResourceManager.GetString("LabelEnsuranceValue");
				// decimal.Round rounds halves to even, so 12.345 shows as 12.34 and 12.355 as
				// 12.36.
				textBoxEnsuranceValue.Text = decimal.Round(CustomerEnsuranceValue, 2).ToString(CultureInfo.CurrentCulture);
				buttonOk.Text = GeneralResources.ButtonOkText;
				buttonCancel.Text = GeneralResources.ButtonCancelText;
				SelectedOk = false;
			}
			catch (Exception exception)
			{
				MessageBox.Show(string.Format("{0} (277001): '{1}'", GeneralResources.MessageErrorGeneralText, exception.Message), GeneralResources.MessageErrorGeneralTitle,
				                MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void ButtonOkClick(object sender, EventArgs e)
		{
			// A value that is not a number keeps the dialog open.
			decimal value;
			// NumberStyles.Number takes surrounding spaces, a leading or trailing sign, group
			// separators and a decimal point of the current culture, but no currency symbol; in
			// en-US "1,234.50" gives 1234.50.
			if (!decimal.TryParse(textBoxEnsuranceValue.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out value))
			{
				MessageBox.Show(GeneralResources.MessageErrorValidationDecimalText);
				textBoxEnsuranceValue.Focus();
				return;
			}
			CustomerEnsuranceValue = value;
			SelectedOk = true;
			Close();
		}

		private void ButtonCancelClick(object sender, EventArgs e)
		{
			SelectedOk = false;
			Close();
		}
	}
}
