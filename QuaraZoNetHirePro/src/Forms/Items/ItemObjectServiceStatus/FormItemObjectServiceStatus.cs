/*
 * Shows a read-only window listing the service-check status of one rental item fetched from the
 * item web service. On Load the handler checks that the logon is a Renter and that ItemType is not
 * Sale; if either check fails it shows a message and closes. Otherwise it builds one tab page
 * holding a caption label and two list boxes through the base form's AddControlToForm, fetches the
 * item with GetItemObjectRent, and fills the controls by finding them by name on that page. The
 * fetched item is kept in a field that the list-box filler reads, so the fetch has to come before
 * the fill. Ok and Cancel both just close the form, and Help opens the topic chosen while
 * building.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using EnumItemTypes = QuaraZo.NetHirePro.Enums.Server.EnumItemTypes;
using HelpNavigator = System.Windows.Forms.HelpNavigator;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

namespace QuaraZo.NetHirePro.Forms.Items.ItemObjectServiceStatus
{
    // ***************************************
    // * Class FormItemObjectServiceStatus   *
    // ***************************************
    public class FormItemObjectServiceStatus : FormBase
    {
        #region Public variable definitions

        /// <summary>
        /// Defaults to Rent. Only Sale gets refused by the load handler; every other value is
        /// treated as a rental item.
        /// </summary>
        public EnumItemTypes ItemType { get; set; }
  
        #endregion

        #region Private variable definitions
        /// <summary>
        /// Container released by Dispose; when it is null, Dispose skips it and only the base form
        /// is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Item returned by the web service during Load, and null until then.
        /// UpdateListBoxServiceControlStatuses reads it, so calling that method before the fetch
        /// ends in its error box with code 235003.
        /// </summary>
        private ItemObjectRent _myItemObjectRent;
        #endregion

        #region Form Dispose
        /// <summary>
        /// Disposes the container only on an explicit dispose, when disposing is true, and then
        /// always passes the call on to the base form so its own resources are released too.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            ButtonOk.Click += new System.EventHandler(this.ButtonOkClick);
            ButtonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
            ButtonHelp.Click += new System.EventHandler(this.ButtonHelpClick);

            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormItemObjectServiceStatus";
            this.Load += new System.EventHandler(this.FormItemObjectServiceStatusLoad);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Form constructor etc.
        /// <summary>
        /// ItemType gets its default before the designer setup runs. Only the Load handler reads
        /// ItemType, so a caller opening a sale item must set it after construction and before
        /// showing the form.
        /// </summary>
        public FormItemObjectServiceStatus()
        {
            ItemType = EnumItemTypes.Rent;
            InitializeComponent();
        }

        // ********************************
        // * Event FormItemObjectServiceStatusLoad    *
        // ********************************
        private void FormItemObjectServiceStatusLoad(object sender, System.EventArgs e) 
        {
            // Any exception not handled further in ends in the box with code 235001. This includes
            // a failure in the logon check or any non-SOAP exception from the web call. The form
            // is not closed in that case.
            try
            {
                // Only logons of the Renter partner type may view the status; everyone else gets a
                // message and the form closes.
                if (this.CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                {
                    switch (ItemType)
                    {
                        // The default branch covers every item type except Sale, including Rent.
                        default:
                            // The form is hidden, its layout suspended and a wait cursor shown
                            // while controls are added and filled. The success path and the SOAP
                            // catch both undo all three settings.
                            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                            this.SuspendLayout(); 
                            this.Visible = false;

                            // BuildForm catches its own errors and shows code 235002, so Load
                            // carries on after a build failure with whatever controls were added.
                            BuildForm();
                            // The controls must exist before the web call result is written into
                            // them by name.
                            UpdateForm();
                            // Only SoapException is caught here. Any other exception from the call
                            // or from filling the label goes to the outer catch, which makes the
                            // form visible again but does not close it. ElementId must already
                            // identify the item when Load fires.
                            try
                            {
                                // The item is fetched before any control is filled. When the call
                                // fails, the list boxes are never filled and the form closes in
                                // the SOAP catch below.
                                _myItemObjectRent = this.CurrentLogonInfo.WsItem.GetItemObjectRent(ElementId, 0, 0, false, -1, this.CurrentLogonInfo.UniqueHandle);

                                // Vi går hurtigt alle controls igennem og finder et index for at lave en let opdatering
                                foreach (Control item in TabControlMain.TabPages[0].Controls)
                                {
                                    // The name matches the label control registered in BuildForm.
                                    // With ElementNumber 1001 and Title "Drill", the label reads
                                    // "1001, Drill".
                                    if (item.Name == "labelItemObjectRent")
                                    {
                                        item.Text = _myItemObjectRent.ElementNumber + ", " + _myItemObjectRent.Title;
                                    }
                                }

                                // This method catches its own errors under code 235003, so a
                                // failed fill still lets the form finish loading and become
                                // visible, possibly with partly filled lists.
                                UpdateListBoxServiceControlStatuses();
                                
                                // The base form is marked as loaded only on this success path; the
                                // failure paths never set the flag.
                                base.LoadingFinished = true;

                                this.ResumeLayout(false);
                                this.Visible = true;
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                            }
                            catch (SoapException soapExc)
                            {
                                // Layout, visibility and cursor are restored here just as on the
                                // success path, before any message box is shown.
                                this.ResumeLayout(false);
                                this.Visible = true;
                                this.Cursor = System.Windows.Forms.Cursors.Default;

                                // The server puts a reason code in a "Message" detail element.
                                // When it is missing, no box is shown and the form just closes.
                                XmlElement xEMessage = soapExc.Detail["Message"];
                                if (xEMessage != null)
                                {
                                    // The reason code is compared exactly and case-sensitively
                                    // against the four known values. Any other text gets the
                                    // generic unknown-error box.
                                    switch (xEMessage.InnerText)
                                    {
                                        case "SystemClosed":
                                            System.Windows.Forms.MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                            break;
                                        case "NotLoggedOn":
                                            System.Windows.Forms.MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                            break;
                                        case "ObjectLocked":
                                            System.Windows.Forms.MessageBox.Show("Servicegruppen" + " er i brug af en anden bruger!", "Er i brug!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                            break;
                                        case "Error":
                                            System.Windows.Forms.MessageBox.Show("Servicegruppen" + " findes ikke længere i systemet!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                            break;
                                        default:
                                            System.Windows.Forms.MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                            break;
                                    }
                                }
                                // The form closes after every SOAP failure, whether or not a box
                                // was shown.
                                this.Close();
                            }
                            break;
                        // Sale items are refused before any control is built or any web call is
                        // made. The hidden state set in the default branch is never reached on
                        // this path.
                        case EnumItemTypes.Sale:
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            System.Windows.Forms.MessageBox.Show("Kun lejevarer har servicestatus!");
                            Close();
                            break;
                    }
                }
                else
                {
                    // Logons that are not Renters stop here, before anything is built or fetched.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    System.Windows.Forms.MessageBox.Show("Kun butikker kan se servicestatus!");
                    Close();
                }
            }
            catch(Exception exc)
            {
                // Restores the state set at the start of the default branch, since the exception
                // may come after the form was hidden. If it came earlier, these calls still leave
                // the form shown with the normal cursor.
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(235001): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        
        // ****************************
        // * Method BuildForm         *
        // ****************************
        private void BuildForm()
        {
            // Sets up the window from scratch: a fixed size, the title, the select-only and
            // close-only flags, the help topic and a single tab page. Errors here show code 235002
            // and do not stop Load.
            try
            {
                Size = new System.Drawing.Size(640, 500);
                this.Text = "NetHire - Servicestatus";
                SelectOnlyFlag = true;
                this.CloseOnlyFlag = true;
                LabelHeader.Text = "";
                this.ShowHelpButtonFlag = true;
                // HelpTopicTitle is set here and read again by the Help button handler, so the
                // button and the F1 key wired through HelpProvider1 open the same topic.
                this.HelpTopicTitle = "servicestatus.htm";
                this.HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                this.HelpProvider1.SetHelpKeyword(this, this.HelpTopicTitle);

                // Clearing first leaves exactly one page, so the TabPages[0] lookups in Load and
                // in the list filler always refer to this Servicestatus page.
                TabControlMain.TabPages.Clear();
                TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage("Servicestatus"));

                // curVerticalPos is a base-form value, reset to zero before the first
                // AddControlToForm call on the new page.
                curVerticalPos = 0;
                // The control names passed here are the keys used later to find and fill the label
                // and the two list boxes.
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.Label, "labelItemObjectRentCaption", "Lejevare:", "labelItemObjectRent", "", 0, 0, 0, false, true, 0, 0, true);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, 0, 0, true);
                // Both list boxes are added with the same size arguments and differ only in
                // caption and control name. These names must match the case labels in
                // UpdateListBoxServiceControlStatuses, or that list stays empty.
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ListBox, "labelServiceControlPeriodStatusesCaption", "Tidsbestemt:", "listBoxServiceControlPeriodStatuses", "", 456, 128, 0, false, true, 0, 0, true);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, 0, 0, true);
                AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ListBox, "labelServiceControlUseStatusesCaption", "Forbrugsbestemt:", "listBoxServiceControlUseStatuses", "", 456, 128, 0, false, true, 0, 0, true);
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(235002): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        // *********************************************
        // * Method UpdateListBoxServiceControlStatuses*
        // *********************************************
        public void UpdateListBoxServiceControlStatuses()
        {
            // Fills both list boxes from the stored item. The switch ignores every other control
            // on the page. Each box is cleared before filling, so calling the method again
            // replaces the entries instead of adding to them.
            try
            {
                foreach (Control item in TabControlMain.TabPages[0].Controls)
                {
                    switch (item.Name)
                    {
                        case "listBoxServiceControlPeriodStatuses":
                            ListBox MyListBox2 = (ListBox)item;
                            MyListBox2.Items.Clear();
                            // The status arrays are read without a null check, so a null array
                            // goes to the error box instead of showing an empty list.
                            for (int i = 0; i < _myItemObjectRent.ServiceControlPeriodStatuses.Length; i++)
                            {
                                // Each period status becomes one line made of its title, a
                                // last-run part and a next-run part, in the order of the array.
                                ServiceControlPeriodStatus useServiceControlPeriodStatus = _myItemObjectRent.ServiceControlPeriodStatuses[i];

                                string lastRunTimeStamp;
                                // Timestamps are Windows file times. Zero or a negative value
                                // means the check has never run.
                                if (useServiceControlPeriodStatus.LastRunTimeStamp <= 0)
                                {
                                    lastRunTimeStamp = " (aldrig kørt) ";
                                }
                                else
                                {
                                    // FromFileTime converts to local time, so the date and time
                                    // shown follow the client's time zone.
                                    lastRunTimeStamp = " (sidst kørt " + System.DateTime.FromFileTime(useServiceControlPeriodStatus.LastRunTimeStamp).ToShortDateString() + " kl." + System.DateTime.FromFileTime(useServiceControlPeriodStatus.LastRunTimeStamp).ToShortTimeString() + ") ";
                                }


                                string nextDate;
                                // A value of zero or less means no next run is planned.
                                if (useServiceControlPeriodStatus.NextDate <= 0)
                                {
                                    nextDate = " (næste kørsel ikke planlagt) ";
                                }
                                else
                                {
                                    nextDate = " (næste kørsel " + System.DateTime.FromFileTime(useServiceControlPeriodStatus.NextDate).ToShortDateString() + " kl." + System.DateTime.FromFileTime(useServiceControlPeriodStatus.NextDate).ToShortTimeString() + ") ";
                                }
 
                                // For example, a status titled "Oil" with both timestamps at zero
                                // gives "Oil" + " (aldrig kørt) " + " (næste kørsel ikke planlagt)
                                // ". That is "Oil (aldrig kørt)  (næste kørsel ikke planlagt) ",
                                // with two spaces in the middle.
                                MyListBox2.Items.Add(useServiceControlPeriodStatus.Title + lastRunTimeStamp + nextDate);
                            }
                            break;
                        case "listBoxServiceControlUseStatuses":
                            ListBox MyListBox3 = (ListBox)item;
                            MyListBox3.Items.Clear();
                            // Uses the same clear-then-fill pattern as the period list, but each
                            // line ends with the next limit value instead of a next-run date.
                            for (int i = 0; i < _myItemObjectRent.ServiceControlUseStatuses.Length; i++)
                            {
                                ServiceControlUseStatus useServiceControlUseStatus = _myItemObjectRent.ServiceControlUseStatuses[i];

                                string lastRunTimeStamp;
                                // Zero or a negative value again means the check has never run.
                                if (useServiceControlUseStatus.LastRunTimeStamp <= 0)
                                {
                                    lastRunTimeStamp = " (aldrig kørt) ";
                                }
                                else
                                {
                                    // Use-based checks show only the date of the last run, with no
                                    // time.
                                    lastRunTimeStamp = " (sidst kørt " + System.DateTime.FromFileTime(useServiceControlUseStatus.LastRunTimeStamp).ToShortDateString() + ") ";
                                }

                                // The next limit is rounded to 2 decimals (12.345 becomes 12.34
                                // under banker's rounding) and formatted in the user's culture.
                                MyListBox3.Items.Add(useServiceControlUseStatus.Title + lastRunTimeStamp + " (næste grænseværdi: " + Decimal.Round(useServiceControlUseStatus.NextValue, 2).ToString(CultureInfo.CurrentCulture) + ")");
                            }
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                // An error in either list leaves whatever entries were already added. Those lines
                // stay visible after the box is closed.
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(235003): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
       
        // *********************************
        // * Select item Ok button click *
        // *********************************
        private void ButtonOkClick(object sender, System.EventArgs e)
        {
            // Ok only closes the window. The form is display-only, so nothing is saved.
            try
            {
                Close();
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(235004): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        // ***********************************
        // * Select item Cancel button click *
        // ***********************************
        private void ButtonCancelClick(object sender, System.EventArgs e)
        {
            // Cancel does the same as Ok and closes the window without any other step.
            try
            {
                Close();
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(235005): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        // *********************************
        // * Select item Help button click *
        // *********************************
        private void ButtonHelpClick(object sender, System.EventArgs e)
        {
            try
            {
                // HelpNamespace comes from the base form, and the topic is the one set in
                // BuildForm, so help opens the service status page.
                Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(235006): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion        
    }
    //--------------------------*-------------------------------
}
