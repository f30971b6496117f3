/*
 * Collects one special opening day as three file-time values and a closed flag. The caller sets
 * the properties before showing the dialog and reads them back afterwards. The Load handler builds
 * one tab with three date-time pickers and a check box through AddControlToForm, then fills them
 * from the properties. Only the OK handler writes the controls back and sets SelectedOk to true.
 */
using System;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;

namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.OpeningHoursSpecialDetail
{
	/// <summary>
	/// Dialog for one special opening day of UserControlOpeningHours: the date, the opening and
	/// closing time and whether the shop is closed that day. The caller fills Id, Date, StartTime,
	/// EndTime and ClosedFlag (file times; 0 for a new entry) and reads them back when SelectedOk
	/// is true. Nothing is saved here; the host saves the whole list.
	/// </summary>
	public class FormOpeningHoursSpecialDetail : FormBase
	{
		private System.ComponentModel.IContainer components;

		public long Id { get; set; }
		/// <summary>
		/// After OK this holds the file time of local midnight on the chosen day; a value of 0 or
		/// less makes the picker start on today.
		/// </summary>
		public long Date { get; set; }
		/// <summary>
		/// After OK this holds the chosen day plus the start time of day, as a file time; 0 or less
		/// makes the picker show midnight of today.
		/// </summary>
		public long StartTime { get; set; }
		public long EndTime { get; set; }
		public bool ClosedFlag { get; set; }
		/// <summary>
		/// Load resets this to false, so a dialog closed with the window's close box also reports
		/// false and the caller keeps its old values.
		/// </summary>
		public bool SelectedOk { get; set; }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
			this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormOpeningHoursSpecialDetail";
			this.Load += new System.EventHandler(this.FormOpeningHoursSpecialDetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		public FormOpeningHoursSpecialDetail()
		{
			InitializeComponent();
		}

		private void FormOpeningHoursSpecialDetail_Load(object sender, EventArgs e)
		{
			try
			{
				this.SetResources();
				this.SelectedOk = false;

				this.Size = new System.Drawing.Size(440, 300);
				this.Text = this.LocalResourceManager.GetString("DialogTitle");
				this.LabelHeader.Text = "";
				this.ShowHelpButtonFlag = false;

				this.TabControlMain.TabPages.Clear();
				this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageGeneralTitle")));
				this.curVerticalPos = 0;
				// Each control is stored in AddedControls under its name, and Load and
				// buttonOk_Click look the controls up by these exact strings, so renaming one here
				// means renaming it in both places.
				this.AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelDateCaption", this.LocalResourceManager.GetString("LabelDate"), "dateTimePickerDate", "", 128, 0, 0, false, true, 0, 0, true);
				this.AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelStartTimeCaption", this.LocalResourceManager.GetString("LabelStartTime"), "dateTimePickerStartTime", "", 128, 0, 0, false, true, 0, 0, true);
				this.AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelEndTimeCaption", this.LocalResourceManager.GetString("LabelEndTime"), "dateTimePickerEndTime", "", 128, 0, 0, false, true, 0, 0, true);
				this.AddControlToForm(EnumFormControlTypes.CheckBox, "labelClosedCaption", this.LocalResourceManager.GetString("LabelClosed"), "checkBoxClosed", "", 256, 0, 0, false, true, 0, 0, true);
				this.UpdateForm();

				DateTimePicker date = (DateTimePicker)this.AddedControls["dateTimePickerDate"];
				DateTimePicker start = (DateTimePicker)this.AddedControls["dateTimePickerStartTime"];
				DateTimePicker end = (DateTimePicker)this.AddedControls["dateTimePickerEndTime"];
				date.Format = DateTimePickerFormat.Short;
				// The Time format with up-down arrows makes the start and end pickers time-only
				// editors; OK reads only their TimeOfDay, so the date part they hold is ignored.
				start.Format = DateTimePickerFormat.Time;
				start.ShowUpDown = true;
				end.Format = DateTimePickerFormat.Time;
				end.ShowUpDown = true;

				// A new entry (time 0) starts on today's date.
				date.Value = this.Date > 0 ? DateTime.FromFileTime(this.Date) : DateTime.Today;
				// For a new entry both times start at midnight of today, so they show 00:00 until
				// edited.
				start.Value = this.StartTime > 0 ? DateTime.FromFileTime(this.StartTime) : DateTime.Today;
				end.Value = this.EndTime > 0 ? DateTime.FromFileTime(this.EndTime) : DateTime.Today;
				((CheckBox)this.AddedControls["checkBoxClosed"]).Checked = this.ClosedFlag;
			}
			catch (Exception ex)
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101601): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			try
			{
				// .Date drops the time part the picker holds, which leaves local midnight of the
				// chosen day.
				DateTime date = ((DateTimePicker)this.AddedControls["dateTimePickerDate"]).Value.Date;
				TimeSpan start = ((DateTimePicker)this.AddedControls["dateTimePickerStartTime"]).Value.TimeOfDay;
				TimeSpan end = ((DateTimePicker)this.AddedControls["dateTimePickerEndTime"]).Value.TimeOfDay;
				bool closed = ((CheckBox)this.AddedControls["checkBoxClosed"]).Checked;

				// The times are kept on the chosen date.
				this.Date = date.ToFileTime();
				// Example: the chosen day at midnight plus a start TimeOfDay of 9:30 gives that
				// day at 09:30, whatever day the time picker itself holds. Start and end are
				// stored as entered, even when the end is earlier than the start or the day is
				// marked closed.
				this.StartTime = (date + start).ToFileTime();
				this.EndTime = (date + end).ToFileTime();
				this.ClosedFlag = closed;
				this.SelectedOk = true;
				this.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101602): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// The properties keep the values the caller set, and the false flag tells the caller
			// to ignore them.
			this.SelectedOk = false;
			this.Close();
		}
	}
}
