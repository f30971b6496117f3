/*
 * Shows one message task fetched from the web service, lets the user edit it and saves it back
 * through the same service. Load builds two tab pages, fetches the task with GetMessageTask and
 * fills in defaults when no existing id is given. It then copies the task into named controls on
 * page 0 and into the history control on page 1. The task object and its loaded status are kept in
 * fields. The OK handler copies the controls back into that same object, stamps the time of a
 * status change and sends it with UpdateMessageTask. The change handlers mark the form modified
 * only after loading, which Cancel uses to offer saving.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;

using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.Forms.Common.MessageTaskDetail
{
    /// <summary>
    /// Detail window for one task of a message case. With ElementId above 0 it opens that task;
    /// with ElementId 0 it makes a new task under MessageCaseId with the given defaults. OK
    /// saves the task through UpdateMessageTask and closes the form.
    /// </summary>
    public class FormMessageTaskDetail : FormBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Fetched in Load and filled again in the Ok handler before it is sent back.
        /// </summary>
        private WebReferenceNetHire.MessageTask myMessageTask;

        /// <summary>
        /// The status the task had when it was loaded; a changed status gets its time stamp on OK.
        /// </summary>
        private int loadedStatus;

        /// <summary>
        /// Last accepted text for each text box, keyed by control name. A key is absent until its
        /// box first raises TextChanged, and a bad entry in such a box is replaced by an empty
        /// text.
        /// </summary>
        private Dictionary<string, string> lastValidTexts = new Dictionary<string, string>();

        /// <summary>
        /// The case a new task is created under.
        /// </summary>
        public long MessageCaseId { get; set; }

        /// <summary>
        /// Type, start and expiry of a new task (taken from the case).
        /// </summary>
        public int DefaultTaskType { get; set; }
        /// <summary>
        /// Both stamps are file times, converted with FromFileTime in Load. A value of 0 leaves the
        /// picker at its default, and OK then saves the date the picker shows.
        /// </summary>
        public long DefaultTimeStampStarted { get; set; }
        public long DefaultTimeStampExpires { get; set; }

        public string FooterTitle { get; set; }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
                if( components != null )
                    components.Dispose();
            base.Dispose( disposing );
        }

        /// <summary>
        /// Wires the inherited OK and Cancel buttons and the Load handler. The fields themselves
        /// are created by BuildForm during Load.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)(PictureBoxIcon)).BeginInit();
            SuspendLayout();
            // 
            // ButtonOk
            // 
            ButtonOk.Click += new EventHandler(buttonOk_Click);
            // 
            // ButtonCancel
            // 
            ButtonCancel.Click += new EventHandler(buttonCancel_Click);
            // 
            // FormMessageTaskDetail
            // 
            AutoScaleBaseSize = new Size(5, 13);
            ClientSize = new Size(292, 266);
            Name = "FormMessageTaskDetail";
            Load += new EventHandler(FormMessageTaskDetail_Load);
            ((ISupportInitialize)(PictureBoxIcon)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Constructor for the form.
        /// </summary>
        public FormMessageTaskDetail()
            : base()
        {
            InitializeComponent();
            FooterTitle = "";
        }

        /// <summary>
        /// Event handler that handles the Load event on the form.
        /// </summary>
        private void FormMessageTaskDetail_Load(object sender, EventArgs e)
        {
            try
            {
                // The form stays hidden, with layout suspended, while it is built and filled. Both
                // catch blocks repeat the restore steps because a failure can happen while it is
                // still hidden.
                Cursor = Cursors.WaitCursor;
                SuspendLayout();
                Visible = false;

                // BuildForm must run first: it creates the named controls and the combo items that
                // the SelectedIndex assignments below depend on.
                BuildForm();
                UpdateForm();

                try
                {
                    // Id 0 returns an empty task, which is filled with the defaults and saved
                    // through the same update call.
                    myMessageTask = CurrentLogonInfo.WsNh.GetMessageTask(ElementId, CurrentLogonInfo.UniqueHandle);
                    // Any id of 0 or below counts as new. The defaults overwrite these six fields
                    // of the returned object, so a new task starts Unread with Normal priority,
                    // while its title, description and amounts stay as returned.
                    if (ElementId <= 0)
                    {
                        myMessageTask.CaseId = MessageCaseId;
                        myMessageTask.Type = DefaultTaskType;
                        myMessageTask.Status = (int)EnumMessageTaskStatus.Unread;
                        myMessageTask.Priority = (int)EnumMessagePriorities.Normal;
                        myMessageTask.TimeStampStarted = DefaultTimeStampStarted;
                        myMessageTask.TimeStampExpires = DefaultTimeStampExpires;
                    }
                    else
                    {
                        // Only an existing task sets the inherited number and title.
                        ElementNumber = myMessageTask.ElementNumber;
                        ElementTitle = myMessageTask.Title;
                    }
                    // Taken after the defaults, so a new task's baseline is Unread. Saving it as
                    // Accepted stamps TimeStampAccepted, while saving it as Unread stamps nothing.
                    loadedStatus = myMessageTask.Status;

                    foreach (Control control in TabControlMain.TabPages[0].Controls)
                    {
                        switch (control.Name)
                        {
                            case "textBoxTitle":
                                control.Text = myMessageTask.Title;
                                break;
                            case "comboBoxStatus":
                                ((ComboBox)control).SelectedIndex = myMessageTask.Status;
                                break;
                            case "comboBoxPriority":
                                ((ComboBox)control).SelectedIndex = myMessageTask.Priority;
                                break;
                            case "dateTimePickerStarted":
                                // A zero stamp leaves the picker at its default rather than
                                // converting 0.
                                if (myMessageTask.TimeStampStarted > 0)
                                    ((DateTimePicker)control).Value = DateTime.FromFileTime(myMessageTask.TimeStampStarted);
                                break;
                            case "dateTimePickerExpires":
                                if (myMessageTask.TimeStampExpires > 0)
                                    ((DateTimePicker)control).Value = DateTime.FromFileTime(myMessageTask.TimeStampExpires);
                                break;
                            case "textBoxUsedTime":
                                // Shown rounded to two places with banker's rounding. OK parses
                                // this text back, so an unedited 1.005 is saved as 1.00.
                                control.Text = Decimal.Round(myMessageTask.UsedTime, 2).ToString();
                                break;
                            case "textBoxUsedAmount":
                                control.Text = Decimal.Round(myMessageTask.UsedAmount, 2).ToString();
                                break;
                            case "textBoxDescription":
                                control.Text = myMessageTask.Description;
                                break;
                        }
                    }

                    // The history page only displays these strings; nothing on it is read back on
                    // OK.
                    HistoryControl.CreatedBy = myMessageTask.CreatedByString;
                    HistoryControl.CreatedTimeStamp = myMessageTask.CreatedString;
                    HistoryControl.LastModifiedBy = myMessageTask.LastModifiedByString;
                    HistoryControl.LastModifiedTimeStamp = myMessageTask.LastModifiedString;

                    // Set only after the fields are filled, so filling them does not mark the
                    // form as modified.
                    LoadingFinished = true;

                    ResumeLayout(false);
                    Visible = true;
                    Cursor = Cursors.Default;

                    // Focuses by position, taking the second control of page 0, so this depends on
                    // the order in which BuildForm adds controls.
                    TabControlMain.TabPages[0].Controls[1].Focus();
                }
                catch (SoapException soapEx)
                {
                    ResumeLayout(false);
                    Visible = true;
                    Cursor = Cursors.Default;

                    // The server's error key picks the message, and any unlisted key gets the
                    // generic text. Whatever the key, the form closes, since there is no task to
                    // edit.
                    switch (soapEx.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "NotLoggedOn":
                            MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "Error":
                            MessageBox.Show("Opgaven findes ikke længere i systemet!", "Fejl!",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        default:
                            MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    Close();
                }
            }
            catch (Exception e1)
            {
                // Catches any other failure from fetching or filling. The restore steps are
                // repeated because the form may still be hidden with layout suspended.
                ResumeLayout(false);
                Visible = true;
                Cursor = Cursors.Default;

                MessageBox.Show("Der opstod en fejl: (143001): '" + e1.Message + "'", "Fejl!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        /// <summary>
        /// This method builds the visual design on the form.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                Size = new Size(440, 460);
                Text = "NetHire - Opgave";

                LabelHeader.Text = "";
                ShowHelpButtonFlag = false;

                // Page 0 holds the editable fields and page 1 the history.
                TabControlMain.TabPages.Clear();
                TabControlMain.TabPages.Add(new TabPage("Opgave"));
                TabControlMain.TabPages.Add(new TabPage("Historik"));

                curVerticalPos = 0;
                // These names are the keys the Load, OK and change handlers switch on. The
                // switches have no default case, so renaming a control here makes it silently
                // skipped there.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", "Titel:", "textBoxTitle", "",
                    256, 0, 100, false, true, 0, 0, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelStatusCaption", "Status:", "comboBoxStatus", "",
                    256, 0, 0, false, true, 0, 0, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelPriorityCaption", "Prioritet:", "comboBoxPriority", "",
                    256, 0, 0, false, true, 0, 0, true);
                AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelStartedCaption", "Start:", "dateTimePickerStarted", "",
                    256, 0, 0, false, true, 0, 0, true);
                AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelExpiresCaption", "Udløber:", "dateTimePickerExpires", "",
                    256, 0, 0, false, true, 0, 0, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelUsedTimeCaption", "Forbrugt tid:", "textBoxUsedTime", "",
                    100, 0, 20, false, true, 0, 0, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelUsedAmountCaption", "Beløb:", "textBoxUsedAmount", "",
                    100, 0, 20, false, true, 0, 0, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelDescriptionCaption", "Beskrivelse:", "textBoxDescription", "",
                    256, 120, 0, true, true, 0, 0, true);

                // The combo items follow the enum values, so the selected index is the value.
                foreach (Control control in TabControlMain.TabPages[0].Controls)
                {
                    if (control.Name == "comboBoxStatus")
                    {
                        // Enum.GetValues returns the values in ascending numeric order, so index
                        // and value agree only while the values run 0, 1, 2 without gaps.
                        foreach (EnumMessageTaskStatus status in Enum.GetValues(typeof(EnumMessageTaskStatus)))
                            ((ComboBox)control).Items.Add(ClientUtility.GetMessageTaskStatusTitle(status, CurrentLogonInfo.GeneralResources));
                    }
                    else if (control.Name == "comboBoxPriority")
                    {
                        foreach (EnumMessagePriorities priority in Enum.GetValues(typeof(EnumMessagePriorities)))
                            ((ComboBox)control).Items.Add(ClientUtility.GetMessageTaskPriorityTitle(priority, CurrentLogonInfo.GeneralResources));
                    }
                }

                curVerticalPos = 0;
                HistoryControl.Name = "userControlHistory1";
                HistoryControl.Location = new Point(6, 16);
                HistoryControl.Size = new Size(384, 232);
                HistoryControl.TabIndex = TabIndexCounter++;
                HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
                // The history control sits on page 1, outside the page 0 loops in Load and OK, so
                // Load fills it directly.
                TabControlMain.TabPages[1].Controls.Add(HistoryControl);
            }
            catch (Exception ex)
            {
                // BuildForm reports its own failure and returns, so Load goes on to fill whichever
                // controls were created.
                MessageBox.Show("Der opstod en fejl: (143002): '" + ex.Message + "'", "Fejl!"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void TextBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                if (LoadingFinished)
                {
                    var textBox = sender as TextBox;
                    ModifiedFlag = true;
                    // Only the two number boxes are checked; title and description just mark the
                    // form modified.
                    switch (textBox.Name)
                    {
                        case "textBoxUsedTime":
                        case "textBoxUsedAmount":
                            // An empty box is accepted and saved as 0. Unparsable text is
                            // replaced by the box's last text that parsed.
                            if (textBox.Text.Length > 0)
                            {
                                decimal value;
                                if (!decimal.TryParse(textBox.Text, out value))
                                {
                                    // Example: with "12.5" recorded, typing "12.5x" fails to parse
                                    // and the box goes back to "12.5". That assignment raises
                                    // TextChanged again, the text parses, and both calls record
                                    // "12.5".
                                    textBox.Text = lastValidTexts.ContainsKey(textBox.Name) ? lastValidTexts[textBox.Name] : "";
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                    textBox.Focus();
                                }
                            }
                            break;
                    }
                }
                // Kept for every box, also while loading, as the text to restore above.
                lastValidTexts[((TextBox)sender).Name] = ((TextBox)sender).Text;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Der opstod en fejl: (143003): '" + exception.Message + "'", "Fejl!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Load sets the combos and pickers before LoadingFinished is true, so only user edits mark
        /// the form modified here and in the picker handler.
        /// </summary>
        public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadingFinished) ModifiedFlag = true;
        }

        public override void DateTimePickerValueChanged(object sender, EventArgs e)
        {
            if (LoadingFinished) ModifiedFlag = true;
        }

        /// <summary>
        /// Saves the task and closes the form. An empty title keeps the form open.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // allOk tracks only the title check. The loop does not stop on it, so the other
                // fields are still copied into myMessageTask and are copied again on the next OK.
                var allOk = true;
                decimal value;

                foreach (Control control in TabControlMain.TabPages[0].Controls)
                    switch (control.Name)
                    {
                        case "textBoxTitle":
                            if (control.Text.Trim().Length == 0)
                            {
                                allOk = false;
                                MessageBox.Show("Du skal skrive noget i feltet: Titel", "Fejl",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                                myMessageTask.Title = control.Text.Trim();
                            break;
                        case "comboBoxStatus":
                            myMessageTask.Status = ((ComboBox)control).SelectedIndex;
                            break;
                        case "comboBoxPriority":
                            myMessageTask.Priority = ((ComboBox)control).SelectedIndex;
                            break;
                        case "dateTimePickerStarted":
                            myMessageTask.TimeStampStarted = ((DateTimePicker)control).Value.ToFileTime();
                            break;
                        case "dateTimePickerExpires":
                            myMessageTask.TimeStampExpires = ((DateTimePicker)control).Value.ToFileTime();
                            break;
                        case "textBoxUsedTime":
                            // An empty or unparsable box is saved as 0; an empty UsedTime box, for
                            // example, gives UsedTime 0.
                            myMessageTask.UsedTime = decimal.TryParse(control.Text, out value) ? value : 0;
                            break;
                        case "textBoxUsedAmount":
                            myMessageTask.UsedAmount = decimal.TryParse(control.Text, out value) ? value : 0;
                            break;
                        case "textBoxDescription":
                            myMessageTask.Description = control.Text.Trim();
                            break;
                    }

                if (allOk)
                {
                    // A changed status is stamped with the time it was set.
                    if (myMessageTask.Status != loadedStatus)
                    {
                        // DateTime.Now is local time and ToFileTime converts it to the same
                        // file-time scale as the picker stamps.
                        long now = DateTime.Now.ToFileTime();
                        switch (myMessageTask.Status)
                        {
                            case (int)EnumMessageTaskStatus.Read:
                                myMessageTask.TimeStampRead = now;
                                break;
                            case (int)EnumMessageTaskStatus.Accepted:
                                myMessageTask.TimeStampAccepted = now;
                                break;
                            case (int)EnumMessageTaskStatus.Rejected:
                                myMessageTask.TimeStampRejected = now;
                                break;
                            case (int)EnumMessageTaskStatus.Finished:
                                myMessageTask.TimeStampCompleted = now;
                                break;
                        }
                    }
                    myMessageTask.ActiveAdmUserId = CurrentLogonInfo.LogonId;

                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        // The returned id replaces ElementId, so a new task's 0 becomes the id the
                        // call returns. SelectedOkFlag is set only if the call returns without an
                        // exception.
                        ElementId = CurrentLogonInfo.WsNh.UpdateMessageTask(myMessageTask, CurrentLogonInfo.UniqueHandle);
                        SelectedOkFlag = true;
                    }
                    catch (SoapException soapEx)
                    {
                        Cursor = Cursors.Default;

                        switch (soapEx.Detail["Message"].InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "NotLoggedOn":
                                MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "SavingToDatabaseException":
                            case "Error":
                                MessageBox.Show("Opgaven kan ikke gemmes!", "Kan ikke gemmes!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            default:
                                MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }

                    Cursor = Cursors.Default;
                    // Runs after the catch as well, so the form closes whether or not the update
                    // succeeded. Only SelectedOkFlag tells the two apart.
                    Close();
                }
                // Also reached when the title check failed, which leaves the form open for
                // correction with the normal cursor.
                Cursor = Cursors.Default;
            }
            catch (Exception exception)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Der opstod en fejl: (143004): '" + exception.Message + "'", "Fejl!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes the form. If the user has made changes, the user is asked to save them first.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Unmodified or read-only forms close at once. Yes goes through the OK handler,
                // where an empty title keeps the form open; No closes without saving; the prompt's
                // Cancel leaves the form open.
                if (ModifiedFlag && !ReadOnly)
                {
                    var buttonPressed = MessageBox.Show("Vil du gemme ændringerne?", "Annuller",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (buttonPressed == DialogResult.Yes)
                        buttonOk_Click(sender, e);
                    else if (buttonPressed == DialogResult.No)
                        Close();
                }
                else
                    Close();
            }
            catch (Exception exception)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Der opstod en fejl: (143005): '" + exception.Message + "'", "Fejl!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
