/*
 * Fills a price-example report for one hire item from a calculation struct and a renter record,
 * and prints it with margins and orientation taken from a Windows Forms page setup. Callers set
 * the public fields and properties before the report runs. ReportStart applies the footer title
 * and page settings, and DataInitialize then fills the header, item lines and amounts and sets
 * FontColor. Each handler catches any exception and shows it in a message box with its own numeric
 * code. Labels not yet filled when that happens keep their designer placeholder text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Resources;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.OrderSimulationCalculation
{
	/// <summary>
	/// Summary description for ReportOrderSimulationCalculation.
	/// </summary>
    public partial class ReportOrderSimulationCalculation : ActiveReport
    {
        /// <summary>
        /// Both flags default to false, so the page header and footer are hidden unless a caller
        /// sets them to true before the report runs.
        /// </summary>
        private bool _ShowHeaderFlag;
        private bool _ShowFooterFlag;
        private string _ReportNumber = "";
        private string _ReportTitle = "";
        private long _BusinessPartnerId;
        private int _BusinessPartnerType = -1;
        private Color _BoxColor;
        private Color _LineColor;
        private Color _FontColor;
        /// <summary>
        /// Must be assigned before ReportStart; if it is null, the first margin line throws, and
        /// the error is shown as 223001 while the designer page settings stay in force.
        /// </summary>
        public System.Drawing.Printing.PageSettings myPageSettings;
        /// <summary>
        /// Supplies the header text and the currency suffix of every amount; Address,
        /// Address.ZipCode and Currency are dereferenced without checks, so a null in any of them
        /// aborts DataInitialize at that point.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceNetHire.Renter myRenter = new QuaraZo.NetHirePro.WebReferenceNetHire.Renter();
        /// <summary>
        /// StartDate and ReturnDate in this struct are read as Windows file times and converted
        /// with DateTime.FromFileTime.
        /// </summary>
        public QuaraZo.NetHirePro.Helpers.OrderSimulateCalculationStruct myOrderSimulateCalculationStruct = new QuaraZo.NetHirePro.Helpers.OrderSimulateCalculationStruct();

        public ReportOrderSimulationCalculation()
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
        }

        /// <summary>
        /// Runs before data binding and copies the caller's print setup onto the ActiveReports
        /// page.
        /// </summary>
        private void ReportOrderSimulationCalculation_ReportStart(object sender, EventArgs eArgs)
        {
            LabelFooter.Text = FooterTitle;
            try
            {
                // ActiveReports page settings here are in inches, as the designer's 8.5 by 11
                // paper shows, so a margin of 75 becomes 0.75 inch.
                PageSettings.Margins.Left = (float)((float)myPageSettings.Margins.Left / 100);					// Margins er i Units/100, da den måler små afstande, derfor /100
                PageSettings.Margins.Right = (float)((float)myPageSettings.Margins.Right / 100);
                PageSettings.Margins.Top = (float)((float)myPageSettings.Margins.Top / 100);						
                PageSettings.Margins.Bottom = (float)((float)myPageSettings.Margins.Bottom / 100);
                if (myPageSettings.Landscape) 
                {
                    PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
                }
                else
                {
                    PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (223001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public string FooterTitle { get; set; }

        public string ReportNumber
        {
            get { return _ReportNumber; }
            set { _ReportNumber = value; }
        }

        public string ReportTitle
        {
            get { return _ReportTitle; }
            set { _ReportTitle = value; }
        }

        public bool ShowHeaderFlag
        {
            get { return _ShowHeaderFlag; }
            set { _ShowHeaderFlag = value; }
        }

        public bool ShowFooterFlag
        {
            get { return _ShowFooterFlag; }
            set { _ShowFooterFlag = value; }
        }
        
        public int BusinessPartnerType
        {
            get { return _BusinessPartnerType; }
            set { _BusinessPartnerType = value; }
        }
       
        public long BusinessPartnerId
        {
            get { return _BusinessPartnerId; }
            set { _BusinessPartnerId = value; }
        }
         
        public Color BoxColor
        {
            get { return _BoxColor; }
            set { _BoxColor = value; }
        }
            
        public Color LineColor
        {
            get { return _LineColor; }
            set { _LineColor = value; }
        }

        public Color FontColor
        {
            get { return _FontColor; }
            set { _FontColor = value; }
        }

        /// <summary>
        /// Fills every label from myRenter and myOrderSimulateCalculationStruct; a property that
        /// throws skips all later assignments.
        /// </summary>
        private void ReportOrderSimulationCalculation_DataInitialize(object sender, EventArgs eArgs)
        {
            try
            {
                // The renter's name and address replace the designer header text only when the
                // header is shown.
                if (ShowHeaderFlag)
                {
                    PageHeader.Visible = true;
                    LabelHeaderTitle.Text = myRenter.Title;
                    LabelHeaderSubTitle.Text = myRenter.Address.Address1 + ", " + myRenter.Address.ZipCode.ElementNumber + " " + myRenter.Address.ZipCode.Title + ", Tlf. " + myRenter.Address.Phone + ", CVR-nr. " + myRenter.CVRNumber;
                }
                else
                {
                    PageHeader.Visible = false;
                }

                if (ShowFooterFlag)
                {
                    PageFooter.Visible = true;
                    LabelDate.Text = DateTime.Now.ToShortDateString();
                }
                else
                {
                    PageFooter.Visible = false;
                }

                LabelInfo1.Text = myOrderSimulateCalculationStruct.ItemObjectNumber + ", " + myOrderSimulateCalculationStruct.ItemObjectTitle; // Vare
                // This is the print date, not a date taken from the calculation.
                LabelInfo2.Text = DateTime.Now.ToShortDateString();
                LabelNumberOf.Text = myOrderSimulateCalculationStruct.NumberOfItems.ToString();
                // FromFileTime gives local time; 0 yields 1 January 1601, and a negative value
                // throws ArgumentOutOfRangeException, which the catch reports as 223002.
                LabelPeriod.Text = DateTime.FromFileTime(myOrderSimulateCalculationStruct.StartDate).ToShortDateString() + "  -  " + DateTime.FromFileTime(myOrderSimulateCalculationStruct.ReturnDate).ToShortDateString();
                LabelEffectiveDays.Text = "Effektive dage: " + myOrderSimulateCalculationStruct.NumberOfDays.ToString();
                if (myOrderSimulateCalculationStruct.WorkingDaysFlag)
                {
                    LabelWorkingDays.Text = "Beregnet med arbejdsdage";
                }
                else
                {
                    LabelWorkingDays.Text = "Beregnet med kalenderdage";
                }

                // decimal.Round rounds midpoints to even, so 12.345 becomes 12.34. It never adds
                // digits, so 12.5 prints as 12.5, and ToString uses the current culture's decimal
                // separator.
                LabelPrice.Text = decimal.Round(myOrderSimulateCalculationStruct.ItemPrice, 2).ToString() + " " + myRenter.Currency.ShortTitle;
                LabelItemTotalAmount.Text = decimal.Round(myOrderSimulateCalculationStruct.ItemTotalAmount, 2).ToString() + " " + myRenter.Currency.ShortTitle;
                LabelEnsuranceAmount.Text = decimal.Round(myOrderSimulateCalculationStruct.EnsuranceAmount, 2).ToString() + " " + myRenter.Currency.ShortTitle;
                LabelEnvironmentalTaxAmount.Text = decimal.Round(myOrderSimulateCalculationStruct.EnvironmentalTaxAmount, 2).ToString() + " " + myRenter.Currency.ShortTitle;
                LabelDepositAmount.Text = decimal.Round(myOrderSimulateCalculationStruct.DepositAmount, 2).ToString() + " " + myRenter.Currency.ShortTitle;
                LabelTaxAmount.Text = decimal.Round(myOrderSimulateCalculationStruct.TaxAmount, 2).ToString() + " " + myRenter.Currency.ShortTitle;
                LabelTotalAmountTax.Text = decimal.Round(myOrderSimulateCalculationStruct.TotalAmountTax, 2).ToString() + " " + myRenter.Currency.ShortTitle;

                // A deposit of exactly zero hides both its caption and its amount; any other
                // value, negative included, is shown.
                if (myOrderSimulateCalculationStruct.DepositAmount == 0)
                {
                    LabelDepositAmount.Visible = false;
                    LabelDepositCaption.Visible = false;
                }

                // FontColor reaches only the header, title box and footer labels; the detail
                // captions and amounts keep their designer colours.
                LabelHeaderTitle.ForeColor = FontColor;
                LabelHeaderSubTitle.ForeColor = FontColor;
                LabelTitle.ForeColor = FontColor;
                LabelInfo1Caption.ForeColor = FontColor;
                LabelInfo1.ForeColor = FontColor;
                LabelInfo2Caption.ForeColor = FontColor;
                LabelInfo2.ForeColor = FontColor;
                LabelFooter.ForeColor = FontColor;
                LabelPageNumber.ForeColor = FontColor;
                LabelDate.ForeColor = FontColor;
                TextBoxPageCount.ForeColor = FontColor;
                TextBoxPageNumber.ForeColor = FontColor;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (223002): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
