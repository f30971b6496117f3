/*
 * Edits opening hours in two tabs: a weekly grid with a start picker, an end picker and a closed
 * check box for each weekday, and a list of dated exceptions. Callers read and write the weekly
 * values through per-day properties as Windows file-time longs, and a set keeps only the hour and
 * minute. Exceptions are held in a DataTable; the New, Modify and Delete buttons change it through
 * FormOpeningHoursSpecialDetail and then rebuild the ListView from it in row order. The public
 * OpeningHoursSpecialList array is how exceptions go in and out: fill it and call
 * UpdateDatasetOpeningHoursSpecial to load the table, and call UpdateOpeningHoursSpecialList to
 * copy the edited table back into it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.OpeningHoursSpecialDetail;

namespace QuaraZo.NetHirePro.UserControls.OpeningHours
{
    public class UserControlOpeningHours : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Panel panelOpeningHours;
        private System.Windows.Forms.TabControl tabControlOpeningHours;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Shows one item per row of dataTableOpeningHoursSpecial, in the same order, so a selected
        /// index here is also a row index in that table; MultiSelect is off, so at most one item is
        /// selected.
        /// </summary>
        private System.Windows.Forms.ListView listViewOpeningHoursSpecial;
        private System.Data.DataSet dataSet1;
        /// <summary>
        /// Columns 0 to 4 (Id, Date, Start, End as long, ClosedFlag as bool) hold the raw values.
        /// Columns 5 to 8 have no DataType set and hold the display text built from them, so every
        /// writer must fill both halves.
        /// </summary>
        private System.Data.DataTable dataTableOpeningHoursSpecial;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.DateTimePicker dateTimePickerSundayStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerSaturdayStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerFridayStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerThursdayStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerWednesdayStart;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.Label labelFrom;
        private System.Windows.Forms.CheckBox checkBoxSundayClosed;
        private System.Windows.Forms.CheckBox checkBoxSaturdayClosed;
        private System.Windows.Forms.CheckBox checkBoxFridayClosed;
        private System.Windows.Forms.CheckBox checkBoxThursdayClosed;
        private System.Windows.Forms.CheckBox checkBoxWednesdayClosed;
        private System.Windows.Forms.DateTimePicker dateTimePickerSundayEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerSaturdayEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerFridayEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerThursdayEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerWednesdayEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerTuesdayEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerTuesdayStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerMondayEnd;
        private System.Windows.Forms.CheckBox checkBoxTuesdayClosed;
        private System.Windows.Forms.CheckBox checkBoxMondayClosed;
        private System.Windows.Forms.DateTimePicker dateTimePickerMondayStart;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonModify;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Label labelSpecialHint;
        private System.Windows.Forms.Label labelSunday;
        private System.Windows.Forms.Label labelSaturday;
        private System.Windows.Forms.Label labelFriday;
        private System.Windows.Forms.Label labelThursday;
        private System.Windows.Forms.Label labelWednesday;
        private System.Windows.Forms.Label labelTuesday;
        private System.Windows.Forms.Label labelMonday;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// One dated exception; Date, Start and End use the same file-time encoding as the table's
        /// long columns and are read back with DateTime.FromFileTime.
        /// </summary>
        public struct OpeningHoursSpecialElement
        {
            public long Id;
            public long Date;
            public long Start;
            public long End;
            public bool ClosedFlag;
        }
        /// <summary>
        /// Stays null until InitializeOpeningHoursSpecialList or UpdateOpeningHoursSpecialList
        /// replaces it; the caller owns its contents between those calls.
        /// </summary>
        public OpeningHoursSpecialElement[] OpeningHoursSpecialList;
        /// <summary>
        /// Starts as a fresh LogonInfo so the captions in Load and UpdateListView have an object to
        /// read from; a caller normally replaces it through CurrentLogonInfo before the control
        /// loads.
        /// </summary>
        private QuaraZo.NetHirePro.Helpers.LogonInfo _currentLogonInfo = new QuaraZo.NetHirePro.Helpers.LogonInfo();
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent sets every picker to 8:00 or 16:00 and leaves Saturday and Sunday
        /// checked as closed, with their pickers already disabled to match.
        /// </summary>
        public UserControlOpeningHours()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region Event handling

        /// <summary>
        /// Runs once when the control is first shown and swaps the designer's built-in captions for
        /// the resource strings of the current LogonInfo, so CurrentLogonInfo has to be assigned
        /// before Load fires for its texts to appear.
        /// </summary>
        private void UserControlOpeningHours_Load(object sender, System.EventArgs e)
        {
            try
            {
                tabControlOpeningHours.TabPages[0].Text = CurrentLogonInfo.GeneralResources.OpeningHoursTabPageStandardTitle;
                tabControlOpeningHours.TabPages[1].Text = CurrentLogonInfo.GeneralResources.OpeningHoursTabPageSpecialTitle;
                labelFrom.Text = CurrentLogonInfo.GeneralResources.OpeningHoursLabelFrom;
                labelTo.Text = CurrentLogonInfo.GeneralResources.OpeningHoursLabelTo;
                this.labelMonday.Text = CurrentLogonInfo.GeneralResources.OpeningHoursLabelMonday;
                this.labelTuesday.Text = CurrentLogonInfo.GeneralResources.OpeningHoursLabelTuesday;
                this.labelWednesday.Text = CurrentLogonInfo.GeneralResources.OpeningHoursLabelWednesday;
                this.labelThursday.Text = CurrentLogonInfo.GeneralResources.OpeningHoursLabelThursday;
                this.labelFriday.Text = CurrentLogonInfo.GeneralResources.OpeningHoursLabelFriday;
                this.labelSaturday.Text = CurrentLogonInfo.GeneralResources.OpeningHoursLabelSaturday;
                this.labelSunday.Text = CurrentLogonInfo.GeneralResources.OpeningHoursLabelSunday;
                labelSpecialHint.Text = CurrentLogonInfo.GeneralResources.OpeningHoursSpecialHint;
                buttonNew.Text = CurrentLogonInfo.GeneralResources.OpeningHoursButtonNewTitle;
                buttonModify.Text = CurrentLogonInfo.GeneralResources.OpeningHoursButtonModifyTitle;
                buttonDelete.Text = CurrentLogonInfo.GeneralResources.OpeningHoursButtonDeleteTitle;
            }
            catch (Exception ex)
            {
                // Every handler in this control catches any exception and reports it in a message
                // box with its own numeric code plus the exception message, so a failure never
                // leaves the handler.
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (504001): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disables both Monday pickers while the day is marked closed and enables them again when
        /// it is not. The picker values are kept, so MondayStart and MondayEnd still return them
        /// when the day is closed.
        /// </summary>
        private void checkBoxMondayClosed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxMondayClosed.Checked)
                {
                    dateTimePickerMondayStart.Enabled = false;
                    dateTimePickerMondayEnd.Enabled = false;
                }
                else
                {
                    dateTimePickerMondayStart.Enabled = true;
                    dateTimePickerMondayEnd.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (504003): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same enable rule for Tuesday; it also fires when TuesdayClosedFlag is set to a different
        /// value.
        /// </summary>
        private void checkBoxTuesdayClosed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxTuesdayClosed.Checked)
                {
                    dateTimePickerTuesdayStart.Enabled = false;
                    dateTimePickerTuesdayEnd.Enabled = false;
                }
                else
                {
                    dateTimePickerTuesdayStart.Enabled = true;
                    dateTimePickerTuesdayEnd.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (504004): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same enable rule for Wednesday.
        /// </summary>
        private void checkBoxWednesdayClosed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxWednesdayClosed.Checked)
                {
                    dateTimePickerWednesdayStart.Enabled = false;
                    dateTimePickerWednesdayEnd.Enabled = false;
                }
                else
                {
                    dateTimePickerWednesdayStart.Enabled = true;
                    dateTimePickerWednesdayEnd.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (504005): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same enable rule for Thursday.
        /// </summary>
        private void checkBoxThursdayClosed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxThursdayClosed.Checked)
                {
                    dateTimePickerThursdayStart.Enabled = false;
                    dateTimePickerThursdayEnd.Enabled = false;
                }
                else
                {
                    dateTimePickerThursdayStart.Enabled = true;
                    dateTimePickerThursdayEnd.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (504006): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same enable rule for Friday.
        /// </summary>
        private void checkBoxFridayClosed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxFridayClosed.Checked)
                {
                    dateTimePickerFridayStart.Enabled = false;
                    dateTimePickerFridayEnd.Enabled = false;
                }
                else
                {
                    dateTimePickerFridayStart.Enabled = true;
                    dateTimePickerFridayEnd.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (504007): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same enable rule for Saturday, which the designer starts in the checked state.
        /// </summary>
        private void checkBoxSaturdayClosed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxSaturdayClosed.Checked)
                {
                    dateTimePickerSaturdayStart.Enabled = false;
                    dateTimePickerSaturdayEnd.Enabled = false;
                }
                else
                {
                    dateTimePickerSaturdayStart.Enabled = true;
                    dateTimePickerSaturdayEnd.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (504008): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same enable rule for Sunday, which the designer starts in the checked state.
        /// </summary>
        private void checkBoxSundayClosed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxSundayClosed.Checked)
                {
                    dateTimePickerSundayStart.Enabled = false;
                    dateTimePickerSundayEnd.Enabled = false;
                }
                else
                {
                    dateTimePickerSundayStart.Enabled = true;
                    dateTimePickerSundayEnd.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (504009): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the detail dialog for a new exception and, if the user confirms, appends one row
        /// built from the dialog's values.
        /// </summary>
        private void buttonNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Id 0 goes in for a new entry; whatever Id the dialog reports afterwards is
                // stored in column 0.
                FormOpeningHoursSpecialDetail opHoursForm = new FormOpeningHoursSpecialDetail
                {
                    Id = 0,
                    CurrentLogonInfo = CurrentLogonInfo
                };
                // The dialog is disposed when the block ends, so all its values are copied into
                // the row inside the block.
                using (opHoursForm)
                {
                    opHoursForm.ShowDialog();
                    // A cancelled dialog adds no row and leaves the table unchanged.
                    if (opHoursForm.SelectedOk)
                    {
                        //create a new datarow
                        System.Data.DataRow row = dataTableOpeningHoursSpecial.NewRow();
                        //set the <date> field of data table to the new (opening hours special)date of the (OpeningHoursSpecial)detail-form
                        row[0] = opHoursForm.Id;
                        // Columns 1 to 3 take the raw file-time longs and column 4 the flag, the
                        // same values UpdateOpeningHoursSpecialList later casts back.
                        row[1] = opHoursForm.Date;
                        row[2] = opHoursForm.StartTime;
                        row[3] = opHoursForm.EndTime;
                        row[4] = opHoursForm.ClosedFlag;
                        // Display text is derived in local time: a Date file time is turned into a
                        // short date string and Start and End into short time strings, e.g. 14:30
                        // shows as the culture's short form of that time.
                        row[5] = Convert.ToDateTime(DateTime.FromFileTime(opHoursForm.Date)).ToShortDateString();
                        row[6] = Convert.ToDateTime(DateTime.FromFileTime(opHoursForm.StartTime)).ToShortTimeString();
                        row[7] = Convert.ToDateTime(DateTime.FromFileTime(opHoursForm.EndTime)).ToShortTimeString();
                        // Column 8 holds the status text, "Lukket" when the flag is set and
                        // "Åbent" otherwise; the list shows it as its fourth column.
                        if (opHoursForm.ClosedFlag)
                        {
                            row[8] = "Lukket";
                        }
                        else
                        {
                            row[8] = "Åbent";
                        }

                        dataTableOpeningHoursSpecial.Rows.Add(row);
                        // Marks the new row as Unchanged, so the table carries no pending-change
                        // state for the caller to handle.
                        dataTableOpeningHoursSpecial.AcceptChanges();
                    }
                }

                // Rebuilds the list even when the dialog was cancelled, which also refreshes the
                // column captions.
                this.UpdateListView();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + String.Format("(504010): '{0}'", ex.Message), "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Edits the selected exception in place: loads its raw values into the dialog and, on
        /// confirm, overwrites both the raw and the display columns of the same row.
        /// </summary>
        private void buttonModify_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Does nothing when no item is selected.
                if (listViewOpeningHoursSpecial.SelectedItems != null)
                {
                    if (listViewOpeningHoursSpecial.SelectedItems.Count > 0)
                    {
                        // Works only because UpdateListView adds items in table row order; sorting
                        // the list or adding rows elsewhere without rebuilding it would make this
                        // pick the wrong row.
                        int listViewIndex = listViewOpeningHoursSpecial.SelectedIndices[0];
                        System.Data.DataRow row = dataTableOpeningHoursSpecial.Rows[listViewIndex];
                        // The casts expect columns 0 to 3 to hold long and column 4 bool; a row
                        // with DBNull there throws here and ends in the error box.
                        FormOpeningHoursSpecialDetail opHoursForm = new FormOpeningHoursSpecialDetail
                        {
                            Id = ((long)row[0]),
                            Date = ((long)row[1]),
                            StartTime = ((long)row[2]),
                            EndTime = ((long)row[3]),
                            ClosedFlag = ((bool)row[4]),
                            CurrentLogonInfo = CurrentLogonInfo
                        };
                        using (opHoursForm)
                        {
                            opHoursForm.ShowDialog();
                            if (opHoursForm.SelectedOk)
                            {
                                //set the <date> field of data table to the new (opening hours special)date of the (OpeningHoursSpecial)detail-form
                                row[0] = opHoursForm.Id;
                                row[1] = opHoursForm.Date;
                                row[2] = opHoursForm.StartTime;
                                row[3] = opHoursForm.EndTime;
                                row[4] = opHoursForm.ClosedFlag;
                                row[5] = Convert.ToDateTime(DateTime.FromFileTime(opHoursForm.Date)).ToShortDateString();
                                row[6] = Convert.ToDateTime(DateTime.FromFileTime(opHoursForm.StartTime)).ToShortTimeString();
                                row[7] = Convert.ToDateTime(DateTime.FromFileTime(opHoursForm.EndTime)).ToShortTimeString();
                                if (opHoursForm.ClosedFlag)
                                {
                                    row[8] = "Lukket";
                                }
                                else
                                {
                                    row[8] = "Åbent";
                                }
                                // The row is changed in place rather than re-added, so its
                                // position, and with it the list index, stays the same.
                                dataTableOpeningHoursSpecial.AcceptChanges();
                            }
                        }

                        // Runs whether or not the dialog was confirmed.
                        this.UpdateListView();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (504011): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Removes the selected exception after a yes/no confirmation that quotes its display date.
        /// </summary>
        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (listViewOpeningHoursSpecial.SelectedItems != null)
                {
                    if (listViewOpeningHoursSpecial.SelectedItems.Count > 0)
                    {
                        int listViewIndex = listViewOpeningHoursSpecial.SelectedIndices[0];
                        System.Data.DataRow row = dataTableOpeningHoursSpecial.Rows[listViewIndex];
                        // Column 5 is the short date text written by New, Modify or
                        // UpdateDatasetOpeningHoursSpecial.
                        if (MessageBox.Show("Skal datoen \'" + Convert.ToString(row[5]) + "\' virkelig slettes?", "Sletning af dato", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Takes the row out of the table entirely, so later rows shift down by
                            // one and the list has to be rebuilt to keep indices aligned.
                            dataTableOpeningHoursSpecial.Rows.Remove(row);
                        }

                        // Rebuilds the list whether or not the user confirmed.
                        this.UpdateListView();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (504012): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Event handling

        #region Debug functions

        /// <summary>
        /// Replaces OpeningHoursSpecialList with a new array of default entries (ids, times zero,
        /// flags false); a negative count throws inside the try and shows error 504013, leaving the
        /// old array in place.
        /// </summary>
        public void InitializeOpeningHoursSpecialList(int NumberOfEntries)
        {
            try
            {
                OpeningHoursSpecialList = new OpeningHoursSpecialElement[NumberOfEntries];
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (504013): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the table from OpeningHoursSpecialList, replacing every existing row, then enables
        /// the three buttons and rebuilds the list.
        /// </summary>
        public void UpdateDatasetOpeningHoursSpecial()
        {
            try
            {
                // The table is cleared first, so if OpeningHoursSpecialList is null the loop
                // throws and the table is left empty.
                dataTableOpeningHoursSpecial.Clear();
                DataRow row;
                // Keeps array order, so array index i becomes row i and list item i.
                for (int i = 0; i < OpeningHoursSpecialList.Length; i++)
                {
                    row = dataTableOpeningHoursSpecial.NewRow();
                    row[0] = OpeningHoursSpecialList[i].Id;
                    row[1] = OpeningHoursSpecialList[i].Date;
                    row[2] = OpeningHoursSpecialList[i].Start;
                    row[3] = OpeningHoursSpecialList[i].End;
                    row[4] = OpeningHoursSpecialList[i].ClosedFlag;
                    row[5] = Convert.ToDateTime(DateTime.FromFileTime(OpeningHoursSpecialList[i].Date)).ToShortDateString();
                    // Start and End are formatted as long time strings here, while New and Modify
                    // write short time strings to the same columns.
                    row[6] = Convert.ToDateTime(DateTime.FromFileTime(OpeningHoursSpecialList[i].Start)).ToLongTimeString();
                    row[7] = Convert.ToDateTime(DateTime.FromFileTime(OpeningHoursSpecialList[i].End)).ToLongTimeString();
                    if (OpeningHoursSpecialList[i].ClosedFlag)
                    {
                        row[8] = "Lukket";
                    }
                    else
                    {
                        row[8] = "Åbent";
                    }
                    dataTableOpeningHoursSpecial.Rows.Add(row);
                }
                // All loaded rows become Unchanged, matching the state New and Modify leave
                // behind.
                dataTableOpeningHoursSpecial.AcceptChanges();
                // Enables New, Modify and Delete after the load.
                this.buttonNew.Enabled = true;
                this.buttonModify.Enabled = true;
                this.buttonDelete.Enabled = true;

                this.UpdateListView();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (504014): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the table back into a freshly allocated OpeningHoursSpecialList, one element per
        /// row in row order; only the raw columns 0 to 4 are copied.
        /// </summary>
        public void UpdateOpeningHoursSpecialList()
        {
            try
            {
                // Sizing from Rows.Count means deleted rows are gone and new rows are included; an
                // empty table gives an empty array, not null.
                this.InitializeOpeningHoursSpecialList(dataTableOpeningHoursSpecial.Rows.Count);
                for (int i = 0; i < dataTableOpeningHoursSpecial.Rows.Count; i++)
                {
                    DataRow row = dataTableOpeningHoursSpecial.Rows[i];
                    // Each cast expects the column to hold the type set in the designer; on
                    // failure the exception is caught and the array stays partly filled.
                    OpeningHoursSpecialList[i].Id = (long)row[0];
                    OpeningHoursSpecialList[i].Date = (long)row[1];
                    OpeningHoursSpecialList[i].Start = (long)row[2];
                    OpeningHoursSpecialList[i].End = (long)row[3];
                    OpeningHoursSpecialList[i].ClosedFlag = (bool)row[4];
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (504015): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch from the table's display columns, so it reflects exactly
        /// the current rows.
        /// </summary>
        private void UpdateListView()
        {
            try
            {
                // Headers are re-read from the resources on every rebuild; the list must have four
                // columns or this throws.
                listViewOpeningHoursSpecial.Columns[0].Text = CurrentLogonInfo.GeneralResources.OpeningHoursCol1;
                listViewOpeningHoursSpecial.Columns[1].Text = CurrentLogonInfo.GeneralResources.OpeningHoursCol2;
                listViewOpeningHoursSpecial.Columns[2].Text = CurrentLogonInfo.GeneralResources.OpeningHoursCol3;
                listViewOpeningHoursSpecial.Columns[3].Text = CurrentLogonInfo.GeneralResources.OpeningHoursCol4;
                // Clearing before refilling keeps list item i matched to table row i.
                listViewOpeningHoursSpecial.Items.Clear();
                string start;
                string stop;
                ListViewItem itm;

                foreach (System.Data.DataRow row in dataTableOpeningHoursSpecial.Rows)
                {
                    start = "";
                    stop = "";
                    // For a closed day the from and to cells are left empty even though columns 6
                    // and 7 hold times.
                    if (!((bool)row[4]))
                    {
                        start = row[6].ToString();
                        stop = row[7].ToString();
                    }
                    // Image index -1 means the item shows no icon.
                    itm = new ListViewItem(new string[] {row[5].ToString(),
                                                         start,
                                                         stop,
                                                         row[8].ToString()}, 
                                                         -1);
                    listViewOpeningHoursSpecial.Items.Add(itm);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (504016): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion Debug functions

        #region Properties
        /// <summary>
        /// Monday opening time as a Windows file time. The getter returns the picker's full value,
        /// so the date part is whatever date the picker holds.
        /// </summary>
        public long MondayStart
        {
            get
            {
                // ToFileTime treats the picker value as local time, the inverse of the
                // FromFileTime used by the setter.
                return dateTimePickerMondayStart.Value.ToFileTime();
            }
            set
            {
                int hour;
                int min;

                // Only hour and minute are taken, in local time, and put on today's date with
                // seconds zero; e.g. a file time for 14:37:52 on any date sets the picker to today
                // 14:37:00, so a get after a set returns today's 14:37.
                hour = (DateTime.FromFileTime(value)).Hour;
                min = ((DateTime.FromFileTime(value)).Minute);
                dateTimePickerMondayStart.Value = new DateTime(((DateTime.Now).Year), ((DateTime.Now).Month), ((DateTime.Now).Day), hour, min, 0);
            }
        }

        public long MondayEnd
        {
            get
            {
                return dateTimePickerMondayEnd.Value.ToFileTime();
            }
            set
            {
                int hour;
                int min;

                hour = (DateTime.FromFileTime(value)).Hour;
                min = ((DateTime.FromFileTime(value)).Minute);
                dateTimePickerMondayEnd.Value = new DateTime(((DateTime.Now).Year), ((DateTime.Now).Month), ((DateTime.Now).Day), hour, min, 0);
            }
        }

        /// <summary>
        /// Setting a value different from the current one raises CheckedChanged, which enables or
        /// disables the Monday pickers; setting the same value changes nothing.
        /// </summary>
        public bool MondayClosedFlag
        {
            get
            {
                return checkBoxMondayClosed.Checked;
            }
            set
            {
                checkBoxMondayClosed.Checked = value;
            }
        }

        /// <summary>
        /// Tuesday opening time; the setter keeps only hour and minute and moves them to today, as
        /// MondayStart does.
        /// </summary>
        public long TuesdayStart
        {
            get
            {
                return dateTimePickerTuesdayStart.Value.ToFileTime();
            }
            set
            {
                int hour;
                int min;

                hour = (DateTime.FromFileTime(value)).Hour;
                min = ((DateTime.FromFileTime(value)).Minute);
                dateTimePickerTuesdayStart.Value = new DateTime(((DateTime.Now).Year), ((DateTime.Now).Month), ((DateTime.Now).Day), hour, min, 0);
            }
        }

        /// <summary>
        /// Tuesday closing time with the same hour-and-minute-only setter.
        /// </summary>
        public long TuesdayEnd
        {
            get
            {
                return dateTimePickerTuesdayEnd.Value.ToFileTime();
            }
            set
            {
                int hour;
                int min;

                hour = (DateTime.FromFileTime(value)).Hour;
                min = ((DateTime.FromFileTime(value)).Minute);
                dateTimePickerTuesdayEnd.Value = new DateTime(((DateTime.Now).Year), ((DateTime.Now).Month), ((DateTime.Now).Day), hour, min, 0);
            }
        }

        /// <summary>
        /// Changing this runs checkBoxTuesdayClosed_CheckedChanged and so toggles the Tuesday
        /// pickers.
        /// </summary>
        public bool TuesdayClosedFlag
        {
            get
            {
                return checkBoxTuesdayClosed.Checked;
            }
            set
            {
                checkBoxTuesdayClosed.Checked = value;
            }
        }

        /// <summary>
        /// Wednesday opening time with the same hour-and-minute-only setter.
        /// </summary>
        public long WednesdayStart
        {
            get
            {
                return dateTimePickerWednesdayStart.Value.ToFileTime();
            }
            set
            {
                int hour;
                int min;

                hour = (DateTime.FromFileTime(value)).Hour;
                min = ((DateTime.FromFileTime(value)).Minute);
                dateTimePickerWednesdayStart.Value = new DateTime(((DateTime.Now).Year), ((DateTime.Now).Month), ((DateTime.Now).Day), hour, min, 0);
            }
        }

        /// <summary>
        /// Wednesday closing time with the same hour-and-minute-only setter.
        /// </summary>
        public long WednesdayEnd
        {
            get
            {
                return dateTimePickerWednesdayEnd.Value.ToFileTime();
            }
            set
            {
                int hour;
                int min;

                hour = (DateTime.FromFileTime(value)).Hour;
                min = ((DateTime.FromFileTime(value)).Minute);
                dateTimePickerWednesdayEnd.Value = new DateTime(((DateTime.Now).Year), ((DateTime.Now).Month), ((DateTime.Now).Day), hour, min, 0);
            }
        }

        /// <summary>
        /// Changing this toggles the Wednesday pickers through their CheckedChanged handler.
        /// </summary>
        public bool WednesdayClosedFlag
        {
            get
            {
                return checkBoxWednesdayClosed.Checked;
            }
            set
            {
                checkBoxWednesdayClosed.Checked = value;
            }
        }

        /// <summary>
        /// Thursday opening time with the same hour-and-minute-only setter.
        /// </summary>
        public long ThursdayStart
        {
            get
            {
                return dateTimePickerThursdayStart.Value.ToFileTime();
            }
            set
            {
                int hour;
                int min;

                hour = (DateTime.FromFileTime(value)).Hour;
                min = ((DateTime.FromFileTime(value)).Minute);
                dateTimePickerThursdayStart.Value = new DateTime(((DateTime.Now).Year), ((DateTime.Now).Month), ((DateTime.Now).Day), hour, min, 0);
            }
        }

        /// <summary>
        /// Thursday closing time with the same hour-and-minute-only setter.
        /// </summary>
        public long ThursdayEnd
        {
            get
            {
                return dateTimePickerThursdayEnd.Value.ToFileTime();
            }
            set
            {
                int hour;
                int min;

                hour = (DateTime.FromFileTime(value)).Hour;
                min = ((DateTime.FromFileTime(value)).Minute);
                dateTimePickerThursdayEnd.Value = new DateTime(((DateTime.Now).Year), ((DateTime.Now).Month), ((DateTime.Now).Day), hour, min, 0);
            }
        }

        /// <summary>
        /// Changing this toggles the Thursday pickers through their CheckedChanged handler.
        /// </summary>
        public bool ThursdayClosedFlag
        {
            get
            {
                return checkBoxThursdayClosed.Checked;
            }
            set
            {
                checkBoxThursdayClosed.Checked = value;
            }
        }

        /// <summary>
        /// Friday opening time with the same hour-and-minute-only setter.
        /// </summary>
        public long FridayStart
        {
            get
            {
                return dateTimePickerFridayStart.Value.ToFileTime();
            }
            set
            {
                int hour;
                int min;

                hour = (DateTime.FromFileTime(value)).Hour;
                min = ((DateTime.FromFileTime(value)).Minute);
                dateTimePickerFridayStart.Value = new DateTime(((DateTime.Now).Year), ((DateTime.Now).Month), ((DateTime.Now).Day), hour, min, 0);
            }
        }

        /// <summary>
        /// Friday closing time with the same hour-and-minute-only setter.
        /// </summary>
        public long FridayEnd
        {
            get
            {
                return dateTimePickerFridayEnd.Value.ToFileTime();
            }
            set
            {
                int hour;
                int min;

                hour = (DateTime.FromFileTime(value)).Hour;
                min = ((DateTime.FromFileTime(value)).Minute);
                dateTimePickerFridayEnd.Value = new DateTime(((DateTime.Now).Year), ((DateTime.Now).Month), ((DateTime.Now).Day), hour, min, 0);
            }
        }

        /// <summary>
        /// Changing this toggles the Friday pickers through their CheckedChanged handler.
        /// </summary>
        public bool FridayClosedFlag
        {
            get
            {
                return checkBoxFridayClosed.Checked;
            }
            set
            {
                checkBoxFridayClosed.Checked = value;
            }
        }


        /// <summary>
        /// Saturday opening time; the picker may be disabled while Saturday is closed, but the
        /// value is still read and written.
        /// </summary>
        public long SaturdayStart
        {
            get
            {
                return dateTimePickerSaturdayStart.Value.ToFileTime();
            }
            set
            {
                int hour;
                int min;

                hour = (DateTime.FromFileTime(value)).Hour;
                min = ((DateTime.FromFileTime(value)).Minute);
                dateTimePickerSaturdayStart.Value = new DateTime(((DateTime.Now).Year), ((DateTime.Now).Month), ((DateTime.Now).Day), hour, min, 0);
            }
        }

        /// <summary>
        /// Saturday closing time with the same hour-and-minute-only setter.
        /// </summary>
        public long SaturdayEnd
        {
            get
            {
                return dateTimePickerSaturdayEnd.Value.ToFileTime();
            }
            set
            {
                int hour;
                int min;

                hour = (DateTime.FromFileTime(value)).Hour;
                min = ((DateTime.FromFileTime(value)).Minute);
                dateTimePickerSaturdayEnd.Value = new DateTime(((DateTime.Now).Year), ((DateTime.Now).Month), ((DateTime.Now).Day), hour, min, 0);
            }
        }

        /// <summary>
        /// Starts true from the designer; setting false enables the Saturday pickers.
        /// </summary>
        public bool SaturdayClosedFlag
        {
            get
            {
                return checkBoxSaturdayClosed.Checked;
            }
            set
            {
                checkBoxSaturdayClosed.Checked = value;
            }
        }


        /// <summary>
        /// Sunday opening time; readable and writable while the picker is disabled.
        /// </summary>
        public long SundayStart
        {
            get
            {
                return dateTimePickerSundayStart.Value.ToFileTime();
            }
            set
            {
                int hour;
                int min;

                hour = (DateTime.FromFileTime(value)).Hour;
                min = ((DateTime.FromFileTime(value)).Minute);
                dateTimePickerSundayStart.Value = new DateTime(((DateTime.Now).Year), ((DateTime.Now).Month), ((DateTime.Now).Day), hour, min, 0);
            }
        }

        /// <summary>
        /// Sunday closing time with the same hour-and-minute-only setter.
        /// </summary>
        public long SundayEnd
        {
            get
            {
                return dateTimePickerSundayEnd.Value.ToFileTime();
            }
            set
            {
                int hour;
                int min;

                hour = (DateTime.FromFileTime(value)).Hour;
                min = ((DateTime.FromFileTime(value)).Minute);
                dateTimePickerSundayEnd.Value = new DateTime(((DateTime.Now).Year), ((DateTime.Now).Month), ((DateTime.Now).Day), hour, min, 0);
            }
        }

        /// <summary>
        /// Starts true from the designer; setting false enables the Sunday pickers.
        /// </summary>
        public bool SundayClosedFlag
        {
            get
            {
                return checkBoxSundayClosed.Checked;
            }
            set
            {
                checkBoxSundayClosed.Checked = value;
            }
        }

        /// <summary>
        /// Source of every caption shown by this control and passed to each
        /// FormOpeningHoursSpecialDetail opened here; assign it before the control loads and before
        /// New or Modify is used.
        /// </summary>
        public QuaraZo.NetHirePro.Helpers.LogonInfo CurrentLogonInfo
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
        #endregion Properties

        #region Auto-generated code
        /// <summary>
        /// Releases the components container when disposing explicitly; the container holds only
        /// the tooltip, while the child controls are disposed by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            // Always reached, so the base control's own cleanup also runs when disposing is false.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        //Required by the Windows Form Designer
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            //HACK: The following code may be modified by the Windows Form Designer.
            //      Do not modify it using the code editor.
            this.panelOpeningHours = new System.Windows.Forms.Panel();
            this.tabControlOpeningHours = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelTo = new System.Windows.Forms.Label();
            this.labelFrom = new System.Windows.Forms.Label();
            this.checkBoxSundayClosed = new System.Windows.Forms.CheckBox();
            this.checkBoxSaturdayClosed = new System.Windows.Forms.CheckBox();
            this.checkBoxFridayClosed = new System.Windows.Forms.CheckBox();
            this.checkBoxThursdayClosed = new System.Windows.Forms.CheckBox();
            this.checkBoxWednesdayClosed = new System.Windows.Forms.CheckBox();
            this.dateTimePickerSundayStart = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerSaturdayStart = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerFridayStart = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerThursdayStart = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerWednesdayStart = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerSundayEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerSaturdayEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerFridayEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerThursdayEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerWednesdayEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerTuesdayEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerTuesdayStart = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerMondayEnd = new System.Windows.Forms.DateTimePicker();
            this.checkBoxTuesdayClosed = new System.Windows.Forms.CheckBox();
            this.checkBoxMondayClosed = new System.Windows.Forms.CheckBox();
            this.dateTimePickerMondayStart = new System.Windows.Forms.DateTimePicker();
            this.labelSunday = new System.Windows.Forms.Label();
            this.labelSaturday = new System.Windows.Forms.Label();
            this.labelFriday = new System.Windows.Forms.Label();
            this.labelThursday = new System.Windows.Forms.Label();
            this.labelWednesday = new System.Windows.Forms.Label();
            this.labelTuesday = new System.Windows.Forms.Label();
            this.labelMonday = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonModify = new System.Windows.Forms.Button();
            this.buttonNew = new System.Windows.Forms.Button();
            this.listViewOpeningHoursSpecial = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.labelSpecialHint = new System.Windows.Forms.Label();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTableOpeningHoursSpecial = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelOpeningHours.SuspendLayout();
            this.tabControlOpeningHours.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableOpeningHoursSpecial)).BeginInit();
            this.SuspendLayout();
            // 
            // panelOpeningHours
            // 
            this.panelOpeningHours.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelOpeningHours.Controls.Add(this.tabControlOpeningHours);
            this.panelOpeningHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOpeningHours.Location = new System.Drawing.Point(0, 0);
            this.panelOpeningHours.Name = "panelOpeningHours";
            this.panelOpeningHours.Size = new System.Drawing.Size(370, 270);
            this.panelOpeningHours.TabIndex = 0;
            // 
            // tabControlOpeningHours
            // 
            this.tabControlOpeningHours.Controls.Add(this.tabPage1);
            this.tabControlOpeningHours.Controls.Add(this.tabPage2);
            this.tabControlOpeningHours.Location = new System.Drawing.Point(3, 0);
            this.tabControlOpeningHours.Name = "tabControlOpeningHours";
            this.tabControlOpeningHours.Padding = new System.Drawing.Point(10, 4);
            this.tabControlOpeningHours.SelectedIndex = 0;
            this.tabControlOpeningHours.Size = new System.Drawing.Size(369, 275);
            this.tabControlOpeningHours.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.labelTo);
            this.tabPage1.Controls.Add(this.labelFrom);
            this.tabPage1.Controls.Add(this.checkBoxSundayClosed);
            this.tabPage1.Controls.Add(this.checkBoxSaturdayClosed);
            this.tabPage1.Controls.Add(this.checkBoxFridayClosed);
            this.tabPage1.Controls.Add(this.checkBoxThursdayClosed);
            this.tabPage1.Controls.Add(this.checkBoxWednesdayClosed);
            this.tabPage1.Controls.Add(this.dateTimePickerSundayStart);
            this.tabPage1.Controls.Add(this.dateTimePickerSaturdayStart);
            this.tabPage1.Controls.Add(this.dateTimePickerFridayStart);
            this.tabPage1.Controls.Add(this.dateTimePickerThursdayStart);
            this.tabPage1.Controls.Add(this.dateTimePickerWednesdayStart);
            this.tabPage1.Controls.Add(this.dateTimePickerSundayEnd);
            this.tabPage1.Controls.Add(this.dateTimePickerSaturdayEnd);
            this.tabPage1.Controls.Add(this.dateTimePickerFridayEnd);
            this.tabPage1.Controls.Add(this.dateTimePickerThursdayEnd);
            this.tabPage1.Controls.Add(this.dateTimePickerWednesdayEnd);
            this.tabPage1.Controls.Add(this.dateTimePickerTuesdayEnd);
            this.tabPage1.Controls.Add(this.dateTimePickerTuesdayStart);
            this.tabPage1.Controls.Add(this.dateTimePickerMondayEnd);
            this.tabPage1.Controls.Add(this.checkBoxTuesdayClosed);
            this.tabPage1.Controls.Add(this.checkBoxMondayClosed);
            this.tabPage1.Controls.Add(this.dateTimePickerMondayStart);
            this.tabPage1.Controls.Add(this.labelSunday);
            this.tabPage1.Controls.Add(this.labelSaturday);
            this.tabPage1.Controls.Add(this.labelFriday);
            this.tabPage1.Controls.Add(this.labelThursday);
            this.tabPage1.Controls.Add(this.labelWednesday);
            this.tabPage1.Controls.Add(this.labelTuesday);
            this.tabPage1.Controls.Add(this.labelMonday);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(356, 242);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Standard åbningstider";
            // 
            // labelTo
            // 
            this.labelTo.Location = new System.Drawing.Point(168, 8);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(32, 16);
            this.labelTo.TabIndex = 93;
            this.labelTo.Text = "Til:";
            // 
            // labelFrom
            // 
            this.labelFrom.Location = new System.Drawing.Point(64, 8);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new System.Drawing.Size(32, 16);
            this.labelFrom.TabIndex = 92;
            this.labelFrom.Text = "Fra:";
            // 
            // checkBoxSundayClosed
            // 
            this.checkBoxSundayClosed.Checked = true;
            this.checkBoxSundayClosed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSundayClosed.Location = new System.Drawing.Point(272, 216);
            this.checkBoxSundayClosed.Name = "checkBoxSundayClosed";
            this.checkBoxSundayClosed.Size = new System.Drawing.Size(64, 24);
            this.checkBoxSundayClosed.TabIndex = 91;
            this.checkBoxSundayClosed.Text = "Lukket";
            this.checkBoxSundayClosed.CheckedChanged += new System.EventHandler(this.checkBoxSundayClosed_CheckedChanged);
            // 
            // checkBoxSaturdayClosed
            // 
            this.checkBoxSaturdayClosed.Checked = true;
            this.checkBoxSaturdayClosed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSaturdayClosed.Location = new System.Drawing.Point(272, 184);
            this.checkBoxSaturdayClosed.Name = "checkBoxSaturdayClosed";
            this.checkBoxSaturdayClosed.Size = new System.Drawing.Size(64, 24);
            this.checkBoxSaturdayClosed.TabIndex = 88;
            this.checkBoxSaturdayClosed.Text = "Lukket";
            this.checkBoxSaturdayClosed.CheckedChanged += new System.EventHandler(this.checkBoxSaturdayClosed_CheckedChanged);
            // 
            // checkBoxFridayClosed
            // 
            this.checkBoxFridayClosed.Location = new System.Drawing.Point(272, 152);
            this.checkBoxFridayClosed.Name = "checkBoxFridayClosed";
            this.checkBoxFridayClosed.Size = new System.Drawing.Size(64, 24);
            this.checkBoxFridayClosed.TabIndex = 85;
            this.checkBoxFridayClosed.Text = "Lukket";
            this.checkBoxFridayClosed.CheckedChanged += new System.EventHandler(this.checkBoxFridayClosed_CheckedChanged);
            // 
            // checkBoxThursdayClosed
            // 
            this.checkBoxThursdayClosed.Location = new System.Drawing.Point(272, 120);
            this.checkBoxThursdayClosed.Name = "checkBoxThursdayClosed";
            this.checkBoxThursdayClosed.Size = new System.Drawing.Size(64, 24);
            this.checkBoxThursdayClosed.TabIndex = 82;
            this.checkBoxThursdayClosed.Text = "Lukket";
            this.checkBoxThursdayClosed.CheckedChanged += new System.EventHandler(this.checkBoxThursdayClosed_CheckedChanged);
            // 
            // checkBoxWednesdayClosed
            // 
            this.checkBoxWednesdayClosed.Location = new System.Drawing.Point(272, 88);
            this.checkBoxWednesdayClosed.Name = "checkBoxWednesdayClosed";
            this.checkBoxWednesdayClosed.Size = new System.Drawing.Size(64, 24);
            this.checkBoxWednesdayClosed.TabIndex = 79;
            this.checkBoxWednesdayClosed.Text = "Lukket";
            this.checkBoxWednesdayClosed.CheckedChanged += new System.EventHandler(this.checkBoxWednesdayClosed_CheckedChanged);
            // 
            // dateTimePickerSundayStart
            // 
            this.dateTimePickerSundayStart.CustomFormat = "H:mm";
            this.dateTimePickerSundayStart.Enabled = false;
            this.dateTimePickerSundayStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerSundayStart.Location = new System.Drawing.Point(64, 216);
            this.dateTimePickerSundayStart.Name = "dateTimePickerSundayStart";
            this.dateTimePickerSundayStart.ShowUpDown = true;
            this.dateTimePickerSundayStart.Size = new System.Drawing.Size(88, 20);
            this.dateTimePickerSundayStart.TabIndex = 89;
            this.dateTimePickerSundayStart.Value = new System.DateTime(2002, 10, 6, 8, 0, 0, 0);
            // 
            // dateTimePickerSaturdayStart
            // 
            this.dateTimePickerSaturdayStart.CustomFormat = "H:mm";
            this.dateTimePickerSaturdayStart.Enabled = false;
            this.dateTimePickerSaturdayStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerSaturdayStart.Location = new System.Drawing.Point(64, 184);
            this.dateTimePickerSaturdayStart.Name = "dateTimePickerSaturdayStart";
            this.dateTimePickerSaturdayStart.ShowUpDown = true;
            this.dateTimePickerSaturdayStart.Size = new System.Drawing.Size(88, 20);
            this.dateTimePickerSaturdayStart.TabIndex = 86;
            this.dateTimePickerSaturdayStart.Value = new System.DateTime(2002, 10, 6, 8, 0, 0, 0);
            // 
            // dateTimePickerFridayStart
            // 
            this.dateTimePickerFridayStart.CustomFormat = "H:mm";
            this.dateTimePickerFridayStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerFridayStart.Location = new System.Drawing.Point(64, 152);
            this.dateTimePickerFridayStart.Name = "dateTimePickerFridayStart";
            this.dateTimePickerFridayStart.ShowUpDown = true;
            this.dateTimePickerFridayStart.Size = new System.Drawing.Size(88, 20);
            this.dateTimePickerFridayStart.TabIndex = 83;
            this.dateTimePickerFridayStart.Value = new System.DateTime(2002, 10, 6, 8, 0, 0, 0);
            // 
            // dateTimePickerThursdayStart
            // 
            this.dateTimePickerThursdayStart.CustomFormat = "H:mm";
            this.dateTimePickerThursdayStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerThursdayStart.Location = new System.Drawing.Point(64, 120);
            this.dateTimePickerThursdayStart.Name = "dateTimePickerThursdayStart";
            this.dateTimePickerThursdayStart.ShowUpDown = true;
            this.dateTimePickerThursdayStart.Size = new System.Drawing.Size(88, 20);
            this.dateTimePickerThursdayStart.TabIndex = 80;
            this.dateTimePickerThursdayStart.Value = new System.DateTime(2002, 10, 6, 8, 0, 0, 0);
            // 
            // dateTimePickerWednesdayStart
            // 
            this.dateTimePickerWednesdayStart.CustomFormat = "H:mm";
            this.dateTimePickerWednesdayStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerWednesdayStart.Location = new System.Drawing.Point(64, 88);
            this.dateTimePickerWednesdayStart.Name = "dateTimePickerWednesdayStart";
            this.dateTimePickerWednesdayStart.ShowUpDown = true;
            this.dateTimePickerWednesdayStart.Size = new System.Drawing.Size(88, 20);
            this.dateTimePickerWednesdayStart.TabIndex = 77;
            this.dateTimePickerWednesdayStart.Value = new System.DateTime(2002, 10, 6, 8, 0, 0, 0);
            // 
            // dateTimePickerSundayEnd
            // 
            this.dateTimePickerSundayEnd.CustomFormat = "H:mm";
            this.dateTimePickerSundayEnd.Enabled = false;
            this.dateTimePickerSundayEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerSundayEnd.Location = new System.Drawing.Point(168, 216);
            this.dateTimePickerSundayEnd.Name = "dateTimePickerSundayEnd";
            this.dateTimePickerSundayEnd.ShowUpDown = true;
            this.dateTimePickerSundayEnd.Size = new System.Drawing.Size(88, 20);
            this.dateTimePickerSundayEnd.TabIndex = 90;
            this.dateTimePickerSundayEnd.Value = new System.DateTime(2002, 10, 6, 16, 0, 0, 0);
            // 
            // dateTimePickerSaturdayEnd
            // 
            this.dateTimePickerSaturdayEnd.CustomFormat = "H:mm";
            this.dateTimePickerSaturdayEnd.Enabled = false;
            this.dateTimePickerSaturdayEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerSaturdayEnd.Location = new System.Drawing.Point(168, 184);
            this.dateTimePickerSaturdayEnd.Name = "dateTimePickerSaturdayEnd";
            this.dateTimePickerSaturdayEnd.ShowUpDown = true;
            this.dateTimePickerSaturdayEnd.Size = new System.Drawing.Size(88, 20);
            this.dateTimePickerSaturdayEnd.TabIndex = 87;
            this.dateTimePickerSaturdayEnd.Value = new System.DateTime(2002, 10, 6, 16, 0, 0, 0);
            // 
            // dateTimePickerFridayEnd
            // 
            this.dateTimePickerFridayEnd.CustomFormat = "H:mm";
            this.dateTimePickerFridayEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerFridayEnd.Location = new System.Drawing.Point(168, 152);
            this.dateTimePickerFridayEnd.Name = "dateTimePickerFridayEnd";
            this.dateTimePickerFridayEnd.ShowUpDown = true;
            this.dateTimePickerFridayEnd.Size = new System.Drawing.Size(88, 20);
            this.dateTimePickerFridayEnd.TabIndex = 84;
            this.dateTimePickerFridayEnd.Value = new System.DateTime(2002, 10, 6, 16, 0, 0, 0);
            // 
            // dateTimePickerThursdayEnd
            // 
            this.dateTimePickerThursdayEnd.CustomFormat = "H:mm";
            this.dateTimePickerThursdayEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerThursdayEnd.Location = new System.Drawing.Point(168, 120);
            this.dateTimePickerThursdayEnd.Name = "dateTimePickerThursdayEnd";
            this.dateTimePickerThursdayEnd.ShowUpDown = true;
            this.dateTimePickerThursdayEnd.Size = new System.Drawing.Size(88, 20);
            this.dateTimePickerThursdayEnd.TabIndex = 81;
            this.dateTimePickerThursdayEnd.Value = new System.DateTime(2002, 10, 6, 16, 0, 0, 0);
            // 
            // dateTimePickerWednesdayEnd
            // 
            this.dateTimePickerWednesdayEnd.CustomFormat = "H:mm";
            this.dateTimePickerWednesdayEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerWednesdayEnd.Location = new System.Drawing.Point(168, 88);
            this.dateTimePickerWednesdayEnd.Name = "dateTimePickerWednesdayEnd";
            this.dateTimePickerWednesdayEnd.ShowUpDown = true;
            this.dateTimePickerWednesdayEnd.Size = new System.Drawing.Size(88, 20);
            this.dateTimePickerWednesdayEnd.TabIndex = 78;
            this.dateTimePickerWednesdayEnd.Value = new System.DateTime(2002, 10, 6, 16, 0, 0, 0);
            // 
            // dateTimePickerTuesdayEnd
            // 
            this.dateTimePickerTuesdayEnd.CustomFormat = "H:mm";
            this.dateTimePickerTuesdayEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTuesdayEnd.Location = new System.Drawing.Point(168, 56);
            this.dateTimePickerTuesdayEnd.Name = "dateTimePickerTuesdayEnd";
            this.dateTimePickerTuesdayEnd.ShowUpDown = true;
            this.dateTimePickerTuesdayEnd.Size = new System.Drawing.Size(88, 20);
            this.dateTimePickerTuesdayEnd.TabIndex = 72;
            this.dateTimePickerTuesdayEnd.Value = new System.DateTime(2002, 10, 6, 16, 0, 0, 0);
            // 
            // dateTimePickerTuesdayStart
            // 
            this.dateTimePickerTuesdayStart.CustomFormat = "H:mm";
            this.dateTimePickerTuesdayStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTuesdayStart.Location = new System.Drawing.Point(64, 56);
            this.dateTimePickerTuesdayStart.Name = "dateTimePickerTuesdayStart";
            this.dateTimePickerTuesdayStart.ShowUpDown = true;
            this.dateTimePickerTuesdayStart.Size = new System.Drawing.Size(88, 20);
            this.dateTimePickerTuesdayStart.TabIndex = 70;
            this.dateTimePickerTuesdayStart.Value = new System.DateTime(2002, 10, 6, 8, 0, 0, 0);
            // 
            // dateTimePickerMondayEnd
            // 
            this.dateTimePickerMondayEnd.CustomFormat = "H:mm";
            this.dateTimePickerMondayEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerMondayEnd.Location = new System.Drawing.Point(168, 24);
            this.dateTimePickerMondayEnd.Name = "dateTimePickerMondayEnd";
            this.dateTimePickerMondayEnd.ShowUpDown = true;
            this.dateTimePickerMondayEnd.Size = new System.Drawing.Size(88, 20);
            this.dateTimePickerMondayEnd.TabIndex = 66;
            this.dateTimePickerMondayEnd.Value = new System.DateTime(2002, 10, 6, 16, 0, 0, 0);
            // 
            // checkBoxTuesdayClosed
            // 
            this.checkBoxTuesdayClosed.Location = new System.Drawing.Point(272, 56);
            this.checkBoxTuesdayClosed.Name = "checkBoxTuesdayClosed";
            this.checkBoxTuesdayClosed.Size = new System.Drawing.Size(64, 24);
            this.checkBoxTuesdayClosed.TabIndex = 75;
            this.checkBoxTuesdayClosed.Text = "Lukket";
            this.checkBoxTuesdayClosed.CheckedChanged += new System.EventHandler(this.checkBoxTuesdayClosed_CheckedChanged);
            // 
            // checkBoxMondayClosed
            // 
            this.checkBoxMondayClosed.Location = new System.Drawing.Point(272, 24);
            this.checkBoxMondayClosed.Name = "checkBoxMondayClosed";
            this.checkBoxMondayClosed.Size = new System.Drawing.Size(64, 24);
            this.checkBoxMondayClosed.TabIndex = 69;
            this.checkBoxMondayClosed.Text = "Lukket";
            this.checkBoxMondayClosed.CheckedChanged += new System.EventHandler(this.checkBoxMondayClosed_CheckedChanged);
            // 
            // dateTimePickerMondayStart
            // 
            this.dateTimePickerMondayStart.CustomFormat = "H:mm";
            this.dateTimePickerMondayStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerMondayStart.Location = new System.Drawing.Point(64, 24);
            this.dateTimePickerMondayStart.Name = "dateTimePickerMondayStart";
            this.dateTimePickerMondayStart.ShowUpDown = true;
            this.dateTimePickerMondayStart.Size = new System.Drawing.Size(88, 20);
            this.dateTimePickerMondayStart.TabIndex = 64;
            this.dateTimePickerMondayStart.Value = new System.DateTime(2002, 10, 6, 8, 0, 0, 0);
            // 
            // labelSunday
            // 
            this.labelSunday.Location = new System.Drawing.Point(8, 216);
            this.labelSunday.Name = "labelSunday";
            this.labelSunday.Size = new System.Drawing.Size(64, 16);
            this.labelSunday.TabIndex = 76;
            this.labelSunday.Text = "Søndag:";
            // 
            // labelSaturday
            // 
            this.labelSaturday.Location = new System.Drawing.Point(8, 184);
            this.labelSaturday.Name = "labelSaturday";
            this.labelSaturday.Size = new System.Drawing.Size(64, 16);
            this.labelSaturday.TabIndex = 74;
            this.labelSaturday.Text = "Lørdag:";
            // 
            // labelFriday
            // 
            this.labelFriday.Location = new System.Drawing.Point(8, 152);
            this.labelFriday.Name = "labelFriday";
            this.labelFriday.Size = new System.Drawing.Size(64, 16);
            this.labelFriday.TabIndex = 73;
            this.labelFriday.Text = "Fredag:";
            // 
            // labelThursday
            // 
            this.labelThursday.Location = new System.Drawing.Point(8, 120);
            this.labelThursday.Name = "labelThursday";
            this.labelThursday.Size = new System.Drawing.Size(64, 16);
            this.labelThursday.TabIndex = 71;
            this.labelThursday.Text = "Torsdag:";
            // 
            // labelWednesday
            // 
            this.labelWednesday.Location = new System.Drawing.Point(8, 88);
            this.labelWednesday.Name = "labelWednesday";
            this.labelWednesday.Size = new System.Drawing.Size(64, 16);
            this.labelWednesday.TabIndex = 68;
            this.labelWednesday.Text = "Onsdag:";
            // 
            // labelTuesday
            // 
            this.labelTuesday.Location = new System.Drawing.Point(8, 56);
            this.labelTuesday.Name = "labelTuesday";
            this.labelTuesday.Size = new System.Drawing.Size(64, 16);
            this.labelTuesday.TabIndex = 67;
            this.labelTuesday.Text = "Tirsdag:";
            // 
            // labelMonday
            // 
            this.labelMonday.Location = new System.Drawing.Point(8, 24);
            this.labelMonday.Name = "labelMonday";
            this.labelMonday.Size = new System.Drawing.Size(64, 16);
            this.labelMonday.TabIndex = 65;
            this.labelMonday.Text = "Mandag:";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.buttonDelete);
            this.tabPage2.Controls.Add(this.buttonModify);
            this.tabPage2.Controls.Add(this.buttonNew);
            this.tabPage2.Controls.Add(this.listViewOpeningHoursSpecial);
            this.tabPage2.Controls.Add(this.labelSpecialHint);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(361, 247);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Afvigelser fra standard åbningstider";
            // 
            // buttonDelete
            // 
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonDelete.Location = new System.Drawing.Point(216, 214);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(96, 23);
            this.buttonDelete.TabIndex = 10;
            this.buttonDelete.Text = "Slet";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonModify
            // 
            this.buttonModify.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonModify.Location = new System.Drawing.Point(112, 214);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(96, 23);
            this.buttonModify.TabIndex = 9;
            this.buttonModify.Text = "Åbn";
            this.buttonModify.Click += new System.EventHandler(this.buttonModify_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonNew.Location = new System.Drawing.Point(8, 214);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(96, 23);
            this.buttonNew.TabIndex = 8;
            this.buttonNew.Text = "Ny";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // listViewOpeningHoursSpecial
            // 
            this.listViewOpeningHoursSpecial.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listViewOpeningHoursSpecial.Location = new System.Drawing.Point(8, 44);
            this.listViewOpeningHoursSpecial.MultiSelect = false;
            this.listViewOpeningHoursSpecial.Name = "listViewOpeningHoursSpecial";
            this.listViewOpeningHoursSpecial.Size = new System.Drawing.Size(346, 162);
            this.listViewOpeningHoursSpecial.TabIndex = 7;
            this.listViewOpeningHoursSpecial.UseCompatibleStateImageBehavior = false;
            this.listViewOpeningHoursSpecial.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Dato";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Fra";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Til";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Lukket";
            this.columnHeader4.Width = 80;
            // 
            // labelSpecialHint
            // 
            this.labelSpecialHint.Location = new System.Drawing.Point(6, 8);
            this.labelSpecialHint.Name = "labelSpecialHint";
            this.labelSpecialHint.Size = new System.Drawing.Size(348, 33);
            this.labelSpecialHint.TabIndex = 6;
            this.labelSpecialHint.Text = "Følgende er en liste over datoer med afvigelser fra standard åbningstider.";
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTableOpeningHoursSpecial});
            // 
            // dataTableOpeningHoursSpecial
            // 
            this.dataTableOpeningHoursSpecial.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9});
            this.dataTableOpeningHoursSpecial.TableName = "TableOpeningHoursSpecial";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Id";
            this.dataColumn1.DataType = typeof(long);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Date";
            this.dataColumn2.DataType = typeof(long);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Start";
            this.dataColumn3.DataType = typeof(long);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "End";
            this.dataColumn4.DataType = typeof(long);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "ClosedFlag";
            this.dataColumn5.DataType = typeof(bool);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "ShowDate";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "ShowStart";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "ShowEnd";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "ShowClosedFlag";
            // 
            // UserControlOpeningHours
            // 
            this.Controls.Add(this.panelOpeningHours);
            this.Name = "UserControlOpeningHours";
            this.Size = new System.Drawing.Size(370, 270);
            this.Load += new System.EventHandler(this.UserControlOpeningHours_Load);
            this.panelOpeningHours.ResumeLayout(false);
            this.tabControlOpeningHours.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableOpeningHoursSpecial)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code
        #endregion Auto-generated code
    }
}
