/*
 * Lets a user choose a period as a start date, an end date, start and end times and a whole-days
 * flag, and reports each change through ButtonClicked, whose args differ only in the first
 * argument: 1 start date, 2 end date, 3 start time, 4 end time, 5 whole-days box, 99 for F5 in any
 * picker or the box. The properties read and write the pickers and checkbox, so a value set in
 * code fires the same handlers and events as a user edit. With ValidateChanges on, the date
 * handlers keep the end date on or after the start date.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.UserControls.Period
{
	/// <summary>
	/// Summary description for UserControlPeriod.
	/// </summary>
    public class UserControlPeriod : System.Windows.Forms.UserControl
    {
        #region Members

        private System.DateTime _StartDate = new System.DateTime();
        private System.DateTime _StartTime = new System.DateTime();
        private System.DateTime _EndDate = new System.DateTime();
        private System.DateTime _EndTime = new System.DateTime();
        private bool _WholeDaysFlag = new bool();
        /// <summary>
        /// Starts false, so no ordering between the two dates is enforced until the host sets
        /// ValidateChanges.
        /// </summary>
        private bool _ValidateChanges = new bool();
        /// <summary>
        /// Handlers run synchronously inside the picker, checkbox or key handler that raised them,
        /// and their exceptions are caught in OnButtonClicked rather than reaching the code that
        /// changed the value.
        /// </summary>
        public event ButtonClickedEventHandler ButtonClicked;
        /// <summary>
        /// Supplies the caption texts; Load copies them once, so they must be assigned before the
        /// control loads, and later changes do not reach the labels.
        /// </summary>
        public LogonInfo.GeneralResourcesStruct GeneralResources;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.CheckBox checkBoxWholeDays;
        private System.Windows.Forms.DateTimePicker dateTimePickerEndTime;
        private System.Windows.Forms.DateTimePicker dateTimePickerEndDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerStartDate;
        private System.Windows.Forms.Label labelEnd;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerStartTime;

        #endregion		
        #region Object generics
        /// <summary>
        /// Only builds the child controls; captions and the F5 key hooks are added later in
        /// UserControlPeriod_Load.
        /// </summary>
        public UserControlPeriod()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
        #endregion Object generics
        #region Events - MainForm
        /// <summary>
        /// Copies the three captions, then attaches the F5 handlers, which InitializeComponent does
        /// not wire; if a caption assignment throws, the error box with code 505001 appears and the
        /// key handlers are not attached.
        /// </summary>
        private void UserControlPeriod_Load(object sender, System.EventArgs e)
        {
            try
            {
                labelStart.Text = GeneralResources.PeriodStart;
                labelEnd.Text = GeneralResources.PeriodEnd;
                checkBoxWholeDays.Text = GeneralResources.PeriodWholeDays;

                // All five controls end up raising the same code 99 with the user control as
                // sender, so a subscriber cannot tell which one had focus.
                this.dateTimePickerStartDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickerStartDate_KeyDown);
                this.dateTimePickerEndDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickerEndDate_KeyDown);
                this.dateTimePickerStartTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickerStartTime_KeyDown);
                this.dateTimePickerEndTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickerEndTime_KeyDown);
                this.checkBoxWholeDays.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxWholeDays_KeyDown);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (505001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Events - MainForm
        #region Events - From MainForm

        #region Key down

        /// <summary>
        /// Keydown event for the datetime control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTimePickerStartDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Only F5 is acted on; e.Handled is not set, so every key, F5 included, still
                // reaches the picker.
                if (e.KeyCode == System.Windows.Forms.Keys.F5)
                {
                    // Every argument after the first is zero or empty, as in all events this
                    // control raises.
                    ButtonClickedEventArgs buttonClickedEventArgs = new ButtonClickedEventArgs(99, 0, "", 0, 0, "", 0);
                    OnButtonClicked(buttonClickedEventArgs);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Keydown event for the datetime control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTimePickerEndDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.F5)
                {
                    ButtonClickedEventArgs buttonClickedEventArgs = new ButtonClickedEventArgs(99, 0, "", 0, 0, "", 0);
                    OnButtonClicked(buttonClickedEventArgs);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Keydown event for the datetime control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTimePickerEndTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Mirrors the other key handlers; anything escaping OnButtonClicked is dropped by
                // the empty catch below.
                if (e.KeyCode == System.Windows.Forms.Keys.F5)
                {
                    ButtonClickedEventArgs buttonClickedEventArgs = new ButtonClickedEventArgs(99, 0, "", 0, 0, "", 0);
                    OnButtonClicked(buttonClickedEventArgs);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Keydown event for the datetime control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTimePickerStartTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.F5)
                {
                    ButtonClickedEventArgs buttonClickedEventArgs = new ButtonClickedEventArgs(99, 0, "", 0, 0, "", 0);
                    OnButtonClicked(buttonClickedEventArgs);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Keydown event for the checkbox control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxWholeDays_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.F5)
                {
                    ButtonClickedEventArgs buttonClickedEventArgs = new ButtonClickedEventArgs(99, 0, "", 0, 0, "", 0);
                    OnButtonClicked(buttonClickedEventArgs);
                }
            }
            catch
            { }
        }

        #endregion Key down

        /// <summary>
        /// Single point that raises ButtonClicked: the null check skips the call when nothing
        /// subscribes, and a subscriber's exception is shown with code 505002 instead of
        /// propagating into the calling handler.
        /// </summary>
        protected virtual void OnButtonClicked(ButtonClickedEventArgs e)
        {
            try
            {
                if (ButtonClicked != null)
                {
                    ButtonClicked(this, e);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (505002): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void dateTimePickerStartDate_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.ValidateChanges)
                {
                    // Compares dates only, ignoring the time parts. Example: start moved to 12 May
                    // while end shows 10 May, so end is set to the start picker's Value.
                    if (dateTimePickerStartDate.Value.Date > dateTimePickerEndDate.Value.Date)
                    {
                        // Assigning the end picker runs dateTimePickerEndDate_ValueChanged at
                        // once, so subscribers get code 2 before this handler raises code 1; that
                        // handler finds the dates equal and changes nothing more.
                        this.dateTimePickerEndDate.Value = this.dateTimePickerStartDate.Value;
                    }
                }

                ButtonClickedEventArgs buttonClickedEventArgs = new ButtonClickedEventArgs(1, 0, "", 0, 0, "", 0);
                OnButtonClicked(buttonClickedEventArgs);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (505003): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void dateTimePickerEndDate_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.ValidateChanges)
                {
                    // Pulls an end date that the user moved before the start date back to the
                    // start date.
                    if (dateTimePickerEndDate.Value.Date < dateTimePickerStartDate.Value.Date)
                    {
                        // This assignment re-enters this handler: the nested call sees equal dates
                        // and raises code 2, then the outer call raises code 2 again, so one
                        // correction gives subscribers the code twice.
                        this.dateTimePickerEndDate.Value = this.dateTimePickerStartDate.Value;
                    }
                }

                ButtonClickedEventArgs buttonClickedEventArgs = new ButtonClickedEventArgs(2, 0, "", 0, 0, "", 0);
                OnButtonClicked(buttonClickedEventArgs);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (505004): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void dateTimePickerStartTime_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Time changes are reported but never compared, even with ValidateChanges on, so
                // an end time before the start time on the same day stays as entered.
                ButtonClickedEventArgs buttonClickedEventArgs = new ButtonClickedEventArgs(3, 0, "", 0, 0, "", 0);
                OnButtonClicked(buttonClickedEventArgs);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (505005): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void dateTimePickerEndTime_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                ButtonClickedEventArgs buttonClickedEventArgs = new ButtonClickedEventArgs(4, 0, "", 0, 0, "", 0);
                OnButtonClicked(buttonClickedEventArgs);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (505006): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Public properties of the Usercontrolperiod

        /// <summary>
        /// Start date for the period
        /// </summary>
        public System.DateTime StartDate
        {
            get
            {
                // Drops the time part, giving midnight of the chosen day; the hour and minute live
                // in the separate StartTime picker.
                return this.dateTimePickerStartDate.Value.Date;
            }
            set
            {
                // Setting the picker runs dateTimePickerStartDate_ValueChanged, so assigning in
                // code raises code 1 and, with ValidateChanges on, may move the end date; a value
                // outside the picker's MinDate to MaxDate range throws.
                _StartDate = value;
                this.dateTimePickerStartDate.Value = value;
            }
        }

        /// <summary>
        /// Start Time for the period
        /// </summary>
        public System.DateTime StartTime
        {
            get
            {
                // Returns the picker's whole Value, date included, not only the hours and minutes
                // its HH:mm format shows.
                return this.dateTimePickerStartTime.Value;
            }
            set
            {
                _StartTime = value;
                this.dateTimePickerStartTime.Value = value;
            }
        }

        /// <summary>
        /// End date for the period
        /// </summary>
        public System.DateTime EndDate
        {
            get
            {
                return this.dateTimePickerEndDate.Value.Date;
            }
            set
            {
                // Assigning runs the end date change handler, which with ValidateChanges on snaps
                // a date earlier than StartDate back to the start date.
                _EndDate = value;
                this.dateTimePickerEndDate.Value = value;
            }
        }

        /// <summary>
        /// End time for the period
        /// </summary>
        public System.DateTime EndTime
        {
            get
            {
                return this.dateTimePickerEndTime.Value;
            }
            set
            {
                _EndTime = value;
                this.dateTimePickerEndTime.Value = value;
            }
        }

        /// <summary>
        /// Whole days period flag
        /// </summary>
        public bool WholeDaysFlag
        {
            get
            {
                // True means whole days, with both time pickers disabled; the checkbox starts
                // checked.
                return this.checkBoxWholeDays.Checked;
            }
            set
            {
                // Changing Checked runs checkBoxWholeDays_CheckedChanged, which toggles the time
                // pickers and raises code 5.
                _WholeDaysFlag = value;
                this.checkBoxWholeDays.Checked = value;
            }
        }

        /// <summary>
        /// Indicates whether the date/time changes should be validate agains eachother
        /// </summary>
        public bool ValidateChanges
        {
            get
            {
                return (_ValidateChanges);
            }
            set
            {
                _ValidateChanges = value;
            }
        }

        #endregion

        #region Dispose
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
            base.Dispose( disposing );
        }
        #endregion
        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxWholeDays = new System.Windows.Forms.CheckBox();
            this.dateTimePickerEndTime = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerEndDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerStartDate = new System.Windows.Forms.DateTimePicker();
            this.labelEnd = new System.Windows.Forms.Label();
            this.labelStart = new System.Windows.Forms.Label();
            this.dateTimePickerStartTime = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // checkBoxWholeDays
            // 
            this.checkBoxWholeDays.Checked = true;
            this.checkBoxWholeDays.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWholeDays.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxWholeDays.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxWholeDays.Location = new System.Drawing.Point(282, 48);
            this.checkBoxWholeDays.Name = "checkBoxWholeDays";
            this.checkBoxWholeDays.Size = new System.Drawing.Size(88, 24);
            this.checkBoxWholeDays.TabIndex = 39;
            this.checkBoxWholeDays.Text = "Hele dagen";
            this.checkBoxWholeDays.CheckedChanged += new System.EventHandler(this.checkBoxWholeDays_CheckedChanged);
            // 
            // dateTimePickerEndTime
            // 
            this.dateTimePickerEndTime.CustomFormat = "HH:mm";
            this.dateTimePickerEndTime.Enabled = false;
            this.dateTimePickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEndTime.Location = new System.Drawing.Point(282, 24);
            this.dateTimePickerEndTime.Name = "dateTimePickerEndTime";
            this.dateTimePickerEndTime.ShowUpDown = true;
            this.dateTimePickerEndTime.Size = new System.Drawing.Size(88, 20);
            this.dateTimePickerEndTime.TabIndex = 38;
            this.dateTimePickerEndTime.ValueChanged += new System.EventHandler(this.dateTimePickerEndTime_ValueChanged);
            // 
            // dateTimePickerEndDate
            // 
            this.dateTimePickerEndDate.Location = new System.Drawing.Point(114, 24);
            this.dateTimePickerEndDate.Name = "dateTimePickerEndDate";
            this.dateTimePickerEndDate.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerEndDate.TabIndex = 36;
            this.dateTimePickerEndDate.ValueChanged += new System.EventHandler(this.dateTimePickerEndDate_ValueChanged);
            // 
            // dateTimePickerStartDate
            // 
            this.dateTimePickerStartDate.Location = new System.Drawing.Point(114, 0);
            this.dateTimePickerStartDate.Name = "dateTimePickerStartDate";
            this.dateTimePickerStartDate.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerStartDate.TabIndex = 35;
            this.dateTimePickerStartDate.ValueChanged += new System.EventHandler(this.dateTimePickerStartDate_ValueChanged);
            // 
            // labelEnd
            // 
            this.labelEnd.ForeColor = System.Drawing.Color.Black;
            this.labelEnd.Location = new System.Drawing.Point(0, 27);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(72, 16);
            this.labelEnd.TabIndex = 40;
            this.labelEnd.Text = "Sluttidspunkt:";
            // 
            // labelStart
            // 
            this.labelStart.ForeColor = System.Drawing.Color.Black;
            this.labelStart.Location = new System.Drawing.Point(0, 3);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(80, 16);
            this.labelStart.TabIndex = 41;
            this.labelStart.Text = "Starttidspunkt:";
            // 
            // dateTimePickerStartTime
            // 
            this.dateTimePickerStartTime.CustomFormat = "HH:mm";
            this.dateTimePickerStartTime.Enabled = false;
            this.dateTimePickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerStartTime.Location = new System.Drawing.Point(282, 0);
            this.dateTimePickerStartTime.Name = "dateTimePickerStartTime";
            this.dateTimePickerStartTime.ShowUpDown = true;
            this.dateTimePickerStartTime.Size = new System.Drawing.Size(88, 20);
            this.dateTimePickerStartTime.TabIndex = 37;
            this.dateTimePickerStartTime.ValueChanged += new System.EventHandler(this.dateTimePickerStartTime_ValueChanged);
            // 
            // UserControlPeriod
            // 
            this.Controls.Add(this.checkBoxWholeDays);
            this.Controls.Add(this.dateTimePickerEndTime);
            this.Controls.Add(this.dateTimePickerEndDate);
            this.Controls.Add(this.dateTimePickerStartDate);
            this.Controls.Add(this.labelEnd);
            this.Controls.Add(this.labelStart);
            this.Controls.Add(this.dateTimePickerStartTime);
            this.Name = "UserControlPeriod";
            this.Size = new System.Drawing.Size(376, 72);
            this.Load += new System.EventHandler(this.UserControlPeriod_Load);
            this.ResumeLayout(false);

        }
		#endregion

        private void checkBoxWholeDays_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Checked means whole days, so both time pickers are disabled; their values are
                // kept and StartTime and EndTime still return them.
                if (this.checkBoxWholeDays.Checked)
                {
                    dateTimePickerStartTime.Enabled = false;
                    dateTimePickerEndTime.Enabled = false;
                }
                else
                {
                    dateTimePickerStartTime.Enabled = true;
                    dateTimePickerEndTime.Enabled = true;
                }

                // Raised after the enable state is updated, so a subscriber reading the pickers
                // sees the new state.
                ButtonClickedEventArgs buttonClickedEventArgs = new ButtonClickedEventArgs(5, 0, "", 0, 0, "", 0);
                OnButtonClicked(buttonClickedEventArgs);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (505007): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
