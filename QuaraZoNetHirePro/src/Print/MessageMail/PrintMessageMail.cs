/*
 * Lays out one mail message for printing through the System.Drawing printing pipeline. The
 * constructor stores the message, renter and logon data. OnBeginPrint rewinds the description
 * reader, and OnPrintPage then runs once per page until it sets HasMorePages to false. Every page
 * draws the same top part again: the renter header from PrintHeader, the title with a rule, and a
 * filled box with sender, send time and recipients. It then adds as many description lines as fit
 * and ends with the footer from PrintFooter. Each method swallows its own exceptions, so a failure
 * blanks part of the page instead of stopping the program.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using EnumAttachmentTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumAttachmentTypes;

namespace QuaraZo.NetHirePro.Print.MessageMail
{
    /// <summary>
    /// Prints one message across as many pages as its description needs. The pages of a print share
    /// the reader, and each print (a preview, then the print from it) starts it at the top.
    /// </summary>
    public class PrintMessageMail : PrintDocument
    {
        /// <summary>
        /// Stays null if the constructor cannot read the description. In that case OnPrintPage
        /// throws at its first ReadLine, after the top part is drawn, and the footer is skipped.
        /// </summary>
        private StringReader _myReader;
        /// <summary>
        /// Supplies the web service client and session handle that PrintHeader uses to fetch the
        /// renter's logo.
        /// </summary>
        public LogonInfo CurrentLogonInfo { get; set; }
        private readonly WebReferenceNetHire.MessageMail _myMessageMail = new WebReferenceNetHire.MessageMail();
        private readonly Renter _myRenter = new Renter();
        private string _myCurrentUserName = "";

        public PrintMessageMail(WebReferenceNetHire.MessageMail messageMail, Renter renter, string currentUserName, LogonInfo currentLogonInfo)
        {
            CurrentLogonInfo = new LogonInfo();
            // All plain assignments come before the reader is built. A null message or description
            // therefore throws only at the last step, which leaves the fields set and the reader
            // null.
            try
            {
                _myMessageMail = messageMail;
                _myRenter = renter;
                _myCurrentUserName = currentUserName;
                CurrentLogonInfo = currentLogonInfo;
                _myReader = new StringReader(_myMessageMail.Description.Replace("\n", "\r\n"));
            }
            catch
            {
                // we do not show any message at all...
            }
        }

        /// <summary>
        /// Runs at the start of every print job, before its first OnPrintPage call. If the
        /// description cannot be read, the exception is dropped and the previous reader stays in
        /// place.
        /// </summary>
        protected override void OnBeginPrint(PrintEventArgs ev)
        {
            try
            {
                base.OnBeginPrint(ev);
                _myReader = new StringReader(_myMessageMail.Description.Replace("\n", "\r\n"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// The outer catch leaves HasMorePages at false, its value for a fresh page. Any exception
        /// therefore ends the job after whatever this page had drawn so far.
        /// </summary>
        protected override void OnPrintPage(PrintPageEventArgs ev)
        {
            try
            {
                base.OnPrintPage(ev);
                PrintHelper.KeepDisplayUnits(this, ev);

                var xPos = (float)ev.MarginBounds.Left;
                var yPos = (float)ev.MarginBounds.Top;
                float bottom = ev.MarginBounds.Bottom;
                float right = ev.MarginBounds.Right;
                float height = ev.MarginBounds.Height;
                float printPagewidth = ev.MarginBounds.Width;
                // Horizontal centre of the margin area, which PrintHeader uses as the anchor for
                // centred text. With Left 100 and Width 650 it is 425.
                float secondLeft = (printPagewidth / 2) + xPos;
                // The box is 4 units narrower than the margin width, for example 646 for a width
                // of 650.
                float calcWidth = printPagewidth - 4;

                // Counts description lines on this page. It is compared with the fractional
                // linesPerPage, so a partial line of remaining space still admits one more line.
                var currentY = (float)0;
                string currentLine = null;
                var recipientString = "";
                var pointY = yPos;


                Color myFillColor;
                SolidBrush fillBrush;
                Color myFontColor;
                SolidBrush fontBrush;
                Color myLineColor;

                // A positive ElementId selects the renter's form colours; otherwise the fill is
                // Gainsboro and text and lines are black. Color.FromArgb throws for a component
                // outside 0 to 255, and the outer catch then ends the job.
                if (_myRenter.ElementId > 0)
                {
                    myFillColor = Color.FromArgb(_myRenter.FormularSetting.PrintColorFillR, _myRenter.FormularSetting.PrintColorFillG, _myRenter.FormularSetting.PrintColorFillB);
                    fillBrush = new SolidBrush(myFillColor);

                    myFontColor = Color.FromArgb(_myRenter.FormularSetting.PrintColorFontR, _myRenter.FormularSetting.PrintColorFontG, _myRenter.FormularSetting.PrintColorFontB);
                    fontBrush = new SolidBrush(myFontColor);

                    myLineColor = Color.FromArgb(_myRenter.FormularSetting.PrintColorLineR, _myRenter.FormularSetting.PrintColorLineG, _myRenter.FormularSetting.PrintColorLineB);
                }
                else
                {
                    myFillColor = Color.Gainsboro;
                    fillBrush = new SolidBrush(myFillColor);

                    myFontColor = Color.Black;
                    fontBrush = new SolidBrush(myFontColor);

                    myLineColor = Color.Black;
                }

                // The header always takes 100 units at the top, even when PrintHeader draws
                // nothing. The page centre is passed as its xPos.
                PrintHeader(ev, secondLeft, pointY, myFontColor, 100);
                pointY += 100;

                var myHeaderFont = new Font("Arial", 14, FontStyle.Bold);
                ev.Graphics.DrawString("Besked: " + _myMessageMail.Title, myHeaderFont, fontBrush, xPos, pointY);
                var myHeaderPen = new Pen(myLineColor, 1);
                // The rule sits 28 units below the title's top. A 50-unit step then leads to the
                // box.
                ev.Graphics.DrawLine(myHeaderPen, xPos, pointY + 28, right, pointY + 28);
                pointY += 50;

                myHeaderPen = new Pen(myLineColor, 1);
                ev.Graphics.DrawRectangle(myHeaderPen, new Rectangle(Convert.ToInt32(xPos), Convert.ToInt32(pointY), Convert.ToInt32(calcWidth), Convert.ToInt32(90)));
                // The fill is inset by one unit on each side so it does not paint over the outline
                // drawn just before.
                ev.Graphics.FillRectangle(fillBrush, new Rectangle(Convert.ToInt32(xPos) + 1, Convert.ToInt32(pointY) + 1, Convert.ToInt32(calcWidth) - 2, Convert.ToInt32(90) - 2));

                myHeaderFont = new Font("Arial", 10, FontStyle.Bold);
                ev.Graphics.DrawString("Fra:", myHeaderFont, fontBrush, xPos + 10, pointY + 10);
                ev.Graphics.DrawString("Sendt:", myHeaderFont, fontBrush, xPos + 10, pointY + 30);
                ev.Graphics.DrawString("Til:", myHeaderFont, fontBrush, xPos + 10, pointY + 50);

                myHeaderFont = new Font("Arial", 10, FontStyle.Regular);
                ev.Graphics.DrawString(_myMessageMail.CreatedByString, myHeaderFont, fontBrush, xPos + 114, pointY + 10);
                // Created is a Windows file time. It is converted to local time and printed as a
                // long date followed by a short time.
                ev.Graphics.DrawString(string.Format("{0} {1}", DateTime.FromFileTime(_myMessageMail.Created).ToLongDateString(), DateTime.FromFileTime(_myMessageMail.Created).ToShortTimeString()), myHeaderFont, fontBrush, xPos + 114, pointY + 30);
                // Each recipient title is followed by a space, so two recipients give "A B ". No
                // recipients give an empty value, while a null array throws into the outer catch.
                for (var i = 0; i < _myMessageMail.Recipients.Length; i++)
                {
                    var messageRecipient = _myMessageMail.Recipients[i];
                    recipientString += string.Format("{0} ", messageRecipient.RecipientAdmUser.Title);
                }
                ev.Graphics.DrawString(recipientString, myHeaderFont, fontBrush, xPos + 114, pointY + 50);

                // Adds the 90-unit box height plus a 40-unit gap. The line count then divides the
                // margin height minus this absolute y by the line height. With Top 100 and Height
                // 900, y is 380, which leaves 520. At a line height of 16 that gives 32.5, so 33
                // lines fit.
                pointY += 130;

                // Calculate the number of lines per page.
                var linesPerPage = (height - pointY) / PrintHelper.GetHeight(myHeaderFont, ev.Graphics);

                // Print each line of the description.
                while (currentY < linesPerPage && ((currentLine = _myReader.ReadLine()) != null))
                {
                    // The loop condition tests the count before it reads, so a line leaves the
                    // reader only when it is drawn here. The remaining lines stay for the next
                    // page.
                    var yPosLocal = pointY + (currentY * PrintHelper.GetHeight(myHeaderFont, ev.Graphics));
                    // Description text is always black, whatever the renter's font colour.
                    ev.Graphics.DrawString(currentLine, myHeaderFont, Brushes.Black, xPos, yPosLocal, new StringFormat());
                    currentY++;
                }

                // The footer sits 40 units above the margin bottom, however many lines were drawn.
                pointY = bottom - 40;
                PrintFooter(ev, xPos, pointY, myFontColor);

                // True when the loop stopped at the page limit while holding a line. False when
                // ReadLine returned null.
                ev.HasMorePages = currentLine != null;
            }
            catch
            {
                // we do not show any message at all...
            }
        }

        /// <summary>
        /// The xPos argument is the centre for the text header, but a logo is placed at the left
        /// margin instead. Without a positive renter ElementId nothing is drawn. The logo is
        /// fetched through the web service on every page, and each PrimaryImage attachment is drawn
        /// at the same spot. Images taller than headerHeight are scaled to 50 units high with their
        /// aspect ratio kept, so 400 by 200 becomes 100 by 50. Smaller images keep the size their
        /// own resolution gives. Any service or image failure leaves the header empty.
        /// </summary>
        private void PrintHeader(PrintPageEventArgs ev, float xPos, float yPos, System.Drawing.Color fontColor, float headerHeight)
        {
            try
            {
                if (_myRenter.ElementId > 0)
                {
                    if (_myRenter.FormularSetting.PrintHeaderAutomaticFlag)
                    {
                        var drawFormat = new StringFormat { Alignment = StringAlignment.Center };
                        var drawBrush = new SolidBrush(fontColor);
                        var drawFont = new Font("Times New Roman", 20, FontStyle.Regular);
                        ev.Graphics.DrawString(_myRenter.Title, drawFont, drawBrush, xPos, yPos, drawFormat);
                        drawFont = new Font("Times New Roman", 10, FontStyle.Regular);
                        ev.Graphics.DrawString(string.Format("{0}, {1} {2}, Tlf. {3}, CVR-nr. {4}", _myRenter.Address.Address1, _myRenter.Address.ZipCode.ElementNumber, _myRenter.Address.ZipCode.Title, _myRenter.Address.Phone, _myRenter.CVRNumber), drawFont, drawBrush, xPos, yPos + 30, drawFormat);
                    }
                    else
                    {
                        try
                        {
                            var toWebAttachmentElement = CurrentLogonInfo.WsNh.GetListOfAttachments(EnumObjectTypes.Renter, _myRenter.ElementId, true, false, CurrentLogonInfo.UniqueHandle);
                            foreach (var webAttachmentElement in toWebAttachmentElement)
                            {
                                if (webAttachmentElement.Type == EnumAttachmentTypes.PrimaryImage)
                                {
                                    var plogofiledata = CurrentLogonInfo.WsNh.GetAttachmentFileData(webAttachmentElement.Id, CurrentLogonInfo.UniqueHandle);
                                    var plogostream = new MemoryStream(plogofiledata);
                                    var plogoimage = Image.FromStream(plogostream);
                                    if (plogoimage.Height > System.Convert.ToInt32(headerHeight))
                                    {
                                        var stretchFormFactor = 50f / plogoimage.Height;
                                        var stretchWidth = stretchFormFactor * plogoimage.Width;
                                        xPos = ev.MarginBounds.Left;
                                        ev.Graphics.DrawImage(plogoimage, xPos, yPos, stretchWidth, 50);
                                    }
                                    else
                                    {
                                        xPos = ev.MarginBounds.Left;
                                        ev.Graphics.DrawImage(plogoimage, xPos, yPos);
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
                // we do not show any message at all...
            }
        }

        /// <summary>
        /// Draws the renter's footer text at xPos and the current local date and time 250 units to
        /// its right. Each page therefore shows the moment it was rendered.
        /// </summary>
        private void PrintFooter(PrintPageEventArgs ev, float xPos, float yPos, System.Drawing.Color fontColor)
        {
            try
            {
                var drawBrush = new SolidBrush(fontColor);
                var drawFont = new Font("Courier New", 9, FontStyle.Regular);
                ev.Graphics.DrawString(_myRenter.ContractFranchiseFooterText, drawFont, drawBrush, xPos, yPos);
                ev.Graphics.DrawString(string.Format("Udskrevet d.{0} {1}", DateTime.Now.ToLongDateString(), DateTime.Now.ToShortTimeString()), drawFont, drawBrush, xPos + 250, yPos);
            }
            catch
            {
                // we do not show any message at all...
            }
        }
    }
}
