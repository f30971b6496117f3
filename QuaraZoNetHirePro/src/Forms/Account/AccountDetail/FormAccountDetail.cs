/*
 * Shows one account posting from the server as a read-only form with two tabs, one for the
 * posting's fields and one for its history. When the form loads, BuildForm first creates the tab
 * pages and named controls, and UpdateForm runs next. A web-service call then fetches the posting,
 * and each control whose name matches a known field is filled from it. Server faults come back as
 * SOAP exceptions and close the form with a message. Other errors are reported with a numeric code
 * that tells which method failed. OK and Cancel both just close the form.
 */
namespace QuaraZo.NetHirePro.Forms.Account.AccountDetail
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Web.Services.Protocols;
    using System.Windows.Forms;
    using QuaraZo.NetHirePro.Enums.Client;
    using QuaraZo.NetHirePro.Enums.Server;
    using QuaraZo.NetHirePro.Forms;
    using QuaraZo.NetHirePro.Helpers;
    using QuaraZo.NetHirePro.UserControls.History;

    public class FormAccountDetail : FormBase
    {
        private IContainer components = null;
        /// <summary>
        /// The posting fetched in FormAccountDetail_Load; it is null until that call returns, and
        /// every field on both tabs is read from it.
        /// </summary>
        private WebReferenceStat.AccountElement myAccountElement;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the three buttons and the Load event. The ClientSize set here is replaced later,
        /// because BuildForm sets Size.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize) this.PictureBoxIcon).BeginInit();
            base.SuspendLayout();
            this.ButtonOk.Click += new EventHandler(this.buttonOk_Click);
            this.ButtonCancel.Click += new EventHandler(this.buttonCancel_Click);
            this.ButtonHelp.Click += new EventHandler(this.buttonHelp_Click);
            base.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(0x124, 0x10a);
            base.Name = "FormAccountDetail";
            base.Load += new EventHandler(this.FormAccountDetail_Load);
            ((ISupportInitialize) this.PictureBoxIcon).EndInit();
            base.ResumeLayout(false);
        }

        public FormAccountDetail()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Keeps the form hidden and the layout suspended while it is built and filled, so the user
        /// never sees a half-filled form. Errors that are not SOAP faults, including any thrown
        /// inside the SOAP handler, reach the outer catch; that path leaves the form open.
        /// </summary>
        private void FormAccountDetail_Load(object sender, EventArgs e)
        {
            try
            {
                int num = 0;
                base.Cursor = Cursors.WaitCursor;
                base.SuspendLayout();
                base.Visible = false;
                // BuildForm must run before the fill loop below, because that loop finds controls
                // by the names BuildForm gives them.
                this.BuildForm();
                this.UpdateForm();
                try
                {
                    // The service address is entry 3 of the logon's web-service list; the logon
                    // name and password are passed on every call.
                    WebReferenceStat.ServiceStat stat = new WebReferenceStat.ServiceStat {
                        Url=CurrentLogonInfo.WebServiceNames[3]
                    };
                    this.myAccountElement = stat.GetAccountElement(base.ElementId, CurrentLogonInfo.Logon, CurrentLogonInfo.Password, "");
                    // The element number and title are copied to the base form only for a positive
                    // id.
                    if (base.ElementId > 0L)
                    {
                        base.ElementNumber = this.myAccountElement.ElementNumber;
                        base.ElementTitle = this.myAccountElement.Title;
                    }
                    num = 0;
                    // Each control on the first tab is matched by name against the control names
                    // passed to AddControlToForm. A control whose name matches no branch keeps its
                    // empty text, and a renamed control silently stops being filled.
                    foreach (Control control in base.TabControlMain.TabPages[num].Controls)
                    {
                        if (control.Name == "textBoxDate")
                        {
                            // Created is read as a Windows file time (100-nanosecond ticks since
                            // 1601 UTC), converted to local time, and shown as a short date in the
                            // current culture.
                            control.Text = DateTime.FromFileTime(this.myAccountElement.Created).ToShortDateString();
                        }
                        else if (control.Name == "textBoxType")
                        {
                            control.Text = ClientUtility.GetAccountElementTypeTitle((EnumAccountElementTypes) this.myAccountElement.AccountElementType);
                        }
                        else if (control.Name == "textBoxTitle")
                        {
                            control.Text = this.myAccountElement.Title;
                        }
                        else if (control.Name == "textBoxDescription")
                        {
                            // A multi-line Windows TextBox breaks lines only on CR LF, so bare LF
                            // separators from the server are widened. Text that already holds CR
                            // LF gains an extra CR.
                            control.Text = this.myAccountElement.Description.Replace("\n", "\r\n");
                        }
                        else if (control.Name == "textBoxAmount")
                        {
                            // decimal.Round uses banker's rounding and adds no trailing zeros:
                            // 2.345 becomes 2.34, 2.355 becomes 2.36, and 1234.5 stays 1234.5,
                            // shown as "1234,5" under a Danish culture.
                            control.Text = decimal.Round(this.myAccountElement.Amount, 2).ToString(System.Globalization.CultureInfo.CurrentCulture);
                        }
                        else if (control.Name == "labelAmountCurrency")
                        {
                            // Currency is dereferenced directly, so a posting without a currency
                            // throws, and the outer handler reports it.
                            control.Text = this.myAccountElement.Currency.ShortTitle;
                        }
                        else if (control.Name == "textBoxRenterTitle")
                        {
                            control.Text = this.myAccountElement.RenterTitle;
                        }
                        else if (control.Name == "textBoxRenterNumber")
                        {
                            control.Text = this.myAccountElement.RenterNumber;
                        }
                        else if (control.Name == "textBoxObjectNumber")
                        {
                            control.Text = this.myAccountElement.OriginalOrderLineObjectNumber;
                        }
                        else if (control.Name == "textBoxObjectTitle")
                        {
                            control.Text = this.myAccountElement.OriginalOrderLineObjectTitle;
                        }
                        else if (control.Name == "textBoxOrderLineType")
                        {
                            control.Text = ClientUtility.GetLineTypeString((EnumOrderLineTypes) this.myAccountElement.OriginalOrderLineType, CurrentLogonInfo.GeneralResources);
                        }
                        else if (control.Name == "textBoxOrderNumber")
                        {
                            control.Text = this.myAccountElement.OriginalOrderNumber;
                        }
                        else if (control.Name == "textBoxInvoiceNumber")
                        {
                            control.Text = this.myAccountElement.OriginalInvoiceNumber;
                        }
                    }
                    this.HistoryControl.CreatedBy = this.myAccountElement.CreatedByString;
                    this.HistoryControl.CreatedTimeStamp = this.myAccountElement.CreatedString;
                    this.HistoryControl.LastModifiedBy = this.myAccountElement.LastModifiedByString;
                    this.HistoryControl.LastModifiedTimeStamp = this.myAccountElement.LastModifiedString;
                    // LoadingFinished is set only after every field is filled, before layout
                    // resumes and the form is shown.
                    base.LoadingFinished = true;
                    base.ResumeLayout(false);
                    base.Visible = true;
                    base.Cursor = Cursors.Default;
                    // After filling, every TextBox on the first tab is made read-only, so the form
                    // can only display the posting.
                    foreach (Control control in base.TabControlMain.TabPages[0].Controls)
                    {
                        if (control is TextBox)
                        {
                            TextBox current = (TextBox) control;
                            current.ReadOnly = true;
                        }
                    }
                }
                catch (SoapException exception)
                {
                    base.ResumeLayout(false);
                    base.Visible = true;
                    base.Cursor = Cursors.Default;
                    // The server puts a Message element in the fault detail, and its text selects
                    // the message shown. If that element is missing, the indexer returns null and
                    // reading InnerText throws into the outer handler.
                    string str = exception.Detail["Message"].InnerText;
                    switch (str)
                    {
                        case "Error":
                            MessageBox.Show("Posteringen findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;

                        case "SystemClosed":
                            MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;

                        case "NotLoggedOn":
                            MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;

                        case "ObjectLocked":
                            MessageBox.Show("Posteringen er i brug af en anden bruger!", "Er i brug!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;

                        default:
                            MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                    }
                    // Every recognised or unknown fault closes the form, since there is no posting
                    // to show.
                    base.Close();
                }
            }
            catch (Exception exception2)
            {
                base.ResumeLayout(false);
                base.Visible = true;
                base.Cursor = Cursors.Default;
                // Code 195001 marks a failure in loading; the form stays open with whatever was
                // filled so far.
                MessageBox.Show("Der opstod en fejl: (195001): '" + exception2.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Creates the two tab pages and their controls, and sets the caption and help topic. num2
        /// is the index of the target tab page: 0 for the posting fields, 1 for the history
        /// control.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                int num;
                int num2;
                base.Size = new Size(0x1b8, 650);
                base.Text = "NetHire - Postering";
                num2 = 0;
                num = 0;
                base.LabelHeader.Text = "";
                base.ShowHelpButtonFlag = true;
                base.HelpTopicTitle = "account-detail.htm";
                // The help provider links the form to the account-detail topic by keyword.
                base.HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                base.HelpProvider1.SetHelpKeyword(this, base.HelpTopicTitle);
                // Clearing first means the form always ends up with exactly these two pages.
                base.TabControlMain.TabPages.Clear();
                base.TabControlMain.TabPages.Add(new TabPage("Postering"));
                base.TabControlMain.TabPages.Add(new TabPage("Historik"));
                num2 = 0;
                num = 0;
                // The vertical position is reset to 0 before each tab page is filled.
                this.curVerticalPos = 0;
                // Rows are added in display order, and the fourth argument is the control name
                // that the fill loop in FormAccountDetail_Load matches on.
                base.AddControlToForm(EnumFormControlTypes.TextBox, "labelDateCaption", "Dato:", "textBoxDate", "", 0x100, 0, 50, false, true, num2, num, true);
                base.AddControlToForm(EnumFormControlTypes.TextBox, "labelTypeCaption", "Type:", "textBoxType", "", 0x100, 0, 50, false, true, num2, num, true);
                base.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", "Titel:", "textBoxTitle", "", 0x100, 0, 50, false, true, num2, num, true);
                base.AddControlToForm(EnumFormControlTypes.TextBox, "labelDescription", "Beskrivelse:", "textBoxDescription", "", 0x100, 140, 0, true, true, num2, num, true);
                base.AddControlToForm(EnumFormControlTypes.TextBox, "labelAmountCaption", "Beløb:", "textBoxAmount", "", 0x100, 0, 50, false, true, num2, num, true);
                base.AddControlToForm(EnumFormControlTypes.Label, "labelAmountCurrencyCaption", "Valuta:", "labelAmountCurrency", "", 0, 0, 0, false, true, num2, num, true);
                // Blank separators split the fields into groups: posting, shop, item, and order
                // with invoice.
                base.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, num2, num, true);
                base.AddControlToForm(EnumFormControlTypes.TextBox, "labelRenterTitleCaption", "Butiksnavn:", "textBoxRenterTitle", "", 0x100, 0, 50, false, true, num2, num, true);
                base.AddControlToForm(EnumFormControlTypes.TextBox, "labelRenterNumberCaption", "Butiksnr.:", "textBoxRenterNumber", "", 0x100, 0, 50, false, true, num2, num, true);
                base.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, num2, num, true);
                base.AddControlToForm(EnumFormControlTypes.TextBox, "labelObjectNumberCaption", "Varenr.:", "textBoxObjectNumber", "", 0x100, 0, 50, false, true, num2, num, true);
                base.AddControlToForm(EnumFormControlTypes.TextBox, "labelObjectTitleCaption", "Varenavn:", "textBoxObjectTitle", "", 0x100, 0, 50, false, true, num2, num, true);
                base.AddControlToForm(EnumFormControlTypes.TextBox, "labelOrderLineTypeCaption", "Varetype:", "textBoxOrderLineType", "", 0x100, 0, 50, false, true, num2, num, true);
                base.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, num2, num, true);
                base.AddControlToForm(EnumFormControlTypes.TextBox, "labelOrderNumberCaption", "Lejeaft.nr.:", "textBoxOrderNumber", "", 0x100, 0, 50, false, true, num2, num, true);
                base.AddControlToForm(EnumFormControlTypes.TextBox, "labelInvoiceNumberCaption", "Fakturanr.:", "textBoxInvoiceNumber", "", 0x100, 0, 50, false, true, num2, num, true);
                num2 = 1;
                num = 0;
                this.curVerticalPos = 0;
                this.HistoryControl.Name = "userControlHistory1";
                this.HistoryControl.Location = new Point(6, 0x10);
                this.HistoryControl.Size = new Size(0x180, 0xe8);
                // Post-increment: the control takes the counter's current value, and the next
                // control gets the following one.
                this.HistoryControl.TabIndex = this.TabIndexCounter++;
                this.HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
                // The history control goes on page 1; the read-only loop in Load touches only page
                // 0, so this control is not affected by it.
                base.TabControlMain.TabPages[num2].Controls.Add(this.HistoryControl);
            }
            catch (Exception exception)
            {
                // Code 195002 marks a failure while building the form.
                MessageBox.Show("Der opstod en fejl: (195002): '" + exception.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Closes the form; nothing is saved, because every field is read-only.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                base.Close();
            }
            catch (Exception exception)
            {
                // Code 195004 identifies Cancel, as opposed to 195003 for OK.
                MessageBox.Show("Der opstod en fejl: (195004): '" + exception.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does the same as Cancel, because there is no edit to confirm.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                base.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show("Der opstod en fejl: (195003): '" + exception.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
