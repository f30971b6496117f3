/*
 * Renders one franchise contract with GDI+. The constructor keeps the contract and logon info and
 * loads label strings named after the runtime type. OnPrintPage draws a title, then two-column
 * caption/value rows through printLine, an optional footer and a printed-on date. Rows advance a
 * shared yPos, so they appear top to bottom in call order. Exceptions in both places are
 * swallowed, so a failure gives a blank or partial page instead of an error.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Resources;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.Print.ContractFranchise
{
    /// <summary>
    /// Prints a franchise contract on one page: number and title, the two parties, the period,
    /// currency, the customer deposit rules, the service supplier and the contract's footer text.
    /// </summary>
    public class PrintContractFranchise : PrintDocument
    {
        private readonly WebReferenceNetHire.ContractFranchise _myContractFranchise = new WebReferenceNetHire.ContractFranchise();
        private readonly ResourceManager _myResourceManager;

        public LogonInfo CurrentLogonInfo { get; set; }

        public PrintContractFranchise(WebReferenceNetHire.ContractFranchise contractFranchise, LogonInfo currentLogonInfo)
        {
            // Assigned before the try so the property holds an instance even when the try block
            // fails before the caller's value is stored.
            CurrentLogonInfo = new LogonInfo();
            try
            {
                // The base name is the runtime type's full name plus "Strings"; a missing resource
                // set only shows when GetString is first called while printing, where the error is
                // swallowed.
                _myResourceManager = new ResourceManager(GetType().FullName + "Strings", GetType().Assembly);
                _myContractFranchise = contractFranchise;
                CurrentLogonInfo = currentLogonInfo;
            }
            catch
            {
                // ignored
            }
        }

        protected override void OnPrintPage(PrintPageEventArgs ev)
        {
            try
            {
                base.OnPrintPage(ev);
                // This must come before any drawing: on Mono printers it resets the page unit and
                // scale, so the MarginBounds coordinates used below stay in hundredths of an inch.
                PrintHelper.KeepDisplayUnits(this, ev);
                float leftMargin = ev.MarginBounds.Left;
                float yPos = ev.MarginBounds.Top;
                // Values start 180 display units (1.8 inches) right of the margin, and captions
                // sit to their left.
                float valueColumn = leftMargin + 180;
                var titleFont = new Font("Times New Roman", 16, FontStyle.Bold);
                var captionFont = new Font("Times New Roman", 10, FontStyle.Bold);
                var textFont = new Font("Times New Roman", 10, FontStyle.Regular);

                ev.Graphics.DrawString(_myResourceManager.GetString("LabelTitle"), titleFont, Brushes.Black, leftMargin, yPos);
                yPos += 40;

                // The lambda captures yPos, so each call draws at the current position and its
                // increment carries into the next row and the footer.
                Action<string, string> printLine = (caption, text) =>
                {
                    ev.Graphics.DrawString(_myResourceManager.GetString(caption), captionFont, Brushes.Black, leftMargin, yPos);
                    ev.Graphics.DrawString(text, textFont, Brushes.Black, new RectangleF(valueColumn, yPos, ev.MarginBounds.Right - valueColumn, ev.MarginBounds.Bottom - yPos));
                    // The height counts line breaks in the text, plus a 6-unit gap; a two-line
                    // value with a 16-unit line height moves yPos by 16 × 2 + 6 = 38.
                    yPos += PrintHelper.GetHeight(textFont, ev.Graphics) * Math.Max(1, text.Split('\n').Length) + 6;
                };

                var contract = _myContractFranchise;
                printLine("LabelNumber", String.Format("{0}, {1}", contract.ElementNumber, contract.Title));
                printLine("LabelPart1", String.Format("{0}, {1}", contract.Part1Number, contract.Part1Title));
                printLine("LabelPart2", String.Format("{0}, {1}", contract.Part2Number, contract.Part2Title));
                // Start and end are file times; 0 means not set and prints as blank.
                printLine("LabelPeriod", String.Format("{0} - {1}",
                    contract.StartDate > 0 ? DateTime.FromFileTime(contract.StartDate).ToShortDateString() : "",
                    contract.EndDate > 0 ? DateTime.FromFileTime(contract.EndDate).ToShortDateString() : ""));
                // A contract without a currency prints an empty value instead of failing on Title.
                printLine("LabelCurrency", contract.Currency != null ? contract.Currency.Title : "");
                // The deposit is either a fixed value or a percentage kept between a minimum and a
                // maximum.
                printLine("LabelDeposit", contract.CustomerDepositValueFlag
                    ? decimal.Round(contract.CustomerDepositValue, 2).ToString(CultureInfo.CurrentCulture)
                    : String.Format("{0} % ({1} - {2})",
                        decimal.Round(contract.CustomerDepositPercent, 2).ToString(CultureInfo.CurrentCulture),
                        decimal.Round(contract.CustomerDepositMiminumValue, 2).ToString(CultureInfo.CurrentCulture),
                        decimal.Round(contract.CustomerDepositMaximumValue, 2).ToString(CultureInfo.CurrentCulture)));
                printLine("LabelService", contract.ServiceInternalFlag
                    ? _myResourceManager.GetString("LabelServiceInternal")
                    : String.Format("{0}, {1}", contract.ServiceSupplierNumber, contract.ServiceSupplierTitle));

                if (!String.IsNullOrEmpty(contract.FooterText))
                {
                    // A 20-unit gap comes before the footer. Its layout rectangle ends at the
                    // bottom margin, so text beyond that point is clipped.
                    yPos += 20;
                    ev.Graphics.DrawString(contract.FooterText, textFont, Brushes.Black, new RectangleF(leftMargin, yPos, ev.MarginBounds.Width, ev.MarginBounds.Bottom - yPos));
                }

                ev.Graphics.DrawString(String.Format("{0} {1}", _myResourceManager.GetString("LabelPrinted"), DateTime.Now.ToShortDateString()),
                    new Font("Times New Roman", 8, FontStyle.Regular), Brushes.Black, leftMargin, ev.MarginBounds.Bottom);
                ev.HasMorePages = false;
            }
            catch
            {
                // ignored
            }
        }
    }
}
