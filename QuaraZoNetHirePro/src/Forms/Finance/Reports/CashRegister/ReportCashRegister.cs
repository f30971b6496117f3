/*
 * Builds a daily cash register report on ActiveReports for one renter's cash account. The caller
 * fills the public fields and properties, then the report runs: ReportStart copies the footer
 * text, margins and orientation. DataInitialize then takes the account's scaled balance back to an
 * opening figure by removing every element created after PeriodStart. It sums that day's elements
 * by type into category lines and three subtotals, totals their tax separately, and writes every
 * figure as rounded text with the renter's currency. Each handler catches its own exceptions and
 * shows them in a message box, so a failure leaves designer placeholder text on the page instead
 * of stopping the run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using DataDynamics.ActiveReports;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceStat;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes;
using Renter = QuaraZo.NetHirePro.WebReferenceNetHire.Renter;
using EnumAccountElementTypes = QuaraZo.NetHirePro.Enums.Server.EnumAccountElementTypes;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.CashRegister
{
	/// <summary>
	/// Daily cash register report for one renter and one day. Callers set myPageSettings, myRenter,
	/// myCashRegisterAccount and the public properties before the report runs. All amounts are
	/// worked out in DataInitialize from the account's elements.
	/// </summary>
	public class ReportCashRegister : ActiveReport
	{
		#region ActiveReports Designer generated fields 

		/// <summary>
		/// Holds the renter's name and address lines, and is shown or hidden by ShowHeaderFlag in
		/// DataInitialize.
		/// </summary>
		private PageHeader PageHeader;
        private Label LabelHeaderTitle;
        private Label LabelHeaderSubTitle;
        /// <summary>
        /// Section with the rounded title box, the report title, the renter and the reported date.
        /// </summary>
        private GroupHeader GroupHeader1;
        private Shape ShapeTitleBox;
        private Label LabelTitle;
        private Label LabelInfo1Caption;
        private Label LabelInfo2Caption;
        private Label LabelInfo1;
        private Label LabelInfo2;
        /// <summary>
        /// Section holding the amount grid: captions at Left 1, values at Left 3.4375, and each
        /// value on the same Top as its caption.
        /// </summary>
        private Detail Detail;
        /// <summary>
        /// Caption labels with fixed designer text. Their order on the page follows their Top
        /// values, not their numbers.
        /// </summary>
        private Label Label1;
        private Label Label2;
        private Label Label3;
        private Label Label5;
        private Label Label6;
        private Label Label7;
        private Label Label8;
        private Label Label9;
        /// <summary>
        /// Amount labels written by DataInitialize. Until then they show the placeholder
        /// "(amount)".
        /// </summary>
        private Label LabelAmountRent;
        private Label LabelAmountGeneralRent;
        private Label LabelAmountCommissionRent;
        private Label LabelAmountSale;
        private Label LabelAmountEnsurance;
        private Label LabelAmountTransport;
        private Label LabelAmountEnvironmentalTax;
        private Label Label18;
        private Label LabelAmountUltimo;
        private Label LabelAmountPrimo;
        private Label Label20;
        private Label LabelAmountRegulations;
        private Label LabelAmountTotal1;
        private Label Label25;
        private Label Label26;
        private Label LabelAmountTotal2;
        private Label Label28;
        private Label LabelAmountDeposit;
        private Label Label30;
        private Label LabelAmountTotal3;
        private Label Label32;
        private Label LabelAmountTax;
        private Label Label35;
        private Label Label36;
        /// <summary>
        /// Blank rules beside "Eventuel kassedifference:" and "Signatur:", to be filled in by hand
        /// on the printout.
        /// </summary>
        private Line Line1;
        private Line Line2;
        private Label Label37;
        private Label Label38;
        /// <summary>
        /// Zero height, so it adds no space after the detail section.
        /// </summary>
        private GroupFooter GroupFooter1;
        /// <summary>
        /// Shown or hidden by ShowFooterFlag. It carries the footer title, page numbering and print
        /// date.
        /// </summary>
        private PageFooter PageFooter;
        private Label LabelFooter;
        private Label LabelDate;
        /// <summary>
        /// A running page count over the whole report, which gives the current page number.
        /// </summary>
        private TextBox TextBoxPageNumber;
        private Label LabelPageNumber;
        /// <summary>
        /// A page count without a running setting, which gives the total placed after "af".
        /// </summary>
        private TextBox TextBoxPageCount;
        /// <summary>
        /// Caption for LabelDate, which DataInitialize fills with the time of printing, not the
        /// reported day.
        /// </summary>
        private Label Label34;

		#endregion

        /// <summary>
        /// Must be set before the report starts. If it is null, the margin step in ReportStart
        /// throws, an error box is shown, and the designer's page settings are kept.
        /// </summary>
        public PageSettings myPageSettings;

        /// <summary>
        /// DataInitialize reads Title and Currency.ShortTitle from it, and also Address and
        /// CVRNumber when the header is on. A missing Currency makes the first amount label throw.
        /// </summary>
        public Renter myRenter           = new Renter();
        /// <summary>
        /// Only Balance and AccountElements are read. Both loops walk the full element list, so
        /// elements from every date must be present for the opening balance to come out right.
        /// </summary>
        public WebReferenceStat.Account myCashRegisterAccount = new WebReferenceStat.Account();

		/// <summary>
		/// Sets defaults before InitializeComponent. Header and footer start hidden, and
		/// PeriodStart 0 means no day has been chosen.
		/// </summary>
		public ReportCashRegister()
		{
            // FooterTitle and the three colours get no default here. FooterTitle stays null and
            // each colour stays Color.Empty until the caller sets it.
            this.ReportNumber = "";
            this.ReportTitle = "";
            this.ShowHeaderFlag = false;
            this.ShowFooterFlag = false;
            this.BusinessPartnerType = EnumBusinessPartnerTypes.NotSet;
            this.BusinessPartnerId = 0;
            this.PeriodType = EnumReportPeriodTypes.NotSet;
            this.PeriodStart = 0;
            this.PeriodEnd = 0;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Copied into LabelFooter in ReportStart, before DataInitialize runs.
        /// </summary>
        public string FooterTitle
        {
            get;
            set;
        }

        /// <summary>
        /// Placed after "Rapport nr. " in the title, followed by ReportTitle.
        /// </summary>
        public string ReportNumber
        {
            get;
            set;
        }

        public string ReportTitle
        {
            get;
            set;
        }

        public bool ShowHeaderFlag
        {
            get;
            set;
        }

        public bool ShowFooterFlag
        {
            get;
            set;
        }

        public EnumBusinessPartnerTypes BusinessPartnerType
        {
            get;
            set;
        }

        public long BusinessPartnerId
        {
            get;
            set;
        }

        public EnumReportPeriodTypes PeriodType
        {
            get;
            set;
        }

        /// <summary>
        /// File-time tick count for the start of the reported day. It is both the cut-off for the
        /// opening balance and the start of the day window.
        /// </summary>
        public long PeriodStart
        {
            get;
            set;
        }

        public long PeriodEnd
        {
            get;
            set;
        }

        /// <summary>
        /// Becomes the background of the title box in DataInitialize.
        /// </summary>
        public System.Drawing.Color BoxColor
        {
            get;
            set;
        }

        public System.Drawing.Color LineColor
        {
            get;
            set;
        }

        /// <summary>
        /// Applied to header, title box and footer texts only. The detail grid keeps its designer
        /// colours.
        /// </summary>
        public System.Drawing.Color FontColor
        {
            get;
            set;
        }

        /// <summary>
        /// Copies margins and orientation from the caller's settings onto this report. Any failure
        /// is shown in a message box and does not stop the report.
        /// </summary>
        private void ReportCashRegister_ReportStart(object sender, System.EventArgs eArgs)
        {
            // Sits outside the try block, so the footer text is set even when the margin step
            // fails.
            LabelFooter.Text = this.FooterTitle;            
            try
            {
                //set page margins, 100ths of an inch (with 100% zoom)
                this.PageSettings.Margins.Left = myPageSettings.Margins.Left / 100f;
                // Each margin is divided by 100 to turn hundredths into inches. For example, a
                // Right of 75 becomes 0.75. Margins set before a failure stay changed.
                this.PageSettings.Margins.Right = myPageSettings.Margins.Right / 100f;
                this.PageSettings.Margins.Top = myPageSettings.Margins.Top / 100f;
                this.PageSettings.Margins.Bottom = myPageSettings.Margins.Bottom / 100f;
                // Only the two orientations are possible. Paper size keeps the designer's 8.5 by
                // 11.
                if (myPageSettings.Landscape)
                {
                    this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
                }
                else
                {
                    this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
                }
            }
            catch (Exception myException)
            {
                // The number in the message tells this failure apart from the DataInitialize one.
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (218001): '" + myException.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the header, footer, title and every amount label. Any exception shows one error
        /// box and skips all later steps, including the colour settings at the end.
        /// </summary>
        private void ReportCashRegister_DataInitialize(object sender, System.EventArgs eArgs)
        {
            try
            {
                // Header visibility is decided on each run, so the same instance can be run again
                // with a different flag.
                if (this.ShowHeaderFlag == true)
                {
                    PageHeader.Visible = true;
                    LabelHeaderTitle.Text = myRenter.Title;
                    // Throws if the renter has no Address or ZipCode. The catch below then leaves
                    // every amount label showing its designer text.
                    LabelHeaderSubTitle.Text = myRenter.Address.Address1 + ", " + myRenter.Address.ZipCode.ElementNumber + " " + myRenter.Address.ZipCode.Title + ", Tlf. " + myRenter.Address.Phone + ", CVR-nr. " + myRenter.CVRNumber;
                }
                else
                {
                    PageHeader.Visible = false;
                }

                if (this.ShowFooterFlag == true)
                {
                    PageFooter.Visible = true;
                    // This is the moment of printing, whatever day PeriodStart names.
                    LabelDate.Text = DateTime.Now.ToShortDateString();
                }
                else
                {
                    PageFooter.Visible = false;
                }

                LabelTitle.Text = "Rapport nr. " + this.ReportNumber + ", " + this.ReportTitle;
                // The renter's title appears both here and in the page header.
                LabelInfo1.Text = myRenter.Title;
                // PeriodStart is read as a Windows file time and converted to local time.
                LabelInfo2.Text = DateTime.FromFileTime(this.PeriodStart).ToShortDateString();

                // Every total starts at zero, so a day with no elements shows 0 on every line
                // except the opening and closing balances.
                decimal myAmount                    = 0;
                decimal myAmountPrimo               = 0;
                decimal myAmountRegulations         = 0;
                decimal myAmountTax                 = 0;
                decimal myAmountRent                = 0;
                decimal myAmountGeneralRent         = 0;
                decimal myAmountCommissionRent      = 0;
                decimal myAmountSale                = 0;
                decimal myAmountTransport           = 0;
                decimal myAmountEnsurance           = 0;
                decimal myAmountEnvironmentalTax    = 0;
                decimal myAmountDeposit             = 0;
                decimal myAmountTotal1              = 0;
                decimal myAmountTotal2              = 0;
                decimal myAmountTotal3              = 0;


                // Primo
                myAmountPrimo = myCashRegisterAccount.Balance * 1.25M;
                // Rolls the balance back to the start of the day. Each element created after
                // PeriodStart is removed including its tax. For example, 100 at TaxCodeValue 25
                // removes 125.
                foreach (AccountElement myAccountElement in myCashRegisterAccount.AccountElements)
                {
                    // The comparison is strict, so an element stamped exactly at PeriodStart stays
                    // in the opening balance. The day loop below still counts it, because that
                    // loop uses >=.
                    if (myAccountElement.Created > this.PeriodStart)
                    {
                        // Elements dated after the reported day are removed too, so the opening
                        // figure does not depend on when the report is run. For example, a Balance
                        // of 800 scales to 1000, and removing 100 at TaxCodeValue 25 leaves 875.
                        myAmountPrimo = myAmountPrimo - (myAccountElement.AmountInAccountCurrency * (1 + (myAccountElement.TaxCodeValue / 100)));
                    }
                }

                // Collects the day's movements. Both ends of the window are included: from
                // PeriodStart through the end of that same day.
                foreach (AccountElement myAccountElement in myCashRegisterAccount.AccountElements)
                {
                    // The day's end is worked out from PeriodStart on each pass, so the window is
                    // one calendar day whatever PeriodEnd holds.
                    if (myAccountElement.Created >= this.PeriodStart && myAccountElement.Created <= ClientUtility.TimeStampStripToDayEnd(this.PeriodStart))
                    {
                        // Element types not listed here add nothing to any category line. Their
                        // tax is still counted below.
                        switch ((EnumAccountElementTypes)myAccountElement.AccountElementType)
                        {
                            // Rent fills "Udlejning, egne varer", GeneralRent fills "Udlejning,
                            // indlejede varer" and CommissionRent fills "Udlejning,
                            // kommissionsvarer". Together they make the first subtotal.
                            case EnumAccountElementTypes.Rent:
                                myAmountRent += myAccountElement.AmountInAccountCurrency;
                                break;
                            case EnumAccountElementTypes.GeneralRent:
                                myAmountGeneralRent += myAccountElement.AmountInAccountCurrency;
                                break;
                            case EnumAccountElementTypes.CommissionRent:
                                myAmountCommissionRent += myAccountElement.AmountInAccountCurrency;
                                break;
                            case EnumAccountElementTypes.Sale:
                                myAmountSale += myAccountElement.AmountInAccountCurrency;
                                break;
                            // Product and service purchases share the one "Salg" line.
                            case EnumAccountElementTypes.Service:
                                myAmountSale += myAccountElement.AmountInAccountCurrency;
                                break;
                            // Fills "Depositum kunder" and goes into the third subtotal.
                            case EnumAccountElementTypes.Deposit:
                                myAmountDeposit += myAccountElement.AmountInAccountCurrency;
                                break;
                            // Fills "Miljøafgift", which is added to deposits in the third
                            // subtotal.
                            case EnumAccountElementTypes.EnvironmentalTax:
                                myAmountEnvironmentalTax += myAccountElement.AmountInAccountCurrency;
                                break;
                            // Fills "Forsikring" in the second subtotal.
                            case EnumAccountElementTypes.Ensurance:
                                myAmountEnsurance += myAccountElement.AmountInAccountCurrency;
                                break;
                            // Fills the "Transport" line in the second subtotal.
                            case EnumAccountElementTypes.Transport:
                                myAmountTransport += myAccountElement.AmountInAccountCurrency;
                                break;
                            // Fills "Reguleringer", which stands apart from every subtotal and is
                            // added only to the closing balance.
                            case EnumAccountElementTypes.ManualAdjustment:
                                myAmountRegulations += myAccountElement.AmountInAccountCurrency;
                                break;							
                        }
                        // Tax is added for every element in the window, whatever its type. For
                        // example, 200 at TaxCodeValue 25 adds 50.
                        myAmountTax += (myAccountElement.AmountInAccountCurrency * (myAccountElement.TaxCodeValue / 100));
                    }
                }
                // These three subtotals match the three "Sammentælling" rows: rental, then
                // sales/transport/insurance, then environmental fee plus deposits.
                myAmountTotal1 = myAmountRent + myAmountGeneralRent + myAmountCommissionRent;
                // Service amounts are already inside myAmountSale, so this sum covers them.
                myAmountTotal2 = myAmountSale + myAmountTransport + myAmountEnsurance;
                // Amounts are added with their signs, so a negative deposit lowers this subtotal.
                myAmountTotal3 = myAmountEnvironmentalTax + myAmountDeposit;
                // The closing balance is the opening balance plus every category, regulations and
                // tax. Regulations and tax are kept out of the subtotals so that each is counted
                // only once here.
                myAmount = myAmountPrimo + myAmountTotal1 + myAmountTotal2 + myAmountTotal3 + myAmountRegulations + myAmountTax;

                // Decimal.Round defaults to banker's rounding, so 2.345 shows as 2.34. ToString
                // follows the current culture's decimal separator.
                LabelAmountPrimo.Text = Decimal.Round(myAmountPrimo, 2).ToString() + " " + myRenter.Currency.ShortTitle;
                // Every figure is rounded only for display. The sums above use the unrounded
                // values, so the shown lines may not add up exactly to the shown totals.
                LabelAmountRegulations.Text = Decimal.Round(myAmountRegulations, 2).ToString() + " " + myRenter.Currency.ShortTitle;
                LabelAmountRent.Text = Decimal.Round(myAmountRent, 2).ToString() + " " + myRenter.Currency.ShortTitle;
                LabelAmountGeneralRent.Text = Decimal.Round(myAmountGeneralRent, 2).ToString() + " " + myRenter.Currency.ShortTitle;
                LabelAmountCommissionRent.Text = Decimal.Round(myAmountCommissionRent, 2).ToString() + " " + myRenter.Currency.ShortTitle;
                LabelAmountTotal1.Text = Decimal.Round(myAmountTotal1, 2).ToString() + " " + myRenter.Currency.ShortTitle;

                // The second group's labels match the order of the second subtotal: sale,
                // transport, insurance.
                LabelAmountSale.Text = Decimal.Round(myAmountSale, 2).ToString() + " " + myRenter.Currency.ShortTitle;
                LabelAmountTransport.Text = Decimal.Round(myAmountTransport, 2).ToString() + " " + myRenter.Currency.ShortTitle;
                LabelAmountEnsurance.Text = Decimal.Round(myAmountEnsurance, 2).ToString() + " " + myRenter.Currency.ShortTitle;
                LabelAmountTotal2.Text = Decimal.Round(myAmountTotal2, 2).ToString() + " " + myRenter.Currency.ShortTitle;

                // The third group: environmental fee, deposits, then their subtotal.
                LabelAmountEnvironmentalTax.Text = Decimal.Round(myAmountEnvironmentalTax, 2).ToString() + " " + myRenter.Currency.ShortTitle;
                LabelAmountDeposit.Text = Decimal.Round(myAmountDeposit, 2).ToString() + " " + myRenter.Currency.ShortTitle;
                LabelAmountTotal3.Text = Decimal.Round(myAmountTotal3, 2).ToString() + " " + myRenter.Currency.ShortTitle;

                // Shown on the "Moms" row. It is the only line here that includes every element
                // type in the window.
                LabelAmountTax.Text = Decimal.Round(myAmountTax, 2).ToString() + " " + myRenter.Currency.ShortTitle;

                // The closing figure includes the tax line and the opening figure already includes
                // its scaled tax, so both balance rows show "(inkl. moms)". For example, an
                // opening of 1000, rent of 200 and tax of 50 give 1250.
                LabelAmountUltimo.Text = Decimal.Round(myAmount, 2).ToString() + " " + myRenter.Currency.ShortTitle;

                // Udskriftsinstillinger
                ShapeTitleBox.BackColor = this.BoxColor;
                // Runs last in the try block, so any earlier exception leaves the designer colours
                // in place.
                LabelHeaderTitle.ForeColor = this.FontColor;
                LabelHeaderSubTitle.ForeColor = this.FontColor;
                LabelTitle.ForeColor = this.FontColor;
                LabelInfo1Caption.ForeColor = this.FontColor;
                LabelInfo1.ForeColor = this.FontColor;
                LabelInfo2Caption.ForeColor = this.FontColor;
                LabelInfo2.ForeColor = this.FontColor;
                LabelFooter.ForeColor = this.FontColor;
                LabelPageNumber.ForeColor = this.FontColor;
                LabelDate.ForeColor = this.FontColor;
                TextBoxPageCount.ForeColor = this.FontColor;
                TextBoxPageNumber.ForeColor = this.FontColor;
            }
            catch (Exception myException)
            {
                // The amount labels set before the failure keep their new text, and the rest keep
                // "(amount)".
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (208002): '" + myException.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Creates every control with its designer text and position. It adds the sections in the
        /// order page header, group header, detail, group footer, page footer, on 8.5 by 11 paper
        /// with a print width of 7.281. It attaches the ReportStart and DataInitialize handlers
        /// last, so they are wired only once this method has run in the constructor.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportCashRegister));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.LabelHeaderTitle = new DataDynamics.ActiveReports.Label();
            this.LabelHeaderSubTitle = new DataDynamics.ActiveReports.Label();
            this.ShapeTitleBox = new DataDynamics.ActiveReports.Shape();
            this.LabelTitle = new DataDynamics.ActiveReports.Label();
            this.LabelInfo1Caption = new DataDynamics.ActiveReports.Label();
            this.LabelInfo2Caption = new DataDynamics.ActiveReports.Label();
            this.LabelInfo1 = new DataDynamics.ActiveReports.Label();
            this.LabelInfo2 = new DataDynamics.ActiveReports.Label();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.Label5 = new DataDynamics.ActiveReports.Label();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.Label7 = new DataDynamics.ActiveReports.Label();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.Label9 = new DataDynamics.ActiveReports.Label();
            this.LabelAmountRent = new DataDynamics.ActiveReports.Label();
            this.LabelAmountGeneralRent = new DataDynamics.ActiveReports.Label();
            this.LabelAmountCommissionRent = new DataDynamics.ActiveReports.Label();
            this.LabelAmountSale = new DataDynamics.ActiveReports.Label();
            this.LabelAmountEnsurance = new DataDynamics.ActiveReports.Label();
            this.LabelAmountTransport = new DataDynamics.ActiveReports.Label();
            this.LabelAmountEnvironmentalTax = new DataDynamics.ActiveReports.Label();
            this.Label18 = new DataDynamics.ActiveReports.Label();
            this.LabelAmountUltimo = new DataDynamics.ActiveReports.Label();
            this.LabelAmountPrimo = new DataDynamics.ActiveReports.Label();
            this.Label20 = new DataDynamics.ActiveReports.Label();
            this.LabelAmountRegulations = new DataDynamics.ActiveReports.Label();
            this.LabelAmountTotal1 = new DataDynamics.ActiveReports.Label();
            this.Label25 = new DataDynamics.ActiveReports.Label();
            this.Label26 = new DataDynamics.ActiveReports.Label();
            this.LabelAmountTotal2 = new DataDynamics.ActiveReports.Label();
            this.Label28 = new DataDynamics.ActiveReports.Label();
            this.LabelAmountDeposit = new DataDynamics.ActiveReports.Label();
            this.Label30 = new DataDynamics.ActiveReports.Label();
            this.LabelAmountTotal3 = new DataDynamics.ActiveReports.Label();
            this.Label32 = new DataDynamics.ActiveReports.Label();
            this.LabelAmountTax = new DataDynamics.ActiveReports.Label();
            this.Label35 = new DataDynamics.ActiveReports.Label();
            this.Label36 = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Label37 = new DataDynamics.ActiveReports.Label();
            this.Label38 = new DataDynamics.ActiveReports.Label();
            this.LabelFooter = new DataDynamics.ActiveReports.Label();
            this.LabelDate = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageNumber = new DataDynamics.ActiveReports.TextBox();
            this.LabelPageNumber = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageCount = new DataDynamics.ActiveReports.TextBox();
            this.Label34 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1Caption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2Caption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountRent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountGeneralRent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountCommissionRent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountEnsurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountEnvironmentalTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountUltimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountPrimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountRegulations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountTotal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountTotal2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountTotal3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label1,
            this.Label2,
            this.Label3,
            this.Label5,
            this.Label6,
            this.Label7,
            this.Label8,
            this.Label9,
            this.LabelAmountRent,
            this.LabelAmountGeneralRent,
            this.LabelAmountCommissionRent,
            this.LabelAmountSale,
            this.LabelAmountEnsurance,
            this.LabelAmountTransport,
            this.LabelAmountEnvironmentalTax,
            this.Label18,
            this.LabelAmountUltimo,
            this.LabelAmountPrimo,
            this.Label20,
            this.LabelAmountRegulations,
            this.LabelAmountTotal1,
            this.Label25,
            this.Label26,
            this.LabelAmountTotal2,
            this.Label28,
            this.LabelAmountDeposit,
            this.Label30,
            this.LabelAmountTotal3,
            this.Label32,
            this.LabelAmountTax,
            this.Label35,
            this.Label36,
            this.Line1,
            this.Line2,
            this.Label37,
            this.Label38});
            this.Detail.Height = 6.802083F;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.LabelHeaderTitle,
            this.LabelHeaderSubTitle});
            this.PageHeader.Height = 0.9166667F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.LabelFooter,
            this.LabelDate,
            this.TextBoxPageNumber,
            this.LabelPageNumber,
            this.TextBoxPageCount,
            this.Label34});
            this.PageFooter.Height = 0.4048611F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.ShapeTitleBox,
            this.LabelTitle,
            this.LabelInfo1Caption,
            this.LabelInfo2Caption,
            this.LabelInfo1,
            this.LabelInfo2});
            this.GroupHeader1.Height = 0.9881945F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // LabelHeaderTitle
            // 
            this.LabelHeaderTitle.Height = 0.3125F;
            this.LabelHeaderTitle.HyperLink = null;
            this.LabelHeaderTitle.Left = 0.125F;
            this.LabelHeaderTitle.Name = "LabelHeaderTitle";
            this.LabelHeaderTitle.Style = "font-family: Times New Roman; font-size: 20.25pt; text-align: center";
            this.LabelHeaderTitle.Text = "Eksempel Firma A/S";
            this.LabelHeaderTitle.Top = 0F;
            this.LabelHeaderTitle.Width = 7.125F;
            // 
            // LabelHeaderSubTitle
            // 
            this.LabelHeaderSubTitle.Height = 0.2F;
            this.LabelHeaderSubTitle.HyperLink = null;
            this.LabelHeaderSubTitle.Left = 0.125F;
            this.LabelHeaderSubTitle.Name = "LabelHeaderSubTitle";
            this.LabelHeaderSubTitle.Style = "font-family: Times New Roman; font-size: 9.75pt; text-align: center";
            this.LabelHeaderSubTitle.Text = "Eksempelvej 1, 1000 Eksempelby, Tlf. 00000000, CVR-nr. 00000000";
            this.LabelHeaderSubTitle.Top = 0.3125F;
            this.LabelHeaderSubTitle.Width = 7.125F;
            // 
            // ShapeTitleBox
            // 
            this.ShapeTitleBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeTitleBox.Height = 0.8125F;
            this.ShapeTitleBox.Left = 0.125F;
            this.ShapeTitleBox.Name = "ShapeTitleBox";
            this.ShapeTitleBox.RoundingRadius = 9.999999F;
            this.ShapeTitleBox.Top = 0F;
            this.ShapeTitleBox.Width = 7.125F;
            // 
            // LabelTitle
            // 
            this.LabelTitle.Height = 0.3125F;
            this.LabelTitle.HyperLink = null;
            this.LabelTitle.Left = 0.1875F;
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Style = "font-family: Times New Roman; font-size: 18pt";
            this.LabelTitle.Text = "(title)";
            this.LabelTitle.Top = 0.0625F;
            this.LabelTitle.Width = 7F;
            // 
            // LabelInfo1Caption
            // 
            this.LabelInfo1Caption.Height = 0.2F;
            this.LabelInfo1Caption.HyperLink = null;
            this.LabelInfo1Caption.Left = 0.1875F;
            this.LabelInfo1Caption.Name = "LabelInfo1Caption";
            this.LabelInfo1Caption.Style = "font-size: 9pt";
            this.LabelInfo1Caption.Text = "Udlejningsbutik:";
            this.LabelInfo1Caption.Top = 0.4375F;
            this.LabelInfo1Caption.Width = 1.125F;
            // 
            // LabelInfo2Caption
            // 
            this.LabelInfo2Caption.Height = 0.2F;
            this.LabelInfo2Caption.HyperLink = null;
            this.LabelInfo2Caption.Left = 0.1875F;
            this.LabelInfo2Caption.Name = "LabelInfo2Caption";
            this.LabelInfo2Caption.Style = "font-size: 9pt";
            this.LabelInfo2Caption.Text = "Dato:";
            this.LabelInfo2Caption.Top = 0.625F;
            this.LabelInfo2Caption.Width = 1.125F;
            // 
            // LabelInfo1
            // 
            this.LabelInfo1.Height = 0.2F;
            this.LabelInfo1.HyperLink = null;
            this.LabelInfo1.Left = 1.375F;
            this.LabelInfo1.Name = "LabelInfo1";
            this.LabelInfo1.Style = "font-size: 9pt";
            this.LabelInfo1.Text = "(renter)";
            this.LabelInfo1.Top = 0.4375F;
            this.LabelInfo1.Width = 5.8125F;
            // 
            // LabelInfo2
            // 
            this.LabelInfo2.Height = 0.2F;
            this.LabelInfo2.HyperLink = null;
            this.LabelInfo2.Left = 1.375F;
            this.LabelInfo2.Name = "LabelInfo2";
            this.LabelInfo2.Style = "font-size: 9pt";
            this.LabelInfo2.Text = "(date)";
            this.LabelInfo2.Top = 0.625F;
            this.LabelInfo2.Width = 5.8125F;
            // 
            // Label1
            // 
            this.Label1.Height = 0.25F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 1F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; vertical-align" +
                ": middle";
            this.Label1.Text = "Primobeholdning";
            this.Label1.Top = 0.5625F;
            this.Label1.Width = 2.4375F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.25F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 1F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "vertical-align: middle";
            this.Label2.Text = "Udlejning, egne varer";
            this.Label2.Top = 1.375F;
            this.Label2.Width = 2.4375F;
            // 
            // Label3
            // 
            this.Label3.Height = 0.25F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 1F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "vertical-align: middle";
            this.Label3.Text = "Udlejning, indlejede varer";
            this.Label3.Top = 1.625F;
            this.Label3.Width = 2.4375F;
            // 
            // Label5
            // 
            this.Label5.Height = 0.25F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 1F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "vertical-align: middle";
            this.Label5.Text = "Transport";
            this.Label5.Top = 2.75F;
            this.Label5.Width = 2.4375F;
            // 
            // Label6
            // 
            this.Label6.Height = 0.25F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 1F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "vertical-align: middle";
            this.Label6.Text = "Udlejning, kommissionsvarer";
            this.Label6.Top = 1.875F;
            this.Label6.Width = 2.4375F;
            // 
            // Label7
            // 
            this.Label7.Height = 0.25F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 1F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "vertical-align: middle";
            this.Label7.Text = "Salg";
            this.Label7.Top = 2.5F;
            this.Label7.Width = 2.4375F;
            // 
            // Label8
            // 
            this.Label8.Height = 0.25F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 1F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "vertical-align: middle";
            this.Label8.Text = "Miljøafgift";
            this.Label8.Top = 3.625F;
            this.Label8.Width = 2.4375F;
            // 
            // Label9
            // 
            this.Label9.Height = 0.25F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 1F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "vertical-align: middle";
            this.Label9.Text = "Forsikring";
            this.Label9.Top = 3F;
            this.Label9.Width = 2.4375F;
            // 
            // LabelAmountRent
            // 
            this.LabelAmountRent.Height = 0.25F;
            this.LabelAmountRent.HyperLink = null;
            this.LabelAmountRent.Left = 3.4375F;
            this.LabelAmountRent.Name = "LabelAmountRent";
            this.LabelAmountRent.Style = "text-align: right; vertical-align: middle";
            this.LabelAmountRent.Text = "(amount)";
            this.LabelAmountRent.Top = 1.375F;
            this.LabelAmountRent.Width = 1F;
            // 
            // LabelAmountGeneralRent
            // 
            this.LabelAmountGeneralRent.Height = 0.25F;
            this.LabelAmountGeneralRent.HyperLink = null;
            this.LabelAmountGeneralRent.Left = 3.4375F;
            this.LabelAmountGeneralRent.Name = "LabelAmountGeneralRent";
            this.LabelAmountGeneralRent.Style = "text-align: right; vertical-align: middle";
            this.LabelAmountGeneralRent.Text = "(amount)";
            this.LabelAmountGeneralRent.Top = 1.625F;
            this.LabelAmountGeneralRent.Width = 1F;
            // 
            // LabelAmountCommissionRent
            // 
            this.LabelAmountCommissionRent.Height = 0.25F;
            this.LabelAmountCommissionRent.HyperLink = null;
            this.LabelAmountCommissionRent.Left = 3.4375F;
            this.LabelAmountCommissionRent.Name = "LabelAmountCommissionRent";
            this.LabelAmountCommissionRent.Style = "text-align: right; vertical-align: middle";
            this.LabelAmountCommissionRent.Text = "(amount)";
            this.LabelAmountCommissionRent.Top = 1.875F;
            this.LabelAmountCommissionRent.Width = 1F;
            // 
            // LabelAmountSale
            // 
            this.LabelAmountSale.Height = 0.25F;
            this.LabelAmountSale.HyperLink = null;
            this.LabelAmountSale.Left = 3.4375F;
            this.LabelAmountSale.Name = "LabelAmountSale";
            this.LabelAmountSale.Style = "text-align: right; vertical-align: middle";
            this.LabelAmountSale.Text = "(amount)";
            this.LabelAmountSale.Top = 2.5F;
            this.LabelAmountSale.Width = 1F;
            // 
            // LabelAmountEnsurance
            // 
            this.LabelAmountEnsurance.Height = 0.25F;
            this.LabelAmountEnsurance.HyperLink = null;
            this.LabelAmountEnsurance.Left = 3.4375F;
            this.LabelAmountEnsurance.Name = "LabelAmountEnsurance";
            this.LabelAmountEnsurance.Style = "text-align: right; vertical-align: middle";
            this.LabelAmountEnsurance.Text = "(amount)";
            this.LabelAmountEnsurance.Top = 3F;
            this.LabelAmountEnsurance.Width = 1F;
            // 
            // LabelAmountTransport
            // 
            this.LabelAmountTransport.Height = 0.25F;
            this.LabelAmountTransport.HyperLink = null;
            this.LabelAmountTransport.Left = 3.4375F;
            this.LabelAmountTransport.Name = "LabelAmountTransport";
            this.LabelAmountTransport.Style = "text-align: right; vertical-align: middle";
            this.LabelAmountTransport.Text = "(amount)";
            this.LabelAmountTransport.Top = 2.75F;
            this.LabelAmountTransport.Width = 1F;
            // 
            // LabelAmountEnvironmentalTax
            // 
            this.LabelAmountEnvironmentalTax.Height = 0.25F;
            this.LabelAmountEnvironmentalTax.HyperLink = null;
            this.LabelAmountEnvironmentalTax.Left = 3.4375F;
            this.LabelAmountEnvironmentalTax.Name = "LabelAmountEnvironmentalTax";
            this.LabelAmountEnvironmentalTax.Style = "text-align: right; vertical-align: middle";
            this.LabelAmountEnvironmentalTax.Text = "(amount)";
            this.LabelAmountEnvironmentalTax.Top = 3.625F;
            this.LabelAmountEnvironmentalTax.Width = 1F;
            // 
            // Label18
            // 
            this.Label18.Height = 0.25F;
            this.Label18.HyperLink = null;
            this.Label18.Left = 1F;
            this.Label18.Name = "Label18";
            this.Label18.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; vertical-align" +
                ": middle";
            this.Label18.Text = "Ultimobeholdning";
            this.Label18.Top = 4.9375F;
            this.Label18.Width = 2.4375F;
            // 
            // LabelAmountUltimo
            // 
            this.LabelAmountUltimo.Height = 0.25F;
            this.LabelAmountUltimo.HyperLink = null;
            this.LabelAmountUltimo.Left = 3.4375F;
            this.LabelAmountUltimo.Name = "LabelAmountUltimo";
            this.LabelAmountUltimo.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; text-align: r" +
                "ight; vertical-align: middle";
            this.LabelAmountUltimo.Text = "(amount)";
            this.LabelAmountUltimo.Top = 4.9375F;
            this.LabelAmountUltimo.Width = 2F;
            // 
            // LabelAmountPrimo
            // 
            this.LabelAmountPrimo.Height = 0.25F;
            this.LabelAmountPrimo.HyperLink = null;
            this.LabelAmountPrimo.Left = 3.4375F;
            this.LabelAmountPrimo.Name = "LabelAmountPrimo";
            this.LabelAmountPrimo.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; text-align: r" +
                "ight; vertical-align: middle";
            this.LabelAmountPrimo.Text = "(amount)";
            this.LabelAmountPrimo.Top = 0.5625F;
            this.LabelAmountPrimo.Width = 2F;
            // 
            // Label20
            // 
            this.Label20.Height = 0.25F;
            this.Label20.HyperLink = null;
            this.Label20.Left = 1F;
            this.Label20.Name = "Label20";
            this.Label20.Style = "font-size: 9.75pt; font-weight: bold; vertical-align: middle";
            this.Label20.Text = "Reguleringer";
            this.Label20.Top = 1F;
            this.Label20.Width = 2.4375F;
            // 
            // LabelAmountRegulations
            // 
            this.LabelAmountRegulations.Height = 0.25F;
            this.LabelAmountRegulations.HyperLink = null;
            this.LabelAmountRegulations.Left = 3.4375F;
            this.LabelAmountRegulations.Name = "LabelAmountRegulations";
            this.LabelAmountRegulations.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelAmountRegulations.Text = "(amount)";
            this.LabelAmountRegulations.Top = 1F;
            this.LabelAmountRegulations.Width = 2F;
            // 
            // LabelAmountTotal1
            // 
            this.LabelAmountTotal1.Height = 0.25F;
            this.LabelAmountTotal1.HyperLink = null;
            this.LabelAmountTotal1.Left = 3.4375F;
            this.LabelAmountTotal1.Name = "LabelAmountTotal1";
            this.LabelAmountTotal1.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelAmountTotal1.Text = "(amount)";
            this.LabelAmountTotal1.Top = 2.125F;
            this.LabelAmountTotal1.Width = 2F;
            // 
            // Label25
            // 
            this.Label25.Height = 0.25F;
            this.Label25.HyperLink = null;
            this.Label25.Left = 1F;
            this.Label25.Name = "Label25";
            this.Label25.Style = "font-size: 9.75pt; font-weight: bold; vertical-align: middle";
            this.Label25.Text = "Sammentælling";
            this.Label25.Top = 2.125F;
            this.Label25.Width = 2.4375F;
            // 
            // Label26
            // 
            this.Label26.Height = 0.25F;
            this.Label26.HyperLink = null;
            this.Label26.Left = 1F;
            this.Label26.Name = "Label26";
            this.Label26.Style = "font-size: 9.75pt; font-weight: bold; vertical-align: middle";
            this.Label26.Text = "Sammentælling";
            this.Label26.Top = 3.25F;
            this.Label26.Width = 2.4375F;
            // 
            // LabelAmountTotal2
            // 
            this.LabelAmountTotal2.Height = 0.25F;
            this.LabelAmountTotal2.HyperLink = null;
            this.LabelAmountTotal2.Left = 3.4375F;
            this.LabelAmountTotal2.Name = "LabelAmountTotal2";
            this.LabelAmountTotal2.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelAmountTotal2.Text = "(amount)";
            this.LabelAmountTotal2.Top = 3.25F;
            this.LabelAmountTotal2.Width = 2F;
            // 
            // Label28
            // 
            this.Label28.Height = 0.25F;
            this.Label28.HyperLink = null;
            this.Label28.Left = 1F;
            this.Label28.Name = "Label28";
            this.Label28.Style = "vertical-align: middle";
            this.Label28.Text = "Depositum kunder";
            this.Label28.Top = 3.875F;
            this.Label28.Width = 2.4375F;
            // 
            // LabelAmountDeposit
            // 
            this.LabelAmountDeposit.Height = 0.25F;
            this.LabelAmountDeposit.HyperLink = null;
            this.LabelAmountDeposit.Left = 3.4375F;
            this.LabelAmountDeposit.Name = "LabelAmountDeposit";
            this.LabelAmountDeposit.Style = "text-align: right; vertical-align: middle";
            this.LabelAmountDeposit.Text = "(amount)";
            this.LabelAmountDeposit.Top = 3.875F;
            this.LabelAmountDeposit.Width = 1F;
            // 
            // Label30
            // 
            this.Label30.Height = 0.25F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 1F;
            this.Label30.Name = "Label30";
            this.Label30.Style = "font-size: 9.75pt; font-weight: bold; vertical-align: middle";
            this.Label30.Text = "Sammentælling";
            this.Label30.Top = 4.125F;
            this.Label30.Width = 2.4375F;
            // 
            // LabelAmountTotal3
            // 
            this.LabelAmountTotal3.Height = 0.25F;
            this.LabelAmountTotal3.HyperLink = null;
            this.LabelAmountTotal3.Left = 3.4375F;
            this.LabelAmountTotal3.Name = "LabelAmountTotal3";
            this.LabelAmountTotal3.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelAmountTotal3.Text = "(amount)";
            this.LabelAmountTotal3.Top = 4.125F;
            this.LabelAmountTotal3.Width = 2F;
            // 
            // Label32
            // 
            this.Label32.Height = 0.25F;
            this.Label32.HyperLink = null;
            this.Label32.Left = 1F;
            this.Label32.Name = "Label32";
            this.Label32.Style = "font-size: 9.75pt; font-weight: bold; vertical-align: middle";
            this.Label32.Text = "Moms";
            this.Label32.Top = 4.5F;
            this.Label32.Width = 2.4375F;
            // 
            // LabelAmountTax
            // 
            this.LabelAmountTax.Height = 0.25F;
            this.LabelAmountTax.HyperLink = null;
            this.LabelAmountTax.Left = 3.4375F;
            this.LabelAmountTax.Name = "LabelAmountTax";
            this.LabelAmountTax.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelAmountTax.Text = "(amount)";
            this.LabelAmountTax.Top = 4.5F;
            this.LabelAmountTax.Width = 2F;
            // 
            // Label35
            // 
            this.Label35.Height = 0.2F;
            this.Label35.HyperLink = null;
            this.Label35.Left = 1F;
            this.Label35.Name = "Label35";
            this.Label35.Style = "";
            this.Label35.Text = "Eventuel kassedifference:";
            this.Label35.Top = 5.875F;
            this.Label35.Width = 1.625F;
            // 
            // Label36
            // 
            this.Label36.Height = 0.2F;
            this.Label36.HyperLink = null;
            this.Label36.Left = 1F;
            this.Label36.Name = "Label36";
            this.Label36.Style = "";
            this.Label36.Text = "Signatur:";
            this.Label36.Top = 6.375F;
            this.Label36.Width = 1.625F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 2.625F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 6.03125F;
            this.Line1.Width = 1.875F;
            this.Line1.X1 = 2.625F;
            this.Line1.X2 = 4.5F;
            this.Line1.Y1 = 6.03125F;
            this.Line1.Y2 = 6.03125F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 2.625F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 6.53125F;
            this.Line2.Width = 1.875F;
            this.Line2.X1 = 2.625F;
            this.Line2.X2 = 4.5F;
            this.Line2.Y1 = 6.53125F;
            this.Line2.Y2 = 6.53125F;
            // 
            // Label37
            // 
            this.Label37.Height = 0.2F;
            this.Label37.HyperLink = null;
            this.Label37.Left = 5.625F;
            this.Label37.Name = "Label37";
            this.Label37.Style = "font-size: 8.25pt";
            this.Label37.Text = "(inkl. moms)";
            this.Label37.Top = 0.625F;
            this.Label37.Width = 0.8125F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.2F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 5.625F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "font-size: 8.25pt";
            this.Label38.Text = "(inkl. moms)";
            this.Label38.Top = 5F;
            this.Label38.Width = 0.8125F;
            // 
            // LabelFooter
            // 
            this.LabelFooter.Height = 0.2F;
            this.LabelFooter.HyperLink = null;
            this.LabelFooter.Left = 0.125F;
            this.LabelFooter.Name = "LabelFooter";
            this.LabelFooter.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelFooter.Text = "";
            this.LabelFooter.Top = 0.125F;
            this.LabelFooter.Width = 1.9375F;
            // 
            // LabelDate
            // 
            this.LabelDate.Height = 0.2F;
            this.LabelDate.HyperLink = null;
            this.LabelDate.Left = 6.125F;
            this.LabelDate.Name = "LabelDate";
            this.LabelDate.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelDate.Text = "(date)";
            this.LabelDate.Top = 0.125F;
            this.LabelDate.Width = 1.145833F;
            // 
            // TextBoxPageNumber
            // 
            this.TextBoxPageNumber.Height = 0.2F;
            this.TextBoxPageNumber.Left = 3.3125F;
            this.TextBoxPageNumber.Name = "TextBoxPageNumber";
            this.TextBoxPageNumber.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxPageNumber.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.TextBoxPageNumber.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.TextBoxPageNumber.Text = "#";
            this.TextBoxPageNumber.Top = 0.125F;
            this.TextBoxPageNumber.Width = 0.3125F;
            // 
            // LabelPageNumber
            // 
            this.LabelPageNumber.Height = 0.2F;
            this.LabelPageNumber.HyperLink = null;
            this.LabelPageNumber.Left = 3.6875F;
            this.LabelPageNumber.Name = "LabelPageNumber";
            this.LabelPageNumber.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelPageNumber.Text = "af";
            this.LabelPageNumber.Top = 0.125F;
            this.LabelPageNumber.Width = 0.1875F;
            // 
            // TextBoxPageCount
            // 
            this.TextBoxPageCount.Height = 0.2F;
            this.TextBoxPageCount.Left = 3.9375F;
            this.TextBoxPageCount.Name = "TextBoxPageCount";
            this.TextBoxPageCount.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxPageCount.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.TextBoxPageCount.Text = "##";
            this.TextBoxPageCount.Top = 0.125F;
            this.TextBoxPageCount.Width = 0.5625F;
            // 
            // Label34
            // 
            this.Label34.Height = 0.2F;
            this.Label34.HyperLink = null;
            this.Label34.Left = 5.3125F;
            this.Label34.Name = "Label34";
            this.Label34.Style = "font-family: Courier New; font-size: 9pt";
            this.Label34.Text = "Udskrevet d.";
            this.Label34.Top = 0.125F;
            this.Label34.Width = 1F;
            // 
            // ReportCashRegister
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.281F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
                        " font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
                        ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
                        " font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1Caption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2Caption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountRent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountGeneralRent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountCommissionRent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountEnsurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountTransport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountEnvironmentalTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountUltimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountPrimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountRegulations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountTotal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountTotal2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountTotal3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.ReportCashRegister_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportCashRegister_DataInitialize);
        }

        #endregion
    }
}
