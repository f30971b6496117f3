/*
 * Builds a printable owner contract for one rental object, laid out in inches on 8.5 x 11 paper.
 * It has a page header, a detail section of fixed Danish captions and data labels, and a footer
 * with a date and page counts. The caller creates the report, assigns the contract, owner, rental
 * object, page settings, resources and text properties, and then runs it. ReportStart copies the
 * footer title and the caller's margins, orientation and printer onto the report. DataInitialize
 * then writes values into the labels, formats amounts and percentages, and fills up to nine
 * specification slots. Each handler catches its own exceptions and shows a Danish error box, so a
 * failure leaves designer placeholder text visible instead of stopping the run.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceItem;

#endregion // End of Using Directives

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ContractItemHolder
{
    /// <summary>
    /// Report for one owner contract covering a single rental object. The caller fills the public
    /// fields and properties before running it. Every value is copied into labels in the two event
    /// handlers, so later changes to the fields do not reach a report that is already built.
    /// </summary>
    public class ReportContractItemHolder : DataDynamics.ActiveReports.ActiveReport
    {
		#region Public Variables
        /// <summary>
        /// Supplies the contract's own values: its number, new price, currency short title, service
        /// and owner shares, and maximum service amount. Currency.ShortTitle is read for several
        /// printed amounts. A missing Currency therefore stops DataInitialize at the new-price
        /// line, and every label after it keeps its placeholder.
        /// </summary>
        public WebReferenceItem.ContractItemHolder myContractItemHolder = new WebReferenceItem.ContractItemHolder();
        /// <summary>
        /// Supplies the owner: print colours from FormularSetting, title, address with zip code and
        /// phone, fax, CVR number, bank account and owner number. DataInitialize reads the colour
        /// settings first, so a missing FormularSetting stops the whole fill before any text is
        /// written.
        /// </summary>
        public WebReferenceNetHire.ItemHolder myItemHolder = new WebReferenceNetHire.ItemHolder();
        /// <summary>
        /// Supplies the rental object: title, serial number, subtitle, production year, its own and
        /// external numbers, rent price and period type. Through ItemRent it also supplies the
        /// parent item number and the specification definitions that fill the nine slots.
        /// </summary>
        public WebReferenceItem.ItemObjectRent myItemObjectRent = new WebReferenceItem.ItemObjectRent();
        /// <summary>
        /// Passed only to ClientUtility.GetTimeUnitName when the rent interval text is built;
        /// nothing else in the report reads it.
        /// </summary>
        public LogonInfo.GeneralResourcesStruct GeneralResources = new LogonInfo.GeneralResourcesStruct();
        /// <summary>
        /// Has no default, unlike the fields above. ReportStart dereferences it, so it must be
        /// assigned before the report runs. If it is null, that handler drops into its catch block
        /// and the designer margins and orientation stay in effect.
        /// </summary>
        public System.Drawing.Printing.PageSettings myPageSettings;
		#endregion // End of Public Variables		
		
		#region Private Variables
        /// <summary>
        /// Section and control fields are created and positioned only in InitializeComponent. The
        /// event handlers change only the Text of data labels and never move, resize or restyle
        /// anything.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label LabelHeaderTitle;
        private DataDynamics.ActiveReports.Label LabelHeaderSubTitle;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.Shape ShapeTitleBox;
        private DataDynamics.ActiveReports.Label LabelTitle;
        private DataDynamics.ActiveReports.Label LabelNumberCaption;
        private DataDynamics.ActiveReports.Label LabelNumber;
        /// <summary>
        /// The numbered labels from here on carry fixed captions, section headings and signature
        /// text set in InitializeComponent. Neither event handler writes to any of them, so their
        /// wording can only be changed in the designer code.
        /// </summary>
        private DataDynamics.ActiveReports.Label Label3;
        private DataDynamics.ActiveReports.Label Label5;
        private DataDynamics.ActiveReports.Label Label6;
        private DataDynamics.ActiveReports.Label Label4;
        private DataDynamics.ActiveReports.Label Label7;
        private DataDynamics.ActiveReports.Label Label8;
        private DataDynamics.ActiveReports.Label Label9;
        private DataDynamics.ActiveReports.Label Label10;
        private DataDynamics.ActiveReports.Label Label11;
        private DataDynamics.ActiveReports.Label Label12;
        private DataDynamics.ActiveReports.Label LabelItemHolderTitle;
        private DataDynamics.ActiveReports.Label LabelItemHolderAddress;
        private DataDynamics.ActiveReports.Label LabelItemHolderZipCity;
        private DataDynamics.ActiveReports.Label LabelItemHolderBankAccount;
        private DataDynamics.ActiveReports.Label Label13;
        private DataDynamics.ActiveReports.Label Label14;
        private DataDynamics.ActiveReports.Label Label15;
        private DataDynamics.ActiveReports.Label Label16;
        private DataDynamics.ActiveReports.Label LabelItemHolderContact;
        private DataDynamics.ActiveReports.Label LabelItemHolderPhone;
        private DataDynamics.ActiveReports.Label LabelItemHolderTax;
        private DataDynamics.ActiveReports.Label LabelItemHolderNumber;
        private DataDynamics.ActiveReports.Label Label17;
        private DataDynamics.ActiveReports.Label Label18;
        private DataDynamics.ActiveReports.Label LabelItemSpecCaption1;
        private DataDynamics.ActiveReports.Label LabelItemSpecCaption2;
        private DataDynamics.ActiveReports.Label LabelItemSpecCaption3;
        private DataDynamics.ActiveReports.Label Label22;
        private DataDynamics.ActiveReports.Label Label23;
        private DataDynamics.ActiveReports.Label Label24;
        private DataDynamics.ActiveReports.Label Label25;
        private DataDynamics.ActiveReports.Label LabelItemSpecCaption4;
        private DataDynamics.ActiveReports.Label Label27;
        private DataDynamics.ActiveReports.Label LabelItemSpecCaption5;
        private DataDynamics.ActiveReports.Label Label29;
        private DataDynamics.ActiveReports.Label Label30;
        private DataDynamics.ActiveReports.Label LabelTextForItemHolderContract;
        private DataDynamics.ActiveReports.Label Label32;
        private DataDynamics.ActiveReports.Label LabelAmount;
        private DataDynamics.ActiveReports.Label Label34;
        private DataDynamics.ActiveReports.Label LabelAmountInterval;
        private DataDynamics.ActiveReports.Label Label36;
        private DataDynamics.ActiveReports.Label LabelItemApproval;
        private DataDynamics.ActiveReports.Label Label38;
        private DataDynamics.ActiveReports.Label Label39;
        /// <summary>
        /// Line1, Line3 and Line4, with Line5 to Line9 further down, draw the two signature blocks
        /// near the bottom of the detail section. Each block has a place line, a short date line
        /// split by "/" and a signature line.
        /// </summary>
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Label LabelItemTitle;
        private DataDynamics.ActiveReports.Label LabelItemSerialNumber;
        private DataDynamics.ActiveReports.Label LabelItemSpec1;
        private DataDynamics.ActiveReports.Label LabelItemSpec2;
        private DataDynamics.ActiveReports.Label LabelItemItemRentNumber;
        private DataDynamics.ActiveReports.Label LabelItemNumberOf;
        private DataDynamics.ActiveReports.Label LabelItemPriceNew;
        private DataDynamics.ActiveReports.Label LabelItemSpec3;
        private DataDynamics.ActiveReports.Label LabelItemSubTitle;
        private DataDynamics.ActiveReports.Label LabelItemSpec4;
        private DataDynamics.ActiveReports.Label LabelItemYear;
        private DataDynamics.ActiveReports.Label LabelItemSpec5;
        private DataDynamics.ActiveReports.Label LabelItemObjectRentNumber;
        /// <summary>
        /// Sits in the row captioned "Internt varenr." and is filled from the rental object's
        /// ExternalNumber.
        /// </summary>
        private DataDynamics.ActiveReports.Label LabelItemExternalNumber;
        private DataDynamics.ActiveReports.Label LabelItemSpecCaption6;
        private DataDynamics.ActiveReports.Label LabelItemSpec6;
        private DataDynamics.ActiveReports.Label LabelItemSpecCaption7;
        private DataDynamics.ActiveReports.Label LabelItemSpec7;
        private DataDynamics.ActiveReports.Label LabelItemSpecCaption8;
        private DataDynamics.ActiveReports.Label LabelItemSpec8;
        private DataDynamics.ActiveReports.Label LabelItemSpecCaption9;
        private DataDynamics.ActiveReports.Label LabelItemSpec9;
        private DataDynamics.ActiveReports.Label Label40;
        private DataDynamics.ActiveReports.Label Label41;
        private DataDynamics.ActiveReports.Label Label42;
        private DataDynamics.ActiveReports.Label Label43;
        /// <summary>
        /// The four share labels form one column beside the Label40 to Label43 captions. Only the
        /// service share and the owner share receive values.
        /// </summary>
        private DataDynamics.ActiveReports.Label LabelShareForService;
        private DataDynamics.ActiveReports.Label LabelShareForItemHolder;
        private DataDynamics.ActiveReports.Label LabelShareTotalForItemHolder;
        private DataDynamics.ActiveReports.Label LabelShareForOthers;
        private DataDynamics.ActiveReports.Label Label44;
        private DataDynamics.ActiveReports.Label Label45;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Line Line6;
        private DataDynamics.ActiveReports.Label Label46;
        private DataDynamics.ActiveReports.Label Label47;
        private DataDynamics.ActiveReports.Line Line7;
        private DataDynamics.ActiveReports.Line Line8;
        private DataDynamics.ActiveReports.Line Line9;
        private DataDynamics.ActiveReports.Label Label48;
        private DataDynamics.ActiveReports.Label Label49;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.Label LabelFooter;
        /// <summary>
        /// The date is written as the last step of DataInitialize. Any earlier exception therefore
        /// leaves the "(date)" placeholder in the footer.
        /// </summary>
        private DataDynamics.ActiveReports.Label LabelDate;
        /// <summary>
        /// SummaryType PageCount with SummaryRunning All gives a running count, so this box shows
        /// the current page number. TextBoxPageCount uses PageCount without a running summary and
        /// shows the total.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox TextBoxPageNumber;
        private DataDynamics.ActiveReports.Label LabelPageNumber;
        private DataDynamics.ActiveReports.TextBox TextBoxPageCount;
        private DataDynamics.ActiveReports.Label Label2;
		#endregion // End of Private Variables

		#region Constructor
        /// <summary>
        /// The text properties are set before InitializeComponent runs. InitializeComponent
        /// subscribes ReportStart and DataInitialize at its very end, so the handlers only fire on
        /// a fully built report.
        /// </summary>
        public ReportContractItemHolder()
        {
            // Both texts start as empty strings, so an unset property prints blank instead of
            // depending on how a label or String.Format treats null.
            FranchiseGiverTitle = "";
            TextForItemHolderContract = "";

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

		#endregion

		#region Methods
        /// <summary>
        /// In ActiveReports, ReportStart fires before DataInitialize. The footer text and page
        /// setup are therefore in place before any data label is filled.
        /// </summary>
        private void ReportContractItemHolder_ReportStart(object sender, System.EventArgs eArgs)
        {
            // FooterTitle has no default. It must be set before the run for the footer to show
            // anything.
            LabelFooter.Text = this.FooterTitle;

            // A failure here only shows a message. Rendering continues, and any settings not yet
            // applied keep their designer values.
            try
            {
                // System.Drawing margins are in hundredths of an inch, while this report lays out
                // in inches (8.5 x 11 paper). Dividing by 100 converts them, so 75 becomes 0.75.
                // The float cast keeps the fraction, where integer division would give 0.
                this.PageSettings.Margins.Left = (float)myPageSettings.Margins.Left / 100;
                this.PageSettings.Margins.Right = (float)myPageSettings.Margins.Right / 100;
                this.PageSettings.Margins.Top = (float)myPageSettings.Margins.Top / 100;
                this.PageSettings.Margins.Bottom = (float)myPageSettings.Margins.Bottom / 100;

                // Both branches assign a value, so whenever this point is reached the designer
                // orientation is replaced. The paper size set in InitializeComponent is not
                // touched here.
                if (this.myPageSettings.Landscape)
                {
                    this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
                }
                else
                {
                    this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
                }

                // An empty printer name leaves the report's current printer unchanged. Only a
                // named printer is pushed to the document.
                if (myPageSettings.PrinterSettings.PrinterName.Length > 0)
                {
                    // Applied after the margins and orientation. A failure when reading or setting
                    // the printer name still leaves those earlier settings in effect.
                    this.Document.Printer.PrinterName = myPageSettings.PrinterSettings.PrinterName;
                }
            }
            catch (Exception exception)
            {
                // The message carries a different code from the one in DataInitialize, so the two
                // handlers' failures can be told apart from the text alone.
                MessageBox.Show("Der opstod en fejl: (217001): '" + exception.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Fills every data label from the three public objects. One try block covers the whole
        /// method, so the first exception (a null sub-object, a bad colour component) stops the
        /// filling. Every label after that point keeps its designer placeholder text, such as
        /// "(amount)".
        /// </summary>
        private void ReportContractItemHolder_DataInitialize(object sender, System.EventArgs eArgs)
        {
            // Lines run in the order written, and the first throw jumps to the catch. Moving a
            // fragile read, such as a nested address part, earlier makes more labels keep their
            // placeholders when it fails.
            try
            {
                // Color.FromArgb(r, g, b) throws ArgumentException for any component outside
                // 0-255. Such a value ends the method through the catch before any text is set.
                this.BoxColor = Color.FromArgb(myItemHolder.FormularSetting.PrintColorFillR,
                                          myItemHolder.FormularSetting.PrintColorFillG,
                                          myItemHolder.FormularSetting.PrintColorFillB);

                // Built the same way as the fill colour. Because the fill colour is computed
                // first, a bad fill component also stops the line and font colours from being set,
                // and those properties keep their defaults.
                this.LineColor = Color.FromArgb(myItemHolder.FormularSetting.PrintColorLineR,
                                          myItemHolder.FormularSetting.PrintColorLineG,
                                          myItemHolder.FormularSetting.PrintColorLineB);

                this.FontColor = Color.FromArgb(myItemHolder.FormularSetting.PrintColorFontR,
                                          myItemHolder.FormularSetting.PrintColorFontG,
                                          myItemHolder.FormularSetting.PrintColorFontB);

                // The page header repeats on every page. It shows the owner's name instead of the
                // designer sample text, and the same title is printed again in section 2.
                LabelHeaderTitle.Text = myItemHolder.Title;
                // One line built from the owner's address. Every part is concatenated, so a null
                // part prints as nothing between the separators.
                LabelHeaderSubTitle.Text = myItemHolder.Address.Address1 + ", " +
                                     myItemHolder.Address.ZipCode.ElementNumber + " " +
                                     myItemHolder.Address.ZipCode.Title + ", Tlf. " +
                                     myItemHolder.Address.Phone + ", CVR-nr. " +
                                     myItemHolder.CVRNumber;

                LabelTitle.Text = "Vareejerkontrakt";
                // Prints beside the "Nummer:" caption inside the title box.
                LabelNumber.Text = myContractItemHolder.ElementNumber;
                LabelItemTitle.Text = myItemObjectRent.Title;
                LabelItemSerialNumber.Text = myItemObjectRent.SerialNumber;
                LabelItemSubTitle.Text = myItemObjectRent.SubTitle;

                // The parent rental item's number, shown beside "Mastervarenr.". A missing
                // ItemRent throws here, before the specification loop that also reads ItemRent.
                LabelItemItemRentNumber.Text = myItemObjectRent.ItemRent.ElementNumber;
                // The object's own number, shown beside "Objektnummer". It is distinct from the
                // parent item number above.
                LabelItemObjectRentNumber.Text = myItemObjectRent.ElementNumber;
                LabelItemExternalNumber.Text = myItemObjectRent.ExternalNumber;

                // Assigned as stored, with no parsing or formatting, so the year prints exactly as
                // the rental object holds it.
                LabelItemYear.Text = myItemObjectRent.ProductionYear;
                // decimal.Round uses banker's rounding, so 12.345 becomes 12.34 and 12.355 becomes
                // 12.36. The parameterless ToString formats with the current culture, which
                // matches the explicit culture used for the amounts further down.
                LabelItemPriceNew.Text = decimal.Round(myContractItemHolder.PriceNew, 2).ToString() + " " + myContractItemHolder.Currency.ShortTitle;
                // The contract covers one rental object, so the quantity is fixed.
                LabelItemNumberOf.Text = "1";

                // All nine caption and value pairs are cleared first. Slots the loop does not
                // reach then print blank instead of the "(itemspecN)" designer placeholders.
                LabelItemSpecCaption1.Text = "";
                LabelItemSpecCaption2.Text = "";
                LabelItemSpecCaption3.Text = "";
                LabelItemSpecCaption4.Text = "";
                LabelItemSpecCaption5.Text = "";
                LabelItemSpecCaption6.Text = "";
                LabelItemSpecCaption7.Text = "";
                LabelItemSpecCaption8.Text = "";
                LabelItemSpecCaption9.Text = "";

                // The value labels are cleared separately from the captions. A slot prints fully
                // blank only when both its caption and its value are emptied here.
                LabelItemSpec1.Text = "";
                LabelItemSpec2.Text = "";
                LabelItemSpec3.Text = "";
                LabelItemSpec4.Text = "";
                LabelItemSpec5.Text = "";
                LabelItemSpec6.Text = "";
                LabelItemSpec7.Text = "";
                LabelItemSpec8.Text = "";
                LabelItemSpec9.Text = "";

                // Definitions map to slots by position: index 0 goes to slot 1, up to index 8 to
                // slot 9. Entries from index 9 on are read but never shown. An empty array leaves
                // every slot blank, and a null array throws into the catch.
                for (int i = 0; (i < myItemObjectRent.ItemRent.SpecificationValueDefinitions.Length); i++ )
                {

                    // A null entry in the array throws on the Title read below. Slots already
                    // filled keep their text and the remaining slots stay empty. All owner, amount
                    // and share labels after the loop keep their designer placeholders.
                    WebReferenceItem.SpecificationValueDefinition mySpecificationValueDefinition = myItemObjectRent.ItemRent.SpecificationValueDefinitions[i];

                    // With four definitions, indexes 0 to 3 fill slots 1 to 4 in the right-hand
                    // column, and slots 5 to 9 keep the empty text set above. Slots 1 to 5 sit
                    // beside the item rows, and slots 6 to 9 sit level with the internal number,
                    // year, new value and quantity rows.
                    if (i == 0)
                    {
                        LabelItemSpecCaption1.Text = mySpecificationValueDefinition.Title;
                        LabelItemSpec1.Text = mySpecificationValueDefinition.Value;
                    }
                    else if (i == 1)
                    {
                        LabelItemSpecCaption2.Text = mySpecificationValueDefinition.Title;
                        LabelItemSpec2.Text = mySpecificationValueDefinition.Value;
                    }
                    else if (i == 2)
                    {
                        LabelItemSpecCaption3.Text = mySpecificationValueDefinition.Title;
                        LabelItemSpec3.Text = mySpecificationValueDefinition.Value;
                    }
                    else if (i == 3)
                    {
                        LabelItemSpecCaption4.Text = mySpecificationValueDefinition.Title;
                        LabelItemSpec4.Text = mySpecificationValueDefinition.Value;
                    }
                    else if (i == 4)
                    {
                        LabelItemSpecCaption5.Text = mySpecificationValueDefinition.Title;
                        LabelItemSpec5.Text = mySpecificationValueDefinition.Value;
                    }
                    else if (i == 5)
                    {
                        LabelItemSpecCaption6.Text = mySpecificationValueDefinition.Title;
                        LabelItemSpec6.Text = mySpecificationValueDefinition.Value;
                    }
                    else if (i == 6)
                    {
                        LabelItemSpecCaption7.Text = mySpecificationValueDefinition.Title;
                        LabelItemSpec7.Text = mySpecificationValueDefinition.Value;
                    }
                    else if (i == 7)
                    {
                        LabelItemSpecCaption8.Text = mySpecificationValueDefinition.Title;
                        LabelItemSpec8.Text = mySpecificationValueDefinition.Value;
                    }
                    else if (i == 8)
                    {
                        // Slot 9 is the last branch. An index of 9 or more matches none of the
                        // conditions and changes nothing.
                        LabelItemSpecCaption9.Text = mySpecificationValueDefinition.Title;
                        LabelItemSpec9.Text = mySpecificationValueDefinition.Value;
                    }

                }

                // Section 2 repeats the owner's name from the header, now beside the "Navn"
                // caption.
                LabelItemHolderTitle.Text = myItemHolder.Title;
                LabelItemHolderAddress.Text = myItemHolder.Address.Address1;
                LabelItemHolderZipCity.Text = myItemHolder.Address.ZipCode.ElementNumber + " " + myItemHolder.Address.ZipCode.Title;
                // Only the primary account number is printed. A missing BankAccount throws here
                // and leaves the remaining owner labels with placeholders.
                LabelItemHolderBankAccount.Text = myItemHolder.BankAccount.PrimaryBankAccountNumber;

                // Always printed blank; no source value is read for the contact field.
                LabelItemHolderContact.Text = "";
                // The same phone value that already appears in the header subtitle line.
                LabelItemHolderPhone.Text = myItemHolder.Address.Phone;
                // The fax number is what fills this field; the designer placeholder is "(fax)".
                LabelItemHolderTax.Text = myItemHolder.Address.Fax;
                // The owner's own number, printed beside "Vareejer nummer".
                LabelItemHolderNumber.Text = myItemHolder.ElementNumber;

                // Free text supplied by the caller. The label is 1 inch high, so longer text is
                // limited by that box.
                LabelTextForItemHolderContract.Text = this.TextForItemHolderContract;

                // Rent is rounded to two decimals and followed by the contract's currency short
                // title. For example, 250.5 prints as "250.50" only if the stored value carries
                // that scale; decimal.Round does not pad.
                LabelAmount.Text = string.Format("{0} {1}", decimal.Round(myItemObjectRent.PriceRent, 2).ToString(System.Globalization.CultureInfo.CurrentCulture), myContractItemHolder.Currency.ShortTitle); ;
                // The stored period type is cast straight to the enum, so a value with no matching
                // member reaches GetTimeUnitName unchanged.
                LabelAmountInterval.Text = ClientUtility.GetTimeUnitName((Enums.Server.EnumPeriodTypes)myItemObjectRent.PeriodType, false, true, this.GeneralResources);

                // The service share is always shown as a percentage. For example, 12.5 keeps its
                // single decimal through decimal.Round and prints as "12.5 %", or "12,5 %" under a
                // culture with a comma separator. A stored 7.125 rounds to even as 7.12.
                LabelShareForService.Text = string.Format("{0} %", decimal.Round(myContractItemHolder.ShareForService, 2).ToString(System.Globalization.CultureInfo.CurrentCulture));
                // The flag decides how the owner's share prints. When set, it is a fixed amount in
                // the contract currency; otherwise it is a percentage. The total and others lines
                // are blanked in both branches, so those labels never show a value.
                if (myContractItemHolder.ShareForPart1ValueFlag)
                {
                    // Fixed-amount branch. A stored 1500.00 with currency short title DKK prints
                    // as "1500.00 DKK". A stored 1500 prints as "1500 DKK", because rounding does
                    // not add decimals.
                    LabelShareForItemHolder.Text = string.Format("{0} {1}", decimal.Round(myContractItemHolder.ShareForPart1Value, 2).ToString(System.Globalization.CultureInfo.CurrentCulture), myContractItemHolder.Currency.ShortTitle);
                    LabelShareTotalForItemHolder.Text = "";
                    LabelShareForOthers.Text = "";

                }
                else
                {
                    // Percentage branch. A stored 33.333 rounds to 33.33 and prints as "33.33 %".
                    // The currency is not read in this branch.
                    LabelShareForItemHolder.Text = string.Format("{0} %", decimal.Round(myContractItemHolder.ShareForPart1Percent, 2).ToString(System.Globalization.CultureInfo.CurrentCulture));
                    LabelShareTotalForItemHolder.Text = "";
                    LabelShareForOthers.Text = "";
                }

                // The franchise giver title defaults to empty in the constructor. If the caller
                // does not set it, the sentence prints with a gap where the name goes. The max
                // service amount uses the same rounding and current-culture formatting as the new
                // price.
                LabelItemApproval.Text = String.Format("Varer til udlejning skal altid efterses og godkendes af {0} serviceafdeling. Skulle der foreligge fejl og mangler ved varen, så er vareejer villig til at betale indtil {1} {2} på den nødvendige udbedring", this.FranchiseGiverTitle, decimal.Round(myContractItemHolder.MaxServiceAmount, 2).ToString(), myContractItemHolder.Currency.ShortTitle);

                // The date reflects when the data is bound, not a contract date. It uses the short
                // date pattern of the current culture.
                LabelDate.Text = System.DateTime.Now.ToShortDateString();

            }
            catch (Exception exception)
            {
                // This code differs from the ReportStart one, so the message shows which handler
                // failed. Rendering goes on with whatever labels were filled before the exception.
                MessageBox.Show("Der opstod en fejl: (217002): '" + exception.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

		#endregion

        #region Public Properties
        /// <summary>
        /// Read once in ReportStart; setting it after the report starts has no effect on the
        /// footer.
        /// </summary>
        public string FooterTitle { get; set; }
        /// <summary>
        /// Read only when the approval sentence is built, where it fills the first placeholder.
        /// </summary>
        public string FranchiseGiverTitle { get; set; }
        /// <summary>
        /// Read only once, into the free-text label under section 3. The empty default from the
        /// constructor prints an empty box there.
        /// </summary>
        public string TextForItemHolderContract { get; set; }

        /// <summary>
        /// Filled from the owner's print colour settings in DataInitialize and exposed to the
        /// caller.
        /// </summary>
        public System.Drawing.Color BoxColor { get; set; }
        /// <summary>
        /// Built from the owner's line colour components in DataInitialize, in the same way as
        /// BoxColor.
        /// </summary>
        public System.Drawing.Color LineColor { get; set; }
        /// <summary>
        /// Built from the owner's font colour components in DataInitialize. It is set last of the
        /// three colours, so any bad fill or line component leaves it unset.
        /// </summary>
        public System.Drawing.Color FontColor { get; set; }
        #endregion

        #region ActiveReports Designer generated code
        /// <summary>
        /// Positions and sizes are in inches. The detail section (about 9.6 in) plus the header and
        /// footer sections come to roughly 10.8 in against 11 in paper. Larger margins from the
        /// caller's page settings can therefore push the detail onto a second page, which is why
        /// the footer carries a page count.
        /// </summary>
        public void InitializeComponent()
        {
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.LabelHeaderTitle = new DataDynamics.ActiveReports.Label();
            this.LabelHeaderSubTitle = new DataDynamics.ActiveReports.Label();
            this.ShapeTitleBox = new DataDynamics.ActiveReports.Shape();
            this.LabelTitle = new DataDynamics.ActiveReports.Label();
            this.LabelNumberCaption = new DataDynamics.ActiveReports.Label();
            this.LabelNumber = new DataDynamics.ActiveReports.Label();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.Label5 = new DataDynamics.ActiveReports.Label();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.Label4 = new DataDynamics.ActiveReports.Label();
            this.Label7 = new DataDynamics.ActiveReports.Label();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.Label9 = new DataDynamics.ActiveReports.Label();
            this.Label10 = new DataDynamics.ActiveReports.Label();
            this.Label11 = new DataDynamics.ActiveReports.Label();
            this.Label12 = new DataDynamics.ActiveReports.Label();
            this.LabelItemHolderTitle = new DataDynamics.ActiveReports.Label();
            this.LabelItemHolderAddress = new DataDynamics.ActiveReports.Label();
            this.LabelItemHolderZipCity = new DataDynamics.ActiveReports.Label();
            this.LabelItemHolderBankAccount = new DataDynamics.ActiveReports.Label();
            this.Label13 = new DataDynamics.ActiveReports.Label();
            this.Label14 = new DataDynamics.ActiveReports.Label();
            this.Label15 = new DataDynamics.ActiveReports.Label();
            this.Label16 = new DataDynamics.ActiveReports.Label();
            this.LabelItemHolderContact = new DataDynamics.ActiveReports.Label();
            this.LabelItemHolderPhone = new DataDynamics.ActiveReports.Label();
            this.LabelItemHolderTax = new DataDynamics.ActiveReports.Label();
            this.LabelItemHolderNumber = new DataDynamics.ActiveReports.Label();
            this.Label17 = new DataDynamics.ActiveReports.Label();
            this.Label18 = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpecCaption1 = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpecCaption2 = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpecCaption3 = new DataDynamics.ActiveReports.Label();
            this.Label22 = new DataDynamics.ActiveReports.Label();
            this.Label23 = new DataDynamics.ActiveReports.Label();
            this.Label24 = new DataDynamics.ActiveReports.Label();
            this.Label25 = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpecCaption4 = new DataDynamics.ActiveReports.Label();
            this.Label27 = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpecCaption5 = new DataDynamics.ActiveReports.Label();
            this.Label29 = new DataDynamics.ActiveReports.Label();
            this.Label30 = new DataDynamics.ActiveReports.Label();
            this.LabelTextForItemHolderContract = new DataDynamics.ActiveReports.Label();
            this.Label32 = new DataDynamics.ActiveReports.Label();
            this.LabelAmount = new DataDynamics.ActiveReports.Label();
            this.Label34 = new DataDynamics.ActiveReports.Label();
            this.LabelAmountInterval = new DataDynamics.ActiveReports.Label();
            this.Label36 = new DataDynamics.ActiveReports.Label();
            this.LabelItemApproval = new DataDynamics.ActiveReports.Label();
            this.Label38 = new DataDynamics.ActiveReports.Label();
            this.Label39 = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.LabelItemTitle = new DataDynamics.ActiveReports.Label();
            this.LabelItemSerialNumber = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpec1 = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpec2 = new DataDynamics.ActiveReports.Label();
            this.LabelItemItemRentNumber = new DataDynamics.ActiveReports.Label();
            this.LabelItemNumberOf = new DataDynamics.ActiveReports.Label();
            this.LabelItemPriceNew = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpec3 = new DataDynamics.ActiveReports.Label();
            this.LabelItemSubTitle = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpec4 = new DataDynamics.ActiveReports.Label();
            this.LabelItemYear = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpec5 = new DataDynamics.ActiveReports.Label();
            this.LabelItemObjectRentNumber = new DataDynamics.ActiveReports.Label();
            this.LabelItemExternalNumber = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpecCaption6 = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpec6 = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpecCaption7 = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpec7 = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpecCaption8 = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpec8 = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpecCaption9 = new DataDynamics.ActiveReports.Label();
            this.LabelItemSpec9 = new DataDynamics.ActiveReports.Label();
            this.Label40 = new DataDynamics.ActiveReports.Label();
            this.Label41 = new DataDynamics.ActiveReports.Label();
            this.Label42 = new DataDynamics.ActiveReports.Label();
            this.Label43 = new DataDynamics.ActiveReports.Label();
            this.LabelShareForService = new DataDynamics.ActiveReports.Label();
            this.LabelShareForItemHolder = new DataDynamics.ActiveReports.Label();
            this.LabelShareTotalForItemHolder = new DataDynamics.ActiveReports.Label();
            this.LabelShareForOthers = new DataDynamics.ActiveReports.Label();
            this.Label44 = new DataDynamics.ActiveReports.Label();
            this.Label45 = new DataDynamics.ActiveReports.Label();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.Line6 = new DataDynamics.ActiveReports.Line();
            this.Label46 = new DataDynamics.ActiveReports.Label();
            this.Label47 = new DataDynamics.ActiveReports.Label();
            this.Line7 = new DataDynamics.ActiveReports.Line();
            this.Line8 = new DataDynamics.ActiveReports.Line();
            this.Line9 = new DataDynamics.ActiveReports.Line();
            this.Label48 = new DataDynamics.ActiveReports.Label();
            this.Label49 = new DataDynamics.ActiveReports.Label();
            this.LabelFooter = new DataDynamics.ActiveReports.Label();
            this.LabelDate = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageNumber = new DataDynamics.ActiveReports.TextBox();
            this.LabelPageNumber = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageCount = new DataDynamics.ActiveReports.TextBox();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelNumberCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderZipCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderBankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTextForItemHolderContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemApproval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemItemRentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemNumberOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemPriceNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemObjectRentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemExternalNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelShareForService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelShareForItemHolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelShareTotalForItemHolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelShareForOthers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.ShapeTitleBox,
            this.LabelTitle,
            this.LabelNumberCaption,
            this.LabelNumber,
            this.Label3,
            this.Label5,
            this.Label6,
            this.Label4,
            this.Label7,
            this.Label8,
            this.Label9,
            this.Label10,
            this.Label11,
            this.Label12,
            this.LabelItemHolderTitle,
            this.LabelItemHolderAddress,
            this.LabelItemHolderZipCity,
            this.LabelItemHolderBankAccount,
            this.Label13,
            this.Label14,
            this.Label15,
            this.Label16,
            this.LabelItemHolderContact,
            this.LabelItemHolderPhone,
            this.LabelItemHolderTax,
            this.LabelItemHolderNumber,
            this.Label17,
            this.Label18,
            this.LabelItemSpecCaption1,
            this.LabelItemSpecCaption2,
            this.LabelItemSpecCaption3,
            this.Label22,
            this.Label23,
            this.Label24,
            this.Label25,
            this.LabelItemSpecCaption4,
            this.Label27,
            this.LabelItemSpecCaption5,
            this.Label29,
            this.Label30,
            this.LabelTextForItemHolderContract,
            this.Label32,
            this.LabelAmount,
            this.Label34,
            this.LabelAmountInterval,
            this.Label36,
            this.LabelItemApproval,
            this.Label38,
            this.Label39,
            this.Line1,
            this.Line3,
            this.Line4,
            this.LabelItemTitle,
            this.LabelItemSerialNumber,
            this.LabelItemSpec1,
            this.LabelItemSpec2,
            this.LabelItemItemRentNumber,
            this.LabelItemNumberOf,
            this.LabelItemPriceNew,
            this.LabelItemSpec3,
            this.LabelItemSubTitle,
            this.LabelItemSpec4,
            this.LabelItemYear,
            this.LabelItemSpec5,
            this.LabelItemObjectRentNumber,
            this.LabelItemExternalNumber,
            this.LabelItemSpecCaption6,
            this.LabelItemSpec6,
            this.LabelItemSpecCaption7,
            this.LabelItemSpec7,
            this.LabelItemSpecCaption8,
            this.LabelItemSpec8,
            this.LabelItemSpecCaption9,
            this.LabelItemSpec9,
            this.Label40,
            this.Label41,
            this.Label42,
            this.Label43,
            this.LabelShareForService,
            this.LabelShareForItemHolder,
            this.LabelShareTotalForItemHolder,
            this.LabelShareForOthers,
            this.Label44,
            this.Label45,
            this.Line5,
            this.Line6,
            this.Label46,
            this.Label47,
            this.Line7,
            this.Line8,
            this.Line9,
            this.Label48,
            this.Label49});
            this.Detail.Height = 9.59375F;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.LabelHeaderTitle,
            this.LabelHeaderSubTitle});
            this.PageHeader.Height = 0.8125F;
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
            this.Label2});
            this.PageFooter.Height = 0.4048611F;
            this.PageFooter.Name = "PageFooter";
            // 
            // LabelHeaderTitle
            // 
            this.LabelHeaderTitle.Height = 0.3125F;
            this.LabelHeaderTitle.HyperLink = null;
            this.LabelHeaderTitle.Left = 0.125F;
            this.LabelHeaderTitle.Name = "LabelHeaderTitle";
            this.LabelHeaderTitle.Style = "font-family: Times New Roman; font-size: 20.25pt; text-align: center";
            this.LabelHeaderTitle.Text = "Fjordby Maskinleje ApS";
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
            this.LabelHeaderSubTitle.Text = "Eksempelvej 1, 9999 Fjordby, Tlf. 00000000, CVR-nr. 00000000";
            this.LabelHeaderSubTitle.Top = 0.3125F;
            this.LabelHeaderSubTitle.Width = 7.125F;
            // 
            // ShapeTitleBox
            // 
            this.ShapeTitleBox.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.ShapeTitleBox.Height = 0.6875F;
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
            this.LabelTitle.Text = "Vareejerkontrakt";
            this.LabelTitle.Top = 0.0625F;
            this.LabelTitle.Width = 7F;
            // 
            // LabelNumberCaption
            // 
            this.LabelNumberCaption.Height = 0.2F;
            this.LabelNumberCaption.HyperLink = null;
            this.LabelNumberCaption.Left = 0.1875F;
            this.LabelNumberCaption.Name = "LabelNumberCaption";
            this.LabelNumberCaption.Style = "";
            this.LabelNumberCaption.Text = "Nummer:";
            this.LabelNumberCaption.Top = 0.4375F;
            this.LabelNumberCaption.Width = 0.6875F;
            // 
            // LabelNumber
            // 
            this.LabelNumber.Height = 0.2F;
            this.LabelNumber.HyperLink = null;
            this.LabelNumber.Left = 0.875F;
            this.LabelNumber.Name = "LabelNumber";
            this.LabelNumber.Style = "";
            this.LabelNumber.Text = "(number)";
            this.LabelNumber.Top = 0.4375F;
            this.LabelNumber.Width = 1.6875F;
            // 
            // Label3
            // 
            this.Label3.Height = 0.2F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 0.1875F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "font-size: 12pt; font-weight: bold";
            this.Label3.Text = "1. Aftalens genstand";
            this.Label3.Top = 0.8125F;
            this.Label3.Width = 7F;
            // 
            // Label5
            // 
            this.Label5.Height = 0.2F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 0.1875F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "font-size: 12pt; font-weight: bold";
            this.Label5.Text = "3. Varens servicering i aftaleperioden";
            this.Label5.Top = 4.125F;
            this.Label5.Width = 7F;
            // 
            // Label6
            // 
            this.Label6.Height = 0.2F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 0.1875F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "font-size: 12pt; font-weight: bold";
            this.Label6.Text = "4. Økonomi";
            this.Label6.Top = 5.5F;
            this.Label6.Width = 7F;
            // 
            // Label4
            // 
            this.Label4.Height = 0.2F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 0.1875F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "font-size: 12pt; font-weight: bold";
            this.Label4.Text = "2. Vareejer";
            this.Label4.Top = 2.9375F;
            this.Label4.Width = 7F;
            // 
            // Label7
            // 
            this.Label7.Height = 0.2F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 0.1875F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "font-size: 12pt; font-weight: bold";
            this.Label7.Text = "5. Afregningsgrundlag";
            this.Label7.Top = 6.125F;
            this.Label7.Width = 7F;
            // 
            // Label8
            // 
            this.Label8.Height = 0.2F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 0.1875F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-size: 12pt; font-weight: bold";
            this.Label8.Text = "6. Varens godkendelse";
            this.Label8.Top = 7.5625F;
            this.Label8.Width = 7F;
            // 
            // Label9
            // 
            this.Label9.Height = 0.2F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 0.1875F;
            this.Label9.MultiLine = false;
            this.Label9.Name = "Label9";
            this.Label9.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label9.Text = "Navn";
            this.Label9.Top = 3.1875F;
            this.Label9.Width = 1.125F;
            // 
            // Label10
            // 
            this.Label10.Height = 0.2F;
            this.Label10.HyperLink = null;
            this.Label10.Left = 0.1875F;
            this.Label10.MultiLine = false;
            this.Label10.Name = "Label10";
            this.Label10.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label10.Text = "Gadenavn og nr.";
            this.Label10.Top = 3.375F;
            this.Label10.Width = 1.125F;
            // 
            // Label11
            // 
            this.Label11.Height = 0.2F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 0.1875F;
            this.Label11.MultiLine = false;
            this.Label11.Name = "Label11";
            this.Label11.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label11.Text = "Postnummer og by";
            this.Label11.Top = 3.5625F;
            this.Label11.Width = 1.125F;
            // 
            // Label12
            // 
            this.Label12.Height = 0.2F;
            this.Label12.HyperLink = null;
            this.Label12.Left = 0.1875F;
            this.Label12.MultiLine = false;
            this.Label12.Name = "Label12";
            this.Label12.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label12.Text = "Bankkontonummer";
            this.Label12.Top = 3.75F;
            this.Label12.Width = 1.125F;
            // 
            // LabelItemHolderTitle
            // 
            this.LabelItemHolderTitle.Height = 0.2F;
            this.LabelItemHolderTitle.HyperLink = null;
            this.LabelItemHolderTitle.Left = 1.375F;
            this.LabelItemHolderTitle.MultiLine = false;
            this.LabelItemHolderTitle.Name = "LabelItemHolderTitle";
            this.LabelItemHolderTitle.Style = "font-size: 8.25pt";
            this.LabelItemHolderTitle.Text = "(name)";
            this.LabelItemHolderTitle.Top = 3.1875F;
            this.LabelItemHolderTitle.Width = 2.125F;
            // 
            // LabelItemHolderAddress
            // 
            this.LabelItemHolderAddress.Height = 0.2F;
            this.LabelItemHolderAddress.HyperLink = null;
            this.LabelItemHolderAddress.Left = 1.375F;
            this.LabelItemHolderAddress.MultiLine = false;
            this.LabelItemHolderAddress.Name = "LabelItemHolderAddress";
            this.LabelItemHolderAddress.Style = "font-size: 8.25pt";
            this.LabelItemHolderAddress.Text = "(address)";
            this.LabelItemHolderAddress.Top = 3.375F;
            this.LabelItemHolderAddress.Width = 2.125F;
            // 
            // LabelItemHolderZipCity
            // 
            this.LabelItemHolderZipCity.Height = 0.2F;
            this.LabelItemHolderZipCity.HyperLink = null;
            this.LabelItemHolderZipCity.Left = 1.375F;
            this.LabelItemHolderZipCity.MultiLine = false;
            this.LabelItemHolderZipCity.Name = "LabelItemHolderZipCity";
            this.LabelItemHolderZipCity.Style = "font-size: 8.25pt";
            this.LabelItemHolderZipCity.Text = "(zipcity)";
            this.LabelItemHolderZipCity.Top = 3.5625F;
            this.LabelItemHolderZipCity.Width = 2.125F;
            // 
            // LabelItemHolderBankAccount
            // 
            this.LabelItemHolderBankAccount.Height = 0.2F;
            this.LabelItemHolderBankAccount.HyperLink = null;
            this.LabelItemHolderBankAccount.Left = 1.375F;
            this.LabelItemHolderBankAccount.MultiLine = false;
            this.LabelItemHolderBankAccount.Name = "LabelItemHolderBankAccount";
            this.LabelItemHolderBankAccount.Style = "font-size: 8.25pt";
            this.LabelItemHolderBankAccount.Text = "(bankaccount)";
            this.LabelItemHolderBankAccount.Top = 3.75F;
            this.LabelItemHolderBankAccount.Width = 2.125F;
            // 
            // Label13
            // 
            this.Label13.Height = 0.2F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 3.875F;
            this.Label13.MultiLine = false;
            this.Label13.Name = "Label13";
            this.Label13.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label13.Text = "Kontaktperson";
            this.Label13.Top = 3.1875F;
            this.Label13.Width = 1.125F;
            // 
            // Label14
            // 
            this.Label14.Height = 0.2F;
            this.Label14.HyperLink = null;
            this.Label14.Left = 3.875F;
            this.Label14.MultiLine = false;
            this.Label14.Name = "Label14";
            this.Label14.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label14.Text = "Telefonnr.";
            this.Label14.Top = 3.375F;
            this.Label14.Width = 1.125F;
            // 
            // Label15
            // 
            this.Label15.Height = 0.2F;
            this.Label15.HyperLink = null;
            this.Label15.Left = 3.875F;
            this.Label15.MultiLine = false;
            this.Label15.Name = "Label15";
            this.Label15.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label15.Text = "Telefaxnr.";
            this.Label15.Top = 3.5625F;
            this.Label15.Width = 1.125F;
            // 
            // Label16
            // 
            this.Label16.Height = 0.2F;
            this.Label16.HyperLink = null;
            this.Label16.Left = 3.875F;
            this.Label16.MultiLine = false;
            this.Label16.Name = "Label16";
            this.Label16.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label16.Text = "Vareejer nummer";
            this.Label16.Top = 3.75F;
            this.Label16.Width = 1.125F;
            // 
            // LabelItemHolderContact
            // 
            this.LabelItemHolderContact.Height = 0.2F;
            this.LabelItemHolderContact.HyperLink = null;
            this.LabelItemHolderContact.Left = 5.0625F;
            this.LabelItemHolderContact.MultiLine = false;
            this.LabelItemHolderContact.Name = "LabelItemHolderContact";
            this.LabelItemHolderContact.Style = "font-size: 8.25pt";
            this.LabelItemHolderContact.Text = "(contact)";
            this.LabelItemHolderContact.Top = 3.1875F;
            this.LabelItemHolderContact.Width = 2.125F;
            // 
            // LabelItemHolderPhone
            // 
            this.LabelItemHolderPhone.Height = 0.2F;
            this.LabelItemHolderPhone.HyperLink = null;
            this.LabelItemHolderPhone.Left = 5.0625F;
            this.LabelItemHolderPhone.MultiLine = false;
            this.LabelItemHolderPhone.Name = "LabelItemHolderPhone";
            this.LabelItemHolderPhone.Style = "font-size: 8.25pt";
            this.LabelItemHolderPhone.Text = "(phone)";
            this.LabelItemHolderPhone.Top = 3.375F;
            this.LabelItemHolderPhone.Width = 2.125F;
            // 
            // LabelItemHolderTax
            // 
            this.LabelItemHolderTax.Height = 0.2F;
            this.LabelItemHolderTax.HyperLink = null;
            this.LabelItemHolderTax.Left = 5.0625F;
            this.LabelItemHolderTax.MultiLine = false;
            this.LabelItemHolderTax.Name = "LabelItemHolderTax";
            this.LabelItemHolderTax.Style = "font-size: 8.25pt";
            this.LabelItemHolderTax.Text = "(fax)";
            this.LabelItemHolderTax.Top = 3.5625F;
            this.LabelItemHolderTax.Width = 2.125F;
            // 
            // LabelItemHolderNumber
            // 
            this.LabelItemHolderNumber.Height = 0.2F;
            this.LabelItemHolderNumber.HyperLink = null;
            this.LabelItemHolderNumber.Left = 5.0625F;
            this.LabelItemHolderNumber.MultiLine = false;
            this.LabelItemHolderNumber.Name = "LabelItemHolderNumber";
            this.LabelItemHolderNumber.Style = "font-size: 8.25pt";
            this.LabelItemHolderNumber.Text = "(number)";
            this.LabelItemHolderNumber.Top = 3.75F;
            this.LabelItemHolderNumber.Width = 2.125F;
            // 
            // Label17
            // 
            this.Label17.Height = 0.2F;
            this.Label17.HyperLink = null;
            this.Label17.Left = 0.1875F;
            this.Label17.MultiLine = false;
            this.Label17.Name = "Label17";
            this.Label17.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label17.Text = "Varenavn";
            this.Label17.Top = 1.0625F;
            this.Label17.Width = 1.125F;
            // 
            // Label18
            // 
            this.Label18.Height = 0.2F;
            this.Label18.HyperLink = null;
            this.Label18.Left = 0.1875F;
            this.Label18.MultiLine = false;
            this.Label18.Name = "Label18";
            this.Label18.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label18.Text = "Serienummer";
            this.Label18.Top = 1.25F;
            this.Label18.Width = 1.125F;
            // 
            // LabelItemSpecCaption1
            // 
            this.LabelItemSpecCaption1.Height = 0.2F;
            this.LabelItemSpecCaption1.HyperLink = null;
            this.LabelItemSpecCaption1.Left = 3.625F;
            this.LabelItemSpecCaption1.MultiLine = false;
            this.LabelItemSpecCaption1.Name = "LabelItemSpecCaption1";
            this.LabelItemSpecCaption1.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelItemSpecCaption1.Text = "(itemspec1)";
            this.LabelItemSpecCaption1.Top = 1.0625F;
            this.LabelItemSpecCaption1.Width = 1.375F;
            // 
            // LabelItemSpecCaption2
            // 
            this.LabelItemSpecCaption2.Height = 0.2F;
            this.LabelItemSpecCaption2.HyperLink = null;
            this.LabelItemSpecCaption2.Left = 3.625F;
            this.LabelItemSpecCaption2.MultiLine = false;
            this.LabelItemSpecCaption2.Name = "LabelItemSpecCaption2";
            this.LabelItemSpecCaption2.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelItemSpecCaption2.Text = "(itemspec2)";
            this.LabelItemSpecCaption2.Top = 1.25F;
            this.LabelItemSpecCaption2.Width = 1.375F;
            // 
            // LabelItemSpecCaption3
            // 
            this.LabelItemSpecCaption3.Height = 0.2F;
            this.LabelItemSpecCaption3.HyperLink = null;
            this.LabelItemSpecCaption3.Left = 3.625F;
            this.LabelItemSpecCaption3.MultiLine = false;
            this.LabelItemSpecCaption3.Name = "LabelItemSpecCaption3";
            this.LabelItemSpecCaption3.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelItemSpecCaption3.Text = "(itemspec3)";
            this.LabelItemSpecCaption3.Top = 1.4375F;
            this.LabelItemSpecCaption3.Width = 1.375F;
            // 
            // Label22
            // 
            this.Label22.Height = 0.2F;
            this.Label22.HyperLink = null;
            this.Label22.Left = 0.1875F;
            this.Label22.MultiLine = false;
            this.Label22.Name = "Label22";
            this.Label22.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label22.Text = "Nyværdi";
            this.Label22.Top = 2.375F;
            this.Label22.Width = 1.125F;
            // 
            // Label23
            // 
            this.Label23.Height = 0.2F;
            this.Label23.HyperLink = null;
            this.Label23.Left = 0.1875F;
            this.Label23.MultiLine = false;
            this.Label23.Name = "Label23";
            this.Label23.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label23.Text = "Antal";
            this.Label23.Top = 2.5625F;
            this.Label23.Width = 1.125F;
            // 
            // Label24
            // 
            this.Label24.Height = 0.2F;
            this.Label24.HyperLink = null;
            this.Label24.Left = 0.1875F;
            this.Label24.MultiLine = false;
            this.Label24.Name = "Label24";
            this.Label24.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label24.Text = "Mastervarenr.";
            this.Label24.Top = 1.625F;
            this.Label24.Width = 1.125F;
            // 
            // Label25
            // 
            this.Label25.Height = 0.2F;
            this.Label25.HyperLink = null;
            this.Label25.Left = 0.1875F;
            this.Label25.MultiLine = false;
            this.Label25.Name = "Label25";
            this.Label25.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label25.Text = "Undertitel";
            this.Label25.Top = 1.4375F;
            this.Label25.Width = 1.125F;
            // 
            // LabelItemSpecCaption4
            // 
            this.LabelItemSpecCaption4.Height = 0.2F;
            this.LabelItemSpecCaption4.HyperLink = null;
            this.LabelItemSpecCaption4.Left = 3.625F;
            this.LabelItemSpecCaption4.MultiLine = false;
            this.LabelItemSpecCaption4.Name = "LabelItemSpecCaption4";
            this.LabelItemSpecCaption4.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelItemSpecCaption4.Text = "(itemspec4)";
            this.LabelItemSpecCaption4.Top = 1.625F;
            this.LabelItemSpecCaption4.Width = 1.375F;
            // 
            // Label27
            // 
            this.Label27.Height = 0.2F;
            this.Label27.HyperLink = null;
            this.Label27.Left = 0.1875F;
            this.Label27.MultiLine = false;
            this.Label27.Name = "Label27";
            this.Label27.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label27.Text = "Årgang";
            this.Label27.Top = 2.1875F;
            this.Label27.Width = 1.125F;
            // 
            // LabelItemSpecCaption5
            // 
            this.LabelItemSpecCaption5.Height = 0.2F;
            this.LabelItemSpecCaption5.HyperLink = null;
            this.LabelItemSpecCaption5.Left = 3.625F;
            this.LabelItemSpecCaption5.MultiLine = false;
            this.LabelItemSpecCaption5.Name = "LabelItemSpecCaption5";
            this.LabelItemSpecCaption5.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelItemSpecCaption5.Text = "(itemspec5)";
            this.LabelItemSpecCaption5.Top = 1.8125F;
            this.LabelItemSpecCaption5.Width = 1.375F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.2F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 0.1875F;
            this.Label29.MultiLine = false;
            this.Label29.Name = "Label29";
            this.Label29.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label29.Text = "Objektnummer";
            this.Label29.Top = 1.8125F;
            this.Label29.Width = 1.125F;
            // 
            // Label30
            // 
            this.Label30.Height = 0.2F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 0.1875F;
            this.Label30.MultiLine = false;
            this.Label30.Name = "Label30";
            this.Label30.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label30.Text = "Internt varenr.";
            this.Label30.Top = 2F;
            this.Label30.Width = 1.125F;
            // 
            // LabelTextForItemHolderContract
            // 
            this.LabelTextForItemHolderContract.Height = 1F;
            this.LabelTextForItemHolderContract.HyperLink = null;
            this.LabelTextForItemHolderContract.Left = 0.1875F;
            this.LabelTextForItemHolderContract.Name = "LabelTextForItemHolderContract";
            this.LabelTextForItemHolderContract.Style = "font-size: 8.25pt";
            this.LabelTextForItemHolderContract.Text = "(tekst fra Franchisegiver-felt)";
            this.LabelTextForItemHolderContract.Top = 4.375F;
            this.LabelTextForItemHolderContract.Width = 7F;
            // 
            // Label32
            // 
            this.Label32.Height = 0.1875F;
            this.Label32.HyperLink = null;
            this.Label32.Left = 0.1875F;
            this.Label32.Name = "Label32";
            this.Label32.Style = "font-size: 8.25pt";
            this.Label32.Text = "Denne vare udlejes til en listepris på:";
            this.Label32.Top = 5.75F;
            this.Label32.Width = 2F;
            // 
            // LabelAmount
            // 
            this.LabelAmount.Height = 0.1875F;
            this.LabelAmount.HyperLink = null;
            this.LabelAmount.Left = 2.1875F;
            this.LabelAmount.Name = "LabelAmount";
            this.LabelAmount.Style = "font-size: 8.25pt";
            this.LabelAmount.Text = "(amount)";
            this.LabelAmount.Top = 5.75F;
            this.LabelAmount.Width = 0.8125F;
            // 
            // Label34
            // 
            this.Label34.Height = 0.1875F;
            this.Label34.HyperLink = null;
            this.Label34.Left = 3.0625F;
            this.Label34.Name = "Label34";
            this.Label34.Style = "font-size: 8.25pt";
            this.Label34.Text = "pr.";
            this.Label34.Top = 5.75F;
            this.Label34.Width = 0.1875F;
            // 
            // LabelAmountInterval
            // 
            this.LabelAmountInterval.Height = 0.1875F;
            this.LabelAmountInterval.HyperLink = null;
            this.LabelAmountInterval.Left = 3.25F;
            this.LabelAmountInterval.Name = "LabelAmountInterval";
            this.LabelAmountInterval.Style = "font-size: 8.25pt";
            this.LabelAmountInterval.Text = "(rentinterval)";
            this.LabelAmountInterval.Top = 5.75F;
            this.LabelAmountInterval.Width = 0.8125F;
            // 
            // Label36
            // 
            this.Label36.Height = 0.1875F;
            this.Label36.HyperLink = null;
            this.Label36.Left = 0.1875F;
            this.Label36.Name = "Label36";
            this.Label36.Style = "font-size: 8.25pt";
            this.Label36.Text = "Fordelingen af netto omsætningen er som følger:";
            this.Label36.Top = 6.375F;
            this.Label36.Width = 2.75F;
            // 
            // LabelItemApproval
            // 
            this.LabelItemApproval.Height = 0.4375F;
            this.LabelItemApproval.HyperLink = null;
            this.LabelItemApproval.Left = 0.1875F;
            this.LabelItemApproval.Name = "LabelItemApproval";
            this.LabelItemApproval.Style = "font-size: 8.25pt";
            this.LabelItemApproval.Text = "Varer til udlejning skal altid efterses og godkendes af....";
            this.LabelItemApproval.Top = 7.8125F;
            this.LabelItemApproval.Width = 7F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.1875F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 0.1875F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "font-size: 8.25pt";
            this.Label38.Text = "Ovenstående beløb:";
            this.Label38.Top = 8.25F;
            this.Label38.Width = 2F;
            // 
            // Label39
            // 
            this.Label39.Height = 0.1875F;
            this.Label39.HyperLink = null;
            this.Label39.Left = 0.75F;
            this.Label39.Name = "Label39";
            this.Label39.Style = "font-size: 8.25pt";
            this.Label39.Text = "Betaler vareejer kontant efter udførelse af serviceringen";
            this.Label39.Top = 8.4375F;
            this.Label39.Width = 3.125F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0.1875F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 9.4375F;
            this.Line1.Width = 2.9375F;
            this.Line1.X1 = 0.1875F;
            this.Line1.X2 = 3.125F;
            this.Line1.Y1 = 9.4375F;
            this.Line1.Y2 = 9.4375F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0.1875F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 9.0625F;
            this.Line3.Width = 1.5F;
            this.Line3.X1 = 1.6875F;
            this.Line3.X2 = 0.1875F;
            this.Line3.Y1 = 9.0625F;
            this.Line3.Y2 = 9.0625F;
            // 
            // Line4
            // 
            this.Line4.Height = 0F;
            this.Line4.Left = 4F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 9.4375F;
            this.Line4.Width = 2.9375F;
            this.Line4.X1 = 6.9375F;
            this.Line4.X2 = 4F;
            this.Line4.Y1 = 9.4375F;
            this.Line4.Y2 = 9.4375F;
            // 
            // LabelItemTitle
            // 
            this.LabelItemTitle.Height = 0.2F;
            this.LabelItemTitle.HyperLink = null;
            this.LabelItemTitle.Left = 1.375F;
            this.LabelItemTitle.MultiLine = false;
            this.LabelItemTitle.Name = "LabelItemTitle";
            this.LabelItemTitle.Style = "font-size: 8.25pt";
            this.LabelItemTitle.Text = "(itemtitle)";
            this.LabelItemTitle.Top = 1.0625F;
            this.LabelItemTitle.Width = 2.125F;
            // 
            // LabelItemSerialNumber
            // 
            this.LabelItemSerialNumber.Height = 0.2F;
            this.LabelItemSerialNumber.HyperLink = null;
            this.LabelItemSerialNumber.Left = 1.375F;
            this.LabelItemSerialNumber.MultiLine = false;
            this.LabelItemSerialNumber.Name = "LabelItemSerialNumber";
            this.LabelItemSerialNumber.Style = "font-size: 8.25pt";
            this.LabelItemSerialNumber.Text = "(serialnumber)";
            this.LabelItemSerialNumber.Top = 1.25F;
            this.LabelItemSerialNumber.Width = 2.125F;
            // 
            // LabelItemSpec1
            // 
            this.LabelItemSpec1.Height = 0.2F;
            this.LabelItemSpec1.HyperLink = null;
            this.LabelItemSpec1.Left = 5.0625F;
            this.LabelItemSpec1.MultiLine = false;
            this.LabelItemSpec1.Name = "LabelItemSpec1";
            this.LabelItemSpec1.Style = "font-size: 8.25pt";
            this.LabelItemSpec1.Text = "(itemspec1)";
            this.LabelItemSpec1.Top = 1.0625F;
            this.LabelItemSpec1.Width = 2.125F;
            // 
            // LabelItemSpec2
            // 
            this.LabelItemSpec2.Height = 0.2F;
            this.LabelItemSpec2.HyperLink = null;
            this.LabelItemSpec2.Left = 5.0625F;
            this.LabelItemSpec2.MultiLine = false;
            this.LabelItemSpec2.Name = "LabelItemSpec2";
            this.LabelItemSpec2.Style = "font-size: 8.25pt";
            this.LabelItemSpec2.Text = "(itemspec2)";
            this.LabelItemSpec2.Top = 1.25F;
            this.LabelItemSpec2.Width = 2.125F;
            // 
            // LabelItemItemRentNumber
            // 
            this.LabelItemItemRentNumber.Height = 0.2F;
            this.LabelItemItemRentNumber.HyperLink = null;
            this.LabelItemItemRentNumber.Left = 1.375F;
            this.LabelItemItemRentNumber.MultiLine = false;
            this.LabelItemItemRentNumber.Name = "LabelItemItemRentNumber";
            this.LabelItemItemRentNumber.Style = "font-size: 8.25pt";
            this.LabelItemItemRentNumber.Text = "(itemno)";
            this.LabelItemItemRentNumber.Top = 1.625F;
            this.LabelItemItemRentNumber.Width = 2.125F;
            // 
            // LabelItemNumberOf
            // 
            this.LabelItemNumberOf.Height = 0.2F;
            this.LabelItemNumberOf.HyperLink = null;
            this.LabelItemNumberOf.Left = 1.375F;
            this.LabelItemNumberOf.MultiLine = false;
            this.LabelItemNumberOf.Name = "LabelItemNumberOf";
            this.LabelItemNumberOf.Style = "font-size: 8.25pt";
            this.LabelItemNumberOf.Text = "(itemnumberof)";
            this.LabelItemNumberOf.Top = 2.5625F;
            this.LabelItemNumberOf.Width = 2.125F;
            // 
            // LabelItemPriceNew
            // 
            this.LabelItemPriceNew.Height = 0.2F;
            this.LabelItemPriceNew.HyperLink = null;
            this.LabelItemPriceNew.Left = 1.375F;
            this.LabelItemPriceNew.MultiLine = false;
            this.LabelItemPriceNew.Name = "LabelItemPriceNew";
            this.LabelItemPriceNew.Style = "font-size: 8.25pt";
            this.LabelItemPriceNew.Text = "(itempricenew)";
            this.LabelItemPriceNew.Top = 2.375F;
            this.LabelItemPriceNew.Width = 2.125F;
            // 
            // LabelItemSpec3
            // 
            this.LabelItemSpec3.Height = 0.2F;
            this.LabelItemSpec3.HyperLink = null;
            this.LabelItemSpec3.Left = 5.0625F;
            this.LabelItemSpec3.MultiLine = false;
            this.LabelItemSpec3.Name = "LabelItemSpec3";
            this.LabelItemSpec3.Style = "font-size: 8.25pt";
            this.LabelItemSpec3.Text = "(itemspec3)";
            this.LabelItemSpec3.Top = 1.4375F;
            this.LabelItemSpec3.Width = 2.125F;
            // 
            // LabelItemSubTitle
            // 
            this.LabelItemSubTitle.Height = 0.2F;
            this.LabelItemSubTitle.HyperLink = null;
            this.LabelItemSubTitle.Left = 1.375F;
            this.LabelItemSubTitle.MultiLine = false;
            this.LabelItemSubTitle.Name = "LabelItemSubTitle";
            this.LabelItemSubTitle.Style = "font-size: 8.25pt";
            this.LabelItemSubTitle.Text = "(itemsubtitle)";
            this.LabelItemSubTitle.Top = 1.4375F;
            this.LabelItemSubTitle.Width = 2.125F;
            // 
            // LabelItemSpec4
            // 
            this.LabelItemSpec4.Height = 0.2F;
            this.LabelItemSpec4.HyperLink = null;
            this.LabelItemSpec4.Left = 5.0625F;
            this.LabelItemSpec4.MultiLine = false;
            this.LabelItemSpec4.Name = "LabelItemSpec4";
            this.LabelItemSpec4.Style = "font-size: 8.25pt";
            this.LabelItemSpec4.Text = "(itemspec4)";
            this.LabelItemSpec4.Top = 1.625F;
            this.LabelItemSpec4.Width = 2.125F;
            // 
            // LabelItemYear
            // 
            this.LabelItemYear.Height = 0.2F;
            this.LabelItemYear.HyperLink = null;
            this.LabelItemYear.Left = 1.375F;
            this.LabelItemYear.MultiLine = false;
            this.LabelItemYear.Name = "LabelItemYear";
            this.LabelItemYear.Style = "font-size: 8.25pt";
            this.LabelItemYear.Text = "(itemyear)";
            this.LabelItemYear.Top = 2.1875F;
            this.LabelItemYear.Width = 2.125F;
            // 
            // LabelItemSpec5
            // 
            this.LabelItemSpec5.Height = 0.2F;
            this.LabelItemSpec5.HyperLink = null;
            this.LabelItemSpec5.Left = 5.0625F;
            this.LabelItemSpec5.MultiLine = false;
            this.LabelItemSpec5.Name = "LabelItemSpec5";
            this.LabelItemSpec5.Style = "font-size: 8.25pt";
            this.LabelItemSpec5.Text = "(itemspec5)";
            this.LabelItemSpec5.Top = 1.8125F;
            this.LabelItemSpec5.Width = 2.125F;
            // 
            // LabelItemObjectRentNumber
            // 
            this.LabelItemObjectRentNumber.Height = 0.2F;
            this.LabelItemObjectRentNumber.HyperLink = null;
            this.LabelItemObjectRentNumber.Left = 1.375F;
            this.LabelItemObjectRentNumber.MultiLine = false;
            this.LabelItemObjectRentNumber.Name = "LabelItemObjectRentNumber";
            this.LabelItemObjectRentNumber.Style = "font-size: 8.25pt";
            this.LabelItemObjectRentNumber.Text = "(itemobjno)";
            this.LabelItemObjectRentNumber.Top = 1.8125F;
            this.LabelItemObjectRentNumber.Width = 2.125F;
            // 
            // LabelItemExternalNumber
            // 
            this.LabelItemExternalNumber.Height = 0.2F;
            this.LabelItemExternalNumber.HyperLink = null;
            this.LabelItemExternalNumber.Left = 1.375F;
            this.LabelItemExternalNumber.MultiLine = false;
            this.LabelItemExternalNumber.Name = "LabelItemExternalNumber";
            this.LabelItemExternalNumber.Style = "font-size: 8.25pt";
            this.LabelItemExternalNumber.Text = "(iteminternalno)";
            this.LabelItemExternalNumber.Top = 2F;
            this.LabelItemExternalNumber.Width = 2.125F;
            // 
            // LabelItemSpecCaption6
            // 
            this.LabelItemSpecCaption6.Height = 0.1875F;
            this.LabelItemSpecCaption6.HyperLink = null;
            this.LabelItemSpecCaption6.Left = 3.625F;
            this.LabelItemSpecCaption6.MultiLine = false;
            this.LabelItemSpecCaption6.Name = "LabelItemSpecCaption6";
            this.LabelItemSpecCaption6.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelItemSpecCaption6.Text = "(itemspec6)";
            this.LabelItemSpecCaption6.Top = 2F;
            this.LabelItemSpecCaption6.Width = 1.375F;
            // 
            // LabelItemSpec6
            // 
            this.LabelItemSpec6.Height = 0.2F;
            this.LabelItemSpec6.HyperLink = null;
            this.LabelItemSpec6.Left = 5.0625F;
            this.LabelItemSpec6.MultiLine = false;
            this.LabelItemSpec6.Name = "LabelItemSpec6";
            this.LabelItemSpec6.Style = "font-size: 8.25pt";
            this.LabelItemSpec6.Text = "(itemspec6)";
            this.LabelItemSpec6.Top = 2F;
            this.LabelItemSpec6.Width = 2.125F;
            // 
            // LabelItemSpecCaption7
            // 
            this.LabelItemSpecCaption7.Height = 0.2F;
            this.LabelItemSpecCaption7.HyperLink = null;
            this.LabelItemSpecCaption7.Left = 3.625F;
            this.LabelItemSpecCaption7.MultiLine = false;
            this.LabelItemSpecCaption7.Name = "LabelItemSpecCaption7";
            this.LabelItemSpecCaption7.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelItemSpecCaption7.Text = "(itemspec7)";
            this.LabelItemSpecCaption7.Top = 2.1875F;
            this.LabelItemSpecCaption7.Width = 1.375F;
            // 
            // LabelItemSpec7
            // 
            this.LabelItemSpec7.Height = 0.2F;
            this.LabelItemSpec7.HyperLink = null;
            this.LabelItemSpec7.Left = 5.0625F;
            this.LabelItemSpec7.MultiLine = false;
            this.LabelItemSpec7.Name = "LabelItemSpec7";
            this.LabelItemSpec7.Style = "font-size: 8.25pt";
            this.LabelItemSpec7.Text = "(itemspec7)";
            this.LabelItemSpec7.Top = 2.1875F;
            this.LabelItemSpec7.Width = 2.125F;
            // 
            // LabelItemSpecCaption8
            // 
            this.LabelItemSpecCaption8.Height = 0.2F;
            this.LabelItemSpecCaption8.HyperLink = null;
            this.LabelItemSpecCaption8.Left = 3.625F;
            this.LabelItemSpecCaption8.MultiLine = false;
            this.LabelItemSpecCaption8.Name = "LabelItemSpecCaption8";
            this.LabelItemSpecCaption8.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelItemSpecCaption8.Text = "(itemspec8)";
            this.LabelItemSpecCaption8.Top = 2.375F;
            this.LabelItemSpecCaption8.Width = 1.375F;
            // 
            // LabelItemSpec8
            // 
            this.LabelItemSpec8.Height = 0.2F;
            this.LabelItemSpec8.HyperLink = null;
            this.LabelItemSpec8.Left = 5.0625F;
            this.LabelItemSpec8.MultiLine = false;
            this.LabelItemSpec8.Name = "LabelItemSpec8";
            this.LabelItemSpec8.Style = "font-size: 8.25pt";
            this.LabelItemSpec8.Text = "(itemspec8)";
            this.LabelItemSpec8.Top = 2.375F;
            this.LabelItemSpec8.Width = 2.125F;
            // 
            // LabelItemSpecCaption9
            // 
            this.LabelItemSpecCaption9.Height = 0.2F;
            this.LabelItemSpecCaption9.HyperLink = null;
            this.LabelItemSpecCaption9.Left = 3.625F;
            this.LabelItemSpecCaption9.MultiLine = false;
            this.LabelItemSpecCaption9.Name = "LabelItemSpecCaption9";
            this.LabelItemSpecCaption9.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelItemSpecCaption9.Text = "(itemspec9)";
            this.LabelItemSpecCaption9.Top = 2.5625F;
            this.LabelItemSpecCaption9.Width = 1.375F;
            // 
            // LabelItemSpec9
            // 
            this.LabelItemSpec9.Height = 0.2F;
            this.LabelItemSpec9.HyperLink = null;
            this.LabelItemSpec9.Left = 5.0625F;
            this.LabelItemSpec9.MultiLine = false;
            this.LabelItemSpec9.Name = "LabelItemSpec9";
            this.LabelItemSpec9.Style = "font-size: 8.25pt";
            this.LabelItemSpec9.Text = "(itemspec9)";
            this.LabelItemSpec9.Top = 2.5625F;
            this.LabelItemSpec9.Width = 2.125F;
            // 
            // Label40
            // 
            this.Label40.Height = 0.1875F;
            this.Label40.HyperLink = null;
            this.Label40.Left = 2.25F;
            this.Label40.Name = "Label40";
            this.Label40.Style = "font-size: 8.25pt";
            this.Label40.Text = "Andel til servicepulje";
            this.Label40.Top = 6.625F;
            this.Label40.Width = 1.9375F;
            // 
            // Label41
            // 
            this.Label41.Height = 0.1875F;
            this.Label41.HyperLink = null;
            this.Label41.Left = 2.25F;
            this.Label41.Name = "Label41";
            this.Label41.Style = "font-size: 8.25pt";
            this.Label41.Text = "Andel til vareejer";
            this.Label41.Top = 6.8125F;
            this.Label41.Width = 1.9375F;
            // 
            // Label42
            // 
            this.Label42.Height = 0.1875F;
            this.Label42.HyperLink = null;
            this.Label42.Left = 2.25F;
            this.Label42.Name = "Label42";
            this.Label42.Style = "font-size: 8.25pt";
            this.Label42.Text = "I alt til vareejer";
            this.Label42.Top = 7F;
            this.Label42.Width = 1.9375F;
            // 
            // Label43
            // 
            this.Label43.Height = 0.1875F;
            this.Label43.HyperLink = null;
            this.Label43.Left = 2.25F;
            this.Label43.Name = "Label43";
            this.Label43.Style = "font-size: 8.25pt";
            this.Label43.Text = "Andel til Lejekæden ApS og lejeformidler";
            this.Label43.Top = 7.1875F;
            this.Label43.Width = 1.9375F;
            // 
            // LabelShareForService
            // 
            this.LabelShareForService.Height = 0.1875F;
            this.LabelShareForService.HyperLink = null;
            this.LabelShareForService.Left = 4.25F;
            this.LabelShareForService.Name = "LabelShareForService";
            this.LabelShareForService.Style = "font-size: 8.25pt";
            this.LabelShareForService.Text = "(%)";
            this.LabelShareForService.Top = 6.625F;
            this.LabelShareForService.Width = 1F;
            // 
            // LabelShareForItemHolder
            // 
            this.LabelShareForItemHolder.Height = 0.1875F;
            this.LabelShareForItemHolder.HyperLink = null;
            this.LabelShareForItemHolder.Left = 4.25F;
            this.LabelShareForItemHolder.Name = "LabelShareForItemHolder";
            this.LabelShareForItemHolder.Style = "font-size: 8.25pt";
            this.LabelShareForItemHolder.Text = "(%)";
            this.LabelShareForItemHolder.Top = 6.8125F;
            this.LabelShareForItemHolder.Width = 1F;
            // 
            // LabelShareTotalForItemHolder
            // 
            this.LabelShareTotalForItemHolder.Height = 0.1875F;
            this.LabelShareTotalForItemHolder.HyperLink = null;
            this.LabelShareTotalForItemHolder.Left = 4.25F;
            this.LabelShareTotalForItemHolder.Name = "LabelShareTotalForItemHolder";
            this.LabelShareTotalForItemHolder.Style = "font-size: 8.25pt";
            this.LabelShareTotalForItemHolder.Text = "(%)";
            this.LabelShareTotalForItemHolder.Top = 7F;
            this.LabelShareTotalForItemHolder.Width = 1F;
            // 
            // LabelShareForOthers
            // 
            this.LabelShareForOthers.Height = 0.1875F;
            this.LabelShareForOthers.HyperLink = null;
            this.LabelShareForOthers.Left = 4.25F;
            this.LabelShareForOthers.Name = "LabelShareForOthers";
            this.LabelShareForOthers.Style = "font-size: 8.25pt";
            this.LabelShareForOthers.Text = "(%)";
            this.LabelShareForOthers.Top = 7.1875F;
            this.LabelShareForOthers.Width = 1F;
            // 
            // Label44
            // 
            this.Label44.Height = 0.1875F;
            this.Label44.HyperLink = null;
            this.Label44.Left = 1.375F;
            this.Label44.Name = "Label44";
            this.Label44.Style = "font-size: 8.25pt";
            this.Label44.Text = "Vareejer";
            this.Label44.Top = 9.4375F;
            this.Label44.Width = 0.5625F;
            // 
            // Label45
            // 
            this.Label45.Height = 0.1875F;
            this.Label45.HyperLink = null;
            this.Label45.Left = 5.1875F;
            this.Label45.Name = "Label45";
            this.Label45.Style = "font-size: 8.25pt";
            this.Label45.Text = "Lejeformidler";
            this.Label45.Top = 9.4375F;
            this.Label45.Width = 0.75F;
            // 
            // Line5
            // 
            this.Line5.Height = 0F;
            this.Line5.Left = 1.9375F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 9.0625F;
            this.Line5.Width = 0.25F;
            this.Line5.X1 = 1.9375F;
            this.Line5.X2 = 2.1875F;
            this.Line5.Y1 = 9.0625F;
            this.Line5.Y2 = 9.0625F;
            // 
            // Line6
            // 
            this.Line6.Height = 0F;
            this.Line6.Left = 2.375F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 9.0625F;
            this.Line6.Width = 0.75F;
            this.Line6.X1 = 2.375F;
            this.Line6.X2 = 3.125F;
            this.Line6.Y1 = 9.0625F;
            this.Line6.Y2 = 9.0625F;
            // 
            // Label46
            // 
            this.Label46.Height = 0.1875F;
            this.Label46.HyperLink = null;
            this.Label46.Left = 1.71875F;
            this.Label46.Name = "Label46";
            this.Label46.Style = "font-size: 8.25pt";
            this.Label46.Text = "den";
            this.Label46.Top = 8.9375F;
            this.Label46.Width = 0.3125F;
            // 
            // Label47
            // 
            this.Label47.Height = 0.1875F;
            this.Label47.HyperLink = null;
            this.Label47.Left = 2.25F;
            this.Label47.Name = "Label47";
            this.Label47.Style = "font-size: 8.25pt";
            this.Label47.Text = "/";
            this.Label47.Top = 8.9375F;
            this.Label47.Width = 0.125F;
            // 
            // Line7
            // 
            this.Line7.Height = 0F;
            this.Line7.Left = 4F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 9.0625F;
            this.Line7.Width = 1.5F;
            this.Line7.X1 = 5.5F;
            this.Line7.X2 = 4F;
            this.Line7.Y1 = 9.0625F;
            this.Line7.Y2 = 9.0625F;
            // 
            // Line8
            // 
            this.Line8.Height = 0F;
            this.Line8.Left = 5.75F;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 9.0625F;
            this.Line8.Width = 0.25F;
            this.Line8.X1 = 5.75F;
            this.Line8.X2 = 6F;
            this.Line8.Y1 = 9.0625F;
            this.Line8.Y2 = 9.0625F;
            // 
            // Line9
            // 
            this.Line9.Height = 0F;
            this.Line9.Left = 6.1875F;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 9.0625F;
            this.Line9.Width = 0.75F;
            this.Line9.X1 = 6.1875F;
            this.Line9.X2 = 6.9375F;
            this.Line9.Y1 = 9.0625F;
            this.Line9.Y2 = 9.0625F;
            // 
            // Label48
            // 
            this.Label48.Height = 0.1875F;
            this.Label48.HyperLink = null;
            this.Label48.Left = 5.53125F;
            this.Label48.Name = "Label48";
            this.Label48.Style = "font-size: 8.25pt";
            this.Label48.Text = "den";
            this.Label48.Top = 8.9375F;
            this.Label48.Width = 0.3125F;
            // 
            // Label49
            // 
            this.Label49.Height = 0.1875F;
            this.Label49.HyperLink = null;
            this.Label49.Left = 6.0625F;
            this.Label49.Name = "Label49";
            this.Label49.Style = "font-size: 8.25pt";
            this.Label49.Text = "/";
            this.Label49.Top = 8.9375F;
            this.Label49.Width = 0.125F;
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
            this.LabelDate.Left = 6.3125F;
            this.LabelDate.Name = "LabelDate";
            this.LabelDate.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelDate.Text = "(date)";
            this.LabelDate.Top = 0.125F;
            this.LabelDate.Width = 0.9583333F;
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
            // Label2
            // 
            this.Label2.Height = 0.2F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 5.25F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.Label2.Text = "Udskrevet d.";
            this.Label2.Top = 0.125F;
            this.Label2.Width = 1.145833F;
            // 
            // ReportContractItemHolder
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.281F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family:Arial; font-style:; text-decoration:; font-weight:normal; color:Black; back" +
                        "ground-color:White; text-align:left; vertical-align:top; ddo-char-set:1; sumt" +
                        "ype:none; formatstring:;", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
                        "-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
                        "-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelNumberCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderZipCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderBankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTextForItemHolderContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelAmountInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemApproval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemItemRentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemNumberOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemPriceNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemObjectRentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemExternalNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpecCaption9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemSpec9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelShareForService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelShareForItemHolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelShareTotalForItemHolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelShareForOthers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.ReportContractItemHolder_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportContractItemHolder_DataInitialize);

        }
        #endregion

    }
}
