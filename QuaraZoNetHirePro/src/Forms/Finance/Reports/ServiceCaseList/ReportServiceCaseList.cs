/*
 * Prints a list of service cases as a report with an optional company header and page footer. At
 * report start it copies the footer text and applies the caller's printer page settings; during
 * data initialization it fills the header, title and info labels from one of three business
 * partner objects, chosen by the logon's partner type. When the Detail section formats, it
 * converts myMessageCaseList into row structures and a matching expiry array for a
 * ReportSubUpForService shown in the subreport. Callers must set myPageSettings, the partner
 * object and myMessageCaseList before running. Each handler catches its own errors and shows a
 * message box with its own numeric code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Forms.Finance.Reports.Common;
using LogonInfo = QuaraZo.NetHirePro.Helpers.LogonInfo;
using Renter = QuaraZo.NetHirePro.WebReferenceNetHire.Renter;
using ItemHolder = QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolder;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;


namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ServiceCaseList
{
	public partial class ReportServiceCaseList : ActiveReport
	{
        private string _ReportNumber = "";
        private string _ReportTitle = "";
        private bool _ShowHeaderFlag;
        private bool _ShowFooterFlag;
        /// <summary>
        /// Replaced through CurrentLogonInfo; its BusinessPartnerType decides which of myRenter,
        /// myItemHolder or myServiceSupplier supplies the header and info text.
        /// </summary>
        private LogonInfo _currentLogonInfo = new LogonInfo();
        private Color _BoxColor;
        private Color _LineColor;
        private Color _FontColor;
        /// <summary>
        /// Not initialized here; ReportStart dereferences it, so leaving it null raises the 244001
        /// error and no margins, orientation or printer are applied.
        /// </summary>
        public System.Drawing.Printing.PageSettings myPageSettings;
        /// <summary>
        /// Only the partner object that matches the logon type is read; the other two keep their
        /// empty default instances.
        /// </summary>
        public Renter myRenter = new Renter();
        public ItemHolder myItemHolder = new ItemHolder();
        public ServiceSupplier myServiceSupplier = new ServiceSupplier();
        /// <summary>
        /// Must be set before the Detail section formats; if it is null, Detail_Format fails with
        /// error 244003 and the subreport keeps the designer's null Report.
        /// </summary>
        public MessageCaseElement[] myMessageCaseList;

        public string FooterTitle
        {
            get;
            set;
        }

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

        public LogonInfo CurrentLogonInfo
        {
            get { return _currentLogonInfo; }
            set { _currentLogonInfo = value; }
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

        public ReportServiceCaseList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        private void ReportServiceCaseList_ReportStart(object sender, EventArgs eArgs)
        {
            // Set before the try block, so the footer text is applied even when the page settings
            // below fail.
            LabelFooter.Text = FooterTitle;
            try
            {
                // Printing margins are in hundredths of an inch, while the report uses inches: 50
                // becomes 0.5.
                this.PageSettings.Margins.Left = (float)(myPageSettings.Margins.Left / 100f);
                this.PageSettings.Margins.Right = (float)(myPageSettings.Margins.Right / 100f);
                this.PageSettings.Margins.Top = (float)(myPageSettings.Margins.Top / 100f);
                this.PageSettings.Margins.Bottom = (float)(myPageSettings.Margins.Bottom / 100f);
                if (myPageSettings.Landscape)
                {
                    this.PageSettings.Orientation = PageOrientation.Landscape;
                }
                else
                {
                    this.PageSettings.Orientation = PageOrientation.Portrait;
                }
                // An empty printer name leaves the report on its default printer.
                if (myPageSettings.PrinterSettings.PrinterName.Length > 0)
                {
                    this.Document.Printer.PrinterName = myPageSettings.PrinterSettings.PrinterName;
                }
            }
            catch (Exception Exp)
            {
                // An exception skips every later step; for example, a margin failure leaves
                // orientation and printer unchanged.
                MessageBox.Show("Der opstod en fejl: (244001): '" + Exp.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ReportServiceCaseList_DataInitialize(object sender, EventArgs eArgs)
        {
            try
            {
                if (ShowHeaderFlag == true)
                {
                    this.PageHeader.Visible = true;
                    // Any partner type other than Renter or ItemHolder falls through to the
                    // service supplier branch.
                    if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                    {
                        LabelHeaderTitle.Text = myRenter.Title;
                        // A null Address or ZipCode throws here, jumping to the 244002 handler, so
                        // the footer visibility, title and info labels below keep their designer
                        // values, such as "(title)" and "(date)".
                        LabelHeaderSubTitle.Text = myRenter.Address.Address1 + ", " + myRenter.Address.ZipCode.ElementNumber + " "
                            + myRenter.Address.ZipCode.Title + ", Tlf. " + myRenter.Address.Phone
                            + ", CVR-nr. " + myRenter.CVRNumber;
                    }
                    else if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.ItemHolder)
                    {
                        LabelHeaderTitle.Text = myItemHolder.Title;
                        LabelHeaderSubTitle.Text = myItemHolder.Address.Address1 + ", " + myItemHolder.Address.ZipCode.ElementNumber + " "
                            + myItemHolder.Address.ZipCode.Title + ", Tlf. " + myItemHolder.Address.Phone
                            + ", CVR-nr. " + myItemHolder.CVRNumber;
                    }
                    else
                    {
                        LabelHeaderTitle.Text = myServiceSupplier.Title;
                        LabelHeaderSubTitle.Text = myServiceSupplier.Address.Address1 + ", " + myServiceSupplier.Address.ZipCode.ElementNumber + " "
                            + myServiceSupplier.Address.ZipCode.Title + ", Tlf. " + myServiceSupplier.Address.Phone
                            + ", CVR-nr. " + myServiceSupplier.CVRNumber;
                    }
                }
                else
                {
                    this.PageHeader.Visible = false;
                }
                if (ShowFooterFlag == true)
                {
                    this.PageFooter.Visible = true;
                    // Taken once, when data is initialized, so every page shows the same date in
                    // the current culture's short date format.
                    LabelDate.Text = DateTime.Now.ToShortDateString();
                }
                else
                {
                    this.PageFooter.Visible = false;
                }
                // For example, ReportNumber "12" and ReportTitle "Servicesager" give "Rapport nr.
                // 12, Servicesager"; with both unset the text is "Rapport nr. , ".
                LabelTitle.Text = "Rapport nr. " + ReportNumber + ", " + ReportTitle;
                if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                {
                    LabelInfo.Text = "For butik: " + myRenter.ElementNumber + ", " + myRenter.Title;
                }
                else if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.ItemHolder)
                {
                    LabelInfo.Text = "For varejer: " + myItemHolder.ElementNumber + ", " + myItemHolder.Title;
                }
                else
                {
                    LabelInfo.Text = "For serviceleverandør: " + myServiceSupplier.ElementNumber + ", " + myServiceSupplier.Title;
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("Der opstod en fejl: (244002): '" + Exp.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a new subreport from the whole case list each time the Detail section formats,
        /// rather than one row per record.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            try
            {
                UpForServiceStruct[] myUpForServiceList = new UpForServiceStruct[myMessageCaseList.Length];
                Int64[] myExpiresList = new Int64[myMessageCaseList.Length];
                for (int I = 0; I < myMessageCaseList.Length; I++)
                {
                    myUpForServiceList[I] = new UpForServiceStruct();
                    myUpForServiceList[I].ItemObjectRentNumber = myMessageCaseList[I].ObjectNumber;
                    myUpForServiceList[I].ItemRentTitle = myMessageCaseList[I].ObjectTitle;
                    // VAREJER + BUTIK (OWNER INFO)
                    myUpForServiceList[I].RenterTitle = myMessageCaseList[I].OwnerBusinessPartnerTitle;
                    myUpForServiceList[I].ItemHolderTitle = "";
                    // The case's start timestamp is used as the row's next date.
                    myUpForServiceList[I].NextDate = myMessageCaseList[I].TimeStampStarted;
                    myUpForServiceList[I].ServiceControlTitle = myMessageCaseList[I].Title;
                    myUpForServiceList[I].ServiceTypeTitle = myMessageCaseList[I].ServiceTypeTitle;
                    myUpForServiceList[I].ServiceGroupTitle = myMessageCaseList[I].ServiceGroupTitle;
                    myUpForServiceList[I].InternalFlag = myMessageCaseList[I].InternalFlag;                    
                    myUpForServiceList[I].ServiceSupplierTitle = myMessageCaseList[I].ResponsibleBusinessPartnerTitle;
                    myExpiresList[I] = myMessageCaseList[I].TimeStampExpires;
                }
                // An empty case list gives two zero-length arrays, so the subreport is still
                // created, only without rows.
                ReportSubUpForService rpt = new ReportSubUpForService();
                rpt.myUpForServiceList = myUpForServiceList;
                rpt.myTimeStampExpires = myExpiresList;
                rpt.ShowActiveCases = true;
                rpt.FontColor = this.FontColor;
                // The subreport is attached only after both arrays are fully filled; a failure
                // inside the loop leaves the previous Report in place.
                SubReportServiceCaseList.Report = rpt;
            }
            catch (Exception Exp)
            {
                MessageBox.Show("Der opstod en fejl: (244003): '" + Exp.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
