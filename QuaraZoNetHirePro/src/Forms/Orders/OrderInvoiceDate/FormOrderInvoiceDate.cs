/*
 * A date dialog: Load fills the captions from the form's resource set and clears SelectedOk, and
 * the two click handlers record the outcome before closing, so the caller reads SelectedOk and
 * InvoiceDate after the form has closed.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderInvoiceDate
{
	/// <summary>
	/// Asks for the date the order is to be invoiced on. After OK, SelectedOk is true and
	/// InvoiceDate holds midnight of the chosen day as a Windows file time.
	/// </summary>
	public class FormOrderInvoiceDate : Form
	{
		private ResourceManager _myResourceManager;
		private Label labelInvoiceDate;
		private DateTimePicker dateTimePickerInvoiceDate;
		private Button buttonOk;
		private Button buttonCancel;

		public bool SelectedOk { get; private set; }
		public long InvoiceDate { get; private set; }

		public FormOrderInvoiceDate()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			labelInvoiceDate = new Label();
			dateTimePickerInvoiceDate = new DateTimePicker();
			buttonOk = new Button();
			buttonCancel = new Button();
			SuspendLayout();
			labelInvoiceDate.Location = new System.Drawing.Point(8, 20);
			labelInvoiceDate.Size = new System.Drawing.Size(120, 20);
			dateTimePickerInvoiceDate.Location = new System.Drawing.Point(136, 16);
			dateTimePickerInvoiceDate.Size = new System.Drawing.Size(128, 20);
			dateTimePickerInvoiceDate.Format = DateTimePickerFormat.Short;
			dateTimePickerInvoiceDate.TabIndex = 0;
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
			Controls.Add(labelInvoiceDate);
			Controls.Add(dateTimePickerInvoiceDate);
			Controls.Add(buttonOk);
			Controls.Add(buttonCancel);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormOrderInvoiceDate";
			StartPosition = FormStartPosition.CenterScreen;
			Load += FormOrderInvoiceDateLoad;
			ResumeLayout(false);
		}

		private void FormOrderInvoiceDateLoad(object sender, EventArgs e)
		{
			_myResourceManager = new ResourceManager(GetType().FullName + "Strings", typeof(FormOrderInvoiceDate).Assembly);
			Text = _myResourceManager.GetString("DialogTitle");
			labelInvoiceDate.Text = _myResourceManager.GetString("LabelInvoiceDate");
			buttonOk.Text = _myResourceManager.GetString("ButtonOk");
			buttonCancel.Text = _myResourceManager.GetString("ButtonCancel");
			SelectedOk = false;
		}

		private void ButtonOkClick(object sender, EventArgs e)
		{
			// Date drops the time of day, and ToFileTime turns that local midnight into UTC ticks
			// of 100 ns since 1601, so the stored value differs from UTC midnight by the local
			// offset.
			InvoiceDate = dateTimePickerInvoiceDate.Value.Date.ToFileTime();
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
