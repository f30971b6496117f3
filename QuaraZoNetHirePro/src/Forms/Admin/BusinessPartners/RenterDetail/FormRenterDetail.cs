/*
 * Edits one renter in a modal dialog that talks to the web service held in CurrentLogonInfo.WsNh.
 * Loading runs in a fixed order. BuildForm creates seven tab pages and their named controls, the
 * language and transport-supplier combos are filled next, and then GetDialogRenter returns a
 * DialogRenter whose fields are copied into controls found by name on a tab page chosen by index.
 * While the dialog is open, the picker buttons in ButtonClick change myDialogRenter in place. The
 * text, combo and checkbox handlers only set ModifiedFlag, and only once LoadingFinished is true.
 * On OK the tabs are checked one after another, every control is copied back into the same
 * DialogRenter, and it is sent to UpdateRenter, after which attachments are saved under the
 * returned id. Control names, tab order and combo item order are the keys that BuildForm, loading
 * and saving share, so a change to one has to be made in all three.
 */
using System;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Diagnostics;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Enums.Client;

namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.RenterDetail
{
    /// <summary>
    /// Dialog for one renter. It loads a DialogRenter from the web service, spreads it over seven
    /// tab pages built in code, and on OK copies the controls back into the same object before
    /// sending it to UpdateRenter.
    /// </summary>
    public class FormRenterDetail : FormBaseEx
    {
        /// <summary>
        /// Container for components that need disposal but are not child controls.
        /// InitializeComponent creates the header ImageList inside it, so Dispose(true) releases
        /// the image list through this container rather than through the control tree. Any further
        /// component created with this container as owner is released the same way, without extra
        /// code in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Header icon strip read from the form's embedded resources in InitializeComponent.
        /// BuildForm puts image 0, the one whose key InitializeComponent sets, into PictureBoxIcon.
        /// If the strip were empty, that index would throw inside BuildForm's try, error 162002
        /// would be reported, and loading would continue without the header icon or the controls
        /// that follow it in BuildForm.
        /// </summary>
        private ImageList imageListIconsHeader;

        // User Controls
        private QuaraZo.NetHirePro.UserControls.Address.UserControlAddress userControlAddress1 = new QuaraZo.NetHirePro.UserControls.Address.UserControlAddress();
        /// <summary>
        /// Between load and save, the bank details live only in this control. Load copies the six
        /// primary and secondary strings in, and OK copies them back into Renter.BankAccount
        /// without checks of its own. The control is created at field initialisation, so it already
        /// exists when BuildForm places it in the second table of the Finance page.
        /// </summary>
        private QuaraZo.NetHirePro.UserControls.BankAccount.UserControlBankAccount userControlBankAccount1 = new QuaraZo.NetHirePro.UserControls.BankAccount.UserControlBankAccount();
        /// <summary>
        /// Holds the standard week and the list of special days while the dialog is open. Loading
        /// and the organisation transfer both write all seven days and the special list into it. OK
        /// reads everything back, and calls UpdateOpeningHoursSpecialList first so that grid edits
        /// reach OpeningHoursSpecialList before a new array is built from that list.
        /// </summary>
        private QuaraZo.NetHirePro.UserControls.OpeningHours.UserControlOpeningHours userControlOpeningHours1 = new QuaraZo.NetHirePro.UserControls.OpeningHours.UserControlOpeningHours();

        /// <summary>
        /// Holds the one DialogRenter for the dialog's lifetime. Loading fills controls from it,
        /// the picker buttons change it in place, and OK writes the controls back into it before
        /// saving.
        /// </summary>
        private DialogRenter myDialogRenter = null;
        /// <summary>
        /// Keys are text-box names, and each value is the last text accepted for that box. While
        /// loading, every change is stored unchecked, so the value from the service becomes the
        /// fallback. After loading, the numeric boxes store only text that parsed. A name that was
        /// never stored yields null, which the handler turns into an empty string. Example: the box
        /// loads "3", the user types "3x", and the box is set back to "3".
        /// </summary>
        private System.Collections.Hashtable lastValidTexts = new System.Collections.Hashtable();
        /// <summary>
        /// Stays null when the service answers "NoResult". Its order must match the items of
        /// comboBoxDefaultTransportSupplier, because the combo's selected index is used as an index
        /// into this array.
        /// </summary>
        private TransportSupplierElement[] ListOfTransportSuppliers = null;

        /// <summary>
        /// Only the designer part is set up here. Tabs, controls and data are created later in
        /// FormRenterDetail_Load, which reads ElementId, FatherElementId and CurrentLogonInfo. A
        /// caller can therefore set those properties after constructing the form and before showing
        /// it, and loading will see the values it set.
        /// </summary>
        public FormRenterDetail()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // This is true only for an explicit Dispose call. A finalizer call passes false and
            // goes straight to the base class, so managed objects, which may already have been
            // finalized, are not touched on that path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call disposes the form's control tree. That tree includes the tab pages
            // BuildForm adds to TabControlMain and whatever those pages contain, so the controls
            // created in code need no separate cleanup here.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRenterDetail));
            this.imageListIconsHeader = new System.Windows.Forms.ImageList(this.components);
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
            // imageListIconsHeader
            // 
            this.imageListIconsHeader.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIconsHeader.ImageStream")));
            this.imageListIconsHeader.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIconsHeader.Images.SetKeyName(0, "");
            // 
            // FormRenterDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormRenterDetail";
            this.Load += new System.EventHandler(this.FormRenterDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Form Methods
        /// <summary>
        /// Loads the renter and fills every tab. BuildForm must run first, because every fill loop
        /// finds its controls by name on a tab page by index.
        /// </summary>
        private void FormRenterDetail_Load(object sender, EventArgs e)
        {
            // Anything other than a SOAP fault ends in the outer catch. This includes a
            // NullReferenceException from a null string or array in the returned renter, and a
            // failed cast on a control. The catch makes the form visible again, restores the
            // cursor and layout, reports error 162001 and closes the dialog.
            try
            {
                // Runs first, before any LocalResourceManager lookup in this method, including the
                // text of the permission message just below.
                SetResources();
                // ElementId 0 means a new renter, and only a System business partner may create
                // one. Any other partner type is turned away before any service call is made.
                if (ElementId == 0 && CurrentLogonInfo.BusinessPartnerType != QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
                {
                    // The message box has no caption or icon. Everything else in loading sits in
                    // the else branch, so a refused new renter gets no tab pages and no service
                    // call. The dialog closes with only the designer controls built.
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorPermission"));
                    Close();
                }
                else
                {
                    // i is the tab-page index for the fill loops below. It is set explicitly
                    // before each loop rather than incremented, so a loop can be moved without
                    // shifting the page it reads. Only the numbers must keep matching the order of
                    // TabPages.Add in BuildForm.
                    int i = 0;
                    // The form stays hidden with layout suspended while hundreds of controls are
                    // filled. Every exit path below must undo this, so the success path and both
                    // catch blocks each restore Visible, layout and cursor.
                    this.Cursor = Cursors.WaitCursor;
                    // Paired with ResumeLayout(false) on the success path and in both catch
                    // blocks. The false argument resumes layout logic without forcing an immediate
                    // layout pass. Setting Visible to true afterwards shows the form once all
                    // controls hold their values.
                    this.SuspendLayout();
                    this.Visible = false;
                    BuildForm();
                    // UpdateForm runs after BuildForm and before any service data arrives.
                    // Whatever it changes on the new controls is therefore in place before the
                    // values below are written into them, and the service values win where both
                    // touch the same control.
                    UpdateForm();
                    // Languages must be in the combo before the renter is read, because the
                    // default-language selection below indexes into this.Languages.
                    if (!DataGetDefaultLanguages())
                    {
                        Close();
                    }
                    // Suppliers are loaded before the renter for the same reason. The default
                    // supplier selection indexes into ListOfTransportSuppliers.
                    if (!DataGetTransportSuppliers())
                    {
                        Close();
                    }
                    // This inner try catches only SoapException, so a service fault gets a
                    // specific message based on its detail text. Every other exception thrown
                    // while filling the controls passes through to the outer catch and its general
                    // error 162001.
                    try
                    {
                        Stopwatch sWatch = new Stopwatch();
                        sWatch.Start();
                        // One call returns the renter together with the lookup lists read later in
                        // this method: Countries for the address control, ItemHolders for the
                        // Other page and Attachments for the attachment page. FatherElementId is
                        // passed to the service as well. For a new renter it also becomes the
                        // organisation a little further down, if the renter comes back without
                        // one.
                        myDialogRenter = CurrentLogonInfo.WsNh.GetDialogRenter(ElementId, FatherElementId, CurrentLogonInfo.UniqueHandle);
                        sWatch.Stop();

                        // For a new renter (ElementId 0) the base header fields are left alone,
                        // because the returned renter has no number or title of its own yet.
                        if (ElementId > 0)
                        {
                            // ElementNumber and ElementTitle are header values kept by the base
                            // form. They are refreshed from the service copy only for an existing
                            // renter, so a new renter keeps whatever the caller set on the base
                            // form.
                            ElementNumber = myDialogRenter.Renter.ElementNumber;
                            ElementTitle = myDialogRenter.Renter.Title;
                        }

                        // The caption uses the title exactly as the service returned it, not the
                        // trimmed text that OK later stores. If the returned title is empty, the
                        // caption ends with the colon and a space.
                        this.Text = LocalResourceManager.GetString("DialogTitle") + ": " + myDialogRenter.Renter.Title;

                        // A renter with no organisation takes the parent element passed in by the
                        // caller. This lets OK pass its first check, which rejects
                        // RenterOrganisationId 0.
                        if (myDialogRenter.Renter.RenterOrganisationId == 0)
                        {
                            // Example: the dialog is opened under organisation 12 and the renter
                            // comes back with organisation id 0. The renter then gets
                            // RenterOrganisationId 12 and FatherElementTitle as its title, and the
                            // organisation label on the General page shows that title once the
                            // loop below runs.
                            myDialogRenter.Renter.RenterOrganisationId = FatherElementId;
                            myDialogRenter.Renter.RenterOrganisationTitle = FatherElementTitle;
                        }

                        // Tab indexes are fixed by the order of TabPages.Add in BuildForm: 0
                        // General, 1 Finance, 2 Transport, 3 Serial numbers, 4 Other, 5
                        // Attachments, 6 History. Reordering the tabs there breaks every loop that
                        // uses these numbers.
                        i = 0;
                        // Each control on the General page is compared by Name against every
                        // branch. Labels, separators and buttons match none and are skipped. A
                        // control that BuildForm adds without a branch here keeps the value it was
                        // built with, and OK ignores it unless it also has a branch there.
                        foreach (Control myControl in this.TabControlMain.TabPages[i].Controls)
                        {
                            if (myControl.Name == "textBoxNumber")
                            {
                                // Number and Title are the two General fields that OK refuses to
                                // save empty. Filling them with the stored values lets an existing
                                // renter pass that check unchanged. A new renter passes it only if
                                // the service returned non-empty values or the user types them.
                                myControl.Text = myDialogRenter.Renter.ElementNumber;
                            }
                            else if (myControl.Name == "textBoxTitle")
                            {
                                myControl.Text = myDialogRenter.Renter.Title;
                            }
                            else if (myControl.Name == "textBoxCVR")
                            {
                                // CVR and EAN are plain strings copied in both directions. Neither
                                // loading nor saving checks their format, and OK only trims
                                // surrounding white space before storing them.
                                myControl.Text = myDialogRenter.Renter.CVRNumber;
                            }
                            else if (myControl.Name == "textBoxEAN")
                            {
                                myControl.Text = myDialogRenter.Renter.EANNumber;
                            }
                            else if (myControl.Name == "textBoxDescription")
                            {
                                // The service text uses bare "\n". A multiline TextBox needs
                                // "\r\n" to show line breaks, so the text is widened here. Saving
                                // only trims it, so the "\r\n" form goes back to the service.
                                myControl.Text = myDialogRenter.Renter.Description.Replace("\n", "\r\n");
                            }
                            else if (myControl.Name == "textBoxExternalNumber")
                            {
                                myControl.Text = myDialogRenter.Renter.ExternalNumber;
                            }
                            else if (myControl.Name == "labelOrganisation")
                            {
                                // The organisation is shown as a label, not as an editable box.
                                // The id behind it sits in Renter.RenterOrganisationId, and it
                                // changes only through the parent-id rule above or through the
                                // buttonOrganisation picker.
                                myControl.Text = myDialogRenter.Renter.RenterOrganisationTitle;
                            }
                            else if (myControl.Name == "textBoxMasterPassword")
                            {
                                myControl.Text = myDialogRenter.Renter.MasterPassword;
                            }
                            else if (myControl.Name == "comboBoxDefaultLanguage")
                            {
                                // The cast relies on BuildForm having created a ComboBox under
                                // this name. A different control type with the same name would
                                // throw InvalidCastException here, and loading would end in error
                                // 162001.
                                ComboBox myComboBox = (ComboBox)myControl;
                                // A language id of 0 or less means none is set, and the first
                                // language is shown. Otherwise the combo index is the position of
                                // the matching id in this.Languages. If no id matches, the
                                // selection stays as it was.
                                if (myDialogRenter.Renter.Language.ElementId > 0)
                                {
                                    // The loop does not stop at the first match, so if ids repeat,
                                    // the last matching position wins. Example: this.Languages
                                    // holds ids 1, 3 and 5 in that order, and the renter's
                                    // language id is 3, so SelectedIndex becomes 1.
                                    for (int j = 0; j < this.Languages.Length; j++)
                                    {
                                        LanguageElement languageElement = this.Languages[j];
                                        if (languageElement.Id == myDialogRenter.Renter.Language.ElementId)
                                        {
                                            myComboBox.SelectedIndex = j;
                                        }
                                    }

                                }
                                else
                                {
                                    // Index 0 needs at least one item, and DataGetDefaultLanguages
                                    // added one item for each entry in this.Languages. With an
                                    // empty language array, this assignment throws
                                    // ArgumentOutOfRangeException and loading ends in error
                                    // 162001.
                                    myComboBox.SelectedIndex = 0;
                                }
                            }
                            else if (myControl.Name == "comboBoxHidden")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                // This combo lists No before Yes (see BuildForm), so true maps to
                                // index 1. Here the index is the reverse of the Yes-first combos
                                // on the other tabs.
                                if (myDialogRenter.Renter.HiddenFlag)
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                            }
                        }

                        //Address
                        if (myDialogRenter.Countries.Length > 0)
                        {
                            // The country list is sized first and then filled slot by slot.
                            // UpdateComboBoxCountry is called before the address fields are set,
                            // and again after CountryId is set, so the combo shows the renter's
                            // country.
                            userControlAddress1.InitializeCountryList(myDialogRenter.Countries.Length);
                            // Slot j of the control's list takes country j, so the control keeps
                            // the service's order. Example: with three countries,
                            // InitializeCountryList was given 3 just above, slots 0, 1 and 2 are
                            // filled, and no index can run past the list.
                            for (int j = 0; j < myDialogRenter.Countries.Length; j++)
                            {
                                Country country = myDialogRenter.Countries[j];
                                userControlAddress1.CountryList[j].Id = country.ElementId;
                                userControlAddress1.CountryList[j].Title = country.Title;
                            }
                            userControlAddress1.UpdateComboBoxCountry();
                            userControlAddress1.Address1 = myDialogRenter.Renter.Address.Address1;
                            userControlAddress1.Address2 = myDialogRenter.Renter.Address.Address2;
                            // The zip code is held in three parts: its id, its number as shown,
                            // and its title used as the city. The zip-lookup button in the address
                            // control later replaces all three together from the first match the
                            // service returns.
                            userControlAddress1.ZipcodeId = myDialogRenter.Renter.Address.ZipCode.ElementId;
                            userControlAddress1.Zipcode = myDialogRenter.Renter.Address.ZipCode.ElementNumber;
                            userControlAddress1.City = myDialogRenter.Renter.Address.ZipCode.Title;
                            userControlAddress1.CountryId = myDialogRenter.Renter.Address.Country.ElementId;
                            // Phone, fax, mobile, e-mail, homepage and contact are copied here,
                            // and OK reads them back with no check in this form. Unlike the
                            // invoice sender address on the Finance page, this e-mail is never
                            // passed to ClientUtility.ValidateEmail.
                            userControlAddress1.Phone = myDialogRenter.Renter.Address.Phone;
                            userControlAddress1.Fax = myDialogRenter.Renter.Address.Fax;
                            userControlAddress1.Mobile = myDialogRenter.Renter.Address.Mobile;
                            userControlAddress1.Email = myDialogRenter.Renter.Address.Email;
                            userControlAddress1.Homepage = myDialogRenter.Renter.Address.Homepage;
                            userControlAddress1.Contact = myDialogRenter.Renter.Address.Contact;
                            userControlAddress1.UpdateComboBoxCountry();
                        }
                        else
                        {
                            // An empty country list ends loading. The address control would
                            // otherwise have no country to select.
                            LocalResourceManager.GetString("messageErrorCountries");
                            Close();
                        }

                        //OpeningHours Standard
                        userControlOpeningHours1.MondayStart = myDialogRenter.Renter.OpeningHoursStandard.MondayStart;
                        userControlOpeningHours1.MondayEnd = myDialogRenter.Renter.OpeningHoursStandard.MondayEnd;
                        userControlOpeningHours1.MondayClosedFlag = myDialogRenter.Renter.OpeningHoursStandard.MondayClosedFlag;

                        userControlOpeningHours1.TuesdayStart = myDialogRenter.Renter.OpeningHoursStandard.TuesdayStart;
                        userControlOpeningHours1.TuesdayEnd = myDialogRenter.Renter.OpeningHoursStandard.TuesdayEnd;
                        userControlOpeningHours1.TuesdayClosedFlag = myDialogRenter.Renter.OpeningHoursStandard.TuesdayClosedFlag;

                        userControlOpeningHours1.WednesdayStart = myDialogRenter.Renter.OpeningHoursStandard.WednesdayStart;
                        userControlOpeningHours1.WednesdayEnd = myDialogRenter.Renter.OpeningHoursStandard.WednesdayEnd;
                        userControlOpeningHours1.WednesdayClosedFlag = myDialogRenter.Renter.OpeningHoursStandard.WednesdayClosedFlag;

                        userControlOpeningHours1.ThursdayStart = myDialogRenter.Renter.OpeningHoursStandard.ThursdayStart;
                        userControlOpeningHours1.ThursdayEnd = myDialogRenter.Renter.OpeningHoursStandard.ThursdayEnd;
                        userControlOpeningHours1.ThursdayClosedFlag = myDialogRenter.Renter.OpeningHoursStandard.ThursdayClosedFlag;

                        userControlOpeningHours1.FridayStart = myDialogRenter.Renter.OpeningHoursStandard.FridayStart;
                        userControlOpeningHours1.FridayEnd = myDialogRenter.Renter.OpeningHoursStandard.FridayEnd;
                        userControlOpeningHours1.FridayClosedFlag = myDialogRenter.Renter.OpeningHoursStandard.FridayClosedFlag;

                        userControlOpeningHours1.SaturdayStart = myDialogRenter.Renter.OpeningHoursStandard.SaturdayStart;
                        userControlOpeningHours1.SaturdayEnd = myDialogRenter.Renter.OpeningHoursStandard.SaturdayEnd;
                        userControlOpeningHours1.SaturdayClosedFlag = myDialogRenter.Renter.OpeningHoursStandard.SaturdayClosedFlag;

                        userControlOpeningHours1.SundayStart = myDialogRenter.Renter.OpeningHoursStandard.SundayStart;
                        userControlOpeningHours1.SundayEnd = myDialogRenter.Renter.OpeningHoursStandard.SundayEnd;
                        userControlOpeningHours1.SundayClosedFlag = myDialogRenter.Renter.OpeningHoursStandard.SundayClosedFlag;

                        // Opening Hours Special
                        userControlOpeningHours1.InitializeOpeningHoursSpecialList(myDialogRenter.Renter.OpeningHoursSpecials.Length);
                        for (int j = 0; j < myDialogRenter.Renter.OpeningHoursSpecials.Length; j++)
                        {
                            OpeningHoursSpecial openingHoursSpecial = myDialogRenter.Renter.OpeningHoursSpecials[j];
                            // Each special day carries its own id, date, start, end and closed
                            // flag. OK copies the id back from the same list, so an entry keeps
                            // the id it was loaded with as long as the control leaves that id
                            // unchanged.
                            userControlOpeningHours1.OpeningHoursSpecialList[j].Id = openingHoursSpecial.ElementId;
                            userControlOpeningHours1.OpeningHoursSpecialList[j].Date = openingHoursSpecial.SpecialDate;
                            userControlOpeningHours1.OpeningHoursSpecialList[j].Start = openingHoursSpecial.SpecialDateStart;
                            userControlOpeningHours1.OpeningHoursSpecialList[j].End = openingHoursSpecial.SpecialDateEnd;
                            userControlOpeningHours1.OpeningHoursSpecialList[j].ClosedFlag = openingHoursSpecial.SpecialDateClosedFlag;
                        }
                        // Pushes the filled list into the control's grid. Without this call the
                        // special days are held but not shown.
                        userControlOpeningHours1.UpdateDatasetOpeningHoursSpecial();

                        //BankAccount
                        userControlBankAccount1.PrimaryRegNumber = myDialogRenter.Renter.BankAccount.PrimaryBankRegistrationNumber;
                        userControlBankAccount1.PrimaryAccountNumber = myDialogRenter.Renter.BankAccount.PrimaryBankAccountNumber;
                        userControlBankAccount1.PrimaryTitle = myDialogRenter.Renter.BankAccount.PrimaryBankTitle;
                        userControlBankAccount1.SecondaryRegNumber = myDialogRenter.Renter.BankAccount.SecondaryBankRegistrationNumber;
                        userControlBankAccount1.SecondaryAccountNumber = myDialogRenter.Renter.BankAccount.SecondaryBankAccountNumber;
                        userControlBankAccount1.SecondaryTitle = myDialogRenter.Renter.BankAccount.SecondaryBankTitle;

                        // Finance page. Every Yes/No combo on this page was built with Yes first,
                        // so each flag maps true to index 0 and false to index 1, the reverse of
                        // comboBoxHidden on the General page.
                        i = 1;
                        foreach (Control myControl in this.TabControlMain.TabPages[i].Controls)
                        {
                            if (myControl.Name == "labelCurrency")
                            {
                                // Only the currency title is shown. The id stays in
                                // Renter.Currency, which buttonCurrency edits and the organisation
                                // transfer replaces. OK refuses to save while that id is 0.
                                myControl.Text = myDialogRenter.Renter.Currency.Title;
                            }
                            else if (myControl.Name == "comboBoxPeriodInvoicing")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                // Finance combos are built Yes first (see BuildForm), so true is
                                // index 0 and false is index 1. Saving reads them back the same
                                // way.
                                if (myDialogRenter.Renter.PeriodInvoiceFlag == true)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "textBoxPeriodInvoiceValue")
                            {
                                // Example: a stored value of 3 is shown as "3". LoadingFinished is
                                // still false at this point, so the text-changed handler records
                                // "3" as the last valid text instead of parsing it. Later bad
                                // input in this box falls back to that loaded value.
                                myControl.Text = myDialogRenter.Renter.PeriodInvoiceValue.ToString();
                            }
                            else if (myControl.Name == "comboBoxPeriodInvoiceType")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                // The stored type is used directly as the combo index: 0 days, 1
                                // weeks, 2 months, 3 years, following the order the items are
                                // added in BuildForm. A value outside 0..3 cannot be selected.
                                myComboBox.SelectedIndex = myDialogRenter.Renter.PeriodInvoiceType;
                            }
                            else if (myControl.Name == "textBoxPeriodInvoiceSuspendDays")
                            {
                                // The suspend days are shown as an integer string. On save, an
                                // empty box becomes 0 days, and a non-empty box holds text that
                                // already passed the integer check in TextBoxTextChanged.
                                myControl.Text = myDialogRenter.Renter.SuspendFirstInvoiceNumberOfDays.ToString();
                            }
                            else if (myControl.Name == "comboBoxCreditMax")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                // Same Yes-first mapping. True selects index 0 and false index 1.
                                // OK reads index 0 back as true and any other index, including -1
                                // for no selection, as false.
                                if (myDialogRenter.Renter.CreditMaxFlag == true)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "comboBoxCalculateEnsuranceWorkingdays")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                if (myDialogRenter.Renter.CalculateEnsuranceWorkingdaysFlag == true)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "labelDefaultCustomerType")
                            {
                                // Only the customer type's title is shown. The id lives in
                                // DefaultCustomerTypeId, which buttonDefaultCustomerType changes.
                                // The organisation transfer replaces both the id and the title and
                                // then refreshes this label.
                                myControl.Text = myDialogRenter.Renter.DefaultCustomerTypeTitle;
                            }
                            else if (myControl.Name == "textBoxUsageIncluced")
                            {
                                // Decimal.Round uses banker's rounding. For example, 12.345 shows
                                // as 12.34 and 12.355 shows as 12.36. The text follows the current
                                // culture's decimal separator, which is also what
                                // Convert.ToDecimal expects when saving.
                                myControl.Text = Decimal.Round(myDialogRenter.Renter.UsageIncludedOnOrderAmount, 2).ToString();
                            }
                            else if (myControl.Name == "comboBoxPaymentIdentificationOnInvoice")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                // Payment settings sit on Renter.FormularSetting rather than on
                                // the renter itself. buttonPrintDocuments can replace that whole
                                // object, and OK then writes these controls into whichever
                                // FormularSetting object is current at save time.
                                if (myDialogRenter.Renter.FormularSetting.PaymentIdentificationOnInvoiceFlag == true)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "textBoxPaymentCardType")
                            {
                                myControl.Text = myDialogRenter.Renter.FormularSetting.PaymentCardType;
                            }
                            else if (myControl.Name == "textBoxPaymentCreditorNumber")
                            {
                                myControl.Text = myDialogRenter.Renter.FormularSetting.PaymentCreditorNumber;
                            }
                            else if (myControl.Name == "textBoxInvoiceSenderEmailValue")
                            {
                                // The sender e-mail and the display name are filled independently
                                // here. OK checks the e-mail format, and after the last page it
                                // requires the two to be set together.
                                myControl.Text = myDialogRenter.Renter.InvoiceSenderEmail;
                            }
                            else if (myControl.Name == "textBoxInvoiceSenderDisplayNameValue")
                            {
                                myControl.Text = myDialogRenter.Renter.InvoiceSenderDisplayName;
                            }
                        }

                        // Transport page. The two pickers show only hours and minutes. The
                        // supplier combo was filled by DataGetTransportSuppliers before this loop
                        // runs, so a supplier can be selected by position.
                        i = 2;
                        foreach (Control myControl in this.TabControlMain.TabPages[i].Controls)
                        {
                            if (myControl.Name == "dateTimePickerTransportDeadLine")
                            {
                                DateTimePicker myDateTimePicker = (DateTimePicker)myControl;
                                // A deadline is kept as a Windows file time: 100-nanosecond ticks
                                // since 1601 UTC, converted here to local time. A value of 0 or
                                // less means unset, and 10:00 today is shown. The picker shows
                                // only HH:mm, but the date part is still stored on save.
                                if (myDialogRenter.Renter.TransportDeadlineTimeStamp > 0)
                                {
                                    myDateTimePicker.Value = DateTime.FromFileTime(myDialogRenter.Renter.TransportDeadlineTimeStamp);
                                }
                                else
                                {
                                    // When no deadline was stored, the picker starts at 10:00 on
                                    // the day the dialog opens. Pressing OK without touching it
                                    // saves that value as a file time, so an unset deadline
                                    // becomes a set one on the first save.
                                    DateTime deadLineDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 10, 0, 0);
                                    myDateTimePicker.Value = deadLineDateTime;
                                }
                            }
                            else if (myControl.Name == "dateTimePickerTransportReturningDeadLine")
                            {
                                DateTimePicker myDateTimePicker = (DateTimePicker)myControl;
                                if (myDialogRenter.Renter.TransportReturningDeadlineTimeStamp > 0)
                                {
                                    // Same rule as the delivery deadline. A positive stored value
                                    // is converted from file time to local time, and zero or a
                                    // negative value shows 10:00 today.
                                    myDateTimePicker.Value = DateTime.FromFileTime(myDialogRenter.Renter.TransportReturningDeadlineTimeStamp);
                                }
                                else
                                {
                                    DateTime returningDeadLineDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 10, 0, 0);
                                    myDateTimePicker.Value = returningDeadLineDateTime;
                                }
                            }
                            else if (myControl.Name == "comboBoxDefaultTransportSupplier")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                // With no supplier list ("NoResult"), the combo is empty and
                                // nothing is selected. An id missing from the list also leaves the
                                // selection unchanged.
                                if (ListOfTransportSuppliers != null)
                                {
                                    // Example: suppliers with ids 4 and 9 arrive in that order,
                                    // and the stored default is 9, so index 1 is selected. A
                                    // stored id that matches no supplier leaves the combo at -1,
                                    // and OK then stores supplier id 0.
                                    for (int j = 0; j < ListOfTransportSuppliers.Length; j++)
                                    {
                                        if (ListOfTransportSuppliers[j].Id == myDialogRenter.Renter.DefaultTransportSupplierId)
                                        {
                                            myComboBox.SelectedIndex = j;
                                        }
                                    }
                                }
                            }
                            else if (myControl.Name == "comboBoxTransportSummarizePrices")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                // Summarising prices is another Yes-first flag. True gives index
                                // 0, and OK turns index 0 back into true.
                                if (myDialogRenter.Renter.TransportSummarizePricesFlag)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "textBoxTransportPricesAway")
                            {
                                // Both default prices are rounded to two places for display only.
                                // Under banker's rounding, a stored 99.995 shows as "100.00". If
                                // the user saves without editing, the rounded text is converted
                                // back, so the stored price becomes 100.00.
                                myControl.Text = Decimal.Round(myDialogRenter.Renter.TransportAwayDefaultPrice, 2).ToString();
                            }
                            else if (myControl.Name == "textBoxTransportPricesHome")
                            {
                                myControl.Text = Decimal.Round(myDialogRenter.Renter.TransportHomeDefaultPrice, 2).ToString();
                            }
                            else if (myControl.Name == "textBoxTransportDeliveryTitle")
                            {
                                // The delivery and returning titles are renter fields, while the
                                // transport order title belongs to FormularSetting. All three are
                                // stored trimmed on OK with no further check.
                                myControl.Text = myDialogRenter.Renter.TransportDeliveryTitle;
                            }
                            else if (myControl.Name == "textBoxTransportReturningTitle")
                            {
                                myControl.Text = myDialogRenter.Renter.TransportReturningTitle;
                            }
                            else if (myControl.Name == "textBoxTransportOrderTitle")
                            {
                                myControl.Text = myDialogRenter.Renter.FormularSetting.TransportOrderTitle;
                            }
                        }

                        // Serial-number page. Each document type has a start number, which OK
                        // requires, and a next-available number, which is only displayed and never
                        // read back.
                        i = 3;
                        foreach (Control myControl in this.TabControlMain.TabPages[i].Controls)
                        {
                            if (myControl.Name == "textBoxOrderElementNumberStart")
                            {
                                myControl.Text = myDialogRenter.Renter.OrderElementNumberStart;
                            }
                            else if (myControl.Name == "textBoxOrderNextAvailableElementNumber")
                            {
                                // Next-available numbers come from the service and are not copied
                                // back on OK, so any text typed into these boxes is dropped when
                                // the renter is saved.
                                myControl.Text = myDialogRenter.Renter.NextAvailableOrderElementNumber;
                            }
                            else if (myControl.Name == "textBoxQuotationOrderElementNumberStart")
                            {
                                myControl.Text = myDialogRenter.Renter.QuotationOrderElementNumberStart;
                            }
                            else if (myControl.Name == "textBoxQuotationOrderNextAvailableElementNumber")
                            {
                                myControl.Text = myDialogRenter.Renter.NextAvailableQuotationOrderElementNumber;
                            }
                            else if (myControl.Name == "textBoxInvoiceElementNumberStart")
                            {
                                myControl.Text = myDialogRenter.Renter.InvoiceElementNumberStart;
                            }
                            else if (myControl.Name == "textBoxInvoiceNextAvailableElementNumber")
                            {
                                myControl.Text = myDialogRenter.Renter.NextAvailableInvoiceElementNumber;
                            }
                            else if (myControl.Name == "textBoxTransportOrderElementNumberStart")
                            {
                                myControl.Text = myDialogRenter.Renter.TransportOrderElementNumberStart;
                            }
                            else if (myControl.Name == "textBoxTransportOrderNextAvailableElementNumber")
                            {
                                myControl.Text = myDialogRenter.Renter.NextAvailableTransportOrderElementNumber;
                            }
                        }

                        // Other page. It holds item defaults, the item holder, document titles,
                        // info lines, shop and portal texts, and a column of Yes-first flags in
                        // its second table.
                        i = 4;
                        foreach (Control myControl in this.TabControlMain.TabPages[i].Controls)
                        {
                            if (myControl.Name == "textBoxDefaultGeneralItemRentNumber")
                            {
                                // The general rent and sale item numbers and titles are free text.
                                // OK stores them trimmed, with no check in this form.
                                myControl.Text = myDialogRenter.Renter.DefaultGeneralItemRentNumber;
                            }
                            else if (myControl.Name == "textBoxDefaultGeneralItemRentTitle")
                            {
                                myControl.Text = myDialogRenter.Renter.DefaultGeneralItemRentTitle;
                            }
                            else if (myControl.Name == "textBoxDefaultGeneralItemSaleNumber")
                            {
                                myControl.Text = myDialogRenter.Renter.DefaultGeneralItemSaleNumber;
                            }
                            else if (myControl.Name == "textBoxDefaultGeneralItemSaleTitle")
                            {
                                myControl.Text = myDialogRenter.Renter.DefaultGeneralItemSaleTitle;
                            }
                            else if (myControl.Name == "comboBoxItemHolders")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                // Items are replaced only when the service returns at least one
                                // holder. The combo index equals the array index here, and saving
                                // reads it back through myDialogRenter.ItemHolders.
                                if (myDialogRenter.ItemHolders != null)
                                {
                                    if (myDialogRenter.ItemHolders.Length > 0)
                                    {
                                        // The combo is cleared only when at least one holder
                                        // arrives. With a null or empty list it keeps what
                                        // BuildForm left, which is no items, and OK then keeps the
                                        // loaded holder id because nothing is selected.
                                        myComboBox.Items.Clear();
                                        for (int j = 0; j < myDialogRenter.ItemHolders.Length; j++)
                                        {
                                            ItemHolderElement itemHolder = myDialogRenter.ItemHolders[j];
                                            myComboBox.Items.Add(itemHolder.Title);
                                        }
                                        for (int j = 0; j < myDialogRenter.ItemHolders.Length; j++)
                                        {
                                            ItemHolderElement itemHolder = myDialogRenter.ItemHolders[j];
                                            // Example: holders with ids 2, 7 and 11 arrive, and
                                            // RenterAsItemHolderId is 7, so index 1 is selected.
                                            // This second loop runs after every item has been
                                            // added, so each index it sets already exists.
                                            if (itemHolder.Id == myDialogRenter.Renter.RenterAsItemHolderId)
                                            {
                                                myComboBox.SelectedIndex = j;
                                            }
                                        }
                                    }
                                }
                            }
                            else if (myControl.Name == "comboBoxInternet")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                // The Yes-first flags on this page follow one rule: true selects 0
                                // and false selects 1. OK maps index 0 to true and any other index
                                // to false, so a flag round-trips unchanged when the user leaves
                                // it alone.
                                if (myDialogRenter.Renter.InternetFlag == true)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "comboBoxTask")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                if (myDialogRenter.Renter.ShowHighPriorityTasksAtLogonFlag == true)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "comboBoxRemarksOnInvoice")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                if (myDialogRenter.Renter.RemarksOnInvoiceFlag == true)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "comboBoxCreateTaskWhenUpdateOrderFromPortal")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                // Each flag branch here has a matching branch in OK. A new flag
                                // needs four things: a BuildForm control, Yes/No items added at
                                // the end of BuildForm, a branch in this loop and a branch in OK.
                                // A missing piece either throws on SelectedIndex or silently drops
                                // the value.
                                if (myDialogRenter.Renter.CreateTaskWhenUpdateOrderFromPortalFlag == true)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "comboBoxSearchElementAndExternalNumberOnItemObjects")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                if (myDialogRenter.Renter.SearchElementAndExternalNumberOnItemObjectsFlag == true)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "comboBoxManualItemObjectNumberFlag")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                if (myDialogRenter.Renter.ManualItemObjectNumberFlag == true)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "comboBoxAllowOverwritingItemObjects")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                if (myDialogRenter.Renter.AllowOverwritingItemObjectsFlag == true)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "comboBoxShowPriceOnOrderFlag")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                if (myDialogRenter.Renter.ShowPriceOnOrderFlag == true)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "comboBoxCustomerDiscountInfoFlag")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                if (myDialogRenter.Renter.DiscountInfoFlag == true)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "comboBoxSendUserNotificationNotReturnedOnTimeFlag")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                if (myDialogRenter.Renter.SendUserNotificationNotReturnedOnTimeFlag == true)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "comboBoxUseResponsibleAdmUserOnOrder")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                if (myDialogRenter.Renter.UseResponsibleAdmUserOnOrder == true)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "comboBoxRecieveMailOnPartnerOrder")
                            {
                                ComboBox myComboBox = (ComboBox)myControl;
                                if (myDialogRenter.Renter.RecieveMailOnPartnerOrder == true)
                                {
                                    myComboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    myComboBox.SelectedIndex = 1;
                                }
                            }
                            else if (myControl.Name == "textBoxInfoLineStaticOnOrderText1")
                            {
                                // The static info lines form a string array of up to three
                                // entries. Each box is filled only if its index exists, so a
                                // shorter or null array leaves the remaining boxes empty.
                                if (myDialogRenter.Renter.InfoLineStaticOnOrderText != null)
                                {
                                    if (myDialogRenter.Renter.InfoLineStaticOnOrderText.Length > 0)
                                    {
                                        myControl.Text = myDialogRenter.Renter.InfoLineStaticOnOrderText[0].ToString();
                                    }
                                }
                            }
                            else if (myControl.Name == "textBoxInfoLineStaticOnOrderText2")
                            {
                                if (myDialogRenter.Renter.InfoLineStaticOnOrderText != null)
                                {
                                    if (myDialogRenter.Renter.InfoLineStaticOnOrderText.Length > 1)
                                    {
                                        myControl.Text = myDialogRenter.Renter.InfoLineStaticOnOrderText[1].ToString();
                                    }
                                }
                            }
                            else if (myControl.Name == "textBoxInfoLineStaticOnOrderText3")
                            {
                                if (myDialogRenter.Renter.InfoLineStaticOnOrderText != null)
                                {
                                    if (myDialogRenter.Renter.InfoLineStaticOnOrderText.Length > 2)
                                    {
                                        myControl.Text = myDialogRenter.Renter.InfoLineStaticOnOrderText[2].ToString();
                                    }
                                }
                            }
                            else if (myControl.Name == "textBoxReturnedRequestSendNotificationLimitQuantity")
                            {
                                // The limit is shown as a plain number. Its period type appears
                                // nowhere on this form, and OK writes Days for it whether the box
                                // is filled or empty.
                                myControl.Text = myDialogRenter.Renter.ReturnedRequestSendNotificationLimitQuantity.ToString();
                            }
                            else if (myControl.Name == "textBoxQuotationOrderExpiredDays")
                            {
                                // Quotation expiry is shown as a number of days. OK stores 30 if
                                // the box is left empty.
                                myControl.Text = myDialogRenter.Renter.QuotationOrderExpiredDays.ToString();
                            }
                            else if (myControl.Name == "textBoxShopURL")
                            {
                                myControl.Text = myDialogRenter.Renter.ShopURL;
                            }
                            else if (myControl.Name == "textBoxPortalFrontpageTitle")
                            {
                                myControl.Text = myDialogRenter.Renter.PortalFrontpageTitle;
                            }
                            else if (myControl.Name == "textBoxPortalFrontpageText1")
                            {
                                // Same "\n" to "\r\n" widening as the description field, so the
                                // multiline boxes show line breaks.
                                myControl.Text = myDialogRenter.Renter.PortalFrontpageText1.Replace("\n", "\r\n");
                            }
                            else if (myControl.Name == "textBoxPortalFrontpageText2")
                            {
                                // Both portal texts get the same "\n" to "\r\n" widening as the
                                // description. A null text from the service would throw on Replace
                                // and end loading in error 162001.
                                myControl.Text = myDialogRenter.Renter.PortalFrontpageText2.Replace("\n", "\r\n");
                            }
                            else if (myControl.Name == "textBoxOrderTitle")
                            {
                                // Document titles for orders, quotations, invoices and credit
                                // notes come from FormularSetting. The print-documents dialog may
                                // swap that object before OK writes these boxes into it.
                                myControl.Text = myDialogRenter.Renter.FormularSetting.OrderTitle;
                            }
                            else if (myControl.Name == "textBoxQuotationOrderTitle")
                            {
                                myControl.Text = myDialogRenter.Renter.FormularSetting.QuotationOrderTitle;
                            }
                            else if (myControl.Name == "textBoxInvoiceTitle")
                            {
                                myControl.Text = myDialogRenter.Renter.FormularSetting.InvoiceTitle;
                            }
                            else if (myControl.Name == "textBoxInvoiceCashTitle")
                            {
                                myControl.Text = myDialogRenter.Renter.FormularSetting.InvoiceTitleCash;
                            }
                            else if (myControl.Name == "textBoxCreditnoteTitle")
                            {
                                myControl.Text = myDialogRenter.Renter.FormularSetting.CreditNoteTitle;
                            }
                            else if (myControl.Name == "textBoxCreditnoteCashTitle")
                            {
                                myControl.Text = myDialogRenter.Renter.FormularSetting.CreditNoteTitleCash;
                            }
                        }

                        #region Attachment
                        // A null attachment list skips the tab's fill completely, rather than
                        // showing an empty list.
                        if (myDialogRenter.Attachments != null)
                        {
                            // A list of length 0 still sizes the control to zero entries and
                            // refreshes the grid below, so an empty attachment page differs from
                            // the null case, which skips this block.
                            this.AttachmentControl.InitializeAttachmentList(myDialogRenter.Attachments.Length);
                            for (int j = 0; j < myDialogRenter.Attachments.Length; j++)
                            {
                                AttachmentElement attachmentElement = myDialogRenter.Attachments[j];
                                // Eight fields per attachment are copied by index into the
                                // control's list, which InitializeAttachmentList sized to the same
                                // count. Attachment changes are saved separately by
                                // DataSaveAttachments once UpdateRenter has returned a non-zero
                                // id.
                                AttachmentControl.AttachmentList[j].Id = attachmentElement.Id;
                                AttachmentControl.AttachmentList[j].Number = attachmentElement.Number;
                                AttachmentControl.AttachmentList[j].Title = attachmentElement.Title;
                                AttachmentControl.AttachmentList[j].Type = attachmentElement.Type;
                                AttachmentControl.AttachmentList[j].Description = attachmentElement.Description;
                                AttachmentControl.AttachmentList[j].FileName = attachmentElement.FileName;
                                AttachmentControl.AttachmentList[j].FileType = attachmentElement.FileType;
                                AttachmentControl.AttachmentList[j].FileLength = attachmentElement.FileLength;
                            }
                            AttachmentControl.UpdateDatasetAttachment();
                        }
                        #endregion

                        // The created and modified strings come straight from the service. OK
                        // never writes them back.
                        HistoryControl.CreatedBy = myDialogRenter.Renter.CreatedByString;
                        HistoryControl.CreatedTimeStamp = myDialogRenter.Renter.CreatedString;
                        HistoryControl.LastModifiedBy = myDialogRenter.Renter.LastModifiedByString;
                        HistoryControl.LastModifiedTimeStamp = myDialogRenter.Renter.LastModifiedString;

                        // From here on, the text, combo and checkbox handlers count edits as
                        // modifications. Everything set above this line is not counted as a user
                        // edit.
                        LoadingFinished = true;
                        this.ResumeLayout(false);
                        this.Visible = true;
                        this.Cursor = Cursors.Default;
                        // Controls[1] is the Title text box, because AddControlToForm adds the
                        // Number label and box before the Title box. Adding a control ahead of it
                        // moves the focus.
                        TabControlMain.TabPages[0].Controls[1].Focus(); //Title
                    }
                    catch (System.Web.Services.Protocols.SoapException myException)
                    {
                        this.ResumeLayout(false);
                        this.Visible = true;
                        this.Cursor = Cursors.Default;
                        // Service faults carry their reason in the "Message" element of the SOAP
                        // detail. A fault without that element throws a NullReferenceException
                        // here, which the outer catch reports as a general error.
                        switch (myException.Detail["Message"].InnerText)
                        {
                            // Each known fault text selects a caption and message pair from
                            // GeneralResources. "ObjectLocked" uses an information icon instead of
                            // an error icon. Any other text falls through to the default
                            // unknown-error message.
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "ObjectLocked":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "Error":
                                // The message joins the renter object name and the general
                                // get-error text with a single space.
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectRenterTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                        // Every handled fault closes the dialog, because no renter was loaded to
                        // edit.
                        this.Close();
                    }
                }
            }
            catch (System.Exception myException)
            {
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;
                // Each handler in this form passes its own code to ShowGeneralError, from 162001
                // for loading through 162013 for the supplier list. The code shown therefore tells
                // which method failed.
                ShowGeneralError("162001", myException);
                Close();
            }
        }

        /// <summary>
        /// Builds the seven tab pages and their controls in code. Control names given here are the
        /// keys that the load and save loops match on, so a renamed control silently stops loading
        /// and saving.
        /// </summary>
        private void BuildForm()
        {
            // BuildForm's own try reports a failure as 162002 and returns normally. Loading then
            // carries on with whatever controls were created before the failure.
            try
            {
                ResizeForm(2, 742);

                this.Text = LocalResourceManager.GetString("DialogTitle");
                // Closing is subscribed here, so it is attached once for each BuildForm call.
                // Loading calls BuildForm once.
                this.Closing += new CancelEventHandler(Form_Closing);

                // iTabPage and iTable are set again before each block of AddControlToForm calls.
                // iTable picks the column within the page, and each block that starts a new column
                // also resets curVerticalPos to 0.
                int iTabPage = 0;
                int iTable = 0;

                this.LabelHeader.Text = CurrentLogonInfo.GeneralResources.ObjectRenterTitle;
                // The header shows the renter object name from GeneralResources, not the localised
                // dialog title set just above.
                this.PictureBoxIcon.Image = imageListIconsHeader.Images[0];

                // The HelpTopicTitle set here is the topic buttonHelp_Click opens with
                // Help.ShowHelp. The HelpProvider keyword points to the same topic, so F1 on the
                // form and the help button lead to one page.
                this.ShowHelpButtonFlag = true;
                this.HelpTopicTitle = "renters-renter-detail.htm";
                HelpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
                HelpProvider1.SetHelpKeyword(this, this.HelpTopicTitle);

                // The page order added here defines the tab index used everywhere else in the
                // form.
                this.TabControlMain.TabPages.Clear();
                // AutoScroll lets a page taller than the dialog scroll. The Other page, with two
                // full columns, is the tallest.
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")) { AutoScroll = true });
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageFinanceTitle")) { AutoScroll = true });
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageTransportTitle")) { AutoScroll = true });
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageSerialnumbersTitle")) { AutoScroll = true });
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageOtherTitle")) { AutoScroll = true });
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageAttachmentTitle")) { AutoScroll = true });
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")) { AutoScroll = true });

                //Tabpage General
                iTabPage = 0;
                iTable = 0;
                // curVerticalPos is the running y position for AddControlToForm. It is reset to 0
                // at the start of each tab or table so each column starts at the top.
                curVerticalPos = 0;
                AddControlToForm(EnumFormControlTypes.TextBox, "labelNumber", LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                // Number and Title are the two General fields that OK refuses to save when their
                // trimmed text is empty. The other General text boxes are stored trimmed even when
                // empty.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTitle", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelCVR", LocalResourceManager.GetString("LabelCVR"), "textBoxCVR", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelEANCaption", LocalResourceManager.GetString("LabelEAN"), "textBoxEAN", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelDescription", LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", defaultInputWidth, 116, 0, true, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelExternalNumber", LocalResourceManager.GetString("LabelExternalNumber"), "textBoxExternalNumber", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                // The organisation row is a label followed by a button, so the id can change only
                // through buttonOrganisation's picker and only for a System business partner.
                AddControlToForm(EnumFormControlTypes.Label, "labelOrganisationCaption", LocalResourceManager.GetString("LabelOrganisation"), "labelOrganisation", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonOrganisation", LocalResourceManager.GetString("LabelButtonOrganisation"), defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                // buttonResponsibleRecipients has no value control on the page. Its list is kept
                // only in Renter.ResponsibleRecipients and changes only when the list dialog
                // closes with OK.
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonResponsibleRecipients", LocalResourceManager.GetString("LabelButtonResponsibleRecipients"), defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelMasterpassword", LocalResourceManager.GetString("LabelMasterPassword"), "textBoxMasterPassword", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                // No items are added here. DataGetDefaultLanguages fills this combo from
                // this.Languages after BuildForm returns. comboBoxHidden gets its No/Yes items at
                // the end of BuildForm.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelDefaultLanguageCaption", LocalResourceManager.GetString("LabelDefaultLanguage"), "comboBoxDefaultLanguage", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);

                //Table 1
                iTabPage = 0;
                iTable = 1;
                curVerticalPos = 0;
                //New UserControl - UserControlAddress
                AddAddressControl(userControlAddress1, "userControlAddress1", 1, 240, iTabPage);
                // The address control raises ButtonClicked for its own buttons. The handler calls
                // the service only for id 2, the zip lookup.
                userControlAddress1.ButtonClicked += new ButtonClickedEventHandler(this.userControlAddress1_ButtonClicked);

                // These offsets add a 20-pixel gap between the address control and the
                // opening-hours control (12 + 8).
                curVerticalPos += 12;

                //New UserControl - OpeningHoursStandard
                curVerticalPos += 8;

                // Placed in the General page's second column below the address control, after the
                // 20-pixel gap added above.
                AddOpeningHoursControl(userControlOpeningHours1,
                    "userControlOpeningHours1",
                    1, 275, iTabPage);

                curVerticalPos += userControlOpeningHours1.Height + 12;

                //Tabpage Finance
                iTabPage = 1;
                iTable = 0;
                curVerticalPos = 0;
                // The "(currency)" placeholder stays visible only until loading writes the
                // currency title into this label.
                AddControlToForm(EnumFormControlTypes.Label, "labelCurrencyCaption2", LocalResourceManager.GetString("LabelCurrency"), "labelCurrency", "(currency)", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonCurrency", LocalResourceManager.GetString("LabelButtonCurrency"), defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                // The price-regulation button opens a separate dialog for this renter's stored id.
                // Nothing from that dialog is copied into myDialogRenter.
                AddControlToForm(EnumFormControlTypes.Button, "labelPriceRegulationCaption", LocalResourceManager.GetString("LabelPriceRegulation"), "buttonPriceRegulation", LocalResourceManager.GetString("LabelButtonPriceRegulation"), defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelPeriodInvoicing", LocalResourceManager.GetString("LabelPeriodInvoiceHeader"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelPeriodInvoicing2", LocalResourceManager.GetString("LabelPeriodInvoice"), "comboBoxPeriodInvoicing", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                // The period value box is narrower than the other boxes. Its text is checked as an
                // integer while typing, and OK stores 1 when it is left empty.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelPeriodInvoicing3", LocalResourceManager.GetString("LabelPeriodInvoiceValue"), "textBoxPeriodInvoiceValue", "", 64, 0, 50, false, true, iTabPage, iTable, true);
                // The period type combo has an empty caption, so it sits as the unit of the value
                // box above. Its four items, days to years, are added at the end of BuildForm in
                // the order that PeriodInvoiceType relies on.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelPeriodInvoicing4", "", "comboBoxPeriodInvoiceType", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);

                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelPeriodInvoiceSuspend", LocalResourceManager.GetString("LabelPeriodInvoiceSuspendHeader"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelPeriodInvoiceSuspendDaysHeader", LocalResourceManager.GetString("LabelPeriodInvoiceSuspendDays"), "textBoxPeriodInvoiceSuspendDays", "", 64, 0, 50, false, true, iTabPage, iTable, true);
                // This hint label carries its text in the initial-text argument rather than in the
                // caption argument.
                AddControlToForm(EnumFormControlTypes.Label, "labelPeriodInvoiceSuspendHintCaption", "", "labelPeriodInvoiceSuspendHint", LocalResourceManager.GetString("LabelPeriodInvoiceSuspendHint"), 0, 40, 0, false, true, iTabPage, iTable, true);

                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelCustomerCaption", LocalResourceManager.GetString("LabelCustomerHeader"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelCreditMax", LocalResourceManager.GetString("LabelCreditMax"), "comboBoxCreditMax", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelCalculateEnsuranceWorkingdays", LocalResourceManager.GetString("LabelCalculateEnsuranceWorkingdays"), "comboBoxCalculateEnsuranceWorkingdays", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                // The customer type is a label plus a picker button, like currency and
                // organisation. OK saves only its id.
                AddControlToForm(EnumFormControlTypes.Label, "labelDefaultCustomerTypeCaption", LocalResourceManager.GetString("LabelDefaultCustomerType"), "labelDefaultCustomerType", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonDefaultCustomerType", LocalResourceManager.GetString("LabelButtonDefaultCustomerType"), defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);

                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelUsageIncludedCaption", LocalResourceManager.GetString("LabelUsageIncludedHeader"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                // The included-usage amount is a decimal. It is checked with Decimal.Parse while
                // typing, shown rounded to two places on load, and stored as 0 when left empty.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelUsageInclucedCaption2", LocalResourceManager.GetString("LabelUsageIncluced"), "textBoxUsageIncluced", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);

                //Table 1
                iTabPage = 1;
                iTable = 1;
                curVerticalPos = 0;
                //New UserControl - UserControlBankAccount
                AddBankAccountControl(userControlBankAccount1, "userControlBankAccount1", 1, 200, iTabPage);

                // The same 12 plus 8 pixel gap as on the General page separates the bank account
                // control from the payment rows below it.
                curVerticalPos += 12;
                curVerticalPos += 8;

                // Payment identification, card type and creditor number are stored on
                // FormularSetting, not on the renter.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelPaymentIdentificationOnInvoice", LocalResourceManager.GetString("LabelPaymentIdentificationOnInvoice"), "comboBoxPaymentIdentificationOnInvoice", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelPaymentCardType", LocalResourceManager.GetString("LabelPaymentCardType"), "textBoxPaymentCardType", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelPaymentCreditorNumber", LocalResourceManager.GetString("LabelPaymentCreditorNumber"), "textBoxPaymentCreditorNumber", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelInvoiceSender", LocalResourceManager.GetString("LabelInvoiceSenderHeader"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelInvoiceSenderEmail", LocalResourceManager.GetString("LabelInvoiceSenderEmailValue"), "textBoxInvoiceSenderEmailValue", "", defaultInputWidth, 0, 80, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelInvoiceSenderDisplayName", LocalResourceManager.GetString("LabelInvoiceSenderDisplayNameValue"), "textBoxInvoiceSenderDisplayNameValue", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);

                //Tabpage Transport
                iTabPage = 2;
                iTable = 0;
                curVerticalPos = 0;
                // Both deadline pickers are built with the default format. The HH:mm custom format
                // and the up/down style are applied at the end of BuildForm.
                AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelTransportDeadLineCaption", LocalResourceManager.GetString("LabelTransportDeadLine"), "dateTimePickerTransportDeadLine", "", 88, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.Label, "labelTransportDeadLineHintCaption", "", "labelTransportDeadLineHint", LocalResourceManager.GetString("LabelTransportDeadLineHint"), 0, 40, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelTransportReturningDeadLineCaption", LocalResourceManager.GetString("LabelTransportReturningDeadLine"), "dateTimePickerTransportReturningDeadLine", "", 88, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.Label, "labelTransportReturningDeadLineHintCaption", "", "labelTransportReturningDeadLineHint", LocalResourceManager.GetString("LabelTransportReturningDeadLineHint"), 0, 40, 0, false, true, iTabPage, iTable, true);

                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                // Items come from DataGetTransportSuppliers, which runs after BuildForm. With a
                // NoResult reply the combo stays empty, and OK stores supplier id 0.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelDefaultTransportSupplierCaption", LocalResourceManager.GetString("LabelDefaultTransportSupplier"), "comboBoxDefaultTransportSupplier", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelTransportSummarizePricesCaption", LocalResourceManager.GetString("LabelTransportSummarizePrices"), "comboBoxTransportSummarizePrices", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelTransportCaption", LocalResourceManager.GetString("LabelTransport"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTransportCaption2", LocalResourceManager.GetString("LabelTransportPricesAway"), "textBoxTransportPricesAway", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTransportCaption3", LocalResourceManager.GetString("LabelTransportPricesHome"), "textBoxTransportPricesHome", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);

                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTransportDeliveryTitleCaption", LocalResourceManager.GetString("LabelTransportDeliveryTitle"), "textBoxTransportDeliveryTitle", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTransportReturningTitleCaption", LocalResourceManager.GetString("LabelTransportReturningTitle"), "textBoxTransportReturningTitle", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTransportOrderTitleCaption", LocalResourceManager.GetString("LabelTransportOrderTitle"), "textBoxTransportOrderTitle", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);

                iTable = 1;
                curVerticalPos = 0;
                // The transport-zone button sits alone in the Transport page's second column. Its
                // dialog changes nothing in this renter.
                AddControlToForm(EnumFormControlTypes.Button, "labelButtonTransportZonesCaption", LocalResourceManager.GetString("LabelButtonTransportZonesCaption"), "buttonTransportZones", LocalResourceManager.GetString("LabelButtonTransportZones"), defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);

                //Tabps Serialnumbers
                iTabPage = 3;
                iTable = 0;
                curVerticalPos = 0;
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelOrderElementNumberCaption", LocalResourceManager.GetString("LabelOrderNumberHeader"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelOrderElementNumberCaption2", LocalResourceManager.GetString("LabelOrderNumberStart"), "textBoxOrderElementNumberStart", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                // The "next available" number boxes are passed false, unlike the start boxes. They
                // are filled on load but never read back on save.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelOrderElementNumberCaption3", LocalResourceManager.GetString("LabelOrderNumberNext"), "textBoxOrderNextAvailableElementNumber", "", defaultInputWidth, 0, 50, false, false, iTabPage, iTable, true);

                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelQuotationOrderElementNumberCaption", LocalResourceManager.GetString("LabelQuotationOrderNumberHeader"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelQuotationOrderElementNumberCaption2", LocalResourceManager.GetString("LabelQuotationOrderNumberStart"), "textBoxQuotationOrderElementNumberStart", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                // Quotation, invoice and transport-order numbers repeat the same pair: an editable
                // start number and a next-available number passed false.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelQuotationOrderElementNumberCaption3", LocalResourceManager.GetString("LabelQuotationOrderNumberNext"), "textBoxQuotationOrderNextAvailableElementNumber", "", defaultInputWidth, 0, 50, false, false, iTabPage, iTable, true);

                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelInvoiceElementNumberCaption", LocalResourceManager.GetString("LabelInvoiceNumberHeader"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelInvoiceElementNumberCaption2", LocalResourceManager.GetString("LabelInvoiceNumberStart"), "textBoxInvoiceElementNumberStart", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelInvoiceElementNumberCaption3", LocalResourceManager.GetString("LabelInvoiceNumberNext"), "textBoxInvoiceNextAvailableElementNumber", "", defaultInputWidth, 0, 50, false, false, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelTransportOrderElementNumberCaption", LocalResourceManager.GetString("LabelTransportOrderNumberHeader"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTransportOrderElementNumberCaption2", LocalResourceManager.GetString("LabelTransportOrderNumberStart"), "textBoxTransportOrderElementNumberStart", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTransportOrderElementNumberCaption3", LocalResourceManager.GetString("LabelTransportOrderNumberNext"), "textBoxTransportOrderNextAvailableElementNumber", "", defaultInputWidth, 0, 50, false, false, iTabPage, iTable, true);

                //Tabpage Other
                iTabPage = 4;
                iTable = 0;
                curVerticalPos = 0;
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelItemGeneralCaption", LocalResourceManager.GetString("LabelItemGeneralHeader"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelItemGeneralCaption2", LocalResourceManager.GetString("LabelItemGeneralRentNumber"), "textBoxDefaultGeneralItemRentNumber", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelItemGeneralCaption3", LocalResourceManager.GetString("LabelItemGeneralRentTitle"), "textBoxDefaultGeneralItemRentTitle", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelItemGeneralCaption4", LocalResourceManager.GetString("LabelItemGeneralSaleNumber"), "textBoxDefaultGeneralItemSaleNumber", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelItemGeneralCaption5", LocalResourceManager.GetString("LabelItemGeneralSaleTitle"), "textBoxDefaultGeneralItemSaleTitle", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);

                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelItemHolder", LocalResourceManager.GetString("LabelItemHolder"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                // Filled during loading from myDialogRenter.ItemHolders. BuildForm only clears it.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelItemHolderCaption", LocalResourceManager.GetString("LabelItemHolderSelect"), "comboBoxItemHolders", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);

                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelTitles", LocalResourceManager.GetString("LabelTitles"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelOrderTitleCaption", LocalResourceManager.GetString("LabelOrderTitle"), "textBoxOrderTitle", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelQuotationOrderTitleCaption", LocalResourceManager.GetString("LabelQuotationOrderTitle"), "textBoxQuotationOrderTitle", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelInvoiceTitleCaption", LocalResourceManager.GetString("LabelInvoiceTitle"), "textBoxInvoiceTitle", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelInvoiceCashTitleCaption", LocalResourceManager.GetString("LabelInvoiceCashTitle"), "textBoxInvoiceCashTitle", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelCreditnoteTitleCaption", LocalResourceManager.GetString("LabelCreditnoteTitle"), "textBoxCreditnoteTitle", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelCreditnoteCashTitleCaption", LocalResourceManager.GetString("LabelCreditnoteCashTitle"), "textBoxCreditnoteCashTitle", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);

                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelInfoLineStaticOnOrder", LocalResourceManager.GetString("LabelInfoLineStaticOnOrderHeader"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                // The three info-line boxes map to positions 0, 1 and 2 of
                // InfoLineStaticOnOrderText, both on load and on save. Only the first box carries
                // a caption.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelInfoLineStaticOnOrderTextCaption1", LocalResourceManager.GetString("LabelInfoLineStaticOnOrder"), "textBoxInfoLineStaticOnOrderText1", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelInfoLineStaticOnOrderTextCaption2", "", "textBoxInfoLineStaticOnOrderText2", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelInfoLineStaticOnOrderTextCaption3", "", "textBoxInfoLineStaticOnOrderText3", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);

                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                // Integration settings have no controls on the page. The button's dialog edits
                // eight renter fields, which are copied back only when that dialog closes with OK.
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonIntegration", LocalResourceManager.GetString("LabelButtonIntegration"), defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);

                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelPrint", LocalResourceManager.GetString("LabelPrint"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                // The print-documents button edits FormularSetting through its own dialog, which
                // can replace the object the payment and title boxes are saved into.
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonPrintDocuments", LocalResourceManager.GetString("LabelButtonPrintDocuments"), defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);

                //Table 1
                iTabPage = 4;
                iTable = 1;
                curVerticalPos = 0;
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelMisc", LocalResourceManager.GetString("LabelMisc"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                // Each combo in this column gets Yes then No items at the end of BuildForm, so
                // index 0 means true on both load and save.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelInternet", LocalResourceManager.GetString("LabelInternet"), "comboBoxInternet", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelTask", LocalResourceManager.GetString("LabelTask"), "comboBoxTask", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelRemarksOnInvoice", LocalResourceManager.GetString("LabelRemarksOnInvoice"), "comboBoxRemarksOnInvoice", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelCreateTaskWhenUpdateOrderFromPortal", LocalResourceManager.GetString("LabelCreateTaskWhenUpdateOrderFromPortal"), "comboBoxCreateTaskWhenUpdateOrderFromPortal", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelSearchElementAndExternalNumberOnItemObjects", LocalResourceManager.GetString("LabelSearchElementAndExternalNumberOnItems"), "comboBoxSearchElementAndExternalNumberOnItemObjects", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelManualItemObjectNumberFlag", LocalResourceManager.GetString("LabelManualItemObjectNumber"), "comboBoxManualItemObjectNumberFlag", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelAllowOverwritingItemObjectsFlag", LocalResourceManager.GetString("LabelAllowOverwritingItemObjects"), "comboBoxAllowOverwritingItemObjects", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelShowPriceOnOrderFlag", LocalResourceManager.GetString("LabelShowPriceOnOrder"), "comboBoxShowPriceOnOrderFlag", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelCustomerDiscountInfoFlag", LocalResourceManager.GetString("LabelCustomerDiscountInfo"), "comboBoxCustomerDiscountInfoFlag", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelSendUserNotificationNotReturnedOnTimeFlag", LocalResourceManager.GetString("LabelSendUserNotificationNotReturnedOnTimeFlag"), "comboBoxSendUserNotificationNotReturnedOnTimeFlag", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelUseResponsibleAdmUserOnOrder", LocalResourceManager.GetString("LabelUseResponsibleAdmUserOnOrder"), "comboBoxUseResponsibleAdmUserOnOrder", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);

                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                // Partner-order mail is another Yes-first flag. It is followed by the
                // returned-request limit, whose unit OK always sets to days.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelRecieveMailOnPartnerOrderCaption", LocalResourceManager.GetString("LabelRecieveMailOnPartnerOrder"), "comboBoxRecieveMailOnPartnerOrder", "", defaultInputWidth, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelReturnedRequestSendNotificationLimitQuantityCaption", LocalResourceManager.GetString("LabelReturnedRequestSendNotificationLimitQuantity"), "textBoxReturnedRequestSendNotificationLimitQuantity", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);

                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelQuotationOrderExpiredDays", LocalResourceManager.GetString("LabelQuotationOrderExpiredDays"), "textBoxQuotationOrderExpiredDays", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);

                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelShop", LocalResourceManager.GetString("LabelShop"), "", "", 0, 0, 0, false, true, iTabPage, iTable, true);
                // The shop URL is stored trimmed, with no format check in this form.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelShopURL", LocalResourceManager.GetString("LabelShopURL"), "textBoxShopURL", "", defaultInputWidth, 0, 200, false, true, iTabPage, iTable, true);

                AddControlToForm(EnumFormControlTypes.TextBox, "labelPortalFrontpageTitle", LocalResourceManager.GetString("LabelPortalFrontpageTitle"), "textBoxPortalFrontpageTitle", "", defaultInputWidth, 0, 50, false, true, iTabPage, iTable, true);
                // Both portal text boxes get the line-ending widening on load, like the
                // description, and are saved trimmed.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelPortalFrontpageText1", LocalResourceManager.GetString("LabelPortalFrontpageText1"), "textBoxPortalFrontpageText1", "", defaultInputWidth, 64, 0, true, true, iTabPage, iTable, true);
                AddControlToForm(EnumFormControlTypes.TextBox, "labelPortalFrontpageText2", LocalResourceManager.GetString("LabelPortalFrontpageText2"), "textBoxPortalFrontpageText2", "", defaultInputWidth, 64, 0, true, true, iTabPage, iTable, true);


                //Tabpage Attachments
                iTabPage = 5;
                iTable = 0;
                curVerticalPos = 0;

                // The attachment page holds a single control, which the rest of the form reaches
                // through AttachmentControl.
                AddAttachmentsControl("userControlAttachment1",
                    1, 240, iTabPage);

                //Tabpage History
                iTabPage = 6;
                iTable = 0;
                curVerticalPos = 0;
                // The history page holds the HistoryControl that loading fills with the created
                // and modified strings.
                AddHistoryControl("userControlHistory1",
                    1, 224, iTabPage);

                // Fixed Yes and No items are added here, before loading. Load then selects by
                // index, and a SelectedIndex that does not exist would throw.
                foreach (Control myControl in this.TabControlMain.TabPages[0].Controls)
                {
                    if (myControl.Name == "comboBoxHidden")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        // The order is No then Yes, so that index 1 means hidden. Load and save
                        // both depend on this order.
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxHiddenNo"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxHiddenYes"));
                        // Starting at index 0, the No item, means this combo shows "not hidden"
                        // until loading selects from the renter's flag.
                        myComboBox.SelectedIndex = 0;
                    }
                }

                foreach (Control myControl in this.TabControlMain.TabPages[1].Controls)
                {
                    if (myControl.Name == "comboBoxPeriodInvoicing")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        // Every Finance combo is given Yes first, the reverse of comboBoxHidden.
                        // Loading and OK both rely on that order.
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPeriodInvoicingYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPeriodInvoicingNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxPeriodInvoiceType")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        // The item order must stay days, weeks, months, years. The selected index
                        // is stored as PeriodInvoiceType.
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPeriodInvoiceTypeDays"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPeriodInvoiceTypeWeeks"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPeriodInvoiceTypeMonths"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPeriodInvoiceTypeYears"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxCreditMax")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxCreditMaxYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxCreditMaxNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxCalculateEnsuranceWorkingdays")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxCalculateEnsuranceWorkingdaysYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxCalculateEnsuranceWorkingdaysNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxPaymentIdentificationOnInvoice")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPaymentIdentificationOnInvoiceYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPaymentIdentificationOnInvoiceNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                }
                foreach (Control myControl in this.TabControlMain.TabPages[2].Controls)
                {
                    if (myControl.Name == "comboBoxTransportSummarizePrices")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxTransportSummarizePricesYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxTransportSummarizePricesNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "dateTimePickerTransportDeadLine")
                    {
                        DateTimePicker myDateTimePicker = (DateTimePicker)myControl;
                        // Only the time of day is edited. The up/down spinner replaces the
                        // calendar drop-down.
                        myDateTimePicker.CustomFormat = "HH:mm";
                        // Format must be Custom for the HH:mm pattern set above to take effect.
                        myDateTimePicker.Format = DateTimePickerFormat.Custom;
                        myDateTimePicker.ShowUpDown = true;
                    }
                    else if (myControl.Name == "dateTimePickerTransportReturningDeadLine")
                    {
                        DateTimePicker myDateTimePicker = (DateTimePicker)myControl;
                        myDateTimePicker.CustomFormat = "HH:mm";
                        myDateTimePicker.Format = DateTimePickerFormat.Custom;
                        myDateTimePicker.ShowUpDown = true;
                    }
                }
                // Yes/No items for the Other page. Loading selects by index into these items, and
                // OK reads index 0 as true, so the item order here fixes the meaning of every
                // stored flag.
                foreach (Control myControl in this.TabControlMain.TabPages[4].Controls)
                {
                    if (myControl.Name == "comboBoxItemHolders")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        // Items come later from myDialogRenter.ItemHolders during load. Until then
                        // the combo stays empty.
                        myComboBox.Items.Clear();
                    }
                    else if (myControl.Name == "comboBoxInternet")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxInternetYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxInternetNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxTask")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxTaskYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxTaskNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxRemarksOnInvoice")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxRemarksOnInvoiceYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxRemarksOnInvoiceNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxCreateTaskWhenUpdateOrderFromPortal")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxCreateTaskWhenUpdateOrderFromPortalYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxCreateTaskWhenUpdateOrderFromPortalNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxSearchElementAndExternalNumberOnItemObjects")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxSearchElementAndExternalNumberYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxSearchElementAndExternalNumberNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxPrintHeader")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPrintHeaderYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPrintHeaderNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxPrintHeaderHorizontalAlignment")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPrintHeaderHorizontalAlignmentLeft"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPrintHeaderHorizontalAlignmentCenter"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPrintHeaderHorizontalAlignmentRight"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxPrintOrderShowSigningSectionFlag")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPrintOrderShowSigningSectionFlagYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPrintOrderShowSigningSectionFlagNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxPrintTransportFrontPageFlag")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPrintTransportFrontPageFlagYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPrintTransportFrontPageFlagNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxPrintOrderAutomatic")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPrintOrderAutomaticYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPrintOrderAutomaticNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxPrintExistingOrderAutomatic")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPrintExistingOrderAutomaticYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxPrintExistingOrderAutomaticNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxManualItemObjectNumberFlag")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxManualItemObjectNumberYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxManualItemObjectNumberNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxAllowOverwritingItemObjects")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxAllowOverwritingItemObjectsYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxAllowOverwritingItemObjectsNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxShowPriceOnOrderFlag")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxShowPriceOnOrderYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxShowPriceOnOrderNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxCustomerDiscountInfoFlag")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxCustomerDiscountInfoYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxCustomerDiscountInfoNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxSendUserNotificationNotReturnedOnTimeFlag")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxSendUserNotificationNotReturnedOnTimeFlagYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxSendUserNotificationNotReturnedOnTimeFlagNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxUseResponsibleAdmUserOnOrder")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxUseResponsibleAdmUserOnOrderYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxUseResponsibleAdmUserOnOrderNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxRecieveMailOnPartnerOrder")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxRecieveMailOnPartnerOrderYes"));
                        myComboBox.Items.Add(LocalResourceManager.GetString("comboBoxRecieveMailOnPartnerOrderNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                }
            }
            catch (System.Exception myException)
            {
                // A failure here is reported but not rethrown, so loading goes on to fill whatever
                // was built.
                ShowGeneralError("162002", myException);
            }
        }
        #endregion


        #region Event Handling
        /// <summary>
        /// Shared handler for every button made by AddControlToForm, dispatched by control name.
        /// ModifiedFlag is set before the switch, so opening a picker counts as a change even if it
        /// is cancelled.
        /// </summary>
        public override void ButtonClick(System.Object sender, System.EventArgs e)
        {
            // Any exception in a picker, including one thrown by a nested dialog, is reported as
            // 162003, and this dialog stays open with its edits.
            try
            {
                ModifiedFlag = true;
                // The sender is cast to Button. A sender of another type throws here, and the
                // catch reports it as 162003.
                Button buttonSender = (Button)sender;
                // Case names match the button names passed to AddControlToForm in BuildForm. A
                // button whose name has no case only sets ModifiedFlag.
                switch (buttonSender.Name)
                {
                    case "buttonOrganisation":
                        // Only a System business partner may move a renter to another
                        // organisation.
                        if (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
                        {
                            // The using block disposes the list form once its values have been
                            // read, however that form was closed.
                            using (QuaraZo.NetHirePro.Forms.Common.List.FormList myForm = new QuaraZo.NetHirePro.Forms.Common.List.FormList())
                            {
                                myForm.CurrentLogonInfo = CurrentLogonInfo;
                                // Select-only list of organisations, with new, modify and delete
                                // all turned off.
                                myForm.ListType = EnumFormListTypes.RenterOrganisations;
                                myForm.SelectOnlyFlag = true;
                                myForm.AllowNewFlag = false;
                                myForm.AllowModifyFlag = false;
                                myForm.AllowDeleteFlag = false;

                                myForm.ShowDialog();
                                // SelectedOkFlag is false when the list closes without a choice,
                                // and then nothing in the renter changes.
                                if (myForm.SelectedOkFlag)
                                {
                                    // An ElementId of 0 from the list means nothing usable was
                                    // chosen, and the current organisation is kept.
                                    if (myForm.ElementId > 0)
                                    {
                                        // The id and title are set before the transfer question.
                                        // They therefore stay changed even if the user answers No
                                        // or the organisation cannot be fetched.
                                        myDialogRenter.Renter.RenterOrganisationId = myForm.ElementId;
                                        myDialogRenter.Renter.RenterOrganisationTitle = myForm.ElementTitle;

                                        // The loop stops at the first label named
                                        // labelOrganisation. The General page has one such label.
                                        foreach (Control myControl in this.TabControlMain.TabPages[0].Controls)
                                        {
                                            if (myControl.Name == "labelOrganisation")
                                            {
                                                Label myLabel = (Label)myControl;
                                                myLabel.Text = myDialogRenter.Renter.RenterOrganisationTitle;
                                                break;
                                            }
                                        }

                                        // On Yes, the organisation's currency, credit and
                                        // customer-type settings, opening hours, country and
                                        // language replace the renter's own values. The visible
                                        // controls are then refreshed to match.
                                        DialogResult myDialogResult = MessageBox.Show(LocalResourceManager.GetString("messageTransferFromOrganisationText"), LocalResourceManager.GetString("messageTransferFromOrganisationTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                        // On No, only the organisation id and title change. The
                                        // renter keeps its own currency, flags, customer type,
                                        // opening hours, country and language.
                                        if (myDialogResult == DialogResult.Yes)
                                        {
                                            try
                                            {
                                                // The organisation is fetched by the id chosen in
                                                // the list. A SOAP fault here skips every copy
                                                // below, so the renter keeps its own settings.
                                                RenterOrganisation renterOrganisation = CurrentLogonInfo.WsNh.GetRenterOrganisation(myForm.ElementId, CurrentLogonInfo.UniqueHandle);

                                                // The whole Currency object is taken over, so its
                                                // id, title and short title all match the
                                                // organisation's. OK's non-zero currency check then
                                                // applies to the organisation's currency id.
                                                myDialogRenter.Renter.Currency = renterOrganisation.Currency;

                                                // The credit and working-day flags and the customer
                                                // type id and title are copied as plain values.
                                                myDialogRenter.Renter.CreditMaxFlag = renterOrganisation.CreditMaxFlag;
                                                myDialogRenter.Renter.CalculateEnsuranceWorkingdaysFlag = renterOrganisation.CalculateEnsuranceWorkingdaysFlag;
                                                myDialogRenter.Renter.DefaultCustomerTypeId = renterOrganisation.DefaultCustomerTypeId;
                                                myDialogRenter.Renter.DefaultCustomerTypeTitle = renterOrganisation.DefaultCustomerTypeTitle;

                                                // These lines assign the organisation's objects, not
                                                // copies of their fields. Later edits to the
                                                // renter's opening hours go into the objects that
                                                // were fetched.
                                                myDialogRenter.Renter.OpeningHoursStandard = renterOrganisation.OpeningHoursStandard;
                                                myDialogRenter.Renter.OpeningHoursSpecials = renterOrganisation.OpeningHoursSpecials;

                                                myDialogRenter.Renter.Address.Country = renterOrganisation.Address.Country;

                                                // The Language object is replaced. The combo is then
                                                // reselected from its id by the loop just below.
                                                myDialogRenter.Renter.Language = renterOrganisation.Language;

                                                foreach (Control myControl in this.TabControlMain.TabPages[0].Controls)
                                                {
                                                    if (myControl.Name == "comboBoxDefaultLanguage")
                                                    {
                                                        ComboBox myComboBox = (ComboBox)myControl;

                                                        // Same selection rule as during load. Language id 0
                                                        // selects the first entry, and an unknown id leaves
                                                        // the selection unchanged.
                                                        if (myDialogRenter.Renter.Language.ElementId > 0)
                                                        {
                                                            // Same lookup as during loading. The last position
                                                            // in this.Languages whose id matches becomes the
                                                            // selection.
                                                            for (int i = 0; i < this.Languages.Length; i++)
                                                            {
                                                                LanguageElement language = this.Languages[i];
                                                                if (language.Id == myDialogRenter.Renter.Language.ElementId)
                                                                {
                                                                    myComboBox.SelectedIndex = i;
                                                                }
                                                            }

                                                        }
                                                        else
                                                        {
                                                            myComboBox.SelectedIndex = 0;
                                                        }
                                                    }
                                                }


                                                // Only four Finance controls depend on the
                                                // organisation, so only they are refreshed. Period
                                                // invoicing, usage and payment settings are left as
                                                // they were.
                                                int iTabPage = 1;
                                                foreach (Control myControl in
                                                this.TabControlMain.TabPages[iTabPage].Controls)
                                                {
                                                    if (myControl.Name == "labelCurrency")
                                                    {
                                                        // Reads the title from the Currency object just
                                                        // taken over from the organisation.
                                                        myControl.Text = myDialogRenter.Renter.Currency.Title;
                                                    }
                                                    else if (myControl.Name == "comboBoxCreditMax")
                                                    {
                                                        ComboBox myComboBox = (ComboBox)myControl;
                                                        if (myDialogRenter.Renter.CreditMaxFlag == true)
                                                        {
                                                            myComboBox.SelectedIndex = 0;
                                                        }
                                                        else
                                                        {
                                                            myComboBox.SelectedIndex = 1;
                                                        }
                                                    }
                                                    else if (myControl.Name == "comboBoxCalculateEnsuranceWorkingdays")
                                                    {
                                                        ComboBox myComboBox = (ComboBox)myControl;
                                                        if (myDialogRenter.Renter.CalculateEnsuranceWorkingdaysFlag == true)
                                                        {
                                                            myComboBox.SelectedIndex = 0;
                                                        }
                                                        else
                                                        {
                                                            myComboBox.SelectedIndex = 1;
                                                        }
                                                    }
                                                    else if (myControl.Name == "labelDefaultCustomerType")
                                                    {
                                                        myControl.Text = myDialogRenter.Renter.DefaultCustomerTypeTitle;
                                                    }
                                                }

                                                //Opening Hours Standard
                                                userControlOpeningHours1.MondayStart = myDialogRenter.Renter.OpeningHoursStandard.MondayStart;
                                                // Reloads the opening-hours control from the
                                                // organisation's schedule. Edits the user already
                                                // made in the control are overwritten.
                                                userControlOpeningHours1.MondayEnd = myDialogRenter.Renter.OpeningHoursStandard.MondayEnd;
                                                userControlOpeningHours1.MondayClosedFlag = myDialogRenter.Renter.OpeningHoursStandard.MondayClosedFlag;

                                                userControlOpeningHours1.TuesdayStart = myDialogRenter.Renter.OpeningHoursStandard.TuesdayStart;
                                                userControlOpeningHours1.TuesdayEnd = myDialogRenter.Renter.OpeningHoursStandard.TuesdayEnd;
                                                userControlOpeningHours1.TuesdayClosedFlag = myDialogRenter.Renter.OpeningHoursStandard.TuesdayClosedFlag;

                                                userControlOpeningHours1.WednesdayStart = myDialogRenter.Renter.OpeningHoursStandard.WednesdayStart;
                                                userControlOpeningHours1.WednesdayEnd = myDialogRenter.Renter.OpeningHoursStandard.WednesdayEnd;
                                                userControlOpeningHours1.WednesdayClosedFlag = myDialogRenter.Renter.OpeningHoursStandard.WednesdayClosedFlag;

                                                userControlOpeningHours1.ThursdayStart = myDialogRenter.Renter.OpeningHoursStandard.ThursdayStart;
                                                userControlOpeningHours1.ThursdayEnd = myDialogRenter.Renter.OpeningHoursStandard.ThursdayEnd;
                                                userControlOpeningHours1.ThursdayClosedFlag = myDialogRenter.Renter.OpeningHoursStandard.ThursdayClosedFlag;

                                                userControlOpeningHours1.FridayStart = myDialogRenter.Renter.OpeningHoursStandard.FridayStart;
                                                userControlOpeningHours1.FridayEnd = myDialogRenter.Renter.OpeningHoursStandard.FridayEnd;
                                                userControlOpeningHours1.FridayClosedFlag = myDialogRenter.Renter.OpeningHoursStandard.FridayClosedFlag;

                                                userControlOpeningHours1.SaturdayStart = myDialogRenter.Renter.OpeningHoursStandard.SaturdayStart;
                                                userControlOpeningHours1.SaturdayEnd = myDialogRenter.Renter.OpeningHoursStandard.SaturdayEnd;
                                                userControlOpeningHours1.SaturdayClosedFlag = myDialogRenter.Renter.OpeningHoursStandard.SaturdayClosedFlag;

                                                userControlOpeningHours1.SundayStart = myDialogRenter.Renter.OpeningHoursStandard.SundayStart;
                                                userControlOpeningHours1.SundayEnd = myDialogRenter.Renter.OpeningHoursStandard.SundayEnd;
                                                userControlOpeningHours1.SundayClosedFlag = myDialogRenter.Renter.OpeningHoursStandard.SundayClosedFlag;

                                                // The special-day list is rebuilt from the
                                                // organisation's array. Special days the renter had
                                                // before are no longer in the control, and OK saves
                                                // only what the control then holds.
                                                userControlOpeningHours1.InitializeOpeningHoursSpecialList(myDialogRenter.Renter.OpeningHoursSpecials.Length);
                                                for (int i = 0; i < myDialogRenter.Renter.OpeningHoursSpecials.Length; i++)
                                                {
                                                    OpeningHoursSpecial openingHoursSpecial = myDialogRenter.Renter.OpeningHoursSpecials[i];
                                                    userControlOpeningHours1.OpeningHoursSpecialList[i].Id = openingHoursSpecial.ElementId;
                                                    userControlOpeningHours1.OpeningHoursSpecialList[i].Date = openingHoursSpecial.SpecialDate;
                                                    userControlOpeningHours1.OpeningHoursSpecialList[i].Start = openingHoursSpecial.SpecialDateStart;
                                                    userControlOpeningHours1.OpeningHoursSpecialList[i].End = openingHoursSpecial.SpecialDateEnd;
                                                    userControlOpeningHours1.OpeningHoursSpecialList[i].ClosedFlag = openingHoursSpecial.SpecialDateClosedFlag;
                                                }
                                                // Refreshes the grid from the rebuilt list.
                                                userControlOpeningHours1.UpdateDatasetOpeningHoursSpecial();

                                                // Only the country is copied from the organisation's
                                                // address. Street, zip code and contact fields stay
                                                // as the renter had them.
                                                userControlAddress1.CountryId = myDialogRenter.Renter.Address.Country.ElementId;

                                                // Called after CountryId changes, so the combo shows
                                                // the organisation's country.
                                                userControlAddress1.UpdateComboBoxCountry();
                                            }
                                            catch (System.Web.Services.Protocols.SoapException myException)
                                            {
                                                // These restore the hidden state that loading sets.
                                                // At this point the form is already visible, so the
                                                // calls only reset the cursor and layout.
                                                this.ResumeLayout(false);
                                                this.Visible = true;
                                                this.Cursor = Cursors.Default;
                                                // Same fault texts as during loading, but nothing is
                                                // closed. The user stays in the dialog with the new
                                                // organisation already set.
                                                switch (myException.Detail["Message"].InnerText)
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
                                                    case "Error":
                                                        // Here the message names the renter organisation
                                                        // rather than the renter.
                                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectRenterOrganisationTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    default:
                                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                }

                                            }
                                        }

                                        // ModifiedFlag is set again after a successful pick. It
                                        // was already set on entry to the handler.
                                        ModifiedFlag = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Partners other than System get this message, and the organisation
                            // stays as loaded.
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorPermissionOrganisation"));
                        }
                        break;
                    case "buttonResponsibleRecipients":
                        // Responsible recipients are edited in a list that allows new entries and
                        // deletions but not modification.
                        using (QuaraZo.NetHirePro.Forms.Common.List.FormList myForm = new QuaraZo.NetHirePro.Forms.Common.List.FormList())
                        {
                            myForm.CurrentLogonInfo = CurrentLogonInfo;
                            myForm.ListType = EnumFormListTypes.ResponsibleRecipients;
                            // The caption names the renter by its loaded title, not by any unsaved
                            // text in the title box.
                            myForm.CaptionText = LocalResourceManager.GetString("messageSelectResponsibleRecipients") + " " + myDialogRenter.Renter.Title;
                            myForm.SelectOnlyFlag = false;
                            myForm.ShowAddRemoveFlag = true;
                            myForm.AllowNewFlag = true;
                            myForm.AllowModifyFlag = false;
                            myForm.AllowDeleteFlag = true;

                            // The list is opened for this renter's id. For a new renter that id is
                            // still 0.
                            myForm.OverriddenBusinessPartnerType = QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.Renter;
                            // The list is told which business partner it belongs to: type Renter
                            // and this renter's stored id.
                            myForm.OverriddenBusinessPartnerId = myDialogRenter.Renter.ElementId;

                            // The current recipients are copied into an ArrayList in array order.
                            // A null recipient array throws in the loop below, which is reported
                            // as 162003 before the list opens.
                            System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
                            // The list form works on an ArrayList copy. The renter's array is
                            // rebuilt from that list only when the user confirms with OK.
                            foreach (AdmUserElement admUser in myDialogRenter.Renter.ResponsibleRecipients)
                            {
                                arrayList.Add(admUser);
                            }
                            myForm.AdditionalData = arrayList;

                            myForm.ShowDialog();
                            if (myForm.SelectedOkFlag)
                            {
                                // The array is replaced with one sized to the list's final count.
                                // Example: two recipients were loaded and one is added in the
                                // list, so the new array holds three, in the list's order.
                                myDialogRenter.Renter.ResponsibleRecipients = new AdmUserElement[myForm.AdditionalData.Count];
                                for (int i = 0; i < myForm.AdditionalData.Count; i++)
                                {
                                    // Every entry is cast back to AdmUserElement. An entry of
                                    // another type would throw and be reported as 162003, leaving
                                    // the new array partly filled.
                                    myDialogRenter.Renter.ResponsibleRecipients[i] = (AdmUserElement)myForm.AdditionalData[i];
                                }
                            }
                        }
                        break;
                    case "buttonTransportZones":
                        using (QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.TransportZoneDetail.FormTransportZoneDetail myForm = new QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.TransportZoneDetail.FormTransportZoneDetail())
                        {
                            // ElementId 0 opens the zone dialog without a specific zone selected.
                            // Its changes are not carried back into this renter.
                            myForm.ElementId = 0; myForm.CurrentLogonInfo = CurrentLogonInfo;
                            // The zone dialog is modal. Its result is not read.
                            myForm.ShowDialog();
                        }
                        break;
                    case "buttonIntegration":
                        using (QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.IntegrationSettings.FormIntegrationSettings myForm = new QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.IntegrationSettings.FormIntegrationSettings())
                        {
                            // Eight integration values are handed to the dialog: an import path
                            // and an export path, each with flags for customers, item objects and
                            // invoices.
                            myForm.ImportFilePath = myDialogRenter.Renter.ImportFilePath;
                            myForm.ImportCustomersFlag = myDialogRenter.Renter.ImportCustomersFlag;
                            myForm.ImportItemObjectsFlag = myDialogRenter.Renter.ImportItemObjectsFlag;
                            myForm.ImportInvoicesFlag = myDialogRenter.Renter.ImportInvoicesFlag;

                            myForm.ExportFilePath = myDialogRenter.Renter.ExportFilePath;
                            myForm.ExportCustomersFlag = myDialogRenter.Renter.ExportCustomersFlag;
                            myForm.ExportItemObjectsFlag = myDialogRenter.Renter.ExportItemObjectsFlag;
                            myForm.ExportInvoicesFlag = myDialogRenter.Renter.ExportInvoicesFlag;

                            myForm.CurrentLogonInfo = CurrentLogonInfo;

                            myForm.ShowDialog();
                            // Integration settings are copied back only on OK. Cancelling leaves
                            // the renter's values untouched.
                            if (myForm.SelectedOkFlag)
                            {
                                myDialogRenter.Renter.ImportFilePath = myForm.ImportFilePath;
                                myDialogRenter.Renter.ImportCustomersFlag = myForm.ImportCustomersFlag;
                                myDialogRenter.Renter.ImportItemObjectsFlag = myForm.ImportItemObjectsFlag;
                                myDialogRenter.Renter.ImportInvoicesFlag = myForm.ImportInvoicesFlag;

                                myDialogRenter.Renter.ExportFilePath = myForm.ExportFilePath;
                                myDialogRenter.Renter.ExportCustomersFlag = myForm.ExportCustomersFlag;
                                myDialogRenter.Renter.ExportItemObjectsFlag = myForm.ExportItemObjectsFlag;
                                myDialogRenter.Renter.ExportInvoicesFlag = myForm.ExportInvoicesFlag;
                            }
                        }
                        break;
                    case "buttonCurrency":
                        using (QuaraZo.NetHirePro.Forms.Common.List.FormList myForm = new QuaraZo.NetHirePro.Forms.Common.List.FormList())
                        {
                            myForm.CurrentLogonInfo = CurrentLogonInfo;
                            myForm.ListType = EnumFormListTypes.Currencies;
                            myForm.SelectOnlyFlag = true;
                            myForm.AllowNewFlag = false;
                            myForm.AllowModifyFlag = false;
                            myForm.AllowDeleteFlag = false;

                            myForm.ShowDialog();
                            if (myForm.SelectedOkFlag)
                            {
                                // Only the id, title and short title are changed inside the
                                // existing Currency object. OK later rejects a currency id of 0.
                                myDialogRenter.Renter.Currency.ElementId = myForm.ElementId;
                                myDialogRenter.Renter.Currency.Title = myForm.ElementTitle;
                                // ElementSubTitle from the list becomes the currency's short
                                // title.
                                myDialogRenter.Renter.Currency.ShortTitle = myForm.ElementSubTitle;

                                // The loop updates every label named labelCurrency on the Finance
                                // page and does not stop at the first one.
                                foreach (Control myControl in this.TabControlMain.TabPages[1].Controls)
                                {
                                    if (myControl.Name == "labelCurrency")
                                    {
                                        Label myLabel = (Label)myControl;
                                        myLabel.Text = myDialogRenter.Renter.Currency.Title;
                                    }
                                }
                            }
                        }
                        break;
                    case "buttonPriceRegulation":
                        using (QuaraZo.NetHirePro.Forms.Items.ItemPriceRegulation.FormItemPriceRegulation myForm = new QuaraZo.NetHirePro.Forms.Items.ItemPriceRegulation.FormItemPriceRegulation())
                        {
                            myForm.RegulationObjectType = QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Renter;
                            // Price regulation is opened for the renter's stored id. For a new
                            // renter that id is 0.
                            myForm.RegulationObjectId = myDialogRenter.Renter.ElementId;
                            // The title passed is the loaded one, not any unsaved text in the
                            // Title box, as with the recipients caption.
                            myForm.RegulationObjectTitle = myDialogRenter.Renter.Title;
                            myForm.CurrentLogonInfo = CurrentLogonInfo;
                            myForm.ShowDialog();
                        }
                        break;
                    case "buttonDefaultCustomerType":
                        using (QuaraZo.NetHirePro.Forms.Common.List.FormList myForm = new QuaraZo.NetHirePro.Forms.Common.List.FormList())
                        {
                            myForm.CurrentLogonInfo = CurrentLogonInfo;
                            // Select-only list of customer types, with no editing allowed.
                            myForm.ListType = EnumFormListTypes.CustomerTypes;
                            myForm.SelectOnlyFlag = true;
                            myForm.AllowNewFlag = false;
                            myForm.AllowModifyFlag = false;
                            myForm.AllowDeleteFlag = false;

                            myForm.ShowDialog();
                            if (myForm.SelectedOkFlag)
                            {
                                // Only the id is stored. The label shows the chosen title, but
                                // DefaultCustomerTypeTitle on the renter keeps its old value until
                                // it is reloaded.
                                myDialogRenter.Renter.DefaultCustomerTypeId = myForm.ElementId;

                                foreach (Control myControl in this.TabControlMain.TabPages[1].Controls)
                                {
                                    if (myControl.Name == "labelDefaultCustomerType")
                                    {
                                        // The label takes the chosen title, while the renter's
                                        // DefaultCustomerTypeTitle keeps its loaded value.
                                        myControl.Text = myForm.ElementTitle;
                                    }
                                }
                            }
                        }
                        break;
                    case "buttonPrintDocuments":
                        using (QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.PrintDocuments.FormPrintDocuments myForm = new QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.PrintDocuments.FormPrintDocuments())
                        {
                            myForm.CurrentLogonInfo = CurrentLogonInfo;
                            myForm.myFormularSetting = myDialogRenter.Renter.FormularSetting;
                            myForm.ShowDialog();
                            // Only OK in the print dialog replaces FormularSetting. On save, the
                            // payment and title boxes on the Finance, Transport and Other pages
                            // are written into whichever object is then current.
                            if (myForm.SelectedOkFlag)
                            {
                                // The whole FormularSetting object is replaced with the one the
                                // print dialog hands back.
                                myDialogRenter.Renter.FormularSetting = myForm.myFormularSetting;
                            }
                        }
                        break;
                }
            }
            catch (System.Exception myException)
            {
                ShowGeneralError("162003", myException);
            }
        }

        /// <summary>
        /// Typing into a numeric box is checked on each change. A text that does not parse is
        /// replaced by the last text that did. For example, "1a2" becomes "12".
        /// </summary>
        public override void TextBoxTextChanged(System.Object sender, System.EventArgs e)
        {
            // Errors here are reported as 162004 and do not stop typing.
            try
            {
                // While loading, changes made in code are neither validated nor counted as edits.
                if (LoadingFinished)
                {
                    TextBox textBoxSender = (TextBox)sender;
                    // The boxes fall into three groups: decimal, integer, and everything else,
                    // which only marks the form modified.
                    switch (textBoxSender.Name)
                    {
                        case "textBoxTransportPricesAway":
                        case "textBoxTransportPricesHome":
                        case "textBoxUsageIncluced":
                            // The form is marked modified before parsing, so even a keystroke that
                            // is rejected counts as an edit.
                            ModifiedFlag = true;
                            // An empty box is always accepted and recorded. OK stores 0 for an
                            // empty decimal box.
                            if (textBoxSender.Text.Length > 0)
                            {
                                try
                                {
                                    // Decimal.Parse follows the current culture. A lone "-" or a
                                    // second decimal separator fails and is undone.
                                    Decimal.Parse(textBoxSender.Text);
                                }
                                catch (System.Exception)
                                {
                                    // The last text that parsed is restored, wherever the bad
                                    // character was typed or pasted. Setting Text raises the
                                    // event again, which checks the restored text.
                                    textBoxSender.Text = (string)lastValidTexts[textBoxSender.Name] ?? "";
                                    // The message appears after the text has already been
                                    // restored, so the box never shows the rejected value behind
                                    // it.
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                    textBoxSender.Focus();
                                }
                            }
                            // Stores the text as it now stands, which after a restore is the
                            // restored text. Example: "12" is stored, "12x" is typed, the box is
                            // reset to "12", and "12" is stored again here.
                            lastValidTexts[textBoxSender.Name] = textBoxSender.Text;
                            break;
                        // This group includes the four start-number boxes. OK stores those as
                        // strings, so the check here only keeps their text numeric.
                        case "textBoxPeriodInvoiceValue":
                        case "textBoxOrderElementNumberStart":
                        case "textBoxQuotationOrderElementNumberStart":
                        case "textBoxInvoiceElementNumberStart":
                        case "textBoxTransportOrderElementNumberStart":
                        case "textBoxReturnedRequestSendNotificationLimitQuantity":
                        case "textBoxQuotationOrderExpiredDays":
                        case "textBoxPeriodInvoiceSuspendDays":
                            ModifiedFlag = true;
                            // Empty text skips parsing. On OK each empty integer box gets its own
                            // outcome: 1 for the period value, 0 for suspend days, 30 for the
                            // notification limit and for quotation expiry, and a validation
                            // message for a start number.
                            if (textBoxSender.Text.Length > 0)
                            {
                                try
                                {
                                    // Int32.Parse also fails on overflow. For example, typing
                                    // "8" after "214748364" restores "214748364".
                                    Int32.Parse(textBoxSender.Text);
                                }
                                catch (System.Exception)
                                {
                                    // A lone "-" fails like any other non-number. A sign can
                                    // therefore be kept only by typing it in front of existing
                                    // digits: typing "5" and then "-" at the start gives "-5",
                                    // which parses.
                                    textBoxSender.Text = (string)lastValidTexts[textBoxSender.Name] ?? "";
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationIntegerText);
                                    textBoxSender.Focus();
                                }
                            }
                            lastValidTexts[textBoxSender.Name] = textBoxSender.Text;
                            break;
                        default:
                            // All other text boxes count as edits without any check.
                            ModifiedFlag = true;
                            break;
                    }
                }
                else
                {
                    // While loading, every text box's value is recorded, so the numeric checks
                    // have a fallback once loading ends.
                    lastValidTexts[((TextBox)sender).Name] = ((TextBox)sender).Text;
                }
            }
            catch (System.Exception myException)
            {
                ShowGeneralError("162004", myException);
            }
        }

        /// <summary>
        /// Any selection change after loading marks the form as modified.
        /// </summary>
        public override void ComboBoxSelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Any selection change that arrives after loading counts, including one made in
                // code, such as the organisation transfer's reselection.
                if (LoadingFinished)
                {
                    ModifiedFlag = true;
                }
            }
            catch (System.Exception myException)
            {
                ShowGeneralError("162005", myException);
            }
        }


        /// <summary>
        /// Same rule as the combo handler: a change counts as an edit only after loading.
        /// </summary>
        public override void CheckBoxCheckedChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (LoadingFinished)
                {
                    ModifiedFlag = true;
                }
            }
            catch (System.Exception myException)
            {
                ShowGeneralError("162006", myException);
            }
        }

        /// <summary>
        /// Handles buttons raised by the address control. Id 2 looks up a zip code, and id 1 or any
        /// other id only resets the cursor.
        /// </summary>
        private void userControlAddress1_ButtonClicked(object sender, ButtonClickedEventArgs e)
        {
            // Errors outside the SOAP call reset the cursor and are reported as 162007.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The address control reports which of its buttons was pressed by number. Only 2
                // leads to a service call.
                switch (e.ButtonClickedId)
                {
                    case 2:
                        try
                        {
                            // The lookup uses the typed zip code and the selected country. Only
                            // the first match is used when several come back.
                            QuaraZo.NetHirePro.WebReferenceNetHire.ZipCodeElement[] zipCodes =
                                CurrentLogonInfo.WsNh.GetListOfZipCodes(
                                e.SelectedItemTitle, string.Empty, e.SelectedItemId, false, CurrentLogonInfo.UniqueHandle);
                            // No match keeps the address fields as typed and warns the user. The
                            // return skips the cursor reset at the end of the case, so the cursor
                            // is reset here first.
                            if (zipCodes.Length == 0)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorZipCode"));
                                return;
                            }
                            else
                            {
                                // Id, number and city are all taken from the first match, so when
                                // the lookup finds several zip codes, the service's first one is
                                // used.
                                userControlAddress1.ZipcodeId = zipCodes[0].Id;
                                userControlAddress1.Zipcode = zipCodes[0].Number;
                                userControlAddress1.City = zipCodes[0].Title;
                            }
                        }
                        catch (System.Web.Services.Protocols.SoapException myException)
                        {
                            // The zip-lookup handler has no ObjectLocked case, so that fault text
                            // falls through to the unknown-error message.
                            this.Cursor = Cursors.Default;
                            switch (myException.Detail["Message"].InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectZipCodeTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                default:
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                        // Reached after a match has been written or after a handled fault.
                        this.Cursor = Cursors.Default;
                        break;
                    case 1:
                    default:
                        // Id 1 and any unknown id only undo the wait cursor set on entry.
                        this.Cursor = Cursors.Default;
                        break;
                }
            }
            catch (System.Exception myException)
            {
                this.Cursor = Cursors.Default;
                ShowGeneralError("162007", myException);
            }
        }

        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            try
            {
                // HelpNamespace comes from the base form. HelpTopicTitle was set in BuildForm.
                Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
            }
            catch (System.Exception myException)
            {
                ShowGeneralError("162008", myException);
            }
        }

        /// <summary>
        /// Saves the renter. Checks run in a fixed order: organisation, then currency, then tab by
        /// tab. Each tab block runs only if everything before it passed. Within one tab, several
        /// messages can still appear, because the loop does not stop at the first failure.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // validFields starts true and is only ever set to false. Each later block tests
                // it, so the first block that fails ends the save with no service call.
                bool validFields = true;

                // The organisation and currency must be non-zero ids. Both come from pickers, not
                // from text boxes.
                if (myDialogRenter.Renter.RenterOrganisationId == 0)
                {
                    validFields = false;
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationOrganisation"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (myDialogRenter.Renter.Currency.ElementId == 0)
                {
                    validFields = false;
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                if (validFields)
                {
                    // General page. Number and Title must be non-empty after trimming. The other
                    // fields are stored trimmed, even when empty.
                    int iTabPage = 0;
                    foreach (Control myControl in this.TabControlMain.TabPages[iTabPage].Controls)
                    {
                        if (myControl.Name == "textBoxNumber")
                        {
                            // Example: a Title of three spaces trims to length 0 and fails, while
                            // "  Main " is stored as "Main".
                            if (myControl.Text.Trim().Length == 0)
                            {
                                validFields = false;
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelNumber"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                myDialogRenter.Renter.ElementNumber = myControl.Text.Trim();
                            }
                        }
                        else if (myControl.Name == "textBoxTitle")
                        {
                            if (myControl.Text.Trim().Length == 0)
                            {
                                validFields = false;
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                myDialogRenter.Renter.Title = myControl.Text.Trim();
                            }
                        }
                        else if (myControl.Name == "textBoxCVR")
                        {
                            myDialogRenter.Renter.CVRNumber = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxEAN")
                        {
                            myDialogRenter.Renter.EANNumber = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxDescription")
                        {
                            // Trim removes every kind of white space at both ends, so leading and
                            // trailing line breaks in the description are dropped as well.
                            myDialogRenter.Renter.Description = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxExternalNumber")
                        {
                            myDialogRenter.Renter.ExternalNumber = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "comboBoxDefaultLanguage")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            // The combo index maps straight onto this.Languages. Index -1 (nothing
                            // selected) stores language id 0.
                            if (myComboBox.SelectedIndex > -1)
                            {
                                // Example: SelectedIndex 2 stores the id of this.Languages[2]. The
                                // id is written into the existing Language object.
                                LanguageElement languageElement = this.Languages[myComboBox.SelectedIndex];
                                myDialogRenter.Renter.Language.ElementId = languageElement.Id;
                            }
                            else
                            {
                                myDialogRenter.Renter.Language.ElementId = 0;
                            }
                        }
                        else if (myControl.Name == "textBoxMasterPassword")
                        {
                            myDialogRenter.Renter.MasterPassword = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "comboBoxHidden")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            // Index 1 is "Yes" in this combo (see BuildForm), so it means hidden.
                            if (myComboBox.SelectedIndex == 1)
                            {
                                myDialogRenter.Renter.HiddenFlag = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.HiddenFlag = false;
                            }
                        }
                    }
                }

                if (validFields)
                {
                    // Finance page. Combos store index 0 as true, and the number boxes fall back
                    // to their defaults when empty.
                    int iTabPage = 1;
                    foreach (Control myControl in this.TabControlMain.TabPages[iTabPage].Controls)
                    {
                        if (myControl.Name == "comboBoxPeriodInvoicing")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.PeriodInvoiceFlag = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.PeriodInvoiceFlag = false;
                            }
                        }
                        else if (myControl.Name == "textBoxPeriodInvoiceValue")
                        {
                            if (myControl.Text.Trim().Length > 0)
                            {
                                // TextBoxTextChanged has already rejected non-integers while
                                // typing, so Convert.ToInt32 is expected to succeed. An empty box
                                // stores 1.
                                myDialogRenter.Renter.PeriodInvoiceValue = Convert.ToInt32(myControl.Text.Trim());
                            }
                            else
                            {
                                myDialogRenter.Renter.PeriodInvoiceValue = 1;
                            }
                        }
                        else if (myControl.Name == "comboBoxPeriodInvoiceType")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex > -1)
                            {
                                // The selected index is stored as the period type: 0 days, 1
                                // weeks, 2 months, 3 years. With nothing selected, the loaded
                                // value is kept.
                                myDialogRenter.Renter.PeriodInvoiceType = myComboBox.SelectedIndex;
                            }
                        }
                        else if (myControl.Name == "textBoxPeriodInvoiceSuspendDays")
                        {
                            if (myControl.Text.Trim().Length > 0)
                            {
                                myDialogRenter.Renter.SuspendFirstInvoiceNumberOfDays = Convert.ToInt32(myControl.Text.Trim());
                            }
                            else
                            {
                                // An empty box means no suspension, stored as 0 days.
                                myDialogRenter.Renter.SuspendFirstInvoiceNumberOfDays = 0;
                            }
                        }
                        else if (myControl.Name == "comboBoxCreditMax")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.CreditMaxFlag = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.CreditMaxFlag = false;
                            }
                        }
                        else if (myControl.Name == "comboBoxCalculateEnsuranceWorkingdays")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.CalculateEnsuranceWorkingdaysFlag = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.CalculateEnsuranceWorkingdaysFlag = false;
                            }
                        }
                        else if (myControl.Name == "textBoxUsageIncluced")
                        {
                            // Convert.ToDecimal uses the current culture, the same one
                            // Decimal.Parse used while typing. Example: "12,50" in a culture with
                            // a comma decimal separator is stored as 12.50.
                            if (myControl.Text.Trim().Length > 0)
                            {
                                myDialogRenter.Renter.UsageIncludedOnOrderAmount = Convert.ToDecimal(myControl.Text.Trim());
                            }
                            else
                            {
                                myDialogRenter.Renter.UsageIncludedOnOrderAmount = 0;
                            }
                        }
                        else if (myControl.Name == "comboBoxPaymentIdentificationOnInvoice")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.FormularSetting.PaymentIdentificationOnInvoiceFlag = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.FormularSetting.PaymentIdentificationOnInvoiceFlag = false;
                            }
                        }
                        else if (myControl.Name == "textBoxPaymentCardType")
                        {
                            myDialogRenter.Renter.FormularSetting.PaymentCardType = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxPaymentCreditorNumber")
                        {
                            myDialogRenter.Renter.FormularSetting.PaymentCreditorNumber = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxInvoiceSenderEmailValue")
                        {
                            // An invalid e-mail sets validFields to false, but the loop still runs
                            // to the end of the page. The display name is still stored, and other
                            // messages on this page can still appear.
                            if (myControl.Text.Trim().Length > 0)
                            {
                                // The e-mail address is checked only when present. An empty box
                                // clears the sender address.
                                if (ClientUtility.ValidateEmail(myControl.Text.Trim()))
                                {
                                    myDialogRenter.Renter.InvoiceSenderEmail = myControl.Text.Trim();
                                }
                                else
                                {
                                    validFields = false;
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationSenderInvoiceEmail"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                myDialogRenter.Renter.InvoiceSenderEmail = string.Empty;
                            }
                        }
                        else if (myControl.Name == "textBoxInvoiceSenderDisplayNameValue")
                        {
                            // The display name is stored trimmed whether or not the e-mail was
                            // valid. The pair check after the last page compares the two.
                            myDialogRenter.Renter.InvoiceSenderDisplayName = myControl.Text.Trim();
                        }
                    }
                }

                if (validFields)
                {
                    // Transport page. No value here produces a validation message; every branch
                    // stores something.
                    int iTabPage = 2;
                    foreach (Control myControl in this.TabControlMain.TabPages[iTabPage].Controls)
                    {
                        if (myControl.Name == "dateTimePickerTransportDeadLine")
                        {
                            DateTimePicker myDateTimePicker = (DateTimePicker)myControl;
                            // The picker value is saved as a local-time Windows file time, the
                            // same form that DateTime.FromFileTime reads back on load.
                            myDialogRenter.Renter.TransportDeadlineTimeStamp = myDateTimePicker.Value.ToFileTime();
                        }
                        else if (myControl.Name == "dateTimePickerTransportReturningDeadLine")
                        {
                            DateTimePicker myDateTimePicker = (DateTimePicker)myControl;
                            // Example: a picker showing 14:30 on the day it was set stores that
                            // local date and time as a file time. Loading turns it back with
                            // FromFileTime.
                            myDialogRenter.Renter.TransportReturningDeadlineTimeStamp = myDateTimePicker.Value.ToFileTime();
                        }
                        else if (myControl.Name == "comboBoxDefaultTransportSupplier")
                        {
                            // With a NoResult reply, ListOfTransportSuppliers is null, but the
                            // combo is then empty and SelectedIndex is -1. The && stops before the
                            // array is read, and 0 is stored.
                            ComboBox myComboBox = (ComboBox)myControl;
                            // The selected index maps into ListOfTransportSuppliers. No selection
                            // or an empty list stores supplier id 0.
                            if (myComboBox.SelectedIndex > -1 && ListOfTransportSuppliers.Length > 0)
                            {
                                myDialogRenter.Renter.DefaultTransportSupplierId = ListOfTransportSuppliers[myComboBox.SelectedIndex].Id;
                            }
                            else
                            {
                                myDialogRenter.Renter.DefaultTransportSupplierId = 0;
                            }
                        }
                        else if (myControl.Name == "comboBoxTransportSummarizePrices")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.TransportSummarizePricesFlag = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.TransportSummarizePricesFlag = false;
                            }
                        }
                        else if (myControl.Name == "textBoxTransportPricesAway")
                        {
                            if (myControl.Text.Trim().Length > 0)
                            {
                                // Prices are stored as typed, not rounded. Only loading rounds
                                // them to two places.
                                myDialogRenter.Renter.TransportAwayDefaultPrice = Convert.ToDecimal(myControl.Text.Trim());
                            }
                            else
                            {
                                myDialogRenter.Renter.TransportAwayDefaultPrice = 0;
                            }
                        }
                        else if (myControl.Name == "textBoxTransportPricesHome")
                        {
                            if (myControl.Text.Trim().Length > 0)
                            {
                                myDialogRenter.Renter.TransportHomeDefaultPrice = Convert.ToDecimal(myControl.Text.Trim());
                            }
                            else
                            {
                                myDialogRenter.Renter.TransportHomeDefaultPrice = 0;
                            }
                        }
                        else if (myControl.Name == "textBoxTransportDeliveryTitle")
                        {
                            myDialogRenter.Renter.TransportDeliveryTitle = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxTransportReturningTitle")
                        {
                            myDialogRenter.Renter.TransportReturningTitle = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxTransportOrderTitle")
                        {
                            myDialogRenter.Renter.FormularSetting.TransportOrderTitle = myControl.Text.Trim();
                        }
                    }
                }

                if (validFields)
                {
                    // Serial-number page. The four start numbers are required, and each missing
                    // one shows its own message, so up to four messages can appear.
                    int iTabPage = 3;
                    foreach (Control myControl in this.TabControlMain.TabPages[iTabPage].Controls)
                    {
                        if (myControl.Name == "textBoxOrderElementNumberStart")
                        {
                            // Every start number is required. Empty boxes block saving, each with
                            // its own message.
                            if (myControl.Text.Trim().Length > 0)
                            {
                                // Stored as trimmed text even though typing was limited to
                                // integers. The service can still reject a start number with a
                                // fault text that OK reports.
                                myDialogRenter.Renter.OrderElementNumberStart = myControl.Text.Trim();
                            }
                            else
                            {
                                validFields = false;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationOrderElementNumberStart"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else if (myControl.Name == "textBoxQuotationOrderElementNumberStart")
                        {
                            if (myControl.Text.Trim().Length > 0)
                            {
                                myDialogRenter.Renter.QuotationOrderElementNumberStart = myControl.Text.Trim();
                            }
                            else
                            {
                                validFields = false;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationQuotationOrderElementNumberStart"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else if (myControl.Name == "textBoxInvoiceElementNumberStart")
                        {
                            if (myControl.Text.Trim().Length > 0)
                            {
                                myDialogRenter.Renter.InvoiceElementNumberStart = myControl.Text.Trim();
                            }
                            else
                            {
                                validFields = false;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationInvoiceElementNumberStart"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else if (myControl.Name == "textBoxTransportOrderElementNumberStart")
                        {
                            if (myControl.Text.Trim().Length > 0)
                            {
                                myDialogRenter.Renter.TransportOrderElementNumberStart = myControl.Text.Trim();
                            }
                            else
                            {
                                validFields = false;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationTransportOrderElementNumberStart"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }

                if (validFields)
                {
                    // Other page. Text boxes are stored trimmed, the holder combo maps into
                    // ItemHolders, and the flag combos store index 0 as true.
                    int iTabPage = 4;
                    foreach (Control myControl in this.TabControlMain.TabPages[iTabPage].Controls)
                    {
                        if (myControl.Name == "textBoxDefaultGeneralItemRentNumber")
                        {
                            myDialogRenter.Renter.DefaultGeneralItemRentNumber = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxDefaultGeneralItemRentTitle")
                        {
                            myDialogRenter.Renter.DefaultGeneralItemRentTitle = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxDefaultGeneralItemSaleNumber")
                        {
                            myDialogRenter.Renter.DefaultGeneralItemSaleNumber = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxDefaultGeneralItemSaleTitle")
                        {
                            myDialogRenter.Renter.DefaultGeneralItemSaleTitle = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "comboBoxItemHolders")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            // The combo's index maps into myDialogRenter.ItemHolders, in the order
                            // they were added on load. With nothing selected, the loaded holder id
                            // is kept.
                            if (myComboBox.SelectedIndex > -1)
                            {
                                // Example: index 1 selects ItemHolders[1]. The combo order equals
                                // the array order because loading added the items from that array.
                                ItemHolderElement itemHolder = myDialogRenter.ItemHolders[myComboBox.SelectedIndex];
                                myDialogRenter.Renter.RenterAsItemHolderId = itemHolder.Id;
                            }
                        }
                        else if (myControl.Name == "comboBoxInternet")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.InternetFlag = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.InternetFlag = false;
                            }
                        }
                        else if (myControl.Name == "comboBoxTask")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.ShowHighPriorityTasksAtLogonFlag = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.ShowHighPriorityTasksAtLogonFlag = false;
                            }
                        }
                        else if (myControl.Name == "comboBoxRemarksOnInvoice")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.RemarksOnInvoiceFlag = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.RemarksOnInvoiceFlag = false;
                            }
                        }
                        else if (myControl.Name == "comboBoxCreateTaskWhenUpdateOrderFromPortal")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.CreateTaskWhenUpdateOrderFromPortalFlag = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.CreateTaskWhenUpdateOrderFromPortalFlag = false;
                            }
                        }
                        else if (myControl.Name == "comboBoxSearchElementAndExternalNumberOnItemObjects")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.SearchElementAndExternalNumberOnItemObjectsFlag = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.SearchElementAndExternalNumberOnItemObjectsFlag = false;
                            }
                        }
                        else if (myControl.Name == "comboBoxManualItemObjectNumberFlag")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.ManualItemObjectNumberFlag = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.ManualItemObjectNumberFlag = false;
                            }
                        }
                        else if (myControl.Name == "comboBoxAllowOverwritingItemObjects")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.AllowOverwritingItemObjectsFlag = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.AllowOverwritingItemObjectsFlag = false;
                            }
                        }
                        else if (myControl.Name == "comboBoxShowPriceOnOrderFlag")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.ShowPriceOnOrderFlag = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.ShowPriceOnOrderFlag = false;
                            }
                        }
                        else if (myControl.Name == "comboBoxCustomerDiscountInfoFlag")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.DiscountInfoFlag = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.DiscountInfoFlag = false;
                            }
                        }
                        else if (myControl.Name == "comboBoxSendUserNotificationNotReturnedOnTimeFlag")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.SendUserNotificationNotReturnedOnTimeFlag = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.SendUserNotificationNotReturnedOnTimeFlag = false;
                            }
                        }
                        else if (myControl.Name == "comboBoxUseResponsibleAdmUserOnOrder")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.UseResponsibleAdmUserOnOrder = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.UseResponsibleAdmUserOnOrder = false;
                            }
                        }
                        else if (myControl.Name == "comboBoxRecieveMailOnPartnerOrder")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            if (myComboBox.SelectedIndex == 0)
                            {
                                myDialogRenter.Renter.RecieveMailOnPartnerOrder = true;
                            }
                            else
                            {
                                myDialogRenter.Renter.RecieveMailOnPartnerOrder = false;
                            }
                        }
                        else if (myControl.Name == "textBoxInfoLineStaticOnOrderText1")
                        {
                            // The three info lines are written into the existing array by index,
                            // so the array from the service must have at least three entries.
                            myDialogRenter.Renter.InfoLineStaticOnOrderText[0] = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxInfoLineStaticOnOrderText2")
                        {
                            // Positions 1 and 2 of the existing array take the second and third
                            // boxes. An array from the service that is null or shorter than three
                            // throws on the missing position, which is reported as 162009.
                            myDialogRenter.Renter.InfoLineStaticOnOrderText[1] = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxInfoLineStaticOnOrderText3")
                        {
                            myDialogRenter.Renter.InfoLineStaticOnOrderText[2] = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxReturnedRequestSendNotificationLimitQuantity")
                        {
                            // Example: "14" stores 14 with the period type Days.
                            if (myControl.Text.Trim().Length > 0)
                            {
                                // The limit is always stored in days. An empty box stores the
                                // default of 30 days.
                                myDialogRenter.Renter.ReturnedRequestSendNotificationLimitQuantity = Convert.ToInt32(myControl.Text.Trim());
                                myDialogRenter.Renter.ReturnedRequestSendNotificationLimitQuantityType = QuaraZo.NetHirePro.WebReferenceNetHire.EnumPeriodTypes.Days;
                            }
                            else
                            {
                                myDialogRenter.Renter.ReturnedRequestSendNotificationLimitQuantity = 30;
                                myDialogRenter.Renter.ReturnedRequestSendNotificationLimitQuantityType = QuaraZo.NetHirePro.WebReferenceNetHire.EnumPeriodTypes.Days;
                            }
                        }
                        else if (myControl.Name == "textBoxQuotationOrderExpiredDays")
                        {
                            if (myControl.Text.Trim().Length > 0)
                            {
                                myDialogRenter.Renter.QuotationOrderExpiredDays = Convert.ToInt32(myControl.Text.Trim());
                            }
                            else
                            {
                                // An empty box stores the default of 30 days.
                                myDialogRenter.Renter.QuotationOrderExpiredDays = 30;
                            }
                        }
                        else if (myControl.Name == "textBoxShopURL")
                        {
                            myDialogRenter.Renter.ShopURL = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxPortalFrontpageTitle")
                        {
                            myDialogRenter.Renter.PortalFrontpageTitle = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxPortalFrontpageText1")
                        {
                            // The portal texts are saved with the "\r\n" line breaks the text box
                            // uses. Only the load direction converts bare "\n".
                            myDialogRenter.Renter.PortalFrontpageText1 = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxPortalFrontpageText2")
                        {
                            myDialogRenter.Renter.PortalFrontpageText2 = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxOrderTitle")
                        {
                            // Document titles go into FormularSetting, which the print-documents
                            // dialog may have replaced.
                            myDialogRenter.Renter.FormularSetting.OrderTitle = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxQuotationOrderTitle")
                        {
                            myDialogRenter.Renter.FormularSetting.QuotationOrderTitle = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxInvoiceTitle")
                        {
                            myDialogRenter.Renter.FormularSetting.InvoiceTitle = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxInvoiceCashTitle")
                        {
                            myDialogRenter.Renter.FormularSetting.InvoiceTitleCash = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxCreditnoteTitle")
                        {
                            myDialogRenter.Renter.FormularSetting.CreditNoteTitle = myControl.Text.Trim();
                        }
                        else if (myControl.Name == "textBoxCreditnoteCashTitle")
                        {
                            myDialogRenter.Renter.FormularSetting.CreditNoteTitleCash = myControl.Text.Trim();
                        }
                    }
                }

                // Worked cases: an e-mail with an empty name shows only the display-name message,
                // and an empty e-mail with a name shows only the e-mail message. With both empty,
                // the outer test is false, no message appears, and both are saved empty.
                if (validFields)
                {
                    // The sender e-mail and display name go together: setting either one requires
                    // the other. If both are missing, both messages are shown.
                    if (myDialogRenter.Renter.InvoiceSenderEmail.Length > 0 || myDialogRenter.Renter.InvoiceSenderDisplayName.Length > 0)
                    {
                        if (myDialogRenter.Renter.InvoiceSenderEmail.Length == 0)
                        {
                            validFields = false;
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationSenderInvoiceEmailNotGiven"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        if (myDialogRenter.Renter.InvoiceSenderDisplayName.Length == 0)
                        {
                            validFields = false;
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationSenderInvoiceDisplayNameNotGiven"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                if (validFields)
                {
                    // The wait cursor stays until the save returns or fails. Every later exit
                    // resets it.
                    this.Cursor = Cursors.WaitCursor;

                    // Saving from this dialog always clears the closed and blocked flags, whatever
                    // the loaded renter had.
                    myDialogRenter.Renter.ClosedFlag = false;
                    myDialogRenter.Renter.BlockedFlag = false;

                    // Address fields are copied from the control only now, after every check has
                    // passed.
                    myDialogRenter.Renter.Address.Address1 = userControlAddress1.Address1;
                    myDialogRenter.Renter.Address.Address2 = userControlAddress1.Address2;
                    // The zip code is written by id and city title, but ZipCode.ElementNumber is
                    // not written back from the control.
                    myDialogRenter.Renter.Address.ZipCode.ElementId = userControlAddress1.ZipcodeId;
                    // Example: after a zip lookup, the id and the city come from the lookup's
                    // first match.
                    myDialogRenter.Renter.Address.ZipCode.Title = userControlAddress1.City;
                    myDialogRenter.Renter.Address.Country.ElementId = userControlAddress1.CountryId;
                    myDialogRenter.Renter.Address.Phone = userControlAddress1.Phone;
                    myDialogRenter.Renter.Address.Fax = userControlAddress1.Fax;
                    myDialogRenter.Renter.Address.Mobile = userControlAddress1.Mobile;
                    myDialogRenter.Renter.Address.Email = userControlAddress1.Email;
                    myDialogRenter.Renter.Address.Homepage = userControlAddress1.Homepage;
                    myDialogRenter.Renter.Address.Contact = userControlAddress1.Contact;

                    // Opening Hours Standard
                    myDialogRenter.Renter.OpeningHoursStandard.MondayStart = userControlOpeningHours1.MondayStart;
                    // The week is written day by day into the existing OpeningHoursStandard
                    // object.
                    myDialogRenter.Renter.OpeningHoursStandard.MondayEnd = userControlOpeningHours1.MondayEnd;
                    myDialogRenter.Renter.OpeningHoursStandard.MondayClosedFlag = userControlOpeningHours1.MondayClosedFlag;

                    myDialogRenter.Renter.OpeningHoursStandard.TuesdayStart = userControlOpeningHours1.TuesdayStart;
                    myDialogRenter.Renter.OpeningHoursStandard.TuesdayEnd = userControlOpeningHours1.TuesdayEnd;
                    myDialogRenter.Renter.OpeningHoursStandard.TuesdayClosedFlag = userControlOpeningHours1.TuesdayClosedFlag;

                    myDialogRenter.Renter.OpeningHoursStandard.WednesdayStart = userControlOpeningHours1.WednesdayStart;
                    myDialogRenter.Renter.OpeningHoursStandard.WednesdayEnd = userControlOpeningHours1.WednesdayEnd;
                    myDialogRenter.Renter.OpeningHoursStandard.WednesdayClosedFlag = userControlOpeningHours1.WednesdayClosedFlag;

                    myDialogRenter.Renter.OpeningHoursStandard.ThursdayStart = userControlOpeningHours1.ThursdayStart;
                    myDialogRenter.Renter.OpeningHoursStandard.ThursdayEnd = userControlOpeningHours1.ThursdayEnd;
                    myDialogRenter.Renter.OpeningHoursStandard.ThursdayClosedFlag = userControlOpeningHours1.ThursdayClosedFlag;

                    myDialogRenter.Renter.OpeningHoursStandard.FridayStart = userControlOpeningHours1.FridayStart;
                    myDialogRenter.Renter.OpeningHoursStandard.FridayEnd = userControlOpeningHours1.FridayEnd;
                    myDialogRenter.Renter.OpeningHoursStandard.FridayClosedFlag = userControlOpeningHours1.FridayClosedFlag;

                    myDialogRenter.Renter.OpeningHoursStandard.SaturdayStart = userControlOpeningHours1.SaturdayStart;
                    myDialogRenter.Renter.OpeningHoursStandard.SaturdayEnd = userControlOpeningHours1.SaturdayEnd;
                    myDialogRenter.Renter.OpeningHoursStandard.SaturdayClosedFlag = userControlOpeningHours1.SaturdayClosedFlag;

                    myDialogRenter.Renter.OpeningHoursStandard.SundayStart = userControlOpeningHours1.SundayStart;
                    myDialogRenter.Renter.OpeningHoursStandard.SundayEnd = userControlOpeningHours1.SundayEnd;
                    myDialogRenter.Renter.OpeningHoursStandard.SundayClosedFlag = userControlOpeningHours1.SundayClosedFlag;

                    // Opening Hours Special
                    userControlOpeningHours1.UpdateOpeningHoursSpecialList();
                    // The special days are rebuilt into a fresh array sized to the control's list.
                    // Example: two were loaded and one was added in the grid, so the new array
                    // holds three, in the list's order.
                    myDialogRenter.Renter.OpeningHoursSpecials = new OpeningHoursSpecial[userControlOpeningHours1.OpeningHoursSpecialList.Length];
                    for (int i = 0; i < userControlOpeningHours1.OpeningHoursSpecialList.Length; i++)
                    {
                        // Each entry is a new OpeningHoursSpecial built from the list's five
                        // fields, so none of the loaded objects is reused.
                        OpeningHoursSpecial openingHoursSpecial = new OpeningHoursSpecial();
                        openingHoursSpecial.ElementId = userControlOpeningHours1.OpeningHoursSpecialList[i].Id;
                        openingHoursSpecial.SpecialDate = userControlOpeningHours1.OpeningHoursSpecialList[i].Date;
                        openingHoursSpecial.SpecialDateStart = userControlOpeningHours1.OpeningHoursSpecialList[i].Start;
                        openingHoursSpecial.SpecialDateEnd = userControlOpeningHours1.OpeningHoursSpecialList[i].End;
                        openingHoursSpecial.SpecialDateClosedFlag = userControlOpeningHours1.OpeningHoursSpecialList[i].ClosedFlag;
                        myDialogRenter.Renter.OpeningHoursSpecials[i] = openingHoursSpecial;
                    }

                    // Bank details go into the existing BankAccount object.
                    myDialogRenter.Renter.BankAccount.PrimaryBankRegistrationNumber = userControlBankAccount1.PrimaryRegNumber;
                    myDialogRenter.Renter.BankAccount.PrimaryBankAccountNumber = userControlBankAccount1.PrimaryAccountNumber;
                    myDialogRenter.Renter.BankAccount.PrimaryBankTitle = userControlBankAccount1.PrimaryTitle;
                    myDialogRenter.Renter.BankAccount.SecondaryBankRegistrationNumber = userControlBankAccount1.SecondaryRegNumber;
                    myDialogRenter.Renter.BankAccount.SecondaryBankAccountNumber = userControlBankAccount1.SecondaryAccountNumber;
                    myDialogRenter.Renter.BankAccount.SecondaryBankTitle = userControlBankAccount1.SecondaryTitle;

                    // Records the logged-on user as the one making this change.
                    myDialogRenter.Renter.ActiveAdmUserId = CurrentLogonInfo.LogonId;

                    try
                    {
                        // UpdateRenter returns the stored id. For a new renter that id replaces
                        // the 0 the dialog started with, and attachments are saved only once a
                        // non-zero id exists.
                        ElementId = CurrentLogonInfo.WsNh.UpdateRenter(myDialogRenter.Renter, CurrentLogonInfo.UniqueHandle);
                        if (ElementId != 0)
                        {
                            // Attachments are saved against the Renter object type and the id just
                            // returned.
                            DataSaveAttachments(QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes.Renter, ElementId);
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException myException)
                    {
                        // A SOAP fault from UpdateRenter lands here with ElementId unchanged. A
                        // SOAP fault raised while saving attachments also lands here, but by then
                        // ElementId already holds the new id.
                        this.Cursor = Cursors.Default;
                        switch (myException.Detail["Message"].InnerText)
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
                            case "Error":
                            // Both "Error" and "SavingToDatabaseException" show the renter
                            // update-failure text.
                            case "SavingToDatabaseException":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectRenterTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            // Each of the "Invalid" fault texts names the part the service
                            // rejected and gets its own local message with an information icon.
                            case "InvalidAddressId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidAddress"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidBankAccountId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidBankAccount"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidCurrencyId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCurrency"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidOpeningHoursStandardId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidOpeningHoursStandard"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidRenterOrganisationId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidRenterOrganisation"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidRenterAsItemHolderId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidRenterAsItemHolder"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidRenterAsItemSupplierId":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorRenterAsItemSupplier"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidOrderElementNumberStart":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidOrderElementNumberStart"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidInvoiceElementNumberStart":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidInvoiceElementNumberStart"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidTransportOrderElementNumberStart":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidTransportOrderElementNumberStart"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "InvalidQuotationOrderElementNumberStart":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidQuotationOrderElementNumberStart"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            // A duplicate renter number is reported here by the service. The form
                            // does not check for it.
                            case "ElementNumberAllreadyExist":
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorElementNumberAllreadyExist"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                        // A failed save keeps the dialog open with the user's edits, so the user
                        // can correct them and press OK again.
                        return;
                    }

                    // Reached only when UpdateRenter has returned. The dialog closes even if the
                    // returned id was 0 and attachments were therefore skipped.
                    this.Cursor = Cursors.Default;
                    Close();
                }
                // After a failed check, or after closing, the cursor is reset here.
                this.Cursor = Cursors.Default;
            }
            catch (System.Exception myException)
            {
                this.Cursor = Cursors.Default;
                ShowGeneralError("162009", myException);
            }
        }

        /// <summary>
        /// If the form was modified, Yes saves through the OK path and No closes without saving.
        /// Cancel in the message box keeps the dialog open.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // ModifiedFlag is true after any counted edit and after any picker button press,
                // even one that was cancelled.
                if (ModifiedFlag)
                {
                    // Yes saves, No discards the edits, and Cancel returns to the dialog.
                    DialogResult result = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // If the save fails validation or the service rejects it, the dialog stays
                        // open just as with OK.
                        buttonOk_Click(sender, e);
                    }
                    else if (result == DialogResult.No)
                    {
                        Close();
                    }
                }
                else
                {
                    // An unmodified form closes without asking.
                    Close();
                }
            }
            catch (System.Exception myException)
            {
                this.Cursor = Cursors.Default;
                ShowGeneralError("162010", myException);
            }
        }

        private void Form_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                long elementId = 0;
                // myDialogRenter is still null when closing happens before GetDialogRenter has
                // returned, for example after the permission refusal.
                if (myDialogRenter != null)
                {
                    elementId = myDialogRenter.Renter.ElementId;
                }
            }
            catch (System.Exception myException)
            {
                ShowGeneralError("162011", myException);
            }
        }
        #endregion

        #region Data Methods
        /// <summary>
        /// Fills the default-language combo in the same order as this.Languages, so combo index and
        /// array index match. It returns false when the languages cannot be loaded, and loading
        /// then closes the form.
        /// </summary>
        private bool DataGetDefaultLanguages()
        {
            try
            {
                // DataGetLanguages comes from the base form. When it returns true, this.Languages
                // is read below in array order.
                if (this.DataGetLanguages() == true)
                {
                    foreach (Control myControl in this.TabControlMain.TabPages[0].Controls)
                    {
                        if (myControl.Name == "comboBoxDefaultLanguage")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            myComboBox.Items.Clear();
                            foreach (LanguageElement language in this.Languages)
                            {
                                // Native-language titles are shown. Combo index i corresponds to
                                // this.Languages[i], which both loading and OK rely on.
                                myComboBox.Items.Add(language.TitleInNativeLanguage);
                            }
                        }
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception myException)
            {
                // Errors reset the cursor, are reported as 162012 and return false, which loading
                // treats like a failed language load.
                this.Cursor = Cursors.Default;
                ShowGeneralError("162012", myException);
                return false;
            }
        }

        /// <summary>
        /// Loads all transport suppliers into the Transport tab combo. A "NoResult" fault counts as
        /// success and leaves the list null, which load and save are written to allow. Any other
        /// fault returns false.
        /// </summary>
        private bool DataGetTransportSuppliers()
        {
            try
            {
                // The wait cursor set here is reset on success and on every fault except NoResult.
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    // The combo items are added in array order, and this order is what lets a
                    // combo index be used on ListOfTransportSuppliers.
                    this.ListOfTransportSuppliers = CurrentLogonInfo.WsNh.GetListOfTransportSuppliers(
                        0, string.Empty, string.Empty, 0, false, true, 0, CurrentLogonInfo.UniqueHandle);

                    // Finds the supplier combo by name on the Transport page.
                    foreach (Control myControl in this.TabControlMain.TabPages[2].Controls)
                    {
                        if (myControl.Name == "comboBoxDefaultTransportSupplier")
                        {
                            ComboBox myComboBox = (ComboBox)myControl;
                            // Items are cleared first, so a second call replaces the list rather
                            // than appending to it.
                            myComboBox.Items.Clear();
                            foreach (TransportSupplierElement transportSupplierElement in this.ListOfTransportSuppliers)
                            {
                                myComboBox.Items.Add(transportSupplierElement.Title);
                            }
                        }
                    }

                }
                catch (System.Web.Services.Protocols.SoapException myException)
                {
                    this.Cursor = Cursors.Default;
                    // Same fault handling as elsewhere, except that NoResult means no suppliers
                    // exist and is not treated as an error.
                    switch (myException.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "NotLoggedOn":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "Error":
                            // "Error" uses the general get-list text here.
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "NoResult":
                            // Returns true without resetting the cursor. Loading resets it later.
                            return true;
                        default:
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    // Every fault other than NoResult ends in false.
                    return false;
                }

                this.Cursor = Cursors.Default;
                return true;
            }
            catch (System.Exception myException)
            {
                // Errors other than SOAP faults are reported as 162013 and return false.
                this.Cursor = Cursors.Default;
                ShowGeneralError("162013", myException);
                return false;
            }
        }
        #endregion
    }
}
