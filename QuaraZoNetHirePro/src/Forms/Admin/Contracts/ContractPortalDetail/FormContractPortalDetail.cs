/*
 * Edits one portal contract stored by a web service. The load handler first builds the attachment
 * and history tabs. It then either fetches an existing contract by ElementId, or creates a new one
 * from the logged-on portal and a renter picked in a list dialog. Values go from the service
 * object into text boxes and date pickers on load, and back into the same myContractPortal object
 * on Ok, which sends it with UpdateContractPortal and then writes the attachments through
 * DataSaveAttachments. The caller must set CurrentLogonInfo, ElementId and ReadOnly before showing
 * the form, because BuildForm and every service call read CurrentLogonInfo. Service faults arrive
 * as SoapExceptions whose detail holds a Message code that each handler maps to a message box,
 * while other exceptions show a numbered error text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Xml;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Enums.Client;


namespace QuaraZo.NetHirePro.Forms.Admin.Contracts.ContractPortalDetail
{
   /// <summary>
   ///    Summary description for FormContractPortal.
   /// </summary>
   public class FormContractPortalDetail : System.Windows.Forms.Form
      {
      #region Fields (69) 

      private System.ComponentModel.Container components;
      private System.Windows.Forms.Panel panelGenerel;
      private System.Windows.Forms.GroupBox groupBox2;
      private System.Windows.Forms.CheckBox checkBoxEndDateUnknown;
      private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
      private System.Windows.Forms.DateTimePicker dateTimePickerStart;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.Label label6;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.Label labelPart2;
      private System.Windows.Forms.Label labelPart1;
      private System.Windows.Forms.Label labelPart2Caption;
      private System.Windows.Forms.Label labelPart1Caption;
      private System.Windows.Forms.TextBox textBoxTitle;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Panel panelRoyalty;
      private System.Windows.Forms.GroupBox groupBoxRoyalty;
      private System.Windows.Forms.Label label27;
      private System.Windows.Forms.Label label26;
      private System.Windows.Forms.TextBox textBoxRoyalty9Number;
      private System.Windows.Forms.TextBox textBoxRoyalty8Number;
      private System.Windows.Forms.TextBox textBoxRoyalty7Number;
      private System.Windows.Forms.TextBox textBoxRoyalty6Number;
      private System.Windows.Forms.TextBox textBoxRoyalty5Number;
      private System.Windows.Forms.TextBox textBoxRoyalty4Number;
      private System.Windows.Forms.TextBox textBoxRoyalty3Number;
      private System.Windows.Forms.TextBox textBoxRoyalty2Number;
      private System.Windows.Forms.TextBox textBoxRoyalty1Number;
      private System.Windows.Forms.Label label23;
      private System.Windows.Forms.Label label22;
      private System.Windows.Forms.Label label21;
      private System.Windows.Forms.Label label20;
      private System.Windows.Forms.Label label19;
      private System.Windows.Forms.Label label18;
      private System.Windows.Forms.Label label16;
      private System.Windows.Forms.TextBox textBoxRoyalty8;
      private System.Windows.Forms.TextBox textBoxRoyalty7;
      private System.Windows.Forms.TextBox textBoxRoyalty6;
      private System.Windows.Forms.TextBox textBoxRoyalty5;
      private System.Windows.Forms.TextBox textBoxRoyalty4;
      private System.Windows.Forms.TextBox textBoxRoyalty3;
      private System.Windows.Forms.TextBox textBoxRoyalty2;
      private System.Windows.Forms.Label label15;
      private System.Windows.Forms.TextBox textBoxRoyalty1;
      private System.Windows.Forms.Label label9;
      private System.Windows.Forms.Label label11;
      private System.Windows.Forms.Label label12;
      private System.Windows.Forms.Label label13;
      private System.Windows.Forms.Label label14;
      private System.Windows.Forms.Label label17;
      private System.Windows.Forms.Label label24;
      private System.Windows.Forms.Label label25;
      private System.Windows.Forms.Button buttonCancel;
      private System.Windows.Forms.Button buttonOk;
      private LogonInfo _currentLogonInfo = new LogonInfo();
      /// <summary>
      /// Starts true, so a caller who never sets ReadOnly gets a dialog whose Ok closes without
      /// saving. A field initializer does not run the property setter, so the panels stay enabled
      /// until ReadOnly is actually assigned.
      /// </summary>
      private bool _ReadOnly = true;
      /// <summary>
      /// Cleared at the very end of the load handler and read by buttonCancel_Click to decide
      /// whether to ask about saving before closing.
      /// </summary>
      private bool ModifiedFlag;
      /// <summary>
      /// Backing field for SelectedOk. It is false by default, so closing the dialog through the
      /// window's close box, which runs none of the button handlers, leaves it false.
      /// </summary>
      private bool _SelectedOk;
      /// <summary>
      /// Created in BuildForm rather than in InitializeComponent, so it is null until the load
      /// handler has run BuildForm. It is parented to panelAttachment on the attachments tab.
      /// </summary>
      private QuaraZo.NetHirePro.UserControls.Attachment.UserControlAttachment userControlAttachment1;
      /// <summary>
      /// Also created in BuildForm and parented to panelHistory. Its four text properties are
      /// filled only for an existing contract.
      /// </summary>
      private QuaraZo.NetHirePro.UserControls.History.UserControlHistory userControlHistory1;
      private System.Windows.Forms.Panel panelHistory;
      private System.Windows.Forms.Panel panelAttachment;
      /// <summary>
      /// Backing field for ElementId. The same value is passed as the object id to the attachment
      /// list and save calls.
      /// </summary>
      private long _ElementId;
      private System.Windows.Forms.TabControl tabControl1;
      private System.Windows.Forms.TabPage tabPage1;
      private System.Windows.Forms.TabPage tabPage2;
      private System.Windows.Forms.TabPage tabPage3;
      private System.Windows.Forms.TabPage tabPage4;
      /// <summary>
      /// Holds the contract fetched during load, for both an existing and a new contract.
      /// buttonOk_Click copies the edited fields into this same object and sends it, so any
      /// property the form does not show keeps the value the service returned.
      /// </summary>
      private ContractPortal myContractPortal;

      #endregion Fields 

      #region Constructors (1) 

      /// <summary>
      /// Dialog for one portal contract. Before ShowDialog the caller sets CurrentLogonInfo,
      /// ElementId (0 for a new contract) and ReadOnly. Afterwards SelectedOk tells whether Ok went
      /// through the save path.
      /// </summary>
      public FormContractPortalDetail()
         {
         //
         // Required for Windows Form Designer support
         //

         InitializeComponent();
         // Wired after InitializeComponent. From here on every change to Checked, including the
         // ones the load handler makes, toggles the end picker.
         this.checkBoxEndDateUnknown.CheckedChanged += new System.EventHandler(this.checkBoxEndDateUnknown_CheckedChanged);
         }

      private void checkBoxEndDateUnknown_CheckedChanged(object sender, System.EventArgs e)
         {
         // Ticked means no end date. The picker is disabled, and its value is ignored by both the
         // start/end check and the save, which stores 0 instead.
         this.dateTimePickerEnd.Enabled = !this.checkBoxEndDateUnknown.Checked;
         }

      #endregion Constructors 

      #region Methods (8) 

      // Private Methods (8) 

      private void FormContractPortal_Load(object sender, System.EventArgs e)
         {
         // An exception that no inner catch handles ends in the outer handler with message 226001,
         // and the form is closed.
         try
            {  
            // BuildForm creates the attachment and history controls that the code below fills, so
            // it must run first. Both controls read CurrentLogonInfo.GeneralResources, which
            // therefore has to be set before the form is shown.
            if (!BuildForm())
               {
               // BuildForm has already shown its own error (226002), so only the close is needed
               // here, and none of the loading below runs.
               this.Close();
               }
            else
               {
               // Reused for the start date and then for the end date.
               int year;
               int month;
               int day;

               this.Cursor = Cursors.WaitCursor;
               // Styling runs after BuildForm so that the panels holding the added controls are
               // included.
               UpdateControlsOnForm(this);

               // ElementId 0 means a new contract; any other value loads that contract.
               if (this.ElementId != 0)
                  {
                  this.Cursor = Cursors.WaitCursor;
                  try
                     {
                     // Fetched by id with the session handle. The returned object becomes
                     // myContractPortal and is the one later sent back on save.
                     myContractPortal = CurrentLogonInfo.WsNh.GetContractPortal(this.ElementId, CurrentLogonInfo.UniqueHandle);

                     // Part titles come straight from the stored contract. On this path the
                     // caption labels keep their designer text; only the new-contract branch
                     // replaces them with partner type titles.
                     this.textBoxTitle.Text = myContractPortal.Title;
                     this.labelPart1.Text = myContractPortal.Part1Title;
                     this.labelPart2.Text = myContractPortal.Part2Title;
                     if (myContractPortal.StartDate != 0)
                        {
                        // Dates travel as Windows file times stored in a long. FromFileTime
                        // converts to local time and only year, month and day are kept, so the
                        // picker shows midnight of the stored local date. A start date of 0 leaves
                        // the picker at its default value.
                        year = DateTime.FromFileTime(myContractPortal.StartDate).Year;
                        month = DateTime.FromFileTime(myContractPortal.StartDate).Month;
                        day = DateTime.FromFileTime(myContractPortal.StartDate).Day;
                        // A DateTime built from year, month and day has a zero time, so the picker
                        // shows midnight. Save then stores Value.Date, so an unedited date is
                        // written back as the same value.
                        this.dateTimePickerStart.Value = new System.DateTime(year, month, day);
                        }
                     // An end date of 0 is read as unknown. Any other value is converted the same
                     // way as the start date.
                     if (myContractPortal.EndDate != 0)
                        {
                        year = DateTime.FromFileTime(myContractPortal.EndDate).Year;
                        month = DateTime.FromFileTime(myContractPortal.EndDate).Month;
                        day = DateTime.FromFileTime(myContractPortal.EndDate).Day;
                        this.dateTimePickerEnd.Value = new System.DateTime(year, month, day);
                        }
                     else
                        {
                        // Setting Checked raises CheckedChanged, which already disables the
                        // picker, so the next line gives the same result either way.
                        this.checkBoxEndDateUnknown.Checked = true;
                        this.dateTimePickerEnd.Enabled = false;
                        }

                     // Shown rounded to two decimals with banker's rounding and the current
                     // culture's separator. For example, 12.345 is shown as 12.34, or 12,34 under
                     // Danish settings. Saving parses this text back, so an unedited 12.345 is
                     // stored as 12.34.
                     this.textBoxRoyalty1.Text = decimal.Round(myContractPortal.Royalty.RoyaltyValueObjectRentForRenter, 2).ToString();
                     // Each percentage text box matches the Royalty property in the same position,
                     // and buttonOk_Click writes them back in the same order, one to eight.
                     this.textBoxRoyalty2.Text = decimal.Round(myContractPortal.Royalty.RoyaltyValueObjectRentInCommission, 2).ToString();
                     this.textBoxRoyalty3.Text = decimal.Round(myContractPortal.Royalty.RoyaltyValueObjectRentWithoutItemHolder, 2).ToString();
                     this.textBoxRoyalty4.Text = decimal.Round(myContractPortal.Royalty.RoyaltyValueObjectSale, 2).ToString();
                     this.textBoxRoyalty5.Text = decimal.Round(myContractPortal.Royalty.RoyaltyValueTransport, 2).ToString();
                     this.textBoxRoyalty6.Text = decimal.Round(myContractPortal.Royalty.RoyaltyValueEnsurance, 2).ToString();
                     this.textBoxRoyalty7.Text = decimal.Round(myContractPortal.Royalty.RoyaltyValueService, 2).ToString();
                     this.textBoxRoyalty8.Text = decimal.Round(myContractPortal.Royalty.RoyaltyValueEnvironmentalTax, 2).ToString();
                     // Export numbers are plain strings and are shown unchanged, with no rounding
                     // or trimming. There are nine of them, one more than the percentages, because
                     // the ninth belongs to the deposit row.
                     this.textBoxRoyalty1Number.Text = myContractPortal.Royalty.RoyaltyNumberObjectRentForRenter;
                     this.textBoxRoyalty2Number.Text = myContractPortal.Royalty.RoyaltyNumberObjectRentInCommission;
                     this.textBoxRoyalty3Number.Text = myContractPortal.Royalty.RoyaltyNumberObjectRentWithoutItemHolder;
                     this.textBoxRoyalty4Number.Text = myContractPortal.Royalty.RoyaltyNumberObjectSale;
                     this.textBoxRoyalty5Number.Text = myContractPortal.Royalty.RoyaltyNumberTransport;
                     this.textBoxRoyalty6Number.Text = myContractPortal.Royalty.RoyaltyNumberEnsurance;
                     this.textBoxRoyalty7Number.Text = myContractPortal.Royalty.RoyaltyNumberService;
                     this.textBoxRoyalty8Number.Text = myContractPortal.Royalty.RoyaltyNumberEnvironmentalTax;
                     this.textBoxRoyalty9Number.Text = myContractPortal.Royalty.RoyaltyNumberDeposit;

                     // DataGetAttachments shows its own error messages and returns false on
                     // failure.
                     if (this.DataGetAttachments(EnumObjectTypes.ContractPortal, this.ElementId) == false)
                        {
                        // Close only requests that the form close. The history lines below still
                        // run before it goes away.
                        this.Close();
                        }

                     // The history tab shows only the preformatted strings the service supplies.
                     userControlHistory1.CreatedBy = myContractPortal.CreatedByString;
                     // The texts are shown as received, so their format is whatever the service
                     // produces.
                     userControlHistory1.CreatedTimeStamp = myContractPortal.CreatedString;
                     userControlHistory1.LastModifiedBy = myContractPortal.LastModifiedByString;
                     userControlHistory1.LastModifiedTimeStamp = myContractPortal.LastModifiedString;
                     }                  
                  catch (SoapException ex)
                     {
                     this.Cursor = Cursors.Default;
                     // Only three Message codes are mapped to texts. Any other code shows nothing,
                     // but the form is still closed below.
                     switch (ex.Detail["Message"].InnerText)
                        {
                        case "SystemClosed":
                           System.Windows.Forms.MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                           break;
                        case "NotLoggedOn":
                           System.Windows.Forms.MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                           break;
                        case "Error":
                           System.Windows.Forms.MessageBox.Show("Portal-kontrakten findes ikke længere i systemet!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                           break;
                        }
                     // Every service fault on the existing-contract path closes the form, whatever
                     // the code.
                     this.Close();
                     }
                  }
               else
                  {
                  try
                     {
                     // A new contract starts from the object the service returns for id 0.
                     // ElementId is forced to 0 so that the save creates a record instead of
                     // updating one.
                     this.myContractPortal = CurrentLogonInfo.WsNh.GetContractPortal(0, CurrentLogonInfo.UniqueHandle);
                     this.myContractPortal.ElementId = 0;
                     // Part 1 is always the logged-on business partner, typed as a portal. Part 2
                     // is a customer picked from the renter list below.
                     this.myContractPortal.Part1BusinessPartnerType = (int)WebReferenceLogon.EnumBusinessPartnerTypes.Portal;
                     // The Part 1 id and title come from the logon, not from the object the
                     // service returned for id 0.
                     this.myContractPortal.Part1Id = CurrentLogonInfo.BusinessPartnerId;
                     this.myContractPortal.Part1Title = CurrentLogonInfo.BusinessPartnerTitle;
                     this.myContractPortal.Part2BusinessPartnerType = (int)WebReferenceLogon.EnumBusinessPartnerTypes.Customer;

                     // The renter list opens as a select-only dialog, and its selection is read
                     // before the using block disposes it.
                     using (Common.List.FormList myList = new Common.List.FormList())
                        {
                        // The list gets this form's logon, so its own service calls use the same
                        // session handle.
                        myList.CurrentLogonInfo = this.CurrentLogonInfo;
                        myList.ListType = EnumFormListTypes.Renters;
                        // Select-only, with new, modify and delete all disabled, so the user can
                        // only pick an existing renter.
                        myList.SelectOnlyFlag = true;
                        myList.AllowNewFlag = false;
                        myList.AllowModifyFlag = false;
                        myList.AllowDeleteFlag = false;
                        // Shown modally. Loading waits here until the list closes.
                        myList.ShowDialog();
                        if (myList.SelectedOkFlag)
                           {
                           // ElementId and ElementTitle are read while the list is still inside
                           // the using block and not yet disposed.
                           myContractPortal.Part2Id = myList.ElementId;
                           myContractPortal.Part2Title = myList.ElementTitle;
                           }
                        else
                           {
                           // Cancelling the renter list requests that this form close, so no
                           // contract is saved without a chosen Part 2.
                           this.Close();
                           }
                        }

                     // MaxLength 50 on textBoxTitle limits only typing, so this generated title
                     // can be longer than 50 characters.
                     this.textBoxTitle.Text = string.Format("Portal-kontrakt imellem '{0}' og '{1}'", this.myContractPortal.Part1Title, this.myContractPortal.Part2Title);
                     // The captions are replaced by the partner type titles from GeneralResources,
                     // overriding the designer text.
                     this.labelPart1Caption.Text = string.Format("Part 1 ({0}):", NetHirePro.Helpers.ClientUtility.GetBusinessPartnerTitle_Logon((WebReferenceLogon.EnumBusinessPartnerTypes)myContractPortal.Part1BusinessPartnerType, CurrentLogonInfo.GeneralResources));
                     this.labelPart2Caption.Text = string.Format("Part 2 ({0}):", NetHirePro.Helpers.ClientUtility.GetBusinessPartnerTitle_Logon((WebReferenceLogon.EnumBusinessPartnerTypes)myContractPortal.Part2BusinessPartnerType, CurrentLogonInfo.GeneralResources));
                     this.labelPart1.Text = myContractPortal.Part1Title;
                     this.labelPart2.Text = myContractPortal.Part2Title;
                     // A new contract starts with an unknown end date. The start picker keeps the
                     // value it had when it was created, the current date and time.
                     this.checkBoxEndDateUnknown.Checked = true;
                     this.dateTimePickerEnd.Enabled = false;

                     // Royalty percentages for a new contract are copied from the portal's own
                     // settings. Export numbers are not copied and start empty.
                     Portal myPortal = CurrentLogonInfo.WsNh.GetPortal(myContractPortal.Part1Id, CurrentLogonInfo.UniqueHandle);
                     // Uses the same two-decimal banker's rounding as an existing contract, so a
                     // portal rate of 7.125 starts here as 7.12.
                     this.textBoxRoyalty1.Text = decimal.Round(myPortal.Royalty.RoyaltyValueObjectRentForRenter, 2).ToString();
                     this.textBoxRoyalty2.Text = decimal.Round(myPortal.Royalty.RoyaltyValueObjectRentInCommission, 2).ToString();
                     this.textBoxRoyalty3.Text = decimal.Round(myPortal.Royalty.RoyaltyValueObjectRentWithoutItemHolder, 2).ToString();
                     this.textBoxRoyalty4.Text = decimal.Round(myPortal.Royalty.RoyaltyValueObjectSale, 2).ToString();
                     this.textBoxRoyalty5.Text = decimal.Round(myPortal.Royalty.RoyaltyValueTransport, 2).ToString();
                     this.textBoxRoyalty6.Text = decimal.Round(myPortal.Royalty.RoyaltyValueEnsurance, 2).ToString();
                     this.textBoxRoyalty7.Text = decimal.Round(myPortal.Royalty.RoyaltyValueService, 2).ToString();
                     this.textBoxRoyalty8.Text = decimal.Round(myPortal.Royalty.RoyaltyValueEnvironmentalTax, 2).ToString();
                     }
                  catch (SoapException ex)
                     {
                     this.Cursor = Cursors.Default;
                     // When the fault detail has no Message element, no message box is shown, but
                     // the form still closes.
                     XmlElement errorNode = ex.Detail["Message"];
                     if (errorNode != null)
                        {
                        // The element was checked for null just above, so reading it again here
                        // cannot fail on a missing Message.
                        switch (ex.Detail["Message"].InnerText)
                           {
                           case "SystemClosed":
                              System.Windows.Forms.MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                              break;
                           case "NotLoggedOn":
                              System.Windows.Forms.MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                              break;
                           case "Error":
                              System.Windows.Forms.MessageBox.Show(string.Format("Franchisegiver-kontrakten{0}", " kan ikke oprettes!"), "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                              break;
                           }
                        }
                     this.Close();
                     }
                  }
               }
            }
         catch (Exception ex)
            {
            // The cursor may still be the wait cursor set earlier in load, so it is reset before
            // the message box appears.
            this.Cursor = Cursors.Default;
            // Each handler reports a different number in its message, so a shown error identifies
            // the method it came from.
            System.Windows.Forms.MessageBox.Show(string.Format("{0}(226001): '{1}'", "Der opstod en fejl: ", ex.Message), "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            this.Close();
            }
         
         // Reset last so that filling the controls during load does not count as a user change.
         this.Cursor = Cursors.Default;
         ModifiedFlag = false;
         }

      /// <summary>
      /// Returns true once both user controls are created, sized from their host panels, wired and
      /// added. Any exception shows 226002 and returns false, which makes the load handler close
      /// the form.
      /// </summary>
      private bool BuildForm()
         {
         bool result;
         try
            {
            // Attachment
            this.userControlAttachment1 = new QuaraZo.NetHirePro.UserControls.Attachment.UserControlAttachment();
            // Same RGB as the form's designer background. UpdateControlsOnForm later recolours
            // panels, but a user control is not a Panel, so this colour stays.
            this.userControlAttachment1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            // Placed at the panel's corner, while the history control is offset by 8. Both are 16
            // smaller than their panel in each dimension.
            this.userControlAttachment1.Location = new System.Drawing.Point(0, 0);
            this.userControlAttachment1.Name = "userControlAttachment1";
            // Sized to the host panel minus 16 in each direction, e.g. 536 x 272 gives 520 x 256.
            this.userControlAttachment1.Size = new System.Drawing.Size(this.panelAttachment.Size.Width - 16, this.panelAttachment.Size.Height - 16);
            this.userControlAttachment1.TabIndex = 0;
            // Button clicks inside the attachment control come back to
            // userControlAttachment1_ButtonClicked, which handles only the details button.
            this.userControlAttachment1.ButtonClicked += new QuaraZo.NetHirePro.Helpers.ButtonClickedEventHandler(this.userControlAttachment1_ButtonClicked);
            this.userControlAttachment1.GeneralResources = CurrentLogonInfo.GeneralResources;
            this.panelAttachment.Controls.Add(this.userControlAttachment1);

            // History
            this.userControlHistory1 = new QuaraZo.NetHirePro.UserControls.History.UserControlHistory();
            this.userControlHistory1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.userControlHistory1.ControlBackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.userControlHistory1.ControlButtonColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            // These start empty. The existing-contract branch of the load fills them, and a new
            // contract leaves them empty.
            this.userControlHistory1.CreatedBy = "";
            this.userControlHistory1.CreatedTimeStamp = "";
            this.userControlHistory1.LastModifiedBy = "";
            this.userControlHistory1.LastModifiedTimeStamp = "";
            this.userControlHistory1.Location = new System.Drawing.Point(8, 8);
            this.userControlHistory1.Name = "userControlHistory1";
            // With the 8,8 offset this leaves an 8-pixel margin on every side: 8 + 520 = 528 of a
            // 536-wide panel.
            this.userControlHistory1.Size = new System.Drawing.Size(this.panelHistory.Size.Width - 16, this.panelHistory.Size.Height - 16);
            this.userControlHistory1.TabIndex = 0;
            this.userControlHistory1.GeneralResources = CurrentLogonInfo.GeneralResources;
            this.panelHistory.Controls.Add(this.userControlHistory1);

            result = true;
            }
         catch (Exception ex)
            {
            this.Cursor = Cursors.Default;
            System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(226002): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            result = false;
            }
         return result;
         }

      /// <summary>
      /// Recursively restyles every control below parent. Panels get the logon's tab color, while
      /// group boxes, radio buttons, check boxes and buttons get FlatStyle.System, which overrides
      /// the Flat style set in the designer. Any exception is swallowed so that styling never stops
      /// the load.
      /// </summary>
      private void UpdateControlsOnForm(Control parent)
         {
         try
            {
            // Set on every call, including each recursive one. The value is the same each time.
            this.BackColor = CurrentLogonInfo.FormBackColor;
            // Walks the direct children of parent, and the recursion below reaches deeper levels,
            // so one call with the form covers the whole control tree.
            foreach (Control myControl in parent.Controls)
               {
               // TabPage derives from Panel, so the four tab pages get the tab colour as well as
               // the panels on them. User controls are not panels and keep their own colour,
               // although their children are still visited.
               if (myControl is Panel)
                  {
                  myControl.BackColor = this.CurrentLogonInfo.FormTabColor;
                  }
               else if (myControl is GroupBox)
                  {
                  GroupBox myGroupbox = (GroupBox)myControl;
                  myGroupbox.FlatStyle = FlatStyle.System;
                  }
               else if (myControl is RadioButton)
                  {
                  RadioButton myRadioButton = (RadioButton)myControl;
                  myRadioButton.FlatStyle = FlatStyle.System;
                  }
               else if (myControl is CheckBox)
                  {
                  CheckBox myCheckBox = (CheckBox)myControl;
                  myCheckBox.FlatStyle = FlatStyle.System;
                  }
               else if (myControl is Button)
                  {
                  // RadioButton, CheckBox and Button are separate ButtonBase subclasses, so the
                  // order of these checks does not change which branch a control takes.
                  Button myButton = (Button)myControl;
                  myButton.FlatStyle = FlatStyle.System;
                  }
               // Recurses into every control that has children, including group boxes and tab
               // pages.
               if (myControl.Controls.Count > 0)
                  {
                  // Runs after the control's own styling, so a group box is switched to
                  // FlatStyle.System before the check boxes inside it.
                  UpdateControlsOnForm(myControl);
                  }
               }
            }
         catch
            {
            }
         }

      /// <summary>
      /// Any other button id raised by the attachment control falls through the switch and does
      /// nothing here.
      /// </summary>
      private void userControlAttachment1_ButtonClicked(object sender, QuaraZo.NetHirePro.Helpers.ButtonClickedEventArgs e)
         {
         try
            {
            // Only button id 1 (details) is handled. The file data is fetched from the service
            // only when the details are opened.
            switch (e.ButtonClickedId)
               {
               case 1:
                  // Details
                  byte[] myData = CurrentLogonInfo.WsNh.GetAttachmentFileData(e.SelectedItemId, CurrentLogonInfo.UniqueHandle);
                  userControlAttachment1.ShowAttachmentDetail(e.SelectedItemId, myData);
                  break;
               }
            }
         catch (Exception ex)
            {
            System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(226004): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
         }

      /// <summary>
      /// Also reached by Enter, because this is the form's AcceptButton, and from
      /// buttonCancel_Click when the user chooses to save. On success it saves the contract and
      /// then its attachments, sets SelectedOk and closes. On failed validation, a service fault or
      /// an exception the dialog stays open.
      /// </summary>
      private void buttonOk_Click(object sender, System.EventArgs e)
         {
         try
            {
            // ReadOnly defaults to true, so a caller must set it to false for Ok to save.
            // Otherwise Ok closes with SelectedOk false and nothing is sent.
            if (_ReadOnly == false)
               {
               bool saveOk = true;
               // Each failed check shows its own message, and saveOk collects the results so that
               // all problems are reported in one click.
               if (this.textBoxTitle.Text.Trim().Length == 0)
                  {
                  saveOk = false;
                  System.Windows.Forms.MessageBox.Show("Du skal skrive noget i feltet: Kontraktens titel!", "Fejl", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                  }
               // The dates are compared only when an end date is given. Equal dates pass the
               // check.
               if (this.checkBoxEndDateUnknown.Checked == false && this.dateTimePickerStart.Value > this.dateTimePickerEnd.Value)
                  {
                  saveOk = false;
                  System.Windows.Forms.MessageBox.Show("Kontraktens startdato er før kontraktens slutdato!", "Fejl", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                  }

               // Values are copied into myContractPortal even when validation has already failed.
               // Nothing is sent to the service until saveOk is checked below.
               if (this.textBoxRoyalty1.Text.Trim().Length > 0)
                  {
                  // Convert.ToDecimal parses with the current culture, matching the ToString used
                  // on load. Text that is not a number throws FormatException, which the outer
                  // catch reports as 226005 while the dialog stays open.
                  myContractPortal.Royalty.RoyaltyValueObjectRentForRenter = Convert.ToDecimal(this.textBoxRoyalty1.Text.Trim());
                  }
               else
                  {
                  // An empty percentage field is saved as 0.
                  myContractPortal.Royalty.RoyaltyValueObjectRentForRenter = 0;
                  }
               // Same rule as the first field: empty text gives 0, and any other text must parse
               // as a decimal in the current culture.
               if (this.textBoxRoyalty2.Text.Trim().Length > 0) 
                  {
                  myContractPortal.Royalty.RoyaltyValueObjectRentInCommission = Convert.ToDecimal(this.textBoxRoyalty2.Text.Trim());
                  }
               else
                  {
                  myContractPortal.Royalty.RoyaltyValueObjectRentInCommission = 0;
                  }
               if (this.textBoxRoyalty3.Text.Trim().Length > 0) 
                  {
                  myContractPortal.Royalty.RoyaltyValueObjectRentWithoutItemHolder = Convert.ToDecimal(this.textBoxRoyalty3.Text.Trim());
                  }
               else
                  {
                  myContractPortal.Royalty.RoyaltyValueObjectRentWithoutItemHolder = 0;
                  }
               if (this.textBoxRoyalty4.Text.Trim().Length > 0) 
                  {
                  myContractPortal.Royalty.RoyaltyValueObjectSale = Convert.ToDecimal(this.textBoxRoyalty4.Text.Trim());
                  }
               else
                  {
                  myContractPortal.Royalty.RoyaltyValueObjectSale = 0;
                  }
               if (this.textBoxRoyalty5.Text.Trim().Length > 0) 
                  {
                  myContractPortal.Royalty.RoyaltyValueTransport = Convert.ToDecimal(this.textBoxRoyalty5.Text.Trim());
                  }
               else
                  {
                  myContractPortal.Royalty.RoyaltyValueTransport = 0;
                  }
               if (this.textBoxRoyalty6.Text.Trim().Length > 0) 
                  {
                  myContractPortal.Royalty.RoyaltyValueEnsurance = Convert.ToDecimal(this.textBoxRoyalty6.Text.Trim());
                  }
               else
                  {
                  myContractPortal.Royalty.RoyaltyValueEnsurance = 0;
                  }
               if (this.textBoxRoyalty7.Text.Trim().Length > 0)
                  {
                  myContractPortal.Royalty.RoyaltyValueService = Convert.ToDecimal(this.textBoxRoyalty7.Text.Trim());
                  }
               else
                  {
                  myContractPortal.Royalty.RoyaltyValueService = 0;
                  }
               if (this.textBoxRoyalty8.Text.Trim().Length > 0)
                  {
                  myContractPortal.Royalty.RoyaltyValueEnvironmentalTax = Convert.ToDecimal(this.textBoxRoyalty8.Text.Trim());
                  }
               else
                  {
                  myContractPortal.Royalty.RoyaltyValueEnvironmentalTax = 0;
                  }

               // Export numbers are saved as trimmed text, so an empty field is saved as an empty
               // string. Field 9 (deposit) has a number but no percentage.
               myContractPortal.Royalty.RoyaltyNumberObjectRentForRenter = this.textBoxRoyalty1Number.Text.Trim();
               myContractPortal.Royalty.RoyaltyNumberObjectRentInCommission = this.textBoxRoyalty2Number.Text.Trim();
               myContractPortal.Royalty.RoyaltyNumberObjectRentWithoutItemHolder = this.textBoxRoyalty3Number.Text.Trim();
               myContractPortal.Royalty.RoyaltyNumberObjectSale = this.textBoxRoyalty4Number.Text.Trim();
               myContractPortal.Royalty.RoyaltyNumberTransport = this.textBoxRoyalty5Number.Text.Trim();
               myContractPortal.Royalty.RoyaltyNumberEnsurance = this.textBoxRoyalty6Number.Text.Trim();
               myContractPortal.Royalty.RoyaltyNumberService = this.textBoxRoyalty7Number.Text.Trim();
               myContractPortal.Royalty.RoyaltyNumberEnvironmentalTax = this.textBoxRoyalty8Number.Text.Trim();
               myContractPortal.Royalty.RoyaltyNumberDeposit = this.textBoxRoyalty9Number.Text.Trim();

               // When any check failed, nothing below runs and the dialog stays open with the
               // messages already shown. The object still holds the royalty values parsed above.
               if (saveOk)
                  {
                  this.Cursor = Cursors.WaitCursor;

                  // Saved trimmed, so leading and trailing spaces in the title never reach the
                  // service on this path.
                  myContractPortal.Title = this.textBoxTitle.Text.Trim();
                  // Stored as local midnight of the chosen day, which FromFileTime on load turns
                  // back into the same date. The picker's time of day is dropped here, although
                  // the start/end check above compares the full values including time.
                  myContractPortal.StartDate = dateTimePickerStart.Value.Date.ToFileTime();
                  // An EndDate of 0 is the marker that the load turns back into a ticked "unknown"
                  // checkbox with the end picker disabled.
                  if (checkBoxEndDateUnknown.Checked)
                     {
                     // Slutdato ukendt
                     myContractPortal.EndDate = 0;
                     }
                  else
                     {
                     // Slutdato
                     myContractPortal.EndDate = dateTimePickerEnd.Value.Date.ToFileTime();
                     }
                  // Every save clears the blocked, hidden and closed flags and records the current
                  // logon as the active admin user.
                  myContractPortal.BlockedFlag = false;
                  myContractPortal.HiddenFlag = false;
                  myContractPortal.ClosedFlag = false;
                  // Takes LogonId from the session, which is a different value from the
                  // BusinessPartnerId used for Part 1.
                  myContractPortal.ActiveAdmUserId = CurrentLogonInfo.LogonId;

                  //
                  // Save
                  //
                  try
                     {
                     // The returned id replaces ElementId, so a new contract gets its server id
                     // here. If the call throws, ElementId keeps its old value, which is 0 for a
                     // new contract.
                     this.ElementId = CurrentLogonInfo.WsNh.UpdateContractPortal(myContractPortal, CurrentLogonInfo.UniqueHandle);
                     }
                  catch (SoapException ex)
                     {
                     this.Cursor = Cursors.Default;
                     // Uses the same three codes as load plus save-specific ones. Any unlisted
                     // code gets a generic message.
                     switch (ex.Detail["Message"].InnerText)
                        {
                        case "SystemClosed":
                           System.Windows.Forms.MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                           break;
                        case "NotLoggedOn":
                           System.Windows.Forms.MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                           break;
                        case "Error":
                        // Both codes share one message.
                        case "SavingToDatabaseException":
                           System.Windows.Forms.MessageBox.Show("Portal-kontrakten kan ikke gemmes!", "Kan ikke gemmes!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                           break;

                        case "ElementNumberAllreadyExist":
                           // Codes about invalid data use the Information icon, while system codes
                           // use Error.
                           System.Windows.Forms.MessageBox.Show("Kontraktnummeret eksisterer allerede!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                           break;
                        case "InvalidPart1Id":
                           System.Windows.Forms.MessageBox.Show("Ugyldig Part1!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                           break;
                        case "InvalidPart2Id":
                           System.Windows.Forms.MessageBox.Show("Ugyldig Part2!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                           break;
                        case "InvalidCurrencyId":
                           System.Windows.Forms.MessageBox.Show("Ugyldig valuta!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                           break;
                        case "InvalidRoyaltyId":
                           System.Windows.Forms.MessageBox.Show("Ugyldig royaltygruppe!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                           break;
                        default:
                           System.Windows.Forms.MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                           break;
                        }
                     // Leaving here keeps the dialog open with SelectedOk and ElementId unchanged,
                     // so the user can correct the data and press Ok again.
                     return;
                     }
                  // Attachments need the contract id as their ObjectId, so they are saved only
                  // once an id exists.
                  if (ElementId != 0)
                     {
                     // DataSaveAttachments shows its own messages for any failure while writing
                     // attachments.
                     DataSaveAttachments(EnumObjectTypes.ContractPortal, ElementId);
                     }
                  // Set before Close so the caller can read it as soon as ShowDialog returns.
                  SelectedOk = true;
                  this.Cursor = Cursors.Default;
                  this.Close();
                  }
               }
            else
               {
               // Ok
               this.Cursor = Cursors.Default;
               // Read-only mode: nothing is validated, parsed or sent, and the caller sees
               // SelectedOk false.
               this.SelectedOk = false;
               this.Close();
               }
            }
         catch (Exception ex)
            {
            this.Cursor = Cursors.Default;
            // Failures that are not SOAP faults end here, for example royalty text that does not
            // parse or a network error from UpdateContractPortal. SelectedOk is not set and the
            // dialog stays open.
            System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(226005): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
         }

      /// <summary>
      /// Also triggered by Escape, because this button is the form's CancelButton.
      /// </summary>
      private void buttonCancel_Click(object sender, System.EventArgs e)
         {
         try
            {
            if (this.ModifiedFlag == true)
               {
               // Answering Yes runs the full Ok path, including validation, so the dialog stays
               // open if a check fails.
               if (System.Windows.Forms.MessageBox.Show("Vil du gemme ændringerne?", "Annuller", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                  {
                  // Passes on the cancel button's sender and arguments. buttonOk_Click reads
                  // neither of them.
                  buttonOk_Click(sender, e);
                  }
               else
                  {
                  this.SelectedOk = false;
                  this.Close();
                  }
               }
            else
               {
               this.SelectedOk = false;
               this.Close();
               }
            }
         catch (Exception ex)
            {
            // Reports only exceptions raised in this handler. Errors inside the Ok path are caught
            // and shown by buttonOk_Click itself.
            System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(226006): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
         }

      /// <summary>
      /// Fills the attachment control from the service list for ObjectType and ObjectId. It returns
      /// false only after a SystemClosed, NotLoggedOn or Error fault or another exception, while an
      /// empty result and unknown fault codes return true.
      /// </summary>
      private bool DataGetAttachments(EnumObjectTypes ObjectType, long ObjectId)
      {
         bool result;

         try
         {
            // Reset on every return path except NoResult, which returns with the wait cursor still
            // set. The load handler resets the cursor at its own end.
            this.Cursor = Cursors.WaitCursor;

            AttachmentElement[] myAttachment;

            try
            {
               // The two flag arguments are passed as true and false, the same pair
               // DataSaveAttachments uses when it reads the list again.
               myAttachment = CurrentLogonInfo.WsNh.GetListOfAttachments(ObjectType, ObjectId, true, false, CurrentLogonInfo.UniqueHandle);

               // The list must be sized before its entries are filled by index.
               userControlAttachment1.InitializeAttachmentList(myAttachment.Length);

               // Copies metadata only. File data is not part of this list and is fetched per
               // attachment when its details are opened.
               for (int i = 0; i < myAttachment.Length; i++)
               {
                  userControlAttachment1.AttachmentList[i].Id = myAttachment[i].Id;
                  userControlAttachment1.AttachmentList[i].Number = myAttachment[i].Number;
                  userControlAttachment1.AttachmentList[i].Title = myAttachment[i].Title;
                  userControlAttachment1.AttachmentList[i].Type = myAttachment[i].Type;
                  userControlAttachment1.AttachmentList[i].Description = myAttachment[i].Description;
                  userControlAttachment1.AttachmentList[i].FileName = myAttachment[i].FileName;
                  userControlAttachment1.AttachmentList[i].FileType = myAttachment[i].FileType;
                  userControlAttachment1.AttachmentList[i].FileLength = myAttachment[i].FileLength;
               }
               // Called once after every entry is copied, so the control refreshes from the
               // complete list.
               userControlAttachment1.UpdateDatasetAttachment();
            }
            catch (SoapException ex)
            {
               this.Cursor = Cursors.Default;
               switch (ex.Detail["Message"].InnerText)
               {
                  case "SystemClosed":
                     System.Windows.Forms.MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                     result = false;
                     return result;
                  case "NotLoggedOn":
                     System.Windows.Forms.MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                     result = false;
                     return result;
                  case "Error":
                     System.Windows.Forms.MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                     result = false;
                     return result;
                  // "NoResult" means the contract has no attachments, which counts as success.
                  case "NoResult":
                     result = true;
                     return result;
                  // An unrecognised fault code is shown, then falls through, and the method still
                  // returns true.
                  default:
                     System.Windows.Forms.MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                     break;
               }
            }

            this.Cursor = Cursors.Default;
            result = true;
         }
         catch (Exception ex)
         {
            this.Cursor = Cursors.Default;
            // Reached for failures that are not SOAP faults, such as a null list or a network
            // error. It returns false, so the load handler closes the form.
            System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(226007): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            result = false;
         }
         return result;
      }

      /// <summary>
      /// Writes each entry in the control's list to the service under ObjectType and ObjectId,
      /// uploads file data for new ones, then deletes the entries the user removed. Returns true
      /// when all of this finishes. Any exception other than an upload SoapException stops it,
      /// shows 226008 and returns false, leaving later entries and all deletions undone.
      /// </summary>
      private bool DataSaveAttachments(EnumObjectTypes ObjectType, long ObjectId)
         {
         bool result;
         try
            {
            // Gemmer elementer
            this.userControlAttachment1.UpdateAttachmentList();
            for (int i = 0; i < userControlAttachment1.AttachmentList.Length; i++)
               {
               Attachment myAttachment = new Attachment();
               // An Id of 0 marks an entry not yet stored, and UpdateAttachment receives it as
               // ElementId 0.
               myAttachment.ElementId = userControlAttachment1.AttachmentList[i].Id;
               myAttachment.ElementNumber = userControlAttachment1.AttachmentList[i].Number;
               myAttachment.Title = userControlAttachment1.AttachmentList[i].Title;
               myAttachment.Type = userControlAttachment1.AttachmentList[i].Type;
               myAttachment.Description = userControlAttachment1.AttachmentList[i].Description;
               myAttachment.FileName = userControlAttachment1.AttachmentList[i].FileName;
               myAttachment.FileType = userControlAttachment1.AttachmentList[i].FileType;
               myAttachment.FileLength = userControlAttachment1.AttachmentList[i].FileLength;
               // Ties every attachment to this contract, which is what lets the list read below
               // find a new one under the same ObjectId.
               myAttachment.ObjectType = ObjectType;
               myAttachment.ObjectId = ObjectId;

               // Called once for every entry, whether it is existing or new.
               CurrentLogonInfo.WsNh.UpdateAttachment(myAttachment, CurrentLogonInfo.UniqueHandle);

               // File data is uploaded only for attachments that were new (Id 0). Existing ones
               // get their metadata updated above and keep their stored data.
               if (userControlAttachment1.AttachmentList[i].Id == 0)
                  {
                  // new attachment
                  long attachmentId = 0;

                  // Makes one list call per new attachment, so saving three new files makes three
                  // extra list calls.
                  AttachmentElement[] myNewAttachmentElements = CurrentLogonInfo.WsNh.GetListOfAttachments(ObjectType, ObjectId, true, false, CurrentLogonInfo.UniqueHandle);
                  for (int index = 0; index < myNewAttachmentElements.Length; index++)
                     {
                     // A new attachment has no id after UpdateAttachment, so it is looked up again
                     // in a fresh list by matching Title and FileName. When several entries match,
                     // the last one in the list wins. When none match, the file data is not
                     // uploaded.
                     if (myNewAttachmentElements[index].Title == myAttachment.Title &&
                        myNewAttachmentElements[index].FileName == myAttachment.FileName)
                        {
                        attachmentId = myNewAttachmentElements[index].Id;
                        }
                     }

                  if (attachmentId != 0)
                     {
                     try
                        {
                        // Sends the bytes the attachment control holds for this entry, stored
                        // under the id found by the lookup above.
                        CurrentLogonInfo.WsNh.UpdateAttachmentFileData(attachmentId, userControlAttachment1.AttachmentList[i].FileData, CurrentLogonInfo.UniqueHandle);
                        }
                     catch (SoapException ex)
                        {
                        this.Cursor = Cursors.Default;
                        // An upload fault is handled here and the loop goes on with the next
                        // entry, so one failed file does not stop the others.
                        switch (ex.Detail["Message"].InnerText)
                           {
                           case "SystemClosed":
                              System.Windows.Forms.MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                              break;
                           case "NotLoggedOn":
                              System.Windows.Forms.MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                              break;
                           case "Error":
                           case "SavingToDatabaseException":
                              System.Windows.Forms.MessageBox.Show("Bilaget blev ikke gemt!", "Fejl", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                              // UpdateAttachment has already stored the metadata record, so it is
                              // deleted again when the file data fails to save. This leaves no
                              // attachment without content.
                              CurrentLogonInfo.WsNh.DeleteAttachment(attachmentId, CurrentLogonInfo.UniqueHandle);
                              break;
                           // For an unknown code only the message is shown, and the metadata
                           // record written above stays in place.
                           default:
                              System.Windows.Forms.MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                              break;
                           }
                        }
                     }
                  }
               }

            // Delete any deleted attachment
            for (int i = 0; i < userControlAttachment1.DeletedAttachmentList.Length; i++)
               {
               // Deletions run only after every remaining attachment has been written.
               CurrentLogonInfo.WsNh.DeleteAttachment(userControlAttachment1.DeletedAttachmentList[i].Id, CurrentLogonInfo.UniqueHandle);
               }

            // Reached only when every entry and every deletion has gone through without an
            // exception leaving the loops.
            this.Cursor = Cursors.Default;
            result = true;
            }
         catch (Exception ex)
            {
            this.Cursor = Cursors.Default;
            // The entries written before the failure stay saved, because nothing here undoes them.
            System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(226008): '" + ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            result = false;
            }
         return result;
         }

      #endregion Methods 

      #region Properties (4) 

      /// <summary>
      /// This is 0 for a new contract until a save returns the server id. The caller sets it before
      /// the form is shown to open an existing contract.
      /// </summary>
      public long ElementId
         {
         get { return _ElementId; }
         set { _ElementId = value; }
         }
      /// <summary>
      /// Load and save call the web service through WsNh with UniqueHandle, so the caller must set
      /// this before the form is shown. The default instance only keeps the field from being null.
      /// </summary>
      public LogonInfo CurrentLogonInfo
         {
         get { return _currentLogonInfo; }
         set { _currentLogonInfo = value; }
         }
      /// <summary>
      /// Caller-set flag read by buttonOk_Click. When true, Ok closes without saving anything.
      /// </summary>
      public bool ReadOnly
         {
         get { return _ReadOnly; }
         // Setting true disables the general, attachment and history panels; setting false does
         // not enable them again.
         set
            {
            // Readonly
            _ReadOnly = value;
            // The royalty panel is not disabled here. In read-only mode its fields can still be
            // typed in, but Ok ignores them.
            if (_ReadOnly)
               {
               panelGenerel.Enabled = false;
               this.panelAttachment.Enabled = false;
               this.panelHistory.Enabled = false;
               }
            }
         }
      /// <summary>
      /// Set to true only by the Ok path once a save has succeeded. Cancel and a read-only Ok
      /// set it to false.
      /// </summary>
      public bool SelectedOk
         {
         get { return _SelectedOk; }
         set { _SelectedOk = value; }
         }

      #endregion Properties 

      #region Windows Form Designer generated code 

      /// <summary>
      ///    Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
         {
         // Standard dispose pattern: the container is released only on an explicit dispose, and
         // the base form always releases its own resources after that.
         if (disposing)
            {
            if (components != null)
               {
               components.Dispose();
               }
            }
         base.Dispose(disposing);
         }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
         {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormContractPortalDetail));
            this.panelGenerel = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxEndDateUnknown = new System.Windows.Forms.CheckBox();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelPart2 = new System.Windows.Forms.Label();
            this.labelPart1 = new System.Windows.Forms.Label();
            this.labelPart2Caption = new System.Windows.Forms.Label();
            this.labelPart1Caption = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelRoyalty = new System.Windows.Forms.Panel();
            this.groupBoxRoyalty = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxRoyalty9Number = new System.Windows.Forms.TextBox();
            this.textBoxRoyalty8Number = new System.Windows.Forms.TextBox();
            this.textBoxRoyalty7Number = new System.Windows.Forms.TextBox();
            this.textBoxRoyalty6Number = new System.Windows.Forms.TextBox();
            this.textBoxRoyalty5Number = new System.Windows.Forms.TextBox();
            this.textBoxRoyalty4Number = new System.Windows.Forms.TextBox();
            this.textBoxRoyalty3Number = new System.Windows.Forms.TextBox();
            this.textBoxRoyalty2Number = new System.Windows.Forms.TextBox();
            this.textBoxRoyalty1Number = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxRoyalty8 = new System.Windows.Forms.TextBox();
            this.textBoxRoyalty7 = new System.Windows.Forms.TextBox();
            this.textBoxRoyalty6 = new System.Windows.Forms.TextBox();
            this.textBoxRoyalty5 = new System.Windows.Forms.TextBox();
            this.textBoxRoyalty4 = new System.Windows.Forms.TextBox();
            this.textBoxRoyalty3 = new System.Windows.Forms.TextBox();
            this.textBoxRoyalty2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxRoyalty1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.panelHistory = new System.Windows.Forms.Panel();
            this.panelAttachment = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panelGenerel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelRoyalty.SuspendLayout();
            this.groupBoxRoyalty.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGenerel
            // 
            this.panelGenerel.Controls.Add(this.groupBox2);
            this.panelGenerel.Controls.Add(this.groupBox1);
            this.panelGenerel.Controls.Add(this.textBoxTitle);
            this.panelGenerel.Controls.Add(this.label1);
            this.panelGenerel.Location = new System.Drawing.Point(-4, 0);
            this.panelGenerel.Name = "panelGenerel";
            this.panelGenerel.Size = new System.Drawing.Size(536, 272);
            this.panelGenerel.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxEndDateUnknown);
            this.groupBox2.Controls.Add(this.dateTimePickerEnd);
            this.groupBox2.Controls.Add(this.dateTimePickerStart);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(16, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(504, 80);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // checkBoxEndDateUnknown
            // 
            this.checkBoxEndDateUnknown.Location = new System.Drawing.Point(336, 48);
            this.checkBoxEndDateUnknown.Name = "checkBoxEndDateUnknown";
            this.checkBoxEndDateUnknown.Size = new System.Drawing.Size(64, 24);
            this.checkBoxEndDateUnknown.TabIndex = 4;
            this.checkBoxEndDateUnknown.Text = "Ukendt";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Location = new System.Drawing.Point(144, 48);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(184, 20);
            this.dateTimePickerEnd.TabIndex = 3;
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Location = new System.Drawing.Point(144, 16);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(184, 20);
            this.dateTimePickerStart.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(16, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(128, 23);
            this.label7.TabIndex = 1;
            this.label7.Text = "Kontraktens slutdato:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 23);
            this.label6.TabIndex = 0;
            this.label6.Text = "Kontraktens startdato:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelPart2);
            this.groupBox1.Controls.Add(this.labelPart1);
            this.groupBox1.Controls.Add(this.labelPart2Caption);
            this.groupBox1.Controls.Add(this.labelPart1Caption);
            this.groupBox1.Location = new System.Drawing.Point(16, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(504, 80);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // labelPart2
            // 
            this.labelPart2.Location = new System.Drawing.Point(144, 48);
            this.labelPart2.Name = "labelPart2";
            this.labelPart2.Size = new System.Drawing.Size(352, 23);
            this.labelPart2.TabIndex = 3;
            this.labelPart2.Text = "(udlejer)";
            // 
            // labelPart1
            // 
            this.labelPart1.Location = new System.Drawing.Point(144, 16);
            this.labelPart1.Name = "labelPart1";
            this.labelPart1.Size = new System.Drawing.Size(352, 23);
            this.labelPart1.TabIndex = 2;
            this.labelPart1.Text = "(portal)";
            // 
            // labelPart2Caption
            // 
            this.labelPart2Caption.Location = new System.Drawing.Point(16, 48);
            this.labelPart2Caption.Name = "labelPart2Caption";
            this.labelPart2Caption.Size = new System.Drawing.Size(136, 23);
            this.labelPart2Caption.TabIndex = 1;
            this.labelPart2Caption.Text = "Part 2 (Udlejningsbutik):";
            // 
            // labelPart1Caption
            // 
            this.labelPart1Caption.Location = new System.Drawing.Point(16, 16);
            this.labelPart1Caption.Name = "labelPart1Caption";
            this.labelPart1Caption.Size = new System.Drawing.Size(136, 23);
            this.labelPart1Caption.TabIndex = 0;
            this.labelPart1Caption.Text = "Part 1 (Portal):";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(144, 16);
            this.textBoxTitle.MaxLength = 50;
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(376, 20);
            this.textBoxTitle.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kontraktens titel:";
            // 
            // panelRoyalty
            // 
            this.panelRoyalty.Controls.Add(this.groupBoxRoyalty);
            this.panelRoyalty.Location = new System.Drawing.Point(-4, 0);
            this.panelRoyalty.Name = "panelRoyalty";
            this.panelRoyalty.Size = new System.Drawing.Size(536, 272);
            this.panelRoyalty.TabIndex = 0;
            // 
            // groupBoxRoyalty
            // 
            this.groupBoxRoyalty.Controls.Add(this.label27);
            this.groupBoxRoyalty.Controls.Add(this.label26);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty9Number);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty8Number);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty7Number);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty6Number);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty5Number);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty4Number);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty3Number);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty2Number);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty1Number);
            this.groupBoxRoyalty.Controls.Add(this.label23);
            this.groupBoxRoyalty.Controls.Add(this.label22);
            this.groupBoxRoyalty.Controls.Add(this.label21);
            this.groupBoxRoyalty.Controls.Add(this.label20);
            this.groupBoxRoyalty.Controls.Add(this.label19);
            this.groupBoxRoyalty.Controls.Add(this.label18);
            this.groupBoxRoyalty.Controls.Add(this.label16);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty8);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty7);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty6);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty5);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty4);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty3);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty2);
            this.groupBoxRoyalty.Controls.Add(this.label15);
            this.groupBoxRoyalty.Controls.Add(this.textBoxRoyalty1);
            this.groupBoxRoyalty.Controls.Add(this.label9);
            this.groupBoxRoyalty.Controls.Add(this.label11);
            this.groupBoxRoyalty.Controls.Add(this.label12);
            this.groupBoxRoyalty.Controls.Add(this.label13);
            this.groupBoxRoyalty.Controls.Add(this.label14);
            this.groupBoxRoyalty.Controls.Add(this.label17);
            this.groupBoxRoyalty.Controls.Add(this.label24);
            this.groupBoxRoyalty.Controls.Add(this.label25);
            this.groupBoxRoyalty.Location = new System.Drawing.Point(8, 8);
            this.groupBoxRoyalty.Name = "groupBoxRoyalty";
            this.groupBoxRoyalty.Size = new System.Drawing.Size(520, 256);
            this.groupBoxRoyalty.TabIndex = 0;
            this.groupBoxRoyalty.TabStop = false;
            this.groupBoxRoyalty.Text = "Royaltysatser";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(376, 16);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(128, 16);
            this.label27.TabIndex = 34;
            this.label27.Text = "Numre til eksport af data";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(16, 228);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(240, 16);
            this.label26.TabIndex = 33;
            this.label26.Text = "Depositum:";
            // 
            // textBoxRoyalty9Number
            // 
            this.textBoxRoyalty9Number.Location = new System.Drawing.Point(376, 224);
            this.textBoxRoyalty9Number.Name = "textBoxRoyalty9Number";
            this.textBoxRoyalty9Number.Size = new System.Drawing.Size(128, 20);
            this.textBoxRoyalty9Number.TabIndex = 16;
            // 
            // textBoxRoyalty8Number
            // 
            this.textBoxRoyalty8Number.Location = new System.Drawing.Point(376, 200);
            this.textBoxRoyalty8Number.Name = "textBoxRoyalty8Number";
            this.textBoxRoyalty8Number.Size = new System.Drawing.Size(128, 20);
            this.textBoxRoyalty8Number.TabIndex = 15;
            // 
            // textBoxRoyalty7Number
            // 
            this.textBoxRoyalty7Number.Location = new System.Drawing.Point(376, 176);
            this.textBoxRoyalty7Number.Name = "textBoxRoyalty7Number";
            this.textBoxRoyalty7Number.Size = new System.Drawing.Size(128, 20);
            this.textBoxRoyalty7Number.TabIndex = 14;
            // 
            // textBoxRoyalty6Number
            // 
            this.textBoxRoyalty6Number.Location = new System.Drawing.Point(376, 152);
            this.textBoxRoyalty6Number.Name = "textBoxRoyalty6Number";
            this.textBoxRoyalty6Number.Size = new System.Drawing.Size(128, 20);
            this.textBoxRoyalty6Number.TabIndex = 13;
            // 
            // textBoxRoyalty5Number
            // 
            this.textBoxRoyalty5Number.Location = new System.Drawing.Point(376, 128);
            this.textBoxRoyalty5Number.Name = "textBoxRoyalty5Number";
            this.textBoxRoyalty5Number.Size = new System.Drawing.Size(128, 20);
            this.textBoxRoyalty5Number.TabIndex = 12;
            // 
            // textBoxRoyalty4Number
            // 
            this.textBoxRoyalty4Number.Location = new System.Drawing.Point(376, 104);
            this.textBoxRoyalty4Number.Name = "textBoxRoyalty4Number";
            this.textBoxRoyalty4Number.Size = new System.Drawing.Size(128, 20);
            this.textBoxRoyalty4Number.TabIndex = 11;
            // 
            // textBoxRoyalty3Number
            // 
            this.textBoxRoyalty3Number.Location = new System.Drawing.Point(376, 80);
            this.textBoxRoyalty3Number.Name = "textBoxRoyalty3Number";
            this.textBoxRoyalty3Number.Size = new System.Drawing.Size(128, 20);
            this.textBoxRoyalty3Number.TabIndex = 10;
            // 
            // textBoxRoyalty2Number
            // 
            this.textBoxRoyalty2Number.Location = new System.Drawing.Point(376, 56);
            this.textBoxRoyalty2Number.Name = "textBoxRoyalty2Number";
            this.textBoxRoyalty2Number.Size = new System.Drawing.Size(128, 20);
            this.textBoxRoyalty2Number.TabIndex = 9;
            // 
            // textBoxRoyalty1Number
            // 
            this.textBoxRoyalty1Number.Location = new System.Drawing.Point(376, 32);
            this.textBoxRoyalty1Number.Name = "textBoxRoyalty1Number";
            this.textBoxRoyalty1Number.Size = new System.Drawing.Size(128, 20);
            this.textBoxRoyalty1Number.TabIndex = 8;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(344, 204);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(24, 16);
            this.label23.TabIndex = 23;
            this.label23.Text = "%";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(344, 180);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(24, 16);
            this.label22.TabIndex = 22;
            this.label22.Text = "%";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(344, 156);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(24, 16);
            this.label21.TabIndex = 21;
            this.label21.Text = "%";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(344, 132);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(24, 16);
            this.label20.TabIndex = 20;
            this.label20.Text = "%";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(344, 108);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(24, 16);
            this.label19.TabIndex = 19;
            this.label19.Text = "%";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(344, 84);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(24, 16);
            this.label18.TabIndex = 18;
            this.label18.Text = "%";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(344, 60);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(24, 16);
            this.label16.TabIndex = 17;
            this.label16.Text = "%";
            // 
            // textBoxRoyalty8
            // 
            this.textBoxRoyalty8.Location = new System.Drawing.Point(256, 200);
            this.textBoxRoyalty8.Name = "textBoxRoyalty8";
            this.textBoxRoyalty8.Size = new System.Drawing.Size(80, 20);
            this.textBoxRoyalty8.TabIndex = 7;
            // 
            // textBoxRoyalty7
            // 
            this.textBoxRoyalty7.Location = new System.Drawing.Point(256, 176);
            this.textBoxRoyalty7.Name = "textBoxRoyalty7";
            this.textBoxRoyalty7.Size = new System.Drawing.Size(80, 20);
            this.textBoxRoyalty7.TabIndex = 6;
            // 
            // textBoxRoyalty6
            // 
            this.textBoxRoyalty6.Location = new System.Drawing.Point(256, 152);
            this.textBoxRoyalty6.Name = "textBoxRoyalty6";
            this.textBoxRoyalty6.Size = new System.Drawing.Size(80, 20);
            this.textBoxRoyalty6.TabIndex = 5;
            // 
            // textBoxRoyalty5
            // 
            this.textBoxRoyalty5.Location = new System.Drawing.Point(256, 128);
            this.textBoxRoyalty5.Name = "textBoxRoyalty5";
            this.textBoxRoyalty5.Size = new System.Drawing.Size(80, 20);
            this.textBoxRoyalty5.TabIndex = 4;
            // 
            // textBoxRoyalty4
            // 
            this.textBoxRoyalty4.Location = new System.Drawing.Point(256, 104);
            this.textBoxRoyalty4.Name = "textBoxRoyalty4";
            this.textBoxRoyalty4.Size = new System.Drawing.Size(80, 20);
            this.textBoxRoyalty4.TabIndex = 3;
            // 
            // textBoxRoyalty3
            // 
            this.textBoxRoyalty3.Location = new System.Drawing.Point(256, 80);
            this.textBoxRoyalty3.Name = "textBoxRoyalty3";
            this.textBoxRoyalty3.Size = new System.Drawing.Size(80, 20);
            this.textBoxRoyalty3.TabIndex = 2;
            // 
            // textBoxRoyalty2
            // 
            this.textBoxRoyalty2.Location = new System.Drawing.Point(256, 56);
            this.textBoxRoyalty2.Name = "textBoxRoyalty2";
            this.textBoxRoyalty2.Size = new System.Drawing.Size(80, 20);
            this.textBoxRoyalty2.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(344, 36);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(24, 16);
            this.label15.TabIndex = 9;
            this.label15.Text = "%";
            // 
            // textBoxRoyalty1
            // 
            this.textBoxRoyalty1.Location = new System.Drawing.Point(256, 32);
            this.textBoxRoyalty1.Name = "textBoxRoyalty1";
            this.textBoxRoyalty1.Size = new System.Drawing.Size(80, 20);
            this.textBoxRoyalty1.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(16, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(240, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "Udlejningsvarer, egne varer:";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(16, 60);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(240, 16);
            this.label11.TabIndex = 1;
            this.label11.Text = "Udlejningsvarer, anden vareejer (kommission):";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(16, 84);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(240, 16);
            this.label12.TabIndex = 2;
            this.label12.Text = "Udlejningsvarer, ingen vareejer (indleje):";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(16, 108);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(240, 16);
            this.label13.TabIndex = 3;
            this.label13.Text = "Salgsvarer:";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(16, 132);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(240, 16);
            this.label14.TabIndex = 4;
            this.label14.Text = "Transport:";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(16, 156);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(240, 16);
            this.label17.TabIndex = 5;
            this.label17.Text = "Forsikring:";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(16, 180);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(240, 16);
            this.label24.TabIndex = 6;
            this.label24.Text = "Service:";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(16, 204);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(240, 16);
            this.label25.TabIndex = 7;
            this.label25.Text = "Miljøafgifter:";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Location = new System.Drawing.Point(448, 312);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(96, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Annuller";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOk.Location = new System.Drawing.Point(344, 312);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(96, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "Ok";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // panelHistory
            // 
            this.panelHistory.Location = new System.Drawing.Point(0, 0);
            this.panelHistory.Name = "panelHistory";
            this.panelHistory.Size = new System.Drawing.Size(536, 272);
            this.panelHistory.TabIndex = 11;
            // 
            // panelAttachment
            // 
            this.panelAttachment.Location = new System.Drawing.Point(4, 6);
            this.panelAttachment.Name = "panelAttachment";
            this.panelAttachment.Size = new System.Drawing.Size(536, 272);
            this.panelAttachment.TabIndex = 12;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(536, 298);
            this.tabControl1.TabIndex = 13;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panelGenerel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(528, 272);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Generelt";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panelRoyalty);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(528, 272);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Royaltysatser";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panelAttachment);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(528, 272);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Bilag";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panelHistory);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(528, 272);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Historik";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // FormContractPortalDetail
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(554, 344);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormContractPortalDetail";
            this.Text = "NetHire - Portal-kontrakt";
            this.Load += new System.EventHandler(this.FormContractPortal_Load);
            this.panelGenerel.ResumeLayout(false);
            this.panelGenerel.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelRoyalty.ResumeLayout(false);
            this.groupBoxRoyalty.ResumeLayout(false);
            this.groupBoxRoyalty.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

         }
      #endregion
      }
   }
