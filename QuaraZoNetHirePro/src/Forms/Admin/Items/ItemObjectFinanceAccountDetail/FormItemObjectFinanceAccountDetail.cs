/*
 * Shows a dialog for editing one item finance account: its number, name, validity period, closed
 * status and visibility, with a history tab of who created and last changed it. On load, BuildForm
 * creates two tab pages and their controls, and the record for ElementId is then fetched over the
 * web service. Controls are found by the Name given in BuildForm, both to fill them and to read
 * them back. The change handlers raise ModifiedFlag only once LoadingFinished is set. OK validates
 * the fields and sends the record back; Cancel asks whether to save when something changed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Xml;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.UserControls.History;
using ComboBox=System.Windows.Forms.ComboBox;
using Label=System.Windows.Forms.Label;
using TabPage=System.Windows.Forms.TabPage;
using Control=System.Windows.Forms.Control;
using TextBox=System.Windows.Forms.TextBox;
using Button=System.Windows.Forms.Button;

namespace QuaraZo.NetHirePro.Forms.Admin.Items.ItemObjectFinanceAccountDetail
{
	/// <summary>
	/// Summary description for FormItemObjectFinanceAccountDetail.
	/// </summary>
	public class FormItemObjectFinanceAccountDetail : FormBase
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The record fetched on load, edited in place by ButtonOkClick and sent back to the
		/// service; it stays unset when the load does not reach the fetch.
		/// </summary>
		private QuaraZo.NetHirePro.WebReferenceItem.ItemObjectFinanceAccount _myItemObjectFinanceAccount;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call frees the designer components; finalizer calls skip
			// them and go straight to the base.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Wires the OK, Cancel and Help buttons and the Load event; all visible fields are created
		/// later by BuildForm rather than here.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// ButtonOk
			// 
			this.ButtonOk.Click += new System.EventHandler(this.ButtonOkClick);
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
			// 
			// ButtonHelp
			// 
			this.ButtonHelp.Click += new System.EventHandler(this.ButtonHelpClick);
			// 
			// FormItemObjectFinanceAccountDetail
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormItemObjectFinanceAccountDetail";
			this.Load += new System.EventHandler(this.FormItemObjectFinanceAccountDetailLoad);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);
		}

    public FormItemObjectFinanceAccountDetail()
		{
			InitializeComponent();
		}

    #region Form Build/Update Code *******************************************************
    /// <summary>
    /// Hides and suspends the form, builds it, then fetches the record and copies it into the
    /// controls; every exit path restores layout, visibility and cursor before any message box
    /// appears.
    /// </summary>
    private void FormItemObjectFinanceAccountDetailLoad(object sender, System.EventArgs e)
    {
      try
      {
        int iTabPageCounter = 0;
        this.Cursor = Cursors.WaitCursor;
        this.SuspendLayout();
        this.Visible = false;
        BuildForm();
        UpdateForm();

        try
        {
          if (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
          {
            // The record is requested even when ElementId is zero or less; only a positive id also
            // copies the number and title into the form's own ElementNumber and ElementTitle.
            _myItemObjectFinanceAccount = CurrentLogonInfo.WsItem.GetItemObjectFinanceAccount(this.ElementId, CurrentLogonInfo.UniqueHandle);
            if (this.ElementId > 0)
            {
              this.ElementNumber = _myItemObjectFinanceAccount.ElementNumber;
              this.ElementTitle = _myItemObjectFinanceAccount.Title;
            }

            iTabPageCounter = 0;
            // Relies on the control names passed to AddControlToForm in BuildForm; renaming one
            // there without renaming it here leaves that field empty.
            foreach (Control c in this.TabControlMain.TabPages[iTabPageCounter].Controls)
            {
              //Handle kontoid
              if (c.Name == "textBoxNumber") c.Text = _myItemObjectFinanceAccount.ElementNumber;
              //Handle diverse felter
              if (c.Name == "textBoxTitle") c.Text = _myItemObjectFinanceAccount.Title;
              else if (c.Name == "dateTimePickerStart")
              {
                DateTimePicker currDateTimePicker = (DateTimePicker)c;
                // A zero or negative stamp leaves the picker at its default value; otherwise the
                // value from ClientUtility.TimeStampStripToDayStart is read as a Windows file time
                // and shown in local time.
                if (_myItemObjectFinanceAccount.PeriodStartTimeStamp > 0) currDateTimePicker.Value = DateTime.FromFileTime(ClientUtility.TimeStampStripToDayStart(_myItemObjectFinanceAccount.PeriodStartTimeStamp));
              }
              else if (c.Name == "dateTimePickerEnd")
              {
                DateTimePicker currDateTimePicker = (DateTimePicker)c;
                if (_myItemObjectFinanceAccount.PeriodEndTimeStamp > 0) currDateTimePicker.Value = DateTime.FromFileTime(ClientUtility.TimeStampStripToDayEnd(_myItemObjectFinanceAccount.PeriodEndTimeStamp));
              }
              else if (c.Name == "comboBoxClosed")
              {
                ComboBox cb = (ComboBox)c;
                // True selects index 1 and false selects index 0, matching the item order set in
                // BuildForm.
                cb.SelectedIndex = _myItemObjectFinanceAccount.ClosedFlag ? 1 : 0;
              }
              else if (c.Name == "comboBoxHidden")
              { 
                ComboBox cb = (ComboBox)c;
                cb.SelectedIndex = _myItemObjectFinanceAccount.HiddenFlag ? 1 : 0;
              }
            }

            // Fills the history tab from the record's preformatted created and modified strings.
            HistoryControl.CreatedBy = _myItemObjectFinanceAccount.CreatedByString;
            HistoryControl.CreatedTimeStamp = _myItemObjectFinanceAccount.CreatedString;
            HistoryControl.LastModifiedBy = _myItemObjectFinanceAccount.LastModifiedByString;
            HistoryControl.LastModifiedTimeStamp = _myItemObjectFinanceAccount.LastModifiedString;
          }
          else
          {
            this.ResumeLayout(false);
            this.Visible = true;
            this.Cursor = Cursors.Default;
            // Only the Renter partner type may edit these accounts; any other type gets this
            // message and the form is closed.
            MessageBox.Show("Kun butikker kan arbejde med Finanskonti for varer");
            this.Close();
          }

          // From here on the change handlers count edits, so filling the controls above did not
          // mark the form as modified.
          this.LoadingFinished = true;
          this.ResumeLayout(false);
          this.Visible = true;
          this.Cursor = Cursors.Default;
          // Puts focus on the second control added to the first page, so the result depends on the
          // order in which AddControlToForm adds its controls.
          TabControlMain.TabPages[0].Controls[1].Focus();
        }
        catch (SoapException ex)
        {
          this.ResumeLayout(false);
          this.Visible = true;
          this.Cursor = Cursors.Default;
          // The SOAP fault detail carries a Message element whose text names the error; when the
          // element is absent no message is shown, but the form still closes below.
          XmlElement xmlSoapElement = ex.Detail["Message"];
          if (xmlSoapElement != null)
          {
            switch(xmlSoapElement.InnerText)
            {
              case "SystemClosed":
                MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                break;
              case "NotLoggedOn":
                MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                break;
              case "ObjectLocked":
                MessageBox.Show("Finanskontoen er i brug af en anden bruger!", "Er i brug!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                break;
              case "Error":
                MessageBox.Show("Finanskontoen findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                break;
              default:
                MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                break;
            }
          }
          this.Close();
        }
      }
      catch(Exception ex)
      {
        this.ResumeLayout(false);
        this.Visible = true;
        this.Cursor = Cursors.Default;
        MessageBox.Show("Der opstod en fejl: (101001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        this.Close();
      }
    } // End of FormItemObjectFinanceAccountDetailLoad

    /// <summary>
    /// Sets the size, title and help keyword, replaces all tab pages with two fresh ones, lays out
    /// the account fields on page 0 and the history control on page 1, and fills both combo boxes.
    /// </summary>
    private void BuildForm() // Build the form dynamically
    {
      try
      {
        this.Size = new Size(440, 400);
        this.Text = "NetHire - Finanskonto for varer";
        int iTabPageCounter = 0;
        int iTabPageGroupCounter = 0;
        this.LabelHeader.Text = "";
        this.ShowHelpButtonFlag = true;
        this.HelpTopicTitle = "adm-itemobjectfinanceaccount-detail.htm";
        this.HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
        this.HelpProvider1.SetHelpKeyword(this, this.HelpTopicTitle);

        // Clearing first means page indexes 0 and 1, used throughout this class, always refer to
        // these two pages.
        this.TabControlMain.TabPages.Clear();
        this.TabControlMain.TabPages.Add(new TabPage("Finanskonto for varer"));
        this.TabControlMain.TabPages.Add(new TabPage("Historik"));

        iTabPageCounter = 0;
        iTabPageGroupCounter = 0;
        // Resetting the vertical position makes each page's layout start at its top.
        this.curVerticalPos = 0;

        this.AddControlToForm(EnumFormControlTypes.TextBox, "labelNumberCaption", "Nummer:", "textBoxNumber", "", 256, 0, 50, false, true, iTabPageCounter, iTabPageGroupCounter, true);
        this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", "Navn:", "textBoxTitle", "", 256, 0, 50, false, true, iTabPageCounter, iTabPageGroupCounter, true);
        this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPageCounter, iTabPageGroupCounter, true);
        this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelPeriodHeader", "Vælg gyldighedsperiode for denne finanskonto:", "", "", 0, 0, 0, false, true, iTabPageCounter, iTabPageGroupCounter, true);
        this.AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelStartCaption", "Start:", "dateTimePickerStart", "", 256, 0, 50, false, true, iTabPageCounter, iTabPageGroupCounter, true);
        this.AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelEndCaption", "Slut:", "dateTimePickerEnd", "", 256, 0, 50, false, true, iTabPageCounter, iTabPageGroupCounter, true);
        this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPageCounter, iTabPageGroupCounter, true);
        this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelClosed", "Status:", "comboBoxClosed", "", 256, 0, 0, false, true, iTabPageCounter, iTabPageGroupCounter, true);
        this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", "Synlighed:", "comboBoxHidden", "", 256, 0, 0, false, true, iTabPageCounter, iTabPageGroupCounter, true);

        iTabPageCounter = 1;
        iTabPageGroupCounter = 0;
        this.curVerticalPos = 0;

        this.HistoryControl.Name = "userControlHistory1";
        this.HistoryControl.Location = new System.Drawing.Point(6, 16);
        this.HistoryControl.Size = new System.Drawing.Size(384, 232);
        // Post-increment gives the history control the current counter value and moves the counter
        // on for any later control.
        this.HistoryControl.TabIndex = this.TabIndexCounter++;
        this.HistoryControl.GeneralResources = this.CurrentLogonInfo.GeneralResources;
        this.TabControlMain.TabPages[iTabPageCounter].Controls.Add(this.HistoryControl);

        // Item order defines the mapping used on load and save: index 0 means active, and index 1
        // sets ClosedFlag to true.
        foreach (Control c in this.TabControlMain.TabPages[0].Controls)
          if (c.Name == "comboBoxClosed")
          {
            ComboBox cb = (ComboBox)c;
            cb.Items.Clear();
            cb.Items.Add("Aktiv");
            cb.Items.Add("Lukket");
            cb.SelectedIndex = 0;
          }
        // Same scheme for visibility: index 1 sets HiddenFlag to true, and index 0 is the default.
        foreach (Control c in this.TabControlMain.TabPages[0].Controls)
          if (c.Name == "comboBoxHidden")
          {
            ComboBox cb = (ComboBox)c;
            cb.Items.Clear();
            cb.Items.Add("Synlig");
            cb.Items.Add("Skjult");
            cb.SelectedIndex = 0;
          }
      }
      catch(Exception ex)
      {
        MessageBox.Show("Der opstod en fejl: (101002): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    } // End of BuildForm
    #endregion // Form Build/Update Code

    #region Form Event Handler Code *******************************************************
    /// <summary>
    /// Marks the form modified on any button click, with no LoadingFinished check.
    /// </summary>
    public override void ButtonClick(object sender, System.EventArgs e)
    {
      try
      {
        this.ModifiedFlag = true;
        Button clickedButton = sender as Button;
        string currentButtonName = clickedButton.Name;
      }
      catch(Exception ex)
      {
        MessageBox.Show("Der opstod en fejl: (101003): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    public override void TextBoxTextChanged(object sender, System.EventArgs e)
    {
      try
      {
        // Change events fired while the load fills the controls arrive before LoadingFinished is
        // set and are ignored.
        if (this.LoadingFinished)
        {
          TextBox clickedTextBox = sender as TextBox;
          string currentTextBoxName = clickedTextBox.Name;
          this.ModifiedFlag = true;
        }
      }
      catch(Exception ex)
      {
        MessageBox.Show("Der opstod en fejl: (101004): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Same rule as the text handler: only selection changes after loading mark the form modified.
    /// </summary>
    public override void ComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
    {
      try
      {
        if (this.LoadingFinished)
        {
          ComboBox clickedComboBox = sender as ComboBox;
          string currentComboBoxName = clickedComboBox.Name;
          this.ModifiedFlag = true;
        }
      }
      catch(Exception ex)
      {
        MessageBox.Show("Der opstod en fejl: (101005): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Any check box change after loading marks the form modified.
    /// </summary>
    public override void CheckBoxCheckedChanged(object sender, System.EventArgs e)
    {
      try
      {
        if (this.LoadingFinished)
        {
          this.ModifiedFlag = true;
        }
      }
      catch(Exception ex)
      {
        MessageBox.Show("Der opstod en fejl: (101006): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    private void ButtonHelpClick(object sender, System.EventArgs e)
    {
      try
      {
        // Opens the help file named by HelpNamespace at the topic set in BuildForm.
        Help.ShowHelp(this, this.HelpNamespace, this.HelpTopicTitle);
      }
      catch(Exception ex)
      {
        MessageBox.Show("Der opstod en fejl: (101008): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Copies every field from page 0 into the record, validates the number and the period, and
    /// sends the record to the service; the dialog closes only when the save succeeds.
    /// </summary>
    private void ButtonOkClick(object sender, System.EventArgs e)
    {
      try
      {
        bool allOk = true;
        foreach (Control c in this.TabControlMain.TabPages[0].Controls)
        {
          //Handle number
          if (c.Name == "textBoxNumber")
          {
            // A blank or whitespace-only number shows an error, but the loop goes on, so the other
            // fields are still copied into the record; nothing is sent.
            if (c.Text.Trim().Length == 0)
            {
              allOk = false;
              MessageBox.Show("Du skal skrive noget i feltet: Nummer", "Fejl", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
              _myItemObjectFinanceAccount.ElementNumber = c.Text.Trim();
            }
          }
          //Handle andre felter
          if (c.Name == "textBoxTitle") _myItemObjectFinanceAccount.Title = c.Text.Trim();
          else if (c.Name == "dateTimePickerStart")
          {
            DateTimePicker currDateTimePicker = (DateTimePicker)c;
            // Value.Date drops the time of day, so both stamps are saved at local midnight of the
            // chosen day, including the end date that the load showed at day end.
            _myItemObjectFinanceAccount.PeriodStartTimeStamp = currDateTimePicker.Value.Date.ToFileTime();
          }
          else if (c.Name == "dateTimePickerEnd")
          {
            DateTimePicker currDateTimePicker = (DateTimePicker)c;
            _myItemObjectFinanceAccount.PeriodEndTimeStamp = currDateTimePicker.Value.Date.ToFileTime();
          }
          else if (c.Name == "comboBoxClosed")
          {
            ComboBox cb = (ComboBox)c;
            // Any index other than 1, including -1 for no selection, sets the flag to false.
            if (cb.SelectedIndex == 1)
            {
              _myItemObjectFinanceAccount.ClosedFlag = true;
            }
            else
            {
              _myItemObjectFinanceAccount.ClosedFlag = false;
            }
          }
          else if (c.Name == "comboBoxHidden")
          {
            ComboBox cb = (ComboBox)c;
            if (cb.SelectedIndex == 1)
            {
              _myItemObjectFinanceAccount.HiddenFlag = true;
            }
            else
            {
              _myItemObjectFinanceAccount.HiddenFlag = false;
            }
          }
        }

        // Because both stamps are midnight values, the same day chosen for start and end gives
        // equal stamps and passes; only an end day earlier than the start day is rejected.
        if ((allOk) && (_myItemObjectFinanceAccount.PeriodStartTimeStamp > _myItemObjectFinanceAccount.PeriodEndTimeStamp))
        {
          allOk = false;
          MessageBox.Show("Slutdato er mindre end startdato!", "Fejl", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        if (allOk)
        {
          this.Cursor = Cursors.WaitCursor;

          // Stamps the record with the logged-on partner and user before sending it.
          _myItemObjectFinanceAccount.RenterId = CurrentLogonInfo.BusinessPartnerId;
          _myItemObjectFinanceAccount.ActiveAdmUserId = CurrentLogonInfo.LogonId;
          try
          {
            CurrentLogonInfo.WsItem.UpdateItemObjectFinanceAccount(_myItemObjectFinanceAccount, CurrentLogonInfo.UniqueHandle);
          }
          catch (SoapException ex)
          {
            // On a fault the method returns early, and the form stays open with the user's edits
            // so they can try again.
            this.Cursor = Cursors.Default;
            XmlElement xmlSoapElement = ex.Detail["Message"];
            if (xmlSoapElement != null)
            {
              switch(xmlSoapElement.InnerText)
              {
                case "SystemClosed":
                  MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                  break;
                case "NotLoggedOn":
                  MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                  break;
                case "Error":
                // Both fault codes share the same "cannot be saved" message.
                case "SavingToDatabaseException":
                  MessageBox.Show("Brugeren kan ikke gemmes!", "Kan ikke gemmes!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                  break;
                default:
                  MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                  break;
              }
            }
            else
            {
              MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return;
          }
          // The dialog closes after a successful save; if the SOAP call failed, it stays open
          // with the user's edits.
          this.Cursor = Cursors.Default;
          this.Close();
        }
        // Reached when validation fails and the form stays open; the cursor is reset in either
        // case.
        this.Cursor = Cursors.Default;
      }
      catch(Exception ex)
      {
        this.Cursor = Cursors.Default;
        MessageBox.Show("Der opstod en fejl: (101009): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    } // End of ButtonOkClick

    private void ButtonCancelClick(object sender, System.EventArgs e)
    {
      try
      {
        // An unmodified form closes at once; otherwise the user chooses to save, discard or stay.
        if (this.ModifiedFlag)
        {
          DialogResult askAnswer = MessageBox.Show("Vil du gemme ændringerne?", "Annuller", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
          if (askAnswer == DialogResult.Yes)
          {
            // Saving goes through the OK path, so a validation or service error leaves the form
            // open just as it would after pressing OK.
            this.ButtonOkClick(sender, e);
          }
          else if (askAnswer == DialogResult.No)
          {
            // No closes without saving; Cancel in the prompt does nothing, and the form stays
            // open.
            this.Close();
          }
        }
        else
        {
          this.Close();
        }
      }
      catch(Exception ex)
      {
        this.Cursor = Cursors.Default;
        MessageBox.Show("Der opstod en fejl: (101010): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    } // End of ButtonCancelClick
		#endregion // Form Event Handler Code
  }
}
