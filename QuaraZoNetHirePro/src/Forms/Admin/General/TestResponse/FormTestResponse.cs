/*
 * Measures round-trip time between this client and the NetHire server and shows the results in a
 * text box. BuildForm creates a start button and a result box; FormBase routes the button's click
 * to ButtonClick, which calls PerformResponseTest. That method calls GetTestResponse once untimed,
 * then ten timed times. It compares the client-measured duration with the server-reported ticks to
 * split the time between server and network/computer, and writes the figures into the result box.
 * OK and Cancel both simply close the form.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;

using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.UserControls.History;
using QuaraZo.NetHirePro.WebReferenceLogon;

namespace QuaraZo.NetHirePro.Forms.Admin.General.TestResponse
{
    /// <summary>
    /// Definition of the form Test Response.
    /// </summary>
    public class FormTestResponse : FormBase
    {
        private IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires only OK, Cancel and Load; the test button gets its handler through FormBase's
        /// ButtonClick override.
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
            // FormTestResponse
            // 
            AutoScaleBaseSize = new Size(5, 13);
            ClientSize = new Size(292, 266);
            Name = "FormTestResponse";
            Load += new EventHandler(FormTestResponse_Load);
            ((ISupportInitialize)(PictureBoxIcon)).EndInit();
            ResumeLayout(false);

        }

        /// <summary>
        /// Constructor for the form.
        /// </summary>
        public FormTestResponse()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Event handler that handles the Load event on the form.
        /// </summary>
        private void FormTestResponse_Load(object sender, EventArgs e)
        {
            // Builds the form while it is hidden and makes no service call; a build error is shown
            // with code 162001 and the form stays open.
            try
            {
                Cursor = Cursors.WaitCursor; // Use the wait cursor
                SuspendLayout();
                Visible = false;

                BuildForm();
                UpdateForm();

                ResumeLayout(false);
                Visible = true;
                Cursor = Cursors.Default;
            }
            catch (Exception e1)
            {
                ResumeLayout(false);
                Visible = true;
                Cursor = Cursors.Default;

                MessageBox.Show("Der opstod en fejl: (162001): '" + e1.Message + "'", "Fejl!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This method builds the viual design on the form (and the code behind).
        /// </summary>
        private void BuildForm()
        {
            try
            {
                int tabCounter = 0;
                int pageCounter = 0;

                // The single page gets the "buttonPerformTest" button and the "textBoxResult" box;
                // ButtonClick and PerformResponseTest find them by these exact names.
                Size = new Size(424, 480);
                Text = "NetHire - Test svartider";

                ShowHelpButtonFlag = false;

                // Tab control
                TabControlMain.TabPages.Clear();
                TabControlMain.TabPages.Add(new TabPage("Test svartider"));

                tabCounter = 0;
                pageCounter = 0;
                curVerticalPos = 0;
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonPerformTest", "Start test",
                    256, 0, 0, false, true, tabCounter, pageCounter, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelResultCaption", "Testresultat:", "textBoxResult", "",
                    256, 312, 0, true, true, tabCounter, pageCounter, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (162002): '" + ex.Message + "'", "Fejl!"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Event handler that handles the Click event on the buttons of the form.
        /// </summary>
        public override void ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Any button routed here sets ModifiedFlag, even though the form has no saving
                // step.
                ModifiedFlag = true;
                var button = sender as Button;

                // Only "buttonPerformTest" is acted on; other names fall through with no effect.
                switch (button.Name)
                {
                    case "buttonPerformTest":
                        PerformResponseTest();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (162002): '" + ex.Message + "'", "Fejl!"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This method runs a test between the client and the server.
        /// </summary>
        private void PerformResponseTest()
        {
            try
            {
                // The inner catch handles service faults; anything else, including the overflow
                // described below, reaches the outer catch and is shown with code 162002.
                Cursor = Cursors.WaitCursor; // Use the wait cursor
                try
                {
                    ArrayList beginTimes = new ArrayList();
                    ArrayList endTimes = new ArrayList();
                    ArrayList ticksList = new ArrayList();
                    ArrayList timeSpans = new ArrayList();

                    // Each call asks for 100 records, and the timed loop runs 10 times.
                    int numberOfRecords = 100; // number of records per request to be listed
                    int numberOfRepetitions = 10; // number of repetitions to be performed
                    int actualRecords = numberOfRecords;
                    const int factor = 10;

                    // An initial call whose timing is not measured
                    var ts = CurrentLogonInfo.WsNh.GetTestResponse(numberOfRecords,
                        CurrentLogonInfo.UniqueHandle);

                    // The four lists are filled in parallel, so index i refers to the same call in
                    // each. Client time is taken with DateTime.Now around the call, and the
                    // server's own duration comes back as TimeSpanTicks.
                    for (var i = 0; i < numberOfRepetitions; i++)
                    {
                        beginTimes.Add(DateTime.Now);
                        ts = CurrentLogonInfo.WsNh.GetTestResponse(numberOfRecords,
                            CurrentLogonInfo.UniqueHandle);
                        endTimes.Add(DateTime.Now);
                        ticksList.Add(ts.TimeSpanTicks);
                        // If any call returns fewer than 100 customers, actualRecords drops to
                        // that count and is used for the per-element average.
                        if (ts.CustomerList.Length < numberOfRecords)
                            actualRecords = ts.CustomerList.Length;
                    }

                    double totMillisecs = 0;
                    double totServerMillisecs = 0;
                    for (var i = 0; i < numberOfRepetitions; i++)
                    {
                        var beginTimeStamp = (DateTime)beginTimes[i];
                        var endTimeStamp = (DateTime)endTimes[i];
                        var spanTimeStamp = endTimeStamp - beginTimeStamp;
                        timeSpans.Add(spanTimeStamp);
                        totMillisecs += spanTimeStamp.TotalMilliseconds;
                        // Converts the server's reported ticks into a TimeSpan, so both totals are
                        // in milliseconds.
                        var serverTimeStamp = new TimeSpan((long)ticksList[i]);
                        totServerMillisecs += serverTimeStamp.TotalMilliseconds;
                    }
                    var avgMillisecs = totMillisecs / numberOfRepetitions;
                    var avgServerMillisecs = totServerMillisecs / numberOfRepetitions;

                    // Network/computer time is what remains of the client-measured average after
                    // the server's share is removed. Example: client average 50 ms, server average
                    // 20 ms, so 30 ms. Per element, with 100 records: 50 / 100 = 0.5 ms.
                    var avgClientMillisecs = avgMillisecs - avgServerMillisecs;
                    var avgMillisecsPerRec = (totMillisecs / numberOfRepetitions) / actualRecords;

                    // Check result
                    var testResultFactor = (factor / avgMillisecs * 100 * 4);
                    // Using the example above, the factor is 10 / 50 * 100 * 4 = 80, the server
                    // share is 100 / 50 * 20 = 40 % and the network/computer share is 60 %. If the
                    // averaged client time is 0, these divisions give infinity or NaN, and the
                    // decimal cast below throws an OverflowException.
                    var serverPartOfRequest = 100 / avgMillisecs * avgServerMillisecs;
                    var serverPartOfClient = 100 / avgMillisecs * avgClientMillisecs;

                    // Writes the report into the box named "textBoxResult" on page 0; each +=
                    // replaces the control's Text with the longer string.
                    foreach (Control control in TabControlMain.TabPages[0].Controls)
                        if (control.Name == "textBoxResult")
                        {
                            // Decimal.Round with 0 digits rounds halves to the nearest even
                            // integer, so 40.5 prints as 40.
                            control.Text = "Test Result Factor: " + Decimal.Round((decimal)testResultFactor, 0) + "\r\n";
                            control.Text += "- NetHire Server: " + Decimal.Round((decimal)serverPartOfRequest, 0) + "% \r\n";
                            control.Text += "- Network/Computer: " + Decimal.Round((decimal)serverPartOfClient, 0) + "% \r\n";
                            control.Text += "\r\n";

                            control.Text += "Details:\r\n";
                            control.Text += "Number of repetitions: " + numberOfRepetitions + "\r\n";
                            control.Text += "Average milliseconds per repetition: " + avgMillisecs + "\r\n";
                            control.Text += "- NetHire Server: " + avgServerMillisecs + "\r\n";
                            control.Text += "- Network/Computer: " + avgClientMillisecs + "\r\n";

                            control.Text += "Number of elements returned in each repetition: " + actualRecords + "\r\n";
                            control.Text += "Average milliseconds per element: " + avgMillisecsPerRec + "\r\n";
                            // Lists each timed call's client-measured duration, numbered from 1.
                            for (var i = 0; i < numberOfRepetitions; i++)
                            {
                                var spanTimeStmpp = (TimeSpan)timeSpans[i];

                                control.Text += (i + 1) + ". " + spanTimeStmpp.TotalMilliseconds +
                                                " milliseconds.\r\n";
                            }

                            control.Text += "\r\nDate and time: " + DateTime.Now.ToShortDateString() + ", " +
                                            DateTime.Now.ToLongTimeString() + "\r\n";
                        }
                }
                catch (SoapException soapEx)
                {
                    Cursor = Cursors.Default;

                    // A "NoResult" fault is ignored silently and leaves the result box as it was;
                    // the other listed texts show specific messages and anything else shows a
                    // generic one.
                    switch (soapEx.Detail["Message"].InnerText)
                    {
                        case "NoResult":
                            break;

                        case "SystemClosed":
                            MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "NotLoggedOn":
                            MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "Error":
                            MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        default:
                            MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                }
                // Restores the cursor after a successful run or a handled SOAP fault.
                Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                MessageBox.Show("Der opstod en fejl: (162002): '" + e.Message + "'", "Fejl!"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This method is run when the Ok button is pressed and will close the form.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Closes without any saving.
            Close();
        }

        /// <summary>
        /// This method is run when the Cancel button is pressed and will close the form.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
