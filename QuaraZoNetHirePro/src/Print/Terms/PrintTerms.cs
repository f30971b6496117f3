/*
 * Prints a renter's terms as a paged document, reading lines from the supplied reader in 7-point
 * Times New Roman. When no terms were found, it prints one page with the renter's title and a "no
 * terms" label instead. The reader's position carries state between pages, so each page continues
 * where the previous one stopped.
 */
using System;
using System.IO;
using System.Resources;
using System.Drawing;
using System.Drawing.Printing;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.Print.Terms {
    public class PrintTerms : PrintDocument {

        private readonly Renter _myRenter = new Renter();
        private readonly StreamReader _streamToPrint;
        private readonly Boolean _foundTerms;
        private readonly ResourceManager _myResourceManager;
        private String _myCurrentUserName = "";

        public LogonInfo CurrentLogonInfo { get; set; }

        public PrintTerms(StreamReader streamToPrint, Boolean foundTerms, Renter renter, String currentUserName, LogonInfo currentLogonInfo) {
            CurrentLogonInfo = new LogonInfo();
            try {
                // The base name is this type's full name plus "Strings", so for this class it
                // resolves PrintTermsStrings in the same assembly; only LabelNoTerms is read from
                // it.
                _myResourceManager = new ResourceManager(GetType().FullName + "Strings", GetType().Assembly);
                _streamToPrint = streamToPrint;
                _foundTerms = foundTerms;
                _myRenter = renter;
                _myCurrentUserName = currentUserName;
                CurrentLogonInfo = currentLogonInfo;
            } catch {
                // ignored
            }
        }

        protected override void OnBeginPrint(PrintEventArgs ev) {
            try {
                base.OnBeginPrint(ev);
            } catch {
                // ignored
            }
        }

        protected override void OnPrintPage(PrintPageEventArgs ev) {
            try {
                base.OnPrintPage(ev);
                PrintHelper.KeepDisplayUnits(this, ev);
                Single leftMargin = ev.MarginBounds.Left;
                Single topMargin = ev.MarginBounds.Top;
                Single rightMargin = ev.MarginBounds.Right;
                Single linesPerPage = ev.MarginBounds.Height;
                Int32 count = 0;
                String line = null;
                var myFont = new Font("Times New Roman", 7, FontStyle.Regular);
                Single noOfLinesPerPage = linesPerPage / PrintHelper.GetHeight(myFont, ev.Graphics);
                if (_foundTerms) {
                    while (count < noOfLinesPerPage && ((line = _streamToPrint.ReadLine()) != null)) {
                        var yPos = topMargin + count * PrintHelper.GetHeight(myFont, ev.Graphics);
                        ev.Graphics.DrawString(line, myFont, Brushes.Black, new RectangleF(leftMargin, yPos, rightMargin - leftMargin, yPos + PrintHelper.GetHeight(myFont, ev.Graphics)), new StringFormat());
                        count++;
                    }
                    // line is non-null only when the loop stopped at the page limit, so another
                    // page is requested; null means the reader is exhausted.
                    ev.HasMorePages = (line != null);
                } else {
                    // HasMorePages is not set in this branch, so the notice is a single page.
                    myFont = new Font("Times New Roman", 20, FontStyle.Bold);
                    ev.Graphics.DrawString(String.Format("{0} {1}", _myRenter.Title, _myResourceManager.GetString("LabelNoTerms")), myFont, Brushes.Black, leftMargin, topMargin + 20, new StringFormat());
                }
            } catch {
                // ignored
            }
        }
    }

}
