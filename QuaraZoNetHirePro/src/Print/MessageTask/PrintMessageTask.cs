/*
 * Lays out one task for printing, with the same page flow as the message printout. The constructor
 * stores the task, renter, user name and logon data. OnBeginPrint rewinds the description reader,
 * and each OnPrintPage call repeats the top part: the renter header from PrintHeader, a numbered
 * title, and two equal boxes side by side. The left box holds dates, sender and case; the right
 * box holds recipient, priority, type, status, time and cost. The page then adds as many
 * description lines as fit and the footer, and sets HasMorePages from whether the reader still had
 * text.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using EnumAttachmentTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumAttachmentTypes;

namespace QuaraZo.NetHirePro.Print.MessageTask
{
    /// <summary>
    /// Prints one task across as many pages as its description needs, with two side-by-side detail
    /// boxes under the title. The page flow matches the message printout: the pages of a print
    /// share the reader, and each print (a preview, then the print from it) starts it at the top.
    /// </summary>
    public class PrintMessageTask : PrintDocument
    {
        /// <summary>
        /// Stays null if the constructor cannot read the description. OnPrintPage then throws at
        /// its first ReadLine, and the page keeps its top part but loses its footer.
        /// </summary>
        private StringReader _myReader;
        /// <summary>
        /// Supplies the web service client and session handle that PrintHeader uses for the logo
        /// lookup.
        /// </summary>
        public LogonInfo CurrentLogonInfo { get; set; }
        private readonly WebReferenceNetHire.MessageTask _myMessageTask = new WebReferenceNetHire.MessageTask();
        private readonly Renter _myRenter = new Renter();
        /// <summary>
        /// Printed as the recipient in the right box, whatever the task itself holds.
        /// </summary>
        private readonly string _myCurrentUserName = "";

        public PrintMessageTask(WebReferenceNetHire.MessageTask messageTask, Renter renter, string currentUserName, LogonInfo currentLogonInfo)
        {
            CurrentLogonInfo = new LogonInfo();
            // Every assignment before the reader is plain. A null task or description throws only
            // when the reader is built, which leaves the other fields set and the reader null.
            try
            {
                _myMessageTask = messageTask;
                _myRenter = renter;
                _myCurrentUserName = currentUserName;
                CurrentLogonInfo = currentLogonInfo;
                _myReader = new StringReader(_myMessageTask.Description.Replace("\n", "\r\n"));
            }
            catch
            {
                // we do not show any message at all...
            }
        }

        /// <summary>
        /// Runs before the first page of each print job. If the description cannot be read, the
        /// exception is dropped and the old reader stays.
        /// </summary>
        protected override void OnBeginPrint(PrintEventArgs ev)
        {
            try
            {
                base.OnBeginPrint(ev);
                _myReader = new StringReader(_myMessageTask.Description.Replace("\n", "\r\n"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// The outer catch leaves HasMorePages false, so any exception ends the job after this
        /// page.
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
                // Centre of the margin area. It anchors the centred header text and splits the two
                // boxes.
                float secondLeft = (printPagewidth / 2) + xPos;
                // Width of each box: half the margin width, less 5 units of gap and 4 more. With
                // Left 100 and Width 650 it is 316. The left box then spans 100 to 416, and the
                // right box spans 430 to 746.
                float calcWidth = (printPagewidth / 2) - 5 - 4;

                var currentY = (float)0;
                string currentLine = null;
                var linesPerPage = (float)0;
                // These strings stay empty when the task holds a value that no switch case
                // matches.
                var priorityString = "";
                var typeString = "";
                var statusString = "";
                var pointY = yPos;


                Color myFillColor;
                SolidBrush fillBrush;
                Color myFontColor;
                SolidBrush fontBrush;
                Color myLineColor;

                // A positive ElementId selects the renter's form colours, otherwise Gainsboro and
                // black. A colour component outside 0 to 255 makes Color.FromArgb throw into the
                // outer catch.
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

                // The header always reserves 100 units, even when PrintHeader draws nothing.
                PrintHeader(ev, secondLeft, pointY, myFontColor, 100);
                pointY += 100;

                var myHeaderFont = new Font("Arial", 14, FontStyle.Bold);
                ev.Graphics.DrawString("Opgave: Nr. " + _myMessageTask.ElementNumber + ", " + _myMessageTask.Title, myHeaderFont, fontBrush, xPos, pointY);
                var myHeaderPen = new Pen(myLineColor, 1);
                // The rule sits 28 units below the title top. A 50-unit step then leads to the
                // boxes.
                ev.Graphics.DrawLine(myHeaderPen, xPos, pointY + 28, right, pointY + 28);
                pointY += 50;

                myHeaderPen = new Pen(myLineColor, 1);
                ev.Graphics.DrawRectangle(myHeaderPen, new Rectangle(Convert.ToInt32(xPos), Convert.ToInt32(pointY), Convert.ToInt32(calcWidth), Convert.ToInt32(140)));
                // The fill is inset by one unit on each side so the outline stays visible.
                ev.Graphics.FillRectangle(fillBrush, new Rectangle(Convert.ToInt32(xPos) + 1, Convert.ToInt32(pointY) + 1, Convert.ToInt32(calcWidth) - 2, Convert.ToInt32(140) - 2));

                myHeaderFont = new Font("Arial", 10, FontStyle.Bold);
                ev.Graphics.DrawString("Starter:", myHeaderFont, fontBrush, xPos + 10, pointY + 10);
                ev.Graphics.DrawString("Tidsfrist:", myHeaderFont, fontBrush, xPos + 10, pointY + 30);
                ev.Graphics.DrawString("Fra:", myHeaderFont, fontBrush, xPos + 10, pointY + 50);
                ev.Graphics.DrawString("Sendt:", myHeaderFont, fontBrush, xPos + 10, pointY + 70);
                ev.Graphics.DrawString("Tilhører sag:", myHeaderFont, fontBrush, xPos + 10, pointY + 90);

                myHeaderFont = new Font("Arial", 10, FontStyle.Regular);
                // Start and deadline are Windows file times converted to local time and shown as
                // short dates only.
                ev.Graphics.DrawString(DateTime.FromFileTime(_myMessageTask.TimeStampStarted).ToShortDateString(), myHeaderFont, fontBrush, xPos + 114, pointY + 10);
                ev.Graphics.DrawString(DateTime.FromFileTime(_myMessageTask.TimeStampExpires).ToShortDateString(), myHeaderFont, fontBrush, xPos + 114, pointY + 30);
                ev.Graphics.DrawString(_myMessageTask.CreatedByString, myHeaderFont, fontBrush, xPos + 114, pointY + 50);
                ev.Graphics.DrawString(string.Format("{0} {1}", DateTime.FromFileTime(_myMessageTask.Created).ToLongDateString(), DateTime.FromFileTime(_myMessageTask.Created).ToShortTimeString()), myHeaderFont, fontBrush, xPos + 114, pointY + 70);
                // The case takes two rows in the left box, with the number at +90 and the title at
                // +105 below it.
                ev.Graphics.DrawString("Nr. " + _myMessageTask.CaseNumber, myHeaderFont, fontBrush, xPos + 114, pointY + 90);
                ev.Graphics.DrawString(_myMessageTask.CaseTitle, myHeaderFont, fontBrush, xPos + 114, pointY + 105);

                myHeaderPen = new Pen(myLineColor, 1);
                // The right box starts 5 units past the centre and has the same width and height
                // as the left one.
                ev.Graphics.DrawRectangle(myHeaderPen, new Rectangle(Convert.ToInt32(secondLeft + 5), Convert.ToInt32(pointY), Convert.ToInt32(calcWidth), Convert.ToInt32(140)));
                ev.Graphics.FillRectangle(fillBrush, new Rectangle(Convert.ToInt32(secondLeft + 5) + 1, Convert.ToInt32(pointY) + 1, Convert.ToInt32(calcWidth) - 2, Convert.ToInt32(140) - 2));

                myHeaderFont = new Font("Arial", 10, FontStyle.Bold);
                ev.Graphics.DrawString("Modtager:", myHeaderFont, fontBrush, secondLeft + 5 + 10, pointY + 10);
                ev.Graphics.DrawString("Prioritet:", myHeaderFont, fontBrush, secondLeft + 5 + 10, pointY + 30);
                ev.Graphics.DrawString("Type:", myHeaderFont, fontBrush, secondLeft + 5 + 10, pointY + 50);
                ev.Graphics.DrawString("Status:", myHeaderFont, fontBrush, secondLeft + 5 + 10, pointY + 70);
                ev.Graphics.DrawString("Forbrugt tid:", myHeaderFont, fontBrush, secondLeft + 5 + 10, pointY + 90);
                ev.Graphics.DrawString("Omkostninger:", myHeaderFont, fontBrush, secondLeft + 5 + 10, pointY + 110);                
                
                myHeaderFont = new Font("Arial", 10, FontStyle.Regular);
                ev.Graphics.DrawString(_myCurrentUserName, myHeaderFont, fontBrush, secondLeft + 5 + 114, pointY + 10);
                // Priority, Type and Status are ints compared against cast enum values, so an
                // unknown value prints as an empty field.
                switch (_myMessageTask.Priority)
                {
                    case (int)EnumMessagePriorities.Low:
                        priorityString = "Lav";
                        break;
                    case (int)EnumMessagePriorities.Normal:
                        priorityString = "Normal";
                        break;
                    case (int)EnumMessagePriorities.High:
                        priorityString = "Høj";
                        break;
                }
                ev.Graphics.DrawString(priorityString, myHeaderFont, fontBrush, secondLeft + 5 + 114, pointY + 30);
                switch (_myMessageTask.Type)
                {
                    case (int)EnumMessageCaseTypes.Service:
                        typeString = "Service";
                        break;
                    case (int)EnumMessageCaseTypes.Repair:
                        typeString = "Reparation";
                        break;
                    case (int)EnumMessageCaseTypes.General:
                        typeString = "Generel";
                        break;
                }
                ev.Graphics.DrawString(typeString, myHeaderFont, fontBrush, secondLeft + 5 + 114, pointY + 50);
                switch (_myMessageTask.Status)
                {
                    // Unread has no time. Every other matched status appends the time stamp of
                    // that state as a short date and time.
                    case (int)EnumMessageTaskStatus.Unread:
                        statusString = "Ulæst";
                        break;
                    case (int)EnumMessageTaskStatus.Read:
                        statusString = string.Format("Læst  ({0} {1})", DateTime.FromFileTime(_myMessageTask.TimeStampRead).ToShortDateString(), DateTime.FromFileTime(_myMessageTask.TimeStampRead).ToShortTimeString());
                        break;
                    case (int)EnumMessageTaskStatus.Accepted:
                        statusString = string.Format("Accepteret  ({0} {1})", DateTime.FromFileTime(_myMessageTask.TimeStampAccepted).ToShortDateString(), DateTime.FromFileTime(_myMessageTask.TimeStampAccepted).ToShortTimeString());
                        break;
                    case (int)EnumMessageTaskStatus.Rejected:
                        statusString = string.Format("Afvist  ({0} {1})", DateTime.FromFileTime(_myMessageTask.TimeStampRejected).ToShortDateString(), DateTime.FromFileTime(_myMessageTask.TimeStampRejected).ToShortTimeString());
                        break;
                    case (int)EnumMessageTaskStatus.Finished:
                        statusString = string.Format("Afsluttet  ({0} {1})", DateTime.FromFileTime(_myMessageTask.TimeStampCompleted).ToShortDateString(), DateTime.FromFileTime(_myMessageTask.TimeStampCompleted).ToShortTimeString());
                        break;
                }
                ev.Graphics.DrawString(statusString, myHeaderFont, fontBrush, secondLeft + 5 + 114, pointY + 70);
                // UsedTime is written with the current culture's number format, for example its
                // decimal separator.
                ev.Graphics.DrawString(string.Format("{0} timer", _myMessageTask.UsedTime.ToString(CultureInfo.CurrentCulture)), myHeaderFont, fontBrush, secondLeft + 5 + 114, pointY + 90);
                // decimal.Round to two places rounds midpoints to even by default. So 12.345
                // prints as 12.34 and 12.355 as 12.36.
                ev.Graphics.DrawString(string.Format("{0} kr", decimal.Round(_myMessageTask.UsedAmount, 2).ToString(CultureInfo.CurrentCulture)), myHeaderFont, fontBrush, secondLeft + 5 + 114, pointY + 110);

                // Adds the 140-unit box height plus a 40-unit gap. With Top 100 and Height 900, y
                // becomes 430 and the line count divides the remaining 470 by the line height. At
                // 16 per line that is 29.375, so 30 lines fit.
                pointY += 180;

                // Calculate the number of lines per page.
                linesPerPage = (height - pointY) / PrintHelper.GetHeight(myHeaderFont, ev.Graphics);

                // Print each line of the description.
                while (currentY < linesPerPage && ((currentLine = _myReader.ReadLine()) != null))
                {
                    // The count is tested before each read, so no line is taken from the reader
                    // unless it is drawn. What remains carries over to the next page.
                    var yPosLocal = pointY + (currentY * PrintHelper.GetHeight(myHeaderFont, ev.Graphics));
                    // Description lines are always black, whatever the renter's font colour.
                    ev.Graphics.DrawString(currentLine, myHeaderFont, Brushes.Black, xPos, yPosLocal, new StringFormat());
                    currentY++;
                }

                // The footer is pinned 40 units above the margin bottom, however many lines were
                // drawn.
                pointY = bottom - 40;
                PrintFooter(ev, xPos, pointY, myFontColor);

                // True when the page limit stopped the loop with a line in hand. False once
                // ReadLine returned null.
                ev.HasMorePages = currentLine != null;
            }
            catch
            {
                // we do not show any message at all...
            }
        }

        /// <summary>
        /// Text mode centres the renter title and address on xPos, while logo mode moves xPos to
        /// the left margin. Logos come from the web service on every page, and each PrimaryImage
        /// attachment is drawn at the same point. An image taller than headerHeight is scaled to 50
        /// units high with its ratio kept, so 300 by 150 becomes 100 by 50. Smaller images keep the
        /// size their own resolution gives. Lookup or decoding failures leave the header blank.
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
        /// Draws the renter's footer text and, 250 units to its right, the local date and time at
        /// which this page was rendered.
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
