/*
 * Lets a user create or edit one administration user and saves it through the web service in
 * CurrentLogonInfo.WsNh. Load builds every tab page and control in code and fills the country and
 * language lookups. It then gets MyAdmUser from the service, where a System logon first picks a
 * partner type and partner for a new user, and copies its fields into controls found by Name.
 * Change handlers mark the form modified only after LoadingFinished is set, and leaving the logon
 * box checks for duplicates and security rules. ButtonOkClick copies the controls back, validates,
 * and calls UpdateAdmUser unless UseLocalObject leaves saving to the caller.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Forms.Common.List;

namespace QuaraZo.NetHirePro.Forms.Admin.Users.AdmUserDetail
    {
    /// <summary>
    /// Description of FormAdmUserDetail.
    /// </summary>
    public class FormAdmUserDetail:FormBase
        {
        /// <summary>
        /// Sentinel "no type" value outside the service enum; code compares the int cast against -1
        /// to test for it, so it must stay negative.
        /// </summary>
        private const WebReferenceNetHire.EnumBusinessPartnerTypes NoBusinessPartnerType =
            (WebReferenceNetHire.EnumBusinessPartnerTypes)(-1);

        /// <summary>
        /// Dispose releases this container together with the form, and only when the field is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The address editor is created once and kept for the form's whole life. BuildForm places
        /// it in the second column of the General tab, and DataGetCountries fills its country list.
        /// Load copies MyAdmUser.Address into it, and ButtonOkClick copies its properties back
        /// after validation passes. Its ButtonClicked event is the only way the zip code search
        /// reaches the service.
        /// </summary>
        private readonly UserControls.Address.UserControlAddress _userControlAddress1 = 
            new UserControls.Address.UserControlAddress();

        /// <summary>
        /// Starts as an empty SecurityLevel, so TextBoxLeave and the password dialog always have an
        /// object to read. Load replaces it with the level the service returns for the edited
        /// user's partner. When that call fails with a SOAP fault, the empty object stays in place
        /// while the dialog is closed.
        /// </summary>
        private SecurityLevel _currentSecurityLevel = new SecurityLevel();

        /// <summary>
        /// TextBoxTextChanged sets this when the logon text is edited after loading, and
        /// TextBoxLeave reads it to decide whether to search for a duplicate logon. Only that
        /// handler sets it and nothing shown clears it. So after the first edit, every leave with a
        /// non-empty logon searches again.
        /// </summary>
        private bool _logonChanged;

        /// <summary>
        /// A caller that owns the user object sets this to true. Load then does not fetch an
        /// existing user, so the caller fills MyAdmUser first, and BuildForm adds the password
        /// button. An empty logon, or an empty password for a new user, passes validation.
        /// ButtonOkClick only fills MyAdmUser and does not call UpdateAdmUser.
        /// </summary>
        public bool UseLocalObject {get;set;}
        /// <summary>
        /// Holds the user being edited and is the object a caller reads after the dialog closes.
        /// Apart from the UseLocalObject path for an existing user, Load assigns it from
        /// GetAdmUser. Among the handlers that read it, only ComboBoxSelectedIndexChanged checks it
        /// for null first.
        /// </summary>
        public WebReferenceNetHire.AdmUser MyAdmUser;
        /// <summary>
        /// A caller sets this to a real partner type to force the first user profile of that type,
        /// and Load then disables buttonProfile. Left at the sentinel, the step is skipped. Load
        /// puts the sentinel back when looking up that type's profiles throws.
        /// </summary>
        public WebReferenceNetHire.EnumBusinessPartnerTypes DefaultBusinessPartnerType {get;set;}

        /// <summary>
        /// Load and BuildForm read UseLocalObject, DefaultBusinessPartnerType, MyAdmUser and the
        /// inherited ElementId, so these must be set after construction and before the form is
        /// shown. The constructor only stores the defaults: no forced partner type, and save
        /// through the service.
        /// </summary>
        public FormAdmUserDetail()
            {
            this.DefaultBusinessPartnerType = 
                NoBusinessPartnerType;

            this.UseLocalObject = false;

            // InitializeComponent only wires handlers and sets sizes; the tab pages and their
            // controls are made later, by BuildForm during Load.
            InitializeComponent();
            }

        /// <summary>
        /// Disposes the component container when the form is disposed explicitly, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if(disposing && components!=null)
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Wires the OK, Cancel and Help buttons inherited from the base form to this form's
        /// handlers and hooks Load. BeginInit and EndInit on PictureBoxIcon bracket the changes as
        /// ISupportInitialize expects, and ResumeLayout(false) ends the layout suspension without
        /// forcing a layout pass.
        /// </summary>
        private void InitializeComponent()
            {
            ((System.ComponentModel.ISupportInitialize)PictureBoxIcon).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonOk
            // 
            ButtonOk.Click += new EventHandler(ButtonOkClick);
            // 
            // ButtonCancel
            // 
            ButtonCancel.Click += new EventHandler(ButtonCancelClick);
            // 
            // ButtonHelp
            // 
            ButtonHelp.Click += new EventHandler(ButtonHelpClick);
            // 
            // FormAdmUserDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormAdmUserDetail";
            this.Load += new EventHandler(FormAdmUserDetailLoad);
            ((System.ComponentModel.ISupportInitialize)PictureBoxIcon).EndInit();
            this.ResumeLayout(false);
            }

        /// <summary>
        /// Builds the layout while the form is hidden, loads lookups and the user, then fills the
        /// controls. Every exit path must resume layout, make the form visible and reset the
        /// cursor, because Load hides the form and sets the wait cursor first.
        /// </summary>
        void FormAdmUserDetailLoad(object sender, EventArgs e)
            {
            // This outer try catches anything that is not a SOAP fault during loading, including
            // failures in the lookups and fill loops. It restores the visible state, reports code
            // 101001 and closes the dialog.
            try
                {
                //Hide
                SetResources();
                Cursor=Cursors.WaitCursor;
                SuspendLayout();
                Visible=false;

                // BuildForm must run before the lookups and fill loops. DataGetDefaultLanguages
                // and every switch below find their controls by name on tab pages that only
                // BuildForm creates. Called any later, those loops would find nothing to fill and
                // the values would never appear.
                BuildForm();
                UpdateForm();
                // CancelButton gives the button the Cancel result, which would close the dialog
                // even when the save chosen in its handler is refused; the handler closes itself.
                ButtonCancel.DialogResult=DialogResult.None;

                // This inner try turns a SOAP fault from any service call below into a message and
                // closes the dialog. The security-level call has its own catch, and non-SOAP
                // exceptions pass on to the outer handler.
                try
                    {
                    // A failed country or language lookup calls Close but does not return, so
                    // loading goes on until the form closes.
                    if(this.DataGetCountries()==false)
                        {
                        Close();
                        }
                    // Fills comboBoxDefaultLanguage in the order of the Languages array. Load and
                    // ButtonOkClick both treat a combo index as an index into that array, so this
                    // must run before the language is selected further down.
                    if(this.DataGetDefaultLanguages()==false)
                        {
                        Close();
                        }

                    //Read data from webservice
                    if(this.ElementId>0)
                        {
                        // With UseLocalObject the caller supplies MyAdmUser, so the service is not
                        // asked for an existing user.
                        if(!this.UseLocalObject)
                            {
                            // Fetches the stored user by its id, scoped by the logged-on user's
                            // partner type, partner id and session handle.
                            MyAdmUser=this.CurrentLogonInfo.WsNh.GetAdmUser(
                                this.ElementId,
                                (int) base.CurrentLogonInfo.BusinessPartnerType,
                                base.CurrentLogonInfo.BusinessPartnerId,
                                base.CurrentLogonInfo.UniqueHandle);
                            }
                        else
                            {
                            // This test sits inside the ElementId > 0 branch, so its ElementId ==
                            // 0 part is never true here.
                            if (this.ElementId == 0 && MyAdmUser == null)
                                {
                                MyAdmUser = this.CurrentLogonInfo.WsNh.GetAdmUser(
                                this.ElementId,
                                (int)base.CurrentLogonInfo.BusinessPartnerType,
                                base.CurrentLogonInfo.BusinessPartnerId,
                                base.CurrentLogonInfo.UniqueHandle);
                                }
                            }
                        }

                    // ElementId 0 marks a new user. Except on the cancel path, this branch always
                    // ends with MyAdmUser returned by GetAdmUser with ElementId 0. It then sets
                    // the partner fields and, where exactly one profile exists, a default profile.
                    if(this.ElementId==0)
                        {
                        // Only a System-level logon may choose the business partner type and
                        // partner for a new user; any other logon creates users for its own
                        // business partner.
                        if(this.CurrentLogonInfo.BusinessPartnerType==WebReferenceLogon.EnumBusinessPartnerTypes.System)
                            {
                            var businessPartnerType = 
                                NoBusinessPartnerType;

                            var businessPartnerId = 
                                0L;

                            var businessPartnerTitle = 
                                String.Empty;

                            // The first list offers only business partner types, with the new,
                            // modify and delete flags switched off, so it works purely as a
                            // picker.
                            using(var formList = new FormList
                                {
                                CurrentLogonInfo=this.CurrentLogonInfo,
                                ListType=Enums.Client.EnumFormListTypes.BusinessPartnerTypes,
                                SelectOnlyFlag=true,
                                AllowNewFlag=false,
                                AllowModifyFlag=false,
                                AllowDeleteFlag=false
                                })
                                {
                                // ShowDialog blocks until the list closes. SelectedOkFlag then
                                // says whether a row was chosen, and ElementId holds the chosen
                                // row.
                                formList.ShowDialog();
                                if(formList.SelectedOkFlag)
                                    {
                                    // The type list returns the enum value as its element id, so
                                    // the id is cast straight to the partner type.
                                    businessPartnerType= 
                                        (WebReferenceNetHire.EnumBusinessPartnerTypes) 
                                        Convert.ToInt32(formList.ElementId);
                                    }
                                else
                                    {
                                    // Cancelling the picker calls Close but does not return; the
                                    // type stays at the sentinel, so the check further down
                                    // cancels the load.
                                    this.Close();
                                    }
                                }

                            switch(businessPartnerType)
                                {
                                // System users belong to no partner, so the id is 0 and the title
                                // comes from resources.
                                case WebReferenceNetHire.EnumBusinessPartnerTypes.System:
                                    businessPartnerId=0;
                                    businessPartnerTitle=this.LocalResourceManager.GetString("SystemTitle");
                                    break;

                                // Every type other than System needs a concrete partner, so a
                                // second list of partners is shown. Its chosen ElementId and
                                // ElementTitle become the partner id and title written into the
                                // new user below.
                                default:
                                    using(var formList = new FormList
                                        {
                                        CurrentLogonInfo = this.CurrentLogonInfo,
                                        SelectOnlyFlag = true,
                                        AllowNewFlag = false,
                                        AllowModifyFlag = false,
                                        AllowDeleteFlag = false
                                        })
                                        {
                                        // Maps the chosen partner type to the list that holds
                                        // partners of that type; a type not listed here leaves
                                        // ListType at its default.
                                        switch (businessPartnerType)
                                            {
                                            // Each case maps one partner type to the list that
                                            // holds partners of that type. System never reaches
                                            // this switch, because the outer switch handles it
                                            // before the default branch.
                                            case WebReferenceNetHire.EnumBusinessPartnerTypes.RenterOrganisation:
                                                formList.ListType = Enums.Client.EnumFormListTypes.RenterOrganisations;
                                                break;

                                            case WebReferenceNetHire.EnumBusinessPartnerTypes.Renter:
                                                formList.ListType = Enums.Client.EnumFormListTypes.Renters;
                                                break;

                                            case WebReferenceNetHire.EnumBusinessPartnerTypes.ItemHolder:
                                                formList.ListType = Enums.Client.EnumFormListTypes.ItemHolders;
                                                break;

                                            case WebReferenceNetHire.EnumBusinessPartnerTypes.ItemProducer:
                                                formList.ListType = Enums.Client.EnumFormListTypes.ItemProducers;
                                                break;

                                            case WebReferenceNetHire.EnumBusinessPartnerTypes.ItemSupplier:
                                                formList.ListType = Enums.Client.EnumFormListTypes.ItemSuppliers;
                                                break;

                                            case WebReferenceNetHire.EnumBusinessPartnerTypes.ServiceSupplier:
                                                formList.ListType = Enums.Client.EnumFormListTypes.ServiceSuppliers;
                                                break;

                                            case WebReferenceNetHire.EnumBusinessPartnerTypes.TransportSupplier:
                                                formList.ListType = Enums.Client.EnumFormListTypes.TransportSuppliers;
                                                break;

                                            case WebReferenceNetHire.EnumBusinessPartnerTypes.Customer:
                                                formList.ListType = Enums.Client.EnumFormListTypes.Customers;
                                                break;

                                            case WebReferenceNetHire.EnumBusinessPartnerTypes.FranchiseGiver:
                                                formList.ListType = Enums.Client.EnumFormListTypes.FranchiseGivers;
                                                break;

                                            case WebReferenceNetHire.EnumBusinessPartnerTypes.Portal:
                                                formList.ListType = Enums.Client.EnumFormListTypes.Portals;
                                                break;
                                            }

                                        formList.ShowDialog();
                                        if (formList.SelectedOkFlag)
                                            {
                                            // The id and title come from the same chosen row, so
                                            // the saved BusinessPartnerId and the label text
                                            // always describe one partner.
                                            businessPartnerId=formList.ElementId;
                                            businessPartnerTitle=formList.ElementTitle;
                                            }
                                        else
                                            {
                                            this.Close();
                                            }
                                        }
                                    break;
                                }

                            // A negative type means no business partner type was picked (the
                            // sentinel is -1), so the dialog cancels instead of asking the service
                            // for a blank user.
                            if ((int)businessPartnerType > -1)
                                {
                                this.MyAdmUser=this.CurrentLogonInfo.WsNh.GetAdmUser(
                                    this.ElementId,
                                    (int) businessPartnerType,
                                    businessPartnerId,
                                    this.CurrentLogonInfo.UniqueHandle);
                                // The service is called with the chosen type and partner, and the
                                // partner fields are then set again from the picker so the dialog
                                // shows the chosen title.
                                this.MyAdmUser.BusinessPartnerType = businessPartnerType;
                                this.MyAdmUser.BusinessPartnerId = businessPartnerId;
                                this.MyAdmUser.BusinessPartnerTitle= businessPartnerTitle;
                                }
                            else
                                {
                                //Cancel
                                ResumeLayout(false);
                                // Undoes the hidden, suspended state from the start of Load before
                                // closing, since this path returns early.
                                Visible=true;
                                Cursor=Cursors.Default;
                                Close();
                                return;
                                }
                            }
                        else
                            {
                            //Fill MyAdmUser with default values
                            this.MyAdmUser = this.CurrentLogonInfo.WsNh.GetAdmUser(
                                this.ElementId,
                                (int) this.CurrentLogonInfo.BusinessPartnerType,
                                this.CurrentLogonInfo.BusinessPartnerId,
                                this.CurrentLogonInfo.UniqueHandle);
                            // Non-System logons always create users under their own business
                            // partner.
                            this.MyAdmUser.BusinessPartnerType = (WebReferenceNetHire.EnumBusinessPartnerTypes)this.CurrentLogonInfo.BusinessPartnerType;
                            this.MyAdmUser.BusinessPartnerId=this.CurrentLogonInfo.BusinessPartnerId;
                            // Takes the partner title from the logon info, so labelBusinessPartner
                            // shows the logged-on user's own partner.
                            this.MyAdmUser.BusinessPartnerTitle=this.CurrentLogonInfo.BusinessPartnerTitle;
                            }

                        //Default profile
                        var defaultProfiles=CurrentLogonInfo.WsNh.GetListOfAdmUserProfiles("", MyAdmUser.BusinessPartnerType, false, CurrentLogonInfo.UniqueHandle);
                        // A default profile is set only when the service returns exactly one
                        // profile for the partner type; with zero or several the user must choose
                        // one, and saving refuses ProfileId 0.
                        if(defaultProfiles.Length==1)
                            {
                            // The single profile found becomes the default. ProfileId is no longer
                            // 0, so the profile check in ButtonOkClick passes without the user
                            // choosing one.
                            MyAdmUser.ProfileId=defaultProfiles[0].Id;
                            MyAdmUser.ProfileTitle=defaultProfiles[0].Title;
                            }
                        // Only labelProfile is written here; the full fill loop further down
                        // writes the same ProfileTitle into it again.
                        foreach(Control ctrl in TabControlMain.TabPages[(int)Enums.Client.EnumFormBaseTabPages.General].Controls)
                            {
                            switch(ctrl.Name)
                                {
                                case "labelProfile":
                                    ctrl.Text=MyAdmUser.ProfileTitle;
                                    break;
                                default:
                                    break;
                                }
                            }
                        }
                    else
                        {
                        // Existing users only show their number and title; the partner, profile
                        // and defaults are left as loaded.
                        this.ElementNumber=this.MyAdmUser.ElementNumber;
                        this.ElementTitle=this.MyAdmUser.Title;
                        }
                        
                    // Runs only when a caller has set DefaultBusinessPartnerType to a real type;
                    // the first profile of that type is forced and the profile button is disabled
                    // so it cannot be changed.
                    if((int)this.DefaultBusinessPartnerType>-1)
                        {
                        //add a user profile of the desired businesspartnertype
                        try
                            {
                            // Asks for every profile of the forced type. An empty result runs the
                            // loop zero times and leaves ProfileId as loaded, while a thrown
                            // exception is caught below and clears the forced type instead.
                            var profile=CurrentLogonInfo.WsNh.GetListOfAdmUserProfiles("", this.DefaultBusinessPartnerType, false, CurrentLogonInfo.UniqueHandle);
                            foreach(WebReferenceNetHire.AdmUserProfileElement p in profile)
                                {
                                // Sets the profile, shows its title and disables buttonProfile.
                                // For an own account buttonProfile was never created, so only the
                                // label changes.
                                MyAdmUser.ProfileId=p.Id;
                                MyAdmUser.ProfileTitle=p.Title;
                                foreach(Control ctrl in TabControlMain.TabPages[(int)Enums.Client.EnumFormBaseTabPages.General].Controls)
                                    {
                                    switch(ctrl.Name)
                                        {
                                        case "labelProfile":
                                            ctrl.Text=MyAdmUser.ProfileTitle;
                                            break;
                                        case "buttonProfile":
                                            ctrl.Enabled=false;
                                            break;
                                        default:
                                            break;
                                        }
                                    }
                                // Only the first returned profile is used; the break leaves the
                                // loop after one pass.
                                break;
                                }
                            }
                        catch
                            {
                            //no user profile of the specified businesspartnertype
                            this.DefaultBusinessPartnerType=NoBusinessPartnerType;
                            }
                        }

                    try
                        {
                        // The security level drives the logon checks in TextBoxLeave and the
                        // password dialog; if it cannot be fetched the dialog shows the reason and
                        // closes.
                        _currentSecurityLevel = CurrentLogonInfo.WsNh.GetCurrentSecurityLevel(ElementId, MyAdmUser.BusinessPartnerId, MyAdmUser.BusinessPartnerType.Value, CurrentLogonInfo.UniqueHandle);
                        }
                    catch (System.Web.Services.Protocols.SoapException ex)
                        {
                        //Show
                        this.ResumeLayout(false);
                        this.Visible=true;
                        this.Cursor=Cursors.Default;
                        // The SOAP detail may not have a Message element; the null check skips the
                        // message box in that case but still closes the dialog.
                        var exDetail = ex.Detail["Message"];
                        if (exDetail != null)
                            {
                            // The fault's Message detail carries a keyword string. Each known
                            // keyword picks its own resource text, title and icon, and any other
                            // keyword gets the generic unknown-error text. The same pattern
                            // appears in every service catch in this form.
                            switch (exDetail.InnerText)
                                {
                                case "SystemClosed":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;

                                case "NotLoggedOn":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;

                                case "ObjectLocked":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                // This case puts the literal "Current Security Level " before the
                                // general fetch-error text, so the message names the call that
                                // failed.
                                case "Error":
                                    MessageBox.Show("Current Security Level "+CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;

                                default:
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            }

                        Close();
                        }

                    // One switch per control name fills the General tab. A name BuildForm did not
                    // create, such as comboBoxStatus and comboBoxHidden for one's own account, is
                    // never met here. Controls not listed fall to the default case.
                    foreach (Control ctrl in TabControlMain.TabPages[(int)Enums.Client.EnumFormBaseTabPages.General].Controls)
                        {
                        switch (ctrl.Name)
                            {
                            case "textBoxTitle":
                                ctrl.Text = MyAdmUser.Title;
                                break;
                            case "textBoxLogon":
                                ctrl.Text = MyAdmUser.Logon;
                                break;
                            case "textBoxPassword":
                                // An existing user with a non-empty logon never shows the stored
                                // password; the box gets a placeholder text and is disabled, and
                                // ButtonOkClick reads the password box only when ElementId is 0,
                                // so the placeholder is never saved.
                                if (ElementId > 0 && MyAdmUser.Logon.Trim().Length > 0)
                                    {
                                    ctrl.Text = this.LocalResourceManager.GetString("PasswordNotShownTitle");
                                    ctrl.Enabled = false;
                                    }
                                else
                                    {
                                    // For a new user, or an existing user whose logon is empty,
                                    // the stored password is shown and stays editable. For a new
                                    // user ButtonOkClick also requires it, unless UseLocalObject
                                    // is set.
                                    ctrl.Text = MyAdmUser.Password;
                                    }
                                break;
                            case "textBoxDescription":
                                // The text box needs CRLF line breaks, so bare LF from the stored
                                // description is widened. Every "\n" becomes "\r\n", so text that
                                // already holds CRLF ends up with a doubled CR.
                                ctrl.Text = MyAdmUser.Description.Replace("\n","\r\n");
                                break;
                            case "labelProfile":
                                ctrl.Text = MyAdmUser.ProfileTitle;
                                break;
                            case "labelBusinessPartnerCaption":
                                // The caption shows the partner type's name from ClientUtility, so
                                // it follows MyAdmUser.BusinessPartnerType. Reading .Value on that
                                // nullable throws when it holds no value, and the outer handler
                                // then reports the error and closes.
                                ctrl.Text = ClientUtility.GetBusinessPartnerTitle_NetHire(MyAdmUser.BusinessPartnerType.Value, CurrentLogonInfo.GeneralResources);
                                break;
                            case "labelBusinessPartner":
                                ctrl.Text = MyAdmUser.BusinessPartnerTitle;
                                break;
                            case "comboBoxDefaultLanguage":
                                ComboBox comboBoxDefaultLanguage = (ComboBox)ctrl;
                                // An ElementId above 0 means the user has a stored language to
                                // look up in Languages.
                                if (MyAdmUser.Language.ElementId > 0)
                                    {
                                    // Selects the combo item whose position matches the language's
                                    // position in Languages; this relies on
                                    // DataGetDefaultLanguages having filled the combo in the same
                                    // order as the Languages array.
                                    for (int k = 0; k < Languages.Length; k++)
                                        {
                                        // The loop does not stop at a match, so if two entries
                                        // shared an id the later index would win. When no id
                                        // matches, nothing here sets the index, and ButtonOkClick
                                        // stores language 0 if the combo still has no selection.
                                        LanguageElement w = Languages[k];
                                        if (w.Id == MyAdmUser.Language.ElementId)
                                            {
                                            comboBoxDefaultLanguage.SelectedIndex = k;
                                            }
                                        }
                                    }
                                else
                                    {
                                    // A user with no language set (ElementId 0) gets the first
                                    // language.
                                    comboBoxDefaultLanguage.SelectedIndex = 0;
                                    }
                                break;
                            case "comboBoxStatus":
                                ComboBox comboBoxBlocked = (ComboBox)ctrl;
                                // Index 0 means normal and 1 means blocked, matching the item
                                // order added in BuildForm.
                                comboBoxBlocked.SelectedIndex = MyAdmUser.BlockedFlag ? 1 : 0;
                                break;
                            case "comboBoxHidden":
                                ComboBox comboBoxHidden = (ComboBox)ctrl;
                                // Uses the same convention as the status combo: index 1 is the
                                // second item BuildForm added, meaning hidden.
                                comboBoxHidden.SelectedIndex = MyAdmUser.HiddenFlag ? 1 : 0;
                                break;
                            case "textBoxUserDefined1":
                                // The user-defined texts are shown trimmed and ButtonOkClick trims
                                // them again, so leading and trailing spaces are dropped whenever
                                // the user is saved from this dialog.
                                ctrl.Text = MyAdmUser.UserDefined1.Trim();
                                break;
                            case "textBoxUserDefined2":
                                ctrl.Text = MyAdmUser.UserDefined2.Trim();
                                break;
                            case "textBoxUserDefined3":
                                ctrl.Text = MyAdmUser.UserDefined3.Trim();
                                break;
                            default:
                                break;
                            }
                        }

                    //User control address 1
                    //---------------------
                    _userControlAddress1.Address1 = MyAdmUser.Address.Address1;
                    _userControlAddress1.Address2 = MyAdmUser.Address.Address2;
                    // The zip code is kept as a reference. ElementId is the key sent back on save,
                    // ElementNumber is the postcode text shown, and Title is shown as the city.
                    _userControlAddress1.ZipcodeId = MyAdmUser.Address.ZipCode.ElementId;
                    _userControlAddress1.Zipcode = MyAdmUser.Address.ZipCode.ElementNumber;
                    _userControlAddress1.City = MyAdmUser.Address.ZipCode.Title;
                    _userControlAddress1.CountryId = MyAdmUser.Address.Country.ElementId;
                    _userControlAddress1.Phone = MyAdmUser.Address.Phone;
                    _userControlAddress1.Fax = MyAdmUser.Address.Fax;
                    _userControlAddress1.Mobile = MyAdmUser.Address.Mobile;
                    _userControlAddress1.Email = MyAdmUser.Address.Email;
                    _userControlAddress1.Homepage = MyAdmUser.Address.Homepage;
                    _userControlAddress1.Contact = MyAdmUser.Address.Contact;
                    // UpdateComboBoxCountry runs again after CountryId is set. The country list it
                    // works from was filled by DataGetCountries earlier in Load.
                    _userControlAddress1.UpdateComboBoxCountry();

                    //Formular setting
                    foreach (Control ctrl in TabControlMain.TabPages[(int)Enums.Client.EnumFormBaseTabPages.Printers].Controls)
                        {
                        switch (ctrl.Name)
                            {
                            case "comboBoxPrinters":
                                ComboBox comboBoxPrinters = (ComboBox)ctrl;    
                                // k tracks the position of the current item and becomes the index
                                // when the stored name matches. The == comparison is exact and
                                // case-sensitive, so a name that differs only in case is not
                                // found.
                                int k=0;
                                // An empty printer name means the Windows default printer, which
                                // BuildForm always puts at index 0; a stored name not among the
                                // installed printers leaves the current selection unchanged.
                                if (MyAdmUser.FormularSetting.PrinterName.Length == 0)
                                    {
                                    // Index 0 is the "use Windows default printer" item that
                                    // BuildForm always adds first.
                                    comboBoxPrinters.SelectedIndex = 0;
                                    }
                                else
                                    {
                                    foreach (string s in comboBoxPrinters.Items)
                                        {
                                        if (s == MyAdmUser.FormularSetting.PrinterName)
                                            {
                                            // Stops at the first equal item, so if the
                                            // default-printer text ever equalled a printer name,
                                            // index 0 would win.
                                            comboBoxPrinters.SelectedIndex = k;
                                            break;
                                            }

                                        k++;
                                        }
                                    }
                                break;

                            case "comboBoxPrinterOrientation":
                                ComboBox comboBoxPrinterOrientation = (ComboBox)ctrl;
                                // Index 1 is the second orientation item BuildForm added,
                                // horizontal, so landscape maps to 1 and portrait to 0.
                                comboBoxPrinterOrientation.SelectedIndex = MyAdmUser.FormularSetting.PrintLandscapeFlag ? 1 : 0;
                                break;

                            case "numericUpDownMarginTop":
                                NumericUpDown numericUpDownMarginTop = (NumericUpDown)ctrl;
                                // Stored margins are whole tenths and the spinner shows units with
                                // one decimal, for example a stored 125 shows as 12.5; saving
                                // multiplies by 10 again, so 12.5 goes back as 125.
                                numericUpDownMarginTop.Value = decimal.Round(Convert.ToDecimal(MyAdmUser.FormularSetting.PrintMarginTop) / 10, 1);
                                break;

                            case "numericUpDownMarginBottom":
                                NumericUpDown numericUpDownMarginBottom = (NumericUpDown)ctrl;
                                // Uses the same tenths scaling as the top margin. For example, a
                                // stored 0 shows as 0.0 and a stored 38 as 3.8.
                                numericUpDownMarginBottom.Value = decimal.Round(Convert.ToDecimal(MyAdmUser.FormularSetting.PrintMarginBottom) / 10, 1);
                                break;

                            case "numericUpDownMarginLeft":
                                NumericUpDown numericUpDownMarginLeft = (NumericUpDown)ctrl;
                                numericUpDownMarginLeft.Value = decimal.Round(Convert.ToDecimal(MyAdmUser.FormularSetting.PrintMarginLeft) / 10, 1);
                                break;

                            case "numericUpDownMarginRight":
                                NumericUpDown numericUpDownMarginRight = (NumericUpDown)ctrl;
                                numericUpDownMarginRight.Value = Decimal.Round(Convert.ToDecimal(MyAdmUser.FormularSetting.PrintMarginRight) / 10, 1);
                                break;

                            case "comboBoxAllowOverWritingPrice":
                                ComboBox comboBoxAllowOverWritingPrice = (ComboBox)ctrl;
                                // This combo is reversed: index 0 is "yes" (overwriting allowed)
                                // and 1 is "no", matching the items added in BuildForm and the
                                // save in ButtonOkClick.
                                comboBoxAllowOverWritingPrice.SelectedIndex = MyAdmUser.AllowOverWritingPricesFlag ? 0 : 1;
                                break;
                            }
                        }

                    //Historical tab
                    HistoryControl.CreatedBy=MyAdmUser.CreatedByString;
                    // The history tab shows preformatted strings from the service; ButtonOkClick
                    // writes none of them back.
                    HistoryControl.CreatedTimeStamp=MyAdmUser.CreatedString;
                    HistoryControl.LastModifiedBy=MyAdmUser.LastModifiedByString;
                    HistoryControl.LastModifiedTimeStamp=MyAdmUser.LastModifiedString;

                    // Set last so that the change handlers, which ignore events until
                    // LoadingFinished is true, do not mark the form modified while it is being
                    // filled.
                    LoadingFinished=true;

                    //Show
                    ResumeLayout(false);
                    Visible=true;
                    // The cursor is reset only after the form is visible again, matching the order
                    // used on every error path.
                    Cursor=Cursors.Default;
                    // Focuses the second control on the first tab page, which by the layout order
                    // in BuildForm is the title text box after its caption label.
                    TabControlMain.TabPages[0].Controls[1].Focus();
                    }
                catch(System.Web.Services.Protocols.SoapException ex)
                    {
                    //Show
                    ResumeLayout(false);
                    Visible=true;
                    Cursor=Cursors.Default;
                    // Unlike the other handlers this one does not check ex.Detail["Message"] for
                    // null before reading InnerText.
                    switch(ex.Detail["Message"].InnerText)
                        {
                        case "SystemClosed":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
                            break;
                        case "NotLoggedOn":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
                            break;
                        case "ObjectLocked":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,MessageBoxButtons.OK,MessageBoxIcon.Information);
                            break;
                        case "Error":
                            // The "Error" case puts the object name from ObjectAdmUserTitle in
                            // front of the fetch-error text, so the message says which object
                            // could not be read.
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectAdmUserTitle+" "+CurrentLogonInfo.GeneralResources.MessageErrorGetText,CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
                            break;
                        default:
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
                            break;
                        }
                    // Every SOAP fault during loading ends with the dialog closed, after its
                    // message has been shown.
                    Close();
                    }
                }
            catch (Exception ex)
                {
                //Show
                ResumeLayout(false);
                Visible=true;
                Cursor=Cursors.Default;
                // Each method passes its own code to ShowGeneralError, from 101001 here to 101014
                // in SearchForLogon, so a reported code identifies which method failed.
                this.ShowGeneralError("101001",ex);
                Close();
                }
            }

        /// <summary>
        /// Creates all tab pages and controls in code. The order of the AddControlToForm calls sets
        /// the vertical layout, and the names given here are the keys every other method switches
        /// on.
        /// </summary>
        void BuildForm()
            {
            // BuildForm has its own catch, so a failure while building is reported with code
            // 101002. Load then carries on with whatever controls were created before the failure.
            try
                {
                //Build the form layout and configure the controls (in code, not in designer for easier maintenance and language dependent resources)
                //---------------------------------------------------------------------------------------------------------------------------------

                //Form
                //----
                Size=new System.Drawing.Size(820,570);
                // Uses a different dialog title when users edit their own account.
                Text=LocalResourceManager.GetString(ElementId==CurrentLogonInfo.LogonId ? "DialogTitle" : "DialogTitle2");

                //Standard buttons
                //----------------
                LabelHeader.Text="";
                ShowHelpButtonFlag=true;
                //Help
                HelpTopicTitle = (ElementId == 0) ? "users-user-new.htm" : "users-user-detail.htm";
                // The topic picked above is stored in HelpTopicTitle and also given to
                // HelpProvider1. ButtonHelpClick opens the same topic, so pressing the key and
                // clicking the button reach one page.
                HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);
                // HelpNavigator.Topic makes the help system treat the keyword as the name of a
                // topic in the help file.
                HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);

                //Tabpages
                //--------
                TabControlMain.TabPages.Clear();
                // Three pages are added in this order and later reached by indexing with
                // EnumFormBaseTabPages values General, Printers and History. Those enum values
                // must therefore match these positions. The second page, titled from
                // TabPageOtherTitle, is the one the code calls Printers.
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageOtherTitle")));
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));


                // tabPage and partNr tell AddControlToForm which page and which column each
                // control goes into, and curVerticalPos is the running top position within that
                // column.
                int tabPage = (int)Enums.Client.EnumFormBaseTabPages.General;
                int partNr = 0;

                // Each column (partNr) on each tab page restarts layout at the top;
                // AddControlToForm advances curVerticalPos.
                curVerticalPos = 0;
                // Keep the title pair first on this page. Load focuses Controls[1] of the first
                // page, so adding any control before it moves the initial focus to a different
                // control.
                AddControlToForm(Enums.Client.EnumFormControlTypes.TextBox, "labelTitleCaption", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.TextBox, "labelLogonCaption", LocalResourceManager.GetString("LabelLogon"), "textBoxLogon", "", 256, 0, 50, false, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.TextBox, "labelPasswordCaption", LocalResourceManager.GetString("LabelPassword"), "textBoxPassword", "", 256, 0, 50, false, true, tabPage, partNr, true);
                // The password button appears only for one's own account, for a System logon, or
                // when the caller supplies the user object.
                if (ElementId == CurrentLogonInfo.LogonId || CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System || UseLocalObject)
                    {
                    // buttonPassword opens FormPassword in ButtonClick. For an existing user with
                    // a logon it is the only way in this form to change the password, because Load
                    // disables the password box.
                    AddControlToForm(Enums.Client.EnumFormControlTypes.Button, "", "", "buttonPassword", LocalResourceManager.GetString("LabelButtonPassword"), 256, 0, 0, false, true, tabPage, partNr, true);
                    }
                AddControlToForm(Enums.Client.EnumFormControlTypes.TextBox, "labelDescription", LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", 256, 116, 0, true, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "" ,0,0,0, false, true, tabPage, partNr, true);
                // labelProfile is a value label, not a caption. Load, ButtonClick and the
                // DefaultBusinessPartnerType step all write the profile title into it by name.
                AddControlToForm(Enums.Client.EnumFormControlTypes.Label, "labelProfileCaption", LocalResourceManager.GetString("LabelProfile"), "labelProfile", "",0,0,0, false, true, tabPage, partNr, true);
                // Users cannot change their own profile, status or hidden flag, so those controls
                // are not created for their own account; code that looks them up by name must
                // allow for their absence.
                if (ElementId != CurrentLogonInfo.LogonId)
                    {
                    // Without this button an own account keeps the profile it was loaded with,
                    // since nothing else in this form changes ProfileId for an existing user.
                    AddControlToForm(Enums.Client.EnumFormControlTypes.Button, "", "", "buttonProfile", LocalResourceManager.GetString("LabelButtonSelectProfile"), 256, 0, 0, false, true, tabPage, partNr, true);
                    }
                AddControlToForm(Enums.Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "" ,0,0,0, false, true, tabPage, partNr, true);
                // Load puts the partner type name into labelBusinessPartnerCaption and the partner
                // title into labelBusinessPartner. Both are labels, so the partner cannot be
                // edited here.
                AddControlToForm(Enums.Client.EnumFormControlTypes.Label, "labelBusinessPartnerCaption", LocalResourceManager.GetString("LabelBusinessPartner"), "labelBusinessPartner", "",0,0,0, false, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "" ,0,0,0, false, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.ComboBox, "labelDefaultLanguageCaption", LocalResourceManager.GetString("LabelDefaultLanguage"), "comboBoxDefaultLanguage", "",256,0,0, false, true, tabPage, partNr, true);
                if(ElementId!=CurrentLogonInfo.LogonId)
                    {
                    // Both combos get their two items further down in this method. Their index
                    // meaning, 0 for normal or not hidden and 1 for blocked or hidden, is shared
                    // with Load and ButtonOkClick.
                    AddControlToForm(Enums.Client.EnumFormControlTypes.ComboBox, "labelStatus", LocalResourceManager.GetString("LabelStatus"), "comboBoxStatus", "",256,0,0, false, true, tabPage, partNr, true);
                    AddControlToForm(Enums.Client.EnumFormControlTypes.ComboBox, "labelHidden", LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "",256,0,0, false, true, tabPage, partNr, true);
                    }


                //Address controlbox on general tabpage
                partNr = 1;
                curVerticalPos = 0;
                _userControlAddress1.Name="userControlAddress1";
                // The address control is placed by hand at a fixed pixel position and size,
                // starting at x 404 on the General page, instead of through AddControlToForm.
                _userControlAddress1.Location=new System.Drawing.Point(404,16);
                _userControlAddress1.Size=new System.Drawing.Size(376,240);
                // The post-increment gives the address control the next tab index after those
                // already handed out, then advances the counter for later controls.
                _userControlAddress1.TabIndex=TabIndexCounter++;
                _userControlAddress1.GeneralResources=CurrentLogonInfo.GeneralResources;
                // Connects the address control's buttons to the zip code search handler in this
                // form.
                _userControlAddress1.ButtonClicked+=UserControlAddress1ButtonClicked;
                TabControlMain.TabPages[tabPage].Controls.Add(_userControlAddress1);
                // The address control is placed by hand, so the vertical position is advanced by
                // its height to start the user-defined fields below it.
                curVerticalPos+=_userControlAddress1.Height+16;

                //User defined data
                curVerticalPos+=8;
                // The user-defined fields stack below the address control only because
                // curVerticalPos was advanced past its height above.
                AddControlToForm(Enums.Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "" ,0,0,0, false, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.LabelHeader, "labelUserDefinedHeaderCaption", LocalResourceManager.GetString("LabelUserDefinedHeader"), "", "" ,0,0,0, false, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.TextBox, "labelUserDefined1Caption", LocalResourceManager.GetString("LabelUserDefined1"), "textBoxUserDefined1", "",256,0,50, false, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.TextBox, "labelUserDefined2Caption", LocalResourceManager.GetString("LabelUserDefined2"), "textBoxUserDefined2", "",256,0,50, false, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.TextBox, "labelUserDefined3Caption", LocalResourceManager.GetString("LabelUserDefined3"), "textBoxUserDefined3", "",256,0,50, false, true, tabPage, partNr, true);

                //Tabpage Printers
                tabPage=(int)Enums.Client.EnumFormBaseTabPages.Printers;
                partNr=0;

                curVerticalPos = 0;
                // The two paper-source combos start empty. ComboBoxSelectedIndexChanged fills them
                // from the chosen printer's PaperSources.
                AddControlToForm(Enums.Client.EnumFormControlTypes.LabelHeader , "labelPrinterHeaderCaption", LocalResourceManager.GetString("LabelPrinterHeader"), "", "", 0, 0, 0, false, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.ComboBox, "labelPrinterCaption", LocalResourceManager.GetString("LabelPrinters"), "comboBoxPrinters", "", 256, 0, 0, false, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.ComboBox, "labelPrinterSource1Caption", LocalResourceManager.GetString("LabelPrinterSource1"), "comboBoxPrinterSource1", "", 256, 0, 0, false, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.ComboBox, "labelPrinterSource2Caption", LocalResourceManager.GetString("LabelPrinterSource2"), "comboBoxPrinterSource2", "", 256, 0, 0, false, true, tabPage, partNr, true);

                AddControlToForm(Enums.Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.LabelHeader, "labelPrinterOrientationCaption", LocalResourceManager.GetString("LabelPrinterOrientationHeader"), "", "", 0, 0, 0, false, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.ComboBox, "labelPrinterOrientaionCaption2", LocalResourceManager.GetString("LabelPrinterOrientation"), "comboBoxPrinterOrientation", "", 256, 0, 0, false, true, tabPage, partNr, true);
                
                AddControlToForm(Enums.Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.LabelHeader, "labelPrinterMarginsCaption", LocalResourceManager.GetString("LabelPrinterMargins"), "", "", 0, 0, 0, false, true, tabPage, partNr, true);
                // The four margin spinners display tenths of a stored integer, as Load converts
                // them; ButtonOkClick multiplies them back.
                AddControlToForm(Enums.Client.EnumFormControlTypes.NumericUpDown, "labelMarginTopCaption", LocalResourceManager.GetString("LabelPrinterMarginTop"), "numericUpDownMarginTop", "", 64, 0,10, true, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.NumericUpDown, "labelMarginBottomCaption", LocalResourceManager.GetString("LabelPrinterMarginBottom"), "numericUpDownMarginBottom", "", 64, 0, 10, true, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.NumericUpDown, "labelMarginLeftCaption", LocalResourceManager.GetString("LabelPrinterMarginLeft"), "numericUpDownMarginLeft", "", 64, 0, 10, true, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.NumericUpDown, "labelMarginRightCaption", LocalResourceManager.GetString("LabelPrinterMarginRight"), "numericUpDownMarginRight", "", 64, 0, 10, true, true, tabPage, partNr, true);

                //Tabpage printers , Part 2
                partNr=1;
                // Column 1 of the Printers page holds only the price-overwriting combo, preceded
                // by a blank separator.
                curVerticalPos = 0;
                AddControlToForm(Enums.Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "" ,0,0,0, false, true, tabPage, partNr, true);
                AddControlToForm(Enums.Client.EnumFormControlTypes.ComboBox, "labelAllowOverWritingPriceCaption", LocalResourceManager.GetString("LabelAllowOverWritingPrice"), "comboBoxAllowOverWritingPrice", "", 256, 0, 0, false, true, tabPage, partNr, true);

                //For definition of the history tabpage
                tabPage=(int)Enums.Client.EnumFormBaseTabPages.History;
                curVerticalPos = 0;
                // Like the address control, the history control is placed by hand at a fixed
                // position on the History page.
                HistoryControl.Name="userControlHistory1";
                HistoryControl.Location=new System.Drawing.Point(6,16);
                HistoryControl.Size=new System.Drawing.Size(384,232);
                HistoryControl.TabIndex=TabIndexCounter++;
                HistoryControl.GeneralResources=CurrentLogonInfo.GeneralResources;
                TabControlMain.TabPages[tabPage].Controls.Add(HistoryControl);

                //derive the different combobox items from the resource file
                //and overwrite this in the generated code
                foreach(Control ctrl in TabControlMain.TabPages[(int)Enums.Client.EnumFormBaseTabPages.General].Controls)
                    {
                    switch(ctrl.Name)
                        {
                        case "comboBoxStatus":
                            ComboBox comboBoxBlocked=(ComboBox)ctrl;
                            // Clearing first ensures only the two resource entries remain, so
                            // indexes 0 and 1 are the only valid selections.
                            comboBoxBlocked.Items.Clear();
                            comboBoxBlocked.Items.Add(GetResourceString("comboBoxStatusNormal",""));
                            comboBoxBlocked.Items.Add(GetResourceString("comboBoxStatusBlocked",""));
                            // Preselects normal, index 0, until Load applies BlockedFlag.
                            comboBoxBlocked.SelectedIndex=0;
                            break;

                        case "comboBoxHidden":
                            ComboBox comboBoxHidden=(ComboBox)ctrl;
                            comboBoxHidden.Items.Clear();
                            comboBoxHidden.Items.Add(GetResourceString("comboBoxHiddenNo",""));
                            comboBoxHidden.Items.Add(GetResourceString("comboBoxHiddenYes",""));
                            // Preselects not hidden, index 0, until Load applies HiddenFlag.
                            comboBoxHidden.SelectedIndex=0;
                            break;
                        }
                    }

                foreach(Control ctrl in TabControlMain.TabPages[(int)Enums.Client.EnumFormBaseTabPages.Printers].Controls)
                    {
                    switch(ctrl.Name)
                        {
                        case "comboBoxPrinterOrientation":
                            ComboBox comboBoxPrinterOrientation=(ComboBox)ctrl;
                            comboBoxPrinterOrientation.Items.Clear();
                            comboBoxPrinterOrientation.Items.Add(GetResourceString("comboBoxPrinterOrientationVertical",""));
                            comboBoxPrinterOrientation.Items.Add(GetResourceString("comboBoxPrinterOrientationHorizontal",""));
                            // Preselects vertical, so a user without landscape set shows portrait.
                            comboBoxPrinterOrientation.SelectedIndex=0;
                            break;
                        }
                    }

                foreach(Control ctrl in TabControlMain.TabPages[(int)Enums.Client.EnumFormBaseTabPages.Printers].Controls)
                    {
                    switch(ctrl.Name)
                        {
                        case "comboBoxPrinters":
                            ComboBox comboBoxPrinters=(ComboBox)ctrl;
                            comboBoxPrinters.Items.Clear();
                            comboBoxPrinters.Items.Add(GetResourceString("comboBoxUseWindowsDefaultPrinter",""));
                            // Index 0 is always "use Windows default printer"; the installed
                            // printers follow, which is why index 0 means an empty printer name on
                            // load and on save.
                            foreach(String sPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters )
                                {
                                comboBoxPrinters.Items.Add(sPrinter);
                                }
                            comboBoxPrinters.SelectedIndex=0;
                            break;
                        }
                    }

                foreach(Control ctrl in TabControlMain.TabPages[(int)Enums.Client.EnumFormBaseTabPages.Printers].Controls)
                    {
                    switch(ctrl.Name)
                        {
                        case "comboBoxAllowOverWritingPrice":
                            ComboBox comboBoxAllowOverWritingPrice=(ComboBox)ctrl;
                            comboBoxAllowOverWritingPrice.Items.Clear();
                            comboBoxAllowOverWritingPrice.Items.Add(GetResourceString("comboBoxAllowOverWritingPriceYes",""));
                            comboBoxAllowOverWritingPrice.Items.Add(GetResourceString("comboBoxAllowOverWritingPriceNo",""));
                            // Preselects index 0, which the reversed mapping treats as overwriting
                            // allowed, until Load applies AllowOverWritingPricesFlag.
                            comboBoxAllowOverWritingPrice.SelectedIndex=0;
                            break;
                        }
                    }
                }
            catch (Exception ex)
                {
                //Error
                ShowGeneralError("101002",ex);
                }
            }


        #region Overrides
        //------------
        public override void ButtonClick(object sender, EventArgs e)
            {
            try
                {
                ModifiedFlag=true;

                // Every button click sets ModifiedFlag first, even when the dialog is then
                // cancelled.
                var button=sender as Button;
                // Clicks from anything that is not a Button are ignored, after ModifiedFlag has
                // already been set.
                if(button==null)
                    return;

                // Buttons are told apart by the Name given in BuildForm. A button this switch does
                // not list only sets ModifiedFlag.
                switch(button.Name)
                    {
                    case "buttonPassword":
                        // The password dialog works with the security level from Load and the
                        // user's partner type as an int. Username is the logon stored in
                        // MyAdmUser, not unsaved text in textBoxLogon, because ButtonOkClick
                        // copies that box only on save.
                        using(var formPassword = new Password.FormPassword
                            {
                            CurrentSecurityLevel = _currentSecurityLevel,
                            BusinessPartnerType = (int) MyAdmUser.BusinessPartnerType.Value,
                            Username = MyAdmUser.Logon,
                            CurrentLogonInfo=this.CurrentLogonInfo
                            })
                            {
                            formPassword.ShowDialog();
                            if (formPassword.SelectedOkFlag)
                                {
                                // The new password stays only in MyAdmUser until ButtonOkClick
                                // saves. For a new user, a non-empty password box read in
                                // ButtonOkClick replaces it; for an existing user the disabled box
                                // is never read, so this value is the one sent.
                                MyAdmUser.Password= formPassword.Password;
                                }
                            }
                            break;

                    case "buttonProfile":
                        using(var formList = new FormList
                            {
                            CurrentLogonInfo=this.CurrentLogonInfo,
                            ListType=Enums.Client.EnumFormListTypes.UserProfiles,
                            ElementType=(int)MyAdmUser.BusinessPartnerType.Value,
                            SelectOnlyFlag=true,
                            AllowNewFlag=false,
                            AllowModifyFlag=false,
                            AllowDeleteFlag=false
                            })
                            {
                            formList.ShowDialog();
                            if(formList.SelectedOkFlag)
                                {
                                // The profile list returns the profile's partner type in
                                // AdditionalData[0]; the logged-on user may assign it only if
                                // ClientUtility accepts that pair.
                                var selectedBusinessPartnerType = 
                                    (WebReferenceLogon.EnumBusinessPartnerTypes)(int)formList.AdditionalData[0];

                                if(ClientUtility.ValidateForAdmUserProfile(selectedBusinessPartnerType, CurrentLogonInfo.BusinessPartnerType))
                                    {
                                    // ProfileId and ProfileTitle both come from the same chosen
                                    // list row, so the id saved and the title shown always match.
                                    MyAdmUser.ProfileId=formList.ElementId;
                                    MyAdmUser.ProfileTitle=formList.ElementTitle;
                                    // Only labelProfile is updated, and buttonProfile stays
                                    // enabled, so another profile can still be chosen.
                                    foreach(Control ctrl in TabControlMain.TabPages[(int)Enums.Client.EnumFormBaseTabPages.General].Controls)
                                        {
                                        if(ctrl.Name=="labelProfile")
                                            {
                                            ctrl.Text=MyAdmUser.ProfileTitle;
                                            }
                                        }
                                    }                    
                                else
                                    {
                                    // Shown without a title or icon. The text is the resource
                                    // message followed by the rejected profile title in single
                                    // quotes, for example "message 'X'", and MyAdmUser keeps its
                                    // previous profile.
                                    MessageBox.Show(string.Format("{0} '{1}'",LocalResourceManager.GetString("messageErrorProfile"),formList.ElementTitle));
                                    }
                                }
                            }
                        break;

                    default:
                        break;
                    }
                }
            catch(Exception ex)
                {
                //Error
                this.ShowGeneralError("101003",ex);
                }
            }

        public override void TextBoxTextChanged(object sender, EventArgs e)
            {
            try
                {
                // Ignores the text changes made while the form is being filled.
                if(!LoadingFinished)
                    return;

                var textBox=sender as TextBox;
                if(textBox==null)
                    return;

                // Every edited text box marks the form modified once loading has finished. Only
                // textBoxLogon also sets _logonChanged for TextBoxLeave.
                switch(textBox.Name)
                    {
                    case "textBoxLogon":
                        ModifiedFlag=true;
                        _logonChanged=true;
                        break;

                    default:
                        ModifiedFlag=true;
                        break;
                    }
                }
            catch (Exception ex)
                {
                //Error
                this.ShowGeneralError("101004",ex);
                }
            }    

        public override void TextBoxLeave(object sender, EventArgs e)
            {
            try
                {
                // Leaving a box while the form is still loading does nothing, like the other
                // handlers.
                if(LoadingFinished)
                    {
                    //After finishing input
                    var textBox=sender as TextBox;
                    if(textBox==null)
                        return;

                    switch(textBox.Name)
                        {
                        case "textBoxLogon":
                            string newLogon=textBox.Text.Trim();
                            // The duplicate check runs only after the logon was edited, so leaving
                            // an unchanged field never asks the service.
                            if(newLogon.Length>0 && _logonChanged)
                                {
                                // SearchForLogon empties the box when another user holds the
                                // logon. The rule checks below read the box again, so a cleared
                                // logon skips them.
                                SearchForLogon(newLogon);
                                }

                            //Check the minimum number of characters and the format
                            string enteredLogonText = textBox.Text.Trim();
                            if(enteredLogonText.Length > 0)
                                {
                                // Customer logons skip the client-side logon rules; the checks
                                // stop at the first failed rule, and the server enforces them
                                // again on save.
                                if(MyAdmUser.BusinessPartnerType.Value!=WebReferenceNetHire.EnumBusinessPartnerTypes.Customer)
                                    {
                                    // For example, with a minimum of 6 and a four-character logon,
                                    // the message joins the first resource text, the number 6 and
                                    // the second resource text. The box is not cleared, so the
                                    // entry remains and can still be saved.
                                    if (_currentSecurityLevel.MinimumNumberOfCharactersInLogonFlag && enteredLogonText.Length < _currentSecurityLevel.MinimumNumberOfCharactersInLogon)
                                        {
                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorMinimumNumberOfCharactersInLogon") +
                                                         _currentSecurityLevel.MinimumNumberOfCharactersInLogon +
                                                        LocalResourceManager.GetString("messageErrorMinimumNumberOfCharactersInLogon2"), 
                                                        this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, 
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    else if (_currentSecurityLevel.RequireAlphaNummericInLogonFlag && !ClientUtility.IsNumericAndAlphaNumeric(enteredLogonText))
                                        {
                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorRequireAlphaNummericInLogon"), 
                                                        this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, 
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    else if (_currentSecurityLevel.RequireUpperAndLowerCaseInLogonFlag && !ClientUtility.IsUpperAndLowerCase(enteredLogonText))
                                        {
                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorRequireUpperAndLowerCaseInLogon"), 
                                                        this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, 
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    }
                                }
                            break;

                        default:
                            break;
                        }
                    }
                }
            catch(Exception ex)
                {
                //Error
                this.ShowGeneralError("101005",ex);
                }
            }

        public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
            {
            try
                {
                var comboBox=sender as ComboBox;
                if(comboBox==null)
                    return;

                // Only comboBoxPrinters needs extra work; every other combo falls to the default
                // case and only updates ModifiedFlag below.
                switch(comboBox.Name)
                    {
                    case "comboBoxPrinters":
                        // SelectedIndex -1 happens while items are cleared or reloaded, so no work
                        // is done then.
                        var printerSelected = comboBox.SelectedIndex > -1;
                        var windowsPrinterSelected = comboBox.SelectedIndex == 0;
                        // Returning here also skips the ModifiedFlag update at the end of the
                        // method.
                        if(!printerSelected)
                            return;

                        // The Windows default printer has no paper source list here, so both
                        // source combos are emptied.
                        if (windowsPrinterSelected)
                            {
                            // Both source combos are found by name on the Printers page. Clearing
                            // them leaves SelectedIndex at -1, which ButtonOkClick treats as no
                            // source to copy.
                            foreach (Control ctrl in TabControlMain.TabPages[(int) Enums.Client.EnumFormBaseTabPages.Printers].Controls)
                                {
                                switch (ctrl.Name)
                                    {
                                    case "comboBoxPrinterSource1":
                                        var comboBoxPrinterSource1 = (ComboBox) ctrl;
                                        comboBoxPrinterSource1.Items.Clear();
                                        break;
                                    
                                    case "comboBoxPrinterSource2":
                                        var comboBoxPrinterSource2 = (ComboBox) ctrl;
                                        comboBoxPrinterSource2.Items.Clear();
                                        break;
                                    }
                                }
                            }
                        else
                            {
                            // The item text is the printer name exactly as InstalledPrinters
                            // listed it in BuildForm.
                            var printer = comboBox.Items[comboBox.SelectedIndex].ToString();
                                
                            // Setting PrinterName on a new PrinterSettings is enough to query that
                            // printer; IsValid is false when the name is not known to the system.
                            var settings = new System.Drawing.Printing.PrinterSettings { PrinterName = printer };
                            if (settings.IsValid)
                                {
                                // PaperSources is read once and used for both combos, so both
                                // offer the same trays in the same order.
                                var paperSources = settings.PaperSources;
                                    
                                // OfType and FirstOrDefault give null for a missing combo, which
                                // is skipped instead of throwing.
                                var comboBoxPrinterSource1 = TabControlMain.TabPages[(int)Enums.Client.EnumFormBaseTabPages.Printers].Controls.OfType<ComboBox>().FirstOrDefault(x => x.Name == "comboBoxPrinterSource1");
                                if (comboBoxPrinterSource1 != null)
                                    {
                                    comboBoxPrinterSource1.Items.Clear();
                                    foreach (System.Drawing.Printing.PaperSource paperSource in paperSources)
                                        {
                                        // The item text is "SourceName, Kind", the same format
                                        // saved in PrinterPaperSource1, so the match below
                                        // restores the saved tray.
                                        comboBoxPrinterSource1.Items.Add(paperSource.SourceName + ", " + paperSource.Kind);
                                        }
                                            
                                    // MyAdmUser can be null when this fires during BuildForm,
                                    // before the user is loaded.
                                    if (MyAdmUser != null)
                                        {
                                        int i = 0;
                                        // Compares against the saved "SourceName, Kind" text. With
                                        // no match the freshly cleared combo has no selection, so
                                        // ButtonOkClick leaves the saved source as it was.
                                        foreach (String pps in comboBoxPrinterSource1.Items)
                                            {
                                            if (pps == MyAdmUser.FormularSetting.PrinterPaperSource1)
                                                {
                                                comboBoxPrinterSource1.SelectedIndex = i;
                                                break;
                                                }

                                            i++;
                                            }
                                        }
                                    }
                                    
                                var comboBoxPrinterSource2 = TabControlMain.TabPages[(int)Enums.Client.EnumFormBaseTabPages.Printers].Controls.OfType<ComboBox>().FirstOrDefault(x => x.Name == "comboBoxPrinterSource2");
                                if (comboBoxPrinterSource2 != null)
                                    {
                                    comboBoxPrinterSource2.Items.Clear();
                                    foreach (System.Drawing.Printing.PaperSource paperSource in paperSources)
                                        {
                                        comboBoxPrinterSource2.Items.Add(paperSource.SourceName + ", " + paperSource.Kind);
                                        }
                                            
                                    if (MyAdmUser != null)
                                        {
                                        int i = 0;
                                        foreach (String pps in comboBoxPrinterSource2.Items)
                                            {
                                            // Uses the same exact match for the second tray
                                            // against PrinterPaperSource2; the first match wins.
                                            if (pps == MyAdmUser.FormularSetting.PrinterPaperSource2)
                                                {
                                                comboBoxPrinterSource2.SelectedIndex = i;
                                                break;
                                                }
                                            i++;
                                            }
                                        }
                                    }
                                }
                            else
                                {
                                // For a printer name the system does not know, only a message is
                                // shown. The source combos keep the items of the previously chosen
                                // printer.
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorPrinter"));
                                }
                            }
                        break;
                    default:
                        break;
                    }

                // Events raised while loading leave the form unmodified; after loading any
                // selection counts as a change.
                ModifiedFlag=LoadingFinished;
                }
            catch(Exception ex)
                {
                //Error
                this.ShowGeneralError("101006",ex);
                }
            }

        public override void CheckBoxCheckedChanged(object sender, EventArgs e)
            {
            try
                {
                // Any check box change after loading marks the form modified; the sender is not
                // examined.
                if(LoadingFinished)
                    {
                    ModifiedFlag=true;
                    }
                }
            catch (Exception ex)
                {
                //Error
                this.ShowGeneralError("101007",ex);
                }
            }

        private void UserControlAddress1ButtonClicked(object sender, ButtonClickedEventArgs e)
            {
            try
                {
                // The wait cursor is reset on every exit: the empty-result return, the SOAP catch,
                // the normal end and the outer catch.
                Cursor=Cursors.WaitCursor;
                switch (e.ButtonClickedId)
                    {
                    // Only the zip code search is handled; any other id the address control
                    // reports does nothing apart from the cursor change.
                    case (int)Enums.Client.EnumFormControlSpecial.SearchZipcode: //Search zipcode
                        try
                            {
                            // Only the first match is taken when several zip codes fit; none found
                            // shows a message and leaves the address as it was.
                            var zipCodeElements=CurrentLogonInfo.WsNh.GetListOfZipCodes(e.SelectedItemTitle,"",e.SelectedItemId,false,CurrentLogonInfo.UniqueHandle);
                            // With no match, ZipcodeId, Zipcode and City keep their previous
                            // values.
                            if(zipCodeElements.Length==0)
                                {
                                Cursor=Cursors.Default;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorZipCode"));
                                // Returns from inside the try, which skips the cursor reset at the
                                // end of the method. The cursor is therefore reset just above.
                                return;
                                }

                            // The first element is used when several match. All three fields come
                            // from that one element, so id, number and city stay consistent.
                            _userControlAddress1.ZipcodeId = zipCodeElements[0].Id;
                            _userControlAddress1.Zipcode = zipCodeElements[0].Number;
                            _userControlAddress1.City = zipCodeElements[0].Title;                                    
                            }
                        catch(System.Web.Services.Protocols.SoapException ex )
                            {
                            // This fault switch has no ObjectLocked case, so that keyword shows
                            // the unknown-error text here.
                            Cursor=Cursors.Default;
                            var exDetail = ex.Detail["Message"];
                            if(exDetail!=null)
                                {
                                switch(exDetail.InnerText)
                                    {
                                    case "SystemClosed":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
                                        break;
                                    case "Error":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectZipCodeTitle+" "+CurrentLogonInfo.GeneralResources.MessageErrorGetText,CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
                                        break;
                                    default:
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
                                        break;
                                    }
                                }
                            }
                        break;
                    default:
                        break;
                    }
                Cursor=Cursors.Default;
                }
            catch(Exception ex)
                {
                //Error
                Cursor=Cursors.Default;
                this.ShowGeneralError("101008",ex);
                }
            }

        void ButtonHelpClick(object sender, EventArgs e)
            {
            try
                {
                // HelpNamespace comes from the base form, and HelpTopicTitle was set in BuildForm
                // to the new-user or detail topic depending on ElementId.
                Help.ShowHelp(this,HelpNamespace,HelpTopicTitle);
                }
            catch (Exception ex)
                {
                //Error
                this.ShowGeneralError("101009",ex);
                }
            }

        /// <summary>
        /// Validates every field and shows a message for each failure, copies the values into
        /// MyAdmUser, then saves through the service unless the caller supplied the object.
        /// </summary>
        void ButtonOkClick(object sender, EventArgs e)
            {
            try
                {
                //Validate
                var continueFlag = true;
                // Validation does not stop at the first error: each empty required field shows its
                // own message box. Fields that pass are copied into MyAdmUser even when the save
                // is then refused.
                foreach (Control ctrl in TabControlMain.TabPages[(int)Enums.Client.EnumFormBaseTabPages.General].Controls)
                    {
                    switch (ctrl.Name)
                        {
                        case "textBoxTitle":
                            if (ctrl.Text.Trim().Length == 0)
                                {
                                continueFlag = false;
                                // The message joins the general validation text and the field's
                                // caption, so several boxes can appear in field order.
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText+" "+LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            else
                                {
                                MyAdmUser.Title = ctrl.Text.Trim();
                                }
                            break;
                        case "textBoxLogon":
                            // A logon may be left empty only when the caller supplies the object;
                            // an empty logon is otherwise not copied, so the old value remains.
                            if (ctrl.Text.Trim().Length == 0 && !UseLocalObject)
                                {
                                continueFlag = false;
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelLogon"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            else if (ctrl.Text.Trim().Length > 0)
                                {
                                MyAdmUser.Logon = ctrl.Text.Trim();
                                }
                            break;
                        case "textBoxPassword":
                            // The password box is read only for new users; existing users change
                            // their password through the password dialog.
                            if (ElementId == 0)
                                {
                                if (ctrl.Text.Trim().Length == 0 && ElementId == 0 && !UseLocalObject)
                                    {
                                    continueFlag = false;
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText+" "+LocalResourceManager.GetString("LabelPassword"),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
                                    }
                                else if (ctrl.Text.Trim().Length > 0)
                                    {
                                    // The password is trimmed, so leading and trailing spaces are
                                    // never part of a password set here for a new user.
                                    MyAdmUser.Password=ctrl.Text.Trim();
                                    }
                                }
                            break;
                        case "textBoxDescription":
                            // Only the ends are trimmed; the text box's own line breaks are kept
                            // as they are.
                            MyAdmUser.Description = ctrl.Text.Trim();
                            break;
                        case "comboBoxDefaultLanguage":
                            ComboBox comboBoxDefaultLanguage = (ComboBox)ctrl;
                            // SelectedIndex is used directly as an index into Languages, relying
                            // on DataGetDefaultLanguages having added one item per entry in the
                            // same order. No selection stores language id 0.
                            if (comboBoxDefaultLanguage.SelectedIndex > -1)
                                {
                                LanguageElement w = Languages[comboBoxDefaultLanguage.SelectedIndex];
                                MyAdmUser.Language.ElementId = w.Id;
                                }
                            else
                                {
                                MyAdmUser.Language.ElementId=0;
                                }
                            break;
                        case "comboBoxStatus":
                            ComboBox comboBoxBlocked = (ComboBox)ctrl;
                            // Any index other than 1, including no selection, saves the user as
                            // not blocked.
                            MyAdmUser.BlockedFlag = (comboBoxBlocked.SelectedIndex == 1);
                            break;
                        case "comboBoxHidden":
                            ComboBox comboBoxHidden = (ComboBox)ctrl;
                            // Any index other than 1 saves the user as not hidden.
                            MyAdmUser.HiddenFlag = (comboBoxHidden.SelectedIndex == 1);
                            break;
                        case "textBoxUserDefined1":
                            MyAdmUser.UserDefined1=ctrl.Text.Trim();
                            break;
                        case "textBoxUserDefined2":
                            MyAdmUser.UserDefined2=ctrl.Text.Trim();
                            break;
                        case "textBoxUserDefined3":
                            MyAdmUser.UserDefined3=ctrl.Text.Trim();
                            break;
                        default:
                            break;
                        }
                    }

                 //Profile
                 if(MyAdmUser.ProfileId==0)
                    {
                    // ProfileId 0 means no profile was chosen. Load sets one only when the partner
                    // type has exactly one profile or a forced type supplies it.
                    continueFlag=false;
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorNoProfile"),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
                    }

                 //BusinessPartner
                 if(MyAdmUser.BusinessPartnerType.Value!=WebReferenceNetHire.EnumBusinessPartnerTypes.System && MyAdmUser.BusinessPartnerId==0)
                    {
                    // System users need no partner. For every other type, a partner id of 0 means
                    // none was picked and the save is refused.
                    continueFlag=false;
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorNoBusinessPartner"),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
                    }

                //Formular setting
                foreach (Control ctrl in TabControlMain.TabPages[(int)Enums.Client.EnumFormBaseTabPages.Printers].Controls)
                    {
                    // These printer values are copied into MyAdmUser even when continueFlag is
                    // already false; they are sent only if validation passed.
                    switch (ctrl.Name)
                        {
                        case "comboBoxPrinters":
                            ComboBox comboBoxPrinters = (ComboBox)ctrl;
                            // With no selection the loaded printer name stays unchanged.
                            if (comboBoxPrinters.SelectedIndex > -1)
                                {
                                // Choosing the Windows default printer also clears both paper
                                // sources; the source combos are handled after this entry, so
                                // their selection can set a source again.
                                if (comboBoxPrinters.SelectedIndex == 0)
                                    {
                                    // An empty name is how the Windows default printer is stored,
                                    // and Load maps it back to index 0.
                                    MyAdmUser.FormularSetting.PrinterName = "";
                                    MyAdmUser.FormularSetting.PrinterPaperSource1 = "";
                                    MyAdmUser.FormularSetting.PrinterPaperSource2 = "";
                                    }
                                else
                                    {
                                    // Saves the installed printer name as text, which Load later
                                    // matches exactly against the list.
                                    MyAdmUser.FormularSetting.PrinterName = comboBoxPrinters.Items[comboBoxPrinters.SelectedIndex].ToString();
                                    }
                                }
                            break;

                        case "comboBoxPrinterSource1":
                            ComboBox comboBoxPrinterSource1 = (ComboBox)ctrl;
                            if (comboBoxPrinterSource1.SelectedIndex > -1)
                                {
                                // Saves the combo text "SourceName, Kind", the same form
                                // ComboBoxSelectedIndexChanged compares when it restores the tray.
                                MyAdmUser.FormularSetting.PrinterPaperSource1 = comboBoxPrinterSource1.Items[comboBoxPrinterSource1.SelectedIndex].ToString();
                                }
                            break;

                        case "comboBoxPrinterSource2":
                            ComboBox comboBoxPrinterSource2 = (ComboBox)ctrl;
                            if (comboBoxPrinterSource2.SelectedIndex > -1)
                                {
                                MyAdmUser.FormularSetting.PrinterPaperSource2 = comboBoxPrinterSource2.Items[comboBoxPrinterSource2.SelectedIndex].ToString();
                                }
                            break;

                        case "comboBoxPrinterOrientation":
                            ComboBox comboBoxPrinterOrientation = (ComboBox)ctrl;
                            // Index 0 is the first orientation item added in BuildForm, vertical,
                            // and means not landscape; any other index, including none selected,
                            // sets landscape.
                            MyAdmUser.FormularSetting.PrintLandscapeFlag = true;
                            if (comboBoxPrinterOrientation.SelectedIndex == 0) MyAdmUser.FormularSetting.PrintLandscapeFlag = false;
                            break;

                        case "numericUpDownMarginTop":
                            NumericUpDown numericUpDownMarginTop = (NumericUpDown)ctrl;
                            // Reverses the load-time scaling: the spinner value times 10 becomes
                            // an integer, so 7.3 is saved as 73. A value with more than one
                            // decimal would be rounded by Convert.ToInt32.
                            MyAdmUser.FormularSetting.PrintMarginTop = Convert.ToInt32(numericUpDownMarginTop.Value*10);
                            break;

                        case "numericUpDownMarginBottom":
                            NumericUpDown numericUpDownMarginBottom = (NumericUpDown)ctrl;
                            // Uses the same scaling as the top margin; for example 2.5 is saved as
                            // 25 and 0 as 0.
                            MyAdmUser.FormularSetting.PrintMarginBottom = Convert.ToInt32(numericUpDownMarginBottom.Value*10);
                            break;

                        case "numericUpDownMarginLeft":
                            NumericUpDown numericUpDownMarginLeft = (NumericUpDown)ctrl;
                            MyAdmUser.FormularSetting.PrintMarginLeft = Convert.ToInt32(numericUpDownMarginLeft.Value*10);
                            break;

                        case "numericUpDownMarginRight":
                            NumericUpDown numericUpDownMarginRight = (NumericUpDown)ctrl;
                            MyAdmUser.FormularSetting.PrintMarginRight = Convert.ToInt32(numericUpDownMarginRight.Value*10);
                            break;

                        case "comboBoxAllowOverWritingPrice":
                            ComboBox comboBoxAllowOverWritingPrice = (ComboBox)ctrl;
                            // Reverses the mapping used in Load: index 0 means allowed, so any
                            // other index, including no selection, saves as not allowed.
                            MyAdmUser.AllowOverWritingPricesFlag = comboBoxAllowOverWritingPrice.SelectedIndex == 0;
                            break;
                        }
                    }

                //Proceed - only if ok
                if(continueFlag)
                    {
                    // The wait cursor stays during the save, and each exit below resets it.
                    Cursor=Cursors.WaitCursor;

                    //Fill object MyAdmUser
                    MyAdmUser.ClosedFlag=false;

                    //User control address 1
                    MyAdmUser.Address.Address1=_userControlAddress1.Address1;
                    // The address is copied only after validation passed, unlike the general and
                    // printer fields above.
                    MyAdmUser.Address.Address2=_userControlAddress1.Address2;
                    // The zip code goes back by ElementId, with the city text stored as Title.
                    MyAdmUser.Address.ZipCode.ElementId=_userControlAddress1.ZipcodeId;
                    MyAdmUser.Address.ZipCode.Title=_userControlAddress1.City;
                    MyAdmUser.Address.Country.ElementId=_userControlAddress1.CountryId;
                    MyAdmUser.Address.Phone=_userControlAddress1.Phone;
                    MyAdmUser.Address.Fax=_userControlAddress1.Fax;
                    MyAdmUser.Address.Mobile=_userControlAddress1.Mobile;
                    MyAdmUser.Address.Email=_userControlAddress1.Email;
                    MyAdmUser.Address.Homepage=_userControlAddress1.Homepage;
                    MyAdmUser.Address.Contact=_userControlAddress1.Contact;

                    // ElementNumber is rebuilt from ElementId on every save with the invariant
                    // culture, so a new user (ElementId 0) is sent with ElementNumber "0" whatever
                    // the machine's regional settings.
                    MyAdmUser.ElementNumber=MyAdmUser.ElementId.ToString(CultureInfo.InvariantCulture);
                    // Records the logged-on user's id in the object sent to the service, beside
                    // the edited user's own data.
                    MyAdmUser.ActiveAdmUserId=CurrentLogonInfo.LogonId;


                    //Save if not used in conjunction with FormLayoutStaff
                    try
                        {
                        // With UseLocalObject the dialog only fills MyAdmUser and the caller does
                        // the saving.
                        if(!UseLocalObject)
                            {
                            // The whole object goes to the service with the session handle. Any
                            // SOAP fault is caught below, and the dialog stays open.
                            CurrentLogonInfo.WsNh.UpdateAdmUser(MyAdmUser,CurrentLogonInfo.UniqueHandle);

                            //Keep displayed FormularSettings and Name
                            if(ElementId==CurrentLogonInfo.LogonId)
                                {
                                // When users edit their own account, the inherited ElementTitle
                                // follows the newly saved name.
                                ElementTitle=MyAdmUser.Title;
                                // Stores the saved printer settings in the shared logon info only
                                // when the edited account is the logged-on user, so only that
                                // session's own print setup changes.
                                CurrentLogonInfo.UserFormularSetting= MyAdmUser.FormularSetting;
                                }
                            }
                        }
                    catch(System.Web.Services.Protocols.SoapException ex)
                        {
                        //Error
                        Cursor=Cursors.Default;
                        var exDetail = ex.Detail["Message"];
                        if (exDetail != null)
                            {
                            // Besides the common keywords, this switch maps the service's logon
                            // and password rule keywords to their own resource messages.
                            switch (exDetail.InnerText)
                                {
                                case "SystemClosed":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;

                                case "NotLoggedOn":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;

                                case "Error":
                                // Both keywords report that the user could not be updated, with
                                // the object name in front.
                                case "SavingToDatabaseException":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectAdmUserTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;

                                case "InvalidLogon":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidLogon"),  this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // Rule and logon errors return with the dialog still open so
                                    // the entry can be corrected; the other errors also leave the
                                    // dialog open.
                                    return;
                                   
                                case "UpdateNotAllowedException":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorUpdateNotAllowedException"),  this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                   
                                case "RollbackFailedException":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorRollbackFailedException"),  this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                   
                                case "InvalidMinimumNumberOfCharactersInLogon":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidMinimumNumberOfCharactersInLogon"),  this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                   
                                case "InvalidMinimumNumberOfCharactersInPassword":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidMinimumNumberOfCharactersInPassword"),  this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                   
                                case "EqualLogonPasswordNotAllowed":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorEqualLogonPasswordNotAllowed"),  this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                   
                                case "RequireUpperAndLowerCaseInLogon":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorRequireUpperAndLowerCaseInLogon"),  this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                   
                                case "RequireAlphaNummericInLogon":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorRequireAlphaNummericInLogon"),  this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                   
                                case "RequireUpperAndLowerCaseInPassword":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorRequireUpperAndLowerCaseInPassword"),  this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                   
                                case "RequireAlphaNummericInPassword":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorRequireAlphaNummericInPassword"),  this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                   
                                default:
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            }
                        // A fault without a Message detail shows nothing but still returns here.
                        // So every SOAP failure leaves the dialog open with the entered values in
                        // place.
                        return;
                        }

                    // Reached only after a successful save or when the caller saves, so the
                    // dialog closes reporting OK.
                    SelectedOkFlag = true;
                    Cursor=Cursors.Default;
                    Close();
                    }

                //Close
                SelectedOkFlag=true;
                Cursor=Cursors.Default;
                }
            catch (Exception ex)
                {
                //Error
                Cursor=Cursors.Default;
                this.ShowGeneralError("101010",ex);
                }
            }
            
        void ButtonCancelClick(object sender, EventArgs e)
            {
            try
                {
                // Cleared first, so every close from Cancel reports no selection unless the Yes
                // path saves successfully.
                SelectedOkFlag=false;
                if(ModifiedFlag)
                    {
                    //Ask for changes first
                    var dr=MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText,CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle,MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
                    // Only Yes and No are handled; the third answer, Cancel, leaves the dialog
                    // open with its edits.
                    switch(dr)
                        {
                        // Yes runs ButtonOkClick with the Cancel button as sender. It closes the
                        // dialog only when validation and saving succeed; otherwise the dialog
                        // stays open after its messages.
                        case DialogResult.Yes: //Save and close
                            // "Yes" runs the normal save path, including its validation.
                            ButtonOkClick(sender, e);
                            break;

                        case DialogResult.No: //Do not save only close
                            // No closes without saving. Changes already made to MyAdmUser by the
                            // password or profile buttons stay in the object a caller can read.
                            Close();
                            break;
                        }
                    }
                else
                    {
                    // With nothing modified, the dialog closes without asking.
                    Close();
                    }
                }
            catch (Exception ex)
                {
                //Error
                Cursor=Cursors.Default;
                this.ShowGeneralError("101011",ex);
                }
            }
        #endregion

        //Data related methods
        //-------------------
        bool DataGetCountries()
            {
            // Returns true only when the service returned at least one country and the address
            // control's list was filled. An empty list, a SOAP fault or any other exception gives
            // false, and Load then calls Close.
            try
                {
                Cursor=Cursors.WaitCursor;
                CountryElement[] countries;
                //Get data
                try
                    {
                    countries=CurrentLogonInfo.WsNh.GetListOfCountries("",false,CurrentLogonInfo.UniqueHandle);
                    if(countries.Length==0)
                        {
                        Cursor=Cursors.Default;
                        MessageBox.Show(LocalResourceManager.GetString("messageErrorNoCountries"),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Information);
                        //Return
                        return false;
                        }
                    else
                        {
                        // The address control's country array is sized first, then filled position
                        // by position from the service list.
                        _userControlAddress1.InitializeCountryList(countries.Length);
                        // The address control's list and the service array share indexes, so
                        // position i in both holds the same country's id and title.
                        for(int i=0;i<countries.Length;i++)
                            {
                            _userControlAddress1.CountryList[i].Id=countries[i].Id;
                            _userControlAddress1.CountryList[i].Title=countries[i].Title;
                            }
                        // Refreshes the country combo from the new list before the user's country
                        // is set.
                        _userControlAddress1.UpdateComboBoxCountry();
                        }
                    }
                catch(System.Web.Services.Protocols.SoapException ex)
                    {
                    //Error
                    Cursor=Cursors.Default;
                    var exDetail = ex.Detail["Message"];
                    if(exDetail!=null)
                        {
                        // Only SystemClosed, NotLoggedOn and Error get a message here; any other
                        // keyword shows nothing, yet the method still returns false.
                        switch(exDetail.InnerText)
                            {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText,CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
                                break;
                            }
                        }

                    //Return
                    return false;
                    }
                Cursor=Cursors.Default;

                //Return
                return true;
                }
            catch (Exception ex)
                {
                //Error
                Cursor=Cursors.Default;
                this.ShowGeneralError("101012",ex);

                //Return
                return false;
                }
            }

        /// <summary>
        /// Returns false when DataGetLanguages fails or anything throws. Otherwise the
        /// default-language combo holds one item per Languages entry, in array order.
        /// </summary>
        bool DataGetDefaultLanguages()
            {
            try
                {
                //Get languages
                if(!this.DataGetLanguages())
                    return false;
                //Format ComboBoxDefaultLanguage
                foreach (Control ctrl in TabControlMain.TabPages[(int)Enums.Client.EnumFormBaseTabPages.General].Controls)
                    {
                    switch (ctrl.Name)
                        {
                        case "comboBoxDefaultLanguage":
                            var comboBoxLoginLanguage = (ComboBox)ctrl;
                            // Clearing first keeps a repeated call from adding duplicate items and
                            // also drops any earlier selection.
                            comboBoxLoginLanguage.Items.Clear();
                            foreach (var t in Languages)
                                {
                                // Users see the native-language title, but Load and ButtonOkClick
                                // map entries by position, not by this text.
                                comboBoxLoginLanguage.Items.Add(t.TitleInNativeLanguage);
                                }
                            break;
                        default:
                            break;
                        }
                    }
                return true;
                }
            catch(Exception ex)
                {
                //Error
                Cursor=Cursors.Default;
                this.ShowGeneralError("101013",ex);

                //Return
                return false;
                }
            }

        /// <summary>
        /// Looks for the logon among users of every partner type. If a user other than the one
        /// being edited already holds it, a message is shown and the logon box is emptied.
        /// </summary>
        void SearchForLogon(string searchString)
            {
            try
                {
                // An empty string makes no service call at all.
                if(searchString.Length>0)
                    {
                    Cursor=Cursors.WaitCursor;
                    try
                        {
                        // The null partner type adds no partner-type filter. The checks below
                        // accept only users whose logon equals searchString exactly.
                        var adminUsers=CurrentLogonInfo.WsNh.GetListOfAdmUsers(default(WebReferenceNetHire.EnumBusinessPartnerTypes?),0,searchString,"","","","",0,false, false, false, false, CurrentLogonInfo.UniqueHandle);
                        Cursor=Cursors.Default;
                        var logonExists=false;
                        foreach(WebReferenceNetHire.AdmUserElement aue in adminUsers)
                            {
                            // The == comparison is ordinal and case-sensitive, so "Admin" and
                            // "admin" count as different logons here.
                            if(searchString==aue.Logon)
                                logonExists=true;
                            }

                        if(logonExists)
                            {
                            // A conflict is an exact logon match held by another user, wherever
                            // it stands in the list.
                            if (adminUsers.Any(aue => aue.Logon == searchString && aue.Id != ElementId))
                                {
                                // The Id check skips the edited user's own record, so keeping an
                                // existing user's logon raises no warning. For a new user,
                                // ElementId 0, any holder whose Id is not 0 counts as a conflict.
                                MessageBox.Show(LocalResourceManager.GetString("messageBoxLogonExists"), LocalResourceManager.GetString("messageBoxLogonExistsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                foreach (Control ctrl in TabControlMain.TabPages[(int)Enums.Client.EnumFormBaseTabPages.General].Controls)
                                    {
                                    if (ctrl.Name == "textBoxLogon")
                                        {
                                        // Empties the logon box and selects it, so focus returns
                                        // there. TextBoxLeave then reads an empty box and skips
                                        // its rule checks.
                                        ctrl.Text = "";
                                        ctrl.Select();
                                        }
                                    }
                                }
                            }
                        }
                    catch(System.Web.Services.Protocols.SoapException ex)
                        {
                        Cursor=Cursors.Default;
                        var exDetail = ex.Detail["Message"];
                        if (exDetail != null)
                            {
                            switch (exDetail.InnerText)
                                {
                                // NoResult means no user matches, so the logon is free and nothing
                                // is shown.
                                case "NoResult":
                                    break;

                                case "SystemClosed":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;

                                case "NotLoggedOn":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectAdmUserTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                default:
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            }
                        }
                    }
                }
            catch(Exception ex)
                {
                //Error
                this.ShowGeneralError("101014",ex);
                }
            }
        }
    }
