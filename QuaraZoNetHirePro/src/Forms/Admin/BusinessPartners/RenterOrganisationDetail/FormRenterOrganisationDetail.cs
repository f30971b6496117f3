/*
 * Shows one renter organisation for viewing or editing and saves it back through the NetHire web
 * service. On load, the form builds its four tabs and their controls in code, fetches a
 * DialogRenterOrganisation with GetDialogRenterOrganisation, and copies its fields into the
 * controls. Most controls are found again by searching a tab page's Controls for a name given in
 * BuildForm. The fetched object is held in myDialogRenterOrganisation and shared by every handler:
 * selection dialogs write into it directly, and buttonOk_Click copies the controls back into it
 * before calling UpdateRenterOrganisation and saving attachments. BuildForm and
 * DataGetDefaultLanguages must run before the controls are filled. LoadingFinished is set last, so
 * that change events fired while filling do not raise ModifiedFlag.
 */
#region Using directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.RenterDetail;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.UserControls.Address;
using QuaraZo.NetHirePro.UserControls.BankAccount;
using QuaraZo.NetHirePro.UserControls.OpeningHours;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using Country = QuaraZo.NetHirePro.WebReferenceNetHire.Country;
using OpeningHoursSpecial = QuaraZo.NetHirePro.WebReferenceNetHire.OpeningHoursSpecial;
using AttachmentElement = QuaraZo.NetHirePro.WebReferenceNetHire.AttachmentElement;
using AdmUserElement = QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserElement;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;

#endregion

namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.RenterOrganisationDetail
{
  /// <summary>
  /// Summary description for FormRenterOrganisationDetail.
  /// </summary>
  public class FormRenterOrganisationDetail : FormBaseEx
  {
    /// <summary>
    /// Holds the server's organisation record plus its lookup lists (Countries, ListOfRenters,
    /// Attachments). It is null until GetDialogRenterOrganisation returns. The load copies from it,
    /// the selection buttons write into it, and buttonOk_Click fills it from the controls before
    /// sending it back.
    /// </summary>
    private DialogRenterOrganisation myDialogRenterOrganisation;
    /// <summary>
    /// Created with the form and placed on tab 0 by AddAddressControl in BuildForm. Because the
    /// field is readonly, the instance that receives the ButtonClicked subscription is the same one
    /// the load and save code read and write.
    /// </summary>
    private readonly UserControlAddress userControlAddress1 = new UserControlAddress();
    /// <summary>
    /// Placed on tab 1 by AddBankAccountControl; the primary and secondary account fields are
    /// copied into it on load and read back in buttonOk_Click.
    /// </summary>
    private readonly UserControlBankAccount userControlBankAccount1 = new UserControlBankAccount();
    /// <summary>
    /// Placed on tab 0 under the address control; holds the weekly standard hours and the list of
    /// special dates.
    /// </summary>
    private readonly UserControlOpeningHours userControlOpeningHours1 = new UserControlOpeningHours();
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    #region Constructors and Destructors

    /// <summary>
    /// Constructs the form
    /// </summary>
    public FormRenterOrganisationDetail()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    #endregion

    #region Control actions
    /// <summary>
    /// Occurs when the form is loaded. 
    /// This is the initialization of the form.
    /// </summary>
    private void FormRenterOrganisationDetail_Load(object sender, EventArgs e)
    {
      // Any non-SOAP exception thrown anywhere in the load ends here. The handler restores layout,
      // visibility and cursor, shows error 152001 and closes the form.
      try
      {
        // Called before the permission check and before any LocalResourceManager lookup in this
        // handler.
        SetResources();

        // ElementId 0 means a new organisation is being created, and only a logon whose business
        // partner type is System may do that. For example, ElementId 0 under any other type shows
        // messageErrorPermission and closes the form, while ElementId 57 continues for every logon
        // type.
        if (ElementId == 0 && CurrentLogonInfo.BusinessPartnerType != WebReferenceLogon.EnumBusinessPartnerTypes.System)
        {
          MessageBox.Show(LocalResourceManager.GetString("messageErrorPermission"));
          Close();
        }
        else
        {
          // Selects which TabControlMain page the name-matching loops below scan: 0 is General, 1
          // is Finance.
          int tabIndex = 0;

          // The cursor, layout and visibility changes are undone on the success path and in both
          // catch blocks, so each exit leaves the form usable.
          this.Cursor = Cursors.WaitCursor;
          // Layout is suspended and the form hidden while dozens of controls are created and
          // filled, so the user never sees a half-built form.
          this.SuspendLayout();
          this.Visible = false;

          //
          // Build the form
          //
          BuildForm();
          //
          // Update control datasources
          //
          UpdateForm();

          // The Languages array and the language combo items must exist before the
          // comboBoxDefaultLanguage branch below picks an index in them; if loading them fails,
          // the form is closed.
          if (!DataGetDefaultLanguages())
          {
            Close();
          }

          //
          // Get renter organisation data
          //
          try
          {
            // The same call serves new records (ElementId 0) and existing ones. The returned
            // object is the one later edited and sent to UpdateRenterOrganisation.
            myDialogRenterOrganisation = CurrentLogonInfo.WsNh.GetDialogRenterOrganisation(ElementId, CurrentLogonInfo.UniqueHandle);
            // Only an existing record has a number and title worth copying into the base form's
            // ElementNumber and ElementTitle.
            if (ElementId > 0)
            {
              ElementNumber = myDialogRenterOrganisation.RenterOrganisation.ElementNumber;
              ElementTitle = myDialogRenterOrganisation.RenterOrganisation.Title;
            }
            // For example, a title "North" gives a window caption of "<DialogTitle>: North".
            this.Text = LocalResourceManager.GetString("DialogTitle") + ": " + myDialogRenterOrganisation.RenterOrganisation.Title;

            //
            // Update the controls
            //
            // Tab index 0
            tabIndex = 0;
            // These names were given to the controls in BuildForm. A control renamed there stops
            // being filled here, and stops being saved in buttonOk_Click, without any error.
            foreach (System.Windows.Forms.Control c in TabControlMain.TabPages[tabIndex].Controls)
            {
              if (c.Name == "textBoxNumber")
              {
                c.Text = myDialogRenterOrganisation.RenterOrganisation.ElementNumber;
              }
              else if (c.Name == "textBoxTitle")
              {
                c.Text = myDialogRenterOrganisation.RenterOrganisation.Title;
              }
              else if (c.Name == "textBoxCVR")
              {
                c.Text = myDialogRenterOrganisation.RenterOrganisation.CVRNumber;
              }
              else if (c.Name == "textBoxEAN")
              {
                c.Text = myDialogRenterOrganisation.RenterOrganisation.EANNumber;
              }
              else if (c.Name == "textBoxDescription")
              {
                // The server text uses bare "\n" line breaks, but a WinForms TextBox only breaks
                // lines on "\r\n", so each "\n" is widened before display.
                c.Text = myDialogRenterOrganisation.RenterOrganisation.Description.Replace("\n", "\r\n");
              }
              else if (c.Name == "textBoxExternalNumber")
              {
                c.Text = myDialogRenterOrganisation.RenterOrganisation.ExternalNumber;
              }
              else if (c.Name == "textBoxMasterPassword")
              {
                c.Text = myDialogRenterOrganisation.RenterOrganisation.MasterPassword;
              }
              else if (c.Name == "comboBoxDefaultLanguage")
              {
                ComboBox combo = (ComboBox)c;

                // A language id of 0 or less means none is set, and the first language is
                // selected. Otherwise Languages is searched for the matching Id. Combo item i is
                // Languages[i] because DataGetDefaultLanguages added the items in that order. If
                // no entry matches, the selection is left as it was.
                if (myDialogRenterOrganisation.RenterOrganisation.Language.ElementId > 0)
                {
                  for (int i = 0; i < Languages.Length; i++)
                  {
                    LanguageElement le = (LanguageElement)Languages[i];
                    if (le.Id == myDialogRenterOrganisation.RenterOrganisation.Language.ElementId)
                    {
                      combo.SelectedIndex = i;
                    }
                  }
                }
                else
                {
                  combo.SelectedIndex = 0;
                }
              }
              else if (c.Name == "comboBoxHidden")
              {
                ComboBox combo = (ComboBox)c;

                // On this tab the hidden combo lists No at index 0 and Yes at index 1 (see
                // BuildForm), so true selects 1.
                if (myDialogRenterOrganisation.RenterOrganisation.HiddenFlag)
                {
                  combo.SelectedIndex = 1;
                }
                else
                {
                  combo.SelectedIndex = 0;
                }
              }
            }

            // Tab index 0
            if (myDialogRenterOrganisation.Countries.Length > 0)
            {
              // The list is sized to the country count first, then each slot is written by index
              // with the country's ElementId and Title.
              userControlAddress1.InitializeCountryList(myDialogRenterOrganisation.Countries.Length);
              for (int i = 0; i < myDialogRenterOrganisation.Countries.Length; i++)
              {
                Country cy = myDialogRenterOrganisation.Countries[i];
                userControlAddress1.CountryList[i].Id = cy.ElementId;
                userControlAddress1.CountryList[i].Title = cy.Title;
              }
              // Called once after the country list is filled and again after CountryId is set
              // below, so the country combo is refreshed both with the list and with the assigned
              // country.
              userControlAddress1.UpdateComboBoxCountry();

              userControlAddress1.Address1 = myDialogRenterOrganisation.RenterOrganisation.Address.Address1;
              userControlAddress1.Address2 = myDialogRenterOrganisation.RenterOrganisation.Address.Address2;
              // A zip code is carried as three values: its ElementId, its ElementNumber shown as
              // the zip code, and its Title shown as the city.
              userControlAddress1.ZipcodeId = myDialogRenterOrganisation.RenterOrganisation.Address.ZipCode.ElementId;
              userControlAddress1.Zipcode = myDialogRenterOrganisation.RenterOrganisation.Address.ZipCode.ElementNumber;
              userControlAddress1.City = myDialogRenterOrganisation.RenterOrganisation.Address.ZipCode.Title;
              userControlAddress1.CountryId = myDialogRenterOrganisation.RenterOrganisation.Address.Country.ElementId;
              userControlAddress1.Phone = myDialogRenterOrganisation.RenterOrganisation.Address.Phone;
              userControlAddress1.Fax = myDialogRenterOrganisation.RenterOrganisation.Address.Fax;
              userControlAddress1.Mobile = myDialogRenterOrganisation.RenterOrganisation.Address.Mobile;
              userControlAddress1.Email = myDialogRenterOrganisation.RenterOrganisation.Address.Email;
              userControlAddress1.Homepage = myDialogRenterOrganisation.RenterOrganisation.Address.Homepage;
              userControlAddress1.Contact = myDialogRenterOrganisation.RenterOrganisation.Address.Contact;

              userControlAddress1.UpdateComboBoxCountry();

            }
            else
            {
              MessageBox.Show(LocalResourceManager.GetString("messageErrorCountries"));
              Close();
            }

            // The standard week is copied one day at a time, three values per day (start, end,
            // closed flag), 21 assignments in all. buttonOk_Click copies the same 21 properties
            // back in the same order.
            userControlOpeningHours1.MondayStart = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.MondayStart;
            userControlOpeningHours1.MondayEnd = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.MondayEnd;
            userControlOpeningHours1.MondayClosedFlag = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.MondayClosedFlag;
            userControlOpeningHours1.TuesdayStart = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.TuesdayStart;
            userControlOpeningHours1.TuesdayEnd = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.TuesdayEnd;
            userControlOpeningHours1.TuesdayClosedFlag = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.TuesdayClosedFlag;
            userControlOpeningHours1.WednesdayStart = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.WednesdayStart;
            userControlOpeningHours1.WednesdayEnd = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.WednesdayEnd;
            userControlOpeningHours1.WednesdayClosedFlag = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.WednesdayClosedFlag;
            userControlOpeningHours1.ThursdayStart = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.ThursdayStart;
            userControlOpeningHours1.ThursdayEnd = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.ThursdayEnd;
            userControlOpeningHours1.ThursdayClosedFlag = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.ThursdayClosedFlag;
            userControlOpeningHours1.FridayStart = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.FridayStart;
            userControlOpeningHours1.FridayEnd = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.FridayEnd;
            userControlOpeningHours1.FridayClosedFlag = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.FridayClosedFlag;
            userControlOpeningHours1.SaturdayStart = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.SaturdayStart;
            userControlOpeningHours1.SaturdayEnd = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.SaturdayEnd;
            userControlOpeningHours1.SaturdayClosedFlag = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.SaturdayClosedFlag;
            userControlOpeningHours1.SundayStart = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.SundayStart;
            userControlOpeningHours1.SundayEnd = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.SundayEnd;
            userControlOpeningHours1.SundayClosedFlag = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.SundayClosedFlag;

            // The special-hours list is sized to the server array, each entry is copied by index,
            // and UpdateDatasetOpeningHoursSpecial is called once all entries are set.
            userControlOpeningHours1.InitializeOpeningHoursSpecialList(myDialogRenterOrganisation.RenterOrganisation.OpeningHoursSpecials.Length);
            for (int i = 0; i < myDialogRenterOrganisation.RenterOrganisation.OpeningHoursSpecials.Length; i++)
            {
              OpeningHoursSpecial ohs = myDialogRenterOrganisation.RenterOrganisation.OpeningHoursSpecials[i];

              userControlOpeningHours1.OpeningHoursSpecialList[i].Id = ohs.ElementId;
              userControlOpeningHours1.OpeningHoursSpecialList[i].Date = ohs.SpecialDate;
              userControlOpeningHours1.OpeningHoursSpecialList[i].Start = ohs.SpecialDateStart;
              userControlOpeningHours1.OpeningHoursSpecialList[i].End = ohs.SpecialDateEnd;
              userControlOpeningHours1.OpeningHoursSpecialList[i].ClosedFlag = ohs.SpecialDateClosedFlag;
            }
            userControlOpeningHours1.UpdateDatasetOpeningHoursSpecial();

            // Tab index 1
            tabIndex = 1;
            // Finance tab. Its yes/no combos list Yes first, so the mapping is the reverse of
            // comboBoxHidden on tab 0.
            foreach (System.Windows.Forms.Control c in TabControlMain.TabPages[tabIndex].Controls)
            {
              if (c.Name == "labelCurrency")
              {
                // The currency is shown as label text only; it can be changed only through
                // buttonCurrency in ButtonClick.
                c.Text = myDialogRenterOrganisation.RenterOrganisation.Currency.Title;
              }
              else if (c.Name == "comboBoxCentralCustomerRegisterFlag")
              {
                ComboBox combo = (ComboBox)c;

                // Yes is index 0, so true selects 0 and false selects 1. Setting this index also
                // raises ComboBoxSelectedIndexChanged, which enables or disables the three Allow
                // combos to match.
                if (myDialogRenterOrganisation.RenterOrganisation.CentralCustomerRegisterFlag)
                {
                  combo.SelectedIndex = 0;
                }
                else
                {
                  combo.SelectedIndex = 1;
                }
              }
              else if (c.Name == "comboBoxAllowRenterToCreateCustomerFlag")
              {
                ComboBox combo = (ComboBox)c;

                if (myDialogRenterOrganisation.RenterOrganisation.AllowRenterToCreateCustomerFlag)
                {
                  combo.SelectedIndex = 0;
                }
                else
                {
                  combo.SelectedIndex = 1;
                }
              }
              else if (c.Name == "comboBoxAllowRenterToModifyCustomerFlag")
              {
                ComboBox combo = (ComboBox)c;

                if (myDialogRenterOrganisation.RenterOrganisation.AllowRenterToModifyCustomerFlag)
                {
                  combo.SelectedIndex = 0;
                }
                else
                {
                  combo.SelectedIndex = 1;
                }
              }
              else if (c.Name == "comboBoxAllowRenterToModifyCustomerNoteFlag")
              {
                ComboBox combo = (ComboBox)c;

                if (myDialogRenterOrganisation.RenterOrganisation.AllowRenterToModifyCustomerNoteFlag)
                {
                  combo.SelectedIndex = 0;
                }
                else
                {
                  combo.SelectedIndex = 1;
                }
              }
              else if (c.Name == "comboBoxCreditMax")
              {
                ComboBox combo = (ComboBox)c;

                if (myDialogRenterOrganisation.RenterOrganisation.CreditMaxFlag)
                {
                  combo.SelectedIndex = 0;
                }
                else
                {
                  combo.SelectedIndex = 1;
                }
              }
              else if (c.Name == "comboBoxCalculateEnsuranceWorkingdays")
              {
                ComboBox combo = (ComboBox)c;

                if (myDialogRenterOrganisation.RenterOrganisation.CalculateEnsuranceWorkingdaysFlag)
                {
                  combo.SelectedIndex = 0;
                }
                else
                {
                  combo.SelectedIndex = 1;
                }
              }
              else if (c.Name == "labelDefaultCustomerType")
              {
                // Only the title of the default customer type is shown; buttonDefaultCustomerType
                // changes the id in the record and this label together.
                c.Text = myDialogRenterOrganisation.RenterOrganisation.DefaultCustomerTypeTitle;
              }
            }
            // Bank account
            userControlBankAccount1.PrimaryRegNumber = myDialogRenterOrganisation.RenterOrganisation.BankAccount.PrimaryBankRegistrationNumber;
            // Primary and secondary bank details go into the bank account control field by field;
            // buttonOk_Click reads the same six values back.
            userControlBankAccount1.PrimaryAccountNumber = myDialogRenterOrganisation.RenterOrganisation.BankAccount.PrimaryBankAccountNumber;
            userControlBankAccount1.PrimaryTitle = myDialogRenterOrganisation.RenterOrganisation.BankAccount.PrimaryBankTitle;
            userControlBankAccount1.SecondaryRegNumber = myDialogRenterOrganisation.RenterOrganisation.BankAccount.SecondaryBankRegistrationNumber;
            userControlBankAccount1.SecondaryAccountNumber = myDialogRenterOrganisation.RenterOrganisation.BankAccount.SecondaryBankAccountNumber;
            userControlBankAccount1.SecondaryTitle = myDialogRenterOrganisation.RenterOrganisation.BankAccount.SecondaryBankTitle;

            // Attachments
            if (myDialogRenterOrganisation.Attachments != null)
            {
              // Attachments are copied only when the server sent a non-null array. The list is
              // sized first, each slot is filled by index, and UpdateDatasetAttachment is called
              // after the loop.
              AttachmentControl.InitializeAttachmentList(myDialogRenterOrganisation.Attachments.Length);
              for (int i = 0; i < myDialogRenterOrganisation.Attachments.Length; i++)
              {
                AttachmentElement ae = myDialogRenterOrganisation.Attachments[i];
                AttachmentControl.AttachmentList[i].Id = ae.Id;
                AttachmentControl.AttachmentList[i].Number = ae.Number;
                AttachmentControl.AttachmentList[i].Title = ae.Title;
                AttachmentControl.AttachmentList[i].Type = ae.Type;
                AttachmentControl.AttachmentList[i].Description = ae.Description;
                AttachmentControl.AttachmentList[i].FileName = ae.FileName;
                AttachmentControl.AttachmentList[i].FileType = ae.FileType;
                AttachmentControl.AttachmentList[i].FileLength = ae.FileLength;
              }
              AttachmentControl.UpdateDatasetAttachment();
            }

            // The history tab only displays these created and last-modified strings; nothing reads
            // them back on save.
            HistoryControl.CreatedBy = myDialogRenterOrganisation.RenterOrganisation.CreatedByString;
            HistoryControl.CreatedTimeStamp = myDialogRenterOrganisation.RenterOrganisation.CreatedString;
            HistoryControl.LastModifiedBy = myDialogRenterOrganisation.RenterOrganisation.LastModifiedByString;
            HistoryControl.LastModifiedTimeStamp = myDialogRenterOrganisation.RenterOrganisation.LastModifiedString;
            // Renter titles are added in ListOfRenters order, which ListBoxDoubleClick relies on
            // to map a list index back to a renter.
            UpdateListBoxRenters();

            // Set only after every control is filled. The TextBox and ComboBox change handlers
            // check this flag, so the programmatic changes made above do not mark the form as
            // modified.
            LoadingFinished = true;
            // Undoes the SuspendLayout and hidden state set before building, now that every
            // control has its value.
            this.ResumeLayout(false);
            this.Visible = true;
            this.Cursor = Cursors.Default;
            // Which control gets focus depends on the order in which BuildForm added controls to
            // tab 0.
            TabControlMain.TabPages[0].Controls[1].Focus();
          }
          catch (SoapException ex)
          {
            this.ResumeLayout(false);
            this.Visible = true;
            this.Cursor = Cursors.Default;
            // The web service reports failures as a SoapException whose Detail has a Message
            // element holding a code string. Known codes map to localized texts; any other code
            // shows the generic unknown-error text.
            switch (ex.Detail["Message"].InnerText)
            {
              case "SystemClosed":
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                  CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                  MessageBoxButtons.OK, MessageBoxIcon.Hand);
                break;
              case "NotLoggedOn":
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                  CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                  MessageBoxButtons.OK, MessageBoxIcon.Hand);
                break;
              case "ObjectLocked":
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
                  CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                break;
              // For example, this shows "<ObjectRenterOrganisationTitle> <MessageErrorGetText>"
              // under the general error title.
              case "Error":
                MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectRenterOrganisationTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText,
                  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                  MessageBoxButtons.OK, MessageBoxIcon.Hand);
                break;
              default:
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                  MessageBoxButtons.OK, MessageBoxIcon.Hand);
                break;
            }
            // After any SOAP failure during the fetch, the form is closed whichever message was
            // shown.
            Close();
          }
        }
      }
      catch (System.Exception ex)
      {
        this.ResumeLayout(false);
        this.Visible = true;
        this.Cursor = Cursors.Default;
        // Each handler in this form reports with its own code between 152001 and 152014, so a
        // reported number points to the method that failed.
        ShowGeneralError("152001", ex);
        Close();
      }
    }

    #endregion

    #region Private functions

    /// <summary>
    /// Builds the form
    /// </summary>
    private void BuildForm()
    {
      try
      {
        ResizeForm(2, 632);
        this.Text = LocalResourceManager.GetString("DialogTitle");
        // Form_Closing is attached here in code rather than in InitializeComponent.
        this.Closing += new System.ComponentModel.CancelEventHandler(this.Form_Closing);
        int tabIndex = 0;
        int itemIndex = 0;

        ShowHelpButtonFlag = true;
        // A new record (ElementId 0) gets the "new" help topic and any other id gets the "detail"
        // topic. HelpTopicTitle is also used later by buttonHelp_Click.
        if (ElementId == 0)
        {
          HelpTopicTitle = "koncerns-koncern-new.htm";
        }
        else
        {
          HelpTopicTitle = "koncerns-koncern-detail.htm";
        }

        // Links the form to HelpProvider1 so it opens the topic chosen above.
        HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
        HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);

        //
        // Create main tab control
        //
        TabControlMain.TabPages.Clear();
        // Tabs are added in a fixed order (General 0, Finance 1, Attachments 2, History 3), and
        // every TabPages[n] index in this form depends on it.
        TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
        TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageFinanceTitle")));
        TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageAttachmentTitle")));
        TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));


        //
        // Main tab title page
        //
        tabIndex = 0;

        // Column 0
        itemIndex = 0;
        // curVerticalPos is reset to 0 at the start of each column so the column starts at the top
        // of its tab page.
        curVerticalPos = 0;
        // The control name passed here ("textBoxNumber") is the key that the load, save and change
        // handlers use to find this control again.
        AddControlToForm(EnumFormControlTypes.TextBox,
          "labelNumber",
          LocalResourceManager.GetString("LabelNumber"),
          "textBoxNumber",
          "", defaultInputWidth, 0, 50, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.TextBox,
          "labelTitle",
          LocalResourceManager.GetString("LabelTitle"),
          "textBoxTitle",
          "", defaultInputWidth, 0, 50, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.TextBox,
          "labelCVR",
          LocalResourceManager.GetString("LabelCVR"),
          "textBoxCVR",
          "", defaultInputWidth, 0, 50, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.TextBox,
          "labelEANCaption",
          LocalResourceManager.GetString("LabelEAN"),
          "textBoxEAN",
          "", defaultInputWidth, 0, 50, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.TextBox,
          "labelDescription",
          LocalResourceManager.GetString("LabelDescription"),
          "textBoxDescription",
          "", defaultInputWidth, 116, 0, true, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.TextBox,
          "labelExternalNumber",
          LocalResourceManager.GetString("LabelExternalNumber"),
          "textBoxExternalNumber",
          "", defaultInputWidth, 0, 50, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabIndex, itemIndex, true);
        // A button with no caption label. Its click reaches the ButtonClick override, which
        // dispatches on the name "buttonResponsibleRecipients".
        AddControlToForm(EnumFormControlTypes.Button,
          "", "",
          "buttonResponsibleRecipients",
          LocalResourceManager.GetString("LabelButtonResponsibleRecipients"),
          defaultInputWidth, 0, 0, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.TextBox,
          "labelMasterpassword",
          LocalResourceManager.GetString("LabelMasterPassword"),
          "textBoxMasterPassword",
          "", defaultInputWidth, 0, 50, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabIndex, itemIndex, true);
        // Added empty; DataGetDefaultLanguages fills its items from Languages after BuildForm has
        // run.
        AddControlToForm(EnumFormControlTypes.ComboBox,
          "labelDefaultLanguageCaption",
          LocalResourceManager.GetString("LabelDefaultLanguage"),
          "comboBoxDefaultLanguage",
          "", defaultInputWidth, 0, 0, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.ComboBox,
          "labelHidden",
          LocalResourceManager.GetString("LabelHidden"),
          "comboBoxHidden",
          "", defaultInputWidth, 0, 0, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabIndex, itemIndex, true);
        // Filled by UpdateListBoxRenters; a double-click on an entry is handled in
        // ListBoxDoubleClick.
        AddControlToForm(EnumFormControlTypes.ListBox,
          "labelRentersCaption",
          LocalResourceManager.GetString("LabelRenters"),
          "listBoxRenters",
          "", defaultInputWidth, 120, 0, false, true, tabIndex, itemIndex, true);

        // Column 1
        itemIndex = 1;
        // Column 1 of the General tab holds the address control with the opening-hours control
        // beneath it.
        curVerticalPos = 0;
        AddAddressControl(userControlAddress1, "userControlAddress1", itemIndex, 0, tabIndex);
        // The address control's inner buttons report through this event;
        // userControlAddress1_ButtonClicked handles the zip code lookup.
        userControlAddress1.ButtonClicked += new ButtonClickedEventHandler(userControlAddress1_ButtonClicked);
        // The two increments leave 20 units in total between the address control and the
        // opening-hours control.
        curVerticalPos += 12;

        curVerticalPos += 8;
        AddOpeningHoursControl(userControlOpeningHours1, "userControlOpeningHours1", itemIndex, 0, tabIndex);
        curVerticalPos += 12;

        //
        // Main tab finance
        //
        tabIndex = 1;

        // Column 0
        itemIndex = 0;
        curVerticalPos = 0;
        // "(currency)" is only the initial text; the load replaces it with the record's currency
        // title.
        AddControlToForm(EnumFormControlTypes.Label,
          "labelCurrencyCaption2",
          LocalResourceManager.GetString("LabelCurrency"),
          "labelCurrency",
          "(currency)", 0, 0, 0, false, true, tabIndex, itemIndex, true);
        // Opens the currency picker in ButtonClick; buttonOk_Click refuses to save while no
        // currency is chosen.
        AddControlToForm(EnumFormControlTypes.Button, "", "",
          "buttonCurrency",
          LocalResourceManager.GetString("LabelButtonCurrency"),
          defaultInputWidth, 0, 0, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabIndex, itemIndex, true);
        // A section header with no input control, so no control name is given.
        AddControlToForm(EnumFormControlTypes.LabelHeader,
          "labelCentralCustomerRegisterCaption",
          LocalResourceManager.GetString("LabelCentralCustomerRegister"),
          "",
          "", 0, 0, 0, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.ComboBox,
          "labelCentralCustomerRegisterFlagCaption",
          LocalResourceManager.GetString("LabelCentralCustomerRegisterFlag"),
          "comboBoxCentralCustomerRegisterFlag",
          "", defaultInputWidth, 0, 0, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.ComboBox,
          "labelAllowRenterToCreateCustomerFlagCaption",
          LocalResourceManager.GetString("LabelAllowRenterToCreateCustomerFlag"),
          "comboBoxAllowRenterToCreateCustomerFlag",
          "", defaultInputWidth, 0, 0, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.ComboBox,
          "labelAllowRenterToModifyCustomerFlagCaption",
          LocalResourceManager.GetString("LabelAllowRenterToModifyCustomerFlag"),
          "comboBoxAllowRenterToModifyCustomerFlag",
          "", defaultInputWidth, 0, 0, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.ComboBox,
          "labelAllowRenterToModifyCustomerNoteFlagCaption",
          LocalResourceManager.GetString("LabelAllowRenterToModifyCustomerNoteFlag"),
          "comboBoxAllowRenterToModifyCustomerNoteFlag",
          "", defaultInputWidth, 0, 0, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.LabelHeader,
          "labelCustomerCaption",
          LocalResourceManager.GetString("LabelCustomerHeader"),
          "",
          "", 0, 0, 0, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.ComboBox,
          "labelCreditMax",
          LocalResourceManager.GetString("LabelCreditMax"),
          "comboBoxCreditMax",
          "", defaultInputWidth, 0, 0, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.ComboBox,
          "labelCalculateEnsuranceWorkingdays",
          LocalResourceManager.GetString("LabelCalculateEnsuranceWorkingdays"),
          "comboBoxCalculateEnsuranceWorkingdays",
          "", defaultInputWidth, 0, 0, false, true, tabIndex, itemIndex, true);
        AddControlToForm(EnumFormControlTypes.Label,
          "labelDefaultCustomerTypeCaption",
          LocalResourceManager.GetString("LabelDefaultCustomerType"),
          "labelDefaultCustomerType",
          "", 0, 0, 0, false, true, tabIndex, itemIndex, true);
        // Opens the customer type picker in ButtonClick; the chosen title goes into
        // labelDefaultCustomerType.
        AddControlToForm(EnumFormControlTypes.Button, "", "",
          "buttonDefaultCustomerType",
          LocalResourceManager.GetString("LabelButtonDefaultCustomerType"),
          defaultInputWidth, 0, 0, false, true, tabIndex, itemIndex, true);

      
        // Column 1
        itemIndex = 1;
        curVerticalPos = 0;
        // Column 1 of the Finance tab holds only the bank account control.
        AddBankAccountControl(userControlBankAccount1, "userControlBankAccount1", itemIndex, 0, tabIndex);

        //
        // Main tab Attachments
        //
        tabIndex = 2;
        itemIndex = 0;
        curVerticalPos = 0;
        // The Attachments tab holds only the attachment control. Its list is filled during the
        // load and stored with DataSaveAttachments after a successful update.
        AddAttachmentsControl("userControlAttachment1", 1, 0, tabIndex);

        //
        // Main tab History
        //
        tabIndex = 3;
        itemIndex = 0;
        curVerticalPos = 0;
        // The History tab holds only the history control, whose four strings are set at the end of
        // the load.
        AddHistoryControl("userControlHistory1", 1, 0, tabIndex);

        //
        // Set Combobox contents
        //
        foreach (Control c in TabControlMain.TabPages[0].Controls)
        {
          // The hidden combo is filled No then Yes, so index 1 means hidden. The load and
          // buttonOk_Click both rely on this order.
          if (c.Name == "comboBoxHidden")
          {
            ComboBox combo = (ComboBox)c;
            combo.Items.Clear();
            combo.Items.Add(LocalResourceManager.GetString("comboBoxHiddenNo"));
            combo.Items.Add(LocalResourceManager.GetString("comboBoxHiddenYes"));
            combo.SelectedIndex = 0;
          }
        }

        foreach (Control c in TabControlMain.TabPages[1].Controls)
        {
          // Every Finance combo is filled Yes then No and starts at index 0 (Yes). The load and
          // save code therefore map true to index 0 and false to index 1.
          if (c.Name == "comboBoxCentralCustomerRegisterFlag")
          {
            ComboBox combo = (ComboBox)c;
            combo.Items.Clear();
            combo.Items.Add(LocalResourceManager.GetString("comboBoxCentralCustomerRegisterFlagYes"));
            combo.Items.Add(LocalResourceManager.GetString("comboBoxCentralCustomerRegisterFlagNo"));
            combo.SelectedIndex = 0;
          }
          else if (c.Name == "comboBoxAllowRenterToCreateCustomerFlag")
          {
            ComboBox combo = (ComboBox)c;
            combo.Items.Clear();
            combo.Items.Add(LocalResourceManager.GetString("comboBoxAllowRenterToCreateCustomerFlagYes"));
            combo.Items.Add(LocalResourceManager.GetString("comboBoxAllowRenterToCreateCustomerFlagNo"));
            combo.SelectedIndex = 0;
          }
          else if (c.Name == "comboBoxAllowRenterToModifyCustomerFlag")
          {
            ComboBox combo = (ComboBox)c;
            combo.Items.Clear();
            combo.Items.Add(LocalResourceManager.GetString("comboBoxAllowRenterToModifyCustomerFlagYes"));
            combo.Items.Add(LocalResourceManager.GetString("comboBoxAllowRenterToModifyCustomerFlagNo"));
            combo.SelectedIndex = 0;
          }
          else if (c.Name == "comboBoxAllowRenterToModifyCustomerNoteFlag")
          {
            ComboBox combo = (ComboBox)c;
            combo.Items.Clear();
            combo.Items.Add(LocalResourceManager.GetString("comboBoxAllowRenterToModifyCustomerNoteFlagYes"));
            combo.Items.Add(LocalResourceManager.GetString("comboBoxAllowRenterToModifyCustomerNoteFlagNo"));
            combo.SelectedIndex = 0;
          }
          else if (c.Name == "comboBoxCreditMax")
          {
            ComboBox combo = (ComboBox)c;
            combo.Items.Clear();
            combo.Items.Add(LocalResourceManager.GetString("comboBoxCreditMaxYes"));
            combo.Items.Add(LocalResourceManager.GetString("comboBoxCreditMaxNo"));
            combo.SelectedIndex = 0;
          }
          else if (c.Name == "comboBoxCalculateEnsuranceWorkingdays")
          {
            ComboBox combo = (ComboBox)c;
            combo.Items.Clear();
            combo.Items.Add(LocalResourceManager.GetString("comboBoxCalculateEnsuranceWorkingdaysYes"));
            combo.Items.Add(LocalResourceManager.GetString("comboBoxCalculateEnsuranceWorkingdaysNo"));
            combo.SelectedIndex = 0;
          }
        }
      }
      catch (System.Exception ex)
      {
        // An exception here is reported with 152002 but not rethrown, so the load continues with
        // whatever controls were created.
        ShowGeneralError("152002", ex);
      }
    }

    #endregion Private functions

    #region Form event handlers

    /// <summary>
    /// OnButtonClick event handler.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public override void ButtonClick(Object sender, EventArgs e)
    {
      try
      {
        // Set for every button click before any selection dialog opens. Cancelling the dialog
        // therefore still makes buttonCancel_Click ask before closing.
        ModifiedFlag = true;
        Button b = sender as Button;

        // Only the three named buttons have cases; clicks on any other button only set
        // ModifiedFlag.
        switch (b.Name)
        {
          case "buttonResponsibleRecipients":
            // Each selection form is disposed by its using block once its result has been read.
            using (FormList frmSelection = new FormList())
            {
              frmSelection.CurrentLogonInfo = CurrentLogonInfo;
              frmSelection.ListType = EnumFormListTypes.ResponsibleRecipients;
              frmSelection.CaptionText = string.Format("{0} {1}",
                LocalResourceManager.GetString("messageSelectResponsibleRecipients"),
                myDialogRenterOrganisation.RenterOrganisation.Title);
              // Multi-select mode: the user may add and delete recipients but not modify them. The
              // list is scoped to this organisation through the overridden business partner type
              // and id.
              frmSelection.SelectOnlyFlag = false;
              frmSelection.ShowAddRemoveFlag = true;
              frmSelection.AllowNewFlag = true;
              frmSelection.AllowModifyFlag = false;
              frmSelection.AllowDeleteFlag = true;
              frmSelection.OverriddenBusinessPartnerType = EnumBusinessPartnerTypes.RenterOrganisation;
              frmSelection.OverriddenBusinessPartnerId = myDialogRenterOrganisation.RenterOrganisation.ElementId;

              // Create an arraylist to hold the existing employees  
              ArrayList arrayList = new ArrayList();
              // The current recipients are copied into an ArrayList that the list form receives as
              // AdditionalData, so its edits happen on that list and not on the record's array.
              foreach (AdmUserElement aue in myDialogRenterOrganisation.RenterOrganisation.ResponsibleRecipients)
              {
                arrayList.Add(aue);
              }
              frmSelection.AdditionalData = arrayList;

              frmSelection.ShowDialog();

              // Only on OK is the record's array rebuilt from AdditionalData. For example, 3
              // recipients with one removed and two added give a new array of 4. On cancel the
              // array is left untouched.
              if (frmSelection.SelectedOkFlag)
              {
                // Retrieve the employees from the selection and converting back
                // to the array      
                myDialogRenterOrganisation.RenterOrganisation.ResponsibleRecipients = new AdmUserElement[frmSelection.AdditionalData.Count];
                for (int i = 0; i < frmSelection.AdditionalData.Count; i++)
                {
                  myDialogRenterOrganisation.RenterOrganisation.ResponsibleRecipients[i] = (AdmUserElement)frmSelection.AdditionalData[i];
                }
              }
            }
            break;

          case "buttonCurrency":
            // Single-select currency picker with no add, modify or delete. On OK the id, title and
            // short title are copied into Currency, and labelCurrency is updated to the new title.
            using (FormList frmSelection = new FormList())
            {
              frmSelection.CurrentLogonInfo = CurrentLogonInfo;
              frmSelection.ListType = EnumFormListTypes.Currencies;
              frmSelection.SelectOnlyFlag = true;
              frmSelection.AllowNewFlag = false;
              frmSelection.AllowModifyFlag = false;
              frmSelection.AllowDeleteFlag = false;
              frmSelection.ShowDialog();
              if (frmSelection.SelectedOkFlag)
              {
                // A non-zero ElementId here is what satisfies the currency check at the start of
                // buttonOk_Click.
                myDialogRenterOrganisation.RenterOrganisation.Currency.ElementId = frmSelection.ElementId;
                myDialogRenterOrganisation.RenterOrganisation.Currency.Title = frmSelection.ElementTitle;
                myDialogRenterOrganisation.RenterOrganisation.Currency.ShortTitle = frmSelection.ElementSubTitle;

                foreach (Control c in TabControlMain.TabPages[1].Controls)
                {
                  if (c.Name == "labelCurrency")
                  {
                    Label l = (Label)c;
                    l.Text = myDialogRenterOrganisation.RenterOrganisation.Currency.Title;
                  }
                }
              }
            }
            break;
          case "buttonDefaultCustomerType":
            // Only the selected id is stored in the record (DefaultCustomerTypeId); the title goes
            // straight from the selection into the label.
            using (FormList frmSelection = new FormList())
            {
              frmSelection.CurrentLogonInfo = CurrentLogonInfo;
              frmSelection.ListType = EnumFormListTypes.CustomerTypes;
              frmSelection.SelectOnlyFlag = true;
              frmSelection.AllowNewFlag = false;
              frmSelection.AllowModifyFlag = false;
              frmSelection.AllowDeleteFlag = false;
              frmSelection.ShowDialog();
              if (frmSelection.SelectedOkFlag)
              {
                myDialogRenterOrganisation.RenterOrganisation.DefaultCustomerTypeId = frmSelection.ElementId;

                foreach (Control c in TabControlMain.TabPages[1].Controls)
                {
                  if (c.Name == "labelDefaultCustomerType")
                  {
                    c.Text = frmSelection.ElementTitle;
                  }
                }
              }
            }
            break;
        }
      }
      catch (System.Exception ex)
      {
        ShowGeneralError("152003", ex);
      }
    }

    /// <summary>
    /// OnTextBoxTextChanged event handler.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public override void TextBoxTextChanged(Object sender, EventArgs e)
    {
      try
      {
        // Text changes made while the load fills the boxes are ignored. After that, any text box
        // (the switch has only a default case) marks the form as modified.
        if (LoadingFinished)
        {
          TextBox t = sender as TextBox;

          switch (t.Name)
          {
            default:
              ModifiedFlag = true;
              break;
          }
        }
      }
      catch (System.Exception ex)
      {
        ShowGeneralError("152004", ex);
      }
    }

    /// <summary>
    /// OnComboBoxSelectedIndexChanged event handler.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public override void ComboBoxSelectedIndexChanged(Object sender, EventArgs e)
    {
      try
      {
        ComboBox c = sender as ComboBox;

        // Only the central register combo has extra behaviour: it controls whether the three Allow
        // combos can be used.
        switch (c.Name)
        {
          case "comboBoxCentralCustomerRegisterFlag":
            // Index 0 is Yes (central register on) and enables the three Allow combos; any other
            // index disables them. This branch also runs during the load, before the
            // LoadingFinished check, so the loaded value sets their enabled state. A disabled
            // combo keeps its index, and buttonOk_Click still saves that index.
            if (c.SelectedIndex == 0)
            {
              foreach (Control t in TabControlMain.TabPages[1].Controls)
              {
                if (t.Name == "comboBoxAllowRenterToCreateCustomerFlag")
                {
                  t.Enabled = true;
                }
                else if (t.Name == "comboBoxAllowRenterToModifyCustomerFlag")
                {
                  t.Enabled = true;
                }
                else if (t.Name == "comboBoxAllowRenterToModifyCustomerNoteFlag")
                {
                  t.Enabled = true;
                }
              }
            }
            else
            {
              foreach (Control t in TabControlMain.TabPages[1].Controls)
              {
                if (t.Name == "comboBoxAllowRenterToCreateCustomerFlag")
                {
                  t.Enabled = false;
                }
                else if (t.Name == "comboBoxAllowRenterToModifyCustomerFlag")
                {
                  t.Enabled = false;
                }
                else if (t.Name == "comboBoxAllowRenterToModifyCustomerNoteFlag")
                {
                  t.Enabled = false;
                }
              }
            }
            break;
        }

        // Any combo change after loading marks the form as modified, including the central
        // register combo handled above.
        if (LoadingFinished)
        {
          ModifiedFlag = true;
        }
      }
      catch (System.Exception ex)
      {
        ShowGeneralError("152005", ex);
      }
    }

    /// <summary>
    /// OnCheckBoxCheckedChanged event handler.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public override void CheckBoxCheckedChanged(Object sender, EventArgs e)
    {
      try
      {
        // Check box changes count as edits only after the load has finished.
        if (LoadingFinished)
        {
          ModifiedFlag = true;
        }
      }
      catch (System.Exception ex)
      {
        ShowGeneralError("152006", ex);
      }
    }

    /// <summary>
    /// OnListBoxDoubleClick event handler.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public override void ListBoxDoubleClick(Object sender, System.EventArgs e)
    {
      try
      {
        ListBox l = sender as ListBox;

        switch (l.Name)
        {
          case "listBoxRenters":
            // List position i matches ListOfRenters[i] because UpdateListBoxRenters added the
            // titles in array order. A SelectedIndex of -1 (nothing selected) opens nothing.
            int index = l.SelectedIndex;
            if (l.SelectedIndex >= 0)
            {
              FormRenterDetail frmRenter = new FormRenterDetail
                       {
                         ElementId = myDialogRenterOrganisation.ListOfRenters[index].Id, 
                         CurrentLogonInfo = CurrentLogonInfo, 
                         ReadOnly = false
                       };
              // The renter form opens non-modally and editable, so this form stays usable and is
              // not refreshed when the renter form closes.
              frmRenter.Show();
            }
            break;
        }        
      }
      catch (System.Exception ex)
      {
        ShowGeneralError("152007", ex);
      }
    }

    private void userControlAddress1_ButtonClicked(object sender, ButtonClickedEventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;

        // Id 2 is the zip code lookup and id 1 the country button, which does nothing here. Any
        // other id only toggles the cursor.
        switch (e.ButtonClickedId)
        {
          case 2: // Find zipcode
            try
            {
              // The search passes the typed title and the selected item id, and only the first
              // match is used. For example, three returned zip codes fill the address from ze[0].
              // An empty result shows messageErrorZipCode and leaves the address unchanged.
              ZipCodeElement[] ze = CurrentLogonInfo.WsNh.GetListOfZipCodes(e.SelectedItemTitle, "", e.SelectedItemId, false, CurrentLogonInfo.UniqueHandle);
              if (ze.Length == 0)
              {
                this.Cursor = Cursors.Default;
                MessageBox.Show(LocalResourceManager.GetString("messageErrorZipCode"));
                // The return skips the cursor reset at the end of the method, so the cursor is
                // reset before the message above.
                return;
              }
              userControlAddress1.ZipcodeId = ze[0].Id;
              userControlAddress1.Zipcode = ze[0].Number;
              userControlAddress1.City = ze[0].Title;
            }
            catch (SoapException ex)
            {
              this.Cursor = Cursors.Default;
              // Same code-to-message mapping as in the load, but this handler has no ObjectLocked
              // case, so that code falls to the unknown-error text.
              switch (ex.Detail["Message"].InnerText)
              {
                case "SystemClosed":
                  MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                    CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                  break;
                case "NotLoggedOn":
                  MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                    CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                  break;
                case "Error":
                  MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectZipCodeTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText,
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                  break;
                default:
                  MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                  break;
              }
            }
            break;
          case 1: // Find country
            break;
        }
        this.Cursor = Cursors.Default;
      }
      catch (System.Exception ex)
      {
        this.Cursor = Cursors.Default;
        ShowGeneralError("152008", ex);
      }
    }

    #endregion Form event handlers

    #region Button handling

    /// <summary>
    /// Help button clicked
    /// </summary>
    /// <param name="sender">Sender class</param>
    /// <param name="e">Event arguments</param>
    private void buttonHelp_Click(object sender, EventArgs e)
    {
      try
      {
        // Opens the help file named by HelpNamespace at the topic chosen in BuildForm, new or
        // detail.
        System.Windows.Forms.Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
      }
      catch (System.Exception ex)
      {
        ShowGeneralError("152009", ex);
      }
    }

    /// <summary>
    /// Button OK clicked
    /// </summary>
    /// <param name="sender">Sender class</param>
    /// <param name="e">Event arguments</param>
    private void buttonOk_Click(object sender, EventArgs e)
    {
      try
      {
        // Each later stage runs only while allOk is still true. A failed check shows its message
        // and leaves the form open, with the values that had already passed written into the
        // record.
        bool allOk = true;

        //
        // Check validity
        //
        if (myDialogRenterOrganisation.RenterOrganisation.Currency.ElementId == 0)
        {
          allOk = false;
          MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationCurrency"),
            CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
            MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        if (allOk)
        {
          // tabIndex 0
          foreach (Control c in TabControlMain.TabPages[0].Controls)
          {
            switch (c.Name)
            {
              case "textBoxNumber":
                // Number and title are required after trimming, so "   " fails. The loop does not
                // stop at the first failure: with both empty, two messages are shown, one per
                // field.
                if (c.Text.Trim().Length > 0)
                {
                  myDialogRenterOrganisation.RenterOrganisation.ElementNumber = c.Text.Trim();
                }
                else
                {
                  allOk = false;
                  MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelNumber"),
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                break;
              case "textBoxTitle":
                if (c.Text.Trim().Length > 0)
                {
                  myDialogRenterOrganisation.RenterOrganisation.Title = c.Text.Trim();
                }
                else
                {
                  allOk = false;
                  MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelTitle"),
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                break;
              // The optional text fields are stored trimmed, even when empty.
              case "textBoxCVR":
                myDialogRenterOrganisation.RenterOrganisation.CVRNumber = c.Text.Trim();
                break;
              case "textBoxEAN":
                myDialogRenterOrganisation.RenterOrganisation.EANNumber = c.Text.Trim();
                break;
              case "textBoxDescription":
                // Line breaks typed in the box are saved as "\r\n"; only leading and trailing
                // white space is removed.
                myDialogRenterOrganisation.RenterOrganisation.Description = c.Text.Trim();
                break;
              case "textBoxExternalNumber":
                myDialogRenterOrganisation.RenterOrganisation.ExternalNumber = c.Text.Trim();
                break;
              case "textBoxMasterPassword":
                myDialogRenterOrganisation.RenterOrganisation.MasterPassword = c.Text.Trim();
                break;
              case "comboBoxDefaultLanguage":
                ComboBox combo = (ComboBox)c;
                // The combo index maps straight into Languages because both were filled in the
                // same order. With no selection (-1) the language id is set to 0, the same value
                // the load treats as no language.
                if (combo.SelectedIndex > -1)
                {
                  LanguageElement l = (LanguageElement)Languages[combo.SelectedIndex];
                  myDialogRenterOrganisation.RenterOrganisation.Language.ElementId = l.Id;
                }
                else
                {
                  myDialogRenterOrganisation.RenterOrganisation.Language.ElementId = 0;
                }
                break;
              case "comboBoxHidden":
                ComboBox com = (ComboBox)c;
                // Index 1 is Yes on this combo, so only that index sets the flag; No or no
                // selection clears it.
                if (com.SelectedIndex == 1)
                {
                  myDialogRenterOrganisation.RenterOrganisation.HiddenFlag = true;
                }
                else
                {
                  myDialogRenterOrganisation.RenterOrganisation.HiddenFlag = false;
                }
                break;
            }
          }
        }

        // tabIndex 1
        if (allOk)
        {
          foreach (Control c in TabControlMain.TabPages[1].Controls)
          {
            switch (c.Name)
            {
              case "comboBoxCentralCustomerRegisterFlag":
                ComboBox cbccrf = (ComboBox)c;
                // On the Finance combos index 0 is Yes. Any other index, including -1 for no
                // selection, stores false.
                if (cbccrf.SelectedIndex == 0)
                {
                  myDialogRenterOrganisation.RenterOrganisation.CentralCustomerRegisterFlag = true;
                }
                else
                {
                  myDialogRenterOrganisation.RenterOrganisation.CentralCustomerRegisterFlag = false;
                }
                break;
              case "comboBoxAllowRenterToCreateCustomerFlag":
                ComboBox cbatccf = (ComboBox)c;
                if (cbatccf.SelectedIndex == 0)
                {
                  myDialogRenterOrganisation.RenterOrganisation.AllowRenterToCreateCustomerFlag = true;
                }
                else
                {
                  myDialogRenterOrganisation.RenterOrganisation.AllowRenterToCreateCustomerFlag = false;
                }
                break;
              case "comboBoxAllowRenterToModifyCustomerFlag":
                ComboBox cbatmcf = (ComboBox)c;
                if (cbatmcf.SelectedIndex == 0)
                {
                  myDialogRenterOrganisation.RenterOrganisation.AllowRenterToModifyCustomerFlag = true;
                }
                else
                {
                  myDialogRenterOrganisation.RenterOrganisation.AllowRenterToModifyCustomerFlag = false;
                }
                break;
              case "comboBoxAllowRenterToModifyCustomerNoteFlag":
                ComboBox cbatmcnf = (ComboBox)c;
                if (cbatmcnf.SelectedIndex == 0)
                {
                  myDialogRenterOrganisation.RenterOrganisation.AllowRenterToModifyCustomerNoteFlag = true;
                }
                else
                {
                  myDialogRenterOrganisation.RenterOrganisation.AllowRenterToModifyCustomerNoteFlag = false;
                }
                break;
              case "comboBoxCreditMax":
                ComboBox cbcmf = (ComboBox)c;
                if (cbcmf.SelectedIndex == 0)
                {
                  myDialogRenterOrganisation.RenterOrganisation.CreditMaxFlag = true;
                }
                else
                {
                  myDialogRenterOrganisation.RenterOrganisation.CreditMaxFlag = false;
                }
                break;
              case "comboBoxCalculateEnsuranceWorkingdays":
                ComboBox cbcewf = (ComboBox)c;
                if (cbcewf.SelectedIndex == 0)
                {
                  myDialogRenterOrganisation.RenterOrganisation.CalculateEnsuranceWorkingdaysFlag = true;
                }
                else
                {
                  myDialogRenterOrganisation.RenterOrganisation.CalculateEnsuranceWorkingdaysFlag = false;
                }
                break;
            }
          }
        }

        if (allOk)
        {
          this.Cursor = Cursors.WaitCursor;
          // Save data
          myDialogRenterOrganisation.RenterOrganisation.ClosedFlag = false;
          myDialogRenterOrganisation.RenterOrganisation.BlockedFlag = false;

          // address
          myDialogRenterOrganisation.RenterOrganisation.Address.Address1 = userControlAddress1.Address1;
          myDialogRenterOrganisation.RenterOrganisation.Address.Address2 = userControlAddress1.Address2;
          myDialogRenterOrganisation.RenterOrganisation.Address.ZipCode.ElementId = userControlAddress1.ZipcodeId;
          myDialogRenterOrganisation.RenterOrganisation.Address.ZipCode.Title = userControlAddress1.City;
          myDialogRenterOrganisation.RenterOrganisation.Address.Country.ElementId = userControlAddress1.CountryId;
          myDialogRenterOrganisation.RenterOrganisation.Address.Phone = userControlAddress1.Phone;
          myDialogRenterOrganisation.RenterOrganisation.Address.Fax = userControlAddress1.Fax;
          myDialogRenterOrganisation.RenterOrganisation.Address.Mobile = userControlAddress1.Mobile;
          myDialogRenterOrganisation.RenterOrganisation.Address.Email = userControlAddress1.Email;
          myDialogRenterOrganisation.RenterOrganisation.Address.Homepage = userControlAddress1.Homepage;
          myDialogRenterOrganisation.RenterOrganisation.Address.Contact = userControlAddress1.Contact;

          // Opening hours
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.MondayStart = userControlOpeningHours1.MondayStart;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.MondayEnd = userControlOpeningHours1.MondayEnd;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.MondayClosedFlag = userControlOpeningHours1.MondayClosedFlag;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.TuesdayStart = userControlOpeningHours1.TuesdayStart;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.TuesdayEnd = userControlOpeningHours1.TuesdayEnd;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.TuesdayClosedFlag = userControlOpeningHours1.TuesdayClosedFlag;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.WednesdayStart = userControlOpeningHours1.WednesdayStart;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.WednesdayEnd = userControlOpeningHours1.WednesdayEnd;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.WednesdayClosedFlag = userControlOpeningHours1.WednesdayClosedFlag;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.ThursdayStart = userControlOpeningHours1.ThursdayStart;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.ThursdayEnd = userControlOpeningHours1.ThursdayEnd;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.ThursdayClosedFlag = userControlOpeningHours1.ThursdayClosedFlag;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.FridayStart = userControlOpeningHours1.FridayStart;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.FridayEnd = userControlOpeningHours1.FridayEnd;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.FridayClosedFlag = userControlOpeningHours1.FridayClosedFlag;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.SaturdayStart = userControlOpeningHours1.SaturdayStart;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.SaturdayEnd = userControlOpeningHours1.SaturdayEnd;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.SaturdayClosedFlag = userControlOpeningHours1.SaturdayClosedFlag;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.SundayStart = userControlOpeningHours1.SundayStart;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.SundayEnd = userControlOpeningHours1.SundayEnd;
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursStandard.SundayClosedFlag = userControlOpeningHours1.SundayClosedFlag;
          // Called before OpeningHoursSpecialList is read. The record's specials array is then
          // replaced by new objects, one per list entry, in list order.
          userControlOpeningHours1.UpdateOpeningHoursSpecialList();
          myDialogRenterOrganisation.RenterOrganisation.OpeningHoursSpecials = new OpeningHoursSpecial[userControlOpeningHours1.OpeningHoursSpecialList.Length];
          for (int i = 0; i < userControlOpeningHours1.OpeningHoursSpecialList.Length; i++)
          {
            OpeningHoursSpecial ohs = new OpeningHoursSpecial();
            ohs.ElementId = userControlOpeningHours1.OpeningHoursSpecialList[i].Id;
            ohs.SpecialDate = userControlOpeningHours1.OpeningHoursSpecialList[i].Date;
            ohs.SpecialDateStart = userControlOpeningHours1.OpeningHoursSpecialList[i].Start;
            ohs.SpecialDateEnd = userControlOpeningHours1.OpeningHoursSpecialList[i].End;
            ohs.SpecialDateClosedFlag = userControlOpeningHours1.OpeningHoursSpecialList[i].ClosedFlag;
            myDialogRenterOrganisation.RenterOrganisation.OpeningHoursSpecials[i] = ohs;
          }

          // BankAccount
          myDialogRenterOrganisation.RenterOrganisation.BankAccount.PrimaryBankRegistrationNumber = userControlBankAccount1.PrimaryRegNumber;
          myDialogRenterOrganisation.RenterOrganisation.BankAccount.PrimaryBankAccountNumber = userControlBankAccount1.PrimaryAccountNumber;
          myDialogRenterOrganisation.RenterOrganisation.BankAccount.PrimaryBankTitle = userControlBankAccount1.PrimaryTitle;
          myDialogRenterOrganisation.RenterOrganisation.BankAccount.SecondaryBankRegistrationNumber = userControlBankAccount1.SecondaryRegNumber;
          myDialogRenterOrganisation.RenterOrganisation.BankAccount.SecondaryBankAccountNumber = userControlBankAccount1.SecondaryAccountNumber;
          myDialogRenterOrganisation.RenterOrganisation.BankAccount.SecondaryBankTitle = userControlBankAccount1.SecondaryTitle;

          //
          // Update in database
          //
          myDialogRenterOrganisation.RenterOrganisation.ActiveAdmUserId = CurrentLogonInfo.LogonId;
          try
          {
            // The returned id becomes this form's ElementId, which gives a new record its id.
            // Attachments are saved against that id only when it is non-zero.
            this.ElementId = CurrentLogonInfo.WsNh.UpdateRenterOrganisation(this.myDialogRenterOrganisation.RenterOrganisation, CurrentLogonInfo.UniqueHandle);
            if (ElementId != 0)
            {
              DataSaveAttachments(EnumObjectTypes.RenterOrganisation, ElementId);
            }
          }
          catch (SoapException ex)
          {
            this.Cursor = Cursors.Default;
            // Besides the shared codes, the update can report validation codes from the server
            // (invalid address, bank account, currency, opening hours, or a duplicate number),
            // each mapped to its own local message.
            switch (ex.Detail["Message"].InnerText)
            {
              case "SystemClosed":
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                  CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                  MessageBoxButtons.OK, MessageBoxIcon.Hand);
                break;
              case "NotLoggedOn":
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                  CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                  MessageBoxButtons.OK, MessageBoxIcon.Hand);
                break;
              case "ObjectLocked":
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
                  CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                break;
              case "Error":
              // Both codes show the same "<object title> <update error text>" message.
              case "SavingToDatabaseException":
                MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectRenterOrganisationTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText,
                  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                  MessageBoxButtons.OK, MessageBoxIcon.Hand);
                break;
              case "InvalidAddressId":
                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidAddress"),
                  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                break;
              case "InvalidBankAccountId":
                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidBankAccount"),
                  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                break;
              case "InvalidCurrencyId":
                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"),
                  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                break;
              case "InvalidOpeningHoursStandardId":
                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidOpeningHoursStandard"),
                  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                break;
              case "ElementNumberAllreadyExist":
                MessageBox.Show(LocalResourceManager.GetString("messageErrorElementNumberAllreadyExist"),
                  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                break;
              default:
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                  MessageBoxButtons.OK, MessageBoxIcon.Hand);
                break;
            }
            // The form stays open after a failed update, so the user can correct the data and
            // press OK again.
            return;
          }
          this.Cursor = Cursors.Default;
          // The form closes only when the update call succeeded.
          Close();
        }
        // Reached when validation failed; the form stays open.
        this.Cursor = Cursors.Default;
      }
      catch (System.Exception ex)
      {
        this.Cursor = Cursors.Default;
        ShowGeneralError("152010", ex);
      }
    }

    /// <summary>
    /// Button Cancel clicked
    /// </summary>
    /// <param name="sender">Sender class</param>
    /// <param name="e">Event arguments</param>
    private void buttonCancel_Click(object sender, EventArgs e)
    {
      try
      {
        // With edits pending the user gets three choices. Yes runs the OK handler, which closes
        // the form only if validation and the update succeed. No closes and discards the edits.
        // Cancel leaves the form open.
        if (ModifiedFlag)
        {
          DialogResult result;
          result = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText,
            CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle,
            MessageBoxButtons.YesNoCancel,
            MessageBoxIcon.Question);
          if (result == DialogResult.Yes)
          {
            buttonOk_Click(sender, e);
          }
          else if (result == DialogResult.No)
          {
            Close();
          }
        }
        else
        {
          Close();
        }
      }
      catch (System.Exception ex)
      {
        this.Cursor = Cursors.Default;
        ShowGeneralError("152011", ex);
      }
    }

    /// <summary>
    /// Closing event
    /// </summary>
    /// <param name="sender">Sender class</param>
    /// <param name="e">Event arguments</param>
    private void Form_Closing(object sender, CancelEventArgs e)
    {
      try
      {
        if (myDialogRenterOrganisation != null && myDialogRenterOrganisation.RenterOrganisation != null)
        {
          long id = myDialogRenterOrganisation.RenterOrganisation.ElementId;
        }
      }
      catch (System.Exception ex)
      {
        ShowGeneralError("152012", ex);
      }
    }

    #endregion

    #region Public functions

    /// <summary>
    /// Updates the listbox with renters
    /// </summary>
    public void UpdateListBoxRenters()
    {
      try
      {
        // The list is cleared and refilled from ListOfRenters each time, so calling it again does
        // not create duplicate entries.
        foreach (Control c in TabControlMain.TabPages[0].Controls)
        {
          if (c.Name == "listBoxRenters")
          {
            ListBox l = (ListBox)c;
            l.Items.Clear();
            for (int i = 0; i < myDialogRenterOrganisation.ListOfRenters.Length; i++)
            {
              l.Items.Add(myDialogRenterOrganisation.ListOfRenters[i].Title);
            }
          }
        }
      }
      catch (System.Exception ex)
      {
        ShowGeneralError("152013", ex);
      }
    }

    #endregion

    #region Private functions

    /// <summary>
    /// Getting default languages.
    /// </summary>
    /// <returns></returns>
    private bool DataGetDefaultLanguages()
    {
      try
      {
        // DataGetLanguages fills this.Languages. The combo then gets one item per language, in
        // native-language spelling and in the same order, so a combo index is also a Languages
        // index.
        if (DataGetLanguages())
        {
          foreach (Control c in TabControlMain.TabPages[0].Controls)
          {
            if (c.Name == "comboBoxDefaultLanguage")
            {
              ComboBox combo = (ComboBox)c;
              combo.Items.Clear();
              foreach (LanguageElement le in this.Languages)
              {
                combo.Items.Add(le.TitleInNativeLanguage);
              }
            }
          }
          return true;
        }

        // False is returned when the languages could not be loaded or an exception occurred; the
        // load closes the form in both cases.
        return false;
      }
      catch (System.Exception ex)
      {
        this.Cursor = Cursors.Default;
        ShowGeneralError("152014", ex);
        return false;
      }
    }

    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Designer components are released only on an explicit Dispose, not from a finalizer.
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
        ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
        this.SuspendLayout();
        // 
        // ButtonOk
        // 
        this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
        // 
        // ButtonCancel
        // 
        this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
        // 
        // ButtonHelp
        // 
        this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
        // 
        // FormRenterOrganisationDetail
        // 
        this.ClientSize = new System.Drawing.Size(292, 266);
        this.Name = "FormRenterOrganisationDetail";
        this.Load += new System.EventHandler(this.FormRenterOrganisationDetail_Load);
        ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
  }
}
