/*
 * Holds the report viewer form's printer setup and report parameters. SetupPrinterSettings builds
 * or reuses _myPageSettings from the logged-on user's formular settings. It converts margins from
 * whole millimetres to hundredths of an inch, chooses a printer and returns whether the result is
 * valid. It reads CurrentLogonInfo, so that property must be set first; the other properties are
 * plain stored values.
 */
using System;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ReportViewer
{
    public partial class FormReportViewer : Form
    {
        /// <summary>
        /// Returns true only when the printer settings end up valid. A failed validation or an
        /// exception shows a message and returns false.
        /// </summary>
        private bool SetupPrinterSettings()
        {
            bool setupPrinterSettings = false;
            int leftMargin;
            int rightMargin;
            int topMargin;
            int bottomMargin;
            try
            {
                // An existing object is reused, so each call overwrites its margins, orientation
                // and printer but keeps anything else set on it earlier.
                if (_myPageSettings == null)
                {
                    _myPageSettings = new System.Drawing.Printing.PageSettings();
                };
                // The user's margin is multiplied by 10 and then treated as tenths of a
                // millimetre, so it is read as whole millimetres: 20 becomes 200.
                leftMargin = CurrentLogonInfo.UserFormularSetting.PrintMarginLeft * 10;
                rightMargin = CurrentLogonInfo.UserFormularSetting.PrintMarginRight * 10;
                topMargin = CurrentLogonInfo.UserFormularSetting.PrintMarginTop * 10;
                bottomMargin = CurrentLogonInfo.UserFormularSetting.PrintMarginBottom * 10;
                // Display units are hundredths of an inch, the unit System.Drawing margins use.
                // Since one inch is 254 tenths of a millimetre, 200 tenths of a millimetre comes
                // out at about 79.
                _myPageSettings.Margins.Left = System.Drawing.Printing.PrinterUnitConvert.Convert(leftMargin, System.Drawing.Printing.PrinterUnit.TenthsOfAMillimeter, System.Drawing.Printing.PrinterUnit.Display);
                _myPageSettings.Margins.Right = System.Drawing.Printing.PrinterUnitConvert.Convert(rightMargin, System.Drawing.Printing.PrinterUnit.TenthsOfAMillimeter, System.Drawing.Printing.PrinterUnit.Display);
                _myPageSettings.Margins.Top = System.Drawing.Printing.PrinterUnitConvert.Convert(topMargin, System.Drawing.Printing.PrinterUnit.TenthsOfAMillimeter, System.Drawing.Printing.PrinterUnit.Display);
                _myPageSettings.Margins.Bottom = System.Drawing.Printing.PrinterUnitConvert.Convert(bottomMargin, System.Drawing.Printing.PrinterUnit.TenthsOfAMillimeter, System.Drawing.Printing.PrinterUnit.Display);
                _myPageSettings.Landscape = CurrentLogonInfo.UserFormularSetting.PrintLandscapeFlag;
                // The printer name is assigned before it is checked; a null or empty PrinterName
                // falls back to the installed printers below.
                _myPageSettings.PrinterSettings.PrinterName = CurrentLogonInfo.UserFormularSetting.PrinterName;
                if (!string.IsNullOrEmpty(CurrentLogonInfo.UserFormularSetting.PrinterName))
                {
                    _myPageSettings.PrinterSettings.PrinterName = CurrentLogonInfo.UserFormularSetting.PrinterName;
                }
                else if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0)
                {
                    // With no printer name configured, the installed printers are walked and the
                    // name is set to each in turn until the default one is found. If none reports
                    // as default, the last one enumerated stays set.
                    foreach (string thePrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                    {
                        _myPageSettings.PrinterSettings.PrinterName = thePrinter;
                        if (_myPageSettings.PrinterSettings.IsDefaultPrinter == true) break;
                    };
                };
                // IsValid is false when the chosen name does not match a usable printer, for
                // example a configured printer that is no longer installed.
                if (_myPageSettings.PrinterSettings.IsValid == true)
                {
                    setupPrinterSettings = true;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorPrinterText,
                                                         CurrentLogonInfo.GeneralResources.MessageErrorPrinterTitle, 
                                                         MessageBoxButtons.OK, 
                                                         MessageBoxIcon.Asterisk);
                    setupPrinterSettings = false;
                };
            }
            catch (System.Exception exc)
            {
                // Any failure, including a null CurrentLogonInfo or UserFormularSetting, is shown
                // with code 201002 and makes the method return false.
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(201002)" + ": '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                setupPrinterSettings = false;
            };
            return setupPrinterSettings;
        }

        /// <summary>
        /// These are auto-properties with no checks. Until assigned they hold the type defaults:
        /// false for the flags, 0 for the ids, periods and numbers, and null for the strings.
        /// </summary>
        public string FooterTitle { get; set; }

        public EnumReportTypes ReportType { get; set; }

        public string ReportNumber { get; set; }

        public string ReportTitle { get; set; }

        public long InvoiceId { get; set; }

        public long OrderId { get; set; }

        public long CustomerId { get; set; }

        public long RenterId { get; set; }

        public long ItemHolderId { get; set; }

        public long ItemObjectRentId { get; set; }

        public EnumReportPeriodTypes PeriodType { get; set; }

        public long PeriodStart { get; set; }

        public long PeriodEnd { get; set; }

        public bool CompareYear { get; set; }

        public string TextString { get; set; }

        public long BusinessPartnerId { get; set; }

        public WebReferenceItem.EnumBusinessPartnerTypes BusinessPartnerType { get; set; }

        public bool ShowHeaderFlag { get; set; }

        public bool ShowFooterFlag { get; set; }

        public bool ShowGroupHeaderFlag { get; set; }

        public bool ToPrintFlag { get; set; }

        public bool ExportHtmlFlag { get; set; }

        public bool ExportPdfFlag { get; set; }

        public bool ExportRtfFlag { get; set; }

        public bool ExportTextFlag { get; set; }

        public bool ExportTiffFlag { get; set; }

        public bool ExportXlsFlag { get; set; }

        public bool Filter1Flag { get; set; }

        public bool Filter2Flag { get; set; }

        public bool Filter3Flag { get; set; }

        public bool Filter4Flag { get; set; }

        public bool Filter5Flag { get; set; }

        public int OrderBy { get; set; }

        public bool CopyFlag { get; set; }

        public string Info1Text { get; set; }

        public string Info1Caption { get; set; }

        public string DocumentTextFontName { get; set; }

        public int DocumentTextFontSize { get; set; }

        /// <summary>
        /// Must be set before SetupPrinterSettings runs, since that method reads the user's
        /// margins, orientation and printer from it.
        /// </summary>
        public LogonInfo CurrentLogonInfo { get; set; }
    }
}
