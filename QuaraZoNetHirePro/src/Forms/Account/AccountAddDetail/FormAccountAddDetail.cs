/*
 * Shows a one-tab dialog for entering a manual adjustment to an account and sends it to a
 * statistics web service. On Load, BuildForm lays out the controls, tax codes are fetched from the
 * NetHire service to fill the combo box, and the currency label gets the CurrencyTitle value set
 * by the caller. OK validates the fields, turns the gross amount into a net amount using the
 * chosen tax rate, submits it, and closes the form only if the call succeeds. Service faults are
 * turned into Danish message boxes chosen by the fault's Message detail.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceStat;
using QuaraZo.NetHirePro.Enums.Client;
using System.Web.Services.Protocols;
using FenveRix;

namespace QuaraZo.NetHirePro.Forms.Account.AccountAddDetail
{
    public class FormAccountAddDetail : QuaraZo.NetHirePro.Forms.FormBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Filled once on Load, in the same order as the combo box items, so a combo SelectedIndex
        /// can be used directly as an index into this array.
        /// </summary>
        private TaxCodeElement[] TaxCodeArray;

        /// <summary>
        /// Releases the designer container, then lets the base form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Wires the inherited OK, Cancel and Help buttons and the Load event; the form's visible
        /// fields are not created here but at run time by BuildForm.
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
            // FormAccountAddDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormAccountAddDetail";
            this.Load += new System.EventHandler(this.FormAccountAddDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Stays empty unless the caller sets CurrencyTitle before the form loads, because the
        /// value is copied into the currency label only once, during Load.
        /// </summary>
        private string _CurrencyTitle = "";

        public FormAccountAddDetail()
        {//Dette er Konstruktoren, den kaldes når objeketet oprettes.
            InitializeComponent();
        }

        /// <summary>
        /// Runs BuildForm first, so the named controls exist before the loop below looks them up by
        /// name.
        /// </summary>
        private void FormAccountAddDetail_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The form is hidden and layout is suspended while controls are added; every exit
                // path below makes it visible again and restores the cursor.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                this.SuspendLayout(); this.Visible = false;

                BuildForm();
                UpdateForm();

                try
                {
                    TaxCodeArray = CurrentLogonInfo.WsNh.GetListOfTaxCodes("", false, 0, CurrentLogonInfo.UniqueHandle);

                    // Only the first tab page is searched, which matches BuildForm creating
                    // exactly one tab.
                    foreach (Control x in this.TabControlMain.TabPages[0].Controls)
                    {
                        switch (x.Name)
                        {
                            case "labelCurrency": x.Text = CurrencyTitle; break;
                            // Each item shows the title and the rate rounded to two places, e.g. a
                            // code with value 12.347 is listed as its title followed by "(12.35)".
                            // If no codes come back, setting SelectedIndex to 0 throws, and the
                            // outer catch reports it with code 237001 without closing the form.
                            case "comboBoxTaxCodes":
                                ComboBox lComboBox = (ComboBox)x;
                                for (int index = 0; index < TaxCodeArray.Length; index++)
                                { lComboBox.Items.Add(TaxCodeArray[index].Title + " (" + decimal.Round(TaxCodeArray[index].Value, 2) + ")"); }
                                lComboBox.SelectedIndex = 0;
                                break;
                            // The date picker is shown but disabled, and buttonOk_Click ignores
                            // its value.
                            case "dateTimePickerDate": x.Enabled = false; break;
                        }
                    }

                    // Set only after the combo box has been filled, so setting SelectedIndex above
                    // does not count as a user change in ComboBoxSelectedIndexChanged.
                    LoadingFinished = true;
                    this.ResumeLayout(false);
                    this.Visible = true;
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
                catch (SoapException ex)
                {
                    this.ResumeLayout(false);
                    this.Visible = true;
                    this.Cursor = System.Windows.Forms.Cursors.Default;

                    // The server's reason is read from the Message element of the fault detail;
                    // every case, including unknown ones, ends by closing the form.
                    switch (ex.Detail["Message"].InnerText)
                    {
                        case "SystemClosed": MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                        case "NotLoggedOn": MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                        case "ObjectLocked": MessageBox.Show("Kontoen er i brug af en anden bruger!", "Er i brug!", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                        case "Error": MessageBox.Show("Kontoen findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                        case "NoResult": MessageBox.Show("Der blev ikke fundet nogle momskoder!", "Ingen momskoder", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                        default: MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                    }
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("Der opstod en fejl: (237001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the form to a fixed size and a single tab, then adds the input rows in order;
        /// later lookups depend on the control names passed here.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                this.Size = new System.Drawing.Size(440, 400);
                this.Text = "NetHire - " + "Regulering af konto"; 
                int lTabControlIndex = 0;
                int lX; int lY; lX = 0; lY = 0;

                this.LabelHeader.Text = "";
                ShowHelpButtonFlag = true;

                this.HelpTopicTitle = "accountadddetail.htm";
                this.HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                this.HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);

                // Removing all pages first ensures the new tab is page 0, which Load and
                // buttonOk_Click both assume.
                this.TabControlMain.TabPages.Clear();
                this.TabControlMain.TabPages.Add(new TabPage("Regulering af konto"));

                lTabControlIndex = 0;
                lX = 0; lY = 0;
                // Resets the vertical position before adding rows, so the first row is placed at
                // the top of the tab.
                this.curVerticalPos = 0;

                this.AddControlToForm(EnumFormControlTypes.Label, "labelAccountHeaderCaption", "", "labelAccountHeader", "Indberet her en regulering til den valgte konto.", 0, 0, 0, false, true, lTabControlIndex, lX, true);

                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", "Titel:", "textBoxTitle", "", 256, 0, 50, false, true, lTabControlIndex, lX, true);
                this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", "Beløb:", "textBoxAmount", "", 256, 0, 50, false, true, lTabControlIndex, lX, true);
                this.AddControlToForm(EnumFormControlTypes.Label, "labelCurrencyCaption", "Valuta:", "labelCurrency", "", 0, 0, 0, false, true, lTabControlIndex, lX, true);

                this.AddControlToForm(EnumFormControlTypes.Label, "labelCurrencyHintCaption", "", "labelCurrencyHint", "Beløb skal angives inklusiv moms.", 0, 0, 0, false, true, lTabControlIndex, lX, true);

                this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelTaxCodes", "Momssats:", "comboBoxTaxCodes", "", 256, 0, 0, false, true, lTabControlIndex, lX, true);

                this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, lTabControlIndex, lX, true);
                this.AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelDateCaption", "Dato:", "dateTimePickerDate", "", 128, 0, 0, false, true, lTabControlIndex, lX, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (237002): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Marks the form modified on any button click, even before loading finishes. If the sender
        /// is not a Button, the name lookup throws after the flag is already set, and the error is
        /// shown with code 237003.
        /// </summary>
        public override void ButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                ModifiedFlag = true;
                Button lButton = sender as Button;
                String lName = lButton.Name;
            }
            catch (Exception exc)
            {
                MessageBox.Show("Der opstod en fejl: (237003): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Text changes made while the form is still loading are ignored; after that, any edit
        /// marks the form modified.
        /// </summary>
        public override void TextBoxTextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if(LoadingFinished)
                {
                    TextBox lTextBox = sender as TextBox;
                    String lName = lTextBox.Name;

                    ModifiedFlag = true;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Der opstod en fejl: (237004): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Like the text box handler, this only counts selection changes made after loading has
        /// finished.
        /// </summary>
        public override void ComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if(LoadingFinished)
                {
                    ModifiedFlag = true;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Der opstod en fejl: (237005): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the fields by control name from the first tab. Each empty required field shows its
        /// own message, so both the title and amount messages can appear in one click.
        /// </summary>
        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                Boolean lOk = true;
                String lTitle = "";
                decimal lAmount = 0;
                long lTaxCodeId = 0;
                decimal lTaxValue = 0;

                foreach (Control x in this.TabControlMain.TabPages[0].Controls)
                {
                    switch (x.Name)
                    {
                        case "dateTimePickerDate":break;
                        case "textBoxTitle": if (x.Text.Trim().Length == 0){lOk = false; MessageBox.Show("Du skal skrive noget i feltet: Titel"        , "Fejl", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                            else {lTitle = x.Text.Trim();}
                            break;
                        case "textBoxAmount": if (x.Text.Trim().Length == 0){ lOk = false; MessageBox.Show("Du skal skrive noget i feltet: Beløb", "Fejl", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                            else { lAmount = decimal.Parse(x.Text); }
                            break;
                        // If nothing is selected, the first tax code is used; this relies on Load
                        // having filled at least one code.
                        case "comboBoxTaxCodes": ComboBox lComboBox = (ComboBox)x;
                             if (lComboBox.SelectedIndex > -1) 
                             { lTaxCodeId = TaxCodeArray[lComboBox.SelectedIndex].Id; 
                               lTaxValue  = TaxCodeArray[lComboBox.SelectedIndex].Value; }
                             else 
                             { lTaxCodeId = TaxCodeArray[0].Id; 
                               lTaxValue  = TaxCodeArray[0].Value; }
                            break;
                        default: break;
                    }
                }

                if (lOk)
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    // The current time as a Windows file time, which counts 100-nanosecond ticks,
                    // is sent along as the client checksum.
                    Int64 lClientChecksum = 0;
                    lClientChecksum = DateTime.Now.ToFileTime();

                    // The entered amount includes tax, so it is divided by the tax factor before
                    // sending; e.g. 125 with a rate of 25 gives 125 / 1.25 = 100.
                    lAmount = lAmount / (1 + (lTaxValue / 100));

                    try
                    {
                        //Kald metoden på Statistik serveren til opdatering af statistiktabellerne.
                        ServiceStat lWsStat = new ServiceStat();
                        //sæt url til Statistik serveren med URLen hentet i login objektet.
                        lWsStat.Url = CurrentLogonInfo.WebServiceNames[3];
                        //kald metoden til manuelt at tilføje en tilretning til en kontos poster.
                        lWsStat.ManualAccountAdjustment(ElementId, CurrentLogonInfo.BusinessPartnerId, lTitle, lAmount, (long)lTaxCodeId, lClientChecksum, CurrentLogonInfo.Logon, CurrentLogonInfo.Password, "");
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                    catch (SoapException ex)
                    {
                        //Der er sket en fejl ved opdatering af tabellerne på Webserveren..

                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        switch (ex.Detail["Message"].InnerText)
                        {
                            case "SystemClosed": MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                            case "NotLoggedOn": MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                            case "Error": MessageBox.Show("Kontoreguleringen kan ikke gemmes!", "Kan ikke gemmes!", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                            case "SavingToDatabaseException": MessageBox.Show("Kontoreguleringen kan ikke gemmes!", "Kan ikke gemmes!", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                            default: MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                        }
                        // Returning here keeps the form open with the entered values, so the user
                        // can retry after a failed save.
                        return;
                    }

                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    this.Close();
                }
                // Reached when validation failed; the form stays open for correction.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("Der opstod en fejl: (237006): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks about saving only when something changed and the form is not read-only. Yes runs
        /// the OK path, which closes the form only after a successful save; No closes it without
        /// saving; Cancel leaves it open.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.ModifiedFlag && !this.ReadOnly)
                {
                    DialogResult lDialog = MessageBox.Show("Vil du gemme ændringerne?", "Annuller", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (lDialog == DialogResult.Yes)
                    { this.buttonOk_Click(sender, e); }
                    else
                    { if (lDialog == DialogResult.No) { this.Close(); } }
                }
                else
                {
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("Der opstod en fejl: (237007): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Opens the help file named by the inherited HelpNamespace at the topic set in
                // BuildForm.
                Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (237008): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Must be set before the form is shown, since Load copies it into the currency label only
        /// once.
        /// </summary>
        public string CurrencyTitle
        {
            get { return _CurrencyTitle; }
            set { _CurrencyTitle = value; }
        }
    }
}
