using System;
using System.Drawing;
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

        /// <summary>
        /// Under Mono a printer page draws text as if it were in display units of one point each
        /// (placed and sized 100/72 too big), whatever the page unit, while lines, fills and the
        /// text's clip box follow the page unit: the page is switched to points scaled by 0.72, so
        /// that both keep the printouts' display units (hundredths of an inch) and the fonts their
        /// size. Previews and Windows are left as they are.
        /// </summary>
        public static void KeepDisplayUnits(PrintDocument document, PrintPageEventArgs ev)
        {
            if (Type.GetType("Mono.Runtime") == null || document.PrintController.IsPreview) return;
            // the page's graphics carries over to the next page: the scale is set, not added
            ev.Graphics.PageUnit = GraphicsUnit.Point;
            ev.Graphics.ResetTransform();
            ev.Graphics.ScaleTransform(0.72f, 0.72f);
        }

        /// <summary>
        /// The font's line height in display units, also on a page KeepDisplayUnits switched to points.
        /// </summary>
        public static float GetHeight(Font font, Graphics graphics)
        {
            return graphics.PageUnit == GraphicsUnit.Point ? font.GetHeight(100) : font.GetHeight(graphics);
        }

        private static int ToDisplayUnits(int millimetres)
        {
            return PrinterUnitConvert.Convert(millimetres * 10, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display);
        }
    }
}
