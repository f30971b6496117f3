/*
 * Shows and edits one non-payment day, a title and a date, for the logged-on franchise giver. It
 * saves the record through the NetHire web service. On Load, BuildForm creates the tab pages and
 * controls; the record is then fetched by ElementId and copied into those controls by matching
 * control names. OK copies the controls back into the same myNonPaymentDay object and sends it to
 * UpdateFranchiseGiverNonPaymentDay. Cancel may route through OK when there are unsaved edits.
 * LoadingFinished keeps the programmatic filling during Load from setting ModifiedFlag.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;

using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.UserControls.History;
using QuaraZo.NetHirePro.WebReferenceLogon;

namespace QuaraZo.NetHirePro.Forms.Admin.General.NonPaymentDaysDetail
{
    /// <summary>
    /// Definition of the form Nonpayment Days Detail.
    /// </summary>
    public class FormNonPaymentDaysDetail : FormBase
    {
        /// <summary>
        /// Disposed in Dispose when non-null; InitializeComponent never assigns it, so here it
        /// stays null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Record fetched in Load and reused by buttonOk_Click, which overwrites Title,
        /// NonPaymentDay, FranchiseGiverId and ActiveAdmUserId before sending it back. OK relies on
        /// Load having filled it.
        /// </summary>
        private WebReferenceNetHire.FranchiseGiverNonPaymentDay myNonPaymentDay;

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
        /// Only wires event handlers and the initial size onto controls inherited from FormBase;
        /// the visible layout is built at run time by BuildForm.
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
            // ButtonHelp
            // 
            ButtonHelp.Click += new EventHandler(buttonHelp_Click);
            // 
            // FormNonPaymentDaysDetail
            // 
            AutoScaleBaseSize = new Size(5, 13);
            ClientSize = new Size(292, 266);
            Name = "FormNonPaymentDaysDetail";
            Load += new EventHandler(FormNonPaymentDaysDetail_Load);
            ((ISupportInitialize)(PictureBoxIcon)).EndInit();
            ResumeLayout(false);

        }

        /// <summary>
        /// Constructor for the form.
        /// </summary>
        public FormNonPaymentDaysDetail()
            : base()
		{
            // Sets up the event wiring only; data loading waits for the Load event, by which time
            // ElementId and CurrentLogonInfo can be set on the form.
            InitializeComponent();
		}

        /// <summary>
        /// Event handler that handles the Load event on the form.
        /// </summary>
        private void FormNonPaymentDaysDetail_Load(object sender, EventArgs e)
        {
            // The outer catch handles any non-SOAP failure; the inner one turns service faults
            // into specific messages. Both paths restore layout, visibility and cursor before
            // showing a box, because the form is hidden while loading.
            try
            {
                int tabCounter;

                Cursor = Cursors.WaitCursor; // Use the wait cursor
                SuspendLayout();
                // Kept hidden so the user does not see controls being added and filled piece by
                // piece.
                Visible = false;

                // BuildForm must run first, because the loop below finds the title and date
                // controls by the names BuildForm gives them.
                BuildForm();
                UpdateForm();

                try
                {
                    // Get the non-payment day
                    if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver)
                    {
                        // Called even when ElementId is 0; the returned object is then the record
                        // that OK fills in and sends back.
                        myNonPaymentDay = CurrentLogonInfo.WsNh.GetFranchiseGiverNonPaymentDay(ElementId, 
                            CurrentLogonInfo.UniqueHandle);

                        // Only an existing record, one with ElementId above 0, carries a number
                        // and title worth showing in the form's element fields.
                        if (ElementId > 0)
                        {
                            ElementNumber = myNonPaymentDay.ElementNumber;
                            ElementTitle = myNonPaymentDay.Title;
                        }

                        tabCounter = 0;
                        // Controls are located by Name on page 0 rather than by reference, so the
                        // names here must stay identical to those passed to AddControlToForm.
                        foreach (Control control in TabControlMain.TabPages[tabCounter].Controls)
                            if (control.Name == "textBoxTitle")
                                control.Text = myNonPaymentDay.Title;
                            else if (control.Name == "dateTimePickerNonPaymentDay")
                            {
                                var dateTimePickerNonPaymentDay = (DateTimePicker)control;
                                // A stored value of 0 or less leaves the picker at its default
                                // value. Otherwise the file time is first cut back to the start of
                                // its day and then converted to local time with FromFileTime.
                                if (myNonPaymentDay.NonPaymentDay > 0)
                                    dateTimePickerNonPaymentDay.Value =
                                        DateTime.FromFileTime(ClientUtility.TimeStampStripToDayStart(myNonPaymentDay.NonPaymentDay));
                            }

                        // Fills the history page with the creation and last-change text supplied
                        // by the service.
                        HistoryControl.CreatedBy = myNonPaymentDay.CreatedByString;
                        HistoryControl.CreatedTimeStamp = myNonPaymentDay.CreatedString;
                        HistoryControl.LastModifiedBy = myNonPaymentDay.LastModifiedByString;
                        HistoryControl.LastModifiedTimeStamp = myNonPaymentDay.LastModifiedString;
                    }
                    else
                    {
                        // Business partners other than franchise givers get a message and the form
                        // is closed; layout and cursor are restored first, since the form is still
                        // hidden.
                        ResumeLayout(false);
                        Visible = true;
                        Cursor = Cursors.Default;

                        MessageBox.Show("Kun Franchisegivere kan vedligeholde Fri- og helligdage!");
                        Close();
                    }

                    // From here on, text edits count as user changes; the title text set above
                    // happened while this was false, so it did not mark the form modified.
                    LoadingFinished = true;

                    // Makes the form visible once it is filled, then focuses Controls[1] of the
                    // first page, the second control added there.
                    ResumeLayout(false);
                    Visible = true;
                    Cursor = Cursors.Default;

                    // Put focus in the first control in the first tab
                    TabControlMain.TabPages[0].Controls[1].Focus();
                }
                catch (SoapException soapEx)
                {
                    ResumeLayout(false);
                    Visible = true;
                    Cursor = Cursors.Default;

                    // The switch keys on the inner text of the "Message" element in the SOAP fault
                    // detail. Text not listed falls to the generic message, and the form closes in
                    // every case.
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

                        case "ObjectLocked":
                            MessageBox.Show("Kunden er i brug af en anden bruger!", "Er i brug!", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "Error":
                            MessageBox.Show("Kunden findes ikke længere i systemet!", "Fejl!",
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
                // Catches anything not raised as a SoapException, including errors from
                // BuildForm's callers or the focus call. It shows code 154001 with the exception
                // text and closes the form.
                ResumeLayout(false);
                Visible = true;
                Cursor = Cursors.Default;

                MessageBox.Show("Der opstod en fejl: (154001): '" + e1.Message + "'", "Fejl!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        /// <summary>
        /// This method builds the viual design on the form (and the code behind).
        /// </summary>
        private void BuildForm()
        {
			// Builds two tab pages: page 0 holds the title text box and the date picker, and page
			// 1 holds the history control. Errors are reported with code 154002 but do not stop
			// Load.
			try
			{
                int tabCounter = 0;
                int pageCounter = 0;

                Size = new Size(440, 400);
                Text = "NetHire - Fri- og helligdage";

                // Label header
                LabelHeader.Text = "";
                // The help button is hidden; buttonHelp_Click is also empty.
                ShowHelpButtonFlag = false;

                // Tab control
                TabControlMain.TabPages.Clear();
                TabControlMain.TabPages.Add(new TabPage("Fri- og helligdage"));
                TabControlMain.TabPages.Add(new TabPage("Historik"));

                tabCounter = 0;
                pageCounter = 0;
                curVerticalPos = 0;
                // curVerticalPos is reset to 0 before each page so that AddControlToForm stacks
                // that page's controls from the top.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", "Titel:", "textBoxTitle", "",
                    256, 0, 50, false, true, tabCounter, pageCounter, true);
                AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelNonPaymentDayCaption", "Dato:", "dateTimePickerNonPaymentDay", "",
                    256, 0, 50, false, true, tabCounter, pageCounter, true);

                tabCounter = 1;
                pageCounter = 0;
                curVerticalPos = 0;
                // The history control goes on tab 1; TabIndexCounter is read and then increased,
                // so the next control gets the following tab index.
                HistoryControl.Name = "userControlHistory1";
                HistoryControl.Location = new Point(6, 16);
                HistoryControl.Size = new Size(384, 232);
                HistoryControl.TabIndex = TabIndexCounter++;
                HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
                TabControlMain.TabPages[tabCounter].Controls.Add(HistoryControl);
            }
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (154002): '" + ex.Message + "'", "Fejl!"
					, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
        }

        /// <summary>
        /// Event handler that handles event when the text changes in any of the TextBox controls.
        /// </summary>
        public override void TextBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                // Edits made before LoadingFinished is set are ignored. Afterwards, a change in
                // any text box, including the title, sets ModifiedFlag, which Cancel checks.
                if (LoadingFinished)
                {
                    var textBox = sender as TextBox;

                    switch (textBox.Name)
                    {
                        case "textBoxTitle":
                            ModifiedFlag = true;
                            break;

                        default:
                            ModifiedFlag = true;
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Der opstod en fejl: (101004): '" + exception.Message + "'", "Fejl!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This method is run when the Help button is pressed. No help is shown for this form.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This method is run when the Ok button is pressed and will update (save) the information
        /// and close the form.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts true and becomes false only when the title is blank; the update below
                // runs only while it stays true.
                var somethingIsWrong = true;
                DateTimePicker dateTimePickerNonPaymentDay;

                // Check mandatory fields
                foreach (Control control in TabControlMain.TabPages[0].Controls)
                    switch (control.Name)
                    {
                        case "textBoxTitle":
                            // A title that is empty or only whitespace blocks saving. Otherwise
                            // the trimmed text is stored on the record right away, before the
                            // service call.
                            if (control.Text.Trim().Length == 0)
                            {
                                somethingIsWrong = false;
                                MessageBox.Show("Du skal skrive noget i feltet: Titel", "Fejl",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                                myNonPaymentDay.Title = control.Text.Trim();

                            break;

                        case "dateTimePickerNonPaymentDay":
                            dateTimePickerNonPaymentDay = (DateTimePicker)control;
                            // Value.Date drops the time of day, so a picker showing 14:30 saves
                            // the file time of midnight at the start of that local day.
                            myNonPaymentDay.NonPaymentDay = dateTimePickerNonPaymentDay.Value.Date.ToFileTime();
                            break;
                    }

                if (somethingIsWrong)
                {
                    // Make an update call to the Web Service Server
                    Cursor = Cursors.WaitCursor; // Use the wait cursor
                    // Owner and acting user are stamped from the current logon just before the
                    // update.
                    myNonPaymentDay.FranchiseGiverId = CurrentLogonInfo.BusinessPartnerId;
                    myNonPaymentDay.ActiveAdmUserId = CurrentLogonInfo.LogonId;

                    try
                    {
                        // On a SOAP fault the handler below shows a message and returns, so the
                        // form stays open for another attempt.
                        CurrentLogonInfo.WsNh.UpdateFranchiseGiverNonPaymentDay(myNonPaymentDay, 
                            CurrentLogonInfo.UniqueHandle);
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
                                MessageBox.Show("Fri- og helligdagen kan ikke gemmes!", "Kan ikke gemmes!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            default:
                                MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                        return;
                    }

                    // Reached only after the update was stored; a reported service fault
                    // returns above and leaves the form open.
                    Cursor = Cursors.Default;
                    Close();
                }
                // Reached after a blank title, which leaves the form open, or after Close
                // following a successful save.
                Cursor = Cursors.Default;
            }
            catch (Exception exception)
            {
                Cursor = Cursors.Default;

                MessageBox.Show("Der opstod en fejl: (101009): '" + exception.Message + "'", "Fejl!", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This method is run when the Cancel button is pressed and will close the form. If the user
        /// has made changes then the user is asked to save these first.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // With no edits, Cancel closes directly. With edits, Yes runs the full OK path,
                // which closes only if validation and the save succeed, No closes without saving,
                // and the dialog's Cancel leaves the form open.
                if (ModifiedFlag)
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
                MessageBox.Show("Der opstod en fejl: (101010): '" + exception.Message + "'", "Fejl!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
