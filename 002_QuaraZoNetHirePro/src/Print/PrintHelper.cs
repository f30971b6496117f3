using System.Drawing.Printing;

namespace QuaraZo.NetHirePro.Print
{
    /// <summary>
    /// Page and printer settings shared by the printouts.
    /// </summary>
    public static class PrintHelper
    {
        /// <summary>
        /// Builds page settings from the user's form settings: the margins are stored in whole
        /// millimetres and converted to display units (hundredths of an inch); the orientation
        /// is the user's. The paper source is left to the caller.
        /// </summary>
        public static PageSettings GetPageSettings(WebReferenceNetHire.FormularSetting formularSetting)
        {
            return new PageSettings
            {
                Margins = new Margins(ToDisplayUnits(formularSetting.PrintMarginLeft),
                                      ToDisplayUnits(formularSetting.PrintMarginRight),
                                      ToDisplayUnits(formularSetting.PrintMarginTop),
                                      ToDisplayUnits(formularSetting.PrintMarginBottom)),
                Landscape = formularSetting.PrintLandscapeFlag
            };
        }

        /// <summary>
        /// True if a printer of this name is installed and can be printed on.
        /// </summary>
        public static bool IsPrinterValid(string printerName)
        {
            foreach (string installedPrinter in PrinterSettings.InstalledPrinters)
            {
                if (installedPrinter == printerName)
                {
                    return new PrinterSettings { PrinterName = printerName }.IsValid;
                }
            }
            return false;
        }

        private static int ToDisplayUnits(int millimetres)
        {
            return PrinterUnitConvert.Convert(millimetres * 10, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display);
        }
    }
}
